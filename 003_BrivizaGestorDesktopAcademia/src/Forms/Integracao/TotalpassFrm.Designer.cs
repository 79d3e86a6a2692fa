namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class TotalpassFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TotalpassFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "TotalpassFrm";
            this.Text = "Totalpass";
            this.Title = "Totalpass";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
