namespace Briviza.Gestor.Desktop.Financeiro.Forms.Integracao
{
    partial class ExtratoImportacaoFrm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtArquivo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtgExtrato = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_lancto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_financeira_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_documento_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fornecedor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recebimentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pagamentos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkContaBancariaIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.cmbContaBancaria = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbCriterio = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlLegenda = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblCorErro = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlCorErro = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.pnlCorImportar = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblCorImportar = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSepVert1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblCorImportado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlCorImportado = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkComCriticas = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkImportados = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFiltroValorDebito = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFiltroDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFiltroValorCredito = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtFiltroDataLancto = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExtrato)).BeginInit();
            this.pnlLegenda.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbCriterio);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.lnkContaBancariaIncluir);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbContaBancaria);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp12);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp4);
            this.grpOpcoesPesquisa.Controls.Add(this.txtArquivo);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 50);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(908, 154);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Text = "Opções de Importação";
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtArquivo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp4, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp12, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbContaBancaria, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lnkContaBancariaIncluir, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbCriterio, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 514);
            this.pnlBottom.Size = new System.Drawing.Size(923, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(818, 40);
            this.btnBuscar.TabIndex = 12;
            this.btnBuscar.Text = "Abrir";
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Abrir a escolha do arquivo para importação");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(923, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(923, 20);
            this.pnlFormTitle.TabIndex = 3;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlLegenda);
            this.pnlFormContainer.Controls.Add(this.dtgExtrato);
            this.pnlFormContainer.Size = new System.Drawing.Size(925, 544);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgExtrato, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlLegenda, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            this.pgbCarregando.TabIndex = 9;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(257, 19);
            this.lblTituloJanela.TabIndex = 10;
            this.lblTituloJanela.Text = "Extrato - Importação com Layout .xls";
            // 
            // txtArquivo
            // 
            this.txtArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArquivo.AutoSizeFont = false;
            this.txtArquivo.BackColor = System.Drawing.Color.White;
            this.txtArquivo.BoundText = "";
            this.txtArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtArquivo.ForeColor = System.Drawing.Color.Black;
            this.txtArquivo.IsEnterIgnoreTab = false;
            this.txtArquivo.Location = new System.Drawing.Point(424, 42);
            this.txtArquivo.MaxLength = 255;
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.ReadOnly = true;
            this.txtArquivo.Size = new System.Drawing.Size(388, 25);
            this.txtArquivo.TabIndex = 1;
            this.txtArquivo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtArquivo.TextFormat = null;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(420, 21);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(156, 19);
            this.labelCmp4.TabIndex = 7;
            this.labelCmp4.Text = "Arquivo .xls do Extrato *";
            // 
            // dtgExtrato
            // 
            this.dtgExtrato.AllowUserToAddRows = false;
            this.dtgExtrato.AllowUserToDeleteRows = false;
            this.dtgExtrato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgExtrato.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgExtrato.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExtrato.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgExtrato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExtrato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.data_lancto,
            this.descricao,
            this.credito,
            this.debito,
            this.empresa_nome,
            this.conta_financeira_desc,
            this.observacao,
            this.tipo_documento_desc,
            this.fornecedor_nome,
            this.documento,
            this.recebimentos,
            this.pagamentos,
            this.codigo_externo,
            this.resultado});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExtrato.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgExtrato.EnableHeadersVisualStyles = false;
            this.dtgExtrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgExtrato.IsAsyncDataBind = true;
            this.dtgExtrato.IsEnterToTab = true;
            this.dtgExtrato.Location = new System.Drawing.Point(7, 210);
            this.dtgExtrato.MaintainSelection = true;
            this.dtgExtrato.Name = "dtgExtrato";
            this.dtgExtrato.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExtrato.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgExtrato.RowHeadersWidth = 25;
            this.dtgExtrato.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgExtrato.RowSelectStyleFromColumn = null;
            this.dtgExtrato.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgExtrato.Size = new System.Drawing.Size(908, 299);
            this.dtgExtrato.StandardTab = true;
            this.dtgExtrato.TabIndex = 44;
            this.dtgExtrato.UseUniqueSelRow = false;
            this.dtgExtrato.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgExtrato_CellDoubleClick);
            this.dtgExtrato.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgExtrato_CellFormatting);
            this.dtgExtrato.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgExtrato_CellValidated);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // data_lancto
            // 
            this.data_lancto.DataPropertyName = "data_lancto";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.data_lancto.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_lancto.HeaderText = "Dt Lancto";
            this.data_lancto.Name = "data_lancto";
            this.data_lancto.ReadOnly = true;
            this.data_lancto.Width = 125;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 250;
            // 
            // credito
            // 
            this.credito.DataPropertyName = "credito";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.credito.DefaultCellStyle = dataGridViewCellStyle5;
            this.credito.HeaderText = "Crédito";
            this.credito.Name = "credito";
            this.credito.ReadOnly = true;
            // 
            // debito
            // 
            this.debito.DataPropertyName = "debito";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.debito.DefaultCellStyle = dataGridViewCellStyle6;
            this.debito.HeaderText = "Débito";
            this.debito.Name = "debito";
            this.debito.ReadOnly = true;
            // 
            // empresa_nome
            // 
            this.empresa_nome.DataPropertyName = "empresa_nome";
            this.empresa_nome.HeaderText = "Unidade *";
            this.empresa_nome.Name = "empresa_nome";
            this.empresa_nome.ReadOnly = true;
            this.empresa_nome.Width = 150;
            // 
            // conta_financeira_desc
            // 
            this.conta_financeira_desc.DataPropertyName = "conta_financeira_desc";
            this.conta_financeira_desc.HeaderText = "Conta Financeira *";
            this.conta_financeira_desc.Name = "conta_financeira_desc";
            this.conta_financeira_desc.ReadOnly = true;
            this.conta_financeira_desc.Width = 200;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação *";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Width = 200;
            // 
            // tipo_documento_desc
            // 
            this.tipo_documento_desc.DataPropertyName = "tipo_documento_desc";
            this.tipo_documento_desc.HeaderText = "Tipo *";
            this.tipo_documento_desc.Name = "tipo_documento_desc";
            this.tipo_documento_desc.ReadOnly = true;
            this.tipo_documento_desc.Width = 150;
            // 
            // fornecedor_nome
            // 
            this.fornecedor_nome.DataPropertyName = "fornecedor_nome";
            this.fornecedor_nome.HeaderText = "Cliente ou Fornecedor";
            this.fornecedor_nome.Name = "fornecedor_nome";
            this.fornecedor_nome.ReadOnly = true;
            this.fornecedor_nome.Width = 200;
            // 
            // documento
            // 
            this.documento.DataPropertyName = "documento";
            this.documento.HeaderText = "Docto";
            this.documento.Name = "documento";
            this.documento.ReadOnly = true;
            // 
            // recebimentos
            // 
            this.recebimentos.DataPropertyName = "recebimentos";
            this.recebimentos.HeaderText = "Recebimento";
            this.recebimentos.Name = "recebimentos";
            this.recebimentos.ReadOnly = true;
            this.recebimentos.Width = 150;
            // 
            // pagamentos
            // 
            this.pagamentos.DataPropertyName = "pagamentos";
            this.pagamentos.HeaderText = "Pagamento";
            this.pagamentos.Name = "pagamentos";
            this.pagamentos.ReadOnly = true;
            this.pagamentos.Width = 150;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "Código";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            // 
            // resultado
            // 
            this.resultado.DataPropertyName = "resultado";
            this.resultado.HeaderText = "Resultado";
            this.resultado.Name = "resultado";
            this.resultado.ReadOnly = true;
            this.resultado.Width = 300;
            // 
            // lnkContaBancariaIncluir
            // 
            this.lnkContaBancariaIncluir.AutoSize = true;
            this.lnkContaBancariaIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaBancariaIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaBancariaIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaBancariaIncluir.Location = new System.Drawing.Point(274, 20);
            this.lnkContaBancariaIncluir.Name = "lnkContaBancariaIncluir";
            this.lnkContaBancariaIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaBancariaIncluir.TabIndex = 176;
            this.lnkContaBancariaIncluir.TabStop = true;
            this.lnkContaBancariaIncluir.Text = "Incluir";
            this.lnkContaBancariaIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaBancariaIncluir_LinkClicked);
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(10, 42);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(306, 25);
            this.cmbContaBancaria.TabIndex = 174;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta Bancária utilizada no Pagamento");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 20);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(111, 19);
            this.labelCmp12.TabIndex = 175;
            this.labelCmp12.Text = "Conta Bancária *";
            // 
            // cmbCriterio
            // 
            this.cmbCriterio.AcceptAllText = false;
            this.cmbCriterio.BackColor = System.Drawing.Color.White;
            this.cmbCriterio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCriterio.ForeColor = System.Drawing.Color.Black;
            this.cmbCriterio.FormattingEnabled = true;
            this.cmbCriterio.Items.AddRange(new object[] {
            "DÉBITO",
            "CRÉDITO",
            "AMBOS"});
            this.cmbCriterio.Location = new System.Drawing.Point(322, 42);
            this.cmbCriterio.Name = "cmbCriterio";
            this.cmbCriterio.Size = new System.Drawing.Size(96, 25);
            this.cmbCriterio.TabIndex = 179;
            this.ttpBase.SetToolTip(this.cmbCriterio, "Conta Bancária utilizada no Pagamento");
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(318, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(64, 19);
            this.labelCmp1.TabIndex = 180;
            this.labelCmp1.Text = "Critério *";
            // 
            // pnlLegenda
            // 
            this.pnlLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLegenda.BackColor = System.Drawing.Color.Transparent;
            this.pnlLegenda.Controls.Add(this.groupBoxCmp1);
            this.pnlLegenda.Controls.Add(this.lblCorErro);
            this.pnlLegenda.Controls.Add(this.pnlCorErro);
            this.pnlLegenda.Controls.Add(this.pnlCorImportar);
            this.pnlLegenda.Controls.Add(this.lblCorImportar);
            this.pnlLegenda.Controls.Add(this.grpSepVert1);
            this.pnlLegenda.Controls.Add(this.lblCorImportado);
            this.pnlLegenda.Controls.Add(this.pnlCorImportado);
            this.pnlLegenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlLegenda.ForeColor = System.Drawing.Color.Black;
            this.pnlLegenda.Location = new System.Drawing.Point(11, 466);
            this.pnlLegenda.Name = "pnlLegenda";
            this.pnlLegenda.Size = new System.Drawing.Size(268, 22);
            this.pnlLegenda.TabIndex = 86;
            this.pnlLegenda.Visible = false;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(190, -1);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(2, 24);
            this.groupBoxCmp1.TabIndex = 72;
            this.groupBoxCmp1.TabStop = false;
            // 
            // lblCorErro
            // 
            this.lblCorErro.AutoSize = true;
            this.lblCorErro.BackColor = System.Drawing.Color.Transparent;
            this.lblCorErro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorErro.ForeColor = System.Drawing.Color.Black;
            this.lblCorErro.Location = new System.Drawing.Point(219, 2);
            this.lblCorErro.Name = "lblCorErro";
            this.lblCorErro.Size = new System.Drawing.Size(39, 19);
            this.lblCorErro.TabIndex = 74;
            this.lblCorErro.Text = "Error";
            // 
            // pnlCorErro
            // 
            this.pnlCorErro.BackColor = System.Drawing.Color.Red;
            this.pnlCorErro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorErro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorErro.ForeColor = System.Drawing.Color.White;
            this.pnlCorErro.Location = new System.Drawing.Point(199, 2);
            this.pnlCorErro.Name = "pnlCorErro";
            this.pnlCorErro.Size = new System.Drawing.Size(18, 19);
            this.pnlCorErro.TabIndex = 73;
            // 
            // pnlCorImportar
            // 
            this.pnlCorImportar.BackColor = System.Drawing.Color.White;
            this.pnlCorImportar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorImportar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorImportar.ForeColor = System.Drawing.Color.Black;
            this.pnlCorImportar.Location = new System.Drawing.Point(1, 2);
            this.pnlCorImportar.Name = "pnlCorImportar";
            this.pnlCorImportar.Size = new System.Drawing.Size(18, 19);
            this.pnlCorImportar.TabIndex = 58;
            // 
            // lblCorImportar
            // 
            this.lblCorImportar.AutoSize = true;
            this.lblCorImportar.BackColor = System.Drawing.Color.Transparent;
            this.lblCorImportar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorImportar.ForeColor = System.Drawing.Color.Black;
            this.lblCorImportar.Location = new System.Drawing.Point(21, 2);
            this.lblCorImportar.Name = "lblCorImportar";
            this.lblCorImportar.Size = new System.Drawing.Size(63, 19);
            this.lblCorImportar.TabIndex = 59;
            this.lblCorImportar.Text = "Importar";
            // 
            // grpSepVert1
            // 
            this.grpSepVert1.BackColor = System.Drawing.Color.Transparent;
            this.grpSepVert1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSepVert1.ForeColor = System.Drawing.Color.Black;
            this.grpSepVert1.Location = new System.Drawing.Point(85, -1);
            this.grpSepVert1.Name = "grpSepVert1";
            this.grpSepVert1.Size = new System.Drawing.Size(2, 24);
            this.grpSepVert1.TabIndex = 60;
            this.grpSepVert1.TabStop = false;
            // 
            // lblCorImportado
            // 
            this.lblCorImportado.AutoSize = true;
            this.lblCorImportado.BackColor = System.Drawing.Color.Transparent;
            this.lblCorImportado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCorImportado.ForeColor = System.Drawing.Color.Black;
            this.lblCorImportado.Location = new System.Drawing.Point(114, 2);
            this.lblCorImportado.Name = "lblCorImportado";
            this.lblCorImportado.Size = new System.Drawing.Size(74, 19);
            this.lblCorImportado.TabIndex = 71;
            this.lblCorImportado.Text = "Importado";
            // 
            // pnlCorImportado
            // 
            this.pnlCorImportado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlCorImportado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCorImportado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCorImportado.ForeColor = System.Drawing.Color.Black;
            this.pnlCorImportado.Location = new System.Drawing.Point(94, 2);
            this.pnlCorImportado.Name = "pnlCorImportado";
            this.pnlCorImportado.Size = new System.Drawing.Size(18, 19);
            this.pnlCorImportado.TabIndex = 70;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.chkComCriticas);
            this.groupBoxCmp2.Controls.Add(this.chkImportados);
            this.groupBoxCmp2.Controls.Add(this.labelCmp6);
            this.groupBoxCmp2.Controls.Add(this.labelCmp5);
            this.groupBoxCmp2.Controls.Add(this.txtFiltroValorDebito);
            this.groupBoxCmp2.Controls.Add(this.labelCmp3);
            this.groupBoxCmp2.Controls.Add(this.txtFiltroDescricao);
            this.groupBoxCmp2.Controls.Add(this.labelCmp2);
            this.groupBoxCmp2.Controls.Add(this.txtFiltroValorCredito);
            this.groupBoxCmp2.Controls.Add(this.txtFiltroDataLancto);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(10, 69);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(889, 75);
            this.groupBoxCmp2.TabIndex = 181;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Filtro Rápido";
            // 
            // chkComCriticas
            // 
            this.chkComCriticas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkComCriticas.AutoSize = true;
            this.chkComCriticas.BackColor = System.Drawing.Color.Transparent;
            this.chkComCriticas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkComCriticas.ForeColor = System.Drawing.Color.Black;
            this.chkComCriticas.Location = new System.Drawing.Point(778, 39);
            this.chkComCriticas.Name = "chkComCriticas";
            this.chkComCriticas.Size = new System.Drawing.Size(105, 23);
            this.chkComCriticas.TabIndex = 20;
            this.chkComCriticas.Text = "Com Críticas";
            this.chkComCriticas.UseVisualStyleBackColor = false;
            this.chkComCriticas.CheckedChanged += new System.EventHandler(this.chkComCriticas_CheckedChanged);
            // 
            // chkImportados
            // 
            this.chkImportados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkImportados.AutoSize = true;
            this.chkImportados.BackColor = System.Drawing.Color.Transparent;
            this.chkImportados.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkImportados.ForeColor = System.Drawing.Color.Black;
            this.chkImportados.Location = new System.Drawing.Point(673, 39);
            this.chkImportados.Name = "chkImportados";
            this.chkImportados.Size = new System.Drawing.Size(99, 23);
            this.chkImportados.TabIndex = 18;
            this.chkImportados.Text = "Importados";
            this.chkImportados.UseVisualStyleBackColor = false;
            this.chkImportados.CheckedChanged += new System.EventHandler(this.chkImportados_CheckedChanged);
            // 
            // labelCmp6
            // 
            this.labelCmp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(568, 17);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(50, 19);
            this.labelCmp6.TabIndex = 17;
            this.labelCmp6.Text = "Débito";
            // 
            // labelCmp5
            // 
            this.labelCmp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(467, 17);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(54, 19);
            this.labelCmp5.TabIndex = 13;
            this.labelCmp5.Text = "Crédito";
            // 
            // txtFiltroValorDebito
            // 
            this.txtFiltroValorDebito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltroValorDebito.AutoSizeFont = false;
            this.txtFiltroValorDebito.BackColor = System.Drawing.Color.White;
            this.txtFiltroValorDebito.BoundText = "";
            this.txtFiltroValorDebito.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFiltroValorDebito.ForeColor = System.Drawing.Color.Black;
            this.txtFiltroValorDebito.IsEnterIgnoreTab = false;
            this.txtFiltroValorDebito.Location = new System.Drawing.Point(572, 38);
            this.txtFiltroValorDebito.MaxLength = 15;
            this.txtFiltroValorDebito.Name = "txtFiltroValorDebito";
            this.txtFiltroValorDebito.Size = new System.Drawing.Size(95, 25);
            this.txtFiltroValorDebito.TabIndex = 16;
            this.txtFiltroValorDebito.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtFiltroValorDebito.TextFormat = null;
            this.txtFiltroValorDebito.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltroValorDebito_KeyUp);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(128, 17);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(67, 19);
            this.labelCmp3.TabIndex = 11;
            this.labelCmp3.Text = "Descrição";
            // 
            // txtFiltroDescricao
            // 
            this.txtFiltroDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltroDescricao.AutoSizeFont = false;
            this.txtFiltroDescricao.BackColor = System.Drawing.Color.White;
            this.txtFiltroDescricao.BoundText = "";
            this.txtFiltroDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFiltroDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtFiltroDescricao.IsEnterIgnoreTab = false;
            this.txtFiltroDescricao.Location = new System.Drawing.Point(132, 38);
            this.txtFiltroDescricao.MaxLength = 255;
            this.txtFiltroDescricao.Name = "txtFiltroDescricao";
            this.txtFiltroDescricao.Size = new System.Drawing.Size(333, 25);
            this.txtFiltroDescricao.TabIndex = 10;
            this.txtFiltroDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtFiltroDescricao.TextFormat = null;
            this.txtFiltroDescricao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltroDescricao_KeyUp);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(7, 17);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(83, 19);
            this.labelCmp2.TabIndex = 9;
            this.labelCmp2.Text = "Data Lancto";
            // 
            // txtFiltroValorCredito
            // 
            this.txtFiltroValorCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltroValorCredito.AutoSizeFont = false;
            this.txtFiltroValorCredito.BackColor = System.Drawing.Color.White;
            this.txtFiltroValorCredito.BoundText = "";
            this.txtFiltroValorCredito.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFiltroValorCredito.ForeColor = System.Drawing.Color.Black;
            this.txtFiltroValorCredito.IsEnterIgnoreTab = false;
            this.txtFiltroValorCredito.Location = new System.Drawing.Point(471, 38);
            this.txtFiltroValorCredito.MaxLength = 15;
            this.txtFiltroValorCredito.Name = "txtFiltroValorCredito";
            this.txtFiltroValorCredito.Size = new System.Drawing.Size(95, 25);
            this.txtFiltroValorCredito.TabIndex = 12;
            this.txtFiltroValorCredito.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtFiltroValorCredito.TextFormat = null;
            this.txtFiltroValorCredito.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltroValorCredito_KeyUp);
            // 
            // txtFiltroDataLancto
            // 
            this.txtFiltroDataLancto.AutoSizeFont = false;
            this.txtFiltroDataLancto.BackColor = System.Drawing.Color.White;
            this.txtFiltroDataLancto.BoundText = "";
            this.txtFiltroDataLancto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFiltroDataLancto.ForeColor = System.Drawing.Color.Black;
            this.txtFiltroDataLancto.IsEnterIgnoreTab = false;
            this.txtFiltroDataLancto.Location = new System.Drawing.Point(11, 38);
            this.txtFiltroDataLancto.MaxLength = 10;
            this.txtFiltroDataLancto.Name = "txtFiltroDataLancto";
            this.txtFiltroDataLancto.Size = new System.Drawing.Size(115, 25);
            this.txtFiltroDataLancto.TabIndex = 8;
            this.txtFiltroDataLancto.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtFiltroDataLancto.TextFormat = null;
            this.txtFiltroDataLancto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltroDataLancto_KeyUp);
            // 
            // ExtratoImportacaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 544);
            this.DataGrid = this.dtgExtrato;
            this.MinimumSize = new System.Drawing.Size(925, 544);
            this.Name = "ExtratoImportacaoFrm";
            this.Text = "Extrato - Importação com Layout BRADESCO";
            this.Title = "Extrato - Importação com Layout .xls";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgExtrato)).EndInit();
            this.pnlLegenda.ResumeLayout(false);
            this.pnlLegenda.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls
        private Library.Components.Windows.Common.TextBoxCmp txtArquivo;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Data.DataGridViewCmp dtgExtrato;
        private Library.Components.Windows.Common.LinkLabelCmp lnkContaBancariaIncluir;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Common.ComboBoxCmp cmbCriterio;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Containers.PanelCmp pnlLegenda;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlCorImportar;
        private Library.Components.Windows.Common.LabelCmp lblCorImportar;
        private Library.Components.Windows.Containers.GroupBoxCmp grpSepVert1;
        private Library.Components.Windows.Common.LabelCmp lblCorImportado;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlCorImportado;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Common.LabelCmp lblCorErro;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlCorErro;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtFiltroValorCredito;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtFiltroDescricao;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtFiltroDataLancto;
        private Library.Components.Windows.Common.TextBoxCmp txtFiltroValorDebito;
        private Library.Components.Windows.Common.CheckBoxCmp chkComCriticas;
        private Library.Components.Windows.Common.CheckBoxCmp chkImportados;
        private Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_lancto;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn credito;
        private System.Windows.Forms.DataGridViewTextBoxColumn debito;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresa_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_financeira_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_documento_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fornecedor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn recebimentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn pagamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn resultado;
    }
}
