/*
 * Records a block or suspension of a student's access. The caller sets AlunoEdit and Tipo before
 * the form fills. Preencher then reloads the student, shows the fixed type and loads the active
 * reasons; for a suspension it also reads the contract's remaining days into Saldo. Salvar checks
 * the student and the reason and, for a suspension, checks that the inclusive day count fits
 * Saldo. It then inserts the record itself and returns only a message.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Bloqueio ou suspensão do acesso do aluno (menu Acesso da lista de alunos): o tipo vem de quem
    /// abre a janela, com motivo, período e observação; a suspensão fica limitada ao saldo de dias do
    /// contrato (AcessoBloqueioPst.SaldoObter). Gravado por AcessoBloqueioPst.Incluir.
    /// </summary>
    public partial class AcessoBloqueioEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Each message pair holds the error text followed by a hint for the user.
        /// </summary>
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Escolha o aluno a bloquear.", "Selecione o aluno na lista e tente novamente." };
        private readonly string[] EXCEPT_MOTIVO_VAZIO = { "Escolha o motivo.", "Cadastre o motivo em Motivo de Bloqueio/Suspensão, se faltar." };
        /// <summary>
        /// Formatted with the requested days as {0} and the balance as {1}.
        /// </summary>
        private readonly string[] EXCEPT_SALDO = { "A suspensão de {0} dia(s) excede o saldo de {1} dia(s) do contrato.", "Reduza o período e tente novamente." };

        /// <summary>
        /// Aluno escolhido por quem abre a janela.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// Bloqueio ou suspensão (BloqueioTipoEnm).
        /// </summary>
        public BloqueioTipoEnm Tipo { get; set; }

        /// <summary>
        /// Days available for suspension. It stays 0 when the type is a block or when no student
        /// was given.
        /// </summary>
        private int Saldo;

        public AcessoBloqueioEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Tipo must be set before this runs, since the title, the type combo, the end-date
            // option and the balance all depend on it.
            Title = Text = (Tipo == BloqueioTipoEnm.SUSPENSAO) ? "Suspensão do Acesso" : "Bloqueio do Acesso";
            cmbTipo.LoadDataSource("nome", "id", new AcessoBloqueioPst().TipoListar(), false);
            // The enum is selected by its Int16 value, the same conversion Salvar stores.
            cmbTipo.SelectedValue = Convert.ToInt16(Tipo);

            AcessoBloqueioMotivoPst Motivo = new AcessoBloqueioMotivoPst();
            Motivo.Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") };
            cmbMotivo.LoadDataSource("nome", "id", Motivo.Pesquisar(), true, true);

            // Both dates start at the date from Sql.GetDate, with no time part.
            dtpDataInicio.Value = dtpDataFinal.Value = Sql.GetDate().Date;
            // O bloqueio pode ficar sem data final (até ser excluído); a suspensão tem sempre um fim.
            chkSemFim.Visible = chkSemFim.Checked = Tipo != BloqueioTipoEnm.SUSPENSAO;
            // Matches the end-date picker to the checkbox, so a block starts with no end date.
            dtpDataFinal.Enabled = !chkSemFim.Checked;

            if (AlunoEdit != null)
            {
                // The caller's object is replaced by one rebuilt from its Id. The code, name and
                // UltContrato that Salvar uses therefore come from this fresh copy.
                AlunoEdit = new AlunoPst(AlunoEdit.Id);
                txtAlunoCod.Text = AlunoEdit.Codigo;
                txtAlunoNome.Text = AlunoEdit.Nome;
                if (Tipo == BloqueioTipoEnm.SUSPENSAO)
                {
                    Saldo = new AcessoBloqueioPst { Aluno = AlunoEdit }.SaldoObter();
                    lblSaldo.Text = "Saldo de suspensão do contrato: " + Saldo + " dia(s)";
                }
            }
            lblSaldo.Visible = Tipo == BloqueioTipoEnm.SUSPENSAO;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (AlunoEdit == null || AlunoEdit.Id <= 0)
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            if (!cmbMotivo.IsSelected)
            {
                cmbMotivo.Focus();
                throw new ExceptionHlp(EXCEPT_MOTIVO_VAZIO);
            }
            // With no end date, the record gets the default DateTime value, DateTime.MinValue.
            DateTime DataFinal = chkSemFim.Checked ? new DateTime() : dtpDataFinal.Value.Date;
            if (Tipo == BloqueioTipoEnm.SUSPENSAO)
            {
                // The count includes both ends. From the 1st to the 5th gives 4 + 1 = 5 days,
                // which is rejected when Saldo is 3.
                int Dias = (DataFinal - dtpDataInicio.Value.Date).Days + 1;
                if (Dias > Saldo)
                {
                    dtpDataFinal.Focus();
                    throw new ExceptionHlp(new string[] { string.Format(EXCEPT_SALDO[0], Dias, Saldo), EXCEPT_SALDO[1] });
                }
            }

            int NewId;
            new AcessoBloqueioPst
            {
                // The audit text is the user name, the formatted server time and the fixed action
                // INCLUIR.
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - INCLUIR",
                Tipo = Convert.ToInt16(Tipo),
                Motivo = new AcessoBloqueioMotivoPst(Convert.ToInt32(cmbMotivo.SelectedValue), BaseMdl.FillModeEnm.Empty),
                DataInicio = dtpDataInicio.Value.Date,
                DataFinal = DataFinal,
                Aluno = AlunoEdit,
                Operador = Global.Funcionario,
                Observacao = txtObservacao.Text.Trim(),
                Contrato = AlunoEdit.UltContrato
            }.Incluir(out NewId);

            // The base form gets null because the insert has already been done above; only the
            // message is passed back.
            SavedMessage = (Tipo == BloqueioTipoEnm.SUSPENSAO) ? "Acesso suspenso." : "Acesso bloqueado.";
            return null;
        }

        private void chkSemFim_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the end-date picker in step when the user toggles the checkbox.
            dtpDataFinal.Enabled = !chkSemFim.Checked;
        }
    }
}
