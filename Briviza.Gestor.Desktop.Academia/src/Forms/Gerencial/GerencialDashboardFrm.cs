/*
 * Shows management indicators for the current unit, for the month and year picked in two menu
 * combos. Inicializar binds the combos while their Tags are still null. Preencher sets both Tags
 * to 1, selects the server's current month and year, loads the charts once through PrepararGraf,
 * and then resets the Tags to 0. PrepararGraf gets one table with every indicator row, splits it
 * by grupo and tipo into one table per chart, and pairs each chart with its notice label by index
 * in Graficos and Avisos. ExibirGraf then shows either the chart or its label. After that, a user
 * change to either combo reloads everything.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Painel gerencial da unidade: indicadores do mês e ano escolhidos nos gráficos.
    /// </summary>
    public partial class GerencialDashboardFrm : BasePesquisaFrm
    {
        #region Componentes Gráficos

        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlChart;
        private Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp tabChart;
        private System.Windows.Forms.TabPage tbpAdesao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisClass;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisSexo;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisPosicaoComp;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisPosicao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisPosicao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisClass;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisSexo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisPosicaoComp;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisOrigemAdesao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisOrigemAdesao;
        private System.Windows.Forms.TabPage tbpRetencao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtRetCompAluAtiv;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtRetComp;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtRetMes;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblRetMes;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblRetComp;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblRetCompCancel;
        private System.Windows.Forms.TabPage tbpFaturamento;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtFatFormaPlano;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtFatEspecieMes;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtFatMensal;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblFatFormaPlano;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblFatEspecieMes;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblFatMensal;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtFatTicketMedio;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblFatTicketMedio;
        private System.Windows.Forms.TabPage tbpTelemarketing;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtTmkTipoAtend;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtmkRankingAgend;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblTmkRankingAgend;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtTmkRankingAtend;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblTmkTipoAtend;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblTmkRankingAtend;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtTmkClassifAtend;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblTmkClassifAtend;
        private System.Windows.Forms.TabPage tbpAlunos;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtAluProjVencto;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtAluSituacao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAluSituacao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtAluIdade;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAluProjVencto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAluIdade;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtAluBairro;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAluBairro;
        private System.Windows.Forms.TabPage tbpVisitantes;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisOrigem;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisMes;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisMes;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtVisClasse;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisClasse;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblVisOrigem;
        private System.Windows.Forms.TabPage tbpMetas;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtMetaConversao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtMetaRetencao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblMetaConversao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblMetaRetencao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtMetaFatur;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblMetaFatur;
        private System.Windows.Forms.TabPage tbpOpiniao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtOpnMaquinas;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtOpnServicos;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtOpnLocalizacao;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtOpnEstrutura;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblOpnMaquinas;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblOpnServicos;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblOpnLocalizacao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblOpnEstrutura;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtOpnLimpeza;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblOpnLimpeza;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlMenuGrafico;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDataGeracao;
        private Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp mnuGrafico;
        private System.Windows.Forms.ToolStripComboBox cmbMes;
        private System.Windows.Forms.ToolStripComboBox cmbAno;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAllCharts;

        #endregion

        public GerencialDashboardFrm()
        {
            InitializeComponent();
            UseFiltroPesquisa = false;
        }

        protected override void Inicializar()
        {
            // Tag is still null here, so binding the combos does not reload the charts.
            DataTable TblItem = FormatterHlp.Meses();
            // A bound DataTable is listed through its DefaultView, so this sort sets the order in
            // which the months appear.
            TblItem.DefaultView.Sort = "id ASC";
            cmbMes.ComboBox.DisplayMember = "descricao";
            cmbMes.ComboBox.ValueMember = "id";
            cmbMes.ComboBox.DataSource = TblItem;

            // The same variable is reused for the year list, which is bound and sorted the same
            // way.
            TblItem = FormatterHlp.Anos();
            TblItem.DefaultView.Sort = "id ASC";
            cmbAno.ComboBox.DisplayMember = "descricao";
            cmbAno.ComboBox.ValueMember = "id";
            cmbAno.ComboBox.DataSource = TblItem;

            // The chart menu panel takes the base form's menu position and the theme's menu
            // colours.
            pnlMenuGrafico.Location = pnlMenu.Location;
            pnlMenuGrafico.BackColor = ThemeHlp.MenuBackColor;
            lblDataGeracao.ForeColor = ThemeHlp.MenuForeColor;
        }

        protected override void Preencher()
        {
            try
            {
                // Tag = 1 keeps the combos from reloading while month and year are set, so the
                // charts load once with both.
                DateTime DatAtual = Sql.GetDate();
                cmbMes.Tag = 1;
                // SelectedValue finds its item with Equals on boxed values, and a boxed short
                // never equals a boxed int. The month is passed as a short and the year as an int.
                cmbMes.ComboBox.SelectedValue = (short)DatAtual.Month;
                cmbAno.Tag = 1;
                cmbAno.ComboBox.SelectedValue = DatAtual.Year;
                // PrepararGraf reads both combos' SelectedValue, so it must run after both are
                // set.
                PrepararGraf();
            }
            finally
            {
                // These run even when PrepararGraf throws, so later user changes can still reload.
                // Zero is any value other than 1, which lets the handler through.
                cmbMes.Tag = 0;
                cmbAno.Tag = 0;
            }
        }

        #region Gráficos

        /// <summary>
        /// Gráficos de cada aba, na ordem do "tipo" das linhas do seu "grupo" (a aba i + 1).
        /// </summary>
        private ChartCmp[][] Graficos
        {
            get
            {
                // A new set of arrays is built on every read. The outer index plus one is the
                // grupo value and the inner index plus one is the tipo value. Avisos must keep
                // exactly these shapes, because PrepararGraf indexes both with the same pair.
                return new[] {
                    new[] { chtVisPosicao, chtVisClass, chtVisSexo, chtVisPosicaoComp, chtVisOrigemAdesao },
                    new[] { chtRetMes, chtRetComp, chtRetCompAluAtiv },
                    new[] { chtFatFormaPlano, chtFatEspecieMes, chtFatMensal, chtFatTicketMedio },
                    new[] { chtTmkTipoAtend, chtTmkClassifAtend, chtTmkRankingAtend, chtmkRankingAgend },
                    new[] { chtAluSituacao, chtAluIdade, chtAluBairro, chtAluProjVencto },
                    new[] { chtVisOrigem, chtVisClasse, chtVisMes },
                    new[] { chtMetaConversao, chtMetaRetencao, chtMetaFatur },
                    new[] { chtOpnMaquinas, chtOpnServicos, chtOpnLocalizacao, chtOpnEstrutura, chtOpnLimpeza } };
            }
        }

        /// <summary>
        /// Avisos "nenhum indicador" de cada gráfico, na mesma ordem de Graficos.
        /// </summary>
        private LabelCmp[][] Avisos
        {
            get
            {
                return new[] {
                    new[] { lblVisPosicao, lblVisClass, lblVisSexo, lblVisPosicaoComp, lblVisOrigemAdesao },
                    new[] { lblRetMes, lblRetComp, lblRetCompCancel },
                    new[] { lblFatFormaPlano, lblFatEspecieMes, lblFatMensal, lblFatTicketMedio },
                    new[] { lblTmkTipoAtend, lblTmkClassifAtend, lblTmkRankingAtend, lblTmkRankingAgend },
                    new[] { lblAluSituacao, lblAluIdade, lblAluBairro, lblAluProjVencto },
                    new[] { lblVisOrigem, lblVisClasse, lblVisMes },
                    new[] { lblMetaConversao, lblMetaRetencao, lblMetaFatur },
                    new[] { lblOpnMaquinas, lblOpnServicos, lblOpnLocalizacao, lblOpnEstrutura, lblOpnLimpeza } };
            }
        }

        /// <summary>
        /// Indicadores do mês e ano escolhidos (FitnessGraficoStc.EmitirGraficoIndic).
        /// </summary>
        private void PrepararGraf()
        {
            // A null SelectedValue converts to 0, and that 0 is passed on as the month or the
            // year.
            int Mes = Convert.ToInt32(cmbMes.ComboBox.SelectedValue);
            int Ano = Convert.ToInt32(cmbAno.ComboBox.SelectedValue);
            // One call returns the rows for every chart. They are split on the client rather than
            // queried once per chart.
            DataTable TblItem = new FitnessGraficoStc(Global.Empresa.EmpresaGrupo.Id).EmitirGraficoIndic(Global.Empresa.Id, Mes, Ano);
            // A null or empty result hides the whole tab control and shows the single lblAllCharts
            // notice instead of the per-chart labels.
            if (TblItem != null && TblItem.Rows.Count > 0)
            {
                // The generation date shown is taken from the first row's auditoria column only.
                lblDataGeracao.Text = "Indicadores gerados em " + FormatterHlp.ExtractDateTimeFromAudit(Convert.ToString(TblItem.Rows[0]["auditoria"]), true);
                ChartCmp[][] Chts = Graficos;
                LabelCmp[][] Lbls = Avisos;
                for (int Grupo = 0; Grupo < Chts.Length; Grupo++)
                {
                    for (int Tipo = 0; Tipo < Chts[Grupo].Length; Tipo++)
                    {
                        // For example, Grupo 2 and Tipo 3 filter on "grupo = 3 AND tipo = 4",
                        // which picks the rows for chtFatTicketMedio.
                        TblItem.DefaultView.RowFilter = "grupo = " + (Grupo + 1) + " AND tipo = " + (Tipo + 1);
                        // The chart's points follow the x0_order column, not the row order in the
                        // result.
                        TblItem.DefaultView.Sort = "x0_order";
                        // ToTable copies only the filtered, sorted rows. Each chart therefore
                        // keeps its own table after the filter changes for the next chart.
                        DataTable TblChart = TblItem.DefaultView.ToTable();
                        ChartCmp Cht = Chts[Grupo][Tipo];
                        Cht.LegendsFontSize = 7;
                        // The two-series comparisons take their series names (the years) from the data.
                        if (Cht.Series.Count > 1 && TblChart.Rows.Count > 0)
                        {
                            // Every series first gets a distinct placeholder, so no name from an
                            // earlier load survives.
                            for (int i = 0; i < Cht.Series.Count; i++)
                            {
                                Cht.Series[i].Name = "#" + i;
                            }
                            for (int i = 0; i < Cht.Series.Count; i++)
                            {
                                // Series i takes its name from column "s" + i + "_value" of the
                                // first row. A DBNull converts to an empty string and keeps the
                                // placeholder, so with two series and an empty s1_value the second
                                // stays "#1". A missing column throws.
                                string Nome = Convert.ToString(TblChart.Rows[0]["s" + i + "_value"]);
                                if (!string.IsNullOrEmpty(Nome))
                                {
                                    Cht.Series[i].Name = Nome;
                                }
                            }
                        }
                        // The source is set before ExibirGraf because ExibirGraf reads it back to
                        // decide what to show.
                        Cht.DataSource = TblChart;
                        ExibirGraf(Cht, Lbls[Grupo][Tipo]);
                    }
                }
                // When there is data, the tab control is made visible and brought in front of the
                // all-charts notice.
                tabChart.Visible = true;
                lblAllCharts.SendToBack();
                tabChart.BringToFront();
            }
            else
            {
                // With no rows the charts keep the data of any earlier load, but they stay hidden
                // behind lblAllCharts.
                lblDataGeracao.Text = "Os indicadores não foram gerados nesse mês e ano";
                tabChart.Visible = false;
                tabChart.SendToBack();
                lblAllCharts.BringToFront();
            }
        }

        /// <summary>
        /// O gráfico e o seu aviso ocupam o mesmo lugar: só um deles fica visível.
        /// </summary>
        private void ExibirGraf(ChartCmp Cht, LabelCmp LblSemInf)
        {
            // The cast expects a DataTable or null. Any other source type throws here.
            DataTable TblItem = (DataTable)Cht.DataSource;
            bool TemDados = TblItem != null && TblItem.Rows.Count > 0;
            // Exactly one of the pair is visible. BringToFront also puts it on top where the two
            // overlap.
            Cht.Visible = TemDados;
            LblSemInf.Visible = !TemDados;
            if (TemDados)
            {
                Cht.BringToFront();
            }
            else
            {
                LblSemInf.BringToFront();
            }
        }

        #endregion

        /// <summary>
        /// A troca de mês ou ano pelo usuário recarrega os indicadores.
        /// </summary>
        private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both Tags must be non-null and must not be 1. They are null while Inicializar
                // binds the combos and 1 while Preencher selects the defaults, so data binding and
                // the initial selection never trigger a reload. With both Tags at 0, a user change
                // reloads.
                if (cmbMes.Tag != null && !Convert.ToInt16(cmbMes.Tag).Equals(1) && cmbAno.Tag != null && !Convert.ToInt16(cmbAno.Tag).Equals(1))
                {
                    // The charts reload for whatever month and year the combos show at this
                    // moment.
                    PrepararGraf();
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void cmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A year change runs the same guards and reload as a month change.
            cmbMes_SelectedIndexChanged(sender, e);
        }
    }
}
