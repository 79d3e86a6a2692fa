namespace Briviza.Gestor.Desktop.Totem.Components
{
    partial class LoginProfessorUsc
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            this.pnlLogin = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.txtSenha = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscValidar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtUsuario = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.pictureBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.pnlLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.pnlLogin);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(492, 323);
            // 
            // ttpFpg
            // 
            this.ttpFpg.BackColor = System.Drawing.Color.MidnightBlue;
            this.ttpFpg.ForeColor = System.Drawing.Color.Black;
            // 
            // pnlLogin
            // 
            this.pnlLogin.BackColor = System.Drawing.Color.Transparent;
            this.pnlLogin.Controls.Add(this.txtSenha);
            this.pnlLogin.Controls.Add(this.labelCustomCmp4);
            this.pnlLogin.Controls.Add(this.labelCustomCmp2);
            this.pnlLogin.Controls.Add(this.uscValidar);
            this.pnlLogin.Controls.Add(this.labelCustomCmp3);
            this.pnlLogin.Controls.Add(this.txtUsuario);
            this.pnlLogin.Controls.Add(this.pictureBoxCmp1);
            this.pnlLogin.Controls.Add(this.labelCustomCmp1);
            this.pnlLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLogin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlLogin.ForeColor = System.Drawing.Color.Black;
            this.pnlLogin.Location = new System.Drawing.Point(0, 0);
            this.pnlLogin.Name = "pnlLogin";
            this.pnlLogin.Size = new System.Drawing.Size(492, 323);
            this.pnlLogin.TabIndex = 0;
            // 
            // txtSenha
            // 
            this.txtSenha.AutoSizeFont = false;
            this.txtSenha.BackColor = System.Drawing.Color.White;
            this.txtSenha.BoundText = "";
            this.txtSenha.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtSenha.ForeColor = System.Drawing.Color.Black;
            this.txtSenha.IsEnterIgnoreTab = true;
            this.txtSenha.Location = new System.Drawing.Point(212, 182);
            this.txtSenha.MaxLength = 25;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(184, 36);
            this.txtSenha.TabIndex = 164;
            this.txtSenha.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Fix;
            this.txtSenha.TextFormat = null;
            this.txtSenha.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSenha_KeyUp);
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp4.Location = new System.Drawing.Point(208, 151);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(185, 28);
            this.labelCustomCmp4.TabIndex = 165;
            this.labelCustomCmp4.Text = "Senha";
            this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.AutoSize = true;
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp2.Location = new System.Drawing.Point(107, 51);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(144, 28);
            this.labelCustomCmp2.TabIndex = 21;
            this.labelCustomCmp2.Text = "Acesso Restrito";
            // 
            // uscValidar
            // 
            this.uscValidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscValidar.BackColor = System.Drawing.Color.Transparent;
            this.uscValidar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscValidar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscValidar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.New;
            this.uscValidar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Aplicar80;
            this.uscValidar.Location = new System.Drawing.Point(6, 236);
            this.uscValidar.Margin = new System.Windows.Forms.Padding(6);
            this.uscValidar.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscValidar.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscValidar.Name = "uscValidar";
            this.uscValidar.Size = new System.Drawing.Size(85, 85);
            this.uscValidar.TabIndex = 163;
            this.uscValidar.Titulo = "Validar";
            this.uscValidar.Click += new System.EventHandler(this.uscValidar_Click);
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp3.Location = new System.Drawing.Point(108, 79);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(298, 60);
            this.labelCustomCmp3.TabIndex = 22;
            this.labelCustomCmp3.Text = "Para utilizar esse recurso é necessário se identificar como Professor";
            // 
            // txtUsuario
            // 
            this.txtUsuario.AutoSizeFont = false;
            this.txtUsuario.BackColor = System.Drawing.Color.White;
            this.txtUsuario.BoundText = "";
            this.txtUsuario.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtUsuario.ForeColor = System.Drawing.Color.Black;
            this.txtUsuario.IsEnterIgnoreTab = true;
            this.txtUsuario.Location = new System.Drawing.Point(22, 182);
            this.txtUsuario.MaxLength = 255;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(184, 36);
            this.txtUsuario.TabIndex = 18;
            this.txtUsuario.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Fix;
            this.txtUsuario.TextFormat = null;
            this.txtUsuario.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtUsuario_KeyUp);
            // 
            // pictureBoxCmp1
            // 
            this.pictureBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCmp1.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Cadeado80;
            this.pictureBoxCmp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCmp1.HashName = null;
            this.pictureBoxCmp1.IsChanged = false;
            this.pictureBoxCmp1.Location = new System.Drawing.Point(22, 59);
            this.pictureBoxCmp1.Name = "pictureBoxCmp1";
            this.pictureBoxCmp1.Size = new System.Drawing.Size(80, 80);
            this.pictureBoxCmp1.TabIndex = 20;
            this.pictureBoxCmp1.TabStop = false;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp1.Location = new System.Drawing.Point(18, 151);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(185, 28);
            this.labelCustomCmp1.TabIndex = 19;
            this.labelCustomCmp1.Text = "Usuário";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoginProfessorUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "LoginProfessorUsc";
            this.Size = new System.Drawing.Size(495, 326);
            this.pnlContainerControl.ResumeLayout(false);
            this.pnlLogin.ResumeLayout(false);
            this.pnlLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Common.ToolTipCmp ttpFpg;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlLogin;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private TextoUsc txtUsuario;
        private Library.Components.Windows.Common.PictureBoxCmp pictureBoxCmp1;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp3;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private ServicoTotemUsc uscValidar;
        private TextoUsc txtSenha;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp4;
    }
}
