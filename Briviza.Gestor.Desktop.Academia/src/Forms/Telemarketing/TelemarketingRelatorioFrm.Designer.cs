using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class TelemarketingRelatorioFrm
    {
        private ComboBoxCmp cmbRelatorio;
        private LabelCmp lblPeriodo;
        private DateTimePickerCmp dtpInicio;
        private DateTimePickerCmp dtpFinal;
        private LabelCmp lblFiltro;
        private TextBoxCmp txtFiltro;
        private DataGridViewCmp dtgRelatorio;

        private void InitializeComponent()
        {
            this.cmbRelatorio = new ComboBoxCmp();
            this.lblPeriodo = new LabelCmp();
            this.dtpInicio = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.lblFiltro = new LabelCmp();
            this.txtFiltro = new TextBoxCmp();
            this.dtgRelatorio = new DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).BeginInit();
            this.SuspendLayout();
            this.cmbRelatorio.Location = new System.Drawing.Point(10, 27);
            this.cmbRelatorio.Name = "cmbRelatorio";
            this.cmbRelatorio.Size = new System.Drawing.Size(220, 25);
            this.lblPeriodo.Location = new System.Drawing.Point(240, 30);
            this.lblPeriodo.Size = new System.Drawing.Size(60, 20);
            this.lblPeriodo.Text = "Período";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(300, 27);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(115, 25);
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(420, 27);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(115, 25);
            this.lblFiltro.Location = new System.Drawing.Point(545, 30);
            this.lblFiltro.Size = new System.Drawing.Size(45, 20);
            this.lblFiltro.Text = "Filtro";
            this.txtFiltro.Location = new System.Drawing.Point(590, 27);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(180, 25);
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbRelatorio, this.lblPeriodo, this.dtpInicio, this.dtpFinal, this.lblFiltro, this.txtFiltro });
            this.pnlFormContainer.Controls.Add(this.dtgRelatorio);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgRelatorio
            // 
            this.dtgRelatorio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRelatorio.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgRelatorio.Location = new System.Drawing.Point(7, 127);
            this.dtgRelatorio.Name = "dtgRelatorio";
            this.dtgRelatorio.RowHeadersWidth = 25;
            this.dtgRelatorio.Size = new System.Drawing.Size(886, 397);
            this.dtgRelatorio.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgRelatorio, "Linhas do relatório escolhido");
            // 
            // TelemarketingRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgRelatorio;
            this.Name = "TelemarketingRelatorioFrm";
            this.Text = "Relatório de Telemarketing";
            this.Title = "Relatório de Telemarketing";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
