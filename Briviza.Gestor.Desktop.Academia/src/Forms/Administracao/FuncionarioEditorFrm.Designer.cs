using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    partial class FuncionarioEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblEMail;
        private TextBoxCmp txtEMail;
        private LabelCmp lblCelular;
        private TextBoxCmp txtCelular;
        private LabelCmp lblCpf;
        private TextBoxCmp txtCpf;
        private LabelCmp lblCargo;
        private ComboBoxCmp cmbCargo;
        private LabelCmp lblUsuario;
        private TextBoxCmp txtUsuario;
        private LabelCmp lblSenha;
        private TextBoxCmp txtSenha;
        private LabelCmp lblGrupo;
        private ComboBoxCmp cmbGrupo;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp { Text = "Nome *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(140, 57), Size = new System.Drawing.Size(420, 24) };
            this.lblEMail = new LabelCmp { Text = "E-mail", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtEMail = new TextBoxCmp { Name = "txtEMail", MaxLength = 255, Location = new System.Drawing.Point(140, 92), Size = new System.Drawing.Size(420, 24) };
            this.lblCelular = new LabelCmp { Text = "Celular", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtCelular = new TextBoxCmp { Name = "txtCelular", MaxLength = 25, Location = new System.Drawing.Point(140, 127), Size = new System.Drawing.Size(160, 24) };
            this.lblCpf = new LabelCmp { Text = "CPF", AutoSize = true, Location = new System.Drawing.Point(320, 130) };
            this.txtCpf = new TextBoxCmp { Name = "txtCpf", MaxLength = 25, Location = new System.Drawing.Point(400, 127), Size = new System.Drawing.Size(160, 24) };
            this.lblCargo = new LabelCmp { Text = "Cargo", AutoSize = true, Location = new System.Drawing.Point(20, 165) };
            this.cmbCargo = new ComboBoxCmp { Name = "cmbCargo", Location = new System.Drawing.Point(140, 162), Size = new System.Drawing.Size(260, 25) };
            this.lblUsuario = new LabelCmp { Text = "Usuário", AutoSize = true, Location = new System.Drawing.Point(20, 210) };
            this.txtUsuario = new TextBoxCmp { Name = "txtUsuario", MaxLength = 255, Location = new System.Drawing.Point(140, 207), Size = new System.Drawing.Size(160, 24) };
            this.lblSenha = new LabelCmp { Text = "Senha", AutoSize = true, Location = new System.Drawing.Point(320, 210) };
            this.txtSenha = new TextBoxCmp { Name = "txtSenha", MaxLength = 255, UseSystemPasswordChar = true, Location = new System.Drawing.Point(400, 207), Size = new System.Drawing.Size(160, 24) };
            this.lblGrupo = new LabelCmp { Text = "Grupo", AutoSize = true, Location = new System.Drawing.Point(20, 245) };
            this.cmbGrupo = new ComboBoxCmp { Name = "cmbGrupo", Location = new System.Drawing.Point(140, 242), Size = new System.Drawing.Size(260, 25) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNome, this.txtNome, this.lblEMail, this.txtEMail, this.lblCelular, this.txtCelular, this.lblCpf, this.txtCpf,
                this.lblCargo, this.cmbCargo, this.lblUsuario, this.txtUsuario, this.lblSenha, this.txtSenha, this.lblGrupo, this.cmbGrupo });
            // 
            // FuncionarioEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 310);
            this.Name = "FuncionarioEditorFrm";
            this.Text = "Funcionário";
            this.Title = "Funcionário";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
