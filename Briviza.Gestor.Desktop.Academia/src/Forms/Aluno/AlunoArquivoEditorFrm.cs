/*
 * Edits one record that links a student to an attached file, which is either an assessment or a
 * document depending on AlunoArquivoTipo. Preencher sets the title and, when the caller supplies a
 * student, fills in that student and locks the student search. Carregar loads an existing record
 * from the selected id list. The two search buttons fill AlunoId and ArquivoEdit, and Salvar
 * builds the record from those fields plus the notes box and returns it without saving it here.
 * txtArquivo.Tag holds either the stored relative name or a local path, and the "Abrir" link opens
 * whichever is there.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public class AlunoArquivoEditorFrm : BaseEditorFrm
    {
        private IContainer components = null;
        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtMatricula;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtArquivo;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtNome;
        private LabelCmp labelCmp2;
        private TextBoxCmp txtObs;
        private LabelCmp labelCmp4;
        private ButtonCmp btnBuscaArquivo;
        private ButtonCmp btnBuscaAluno;
        private LinkLabelCmp lnkAbrirArquivo;
        private AlunoArquivoPst AlunoArquivoEdit;
        private ArquivoPst ArquivoEdit;
        /// <summary>
        /// Zero means no student has been chosen yet. Preencher, Carregar or the student search set
        /// it, and Salvar reads it.
        /// </summary>
        private int AlunoId = 0;
        public AlunoPst AlunoEdit { get; set; }
        public AlunoArquivoTipoEnm AlunoArquivoTipo { get; set; }
        private TextBoxCmp txtAuditoria;
        private LabelCmp labelCmp5;

        /// <summary>
        /// Only the Avaliacao and Documento types change the title; any other type keeps the
        /// designer title. A supplied student with an empty Codigo is replaced by a new AlunoPst
        /// built from its Id before its code and name are shown.
        /// </summary>
        protected override void Preencher()
        {
            UseManterJanela = false;
            if (AlunoArquivoTipo == AlunoArquivoTipoEnm.Avaliacao)
                Title = "Avaliação do Aluno - Cadastro";
            else if (AlunoArquivoTipo == AlunoArquivoTipoEnm.Documento)
                Title = "Documento do Aluno - Cadastro";

            if (AlunoEdit != null)
            {
                if (string.IsNullOrEmpty(AlunoEdit.Codigo))
                    AlunoEdit = new AlunoPst(AlunoEdit.Id);

                AlunoId = AlunoEdit.Id;
                txtMatricula.Text = AlunoEdit.Codigo;
                txtNome.Text = AlunoEdit.Nome;
                // A student passed in by the caller is fixed, so searching for another one is
                // blocked.
                btnBuscaAluno.Enabled = false;
            }

            // In View mode both searches are disabled, so neither the student nor the file can
            // change.
            if (this.FormActionType == FormActionTypeList.View)
            {
                btnBuscaAluno.Enabled = false;
                btnBuscaArquivo.Enabled = false;
            }
        }
        /// <summary>
        /// Index selects an entry of ObjectSelectedList, which is converted to an int id. Aluno and
        /// Arquivo are loaded before their fields are read.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList != null)
            {
                AlunoArquivoEdit = new AlunoArquivoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                AlunoArquivoEdit.Aluno.Carregar();
                AlunoArquivoEdit.Arquivo.Carregar();

                AlunoId = AlunoArquivoEdit.Aluno.Id;
                txtMatricula.Text = AlunoArquivoEdit.Aluno.Codigo;
                txtNome.Text = AlunoArquivoEdit.Aluno.Nome;

                ArquivoEdit = AlunoArquivoEdit.Arquivo;
                txtArquivo.Text = AlunoArquivoEdit.Arquivo.Nome;
                // For a stored file the Tag is its relative name. After a new pick,
                // btnBuscaArquivo_Click replaces it with the full local path.
                txtArquivo.Tag = AlunoArquivoEdit.Arquivo.NomeRelativo;

                // The loaded record's type overrides whatever type the caller set.
                AlunoArquivoTipo = AlunoArquivoEdit.Tipo;
                txtObs.Text = AlunoArquivoEdit.Observacao;
                txtAuditoria.Text = AlunoArquivoEdit.Auditoria;
            }
        }
        /// <summary>
        /// With no loaded record, a new one is created with Status "AT". Either way the audit text
        /// is rebuilt on every save.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            AlunoArquivoPst wAlunoArquivoEdit = AlunoArquivoEdit;
            if (wAlunoArquivoEdit == null)
                wAlunoArquivoEdit = new AlunoArquivoPst() { Status = "AT" };

            // The audit text is the user name, the formatted server date and the enum name of
            // FormActionType, joined by " - ".
            wAlunoArquivoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);

            //A mesma variável do banco de dados pode ser usada para outros arquivos
            if (wAlunoArquivoEdit.Arquivo != null && ArquivoEdit != null)
                ArquivoEdit.Id = wAlunoArquivoEdit.Arquivo.Id;

            // ArquivoEdit is null when a new record never had a file picked, so Arquivo is saved
            // as null. Aluno carries only the Id, which is 0 if no student was found.
            wAlunoArquivoEdit.Arquivo = ArquivoEdit;
            wAlunoArquivoEdit.Aluno = new AlunoPst { Id = AlunoId };
            wAlunoArquivoEdit.Tipo = AlunoArquivoTipo;
            wAlunoArquivoEdit.Observacao = txtObs.Text;

            return wAlunoArquivoEdit;
        }

        /// <summary>
        /// The search dialog is prefiltered to active students of the current company. A lookup
        /// runs only when exactly one id comes back, and Row stays null for zero or several ids or
        /// any lookup result other than one row. HideWait runs even when something throws.
        /// </summary>
        private void BuscarAluno(out DataRow Row)
        {
            List<object> wSelectList = null;
            DataTable wTable = null;
            try
            {
                ShowWait();
                Row = null;

                AlunoPesquisaFrm wAlunoPesquisaFrm = new AlunoPesquisaFrm(false) { PreFilters = new List<BaseMdl.Filter>() };
                wAlunoPesquisaFrm.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
                wAlunoPesquisaFrm.PreFilters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                wAlunoPesquisaFrm.ShowDialog(this);

                wSelectList = wAlunoPesquisaFrm.ObterSelecao("");
                if (wSelectList != null)
                    if (wSelectList.Count.Equals(1))
                    {
                        AlunoPst wPessoaPst = new AlunoPst();
                        wPessoaPst.Filters = new List<BaseMdl.Filter>();
                        wPessoaPst.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(wSelectList[0])));
                        wTable = wPessoaPst.Pesquisar();
                        if (wTable != null)
                            if (wTable.Rows.Count.Equals(1))
                                Row = wTable.Rows[0];
                    }
            }
            finally
            {
                wTable = null;
                wSelectList = null;

                HideWait();
            }
        }
        /// <summary>
        /// The student fields are cleared before searching, so a cancelled or empty search leaves
        /// the form with no student. Exceptions go to ExceptHandler instead of reaching the caller.
        /// </summary>
        private bool BuscarAluno()
        {
            bool wOK = false;
            DataRow wRow = null;
            try
            {
                AlunoId = 0;
                txtMatricula.Text = "";
                txtNome.Text = "";

                BuscarAluno(out wRow);
                if (wRow != null)
                {
                    AlunoId = Convert.ToInt32(wRow["id"]);
                    txtMatricula.Text = Convert.ToString(wRow["codigo"]);
                    txtNome.Text = Convert.ToString(wRow["nome"]);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                wRow = null;
            }

            return wOK;
        }
        private void btnBuscaAluno_Click(object sender, EventArgs e)
        {
            try
            {
                BuscarAluno();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        /// <summary>
        /// A cancelled dialog leaves FileName empty, so nothing changes. An already loaded
        /// ArquivoEdit is reused instead of replaced.
        /// </summary>
        private void btnBuscaArquivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog wDialog = null;
            try
            {
                wDialog = new OpenFileDialog();
                wDialog.Title = "Localizar...";
                wDialog.Multiselect = false;
                wDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                wDialog.ShowDialog(this);

                if (!string.IsNullOrEmpty(wDialog.FileName))
                {
                    if (ArquivoEdit == null)
                        ArquivoEdit = new ArquivoPst();

                    ArquivoEdit.IsNewFile = true;
                    ArquivoEdit.FileObject = new FileInfo(wDialog.FileName);
                    ArquivoEdit.Nome = ArquivoEdit.FileObject.Name;
                    // The relative name is the company id padded to at least three digits, then
                    // "0", the current ticks and the file name. For example, company 7, ticks
                    // 123456 and file laudo.pdf give "0070123456laudo.pdf". A company id of 1234
                    // stays as "1234" and is not cut short.
                    ArquivoEdit.NomeRelativo = (string.Format("{0:000}", Global.Empresa.Id) + "0") + Convert.ToString(DateTime.Now.Ticks) + ArquivoEdit.FileObject.Name;
                    ArquivoEdit.Status = "AT";
                    ArquivoEdit.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };

                    txtArquivo.Tag = ArquivoEdit.FileObject.FullName;
                    txtArquivo.Text = ArquivoEdit.Nome;
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally

            {
                wDialog = null;
            }
        }
        /// <summary>
        /// The Tag is null until a record is loaded or a file is picked, so the link does nothing
        /// before then.
        /// </summary>
        private void lnkAbrirArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtArquivo.Tag != null)
                    new ArquivoPst().Exibir(Convert.ToString(txtArquivo.Tag));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #region +[Form]
        public AlunoArquivoEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The minimum and maximum sizes equal the client size, so the window cannot be resized.
        /// The enrolment number, name and file boxes are disabled, so they can only be filled
        /// through the search buttons or by loading a record.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtAuditoria = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lnkAbrirArquivo = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.btnBuscaAluno = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtObs = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnBuscaArquivo = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtArquivo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(528, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 333);
            this.pnlBottom.Size = new System.Drawing.Size(527, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(527, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(529, 365);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(214, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Avaliação do Aluno - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.txtAuditoria);
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.lnkAbrirArquivo);
            this.grpCadastro.Controls.Add(this.btnBuscaAluno);
            this.grpCadastro.Controls.Add(this.txtObs);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.btnBuscaArquivo);
            this.grpCadastro.Controls.Add(this.txtArquivo);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtMatricula);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(514, 277);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // txtAuditoria
            // 
            this.txtAuditoria.AutoSizeFont = false;
            this.txtAuditoria.BackColor = System.Drawing.Color.White;
            this.txtAuditoria.BoundText = "";
            this.txtAuditoria.Enabled = false;
            this.txtAuditoria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAuditoria.ForeColor = System.Drawing.Color.Black;
            this.txtAuditoria.IsEnterIgnoreTab = false;
            this.txtAuditoria.Location = new System.Drawing.Point(10, 241);
            this.txtAuditoria.Name = "txtAuditoria";
            this.txtAuditoria.Size = new System.Drawing.Size(493, 25);
            this.txtAuditoria.TabIndex = 153;
            this.txtAuditoria.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtAuditoria.TextFormat = null;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 219);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(65, 19);
            this.labelCmp5.TabIndex = 152;
            this.labelCmp5.Text = "Auditoria";
            // 
            // lnkAbrirArquivo
            // 
            this.lnkAbrirArquivo.AutoSize = true;
            this.lnkAbrirArquivo.BackColor = System.Drawing.Color.Transparent;
            this.lnkAbrirArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkAbrirArquivo.ForeColor = System.Drawing.Color.Black;
            this.lnkAbrirArquivo.Location = new System.Drawing.Point(430, 72);
            this.lnkAbrirArquivo.Name = "lnkAbrirArquivo";
            this.lnkAbrirArquivo.Size = new System.Drawing.Size(39, 19);
            this.lnkAbrirArquivo.TabIndex = 149;
            this.lnkAbrirArquivo.TabStop = true;
            this.lnkAbrirArquivo.Text = "Abrir";
            this.lnkAbrirArquivo.Click += new System.EventHandler(this.lnkAbrirArquivo_Click);
            // 
            // btnBuscaAluno
            // 
            this.btnBuscaAluno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaAluno.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnBuscaAluno.FlatAppearance.BorderSize = 0;
            this.btnBuscaAluno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnBuscaAluno.ForeColor = System.Drawing.Color.White;
            this.btnBuscaAluno.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.AjudaContexto;
            this.btnBuscaAluno.Location = new System.Drawing.Point(471, 43);
            this.btnBuscaAluno.Margin = new System.Windows.Forms.Padding(4);
            this.btnBuscaAluno.Name = "btnBuscaAluno";
            this.btnBuscaAluno.Size = new System.Drawing.Size(32, 25);
            this.btnBuscaAluno.TabIndex = 9;
            this.btnBuscaAluno.UseVisualStyleBackColor = false;
            this.btnBuscaAluno.Click += new System.EventHandler(this.btnBuscaAluno_Click);
            // 
            // txtObs
            // 
            this.txtObs.AutoSizeFont = false;
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.BoundText = "";
            this.txtObs.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObs.ForeColor = System.Drawing.Color.Black;
            this.txtObs.IsEnterIgnoreTab = false;
            this.txtObs.Location = new System.Drawing.Point(10, 144);
            this.txtObs.MaxLength = 255;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(493, 72);
            this.txtObs.TabIndex = 8;
            this.txtObs.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtObs.TextFormat = null;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 122);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(87, 19);
            this.labelCmp4.TabIndex = 7;
            this.labelCmp4.Text = "Observações";
            // 
            // btnBuscaArquivo
            // 
            this.btnBuscaArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscaArquivo.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnBuscaArquivo.FlatAppearance.BorderSize = 0;
            this.btnBuscaArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnBuscaArquivo.ForeColor = System.Drawing.Color.White;
            this.btnBuscaArquivo.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.AjudaContexto;
            this.btnBuscaArquivo.Location = new System.Drawing.Point(471, 94);
            this.btnBuscaArquivo.Margin = new System.Windows.Forms.Padding(4);
            this.btnBuscaArquivo.Name = "btnBuscaArquivo";
            this.btnBuscaArquivo.Size = new System.Drawing.Size(32, 25);
            this.btnBuscaArquivo.TabIndex = 6;
            this.btnBuscaArquivo.UseVisualStyleBackColor = false;
            this.btnBuscaArquivo.Click += new System.EventHandler(this.btnBuscaArquivo_Click);
            // 
            // txtArquivo
            // 
            this.txtArquivo.AutoSizeFont = false;
            this.txtArquivo.BackColor = System.Drawing.Color.White;
            this.txtArquivo.BoundText = "";
            this.txtArquivo.Enabled = false;
            this.txtArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtArquivo.ForeColor = System.Drawing.Color.Black;
            this.txtArquivo.IsEnterIgnoreTab = false;
            this.txtArquivo.Location = new System.Drawing.Point(10, 94);
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(454, 25);
            this.txtArquivo.TabIndex = 5;
            this.txtArquivo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtArquivo.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 72);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(67, 19);
            this.labelCmp3.TabIndex = 4;
            this.labelCmp3.Text = "Arquivo *";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(118, 43);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(346, 25);
            this.txtNome.TabIndex = 3;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtNome.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(114, 21);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(55, 19);
            this.labelCmp2.TabIndex = 2;
            this.labelCmp2.Text = "Aluno *";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(10, 43);
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(102, 25);
            this.txtMatricula.TabIndex = 1;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtMatricula.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(76, 19);
            this.labelCmp1.TabIndex = 0;
            this.labelCmp1.Text = "Matrícula *";
            // 
            // AlunoArquivoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 365);
            this.MaximumSize = new System.Drawing.Size(529, 365);
            this.MinimumSize = new System.Drawing.Size(529, 365);
            this.Name = "AlunoArquivoEditorFrm";
            this.Text = "Avaliação do Aluno - Cadastro";
            this.Title = "Avaliação do Aluno - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
