// Stand-in for the AForge.Video and AForge.Video.DirectShow assemblies (video capture through
// DirectShow). There is no DirectShow here: the device list is always empty and a capture
// cannot start. Only the members the project calls are present; no frame is ever produced.
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;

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

// No device is ever attached, so the events below are never raised.
#pragma warning disable CS0067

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
        public string Name { get; private set; }

        public string MonikerString { get; private set; }
    }

    /// <summary>
    /// Devices of one category; with no DirectShow on this machine, no device is found.
    /// </summary>
    public class FilterInfoCollection : CollectionBase
    {
        public FilterInfoCollection(Guid Category)
        {
        }

        public FilterInfo this[int Index]
        {
            get { return (FilterInfo)InnerList[Index]; }
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice
    {
        /// <summary>
        /// HRESULT VFW_E_NOT_FOUND, given when the moniker names no device
        /// </summary>
        public const int ERROR_DEVICE_NOT_FOUND = unchecked((int)0x80040216);

        private readonly string Moniker;

        public VideoCaptureDevice(string MonikerString)
        {
            this.Moniker = MonikerString;
            this.VideoCapabilities = new VideoCapabilities[0];
        }

        public event NewFrameEventHandler NewFrame;

        /// <summary>
        /// Frame sizes the device offers: none, as no device is attached
        /// </summary>
        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public void Start()
        {
            throw new COMException("No video device found (" + this.Moniker + "): DirectShow is not available on this machine.", ERROR_DEVICE_NOT_FOUND);
        }

        public void SignalToStop()
        {
        }
    }
}
