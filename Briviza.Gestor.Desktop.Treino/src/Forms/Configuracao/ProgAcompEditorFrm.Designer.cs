namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    partial class ProgAcompEditorFrm
    {
        /// <summary>
        /// Variável de designer necessária.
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtLimite = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpFases = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlExercAcoes = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.btnFaseEditar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnProgDescer = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnProgRemover = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.label1 = new System.Windows.Forms.Label();
            this.btnProgSubir = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnProgAdicionar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.dtgProgAcompFase = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.use_parq_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.use_perimetria_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.use_revisao_treino_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.use_feedback_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtRegra = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbIngresso = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkVigente = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCustomCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.grpFases.SuspendLayout();
            this.pnlExercAcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProgAcompFase)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.chkVigente);
            this.pnlMenu.Size = new System.Drawing.Size(514, 28);
            this.pnlMenu.TabIndex = 10;
            this.pnlMenu.Controls.SetChildIndex(this.chkVigente, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 421);
            this.pnlBottom.Size = new System.Drawing.Size(514, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(514, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
            this.pnlFormContainer.Size = new System.Drawing.Size(516, 453);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(206, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Acompanhamento - Cadastro";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.labelCmp4);
            this.groupBoxCmp2.Controls.Add(this.txtLimite);
            this.groupBoxCmp2.Controls.Add(this.cmbEmpresa);
            this.groupBoxCmp2.Controls.Add(this.labelCmp3);
            this.groupBoxCmp2.Controls.Add(this.grpFases);
            this.groupBoxCmp2.Controls.Add(this.txtRegra);
            this.groupBoxCmp2.Controls.Add(this.lblUnidade);
            this.groupBoxCmp2.Controls.Add(this.cmbIngresso);
            this.groupBoxCmp2.Controls.Add(this.txtDescricao);
            this.groupBoxCmp2.Controls.Add(this.labelCmp2);
            this.groupBoxCmp2.Controls.Add(this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(8, 50);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(498, 365);
            this.groupBoxCmp2.TabIndex = 127;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Cadastro";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(396, 67);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(46, 19);
            this.labelCmp4.TabIndex = 155;
            this.labelCmp4.Text = "Limite";
            // 
            // txtLimite
            // 
            this.txtLimite.AutoSizeFont = false;
            this.txtLimite.BackColor = System.Drawing.Color.White;
            this.txtLimite.BoundText = "";
            this.txtLimite.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtLimite.ForeColor = System.Drawing.Color.Black;
            this.txtLimite.IsEnterIgnoreTab = false;
            this.txtLimite.Location = new System.Drawing.Point(400, 87);
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Size = new System.Drawing.Size(88, 25);
            this.txtLimite.TabIndex = 154;
            this.txtLimite.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtLimite.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtLimite, "Limite de ingressos");
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.DropDownWidth = 300;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(269, 39);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(219, 25);
            this.cmbEmpresa.TabIndex = 149;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade de negócio");
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(265, 67);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(44, 19);
            this.labelCmp3.TabIndex = 153;
            this.labelCmp3.Text = "Regra";
            // 
            // grpFases
            // 
            this.grpFases.BackColor = System.Drawing.Color.Transparent;
            this.grpFases.Controls.Add(this.pnlExercAcoes);
            this.grpFases.Controls.Add(this.dtgProgAcompFase);
            this.grpFases.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpFases.ForeColor = System.Drawing.Color.Black;
            this.grpFases.Location = new System.Drawing.Point(10, 116);
            this.grpFases.Name = "grpFases";
            this.grpFases.Size = new System.Drawing.Size(478, 238);
            this.grpFases.TabIndex = 127;
            this.grpFases.TabStop = false;
            this.grpFases.Text = "Fases";
            // 
            // pnlExercAcoes
            // 
            this.pnlExercAcoes.BackColor = System.Drawing.Color.Transparent;
            this.pnlExercAcoes.Controls.Add(this.btnFaseEditar);
            this.pnlExercAcoes.Controls.Add(this.btnProgDescer);
            this.pnlExercAcoes.Controls.Add(this.btnProgRemover);
            this.pnlExercAcoes.Controls.Add(this.label1);
            this.pnlExercAcoes.Controls.Add(this.btnProgSubir);
            this.pnlExercAcoes.Controls.Add(this.btnProgAdicionar);
            this.pnlExercAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlExercAcoes.ForeColor = System.Drawing.Color.Black;
            this.pnlExercAcoes.Location = new System.Drawing.Point(434, 22);
            this.pnlExercAcoes.Name = "pnlExercAcoes";
            this.pnlExercAcoes.Size = new System.Drawing.Size(44, 170);
            this.pnlExercAcoes.TabIndex = 147;
            // 
            // btnFaseEditar
            // 
            this.btnFaseEditar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFaseEditar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnFaseEditar.FlatAppearance.BorderSize = 0;
            this.btnFaseEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaseEditar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFaseEditar.ForeColor = System.Drawing.Color.White;
            this.btnFaseEditar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Editar;
            this.btnFaseEditar.Location = new System.Drawing.Point(5, 133);
            this.btnFaseEditar.Name = "btnFaseEditar";
            this.btnFaseEditar.Size = new System.Drawing.Size(33, 25);
            this.btnFaseEditar.TabIndex = 144;
            this.ttpBase.SetToolTip(this.btnFaseEditar, "Editar a Fase do programa selecionado");
            this.btnFaseEditar.UseVisualStyleBackColor = false;
            this.btnFaseEditar.Click += new System.EventHandler(this.btnFaseEditar_Click);
            // 
            // btnProgDescer
            // 
            this.btnProgDescer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgDescer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnProgDescer.FlatAppearance.BorderSize = 0;
            this.btnProgDescer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgDescer.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProgDescer.ForeColor = System.Drawing.Color.White;
            this.btnProgDescer.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Descer;
            this.btnProgDescer.Location = new System.Drawing.Point(5, 102);
            this.btnProgDescer.Name = "btnProgDescer";
            this.btnProgDescer.Size = new System.Drawing.Size(32, 25);
            this.btnProgDescer.TabIndex = 100;
            this.ttpBase.SetToolTip(this.btnProgDescer, "Descer a Fase do Programa selecionado");
            this.btnProgDescer.UseVisualStyleBackColor = false;
            this.btnProgDescer.Click += new System.EventHandler(this.btnFaseDescer_Click);
            // 
            // btnProgRemover
            // 
            this.btnProgRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgRemover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnProgRemover.FlatAppearance.BorderSize = 0;
            this.btnProgRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgRemover.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProgRemover.ForeColor = System.Drawing.Color.White;
            this.btnProgRemover.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Remover;
            this.btnProgRemover.Location = new System.Drawing.Point(5, 32);
            this.btnProgRemover.Name = "btnProgRemover";
            this.btnProgRemover.Size = new System.Drawing.Size(32, 25);
            this.btnProgRemover.TabIndex = 40;
            this.ttpBase.SetToolTip(this.btnProgRemover, "Remover uma Fase do Programa");
            this.btnProgRemover.UseVisualStyleBackColor = false;
            this.btnProgRemover.Click += new System.EventHandler(this.btnFaseRemover_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(-1, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 141;
            this.label1.Text = "_____";
            // 
            // btnProgSubir
            // 
            this.btnProgSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgSubir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnProgSubir.FlatAppearance.BorderSize = 0;
            this.btnProgSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgSubir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProgSubir.ForeColor = System.Drawing.Color.White;
            this.btnProgSubir.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Subir;
            this.btnProgSubir.Location = new System.Drawing.Point(5, 71);
            this.btnProgSubir.Name = "btnProgSubir";
            this.btnProgSubir.Size = new System.Drawing.Size(32, 25);
            this.btnProgSubir.TabIndex = 99;
            this.ttpBase.SetToolTip(this.btnProgSubir, "Subir a Fase do Programa selecionado");
            this.btnProgSubir.UseVisualStyleBackColor = false;
            this.btnProgSubir.Click += new System.EventHandler(this.btnFaseSubir_Click);
            // 
            // btnProgAdicionar
            // 
            this.btnProgAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProgAdicionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnProgAdicionar.FlatAppearance.BorderSize = 0;
            this.btnProgAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProgAdicionar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnProgAdicionar.ForeColor = System.Drawing.Color.White;
            this.btnProgAdicionar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Adicionar;
            this.btnProgAdicionar.Location = new System.Drawing.Point(5, 1);
            this.btnProgAdicionar.Name = "btnProgAdicionar";
            this.btnProgAdicionar.Size = new System.Drawing.Size(32, 25);
            this.btnProgAdicionar.TabIndex = 38;
            this.ttpBase.SetToolTip(this.btnProgAdicionar, "Adicionar uma Fase do Programa");
            this.btnProgAdicionar.UseVisualStyleBackColor = false;
            this.btnProgAdicionar.Click += new System.EventHandler(this.btnFaseAdicionar_Click);
            // 
            // dtgProgAcompFase
            // 
            this.dtgProgAcompFase.AllowUserToAddRows = false;
            this.dtgProgAcompFase.AllowUserToDeleteRows = false;
            this.dtgProgAcompFase.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgProgAcompFase.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProgAcompFase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProgAcompFase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProgAcompFase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricao,
            this.use_parq_desc,
            this.use_perimetria_desc,
            this.use_revisao_treino_desc,
            this.use_feedback_desc,
            this.ordem,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProgAcompFase.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProgAcompFase.EnableHeadersVisualStyles = false;
            this.dtgProgAcompFase.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgProgAcompFase.IsAsyncDataBind = true;
            this.dtgProgAcompFase.IsEnterToTab = true;
            this.dtgProgAcompFase.Location = new System.Drawing.Point(10, 22);
            this.dtgProgAcompFase.MaintainSelection = true;
            this.dtgProgAcompFase.Name = "dtgProgAcompFase";
            this.dtgProgAcompFase.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProgAcompFase.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProgAcompFase.RowHeadersWidth = 25;
            this.dtgProgAcompFase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgProgAcompFase.RowSelectStyleFromColumn = null;
            this.dtgProgAcompFase.Size = new System.Drawing.Size(423, 206);
            this.dtgProgAcompFase.StandardTab = true;
            this.dtgProgAcompFase.TabIndex = 45;
            this.dtgProgAcompFase.UseUniqueSelRow = false;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 214;
            // 
            // use_parq_desc
            // 
            this.use_parq_desc.DataPropertyName = "use_parq_desc";
            this.use_parq_desc.HeaderText = "Par-Q";
            this.use_parq_desc.Name = "use_parq_desc";
            this.use_parq_desc.ReadOnly = true;
            this.use_parq_desc.Width = 60;
            // 
            // use_perimetria_desc
            // 
            this.use_perimetria_desc.DataPropertyName = "use_perimetria_desc";
            this.use_perimetria_desc.HeaderText = "Perimetria";
            this.use_perimetria_desc.Name = "use_perimetria_desc";
            this.use_perimetria_desc.ReadOnly = true;
            // 
            // use_revisao_treino_desc
            // 
            this.use_revisao_treino_desc.DataPropertyName = "use_revisao_treino_desc";
            this.use_revisao_treino_desc.HeaderText = "Rev. Treino";
            this.use_revisao_treino_desc.Name = "use_revisao_treino_desc";
            this.use_revisao_treino_desc.ReadOnly = true;
            // 
            // use_feedback_desc
            // 
            this.use_feedback_desc.DataPropertyName = "use_feedback_desc";
            this.use_feedback_desc.HeaderText = "Feedback";
            this.use_feedback_desc.Name = "use_feedback_desc";
            this.use_feedback_desc.ReadOnly = true;
            // 
            // ordem
            // 
            this.ordem.DataPropertyName = "ordem";
            this.ordem.HeaderText = "Ordem";
            this.ordem.Name = "ordem";
            this.ordem.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // txtRegra
            // 
            this.txtRegra.AutoSizeFont = false;
            this.txtRegra.BackColor = System.Drawing.Color.White;
            this.txtRegra.BoundText = "";
            this.txtRegra.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRegra.ForeColor = System.Drawing.Color.Black;
            this.txtRegra.IsEnterIgnoreTab = false;
            this.txtRegra.Location = new System.Drawing.Point(269, 87);
            this.txtRegra.Name = "txtRegra";
            this.txtRegra.Size = new System.Drawing.Size(125, 25);
            this.txtRegra.TabIndex = 152;
            this.txtRegra.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.AlphaNumeric;
            this.txtRegra.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtRegra, "Regra do critério para ingresso do aluno (se aplicável)");
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUnidade.ForeColor = System.Drawing.Color.Black;
            this.lblUnidade.Location = new System.Drawing.Point(265, 17);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(60, 19);
            this.lblUnidade.TabIndex = 148;
            this.lblUnidade.Text = "Unidade";
            // 
            // cmbIngresso
            // 
            this.cmbIngresso.AcceptAllText = false;
            this.cmbIngresso.BackColor = System.Drawing.Color.White;
            this.cmbIngresso.DropDownWidth = 300;
            this.cmbIngresso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbIngresso.ForeColor = System.Drawing.Color.Black;
            this.cmbIngresso.FormattingEnabled = true;
            this.cmbIngresso.Items.AddRange(new object[] {
            "SELECIONAR",
            "POR DURAÇÃO DE PLANO",
            "POR PLANO",
            "LIVRE"});
            this.cmbIngresso.Location = new System.Drawing.Point(10, 87);
            this.cmbIngresso.Name = "cmbIngresso";
            this.cmbIngresso.Size = new System.Drawing.Size(253, 25);
            this.cmbIngresso.TabIndex = 151;
            this.ttpBase.SetToolTip(this.cmbIngresso, "Critério para ingresso do aluno");
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(10, 39);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(253, 25);
            this.txtDescricao.TabIndex = 126;
            this.txtDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.AlphaNumeric;
            this.txtDescricao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDescricao, "Descrição ou nome");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 67);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(61, 19);
            this.labelCmp2.TabIndex = 150;
            this.labelCmp2.Text = "Ingresso";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 17);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(67, 19);
            this.labelCmp1.TabIndex = 125;
            this.labelCmp1.Text = "Descrição";
            // 
            // chkVigente
            // 
            this.chkVigente.AutoSize = true;
            this.chkVigente.BackColor = System.Drawing.Color.Transparent;
            this.chkVigente.Checked = true;
            this.chkVigente.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVigente.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkVigente.ForeColor = System.Drawing.Color.White;
            this.chkVigente.Location = new System.Drawing.Point(439, 4);
            this.chkVigente.Name = "chkVigente";
            this.chkVigente.Size = new System.Drawing.Size(75, 23);
            this.chkVigente.TabIndex = 154;
            this.chkVigente.Text = "Vigente";
            this.ttpBase.SetToolTip(this.chkVigente, "Indica se está vigente para operação");
            this.chkVigente.UseVisualStyleBackColor = false;
            // 
            // ProgAcompEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 453);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(516, 453);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(516, 453);
            this.Name = "ProgAcompEditorFrm";
            this.Text = "Acompanhamento - Cadastro";
            this.Title = "Acompanhamento - Cadastro";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.grpFases.ResumeLayout(false);
            this.pnlExercAcoes.ResumeLayout(false);
            this.pnlExercAcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProgAcompFase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtDescricao;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp grpFases;
        private Library.Components.Windows.Data.DataGridViewCmp dtgProgAcompFase;
        private Library.Components.Windows.Containers.PanelCmp pnlExercAcoes;
        private Library.Components.Windows.Common.ButtonCmp btnProgDescer;
        private Library.Components.Windows.Common.ButtonCmp btnProgRemover;
        private System.Windows.Forms.Label label1;
        private Library.Components.Windows.Common.ButtonCmp btnProgSubir;
        private Library.Components.Windows.Common.ButtonCmp btnProgAdicionar;
        private Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Library.Components.Windows.Common.LabelCmp lblUnidade;
        private Library.Components.Windows.Common.ComboBoxCmp cmbIngresso;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtRegra;
        private Library.Components.Windows.Common.CheckBoxCustomCmp chkVigente;
        private Library.Components.Windows.Common.ButtonCmp btnFaseEditar;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn use_parq_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn use_perimetria_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn use_revisao_treino_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn use_feedback_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordem;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Common.TextBoxCmp txtLimite;
    }
}
