/*
 * Wraps the fingerprint ActiveX control in a user control and re-raises its sensor plug and
 * unplug, finger down and up, and image-acquired events as its own public events. When a sensor is
 * plugged in, capture starts on it, and when it is unplugged, capture stops, in both cases after
 * subscribers are notified. The underlying control is exposed for calls not wrapped here. Errors
 * during construction are rethrown as ExceptionHlp.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Devices.UserControls
{
    public partial class GriauleUsc : UserControl
    {   
        public GriauleUsc()
        {
            try
            {
                // Handlers can only be attached after InitializeComponent creates the control. Any
                // exception from creating the control or attaching the handlers is caught below.
                InitializeComponent();
                axGrFingerXCtrl1.SensorPlug += axGrFingerXCtrl1_SensorPlug;
                axGrFingerXCtrl1.SensorUnplug += axGrFingerXCtrl1_SensorUnplug;
                axGrFingerXCtrl1.FingerUp += axGrFingerXCtrl1_FingerUp;
                axGrFingerXCtrl1.FingerDown += axGrFingerXCtrl1_FingerDown;
                axGrFingerXCtrl1.ImageAcquired += axGrFingerXCtrl1_ImageAcquired;
            }
            catch (Exception ex)
            {
                // Wraps the failure in a message telling the user to check the driver and SDK
                // installation and that they match x86 or x64, followed by the original exception
                // text.
                throw new ExceptionHlp(DesktopMsg.BIOMETRIC_ERROR, "Verifique a instalação de Driver e SDK Griaule, e se estão adequados à plataforma x86 ou x64. " + Environment.NewLine + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Each delegate takes only the ActiveX event args, so subscribers never receive the
        /// sender.
        /// </summary>
        public delegate void OnSensorPlugEvent(AxGrFingerXLib._IGrFingerXCtrlEvents_SensorPlugEvent e);
        public delegate void OnSensorUnplugEvent(AxGrFingerXLib._IGrFingerXCtrlEvents_SensorUnplugEvent e);
        public delegate void OnFingerDownEvent(AxGrFingerXLib._IGrFingerXCtrlEvents_FingerDownEvent e);
        public delegate void OnFingerUpEvent(AxGrFingerXLib._IGrFingerXCtrlEvents_FingerUpEvent e);
        public delegate void OnImageAcquiredEvent(AxGrFingerXLib._IGrFingerXCtrlEvents_ImageAcquiredEvent e);

        public event OnSensorPlugEvent OnSensorPlug;
        public event OnSensorUnplugEvent OnSensorUnplug;
        public event OnFingerDownEvent OnFingerDown;
        public event OnFingerUpEvent OnFingerUp;
        public event OnImageAcquiredEvent OnImageAcquired;

        /// <summary>
        /// Lets callers make direct calls on the underlying control.
        /// </summary>
        public AxGrFingerXLib.AxGrFingerXCtrl ActiveX => axGrFingerXCtrl1;

        private void axGrFingerXCtrl1_SensorPlug(object sender, AxGrFingerXLib._IGrFingerXCtrlEvents_SensorPlugEvent e)
        {
            // Subscribers run before capture starts, so if a subscriber throws, CapStartCapture is
            // not called for that sensor.
            if (OnSensorPlug != null)
                OnSensorPlug(e);

            axGrFingerXCtrl1.CapStartCapture(e.idSensor);
        }
        private void axGrFingerXCtrl1_SensorUnplug(object sender, AxGrFingerXLib._IGrFingerXCtrlEvents_SensorUnplugEvent e)
        {
            // As with plugging, subscribers are notified before capture stops on the unplugged
            // sensor's id.
            if (OnSensorUnplug != null)
                OnSensorUnplug(e);

            axGrFingerXCtrl1.CapStopCapture(e.idSensor);
        }
        private void axGrFingerXCtrl1_FingerDown(object sender, AxGrFingerXLib._IGrFingerXCtrlEvents_FingerDownEvent e)
        {
            // The event is forwarded only when it has subscribers, and the null check keeps an
            // unsubscribed event from throwing.
            if (OnFingerDown != null) OnFingerDown(e);
        }
        private void axGrFingerXCtrl1_FingerUp(object sender, AxGrFingerXLib._IGrFingerXCtrlEvents_FingerUpEvent e)
        {
            if (OnFingerUp != null) OnFingerUp(e);
        }
        private void axGrFingerXCtrl1_ImageAcquired(object sender, AxGrFingerXLib._IGrFingerXCtrlEvents_ImageAcquiredEvent e)
        {
            if (OnImageAcquired != null) OnImageAcquired(e);
        }
    }
}
