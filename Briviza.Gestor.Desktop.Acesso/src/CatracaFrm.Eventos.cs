/*
 * Drives the window's life cycle and input. Loading reads which devices this computer uses and
 * prepares the biometric ActiveX, then queues Carregar on the window's thread and starts
 * ListarAcesso asynchronously. F3, F4 and the release buttons start manual and loose releases.
 * Clicks on device icons or their links show the state kept in each icon's Tag through DeviceInfo.
 * The clock, biometric, Gympass and club timers each restart themselves after every run, whatever
 * its outcome.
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
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        #region Métodos Privados
        /// <summary>
        /// Any error in the load goes to ExceptHandler and skips the remaining steps, including
        /// queuing Carregar.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Não usa neste formulário
                base.DisablePreLoading();

                // Iniciar mensagem
                DefinirMensagem(MensagemTipoList.INICIALIZANDO);

                // Exibir a hora do computador
                ConfigurarHora();
                if (!ContextHlp.IsDesignMode)
                {
                    MostrarHora();
                }
                this.Refresh();

                // Ler as configurações do computador
                UseInner = Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.INNER_USAGE)) > 0;
                // Each usage setting turns its device on for any value above 0. USE_BIOMETRIA_2
                // comes from the system parameters and is on only for "1". A non-numeric setting
                // throws and ends the load.
                UseBiometric = Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.BIOMETRIC_USAGE)) > 0;
                UseFacial = Convert.ToInt32(ContextHlp.GetSettings(SettingKeyList.FACE_USAGE)) > 0;
                UseBiometria2 = Global.Parametro.GetValor(ParametroKeyEnm.USE_BIOMETRIA_2, true) == "1";

                // Configurar biometria
                if (UseBiometric)
                {
                    try
                    {
                        // When CheckModuleRun reports the Gestor.Totem module, biometrics is
                        // turned off for this window and no reader is created.
                        if (!Library.Components.ComponentsHlp.CheckModuleRun("Gestor.Totem"))
                        {
                            ExceptActiveXBio = null;
                            _Biometric = Global.CreateBiometric();
                            if (_Biometric != null)
                            {
                                try
                                {
                                    // ActiveX readers return their control through OnSendAction,
                                    // and the MDI instance hosts it. A null control counts as a
                                    // load failure.
                                    if (_Biometric.UseActiveX)
                                    {
                                        object comp = _Biometric.OnSendAction();
                                        if (comp != null)
                                        {
                                            Program.MdiInstance.SetActiveX((Control)comp);
                                        }
                                        else
                                        {
                                            throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Não foi possível carregar o ActiveX de biometria");
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The ActiveX failure is kept in ExceptActiveXBio instead of
                                    // stopping the load, so Carregar is still queued.
                                    ExceptActiveXBio = ex;
                                }
                            }
                        }
                        else
                        {
                            UseBiometric = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Other setup errors are shown only when stack traces are enabled, and
                        // UseBiometric keeps its value.
                        if (ContextHlp.UseShowStackTrace)
                        {
                            ExceptHandler(ex);
                        }
                    }
                }

                // Carregar runs after the load on the window's thread (it fills controls and starts
                // the devices, whose events touch them); ListarAcesso queries on its own thread.
                BeginInvoke(new Action(Carregar));
                ExecuteAsync(ListarAcesso);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// F4 and F3 do the same as the loose and manual release buttons, and do nothing while the
        /// matching button is disabled.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                base.OnKeyUp(e);

                if (e.KeyCode == Keys.F4 && btnLiberarAvulso.Enabled)
                {
                    LiberarAvulso();
                }
                else if (e.KeyCode == Keys.F3 && btnLiberar.Enabled)
                {
                    LiberarManual("", false, true, false);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// DeviceInfo in check mode shows nothing and returns true only for a code 0 tag. If the
        /// reader, or else the turnstile, is in that state, IsMinimizeOnClosing and IsHideOnClosing
        /// are cleared; otherwise both are set. The facial icon is not checked.
        /// </summary>
        protected override void OnPreviousClosing()
        {
            try
            {
                bool cancel = DeviceInfo(pctBiometria.Tag, true);
                if (!cancel)
                {
                    cancel = DeviceInfo(pctCatraca.Tag, true);
                }

                if (!cancel)
                {
                    IsMinimizeOnClosing = true;
                    IsHideOnClosing = true;
                }
                else
                {
                    IsMinimizeOnClosing = false;
                    IsHideOnClosing = false;
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnLiberar_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                LiberarManual("", false, true, false);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnLiberarAvulso_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                LiberarAvulso();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        #region Timers
        /// <summary>
        /// Invoke blocks the timer thread until MostrarHora finishes. The restart in finally keeps
        /// the clock going even after a failed call.
        /// </summary>
        private void tmrHora_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The timer ticks on a pool thread; the display is updated on the window's thread.
                Invoke(new Action(MostrarHora));
            }
            catch { }
            finally
            {
                tmrHora.Start();
            }
        }

        /// <summary>
        /// MonitorarBiometria runs on the timer's thread, not the window's. Any exception is
        /// swallowed, and the restart in finally schedules the next run.
        /// </summary>
        private void tmrBio_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                MonitorarBiometria();
            }
            catch { }
            finally
            {
                tmrBio.Start();
            }
        }

        /// <summary>
        /// Runs the Gympass monitor; errors are swallowed and the timer is always restarted.
        /// </summary>
        private void tmrGympass_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                MonitorarGympass();
            }
            catch { }
            finally
            {
                tmrGympass.Start();
            }
        }

        /// <summary>
        /// The club monitor is called with null; errors are swallowed and the timer is always
        /// restarted.
        /// </summary>
        private void tmrClube_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                MonitorarClube(null);
            }
            catch { }
            finally
            {
                tmrClube.Start();
            }
        }
        #endregion

        #region Eventos de Clique
        /// <summary>
        /// Shows the turnstile's stored state: the exception for code 0, the text for codes 1 and
        /// 2.
        /// </summary>
        private void pctCatraca_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceInfo(pctCatraca.Tag);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Link labels reuse the picture box handlers, so both open the same dialog.
        /// </summary>
        private void lnkCatraca_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pctCatraca_Click(sender, EventArgs.Empty);
        }

        private void pctBiometria_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceInfo(pctBiometria.Tag);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void lnkBiometria_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pctBiometria_Click(sender, EventArgs.Empty);
        }

        private void pctFacial_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceInfo(pctFacial.Tag);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void lnkFacial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pctFacial_Click(sender, EventArgs.Empty);
        }

        #endregion

        #region Eventos de Leitura de Identificação
        /// <summary>
        /// Enter with a filled box submits the text as a typed identification. Backspace, Delete,
        /// or any key while the box's Tag is set clears both text and Tag. So once the Tag is set,
        /// the next key starts a fresh entry.
        /// </summary>
        private void txtIdentificacao_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && txtIdentificacao.IsFilled)
                {
                    LiberarManual(txtIdentificacao.Text, true, false, false);
                }
                else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || txtIdentificacao.Tag != null)
                {
                    txtIdentificacao.Text = "";
                    txtIdentificacao.Tag = null;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown, and the box is cleared and refocused for the next
                // reading.
                DefinirMensagem(MensagemTipoList.ERRO, FormatterHlp.FormatExceptionText(ex));

                txtIdentificacao.Text = "";
                txtIdentificacao.Tag = null;

                txtIdentificacao.Focus();
            }
        }
        #endregion
    }
}
