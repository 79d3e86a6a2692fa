using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VisitanteRelatorioFrm
    {
        private ComboBoxCmp cmbData;
        private DateTimePickerCmp dtpInicio;
        private DateTimePickerCmp dtpFinal;
        private LabelCmp lblFiltro;
        private TextBoxCmp txtFiltro;
        private CheckBoxCmp chkMatriculado;
        private DataGridViewCmp dtgRelatorio;

        private void InitializeComponent()
        {
            this.cmbData = new ComboBoxCmp();
            this.dtpInicio = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.lblFiltro = new LabelCmp();
            this.txtFiltro = new TextBoxCmp();
            this.chkMatriculado = new CheckBoxCmp();
            this.dtgRelatorio = new DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).BeginInit();
            this.SuspendLayout();
            this.cmbData.Location = new System.Drawing.Point(10, 27);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(150, 25);
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(170, 27);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(115, 25);
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(290, 27);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(115, 25);
            this.lblFiltro.Location = new System.Drawing.Point(415, 30);
            this.lblFiltro.Size = new System.Drawing.Size(45, 20);
            this.lblFiltro.Text = "Nome";
            this.txtFiltro.Location = new System.Drawing.Point(460, 27);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(200, 25);
            this.chkMatriculado.Location = new System.Drawing.Point(670, 28);
            this.chkMatriculado.Name = "chkMatriculado";
            this.chkMatriculado.Size = new System.Drawing.Size(120, 22);
            this.chkMatriculado.Text = "Matriculados";
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbData, this.dtpInicio, this.dtpFinal, this.lblFiltro, this.txtFiltro, this.chkMatriculado });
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
            this.ttpBase.SetToolTip(this.dtgRelatorio, "Visitantes do relatório");
            // 
            // VisitanteRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgRelatorio;
            this.Name = "VisitanteRelatorioFrm";
            this.Text = "Relatório de Visitantes";
            this.Title = "Relatório de Visitantes";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
