/*
 * Declares value types whose fields follow the layout of Windows SetupAPI and HID structures, so
 * device data can be marshalled to and from native calls. Arrays marked ByValArray are marshalled
 * inline at their fixed SizeConst length rather than as pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ralletra.PMS
{
    /// <summary>
    /// Totals sixteen bytes (4+2+2+8), the size of a native GUID.
    /// </summary>
    public struct GUID
    {
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Data1;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data2;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] Data3;
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Data4;
    }
    public struct HIDD_ATTRIBUTES
    {
        public Int32 Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }
    public struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        public Int32 cbSize;
        /// <summary>
        /// The path is an inline 255-byte buffer, so a longer path does not fit.
        /// </summary>
        [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 255)]
        public byte[] DevicePath;
    }
    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public GUID ClassGuid;
        public int DevInst;
        public int Reserved;
    }
    public struct SP_INTERFACE_DEVICE_DATA
    {
        public int cbSize;
        public GUID InterfaceClassGuid;
        public int Flags;
        public int Reserved;
    }
}
