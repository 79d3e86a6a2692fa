// Stand-in for the NITGEN eNBSP .NET SDK (NITGEN.SDK.NBioBSP). No reader is attached here:
// opening the device fails with ERROR_DEVICE_OPEN_FAIL and capture calls answer
// ERROR_DEVICE_NOT_OPENED. The index search keeps the text FIRs it is given in memory and
// identifies a FIR only when it is identical to a stored one (no fingerprint matching engine,
// so no other FIR is ever taken as a match). Image to FIR conversion needs the vendor's engine
// and is refused. IDENTIFY_NOT_FOUND is the code (1286) the callers take as "no match".
using System.Collections.Generic;

namespace NITGEN.SDK.NBioBSP
{
    public class NBioAPI
    {
        public uint OpenDevice(short DeviceId)
        {
            return Error.DEVICE_OPEN_FAIL;
        }

        public uint CloseDevice(short DeviceId)
        {
            return Error.DEVICE_NOT_OPENED;
        }

        public uint CheckFinger(out bool UseFinger)
        {
            UseFinger = false;
            return Error.DEVICE_NOT_OPENED;
        }

        public uint Capture(out Type.HFIR CapturedFIR, int Timeout, Type.WINDOW_OPTION WindowOption)
        {
            CapturedFIR = null;
            return Error.DEVICE_NOT_OPENED;
        }

        public uint Capture(Type.FIR_PURPOSE Purpose, out Type.HFIR CapturedFIR, int Timeout, Type.HFIR AuditData, Type.WINDOW_OPTION WindowOption)
        {
            CapturedFIR = null;
            return Error.DEVICE_NOT_OPENED;
        }

        public uint GetTextFIRFromHandle(Type.HFIR Handle, out Type.FIR_TEXTENCODE TextFIR, bool IsWide)
        {
            TextFIR = null;
            // A handle whose TextFIR is empty, as one made with new HFIR() is, gives
            // INVALID_HANDLE. The library turns the FIR behind a valid handle into text.
            if (Handle == null || string.IsNullOrEmpty(Handle.TextFIR))
            {
                return Error.INVALID_HANDLE;
            }

            TextFIR = new Type.FIR_TEXTENCODE { IsWideChar = IsWide, TextFIR = Handle.TextFIR };
            return Error.NONE;
        }

        public class Type
        {
            public class HFIR
            {
                internal string TextFIR;
            }

            public class FIR_TEXTENCODE
            {
                public bool IsWideChar;
                public string TextFIR;
            }

            public class WINDOW_OPTION
            {
                public uint WindowStyle;
            }

            public static class WINDOW_STYLE
            {
                public const uint INVISIBLE = 1;
            }

            public static class DEVICE_ID
            {
                public const short AUTO = 255;
            }

            public enum FIR_PURPOSE
            {
                VERIFY = 1,
                IDENTIFY = 2,
                ENROLL = 3
            }

            public enum MINCONV_DATA_TYPE
            {
                FID_WSQ = 1
            }
        }

        public static class Error
        {
            public const uint NONE = 0;
            public const uint INVALID_HANDLE = 1;
            public const uint INVALID_PARAMETER = 3;
            public const uint NOT_SUPPORTED = 12;
            public const uint DEVICE_OPEN_FAIL = 0x0101;
            public const uint DEVICE_NOT_OPENED = 0x0102;
            public const uint IDENTIFY_NOT_FOUND = 1286;

            public static string GetErrorDescription(uint Code)
            {
                switch (Code)
                {
                    case NONE: return "NONE";
                    case INVALID_HANDLE: return "ERROR_INVALID_HANDLE";
                    case INVALID_PARAMETER: return "ERROR_INVALID_PARAMETER";
                    case NOT_SUPPORTED: return "ERROR_NOT_SUPPORTED (no NITGEN engine installed)";
                    case DEVICE_OPEN_FAIL: return "ERROR_DEVICE_OPEN_FAIL";
                    case DEVICE_NOT_OPENED: return "ERROR_DEVICE_NOT_OPENED";
                    case IDENTIFY_NOT_FOUND: return "ERROR_IDENTIFY_NOT_FOUND";
                    default: return "ERROR_" + Code;
                }
            }
        }

        public class IndexSearch
        {
            private readonly Dictionary<uint, string> Base = new Dictionary<uint, string>();

            public IndexSearch(NBioAPI Api)
            {
            }

            public uint InitEngine()
            {
                return Error.NONE;
            }

            public uint ClearDB()
            {
                this.Base.Clear();
                return Error.NONE;
            }

            public uint RemoveUser(uint UserId)
            {
                this.Base.Remove(UserId);
                return Error.NONE;
            }

            public uint AddFIR(Type.FIR_TEXTENCODE TextFIR, uint UserId, out FP_INFO[] Info)
            {
                Info = null;
                if (TextFIR == null || string.IsNullOrEmpty(TextFIR.TextFIR))
                {
                    return Error.INVALID_PARAMETER;
                }

                this.Base[UserId] = TextFIR.TextFIR;
                Info = new FP_INFO[] { new FP_INFO { ID = UserId } };
                return Error.NONE;
            }

            /// <summary>
            /// Finds the user whose stored FIR is identical to the one given
            /// </summary>
            public uint IdentifyData(Type.FIR_TEXTENCODE TextFIR, uint SecurityLevel, out FP_INFO Info, CALLBACK_INFO_0 Callback)
            {
                // SecurityLevel and Callback are not used, so every level gives the same answer.
                // The library matches at the security level it is given.
                Info = null;
                if (TextFIR == null || string.IsNullOrEmpty(TextFIR.TextFIR))
                {
                    return Error.INVALID_PARAMETER;
                }

                foreach (KeyValuePair<uint, string> Item in this.Base)
                {
                    if (Item.Value == TextFIR.TextFIR)
                    {
                        Info = new FP_INFO { ID = Item.Key };
                        return Error.NONE;
                    }
                }

                return Error.IDENTIFY_NOT_FOUND;
            }

            public class FP_INFO
            {
                public uint ID;
            }

            public class CALLBACK_INFO_0
            {
            }
        }

        public class Export
        {
            public Export(NBioAPI Api)
            {
            }

            /// <summary>
            /// Converting an image (WSQ) to a FIR needs the vendor's extractor: refused
            /// </summary>
            public uint FDxToNBioBSP(byte[] Data, Type.MINCONV_DATA_TYPE DataType, Type.FIR_PURPOSE Purpose, out Type.HFIR ProcessedFIR)
            {
                ProcessedFIR = null;
                return Error.NOT_SUPPORTED;
            }
        }
    }
}
