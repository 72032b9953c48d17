/*
 * Turns a flat TShipInfo into the nested Ship request and flattens the reply back into
 * TOutputInfo. ShipMailInnovations makes a proxy, attaches the Header, sends Request, and copies
 * numbers and label from the first package. Request and Package build the tree through Address,
 * Code and Value, which turn empty strings into null so XmlSerializer drops those elements.
 * Exceptions become a TOutputInfo through Failure, which is internal like Header so UPSVoid
 * reports the same way.
 */
namespace UPSShipAPI {
    using System;
    using System.Runtime.InteropServices;
    using System.Web.Services.Protocols;
    using System.Xml;
    using UPSShipAPI.ShipWebReference;

    /// <summary>
    /// Ships Mail Innovations packages through UPS's Ship web service; ShipServiceUrl in the calling
    /// program's appSettings sets its address.
    /// </summary>
    [Guid("D6A40821-BF3E-4F51-BF33-0A87E681619B"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class UPSShip : IShipInterface {
        /// <summary>
        /// Failure uses this for the err prefix in its XPath and for the element indexer, so fault
        /// errors are read only in this namespace.
        /// </summary>
        private const string ErrorNamespace = "http://www.ups.com/XMLSchema/XOLTWS/Error/v1.1";

        public TOutputInfo ShipMailInnovations(TSecurity security, TShipInfo shipInfo) {
            try {
                ShipService service = new ShipService();
                service.UPSSecurityValue = Header(security);
                // ShipmentResults and PackageResults[0] are read without checks. A reply missing
                // them throws inside the try and comes back with ErrCode -1.
                ShipmentResultsType results = service.ProcessShipment(Request(shipInfo)).ShipmentResults;
                PackageResultsType package = results.PackageResults[0];
                TOutputInfo output = new TOutputInfo();
                // The shipment-level identification number, which UPSVoid needs, goes to
                // TrackingNumber; the package's own number goes to PkgTrackingNumber.
                output.TrackingNumber = results.ShipmentIdentificationNumber;
                output.PkgTrackingNumber = package.TrackingNumber;
                output.Reference = package.USPSPICNumber;
                // GraphicImage is passed on as received; the tests decode it as Base64.
                output.LabelImage = package.ShippingLabel.GraphicImage;
                return output;
            } catch (Exception e) {
                return Failure(e);
            }
        }

        /// <summary>
        /// The UPSSecurity header that both services take.
        /// </summary>
        internal static UPSSecurity Header(TSecurity security) {
            // Security strings are passed unchanged rather than through Value, so an empty license
            // is sent as an empty element instead of being left out. RefusalFillsTheErrFields
            // relies on this.
            return new UPSSecurity {
                UsernameToken = new UPSSecurityUsernameToken { Username = security.UserName, Password = security.Password },
                ServiceAccessToken = new UPSSecurityServiceAccessToken { AccessLicenseNumber = security.AccessLicenseNumber }
            };
        }

        /// <summary>
        /// A UPS fault's error, or any other failure with ErrCode -1, for both services.
        /// </summary>
        internal static TOutputInfo Failure(Exception e) {
            TOutputInfo output = new TOutputInfo();
            output.ErrMessage = e.Message;
            // -1 marks any failure without a readable numeric code; the fault parsing below may
            // replace it.
            output.ErrCode = -1;
            SoapException fault = e as SoapException;
            // The err prefix is bound only in this manager, so it matches the error namespace
            // whatever prefix the service wrote.
            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("err", ErrorNamespace);
            // A non-SOAP exception, or a fault with no Detail or no Errors, leaves primary null,
            // so only ErrMessage and -1 are returned.
            XmlNode errors = fault == null || fault.Detail == null ? null : fault.Detail.SelectSingleNode("err:Errors", ns);
            XmlNode primary = errors == null ? null : errors.SelectSingleNode("err:ErrorDetail/err:PrimaryErrorCode", ns);
            if (primary != null) {
                int code;
                // Example: Code text "250002" gives ErrCode 250002. Text that is not an int keeps
                // -1, while ErrString and ErrDesc are still filled.
                if (int.TryParse(primary["Code", ErrorNamespace].InnerText, out code)) {
                    output.ErrCode = code;
                }
                // ErrString keeps the whole Errors element with every detail. ErrDesc takes only
                // the description of the first ErrorDetail that has a PrimaryErrorCode.
                output.ErrString = errors.OuterXml;
                output.ErrDesc = primary["Description", ErrorNamespace].InnerText;
            }
            return output;
        }

        private static ShipmentRequest Request(TShipInfo info) {
            // SurePost counts only with a non-empty Endorsement, and the endorsement then moves
            // into SurePostShipment. Example: SurePost true with "1" gives SurePostShipment "1";
            // SurePost false with "1" gives USPSEndorsement "1"; SurePost true with "" gives
            // neither.
            bool surePost = info.SurePost && Value(info.Endorsement) != null;
            // Flags such as ResidentialAddressIndicator are set to "" so an empty element is
            // written; null omits it, so presence alone carries the flag.
            ShipmentType shipment = new ShipmentType {
                Description = Value(info.Description),
                Shipper = new ShipperType {
                    Name = Value(info.ShipperName),
                    AttentionName = Value(info.ShipperContact),
                    Phone = Value(info.ShipperPhone) == null ? null : new ShipPhoneType { Number = info.ShipperPhone },
                    ShipperNumber = Value(info.ShipperAccount),
                    Address = Address(new ShipAddressType(), info.ShipperCity, info.ShipperProv, info.ShipperPostal,
                        info.ShipperCountryCode, info.ShipperAddr1, info.ShipperAddr2, info.ShipperAddr3)
                },
                ShipTo = new ShipToType {
                    Name = Value(info.ShipToName),
                    AttentionName = Value(info.ShipToContact),
                    Phone = Value(info.ShipToPhone) == null ? null : new ShipPhoneType { Number = info.ShipToPhone },
                    Address = Address(new ShipToAddressType { ResidentialAddressIndicator = Yes(info.ShipToResidential) ? "" : null },
                        info.ShipToCity, info.ShipToProv, info.ShipToPostal, info.ShipToCountryCode,
                        info.ShipToAddr1, info.ShipToAddr2, info.ShipToAddr3)
                },
                Service = Value(info.ServiceLevel) == null ? null : new ServiceType { Code = info.ServiceLevel },
                USPSEndorsement = surePost ? null : Value(info.Endorsement),
                SurePostShipment = surePost ? new SurePostType { USPSEndorsement = info.Endorsement } : null,
                CostCenter = Value(info.CostCenter),
                PackageID = Value(info.PackageId),
                Package = new PackageType[] { Package(info) }
            };
            // Billing to the shipper account is added only when ShipperAccount is set; otherwise
            // PaymentInformation is left out.
            if (Value(info.ShipperAccount) != null) {
                shipment.PaymentInformation = new PaymentInfoType { ShipmentCharge = new ShipmentChargeType[] {
                    new ShipmentChargeType { Type = "01", BillShipper = new BillShipperType { AccountNumber = info.ShipperAccount } } } };
            }
            // The options element is built only when an email or the carbon-neutral flag fills it,
            // so no options element is sent without content.
            if (Value(info.QVNEmail) != null || Yes(info.CarbonNeutral)) {
                shipment.ShipmentServiceOptions = new ShipmentTypeShipmentServiceOptions {
                    Notification = Value(info.QVNEmail) == null ? null : new NotificationType[] { new NotificationType {
                        // Memo goes through Value, so an empty QVNMsg drops the memo but still
                        // sends the notification.
                        NotificationCode = "6", EMail = new EmailDetailsType { EMailAddress = info.QVNEmail, Memo = Value(info.QVNMsg) } } },
                    UPScarbonneutralIndicator = Yes(info.CarbonNeutral) ? "" : null
                };
            }
            return new ShipmentRequest {
                Request = new RequestType { RequestOption = new string[] { "nonvalidate" } },
                Shipment = shipment,
                LabelSpecification = new LabelSpecificationType { LabelImageFormat = Code("GIF") }
            };
        }

        private static PackageType Package(TShipInfo info) {
            PackageType package = new PackageType { Description = Value(info.Description), Packaging = Code(info.PackagingType) };
            // Concatenation treats null as "", so the sum is non-empty when any dimension is
            // given. Example: Length "10" with the others null gives Dimensions in inches holding
            // only Length.
            if (Value(info.PackageLength + info.PackageWidth + info.PackageHeight) != null) {
                package.Dimensions = new DimensionsType { UnitOfMeasurement = Code("IN"), Length = Value(info.PackageLength),
                    Width = Value(info.PackageWidth), Height = Value(info.PackageHeight) };
            }
            // Weight and unit are tested together. UnitOfMeasure "LBS" with no weight still sends
            // PackageWeight holding only the unit, and weight "2" with no unit sends no
            // UnitOfMeasurement.
            if (Value(info.PackageWeight + info.UnitOfMeasure) != null) {
                package.PackageWeight = new PackageWeightType { UnitOfMeasurement = Code(info.UnitOfMeasure),
                    Weight = Value(info.PackageWeight) };
            }
            // Either field alone creates the options; the declared value is always sent as USD.
            if (Value(info.DeliveryConfirmation + info.DeclaredValue) != null) {
                package.PackageServiceOptions = new PackageServiceOptionsType {
                    DeliveryConfirmation = Value(info.DeliveryConfirmation) == null ? null
                        : new DeliveryConfirmationType { DCISType = info.DeliveryConfirmation },
                    DeclaredValue = Value(info.DeclaredValue) == null ? null
                        : new PackageDeclaredValueType { CurrencyCode = "USD", MonetaryValue = info.DeclaredValue }
                };
            }
            return package;
        }

        /// <summary>
        /// Generic, so ShipTo keeps its ShipToAddressType with the residential flag already set
        /// while sharing this code.
        /// </summary>
        private static T Address<T>(T address, string city, string prov, string postal, string country,
                params string[] lines) where T : ShipAddressType {
            // Null and empty lines are dropped. Example: "12 Main St", null, "Suite 4" gives two
            // AddressLine elements, and all-empty lines give an empty array, which writes no
            // AddressLine.
            address.AddressLine = Array.FindAll(lines, line => Value(line) != null);
            address.City = Value(city);
            address.StateProvinceCode = Value(prov);
            address.PostalCode = Value(postal);
            address.CountryCode = Value(country);
            return address;
        }

        private static ShipCodeType Code(string code) {
            // Null for empty input, so the whole code element is left out instead of being sent
            // with an empty Code.
            return Value(code) == null ? null : new ShipCodeType { Code = code };
        }

        private static string Value(string text) {
            // Optional fields pass through here so that empty text becomes null and the element is
            // left out of the XML.
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>
        /// Y, 1 or True, in any case.
        /// </summary>
        private static bool Yes(string flag) {
            // Null gives false without throwing, and words such as YES or T are false.
            // ToUpperInvariant keeps the match independent of culture.
            return flag != null && Array.IndexOf(new string[] { "Y", "1", "TRUE" }, flag.ToUpperInvariant()) >= 0;
        }
    }
}
