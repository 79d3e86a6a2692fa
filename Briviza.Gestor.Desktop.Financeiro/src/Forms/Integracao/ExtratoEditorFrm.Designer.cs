namespace Briviza.Gestor.Desktop.Financeiro.Forms.Integracao
{
    partial class ExtratoEditorFrm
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
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkContaBancariaIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkContaFinanceiraIncluir = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkContaFinanceiraFiltrar = new Library.Components.Windows.Common.LinkLabelCmp();
            this.txtObservacao = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Library.Components.Windows.Common.LabelCmp();
            this.txtCodigoExterno = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp8 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp7 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbTipoDocumento = new Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbFornecedor = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp6 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbEmpresa = new Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbContaFinanceira = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp5 = new Library.Components.Windows.Common.LabelCmp();
            this.lblContaBancaria = new Library.Components.Windows.Common.LabelCmp();
            this.cmbContaBancaria = new Library.Components.Windows.Common.ComboBoxCmp();
            this.lblValor = new Library.Components.Windows.Common.LabelCmp();
            this.txtValor = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblDescricao = new Library.Components.Windows.Common.LabelCmp();
            this.txtDescricao = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblLancamento = new Library.Components.Windows.Common.LabelCmp();
            this.dtpLancamento = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCustomCmp1 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp2 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDocumento = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblDocumento = new Library.Components.Windows.Common.LabelCmp();
            this.grpSeparador = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpComplemento = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkContaFinanceiraIncluirComp = new Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkContaFinanceiraFiltrarComp = new Library.Components.Windows.Common.LinkLabelCmp();
            this.txtObservacaoComp = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp4 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbTipoDocumentoComp = new Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbFornecedorComp = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp11 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbEmpresaComp = new Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbContaFinanceiraComp = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp2 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp3 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.grpComplemento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(500, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 357);
            this.pnlBottom.Size = new System.Drawing.Size(500, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(500, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpComplemento);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(502, 389);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpComplemento, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(131, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Extrato - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lnkContaBancariaIncluir);
            this.grpCadastro.Controls.Add(this.lnkContaFinanceiraIncluir);
            this.grpCadastro.Controls.Add(this.lnkContaFinanceiraFiltrar);
            this.grpCadastro.Controls.Add(this.txtObservacao);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.txtCodigoExterno);
            this.grpCadastro.Controls.Add(this.labelCmp9);
            this.grpCadastro.Controls.Add(this.labelCmp8);
            this.grpCadastro.Controls.Add(this.labelCmp7);
            this.grpCadastro.Controls.Add(this.cmbTipoDocumento);
            this.grpCadastro.Controls.Add(this.cmbFornecedor);
            this.grpCadastro.Controls.Add(this.labelCmp6);
            this.grpCadastro.Controls.Add(this.cmbEmpresa);
            this.grpCadastro.Controls.Add(this.cmbContaFinanceira);
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.lblContaBancaria);
            this.grpCadastro.Controls.Add(this.cmbContaBancaria);
            this.grpCadastro.Controls.Add(this.lblValor);
            this.grpCadastro.Controls.Add(this.txtValor);
            this.grpCadastro.Controls.Add(this.lblDescricao);
            this.grpCadastro.Controls.Add(this.txtDescricao);
            this.grpCadastro.Controls.Add(this.lblLancamento);
            this.grpCadastro.Controls.Add(this.dtpLancamento);
            this.grpCadastro.Controls.Add(this.labelCustomCmp1);
            this.grpCadastro.Controls.Add(this.groupBoxCmp2);
            this.grpCadastro.Controls.Add(this.txtDocumento);
            this.grpCadastro.Controls.Add(this.lblDocumento);
            this.grpCadastro.Controls.Add(this.grpSeparador);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(486, 300);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // lnkContaBancariaIncluir
            // 
            this.lnkContaBancariaIncluir.AutoSize = true;
            this.lnkContaBancariaIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaBancariaIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaBancariaIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaBancariaIncluir.Location = new System.Drawing.Point(193, 130);
            this.lnkContaBancariaIncluir.Name = "lnkContaBancariaIncluir";
            this.lnkContaBancariaIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaBancariaIncluir.TabIndex = 242;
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
            this.lnkContaFinanceiraIncluir.Location = new System.Drawing.Point(434, 130);
            this.lnkContaFinanceiraIncluir.Name = "lnkContaFinanceiraIncluir";
            this.lnkContaFinanceiraIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaFinanceiraIncluir.TabIndex = 241;
            this.lnkContaFinanceiraIncluir.TabStop = true;
            this.lnkContaFinanceiraIncluir.Text = "Incluir";
            this.lnkContaFinanceiraIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraIncluir_LinkClicked);
            // 
            // lnkContaFinanceiraFiltrar
            // 
            this.lnkContaFinanceiraFiltrar.AutoSize = true;
            this.lnkContaFinanceiraFiltrar.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaFinanceiraFiltrar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaFinanceiraFiltrar.ForeColor = System.Drawing.Color.Black;
            this.lnkContaFinanceiraFiltrar.LinkColor = System.Drawing.Color.Blue;
            this.lnkContaFinanceiraFiltrar.Location = new System.Drawing.Point(393, 130);
            this.lnkContaFinanceiraFiltrar.Name = "lnkContaFinanceiraFiltrar";
            this.lnkContaFinanceiraFiltrar.Size = new System.Drawing.Size(44, 19);
            this.lnkContaFinanceiraFiltrar.TabIndex = 240;
            this.lnkContaFinanceiraFiltrar.TabStop = true;
            this.lnkContaFinanceiraFiltrar.Text = "Filtrar";
            this.lnkContaFinanceiraFiltrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraFiltrar_LinkClicked);
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(10, 213);
            this.txtObservacao.MaxLength = 255;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(224, 75);
            this.txtObservacao.TabIndex = 239;
            this.txtObservacao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.LETTER_NUMBER;
            this.txtObservacao.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 191);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(81, 19);
            this.labelCmp3.TabIndex = 238;
            this.labelCmp3.Text = "Observação";
            // 
            // txtCodigoExterno
            // 
            this.txtCodigoExterno.AutoSizeFont = false;
            this.txtCodigoExterno.BackColor = System.Drawing.Color.White;
            this.txtCodigoExterno.BoundText = "";
            this.txtCodigoExterno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigoExterno.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoExterno.IsEnterIgnoreTab = false;
            this.txtCodigoExterno.Location = new System.Drawing.Point(10, 102);
            this.txtCodigoExterno.MaxLength = 255;
            this.txtCodigoExterno.Name = "txtCodigoExterno";
            this.txtCodigoExterno.ReadOnly = true;
            this.txtCodigoExterno.Size = new System.Drawing.Size(106, 25);
            this.txtCodigoExterno.TabIndex = 237;
            this.txtCodigoExterno.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.LETTER_NUMBER;
            this.txtCodigoExterno.TextFormat = null;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(7, 81);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(53, 19);
            this.labelCmp9.TabIndex = 236;
            this.labelCmp9.Text = "Código";
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(236, 241);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(144, 19);
            this.labelCmp8.TabIndex = 235;
            this.labelCmp8.Text = "Cliente ou Fornecedor";
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(236, 191);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(140, 19);
            this.labelCmp7.TabIndex = 234;
            this.labelCmp7.Text = "Tipo de Documento *";
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.AcceptAllText = false;
            this.cmbTipoDocumento.BackColor = System.Drawing.Color.White;
            this.cmbTipoDocumento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoDocumento.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.Location = new System.Drawing.Point(240, 213);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.Size = new System.Drawing.Size(236, 25);
            this.cmbTipoDocumento.TabIndex = 233;
            this.ttpBase.SetToolTip(this.cmbTipoDocumento, "Tipo de documento");
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.AcceptAllText = false;
            this.cmbFornecedor.BackColor = System.Drawing.Color.White;
            this.cmbFornecedor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.cmbFornecedor.FormattingEnabled = true;
            this.cmbFornecedor.Location = new System.Drawing.Point(240, 263);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.Size = new System.Drawing.Size(236, 25);
            this.cmbFornecedor.TabIndex = 232;
            this.ttpBase.SetToolTip(this.cmbFornecedor, "Fornecedor");
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(236, 81);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(70, 19);
            this.labelCmp6.TabIndex = 231;
            this.labelCmp6.Text = "Unidade *";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(240, 102);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(236, 25);
            this.cmbEmpresa.TabIndex = 230;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade do Recebimento");
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(240, 152);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(236, 25);
            this.cmbContaFinanceira.TabIndex = 225;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(236, 130);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(121, 19);
            this.labelCmp5.TabIndex = 223;
            this.labelCmp5.Text = "Conta Financeira *";
            // 
            // lblContaBancaria
            // 
            this.lblContaBancaria.AutoSize = true;
            this.lblContaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.lblContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.lblContaBancaria.Location = new System.Drawing.Point(7, 130);
            this.lblContaBancaria.Name = "lblContaBancaria";
            this.lblContaBancaria.Size = new System.Drawing.Size(111, 19);
            this.lblContaBancaria.TabIndex = 222;
            this.lblContaBancaria.Text = "Conta Bancária *";
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(11, 152);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(223, 25);
            this.cmbContaBancaria.TabIndex = 221;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta bancária utilizada no Pagamento");
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblValor.ForeColor = System.Drawing.Color.Black;
            this.lblValor.Location = new System.Drawing.Point(369, 21);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(50, 19);
            this.lblValor.TabIndex = 186;
            this.lblValor.Text = "Valor *";
            // 
            // txtValor
            // 
            this.txtValor.AutoSizeFont = false;
            this.txtValor.BackColor = System.Drawing.Color.White;
            this.txtValor.BoundText = "";
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.IsEnterIgnoreTab = false;
            this.txtValor.Location = new System.Drawing.Point(373, 41);
            this.txtValor.MaxLength = 25;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(103, 25);
            this.txtValor.TabIndex = 185;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.DECIMAL;
            this.txtValor.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtValor, "Valor do extrato");
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDescricao.ForeColor = System.Drawing.Color.Black;
            this.lblDescricao.Location = new System.Drawing.Point(118, 21);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(77, 19);
            this.lblDescricao.TabIndex = 184;
            this.lblDescricao.Text = "Descrição *";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(122, 41);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(245, 25);
            this.txtDescricao.TabIndex = 183;
            this.txtDescricao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.LETTER_NUMBER;
            this.txtDescricao.TextFormat = null;
            // 
            // lblLancamento
            // 
            this.lblLancamento.AutoSize = true;
            this.lblLancamento.BackColor = System.Drawing.Color.Transparent;
            this.lblLancamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblLancamento.ForeColor = System.Drawing.Color.Black;
            this.lblLancamento.Location = new System.Drawing.Point(7, 21);
            this.lblLancamento.Name = "lblLancamento";
            this.lblLancamento.Size = new System.Drawing.Size(112, 19);
            this.lblLancamento.TabIndex = 182;
            this.lblLancamento.Text = "Data de Lancto *";
            // 
            // dtpLancamento
            // 
            this.dtpLancamento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpLancamento.CustomFormat = "dd/MM/yyyy";
            this.dtpLancamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpLancamento.ForeColor = System.Drawing.Color.Black;
            this.dtpLancamento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLancamento.IsNullValue = false;
            this.dtpLancamento.Location = new System.Drawing.Point(11, 41);
            this.dtpLancamento.MaxDate = new System.DateTime(0L);
            this.dtpLancamento.MinDate = new System.DateTime(0L);
            this.dtpLancamento.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpLancamento.Name = "dtpLancamento";
            this.dtpLancamento.Size = new System.Drawing.Size(105, 25);
            this.dtpLancamento.TabIndex = 181;
            this.dtpLancamento.UseLimitValidation = false;
            this.dtpLancamento.Value = new System.DateTime(2021, 9, 23, 0, 0, 0, 0);
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.White;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(291, 357);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(3, 23);
            this.labelCustomCmp1.TabIndex = 176;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(10, 178);
            this.groupBoxCmp2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp2.Size = new System.Drawing.Size(466, 12);
            this.groupBoxCmp2.TabIndex = 137;
            this.groupBoxCmp2.TabStop = false;
            // 
            // txtDocumento
            // 
            this.txtDocumento.AutoSizeFont = false;
            this.txtDocumento.BackColor = System.Drawing.Color.White;
            this.txtDocumento.BoundText = "";
            this.txtDocumento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDocumento.ForeColor = System.Drawing.Color.Black;
            this.txtDocumento.IsEnterIgnoreTab = false;
            this.txtDocumento.Location = new System.Drawing.Point(122, 102);
            this.txtDocumento.MaxLength = 255;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(112, 25);
            this.txtDocumento.TabIndex = 121;
            this.txtDocumento.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.LETTER_NUMBER;
            this.txtDocumento.TextFormat = null;
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDocumento.ForeColor = System.Drawing.Color.Black;
            this.lblDocumento.Location = new System.Drawing.Point(118, 81);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(81, 19);
            this.lblDocumento.TabIndex = 120;
            this.lblDocumento.Text = "Documento";
            // 
            // grpSeparador
            // 
            this.grpSeparador.BackColor = System.Drawing.Color.Transparent;
            this.grpSeparador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSeparador.ForeColor = System.Drawing.Color.Black;
            this.grpSeparador.Location = new System.Drawing.Point(10, 65);
            this.grpSeparador.Margin = new System.Windows.Forms.Padding(4);
            this.grpSeparador.Name = "grpSeparador";
            this.grpSeparador.Padding = new System.Windows.Forms.Padding(4);
            this.grpSeparador.Size = new System.Drawing.Size(466, 12);
            this.grpSeparador.TabIndex = 132;
            this.grpSeparador.TabStop = false;
            // 
            // grpComplemento
            // 
            this.grpComplemento.BackColor = System.Drawing.Color.Transparent;
            this.grpComplemento.Controls.Add(this.lnkContaFinanceiraIncluirComp);
            this.grpComplemento.Controls.Add(this.lnkContaFinanceiraFiltrarComp);
            this.grpComplemento.Controls.Add(this.txtObservacaoComp);
            this.grpComplemento.Controls.Add(this.labelCmp1);
            this.grpComplemento.Controls.Add(this.labelCmp4);
            this.grpComplemento.Controls.Add(this.labelCmp10);
            this.grpComplemento.Controls.Add(this.cmbTipoDocumentoComp);
            this.grpComplemento.Controls.Add(this.cmbFornecedorComp);
            this.grpComplemento.Controls.Add(this.labelCmp11);
            this.grpComplemento.Controls.Add(this.cmbEmpresaComp);
            this.grpComplemento.Controls.Add(this.cmbContaFinanceiraComp);
            this.grpComplemento.Controls.Add(this.labelCmp12);
            this.grpComplemento.Controls.Add(this.labelCustomCmp2);
            this.grpComplemento.Controls.Add(this.groupBoxCmp3);
            this.grpComplemento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpComplemento.ForeColor = System.Drawing.Color.Black;
            this.grpComplemento.Location = new System.Drawing.Point(499, 54);
            this.grpComplemento.Name = "grpComplemento";
            this.grpComplemento.Size = new System.Drawing.Size(486, 187);
            this.grpComplemento.TabIndex = 30;
            this.grpComplemento.TabStop = false;
            this.grpComplemento.Text = "Cadastro";
            // 
            // lnkContaFinanceiraIncluirComp
            // 
            this.lnkContaFinanceiraIncluirComp.AutoSize = true;
            this.lnkContaFinanceiraIncluirComp.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaFinanceiraIncluirComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaFinanceiraIncluirComp.ForeColor = System.Drawing.Color.Black;
            this.lnkContaFinanceiraIncluirComp.Location = new System.Drawing.Point(435, 19);
            this.lnkContaFinanceiraIncluirComp.Name = "lnkContaFinanceiraIncluirComp";
            this.lnkContaFinanceiraIncluirComp.Size = new System.Drawing.Size(46, 19);
            this.lnkContaFinanceiraIncluirComp.TabIndex = 241;
            this.lnkContaFinanceiraIncluirComp.TabStop = true;
            this.lnkContaFinanceiraIncluirComp.Text = "Incluir";
            this.lnkContaFinanceiraIncluirComp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraIncluir_LinkClicked);
            // 
            // lnkContaFinanceiraFiltrarComp
            // 
            this.lnkContaFinanceiraFiltrarComp.AutoSize = true;
            this.lnkContaFinanceiraFiltrarComp.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaFinanceiraFiltrarComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaFinanceiraFiltrarComp.ForeColor = System.Drawing.Color.Black;
            this.lnkContaFinanceiraFiltrarComp.LinkColor = System.Drawing.Color.Blue;
            this.lnkContaFinanceiraFiltrarComp.Location = new System.Drawing.Point(394, 19);
            this.lnkContaFinanceiraFiltrarComp.Name = "lnkContaFinanceiraFiltrarComp";
            this.lnkContaFinanceiraFiltrarComp.Size = new System.Drawing.Size(44, 19);
            this.lnkContaFinanceiraFiltrarComp.TabIndex = 240;
            this.lnkContaFinanceiraFiltrarComp.TabStop = true;
            this.lnkContaFinanceiraFiltrarComp.Text = "Filtrar";
            this.lnkContaFinanceiraFiltrarComp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraFiltrar_LinkClicked);
            // 
            // txtObservacaoComp
            // 
            this.txtObservacaoComp.AutoSizeFont = false;
            this.txtObservacaoComp.BackColor = System.Drawing.Color.White;
            this.txtObservacaoComp.BoundText = "";
            this.txtObservacaoComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacaoComp.ForeColor = System.Drawing.Color.Black;
            this.txtObservacaoComp.IsEnterIgnoreTab = false;
            this.txtObservacaoComp.Location = new System.Drawing.Point(10, 100);
            this.txtObservacaoComp.MaxLength = 255;
            this.txtObservacaoComp.Multiline = true;
            this.txtObservacaoComp.Name = "txtObservacaoComp";
            this.txtObservacaoComp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacaoComp.Size = new System.Drawing.Size(224, 75);
            this.txtObservacaoComp.TabIndex = 239;
            this.txtObservacaoComp.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.LETTER_NUMBER;
            this.txtObservacaoComp.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 78);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(81, 19);
            this.labelCmp1.TabIndex = 238;
            this.labelCmp1.Text = "Observação";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(236, 128);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(144, 19);
            this.labelCmp4.TabIndex = 235;
            this.labelCmp4.Text = "Cliente ou Fornecedor";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(236, 78);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(140, 19);
            this.labelCmp10.TabIndex = 234;
            this.labelCmp10.Text = "Tipo de Documento *";
            // 
            // cmbTipoDocumentoComp
            // 
            this.cmbTipoDocumentoComp.AcceptAllText = false;
            this.cmbTipoDocumentoComp.BackColor = System.Drawing.Color.White;
            this.cmbTipoDocumentoComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoDocumentoComp.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoDocumentoComp.FormattingEnabled = true;
            this.cmbTipoDocumentoComp.Location = new System.Drawing.Point(240, 100);
            this.cmbTipoDocumentoComp.Name = "cmbTipoDocumentoComp";
            this.cmbTipoDocumentoComp.Size = new System.Drawing.Size(236, 25);
            this.cmbTipoDocumentoComp.TabIndex = 233;
            this.ttpBase.SetToolTip(this.cmbTipoDocumentoComp, "Tipo de documento");
            // 
            // cmbFornecedorComp
            // 
            this.cmbFornecedorComp.AcceptAllText = false;
            this.cmbFornecedorComp.BackColor = System.Drawing.Color.White;
            this.cmbFornecedorComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFornecedorComp.ForeColor = System.Drawing.Color.Black;
            this.cmbFornecedorComp.FormattingEnabled = true;
            this.cmbFornecedorComp.Location = new System.Drawing.Point(240, 150);
            this.cmbFornecedorComp.Name = "cmbFornecedorComp";
            this.cmbFornecedorComp.Size = new System.Drawing.Size(236, 25);
            this.cmbFornecedorComp.TabIndex = 232;
            this.ttpBase.SetToolTip(this.cmbFornecedorComp, "Fornecedor");
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(6, 20);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(70, 19);
            this.labelCmp11.TabIndex = 231;
            this.labelCmp11.Text = "Unidade *";
            // 
            // cmbEmpresaComp
            // 
            this.cmbEmpresaComp.AcceptAllText = false;
            this.cmbEmpresaComp.BackColor = System.Drawing.Color.White;
            this.cmbEmpresaComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresaComp.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresaComp.FormattingEnabled = true;
            this.cmbEmpresaComp.Location = new System.Drawing.Point(10, 41);
            this.cmbEmpresaComp.Name = "cmbEmpresaComp";
            this.cmbEmpresaComp.Size = new System.Drawing.Size(224, 25);
            this.cmbEmpresaComp.TabIndex = 230;
            this.ttpBase.SetToolTip(this.cmbEmpresaComp, "Unidade do Recebimento");
            // 
            // cmbContaFinanceiraComp
            // 
            this.cmbContaFinanceiraComp.AcceptAllText = false;
            this.cmbContaFinanceiraComp.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceiraComp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceiraComp.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceiraComp.FormattingEnabled = true;
            this.cmbContaFinanceiraComp.Location = new System.Drawing.Point(240, 41);
            this.cmbContaFinanceiraComp.Name = "cmbContaFinanceiraComp";
            this.cmbContaFinanceiraComp.Size = new System.Drawing.Size(236, 25);
            this.cmbContaFinanceiraComp.TabIndex = 225;
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(236, 20);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(121, 19);
            this.labelCmp12.TabIndex = 223;
            this.labelCmp12.Text = "Conta Financeira *";
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.White;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(291, 357);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(3, 23);
            this.labelCustomCmp2.TabIndex = 176;
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(10, 65);
            this.groupBoxCmp3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp3.Size = new System.Drawing.Size(466, 12);
            this.groupBoxCmp3.TabIndex = 137;
            this.groupBoxCmp3.TabStop = false;
            // 
            // ExtratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 389);
            this.MaximumSize = new System.Drawing.Size(502, 389);
            this.MinimumSize = new System.Drawing.Size(502, 389);
            this.Name = "ExtratoEditorFrm";
            this.Text = "Extrato - Cadastro";
            this.Title = "Extrato - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.grpComplemento.ResumeLayout(false);
            this.grpComplemento.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.TextBoxCmp txtDocumento;
        private Library.Components.Windows.Common.LabelCmp lblDocumento;
        private Library.Components.Windows.Containers.GroupBoxCmp grpSeparador;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Library.Components.Windows.Common.LabelCmp lblValor;
        private Library.Components.Windows.Common.TextBoxCmp txtValor;
        private Library.Components.Windows.Common.LabelCmp lblDescricao;
        private Library.Components.Windows.Common.TextBoxCmp txtDescricao;
        private Library.Components.Windows.Common.LabelCmp lblLancamento;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpLancamento;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Library.Components.Windows.Common.LabelCmp lblContaBancaria;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Library.Components.Windows.Common.ComboBoxCmp cmbFornecedor;
        private Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Library.Components.Windows.Common.ComboBoxCmp cmbTipoDocumento;
        private Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Library.Components.Windows.Common.TextBoxCmp txtCodigoExterno;
        private Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtObservacao;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaFinanceiraFiltrar;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaFinanceiraIncluir;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaBancariaIncluir;
        private Library.Components.Windows.Containers.GroupBoxCmp grpComplemento;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaFinanceiraIncluirComp;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaFinanceiraFiltrarComp;
        private Library.Components.Windows.Common.TextBoxCmp txtObservacaoComp;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Library.Components.Windows.Common.ComboBoxCmp cmbTipoDocumentoComp;
        private Library.Components.Windows.Common.ComboBoxCmp cmbFornecedorComp;
        private Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Library.Components.Windows.Common.ComboBoxCmp cmbEmpresaComp;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceiraComp;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp3;
    }
}
