/*
 * Handles the student list's menus and the state of the detail it shows. Each menu item runs
 * through Executar, so any exception from the selection checks or from building a window goes to
 * ExceptHandler and does not escape the click. AlunoSelecionado validates the selection, stores it
 * in ObjectSelectedList and returns the first selected student. AbrirEditor and AbrirTela then
 * show the window modally and, after it closes, set UltDetAlunoId back to -1 before calling
 * ExibirDetalheAluno. The send and print items call routines of this window directly.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Agenda;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Estado do detalhe exibido e ações dos menus da lista de alunos (Contratação, Acesso, Agenda,
    /// Recebimento, Histórico, Envio e Impressão): cada item abre a tela da ação para o aluno
    /// selecionado, ou emite/envia o comprovante pelas rotinas desta janela.
    /// </summary>
    public partial class AlunoFrm
    {
        /// <summary>
        /// -1 is the reset value: AbrirTela sets it back to -1 after every window it opens.
        /// </summary>
        private int UltDetAlunoId = -1;
        private int AlunoEmpresaId = -1;

        public AlunoFrm() : base(true)
        {
            InitializeComponent();
        }

        #region Abertura das telas

        /// <summary>
        /// The flag goes straight to ValidarSelecao. With several students selected, only
        /// ObjectSelectedList[0] is loaded and returned, but the whole list stays in
        /// ObjectSelectedList for editors.
        /// </summary>
        private AlunoPst AlunoSelecionado(bool UseValidarEmpresa = true)
        {
            ValidarSelecao(UseValidarEmpresa);
            // ObjectSelectedList must be set before AbrirTela runs, because AbrirTela hands it to
            // editors that have no records of their own.
            ObjectSelectedList = ObterSelecao("");
            return new AlunoPst(Convert.ToInt32(ObjectSelectedList[0]));
        }

        /// <summary>
        /// Abre a tela para o aluno selecionado e, ao fechar, recarrega o detalhe exibido. Com
        /// UseSelecao, um editor sem registros recebe os alunos selecionados como seus registros.
        /// </summary>
        private void AbrirTela(Form Janela, bool UseSelecao = true)
        {
            // An editor that already has records keeps them; a null list and an empty list both
            // count as none. The document and evaluation items pass UseSelecao false, so their
            // editor gets no copy.
            if (UseSelecao && Janela is BaseEditorFrm Editor && (Editor.ObjectSelectedList == null || Editor.ObjectSelectedList.Count == 0))
                Editor.ObjectSelectedList = ObjectSelectedList;
            // ShowDialog blocks until the window closes, so the detail refresh below runs only
            // afterwards.
            Janela.ShowDialog(this);
            UltDetAlunoId = -1;
            ExibirDetalheAluno();
        }

        /// <summary>
        /// AlunoSelecionado is called here only for its side effects: validation and filling
        /// ObjectSelectedList, which AbrirTela then copies into the editor. UseManterJanela is set
        /// to false on every editor opened this way.
        /// </summary>
        private void AbrirEditor(BaseEditorFrm Janela, FormActionTypeList Acao, bool UseValidarEmpresa = true)
        {
            AlunoSelecionado(UseValidarEmpresa);
            Janela.FormActionType = Acao;
            Janela.UseManterJanela = false;
            AbrirTela(Janela);
        }

        /// <summary>
        /// Exceptions from selection checks and window constructors are all passed to
        /// ExceptHandler, so no menu click lets one escape.
        /// </summary>
        private void Executar(Action Acao)
        {
            try { Acao(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        #endregion

        #region Contratação

        /// <summary>
        /// Matricular and Renovar open the same contract editor; the only difference is the action,
        /// INCLUIR or ALTERAR.
        /// </summary>
        private void mnuMatricular_Click(object sender, EventArgs e) { Executar(() => AbrirEditor(new ContratoEditorFrm(), FormActionTypeList.INCLUIR)); }
        private void mnuRenovar_Click(object sender, EventArgs e) { Executar(() => AbrirEditor(new ContratoEditorFrm(), FormActionTypeList.ALTERAR)); }
        private void mnuIncorporar_Click(object sender, EventArgs e) { Executar(() => AbrirEditor(new UnificacaoAlunoEditorFrm(), FormActionTypeList.ALTERAR)); }
        /// <summary>
        /// AlunoSelecionado runs while the object initializer is evaluated, before AbrirTela is
        /// called, so ObjectSelectedList is already current when AbrirTela receives the window.
        /// </summary>
        private void mnuCreditar_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoCreditoEditorFrm { AlunoEdit = AlunoSelecionado() })); }
        /// <summary>
        /// The identification edit and detail items pass false as the unit-check flag for
        /// ValidarSelecao.
        /// </summary>
        private void mnuAlterar_Click(object sender, EventArgs e) { Executar(() => AbrirEditor(new AlunoIdentificacaoEditorFrm(), FormActionTypeList.ALTERAR, false)); }
        private void mnuDetalhar_Click(object sender, EventArgs e) { Executar(() => AbrirEditor(new AlunoIdentificacaoEditorFrm(), FormActionTypeList.DETALHAR, false)); }
        /// <summary>
        /// Online purchase and token linking share TokenPlanoEditorFrm; INCLUIR or ALTERAR selects
        /// the mode.
        /// </summary>
        private void mnuCompraOnLine_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new TokenPlanoEditorFrm { AlunoEdit = AlunoSelecionado(), FormActionType = FormActionTypeList.INCLUIR })); }
        private void mnuVincularToken_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new TokenPlanoEditorFrm { AlunoEdit = AlunoSelecionado(), FormActionType = FormActionTypeList.ALTERAR })); }

        #endregion

        #region Acesso

        /// <summary>
        /// Blocking and suspension share one editor and are told apart by Tipo.
        /// </summary>
        private void mnuBloquear_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AcessoBloqueioEditorFrm { AlunoEdit = AlunoSelecionado(), Tipo = BloqueioTipoEnm.BLOQUEIO, FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })); }
        private void mnuSuspender_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AcessoBloqueioEditorFrm { AlunoEdit = AlunoSelecionado(), Tipo = BloqueioTipoEnm.SUSPENSAO, FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })); }
        private void mnuTransferirUnidade_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new TransferenciaUnidadeEditorFrm { AlunoEdit = AlunoSelecionado(), FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })); }
        private void mnuAdquirirClube_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new ClubeAcessoEditorFrm { AlunoEdit = AlunoSelecionado(), FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })); }
        /// <summary>
        /// Inspecionar receives the loaded student's Codigo, not the raw selection entry.
        /// </summary>
        private void mnuInspecionar_Click(object sender, EventArgs e) { Executar(() => Inspecionar(AlunoSelecionado(false).Codigo)); }

        #endregion

        #region Agenda

        /// <summary>
        /// No student is set on the window itself, so AlunoSelecionado runs first to fill
        /// ObjectSelectedList before AbrirTela opens it.
        /// </summary>
        private void mnuAgendAluno_Click(object sender, EventArgs e) { Executar(() => { AlunoSelecionado(false); AbrirTela(new AlunoAgendaFrm()); }); }
        /// <summary>
        /// The general calendar needs no selection and bypasses AbrirTela, so the student detail is
        /// not reloaded after it closes.
        /// </summary>
        private void mnuCalendarioGeral_Click(object sender, EventArgs e) { Executar(() => new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.AGENDA).ShowDialog(this)); }

        #endregion

        #region Recebimento

        private void mnuRecebVale_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoValeFrm { AlunoEdit = AlunoSelecionado() })); }
        private void mnuRecebCarnet_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoCobrancaEditorFrm { AlunoEdit = AlunoSelecionado(), Cobranca = CobrancaPlanoEnm.CARNET })); }
        private void mnuRecebRecorrente_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoCobrancaEditorFrm { AlunoEdit = AlunoSelecionado(), Cobranca = CobrancaPlanoEnm.RECORRENTE })); }
        /// <summary>
        /// The editor is built with true, which sets its UsaCaixa. It gets the student only through
        /// ObjectSelectedList, which its Carregar reads.
        /// </summary>
        private void mnuRecebDiversos_Click(object sender, EventArgs e) { Executar(() => { AlunoSelecionado(); AbrirTela(new AlunoRecebimentoEditorFrm(true)); }); }

        #endregion

        #region Histórico

        private void mnuHistAcesso_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoHistoricoOperacionalFrm { AlunoEdit = AlunoSelecionado(false) })); }
        private void mnuHistFinanc_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoHistoricoFinanceiroFrm { AlunoEdit = AlunoSelecionado(false) })); }
        private void mnuHistOperac_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoHistoricoOperacionalFrm { AlunoEdit = AlunoSelecionado(false) })); }
        /// <summary>
        /// The collection history reuses the operational history window with UseCobranca set.
        /// </summary>
        private void mnuHistCobranca_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoHistoricoOperacionalFrm { AlunoEdit = AlunoSelecionado(false), UseCobranca = true })); }
        private void mnuHistComunicacao_Click(object sender, EventArgs e) { Executar(() => { AlunoSelecionado(false); AbrirTela(new AlunoContatoFrm()); }); }
        /// <summary>
        /// The document and evaluation items pass UseSelecao false, so the editor works only from
        /// AlunoEdit and AlunoArquivoTipo.
        /// </summary>
        private void mnuHistDocumento_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoArquivoEditorFrm { AlunoEdit = AlunoSelecionado(false), AlunoArquivoTipo = AlunoArquivoTipoEnm.Documento }, false)); }
        private void mnuHistAvaliacao_Click(object sender, EventArgs e) { Executar(() => AbrirTela(new AlunoArquivoEditorFrm { AlunoEdit = AlunoSelecionado(false), AlunoArquivoTipo = AlunoArquivoTipoEnm.Avaliacao }, false)); }

        #endregion

        #region Envio e impressão

        /// <summary>
        /// The send and print routines are passed as method groups, so Executar catches their
        /// exceptions too.
        /// </summary>
        private void mnuEnvMensagem_Click(object sender, EventArgs e) { Executar(EnviarMensagem); }
        private void mnuEnvMatric_Click(object sender, EventArgs e) { Executar(EnviarMatric); }
        private void mnuEnvParc_Click(object sender, EventArgs e) { Executar(EnviarParc); }
        private void mnuEnvOper_Click(object sender, EventArgs e) { Executar(EnviarOper); }
        private void mnuEnvContr_Click(object sender, EventArgs e) { Executar(EnviarContr); }
        private void mnuEnvBoleto_Click(object sender, EventArgs e) { Executar(EnviarBoleto); }
        private void mnuImpMatric_Click(object sender, EventArgs e) { Executar(ImprimirMatric); }
        private void mnuImpParc_Click(object sender, EventArgs e) { Executar(ImprimirParc); }
        private void mnuImpOper_Click(object sender, EventArgs e) { Executar(ImprimirOper); }
        private void mnuImpContr_Click(object sender, EventArgs e) { Executar(ImprimirContr); }
        private void mnuImpCarnet_Click(object sender, EventArgs e) { Executar(ImprimirCarnet); }
        private void mnuImpBoleto_Click(object sender, EventArgs e) { Executar(ImprimirBoleto); }

        #endregion

        #region Grade

        /// <summary>
        /// Any rebinding of the grid clears the detail panel.
        /// </summary>
        private void dtgAluno_OnDataSourceChanged(object Table)
        {
            LimparDetalheAluno();
        }

        private void dtgAluno_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// O título "Nome" leva o cursor à busca por nome.
        /// </summary>
        private void lnkNomeTit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtMatricula.Text = "";
            txtNome.Focus();
        }

        #endregion
    }
}
