namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class CarteiraAuditoriaFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgCarteira;

        private void InitializeComponent()
        {
            this.dtgCarteira = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCarteira)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgCarteira);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgCarteira
            // 
            this.dtgCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCarteira.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgCarteira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgCarteira.Location = new System.Drawing.Point(7, 127);
            this.dtgCarteira.Name = "dtgCarteira";
            this.dtgCarteira.RowHeadersWidth = 25;
            this.dtgCarteira.Size = new System.Drawing.Size(886, 397);
            this.dtgCarteira.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgCarteira, "Carteira");
            // 
            // CarteiraAuditoriaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgCarteira;
            this.Name = "CarteiraAuditoriaFrm";
            this.Text = "Auditoria de Carteira";
            this.Title = "Auditoria de Carteira";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCarteira)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
