namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class NFSeFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NFSeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "NFSeFrm";
            this.Text = "NFS-e";
            this.Title = "NFS-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
