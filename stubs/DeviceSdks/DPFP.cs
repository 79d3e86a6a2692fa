// Stand-in for the DigitalPersona One Touch .NET SDK (DPFP, DPFP.Capture, DPFP.Processing,
// DPFP.Verification). No reader is attached here: StartCapture reports the reader as
// disconnected and no sample is ever captured. Templates and feature sets keep the bytes they
// are given (Serialize/DeSerialize); extraction, enrollment and verification need the vendor's
// engine and refuse with NotSupportedException instead of inventing a result.
using System;

namespace DPFP
{
    public class Data
    {
        private byte[] Bytes;

        public void Serialize(ref byte[] Bytes)
        {
            if (this.Bytes == null)
            {
                throw new InvalidOperationException("No data to serialize.");
            }

            Bytes = (byte[])this.Bytes.Clone();
        }

        public void DeSerialize(byte[] Bytes)
        {
            if (Bytes == null || Bytes.Length == 0)
            {
                throw new ArgumentException("Empty data cannot be deserialized.", "Bytes");
            }

            this.Bytes = (byte[])Bytes.Clone();
        }
    }

    public class Template : Data
    {
    }

    public class FeatureSet : Data
    {
    }

    public class Sample : Data
    {
    }

    internal static class Engine
    {
        public static NotSupportedException Missing(string Operation)
        {
            return new NotSupportedException(Operation + " needs the DigitalPersona engine, which is not installed.");
        }
    }
}

namespace DPFP.Capture
{
    public enum Priority
    {
        Low,
        Normal,
        High
    }

    public enum CaptureFeedback
    {
        None,
        Good
    }

    public interface EventHandler
    {
        void OnComplete(object Capture, string ReaderSerialNumber, DPFP.Sample Sample);

        void OnFingerGone(object Capture, string ReaderSerialNumber);

        void OnFingerTouch(object Capture, string ReaderSerialNumber);

        void OnReaderConnect(object Capture, string ReaderSerialNumber);

        void OnReaderDisconnect(object Capture, string ReaderSerialNumber);

        void OnSampleQuality(object Capture, string ReaderSerialNumber, CaptureFeedback CaptureFeedback);
    }

    public class Capture
    {
        public Capture(Priority Priority)
        {
        }

        public EventHandler EventHandler { get; set; }

        /// <summary>
        /// No reader is attached: the handler is told so at once, and nothing is captured
        /// </summary>
        public void StartCapture()
        {
            if (this.EventHandler != null)
            {
                this.EventHandler.OnReaderDisconnect(this, "");
            }
        }

        public void StopCapture()
        {
        }
    }
}

namespace DPFP.Processing
{
    public enum DataPurpose
    {
        Unknown,
        Verification,
        Enrollment
    }

    public class FeatureExtraction
    {
        public void CreateFeatureSet(DPFP.Sample Sample, DataPurpose Purpose, ref DPFP.Capture.CaptureFeedback Feedback, ref DPFP.FeatureSet FeatureSet)
        {
            throw DPFP.Engine.Missing("Feature extraction");
        }
    }

    public class Enrollment
    {
        public enum Status
        {
            Unknown,
            Insufficient,
            Failed,
            Ready
        }

        public DPFP.Template Template { get; private set; }

        public Status TemplateStatus { get; private set; }

        public void AddFeatures(DPFP.FeatureSet FeatureSet)
        {
            throw DPFP.Engine.Missing("Enrollment");
        }

        public void Clear()
        {
            this.Template = null;
            this.TemplateStatus = Status.Unknown;
        }
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; set; }
        }

        public void Verify(DPFP.FeatureSet FeatureSet, DPFP.Template Template, ref Result Result)
        {
            throw DPFP.Engine.Missing("Verification");
        }
    }
}
