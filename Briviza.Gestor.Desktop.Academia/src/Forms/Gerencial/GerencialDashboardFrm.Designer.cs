namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialDashboardFrm
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title4 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title10 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea12 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend12 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title12 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea13 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend13 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title13 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea14 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend14 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title14 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea15 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend15 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title15 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea16 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend16 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title16 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea17 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title17 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea18 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend17 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title18 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea19 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend18 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title19 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea20 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend19 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title20 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea21 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend20 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title21 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea22 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend21 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title22 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea23 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend22 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title23 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea24 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend23 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title24 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea25 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend24 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title25 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea26 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend25 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title26 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea27 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend26 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title27 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea28 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend27 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title28 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea29 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend28 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title29 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea30 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend29 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title30 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea31 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend30 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series40 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title31 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.pnlChart = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.tabChart = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
            this.tbpAdesao = new System.Windows.Forms.TabPage();
            this.chtVisClass = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtVisSexo = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtVisPosicaoComp = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtVisPosicao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblVisPosicao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblVisClass = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblVisSexo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblVisPosicaoComp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtVisOrigemAdesao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblVisOrigemAdesao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpRetencao = new System.Windows.Forms.TabPage();
            this.chtRetCompAluAtiv = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtRetComp = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtRetMes = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblRetMes = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblRetComp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblRetCompCancel = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpFaturamento = new System.Windows.Forms.TabPage();
            this.chtFatFormaPlano = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtFatEspecieMes = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtFatMensal = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblFatFormaPlano = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblFatEspecieMes = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblFatMensal = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtFatTicketMedio = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblFatTicketMedio = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpTelemarketing = new System.Windows.Forms.TabPage();
            this.chtTmkTipoAtend = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtmkRankingAgend = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblTmkRankingAgend = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtTmkRankingAtend = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblTmkTipoAtend = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblTmkRankingAtend = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtTmkClassifAtend = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblTmkClassifAtend = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpAlunos = new System.Windows.Forms.TabPage();
            this.chtAluProjVencto = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtAluSituacao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAluSituacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAluIdade = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAluProjVencto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblAluIdade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtAluBairro = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblAluBairro = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpVisitantes = new System.Windows.Forms.TabPage();
            this.chtVisOrigem = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtVisMes = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblVisMes = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtVisClasse = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblVisClasse = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblVisOrigem = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpMetas = new System.Windows.Forms.TabPage();
            this.chtMetaConversao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtMetaRetencao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblMetaConversao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblMetaRetencao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtMetaFatur = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblMetaFatur = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpOpiniao = new System.Windows.Forms.TabPage();
            this.chtOpnMaquinas = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtOpnServicos = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtOpnLocalizacao = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.chtOpnEstrutura = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblOpnMaquinas = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblOpnServicos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblOpnLocalizacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblOpnEstrutura = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chtOpnLimpeza = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.lblOpnLimpeza = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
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
            this.tbpAdesao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisSexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisPosicaoComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisPosicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisOrigemAdesao)).BeginInit();
            this.tbpRetencao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtRetCompAluAtiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRetComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRetMes)).BeginInit();
            this.tbpFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatFormaPlano)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatEspecieMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatMensal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatTicketMedio)).BeginInit();
            this.tbpTelemarketing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkTipoAtend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtmkRankingAgend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkRankingAtend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkClassifAtend)).BeginInit();
            this.tbpAlunos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluProjVencto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluSituacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluIdade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluBairro)).BeginInit();
            this.tbpVisitantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisClasse)).BeginInit();
            this.tbpMetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaConversao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaRetencao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaFatur)).BeginInit();
            this.tbpOpiniao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnMaquinas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnLocalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnEstrutura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnLimpeza)).BeginInit();
            this.pnlMenuGrafico.SuspendLayout();
            this.mnuGrafico.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(10, 11);
            this.grpOpcoesPesquisa.TabIndex = 11;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 527);
            this.pnlBottom.Size = new System.Drawing.Size(896, 28);
            this.pnlBottom.TabIndex = 16;
            this.pnlBottom.Visible = false;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(432, 38);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(896, 1);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(896, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlChart);
            this.pnlFormContainer.Size = new System.Drawing.Size(898, 557);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlChart, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(261, 19);
            this.lblTituloJanela.Text = "Dashboard - Indicadores e Estatísticas";
            // 
            // pnlChart
            // 
            this.pnlChart.BackColor = System.Drawing.Color.Transparent;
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
            // 
            // tabChart
            // 
            this.tabChart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabChart.Controls.Add(this.tbpAdesao);
            this.tabChart.Controls.Add(this.tbpRetencao);
            this.tabChart.Controls.Add(this.tbpFaturamento);
            this.tabChart.Controls.Add(this.tbpTelemarketing);
            this.tabChart.Controls.Add(this.tbpAlunos);
            this.tabChart.Controls.Add(this.tbpVisitantes);
            this.tabChart.Controls.Add(this.tbpMetas);
            this.tabChart.Controls.Add(this.tbpOpiniao);
            this.tabChart.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabChart.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabChart.ForeColor = System.Drawing.Color.Black;
            this.tabChart.Location = new System.Drawing.Point(0, 26);
            this.tabChart.Multiline = true;
            this.tabChart.Name = "tabChart";
            this.tabChart.SelectedIndex = 0;
            this.tabChart.Size = new System.Drawing.Size(897, 508);
            this.tabChart.TabIndex = 58;
            // 
            // tbpAdesao
            // 
            this.tbpAdesao.Controls.Add(this.chtVisClass);
            this.tbpAdesao.Controls.Add(this.chtVisSexo);
            this.tbpAdesao.Controls.Add(this.chtVisPosicaoComp);
            this.tbpAdesao.Controls.Add(this.chtVisPosicao);
            this.tbpAdesao.Controls.Add(this.lblVisPosicao);
            this.tbpAdesao.Controls.Add(this.lblVisClass);
            this.tbpAdesao.Controls.Add(this.lblVisSexo);
            this.tbpAdesao.Controls.Add(this.lblVisPosicaoComp);
            this.tbpAdesao.Controls.Add(this.chtVisOrigemAdesao);
            this.tbpAdesao.Controls.Add(this.lblVisOrigemAdesao);
            this.tbpAdesao.Location = new System.Drawing.Point(4, 26);
            this.tbpAdesao.Name = "tbpAdesao";
            this.tbpAdesao.Size = new System.Drawing.Size(889, 478);
            this.tbpAdesao.TabIndex = 2;
            this.tbpAdesao.Text = "Adesão";
            this.tbpAdesao.UseVisualStyleBackColor = true;
            // 
            // chtVisClass
            // 
            chartArea1.Name = "chtArea";
            this.chtVisClass.ChartAreas.Add(chartArea1);
            this.chtVisClass.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisClass.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.Name = "LegClassif";
            legend1.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisClass.Legends.Add(legend1);
            this.chtVisClass.LegendsFontSize = 0;
            this.chtVisClass.Location = new System.Drawing.Point(306, 8);
            this.chtVisClass.Name = "chtVisClass";
            this.chtVisClass.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series1.ChartArea = "chtArea";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series1.IsValueShownAsLabel = true;
            series1.Label = "*";
            series1.LabelFormat = " ";
            series1.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series1.Legend = "LegClassif";
            series1.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series1.LegendToolTip = "#PERCENT{P0}: #AXISLABEL";
            series1.Name = "RetencaoQtd";
            series1.XValueMember = "x0_value";
            series1.YValueMembers = "y0_value";
            this.chtVisClass.Series.Add(series1);
            this.chtVisClass.Size = new System.Drawing.Size(280, 227);
            this.chtVisClass.TabIndex = 64;
            title1.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title1.Name = "Title1";
            title1.Text = "Classificação";
            this.chtVisClass.Titles.Add(title1);
            this.chtVisClass.Visible = false;
            // 
            // chtVisSexo
            // 
            chartArea2.Name = "chtArea";
            this.chtVisSexo.ChartAreas.Add(chartArea2);
            this.chtVisSexo.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisSexo.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Name = "LegSexo";
            legend2.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisSexo.Legends.Add(legend2);
            this.chtVisSexo.LegendsFontSize = 0;
            this.chtVisSexo.Location = new System.Drawing.Point(592, 8);
            this.chtVisSexo.Name = "chtVisSexo";
            this.chtVisSexo.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series2.ChartArea = "chtArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series2.IsValueShownAsLabel = true;
            series2.Label = "*";
            series2.LabelFormat = " ";
            series2.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series2.Legend = "LegSexo";
            series2.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series2.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series2.Name = "RetencaoQtd";
            series2.XValueMember = "x0_value";
            series2.YValueMembers = "y0_value";
            this.chtVisSexo.Series.Add(series2);
            this.chtVisSexo.Size = new System.Drawing.Size(291, 227);
            this.chtVisSexo.TabIndex = 67;
            title2.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title2.Name = "Title1";
            title2.Text = "Gênero";
            this.chtVisSexo.Titles.Add(title2);
            this.chtVisSexo.Visible = false;
            // 
            // chtVisPosicaoComp
            // 
            chartArea3.AxisX.Interval = 1D;
            chartArea3.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX2.Interval = 1D;
            chartArea3.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea3.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea3.Name = "chtArea";
            this.chtVisPosicaoComp.ChartAreas.Add(chartArea3);
            this.chtVisPosicaoComp.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisPosicaoComp.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend3.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend3.Name = "Legend1";
            this.chtVisPosicaoComp.Legends.Add(legend3);
            this.chtVisPosicaoComp.LegendsFontSize = 0;
            this.chtVisPosicaoComp.Location = new System.Drawing.Point(450, 241);
            this.chtVisPosicaoComp.Name = "chtVisPosicaoComp";
            series3.ChartArea = "chtArea";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.IsValueShownAsLabel = true;
            series3.Label = "*";
            series3.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}%";
            series3.Legend = "Legend1";
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "ano_atu";
            series3.XValueMember = "x0_value";
            series3.YValueMembers = "y0_value";
            series4.ChartArea = "chtArea";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.IsValueShownAsLabel = true;
            series4.Label = "*";
            series4.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}%";
            series4.Legend = "Legend1";
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "ano_ant";
            series4.XValueMember = "x1_value";
            series4.YValueMembers = "y1_value";
            this.chtVisPosicaoComp.Series.Add(series3);
            this.chtVisPosicaoComp.Series.Add(series4);
            this.chtVisPosicaoComp.Size = new System.Drawing.Size(433, 227);
            this.chtVisPosicaoComp.TabIndex = 65;
            title3.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title3.Name = "Title1";
            title3.Text = "Histórico da Conversão";
            this.chtVisPosicaoComp.Titles.Add(title3);
            this.chtVisPosicaoComp.Visible = false;
            // 
            // chtVisPosicao
            // 
            chartArea4.Name = "chtArea";
            this.chtVisPosicao.ChartAreas.Add(chartArea4);
            this.chtVisPosicao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisPosicao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend4.Name = "LegPosicao";
            legend4.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisPosicao.Legends.Add(legend4);
            this.chtVisPosicao.LegendsFontSize = 0;
            this.chtVisPosicao.Location = new System.Drawing.Point(9, 8);
            this.chtVisPosicao.Name = "chtVisPosicao";
            series5.ChartArea = "chtArea";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series5.IsValueShownAsLabel = true;
            series5.Label = "*";
            series5.LabelFormat = " ";
            series5.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series5.Legend = "LegPosicao";
            series5.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series5.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series5.Name = "RetencaoQtd";
            series5.XValueMember = "x0_value";
            series5.YValueMembers = "y0_value";
            this.chtVisPosicao.Series.Add(series5);
            this.chtVisPosicao.Size = new System.Drawing.Size(291, 227);
            this.chtVisPosicao.TabIndex = 63;
            title4.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title4.Name = "Title1";
            title4.Text = "Conversão";
            this.chtVisPosicao.Titles.Add(title4);
            this.chtVisPosicao.Visible = false;
            // 
            // lblVisPosicao
            // 
            this.lblVisPosicao.BackColor = System.Drawing.Color.Transparent;
            this.lblVisPosicao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisPosicao.ForeColor = System.Drawing.Color.Black;
            this.lblVisPosicao.Location = new System.Drawing.Point(9, 8);
            this.lblVisPosicao.Name = "lblVisPosicao";
            this.lblVisPosicao.Size = new System.Drawing.Size(291, 227);
            this.lblVisPosicao.TabIndex = 68;
            this.lblVisPosicao.Text = "Nenhum indicador de Posição";
            this.lblVisPosicao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVisClass
            // 
            this.lblVisClass.BackColor = System.Drawing.Color.Transparent;
            this.lblVisClass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisClass.ForeColor = System.Drawing.Color.Black;
            this.lblVisClass.Location = new System.Drawing.Point(306, 8);
            this.lblVisClass.Name = "lblVisClass";
            this.lblVisClass.Size = new System.Drawing.Size(280, 227);
            this.lblVisClass.TabIndex = 69;
            this.lblVisClass.Text = "Nenhum indicador de Classificação";
            this.lblVisClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVisSexo
            // 
            this.lblVisSexo.BackColor = System.Drawing.Color.Transparent;
            this.lblVisSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisSexo.ForeColor = System.Drawing.Color.Black;
            this.lblVisSexo.Location = new System.Drawing.Point(592, 8);
            this.lblVisSexo.Name = "lblVisSexo";
            this.lblVisSexo.Size = new System.Drawing.Size(291, 227);
            this.lblVisSexo.TabIndex = 70;
            this.lblVisSexo.Text = "Nenhum indicador de Gênero";
            this.lblVisSexo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVisPosicaoComp
            // 
            this.lblVisPosicaoComp.BackColor = System.Drawing.Color.Transparent;
            this.lblVisPosicaoComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisPosicaoComp.ForeColor = System.Drawing.Color.Black;
            this.lblVisPosicaoComp.Location = new System.Drawing.Point(450, 241);
            this.lblVisPosicaoComp.Name = "lblVisPosicaoComp";
            this.lblVisPosicaoComp.Size = new System.Drawing.Size(433, 227);
            this.lblVisPosicaoComp.TabIndex = 72;
            this.lblVisPosicaoComp.Text = "Nenhum indicador de Histórico da Posição";
            this.lblVisPosicaoComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtVisOrigemAdesao
            // 
            chartArea5.Name = "chtArea";
            this.chtVisOrigemAdesao.ChartAreas.Add(chartArea5);
            this.chtVisOrigemAdesao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisOrigemAdesao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend5.Name = "LegFaixaEtaria";
            legend5.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisOrigemAdesao.Legends.Add(legend5);
            this.chtVisOrigemAdesao.LegendsFontSize = 0;
            this.chtVisOrigemAdesao.Location = new System.Drawing.Point(9, 241);
            this.chtVisOrigemAdesao.Name = "chtVisOrigemAdesao";
            this.chtVisOrigemAdesao.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series6.ChartArea = "chtArea";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series6.IsValueShownAsLabel = true;
            series6.Label = "*";
            series6.LabelFormat = " ";
            series6.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series6.Legend = "LegFaixaEtaria";
            series6.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series6.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series6.Name = "RetencaoQtd";
            series6.XValueMember = "x0_value";
            series6.YValueMembers = "y0_value";
            this.chtVisOrigemAdesao.Series.Add(series6);
            this.chtVisOrigemAdesao.Size = new System.Drawing.Size(435, 227);
            this.chtVisOrigemAdesao.TabIndex = 66;
            title5.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title5.Name = "Title1";
            title5.Text = "Origem";
            this.chtVisOrigemAdesao.Titles.Add(title5);
            this.chtVisOrigemAdesao.Visible = false;
            // 
            // lblVisOrigemAdesao
            // 
            this.lblVisOrigemAdesao.BackColor = System.Drawing.Color.Transparent;
            this.lblVisOrigemAdesao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisOrigemAdesao.ForeColor = System.Drawing.Color.Black;
            this.lblVisOrigemAdesao.Location = new System.Drawing.Point(9, 241);
            this.lblVisOrigemAdesao.Name = "lblVisOrigemAdesao";
            this.lblVisOrigemAdesao.Size = new System.Drawing.Size(435, 227);
            this.lblVisOrigemAdesao.TabIndex = 71;
            this.lblVisOrigemAdesao.Text = "Nenhum indicador de Origem da Adesão";
            this.lblVisOrigemAdesao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpRetencao
            // 
            this.tbpRetencao.Controls.Add(this.chtRetCompAluAtiv);
            this.tbpRetencao.Controls.Add(this.chtRetComp);
            this.tbpRetencao.Controls.Add(this.chtRetMes);
            this.tbpRetencao.Controls.Add(this.lblRetMes);
            this.tbpRetencao.Controls.Add(this.lblRetComp);
            this.tbpRetencao.Controls.Add(this.lblRetCompCancel);
            this.tbpRetencao.Location = new System.Drawing.Point(4, 26);
            this.tbpRetencao.Name = "tbpRetencao";
            this.tbpRetencao.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRetencao.Size = new System.Drawing.Size(732, 478);
            this.tbpRetencao.TabIndex = 1;
            this.tbpRetencao.Text = "Retenção";
            this.tbpRetencao.UseVisualStyleBackColor = true;
            // 
            // chtRetCompAluAtiv
            // 
            chartArea6.AxisX.Interval = 1D;
            chartArea6.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX2.Interval = 1D;
            chartArea6.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea6.Name = "chtArea";
            this.chtRetCompAluAtiv.ChartAreas.Add(chartArea6);
            this.chtRetCompAluAtiv.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtRetCompAluAtiv.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend6.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend6.Name = "Legend1";
            this.chtRetCompAluAtiv.Legends.Add(legend6);
            this.chtRetCompAluAtiv.LegendsFontSize = 0;
            this.chtRetCompAluAtiv.Location = new System.Drawing.Point(448, 241);
            this.chtRetCompAluAtiv.Name = "chtRetCompAluAtiv";
            this.chtRetCompAluAtiv.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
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
            series8.Label = "*";
            series8.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}";
            series8.Legend = "Legend1";
            series8.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series8.Name = "ano_atu";
            series8.XValueMember = "x1_value";
            series8.YValueMembers = "y1_value";
            this.chtRetCompAluAtiv.Series.Add(series7);
            this.chtRetCompAluAtiv.Series.Add(series8);
            this.chtRetCompAluAtiv.Size = new System.Drawing.Size(433, 227);
            this.chtRetCompAluAtiv.TabIndex = 64;
            title6.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title6.Name = "Title1";
            title6.Text = "Alunos Ativos (Média)";
            this.chtRetCompAluAtiv.Titles.Add(title6);
            this.chtRetCompAluAtiv.Visible = false;
            // 
            // chtRetComp
            // 
            chartArea7.AxisX.Interval = 1D;
            chartArea7.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea7.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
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
            this.chtRetComp.ChartAreas.Add(chartArea7);
            this.chtRetComp.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtRetComp.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend7.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend7.Name = "Legend1";
            this.chtRetComp.Legends.Add(legend7);
            this.chtRetComp.LegendsFontSize = 0;
            this.chtRetComp.Location = new System.Drawing.Point(448, 8);
            this.chtRetComp.Name = "chtRetComp";
            this.chtRetComp.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series9.ChartArea = "chtArea";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.IsValueShownAsLabel = true;
            series9.Label = "*";
            series9.LabelToolTip = "#SERIESNAME: #VAL{0;(0)}%";
            series9.Legend = "Legend1";
            series9.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series9.Name = "ano_ant";
            series9.XValueMember = "x0_value";
            series9.YValueMembers = "y0_value";
            series10.ChartArea = "chtArea";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.IsValueShownAsLabel = true;
            series10.Label = "*";
            series10.LabelToolTip = "#SERIESNAME: #VAL{0.0;(0.0)}%";
            series10.Legend = "Legend1";
            series10.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series10.Name = "ano_atu";
            series10.XValueMember = "x1_value";
            series10.YValueMembers = "y1_value";
            this.chtRetComp.Series.Add(series9);
            this.chtRetComp.Series.Add(series10);
            this.chtRetComp.Size = new System.Drawing.Size(433, 227);
            this.chtRetComp.TabIndex = 63;
            title7.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title7.Name = "Title1";
            title7.Text = "Comparativo";
            this.chtRetComp.Titles.Add(title7);
            this.chtRetComp.Visible = false;
            // 
            // chtRetMes
            // 
            chartArea8.Name = "chtArea";
            this.chtRetMes.ChartAreas.Add(chartArea8);
            this.chtRetMes.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtRetMes.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend8.Name = "RetencaoClassificacao";
            legend8.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtRetMes.Legends.Add(legend8);
            this.chtRetMes.LegendsFontSize = 0;
            this.chtRetMes.Location = new System.Drawing.Point(9, 8);
            this.chtRetMes.Name = "chtRetMes";
            series11.ChartArea = "chtArea";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series11.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series11.IsValueShownAsLabel = true;
            series11.Label = "*";
            series11.LabelFormat = " ";
            series11.LabelToolTip = "#AXISLABEL: #VAL{0;(0)}";
            series11.Legend = "RetencaoClassificacao";
            series11.LegendText = "#AXISLABEL: #VAL{0;(0)}";
            series11.LegendToolTip = "#AXISLABEL: #VAL{0;(0)}";
            series11.Name = "RetencaoQtd";
            series11.XValueMember = "x0_value";
            series11.YValueMembers = "y0_value";
            this.chtRetMes.Series.Add(series11);
            this.chtRetMes.Size = new System.Drawing.Size(433, 460);
            this.chtRetMes.TabIndex = 62;
            title8.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title8.Name = "Title1";
            title8.Text = "Retenção (0%)";
            this.chtRetMes.Titles.Add(title8);
            this.chtRetMes.Visible = false;
            // 
            // lblRetMes
            // 
            this.lblRetMes.BackColor = System.Drawing.Color.Transparent;
            this.lblRetMes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRetMes.ForeColor = System.Drawing.Color.Black;
            this.lblRetMes.Location = new System.Drawing.Point(9, 8);
            this.lblRetMes.Name = "lblRetMes";
            this.lblRetMes.Size = new System.Drawing.Size(433, 460);
            this.lblRetMes.TabIndex = 65;
            this.lblRetMes.Text = "Nenhum indicador da Posição do Mês";
            this.lblRetMes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRetComp
            // 
            this.lblRetComp.BackColor = System.Drawing.Color.Transparent;
            this.lblRetComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRetComp.ForeColor = System.Drawing.Color.Black;
            this.lblRetComp.Location = new System.Drawing.Point(448, 8);
            this.lblRetComp.Name = "lblRetComp";
            this.lblRetComp.Size = new System.Drawing.Size(433, 227);
            this.lblRetComp.TabIndex = 66;
            this.lblRetComp.Text = "Nenhum indicador de Comparativo";
            this.lblRetComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRetCompCancel
            // 
            this.lblRetCompCancel.BackColor = System.Drawing.Color.Transparent;
            this.lblRetCompCancel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRetCompCancel.ForeColor = System.Drawing.Color.Black;
            this.lblRetCompCancel.Location = new System.Drawing.Point(448, 241);
            this.lblRetCompCancel.Name = "lblRetCompCancel";
            this.lblRetCompCancel.Size = new System.Drawing.Size(433, 227);
            this.lblRetCompCancel.TabIndex = 67;
            this.lblRetCompCancel.Text = "Nenhum indicador de Cancelamento\r\n";
            this.lblRetCompCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpFaturamento
            // 
            this.tbpFaturamento.Controls.Add(this.chtFatFormaPlano);
            this.tbpFaturamento.Controls.Add(this.chtFatEspecieMes);
            this.tbpFaturamento.Controls.Add(this.chtFatMensal);
            this.tbpFaturamento.Controls.Add(this.lblFatFormaPlano);
            this.tbpFaturamento.Controls.Add(this.lblFatEspecieMes);
            this.tbpFaturamento.Controls.Add(this.lblFatMensal);
            this.tbpFaturamento.Controls.Add(this.chtFatTicketMedio);
            this.tbpFaturamento.Controls.Add(this.lblFatTicketMedio);
            this.tbpFaturamento.Location = new System.Drawing.Point(4, 26);
            this.tbpFaturamento.Name = "tbpFaturamento";
            this.tbpFaturamento.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFaturamento.Size = new System.Drawing.Size(732, 478);
            this.tbpFaturamento.TabIndex = 0;
            this.tbpFaturamento.Text = "Faturamento";
            this.tbpFaturamento.UseVisualStyleBackColor = true;
            // 
            // chtFatFormaPlano
            // 
            chartArea9.Name = "chtArea";
            this.chtFatFormaPlano.ChartAreas.Add(chartArea9);
            this.chtFatFormaPlano.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtFatFormaPlano.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend9.Name = "FormaPlanoDesc";
            legend9.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtFatFormaPlano.Legends.Add(legend9);
            this.chtFatFormaPlano.LegendsFontSize = 0;
            this.chtFatFormaPlano.Location = new System.Drawing.Point(448, 8);
            this.chtFatFormaPlano.Name = "chtFatFormaPlano";
            this.chtFatFormaPlano.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series12.ChartArea = "chtArea";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series12.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series12.IsValueShownAsLabel = true;
            series12.Label = "*";
            series12.LabelFormat = " ";
            series12.LabelToolTip = "#AXISLABEL: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series12.Legend = "FormaPlanoDesc";
            series12.LegendText = "#PERCENT{P1}: #AXISLABEL";
            series12.LegendToolTip = "#AXISLABEL: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series12.Name = "FormaPlanoValor";
            series12.XValueMember = "x0_value";
            series12.YValueMembers = "y0_value";
            this.chtFatFormaPlano.Series.Add(series12);
            this.chtFatFormaPlano.Size = new System.Drawing.Size(433, 227);
            this.chtFatFormaPlano.TabIndex = 59;
            title9.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title9.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title9.Name = "Title1";
            title9.Text = "Forma de Plano";
            this.chtFatFormaPlano.Titles.Add(title9);
            this.chtFatFormaPlano.Visible = false;
            // 
            // chtFatEspecieMes
            // 
            chartArea10.Name = "chtArea";
            this.chtFatEspecieMes.ChartAreas.Add(chartArea10);
            this.chtFatEspecieMes.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtFatEspecieMes.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend10.Name = "EspecieNome";
            legend10.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtFatEspecieMes.Legends.Add(legend10);
            this.chtFatEspecieMes.LegendsFontSize = 0;
            this.chtFatEspecieMes.Location = new System.Drawing.Point(9, 241);
            this.chtFatEspecieMes.Name = "chtFatEspecieMes";
            series13.ChartArea = "chtArea";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series13.IsValueShownAsLabel = true;
            series13.Label = "*";
            series13.LabelToolTip = "#AXISLABEL: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series13.Legend = "EspecieNome";
            series13.LegendText = "#PERCENT{P1}: #AXISLABEL";
            series13.LegendToolTip = "#AXISLABEL: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series13.Name = "EspecieValor";
            series13.XValueMember = "x0_value";
            series13.YValueMembers = "y0_value";
            this.chtFatEspecieMes.Series.Add(series13);
            this.chtFatEspecieMes.Size = new System.Drawing.Size(433, 227);
            this.chtFatEspecieMes.TabIndex = 54;
            title10.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title10.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title10.Name = "Title1";
            title10.Text = "Classificação";
            this.chtFatEspecieMes.Titles.Add(title10);
            this.chtFatEspecieMes.Visible = false;
            // 
            // chtFatMensal
            // 
            chartArea11.AxisX.Interval = 1D;
            chartArea11.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX2.Interval = 1D;
            chartArea11.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.LabelStyle.Format = "###,###,##0.00;(###,###,##0.00)";
            chartArea11.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea11.Name = "chtArea";
            this.chtFatMensal.ChartAreas.Add(chartArea11);
            this.chtFatMensal.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtFatMensal.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend11.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend11.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend11.Name = "Legend1";
            this.chtFatMensal.Legends.Add(legend11);
            this.chtFatMensal.LegendsFontSize = 0;
            this.chtFatMensal.Location = new System.Drawing.Point(448, 241);
            this.chtFatMensal.Name = "chtFatMensal";
            this.chtFatMensal.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series14.ChartArea = "chtArea";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.IsValueShownAsLabel = true;
            series14.Label = "*";
            series14.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series14.Legend = "Legend1";
            series14.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series14.Name = "ano_ant";
            series14.XValueMember = "x0_value";
            series14.YValueMembers = "y0_value";
            series15.ChartArea = "chtArea";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.IsValueShownAsLabel = true;
            series15.Label = "*";
            series15.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series15.Legend = "Legend1";
            series15.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series15.Name = "ano_atu";
            series15.XValueMember = "x1_value";
            series15.YValueMembers = "y1_value";
            this.chtFatMensal.Series.Add(series14);
            this.chtFatMensal.Series.Add(series15);
            this.chtFatMensal.Size = new System.Drawing.Size(433, 227);
            this.chtFatMensal.TabIndex = 60;
            title11.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title11.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title11.Name = "Title1";
            title11.Text = "Movimento de Caixa (0,00)";
            this.chtFatMensal.Titles.Add(title11);
            this.chtFatMensal.Visible = false;
            // 
            // lblFatFormaPlano
            // 
            this.lblFatFormaPlano.BackColor = System.Drawing.Color.Transparent;
            this.lblFatFormaPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblFatFormaPlano.ForeColor = System.Drawing.Color.Black;
            this.lblFatFormaPlano.Location = new System.Drawing.Point(448, 8);
            this.lblFatFormaPlano.Name = "lblFatFormaPlano";
            this.lblFatFormaPlano.Size = new System.Drawing.Size(433, 227);
            this.lblFatFormaPlano.TabIndex = 61;
            this.lblFatFormaPlano.Text = "Nenhum indicador das Formas de Plano";
            this.lblFatFormaPlano.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFatEspecieMes
            // 
            this.lblFatEspecieMes.BackColor = System.Drawing.Color.Transparent;
            this.lblFatEspecieMes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblFatEspecieMes.ForeColor = System.Drawing.Color.Black;
            this.lblFatEspecieMes.Location = new System.Drawing.Point(9, 241);
            this.lblFatEspecieMes.Name = "lblFatEspecieMes";
            this.lblFatEspecieMes.Size = new System.Drawing.Size(433, 227);
            this.lblFatEspecieMes.TabIndex = 63;
            this.lblFatEspecieMes.Text = "Nenhum indicador de Classificação";
            this.lblFatEspecieMes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFatMensal
            // 
            this.lblFatMensal.BackColor = System.Drawing.Color.Transparent;
            this.lblFatMensal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblFatMensal.ForeColor = System.Drawing.Color.Black;
            this.lblFatMensal.Location = new System.Drawing.Point(448, 241);
            this.lblFatMensal.Name = "lblFatMensal";
            this.lblFatMensal.Size = new System.Drawing.Size(429, 227);
            this.lblFatMensal.TabIndex = 64;
            this.lblFatMensal.Text = "Nenhum indicador de Comparativo";
            this.lblFatMensal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtFatTicketMedio
            // 
            chartArea12.AxisX.Interval = 1D;
            chartArea12.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX2.Interval = 1D;
            chartArea12.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.LabelStyle.Format = "###,###,##0.00;(###,###,##0.00)";
            chartArea12.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea12.Name = "chtArea";
            this.chtFatTicketMedio.ChartAreas.Add(chartArea12);
            this.chtFatTicketMedio.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtFatTicketMedio.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend12.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend12.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend12.Name = "Legend1";
            this.chtFatTicketMedio.Legends.Add(legend12);
            this.chtFatTicketMedio.LegendsFontSize = 0;
            this.chtFatTicketMedio.Location = new System.Drawing.Point(9, 8);
            this.chtFatTicketMedio.Name = "chtFatTicketMedio";
            this.chtFatTicketMedio.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series16.ChartArea = "chtArea";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.IsValueShownAsLabel = true;
            series16.Label = "*";
            series16.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series16.Legend = "Legend1";
            series16.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series16.Name = "ano_ant";
            series16.XValueMember = "x0_value";
            series16.YValueMembers = "y0_value";
            series17.ChartArea = "chtArea";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.IsValueShownAsLabel = true;
            series17.Label = "*";
            series17.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series17.Legend = "Legend1";
            series17.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series17.Name = "ano_atu";
            series17.XValueMember = "x1_value";
            series17.YValueMembers = "y1_value";
            this.chtFatTicketMedio.Series.Add(series16);
            this.chtFatTicketMedio.Series.Add(series17);
            this.chtFatTicketMedio.Size = new System.Drawing.Size(433, 227);
            this.chtFatTicketMedio.TabIndex = 65;
            title12.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title12.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title12.Name = "Title1";
            title12.Text = "Ticket Médio (0,00)";
            this.chtFatTicketMedio.Titles.Add(title12);
            this.chtFatTicketMedio.Visible = false;
            // 
            // lblFatTicketMedio
            // 
            this.lblFatTicketMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblFatTicketMedio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblFatTicketMedio.ForeColor = System.Drawing.Color.Black;
            this.lblFatTicketMedio.Location = new System.Drawing.Point(9, 8);
            this.lblFatTicketMedio.Name = "lblFatTicketMedio";
            this.lblFatTicketMedio.Size = new System.Drawing.Size(433, 227);
            this.lblFatTicketMedio.TabIndex = 62;
            this.lblFatTicketMedio.Text = "Nenhum indicador de Ticket Médio";
            this.lblFatTicketMedio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpTelemarketing
            // 
            this.tbpTelemarketing.Controls.Add(this.chtTmkTipoAtend);
            this.tbpTelemarketing.Controls.Add(this.chtmkRankingAgend);
            this.tbpTelemarketing.Controls.Add(this.lblTmkRankingAgend);
            this.tbpTelemarketing.Controls.Add(this.chtTmkRankingAtend);
            this.tbpTelemarketing.Controls.Add(this.lblTmkTipoAtend);
            this.tbpTelemarketing.Controls.Add(this.lblTmkRankingAtend);
            this.tbpTelemarketing.Controls.Add(this.chtTmkClassifAtend);
            this.tbpTelemarketing.Controls.Add(this.lblTmkClassifAtend);
            this.tbpTelemarketing.Location = new System.Drawing.Point(4, 26);
            this.tbpTelemarketing.Name = "tbpTelemarketing";
            this.tbpTelemarketing.Size = new System.Drawing.Size(732, 478);
            this.tbpTelemarketing.TabIndex = 5;
            this.tbpTelemarketing.Text = "Telemarketing";
            this.tbpTelemarketing.UseVisualStyleBackColor = true;
            // 
            // chtTmkTipoAtend
            // 
            chartArea13.Name = "chtArea";
            this.chtTmkTipoAtend.ChartAreas.Add(chartArea13);
            this.chtTmkTipoAtend.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtTmkTipoAtend.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend13.Name = "LegFaixaEtaria";
            legend13.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtTmkTipoAtend.Legends.Add(legend13);
            this.chtTmkTipoAtend.LegendsFontSize = 0;
            this.chtTmkTipoAtend.Location = new System.Drawing.Point(448, 241);
            this.chtTmkTipoAtend.Name = "chtTmkTipoAtend";
            this.chtTmkTipoAtend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series18.ChartArea = "chtArea";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series18.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series18.IsValueShownAsLabel = true;
            series18.Label = "*";
            series18.LabelFormat = " ";
            series18.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series18.Legend = "LegFaixaEtaria";
            series18.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series18.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series18.Name = "RetencaoQtd";
            series18.XValueMember = "x0_value";
            series18.YValueMembers = "y0_value";
            this.chtTmkTipoAtend.Series.Add(series18);
            this.chtTmkTipoAtend.Size = new System.Drawing.Size(433, 227);
            this.chtTmkTipoAtend.TabIndex = 77;
            title13.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title13.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title13.Name = "Title1";
            title13.Text = "Tipo de Atendimento";
            this.chtTmkTipoAtend.Titles.Add(title13);
            this.chtTmkTipoAtend.Visible = false;
            // 
            // chtmkRankingAgend
            // 
            chartArea14.Name = "chtArea";
            this.chtmkRankingAgend.ChartAreas.Add(chartArea14);
            this.chtmkRankingAgend.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtmkRankingAgend.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend14.Name = "LegFaixaEtaria";
            legend14.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtmkRankingAgend.Legends.Add(legend14);
            this.chtmkRankingAgend.LegendsFontSize = 0;
            this.chtmkRankingAgend.Location = new System.Drawing.Point(9, 241);
            this.chtmkRankingAgend.Name = "chtmkRankingAgend";
            series19.ChartArea = "chtArea";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series19.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series19.IsValueShownAsLabel = true;
            series19.Label = "*";
            series19.LabelFormat = " ";
            series19.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series19.Legend = "LegFaixaEtaria";
            series19.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series19.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series19.Name = "RetencaoQtd";
            series19.XValueMember = "x0_value";
            series19.YValueMembers = "y0_value";
            this.chtmkRankingAgend.Series.Add(series19);
            this.chtmkRankingAgend.Size = new System.Drawing.Size(433, 227);
            this.chtmkRankingAgend.TabIndex = 75;
            title14.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title14.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title14.Name = "Title1";
            title14.Text = "Ranking de Agendamento";
            this.chtmkRankingAgend.Titles.Add(title14);
            this.chtmkRankingAgend.Visible = false;
            // 
            // lblTmkRankingAgend
            // 
            this.lblTmkRankingAgend.BackColor = System.Drawing.Color.Transparent;
            this.lblTmkRankingAgend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTmkRankingAgend.ForeColor = System.Drawing.Color.Black;
            this.lblTmkRankingAgend.Location = new System.Drawing.Point(9, 241);
            this.lblTmkRankingAgend.Name = "lblTmkRankingAgend";
            this.lblTmkRankingAgend.Size = new System.Drawing.Size(435, 227);
            this.lblTmkRankingAgend.TabIndex = 76;
            this.lblTmkRankingAgend.Text = "Nenhum ranking de agendamento";
            this.lblTmkRankingAgend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtTmkRankingAtend
            // 
            chartArea15.Name = "chtArea";
            this.chtTmkRankingAtend.ChartAreas.Add(chartArea15);
            this.chtTmkRankingAtend.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtTmkRankingAtend.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend15.Name = "LegFaixaEtaria";
            legend15.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtTmkRankingAtend.Legends.Add(legend15);
            this.chtTmkRankingAtend.LegendsFontSize = 0;
            this.chtTmkRankingAtend.Location = new System.Drawing.Point(448, 8);
            this.chtTmkRankingAtend.Name = "chtTmkRankingAtend";
            this.chtTmkRankingAtend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series20.ChartArea = "chtArea";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series20.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series20.IsValueShownAsLabel = true;
            series20.Label = "*";
            series20.LabelFormat = " ";
            series20.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series20.Legend = "LegFaixaEtaria";
            series20.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series20.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series20.Name = "RetencaoQtd";
            series20.XValueMember = "x0_value";
            series20.YValueMembers = "y0_value";
            this.chtTmkRankingAtend.Series.Add(series20);
            this.chtTmkRankingAtend.Size = new System.Drawing.Size(433, 227);
            this.chtTmkRankingAtend.TabIndex = 73;
            title15.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title15.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title15.Name = "Title1";
            title15.Text = "Ranking do Atendimento";
            this.chtTmkRankingAtend.Titles.Add(title15);
            this.chtTmkRankingAtend.Visible = false;
            // 
            // lblTmkTipoAtend
            // 
            this.lblTmkTipoAtend.BackColor = System.Drawing.Color.Transparent;
            this.lblTmkTipoAtend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTmkTipoAtend.ForeColor = System.Drawing.Color.Black;
            this.lblTmkTipoAtend.Location = new System.Drawing.Point(448, 241);
            this.lblTmkTipoAtend.Name = "lblTmkTipoAtend";
            this.lblTmkTipoAtend.Size = new System.Drawing.Size(435, 227);
            this.lblTmkTipoAtend.TabIndex = 78;
            this.lblTmkTipoAtend.Text = "Nenhuma definição do tipo de atendimento\r\n";
            this.lblTmkTipoAtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTmkRankingAtend
            // 
            this.lblTmkRankingAtend.BackColor = System.Drawing.Color.Transparent;
            this.lblTmkRankingAtend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTmkRankingAtend.ForeColor = System.Drawing.Color.Black;
            this.lblTmkRankingAtend.Location = new System.Drawing.Point(448, 8);
            this.lblTmkRankingAtend.Name = "lblTmkRankingAtend";
            this.lblTmkRankingAtend.Size = new System.Drawing.Size(435, 227);
            this.lblTmkRankingAtend.TabIndex = 74;
            this.lblTmkRankingAtend.Text = "Nenhum ranking de atendimento\r\n";
            this.lblTmkRankingAtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtTmkClassifAtend
            // 
            chartArea16.Name = "chtArea";
            this.chtTmkClassifAtend.ChartAreas.Add(chartArea16);
            this.chtTmkClassifAtend.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtTmkClassifAtend.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend16.Name = "LegFaixaEtaria";
            legend16.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtTmkClassifAtend.Legends.Add(legend16);
            this.chtTmkClassifAtend.LegendsFontSize = 0;
            this.chtTmkClassifAtend.Location = new System.Drawing.Point(9, 8);
            this.chtTmkClassifAtend.Name = "chtTmkClassifAtend";
            this.chtTmkClassifAtend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series21.ChartArea = "chtArea";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series21.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series21.IsValueShownAsLabel = true;
            series21.Label = "*";
            series21.LabelFormat = " ";
            series21.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series21.Legend = "LegFaixaEtaria";
            series21.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series21.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series21.Name = "RetencaoQtd";
            series21.XValueMember = "x0_value";
            series21.YValueMembers = "y0_value";
            this.chtTmkClassifAtend.Series.Add(series21);
            this.chtTmkClassifAtend.Size = new System.Drawing.Size(433, 227);
            this.chtTmkClassifAtend.TabIndex = 67;
            title16.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title16.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title16.Name = "Title1";
            title16.Text = "Classificação do Atendimento";
            this.chtTmkClassifAtend.Titles.Add(title16);
            this.chtTmkClassifAtend.Visible = false;
            // 
            // lblTmkClassifAtend
            // 
            this.lblTmkClassifAtend.BackColor = System.Drawing.Color.Transparent;
            this.lblTmkClassifAtend.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTmkClassifAtend.ForeColor = System.Drawing.Color.Black;
            this.lblTmkClassifAtend.Location = new System.Drawing.Point(9, 8);
            this.lblTmkClassifAtend.Name = "lblTmkClassifAtend";
            this.lblTmkClassifAtend.Size = new System.Drawing.Size(435, 227);
            this.lblTmkClassifAtend.TabIndex = 72;
            this.lblTmkClassifAtend.Text = "Nenhuma classificação de atendimento";
            this.lblTmkClassifAtend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpAlunos
            // 
            this.tbpAlunos.Controls.Add(this.chtAluProjVencto);
            this.tbpAlunos.Controls.Add(this.chtAluSituacao);
            this.tbpAlunos.Controls.Add(this.lblAluSituacao);
            this.tbpAlunos.Controls.Add(this.chtAluIdade);
            this.tbpAlunos.Controls.Add(this.lblAluProjVencto);
            this.tbpAlunos.Controls.Add(this.lblAluIdade);
            this.tbpAlunos.Controls.Add(this.chtAluBairro);
            this.tbpAlunos.Controls.Add(this.lblAluBairro);
            this.tbpAlunos.Location = new System.Drawing.Point(4, 26);
            this.tbpAlunos.Name = "tbpAlunos";
            this.tbpAlunos.Size = new System.Drawing.Size(732, 478);
            this.tbpAlunos.TabIndex = 6;
            this.tbpAlunos.Text = "Alunos";
            this.tbpAlunos.UseVisualStyleBackColor = true;
            // 
            // chtAluProjVencto
            // 
            chartArea17.AxisX.Interval = 1D;
            chartArea17.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisX2.Interval = 1D;
            chartArea17.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea17.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea17.Name = "chtArea";
            this.chtAluProjVencto.ChartAreas.Add(chartArea17);
            this.chtAluProjVencto.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAluProjVencto.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            this.chtAluProjVencto.LegendsFontSize = 0;
            this.chtAluProjVencto.Location = new System.Drawing.Point(448, 241);
            this.chtAluProjVencto.Name = "chtAluProjVencto";
            series22.ChartArea = "chtArea";
            series22.IsValueShownAsLabel = true;
            series22.Label = "*";
            series22.LabelToolTip = "#VAL{0;-0}";
            series22.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series22.Name = "meta";
            series22.XValueMember = "x0_value";
            series22.YValueMembers = "y0_value";
            this.chtAluProjVencto.Series.Add(series22);
            this.chtAluProjVencto.Size = new System.Drawing.Size(433, 227);
            this.chtAluProjVencto.TabIndex = 78;
            title17.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title17.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title17.Name = "Title1";
            title17.Text = "Projeção de Vencimentos dos Planos";
            this.chtAluProjVencto.Titles.Add(title17);
            this.chtAluProjVencto.Visible = false;
            // 
            // chtAluSituacao
            // 
            chartArea18.Name = "chtArea";
            this.chtAluSituacao.ChartAreas.Add(chartArea18);
            this.chtAluSituacao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAluSituacao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend17.Name = "LegFaixaEtaria";
            legend17.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtAluSituacao.Legends.Add(legend17);
            this.chtAluSituacao.LegendsFontSize = 0;
            this.chtAluSituacao.Location = new System.Drawing.Point(9, 241);
            this.chtAluSituacao.Name = "chtAluSituacao";
            this.chtAluSituacao.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series23.ChartArea = "chtArea";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series23.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series23.IsValueShownAsLabel = true;
            series23.Label = "*";
            series23.LabelFormat = " ";
            series23.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series23.Legend = "LegFaixaEtaria";
            series23.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series23.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series23.Name = "RetencaoQtd";
            series23.XValueMember = "x0_value";
            series23.YValueMembers = "y0_value";
            this.chtAluSituacao.Series.Add(series23);
            this.chtAluSituacao.Size = new System.Drawing.Size(433, 227);
            this.chtAluSituacao.TabIndex = 76;
            title18.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title18.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title18.Name = "Title1";
            title18.Text = "Alunos por Situação de Acesso";
            this.chtAluSituacao.Titles.Add(title18);
            this.chtAluSituacao.Visible = false;
            // 
            // lblAluSituacao
            // 
            this.lblAluSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblAluSituacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAluSituacao.ForeColor = System.Drawing.Color.Black;
            this.lblAluSituacao.Location = new System.Drawing.Point(9, 241);
            this.lblAluSituacao.Name = "lblAluSituacao";
            this.lblAluSituacao.Size = new System.Drawing.Size(435, 227);
            this.lblAluSituacao.TabIndex = 77;
            this.lblAluSituacao.Text = "Nenhuma posição de alunos por situação de acesso";
            this.lblAluSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtAluIdade
            // 
            chartArea19.Name = "chtArea";
            this.chtAluIdade.ChartAreas.Add(chartArea19);
            this.chtAluIdade.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAluIdade.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend18.Name = "LegFaixaEtaria";
            legend18.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtAluIdade.Legends.Add(legend18);
            this.chtAluIdade.LegendsFontSize = 0;
            this.chtAluIdade.Location = new System.Drawing.Point(448, 8);
            this.chtAluIdade.Name = "chtAluIdade";
            this.chtAluIdade.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.EarthTones;
            series24.ChartArea = "chtArea";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series24.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series24.IsValueShownAsLabel = true;
            series24.Label = "*";
            series24.LabelFormat = " ";
            series24.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series24.Legend = "LegFaixaEtaria";
            series24.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series24.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series24.Name = "RetencaoQtd";
            series24.XValueMember = "x0_value";
            series24.YValueMembers = "y0_value";
            this.chtAluIdade.Series.Add(series24);
            this.chtAluIdade.Size = new System.Drawing.Size(433, 227);
            this.chtAluIdade.TabIndex = 74;
            title19.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title19.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title19.Name = "Title1";
            title19.Text = "Ranking de Alunos por Idade";
            this.chtAluIdade.Titles.Add(title19);
            this.chtAluIdade.Visible = false;
            // 
            // lblAluProjVencto
            // 
            this.lblAluProjVencto.BackColor = System.Drawing.Color.Transparent;
            this.lblAluProjVencto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAluProjVencto.ForeColor = System.Drawing.Color.Black;
            this.lblAluProjVencto.Location = new System.Drawing.Point(448, 241);
            this.lblAluProjVencto.Name = "lblAluProjVencto";
            this.lblAluProjVencto.Size = new System.Drawing.Size(435, 227);
            this.lblAluProjVencto.TabIndex = 79;
            this.lblAluProjVencto.Text = "Nenhuma projeção de vencimentos dos planos";
            this.lblAluProjVencto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAluIdade
            // 
            this.lblAluIdade.BackColor = System.Drawing.Color.Transparent;
            this.lblAluIdade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAluIdade.ForeColor = System.Drawing.Color.Black;
            this.lblAluIdade.Location = new System.Drawing.Point(448, 8);
            this.lblAluIdade.Name = "lblAluIdade";
            this.lblAluIdade.Size = new System.Drawing.Size(435, 227);
            this.lblAluIdade.TabIndex = 75;
            this.lblAluIdade.Text = "Nenhuma classificação de alunos por faixa etária";
            this.lblAluIdade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtAluBairro
            // 
            chartArea20.Name = "chtArea";
            this.chtAluBairro.ChartAreas.Add(chartArea20);
            this.chtAluBairro.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtAluBairro.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend19.Name = "LegFaixaEtaria";
            legend19.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtAluBairro.Legends.Add(legend19);
            this.chtAluBairro.LegendsFontSize = 0;
            this.chtAluBairro.Location = new System.Drawing.Point(9, 8);
            this.chtAluBairro.Name = "chtAluBairro";
            series25.ChartArea = "chtArea";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series25.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series25.IsValueShownAsLabel = true;
            series25.Label = "*";
            series25.LabelFormat = " ";
            series25.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series25.Legend = "LegFaixaEtaria";
            series25.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series25.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series25.Name = "RetencaoQtd";
            series25.XValueMember = "x0_value";
            series25.YValueMembers = "y0_value";
            this.chtAluBairro.Series.Add(series25);
            this.chtAluBairro.Size = new System.Drawing.Size(433, 227);
            this.chtAluBairro.TabIndex = 68;
            title20.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title20.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title20.Name = "Title1";
            title20.Text = "Ranking Top 10 de Alunos por Bairro";
            this.chtAluBairro.Titles.Add(title20);
            this.chtAluBairro.Visible = false;
            // 
            // lblAluBairro
            // 
            this.lblAluBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblAluBairro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAluBairro.ForeColor = System.Drawing.Color.Black;
            this.lblAluBairro.Location = new System.Drawing.Point(9, 8);
            this.lblAluBairro.Name = "lblAluBairro";
            this.lblAluBairro.Size = new System.Drawing.Size(435, 227);
            this.lblAluBairro.TabIndex = 73;
            this.lblAluBairro.Text = "Nenhuma classificação de alunos por bairro";
            this.lblAluBairro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpVisitantes
            // 
            this.tbpVisitantes.Controls.Add(this.chtVisOrigem);
            this.tbpVisitantes.Controls.Add(this.chtVisMes);
            this.tbpVisitantes.Controls.Add(this.lblVisMes);
            this.tbpVisitantes.Controls.Add(this.chtVisClasse);
            this.tbpVisitantes.Controls.Add(this.lblVisClasse);
            this.tbpVisitantes.Controls.Add(this.lblVisOrigem);
            this.tbpVisitantes.Location = new System.Drawing.Point(4, 26);
            this.tbpVisitantes.Name = "tbpVisitantes";
            this.tbpVisitantes.Size = new System.Drawing.Size(732, 478);
            this.tbpVisitantes.TabIndex = 7;
            this.tbpVisitantes.Text = "Visitantes";
            this.tbpVisitantes.UseVisualStyleBackColor = true;
            // 
            // chtVisOrigem
            // 
            chartArea21.Name = "chtArea";
            this.chtVisOrigem.ChartAreas.Add(chartArea21);
            this.chtVisOrigem.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisOrigem.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend20.Name = "RetencaoClassificacao";
            legend20.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisOrigem.Legends.Add(legend20);
            this.chtVisOrigem.LegendsFontSize = 0;
            this.chtVisOrigem.Location = new System.Drawing.Point(448, 8);
            this.chtVisOrigem.Name = "chtVisOrigem";
            series26.ChartArea = "chtArea";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series26.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series26.IsValueShownAsLabel = true;
            series26.Label = "*";
            series26.LabelFormat = " ";
            series26.LabelToolTip = "#AXISLABEL: #VAL{0;(0)}";
            series26.Legend = "RetencaoClassificacao";
            series26.LegendText = "#AXISLABEL: #VAL{0;(0)}";
            series26.LegendToolTip = "#AXISLABEL: #VAL{0;(0)}";
            series26.Name = "RetencaoQtd";
            series26.XValueMember = "x0_value";
            series26.YValueMembers = "y0_value";
            this.chtVisOrigem.Series.Add(series26);
            this.chtVisOrigem.Size = new System.Drawing.Size(433, 460);
            this.chtVisOrigem.TabIndex = 67;
            title21.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title21.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title21.Name = "Title1";
            title21.Text = "Visitantes por Origem";
            this.chtVisOrigem.Titles.Add(title21);
            this.chtVisOrigem.Visible = false;
            // 
            // chtVisMes
            // 
            chartArea22.AxisX.Interval = 1D;
            chartArea22.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisX2.Interval = 1D;
            chartArea22.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY.LabelStyle.Format = "###,###,##0.00;(###,###,##0.00)";
            chartArea22.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea22.Name = "chtArea";
            this.chtVisMes.ChartAreas.Add(chartArea22);
            this.chtVisMes.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisMes.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend21.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend21.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend21.Name = "Legend1";
            this.chtVisMes.Legends.Add(legend21);
            this.chtVisMes.LegendsFontSize = 0;
            this.chtVisMes.Location = new System.Drawing.Point(9, 8);
            this.chtVisMes.Name = "chtVisMes";
            this.chtVisMes.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series27.ChartArea = "chtArea";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series27.IsValueShownAsLabel = true;
            series27.Label = "*";
            series27.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series27.Legend = "Legend1";
            series27.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series27.Name = "ano_ant";
            series27.XValueMember = "x0_value";
            series27.YValueMembers = "y0_value";
            series28.ChartArea = "chtArea";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series28.IsValueShownAsLabel = true;
            series28.Label = "*";
            series28.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series28.Legend = "Legend1";
            series28.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series28.Name = "ano_atu";
            series28.XValueMember = "x1_value";
            series28.YValueMembers = "y1_value";
            this.chtVisMes.Series.Add(series27);
            this.chtVisMes.Series.Add(series28);
            this.chtVisMes.Size = new System.Drawing.Size(433, 227);
            this.chtVisMes.TabIndex = 66;
            title22.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title22.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title22.Name = "Title1";
            title22.Text = "Comparativo Mensal";
            this.chtVisMes.Titles.Add(title22);
            this.chtVisMes.Visible = false;
            // 
            // lblVisMes
            // 
            this.lblVisMes.BackColor = System.Drawing.Color.Transparent;
            this.lblVisMes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisMes.ForeColor = System.Drawing.Color.Black;
            this.lblVisMes.Location = new System.Drawing.Point(9, 8);
            this.lblVisMes.Name = "lblVisMes";
            this.lblVisMes.Size = new System.Drawing.Size(435, 227);
            this.lblVisMes.TabIndex = 78;
            this.lblVisMes.Text = "Nenhum comparativo de visitantes sem adesão por mês";
            this.lblVisMes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtVisClasse
            // 
            chartArea23.Name = "chtArea";
            this.chtVisClasse.ChartAreas.Add(chartArea23);
            this.chtVisClasse.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtVisClasse.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend22.Name = "LegFaixaEtaria";
            legend22.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtVisClasse.Legends.Add(legend22);
            this.chtVisClasse.LegendsFontSize = 0;
            this.chtVisClasse.Location = new System.Drawing.Point(9, 241);
            this.chtVisClasse.Name = "chtVisClasse";
            this.chtVisClasse.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series29.ChartArea = "chtArea";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series29.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series29.IsValueShownAsLabel = true;
            series29.Label = "*";
            series29.LabelFormat = " ";
            series29.LabelToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series29.Legend = "LegFaixaEtaria";
            series29.LegendText = "#PERCENT{P0}: #AXISLABEL";
            series29.LegendToolTip = "#PERCENT{P0}: #AXISLABEL = #VAL{0;(0)}";
            series29.Name = "RetencaoQtd";
            series29.XValueMember = "x0_value";
            series29.YValueMembers = "y0_value";
            this.chtVisClasse.Series.Add(series29);
            this.chtVisClasse.Size = new System.Drawing.Size(433, 227);
            this.chtVisClasse.TabIndex = 77;
            title23.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title23.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title23.Name = "Title1";
            title23.Text = "Visitantes por Classe";
            this.chtVisClasse.Titles.Add(title23);
            this.chtVisClasse.Visible = false;
            // 
            // lblVisClasse
            // 
            this.lblVisClasse.BackColor = System.Drawing.Color.Transparent;
            this.lblVisClasse.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisClasse.ForeColor = System.Drawing.Color.Black;
            this.lblVisClasse.Location = new System.Drawing.Point(9, 241);
            this.lblVisClasse.Name = "lblVisClasse";
            this.lblVisClasse.Size = new System.Drawing.Size(435, 227);
            this.lblVisClasse.TabIndex = 79;
            this.lblVisClasse.Text = "Nenhuma classificação de visitantes sem adesão";
            this.lblVisClasse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVisOrigem
            // 
            this.lblVisOrigem.BackColor = System.Drawing.Color.Transparent;
            this.lblVisOrigem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblVisOrigem.ForeColor = System.Drawing.Color.Black;
            this.lblVisOrigem.Location = new System.Drawing.Point(448, 8);
            this.lblVisOrigem.Name = "lblVisOrigem";
            this.lblVisOrigem.Size = new System.Drawing.Size(433, 460);
            this.lblVisOrigem.TabIndex = 80;
            this.lblVisOrigem.Text = "Nenhuma origem de visitantes sem adesão";
            this.lblVisOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpMetas
            // 
            this.tbpMetas.Controls.Add(this.chtMetaConversao);
            this.tbpMetas.Controls.Add(this.chtMetaRetencao);
            this.tbpMetas.Controls.Add(this.lblMetaConversao);
            this.tbpMetas.Controls.Add(this.lblMetaRetencao);
            this.tbpMetas.Controls.Add(this.chtMetaFatur);
            this.tbpMetas.Controls.Add(this.lblMetaFatur);
            this.tbpMetas.Location = new System.Drawing.Point(4, 26);
            this.tbpMetas.Name = "tbpMetas";
            this.tbpMetas.Size = new System.Drawing.Size(732, 478);
            this.tbpMetas.TabIndex = 4;
            this.tbpMetas.Text = "Metas";
            this.tbpMetas.UseVisualStyleBackColor = true;
            // 
            // chtMetaConversao
            // 
            chartArea24.AxisX.Interval = 1D;
            chartArea24.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisX2.Interval = 1D;
            chartArea24.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea24.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea24.Name = "chtArea";
            this.chtMetaConversao.ChartAreas.Add(chartArea24);
            this.chtMetaConversao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtMetaConversao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend23.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend23.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend23.Name = "Legend1";
            this.chtMetaConversao.Legends.Add(legend23);
            this.chtMetaConversao.LegendsFontSize = 0;
            this.chtMetaConversao.Location = new System.Drawing.Point(448, 9);
            this.chtMetaConversao.Name = "chtMetaConversao";
            this.chtMetaConversao.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series30.ChartArea = "chtArea";
            series30.IsValueShownAsLabel = true;
            series30.Label = "*";
            series30.LabelToolTip = "#SERIESNAME: #VAL{0.0;(0.0)}%";
            series30.Legend = "Legend1";
            series30.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series30.Name = "meta";
            series30.XValueMember = "x0_value";
            series30.YValueMembers = "y0_value";
            series31.ChartArea = "chtArea";
            series31.IsValueShownAsLabel = true;
            series31.Label = "*";
            series31.LabelToolTip = "#SERIESNAME: #VAL{0.0;(0.0)}%";
            series31.Legend = "Legend1";
            series31.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series31.Name = "real";
            series31.XValueMember = "x1_value";
            series31.YValueMembers = "y1_value";
            this.chtMetaConversao.Series.Add(series30);
            this.chtMetaConversao.Series.Add(series31);
            this.chtMetaConversao.Size = new System.Drawing.Size(433, 227);
            this.chtMetaConversao.TabIndex = 75;
            title24.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title24.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title24.Name = "Title1";
            title24.Text = "Conversão";
            this.chtMetaConversao.Titles.Add(title24);
            this.chtMetaConversao.Visible = false;
            // 
            // chtMetaRetencao
            // 
            chartArea25.AxisX.Interval = 1D;
            chartArea25.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisX2.Interval = 1D;
            chartArea25.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea25.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea25.Name = "chtArea";
            this.chtMetaRetencao.ChartAreas.Add(chartArea25);
            this.chtMetaRetencao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtMetaRetencao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend24.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend24.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend24.Name = "Legend1";
            this.chtMetaRetencao.Legends.Add(legend24);
            this.chtMetaRetencao.LegendsFontSize = 0;
            this.chtMetaRetencao.Location = new System.Drawing.Point(448, 242);
            this.chtMetaRetencao.Name = "chtMetaRetencao";
            series32.ChartArea = "chtArea";
            series32.IsValueShownAsLabel = true;
            series32.Label = "*";
            series32.LabelToolTip = "#SERIESNAME: #VAL{0.0;(0.0)}%";
            series32.Legend = "Legend1";
            series32.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series32.Name = "meta";
            series32.XValueMember = "x0_value";
            series32.YValueMembers = "y0_value";
            series33.ChartArea = "chtArea";
            series33.IsValueShownAsLabel = true;
            series33.Label = "*";
            series33.LabelToolTip = "#SERIESNAME: #VAL{0.0;(0.0)}%";
            series33.Legend = "Legend1";
            series33.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series33.Name = "real";
            series33.XValueMember = "x1_value";
            series33.YValueMembers = "y1_value";
            this.chtMetaRetencao.Series.Add(series32);
            this.chtMetaRetencao.Series.Add(series33);
            this.chtMetaRetencao.Size = new System.Drawing.Size(433, 227);
            this.chtMetaRetencao.TabIndex = 76;
            title25.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title25.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title25.Name = "Title1";
            title25.Text = "Retenção";
            this.chtMetaRetencao.Titles.Add(title25);
            this.chtMetaRetencao.Visible = false;
            // 
            // lblMetaConversao
            // 
            this.lblMetaConversao.BackColor = System.Drawing.Color.Transparent;
            this.lblMetaConversao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMetaConversao.ForeColor = System.Drawing.Color.Black;
            this.lblMetaConversao.Location = new System.Drawing.Point(447, 7);
            this.lblMetaConversao.Name = "lblMetaConversao";
            this.lblMetaConversao.Size = new System.Drawing.Size(434, 232);
            this.lblMetaConversao.TabIndex = 77;
            this.lblMetaConversao.Text = "Nenhum indicador de \r\nMeta de Conversão";
            this.lblMetaConversao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMetaRetencao
            // 
            this.lblMetaRetencao.BackColor = System.Drawing.Color.Transparent;
            this.lblMetaRetencao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMetaRetencao.ForeColor = System.Drawing.Color.Black;
            this.lblMetaRetencao.Location = new System.Drawing.Point(447, 239);
            this.lblMetaRetencao.Name = "lblMetaRetencao";
            this.lblMetaRetencao.Size = new System.Drawing.Size(436, 232);
            this.lblMetaRetencao.TabIndex = 78;
            this.lblMetaRetencao.Text = "Nenhum indicador de \r\nMeta de Retenção";
            this.lblMetaRetencao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtMetaFatur
            // 
            chartArea26.AxisX.Interval = 1D;
            chartArea26.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisX.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisX2.Interval = 1D;
            chartArea26.AxisX2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY.LabelStyle.Format = "0.0;(0.0)";
            chartArea26.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY2.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Gainsboro;
            chartArea26.Name = "chtArea";
            this.chtMetaFatur.ChartAreas.Add(chartArea26);
            this.chtMetaFatur.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtMetaFatur.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend25.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend25.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend25.Name = "Legend1";
            this.chtMetaFatur.Legends.Add(legend25);
            this.chtMetaFatur.LegendsFontSize = 0;
            this.chtMetaFatur.Location = new System.Drawing.Point(9, 9);
            this.chtMetaFatur.Name = "chtMetaFatur";
            this.chtMetaFatur.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series34.ChartArea = "chtArea";
            series34.IsValueShownAsLabel = true;
            series34.Label = "*";
            series34.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series34.Legend = "Legend1";
            series34.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series34.Name = "meta";
            series34.XValueMember = "x0_value";
            series34.YValueMembers = "y0_value";
            series35.ChartArea = "chtArea";
            series35.IsValueShownAsLabel = true;
            series35.Label = "*";
            series35.LabelToolTip = "#SERIESNAME: #VAL{###,###,##0.00;(###,###,##0.00)}";
            series35.Legend = "Legend1";
            series35.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series35.Name = "real";
            series35.XValueMember = "x1_value";
            series35.YValueMembers = "y1_value";
            this.chtMetaFatur.Series.Add(series34);
            this.chtMetaFatur.Series.Add(series35);
            this.chtMetaFatur.Size = new System.Drawing.Size(433, 460);
            this.chtMetaFatur.TabIndex = 66;
            title26.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title26.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title26.Name = "Title1";
            title26.Text = "Faturamento";
            this.chtMetaFatur.Titles.Add(title26);
            this.chtMetaFatur.Visible = false;
            // 
            // lblMetaFatur
            // 
            this.lblMetaFatur.BackColor = System.Drawing.Color.Transparent;
            this.lblMetaFatur.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMetaFatur.ForeColor = System.Drawing.Color.Black;
            this.lblMetaFatur.Location = new System.Drawing.Point(9, 9);
            this.lblMetaFatur.Name = "lblMetaFatur";
            this.lblMetaFatur.Size = new System.Drawing.Size(434, 460);
            this.lblMetaFatur.TabIndex = 74;
            this.lblMetaFatur.Text = "Nenhum indicador de \r\nMeta do Faturamento";
            this.lblMetaFatur.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpOpiniao
            // 
            this.tbpOpiniao.Controls.Add(this.chtOpnMaquinas);
            this.tbpOpiniao.Controls.Add(this.chtOpnServicos);
            this.tbpOpiniao.Controls.Add(this.chtOpnLocalizacao);
            this.tbpOpiniao.Controls.Add(this.chtOpnEstrutura);
            this.tbpOpiniao.Controls.Add(this.lblOpnMaquinas);
            this.tbpOpiniao.Controls.Add(this.lblOpnServicos);
            this.tbpOpiniao.Controls.Add(this.lblOpnLocalizacao);
            this.tbpOpiniao.Controls.Add(this.lblOpnEstrutura);
            this.tbpOpiniao.Controls.Add(this.chtOpnLimpeza);
            this.tbpOpiniao.Controls.Add(this.lblOpnLimpeza);
            this.tbpOpiniao.Location = new System.Drawing.Point(4, 26);
            this.tbpOpiniao.Name = "tbpOpiniao";
            this.tbpOpiniao.Size = new System.Drawing.Size(732, 478);
            this.tbpOpiniao.TabIndex = 3;
            this.tbpOpiniao.Text = "Opinião";
            this.tbpOpiniao.UseVisualStyleBackColor = true;
            // 
            // chtOpnMaquinas
            // 
            chartArea27.Name = "chtArea";
            this.chtOpnMaquinas.ChartAreas.Add(chartArea27);
            this.chtOpnMaquinas.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtOpnMaquinas.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend26.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend26.Name = "LegClassif";
            legend26.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtOpnMaquinas.Legends.Add(legend26);
            this.chtOpnMaquinas.LegendsFontSize = 0;
            this.chtOpnMaquinas.Location = new System.Drawing.Point(304, 9);
            this.chtOpnMaquinas.Name = "chtOpnMaquinas";
            this.chtOpnMaquinas.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
            series36.ChartArea = "chtArea";
            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series36.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series36.IsValueShownAsLabel = true;
            series36.Label = "*";
            series36.LabelFormat = " ";
            series36.LabelToolTip = "#AXISLABEL: #VAL";
            series36.Legend = "LegClassif";
            series36.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series36.LegendToolTip = "QTD: #VAL";
            series36.Name = "RetencaoQtd";
            series36.XValueMember = "x0_value";
            series36.YValueMembers = "y0_value";
            this.chtOpnMaquinas.Series.Add(series36);
            this.chtOpnMaquinas.Size = new System.Drawing.Size(280, 227);
            this.chtOpnMaquinas.TabIndex = 68;
            title27.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title27.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title27.Name = "Title1";
            title27.Text = "Máquinas";
            this.chtOpnMaquinas.Titles.Add(title27);
            this.chtOpnMaquinas.Visible = false;
            // 
            // chtOpnServicos
            // 
            chartArea28.Name = "chtArea";
            this.chtOpnServicos.ChartAreas.Add(chartArea28);
            this.chtOpnServicos.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtOpnServicos.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend27.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend27.Name = "LegSexo";
            legend27.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtOpnServicos.Legends.Add(legend27);
            this.chtOpnServicos.LegendsFontSize = 0;
            this.chtOpnServicos.Location = new System.Drawing.Point(590, 9);
            this.chtOpnServicos.Name = "chtOpnServicos";
            this.chtOpnServicos.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.SemiTransparent;
            series37.ChartArea = "chtArea";
            series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series37.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series37.IsValueShownAsLabel = true;
            series37.Label = "*";
            series37.LabelFormat = " ";
            series37.LabelToolTip = "#AXISLABEL: #VAL";
            series37.Legend = "LegSexo";
            series37.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series37.LegendToolTip = "QTD: #VAL";
            series37.Name = "RetencaoQtd";
            series37.XValueMember = "x0_value";
            series37.YValueMembers = "y0_value";
            this.chtOpnServicos.Series.Add(series37);
            this.chtOpnServicos.Size = new System.Drawing.Size(291, 227);
            this.chtOpnServicos.TabIndex = 71;
            title28.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title28.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title28.Name = "Title1";
            title28.Text = "Serviços";
            this.chtOpnServicos.Titles.Add(title28);
            this.chtOpnServicos.Visible = false;
            // 
            // chtOpnLocalizacao
            // 
            chartArea29.Name = "chtArea";
            this.chtOpnLocalizacao.ChartAreas.Add(chartArea29);
            this.chtOpnLocalizacao.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtOpnLocalizacao.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend28.Name = "LegFaixaEtaria";
            legend28.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtOpnLocalizacao.Legends.Add(legend28);
            this.chtOpnLocalizacao.LegendsFontSize = 0;
            this.chtOpnLocalizacao.Location = new System.Drawing.Point(7, 242);
            this.chtOpnLocalizacao.Name = "chtOpnLocalizacao";
            this.chtOpnLocalizacao.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Fire;
            series38.ChartArea = "chtArea";
            series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series38.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series38.IsValueShownAsLabel = true;
            series38.Label = "*";
            series38.LabelFormat = " ";
            series38.LabelToolTip = "#AXISLABEL: #VAL";
            series38.Legend = "LegFaixaEtaria";
            series38.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series38.LegendToolTip = "QTD: #VAL";
            series38.Name = "RetencaoQtd";
            series38.XValueMember = "x0_value";
            series38.YValueMembers = "y0_value";
            this.chtOpnLocalizacao.Series.Add(series38);
            this.chtOpnLocalizacao.Size = new System.Drawing.Size(435, 227);
            this.chtOpnLocalizacao.TabIndex = 70;
            title29.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title29.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title29.Name = "Title1";
            title29.Text = "Localização";
            this.chtOpnLocalizacao.Titles.Add(title29);
            this.chtOpnLocalizacao.Visible = false;
            // 
            // chtOpnEstrutura
            // 
            chartArea30.Name = "chtArea";
            this.chtOpnEstrutura.ChartAreas.Add(chartArea30);
            this.chtOpnEstrutura.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtOpnEstrutura.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend29.Name = "LegFaixaEtaria";
            legend29.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtOpnEstrutura.Legends.Add(legend29);
            this.chtOpnEstrutura.LegendsFontSize = 0;
            this.chtOpnEstrutura.Location = new System.Drawing.Point(446, 242);
            this.chtOpnEstrutura.Name = "chtOpnEstrutura";
            this.chtOpnEstrutura.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            series39.ChartArea = "chtArea";
            series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series39.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series39.IsValueShownAsLabel = true;
            series39.Label = "*";
            series39.LabelFormat = " ";
            series39.LabelToolTip = "#AXISLABEL: #VAL";
            series39.Legend = "LegFaixaEtaria";
            series39.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series39.LegendToolTip = "QTD: #VAL";
            series39.Name = "RetencaoQtd";
            series39.XValueMember = "x0_value";
            series39.YValueMembers = "y0_value";
            this.chtOpnEstrutura.Series.Add(series39);
            this.chtOpnEstrutura.Size = new System.Drawing.Size(435, 227);
            this.chtOpnEstrutura.TabIndex = 72;
            title30.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title30.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title30.Name = "Title1";
            title30.Text = "Estrutura";
            this.chtOpnEstrutura.Titles.Add(title30);
            this.chtOpnEstrutura.Visible = false;
            // 
            // lblOpnMaquinas
            // 
            this.lblOpnMaquinas.BackColor = System.Drawing.Color.Transparent;
            this.lblOpnMaquinas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpnMaquinas.ForeColor = System.Drawing.Color.Black;
            this.lblOpnMaquinas.Location = new System.Drawing.Point(304, 9);
            this.lblOpnMaquinas.Name = "lblOpnMaquinas";
            this.lblOpnMaquinas.Size = new System.Drawing.Size(280, 227);
            this.lblOpnMaquinas.TabIndex = 74;
            this.lblOpnMaquinas.Text = "Nenhum indicador de \r\nOpinião sobre Máquinas";
            this.lblOpnMaquinas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpnServicos
            // 
            this.lblOpnServicos.BackColor = System.Drawing.Color.Transparent;
            this.lblOpnServicos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpnServicos.ForeColor = System.Drawing.Color.Black;
            this.lblOpnServicos.Location = new System.Drawing.Point(590, 9);
            this.lblOpnServicos.Name = "lblOpnServicos";
            this.lblOpnServicos.Size = new System.Drawing.Size(291, 227);
            this.lblOpnServicos.TabIndex = 75;
            this.lblOpnServicos.Text = "Nenhum indicador de\r\nOpinião sobre Serviços";
            this.lblOpnServicos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpnLocalizacao
            // 
            this.lblOpnLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblOpnLocalizacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpnLocalizacao.ForeColor = System.Drawing.Color.Black;
            this.lblOpnLocalizacao.Location = new System.Drawing.Point(7, 242);
            this.lblOpnLocalizacao.Name = "lblOpnLocalizacao";
            this.lblOpnLocalizacao.Size = new System.Drawing.Size(438, 227);
            this.lblOpnLocalizacao.TabIndex = 76;
            this.lblOpnLocalizacao.Text = "Nenhum indicador de\r\nOpinião sobre Localização";
            this.lblOpnLocalizacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOpnEstrutura
            // 
            this.lblOpnEstrutura.BackColor = System.Drawing.Color.Transparent;
            this.lblOpnEstrutura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpnEstrutura.ForeColor = System.Drawing.Color.Black;
            this.lblOpnEstrutura.Location = new System.Drawing.Point(446, 242);
            this.lblOpnEstrutura.Name = "lblOpnEstrutura";
            this.lblOpnEstrutura.Size = new System.Drawing.Size(436, 227);
            this.lblOpnEstrutura.TabIndex = 77;
            this.lblOpnEstrutura.Text = "Nenhum indicador de \r\nOpinião sobre Estrutura";
            this.lblOpnEstrutura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chtOpnLimpeza
            // 
            chartArea31.Name = "chtArea";
            this.chtOpnLimpeza.ChartAreas.Add(chartArea31);
            this.chtOpnLimpeza.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtOpnLimpeza.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            legend30.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend30.Name = "LegPosicao";
            legend30.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtOpnLimpeza.Legends.Add(legend30);
            this.chtOpnLimpeza.LegendsFontSize = 0;
            this.chtOpnLimpeza.Location = new System.Drawing.Point(9, 9);
            this.chtOpnLimpeza.Name = "chtOpnLimpeza";
            series40.ChartArea = "chtArea";
            series40.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series40.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            series40.IsValueShownAsLabel = true;
            series40.Label = "*";
            series40.LabelFormat = " ";
            series40.LabelToolTip = "#AXISLABEL: #VAL";
            series40.Legend = "LegPosicao";
            series40.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series40.LegendToolTip = "QTD: #VAL";
            series40.Name = "RetencaoQtd";
            series40.XValueMember = "x0_value";
            series40.YValueMembers = "y0_value";
            this.chtOpnLimpeza.Series.Add(series40);
            this.chtOpnLimpeza.Size = new System.Drawing.Size(291, 227);
            this.chtOpnLimpeza.TabIndex = 64;
            title31.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title31.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title31.Name = "Title1";
            title31.Text = "Limpeza";
            this.chtOpnLimpeza.Titles.Add(title31);
            this.chtOpnLimpeza.Visible = false;
            // 
            // lblOpnLimpeza
            // 
            this.lblOpnLimpeza.BackColor = System.Drawing.Color.Transparent;
            this.lblOpnLimpeza.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblOpnLimpeza.ForeColor = System.Drawing.Color.Black;
            this.lblOpnLimpeza.Location = new System.Drawing.Point(7, 8);
            this.lblOpnLimpeza.Name = "lblOpnLimpeza";
            this.lblOpnLimpeza.Size = new System.Drawing.Size(293, 228);
            this.lblOpnLimpeza.TabIndex = 73;
            this.lblOpnLimpeza.Text = "Nenhum indicador de \r\nOpinião sobre Limpeza";
            this.lblOpnLimpeza.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMenuGrafico
            // 
            this.pnlMenuGrafico.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlMenuGrafico.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenuGrafico.Controls.Add(this.lblDataGeracao);
            this.pnlMenuGrafico.Controls.Add(this.mnuGrafico);
            this.pnlMenuGrafico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMenuGrafico.ForeColor = System.Drawing.Color.Black;
            this.pnlMenuGrafico.Location = new System.Drawing.Point(0, 0);
            this.pnlMenuGrafico.Name = "pnlMenuGrafico";
            this.pnlMenuGrafico.Size = new System.Drawing.Size(896, 28);
            this.pnlMenuGrafico.TabIndex = 59;
            // 
            // lblDataGeracao
            // 
            this.lblDataGeracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataGeracao.BackColor = System.Drawing.Color.Transparent;
            this.lblDataGeracao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataGeracao.ForeColor = System.Drawing.Color.Black;
            this.lblDataGeracao.Location = new System.Drawing.Point(535, 4);
            this.lblDataGeracao.Name = "lblDataGeracao";
            this.lblDataGeracao.Size = new System.Drawing.Size(358, 19);
            this.lblDataGeracao.TabIndex = 46;
            this.lblDataGeracao.Text = "...";
            this.lblDataGeracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mnuGrafico
            // 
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
            // 
            // cmbMes
            // 
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(100, 24);
            this.cmbMes.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // cmbAno
            // 
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.Size = new System.Drawing.Size(75, 24);
            this.cmbAno.SelectedIndexChanged += new System.EventHandler(this.cmbAno_SelectedIndexChanged);
            // 
            // lblAllCharts
            // 
            this.lblAllCharts.BackColor = System.Drawing.Color.Transparent;
            this.lblAllCharts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAllCharts.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAllCharts.ForeColor = System.Drawing.Color.Black;
            this.lblAllCharts.Location = new System.Drawing.Point(0, 28);
            this.lblAllCharts.Name = "lblAllCharts";
            this.lblAllCharts.Size = new System.Drawing.Size(896, 506);
            this.lblAllCharts.TabIndex = 63;
            this.lblAllCharts.Text = "Nenhum indicador no Mês e Ano informados\r\nEscolha outro período ou verifique a rot" +
    "ina de geração dos indicadores";
            this.lblAllCharts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GerencialDashboardFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 557);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "GerencialDashboardFrm";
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
            this.tbpAdesao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtVisClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisSexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisPosicaoComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisPosicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisOrigemAdesao)).EndInit();
            this.tbpRetencao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtRetCompAluAtiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRetComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtRetMes)).EndInit();
            this.tbpFaturamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtFatFormaPlano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatEspecieMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatMensal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFatTicketMedio)).EndInit();
            this.tbpTelemarketing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkTipoAtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtmkRankingAgend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkRankingAtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtTmkClassifAtend)).EndInit();
            this.tbpAlunos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtAluProjVencto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluSituacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluIdade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtAluBairro)).EndInit();
            this.tbpVisitantes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtVisOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtVisClasse)).EndInit();
            this.tbpMetas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaConversao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaRetencao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtMetaFatur)).EndInit();
            this.tbpOpiniao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnMaquinas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnLocalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnEstrutura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtOpnLimpeza)).EndInit();
            this.pnlMenuGrafico.ResumeLayout(false);
            this.pnlMenuGrafico.PerformLayout();
            this.mnuGrafico.ResumeLayout(false);
            this.mnuGrafico.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
