/*
 * Edits the access data of one member or employee: the fingerprint in two slots, the access code
 * and the photo. Carregar fills the form, takes a copy of both fingerprint slots and sets
 * AlunoEdit or FuncionarioEdit, which the capture and save code read afterwards. The buttons and
 * the reader callbacks change only fields of the form until Salvar builds the record to persist.
 * After that save, ShowSavedMessage records the latest fingerprint entry and sends the changed
 * fingerprint and face templates to the readers. Reader callbacks may come in on other threads and
 * are moved back to the window's thread before they touch any control. When a turnstile form is
 * set, this form uses that form's reader, Inner and Face objects and sets its UseWaitExternal flag
 * while it is open.
 */
namespace Briviza.Gestor.Desktop.Acesso.Forms.Biometria
{
    using Briviza.Gestor.Desktop.Acesso;
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Business.Classes.Fitness;
    using Briviza.Gestor.Library.Business.Classes.Recepcao;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Containers;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;
    using Briviza.Gestor.Library.Devices.Classes.Helpers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Editor for a member's or employee's fingerprint, access code and photo. After saving, it
    /// updates the fingerprint and face templates held by the reader devices.
    /// </summary>
    public class BiometriaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// 0x19 is 25, the same as the designer's MaxLength and initial counter text. Preencher
        /// reapplies it to both.
        /// </summary>
        private int MAX_LENGHT_CODIGO_ACESSO = 0x19;
        /// <summary>
        /// Filled from a new AlunoPst when the form instance is built, before the constructor body
        /// runs.
        /// </summary>
        private readonly Dictionary<short, string> SituacaoDic = new AlunoPst().ObterSituacaoDic();
        /// <summary>
        /// Fixed for the life of the form. Every load, capture, save and device step branches on
        /// it.
        /// </summary>
        private EntidadeEnm Entidade;
        private Color[] BackColors;
        /// <summary>
        /// Paired by index with BackColors. The branches for the final capture use the index 2
        /// background with the index 3 text colour.
        /// </summary>
        private Color[] ForeColors;
        private IContainer components;
        /// <summary>
        /// Photo handed to Salvar as it stands. Null means no photo or a cleared one. IsNewFile
        /// marks a fresh capture, and IsRemoveOnly marks a capture that returned no image.
        /// </summary>
        private ArquivoPst Foto;
        /// <summary>
        /// Working value of slot 1. Capture and clear write it, and Salvar saves it. Biometria1_Ori
        /// keeps the value Carregar loaded so the two can be compared after saving.
        /// </summary>
        private string Biometria1;
        private string Biometria1_Ori;
        private string Biometria2;
        private string Biometria2_Ori;
        private bool UseBiometria2;
        /// <summary>
        /// Set only from the turnstile form in OnLoad. Every use checks it for null first.
        /// </summary>
        private InnerHlp Inner;
        /// <summary>
        /// Comes from the turnstile form or from Global.CreateBiometric. When it is null, a capture
        /// reports the reader as unavailable and ShowSavedMessage skips the fingerprint templates.
        /// </summary>
        private BiometricHlp Biometric;
        /// <summary>
        /// Set only from the turnstile form. Without one, face templates are never updated.
        /// </summary>
        private FaceHlp Face;
        private GroupBoxCmp groupBoxCmp1;
        private ButtonCmp btnLimparFoto;
        private ButtonCmp btnWebcam;
        private PictureBoxCmp pctFoto;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        public TextBoxCmp txtMatricula;
        private LabelCmp lblMatricula;
        private ButtonCmp btnBiometria;
        private CheckBoxCmp chkExigeBiometria;
        public TextBoxCmp txtCodigoAcesso;
        private LabelCmp labelCmp2;
        private GroupBoxCmp groupBoxCmp2;
        private ButtonCmp btnBiometriaApagar;
        private TextBoxCustomCmp txtResumo;
        private LabelCmp lblLetrasCodAcesso;
        public TextBoxCmp txtIdFacial;
        private LabelCmp labelCmp1;

        /// <summary>
        /// The slot choice is read from the parameters once per instance. The form is hidden rather
        /// than disposed on close, so a parameter change applies only to a new instance.
        /// </summary>
        public BiometriaEditorFrm(EntidadeEnm Entidade)
        {
            // Indexed by capture count minus one in Biometric_OnEnrollment, so these arrays bound
            // how many intermediate captures can be coloured.
            this.BackColors = new Color[] { Color.Red, Color.Orange, Color.Yellow, Color.GreenYellow };
            this.ForeColors = new Color[] { Color.White, Color.Black, Color.Black, Color.Black };
            this.InitializeComponent();
            this.Entidade = Entidade;
            // Only "1" selects slot 2. Any other value makes slot 1 the slot that is captured,
            // cleared and pushed to the reader.
            this.UseBiometria2 = Global.Parametro.GetValor("USE_BIOMETRIA_2", true, "1") == "1";
        }

