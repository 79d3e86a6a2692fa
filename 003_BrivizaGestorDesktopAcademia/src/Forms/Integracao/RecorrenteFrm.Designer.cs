namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class RecorrenteFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // RecorrenteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "RecorrenteFrm";
            this.Text = "Recorrente";
            this.Title = "Recorrente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
