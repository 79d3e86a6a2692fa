namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class ModeloTreinoFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpModEsc = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.pnlModeloEsc = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.cmbDivisao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp();
            this.uscVisualizar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscImprimir = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.pnlFicha = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblFichaObs = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFichaObjetivo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFichaFaixaEtariaSexo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFichaNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctImagem = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.dtgExercicio = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.repeticao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intervalo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDicas = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTreinoIndisp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.uscFecFicha = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscRecFicha = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.dtgFicha = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp();
            this.col_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_objetivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTotem.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpModEsc.SuspendLayout();
            this.pnlModeloEsc.SuspendLayout();
            this.pnlFicha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExercicio)).BeginInit();
            this.groupBoxCustomCmp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFicha)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotem
            // 
            this.pnlTotem.Controls.Add(this.groupBoxCustomCmp2);
            this.pnlTotem.Controls.Add(this.grpModEsc);
            this.pnlTotem.Size = new System.Drawing.Size(1080, 543);
            this.pnlTotem.TabIndex = 9;
            this.pnlTotem.Controls.SetChildIndex(this.grpModEsc, 0);
            this.pnlTotem.Controls.SetChildIndex(this.grpAluno, 0);
            this.pnlTotem.Controls.SetChildIndex(this.lblTituloTotemForm, 0);
            this.pnlTotem.Controls.SetChildIndex(this.groupBoxCustomCmp2, 0);
            // 
            // lblTituloTotemForm
            // 
            this.lblTituloTotemForm.Size = new System.Drawing.Size(1080, 38);
            this.lblTituloTotemForm.TabIndex = 10;
            this.lblTituloTotemForm.Text = "MODELO DE TREINO";
            // 
            // grpAluno
            // 
            this.grpAluno.Size = new System.Drawing.Size(568, 471);
            this.grpAluno.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(1080, 22);
            this.pnlFormTitle.TabIndex = 24;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Size = new System.Drawing.Size(1082, 545);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 30;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.TabIndex = 31;
            // 
            // grpModEsc
            // 
            this.grpModEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpModEsc.BackColor = System.Drawing.Color.Transparent;
            this.grpModEsc.Controls.Add(this.pnlModeloEsc);
            this.grpModEsc.Controls.Add(this.lblTreinoIndisp);
            this.grpModEsc.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.grpModEsc.ForeColor = System.Drawing.Color.White;
            this.grpModEsc.Location = new System.Drawing.Point(611, 39);
            this.grpModEsc.Name = "grpModEsc";
            this.grpModEsc.Size = new System.Drawing.Size(460, 493);
            this.grpModEsc.TabIndex = 16;
            this.grpModEsc.TabStop = false;
            this.grpModEsc.Text = "Treino Escolhido";
            // 
            // pnlModeloEsc
            // 
            this.pnlModeloEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModeloEsc.BackColor = System.Drawing.Color.Transparent;
            this.pnlModeloEsc.Controls.Add(this.cmbDivisao);
            this.pnlModeloEsc.Controls.Add(this.uscVisualizar);
            this.pnlModeloEsc.Controls.Add(this.uscImprimir);
            this.pnlModeloEsc.Controls.Add(this.pnlFicha);
            this.pnlModeloEsc.Controls.Add(this.pctImagem);
            this.pnlModeloEsc.Controls.Add(this.labelCustomCmp4);
            this.pnlModeloEsc.Controls.Add(this.dtgExercicio);
            this.pnlModeloEsc.Controls.Add(this.lblDicas);
            this.pnlModeloEsc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlModeloEsc.ForeColor = System.Drawing.Color.Black;
            this.pnlModeloEsc.Location = new System.Drawing.Point(11, 29);
            this.pnlModeloEsc.Name = "pnlModeloEsc";
            this.pnlModeloEsc.Size = new System.Drawing.Size(436, 462);
            this.pnlModeloEsc.TabIndex = 160;
            // 
            // cmbDivisao
            // 
            this.cmbDivisao.AcceptAllText = false;
            this.cmbDivisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDivisao.BackColor = System.Drawing.Color.White;
            this.cmbDivisao.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.cmbDivisao.ForeColor = System.Drawing.Color.Black;
            this.cmbDivisao.FormattingEnabled = true;
            this.cmbDivisao.Location = new System.Drawing.Point(388, 311);
            this.cmbDivisao.Name = "cmbDivisao";
            this.cmbDivisao.Size = new System.Drawing.Size(48, 36);
            this.cmbDivisao.TabIndex = 157;
            this.cmbDivisao.SelectedIndexChanged += new System.EventHandler(this.cmbDivisao_SelectedIndexChanged);
            // 
            // uscVisualizar
            // 
            this.uscVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscVisualizar.BackColor = System.Drawing.Color.Transparent;
            this.uscVisualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscVisualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVisualizar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscVisualizar.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Visualizar80;
            this.uscVisualizar.Location = new System.Drawing.Point(100, 376);
            this.uscVisualizar.Margin = new System.Windows.Forms.Padding(6);
            this.uscVisualizar.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscVisualizar.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscVisualizar.Name = "uscVisualizar";
            this.uscVisualizar.Size = new System.Drawing.Size(85, 85);
            this.uscVisualizar.TabIndex = 163;
            this.uscVisualizar.Titulo = "Visualizar";
            this.uscVisualizar.Click += new System.EventHandler(this.uscVisualizar_Click);
            // 
            // uscImprimir
            // 
            this.uscImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscImprimir.BackColor = System.Drawing.Color.Transparent;
            this.uscImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscImprimir.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscImprimir.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Impressora80;
            this.uscImprimir.Location = new System.Drawing.Point(3, 376);
            this.uscImprimir.Margin = new System.Windows.Forms.Padding(6);
            this.uscImprimir.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscImprimir.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscImprimir.Name = "uscImprimir";
            this.uscImprimir.Size = new System.Drawing.Size(85, 85);
            this.uscImprimir.TabIndex = 162;
            this.uscImprimir.Titulo = "Imprimir";
            this.uscImprimir.Click += new System.EventHandler(this.uscImprimir_Click);
            // 
            // pnlFicha
            // 
            this.pnlFicha.BackColor = System.Drawing.Color.White;
            this.pnlFicha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFicha.Controls.Add(this.lblFichaObs);
            this.pnlFicha.Controls.Add(this.lblFichaObjetivo);
            this.pnlFicha.Controls.Add(this.lblFichaFaixaEtariaSexo);
            this.pnlFicha.Controls.Add(this.lblFichaNome);
            this.pnlFicha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFicha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlFicha.ForeColor = System.Drawing.Color.Black;
            this.pnlFicha.Location = new System.Drawing.Point(0, 0);
            this.pnlFicha.Name = "pnlFicha";
            this.pnlFicha.Size = new System.Drawing.Size(436, 155);
            this.pnlFicha.TabIndex = 159;
            // 
            // lblFichaObs
            // 
            this.lblFichaObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaObs.BackColor = System.Drawing.Color.Transparent;
            this.lblFichaObs.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblFichaObs.ForeColor = System.Drawing.Color.Black;
            this.lblFichaObs.Location = new System.Drawing.Point(5, 80);
            this.lblFichaObs.Name = "lblFichaObs";
            this.lblFichaObs.Size = new System.Drawing.Size(426, 70);
            this.lblFichaObs.TabIndex = 150;
            this.lblFichaObs.Text = "Observação: ...";
            // 
            // lblFichaObjetivo
            // 
            this.lblFichaObjetivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaObjetivo.BackColor = System.Drawing.Color.Transparent;
            this.lblFichaObjetivo.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblFichaObjetivo.ForeColor = System.Drawing.Color.Black;
            this.lblFichaObjetivo.Location = new System.Drawing.Point(4, 25);
            this.lblFichaObjetivo.Name = "lblFichaObjetivo";
            this.lblFichaObjetivo.Size = new System.Drawing.Size(427, 28);
            this.lblFichaObjetivo.TabIndex = 148;
            this.lblFichaObjetivo.Text = "Objetivo: OBJETIVO DA FICHA";
            // 
            // lblFichaFaixaEtariaSexo
            // 
            this.lblFichaFaixaEtariaSexo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaFaixaEtariaSexo.BackColor = System.Drawing.Color.Transparent;
            this.lblFichaFaixaEtariaSexo.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblFichaFaixaEtariaSexo.ForeColor = System.Drawing.Color.Black;
            this.lblFichaFaixaEtariaSexo.Location = new System.Drawing.Point(4, 52);
            this.lblFichaFaixaEtariaSexo.Name = "lblFichaFaixaEtariaSexo";
            this.lblFichaFaixaEtariaSexo.Size = new System.Drawing.Size(427, 28);
            this.lblFichaFaixaEtariaSexo.TabIndex = 149;
            this.lblFichaFaixaEtariaSexo.Text = "Faixa Etária: 18 à 40 | Sexo: MASCULINO";
            // 
            // lblFichaNome
            // 
            this.lblFichaNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFichaNome.BackColor = System.Drawing.Color.Transparent;
            this.lblFichaNome.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblFichaNome.ForeColor = System.Drawing.Color.Black;
            this.lblFichaNome.Location = new System.Drawing.Point(5, 0);
            this.lblFichaNome.Name = "lblFichaNome";
            this.lblFichaNome.Size = new System.Drawing.Size(426, 28);
            this.lblFichaNome.TabIndex = 147;
            this.lblFichaNome.Text = "Ficha: NOME DA FICHA";
            // 
            // pctImagem
            // 
            this.pctImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pctImagem.BackColor = System.Drawing.Color.Transparent;
            this.pctImagem.BackgroundImage = Briviza.Gestor.Desktop.Totem.Properties.Resources.CameraIndisp;
            this.pctImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctImagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctImagem.ForeColor = System.Drawing.Color.Black;
            this.pctImagem.HashName = null;
            this.pctImagem.IsChanged = false;
            this.pctImagem.Location = new System.Drawing.Point(312, 162);
            this.pctImagem.Name = "pctImagem";
            this.pctImagem.Size = new System.Drawing.Size(124, 145);
            this.pctImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctImagem.TabIndex = 156;
            this.pctImagem.TabStop = false;
            this.ttpBase.SetToolTip(this.pctImagem, "Foto do exercício");
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp4.Location = new System.Drawing.Point(307, 314);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(80, 28);
            this.labelCustomCmp4.TabIndex = 158;
            this.labelCustomCmp4.Text = "Divisão:";
            // 
            // dtgExercicio
            // 
            this.dtgExercicio.AllowUserToAddRows = false;
            this.dtgExercicio.AllowUserToDeleteRows = false;
            this.dtgExercicio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgExercicio.BackgroundColor = System.Drawing.Color.DimGray;
            this.dtgExercicio.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExercicio.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgExercicio.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExercicio.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricao,
            this.serie,
            this.repeticao,
            this.intervalo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExercicio.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgExercicio.EnableHeadersVisualStyles = false;
            this.dtgExercicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgExercicio.IsAsyncDataBind = true;
            this.dtgExercicio.IsEnterToTab = true;
            this.dtgExercicio.Location = new System.Drawing.Point(0, 162);
            this.dtgExercicio.MaintainSelection = true;
            this.dtgExercicio.Name = "dtgExercicio";
            this.dtgExercicio.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExercicio.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgExercicio.RowHeadersWidth = 25;
            this.dtgExercicio.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgExercicio.RowSelectStyleFromColumn = null;
            this.dtgExercicio.RowTemplate.Height = 30;
            this.dtgExercicio.Size = new System.Drawing.Size(307, 200);
            this.dtgExercicio.StandardTab = true;
            this.dtgExercicio.TabIndex = 155;
            this.dtgExercicio.UseUniqueSelRow = true;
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
            // lblDicas
            // 
            this.lblDicas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDicas.BackColor = System.Drawing.Color.Transparent;
            this.lblDicas.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblDicas.ForeColor = System.Drawing.Color.White;
            this.lblDicas.Location = new System.Drawing.Point(200, 373);
            this.lblDicas.Name = "lblDicas";
            this.lblDicas.Size = new System.Drawing.Size(231, 86);
            this.lblDicas.TabIndex = 164;
            this.lblDicas.Text = "DICAS:\r\n- Toque no exercício e veja detalhes;\r\n- Escolha a Divisão para ver os exercícios;";
            // 
            // lblTreinoIndisp
            // 
            this.lblTreinoIndisp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTreinoIndisp.BackColor = System.Drawing.Color.Black;
            this.lblTreinoIndisp.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblTreinoIndisp.ForeColor = System.Drawing.Color.White;
            this.lblTreinoIndisp.Location = new System.Drawing.Point(3, 30);
            this.lblTreinoIndisp.Name = "lblTreinoIndisp";
            this.lblTreinoIndisp.Size = new System.Drawing.Size(454, 460);
            this.lblTreinoIndisp.TabIndex = 165;
            this.lblTreinoIndisp.Text = "Escolha um Modelo de Treino...";
            this.lblTreinoIndisp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCustomCmp2
            // 
            this.groupBoxCustomCmp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp2.Controls.Add(this.uscFecFicha);
            this.groupBoxCustomCmp2.Controls.Add(this.uscRecFicha);
            this.groupBoxCustomCmp2.Controls.Add(this.dtgFicha);
            this.groupBoxCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.groupBoxCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp2.Location = new System.Drawing.Point(11, 39);
            this.groupBoxCustomCmp2.Name = "groupBoxCustomCmp2";
            this.groupBoxCustomCmp2.Size = new System.Drawing.Size(593, 493);
            this.groupBoxCustomCmp2.TabIndex = 164;
            this.groupBoxCustomCmp2.TabStop = false;
            this.groupBoxCustomCmp2.Text = "Lista de Treino";
            // 
            // uscFecFicha
            // 
            this.uscFecFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscFecFicha.BackColor = System.Drawing.Color.Transparent;
            this.uscFecFicha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscFecFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFecFicha.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscFecFicha.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFecFicha.Location = new System.Drawing.Point(109, 403);
            this.uscFecFicha.Margin = new System.Windows.Forms.Padding(6);
            this.uscFecFicha.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscFecFicha.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscFecFicha.Name = "uscFecFicha";
            this.uscFecFicha.Size = new System.Drawing.Size(85, 85);
            this.uscFecFicha.TabIndex = 166;
            this.uscFecFicha.Titulo = "Fechar";
            this.uscFecFicha.Click += new System.EventHandler(this.uscFecFicha_Click);
            // 
            // uscRecFicha
            // 
            this.uscRecFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscRecFicha.BackColor = System.Drawing.Color.Transparent;
            this.uscRecFicha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscRecFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRecFicha.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscRecFicha.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Recarregar80;
            this.uscRecFicha.Location = new System.Drawing.Point(12, 403);
            this.uscRecFicha.Margin = new System.Windows.Forms.Padding(6);
            this.uscRecFicha.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscRecFicha.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscRecFicha.Name = "uscRecFicha";
            this.uscRecFicha.Size = new System.Drawing.Size(85, 85);
            this.uscRecFicha.TabIndex = 165;
            this.uscRecFicha.Titulo = "Recarregar";
            this.uscRecFicha.Click += new System.EventHandler(this.uscRecFicha_Click);
            // 
            // dtgFicha
            // 
            this.dtgFicha.AllowUserToAddRows = false;
            this.dtgFicha.AllowUserToDeleteRows = false;
            this.dtgFicha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgFicha.BackgroundColor = System.Drawing.Color.DimGray;
            this.dtgFicha.ColEditableNameList = null;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFicha.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgFicha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFicha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_descricao,
            this.col_sexo,
            this.col_objetivo});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFicha.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgFicha.EnableHeadersVisualStyles = false;
            this.dtgFicha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgFicha.IsAsyncDataBind = true;
            this.dtgFicha.IsEnterToTab = true;
            this.dtgFicha.Location = new System.Drawing.Point(11, 31);
            this.dtgFicha.MaintainSelection = true;
            this.dtgFicha.Name = "dtgFicha";
            this.dtgFicha.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFicha.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgFicha.RowHeadersWidth = 25;
            this.dtgFicha.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgFicha.RowSelectStyleFromColumn = null;
            this.dtgFicha.RowTemplate.Height = 30;
            this.dtgFicha.Size = new System.Drawing.Size(571, 360);
            this.dtgFicha.StandardTab = true;
            this.dtgFicha.TabIndex = 164;
            this.dtgFicha.UseUniqueSelRow = true;
            this.dtgFicha.OnDataSourceChanged += new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp.OnDataSourceChangedEvent(this.dtgFicha_OnDataSourceChanged);
            this.dtgFicha.SelectionChanged += new System.EventHandler(this.dtgFicha_SelectionChanged);
            this.dtgFicha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgFicha_KeyDown);
            this.dtgFicha.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtgFicha_MouseClick);
            this.dtgFicha.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtgFicha_MouseDoubleClick);
            // 
            // col_descricao
            // 
            this.col_descricao.DataPropertyName = "descricao";
            this.col_descricao.HeaderText = "Descrição";
            this.col_descricao.Name = "col_descricao";
            this.col_descricao.ReadOnly = true;
            this.col_descricao.Width = 250;
            // 
            // col_sexo
            // 
            this.col_sexo.DataPropertyName = "sexo_desc";
            this.col_sexo.HeaderText = "Sexo";
            this.col_sexo.Name = "col_sexo";
            this.col_sexo.ReadOnly = true;
            // 
            // col_objetivo
            // 
            this.col_objetivo.DataPropertyName = "objetivo_desc";
            this.col_objetivo.HeaderText = "Objetivo";
            this.col_objetivo.Name = "col_objetivo";
            this.col_objetivo.ReadOnly = true;
            this.col_objetivo.Width = 200;
            // 
            // ModeloTreinoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 545);
            this.Name = "ModeloTreinoFrm";
            this.Text = "Title";
            this.pnlTotem.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpModEsc.ResumeLayout(false);
            this.pnlModeloEsc.ResumeLayout(false);
            this.pnlFicha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgExercicio)).EndInit();
            this.groupBoxCustomCmp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFicha)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp grpModEsc;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp cmbDivisao;
        private Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp pctImagem;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlFicha;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblFichaObjetivo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblFichaFaixaEtariaSexo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblFichaNome;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblFichaObs;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp dtgExercicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn serie;
        private System.Windows.Forms.DataGridViewTextBoxColumn repeticao;
        private System.Windows.Forms.DataGridViewTextBoxColumn intervalo;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp pnlModeloEsc;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDicas;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscVisualizar;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscImprimir;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp2;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscFecFicha;
        private Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc uscRecFicha;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp dtgFicha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_sexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_objetivo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblTreinoIndisp;
    }
}
