namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class MonitorAlunoFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MonitorAlunoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "MonitorAlunoFrm";
            this.Text = "Monitor de Alunos";
            this.Title = "Monitor de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
