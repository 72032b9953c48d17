/*
 * Carries the shipment input for ShipMailInnovations: recipient name, contact and address, shipper
 * account and address, service level, package weight and dimensions, and optional description,
 * cost, notification and option fields. With sequential layout, field order defines the unmanaged
 * structure that COM callers fill in, so reordering or inserting fields changes which value lands
 * in which slot.
 */
namespace UPSShipAPI {
    using System.Runtime.InteropServices;

    /// <summary>
    /// CharSet only governs strings without explicit marshalling, and each string field here sets
    /// BStr, so each one is a COM BSTR whatever CharSet says.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode), ComVisible(true)]
    public struct TShipInfo {

        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToName;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToContact;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToPhone;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToAddr1;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToAddr2;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToAddr3;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToCity;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToProv;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToPostal;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToCountryCode;
        /// <summary>
        /// A string flag, unlike SurePost, which is the struct's only boolean.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipToResidential;
        /// <summary>
        /// Shipper fields start here, after all eleven ShipTo fields.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperAccount;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperName;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperContact;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperPhone;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperAddr1;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperAddr2;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperAddr3;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperCity;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperProv;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperPostal;
        [MarshalAs(UnmanagedType.BStr)]
        public string ShipperCountryCode;
        [MarshalAs(UnmanagedType.BStr)]
        public string ServiceLevel;
        /// <summary>
        /// Weight and the three dimensions arrive as text, so their numeric format is whatever the
        /// caller wrote.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string PackageWeight;
        [MarshalAs(UnmanagedType.BStr)]
        public string UnitOfMeasure;
        [MarshalAs(UnmanagedType.BStr)]
        public string PackagingType;
        [MarshalAs(UnmanagedType.BStr)]
        public string PackageLength;
        [MarshalAs(UnmanagedType.BStr)]
        public string PackageWidth;
        [MarshalAs(UnmanagedType.BStr)]
        public string PackageHeight;
        [MarshalAs(UnmanagedType.BStr)]
        public string Description;
        [MarshalAs(UnmanagedType.BStr)]
        public string Endorsement;
        [MarshalAs(UnmanagedType.BStr)]
        public string CostCenter;
        [MarshalAs(UnmanagedType.BStr)]
        public string PackageId;
        [MarshalAs(UnmanagedType.BStr)]
        public string DeliveryConfirmation;
        /// <summary>
        /// DeclaredValue is text as well, with no currency field beside it.
        /// </summary>
        [MarshalAs(UnmanagedType.BStr)]
        public string DeclaredValue;
        [MarshalAs(UnmanagedType.BStr)]
        public string QVNEmail;
        [MarshalAs(UnmanagedType.BStr)]
        public string QVNMsg;
        [MarshalAs(UnmanagedType.BStr)]
        public string CarbonNeutral;
        /// <summary>
        /// The only non-string field, marshalled as a four-byte Win32 BOOL rather than a two-byte
        /// VARIANT_BOOL.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool SurePost;
    }
}
