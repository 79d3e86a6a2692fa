namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoAgendaFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgAgenda;

        private void InitializeComponent()
        {
            this.dtgAgenda = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAgenda)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgAgenda);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgAgenda
            // 
            this.dtgAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAgenda.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgAgenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAgenda.Location = new System.Drawing.Point(7, 127);
            this.dtgAgenda.Name = "dtgAgenda";
            this.dtgAgenda.RowHeadersWidth = 25;
            this.dtgAgenda.Size = new System.Drawing.Size(886, 397);
            this.dtgAgenda.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgAgenda, "Agendamentos");
            // 
            // AlunoAgendaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgAgenda;
            this.Name = "AlunoAgendaFrm";
            this.Text = "Agenda";
            this.Title = "Agenda";
            ((System.ComponentModel.ISupportInitialize)(this.dtgAgenda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
