namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class AutenticacaoFrm
    {
        private System.Windows.Forms.Label lblAlerta;
        private System.Windows.Forms.Label lblUsuarioAut;
        private System.Windows.Forms.Label lblSenhaAut;
        private System.Windows.Forms.TextBox txtUsuarioAut;
        private System.Windows.Forms.TextBox txtSenhaAut;
        private System.Windows.Forms.Button btnAutenticar;

        private void InitializeComponent()
        {
            this.lblAlerta = new System.Windows.Forms.Label();
            this.lblUsuarioAut = new System.Windows.Forms.Label();
            this.lblSenhaAut = new System.Windows.Forms.Label();
            this.txtUsuarioAut = new System.Windows.Forms.TextBox();
            this.txtSenhaAut = new System.Windows.Forms.TextBox();
            this.btnAutenticar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAlerta
            // 
            this.lblAlerta.Location = new System.Drawing.Point(12, 30);
            this.lblAlerta.Name = "lblAlerta";
            this.lblAlerta.Size = new System.Drawing.Size(336, 60);
            // 
            // lblUsuarioAut
            // 
            this.lblUsuarioAut.Location = new System.Drawing.Point(12, 96);
            this.lblUsuarioAut.Name = "lblUsuarioAut";
            this.lblUsuarioAut.Size = new System.Drawing.Size(80, 20);
            this.lblUsuarioAut.Text = "Usuário";
            // 
            // txtUsuarioAut
            // 
            this.txtUsuarioAut.Location = new System.Drawing.Point(100, 96);
            this.txtUsuarioAut.Name = "txtUsuarioAut";
            this.txtUsuarioAut.Size = new System.Drawing.Size(248, 23);
            this.txtUsuarioAut.TabIndex = 0;
            // 
            // lblSenhaAut
            // 
            this.lblSenhaAut.Location = new System.Drawing.Point(12, 128);
            this.lblSenhaAut.Name = "lblSenhaAut";
            this.lblSenhaAut.Size = new System.Drawing.Size(80, 20);
            this.lblSenhaAut.Text = "Senha";
            // 
            // txtSenhaAut
            // 
            this.txtSenhaAut.Location = new System.Drawing.Point(100, 128);
            this.txtSenhaAut.Name = "txtSenhaAut";
            this.txtSenhaAut.PasswordChar = '*';
            this.txtSenhaAut.Size = new System.Drawing.Size(248, 23);
            this.txtSenhaAut.TabIndex = 1;
            this.txtSenhaAut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenhaAut_KeyDown);
            // 
            // btnAutenticar
            // 
            this.btnAutenticar.Location = new System.Drawing.Point(248, 164);
            this.btnAutenticar.Name = "btnAutenticar";
            this.btnAutenticar.Size = new System.Drawing.Size(100, 28);
            this.btnAutenticar.TabIndex = 2;
            this.btnAutenticar.Text = "Autenticar";
            this.btnAutenticar.Click += new System.EventHandler(this.btnAutenticar_Click);
            // 
            // AutenticacaoFrm
            // 
            this.ClientSize = new System.Drawing.Size(360, 204);
            this.Controls.Add(this.lblAlerta);
            this.Controls.Add(this.lblUsuarioAut);
            this.Controls.Add(this.txtUsuarioAut);
            this.Controls.Add(this.lblSenhaAut);
            this.Controls.Add(this.txtSenhaAut);
            this.Controls.Add(this.btnAutenticar);
            this.Name = "AutenticacaoFrm";
            this.Text = "Autenticação";
            this.Title = "Autenticação";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
