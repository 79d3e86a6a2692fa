namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    partial class OcupacaoFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgOcupacao;

        private void InitializeComponent()
        {
            this.dtgOcupacao = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOcupacao)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgOcupacao);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgOcupacao
            // 
            this.dtgOcupacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOcupacao.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgOcupacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgOcupacao.Location = new System.Drawing.Point(7, 127);
            this.dtgOcupacao.Name = "dtgOcupacao";
            this.dtgOcupacao.RowHeadersWidth = 25;
            this.dtgOcupacao.Size = new System.Drawing.Size(886, 397);
            this.dtgOcupacao.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgOcupacao, "Horários de hoje");
            // 
            // OcupacaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgOcupacao;
            this.Name = "OcupacaoFrm";
            this.Text = "Ocupação";
            this.Title = "Ocupação";
            ((System.ComponentModel.ISupportInitialize)(this.dtgOcupacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
