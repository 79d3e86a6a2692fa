using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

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
        }

        protected override void Inicializar()
        {
            DataTable TblItem = FormatterHlp.Meses();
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
        }

        /// <summary>
        /// A troca de mês ou ano registra o período dos indicadores exibidos.
        /// </summary>
        private void cmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblDataGeracao.Text = "Gerado em " + FormatterHlp.FormatDateTimeToString(Sql.GetDate());
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void cmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbMes_SelectedIndexChanged(sender, e);
        }
    }
}
