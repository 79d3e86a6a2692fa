/*
 * Handles the events of the biometric reader: start-up, each fingerprint capture, actions relayed
 * to the turnstile, and errors. Each handler that changes controls first reposts itself to the
 * window's thread. While UseWaitExternal holds, the handlers change no device state, and a capture
 * only shows a waiting notice. The reader's state is kept in pctBiometria.Tag as { code, payload
 * }, where code 0 carries an Exception and code 2 a text, and DeviceInfo shows it later. A
 * successful start loads the stored templates and arms tmrBio, so MonitorarBiometria runs again
 * three seconds after each run ends.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comum;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Eventos Privados
        private void Biometric_OnStart(Exception Except)
        {
            // Devices report on their own threads; the controls change on the window's.
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnStart), Except); return; }
            try
            {
                // While another window owns the input, the start result is not shown and the
                // monitor timer is not armed.
                if (!UseWaitExternal)
                {
                    if (Except == null)
                    {
                        // Ajustar parâmetros de sucesso
                        ttpBase.SetToolTip(lnkBiometria, Biometric.DeviceInfo);
                        ttpBase.SetToolTip(pctBiometria, Biometric.DeviceInfo);

                        // Carregar biometrias
                        CarregarBiometria(false);

                        // Alterar o ícone
                        pctBiometria.Tag = new object[] { 2, "Dispositivo disponível" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Utilize o menu Biometria para fazer cadastro!" };
                        // The shared icon is cloned, so the picture box gets its own Image rather
                        // than ImgAtivo itself.
                        pctBiometria.Image = (Image)ImgAtivo.Clone();

                        // The timer and SqlBio are created only once per form, so a later start
                        // event reuses them.
                        if (tmrBio == null)
                        {
                            SqlBio = SqlHlp.New();

                            tmrBio = new System.Timers.Timer();
                            tmrBio.Elapsed += new ElapsedEventHandler(tmrBio_Elapsed);
                            // AutoReset is off and tmrBio_Elapsed restarts the timer in its
                            // finally block, so runs never overlap and each one begins 3000 ms
                            // after the previous one ends.
                            tmrBio.Interval = 3000;
                            tmrBio.AutoReset = false;
                            tmrBio.Start();
                        }
                    }
                    else
                    {
                        // Code 0 with the exception lets DeviceInfo show the failure when the icon
                        // is clicked. It also makes OnPreviousClosing treat the reader as failed.
                        pctBiometria.Tag = new object[] { 0, Except };
                        pctBiometria.Image = (Image)ImgInativo.Clone();
                    }
                    pctBiometria.Refresh();

                    // Alterar mensagem para esperando
                    DefinirMensagem(MensagemTipoList.ESPERANDO);
                }
            }
            catch (Exception ex)
            {
                // A failure while applying the start result is handled like a device error:
                // inactive icon and error message.
                Biometric_OnError(ex);
            }
        }

        /// <summary>
        /// Handles one capture. Statistics goes to the identification tooltip and an exception
        /// becomes an error message. A TemplateId above 0 is validated as biometric access, while 0
        /// or a negative id is reported as not found.
        /// </summary>
        private void Biometric_OnCapture(int TemplateId, string CaptureHash, string Statistics, Exception Except)
        {
            // A capture that arrives while another is being validated is dropped here, not queued.
            if (InvokeRequired && IsHandleCreated) { if (!WaitAccessValidate) BeginInvoke(new Action<int, string, string, Exception>(Biometric_OnCapture), TemplateId, CaptureHash, Statistics, Except); return; }
            try
            {
                if (!UseWaitExternal)
                {
                    ttpBase.SetToolTip(pctIdentificacao, Statistics);

                    if (Except != null)
                    {
                        DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(Except));
                    }
                    else if (TemplateId > 0)
                    {
                        string msg = "";
                        // The out message is not used here.
                        ValidarAcesso(TemplateId, AcessoTipoEnm.BIOMETRICO, out msg);
                    }
                    else
                    {
                        DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(new ExceptionHlp(DesktopMsg.BIOMETRIC_CAPTURE_NOTFOUND)));
                    }
                }
                else
                {
                    // While UseWaitExternal holds, the capture is not validated and only the
                    // waiting notice is shown.
                    DefinirMensagem(MensagemTipoList.DEPURANDO, "Aguardando ação em outra janela...");
                }
            }
            catch (Exception ex)
            {
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));
            }
        }

        /// <summary>
        /// Relays the reader's actions to the turnstile controller on the caller's thread, without
        /// marshalling. Inner_OnBiometricAction relays in the other direction.
        /// </summary>
        private void Biometric_OnInnerAction(string[] Args)
        {
            if (!UseWaitExternal && _Inner != null)
            {
                _Inner.OnReceiveAction(Args);
            }
        }

        /// <summary>
        /// Marks the reader inactive, keeping the exception for DeviceInfo, and shows it as an
        /// error. Nothing changes while UseWaitExternal holds.
        /// </summary>
        private void Biometric_OnError(Exception Except)
        {
            if (InvokeRequired && IsHandleCreated) { BeginInvoke(new Action<Exception>(Biometric_OnError), Except); return; }
            if (!UseWaitExternal)
            {
                pctBiometria.Tag = new object[] {0, Except};
                pctBiometria.Image = (Image)ImgInativo.Clone();
                pctBiometria.Refresh();

                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(Except));
            }
        }
        #endregion
    }
}
