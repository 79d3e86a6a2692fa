namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    partial class EmpresaEditorFrm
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
            this.txtSite = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtEMail = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtTelefone = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtGrupo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtAudit = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtEndereco = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtInscMunic = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCnpj = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtRazaoSoc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCodExt = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtId = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbUseGrupo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(582, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 395);
            this.pnlBottom.Size = new System.Drawing.Size(582, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(582, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(584, 425);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(139, 19);
            this.lblTituloJanela.Text = "Unidade - Cadastro";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.cmbUseGrupo);
            this.groupBoxCmp1.Controls.Add(this.labelCmp9);
            this.groupBoxCmp1.Controls.Add(this.txtSite);
            this.groupBoxCmp1.Controls.Add(this.txtEMail);
            this.groupBoxCmp1.Controls.Add(this.labelCmp13);
            this.groupBoxCmp1.Controls.Add(this.labelCmp14);
            this.groupBoxCmp1.Controls.Add(this.txtTelefone);
            this.groupBoxCmp1.Controls.Add(this.labelCmp10);
            this.groupBoxCmp1.Controls.Add(this.txtGrupo);
            this.groupBoxCmp1.Controls.Add(this.txtAudit);
            this.groupBoxCmp1.Controls.Add(this.labelCmp8);
            this.groupBoxCmp1.Controls.Add(this.txtEndereco);
            this.groupBoxCmp1.Controls.Add(this.labelCmp7);
            this.groupBoxCmp1.Controls.Add(this.txtInscMunic);
            this.groupBoxCmp1.Controls.Add(this.labelCmp5);
            this.groupBoxCmp1.Controls.Add(this.txtCnpj);
            this.groupBoxCmp1.Controls.Add(this.labelCmp4);
            this.groupBoxCmp1.Controls.Add(this.txtRazaoSoc);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.txtNome);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.lblUnidade);
            this.groupBoxCmp1.Controls.Add(this.txtCodExt);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.txtId);
            this.groupBoxCmp1.Controls.Add(this.labelCmp6);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 51);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(568, 338);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Empresa";
            // 
            // txtSite
            // 
            this.txtSite.AutoSizeFont = false;
            this.txtSite.BackColor = System.Drawing.Color.White;
            this.txtSite.BoundText = "";
            this.txtSite.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSite.ForeColor = System.Drawing.Color.Black;
            this.txtSite.IsEnterIgnoreTab = false;
            this.txtSite.Location = new System.Drawing.Point(255, 250);
            this.txtSite.MaxLength = 1024;
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(302, 25);
            this.txtSite.TabIndex = 134;
            this.txtSite.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtSite.TextFormat = null;
            // 
            // txtEMail
            // 
            this.txtEMail.AutoSizeFont = false;
            this.txtEMail.BackColor = System.Drawing.Color.White;
            this.txtEMail.BoundText = "";
            this.txtEMail.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEMail.ForeColor = System.Drawing.Color.Black;
            this.txtEMail.IsEnterIgnoreTab = false;
            this.txtEMail.Location = new System.Drawing.Point(10, 250);
            this.txtEMail.MaxLength = 255;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(239, 25);
            this.txtEMail.TabIndex = 133;
            this.txtEMail.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtEMail.TextFormat = null;
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(251, 228);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(31, 19);
            this.labelCmp13.TabIndex = 132;
            this.labelCmp13.Text = "Site";
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(6, 228);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(48, 19);
            this.labelCmp14.TabIndex = 131;
            this.labelCmp14.Text = "E-Mail";
            // 
            // txtTelefone
            // 
            this.txtTelefone.AutoSizeFont = false;
            this.txtTelefone.BackColor = System.Drawing.Color.White;
            this.txtTelefone.BoundText = "";
            this.txtTelefone.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTelefone.ForeColor = System.Drawing.Color.Black;
            this.txtTelefone.IsEnterIgnoreTab = false;
            this.txtTelefone.Location = new System.Drawing.Point(343, 148);
            this.txtTelefone.MaxLength = 255;
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Size = new System.Drawing.Size(214, 25);
            this.txtTelefone.TabIndex = 126;
            this.txtTelefone.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtTelefone.TextFormat = null;
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(339, 126);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(73, 19);
            this.labelCmp10.TabIndex = 125;
            this.labelCmp10.Text = "Telefone(s)";
            // 
            // txtGrupo
            // 
            this.txtGrupo.AutoSizeFont = false;
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BoundText = "";
            this.txtGrupo.Enabled = false;
            this.txtGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGrupo.ForeColor = System.Drawing.Color.Black;
            this.txtGrupo.IsEnterIgnoreTab = false;
            this.txtGrupo.Location = new System.Drawing.Point(10, 301);
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.ReadOnly = true;
            this.txtGrupo.Size = new System.Drawing.Size(367, 25);
            this.txtGrupo.TabIndex = 123;
            this.txtGrupo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtGrupo.TextFormat = null;
            // 
            // txtAudit
            // 
            this.txtAudit.AutoSizeFont = false;
            this.txtAudit.BackColor = System.Drawing.Color.White;
            this.txtAudit.BoundText = "";
            this.txtAudit.Enabled = false;
            this.txtAudit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAudit.ForeColor = System.Drawing.Color.Black;
            this.txtAudit.IsEnterIgnoreTab = false;
            this.txtAudit.Location = new System.Drawing.Point(255, 45);
            this.txtAudit.Name = "txtAudit";
            this.txtAudit.ReadOnly = true;
            this.txtAudit.Size = new System.Drawing.Size(302, 25);
            this.txtAudit.TabIndex = 121;
            this.txtAudit.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtAudit.TextFormat = null;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(251, 23);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(65, 19);
            this.labelCmp8.TabIndex = 120;
            this.labelCmp8.Text = "Auditoria";
            // 
            // txtEndereco
            // 
            this.txtEndereco.AutoSizeFont = false;
            this.txtEndereco.BackColor = System.Drawing.Color.White;
            this.txtEndereco.BoundText = "";
            this.txtEndereco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEndereco.ForeColor = System.Drawing.Color.Black;
            this.txtEndereco.IsEnterIgnoreTab = false;
            this.txtEndereco.Location = new System.Drawing.Point(10, 199);
            this.txtEndereco.MaxLength = 255;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(547, 25);
            this.txtEndereco.TabIndex = 119;
            this.txtEndereco.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtEndereco.TextFormat = null;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 177);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(65, 19);
            this.labelCmp7.TabIndex = 118;
            this.labelCmp7.Text = "Endereço";
            // 
            // txtInscMunic
            // 
            this.txtInscMunic.AutoSizeFont = false;
            this.txtInscMunic.BackColor = System.Drawing.Color.White;
            this.txtInscMunic.BoundText = "";
            this.txtInscMunic.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtInscMunic.ForeColor = System.Drawing.Color.Black;
            this.txtInscMunic.IsEnterIgnoreTab = false;
            this.txtInscMunic.Location = new System.Drawing.Point(179, 148);
            this.txtInscMunic.MaxLength = 255;
            this.txtInscMunic.Name = "txtInscMunic";
            this.txtInscMunic.Size = new System.Drawing.Size(158, 25);
            this.txtInscMunic.TabIndex = 117;
            this.txtInscMunic.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtInscMunic.TextFormat = null;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(175, 126);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(163, 19);
            this.labelCmp5.TabIndex = 116;
            this.labelCmp5.Text = "Inscrição Municipal (CIM)";
            // 
            // txtCnpj
            // 
            this.txtCnpj.AutoSizeFont = false;
            this.txtCnpj.BackColor = System.Drawing.Color.White;
            this.txtCnpj.BoundText = "";
            this.txtCnpj.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCnpj.ForeColor = System.Drawing.Color.Black;
            this.txtCnpj.IsEnterIgnoreTab = false;
            this.txtCnpj.Location = new System.Drawing.Point(10, 148);
            this.txtCnpj.MaxLength = 255;
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Size = new System.Drawing.Size(163, 25);
            this.txtCnpj.TabIndex = 115;
            this.txtCnpj.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtCnpj.TextFormat = null;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 126);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(40, 19);
            this.labelCmp4.TabIndex = 114;
            this.labelCmp4.Text = "CNPJ";
            // 
            // txtRazaoSoc
            // 
            this.txtRazaoSoc.AutoSizeFont = false;
            this.txtRazaoSoc.BackColor = System.Drawing.Color.White;
            this.txtRazaoSoc.BoundText = "";
            this.txtRazaoSoc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRazaoSoc.ForeColor = System.Drawing.Color.Black;
            this.txtRazaoSoc.IsEnterIgnoreTab = false;
            this.txtRazaoSoc.Location = new System.Drawing.Point(255, 97);
            this.txtRazaoSoc.MaxLength = 255;
            this.txtRazaoSoc.Name = "txtRazaoSoc";
            this.txtRazaoSoc.Size = new System.Drawing.Size(302, 25);
            this.txtRazaoSoc.TabIndex = 113;
            this.txtRazaoSoc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRazaoSoc.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(251, 75);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(93, 19);
            this.labelCmp3.TabIndex = 112;
            this.labelCmp3.Text = "Razão Social *";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(10, 97);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(239, 25);
            this.txtNome.TabIndex = 111;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 75);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(110, 19);
            this.labelCmp2.TabIndex = 110;
            this.labelCmp2.Text = "Nome Fantasia *";
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUnidade.ForeColor = System.Drawing.Color.Black;
            this.lblUnidade.Location = new System.Drawing.Point(6, 279);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(48, 19);
            this.lblUnidade.TabIndex = 108;
            this.lblUnidade.Text = "Grupo";
            // 
            // txtCodExt
            // 
            this.txtCodExt.AutoSizeFont = false;
            this.txtCodExt.BackColor = System.Drawing.Color.White;
            this.txtCodExt.BoundText = "";
            this.txtCodExt.Enabled = false;
            this.txtCodExt.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodExt.ForeColor = System.Drawing.Color.Black;
            this.txtCodExt.IsEnterIgnoreTab = false;
            this.txtCodExt.Location = new System.Drawing.Point(123, 45);
            this.txtCodExt.MaxLength = 6;
            this.txtCodExt.Name = "txtCodExt";
            this.txtCodExt.ReadOnly = true;
            this.txtCodExt.Size = new System.Drawing.Size(126, 25);
            this.txtCodExt.TabIndex = 107;
            this.txtCodExt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodExt.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtCodExt.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(119, 23);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(63, 19);
            this.labelCmp1.TabIndex = 106;
            this.labelCmp1.Text = "Código *";
            // 
            // txtId
            // 
            this.txtId.AutoSizeFont = false;
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BoundText = "";
            this.txtId.Enabled = false;
            this.txtId.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtId.ForeColor = System.Drawing.Color.Black;
            this.txtId.IsEnterIgnoreTab = false;
            this.txtId.Location = new System.Drawing.Point(10, 45);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(107, 25);
            this.txtId.TabIndex = 105;
            this.txtId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtId.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtId.TextFormat = null;
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 23);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(45, 19);
            this.labelCmp6.TabIndex = 104;
            this.labelCmp6.Text = "Token";
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(379, 279);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(124, 19);
            this.labelCmp9.TabIndex = 135;
            this.labelCmp9.Text = "Participa do Grupo";
            // 
            // cmbUseGrupo
            // 
            this.cmbUseGrupo.AcceptAllText = false;
            this.cmbUseGrupo.BackColor = System.Drawing.Color.White;
            this.cmbUseGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbUseGrupo.ForeColor = System.Drawing.Color.Black;
            this.cmbUseGrupo.FormattingEnabled = true;
            this.cmbUseGrupo.Items.AddRange(new object[] {
            "SIM",
            "NÃO"});
            this.cmbUseGrupo.Location = new System.Drawing.Point(383, 301);
            this.cmbUseGrupo.Name = "cmbUseGrupo";
            this.cmbUseGrupo.Size = new System.Drawing.Size(174, 25);
            this.cmbUseGrupo.TabIndex = 136;
            // 
            // EmpresaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 425);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Editor;
            this.MaximumSize = new System.Drawing.Size(584, 425);
            this.MinimumSize = new System.Drawing.Size(584, 425);
            this.Name = "EmpresaEditorFrm";
            this.Text = "Unidade - Cadastro";
            this.Title = "Unidade - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtCodExt;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtId;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtAudit;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEndereco;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtInscMunic;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtCnpj;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRazaoSoc;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblUnidade;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtGrupo;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtTelefone;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtSite;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEMail;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbUseGrupo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
    }
}
