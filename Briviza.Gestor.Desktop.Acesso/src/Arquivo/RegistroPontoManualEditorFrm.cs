/*
 * Registers one manual punch for an employee of the current company. The lookup button lets the
 * user choose from active employees. BuscarFuncionario passes the chosen code to
 * CarregarFuncionario, which fills the read-only code and name boxes, shows the photo and stores
 * the employee in FuncionarioEdit. Salvar reads FuncionarioEdit together with the date, time and
 * observation, and writes the punch through AcessoPst inside a transaction on Sql. Preencher
 * clears FuncionarioEdit, so saving is refused until the lookup is run again.
 */
namespace Briviza.Gestor.Desktop.Acesso.Forms.Arquivo
{
    using Briviza.Gestor.Desktop.Acesso.Properties;
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Business.Classes.Enums;
    using Briviza.Gestor.Library.Business.Classes.Recepcao;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Containers;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;
    using System;
    using System.Drawing;

    /// <summary>
    /// Editor for one manual time-clock punch. An employee must be picked through the lookup before
    /// saving, because the form has no field for typing one in.
    /// </summary>
    public class RegistroPontoManualEditorFrm : BaseEditorFrm
    {
        #region Variáveis

        /// <summary>
        /// Photo of the last loaded employee, set only when that employee has one.
        /// CarregarFuncionario passes it to ObterReplicaFoto to build the displayed image.
        /// </summary>
        private ArquivoPst Foto = null;
        /// <summary>
        /// Employee chosen through the lookup. Only CarregarFuncionario writes it and Preencher
        /// resets it to null. Salvar refuses to save while it is null or its Id is not positive.
        /// </summary>
        private FuncionarioPst FuncionarioEdit = null;

        #endregion //Variáveis

        #region Componentes

        private System.ComponentModel.IContainer components = null;
        private GroupBoxCmp groupBoxCmp1;
        private PictureBoxCmp pctFoto;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        /// <summary>
        /// Shows the selected employee's code. It is disabled and read-only, so only
        /// CarregarFuncionario fills it.
        /// </summary>
        public TextBoxCmp txtMatricula;
        private LabelCmp lblMatricula;
        private DateTimePickerCmp dtpData;
        private ButtonCmp btnBuscarFunc;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtObs;
        private LabelCmp labelCmp3;
        private LabelCmp labelCmp2;
        /// <summary>
        /// Time typed as text, up to five characters and starting as 00:00. Salvar converts it to a
        /// TimeSpan and sends it separately from the date.
        /// </summary>
        private TextBoxCmp txtHora;

        #endregion //Componentes

        #region Construtores

        public RegistroPontoManualEditorFrm()
            : base(true)
        {
            this.InitializeComponent();
        }

        #endregion //Construtores

        #region Basicos

        #region Protegidos

        /// <summary>
        /// Turns UseManterJanela off and drops the selected employee. The text boxes and photo are
        /// not touched here.
        /// </summary>
        protected override void Preencher()
        {
            this.UseManterJanela = false;
            // Clears any earlier selection so each opening starts with no employee.
            this.FuncionarioEdit = null;
        }

