namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class CadastroPesquisaFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CadastroPesquisaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CadastroPesquisaFrm";
            this.Text = "Cadastro";
            this.Title = "Cadastro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
