namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class NFSeFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgNFSe;

        private void InitializeComponent()
        {
            this.dtgNFSe = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFSe)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgNFSe);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgNFSe
            // 
            this.dtgNFSe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNFSe.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgNFSe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgNFSe.Location = new System.Drawing.Point(7, 127);
            this.dtgNFSe.Name = "dtgNFSe";
            this.dtgNFSe.RowHeadersWidth = 25;
            this.dtgNFSe.Size = new System.Drawing.Size(886, 397);
            this.dtgNFSe.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgNFSe, "Notas fiscais");
            // 
            // NFSeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgNFSe;
            this.Name = "NFSeFrm";
            this.Text = "NFS-e";
            this.Title = "NFS-e";
            ((System.ComponentModel.ISupportInitialize)(this.dtgNFSe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
