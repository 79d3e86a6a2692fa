/*
 * Lists the machine's video input devices and the first device's frame sizes, and then starts one
 * device at a chosen size and delivers its frames. The constructor selects the first device and
 * first size as the current ones. StartDevice stops any running capture, opens the named device,
 * selects the matching size and starts it. Each frame goes to OnNewFrame subscribers, or to the
 * ImagePreview box when no subscriber exists. StartDevice needs at least one device found at
 * construction, since the name list is built only then.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using AForge.Video;
using AForge.Video.DirectShow;

using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;


namespace Briviza.Gestor.Library.Devices.Classes.Helpers
{
   
    public class WebcamHlp
    {

        #region Private Members

        /// <summary>
        /// Same order as WebcamDeviceList, so an index found in the names selects the matching
        /// device here.
        /// </summary>
        private FilterInfoCollection WebcamDeviceInfoList;
        private VideoCaptureDevice WebcamDeviceCapture;

        #endregion

        public string CurrentWebcamDevice { get; set; }
        public string CurrentWebcamResolution { get; set; }

        public List<string> WebcamDeviceList { get; set; }
        /// <summary>
        /// Filled only for the first device at construction and not refreshed when another device
        /// starts.
        /// </summary>
        public List<string> WebcamResolutionsList { get; set; }


        public PictureBox ImagePreview { get; set; }
        /// <summary>
        /// True after StartDevice, false after StopDevice.
        /// </summary>
        public bool UseStarted { get; internal set; }

        public delegate void OnNewFrameEvent(Image Frame);

        /// <summary>
        /// Once any handler is attached, the preview box is no longer updated.
        /// </summary>
        public event OnNewFrameEvent OnNewFrame;
        /// <summary>
        /// Public Constructor
        /// </summary>
        public WebcamHlp()
        {
            WebcamDeviceInfoList = new FilterInfoCollection(FilterCategory.VideoInputDevice);            
            if (WebcamDeviceInfoList != null && WebcamDeviceInfoList.Count > 0)
            {
                WebcamDeviceList = new List<string>();

                for (short i= 0; i < WebcamDeviceInfoList.Count; i++)
                {
                    WebcamDeviceList.Add(WebcamDeviceInfoList[i].Name);
                }

                CurrentWebcamDevice = WebcamDeviceList[0];
                // Opened here only to read its capabilities; it is neither started nor given a
                // frame handler.
                WebcamDeviceCapture = new VideoCaptureDevice(WebcamDeviceInfoList[0].MonikerString);
                WebcamResolutionsList = new List<string>();

                VideoCapabilities[] CameraCapabilities = WebcamDeviceCapture.VideoCapabilities;
                if (CameraCapabilities.Length > 0)
                {
                    // Sizes are stored in their string form, such as "{Width=640, Height=480}",
                    // the same form StartDevice compares against.
                    CurrentWebcamResolution = Convert.ToString(CameraCapabilities[0].FrameSize);
                    foreach (VideoCapabilities tmp in CameraCapabilities)
                    {
                        WebcamResolutionsList.Add(tmp.FrameSize.ToString());
                    }
                }                
            }
        }

        /// <summary>
        /// Only drops the two references; no stop call is made on the capture.
        /// </summary>
        ~WebcamHlp()
        {
            WebcamDeviceInfoList = null;
            WebcamDeviceCapture = null;
        }

        /// <summary>
        /// Start Camera By CurrentWebcamDevice
        /// </summary>
        public void StartDevice()
        {
            StartDevice(CurrentWebcamDevice,
                        CurrentWebcamResolution);
        }

        /// <summary>
        /// Start Camera By Name 
        /// </summary>
        public void StartDevice(string WebcamDevice, string WebcamResolution)
        {
            // The name is matched ignoring case and must be one of WebcamDeviceList.
            int WebcamindexArrayOrigin = WebcamDeviceList.FindIndex(Item => Item.Equals(WebcamDevice, StringComparison.InvariantCultureIgnoreCase));

            // The previous capture is signalled to stop before the field is replaced with the new
            // one.
            StopDevice();

            WebcamDeviceCapture = new VideoCaptureDevice(WebcamDeviceInfoList[WebcamindexArrayOrigin].MonikerString);
            WebcamDeviceCapture.NewFrame += new AForge.Video.NewFrameEventHandler(WebcamDeviceCapture_NewFrame);

            // With no matching size string, the device keeps the resolution it starts with.
            int WebcamreselectionIndex = -1;
            for (int i = 0; i < WebcamDeviceCapture.VideoCapabilities.Length; i++)
            {
                if (Convert.ToString(WebcamDeviceCapture.VideoCapabilities[i].FrameSize)
                            .Equals(WebcamResolution,
                                    StringComparison.InvariantCultureIgnoreCase))
                {
                    WebcamreselectionIndex = i;
                    break;
                }
            }

            if (WebcamreselectionIndex >= 0)
            {
                WebcamDeviceCapture.VideoResolution = WebcamDeviceCapture.VideoCapabilities[WebcamreselectionIndex];
            }
            
            WebcamDeviceCapture.Start();
            
            UseStarted = true;
        }

        private void WebcamDeviceCapture_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (OnNewFrame != null)
            {
                // Subscribers get the frame uncloned, so they must copy it before returning if
                // they keep it.
                OnNewFrame(eventArgs.Frame);
            }
            else
            {
                if (ImagePreview == null)
                {
                    // With neither a subscriber nor a preview box, each frame raises this
                    // exception.
                    throw new ExceptionHlp(DesktopMsg.WEBCAM_DEVICE_NO_IMAGE_PREVIEW);
                }

                // Frames are cloned because the capture reuses its frame buffer after the handler
                // returns; the clone is shown on the preview's thread (frames arrive on the
                // capture's) and the image it replaces is disposed. A frame that arrives when the
                // preview has no window (after StopDevice) is dropped.
                Bitmap Frame = (Bitmap)eventArgs.Frame.Clone();
                Action Mostrar = () => { Image Anterior = ImagePreview.Image; ImagePreview.Image = Frame; if (Anterior != null) { Anterior.Dispose(); } };
                if (!ImagePreview.IsHandleCreated || ImagePreview.IsDisposed) { Frame.Dispose(); } else if (ImagePreview.InvokeRequired) { ImagePreview.BeginInvoke(Mostrar); } else { Mostrar(); }
            }


        }

        /// <summary>
        /// Stop Camera 
        /// </summary>
        public void StopDevice()
        {
            if (WebcamDeviceCapture != null)
            {
                // SignalToStop does not wait for the capture thread, and the old capture keeps its
                // frame handler, so frames can still arrive.
                WebcamDeviceCapture.SignalToStop();
            }

            WebcamDeviceCapture = null;

            UseStarted = false;
        }
    }
}
