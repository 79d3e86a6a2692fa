namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VisitanteFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VisitanteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "VisitanteFrm";
            this.Text = "Visitante";
            this.Title = "Visitante";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
