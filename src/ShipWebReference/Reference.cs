namespace UPSShipAPI.ShipWebReference {
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ReturnServiceType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipperType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class AlternateDeliveryAddressType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipFromType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PaymentInfoType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class FRSPaymentInfoType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class RateInfoType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ReferenceNumberType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ServiceType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class CurrencyMonetaryType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class SurePostType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class IndicationType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentServiceOptionsType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelSpecificationType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ReceiptSpecificationType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
    public partial class TransactionReferenceType {
    }

    /// <remarks/>
    public partial class ProcessShipAcceptCompletedEventArgs : AsyncCompletedEventArgs {

        internal ProcessShipAcceptCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class ProcessShipConfirmCompletedEventArgs : AsyncCompletedEventArgs {

        internal ProcessShipConfirmCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class ProcessShipmentCompletedEventArgs : AsyncCompletedEventArgs {

        internal ProcessShipmentCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
