/*
 * Collects the payments for one receipt and keeps the running balance. Inicializar empties the
 * list and fills the payment-method, card operator and card brand combos. Each btnInserirPagto
 * click validates the typed value, turns it into a MovimentoPst, adds it to ValorPago and
 * recomputes SaldoPagar as ValorPagar minus ValorPago. cmbEspecie_SelectedIndexChanged shows the
 * card fields only for the CTC and CTD prefixes, the same prefixes the insert checks. Salvar
 * applies whichever balance checks are enabled and returns a copy of the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Components.Caixa
{
    /// <summary>
    /// Formas de pagamento de um recebimento: cada pagamento inserido vira um movimento (MovimentoPst) do valor
    /// e da forma de pagamento informados, com a operação do recebimento (o de cartão, com a operadora da unidade, a bandeira,
    /// as parcelas e o dia da compensação pelos dias da operadora); Salvar devolve os movimentos e confere falta, sobra e valor zerado conforme as críticas ligadas.
    /// </summary>
    public partial class CaixaFormaPagamentoUsc : UserControlCmp
    {
        /// <summary>
        /// Only Inicializar clears it. btnInserirPagto appends, and Salvar hands out a copy, so
        /// later inserts do not change a list already returned.
        /// </summary>
        private readonly List<MovimentoPst> MovimentoList = new List<MovimentoPst>();

        public AlunoPst AlunoEdit { get; set; }
        public EmpresaPst EmpresaEdit { get; set; }
        public DateTime DataMovimSugerida { get; set; }
        public string EmissorSugerido { get; set; }
        public FormActionTypeList FormActionType { get; set; }
        public List<object> FormaPagtoInvalidaList { get; set; }
        public OperacaoEnm Operacao { get; set; }
        public int ParcelasSugerida { get; set; }
        /// <summary>
        /// ValorPagar is the total due. SaldoPagar is recomputed from it after each insert, but
        /// Inicializar uses whatever value the caller set.
        /// </summary>
        public float ValorPagar { get; set; }
        public float SaldoPagar { get; set; }
        public float ValorPago { get; set; }
        public bool UseApenasRepetir { get; set; }
        public bool UseCriticaFalta { get; set; }
        public bool UseCriticaSobra { get; set; }
        public bool UseCriticaZerado { get; set; }
        public bool UseGympass { get; set; }
        public bool UseRecorCreditoDireto { get; set; }
        public bool UseTextoDevolver { get; set; }

        public void Inicializar()
        {
            MovimentoList.Clear();
            // Resets only ValorPago; SaldoPagar keeps the caller's value and is shown as the
            // starting balance.
            ValorPago = 0;
            // As formas gerais de pagamento, menos as que o recebimento não aceita (FormaPagtoInvalidaList).
            FormaPagamentoPst Formas = new FormaPagamentoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT"), new BaseMdl.Filter("[opcao]", BaseMdl.FilterModeEnm.EQUAL, 0) } };
            if (FormaPagtoInvalidaList != null && FormaPagtoInvalidaList.Count > 0)
            {
                Formas.Filters.Add(new BaseMdl.Filter("[prefixo]", FormaPagtoInvalidaList, true));
            }
            cmbEspecie.LoadDataSource("descritivo", "id", Formas.Pesquisar(), true, true);
            // Operators are limited to the unit in EmpresaEdit (0 when there is none) and to
            // status AT.
            cmbOperadora.LoadDataSource("nome", "id", new OperadoraCartaoPst { EmpresaId = EmpresaEdit != null ? EmpresaEdit.Id : 0,
                Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } }.Pesquisar(), true, true);
            cmbBandeira.LoadDataSource("nome", "id", new BandeiraCartaoPst().Pesquisar(), true, true);
            // nudParcelas has Minimum 1, so a suggested count of 0 or less is raised to 1 instead
            // of being set out of the control's range.
            nudParcelas.Value = Math.Max(ParcelasSugerida, 1);
            // Prefills the value with the whole balance, so a single payment settles it.
            txtValor.Text = FormatterHlp.FormatCurrencyToString(SaldoPagar);
            lblSaldo.Text = "Saldo: " + FormatterHlp.FormatCurrencyToString(SaldoPagar);
        }

        /// <summary>
        /// Insere o pagamento do valor digitado e abate do saldo.
        /// </summary>
        private void btnInserirPagto_Click(object sender, EventArgs e)
        {
            try
            {
                float Valor = FormatterHlp.FormatStringToCurrency(txtValor.Text, "de valor do pagamento");
                // Zero or negative values are refused before anything else is checked.
                if (Valor <= 0) { throw new ExceptionHlp(DesktopMsg.SEM_MOVIMENTO); }
                if (!cmbEspecie.IsSelected) { throw new ExceptionHlp("Informe a forma de pagamento."); }
                string Prefixo = Convert.ToString(cmbEspecie.GetRowValue("prefixo"));
                // CTC and CTD mark card methods, and only these need an operator and a brand.
                bool Cartao = Prefixo == "CTC" || Prefixo == "CTD";
                if (Cartao && !cmbOperadora.IsSelected) { throw new ExceptionHlp("Informe a operadora do cartão."); }
                if (Cartao && !cmbBandeira.IsSelected) { throw new ExceptionHlp("Informe a bandeira do cartão."); }

                // The operation Id is the numeric value of the Operacao enum.
                MovimentoPst Pagamento = new MovimentoPst { Empresa = EmpresaEdit, Aluno = AlunoEdit, Valor = Valor, DataMovimento = DataMovimSugerida,
                                                     Especie = new FormaPagamentoPst(Convert.ToInt32(cmbEspecie.SelectedValue), BaseMdl.FillModeEnm.NONE),
                                                     Operacao = new OperacaoPst { Id = Convert.ToInt32(Operacao) } };
                if (Cartao)
                {
                    // O crédito é a parcela 1 das informadas e o débito, parcela única (assim o Recalcular os distingue);
                    // a compensação vem pelos dias da operadora na unidade.
                    Pagamento.CartaoOperadora = new OperadoraCartaoPst { Id = Convert.ToInt32(cmbOperadora.SelectedValue) };
                    Pagamento.CartaoBandeira = new BandeiraCartaoPst(Convert.ToInt32(cmbBandeira.SelectedValue), BaseMdl.FillModeEnm.NONE);
                    Pagamento.Parcela = (short)(Prefixo == "CTC" ? 1 : 0);
                    Pagamento.Parcelas = (short)(Prefixo == "CTC" ? nudParcelas.Value : 1);
                    // The base date is DataMovimSugerida, or the server date when it is unset,
                    // with the time dropped. The operator's credit or debit days column is then
                    // added, or 0 when it is null. For example, a credit payment on day D with 30
                    // credit days compensates on D + 30.
                    Pagamento.ParcelaCompensacao = (DataMovimSugerida > DateTime.MinValue ? DataMovimSugerida : Sql.GetDate()).Date
                        .AddDays(Sql.IsNull<short>(cmbOperadora.GetRowValue(Prefixo == "CTC" ? "dias_compensacao_credito" : "dias_compensacao_debito"), 0));
                }
                MovimentoList.Add(Pagamento);
                // Worked example with ValorPagar 100: paying 60 leaves SaldoPagar at 40 and
                // prefills 40. Paying 50 more makes ValorPago 110 and SaldoPagar -10, so the text
                // box shows 0 while the label shows the negative balance.
                ValorPago += Valor;
                SaldoPagar = ValorPagar - ValorPago;
                txtValor.Text = FormatterHlp.FormatCurrencyToString(Math.Max(SaldoPagar, 0));
                lblSaldo.Text = "Saldo: " + FormatterHlp.FormatCurrencyToString(SaldoPagar);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbEspecie_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Prefixo = Convert.ToString(cmbEspecie.GetRowValue("prefixo"));
            // Hiding the card fields does not clear them; btnInserirPagto reads them only when the
            // prefix is a card one.
            cmbOperadora.Visible = cmbBandeira.Visible = Prefixo == "CTC" || Prefixo == "CTD";
            nudParcelas.Visible = Prefixo == "CTC";
        }

        /// <summary>
        /// Devolve os movimentos inseridos (null quando não há nenhum).
        /// </summary>
        public List<MovimentoPst> Salvar(ref string SavedMessage)
        {
            // The zero check looks at the amount due, not at what was paid.
            if (UseCriticaZerado && ValorPagar <= 0) { throw new ExceptionHlp(DesktopMsg.SEM_MOVIMENTO); }
            // The 0.005 margin absorbs float rounding, so a residue such as 0.004 counts as paid,
            // while a shortfall of 0.01 fails.
            if (UseCriticaFalta && SaldoPagar > 0.005) { throw new ExceptionHlp("Falta " + FormatterHlp.FormatCurrencyToString(SaldoPagar) + " para completar o pagamento."); }
            if (UseCriticaSobra && SaldoPagar < -0.005) { throw new ExceptionHlp("O pagamento passa em " + FormatterHlp.FormatCurrencyToString(-SaldoPagar) + " o valor a pagar."); }

            // Returns a new list, so the caller can keep it while more payments are inserted;
            // SavedMessage is not changed.
            return MovimentoList.Count > 0 ? new List<MovimentoPst>(MovimentoList) : null;
        }

        public CaixaFormaPagamentoUsc()
        {
            InitializeComponent();
        }
    }
}
