namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class CancelamentoContratoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CancelamentoContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CancelamentoContratoEditorFrm";
            this.Text = "Cancelamento de Contrato";
            this.Title = "Cancelamento de Contrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
