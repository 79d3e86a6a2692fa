namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoAgendaFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AlunoAgendaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoAgendaFrm";
            this.Text = "Agenda";
            this.Title = "Agenda";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
