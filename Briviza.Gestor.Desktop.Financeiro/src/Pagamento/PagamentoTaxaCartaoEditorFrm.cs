/*
 * Builds one card-fee payment, already in status "BX", from values the caller supplies.
 * Inicializar fills the unit, supplier, cost-center, bank-account and financial-account combos.
 * Preencher preselects the current company, shows Observacao read-only and sets the date to server
 * time. Salvar assembles a PagamentoPst from the combos plus the Valor and Observacao properties
 * and returns it. The form has no field that edits those two properties, so the caller must set
 * them.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;

namespace Briviza.Gestor.Desktop.Financeiro.Pagamento {
    public partial class PagamentoTaxaCartaoEditorFrm : BaseEditorFrm {
        /// <summary>
        /// Copied unchanged into the payment by Salvar; nothing in this form sets or edits it.
        /// </summary>
        public float Valor { get; set; }
        /// <summary>
        /// Shown in txtInformacao by Preencher and saved as the payment's note by Salvar, so it
        /// must be assigned before Preencher runs for the preview to show it.
        /// </summary>
        public string Observacao { get; set; }

        public PagamentoTaxaCartaoEditorFrm() {
            InitializeComponent();
        }

        protected override void Inicializar() {
            ContaFinanceiraPst contaFinanceira = null;
            ContaBancariaPst contaBancaria = null;
            FornecedorPst fornecedor = null;
            CentroPst centro = null;

            try {
                UseManterJanela = false;

                // COMBOS DE UNIDADE
                cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);

                // COMBO DE FORNECEDOR
                fornecedor = new FornecedorPst {
                    Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                };

                // The same two filters recur for every lookup below, so each combo lists only
                // records with status "AT" in the logged company's group.
                fornecedor.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                fornecedor.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                cmbFornecedor.LoadDataSource("nome", "id", fornecedor.Pesquisar(), true, false);

                // COMBO DE CENTRO DE CUSTO
                centro = new CentroPst {
                    Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                };

                centro.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                centro.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                cmbCentro.LoadDataSource("nome", "id", centro.Pesquisar(), true, false);

                // COMBO DE CONTA BANCARIA
                contaBancaria = new ContaBancariaPst {
                    Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                };

                contaBancaria.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                contaBancaria.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                cmbContaBancaria.LoadDataSource("nome", "id", contaBancaria.Pesquisar(), true, false);

                // COMBO DE CONTA FINANCEIRA
                contaFinanceira = new ContaFinanceiraPst {
                    Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                };

                contaFinanceira.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                contaFinanceira.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // A raw SQL condition in FilterModeEnm.Sql mode further keeps only financial
                // accounts for which stf_conta_financeira_derivar returns 0.
                contaFinanceira.Filters.Add(new BaseMdl.Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", BaseMdl.FilterModeEnm.Sql));
                cmbContaFinanceira.LoadDataSource("nome", "id", contaFinanceira.Pesquisar(), true, false);
            }
            finally {
                contaFinanceira = null;
                contaBancaria = null;
                fornecedor = null;
                centro = null;
            }
        }

        protected override void Preencher() {
            cmbEmpresa.SelectedValue = Global.Empresa.Id;
            txtInformacao.Text = Observacao;
            // Uses Sql.GetDate() rather than the local clock; Salvar takes the same source for
            // DataEmissao.
            dtpBaixa.Value = Sql.GetDate();
            dtpBaixa.Focus();
        }

        protected override DataActionItf Salvar(ref string SavedMessage) {
            // Fixed values: the payment is always a single instalment, 1 of 1, created in status
            // "BX".
            short parcela = 1;
            short parcelas = 1;
            string status = "BX";
            DateTime createDate = Sql.GetDate();
            PagamentoPst pagamento = new PagamentoPst();
            pagamento.Operador = new FuncionarioPst { Id = Global.Funcionario.Id };
            // Because status is fixed to "BX", the ternary always yields "BAIXAR", giving e.g.
            // "<user> - <formatted createDate> - BAIXAR".
            pagamento.Auditoria = Sql.UserName + @" - " + FormatterHlp.FormatDateTimeToString(createDate) + @" - " + (status == "BX" ? "BAIXAR" : Convert.ToString(FormActionType));
            pagamento.Status = status;
            // Each optional reference starts null and is replaced by a stub holding only the
            // selected Id, so an unselected combo saves no link.
            pagamento.Empresa = null;

            if (cmbEmpresa.IsSelected) {
                pagamento.Empresa = new EmpresaPst { Id = Convert.ToInt32(cmbEmpresa.SelectedValue) };
            }

            pagamento.DataEmissao = createDate;
            // Settlement and due date both take the picked date, while emission is the server time
            // captured above.
            pagamento.DataBaixa = dtpBaixa.Value;
            pagamento.DataVencimento = dtpBaixa.Value;
            pagamento.TipoDocumento = new FormaPagamentoPst("TRF");
            pagamento.Parcela = parcela;
            pagamento.Parcelas = parcelas;
            pagamento.Valor = Valor;
            pagamento.Observacao = Observacao;

            pagamento.Fornecedor = null;

            if (cmbFornecedor.IsSelected) {
                pagamento.Fornecedor = new FornecedorPst { Id = Convert.ToInt32(cmbFornecedor.SelectedValue) };
            }

            pagamento.ContaFinanceira = null;

            if (cmbContaFinanceira.IsSelected) {
                pagamento.ContaFinanceira = new ContaFinanceiraPst { Id = Convert.ToInt32(cmbContaFinanceira.SelectedValue) };
            }

            pagamento.Centro = null;

            if (cmbCentro.IsSelected) {
                pagamento.Centro = new CentroPst { Id = Convert.ToInt32(cmbCentro.SelectedValue) };
            }

            pagamento.ContaBancaria = null;

            if (cmbContaBancaria.IsSelected) {
                pagamento.ContaBancaria = new ContaBancariaPst { Id = Convert.ToInt32(cmbContaBancaria.SelectedValue) };
            }

            pagamento.OpcaoParcelar = PagamentoPst.ParcelamentoEnm.Criar;

            return pagamento;
        }

        private void cmbContaFinanceira_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                txtContaFinanceiraCodigo.Text = "";
                // Shows the selected row's codigo followed by " - ", e.g. codigo 3.1 gives "3.1 -
                // ". Clearing the box first means no stale code remains when nothing is selected.
                if (cmbContaFinanceira.IsSelected) txtContaFinanceiraCodigo.Text = Convert.ToString(cmbContaFinanceira.GetRowValue("codigo")) + " - ";
            }
            catch (Exception ex) {
                // Errors from reading the row go to ExceptHandler instead of escaping the event
                // handler.
                ExceptHandler(ex);
            }
        }
    }
}
