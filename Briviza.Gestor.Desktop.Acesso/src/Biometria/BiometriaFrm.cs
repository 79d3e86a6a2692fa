/*
 * Provides a fingerprint-registration search screen on BasePesquisaFrm for active students,
 * employees or personal trainers of the current company group. The constructor fixes the entity.
 * Preencher then sets the titles, hides the access column for non-students, adds a "Coletar" menu
 * item once, and preselects the current unit with Top 25 checked. CriarBusca turns the filter
 * controls into one filter list and returns an AlunoPst or FuncionarioPst query. CriarEditor opens
 * a BiometriaEditorFrm carrying the same entity, the turnstile form stored by ReferenciarCatraca,
 * and Operador. The "Coletar" item prompts for a name fragment and runs Coletar through
 * ExecuteAsyncWithParam, which calls a web service to collect records.
 */
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms.Biometria
{
    /// <summary>
    /// Search screen for students, employees or personal trainers. The entity is fixed at
    /// construction and drives the titles, the filters and the editor that is opened.
    /// </summary>
    public class BiometriaFrm : BasePesquisaFrm
    {
        //
        // Private fields
        //

        private BiometriaEditorFrm.EntidadeEnm Entidade;

        /// <summary>
        /// Assigned only in Preencher, and only when the menu has no "Coletar" item yet. Coletar
        /// re-enables it in its finally block.
        /// </summary>
        private ToolStripItem mnuColetar;

        /// <summary>
        /// Set only through ReferenciarCatraca and handed on to every editor that CriarEditor
        /// builds.
        /// </summary>
        CatracaFrm frmCatraca;
        //
        // Public properties
        //

        public FuncionarioPst Operador { get; set; }

        //
        // Overriden methods
        //

        #region Preencher

        /// <summary>
        /// Ajusta os títulos dos campos.
        /// </summary>
        protected override void Preencher()
        {
            // ALUNO, and any value other than FUNCIONARIO or PERSONAL, falls through to the
            // student title in the last branch.
            if (Entidade == BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO)
            {
                base.Title = "Biometria de Funcionário - Cadastro";
                // The "Acesso" column is shown only for students.
                this.situacao.Visible = false;
            }
            else if (Entidade == BiometriaEditorFrm.EntidadeEnm.PERSONAL)
            {
                base.Title = "Biometria de Personal - Cadastro";
                this.situacao.Visible = false;
            }
            else
            {
                base.Title = "Biometria de Aluno - Cadastro";
            }

            // Without this check, every call to Preencher would insert another "Coletar" item into
            // the menu.
            if (!this.mnuJanela.ItemTextExists("Coletar"))
            {
                // The item starts disabled whenever Global.UsePivot is true.
                this.mnuColetar = new Library.Components.Windows.Menus.ToolStripMenuItemCmp()
                {
                    Text = "Coletar",
                    Name = "mnuColetar",
                    Image = (Image)GetIcon(Global.CurrentResources, "Download"),
                    Enabled = !Global.UsePivot
                };

                this.mnuColetar.Click += new EventHandler(mnuColetar_Click);
                // Position 3 needs at least three existing items in mnuJanela, otherwise
                // ToolStripItemCollection.Insert throws ArgumentOutOfRangeException.
                this.mnuJanela.Items.Insert(3, this.mnuColetar);

            }

            // The caption takes the entity-specific title chosen above in place of the designer's
            // "Biometria de Aluno - Pesquisa".
            this.Text = base.Title;
            // The edit command is relabelled "Cadastrar" because the editor is used to register
            // fingerprints.
            this.mnuAlterar.Text = "Cadastrar";

            // The combo shows each unit's "nome" and uses its "id" as the value that CriarBusca
            // converts to an int.
            cmbEmpresa.LoadDataSource<EmpresaMdl>("nome", "id", Global.Empresas, true);
            // Selecting the current unit makes cmbEmpresa.IsSelected true, so the unit filter in
            // CriarBusca is active from the first search.
            cmbEmpresa.SelectedValue = Global.Empresa.Id;
            this.chkTop25.Checked = true;
            this.txtMatricula.Focus();

        }
        #endregion Preencher

        #region CriarBusca

        /// <summary>
        /// Pesquisa os cadastros conforme filtros informados.
        /// </summary>
        /// <returns></returns>
        protected override DataActionItf CriarBusca()
        {
            DataActionItf busca = null;
            // Filters accumulate in this one list, and the same list object becomes the Filters of
            // whichever persistence object is created below.
            List<BaseMdl.Filter> fltLista = new List<BaseMdl.Filter>();

            // Every search is limited to the current company group and to active records, whatever
            // the user fills in.
            fltLista.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            // Custom mode carries raw SQL text with no separate value.
            fltLista.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));

            // Preencher checks this by default, so a first search returns at most 25 rows.
            if (this.chkTop25.Checked)
                fltLista.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Top, 25));

            // Preencher preselects the current unit, so a default search covers only that unit
            // until the user clears the combo.
            if (this.cmbEmpresa.IsSelected)
                fltLista.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(this.cmbEmpresa.SelectedValue)));

            // Here "%" is put in front of the typed code, while the name filter below appends it
            // at the end instead.
            if (this.txtMatricula.IsFilled)
                fltLista.Add(new BaseMdl.Filter("[codigo]", BaseMdl.FilterModeEnm.StartWith, "%" + this.txtMatricula.Text));

            // The accent- and case-insensitive collation lets "Jose" match "José" and "JOSE". The
            // name is matched as a prefix by appending "%".
            if (this.txtNome.IsFilled)
                fltLista.Add(new BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.StartWith, txtNome.Text + "%"));


            // The student query gets the list without any grupo_id filter, which is added only in
            // the employee/trainer branch.
            if (this.Entidade == BiometriaEditorFrm.EntidadeEnm.ALUNO)
            {
                busca = new AlunoPst() { Filters = fltLista };
            }

            // Employees and personal trainers both come from FuncionarioPst. They are split by
            // grupo_id: employees are every group except Personal, and trainers are only Personal.
            // Any Entidade value not handled here leaves busca null.
            if (Entidade == BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO || Entidade == BiometriaEditorFrm.EntidadeEnm.PERSONAL)
            {
                // An employee without a group is no personal trainer ([grupo_id] <> n leaves NULL out).
                if (Entidade == BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO)
                    fltLista.Add(new BaseMdl.Filter("ISNULL([grupo_id], 0)", BaseMdl.FilterModeEnm.NotEqual, Convert.ToInt32(GrupoEnm.Personal)));
                else
                    fltLista.Add(new BaseMdl.Filter("[grupo_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(GrupoEnm.Personal)));

                // Because fltLista is the same list, the grupo_id filter added just above is part
                // of this query.
                busca = new FuncionarioPst() { UseLista = true, Filters = fltLista };
            }

            return busca;
        }
        #endregion CriarBusca

        #region CriarEditor

        /// <summary>
        /// Gera a janela de cadastro e edição.
        /// </summary>
        /// <returns></returns>
        protected override BaseEditorFrm CriarEditor()
        {
            // Used only to build the editor's Name. The fallback to "Aluno" mirrors the title
            // choice in Preencher.
            string entidade = "";

            if (Entidade == BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO)
                entidade = "Funcionario";
            else if (Entidade == BiometriaEditorFrm.EntidadeEnm.PERSONAL)
                entidade = "Personal";
            else
                entidade = "Aluno";

            // The editor gets the same Entidade, the turnstile form and the operator. For PERSONAL
            // its name becomes "frmBiometriaPersonalEditor".
            return new BiometriaEditorFrm(Entidade)
            {
                Name = "frmBiometria" + entidade + "Editor",
                frmCatraca = this.frmCatraca,
                Operador = Operador
            };
        }

        /// <summary>
        /// This must be called before CriarEditor runs, or the editor receives a null frmCatraca.
        /// </summary>
        public void ReferenciarCatraca(CatracaFrm frmCatraca)
        {
            // Only the reference is stored. CriarEditor reads it each time it builds an editor, so
            // a later call affects only editors created afterwards.
            this.frmCatraca = frmCatraca;
        }

        #endregion

        //
        // Private methods
        //

        #region Coletar

        private void Coletar(object Nome)
        {
            // Errors are reported through ExceptHandler instead of propagating, and the wait
            // indicator is hidden in every case.
            try
            {
                // The wait indicator is shown before the web-service call and hidden in the
                // finally block below.
                ShowWait();

                int qtd = 0;

                // The enum is sent as its numeric value. qtd receives how many records were
                // collected and is shown in the message below.
                Global.CadastroColetarWS(Convert.ToInt16(Entidade), Convert.ToString(Nome), out qtd);

                // Reached only when the call returns without throwing. A failure skips this
                // message and goes to ExceptHandler.
                ShowDialogInformation("Concluído" + ContextHlp.NEW_LINE +
                            Convert.ToString(qtd) + " registro(s) coletado(s)");
            }
            catch (Exception ex)
            {
                // The exception is reported here and not rethrown, so the asynchronous task ends
                // normally.
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
                // This runs after success or failure, so the menu item is always left enabled once
                // collection ends.
                mnuColetar.Enabled = true;
            }

        }

        #endregion Coletar

        #region Mnu Coletar (Mnu Click)

        /// <summary>
        /// Coleta os cadastros pela parte do nome informada.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuColetar_Click(object sender, EventArgs e)
        {
            try
            {
                // The third argument is the empty default text.
                string nome = ShowInputBox("Coletar", "Informe parte do nome desejado para coletar o cadastro pela internet", "");

                // Null, empty and names under three characters are rejected: "Jo" fails, "Joa"
                // passes. The throw lands in the catch below, which shows COLETA_NOME_INSUF
                // through ExceptHandler.
                if (!string.IsNullOrEmpty(nome) && nome.Length >= 3)
                    ExecuteAsyncWithParam(Coletar, nome);
                else
                    throw new ExceptionHlp(DesktopMsg.COLETA_NOME_INSUF);
            }
            catch (Exception ex)
            {
                // This catch also covers the COLETA_NOME_INSUF throw above and any failure while
                // starting the asynchronous call.
                this.ExceptHandler(ex);
            }
        }

        #endregion mnuColetar Click

        //
        // Public constructors
        //
        public BiometriaFrm(BiometriaEditorFrm.EntidadeEnm Entidade)
        {
            // Entidade is stored after InitializeComponent, so designer code cannot depend on it.
            // Preencher, CriarBusca and CriarEditor read it later.
            this.InitializeComponent();
            this.Entidade = Entidade;
        }

        //
        // Windows Form Designer generated code
        //

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose (disposing true). The
            // base class is always called afterwards.
            if (disposing == true && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Inicia componentes

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dtgAcesso = new Library.Components.Windows.Data.DataGridViewCmp();
            this.lblMatricula = new Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Library.Components.Windows.Common.TextBoxCmp();
            this.chkTop25 = new Library.Components.Windows.Common.CheckBoxCmp();
            this.cmbEmpresa = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.chkTop25);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbEmpresa);
            this.grpOpcoesPesquisa.Controls.Add(this.lblMatricula);
            this.grpOpcoesPesquisa.Controls.Add(this.txtMatricula);
            this.grpOpcoesPesquisa.Controls.Add(this.lblNome);
            this.grpOpcoesPesquisa.Controls.Add(this.txtNome);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(784, 76);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtMatricula, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblMatricula, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbEmpresa, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkTop25, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 414);
            this.pnlBottom.Size = new System.Drawing.Size(799, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(689, 36);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(799, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(799, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgAcesso);
            this.pnlFormContainer.Size = new System.Drawing.Size(801, 444);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgAcesso, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(211, 19);
            this.lblTituloJanela.Text = "Biometria de Aluno - Pesquisa";
            // 
            // dtgAcesso
            // 
            this.dtgAcesso.AllowUserToAddRows = false;
            this.dtgAcesso.AllowUserToDeleteRows = false;
            this.dtgAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAcesso.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgAcesso.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAcesso.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAcesso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAcesso.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigo,
            this.nome,
            this.situacao,
            this.empresa_desc,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAcesso.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAcesso.EnableHeadersVisualStyles = false;
            this.dtgAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAcesso.IsAsyncDataBind = true;
            this.dtgAcesso.IsEnterToTab = true;
            this.dtgAcesso.Location = new System.Drawing.Point(7, 136);
            this.dtgAcesso.MaintainSelection = true;
            this.dtgAcesso.Name = "dtgAcesso";
            this.dtgAcesso.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAcesso.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAcesso.RowHeadersWidth = 25;
            this.dtgAcesso.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAcesso.RowSelectStyleFromColumn = null;
            this.dtgAcesso.Size = new System.Drawing.Size(784, 271);
            this.dtgAcesso.StandardTab = true;
            this.dtgAcesso.TabIndex = 1;
            this.dtgAcesso.UseUniqueSelRow = false;
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = System.Drawing.Color.Transparent;
            this.lblMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMatricula.ForeColor = System.Drawing.Color.Black;
            this.lblMatricula.Location = new System.Drawing.Point(6, 18);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(66, 19);
            this.lblMatricula.TabIndex = 59;
            this.lblMatricula.Text = "Matrícula";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(10, 37);
            this.txtMatricula.MaxLength = 10;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(97, 25);
            this.txtMatricula.TabIndex = 60;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.NAO_ESPEC;
            this.txtMatricula.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtMatricula, "Matrícula do aluno");
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(109, 18);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(46, 19);
            this.lblNome.TabIndex = 61;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(113, 37);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(234, 25);
            this.txtNome.TabIndex = 62;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.NOME;
            this.txtNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNome, "Nome do aluno");
            // 
            // chkTop25
            // 
            this.chkTop25.AutoSize = true;
            this.chkTop25.BackColor = System.Drawing.Color.Transparent;
            this.chkTop25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkTop25.ForeColor = System.Drawing.Color.Black;
            this.chkTop25.Location = new System.Drawing.Point(613, 40);
            this.chkTop25.Name = "chkTop25";
            this.chkTop25.Size = new System.Drawing.Size(70, 23);
            this.chkTop25.TabIndex = 123;
            this.chkTop25.Text = "Top 25";
            this.ttpBase.SetToolTip(this.chkTop25, "Listar os primeiros 25 cadastrados pela ordem do cadastro do mais recente ao mais" +
        " antigo");
            this.chkTop25.UseVisualStyleBackColor = false;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(353, 37);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(254, 25);
            this.cmbEmpresa.TabIndex = 124;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(349, 18);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(60, 19);
            this.labelCmp1.TabIndex = 125;
            this.labelCmp1.Text = "Unidade";
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Matrícula";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 325;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Acesso";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // empresa_desc
            // 
            this.empresa_desc.DataPropertyName = "empresa_desc";
            this.empresa_desc.HeaderText = "Unidade";
            this.empresa_desc.Name = "empresa_desc";
            this.empresa_desc.ReadOnly = true;
            this.empresa_desc.Width = 200;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // BiometriaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 444);
            this.DataGrid = this.dtgAcesso;
            this.MaximumSize = new System.Drawing.Size(801, 444);
            this.MinimumSize = new System.Drawing.Size(801, 444);
            this.Name = "BiometriaFrm";
            this.Text = "Biometria de Aluno - Pesquisa";
            this.Title = "Biometria de Aluno - Pesquisa";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Inicia componentes

        #region Campos

        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Registered as the base form's DataGrid. Its columns bind to the query rows through
        /// DataPropertyName.
        /// </summary>
        private Library.Components.Windows.Data.DataGridViewCmp dtgAcesso;

        private Library.Components.Windows.Common.LabelCmp lblMatricula;

        /// <summary>
        /// Focused at the end of Preencher. MaxLength limits input to 10 characters.
        /// </summary>
        private Library.Components.Windows.Common.TextBoxCmp txtMatricula;

        private Library.Components.Windows.Common.LabelCmp lblNome;

        private Library.Components.Windows.Common.TextBoxCmp txtNome;

        /// <summary>
        /// Checked by Preencher. When checked, CriarBusca adds a Top filter of 25 rows.
        /// </summary>
        private Library.Components.Windows.Common.CheckBoxCmp chkTop25;

        private Library.Components.Windows.Common.LabelCmp labelCmp1;

        /// <summary>
        /// Loaded and preselected in Preencher. Clearing it removes the unit filter from
        /// CriarBusca.
        /// </summary>
        private Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;

        private DataGridViewTextBoxColumn codigo;

        private DataGridViewTextBoxColumn nome;

        /// <summary>
        /// Bound to "situacao" and hidden by Preencher for FUNCIONARIO and PERSONAL.
        /// </summary>
        private DataGridViewTextBoxColumn situacao;

        private DataGridViewTextBoxColumn empresa_desc;

        /// <summary>
        /// Hidden column bound to "id". It keeps each row's identifier in the grid without showing
        /// it.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        #endregion
    }
}
