/*
 * Checks the management dashboard and the management reports against rows each test inserts into
 * the shared database. Each screen is subclassed so shown errors land in an Erros list; the
 * dashboard and report screens keep the full exception text. Emitir drives one report: a timer
 * fills the parameter window while the report screen's Emitir runs, and the rows are then read
 * from the grid of the newest report viewer. The report test first inserts a student, a contract,
 * a payment and a history event, so each report has a known row to find.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Gerencial;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class GerencialTests
    {
        private class Dashboard : GerencialDashboardFrm
        {
            public System.Collections.Generic.List<string> Erros = new System.Collections.Generic.List<string>();
            /// <summary>
            /// ToString keeps the stack trace, so an unexpected error can be read in the assertion
            /// output.
            /// </summary>
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.ToString()); }
        }

        // Dashboard: the month's indicators fill the student charts (situation counts the active
        // students, a new one among them); a month not yet begun has no indicators and shows the
        // notice instead of the charts.
        [Fact]
        public void DashboardChartsTheMonthsIndicatorsAndAMonthWithoutThemShowsTheNotice()
        {
            Abrir();
            Func<Dashboard, int> Ativos = Tela =>
            {
                // Tab index 4 holds the student situation chart; selecting it is what makes the
                // chart visible for the checks.
                Campo<TabControl>(Tela, "tabChart").SelectedIndex = 4;
                Control Cht = Campo<Control>(Tela, "chtAluSituacao");
                Assert.True(Cht.Visible);
                Assert.False(Campo<Control>(Tela, "lblAluSituacao").Visible);
                // The chart's DataSource is read through reflection as a DataTable. The Ativos
                // row's y value is the count, and the result is 0 when there is no such row.
                foreach (DataRow Row in ((DataTable)Cht.GetType().GetProperty("DataSource").GetValue(Cht)).Rows)
                    if (Convert.ToString(Row["x0_value"]) == "Ativos") return Convert.ToInt32(Row["y0_value"]);
                return 0;
            };
            // Other tests add students meanwhile: the chart's count, new student included, lies between
            // the unit's active students counted just before and just after the screen gathers it.
            Func<int> Contar = () => Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno] WHERE [empresa_id] = 1 AND [status] = 'AT' AND [data_limite_acesso] >= @p0",
                new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd")));
            // Contar counts unit 1's active students whose access lasts to the month's last day,
            // found as the month's first day plus one month minus one day. The student inserted
            // here has a far-off limit, so both counts include it.
            Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, @p0, '2999-12-31')", Marca("DASH").Substring(0, 20));
            using (var Tela = new Dashboard())
            {
                // Counted just before the screen gathers its data: the lower bound.
                int De = Contar();
                Mostrar(Tela);
                Assert.Empty(Tela.Erros);
                Assert.True(Campo<Control>(Tela, "tabChart").Visible);
                // The upper bound is counted after the chart is filled.
                Assert.InRange(Ativos(Tela), De, Contar());

                var Ano = Campo<ToolStripComboBox>(Tela, "cmbAno");
                // Picks the last year the combo offers, and the handler is then called directly
                // with the combo as sender.
                Ano.SelectedIndex = Ano.Items.Count - 1;
                Chamar(Tela, "cmbAno_SelectedIndexChanged", Ano, EventArgs.Empty);
                Assert.False(Campo<Control>(Tela, "tabChart").Visible);
                Assert.Equal("Os indicadores não foram gerados nesse mês e ano", Campo<Control>(Tela, "lblDataGeracao").Text);
            }
        }

        private class Relatorio : GerencialRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.ToString()); }
        }

        private class Parametro : RelatorioParametroEditorFrm
        {
            public List<string> Erros = new List<string>();
            /// <summary>
            /// Built as a period window; Salvou and the captured message show whether a period was
            /// accepted.
            /// </summary>
            public Parametro() : base(ModeloParamList.PERIODO, true) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Emits the report of the node, answering its parameter window with Preencher, and returns
        /// the rows the viewer shows (column name and value).
        /// </summary>
        private static List<Dictionary<string, object>> Emitir(Relatorio Tela, string No, Action<Control> Preencher)
        {
            // The program's folder (report definitions): under xunit -noappdomain it would be the runner's.
            typeof(ContextHlp).GetField("_InstallFolder", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Path.GetDirectoryName(typeof(ContextHlp).Assembly.Location) + Path.DirectorySeparatorChar);
            // Ticks on the UI thread while Chamar runs the report screen's Emitir, which waits in
            // the parameter window's modal loop.
            using (var Relogio = new System.Windows.Forms.Timer { Interval = 50 })
            {
                Relogio.Tick += (s, e) =>
                {
                    // Only a modal window already shown is filled. Stop keeps later ticks from
                    // filling it or a second window again.
                    foreach (RelatorioParametroEditorFrm Param in Application.OpenForms.OfType<RelatorioParametroEditorFrm>().Where(F => F.Modal && F.IsShowed).ToList())
                    {
                        Relogio.Stop();
                        Preencher(Param);
                        // Saving the parameters closes the window and lets the report run.
                        Param.ExecSalvar(true, true, false);
                    }
                };
                Relogio.Start();
                // Finds the report node by key anywhere in the tree; a missing key throws on the
                // index.
                Chamar(Tela, "Emitir", Tela.trvRelatorios.Nodes.Find(No, true)[0]);
            }
            // The message carries every captured error, so a failing run shows why.
            Assert.True(Tela.Erros.Count == 0, string.Join("\n", Tela.Erros));
            // The newest viewer holds this report. Disposing it keeps the next call's Last from
            // finding it again.
            using (ReportViewerFrm Visualizador = Application.OpenForms.OfType<ReportViewerFrm>().Last())
            {
                Assert.Empty(Visualizador.rpvRelatorio.Controls.Find("lblErro", false));
                DataGridView Grade = Visualizador.rpvRelatorio.Controls.OfType<DataGridView>().Single();
                // One dictionary per grid row, keyed by column name; the billing report's row, for
                // example, gives data, quantidade and valor.
                return Grade.Rows.Cast<DataGridViewRow>().Select(Row => Grade.Columns.Cast<DataGridViewColumn>().ToDictionary(C => C.Name, C => Row.Cells[C.Index].Value)).ToList();
            }
        }

        /// <summary>
        /// Finds the period pickers, and the optional text field, by name anywhere in the window.
        /// </summary>
        private static void Periodo(Control Param, DateTime Inicio, DateTime Final, string Texto = null)
        {
            ((DateTimePickerCmp)Param.Controls.Find("dtpDataInicio", true)[0]).Value = Inicio;
            ((DateTimePickerCmp)Param.Controls.Find("dtpDataFinal", true)[0]).Value = Final;
            if (Texto != null) Param.Controls.Find("txtCampoTexto", true)[0].Text = Texto;
        }

        // Management reports: on rows made here, the students' operations (period and text
        // filter) list the new history event, the billing by date (period) sums the day's payment and
        // the month's enrolments (month) list the new contract; a period without its start date is
        // refused by the parameter window.
        [Fact]
        public void ManagementReportsShowTheRowsTheirQueriesReturnAndAPeriodWithoutStartIsRefused()
        {
            Abrir();
            string Nome = Marca("GER");
            // A day no payment has yet, so the day's billing is this test's payment alone.
            object Ultimo = Escalar("SELECT MAX([data_movimento]) FROM [financeiro].[tbl_movimento]");
            // Dia is the day after the latest movement when that movement already falls in the
            // test's far-future range, and the range's fixed first day otherwise. An empty table
            // gives DBNull, not a DateTime, and so also takes the fixed day.
            DateTime Dia = Ultimo is DateTime && ((DateTime)Ultimo).Year >= 2090 ? ((DateTime)Ultimo).Date.AddDays(1) : new DateTime(2090, 1, 1);
            // The code is the 15 characters of the marked name that start at index 4.
            int Aluno = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, @p1, '2999-12-31'); SELECT SCOPE_IDENTITY()", Nome.Substring(4, 15), Nome));
            int Contrato = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [data_cadastro], [data_vigencia_inicio]) VALUES ('AT', 1, @p0, GETDATE(), CAST(GETDATE() AS DATE)); SELECT SCOPE_IDENTITY()", Aluno));
            // The payment lands on Dia and is the only movement on that day.
            Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [contrato_id], [valor], [data_movimento]) VALUES ('AT', 1, @p0, 123.45, @p1)", Contrato, Dia.ToString("yyyy-MM-dd"));
            Escalar("INSERT INTO [fitness].[tbl_aluno_historico] ([status], [aluno_id], [funcionario_id], [tipo], [data_evento], [titulo]) VALUES ('AT', @p0, 1, 1, GETDATE(), @p1)", Aluno, Nome);

            using (var Tela = new Relatorio())
            {
                Mostrar(Tela);
                var Operacoes = Emitir(Tela, "nde_1_1_6", Param => Periodo(Param, DateTime.Today, DateTime.Today, Nome));
                // Exactly one row, whose history title and student name are both Nome.
                Assert.Equal(Nome + "|" + Nome, string.Join(";", Operacoes.Select(R => R["titulo"] + "|" + R["nome"])));

                var Faturamento = Emitir(Tela, "nde_2_1_1", Param => Periodo(Param, Dia, Dia));
                Assert.Equal(Dia, Convert.ToDateTime(Faturamento.Single()["data"]));
                Assert.Equal(1, Convert.ToInt32(Faturamento.Single()["quantidade"]));
                // 123.45 is the single payment inserted on Dia.
                Assert.Equal(123.45m, Convert.ToDecimal(Faturamento.Single()["valor"]));

                // The month combo index is the month minus one, so January is index 0.
                var Adesoes = Emitir(Tela, "nde_2_1_6", Param => ((ComboBox)Param.Controls.Find("cmbMes", true)[0]).SelectedIndex = DateTime.Today.Month - 1);
                Assert.Contains(Adesoes, R => Convert.ToString(R["aluno_nome"]) == Nome && Convert.ToInt32(R["id"]) == Contrato);
            }

            using (var Param = new Parametro())
            {
                Mostrar(Param);
                // default(DateTime) is the empty start date the window must refuse.
                Periodo(Param, default(DateTime), DateTime.Today);
                Param.ExecSalvar(true, true, false);
                Assert.False(Param.Salvou);
                Assert.Contains("Data Início", Assert.Single(Param.Erros));
            }
        }
    }
}
