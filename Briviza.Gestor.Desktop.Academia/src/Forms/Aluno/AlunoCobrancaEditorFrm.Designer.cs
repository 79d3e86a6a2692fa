namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoCobrancaEditorFrm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpPassos;
        private Library.Components.Windows.Common.LabelCustomCmp lblEtapa2;
        private Library.Components.Windows.Common.LabelCustomCmp lblEtapa1;
        private Library.Components.Windows.Containers.GroupBoxCmp grpDestino;
        private Library.Components.Windows.Common.ButtonCmp btnAvancarEtapa;
        private Library.Components.Windows.Common.ButtonCmp btnVoltarEtapa;
        private System.Windows.Forms.ToolStripItem mnuTrocar;
        private Briviza.Gestor.Desktop.Academia.Components.Caixa.CaixaFormaPagamentoUsc uscFormaPagamento;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgParcelas;
        private Library.Components.Windows.Common.LabelCustomCmp lblInfoRec;
        private Library.Components.Windows.Common.TextBoxCmp txtNomeAluno;
        private Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp uscRequerInternet;
        private System.Windows.Forms.ToolStripItem mnuCobrar;
        private System.Windows.Forms.ToolStripItem mnuBaixar;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn especie_descritivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn use_boleto;
        private System.Windows.Forms.DataGridViewTextBoxColumn contrato_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private Library.Components.Windows.Common.LabelCustomCmp lblInfoCar;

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

        #region Component Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlunoCobrancaEditorFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpPassos = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblEtapa2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnVoltarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnAvancarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.grpDestino = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblInfoRec = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtNomeAluno = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.dtgParcelas = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.lblInfoCar = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscRequerInternet = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.uscFormaPagamento = new Briviza.Gestor.Desktop.Academia.Components.Caixa.CaixaFormaPagamentoUsc();
            this.parcela_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.especie_descritivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.use_boleto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrato_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpPassos.SuspendLayout();
            this.grpDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.uscRequerInternet);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(957, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscRequerInternet, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Location = new System.Drawing.Point(0, 556);
            this.pnlBottom.Size = new System.Drawing.Size(957, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormTitle.Size = new System.Drawing.Size(957, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpPassos);
            this.pnlFormContainer.Controls.Add(this.grpDestino);
            this.pnlFormContainer.Controls.Add(this.uscFormaPagamento);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormContainer.Size = new System.Drawing.Size(959, 586);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscFormaPagamento, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpDestino, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpPassos, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(73, 19);
            this.lblTituloJanela.Text = "Cobrança";
            // 
            // grpPassos
            // 
            this.grpPassos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPassos.BackColor = System.Drawing.Color.Transparent;
            this.grpPassos.Controls.Add(this.lblEtapa2);
            this.grpPassos.Controls.Add(this.lblEtapa1);
            this.grpPassos.Controls.Add(this.btnVoltarEtapa);
            this.grpPassos.Controls.Add(this.btnAvancarEtapa);
            this.grpPassos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpPassos.ForeColor = System.Drawing.Color.Black;
            this.grpPassos.Location = new System.Drawing.Point(7, 52);
            this.grpPassos.Name = "grpPassos";
            this.grpPassos.Size = new System.Drawing.Size(180, 496);
            this.grpPassos.TabIndex = 34;
            this.grpPassos.TabStop = false;
            this.grpPassos.Text = "Etapas do Recebimento";
            // 
            // lblEtapa2
            // 
            this.lblEtapa2.AutoSize = true;
            this.lblEtapa2.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEtapa2.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa2.Location = new System.Drawing.Point(6, 60);
            this.lblEtapa2.Name = "lblEtapa2";
            this.lblEtapa2.Size = new System.Drawing.Size(59, 19);
            this.lblEtapa2.TabIndex = 1;
            this.lblEtapa2.Text = "2. Pagar";
            // 
            // lblEtapa1
            // 
            this.lblEtapa1.AutoSize = true;
            this.lblEtapa1.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEtapa1.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa1.Location = new System.Drawing.Point(6, 31);
            this.lblEtapa1.Name = "lblEtapa1";
            this.lblEtapa1.Size = new System.Drawing.Size(132, 19);
            this.lblEtapa1.TabIndex = 0;
            this.lblEtapa1.Text = "1. Escolher a Parcela";
            // 
            // btnVoltarEtapa
            // 
            this.btnVoltarEtapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltarEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnVoltarEtapa.FlatAppearance.BorderSize = 0;
            this.btnVoltarEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoltarEtapa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnVoltarEtapa.ForeColor = System.Drawing.Color.White;
            this.btnVoltarEtapa.Location = new System.Drawing.Point(10, 454);
            this.btnVoltarEtapa.Name = "btnVoltarEtapa";
            this.btnVoltarEtapa.Size = new System.Drawing.Size(75, 28);
            this.btnVoltarEtapa.TabIndex = 36;
            this.btnVoltarEtapa.Text = "Voltar";
            this.btnVoltarEtapa.UseVisualStyleBackColor = false;
            this.btnVoltarEtapa.Click += new System.EventHandler(this.btnVoltarEtapa_Click);
            // 
            // btnAvancarEtapa
            // 
            this.btnAvancarEtapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAvancarEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnAvancarEtapa.FlatAppearance.BorderSize = 0;
            this.btnAvancarEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAvancarEtapa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAvancarEtapa.ForeColor = System.Drawing.Color.White;
            this.btnAvancarEtapa.Location = new System.Drawing.Point(94, 454);
            this.btnAvancarEtapa.Name = "btnAvancarEtapa";
            this.btnAvancarEtapa.Size = new System.Drawing.Size(75, 28);
            this.btnAvancarEtapa.TabIndex = 37;
            this.btnAvancarEtapa.Text = "Avançar";
            this.btnAvancarEtapa.UseVisualStyleBackColor = false;
            this.btnAvancarEtapa.Click += new System.EventHandler(this.btnAvancarEtapa_Click);
            // 
            // grpDestino
            // 
            this.grpDestino.BackColor = System.Drawing.Color.Transparent;
            this.grpDestino.Controls.Add(this.lblInfoRec);
            this.grpDestino.Controls.Add(this.txtNomeAluno);
            this.grpDestino.Controls.Add(this.dtgParcelas);
            this.grpDestino.Controls.Add(this.lblInfoCar);
            this.grpDestino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpDestino.ForeColor = System.Drawing.Color.Black;
            this.grpDestino.Location = new System.Drawing.Point(196, 52);
            this.grpDestino.Name = "grpDestino";
            this.grpDestino.Size = new System.Drawing.Size(752, 496);
            this.grpDestino.TabIndex = 35;
            this.grpDestino.TabStop = false;
            this.grpDestino.Text = "Parcelas em aberto";
            // 
            // lblInfoRec
            // 
            this.lblInfoRec.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoRec.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblInfoRec.ForeColor = System.Drawing.Color.Black;
            this.lblInfoRec.Location = new System.Drawing.Point(516, 18);
            this.lblInfoRec.Name = "lblInfoRec";
            this.lblInfoRec.Size = new System.Drawing.Size(231, 464);
            this.lblInfoRec.TabIndex = 10;
            this.lblInfoRec.Text = resources.GetString("lblInfoRec.Text");
            // 
            // txtNomeAluno
            // 
            this.txtNomeAluno.AutoSizeFont = false;
            this.txtNomeAluno.BackColor = System.Drawing.Color.White;
            this.txtNomeAluno.BoundText = "";
            this.txtNomeAluno.Enabled = false;
            this.txtNomeAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNomeAluno.ForeColor = System.Drawing.Color.Black;
            this.txtNomeAluno.IsEnterIgnoreTab = false;
            this.txtNomeAluno.Location = new System.Drawing.Point(11, 457);
            this.txtNomeAluno.Name = "txtNomeAluno";
            this.txtNomeAluno.Size = new System.Drawing.Size(498, 25);
            this.txtNomeAluno.TabIndex = 39;
            this.txtNomeAluno.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNomeAluno.TextFormat = null;
            // 
            // dtgParcelas
            // 
            this.dtgParcelas.AllowUserToAddRows = false;
            this.dtgParcelas.AllowUserToDeleteRows = false;
            this.dtgParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParcelas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgParcelas.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parcela_vencimento,
            this.valor,
            this.especie_descritivo,
            this.use_boleto,
            this.contrato_id,
            this.codigo_externo,
            this.parcelas,
            this.parcela,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcelas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgParcelas.EnableHeadersVisualStyles = false;
            this.dtgParcelas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgParcelas.IsAsyncDataBind = true;
            this.dtgParcelas.IsEnterToTab = true;
            this.dtgParcelas.Location = new System.Drawing.Point(11, 21);
            this.dtgParcelas.MaintainSelection = true;
            this.dtgParcelas.Name = "dtgParcelas";
            this.dtgParcelas.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcelas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgParcelas.RowHeadersWidth = 25;
            this.dtgParcelas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgParcelas.RowSelectStyleFromColumn = null;
            this.dtgParcelas.Size = new System.Drawing.Size(498, 430);
            this.dtgParcelas.StandardTab = true;
            this.dtgParcelas.TabIndex = 1;
            this.dtgParcelas.UseUniqueSelRow = true;
            this.dtgParcelas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellClick);
            // 
            // lblInfoCar
            // 
            this.lblInfoCar.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoCar.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblInfoCar.ForeColor = System.Drawing.Color.Black;
            this.lblInfoCar.Location = new System.Drawing.Point(516, 18);
            this.lblInfoCar.Name = "lblInfoCar";
            this.lblInfoCar.Size = new System.Drawing.Size(231, 464);
            this.lblInfoCar.TabIndex = 40;
            this.lblInfoCar.Text = resources.GetString("lblInfoCar.Text");
            // 
            // uscRequerInternet
            // 
            this.uscRequerInternet.AccessibleName = "1";
            this.uscRequerInternet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRequerInternet.AutoSize = true;
            this.uscRequerInternet.BackColor = System.Drawing.Color.Transparent;
            this.uscRequerInternet.ExclamationBlack = false;
            this.uscRequerInternet.ExclamationText = "Esta funcionalidade permite salvar deixando um valor que falta pagar considerando" +
    " como desconto e exige conectividade com a Internet";
            this.uscRequerInternet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRequerInternet.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Listar;
            this.uscRequerInternet.Location = new System.Drawing.Point(617, 2);
            this.uscRequerInternet.Margin = new System.Windows.Forms.Padding(0);
            this.uscRequerInternet.MaximumSize = new System.Drawing.Size(352, 25);
            this.uscRequerInternet.MinimumSize = new System.Drawing.Size(352, 25);
            this.uscRequerInternet.Name = "uscRequerInternet";
            this.uscRequerInternet.Size = new System.Drawing.Size(352, 25);
            this.uscRequerInternet.TabIndex = 127;
            // 
            // uscFormaPagamento
            // 
            this.uscFormaPagamento.AccessibleName = "1";
            this.uscFormaPagamento.AlunoEdit = null;
            this.uscFormaPagamento.AutoSize = true;
            this.uscFormaPagamento.BackColor = System.Drawing.Color.Transparent;
            this.uscFormaPagamento.DataMovimSugerida = new System.DateTime(((long)(0)));
            this.uscFormaPagamento.EmissorSugerido = null;
            this.uscFormaPagamento.EmpresaEdit = null;
            this.uscFormaPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFormaPagamento.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Listar;
            this.uscFormaPagamento.FormaPagtoInvalidaList = null;
            this.uscFormaPagamento.Location = new System.Drawing.Point(196, 52);
            this.uscFormaPagamento.Margin = new System.Windows.Forms.Padding(6);
            this.uscFormaPagamento.Name = "uscFormaPagamento";
            this.uscFormaPagamento.Operacao = Briviza.Gestor.Library.Business.Classes.Enums.OperacaoEnm.LimpaCaixa;
            this.uscFormaPagamento.ParcelasSugerida = 0;
            this.uscFormaPagamento.SaldoPagar = 0F;
            this.uscFormaPagamento.Size = new System.Drawing.Size(752, 496);
            this.uscFormaPagamento.TabIndex = 33;
            this.uscFormaPagamento.UseApenasRepetir = false;
            this.uscFormaPagamento.UseCriticaFalta = false;
            this.uscFormaPagamento.UseCriticaSobra = false;
            this.uscFormaPagamento.UseCriticaZerado = false;
            this.uscFormaPagamento.UseGympass = false;
            this.uscFormaPagamento.UseRecorCreditoDireto = false;
            this.uscFormaPagamento.UseTextoDevolver = false;
            this.uscFormaPagamento.ValorPagar = 0F;
            this.uscFormaPagamento.ValorPago = 0F;
            // 
            // parcela_vencimento
            // 
            this.parcela_vencimento.DataPropertyName = "parcela_vencimento";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.parcela_vencimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.parcela_vencimento.HeaderText = "Dt Vencto";
            this.parcela_vencimento.Name = "parcela_vencimento";
            this.parcela_vencimento.ReadOnly = true;
            this.parcela_vencimento.Width = 125;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle5;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            // 
            // especie_descritivo
            // 
            this.especie_descritivo.DataPropertyName = "especie_descritivo";
            this.especie_descritivo.HeaderText = "Detalhe";
            this.especie_descritivo.Name = "especie_descritivo";
            this.especie_descritivo.ReadOnly = true;
            this.especie_descritivo.Width = 200;
            // 
            // use_boleto
            // 
            this.use_boleto.DataPropertyName = "use_boleto";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            this.use_boleto.DefaultCellStyle = dataGridViewCellStyle6;
            this.use_boleto.HeaderText = "Boleto";
            this.use_boleto.Name = "use_boleto";
            this.use_boleto.ReadOnly = true;
            this.use_boleto.Visible = false;
            // 
            // contrato_id
            // 
            this.contrato_id.DataPropertyName = "contrato_id";
            this.contrato_id.HeaderText = "[contrato_id]";
            this.contrato_id.Name = "contrato_id";
            this.contrato_id.ReadOnly = true;
            this.contrato_id.Visible = false;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "[codigo_externo]";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            this.codigo_externo.Visible = false;
            // 
            // parcelas
            // 
            this.parcelas.DataPropertyName = "parcelas";
            this.parcelas.HeaderText = "[parcelas]";
            this.parcelas.Name = "parcelas";
            this.parcelas.ReadOnly = true;
            this.parcelas.Visible = false;
            // 
            // parcela
            // 
            this.parcela.DataPropertyName = "parcela";
            this.parcela.HeaderText = "[parcela]";
            this.parcela.Name = "parcela";
            this.parcela.ReadOnly = true;
            this.parcela.Visible = false;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // AlunoCobrancaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 586);
            this.MaximumSize = new System.Drawing.Size(959, 586);
            this.MinimumSize = new System.Drawing.Size(959, 586);
            this.Name = "AlunoCobrancaEditorFrm";
            this.Text = "Cobrança";
            this.Title = "Cobrança";
            this.UseLimpar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.grpPassos.ResumeLayout(false);
            this.grpPassos.PerformLayout();
            this.grpDestino.ResumeLayout(false);
            this.grpDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
