namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    partial class AlunoFichaTreinoEditorFrm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpExerc = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtgExerc = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlExercAtrib = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.lnkExercicioFiltrar = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkExercicioIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.cmbExercDivisao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblExercicioDesc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkFixar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtExercSerie = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtExercCarga = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp23 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtExercRepeticao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pctImagem = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtExercObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtExercInterv = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbExercDescricao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp8 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlExercAcoes = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.btnExercCopiar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnExercDescer = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnExercRemover = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnExercAplicar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnExercRepetir = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExercSubir = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExercDesfazer = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnExercAdicionar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.grpFicha = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFichaAutorizador = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp21 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp20 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbFichaProfessor = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp9 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.btnFichaCalcularValidade = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpFichaDtValidade = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFichaSessoes = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbFichaFreq = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbFichaObjetivo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbFichaStatus = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtFichaObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFichaDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlValorCanc = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.chkAutoSalvar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblAutoSalvar = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lnkStatus = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lnkDicaMudarFicha = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lnkDicaRealizacao = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lnkDicaHistMudanca = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lnkDicaPrescritorAutorizador = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.divisao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repeticao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uscAlertaExercicio = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.uscAlunoResumo = new Briviza.Gestor.Desktop.Treino.Components.AlunoResumoUsc();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpExerc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExerc)).BeginInit();
            this.pnlExercAtrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).BeginInit();
            this.pnlExercAcoes.SuspendLayout();
            this.grpFicha.SuspendLayout();
            this.pnlValorCanc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.lblAutoSalvar);
            this.pnlMenu.Controls.Add(this.chkAutoSalvar);
            this.pnlMenu.Size = new System.Drawing.Size(950, 28);
            this.pnlMenu.TabIndex = 10;
            this.pnlMenu.Controls.SetChildIndex(this.chkAutoSalvar, 0);
            this.pnlMenu.Controls.SetChildIndex(this.lblAutoSalvar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 614);
            this.pnlBottom.Size = new System.Drawing.Size(950, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(950, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.uscAlertaExercicio);
            this.pnlFormContainer.Controls.Add(this.uscAlunoResumo);
            this.pnlFormContainer.Controls.Add(this.grpFicha);
            this.pnlFormContainer.Controls.Add(this.grpExerc);
            this.pnlFormContainer.Size = new System.Drawing.Size(952, 646);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpExerc, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpFicha, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscAlunoResumo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscAlertaExercicio, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(220, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Prescrição de Treino - Cadastro";
            // 
            // grpExerc
            // 
            this.grpExerc.BackColor = System.Drawing.Color.Transparent;
            this.grpExerc.Controls.Add(this.dtgExerc);
            this.grpExerc.Controls.Add(this.groupBoxCmp3);
            this.grpExerc.Controls.Add(this.pnlExercAtrib);
            this.grpExerc.Controls.Add(this.pnlExercAcoes);
            this.grpExerc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpExerc.ForeColor = System.Drawing.Color.Black;
            this.grpExerc.Location = new System.Drawing.Point(7, 290);
            this.grpExerc.Name = "grpExerc";
            this.grpExerc.Size = new System.Drawing.Size(933, 318);
            this.grpExerc.TabIndex = 13;
            this.grpExerc.TabStop = false;
            this.grpExerc.Text = "Exercícios (Divisão por Treino/Dia)";
            // 
            // dtgExerc
            // 
            this.dtgExerc.AllowUserToAddRows = false;
            this.dtgExerc.AllowUserToDeleteRows = false;
            this.dtgExerc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgExerc.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExerc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgExerc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExerc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.divisao,
            this.descricao,
            this.observacao,
            this.serie,
            this.repeticao,
            this.intervalo,
            this.carga,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExerc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgExerc.EnableHeadersVisualStyles = false;
            this.dtgExerc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgExerc.IsAsyncDataBind = true;
            this.dtgExerc.IsEnterToTab = true;
            this.dtgExerc.Location = new System.Drawing.Point(12, 71);
            this.dtgExerc.MaintainSelection = true;
            this.dtgExerc.Name = "dtgExerc";
            this.dtgExerc.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExerc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgExerc.RowHeadersWidth = 25;
            this.dtgExerc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgExerc.RowSelectStyleFromColumn = null;
            this.dtgExerc.Size = new System.Drawing.Size(864, 236);
            this.dtgExerc.StandardTab = true;
            this.dtgExerc.TabIndex = 0;
            this.dtgExerc.UseUniqueSelRow = false;
            this.dtgExerc.DoubleClick += new System.EventHandler(this.dtgExerc_DoubleClick);
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(882, 11);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(2, 297);
            this.groupBoxCmp3.TabIndex = 37;
            this.groupBoxCmp3.TabStop = false;
            // 
            // pnlExercAtrib
            // 
            this.pnlExercAtrib.BackColor = System.Drawing.Color.Transparent;
            this.pnlExercAtrib.Controls.Add(this.lnkExercicioFiltrar);
            this.pnlExercAtrib.Controls.Add(this.lnkExercicioIncluir);
            this.pnlExercAtrib.Controls.Add(this.cmbExercDivisao);
            this.pnlExercAtrib.Controls.Add(this.labelCmp4);
            this.pnlExercAtrib.Controls.Add(this.lblExercicioDesc);
            this.pnlExercAtrib.Controls.Add(this.chkFixar);
            this.pnlExercAtrib.Controls.Add(this.labelCmp7);
            this.pnlExercAtrib.Controls.Add(this.txtExercSerie);
            this.pnlExercAtrib.Controls.Add(this.txtExercCarga);
            this.pnlExercAtrib.Controls.Add(this.labelCmp8);
            this.pnlExercAtrib.Controls.Add(this.labelCmp23);
            this.pnlExercAtrib.Controls.Add(this.txtExercRepeticao);
            this.pnlExercAtrib.Controls.Add(this.pctImagem);
            this.pnlExercAtrib.Controls.Add(this.labelCmp9);
            this.pnlExercAtrib.Controls.Add(this.txtExercObservacao);
            this.pnlExercAtrib.Controls.Add(this.txtExercInterv);
            this.pnlExercAtrib.Controls.Add(this.labelCmp18);
            this.pnlExercAtrib.Controls.Add(this.cmbExercDescricao);
            this.pnlExercAtrib.Controls.Add(this.groupBoxCmp8);
            this.pnlExercAtrib.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlExercAtrib.ForeColor = System.Drawing.Color.Black;
            this.pnlExercAtrib.Location = new System.Drawing.Point(8, 18);
            this.pnlExercAtrib.Name = "pnlExercAtrib";
            this.pnlExercAtrib.Size = new System.Drawing.Size(868, 51);
            this.pnlExercAtrib.TabIndex = 145;
            // 
            // lnkExercicioFiltrar
            // 
            this.lnkExercicioFiltrar.AutoSize = true;
            this.lnkExercicioFiltrar.BackColor = System.Drawing.Color.Transparent;
            this.lnkExercicioFiltrar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkExercicioFiltrar.ForeColor = System.Drawing.Color.Black;
            this.lnkExercicioFiltrar.Location = new System.Drawing.Point(219, 1);
            this.lnkExercicioFiltrar.Name = "lnkExercicioFiltrar";
            this.lnkExercicioFiltrar.Size = new System.Drawing.Size(44, 19);
            this.lnkExercicioFiltrar.TabIndex = 164;
            this.lnkExercicioFiltrar.TabStop = true;
            this.lnkExercicioFiltrar.Text = "Filtrar";
            this.ttpBase.SetToolTip(this.lnkExercicioFiltrar, "Filtrar os exercícios pelo grupo muscular");
            this.lnkExercicioFiltrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExercicioFiltrar_LinkClicked);
            // 
            // lnkExercicioIncluir
            // 
            this.lnkExercicioIncluir.AutoSize = true;
            this.lnkExercicioIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkExercicioIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkExercicioIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkExercicioIncluir.Location = new System.Drawing.Point(259, 1);
            this.lnkExercicioIncluir.Name = "lnkExercicioIncluir";
            this.lnkExercicioIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkExercicioIncluir.TabIndex = 163;
            this.lnkExercicioIncluir.TabStop = true;
            this.lnkExercicioIncluir.Text = "Incluir";
            this.ttpBase.SetToolTip(this.lnkExercicioIncluir, "Incluir um novo exercício na lista");
            this.lnkExercicioIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExercicioIncluir_LinkClicked);
            // 
            // cmbExercDivisao
            // 
            this.cmbExercDivisao.AcceptAllText = false;
            this.cmbExercDivisao.BackColor = System.Drawing.Color.White;
            this.cmbExercDivisao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbExercDivisao.ForeColor = System.Drawing.Color.Black;
            this.cmbExercDivisao.FormattingEnabled = true;
            this.cmbExercDivisao.Items.AddRange(new object[] {
            "",
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G"});
            this.cmbExercDivisao.Location = new System.Drawing.Point(4, 22);
            this.cmbExercDivisao.MaxLength = 1;
            this.cmbExercDivisao.Name = "cmbExercDivisao";
            this.cmbExercDivisao.Size = new System.Drawing.Size(52, 25);
            this.cmbExercDivisao.TabIndex = 19;
            this.ttpBase.SetToolTip(this.cmbExercDivisao, "Divisão do exercício");
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(0, 1);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(53, 19);
            this.labelCmp4.TabIndex = 18;
            this.labelCmp4.Text = "Divisão";
            // 
            // lblExercicioDesc
            // 
            this.lblExercicioDesc.AutoSize = true;
            this.lblExercicioDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblExercicioDesc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblExercicioDesc.ForeColor = System.Drawing.Color.Black;
            this.lblExercicioDesc.Location = new System.Drawing.Point(58, 1);
            this.lblExercicioDesc.Name = "lblExercicioDesc";
            this.lblExercicioDesc.Size = new System.Drawing.Size(67, 19);
            this.lblExercicioDesc.TabIndex = 22;
            this.lblExercicioDesc.Text = "Descrição";
            // 
            // chkFixar
            // 
            this.chkFixar.AutoSize = true;
            this.chkFixar.BackColor = System.Drawing.Color.Transparent;
            this.chkFixar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkFixar.ForeColor = System.Drawing.Color.Black;
            this.chkFixar.Location = new System.Drawing.Point(810, 24);
            this.chkFixar.Name = "chkFixar";
            this.chkFixar.Size = new System.Drawing.Size(56, 23);
            this.chkFixar.TabIndex = 136;
            this.chkFixar.Text = "Fixar";
            this.ttpBase.SetToolTip(this.chkFixar, "Se marcado os campos de [série/repetição/intervalo] serão fixados com o preenchim" +
        "ento existente para repetição");
            this.chkFixar.UseVisualStyleBackColor = false;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(541, 0);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(38, 19);
            this.labelCmp7.TabIndex = 24;
            this.labelCmp7.Text = "Série";
            // 
            // txtExercSerie
            // 
            this.txtExercSerie.AutoSizeFont = false;
            this.txtExercSerie.BackColor = System.Drawing.Color.White;
            this.txtExercSerie.BoundText = "";
            this.txtExercSerie.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercSerie.ForeColor = System.Drawing.Color.Black;
            this.txtExercSerie.IsEnterIgnoreTab = false;
            this.txtExercSerie.Location = new System.Drawing.Point(545, 22);
            this.txtExercSerie.MaxLength = 15;
            this.txtExercSerie.Name = "txtExercSerie";
            this.txtExercSerie.Size = new System.Drawing.Size(60, 25);
            this.txtExercSerie.TabIndex = 25;
            this.txtExercSerie.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtExercSerie.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercSerie, "Série do exercício");
            // 
            // txtExercCarga
            // 
            this.txtExercCarga.AutoSizeFont = false;
            this.txtExercCarga.BackColor = System.Drawing.Color.White;
            this.txtExercCarga.BoundText = "";
            this.txtExercCarga.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercCarga.ForeColor = System.Drawing.Color.Black;
            this.txtExercCarga.IsEnterIgnoreTab = false;
            this.txtExercCarga.Location = new System.Drawing.Point(744, 22);
            this.txtExercCarga.MaxLength = 15;
            this.txtExercCarga.Name = "txtExercCarga";
            this.txtExercCarga.Size = new System.Drawing.Size(60, 25);
            this.txtExercCarga.TabIndex = 132;
            this.txtExercCarga.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtExercCarga.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercCarga, "Carga do exercício");
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(607, 0);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(47, 19);
            this.labelCmp8.TabIndex = 26;
            this.labelCmp8.Text = "Repet.";
            // 
            // labelCmp23
            // 
            this.labelCmp23.AutoSize = true;
            this.labelCmp23.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp23.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp23.ForeColor = System.Drawing.Color.Black;
            this.labelCmp23.Location = new System.Drawing.Point(740, 1);
            this.labelCmp23.Name = "labelCmp23";
            this.labelCmp23.Size = new System.Drawing.Size(45, 19);
            this.labelCmp23.TabIndex = 131;
            this.labelCmp23.Text = "Carga";
            // 
            // txtExercRepeticao
            // 
            this.txtExercRepeticao.AutoSizeFont = false;
            this.txtExercRepeticao.BackColor = System.Drawing.Color.White;
            this.txtExercRepeticao.BoundText = "";
            this.txtExercRepeticao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercRepeticao.ForeColor = System.Drawing.Color.Black;
            this.txtExercRepeticao.IsEnterIgnoreTab = false;
            this.txtExercRepeticao.Location = new System.Drawing.Point(611, 22);
            this.txtExercRepeticao.MaxLength = 15;
            this.txtExercRepeticao.Name = "txtExercRepeticao";
            this.txtExercRepeticao.Size = new System.Drawing.Size(60, 25);
            this.txtExercRepeticao.TabIndex = 27;
            this.txtExercRepeticao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtExercRepeticao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercRepeticao, "Repetição do exercício");
            // 
            // pctImagem
            // 
            this.pctImagem.BackColor = System.Drawing.Color.Transparent;
            this.pctImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctImagem.ForeColor = System.Drawing.Color.Black;
            this.pctImagem.HashName = null;
            this.pctImagem.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.CameraIndisp;
            this.pctImagem.IsChanged = false;
            this.pctImagem.Location = new System.Drawing.Point(306, -3);
            this.pctImagem.Name = "pctImagem";
            this.pctImagem.Size = new System.Drawing.Size(45, 50);
            this.pctImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctImagem.TabIndex = 130;
            this.pctImagem.TabStop = false;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(674, 1);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(63, 19);
            this.labelCmp9.TabIndex = 28;
            this.labelCmp9.Text = "Intervalo";
            // 
            // txtExercObservacao
            // 
            this.txtExercObservacao.AutoSizeFont = false;
            this.txtExercObservacao.BackColor = System.Drawing.Color.White;
            this.txtExercObservacao.BoundText = "";
            this.txtExercObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtExercObservacao.IsEnterIgnoreTab = false;
            this.txtExercObservacao.Location = new System.Drawing.Point(366, 22);
            this.txtExercObservacao.MaxLength = 255;
            this.txtExercObservacao.Name = "txtExercObservacao";
            this.txtExercObservacao.Size = new System.Drawing.Size(173, 25);
            this.txtExercObservacao.TabIndex = 106;
            this.txtExercObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtExercObservacao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercObservacao, "Observação do exercício");
            // 
            // txtExercInterv
            // 
            this.txtExercInterv.AutoSizeFont = false;
            this.txtExercInterv.BackColor = System.Drawing.Color.White;
            this.txtExercInterv.BoundText = "";
            this.txtExercInterv.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtExercInterv.ForeColor = System.Drawing.Color.Black;
            this.txtExercInterv.IsEnterIgnoreTab = false;
            this.txtExercInterv.Location = new System.Drawing.Point(678, 22);
            this.txtExercInterv.MaxLength = 15;
            this.txtExercInterv.Name = "txtExercInterv";
            this.txtExercInterv.Size = new System.Drawing.Size(60, 25);
            this.txtExercInterv.TabIndex = 29;
            this.txtExercInterv.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtExercInterv.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtExercInterv, "Intervalo do exercício");
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(366, 1);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(156, 19);
            this.labelCmp18.TabIndex = 105;
            this.labelCmp18.Text = "Observação do Exercício";
            // 
            // cmbExercDescricao
            // 
            this.cmbExercDescricao.AcceptAllText = true;
            this.cmbExercDescricao.BackColor = System.Drawing.Color.White;
            this.cmbExercDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbExercDescricao.ForeColor = System.Drawing.Color.Black;
            this.cmbExercDescricao.FormattingEnabled = true;
            this.cmbExercDescricao.Items.AddRange(new object[] {
            "",
            "M - MASCULINO",
            "F - FEMININO"});
            this.cmbExercDescricao.Location = new System.Drawing.Point(62, 22);
            this.cmbExercDescricao.MaxLength = 255;
            this.cmbExercDescricao.Name = "cmbExercDescricao";
            this.cmbExercDescricao.Size = new System.Drawing.Size(238, 25);
            this.cmbExercDescricao.TabIndex = 97;
            this.ttpBase.SetToolTip(this.cmbExercDescricao, "Descrição do exercício");
            this.cmbExercDescricao.SelectedIndexChanged += new System.EventHandler(this.cmbExercDescricao_SelectedIndexChanged);
            // 
            // groupBoxCmp8
            // 
            this.groupBoxCmp8.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp8.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp8.Location = new System.Drawing.Point(358, -3);
            this.groupBoxCmp8.Name = "groupBoxCmp8";
            this.groupBoxCmp8.Size = new System.Drawing.Size(2, 51);
            this.groupBoxCmp8.TabIndex = 104;
            this.groupBoxCmp8.TabStop = false;
            // 
            // pnlExercAcoes
            // 
            this.pnlExercAcoes.BackColor = System.Drawing.Color.Transparent;
            this.pnlExercAcoes.Controls.Add(this.btnExercCopiar);
            this.pnlExercAcoes.Controls.Add(this.btnExercDescer);
            this.pnlExercAcoes.Controls.Add(this.btnExercRemover);
            this.pnlExercAcoes.Controls.Add(this.btnExercAplicar);
            this.pnlExercAcoes.Controls.Add(this.btnExercRepetir);
            this.pnlExercAcoes.Controls.Add(this.label4);
            this.pnlExercAcoes.Controls.Add(this.label2);
            this.pnlExercAcoes.Controls.Add(this.label1);
            this.pnlExercAcoes.Controls.Add(this.btnExercSubir);
            this.pnlExercAcoes.Controls.Add(this.label3);
            this.pnlExercAcoes.Controls.Add(this.btnExercDesfazer);
            this.pnlExercAcoes.Controls.Add(this.btnExercAdicionar);
            this.pnlExercAcoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlExercAcoes.ForeColor = System.Drawing.Color.Black;
            this.pnlExercAcoes.Location = new System.Drawing.Point(883, 15);
            this.pnlExercAcoes.Name = "pnlExercAcoes";
            this.pnlExercAcoes.Size = new System.Drawing.Size(45, 292);
            this.pnlExercAcoes.TabIndex = 146;
            // 
            // btnExercCopiar
            // 
            this.btnExercCopiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercCopiar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercCopiar.FlatAppearance.BorderSize = 0;
            this.btnExercCopiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercCopiar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercCopiar.ForeColor = System.Drawing.Color.White;
            this.btnExercCopiar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Copiar;
            this.btnExercCopiar.Location = new System.Drawing.Point(6, 214);
            this.btnExercCopiar.Name = "btnExercCopiar";
            this.btnExercCopiar.Size = new System.Drawing.Size(32, 25);
            this.btnExercCopiar.TabIndex = 143;
            this.ttpBase.SetToolTip(this.btnExercCopiar, "Copiar vários exercícios e colar na Divisão informada");
            this.btnExercCopiar.UseVisualStyleBackColor = false;
            this.btnExercCopiar.Click += new System.EventHandler(this.btnExercCopiar_Click);
            // 
            // btnExercDescer
            // 
            this.btnExercDescer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercDescer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercDescer.FlatAppearance.BorderSize = 0;
            this.btnExercDescer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercDescer.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercDescer.ForeColor = System.Drawing.Color.White;
            this.btnExercDescer.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Descer;
            this.btnExercDescer.Location = new System.Drawing.Point(6, 144);
            this.btnExercDescer.Name = "btnExercDescer";
            this.btnExercDescer.Size = new System.Drawing.Size(32, 25);
            this.btnExercDescer.TabIndex = 100;
            this.ttpBase.SetToolTip(this.btnExercDescer, "[CTRL + SETA ABAIXO] Descer o exercício selecionado");
            this.btnExercDescer.UseVisualStyleBackColor = false;
            this.btnExercDescer.Click += new System.EventHandler(this.btnExercDescer_Click);
            // 
            // btnExercRemover
            // 
            this.btnExercRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercRemover.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercRemover.FlatAppearance.BorderSize = 0;
            this.btnExercRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercRemover.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercRemover.ForeColor = System.Drawing.Color.White;
            this.btnExercRemover.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Remover;
            this.btnExercRemover.Location = new System.Drawing.Point(6, 74);
            this.btnExercRemover.Name = "btnExercRemover";
            this.btnExercRemover.Size = new System.Drawing.Size(32, 25);
            this.btnExercRemover.TabIndex = 40;
            this.ttpBase.SetToolTip(this.btnExercRemover, "[CTRL + R] Remover o exercício selecionado");
            this.btnExercRemover.UseVisualStyleBackColor = false;
            this.btnExercRemover.Click += new System.EventHandler(this.btnExercRemover_Click);
            // 
            // btnExercAplicar
            // 
            this.btnExercAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercAplicar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercAplicar.FlatAppearance.BorderSize = 0;
            this.btnExercAplicar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercAplicar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercAplicar.ForeColor = System.Drawing.Color.White;
            this.btnExercAplicar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aplicar;
            this.btnExercAplicar.Location = new System.Drawing.Point(6, 4);
            this.btnExercAplicar.Name = "btnExercAplicar";
            this.btnExercAplicar.Size = new System.Drawing.Size(32, 25);
            this.btnExercAplicar.TabIndex = 30;
            this.ttpBase.SetToolTip(this.btnExercAplicar, "[CTRL + A] Aplicar o preenchimento do exercício");
            this.btnExercAplicar.UseVisualStyleBackColor = false;
            this.btnExercAplicar.Click += new System.EventHandler(this.btnExercAplicar_Click);
            // 
            // btnExercRepetir
            // 
            this.btnExercRepetir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercRepetir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercRepetir.FlatAppearance.BorderSize = 0;
            this.btnExercRepetir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercRepetir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercRepetir.ForeColor = System.Drawing.Color.White;
            this.btnExercRepetir.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Repetir;
            this.btnExercRepetir.Location = new System.Drawing.Point(6, 184);
            this.btnExercRepetir.Name = "btnExercRepetir";
            this.btnExercRepetir.Size = new System.Drawing.Size(32, 25);
            this.btnExercRepetir.TabIndex = 137;
            this.ttpBase.SetToolTip(this.btnExercRepetir, "Aplicar repetição de [série/repetição/intervalo/carga] em vários exercícios simul" +
        "taneamente");
            this.btnExercRepetir.UseVisualStyleBackColor = false;
            this.btnExercRepetir.Click += new System.EventHandler(this.btnExercRepetir_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DarkGray;
            this.label4.Location = new System.Drawing.Point(3, 231);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 19);
            this.label4.TabIndex = 144;
            this.label4.Text = "_____";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkGray;
            this.label2.Location = new System.Drawing.Point(3, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 19);
            this.label2.TabIndex = 142;
            this.label2.Text = "_____";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(3, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 141;
            this.label1.Text = "_____";
            // 
            // btnExercSubir
            // 
            this.btnExercSubir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercSubir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercSubir.FlatAppearance.BorderSize = 0;
            this.btnExercSubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercSubir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercSubir.ForeColor = System.Drawing.Color.White;
            this.btnExercSubir.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Subir;
            this.btnExercSubir.Location = new System.Drawing.Point(6, 113);
            this.btnExercSubir.Name = "btnExercSubir";
            this.btnExercSubir.Size = new System.Drawing.Size(32, 25);
            this.btnExercSubir.TabIndex = 99;
            this.ttpBase.SetToolTip(this.btnExercSubir, "[CTRL + SETA ACIMA] Subir o exercício selecionado");
            this.btnExercSubir.UseVisualStyleBackColor = false;
            this.btnExercSubir.Click += new System.EventHandler(this.btnExercSubir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGray;
            this.label3.Location = new System.Drawing.Point(3, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 19);
            this.label3.TabIndex = 140;
            this.label3.Text = "_____";
            // 
            // btnExercDesfazer
            // 
            this.btnExercDesfazer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercDesfazer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercDesfazer.FlatAppearance.BorderSize = 0;
            this.btnExercDesfazer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercDesfazer.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercDesfazer.ForeColor = System.Drawing.Color.White;
            this.btnExercDesfazer.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Desfazer;
            this.btnExercDesfazer.Location = new System.Drawing.Point(6, 255);
            this.btnExercDesfazer.Name = "btnExercDesfazer";
            this.btnExercDesfazer.Size = new System.Drawing.Size(32, 25);
            this.btnExercDesfazer.TabIndex = 98;
            this.ttpBase.SetToolTip(this.btnExercDesfazer, "Desistir da inclusão ou edição do exercício");
            this.btnExercDesfazer.UseVisualStyleBackColor = false;
            this.btnExercDesfazer.Click += new System.EventHandler(this.btnExercDesfazer_Click);
            // 
            // btnExercAdicionar
            // 
            this.btnExercAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExercAdicionar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnExercAdicionar.FlatAppearance.BorderSize = 0;
            this.btnExercAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExercAdicionar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnExercAdicionar.ForeColor = System.Drawing.Color.White;
            this.btnExercAdicionar.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Adicionar;
            this.btnExercAdicionar.Location = new System.Drawing.Point(6, 43);
            this.btnExercAdicionar.Name = "btnExercAdicionar";
            this.btnExercAdicionar.Size = new System.Drawing.Size(32, 25);
            this.btnExercAdicionar.TabIndex = 38;
            this.ttpBase.SetToolTip(this.btnExercAdicionar, "[CTRL + N] Novo exercício para incluir");
            this.btnExercAdicionar.UseVisualStyleBackColor = false;
            this.btnExercAdicionar.Click += new System.EventHandler(this.btnExercAdicionar_Click);
            // 
            // grpFicha
            // 
            this.grpFicha.BackColor = System.Drawing.Color.Transparent;
            this.grpFicha.Controls.Add(this.lnkDicaPrescritorAutorizador);
            this.grpFicha.Controls.Add(this.lnkDicaHistMudanca);
            this.grpFicha.Controls.Add(this.lnkDicaRealizacao);
            this.grpFicha.Controls.Add(this.lnkDicaMudarFicha);
            this.grpFicha.Controls.Add(this.labelCustomCmp2);
            this.grpFicha.Controls.Add(this.groupBoxCmp1);
            this.grpFicha.Controls.Add(this.labelCmp21);
            this.grpFicha.Controls.Add(this.lnkStatus);
            this.grpFicha.Controls.Add(this.pnlValorCanc);
            this.grpFicha.Controls.Add(this.labelCustomCmp1);
            this.grpFicha.Controls.Add(this.txtFichaAutorizador);
            this.grpFicha.Controls.Add(this.labelCmp20);
            this.grpFicha.Controls.Add(this.cmbFichaProfessor);
            this.grpFicha.Controls.Add(this.groupBoxCmp9);
            this.grpFicha.Controls.Add(this.btnFichaCalcularValidade);
            this.grpFicha.Controls.Add(this.labelCmp17);
            this.grpFicha.Controls.Add(this.dtpFichaDtValidade);
            this.grpFicha.Controls.Add(this.labelCmp16);
            this.grpFicha.Controls.Add(this.txtFichaSessoes);
            this.grpFicha.Controls.Add(this.cmbFichaFreq);
            this.grpFicha.Controls.Add(this.labelCmp15);
            this.grpFicha.Controls.Add(this.labelCmp10);
            this.grpFicha.Controls.Add(this.cmbFichaObjetivo);
            this.grpFicha.Controls.Add(this.txtFichaObservacao);
            this.grpFicha.Controls.Add(this.labelCmp2);
            this.grpFicha.Controls.Add(this.txtFichaDescricao);
            this.grpFicha.Controls.Add(this.lblNome);
            this.grpFicha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpFicha.ForeColor = System.Drawing.Color.Black;
            this.grpFicha.Location = new System.Drawing.Point(464, 50);
            this.grpFicha.Name = "grpFicha";
            this.grpFicha.Size = new System.Drawing.Size(476, 241);
            this.grpFicha.TabIndex = 24;
            this.grpFicha.TabStop = false;
            this.grpFicha.Text = "Ficha (Cabeçalho)";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(310, 66);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(160, 59);
            this.labelCustomCmp1.TabIndex = 164;
            this.labelCustomCmp1.Text = "ALERTA: Escolha o STATUS da Ficha\r\n- PD (Pendente)\r\n- AT (Autorizado)\r\n- EN (Encerr" +
    "ado)\r\n";
            // 
            // txtFichaAutorizador
            // 
            this.txtFichaAutorizador.AutoSizeFont = false;
            this.txtFichaAutorizador.BackColor = System.Drawing.Color.White;
            this.txtFichaAutorizador.BoundText = "";
            this.txtFichaAutorizador.Enabled = false;
            this.txtFichaAutorizador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFichaAutorizador.ForeColor = System.Drawing.Color.Black;
            this.txtFichaAutorizador.IsEnterIgnoreTab = false;
            this.txtFichaAutorizador.Location = new System.Drawing.Point(249, 135);
            this.txtFichaAutorizador.MaxLength = 255;
            this.txtFichaAutorizador.Name = "txtFichaAutorizador";
            this.txtFichaAutorizador.Size = new System.Drawing.Size(214, 25);
            this.txtFichaAutorizador.TabIndex = 160;
            this.txtFichaAutorizador.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtFichaAutorizador.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtFichaAutorizador, "Professor autorizador da ficha");
            // 
            // labelCmp21
            // 
            this.labelCmp21.AutoSize = true;
            this.labelCmp21.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp21.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp21.ForeColor = System.Drawing.Color.Black;
            this.labelCmp21.Location = new System.Drawing.Point(245, 115);
            this.labelCmp21.Name = "labelCmp21";
            this.labelCmp21.Size = new System.Drawing.Size(81, 19);
            this.labelCmp21.TabIndex = 157;
            this.labelCmp21.Text = "Autorizador";
            // 
            // labelCmp20
            // 
            this.labelCmp20.AutoSize = true;
            this.labelCmp20.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp20.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp20.ForeColor = System.Drawing.Color.Black;
            this.labelCmp20.Location = new System.Drawing.Point(6, 115);
            this.labelCmp20.Name = "labelCmp20";
            this.labelCmp20.Size = new System.Drawing.Size(77, 19);
            this.labelCmp20.TabIndex = 155;
            this.labelCmp20.Text = "Prescritor *";
            // 
            // cmbFichaProfessor
            // 
            this.cmbFichaProfessor.AcceptAllText = false;
            this.cmbFichaProfessor.BackColor = System.Drawing.Color.White;
            this.cmbFichaProfessor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFichaProfessor.ForeColor = System.Drawing.Color.Black;
            this.cmbFichaProfessor.FormattingEnabled = true;
            this.cmbFichaProfessor.Location = new System.Drawing.Point(10, 135);
            this.cmbFichaProfessor.Name = "cmbFichaProfessor";
            this.cmbFichaProfessor.Size = new System.Drawing.Size(233, 25);
            this.cmbFichaProfessor.TabIndex = 156;
            this.ttpBase.SetToolTip(this.cmbFichaProfessor, "Professor prescritor da ficha");
            // 
            // groupBoxCmp9
            // 
            this.groupBoxCmp9.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp9.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp9.Location = new System.Drawing.Point(302, 66);
            this.groupBoxCmp9.Name = "groupBoxCmp9";
            this.groupBoxCmp9.Size = new System.Drawing.Size(2, 47);
            this.groupBoxCmp9.TabIndex = 152;
            this.groupBoxCmp9.TabStop = false;
            // 
            // btnFichaCalcularValidade
            // 
            this.btnFichaCalcularValidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnFichaCalcularValidade.FlatAppearance.BorderSize = 0;
            this.btnFichaCalcularValidade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFichaCalcularValidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnFichaCalcularValidade.ForeColor = System.Drawing.Color.White;
            this.btnFichaCalcularValidade.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Calculadora;
            this.btnFichaCalcularValidade.Location = new System.Drawing.Point(150, 87);
            this.btnFichaCalcularValidade.Name = "btnFichaCalcularValidade";
            this.btnFichaCalcularValidade.Size = new System.Drawing.Size(32, 25);
            this.btnFichaCalcularValidade.TabIndex = 151;
            this.ttpBase.SetToolTip(this.btnFichaCalcularValidade, "Calcular a validade da ficha com base na frequencia e sessões previstas");
            this.btnFichaCalcularValidade.UseVisualStyleBackColor = false;
            this.btnFichaCalcularValidade.Click += new System.EventHandler(this.btnFichaCalcularValidade_Click);
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(184, 66);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(88, 19);
            this.labelCmp17.TabIndex = 148;
            this.labelCmp17.Text = "Dt.Validade *";
            // 
            // dtpFichaDtValidade
            // 
            this.dtpFichaDtValidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpFichaDtValidade.CustomFormat = "dd/MM/yyyy";
            this.dtpFichaDtValidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpFichaDtValidade.ForeColor = System.Drawing.Color.Black;
            this.dtpFichaDtValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFichaDtValidade.IsNullValue = true;
            this.dtpFichaDtValidade.Location = new System.Drawing.Point(189, 87);
            this.dtpFichaDtValidade.MaxDate = new System.DateTime(0L);
            this.dtpFichaDtValidade.MinDate = new System.DateTime(0L);
            this.dtpFichaDtValidade.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpFichaDtValidade.Name = "dtpFichaDtValidade";
            this.dtpFichaDtValidade.Size = new System.Drawing.Size(105, 25);
            this.dtpFichaDtValidade.TabIndex = 147;
            this.ttpBase.SetToolTip(this.dtpFichaDtValidade, "Validade da ficha");
            this.dtpFichaDtValidade.UseLimitValidation = false;
            this.dtpFichaDtValidade.Value = new System.DateTime(0L);
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(71, 65);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(66, 19);
            this.labelCmp16.TabIndex = 145;
            this.labelCmp16.Text = "Sessões *";
            // 
            // txtFichaSessoes
            // 
            this.txtFichaSessoes.AutoSizeFont = false;
            this.txtFichaSessoes.BackColor = System.Drawing.Color.White;
            this.txtFichaSessoes.BoundText = "";
            this.txtFichaSessoes.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFichaSessoes.ForeColor = System.Drawing.Color.Black;
            this.txtFichaSessoes.IsEnterIgnoreTab = false;
            this.txtFichaSessoes.Location = new System.Drawing.Point(75, 87);
            this.txtFichaSessoes.MaxLength = 3;
            this.txtFichaSessoes.Name = "txtFichaSessoes";
            this.txtFichaSessoes.Size = new System.Drawing.Size(69, 25);
            this.txtFichaSessoes.TabIndex = 146;
            this.txtFichaSessoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFichaSessoes.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int32;
            this.txtFichaSessoes.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtFichaSessoes, "Quantidade de sessões da ficha");
            // 
            // cmbFichaFreq
            // 
            this.cmbFichaFreq.AcceptAllText = false;
            this.cmbFichaFreq.BackColor = System.Drawing.Color.White;
            this.cmbFichaFreq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFichaFreq.ForeColor = System.Drawing.Color.Black;
            this.cmbFichaFreq.FormattingEnabled = true;
            this.cmbFichaFreq.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmbFichaFreq.Location = new System.Drawing.Point(10, 87);
            this.cmbFichaFreq.Name = "cmbFichaFreq";
            this.cmbFichaFreq.Size = new System.Drawing.Size(59, 25);
            this.cmbFichaFreq.TabIndex = 144;
            this.ttpBase.SetToolTip(this.cmbFichaFreq, "Frequência semanal prevista");
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(6, 66);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(49, 19);
            this.labelCmp15.TabIndex = 143;
            this.labelCmp15.Text = "Freq. *";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(310, 17);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(71, 19);
            this.labelCmp10.TabIndex = 27;
            this.labelCmp10.Text = "Objetivo *";
            // 
            // cmbFichaObjetivo
            // 
            this.cmbFichaObjetivo.AcceptAllText = false;
            this.cmbFichaObjetivo.BackColor = System.Drawing.Color.White;
            this.cmbFichaObjetivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFichaObjetivo.ForeColor = System.Drawing.Color.Black;
            this.cmbFichaObjetivo.FormattingEnabled = true;
            this.cmbFichaObjetivo.Items.AddRange(new object[] {
            "",
            "CONDICIONAMENTO",
            "HIPERTROFIA",
            "EMAGRECIMENTO",
            "FORÇA",
            "CLÍNICO",
            "ESPORTIVO",
            "LOCALIZADO",
            "ADAPTAÇÃO",
            "MANUTENÇÃO"});
            this.cmbFichaObjetivo.Location = new System.Drawing.Point(314, 38);
            this.cmbFichaObjetivo.Name = "cmbFichaObjetivo";
            this.cmbFichaObjetivo.Size = new System.Drawing.Size(149, 25);
            this.cmbFichaObjetivo.TabIndex = 28;
            this.ttpBase.SetToolTip(this.cmbFichaObjetivo, "Objetivo da ficha");
            // 
            // cmbFichaStatus
            // 
            this.cmbFichaStatus.AcceptAllText = false;
            this.cmbFichaStatus.BackColor = System.Drawing.Color.White;
            this.cmbFichaStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFichaStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbFichaStatus.FormattingEnabled = true;
            this.cmbFichaStatus.Items.AddRange(new object[] {
            "PD",
            "AT",
            "EN"});
            this.cmbFichaStatus.Location = new System.Drawing.Point(3, 3);
            this.cmbFichaStatus.Name = "cmbFichaStatus";
            this.cmbFichaStatus.Size = new System.Drawing.Size(59, 25);
            this.cmbFichaStatus.TabIndex = 26;
            this.ttpBase.SetToolTip(this.cmbFichaStatus, "Status da ficha");
            this.cmbFichaStatus.SelectedIndexChanged += new System.EventHandler(this.cmbFichaStatus_SelectedIndexChanged);
            // 
            // txtFichaObservacao
            // 
            this.txtFichaObservacao.AutoSizeFont = false;
            this.txtFichaObservacao.BackColor = System.Drawing.Color.White;
            this.txtFichaObservacao.BoundText = "";
            this.txtFichaObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFichaObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtFichaObservacao.IsEnterIgnoreTab = false;
            this.txtFichaObservacao.Location = new System.Drawing.Point(10, 184);
            this.txtFichaObservacao.MaxLength = 1024;
            this.txtFichaObservacao.Multiline = true;
            this.txtFichaObservacao.Name = "txtFichaObservacao";
            this.txtFichaObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFichaObservacao.Size = new System.Drawing.Size(316, 45);
            this.txtFichaObservacao.TabIndex = 24;
            this.txtFichaObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtFichaObservacao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtFichaObservacao, "Observação da ficha");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 163);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(81, 19);
            this.labelCmp2.TabIndex = 23;
            this.labelCmp2.Text = "Observação";
            // 
            // txtFichaDescricao
            // 
            this.txtFichaDescricao.AutoSizeFont = false;
            this.txtFichaDescricao.BackColor = System.Drawing.Color.White;
            this.txtFichaDescricao.BoundText = "";
            this.txtFichaDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFichaDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtFichaDescricao.IsEnterIgnoreTab = false;
            this.txtFichaDescricao.Location = new System.Drawing.Point(10, 38);
            this.txtFichaDescricao.MaxLength = 255;
            this.txtFichaDescricao.Name = "txtFichaDescricao";
            this.txtFichaDescricao.Size = new System.Drawing.Size(298, 25);
            this.txtFichaDescricao.TabIndex = 22;
            this.txtFichaDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtFichaDescricao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtFichaDescricao, "Descrição da ficha");
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(6, 17);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(77, 19);
            this.lblNome.TabIndex = 21;
            this.lblNome.Text = "Descrição *";
            // 
            // pnlValorCanc
            // 
            this.pnlValorCanc.BackColor = System.Drawing.Color.Yellow;
            this.pnlValorCanc.Controls.Add(this.cmbFichaStatus);
            this.pnlValorCanc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlValorCanc.ForeColor = System.Drawing.Color.Black;
            this.pnlValorCanc.Location = new System.Drawing.Point(394, 82);
            this.pnlValorCanc.Name = "pnlValorCanc";
            this.pnlValorCanc.Size = new System.Drawing.Size(65, 31);
            this.pnlValorCanc.TabIndex = 163;
            // 
            // chkAutoSalvar
            // 
            this.chkAutoSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoSalvar.AutoSize = true;
            this.chkAutoSalvar.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoSalvar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkAutoSalvar.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSalvar.Location = new System.Drawing.Point(812, 4);
            this.chkAutoSalvar.Name = "chkAutoSalvar";
            this.chkAutoSalvar.Size = new System.Drawing.Size(139, 23);
            this.chkAutoSalvar.TabIndex = 11;
            this.chkAutoSalvar.Text = "Salvar Automático";
            this.ttpBase.SetToolTip(this.chkAutoSalvar, "Salvar a prescrição a cada alteração de Exercício");
            this.chkAutoSalvar.UseVisualStyleBackColor = false;
            // 
            // lblAutoSalvar
            // 
            this.lblAutoSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAutoSalvar.AutoSize = true;
            this.lblAutoSalvar.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoSalvar.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAutoSalvar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAutoSalvar.ForeColor = System.Drawing.Color.White;
            this.lblAutoSalvar.Location = new System.Drawing.Point(828, 5);
            this.lblAutoSalvar.Name = "lblAutoSalvar";
            this.lblAutoSalvar.Size = new System.Drawing.Size(120, 19);
            this.lblAutoSalvar.TabIndex = 164;
            this.lblAutoSalvar.Text = "Salvar Automático";
            this.lblAutoSalvar.Click += new System.EventHandler(this.lblAutoSalvar_Click);
            // 
            // lnkStatus
            // 
            this.lnkStatus.AutoSize = true;
            this.lnkStatus.BackColor = System.Drawing.Color.Transparent;
            this.lnkStatus.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkStatus.ForeColor = System.Drawing.Color.Black;
            this.lnkStatus.Location = new System.Drawing.Point(392, 66);
            this.lnkStatus.Name = "lnkStatus";
            this.lnkStatus.Size = new System.Drawing.Size(36, 12);
            this.lnkStatus.TabIndex = 165;
            this.lnkStatus.TabStop = true;
            this.lnkStatus.Text = "STATUS";
            this.lnkStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkStatus_LinkClicked);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(334, 163);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(2, 67);
            this.groupBoxCmp1.TabIndex = 166;
            this.groupBoxCmp1.TabStop = false;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(340, 163);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(131, 15);
            this.labelCustomCmp2.TabIndex = 167;
            this.labelCustomCmp2.Text = "LINKS: Todos exibem dicas";
            // 
            // lnkDicaMudarFicha
            // 
            this.lnkDicaMudarFicha.AutoSize = true;
            this.lnkDicaMudarFicha.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaMudarFicha.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaMudarFicha.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaMudarFicha.Location = new System.Drawing.Point(340, 178);
            this.lnkDicaMudarFicha.Name = "lnkDicaMudarFicha";
            this.lnkDicaMudarFicha.Size = new System.Drawing.Size(95, 12);
            this.lnkDicaMudarFicha.TabIndex = 168;
            this.lnkDicaMudarFicha.TabStop = true;
            this.lnkDicaMudarFicha.Text = "Mudar a ficha inteira";
            this.lnkDicaMudarFicha.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaMudarFicha_LinkClicked);
            // 
            // lnkDicaRealizacao
            // 
            this.lnkDicaRealizacao.AutoSize = true;
            this.lnkDicaRealizacao.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaRealizacao.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaRealizacao.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaRealizacao.Location = new System.Drawing.Point(340, 191);
            this.lnkDicaRealizacao.Name = "lnkDicaRealizacao";
            this.lnkDicaRealizacao.Size = new System.Drawing.Size(114, 12);
            this.lnkDicaRealizacao.TabIndex = 169;
            this.lnkDicaRealizacao.TabStop = true;
            this.lnkDicaRealizacao.Text = "Mais detalhes desta ficha";
            this.lnkDicaRealizacao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaRealizacao_LinkClicked);
            // 
            // lnkDicaHistMudanca
            // 
            this.lnkDicaHistMudanca.AutoSize = true;
            this.lnkDicaHistMudanca.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaHistMudanca.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaHistMudanca.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaHistMudanca.Location = new System.Drawing.Point(340, 204);
            this.lnkDicaHistMudanca.Name = "lnkDicaHistMudanca";
            this.lnkDicaHistMudanca.Size = new System.Drawing.Size(106, 12);
            this.lnkDicaHistMudanca.TabIndex = 170;
            this.lnkDicaHistMudanca.TabStop = true;
            this.lnkDicaHistMudanca.Text = "Histórico de mudanças";
            this.lnkDicaHistMudanca.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaHistMudanca_LinkClicked);
            // 
            // lnkDicaPrescritorAutorizador
            // 
            this.lnkDicaPrescritorAutorizador.AutoSize = true;
            this.lnkDicaPrescritorAutorizador.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaPrescritorAutorizador.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaPrescritorAutorizador.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaPrescritorAutorizador.Location = new System.Drawing.Point(340, 217);
            this.lnkDicaPrescritorAutorizador.Name = "lnkDicaPrescritorAutorizador";
            this.lnkDicaPrescritorAutorizador.Size = new System.Drawing.Size(108, 12);
            this.lnkDicaPrescritorAutorizador.TabIndex = 171;
            this.lnkDicaPrescritorAutorizador.TabStop = true;
            this.lnkDicaPrescritorAutorizador.Text = "Prescritor X Autorizador";
            this.lnkDicaPrescritorAutorizador.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaPrescritorAutorizador_LinkClicked);
            // 
            // divisao
            // 
            this.divisao.DataPropertyName = "divisao";
            this.divisao.HeaderText = "Div.";
            this.divisao.Name = "divisao";
            this.divisao.ReadOnly = true;
            this.divisao.Width = 50;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 240;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Width = 200;
            // 
            // serie
            // 
            this.serie.DataPropertyName = "serie";
            this.serie.HeaderText = "Série";
            this.serie.Name = "serie";
            this.serie.ReadOnly = true;
            this.serie.Width = 75;
            // 
            // repeticao
            // 
            this.repeticao.DataPropertyName = "repeticao";
            this.repeticao.HeaderText = "Repetição";
            this.repeticao.Name = "repeticao";
            this.repeticao.ReadOnly = true;
            this.repeticao.Width = 75;
            // 
            // intervalo
            // 
            this.intervalo.DataPropertyName = "intervalo";
            this.intervalo.HeaderText = "Intervalo";
            this.intervalo.Name = "intervalo";
            this.intervalo.ReadOnly = true;
            this.intervalo.Width = 75;
            // 
            // carga
            // 
            this.carga.DataPropertyName = "carga";
            this.carga.HeaderText = "Carga";
            this.carga.Name = "carga";
            this.carga.ReadOnly = true;
            this.carga.Width = 75;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // uscAlertaExercicio
            // 
            this.uscAlertaExercicio.AutoSize = true;
            this.uscAlertaExercicio.BackColor = System.Drawing.Color.Transparent;
            this.uscAlertaExercicio.ExclamationBlack = true;
            this.uscAlertaExercicio.ExclamationText = "ALTERANDO EXERCÍCIO...";
            this.uscAlertaExercicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlertaExercicio.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Navegar;
            this.uscAlertaExercicio.Location = new System.Drawing.Point(5, 618);
            this.uscAlertaExercicio.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlertaExercicio.MaximumSize = new System.Drawing.Size(164, 25);
            this.uscAlertaExercicio.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlertaExercicio.Name = "uscAlertaExercicio";
            this.uscAlertaExercicio.Size = new System.Drawing.Size(164, 25);
            this.uscAlertaExercicio.TabIndex = 147;
            // 
            // uscAlunoResumo
            // 
            this.uscAlunoResumo.AutoSize = true;
            this.uscAlunoResumo.BackColor = System.Drawing.Color.Transparent;
            this.uscAlunoResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlunoResumo.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Navegar;
            this.uscAlunoResumo.Location = new System.Drawing.Point(7, 50);
            this.uscAlunoResumo.Margin = new System.Windows.Forms.Padding(6);
            this.uscAlunoResumo.Name = "uscAlunoResumo";
            this.uscAlunoResumo.Size = new System.Drawing.Size(456, 244);
            this.uscAlunoResumo.TabIndex = 154;
            // 
            // AlunoFichaTreinoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 646);
            this.MaximumSize = new System.Drawing.Size(952, 646);
            this.MinimumSize = new System.Drawing.Size(952, 646);
            this.Name = "AlunoFichaTreinoEditorFrm";
            this.Text = "Prescrição de Treino - Cadastro";
            this.Title = "Prescrição de Treino - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.grpExerc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgExerc)).EndInit();
            this.pnlExercAtrib.ResumeLayout(false);
            this.pnlExercAtrib.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).EndInit();
            this.pnlExercAcoes.ResumeLayout(false);
            this.pnlExercAcoes.PerformLayout();
            this.grpFicha.ResumeLayout(false);
            this.grpFicha.PerformLayout();
            this.pnlValorCanc.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
