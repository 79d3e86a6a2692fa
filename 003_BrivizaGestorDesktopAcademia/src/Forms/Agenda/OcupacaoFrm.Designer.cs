namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    partial class OcupacaoFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OcupacaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "OcupacaoFrm";
            this.Text = "Ocupação";
            this.Title = "Ocupação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
