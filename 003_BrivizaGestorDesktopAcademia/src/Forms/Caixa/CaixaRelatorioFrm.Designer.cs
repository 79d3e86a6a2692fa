namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaRelatorioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CaixaRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CaixaRelatorioFrm";
            this.Text = "Relatório de Caixa";
            this.Title = "Relatório de Caixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
