using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaRelatorioFrm
    {
        private LabelCmp lblPeriodo;
        private DateTimePickerCmp dtpInicio;
        private DateTimePickerCmp dtpFinal;
        private CheckBoxCmp chkEmAberto;
        private DataGridViewCmp dtgRelatorio;

        private void InitializeComponent()
        {
            this.lblPeriodo = new LabelCmp();
            this.dtpInicio = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.chkEmAberto = new CheckBoxCmp();
            this.dtgRelatorio = new DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).BeginInit();
            this.SuspendLayout();
            this.lblPeriodo.Location = new System.Drawing.Point(10, 30);
            this.lblPeriodo.Size = new System.Drawing.Size(60, 20);
            this.lblPeriodo.Text = "Período";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(75, 27);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(120, 25);
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(200, 27);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(120, 25);
            this.chkEmAberto.Location = new System.Drawing.Point(335, 28);
            this.chkEmAberto.Name = "chkEmAberto";
            this.chkEmAberto.Size = new System.Drawing.Size(180, 22);
            this.chkEmAberto.Text = "Somente em aberto";
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPeriodo, this.dtpInicio, this.dtpFinal, this.chkEmAberto });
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
            this.ttpBase.SetToolTip(this.dtgRelatorio, "Linhas do relatório");
            // 
            // CaixaRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgRelatorio;
            this.Name = "CaixaRelatorioFrm";
            this.Text = "Relatório de Caixa";
            this.Title = "Relatório de Caixa";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
