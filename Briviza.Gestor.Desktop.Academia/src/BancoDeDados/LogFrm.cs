/*
 * Shows a read-only search over one of four logs, chosen by TipoLog. Preencher sets the title,
 * default period, filter labels and the Detalhe column header for that log type, then starts a
 * search. ExecutarBusca sends the period and the two text filters to the query that matches the
 * same TipoLog. The two methods must agree on the type, so TipoLog should not change between them.
 * Selecting or clicking a grid row calls ExibirDetalhe, which copies that row's log text into the
 * bottom box. Entries that mention changed installments are expanded into one line per installment
 * record.
 */
#region Imports
using System;
using System.Data;
using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
#endregion

namespace Briviza.Gestor.Desktop.Academia.BancoDeDados
{
    public partial class LogFrm : BasePesquisaFrm
    {
        #region Enumerado
        /// <summary>
        /// Selects both the defaults Preencher applies and the query ExecutarBusca runs; any value
        /// other than the three named in those branches falls through to the system log.
        /// </summary>
        public enum TipoLogEnm
        {
            BANCO_DADOS,
            FUNCIONARIO,
            ALUNO,
            TRANSFERENCIA_CARTEIRA
        };
        #endregion
        #region Variáveis
        #endregion
        #region Events
        #endregion
        #region Construtores
        public LogFrm()
        {
            InitializeComponent();

            // BANCO_DADOS is the default. Preencher reads TipoLog, so a caller that wants another
            // log must set it before the fill runs.
            this.TipoLog = TipoLogEnm.BANCO_DADOS;
        }
        #endregion
        #region Propriedades
        public TipoLogEnm TipoLog { get; set; }
        #endregion
        #region Métodos
        /// <summary>
        /// Preenche campos com valores padrões
        /// </summary>
        protected override void Preencher()
        {
            // Every default period below is based on the date returned by Sql.GetDate, not on the
            // local clock.
            DateTime dataHoje = this.Sql.GetDate();

            // Inicializar mostrando os dados na frente
            this.mnuDetalhar.Text = "Apenas Visualização...";
            // Detail editing is switched off, so the form stays view-only whatever log it shows.
            this.mnuDetalhar.Enabled = false;

            // Verificar o tipo de log que deve ser exibido
            // LOG DE FUNCIONÁRIO
            if (this.TipoLog == TipoLogEnm.FUNCIONARIO)
            {
                this.Title = "LOG de Funcionário";

                // Período...iniciar e finalizar hoje
                this.dtpInicio.Value = dataHoje;
                this.dtpFinal.Value = dataHoje;

                // Preencher nome na coluna detalhe
                this.lblDetalhe.Text = "Nome do Funcionário";
                this.detalhe.HeaderText = "Funcionário";
            }
            // LOG DE TRANSFERÊNCIA DE CARTEIRA: o log de funcionário que a transferência de carteira grava
            else if (this.TipoLog == TipoLogEnm.TRANSFERENCIA_CARTEIRA)
            {
                this.Title = "LOG de Transferência de Carteira";

                // Opens a 30-day window ending today, so a form opened on the 31st starts on the
                // 1st of the same month.
                this.dtpInicio.Value = dataHoje.AddDays(-30);
                this.dtpFinal.Value = dataHoje;
                // Pre-fills the log-text filter so this view reuses the employee log query but
                // only lists carteira transfer entries.
                this.txtLog.Text = "TRANSFERENCIA DE CARTEIRA";

                this.lblDetalhe.Text = "Nome do Funcionário";
                this.detalhe.HeaderText = "Funcionário";
            }
            // LOG DE ALUNO
            else if (this.TipoLog == TipoLogEnm.ALUNO)
            {
                this.Title = "LOG de Aluno";

                // Período...iniciar e finalizar hoje
                this.dtpInicio.Value = dataHoje;
                this.dtpFinal.Value = dataHoje;

                // Preencher nome na coluna detalhe
                this.lblDetalhe.Text = "Nome do Aluno";
                this.detalhe.HeaderText = "Aluno";
            }
            // Senão, LOG de Sistema
            else
            {
                this.Title = "LOG de Sistema";

                // Desabilitar filtros (para trazer todos os registros)
                this.txtLog.Enabled = false;
                // ExecutarBusca ignores these fields for the system log, so they are disabled
                // rather than left to suggest they filter.
                this.txtDetalhe.Enabled = false;
                this.dtpInicio.Enabled = false;
                this.dtpFinal.Enabled = false;
            }

            // Buscar os dados
            this.Buscar();
        }
        /// <summary>
        /// Preenche a grid de acordo com os parâmetros
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            // Se for log de funcionário
            if (this.TipoLog == TipoLogEnm.FUNCIONARIO || this.TipoLog == TipoLogEnm.TRANSFERENCIA_CARTEIRA)
            {
                // FUNCIONARIO and TRANSFERENCIA_CARTEIRA run the same query scoped to the current
                // company. They differ only in the defaults Preencher set.
                return new FuncionarioPst().ObterLOG(Global.Empresa.Id,
                                                     this.dtpInicio.Value, this.dtpFinal.Value,
                                                     this.txtLog.Text, this.txtDetalhe.Text);
            }
            // Log de aluno
            else if (this.TipoLog == TipoLogEnm.ALUNO)
            {
                // Unlike the employee query, the student query receives no company id.
                return new AlunoPst().ObterLOG(this.dtpInicio.Value, this.dtpFinal.Value,
                                               this.txtLog.Text, this.txtDetalhe.Text);
            }
            // Outro log
            else
            {
                // The system log reads the whole log for the company group and company, ignoring
                // the period and text fields.
                return this.Sql.ReadLog(Global.Empresa.EmpresaGrupo.Id, Global.Empresa.Id);
            }
        }
        /// <summary>
        /// Clears the box first, so a row with no log value leaves it empty instead of showing the
        /// previous row's text.
        /// </summary>
        private void ExibirDetalhe()
        {
            this.txtDetalheInfo.Text = "";

            if (this.dtgLog.CurrentRow != null &&
                this.dtgLog.CurrentRow.Cells["log"].Value != null &&
                this.dtgLog.CurrentRow.Cells["log"].Value != DBNull.Value)
            {
                // This raw log text is what gets shown, unless the installment lookup below finds
                // records and replaces it.
                string detalhe = Convert.ToString(this.dtgLog.CurrentRow.Cells["log"].Value);

                // Verificar se deve exibir detalhes sobre alteração de parcelas
                if (detalhe.Contains("ALTERACAO DE PARCELA"))
                {
                    // Ex: ALTERACAO DE PARCELA: {id}
                    string[] datas = detalhe.Split(':');

                    // Only the text after the first colon is read as the id list. Anything after a
                    // second colon is ignored.
                    if (datas.Length > 0)
                    {
                        DataTable dt = null;

                        try
                        {
                            // Aceitar apenas identificadores numéricos na lista
                            System.Collections.Generic.List<string> ids = new System.Collections.Generic.List<string>();
                            // Each comma-separated piece is kept only if it parses as a long and
                            // is re-written from that number. For example, " 12, 7,abc" yields the
                            // list 12,7, and the filter becomes "[id] IN (12,7)".
                            foreach (string item in datas[1].Split(','))
                            {
                                long valor;
                                if (long.TryParse(item.Trim(), out valor))
                                {
                                    ids.Add(valor.ToString());
                                }
                            }

                            // With no numeric ids the query is skipped, dt stays null and the raw
                            // text remains.
                            if (ids.Count > 0)
                            {
                                // Pesquisar o(s) registro(s)...
                                MovimentoPst pst = new MovimentoPst();
                                pst.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                                // IN_PATTERN marks the string as a complete IN clause, not a value
                                // to be compared.
                                pst.Filters.Add(new BaseMdl.Filter("[id] IN (" + string.Join(",", ids) + ")", BaseMdl.FilterModeEnm.IN_PATTERN));

                                // Ordenar por data-hora de alteração...para exibir id na ordem crescente
                                pst.OrderBy = "[transacao]";
                                dt = pst.Pesquisar();
                            }

                            // Se encontrou algum
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // The raw text is replaced only when at least one record came
                                // back.
                                detalhe = "";

                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Builds one line per record from its parcela, id and
                                    // codigo_externo, and then adds either client or fee data.
                                    detalhe += "Parcela " + Convert.ToString(dr["parcela"]) + " Referência: " + Convert.ToString(dr["id"]) + "; Código: " + Convert.ToString(dr["codigo_externo"]);

                                    // Para pagamentos de fatura => seta nome do cliente
                                    if (dr["cliente_codigo"] != DBNull.Value)
                                    {
                                        // A client code takes precedence; taxa_desc is used only
                                        // when the record has no client.
                                        detalhe += "; " + Convert.ToString(dr["cliente_codigo"]) + "-" + Convert.ToString(dr["cliente_nome"]);
                                    }
                                    // Para algum outro => seta descrição algum serviço (ex: taxa)
                                    else if (dr["taxa_desc"] != DBNull.Value)
                                    {
                                        detalhe += "; " + Convert.ToString(dr["taxa_desc"]);
                                    }

                                    // Each record ends with ContextHlp.NEW_LINE, so the multiline
                                    // box shows one installment per line.
                                    detalhe += ContextHlp.NEW_LINE;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // Any failure while parsing or querying is swallowed here, so the box
                            // falls back to the raw log text instead of raising an error.
                            ;
                        }
                        finally
                        {
                            dt = null;
                        }
                    }
                }

                // Exibir dados
                this.txtDetalheInfo.Text = detalhe;
            }
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Click, double-click and selection change all refresh the same detail box, so it follows
        /// the current row however the user moves.
        /// </summary>
        private void dtgLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors that escape ExibirDetalhe, such as a grid without a "log" column, go to
                // the base form's ExceptHandler.
                this.ExibirDetalhe();
            }
            catch (Exception ex) { this.ExceptHandler(ex); }
        }
        private void dtgLog_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.ExibirDetalhe();
            }
            catch (Exception ex) { this.ExceptHandler(ex); }
        }
        private void dtgLog_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectionChanged also fires when the grid is reloaded or moved with the
                // keyboard, which keeps the detail box in step without a click.
                this.ExibirDetalhe();
            }
            catch (Exception ex) { this.ExceptHandler(ex); }
        }
        #endregion
    }
}
