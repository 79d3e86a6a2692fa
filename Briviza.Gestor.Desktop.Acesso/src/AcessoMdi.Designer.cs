using System.Drawing;
using System.Windows.Forms;

using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class AcessoMdi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcessoMdi));
            this.splHomeTop = new System.Windows.Forms.SplitContainer();
            this.imgLogoEmp = new PictureBoxCustomCmp();
            this.flowLayoutPanelCmp1 = new FlowLayoutPanelCmp();
            this.lblUnidade = new LabelCustomCmp();
            this.imgMudarEmpresa = new PictureBoxCustomCmp();
            this.imgAvatar = new PictureBoxCustomCmp();
            this.pnlFormTitle = new PanelCustomCmp();
            this.imgLogoApp = new PictureBoxCustomCmp();
            this.btnFecharJanela = new ButtonCustomCmp();
            this.btnMinimizarJanela = new ButtonCustomCmp();
            this.btnMaximizarJanela = new ButtonCmp();
            this.lblFuncionario = new LabelCustomCmp();
            this.lblTituloJanela = new LabelCustomCmp();
            this.lblFuncionarioCargo = new LabelCustomCmp();
            this.lblModulo = new LabelCustomCmp();
            this.mnuJanela = new MenuStripCmp();
            this.mnuCatraca = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip0 = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip1 = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip2 = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip3 = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip4 = new ToolStripMenuItemCmp();
            this.mnuCatracaEquip5 = new ToolStripMenuItemCmp();
            this.mnuBiometria = new ToolStripMenuItemCmp();
            this.mnuBiometriaAluno = new ToolStripMenuItemCmp();
            this.mnuBiometriaFuncionario = new ToolStripMenuItemCmp();
            this.mnuBiometriaPersonal = new ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp3 = new ToolStripMenuSeparatorCmp();
            this.mnuRegistroPonto = new ToolStripMenuItemCmp();
            this.mnuClubeAcesso = new ToolStripMenuItemCmp();
            this.mnuGerencial = new ToolStripMenuItemCmp();
            this.mnuGerencialDashboard = new ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp1 = new ToolStripMenuSeparatorCmp();
            this.mnuGerencialRelatorio = new ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp3 = new ToolStripMenuItemCmp();
            this.mnuTarefas = new ToolStripMenuItemCmp();
            this.mnuTarefasCriticaGympass = new ToolStripMenuItemCmp();
            this.mnuArquivo = new ToolStripMenuItemCmp();
            this.mnuCatracaRanking = new ToolStripMenuItemCmp();
            this.mnuCatracaHistoricoData = new ToolStripMenuItemCmp();
            this.mnuCatracaHistoricoHora = new ToolStripMenuItemCmp();
            this.mnuArqRegPontoManual = new ToolStripMenuItemCmp();
            this.mnuParam = new System.Windows.Forms.ToolStripMenuItem();
            this.tspFerram = new ToolStripMenuSeparatorCmp();
            this.mnuFerramentas = new ToolStripMenuItemCmp();
            this.mnuFerramEnvAreaTrab = new ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcesso = new ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcademia = new ToolStripMenuItemCmp();
            this.mnuFerramAtalhoFinanceiro = new ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTotem = new ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTreino = new ToolStripMenuItemCmp();
            this.mnuCatracaLibImp = new ToolStripMenuItemCmp();
            this.mnuAjuda = new ToolStripMenuItemCmp();
            this.mnuAjudaBase = new ToolStripMenuItemCmp();
            this.mnuAjudaContactarSuporte = new ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp2 = new ToolStripMenuSeparatorCmp();
            this.mnuAjudaSobre = new ToolStripMenuItemCmp();
            this.txtMenuPesquisa = new TextBoxCmp();
            this.ttpHome = new ToolTipCmp(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).BeginInit();
            this.splHomeTop.Panel1.SuspendLayout();
            this.splHomeTop.Panel2.SuspendLayout();
            this.splHomeTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).BeginInit();
            this.flowLayoutPanelCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).BeginInit();
            this.pnlFormTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoApp)).BeginInit();
            this.mnuJanela.SuspendLayout();
            this.SuspendLayout();
            // 
            // splHomeTop
            // 
            this.splHomeTop.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.splHomeTop.BackColor = Color.WhiteSmoke;
            this.splHomeTop.FixedPanel = FixedPanel.Panel1;
            this.splHomeTop.IsSplitterFixed = true;
            this.splHomeTop.Location = new Point(2, 1);
            this.splHomeTop.Name = "splHomeTop";
            this.splHomeTop.Orientation = Orientation.Horizontal;
            // 
            // splHomeTop.Panel1
            // 
            this.splHomeTop.Panel1.BackColor = Color.SteelBlue;
            this.splHomeTop.Panel1.BackgroundImage = Properties.Resources.Header;
            this.splHomeTop.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.splHomeTop.Panel1.Controls.Add(this.imgLogoEmp);
            this.splHomeTop.Panel1.Controls.Add(this.flowLayoutPanelCmp1);
            this.splHomeTop.Panel1.Controls.Add(this.imgAvatar);
            this.splHomeTop.Panel1.Controls.Add(this.pnlFormTitle);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionarioCargo);
            this.splHomeTop.Panel1.Controls.Add(this.lblModulo);
            // 
            // splHomeTop.Panel2
            // 
            this.splHomeTop.Panel2.BackColor = SystemColors.Control;
            this.splHomeTop.Panel2.Controls.Add(this.mnuJanela);
            this.splHomeTop.Panel2.Controls.Add(this.txtMenuPesquisa);
            this.splHomeTop.Size = new Size(796, 110);
            this.splHomeTop.SplitterDistance = 81;
            this.splHomeTop.SplitterWidth = 1;
            this.splHomeTop.TabIndex = 8;
            this.splHomeTop.MouseMove += new MouseEventHandler(this.splHomeTop_MouseMove);
            // 
            // imgLogoEmp
            // 
            this.imgLogoEmp.BackColor = Color.Transparent;
            this.imgLogoEmp.Font = new Font("Segoe UI", 10F);
            this.imgLogoEmp.ForeColor = Color.Black;
            this.imgLogoEmp.HashName = null;
            this.imgLogoEmp.Image = Properties.Resources.LogotipoEmpresa;
            this.imgLogoEmp.IsChanged = false;
            this.imgLogoEmp.Location = new Point(4, 25);
            this.imgLogoEmp.Name = "imgLogoEmp";
            this.imgLogoEmp.Size = new Size(50, 50);
            this.imgLogoEmp.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgLogoEmp.TabIndex = 37;
            this.imgLogoEmp.TabStop = false;
            // 
            // flowLayoutPanelCmp1
            // 
            this.flowLayoutPanelCmp1.BackColor = Color.Transparent;
            this.flowLayoutPanelCmp1.Controls.Add(this.lblUnidade);
            this.flowLayoutPanelCmp1.Controls.Add(this.imgMudarEmpresa);
            this.flowLayoutPanelCmp1.Font = new Font("Segoe UI", 10F);
            this.flowLayoutPanelCmp1.ForeColor = Color.Black;
            this.flowLayoutPanelCmp1.Location = new Point(51, 52);
            this.flowLayoutPanelCmp1.Name = "flowLayoutPanelCmp1";
            this.flowLayoutPanelCmp1.Size = new Size(543, 26);
            this.flowLayoutPanelCmp1.TabIndex = 40;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = Color.Transparent;
            this.lblUnidade.Cursor = Cursors.Hand;
            this.lblUnidade.Font = new Font("Segoe UI", 12F);
            this.lblUnidade.ForeColor = Color.White;
            this.lblUnidade.Location = new Point(3, 0);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Padding = new Padding(0, 4, 0, 0);
            this.lblUnidade.Size = new Size(160, 25);
            this.lblUnidade.TabIndex = 34;
            this.lblUnidade.Text = "001 - Unidade central";
            this.lblUnidade.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUnidade.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // imgMudarEmpresa
            // 
            this.imgMudarEmpresa.BackColor = Color.Transparent;
            this.imgMudarEmpresa.Cursor = Cursors.Hand;
            this.imgMudarEmpresa.Font = new Font("Segoe UI", 10F);
            this.imgMudarEmpresa.ForeColor = Color.Black;
            this.imgMudarEmpresa.HashName = null;
            this.imgMudarEmpresa.Image = Properties.Resources.Home;
            this.imgMudarEmpresa.IsChanged = false;
            this.imgMudarEmpresa.Location = new Point(169, 4);
            this.imgMudarEmpresa.Margin = new Padding(3, 4, 3, 3);
            this.imgMudarEmpresa.Name = "imgMudarEmpresa";
            this.imgMudarEmpresa.Size = new Size(20, 20);
            this.imgMudarEmpresa.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgMudarEmpresa.TabIndex = 38;
            this.imgMudarEmpresa.TabStop = false;
            this.ttpHome.SetToolTip(this.imgMudarEmpresa, "Mudar a unidade em uso no contexto");
            this.imgMudarEmpresa.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // imgAvatar
            // 
            this.imgAvatar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.imgAvatar.BackColor = Color.Black;
            this.imgAvatar.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgAvatar.BorderStyle = BorderStyle.FixedSingle;
            this.imgAvatar.Font = new Font("Segoe UI", 10F);
            this.imgAvatar.ForeColor = Color.White;
            this.imgAvatar.HashName = null;
            this.imgAvatar.Image = Properties.Resources.Pessoa;
            this.imgAvatar.IsChanged = false;
            this.imgAvatar.Location = new Point(690, 1);
            this.imgAvatar.Name = "imgAvatar";
            this.imgAvatar.Size = new Size(55, 65);
            this.imgAvatar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgAvatar.TabIndex = 15;
            this.imgAvatar.TabStop = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlFormTitle.BackColor = Color.Black;
            this.pnlFormTitle.Controls.Add(this.imgLogoApp);
            this.pnlFormTitle.Controls.Add(this.btnFecharJanela);
            this.pnlFormTitle.Controls.Add(this.btnMinimizarJanela);
            this.pnlFormTitle.Controls.Add(this.btnMaximizarJanela);
            this.pnlFormTitle.Controls.Add(this.lblFuncionario);
            this.pnlFormTitle.Controls.Add(this.lblTituloJanela);
            this.pnlFormTitle.Cursor = Cursors.SizeAll;
            this.pnlFormTitle.Font = new Font("Segoe UI", 8F);
            this.pnlFormTitle.ForeColor = Color.White;
            this.pnlFormTitle.Location = new Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new Size(796, 20);
            this.pnlFormTitle.TabIndex = 28;
            this.pnlFormTitle.MouseDown += new MouseEventHandler(this.pnlFormTitle_MouseDown);
            this.pnlFormTitle.MouseMove += new MouseEventHandler(this.pnlFormTitle_MouseMove);
            this.pnlFormTitle.MouseUp += new MouseEventHandler(this.pnlFormTitle_MouseUp);
            // 
            // imgLogoApp
            // 
            this.imgLogoApp.BackColor = Color.Transparent;
            this.imgLogoApp.BackgroundImageLayout = ImageLayout.Zoom;
            this.imgLogoApp.Font = new Font("Segoe UI", 10F);
            this.imgLogoApp.ForeColor = Color.Black;
            this.imgLogoApp.HashName = null;
            this.imgLogoApp.Image = Properties.Resources.Logotipo;
            this.imgLogoApp.IsChanged = false;
            this.imgLogoApp.Location = new Point(3, 0);
            this.imgLogoApp.Name = "imgLogoApp";
            this.imgLogoApp.Size = new Size(18, 18);
            this.imgLogoApp.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgLogoApp.TabIndex = 32;
            this.imgLogoApp.TabStop = false;
            // 
            // btnFecharJanela
            // 
            this.btnFecharJanela.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnFecharJanela.BackColor = Color.MidnightBlue;
            this.btnFecharJanela.BackgroundImageLayout = ImageLayout.Center;
            this.btnFecharJanela.Cursor = Cursors.Default;
            this.btnFecharJanela.FlatAppearance.BorderSize = 0;
            this.btnFecharJanela.FlatStyle = FlatStyle.Flat;
            this.btnFecharJanela.Font = new Font("Segoe UI", 10F);
            this.btnFecharJanela.ForeColor = Color.White;
            this.btnFecharJanela.Image = Properties.Resources.Fechar;
            this.btnFecharJanela.Location = new Point(779, 1);
            this.btnFecharJanela.Name = "btnFecharJanela";
            this.btnFecharJanela.Size = new Size(15, 17);
            this.btnFecharJanela.TabIndex = 31;
            this.ttpHome.SetToolTip(this.btnFecharJanela, "Fechar a janela");
            this.btnFecharJanela.UseVisualStyleBackColor = true;
            this.btnFecharJanela.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // btnMinimizarJanela
            // 
            this.btnMinimizarJanela.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnMinimizarJanela.BackColor = Color.MidnightBlue;
            this.btnMinimizarJanela.BackgroundImageLayout = ImageLayout.Center;
            this.btnMinimizarJanela.Cursor = Cursors.Default;
            this.btnMinimizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMinimizarJanela.FlatStyle = FlatStyle.Flat;
            this.btnMinimizarJanela.Font = new Font("Segoe UI", 10F);
            this.btnMinimizarJanela.ForeColor = Color.White;
            this.btnMinimizarJanela.Image = Properties.Resources.Minimizar;
            this.btnMinimizarJanela.Location = new Point(747, 1);
            this.btnMinimizarJanela.Name = "btnMinimizarJanela";
            this.btnMinimizarJanela.Size = new Size(15, 17);
            this.btnMinimizarJanela.TabIndex = 30;
            this.ttpHome.SetToolTip(this.btnMinimizarJanela, "Minimizar a janela");
            this.btnMinimizarJanela.UseVisualStyleBackColor = true;
            this.btnMinimizarJanela.Click += new System.EventHandler(this.btnMinimizeForm_Click);
            // 
            // btnMaximizarJanela
            // 
            this.btnMaximizarJanela.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnMaximizarJanela.BackColor = Color.FromArgb(84, 84, 84);
            this.btnMaximizarJanela.BackgroundImageLayout = ImageLayout.Center;
            this.btnMaximizarJanela.Cursor = Cursors.Default;
            this.btnMaximizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMaximizarJanela.FlatStyle = FlatStyle.Flat;
            this.btnMaximizarJanela.Font = new Font("Segoe UI", 10F);
            this.btnMaximizarJanela.ForeColor = Color.White;
            this.btnMaximizarJanela.Image = Properties.Resources.Restaurar;
            this.btnMaximizarJanela.Location = new Point(763, 1);
            this.btnMaximizarJanela.Name = "btnMaximizarJanela";
            this.btnMaximizarJanela.Size = new Size(15, 17);
            this.btnMaximizarJanela.TabIndex = 29;
            this.ttpHome.SetToolTip(this.btnMaximizarJanela, "Restaurar a janela");
            this.btnMaximizarJanela.UseVisualStyleBackColor = true;
            this.btnMaximizarJanela.Click += new System.EventHandler(this.btnMaximizeForm_Click);
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblFuncionario.BackColor = Color.Transparent;
            this.lblFuncionario.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lblFuncionario.ForeColor = Color.White;
            this.lblFuncionario.Location = new Point(320, 0);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new Size(368, 19);
            this.lblFuncionario.TabIndex = 28;
            this.lblFuncionario.Text = "Nome completo do funcionário";
            this.lblFuncionario.TextAlign = ContentAlignment.MiddleRight;
            this.lblFuncionario.MouseDown += new MouseEventHandler(this.pnlFormTitle_MouseDown);
            this.lblFuncionario.MouseMove += new MouseEventHandler(this.pnlFormTitle_MouseMove);
            this.lblFuncionario.MouseUp += new MouseEventHandler(this.pnlFormTitle_MouseUp);
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.BackColor = Color.Transparent;
            this.lblTituloJanela.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lblTituloJanela.ForeColor = Color.White;
            this.lblTituloJanela.Location = new Point(20, 0);
            this.lblTituloJanela.Name = "lblTituloJanela";
            this.lblTituloJanela.Size = new Size(232, 19);
            this.lblTituloJanela.TabIndex = 27;
            this.lblTituloJanela.Text = "Acesso 3.0.0";
            this.lblTituloJanela.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTituloJanela.MouseDown += new MouseEventHandler(this.pnlFormTitle_MouseDown);
            this.lblTituloJanela.MouseMove += new MouseEventHandler(this.pnlFormTitle_MouseMove);
            this.lblTituloJanela.MouseUp += new MouseEventHandler(this.pnlFormTitle_MouseUp);
            // 
            // lblFuncionarioCargo
            // 
            this.lblFuncionarioCargo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblFuncionarioCargo.BackColor = Color.Transparent;
            this.lblFuncionarioCargo.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.lblFuncionarioCargo.ForeColor = Color.White;
            this.lblFuncionarioCargo.Location = new Point(320, 20);
            this.lblFuncionarioCargo.Name = "lblFuncionarioCargo";
            this.lblFuncionarioCargo.Size = new Size(368, 19);
            this.lblFuncionarioCargo.TabIndex = 17;
            this.lblFuncionarioCargo.Text = "Cargo do funcionário";
            this.lblFuncionarioCargo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblModulo
            // 
            this.lblModulo.BackColor = Color.Transparent;
            this.lblModulo.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            this.lblModulo.ForeColor = Color.White;
            this.lblModulo.Location = new Point(51, 18);
            this.lblModulo.Name = "lblModulo";
            this.lblModulo.Size = new Size(283, 34);
            this.lblModulo.TabIndex = 33;
            this.lblModulo.Text = "Gestão de Acesso";
            // 
            // mnuJanela
            // 
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuJanela.Dock = DockStyle.Fill;
            this.mnuJanela.Font = new Font("Segoe UI", 10F);
            this.mnuJanela.ForeColor = Color.White;
            this.mnuJanela.GripStyle = ToolStripGripStyle.Visible;
            this.mnuJanela.Items.AddRange(new ToolStripItem[] {
            this.mnuCatraca,
            this.mnuBiometria,
            this.mnuClubeAcesso,
            this.mnuGerencial,
            this.toolStripMenuItemCmp3,
            this.mnuTarefas,
            this.mnuArquivo,
            this.mnuAjuda});
            this.mnuJanela.Location = new Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.Size = new Size(796, 28);
            this.mnuJanela.TabIndex = 0;
            // 
            // mnuCatraca
            // 
            this.mnuCatraca.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatraca.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuCatracaEquip0,
            this.mnuCatracaEquip1,
            this.mnuCatracaEquip2,
            this.mnuCatracaEquip3,
            this.mnuCatracaEquip4,
            this.mnuCatracaEquip5});
            this.mnuCatraca.Font = new Font("Segoe UI", 10F);
            this.mnuCatraca.ForeColor = Color.White;
            this.mnuCatraca.Image = Properties.Resources.Acesso;
            this.mnuCatraca.Name = "mnuCatraca";
            this.mnuCatraca.Size = new Size(83, 24);
            this.mnuCatraca.Text = "Catraca";
            this.mnuCatraca.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip0
            // 
            this.mnuCatracaEquip0.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip0.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip0.ForeColor = Color.White;
            this.mnuCatracaEquip0.Name = "mnuCatracaEquip0";
            this.mnuCatracaEquip0.Size = new Size(136, 24);
            this.mnuCatracaEquip0.Text = "Catraca 1";
            this.mnuCatracaEquip0.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip1
            // 
            this.mnuCatracaEquip1.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip1.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip1.ForeColor = Color.White;
            this.mnuCatracaEquip1.Name = "mnuCatracaEquip1";
            this.mnuCatracaEquip1.Size = new Size(136, 24);
            this.mnuCatracaEquip1.Text = "Catraca 2";
            this.mnuCatracaEquip1.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip2
            // 
            this.mnuCatracaEquip2.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip2.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip2.ForeColor = Color.White;
            this.mnuCatracaEquip2.Name = "mnuCatracaEquip2";
            this.mnuCatracaEquip2.Size = new Size(136, 24);
            this.mnuCatracaEquip2.Text = "Catraca 3";
            this.mnuCatracaEquip2.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip3
            // 
            this.mnuCatracaEquip3.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip3.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip3.ForeColor = Color.White;
            this.mnuCatracaEquip3.Name = "mnuCatracaEquip3";
            this.mnuCatracaEquip3.Size = new Size(136, 24);
            this.mnuCatracaEquip3.Text = "Catraca 4";
            this.mnuCatracaEquip3.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip4
            // 
            this.mnuCatracaEquip4.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip4.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip4.ForeColor = Color.White;
            this.mnuCatracaEquip4.Name = "mnuCatracaEquip4";
            this.mnuCatracaEquip4.Size = new Size(136, 24);
            this.mnuCatracaEquip4.Text = "Catraca 5";
            this.mnuCatracaEquip4.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaEquip5
            // 
            this.mnuCatracaEquip5.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaEquip5.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaEquip5.ForeColor = Color.White;
            this.mnuCatracaEquip5.Name = "mnuCatracaEquip5";
            this.mnuCatracaEquip5.Size = new Size(136, 24);
            this.mnuCatracaEquip5.Text = "Catraca 6";
            this.mnuCatracaEquip5.UseBackgroundImageAnimation = false;
            // 
            // mnuBiometria
            // 
            this.mnuBiometria.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuBiometria.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuBiometriaAluno,
            this.mnuBiometriaFuncionario,
            this.mnuBiometriaPersonal,
            this.toolStripMenuSeparatorCmp3,
            this.mnuRegistroPonto});
            this.mnuBiometria.Font = new Font("Segoe UI", 10F);
            this.mnuBiometria.ForeColor = Color.White;
            this.mnuBiometria.Image = Properties.Resources.Biometria;
            this.mnuBiometria.Name = "mnuBiometria";
            this.mnuBiometria.Size = new Size(95, 24);
            this.mnuBiometria.Text = "Biometria";
            this.mnuBiometria.UseBackgroundImageAnimation = false;
            // 
            // mnuBiometriaAluno
            // 
            this.mnuBiometriaAluno.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuBiometriaAluno.Font = new Font("Segoe UI", 10F);
            this.mnuBiometriaAluno.ForeColor = Color.White;
            this.mnuBiometriaAluno.Name = "mnuBiometriaAluno";
            this.mnuBiometriaAluno.Size = new Size(187, 24);
            this.mnuBiometriaAluno.Text = "Aluno";
            this.mnuBiometriaAluno.UseBackgroundImageAnimation = false;
            this.mnuBiometriaAluno.Click += new System.EventHandler(this.mnuBiometriaAluno_Click);
            // 
            // mnuBiometriaFuncionario
            // 
            this.mnuBiometriaFuncionario.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuBiometriaFuncionario.Font = new Font("Segoe UI", 10F);
            this.mnuBiometriaFuncionario.ForeColor = Color.White;
            this.mnuBiometriaFuncionario.Name = "mnuBiometriaFuncionario";
            this.mnuBiometriaFuncionario.Size = new Size(187, 24);
            this.mnuBiometriaFuncionario.Text = "Funcionário";
            this.mnuBiometriaFuncionario.UseBackgroundImageAnimation = false;
            this.mnuBiometriaFuncionario.Click += new System.EventHandler(this.mnuBiometriaFuncionario_Click);
            // 
            // mnuBiometriaPersonal
            // 
            this.mnuBiometriaPersonal.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuBiometriaPersonal.Font = new Font("Segoe UI", 10F);
            this.mnuBiometriaPersonal.ForeColor = Color.White;
            this.mnuBiometriaPersonal.Name = "mnuBiometriaPersonal";
            this.mnuBiometriaPersonal.Size = new Size(187, 24);
            this.mnuBiometriaPersonal.Text = "Personal";
            this.mnuBiometriaPersonal.UseBackgroundImageAnimation = false;
            this.mnuBiometriaPersonal.Click += new System.EventHandler(this.mnuBiometriaPersonal_Click);
            // 
            // toolStripMenuSeparatorCmp3
            // 
            this.toolStripMenuSeparatorCmp3.BackColor = Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp3.ForeColor = Color.White;
            this.toolStripMenuSeparatorCmp3.Name = "toolStripMenuSeparatorCmp3";
            this.toolStripMenuSeparatorCmp3.Size = new Size(184, 6);
            // 
            // mnuRegistroPonto
            // 
            this.mnuRegistroPonto.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuRegistroPonto.Font = new Font("Segoe UI", 10F);
            this.mnuRegistroPonto.ForeColor = Color.White;
            this.mnuRegistroPonto.Name = "mnuRegistroPonto";
            this.mnuRegistroPonto.Size = new Size(187, 24);
            this.mnuRegistroPonto.Text = "Registro de Ponto";
            this.mnuRegistroPonto.UseBackgroundImageAnimation = false;
            this.mnuRegistroPonto.Click += new System.EventHandler(this.mnuRegistroPonto_Click);
            // 
            // mnuClubeAcesso
            // 
            this.mnuClubeAcesso.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuClubeAcesso.Font = new Font("Segoe UI", 10F);
            this.mnuClubeAcesso.ForeColor = Color.White;
            this.mnuClubeAcesso.Image = Properties.Resources.Mapa;
            this.mnuClubeAcesso.Name = "mnuClubeAcesso";
            this.mnuClubeAcesso.Size = new Size(72, 24);
            this.mnuClubeAcesso.Text = "Clube";
            this.mnuClubeAcesso.UseBackgroundImageAnimation = false;
            this.mnuClubeAcesso.Click += new System.EventHandler(this.mnuClubeAcesso_Click);
            // 
            // mnuGerencial
            // 
            this.mnuGerencial.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuGerencial.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuGerencialDashboard,
            this.toolStripMenuSeparatorCmp1,
            this.mnuGerencialRelatorio});
            this.mnuGerencial.Font = new Font("Segoe UI", 10F);
            this.mnuGerencial.ForeColor = Color.White;
            this.mnuGerencial.Image = Properties.Resources.Dashboard;
            this.mnuGerencial.Name = "mnuGerencial";
            this.mnuGerencial.Size = new Size(93, 24);
            this.mnuGerencial.Text = "Gerencial";
            this.mnuGerencial.UseBackgroundImageAnimation = false;
            // 
            // mnuGerencialDashboard
            // 
            this.mnuGerencialDashboard.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuGerencialDashboard.Font = new Font("Segoe UI", 10F);
            this.mnuGerencialDashboard.ForeColor = Color.White;
            this.mnuGerencialDashboard.Name = "mnuGerencialDashboard";
            this.mnuGerencialDashboard.Size = new Size(180, 24);
            this.mnuGerencialDashboard.Text = "Dashboard";
            this.mnuGerencialDashboard.UseBackgroundImageAnimation = false;
            this.mnuGerencialDashboard.Click += new System.EventHandler(this.mnuGerencialDashboard_Click);
            // 
            // toolStripMenuSeparatorCmp1
            // 
            this.toolStripMenuSeparatorCmp1.BackColor = Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp1.ForeColor = Color.White;
            this.toolStripMenuSeparatorCmp1.Name = "toolStripMenuSeparatorCmp1";
            this.toolStripMenuSeparatorCmp1.Size = new Size(177, 6);
            // 
            // mnuGerencialRelatorio
            // 
            this.mnuGerencialRelatorio.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuGerencialRelatorio.Font = new Font("Segoe UI", 10F);
            this.mnuGerencialRelatorio.ForeColor = Color.White;
            this.mnuGerencialRelatorio.Name = "mnuGerencialRelatorio";
            this.mnuGerencialRelatorio.Size = new Size(180, 24);
            this.mnuGerencialRelatorio.Text = "Relatório";
            this.mnuGerencialRelatorio.UseBackgroundImageAnimation = false;
            this.mnuGerencialRelatorio.Click += new System.EventHandler(this.mnuGerencialRelatorio_Click);
            // 
            // toolStripMenuItemCmp3
            // 
            this.toolStripMenuItemCmp3.BackColor = Color.FromArgb(84, 84, 84);
            this.toolStripMenuItemCmp3.Font = new Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp3.ForeColor = Color.White;
            this.toolStripMenuItemCmp3.Name = "toolStripMenuItemCmp3";
            this.toolStripMenuItemCmp3.Size = new Size(28, 24);
            this.toolStripMenuItemCmp3.Text = "| ";
            this.toolStripMenuItemCmp3.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefas
            // 
            this.mnuTarefas.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuTarefas.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuTarefasCriticaGympass});
            this.mnuTarefas.Font = new Font("Segoe UI", 10F);
            this.mnuTarefas.ForeColor = Color.White;
            this.mnuTarefas.Image = Properties.Resources.Alerta;
            this.mnuTarefas.Name = "mnuTarefas";
            this.mnuTarefas.Size = new Size(73, 24);
            this.mnuTarefas.Text = "Alerta";
            this.mnuTarefas.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefasCriticaGympass
            // 
            this.mnuTarefasCriticaGympass.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuTarefasCriticaGympass.Font = new Font("Segoe UI", 10F);
            this.mnuTarefasCriticaGympass.ForeColor = Color.White;
            this.mnuTarefasCriticaGympass.Image = Properties.Resources.Sino;
            this.mnuTarefasCriticaGympass.Name = "mnuTarefasCriticaGympass";
            this.mnuTarefasCriticaGympass.Size = new Size(134, 24);
            this.mnuTarefasCriticaGympass.Text = "Gympass";
            this.mnuTarefasCriticaGympass.UseBackgroundImageAnimation = false;
            this.mnuTarefasCriticaGympass.Click += new System.EventHandler(this.mnuTarefasCriticaGympass_Click);
            // 
            // mnuArquivo
            // 
            this.mnuArquivo.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuArquivo.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuCatracaRanking,
            this.mnuCatracaHistoricoData,
            this.mnuCatracaHistoricoHora,
            this.mnuArqRegPontoManual,
            this.mnuParam,
            this.tspFerram,
            this.mnuFerramentas});
            this.mnuArquivo.Font = new Font("Segoe UI", 10F);
            this.mnuArquivo.ForeColor = Color.White;
            this.mnuArquivo.Image = Properties.Resources.Arquivo;
            this.mnuArquivo.Name = "mnuArquivo";
            this.mnuArquivo.Size = new Size(118, 24);
            this.mnuArquivo.Text = "Configuração";
            this.mnuArquivo.UseBackgroundImageAnimation = false;
            // 
            // mnuCatracaRanking
            // 
            this.mnuCatracaRanking.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaRanking.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaRanking.ForeColor = Color.White;
            this.mnuCatracaRanking.Name = "mnuCatracaRanking";
            this.mnuCatracaRanking.Size = new Size(256, 24);
            this.mnuCatracaRanking.Text = "Ranking de Acesso";
            this.mnuCatracaRanking.UseBackgroundImageAnimation = false;
            this.mnuCatracaRanking.Click += new System.EventHandler(this.mnuCatracaRanking_Click);
            // 
            // mnuCatracaHistoricoData
            // 
            this.mnuCatracaHistoricoData.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaHistoricoData.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaHistoricoData.ForeColor = Color.White;
            this.mnuCatracaHistoricoData.Name = "mnuCatracaHistoricoData";
            this.mnuCatracaHistoricoData.Size = new Size(256, 24);
            this.mnuCatracaHistoricoData.Text = "Histórico de Acesso por Data";
            this.mnuCatracaHistoricoData.UseBackgroundImageAnimation = false;
            this.mnuCatracaHistoricoData.Click += new System.EventHandler(this.mnuCatracaHistoricoData_Click);
            // 
            // mnuCatracaHistoricoHora
            // 
            this.mnuCatracaHistoricoHora.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaHistoricoHora.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaHistoricoHora.ForeColor = Color.White;
            this.mnuCatracaHistoricoHora.Name = "mnuCatracaHistoricoHora";
            this.mnuCatracaHistoricoHora.Size = new Size(256, 24);
            this.mnuCatracaHistoricoHora.Text = "Histórico de Acesso por Hora";
            this.mnuCatracaHistoricoHora.UseBackgroundImageAnimation = false;
            this.mnuCatracaHistoricoHora.Click += new System.EventHandler(this.mnuCatracaHistoricoHora_Click);
            // 
            // mnuArqRegPontoManual
            // 
            this.mnuArqRegPontoManual.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuArqRegPontoManual.Font = new Font("Segoe UI", 10F);
            this.mnuArqRegPontoManual.ForeColor = Color.White;
            this.mnuArqRegPontoManual.Name = "mnuArqRegPontoManual";
            this.mnuArqRegPontoManual.Size = new Size(256, 24);
            this.mnuArqRegPontoManual.Text = "Registro de Ponto Manual";
            this.mnuArqRegPontoManual.UseBackgroundImageAnimation = false;
            this.mnuArqRegPontoManual.Click += new System.EventHandler(this.mnuArqRegPontoManual_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuParam.ForeColor = Color.White;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Size = new Size(256, 24);
            this.mnuParam.Text = "Parâmetros";
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // tspFerram
            // 
            this.tspFerram.BackColor = Color.FromArgb(84, 84, 84);
            this.tspFerram.ForeColor = Color.White;
            this.tspFerram.Name = "tspFerram";
            this.tspFerram.Size = new Size(253, 6);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramentas.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFerramEnvAreaTrab,
            this.mnuCatracaLibImp});
            this.mnuFerramentas.Font = new Font("Segoe UI", 10F);
            this.mnuFerramentas.ForeColor = Color.White;
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new Size(256, 24);
            this.mnuFerramentas.Text = "Ferramentas";
            this.mnuFerramentas.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramEnvAreaTrab
            // 
            this.mnuFerramEnvAreaTrab.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramEnvAreaTrab.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuFerramAtalhoAcesso,
            this.mnuFerramAtalhoAcademia,
            this.mnuFerramAtalhoFinanceiro,
            this.mnuFerramAtalhoTotem,
            this.mnuFerramAtalhoTreino});
            this.mnuFerramEnvAreaTrab.Font = new Font("Segoe UI", 10F);
            this.mnuFerramEnvAreaTrab.ForeColor = Color.White;
            this.mnuFerramEnvAreaTrab.Name = "mnuFerramEnvAreaTrab";
            this.mnuFerramEnvAreaTrab.Size = new Size(264, 24);
            this.mnuFerramEnvAreaTrab.Text = "Enviar para a Área de Trabalho";
            this.mnuFerramEnvAreaTrab.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramAtalhoAcesso
            // 
            this.mnuFerramAtalhoAcesso.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoAcesso.Font = new Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcesso.ForeColor = Color.White;
            this.mnuFerramAtalhoAcesso.Name = "mnuFerramAtalhoAcesso";
            this.mnuFerramAtalhoAcesso.Size = new Size(137, 24);
            this.mnuFerramAtalhoAcesso.Text = "Acesso";
            this.mnuFerramAtalhoAcesso.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcesso.Click += new System.EventHandler(this.mnuFerramAtalhoAcesso_Click);
            // 
            // mnuFerramAtalhoAcademia
            // 
            this.mnuFerramAtalhoAcademia.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoAcademia.Font = new Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcademia.ForeColor = Color.White;
            this.mnuFerramAtalhoAcademia.Name = "mnuFerramAtalhoAcademia";
            this.mnuFerramAtalhoAcademia.Size = new Size(137, 24);
            this.mnuFerramAtalhoAcademia.Text = "Academia";
            this.mnuFerramAtalhoAcademia.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcademia.Click += new System.EventHandler(this.mnuFerramAtalhoAcademia_Click);
            // 
            // mnuFerramAtalhoFinanceiro
            // 
            this.mnuFerramAtalhoFinanceiro.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoFinanceiro.Font = new Font("Segoe UI", 10F);
            this.mnuFerramAtalhoFinanceiro.ForeColor = Color.White;
            this.mnuFerramAtalhoFinanceiro.Name = "mnuFerramAtalhoFinanceiro";
            this.mnuFerramAtalhoFinanceiro.Size = new Size(137, 24);
            this.mnuFerramAtalhoFinanceiro.Text = "Finanças";
            this.mnuFerramAtalhoFinanceiro.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoFinanceiro.Click += new System.EventHandler(this.mnuFerramAtalhoFinanceiro_Click);
            // 
            // mnuFerramAtalhoTotem
            // 
            this.mnuFerramAtalhoTotem.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoTotem.Font = new Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTotem.ForeColor = Color.White;
            this.mnuFerramAtalhoTotem.Name = "mnuFerramAtalhoTotem";
            this.mnuFerramAtalhoTotem.Size = new Size(137, 24);
            this.mnuFerramAtalhoTotem.Text = "Totem";
            this.mnuFerramAtalhoTotem.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTotem.Click += new System.EventHandler(this.mnuFerramAtalhoTotem_Click);
            // 
            // mnuFerramAtalhoTreino
            // 
            this.mnuFerramAtalhoTreino.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoTreino.Font = new Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTreino.ForeColor = Color.White;
            this.mnuFerramAtalhoTreino.Name = "mnuFerramAtalhoTreino";
            this.mnuFerramAtalhoTreino.Size = new Size(137, 24);
            this.mnuFerramAtalhoTreino.Text = "Treino";
            this.mnuFerramAtalhoTreino.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTreino.Click += new System.EventHandler(this.mnuFerramAtalhoTreino_Click);
            // 
            // mnuCatracaLibImp
            // 
            this.mnuCatracaLibImp.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuCatracaLibImp.Font = new Font("Segoe UI", 10F);
            this.mnuCatracaLibImp.ForeColor = Color.White;
            this.mnuCatracaLibImp.Name = "mnuCatracaLibImp";
            this.mnuCatracaLibImp.Size = new Size(264, 24);
            this.mnuCatracaLibImp.Text = "Liberar Impressão";
            this.mnuCatracaLibImp.UseBackgroundImageAnimation = false;
            this.mnuCatracaLibImp.Click += new System.EventHandler(this.mnuCatracaLibImp_Click);
            // 
            // mnuAjuda
            // 
            this.mnuAjuda.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuAjuda.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuAjudaBase,
            this.mnuAjudaContactarSuporte,
            this.toolStripMenuSeparatorCmp2,
            this.mnuAjudaSobre});
            this.mnuAjuda.Font = new Font("Segoe UI", 10F);
            this.mnuAjuda.ForeColor = Color.White;
            this.mnuAjuda.Image = Properties.Resources.Ajuda;
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new Size(72, 24);
            this.mnuAjuda.Text = "Ajuda";
            this.mnuAjuda.UseBackgroundImageAnimation = false;
            // 
            // mnuAjudaBase
            // 
            this.mnuAjudaBase.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuAjudaBase.Font = new Font("Segoe UI", 10F);
            this.mnuAjudaBase.ForeColor = Color.White;
            this.mnuAjudaBase.Name = "mnuAjudaBase";
            this.mnuAjudaBase.Size = new Size(218, 24);
            this.mnuAjudaBase.Text = "Base de Conhecimento";
            this.mnuAjudaBase.UseBackgroundImageAnimation = false;
            this.mnuAjudaBase.Click += new System.EventHandler(this.mnuAjudaBase_Click);
            // 
            // mnuAjudaContactarSuporte
            // 
            this.mnuAjudaContactarSuporte.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuAjudaContactarSuporte.Font = new Font("Segoe UI", 10F);
            this.mnuAjudaContactarSuporte.ForeColor = Color.White;
            this.mnuAjudaContactarSuporte.Name = "mnuAjudaContactarSuporte";
            this.mnuAjudaContactarSuporte.Size = new Size(218, 24);
            this.mnuAjudaContactarSuporte.Text = "Suporte técnico";
            this.mnuAjudaContactarSuporte.UseBackgroundImageAnimation = false;
            this.mnuAjudaContactarSuporte.Click += new System.EventHandler(this.mnuAjudaContactarSuporte_Click);
            // 
            // toolStripMenuSeparatorCmp2
            // 
            this.toolStripMenuSeparatorCmp2.BackColor = Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp2.ForeColor = Color.White;
            this.toolStripMenuSeparatorCmp2.Name = "toolStripMenuSeparatorCmp2";
            this.toolStripMenuSeparatorCmp2.Size = new Size(215, 6);
            // 
            // mnuAjudaSobre
            // 
            this.mnuAjudaSobre.BackColor = Color.FromArgb(84, 84, 84);
            this.mnuAjudaSobre.Font = new Font("Segoe UI", 10F);
            this.mnuAjudaSobre.ForeColor = Color.White;
            this.mnuAjudaSobre.Name = "mnuAjudaSobre";
            this.mnuAjudaSobre.Size = new Size(218, 24);
            this.mnuAjudaSobre.Text = "Sobre";
            this.mnuAjudaSobre.UseBackgroundImageAnimation = false;
            this.mnuAjudaSobre.Click += new System.EventHandler(this.mnuAjudaSobre_Click);
            // 
            // txtMenuPesquisa
            // 
            this.txtMenuPesquisa.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtMenuPesquisa.AutoSizeFont = false;
            this.txtMenuPesquisa.BackColor = Color.White;
            this.txtMenuPesquisa.BoundText = "";
            this.txtMenuPesquisa.Font = new Font("Segoe UI", 10F);
            this.txtMenuPesquisa.ForeColor = Color.Black;
            this.txtMenuPesquisa.IsEnterIgnoreTab = false;
            this.txtMenuPesquisa.Location = new Point(631, 2);
            this.txtMenuPesquisa.Name = "txtMenuPesquisa";
            this.txtMenuPesquisa.Size = new Size(124, 25);
            this.txtMenuPesquisa.TabIndex = 1;
            this.txtMenuPesquisa.TextBoxType = TextBoxTypeList.Normal;
            this.txtMenuPesquisa.TextFormat = null;
            this.ttpHome.SetToolTip(this.txtMenuPesquisa, "Procurar janelas do sistema");
            // 
            // ttpHome
            // 
            this.ttpHome.BackColor = Color.FromArgb(232, 232, 232);
            this.ttpHome.ForeColor = Color.Black;
            // 
            // AcessoMdi
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gray;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.splHomeTop);
            this.Cursor = Cursors.Default;
            this.Font = new Font("Segoe UI", 10F);
            this.ForeColor = Color.White;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuJanela;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(800, 600);
            this.Name = "AcessoMdi";
            this.Padding = new Padding(1, 112, 1, 1);
            this.FormClosing += new FormClosingEventHandler(this.AcessoMdi_FormClosing);
            this.Load += new System.EventHandler(this.AcessoMdi_Load);
            this.MouseDown += new MouseEventHandler(this.AcessoMdi_MouseDown);
            this.MouseMove += new MouseEventHandler(this.AcessoMdi_MouseMove);
            this.MouseUp += new MouseEventHandler(this.AcessoMdi_MouseUp);
            this.splHomeTop.Panel1.ResumeLayout(false);
            this.splHomeTop.Panel2.ResumeLayout(false);
            this.splHomeTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).EndInit();
            this.splHomeTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).EndInit();
            this.flowLayoutPanelCmp1.ResumeLayout(false);
            this.flowLayoutPanelCmp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).EndInit();
            this.pnlFormTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoApp)).EndInit();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolTipCmp ttpHome;
        private System.Windows.Forms.SplitContainer splHomeTop;
        private MenuStripCmp mnuJanela;
        private PictureBoxCustomCmp imgAvatar;
        private LabelCustomCmp lblFuncionarioCargo;
        private PanelCustomCmp pnlFormTitle;
        private LabelCustomCmp lblFuncionario;
        protected LabelCustomCmp lblTituloJanela;
        private ButtonCustomCmp btnFecharJanela;
        private ButtonCustomCmp btnMinimizarJanela;
        private ButtonCmp btnMaximizarJanela;
        private LabelCustomCmp lblModulo;
        private TextBoxCmp txtMenuPesquisa;
        private ToolStripMenuItemCmp mnuAjuda;
        private ToolStripMenuItemCmp mnuAjudaBase;
        private ToolStripMenuItemCmp mnuAjudaContactarSuporte;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp2;
        private ToolStripMenuItemCmp mnuAjudaSobre;
        private PictureBoxCustomCmp imgLogoApp;
        private ToolStripMenuItemCmp mnuArquivo;
        private ToolStripMenuItemCmp mnuArqRegPontoManual;
        private ToolStripMenuItemCmp mnuCatracaHistoricoData;
        private ToolStripMenuItemCmp mnuBiometria;
        private ToolStripMenuItemCmp mnuBiometriaAluno;
        private ToolStripMenuItemCmp mnuBiometriaFuncionario;
        private ToolStripMenuSeparatorCmp tspFerram;
        private ToolStripMenuItemCmp mnuRegistroPonto;
        private ToolStripMenuItemCmp mnuCatracaHistoricoHora;
        private ToolStripMenuItemCmp mnuCatraca;
        private ToolStripMenuItemCmp toolStripMenuItemCmp3;
        private ToolStripMenuItemCmp mnuBiometriaPersonal;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp3;
        private ToolStripMenuItemCmp mnuCatracaRanking;
        private PictureBoxCustomCmp imgLogoEmp;
        private System.Windows.Forms.ToolStripMenuItem mnuParam;
        private FlowLayoutPanelCmp flowLayoutPanelCmp1;
        private LabelCustomCmp lblUnidade;
        private PictureBoxCustomCmp imgMudarEmpresa;
        private ToolStripMenuItemCmp mnuCatracaEquip0;
        private ToolStripMenuItemCmp mnuCatracaEquip1;
        private ToolStripMenuItemCmp mnuCatracaEquip2;
        private ToolStripMenuItemCmp mnuCatracaEquip3;
        private ToolStripMenuItemCmp mnuCatracaEquip4;
        private ToolStripMenuItemCmp mnuCatracaEquip5;
        private ToolStripMenuItemCmp mnuGerencial;
        private ToolStripMenuItemCmp mnuGerencialRelatorio;
        private ToolStripMenuItemCmp mnuGerencialDashboard;
        private ToolStripMenuItemCmp mnuTarefas;
        private ToolStripMenuItemCmp mnuTarefasCriticaGympass;
        private ToolStripMenuItemCmp mnuFerramentas;
        private ToolStripMenuItemCmp mnuFerramEnvAreaTrab;
        private ToolStripMenuItemCmp mnuFerramAtalhoAcesso;
        private ToolStripMenuItemCmp mnuFerramAtalhoAcademia;
        private ToolStripMenuItemCmp mnuFerramAtalhoFinanceiro;
        private ToolStripMenuItemCmp mnuFerramAtalhoTotem;
        private ToolStripMenuItemCmp mnuFerramAtalhoTreino;
        private ToolStripMenuItemCmp mnuCatracaLibImp;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp1;
        private ToolStripMenuItemCmp mnuClubeAcesso;
    }
}
