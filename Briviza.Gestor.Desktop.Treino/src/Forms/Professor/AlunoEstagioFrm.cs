/*
 * Records a student's progression to a new training stage and reassigns the student's professor,
 * with earlier progressions shown in a grid. Preencher sets up the form: it adds the Salvar menu
 * item and fills the stage combo. It then reloads AlunoEdit, fills the instructor combo through
 * CarregarProfessor, and calls Buscar, whose query comes from CriarBusca. The Salvar click checks
 * the selections and asks for confirmation. It then writes one history row and updates
 * professor_id in a single transaction, and closes the form only after the commit. AlunoEdit must
 * already hold the student's Id before Preencher runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    /// <summary>
    /// Records a student's move to a new training stage as a history entry and sets the chosen
    /// instructor as the student's professor; the grid lists earlier entries of the same type.
    /// </summary>
    public class AlunoEstagioFrm : BasePesquisaFrm
    {
        private IContainer components;
        private LabelCmp labelCmp1;
		private DataGridViewCmp dtgHistorico;
		private GroupBoxCmp groupBoxCmp1;
		private LabelCmp labelCmp3;
		private TextBoxCmp txtComentario;
		private LabelCmp labelCmp2;
		private ComboBoxCmp cmbEstagio;
		private LabelCmp labelCmp4;
		private ComboBoxCmp cmbProfessor;
        private DataGridViewTextBoxColumn colDataEvento;
        private DataGridViewTextBoxColumn colTitulo;
        private DataGridViewTextBoxColumn colComentario;
        private DataGridViewTextBoxColumn funcionario_nome;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        /// <summary>
        /// Only its Id is read on entry, because Preencher replaces it with a freshly loaded
        /// instance before the professor and history steps use it.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }
        /// <summary>
        /// Preselects the stage combo when it equals one of the entries built in Preencher, for
        /// example INICIANTE.
        /// </summary>
        public string AlunoEstagioDesc { get; set; }

        /// <summary>
        /// The order matters: AlunoEdit is reloaded before CarregarProfessor reads its Empresa and
        /// Professor, and Buscar runs last because CriarBusca filters on AlunoEdit.Id.
        /// </summary>
        protected override void Preencher()
        {
            ToolStripMenuItemCmp mnuProgredir = null;
            try
            {
                String textoMenu = "Salvar";
                // Guards against inserting a second "Salvar" item if Preencher runs again on the
                // same form.
                if (!this.mnuJanela.ItemTextExists(textoMenu))
                {
                    mnuProgredir = new ToolStripMenuItemCmp { Text = textoMenu, Name = "mnuProgredir", Image = (Image)this.GetIcon("Salvar") };
                    mnuProgredir.Click += new EventHandler(mnuProgredir_Click);
                    this.mnuJanela.Items.Insert(0, mnuProgredir);
                }
                // Clearing first keeps a repeated Preencher from listing every stage twice.
                this.cmbEstagio.Items.Clear();
                this.cmbEstagio.Items.Add("INICIANTE");
                // Stages are INICIANTE followed by the ';'-separated parameter values, e.g. "A;B"
                // gives INICIANTE, A, B. An empty parameter adds one blank entry, which the save
                // rejects as not informed.
                foreach (Object o in Global.Parametro.GetValor("ESTAGIO_ALUNO_POS_INICIANTE", true, "").Split(';'))
                {
                    this.cmbEstagio.Items.Add(o);
                }
                this.cmbEstagio.SelectedItem = AlunoEstagioDesc;
                // Reloads the student by Id so Empresa is filled, and reads the record of her
                // professor (the student holds only his id), before the instructor list is built.
                this.AlunoEdit = new AlunoPst(this.AlunoEdit.Id, FillModeEnm.BasicInfo);
                if (this.AlunoEdit.Professor != null) this.AlunoEdit.Professor.Carregar();
                // When the student has no professor, null is passed and the logged-in staff member
                // becomes the default selection.
                CarregarProfessor(this.AlunoEdit.Empresa.Id, (this.AlunoEdit.Professor != null ? this.AlunoEdit.Professor.Attributes : null));
                Buscar();
                this.cmbEstagio.Focus();
            }
            finally
            {
                mnuProgredir = null;
            }
        }

        /// <summary>
        /// Builds the history query for the grid: this student's entries of the stage type,
        /// excluding status EX, newest first. Its column names match the grid's DataPropertyName
        /// values data_evento, titulo, detalhe, funcionario_nome and id.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            var data = new AlunoHistoricoPst
            {
                Filters = new List<Filter>()
            };
            // Must match the Tipo written on save, or newly registered stage changes would not
            // appear in the history.
            data.Filters.Add(new Filter("[status] <> 'EX'", FilterModeEnm.StringExpression));
            data.Filters.Add(new Filter("[tipo]", FilterModeEnm.Equal, Convert.ToInt32(AlunoHistoricoTipoEnm.ESTAGIO_TREINO)));
            data.Filters.Add(new Filter("[aluno_id]", FilterModeEnm.Equal, this.AlunoEdit.Id));
            data.OrderBy = "data_evento DESC";
            return data;
        }

        /// <summary>
        /// Fills cmbProfessor from Global.Professores and selects the student's professor or the
        /// logged-in staff member. When the selected professor belongs to someone else, it may lock
        /// the combo based on the caller's group Hierarquia.
        /// </summary>
        private void CarregarProfessor(int EmpresaId, DataRow ProfessorAttributes = null)
        {
            DataTable Response = null;
            try
            {
                Response = Global.Professores;
                this.cmbProfessor.LoadDataSource("nome", "id", Response, true, false);
                // Adds the logged-in staff member and the student's current professor when
                // missing, so the SelectedValue assignments below can find them.
                if (Response != null)
                {
                    // Select with an "id = N" expression returns the matching rows, so a length of
                    // 0 means the id is absent, e.g. "id = 15" with no row 15.
                    if (Response.Select("id = " + Convert.ToString(Global.Funcionario.Id)).Length == 0)
                    {
                        Response.ImportRow(Global.Funcionario.Attributes);
                    }
                    if (ProfessorAttributes != null && Response.Select("id = " + Convert.ToString(Convert.ToInt32(ProfessorAttributes["id"]))).Length == 0)
                    {
                        Response.ImportRow(ProfessorAttributes);
                    }
                }
                if (ProfessorAttributes != null)
                {
                    this.cmbProfessor.SelectedValue = Convert.ToInt32(ProfessorAttributes["id"]);
                    // Changing another instructor's student needs a group Hierarquia at or below
                    // the parameter, e.g. limit 2 allows 1 and 2 and locks 3. Otherwise the combo
                    // keeps its enabled state.
                    if (Convert.ToString(this.cmbProfessor.SelectedValue) != Convert.ToString(Global.Funcionario.Id))
                    {
                        // Convert.ToInt32 throws here if the parameter text is not a number, so a
                        // blank or non-numeric HIE_MAX_EDITA_PRESCRITOR aborts the load at this
                        // point.
                        int HIE_MAX_EDITA_PRESCRITOR = Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_EDITA_PRESCRITOR", true, ""));
                        this.cmbProfessor.Enabled = Global.Funcionario.Grupo.Hierarquia <= HIE_MAX_EDITA_PRESCRITOR;
                    }
                }
                else
                {
                    // A student without a professor defaults to the logged-in staff member.
                    this.cmbProfessor.SelectedValue = Global.Funcionario.Id;
                }
            }
            finally
            {
                Response = null;
            }
        }

        /// <summary>
        /// Passes the MDI flag to the base form and then builds the designer controls.
        /// </summary>
        public AlunoEstagioFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a fixed 372x519 window (minimum and maximum sizes are equal) and hands
		/// dtgHistorico to the base form as DataGrid. The grid is read-only, and its hidden last
		/// column carries the row id.
		/// </summary>
		private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgHistorico = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.colDataEvento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComentario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcionario_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbProfessor = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtComentario = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbEstagio = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).BeginInit();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(0, 1);
            this.grpOpcoesPesquisa.TabIndex = 11;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 487);
            this.pnlBottom.Size = new System.Drawing.Size(866, 30);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(432, 38);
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
            this.pnlMenu.Size = new System.Drawing.Size(370, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(370, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Controls.Add(this.labelCmp1);
            this.pnlFormContainer.Controls.Add(this.dtgHistorico);
            this.pnlFormContainer.Size = new System.Drawing.Size(372, 519);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgHistorico, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(212, 19);
            this.lblTituloJanela.Text = "Estágio do Aluno - Progressão";
            // 
            // dtgHistorico
            // 
            this.dtgHistorico.AllowUserToAddRows = false;
            this.dtgHistorico.AllowUserToDeleteRows = false;
            this.dtgHistorico.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgHistorico.ColEditableNameList = null;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHistorico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHistorico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDataEvento,
            this.colTitulo,
            this.colComentario,
            this.funcionario_nome,
            this.dataGridViewTextBoxColumn9});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHistorico.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgHistorico.EnableHeadersVisualStyles = false;
            this.dtgHistorico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgHistorico.IsAsyncDataBind = true;
            this.dtgHistorico.IsEnterToTab = true;
            this.dtgHistorico.Location = new System.Drawing.Point(7, 326);
            this.dtgHistorico.MaintainSelection = true;
            this.dtgHistorico.Name = "dtgHistorico";
            this.dtgHistorico.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHistorico.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgHistorico.RowHeadersWidth = 25;
            this.dtgHistorico.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgHistorico.RowSelectStyleFromColumn = null;
            this.dtgHistorico.Size = new System.Drawing.Size(355, 155);
            this.dtgHistorico.StandardTab = true;
            this.dtgHistorico.TabIndex = 46;
            this.dtgHistorico.UseUniqueSelRow = false;
            // 
            // colDataEvento
            // 
            this.colDataEvento.DataPropertyName = "data_evento";
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.colDataEvento.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDataEvento.HeaderText = "Data";
            this.colDataEvento.Name = "colDataEvento";
            this.colDataEvento.ReadOnly = true;
            this.colDataEvento.Width = 125;
            // 
            // colTitulo
            // 
            this.colTitulo.DataPropertyName = "titulo";
            this.colTitulo.HeaderText = "Estágio";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.ReadOnly = true;
            this.colTitulo.Width = 150;
            // 
            // colComentario
            // 
            this.colComentario.DataPropertyName = "detalhe";
            this.colComentario.HeaderText = "Comentário";
            this.colComentario.Name = "colComentario";
            this.colComentario.ReadOnly = true;
            this.colComentario.Width = 150;
            // 
            // funcionario_nome
            // 
            this.funcionario_nome.DataPropertyName = "funcionario_nome";
            this.funcionario_nome.HeaderText = "Professor da Progressão";
            this.funcionario_nome.Name = "funcionario_nome";
            this.funcionario_nome.ReadOnly = true;
            this.funcionario_nome.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn9.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(3, 306);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(63, 19);
            this.labelCmp1.TabIndex = 47;
            this.labelCmp1.Text = "Histórico";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp4);
            this.groupBoxCmp1.Controls.Add(this.cmbProfessor);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.txtComentario);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.cmbEstagio);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 54);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(355, 249);
            this.groupBoxCmp1.TabIndex = 48;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Registrar a Progressão";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 190);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(157, 19);
            this.labelCmp4.TabIndex = 52;
            this.labelCmp4.Text = "Professor da Progressão";
            // 
            // cmbProfessor
            // 
            this.cmbProfessor.AcceptAllText = false;
            this.cmbProfessor.BackColor = System.Drawing.Color.White;
            this.cmbProfessor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProfessor.ForeColor = System.Drawing.Color.Black;
            this.cmbProfessor.FormattingEnabled = true;
            this.cmbProfessor.Location = new System.Drawing.Point(10, 212);
            this.cmbProfessor.Name = "cmbProfessor";
            this.cmbProfessor.Size = new System.Drawing.Size(335, 25);
            this.cmbProfessor.TabIndex = 51;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 70);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(81, 19);
            this.labelCmp3.TabIndex = 50;
            this.labelCmp3.Text = "Comentário";
            // 
            // txtComentario
            // 
            this.txtComentario.AutoSizeFont = false;
            this.txtComentario.BackColor = System.Drawing.Color.White;
            this.txtComentario.BoundText = "";
            this.txtComentario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtComentario.ForeColor = System.Drawing.Color.Black;
            this.txtComentario.IsEnterIgnoreTab = false;
            this.txtComentario.Location = new System.Drawing.Point(10, 91);
            this.txtComentario.MaxLength = 1024;
            this.txtComentario.Multiline = true;
            this.txtComentario.Name = "txtComentario";
            this.txtComentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComentario.Size = new System.Drawing.Size(335, 96);
            this.txtComentario.TabIndex = 49;
            this.txtComentario.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.None;
            this.txtComentario.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(53, 19);
            this.labelCmp2.TabIndex = 48;
            this.labelCmp2.Text = "Estágio";
            // 
            // cmbEstagio
            // 
            this.cmbEstagio.AcceptAllText = false;
            this.cmbEstagio.BackColor = System.Drawing.Color.White;
            this.cmbEstagio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEstagio.ForeColor = System.Drawing.Color.Black;
            this.cmbEstagio.FormattingEnabled = true;
            this.cmbEstagio.Location = new System.Drawing.Point(10, 41);
            this.cmbEstagio.Name = "cmbEstagio";
            this.cmbEstagio.Size = new System.Drawing.Size(335, 25);
            this.cmbEstagio.TabIndex = 0;
            // 
            // AlunoEstagioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 519);
            this.DataGrid = this.dtgHistorico;
            this.MaximumSize = new System.Drawing.Size(372, 519);
            this.MinimumSize = new System.Drawing.Size(372, 519);
            this.Name = "AlunoEstagioFrm";
            this.Text = "Estágio do Aluno - Progressão";
            this.Title = "Estágio do Aluno - Progressão";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).EndInit();
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Validates the stage and instructor and asks for confirmation. It then writes the history
        /// entry and the new professor together, and reports every failure through ExceptHandler.
        /// </summary>
        private void mnuProgredir_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString turns a null SelectedItem into an empty string, so having no
                // selection fails the same check as a blank stage entry.
                String ProximoEstagio = Convert.ToString(this.cmbEstagio.SelectedItem);
                if (String.IsNullOrEmpty(ProximoEstagio))
                {
                    throw new ExceptionHlp(DesktopMsg.ESTAGIO_TREINO_NAO_INF);
                }
                if (!this.cmbProfessor.IsSelected)
                {
                    throw new ExceptionHlp(DesktopMsg.ESTAGIO_TREINO_PROF_NAO_INF);
                }
                if (this.ShowDialogQuestion("Confirma registrar a progressão do estágio para " + ProximoEstagio + "?") != DialogResult.Yes)
                {
                    // Cancelling is raised as an exception so it goes through the same handler and
                    // the form stays open.
                    throw new ExceptionHlp("Operação interrompida pelo operador.");
                }
                // One server timestamp feeds both the audit text and the event date, so they
                // always agree.
                DateTime ADMCOR_DATA_ATU = base.Sql.GetDate();
                // When the chosen instructor is not the logged-in staff member, the comment gets "
                // - REGISTRADO POR " plus the staff name appended.
                var myAlunoHistoricoObj = new AlunoHistoricoPst()
                {
                    Status = "AT",
                    Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(ADMCOR_DATA_ATU, true) + " - PROGREDIR",
                    Aluno = new AlunoPst()
                    {
                        Id = this.AlunoEdit.Id
                    },
                    Funcionario = new FuncionarioPst()
                    {
                        Id = Convert.ToInt32(this.cmbProfessor.SelectedValue)
                    },
                    Tipo = AlunoHistoricoTipoEnm.ESTAGIO_TREINO,
                    Origem = AlunoHistoricoOrigemEnm.ACADEMIA,
                    DataEvento = ADMCOR_DATA_ATU,
                    Titulo = ProximoEstagio,
                    Detalhe = txtComentario.Text + (Convert.ToInt32(this.cmbProfessor.SelectedValue) != Global.Funcionario.Id ? " - REGISTRADO POR " + Global.Funcionario.Nome : "")
                };
                // The history insert and the professor update commit together, so neither is kept
                // without the other.
                base.Sql.BeginTransaction();
                // Inserting the history row first and then updating [professor_id] on the student
                // means both writes sit inside the one transaction opened above.
                myAlunoHistoricoObj.Incluir();
                this.AlunoEdit.EditarAtributo(this.AlunoEdit.Id, "[professor_id]", SqlDbType.Int, Convert.ToInt32(this.cmbProfessor.SelectedValue));
                base.Sql.Commit();
                base.ShowDialogInformation("Operação realizada com sucesso.");
                // The form closes only after a successful commit; any exception skips this and
                // leaves it open for another try.
                this.Close();
            }
            catch (Exception ex)
            {
                // Rollback is called for every failure, including the validation and cancel
                // exceptions raised before BeginTransaction.
                base.Sql.Rollback();
                base.ExceptHandler(ex);
            }
        }
    }
}