        /// <summary>
        /// Errors while starting the reader or the enrollment go to the base handler, not to the
        /// summary box.
        /// </summary>
        private void btnBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                this.CapturarBiometria();
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Changes only the field. Nothing reaches the database or the reader until Salvar and
        /// ShowSavedMessage run.
        /// </summary>
        private void btnBiometriaApagar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the active slot is cleared. The other slot keeps its value and is saved
                // unchanged.
                if (this.UseBiometria2)
                {
                    this.Biometria2 = "";
                }
                else
                {
                    this.Biometria1 = "";
                }
                this.EscreverResumo("- FALTA CADASTRAR BIOMETRIA", Color.White, Color.Black);
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Like clearing the fingerprint, this changes only form state until the next save.
        /// </summary>
        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            try
            {
                // Foto = null makes Salvar clear the stored photo and ShowSavedMessage remove the
                // face template.
                this.pctFoto.IsChanged = true;
                this.pctFoto.Image = null;
                this.pctFoto.HashName = "";
                this.Foto = null;
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        private void btnWebcam_Click(object sender, EventArgs e)
        {
            try
            {
                this.CapturarFoto();
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Called by the reader for each capture. Count runs from 1 up to EnrollmentRepeat, and the
        /// hash arrives with the final reading.
        /// </summary>
        private void Biometric_OnEnrollment(short Count, string CaptureHash, Exception Except)
        {
            // Devices report on their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<short, string, Exception>(Biometric_OnEnrollment), Count, CaptureHash, Except); return; }
            short enrollmentRepeat;
            try
            {
                if (Except != null)
                {
                    // Rethrow so that device errors take the same cleanup path in the catch below:
                    // stop the enrollment and signal the device.
                    throw Except;
                }
                // Read on every callback, so the count shown follows the reader's current setting.
                enrollmentRepeat = this.Biometric.EnrollmentRepeat;
                // Intermediate readings. With EnrollmentRepeat = 3, Count 1 shows red and Count 2
                // shows orange. Count 3 falls through to the hash branches. Count - 1 must stay
                // within the four colour entries.
                if (Count < enrollmentRepeat)
                {
                    string Mensagem = "CAPTURA: " + Count + " de " + enrollmentRepeat + ContextHlp.NEW_LINE + "- PRESSIONE O LEITOR BIOMÉTRICO COM O MESMO DEDO NOVAMENTE...";
                    this.EscreverResumo(Mensagem, this.BackColors[Count - 1], this.ForeColors[Count - 1]);
                }
                else if (!string.IsNullOrEmpty(CaptureHash))
                {
                    // Reached when Count has reached EnrollmentRepeat and a hash came with it, for
                    // example Count 3 of 3 with a non-empty hash.
                    this.EscreverResumo("CAPTURANDO...", this.BackColors[2], this.ForeColors[3]);
                    if (this.UseBiometria2)
                    {
                        // Only the active slot receives the hash. The other slot keeps the value
                        // loaded by Carregar.
                        this.Biometria2 = CaptureHash;
                    }
                    else
                    {
                        this.Biometria1 = CaptureHash;
                    }
                    if (this.Inner != null)
                    {
                        // Inner receives a string array whose first element is an action token.
                        // For {enroll}, CapturarBiometria also passes the user id as the second
                        // element.
                        this.Inner.OnReceiveAction(new string[] { "{identify-valid}" });
                    }
                    // Enrollment is stopped before the final message, so no further reading
                    // overwrites it.
                    this.Biometric.StopEnrollment();
                    this.EscreverResumo("BIOMETRIA CAPTURADA E AGUARDANDO SALVAR...", this.BackColors[3], this.ForeColors[3]);
                }
                else
                {
                    // A final count with no hash is treated as a timeout. The slot is not changed,
                    // so any earlier fingerprint is still the one saved.
                    this.EscreverResumo("PROCESSANDO...", this.BackColors[2], this.ForeColors[3]);
                    if (this.Inner != null)
                    {
                        this.Inner.OnReceiveAction(new string[] { "{enroll-timeout}" });
                    }
                    this.Biometric.StopEnrollment();
                    this.EscreverResumo("O TEMPO PARA CAPTURA EXPIROU E DEVE TENTAR NOVAMENTE...", Color.White, Color.Black);
                }
            }
            catch (Exception exception)
            {
                // The slot fields are not touched here either, so a failed capture leaves the
                // previous value in place for saving.
                this.EscreverResumo("PROCESSANDO...", this.BackColors[2], this.ForeColors[3]);
                if (this.Inner != null)
                {
                    this.Inner.OnReceiveAction(new string[] { "{identify-invalid}" });
                }
                this.Biometric.StopEnrollment();
                this.EscreverResumo(exception.Message, Color.Black, Color.White);
            }
        }

        /// <summary>
        /// Does nothing when Except is null. The throw routes the error into the catch, which shows
        /// it, stops the enrollment and sends Inner the invalid token.
        /// </summary>
        private void Biometric_OnError(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnError), Except); return; }
            try
            {
                if (Except != null)
                {
                    throw Except;
                }
            }
            catch (Exception exception)
            {
                this.EscreverResumo("- " + exception.Message, Color.Black, Color.White);
                this.Biometric.StopEnrollment();
                if (this.Inner != null)
                {
                    this.Inner.OnReceiveAction(new string[] { "{identify-invalid}" });
                }
            }
        }

