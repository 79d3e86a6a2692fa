/*
 * Runs one of two FinanceiroRelatorioStc reports for the current company over a date range, chosen
 * by UseOnLine, and lists the rows in the grid. Preencher sets the default range, the columns and
 * the title. ExecutarBusca checks the range, fetches the table and sums its value column into the
 * notification text.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Relatório dos caixas (movimentos do período por dia, operador, operação e forma de pagamento);
    /// com UseOnLine, das cobranças on-line (GymPay: parcelas de carnê do período). A barra inferior
    /// mostra o total do relatório.
    /// </summary>
    public partial class CaixaRelatorioFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Read in Preencher to choose the columns, the title and whether the checkbox is shown, so
        /// it must be set before the form is filled.
        /// </summary>
        public bool UseOnLine { get; set; }

        /// <summary>
        /// Soma da coluna de valor das linhas do último relatório.
        /// </summary>
        public float Total { get; private set; }

        /// <summary>
        /// The constructor turns off the record actions it sets (Incluir, Alterar, Excluir,
        /// Detalhar and Transferir), leaving search as the way to use this form.
        /// </summary>
        public CaixaRelatorioFrm() : base(true)
        {
            InitializeComponent();
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Preencher()
        {
            DateTime Hoje = Sql.GetDate().Date;
            // The default range runs from the first of the current month to today on the server
            // clock; on the 17th it covers the 1st to the 17th.
            dtpInicio.Value = new DateTime(Hoje.Year, Hoje.Month, 1);
            dtpFinal.Value = Hoje;
            // The "em aberto" filter only reaches the on-line report, so it is hidden otherwise.
            chkEmAberto.Visible = UseOnLine;
            DefinirColunas(UseOnLine
                ? new[] { "aluno_codigo", "Matrícula", "aluno_nome", "Aluno", "parcela", "Parcela", "data_vencimento", "Dt Vencto", "valor", "Valor", "saldo", "Saldo", "data_baixa", "Dt Baixa" }
                : new[] { "data", "Dt Caixa", "funcionario_nome", "Operador", "operacao_nome", "Operação", "especie_descritivo", "Forma de Pagto", "quantidade", "Qtde", "valor", "Valor" });
            if (UseOnLine)
            {
                Title = "Relatório de Cobranças On-Line";
            }
        }

        protected override DataTable ExecutarBusca()
        {
            // Only the dates are compared, so a start equal to the end is allowed.
            if (dtpFinal.Value.Date < dtpInicio.Value.Date)
            {
                throw new ExceptionHlp("A data final é anterior à data inicial.");
            }

            // The report object takes the company group id, while each report call below takes the
            // company id.
            FinanceiroRelatorioStc Relatorio = new FinanceiroRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
            DataTable Tabela = UseOnLine
                ? Relatorio.EmitirCobrancaCarnet(Global.Empresa.Id, dtpInicio.Value, dtpFinal.Value, (short)(chkEmAberto.Checked ? 1 : 0))
                : Relatorio.EmitirMovimentoCaixa(Global.Empresa.Id, dtpInicio.Value, dtpFinal.Value, 0);

            // Total is reset on each search so it does not build up. Both column sets include
            // "valor", and a null value adds 0.
            Total = 0;
            foreach (DataRow Row in Tabela.Rows)
            {
                Total += Sql.IsNull<float>(Row["valor"], 0);
            }
            TextoNotificacao = "Total: " + FormatterHlp.FormatCurrencyToString(Total);
            return Tabela;
        }
    }
}
