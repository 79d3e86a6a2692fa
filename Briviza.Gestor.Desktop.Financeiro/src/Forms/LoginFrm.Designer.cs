namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
    partial class LoginFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLoginBackground
            // 
            this.pnlLoginBackground.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.LoginBackground;
            this.pnlLoginBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlLoginBackground.Size = new System.Drawing.Size(348, 244);
            this.pnlLoginBackground.TabIndex = 9;
            // 
            // txtSenha
            // 
            this.txtSenha.TabIndex = 17;
            this.ttpBase.SetToolTip(this.txtSenha, "Senha de acesso");
            // 
            // txtUsuario
            // 
            this.txtUsuario.TabIndex = 16;
            this.ttpBase.SetToolTip(this.txtUsuario, "Identificação de acesso fornecida pelo administrador do sistema");
            // 
            // txtToken
            // 
            this.txtToken.TabIndex = 17;
            this.txtToken.Text = "0";
            this.ttpBase.SetToolTip(this.txtToken, "Token de acesso");
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(348, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormContainer.Size = new System.Drawing.Size(350, 266);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.TabIndex = 8;
            // 
            // LoginFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 266);
            this.ControlFocus = this.txtUsuario;
            this.Icon = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Icon;
            this.MaximumSize = new System.Drawing.Size(350, 266);
            this.MinimumSize = new System.Drawing.Size(350, 266);
            this.Name = "LoginFrm";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
