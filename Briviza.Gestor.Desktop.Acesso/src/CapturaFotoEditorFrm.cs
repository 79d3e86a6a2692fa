/*
 * Shows a live camera preview in a photo dialog so the user can take a portrait, either from a
 * webcam or from a face-recognition sensor shared by a turnstile form. Preencher adds the Capturar
 * menu item and calls StartWebcam, which lists devices and resolutions and starts the chosen
 * webcam into pctWebCam. The Capturar item runs CapturarImagem on a worker thread, which toggles
 * the webcam or enrolls a face photo. Salvar and closing the window both call StopWebcam. The
 * caller reads SelectedImage for the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

using Briviza.Gestor.Desktop.Acesso.Properties;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CapturaFotoEditorFrm : BaseEditorFrm
    {
        #region Properties
        /// <summary>
        /// Combo entry that stands for the face sensor; compared against the selected item to tell
        /// sensor from webcam.
        /// </summary>
        private const string SENSOR_FACE_ITEM = "Sensor de Reconhecimento Facial";

        /// <summary>
        /// Null until the first StartWebcam; set back to null when the face SDK takes over, so
        /// later webcam calls skip it.
        /// </summary>
        private WebcamHlp WebCam;

        /// <summary>
        /// Turnstile form returned by SelectecionarEquipamentoCatraca; kept so StopWebcam can call
        /// CompartilharWebcam on it again with no picture box.
        /// </summary>
        BaseFrm frmCatraca;
        ToolStripItem mnuCapturar;

        /// <summary>
        /// Face helper handed out by CompartilharWebcam; null when there is no turnstile form or it
        /// supplies none.
        /// </summary>
        private FaceHlp _Face;

        /// <summary>
        /// Foto selecionada.
        /// </summary>
        public Image SelectedImage
        {
            get
            {
                if (pctWebCam.Image != null)
                {
                    // Returns a clone, so the caller owns a copy that stays valid when the preview
                    // image is replaced or cleared.
                    return (Image)pctWebCam.Image.Clone();
                }
                return null;
            }
        }
        #endregion

        #region Preencher
        protected override void Preencher()
        {
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;

            // The text check keeps a repeated Preencher from adding a second Capturar item.
            if (!mnuJanela.ItemTextExists("Capturar"))
            {
                mnuCapturar = mnuJanela.Items.Add("Capturar", GetIcon(Global.CurrentResources, "CameraCapturar"), this.mnuCapturar_Click);
                mnuCapturar.Name = "mnuImagemArquivo";
            }

            StartWebcam();
        }
        #endregion

        #region Salvar
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Saving only stops the device and returns null; the photo is taken from
            // SelectedImage, not saved here.
            StopWebcam();
            return null;
        }
        #endregion

        #region WebCam
        private void StartWebcam()
        {
            List<string> lstWebCam;
            List<string> lstResolutions;

            bool useFaceSDK;
            
            try
            {
                useFaceSDK = false;
                _Face = null;

                frmCatraca = Program.MdiInstance.SelecionarEquipamentoCatraca();
                if (frmCatraca != null)
                {
                    ((CatracaFrm)frmCatraca).CompartilharWebcam(pctWebCam, out useFaceSDK, out _Face);
                }

                // A non-null Tag makes cmbDispositivo_SelectedIndexChanged ignore the selection
                // changes made while filling the lists; the finally block clears it.
                cmbDispositivo.Tag = new object();

                // Lists are built only once; later calls reuse the existing WebcamHlp and its
                // selections.
                if (WebCam == null)
                {
                    cmbDispositivo.Items.Clear();
                    cmbResolucao.Items.Clear();
                    WebCam = new WebcamHlp();
                    
                    lstWebCam = WebCam.WebcamDeviceList;
                    if (lstWebCam != null)
                    {
                        foreach (string str in lstWebCam)
                        {
                            cmbDispositivo.Items.Add(str);
                        }

                        // Selects the last device; with an empty list this is -1, which leaves
                        // nothing selected and later disables the combo.
                        cmbDispositivo.SelectedIndex = cmbDispositivo.Items.Count - 1;
                    }

                    lstResolutions = WebCam.WebcamResolutionsList;
                    if (lstResolutions != null && lstResolutions.Count > 0)
                    {
                        foreach (string item in lstResolutions)
                        {
                            cmbResolucao.Items.Add(item);
                        }

                        cmbResolucao.SelectedIndex = 0;
                    }

                    // With enroll support the sensor entry is appended and selected, e.g. two
                    // webcams plus the sensor gives index 2, so no webcam is started below;
                    // otherwise the Capturar item is hidden.
                    if (_Face != null)
                    {
                        if (_Face.UseEnrollModeCapability)
                        {
                            cmbDispositivo.Items.Add(SENSOR_FACE_ITEM);
                            cmbDispositivo.SelectedIndex = cmbDispositivo.Items.Count - 1;
                        }
                        else
                        {
                            mnuCapturar.Visible = false;
                        }
                    }
                    else
                    {
                        mnuCapturar.Visible = false;
                    }
                }

                // When the turnstile form reports the face SDK, the webcam helper is dropped and
                // the device choice locked.
                if (!useFaceSDK)
                {
                    if (WebCam != null && cmbDispositivo.SelectedIndex > -1)
                    {
                        string WebcamDevice = System.Convert.ToString(cmbDispositivo.SelectedItem);
                        if (WebcamDevice != SENSOR_FACE_ITEM)
                        {
                            WebCam.CurrentWebcamDevice = WebcamDevice;
                            if (cmbResolucao.IsSelected)
                            {
                                WebCam.CurrentWebcamResolution = System.Convert.ToString(cmbResolucao.SelectedItem);
                            }
                            WebCam.ImagePreview = pctWebCam;
                            WebCam.StartDevice();
                        }
                    }
                    else
                    {
                        cmbDispositivo.Enabled = false;
                        lblDispositivo.Text = "Dispositivo (Indisponível)";
                    }
                }
                else
                {
                    WebCam = null;
                    cmbDispositivo.Enabled = false;
                }
            }
            finally
            {
                cmbDispositivo.Tag = null;
                lstWebCam = null;
                lstResolutions = null;
            }
        }

        /// <summary>
        /// Swallows every exception so that closing or saving always completes even if the device
        /// fails to stop.
        /// </summary>
        private void StopWebcam()
        {
            try
            {
                if (WebCam != null)
                {
                    WebCam.StopDevice();
                }
                if (frmCatraca != null)
                {
                    bool usingFace;
                    ((CatracaFrm)frmCatraca).CompartilharWebcam(null, out usingFace, out _Face);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs off the UI thread through ExecuteAsync (MTA), so the face sensor's wait doesn't hold
        /// the window; the photo, the wait and the menu item are handed to the window's thread. For
        /// a webcam entry it toggles the device: a running one is stopped, otherwise it is started.
        /// The finally block re-enables the menu item disabled in mnuCapturar_Click.
        /// </summary>
        private void CapturarImagem()
        {
            try
            {
                if (cmbDispositivo.SelectedIndex > -1)
                {
                    string WebcamDevice = System.Convert.ToString(cmbDispositivo.SelectedItem);
                    if (WebcamDevice != SENSOR_FACE_ITEM)
                    {
                        if (WebCam != null)
                        {
                            if (WebCam.UseStarted)
                            {
                                WebCam.StopDevice();
                            }
                            else
                            {
                                WebCam.StartDevice();
                            }
                        }
                    }
                    else
                    {
                        if (_Face != null)
                        {
                            string imageBase64;
                            Exception error;

                            // Enroll reports failure through its out parameter instead of
                            // throwing; it is rethrown so ExceptHandler shows it.
                            _Face.Enroll(out imageBase64,  out error);

                            if (error != null)
                            {
                                throw error;
                            }

                            if (!string.IsNullOrEmpty(imageBase64))
                            { 
                                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(imageBase64)))
                                {
                                    // The image is copied into a new Bitmap because an image read
                                    // from a stream needs that stream open; the copy stays usable
                                    // after the using block disposes it.
                                    Bitmap Foto = new Bitmap(Image.FromStream(ms));
                                    // Invoke sets the picture on the window's thread and waits for
                                    // it to finish before the stream is closed.
                                    Invoke((Action)(() => pctWebCam.Image = Foto));

                                    ms.Close();
                                    ms.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // The window may have been closed during the wait, so the UI update is posted only
                // while its handle still exists.
                if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() => { HideWait(); mnuCapturar.Enabled = true; }));
            }
        }
        #endregion

        #region Métodos e Funções Diversas
        /// <summary>
        /// Evento ao fechar o formulário.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The base close handling runs first, then the device is released.
            base.OnClosed(e);

            StopWebcam();
        }
        #endregion

        #region Eventos forms
        private void cmbDispositivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only for user changes; StartWebcam sets Tag while it fills the list.
                if (cmbDispositivo.Tag == null)
                {
                    // The previous device is stopped and the preview cleared before the newly
                    // selected webcam starts; choosing the sensor entry leaves the preview empty.
                    StopWebcam();
                    pctWebCam.Image = null;

                    if (WebCam != null && cmbDispositivo.SelectedIndex > -1)
                    {
                        string WebcamDevice = System.Convert.ToString(cmbDispositivo.SelectedItem);
                        if (WebcamDevice != SENSOR_FACE_ITEM)
                        {
                            WebCam.CurrentWebcamDevice = WebcamDevice;
                            WebCam.CurrentWebcamResolution = System.Convert.ToString(cmbResolucao.SelectedItem);
                            WebCam.ImagePreview = pctWebCam;
                            WebCam.StartDevice();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        private void mnuCapturar_Click(object sender, EventArgs e)
        {
            try
            {
                ShowWait();
                // Disabled until CapturarImagem finishes, which keeps a second capture from
                // starting while one is running.
                mnuCapturar.Enabled = false;
                ContextHlp.ExecuteAsync(this.CapturarImagem, ApartmentState.MTA);
            }
            catch (Exception ex)
            {
                // Only reached if scheduling the worker fails; restores the state CapturarImagem's
                // finally would otherwise restore.
                HideWait();
                mnuCapturar.Enabled = true;
                ExceptHandler(ex);
            }
        }

        #region Construtor & Destrutor

        /// <summary>
        /// Criar uma nova instância da classe CapturaFotoEditorFrm.
        /// </summary>
        public CapturaFotoEditorFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Destruir todos os recursos utilizados por este formulário.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
