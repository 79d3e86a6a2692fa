namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoFiltroFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoFiltroFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoFiltroFrm";
            this.Text = "Filtro de Alunos";
            this.Title = "Filtro de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
