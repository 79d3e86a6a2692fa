/*
 * Base kiosk form where a member finds themselves by name or registration code and is then handed
 * to a derived form through the overridable OnSelectRow hook. Typing filters the in-memory student
 * table. Enter or the Localizar button queries the database through AlunoPst instead. OnLoad must
 * run first: it registers the form with its TotemMdi parent and calls Preparar, which wires the
 * inactivity timer, the global mouse filter, the unit combo and the initial grid data. The form
 * hides after 90 seconds without mouse movement, and closing only hides it, so the same instance
 * and its timer live on.
 */
#region Imports
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Fitness;
#endregion

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    /// <summary>Tela base para quando o aluno check in na catraca</summary>
    public class TotemFrm : Library.Components.Desktop.Forms.BaseFrm
    {
        /// <summary>Tempo em segundos para fechar o form quando não houver uso</summary>
        private const int USE_FORM_TIMEOUT = 90; // (90s - 1.5 minuto)!

        /// <summary>Hora para saber o tempo que ficou sem uso</summary>
        protected DateTime LastUseForm;

        /// <summary>Saber último posição do cursor do mouse</summary>
        protected Point LastCursorPosition;

        /// <summary>Timer de controle do tempo sem uso</summary>
        private Timer tmrUseForm;

        /// <summary>Última linha selecionada na grid aluno</summary>
        private DataRow LastRow;

        /// <summary>Construtor</summary>
        public TotemFrm()
        {
            this.InitializeComponent();
            this.pnlTotem.BackColor = Color.Black;
        }

        #region FormCloseControl

        /// <summary>Delegate da classe GlobalMouseHandler</summary>
        public delegate void MouseMovedEvent();

        /// <summary>Capturar o movimento do mouse em qualquer parte do app</summary>
        public class GlobalMouseHandler : IMessageFilter
        {
            /// <summary>Mensagem do Windows para movimento do mouse</summary>
            private const int WM_MOUSEMOVE = 0x0200;

            /// <summary>Ocorre quando o mouse é movido</summary>
            public event MouseMovedEvent TheMouseMoved;

            /// <summary>Filtrar as mensagens antes de serem enviadas</summary>
            public bool PreFilterMessage(ref Message m)
            {
                // Every WM_MOUSEMOVE message reaching the application passes here, whichever form
                // or control it is aimed at.
                if (m.Msg == WM_MOUSEMOVE)
                {
                    if (this.TheMouseMoved != null)
                    {
                        this.TheMouseMoved();
                    }
                }

                // Returning false lets the message continue to its target, so the filter only
                // observes and never swallows mouse input.
                return false;
            }
        }

        #endregion

        /// <summary>Ação na seleção da linha</summary>
        protected virtual void OnSelectRow(DataRow Row)
        {
        }

        /// <summary>Seleção ao carregar novo cliente na catraca</summary>
        protected virtual void Carregar()
        {
        }

        #region Handlers (Events)

        /// <summary>Handler (events) da classe - Preparar as variáveis</summary>
        private void Preparar()
        {
            //------ TIMER -------------------------------------------------------
            this.tmrUseForm = new Timer();
            // The tick handler only compares elapsed time against LastUseForm, so the 5 second
            // interval sets how often the countdown label updates and how late the hide can fire.
            this.tmrUseForm.Tick += new EventHandler(this.tmrUseForm_Tick);
            this.tmrUseForm.Interval = (5 * 1000); // (5s)
            this.tmrUseForm.Enabled = true; // MANTER DEPOIS DA CONFIGURAÇÃO ACIMA
            // Starting the idle clock at load time means the 90 second window counts from when the
            // form is prepared, not from the first mouse move.
            this.LastUseForm = DateTime.Now;

            //------ PICTURE -----------------------------------------------------
            this.picCheckMatricula.Visible = false; // Primerio o mais usado

            //------ MOUSE EVENTS ------------------------------------------------
            var MousehBhandler = new GlobalMouseHandler(); // Capturar eventos do mouse (somente para TOTEM)
            // The filter is registered application-wide and is not removed when the form hides, so
            // mouse movement anywhere keeps resetting this form's idle clock.
            MousehBhandler.TheMouseMoved += new MouseMovedEvent(this.MouseHandler_Moved);
            Application.AddMessageFilter(MousehBhandler);

            //------ COMBOBOX ----------------------------------------------------
            this.cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);
            // Defaults the unit filter to the current company, which Buscar reads through
            // SelectedValue.
            this.cmbEmpresa.SelectedValue = Global.Empresa.Id;

            //------ DADOS -------------------------------------------------------
            if (Global.Alunos != null)
            {
                // The grid is bound to a copy, so the first searches and row filters work on that
                // copy rather than on the shared Global.Alunos table.
                this.dtgAluno.DataSource = Global.Alunos.Copy();
            }

            // ----- CARREGAR ----------------------------------------------------
            this.Carregar();
        }

        /// <summary>Busca no Banco os alunos e aplica o filtro da grid</summary>
        private void Buscar(bool UseValidar = true)
        {
            AlunoPst clsPesquisa = null;

            try
            {
                // With an empty text box no query runs; the else branch decides whether that is an
                // error.
                if (!string.IsNullOrEmpty(this.txtNome.Text))
                {
                    this.LoadMsg("Buscando...");

                    clsPesquisa = new AlunoPst() { View = AlunoPst.ViewList.LISTA };
                    clsPesquisa.Filters = new List<BaseMdl.Filter>();
                    // Only rows with status 'AT' are returned, and only those of the unit chosen
                    // in the combo.
                    clsPesquisa.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.UserDefined));
                    clsPesquisa.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EqualTo, Convert.ToInt32(this.cmbEmpresa.SelectedValue)));

                    //- Válido para alunos, funcionários, agregados etc.
                    clsPesquisa.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.InSinglyBetween, 15));

                    # region Carregar Cliente (Nome / Matrícula)
                    // The visibility of picCheckNome is the search-mode flag: visible means name
                    // search, hidden means registration-code search.
                    if (this.picCheckNome.Visible == true)
                    {
                        // Name search is a prefix match, so typing "ana" becomes the pattern
                        // "ana%". The collation makes the comparison ignore case and accents.
                        clsPesquisa.Filters.Add(new BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Like, FormatterHlp.FormatToLikeExpression(this.txtNome.Text + '%')));
                        clsPesquisa.OrderBy = "nome ASC";
                    }
                    else
                    {
                        // Code search is a suffix match, so typing "123" becomes "%123" and
                        // matches any code ending in 123.
                        clsPesquisa.Filters.Add(new BaseMdl.Filter("[codigo] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Like, FormatterHlp.FormatToLikeExpression("%" + this.txtNome.Text)));
                        clsPesquisa.OrderBy = "codigo ASC";
                    }

                    // The query result replaces the grid data, which fires OnDataSourceChanged and
                    // clears the current selection.
                    this.dtgAluno.DataSource = clsPesquisa.Pesquisar();
                    # endregion
                }
                else
                {
                    // The Enter key path passes false, so pressing Enter on an empty box is
                    // silently ignored, while the Localizar button reports the missing name.
                    if (UseValidar == true)
                    {
                        throw new ExceptionHlp(DesktopMsg.TOTEM_BUSCA_NOME_NAOINF);
                    }
                }
            }
            finally
            {
                // Runs even when the query or the validation throws, so the "Buscando..." message
                // never stays on the parent screen.
                this.LoadMsg("");
                clsPesquisa = null;
            }
        }

        /// <summary>Mover rolagem da grid para a primeira linha que iniciar com o filtro</summary>
        private void Filtrar()
        {
            this.Filtrar(this.txtNome.Text);
        }

        /// <summary>Mover rolagem da grid para a primeira linha que iniciar com o filtro</summary>
        private void Filtrar(string Filtro)
        {
            // The grid may hold the startup copy, a database result, or Global.Alunos itself after
            // an earlier call.
            DataTable RalmedexAlunosOld = (DataTable)this.dtgAluno.DataSource;

            if (RalmedexAlunosOld != null)
            {
                // Verificar se dataset veio do BD para copiar ou já veio filtrado e não precisa copiar novamente
                if (RalmedexAlunosOld.TableName != "" && Global.Alunos != null)
                {
                    // When the bound table has a non-empty TableName and the shared table exists,
                    // the grid is rebound to Global.Alunos itself, not a copy. The RowFilter below
                    // then lands on the shared table's DefaultView.
                    this.dtgAluno.DataSource = Global.Alunos;
                    RalmedexAlunosOld = Global.Alunos;
                }

                // Clearing first means an empty filter text shows every row again instead of
                // keeping the previous filter.
                RalmedexAlunosOld.DefaultView.RowFilter = "";
                RalmedexAlunosOld.CaseSensitive = false; // Não diferenciar letra maiúscula da minúscula na busca

                if (!string.IsNullOrEmpty(Filtro))
                {
                    // Doubling single quotes keeps the text inside the quoted literal of the
                    // RowFilter expression; for example, O'Neil becomes O''Neil.
                    string NormalizedText = FormatterHlp.NormalizeText(Filtro).Replace("'", "''");

                    if (this.picCheckNome.Visible == true)
                    {
                        // Without a user-typed %, the name filter is a prefix match: "ana" gives
                        // nome LIKE 'ana%'. With one, as in %MARIA%, the pattern is used exactly
                        // as typed.
                        if (!NormalizedText.Contains("%"))
                        {
                            RalmedexAlunosOld.DefaultView.RowFilter = "nome LIKE '" + NormalizedText + "%'";
                        }
                        else
                        {
                            RalmedexAlunosOld.DefaultView.RowFilter = "nome LIKE '" + NormalizedText + "'";
                        }
                    }
                    else
                    {
                        // Code mode mirrors Buscar: "123" gives codigo LIKE '%123', a suffix
                        // match, unless the user supplied their own %.
                        if (!NormalizedText.Contains("%"))
                        {
                            RalmedexAlunosOld.DefaultView.RowFilter = "codigo LIKE '%" + NormalizedText + "'";
                        }
                        else
                        {
                            RalmedexAlunosOld.DefaultView.RowFilter = "codigo LIKE '" + NormalizedText + "'";
                        }
                    }
                }
            }
        }

        /// <summary>Carregar o aluno no formulário</summary>
        private void SelectRow()
        {
            try
            {
                DataRow SelectedRow = null;

                // PROCESSO PARA O TOTEM
                if (this.dtgAluno.HasSelectedRows(true))
                {
                    // The selected row is resolved through its "id" column value. A null or DBNull
                    // id leaves SelectedRow null, which is then treated as "no member".
                    object Id = dtgAluno.GetRowValue("id");
                    if (Id != null && Id != DBNull.Value)
                    {
                        // The first row of the bound table whose id matches is taken as the
                        // selected member.
                        SelectedRow = ((DataTable)this.dtgAluno.DataSource).Select("id = " + Convert.ToString(Id))[0];
                    }
                }

                // Apenas para Totem
                if (this.LastRow != SelectedRow)
                {
                    this.LastRow = SelectedRow;

                    // The grid stays disabled while the derived form loads the member, so the user
                    // cannot move the selection mid-load.
                    this.dtgAluno.Enabled = false; // Evitar que seleção seja movida durante carregamento de dados
                    this.OnSelectRow(SelectedRow);
                }
            }
            finally
            {
                // Re-enabling and refocusing in finally keeps the grid usable even when
                // OnSelectRow throws.
                this.dtgAluno.Enabled = true;
                this.dtgAluno.Focus();
            }
        }

        /// <summary>Carregar o aluno no formulário</summary>
        public void SelectRow(DataRow SelectedRow)
        {
            // Public variant for callers that already hold a DataRow; it applies the same LastRow
            // check and grid locking as the grid-driven version.
            try
            {
                // Apenas para Totem
                if (this.LastRow != SelectedRow)
                {
                    this.LastRow = SelectedRow;

                    this.dtgAluno.Enabled = false; // Evitar que seleção seja movida durante carregamento de dados
                    this.OnSelectRow(SelectedRow);
                }
            }
            finally
            {
                this.dtgAluno.Enabled = true;
                this.dtgAluno.Focus();
            }
        }

        #endregion

        #region Methods

        /// <summary>Exibir mensagem na tela principal</summary>
        public void LoadMsg(string Mensagem)
        {
            ((TotemMdi)this.MdiParent).LoadMsg(Mensagem);
        }

        #endregion

        #region Overrides

        /// <summary>Carregamento da tela</summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                if (!ContextHlp.IsDesignMode)
                {
                    this.pnlFormTitle.Visible = false;

                    // Starting minimized at 1x1 keeps the form from flashing at its designer size
                    // before the full-screen sizing in finally.
                    this.WindowState = FormStateList.Minimized; // Minizada trava em tela maximizada
                    this.MinimumSize = new Size(1, 1);
                    this.Size = new Size(1, 1);

                    // Runtime colours from Global replace the designer's black panel and grey grid
                    // background.
                    this.pnlTotem.BackColor = Global.ContainerBackgroundColor;
                    this.BackColor = this.pnlTotem.BackColor;
                    this.dtgAluno.BackgroundColor = Global.DataGridBackgroundColor;
                    this.lblTituloTotemForm.BackColor = this.dtgAluno.BackgroundColor;
                    this.lblTimeClose.BackColor = this.dtgAluno.BackgroundColor;
                }

                // Sobrescreve ações antes e depois...
                base.OnLoad(e);

                if (!ContextHlp.IsDesignMode)
                {
                    ((TotemMdi)this.MdiParent).AddChieldForm(this);
                    // Preparar runs only after base.OnLoad and after registering with the MDI
                    // parent, because it uses Global data and may call LoadMsg through Carregar.
                    this.Preparar();
                }
            }
            catch (Exception ex)
            {
                // A failure during load is reported through the base handler, and the finally
                // block still sizes the window.
                base.ExceptHandler(ex);
            }
            finally
            {
                if (!ContextHlp.IsDesignMode)
                {
                    // ESSAS OPERAÇÕES REFEITAS É PARA CORRIGIR BUG DO WINFORMS QUE NÃO LHE PERMITIRES INICIAR EM TELA CHEIA...

                    this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Location.X + 5, Screen.PrimaryScreen.WorkingArea.Location.Y + 5); // INICIALIZAR EM TELA CHEIA (COM PADDING)
                    // The window fills the primary working area with a 5 pixel offset. For a
                    // 1920x1040 area and an MDI top padding of 40, that gives 1905 wide and 1040 -
                    // 40 + 15 = 1015 high.
                    this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width - 15, Screen.PrimaryScreen.WorkingArea.Size.Height - Program.MdiInstance.Padding.Top + 15); // INICIALIZAR EM TELA CHEIA (COM PADDING)
                    // The switch to Normal comes after Location and Size are set, so the window
                    // takes that real size and position.
                    this.WindowState = FormStateList.Normal; // Segunda vez para ter tamanho e localização real

                }
            }
        }

        /// <summary>Ocorre antes do fechamento do form</summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling turns every close, including the window's close button, into a hide, so
            // the instance stays alive for the next check-in.
            e.Cancel = true;
            this.Hide();
        }

        #endregion

        #region Handlers (Events) - Totem

        /// <summary>Movimento do mouse em qualquer parte do app</summary>
        private void MouseHandler_Moved()
        {
            // Comparing cursor positions ignores mouse-move messages sent without actual movement,
            // so they do not reset the idle clock.
            if (this.LastCursorPosition != Cursor.Position)
            {
                this.LastCursorPosition = Cursor.Position;
                this.LastUseForm = DateTime.Now;
            }
        }

        /// <summary>Trabalhar como o tempo de uso do form</summary>
        private void tmrUseForm_Tick(object sender, EventArgs e)
        {
            try
            {
                // LastUseForm is set to default after a timeout hide and stays there until the
                // mouse moves again. Meanwhile the label shows the full 90 seconds.
                if (this.LastUseForm != default(DateTime))
                {
                    // Convert.ToInt32 rounds the seconds: 90.4 s gives 90, which does not hide the
                    // form, while 90.6 s gives 91, which does. With 5 second ticks the hide
                    // happens somewhere past 90 seconds.
                    int TotalUseSeconds = Convert.ToInt32(((DateTime.Now - this.LastUseForm).TotalSeconds));
                    this.lblTimeClose.Text = Convert.ToString(TotalUseSeconds) + " s";

                    if (TotalUseSeconds > USE_FORM_TIMEOUT)
                    {
                        // Resetting to default stops the countdown until new mouse movement, so
                        // repeated ticks do not keep hiding the form.
                        this.LastUseForm = default(DateTime);
                        this.Hide();

                        // Any open touch keyboard is closed along with the form, so it is not left
                        // on screen over the kiosk.
                        if (Global.TecladoTouch != null)
                        {
                            ((Form)Global.TecladoTouch).Close();
                        }
                    }
                }
                else
                {
                    this.lblTimeClose.Text = Convert.ToString(USE_FORM_TIMEOUT) + " s";
                }

                // Bringing the label to the front keeps it visible above other controls derived
                // forms may add to the panel.
                this.lblTimeClose.BringToFront();
                this.lblTimeClose.Refresh();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>Localizar clientes pelo Nome ou Matrícula</summary>
        private void uscBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Buscar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>Limpar a seleção do aluno ao alterar os dados da grid</summary>
        private void dtgAluno_OnDataSourceChanged(object Table)
        {
            try
            {
                // Any change of grid data tells the derived form that no member is selected.
                // LastRow is left as it was.
                this.OnSelectRow(null);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>Alterado a seleção aluno</summary>
        private void dtgAluno_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only selection changes while the grid has focus count. Changes made by rebinding
                // or filtering from the text box do not load a member.
                if (this.dtgAluno.IsFocused)
                {
                    this.SelectRow();
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Seleção aluno na grid</summary>
        private void dtgAluno_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SelectRow();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Seleção aluno na grid</summary>
        private void dtgAluno_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.SelectRow();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Seleciona o aluno ao pressionar o "enter"</summary>
        private void dtgAluno_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the grid selects the current row, the same as a click.
                if (e.KeyCode == Keys.Enter)
                {
                    this.SelectRow();
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Buscar aluno</summary>
        private void txtNome_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Clearing LastRow means the next selection reloads the member even if it is the
                // same row as before.
                this.LastRow = null;
                if (e.KeyCode != Keys.Enter)
                {
                    // Every key other than Enter only filters rows already in memory, without
                    // touching the database.
                    this.Filtrar();
                }
                else
                {
                    // Enter queries the database and then selects whatever row the new data leaves
                    // selected.
                    this.Buscar(false); // Clientes inválidos (false)
                    this.SelectRow();
                }

                // SelectRow moves focus to the grid, so focus returns to the text box to let
                // typing continue.
                this.txtNome.Focus();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Fechar o form</summary>
        private void uscFechar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only hides the form, the same as OnClosing, so the instance and its timer stay
                // alive.
                this.Hide();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Alterar tela para buscar por nome</summary>
        private void lblNome_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to name mode. Buscar and Filtrar read this visibility pair as the
                // search mode.
                this.picCheckNome.Visible = true;
                this.picCheckMatricula.Visible = false;

                this.txtNome.TextAlign = HorizontalAlignment.Left;
                // Name mode accepts free text, left-aligned.
                this.txtNome.TextBoxType = TextBoxTypeList.Text;
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>Alterar tela para buscar por matrícula</summary>
        private void lblMatricula_Click(object sender, EventArgs e)
        {
            try
            {
                this.picCheckNome.Visible = false;
                // Switches to registration-code mode. Filtrar then matches codes by suffix.
                this.picCheckMatricula.Visible = true;

                this.txtNome.TextAlign = HorizontalAlignment.Right;
                // Code mode turns the text box numeric and right-aligned.
                this.txtNome.TextBoxType = TextBoxTypeList.Numeric;
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        #endregion

        #region Designer

        /// <summary>Container dos componentes</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Protected so derived forms can reach the panel, the title label and the group box, for
        /// example to set the placeholder title text.
        /// </summary>
        protected PanelCustomCmp pnlTotem;
        protected LabelCustomCmp lblTituloTotemForm;
        private LabelCustomCmp labelCustomCmp2;
        private ComboBoxCustomCmp cmbEmpresa;
        private DataGridViewCustomCmp dtgAluno;
        private DataGridViewTextBoxColumn codigo;
        private DataGridViewTextBoxColumn nome;
        private LabelCustomCmp lblNome;
        private TextoUsc txtNome;
        private ServicoTotemUsc uscBuscar;
        protected GroupBoxCustomCmp grpAluno;
        private ServicoTotemUsc uscFechar;
        private LabelCustomCmp lblTimeClose;
        private PictureBoxCustomCmp picCheckNome;
        private PictureBoxCustomCmp picCheckMatricula;
        private LabelCustomCmp lblMatricula;
        private LabelCustomCmp labelCustomCmp1;

        /// <summary>Liberar os recursos em uso</summary>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer components container before handing off to the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>Montar os componentes da tela</summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pnlTotem = new PanelCustomCmp();
            this.lblTimeClose = new LabelCustomCmp();
            this.grpAluno = new GroupBoxCustomCmp();
            this.labelCustomCmp1 = new LabelCustomCmp();
            this.picCheckMatricula = new PictureBoxCustomCmp();
            this.lblMatricula = new LabelCustomCmp();
            this.picCheckNome = new PictureBoxCustomCmp();
            this.uscFechar = new ServicoTotemUsc();
            this.uscBuscar = new ServicoTotemUsc();
            this.labelCustomCmp2 = new LabelCustomCmp();
            this.cmbEmpresa = new ComboBoxCustomCmp();
            this.dtgAluno = new DataGridViewCustomCmp();
            this.codigo = new DataGridViewTextBoxColumn();
            this.nome = new DataGridViewTextBoxColumn();
            this.lblNome = new LabelCustomCmp();
            this.txtNome = new TextoUsc();
            this.lblTituloTotemForm = new LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlTotem.SuspendLayout();
            this.grpAluno.SuspendLayout();
            ((ISupportInitialize)(this.picCheckMatricula)).BeginInit();
            ((ISupportInitialize)(this.picCheckNome)).BeginInit();
            ((ISupportInitialize)(this.dtgAluno)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(949, 22);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlTotem);
            this.pnlFormContainer.Size = new Size(951, 503);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlTotem, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // pnlTotem
            // 
            this.pnlTotem.BackColor = Color.Black;
            this.pnlTotem.Controls.Add(this.lblTimeClose);
            this.pnlTotem.Controls.Add(this.grpAluno);
            this.pnlTotem.Controls.Add(this.lblTituloTotemForm);
            this.pnlTotem.Dock = DockStyle.Fill;
            this.pnlTotem.Font = new Font("Segoe UI", 10F);
            this.pnlTotem.ForeColor = Color.Black;
            this.pnlTotem.Location = new Point(0, 0);
            this.pnlTotem.Name = "pnlTotem";
            this.pnlTotem.Size = new Size(949, 501);
            this.pnlTotem.TabIndex = 3;
            // 
            // lblTimeClose
            // 
            this.lblTimeClose.BackColor = Color.Transparent;
            this.lblTimeClose.Font = new Font("Segoe UI", 8F);
            this.lblTimeClose.ForeColor = Color.Silver;
            this.lblTimeClose.Location = new Point(1, 8);
            this.lblTimeClose.Name = "lblTimeClose";
            this.lblTimeClose.Size = new Size(55, 23);
            this.lblTimeClose.TabIndex = 36;
            this.lblTimeClose.Text = "120 s";
            this.lblTimeClose.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpAluno
            // 
            this.grpAluno.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.grpAluno.BackColor = Color.Transparent;
            this.grpAluno.Controls.Add(this.labelCustomCmp1);
            this.grpAluno.Controls.Add(this.picCheckMatricula);
            this.grpAluno.Controls.Add(this.lblMatricula);
            this.grpAluno.Controls.Add(this.picCheckNome);
            this.grpAluno.Controls.Add(this.uscFechar);
            this.grpAluno.Controls.Add(this.uscBuscar);
            this.grpAluno.Controls.Add(this.labelCustomCmp2);
            this.grpAluno.Controls.Add(this.cmbEmpresa);
            this.grpAluno.Controls.Add(this.dtgAluno);
            this.grpAluno.Controls.Add(this.lblNome);
            this.grpAluno.Controls.Add(this.txtNome);
            this.grpAluno.Font = new Font("Segoe UI", 15F);
            this.grpAluno.ForeColor = Color.White;
            this.grpAluno.Location = new Point(11, 39);
            this.grpAluno.Name = "grpAluno";
            this.grpAluno.Size = new Size(568, 451);
            this.grpAluno.TabIndex = 35;
            this.grpAluno.TabStop = false;
            this.grpAluno.Text = "Aluno";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.labelCustomCmp1.BackColor = Color.Transparent;
            this.labelCustomCmp1.Cursor = Cursors.Hand;
            this.labelCustomCmp1.Font = new Font("Segoe UI", 9F);
            this.labelCustomCmp1.ForeColor = Color.White;
            this.labelCustomCmp1.Location = new Point(189, 361);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new Size(368, 64);
            this.labelCustomCmp1.TabIndex = 44;
            this.labelCustomCmp1.Text = "DICAS:\r\n- Escolha a opção de busca por Nome ou Matrícula\r\n- Escolha a Unidade caso aqui não seja a sua de origem\r\n- Se digitou e não apareceu seu nome então toque no Localizar";
            // 
            // picCheckMatricula
            // 
            this.picCheckMatricula.BackColor = Color.Transparent;
            this.picCheckMatricula.BackgroundImage = Briviza.Gestor.Desktop.Totem.Properties.Resources.Aplicar;
            this.picCheckMatricula.BackgroundImageLayout = ImageLayout.Center;
            this.picCheckMatricula.Cursor = Cursors.Hand;
            this.picCheckMatricula.Font = new Font("Segoe UI", 10F);
            this.picCheckMatricula.ForeColor = Color.Black;
            this.picCheckMatricula.HashName = null;
            this.picCheckMatricula.IsChanged = false;
            this.picCheckMatricula.Location = new Point(197, 31);
            this.picCheckMatricula.Name = "picCheckMatricula";
            this.picCheckMatricula.Size = new Size(20, 20);
            this.picCheckMatricula.TabIndex = 43;
            this.picCheckMatricula.TabStop = false;
            this.picCheckMatricula.Click += new EventHandler(this.lblMatricula_Click);
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = Color.Transparent;
            this.lblMatricula.Cursor = Cursors.Hand;
            this.lblMatricula.Font = new Font("Segoe UI", 15F);
            this.lblMatricula.ForeColor = Color.White;
            this.lblMatricula.Location = new Point(213, 24);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new Size(94, 28);
            this.lblMatricula.TabIndex = 42;
            this.lblMatricula.Text = "Matrícula";
            this.lblMatricula.Click += new EventHandler(this.lblMatricula_Click);
            // 
            // picCheckNome
            // 
            this.picCheckNome.BackColor = Color.Transparent;
            this.picCheckNome.BackgroundImage = Briviza.Gestor.Desktop.Totem.Properties.Resources.Aplicar;
            this.picCheckNome.BackgroundImageLayout = ImageLayout.Center;
            this.picCheckNome.Cursor = Cursors.Hand;
            this.picCheckNome.Font = new Font("Segoe UI", 10F);
            this.picCheckNome.ForeColor = Color.Black;
            this.picCheckNome.HashName = null;
            this.picCheckNome.IsChanged = false;
            this.picCheckNome.Location = new Point(67, 31);
            this.picCheckNome.Name = "picCheckNome";
            this.picCheckNome.Size = new Size(20, 20);
            this.picCheckNome.TabIndex = 41;
            this.picCheckNome.TabStop = false;
            this.picCheckNome.Click += new EventHandler(this.lblNome_Click);
            // 
            // uscFechar
            // 
            this.uscFechar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.uscFechar.BackColor = Color.Transparent;
            this.uscFechar.Cursor = Cursors.Hand;
            this.uscFechar.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscFechar.FormActionType = FormActionTypeList.None;
            this.uscFechar.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFechar.Location = new Point(107, 361);
            this.uscFechar.Margin = new Padding(6);
            this.uscFechar.MaximumSize = new Size(85, 105);
            this.uscFechar.MinimumSize = new Size(85, 85);
            this.uscFechar.Name = "uscFechar";
            this.uscFechar.Size = new Size(85, 85);
            this.uscFechar.TabIndex = 40;
            this.uscFechar.Titulo = "Fechar";
            this.uscFechar.Click += new EventHandler(this.uscFechar_Click);
            // 
            // uscBuscar
            // 
            this.uscBuscar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.uscBuscar.BackColor = Color.Transparent;
            this.uscBuscar.Cursor = Cursors.Hand;
            this.uscBuscar.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscar.FormActionType = FormActionTypeList.None;
            this.uscBuscar.Icone = Briviza.Gestor.Desktop.Totem.Properties.Resources.Lupa80;
            this.uscBuscar.Location = new Point(10, 361);
            this.uscBuscar.Margin = new Padding(6);
            this.uscBuscar.MaximumSize = new Size(85, 105);
            this.uscBuscar.MinimumSize = new Size(85, 85);
            this.uscBuscar.Name = "uscBuscar";
            this.uscBuscar.Size = new Size(85, 85);
            this.uscBuscar.TabIndex = 38;
            this.uscBuscar.Titulo = "Localizar";
            this.uscBuscar.Click += new EventHandler(this.uscBuscar_Click);
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelCustomCmp2.AutoSize = true;
            this.labelCustomCmp2.BackColor = Color.Transparent;
            this.labelCustomCmp2.Font = new Font("Segoe UI", 15F);
            this.labelCustomCmp2.ForeColor = Color.White;
            this.labelCustomCmp2.Location = new Point(301, 24);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new Size(86, 28);
            this.labelCustomCmp2.TabIndex = 20;
            this.labelCustomCmp2.Text = "Unidade";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbEmpresa.BackColor = Color.White;
            this.cmbEmpresa.Font = new Font("Segoe UI", 15F);
            this.cmbEmpresa.ForeColor = Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new Point(306, 52);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new Size(251, 36);
            this.cmbEmpresa.TabIndex = 19;
            // 
            // dtgAluno
            // 
            this.dtgAluno.AllowUserToAddRows = false;
            this.dtgAluno.AllowUserToDeleteRows = false;
            this.dtgAluno.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dtgAluno.BackgroundColor = Color.DimGray;
            this.dtgAluno.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 15F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgAluno.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAluno.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAluno.Columns.AddRange(new DataGridViewColumn[] {
            this.codigo,
            this.nome});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 15F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgAluno.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAluno.EnableHeadersVisualStyles = false;
            this.dtgAluno.Font = new Font("Segoe UI", 10F);
            this.dtgAluno.IsAsyncDataBind = true;
            this.dtgAluno.IsEnterToTab = true;
            this.dtgAluno.Location = new Point(10, 93);
            this.dtgAluno.MaintainSelection = true;
            this.dtgAluno.Name = "dtgAluno";
            this.dtgAluno.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dtgAluno.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAluno.RowHeadersWidth = 25;
            this.dtgAluno.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAluno.RowSelectStyleFromColumn = null;
            this.dtgAluno.RowTemplate.Height = 30;
            this.dtgAluno.Size = new Size(547, 259);
            this.dtgAluno.StandardTab = true;
            this.dtgAluno.TabIndex = 18;
            this.dtgAluno.UseUniqueSelRow = true;
            this.dtgAluno.OnDataSourceChanged += new DataGridViewCmp.OnDataSourceChangedEvent(this.dtgAluno_OnDataSourceChanged);
            this.dtgAluno.SelectionChanged += new EventHandler(this.dtgAluno_SelectionChanged);
            this.dtgAluno.KeyDown += new KeyEventHandler(this.dtgAluno_KeyDown);
            this.dtgAluno.MouseClick += new MouseEventHandler(this.dtgAluno_MouseClick);
            this.dtgAluno.MouseDoubleClick += new MouseEventHandler(this.dtgAluno_MouseDoubleClick);
            // 
            // codigo
            // 
            this.codigo.DataPropertyName = "codigo";
            this.codigo.HeaderText = "Matrícula";
            this.codigo.Name = "codigo";
            this.codigo.ReadOnly = true;
            this.codigo.Width = 125;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 360;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = Color.Transparent;
            this.lblNome.Cursor = Cursors.Hand;
            this.lblNome.Font = new Font("Segoe UI", 15F);
            this.lblNome.ForeColor = Color.White;
            this.lblNome.Location = new Point(5, 24);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(66, 28);
            this.lblNome.TabIndex = 17;
            this.lblNome.Text = "Nome";
            this.lblNome.Click += new EventHandler(this.lblNome_Click);
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new Font("Segoe UI", 16F);
            this.txtNome.ForeColor = Color.Black;
            this.txtNome.IsEnterIgnoreTab = true;
            this.txtNome.Location = new Point(10, 52);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(290, 36);
            this.txtNome.TabIndex = 16;
            this.txtNome.TextBoxType = TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNome, "Use %nome% para buscar o nome em qualquer parte. Ex: %MARIA% mostra ANA MARIA SILVA, LUCIA MARIA MOTA e etc.");
            this.txtNome.KeyUp += new KeyEventHandler(this.txtNome_KeyUp);
            // 
            // lblTituloTotemForm
            // 
            this.lblTituloTotemForm.BackColor = Color.DimGray;
            this.lblTituloTotemForm.Dock = DockStyle.Top;
            this.lblTituloTotemForm.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            this.lblTituloTotemForm.ForeColor = Color.White;
            this.lblTituloTotemForm.Location = new Point(0, 0);
            this.lblTituloTotemForm.Name = "lblTituloTotemForm";
            this.lblTituloTotemForm.Size = new Size(949, 38);
            this.lblTituloTotemForm.TabIndex = 34;
            this.lblTituloTotemForm.Text = "{TITULO DA JANELA}";
            this.lblTituloTotemForm.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TotemFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(951, 503);
            this.KeyPreview = true;
            this.Name = "TotemFrm";
            this.Text = "MeuTreinoFrm";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlTotem.ResumeLayout(false);
            this.grpAluno.ResumeLayout(false);
            this.grpAluno.PerformLayout();
            ((ISupportInitialize)(this.picCheckMatricula)).EndInit();
            ((ISupportInitialize)(this.picCheckNome)).EndInit();
            ((ISupportInitialize)(this.dtgAluno)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
