namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialRelatorioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GerencialRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "GerencialRelatorioFrm";
            this.Text = "Relatório Gerencial";
            this.Title = "Relatório Gerencial";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
