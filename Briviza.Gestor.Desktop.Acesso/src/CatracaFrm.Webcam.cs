using AForge.Video;
using Briviza.Gestor.Library.Business.Classes.Comum;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : Library.Components.Desktop.Forms.BaseFrm
    {
        #region Eventos Privados
        /// <summary>
        /// Each frame is cloned for the stored image and for each picture box, so no control holds
        /// the event's frame after the handler. WebCamImageUsing is true only while the handler
        /// runs. A null frame clears every image, the images replaced are disposed once nothing
        /// shows them, and errors are dropped.
        /// </summary>
        private void WebCamFrame_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Frames arrive on the capture thread and hold only while the handler runs.
            if (InvokeRequired && IsHandleCreated) { Invoke(new NewFrameEventHandler(WebCamFrame_NewFrame), sender, eventArgs); return; }
            try
            {
                WebCamImageUsing = true;
                Image[] Anteriores = { WebCamImage, pctWebCam.Image, WebCamPictureShared != null ? WebCamPictureShared.Image : null };
                if (eventArgs.Frame != null)
                {
                    WebCamImage = (Bitmap)eventArgs.Frame.Clone();
                    pctWebCam.Image = (Bitmap)WebCamImage.Clone();
                    if (WebCamPictureShared != null)
                    {
                        WebCamPictureShared.Image = (Bitmap)WebCamImage.Clone();
                    }
                }
                else
                {
                    WebCamImage = null;
                    pctWebCam.Image = null;

                    if (WebCamPictureShared != null)
                    {
                        WebCamPictureShared.Image = null;
                    }
                }
                pctWebCam.Refresh(); 
                foreach (Image Anterior in Anteriores) { if (Anterior != null) { Anterior.Dispose(); } }
            }
            catch 
            { 
            }
            finally
            {
                WebCamImageUsing = false;
            }
        }
        #endregion
    }
}