        /// <summary>
        /// The checks run in a fixed order: employee, then date and time, then observation, and
        /// each throws ExceptionHlp with its own message. With no employee and an empty
        /// observation, only the missing-employee message appears, because the other checks sit
        /// inside the employee branch. SavedMessage is never set, and the method returns null on
        /// every path that does not throw.
        /// </summary>
        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            try
            {
                // Id > 0 requires an employee loaded through CarregarFuncionario. A missing or
                // unsaved employee falls to the message in the else branch.
                if(FuncionarioEdit != null && this.FuncionarioEdit.Id > 0)
                {
                    if (!this.txtHora.IsFilled || !this.dtpData.IsFilled)
                    {
                        throw new ExceptionHlp(DesktopMsg.REG_PONTO_SEM_DATA_HORA);
                    }

                    if (!this.txtObs.IsFilled)
                    {
                        throw new ExceptionHlp(DesktopMsg.REG_PONTO_SEM_OBS);
                    }

                    DateTime data = this.dtpData.Value;
                    TimeSpan hora = FormatterHlp.ConvertTextToTimeSpan(this.txtHora.Text, "hora");
                    string observacao = this.txtObs.Text;
                    // The transaction begins only after every check has passed and the time has
                    // been parsed, so a bad input never leaves a transaction open.
                    this.Sql.BeginTransaction();
                    AcessoPst AcessoBus = new AcessoPst();
                    // The punch type is stored as its Int16 enum value, and the company always
                    // comes from Global.Empresa, not from the employee.
                    AcessoBus.RegistrarPonto(Global.Empresa.Id, data, this.FuncionarioEdit.Id, Convert.ToInt16(AcessoTipoEnm.RegistroManual), hora, observacao);
                    // Reached only if RegistrarPonto returns without throwing. An exception from
                    // it goes to the catch below and is rolled back.
                    this.Sql.Commit();
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.REG_PONTO_SEM_FUNC);
                }
            }
            catch
            {
                // Every failure in this method lands here and is rethrown unchanged, so the caller
                // still reports the original error.
                this.Sql.Rollback();
                throw;
            }
            finally
            {

            }

            return null;
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion //Protegidos

        #endregion //Basicos

        #region Metodos

