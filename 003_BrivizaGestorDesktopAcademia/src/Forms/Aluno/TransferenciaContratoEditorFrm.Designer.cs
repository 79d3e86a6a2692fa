namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class TransferenciaContratoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TransferenciaContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "TransferenciaContratoEditorFrm";
            this.Text = "Transferência de Contrato";
            this.Title = "Transferência de Contrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
