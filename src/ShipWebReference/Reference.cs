/*
 * Holds the SOAP client for the Ship service and the classes XmlSerializer maps onto its messages.
 * The request nests shipper, ship-to and package types down to address, code and weight leaves,
 * and the reply nests ShipmentResponse, ShipmentResultsType, PackageResultsType and LabelType.
 * UPSSecurity derives from SoapHeader and travels only when ShipService's UPSSecurityValue, the
 * member named by ProcessShipment's SoapHeader attribute, is set before the call. XmlSerializer
 * omits a null reference field but writes an empty element for an empty string, so callers pick
 * which elements appear by leaving fields null.
 */
namespace UPSShipAPI.ShipWebReference {
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ReturnServiceType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipperType {
        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string AttentionName;

        /// <remarks/>
        public ShipPhoneType Phone;

        /// <remarks/>
        public string ShipperNumber;

        /// <remarks/>
        public ShipAddressType Address;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToType {
        /// <remarks/>
        public string Name;

        /// <remarks/>
        public string AttentionName;

        /// <remarks/>
        public ShipPhoneType Phone;

        /// <remarks/>
        public ShipToAddressType Address;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipPhoneType {
        /// <remarks/>
        public string Number;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipAddressType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;

        /// <remarks/>
        public string City;

        /// <remarks/>
        public string StateProvinceCode;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public string CountryCode;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToAddressType : ShipAddressType {
        /// <remarks/>
        public string ResidentialAddressIndicator;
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
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ShipmentCharge")]
        public ShipmentChargeType[] ShipmentCharge;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentChargeType {
        /// <remarks/>
        public string Type;

        /// <remarks/>
        public BillShipperType BillShipper;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class BillShipperType {
        /// <remarks/>
        public string AccountNumber;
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
        /// <remarks/>
        public string Code;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class CurrencyMonetaryType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class SurePostType {
        /// <remarks/>
        public string USPSEndorsement;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class IndicationType {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentServiceOptionsType {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Notification")]
        public NotificationType[] Notification;

        /// <remarks/>
        public string UPScarbonneutralIndicator;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class NotificationType {
        /// <remarks/>
        public string NotificationCode;

        /// <remarks/>
        public EmailDetailsType EMail;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class EmailDetailsType {
        /// <remarks/>
        public string EMailAddress;

        /// <remarks/>
        public string Memo;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageType {
        /// <remarks/>
        public string Description;

        /// <remarks/>
        public ShipCodeType Packaging;

        /// <remarks/>
        public DimensionsType Dimensions;

        /// <remarks/>
        public PackageWeightType PackageWeight;

        /// <remarks/>
        public PackageServiceOptionsType PackageServiceOptions;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipCodeType {
        /// <remarks/>
        public string Code;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class DimensionsType {
        /// <remarks/>
        public ShipCodeType UnitOfMeasurement;

        /// <remarks/>
        public string Length;

        /// <remarks/>
        public string Width;

        /// <remarks/>
        public string Height;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageWeightType {
        /// <remarks/>
        public ShipCodeType UnitOfMeasurement;

        /// <remarks/>
        public string Weight;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageServiceOptionsType {
        /// <remarks/>
        public DeliveryConfirmationType DeliveryConfirmation;

        /// <remarks/>
        public PackageDeclaredValueType DeclaredValue;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class DeliveryConfirmationType {
        /// <remarks/>
        public string DCISType;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageDeclaredValueType {
        /// <remarks/>
        public string CurrencyCode;

        /// <remarks/>
        public string MonetaryValue;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelSpecificationType {
        /// <remarks/>
        public ShipCodeType LabelImageFormat;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentResponse {
        /// <remarks/>
        public ShipmentResultsType ShipmentResults;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentResultsType {
        /// <remarks/>
        public string ShipmentIdentificationNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PackageResults")]
        public PackageResultsType[] PackageResults;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageResultsType {
        /// <remarks/>
        public string TrackingNumber;

        /// <remarks/>
        public string USPSPICNumber;

        /// <remarks/>
        public LabelType ShippingLabel;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelType {
        /// <remarks/>
        public string GraphicImage;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0", IsNullable=false)]
    public partial class UPSSecurity : SoapHeader {

        /// <remarks/>
        public UPSSecurityUsernameToken UsernameToken;

        /// <remarks/>
        public UPSSecurityServiceAccessToken ServiceAccessToken;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    public partial class UPSSecurityUsernameToken {

        /// <remarks/>
        public string Username;

        /// <remarks/>
        public string Password;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    public partial class UPSSecurityServiceAccessToken {

        /// <remarks/>
        public string AccessLicenseNumber;
    }

    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipBinding", Namespace="http://www.ups.com/WSDL/XOLTWS/Ship/v1.0")]
    public partial class ShipService : SoapHttpClientProtocol {

        /// <remarks/>
        public UPSSecurity UPSSecurityValue;

        /// <remarks/>
        public ShipService() {
            // Runs on every construction, so each proxy looks the address up again, and UPSShip
            // makes a new proxy per shipment. The second argument is used only when the key is
            // missing.
            this.Url = ServiceUrl("ShipServiceUrl", "https://onlinetools.ups.com/webservices/Ship");
        }

        /// <summary>
        /// The calling program's appSettings value for key, else production. Read through
        /// OpenExeConfiguration: under Mono, making a proxy swaps ConfigurationManager's source for
        /// System.Web's, after which ConfigurationManager.AppSettings is empty.
        /// </summary>
        internal static string ServiceUrl(string key, string production) {
            // The Settings indexer returns null when no add element carries the key.
            // ShipTests.NoServerGivesMinusOne depends on this lookup seeing the ConfigurationFile
            // given to the AppDomain it runs in.
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key];
            // Only an absent key falls back to the production address; a key present with an empty
            // value returns that empty string as the Url.
            return setting == null ? production : setting.Value;
        }

        /// <remarks/>
        [SoapHeaderAttribute("UPSSecurityValue")]
        [SoapDocumentMethodAttribute("http://onlinetools.ups.com/webservices/ShipBinding/v1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("ShipmentResponse", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
        public ShipmentResponse ProcessShipment([XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")] ShipmentRequest ShipmentRequest) {
            // Invoke serializes ShipmentRequest as the whole body element, as Bare and Literal
            // require, adds the UPSSecurityValue header, posts to Url and deserializes the reply.
            // A SOAP fault is thrown as SoapException, whose Detail UPSShip.Failure reads.
            // Transport failures such as a refused connection surface as other exception types.
            object[] results = this.Invoke("ProcessShipment", new object[] {
                        ShipmentRequest});
            // With no out parameters the result array has one element, the deserialized
            // ShipmentResponse named by the return attribute.
            return ((ShipmentResponse)(results[0]));
        }
    }

    /// <remarks/>
    public partial class ProcessShipAcceptCompletedEventArgs : AsyncCompletedEventArgs {

        /// <summary>
        /// Holds only the base AsyncCompletedEventArgs state: the exception, the cancelled flag and
        /// the caller's userState. Being internal, it can be created only inside this assembly.
        /// </summary>
        internal ProcessShipAcceptCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class ProcessShipConfirmCompletedEventArgs : AsyncCompletedEventArgs {

        /// <summary>
        /// Same shape as the other completion argument classes: exception, cancelled flag and
        /// userState, all passed straight to the base.
        /// </summary>
        internal ProcessShipConfirmCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }

    /// <remarks/>
    public partial class ProcessShipmentCompletedEventArgs : AsyncCompletedEventArgs {

        /// <summary>
        /// Carries only the base completion state, with nothing from the ShipmentResponse.
        /// </summary>
        internal ProcessShipmentCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
