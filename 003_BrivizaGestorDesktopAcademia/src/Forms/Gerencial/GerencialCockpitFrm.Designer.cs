namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialCockpitFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GerencialCockpitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "GerencialCockpitFrm";
            this.Text = "Cockpit";
            this.Title = "Cockpit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
