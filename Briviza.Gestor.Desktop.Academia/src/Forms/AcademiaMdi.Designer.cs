using Briviza.Gestor.Desktop.Academia.Forms.Administracao;
using Briviza.Gestor.Desktop.Academia.Forms.Agenda;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms {
    #region AcademiaMdi
    public partial class AcademiaMdi : BaseMdi {

        /// <summary>
        /// Builds the header and menus. The form's top padding of 112 reserves room for splHomeTop,
        /// which sits at y=1 and is 110 high, so child windows open below it. Panel1 keeps a fixed
        /// 81-pixel header, and Panel2 holds the menu bar. The "|" entries are divider items with
        /// no click handler. Plain ToolStripMenuItem entries get no explicit font.
        /// </summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AcademiaMdi));
            this.splHomeTop = new global::System.Windows.Forms.SplitContainer();
            this.lblVersao = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlBusca = new global::Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblBuscaDica = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtBusca = new global::Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            this.picBusca = new global::Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblFuncionarioPerfil = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnMaximizarJanela = new global::Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.imgLogoEmp = new global::Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.picOcupacao = new global::Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblOcupacao = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlEmpresa = new global::Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.lblUnidade = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.imgMudarEmpresa = new global::Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnFecharJanela = new global::Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.imgAvatar = new global::Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblFuncionario = new global::Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnMinimizarJanela = new global::Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.pnlFormTitle = new global::Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscAlerta = new global::Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.mnuJanela = new global::Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp();
            this.mnuAluno = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoCadastro = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoes = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesCancelContrato = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesTransfContrato = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesMigracaoPlano = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp14 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAlunoAcoesUnif = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesEditorContrato = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesExclusaoAluno = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAlunoAcoesAlunoGrupo = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp7 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAlunoRelatorio = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuVisitante = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuVisitanteCadastro = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuVisitanteAcoes = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuVisitanteAcoesVincular = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp3 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuVisitanteRelatorio = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixa = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAbertura = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaFechamento = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp18 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuCaixaLancto = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaMovimento = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoes = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoesAltParc = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoesExcParc = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp5 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuCaixaAcoesDevChq = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoesMudDat = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoesMudVct = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCaixaAcoesMudComp = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp8 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuCaixaAcoesRecalcularComp = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp1 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuCaixaRelatorio = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemarketing = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemAtend = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemTarefas = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasContacAniv = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasContacAusent = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasAgendAval = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemHistCont = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemContatAvulsoVisitante = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemContatAvulsoAluno = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemMonitor = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemMonitorPagante = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemMonitorGympass = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemMonitorAtivo = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemDivulg = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemDivulgVis = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemDivulgAlu = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemAcoes = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemAcoesTransfConsul = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp6 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuTelemRelat = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencial = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencialCockpit = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencialDashboard = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp16 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGerencialRelatorio = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp1 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympay = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayPagamentoDigital = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayRecorrente = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayCarnet = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp21 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayCielo = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayRede = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayStone = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayPlataformaCheckin = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayGymtimeGO = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp22 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayGympass = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayTotalpass = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuGympayGestaoFiscal = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayNFSe = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayDocOnline = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayConsultaCNPJ = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp23 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayBancoBrasil = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayBancoCora = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayBancoAsaas = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayAcoes = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayAcoesMonitorTransacao = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp12 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayAcoesCadPortador = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayAcoesConvRecVal = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayAcoesConvCarVal = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp10 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayRelatorio = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtime = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimePortal = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimeSite = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp11 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgenda = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCadastro = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp13 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAgendaCalendarioAgend = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCalendarioAtiv = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCalendarioProgAcomp = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp20 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuTarefasAudienciaAula = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaParticipacaoAtiv = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCadastroAtiv = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuMensagem = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArq = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqAdmin = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAdminFunc = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAdminPers = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdmUnidade = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp19 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuLogFunc = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqComer = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuComercialPlano = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuComArqTaxa = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp4 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuComArqTermo = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqAdmBanco = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuComComissao = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqAdmOperCartao = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuMotSuspensao = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCargo = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqTelem = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqTmkRespAlu = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqTmkRespVis = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuLogFuncTransfCarteira = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp11 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuArqTmkScript = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuParam = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparatorCmp17 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramBancoDados = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuBancoBackup = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuBancoJob = new global::System.Windows.Forms.ToolStripMenuItem();
            this.mnuBancoLimp = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuSeparatorCmp9 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuLog = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuBancoPrompt = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramentas = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramEnvAreaTrab = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcesso = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcademia = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoFinanceiro = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTotem = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTreino = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramRedutorLink = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramTesteEmail = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuInstalRest = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtual = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp15 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramLicenca = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjuda = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaBase = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaContactarSuporte = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp2 = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAjudaSobre = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.txtMenuPesquisa = new global::Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.mnuGympayCieloPortal = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayCieloCadastro = new global::Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.ttpHome = new global::Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).BeginInit();
            this.splHomeTop.Panel1.SuspendLayout();
            this.splHomeTop.Panel2.SuspendLayout();
            this.splHomeTop.SuspendLayout();
            this.pnlBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOcupacao)).BeginInit();
            this.pnlEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).BeginInit();
            this.mnuJanela.SuspendLayout();
            this.SuspendLayout();
            // 
            // splHomeTop
            // 
            this.splHomeTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splHomeTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splHomeTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splHomeTop.IsSplitterFixed = true;
            this.splHomeTop.Location = new System.Drawing.Point(2, 1);
            this.splHomeTop.Name = "splHomeTop";
            this.splHomeTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splHomeTop.Panel1
            // 
            this.splHomeTop.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splHomeTop.Panel1.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Header;
            this.splHomeTop.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splHomeTop.Panel1.Controls.Add(this.lblVersao);
            this.splHomeTop.Panel1.Controls.Add(this.pnlBusca);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionarioPerfil);
            this.splHomeTop.Panel1.Controls.Add(this.btnMaximizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.imgLogoEmp);
            this.splHomeTop.Panel1.Controls.Add(this.picOcupacao);
            this.splHomeTop.Panel1.Controls.Add(this.lblOcupacao);
            this.splHomeTop.Panel1.Controls.Add(this.pnlEmpresa);
            this.splHomeTop.Panel1.Controls.Add(this.btnFecharJanela);
            this.splHomeTop.Panel1.Controls.Add(this.imgAvatar);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionario);
            this.splHomeTop.Panel1.Controls.Add(this.btnMinimizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.pnlFormTitle);
            // 
            // splHomeTop.Panel2
            // 
            this.splHomeTop.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splHomeTop.Panel2.Controls.Add(this.uscAlerta);
            this.splHomeTop.Panel2.Controls.Add(this.mnuJanela);
            this.splHomeTop.Panel2.Controls.Add(this.txtMenuPesquisa);
            this.splHomeTop.Size = new System.Drawing.Size(1096, 110);
            this.splHomeTop.SplitterDistance = 81;
            this.splHomeTop.SplitterWidth = 1;
            this.splHomeTop.TabIndex = 8;
            this.splHomeTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splHomeTop_MouseMove);
            // 
            // lblVersao
            // 
            this.lblVersao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblVersao.ForeColor = System.Drawing.Color.White;
            this.lblVersao.Location = new System.Drawing.Point(691, 41);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(82, 12);
            this.lblVersao.TabIndex = 42;
            this.lblVersao.Text = "LOCAL 0.0.0.0";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBusca
            // 
            this.pnlBusca.BackColor = System.Drawing.Color.Transparent;
            this.pnlBusca.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.BarraPesquisa;
            this.pnlBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlBusca.Controls.Add(this.lblBuscaDica);
            this.pnlBusca.Controls.Add(this.txtBusca);
            this.pnlBusca.Controls.Add(this.picBusca);
            this.pnlBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlBusca.ForeColor = System.Drawing.Color.Black;
            this.pnlBusca.Location = new System.Drawing.Point(206, 21);
            this.pnlBusca.Name = "pnlBusca";
            this.pnlBusca.Size = new System.Drawing.Size(264, 39);
            this.pnlBusca.TabIndex = 41;
            // 
            // lblBuscaDica
            // 
            this.lblBuscaDica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuscaDica.AutoSize = true;
            this.lblBuscaDica.BackColor = System.Drawing.Color.Transparent;
            this.lblBuscaDica.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBuscaDica.ForeColor = System.Drawing.Color.White;
            this.lblBuscaDica.Location = new System.Drawing.Point(47, 12);
            this.lblBuscaDica.Name = "lblBuscaDica";
            this.lblBuscaDica.Size = new System.Drawing.Size(240, 19);
            this.lblBuscaDica.TabIndex = 41;
            this.lblBuscaDica.Text = "Buscar aluno por nome ou matrícula...";
            this.lblBuscaDica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBuscaDica.MouseEnter += new System.EventHandler(this.lblBuscaDica_MouseEnter);
            // 
            // txtBusca
            // 
            this.txtBusca.AutoSizeFont = false;
            this.txtBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(154)))), ((int)(((byte)(243)))));
            this.txtBusca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBusca.BoundText = "";
            this.txtBusca.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtBusca.ForeColor = System.Drawing.Color.White;
            this.txtBusca.IsEnterIgnoreTab = false;
            this.txtBusca.Location = new System.Drawing.Point(43, 7);
            this.txtBusca.MaxLength = 255;
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(213, 29);
            this.txtBusca.TabIndex = 40;
            this.txtBusca.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtBusca.TextFormat = null;
            this.txtBusca.TextChanged += new System.EventHandler(this.txtBusca_TextChanged);
            this.txtBusca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyUp);
            this.txtBusca.MouseLeave += new System.EventHandler(this.txtBusca_MouseLeave);
            // 
            // picBusca
            // 
            this.picBusca.BackColor = System.Drawing.Color.Transparent;
            this.picBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBusca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.picBusca.ForeColor = System.Drawing.Color.White;
            this.picBusca.HashName = null;
            this.picBusca.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.LupaBarraPesquisa;
            this.picBusca.IsChanged = false;
            this.picBusca.Location = new System.Drawing.Point(-1, -1);
            this.picBusca.Name = "picBusca";
            this.picBusca.Size = new System.Drawing.Size(42, 40);
            this.picBusca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBusca.TabIndex = 37;
            this.picBusca.TabStop = false;
            this.picBusca.Click += new System.EventHandler(this.picBusca_Click);
            // 
            // lblFuncionarioPerfil
            // 
            this.lblFuncionarioPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFuncionarioPerfil.AutoSize = true;
            this.lblFuncionarioPerfil.BackColor = System.Drawing.Color.Transparent;
            this.lblFuncionarioPerfil.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblFuncionarioPerfil.ForeColor = System.Drawing.Color.White;
            this.lblFuncionarioPerfil.Location = new System.Drawing.Point(844, 41);
            this.lblFuncionarioPerfil.Name = "lblFuncionarioPerfil";
            this.lblFuncionarioPerfil.Size = new System.Drawing.Size(42, 15);
            this.lblFuncionarioPerfil.TabIndex = 17;
            this.lblFuncionarioPerfil.Text = "PERFIL";
            this.lblFuncionarioPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMaximizarJanela
            // 
            this.btnMaximizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMaximizarJanela.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Maximizar;
            this.btnMaximizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMaximizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMaximizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMaximizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMaximizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMaximizarJanela.Location = new System.Drawing.Point(1055, 8);
            this.btnMaximizarJanela.MaximumSize = new System.Drawing.Size(15, 17);
            this.btnMaximizarJanela.MinimumSize = new System.Drawing.Size(15, 17);
            this.btnMaximizarJanela.Name = "btnMaximizarJanela";
            this.btnMaximizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMaximizarJanela.TabIndex = 33;
            this.ttpHome.SetToolTip(this.btnMaximizarJanela, "Maximizar ou restaurar a janela");
            this.btnMaximizarJanela.UseVisualStyleBackColor = false;
            this.btnMaximizarJanela.Click += new System.EventHandler(this.btnMaximizeForm_Click);
            // 
            // imgLogoEmp
            // 
            this.imgLogoEmp.BackColor = System.Drawing.Color.Transparent;
            this.imgLogoEmp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgLogoEmp.ForeColor = System.Drawing.Color.Black;
            this.imgLogoEmp.HashName = null;
            this.imgLogoEmp.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.LogotipoAcademia;
            this.imgLogoEmp.IsChanged = false;
            this.imgLogoEmp.Location = new System.Drawing.Point(7, 25);
            this.imgLogoEmp.Name = "imgLogoEmp";
            this.imgLogoEmp.Size = new System.Drawing.Size(151, 31);
            this.imgLogoEmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogoEmp.TabIndex = 36;
            this.imgLogoEmp.TabStop = false;
            // 
            // picOcupacao
            // 
            this.picOcupacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picOcupacao.BackColor = System.Drawing.Color.Transparent;
            this.picOcupacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picOcupacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOcupacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.picOcupacao.ForeColor = System.Drawing.Color.Black;
            this.picOcupacao.HashName = null;
            this.picOcupacao.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Acesso;
            this.picOcupacao.IsChanged = false;
            this.picOcupacao.Location = new System.Drawing.Point(753, 54);
            this.picOcupacao.Name = "picOcupacao";
            this.picOcupacao.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.picOcupacao.Size = new System.Drawing.Size(21, 20);
            this.picOcupacao.TabIndex = 37;
            this.picOcupacao.TabStop = false;
            this.picOcupacao.Click += new System.EventHandler(this.picOcupacao_Click);
            // 
            // lblOcupacao
            // 
            this.lblOcupacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOcupacao.BackColor = System.Drawing.Color.Transparent;
            this.lblOcupacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOcupacao.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblOcupacao.ForeColor = System.Drawing.Color.White;
            this.lblOcupacao.Location = new System.Drawing.Point(705, 52);
            this.lblOcupacao.Name = "lblOcupacao";
            this.lblOcupacao.Size = new System.Drawing.Size(48, 22);
            this.lblOcupacao.TabIndex = 35;
            this.lblOcupacao.Text = "0";
            this.lblOcupacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOcupacao.Click += new System.EventHandler(this.picOcupacao_Click);
            // 
            // pnlEmpresa
            // 
            this.pnlEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.pnlEmpresa.Controls.Add(this.lblUnidade);
            this.pnlEmpresa.Controls.Add(this.imgMudarEmpresa);
            this.pnlEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlEmpresa.ForeColor = System.Drawing.Color.Black;
            this.pnlEmpresa.Location = new System.Drawing.Point(840, 53);
            this.pnlEmpresa.Name = "pnlEmpresa";
            this.pnlEmpresa.Size = new System.Drawing.Size(247, 21);
            this.pnlEmpresa.TabIndex = 39;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblUnidade.ForeColor = System.Drawing.Color.White;
            this.lblUnidade.Location = new System.Drawing.Point(3, 0);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUnidade.Size = new System.Drawing.Size(61, 22);
            this.lblUnidade.TabIndex = 34;
            this.lblUnidade.Text = "Empresa";
            this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnidade.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // imgMudarEmpresa
            // 
            this.imgMudarEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.imgMudarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgMudarEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgMudarEmpresa.ForeColor = System.Drawing.Color.Black;
            this.imgMudarEmpresa.HashName = null;
            this.imgMudarEmpresa.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.DescerOpcoes;
            this.imgMudarEmpresa.IsChanged = false;
            this.imgMudarEmpresa.Location = new System.Drawing.Point(70, 4);
            this.imgMudarEmpresa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.imgMudarEmpresa.Name = "imgMudarEmpresa";
            this.imgMudarEmpresa.Size = new System.Drawing.Size(12, 12);
            this.imgMudarEmpresa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgMudarEmpresa.TabIndex = 38;
            this.imgMudarEmpresa.TabStop = false;
            this.ttpHome.SetToolTip(this.imgMudarEmpresa, "Mudar a unidade em uso no contexto");
            this.imgMudarEmpresa.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // btnFecharJanela
            // 
            this.btnFecharJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFecharJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharJanela.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Fechar;
            this.btnFecharJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFecharJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFecharJanela.FlatAppearance.BorderSize = 0;
            this.btnFecharJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFecharJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFecharJanela.ForeColor = System.Drawing.Color.White;
            this.btnFecharJanela.Location = new System.Drawing.Point(1072, 8);
            this.btnFecharJanela.MaximumSize = new System.Drawing.Size(15, 17);
            this.btnFecharJanela.MinimumSize = new System.Drawing.Size(15, 17);
            this.btnFecharJanela.Name = "btnFecharJanela";
            this.btnFecharJanela.Size = new System.Drawing.Size(15, 17);
            this.btnFecharJanela.TabIndex = 31;
            this.ttpHome.SetToolTip(this.btnFecharJanela, "Fechar a janela");
            this.btnFecharJanela.UseVisualStyleBackColor = false;
            this.btnFecharJanela.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // imgAvatar
            // 
            this.imgAvatar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAvatar.BackColor = System.Drawing.Color.Transparent;
            this.imgAvatar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgAvatar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgAvatar.ForeColor = System.Drawing.Color.White;
            this.imgAvatar.HashName = null;
            this.imgAvatar.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Logotipo;
            this.imgAvatar.IsChanged = false;
            this.imgAvatar.Location = new System.Drawing.Point(781, 12);
            this.imgAvatar.Name = "imgAvatar";
            this.imgAvatar.Size = new System.Drawing.Size(55, 55);
            this.imgAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgAvatar.TabIndex = 15;
            this.imgAvatar.TabStop = false;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.lblFuncionario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblFuncionario.ForeColor = System.Drawing.Color.White;
            this.lblFuncionario.Location = new System.Drawing.Point(842, 21);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(181, 28);
            this.lblFuncionario.TabIndex = 28;
            this.lblFuncionario.Text = "Bem vindo, Nome";
            this.lblFuncionario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnMinimizarJanela
            // 
            this.btnMinimizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimizarJanela.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Minimizar;
            this.btnMinimizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinimizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMinimizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMinimizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMinimizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMinimizarJanela.Location = new System.Drawing.Point(1039, 8);
            this.btnMinimizarJanela.MaximumSize = new System.Drawing.Size(15, 17);
            this.btnMinimizarJanela.MinimumSize = new System.Drawing.Size(15, 17);
            this.btnMinimizarJanela.Name = "btnMinimizarJanela";
            this.btnMinimizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMinimizarJanela.TabIndex = 30;
            this.ttpHome.SetToolTip(this.btnMinimizarJanela, "Minimizar a janela");
            this.btnMinimizarJanela.UseVisualStyleBackColor = false;
            this.btnMinimizarJanela.Click += new System.EventHandler(this.btnMinimizeForm_Click);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(12)))), ((int)(((byte)(56)))));
            this.pnlFormTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlFormTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.pnlFormTitle.ForeColor = System.Drawing.Color.White;
            this.pnlFormTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new System.Drawing.Size(1096, 20);
            this.pnlFormTitle.TabIndex = 28;
            this.pnlFormTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseDown);
            this.pnlFormTitle.MouseLeave += new System.EventHandler(this.pnlFormTitle_MouseLeave);
            this.pnlFormTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseMove);
            this.pnlFormTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseUp);
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Tarefa em segundo plano";
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Null;
            this.uscAlerta.Location = new System.Drawing.Point(946, 2);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(164, 25);
            this.uscAlerta.TabIndex = 130;
            // 
            // mnuJanela
            // 
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuJanela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuJanela.ForeColor = System.Drawing.Color.White;
            this.mnuJanela.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mnuJanela.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuJanela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAluno,
            this.mnuVisitante,
            this.mnuCaixa,
            this.mnuTelemarketing,
            this.mnuGerencial,
            this.toolStripMenuItemCmp1,
            this.mnuGympay,
            this.mnuGymtime,
            this.toolStripMenuItemCmp11,
            this.mnuAgenda,
            this.mnuMensagem,
            this.mnuArq,
            this.mnuAjuda});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.Size = new System.Drawing.Size(1096, 28);
            this.mnuJanela.TabIndex = 0;
            // 
            // mnuAluno
            // 
            this.mnuAluno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAluno.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlunoCadastro,
            this.mnuAlunoAcoes,
            this.toolStripMenuSeparatorCmp7,
            this.mnuAlunoRelatorio});
            this.mnuAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAluno.ForeColor = System.Drawing.Color.White;
            this.mnuAluno.Name = "mnuAluno";
            this.mnuAluno.Size = new System.Drawing.Size(69, 24);
            this.mnuAluno.Text = "Aluno";
            this.mnuAluno.UseBackgroundImageAnimation = false;
            // 
            // mnuAlunoCadastro
            // 
            this.mnuAlunoCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoCadastro.Name = "mnuAlunoCadastro";
            this.mnuAlunoCadastro.Size = new System.Drawing.Size(162, 28);
            this.mnuAlunoCadastro.Text = "Cadastro";
            this.mnuAlunoCadastro.UseBackgroundImageAnimation = false;
            this.mnuAlunoCadastro.Click += new System.EventHandler(this.mnuAlunoCadastro_Click);
            // 
            // mnuAlunoAcoes
            // 
            this.mnuAlunoAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlunoAcoesCancelContrato,
            this.mnuAlunoAcoesTransfContrato,
            this.mnuAlunoAcoesMigracaoPlano,
            this.toolStripMenuSeparatorCmp14,
            this.mnuAlunoAcoesUnif,
            this.mnuAlunoAcoesEditorContrato,
            this.mnuAlunoAcoesExclusaoAluno,
            this.mnuAlunoAcoesAlunoGrupo});
            this.mnuAlunoAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoes.Name = "mnuAlunoAcoes";
            this.mnuAlunoAcoes.Size = new System.Drawing.Size(162, 28);
            this.mnuAlunoAcoes.Text = "Ações";
            this.mnuAlunoAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuAlunoAcoesCancelContrato
            // 
            this.mnuAlunoAcoesCancelContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesCancelContrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesCancelContrato.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesCancelContrato.Name = "mnuAlunoAcoesCancelContrato";
            this.mnuAlunoAcoesCancelContrato.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesCancelContrato.Text = "Cancelamento de Contrato";
            this.mnuAlunoAcoesCancelContrato.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesCancelContrato.Click += new System.EventHandler(this.mnuAlunoAcoesCancPlano_Click);
            // 
            // mnuAlunoAcoesTransfContrato
            // 
            this.mnuAlunoAcoesTransfContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesTransfContrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesTransfContrato.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesTransfContrato.Name = "mnuAlunoAcoesTransfContrato";
            this.mnuAlunoAcoesTransfContrato.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesTransfContrato.Text = "Transferência de Contrato";
            this.mnuAlunoAcoesTransfContrato.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesTransfContrato.Click += new System.EventHandler(this.mnuAlunoAcoesTransfCred_Click);
            // 
            // mnuAlunoAcoesMigracaoPlano
            // 
            this.mnuAlunoAcoesMigracaoPlano.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesMigracaoPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesMigracaoPlano.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesMigracaoPlano.Name = "mnuAlunoAcoesMigracaoPlano";
            this.mnuAlunoAcoesMigracaoPlano.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesMigracaoPlano.Text = "Migração de Plano";
            this.mnuAlunoAcoesMigracaoPlano.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesMigracaoPlano.Click += new System.EventHandler(this.mnuAlunoAcoesMigPlano_Click);
            // 
            // toolStripMenuSeparatorCmp14
            // 
            this.toolStripMenuSeparatorCmp14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp14.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp14.Name = "toolStripMenuSeparatorCmp14";
            this.toolStripMenuSeparatorCmp14.Size = new System.Drawing.Size(342, 6);
            // 
            // mnuAlunoAcoesUnif
            // 
            this.mnuAlunoAcoesUnif.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesUnif.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesUnif.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesUnif.Name = "mnuAlunoAcoesUnif";
            this.mnuAlunoAcoesUnif.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesUnif.Text = "Unificação de Cadastro do Aluno";
            this.mnuAlunoAcoesUnif.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesUnif.Click += new System.EventHandler(this.mnuAlunoAcoesUnif_Click);
            // 
            // mnuAlunoAcoesEditorContrato
            // 
            this.mnuAlunoAcoesEditorContrato.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesEditorContrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesEditorContrato.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesEditorContrato.Name = "mnuAlunoAcoesEditorContrato";
            this.mnuAlunoAcoesEditorContrato.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesEditorContrato.Text = "Editor de Contrato";
            this.mnuAlunoAcoesEditorContrato.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesEditorContrato.Click += new System.EventHandler(this.mnuAlunoAcoesEditorContrato_Click);
            // 
            // mnuAlunoAcoesExclusaoAluno
            // 
            this.mnuAlunoAcoesExclusaoAluno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesExclusaoAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesExclusaoAluno.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesExclusaoAluno.Name = "mnuAlunoAcoesExclusaoAluno";
            this.mnuAlunoAcoesExclusaoAluno.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesExclusaoAluno.Text = "Exclusão de Aluno";
            this.mnuAlunoAcoesExclusaoAluno.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesExclusaoAluno.Click += new System.EventHandler(this.mnuAlunoAcoesExclusaoAluno_Click);
            // 
            // mnuAlunoAcoesAlunoGrupo
            // 
            this.mnuAlunoAcoesAlunoGrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoAcoesAlunoGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoAcoesAlunoGrupo.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoAcoesAlunoGrupo.Name = "mnuAlunoAcoesAlunoGrupo";
            this.mnuAlunoAcoesAlunoGrupo.Size = new System.Drawing.Size(345, 28);
            this.mnuAlunoAcoesAlunoGrupo.Text = "Grupo de Aluno";
            this.mnuAlunoAcoesAlunoGrupo.UseBackgroundImageAnimation = false;
            this.mnuAlunoAcoesAlunoGrupo.Click += new System.EventHandler(this.mnuAluAgrup_Click);
            // 
            // toolStripMenuSeparatorCmp7
            // 
            this.toolStripMenuSeparatorCmp7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp7.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp7.Name = "toolStripMenuSeparatorCmp7";
            this.toolStripMenuSeparatorCmp7.Size = new System.Drawing.Size(159, 6);
            // 
            // mnuAlunoRelatorio
            // 
            this.mnuAlunoRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAlunoRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlunoRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuAlunoRelatorio.Name = "mnuAlunoRelatorio";
            this.mnuAlunoRelatorio.Size = new System.Drawing.Size(162, 28);
            this.mnuAlunoRelatorio.Text = "Relatório";
            this.mnuAlunoRelatorio.UseBackgroundImageAnimation = false;
            this.mnuAlunoRelatorio.Click += new System.EventHandler(this.mnuAlunoRel_Click);
            // 
            // mnuVisitante
            // 
            this.mnuVisitante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuVisitante.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVisitanteCadastro,
            this.mnuVisitanteAcoes,
            this.toolStripMenuSeparatorCmp3,
            this.mnuVisitanteRelatorio});
            this.mnuVisitante.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuVisitante.ForeColor = System.Drawing.Color.White;
            this.mnuVisitante.Name = "mnuVisitante";
            this.mnuVisitante.Size = new System.Drawing.Size(90, 24);
            this.mnuVisitante.Text = "Visitante";
            this.mnuVisitante.UseBackgroundImageAnimation = false;
            // 
            // mnuVisitanteCadastro
            // 
            this.mnuVisitanteCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuVisitanteCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuVisitanteCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuVisitanteCadastro.Name = "mnuVisitanteCadastro";
            this.mnuVisitanteCadastro.Size = new System.Drawing.Size(162, 28);
            this.mnuVisitanteCadastro.Text = "Cadastro";
            this.mnuVisitanteCadastro.UseBackgroundImageAnimation = false;
            this.mnuVisitanteCadastro.Click += new System.EventHandler(this.mnuVisitanteCadastro_Click);
            // 
            // mnuVisitanteAcoes
            // 
            this.mnuVisitanteAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuVisitanteAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVisitanteAcoesVincular});
            this.mnuVisitanteAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuVisitanteAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuVisitanteAcoes.Name = "mnuVisitanteAcoes";
            this.mnuVisitanteAcoes.Size = new System.Drawing.Size(162, 28);
            this.mnuVisitanteAcoes.Text = "Ações";
            this.mnuVisitanteAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuVisitanteAcoesVincular
            // 
            this.mnuVisitanteAcoesVincular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuVisitanteAcoesVincular.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuVisitanteAcoesVincular.ForeColor = System.Drawing.Color.White;
            this.mnuVisitanteAcoesVincular.Name = "mnuVisitanteAcoesVincular";
            this.mnuVisitanteAcoesVincular.Size = new System.Drawing.Size(156, 28);
            this.mnuVisitanteAcoesVincular.Text = "Associar";
            this.mnuVisitanteAcoesVincular.UseBackgroundImageAnimation = false;
            this.mnuVisitanteAcoesVincular.Click += new System.EventHandler(this.mnuVisitanteAcoesVincular_Click);
            // 
            // toolStripMenuSeparatorCmp3
            // 
            this.toolStripMenuSeparatorCmp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp3.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp3.Name = "toolStripMenuSeparatorCmp3";
            this.toolStripMenuSeparatorCmp3.Size = new System.Drawing.Size(159, 6);
            // 
            // mnuVisitanteRelatorio
            // 
            this.mnuVisitanteRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuVisitanteRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuVisitanteRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuVisitanteRelatorio.Name = "mnuVisitanteRelatorio";
            this.mnuVisitanteRelatorio.Size = new System.Drawing.Size(162, 28);
            this.mnuVisitanteRelatorio.Text = "Relatório";
            this.mnuVisitanteRelatorio.UseBackgroundImageAnimation = false;
            this.mnuVisitanteRelatorio.Click += new System.EventHandler(this.mnuVisitanteRelatorio_Click);
            // 
            // mnuCaixa
            // 
            this.mnuCaixa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixa.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCaixaAbertura,
            this.mnuCaixaFechamento,
            this.toolStripMenuSeparatorCmp18,
            this.mnuCaixaLancto,
            this.mnuCaixaMovimento,
            this.mnuCaixaAcoes,
            this.toolStripMenuSeparatorCmp1,
            this.mnuCaixaRelatorio});
            this.mnuCaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixa.ForeColor = System.Drawing.Color.White;
            this.mnuCaixa.Name = "mnuCaixa";
            this.mnuCaixa.Size = new System.Drawing.Size(65, 24);
            this.mnuCaixa.Text = "Caixa";
            this.mnuCaixa.UseBackgroundImageAnimation = false;
            // 
            // mnuCaixaAbertura
            // 
            this.mnuCaixaAbertura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAbertura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAbertura.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAbertura.Name = "mnuCaixaAbertura";
            this.mnuCaixaAbertura.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaAbertura.Text = "Abertura";
            this.mnuCaixaAbertura.UseBackgroundImageAnimation = false;
            this.mnuCaixaAbertura.Click += new System.EventHandler(this.mnuCaixaAbertura_Click);
            // 
            // mnuCaixaFechamento
            // 
            this.mnuCaixaFechamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaFechamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaFechamento.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaFechamento.Name = "mnuCaixaFechamento";
            this.mnuCaixaFechamento.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaFechamento.Text = "Fechamento";
            this.mnuCaixaFechamento.UseBackgroundImageAnimation = false;
            this.mnuCaixaFechamento.Click += new System.EventHandler(this.mnuCaixaConf_Click);
            // 
            // toolStripMenuSeparatorCmp18
            // 
            this.toolStripMenuSeparatorCmp18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp18.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp18.Name = "toolStripMenuSeparatorCmp18";
            this.toolStripMenuSeparatorCmp18.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuCaixaLancto
            // 
            this.mnuCaixaLancto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaLancto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaLancto.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaLancto.Name = "mnuCaixaLancto";
            this.mnuCaixaLancto.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaLancto.Text = "Lançamento Avulso";
            this.mnuCaixaLancto.UseBackgroundImageAnimation = false;
            this.mnuCaixaLancto.Click += new System.EventHandler(this.mnuCaixaLancto_Click);
            // 
            // mnuCaixaMovimento
            // 
            this.mnuCaixaMovimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaMovimento.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaMovimento.Name = "mnuCaixaMovimento";
            this.mnuCaixaMovimento.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaMovimento.Text = "Movimento";
            this.mnuCaixaMovimento.UseBackgroundImageAnimation = false;
            this.mnuCaixaMovimento.Click += new System.EventHandler(this.mnuCaixaConsulta_Click);
            // 
            // mnuCaixaAcoes
            // 
            this.mnuCaixaAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCaixaAcoesAltParc,
            this.mnuCaixaAcoesExcParc,
            this.toolStripMenuSeparatorCmp5,
            this.mnuCaixaAcoesDevChq,
            this.mnuCaixaAcoesMudDat,
            this.mnuCaixaAcoesMudVct,
            this.mnuCaixaAcoesMudComp,
            this.toolStripMenuSeparatorCmp8,
            this.mnuCaixaAcoesRecalcularComp});
            this.mnuCaixaAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoes.Name = "mnuCaixaAcoes";
            this.mnuCaixaAcoes.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaAcoes.Text = "Ações";
            this.mnuCaixaAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuCaixaAcoesAltParc
            // 
            this.mnuCaixaAcoesAltParc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesAltParc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesAltParc.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesAltParc.Name = "mnuCaixaAcoesAltParc";
            this.mnuCaixaAcoesAltParc.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesAltParc.Text = "Alteração de Parcela";
            this.mnuCaixaAcoesAltParc.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesAltParc.Click += new System.EventHandler(this.mnuCaixaAcoesAltParc_Click);
            // 
            // mnuCaixaAcoesExcParc
            // 
            this.mnuCaixaAcoesExcParc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesExcParc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesExcParc.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesExcParc.Name = "mnuCaixaAcoesExcParc";
            this.mnuCaixaAcoesExcParc.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesExcParc.Text = "Exclusão de Parcela";
            this.mnuCaixaAcoesExcParc.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesExcParc.Click += new System.EventHandler(this.mnuCaixaAcoesExcParc_Click);
            // 
            // toolStripMenuSeparatorCmp5
            // 
            this.toolStripMenuSeparatorCmp5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp5.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp5.Name = "toolStripMenuSeparatorCmp5";
            this.toolStripMenuSeparatorCmp5.Size = new System.Drawing.Size(350, 6);
            // 
            // mnuCaixaAcoesDevChq
            // 
            this.mnuCaixaAcoesDevChq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesDevChq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesDevChq.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesDevChq.Name = "mnuCaixaAcoesDevChq";
            this.mnuCaixaAcoesDevChq.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesDevChq.Text = "Devolução de Cheque";
            this.mnuCaixaAcoesDevChq.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesDevChq.Click += new System.EventHandler(this.mnuCaixaAcoesDevChq_Click);
            // 
            // mnuCaixaAcoesMudDat
            // 
            this.mnuCaixaAcoesMudDat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesMudDat.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesMudDat.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesMudDat.Name = "mnuCaixaAcoesMudDat";
            this.mnuCaixaAcoesMudDat.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesMudDat.Text = "Mudança de Data (Caixa)";
            this.mnuCaixaAcoesMudDat.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesMudDat.Click += new System.EventHandler(this.mnuCaixaAcoesMudDat_Click);
            // 
            // mnuCaixaAcoesMudVct
            // 
            this.mnuCaixaAcoesMudVct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesMudVct.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesMudVct.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesMudVct.Name = "mnuCaixaAcoesMudVct";
            this.mnuCaixaAcoesMudVct.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesMudVct.Text = "Mudança de Data (Vencimento)";
            this.mnuCaixaAcoesMudVct.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesMudVct.Click += new System.EventHandler(this.mnuCaixaAcoesMudVct_Click);
            // 
            // mnuCaixaAcoesMudComp
            // 
            this.mnuCaixaAcoesMudComp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesMudComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesMudComp.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesMudComp.Name = "mnuCaixaAcoesMudComp";
            this.mnuCaixaAcoesMudComp.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesMudComp.Text = "Mudança de Data (Compensação)";
            this.mnuCaixaAcoesMudComp.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesMudComp.Click += new System.EventHandler(this.mnuCaixaAcoesMudComp_Click);
            // 
            // toolStripMenuSeparatorCmp8
            // 
            this.toolStripMenuSeparatorCmp8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp8.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp8.Name = "toolStripMenuSeparatorCmp8";
            this.toolStripMenuSeparatorCmp8.Size = new System.Drawing.Size(350, 6);
            // 
            // mnuCaixaAcoesRecalcularComp
            // 
            this.mnuCaixaAcoesRecalcularComp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaAcoesRecalcularComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaAcoesRecalcularComp.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaAcoesRecalcularComp.Name = "mnuCaixaAcoesRecalcularComp";
            this.mnuCaixaAcoesRecalcularComp.Size = new System.Drawing.Size(353, 28);
            this.mnuCaixaAcoesRecalcularComp.Text = "Recalcular os Recebíveis";
            this.mnuCaixaAcoesRecalcularComp.UseBackgroundImageAnimation = false;
            this.mnuCaixaAcoesRecalcularComp.Click += new System.EventHandler(this.mnuCaixaAcoesRecalcularComp_Click);
            // 
            // toolStripMenuSeparatorCmp1
            // 
            this.toolStripMenuSeparatorCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp1.Name = "toolStripMenuSeparatorCmp1";
            this.toolStripMenuSeparatorCmp1.Size = new System.Drawing.Size(240, 6);
            // 
            // mnuCaixaRelatorio
            // 
            this.mnuCaixaRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCaixaRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCaixaRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuCaixaRelatorio.Name = "mnuCaixaRelatorio";
            this.mnuCaixaRelatorio.Size = new System.Drawing.Size(243, 28);
            this.mnuCaixaRelatorio.Text = "Relatório";
            this.mnuCaixaRelatorio.UseBackgroundImageAnimation = false;
            this.mnuCaixaRelatorio.Click += new System.EventHandler(this.mnuCaixaRelatorio_Click);
            // 
            // mnuTelemarketing
            // 
            this.mnuTelemarketing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemarketing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemAtend,
            this.mnuTelemTarefas,
            this.mnuTelemHistCont,
            this.mnuTelemMonitor,
            this.mnuTelemDivulg,
            this.mnuTelemAcoes,
            this.toolStripMenuSeparatorCmp6,
            this.mnuTelemRelat});
            this.mnuTelemarketing.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemarketing.ForeColor = System.Drawing.Color.White;
            this.mnuTelemarketing.Name = "mnuTelemarketing";
            this.mnuTelemarketing.Size = new System.Drawing.Size(100, 24);
            this.mnuTelemarketing.Text = "Comercial";
            this.mnuTelemarketing.UseBackgroundImageAnimation = false;
            // 
            // mnuTelemAtend
            // 
            this.mnuTelemAtend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemAtend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemAtend.ForeColor = System.Drawing.Color.White;
            this.mnuTelemAtend.Name = "mnuTelemAtend";
            this.mnuTelemAtend.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemAtend.Text = "Rotina de Atendimento";
            this.mnuTelemAtend.UseBackgroundImageAnimation = false;
            this.mnuTelemAtend.Click += new System.EventHandler(this.mnuTelemAtend_Click);
            // 
            // mnuTelemTarefas
            // 
            this.mnuTelemTarefas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemTarefas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTarefasContacAniv,
            this.mnuTarefasContacAusent,
            this.mnuTarefasAgendAval});
            this.mnuTelemTarefas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemTarefas.ForeColor = System.Drawing.Color.White;
            this.mnuTelemTarefas.Name = "mnuTelemTarefas";
            this.mnuTelemTarefas.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemTarefas.Text = "Tarefas";
            this.mnuTelemTarefas.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefasContacAniv
            // 
            this.mnuTarefasContacAniv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasContacAniv.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasContacAniv.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasContacAniv.Name = "mnuTarefasContacAniv";
            this.mnuTarefasContacAniv.Size = new System.Drawing.Size(311, 28);
            this.mnuTarefasContacAniv.Text = "Contactar os Aniversariantes";
            this.mnuTarefasContacAniv.UseBackgroundImageAnimation = false;
            this.mnuTarefasContacAniv.Click += new System.EventHandler(this.mnuTarefasContacAniv_Click);
            // 
            // mnuTarefasContacAusent
            // 
            this.mnuTarefasContacAusent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasContacAusent.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasContacAusent.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasContacAusent.Name = "mnuTarefasContacAusent";
            this.mnuTarefasContacAusent.Size = new System.Drawing.Size(311, 28);
            this.mnuTarefasContacAusent.Text = "Contactar os Ausentes";
            this.mnuTarefasContacAusent.UseBackgroundImageAnimation = false;
            this.mnuTarefasContacAusent.Click += new System.EventHandler(this.mnuTarefasContacAusent_Click);
            // 
            // mnuTarefasAgendAval
            // 
            this.mnuTarefasAgendAval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasAgendAval.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasAgendAval.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasAgendAval.Name = "mnuTarefasAgendAval";
            this.mnuTarefasAgendAval.Size = new System.Drawing.Size(311, 28);
            this.mnuTarefasAgendAval.Text = "Confirmar o Agendamento";
            this.mnuTarefasAgendAval.UseBackgroundImageAnimation = false;
            this.mnuTarefasAgendAval.Click += new System.EventHandler(this.mnuTarefasAgendAval_Click);
            // 
            // mnuTelemHistCont
            // 
            this.mnuTelemHistCont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemHistCont.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemContatAvulsoVisitante,
            this.mnuTelemContatAvulsoAluno});
            this.mnuTelemHistCont.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemHistCont.ForeColor = System.Drawing.Color.White;
            this.mnuTelemHistCont.Name = "mnuTelemHistCont";
            this.mnuTelemHistCont.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemHistCont.Text = "Histórico de Contato";
            this.mnuTelemHistCont.UseBackgroundImageAnimation = false;
            // 
            // mnuTelemContatAvulsoVisitante
            // 
            this.mnuTelemContatAvulsoVisitante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemContatAvulsoVisitante.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemContatAvulsoVisitante.ForeColor = System.Drawing.Color.White;
            this.mnuTelemContatAvulsoVisitante.Name = "mnuTelemContatAvulsoVisitante";
            this.mnuTelemContatAvulsoVisitante.Size = new System.Drawing.Size(160, 28);
            this.mnuTelemContatAvulsoVisitante.Text = "Visitante";
            this.mnuTelemContatAvulsoVisitante.UseBackgroundImageAnimation = false;
            this.mnuTelemContatAvulsoVisitante.Click += new System.EventHandler(this.mnuTelemContatAvulsoVisitante_Click);
            // 
            // mnuTelemContatAvulsoAluno
            // 
            this.mnuTelemContatAvulsoAluno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemContatAvulsoAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemContatAvulsoAluno.ForeColor = System.Drawing.Color.White;
            this.mnuTelemContatAvulsoAluno.Name = "mnuTelemContatAvulsoAluno";
            this.mnuTelemContatAvulsoAluno.Size = new System.Drawing.Size(160, 28);
            this.mnuTelemContatAvulsoAluno.Text = "Aluno";
            this.mnuTelemContatAvulsoAluno.UseBackgroundImageAnimation = false;
            this.mnuTelemContatAvulsoAluno.Click += new System.EventHandler(this.mnuTelemContatAvulsoAluno_Click);
            // 
            // mnuTelemMonitor
            // 
            this.mnuTelemMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemMonitor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemMonitorPagante,
            this.mnuTelemMonitorGympass,
            this.mnuTelemMonitorAtivo});
            this.mnuTelemMonitor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemMonitor.ForeColor = System.Drawing.Color.White;
            this.mnuTelemMonitor.Name = "mnuTelemMonitor";
            this.mnuTelemMonitor.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemMonitor.Text = "Monitor de Aluno";
            this.mnuTelemMonitor.UseBackgroundImageAnimation = false;
            // 
            // mnuTelemMonitorPagante
            // 
            this.mnuTelemMonitorPagante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemMonitorPagante.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemMonitorPagante.ForeColor = System.Drawing.Color.White;
            this.mnuTelemMonitorPagante.Name = "mnuTelemMonitorPagante";
            this.mnuTelemMonitorPagante.Size = new System.Drawing.Size(162, 28);
            this.mnuTelemMonitorPagante.Text = "Pagante";
            this.mnuTelemMonitorPagante.UseBackgroundImageAnimation = false;
            this.mnuTelemMonitorPagante.Click += new System.EventHandler(this.mnuTelemMonitorPagante_Click);
            // 
            // mnuTelemMonitorGympass
            // 
            this.mnuTelemMonitorGympass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemMonitorGympass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemMonitorGympass.ForeColor = System.Drawing.Color.White;
            this.mnuTelemMonitorGympass.Name = "mnuTelemMonitorGympass";
            this.mnuTelemMonitorGympass.Size = new System.Drawing.Size(162, 28);
            this.mnuTelemMonitorGympass.Text = "Gympass";
            this.mnuTelemMonitorGympass.UseBackgroundImageAnimation = false;
            this.mnuTelemMonitorGympass.Click += new System.EventHandler(this.mnuTelemMonitorGympass_Click);
            // 
            // mnuTelemMonitorAtivo
            // 
            this.mnuTelemMonitorAtivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemMonitorAtivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemMonitorAtivo.ForeColor = System.Drawing.Color.White;
            this.mnuTelemMonitorAtivo.Name = "mnuTelemMonitorAtivo";
            this.mnuTelemMonitorAtivo.Size = new System.Drawing.Size(162, 28);
            this.mnuTelemMonitorAtivo.Text = "Ativo";
            this.mnuTelemMonitorAtivo.UseBackgroundImageAnimation = false;
            this.mnuTelemMonitorAtivo.Click += new System.EventHandler(this.mnuTelemMonitorAtivo_Click);
            // 
            // mnuTelemDivulg
            // 
            this.mnuTelemDivulg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemDivulg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemDivulgVis,
            this.mnuTelemDivulgAlu});
            this.mnuTelemDivulg.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemDivulg.ForeColor = System.Drawing.Color.White;
            this.mnuTelemDivulg.Name = "mnuTelemDivulg";
            this.mnuTelemDivulg.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemDivulg.Text = "Envio de Mensagem";
            this.mnuTelemDivulg.UseBackgroundImageAnimation = false;
            // 
            // mnuTelemDivulgVis
            // 
            this.mnuTelemDivulgVis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemDivulgVis.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemDivulgVis.ForeColor = System.Drawing.Color.White;
            this.mnuTelemDivulgVis.Name = "mnuTelemDivulgVis";
            this.mnuTelemDivulgVis.Size = new System.Drawing.Size(160, 28);
            this.mnuTelemDivulgVis.Text = "Visitante";
            this.mnuTelemDivulgVis.UseBackgroundImageAnimation = false;
            this.mnuTelemDivulgVis.Click += new System.EventHandler(this.mnuTelemDivulgVis_Click);
            // 
            // mnuTelemDivulgAlu
            // 
            this.mnuTelemDivulgAlu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemDivulgAlu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemDivulgAlu.ForeColor = System.Drawing.Color.White;
            this.mnuTelemDivulgAlu.Name = "mnuTelemDivulgAlu";
            this.mnuTelemDivulgAlu.Size = new System.Drawing.Size(160, 28);
            this.mnuTelemDivulgAlu.Text = "Aluno";
            this.mnuTelemDivulgAlu.UseBackgroundImageAnimation = false;
            this.mnuTelemDivulgAlu.Click += new System.EventHandler(this.mnuTelemDivulgAlu_Click);
            // 
            // mnuTelemAcoes
            // 
            this.mnuTelemAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemAcoesTransfConsul});
            this.mnuTelemAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuTelemAcoes.Name = "mnuTelemAcoes";
            this.mnuTelemAcoes.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemAcoes.Text = "Ações";
            this.mnuTelemAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuTelemAcoesTransfConsul
            // 
            this.mnuTelemAcoesTransfConsul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemAcoesTransfConsul.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemAcoesTransfConsul.ForeColor = System.Drawing.Color.White;
            this.mnuTelemAcoesTransfConsul.Name = "mnuTelemAcoesTransfConsul";
            this.mnuTelemAcoesTransfConsul.Size = new System.Drawing.Size(283, 28);
            this.mnuTelemAcoesTransfConsul.Text = "Transferência de Carteira";
            this.mnuTelemAcoesTransfConsul.UseBackgroundImageAnimation = false;
            this.mnuTelemAcoesTransfConsul.Click += new System.EventHandler(this.mnuTelemAcoesTransfConsul_Click);
            // 
            // toolStripMenuSeparatorCmp6
            // 
            this.toolStripMenuSeparatorCmp6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp6.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp6.Name = "toolStripMenuSeparatorCmp6";
            this.toolStripMenuSeparatorCmp6.Size = new System.Drawing.Size(269, 6);
            // 
            // mnuTelemRelat
            // 
            this.mnuTelemRelat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemRelat.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemRelat.ForeColor = System.Drawing.Color.White;
            this.mnuTelemRelat.Name = "mnuTelemRelat";
            this.mnuTelemRelat.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemRelat.Text = "Relatório";
            this.mnuTelemRelat.UseBackgroundImageAnimation = false;
            this.mnuTelemRelat.Click += new System.EventHandler(this.mnuTelemRelat_Click);
            // 
            // mnuGerencial
            // 
            this.mnuGerencial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGerencial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGerencialCockpit,
            this.mnuGerencialDashboard,
            this.toolStripMenuSeparatorCmp16,
            this.mnuGerencialRelatorio});
            this.mnuGerencial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencial.ForeColor = System.Drawing.Color.White;
            this.mnuGerencial.Name = "mnuGerencial";
            this.mnuGerencial.Size = new System.Drawing.Size(95, 24);
            this.mnuGerencial.Text = "Gerencial";
            this.mnuGerencial.UseBackgroundImageAnimation = false;
            // 
            // mnuGerencialCockpit
            // 
            this.mnuGerencialCockpit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGerencialCockpit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencialCockpit.ForeColor = System.Drawing.Color.White;
            this.mnuGerencialCockpit.Name = "mnuGerencialCockpit";
            this.mnuGerencialCockpit.Size = new System.Drawing.Size(177, 28);
            this.mnuGerencialCockpit.Text = "Cockpit";
            this.mnuGerencialCockpit.UseBackgroundImageAnimation = false;
            this.mnuGerencialCockpit.Click += new System.EventHandler(this.mnuGerencialCockpit_Click);
            // 
            // mnuGerencialDashboard
            // 
            this.mnuGerencialDashboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGerencialDashboard.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencialDashboard.ForeColor = System.Drawing.Color.White;
            this.mnuGerencialDashboard.Name = "mnuGerencialDashboard";
            this.mnuGerencialDashboard.Size = new System.Drawing.Size(177, 28);
            this.mnuGerencialDashboard.Text = "Dashboard";
            this.mnuGerencialDashboard.UseBackgroundImageAnimation = false;
            this.mnuGerencialDashboard.Click += new System.EventHandler(this.mnuDashBoard_Click);
            // 
            // toolStripMenuSeparatorCmp16
            // 
            this.toolStripMenuSeparatorCmp16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp16.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp16.Name = "toolStripMenuSeparatorCmp16";
            this.toolStripMenuSeparatorCmp16.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuGerencialRelatorio
            // 
            this.mnuGerencialRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGerencialRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencialRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuGerencialRelatorio.Name = "mnuGerencialRelatorio";
            this.mnuGerencialRelatorio.Size = new System.Drawing.Size(177, 28);
            this.mnuGerencialRelatorio.Text = "Relatório";
            this.mnuGerencialRelatorio.UseBackgroundImageAnimation = false;
            this.mnuGerencialRelatorio.Click += new System.EventHandler(this.mnuGerencial_Click);
            // 
            // toolStripMenuItemCmp1
            // 
            this.toolStripMenuItemCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuItemCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp1.Name = "toolStripMenuItemCmp1";
            this.toolStripMenuItemCmp1.Size = new System.Drawing.Size(28, 24);
            this.toolStripMenuItemCmp1.Text = "|";
            this.toolStripMenuItemCmp1.UseBackgroundImageAnimation = false;
            // 
            // mnuGympay
            // 
            this.mnuGympay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayPagamentoDigital,
            this.mnuGympayPlataformaCheckin,
            this.mnuGympayGestaoFiscal,
            this.mnuGympayAcoes,
            this.toolStripMenuSeparatorCmp10,
            this.mnuGympayRelatorio});
            this.mnuGympay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympay.ForeColor = System.Drawing.Color.White;
            this.mnuGympay.Name = "mnuGympay";
            this.mnuGympay.Size = new System.Drawing.Size(85, 24);
            this.mnuGympay.Text = "GymPay";
            this.mnuGympay.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayPagamentoDigital
            // 
            this.mnuGympayPagamentoDigital.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayPagamentoDigital.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayRecorrente,
            this.mnuGympayCarnet,
            this.toolStripMenuSeparatorCmp21,
            this.mnuGympayCielo,
            this.mnuGympayRede,
            this.mnuGympayStone});
            this.mnuGympayPagamentoDigital.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayPagamentoDigital.ForeColor = System.Drawing.Color.White;
            this.mnuGympayPagamentoDigital.Name = "mnuGympayPagamentoDigital";
            this.mnuGympayPagamentoDigital.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayPagamentoDigital.Text = "Pagamento Digital";
            this.mnuGympayPagamentoDigital.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayRecorrente
            // 
            this.mnuGympayRecorrente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayRecorrente.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayRecorrente.ForeColor = System.Drawing.Color.White;
            this.mnuGympayRecorrente.Name = "mnuGympayRecorrente";
            this.mnuGympayRecorrente.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayRecorrente.Text = "Recorrente";
            this.mnuGympayRecorrente.UseBackgroundImageAnimation = false;
            this.mnuGympayRecorrente.Click += new System.EventHandler(this.mnuGympayRecorrente_Click);
            // 
            // mnuGympayCarnet
            // 
            this.mnuGympayCarnet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayCarnet.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCarnet.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCarnet.Name = "mnuGympayCarnet";
            this.mnuGympayCarnet.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayCarnet.Text = "Carnet";
            this.mnuGympayCarnet.UseBackgroundImageAnimation = false;
            this.mnuGympayCarnet.Click += new System.EventHandler(this.mnuAlunoCobCar_Click);
            // 
            // toolStripMenuSeparatorCmp21
            // 
            this.toolStripMenuSeparatorCmp21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp21.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp21.Name = "toolStripMenuSeparatorCmp21";
            this.toolStripMenuSeparatorCmp21.Size = new System.Drawing.Size(221, 6);
            // 
            // mnuGympayCielo
            // 
            this.mnuGympayCielo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayCielo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayCieloPortal,
            this.mnuGympayCieloCadastro});
            this.mnuGympayCielo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCielo.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCielo.Name = "mnuGympayCielo";
            this.mnuGympayCielo.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayCielo.Text = "Cielo";
            this.mnuGympayCielo.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayRede
            // 
            this.mnuGympayRede.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayRede.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayRede.ForeColor = System.Drawing.Color.White;
            this.mnuGympayRede.Name = "mnuGympayRede";
            this.mnuGympayRede.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayRede.Text = "Rede";
            this.mnuGympayRede.UseBackgroundImageAnimation = false;
            this.mnuGympayRede.Click += new System.EventHandler(this.mnuGympayRede_Click);
            // 
            // mnuGympayStone
            // 
            this.mnuGympayStone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayStone.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayStone.ForeColor = System.Drawing.Color.White;
            this.mnuGympayStone.Name = "mnuGympayStone";
            this.mnuGympayStone.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayStone.Text = "Stone";
            this.mnuGympayStone.UseBackgroundImageAnimation = false;
            this.mnuGympayStone.Click += new System.EventHandler(this.mnuGympayStone_Click);
            // 
            // mnuGympayPlataformaCheckin
            // 
            this.mnuGympayPlataformaCheckin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayPlataformaCheckin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayGymtimeGO,
            this.toolStripMenuSeparatorCmp22,
            this.mnuGympayGympass,
            this.mnuGympayTotalpass});
            this.mnuGympayPlataformaCheckin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayPlataformaCheckin.ForeColor = System.Drawing.Color.White;
            this.mnuGympayPlataformaCheckin.Name = "mnuGympayPlataformaCheckin";
            this.mnuGympayPlataformaCheckin.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayPlataformaCheckin.Text = "Plataforma de Check-IN";
            this.mnuGympayPlataformaCheckin.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayGymtimeGO
            // 
            this.mnuGympayGymtimeGO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayGymtimeGO.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayGymtimeGO.ForeColor = System.Drawing.Color.White;
            this.mnuGympayGymtimeGO.Name = "mnuGympayGymtimeGO";
            this.mnuGympayGymtimeGO.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayGymtimeGO.Text = "Gymtime GO";
            this.mnuGympayGymtimeGO.UseBackgroundImageAnimation = false;
            this.mnuGympayGymtimeGO.Click += new System.EventHandler(this.mnuGympayGymtimeGO_Click);
            // 
            // toolStripMenuSeparatorCmp22
            // 
            this.toolStripMenuSeparatorCmp22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp22.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp22.Name = "toolStripMenuSeparatorCmp22";
            this.toolStripMenuSeparatorCmp22.Size = new System.Drawing.Size(190, 6);
            // 
            // mnuGympayGympass
            // 
            this.mnuGympayGympass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayGympass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayGympass.ForeColor = System.Drawing.Color.White;
            this.mnuGympayGympass.Name = "mnuGympayGympass";
            this.mnuGympayGympass.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayGympass.Text = "Gympass";
            this.mnuGympayGympass.UseBackgroundImageAnimation = false;
            this.mnuGympayGympass.Click += new System.EventHandler(this.mnuAlunoCobGmp_Click);
            // 
            // mnuGympayTotalpass
            // 
            this.mnuGympayTotalpass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayTotalpass.ForeColor = System.Drawing.Color.White;
            this.mnuGympayTotalpass.Name = "mnuGympayTotalpass";
            this.mnuGympayTotalpass.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayTotalpass.Text = "Totalpass";
            this.mnuGympayTotalpass.Click += new System.EventHandler(this.mnuAlunoCobTtp_Click);
            // 
            // mnuGympayGestaoFiscal
            // 
            this.mnuGympayGestaoFiscal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayGestaoFiscal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayNFSe,
            this.mnuGympayDocOnline,
            this.mnuGympayConsultaCNPJ,
            this.toolStripMenuSeparatorCmp23,
            this.mnuGympayBancoBrasil,
            this.mnuGympayBancoCora,
            this.mnuGympayBancoAsaas});
            this.mnuGympayGestaoFiscal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayGestaoFiscal.ForeColor = System.Drawing.Color.White;
            this.mnuGympayGestaoFiscal.Name = "mnuGympayGestaoFiscal";
            this.mnuGympayGestaoFiscal.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayGestaoFiscal.Text = "Serviços";
            this.mnuGympayGestaoFiscal.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayNFSe
            // 
            this.mnuGympayNFSe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayNFSe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayNFSe.ForeColor = System.Drawing.Color.White;
            this.mnuGympayNFSe.Name = "mnuGympayNFSe";
            this.mnuGympayNFSe.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayNFSe.Text = "Emissão de NFS-e";
            this.mnuGympayNFSe.UseBackgroundImageAnimation = false;
            this.mnuGympayNFSe.Click += new System.EventHandler(this.mnuGympayNFSe_Click);
            // 
            // mnuGympayDocOnline
            // 
            this.mnuGympayDocOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayDocOnline.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayDocOnline.ForeColor = System.Drawing.Color.White;
            this.mnuGympayDocOnline.Name = "mnuGympayDocOnline";
            this.mnuGympayDocOnline.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayDocOnline.Text = "Documentos On-Line";
            this.mnuGympayDocOnline.UseBackgroundImageAnimation = false;
            this.mnuGympayDocOnline.Click += new System.EventHandler(this.mnuGympayDocOnline_Click);
            // 
            // mnuGympayConsultaCNPJ
            // 
            this.mnuGympayConsultaCNPJ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayConsultaCNPJ.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayConsultaCNPJ.ForeColor = System.Drawing.Color.White;
            this.mnuGympayConsultaCNPJ.Name = "mnuGympayConsultaCNPJ";
            this.mnuGympayConsultaCNPJ.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayConsultaCNPJ.Text = "Consulta CNPJ";
            this.mnuGympayConsultaCNPJ.UseBackgroundImageAnimation = false;
            this.mnuGympayConsultaCNPJ.Click += new System.EventHandler(this.mnuGympayConsultaCNPJ_Click);
            // 
            // toolStripMenuSeparatorCmp23
            // 
            this.toolStripMenuSeparatorCmp23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp23.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp23.Name = "toolStripMenuSeparatorCmp23";
            this.toolStripMenuSeparatorCmp23.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuGympayBancoBrasil
            // 
            this.mnuGympayBancoBrasil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayBancoBrasil.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayBancoBrasil.ForeColor = System.Drawing.Color.White;
            this.mnuGympayBancoBrasil.Name = "mnuGympayBancoBrasil";
            this.mnuGympayBancoBrasil.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayBancoBrasil.Text = "Banco do Brasil";
            this.mnuGympayBancoBrasil.UseBackgroundImageAnimation = false;
            this.mnuGympayBancoBrasil.Click += new System.EventHandler(this.mnuGympayBancoBrasil_Click);
            // 
            // mnuGympayBancoCora
            // 
            this.mnuGympayBancoCora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayBancoCora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayBancoCora.ForeColor = System.Drawing.Color.White;
            this.mnuGympayBancoCora.Name = "mnuGympayBancoCora";
            this.mnuGympayBancoCora.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayBancoCora.Text = "Banco Cora";
            this.mnuGympayBancoCora.UseBackgroundImageAnimation = false;
            this.mnuGympayBancoCora.Click += new System.EventHandler(this.mnuGympayBancoCora_Click);
            // 
            // mnuGympayBancoAsaas
            // 
            this.mnuGympayBancoAsaas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayBancoAsaas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayBancoAsaas.ForeColor = System.Drawing.Color.White;
            this.mnuGympayBancoAsaas.Name = "mnuGympayBancoAsaas";
            this.mnuGympayBancoAsaas.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayBancoAsaas.Text = "Banco Asaas";
            this.mnuGympayBancoAsaas.UseBackgroundImageAnimation = false;
            this.mnuGympayBancoAsaas.Click += new System.EventHandler(this.mnuGympayBancoAsaas_Click);
            // 
            // mnuGympayAcoes
            // 
            this.mnuGympayAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayAcoesMonitorTransacao,
            this.toolStripMenuSeparatorCmp12,
            this.mnuGympayAcoesCadPortador,
            this.mnuGympayAcoesConvRecVal,
            this.mnuGympayAcoesConvCarVal});
            this.mnuGympayAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAcoes.Name = "mnuGympayAcoes";
            this.mnuGympayAcoes.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayAcoes.Text = "Ações";
            this.mnuGympayAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayAcoesMonitorTransacao
            // 
            this.mnuGympayAcoesMonitorTransacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayAcoesMonitorTransacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAcoesMonitorTransacao.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAcoesMonitorTransacao.Name = "mnuGympayAcoesMonitorTransacao";
            this.mnuGympayAcoesMonitorTransacao.Size = new System.Drawing.Size(328, 28);
            this.mnuGympayAcoesMonitorTransacao.Text = "Monitor de Transação On-Line";
            this.mnuGympayAcoesMonitorTransacao.UseBackgroundImageAnimation = false;
            this.mnuGympayAcoesMonitorTransacao.Click += new System.EventHandler(this.mnuAlunoCobRecLogTransacao_Click);
            // 
            // toolStripMenuSeparatorCmp12
            // 
            this.toolStripMenuSeparatorCmp12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp12.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp12.Name = "toolStripMenuSeparatorCmp12";
            this.toolStripMenuSeparatorCmp12.Size = new System.Drawing.Size(325, 6);
            // 
            // mnuGympayAcoesCadPortador
            // 
            this.mnuGympayAcoesCadPortador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayAcoesCadPortador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAcoesCadPortador.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAcoesCadPortador.Name = "mnuGympayAcoesCadPortador";
            this.mnuGympayAcoesCadPortador.Size = new System.Drawing.Size(328, 28);
            this.mnuGympayAcoesCadPortador.Text = "Cadastro de Titular/Portador";
            this.mnuGympayAcoesCadPortador.UseBackgroundImageAnimation = false;
            this.mnuGympayAcoesCadPortador.Click += new System.EventHandler(this.mnuAlunoCobRecPortador_Click);
            // 
            // mnuGympayAcoesConvRecVal
            // 
            this.mnuGympayAcoesConvRecVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayAcoesConvRecVal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAcoesConvRecVal.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAcoesConvRecVal.Name = "mnuGympayAcoesConvRecVal";
            this.mnuGympayAcoesConvRecVal.Size = new System.Drawing.Size(328, 28);
            this.mnuGympayAcoesConvRecVal.Text = "Conversão Recorrente em Vale";
            this.mnuGympayAcoesConvRecVal.UseBackgroundImageAnimation = false;
            this.mnuGympayAcoesConvRecVal.Click += new System.EventHandler(this.mnuCaixaAcoesConvertRecorr_Click);
            // 
            // mnuGympayAcoesConvCarVal
            // 
            this.mnuGympayAcoesConvCarVal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayAcoesConvCarVal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAcoesConvCarVal.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAcoesConvCarVal.Name = "mnuGympayAcoesConvCarVal";
            this.mnuGympayAcoesConvCarVal.Size = new System.Drawing.Size(328, 28);
            this.mnuGympayAcoesConvCarVal.Text = "Conversão Carnet em Vale";
            this.mnuGympayAcoesConvCarVal.UseBackgroundImageAnimation = false;
            this.mnuGympayAcoesConvCarVal.Click += new System.EventHandler(this.mnuCaixaAcoesConvertCarnet_Click);
            // 
            // toolStripMenuSeparatorCmp10
            // 
            this.toolStripMenuSeparatorCmp10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp10.Name = "toolStripMenuSeparatorCmp10";
            this.toolStripMenuSeparatorCmp10.Size = new System.Drawing.Size(274, 6);
            // 
            // mnuGympayRelatorio
            // 
            this.mnuGympayRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuGympayRelatorio.Name = "mnuGympayRelatorio";
            this.mnuGympayRelatorio.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayRelatorio.Text = "Relatório";
            this.mnuGympayRelatorio.UseBackgroundImageAnimation = false;
            this.mnuGympayRelatorio.Click += new System.EventHandler(this.mnuGympayRelatorio_Click);
            // 
            // mnuGymtime
            // 
            this.mnuGymtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymtime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGymtimePortal,
            this.mnuGymtimeSite});
            this.mnuGymtime.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtime.ForeColor = System.Drawing.Color.White;
            this.mnuGymtime.Name = "mnuGymtime";
            this.mnuGymtime.Size = new System.Drawing.Size(126, 24);
            this.mnuGymtime.Text = "GymTime GO";
            this.mnuGymtime.UseBackgroundImageAnimation = false;
            // 
            // mnuGymtimePortal
            // 
            this.mnuGymtimePortal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymtimePortal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtimePortal.ForeColor = System.Drawing.Color.White;
            this.mnuGymtimePortal.Name = "mnuGymtimePortal";
            this.mnuGymtimePortal.Size = new System.Drawing.Size(161, 28);
            this.mnuGymtimePortal.Text = "Portal";
            this.mnuGymtimePortal.UseBackgroundImageAnimation = false;
            this.mnuGymtimePortal.Click += new System.EventHandler(this.mnuAlunoCobGytPortal_Click);
            // 
            // mnuGymtimeSite
            // 
            this.mnuGymtimeSite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymtimeSite.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtimeSite.ForeColor = System.Drawing.Color.White;
            this.mnuGymtimeSite.Name = "mnuGymtimeSite";
            this.mnuGymtimeSite.Size = new System.Drawing.Size(161, 28);
            this.mnuGymtimeSite.Text = "Conheça";
            this.mnuGymtimeSite.UseBackgroundImageAnimation = false;
            this.mnuGymtimeSite.Click += new System.EventHandler(this.mnuAlunoCobGytConheca_Click);
            // 
            // toolStripMenuItemCmp11
            // 
            this.toolStripMenuItemCmp11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuItemCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp11.Name = "toolStripMenuItemCmp11";
            this.toolStripMenuItemCmp11.Size = new System.Drawing.Size(28, 24);
            this.toolStripMenuItemCmp11.Text = "|";
            this.toolStripMenuItemCmp11.UseBackgroundImageAnimation = false;
            // 
            // mnuAgenda
            // 
            this.mnuAgenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgenda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgendaCadastro,
            this.toolStripMenuSeparatorCmp13,
            this.mnuAgendaCalendarioAgend,
            this.mnuAgendaCalendarioAtiv,
            this.mnuAgendaCalendarioProgAcomp,
            this.toolStripMenuSeparatorCmp20,
            this.mnuTarefasAudienciaAula,
            this.mnuAgendaParticipacaoAtiv,
            this.mnuAgendaCadastroAtiv});
            this.mnuAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgenda.ForeColor = System.Drawing.Color.White;
            this.mnuAgenda.Name = "mnuAgenda";
            this.mnuAgenda.Size = new System.Drawing.Size(83, 24);
            this.mnuAgenda.Text = "Agenda";
            this.mnuAgenda.UseBackgroundImageAnimation = false;
            // 
            // mnuAgendaCadastro
            // 
            this.mnuAgendaCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCadastro.Name = "mnuAgendaCadastro";
            this.mnuAgendaCadastro.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaCadastro.Text = "Cadastro";
            this.mnuAgendaCadastro.UseBackgroundImageAnimation = false;
            this.mnuAgendaCadastro.Click += new System.EventHandler(this.mnuAgendaCadastro_Click);
            // 
            // toolStripMenuSeparatorCmp13
            // 
            this.toolStripMenuSeparatorCmp13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp13.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp13.Name = "toolStripMenuSeparatorCmp13";
            this.toolStripMenuSeparatorCmp13.Size = new System.Drawing.Size(369, 6);
            // 
            // mnuAgendaCalendarioAgend
            // 
            this.mnuAgendaCalendarioAgend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCalendarioAgend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCalendarioAgend.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCalendarioAgend.Name = "mnuAgendaCalendarioAgend";
            this.mnuAgendaCalendarioAgend.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaCalendarioAgend.Text = "Calendário Geral";
            this.mnuAgendaCalendarioAgend.UseBackgroundImageAnimation = false;
            this.mnuAgendaCalendarioAgend.Click += new System.EventHandler(this.mnuAgendaCalendarioAgend_Click);
            // 
            // mnuAgendaCalendarioAtiv
            // 
            this.mnuAgendaCalendarioAtiv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCalendarioAtiv.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCalendarioAtiv.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCalendarioAtiv.Name = "mnuAgendaCalendarioAtiv";
            this.mnuAgendaCalendarioAtiv.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaCalendarioAtiv.Text = "Calendário de Atividade";
            this.mnuAgendaCalendarioAtiv.UseBackgroundImageAnimation = false;
            this.mnuAgendaCalendarioAtiv.Click += new System.EventHandler(this.mnuAgendaCalendarioAtiv_Click);
            // 
            // mnuAgendaCalendarioProgAcomp
            // 
            this.mnuAgendaCalendarioProgAcomp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCalendarioProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCalendarioProgAcomp.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCalendarioProgAcomp.Name = "mnuAgendaCalendarioProgAcomp";
            this.mnuAgendaCalendarioProgAcomp.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaCalendarioProgAcomp.Text = "Calendário de Acompanhamento";
            this.mnuAgendaCalendarioProgAcomp.UseBackgroundImageAnimation = false;
            this.mnuAgendaCalendarioProgAcomp.Click += new System.EventHandler(this.mnuAgendaCalendarioProgAcomp_Click);
            // 
            // toolStripMenuSeparatorCmp20
            // 
            this.toolStripMenuSeparatorCmp20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp20.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp20.Name = "toolStripMenuSeparatorCmp20";
            this.toolStripMenuSeparatorCmp20.Size = new System.Drawing.Size(369, 6);
            // 
            // mnuTarefasAudienciaAula
            // 
            this.mnuTarefasAudienciaAula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasAudienciaAula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasAudienciaAula.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasAudienciaAula.Name = "mnuTarefasAudienciaAula";
            this.mnuTarefasAudienciaAula.Size = new System.Drawing.Size(372, 28);
            this.mnuTarefasAudienciaAula.Text = "Registrar a Participação de Atividade";
            this.mnuTarefasAudienciaAula.UseBackgroundImageAnimation = false;
            this.mnuTarefasAudienciaAula.Click += new System.EventHandler(this.mnuTarefasAudienciaAula_Click);
            // 
            // mnuAgendaParticipacaoAtiv
            // 
            this.mnuAgendaParticipacaoAtiv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaParticipacaoAtiv.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaParticipacaoAtiv.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaParticipacaoAtiv.Name = "mnuAgendaParticipacaoAtiv";
            this.mnuAgendaParticipacaoAtiv.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaParticipacaoAtiv.Text = "Histórico de Participação";
            this.mnuAgendaParticipacaoAtiv.UseBackgroundImageAnimation = false;
            this.mnuAgendaParticipacaoAtiv.Click += new System.EventHandler(this.mnuAgendaParticipacaoAtiv_Click);
            // 
            // mnuAgendaCadastroAtiv
            // 
            this.mnuAgendaCadastroAtiv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCadastroAtiv.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCadastroAtiv.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCadastroAtiv.Name = "mnuAgendaCadastroAtiv";
            this.mnuAgendaCadastroAtiv.Size = new System.Drawing.Size(372, 28);
            this.mnuAgendaCadastroAtiv.Text = "Cadastro de Atividade";
            this.mnuAgendaCadastroAtiv.UseBackgroundImageAnimation = false;
            this.mnuAgendaCadastroAtiv.Click += new System.EventHandler(this.mnuAgendaCadastroAtiv_Click);
            // 
            // mnuMensagem
            // 
            this.mnuMensagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuMensagem.ForeColor = System.Drawing.Color.White;
            this.mnuMensagem.Name = "mnuMensagem";
            this.mnuMensagem.Size = new System.Drawing.Size(108, 24);
            this.mnuMensagem.Text = "Mensagem";
            this.mnuMensagem.UseBackgroundImageAnimation = false;
            this.mnuMensagem.Click += new System.EventHandler(this.mnuMensagem_Click);
            // 
            // mnuArq
            // 
            this.mnuArq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArq.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArqAdmin,
            this.mnuArqComer,
            this.mnuArqTelem,
            this.mnuParam,
            this.toolStripMenuSeparatorCmp17,
            this.mnuFerramBancoDados,
            this.mnuFerramentas});
            this.mnuArq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArq.ForeColor = System.Drawing.Color.White;
            this.mnuArq.Name = "mnuArq";
            this.mnuArq.Size = new System.Drawing.Size(126, 24);
            this.mnuArq.Text = "Configuração";
            this.mnuArq.UseBackgroundImageAnimation = false;
            // 
            // mnuArqAdmin
            // 
            this.mnuArqAdmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdminFunc,
            this.mnuAdminPers,
            this.mnuAdmUnidade,
            this.toolStripMenuSeparatorCmp19,
            this.mnuLogFunc});
            this.mnuArqAdmin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqAdmin.ForeColor = System.Drawing.Color.White;
            this.mnuArqAdmin.Name = "mnuArqAdmin";
            this.mnuArqAdmin.Size = new System.Drawing.Size(218, 28);
            this.mnuArqAdmin.Text = "Administração";
            this.mnuArqAdmin.UseBackgroundImageAnimation = false;
            // 
            // mnuAdminFunc
            // 
            this.mnuAdminFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAdminFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAdminFunc.ForeColor = System.Drawing.Color.White;
            this.mnuAdminFunc.Name = "mnuAdminFunc";
            this.mnuAdminFunc.Size = new System.Drawing.Size(244, 28);
            this.mnuAdminFunc.Text = "Funcionário";
            this.mnuAdminFunc.UseBackgroundImageAnimation = false;
            this.mnuAdminFunc.Click += new System.EventHandler(this.mnuArquivoAdmColab_Click);
            // 
            // mnuAdminPers
            // 
            this.mnuAdminPers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAdminPers.ForeColor = System.Drawing.Color.White;
            this.mnuAdminPers.Name = "mnuAdminPers";
            this.mnuAdminPers.Size = new System.Drawing.Size(244, 28);
            this.mnuAdminPers.Text = "Personal";
            this.mnuAdminPers.Click += new System.EventHandler(this.mnuArquivoAdmPers_Click);
            // 
            // mnuAdmUnidade
            // 
            this.mnuAdmUnidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAdmUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAdmUnidade.ForeColor = System.Drawing.Color.White;
            this.mnuAdmUnidade.Name = "mnuAdmUnidade";
            this.mnuAdmUnidade.Size = new System.Drawing.Size(244, 28);
            this.mnuAdmUnidade.Text = "Unidade (Empresa)";
            this.mnuAdmUnidade.UseBackgroundImageAnimation = false;
            this.mnuAdmUnidade.Click += new System.EventHandler(this.mnuAdmUnidade_Click);
            // 
            // toolStripMenuSeparatorCmp19
            // 
            this.toolStripMenuSeparatorCmp19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp19.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp19.Name = "toolStripMenuSeparatorCmp19";
            this.toolStripMenuSeparatorCmp19.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuLogFunc
            // 
            this.mnuLogFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuLogFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuLogFunc.ForeColor = System.Drawing.Color.White;
            this.mnuLogFunc.Name = "mnuLogFunc";
            this.mnuLogFunc.Size = new System.Drawing.Size(244, 28);
            this.mnuLogFunc.Text = "LOG de Funcionário";
            this.mnuLogFunc.UseBackgroundImageAnimation = false;
            this.mnuLogFunc.Click += new System.EventHandler(this.mnuLogFunc_Click);
            // 
            // mnuArqComer
            // 
            this.mnuArqComer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqComer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuComercialPlano,
            this.mnuComArqTaxa,
            this.toolStripMenuSeparatorCmp4,
            this.mnuComArqTermo,
            this.mnuArqAdmBanco,
            this.mnuComComissao,
            this.mnuArqAdmOperCartao,
            this.mnuMotSuspensao,
            this.mnuCargo});
            this.mnuArqComer.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqComer.ForeColor = System.Drawing.Color.White;
            this.mnuArqComer.Name = "mnuArqComer";
            this.mnuArqComer.Size = new System.Drawing.Size(218, 28);
            this.mnuArqComer.Text = "Gerencial";
            this.mnuArqComer.UseBackgroundImageAnimation = false;
            // 
            // mnuComercialPlano
            // 
            this.mnuComercialPlano.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuComercialPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuComercialPlano.ForeColor = System.Drawing.Color.White;
            this.mnuComercialPlano.Name = "mnuComercialPlano";
            this.mnuComercialPlano.Size = new System.Drawing.Size(331, 28);
            this.mnuComercialPlano.Text = "Plano";
            this.mnuComercialPlano.UseBackgroundImageAnimation = false;
            this.mnuComercialPlano.Click += new System.EventHandler(this.mnuComPlano_Click);
            // 
            // mnuComArqTaxa
            // 
            this.mnuComArqTaxa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuComArqTaxa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuComArqTaxa.ForeColor = System.Drawing.Color.White;
            this.mnuComArqTaxa.Name = "mnuComArqTaxa";
            this.mnuComArqTaxa.Size = new System.Drawing.Size(331, 28);
            this.mnuComArqTaxa.Text = "Taxa (Produto ou Serviço)";
            this.mnuComArqTaxa.UseBackgroundImageAnimation = false;
            this.mnuComArqTaxa.Click += new System.EventHandler(this.mnuComArqTaxa_Click);
            // 
            // toolStripMenuSeparatorCmp4
            // 
            this.toolStripMenuSeparatorCmp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp4.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp4.Name = "toolStripMenuSeparatorCmp4";
            this.toolStripMenuSeparatorCmp4.Size = new System.Drawing.Size(328, 6);
            // 
            // mnuComArqTermo
            // 
            this.mnuComArqTermo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuComArqTermo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuComArqTermo.ForeColor = System.Drawing.Color.White;
            this.mnuComArqTermo.Name = "mnuComArqTermo";
            this.mnuComArqTermo.Size = new System.Drawing.Size(331, 28);
            this.mnuComArqTermo.Text = "Termo de Adesão (Contrato)";
            this.mnuComArqTermo.UseBackgroundImageAnimation = false;
            this.mnuComArqTermo.Click += new System.EventHandler(this.mnuComArqTermo_Click);
            // 
            // mnuArqAdmBanco
            // 
            this.mnuArqAdmBanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqAdmBanco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqAdmBanco.ForeColor = System.Drawing.Color.White;
            this.mnuArqAdmBanco.Name = "mnuArqAdmBanco";
            this.mnuArqAdmBanco.Size = new System.Drawing.Size(331, 28);
            this.mnuArqAdmBanco.Text = "Banco";
            this.mnuArqAdmBanco.UseBackgroundImageAnimation = false;
            this.mnuArqAdmBanco.Click += new System.EventHandler(this.mnuComArqBanco_Click);
            // 
            // mnuComComissao
            // 
            this.mnuComComissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuComComissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuComComissao.ForeColor = System.Drawing.Color.White;
            this.mnuComComissao.Name = "mnuComComissao";
            this.mnuComComissao.Size = new System.Drawing.Size(331, 28);
            this.mnuComComissao.Text = "Comissão";
            this.mnuComComissao.UseBackgroundImageAnimation = false;
            this.mnuComComissao.Click += new System.EventHandler(this.mnuComComissao_Click);
            // 
            // mnuArqAdmOperCartao
            // 
            this.mnuArqAdmOperCartao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqAdmOperCartao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqAdmOperCartao.ForeColor = System.Drawing.Color.White;
            this.mnuArqAdmOperCartao.Name = "mnuArqAdmOperCartao";
            this.mnuArqAdmOperCartao.Size = new System.Drawing.Size(331, 28);
            this.mnuArqAdmOperCartao.Text = "Operadora de Cartão";
            this.mnuArqAdmOperCartao.UseBackgroundImageAnimation = false;
            this.mnuArqAdmOperCartao.Click += new System.EventHandler(this.mnuArqAdmOperCartao_Click);
            // 
            // mnuMotSuspensao
            // 
            this.mnuMotSuspensao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuMotSuspensao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuMotSuspensao.ForeColor = System.Drawing.Color.White;
            this.mnuMotSuspensao.Name = "mnuMotSuspensao";
            this.mnuMotSuspensao.Size = new System.Drawing.Size(331, 28);
            this.mnuMotSuspensao.Text = "Motivo de Bloqueio/Suspensão";
            this.mnuMotSuspensao.UseBackgroundImageAnimation = false;
            this.mnuMotSuspensao.Click += new System.EventHandler(this.mnuMotSuspensao_Click);
            // 
            // mnuCargo
            // 
            this.mnuCargo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCargo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCargo.ForeColor = System.Drawing.Color.White;
            this.mnuCargo.Name = "mnuCargo";
            this.mnuCargo.Size = new System.Drawing.Size(331, 28);
            this.mnuCargo.Text = "Cargo";
            this.mnuCargo.UseBackgroundImageAnimation = false;
            this.mnuCargo.Click += new System.EventHandler(this.mnuCargo_Click);
            // 
            // mnuArqTelem
            // 
            this.mnuArqTelem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqTelem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArqTmkRespAlu,
            this.mnuArqTmkRespVis,
            this.mnuLogFuncTransfCarteira,
            this.toolStripMenuSeparatorCmp11,
            this.mnuArqTmkScript});
            this.mnuArqTelem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqTelem.ForeColor = System.Drawing.Color.White;
            this.mnuArqTelem.Name = "mnuArqTelem";
            this.mnuArqTelem.Size = new System.Drawing.Size(218, 28);
            this.mnuArqTelem.Text = "Comercial";
            this.mnuArqTelem.UseBackgroundImageAnimation = false;
            // 
            // mnuArqTmkRespAlu
            // 
            this.mnuArqTmkRespAlu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqTmkRespAlu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqTmkRespAlu.ForeColor = System.Drawing.Color.White;
            this.mnuArqTmkRespAlu.Name = "mnuArqTmkRespAlu";
            this.mnuArqTmkRespAlu.Size = new System.Drawing.Size(344, 28);
            this.mnuArqTmkRespAlu.Text = "Resposta do Aluno";
            this.mnuArqTmkRespAlu.UseBackgroundImageAnimation = false;
            this.mnuArqTmkRespAlu.Click += new System.EventHandler(this.mnuArqTelemarkMotivContAlu_Click);
            // 
            // mnuArqTmkRespVis
            // 
            this.mnuArqTmkRespVis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqTmkRespVis.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqTmkRespVis.ForeColor = System.Drawing.Color.White;
            this.mnuArqTmkRespVis.Name = "mnuArqTmkRespVis";
            this.mnuArqTmkRespVis.Size = new System.Drawing.Size(344, 28);
            this.mnuArqTmkRespVis.Text = "Resposta do Visitante";
            this.mnuArqTmkRespVis.UseBackgroundImageAnimation = false;
            this.mnuArqTmkRespVis.Click += new System.EventHandler(this.mnuArqTelemarkMotivContVis_Click);
            // 
            // mnuLogFuncTransfCarteira
            // 
            this.mnuLogFuncTransfCarteira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuLogFuncTransfCarteira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuLogFuncTransfCarteira.ForeColor = System.Drawing.Color.White;
            this.mnuLogFuncTransfCarteira.Name = "mnuLogFuncTransfCarteira";
            this.mnuLogFuncTransfCarteira.Size = new System.Drawing.Size(344, 28);
            this.mnuLogFuncTransfCarteira.Text = "LOG de Transferência de Carteira";
            this.mnuLogFuncTransfCarteira.UseBackgroundImageAnimation = false;
            this.mnuLogFuncTransfCarteira.Click += new System.EventHandler(this.mnuLogFuncTransfCarteira_Click);
            // 
            // toolStripMenuSeparatorCmp11
            // 
            this.toolStripMenuSeparatorCmp11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp11.Name = "toolStripMenuSeparatorCmp11";
            this.toolStripMenuSeparatorCmp11.Size = new System.Drawing.Size(341, 6);
            // 
            // mnuArqTmkScript
            // 
            this.mnuArqTmkScript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqTmkScript.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqTmkScript.ForeColor = System.Drawing.Color.White;
            this.mnuArqTmkScript.Name = "mnuArqTmkScript";
            this.mnuArqTmkScript.Size = new System.Drawing.Size(344, 28);
            this.mnuArqTmkScript.Text = "Script para Contato";
            this.mnuArqTmkScript.UseBackgroundImageAnimation = false;
            this.mnuArqTmkScript.Click += new System.EventHandler(this.mnuArqTmkScript_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuParam.ForeColor = System.Drawing.Color.White;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Size = new System.Drawing.Size(218, 28);
            this.mnuParam.Text = "Parâmetros";
            this.mnuParam.Click += new System.EventHandler(this.mnuArqAdmParam_Click);
            // 
            // toolStripMenuSeparatorCmp17
            // 
            this.toolStripMenuSeparatorCmp17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp17.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp17.Name = "toolStripMenuSeparatorCmp17";
            this.toolStripMenuSeparatorCmp17.Size = new System.Drawing.Size(215, 6);
            // 
            // mnuFerramBancoDados
            // 
            this.mnuFerramBancoDados.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramBancoDados.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBancoBackup,
            this.mnuBancoJob,
            this.mnuBancoLimp,
            this.toolStripMenuSeparatorCmp9,
            this.mnuLog,
            this.mnuBancoPrompt});
            this.mnuFerramBancoDados.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramBancoDados.ForeColor = System.Drawing.Color.White;
            this.mnuFerramBancoDados.Name = "mnuFerramBancoDados";
            this.mnuFerramBancoDados.Size = new System.Drawing.Size(218, 28);
            this.mnuFerramBancoDados.Text = "Banco de Dados";
            this.mnuFerramBancoDados.UseBackgroundImageAnimation = false;
            // 
            // mnuBancoBackup
            // 
            this.mnuBancoBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuBancoBackup.ForeColor = System.Drawing.Color.White;
            this.mnuBancoBackup.Name = "mnuBancoBackup";
            this.mnuBancoBackup.Size = new System.Drawing.Size(262, 28);
            this.mnuBancoBackup.Text = "Backup";
            this.mnuBancoBackup.Click += new System.EventHandler(this.mnuFerramBackup_Click);
            // 
            // mnuBancoJob
            // 
            this.mnuBancoJob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuBancoJob.ForeColor = System.Drawing.Color.White;
            this.mnuBancoJob.Name = "mnuBancoJob";
            this.mnuBancoJob.Size = new System.Drawing.Size(262, 28);
            this.mnuBancoJob.Text = "Tarefas Automáticas";
            this.mnuBancoJob.Click += new System.EventHandler(this.mnuFerramJob_Click);
            // 
            // mnuBancoLimp
            // 
            this.mnuBancoLimp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuBancoLimp.ForeColor = System.Drawing.Color.White;
            this.mnuBancoLimp.Name = "mnuBancoLimp";
            this.mnuBancoLimp.Size = new System.Drawing.Size(262, 28);
            this.mnuBancoLimp.Text = "Limpeza e Otimização";
            this.mnuBancoLimp.Click += new System.EventHandler(this.mnuFerramVerify_Click);
            // 
            // toolStripMenuSeparatorCmp9
            // 
            this.toolStripMenuSeparatorCmp9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp9.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp9.Name = "toolStripMenuSeparatorCmp9";
            this.toolStripMenuSeparatorCmp9.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuLog
            // 
            this.mnuLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuLog.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuLog.ForeColor = System.Drawing.Color.White;
            this.mnuLog.Name = "mnuLog";
            this.mnuLog.Size = new System.Drawing.Size(262, 28);
            this.mnuLog.Text = "LOG de Sistema";
            this.mnuLog.UseBackgroundImageAnimation = false;
            this.mnuLog.Click += new System.EventHandler(this.mnuLog_Click);
            // 
            // mnuBancoPrompt
            // 
            this.mnuBancoPrompt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuBancoPrompt.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuBancoPrompt.ForeColor = System.Drawing.Color.White;
            this.mnuBancoPrompt.Name = "mnuBancoPrompt";
            this.mnuBancoPrompt.Size = new System.Drawing.Size(262, 28);
            this.mnuBancoPrompt.Text = "Prompt de Comando";
            this.mnuBancoPrompt.UseBackgroundImageAnimation = false;
            this.mnuBancoPrompt.Click += new System.EventHandler(this.mnuBancoPrompt_Click);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFerramEnvAreaTrab,
            this.mnuFerramRedutorLink,
            this.mnuFerramTesteEmail,
            this.mnuInstalRest,
            this.mnuFerramAtual,
            this.toolStripMenuSeparatorCmp15,
            this.mnuFerramLicenca});
            this.mnuFerramentas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramentas.ForeColor = System.Drawing.Color.White;
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(218, 28);
            this.mnuFerramentas.Text = "Ferramentas";
            this.mnuFerramentas.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramEnvAreaTrab
            // 
            this.mnuFerramEnvAreaTrab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramEnvAreaTrab.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFerramAtalhoAcesso,
            this.mnuFerramAtalhoAcademia,
            this.mnuFerramAtalhoFinanceiro,
            this.mnuFerramAtalhoTotem,
            this.mnuFerramAtalhoTreino});
            this.mnuFerramEnvAreaTrab.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramEnvAreaTrab.ForeColor = System.Drawing.Color.White;
            this.mnuFerramEnvAreaTrab.Name = "mnuFerramEnvAreaTrab";
            this.mnuFerramEnvAreaTrab.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramEnvAreaTrab.Text = "Enviar para a Área de Trabalho";
            this.mnuFerramEnvAreaTrab.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramAtalhoAcesso
            // 
            this.mnuFerramAtalhoAcesso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtalhoAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcesso.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoAcesso.Name = "mnuFerramAtalhoAcesso";
            this.mnuFerramAtalhoAcesso.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoAcesso.Text = "Acesso";
            this.mnuFerramAtalhoAcesso.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcesso.Click += new System.EventHandler(this.mnuFerramAtalhoAcesso_Click);
            // 
            // mnuFerramAtalhoAcademia
            // 
            this.mnuFerramAtalhoAcademia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtalhoAcademia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcademia.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoAcademia.Name = "mnuFerramAtalhoAcademia";
            this.mnuFerramAtalhoAcademia.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoAcademia.Text = "Academia";
            this.mnuFerramAtalhoAcademia.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcademia.Click += new System.EventHandler(this.mnuFerramAtalhoAcademia_Click);
            // 
            // mnuFerramAtalhoFinanceiro
            // 
            this.mnuFerramAtalhoFinanceiro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtalhoFinanceiro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoFinanceiro.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoFinanceiro.Name = "mnuFerramAtalhoFinanceiro";
            this.mnuFerramAtalhoFinanceiro.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoFinanceiro.Text = "Finanças";
            this.mnuFerramAtalhoFinanceiro.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoFinanceiro.Click += new System.EventHandler(this.mnuFerramAtalhoFinanceiro_Click);
            // 
            // mnuFerramAtalhoTotem
            // 
            this.mnuFerramAtalhoTotem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtalhoTotem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTotem.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoTotem.Name = "mnuFerramAtalhoTotem";
            this.mnuFerramAtalhoTotem.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoTotem.Text = "Totem";
            this.mnuFerramAtalhoTotem.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTotem.Click += new System.EventHandler(this.mnuFerramAtalhoTotem_Click);
            // 
            // mnuFerramAtalhoTreino
            // 
            this.mnuFerramAtalhoTreino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtalhoTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTreino.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoTreino.Name = "mnuFerramAtalhoTreino";
            this.mnuFerramAtalhoTreino.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoTreino.Text = "Treino";
            this.mnuFerramAtalhoTreino.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTreino.Click += new System.EventHandler(this.mnuFerramAtalhoTreino_Click);
            // 
            // mnuFerramRedutorLink
            // 
            this.mnuFerramRedutorLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramRedutorLink.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramRedutorLink.ForeColor = System.Drawing.Color.White;
            this.mnuFerramRedutorLink.Name = "mnuFerramRedutorLink";
            this.mnuFerramRedutorLink.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramRedutorLink.Text = "Redutor de Link";
            this.mnuFerramRedutorLink.UseBackgroundImageAnimation = false;
            this.mnuFerramRedutorLink.Click += new System.EventHandler(this.mnuFerramRedutorLink_Click);
            // 
            // mnuFerramTesteEmail
            // 
            this.mnuFerramTesteEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramTesteEmail.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramTesteEmail.ForeColor = System.Drawing.Color.White;
            this.mnuFerramTesteEmail.Name = "mnuFerramTesteEmail";
            this.mnuFerramTesteEmail.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramTesteEmail.Text = "Testar E-Mail";
            this.mnuFerramTesteEmail.UseBackgroundImageAnimation = false;
            this.mnuFerramTesteEmail.Click += new System.EventHandler(this.mnuFerramTesteEmail_Click);
            // 
            // mnuInstalRest
            // 
            this.mnuInstalRest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuInstalRest.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuInstalRest.ForeColor = System.Drawing.Color.White;
            this.mnuInstalRest.Name = "mnuInstalRest";
            this.mnuInstalRest.Size = new System.Drawing.Size(328, 28);
            this.mnuInstalRest.Text = "Restrições de Uso";
            this.mnuInstalRest.UseBackgroundImageAnimation = false;
            this.mnuInstalRest.Click += new System.EventHandler(this.mnuArqAdmPermRest_Click);
            // 
            // mnuFerramAtual
            // 
            this.mnuFerramAtual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramAtual.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtual.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtual.Name = "mnuFerramAtual";
            this.mnuFerramAtual.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramAtual.Text = "Atualização";
            this.mnuFerramAtual.UseBackgroundImageAnimation = false;
            this.mnuFerramAtual.Click += new System.EventHandler(this.mnuFerramAtual_Click);
            // 
            // toolStripMenuSeparatorCmp15
            // 
            this.toolStripMenuSeparatorCmp15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp15.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp15.Name = "toolStripMenuSeparatorCmp15";
            this.toolStripMenuSeparatorCmp15.Size = new System.Drawing.Size(325, 6);
            // 
            // mnuFerramLicenca
            // 
            this.mnuFerramLicenca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramLicenca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramLicenca.ForeColor = System.Drawing.Color.White;
            this.mnuFerramLicenca.Name = "mnuFerramLicenca";
            this.mnuFerramLicenca.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramLicenca.Text = "Licença";
            this.mnuFerramLicenca.UseBackgroundImageAnimation = false;
            this.mnuFerramLicenca.Click += new System.EventHandler(this.mnuFerramLicenca_Click);
            // 
            // mnuAjuda
            // 
            this.mnuAjuda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjudaBase,
            this.mnuAjudaContactarSuporte,
            this.toolStripMenuSeparatorCmp2,
            this.mnuAjudaSobre});
            this.mnuAjuda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjuda.ForeColor = System.Drawing.Color.White;
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new System.Drawing.Size(68, 24);
            this.mnuAjuda.Text = "Ajuda";
            this.mnuAjuda.UseBackgroundImageAnimation = false;
            // 
            // mnuAjudaBase
            // 
            this.mnuAjudaBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAjudaBase.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaBase.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaBase.Name = "mnuAjudaBase";
            this.mnuAjudaBase.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaBase.Text = "Base de Conhecimento";
            this.mnuAjudaBase.UseBackgroundImageAnimation = false;
            this.mnuAjudaBase.Click += new System.EventHandler(this.mnuAjudaBase_Click);
            // 
            // mnuAjudaContactarSuporte
            // 
            this.mnuAjudaContactarSuporte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAjudaContactarSuporte.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaContactarSuporte.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaContactarSuporte.Name = "mnuAjudaContactarSuporte";
            this.mnuAjudaContactarSuporte.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaContactarSuporte.Text = "Suporte Técnico";
            this.mnuAjudaContactarSuporte.UseBackgroundImageAnimation = false;
            this.mnuAjudaContactarSuporte.Click += new System.EventHandler(this.mnuAjudaContactarSuporte_Click);
            // 
            // toolStripMenuSeparatorCmp2
            // 
            this.toolStripMenuSeparatorCmp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp2.Name = "toolStripMenuSeparatorCmp2";
            this.toolStripMenuSeparatorCmp2.Size = new System.Drawing.Size(267, 6);
            // 
            // mnuAjudaSobre
            // 
            this.mnuAjudaSobre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAjudaSobre.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaSobre.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaSobre.Name = "mnuAjudaSobre";
            this.mnuAjudaSobre.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaSobre.Text = "Sobre";
            this.mnuAjudaSobre.UseBackgroundImageAnimation = false;
            this.mnuAjudaSobre.Click += new System.EventHandler(this.mnuAjudaSobre_Click);
            // 
            // txtMenuPesquisa
            // 
            this.txtMenuPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuPesquisa.AutoSizeFont = false;
            this.txtMenuPesquisa.BackColor = System.Drawing.Color.White;
            this.txtMenuPesquisa.BoundText = "";
            this.txtMenuPesquisa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMenuPesquisa.ForeColor = System.Drawing.Color.Black;
            this.txtMenuPesquisa.IsEnterIgnoreTab = false;
            this.txtMenuPesquisa.Location = new System.Drawing.Point(931, 2);
            this.txtMenuPesquisa.Name = "txtMenuPesquisa";
            this.txtMenuPesquisa.Size = new System.Drawing.Size(124, 30);
            this.txtMenuPesquisa.TabIndex = 1;
            this.txtMenuPesquisa.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtMenuPesquisa.TextFormat = null;
            this.ttpHome.SetToolTip(this.txtMenuPesquisa, "Procurar janelas do sistema");
            // 
            // ttpHome
            // 
            this.ttpHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ttpHome.ForeColor = System.Drawing.Color.Black;
            // 
            // mnuGympayCieloPortal
            // 
            this.mnuGympayCieloPortal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayCieloPortal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCieloPortal.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCieloPortal.Name = "mnuGympayCieloPortal";
            this.mnuGympayCieloPortal.Size = new System.Drawing.Size(354, 28);
            this.mnuGympayCieloPortal.Text = "Portal do Estabelecimento";
            this.mnuGympayCieloPortal.UseBackgroundImageAnimation = false;
            this.mnuGympayCieloPortal.Click += new System.EventHandler(this.mnuGympayCieloPortal_Click);
            // 
            // mnuGympayCieloCadastro
            // 
            this.mnuGympayCieloCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGympayCieloCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCieloCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCieloCadastro.Name = "mnuGympayCieloCadastro";
            this.mnuGympayCieloCadastro.Size = new System.Drawing.Size(354, 28);
            this.mnuGympayCieloCadastro.Text = "Credencie-se com taxas exclusivas";
            this.mnuGympayCieloCadastro.UseBackgroundImageAnimation = false;
            this.mnuGympayCieloCadastro.Click += new System.EventHandler(this.mnuGympayCieloCadastro_Click);
            // 
            // AcademiaMdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1100, 500);
            this.Controls.Add(this.splHomeTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Icon;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuJanela;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1100, 500);
            this.Name = "AcademiaMdi";
            this.Padding = new System.Windows.Forms.Padding(1, 112, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeMdi_FormClosing);
            this.Load += new System.EventHandler(this.HomeMdi_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseUp);
            this.Resize += new System.EventHandler(this.HomeMdi_Resize);
            this.splHomeTop.Panel1.ResumeLayout(false);
            this.splHomeTop.Panel1.PerformLayout();
            this.splHomeTop.Panel2.ResumeLayout(false);
            this.splHomeTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).EndInit();
            this.splHomeTop.ResumeLayout(false);
            this.pnlBusca.ResumeLayout(false);
            this.pnlBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOcupacao)).EndInit();
            this.pnlEmpresa.ResumeLayout(false);
            this.pnlEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).EndInit();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.ResumeLayout(false);

        }
    }
    #endregion
}
