using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    using System.Drawing;
    using System.ComponentModel;

    partial class CarteiraProfessorEditorFrm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBoxCmp grpCadastro;
        private DataGridViewCmp dtgTransf;
        private GroupBoxCmp groupBoxCmp2;
        private ComboBoxCmp cmbProfDest;
        private LabelCmp labelCmp1;
        private GroupBoxCmp groupBoxCmp1;
        private ComboBoxCmp cmbProfOrig;
        private LabelCmp labelCmp3;
        private DateTimePickerCmp dtpAluFin;
        private DateTimePickerCmp dtpAluIni;
        private LabelCustomCmp labelCustomCmp2;
        private GroupBoxCmp groupBoxCmp3;
        private LabelCmp labelCmp4;
        private LabelCmp labelCmp2;
        private ComboBoxCmp cmbOpcaoBusca;
        private LabelCmp labelCmp6;
        private LabelCustomCmp labelCustomCmp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn professor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ult_validade_treino;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencto_plano;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        private void InitializeComponent()
        {
            DataGridViewCellStyle _Cmp_Style_1 = new DataGridViewCellStyle();
            DataGridViewCellStyle _Cmp_Style_2 = new DataGridViewCellStyle();
            DataGridViewCellStyle _Cmp_Style_3 = new DataGridViewCellStyle();
            DataGridViewCellStyle _Cmp_Style_4 = new DataGridViewCellStyle();
            DataGridViewCellStyle _Cmp_Style_5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarteiraProfessorEditorFrm));
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp3 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.dtpAluFin = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp4 = new Library.Components.Windows.Common.LabelCmp();
            this.dtpAluIni = new Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbOpcaoBusca = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp6 = new Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp2 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbProfDest = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp1 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp3 = new Library.Components.Windows.Common.LabelCmp();
            this.cmbProfOrig = new Library.Components.Windows.Common.ComboBoxCmp();
            this.dtgTransf = new Library.Components.Windows.Data.DataGridViewCmp();
            this.matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.professor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_validade_treino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencto_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransf)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(852, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 490);
            this.pnlBottom.Size = new System.Drawing.Size(852, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(852, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.labelCustomCmp2);
            this.pnlFormContainer.Controls.Add(this.dtgTransf);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(854, 520);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgTransf, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(227, 19);
            this.lblTituloJanela.Text = "Carteira do Professor - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.groupBoxCmp3);
            this.grpCadastro.Controls.Add(this.groupBoxCmp2);
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(9, 54);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(622, 201);
            this.grpCadastro.TabIndex = 1;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Parâmetros da Transferência";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp3.Controls.Add(this.dtpAluFin);
            this.groupBoxCmp3.Controls.Add(this.labelCmp4);
            this.groupBoxCmp3.Controls.Add(this.dtpAluIni);
            this.groupBoxCmp3.Controls.Add(this.labelCmp2);
            this.groupBoxCmp3.Controls.Add(this.cmbOpcaoBusca);
            this.groupBoxCmp3.Controls.Add(this.labelCmp6);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(11, 25);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(599, 76);
            this.groupBoxCmp3.TabIndex = 113;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Passo 1: Critério de Busca";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(422, 26);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(171, 45);
            this.labelCustomCmp1.TabIndex = 124;
            this.labelCustomCmp1.Text = "DICA:\r\nO período se refere ao final do contrato do aluno;";
            // 
            // dtpAluFin
            // 
            this.dtpAluFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpAluFin.CustomFormat = "dd/MM/yyyy";
            this.dtpAluFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpAluFin.ForeColor = System.Drawing.Color.Black;
            this.dtpAluFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAluFin.IsNullValue = true;
            this.dtpAluFin.Location = new System.Drawing.Point(311, 39);
            this.dtpAluFin.MaxDate = new System.DateTime(0L);
            this.dtpAluFin.MinDate = new System.DateTime(0L);
            this.dtpAluFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpAluFin.Name = "dtpAluFin";
            this.dtpAluFin.Size = new System.Drawing.Size(105, 25);
            this.dtpAluFin.TabIndex = 4;
            this.dtpAluFin.UseLimitValidation = false;
            this.dtpAluFin.Value = new System.DateTime(0L);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(174, 19);
            this.labelCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(55, 19);
            this.labelCmp4.TabIndex = 123;
            this.labelCmp4.Text = "Período";
            // 
            // dtpAluIni
            // 
            this.dtpAluIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpAluIni.CustomFormat = "dd/MM/yyyy";
            this.dtpAluIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpAluIni.ForeColor = System.Drawing.Color.Black;
            this.dtpAluIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAluIni.IsNullValue = true;
            this.dtpAluIni.Location = new System.Drawing.Point(178, 39);
            this.dtpAluIni.MaxDate = new System.DateTime(0L);
            this.dtpAluIni.MinDate = new System.DateTime(0L);
            this.dtpAluIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpAluIni.Name = "dtpAluIni";
            this.dtpAluIni.Size = new System.Drawing.Size(105, 25);
            this.dtpAluIni.TabIndex = 3;
            this.dtpAluIni.UseLimitValidation = false;
            this.dtpAluIni.Value = new System.DateTime(0L);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(289, 45);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(16, 19);
            this.labelCmp2.TabIndex = 2;
            this.labelCmp2.Text = "à";
            // 
            // cmbOpcaoBusca
            // 
            this.cmbOpcaoBusca.AcceptAllText = false;
            this.cmbOpcaoBusca.BackColor = System.Drawing.Color.White;
            this.cmbOpcaoBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOpcaoBusca.ForeColor = System.Drawing.Color.Black;
            this.cmbOpcaoBusca.FormattingEnabled = true;
            this.cmbOpcaoBusca.Items.AddRange(new object[] {
            "TODOS",
            "SEM TREINO",
            "TREINO VENCIDO",
            "TREINO VIGENTE",
            "ALUNO ATIVO",
            "ALUNO INATIVO"});
            this.cmbOpcaoBusca.Location = new System.Drawing.Point(11, 39);
            this.cmbOpcaoBusca.Name = "cmbOpcaoBusca";
            this.cmbOpcaoBusca.Size = new System.Drawing.Size(161, 25);
            this.cmbOpcaoBusca.TabIndex = 120;
            this.cmbOpcaoBusca.SelectedIndexChanged += new System.EventHandler(this.cmbOpcaoBusca_SelectedIndexChanged);
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(7, 19);
            this.labelCmp6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(117, 19);
            this.labelCmp6.TabIndex = 121;
            this.labelCmp6.Text = "Opção de Busca *";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.cmbProfDest);
            this.groupBoxCmp2.Controls.Add(this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(314, 112);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(296, 77);
            this.groupBoxCmp2.TabIndex = 111;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Passo 3: Definir o Destino";
            // 
            // cmbProfDest
            // 
            this.cmbProfDest.AcceptAllText = false;
            this.cmbProfDest.BackColor = System.Drawing.Color.White;
            this.cmbProfDest.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProfDest.ForeColor = System.Drawing.Color.Black;
            this.cmbProfDest.FormattingEnabled = true;
            this.cmbProfDest.Location = new System.Drawing.Point(10, 39);
            this.cmbProfDest.Name = "cmbProfDest";
            this.cmbProfDest.Size = new System.Drawing.Size(274, 25);
            this.cmbProfDest.TabIndex = 104;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 19);
            this.labelCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(144, 19);
            this.labelCmp1.TabIndex = 103;
            this.labelCmp1.Text = "Professor de destino *";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.cmbProfOrig);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(11, 112);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(297, 77);
            this.groupBoxCmp1.TabIndex = 110;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Passo 2: Selecionar a Origem";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 19);
            this.labelCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(142, 19);
            this.labelCmp3.TabIndex = 117;
            this.labelCmp3.Text = "Professor de origem *";
            // 
            // cmbProfOrig
            // 
            this.cmbProfOrig.AcceptAllText = false;
            this.cmbProfOrig.BackColor = System.Drawing.Color.White;
            this.cmbProfOrig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProfOrig.ForeColor = System.Drawing.Color.Black;
            this.cmbProfOrig.FormattingEnabled = true;
            this.cmbProfOrig.Location = new System.Drawing.Point(10, 39);
            this.cmbProfOrig.Name = "cmbProfOrig";
            this.cmbProfOrig.Size = new System.Drawing.Size(274, 25);
            this.cmbProfOrig.TabIndex = 113;
            // 
            // dtgTransf
            // 
            this.dtgTransf.AllowUserToAddRows = false;
            this.dtgTransf.AllowUserToDeleteRows = false;
            this.dtgTransf.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgTransf.ColEditableNameList = null;
            _Cmp_Style_1.BackColor = System.Drawing.Color.WhiteSmoke;
            _Cmp_Style_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            _Cmp_Style_1.ForeColor = System.Drawing.Color.Black;
            _Cmp_Style_1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            _Cmp_Style_1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTransf.ColumnHeadersDefaultCellStyle = _Cmp_Style_1;
            this.dtgTransf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTransf.Columns.AddRange(new DataGridViewColumn[] {
            this.matricula,
            this.nome,
            this.professor_nome,
            this.data_ult_validade_treino,
            this.data_vencto_plano,
            this.id});
            _Cmp_Style_2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _Cmp_Style_2.BackColor = System.Drawing.SystemColors.Window;
            _Cmp_Style_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            _Cmp_Style_2.ForeColor = System.Drawing.Color.Black;
            _Cmp_Style_2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            _Cmp_Style_2.SelectionForeColor = System.Drawing.Color.Black;
            _Cmp_Style_2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransf.DefaultCellStyle = _Cmp_Style_2;
            this.dtgTransf.EnableHeadersVisualStyles = false;
            this.dtgTransf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgTransf.IsAsyncDataBind = true;
            this.dtgTransf.IsEnterToTab = true;
            this.dtgTransf.Location = new System.Drawing.Point(9, 261);
            this.dtgTransf.MaintainSelection = true;
            this.dtgTransf.Name = "dtgTransf";
            this.dtgTransf.ReadOnly = true;
            _Cmp_Style_3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _Cmp_Style_3.BackColor = System.Drawing.Color.WhiteSmoke;
            _Cmp_Style_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            _Cmp_Style_3.ForeColor = System.Drawing.Color.Black;
            _Cmp_Style_3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            _Cmp_Style_3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            _Cmp_Style_3.SelectionForeColor = System.Drawing.Color.Black;
            _Cmp_Style_3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransf.RowHeadersDefaultCellStyle = _Cmp_Style_3;
            this.dtgTransf.RowHeadersWidth = 25;
            this.dtgTransf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgTransf.RowSelectStyleFromColumn = null;
            this.dtgTransf.Size = new System.Drawing.Size(622, 223);
            this.dtgTransf.StandardTab = true;
            this.dtgTransf.TabIndex = 31;
            this.dtgTransf.UseUniqueSelRow = false;
            // 
            // matricula
            // 
            this.matricula.DataPropertyName = "codigo";
            this.matricula.HeaderText = "Matrícula";
            this.matricula.Name = "matricula";
            this.matricula.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 200;
            // 
            // professor_nome
            // 
            this.professor_nome.DataPropertyName = "professor_nome";
            this.professor_nome.HeaderText = "Professor";
            this.professor_nome.Name = "professor_nome";
            this.professor_nome.ReadOnly = true;
            this.professor_nome.Width = 175;
            // 
            // data_ult_validade_treino
            // 
            this.data_ult_validade_treino.DataPropertyName = "data_ult_validade_treino";
            _Cmp_Style_4.Format = "dd/MM/yyyy";
            this.data_ult_validade_treino.DefaultCellStyle = _Cmp_Style_4;
            this.data_ult_validade_treino.HeaderText = "Vencto do Treino";
            this.data_ult_validade_treino.Name = "data_ult_validade_treino";
            this.data_ult_validade_treino.ReadOnly = true;
            this.data_ult_validade_treino.Width = 150;
            // 
            // data_vencto_plano
            // 
            this.data_vencto_plano.DataPropertyName = "data_vencto_plano";
            _Cmp_Style_5.Format = "d";
            _Cmp_Style_5.NullValue = null;
            this.data_vencto_plano.DefaultCellStyle = _Cmp_Style_5;
            this.data_vencto_plano.HeaderText = "Final do Contrato";
            this.data_vencto_plano.Name = "data_vencto_plano";
            this.data_vencto_plano.ReadOnly = true;
            this.data_vencto_plano.Width = 150;
            // 
            // id
            // 
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(637, 54);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(204, 430);
            this.labelCustomCmp2.TabIndex = 124;
            this.labelCustomCmp2.Text = resources.GetString("labelCustomCmp2.Text");
            // 
            // CarteiraProfessorEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 520);
            this.MaximumSize = new System.Drawing.Size(854, 520);
            this.MinimumSize = new System.Drawing.Size(854, 520);
            this.Name = "CarteiraProfessorEditorFrm";
            this.Text = "Carteira do Professor - Cadastro";
            this.Title = "Carteira do Professor - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransf)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
