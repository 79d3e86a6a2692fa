namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class CadastroPesquisaFrm
    {
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgCadastro;

        private void InitializeComponent()
        {
            this.dtgCadastro = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCadastro)).BeginInit();
            this.SuspendLayout();
            this.pnlFormContainer.Controls.Add(this.dtgCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgCadastro
            // 
            this.dtgCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCadastro.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgCadastro.Location = new System.Drawing.Point(7, 127);
            this.dtgCadastro.Name = "dtgCadastro";
            this.dtgCadastro.RowHeadersWidth = 25;
            this.dtgCadastro.Size = new System.Drawing.Size(886, 397);
            this.dtgCadastro.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgCadastro, "Registros do cadastro");
            // 
            // CadastroPesquisaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgCadastro;
            this.Name = "CadastroPesquisaFrm";
            this.Text = "Cadastro";
            this.Title = "Cadastro";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCadastro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
