namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
    partial class PagamentoEditorFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagamentoEditorFrm));
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkManter = new Library.Components.Windows.Common.CheckBoxCmp();
            this.tbpPagamento = new Library.Components.Windows.Containers.TabControlCmp();
            this.tbpInformacoes = new System.Windows.Forms.TabPage();
            this.txtInformacao = new Library.Components.Windows.Common.TextBoxCmp();
            this.tbpAnexos = new System.Windows.Forms.TabPage();
            this.btnArquivoAbrir = new Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnArquivoRemover = new Library.Components.Windows.Common.ButtonCustomCmp();
            this.btnArquivoAdicionar = new Library.Components.Windows.Common.ButtonCustomCmp();
            this.lstArquivo = new Library.Components.Windows.Common.ListBoxCmp();
            this.lnkContaBancariaIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkContaFinanceiraIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkCentroCustoIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkFornecIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.cmbSituacao = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp17 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp16 = new Library.Components.Windows.Common.LabelCmp();
            this.txtOperador = new Library.Components.Windows.Common.TextBoxCmp();
            this.cmbEmpresa = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Library.Components.Windows.Common.LabelCmp();
            this.lblDica = new Library.Components.Windows.Common.LabelCustomCmp();
            this.rbtDividir = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRepetir = new Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCustomCmp2 = new Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.labelCmp13 = new Library.Components.Windows.Common.LabelCmp();
            this.txtObservacao = new Library.Components.Windows.Common.TextBoxCmp();
            this.cmbContaBancaria = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Library.Components.Windows.Common.LabelCmp();
            this.txtParcelas = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Library.Components.Windows.Common.LabelCmp();
            this.txtParcela = new Library.Components.Windows.Common.TextBoxCmp();
            this.cmbCentro = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp9 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            this.txtValor = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbContaFinanceira = new Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbTipo = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp7 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp6 = new Library.Components.Windows.Common.LabelCmp();
            this.dtpBaixa = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp5 = new Library.Components.Windows.Common.LabelCmp();
            this.dtpVencto = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp4 = new Library.Components.Windows.Common.LabelCmp();
            this.dtpEmissao = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp3 = new Library.Components.Windows.Common.LabelCmp();
            this.txtCodigoExterno = new Library.Components.Windows.Common.TextBoxCmp();
            this.cmbFornecedor = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.panelCustomCmp1 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.panelCustomCmp2 = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.labelCustomCmp2 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbExtrato = new Library.Components.Windows.Common.ComboBoxCmp();
            this.lnkExtratoVincular = new Library.Components.Windows.Common.LinkLabelCmp();
            this.labelCmp18 = new Library.Components.Windows.Common.LabelCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.tbpPagamento.SuspendLayout();
            this.tbpInformacoes.SuspendLayout();
            this.tbpAnexos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.labelCustomCmp2);
            this.pnlMenu.Size = new System.Drawing.Size(747, 28);
            this.pnlMenu.TabIndex = 10;
            this.pnlMenu.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 508);
            this.pnlBottom.Size = new System.Drawing.Size(747, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(747, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(749, 540);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(184, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Contas a Pagar - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.cmbExtrato);
            this.grpCadastro.Controls.Add(this.lnkExtratoVincular);
            this.grpCadastro.Controls.Add(this.labelCmp18);
            this.grpCadastro.Controls.Add(this.chkManter);
            this.grpCadastro.Controls.Add(this.tbpPagamento);
            this.grpCadastro.Controls.Add(this.lnkContaBancariaIncluir);
            this.grpCadastro.Controls.Add(this.lnkContaFinanceiraIncluir);
            this.grpCadastro.Controls.Add(this.lnkCentroCustoIncluir);
            this.grpCadastro.Controls.Add(this.lnkFornecIncluir);
            this.grpCadastro.Controls.Add(this.cmbSituacao);
            this.grpCadastro.Controls.Add(this.labelCmp17);
            this.grpCadastro.Controls.Add(this.labelCmp16);
            this.grpCadastro.Controls.Add(this.txtOperador);
            this.grpCadastro.Controls.Add(this.cmbEmpresa);
            this.grpCadastro.Controls.Add(this.labelCmp15);
            this.grpCadastro.Controls.Add(this.lblDica);
            this.grpCadastro.Controls.Add(this.rbtDividir);
            this.grpCadastro.Controls.Add(this.rbtRepetir);
            this.grpCadastro.Controls.Add(this.groupBoxCustomCmp2);
            this.grpCadastro.Controls.Add(this.labelCmp13);
            this.grpCadastro.Controls.Add(this.txtObservacao);
            this.grpCadastro.Controls.Add(this.cmbContaBancaria);
            this.grpCadastro.Controls.Add(this.labelCmp12);
            this.grpCadastro.Controls.Add(this.txtParcelas);
            this.grpCadastro.Controls.Add(this.labelCmp11);
            this.grpCadastro.Controls.Add(this.labelCmp10);
            this.grpCadastro.Controls.Add(this.txtParcela);
            this.grpCadastro.Controls.Add(this.cmbCentro);
            this.grpCadastro.Controls.Add(this.labelCmp9);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtValor);
            this.grpCadastro.Controls.Add(this.labelCmp8);
            this.grpCadastro.Controls.Add(this.cmbContaFinanceira);
            this.grpCadastro.Controls.Add(this.cmbTipo);
            this.grpCadastro.Controls.Add(this.labelCmp7);
            this.grpCadastro.Controls.Add(this.labelCmp6);
            this.grpCadastro.Controls.Add(this.dtpBaixa);
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.dtpVencto);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.dtpEmissao);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.txtCodigoExterno);
            this.grpCadastro.Controls.Add(this.cmbFornecedor);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.panelCustomCmp1);
            this.grpCadastro.Controls.Add(this.panelCustomCmp2);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(732, 447);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // chkManter
            // 
            this.chkManter.AutoSize = true;
            this.chkManter.BackColor = System.Drawing.Color.Transparent;
            this.chkManter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkManter.ForeColor = System.Drawing.Color.Black;
            this.chkManter.Location = new System.Drawing.Point(601, 74);
            this.chkManter.Name = "chkManter";
            this.chkManter.Size = new System.Drawing.Size(73, 23);
            this.chkManter.TabIndex = 175;
            this.chkManter.Text = "Manter";
            this.ttpBase.SetToolTip(this.chkManter, "Manter o preenchimento da tela após salvar ");
            this.chkManter.UseVisualStyleBackColor = false;
            // 
            // tbpPagamento
            // 
            this.tbpPagamento.Controls.Add(this.tbpInformacoes);
            this.tbpPagamento.Controls.Add(this.tbpAnexos);
            this.tbpPagamento.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbpPagamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbpPagamento.ForeColor = System.Drawing.Color.Black;
            this.tbpPagamento.Location = new System.Drawing.Point(10, 322);
            this.tbpPagamento.Name = "tbpPagamento";
            this.tbpPagamento.SelectedIndex = 0;
            this.tbpPagamento.Size = new System.Drawing.Size(575, 115);
            this.tbpPagamento.TabIndex = 174;
            // 
            // tbpInformacoes
            // 
            this.tbpInformacoes.Controls.Add(this.txtInformacao);
            this.tbpInformacoes.Location = new System.Drawing.Point(4, 26);
            this.tbpInformacoes.Name = "tbpInformacoes";
            this.tbpInformacoes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInformacoes.Size = new System.Drawing.Size(567, 85);
            this.tbpInformacoes.TabIndex = 0;
            this.tbpInformacoes.Text = "Informações (Visualização)";
            this.tbpInformacoes.UseVisualStyleBackColor = true;
            // 
            // txtInformacao
            // 
            this.txtInformacao.AutoSizeFont = false;
            this.txtInformacao.BackColor = System.Drawing.Color.White;
            this.txtInformacao.BoundText = "";
            this.txtInformacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInformacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtInformacao.ForeColor = System.Drawing.Color.Black;
            this.txtInformacao.IsEnterIgnoreTab = false;
            this.txtInformacao.Location = new System.Drawing.Point(3, 3);
            this.txtInformacao.Multiline = true;
            this.txtInformacao.Name = "txtInformacao";
            this.txtInformacao.ReadOnly = true;
            this.txtInformacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacao.Size = new System.Drawing.Size(561, 79);
            this.txtInformacao.TabIndex = 148;
            this.txtInformacao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtInformacao.TextFormat = null;
            // 
            // tbpAnexos
            // 
            this.tbpAnexos.Controls.Add(this.btnArquivoAbrir);
            this.tbpAnexos.Controls.Add(this.btnArquivoRemover);
            this.tbpAnexos.Controls.Add(this.btnArquivoAdicionar);
            this.tbpAnexos.Controls.Add(this.lstArquivo);
            this.tbpAnexos.Location = new System.Drawing.Point(4, 26);
            this.tbpAnexos.Name = "tbpAnexos";
            this.tbpAnexos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpAnexos.Size = new System.Drawing.Size(567, 85);
            this.tbpAnexos.TabIndex = 2;
            this.tbpAnexos.Text = "Anexos";
            this.tbpAnexos.UseVisualStyleBackColor = true;
            // 
            // btnArquivoAbrir
            // 
            this.btnArquivoAbrir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnArquivoAbrir.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Visualizar;
            this.btnArquivoAbrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArquivoAbrir.FlatAppearance.BorderSize = 0;
            this.btnArquivoAbrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArquivoAbrir.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.btnArquivoAbrir.ForeColor = System.Drawing.Color.White;
            this.btnArquivoAbrir.Location = new System.Drawing.Point(537, 57);
            this.btnArquivoAbrir.Name = "btnArquivoAbrir";
            this.btnArquivoAbrir.Size = new System.Drawing.Size(27, 25);
            this.btnArquivoAbrir.TabIndex = 182;
            this.ttpBase.SetToolTip(this.btnArquivoAbrir, "Abrir o anexo selecionado");
            this.btnArquivoAbrir.UseVisualStyleBackColor = false;
            this.btnArquivoAbrir.Click += new System.EventHandler(this.btnArquivoAbrir_Click);
            // 
            // btnArquivoRemover
            // 
            this.btnArquivoRemover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnArquivoRemover.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Remover;
            this.btnArquivoRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArquivoRemover.FlatAppearance.BorderSize = 0;
            this.btnArquivoRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArquivoRemover.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.btnArquivoRemover.ForeColor = System.Drawing.Color.White;
            this.btnArquivoRemover.Location = new System.Drawing.Point(537, 30);
            this.btnArquivoRemover.Name = "btnArquivoRemover";
            this.btnArquivoRemover.Size = new System.Drawing.Size(27, 25);
            this.btnArquivoRemover.TabIndex = 181;
            this.ttpBase.SetToolTip(this.btnArquivoRemover, "Remover o anexo selecionado");
            this.btnArquivoRemover.UseVisualStyleBackColor = false;
            this.btnArquivoRemover.Click += new System.EventHandler(this.btnArquivoRemover_Click);
            // 
            // btnArquivoAdicionar
            // 
            this.btnArquivoAdicionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnArquivoAdicionar.BackgroundImage = global::Briviza.Gestor.Desktop.Financeiro.Properties.Resources.Adicionar;
            this.btnArquivoAdicionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArquivoAdicionar.FlatAppearance.BorderSize = 0;
            this.btnArquivoAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnArquivoAdicionar.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.btnArquivoAdicionar.ForeColor = System.Drawing.Color.White;
            this.btnArquivoAdicionar.Location = new System.Drawing.Point(537, 3);
            this.btnArquivoAdicionar.Name = "btnArquivoAdicionar";
            this.btnArquivoAdicionar.Size = new System.Drawing.Size(27, 25);
            this.btnArquivoAdicionar.TabIndex = 180;
            this.ttpBase.SetToolTip(this.btnArquivoAdicionar, "Adicionar um anexo");
            this.btnArquivoAdicionar.UseVisualStyleBackColor = false;
            this.btnArquivoAdicionar.Click += new System.EventHandler(this.btnArquivoAdicionar_Click);
            // 
            // lstArquivo
            // 
            this.lstArquivo.BackColor = System.Drawing.Color.White;
            this.lstArquivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstArquivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstArquivo.ForeColor = System.Drawing.Color.Black;
            this.lstArquivo.FormattingEnabled = true;
            this.lstArquivo.ItemHeight = 17;
            this.lstArquivo.Location = new System.Drawing.Point(3, 3);
            this.lstArquivo.Name = "lstArquivo";
            this.lstArquivo.Size = new System.Drawing.Size(533, 79);
            this.lstArquivo.TabIndex = 1;
            // 
            // lnkContaBancariaIncluir
            // 
            this.lnkContaBancariaIncluir.AutoSize = true;
            this.lnkContaBancariaIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaBancariaIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaBancariaIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaBancariaIncluir.Location = new System.Drawing.Point(185, 169);
            this.lnkContaBancariaIncluir.Name = "lnkContaBancariaIncluir";
            this.lnkContaBancariaIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaBancariaIncluir.TabIndex = 173;
            this.lnkContaBancariaIncluir.TabStop = true;
            this.lnkContaBancariaIncluir.Text = "Incluir";
            this.lnkContaBancariaIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaBancariaIncluir_LinkClicked);
            // 
            // lnkContaFinanceiraIncluir
            // 
            this.lnkContaFinanceiraIncluir.AutoSize = true;
            this.lnkContaFinanceiraIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaFinanceiraIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaFinanceiraIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaFinanceiraIncluir.Location = new System.Drawing.Point(542, 119);
            this.lnkContaFinanceiraIncluir.Name = "lnkContaFinanceiraIncluir";
            this.lnkContaFinanceiraIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaFinanceiraIncluir.TabIndex = 172;
            this.lnkContaFinanceiraIncluir.TabStop = true;
            this.lnkContaFinanceiraIncluir.Text = "Incluir";
            this.lnkContaFinanceiraIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraIncluir_LinkClicked);
            // 
            // lnkCentroCustoIncluir
            // 
            this.lnkCentroCustoIncluir.AutoSize = true;
            this.lnkCentroCustoIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkCentroCustoIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkCentroCustoIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkCentroCustoIncluir.Location = new System.Drawing.Point(180, 219);
            this.lnkCentroCustoIncluir.Name = "lnkCentroCustoIncluir";
            this.lnkCentroCustoIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkCentroCustoIncluir.TabIndex = 169;
            this.lnkCentroCustoIncluir.TabStop = true;
            this.lnkCentroCustoIncluir.Text = "Incluir";
            this.lnkCentroCustoIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentroCustoIncluir_LinkClicked);
            // 
            // lnkFornecIncluir
            // 
            this.lnkFornecIncluir.AutoSize = true;
            this.lnkFornecIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkFornecIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkFornecIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkFornecIncluir.Location = new System.Drawing.Point(429, 69);
            this.lnkFornecIncluir.Name = "lnkFornecIncluir";
            this.lnkFornecIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkFornecIncluir.TabIndex = 168;
            this.lnkFornecIncluir.TabStop = true;
            this.lnkFornecIncluir.Text = "Incluir";
            this.lnkFornecIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFornecIncluir_LinkClicked);
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.AcceptAllText = false;
            this.cmbSituacao.BackColor = System.Drawing.Color.White;
            this.cmbSituacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSituacao.ForeColor = System.Drawing.Color.Black;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "AB - ABERTA",
            "AG - AGENDADA",
            "BX - BAIXADA",
            "EX - EXCLUÍDA"});
            this.cmbSituacao.Location = new System.Drawing.Point(343, 41);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(128, 25);
            this.cmbSituacao.TabIndex = 154;
            this.ttpBase.SetToolTip(this.cmbSituacao, "Situação da Conta a Pagar");
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(339, 19);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(70, 19);
            this.labelCmp17.TabIndex = 155;
            this.labelCmp17.Text = "Situação *";
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(6, 269);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(78, 19);
            this.labelCmp16.TabIndex = 153;
            this.labelCmp16.Text = "Operador *";
            // 
            // txtOperador
            // 
            this.txtOperador.AutoSizeFont = false;
            this.txtOperador.BackColor = System.Drawing.Color.White;
            this.txtOperador.BoundText = "";
            this.txtOperador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtOperador.ForeColor = System.Drawing.Color.Black;
            this.txtOperador.IsEnterIgnoreTab = false;
            this.txtOperador.Location = new System.Drawing.Point(10, 291);
            this.txtOperador.Name = "txtOperador";
            this.txtOperador.ReadOnly = true;
            this.txtOperador.Size = new System.Drawing.Size(167, 25);
            this.txtOperador.TabIndex = 152;
            this.txtOperador.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtOperador.TextFormat = null;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(10, 90);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(216, 25);
            this.cmbEmpresa.TabIndex = 150;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade do Pagamento");
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(6, 68);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(70, 19);
            this.labelCmp15.TabIndex = 151;
            this.labelCmp15.Text = "Unidade *";
            // 
            // lblDica
            // 
            this.lblDica.BackColor = System.Drawing.Color.Transparent;
            this.lblDica.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblDica.ForeColor = System.Drawing.Color.Black;
            this.lblDica.Location = new System.Drawing.Point(601, 185);
            this.lblDica.Name = "lblDica";
            this.lblDica.Size = new System.Drawing.Size(122, 257);
            this.lblDica.TabIndex = 149;
            this.lblDica.Text = resources.GetString("lblDica.Text");
            // 
            // rbtDividir
            // 
            this.rbtDividir.AutoSize = true;
            this.rbtDividir.BackColor = System.Drawing.Color.Transparent;
            this.rbtDividir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtDividir.ForeColor = System.Drawing.Color.Black;
            this.rbtDividir.Location = new System.Drawing.Point(601, 51);
            this.rbtDividir.Name = "rbtDividir";
            this.rbtDividir.Size = new System.Drawing.Size(66, 23);
            this.rbtDividir.TabIndex = 145;
            this.rbtDividir.TabStop = true;
            this.rbtDividir.Text = "Dividir";
            this.ttpBase.SetToolTip(this.rbtDividir, "Parcelar o lançamento e DIVIDIR o valor");
            this.rbtDividir.UseVisualStyleBackColor = false;
            // 
            // rbtRepetir
            // 
            this.rbtRepetir.AutoSize = true;
            this.rbtRepetir.BackColor = System.Drawing.Color.Transparent;
            this.rbtRepetir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRepetir.ForeColor = System.Drawing.Color.Black;
            this.rbtRepetir.Location = new System.Drawing.Point(601, 31);
            this.rbtRepetir.Name = "rbtRepetir";
            this.rbtRepetir.Size = new System.Drawing.Size(70, 23);
            this.rbtRepetir.TabIndex = 144;
            this.rbtRepetir.TabStop = true;
            this.rbtRepetir.Text = "Repetir";
            this.ttpBase.SetToolTip(this.rbtRepetir, "Parcelar o lançamento e REPETIR o valor");
            this.rbtRepetir.UseVisualStyleBackColor = false;
            // 
            // groupBoxCustomCmp2
            // 
            this.groupBoxCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.groupBoxCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp2.Location = new System.Drawing.Point(593, 14);
            this.groupBoxCustomCmp2.Name = "groupBoxCustomCmp2";
            this.groupBoxCustomCmp2.Size = new System.Drawing.Size(2, 422);
            this.groupBoxCustomCmp2.TabIndex = 143;
            this.groupBoxCustomCmp2.TabStop = false;
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(229, 169);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(81, 19);
            this.labelCmp13.TabIndex = 142;
            this.labelCmp13.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(232, 191);
            this.txtObservacao.MaxLength = 2048;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(353, 75);
            this.txtObservacao.TabIndex = 141;
            this.txtObservacao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtObservacao.TextFormat = null;
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(10, 191);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(216, 25);
            this.cmbContaBancaria.TabIndex = 139;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta Bancária utilizada no Pagamento");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 169);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(111, 19);
            this.labelCmp12.TabIndex = 140;
            this.labelCmp12.Text = "Conta Bancária *";
            // 
            // txtParcelas
            // 
            this.txtParcelas.AutoSizeFont = false;
            this.txtParcelas.BackColor = System.Drawing.Color.White;
            this.txtParcelas.BoundText = "";
            this.txtParcelas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtParcelas.ForeColor = System.Drawing.Color.Black;
            this.txtParcelas.IsEnterIgnoreTab = false;
            this.txtParcelas.Location = new System.Drawing.Point(549, 91);
            this.txtParcelas.MaxLength = 3;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(36, 25);
            this.txtParcelas.TabIndex = 123;
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelas.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ByteInteiro;
            this.txtParcelas.TextFormat = null;
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(520, 93);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(24, 19);
            this.labelCmp11.TabIndex = 122;
            this.labelCmp11.Text = "de";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(476, 69);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(102, 19);
            this.labelCmp10.TabIndex = 121;
            this.labelCmp10.Text = "Parcelamento *";
            // 
            // txtParcela
            // 
            this.txtParcela.AutoSizeFont = false;
            this.txtParcela.BackColor = System.Drawing.Color.White;
            this.txtParcela.BoundText = "";
            this.txtParcela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtParcela.ForeColor = System.Drawing.Color.Black;
            this.txtParcela.IsEnterIgnoreTab = false;
            this.txtParcela.Location = new System.Drawing.Point(480, 91);
            this.txtParcela.MaxLength = 3;
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(36, 25);
            this.txtParcela.TabIndex = 120;
            this.txtParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcela.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.ByteInteiro;
            this.txtParcela.TextFormat = null;
            // 
            // cmbCentro
            // 
            this.cmbCentro.AcceptAllText = false;
            this.cmbCentro.BackColor = System.Drawing.Color.White;
            this.cmbCentro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCentro.ForeColor = System.Drawing.Color.Black;
            this.cmbCentro.FormattingEnabled = true;
            this.cmbCentro.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbCentro.Location = new System.Drawing.Point(10, 241);
            this.cmbCentro.Name = "cmbCentro";
            this.cmbCentro.Size = new System.Drawing.Size(216, 25);
            this.cmbCentro.TabIndex = 119;
            this.ttpBase.SetToolTip(this.cmbCentro, "Centro de Custo do Pagamento");
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 219);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(110, 19);
            this.labelCmp9.TabIndex = 118;
            this.labelCmp9.Text = "Centro de Custo";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(476, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(50, 19);
            this.labelCmp2.TabIndex = 117;
            this.labelCmp2.Text = "Valor *";
            // 
            // txtValor
            // 
            this.txtValor.AutoSizeFont = false;
            this.txtValor.BackColor = System.Drawing.Color.White;
            this.txtValor.BoundText = "";
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.IsEnterIgnoreTab = false;
            this.txtValor.Location = new System.Drawing.Point(480, 41);
            this.txtValor.MaxLength = 25;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(105, 25);
            this.txtValor.TabIndex = 116;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.DecimalPositivo;
            this.txtValor.TextFormat = null;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(228, 119);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(121, 19);
            this.labelCmp8.TabIndex = 115;
            this.labelCmp8.Text = "Conta Financeira *";
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(232, 141);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(353, 25);
            this.cmbContaFinanceira.TabIndex = 114;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(10, 141);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(216, 25);
            this.cmbTipo.TabIndex = 112;
            this.ttpBase.SetToolTip(this.cmbTipo, "Tipo do Pagamento");
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 119);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(140, 19);
            this.labelCmp7.TabIndex = 113;
            this.labelCmp7.Text = "Tipo de Documento *";
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(228, 19);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(73, 19);
            this.labelCmp6.TabIndex = 111;
            this.labelCmp6.Text = "Data Baixa";
            // 
            // dtpBaixa
            // 
            this.dtpBaixa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpBaixa.CustomFormat = "dd/MM/yyyy";
            this.dtpBaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBaixa.ForeColor = System.Drawing.Color.Black;
            this.dtpBaixa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaixa.IsNullValue = true;
            this.dtpBaixa.Location = new System.Drawing.Point(232, 41);
            this.dtpBaixa.MaxDate = new System.DateTime(((long)(0)));
            this.dtpBaixa.MinDate = new System.DateTime(((long)(0)));
            this.dtpBaixa.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpBaixa.Name = "dtpBaixa";
            this.dtpBaixa.Size = new System.Drawing.Size(105, 25);
            this.dtpBaixa.TabIndex = 110;
            this.dtpBaixa.UseLimitValidation = false;
            this.dtpBaixa.Value = new System.DateTime(((long)(0)));
            this.dtpBaixa.Leave += new System.EventHandler(this.dtpBaixa_Leave);
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(117, 19);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(94, 19);
            this.labelCmp5.TabIndex = 109;
            this.labelCmp5.Text = "Data Vencto *";
            // 
            // dtpVencto
            // 
            this.dtpVencto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVencto.CustomFormat = "dd/MM/yyyy";
            this.dtpVencto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVencto.ForeColor = System.Drawing.Color.Black;
            this.dtpVencto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVencto.IsNullValue = true;
            this.dtpVencto.Location = new System.Drawing.Point(121, 41);
            this.dtpVencto.MaxDate = new System.DateTime(((long)(0)));
            this.dtpVencto.MinDate = new System.DateTime(((long)(0)));
            this.dtpVencto.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVencto.Name = "dtpVencto";
            this.dtpVencto.Size = new System.Drawing.Size(105, 25);
            this.dtpVencto.TabIndex = 108;
            this.dtpVencto.UseLimitValidation = false;
            this.dtpVencto.Value = new System.DateTime(((long)(0)));
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 19);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(101, 19);
            this.labelCmp4.TabIndex = 107;
            this.labelCmp4.Text = "Data Emissão *";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissao.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissao.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissao.IsNullValue = true;
            this.dtpEmissao.Location = new System.Drawing.Point(10, 41);
            this.dtpEmissao.MaxDate = new System.DateTime(((long)(0)));
            this.dtpEmissao.MinDate = new System.DateTime(((long)(0)));
            this.dtpEmissao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(105, 25);
            this.dtpEmissao.TabIndex = 106;
            this.dtpEmissao.UseLimitValidation = false;
            this.dtpEmissao.Value = new System.DateTime(((long)(0)));
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(180, 269);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(63, 19);
            this.labelCmp3.TabIndex = 105;
            this.labelCmp3.Text = "Código *";
            // 
            // txtCodigoExterno
            // 
            this.txtCodigoExterno.AutoSizeFont = false;
            this.txtCodigoExterno.BackColor = System.Drawing.Color.White;
            this.txtCodigoExterno.BoundText = "";
            this.txtCodigoExterno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigoExterno.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoExterno.IsEnterIgnoreTab = false;
            this.txtCodigoExterno.Location = new System.Drawing.Point(184, 291);
            this.txtCodigoExterno.MaxLength = 25;
            this.txtCodigoExterno.Name = "txtCodigoExterno";
            this.txtCodigoExterno.ReadOnly = true;
            this.txtCodigoExterno.Size = new System.Drawing.Size(98, 25);
            this.txtCodigoExterno.TabIndex = 104;
            this.txtCodigoExterno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigoExterno.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtCodigoExterno.TextFormat = null;
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.AcceptAllText = false;
            this.cmbFornecedor.BackColor = System.Drawing.Color.White;
            this.cmbFornecedor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.cmbFornecedor.FormattingEnabled = true;
            this.cmbFornecedor.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbFornecedor.Location = new System.Drawing.Point(232, 91);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.Size = new System.Drawing.Size(239, 25);
            this.cmbFornecedor.TabIndex = 101;
            this.ttpBase.SetToolTip(this.cmbFornecedor, "Fornecedor do Pagamento");
            this.cmbFornecedor.SelectedIndexChanged += new System.EventHandler(this.cmbFornecedor_SelectedIndexChanged);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(228, 69);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(78, 19);
            this.labelCmp1.TabIndex = 100;
            this.labelCmp1.Text = "Fornecedor";
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(477, 38);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(111, 31);
            this.panelCustomCmp1.TabIndex = 138;
            // 
            // panelCustomCmp2
            // 
            this.panelCustomCmp2.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp2.Location = new System.Drawing.Point(340, 38);
            this.panelCustomCmp2.Name = "panelCustomCmp2";
            this.panelCustomCmp2.Size = new System.Drawing.Size(134, 31);
            this.panelCustomCmp2.TabIndex = 156;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Tomato;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp2.Location = new System.Drawing.Point(603, 3);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(136, 22);
            this.labelCustomCmp2.TabIndex = 11;
            this.labelCustomCmp2.Text = "PAGAMENTO";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbExtrato
            // 
            this.cmbExtrato.AcceptAllText = false;
            this.cmbExtrato.BackColor = System.Drawing.Color.White;
            this.cmbExtrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbExtrato.ForeColor = System.Drawing.Color.Black;
            this.cmbExtrato.FormattingEnabled = true;
            this.cmbExtrato.Items.AddRange(new object[] {
            "Selecionar"});
            this.cmbExtrato.Location = new System.Drawing.Point(288, 291);
            this.cmbExtrato.Name = "cmbExtrato";
            this.cmbExtrato.Size = new System.Drawing.Size(297, 25);
            this.cmbExtrato.TabIndex = 183;
            // 
            // lnkExtratoVincular
            // 
            this.lnkExtratoVincular.AutoSize = true;
            this.lnkExtratoVincular.BackColor = System.Drawing.Color.Transparent;
            this.lnkExtratoVincular.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkExtratoVincular.ForeColor = System.Drawing.Color.Black;
            this.lnkExtratoVincular.Location = new System.Drawing.Point(531, 269);
            this.lnkExtratoVincular.Name = "lnkExtratoVincular";
            this.lnkExtratoVincular.Size = new System.Drawing.Size(58, 19);
            this.lnkExtratoVincular.TabIndex = 182;
            this.lnkExtratoVincular.TabStop = true;
            this.lnkExtratoVincular.Text = "Vincular";
            this.lnkExtratoVincular.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExtratoVincular_LinkClicked);
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(284, 269);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(150, 19);
            this.labelCmp18.TabIndex = 181;
            this.labelCmp18.Text = "Lançamento de Extrato";
            // 
            // PagamentoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 540);
            this.MaximumSize = new System.Drawing.Size(749, 540);
            this.MinimumSize = new System.Drawing.Size(749, 540);
            this.Name = "PagamentoEditorFrm";
            this.Text = "Contas a Pagar - Cadastro";
            this.Title = "Contas a Pagar - Cadastro";
            this.UseLimpar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.tbpPagamento.ResumeLayout(false);
            this.tbpInformacoes.ResumeLayout(false);
            this.tbpInformacoes.PerformLayout();
            this.tbpAnexos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.ComboBoxCmp cmbFornecedor;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtCodigoExterno;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpVencto;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpEmissao;
        private Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpBaixa;
        private Library.Components.Windows.Common.ComboBoxCmp cmbTipo;
        private Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Library.Components.Windows.Common.ComboBoxCmp cmbCentro;
        private Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtValor;
        private Library.Components.Windows.Common.TextBoxCmp txtParcelas;
        private Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Library.Components.Windows.Common.TextBoxCmp txtParcela;
        private Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp1;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Library.Components.Windows.Common.TextBoxCmp txtObservacao;
        private Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp2;
        private Library.Components.Windows.Common.RadioButtonCmp rbtDividir;
        private Library.Components.Windows.Common.RadioButtonCmp rbtRepetir;
        private Library.Components.Windows.Common.TextBoxCmp txtInformacao;
        private Library.Components.Windows.Common.LabelCustomCmp lblDica;
        private Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Library.Components.Windows.Common.LabelCmp labelCmp15;
        private Library.Components.Windows.Common.LabelCmp labelCmp16;
        private Library.Components.Windows.Common.TextBoxCmp txtOperador;
        private Library.Components.Windows.Common.ComboBoxCmp cmbSituacao;
        private Library.Components.Windows.Common.LabelCmp labelCmp17;
        private Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp2;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Library.Components.Windows.Common.LinkLabelCmp lnkFornecIncluir;
        private Library.Components.Windows.Common.LinkLabelCmp lnkCentroCustoIncluir;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaBancariaIncluir;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaFinanceiraIncluir;
        private Library.Components.Windows.Containers.TabControlCmp tbpPagamento;
        private System.Windows.Forms.TabPage tbpInformacoes;
        private System.Windows.Forms.TabPage tbpAnexos;
        private Library.Components.Windows.Common.ButtonCustomCmp btnArquivoAbrir;
        private Library.Components.Windows.Common.ButtonCustomCmp btnArquivoRemover;
        private Library.Components.Windows.Common.ButtonCustomCmp btnArquivoAdicionar;
        private Library.Components.Windows.Common.ListBoxCmp lstArquivo;
        private Library.Components.Windows.Common.CheckBoxCmp chkManter;
        private Library.Components.Windows.Common.ComboBoxCmp cmbExtrato;
        private Library.Components.Windows.Common.LinkLabelCmp lnkExtratoVincular;
        private Library.Components.Windows.Common.LabelCmp labelCmp18;
    }
}
