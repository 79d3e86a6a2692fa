namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class MovimentoFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MovimentoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "MovimentoFrm";
            this.Text = "Movimento";
            this.Title = "Movimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
