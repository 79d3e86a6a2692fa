using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class SetupFrm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupFrm));
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblBoletoIndisp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtIPSlave = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtIPMaster = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblLocalSettings = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.chkStackTrace = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtEmpresaCod = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnValidarChave = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtChaveRenovacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnProcurarLicenca = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtLicencePath = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.lblLocalSettings);
            this.pnlMenu.Size = new System.Drawing.Size(582, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.lblLocalSettings, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 213);
            this.pnlBottom.Size = new System.Drawing.Size(582, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(582, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(584, 245);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(99, 19);
            this.lblTituloJanela.Text = "Configuração";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lblBoletoIndisp);
            this.grpCadastro.Controls.Add(this.txtIPSlave);
            this.grpCadastro.Controls.Add(this.labelCmp9);
            this.grpCadastro.Controls.Add(this.txtIPMaster);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 50);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(196, 184);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Hostname ou IP do Servidor";
            // 
            // lblBoletoIndisp
            // 
            this.lblBoletoIndisp.BackColor = System.Drawing.Color.Transparent;
            this.lblBoletoIndisp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBoletoIndisp.ForeColor = System.Drawing.Color.Black;
            this.lblBoletoIndisp.Location = new System.Drawing.Point(7, 126);
            this.lblBoletoIndisp.Name = "lblBoletoIndisp";
            this.lblBoletoIndisp.Size = new System.Drawing.Size(177, 47);
            this.lblBoletoIndisp.TabIndex = 117;
            this.lblBoletoIndisp.Text = "O Hostname ou IP principal é obrigatório para a conexão ao banco de dados";
            // 
            // txtIPSlave
            // 
            this.txtIPSlave.AutoSizeFont = false;
            this.txtIPSlave.BackColor = System.Drawing.Color.White;
            this.txtIPSlave.BoundText = "";
            this.txtIPSlave.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIPSlave.ForeColor = System.Drawing.Color.Black;
            this.txtIPSlave.IsEnterIgnoreTab = false;
            this.txtIPSlave.Location = new System.Drawing.Point(10, 95);
            this.txtIPSlave.MaxLength = 16;
            this.txtIPSlave.Name = "txtIPSlave";
            this.txtIPSlave.Size = new System.Drawing.Size(177, 25);
            this.txtIPSlave.TabIndex = 14;
            this.txtIPSlave.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtIPSlave.TextFormat = null;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 73);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(76, 19);
            this.labelCmp9.TabIndex = 13;
            this.labelCmp9.Text = "Secundário";
            // 
            // txtIPMaster
            // 
            this.txtIPMaster.AutoSizeFont = false;
            this.txtIPMaster.BackColor = System.Drawing.Color.White;
            this.txtIPMaster.BoundText = "";
            this.txtIPMaster.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIPMaster.ForeColor = System.Drawing.Color.Black;
            this.txtIPMaster.IsEnterIgnoreTab = false;
            this.txtIPMaster.Location = new System.Drawing.Point(10, 43);
            this.txtIPMaster.MaxLength = 16;
            this.txtIPMaster.Name = "txtIPMaster";
            this.txtIPMaster.Size = new System.Drawing.Size(177, 25);
            this.txtIPMaster.TabIndex = 6;
            this.txtIPMaster.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtIPMaster.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(66, 19);
            this.labelCmp1.TabIndex = 5;
            this.labelCmp1.Text = "Principal*";
            // 
            // lblLocalSettings
            // 
            this.lblLocalSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLocalSettings.BackColor = System.Drawing.Color.Transparent;
            this.lblLocalSettings.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblLocalSettings.ForeColor = System.Drawing.Color.White;
            this.lblLocalSettings.Location = new System.Drawing.Point(209, 4);
            this.lblLocalSettings.Name = "lblLocalSettings";
            this.lblLocalSettings.Size = new System.Drawing.Size(365, 19);
            this.lblLocalSettings.TabIndex = 12;
            this.lblLocalSettings.Text = "Ambiente: SERVIDOR";
            this.lblLocalSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkStackTrace
            // 
            this.chkStackTrace.AutoSize = true;
            this.chkStackTrace.BackColor = System.Drawing.Color.Transparent;
            this.chkStackTrace.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkStackTrace.ForeColor = System.Drawing.Color.Black;
            this.chkStackTrace.Location = new System.Drawing.Point(84, 44);
            this.chkStackTrace.Name = "chkStackTrace";
            this.chkStackTrace.Size = new System.Drawing.Size(179, 23);
            this.chkStackTrace.TabIndex = 11;
            this.chkStackTrace.Text = "Exibir Mensagem Técnica";
            this.ttpBase.SetToolTip(this.chkStackTrace, "Exibir detalhes técnicos nas mensagens apresentadas");
            this.chkStackTrace.UseVisualStyleBackColor = false;
            // 
            // txtEmpresaCod
            // 
            this.txtEmpresaCod.AutoSizeFont = false;
            this.txtEmpresaCod.BackColor = System.Drawing.Color.White;
            this.txtEmpresaCod.BoundText = "";
            this.txtEmpresaCod.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEmpresaCod.ForeColor = System.Drawing.Color.Black;
            this.txtEmpresaCod.IsEnterIgnoreTab = false;
            this.txtEmpresaCod.Location = new System.Drawing.Point(11, 43);
            this.txtEmpresaCod.MaxLength = 6;
            this.txtEmpresaCod.Name = "txtEmpresaCod";
            this.txtEmpresaCod.Size = new System.Drawing.Size(67, 25);
            this.txtEmpresaCod.TabIndex = 9;
            this.txtEmpresaCod.Text = "001002";
            this.txtEmpresaCod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmpresaCod.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtEmpresaCod.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 21);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(60, 19);
            this.labelCmp2.TabIndex = 8;
            this.labelCmp2.Text = "Unidade";
            // 
            // btnValidarChave
            // 
            this.btnValidarChave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnValidarChave.FlatAppearance.BorderSize = 0;
            this.btnValidarChave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidarChave.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnValidarChave.ForeColor = System.Drawing.Color.White;
            this.btnValidarChave.Location = new System.Drawing.Point(274, 93);
            this.btnValidarChave.Name = "btnValidarChave";
            this.btnValidarChave.Size = new System.Drawing.Size(80, 28);
            this.btnValidarChave.TabIndex = 109;
            this.btnValidarChave.Text = "Validar";
            this.ttpBase.SetToolTip(this.btnValidarChave, "Validar uma chave de renovação da licença");
            this.btnValidarChave.UseVisualStyleBackColor = false;
            this.btnValidarChave.Click += new System.EventHandler(this.btnValidarChave_Click);
            // 
            // txtChaveRenovacao
            // 
            this.txtChaveRenovacao.AutoSizeFont = false;
            this.txtChaveRenovacao.BackColor = System.Drawing.Color.White;
            this.txtChaveRenovacao.BoundText = "";
            this.txtChaveRenovacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtChaveRenovacao.ForeColor = System.Drawing.Color.Black;
            this.txtChaveRenovacao.IsEnterIgnoreTab = false;
            this.txtChaveRenovacao.Location = new System.Drawing.Point(11, 95);
            this.txtChaveRenovacao.MaxLength = 32000;
            this.txtChaveRenovacao.Name = "txtChaveRenovacao";
            this.txtChaveRenovacao.Size = new System.Drawing.Size(257, 25);
            this.txtChaveRenovacao.TabIndex = 108;
            this.txtChaveRenovacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtChaveRenovacao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtChaveRenovacao, "Chave de renovação para uso em situação off-line");
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(7, 73);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(198, 19);
            this.labelCmp11.TabIndex = 107;
            this.labelCmp11.Text = "Renovar com Chave de Licença";
            // 
            // btnProcurarLicenca
            // 
            this.btnProcurarLicenca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnProcurarLicenca.FlatAppearance.BorderSize = 0;
            this.btnProcurarLicenca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcurarLicenca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProcurarLicenca.ForeColor = System.Drawing.Color.White;
            this.btnProcurarLicenca.Location = new System.Drawing.Point(274, 144);
            this.btnProcurarLicenca.Name = "btnProcurarLicenca";
            this.btnProcurarLicenca.Size = new System.Drawing.Size(80, 28);
            this.btnProcurarLicenca.TabIndex = 37;
            this.btnProcurarLicenca.Text = "Procurar";
            this.ttpBase.SetToolTip(this.btnProcurarLicenca, "Procurar um arquivo de licença");
            this.btnProcurarLicenca.UseVisualStyleBackColor = false;
            this.btnProcurarLicenca.Click += new System.EventHandler(this.btnProcurarLicenca_Click);
            // 
            // txtLicencePath
            // 
            this.txtLicencePath.AutoSizeFont = false;
            this.txtLicencePath.BackColor = System.Drawing.Color.White;
            this.txtLicencePath.BoundText = "";
            this.txtLicencePath.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtLicencePath.ForeColor = System.Drawing.Color.Black;
            this.txtLicencePath.IsEnterIgnoreTab = false;
            this.txtLicencePath.Location = new System.Drawing.Point(11, 146);
            this.txtLicencePath.MaxLength = 32000;
            this.txtLicencePath.Name = "txtLicencePath";
            this.txtLicencePath.ReadOnly = true;
            this.txtLicencePath.Size = new System.Drawing.Size(257, 25);
            this.txtLicencePath.TabIndex = 36;
            this.txtLicencePath.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtLicencePath.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtLicencePath, "Local do arquivo de licença selecionado");
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(7, 125);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(126, 19);
            this.labelCmp3.TabIndex = 35;
            this.labelCmp3.Text = "Substituir a Licença";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.txtEmpresaCod);
            this.groupBoxCmp1.Controls.Add(this.chkStackTrace);
            this.groupBoxCmp1.Controls.Add(this.labelCmp11);
            this.groupBoxCmp1.Controls.Add(this.txtChaveRenovacao);
            this.groupBoxCmp1.Controls.Add(this.btnValidarChave);
            this.groupBoxCmp1.Controls.Add(this.txtLicencePath);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.btnProcurarLicenca);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(209, 50);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(365, 184);
            this.groupBoxCmp1.TabIndex = 35;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Base de Operação";
            // 
            // SetupFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 245);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.INCLUIR;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(584, 245);
            this.MinimumSize = new System.Drawing.Size(584, 245);
            this.Name = "SetupFrm";
            this.Text = "Configuração";
            this.Title = "Configuração";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxCmp grpCadastro;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtIPMaster;
        private TextBoxCmp txtEmpresaCod;
        private LabelCmp labelCmp2;
        private CheckBoxCmp chkStackTrace;
        private ButtonCmp btnProcurarLicenca;
        private TextBoxCmp txtLicencePath;
        private LabelCmp labelCmp3;
        private LabelCustomCmp lblLocalSettings;
        private TextBoxCmp txtChaveRenovacao;
        private LabelCmp labelCmp11;
        private ButtonCmp btnValidarChave;
        private LabelCustomCmp lblBoletoIndisp;
        private TextBoxCmp txtIPSlave;
        private LabelCmp labelCmp9;
        private GroupBoxCmp groupBoxCmp1;

    }
}