        /// <summary>
        /// Shows a modal lookup of the filtered employees, with codigo as the key and nome as the
        /// visible text. If the user closes it without choosing, nothing on the form changes and
        /// FuncionarioEdit keeps its previous value.
        /// </summary>
        private void BuscarFuncionario()
        {
            FuncionarioPst FuncionarioBus = null;
            AjudaContextoFrm Ajuda = null;

            try
            {
                FuncionarioBus = new FuncionarioPst() { UseLista = true };
                FuncionarioBus.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                // Only active employees ('AT') of the current company are offered, so a punch
                // cannot be registered for another company's staff.
                FuncionarioBus.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Where));
                FuncionarioBus.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equality, Global.Empresa.Id));

                Ajuda = new AjudaContextoFrm("Funcionário", true);
                Ajuda.TableSource = FuncionarioBus.Pesquisar();
                Ajuda.DataFieldCod = "codigo";
                Ajuda.DataFieldText = "nome";
                Ajuda.ShowDialog(this);
                if (Ajuda.Selecionou)
                {
                    // Only the first selected row is used, and its key is converted to Int32
                    // before loading.
                    Int32 CodigoSelected = Convert.ToInt32(Ajuda.ObjectSelectedList[0]);
                    this.CarregarFuncionario(CodigoSelected);
                }
            }
            finally
            {
                FuncionarioBus = null;
                Ajuda = null;
            }
        }

        /// <summary>
        /// Loads the employee by id and copies code and name into the read-only boxes. Without a
        /// photo, Foto and pctFoto are not changed.
        /// </summary>
        private void CarregarFuncionario(Int32 FuncionarioId)
        {
            FuncionarioPst BaseBus = new FuncionarioPst(FuncionarioId);

            this.txtMatricula.Text = BaseBus.Codigo;
            this.txtNome.Text = BaseBus.Nome;

            if (BaseBus.Foto != null)
            {
                this.Foto = BaseBus.Foto;
                try
                {
                    this.pctFoto.Image = BaseBus.ObterReplicaFoto(this.Foto);
                }
                catch (Exception ex)
                {
                    // A failed photo load does not stop the selection. The error is shown only
                    // when stack traces are enabled.
                    if (ContextHlp.UseShowStackTrace)
                        this.ExceptHandler(ex);
                }
            }

            // Assigned last, so Salvar sees the employee only after the ID and name have been
            // filled in.
            this.FuncionarioEdit = BaseBus;
        }

        #endregion //Metodos

        #region Eventos

        /// <summary>
        /// Exceptions from the lookup or from loading the employee are caught here and passed to
        /// ExceptHandler instead of leaving the click event.
        /// </summary>
        private void btnBuscarFunc_Click(object sender, EventArgs e)
        {
            try
            {
                this.BuscarFuncionario();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        #endregion //Eventos

        #region Designer

        /// <summary>
        /// Designer layout. txtMatricula and txtNome are disabled and read-only, so the lookup is
        /// the only way to fill them. dtpData starts at DateTime(0) with IsNullValue on and limit
        /// validation off. txtObs is multiline and capped at 255 characters. UseLimpar is turned
        /// off for this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.txtObs = new TextBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.labelCmp2 = new LabelCmp();
            this.txtHora = new TextBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.dtpData = new DateTimePickerCmp();
            this.btnBuscarFunc = new ButtonCmp();
            this.pctFoto = new PictureBoxCmp();
            this.txtNome = new TextBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtMatricula = new TextBoxCmp();
            this.lblMatricula = new LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new Size(510, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 274);
            this.pnlBottom.Size = new Size(510, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(510, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new Size(512, 304);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new Size(257, 19);
            this.lblTituloJanela.Text = "Registro de Ponto Manual - Cadastro";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtObs);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.txtHora);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.dtpData);
            this.groupBoxCmp1.Controls.Add(this.btnBuscarFunc);
            this.groupBoxCmp1.Controls.Add(this.pctFoto);
            this.groupBoxCmp1.Controls.Add(this.txtNome);
            this.groupBoxCmp1.Controls.Add(this.lblNome);
            this.groupBoxCmp1.Controls.Add(this.txtMatricula);
            this.groupBoxCmp1.Controls.Add(this.lblMatricula);
            this.groupBoxCmp1.Font = new Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = Color.Black;
            this.groupBoxCmp1.Location = new Point(7, 50);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new Size(495, 218);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Cadastro";
            // 
            // txtObs
            // 
            this.txtObs.AutoSizeFont = false;
            this.txtObs.BackColor = Color.White;
            this.txtObs.BoundText = "";
            this.txtObs.Font = new Font("Segoe UI", 10F);
            this.txtObs.ForeColor = Color.Black;
            this.txtObs.IsEnterIgnoreTab = false;
            this.txtObs.Location = new Point(170, 136);
            this.txtObs.Margin = new System.Windows.Forms.Padding(4);
            this.txtObs.MaxLength = 255;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new Size(315, 71);
            this.txtObs.TabIndex = 120;
            this.txtObs.TextBoxType = TextBoxTypeList.Text;
            this.txtObs.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = Color.Transparent;
            this.labelCmp3.Font = new Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = Color.Black;
            this.labelCmp3.Location = new Point(166, 116);
            this.labelCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new Size(81, 19);
            this.labelCmp3.TabIndex = 119;
            this.labelCmp3.Text = "Observação";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = Color.Transparent;
            this.labelCmp2.Font = new Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = Color.Black;
            this.labelCmp2.Location = new Point(426, 15);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new Size(39, 19);
            this.labelCmp2.TabIndex = 118;
            this.labelCmp2.Text = "Hora";
            // 
            // txtHora
            // 
            this.txtHora.AutoSizeFont = false;
            this.txtHora.BackColor = Color.White;
            this.txtHora.BoundText = "";
            this.txtHora.Font = new Font("Segoe UI", 10F);
            this.txtHora.ForeColor = Color.Black;
            this.txtHora.IsEnterIgnoreTab = false;
            this.txtHora.Location = new Point(430, 35);
            this.txtHora.MaxLength = 5;
            this.txtHora.Name = "txtHora";
            this.txtHora.Size = new Size(55, 25);
            this.txtHora.TabIndex = 117;
            this.txtHora.Text = "00:00";
            this.txtHora.TextBoxType = TextBoxTypeList.Time;
            this.txtHora.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = Color.Transparent;
            this.labelCmp1.Font = new Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = Color.Black;
            this.labelCmp1.Location = new Point(313, 15);
            this.labelCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new Size(38, 19);
            this.labelCmp1.TabIndex = 116;
            this.labelCmp1.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.BackColor = Color.FromArgb(232, 232, 232);
            this.dtpData.CustomFormat = "dd/MM/yyyy";
            this.dtpData.Font = new Font("Segoe UI", 10F);
            this.dtpData.ForeColor = Color.Black;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.IsNullValue = true;
            this.dtpData.Location = new Point(317, 35);
            this.dtpData.MaxDate = new DateTime(0L);
            this.dtpData.MinDate = new DateTime(0L);
            this.dtpData.MinimumSize = new Size(105, 25);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new Size(105, 25);
            this.dtpData.TabIndex = 115;
            this.dtpData.UseLimitValidation = false;
            this.dtpData.Value = new DateTime(0L);
            // 
            // btnBuscarFunc
            // 
            this.btnBuscarFunc.BackColor = Color.FromArgb(84, 84, 84);
            this.btnBuscarFunc.FlatAppearance.BorderSize = 0;
            this.btnBuscarFunc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarFunc.Font = new Font("Segoe UI", 10F);
            this.btnBuscarFunc.ForeColor = Color.White;
            this.btnBuscarFunc.Image = Resources.AjudaContexto;
            this.btnBuscarFunc.Location = new Point(279, 35);
            this.btnBuscarFunc.Name = "btnBuscarFunc";
            this.btnBuscarFunc.Size = new Size(32, 25);
            this.btnBuscarFunc.TabIndex = 114;
            this.ttpBase.SetToolTip(this.btnBuscarFunc, "Buscar o cadastro de funcionário para registrar o ponto manual");
            this.btnBuscarFunc.UseVisualStyleBackColor = false;
            this.btnBuscarFunc.Click += new EventHandler(this.btnBuscarFunc_Click);
            // 
            // pctFoto
            // 
            this.pctFoto.BackColor = Color.Transparent;
            this.pctFoto.BackgroundImage = Resources.Pessoa;
            this.pctFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFoto.Font = new Font("Segoe UI", 10F);
            this.pctFoto.ForeColor = Color.Black;
            this.pctFoto.HashName = null;
            this.pctFoto.IsChanged = false;
            this.pctFoto.Location = new Point(10, 23);
            this.pctFoto.Name = "pctFoto";
            this.pctFoto.Size = new Size(149, 184);
            this.pctFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFoto.TabIndex = 113;
            this.pctFoto.TabStop = false;
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new Font("Segoe UI", 10F);
            this.txtNome.ForeColor = Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new Point(170, 84);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new Size(315, 25);
            this.txtNome.TabIndex = 112;
            this.txtNome.TextBoxType = TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = Color.Transparent;
            this.lblNome.Font = new Font("Segoe UI", 10F);
            this.lblNome.ForeColor = Color.Black;
            this.lblNome.Location = new Point(166, 64);
            this.lblNome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(46, 19);
            this.lblNome.TabIndex = 111;
            this.lblNome.Text = "Nome";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new Point(167, 35);
            this.txtMatricula.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatricula.MaxLength = 255;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.ReadOnly = true;
            this.txtMatricula.Size = new Size(105, 25);
            this.txtMatricula.TabIndex = 110;
            this.txtMatricula.TextBoxType = TextBoxTypeList.Text;
            this.txtMatricula.TextFormat = null;
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = Color.Transparent;
            this.lblMatricula.Font = new Font("Segoe UI", 10F);
            this.lblMatricula.ForeColor = Color.Black;
            this.lblMatricula.Location = new Point(163, 15);
            this.lblMatricula.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new Size(66, 19);
            this.lblMatricula.TabIndex = 109;
            this.lblMatricula.Text = "Matrícula";
            // 
            // RegistroPontoManualEditorFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(512, 304);
            this.MinimumSize = new Size(0, 0);
            this.Name = "RegistroPontoManualEditorFrm";
            this.Text = "Registro de Ponto Manual - Cadastro";
            this.Title = "Registro de Ponto Manual - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion //Designer
    }
}
