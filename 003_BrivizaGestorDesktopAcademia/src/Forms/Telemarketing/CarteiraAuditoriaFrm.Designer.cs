namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class CarteiraAuditoriaFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CarteiraAuditoriaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CarteiraAuditoriaFrm";
            this.Text = "Auditoria de Carteira";
            this.Title = "Auditoria de Carteira";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
