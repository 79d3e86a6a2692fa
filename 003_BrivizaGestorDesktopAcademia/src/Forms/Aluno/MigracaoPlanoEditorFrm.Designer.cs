namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class MigracaoPlanoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MigracaoPlanoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "MigracaoPlanoEditorFrm";
            this.Text = "Migração de Plano";
            this.Title = "Migração de Plano";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
