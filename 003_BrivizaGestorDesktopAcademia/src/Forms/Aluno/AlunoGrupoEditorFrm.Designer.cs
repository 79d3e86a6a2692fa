namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoGrupoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoGrupoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoGrupoEditorFrm";
            this.Text = "Grupo de Alunos";
            this.Title = "Grupo de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
