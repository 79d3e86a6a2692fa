/*
 * Grants or removes days of access for one student. Preencher reloads the student, shows the
 * stored limit and sets a day count of zero. The new date starts at the stored limit, or at today
 * if that limit has passed. After that, editing the day count or the new date runs ChangeDate,
 * which recomputes the other field from the same base date. A Tag flag on the date picker stops
 * the two fields from feeding each other in a loop. Salvar identifies the staff member, reads the
 * day count and calls Creditar inside a transaction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
	public class AlunoCreditoEditorFrm : BaseEditorFrm
	{
        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtObservacao;
        private LabelCmp lblObservacao;
        private LabelCmp labelCmp2;
        private TextBoxCustomCmp txtDias;

        private AlunoPst _aluno;
        /// <summary>
        /// Set by the caller before loading. Preencher only reads its Id and then replaces it with
        /// a reloaded copy, whose DataLimiteAcesso is the base that ChangeDate counts from. While
        /// this is null, ChangeDate throws and the error goes to ExceptHandler.
        /// </summary>
        public AlunoPst AlunoEdit
        {
            get { return _aluno; }
            set { _aluno = value; }
        }

        private GroupBoxCmp grpAluno;
        private LabelCmp labelCmp6;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp labelCmp7;
        private TextBoxCmp txtAlunoCod;
        protected LabelCmp labelCmp1;
        private LabelCmp labelCmp3;
        private DateTimePickerCmp dtpNovoAlunoLimiteAcesso;
        /// <summary>
        /// Disabled in the designer. It only shows the stored limit and has no ValueChanged
        /// handler, so writing to it never runs ChangeDate.
        /// </summary>
        protected DateTimePickerCmp dtpAlunoLimiteAcesso;
        private PanelCustomCmp pnlDataInicio;


        protected override void Preencher()
        {
            if (AlunoEdit != null)
            {
                // Read once, so the past-limit test and the displayed date use the same moment.
                // The test compares with DataAtual.Date, so a limit of today is kept as it is.
                DateTime DataAtual = Sql.GetDate();

                // Reload by Id so the limit date is the one currently stored, not the caller's
                // copy.
                AlunoEdit = new AlunoPst(AlunoEdit.Id);

                txtAlunoCod.Text = AlunoEdit.Codigo;
                txtAlunoNome.Text = AlunoEdit.Nome;
                dtpAlunoLimiteAcesso.Value = AlunoEdit.DataLimiteAcesso;

                try
                {
                    // Raise the guard before writing the picker, so its ValueChanged handler skips
                    // ChangeDate and does not overwrite the "0" day count with a value computed
                    // from the date.
                    dtpNovoAlunoLimiteAcesso.Tag = true;

                    // Zero days means the new date starts equal to the base. The branch below sets
                    // the matching date.
                    txtDias.Text = "0";

                    // A limit already in the past is moved to today only in memory, so new days
                    // count from today. The read-only picker above still shows the stored limit.
                    if (AlunoEdit.DataLimiteAcesso < DataAtual.Date)
                    {
                        AlunoEdit.DataLimiteAcesso = DataAtual.Date;
                        dtpNovoAlunoLimiteAcesso.Text = FormatterHlp.FormatDateToString(DataAtual);
                    }
                    else
                        dtpNovoAlunoLimiteAcesso.Text = FormatterHlp.FormatDateToString(AlunoEdit.DataLimiteAcesso);
                    
                    // The caption shows the actual base date in place of the designer's "HOJE"
                    // placeholder, so the user can see where the count starts.
                    grpCadastro.Text = "Alteração do Limite de Acesso (contando dias a partir de " + dtpNovoAlunoLimiteAcesso.Text + ")";
                }
                finally
                {
                    // Clear the guard even on failure, or later edits to the picker would never
                    // update the day count again.
                    dtpNovoAlunoLimiteAcesso.Tag = null;
                }
            }
            // Runs even when AlunoEdit is null, leaving the form empty with focus on the day
            // count.
            txtDias.Focus();
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            AlunoPst UsingAluno = null;
            FuncionarioPst UsingFuncionario = null;

            try
            {
                AutenticacaoFrm FrmAuth = new AutenticacaoFrm();
                FrmAuth.Tarefa = "CONCEDER CRÉDITO DE ACESSO AO ALUNO";
                FrmAuth.HierarquiaMax = 4;            
                FrmAuth.Alerta = "Requer identificação para conceder crédito de acesso para o aluno.";

                // Staff sign in only when required; otherwise the logged-in Global.Funcionario is
                // credited as the author.
                if (FrmAuth.RequerAutenticacao)
                {
                    FrmAuth.ShowDialog(this);
                    // If Validar throws, the exception leaves Salvar before any database write,
                    // and the finally block only clears the locals.
                    UsingFuncionario = FrmAuth.Validar();
                }
                else
                    UsingFuncionario = Global.Funcionario;

                // The day count is parsed before the transaction opens, so a bad value fails
                // without starting one.
                short Dias = FormatterHlp.FormatStringToInt16(txtDias.Text, "de nº dias", true);

                // A fresh object carries only Id and audit text, so the date moved to today in
                // Preencher is not saved.
                UsingAluno = new AlunoPst
                {
                    Id = AlunoEdit.Id,
                    Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - CREDITAR"
                };


                try
                {
                    // Any failure rolls back the credit and is rethrown to the caller.
                    Sql.BeginTransaction();

                    // Only the day count is passed, not the new date, so the saved result depends
                    // on Creditar and not on the date picker.
                    UsingAluno.Creditar(UsingFuncionario.Id, Dias, txtObservacao.Text);

                    Sql.Commit();
                }
                catch
                {
                    Sql.Rollback();
                    throw;
                }

                // Returns no DataActionItf and leaves SavedMessage unchanged.
                return null;
            }
            finally
            {
                UsingAluno = null;
                UsingFuncionario = null;
            }
        }

        /// <summary>
        /// Keeps the day count and the new date in step, both measured from
        /// AlunoEdit.DataLimiteAcesso. UseDias true sets date = base + days (10/03 with 5 gives
        /// 15/03). False sets days = date - base (07/03 gives -3).
        /// </summary>
        private void ChangeDate(bool UseDias)
        {
            try
            {
                //		we're checking for the Tag property on the dtp to be sure we are not in a loop, so everytime we change the dates on the code we need to
                //		set the tag to true, and give it a null after we change it.
                if (dtpNovoAlunoLimiteAcesso.Tag == null)
                {
                    // The base is the in-memory AlunoEdit.DataLimiteAcesso, which may already have
                    // been moved to today. For example, with a base of 12/05 and a count of 3, the
                    // picker shows 15/05.
                    if (UseDias)
                    {
                        string SDias = txtDias.Text;

                        if (!String.IsNullOrEmpty(SDias))
                        {
                            DateTime DataBase = AlunoEdit.DataLimiteAcesso;
                            // A non-numeric count throws here and is passed to ExceptHandler. A
                            // negative count moves the date back.
                            TimeSpan SomaData = new TimeSpan(Convert.ToInt32(SDias), 0, 0, 0);

                            DataBase = DataBase.Add(SomaData);

                            try
                            {
                                // Same guard as in Preencher, so this assignment does not feed
                                // back into ChangeDate(false).
                                dtpNovoAlunoLimiteAcesso.Tag = true;

                                dtpNovoAlunoLimiteAcesso.Value = DataBase;
                            }
                            finally
                            {
                                dtpNovoAlunoLimiteAcesso.Tag = null;	
                            }
                        }
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(dtpNovoAlunoLimiteAcesso.Text))
                        {
                            DateTime NovaData = FormatterHlp.FormatStringToDate(dtpNovoAlunoLimiteAcesso.Text, "nova data limite");
                            TimeSpan Diferenca = NovaData - AlunoEdit.DataLimiteAcesso;

                            // Convert.ToInt32 rounds TotalDays to the nearest whole number, so a
                            // base with a time of day still gives an integer count.
                            txtDias.Text = Convert.ToString(Convert.ToInt32(Diferenca.TotalDays));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are sent to ExceptHandler, so a bad entry in either field does not escape
                // the event handler.
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Fires for changes made by the user and by code alike. Changes made by code are filtered
        /// out inside ChangeDate by the Tag check.
        /// </summary>
        private void dtpNovoAlunoLimiteAcesso_ValueChanged(object sender, EventArgs e)
        {
            ChangeDate(false);
        }

        /// <summary>
        /// Validated fires when focus leaves the field and validation succeeds, so the date updates
        /// once the user leaves the field, not on every keystroke.
        /// </summary>
        private void txtDias_Validated(object sender, EventArgs e)
        {
            ChangeDate(true);
        }

        public AlunoCreditoEditorFrm() : base()
        {
            InitializeComponent();
        }

        #region Código gerado pelo designer

        private System.ComponentModel.IContainer components;


		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer. Do not modify it using the code editor.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		/// <summary>
		/// Builds the two group boxes and wires the only two handlers that link the fields. The
		/// ValueChanged handler is attached after the picker's initial Value is set, so the
		/// design-time value does not run ChangeDate during construction.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDias = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            this.dtpNovoAlunoLimiteAcesso = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblObservacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlDataInicio = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpAluno = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpAlunoLimiteAcesso = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAlunoNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAlunoCod = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.grpAluno.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Size = new System.Drawing.Size(545, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 321);
            this.pnlBottom.Size = new System.Drawing.Size(545, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(545, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpAluno);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(547, 351);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpAluno, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(241, 19);
            this.lblTituloJanela.Text = "Crédito/Débito de Dias -  Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.txtDias);
            this.grpCadastro.Controls.Add(this.dtpNovoAlunoLimiteAcesso);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtObservacao);
            this.grpCadastro.Controls.Add(this.lblObservacao);
            this.grpCadastro.Controls.Add(this.pnlDataInicio);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 132);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(531, 185);
            this.grpCadastro.TabIndex = 33;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Alteração do Limite de Acesso (contando dias a partir de HOJE)";
            // 
            // txtDias
            // 
            this.txtDias.AutoSizeFont = false;
            this.txtDias.BackColor = System.Drawing.Color.White;
            this.txtDias.BoundText = "";
            this.txtDias.Font = new System.Drawing.Font("Segoe UI", 42F);
            this.txtDias.ForeColor = System.Drawing.Color.Black;
            this.txtDias.IsEnterIgnoreTab = false;
            this.txtDias.Location = new System.Drawing.Point(11, 43);
            this.txtDias.MaxLength = 5;
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new System.Drawing.Size(120, 82);
            this.txtDias.TabIndex = 18;
            this.txtDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDias.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int16;
            this.txtDias.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDias, "Número de dias para conceder crédito");
            this.txtDias.Validated += new System.EventHandler(this.txtDias_Validated);
            // 
            // dtpNovoAlunoLimiteAcesso
            // 
            this.dtpNovoAlunoLimiteAcesso.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpNovoAlunoLimiteAcesso.CustomFormat = "dd/MM/yyyy";
            this.dtpNovoAlunoLimiteAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpNovoAlunoLimiteAcesso.ForeColor = System.Drawing.Color.Black;
            this.dtpNovoAlunoLimiteAcesso.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNovoAlunoLimiteAcesso.IsNullValue = false;
            this.dtpNovoAlunoLimiteAcesso.Location = new System.Drawing.Point(11, 147);
            this.dtpNovoAlunoLimiteAcesso.MaxDate = new System.DateTime(0L);
            this.dtpNovoAlunoLimiteAcesso.MinDate = new System.DateTime(0L);
            this.dtpNovoAlunoLimiteAcesso.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpNovoAlunoLimiteAcesso.Name = "dtpNovoAlunoLimiteAcesso";
            this.dtpNovoAlunoLimiteAcesso.Size = new System.Drawing.Size(120, 25);
            this.dtpNovoAlunoLimiteAcesso.TabIndex = 74;
            this.dtpNovoAlunoLimiteAcesso.UseLimitValidation = false;
            this.dtpNovoAlunoLimiteAcesso.Value = new System.DateTime(2019, 1, 18, 0, 0, 0, 0);
            this.dtpNovoAlunoLimiteAcesso.ValueChanged += new System.EventHandler(this.dtpNovoAlunoLimiteAcesso_ValueChanged);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(7, 22);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(121, 19);
            this.labelCmp2.TabIndex = 17;
            this.labelCmp2.Text = "Nº dias (5 ou -5) *";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(137, 43);
            this.txtObservacao.MaxLength = 512;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(383, 129);
            this.txtObservacao.TabIndex = 12;
            this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Nothing;
            this.txtObservacao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtObservacao, "Observação.");
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblObservacao.ForeColor = System.Drawing.Color.Black;
            this.lblObservacao.Location = new System.Drawing.Point(133, 22);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(172, 19);
            this.lblObservacao.TabIndex = 11;
            this.lblObservacao.Text = "Observação (Justificativa) *";
            // 
            // pnlDataInicio
            // 
            this.pnlDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlDataInicio.ForeColor = System.Drawing.Color.Black;
            this.pnlDataInicio.Location = new System.Drawing.Point(9, 145);
            this.pnlDataInicio.Name = "pnlDataInicio";
            this.pnlDataInicio.Size = new System.Drawing.Size(124, 29);
            this.pnlDataInicio.TabIndex = 136;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(7, 127);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(125, 19);
            this.labelCmp3.TabIndex = 75;
            this.labelCmp3.Text = "Nova Data Limite *";
            // 
            // grpAluno
            // 
            this.grpAluno.BackColor = System.Drawing.Color.Transparent;
            this.grpAluno.Controls.Add(this.labelCmp1);
            this.grpAluno.Controls.Add(this.dtpAlunoLimiteAcesso);
            this.grpAluno.Controls.Add(this.labelCmp6);
            this.grpAluno.Controls.Add(this.txtAlunoNome);
            this.grpAluno.Controls.Add(this.labelCmp7);
            this.grpAluno.Controls.Add(this.txtAlunoCod);
            this.grpAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpAluno.ForeColor = System.Drawing.Color.Black;
            this.grpAluno.Location = new System.Drawing.Point(7, 50);
            this.grpAluno.Name = "grpAluno";
            this.grpAluno.Size = new System.Drawing.Size(531, 76);
            this.grpAluno.TabIndex = 69;
            this.grpAluno.TabStop = false;
            this.grpAluno.Text = "Aluno";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Enabled = false;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(411, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(92, 19);
            this.labelCmp1.TabIndex = 73;
            this.labelCmp1.Text = "Limite Acesso";
            // 
            // dtpAlunoLimiteAcesso
            // 
            this.dtpAlunoLimiteAcesso.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpAlunoLimiteAcesso.CustomFormat = "dd/MM/yyyy";
            this.dtpAlunoLimiteAcesso.Enabled = false;
            this.dtpAlunoLimiteAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpAlunoLimiteAcesso.ForeColor = System.Drawing.Color.Black;
            this.dtpAlunoLimiteAcesso.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAlunoLimiteAcesso.IsNullValue = false;
            this.dtpAlunoLimiteAcesso.Location = new System.Drawing.Point(415, 39);
            this.dtpAlunoLimiteAcesso.MaxDate = new System.DateTime(0L);
            this.dtpAlunoLimiteAcesso.MinDate = new System.DateTime(0L);
            this.dtpAlunoLimiteAcesso.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpAlunoLimiteAcesso.Name = "dtpAlunoLimiteAcesso";
            this.dtpAlunoLimiteAcesso.Size = new System.Drawing.Size(105, 25);
            this.dtpAlunoLimiteAcesso.TabIndex = 72;
            this.dtpAlunoLimiteAcesso.UseLimitValidation = false;
            this.dtpAlunoLimiteAcesso.Value = new System.DateTime(2019, 1, 18, 0, 0, 0, 0);
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(133, 19);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(56, 19);
            this.labelCmp6.TabIndex = 70;
            this.labelCmp6.Text = "Nome *";
            // 
            // txtAlunoNome
            // 
            this.txtAlunoNome.AutoSizeFont = false;
            this.txtAlunoNome.BackColor = System.Drawing.Color.White;
            this.txtAlunoNome.BoundText = "";
            this.txtAlunoNome.Enabled = false;
            this.txtAlunoNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAlunoNome.ForeColor = System.Drawing.Color.Black;
            this.txtAlunoNome.IsEnterIgnoreTab = false;
            this.txtAlunoNome.Location = new System.Drawing.Point(137, 39);
            this.txtAlunoNome.MaxLength = 25;
            this.txtAlunoNome.Name = "txtAlunoNome";
            this.txtAlunoNome.ReadOnly = true;
            this.txtAlunoNome.Size = new System.Drawing.Size(272, 25);
            this.txtAlunoNome.TabIndex = 71;
            this.txtAlunoNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Nothing;
            this.txtAlunoNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtAlunoNome, "Nome do aluno");
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(5, 19);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(76, 19);
            this.labelCmp7.TabIndex = 68;
            this.labelCmp7.Text = "Matrícula *";
            // 
            // txtAlunoCod
            // 
            this.txtAlunoCod.AutoSizeFont = false;
            this.txtAlunoCod.BackColor = System.Drawing.Color.White;
            this.txtAlunoCod.BoundText = "";
            this.txtAlunoCod.Enabled = false;
            this.txtAlunoCod.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAlunoCod.ForeColor = System.Drawing.Color.Black;
            this.txtAlunoCod.IsEnterIgnoreTab = false;
            this.txtAlunoCod.Location = new System.Drawing.Point(9, 39);
            this.txtAlunoCod.MaxLength = 25;
            this.txtAlunoCod.Name = "txtAlunoCod";
            this.txtAlunoCod.ReadOnly = true;
            this.txtAlunoCod.Size = new System.Drawing.Size(122, 25);
            this.txtAlunoCod.TabIndex = 69;
            this.txtAlunoCod.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtAlunoCod.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtAlunoCod, "Matrícula do aluno");
            // 
            // AlunoCreditoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 351);
            this.MaximumSize = new System.Drawing.Size(547, 351);
            this.MinimumSize = new System.Drawing.Size(547, 351);
            this.Name = "AlunoCreditoEditorFrm";
            this.Text = "Crédito/Débito de Dias -  Cadastro";
            this.Title = "Crédito/Débito de Dias -  Cadastro";
            this.UseManterJanela = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.grpAluno.ResumeLayout(false);
            this.grpAluno.PerformLayout();
            this.ResumeLayout(false);

		}


		#endregion
    }
}
