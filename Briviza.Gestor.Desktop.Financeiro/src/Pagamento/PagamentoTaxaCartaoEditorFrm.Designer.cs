namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
    partial class PagamentoTaxaCartaoEditorFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtContaFinanceiraCodigo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtInformacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblInf = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSeparador = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.cmbContaBancaria = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbCentro = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbContaFinanceira = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpBaixa = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.cmbFornecedor = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Controls.Add(this.labelCustomCmp2);
            this.pnlMenu.Size = new System.Drawing.Size(486, 28);
            this.pnlMenu.TabIndex = 10;
            this.pnlMenu.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 365);
            this.pnlBottom.Size = new System.Drawing.Size(486, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(486, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(488, 397);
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
            this.lblTituloJanela.Size = new System.Drawing.Size(152, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Gerar Taxa de Cartão";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.cmbEmpresa);
            this.grpCadastro.Controls.Add(this.labelCmp15);
            this.grpCadastro.Controls.Add(this.labelCustomCmp1);
            this.grpCadastro.Controls.Add(this.txtContaFinanceiraCodigo);
            this.grpCadastro.Controls.Add(this.txtInformacao);
            this.grpCadastro.Controls.Add(this.lblInf);
            this.grpCadastro.Controls.Add(this.grpSeparador);
            this.grpCadastro.Controls.Add(this.cmbContaBancaria);
            this.grpCadastro.Controls.Add(this.labelCmp12);
            this.grpCadastro.Controls.Add(this.cmbCentro);
            this.grpCadastro.Controls.Add(this.labelCmp9);
            this.grpCadastro.Controls.Add(this.labelCmp8);
            this.grpCadastro.Controls.Add(this.cmbContaFinanceira);
            this.grpCadastro.Controls.Add(this.labelCmp6);
            this.grpCadastro.Controls.Add(this.dtpBaixa);
            this.grpCadastro.Controls.Add(this.cmbFornecedor);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(470, 308);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(234, 142);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(225, 25);
            this.cmbEmpresa.TabIndex = 169;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade do Pagamento");
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(230, 120);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(70, 19);
            this.labelCmp15.TabIndex = 170;
            this.labelCmp15.Text = "Unidade *";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.White;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(193, 42);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(3, 23);
            this.labelCustomCmp1.TabIndex = 166;
            // 
            // txtContaFinanceiraCodigo
            // 
            this.txtContaFinanceiraCodigo.AutoSizeFont = false;
            this.txtContaFinanceiraCodigo.BackColor = System.Drawing.Color.White;
            this.txtContaFinanceiraCodigo.BoundText = "";
            this.txtContaFinanceiraCodigo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtContaFinanceiraCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtContaFinanceiraCodigo.IsEnterIgnoreTab = false;
            this.txtContaFinanceiraCodigo.Location = new System.Drawing.Point(121, 41);
            this.txtContaFinanceiraCodigo.MaxLength = 25;
            this.txtContaFinanceiraCodigo.Name = "txtContaFinanceiraCodigo";
            this.txtContaFinanceiraCodigo.ReadOnly = true;
            this.txtContaFinanceiraCodigo.Size = new System.Drawing.Size(74, 25);
            this.txtContaFinanceiraCodigo.TabIndex = 157;
            this.txtContaFinanceiraCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaFinanceiraCodigo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtContaFinanceiraCodigo.TextFormat = null;
            // 
            // txtInformacao
            // 
            this.txtInformacao.AutoSizeFont = false;
            this.txtInformacao.BackColor = System.Drawing.Color.White;
            this.txtInformacao.BoundText = "";
            this.txtInformacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtInformacao.ForeColor = System.Drawing.Color.Black;
            this.txtInformacao.IsEnterIgnoreTab = false;
            this.txtInformacao.Location = new System.Drawing.Point(10, 191);
            this.txtInformacao.Multiline = true;
            this.txtInformacao.Name = "txtInformacao";
            this.txtInformacao.ReadOnly = true;
            this.txtInformacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacao.Size = new System.Drawing.Size(449, 106);
            this.txtInformacao.TabIndex = 148;
            this.txtInformacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtInformacao.TextFormat = null;
            // 
            // lblInf
            // 
            this.lblInf.AutoSize = true;
            this.lblInf.BackColor = System.Drawing.Color.Transparent;
            this.lblInf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblInf.ForeColor = System.Drawing.Color.Black;
            this.lblInf.Location = new System.Drawing.Point(6, 169);
            this.lblInf.Name = "lblInf";
            this.lblInf.Size = new System.Drawing.Size(169, 19);
            this.lblInf.TabIndex = 147;
            this.lblInf.Text = "Informações (Visualização)";
            // 
            // grpSeparador
            // 
            this.grpSeparador.BackColor = System.Drawing.Color.Transparent;
            this.grpSeparador.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.grpSeparador.ForeColor = System.Drawing.Color.White;
            this.grpSeparador.Location = new System.Drawing.Point(10, 173);
            this.grpSeparador.Name = "grpSeparador";
            this.grpSeparador.Size = new System.Drawing.Size(449, 9);
            this.grpSeparador.TabIndex = 146;
            this.grpSeparador.TabStop = false;
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(10, 142);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(218, 25);
            this.cmbContaBancaria.TabIndex = 139;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta Bancária utilizada no PagamentoTaxaCartao");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 120);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(101, 19);
            this.labelCmp12.TabIndex = 140;
            this.labelCmp12.Text = "Conta Bancária";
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
            this.cmbCentro.Location = new System.Drawing.Point(234, 91);
            this.cmbCentro.Name = "cmbCentro";
            this.cmbCentro.Size = new System.Drawing.Size(225, 25);
            this.cmbCentro.TabIndex = 119;
            this.ttpBase.SetToolTip(this.cmbCentro, "Centro de Custo do PagamentoTaxaCartao");
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(230, 69);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(110, 19);
            this.labelCmp9.TabIndex = 118;
            this.labelCmp9.Text = "Centro de Custo";
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(117, 19);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(111, 19);
            this.labelCmp8.TabIndex = 115;
            this.labelCmp8.Text = "Conta Financeira";
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(194, 41);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(265, 25);
            this.cmbContaFinanceira.TabIndex = 114;
            this.cmbContaFinanceira.SelectedIndexChanged += new System.EventHandler(this.cmbContaFinanceira_SelectedIndexChanged);
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 19);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(73, 19);
            this.labelCmp6.TabIndex = 111;
            this.labelCmp6.Text = "Data Baixa";
            // 
            // dtpBaixa
            // 
            this.dtpBaixa.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpBaixa.CustomFormat = "dd/MM/yyyy";
            this.dtpBaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBaixa.ForeColor = System.Drawing.Color.Black;
            this.dtpBaixa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaixa.IsNullValue = true;
            this.dtpBaixa.Location = new System.Drawing.Point(10, 41);
            this.dtpBaixa.MaxDate = new System.DateTime(0L);
            this.dtpBaixa.MinDate = new System.DateTime(0L);
            this.dtpBaixa.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpBaixa.Name = "dtpBaixa";
            this.dtpBaixa.Size = new System.Drawing.Size(105, 25);
            this.dtpBaixa.TabIndex = 110;
            this.dtpBaixa.UseLimitValidation = false;
            this.dtpBaixa.Value = new System.DateTime(0L);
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
            this.cmbFornecedor.Location = new System.Drawing.Point(10, 91);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.Size = new System.Drawing.Size(218, 25);
            this.cmbFornecedor.TabIndex = 101;
            this.ttpBase.SetToolTip(this.cmbFornecedor, "Fornecedor do PagamentoTaxaCartao");
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 69);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(78, 19);
            this.labelCmp1.TabIndex = 100;
            this.labelCmp1.Text = "Fornecedor";
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Tomato;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp2.Location = new System.Drawing.Point(312, 3);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(165, 22);
            this.labelCustomCmp2.TabIndex = 11;
            this.labelCustomCmp2.Text = "TAXA DO CARTÃO";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PagamentoTaxaCartaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 397);
            this.MaximumSize = new System.Drawing.Size(488, 397);
            this.MinimumSize = new System.Drawing.Size(488, 397);
            this.Name = "PagamentoTaxaCartaoEditorFrm";
            this.Text = "Gerar Taxa de Cartão";
            this.Title = "Gerar Taxa de Cartão";
            this.UseLimpar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbFornecedor;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpBaixa;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbCentro;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblInf;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp grpSeparador;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtInformacao;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtContaFinanceiraCodigo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp15;
    }
}
