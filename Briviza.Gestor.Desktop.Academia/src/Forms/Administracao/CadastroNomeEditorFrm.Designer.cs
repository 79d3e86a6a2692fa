using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    partial class CadastroNomeEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblCodigo;
        private TextBoxCmp txtCodigo;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp { Text = "Nome *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(140, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblCodigo = new LabelCmp { Text = "Código do banco", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtCodigo = new TextBoxCmp { Name = "txtCodigo", MaxLength = 255, Location = new System.Drawing.Point(140, 92), Size = new System.Drawing.Size(100, 24) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblNome, this.txtNome, this.lblCodigo, this.txtCodigo });
            // 
            // CadastroNomeEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 180);
            this.Name = "CadastroNomeEditorFrm";
            this.Text = "Cadastro";
            this.Title = "Cadastro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
