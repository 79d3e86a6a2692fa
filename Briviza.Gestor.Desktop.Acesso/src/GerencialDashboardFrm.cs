/*
 * Shows a monthly dashboard of access charts. Inicializar fills the month and year combos.
 * Preencher picks the server's current month and year and calls PrepararGraf once. PrepararGraf
 * fetches one table for the company, month and year, and passes it to CarregarIndicadores (grupo 1
 * rows) and CarregarEstatisticas (grupo 2 rows). Each of these filters the table by tipo and binds
 * a copy to one chart, then ExibirGraf shows either the chart or its "no information" label. The
 * combos' Tag values are state shared between Preencher and the SelectedIndexChanged handlers, and
 * they decide whether a combo change reloads the charts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Sql;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    /// <summary>
    /// InitializeComponent turns off the inherited search, edit and menu features through the Use*
    /// flags and hides pnlMenu and pnlBottom, so the chart panel fills the form.
    /// </summary>
    public class GerencialDashboardFrm : Briviza.Gestor.Library.Components.Desktop.Forms.BasePesquisaFrm
    {
        private System.ComponentModel.IContainer components;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlChart;
        private Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp tabChart;
        private System.Windows.Forms.TabPage tbpIndic;
        private System.Windows.Forms.TabPage tbpEstat;
        public Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlMenuGrafico;
        public Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp mnuGrafico;
        /// <summary>
        /// The month selector. Its Tag controls whether a change of selection calls PrepararGraf.
        /// </summary>
        private ToolStripComboBox cmbMes;
        /// <summary>
        /// The year selector. It uses the same Tag rule as cmbMes.
        /// </summary>
        private ToolStripComboBox cmbAno;
        /// <summary>
        /// Shows the indicator generation date, or a message saying that the selected month and
        /// year have none.
        /// </summary>
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDataGeracao;
        /// <summary>
        /// Fills the chart panel in place of tabChart when the selected period returns no rows.
        /// </summary>
        private Library.Components.Windows.Common.LabelCmp lblAllCharts;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAcessoHora;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblClassifAcesso;
        private Library.Components.Windows.Common.LabelCmp lblModoAcesso;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblAcessoDia;
        private Library.Components.Windows.Data.ChartCmp chtTipoAcesso;
        private Library.Components.Windows.Data.ChartCmp chtModoAcesso;
        private Library.Components.Windows.Data.ChartCmp chtAcessoDia;
        private Library.Components.Windows.Data.ChartCmp chtAcessoHora;
        private Library.Components.Windows.Common.LabelCmp lblIdadeHora;
        private Library.Components.Windows.Data.ChartCmp chtAcessoIdade;
        private Library.Components.Windows.Common.LabelCmp lblAcessoFormaPlano;
        private Library.Components.Windows.Data.ChartCmp chtAcessoFormaPlano;
        private Library.Components.Windows.Data.ChartCmp chtAcessoComp;
        private Library.Components.Windows.Common.LabelCmp lblAcessoComp;
        private Library.Components.Windows.Data.ChartCmp chtAcessoSexo;
        private Library.Components.Windows.Common.LabelCmp lblAcessoSexo;

        #region Initialize - Inicializa

        /// <summary>
        /// Binds both combos to the month and year tables and places the chart menu, before any
        /// period is selected.
        /// </summary>
        protected override void Inicializar()
        {
            DataTable TblItem = null;

            try
            {

                // Tag is still null here, so binding the combos does not trigger a reload.
                // DisplayMember and ValueMember are set before DataSource so the list binds with
                // the right columns.
                TblItem = FormatterHlp.Meses();
                // A ComboBox bound to a DataTable shows the rows of its DefaultView, so this sort
                // sets the order of the list.
                TblItem.DefaultView.Sort = "id ASC";
                cmbMes.ComboBox.DisplayMember = "descricao";
                cmbMes.ComboBox.ValueMember = "id";
                cmbMes.ComboBox.DataSource = TblItem;
                TblItem = FormatterHlp.Anos();
                TblItem.DefaultView.Sort = "id ASC";
                cmbAno.ComboBox.DisplayMember = "descricao";
                cmbAno.ComboBox.ValueMember = "id";
                cmbAno.ComboBox.DataSource = TblItem;
                lblDataGeracao.ForeColor = ThemeHlp.MenuForeColor;
                // The hidden base menu panel gives its position to the chart menu.
                pnlMenuGrafico.Location = pnlMenu.Location;
                pnlMenuGrafico.BackColor = ThemeHlp.MenuBackColor;
                lblDataGeracao.ForeColor = ThemeHlp.MenuForeColor;
                cmbMes.Focus();
            }
            finally
            {
                // Clears only the local reference. The combos still hold the bound tables.
                TblItem = null;
            }
        }

        /// <summary>
        /// Selects the current period and draws the charts for it.
        /// </summary>
        protected override void Preencher()
        {
            try
            {
                DateTime DatAtual;
                // The date comes from the database server through Sql.GetDate, not from the local
                // clock.
                DatAtual = this.Sql.GetDate();
                // Tag = 1 makes both SelectedIndexChanged handlers skip the reload while month and
                // year are set, so PrepararGraf runs once with both values. The finally block sets
                // Tag to 0 so later user picks reload.
                cmbMes.Tag = 1;
                cmbMes.ComboBox.SelectedValue = (short)DatAtual.Month; // the months' id column is Int16
                cmbAno.Tag = 1;
                cmbAno.ComboBox.SelectedValue = DatAtual.Year;
                PrepararGraf();
            }
            finally
            {
                // These run even if PrepararGraf throws, so user selections are never left
                // suppressed.
                cmbMes.Tag = 0;
                cmbAno.Tag = 0;
            }
        }

        #endregion

        #region Chart - Gráfico

        /// <summary>
        /// Gives each series of a chart its name from the data. Example with the comparison chart:
        /// series "ano_ant" and "ano_atu" become "0" and "1". For i = 0 the filter becomes
        /// "s0_value IS NOT NULL", and the first matching row's s0_value becomes the name of series
        /// 0. If no row has a value, the series keeps the temporary name "0".
        /// </summary>
        private void RedefineSerieGraf(Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtItem, DataTable TblSerie, string Expression)
        {
            String strNomeSerieTemp, strInVal, strOutVal;
            // Renaming every series first keeps the names unique while the real names are
            // assigned, so a data value equal to an existing series name cannot clash.
            for (int i = 0; i < chtItem.Series.Count; i++) //Converte numa sequencia temporária para buscar a correta
            {
                chtItem.Series[i].Name = Convert.ToString(i);
            }
            for (int i = 0; i < chtItem.Series.Count; i++) //Define para sequencia de valores do banco, baseado na serie temporária
            {
                strNomeSerieTemp = Convert.ToString(i);
                // "@s_value" is a placeholder in Expression that is replaced by the column of the
                // current series, such as s1_value.
                strInVal = Expression.Replace("@s_value", "s" + strNomeSerieTemp + "_value");
                // TblSerie.Select evaluates the filter text, so the s<i>_value column must exist
                // in TblSerie.
                strOutVal = ObterValorColuna("s" + strNomeSerieTemp + "_value", TblSerie.Select(strInVal), "");
                if (!string.IsNullOrEmpty(strOutVal))
                {
                    chtItem.Series[i].Name = strOutVal;
                }
            }
        }

        /// <summary>
        /// Returns ValNull when there are no rows or the first row's value is empty. A DBNull
        /// converts to "". A missing column throws.
        /// </summary>
        private string ObterValorColuna(string Col, DataRow[] Rows, string ValNull)
        {
            if (Rows != null && Rows.Length > 0)
            {
                // Only the first matching row is read. Any other rows are ignored.
                string strVal = Convert.ToString(Rows[0][Col]);
                if (string.IsNullOrEmpty(strVal))
                {
                    strVal = ValNull;
                }
                return strVal;
            }
            else
            {
                return ValNull;
            }
        }

        /// <summary>
        /// The chart and its "no information" label share the same bounds, so only one is visible
        /// and brought to the front. DataSource must be a DataTable or null; any other type fails
        /// the cast.
        /// </summary>
        private void ExibirGraf(Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtItem, Library.Components.Windows.Common.LabelCmp lblSemInf)
        {
            DataTable TblItem;
            TblItem = (DataTable)chtItem.DataSource;
            if (TblItem != null && TblItem.Rows.Count > 0)
            {
                lblSemInf.Visible = false;
                chtItem.Visible = true;
                chtItem.BringToFront();
            }
            else
            {
                chtItem.Visible = false;
                lblSemInf.Visible = true;
                lblSemInf.BringToFront();
            }
        }

        /// <summary>
        /// Reads the selected month and year, loads that period's indicators and switches between
        /// the tabs and the empty-period label.
        /// </summary>
        private void PrepararGraf()
        {
            RecepcaoGraficoStc objItem;
            DataTable TblItem = null;
            try
            {

                // A null SelectedValue converts to 0.
                Int16 intMes = Convert.ToInt16(cmbMes.ComboBox.SelectedValue);
                Int32 intAno = Convert.ToInt32(cmbAno.ComboBox.SelectedValue);
                // The query object is scoped to the company group. The call below narrows it to
                // the current company, month and year.
                objItem = new RecepcaoGraficoStc(Global.Empresa.EmpresaGrupo.Id);
                TblItem = objItem.EmitirGraficoIndic(Global.Empresa.Id, intMes, intAno);

                if (TblItem != null && TblItem.Rows.Count > 0)
                {
                    // The generation date is read from the first row only. It assumes every row of
                    // the month came from the same run.
                    lblDataGeracao.Text = "Indicadores gerados em " + FormatterHlp.ExtractDateTimeFromAudit(Convert.ToString(TblItem.Rows[0]["auditoria"]), true);
                    // Both loaders receive the same table and change its DefaultView.RowFilter and
                    // Sort. The second loader sets its own filter on each pass, so the order of
                    // these calls does not affect the data either one binds.
                    CarregarIndicadores(TblItem);
                    CarregarEstatisticas(TblItem);
                    // tabChart and lblAllCharts share the panel, so visibility and z-order are
                    // swapped together to keep only one of them in view.
                    tabChart.Visible = true;
                    lblAllCharts.SendToBack();
                    tabChart.BringToFront();
                }
                else
                {
                    lblDataGeracao.Text = "Os indicadores não foram gerados nesse mês e ano";
                    tabChart.Visible = false;
                    tabChart.SendToBack();
                    lblAllCharts.BringToFront();
                }
            }
            finally
            {
                TblItem = null;
            }
        }

        /// <summary>
        /// Rows with grupo = 1 feed the Indicadores tab. The chart at array index i shows tipo = i
        /// + 1, so the chart and label arrays must keep the same order.
        /// </summary>
        private void CarregarIndicadores(DataTable TblChart)
        {
            // Joined with the loop index to form the filter. For example, i = 2 gives "grupo = 1
            // AND tipo = 3", which feeds chtAcessoDia.
            string strPreFil = "grupo = 1 AND ";
            Briviza.Gestor.Library.Components.Windows.Data.ChartCmp[] chtItem = {
                chtTipoAcesso
                ,chtModoAcesso
                ,chtAcessoDia
                ,chtAcessoHora
            };
            Briviza.Gestor.Library.Components.Windows.Common.LabelCmp[] lblItem = {
                lblClassifAcesso
                ,lblModoAcesso
                ,lblAcessoDia
                ,lblAcessoHora
            };
            for (short i = 0; i < chtItem.Length; i++)
            {
                var strIndice = Convert.ToString(i + 1);
                TblChart.DefaultView.RowFilter = strPreFil + "tipo = " + strIndice;
                // The designer binds each chart to x0_value and y0_value, so sorting by x0_order
                // sets the order of the points along the axis.
                TblChart.DefaultView.Sort = "x0_order";
                // Replaces the LegendsFontSize of 0 set in the designer.
                chtItem[i].LegendsFontSize = 7;
                // ToTable copies the filtered, sorted view, so the next iteration's RowFilter does
                // not change the rows this chart already holds. The filter stays set on TblChart
                // afterwards.
                chtItem[i].DataSource = TblChart.DefaultView.ToTable();
                ExibirGraf(chtItem[i], lblItem[i]);
            }
        }

        /// <summary>
        /// Rows with grupo = 2 feed the Comparativos tab, with tipo = i + 1 as in
        /// CarregarIndicadores.
        /// </summary>
        private void CarregarEstatisticas(DataTable TblChart)
        {
            DataTable TblItem = null;
            try
            {
                // Same filter scheme as CarregarIndicadores. For example, i = 3 gives "grupo = 2
                // AND tipo = 4", which feeds chtAcessoSexo.
                string strPreFil = "grupo = 2 AND ";
                Briviza.Gestor.Library.Components.Windows.Data.ChartCmp[] chtItem = {
                    chtAcessoIdade
                    ,chtAcessoFormaPlano
                    ,chtAcessoComp
                    ,chtAcessoSexo
                };
                Briviza.Gestor.Library.Components.Windows.Common.LabelCmp[] lblItem = {
                    lblIdadeHora
                    ,lblAcessoFormaPlano
                    ,lblAcessoComp
                    ,lblAcessoSexo
                };
                for (short i = 0; i < chtItem.Length; i++)
                {
                    var strIndice = Convert.ToString(i + 1);
                    TblChart.DefaultView.RowFilter = strPreFil + "tipo = " + strIndice;
                    TblChart.DefaultView.Sort = "x0_order";
                    chtItem[i].LegendsFontSize = 7;
                    if (i != 2) //Comparativo possui duas séries e valores diferentes
                    {
                        chtItem[i].DataSource = TblChart.DefaultView.ToTable();
                        ExibirGraf(chtItem[i], lblItem[i]);
                    }
                    else
                    {
                        // Index 2 is tipo 3, the monthly comparison chart. Its two series take
                        // their names from the data before binding.
                        TblItem = TblChart.DefaultView.ToTable();
                        // Renaming happens before binding and uses the copied table, so the legend
                        // shows the data-derived names for the two series.
                        RedefineSerieGraf(chtItem[i], TblItem, "@s_value IS NOT NULL");
                        chtItem[i].DataSource = TblItem;
                        ExibirGraf(chtItem[i], lblItem[i]);
                    }
                }
            }
            finally
            {
                TblItem = null;
            }
        }

        #endregion

        #region Eventos do Sistema

        /// <summary>
        /// Reloads the charts when the user picks a month. Any exception goes to ExceptHandler
        /// instead of escaping the event.
        /// </summary>
        private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads only when Tag is set and not 1. A null Tag means the form is still
                // initialising, and 1 means the change came from code.
                if (cmbMes.Tag != null && !(Convert.ToInt16(cmbMes.Tag).Equals(1)))
                {
                    PrepararGraf();
                }
            }
            catch (Exception erro)
            {
                ExceptHandler(erro);
            }
        }

        /// <summary>
        /// Same rule as the month handler, applied to the year combo.
        /// </summary>
        private void cmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbAno.Tag != null && !(Convert.ToInt16(cmbAno.Tag).Equals(1)))
                {
                    PrepararGraf();
                }
            }
            catch (Exception erro)
            {
                ExceptHandler(erro);
            }
        }

        #endregion

        #region Designer generated code - Código gerado pelo designer

        public GerencialDashboardFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each chart's first series reads x0_value and y0_value. chtAcessoComp also has a second
        /// series that reads x1_value and y1_value. RedefineSerieGraf renames its series "ano_ant"
        /// and "ano_atu" at run time. Every chart starts hidden, and its label occupies the same
        /// bounds.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.pnlChart = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.tabChart = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
            this.tbpIndic = new System.Windows.Forms.TabPage();
            this.chtTipoAcesso = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtModoAcesso = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblClassifAcesso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblModoAcesso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAcessoDia = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAcessoDia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAcessoHora = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAcessoHora = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpEstat = new System.Windows.Forms.TabPage();
            this.chtAcessoFormaPlano = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAcessoFormaPlano = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAcessoIdade = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblIdadeHora = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAcessoComp = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAcessoComp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAcessoSexo = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAcessoSexo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlMenuGrafico = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblDataGeracao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.mnuGrafico = new Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp();
            this.cmbMes = new System.Windows.Forms.ToolStripComboBox();
            this.cmbAno = new System.Windows.Forms.ToolStripComboBox();
            this.lblAllCharts = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlChart.SuspendLayout();
            this.tabChart.SuspendLayout();
            this.tbpIndic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTipoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtModoAcesso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoHora)).BeginInit();
            this.tbpEstat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoFormaPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoIdade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoSexo)).BeginInit();
            this.pnlMenuGrafico.SuspendLayout();
            this.mnuGrafico.SuspendLayout();
            this.SuspendLayout();
            // grpOpcoesPesquisa
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(10, 11);
            this.grpOpcoesPesquisa.TabIndex = 11;
            // pnlBottom
            this.pnlBottom.Location = new System.Drawing.Point(0, 527);
            this.pnlBottom.Size = new System.Drawing.Size(896, 28);
            this.pnlBottom.TabIndex = 16;
            this.pnlBottom.Visible = false;
            // btnBuscar
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(432, 38);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // btnLocalizar
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // pnlMenu
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(896, 1);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            // pnlFormTitle
            this.pnlFormTitle.Size = new System.Drawing.Size(896, 20);
            // pnlFormContainer
            this.pnlFormContainer.Controls.Add(this.pnlChart);
            this.pnlFormContainer.Size = new System.Drawing.Size(898, 557);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlChart, 0);
            // pgbCarregando
            this.pgbCarregando.Tag = -1;
            // lblTituloJanela
            this.lblTituloJanela.Size = new System.Drawing.Size(261, 19);
            this.lblTituloJanela.Text = "Dashboard - Indicadores e Estatísticas";
            // pnlChart
            this.pnlChart.BackColor = Color.Transparent;
            this.pnlChart.Controls.Add(this.tabChart);
            this.pnlChart.Controls.Add(this.pnlMenuGrafico);
            this.pnlChart.Controls.Add(this.lblAllCharts);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlChart.ForeColor = System.Drawing.Color.Black;
            this.pnlChart.Location = new System.Drawing.Point(0, 21);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(896, 534);
            this.pnlChart.TabIndex = 52;
            // tabChart
            this.tabChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabChart.Controls.Add(this.tbpIndic);
            this.tabChart.Controls.Add(this.tbpEstat);
            this.tabChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabChart.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabChart.ForeColor = System.Drawing.Color.Black;
            this.tabChart.Location = new System.Drawing.Point(0, 26);
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new System.Drawing.Size(897, 508);
            this.tabChart.TabIndex = 58;
            // tbpIndic
            this.tbpIndic.Controls.Add(this.chtTipoAcesso);
            this.tbpIndic.Controls.Add(this.chtModoAcesso);
            this.tbpIndic.Controls.Add(this.lblClassifAcesso);
            this.tbpIndic.Controls.Add(this.lblModoAcesso);
            this.tbpIndic.Controls.Add(this.chtAcessoDia);
            this.tbpIndic.Controls.Add(this.lblAcessoDia);
            this.tbpIndic.Controls.Add(this.chtAcessoHora);
            this.tbpIndic.Controls.Add(this.lblAcessoHora);
            this.tbpIndic.Location = new System.Drawing.Point(4, 26);
            this.tbpIndic.Name = "tbpIndic";
            this.tbpIndic.Padding = new System.Windows.Forms.Padding(3);
            this.tbpIndic.Size = new System.Drawing.Size(889, 478);
            this.tbpIndic.TabIndex = 0;
            this.tbpIndic.Text = "Indicadores";
            this.tbpIndic.UseVisualStyleBackColor = true;
            // chtTipoAcesso
            this.chtTipoAcesso.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtTipoAcesso.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea2.Name = "chtArea";
            this.chtTipoAcesso.ChartAreas.Add(chartArea2);
            legend1.Name = "ClasseNome";
            legend1.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtTipoAcesso.Legends.Add(legend1);
            this.chtTipoAcesso.LegendsFontSize = 0;
            this.chtTipoAcesso.Location = new System.Drawing.Point(8, 11);
            this.chtTipoAcesso.Name = "chtTipoAcesso";
            series1.ChartArea = "chtArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series1.IsValueShownAsLabel = true;
            series1.Label = "*";
            series1.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series1.Legend = "ClasseNome";
            series1.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series1.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series1.Name = "ClasseQtd";
            series1.XValueMember = "x0_value";
            series1.YValueMembers = "y0_value";
            this.chtTipoAcesso.Series.Add(series1);
            this.chtTipoAcesso.Size = new System.Drawing.Size(433, 227);
            this.chtTipoAcesso.TabIndex = 69;
            title2.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title2.Name = "TituloTexto";
            title2.Text = "Tipo de Acesso";
            this.chtTipoAcesso.Titles.Add(title2);
            this.chtTipoAcesso.Visible = false;
            // chtModoAcesso
            this.chtModoAcesso.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtModoAcesso.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea3.Name = "chtArea";
            this.chtModoAcesso.ChartAreas.Add(chartArea3);
            legend2.Name = "ModoDesc";
            legend2.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtModoAcesso.Legends.Add(legend2);
            this.chtModoAcesso.LegendsFontSize = 0;
            this.chtModoAcesso.Location = new System.Drawing.Point(447, 11);
            this.chtModoAcesso.Name = "chtModoAcesso";
            this.chtModoAcesso.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series2.ChartArea = "chtArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series2.IsValueShownAsLabel = true;
            series2.Label = "*";
            series2.LabelFormat = " ";
            series2.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series2.Legend = "ModoDesc";
            series2.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series2.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series2.Name = "ModoValor";
            series2.XValueMember = "x0_value";
            series2.YValueMembers = "y0_value";
            this.chtModoAcesso.Series.Add(series2);
            this.chtModoAcesso.Size = new System.Drawing.Size(433, 227);
            this.chtModoAcesso.TabIndex = 70;
            title3.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title3.Name = "TituloTexto";
            title3.Text = "Modo de Acesso (Aluno)";
            this.chtModoAcesso.Titles.Add(title3);
            this.chtModoAcesso.Visible = false;
            // lblClassifAcesso
            this.lblClassifAcesso.BackColor = Color.Transparent;
            this.lblClassifAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblClassifAcesso.ForeColor = System.Drawing.Color.Black;
            this.lblClassifAcesso.Location = new System.Drawing.Point(8, 9);
            this.lblClassifAcesso.Name = "lblClassifAcesso";
            this.lblClassifAcesso.Size = new System.Drawing.Size(433, 227);
            this.lblClassifAcesso.TabIndex = 66;
            this.lblClassifAcesso.Text = "Nenhuma classificação do tipo de Acesso";
            this.lblClassifAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblModoAcesso
            this.lblModoAcesso.BackColor = Color.Transparent;
            this.lblModoAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblModoAcesso.ForeColor = System.Drawing.Color.Black;
            this.lblModoAcesso.Location = new System.Drawing.Point(447, 9);
            this.lblModoAcesso.Name = "lblModoAcesso";
            this.lblModoAcesso.Size = new System.Drawing.Size(433, 227);
            this.lblModoAcesso.TabIndex = 65;
            this.lblModoAcesso.Text = "Nenhuma classificação do modo de Acesso";
            this.lblModoAcesso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chtAcessoDia
            this.chtAcessoDia.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoDia.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea4.AxisX.Interval = 1D;
            chartArea4.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX2.Interval = 1D;
            chartArea4.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea4.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea4.Name = "chtArea";
            this.chtAcessoDia.ChartAreas.Add(chartArea4);
            this.chtAcessoDia.LegendsFontSize = 0;
            this.chtAcessoDia.Location = new System.Drawing.Point(8, 244);
            this.chtAcessoDia.Name = "chtAcessoDia";
            this.chtAcessoDia.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series3.ChartArea = "chtArea";
            series3.IsValueShownAsLabel = true;
            series3.Label = "*";
            series3.LabelToolTip = "#VAL{0;(0)}";
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "DiaSemana";
            series3.XValueMember = "x0_value";
            series3.YValueMembers = "y0_value";
            this.chtAcessoDia.Series.Add(series3);
            this.chtAcessoDia.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoDia.TabIndex = 71;
            title4.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title4.Name = "TituloTexto";
            title4.Text = "Média de Acesso por Dia (Aluno) em 30 Dias";
            this.chtAcessoDia.Titles.Add(title4);
            this.chtAcessoDia.Visible = false;
            // lblAcessoDia
            this.lblAcessoDia.BackColor = Color.Transparent;
            this.lblAcessoDia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcessoDia.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoDia.Location = new System.Drawing.Point(8, 242);
            this.lblAcessoDia.Name = "lblAcessoDia";
            this.lblAcessoDia.Size = new System.Drawing.Size(433, 227);
            this.lblAcessoDia.TabIndex = 67;
            this.lblAcessoDia.Text = "Nenhum indicador da Média de Acesso por Dia";
            this.lblAcessoDia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chtAcessoHora
            this.chtAcessoHora.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoHora.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea5.AxisX.Interval = 1D;
            chartArea5.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX2.Interval = 1D;
            chartArea5.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea5.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea5.Name = "chtArea";
            this.chtAcessoHora.ChartAreas.Add(chartArea5);
            this.chtAcessoHora.LegendsFontSize = 0;
            this.chtAcessoHora.Location = new System.Drawing.Point(447, 244);
            this.chtAcessoHora.Name = "chtAcessoHora";
            this.chtAcessoHora.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Chocolate;
            series4.ChartArea = "chtArea";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.IsValueShownAsLabel = true;
            series4.Label = "*";
            series4.LabelToolTip = "#VAL{0;(0)}";
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "HoraDia";
            series4.XValueMember = "x0_value";
            series4.YValueMembers = "y0_value";
            this.chtAcessoHora.Series.Add(series4);
            this.chtAcessoHora.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoHora.TabIndex = 72;
            title5.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title5.Name = "TituloTexto";
            title5.Text = "Média de Acesso por Hora (Aluno) em 30 Dias";
            this.chtAcessoHora.Titles.Add(title5);
            this.chtAcessoHora.Visible = false;
            // lblAcessoHora
            this.lblAcessoHora.BackColor = Color.Transparent;
            this.lblAcessoHora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcessoHora.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoHora.Location = new System.Drawing.Point(447, 242);
            this.lblAcessoHora.Name = "lblAcessoHora";
            this.lblAcessoHora.Size = new System.Drawing.Size(429, 227);
            this.lblAcessoHora.TabIndex = 68;
            this.lblAcessoHora.Text = "Nenhum indicador da Média de Acesso por Hora";
            this.lblAcessoHora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tbpEstat
            this.tbpEstat.Controls.Add(this.chtAcessoFormaPlano);
            this.tbpEstat.Controls.Add(this.lblAcessoFormaPlano);
            this.tbpEstat.Controls.Add(this.chtAcessoIdade);
            this.tbpEstat.Controls.Add(this.lblIdadeHora);
            this.tbpEstat.Controls.Add(this.chtAcessoComp);
            this.tbpEstat.Controls.Add(this.lblAcessoComp);
            this.tbpEstat.Controls.Add(this.chtAcessoSexo);
            this.tbpEstat.Controls.Add(this.lblAcessoSexo);
            this.tbpEstat.Location = new System.Drawing.Point(4, 26);
            this.tbpEstat.Name = "tbpEstat";
            this.tbpEstat.Padding = new System.Windows.Forms.Padding(3);
            this.tbpEstat.Size = new System.Drawing.Size(732, 478);
            this.tbpEstat.TabIndex = 1;
            this.tbpEstat.Text = "Comparativos";
            this.tbpEstat.UseVisualStyleBackColor = true;
            // chtAcessoFormaPlano
            this.chtAcessoFormaPlano.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoFormaPlano.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea6.Name = "chtArea";
            this.chtAcessoFormaPlano.ChartAreas.Add(chartArea6);
            legend3.Name = "FormaPlanoNome";
            legend3.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtAcessoFormaPlano.Legends.Add(legend3);
            this.chtAcessoFormaPlano.LegendsFontSize = 0;
            this.chtAcessoFormaPlano.Location = new System.Drawing.Point(447, 11);
            this.chtAcessoFormaPlano.Name = "chtAcessoFormaPlano";
            series5.ChartArea = "chtArea";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series5.IsValueShownAsLabel = true;
            series5.Label = "*";
            series5.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series5.Legend = "FormaPlanoNome";
            series5.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series5.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series5.Name = "FormaPlanoQtd";
            series5.XValueMember = "x0_value";
            series5.YValueMembers = "y0_value";
            this.chtAcessoFormaPlano.Series.Add(series5);
            this.chtAcessoFormaPlano.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoFormaPlano.TabIndex = 75;
            title6.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title6.Name = "TituloTexto";
            title6.Text = "Comparativo Bruto de Acesso por Forma de Plano (Aluno)";
            this.chtAcessoFormaPlano.Titles.Add(title6);
            this.chtAcessoFormaPlano.Visible = false;
            // lblAcessoFormaPlano
            this.lblAcessoFormaPlano.BackColor = Color.Transparent;
            this.lblAcessoFormaPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcessoFormaPlano.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoFormaPlano.Location = new System.Drawing.Point(447, 11);
            this.lblAcessoFormaPlano.Name = "lblAcessoFormaPlano";
            this.lblAcessoFormaPlano.Size = new System.Drawing.Size(429, 227);
            this.lblAcessoFormaPlano.TabIndex = 74;
            this.lblAcessoFormaPlano.Text = "Nenhum indicador do Comparativo Bruto \r\nde Acesso por Forma de Plano";
            this.lblAcessoFormaPlano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chtAcessoIdade
            this.chtAcessoIdade.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoIdade.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea7.AxisX.Interval = 1D;
            chartArea7.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX2.Interval = 1D;
            chartArea7.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea7.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.Name = "chtArea";
            this.chtAcessoIdade.ChartAreas.Add(chartArea7);
            this.chtAcessoIdade.LegendsFontSize = 0;
            this.chtAcessoIdade.Location = new System.Drawing.Point(8, 11);
            this.chtAcessoIdade.Name = "chtAcessoIdade";
            this.chtAcessoIdade.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series6.ChartArea = "chtArea";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.IsValueShownAsLabel = true;
            series6.Label = "*";
            series6.LabelToolTip = "#VAL{0;(0)}";
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series6.Name = "Idade";
            series6.XValueMember = "x0_value";
            series6.YValueMembers = "y0_value";
            this.chtAcessoIdade.Series.Add(series6);
            this.chtAcessoIdade.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoIdade.TabIndex = 72;
            title7.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title7.Name = "TituloTexto";
            title7.Text = "Comparativo Bruto de Acesso por Idade (Aluno)";
            this.chtAcessoIdade.Titles.Add(title7);
            this.chtAcessoIdade.Visible = false;
            // lblIdadeHora
            this.lblIdadeHora.BackColor = Color.Transparent;
            this.lblIdadeHora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblIdadeHora.ForeColor = System.Drawing.Color.Black;
            this.lblIdadeHora.Location = new System.Drawing.Point(8, 11);
            this.lblIdadeHora.Name = "lblIdadeHora";
            this.lblIdadeHora.Size = new System.Drawing.Size(433, 227);
            this.lblIdadeHora.TabIndex = 68;
            this.lblIdadeHora.Text = "Nenhum indicador do Comparativo Bruto de Acesso por Idade";
            this.lblIdadeHora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chtAcessoComp
            this.chtAcessoComp.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoComp.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea8.AxisX.Interval = 1D;
            chartArea8.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisX2.Interval = 1D;
            chartArea8.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY.LabelStyle.Format = "###,###,##0.00;(###,###,##0.00)";
            chartArea8.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea8.Name = "chtArea";
            this.chtAcessoComp.ChartAreas.Add(chartArea8);
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend4.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend4.Name = "Legend1";
            this.chtAcessoComp.Legends.Add(legend4);
            this.chtAcessoComp.LegendsFontSize = 0;
            this.chtAcessoComp.Location = new System.Drawing.Point(8, 244);
            this.chtAcessoComp.Name = "chtAcessoComp";
            this.chtAcessoComp.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series7.ChartArea = "chtArea";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.IsValueShownAsLabel = true;
            series7.Label = "*";
            series7.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}";
            series7.Legend = "Legend1";
            series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series7.Name = "ano_ant";
            series7.XValueMember = "x0_value";
            series7.YValueMembers = "y0_value";
            series8.ChartArea = "chtArea";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.IsValueShownAsLabel = true;
            series8.Label = ".";
            series8.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}";
            series8.Legend = "Legend1";
            series8.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series8.Name = "ano_atu";
            series8.XValueMember = "x1_value";
            series8.YValueMembers = "y1_value";
            this.chtAcessoComp.Series.Add(series7);
            this.chtAcessoComp.Series.Add(series8);
            this.chtAcessoComp.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoComp.TabIndex = 76;
            title8.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title8.Name = "Title1";
            title8.Text = "Comparativo Bruto de Acesso Mensal (Aluno)";
            this.chtAcessoComp.Titles.Add(title8);
            this.chtAcessoComp.Visible = false;
            // lblAcessoComp
            this.lblAcessoComp.BackColor = Color.Transparent;
            this.lblAcessoComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcessoComp.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoComp.Location = new System.Drawing.Point(8, 244);
            this.lblAcessoComp.Name = "lblAcessoComp";
            this.lblAcessoComp.Size = new System.Drawing.Size(429, 227);
            this.lblAcessoComp.TabIndex = 77;
            this.lblAcessoComp.Text = "Nenhum indicador do Comparativo Bruto de Acesso Mensal";
            this.lblAcessoComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chtAcessoSexo
            this.chtAcessoSexo.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAcessoSexo.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            chartArea9.Name = "chtArea";
            this.chtAcessoSexo.ChartAreas.Add(chartArea9);
            legend5.Name = "SexoNome";
            legend5.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtAcessoSexo.Legends.Add(legend5);
            this.chtAcessoSexo.LegendsFontSize = 0;
            this.chtAcessoSexo.Location = new System.Drawing.Point(447, 244);
            this.chtAcessoSexo.Name = "chtAcessoSexo";
            this.chtAcessoSexo.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series9.ChartArea = "chtArea";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series9.IsValueShownAsLabel = true;
            series9.Label = "*";
            series9.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series9.Legend = "SexoNome";
            series9.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series9.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series9.Name = "SexoQtd";
            series9.XValueMember = "x0_value";
            series9.YValueMembers = "y0_value";
            this.chtAcessoSexo.Series.Add(series9);
            this.chtAcessoSexo.Size = new System.Drawing.Size(433, 227);
            this.chtAcessoSexo.TabIndex = 79;
            title9.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title9.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title9.Name = "TituloTexto";
            title9.Text = "Comparativo Bruto de Acesso por Sexo (Aluno)";
            this.chtAcessoSexo.Titles.Add(title9);
            this.chtAcessoSexo.Visible = false;
            // lblAcessoSexo
            this.lblAcessoSexo.BackColor = Color.Transparent;
            this.lblAcessoSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcessoSexo.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoSexo.Location = new System.Drawing.Point(447, 244);
            this.lblAcessoSexo.Name = "lblAcessoSexo";
            this.lblAcessoSexo.Size = new System.Drawing.Size(429, 227);
            this.lblAcessoSexo.TabIndex = 78;
            this.lblAcessoSexo.Text = "Nenhum indicador do Comparativo Bruto de Acesso por Sexo";
            this.lblAcessoSexo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // pnlMenuGrafico
            this.pnlMenuGrafico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMenuGrafico.BackColor = Color.Transparent;
            this.pnlMenuGrafico.Controls.Add(this.lblDataGeracao);
            this.pnlMenuGrafico.Controls.Add(this.mnuGrafico);
            this.pnlMenuGrafico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMenuGrafico.ForeColor = System.Drawing.Color.Black;
            this.pnlMenuGrafico.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuGrafico.Name = "pnlMenuGrafico";
            this.pnlMenuGrafico.Size = new System.Drawing.Size(896, 28);
            this.pnlMenuGrafico.TabIndex = 59;
            // lblDataGeracao
            this.lblDataGeracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataGeracao.BackColor = Color.Transparent;
            this.lblDataGeracao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataGeracao.ForeColor = System.Drawing.Color.Black;
            this.lblDataGeracao.Location = new System.Drawing.Point(535, 4);
            this.lblDataGeracao.Name = "lblDataGeracao";
            this.lblDataGeracao.Size = new System.Drawing.Size(357, 19);
            this.lblDataGeracao.TabIndex = 46;
            this.lblDataGeracao.Text = "..";
            this.lblDataGeracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // mnuGrafico
            this.mnuGrafico.AllowMerge = false;
            this.mnuGrafico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuGrafico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGrafico.ForeColor = System.Drawing.Color.White;
            this.mnuGrafico.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mnuGrafico.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbMes,
            this.cmbAno});
            this.mnuGrafico.Location = new System.Drawing.Point(0, 0);
            this.mnuGrafico.Name = "mnuGrafico";
            this.mnuGrafico.ShowItemToolTips = true;
            this.mnuGrafico.Size = new System.Drawing.Size(896, 28);
            this.mnuGrafico.TabIndex = 45;
            // cmbMes
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(100, 24);
            this.cmbMes.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // cmbAno
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.Size = new System.Drawing.Size(75, 24);
            this.cmbAno.SelectedIndexChanged += new System.EventHandler(this.cmbAno_SelectedIndexChanged);
            // lblAllCharts
            this.lblAllCharts.BackColor = Color.Transparent;
            this.lblAllCharts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAllCharts.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAllCharts.ForeColor = System.Drawing.Color.Black;
            this.lblAllCharts.Location = new System.Drawing.Point(0, 61);
            this.lblAllCharts.Name = "lblAllCharts";
            this.lblAllCharts.Size = new System.Drawing.Size(896, 473);
            this.lblAllCharts.TabIndex = 63;
            this.lblAllCharts.Text = "Nenhum indicador no Mês e Ano informados\r\nEscolha outro período ou verifique a ro" +
        "tina de geração dos indicadores";
            this.lblAllCharts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // GerencialDashboardFrm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 557);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "DashboardFrm";
            this.Text = "Dashboard - Indicadores e Estatísticas";
            this.Title = "Dashboard - Indicadores e Estatísticas";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseLimpar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            this.tabChart.ResumeLayout(false);
            this.tbpIndic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTipoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtModoAcesso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoHora)).EndInit();
            this.tbpEstat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoFormaPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoIdade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAcessoSexo)).EndInit();
            this.pnlMenuGrafico.ResumeLayout(false);
            this.pnlMenuGrafico.PerformLayout();
            this.mnuGrafico.ResumeLayout(false);
            this.mnuGrafico.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
