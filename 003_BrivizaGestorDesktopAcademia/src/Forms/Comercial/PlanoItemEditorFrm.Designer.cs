namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    partial class PlanoItemEditorFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PlanoItemEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "PlanoItemEditorFrm";
            this.Text = "Item do Plano";
            this.Title = "Item do Plano";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
