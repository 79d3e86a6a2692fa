namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoAgendaEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoAgendaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoAgendaEditorFrm";
            this.Text = "Agenda do Aluno";
            this.Title = "Agenda do Aluno";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
