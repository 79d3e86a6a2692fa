namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class TelemarketingRelatorioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TelemarketingRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "TelemarketingRelatorioFrm";
            this.Text = "Relatório de Telemarketing";
            this.Title = "Relatório de Telemarketing";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
