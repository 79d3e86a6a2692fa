using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Totem.Forms {

    partial class OpiniaoFrm {

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpiniaoFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlOpiniao = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscFecOpiniao = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.groupBoxCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.lblFeedback = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctFeedback = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.txtFeedback = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.pctFotoFunc = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.dtgFuncionario = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupo_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uscConfirmar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.groupBoxCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.lblDica1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtEstrutura = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.txtLocalizacao = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.txtServicos = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.txtMaquinas = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtLimpeza = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.pctEstrutura = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnEstrutura = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.pctLocalizacao = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnLocalizacao = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.pctServicos = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnServicos = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.pctMaquinas = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnMaquinas = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.pctLimpeza = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.btnLimpeza = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lblDica2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlTotem.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlOpiniao.SuspendLayout();
            this.groupBoxCustomCmp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFotoFunc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).BeginInit();
            this.groupBoxCustomCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEstrutura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocalizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMaquinas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLimpeza)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotem
            // 
            this.pnlTotem.Controls.Add(this.pnlOpiniao);
            this.pnlTotem.Size = new System.Drawing.Size(1080, 543);
            this.pnlTotem.TabIndex = 9;
            this.pnlTotem.Controls.SetChildIndex(this.grpAluno, 0);
            this.pnlTotem.Controls.SetChildIndex(this.lblTituloTotemForm, 0);
            this.pnlTotem.Controls.SetChildIndex(this.pnlOpiniao, 0);
            // 
            // lblTituloTotemForm
            // 
            this.lblTituloTotemForm.Size = new System.Drawing.Size(1080, 38);
            this.lblTituloTotemForm.TabIndex = 10;
            this.lblTituloTotemForm.Text = "OPINIÃO E FEEDBACK";
            // 
            // grpAluno
            // 
            this.grpAluno.Size = new System.Drawing.Size(568, 471);
            this.grpAluno.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(1080, 22);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Size = new System.Drawing.Size(1082, 545);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // pnlOpiniao
            // 
            this.pnlOpiniao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOpiniao.BackColor = System.Drawing.Color.Black;
            this.pnlOpiniao.Controls.Add(this.labelCustomCmp4);
            this.pnlOpiniao.Controls.Add(this.uscFecOpiniao);
            this.pnlOpiniao.Controls.Add(this.groupBoxCustomCmp2);
            this.pnlOpiniao.Controls.Add(this.uscConfirmar);
            this.pnlOpiniao.Controls.Add(this.groupBoxCustomCmp1);
            this.pnlOpiniao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlOpiniao.ForeColor = System.Drawing.Color.Black;
            this.pnlOpiniao.Location = new System.Drawing.Point(0, 38);
            this.pnlOpiniao.Name = "pnlOpiniao";
            this.pnlOpiniao.Size = new System.Drawing.Size(1080, 505);
            this.pnlOpiniao.TabIndex = 12;
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp4.Location = new System.Drawing.Point(205, 412);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(815, 89);
            this.labelCustomCmp4.TabIndex = 176;
            this.labelCustomCmp4.Text = resources.GetString("labelCustomCmp4.Text");
            // 
            // uscFecOpiniao
            // 
            this.uscFecOpiniao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscFecOpiniao.BackColor = System.Drawing.Color.Transparent;
            this.uscFecOpiniao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscFecOpiniao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFecOpiniao.FormActionType = ((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList)(0));
            this.uscFecOpiniao.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFecOpiniao.Location = new System.Drawing.Point(108, 416);
            this.uscFecOpiniao.Margin = new System.Windows.Forms.Padding(6);
            this.uscFecOpiniao.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscFecOpiniao.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscFecOpiniao.Name = "uscFecOpiniao";
            this.uscFecOpiniao.Size = new System.Drawing.Size(85, 85);
            this.uscFecOpiniao.TabIndex = 171;
            this.uscFecOpiniao.Titulo = "Fechar";
            this.uscFecOpiniao.Click += new System.EventHandler(this.uscFecOpiniao_Click);
            // 
            // groupBoxCustomCmp2
            // 
            this.groupBoxCustomCmp2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp2.Controls.Add(this.lblFeedback);
            this.groupBoxCustomCmp2.Controls.Add(this.pctFeedback);
            this.groupBoxCustomCmp2.Controls.Add(this.txtFeedback);
            this.groupBoxCustomCmp2.Controls.Add(this.pctFotoFunc);
            this.groupBoxCustomCmp2.Controls.Add(this.dtgFuncionario);
            this.groupBoxCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.groupBoxCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp2.Location = new System.Drawing.Point(603, 2);
            this.groupBoxCustomCmp2.Name = "groupBoxCustomCmp2";
            this.groupBoxCustomCmp2.Size = new System.Drawing.Size(466, 405);
            this.groupBoxCustomCmp2.TabIndex = 170;
            this.groupBoxCustomCmp2.TabStop = false;
            this.groupBoxCustomCmp2.Text = "Registro de Feedback";
            // 
            // lblFeedback
            // 
            this.lblFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFeedback.BackColor = System.Drawing.Color.Transparent;
            this.lblFeedback.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblFeedback.ForeColor = System.Drawing.Color.White;
            this.lblFeedback.Location = new System.Drawing.Point(154, 203);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(298, 28);
            this.lblFeedback.TabIndex = 161;
            this.lblFeedback.Text = "Você pode escrever uma observação...";
            this.lblFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctFeedback
            // 
            this.pctFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctFeedback.BackColor = System.Drawing.Color.Transparent;
            this.pctFeedback.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Interrogacao;
            this.pctFeedback.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctFeedback.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctFeedback.ForeColor = System.Drawing.Color.Black;
            this.pctFeedback.HashName = null;
            this.pctFeedback.IsChanged = false;
            this.pctFeedback.Location = new System.Drawing.Point(15, 214);
            this.pctFeedback.Name = "pctFeedback";
            this.pctFeedback.Size = new System.Drawing.Size(40, 40);
            this.pctFeedback.TabIndex = 160;
            this.pctFeedback.TabStop = false;
            this.pctFeedback.Click += new System.EventHandler(this.pctFeedback_Click);
            // 
            // txtFeedback
            // 
            this.txtFeedback.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFeedback.AutoSizeFont = false;
            this.txtFeedback.BackColor = System.Drawing.Color.White;
            this.txtFeedback.BoundText = "";
            this.txtFeedback.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtFeedback.ForeColor = System.Drawing.Color.Black;
            this.txtFeedback.IsEnterIgnoreTab = false;
            this.txtFeedback.Location = new System.Drawing.Point(153, 234);
            this.txtFeedback.MaxLength = 1024;
            this.txtFeedback.Multiline = true;
            this.txtFeedback.Name = "txtFeedback";
            this.txtFeedback.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFeedback.Size = new System.Drawing.Size(299, 79);
            this.txtFeedback.TabIndex = 159;
            this.txtFeedback.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtFeedback.TextFormat = null;
            // 
            // pctFotoFunc
            // 
            this.pctFotoFunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctFotoFunc.BackColor = System.Drawing.Color.Transparent;
            this.pctFotoFunc.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Pessoa;
            this.pctFotoFunc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFotoFunc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctFotoFunc.ForeColor = System.Drawing.Color.Black;
            this.pctFotoFunc.HashName = null;
            this.pctFotoFunc.IsChanged = false;
            this.pctFotoFunc.Location = new System.Drawing.Point(61, 214);
            this.pctFotoFunc.Name = "pctFotoFunc";
            this.pctFotoFunc.Size = new System.Drawing.Size(80, 100);
            this.pctFotoFunc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFotoFunc.TabIndex = 158;
            this.pctFotoFunc.TabStop = false;
            this.ttpBase.SetToolTip(this.pctFotoFunc, "Foto do funcionário");
            // 
            // dtgFuncionario
            // 
            this.dtgFuncionario.AllowUserToAddRows = false;
            this.dtgFuncionario.AllowUserToDeleteRows = false;
            this.dtgFuncionario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFuncionario.BackgroundColor = System.Drawing.Color.DimGray;
            this.dtgFuncionario.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFuncionario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgFuncionario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFuncionario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nome,
            this.grupo_nome});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFuncionario.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgFuncionario.EnableHeadersVisualStyles = false;
            this.dtgFuncionario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgFuncionario.IsAsyncDataBind = true;
            this.dtgFuncionario.IsEnterToTab = true;
            this.dtgFuncionario.Location = new System.Drawing.Point(15, 34);
            this.dtgFuncionario.MaintainSelection = true;
            this.dtgFuncionario.Name = "dtgFuncionario";
            this.dtgFuncionario.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFuncionario.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgFuncionario.RowHeadersWidth = 25;
            this.dtgFuncionario.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgFuncionario.RowSelectStyleFromColumn = null;
            this.dtgFuncionario.RowTemplate.Height = 30;
            this.dtgFuncionario.Size = new System.Drawing.Size(437, 166);
            this.dtgFuncionario.StandardTab = true;
            this.dtgFuncionario.TabIndex = 157;
            this.dtgFuncionario.UseUniqueSelRow = true;
            this.dtgFuncionario.OnDataSourceChanged += new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp.OnDataSourceChangedEvent(this.dtgFuncionario_OnDataSourceChanged);
            this.dtgFuncionario.SelectionChanged += new System.EventHandler(this.dtgFuncionario_SelectionChanged);
            this.dtgFuncionario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgFuncionario_KeyDown);
            this.dtgFuncionario.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dtgFuncionario_MouseClick);
            this.dtgFuncionario.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dtgFuncionario_MouseDoubleClick);
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 350;
            // 
            // grupo_nome
            // 
            this.grupo_nome.DataPropertyName = "grupo_nome";
            this.grupo_nome.HeaderText = "Função";
            this.grupo_nome.Name = "grupo_nome";
            this.grupo_nome.ReadOnly = true;
            this.grupo_nome.Width = 250;
            // 
            // uscConfirmar
            // 
            this.uscConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscConfirmar.BackColor = System.Drawing.Color.Transparent;
            this.uscConfirmar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscConfirmar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscConfirmar.FormActionType = ((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList)(0));
            this.uscConfirmar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Aplicar80;
            this.uscConfirmar.Location = new System.Drawing.Point(11, 416);
            this.uscConfirmar.Margin = new System.Windows.Forms.Padding(6);
            this.uscConfirmar.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscConfirmar.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscConfirmar.Name = "uscConfirmar";
            this.uscConfirmar.Size = new System.Drawing.Size(85, 85);
            this.uscConfirmar.TabIndex = 170;
            this.uscConfirmar.Titulo = "Confirmar";
            this.uscConfirmar.Click += new System.EventHandler(this.uscConfirmar_Click);
            // 
            // groupBoxCustomCmp1
            // 
            this.groupBoxCustomCmp1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBoxCustomCmp1.Controls.Add(this.lblDica1);
            this.groupBoxCustomCmp1.Controls.Add(this.txtEstrutura);
            this.groupBoxCustomCmp1.Controls.Add(this.txtLocalizacao);
            this.groupBoxCustomCmp1.Controls.Add(this.txtServicos);
            this.groupBoxCustomCmp1.Controls.Add(this.txtMaquinas);
            this.groupBoxCustomCmp1.Controls.Add(this.labelCustomCmp3);
            this.groupBoxCustomCmp1.Controls.Add(this.txtLimpeza);
            this.groupBoxCustomCmp1.Controls.Add(this.pctEstrutura);
            this.groupBoxCustomCmp1.Controls.Add(this.btnEstrutura);
            this.groupBoxCustomCmp1.Controls.Add(this.pctLocalizacao);
            this.groupBoxCustomCmp1.Controls.Add(this.btnLocalizacao);
            this.groupBoxCustomCmp1.Controls.Add(this.pctServicos);
            this.groupBoxCustomCmp1.Controls.Add(this.btnServicos);
            this.groupBoxCustomCmp1.Controls.Add(this.pctMaquinas);
            this.groupBoxCustomCmp1.Controls.Add(this.btnMaquinas);
            this.groupBoxCustomCmp1.Controls.Add(this.pctLimpeza);
            this.groupBoxCustomCmp1.Controls.Add(this.btnLimpeza);
            this.groupBoxCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.groupBoxCustomCmp1.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp1.Location = new System.Drawing.Point(11, 2);
            this.groupBoxCustomCmp1.Name = "groupBoxCustomCmp1";
            this.groupBoxCustomCmp1.Size = new System.Drawing.Size(585, 405);
            this.groupBoxCustomCmp1.TabIndex = 0;
            this.groupBoxCustomCmp1.TabStop = false;
            this.groupBoxCustomCmp1.Text = "Registro de Opinião";
            // 
            // lblDica1
            // 
            this.lblDica1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDica1.BackColor = System.Drawing.Color.DimGray;
            this.lblDica1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblDica1.ForeColor = System.Drawing.Color.White;
            this.lblDica1.Location = new System.Drawing.Point(3, 342);
            this.lblDica1.Name = "lblDica1";
            this.lblDica1.Size = new System.Drawing.Size(579, 60);
            this.lblDica1.TabIndex = 162;
            this.lblDica1.Text = "Clique na Interrogação do item para registrar a Opinião";
            this.lblDica1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEstrutura
            // 
            this.txtEstrutura.AutoSizeFont = false;
            this.txtEstrutura.BackColor = System.Drawing.Color.White;
            this.txtEstrutura.BoundText = "";
            this.txtEstrutura.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtEstrutura.ForeColor = System.Drawing.Color.Black;
            this.txtEstrutura.IsEnterIgnoreTab = false;
            this.txtEstrutura.Location = new System.Drawing.Point(248, 298);
            this.txtEstrutura.MaxLength = 1024;
            this.txtEstrutura.Name = "txtEstrutura";
            this.txtEstrutura.Size = new System.Drawing.Size(323, 34);
            this.txtEstrutura.TabIndex = 159;
            this.txtEstrutura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtEstrutura.TextFormat = null;
            // 
            // txtLocalizacao
            // 
            this.txtLocalizacao.AutoSizeFont = false;
            this.txtLocalizacao.BackColor = System.Drawing.Color.White;
            this.txtLocalizacao.BoundText = "";
            this.txtLocalizacao.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtLocalizacao.ForeColor = System.Drawing.Color.Black;
            this.txtLocalizacao.IsEnterIgnoreTab = false;
            this.txtLocalizacao.Location = new System.Drawing.Point(247, 238);
            this.txtLocalizacao.MaxLength = 1024;
            this.txtLocalizacao.Name = "txtLocalizacao";
            this.txtLocalizacao.Size = new System.Drawing.Size(323, 34);
            this.txtLocalizacao.TabIndex = 158;
            this.txtLocalizacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtLocalizacao.TextFormat = null;
            // 
            // txtServicos
            // 
            this.txtServicos.AutoSizeFont = false;
            this.txtServicos.BackColor = System.Drawing.Color.White;
            this.txtServicos.BoundText = "";
            this.txtServicos.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtServicos.ForeColor = System.Drawing.Color.Black;
            this.txtServicos.IsEnterIgnoreTab = false;
            this.txtServicos.Location = new System.Drawing.Point(248, 178);
            this.txtServicos.MaxLength = 1024;
            this.txtServicos.Name = "txtServicos";
            this.txtServicos.Size = new System.Drawing.Size(323, 34);
            this.txtServicos.TabIndex = 157;
            this.txtServicos.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtServicos.TextFormat = null;
            // 
            // txtMaquinas
            // 
            this.txtMaquinas.AutoSizeFont = false;
            this.txtMaquinas.BackColor = System.Drawing.Color.White;
            this.txtMaquinas.BoundText = "";
            this.txtMaquinas.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtMaquinas.ForeColor = System.Drawing.Color.Black;
            this.txtMaquinas.IsEnterIgnoreTab = false;
            this.txtMaquinas.Location = new System.Drawing.Point(248, 119);
            this.txtMaquinas.MaxLength = 1024;
            this.txtMaquinas.Name = "txtMaquinas";
            this.txtMaquinas.Size = new System.Drawing.Size(323, 34);
            this.txtMaquinas.TabIndex = 156;
            this.txtMaquinas.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtMaquinas.TextFormat = null;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp3.Location = new System.Drawing.Point(243, 30);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(328, 28);
            this.labelCustomCmp3.TabIndex = 155;
            this.labelCustomCmp3.Text = "Você pode escrever uma observação...";
            this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtLimpeza
            // 
            this.txtLimpeza.AutoSizeFont = false;
            this.txtLimpeza.BackColor = System.Drawing.Color.White;
            this.txtLimpeza.BoundText = "";
            this.txtLimpeza.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.txtLimpeza.ForeColor = System.Drawing.Color.Black;
            this.txtLimpeza.IsEnterIgnoreTab = false;
            this.txtLimpeza.Location = new System.Drawing.Point(248, 61);
            this.txtLimpeza.MaxLength = 1024;
            this.txtLimpeza.Name = "txtLimpeza";
            this.txtLimpeza.Size = new System.Drawing.Size(323, 34);
            this.txtLimpeza.TabIndex = 10;
            this.txtLimpeza.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtLimpeza.TextFormat = null;
            // 
            // pctEstrutura
            // 
            this.pctEstrutura.BackColor = System.Drawing.Color.Transparent;
            this.pctEstrutura.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctEstrutura.BackgroundImage")));
            this.pctEstrutura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctEstrutura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctEstrutura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctEstrutura.ForeColor = System.Drawing.Color.Black;
            this.pctEstrutura.HashName = null;
            this.pctEstrutura.IsChanged = false;
            this.pctEstrutura.Location = new System.Drawing.Point(12, 294);
            this.pctEstrutura.Name = "pctEstrutura";
            this.pctEstrutura.Size = new System.Drawing.Size(40, 40);
            this.pctEstrutura.TabIndex = 9;
            this.pctEstrutura.TabStop = false;
            this.pctEstrutura.Click += new System.EventHandler(this.pctOpiniao_Click);
            // 
            // btnEstrutura
            // 
            this.btnEstrutura.AutoSize = true;
            this.btnEstrutura.BackColor = System.Drawing.Color.Transparent;
            this.btnEstrutura.Font = new System.Drawing.Font("Segoe UI", 25F);
            this.btnEstrutura.ForeColor = System.Drawing.Color.Black;
            this.btnEstrutura.LinkColor = System.Drawing.Color.White;
            this.btnEstrutura.Location = new System.Drawing.Point(53, 288);
            this.btnEstrutura.Name = "btnEstrutura";
            this.btnEstrutura.Size = new System.Drawing.Size(154, 46);
            this.btnEstrutura.TabIndex = 8;
            this.btnEstrutura.TabStop = true;
            this.btnEstrutura.Tag = "Avalie a estrutura física: Salão da Musculação, Sala de Ginástica, Banheiro, Rece" +
    "pção, Lanchonete, Sala de Convivência, etc..";
            this.btnEstrutura.Text = "Estrutura";
            this.btnEstrutura.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpiniao_LinkClicked);
            // 
            // pctLocalizacao
            // 
            this.pctLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.pctLocalizacao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctLocalizacao.BackgroundImage")));
            this.pctLocalizacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctLocalizacao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctLocalizacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctLocalizacao.ForeColor = System.Drawing.Color.Black;
            this.pctLocalizacao.HashName = null;
            this.pctLocalizacao.IsChanged = false;
            this.pctLocalizacao.Location = new System.Drawing.Point(11, 234);
            this.pctLocalizacao.Name = "pctLocalizacao";
            this.pctLocalizacao.Size = new System.Drawing.Size(40, 40);
            this.pctLocalizacao.TabIndex = 7;
            this.pctLocalizacao.TabStop = false;
            this.pctLocalizacao.Click += new System.EventHandler(this.pctOpiniao_Click);
            // 
            // btnLocalizacao
            // 
            this.btnLocalizacao.AutoSize = true;
            this.btnLocalizacao.BackColor = System.Drawing.Color.Transparent;
            this.btnLocalizacao.Font = new System.Drawing.Font("Segoe UI", 25F);
            this.btnLocalizacao.ForeColor = System.Drawing.Color.Black;
            this.btnLocalizacao.LinkColor = System.Drawing.Color.White;
            this.btnLocalizacao.Location = new System.Drawing.Point(52, 228);
            this.btnLocalizacao.Name = "btnLocalizacao";
            this.btnLocalizacao.Size = new System.Drawing.Size(190, 46);
            this.btnLocalizacao.TabIndex = 6;
            this.btnLocalizacao.TabStop = true;
            this.btnLocalizacao.Tag = "Opine sobre a localização: Se o endereço é adequado para você frequentar com dis" +
    "ciplina, etc.";
            this.btnLocalizacao.Text = "Localização";
            this.btnLocalizacao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpiniao_LinkClicked);
            // 
            // pctServicos
            // 
            this.pctServicos.BackColor = System.Drawing.Color.Transparent;
            this.pctServicos.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctServicos.BackgroundImage")));
            this.pctServicos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctServicos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctServicos.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctServicos.ForeColor = System.Drawing.Color.Black;
            this.pctServicos.HashName = null;
            this.pctServicos.IsChanged = false;
            this.pctServicos.Location = new System.Drawing.Point(12, 174);
            this.pctServicos.Name = "pctServicos";
            this.pctServicos.Size = new System.Drawing.Size(40, 40);
            this.pctServicos.TabIndex = 5;
            this.pctServicos.TabStop = false;
            this.pctServicos.Click += new System.EventHandler(this.pctOpiniao_Click);
            // 
            // btnServicos
            // 
            this.btnServicos.AutoSize = true;
            this.btnServicos.BackColor = System.Drawing.Color.Transparent;
            this.btnServicos.Font = new System.Drawing.Font("Segoe UI", 25F);
            this.btnServicos.ForeColor = System.Drawing.Color.Black;
            this.btnServicos.LinkColor = System.Drawing.Color.White;
            this.btnServicos.Location = new System.Drawing.Point(53, 168);
            this.btnServicos.Name = "btnServicos";
            this.btnServicos.Size = new System.Drawing.Size(142, 46);
            this.btnServicos.TabIndex = 4;
            this.btnServicos.TabStop = true;
            this.btnServicos.Tag = "Avalie sua satisfação sobre os serviços prestados: Aulas de Ginástica, Avaliação " +
    "Física, Acompanhamento da Musculação, Atendimento em geral, etc.";
            this.btnServicos.Text = "Serviços";
            this.btnServicos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpiniao_LinkClicked);
            // 
            // pctMaquinas
            // 
            this.pctMaquinas.BackColor = System.Drawing.Color.Transparent;
            this.pctMaquinas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pctMaquinas.BackgroundImage")));
            this.pctMaquinas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctMaquinas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMaquinas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctMaquinas.ForeColor = System.Drawing.Color.Black;
            this.pctMaquinas.HashName = null;
            this.pctMaquinas.IsChanged = false;
            this.pctMaquinas.Location = new System.Drawing.Point(12, 115);
            this.pctMaquinas.Name = "pctMaquinas";
            this.pctMaquinas.Size = new System.Drawing.Size(40, 40);
            this.pctMaquinas.TabIndex = 3;
            this.pctMaquinas.TabStop = false;
            this.pctMaquinas.Click += new System.EventHandler(this.pctOpiniao_Click);
            // 
            // btnMaquinas
            // 
            this.btnMaquinas.AutoSize = true;
            this.btnMaquinas.BackColor = System.Drawing.Color.Transparent;
            this.btnMaquinas.Font = new System.Drawing.Font("Segoe UI", 25F);
            this.btnMaquinas.ForeColor = System.Drawing.Color.Black;
            this.btnMaquinas.LinkColor = System.Drawing.Color.White;
            this.btnMaquinas.Location = new System.Drawing.Point(53, 109);
            this.btnMaquinas.Name = "btnMaquinas";
            this.btnMaquinas.Size = new System.Drawing.Size(165, 46);
            this.btnMaquinas.TabIndex = 2;
            this.btnMaquinas.TabStop = true;
            this.btnMaquinas.Tag = "Como avalia as máquinas para exercícios físicos: Conservação, disponibilidade, va" +
    "riedade, etc.";
            this.btnMaquinas.Text = "Máquinas";
            this.btnMaquinas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpiniao_LinkClicked);
            // 
            // pctLimpeza
            // 
            this.pctLimpeza.BackColor = System.Drawing.Color.Transparent;
            this.pctLimpeza.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Interrogacao;
            this.pctLimpeza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctLimpeza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctLimpeza.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctLimpeza.ForeColor = System.Drawing.Color.Black;
            this.pctLimpeza.HashName = null;
            this.pctLimpeza.IsChanged = false;
            this.pctLimpeza.Location = new System.Drawing.Point(12, 57);
            this.pctLimpeza.Name = "pctLimpeza";
            this.pctLimpeza.Size = new System.Drawing.Size(40, 40);
            this.pctLimpeza.TabIndex = 1;
            this.pctLimpeza.TabStop = false;
            this.pctLimpeza.Click += new System.EventHandler(this.pctOpiniao_Click);
            // 
            // btnLimpeza
            // 
            this.btnLimpeza.AutoSize = true;
            this.btnLimpeza.BackColor = System.Drawing.Color.Transparent;
            this.btnLimpeza.Font = new System.Drawing.Font("Segoe UI", 25F);
            this.btnLimpeza.ForeColor = System.Drawing.Color.Black;
            this.btnLimpeza.LinkColor = System.Drawing.Color.White;
            this.btnLimpeza.Location = new System.Drawing.Point(53, 51);
            this.btnLimpeza.Name = "btnLimpeza";
            this.btnLimpeza.Size = new System.Drawing.Size(143, 46);
            this.btnLimpeza.TabIndex = 0;
            this.btnLimpeza.TabStop = true;
            this.btnLimpeza.Tag = "A limpeza das áreas comuns da academia: Banheiro, Sala de Ginástica, Salão da Mus" +
    "culação, Lanchonete, etc.";
            this.btnLimpeza.Text = "Limpeza";
            this.btnLimpeza.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnOpiniao_LinkClicked);
            // 
            // lblDica2
            // 
            this.lblDica2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDica2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(17)))), ((int)(((byte)(81)))));
            this.lblDica2.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblDica2.ForeColor = System.Drawing.Color.White;
            this.lblDica2.Location = new System.Drawing.Point(3, 320);
            this.lblDica2.Name = "lblDica2";
            this.lblDica2.Size = new System.Drawing.Size(460, 82);
            this.lblDica2.TabIndex = 163;
            this.lblDica2.Text = "Primeiro escolha o Funcionário\r\nDepois clique na Interrogação ao lado da foto pa" +
    "ra registrar o Feedback";
            this.lblDica2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpiniaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 545);
            this.Name = "OpiniaoFrm";
            this.Text = "Title";
            this.pnlTotem.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlOpiniao.ResumeLayout(false);
            this.groupBoxCustomCmp2.ResumeLayout(false);
            this.groupBoxCustomCmp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctFotoFunc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFuncionario)).EndInit();
            this.groupBoxCustomCmp1.ResumeLayout(false);
            this.groupBoxCustomCmp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctEstrutura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLocalizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMaquinas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctLimpeza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.PanelCustomCmp pnlOpiniao;
        private Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp1;
        private PictureBoxCustomCmp pctLimpeza;
        private LinkLabelCustomCmp btnLimpeza;
        private PictureBoxCustomCmp pctEstrutura;
        private LinkLabelCustomCmp btnEstrutura;
        private PictureBoxCustomCmp pctLocalizacao;
        private LinkLabelCustomCmp btnLocalizacao;
        private PictureBoxCustomCmp pctServicos;
        private LinkLabelCustomCmp btnServicos;
        private PictureBoxCustomCmp pctMaquinas;
        private LinkLabelCustomCmp btnMaquinas;
        private Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp2;
        private Components.ServicoTotemUsc uscConfirmar;
        private Components.TextoUsc txtLimpeza;
        private LabelCustomCmp labelCustomCmp3;
        private Components.TextoUsc txtEstrutura;
        private Components.TextoUsc txtLocalizacao;
        private Components.TextoUsc txtServicos;
        private Components.TextoUsc txtMaquinas;
        private Components.ServicoTotemUsc uscFecOpiniao;
        private LabelCustomCmp labelCustomCmp4;
        private LabelCustomCmp lblFeedback;
        private PictureBoxCustomCmp pctFeedback;
        private Components.TextoUsc txtFeedback;
        private PictureBoxCmp pctFotoFunc;
        private Library.Components.Windows.Data.DataGridViewCustomCmp dtgFuncionario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupo_nome;
        private LabelCustomCmp lblDica2;
        private LabelCustomCmp lblDica1;
    }
}