        /// <summary>
        /// Raised by the reader when it starts. CapturarBiometria also calls it directly, with
        /// null, when the reader is already running.
        /// </summary>
        private void Biometric_OnStart(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnStart), Except); return; }
            try
            {
                if (Except != null)
                {
                    throw Except;
                }
                // Templates are loaded only when the reader has none, so later starts keep
                // whatever ShowSavedMessage updated.
                if ((this.Biometric.Templates == null) || (this.Biometric.Templates.Rows.Count == 0))
                {
                    // The same table from Global.PrepararAcessoFIR is what Carregar searches for
                    // user_face_id.
                    this.Biometric.LoadTemplates(Global.PrepararAcessoFIR());
                    if (this.Inner != null)
                    {
                        this.Inner.OnReceiveAction(new string[] { "{load-templates}" });
                    }
                }
                this.EscreverResumo("- AGUARDANDO O PRESSIONAMENTO DO LEITOR...", Color.Red, Color.White);
            }
            catch (Exception exception)
            {
                this.EscreverResumo("- " + exception.Message, Color.Black, Color.White);
            }
        }

        /// <summary>
        /// Loads the selected record, keeps the original fingerprints for change detection, and
        /// looks up the facial id.
        /// </summary>
        protected override void Carregar(int Index)
        {
            string tableFilter;
            DataTable table;
            // Does nothing when nothing is selected. Index must fall within ObjectSelectedList,
            // and each entry converts to a record Id.
            if ((this.ObjectSelectedList != null) && !this.ObjectSelectedList.Count.Equals(0))
            {
                tableFilter = "";
                // Cleared first because the form instance is reused after Hide. Otherwise a record
                // with no photo would show the previous record's photo.
                this.Foto = null;
                this.pctFoto.Image = null;
                if (this.Entidade == EntidadeEnm.ALUNO)
                {
                    AlunoPst aluno;
                    string biometria;
                    string resumo;
                    aluno = new AlunoPst(Convert.ToInt32(this.ObjectSelectedList[Index]));
                    this.txtMatricula.Text = aluno.Codigo;
                    this.txtCodigoAcesso.Text = aluno.CodigoAcesso;
                    this.txtNome.Text = aluno.Nome;
                    this.chkExigeBiometria.Checked = aluno.AcessoBiometria;
                    this.Biometria1 = aluno.Biometria1;
                    // Snapshots compared in ShowSavedMessage to detect whether a fingerprint
                    // changed.
                    this.Biometria1_Ori = this.Biometria1;
                    this.Biometria2 = aluno.Biometria2;
                    this.Biometria2_Ori = this.Biometria2;
                    if (aluno.Foto != null)
                    {
                        aluno.Foto.Carregar();
                        this.Foto = aluno.Foto;
                        // A photo that cannot be shown is ignored unless stack traces are enabled.
                        // The rest of the record still loads.
                        try
                        {
                            this.pctFoto.Image = aluno.ObterReplicaFoto(this.Foto);
                        }
                        catch (Exception exception3)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                base.ExceptHandler(exception3);
                            }
                        }
                    }
                    // The summary reflects only the active slot.
                    biometria = aluno.Biometria1;
                    if (this.UseBiometria2)
                    {
                        biometria = aluno.Biometria2;
                    }
                    resumo = "";
                    if (string.IsNullOrEmpty(biometria))
                    {
                        resumo = resumo + "- FALTA CADASTRAR BIOMETRIA" + ContextHlp.NEW_LINE;
                    }
                    else
                    {
                        resumo = resumo + "- BIOMETRIA CADASTRADA" + ContextHlp.NEW_LINE;
                    }
                    this.EscreverResumo(resumo, Color.White, Color.Black);
                    // CapturarBiometria, Salvar and ShowSavedMessage read this for the record's Id
                    // and name, so Carregar must run before any of them.
                    this.AlunoEdit = aluno;
                    // Filter for the access table. Member 42 gives "aluno_id = 42".
                    tableFilter = "aluno_id = " + Convert.ToString(aluno.Id);
                }
                // Not an else-if, but the enum values are exclusive, so at most one branch runs.
                if ((this.Entidade == EntidadeEnm.FUNCIONARIO) || (this.Entidade == EntidadeEnm.PERSONAL))
                {
                    FuncionarioPst funcionario;
                    string biometria;
                    string resumo;
                    funcionario = new FuncionarioPst(Convert.ToInt32(this.ObjectSelectedList[Index]));
                    this.txtMatricula.Text = funcionario.Codigo;
                    this.txtCodigoAcesso.Text = funcionario.CodigoAcesso;
                    this.txtNome.Text = funcionario.Nome;
                    this.chkExigeBiometria.Checked = funcionario.AcessoBiometria;
                    this.Biometria1 = funcionario.Biometria1;
                    this.Biometria1_Ori = this.Biometria1;
                    this.Biometria2 = funcionario.Biometria2;
                    this.Biometria2_Ori = this.Biometria2;
                    if (funcionario.Foto != null)
                    {
                        funcionario.Foto.Carregar();
                        this.Foto = funcionario.Foto;
                        try
                        {
                            this.pctFoto.Image = funcionario.ObterReplicaFoto(this.Foto);
                        }
                        catch (Exception exception4)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                base.ExceptHandler(exception4);
                            }
                        }
                    }
                    biometria = funcionario.Biometria1;
                    if (this.UseBiometria2)
                    {
                        biometria = funcionario.Biometria2;
                    }
                    resumo = "";
                    if (string.IsNullOrEmpty(biometria))
                    {
                        resumo = resumo + "- FALTA CADASTRAR BIOMETRIA" + ContextHlp.NEW_LINE;
                    }
                    else
                    {
                        resumo = resumo + "- BIOMETRIA CADASTRADA" + ContextHlp.NEW_LINE;
                    }
                    this.EscreverResumo(resumo, Color.White, Color.Black);
                    // Read the same way as AlunoEdit for employees and personal trainers.
                    this.FuncionarioEdit = funcionario;
                    // Employee 42 gives "funcionario_id = 42". Personal trainers use the same
                    // column.
                    tableFilter = "funcionario_id = " + Convert.ToString(funcionario.Id);
                }
                // With no matching entity the filter stays empty and the facial id is not filled.
                table = Global.PrepararAcessoFIR();
                if ((table != null) && !string.IsNullOrEmpty(tableFilter))
                {
                    // The empty sort string keeps the table's own row order, which decides the
                    // "first row" below.
                    DataRow[] rowArray = table.Select(tableFilter, "");
                    if (rowArray.Length != 0)
                    {
                        // Only the first row is used. A null face id shows as 0.
                        this.txtIdFacial.Text = Convert.ToString(base.Sql.IsNull<int>(rowArray[0]["user_face_id"], 0));
                    }
                }
                // Refreshes the remaining-character counter for the code that was just loaded.
                this.ContarLetrasCodigoAcesso();
                return;
            }
        }

        /// <summary>
        /// Starts the reader if it is not yet started, then starts an enrollment whose captures
        /// come back through Biometric_OnEnrollment. It needs AlunoEdit or FuncionarioEdit from
        /// Carregar whenever Inner is present.
        /// </summary>
        private void CapturarBiometria()
        {
            string usuarioId;
            if (this.Biometric != null)
            {
                // Handlers are attached only when the reader is first started. OnClosing detaches
                // them.
                if (!this.Biometric.UseStarted)
                {
                    this.EscreverResumo("- TENTANDO CONECTAR COM O LEITOR BIOMÉTRICO...", Color.White, Color.Gray);
                    this.Biometric.OnStart += new BiometricHlp.OnStartEvent(this.Biometric_OnStart);
                    this.Biometric.OnError += new BiometricHlp.OnErrorEvent(this.Biometric_OnError);
                    this.Biometric.Start();
                }
                else
                {
                    // When the reader is already running, run the same start logic directly: load
                    // templates if empty and show the waiting message.
                    this.Biometric_OnStart(null);
                }
                // Without Inner, StartEnrollment receives 0.
                int timeoutEnroll = 0;
                if (this.Inner != null)
                {
                    timeoutEnroll = this.Inner.TimeoutEnroll;
                }
                // Remove before adding, so repeated clicks never leave two handlers firing per
                // capture. Removing a delegate that is not attached does nothing.
                this.Biometric.OnEnrollment -= new BiometricHlp.OnEnrollmentEvent(this.Biometric_OnEnrollment);
                this.Biometric.OnEnrollment += new BiometricHlp.OnEnrollmentEvent(this.Biometric_OnEnrollment);
                this.Biometric.StartEnrollment(timeoutEnroll);
                if (this.Inner != null)
                {
                    usuarioId = "";
                    if (this.Entidade == EntidadeEnm.ALUNO)
                    {
                        // Device user id is the prefix "1" for members or "2" for employees and
                        // personal trainers, followed by the record Id. For example, member 42
                        // becomes "142" and employee 42 becomes "242". This must match usuarioId in
                        // ShowSavedMessage and the "id" column of the templates.
                        usuarioId = "1" + Convert.ToString(this.AlunoEdit.Id);
                    }
                    else if ((this.Entidade == EntidadeEnm.FUNCIONARIO) || (this.Entidade == EntidadeEnm.PERSONAL))
                    {
                        usuarioId = "2" + Convert.ToString(this.FuncionarioEdit.Id);
                    }
                    // For an entity that matches neither branch, usuarioId stays empty and is
                    // still sent.
                    this.Inner.OnReceiveAction(new string[] { "{enroll}", usuarioId });
                }
            }
            else
            {
                this.EscreverResumo("- LEITOR BIOMÉTRICO INDISPONÍVEL...", Color.White, Color.Gray);
            }
        }

        /// <summary>
        /// Opens the capture dialog modally. The form changes only when the dialog reports Salvou.
        /// </summary>
        private void CapturarFoto()
        {
            CapturaFotoEditorFrm frm = new CapturaFotoEditorFrm();
            frm.ShowDialog(this);
            if (frm.Salvou)
            {
                this.pctFoto.Image = frm.SelectedImage;
                this.pctFoto.IsChanged = true;
                // Tick count gives each capture a distinct hash name.
                this.pctFoto.HashName = Convert.ToString(DateTime.Now.Ticks);
                // Reused when a photo was loaded or captured earlier. Otherwise a new object is
                // created.
                if (this.Foto == null)
                {
                    this.Foto = new ArquivoPst();
                }
                // A saved dialog with no image marks the photo for removal only.
                if (this.pctFoto.Image != null)
                {
                    this.Foto.IsNewFile = true;
                    // The image goes to a temporary file at 200 by 250 for the current company,
                    // and that file becomes the photo's content.
                    this.Foto.FileObject = new FileInfo(this.Foto.SaveImageFileTemp(this.pctFoto.Image, 200, 250, Global.Empresa.Id));
                    if (this.Entidade == EntidadeEnm.ALUNO)
                    {
                        // Nome gets the "aluno-" or "func-" prefix, while NomeRelativo keeps the
                        // bare file name. ShowSavedMessage sends NomeRelativo as user_photo.
                        this.Foto.Nome = "aluno-" + this.Foto.FileObject.Name;
                        this.Foto.NomeRelativo = this.Foto.FileObject.Name;
                    }
                    else
                    {
                        this.Foto.Nome = "func-" + this.Foto.FileObject.Name;
                        this.Foto.NomeRelativo = this.Foto.FileObject.Name;
                    }
                    this.Foto.Status = "AT";
                    this.Foto.Empresa = new EmpresaPst { 
                        Id = Global.Empresa.Id
                    };
                }
                else
                {
                    // ShowSavedMessage checks this flag to remove the user's face template after
                    // saving.
                    this.Foto.IsRemoveOnly = true;
                }
            }
        }

        /// <summary>
        /// Called after Carregar and after every key release in the code box.
        /// </summary>
        private void ContarLetrasCodigoAcesso()
        {
            // Remaining characters. With 10 typed, the counter shows 15.
            this.lblLetrasCodAcesso.Text = Convert.ToString(this.MAX_LENGHT_CODIGO_ACESSO - this.txtCodigoAcesso.TextLength);
        }

        /// <summary>
        /// The only method that writes the status box. Every reader callback and the load step go
        /// through it.
        /// </summary>
        private void EscreverResumo(string Mensagem, Color BackColor, Color ForeColor)
        {
            // Mensagem must not be null. Text is always shown in upper case.
            this.txtResumo.Text = Mensagem.ToUpperInvariant();
            this.txtResumo.BackColor = BackColor;
            this.txtResumo.ForeColor = ForeColor;
            // Forces an immediate repaint, because handlers write several messages in a row and
            // only the last would otherwise be seen.
            this.txtResumo.Refresh();
        }

        /// <summary>
        /// Runs on every activation, so the flag is set again whenever focus comes back to this
        /// editor.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            try
            {
                base.OnActivated(e);
                if (this.frmCatraca != null)
                {
                    // Set while this editor is active. OnClosing always clears it in its finally
                    // block.
                    this.frmCatraca.UseWaitExternal = true;
                }
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Stops the enrollment and removes all three handlers, so a hidden instance receives no
        /// reader callbacks. Errors are swallowed so the finally block still runs.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                base.OnClosing(e);
                if (this.Biometric != null)
                {
                    this.Biometric.StopEnrollment();
                    this.Biometric.OnStart -= new BiometricHlp.OnStartEvent(this.Biometric_OnStart);
                    this.Biometric.OnError -= new BiometricHlp.OnErrorEvent(this.Biometric_OnError);
                    this.Biometric.OnEnrollment -= new BiometricHlp.OnEnrollmentEvent(this.Biometric_OnEnrollment);
                }
            }
            catch
            {
            }
            finally
            {
                if (this.frmCatraca != null)
                {
                    this.frmCatraca.UseWaitExternal = false;
                }
                // The form is hidden, not disposed, so the same instance is reused on the next
                // open. A dialog's closing is not cancelled: closing only hides a dialog, and
                // Mono enables the windows its ShowDialog disabled only once it has closed.
                e.Cancel = !this.Modal;
                base.Hide();
            }
        }

        /// <summary>
        /// Load fires only on the first showing of an instance. The devices chosen here therefore
        /// stay in use every time the hidden form is shown again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                if (this.frmCatraca != null)
                {
                    // Shares the turnstile form's devices. Without it, only a local reader is
                    // created, Inner and Face stay null, and device notifications and face updates
                    // are skipped.
                    this.Biometric = this.frmCatraca.Biometric;
                    this.Inner = this.frmCatraca.Inner;
                    this.Face = this.frmCatraca.Face;
                    this.frmCatraca.UseWaitExternal = true;
                }
                else
                {
                    // Later code checks Biometric for null before using it.
                    this.Biometric = Global.CreateBiometric();
                }
                // An ActiveX reader needs its control hosted in the main MDI window.
                if ((this.Biometric != null) && this.Biometric.UseActiveX)
                {
                    // OnSendAction returns the reader's control, if any, so the main window can
                    // host it.
                    object obj2 = this.Biometric.OnSendAction();
                    if (obj2 != null)
                    {
                        Program.MdiInstance.SetActiveX((Control) obj2);
                    }
                }
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        /// <summary>
        /// Sets the code length limit and picks the title by entity. FUNCIONARIO and PERSONAL have
        /// their own titles, and ALUNO takes the default.
        /// </summary>
        protected override void Preencher()
        {
            this.txtCodigoAcesso.MaxLength = this.MAX_LENGHT_CODIGO_ACESSO;
            this.lblLetrasCodAcesso.Text = Convert.ToString(this.MAX_LENGHT_CODIGO_ACESSO);
            if (this.Entidade == EntidadeEnm.FUNCIONARIO)
            {
                base.Title = "Biometria de Funcionário - Cadastro";
            }
            else if (this.Entidade == EntidadeEnm.PERSONAL)
            {
                base.Title = "Biometria de Personal - Cadastro";
            }
            else
            {
                base.Title = "Biometria de Aluno - Cadastro";
            }
            this.Text = base.Title;
        }

        /// <summary>
        /// Builds the record to save from the form. Both fingerprint slots are always written,
        /// whichever one is active.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Stays null unless a branch assigns it. The value is returned to the base editor.
            DataActionItf action = null;
            // Audit text made of the operator's user name, the server date and a fixed action
            // label.
            string transactionAuditoria = base.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(base.Sql.GetDate()) + " - CADASTRAR BIOMETRIA";
            string input = this.txtCodigoAcesso.Text;
            // A non-empty code only has to parse as a float. Empty is allowed and saved as is.
            if (!string.IsNullOrEmpty(input))
            {
                float result = 0f;
                // The parsed number is thrown away and the text is saved as typed. Text such as
                // "12A4" fails and throws before any record is built.
                if (!float.TryParse(input, out result))
                {
                    throw new ExceptionHlp(DesktopMsg.CODIGO_ACESSO_INVALID);
                }
            }
            if (this.Entidade == EntidadeEnm.ALUNO)
            {
                // A record is built from the existing Id, and only these fields are set on it. Its
                // Foto, read below, is the stored photo, which is then replaced.
                AlunoPst aluno = new AlunoPst(this.AlunoEdit.Id) {
                    Auditoria = transactionAuditoria,
                    CodigoAcesso = input,
                    Biometria1 = this.Biometria1,
                    Biometria2 = this.Biometria2,
                    AcessoBiometria = this.chkExigeBiometria.Checked
                };
                // The captured photo takes over the stored photo's Id.
                if ((aluno.Foto != null) && (this.Foto != null))
                {
                    this.Foto.Id = aluno.Foto.Id;
                }
                // Assigned even when null, which clears the stored photo.
                aluno.Foto = this.Foto;
                // The visitor is loaded, when one is present, before the record is returned.
                if (aluno.Visitante != null)
                {
                    aluno.Visitante.Carregar();
                }
                // With no logged operator, the editor becomes the company's active employee coded
                // "SISTEMA".
                if ((this.Operador != null) && (this.Operador.Id > 0))
                {
                    aluno.Editor = this.Operador;
                }
                else
                {
                    aluno.Editor = new FuncionarioPst {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    aluno.Editor.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                    aluno.Editor.Filters.Add(new BaseMdl.Filter("[codigo]", BaseMdl.FilterModeEnm.Equal, "SISTEMA"));
                    aluno.Editor.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                    aluno.Editor.Carregar();
                }
                action = aluno;
            }
            if ((this.Entidade == EntidadeEnm.FUNCIONARIO) || (this.Entidade == EntidadeEnm.PERSONAL))
            {
                // Unlike the member branch, there is no visitor load and no Editor assignment for
                // employees.
                FuncionarioPst funcionario = new FuncionarioPst(this.FuncionarioEdit.Id) {
                    Auditoria = transactionAuditoria,
                    CodigoAcesso = input,
                    Biometria1 = this.Biometria1,
                    Biometria2 = this.Biometria2,
                    AcessoBiometria = this.chkExigeBiometria.Checked
                };
                if ((funcionario.Foto != null) && (this.Foto != null))
                {
                    this.Foto.Id = funcionario.Foto.Id;
                }
                funcionario.Foto = this.Foto;
                action = funcionario;
            }
            // Null when the entity matches neither branch.
            return action;
        }

        /// <summary>
        /// Runs after a successful save. It records the face entry and updates the devices, and
        /// errors here only extend the message.
        /// </summary>
        protected override void ShowSavedMessage(string SavedMessage)
        {
            // Declared outside the try so the finally block can clear it.
            DataRow[] rowArray = null;
            try
            {
                int usuarioId;
                string nome;
                short usuarioTipo;
                string codigoAcesso;
                DataTable table;
                int faceId;
                // These defaults stay when the entity matches neither branch: id 0, an empty name
                // and user type 0.
                usuarioId = 0;
                nome = "";
                usuarioTipo = 0;
                codigoAcesso = "";
                faceId = 0;
                if (this.Entidade == EntidadeEnm.ALUNO)
                {
                    // Same id scheme as CapturarBiometria. Convert.ToInt32 overflows for an
                    // employee Id above 147483647 ("2147483648" exceeds int.MaxValue) or a
                    // 10-digit member Id. The outer catch then appends the error to the saved
                    // message.
                    usuarioId = Convert.ToInt32("1" + Convert.ToString(this.AlunoEdit.Id));
                    nome = this.AlunoEdit.Nome;
                    // user_type is 0 for members and 1 for employees and personal trainers.
                    usuarioTipo = 0;
                    codigoAcesso = this.txtCodigoAcesso.Text;
                }
                if ((this.Entidade == EntidadeEnm.FUNCIONARIO) || (this.Entidade == EntidadeEnm.PERSONAL))
                {
                    usuarioId = Convert.ToInt32("2" + Convert.ToString(this.FuncionarioEdit.Id));
                    nome = this.FuncionarioEdit.Nome;
                    usuarioTipo = 1;
                    codigoAcesso = this.txtCodigoAcesso.Text;
                }
                table = null;
                try
                {
                    // Only this call runs in the transaction. If it fails, it is rolled back and
                    // reported, but device updates below still run with faceId = 0, so the face step
                    // is skipped.
                    base.Sql.BeginTransaction();
                    if (this.Entidade == EntidadeEnm.ALUNO)
                    {
                        // The member call passes 0 as the employee Id, and the employee call below
                        // passes 0 as the member Id. Both slots are passed in each case. The first
                        // returned row's id becomes the face id.
                        table = new AcessoPst().UltimaBiometriaIncluir(Global.Empresa.Id, this.AlunoEdit.Id, 0, this.Biometria1, this.Biometria2);
                    }
                    else
                    {
                        table = new AcessoPst().UltimaBiometriaIncluir(Global.Empresa.Id, 0, this.FuncionarioEdit.Id, this.Biometria1, this.Biometria2);
                    }
                    base.Sql.Commit();
                    if ((table != null) && (table.Rows.Count > 0))
                    {
                        // A null id becomes -1. The face step runs only for faceId > 0.
                        faceId = base.Sql.IsNull<int>(table.Rows[0]["id"], -1);
                    }
                }
                catch (Exception exception)
                {
                    base.Sql.Rollback();
                    base.ExceptHandler(exception);
                }
                if (this.Biometric != null)
                {
                    // Normalise null to "" so that a null-versus-empty difference does not count
                    // as a change and push templates needlessly.
                    if (this.Biometria1 == null)
                    {
                        this.Biometria1 = "";
                    }
                    if (this.Biometria1_Ori == null)
                    {
                        this.Biometria1_Ori = "";
                    }
                    if (this.Biometria2 == null)
                    {
                        this.Biometria2 = "";
                    }
                    if (this.Biometria2_Ori == null)
                    {
                        this.Biometria2_Ori = "";
                    }
                    // Templates go to the reader only when either slot differs from what Carregar
                    // loaded. A photo-only edit leaves fingerprint templates untouched.
                    if ((this.Biometria1 != this.Biometria1_Ori) || (this.Biometria2 != this.Biometria2_Ori))
                    {
                        // The reader receives only the active slot, even though both slots were
                        // saved.
                        string biometria = this.Biometria1;
                        if (this.UseBiometria2)
                        {
                            biometria = this.Biometria2;
                        }
                        if (this.Biometric.Templates != null)
                        {
                            // Only the first matching row is removed, so the user has at most one
                            // row afterwards.
                            rowArray = this.Biometric.Templates.Select("id = " + Convert.ToString(usuarioId), "user_type DESC");
                            if ((rowArray != null) && (rowArray.Length != 0))
                            {
                                this.Biometric.Templates.Rows.Remove(rowArray[0]);
                            }
                            // An empty active slot means the fingerprint was deleted. Reloading
                            // the whole table makes the reader drop this user.
                            if (!string.IsNullOrEmpty(biometria))
                            {
                                // The new row uses the same id scheme as CapturarBiometria, with
                                // user type, name and access code, and is passed to LoadTemplate
                                // alone.
                                rowArray = new DataRow[] { this.Biometric.Templates.NewRow() };
                                rowArray[0]["id"] = usuarioId;
                                rowArray[0]["fir"] = biometria;
                                rowArray[0]["user_type"] = usuarioTipo;
                                rowArray[0]["user_name"] = nome;
                                rowArray[0]["user_access_code"] = codigoAcesso;
                                this.Biometric.LoadTemplate(rowArray[0]);
                            }
                            else
                            {
                                // Passing the reader its own table, with this user's row already
                                // removed, reloads every template.
                                this.Biometric.LoadTemplates(this.Biometric.Templates);
                            }
                        }
                    }
                }
                // Needs the turnstile's Face object and its templates. A face id of 0 or -1, from
                // a failed or empty save, skips this block.
                if ((faceId > 0) && ((this.Face != null) && (this.Face.Templates != null)))
                {
                    // The face row is found by the face id returned from the save, not by
                    // usuarioId.
                    rowArray = this.Face.Templates.Select("user_face_id = " + Convert.ToString(faceId), "user_face_id DESC");
                    if ((rowArray != null) && (rowArray.Length != 0))
                    {
                        try
                        {
                            // The face template is removed only when the photo was cleared or the
                            // capture left no image. A new file is added below without this
                            // removal.
                            if ((this.Foto == null) || ((this.Foto != null) && this.Foto.IsRemoveOnly))
                            {
                                this.Face.RemoveTemplate(rowArray[0]);
                            }
                        }
                        catch (Exception exception2)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                base.ExceptHandler(exception2);
                            }
                        }
                    }
                    // IsNewFile is set only by CapturarFoto, so only a freshly captured photo
                    // creates a face template.
                    if ((this.Foto != null) && this.Foto.IsNewFile)
                    {
                        // The new face row combines usuarioId, the returned faceId and the photo's
                        // relative file name.
                        rowArray = new DataRow[] { this.Face.Templates.NewRow() };
                        rowArray[0]["id"] = usuarioId;
                        rowArray[0]["user_type"] = usuarioTipo;
                        rowArray[0]["user_name"] = nome;
                        rowArray[0]["user_photo"] = this.Foto.NomeRelativo;
                        rowArray[0]["user_access_code"] = codigoAcesso;
                        rowArray[0]["user_face_id"] = faceId;
                        try
                        {
                            this.Face.LoadTemplate(rowArray[0]);
                        }
                        catch (Exception exception3)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                base.ExceptHandler(exception3);
                            }
                        }
                    }
                }
                // No log entry is written when Operador is null, even though Salvar then saved the
                // member with the SISTEMA employee as editor.
                if (this.Operador != null)
                {
                    // Entidade prints as its enum name, such as "ALUNO".
                    this.Operador.IncluirLog("ALTEROU O CADASTRO DA BIOMETRIA E FACIAL DE " + Entidade + ": " + nome.ToUpperInvariant(), ContextHlp.GetIP());
                }
            }
            catch (Exception exception)
            {
                // Device or log failures do not undo the save. They are appended to the
                // confirmation message.
                SavedMessage = SavedMessage + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Crítica ao enviar para o sensor: " + exception.Message;
            }
            finally
            {
                // The base message is shown whether or not the device or log steps failed.
                rowArray = null;
                base.ShowSavedMessage(SavedMessage);
            }
        }

        /// <summary>
        /// KeyUp fires after the key has changed the text, so the count already includes the
        /// character just typed.
        /// </summary>
        private void txtCodigoAcesso_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                this.ContarLetrasCodigoAcesso();
            }
            catch (Exception exception)
            {
                base.ExceptHandler(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the three button clicks and the code box's KeyUp to the
        /// handlers above, and equal minimum and maximum sizes of 498 by 337 fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.lblLetrasCodAcesso = new LabelCmp();
            this.groupBoxCmp2 = new GroupBoxCmp();
            this.txtResumo = new TextBoxCustomCmp();
            this.btnBiometriaApagar = new ButtonCmp();
            this.chkExigeBiometria = new CheckBoxCmp();
            this.btnBiometria = new ButtonCmp();
            this.txtCodigoAcesso = new TextBoxCmp();
            this.labelCmp2 = new LabelCmp();
            this.btnLimparFoto = new ButtonCmp();
            this.btnWebcam = new ButtonCmp();
            this.pctFoto = new PictureBoxCmp();
            this.txtNome = new TextBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtMatricula = new TextBoxCmp();
            this.lblMatricula = new LabelCmp();
            this.txtIdFacial = new TextBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            ((ISupportInitialize) this.pctFoto).BeginInit();
            base.SuspendLayout();
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new Size(496, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlBottom.Size = new Size(496, 28);
            this.pnlBottom.TabIndex = 11;
            this.pnlFormTitle.Size = new Size(496, 20);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new Size(498, 337);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pgbCarregando.Tag = -1;
            this.lblTituloJanela.Size = new Size(213, 19);
            this.lblTituloJanela.Text = "Biometria de Aluno - Cadastro";
            this.groupBoxCmp1.BackColor = Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtIdFacial);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.lblLetrasCodAcesso);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp2);
            this.groupBoxCmp1.Controls.Add(this.txtCodigoAcesso);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.btnLimparFoto);
            this.groupBoxCmp1.Controls.Add(this.btnWebcam);
            this.groupBoxCmp1.Controls.Add(this.pctFoto);
            this.groupBoxCmp1.Controls.Add(this.txtNome);
            this.groupBoxCmp1.Controls.Add(this.lblNome);
            this.groupBoxCmp1.Controls.Add(this.txtMatricula);
            this.groupBoxCmp1.Controls.Add(this.lblMatricula);
            this.groupBoxCmp1.Font = new Font("Segoe UI", 10f);
            this.groupBoxCmp1.ForeColor = Color.Black;
            this.groupBoxCmp1.Location = new Point(7, 50);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new Size(481, 250);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Cadastro";
            this.lblLetrasCodAcesso.BackColor = Color.Transparent;
            this.lblLetrasCodAcesso.Font = new Font("Segoe UI", 10f);
            this.lblLetrasCodAcesso.ForeColor = Color.Black;
            this.lblLetrasCodAcesso.Location = new Point(451, 38);
            this.lblLetrasCodAcesso.Margin = new Padding(4, 0, 4, 0);
            this.lblLetrasCodAcesso.Name = "lblLetrasCodAcesso";
            this.lblLetrasCodAcesso.Size = new Size(26, 19);
            this.lblLetrasCodAcesso.TabIndex = 123;
            this.lblLetrasCodAcesso.Text = "25";
            this.lblLetrasCodAcesso.TextAlign = ContentAlignment.MiddleRight;
            this.groupBoxCmp2.BackColor = Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.txtResumo);
            this.groupBoxCmp2.Controls.Add(this.btnBiometriaApagar);
            this.groupBoxCmp2.Controls.Add(this.chkExigeBiometria);
            this.groupBoxCmp2.Controls.Add(this.btnBiometria);
            this.groupBoxCmp2.Font = new Font("Segoe UI", 10f);
            this.groupBoxCmp2.ForeColor = Color.Black;
            this.groupBoxCmp2.Location = new Point(167, 111);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new Size(304, 127);
            this.groupBoxCmp2.TabIndex = 122;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Biometria";
            this.txtResumo.AutoSizeFont = false;
            this.txtResumo.BackColor = Color.White;
            this.txtResumo.BoundText = "";
            this.txtResumo.Font = new Font("Segoe UI", 10f);
            this.txtResumo.ForeColor = Color.Black;
            this.txtResumo.IsEnterIgnoreTab = false;
            this.txtResumo.Location = new Point(11, 52);
            this.txtResumo.Multiline = true;
            this.txtResumo.Name = "txtResumo";
            this.txtResumo.ReadOnly = true;
            this.txtResumo.ScrollBars = ScrollBars.Vertical;
            this.txtResumo.Size = new Size(283, 64);
            this.txtResumo.TabIndex = 123;
            this.txtResumo.TextBoxType = TextBoxTypeList.Normal;
            this.txtResumo.TextFormat = null;
            this.btnBiometriaApagar.BackColor = Color.FromArgb(84, 84, 84);
            this.btnBiometriaApagar.FlatAppearance.BorderSize = 0;
            this.btnBiometriaApagar.FlatStyle = FlatStyle.Flat;
            this.btnBiometriaApagar.Font = new Font("Segoe UI", 10f);
            this.btnBiometriaApagar.ForeColor = Color.White;
            this.btnBiometriaApagar.Image = Properties.Resources.Limpar;
            this.btnBiometriaApagar.Location = new Point(46, 21);
            this.btnBiometriaApagar.Margin = new Padding(4);
            this.btnBiometriaApagar.Name = "btnBiometriaApagar";
            this.btnBiometriaApagar.Size = new Size(30, 26);
            this.btnBiometriaApagar.TabIndex = 122;
            this.ttpBase.SetToolTip(this.btnBiometriaApagar, "Excluir a biometria cadastrada");
            this.btnBiometriaApagar.UseVisualStyleBackColor = false;
            this.btnBiometriaApagar.Click += new EventHandler(this.btnBiometriaApagar_Click);
            this.chkExigeBiometria.AutoSize = true;
            this.chkExigeBiometria.BackColor = Color.Transparent;
            this.chkExigeBiometria.Font = new Font("Segoe UI", 10f);
            this.chkExigeBiometria.ForeColor = Color.Black;
            this.chkExigeBiometria.Location = new Point(83, 23);
            this.chkExigeBiometria.Name = "chkExigeBiometria";
            this.chkExigeBiometria.Size = new Size(194, 23);
            this.chkExigeBiometria.TabIndex = 120;
            this.chkExigeBiometria.Text = "Obrigar o uso de Biometria";
            this.ttpBase.SetToolTip(this.chkExigeBiometria, "Obrigar o uso da biometria ou QRCODE para liberar acesso (não aceita liberar digitando o código de acesso no teclado)");
            this.chkExigeBiometria.UseVisualStyleBackColor = false;
            this.btnBiometria.BackColor = Color.FromArgb(84, 84, 84);
            this.btnBiometria.FlatAppearance.BorderSize = 0;
            this.btnBiometria.FlatStyle = FlatStyle.Flat;
            this.btnBiometria.Font = new Font("Segoe UI", 10f);
            this.btnBiometria.ForeColor = Color.White;
            this.btnBiometria.Image = Properties.Resources.Biometria;
            this.btnBiometria.Location = new Point(11, 21);
            this.btnBiometria.Margin = new Padding(4);
            this.btnBiometria.Name = "btnBiometria";
            this.btnBiometria.Size = new Size(30, 26);
            this.btnBiometria.TabIndex = 121;
            this.ttpBase.SetToolTip(this.btnBiometria, "Cadastrar uma nova biometria");
            this.btnBiometria.UseVisualStyleBackColor = false;
            this.btnBiometria.Click += new EventHandler(this.btnBiometria_Click);
            this.txtCodigoAcesso.AutoSizeFont = false;
            this.txtCodigoAcesso.BackColor = Color.White;
            this.txtCodigoAcesso.BoundText = "";
            this.txtCodigoAcesso.Font = new Font("Segoe UI", 10f);
            this.txtCodigoAcesso.ForeColor = Color.Black;
            this.txtCodigoAcesso.IsEnterIgnoreTab = false;
            this.txtCodigoAcesso.Location = new Point(352, 35);
            this.txtCodigoAcesso.Margin = new Padding(4);
            this.txtCodigoAcesso.MaxLength = 25;
            this.txtCodigoAcesso.Name = "txtCodigoAcesso";
            this.txtCodigoAcesso.Size = new Size(97, 25);
            this.txtCodigoAcesso.TabIndex = 119;
            this.txtCodigoAcesso.TextAlign = HorizontalAlignment.Right;
            this.txtCodigoAcesso.TextBoxType = TextBoxTypeList.Normal;
            this.txtCodigoAcesso.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCodigoAcesso, "Código de acesso para identificação");
            this.txtCodigoAcesso.KeyUp += new KeyEventHandler(this.txtCodigoAcesso_KeyUp);
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = Color.Transparent;
            this.labelCmp2.Font = new Font("Segoe UI", 10f);
            this.labelCmp2.ForeColor = Color.Black;
            this.labelCmp2.Location = new Point(348, 15);
            this.labelCmp2.Margin = new Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new Size(118, 19);
            this.labelCmp2.TabIndex = 118;
            this.labelCmp2.Text = "Código de Acesso";
            this.btnLimparFoto.BackColor = Color.FromArgb(84, 84, 84);
            this.btnLimparFoto.FlatAppearance.BorderSize = 0;
            this.btnLimparFoto.FlatStyle = FlatStyle.Flat;
            this.btnLimparFoto.Font = new Font("Segoe UI", 10f);
            this.btnLimparFoto.ForeColor = Color.White;
            this.btnLimparFoto.Image = Properties.Resources.Limpar;
            this.btnLimparFoto.Location = new Point(129, 211);
            this.btnLimparFoto.Margin = new Padding(4);
            this.btnLimparFoto.Name = "btnLimparFoto";
            this.btnLimparFoto.Size = new Size(30, 26);
            this.btnLimparFoto.TabIndex = 115;
            this.ttpBase.SetToolTip(this.btnLimparFoto, "Apagar a foto capturada");
            this.btnLimparFoto.UseVisualStyleBackColor = false;
            this.btnLimparFoto.Click += new EventHandler(this.btnLimparFoto_Click);
            this.btnWebcam.BackColor = Color.FromArgb(84, 84, 84);
            this.btnWebcam.FlatAppearance.BorderSize = 0;
            this.btnWebcam.FlatStyle = FlatStyle.Flat;
            this.btnWebcam.Font = new Font("Segoe UI", 10f);
            this.btnWebcam.ForeColor = Color.White;
            this.btnWebcam.Image = Properties.Resources.Camera;
            this.btnWebcam.Location = new Point(94, 211);
            this.btnWebcam.Margin = new Padding(4);
            this.btnWebcam.Name = "btnWebcam";
            this.btnWebcam.Size = new Size(30, 26);
            this.btnWebcam.TabIndex = 114;
            this.ttpBase.SetToolTip(this.btnWebcam, "Capturar uma novo foto");
            this.btnWebcam.UseVisualStyleBackColor = false;
            this.btnWebcam.Click += new EventHandler(this.btnWebcam_Click);
            this.pctFoto.BackColor = Color.Transparent;
            this.pctFoto.BackgroundImage = Properties.Resources.Pessoa;
            this.pctFoto.BackgroundImageLayout = ImageLayout.Stretch;
            this.pctFoto.BorderStyle = BorderStyle.FixedSingle;
            this.pctFoto.Font = new Font("Segoe UI", 10f);
            this.pctFoto.ForeColor = Color.Black;
            this.pctFoto.HashName = null;
            this.pctFoto.IsChanged = false;
            this.pctFoto.Location = new Point(10, 23);
            this.pctFoto.Name = "pctFoto";
            this.pctFoto.Size = new Size(149, 184);
            this.pctFoto.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pctFoto.TabIndex = 113;
            this.pctFoto.TabStop = false;
            this.txtNome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new Font("Segoe UI", 10f);
            this.txtNome.ForeColor = Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new Point(167, 83);
            this.txtNome.Margin = new Padding(4);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new Size(304, 25);
            this.txtNome.TabIndex = 112;
            this.txtNome.TextBoxType = TextBoxTypeList.Normal;
            this.txtNome.TextFormat = null;
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = Color.Transparent;
            this.lblNome.Font = new Font("Segoe UI", 10f);
            this.lblNome.ForeColor = Color.Black;
            this.lblNome.Location = new Point(163, 63);
            this.lblNome.Margin = new Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(46, 19);
            this.lblNome.TabIndex = 111;
            this.lblNome.Text = "Nome";
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new Font("Segoe UI", 10f);
            this.txtMatricula.ForeColor = Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new Point(167, 35);
            this.txtMatricula.Margin = new Padding(4);
            this.txtMatricula.MaxLength = 255;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.ReadOnly = true;
            this.txtMatricula.Size = new Size(96, 25);
            this.txtMatricula.TabIndex = 110;
            this.txtMatricula.TextBoxType = TextBoxTypeList.Normal;
            this.txtMatricula.TextFormat = null;
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = Color.Transparent;
            this.lblMatricula.Font = new Font("Segoe UI", 10f);
            this.lblMatricula.ForeColor = Color.Black;
            this.lblMatricula.Location = new Point(163, 15);
            this.lblMatricula.Margin = new Padding(4, 0, 4, 0);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new Size(66, 19);
            this.lblMatricula.TabIndex = 109;
            this.lblMatricula.Text = "Matrícula";
            this.txtIdFacial.AutoSizeFont = false;
            this.txtIdFacial.BackColor = Color.White;
            this.txtIdFacial.BoundText = "";
            this.txtIdFacial.Enabled = false;
            this.txtIdFacial.Font = new Font("Segoe UI", 10f);
            this.txtIdFacial.ForeColor = Color.Black;
            this.txtIdFacial.IsEnterIgnoreTab = false;
            this.txtIdFacial.Location = new Point(271, 35);
            this.txtIdFacial.Margin = new Padding(4);
            this.txtIdFacial.MaxLength = 255;
            this.txtIdFacial.Name = "txtIdFacial";
            this.txtIdFacial.ReadOnly = true;
            this.txtIdFacial.Size = new Size(73, 25);
            this.txtIdFacial.TabIndex = 125;
            this.txtIdFacial.TextBoxType = TextBoxTypeList.Normal;
            this.txtIdFacial.TextFormat = null;
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = Color.Transparent;
            this.labelCmp1.Font = new Font("Segoe UI", 10f);
            this.labelCmp1.ForeColor = Color.Black;
            this.labelCmp1.Location = new Point(267, 15);
            this.labelCmp1.Margin = new Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new Size(60, 19);
            this.labelCmp1.TabIndex = 124;
            this.labelCmp1.Text = "ID Facial";
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(498, 337);
            this.MaximumSize = new Size(498, 337);
            this.MinimumSize = new Size(498, 337);
            base.Name = "BiometriaEditorFrm";
            this.Text = "Biometria de Aluno - Cadastro";
            base.Title = "Biometria de Aluno - Cadastro";
            base.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            ((ISupportInitialize) this.pctFoto).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Set by Carregar for members. The capture and save paths read its Id and Nome.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// Set by Carregar for employees and personal trainers, and read the same way as AlunoEdit.
        /// </summary>
        public FuncionarioPst FuncionarioEdit { get; set; }

        /// <summary>
        /// When it is null or its Id is not above zero, members are saved with the SISTEMA editor.
        /// When it is null, ShowSavedMessage writes no log.
        /// </summary>
        public FuncionarioPst Operador { get; set; }

        /// <summary>
        /// Must be set before the form first loads for OnLoad to share its devices. Setting it
        /// later affects only the UseWaitExternal flag.
        /// </summary>
        public CatracaFrm frmCatraca { get; set; }

        /// <summary>
        /// ALUNO maps to id prefix "1" and user_type 0. The others map to prefix "2" and user_type
        /// 1.
        /// </summary>
        public enum EntidadeEnm
        {
            ALUNO,
            FUNCIONARIO,
            PERSONAL
        }
    }
}
