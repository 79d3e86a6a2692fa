namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class RecorrenteEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RecorrenteEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "RecorrenteEditorFrm";
            this.Text = "Recorrente";
            this.Title = "Recorrente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
