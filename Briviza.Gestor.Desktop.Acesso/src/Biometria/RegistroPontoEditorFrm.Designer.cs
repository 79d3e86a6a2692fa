using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System.Windows.Forms;
namespace Briviza.Gestor.Desktop.Acesso.Forms.Biometria
{
    partial class RegistroPontoEditorFrm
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.btnCodAcessoValidar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtResumo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            this.txtCodigoAcesso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pctFoto = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblMatricula = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkAutoSalvar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCustomCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.chkAutoSalvar);
            this.pnlMenu.Size = new System.Drawing.Size(496, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.chkAutoSalvar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 274);
            this.pnlBottom.Size = new System.Drawing.Size(496, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(496, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(498, 304);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(204, 19);
            this.lblTituloJanela.Text = "Registro de Ponto - Cadastro";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.btnCodAcessoValidar);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp2);
            this.groupBoxCmp1.Controls.Add(this.txtCodigoAcesso);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.pctFoto);
            this.groupBoxCmp1.Controls.Add(this.txtNome);
            this.groupBoxCmp1.Controls.Add(this.lblNome);
            this.groupBoxCmp1.Controls.Add(this.txtMatricula);
            this.groupBoxCmp1.Controls.Add(this.lblMatricula);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 50);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(481, 218);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Cadastro";
            // 
            // btnCodAcessoValidar
            // 
            this.btnCodAcessoValidar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnCodAcessoValidar.FlatAppearance.BorderSize = 0;
            this.btnCodAcessoValidar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodAcessoValidar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnCodAcessoValidar.ForeColor = System.Drawing.Color.White;
            this.btnCodAcessoValidar.Image = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.Aplicar;
            this.btnCodAcessoValidar.Location = new System.Drawing.Point(439, 35);
            this.btnCodAcessoValidar.Name = "btnCodAcessoValidar";
            this.btnCodAcessoValidar.Size = new System.Drawing.Size(32, 25);
            this.btnCodAcessoValidar.TabIndex = 123;
            this.ttpBase.SetToolTip(this.btnCodAcessoValidar, "Validar o código de acesso");
            this.btnCodAcessoValidar.UseVisualStyleBackColor = false;
            this.btnCodAcessoValidar.Click += new System.EventHandler(this.btnCodAcessoValidar_Click);
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.txtResumo);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(167, 111);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(304, 96);
            this.groupBoxCmp2.TabIndex = 122;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Biometria";
            // 
            // txtResumo
            // 
            this.txtResumo.AutoSizeFont = false;
            this.txtResumo.BackColor = System.Drawing.Color.White;
            this.txtResumo.BoundText = "";
            this.txtResumo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtResumo.ForeColor = System.Drawing.Color.Black;
            this.txtResumo.IsEnterIgnoreTab = false;
            this.txtResumo.Location = new System.Drawing.Point(11, 22);
            this.txtResumo.Multiline = true;
            this.txtResumo.Name = "txtResumo";
            this.txtResumo.ReadOnly = true;
            this.txtResumo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResumo.Size = new System.Drawing.Size(283, 64);
            this.txtResumo.TabIndex = 124;
            this.txtResumo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtResumo.TextFormat = null;
            // 
            // txtCodigoAcesso
            // 
            this.txtCodigoAcesso.AutoSizeFont = false;
            this.txtCodigoAcesso.BackColor = System.Drawing.Color.White;
            this.txtCodigoAcesso.BoundText = "";
            this.txtCodigoAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigoAcesso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoAcesso.IsEnterIgnoreTab = false;
            this.txtCodigoAcesso.Location = new System.Drawing.Point(299, 35);
            this.txtCodigoAcesso.Margin = new System.Windows.Forms.Padding(4);
            this.txtCodigoAcesso.MaxLength = 25;
            this.txtCodigoAcesso.Name = "txtCodigoAcesso";
            this.txtCodigoAcesso.PasswordChar = '*';
            this.txtCodigoAcesso.Size = new System.Drawing.Size(133, 25);
            this.txtCodigoAcesso.TabIndex = 119;
            this.txtCodigoAcesso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtCodigoAcesso.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCodigoAcesso, "Código de acesso para identificação");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(295, 15);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(118, 19);
            this.labelCmp2.TabIndex = 118;
            this.labelCmp2.Text = "Código de Acesso";
            // 
            // pctFoto
            // 
            this.pctFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctFoto.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.Pessoa;
            this.pctFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctFoto.ForeColor = System.Drawing.Color.Black;
            this.pctFoto.HashName = null;
            this.pctFoto.IsChanged = false;
            this.pctFoto.Location = new System.Drawing.Point(10, 23);
            this.pctFoto.Name = "pctFoto";
            this.pctFoto.Size = new System.Drawing.Size(149, 184);
            this.pctFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFoto.TabIndex = 113;
            this.pctFoto.TabStop = false;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(167, 83);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(304, 25);
            this.txtNome.TabIndex = 112;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(163, 63);
            this.lblNome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(46, 19);
            this.lblNome.TabIndex = 111;
            this.lblNome.Text = "Nome";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(167, 35);
            this.txtMatricula.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatricula.MaxLength = 255;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.ReadOnly = true;
            this.txtMatricula.Size = new System.Drawing.Size(124, 25);
            this.txtMatricula.TabIndex = 110;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtMatricula.TextFormat = null;
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = System.Drawing.Color.Transparent;
            this.lblMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMatricula.ForeColor = System.Drawing.Color.Black;
            this.lblMatricula.Location = new System.Drawing.Point(163, 15);
            this.lblMatricula.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(66, 19);
            this.lblMatricula.TabIndex = 109;
            this.lblMatricula.Text = "Matrícula";
            // 
            // chkAutoSalvar
            // 
            this.chkAutoSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoSalvar.AutoSize = true;
            this.chkAutoSalvar.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoSalvar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkAutoSalvar.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSalvar.Location = new System.Drawing.Point(355, 3);
            this.chkAutoSalvar.Name = "chkAutoSalvar";
            this.chkAutoSalvar.Size = new System.Drawing.Size(139, 23);
            this.chkAutoSalvar.TabIndex = 12;
            this.chkAutoSalvar.Text = "Salvar Automático";
            this.ttpBase.SetToolTip(this.chkAutoSalvar, "Salvar automaticamente ao capturar a digital");
            this.chkAutoSalvar.UseVisualStyleBackColor = false;
            // 
            // RegistroPontoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 304);
            this.MaximumSize = new System.Drawing.Size(498, 304);
            this.MinimumSize = new System.Drawing.Size(498, 304);
            this.Name = "RegistroPontoEditorFrm";
            this.Text = "Registro de Ponto - Cadastro";
            this.Title = "Registro de Ponto - Cadastro";
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxCmp groupBoxCmp1;
        private PictureBoxCmp pctFoto;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        public TextBoxCmp txtMatricula;
        private LabelCmp lblMatricula;
        public TextBoxCmp txtCodigoAcesso;
        private LabelCmp labelCmp2;
        private GroupBoxCmp groupBoxCmp2;
        private TextBoxCustomCmp txtResumo;
        private ButtonCmp btnCodAcessoValidar;
        private CheckBoxCustomCmp chkAutoSalvar;        
    }
}
