using Briviza.Gestor.Desktop.Acesso.Properties;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class AutenticacaoFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAutenticar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.lblSenha = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtSenha = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtUsuario = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblTitulo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblModulo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtUsuarioAut = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtSenhaAut = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.buttonCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.pnlLoginBackground = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.imgLogo = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.panelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblAlerta = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlLoginBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.panelCustomCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomCmp1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(317, 20);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormContainer.Controls.Add(this.pnlLoginBackground);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormContainer.Size = new System.Drawing.Size(304, 272);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlLoginBackground, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.Size = new System.Drawing.Size(154, 19);
            this.lblTituloJanela.TabIndex = 8;
            this.lblTituloJanela.Text = "Política de Segurança";
            // 
            // btnAutenticar
            // 
            this.btnAutenticar.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnAutenticar.FlatAppearance.BorderSize = 0;
            this.btnAutenticar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutenticar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAutenticar.ForeColor = System.Drawing.Color.White;
            this.btnAutenticar.Location = new System.Drawing.Point(140, 259);
            this.btnAutenticar.Name = "btnAutenticar";
            this.btnAutenticar.Size = new System.Drawing.Size(75, 23);
            this.btnAutenticar.TabIndex = 31;
            this.btnAutenticar.Text = "Acessar";
            this.ttpBase.SetToolTip(this.btnAutenticar, "Acessar o sistema");
            this.btnAutenticar.UseVisualStyleBackColor = false;
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblSenha.ForeColor = System.Drawing.Color.Black;
            this.lblSenha.Location = new System.Drawing.Point(137, 150);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(39, 13);
            this.lblSenha.TabIndex = 29;
            this.lblSenha.Text = "Senha";
            // 
            // txtSenha
            // 
            this.txtSenha.AutoSizeFont = false;
            this.txtSenha.BackColor = System.Drawing.Color.White;
            this.txtSenha.BoundText = "";
            this.txtSenha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenha.ForeColor = System.Drawing.Color.Black;
            this.txtSenha.IsEnterIgnoreTab = true;
            this.txtSenha.Location = new System.Drawing.Point(140, 166);
            this.txtSenha.MaxLength = 255;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(240, 25);
            this.txtSenha.TabIndex = 30;
            this.txtSenha.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtSenha.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtSenha, "Senha de acesso");
            this.txtSenha.UseSystemPasswordChar = true;
            // 
            // txtUsuario
            // 
            this.txtUsuario.AutoSizeFont = false;
            this.txtUsuario.BackColor = System.Drawing.Color.White;
            this.txtUsuario.BoundText = "";
            this.txtUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtUsuario.ForeColor = System.Drawing.Color.Black;
            this.txtUsuario.IsEnterIgnoreTab = false;
            this.txtUsuario.Location = new System.Drawing.Point(140, 116);
            this.txtUsuario.MaxLength = 255;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(240, 25);
            this.txtUsuario.TabIndex = 28;
            this.txtUsuario.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtUsuario.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtUsuario, "Identificação de acesso fornecida pelo administrador do sistema");
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Location = new System.Drawing.Point(69, 19);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(89, 37);
            this.lblTitulo.TabIndex = 25;
            this.lblTitulo.Text = "Login";
            // 
            // lblModulo
            // 
            this.lblModulo.AutoSize = true;
            this.lblModulo.BackColor = System.Drawing.Color.Transparent;
            this.lblModulo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblModulo.ForeColor = System.Drawing.Color.Black;
            this.lblModulo.Location = new System.Drawing.Point(73, 56);
            this.lblModulo.Name = "lblModulo";
            this.lblModulo.Size = new System.Drawing.Size(164, 13);
            this.lblModulo.TabIndex = 26;
            this.lblModulo.Text = "Autenticação de acesso - login";
            // 
            // txtUsuarioAut
            // 
            this.txtUsuarioAut.AutoSizeFont = false;
            this.txtUsuarioAut.BackColor = System.Drawing.Color.White;
            this.txtUsuarioAut.BoundText = "";
            this.txtUsuarioAut.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtUsuarioAut.ForeColor = System.Drawing.Color.Black;
            this.txtUsuarioAut.IsEnterIgnoreTab = false;
            this.txtUsuarioAut.Location = new System.Drawing.Point(18, 190);
            this.txtUsuarioAut.MaxLength = 255;
            this.txtUsuarioAut.Name = "txtUsuarioAut";
            this.txtUsuarioAut.Size = new System.Drawing.Size(130, 25);
            this.txtUsuarioAut.TabIndex = 5;
            this.txtUsuarioAut.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtUsuarioAut.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtUsuarioAut, "Identificação de acesso fornecida pelo administrador do sistema");
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.AutoSize = true;
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(14, 168);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(56, 19);
            this.labelCustomCmp2.TabIndex = 4;
            this.labelCustomCmp2.Text = "Usuário";
            // 
            // txtSenhaAut
            // 
            this.txtSenhaAut.AutoSizeFont = false;
            this.txtSenhaAut.BackColor = System.Drawing.Color.White;
            this.txtSenhaAut.BoundText = "";
            this.txtSenhaAut.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenhaAut.ForeColor = System.Drawing.Color.Black;
            this.txtSenhaAut.IsEnterIgnoreTab = true;
            this.txtSenhaAut.Location = new System.Drawing.Point(154, 190);
            this.txtSenhaAut.MaxLength = 255;
            this.txtSenhaAut.Name = "txtSenhaAut";
            this.txtSenhaAut.Size = new System.Drawing.Size(130, 25);
            this.txtSenhaAut.TabIndex = 7;
            this.txtSenhaAut.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtSenhaAut.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtSenhaAut, "Senha de acesso");
            this.txtSenhaAut.UseSystemPasswordChar = true;
            this.txtSenhaAut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenha_KeyDown);
            this.txtSenhaAut.Validating += new System.ComponentModel.CancelEventHandler(this.txtSenha_Validating);
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.AutoSize = true;
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(150, 168);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCustomCmp1.TabIndex = 6;
            this.labelCustomCmp1.Text = "Senha";
            // 
            // buttonCmp1
            // 
            this.buttonCmp1.BackColor = System.Drawing.Color.MidnightBlue;
            this.buttonCmp1.FlatAppearance.BorderSize = 0;
            this.buttonCmp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.buttonCmp1.ForeColor = System.Drawing.Color.White;
            this.buttonCmp1.Location = new System.Drawing.Point(200, 224);
            this.buttonCmp1.Name = "buttonCmp1";
            this.buttonCmp1.Size = new System.Drawing.Size(84, 28);
            this.buttonCmp1.TabIndex = 8;
            this.buttonCmp1.Text = "Confirmar";
            this.ttpBase.SetToolTip(this.buttonCmp1, "Confirmar a identificação");
            this.buttonCmp1.UseVisualStyleBackColor = false;
            this.buttonCmp1.Click += new System.EventHandler(this.btnAutenticar_Click);
            // 
            // pnlLoginBackground
            // 
            this.pnlLoginBackground.BackColor = System.Drawing.Color.Transparent;
            this.pnlLoginBackground.Controls.Add(this.imgLogo);
            this.pnlLoginBackground.Controls.Add(this.panelCustomCmp1);
            this.pnlLoginBackground.Controls.Add(this.labelCustomCmp3);
            this.pnlLoginBackground.Controls.Add(this.labelCustomCmp4);
            this.pnlLoginBackground.Controls.Add(this.buttonCmp1);
            this.pnlLoginBackground.Controls.Add(this.labelCustomCmp1);
            this.pnlLoginBackground.Controls.Add(this.txtSenhaAut);
            this.pnlLoginBackground.Controls.Add(this.labelCustomCmp2);
            this.pnlLoginBackground.Controls.Add(this.txtUsuarioAut);
            this.pnlLoginBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLoginBackground.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlLoginBackground.ForeColor = System.Drawing.Color.Black;
            this.pnlLoginBackground.Location = new System.Drawing.Point(0, 0);
            this.pnlLoginBackground.Name = "pnlLoginBackground";
            this.pnlLoginBackground.Size = new System.Drawing.Size(302, 270);
            this.pnlLoginBackground.TabIndex = 29;
            // 
            // imgLogo
            // 
            this.imgLogo.BackColor = System.Drawing.Color.Transparent;
            this.imgLogo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgLogo.ForeColor = System.Drawing.Color.Black;
            this.imgLogo.HashName = null;
            this.imgLogo.Image = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.Cadeado;
            this.imgLogo.IsChanged = false;
            this.imgLogo.Location = new System.Drawing.Point(18, 35);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(48, 48);
            this.imgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogo.TabIndex = 22;
            this.imgLogo.TabStop = false;
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCustomCmp1.Controls.Add(this.lblAlerta);
            this.panelCustomCmp1.Controls.Add(this.pictureBoxCustomCmp1);
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(18, 91);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(266, 70);
            this.panelCustomCmp1.TabIndex = 21;
            // 
            // lblAlerta
            // 
            this.lblAlerta.BackColor = System.Drawing.Color.Transparent;
            this.lblAlerta.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAlerta.ForeColor = System.Drawing.Color.Black;
            this.lblAlerta.Location = new System.Drawing.Point(36, 1);
            this.lblAlerta.Name = "lblAlerta";
            this.lblAlerta.Size = new System.Drawing.Size(229, 67);
            this.lblAlerta.TabIndex = 1;
            this.lblAlerta.Text = "Texto de alerta";
            // 
            // pictureBoxCustomCmp1
            // 
            this.pictureBoxCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCustomCmp1.HashName = null;
            this.pictureBoxCustomCmp1.Image = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.Exclamation;
            this.pictureBoxCustomCmp1.IsChanged = false;
            this.pictureBoxCustomCmp1.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxCustomCmp1.Name = "pictureBoxCustomCmp1";
            this.pictureBoxCustomCmp1.Size = new System.Drawing.Size(32, 31);
            this.pictureBoxCustomCmp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCustomCmp1.TabIndex = 0;
            this.pictureBoxCustomCmp1.TabStop = false;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.AutoSize = true;
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(67, 30);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(136, 37);
            this.labelCustomCmp3.TabIndex = 18;
            this.labelCustomCmp3.Text = "Restrição";
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.AutoSize = true;
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(71, 67);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(192, 19);
            this.labelCustomCmp4.TabIndex = 19;
            this.labelCustomCmp4.Text = "Identifique-se para prosseguir";
            // 
            // AutenticacaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 272);
            this.Controls.Add(this.btnAutenticar);
            this.Controls.Add(this.lblSenha);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblModulo);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(304, 272);
            this.MinimumSize = new System.Drawing.Size(304, 272);
            this.Name = "AutenticacaoFrm";
            this.Text = "Política de Segurança";
            this.Title = "Política de Segurança";
            this.Controls.SetChildIndex(this.lblModulo, 0);
            this.Controls.SetChildIndex(this.lblTitulo, 0);
            this.Controls.SetChildIndex(this.txtUsuario, 0);
            this.Controls.SetChildIndex(this.txtSenha, 0);
            this.Controls.SetChildIndex(this.lblSenha, 0);
            this.Controls.SetChildIndex(this.btnAutenticar, 0);
            this.Controls.SetChildIndex(this.pnlFormContainer, 0);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlLoginBackground.ResumeLayout(false);
            this.pnlLoginBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.panelCustomCmp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCustomCmp1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Library.Components.Windows.Common.ButtonCmp btnAutenticar;
        private Library.Components.Windows.Common.LabelCustomCmp lblSenha;
        private Library.Components.Windows.Common.TextBoxCmp txtSenha;
        private Library.Components.Windows.Common.TextBoxCmp txtUsuario;
        private Library.Components.Windows.Common.LabelCustomCmp lblTitulo;
        private Library.Components.Windows.Common.LabelCustomCmp lblModulo;
        private Library.Components.Windows.Containers.PanelCmp pnlLoginBackground;
        private Library.Components.Windows.Common.ButtonCmp buttonCmp1;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Library.Components.Windows.Common.TextBoxCmp txtSenhaAut;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtUsuarioAut;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp3;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp4;
        private Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp1;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlerta;
        private Library.Components.Windows.Common.PictureBoxCustomCmp pictureBoxCustomCmp1;
        private Library.Components.Windows.Common.PictureBoxCustomCmp imgLogo;
    }
}
