/*
 * Editor form for a financial account: it fills the pick lists, loads a chosen record into the
 * controls, and builds the record to save from them. Preencher loads active operations, active
 * accounts of the current company group as parent candidates, and the class, DRE and debt lists,
 * and keeps the parent table in ContaPaiOriginal. Carregar depends on that table: it reads the
 * selected id, fills the controls and reloads the parent list without the account itself. Salvar
 * reuses the loaded record or creates a new active one, then copies the controls into it. The
 * Despesa radio's handler keeps the debt combo in step with the type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    public partial class ContaFinanceiraEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Record loaded by Carregar; null until then, which makes Salvar create a new record.
        /// </summary>
        private ContaFinanceiraPst ContaFinanceiraEdit;
        /// <summary>
        /// Full parent-account table from Preencher; Carregar filters its default view per record.
        /// </summary>
        private DataTable ContaPaiOriginal;
        /// <summary>
        /// Fixed account type: 0 lets the user choose, -1 forces Despesa, any other value forces
        /// Receita; when nonzero it also limits the parent list to accounts of that tipo.
        /// </summary>
        public short TipoFixo { get; set; }

        public ContaFinanceiraEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            ContaFinanceiraPst contaFinanceiraPst = null;
            OperacaoPst operacaoPst = null;
            try
            {
                operacaoPst = new OperacaoPst { Filters = new List<BaseMdl.Filter>() };
                operacaoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Sql));
                cmbOperacao.LoadDataSource("nome", "id", operacaoPst.Pesquisar(), true, true);

                contaFinanceiraPst = new ContaFinanceiraPst { Filters = new List<BaseMdl.Filter>() };
                contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Sql));
                contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                // Checking a radio here raises rbtDespesa_CheckedChanged, so the debt combo is
                // enabled or disabled now; the selection that handler sets is cleared again by the
                // reload and SelectedIndex -1 further down.
                if (TipoFixo != 0)
                {
                    contaFinanceiraPst.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, TipoFixo));
                    if (TipoFixo == -1)
                    {
                        rbtReceita.Checked = false;
                        rbtDespesa.Checked = true;
                    }
                    else
                    {
                        rbtDespesa.Checked = false;
                        rbtReceita.Checked = true;
                    }
                    grpTipo.Enabled = false;
                }
                else
                    rbtDespesa.Checked = true;

                // Orders by prefixes of 1, 3, 6 and 9 characters of the code, so accounts sharing
                // a leading prefix stay together; e.g. a code starting "1" sorts before one
                // starting "2" whatever follows.
                contaFinanceiraPst.OrderBy = "SUBSTRING([codigo], 1, 1), SUBSTRING([codigo], 1, 3), SUBSTRING([codigo], 1, 6), SUBSTRING([codigo], 1, 9)";
                cmbContaPai.LoadDataSource("nome_estruturado", "id", contaFinanceiraPst.Pesquisar(), false, true);
                // Kept before Carregar narrows the list, so each record is filtered from the full
                // set.
                ContaPaiOriginal = (DataTable)cmbContaPai.DataSource;

                this.cmbClasse.LoadEnum(typeof(ClasseContaFinanceiraEnm));
                this.cmbClasse.SelectedIndex = 0;

                cmbDre.LoadDataSource("nome", "id", contaFinanceiraPst.ObterDREList(Global.Empresa.EmpresaGrupo.Id), false, false);
                cmbDre.SelectedIndex = -1;

                cmbEndividamento.LoadDataSource("nome", "id", contaFinanceiraPst.ObterEndividamentoList(Global.Empresa.EmpresaGrupo.Id), false, false);
                cmbEndividamento.SelectedIndex = -1;

                txtCodigo.Focus();
            }
            finally
            {
                contaFinanceiraPst = null;
                operacaoPst = null;
            }
        }

        protected override void Carregar(int Index)
        {
            DataTable dataTable = null;
            try
            {
                if (this.ObjectSelectedList != null)
                {
                    ContaFinanceiraEdit = new ContaFinanceiraPst(Convert.ToInt32(this.ObjectSelectedList[Index]));

                    this.txtCodigo.Text = ContaFinanceiraEdit.Codigo;
                    this.txtNome.Text = ContaFinanceiraEdit.Nome;
                    // Tipo 1 checks Receita, -1 checks Despesa; any other value leaves both
                    // unchecked.
                    this.rbtReceita.Checked = ContaFinanceiraEdit.Tipo == 1;
                    // Raises the Despesa handler, which picks CustoFinanceiro in the debt combo;
                    // the stored value assigned at the end of this method replaces it, so that
                    // assignment must stay after this one.
                    this.rbtDespesa.Checked = ContaFinanceiraEdit.Tipo == -1;

                    if (ContaFinanceiraEdit.Operacao != null)
                        cmbOperacao.SelectedValue = ContaFinanceiraEdit.Operacao.Id;

                    dataTable = ContaPaiOriginal;
                    if (dataTable != null)
                    {
                        // Drops the account itself from the parent candidates, so it cannot be
                        // chosen as its own parent; e.g. editing id 12 gives the filter "id <>
                        // 12". The filter replaces whatever the previous record set.
                        dataTable.DefaultView.RowFilter = ("id <> " + Convert.ToString(ContaFinanceiraEdit.Id));
                        cmbContaPai.LoadDataSource("nome_estruturado", "id", dataTable.DefaultView.ToTable(), true, false);
                    }
                    if (ContaFinanceiraEdit.ContaFinanceira != null)
                        cmbContaPai.SelectedValue = ContaFinanceiraEdit.ContaFinanceira.Id;

                    cmbClasse.SelectedItem = ContaFinanceiraEdit.Classe;

                    // Enum values are converted to int because these combos are keyed by the "id"
                    // column.
                    cmbDre.SelectedValue = Convert.ToInt32(ContaFinanceiraEdit.DRE);

                    cmbEndividamento.SelectedValue = Convert.ToInt32(ContaFinanceiraEdit.Endividamento);
                }
            }
            finally
            {
                dataTable = null;
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            ContaFinanceiraPst model = ContaFinanceiraEdit ?? new ContaFinanceiraPst
                                                              {
                                                                  Status = "AT",
                                                                  EmpresaGrupo = new EmpresaPst
                                                                  {
                                                                      Id = Global.Empresa.EmpresaGrupo.Id
                                                                  }
                                                              };

            // Audit text is user name, formatted server time and the form action, joined by " - ".
            model.Auditoria = base.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(base.Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // Code and name are stored upper-cased with the invariant culture.
            model.Codigo = this.txtCodigo.Text.ToUpperInvariant();
            model.Nome = this.txtNome.Text.ToUpperInvariant();
            // With neither radio checked the account is saved as Despesa (-1).
            if (rbtReceita.Checked)
                model.Tipo = 1;
            else
                model.Tipo = -1;

            // Cleared first so that emptying the combo on an edited record removes the old link
            // instead of keeping it.
            model.Operacao = null;
            if (cmbOperacao.IsSelected)
                model.Operacao = new OperacaoPst { Id = Convert.ToInt32(cmbOperacao.SelectedValue) };

            model.ContaFinanceira = null;
            if (cmbContaPai.IsSelected)
                model.ContaFinanceira = new ContaFinanceiraPst { Id = Convert.ToInt32(cmbContaPai.SelectedValue) };

            // With nothing selected the class is VARIAVEL and DRE/debt are NULL_VALUE.
            model.Classe = ClasseContaFinanceiraEnm.VARIAVEL;
            if (cmbClasse.IsSelected)
                model.Classe = (ClasseContaFinanceiraEnm)cmbClasse.SelectedItem;

            // The combo value is narrowed to short before the enum cast; with no selection Nenhum
            // is stored.
            model.DRE = DREContaFinanceiraEnm.Nenhum;
            if (cmbDre.IsSelected)
                model.DRE = (DREContaFinanceiraEnm)Convert.ToInt16(cmbDre.SelectedValue);

            model.Endividamento = EndividamentoContaFinanceiraEnm.Nenhum;
            if (cmbEndividamento.IsSelected)
                model.Endividamento = (EndividamentoContaFinanceiraEnm)Convert.ToInt16(cmbEndividamento.SelectedValue);

            return model;
        }

        private void rbtDespesa_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Tag acts as a busy flag: while it is set, nested CheckedChanged events raised
                // during this work do nothing.
                if (rbtDespesa.Tag == null)
                {
                    rbtDespesa.Tag = true;

                    // Despesa enables the debt combo and defaults it to CustoFinanceiro; otherwise
                    // the combo is disabled and emptied.
                    if (rbtDespesa.Checked)
                    {
                        cmbEndividamento.Enabled = true;
                        cmbEndividamento.SelectedValue = Convert.ToInt32(EndividamentoContaFinanceiraEnm.CustoFinanceiro);
                    }
                    else
                    {
                        cmbEndividamento.Enabled = false;
                        cmbEndividamento.SelectedIndex = -1;
                    }

                    rbtDespesa.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // Cleared on failure too, or every later change would be ignored.
                rbtDespesa.Tag = null;
                ExceptHandler(ex);
            }
        }
    }
}
