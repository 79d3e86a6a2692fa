/*
 * Checks that ChartCmp, bound to a three-month DataTable, draws one line series per value column
 * and leaves out the month that has no value in one series. It also checks that LegendsFontSize
 * sets the legend's font size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Briviza.Gestor.Library.Components.Windows.Data;
using Xunit;

namespace Reports.Tests
{
    public class ChartCmpTests
    {
        /// <summary>
        /// The dashboards' monthly comparison: two line series bound by column name to the
        /// indicator table; a month without a value in one series is left out of that series.
        /// </summary>
        [Fact]
        public void ChartCmp_DesenhaAsDuasSeriesDaTabela()
        {
            // Column names follow the "x0_value" and "sN_value" pattern that the series'
            // XValueMember and YValueMembers refer to.
            var Table = new DataTable();
            Table.Columns.Add("x0_value", typeof(string));
            Table.Columns.Add("s0_value", typeof(decimal));
            Table.Columns.Add("s1_value", typeof(decimal));
            Table.Rows.Add("Jan", 10m, 7m);
            // DBNull in s1 for Fev is the gap the test expects s1 to skip.
            Table.Rows.Add("Fev", 12m, DBNull.Value);
            Table.Rows.Add("Mar", 9m, 11m);

            using (var Frm = new Form { ClientSize = new Size(400, 300) })
            {
                var Chart = new ChartCmp { Dock = DockStyle.Fill, BorderlineDashStyle = ChartDashStyle.DashDotDot };
                Chart.ChartAreas.Add(new ChartArea { Name = "chtArea" });
                Chart.Legends.Add(new Legend { Name = "Legenda", Docking = Docking.Bottom });
                Chart.Titles.Add(new Title { Name = "Titulo", Text = "Comparativo" });
                // The series are named "s0" and "s1", so Name + "_value" binds each one to its own
                // column.
                foreach (string Name in new[] { "s0", "s1" })
                    Chart.Series.Add(new Series { Name = Name, ChartArea = "chtArea", Legend = "Legenda", ChartType = SeriesChartType.Line, MarkerStyle = MarkerStyle.Circle, XValueMember = "x0_value", YValueMembers = Name + "_value" });
                Chart.LegendsFontSize = 7;
                Chart.DataSource = Table;
                Frm.Controls.Add(Chart);
                // The form is shown and drawn into a bitmap before the asserts, so they read the
                // chart after it has rendered.
                Frm.Show();
                using (var Bitmap = new Bitmap(400, 300))
                    Frm.DrawToBitmap(Bitmap, new Rectangle(0, 0, 400, 300));

                // s0 has all 3 months. s1 has 2 points because Fev is left out, which makes Mar
                // its second point (index 1).
                Assert.Equal(new[] { 3, 2 }, new[] { Chart.Series["s0"].Points.Count, Chart.Series["s1"].Points.Count });
                Assert.Equal("Mar", Chart.Series["s1"].Points[1].AxisLabel);
                // The legend font size is expected to follow the LegendsFontSize of 7 set above.
                Assert.Equal(7F, Chart.Legends[0].Font.Size);
            }
        }
    }
}
