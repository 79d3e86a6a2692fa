/*
 * Registers a time-clock entry for an employee identified by fingerprint, by a typed access code,
 * or by input arriving from a turnstile window. OnLoad takes the reader and the Inner helper from
 * the turnstile window when one is referenced, or creates its own reader. OnShowed resets the
 * fields through Preencher and hooks the reader through CapturarBiometria. A capture or code runs
 * through ValidarRegistro or CodigoAcessoValidar into CarregarFuncionario, which sets
 * FuncionarioEdit; Salvar then writes the entry inside a transaction. Closing only hides the
 * window, so the instance is reused and Fechada makes OnVisibleChanged hook the reader again.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;

namespace Briviza.Gestor.Desktop.Acesso.Forms.Biometria
{
    public partial class RegistroPontoEditorFrm : BaseEditorFrm
    {
        #region Private Attributes

        /// <summary>
        /// True while a capture is being validated and possibly auto-saved; Biometric_OnCapture
        /// ignores captures while it is set and clears it in its finally.
        /// </summary>
        private bool WaitAccessValidate;
        /// <summary>
        /// Set by OnClosing and consumed by OnVisibleChanged, so OnShowed runs again only on the
        /// first showing after a close.
        /// </summary>
        private bool Fechada;
        private ArquivoPst Foto;
        /// <summary>
        /// The identified employee. Salvar requires it to be non-null with Id &gt; 0, and Preencher
        /// clears it, so a save after a reset fails with REG_PONTO_SEM_FUNC.
        /// </summary>
        private FuncionarioPst FuncionarioEdit;
        /// <summary>
        /// How the current employee was identified; stored by CarregarFuncionario and passed to
        /// RegistrarPonto as a short.
        /// </summary>
        private AcessoTipoEnm AcessoTipo;

        #endregion

        #region Private Properties

        /// <summary>
        /// The turnstile window's reader when one is referenced, otherwise the one made by
        /// Global.CreateBiometric; null is reported as an unavailable reader.
        /// </summary>
        private BiometricHlp Biometric { get; set; }
        private InnerHlp Inner { get; set; }

        #endregion

        #region public Properties
        /// <summary>
        /// Set by ReferenciarCatraca; when present, Salvar appends its InnerNumber to the recorded
        /// origin text.
        /// </summary>
        public CatracaFrm frmCatraca { get; set; }
        #endregion

        #region Constructors

        public RegistroPontoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Puts the form back into its waiting state; it runs on every OnShowed, including after
        /// each save shown by ShowSavedMessage.
        /// </summary>
        protected override void Preencher()
        {
            this.UseExibirMensagemSalvar = false;
            this.UseManterPreenchimento = false;
            this.UseManterJanela = true;
            FuncionarioEdit = null;

            // The parameter is converted to Int16 and then to bool, so "0" disables manual
            // validation and any other integer enables it. Non-numeric text throws, and OnShowed
            // writes that exception to the summary box.
            btnCodAcessoValidar.Enabled = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_REG_PONTO_MANUAL", true, "")));

            txtCodigoAcesso.Text = "";
            // With manual validation off the box cannot be typed in, but turnstile input and
            // CarregarFuncionario still fill it.
            txtCodigoAcesso.ReadOnly = !btnCodAcessoValidar.Enabled;
            // Auto-save is on only when the parameter is exactly "1".
            chkAutoSalvar.Checked = Global.Parametro.GetValor("REG_PONTO_AUTO", true, "").Equals("1");
            chkAutoSalvar.ForeColor = ThemeHlp.MenuForeColor;


            EscreverResumo("- AGUARDANDO O PRESSIONAMENTO DO LEITOR...", Color.Red, Color.White);

            pctFoto.Image = null;
            txtMatricula.Text = "";
            txtNome.Text = "Aguardando identificação...";

            if (btnCodAcessoValidar.Enabled)
                txtCodigoAcesso.Focus();
            else
                this.Focus();
        }

        /// <summary>
        /// Runs the reset before hooking the reader. Any failure goes to the summary box instead of
        /// a dialog, so the window stays usable.
        /// </summary>
        protected override void OnShowed()
        {
            try
            {
                Preencher();
                CapturarBiometria();
            }
            catch (Exception ex)
            {
                EscreverResumo("- " + ex.Message, Color.Black, Color.White);
            }
        }

        /// <summary>
        /// Nothing is written unless an employee was loaded first by CarregarFuncionario.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)

        {
            try
            {
                if (FuncionarioEdit != null && FuncionarioEdit.Id > 0)
                {
                    DateTime Dt = Sql.GetDate();
                    // Origin text such as "EM <host>/<ip>", which becomes "EM <host>/<ip>; CATRACA
                    // 3" when the turnstile number is 3.
                    string frm = $"EM {ContextHlp.GetHostName()}/{ContextHlp.GetIP()}";

                    if (frmCatraca != null)
                        frm += $"; CATRACA {Convert.ToString(frmCatraca.InnerNumber)}";

                    Sql.BeginTransaction();

                    // The date and the time of day both come from the single Dt read above, so the
                    // two parts of the entry always agree.
                    new AcessoPst().RegistrarPonto(Global.Empresa.Id, Dt.Date, FuncionarioEdit.Id, Convert.ToInt16(AcessoTipo), Dt.TimeOfDay, frm);

                    Sql.Commit();

                    SavedMessage = $"PONTO REGISTRADO: {FuncionarioEdit.Nome}";
                }
                else
                    throw new ExceptionHlp(DesktopMsg.REG_PONTO_SEM_FUNC);
            }
            catch
            {
                // Undoes the transaction and rethrows, so the failure still reaches the caller.
                Sql.Rollback();
                throw;
            }
            finally
            {

            }

            return null;
        }

        /// <summary>
        /// Errors are written to the summary box rather than a dialog; DoEvents lets the box
        /// repaint at once.
        /// </summary>
        protected override void ShowErrorMessage(Exception Except)
        {
            EscreverResumo(FormatterHlp.FormatExceptionText(Except), Color.Red, Color.White);
            Application.DoEvents();

        }

        /// <summary>
        /// Holds the message for 2.5 s, blocking the window's thread, then resets the form. The
        /// notification keeps the message, for example "ÚLTIMO PONTO REGISTRADO: &lt;name&gt;".
        /// </summary>
        protected override void ShowSavedMessage(string SavedMessage)
        {
            EscreverResumo(SavedMessage, Color.Yellow, Color.Black);
            Application.DoEvents();
            System.Threading.Thread.Sleep(2500);

            OnShowed();

            ShowNotify($"ÚLTIMO {SavedMessage}");
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Always hooks the events first. A reader that is not started yet is started, and its
        /// OnStart later loads the templates. An already started reader gets
        /// Biometric_OnStart(null) called directly, so the same template check runs.
        /// </summary>
        private void CapturarBiometria()
        {
            if (Biometric != null)
            {
                ConfigurarEventoBiometria(true);

                if (!Biometric.UseStarted)
                {
                    EscreverResumo("- TENTANDO CONECTAR COM O LEITOR BIOMÉTRICO...", Color.White, Color.Gray);

                    Biometric.Start();
                }
                else
                {
                    EscreverResumo("- AGUARDANDO O PRESSIONAMENTO DO LEITOR...", Color.Red, Color.White);
                    Biometric_OnStart(null);
                }
            }
            else
                EscreverResumo("- LEITOR BIOMÉTRICO INDISPONÍVEL...", Color.White, Color.Gray);
        }

        /// <summary>
        /// Fills the fields from the employee record and sets FuncionarioEdit last, so a lookup
        /// that throws leaves no employee ready to save.
        /// </summary>
        private void CarregarFuncionario(int FuncionarioId, AcessoTipoEnm Tipo, string Resumo = "- BIOMETRIA CAPTURADA")
        {
            FuncionarioPst Funcionario = new FuncionarioPst(FuncionarioId);

            txtMatricula.Text = Funcionario.Codigo;
            txtCodigoAcesso.Text = Funcionario.CodigoAcesso;
            txtNome.Text = Funcionario.Nome;
            AcessoTipo = Tipo;

            // Without a photo the image box keeps what it had; Preencher sets it to null before
            // each identification.
            if (Funcionario.Foto != null)
            {
                Funcionario.Foto.Carregar();
                Foto = Funcionario.Foto;

                try
                {
                    pctFoto.Image = Funcionario.ObterReplicaFoto(Foto);
                }
                catch (Exception e)
                {
                    // A failure to build the photo is shown only when stack traces are enabled;
                    // otherwise the employee loads without an image.
                    if (ContextHlp.UseShowStackTrace)
                        ExceptHandler(e);
                }
            }

            EscreverResumo(Resumo, Color.GreenYellow, Color.Black);
            FuncionarioEdit = Funcionario;
        }

        /// <summary>
        /// Finds the template rows for UserId and takes the first after sorting user_type
        /// descending, so the highest type wins when an id has several rows. No reader, no row, or
        /// a false result all give BIOMETRIA_USER_INCONSISTENTE.
        /// </summary>
        private void ValidarRegistro(int UserId, AcessoTipoEnm AcessoTipo)
        {
            DataRow[] FilesRows = null;

            try
            {
                if (Biometric != null)
                {
                    FilesRows = Biometric.Templates.Select("id = " + Convert.ToString(UserId), "user_type DESC");

                    if (FilesRows != null && FilesRows.Length > 0)
                    {
                        AcessoTipoUsuarioEnm UserType = (AcessoTipoUsuarioEnm)Convert.ToInt32(FilesRows[0]["user_type"]);

                        if (!ValidarRegistro(UserType, UserId, AcessoTipo, "", -1))
                            throw new ExceptionHlp(DesktopMsg.BIOMETRIA_USER_INCONSISTENTE);
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIA_USER_INCONSISTENTE);
                }
                else
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIA_USER_INCONSISTENTE);
            }
            finally
            {
                FilesRows = null;
            }
        }

        /// <summary>
        /// Returns true once the employee is loaded, and false only when UserId is not positive.
        /// </summary>
        private bool ValidarRegistro(AcessoTipoUsuarioEnm AcessoTipoUsuario, int UserId, AcessoTipoEnm AcessoTipo, string Observacao, int OperadorId)
        {
            AcessoPst Acesso = null;
            string LogMessage = "";
            bool AutoSave = false;

            try
            {
                if (AcessoTipoUsuario != AcessoTipoUsuarioEnm.Funcionario)
                    throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_TYPE_ERROR);


                Acesso = new AcessoPst();

                Acesso.ValidarEntrada(Convert.ToInt16(AcessoTipoUsuario), UserId, Convert.ToInt16(AcessoTipo), Global.Empresa.Id, "", out LogMessage);

                if (UserId > 0)
                {
                    Acesso.Funcionario = new FuncionarioPst();
                    // Drops the first digit of the template id: 1234 becomes "1234", then "234",
                    // giving 234. A one-digit id leaves an empty string, and Convert.ToInt32
                    // throws FormatException.
                    Acesso.Funcionario.Id = Convert.ToInt32(Convert.ToString(UserId).Substring(1));

                    CarregarFuncionario(Acesso.Funcionario.Id, AcessoTipo);

                    if (Inner != null)
                        Inner.OnReceiveAction(new string[] { "{identify-valid}" });

                    // Set whether or not the checkbox triggers a save here; the caller takes true
                    // as "identified".
                    AutoSave = true;

                    if (chkAutoSalvar.Checked)
                        this.ExecSalvar(false, false, true);

                }
            }
            catch
            {
                // Rolls back and rethrows, so the capture handler shows the message and signals an
                // invalid identification.
                Sql.Rollback();
                throw;
            }
            finally
            {
                Acesso = null;
            }

            return AutoSave;
        }

        /// <summary>
        /// Text is upper-cased. Refresh paints the box at once, because several callers block the
        /// thread or call DoEvents right afterwards.
        /// </summary>
        private void EscreverResumo(string Mensagem, Color BackColor, Color ForeColor)
        {
            txtResumo.Text = Mensagem.ToUpperInvariant();
            txtResumo.BackColor = BackColor;
            txtResumo.ForeColor = ForeColor;
            txtResumo.Refresh();
        }

        /// <summary>
        /// Looks up an active employee of the current company by access code and uses the first row
        /// found. An empty box, or no row found, throws.
        /// </summary>
        private void CodigoAcessoValidar(AcessoTipoEnm AcessoTipo, bool UseSalvarAuto = false)
        {
            DataTable Table = null;

            try
            {
                if (string.IsNullOrEmpty(txtCodigoAcesso.Text))
                    throw new ExceptionHlp(DesktopMsg.REG_PONTO_CODIGO_NAOINF);

                FuncionarioPst Funcionario = new FuncionarioPst();

                Funcionario.Filters = new List<BaseMdl.Filter>();
                Funcionario.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.And));
                Funcionario.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                Funcionario.Filters.Add(new BaseMdl.Filter("[codigo_acesso]", BaseMdl.FilterModeEnm.Equal, txtCodigoAcesso.Text));

                Table = Funcionario.Pesquisar();

                if (Table != null && Table.Rows.Count > 0)
                {
                    // A null acesso_biometria counts as 0. For example, an employee with
                    // acesso_biometria = 1 who enters a code by any method other than Biometria is
                    // rejected, and the message includes the name.
                    if (Sql.IsNull<short>(Table.Rows[0]["acesso_biometria"], 0) > 0 && AcessoTipo != AcessoTipoEnm.Biometria)
                        throw new ExceptionHlp("O funcionário deve usar biometria: " + Convert.ToString(Table.Rows[0]["nome"]));

                    CarregarFuncionario(Convert.ToInt32(Table.Rows[0]["id"]), AcessoTipo, "- FUNCIONÁRIO IDENTIFICADO E AGUARDANDO SALVAR...");

                    // Only callers that pass UseSalvarAuto save here; the button passes false, so
                    // after it the save is done by hand.
                    if (UseSalvarAuto)
                        this.ExecSalvar(false, false, true);
                }
                else
                    throw new ExceptionHlp(DesktopMsg.REG_PONTO_CODIGO_INVAL);
            }
            finally
            {
                Table = null;
            }
        }

        public void ReferenciarCatraca(CatracaFrm frmCatraca)
        {
            this.frmCatraca = frmCatraca;

            // Each opening from the menu calls this again: one handler, so a code is one entry.
            this.frmCatraca.OnInput -= new CatracaFrm.OnInputEvent(frmCatraca_OnInput);
            this.frmCatraca.OnInput += new CatracaFrm.OnInputEvent(frmCatraca_OnInput);
        }

        /// <summary>
        /// Always removes all four handlers first, so calling with true never subscribes twice and
        /// calling with false detaches them. It does nothing when there is no reader.
        /// </summary>
        private void ConfigurarEventoBiometria(bool Use)
        {
            if (Biometric != null)
            {
                Biometric.OnStart -= new BiometricHlp.OnStartEvent(Biometric_OnStart);
                Biometric.OnCapture -= new BiometricHlp.OnCaptureEvent(Biometric_OnCapture);
                Biometric.OnInnerAction -= new BiometricHlp.OnInnerActionEvent(Biometric_OnInnerAction);
                Biometric.OnError -= new BiometricHlp.OnErrorEvent(Biometric_OnError);

                if (Use)
                {
                    Biometric.OnStart += new BiometricHlp.OnStartEvent(Biometric_OnStart);
                    Biometric.OnCapture += new BiometricHlp.OnCaptureEvent(Biometric_OnCapture);
                    Biometric.OnInnerAction += new BiometricHlp.OnInnerActionEvent(Biometric_OnInnerAction);
                    Biometric.OnError += new BiometricHlp.OnErrorEvent(Biometric_OnError);
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                if (frmCatraca != null)
                {
                    Biometric = frmCatraca.Biometric;
                    Inner = frmCatraca.Inner;

                    // Claims the turnstile's reads for this window; OnClosing gives them back.
                    frmCatraca.UseWaitExternal = true;
                }
                else
                    Biometric = Global.CreateBiometric();

                if (Biometric != null)
                    if (Biometric.UseActiveX)
                    {
                        // For ActiveX readers, the control returned by OnSendAction is hosted in
                        // the main MDI window.
                        Control Ctr = (Control)Biometric.OnSendAction();

                        if (Ctr != null)
                            Program.MdiInstance.SetActiveX(Ctr);
                    }

                // After the reader is taken: the base load runs OnShowed, which hooks it.
                base.OnLoad(e);
            }
            catch (Exception Except)
            {
                // An exception raised before base.OnLoad also skips the base load.
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Claims the turnstile again on every activation, since OnClosing sets UseWaitExternal to
        /// false.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            try
            {
                base.OnActivated(e);                

                if (frmCatraca != null)
                    frmCatraca.UseWaitExternal = true;
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Under Mono a child window shown again is not activated (OnActivated does not run), so
        /// the window reopened after a close takes the turnstile's reads again here.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && frmCatraca != null)
                frmCatraca.UseWaitExternal = true;
            // Its load ran OnShowed once: shown again after a close, it hooks the reader again here.
            if (Visible && Fechada)
            {
                Fechada = false;
                // Mono raises it before its window is mapped, which leaves it behind the turnstile
                // window; once shown it is raised again (BringToFront alone does nothing on the first child).
                BeginInvoke(new Action(() => { SendToBack(); BringToFront(); }));
                OnShowed();
            }
        }

        /// <summary>
        /// Closing is always turned into hiding. Errors from the base are swallowed, and the
        /// finally block unhooks the reader, marks Fechada and releases the turnstile.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                base.OnClosing(e);
            }
            catch
            {

            }
            finally
            {
                ConfigurarEventoBiometria(false);
                Fechada = true;

                if (frmCatraca != null)
                {
                    frmCatraca.UseWaitExternal = false;
                    // Lets pending messages run right after the turnstile is released and before
                    // the window hides.
                    Application.DoEvents();
                }

                e.Cancel = true;
                Hide();
            }
        }

        #endregion

        #region Controls Handlers

        /// <summary>
        /// Passes CodigoAcesso, so employees flagged for biometry are rejected here and no
        /// auto-save takes place.
        /// </summary>
        private void btnCodAcessoValidar_Click(object sender, EventArgs e)
        {
            try
            {
                CodigoAcessoValidar(AcessoTipoEnm.CodigoAcesso);

            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion

        #region Global Events

        /// <summary>
        /// Only employees register here. The text typed at the turnstile is put in the code box and
        /// validated with the turnstile's access type, and auto-save follows the checkbox. Errors
        /// go to the summary box.
        /// </summary>
        void frmCatraca_OnInput(AcessoTipoUsuarioEnm UserType, int UserID, AcessoTipoEnm AcessoTipo, string Digitacao)
        {
            try
            {
                if (UserType == AcessoTipoUsuarioEnm.Funcionario)
                {
                    txtCodigoAcesso.Text = Digitacao;
                    CodigoAcessoValidar(AcessoTipo, chkAutoSalvar.Checked);
                }
                else
                    throw new ExceptionHlp($"{Digitacao} É DE ALUNO E NÃO REGISTRA PONTO.");
            }
            catch (Exception Ex)
            {
                EscreverResumo(FormatterHlp.FormatExceptionText(Ex), Color.Red, Color.White);
            }
        }

        /// <summary>
        /// Loads the templates only when none are loaded yet, then tells the turnstile through
        /// Inner. A start error is rethrown so the shared catch reports it.
        /// </summary>
        void Biometric_OnStart(Exception Except)
        {
            // Devices report on their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnStart), Except); return; }
            try
            {
                if (Except != null)
                    throw Except;

                if (Biometric.Templates == null || Biometric.Templates.Rows.Count == 0)
                {
                    Biometric.LoadTemplates(Global.PrepararAcessoFIR());

                    if (Inner != null)
                        Inner.OnReceiveAction(new string[] { "{load-templates}" });
                }

                EscreverResumo("- AGUARDANDO O PRESSIONAMENTO DO LEITOR...", Color.Red, Color.White);
            }
            catch (Exception Ex)
            {
                EscreverResumo("- " + Ex.Message, Color.Black, Color.White);
            }
        }

        /// <summary>
        /// Rethrows the reported exception into the catch, which shows the message and signals an
        /// invalid identification; a null exception does nothing.
        /// </summary>
        void Biometric_OnError(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnError), Except); return; }
            try
            {
                if (Except != null)
                    throw Except;
            }
            catch (Exception e)
            {
                EscreverResumo("- " + e.Message, Color.Black, Color.White);

                if (Inner != null)
                    Inner.OnReceiveAction(new string[] { "{identify-invalid}" });
            }
        }

        void Biometric_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            // This flag is held through validation and any auto-save. A capture that arrives
            // meanwhile is dropped here on the device's thread, not queued.
            if (InvokeRequired && IsHandleCreated) { if (!WaitAccessValidate) BeginInvoke(new Action<int, string, string, Exception>(Biometric_OnCapture), TemplateId, CaptureHash, Statistics, Except); return; }
            // Checked again on the window's thread, since a queued capture can arrive while
            // another one is still being validated.
            if (!WaitAccessValidate)
            {
                try
                {
                    WaitAccessValidate = true;

                    if (Except != null)
                        throw Except;

                    // A TemplateId of zero or less means the fingerprint matched no template.
                    if (TemplateId > 0)
                        ValidarRegistro(TemplateId, AcessoTipoEnm.Biometria);
                    else
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND);

                }
                catch (Exception e)
                {
                    EscreverResumo("- " + e.Message, Color.Black, Color.White);

                    if (Inner != null)
                        Inner.OnReceiveAction(new string[] { "{identify-invalid}" });
                }
                finally
                {
                    WaitAccessValidate = false;
                }
            }
        }

        /// <summary>
        /// Forwards the reader's actions to the turnstile helper, if there is one.
        /// </summary>
        void Biometric_OnInnerAction(string[] Args)
        {
            if (Inner != null)
                Inner.OnReceiveAction(Args);
        }
        #endregion
    }
}
