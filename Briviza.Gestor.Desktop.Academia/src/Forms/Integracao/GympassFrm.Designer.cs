namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class GympassFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgGympass;

        private void InitializeComponent()
        {
            this.dtgGympass = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGympass)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgGympass);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgGympass
            // 
            this.dtgGympass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgGympass.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgGympass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgGympass.Location = new System.Drawing.Point(7, 127);
            this.dtgGympass.Name = "dtgGympass";
            this.dtgGympass.RowHeadersWidth = 25;
            this.dtgGympass.Size = new System.Drawing.Size(886, 397);
            this.dtgGympass.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgGympass, "Acessos Gympass");
            // 
            // GympassFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgGympass;
            this.Name = "GympassFrm";
            this.Text = "Gympass";
            this.Title = "Gympass";
            ((System.ComponentModel.ISupportInitialize)(this.dtgGympass)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
