/*
 * Handles the events of the Inner turnstile controller: start-up, completion of a spin, data
 * entered on the device, errors and notices. Start-up records in UseInner and pctCatraca.Tag
 * whether the turnstile is usable, and may start the facial device in embedded mode. Device input
 * is either validated through ValidarDigitacaoCatraca or copied into the identification box. When
 * handling it fails, the action arguments are sent back to the controller. OnNotice and OnInput
 * let an outside owner receive notices and recognised users while it drives the input.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comum;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Eventos Públicos
        /// <summary>
        /// Raised on the window's thread with the notices relayed by Inner_OnNoticeExternal.
        /// </summary>
        public event OnNoticeEvent OnNotice;
        /// <summary>
        /// Raised by Face_OnCapture in external mode with the user type, registration id, access
        /// type and access code.
        /// </summary>
        public event OnInputEvent OnInput;
        #endregion

        #region Métodos Privados
        /// <summary>
        /// Does not marshal itself. Errors during start-up go to Inner_OnError, which only marks
        /// the icon inactive.
        /// </summary>
        private void Inner_OnStart(Exception Except)
        {
            try
            {
                if (Except == null)
                {
                    UseInner = true;

                    pctCatraca.Tag = new object[] { 2, "Dispositivo disponível" };
                    pctCatraca.Image = (Image)ImgAtivo.Clone();

                    // Verificar se usa autenticação facial em modo embutido
                    string tmpSuff = "";
                    // Turnstiles after the first read their own arguments. Example: InnerNumber 3
                    // reads INNER_ARGUMENTS with "_3" appended, while InnerNumber 1 reads the
                    // plain key.
                    if (InnerNumber > 1)
                    {
                        tmpSuff = "_" + Convert.ToString(InnerNumber);
                    }

                    string args = Global.Parametro.GetValor(ParametroKeyEnm.INNER_ARGUMENTS + tmpSuff, true);
                    // Embedded facial modes 1, 2 and 3 are matched as substrings of the argument
                    // text.
                    if (args.Contains("INNER_FACIAL_EMBEDDED=1") || args.Contains("INNER_FACIAL_EMBEDDED=2") || args.Contains("INNER_FACIAL_EMBEDDED=3"))
                    {
                        // Verificar se a face está configurada como embutida
                        string manufacturer = Global.Parametro.GetValor(ParametroKeyEnm.FACE_MANUFACTURER, true);
                        // "-1" is tested before the conversion, so it is never converted. Only
                        // manufacturer 1 starts the facial device in embedded mode.
                        if (manufacturer != "-1" && Convert.ToInt16(manufacturer) == 1)
                        {
                            // Iniciar a catraca facial
                            IniciarFacial(true);
                        }
                    }
                }
                else
                {
                    UseInner = false;

                    pctCatraca.Tag = new object[] { 0, Except };
                    pctCatraca.Image = (Image)ImgInativo.Clone();
                }
                pctCatraca.Refresh();

                // Alterar mensagem para esperando
                DefinirMensagem(MensagemTipoList.ESPERANDO);
            }
            catch (Exception ex)
            {
                Inner_OnError(ex);
            }
        }

        /// <summary>
        /// WaitInnerSpin is cleared whether or not the turnstile turned. Only a completed spin
        /// restores the available icon.
        /// </summary>
        private void Inner_OnSpin(bool Spun)
        {
            // Devices report on their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<bool>(Inner_OnSpin), Spun); return; }
            try
            {
                WaitInnerSpin = false;

                if (Spun)
                {
                    pctCatraca.Tag = new object[] { 2, "Disponível" };
                    pctCatraca.Image = (Image)ImgAtivo.Clone();
                    pctCatraca.Refresh();
                }
            }
            catch (Exception ex)
            {
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));
            }
        }

        /// <summary>
        /// Validates by default.
        /// </summary>
        public void Inner_OnDataInput(string InputText, InnerHlp.DataInputTypeEnm DataInputType, string[] Args)
        {
            Inner_OnDataInput(InputText, true, DataInputType, Args);
        }

        /// <summary>
        /// With UseValidate false, the text only fills the identification box and clears its Tag,
        /// so the next key does not wipe it. When validation throws, Args are sent back through
        /// OnReceiveAction before the error is shown.
        /// </summary>
        public void Inner_OnDataInput(string InputText, bool UseValidate, InnerHlp.DataInputTypeEnm DataInputType, string[] Args)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<string, bool, InnerHlp.DataInputTypeEnm, string[]>(Inner_OnDataInput), InputText, UseValidate, DataInputType, Args); return; }
            try
            {
                string msg = "";
                if (UseValidate)
                {
                    ValidarDigitacaoCatraca(InputText, DataInputType, out msg);
                }
                else
                {
                    txtIdentificacao.Text = InputText;
                    txtIdentificacao.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // Enviar resposta para o inner
                if (_Inner != null)
                {
                    _Inner.OnReceiveAction(Args);
                }

                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));
            }
        }

        /// <summary>
        /// Unlike the reader and facial error handlers, this one shows no message; only the icon
        /// and its stored exception change.
        /// </summary>
        private void Inner_OnError(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Inner_OnError), Except); return; }
            pctCatraca.Tag = new object[] { 0, Except };
            pctCatraca.Image = (Image)ImgInativo.Clone();
            pctCatraca.Refresh();
        }

        /// <summary>
        /// Marshalled to the window's thread. With stack traces enabled, the first notice of the
        /// process deletes InnerLog.txt and opens Program.InnerLog under the lock. Each notice is
        /// written there, with write failures ignored, and also passed to ExibirLog.
        /// </summary>
        private void Inner_OnNotice(string Notice)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<string>(Inner_OnNotice), Notice); return; }
            if (ContextHlp.UseShowStackTrace)
            {
                // Gravar o log em um arquivo
                try
                {
                    // Travar memória para outras threads
                    lock (_InstanceLock) 
                    {
                        if (Program.InnerLog == null)
                        {
                            string logfile = ContextHlp.InstallFolder + "/InnerLog.txt";
                            FileHlp.FileDelete(logfile);

                            Program.InnerLog = new StreamWriter(logfile, true);
                        }
                    }

                    Program.InnerLog.WriteLine(Notice);
                }
                catch
                {
                }

                ExibirLog(Notice);
            }
        }

        private void Inner_OnNoticeExternal(string Notice)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<string>(Inner_OnNoticeExternal), Notice); return; }
            if (OnNotice != null)
            {
                OnNotice(Notice);
            }
        }

        /// <summary>
        /// Runs on the caller's thread and relays in the direction opposite to
        /// Biometric_OnInnerAction.
        /// </summary>
        private void Inner_OnBiometricAction(string[] Args)
        {
            // Repassar ação
            if (_Biometric != null)
            {
                _Biometric.OnReceiveAction(Args);
            }
        }
        #endregion
    }
}
