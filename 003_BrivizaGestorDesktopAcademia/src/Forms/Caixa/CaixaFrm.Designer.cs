namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaixaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CaixaFrm";
            this.Text = "Caixa";
            this.Title = "Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
