namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoRecebimentoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoRecebimentoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoRecebimentoEditorFrm";
            this.Text = "Recebimento";
            this.Title = "Recebimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
