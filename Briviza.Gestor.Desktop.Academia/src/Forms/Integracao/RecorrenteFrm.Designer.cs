namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class RecorrenteFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgRecorrente;

        private void InitializeComponent()
        {
            this.dtgRecorrente = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecorrente)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgRecorrente);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgRecorrente
            // 
            this.dtgRecorrente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRecorrente.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgRecorrente.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgRecorrente.Location = new System.Drawing.Point(7, 127);
            this.dtgRecorrente.Name = "dtgRecorrente";
            this.dtgRecorrente.RowHeadersWidth = 25;
            this.dtgRecorrente.Size = new System.Drawing.Size(886, 397);
            this.dtgRecorrente.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgRecorrente, "Cobranças recorrentes");
            // 
            // RecorrenteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgRecorrente;
            this.Name = "RecorrenteFrm";
            this.Text = "Recorrente";
            this.Title = "Recorrente";
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecorrente)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
