using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    partial class ParametroEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblDetalhe;
        private TextBoxCmp txtDetalhe;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp { Text = "Nome *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(120, 57), Size = new System.Drawing.Size(460, 24) };
            this.lblValor = new LabelCmp { Text = "Valor", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtValor = new TextBoxCmp { Name = "txtValor", MaxLength = 30000, Location = new System.Drawing.Point(120, 92), Size = new System.Drawing.Size(460, 24) };
            this.lblDetalhe = new LabelCmp { Text = "Detalhe", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtDetalhe = new TextBoxCmp { Name = "txtDetalhe", Multiline = true, MaxLength = 2048, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, Location = new System.Drawing.Point(120, 127), Size = new System.Drawing.Size(460, 120) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNome, this.txtNome, this.lblValor, this.txtValor, this.lblDetalhe, this.txtDetalhe });
            // 
            // ParametroEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 290);
            this.Name = "ParametroEditorFrm";
            this.Text = "Parâmetro";
            this.Title = "Parâmetro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
