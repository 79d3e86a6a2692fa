namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class UnificacaoAlunoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UnificacaoAlunoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "UnificacaoAlunoEditorFrm";
            this.Text = "Unificação de Alunos";
            this.Title = "Unificação de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
