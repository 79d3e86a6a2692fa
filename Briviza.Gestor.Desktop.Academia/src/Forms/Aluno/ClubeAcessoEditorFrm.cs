/*
 * Activates the access club on the current contract of a student chosen by the caller. Preencher
 * fills the fee combo with the active club fees of the current company, then reloads the student
 * from its id. Choosing a fee copies that fee's value into the value box, which stays editable.
 * Salvar checks the student and its latest contract, builds the chosen fee or null, and calls
 * AlunoEdit.AtivarClube with the employee, note, fee, an empty movement list and the typed value.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Aquisição do clube de acesso pelo aluno (menu Acesso da lista de alunos): a taxa de clube da
    /// unidade dá o valor; o contrato atual do aluno passa a ser de clube por AlunoPst.AtivarClube.
    /// A cobrança da taxa fica com o caixa.
    /// </summary>
    public partial class ClubeAcessoEditorFrm : BaseEditorFrm
    {
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Escolha o aluno.", "Selecione o aluno na lista e tente novamente." };
        private readonly string[] EXCEPT_CONTRATO_VAZIO = { "O aluno não tem contrato para o clube de acesso.", "Matricule o aluno e tente novamente." };

        /// <summary>
        /// Aluno escolhido por quem abre a janela.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        public ClubeAcessoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            TaxaPst Taxa = new TaxaPst();
            // Three equality filters keep fees with status "AT", type CLUBE passed as a short, and
            // the current company's id.
            Taxa.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, (short)TaxaTipoEnm.CLUBE),
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id)
            };
            cmbTaxa.LoadDataSource("descricao", "id", Taxa.Pesquisar(), true, true);

            // Without a caller-supplied student only the fees are loaded; with one, a fresh
            // instance is built from its id, so Codigo, Nome and UltContrato are read anew rather
            // than taken from the caller's object.
            if (AlunoEdit == null) { return; }
            AlunoEdit = new AlunoPst(AlunoEdit.Id);
            txtAlunoCod.Text = AlunoEdit.Codigo;
            txtAlunoNome.Text = AlunoEdit.Nome;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // No focus is moved here, because both student boxes are read-only.
            if (AlunoEdit == null || AlunoEdit.Id <= 0)
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            if (AlunoEdit.UltContrato == null || AlunoEdit.UltContrato.Id <= 0)
                throw new ExceptionHlp(EXCEPT_CONTRATO_VAZIO);

            // The fee is optional: with nothing chosen, null is passed and only the value box sets
            // the amount.
            TaxaPst Taxa = cmbTaxa.IsSelected ? new TaxaPst(Convert.ToInt32(cmbTaxa.SelectedValue)) : null;
            AlunoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - CLUBE";
            // A new, empty MovimentoPst list is passed, and a blank value box is sent as "0".
            AlunoEdit.AtivarClube(Global.Funcionario.Id, txtObservacao.Text.Trim(), Taxa, new List<MovimentoPst>(),
                FormatterHlp.FormatStringToSingle(string.IsNullOrEmpty(txtValor.Text) ? "0" : txtValor.Text, "valor"));

            SavedMessage = "Clube de acesso ativado.";
            return null;
        }

        private void cmbTaxa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so filling the combo does not
            // overwrite the value. Each choice loads the fee again by id and replaces whatever
            // value was typed.
            try { if (cmbTaxa.IsSelected) { txtValor.Text = FormatterHlp.FormatCurrencyToString(new TaxaPst(Convert.ToInt32(cmbTaxa.SelectedValue)).Valor); } }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
