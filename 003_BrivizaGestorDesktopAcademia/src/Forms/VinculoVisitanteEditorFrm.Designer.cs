namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VinculoVisitanteEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VinculoVisitanteEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "VinculoVisitanteEditorFrm";
            this.Text = "Vincular Visitante";
            this.Title = "Vincular Visitante";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
