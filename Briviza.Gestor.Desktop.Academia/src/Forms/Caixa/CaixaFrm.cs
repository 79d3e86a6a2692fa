/*
 * Lists the company's cash sessions, filtered by date and open state, and opens the opening editor
 * for new ones. Two menu actions work on the grid selection. Fechar reloads each selected session,
 * stamps closing data, saves it and then searches again. Resumir asks the first selected session
 * for its totals and shows them as a notification. Both menu handlers pass any exception,
 * including the ExceptionHlp messages, to ExceptHandler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Conferência e fechamento dos caixas da unidade: lista as sessões, resume os movimentos da
    /// sessão selecionada por forma de pagamento e fecha as selecionadas.
    /// </summary>
    public partial class CaixaFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Totais por forma de pagamento da última sessão resumida.
        /// </summary>
        public DataTable TableResumo { get; private set; }

        public CaixaFrm() : base(true)
        {
            InitializeComponent();
            // Incluir keeps the base default, so adding a session goes through
            // CaixaAberturaEditorFrm; closing and summarising go through the menu items.
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Inicializar()
        {
            // The arguments are field/header pairs: six columns.
            DefinirColunas("data_lancto", "Dt Lancto", "hora_lancto", "Turno", "data_abertura", "Abertura", "data_fechamento", "Fechamento", "observacao", "Observação", "codigo_externo", "Código");
        }

        protected override DataActionItf CriarBusca()
        {
            // Every search is limited to the current company and leaves out sessions with status
            // "EX".
            List<BaseMdl.Filter> Filtros = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.NOT_EQUAL, "EX")
            };
            // The picker has ShowCheckBox, so Checked means the user ticked a date; unticked
            // searches all dates.
            if (dtpDataLancto.Checked)
            {
                Filtros.Add(new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.EQUAL, dtpDataLancto.Value.Date));
            }
            if (chkAbertos.Checked)
            {
                // This raw expression names the table alias A, so it depends on the alias in the
                // query CaixaPst runs.
                Filtros.Add(new BaseMdl.Filter("A.[data_fechamento] IS NULL", BaseMdl.FilterModeEnm.EXPRESSION));
            }
            return new CaixaPst { Filters = Filtros };
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new CaixaAberturaEditorFrm(false);
        }

        /// <summary>
        /// Fecha as sessões selecionadas com a data e hora do servidor.
        /// </summary>
        public void Fechar()
        {
            // The selection holds session ids, converted to int below.
            List<object> Selecao = ObterSelecao();
            if (Selecao.Count == 0)
            {
                throw new ExceptionHlp("Selecione o caixa a fechar.");
            }

            // All sessions closed in one call get the same server timestamp.
            DateTime Agora = Sql.GetDate();
            foreach (object Id in Selecao)
            {
                // Each session is reloaded by id, and DateTime.MinValue means it is still open.
                // The throw stops the loop, so sessions earlier in the selection stay saved as
                // closed and Buscar is skipped.
                CaixaPst Caixa = new CaixaPst(Convert.ToInt32(Id));
                if (Caixa.DataFechamento != DateTime.MinValue)
                {
                    throw new ExceptionHlp("O caixa de " + FormatterHlp.FormatDateToString(Caixa.DataLancto) + " já está fechado.");
                }
                Caixa.DataFechamento = Agora;
                Caixa.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - FECHAMENTO CAIXA";
                Caixa.LogText = "Fechamento do caixa de " + FormatterHlp.FormatDateToString(Caixa.DataLancto);
                Caixa.LogOper = Global.Funcionario.Id;
                Caixa.LogHost = Environment.MachineName;
                Caixa.Alterar();
            }
            // The search runs again so the Fechamento column shows the new timestamps.
            Buscar();
        }

        /// <summary>
        /// Totaliza por forma de pagamento os movimentos da sessão selecionada e mostra o resumo no rodapé.
        /// </summary>
        public void Resumir()
        {
            List<object> Selecao = ObterSelecao();
            if (Selecao.Count == 0)
            {
                throw new ExceptionHlp("Selecione o caixa a resumir.");
            }

            // Only the first selected session is summarised. Empresa is set on it before
            // MovimentoBuscar runs.
            CaixaPst Caixa = new CaixaPst(Convert.ToInt32(Selecao[0]));
            Caixa.Empresa = Global.Empresa;
            TableResumo = Caixa.MovimentoBuscar(1, 0, "");

            string Texto = "";
            foreach (DataRow Row in TableResumo.Rows)
            {
                // A null description becomes "Sem forma" and a null value becomes 0. For example,
                // rows (Dinheiro, 100) and (null, 20) give "Dinheiro: <100 formatted>; Sem forma:
                // <20 formatted>".
                Texto += (Texto.Length > 0 ? "; " : "") + Sql.IsNull<string>(Row["especie_descritivo"], "Sem forma") + ": " +
                    FormatterHlp.FormatCurrencyToString(Sql.IsNull<float>(Row["valor"], 0));
            }
            // An empty result still produces a notice rather than a blank notification.
            TextoNotificacao = Texto.Length > 0 ? Texto : "Nenhum movimento no caixa.";
            ShowNotify(TextoNotificacao);
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            try
            {
                Fechar();
                // The confirmation is shown only when Fechar returns without an exception.
                ShowDialogInformation("Caixa fechado com sucesso.");
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void mnuResumo_Click(object sender, EventArgs e)
        {
            try
            {
                Resumir();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
