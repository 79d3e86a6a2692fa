// Stand-in for the Griaule GrFingerX ActiveX (GrFingerXLib and the AxGrFingerXLib wrapper).
// Mono has no ActiveX host, so AxGrFingerXCtrl is a plain Control, and the GrFingerX library is
// not installed: Initialize answers -1 (fail to initialize) and every other call -2 (library not
// initialized). No sensor is ever plugged, so no event is raised and no image or template is
// produced. OcxState keeps whatever state it is given, null included.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GrFingerXLib
{
    public enum GRConstants
    {
        GR_NO_CONTEXT = 0,
        GRFINGER_FULL = 1,
        GRFINGER_LIGHT = 2,
        GRFINGER_FREE = 3
    }
}

// No device is ever attached, so the events below are never raised.
#pragma warning disable CS0067

namespace AxGrFingerXLib
{
    public class _IGrFingerXCtrlEvents_SensorPlugEvent
    {
        public string idSensor;
    }

    public class _IGrFingerXCtrlEvents_SensorUnplugEvent
    {
        public string idSensor;
    }

    public class _IGrFingerXCtrlEvents_FingerDownEvent
    {
        public string idSensor;
    }

    public class _IGrFingerXCtrlEvents_FingerUpEvent
    {
        public string idSensor;
    }

    public class _IGrFingerXCtrlEvents_ImageAcquiredEvent
    {
        public string idSensor;
        public object rawImage;
        public int width;
        public int height;
        public int res;
    }

    public delegate void _IGrFingerXCtrlEvents_SensorPlugEventHandler(object sender, _IGrFingerXCtrlEvents_SensorPlugEvent e);

    public delegate void _IGrFingerXCtrlEvents_SensorUnplugEventHandler(object sender, _IGrFingerXCtrlEvents_SensorUnplugEvent e);

    public delegate void _IGrFingerXCtrlEvents_FingerDownEventHandler(object sender, _IGrFingerXCtrlEvents_FingerDownEvent e);

    public delegate void _IGrFingerXCtrlEvents_FingerUpEventHandler(object sender, _IGrFingerXCtrlEvents_FingerUpEvent e);

    public delegate void _IGrFingerXCtrlEvents_ImageAcquiredEventHandler(object sender, _IGrFingerXCtrlEvents_ImageAcquiredEvent e);

    public class AxGrFingerXCtrl : Control, ISupportInitialize
    {
        /// <summary>
        /// Fail to initialize GrFingerX: the library is not installed
        /// </summary>
        public const int ERR_NOT_INSTALLED = -1;

        /// <summary>
        /// The GrFingerX library is not initialized
        /// </summary>
        public const int ERR_NOT_INITIALIZED = -2;

        public AxHost.State OcxState { get; set; }

        public event _IGrFingerXCtrlEvents_SensorPlugEventHandler SensorPlug;
        public event _IGrFingerXCtrlEvents_SensorUnplugEventHandler SensorUnplug;
        public event _IGrFingerXCtrlEvents_FingerDownEventHandler FingerDown;
        public event _IGrFingerXCtrlEvents_FingerUpEventHandler FingerUp;
        public event _IGrFingerXCtrlEvents_ImageAcquiredEventHandler ImageAcquired;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int Initialize()
        {
            return ERR_NOT_INSTALLED;
        }

        public int CapInitialize()
        {
            return ERR_NOT_INITIALIZED;
        }

        public int Finalize()
        {
            return ERR_NOT_INITIALIZED;
        }

        public int CapFinalize()
        {
            return ERR_NOT_INITIALIZED;
        }

        public int CapStartCapture(string idSensor)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int CapStopCapture(string idSensor)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int Extract(ref object rawImage, int width, int height, int res, ref Array tpt, ref int tptSize, int context)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int BiometricDisplay(ref Array tpt, ref object rawImage, int width, int height, int res, int hdc, ref System.Drawing.Image handle, int context)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int IdentifyPrepare(ref Array tpt, int context)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int Identify(ref Array tpt, ref int score, int context)
        {
            return ERR_NOT_INITIALIZED;
        }

        public int GetGrFingerVersion(ref byte majorVersion, ref byte minorVersion)
        {
            return ERR_NOT_INITIALIZED;
        }
    }
}
