/*
 * Transfers one active contract from a source student to a receiving student, with a reason.
 * Leaving the source code box loads AlunoOrigem and that student's contracts with status "AT", but
 * only when the code changed. Leaving the receiving code box reloads AlunoDestino every time.
 * Salvar checks the source, the contract and the receiver in that order, focusing the failing
 * control, then stamps the audit on the source and calls AlunoPst.TransferirCredito. The two
 * student fields are the state shared between the Leave handlers and Salvar.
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
    /// Transferência do contrato (crédito) para outro aluno: o aluno de origem e um dos seus contratos
    /// ativos, o aluno que recebe e o motivo; feita por AlunoPst.TransferirCredito.
    /// </summary>
    public partial class TransferenciaContratoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Message pairs for ExceptionHlp, one for each check in Salvar.
        /// </summary>
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Informe o código do aluno de origem.", "Digite o código e tente novamente." };
        private readonly string[] EXCEPT_CONTRATO_VAZIO = { "Escolha o contrato a transferir.", "O aluno de origem precisa ter um contrato ativo." };
        private readonly string[] EXCEPT_DESTINO_VAZIO = { "Informe o código do aluno que recebe o contrato.", "Digite o código e tente novamente." };

        /// <summary>
        /// Source student, set by CarregarContratos and null when its code box is not numeric.
        /// </summary>
        private AlunoPst AlunoOrigem;
        /// <summary>
        /// Receiving student, set by CarregarDestino and null when its code box is not numeric.
        /// </summary>
        private AlunoPst AlunoDestino;

        public TransferenciaContratoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lista os contratos ativos do aluno de origem digitado.
        /// </summary>
        private void CarregarContratos()
        {
            // Everything tied to the source is cleared first, so a bad or empty code leaves no
            // earlier student's contracts selectable.
            txtAlunoNome.Text = "";
            cmbContrato.DataSource = null;
            AlunoOrigem = null;
            if (!FormatterHlp.IsNumeric(txtAlunoId.Text)) { return; }

            AlunoOrigem = new AlunoPst(Convert.ToInt32(txtAlunoId.Text));
            txtAlunoNome.Text = AlunoOrigem.Nome;

            ContratoPst Contrato = new ContratoPst();
            Contrato.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoOrigem.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT")
            };
            // The plan description is shown and the contract id is kept as the value passed to
            // TransferirCredito.
            cmbContrato.LoadDataSource("plano_descricao", "id", Contrato.Pesquisar(), false, true);
        }

        /// <summary>
        /// Loads the receiving student from the second code box and shows the name. It clears both
        /// first, so a non-numeric entry makes Salvar reject the receiver.
        /// </summary>
        private void CarregarDestino()
        {
            txtAlunoDestinoNome.Text = "";
            AlunoDestino = null;
            if (!FormatterHlp.IsNumeric(txtAlunoDestinoId.Text)) { return; }

            AlunoDestino = new AlunoPst(Convert.ToInt32(txtAlunoDestinoId.Text));
            txtAlunoDestinoNome.Text = AlunoDestino.Nome;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A student whose Id is zero or less counts as missing, just like null.
            if (AlunoOrigem == null || AlunoOrigem.Id <= 0)
            {
                txtAlunoId.Focus();
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            }
            if (!cmbContrato.IsSelected)
            {
                cmbContrato.Focus();
                throw new ExceptionHlp(EXCEPT_CONTRATO_VAZIO);
            }
            if (AlunoDestino == null || AlunoDestino.Id <= 0)
            {
                txtAlunoDestinoId.Focus();
                throw new ExceptionHlp(EXCEPT_DESTINO_VAZIO);
            }

            // The audit is set on the source object before the call, with the tag "TRANSFERIR".
            AlunoOrigem.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - TRANSFERIR";
            // The argument order is employee, source id, receiving id, contract id, then the
            // trimmed reason.
            AlunoOrigem.TransferirCredito(Global.Funcionario.Id, AlunoOrigem.Id, AlunoDestino.Id, Convert.ToInt32(cmbContrato.SelectedValue), txtObservacao.Text.Trim());

            // The name comes from the receiver as it was loaded when its box was left.
            SavedMessage = "Contrato transferido para " + AlunoDestino.Nome + ".";
            return null;
        }

        private void txtAlunoId_Leave(object sender, EventArgs e)
        {
            // The reload happens only when the trimmed code differs from the loaded source Id, so
            // an unchanged box keeps the chosen contract.
            try { if (AlunoOrigem == null || Convert.ToString(AlunoOrigem.Id) != txtAlunoId.Text.Trim()) { CarregarContratos(); } }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void txtAlunoDestinoId_Leave(object sender, EventArgs e)
        {
            // No list depends on the receiver, so it is reloaded on every leave without comparing
            // codes.
            try { CarregarDestino(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
