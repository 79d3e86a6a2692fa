namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class BaseNFSeFrm
    {
        /// <summary>
        /// Variável de designer do Windows Forms necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Windows.Data.DataGridViewCmp dtgMovimento;
        private Windows.Common.LabelCmp labelCmp3;
        private Windows.Common.ComboBoxCmp cmbSituacaoNota;
        private Windows.Common.ComboBoxCmp cmbEspecie;
        private Windows.Common.LabelCmp labelCmp4;
        private Windows.Common.LabelCmp labelCmp1;
        private Windows.Common.TextBoxCmp txtNome;
        private Windows.Common.LabelCmp labelCmp9;
        private Windows.Common.TextBoxCmp txtMatricula;
        private Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Windows.Common.DateTimePickerCmp dtpVenctoFin;
        private Windows.Common.DateTimePickerCmp dtpVenctoIni;
        private Windows.Common.LabelCmp labelCmp8;
        private Windows.Containers.GroupBoxCmp grpPeriodCadVis;
        private Windows.Common.DateTimePickerCmp dtpMovFin;
        private Windows.Common.DateTimePickerCmp dtpMovIni;
        private Windows.Common.LabelCmp labelCmp7;
        private Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Windows.Common.TextBoxCmp txtValorFin;
        private Windows.Common.LabelCmp labelCmp6;
        private Windows.Common.TextBoxCmp txtValorIni;
        private Windows.Common.LabelCmp labelCmp10;
        private Windows.Common.TextBoxCmp txtReferencia;
        private Windows.Common.LabelCmp labelCmp5;
        private Windows.Common.ComboBoxCmp cmbEmpresa;
        private Windows.Common.LabelCmp labelCmp2;
        private Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Windows.Common.DateTimePickerCmp dtpEmissaoFin;
        private Windows.Common.DateTimePickerCmp dtpEmissaoIni;
        private Windows.Common.LabelCmp labelCmp12;
        private Windows.Containers.GroupBoxCmp groupBoxCmp3;
        private Windows.Common.DateTimePickerCmp dtpCompFin;
        private Windows.Common.DateTimePickerCmp dtpCompIni;
        private Windows.Common.LabelCmp labelCmp11;
        private Windows.Common.ExclamationMessageCmp uscAlerta;
        private Windows.Containers.TabControlCmp tbpOpcaoBusca;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Windows.Common.DateTimePickerCmp dtpRpsFin;
        private Windows.Common.DateTimePickerCmp dtpRpsIni;
        private Windows.Common.LabelCmp labelCmp13;
        private Windows.Common.LabelCmp labelCmp14;
        private Windows.Common.ComboBoxCmp cmbOrigem;
        private Windows.Common.LabelCmp labelCmp15;
        private Windows.Common.ComboBoxCmp cmbOperadoraCartao;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgResumo;
        private Windows.Common.LabelCmp labelCmp17;
        private Windows.Common.ComboBoxCmp cmbAno;
        private Windows.Common.LabelCmp labelCmp16;
        private Windows.Common.ComboBoxCmp cmbMes;
        protected Windows.Common.ButtonCmp btnResumir;
        private System.Windows.Forms.DataGridViewTextBoxColumn movimento_nfse_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfse_resumo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfse_data_rps;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfse_data_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_agenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_compensacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Especie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn saldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn plano_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxa_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn contrato_cod;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn aluno_codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn aluno_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn movimento_pai_cod;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfse_config_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_empresa_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_nfse_config_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_din_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_ctc_ctd_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_chq_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_tps_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_car_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn gmp_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn res_tot;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private Windows.Common.LabelCmp labelCmp18;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbSituacaoNotaConsol;
        private Windows.Common.LabelCmp labelCmp19;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbOpcaoCancelado;
        private Windows.Common.ComboBoxCmp cmbPrestador;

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

        #region Código gerado pelo Windows Forms Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseNFSeFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgMovimento = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.movimento_nfse_status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfse_resumo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfse_data_rps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfse_data_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_agenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela_compensacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Especie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plano_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxa_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrato_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aluno_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aluno_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimento_pai_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfse_config_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbSituacaoNota = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbEspecie = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpVenctoFin = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpVenctoIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpPeriodCadVis = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpMovFin = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpMovIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtValorFin = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtValorIni = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtReferencia = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpCompFin = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpCompIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpEmissaoFin = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpEmissaoIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.uscAlerta = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.tbpOpcaoBusca = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbPrestador = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp19 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbOpcaoCancelado = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbOperadoraCartao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbOrigem = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpRpsFin = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpRpsIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbSituacaoNotaConsol = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.btnResumir = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.dtgResumo = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.res_empresa_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_nfse_config_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_din_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_ctc_ctd_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_chq_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_tps_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_car_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gmp_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.res_tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbAno = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbMes = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimento)).BeginInit();
            this.groupBoxCmp1.SuspendLayout();
            this.grpPeriodCadVis.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.tbpOpcaoBusca.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOpcoesPesquisa.Controls.Add(this.tbpOpcaoBusca);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(825, 187);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.TabStop = true;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.tbpOpcaoBusca, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 518);
            this.pnlBottom.Size = new System.Drawing.Size(838, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(737, 19);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.uscAlerta);
            this.pnlMenu.Size = new System.Drawing.Size(838, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscAlerta, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(838, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgMovimento);
            this.pnlFormContainer.Size = new System.Drawing.Size(840, 548);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgMovimento, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(208, 19);
            this.lblTituloJanela.Text = "Nota Fiscal (NFS-e) - Pesquisa";
            // 
            // dtgMovimento
            // 
            this.dtgMovimento.AllowUserToAddRows = false;
            this.dtgMovimento.AllowUserToDeleteRows = false;
            this.dtgMovimento.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgMovimento.ColEditableNameList = null;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle24.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMovimento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dtgMovimento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMovimento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.movimento_nfse_status,
            this.nfse_resumo,
            this.nfse_data_rps,
            this.nfse_data_emissao,
            this.Operacao,
            this.data_agenda,
            this.Vencimento,
            this.parcela_compensacao,
            this.data_baixa,
            this.parcela_desc,
            this.Valor,
            this.Especie,
            this.Detalhe,
            this.saldo,
            this.plano_descricao,
            this.taxa_desc,
            this.contrato_cod,
            this.tipo,
            this.aluno_codigo,
            this.aluno_nome,
            this.colCpf,
            this.codigo_externo,
            this.movimento_pai_cod,
            this.nfse_config_nome,
            this.id});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMovimento.DefaultCellStyle = dataGridViewCellStyle25;
            this.dtgMovimento.EnableHeadersVisualStyles = false;
            this.dtgMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgMovimento.IsAsyncDataBind = true;
            this.dtgMovimento.IsEnterToTab = true;
            this.dtgMovimento.Location = new System.Drawing.Point(7, 244);
            this.dtgMovimento.MaintainSelection = true;
            this.dtgMovimento.Name = "dtgMovimento";
            this.dtgMovimento.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMovimento.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dtgMovimento.RowHeadersWidth = 25;
            this.dtgMovimento.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgMovimento.RowSelectStyleFromColumn = null;
            this.dtgMovimento.Size = new System.Drawing.Size(825, 269);
            this.dtgMovimento.StandardTab = true;
            this.dtgMovimento.TabIndex = 1;
            this.dtgMovimento.UseUniqueSelRow = false;
            this.dtgMovimento.DoubleClick += new System.EventHandler(this.dtgMovimento_DoubleClick);
            // 
            // movimento_nfse_status
            // 
            this.movimento_nfse_status.DataPropertyName = "nfse_status";
            this.movimento_nfse_status.HeaderText = "Status";
            this.movimento_nfse_status.Name = "movimento_nfse_status";
            this.movimento_nfse_status.ReadOnly = true;
            this.movimento_nfse_status.Width = 75;
            // 
            // nfse_resumo
            // 
            this.nfse_resumo.DataPropertyName = "nfse_resumo";
            this.nfse_resumo.HeaderText = "Resumo";
            this.nfse_resumo.Name = "nfse_resumo";
            this.nfse_resumo.ReadOnly = true;
            this.nfse_resumo.Width = 125;
            // 
            // nfse_data_rps
            // 
            this.nfse_data_rps.DataPropertyName = "nfse_data_rps";
            dataGridViewCellStyle27.Format = "dd/MM/yyyy";
            this.nfse_data_rps.DefaultCellStyle = dataGridViewCellStyle27;
            this.nfse_data_rps.HeaderText = "Data RPS";
            this.nfse_data_rps.Name = "nfse_data_rps";
            this.nfse_data_rps.ReadOnly = true;
            this.nfse_data_rps.Width = 125;
            // 
            // nfse_data_emissao
            // 
            this.nfse_data_emissao.DataPropertyName = "nfse_data_emissao";
            dataGridViewCellStyle28.Format = "dd/MM/yyyy";
            this.nfse_data_emissao.DefaultCellStyle = dataGridViewCellStyle28;
            this.nfse_data_emissao.HeaderText = "Data Emissão";
            this.nfse_data_emissao.Name = "nfse_data_emissao";
            this.nfse_data_emissao.ReadOnly = true;
            this.nfse_data_emissao.Width = 125;
            // 
            // Operacao
            // 
            this.Operacao.DataPropertyName = "operacao_nome";
            this.Operacao.HeaderText = "Operação";
            this.Operacao.Name = "Operacao";
            this.Operacao.ReadOnly = true;
            this.Operacao.Width = 125;
            // 
            // data_agenda
            // 
            this.data_agenda.DataPropertyName = "data_movimento";
            dataGridViewCellStyle29.Format = "dd/MM/yyyy";
            dataGridViewCellStyle29.NullValue = null;
            this.data_agenda.DefaultCellStyle = dataGridViewCellStyle29;
            this.data_agenda.HeaderText = "Data Caixa";
            this.data_agenda.Name = "data_agenda";
            this.data_agenda.ReadOnly = true;
            this.data_agenda.Width = 125;
            // 
            // Vencimento
            // 
            this.Vencimento.DataPropertyName = "parcela_vencimento";
            dataGridViewCellStyle30.Format = "dd/MM/yyyy";
            this.Vencimento.DefaultCellStyle = dataGridViewCellStyle30;
            this.Vencimento.HeaderText = "Data de Vencimento";
            this.Vencimento.Name = "Vencimento";
            this.Vencimento.ReadOnly = true;
            this.Vencimento.Width = 125;
            // 
            // parcela_compensacao
            // 
            this.parcela_compensacao.DataPropertyName = "parcela_compensacao";
            dataGridViewCellStyle31.Format = "dd/MM/yyyy";
            this.parcela_compensacao.DefaultCellStyle = dataGridViewCellStyle31;
            this.parcela_compensacao.HeaderText = "Data de Compensação";
            this.parcela_compensacao.Name = "parcela_compensacao";
            this.parcela_compensacao.ReadOnly = true;
            this.parcela_compensacao.Width = 125;
            // 
            // data_baixa
            // 
            this.data_baixa.DataPropertyName = "data_baixa";
            dataGridViewCellStyle32.Format = "dd/MM/yyyy";
            this.data_baixa.DefaultCellStyle = dataGridViewCellStyle32;
            this.data_baixa.HeaderText = "Data de Baixa";
            this.data_baixa.Name = "data_baixa";
            this.data_baixa.ReadOnly = true;
            this.data_baixa.Width = 125;
            // 
            // parcela_desc
            // 
            this.parcela_desc.DataPropertyName = "parcela_desc";
            this.parcela_desc.HeaderText = "Parcela";
            this.parcela_desc.Name = "parcela_desc";
            this.parcela_desc.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "valor";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle33;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // Especie
            // 
            this.Especie.DataPropertyName = "especie_nome";
            this.Especie.HeaderText = "Forma de Pagto";
            this.Especie.Name = "Especie";
            this.Especie.ReadOnly = true;
            // 
            // Detalhe
            // 
            this.Detalhe.DataPropertyName = "especie_descritivo";
            this.Detalhe.HeaderText = "Detalhe";
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.ReadOnly = true;
            this.Detalhe.Width = 150;
            // 
            // saldo
            // 
            this.saldo.DataPropertyName = "saldo";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "N2";
            this.saldo.DefaultCellStyle = dataGridViewCellStyle34;
            this.saldo.HeaderText = "Saldo";
            this.saldo.Name = "saldo";
            this.saldo.ReadOnly = true;
            // 
            // plano_descricao
            // 
            this.plano_descricao.DataPropertyName = "plano_descricao";
            this.plano_descricao.HeaderText = "Plano";
            this.plano_descricao.Name = "plano_descricao";
            this.plano_descricao.ReadOnly = true;
            this.plano_descricao.Width = 150;
            // 
            // taxa_desc
            // 
            this.taxa_desc.DataPropertyName = "taxa_desc";
            this.taxa_desc.HeaderText = "Taxa/Produto";
            this.taxa_desc.Name = "taxa_desc";
            this.taxa_desc.ReadOnly = true;
            // 
            // contrato_cod
            // 
            this.contrato_cod.DataPropertyName = "contrato_cod";
            this.contrato_cod.HeaderText = "Contrato";
            this.contrato_cod.Name = "contrato_cod";
            this.contrato_cod.ReadOnly = true;
            this.contrato_cod.Width = 125;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "funcionario_nome";
            this.tipo.HeaderText = "Operador";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Width = 150;
            // 
            // aluno_codigo
            // 
            this.aluno_codigo.DataPropertyName = "aluno_codigo";
            this.aluno_codigo.HeaderText = "Matrícula";
            this.aluno_codigo.Name = "aluno_codigo";
            this.aluno_codigo.ReadOnly = true;
            // 
            // aluno_nome
            // 
            this.aluno_nome.DataPropertyName = "aluno_nome";
            this.aluno_nome.HeaderText = "Aluno";
            this.aluno_nome.Name = "aluno_nome";
            this.aluno_nome.ReadOnly = true;
            this.aluno_nome.Width = 250;
            // 
            // colCpf
            // 
            this.colCpf.DataPropertyName = "aluno_cpf";
            this.colCpf.HeaderText = "CPF/CNPJ";
            this.colCpf.Name = "colCpf";
            this.colCpf.ReadOnly = true;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "Código";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            // 
            // movimento_pai_cod
            // 
            this.movimento_pai_cod.DataPropertyName = "movimento_pai_cod";
            this.movimento_pai_cod.HeaderText = "Referência";
            this.movimento_pai_cod.Name = "movimento_pai_cod";
            this.movimento_pai_cod.ReadOnly = true;
            // 
            // nfse_config_nome
            // 
            this.nfse_config_nome.DataPropertyName = "nfse_config_nome";
            this.nfse_config_nome.HeaderText = "Prestador";
            this.nfse_config_nome.Name = "nfse_config_nome";
            this.nfse_config_nome.ReadOnly = true;
            this.nfse_config_nome.Width = 150;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(335, 4);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(107, 19);
            this.labelCmp3.TabIndex = 17;
            this.labelCmp3.Text = "Status da NFS-e";
            // 
            // cmbSituacaoNota
            // 
            this.cmbSituacaoNota.AcceptAllText = false;
            this.cmbSituacaoNota.BackColor = System.Drawing.Color.White;
            this.cmbSituacaoNota.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSituacaoNota.ForeColor = System.Drawing.Color.Black;
            this.cmbSituacaoNota.FormattingEnabled = true;
            this.cmbSituacaoNota.Items.AddRange(new object[] {
            "PD - PENDENTE",
            "EM - EMITINDO",
            "AG - AGUARDANDO",
            "AT - AUTORIZADA",
            "CN - CANCELANDO",
            "CA - CANCELADA"});
            this.cmbSituacaoNota.Location = new System.Drawing.Point(339, 24);
            this.cmbSituacaoNota.Name = "cmbSituacaoNota";
            this.cmbSituacaoNota.Size = new System.Drawing.Size(125, 25);
            this.cmbSituacaoNota.TabIndex = 16;
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.AcceptAllText = false;
            this.cmbEspecie.BackColor = System.Drawing.Color.White;
            this.cmbEspecie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEspecie.ForeColor = System.Drawing.Color.Black;
            this.cmbEspecie.FormattingEnabled = true;
            this.cmbEspecie.Location = new System.Drawing.Point(470, 24);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(150, 25);
            this.cmbEspecie.TabIndex = 131;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(466, 4);
            this.labelCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(107, 19);
            this.labelCmp4.TabIndex = 130;
            this.labelCmp4.Text = "Forma de Pagto";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(95, 4);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCmp1.TabIndex = 136;
            this.labelCmp1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(99, 24);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(234, 25);
            this.txtNome.TabIndex = 137;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtNome.TextFormat = null;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(3, 4);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(66, 19);
            this.labelCmp9.TabIndex = 134;
            this.labelCmp9.Text = "Matrícula";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(7, 24);
            this.txtMatricula.MaxLength = 25;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(86, 25);
            this.txtMatricula.TabIndex = 135;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtMatricula.TextFormat = null;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.dtpVenctoFin);
            this.groupBoxCmp1.Controls.Add(this.dtpVenctoIni);
            this.groupBoxCmp1.Controls.Add(this.labelCmp8);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(273, 55);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(260, 60);
            this.groupBoxCmp1.TabIndex = 133;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Período de Vencimento";
            // 
            // dtpVenctoFin
            // 
            this.dtpVenctoFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVenctoFin.CustomFormat = "dd/MM/yyyy";
            this.dtpVenctoFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVenctoFin.ForeColor = System.Drawing.Color.Black;
            this.dtpVenctoFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVenctoFin.IsNullValue = true;
            this.dtpVenctoFin.Location = new System.Drawing.Point(144, 24);
            this.dtpVenctoFin.MaxDate = new System.DateTime(0L);
            this.dtpVenctoFin.MinDate = new System.DateTime(0L);
            this.dtpVenctoFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVenctoFin.Name = "dtpVenctoFin";
            this.dtpVenctoFin.Size = new System.Drawing.Size(105, 25);
            this.dtpVenctoFin.TabIndex = 4;
            this.dtpVenctoFin.UseLimitValidation = false;
            this.dtpVenctoFin.Value = new System.DateTime(0L);
            // 
            // dtpVenctoIni
            // 
            this.dtpVenctoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVenctoIni.CustomFormat = "dd/MM/yyyy";
            this.dtpVenctoIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVenctoIni.ForeColor = System.Drawing.Color.Black;
            this.dtpVenctoIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVenctoIni.IsNullValue = true;
            this.dtpVenctoIni.Location = new System.Drawing.Point(11, 24);
            this.dtpVenctoIni.MaxDate = new System.DateTime(0L);
            this.dtpVenctoIni.MinDate = new System.DateTime(0L);
            this.dtpVenctoIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVenctoIni.Name = "dtpVenctoIni";
            this.dtpVenctoIni.Size = new System.Drawing.Size(105, 25);
            this.dtpVenctoIni.TabIndex = 3;
            this.dtpVenctoIni.UseLimitValidation = false;
            this.dtpVenctoIni.Value = new System.DateTime(0L);
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(122, 30);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(16, 19);
            this.labelCmp8.TabIndex = 2;
            this.labelCmp8.Text = "à";
            // 
            // grpPeriodCadVis
            // 
            this.grpPeriodCadVis.BackColor = System.Drawing.Color.Transparent;
            this.grpPeriodCadVis.Controls.Add(this.dtpMovFin);
            this.grpPeriodCadVis.Controls.Add(this.dtpMovIni);
            this.grpPeriodCadVis.Controls.Add(this.labelCmp7);
            this.grpPeriodCadVis.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpPeriodCadVis.ForeColor = System.Drawing.Color.Black;
            this.grpPeriodCadVis.Location = new System.Drawing.Point(7, 55);
            this.grpPeriodCadVis.Name = "grpPeriodCadVis";
            this.grpPeriodCadVis.Size = new System.Drawing.Size(260, 60);
            this.grpPeriodCadVis.TabIndex = 132;
            this.grpPeriodCadVis.TabStop = false;
            this.grpPeriodCadVis.Text = "Período de Caixa";
            // 
            // dtpMovFin
            // 
            this.dtpMovFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpMovFin.CustomFormat = "dd/MM/yyyy";
            this.dtpMovFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpMovFin.ForeColor = System.Drawing.Color.Black;
            this.dtpMovFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMovFin.IsNullValue = true;
            this.dtpMovFin.Location = new System.Drawing.Point(144, 24);
            this.dtpMovFin.MaxDate = new System.DateTime(0L);
            this.dtpMovFin.MinDate = new System.DateTime(0L);
            this.dtpMovFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpMovFin.Name = "dtpMovFin";
            this.dtpMovFin.Size = new System.Drawing.Size(105, 25);
            this.dtpMovFin.TabIndex = 4;
            this.dtpMovFin.UseLimitValidation = false;
            this.dtpMovFin.Value = new System.DateTime(0L);
            // 
            // dtpMovIni
            // 
            this.dtpMovIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpMovIni.CustomFormat = "dd/MM/yyyy";
            this.dtpMovIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpMovIni.ForeColor = System.Drawing.Color.Black;
            this.dtpMovIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMovIni.IsNullValue = true;
            this.dtpMovIni.Location = new System.Drawing.Point(11, 24);
            this.dtpMovIni.MaxDate = new System.DateTime(0L);
            this.dtpMovIni.MinDate = new System.DateTime(0L);
            this.dtpMovIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpMovIni.Name = "dtpMovIni";
            this.dtpMovIni.Size = new System.Drawing.Size(105, 25);
            this.dtpMovIni.TabIndex = 3;
            this.dtpMovIni.UseLimitValidation = false;
            this.dtpMovIni.Value = new System.DateTime(0L);
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(122, 30);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(16, 19);
            this.labelCmp7.TabIndex = 2;
            this.labelCmp7.Text = "à";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.txtValorFin);
            this.groupBoxCmp4.Controls.Add(this.labelCmp6);
            this.groupBoxCmp4.Controls.Add(this.txtValorIni);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(539, 55);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(260, 60);
            this.groupBoxCmp4.TabIndex = 141;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Faixa de Valor";
            // 
            // txtValorFin
            // 
            this.txtValorFin.AutoSizeFont = false;
            this.txtValorFin.BackColor = System.Drawing.Color.White;
            this.txtValorFin.BoundText = "";
            this.txtValorFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValorFin.ForeColor = System.Drawing.Color.Black;
            this.txtValorFin.IsEnterIgnoreTab = false;
            this.txtValorFin.Location = new System.Drawing.Point(143, 24);
            this.txtValorFin.MaxLength = 10;
            this.txtValorFin.Name = "txtValorFin";
            this.txtValorFin.Size = new System.Drawing.Size(105, 25);
            this.txtValorFin.TabIndex = 128;
            this.txtValorFin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFin.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.CURRENCY;
            this.txtValorFin.TextFormat = null;
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(122, 27);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(16, 19);
            this.labelCmp6.TabIndex = 127;
            this.labelCmp6.Text = "à";
            // 
            // txtValorIni
            // 
            this.txtValorIni.AutoSizeFont = false;
            this.txtValorIni.BackColor = System.Drawing.Color.White;
            this.txtValorIni.BoundText = "";
            this.txtValorIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValorIni.ForeColor = System.Drawing.Color.Black;
            this.txtValorIni.IsEnterIgnoreTab = false;
            this.txtValorIni.Location = new System.Drawing.Point(11, 24);
            this.txtValorIni.MaxLength = 10;
            this.txtValorIni.Name = "txtValorIni";
            this.txtValorIni.Size = new System.Drawing.Size(105, 25);
            this.txtValorIni.TabIndex = 126;
            this.txtValorIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIni.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.CURRENCY;
            this.txtValorIni.TextFormat = null;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(626, 24);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(173, 25);
            this.cmbEmpresa.TabIndex = 143;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(622, 4);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(60, 19);
            this.labelCmp2.TabIndex = 142;
            this.labelCmp2.Text = "Unidade";
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(269, 4);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(106, 19);
            this.labelCmp5.TabIndex = 144;
            this.labelCmp5.Text = "Prestador (CIM)";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(3, 4);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(250, 19);
            this.labelCmp10.TabIndex = 146;
            this.labelCmp10.Text = "Referência (Plano/Taxa/Produto/Serviço)";
            // 
            // txtReferencia
            // 
            this.txtReferencia.AutoSizeFont = false;
            this.txtReferencia.BackColor = System.Drawing.Color.White;
            this.txtReferencia.BoundText = "";
            this.txtReferencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtReferencia.IsEnterIgnoreTab = false;
            this.txtReferencia.Location = new System.Drawing.Point(7, 24);
            this.txtReferencia.MaxLength = 255;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(260, 25);
            this.txtReferencia.TabIndex = 147;
            this.txtReferencia.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtReferencia.TextFormat = null;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(5, 55);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(292, 61);
            this.labelCustomCmp1.TabIndex = 149;
            this.labelCustomCmp1.Text = resources.GetString("labelCustomCmp1.Text");
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.dtpCompFin);
            this.groupBoxCmp3.Controls.Add(this.dtpCompIni);
            this.groupBoxCmp3.Controls.Add(this.labelCmp11);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(539, 55);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(260, 60);
            this.groupBoxCmp3.TabIndex = 150;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Período de Compensação";
            // 
            // dtpCompFin
            // 
            this.dtpCompFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpCompFin.CustomFormat = "dd/MM/yyyy";
            this.dtpCompFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpCompFin.ForeColor = System.Drawing.Color.Black;
            this.dtpCompFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCompFin.IsNullValue = true;
            this.dtpCompFin.Location = new System.Drawing.Point(144, 24);
            this.dtpCompFin.MaxDate = new System.DateTime(0L);
            this.dtpCompFin.MinDate = new System.DateTime(0L);
            this.dtpCompFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpCompFin.Name = "dtpCompFin";
            this.dtpCompFin.Size = new System.Drawing.Size(105, 25);
            this.dtpCompFin.TabIndex = 4;
            this.dtpCompFin.UseLimitValidation = false;
            this.dtpCompFin.Value = new System.DateTime(0L);
            // 
            // dtpCompIni
            // 
            this.dtpCompIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpCompIni.CustomFormat = "dd/MM/yyyy";
            this.dtpCompIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpCompIni.ForeColor = System.Drawing.Color.Black;
            this.dtpCompIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCompIni.IsNullValue = true;
            this.dtpCompIni.Location = new System.Drawing.Point(11, 24);
            this.dtpCompIni.MaxDate = new System.DateTime(0L);
            this.dtpCompIni.MinDate = new System.DateTime(0L);
            this.dtpCompIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpCompIni.Name = "dtpCompIni";
            this.dtpCompIni.Size = new System.Drawing.Size(105, 25);
            this.dtpCompIni.TabIndex = 3;
            this.dtpCompIni.UseLimitValidation = false;
            this.dtpCompIni.Value = new System.DateTime(0L);
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(122, 30);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(16, 19);
            this.labelCmp11.TabIndex = 2;
            this.labelCmp11.Text = "à";
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.dtpEmissaoFin);
            this.groupBoxCmp5.Controls.Add(this.dtpEmissaoIni);
            this.groupBoxCmp5.Controls.Add(this.labelCmp12);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(7, 55);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(260, 60);
            this.groupBoxCmp5.TabIndex = 151;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "Período de Emissão da NFS-e";
            // 
            // dtpEmissaoFin
            // 
            this.dtpEmissaoFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissaoFin.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissaoFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissaoFin.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissaoFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissaoFin.IsNullValue = true;
            this.dtpEmissaoFin.Location = new System.Drawing.Point(144, 24);
            this.dtpEmissaoFin.MaxDate = new System.DateTime(0L);
            this.dtpEmissaoFin.MinDate = new System.DateTime(0L);
            this.dtpEmissaoFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissaoFin.Name = "dtpEmissaoFin";
            this.dtpEmissaoFin.Size = new System.Drawing.Size(105, 25);
            this.dtpEmissaoFin.TabIndex = 4;
            this.dtpEmissaoFin.UseLimitValidation = false;
            this.dtpEmissaoFin.Value = new System.DateTime(0L);
            // 
            // dtpEmissaoIni
            // 
            this.dtpEmissaoIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissaoIni.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissaoIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissaoIni.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissaoIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissaoIni.IsNullValue = true;
            this.dtpEmissaoIni.Location = new System.Drawing.Point(11, 24);
            this.dtpEmissaoIni.MaxDate = new System.DateTime(0L);
            this.dtpEmissaoIni.MinDate = new System.DateTime(0L);
            this.dtpEmissaoIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissaoIni.Name = "dtpEmissaoIni";
            this.dtpEmissaoIni.Size = new System.Drawing.Size(105, 25);
            this.dtpEmissaoIni.TabIndex = 3;
            this.dtpEmissaoIni.UseLimitValidation = false;
            this.dtpEmissaoIni.Value = new System.DateTime(0L);
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(122, 30);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(16, 19);
            this.labelCmp12.TabIndex = 2;
            this.labelCmp12.Text = "à";
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.Transparent;
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = null;
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.PESQUISAR;
            this.uscAlerta.Location = new System.Drawing.Point(673, 2);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(164, 25);
            this.uscAlerta.TabIndex = 46;
            // 
            // tbpOpcaoBusca
            // 
            this.tbpOpcaoBusca.Controls.Add(this.tabPage1);
            this.tbpOpcaoBusca.Controls.Add(this.tabPage2);
            this.tbpOpcaoBusca.Controls.Add(this.tabPage3);
            this.tbpOpcaoBusca.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbpOpcaoBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbpOpcaoBusca.ForeColor = System.Drawing.Color.Black;
            this.tbpOpcaoBusca.Location = new System.Drawing.Point(6, 26);
            this.tbpOpcaoBusca.Name = "tbpOpcaoBusca";
            this.tbpOpcaoBusca.SelectedIndex = 0;
            this.tbpOpcaoBusca.Size = new System.Drawing.Size(815, 152);
            this.tbpOpcaoBusca.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtMatricula);
            this.tabPage1.Controls.Add(this.groupBoxCmp1);
            this.tabPage1.Controls.Add(this.grpPeriodCadVis);
            this.tabPage1.Controls.Add(this.labelCmp4);
            this.tabPage1.Controls.Add(this.groupBoxCmp3);
            this.tabPage1.Controls.Add(this.cmbSituacaoNota);
            this.tabPage1.Controls.Add(this.cmbEmpresa);
            this.tabPage1.Controls.Add(this.labelCmp2);
            this.tabPage1.Controls.Add(this.labelCmp3);
            this.tabPage1.Controls.Add(this.txtNome);
            this.tabPage1.Controls.Add(this.labelCmp9);
            this.tabPage1.Controls.Add(this.cmbEspecie);
            this.tabPage1.Controls.Add(this.labelCmp1);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(807, 122);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Padrão";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cmbPrestador);
            this.tabPage2.Controls.Add(this.labelCmp19);
            this.tabPage2.Controls.Add(this.cmbOpcaoCancelado);
            this.tabPage2.Controls.Add(this.labelCmp15);
            this.tabPage2.Controls.Add(this.cmbOperadoraCartao);
            this.tabPage2.Controls.Add(this.labelCmp14);
            this.tabPage2.Controls.Add(this.cmbOrigem);
            this.tabPage2.Controls.Add(this.groupBoxCmp2);
            this.tabPage2.Controls.Add(this.groupBoxCmp4);
            this.tabPage2.Controls.Add(this.groupBoxCmp5);
            this.tabPage2.Controls.Add(this.txtReferencia);
            this.tabPage2.Controls.Add(this.labelCmp10);
            this.tabPage2.Controls.Add(this.labelCmp5);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(807, 122);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Complementar";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmbPrestador
            // 
            this.cmbPrestador.AcceptAllText = false;
            this.cmbPrestador.BackColor = System.Drawing.Color.White;
            this.cmbPrestador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPrestador.ForeColor = System.Drawing.Color.Black;
            this.cmbPrestador.FormattingEnabled = true;
            this.cmbPrestador.Items.AddRange(new object[] {
            "Selecionar",
            "PRESENCIAL",
            "ON-LINE"});
            this.cmbPrestador.Location = new System.Drawing.Point(273, 24);
            this.cmbPrestador.Name = "cmbPrestador";
            this.cmbPrestador.Size = new System.Drawing.Size(184, 25);
            this.cmbPrestador.TabIndex = 159;
            // 
            // labelCmp19
            // 
            this.labelCmp19.AutoSize = true;
            this.labelCmp19.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp19.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp19.ForeColor = System.Drawing.Color.Black;
            this.labelCmp19.Location = new System.Drawing.Point(708, 4);
            this.labelCmp19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp19.Name = "labelCmp19";
            this.labelCmp19.Size = new System.Drawing.Size(72, 19);
            this.labelCmp19.TabIndex = 157;
            this.labelCmp19.Text = "Cancelado";
            // 
            // cmbOpcaoCancelado
            // 
            this.cmbOpcaoCancelado.AcceptAllText = false;
            this.cmbOpcaoCancelado.BackColor = System.Drawing.Color.White;
            this.cmbOpcaoCancelado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOpcaoCancelado.ForeColor = System.Drawing.Color.Black;
            this.cmbOpcaoCancelado.FormattingEnabled = true;
            this.cmbOpcaoCancelado.Items.AddRange(new object[] {
            "NÃO",
            "SIM"});
            this.cmbOpcaoCancelado.Location = new System.Drawing.Point(712, 24);
            this.cmbOpcaoCancelado.Name = "cmbOpcaoCancelado";
            this.cmbOpcaoCancelado.Size = new System.Drawing.Size(87, 25);
            this.cmbOpcaoCancelado.TabIndex = 158;
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(563, 4);
            this.labelCmp15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(139, 19);
            this.labelCmp15.TabIndex = 155;
            this.labelCmp15.Text = "Operadora de Cartão";
            // 
            // cmbOperadoraCartao
            // 
            this.cmbOperadoraCartao.AcceptAllText = false;
            this.cmbOperadoraCartao.BackColor = System.Drawing.Color.White;
            this.cmbOperadoraCartao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOperadoraCartao.ForeColor = System.Drawing.Color.Black;
            this.cmbOperadoraCartao.FormattingEnabled = true;
            this.cmbOperadoraCartao.Location = new System.Drawing.Point(567, 24);
            this.cmbOperadoraCartao.Name = "cmbOperadoraCartao";
            this.cmbOperadoraCartao.Size = new System.Drawing.Size(139, 25);
            this.cmbOperadoraCartao.TabIndex = 156;
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(459, 4);
            this.labelCmp14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(55, 19);
            this.labelCmp14.TabIndex = 153;
            this.labelCmp14.Text = "Origem";
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.AcceptAllText = false;
            this.cmbOrigem.BackColor = System.Drawing.Color.White;
            this.cmbOrigem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOrigem.ForeColor = System.Drawing.Color.Black;
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Items.AddRange(new object[] {
            "Selecionar",
            "PRESENCIAL",
            "ON-LINE"});
            this.cmbOrigem.Location = new System.Drawing.Point(463, 24);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(98, 25);
            this.cmbOrigem.TabIndex = 154;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.dtpRpsFin);
            this.groupBoxCmp2.Controls.Add(this.dtpRpsIni);
            this.groupBoxCmp2.Controls.Add(this.labelCmp13);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(273, 55);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(260, 60);
            this.groupBoxCmp2.TabIndex = 152;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Período de RPS da NFS-e";
            // 
            // dtpRpsFin
            // 
            this.dtpRpsFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpRpsFin.CustomFormat = "dd/MM/yyyy";
            this.dtpRpsFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpRpsFin.ForeColor = System.Drawing.Color.Black;
            this.dtpRpsFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRpsFin.IsNullValue = true;
            this.dtpRpsFin.Location = new System.Drawing.Point(144, 24);
            this.dtpRpsFin.MaxDate = new System.DateTime(0L);
            this.dtpRpsFin.MinDate = new System.DateTime(0L);
            this.dtpRpsFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpRpsFin.Name = "dtpRpsFin";
            this.dtpRpsFin.Size = new System.Drawing.Size(105, 25);
            this.dtpRpsFin.TabIndex = 4;
            this.dtpRpsFin.UseLimitValidation = false;
            this.dtpRpsFin.Value = new System.DateTime(0L);
            // 
            // dtpRpsIni
            // 
            this.dtpRpsIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpRpsIni.CustomFormat = "dd/MM/yyyy";
            this.dtpRpsIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpRpsIni.ForeColor = System.Drawing.Color.Black;
            this.dtpRpsIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRpsIni.IsNullValue = true;
            this.dtpRpsIni.Location = new System.Drawing.Point(11, 24);
            this.dtpRpsIni.MaxDate = new System.DateTime(0L);
            this.dtpRpsIni.MinDate = new System.DateTime(0L);
            this.dtpRpsIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpRpsIni.Name = "dtpRpsIni";
            this.dtpRpsIni.Size = new System.Drawing.Size(105, 25);
            this.dtpRpsIni.TabIndex = 3;
            this.dtpRpsIni.UseLimitValidation = false;
            this.dtpRpsIni.Value = new System.DateTime(0L);
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(122, 30);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(16, 19);
            this.labelCmp13.TabIndex = 2;
            this.labelCmp13.Text = "à";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.labelCmp18);
            this.tabPage3.Controls.Add(this.cmbSituacaoNotaConsol);
            this.tabPage3.Controls.Add(this.btnResumir);
            this.tabPage3.Controls.Add(this.dtgResumo);
            this.tabPage3.Controls.Add(this.labelCmp17);
            this.tabPage3.Controls.Add(this.cmbAno);
            this.tabPage3.Controls.Add(this.labelCmp16);
            this.tabPage3.Controls.Add(this.cmbMes);
            this.tabPage3.Controls.Add(this.labelCustomCmp1);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(807, 122);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Consolidado";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(193, 4);
            this.labelCmp18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(107, 19);
            this.labelCmp18.TabIndex = 163;
            this.labelCmp18.Text = "Status da NFS-e";
            // 
            // cmbSituacaoNotaConsol
            // 
            this.cmbSituacaoNotaConsol.AcceptAllText = false;
            this.cmbSituacaoNotaConsol.BackColor = System.Drawing.Color.White;
            this.cmbSituacaoNotaConsol.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSituacaoNotaConsol.ForeColor = System.Drawing.Color.Black;
            this.cmbSituacaoNotaConsol.FormattingEnabled = true;
            this.cmbSituacaoNotaConsol.Items.AddRange(new object[] {
            "AT",
            "EM",
            "AG",
            "CN",
            "CA"});
            this.cmbSituacaoNotaConsol.Location = new System.Drawing.Point(197, 24);
            this.cmbSituacaoNotaConsol.Name = "cmbSituacaoNotaConsol";
            this.cmbSituacaoNotaConsol.Size = new System.Drawing.Size(64, 25);
            this.cmbSituacaoNotaConsol.TabIndex = 164;
            // 
            // btnResumir
            // 
            this.btnResumir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnResumir.FlatAppearance.BorderSize = 0;
            this.btnResumir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResumir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnResumir.ForeColor = System.Drawing.Color.White;
            this.btnResumir.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Pesquisar;
            this.btnResumir.Location = new System.Drawing.Point(267, 24);
            this.btnResumir.Name = "btnResumir";
            this.btnResumir.Size = new System.Drawing.Size(28, 25);
            this.btnResumir.TabIndex = 162;
            this.ttpBase.SetToolTip(this.btnResumir, "Resumir a emissão de NFS-e no período");
            this.btnResumir.UseVisualStyleBackColor = false;
            this.btnResumir.Click += new System.EventHandler(this.btnResumir_Click);
            // 
            // dtgResumo
            // 
            this.dtgResumo.AllowUserToAddRows = false;
            this.dtgResumo.AllowUserToDeleteRows = false;
            this.dtgResumo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgResumo.ColEditableNameList = null;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle35.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle35.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgResumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dtgResumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgResumo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.res_empresa_nome,
            this.res_nfse_config_nome,
            this.res_din_tot,
            this.res_ctc_ctd_tot,
            this.res_chq_tot,
            this.res_tps_tot,
            this.res_car_tot,
            this.gmp_tot,
            this.res_tot,
            this.qtd,
            this.dataGridViewTextBoxColumn25});
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle36.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResumo.DefaultCellStyle = dataGridViewCellStyle36;
            this.dtgResumo.EnableHeadersVisualStyles = false;
            this.dtgResumo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgResumo.IsAsyncDataBind = true;
            this.dtgResumo.IsEnterToTab = true;
            this.dtgResumo.Location = new System.Drawing.Point(303, 8);
            this.dtgResumo.MaintainSelection = true;
            this.dtgResumo.Name = "dtgResumo";
            this.dtgResumo.ReadOnly = true;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle37.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResumo.RowHeadersDefaultCellStyle = dataGridViewCellStyle37;
            this.dtgResumo.RowHeadersWidth = 25;
            this.dtgResumo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgResumo.RowSelectStyleFromColumn = null;
            this.dtgResumo.Size = new System.Drawing.Size(496, 106);
            this.dtgResumo.StandardTab = true;
            this.dtgResumo.TabIndex = 161;
            this.dtgResumo.UseUniqueSelRow = false;
            // 
            // res_empresa_nome
            // 
            this.res_empresa_nome.DataPropertyName = "empresa_nome";
            this.res_empresa_nome.HeaderText = "Unidade";
            this.res_empresa_nome.Name = "res_empresa_nome";
            this.res_empresa_nome.ReadOnly = true;
            this.res_empresa_nome.Width = 125;
            // 
            // res_nfse_config_nome
            // 
            this.res_nfse_config_nome.DataPropertyName = "nfse_config_nome";
            this.res_nfse_config_nome.HeaderText = "Prestador";
            this.res_nfse_config_nome.Name = "res_nfse_config_nome";
            this.res_nfse_config_nome.ReadOnly = true;
            this.res_nfse_config_nome.Width = 125;
            // 
            // res_din_tot
            // 
            this.res_din_tot.DataPropertyName = "din_tot";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.res_din_tot.DefaultCellStyle = dataGridViewCellStyle38;
            this.res_din_tot.HeaderText = "Dinheiro";
            this.res_din_tot.Name = "res_din_tot";
            this.res_din_tot.ReadOnly = true;
            // 
            // res_ctc_ctd_tot
            // 
            this.res_ctc_ctd_tot.DataPropertyName = "ctc_ctd_tot";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "N2";
            dataGridViewCellStyle39.NullValue = null;
            this.res_ctc_ctd_tot.DefaultCellStyle = dataGridViewCellStyle39;
            this.res_ctc_ctd_tot.HeaderText = "Cartão";
            this.res_ctc_ctd_tot.Name = "res_ctc_ctd_tot";
            this.res_ctc_ctd_tot.ReadOnly = true;
            // 
            // res_chq_tot
            // 
            this.res_chq_tot.DataPropertyName = "chq_tot";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.res_chq_tot.DefaultCellStyle = dataGridViewCellStyle40;
            this.res_chq_tot.HeaderText = "Bancária";
            this.res_chq_tot.Name = "res_chq_tot";
            this.res_chq_tot.ReadOnly = true;
            // 
            // res_tps_tot
            // 
            this.res_tps_tot.DataPropertyName = "tps_tot";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.res_tps_tot.DefaultCellStyle = dataGridViewCellStyle41;
            this.res_tps_tot.HeaderText = "Recorrente";
            this.res_tps_tot.Name = "res_tps_tot";
            this.res_tps_tot.ReadOnly = true;
            // 
            // res_car_tot
            // 
            this.res_car_tot.DataPropertyName = "car_tot";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            dataGridViewCellStyle42.NullValue = null;
            this.res_car_tot.DefaultCellStyle = dataGridViewCellStyle42;
            this.res_car_tot.HeaderText = "Carnet";
            this.res_car_tot.Name = "res_car_tot";
            this.res_car_tot.ReadOnly = true;
            // 
            // gmp_tot
            // 
            this.gmp_tot.DataPropertyName = "gmp_tot";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "N2";
            this.gmp_tot.DefaultCellStyle = dataGridViewCellStyle43;
            this.gmp_tot.HeaderText = "Gympass";
            this.gmp_tot.Name = "gmp_tot";
            this.gmp_tot.ReadOnly = true;
            // 
            // res_tot
            // 
            this.res_tot.DataPropertyName = "tot";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "N2";
            dataGridViewCellStyle44.NullValue = null;
            this.res_tot.DefaultCellStyle = dataGridViewCellStyle44;
            this.res_tot.HeaderText = "Total";
            this.res_tot.Name = "res_tot";
            this.res_tot.ReadOnly = true;
            // 
            // qtd
            // 
            this.qtd.DataPropertyName = "qtd";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtd.DefaultCellStyle = dataGridViewCellStyle45;
            this.qtd.HeaderText = "Qtde";
            this.qtd.Name = "qtd";
            this.qtd.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn25.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Visible = false;
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(118, 4);
            this.labelCmp17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(34, 19);
            this.labelCmp17.TabIndex = 159;
            this.labelCmp17.Text = "Ano";
            // 
            // cmbAno
            // 
            this.cmbAno.AcceptAllText = false;
            this.cmbAno.BackColor = System.Drawing.Color.White;
            this.cmbAno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbAno.ForeColor = System.Drawing.Color.Black;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.Items.AddRange(new object[] {
            "PRESENCIAL",
            "ON-LINE"});
            this.cmbAno.Location = new System.Drawing.Point(122, 24);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.Size = new System.Drawing.Size(69, 25);
            this.cmbAno.TabIndex = 160;
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(3, 4);
            this.labelCmp16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(35, 19);
            this.labelCmp16.TabIndex = 157;
            this.labelCmp16.Text = "Mês";
            // 
            // cmbMes
            // 
            this.cmbMes.AcceptAllText = false;
            this.cmbMes.BackColor = System.Drawing.Color.White;
            this.cmbMes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbMes.ForeColor = System.Drawing.Color.Black;
            this.cmbMes.FormattingEnabled = true;
            this.cmbMes.Items.AddRange(new object[] {
            "PRESENCIAL",
            "ON-LINE"});
            this.cmbMes.Location = new System.Drawing.Point(7, 24);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Size = new System.Drawing.Size(109, 25);
            this.cmbMes.TabIndex = 158;
            // 
            // BaseNFSeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 548);
            this.DataGrid = this.dtgMovimento;
            this.MaximumSize = new System.Drawing.Size(840, 548);
            this.MinimumSize = new System.Drawing.Size(840, 548);
            this.Name = "BaseNFSeFrm";
            this.Text = "Nota Fiscal (NFS-e) - Pesquisa";
            this.Title = "Nota Fiscal (NFS-e) - Pesquisa";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimento)).EndInit();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.grpPeriodCadVis.ResumeLayout(false);
            this.grpPeriodCadVis.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.tbpOpcaoBusca.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
