/*
 * Moves one of a student's contracts to another plan. Inicializar fills the plan list once: plans
 * of the current company or with no company, with status "AT". Leaving the student code box runs
 * CarregarContratos, which loads the student into AlunoEdit and lists that student's contracts
 * with status "AT". Salvar checks the student, then the contract, then the plan, in that order,
 * and focuses the first control that fails. It then calls ContratoPst.MigrarPlano with a newly
 * generated transaction code. AlunoEdit is the only state shared between the Leave handler and
 * Salvar.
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
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Migração do contrato para outro plano (ContratoPst.MigrarPlano): o aluno, um dos seus contratos
    /// ativos e o novo plano; os itens do contrato passam a ser os do novo plano.
    /// </summary>
    public partial class MigracaoPlanoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Each array is the message pair that Salvar hands to ExceptionHlp when its check fails.
        /// </summary>
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Informe o código do aluno.", "Digite o código e tente novamente." };
        private readonly string[] EXCEPT_CONTRATO_VAZIO = { "Escolha o contrato a migrar.", "O aluno precisa ter um contrato ativo." };
        private readonly string[] EXCEPT_PLANO_VAZIO = { "Escolha o novo plano do contrato.", "Selecione o plano e tente novamente." };

        /// <summary>
        /// Set by CarregarContratos and null while the code box holds no number. Salvar reads it to
        /// decide whether a student was given.
        /// </summary>
        private AlunoPst AlunoEdit;

        public MigracaoPlanoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            // The bracketed filter keeps plans of the current company plus plans with a null
            // empresa_id. With company 5, plans of company 5 and shared plans are listed, and a
            // plan of company 7 is not.
            PlanoPst Plano = new PlanoPst { Filters = new List<BaseMdl.Filter>() };
            Plano.Filters.Add(new BaseMdl.Filter("(([empresa_id] = @empresa_id AND [empresa_id] IS NOT NULL) OR ([empresa_id] IS NULL))", BaseMdl.FilterModeEnm.RoundBrackets) { FixedParamName = "@empresa_id", FieldValue = Global.Empresa.Id });
            Plano.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            // The combo shows "descricao" and keeps "id" as the value that Salvar converts to the
            // new plan id.
            cmbPlano.LoadDataSource("descricao", "id", Plano.Pesquisar(), true, true);
        }

        /// <summary>
        /// Lista os contratos ativos do aluno digitado.
        /// </summary>
        private void CarregarContratos()
        {
            // The name, contract list and student are cleared before the code is parsed. A
            // non-numeric entry therefore leaves no stale data from an earlier student, and Salvar
            // then rejects it. If the load below throws, the fields are already empty and the
            // exception reaches the catch in txtAlunoId_Leave.
            txtAlunoNome.Text = "";
            cmbContrato.DataSource = null;
            AlunoEdit = null;
            if (!FormatterHlp.IsNumeric(txtAlunoId.Text)) { return; }

            AlunoEdit = new AlunoPst(Convert.ToInt32(txtAlunoId.Text));
            txtAlunoNome.Text = AlunoEdit.Nome;

            ContratoPst Contrato = new ContratoPst();
            Contrato.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT")
            };
            // The contract's plan description is shown and the contract id is the value passed to
            // MigrarPlano.
            cmbContrato.LoadDataSource("plano_descricao", "id", Contrato.Pesquisar(), false, true);
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A loaded student whose Id is zero or less counts the same as no student.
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
            if (!cmbPlano.IsSelected)
            {
                cmbPlano.Focus();
                throw new ExceptionHlp(EXCEPT_PLANO_VAZIO);
            }

            // The transaction code is generated before the migration, passed to it, and repeated
            // in the saved message so the operator can see it.
            string Transacao = new MovimentoPst().GerarTransacao();
            // The audit text is the database user, the server date formatted, and the action tag
            // "MIGRAR".
            ContratoPst Contrato = new ContratoPst { Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - MIGRAR" };
            Contrato.MigrarPlano(Convert.ToInt32(cmbContrato.SelectedValue), Convert.ToInt32(cmbPlano.SelectedValue), Global.Funcionario.Id, Transacao);

            SavedMessage = "Contrato migrado para o plano " + cmbPlano.Text + ". Transação: " + Transacao;
            return null;
        }

        private void txtAlunoId_Leave(object sender, EventArgs e)
        {
            // Contracts are reloaded only when the trimmed text differs from the loaded Id, so
            // leaving the box unchanged keeps the chosen contract. With AlunoEdit.Id 12, the text
            // " 12 " skips the reload and "13" reloads. A null AlunoEdit always reloads.
            try { if (AlunoEdit == null || Convert.ToString(AlunoEdit.Id) != txtAlunoId.Text.Trim()) { CarregarContratos(); } }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
