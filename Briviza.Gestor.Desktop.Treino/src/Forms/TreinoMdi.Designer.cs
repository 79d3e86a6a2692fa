using Briviza.Gestor.Desktop.Treino.Properties;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;
using System.ComponentModel;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    public partial class TreinoMdi : BaseMdi
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreinoMdi));
            this.splHomeTop = new System.Windows.Forms.SplitContainer();
            this.lblVersao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFuncionarioPerfil = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picOcupacao = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblOcupacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlEmpresa = new Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.imgMudarEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblFuncionario = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.imgAvatar = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pnlBusca = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblBuscaDica = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtBusca = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            this.picBusca = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.imgLogoEmp = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnMinimizarJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnMaximizarJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnFecharJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.pnlFormTitle = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscAlerta = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.mnuJanela = new Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp();
            this.mnuProfessor = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuProfessorCarteira = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuProfEstagioAluno = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuProfessorAgenda = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp8 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAgendaCalendarioAgend = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCalendarioAtiv = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAgendaCalendarioProgAcomp = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuProfessorAcoes = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuCarteiraAcoTransfProf = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp3 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuProfessorRelatorio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAval = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAvalCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAvalAgenda = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp4 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAvalRelatorio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAula = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAulaCad = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAulaAgenda = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAulaReg = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAulaAudienciaReg = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAulaAudienciaHis = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp1 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAulaRel = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemarketing = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemAtend = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTelemTarefas = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasContacAus = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasConfAgend = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasConfProgAcomp = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp10 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuTelemRelat = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencial = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencialDashboard = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp9 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGerencialRelatorio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp2 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymSide = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymSideAtendimento = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymSideCalendario = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp9 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymSideProgAcomp = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymSideProgAcompDisp = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp5 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.toolStripMenuItemCmp10 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtime = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimePortal = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimeSite = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp1 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuMensagem = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivo = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqAdmin = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAdminFunc = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAdminPers = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAdmUnidade = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp11 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuLogFunc = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoExe = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoFic = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoRot = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuConfigTelem = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuConfigTelemResposta = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoAvaliacao = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoAvaliacaoLayout = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivoAvaliacaoLayoutBio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuParam = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp6 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramentas = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramEnvAreaTrab = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcesso = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcademia = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoFinanceiro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTotem = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTreino = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtual = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp7 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramLicenca = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjuda = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaBase = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaContactarSuporte = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp2 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAjudaSobre = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.txtMenuPesquisa = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.ttpHome = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).BeginInit();
            this.splHomeTop.Panel1.SuspendLayout();
            this.splHomeTop.Panel2.SuspendLayout();
            this.splHomeTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOcupacao)).BeginInit();
            this.pnlEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).BeginInit();
            this.pnlBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).BeginInit();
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
            this.splHomeTop.Panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.splHomeTop.Panel1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Header;
            this.splHomeTop.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splHomeTop.Panel1.Controls.Add(this.lblVersao);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionarioPerfil);
            this.splHomeTop.Panel1.Controls.Add(this.picOcupacao);
            this.splHomeTop.Panel1.Controls.Add(this.lblOcupacao);
            this.splHomeTop.Panel1.Controls.Add(this.pnlEmpresa);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionario);
            this.splHomeTop.Panel1.Controls.Add(this.imgAvatar);
            this.splHomeTop.Panel1.Controls.Add(this.pnlBusca);
            this.splHomeTop.Panel1.Controls.Add(this.imgLogoEmp);
            this.splHomeTop.Panel1.Controls.Add(this.btnMinimizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.btnMaximizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.btnFecharJanela);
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
            this.lblVersao.TabIndex = 48;
            this.lblVersao.Text = "LOCAL 0.0.0.0";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.lblFuncionarioPerfil.TabIndex = 43;
            this.lblFuncionarioPerfil.Text = "PERFIL";
            this.lblFuncionarioPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.picOcupacao.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Acesso;
            this.picOcupacao.IsChanged = false;
            this.picOcupacao.Location = new System.Drawing.Point(753, 54);
            this.picOcupacao.Name = "picOcupacao";
            this.picOcupacao.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.picOcupacao.Size = new System.Drawing.Size(21, 20);
            this.picOcupacao.TabIndex = 46;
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
            this.lblOcupacao.TabIndex = 45;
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
            this.pnlEmpresa.TabIndex = 47;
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
            this.imgMudarEmpresa.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.DescerOpcoes;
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
            this.lblFuncionario.TabIndex = 44;
            this.lblFuncionario.Text = "Bem vindo, Nome";
            this.lblFuncionario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // imgAvatar
            // 
            this.imgAvatar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAvatar.BackColor = System.Drawing.Color.Transparent;
            this.imgAvatar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgAvatar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgAvatar.ForeColor = System.Drawing.Color.White;
            this.imgAvatar.HashName = null;
            this.imgAvatar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Logotipo;
            this.imgAvatar.IsChanged = false;
            this.imgAvatar.Location = new System.Drawing.Point(781, 12);
            this.imgAvatar.Name = "imgAvatar";
            this.imgAvatar.Size = new System.Drawing.Size(55, 55);
            this.imgAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgAvatar.TabIndex = 15;
            this.imgAvatar.TabStop = false;
            // 
            // pnlBusca
            // 
            this.pnlBusca.BackColor = System.Drawing.Color.Transparent;
            this.pnlBusca.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.BarraPesquisa;
            this.pnlBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlBusca.Controls.Add(this.lblBuscaDica);
            this.pnlBusca.Controls.Add(this.txtBusca);
            this.pnlBusca.Controls.Add(this.picBusca);
            this.pnlBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlBusca.ForeColor = System.Drawing.Color.Black;
            this.pnlBusca.Location = new System.Drawing.Point(206, 21);
            this.pnlBusca.Name = "pnlBusca";
            this.pnlBusca.Size = new System.Drawing.Size(264, 39);
            this.pnlBusca.TabIndex = 42;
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
            this.lblBuscaDica.Size = new System.Drawing.Size(117, 19);
            this.lblBuscaDica.TabIndex = 41;
            this.lblBuscaDica.Text = "Buscar treino de...";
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
            this.txtBusca.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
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
            this.picBusca.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.LupaBarraPesquisa;
            this.picBusca.IsChanged = false;
            this.picBusca.Location = new System.Drawing.Point(-1, -1);
            this.picBusca.Name = "picBusca";
            this.picBusca.Size = new System.Drawing.Size(42, 40);
            this.picBusca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBusca.TabIndex = 37;
            this.picBusca.TabStop = false;
            this.picBusca.Click += new System.EventHandler(this.picBusca_Click);
            // 
            // imgLogoEmp
            // 
            this.imgLogoEmp.BackColor = System.Drawing.Color.Transparent;
            this.imgLogoEmp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgLogoEmp.ForeColor = System.Drawing.Color.Black;
            this.imgLogoEmp.HashName = null;
            this.imgLogoEmp.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.LogotipoTreino;
            this.imgLogoEmp.IsChanged = false;
            this.imgLogoEmp.Location = new System.Drawing.Point(7, 25);
            this.imgLogoEmp.Name = "imgLogoEmp";
            this.imgLogoEmp.Size = new System.Drawing.Size(151, 31);
            this.imgLogoEmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogoEmp.TabIndex = 38;
            this.imgLogoEmp.TabStop = false;
            // 
            // btnMinimizarJanela
            // 
            this.btnMinimizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinimizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMinimizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMinimizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMinimizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMinimizarJanela.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Minimizar;
            this.btnMinimizarJanela.Location = new System.Drawing.Point(1038, 7);
            this.btnMinimizarJanela.Name = "btnMinimizarJanela";
            this.btnMinimizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMinimizarJanela.TabIndex = 30;
            this.ttpHome.SetToolTip(this.btnMinimizarJanela, "Minimizar a janela");
            this.btnMinimizarJanela.UseVisualStyleBackColor = false;
            this.btnMinimizarJanela.Click += new System.EventHandler(this.btnMinimizeForm_Click);
            // 
            // btnMaximizarJanela
            // 
            this.btnMaximizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMaximizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMaximizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMaximizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMaximizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMaximizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMaximizarJanela.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Maximizar;
            this.btnMaximizarJanela.Location = new System.Drawing.Point(1054, 7);
            this.btnMaximizarJanela.Name = "btnMaximizarJanela";
            this.btnMaximizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMaximizarJanela.TabIndex = 29;
            this.ttpHome.SetToolTip(this.btnMaximizarJanela, "Restaurar a janela");
            this.btnMaximizarJanela.UseVisualStyleBackColor = false;
            this.btnMaximizarJanela.Click += new System.EventHandler(this.btnMaximizeForm_Click);
            // 
            // btnFecharJanela
            // 
            this.btnFecharJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFecharJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFecharJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFecharJanela.FlatAppearance.BorderSize = 0;
            this.btnFecharJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFecharJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFecharJanela.ForeColor = System.Drawing.Color.White;
            this.btnFecharJanela.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Fechar;
            this.btnFecharJanela.Location = new System.Drawing.Point(1071, 7);
            this.btnFecharJanela.Name = "btnFecharJanela";
            this.btnFecharJanela.Size = new System.Drawing.Size(15, 17);
            this.btnFecharJanela.TabIndex = 31;
            this.ttpHome.SetToolTip(this.btnFecharJanela, "Fechar a janela");
            this.btnFecharJanela.UseVisualStyleBackColor = false;
            this.btnFecharJanela.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(12)))), ((int)(((byte)(56)))));
            this.pnlFormTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.pnlFormTitle.ForeColor = System.Drawing.Color.White;
            this.pnlFormTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new System.Drawing.Size(1096, 20);
            this.pnlFormTitle.TabIndex = 28;
            this.pnlFormTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseDown);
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
            this.uscAlerta.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscAlerta.Location = new System.Drawing.Point(946, 2);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(164, 25);
            this.uscAlerta.TabIndex = 131;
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
            this.mnuProfessor,
            this.mnuAval,
            this.mnuAula,
            this.mnuTelemarketing,
            this.mnuGerencial,
            this.toolStripMenuItemCmp2,
            this.mnuGymSide,
            this.mnuGymtime,
            this.toolStripMenuItemCmp1,
            this.mnuMensagem,
            this.mnuArquivo,
            this.mnuAjuda});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.Size = new System.Drawing.Size(1096, 28);
            this.mnuJanela.TabIndex = 0;
            // 
            // mnuProfessor
            // 
            this.mnuProfessor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfessor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuProfessorCarteira,
            this.mnuProfEstagioAluno,
            this.mnuProfessorAgenda,
            this.mnuProfessorAcoes,
            this.toolStripMenuSeparatorCmp3,
            this.mnuProfessorRelatorio});
            this.mnuProfessor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfessor.ForeColor = System.Drawing.Color.White;
            this.mnuProfessor.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Pasta;
            this.mnuProfessor.Name = "mnuProfessor";
            this.mnuProfessor.Size = new System.Drawing.Size(114, 24);
            this.mnuProfessor.Text = "Professor";
            this.mnuProfessor.UseBackgroundImageAnimation = false;
            // 
            // mnuProfessorCarteira
            // 
            this.mnuProfessorCarteira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfessorCarteira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfessorCarteira.ForeColor = System.Drawing.Color.White;
            this.mnuProfessorCarteira.Name = "mnuProfessorCarteira";
            this.mnuProfessorCarteira.Size = new System.Drawing.Size(224, 28);
            this.mnuProfessorCarteira.Text = "Carteira";
            this.mnuProfessorCarteira.UseBackgroundImageAnimation = false;
            this.mnuProfessorCarteira.Click += new System.EventHandler(this.mnuCarteiraPrf_Click);
            // 
            // mnuProfEstagioAluno
            // 
            this.mnuProfEstagioAluno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfEstagioAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfEstagioAluno.ForeColor = System.Drawing.Color.White;
            this.mnuProfEstagioAluno.Name = "mnuProfEstagioAluno";
            this.mnuProfEstagioAluno.Size = new System.Drawing.Size(224, 28);
            this.mnuProfEstagioAluno.Text = "Estágio do Aluno";
            this.mnuProfEstagioAluno.UseBackgroundImageAnimation = false;
            this.mnuProfEstagioAluno.Click += new System.EventHandler(this.mnuProfEstagioAluno_Click);
            // 
            // mnuProfessorAgenda
            // 
            this.mnuProfessorAgenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfessorAgenda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAgendaCadastro,
            this.toolStripMenuSeparatorCmp8,
            this.mnuAgendaCalendarioAgend,
            this.mnuAgendaCalendarioAtiv,
            this.mnuAgendaCalendarioProgAcomp});
            this.mnuProfessorAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfessorAgenda.ForeColor = System.Drawing.Color.White;
            this.mnuProfessorAgenda.Name = "mnuProfessorAgenda";
            this.mnuProfessorAgenda.Size = new System.Drawing.Size(224, 28);
            this.mnuProfessorAgenda.Text = "Agenda";
            this.mnuProfessorAgenda.UseBackgroundImageAnimation = false;
            // 
            // mnuAgendaCadastro
            // 
            this.mnuAgendaCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCadastro.Name = "mnuAgendaCadastro";
            this.mnuAgendaCadastro.Size = new System.Drawing.Size(276, 28);
            this.mnuAgendaCadastro.Text = "Cadastro";
            this.mnuAgendaCadastro.UseBackgroundImageAnimation = false;
            this.mnuAgendaCadastro.Click += new System.EventHandler(this.mnuAgendaCadastro_Click);
            // 
            // toolStripMenuSeparatorCmp8
            // 
            this.toolStripMenuSeparatorCmp8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp8.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp8.Name = "toolStripMenuSeparatorCmp8";
            this.toolStripMenuSeparatorCmp8.Size = new System.Drawing.Size(273, 6);
            // 
            // mnuAgendaCalendarioAgend
            // 
            this.mnuAgendaCalendarioAgend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAgendaCalendarioAgend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAgendaCalendarioAgend.ForeColor = System.Drawing.Color.White;
            this.mnuAgendaCalendarioAgend.Name = "mnuAgendaCalendarioAgend";
            this.mnuAgendaCalendarioAgend.Size = new System.Drawing.Size(276, 28);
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
            this.mnuAgendaCalendarioAtiv.Size = new System.Drawing.Size(276, 28);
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
            this.mnuAgendaCalendarioProgAcomp.Size = new System.Drawing.Size(276, 28);
            this.mnuAgendaCalendarioProgAcomp.Text = "Calendário do GymSide";
            this.mnuAgendaCalendarioProgAcomp.UseBackgroundImageAnimation = false;
            this.mnuAgendaCalendarioProgAcomp.Click += new System.EventHandler(this.mnuAgendaCalendarioProgAcomp_Click);
            // 
            // mnuProfessorAcoes
            // 
            this.mnuProfessorAcoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfessorAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCarteiraAcoTransfProf});
            this.mnuProfessorAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfessorAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuProfessorAcoes.Name = "mnuProfessorAcoes";
            this.mnuProfessorAcoes.Size = new System.Drawing.Size(224, 28);
            this.mnuProfessorAcoes.Text = "Ações";
            this.mnuProfessorAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuCarteiraAcoTransfProf
            // 
            this.mnuCarteiraAcoTransfProf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuCarteiraAcoTransfProf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuCarteiraAcoTransfProf.ForeColor = System.Drawing.Color.White;
            this.mnuCarteiraAcoTransfProf.Name = "mnuCarteiraAcoTransfProf";
            this.mnuCarteiraAcoTransfProf.Size = new System.Drawing.Size(283, 28);
            this.mnuCarteiraAcoTransfProf.Text = "Transferência de Carteira";
            this.mnuCarteiraAcoTransfProf.UseBackgroundImageAnimation = false;
            this.mnuCarteiraAcoTransfProf.Click += new System.EventHandler(this.mnuCarteiraAcoTransfProf_Click);
            // 
            // toolStripMenuSeparatorCmp3
            // 
            this.toolStripMenuSeparatorCmp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp3.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp3.Name = "toolStripMenuSeparatorCmp3";
            this.toolStripMenuSeparatorCmp3.Size = new System.Drawing.Size(221, 6);
            // 
            // mnuProfessorRelatorio
            // 
            this.mnuProfessorRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuProfessorRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuProfessorRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuProfessorRelatorio.Name = "mnuProfessorRelatorio";
            this.mnuProfessorRelatorio.Size = new System.Drawing.Size(224, 28);
            this.mnuProfessorRelatorio.Text = "Relatório";
            this.mnuProfessorRelatorio.UseBackgroundImageAnimation = false;
            this.mnuProfessorRelatorio.Click += new System.EventHandler(this.mnuCarteiraRel_Click);
            // 
            // mnuAval
            // 
            this.mnuAval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAval.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAvalCadastro,
            this.mnuAvalAgenda,
            this.toolStripMenuSeparatorCmp4,
            this.mnuAvalRelatorio});
            this.mnuAval.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAval.ForeColor = System.Drawing.Color.White;
            this.mnuAval.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Avaliacao;
            this.mnuAval.Name = "mnuAval";
            this.mnuAval.Size = new System.Drawing.Size(116, 24);
            this.mnuAval.Text = "Avaliação";
            this.mnuAval.UseBackgroundImageAnimation = false;
            // 
            // mnuAvalCadastro
            // 
            this.mnuAvalCadastro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAvalCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAvalCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuAvalCadastro.Name = "mnuAvalCadastro";
            this.mnuAvalCadastro.Size = new System.Drawing.Size(162, 28);
            this.mnuAvalCadastro.Text = "Cadastro";
            this.mnuAvalCadastro.UseBackgroundImageAnimation = false;
            this.mnuAvalCadastro.Click += new System.EventHandler(this.mnuAvalCadastro_Click);
            // 
            // mnuAvalAgenda
            // 
            this.mnuAvalAgenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAvalAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAvalAgenda.ForeColor = System.Drawing.Color.White;
            this.mnuAvalAgenda.Name = "mnuAvalAgenda";
            this.mnuAvalAgenda.Size = new System.Drawing.Size(162, 28);
            this.mnuAvalAgenda.Text = "Agenda";
            this.mnuAvalAgenda.UseBackgroundImageAnimation = false;
            this.mnuAvalAgenda.Click += new System.EventHandler(this.mnuAvalAgenda_Click);
            // 
            // toolStripMenuSeparatorCmp4
            // 
            this.toolStripMenuSeparatorCmp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp4.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp4.Name = "toolStripMenuSeparatorCmp4";
            this.toolStripMenuSeparatorCmp4.Size = new System.Drawing.Size(159, 6);
            // 
            // mnuAvalRelatorio
            // 
            this.mnuAvalRelatorio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAvalRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAvalRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuAvalRelatorio.Name = "mnuAvalRelatorio";
            this.mnuAvalRelatorio.Size = new System.Drawing.Size(162, 28);
            this.mnuAvalRelatorio.Text = "Relatório";
            this.mnuAvalRelatorio.UseBackgroundImageAnimation = false;
            this.mnuAvalRelatorio.Click += new System.EventHandler(this.mnuAvalRelatorio_Click);
            // 
            // mnuAula
            // 
            this.mnuAula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAula.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAulaCad,
            this.mnuAulaAgenda,
            this.mnuAulaReg,
            this.toolStripMenuSeparatorCmp1,
            this.mnuAulaRel});
            this.mnuAula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAula.ForeColor = System.Drawing.Color.White;
            this.mnuAula.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Ginastica;
            this.mnuAula.Name = "mnuAula";
            this.mnuAula.Size = new System.Drawing.Size(115, 24);
            this.mnuAula.Text = "Atividade";
            this.mnuAula.UseBackgroundImageAnimation = false;
            // 
            // mnuAulaCad
            // 
            this.mnuAulaCad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaCad.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaCad.ForeColor = System.Drawing.Color.White;
            this.mnuAulaCad.Name = "mnuAulaCad";
            this.mnuAulaCad.Size = new System.Drawing.Size(186, 28);
            this.mnuAulaCad.Text = "Cadastro";
            this.mnuAulaCad.UseBackgroundImageAnimation = false;
            this.mnuAulaCad.Click += new System.EventHandler(this.mnuAulaCad_Click);
            // 
            // mnuAulaAgenda
            // 
            this.mnuAulaAgenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaAgenda.ForeColor = System.Drawing.Color.White;
            this.mnuAulaAgenda.Name = "mnuAulaAgenda";
            this.mnuAulaAgenda.Size = new System.Drawing.Size(186, 28);
            this.mnuAulaAgenda.Text = "Agenda";
            this.mnuAulaAgenda.UseBackgroundImageAnimation = false;
            this.mnuAulaAgenda.Click += new System.EventHandler(this.mnuAulaAgenda_Click);
            // 
            // mnuAulaReg
            // 
            this.mnuAulaReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaReg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAulaAudienciaReg,
            this.mnuAulaAudienciaHis});
            this.mnuAulaReg.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaReg.ForeColor = System.Drawing.Color.White;
            this.mnuAulaReg.Name = "mnuAulaReg";
            this.mnuAulaReg.Size = new System.Drawing.Size(186, 28);
            this.mnuAulaReg.Text = "Participação";
            this.mnuAulaReg.UseBackgroundImageAnimation = false;
            // 
            // mnuAulaAudienciaReg
            // 
            this.mnuAulaAudienciaReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaAudienciaReg.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaAudienciaReg.ForeColor = System.Drawing.Color.White;
            this.mnuAulaAudienciaReg.Name = "mnuAulaAudienciaReg";
            this.mnuAulaAudienciaReg.Size = new System.Drawing.Size(161, 28);
            this.mnuAulaAudienciaReg.Text = "Registro";
            this.mnuAulaAudienciaReg.UseBackgroundImageAnimation = false;
            this.mnuAulaAudienciaReg.Click += new System.EventHandler(this.mnuAulaAudienciaReg_Click);
            // 
            // mnuAulaAudienciaHis
            // 
            this.mnuAulaAudienciaHis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaAudienciaHis.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaAudienciaHis.ForeColor = System.Drawing.Color.White;
            this.mnuAulaAudienciaHis.Name = "mnuAulaAudienciaHis";
            this.mnuAulaAudienciaHis.Size = new System.Drawing.Size(161, 28);
            this.mnuAulaAudienciaHis.Text = "Histórico";
            this.mnuAulaAudienciaHis.UseBackgroundImageAnimation = false;
            this.mnuAulaAudienciaHis.Click += new System.EventHandler(this.mnuAulaAudienciaHis_Click);
            // 
            // toolStripMenuSeparatorCmp1
            // 
            this.toolStripMenuSeparatorCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp1.Name = "toolStripMenuSeparatorCmp1";
            this.toolStripMenuSeparatorCmp1.Size = new System.Drawing.Size(183, 6);
            // 
            // mnuAulaRel
            // 
            this.mnuAulaRel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAulaRel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAulaRel.ForeColor = System.Drawing.Color.White;
            this.mnuAulaRel.Name = "mnuAulaRel";
            this.mnuAulaRel.Size = new System.Drawing.Size(186, 28);
            this.mnuAulaRel.Text = "Relatório";
            this.mnuAulaRel.UseBackgroundImageAnimation = false;
            this.mnuAulaRel.Click += new System.EventHandler(this.mnuAulaRel_Click);
            // 
            // mnuTelemarketing
            // 
            this.mnuTelemarketing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTelemarketing.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTelemAtend,
            this.mnuTelemTarefas,
            this.toolStripMenuSeparatorCmp10,
            this.mnuTelemRelat});
            this.mnuTelemarketing.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemarketing.ForeColor = System.Drawing.Color.White;
            this.mnuTelemarketing.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Foguete;
            this.mnuTelemarketing.Name = "mnuTelemarketing";
            this.mnuTelemarketing.Size = new System.Drawing.Size(120, 24);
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
            this.mnuTarefasContacAus,
            this.mnuTarefasConfAgend,
            this.mnuTarefasConfProgAcomp});
            this.mnuTelemTarefas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTelemTarefas.ForeColor = System.Drawing.Color.White;
            this.mnuTelemTarefas.Name = "mnuTelemTarefas";
            this.mnuTelemTarefas.Size = new System.Drawing.Size(272, 28);
            this.mnuTelemTarefas.Text = "Tarefas";
            this.mnuTelemTarefas.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefasContacAus
            // 
            this.mnuTarefasContacAus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasContacAus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasContacAus.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasContacAus.Name = "mnuTarefasContacAus";
            this.mnuTarefasContacAus.Size = new System.Drawing.Size(299, 28);
            this.mnuTarefasContacAus.Text = "Contactar os Ausentes";
            this.mnuTarefasContacAus.UseBackgroundImageAnimation = false;
            this.mnuTarefasContacAus.Click += new System.EventHandler(this.mnuTarefasContacAus_Click);
            // 
            // mnuTarefasConfAgend
            // 
            this.mnuTarefasConfAgend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasConfAgend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasConfAgend.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasConfAgend.Name = "mnuTarefasConfAgend";
            this.mnuTarefasConfAgend.Size = new System.Drawing.Size(299, 28);
            this.mnuTarefasConfAgend.Text = "Confirmar o Agendamento";
            this.mnuTarefasConfAgend.UseBackgroundImageAnimation = false;
            this.mnuTarefasConfAgend.Click += new System.EventHandler(this.mnuTarefasConfAgend_Click);
            // 
            // mnuTarefasConfProgAcomp
            // 
            this.mnuTarefasConfProgAcomp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuTarefasConfProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasConfProgAcomp.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasConfProgAcomp.Name = "mnuTarefasConfProgAcomp";
            this.mnuTarefasConfProgAcomp.Size = new System.Drawing.Size(299, 28);
            this.mnuTarefasConfProgAcomp.Text = "Confirmar o GymSide";
            this.mnuTarefasConfProgAcomp.UseBackgroundImageAnimation = false;
            this.mnuTarefasConfProgAcomp.Click += new System.EventHandler(this.mnuTarefasConfProgAcomp_Click);
            // 
            // toolStripMenuSeparatorCmp10
            // 
            this.toolStripMenuSeparatorCmp10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp10.Name = "toolStripMenuSeparatorCmp10";
            this.toolStripMenuSeparatorCmp10.Size = new System.Drawing.Size(269, 6);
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
            this.mnuGerencialDashboard,
            this.toolStripMenuSeparatorCmp9,
            this.mnuGerencialRelatorio});
            this.mnuGerencial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencial.ForeColor = System.Drawing.Color.White;
            this.mnuGerencial.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Dashboard;
            this.mnuGerencial.Name = "mnuGerencial";
            this.mnuGerencial.Size = new System.Drawing.Size(115, 24);
            this.mnuGerencial.Text = "Gerencial";
            this.mnuGerencial.UseBackgroundImageAnimation = false;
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
            this.mnuGerencialDashboard.Click += new System.EventHandler(this.mnuGerencialDashboard_Click);
            // 
            // toolStripMenuSeparatorCmp9
            // 
            this.toolStripMenuSeparatorCmp9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp9.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp9.Name = "toolStripMenuSeparatorCmp9";
            this.toolStripMenuSeparatorCmp9.Size = new System.Drawing.Size(174, 6);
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
            this.mnuGerencialRelatorio.Click += new System.EventHandler(this.mnuGerencialRelatorio_Click);
            // 
            // toolStripMenuItemCmp2
            // 
            this.toolStripMenuItemCmp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuItemCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp2.Name = "toolStripMenuItemCmp2";
            this.toolStripMenuItemCmp2.Size = new System.Drawing.Size(28, 24);
            this.toolStripMenuItemCmp2.Text = "|";
            this.toolStripMenuItemCmp2.UseBackgroundImageAnimation = false;
            // 
            // mnuGymSide
            // 
            this.mnuGymSide.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymSide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGymSideAtendimento,
            this.mnuGymSideCalendario,
            this.toolStripMenuItemCmp9,
            this.toolStripMenuSeparatorCmp5,
            this.toolStripMenuItemCmp10});
            this.mnuGymSide.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymSide.ForeColor = System.Drawing.Color.White;
            this.mnuGymSide.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.GymSide;
            this.mnuGymSide.Name = "mnuGymSide";
            this.mnuGymSide.Size = new System.Drawing.Size(111, 24);
            this.mnuGymSide.Text = "GymSide";
            this.mnuGymSide.UseBackgroundImageAnimation = false;
            // 
            // mnuGymSideAtendimento
            // 
            this.mnuGymSideAtendimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymSideAtendimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymSideAtendimento.ForeColor = System.Drawing.Color.White;
            this.mnuGymSideAtendimento.Name = "mnuGymSideAtendimento";
            this.mnuGymSideAtendimento.Size = new System.Drawing.Size(194, 28);
            this.mnuGymSideAtendimento.Text = "Atendimento";
            this.mnuGymSideAtendimento.UseBackgroundImageAnimation = false;
            this.mnuGymSideAtendimento.Click += new System.EventHandler(this.mnuGymSideAtendimento_Click);
            // 
            // mnuGymSideCalendario
            // 
            this.mnuGymSideCalendario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymSideCalendario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymSideCalendario.ForeColor = System.Drawing.Color.White;
            this.mnuGymSideCalendario.Name = "mnuGymSideCalendario";
            this.mnuGymSideCalendario.Size = new System.Drawing.Size(194, 28);
            this.mnuGymSideCalendario.Text = "Calendário";
            this.mnuGymSideCalendario.UseBackgroundImageAnimation = false;
            this.mnuGymSideCalendario.Click += new System.EventHandler(this.mnuGymSideCalendario_Click);
            // 
            // toolStripMenuItemCmp9
            // 
            this.toolStripMenuItemCmp9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuItemCmp9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGymSideProgAcomp,
            this.mnuGymSideProgAcompDisp});
            this.toolStripMenuItemCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp9.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp9.Name = "toolStripMenuItemCmp9";
            this.toolStripMenuItemCmp9.Size = new System.Drawing.Size(194, 28);
            this.toolStripMenuItemCmp9.Text = "Ações";
            this.toolStripMenuItemCmp9.UseBackgroundImageAnimation = false;
            // 
            // mnuGymSideProgAcomp
            // 
            this.mnuGymSideProgAcomp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymSideProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymSideProgAcomp.ForeColor = System.Drawing.Color.White;
            this.mnuGymSideProgAcomp.Name = "mnuGymSideProgAcomp";
            this.mnuGymSideProgAcomp.Size = new System.Drawing.Size(286, 28);
            this.mnuGymSideProgAcomp.Text = "Montagem do Programa";
            this.mnuGymSideProgAcomp.UseBackgroundImageAnimation = false;
            this.mnuGymSideProgAcomp.Click += new System.EventHandler(this.mnuGymSideProgAcomp_Click);
            // 
            // mnuGymSideProgAcompDisp
            // 
            this.mnuGymSideProgAcompDisp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymSideProgAcompDisp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymSideProgAcompDisp.ForeColor = System.Drawing.Color.White;
            this.mnuGymSideProgAcompDisp.Name = "mnuGymSideProgAcompDisp";
            this.mnuGymSideProgAcompDisp.Size = new System.Drawing.Size(286, 28);
            this.mnuGymSideProgAcompDisp.Text = "Grade da Disponibilidade";
            this.mnuGymSideProgAcompDisp.UseBackgroundImageAnimation = false;
            this.mnuGymSideProgAcompDisp.Click += new System.EventHandler(this.mnuGymSideProgAcompDisp_Click);
            // 
            // toolStripMenuSeparatorCmp5
            // 
            this.toolStripMenuSeparatorCmp5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp5.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp5.Name = "toolStripMenuSeparatorCmp5";
            this.toolStripMenuSeparatorCmp5.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItemCmp10
            // 
            this.toolStripMenuItemCmp10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuItemCmp10.Enabled = false;
            this.toolStripMenuItemCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp10.Name = "toolStripMenuItemCmp10";
            this.toolStripMenuItemCmp10.Size = new System.Drawing.Size(194, 28);
            this.toolStripMenuItemCmp10.Text = "Relatório";
            this.toolStripMenuItemCmp10.UseBackgroundImageAnimation = false;
            // 
            // mnuGymtime
            // 
            this.mnuGymtime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGymtime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGymtimePortal,
            this.mnuGymtimeSite});
            this.mnuGymtime.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtime.ForeColor = System.Drawing.Color.White;
            this.mnuGymtime.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Gymtime;
            this.mnuGymtime.Name = "mnuGymtime";
            this.mnuGymtime.Size = new System.Drawing.Size(146, 24);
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
            this.mnuGymtimePortal.Click += new System.EventHandler(this.mnuGymtimePortal_Click);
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
            this.mnuGymtimeSite.Click += new System.EventHandler(this.mnuGymtimeSite_Click);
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
            // mnuMensagem
            // 
            this.mnuMensagem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuMensagem.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.MensagemAmarela;
            this.mnuMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuMensagem.ForeColor = System.Drawing.Color.White;
            this.mnuMensagem.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.MensagemPadrao;
            this.mnuMensagem.Name = "mnuMensagem";
            this.mnuMensagem.Size = new System.Drawing.Size(128, 24);
            this.mnuMensagem.Text = "Mensagem";
            this.mnuMensagem.UseBackgroundImageAnimation = false;
            this.mnuMensagem.Click += new System.EventHandler(this.mnuMensagem_Click);
            // 
            // mnuArquivo
            // 
            this.mnuArquivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArqAdmin,
            this.mnuArquivoExe,
            this.mnuArquivoFic,
            this.mnuArquivoRot,
            this.mnuConfigTelem,
            this.mnuArquivoAvaliacao,
            this.mnuParam,
            this.toolStripMenuSeparatorCmp6,
            this.mnuFerramentas});
            this.mnuArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivo.ForeColor = System.Drawing.Color.White;
            this.mnuArquivo.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Arquivo;
            this.mnuArquivo.Name = "mnuArquivo";
            this.mnuArquivo.Size = new System.Drawing.Size(146, 24);
            this.mnuArquivo.Text = "Configuração";
            this.mnuArquivo.UseBackgroundImageAnimation = false;
            // 
            // mnuArqAdmin
            // 
            this.mnuArqAdmin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArqAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdminFunc,
            this.mnuAdminPers,
            this.mnuAdmUnidade,
            this.toolStripMenuSeparatorCmp11,
            this.mnuLogFunc});
            this.mnuArqAdmin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqAdmin.ForeColor = System.Drawing.Color.White;
            this.mnuArqAdmin.Name = "mnuArqAdmin";
            this.mnuArqAdmin.Size = new System.Drawing.Size(228, 28);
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
            this.mnuAdminFunc.Click += new System.EventHandler(this.mnuAdminFunc_Click);
            // 
            // mnuAdminPers
            // 
            this.mnuAdminPers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAdminPers.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAdminPers.ForeColor = System.Drawing.Color.White;
            this.mnuAdminPers.Name = "mnuAdminPers";
            this.mnuAdminPers.Size = new System.Drawing.Size(244, 28);
            this.mnuAdminPers.Text = "Personal";
            this.mnuAdminPers.UseBackgroundImageAnimation = false;
            this.mnuAdminPers.Click += new System.EventHandler(this.mnuAdminPers_Click);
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
            // toolStripMenuSeparatorCmp11
            // 
            this.toolStripMenuSeparatorCmp11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp11.Name = "toolStripMenuSeparatorCmp11";
            this.toolStripMenuSeparatorCmp11.Size = new System.Drawing.Size(241, 6);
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
            // mnuArquivoExe
            // 
            this.mnuArquivoExe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoExe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoExe.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoExe.Name = "mnuArquivoExe";
            this.mnuArquivoExe.Size = new System.Drawing.Size(228, 28);
            this.mnuArquivoExe.Text = "Exercício";
            this.mnuArquivoExe.UseBackgroundImageAnimation = false;
            this.mnuArquivoExe.Click += new System.EventHandler(this.mnuArquivoExe_Click);
            // 
            // mnuArquivoFic
            // 
            this.mnuArquivoFic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoFic.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoFic.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoFic.Name = "mnuArquivoFic";
            this.mnuArquivoFic.Size = new System.Drawing.Size(228, 28);
            this.mnuArquivoFic.Text = "Modelo de Treino";
            this.mnuArquivoFic.UseBackgroundImageAnimation = false;
            this.mnuArquivoFic.Click += new System.EventHandler(this.mnuArquivoFic_Click);
            // 
            // mnuArquivoRot
            // 
            this.mnuArquivoRot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoRot.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoRot.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoRot.Name = "mnuArquivoRot";
            this.mnuArquivoRot.Size = new System.Drawing.Size(228, 28);
            this.mnuArquivoRot.Text = "Rotina de Treino";
            this.mnuArquivoRot.UseBackgroundImageAnimation = false;
            this.mnuArquivoRot.Click += new System.EventHandler(this.mnuArquivoRot_Click);
            // 
            // mnuConfigTelem
            // 
            this.mnuConfigTelem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuConfigTelem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuConfigTelemResposta});
            this.mnuConfigTelem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuConfigTelem.ForeColor = System.Drawing.Color.White;
            this.mnuConfigTelem.Name = "mnuConfigTelem";
            this.mnuConfigTelem.Size = new System.Drawing.Size(228, 28);
            this.mnuConfigTelem.Text = "Comercial";
            this.mnuConfigTelem.UseBackgroundImageAnimation = false;
            // 
            // mnuConfigTelemResposta
            // 
            this.mnuConfigTelemResposta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuConfigTelemResposta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuConfigTelemResposta.ForeColor = System.Drawing.Color.White;
            this.mnuConfigTelemResposta.Name = "mnuConfigTelemResposta";
            this.mnuConfigTelemResposta.Size = new System.Drawing.Size(162, 28);
            this.mnuConfigTelemResposta.Text = "Resposta";
            this.mnuConfigTelemResposta.UseBackgroundImageAnimation = false;
            this.mnuConfigTelemResposta.Click += new System.EventHandler(this.mnuArquivoResp_Click);
            // 
            // mnuArquivoAvaliacao
            // 
            this.mnuArquivoAvaliacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoAvaliacao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArquivoAvaliacaoLayout,
            this.mnuArquivoAvaliacaoLayoutBio});
            this.mnuArquivoAvaliacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoAvaliacao.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoAvaliacao.Name = "mnuArquivoAvaliacao";
            this.mnuArquivoAvaliacao.Size = new System.Drawing.Size(228, 28);
            this.mnuArquivoAvaliacao.Text = "Avaliação";
            this.mnuArquivoAvaliacao.UseBackgroundImageAnimation = false;
            // 
            // mnuArquivoAvaliacaoLayout
            // 
            this.mnuArquivoAvaliacaoLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoAvaliacaoLayout.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoAvaliacaoLayout.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoAvaliacaoLayout.Name = "mnuArquivoAvaliacaoLayout";
            this.mnuArquivoAvaliacaoLayout.Size = new System.Drawing.Size(321, 28);
            this.mnuArquivoAvaliacaoLayout.Text = "Editar Layout (Tradicional)";
            this.mnuArquivoAvaliacaoLayout.UseBackgroundImageAnimation = false;
            this.mnuArquivoAvaliacaoLayout.Click += new System.EventHandler(this.mnuArquivoAvaliacaoLayout_Click);
            // 
            // mnuArquivoAvaliacaoLayoutBio
            // 
            this.mnuArquivoAvaliacaoLayoutBio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuArquivoAvaliacaoLayoutBio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivoAvaliacaoLayoutBio.ForeColor = System.Drawing.Color.White;
            this.mnuArquivoAvaliacaoLayoutBio.Name = "mnuArquivoAvaliacaoLayoutBio";
            this.mnuArquivoAvaliacaoLayoutBio.Size = new System.Drawing.Size(321, 28);
            this.mnuArquivoAvaliacaoLayoutBio.Text = "Editar Layout (Bioimpedância)";
            this.mnuArquivoAvaliacaoLayoutBio.UseBackgroundImageAnimation = false;
            this.mnuArquivoAvaliacaoLayoutBio.Click += new System.EventHandler(this.mnuArquivoAvaliacaoLayout_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuParam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuParam.ForeColor = System.Drawing.Color.White;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Size = new System.Drawing.Size(228, 28);
            this.mnuParam.Text = "Parâmetros";
            this.mnuParam.UseBackgroundImageAnimation = false;
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // toolStripMenuSeparatorCmp6
            // 
            this.toolStripMenuSeparatorCmp6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp6.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp6.Name = "toolStripMenuSeparatorCmp6";
            this.toolStripMenuSeparatorCmp6.Size = new System.Drawing.Size(225, 6);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFerramEnvAreaTrab,
            this.mnuFerramAtual,
            this.toolStripMenuSeparatorCmp7,
            this.mnuFerramLicenca});
            this.mnuFerramentas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramentas.ForeColor = System.Drawing.Color.White;
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(228, 28);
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
            // toolStripMenuSeparatorCmp7
            // 
            this.toolStripMenuSeparatorCmp7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.toolStripMenuSeparatorCmp7.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp7.Name = "toolStripMenuSeparatorCmp7";
            this.toolStripMenuSeparatorCmp7.Size = new System.Drawing.Size(325, 6);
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
            this.mnuAjuda.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Ajuda;
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new System.Drawing.Size(88, 24);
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
            this.txtMenuPesquisa.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtMenuPesquisa.TextFormat = null;
            this.ttpHome.SetToolTip(this.txtMenuPesquisa, "Procurar janelas do sistema");
            // 
            // ttpHome
            // 
            this.ttpHome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ttpHome.ForeColor = System.Drawing.Color.Black;
            // 
            // TreinoMdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1100, 500);
            this.Controls.Add(this.splHomeTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuJanela;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1100, 500);
            this.Name = "TreinoMdi";
            this.Padding = new System.Windows.Forms.Padding(1, 112, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeMdi_FormClosing);
            this.Load += new System.EventHandler(this.HomeMdi_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseUp);
            this.Resize += new System.EventHandler(this.TreinoMdi_Resize);
            this.splHomeTop.Panel1.ResumeLayout(false);
            this.splHomeTop.Panel1.PerformLayout();
            this.splHomeTop.Panel2.ResumeLayout(false);
            this.splHomeTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).EndInit();
            this.splHomeTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOcupacao)).EndInit();
            this.pnlEmpresa.ResumeLayout(false);
            this.pnlEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).EndInit();
            this.pnlBusca.ResumeLayout(false);
            this.pnlBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).EndInit();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
