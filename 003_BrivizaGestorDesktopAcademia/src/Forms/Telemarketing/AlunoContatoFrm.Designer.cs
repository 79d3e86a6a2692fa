namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoContatoFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoContatoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoContatoFrm";
            this.Text = "Contato com Aluno";
            this.Title = "Contato com Aluno";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
