/*
 * Holds the window's start-up and device-state helpers. Carregar, queued from OnLoad, puts every
 * device icon into a not-started state and reads the access parameters into fields. It then starts
 * the facial, biometric and Inner devices that are enabled, and configures the Gympass, club and
 * QR code gateways. DeviceInfo turns an icon's { code, payload } Tag into a dialog, or in check
 * mode only reports whether the device failed. NegarAcesso and NotificarCatraca send text to the
 * turnstile only while it is in use.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comum;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Métodos Privados
        /// <summary>
        /// Does nothing when the turnstile is off or not created, so callers need no check of their
        /// own.
        /// </summary>
        private void NegarAcesso(string Mensagem)
        {
            // Verificar se a catraca está ativa
            if (UseInner && _Inner != null)
            {
                _Inner.Denied(Mensagem);
            }
        }

        private void NotificarCatraca(string Mensagem)
        {
            // Verificar se a catraca está ativa
            if (UseInner && _Inner != null)
            {
                _Inner.Notify(Mensagem);
            }
        }

        /// <summary>
        /// Runs on the window's thread. The wait indicator is hidden in finally even when a step
        /// fails. An exception ends the load at that step, leaving later parameters unread and
        /// later devices not started.
        /// </summary>
        private void Carregar()
        {
            try
            {
                ShowWait();

                // Example: InnerNumber 2 gives the title "Catraca 2".
                Title = "Catraca " + InnerNumber;

                lnkIdentificacao.BringToFront();

                // With stack traces enabled, the right list is shrunk to 1×1 and the notice box is
                // shown in front instead.
                if (ContextHlp.UseShowStackTrace)
                {
                    pnlListaDireita.Visible = false;
                    pnlListaDireita.Size = new Size(1, 1);

                    txtNotice.Visible = true;
                    txtNotice.BringToFront();
                }
                else
                {
                    txtNotice.Visible = false;
                    txtNotice.SendToBack();
                }

                // Definir icones para os dispositivos
                ImgAtivo = GetIcon(Global.CurrentResources, "Checked");
                ImgInativo = GetIcon(Global.CurrentResources, "Unchecked");
                ImgPreparando = GetIcon(Global.CurrentResources, "Exclamation16");

                // Catraca facial
                pctFacial.Tag = new object[] { 0, new ExceptionHlp("Dispositivo não iniciado") };
                // Every device starts at code 0 with a not-started exception and the preparing
                // icon, so a click before its start event explains the state. The start and error
                // handlers replace both.
                pctFacial.Image = (Image)ImgPreparando.Clone();
                pctFacial.Refresh();

                // Catraca biometrica
                pctBiometria.Tag = new object[] { 0, new ExceptionHlp("Dispositivo não iniciado") };
                pctBiometria.Image = (Image)ImgPreparando.Clone();
                pctBiometria.Refresh();

                // Catraca Inner
                pctCatraca.Tag = new object[] { 0, new ExceptionHlp("Dispositivo não iniciado") };
                pctCatraca.Image = (Image)ImgPreparando.Clone();
                pctCatraca.Refresh();

                // Ler algumas configurações
                UseRegNeg = Convert.ToInt32(Global.Parametro.GetValor(ParametroKeyEnm.USE_REGISTRO_ACESSO_NEGADO, true)).Equals(1);

                // Definir se vai aguardar confirmação da catraca na liberação pelo balcão
                UseInnerSpinWait = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_SPIN_WAIT, true)));

                // Botão de observações para os avulso do acesso
                UseLibAvuObs = Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_USE_OBS_BTN_AVUL, true));

                // Flag parameters are converted to a number and then to bool, so any nonzero value
                // such as 2 counts as on. Text that is not a number throws and ends the load.
                UseImprTreino= Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.IMPR_TREINO_ACESSO, true));

                // Deixar o foco sempre na caixa de identificação do usuário
                UseFixarFoco = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_SET_FIXED_FOCUS, true)));

                // Exibir botão para liberar manual a catraca para os cadastros de biometria não efetuados
                UseLiberaManualBio = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_LIBERA_MANUAL_BIO, true)));

                //Mensagem do treino na impressora
                MsgTreinoImpr = Global.Parametro.GetValor(ParametroKeyEnm.MSG_TREINO_IMPR, true);

                // Timeout para o QrCode ser exibido
                QrCodeTimeout = Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_QRCODE_TIMEOUT, true));

                // Usar o qrcode
                UseQrCode = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_QRCODE, true)));

                // Usar balão de notificação do windows
                UseBalao = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_USE_BALOON, true)));

                // Definir mensagem de acesso negado
                MsgNegado = Global.Parametro.GetValor(ParametroKeyEnm.INNER_DENIED_MSG, true);

                // Ler parametro que indica se o botão de liberar avulso está ativo
                short tmp = Convert.ToInt16(Global.Parametro.GetValor(ParametroKeyEnm.INNER_RELEASE_LOOSE, true));
                // For INNER_RELEASE_LOOSE, 0 or less disables the loose release button. A value of
                // 1 sets the tooltip for an immediate release, and any other positive value sets
                // the one for accepting a new release. The value is kept in the button's Tag.
                if (tmp > 0)
                {
                    btnLiberarAvulso.Enabled = true;
                    btnLiberarAvulso.Tag = tmp;
                    if (tmp == 1)
                    {
                        ttpBase.SetToolTip(btnLiberarAvulso, "[F4] Liberar a catraca imediatamente");
                    }
                    else
                    {
                        ttpBase.SetToolTip(btnLiberarAvulso, "[F4] Aceitar nova liberação na catraca imediatamente");
                    }
                }
                else
                {
                    btnLiberarAvulso.Enabled = false;
                }

                // Iniciar dispositivo(s) se preciso
                DefinirMensagem(MensagemTipoList.INICIALIZANDO);

                // Iniciar dispositivo facial
                if (UseFacial)
                {
                    // Devices start in this order, each only when its usage flag is on: facial,
                    // biometric, Inner. The gateways are configured afterwards in any case.
                    IniciarFacial(false);
                }

                // Iniciar dispositivo biometrico
                if (UseBiometric)
                {
                    IniciarBiometria();
                }

                // Iniciar catraca Inner
                if (UseInner)
                {
                    IniciarCatraca();
                }

                // Configurar gateways
                ConfigurarGympass();
                ConfigurarClube();
                ConfigurarQrCode();

                // Alterar mensagem para esperando
                DefinirMensagem(MensagemTipoList.ESPERANDO);

                // Definir foco na identificação
                txtIdentificacao.Focus();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
            }
        }

        /// <summary>
        /// Used by clicks, so it always shows a dialog for a known code and discards the result.
        /// </summary>
        private void DeviceInfo(object Info)
        {
            DeviceInfo(Info, false);
        }

        /// <summary>
        /// In check mode nothing is shown, and the result is true only for code 0. Otherwise code 0
        /// shows the exception, with its stack trace appended when stack traces are enabled. Code 1
        /// shows the text as a warning and code 2 as information. A null Info or any other code
        /// shows nothing and returns false.
        /// </summary>
        private bool DeviceInfo(object Info, bool UseCheckExcept)
        {
            object[] tag = null;
            try
            {
                bool show = false;
                if (Info != null)
                {
                    tag = (object[])Info;
                    if (Convert.ToInt16(tag[0]).Equals(0))
                    {
                        if (!UseCheckExcept)
                        {
                            if (ContextHlp.UseShowStackTrace)
                            {
                                string msg = ((Exception)tag[1]).Message;
                                string stk = ((Exception)tag[1]).StackTrace;
                                if (!string.IsNullOrEmpty(stk))
                                {
                                    msg += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "StackTrace: " + stk;
                                }

                                ShowDialogException(new Exception(msg));
                            }
                            else
                            {
                                string msg = ((Exception)tag[1]).Message;
                                // Without stack traces, the two not-configured and not-started
                                // messages, matched case-insensitively, appear as a plain warning
                                // instead of an error dialog.
                                if (msg.ToLowerInvariant().Contains("dispositivo não está configurado") || msg.ToLowerInvariant().Contains("dispositivo não iniciado"))
                                { 
                                    ShowDialogExclamation(msg);
                                }
                                else
                                { 
                                    ShowDialogException((Exception)tag[1]);
                                }
                            }
                        }
                        else
                        {
                            show = true;
                        }
                    }
                    else if (Convert.ToInt16(tag[0]).Equals(1))
                    {
                        if (!UseCheckExcept)
                        {
                            ShowDialogExclamation(Convert.ToString(tag[1]));
                        }
                    }
                    else if (Convert.ToInt16(tag[0]).Equals(2))
                    {
                        if (!UseCheckExcept)
                        {
                            ShowDialogInformation(Convert.ToString(tag[1]));
                        }
                    }
                }

                return show;
            }
            finally
            {
                tag = null;
            }
        }
        #endregion
    }
}
