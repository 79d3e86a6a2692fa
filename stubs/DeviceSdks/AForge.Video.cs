// Stand-in for the AForge.Video and AForge.Video.DirectShow assemblies (video capture through
// DirectShow). There is no DirectShow here: the video input devices are one camera whose frames
// are the image file /tmp/gestor-services/webcam.png (read for each frame; a blank frame
// while there is none), five frames a second. Only the members the project calls are present.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap Frame)
        {
            this.Frame = Frame;
        }

        public Bitmap Frame { get; private set; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// <summary>
        /// DirectShow category of video input devices (CLSID_VideoInputDeviceCategory)
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; internal set; }

        public string MonikerString { get; internal set; }
    }

    /// <summary>
    /// Devices of one category: the video input devices are the one camera of an image file.
    /// </summary>
    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid Category)
        {
            if (Category == FilterCategory.VideoInputDevice)
            {
                InnerList.Add(new FilterInfo { Name = "Câmera (" + VideoCaptureDevice.FILE + ")", MonikerString = VideoCaptureDevice.FILE });
            }
        }

        public FilterInfo this[int Index]
        {
            get { return (FilterInfo)InnerList[Index]; }
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; internal set; }
    }

    public class VideoCaptureDevice
    {
        /// <summary>
        /// HRESULT VFW_E_NOT_FOUND, given when the moniker names no device
        /// </summary>
        public const int ERROR_DEVICE_NOT_FOUND = unchecked((int)0x80040216);

        /// <summary>
        /// The image file the camera shows
        /// </summary>
        public const string FILE = "/tmp/gestor-services/webcam.png";

        private readonly string Moniker;
        private volatile bool Running;

        public VideoCaptureDevice(string MonikerString)
        {
            this.Moniker = MonikerString;
            this.VideoCapabilities = new VideoCapabilities[] { new VideoCapabilities { FrameSize = new Size(640, 480) } };
        }

        public event NewFrameEventHandler NewFrame;

        /// <summary>
        /// Frame sizes the device offers: the size of a blank frame
        /// </summary>
        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public void Start()
        {
            if (this.Moniker != FILE)
            {
                throw new COMException("No video device found (" + this.Moniker + ").", ERROR_DEVICE_NOT_FOUND);
            }
            Running = true;
            new Thread(Capture) { IsBackground = true }.Start();
        }

        public void SignalToStop()
        {
            Running = false;
        }

        // Each frame is handed to NewFrame and disposed after it, as the capture reuses its buffer.
        private void Capture()
        {
            Size Tamanho = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
            while (Running)
            {
                Bitmap Frame = null;
                try
                {
                    if (File.Exists(FILE))
                    {
                        using (MemoryStream Dados = new MemoryStream(File.ReadAllBytes(FILE)))
                        using (Image Imagem = Image.FromStream(Dados))
                        {
                            Frame = new Bitmap(Imagem);
                        }
                    }
                }
                catch (Exception)
                {
                    // a file being written or not an image: a blank frame this time
                }
                if (Frame == null)
                {
                    Frame = new Bitmap(Tamanho.Width, Tamanho.Height);
                    using (Graphics Fundo = Graphics.FromImage(Frame)) { Fundo.Clear(Color.White); }
                }
                using (Frame)
                {
                    NewFrameEventHandler Handler = NewFrame;
                    if (Running && Handler != null) { Handler(this, new NewFrameEventArgs(Frame)); }
                }
                Thread.Sleep(200);
            }
        }
    }
}
