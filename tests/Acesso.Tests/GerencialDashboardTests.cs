/*
 * Checks that the access dashboard's access-type chart shows the points RecepcaoGraficoStc
 * computes for the current month, and that the chart gets painted. Sessao builds the logged-in
 * state through reflection on Program: the settings cache, company 000001 and a session for
 * operator 1. The test then stores an access, computes the expected points itself, opens the form
 * and pumps window messages until the chart paints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Briviza.Gestor.Desktop.Acesso.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Acesso.Tests
{
    public class GerencialDashboardTests
    {
        /// <summary>
        /// Keeps the form's errors in Erros so the test can assert that none occurred.
        /// </summary>
        private class Dashboard : GerencialDashboardFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.ToString()); }
        }

        // The session as the login leaves it (see AcessoTests.Sessao).
        private static void Sessao()
        {
            DataTable Settings = new DataTable();
            // Settings.xml is read from the folder of the assembly that holds SqlHlp.
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // Turning the cross-thread check off stops WinForms from throwing when controls are
            // touched from a thread other than the one that created them.
            Control.CheckForIllegalCrossThreadCalls = false;
            Type Program = typeof(GerencialDashboardFrm).Assembly.GetType("Briviza.Gestor.Desktop.Acesso.Program");
            // The company load must report success for code 000001, or the session is not usable.
            Assert.True((bool)Program.GetMethod("CarregarEmpresa").Invoke(null, new object[] { "000001" }));
            // Operator 1, with its group loaded, becomes the session user.
            FuncionarioPst Operador = new FuncionarioPst(1);
            Operador.Grupo.Carregar();
            Operador.IdentificarSql();
            Program.GetMethod("CreateUserSession").Invoke(null, new object[] { Operador });
        }

        // The access dashboard opens on this month and its access-type chart, on the tab shown
        // first, holds the points RecepcaoGraficoStc computed (an access made now among them) and
        // is drawn.
        [Fact]
        public void DashboardChartsTheMonthsAccessIndicators()
        {
            Sessao();
            // An active student access made now, so this month has at least one student access to
            // chart.
            SqlHlp.Instance.ExecuteNonQuery("INSERT INTO [recepcao].[tbl_acesso] ([status], [empresa_id], [aluno_id], [data_acesso], [tipo], [operador_id]) VALUES ('AT', 1, 1, GETDATE(), 0, 1)");
            DataTable Indicadores = new RecepcaoGraficoStc(1).EmitirGraficoIndic(1, DateTime.Today.Month, DateTime.Today.Year);
            // Only group 1, type 1 rows, ordered by x0_order, are taken as the chart's series;
            // each becomes "label=value", such as "Aluno=3" for three accesses.
            Indicadores.DefaultView.RowFilter = "grupo = 1 AND tipo = 1";
            Indicadores.DefaultView.Sort = "x0_order";
            List<string> Esperados = Indicadores.DefaultView.ToTable().Rows.Cast<DataRow>().Select(Row => Row["x0_value"] + "=" + Convert.ToDouble(Row["y0_value"])).ToList();
            // Counts this month's active student accesses of company 1 straight from the table,
            // including the one just inserted; the Aluno point must equal it.
            int Alunos = Convert.ToInt32(SqlHlp.Instance.ExecuteScalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso] WHERE [empresa_id] = 1 AND [status] = 'AT' AND [aluno_id] IS NOT NULL AND MONTH([data_acesso]) = MONTH(GETDATE()) AND YEAR([data_acesso]) = YEAR(GETDATE())"));
            Assert.Contains("Aluno=" + Alunos, Esperados);

            using (Dashboard Tela = new Dashboard())
            {
                Chart Grafico = (Chart)Tela.Controls.Find("chtTipoAcesso", true)[0];
                int Pinturas = 0;
                Grafico.Paint += (Sender, Args) => Pinturas++;
                Tela.Show();
                // Waits at most 50 rounds of 20 ms, about one second, and stops at the first
                // paint.
                for (int i = 0; i < 50 && Pinturas == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Empty(Tela.Erros);
                Assert.True(Grafico.Visible);
                // The first series must hold the same labels and values in the same order.
                Assert.Equal(Esperados, Grafico.Series[0].Points.Select(Ponto => Ponto.AxisLabel + "=" + Ponto.YValues[0]).ToList());
                // The chart on the tab shown first is drawn on screen (its window belongs to the
                // window's thread, whose loop paints it).
                Assert.True(Pinturas > 0);
            }
        }
    }
}
