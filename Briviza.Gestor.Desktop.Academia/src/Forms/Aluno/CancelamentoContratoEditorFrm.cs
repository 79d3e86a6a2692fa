/*
 * Cancels one active contract of a student. The student comes from the id box, filled either by
 * Preencher from a caller-supplied AlunoEdit or typed by the user and picked up when the box loses
 * focus. Both paths go through CarregarContratos, which replaces AlunoEdit and refills the
 * contract combo with that student's contracts whose status is "AT". Salvar then reads the shared
 * AlunoEdit, checks the student, the contract and the reason in that order, and hands the date,
 * value, employee, reason and contract id to AlunoEdit.Cancelar, showing the transaction code it
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Cancelamento de contrato do aluno: o aluno informado pelo código (id), um dos seus contratos ativos,
    /// a data, o valor cobrado e o motivo; o cancelamento é feito por AlunoPst.Cancelar.
    /// </summary>
    public partial class CancelamentoContratoEditorFrm : BaseEditorFrm
    {
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Informe o código do aluno.", "Digite o código e tente novamente." };
        private readonly string[] EXCEPT_CONTRATO_VAZIO = { "Escolha o contrato a cancelar.", "O aluno precisa ter um contrato ativo." };
        private readonly string[] EXCEPT_OBSERVACAO_VAZIA = { "Informe o motivo do cancelamento.", "Digite o motivo e tente novamente." };

        /// <summary>
        /// Aluno já escolhido por quem abre a janela (opcional).
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        public CancelamentoContratoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Only the date part of Sql.GetDate is kept, so the cancellation date carries no time
            // of day.
            dtpDataCancelamento.Value = Sql.GetDate().Date;
            if (AlunoEdit != null)
            {
                // The caller's id is written into the box so that the load runs through the same
                // numeric check and lookup as typed input.
                txtAlunoId.Text = Convert.ToString(AlunoEdit.Id);
                CarregarContratos();
            }
        }

        /// <summary>
        /// Lista os contratos ativos do aluno digitado.
        /// </summary>
        private void CarregarContratos()
        {
            // Name and combo are cleared before the numeric check, so an empty or non-numeric id
            // leaves no earlier student's name or contracts on screen.
            txtAlunoNome.Text = "";
            cmbContrato.DataSource = null;
            if (!FormatterHlp.IsNumeric(txtAlunoId.Text)) { return; }

            // A fresh instance is built from the id, replacing any object the caller set.
            AlunoEdit = new AlunoPst(Convert.ToInt32(txtAlunoId.Text));
            txtAlunoNome.Text = AlunoEdit.Nome;

            ContratoPst Contrato = new ContratoPst();
            // Two equality filters restrict the search to this student's id and to status "AT".
            Contrato.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT")
            };
            cmbContrato.LoadDataSource("plano_descricao", "id", Contrato.Pesquisar(), false, true);
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Each failed check moves focus to the offending field before throwing, so the user
            // lands on what must be filled.
            if (AlunoEdit == null || AlunoEdit.Id <= 0)
            {
                txtAlunoId.Focus();
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            }
            if (!cmbContrato.IsSelected)
            {
                cmbContrato.Focus();
                throw new ExceptionHlp(EXCEPT_CONTRATO_VAZIO);
            }
            if (string.IsNullOrWhiteSpace(txtObservacao.Text))
            {
                txtObservacao.Focus();
                throw new ExceptionHlp(EXCEPT_OBSERVACAO_VAZIA);
            }

            string Transacao;
            AlunoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - CANCELAR";
            // A blank value box is sent as "0", so leaving it empty cancels with a charge of zero;
            // the date goes without time, and the contract id is the combo's SelectedValue.
            AlunoEdit.Cancelar(dtpDataCancelamento.Value.Date, FormatterHlp.FormatStringToSingle(string.IsNullOrEmpty(txtValor.Text) ? "0" : txtValor.Text, "valor"),
                Global.Funcionario.Id, txtObservacao.Text.Trim(), Convert.ToInt32(cmbContrato.SelectedValue), out Transacao);

            // Transacao is the out value filled by Cancelar.
            SavedMessage = "Contrato cancelado. Transação: " + Transacao;
            return null;
        }

        /// <summary>
        /// The id comparison is textual after trimming: a student with id 15 against " 15 " does
        /// not reload, while "015" does. Errors go to ExceptHandler so a failed lookup stays inside
        /// the Leave event.
        /// </summary>
        private void txtAlunoId_Leave(object sender, EventArgs e)
        {
            // Só recarrega quando o código mudou, para não perder o contrato escolhido.
            try { if (AlunoEdit == null || Convert.ToString(AlunoEdit.Id) != txtAlunoId.Text.Trim()) { CarregarContratos(); } }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
