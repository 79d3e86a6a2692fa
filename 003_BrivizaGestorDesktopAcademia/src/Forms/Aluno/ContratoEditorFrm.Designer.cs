namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class ContratoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ContratoEditorFrm";
            this.Text = "Editor de Contrato";
            this.Title = "Editor de Contrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
