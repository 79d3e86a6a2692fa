namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class ListaContatoEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ListaContatoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ListaContatoEditorFrm";
            this.Text = "Atendimento";
            this.Title = "Atendimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
