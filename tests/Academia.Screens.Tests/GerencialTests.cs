using System;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Gerencial;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class GerencialTests
    {
        private class Dashboard : GerencialDashboardFrm
        {
            public System.Collections.Generic.List<string> Erros = new System.Collections.Generic.List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.ToString()); }
        }

        // A6 dashboard: the month's indicators fill the student charts (situation counts the
        // students, one more after a new active student); a month not yet begun has no indicators
        // and shows the notice instead of the charts.
        [Fact]
        public void DashboardChartsTheMonthsIndicatorsAndAMonthWithoutThemShowsTheNotice()
        {
            Abrir();
            Func<Dashboard, int> Ativos = Tela =>
            {
                Campo<TabControl>(Tela, "tabChart").SelectedIndex = 4;
                Control Cht = Campo<Control>(Tela, "chtAluSituacao");
                Assert.True(Cht.Visible);
                Assert.False(Campo<Control>(Tela, "lblAluSituacao").Visible);
                foreach (DataRow Row in ((DataTable)Cht.GetType().GetProperty("DataSource").GetValue(Cht)).Rows)
                    if (Convert.ToString(Row["x0_value"]) == "Ativos") return Convert.ToInt32(Row["y0_value"]);
                return 0;
            };
            int Antes;
            using (var Tela = new Dashboard())
            {
                Mostrar(Tela);
                Assert.Empty(Tela.Erros);
                Assert.True(Campo<Control>(Tela, "tabChart").Visible);
                Antes = Ativos(Tela);
            }
            Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, @p0, '2999-12-31')", Marca("DASH").Substring(0, 20));
            using (var Tela = new Dashboard())
            {
                Mostrar(Tela);
                Assert.Equal(Antes + 1, Ativos(Tela));

                var Ano = Campo<ToolStripComboBox>(Tela, "cmbAno");
                Ano.SelectedIndex = Ano.Items.Count - 1;
                Chamar(Tela, "cmbAno_SelectedIndexChanged", Ano, EventArgs.Empty);
                Assert.False(Campo<Control>(Tela, "tabChart").Visible);
                Assert.Equal("Os indicadores não foram gerados nesse mês e ano", Campo<Control>(Tela, "lblDataGeracao").Text);
            }
        }
    }
}
