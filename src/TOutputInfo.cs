/*
 * Result record that both interface methods return to COM callers, holding error details beside
 * tracking numbers, a reference and a label image.
 */
namespace UPSShipAPI {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pack=1 removes padding, so on 64-bit ErrString follows ErrCode directly instead of starting
    /// at an eight-byte boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1), ComVisible(true)]
    public struct TOutputInfo {
        [MarshalAs(UnmanagedType.BStr)]
        public string ErrMessage;
        public int ErrCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string ErrString;
        [MarshalAs(UnmanagedType.BStr)]
        public string ErrDesc;
        [MarshalAs(UnmanagedType.BStr)]
        public string TrackingNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string PkgTrackingNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string Reference;
        [MarshalAs(UnmanagedType.BStr)]
        public string LabelImage;
    }
}
