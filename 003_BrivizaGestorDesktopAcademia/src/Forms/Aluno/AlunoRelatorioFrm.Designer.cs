namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoRelatorioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoRelatorioFrm";
            this.Text = "Relatório de Alunos";
            this.Title = "Relatório de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
