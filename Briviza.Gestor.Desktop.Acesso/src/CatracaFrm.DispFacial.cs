/*
 * Handles the facial device: start-up, recognised faces, failures to add a user to the device,
 * notices and errors. A recognised face id is looked up in _Face.Templates to find the
 * registration. That registration is validated here, or, while UseWaitExternal holds, handed to
 * OnInput subscribers with the user's access code. Device state is kept in pctFacial.Tag as {
 * code, payload }: 0 with an Exception, 1 while faces load, 2 when available, which DeviceInfo
 * reads later. Notices are written to a log file only when stack traces are enabled.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comum;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Eventos Privados
        /// <summary>
        /// Entry point for the device's start event. It marshals to the window's thread and then
        /// runs the non-embedded path.
        /// </summary>
        private void Face_OnStart(Exception Except)
        {
            // Devices report on their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Face_OnStart), Except); return; }
            Face_OnStart(Except, false);
        }

        /// <summary>
        /// Does not marshal itself, so callers must already be on the window's thread. With
        /// UseEmbedded false it first loads the faces with CarregarFacial(true). The available
        /// state is then set when UseEmbedded is true or _Face.UseStarted is set, replacing any
        /// code 0 left by a failed load. When _Face is null and no exception came, the tag stays as
        /// it was.
        /// </summary>
        private void Face_OnStart(Exception Except, bool UseEmbedded = false)
        {
            if (Except == null)
            {
                if (_Face != null)
                {
                    if (!UseEmbedded)
                    {
                        try
                        {
                            // The loading state changes only the tag; the icon keeps its previous
                            // image.
                            pctFacial.Tag = new object[] { 1, "Dispositivo carregando faces..." };
                            CarregarFacial(true);
                        }
                        catch (Exception ex)
                        {
                            pctFacial.Tag = new object[] { 0, ex };
                            pctFacial.Image = (Image)ImgInativo.Clone();
                        }
                    }

                    if (UseEmbedded || _Face.UseStarted)
                    {
                        pctFacial.Tag = new object[] { 2, "Dispositivo disponível" };
                        pctFacial.Image = (Image)ImgAtivo.Clone();
                    }

                }
            }
            else
            {
                pctFacial.Tag = new object[] { 0, Except };
                pctFacial.Image = (Image)ImgInativo.Clone();


            }
            pctFacial.Refresh();
        }

        /// <summary>
        /// Ignores an empty id and a device without templates. Example: FaceId "42" selects the
        /// rows with user_face_id = 42, only the first match is used, and its id column becomes the
        /// registration id passed on.
        /// </summary>
        private void Face_OnCapture(string FaceId, Exception Except)
        {
            // A capture that arrives while another is being validated is dropped here, not queued.
            if (InvokeRequired && IsHandleCreated) { if (!WaitAccessValidate) BeginInvoke(new Action<string, Exception>(Face_OnCapture), FaceId, Except); return; }
            if (Except == null)
            {
                if (!string.IsNullOrEmpty(FaceId) && _Face != null && _Face.Templates != null)
                {
                    DataRow[] rows = _Face.Templates.Select("user_face_id = " + FaceId);
                    if (rows.Length > 0)
                    {
                        // Encontrou o cadastro, validar o acesso
                        int bioId = Convert.ToInt32(rows[0]["id"]);
                        string userName = Sql.IsNull<string>(rows[0]["user_name"], "");
                        string userCode = Sql.IsNull<string>(rows[0]["user_access_code"], "");

                        // user_type holds the integer value of AcessoTipoUsuarioEnm.
                        AcessoTipoUsuarioEnm userType = (AcessoTipoUsuarioEnm)Convert.ToInt32(rows[0]["user_type"]);
                        AcessoTipoEnm type = AcessoTipoEnm.BIOMETRICO;
                        if (!UseWaitExternal)
                        {
                            string msg = "";
                            ValidarAcesso(userType, bioId, type, "", 0, out msg);
                        }
                        else if (OnInput != null)
                        {
                            // In external mode users are passed on by access code, so a
                            // registration without one is reported as an error instead of being
                            // forwarded. With no OnInput subscriber nothing happens.
                            if (!string.IsNullOrEmpty(userCode))
                            {
                                OnInput(userType, bioId, type, userCode);
                            }
                            else
                            {
                                DefinirMensagem(MensagemTipoList.ERRO, userName + " não possui código de acesso no cadastro.");
                            }
                        }
                    }
                    else
                    {
                        DefinirMensagem(MensagemTipoList.ERRO, "Cadastro não localizado pela face com ID " + FaceId + ".");
                    }
                }
            }
            else if (!UseWaitExternal)
            {
                // Capture errors are shown only when this window owns the input; in external mode
                // they are dropped.
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(Except));
            }
        }

        /// <summary>
        /// Runs when adding a face to the device fails. The matching AcessoFIR row has its photo
        /// file set to status "IN" inside a transaction, and its user_photo_face column set to 0 in
        /// memory. Nothing happens when Except is null or AcessoFIR has no rows.
        /// </summary>
        private void Face_OnUserAddedError(string FaceId, Exception Except)
        {
            if (Except != null)
            {
                if (AcessoFIR != null && AcessoFIR.Rows.Count > 0)
                {
                    ArquivoPst SqlArq = new ArquivoPst();
                    DataRow[] rows = null;
                    try
                    {
                        // Tentar localizar os dados para marcar como não exportado
                        rows = AcessoFIR.Select("user_face_id = " + FaceId);
                        if (rows.Length > 0)
                        {
                            string userPhoto = Sql.IsNull<string>(rows[0]["user_photo"], "");
                            // A row without a stored photo only gets its in-memory flag cleared.
                            if (!string.IsNullOrEmpty(userPhoto))
                            {
                                Sql.BeginTransaction();
                                SqlArq.EditarStatus(userPhoto, "IN");
                                Sql.Commit();
                            }
                            rows[0]["user_photo_face"] = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors roll back and are reported only when stack traces are enabled;
                        // otherwise they are silent.
                        Sql.Rollback();

                        if (ContextHlp.UseShowStackTrace)
                        {
                            DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));
                        }
                    }
                    finally
                    {
                        SqlArq = null;
                        rows = null;
                    }
                }
            }
        }
        /// <summary>
        /// Writes device notices only when stack traces are enabled. The first notice of the
        /// process deletes any FaceLog.txt in the install folder and opens Program.FaceLog on it,
        /// so each run starts a fresh log. The lock keeps two threads from both creating the
        /// writer. Write failures are ignored.
        /// </summary>
        private void Face_OnNotice(string Notice)
        {
            if (ContextHlp.UseShowStackTrace)
            {
                // Gravar o log em um arquivo
                try
                {
                    // Travar memória para outras threads
                    lock (_InstanceLock)
                    {
                        if (Program.FaceLog == null)
                        {
                            string logfile = ContextHlp.InstallFolder + "/FaceLog.txt";
                            FileHlp.FileDelete(logfile);

                            Program.FaceLog = new StreamWriter(logfile, true);
                        }
                    }

                    Program.FaceLog.WriteLine(Notice);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Marks the facial icon inactive with the exception and shows an error message. This is
        /// skipped while UseWaitExternal holds.
        /// </summary>
        private void Face_OnError(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Face_OnError), Except); return; }
            if (!UseWaitExternal)
            {
                pctFacial.Tag = new object[] { 0, Except };
                pctFacial.Image = (Image)ImgInativo.Clone();
                pctFacial.Refresh();

                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(Except));
            }
        }
        #endregion
    }
}
