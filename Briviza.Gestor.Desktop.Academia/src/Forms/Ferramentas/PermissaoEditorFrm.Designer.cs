namespace Briviza.Gestor.Desktop.Academia.Forms.Ferramentas
{
    partial class PermissaoEditorFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PermissaoEditorFrm));
            this.tabRest = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
            this.tbpGrp = new System.Windows.Forms.TabPage();
            this.lblAlertaGrupo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbGrupo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDisable = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbPermissao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpDesc = new System.Windows.Forms.TabPage();
            this.labelCmp20 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp19 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPctTrcPla = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPctReceb = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPctClube = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPctTransf = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPctAdesao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblAlertaDesconto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbGrupoDesconto = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tbpHie = new System.Windows.Forms.TabPage();
            this.cmbHie = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblAlertaHierarquia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDisableHie = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbPermissaoHie = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpFunc = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbFunc = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDisableFunc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbPermissaoFunc = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.tabRest.SuspendLayout();
            this.tbpGrp.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.tbpDesc.SuspendLayout();
            this.tbpHie.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.grpFunc.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(631, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 405);
            this.pnlBottom.Size = new System.Drawing.Size(631, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(631, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.tabRest);
            this.pnlFormContainer.Controls.Add(this.grpFunc);
            this.pnlFormContainer.Size = new System.Drawing.Size(633, 435);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpFunc, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.tabRest, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(195, 19);
            this.lblTituloJanela.Text = "Restrição de Uso - Cadastro";
            // 
            // tabRest
            // 
            this.tabRest.Controls.Add(this.tbpGrp);
            this.tabRest.Controls.Add(this.tbpDesc);
            this.tabRest.Controls.Add(this.tbpHie);
            this.tabRest.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabRest.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabRest.ForeColor = System.Drawing.Color.Black;
            this.tabRest.Location = new System.Drawing.Point(7, 51);
            this.tabRest.Name = "tabRest";
            this.tabRest.SelectedIndex = 0;
            this.tabRest.Size = new System.Drawing.Size(620, 347);
            this.tabRest.TabIndex = 12;
            // 
            // tbpGrp
            // 
            this.tbpGrp.Controls.Add(this.lblAlertaGrupo);
            this.tbpGrp.Controls.Add(this.cmbGrupo);
            this.tbpGrp.Controls.Add(this.labelCmp1);
            this.tbpGrp.Controls.Add(this.groupBoxCmp1);
            this.tbpGrp.Controls.Add(this.cmbPermissao);
            this.tbpGrp.Controls.Add(this.lblNome);
            this.tbpGrp.Location = new System.Drawing.Point(4, 26);
            this.tbpGrp.Name = "tbpGrp";
            this.tbpGrp.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGrp.Size = new System.Drawing.Size(612, 317);
            this.tbpGrp.TabIndex = 0;
            this.tbpGrp.Text = "Grupo";
            this.tbpGrp.UseVisualStyleBackColor = true;
            // 
            // lblAlertaGrupo
            // 
            this.lblAlertaGrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblAlertaGrupo.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblAlertaGrupo.ForeColor = System.Drawing.Color.Black;
            this.lblAlertaGrupo.Location = new System.Drawing.Point(339, 11);
            this.lblAlertaGrupo.Name = "lblAlertaGrupo";
            this.lblAlertaGrupo.Size = new System.Drawing.Size(267, 298);
            this.lblAlertaGrupo.TabIndex = 15;
            this.lblAlertaGrupo.Text = resources.GetString("lblAlertaGrupo.Text");
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AcceptAllText = false;
            this.cmbGrupo.BackColor = System.Drawing.Color.White;
            this.cmbGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbGrupo.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(9, 28);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(320, 25);
            this.cmbGrupo.TabIndex = 14;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(5, 6);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(146, 19);
            this.labelCmp1.TabIndex = 13;
            this.labelCmp1.Text = "Grupo (perfil/função) *";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtDisable);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(9, 103);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(320, 206);
            this.groupBoxCmp1.TabIndex = 11;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Elementos indisponíveis";
            // 
            // txtDisable
            // 
            this.txtDisable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisable.AutoSizeFont = false;
            this.txtDisable.BackColor = System.Drawing.Color.White;
            this.txtDisable.BoundText = "";
            this.txtDisable.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDisable.ForeColor = System.Drawing.Color.Black;
            this.txtDisable.IsEnterIgnoreTab = false;
            this.txtDisable.Location = new System.Drawing.Point(9, 24);
            this.txtDisable.MaxLength = 1024;
            this.txtDisable.Multiline = true;
            this.txtDisable.Name = "txtDisable";
            this.txtDisable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisable.Size = new System.Drawing.Size(303, 171);
            this.txtDisable.TabIndex = 4;
            this.txtDisable.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.GeneralText;
            this.txtDisable.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDisable, "Nome do banco.");
            // 
            // cmbPermissao
            // 
            this.cmbPermissao.AcceptAllText = false;
            this.cmbPermissao.BackColor = System.Drawing.Color.White;
            this.cmbPermissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPermissao.ForeColor = System.Drawing.Color.Black;
            this.cmbPermissao.FormattingEnabled = true;
            this.cmbPermissao.Location = new System.Drawing.Point(9, 78);
            this.cmbPermissao.Name = "cmbPermissao";
            this.cmbPermissao.Size = new System.Drawing.Size(320, 25);
            this.cmbPermissao.TabIndex = 10;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(5, 56);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(67, 19);
            this.lblNome.TabIndex = 9;
            this.lblNome.Text = "Recurso *";
            // 
            // tbpDesc
            // 
            this.tbpDesc.Controls.Add(this.labelCmp20);
            this.tbpDesc.Controls.Add(this.labelCmp19);
            this.tbpDesc.Controls.Add(this.labelCmp18);
            this.tbpDesc.Controls.Add(this.labelCmp17);
            this.tbpDesc.Controls.Add(this.labelCmp16);
            this.tbpDesc.Controls.Add(this.labelCmp12);
            this.tbpDesc.Controls.Add(this.txtPctTrcPla);
            this.tbpDesc.Controls.Add(this.labelCmp11);
            this.tbpDesc.Controls.Add(this.txtPctReceb);
            this.tbpDesc.Controls.Add(this.labelCmp10);
            this.tbpDesc.Controls.Add(this.txtPctClube);
            this.tbpDesc.Controls.Add(this.labelCmp9);
            this.tbpDesc.Controls.Add(this.txtPctTransf);
            this.tbpDesc.Controls.Add(this.labelCmp8);
            this.tbpDesc.Controls.Add(this.txtPctAdesao);
            this.tbpDesc.Controls.Add(this.lblAlertaDesconto);
            this.tbpDesc.Controls.Add(this.cmbGrupoDesconto);
            this.tbpDesc.Controls.Add(this.labelCmp7);
            this.tbpDesc.Location = new System.Drawing.Point(4, 26);
            this.tbpDesc.Name = "tbpDesc";
            this.tbpDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDesc.Size = new System.Drawing.Size(612, 317);
            this.tbpDesc.TabIndex = 2;
            this.tbpDesc.Text = "Desconto";
            this.tbpDesc.UseVisualStyleBackColor = true;
            // 
            // labelCmp20
            // 
            this.labelCmp20.AutoSize = true;
            this.labelCmp20.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp20.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp20.ForeColor = System.Drawing.Color.Black;
            this.labelCmp20.Location = new System.Drawing.Point(240, 131);
            this.labelCmp20.Name = "labelCmp20";
            this.labelCmp20.Size = new System.Drawing.Size(20, 19);
            this.labelCmp20.TabIndex = 33;
            this.labelCmp20.Text = "%";
            // 
            // labelCmp19
            // 
            this.labelCmp19.AutoSize = true;
            this.labelCmp19.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp19.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp19.ForeColor = System.Drawing.Color.Black;
            this.labelCmp19.Location = new System.Drawing.Point(241, 81);
            this.labelCmp19.Name = "labelCmp19";
            this.labelCmp19.Size = new System.Drawing.Size(20, 19);
            this.labelCmp19.TabIndex = 32;
            this.labelCmp19.Text = "%";
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(114, 180);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(20, 19);
            this.labelCmp18.TabIndex = 31;
            this.labelCmp18.Text = "%";
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(114, 131);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(20, 19);
            this.labelCmp17.TabIndex = 30;
            this.labelCmp17.Text = "%";
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(114, 81);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(20, 19);
            this.labelCmp16.TabIndex = 29;
            this.labelCmp16.Text = "%";
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 155);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(123, 19);
            this.labelCmp12.TabIndex = 28;
            this.labelCmp12.Text = "Migração de Plano";
            // 
            // txtPctTrcPla
            // 
            this.txtPctTrcPla.AutoSizeFont = false;
            this.txtPctTrcPla.BackColor = System.Drawing.Color.White;
            this.txtPctTrcPla.BoundText = "";
            this.txtPctTrcPla.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPctTrcPla.ForeColor = System.Drawing.Color.Black;
            this.txtPctTrcPla.IsEnterIgnoreTab = false;
            this.txtPctTrcPla.Location = new System.Drawing.Point(10, 177);
            this.txtPctTrcPla.MaxLength = 6;
            this.txtPctTrcPla.Name = "txtPctTrcPla";
            this.txtPctTrcPla.Size = new System.Drawing.Size(103, 25);
            this.txtPctTrcPla.TabIndex = 27;
            this.txtPctTrcPla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPctTrcPla.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtPctTrcPla.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPctTrcPla, "Percentual máximo de desconto nas operações de migração do plano (quando há difer" +
        "ença a receber)");
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(133, 106);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(150, 19);
            this.labelCmp11.TabIndex = 26;
            this.labelCmp11.Text = "Recebimentos Diversos";
            // 
            // txtPctReceb
            // 
            this.txtPctReceb.AutoSizeFont = false;
            this.txtPctReceb.BackColor = System.Drawing.Color.White;
            this.txtPctReceb.BoundText = "";
            this.txtPctReceb.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPctReceb.ForeColor = System.Drawing.Color.Black;
            this.txtPctReceb.IsEnterIgnoreTab = false;
            this.txtPctReceb.Location = new System.Drawing.Point(137, 128);
            this.txtPctReceb.MaxLength = 6;
            this.txtPctReceb.Name = "txtPctReceb";
            this.txtPctReceb.Size = new System.Drawing.Size(103, 25);
            this.txtPctReceb.TabIndex = 25;
            this.txtPctReceb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPctReceb.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtPctReceb.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPctReceb, "Percentual máximo de desconto nas operações de recebimentos diversos em geral (in" +
        "clusive lançamentos de caixa)");
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(6, 106);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(44, 19);
            this.labelCmp10.TabIndex = 24;
            this.labelCmp10.Text = "Clube";
            // 
            // txtPctClube
            // 
            this.txtPctClube.AutoSizeFont = false;
            this.txtPctClube.BackColor = System.Drawing.Color.White;
            this.txtPctClube.BoundText = "";
            this.txtPctClube.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPctClube.ForeColor = System.Drawing.Color.Black;
            this.txtPctClube.IsEnterIgnoreTab = false;
            this.txtPctClube.Location = new System.Drawing.Point(10, 128);
            this.txtPctClube.MaxLength = 6;
            this.txtPctClube.Name = "txtPctClube";
            this.txtPctClube.Size = new System.Drawing.Size(103, 25);
            this.txtPctClube.TabIndex = 23;
            this.txtPctClube.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPctClube.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtPctClube.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPctClube, "Percentual máximo de desconto nas operações de concessão do clube de acesso em m" +
        "últiplas unidades");
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(133, 56);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(120, 19);
            this.labelCmp9.TabIndex = 22;
            this.labelCmp9.Text = "Transferir Unidade";
            // 
            // txtPctTransf
            // 
            this.txtPctTransf.AutoSizeFont = false;
            this.txtPctTransf.BackColor = System.Drawing.Color.White;
            this.txtPctTransf.BoundText = "";
            this.txtPctTransf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPctTransf.ForeColor = System.Drawing.Color.Black;
            this.txtPctTransf.IsEnterIgnoreTab = false;
            this.txtPctTransf.Location = new System.Drawing.Point(137, 78);
            this.txtPctTransf.MaxLength = 6;
            this.txtPctTransf.Name = "txtPctTransf";
            this.txtPctTransf.Size = new System.Drawing.Size(103, 25);
            this.txtPctTransf.TabIndex = 21;
            this.txtPctTransf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPctTransf.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtPctTransf.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPctTransf, "Percentual máximo de desconto nas operações de transferência de alunos entre unid" +
        "ades");
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(6, 56);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(84, 19);
            this.labelCmp8.TabIndex = 20;
            this.labelCmp8.Text = "Contratação";
            // 
            // txtPctAdesao
            // 
            this.txtPctAdesao.AutoSizeFont = false;
            this.txtPctAdesao.BackColor = System.Drawing.Color.White;
            this.txtPctAdesao.BoundText = "";
            this.txtPctAdesao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPctAdesao.ForeColor = System.Drawing.Color.Black;
            this.txtPctAdesao.IsEnterIgnoreTab = false;
            this.txtPctAdesao.Location = new System.Drawing.Point(10, 78);
            this.txtPctAdesao.MaxLength = 6;
            this.txtPctAdesao.Name = "txtPctAdesao";
            this.txtPctAdesao.Size = new System.Drawing.Size(103, 25);
            this.txtPctAdesao.TabIndex = 19;
            this.txtPctAdesao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPctAdesao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtPctAdesao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPctAdesao, "Percentual máximo de desconto nas operações de matrícula e renovação de alunos");
            // 
            // lblAlertaDesconto
            // 
            this.lblAlertaDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblAlertaDesconto.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblAlertaDesconto.ForeColor = System.Drawing.Color.Black;
            this.lblAlertaDesconto.Location = new System.Drawing.Point(340, 7);
            this.lblAlertaDesconto.Name = "lblAlertaDesconto";
            this.lblAlertaDesconto.Size = new System.Drawing.Size(267, 303);
            this.lblAlertaDesconto.TabIndex = 18;
            this.lblAlertaDesconto.Text = resources.GetString("lblAlertaDesconto.Text");
            // 
            // cmbGrupoDesconto
            // 
            this.cmbGrupoDesconto.AcceptAllText = false;
            this.cmbGrupoDesconto.BackColor = System.Drawing.Color.White;
            this.cmbGrupoDesconto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbGrupoDesconto.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupoDesconto.FormattingEnabled = true;
            this.cmbGrupoDesconto.Location = new System.Drawing.Point(10, 29);
            this.cmbGrupoDesconto.Name = "cmbGrupoDesconto";
            this.cmbGrupoDesconto.Size = new System.Drawing.Size(320, 25);
            this.cmbGrupoDesconto.TabIndex = 17;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 7);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(146, 19);
            this.labelCmp7.TabIndex = 16;
            this.labelCmp7.Text = "Grupo (perfil/função) *";
            // 
            // tbpHie
            // 
            this.tbpHie.Controls.Add(this.cmbHie);
            this.tbpHie.Controls.Add(this.lblAlertaHierarquia);
            this.tbpHie.Controls.Add(this.labelCmp4);
            this.tbpHie.Controls.Add(this.groupBoxCmp4);
            this.tbpHie.Controls.Add(this.cmbPermissaoHie);
            this.tbpHie.Controls.Add(this.labelCmp5);
            this.tbpHie.Location = new System.Drawing.Point(4, 26);
            this.tbpHie.Name = "tbpHie";
            this.tbpHie.Padding = new System.Windows.Forms.Padding(3);
            this.tbpHie.Size = new System.Drawing.Size(612, 317);
            this.tbpHie.TabIndex = 1;
            this.tbpHie.Text = "Hierarquia";
            this.tbpHie.UseVisualStyleBackColor = true;
            // 
            // cmbHie
            // 
            this.cmbHie.AcceptAllText = false;
            this.cmbHie.BackColor = System.Drawing.Color.White;
            this.cmbHie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbHie.ForeColor = System.Drawing.Color.Black;
            this.cmbHie.FormattingEnabled = true;
            this.cmbHie.Items.AddRange(new object[] {
            "0 - Desenvolvedor",
            "1 - Administrador",
            "2 - Auditor",
            "3 - Supervisor",
            "4 - Gerente",
            "5 - Operador",
            "6 - Apoio"});
            this.cmbHie.Location = new System.Drawing.Point(9, 28);
            this.cmbHie.Name = "cmbHie";
            this.cmbHie.Size = new System.Drawing.Size(320, 25);
            this.cmbHie.TabIndex = 23;
            // 
            // lblAlertaHierarquia
            // 
            this.lblAlertaHierarquia.BackColor = System.Drawing.Color.Transparent;
            this.lblAlertaHierarquia.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblAlertaHierarquia.ForeColor = System.Drawing.Color.Black;
            this.lblAlertaHierarquia.Location = new System.Drawing.Point(339, 6);
            this.lblAlertaHierarquia.Name = "lblAlertaHierarquia";
            this.lblAlertaHierarquia.Size = new System.Drawing.Size(267, 303);
            this.lblAlertaHierarquia.TabIndex = 22;
            this.lblAlertaHierarquia.Text = resources.GetString("lblAlertaHierarquia.Text");
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(5, 6);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(82, 19);
            this.labelCmp4.TabIndex = 20;
            this.labelCmp4.Text = "Hierarquia *";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.txtDisableHie);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(9, 103);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(320, 206);
            this.groupBoxCmp4.TabIndex = 18;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Elementos indisponíveis";
            // 
            // txtDisableHie
            // 
            this.txtDisableHie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisableHie.AutoSizeFont = false;
            this.txtDisableHie.BackColor = System.Drawing.Color.White;
            this.txtDisableHie.BoundText = "";
            this.txtDisableHie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDisableHie.ForeColor = System.Drawing.Color.Black;
            this.txtDisableHie.IsEnterIgnoreTab = false;
            this.txtDisableHie.Location = new System.Drawing.Point(9, 24);
            this.txtDisableHie.MaxLength = 1024;
            this.txtDisableHie.Multiline = true;
            this.txtDisableHie.Name = "txtDisableHie";
            this.txtDisableHie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisableHie.Size = new System.Drawing.Size(303, 170);
            this.txtDisableHie.TabIndex = 4;
            this.txtDisableHie.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.GeneralText;
            this.txtDisableHie.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDisableHie, "Nome do banco.");
            // 
            // cmbPermissaoHie
            // 
            this.cmbPermissaoHie.AcceptAllText = false;
            this.cmbPermissaoHie.BackColor = System.Drawing.Color.White;
            this.cmbPermissaoHie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPermissaoHie.ForeColor = System.Drawing.Color.Black;
            this.cmbPermissaoHie.FormattingEnabled = true;
            this.cmbPermissaoHie.Location = new System.Drawing.Point(9, 78);
            this.cmbPermissaoHie.Name = "cmbPermissaoHie";
            this.cmbPermissaoHie.Size = new System.Drawing.Size(320, 25);
            this.cmbPermissaoHie.TabIndex = 17;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(5, 56);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(67, 19);
            this.labelCmp5.TabIndex = 16;
            this.labelCmp5.Text = "Recurso *";
            // 
            // grpFunc
            // 
            this.grpFunc.BackColor = System.Drawing.Color.Transparent;
            this.grpFunc.Controls.Add(this.labelCmp13);
            this.grpFunc.Controls.Add(this.cmbFunc);
            this.grpFunc.Controls.Add(this.labelCmp14);
            this.grpFunc.Controls.Add(this.groupBoxCmp2);
            this.grpFunc.Controls.Add(this.cmbPermissaoFunc);
            this.grpFunc.Controls.Add(this.labelCmp15);
            this.grpFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpFunc.ForeColor = System.Drawing.Color.Black;
            this.grpFunc.Location = new System.Drawing.Point(7, 51);
            this.grpFunc.Name = "grpFunc";
            this.grpFunc.Size = new System.Drawing.Size(616, 347);
            this.grpFunc.TabIndex = 13;
            this.grpFunc.TabStop = false;
            this.grpFunc.Text = "Restrição";
            // 
            // labelCmp13
            // 
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(337, 23);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(250, 303);
            this.labelCmp13.TabIndex = 27;
            this.labelCmp13.Text = resources.GetString("labelCmp13.Text");
            // 
            // cmbFunc
            // 
            this.cmbFunc.AcceptAllText = false;
            this.cmbFunc.BackColor = System.Drawing.Color.White;
            this.cmbFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFunc.ForeColor = System.Drawing.Color.Black;
            this.cmbFunc.FormattingEnabled = true;
            this.cmbFunc.Location = new System.Drawing.Point(11, 41);
            this.cmbFunc.Name = "cmbFunc";
            this.cmbFunc.Size = new System.Drawing.Size(320, 25);
            this.cmbFunc.TabIndex = 26;
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(7, 19);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(80, 19);
            this.labelCmp14.TabIndex = 25;
            this.labelCmp14.Text = "Funcionário";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.txtDisableFunc);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(11, 122);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(320, 206);
            this.groupBoxCmp2.TabIndex = 24;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Elementos indisponíveis";
            // 
            // txtDisableFunc
            // 
            this.txtDisableFunc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisableFunc.AutoSizeFont = false;
            this.txtDisableFunc.BackColor = System.Drawing.Color.White;
            this.txtDisableFunc.BoundText = "";
            this.txtDisableFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDisableFunc.ForeColor = System.Drawing.Color.Black;
            this.txtDisableFunc.IsEnterIgnoreTab = false;
            this.txtDisableFunc.Location = new System.Drawing.Point(10, 23);
            this.txtDisableFunc.MaxLength = 1024;
            this.txtDisableFunc.Multiline = true;
            this.txtDisableFunc.Name = "txtDisableFunc";
            this.txtDisableFunc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDisableFunc.Size = new System.Drawing.Size(300, 171);
            this.txtDisableFunc.TabIndex = 4;
            this.txtDisableFunc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.GeneralText;
            this.txtDisableFunc.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDisableFunc, "Nome do banco.");
            // 
            // cmbPermissaoFunc
            // 
            this.cmbPermissaoFunc.AcceptAllText = false;
            this.cmbPermissaoFunc.BackColor = System.Drawing.Color.White;
            this.cmbPermissaoFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPermissaoFunc.ForeColor = System.Drawing.Color.Black;
            this.cmbPermissaoFunc.FormattingEnabled = true;
            this.cmbPermissaoFunc.Location = new System.Drawing.Point(11, 91);
            this.cmbPermissaoFunc.Name = "cmbPermissaoFunc";
            this.cmbPermissaoFunc.Size = new System.Drawing.Size(320, 25);
            this.cmbPermissaoFunc.TabIndex = 23;
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(7, 69);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(57, 19);
            this.labelCmp15.TabIndex = 22;
            this.labelCmp15.Text = "Recurso";
            // 
            // PermissaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 435);
            this.MaximumSize = new System.Drawing.Size(633, 435);
            this.MinimumSize = new System.Drawing.Size(633, 435);
            this.Name = "PermissaoEditorFrm";
            this.Text = "Restrição de Uso - Cadastro";
            this.Title = "Restrição de Uso - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.tabRest.ResumeLayout(false);
            this.tbpGrp.ResumeLayout(false);
            this.tbpGrp.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.tbpDesc.ResumeLayout(false);
            this.tbpDesc.PerformLayout();
            this.tbpHie.ResumeLayout(false);
            this.tbpHie.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.grpFunc.ResumeLayout(false);
            this.grpFunc.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Library.Components.Windows.Containers.TabControlCmp tabRest;
        private System.Windows.Forms.TabPage tbpGrp;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlertaGrupo;
        private Library.Components.Windows.Common.ComboBoxCmp cmbGrupo;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Common.TextBoxCmp txtDisable;
        private Library.Components.Windows.Common.ComboBoxCmp cmbPermissao;
        private Library.Components.Windows.Common.LabelCmp lblNome;
        private System.Windows.Forms.TabPage tbpHie;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlertaHierarquia;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Library.Components.Windows.Common.TextBoxCmp txtDisableHie;
        private Library.Components.Windows.Common.ComboBoxCmp cmbPermissaoHie;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.ComboBoxCmp cmbHie;
        private System.Windows.Forms.TabPage tbpDesc;
        private Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Library.Components.Windows.Common.TextBoxCmp txtPctAdesao;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlertaDesconto;
        private Library.Components.Windows.Common.ComboBoxCmp cmbGrupoDesconto;
        private Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Common.TextBoxCmp txtPctTrcPla;
        private Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Library.Components.Windows.Common.TextBoxCmp txtPctReceb;
        private Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Library.Components.Windows.Common.TextBoxCmp txtPctClube;
        private Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Library.Components.Windows.Common.TextBoxCmp txtPctTransf;
        private Library.Components.Windows.Containers.GroupBoxCmp grpFunc;
        private Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Library.Components.Windows.Common.ComboBoxCmp cmbFunc;
        private Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtDisableFunc;
        private Library.Components.Windows.Common.ComboBoxCmp cmbPermissaoFunc;
        private Library.Components.Windows.Common.LabelCmp labelCmp15;
        private Library.Components.Windows.Common.LabelCmp labelCmp20;
        private Library.Components.Windows.Common.LabelCmp labelCmp19;
        private Library.Components.Windows.Common.LabelCmp labelCmp18;
        private Library.Components.Windows.Common.LabelCmp labelCmp17;
        private Library.Components.Windows.Common.LabelCmp labelCmp16;
    }
}
