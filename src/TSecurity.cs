/*
 * Credentials that each interface method takes as its first argument, marshalled as three COM BSTR
 * strings in a fixed sequential order.
 */
namespace UPSShipAPI {
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, Pack=1), ComVisible(true)]
    public struct TSecurity {
        [MarshalAs(UnmanagedType.BStr)]
        public string AccessLicenseNumber;
        [MarshalAs(UnmanagedType.BStr)]
        public string UserName;
        [MarshalAs(UnmanagedType.BStr)]
        public string Password;
    }
}
