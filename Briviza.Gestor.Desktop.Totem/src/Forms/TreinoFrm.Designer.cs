namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class TreinoFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreinoFrm));
            this.uscVisualizar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscImprimir = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.grpTreino = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.pnlTreino = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.lblDicas = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscConfirmar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.pnlExercicio = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.dtgExercicio = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repeticao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDivisao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctImagem = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.uscEnviar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.pnlFicha = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.chtRealTreino = new Briviza.Gestor.Library.Components.Windows.Data.ChartCmp();
            this.pnlFichaInfo = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.lblTreinoAlunoObj = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoValidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoAlunoPrescritor = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoAlunoFicha = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctAlunoFoto = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblTreinoAlunoNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoAlunoProfessor = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoIndispDet = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEscolha = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            ((System.Windows.Forms.Control)this.pnlTotem).SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlFormTitle).SuspendLayout();
            ((System.Windows.Forms.Control)this.pnlFormContainer).SuspendLayout();
            this.grpTreino.SuspendLayout();
            this.pnlTreino.SuspendLayout();
            this.pnlExercicio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).BeginInit();
            ((System.Windows.Forms.Control)this.pnlFicha).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtRealTreino)).BeginInit();
            this.pnlFichaInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotem
            // 
            ((System.Windows.Forms.Control)this.pnlTotem).Controls.Add((System.Windows.Forms.Control)this.grpTreino);
            ((System.Windows.Forms.Control)this.pnlTotem).Size = new System.Drawing.Size(1080, 543);
            ((System.Windows.Forms.Control)this.pnlTotem).TabIndex = 9;
            ((System.Windows.Forms.Control)this.pnlTotem).Controls.SetChildIndex(this.grpAluno, 0);
            ((System.Windows.Forms.Control)this.pnlTotem).Controls.SetChildIndex(this.lblTituloTotemForm, 0);
            ((System.Windows.Forms.Control)this.pnlTotem).Controls.SetChildIndex(this.grpTreino, 0);
            // 
            // lblTituloTotemForm
            // 
            ((System.Windows.Forms.Control)this.lblTituloTotemForm).Size = new System.Drawing.Size(1080, 38);
            ((System.Windows.Forms.Control)this.lblTituloTotemForm).TabIndex = 10;
            ((System.Windows.Forms.Control)this.lblTituloTotemForm).Text = "MEU TREINO PESSOAL";
            // 
            // grpAluno
            // 
            ((System.Windows.Forms.Control)this.grpAluno).Size = new System.Drawing.Size(568, 493);
            ((System.Windows.Forms.Control)this.grpAluno).TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            ((System.Windows.Forms.Control)this.pnlFormTitle).Size = new System.Drawing.Size(1080, 22);
            ((System.Windows.Forms.Control)this.pnlFormTitle).TabIndex = 24;
            // 
            // pnlFormContainer
            // 
            ((System.Windows.Forms.Control)this.pnlFormContainer).Size = new System.Drawing.Size(1082, 545);
            // 
            // pgbCarregando
            // 
            ((System.Windows.Forms.Control)this.pgbCarregando).Tag = -1;
            ((System.Windows.Forms.Control)this.pgbCarregando).TabIndex = 30;
            // 
            // lblTituloJanela
            // 
            ((System.Windows.Forms.Control)this.lblTituloJanela).TabIndex = 31;
            // 
            // uscVisualizar
            // 
            ((System.Windows.Forms.Control)this.uscVisualizar).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscVisualizar.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.uscVisualizar).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)this.uscVisualizar).Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVisualizar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Operacao;
            this.uscVisualizar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Visualizar80;
            ((System.Windows.Forms.Control)this.uscVisualizar).Location = new System.Drawing.Point(97, 370);
            ((System.Windows.Forms.Control)this.uscVisualizar).Margin = new System.Windows.Forms.Padding(6);
            ((System.Windows.Forms.Control)this.uscVisualizar).MaximumSize = new System.Drawing.Size(85, 105);
            ((System.Windows.Forms.Control)this.uscVisualizar).MinimumSize = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscVisualizar).Name = "uscVisualizar";
            ((System.Windows.Forms.Control)this.uscVisualizar).Size = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscVisualizar).TabIndex = 36;
            this.uscVisualizar.Titulo = "Visualizar";
            ((System.Windows.Forms.Control)this.uscVisualizar).Click += new System.EventHandler(this.uscVisualizar_Click);
            // 
            // uscImprimir
            // 
            ((System.Windows.Forms.Control)this.uscImprimir).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscImprimir.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.uscImprimir).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)this.uscImprimir).Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscImprimir.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Operacao;
            this.uscImprimir.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Impressora80;
            ((System.Windows.Forms.Control)this.uscImprimir).Location = new System.Drawing.Point(0, 370);
            ((System.Windows.Forms.Control)this.uscImprimir).Margin = new System.Windows.Forms.Padding(6);
            ((System.Windows.Forms.Control)this.uscImprimir).MaximumSize = new System.Drawing.Size(85, 105);
            ((System.Windows.Forms.Control)this.uscImprimir).MinimumSize = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscImprimir).Name = "uscImprimir";
            ((System.Windows.Forms.Control)this.uscImprimir).Size = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscImprimir).TabIndex = 35;
            this.uscImprimir.Titulo = "Imprimir";
            ((System.Windows.Forms.Control)this.uscImprimir).Click += new System.EventHandler(this.uscImprimir_Click);
            // 
            // grpTreino
            // 
            ((System.Windows.Forms.Control)this.grpTreino).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTreino.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.grpTreino).Controls.Add((System.Windows.Forms.Control)this.pnlTreino);
            ((System.Windows.Forms.Control)this.grpTreino).Controls.Add((System.Windows.Forms.Control)this.lblEscolha);
            ((Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp)this.grpTreino).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp)this.grpTreino).ForeColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.grpTreino).Location = new System.Drawing.Point(585, 39);
            ((System.Windows.Forms.Control)this.grpTreino).Name = "grpTreino";
            ((System.Windows.Forms.Control)this.grpTreino).Size = new System.Drawing.Size(487, 493);
            ((System.Windows.Forms.Control)this.grpTreino).TabIndex = 16;
            this.grpTreino.TabStop = false;
            ((System.Windows.Forms.Control)this.grpTreino).Text = "Treino";
            // 
            // pnlTreino
            // 
            ((System.Windows.Forms.Control)this.pnlTreino).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTreino.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.lblDicas);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.uscConfirmar);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.pnlExercicio);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.uscEnviar);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.pnlFicha);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.uscVisualizar);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.uscImprimir);
            ((System.Windows.Forms.Control)this.pnlTreino).Controls.Add((System.Windows.Forms.Control)this.lblTreinoIndispDet);
            this.pnlTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlTreino.ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.pnlTreino).Location = new System.Drawing.Point(11, 33);
            ((System.Windows.Forms.Control)this.pnlTreino).Name = "pnlTreino";
            ((System.Windows.Forms.Control)this.pnlTreino).Size = new System.Drawing.Size(465, 458);
            ((System.Windows.Forms.Control)this.pnlTreino).TabIndex = 154;
            // 
            // lblDicas
            // 
            ((System.Windows.Forms.Control)this.lblDicas).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblDicas).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblDicas).Font = new System.Drawing.Font("Segoe UI", 9F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblDicas).ForeColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.lblDicas).Location = new System.Drawing.Point(367, 372);
            ((System.Windows.Forms.Control)this.lblDicas).Name = "lblDicas";
            ((System.Windows.Forms.Control)this.lblDicas).Size = new System.Drawing.Size(98, 93);
            ((System.Windows.Forms.Control)this.lblDicas).TabIndex = 164;
            ((System.Windows.Forms.Control)this.lblDicas).Text = "DICAS:\r\n- Toque no exercício e veja detalhes\r\n- Escolha a Divisão para ver os exercíc" +
    "ios\r\n- Confirme ou Imprima para contabilizar";
            // 
            // uscConfirmar
            // 
            ((System.Windows.Forms.Control)this.uscConfirmar).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscConfirmar.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.uscConfirmar).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)this.uscConfirmar).Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscConfirmar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Operacao;
            this.uscConfirmar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Aplicar80;
            ((System.Windows.Forms.Control)this.uscConfirmar).Location = new System.Drawing.Point(281, 370);
            ((System.Windows.Forms.Control)this.uscConfirmar).Margin = new System.Windows.Forms.Padding(6);
            ((System.Windows.Forms.Control)this.uscConfirmar).MaximumSize = new System.Drawing.Size(85, 105);
            ((System.Windows.Forms.Control)this.uscConfirmar).MinimumSize = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscConfirmar).Name = "uscConfirmar";
            ((System.Windows.Forms.Control)this.uscConfirmar).Size = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscConfirmar).TabIndex = 163;
            this.uscConfirmar.Titulo = "Confirmar";
            ((System.Windows.Forms.Control)this.uscConfirmar).Click += new System.EventHandler(this.uscConfirmar_Click);
            // 
            // pnlExercicio
            // 
            ((System.Windows.Forms.Control)this.pnlExercicio).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlExercicio.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.pnlExercicio).Controls.Add((System.Windows.Forms.Control)this.dtgExercicio);
            ((System.Windows.Forms.Control)this.pnlExercicio).Controls.Add((System.Windows.Forms.Control)this.cmbDivisao);
            ((System.Windows.Forms.Control)this.pnlExercicio).Controls.Add((System.Windows.Forms.Control)this.labelCustomCmp3);
            ((System.Windows.Forms.Control)this.pnlExercicio).Controls.Add((System.Windows.Forms.Control)this.pctImagem);
            this.pnlExercicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlExercicio.ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.pnlExercicio).Location = new System.Drawing.Point(0, 161);
            ((System.Windows.Forms.Control)this.pnlExercicio).Name = "pnlExercicio";
            ((System.Windows.Forms.Control)this.pnlExercicio).Size = new System.Drawing.Size(465, 200);
            ((System.Windows.Forms.Control)this.pnlExercicio).TabIndex = 160;
            // 
            // dtgExercicio
            // 
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).AllowUserToAddRows = false;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).AllowUserToDeleteRows = false;
            this.dtgExercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgExercicio.BackgroundColor = System.Drawing.Color.DimGray;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).ColEditableNameList = null;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgExercicio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExercicio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricao,
            this.serie,
            this.repeticao,
            this.intervalo,
            this.carga});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).DefaultCellStyle = dataGridViewCellStyle3;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).EnableHeadersVisualStyles = false;
            this.dtgExercicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgExercicio.IsAsyncDataBind = true;
            this.dtgExercicio.IsEnterToTab = true;
            this.dtgExercicio.Location = new System.Drawing.Point(0, 0);
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).MaintainSelection = true;
            this.dtgExercicio.Name = "dtgExercicio";
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).RowHeadersWidth = 25;
            this.dtgExercicio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).RowSelectStyleFromColumn = null;
            this.dtgExercicio.RowTemplate.Height = 30;
            this.dtgExercicio.Size = new System.Drawing.Size(335, 200);
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).StandardTab = true;
            this.dtgExercicio.TabIndex = 19;
            ((Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp)this.dtgExercicio).UseUniqueSelRow = true;
            this.dtgExercicio.OnDataSourceChanged += new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp.OnDataSourceChangedEvent(this.dtgExercicio_OnDataSourceChanged);
            this.dtgExercicio.SelectionChanged += new System.EventHandler(this.dtgExercicio_SelectionChanged);
            this.dtgExercicio.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtgExercicio_MouseClick);
            this.dtgExercicio.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtgExercicio_MouseDoubleClick);
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 300;
            // 
            // serie
            // 
            this.serie.DataPropertyName = "serie";
            this.serie.HeaderText = "Série";
            this.serie.Name = "serie";
            this.serie.ReadOnly = true;
            this.serie.Width = 80;
            // 
            // repeticao
            // 
            this.repeticao.DataPropertyName = "repeticao";
            this.repeticao.HeaderText = "Rep.";
            this.repeticao.Name = "repeticao";
            this.repeticao.ReadOnly = true;
            this.repeticao.Width = 80;
            // 
            // intervalo
            // 
            this.intervalo.DataPropertyName = "intervalo";
            this.intervalo.HeaderText = "Int.";
            this.intervalo.Name = "intervalo";
            this.intervalo.ReadOnly = true;
            this.intervalo.Width = 80;
            // 
            // carga
            // 
            this.carga.DataPropertyName = "carga";
            this.carga.HeaderText = "Carga";
            this.carga.Name = "carga";
            this.carga.ReadOnly = true;
            // 
            // cmbDivisao
            // 
            ((Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp)this.cmbDivisao).AcceptAllText = false;
            this.cmbDivisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp)this.cmbDivisao).BackColor = System.Drawing.Color.White;
            this.cmbDivisao.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.cmbDivisao.ForeColor = System.Drawing.Color.Black;
            this.cmbDivisao.FormattingEnabled = true;
            this.cmbDivisao.Location = new System.Drawing.Point(417, 149);
            this.cmbDivisao.Name = "cmbDivisao";
            this.cmbDivisao.Size = new System.Drawing.Size(48, 36);
            ((Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp)this.cmbDivisao).TabIndex = 153;
            this.cmbDivisao.SelectedIndexChanged += new System.EventHandler(this.cmbDivisao_SelectedIndexChanged);
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.labelCustomCmp3).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.labelCustomCmp3).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.labelCustomCmp3).ForeColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.labelCustomCmp3).Location = new System.Drawing.Point(336, 152);
            ((System.Windows.Forms.Control)this.labelCustomCmp3).Name = "labelCustomCmp3";
            ((System.Windows.Forms.Control)this.labelCustomCmp3).Size = new System.Drawing.Size(81, 28);
            ((System.Windows.Forms.Control)this.labelCustomCmp3).TabIndex = 154;
            ((System.Windows.Forms.Control)this.labelCustomCmp3).Text = "Divisão:";
            // 
            // pctImagem
            // 
            this.pctImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctImagem.BackColor = System.Drawing.Color.Transparent;
            this.pctImagem.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.CameraIndisp;
            this.pctImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctImagem.ForeColor = System.Drawing.Color.Black;
            this.pctImagem.HashName = null;
            this.pctImagem.IsChanged = false;
            this.pctImagem.Location = new System.Drawing.Point(341, 0);
            this.pctImagem.Name = "pctImagem";
            this.pctImagem.Size = new System.Drawing.Size(124, 145);
            this.pctImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctImagem.TabIndex = 152;
            this.pctImagem.TabStop = false;
            this.ttpBase.SetToolTip(this.pctImagem, "Foto do exercício");
            // 
            // uscEnviar
            // 
            ((System.Windows.Forms.Control)this.uscEnviar).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscEnviar.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.uscEnviar).Cursor = System.Windows.Forms.Cursors.Hand;
            ((System.Windows.Forms.Control)this.uscEnviar).Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscEnviar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Operacao;
            this.uscEnviar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Enviar80;
            ((System.Windows.Forms.Control)this.uscEnviar).Location = new System.Drawing.Point(190, 370);
            ((System.Windows.Forms.Control)this.uscEnviar).Margin = new System.Windows.Forms.Padding(6);
            ((System.Windows.Forms.Control)this.uscEnviar).MaximumSize = new System.Drawing.Size(85, 105);
            ((System.Windows.Forms.Control)this.uscEnviar).MinimumSize = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscEnviar).Name = "uscEnviar";
            ((System.Windows.Forms.Control)this.uscEnviar).Size = new System.Drawing.Size(85, 85);
            ((System.Windows.Forms.Control)this.uscEnviar).TabIndex = 162;
            this.uscEnviar.Titulo = "Enviar";
            ((System.Windows.Forms.Control)this.uscEnviar).Click += new System.EventHandler(this.uscEnviar_Click);
            // 
            // pnlFicha
            // 
            ((Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp)this.pnlFicha).BackColor = System.Drawing.Color.White;
            this.pnlFicha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Windows.Forms.Control)this.pnlFicha).Controls.Add((System.Windows.Forms.Control)this.chtRealTreino);
            ((System.Windows.Forms.Control)this.pnlFicha).Controls.Add((System.Windows.Forms.Control)this.pnlFichaInfo);
            ((System.Windows.Forms.Control)this.pnlFicha).Controls.Add((System.Windows.Forms.Control)this.pctAlunoFoto);
            ((System.Windows.Forms.Control)this.pnlFicha).Controls.Add((System.Windows.Forms.Control)this.lblTreinoAlunoNome);
            ((System.Windows.Forms.Control)this.pnlFicha).Controls.Add((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor);
            ((System.Windows.Forms.Control)this.pnlFicha).Dock = System.Windows.Forms.DockStyle.Top;
            ((Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp)this.pnlFicha).Font = new System.Drawing.Font("Segoe UI", 10F);
            ((Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp)this.pnlFicha).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.pnlFicha).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.pnlFicha).Name = "pnlFicha";
            ((System.Windows.Forms.Control)this.pnlFicha).Size = new System.Drawing.Size(465, 155);
            ((System.Windows.Forms.Control)this.pnlFicha).TabIndex = 0;
            // 
            // chtRealTreino
            // 
            this.chtRealTreino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chtRealTreino.BorderlineColor = System.Drawing.Color.DarkGray;
            this.chtRealTreino.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            this.chtRealTreino.BorderlineWidth = 0;
            chartArea2.Name = "chtArea";
            this.chtRealTreino.ChartAreas.Add(chartArea2);
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend2.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend2.IsTextAutoFit = false;
            legend2.Name = "Descricao";
            legend2.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chtRealTreino.Legends.Add(legend2);
            this.chtRealTreino.LegendsFontSize = 0;
            this.chtRealTreino.Location = new System.Drawing.Point(339, 0);
            this.chtRealTreino.Name = "chtRealTreino";
            series2.ChartArea = "chtArea";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
            series2.Font = new System.Drawing.Font("Segoe UI", 10F);
            series2.IsValueShownAsLabel = true;
            series2.Label = ".";
            series2.LabelFormat = " ";
            series2.LabelToolTip = "#AXISLABEL: #VAL{0;(0)}";
            series2.Legend = "Descricao";
            series2.LegendText = "#AXISLABEL (#PERCENT{P1})";
            series2.LegendToolTip = "#VAL{0;(0)}";
            series2.Name = "Valor";
            series2.XValueMember = "x0_value";
            series2.YValueMembers = "y0_value";
            this.chtRealTreino.Series.Add(series2);
            this.chtRealTreino.Size = new System.Drawing.Size(124, 153);
            this.chtRealTreino.TabIndex = 161;
            title2.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title2.Font = new System.Drawing.Font("Segoe UI", 10F);
            title2.Name = "TituloTexto";
            title2.Text = "Situação";
            this.chtRealTreino.Titles.Add(title2);
            this.chtRealTreino.Visible = false;
            // 
            // pnlFichaInfo
            // 
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFichaInfo.BackColor = System.Drawing.Color.Transparent;
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Controls.Add((System.Windows.Forms.Control)this.lblTreinoAlunoObj);
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Controls.Add((System.Windows.Forms.Control)this.lblTreinoValidade);
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Controls.Add((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor);
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Controls.Add((System.Windows.Forms.Control)this.lblTreinoAlunoFicha);
            this.pnlFichaInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlFichaInfo.ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Location = new System.Drawing.Point(129, 49);
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Name = "pnlFichaInfo";
            ((System.Windows.Forms.Control)this.pnlFichaInfo).Size = new System.Drawing.Size(213, 100);
            ((System.Windows.Forms.Control)this.pnlFichaInfo).TabIndex = 154;
            // 
            // lblTreinoAlunoObj
            // 
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoObj).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoObj).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoObj).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).Location = new System.Drawing.Point(0, 49);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).Name = "lblTreinoAlunoObj";
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).Size = new System.Drawing.Size(213, 28);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).TabIndex = 155;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoObj).Text = "Objetivo: ...";
            // 
            // lblTreinoValidade
            // 
            ((System.Windows.Forms.Control)this.lblTreinoValidade).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoValidade).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoValidade).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoValidade).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoValidade).Location = new System.Drawing.Point(1, 76);
            ((System.Windows.Forms.Control)this.lblTreinoValidade).Name = "lblTreinoValidade";
            ((System.Windows.Forms.Control)this.lblTreinoValidade).Size = new System.Drawing.Size(212, 28);
            ((System.Windows.Forms.Control)this.lblTreinoValidade).TabIndex = 157;
            ((System.Windows.Forms.Control)this.lblTreinoValidade).Text = "Validade: ...";
            // 
            // lblTreinoAlunoPrescritor
            // 
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoPrescritor).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoPrescritor).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoPrescritor).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).Location = new System.Drawing.Point(0, -2);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).Name = "lblTreinoAlunoPrescritor";
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).Size = new System.Drawing.Size(213, 28);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).TabIndex = 156;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoPrescritor).Text = "Prescritor: ...";
            // 
            // lblTreinoAlunoFicha
            // 
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoFicha).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoFicha).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoFicha).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).Location = new System.Drawing.Point(0, 24);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).Name = "lblTreinoAlunoFicha";
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).Size = new System.Drawing.Size(213, 28);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).TabIndex = 154;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoFicha).Text = "Ficha: ...";
            // 
            // pctAlunoFoto
            // 
            this.pctAlunoFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctAlunoFoto.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Pessoa;
            this.pctAlunoFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctAlunoFoto.Dock = System.Windows.Forms.DockStyle.Left;
            this.pctAlunoFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctAlunoFoto.ForeColor = System.Drawing.Color.Black;
            this.pctAlunoFoto.HashName = null;
            this.pctAlunoFoto.IsChanged = false;
            this.pctAlunoFoto.Location = new System.Drawing.Point(0, 0);
            this.pctAlunoFoto.Name = "pctAlunoFoto";
            this.pctAlunoFoto.Size = new System.Drawing.Size(124, 153);
            this.pctAlunoFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAlunoFoto.TabIndex = 151;
            this.pctAlunoFoto.TabStop = false;
            this.ttpBase.SetToolTip(this.pctAlunoFoto, "Foto do aluno");
            // 
            // lblTreinoAlunoNome
            // 
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoNome).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoNome).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoNome).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).Location = new System.Drawing.Point(130, 0);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).Name = "lblTreinoAlunoNome";
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).Size = new System.Drawing.Size(213, 28);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).TabIndex = 147;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoNome).Text = "Aluno: ...";
            // 
            // lblTreinoAlunoProfessor
            // 
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoProfessor).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoProfessor).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoAlunoProfessor).ForeColor = System.Drawing.Color.Black;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).Location = new System.Drawing.Point(129, 23);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).Name = "lblTreinoAlunoProfessor";
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).Size = new System.Drawing.Size(212, 28);
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).TabIndex = 148;
            ((System.Windows.Forms.Control)this.lblTreinoAlunoProfessor).Text = "Professor: ...";
            // 
            // lblTreinoIndispDet
            // 
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoIndispDet).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoIndispDet).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblTreinoIndispDet).ForeColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).Location = new System.Drawing.Point(-5, 156);
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).Name = "lblTreinoIndispDet";
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).Size = new System.Drawing.Size(472, 302);
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).TabIndex = 159;
            ((System.Windows.Forms.Control)this.lblTreinoIndispDet).Text = resources.GetString("lblTreinoIndispDet.Text");
            this.lblTreinoIndispDet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEscolha
            // 
            ((System.Windows.Forms.Control)this.lblEscolha).Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblEscolha).BackColor = System.Drawing.Color.Transparent;
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblEscolha).Font = new System.Drawing.Font("Segoe UI", 15F);
            ((Briviza.Gestor.Library.Components.Windows.Common.LabelCmp)this.lblEscolha).ForeColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)this.lblEscolha).Location = new System.Drawing.Point(3, 30);
            ((System.Windows.Forms.Control)this.lblEscolha).Name = "lblEscolha";
            ((System.Windows.Forms.Control)this.lblEscolha).Size = new System.Drawing.Size(481, 460);
            ((System.Windows.Forms.Control)this.lblEscolha).TabIndex = 156;
            ((System.Windows.Forms.Control)this.lblEscolha).Text = "Escolha seu nome para ver o Treino...";
            this.lblEscolha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TreinoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 545);
            this.Name = "TreinoFrm";
            this.Text = "Title";
            ((System.Windows.Forms.Control)this.pnlTotem).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlFormTitle).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.pnlFormTitle).PerformLayout();
            ((System.Windows.Forms.Control)this.pnlFormContainer).ResumeLayout(false);
            this.grpTreino.ResumeLayout(false);
            this.pnlTreino.ResumeLayout(false);
            this.pnlExercicio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgExercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).EndInit();
            ((System.Windows.Forms.Control)this.pnlFicha).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chtRealTreino)).EndInit();
            this.pnlFichaInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscImprimir;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscVisualizar;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp grpTreino;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoAlunoProfessor;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoAlunoNome;
        private Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp pctAlunoFoto;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlTreino;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblEscolha;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlFichaInfo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoValidade;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoAlunoPrescritor;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoAlunoObj;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoAlunoFicha;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoIndispDet;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlExercicio;
        private Briviza.Gestor.Library.Components.Windows.Data.ChartCmp chtRealTreino;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlFicha;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp dtgExercicio;
        private Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp pctImagem;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp cmbDivisao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp3;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscEnviar;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn repeticao;
        private System.Windows.Forms.DataGridViewTextBoxColumn intervalo;
        private System.Windows.Forms.DataGridViewTextBoxColumn carga;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscConfirmar;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDicas;
    }
}
