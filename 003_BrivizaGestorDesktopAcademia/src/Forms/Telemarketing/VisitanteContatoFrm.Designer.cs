namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class VisitanteContatoFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VisitanteContatoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "VisitanteContatoFrm";
            this.Text = "Contato com Visitante";
            this.Title = "Contato com Visitante";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
