/*
 * SOAP client and message classes for the Void service, built like the Ship proxy and reusing its
 * UPSSecurity header class and ServiceUrl lookup. A request carries one
 * ShipmentIdentificationNumber, and the reply is read only down to
 * SummaryResult.Status.Description.
 */
namespace UPSShipAPI.VoidWebReference {
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using UPSShipAPI.ShipWebReference;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
    public partial class VoidShipmentRequest {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request;

        /// <remarks/>
        public VoidShipmentRequestVoidShipment VoidShipment;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
    public partial class VoidShipmentRequestVoidShipment {

        /// <remarks/>
        public string ShipmentIdentificationNumber;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
    public partial class VoidShipmentResponse {

        /// <remarks/>
        public SummaryResultType SummaryResult;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
    public partial class SummaryResultType {

        /// <remarks/>
        public CodeDescriptionType Status;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
    public partial class CodeDescriptionType {

        /// <remarks/>
        public string Description;
    }

    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="VoidBinding", Namespace="http://www.ups.com/WSDL/XOLTWS/Void/v1.1")]
    public partial class VoidService : SoapHttpClientProtocol {

        /// <remarks/>
        public UPSSecurity UPSSecurityValue;

        /// <remarks/>
        public VoidService() {
            // Looks up VoidServiceUrl through the Ship proxy's lookup, falling back to the
            // production Void address. The Ship and Void addresses are configured separately.
            this.Url = ShipService.ServiceUrl("VoidServiceUrl", "https://onlinetools.ups.com/webservices/Void");
        }

        /// <remarks/>
        [SoapHeaderAttribute("UPSSecurityValue")]
        [SoapDocumentMethodAttribute("http://onlinetools.ups.com/webservices/VoidBinding/v1.1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
        [return: XmlElementAttribute("VoidShipmentResponse", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")]
        public VoidShipmentResponse ProcessVoid([XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1")] VoidShipmentRequest VoidShipmentRequest) {
            // Sends the request as the bare Void body element with the UPSSecurityValue header. A
            // fault raises SoapException, which UPSVoid passes to UPSShip.Failure.
            object[] results = this.Invoke("ProcessVoid", new object[] {
                        VoidShipmentRequest});
            // The single result is the deserialized VoidShipmentResponse element.
            return ((VoidShipmentResponse)(results[0]));
        }
    }

    /// <remarks/>
    public partial class ProcessVoidCompletedEventArgs : AsyncCompletedEventArgs {

        /// <summary>
        /// Holds only the exception, the cancelled flag and userState, passed to the base.
        /// </summary>
        internal ProcessVoidCompletedEventArgs(Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
        }
    }
}
