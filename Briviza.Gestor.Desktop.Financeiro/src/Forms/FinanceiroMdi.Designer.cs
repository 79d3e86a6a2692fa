namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
    public partial class FinanceiroMdi
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FinanceiroMdi));
            this.splHomeTop = new System.Windows.Forms.SplitContainer();
            this.lblVersao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFuncionarioPerfil = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlEmpresa = new Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.imgMudarEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.imgAvatar = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblFuncionario = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlBusca = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblBuscaDica = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtBusca = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            this.picBusca = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.imgLogoEmp = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnMaximizarJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnMinimizarJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnFecharJanela = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCustomCmp();
            this.pnlFormTitle = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscAlerta = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.mnuJanela = new Briviza.Gestor.Library.Components.Windows.Menus.MenuStripCmp();
            this.mnuReceb = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebAcoes = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebAcoesAgendar = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebAcoesBaixar = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp4 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuRecebAcoesTransferir = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebAcoesReverter = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuRecebAcoesAbsorver = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp1 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuRecebRel = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagam = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamAcoes = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamAcoesAgendar = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamAcoesBaixar = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp5 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuPagamAcoesTransferir = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamAcoesReverter = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuPagamAcoesAbsorver = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp9 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuPagamAcoesCalcularTaxaCartao = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp3 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuPagamRelatorio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencial = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGerencialDashboard = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp12 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGerencialRelatorio = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuItemCmp1 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympay = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayPagDig = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayCielo = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayCieloPortal = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayCieloCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayRede = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayStone = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayExtrato = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayExtratoCadastro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayExtratoImportacao = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayPlatCheckin = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayGymtimeGO = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp13 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayWellhub = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayTotalpass = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp10 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayServ = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayEmissaoNFSe = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayDocOnline = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayConsultaCNPJ = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp7 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuGympayBancoBrasil = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayBancoCora = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGympayAsaas = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtime = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimePortal = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuGymtimeSite = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuSeparador1 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefas = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasRecebAtraso = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasPagamAtraso = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp6 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuTarefasRecebHoje = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuTarefasPagamHoje = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuMensagem = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArquivo = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqCentroCusto = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqContaFinanc = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqContaBancaria = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqFornec = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuArqCliente = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuParam = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp8 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramentas = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramEnvAreaTrab = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcesso = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoAcademia = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoFinanceiro = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTotem = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramAtalhoTreino = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp11 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuFerramAtual = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuFerramLicenca = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjuda = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaBase = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.mnuAjudaContactarSuporte = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.toolStripMenuSeparatorCmp2 = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp();
            this.mnuAjudaSobre = new Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp();
            this.txtMenuPesquisa = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.ttpHome = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).BeginInit();
            this.splHomeTop.Panel1.SuspendLayout();
            this.splHomeTop.Panel2.SuspendLayout();
            this.splHomeTop.SuspendLayout();
            this.pnlEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).BeginInit();
            this.pnlBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).BeginInit();
            this.mnuJanela.SuspendLayout();
            this.SuspendLayout();
            // 
            // splHomeTop
            // 
            this.splHomeTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.splHomeTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splHomeTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splHomeTop.IsSplitterFixed = true;
            this.splHomeTop.Location = new System.Drawing.Point(2, 1);
            this.splHomeTop.Name = "splHomeTop";
            this.splHomeTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splHomeTop.Panel1
            // 
            this.splHomeTop.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splHomeTop.Panel1.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Header;
            this.splHomeTop.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splHomeTop.Panel1.Controls.Add(this.lblVersao);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionarioPerfil);
            this.splHomeTop.Panel1.Controls.Add(this.pnlEmpresa);
            this.splHomeTop.Panel1.Controls.Add(this.imgAvatar);
            this.splHomeTop.Panel1.Controls.Add(this.lblFuncionario);
            this.splHomeTop.Panel1.Controls.Add(this.pnlBusca);
            this.splHomeTop.Panel1.Controls.Add(this.imgLogoEmp);
            this.splHomeTop.Panel1.Controls.Add(this.btnMaximizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.btnMinimizarJanela);
            this.splHomeTop.Panel1.Controls.Add(this.btnFecharJanela);
            this.splHomeTop.Panel1.Controls.Add(this.pnlFormTitle);
            // 
            // splHomeTop.Panel2
            // 
            this.splHomeTop.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splHomeTop.Panel2.Controls.Add(this.uscAlerta);
            this.splHomeTop.Panel2.Controls.Add(this.mnuJanela);
            this.splHomeTop.Panel2.Controls.Add(this.txtMenuPesquisa);
            this.splHomeTop.Size = new System.Drawing.Size(1096, 110);
            this.splHomeTop.SplitterDistance = 81;
            this.splHomeTop.SplitterWidth = 1;
            this.splHomeTop.TabIndex = 8;
            this.splHomeTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.splHomeTop_MouseMove);
            // 
            // lblVersao
            // 
            this.lblVersao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblVersao.ForeColor = System.Drawing.Color.White;
            this.lblVersao.Location = new System.Drawing.Point(691, 41);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Size = new System.Drawing.Size(82, 12);
            this.lblVersao.TabIndex = 50;
            this.lblVersao.Text = "LOCAL 0.0.0.0";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuncionarioPerfil
            // 
            this.lblFuncionarioPerfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFuncionarioPerfil.AutoSize = true;
            this.lblFuncionarioPerfil.BackColor = System.Drawing.Color.Transparent;
            this.lblFuncionarioPerfil.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblFuncionarioPerfil.ForeColor = System.Drawing.Color.White;
            this.lblFuncionarioPerfil.Location = new System.Drawing.Point(844, 41);
            this.lblFuncionarioPerfil.Name = "lblFuncionarioPerfil";
            this.lblFuncionarioPerfil.Size = new System.Drawing.Size(42, 15);
            this.lblFuncionarioPerfil.TabIndex = 45;
            this.lblFuncionarioPerfil.Text = "PERFIL";
            this.lblFuncionarioPerfil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlEmpresa
            // 
            this.pnlEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.pnlEmpresa.Controls.Add(this.lblUnidade);
            this.pnlEmpresa.Controls.Add(this.imgMudarEmpresa);
            this.pnlEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlEmpresa.ForeColor = System.Drawing.Color.Black;
            this.pnlEmpresa.Location = new System.Drawing.Point(840, 53);
            this.pnlEmpresa.Name = "pnlEmpresa";
            this.pnlEmpresa.Size = new System.Drawing.Size(247, 21);
            this.pnlEmpresa.TabIndex = 49;
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblUnidade.ForeColor = System.Drawing.Color.White;
            this.lblUnidade.Location = new System.Drawing.Point(3, 0);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUnidade.Size = new System.Drawing.Size(61, 22);
            this.lblUnidade.TabIndex = 34;
            this.lblUnidade.Text = "Empresa";
            this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnidade.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // imgMudarEmpresa
            // 
            this.imgMudarEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.imgMudarEmpresa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgMudarEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgMudarEmpresa.ForeColor = System.Drawing.Color.Black;
            this.imgMudarEmpresa.HashName = null;
            this.imgMudarEmpresa.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.DescerOpcoes;
            this.imgMudarEmpresa.IsChanged = false;
            this.imgMudarEmpresa.Location = new System.Drawing.Point(70, 4);
            this.imgMudarEmpresa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.imgMudarEmpresa.Name = "imgMudarEmpresa";
            this.imgMudarEmpresa.Size = new System.Drawing.Size(12, 12);
            this.imgMudarEmpresa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgMudarEmpresa.TabIndex = 38;
            this.imgMudarEmpresa.TabStop = false;
            this.ttpHome.SetToolTip(this.imgMudarEmpresa, "Mudar a unidade em uso no contexto");
            this.imgMudarEmpresa.Click += new System.EventHandler(this.imgMudarEmpresa_Click);
            // 
            // imgAvatar
            // 
            this.imgAvatar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgAvatar.BackColor = System.Drawing.Color.Transparent;
            this.imgAvatar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgAvatar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgAvatar.ForeColor = System.Drawing.Color.White;
            this.imgAvatar.HashName = null;
            this.imgAvatar.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Logotipo;
            this.imgAvatar.IsChanged = false;
            this.imgAvatar.Location = new System.Drawing.Point(781, 12);
            this.imgAvatar.Name = "imgAvatar";
            this.imgAvatar.Size = new System.Drawing.Size(55, 55);
            this.imgAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgAvatar.TabIndex = 44;
            this.imgAvatar.TabStop = false;
            // 
            // lblFuncionario
            // 
            this.lblFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFuncionario.AutoSize = true;
            this.lblFuncionario.BackColor = System.Drawing.Color.Transparent;
            this.lblFuncionario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblFuncionario.ForeColor = System.Drawing.Color.White;
            this.lblFuncionario.Location = new System.Drawing.Point(842, 21);
            this.lblFuncionario.Name = "lblFuncionario";
            this.lblFuncionario.Size = new System.Drawing.Size(181, 28);
            this.lblFuncionario.TabIndex = 46;
            this.lblFuncionario.Text = "Bem vindo, Nome";
            this.lblFuncionario.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBusca
            // 
            this.pnlBusca.BackColor = System.Drawing.Color.Transparent;
            this.pnlBusca.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.BarraPesquisa;
            this.pnlBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlBusca.Controls.Add(this.lblBuscaDica);
            this.pnlBusca.Controls.Add(this.txtBusca);
            this.pnlBusca.Controls.Add(this.picBusca);
            this.pnlBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlBusca.ForeColor = System.Drawing.Color.Black;
            this.pnlBusca.Location = new System.Drawing.Point(206, 21);
            this.pnlBusca.Name = "pnlBusca";
            this.pnlBusca.Size = new System.Drawing.Size(264, 39);
            this.pnlBusca.TabIndex = 43;
            // 
            // lblBuscaDica
            // 
            this.lblBuscaDica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBuscaDica.AutoSize = true;
            this.lblBuscaDica.BackColor = System.Drawing.Color.Transparent;
            this.lblBuscaDica.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBuscaDica.ForeColor = System.Drawing.Color.White;
            this.lblBuscaDica.Location = new System.Drawing.Point(47, 12);
            this.lblBuscaDica.Name = "lblBuscaDica";
            this.lblBuscaDica.Size = new System.Drawing.Size(151, 19);
            this.lblBuscaDica.TabIndex = 41;
            this.lblBuscaDica.Text = "Buscar pagamento de...";
            this.lblBuscaDica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBuscaDica.MouseEnter += new System.EventHandler(this.lblBuscaDica_MouseEnter);
            // 
            // txtBusca
            // 
            this.txtBusca.AutoSizeFont = false;
            this.txtBusca.BackColor = System.Drawing.Color.FromArgb(143, 154, 243);
            this.txtBusca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBusca.BoundText = "";
            this.txtBusca.Font = new System.Drawing.Font("Segoe UI", 13F);
            this.txtBusca.ForeColor = System.Drawing.Color.White;
            this.txtBusca.IsEnterIgnoreTab = false;
            this.txtBusca.Location = new System.Drawing.Point(43, 7);
            this.txtBusca.MaxLength = 255;
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(213, 29);
            this.txtBusca.TabIndex = 40;
            this.txtBusca.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtBusca.TextFormat = null;
            this.txtBusca.TextChanged += new System.EventHandler(this.txtBusca_TextChanged);
            this.txtBusca.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBusca_KeyUp);
            this.txtBusca.MouseLeave += new System.EventHandler(this.txtBusca_MouseLeave);
            // 
            // picBusca
            // 
            this.picBusca.BackColor = System.Drawing.Color.Transparent;
            this.picBusca.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBusca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.picBusca.ForeColor = System.Drawing.Color.White;
            this.picBusca.HashName = null;
            this.picBusca.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.LupaBarraPesquisa;
            this.picBusca.IsChanged = false;
            this.picBusca.Location = new System.Drawing.Point(-1, -1);
            this.picBusca.Name = "picBusca";
            this.picBusca.Size = new System.Drawing.Size(42, 40);
            this.picBusca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBusca.TabIndex = 37;
            this.picBusca.TabStop = false;
            this.picBusca.Click += new System.EventHandler(this.picBusca_Click);
            // 
            // imgLogoEmp
            // 
            this.imgLogoEmp.BackColor = System.Drawing.Color.Transparent;
            this.imgLogoEmp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgLogoEmp.ForeColor = System.Drawing.Color.Black;
            this.imgLogoEmp.HashName = null;
            this.imgLogoEmp.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.LogotipoFinanceiro;
            this.imgLogoEmp.IsChanged = false;
            this.imgLogoEmp.Location = new System.Drawing.Point(7, 25);
            this.imgLogoEmp.Name = "imgLogoEmp";
            this.imgLogoEmp.Size = new System.Drawing.Size(151, 31);
            this.imgLogoEmp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLogoEmp.TabIndex = 42;
            this.imgLogoEmp.TabStop = false;
            // 
            // btnMaximizarJanela
            // 
            this.btnMaximizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMaximizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMaximizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMaximizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMaximizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMaximizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMaximizarJanela.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Maximizar;
            this.btnMaximizarJanela.Location = new System.Drawing.Point(1054, 7);
            this.btnMaximizarJanela.Name = "btnMaximizarJanela";
            this.btnMaximizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMaximizarJanela.TabIndex = 29;
            this.ttpHome.SetToolTip(this.btnMaximizarJanela, "Restaurar a janela");
            this.btnMaximizarJanela.UseVisualStyleBackColor = false;
            this.btnMaximizarJanela.Click += new System.EventHandler(this.btnMaximizeForm_Click);
            // 
            // btnMinimizarJanela
            // 
            this.btnMinimizarJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMinimizarJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimizarJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMinimizarJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnMinimizarJanela.FlatAppearance.BorderSize = 0;
            this.btnMinimizarJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimizarJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMinimizarJanela.ForeColor = System.Drawing.Color.White;
            this.btnMinimizarJanela.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Minimizar;
            this.btnMinimizarJanela.Location = new System.Drawing.Point(1038, 7);
            this.btnMinimizarJanela.Name = "btnMinimizarJanela";
            this.btnMinimizarJanela.Size = new System.Drawing.Size(15, 17);
            this.btnMinimizarJanela.TabIndex = 30;
            this.ttpHome.SetToolTip(this.btnMinimizarJanela, "Minimizar a janela");
            this.btnMinimizarJanela.UseVisualStyleBackColor = false;
            this.btnMinimizarJanela.Click += new System.EventHandler(this.btnMinimizeForm_Click);
            // 
            // btnFecharJanela
            // 
            this.btnFecharJanela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFecharJanela.BackColor = System.Drawing.Color.Transparent;
            this.btnFecharJanela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFecharJanela.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFecharJanela.FlatAppearance.BorderSize = 0;
            this.btnFecharJanela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFecharJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFecharJanela.ForeColor = System.Drawing.Color.White;
            this.btnFecharJanela.Image = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Fechar;
            this.btnFecharJanela.Location = new System.Drawing.Point(1071, 7);
            this.btnFecharJanela.Name = "btnFecharJanela";
            this.btnFecharJanela.Size = new System.Drawing.Size(15, 17);
            this.btnFecharJanela.TabIndex = 31;
            this.ttpHome.SetToolTip(this.btnFecharJanela, "Fechar a janela");
            this.btnFecharJanela.UseVisualStyleBackColor = false;
            this.btnFecharJanela.Click += new System.EventHandler(this.btnCloseForm_Click);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFormTitle.BackColor = System.Drawing.Color.FromArgb(7, 12, 56);
            this.pnlFormTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlFormTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.pnlFormTitle.ForeColor = System.Drawing.Color.White;
            this.pnlFormTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new System.Drawing.Size(1096, 20);
            this.pnlFormTitle.TabIndex = 28;
            this.pnlFormTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseDown);
            this.pnlFormTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseMove);
            this.pnlFormTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlFormTitle_MouseUp);
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Tarefa em segundo plano";
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Insert;
            this.uscAlerta.Location = new System.Drawing.Point(944, 2);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(164, 25);
            this.uscAlerta.TabIndex = 131;
            // 
            // mnuJanela
            // 
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuJanela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuJanela.ForeColor = System.Drawing.Color.White;
            this.mnuJanela.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mnuJanela.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuJanela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReceb,
            this.mnuPagam,
            this.mnuGerencial,
            this.toolStripMenuItemCmp1,
            this.mnuGympay,
            this.mnuGymtime,
            this.mnuSeparador1,
            this.mnuTarefas,
            this.mnuMensagem,
            this.mnuArquivo,
            this.mnuAjuda});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.Size = new System.Drawing.Size(1096, 28);
            this.mnuJanela.TabIndex = 0;
            // 
            // mnuReceb
            // 
            this.mnuReceb.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuReceb.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecebCadastro,
            this.mnuRecebAcoes,
            this.toolStripMenuSeparatorCmp1,
            this.mnuRecebRel});
            this.mnuReceb.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuReceb.ForeColor = System.Drawing.Color.White;
            this.mnuReceb.Name = "mnuReceb";
            this.mnuReceb.Size = new System.Drawing.Size(124, 24);
            this.mnuReceb.Text = "Recebimento";
            this.mnuReceb.UseBackgroundImageAnimation = false;
            // 
            // mnuRecebCadastro
            // 
            this.mnuRecebCadastro.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuRecebCadastro.Name = "mnuRecebCadastro";
            this.mnuRecebCadastro.Size = new System.Drawing.Size(227, 28);
            this.mnuRecebCadastro.Text = "Contas a Receber";
            this.mnuRecebCadastro.UseBackgroundImageAnimation = false;
            this.mnuRecebCadastro.Click += new System.EventHandler(this.mnuRecebCadastro_Click);
            // 
            // mnuRecebAcoes
            // 
            this.mnuRecebAcoes.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRecebAcoesAgendar,
            this.mnuRecebAcoesBaixar,
            this.toolStripMenuSeparatorCmp4,
            this.mnuRecebAcoesTransferir,
            this.mnuRecebAcoesReverter,
            this.mnuRecebAcoesAbsorver});
            this.mnuRecebAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoes.Name = "mnuRecebAcoes";
            this.mnuRecebAcoes.Size = new System.Drawing.Size(227, 28);
            this.mnuRecebAcoes.Text = "Ações";
            this.mnuRecebAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuRecebAcoesAgendar
            // 
            this.mnuRecebAcoesAgendar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoesAgendar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoesAgendar.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoesAgendar.Name = "mnuRecebAcoesAgendar";
            this.mnuRecebAcoesAgendar.Size = new System.Drawing.Size(164, 28);
            this.mnuRecebAcoesAgendar.Text = "Agendar";
            this.mnuRecebAcoesAgendar.UseBackgroundImageAnimation = false;
            this.mnuRecebAcoesAgendar.Click += new System.EventHandler(this.mnuRecebAcoesAgendar_Click);
            // 
            // mnuRecebAcoesBaixar
            // 
            this.mnuRecebAcoesBaixar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoesBaixar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoesBaixar.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoesBaixar.Name = "mnuRecebAcoesBaixar";
            this.mnuRecebAcoesBaixar.Size = new System.Drawing.Size(164, 28);
            this.mnuRecebAcoesBaixar.Text = "Baixar";
            this.mnuRecebAcoesBaixar.UseBackgroundImageAnimation = false;
            this.mnuRecebAcoesBaixar.Click += new System.EventHandler(this.mnuRecebAcoesBaixar_Click);
            // 
            // toolStripMenuSeparatorCmp4
            // 
            this.toolStripMenuSeparatorCmp4.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp4.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp4.Name = "toolStripMenuSeparatorCmp4";
            this.toolStripMenuSeparatorCmp4.Size = new System.Drawing.Size(161, 6);
            // 
            // mnuRecebAcoesTransferir
            // 
            this.mnuRecebAcoesTransferir.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoesTransferir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoesTransferir.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoesTransferir.Name = "mnuRecebAcoesTransferir";
            this.mnuRecebAcoesTransferir.Size = new System.Drawing.Size(164, 28);
            this.mnuRecebAcoesTransferir.Text = "Transferir";
            this.mnuRecebAcoesTransferir.UseBackgroundImageAnimation = false;
            this.mnuRecebAcoesTransferir.Click += new System.EventHandler(this.mnuRecebAcoesTransferir_Click);
            // 
            // mnuRecebAcoesReverter
            // 
            this.mnuRecebAcoesReverter.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoesReverter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoesReverter.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoesReverter.Name = "mnuRecebAcoesReverter";
            this.mnuRecebAcoesReverter.Size = new System.Drawing.Size(164, 28);
            this.mnuRecebAcoesReverter.Text = "Reverter";
            this.mnuRecebAcoesReverter.UseBackgroundImageAnimation = false;
            this.mnuRecebAcoesReverter.Click += new System.EventHandler(this.mnuRecebAcoesReverter_Click);
            // 
            // mnuRecebAcoesAbsorver
            // 
            this.mnuRecebAcoesAbsorver.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebAcoesAbsorver.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebAcoesAbsorver.ForeColor = System.Drawing.Color.White;
            this.mnuRecebAcoesAbsorver.Name = "mnuRecebAcoesAbsorver";
            this.mnuRecebAcoesAbsorver.Size = new System.Drawing.Size(164, 28);
            this.mnuRecebAcoesAbsorver.Text = "Absorver";
            this.mnuRecebAcoesAbsorver.UseBackgroundImageAnimation = false;
            this.mnuRecebAcoesAbsorver.Click += new System.EventHandler(this.mnuRecebImportar_Click);
            // 
            // toolStripMenuSeparatorCmp1
            // 
            this.toolStripMenuSeparatorCmp1.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp1.Name = "toolStripMenuSeparatorCmp1";
            this.toolStripMenuSeparatorCmp1.Size = new System.Drawing.Size(224, 6);
            // 
            // mnuRecebRel
            // 
            this.mnuRecebRel.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuRecebRel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuRecebRel.ForeColor = System.Drawing.Color.White;
            this.mnuRecebRel.Name = "mnuRecebRel";
            this.mnuRecebRel.Size = new System.Drawing.Size(227, 28);
            this.mnuRecebRel.Text = "Relatório";
            this.mnuRecebRel.UseBackgroundImageAnimation = false;
            this.mnuRecebRel.Click += new System.EventHandler(this.mnuRecebRel_Click);
            // 
            // mnuPagam
            // 
            this.mnuPagam.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagam.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPagamCadastro,
            this.mnuPagamAcoes,
            this.toolStripMenuSeparatorCmp3,
            this.mnuPagamRelatorio});
            this.mnuPagam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagam.ForeColor = System.Drawing.Color.White;
            this.mnuPagam.Name = "mnuPagam";
            this.mnuPagam.Size = new System.Drawing.Size(111, 24);
            this.mnuPagam.Text = "Pagamento";
            this.mnuPagam.UseBackgroundImageAnimation = false;
            // 
            // mnuPagamCadastro
            // 
            this.mnuPagamCadastro.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuPagamCadastro.Name = "mnuPagamCadastro";
            this.mnuPagamCadastro.Size = new System.Drawing.Size(209, 28);
            this.mnuPagamCadastro.Text = "Contas a Pagar";
            this.mnuPagamCadastro.UseBackgroundImageAnimation = false;
            this.mnuPagamCadastro.Click += new System.EventHandler(this.mnuPagamCadastro_Click);
            // 
            // mnuPagamAcoes
            // 
            this.mnuPagamAcoes.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPagamAcoesAgendar,
            this.mnuPagamAcoesBaixar,
            this.toolStripMenuSeparatorCmp5,
            this.mnuPagamAcoesTransferir,
            this.mnuPagamAcoesReverter,
            this.mnuPagamAcoesAbsorver,
            this.toolStripMenuSeparatorCmp9,
            this.mnuPagamAcoesCalcularTaxaCartao});
            this.mnuPagamAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoes.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoes.Name = "mnuPagamAcoes";
            this.mnuPagamAcoes.Size = new System.Drawing.Size(209, 28);
            this.mnuPagamAcoes.Text = "Ações";
            this.mnuPagamAcoes.UseBackgroundImageAnimation = false;
            // 
            // mnuPagamAcoesAgendar
            // 
            this.mnuPagamAcoesAgendar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesAgendar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesAgendar.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesAgendar.Name = "mnuPagamAcoesAgendar";
            this.mnuPagamAcoesAgendar.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesAgendar.Text = "Agendar";
            this.mnuPagamAcoesAgendar.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesAgendar.Click += new System.EventHandler(this.mnuPagamAcoesAgendar_Click);
            // 
            // mnuPagamAcoesBaixar
            // 
            this.mnuPagamAcoesBaixar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesBaixar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesBaixar.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesBaixar.Name = "mnuPagamAcoesBaixar";
            this.mnuPagamAcoesBaixar.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesBaixar.Text = "Baixar";
            this.mnuPagamAcoesBaixar.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesBaixar.Click += new System.EventHandler(this.mnuPagamAcoesBaixar_Click);
            // 
            // toolStripMenuSeparatorCmp5
            // 
            this.toolStripMenuSeparatorCmp5.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp5.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp5.Name = "toolStripMenuSeparatorCmp5";
            this.toolStripMenuSeparatorCmp5.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuPagamAcoesTransferir
            // 
            this.mnuPagamAcoesTransferir.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesTransferir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesTransferir.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesTransferir.Name = "mnuPagamAcoesTransferir";
            this.mnuPagamAcoesTransferir.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesTransferir.Text = "Transferir";
            this.mnuPagamAcoesTransferir.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesTransferir.Click += new System.EventHandler(this.mnuPagamAcoesTransferir_Click);
            // 
            // mnuPagamAcoesReverter
            // 
            this.mnuPagamAcoesReverter.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesReverter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesReverter.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesReverter.Name = "mnuPagamAcoesReverter";
            this.mnuPagamAcoesReverter.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesReverter.Text = "Reverter";
            this.mnuPagamAcoesReverter.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesReverter.Click += new System.EventHandler(this.mnuPagamAcoesReverter_Click);
            // 
            // mnuPagamAcoesAbsorver
            // 
            this.mnuPagamAcoesAbsorver.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesAbsorver.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesAbsorver.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesAbsorver.Name = "mnuPagamAcoesAbsorver";
            this.mnuPagamAcoesAbsorver.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesAbsorver.Text = "Absorver";
            this.mnuPagamAcoesAbsorver.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesAbsorver.Click += new System.EventHandler(this.mnuPagamImportar_Click);
            // 
            // toolStripMenuSeparatorCmp9
            // 
            this.toolStripMenuSeparatorCmp9.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp9.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp9.Name = "toolStripMenuSeparatorCmp9";
            this.toolStripMenuSeparatorCmp9.Size = new System.Drawing.Size(300, 6);
            // 
            // mnuPagamAcoesCalcularTaxaCartao
            // 
            this.mnuPagamAcoesCalcularTaxaCartao.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamAcoesCalcularTaxaCartao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamAcoesCalcularTaxaCartao.ForeColor = System.Drawing.Color.White;
            this.mnuPagamAcoesCalcularTaxaCartao.Name = "mnuPagamAcoesCalcularTaxaCartao";
            this.mnuPagamAcoesCalcularTaxaCartao.Size = new System.Drawing.Size(303, 28);
            this.mnuPagamAcoesCalcularTaxaCartao.Text = "Contabilizar Taxa de Cartão";
            this.mnuPagamAcoesCalcularTaxaCartao.UseBackgroundImageAnimation = false;
            this.mnuPagamAcoesCalcularTaxaCartao.Click += new System.EventHandler(this.mnuPagamCalcTaxaCartao_Click);
            // 
            // toolStripMenuSeparatorCmp3
            // 
            this.toolStripMenuSeparatorCmp3.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp3.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp3.Name = "toolStripMenuSeparatorCmp3";
            this.toolStripMenuSeparatorCmp3.Size = new System.Drawing.Size(206, 6);
            // 
            // mnuPagamRelatorio
            // 
            this.mnuPagamRelatorio.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPagamRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPagamRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuPagamRelatorio.Name = "mnuPagamRelatorio";
            this.mnuPagamRelatorio.Size = new System.Drawing.Size(209, 28);
            this.mnuPagamRelatorio.Text = "Relatório";
            this.mnuPagamRelatorio.UseBackgroundImageAnimation = false;
            this.mnuPagamRelatorio.Click += new System.EventHandler(this.mnuPagamRelatorio_Click);
            // 
            // mnuGerencial
            // 
            this.mnuGerencial.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGerencial.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGerencialDashboard,
            this.toolStripMenuSeparatorCmp12,
            this.mnuGerencialRelatorio});
            this.mnuGerencial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencial.ForeColor = System.Drawing.Color.White;
            this.mnuGerencial.Name = "mnuGerencial";
            this.mnuGerencial.Size = new System.Drawing.Size(95, 24);
            this.mnuGerencial.Text = "Gerencial";
            this.mnuGerencial.UseBackgroundImageAnimation = false;
            // 
            // mnuGerencialDashboard
            // 
            this.mnuGerencialDashboard.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGerencialDashboard.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencialDashboard.ForeColor = System.Drawing.Color.White;
            this.mnuGerencialDashboard.Name = "mnuGerencialDashboard";
            this.mnuGerencialDashboard.Size = new System.Drawing.Size(177, 28);
            this.mnuGerencialDashboard.Text = "Dashboard";
            this.mnuGerencialDashboard.UseBackgroundImageAnimation = false;
            this.mnuGerencialDashboard.Click += new System.EventHandler(this.mnuGerencialDashboard_Click);
            // 
            // toolStripMenuSeparatorCmp12
            // 
            this.toolStripMenuSeparatorCmp12.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp12.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp12.Name = "toolStripMenuSeparatorCmp12";
            this.toolStripMenuSeparatorCmp12.Size = new System.Drawing.Size(174, 6);
            // 
            // mnuGerencialRelatorio
            // 
            this.mnuGerencialRelatorio.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGerencialRelatorio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGerencialRelatorio.ForeColor = System.Drawing.Color.White;
            this.mnuGerencialRelatorio.Name = "mnuGerencialRelatorio";
            this.mnuGerencialRelatorio.Size = new System.Drawing.Size(177, 28);
            this.mnuGerencialRelatorio.Text = "Relatório";
            this.mnuGerencialRelatorio.UseBackgroundImageAnimation = false;
            this.mnuGerencialRelatorio.Click += new System.EventHandler(this.mnuGerencialRelatorio_Click);
            // 
            // toolStripMenuItemCmp1
            // 
            this.toolStripMenuItemCmp1.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuItemCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.toolStripMenuItemCmp1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItemCmp1.Name = "toolStripMenuItemCmp1";
            this.toolStripMenuItemCmp1.Size = new System.Drawing.Size(28, 24);
            this.toolStripMenuItemCmp1.Text = "|";
            this.toolStripMenuItemCmp1.UseBackgroundImageAnimation = false;
            // 
            // mnuGympay
            // 
            this.mnuGympay.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayPagDig,
            this.mnuGympayExtrato,
            this.mnuGympayPlatCheckin,
            this.toolStripMenuSeparatorCmp10,
            this.mnuGympayServ});
            this.mnuGympay.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympay.ForeColor = System.Drawing.Color.White;
            this.mnuGympay.Name = "mnuGympay";
            this.mnuGympay.Size = new System.Drawing.Size(85, 24);
            this.mnuGympay.Text = "GymPay";
            this.mnuGympay.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayPagDig
            // 
            this.mnuGympayPagDig.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayPagDig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayCielo,
            this.mnuGympayRede,
            this.mnuGympayStone});
            this.mnuGympayPagDig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayPagDig.ForeColor = System.Drawing.Color.White;
            this.mnuGympayPagDig.Name = "mnuGympayPagDig";
            this.mnuGympayPagDig.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayPagDig.Text = "Pagamento Digital";
            this.mnuGympayPagDig.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayCielo
            // 
            this.mnuGympayCielo.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayCielo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayCieloPortal,
            this.mnuGympayCieloCadastro});
            this.mnuGympayCielo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCielo.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCielo.Name = "mnuGympayCielo";
            this.mnuGympayCielo.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayCielo.Text = "Cielo";
            this.mnuGympayCielo.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayCieloPortal
            // 
            this.mnuGympayCieloPortal.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayCieloPortal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCieloPortal.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCieloPortal.Name = "mnuGympayCieloPortal";
            this.mnuGympayCieloPortal.Size = new System.Drawing.Size(354, 28);
            this.mnuGympayCieloPortal.Text = "Portal do Estabelecimento";
            this.mnuGympayCieloPortal.UseBackgroundImageAnimation = false;
            this.mnuGympayCieloPortal.Click += new System.EventHandler(this.mnuGympayCieloPortal_Click);
            // 
            // mnuGympayCieloCadastro
            // 
            this.mnuGympayCieloCadastro.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayCieloCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayCieloCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuGympayCieloCadastro.Name = "mnuGympayCieloCadastro";
            this.mnuGympayCieloCadastro.Size = new System.Drawing.Size(354, 28);
            this.mnuGympayCieloCadastro.Text = "Credencie-se com taxas exclusivas";
            this.mnuGympayCieloCadastro.UseBackgroundImageAnimation = false;
            this.mnuGympayCieloCadastro.Click += new System.EventHandler(this.mnuGympayCieloCadastro_Click);
            // 
            // mnuGympayRede
            // 
            this.mnuGympayRede.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayRede.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayRede.ForeColor = System.Drawing.Color.White;
            this.mnuGympayRede.Name = "mnuGympayRede";
            this.mnuGympayRede.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayRede.Text = "Rede";
            this.mnuGympayRede.UseBackgroundImageAnimation = false;
            this.mnuGympayRede.Click += new System.EventHandler(this.mnuGympayRede_Click);
            // 
            // mnuGympayStone
            // 
            this.mnuGympayStone.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayStone.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayStone.ForeColor = System.Drawing.Color.White;
            this.mnuGympayStone.Name = "mnuGympayStone";
            this.mnuGympayStone.Size = new System.Drawing.Size(224, 28);
            this.mnuGympayStone.Text = "Stone";
            this.mnuGympayStone.UseBackgroundImageAnimation = false;
            this.mnuGympayStone.Click += new System.EventHandler(this.mnuGympayStone_Click);
            // 
            // mnuGympayExtrato
            // 
            this.mnuGympayExtrato.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayExtrato.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayExtratoCadastro,
            this.mnuGympayExtratoImportacao});
            this.mnuGympayExtrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayExtrato.ForeColor = System.Drawing.Color.White;
            this.mnuGympayExtrato.Name = "mnuGympayExtrato";
            this.mnuGympayExtrato.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayExtrato.Text = "Extrato Bancário";
            this.mnuGympayExtrato.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayExtratoCadastro
            // 
            this.mnuGympayExtratoCadastro.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayExtratoCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayExtratoCadastro.ForeColor = System.Drawing.Color.White;
            this.mnuGympayExtratoCadastro.Name = "mnuGympayExtratoCadastro";
            this.mnuGympayExtratoCadastro.Size = new System.Drawing.Size(182, 28);
            this.mnuGympayExtratoCadastro.Text = "Cadastro";
            this.mnuGympayExtratoCadastro.UseBackgroundImageAnimation = false;
            this.mnuGympayExtratoCadastro.Click += new System.EventHandler(this.mnuGympayExtratoCadastro_Click);
            // 
            // mnuGympayExtratoImportacao
            // 
            this.mnuGympayExtratoImportacao.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayExtratoImportacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayExtratoImportacao.ForeColor = System.Drawing.Color.White;
            this.mnuGympayExtratoImportacao.Name = "mnuGympayExtratoImportacao";
            this.mnuGympayExtratoImportacao.Size = new System.Drawing.Size(182, 28);
            this.mnuGympayExtratoImportacao.Text = "Importação";
            this.mnuGympayExtratoImportacao.UseBackgroundImageAnimation = false;
            this.mnuGympayExtratoImportacao.Click += new System.EventHandler(this.mnuGympayExtratoImportacaoBradesco_Click);
            // 
            // mnuGympayPlatCheckin
            // 
            this.mnuGympayPlatCheckin.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayPlatCheckin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayGymtimeGO,
            this.toolStripMenuSeparatorCmp13,
            this.mnuGympayWellhub,
            this.mnuGympayTotalpass});
            this.mnuGympayPlatCheckin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayPlatCheckin.ForeColor = System.Drawing.Color.White;
            this.mnuGympayPlatCheckin.Name = "mnuGympayPlatCheckin";
            this.mnuGympayPlatCheckin.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayPlatCheckin.Text = "Plataforma de Check-IN";
            this.mnuGympayPlatCheckin.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayGymtimeGO
            // 
            this.mnuGympayGymtimeGO.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayGymtimeGO.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayGymtimeGO.ForeColor = System.Drawing.Color.White;
            this.mnuGympayGymtimeGO.Name = "mnuGympayGymtimeGO";
            this.mnuGympayGymtimeGO.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayGymtimeGO.Text = "Gymtime GO";
            this.mnuGympayGymtimeGO.UseBackgroundImageAnimation = false;
            this.mnuGympayGymtimeGO.Click += new System.EventHandler(this.mnuGympayGymtimeGO_Click);
            // 
            // toolStripMenuSeparatorCmp13
            // 
            this.toolStripMenuSeparatorCmp13.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp13.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp13.Name = "toolStripMenuSeparatorCmp13";
            this.toolStripMenuSeparatorCmp13.Size = new System.Drawing.Size(190, 6);
            // 
            // mnuGympayWellhub
            // 
            this.mnuGympayWellhub.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayWellhub.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayWellhub.ForeColor = System.Drawing.Color.White;
            this.mnuGympayWellhub.Name = "mnuGympayWellhub";
            this.mnuGympayWellhub.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayWellhub.Text = "Wellhub";
            this.mnuGympayWellhub.UseBackgroundImageAnimation = false;
            this.mnuGympayWellhub.Click += new System.EventHandler(this.mnuGympayWellhub_Click);
            // 
            // mnuGympayTotalpass
            // 
            this.mnuGympayTotalpass.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayTotalpass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayTotalpass.ForeColor = System.Drawing.Color.White;
            this.mnuGympayTotalpass.Name = "mnuGympayTotalpass";
            this.mnuGympayTotalpass.Size = new System.Drawing.Size(193, 28);
            this.mnuGympayTotalpass.Text = "Totalpass";
            this.mnuGympayTotalpass.UseBackgroundImageAnimation = false;
            this.mnuGympayTotalpass.Click += new System.EventHandler(this.mnuGympayTotalpass_Click);
            // 
            // toolStripMenuSeparatorCmp10
            // 
            this.toolStripMenuSeparatorCmp10.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp10.Name = "toolStripMenuSeparatorCmp10";
            this.toolStripMenuSeparatorCmp10.Size = new System.Drawing.Size(274, 6);
            // 
            // mnuGympayServ
            // 
            this.mnuGympayServ.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayServ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGympayEmissaoNFSe,
            this.mnuGympayDocOnline,
            this.mnuGympayConsultaCNPJ,
            this.toolStripMenuSeparatorCmp7,
            this.mnuGympayBancoBrasil,
            this.mnuGympayBancoCora,
            this.mnuGympayAsaas});
            this.mnuGympayServ.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayServ.ForeColor = System.Drawing.Color.White;
            this.mnuGympayServ.Name = "mnuGympayServ";
            this.mnuGympayServ.Size = new System.Drawing.Size(277, 28);
            this.mnuGympayServ.Text = "Serviços";
            this.mnuGympayServ.UseBackgroundImageAnimation = false;
            // 
            // mnuGympayEmissaoNFSe
            // 
            this.mnuGympayEmissaoNFSe.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayEmissaoNFSe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayEmissaoNFSe.ForeColor = System.Drawing.Color.White;
            this.mnuGympayEmissaoNFSe.Name = "mnuGympayEmissaoNFSe";
            this.mnuGympayEmissaoNFSe.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayEmissaoNFSe.Text = "Emissão de NFS-e";
            this.mnuGympayEmissaoNFSe.UseBackgroundImageAnimation = false;
            this.mnuGympayEmissaoNFSe.Click += new System.EventHandler(this.mnuGympayEmissaoNFSe_Click);
            // 
            // mnuGympayDocOnline
            // 
            this.mnuGympayDocOnline.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayDocOnline.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayDocOnline.ForeColor = System.Drawing.Color.White;
            this.mnuGympayDocOnline.Name = "mnuGympayDocOnline";
            this.mnuGympayDocOnline.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayDocOnline.Text = "Documentos On-Line";
            this.mnuGympayDocOnline.UseBackgroundImageAnimation = false;
            this.mnuGympayDocOnline.Click += new System.EventHandler(this.mnuGympayDocOnline_Click);
            // 
            // mnuGympayConsultaCNPJ
            // 
            this.mnuGympayConsultaCNPJ.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayConsultaCNPJ.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayConsultaCNPJ.ForeColor = System.Drawing.Color.White;
            this.mnuGympayConsultaCNPJ.Name = "mnuGympayConsultaCNPJ";
            this.mnuGympayConsultaCNPJ.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayConsultaCNPJ.Text = "Consulta CNPJ";
            this.mnuGympayConsultaCNPJ.UseBackgroundImageAnimation = false;
            this.mnuGympayConsultaCNPJ.Click += new System.EventHandler(this.mnuGympayConsultaCNPJ_Click);
            // 
            // toolStripMenuSeparatorCmp7
            // 
            this.toolStripMenuSeparatorCmp7.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp7.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp7.Name = "toolStripMenuSeparatorCmp7";
            this.toolStripMenuSeparatorCmp7.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuGympayBancoBrasil
            // 
            this.mnuGympayBancoBrasil.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayBancoBrasil.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayBancoBrasil.ForeColor = System.Drawing.Color.White;
            this.mnuGympayBancoBrasil.Name = "mnuGympayBancoBrasil";
            this.mnuGympayBancoBrasil.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayBancoBrasil.Text = "Banco do Brasil";
            this.mnuGympayBancoBrasil.UseBackgroundImageAnimation = false;
            this.mnuGympayBancoBrasil.Click += new System.EventHandler(this.mnuGympayBancoBrasil_Click);
            // 
            // mnuGympayBancoCora
            // 
            this.mnuGympayBancoCora.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayBancoCora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayBancoCora.ForeColor = System.Drawing.Color.White;
            this.mnuGympayBancoCora.Name = "mnuGympayBancoCora";
            this.mnuGympayBancoCora.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayBancoCora.Text = "Banco Cora";
            this.mnuGympayBancoCora.UseBackgroundImageAnimation = false;
            this.mnuGympayBancoCora.Click += new System.EventHandler(this.mnuGympayBancoCora_Click);
            // 
            // mnuGympayAsaas
            // 
            this.mnuGympayAsaas.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGympayAsaas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGympayAsaas.ForeColor = System.Drawing.Color.White;
            this.mnuGympayAsaas.Name = "mnuGympayAsaas";
            this.mnuGympayAsaas.Size = new System.Drawing.Size(257, 28);
            this.mnuGympayAsaas.Text = "Banco Asaas";
            this.mnuGympayAsaas.UseBackgroundImageAnimation = false;
            this.mnuGympayAsaas.Click += new System.EventHandler(this.mnuGympayAsaas_Click);
            // 
            // mnuGymtime
            // 
            this.mnuGymtime.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGymtime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGymtimePortal,
            this.mnuGymtimeSite});
            this.mnuGymtime.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtime.ForeColor = System.Drawing.Color.White;
            this.mnuGymtime.Name = "mnuGymtime";
            this.mnuGymtime.Size = new System.Drawing.Size(126, 24);
            this.mnuGymtime.Text = "GymTime GO";
            this.mnuGymtime.UseBackgroundImageAnimation = false;
            // 
            // mnuGymtimePortal
            // 
            this.mnuGymtimePortal.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGymtimePortal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtimePortal.ForeColor = System.Drawing.Color.White;
            this.mnuGymtimePortal.Name = "mnuGymtimePortal";
            this.mnuGymtimePortal.Size = new System.Drawing.Size(161, 28);
            this.mnuGymtimePortal.Text = "Portal";
            this.mnuGymtimePortal.UseBackgroundImageAnimation = false;
            this.mnuGymtimePortal.Click += new System.EventHandler(this.mnuGymtimePortal_Click);
            // 
            // mnuGymtimeSite
            // 
            this.mnuGymtimeSite.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuGymtimeSite.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuGymtimeSite.ForeColor = System.Drawing.Color.White;
            this.mnuGymtimeSite.Name = "mnuGymtimeSite";
            this.mnuGymtimeSite.Size = new System.Drawing.Size(161, 28);
            this.mnuGymtimeSite.Text = "Conheça";
            this.mnuGymtimeSite.UseBackgroundImageAnimation = false;
            this.mnuGymtimeSite.Click += new System.EventHandler(this.mnuGymtimeSite_Click);
            // 
            // mnuSeparador1
            // 
            this.mnuSeparador1.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuSeparador1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuSeparador1.ForeColor = System.Drawing.Color.White;
            this.mnuSeparador1.Name = "mnuSeparador1";
            this.mnuSeparador1.Size = new System.Drawing.Size(28, 24);
            this.mnuSeparador1.Text = "|";
            this.mnuSeparador1.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefas
            // 
            this.mnuTarefas.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTarefas.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.AlertaAmarelo;
            this.mnuTarefas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTarefasRecebAtraso,
            this.mnuTarefasPagamAtraso,
            this.toolStripMenuSeparatorCmp6,
            this.mnuTarefasRecebHoje,
            this.mnuTarefasPagamHoje});
            this.mnuTarefas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefas.ForeColor = System.Drawing.Color.White;
            this.mnuTarefas.Name = "mnuTarefas";
            this.mnuTarefas.Size = new System.Drawing.Size(69, 24);
            this.mnuTarefas.Text = "Alerta";
            this.mnuTarefas.UseBackgroundImageAnimation = false;
            // 
            // mnuTarefasRecebAtraso
            // 
            this.mnuTarefasRecebAtraso.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTarefasRecebAtraso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasRecebAtraso.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasRecebAtraso.Name = "mnuTarefasRecebAtraso";
            this.mnuTarefasRecebAtraso.Size = new System.Drawing.Size(284, 28);
            this.mnuTarefasRecebAtraso.Text = "Recebimentos em Atraso";
            this.mnuTarefasRecebAtraso.UseBackgroundImageAnimation = false;
            this.mnuTarefasRecebAtraso.Click += new System.EventHandler(this.mnuTarefasRecebAtraso_Click);
            // 
            // mnuTarefasPagamAtraso
            // 
            this.mnuTarefasPagamAtraso.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTarefasPagamAtraso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasPagamAtraso.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasPagamAtraso.Name = "mnuTarefasPagamAtraso";
            this.mnuTarefasPagamAtraso.Size = new System.Drawing.Size(284, 28);
            this.mnuTarefasPagamAtraso.Text = "Pagamentos em Atraso";
            this.mnuTarefasPagamAtraso.UseBackgroundImageAnimation = false;
            this.mnuTarefasPagamAtraso.Click += new System.EventHandler(this.mnuTarefasPagamAtraso_Click);
            // 
            // toolStripMenuSeparatorCmp6
            // 
            this.toolStripMenuSeparatorCmp6.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp6.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp6.Name = "toolStripMenuSeparatorCmp6";
            this.toolStripMenuSeparatorCmp6.Size = new System.Drawing.Size(281, 6);
            // 
            // mnuTarefasRecebHoje
            // 
            this.mnuTarefasRecebHoje.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTarefasRecebHoje.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasRecebHoje.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasRecebHoje.Name = "mnuTarefasRecebHoje";
            this.mnuTarefasRecebHoje.Size = new System.Drawing.Size(284, 28);
            this.mnuTarefasRecebHoje.Text = "Recebimentos para Hoje";
            this.mnuTarefasRecebHoje.UseBackgroundImageAnimation = false;
            this.mnuTarefasRecebHoje.Click += new System.EventHandler(this.mnuTarefasRecebHoje_Click);
            // 
            // mnuTarefasPagamHoje
            // 
            this.mnuTarefasPagamHoje.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTarefasPagamHoje.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTarefasPagamHoje.ForeColor = System.Drawing.Color.White;
            this.mnuTarefasPagamHoje.Name = "mnuTarefasPagamHoje";
            this.mnuTarefasPagamHoje.Size = new System.Drawing.Size(284, 28);
            this.mnuTarefasPagamHoje.Text = "Pagamentos para Hoje";
            this.mnuTarefasPagamHoje.UseBackgroundImageAnimation = false;
            this.mnuTarefasPagamHoje.Click += new System.EventHandler(this.mnuTarefasPagamHoje_Click);
            // 
            // mnuMensagem
            // 
            this.mnuMensagem.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuMensagem.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.MensagemAmarela;
            this.mnuMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuMensagem.ForeColor = System.Drawing.Color.White;
            this.mnuMensagem.Name = "mnuMensagem";
            this.mnuMensagem.Size = new System.Drawing.Size(108, 24);
            this.mnuMensagem.Text = "Mensagem";
            this.mnuMensagem.UseBackgroundImageAnimation = false;
            this.mnuMensagem.Click += new System.EventHandler(this.mnuMensagem_Click);
            // 
            // mnuArquivo
            // 
            this.mnuArquivo.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArquivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuArqCentroCusto,
            this.mnuArqContaFinanc,
            this.mnuArqContaBancaria,
            this.mnuArqFornec,
            this.mnuArqCliente,
            this.mnuParam,
            this.toolStripMenuSeparatorCmp8,
            this.mnuFerramentas});
            this.mnuArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArquivo.ForeColor = System.Drawing.Color.White;
            this.mnuArquivo.Name = "mnuArquivo";
            this.mnuArquivo.Size = new System.Drawing.Size(126, 24);
            this.mnuArquivo.Text = "Configuração";
            this.mnuArquivo.UseBackgroundImageAnimation = false;
            // 
            // mnuArqCentroCusto
            // 
            this.mnuArqCentroCusto.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArqCentroCusto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqCentroCusto.ForeColor = System.Drawing.Color.White;
            this.mnuArqCentroCusto.Name = "mnuArqCentroCusto";
            this.mnuArqCentroCusto.Size = new System.Drawing.Size(281, 28);
            this.mnuArqCentroCusto.Text = "Centro de Custo/Receita";
            this.mnuArqCentroCusto.UseBackgroundImageAnimation = false;
            this.mnuArqCentroCusto.Click += new System.EventHandler(this.mnuArqCentroCusto_Click);
            // 
            // mnuArqContaFinanc
            // 
            this.mnuArqContaFinanc.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArqContaFinanc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqContaFinanc.ForeColor = System.Drawing.Color.White;
            this.mnuArqContaFinanc.Name = "mnuArqContaFinanc";
            this.mnuArqContaFinanc.Size = new System.Drawing.Size(281, 28);
            this.mnuArqContaFinanc.Text = "Conta Financeira";
            this.mnuArqContaFinanc.UseBackgroundImageAnimation = false;
            this.mnuArqContaFinanc.Click += new System.EventHandler(this.mnuArqContaFinanc_Click);
            // 
            // mnuArqContaBancaria
            // 
            this.mnuArqContaBancaria.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArqContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqContaBancaria.ForeColor = System.Drawing.Color.White;
            this.mnuArqContaBancaria.Name = "mnuArqContaBancaria";
            this.mnuArqContaBancaria.Size = new System.Drawing.Size(281, 28);
            this.mnuArqContaBancaria.Text = "Conta Bancária";
            this.mnuArqContaBancaria.UseBackgroundImageAnimation = false;
            this.mnuArqContaBancaria.Click += new System.EventHandler(this.mnuArqContaBancaria_Click);
            // 
            // mnuArqFornec
            // 
            this.mnuArqFornec.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArqFornec.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqFornec.ForeColor = System.Drawing.Color.White;
            this.mnuArqFornec.Name = "mnuArqFornec";
            this.mnuArqFornec.Size = new System.Drawing.Size(281, 28);
            this.mnuArqFornec.Text = "Fornecedor";
            this.mnuArqFornec.UseBackgroundImageAnimation = false;
            this.mnuArqFornec.Click += new System.EventHandler(this.mnuArqFornec_Click);
            // 
            // mnuArqCliente
            // 
            this.mnuArqCliente.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuArqCliente.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuArqCliente.ForeColor = System.Drawing.Color.White;
            this.mnuArqCliente.Name = "mnuArqCliente";
            this.mnuArqCliente.Size = new System.Drawing.Size(281, 28);
            this.mnuArqCliente.Text = "Cliente";
            this.mnuArqCliente.UseBackgroundImageAnimation = false;
            this.mnuArqCliente.Click += new System.EventHandler(this.mnuArqCliente_Click);
            // 
            // mnuParam
            // 
            this.mnuParam.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuParam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuParam.ForeColor = System.Drawing.Color.White;
            this.mnuParam.Name = "mnuParam";
            this.mnuParam.Size = new System.Drawing.Size(281, 28);
            this.mnuParam.Text = "Parâmetros";
            this.mnuParam.UseBackgroundImageAnimation = false;
            this.mnuParam.Click += new System.EventHandler(this.mnuParam_Click);
            // 
            // toolStripMenuSeparatorCmp8
            // 
            this.toolStripMenuSeparatorCmp8.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp8.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp8.Name = "toolStripMenuSeparatorCmp8";
            this.toolStripMenuSeparatorCmp8.Size = new System.Drawing.Size(278, 6);
            // 
            // mnuFerramentas
            // 
            this.mnuFerramentas.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramentas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFerramEnvAreaTrab,
            this.toolStripMenuSeparatorCmp11,
            this.mnuFerramAtual,
            this.mnuFerramLicenca});
            this.mnuFerramentas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramentas.ForeColor = System.Drawing.Color.White;
            this.mnuFerramentas.Name = "mnuFerramentas";
            this.mnuFerramentas.Size = new System.Drawing.Size(281, 28);
            this.mnuFerramentas.Text = "Ferramentas";
            this.mnuFerramentas.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramEnvAreaTrab
            // 
            this.mnuFerramEnvAreaTrab.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramEnvAreaTrab.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFerramAtalhoAcesso,
            this.mnuFerramAtalhoAcademia,
            this.mnuFerramAtalhoFinanceiro,
            this.mnuFerramAtalhoTotem,
            this.mnuFerramAtalhoTreino});
            this.mnuFerramEnvAreaTrab.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramEnvAreaTrab.ForeColor = System.Drawing.Color.White;
            this.mnuFerramEnvAreaTrab.Name = "mnuFerramEnvAreaTrab";
            this.mnuFerramEnvAreaTrab.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramEnvAreaTrab.Text = "Enviar para a Área de Trabalho";
            this.mnuFerramEnvAreaTrab.UseBackgroundImageAnimation = false;
            // 
            // mnuFerramAtalhoAcesso
            // 
            this.mnuFerramAtalhoAcesso.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcesso.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoAcesso.Name = "mnuFerramAtalhoAcesso";
            this.mnuFerramAtalhoAcesso.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoAcesso.Text = "Acesso";
            this.mnuFerramAtalhoAcesso.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcesso.Click += new System.EventHandler(this.mnuFerramAtalhoAcesso_Click);
            // 
            // mnuFerramAtalhoAcademia
            // 
            this.mnuFerramAtalhoAcademia.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoAcademia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoAcademia.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoAcademia.Name = "mnuFerramAtalhoAcademia";
            this.mnuFerramAtalhoAcademia.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoAcademia.Text = "Academia";
            this.mnuFerramAtalhoAcademia.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoAcademia.Click += new System.EventHandler(this.mnuFerramAtalhoAcademia_Click);
            // 
            // mnuFerramAtalhoFinanceiro
            // 
            this.mnuFerramAtalhoFinanceiro.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoFinanceiro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoFinanceiro.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoFinanceiro.Name = "mnuFerramAtalhoFinanceiro";
            this.mnuFerramAtalhoFinanceiro.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoFinanceiro.Text = "Finanças";
            this.mnuFerramAtalhoFinanceiro.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoFinanceiro.Click += new System.EventHandler(this.mnuFerramAtalhoFinanceiro_Click);
            // 
            // mnuFerramAtalhoTotem
            // 
            this.mnuFerramAtalhoTotem.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoTotem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTotem.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoTotem.Name = "mnuFerramAtalhoTotem";
            this.mnuFerramAtalhoTotem.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoTotem.Text = "Totem";
            this.mnuFerramAtalhoTotem.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTotem.Click += new System.EventHandler(this.mnuFerramAtalhoTotem_Click);
            // 
            // mnuFerramAtalhoTreino
            // 
            this.mnuFerramAtalhoTreino.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtalhoTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtalhoTreino.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtalhoTreino.Name = "mnuFerramAtalhoTreino";
            this.mnuFerramAtalhoTreino.Size = new System.Drawing.Size(169, 28);
            this.mnuFerramAtalhoTreino.Text = "Treino";
            this.mnuFerramAtalhoTreino.UseBackgroundImageAnimation = false;
            this.mnuFerramAtalhoTreino.Click += new System.EventHandler(this.mnuFerramAtalhoTreino_Click);
            // 
            // toolStripMenuSeparatorCmp11
            // 
            this.toolStripMenuSeparatorCmp11.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp11.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp11.Name = "toolStripMenuSeparatorCmp11";
            this.toolStripMenuSeparatorCmp11.Size = new System.Drawing.Size(325, 6);
            // 
            // mnuFerramAtual
            // 
            this.mnuFerramAtual.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramAtual.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramAtual.ForeColor = System.Drawing.Color.White;
            this.mnuFerramAtual.Name = "mnuFerramAtual";
            this.mnuFerramAtual.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramAtual.Text = "Atualização";
            this.mnuFerramAtual.UseBackgroundImageAnimation = false;
            this.mnuFerramAtual.Click += new System.EventHandler(this.mnuFerramAtual_Click);
            // 
            // mnuFerramLicenca
            // 
            this.mnuFerramLicenca.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuFerramLicenca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuFerramLicenca.ForeColor = System.Drawing.Color.White;
            this.mnuFerramLicenca.Name = "mnuFerramLicenca";
            this.mnuFerramLicenca.Size = new System.Drawing.Size(328, 28);
            this.mnuFerramLicenca.Text = "Licença";
            this.mnuFerramLicenca.UseBackgroundImageAnimation = false;
            this.mnuFerramLicenca.Click += new System.EventHandler(this.mnuFerramLicenca_Click);
            // 
            // mnuAjuda
            // 
            this.mnuAjuda.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAjudaBase,
            this.mnuAjudaContactarSuporte,
            this.toolStripMenuSeparatorCmp2,
            this.mnuAjudaSobre});
            this.mnuAjuda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjuda.ForeColor = System.Drawing.Color.White;
            this.mnuAjuda.Name = "mnuAjuda";
            this.mnuAjuda.Size = new System.Drawing.Size(68, 24);
            this.mnuAjuda.Text = "Ajuda";
            this.mnuAjuda.UseBackgroundImageAnimation = false;
            // 
            // mnuAjudaBase
            // 
            this.mnuAjudaBase.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAjudaBase.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaBase.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaBase.Name = "mnuAjudaBase";
            this.mnuAjudaBase.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaBase.Text = "Base de Conhecimento";
            this.mnuAjudaBase.UseBackgroundImageAnimation = false;
            this.mnuAjudaBase.Click += new System.EventHandler(this.mnuAjudaBase_Click);
            // 
            // mnuAjudaContactarSuporte
            // 
            this.mnuAjudaContactarSuporte.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAjudaContactarSuporte.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaContactarSuporte.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaContactarSuporte.Name = "mnuAjudaContactarSuporte";
            this.mnuAjudaContactarSuporte.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaContactarSuporte.Text = "Suporte Técnico";
            this.mnuAjudaContactarSuporte.UseBackgroundImageAnimation = false;
            this.mnuAjudaContactarSuporte.Click += new System.EventHandler(this.mnuAjudaContactarSuporte_Click);
            // 
            // toolStripMenuSeparatorCmp2
            // 
            this.toolStripMenuSeparatorCmp2.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.toolStripMenuSeparatorCmp2.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuSeparatorCmp2.Name = "toolStripMenuSeparatorCmp2";
            this.toolStripMenuSeparatorCmp2.Size = new System.Drawing.Size(267, 6);
            // 
            // mnuAjudaSobre
            // 
            this.mnuAjudaSobre.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAjudaSobre.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAjudaSobre.ForeColor = System.Drawing.Color.White;
            this.mnuAjudaSobre.Name = "mnuAjudaSobre";
            this.mnuAjudaSobre.Size = new System.Drawing.Size(270, 28);
            this.mnuAjudaSobre.Text = "Sobre";
            this.mnuAjudaSobre.UseBackgroundImageAnimation = false;
            this.mnuAjudaSobre.Click += new System.EventHandler(this.mnuAjudaSobre_Click);
            // 
            // txtMenuPesquisa
            // 
            this.txtMenuPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMenuPesquisa.AutoSizeFont = false;
            this.txtMenuPesquisa.BackColor = System.Drawing.Color.White;
            this.txtMenuPesquisa.BoundText = "";
            this.txtMenuPesquisa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMenuPesquisa.ForeColor = System.Drawing.Color.Black;
            this.txtMenuPesquisa.IsEnterIgnoreTab = false;
            this.txtMenuPesquisa.Location = new System.Drawing.Point(931, 2);
            this.txtMenuPesquisa.Name = "txtMenuPesquisa";
            this.txtMenuPesquisa.Size = new System.Drawing.Size(124, 30);
            this.txtMenuPesquisa.TabIndex = 1;
            this.txtMenuPesquisa.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtMenuPesquisa.TextFormat = null;
            this.ttpHome.SetToolTip(this.txtMenuPesquisa, "Procurar janelas do sistema");
            // 
            // ttpHome
            // 
            this.ttpHome.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ttpHome.ForeColor = System.Drawing.Color.Black;
            // 
            // FinanceiroMdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1100, 500);
            this.Controls.Add(this.splHomeTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Icon;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuJanela;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1100, 500);
            this.Name = "FinanceiroMdi";
            this.Padding = new System.Windows.Forms.Padding(1, 112, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeMdi_FormClosing);
            this.Load += new System.EventHandler(this.HomeMdi_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.HomeMdi_MouseUp);
            this.Resize += new System.EventHandler(this.HomeMdi_Resize);
            this.splHomeTop.Panel1.ResumeLayout(false);
            this.splHomeTop.Panel1.PerformLayout();
            this.splHomeTop.Panel2.ResumeLayout(false);
            this.splHomeTop.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splHomeTop)).EndInit();
            this.splHomeTop.ResumeLayout(false);
            this.pnlEmpresa.ResumeLayout(false);
            this.pnlEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMudarEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgAvatar)).EndInit();
            this.pnlBusca.ResumeLayout(false);
            this.pnlBusca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoEmp)).EndInit();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
