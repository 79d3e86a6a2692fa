namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaAberturaEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaixaAberturaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CaixaAberturaEditorFrm";
            this.Text = "Abertura de Caixa";
            this.Title = "Abertura de Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
