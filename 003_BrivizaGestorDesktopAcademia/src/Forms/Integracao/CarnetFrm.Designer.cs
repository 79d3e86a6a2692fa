namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class CarnetFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CarnetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CarnetFrm";
            this.Text = "Carnet";
            this.Title = "Carnet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
