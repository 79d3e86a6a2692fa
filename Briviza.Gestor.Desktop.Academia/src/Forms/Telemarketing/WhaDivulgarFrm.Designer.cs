namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class WhaDivulgarFrm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhaDivulgarFrm));
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbTipoUrl = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtIntervalo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbLayout = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtUrl = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblProjecao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblMensagem = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMensagem = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblAvisoBrowser = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lnkInfLegalWhatsApp = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(815, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 382);
            this.pnlBottom.Size = new System.Drawing.Size(815, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(815, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.lnkInfLegalWhatsApp);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(817, 412);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lnkInfLegalWhatsApp, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(216, 19);
            this.lblTituloJanela.Text = "Envio de Mensagem WhatsApp";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.cmbTipoUrl);
            this.groupBoxCmp1.Controls.Add(this.labelCmp4);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.txtIntervalo);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.cmbLayout);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.txtUrl);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp2);
            this.groupBoxCmp1.Controls.Add(this.lblProjecao);
            this.groupBoxCmp1.Controls.Add(this.lblMensagem);
            this.groupBoxCmp1.Controls.Add(this.txtMensagem);
            this.groupBoxCmp1.Controls.Add(this.lblAvisoBrowser);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 54);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(801, 323);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Parâmetros da Divulgação";
            // 
            // cmbTipoUrl
            // 
            this.cmbTipoUrl.AcceptAllText = false;
            this.cmbTipoUrl.BackColor = System.Drawing.Color.White;
            this.cmbTipoUrl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoUrl.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoUrl.FormattingEnabled = true;
            this.cmbTipoUrl.Items.AddRange(new object[] {
            "TEXTO",
            "IMAGEM",
            "LINK",
            "ARQUIVO"});
            this.cmbTipoUrl.Location = new System.Drawing.Point(270, 285);
            this.cmbTipoUrl.Name = "cmbTipoUrl";
            this.cmbTipoUrl.Size = new System.Drawing.Size(134, 25);
            this.cmbTipoUrl.TabIndex = 24;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(266, 263);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(126, 19);
            this.labelCmp4.TabIndex = 23;
            this.labelCmp4.Text = "Tipo da Mensagem";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(344, 63);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(63, 19);
            this.labelCmp3.TabIndex = 21;
            this.labelCmp3.Text = "Intervalo";
            // 
            // txtIntervalo
            // 
            this.txtIntervalo.AutoSizeFont = false;
            this.txtIntervalo.BackColor = System.Drawing.Color.White;
            this.txtIntervalo.BoundText = "";
            this.txtIntervalo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIntervalo.ForeColor = System.Drawing.Color.Black;
            this.txtIntervalo.IsEnterIgnoreTab = false;
            this.txtIntervalo.Location = new System.Drawing.Point(348, 85);
            this.txtIntervalo.Name = "txtIntervalo";
            this.txtIntervalo.Size = new System.Drawing.Size(56, 25);
            this.txtIntervalo.TabIndex = 20;
            this.txtIntervalo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtIntervalo.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtIntervalo, "Intervalo entre os envios (em segundos)");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 63);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(51, 19);
            this.labelCmp2.TabIndex = 18;
            this.labelCmp2.Text = "Layout";
            // 
            // cmbLayout
            // 
            this.cmbLayout.AcceptAllText = false;
            this.cmbLayout.BackColor = System.Drawing.Color.White;
            this.cmbLayout.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbLayout.ForeColor = System.Drawing.Color.Black;
            this.cmbLayout.FormattingEnabled = true;
            this.cmbLayout.Location = new System.Drawing.Point(10, 85);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(332, 25);
            this.cmbLayout.TabIndex = 17;
            this.cmbLayout.SelectedIndexChanged += new System.EventHandler(this.cmbLayout_SelectedIndexChanged);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 263);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(27, 19);
            this.labelCmp1.TabIndex = 14;
            this.labelCmp1.Text = "Url";
            // 
            // txtUrl
            // 
            this.txtUrl.AutoSizeFont = false;
            this.txtUrl.BackColor = System.Drawing.Color.White;
            this.txtUrl.BoundText = "";
            this.txtUrl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtUrl.ForeColor = System.Drawing.Color.Black;
            this.txtUrl.IsEnterIgnoreTab = false;
            this.txtUrl.Location = new System.Drawing.Point(10, 285);
            this.txtUrl.MaxLength = 255;
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(254, 25);
            this.txtUrl.TabIndex = 13;
            this.txtUrl.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtUrl.TextFormat = null;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(10, 48);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(394, 12);
            this.groupBoxCmp2.TabIndex = 7;
            this.groupBoxCmp2.TabStop = false;
            // 
            // lblProjecao
            // 
            this.lblProjecao.AutoSize = true;
            this.lblProjecao.BackColor = System.Drawing.Color.Transparent;
            this.lblProjecao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProjecao.ForeColor = System.Drawing.Color.Black;
            this.lblProjecao.Location = new System.Drawing.Point(6, 26);
            this.lblProjecao.Name = "lblProjecao";
            this.lblProjecao.Size = new System.Drawing.Size(129, 19);
            this.lblProjecao.TabIndex = 6;
            this.lblProjecao.Text = "Projeção: 0 telefone";
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMensagem.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem.Location = new System.Drawing.Point(6, 113);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(87, 19);
            this.lblMensagem.TabIndex = 3;
            this.lblMensagem.Text = "Mensagem *";
            // 
            // txtMensagem
            // 
            this.txtMensagem.AutoSizeFont = false;
            this.txtMensagem.BackColor = System.Drawing.Color.White;
            this.txtMensagem.BoundText = "";
            this.txtMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMensagem.ForeColor = System.Drawing.Color.Black;
            this.txtMensagem.IsEnterIgnoreTab = false;
            this.txtMensagem.Location = new System.Drawing.Point(10, 135);
            this.txtMensagem.MaxLength = 1024;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(394, 125);
            this.txtMensagem.TabIndex = 2;
            this.txtMensagem.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtMensagem.TextFormat = null;
            this.txtMensagem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMensagem_KeyUp);
            // 
            // lblAvisoBrowser
            // 
            this.lblAvisoBrowser.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoBrowser.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblAvisoBrowser.ForeColor = System.Drawing.Color.Black;
            this.lblAvisoBrowser.Location = new System.Drawing.Point(412, 15);
            this.lblAvisoBrowser.Name = "lblAvisoBrowser";
            this.lblAvisoBrowser.Size = new System.Drawing.Size(385, 253);
            this.lblAvisoBrowser.TabIndex = 19;
            this.lblAvisoBrowser.Text = resources.GetString("lblAvisoBrowser.Text");
            // 
            // lnkInfLegalWhatsApp
            // 
            this.lnkInfLegalWhatsApp.AutoSize = true;
            this.lnkInfLegalWhatsApp.BackColor = System.Drawing.Color.Transparent;
            this.lnkInfLegalWhatsApp.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkInfLegalWhatsApp.ForeColor = System.Drawing.Color.Black;
            this.lnkInfLegalWhatsApp.Location = new System.Drawing.Point(645, 389);
            this.lnkInfLegalWhatsApp.Name = "lnkInfLegalWhatsApp";
            this.lnkInfLegalWhatsApp.Size = new System.Drawing.Size(164, 12);
            this.lnkInfLegalWhatsApp.TabIndex = 10;
            this.lnkInfLegalWhatsApp.TabStop = true;
            this.lnkInfLegalWhatsApp.Text = "Informação Legal do WhatsApp Inc.";
            this.lnkInfLegalWhatsApp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInfLegalWhatsApp_LinkClicked);
            // 
            // WhaDivulgarFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 412);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Editing;
            this.MaximumSize = new System.Drawing.Size(817, 412);
            this.MinimumSize = new System.Drawing.Size(817, 412);
            this.Name = "WhaDivulgarFrm";
            this.Text = "Envio de Mensagem WhatsApp";
            this.Title = "Envio de Mensagem WhatsApp";
            this.UseExibirMensagemSalvar = false;
            this.UseLimpar = false;
            this.UseManterJanela = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblMensagem;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtMensagem;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblProjecao;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp lnkInfLegalWhatsApp;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtUrl;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbLayout;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblAvisoBrowser;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtIntervalo;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbTipoUrl;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
    }
}
