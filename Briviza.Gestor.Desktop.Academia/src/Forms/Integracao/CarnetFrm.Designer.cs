using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class CarnetFrm
    {
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblParcelas;
        private System.Windows.Forms.NumericUpDown nudParcelas;
        private LabelCmp lblVencimento;
        private DateTimePickerCmp dtpVencimento;

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgCarnet;

        private void InitializeComponent()
        {
            this.lblValor = new LabelCmp();
            this.txtValor = new TextBoxCmp();
            this.lblParcelas = new LabelCmp();
            this.nudParcelas = new System.Windows.Forms.NumericUpDown();
            this.lblVencimento = new LabelCmp();
            this.dtpVencimento = new DateTimePickerCmp();
            this.dtgCarnet = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCarnet)).BeginInit();
            this.SuspendLayout();
            this.lblValor.Location = new System.Drawing.Point(10, 30);
            this.lblValor.Size = new System.Drawing.Size(80, 20);
            this.lblValor.Text = "Mensalidade";
            this.txtValor.Location = new System.Drawing.Point(95, 27);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 25);
            this.lblParcelas.Location = new System.Drawing.Point(205, 30);
            this.lblParcelas.Size = new System.Drawing.Size(60, 20);
            this.lblParcelas.Text = "Parcelas";
            this.nudParcelas.Location = new System.Drawing.Point(270, 27);
            this.nudParcelas.Name = "nudParcelas";
            this.nudParcelas.Size = new System.Drawing.Size(60, 25);
            this.nudParcelas.Maximum = 60;
            this.nudParcelas.Value = 12;
            this.lblVencimento.Location = new System.Drawing.Point(340, 30);
            this.lblVencimento.Size = new System.Drawing.Size(110, 20);
            this.lblVencimento.Text = "1º vencimento";
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimento.Location = new System.Drawing.Point(455, 27);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(115, 25);
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblValor, this.txtValor, this.lblParcelas, this.nudParcelas, this.lblVencimento, this.dtpVencimento });
            this.pnlFormContainer.Controls.Add(this.dtgCarnet);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgCarnet
            // 
            this.dtgCarnet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCarnet.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgCarnet.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgCarnet.Location = new System.Drawing.Point(7, 127);
            this.dtgCarnet.Name = "dtgCarnet";
            this.dtgCarnet.RowHeadersWidth = 25;
            this.dtgCarnet.Size = new System.Drawing.Size(886, 397);
            this.dtgCarnet.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgCarnet, "Parcelas do carnê");
            // 
            // CarnetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgCarnet;
            this.Name = "CarnetFrm";
            this.Text = "Carnê";
            this.Title = "Carnê";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCarnet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
