namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class GympassFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GympassFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "GympassFrm";
            this.Text = "Gympass";
            this.Title = "Gympass";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
