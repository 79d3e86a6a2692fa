namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class TotalpassFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgTotalpass;

        private void InitializeComponent()
        {
            this.dtgTotalpass = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotalpass)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgTotalpass);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgTotalpass
            // 
            this.dtgTotalpass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTotalpass.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgTotalpass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgTotalpass.Location = new System.Drawing.Point(7, 127);
            this.dtgTotalpass.Name = "dtgTotalpass";
            this.dtgTotalpass.RowHeadersWidth = 25;
            this.dtgTotalpass.Size = new System.Drawing.Size(886, 397);
            this.dtgTotalpass.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgTotalpass, "Acessos Totalpass");
            // 
            // TotalpassFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgTotalpass;
            this.Name = "TotalpassFrm";
            this.Text = "Totalpass";
            this.Title = "Totalpass";
            ((System.ComponentModel.ISupportInitialize)(this.dtgTotalpass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
