namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VisitanteRelatorioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VisitanteRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "VisitanteRelatorioFrm";
            this.Text = "Relatório de Visitantes";
            this.Title = "Relatório de Visitantes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
