namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class AlunoContatoFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgContato;

        private void InitializeComponent()
        {
            this.dtgContato = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContato)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgContato);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgContato
            // 
            this.dtgContato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgContato.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgContato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgContato.Location = new System.Drawing.Point(7, 127);
            this.dtgContato.Name = "dtgContato";
            this.dtgContato.RowHeadersWidth = 25;
            this.dtgContato.Size = new System.Drawing.Size(886, 397);
            this.dtgContato.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgContato, "Contatos");
            // 
            // AlunoContatoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgContato;
            this.Name = "AlunoContatoFrm";
            this.Text = "Contato com Aluno";
            this.Title = "Contato com Aluno";
            ((System.ComponentModel.ISupportInitialize)(this.dtgContato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
