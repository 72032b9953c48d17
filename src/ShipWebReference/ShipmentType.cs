namespace UPSShipAPI.ShipWebReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentType {
        
        private string descriptionField;
        
        private ReturnServiceType returnServiceField;
        
        private string documentsOnlyIndicatorField;
        
        private ShipperType shipperField;
        
        private ShipToType shipToField;
        
        private AlternateDeliveryAddressType alternateDeliveryAddressField;
        
        private ShipFromType shipFromField;
        
        private PaymentInfoType paymentInformationField;
        
        private FRSPaymentInfoType fRSPaymentInformationField;
        
        private string goodsNotInFreeCirculationIndicatorField;
        
        private RateInfoType shipmentRatingOptionsField;
        
        private string movementReferenceNumberField;
        
        private ReferenceNumberType[] referenceNumberField;
        
        private ServiceType serviceField;
        
        private CurrencyMonetaryType invoiceLineTotalField;
        
        private string numOfPiecesInShipmentField;
        
        private string uSPSEndorsementField;
        
        private string mILabelCN22IndicatorField;
        
        private string subClassificationField;
        
        private string costCenterField;
        
        private string packageIDField;
        
        private string irregularIndicatorField;
        
        private SurePostType surePostShipmentField;
        
        private IndicationType[] shipmentIndicationTypeField;
        
        private string itemizedChargesRequestedIndicatorField;
        
        private string ratingMethodRequestedIndicatorField;
        
        private ShipmentTypeShipmentServiceOptions shipmentServiceOptionsField;
        
        private PackageType[] packageField;
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public ReturnServiceType ReturnService {
            get {
                return this.returnServiceField;
            }
            set {
                this.returnServiceField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentsOnlyIndicator {
            get {
                return this.documentsOnlyIndicatorField;
            }
            set {
                this.documentsOnlyIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public ShipperType Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        /// <remarks/>
        public ShipToType ShipTo {
            get {
                return this.shipToField;
            }
            set {
                this.shipToField = value;
            }
        }
        
        /// <remarks/>
        public AlternateDeliveryAddressType AlternateDeliveryAddress {
            get {
                return this.alternateDeliveryAddressField;
            }
            set {
                this.alternateDeliveryAddressField = value;
            }
        }
        
        /// <remarks/>
        public ShipFromType ShipFrom {
            get {
                return this.shipFromField;
            }
            set {
                this.shipFromField = value;
            }
        }
        
        /// <remarks/>
        public PaymentInfoType PaymentInformation {
            get {
                return this.paymentInformationField;
            }
            set {
                this.paymentInformationField = value;
            }
        }
        
        /// <remarks/>
        public FRSPaymentInfoType FRSPaymentInformation {
            get {
                return this.fRSPaymentInformationField;
            }
            set {
                this.fRSPaymentInformationField = value;
            }
        }
        
        /// <remarks/>
        public string GoodsNotInFreeCirculationIndicator {
            get {
                return this.goodsNotInFreeCirculationIndicatorField;
            }
            set {
                this.goodsNotInFreeCirculationIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public RateInfoType ShipmentRatingOptions {
            get {
                return this.shipmentRatingOptionsField;
            }
            set {
                this.shipmentRatingOptionsField = value;
            }
        }
        
        /// <remarks/>
        public string MovementReferenceNumber {
            get {
                return this.movementReferenceNumberField;
            }
            set {
                this.movementReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber")]
        public ReferenceNumberType[] ReferenceNumber {
            get {
                return this.referenceNumberField;
            }
            set {
                this.referenceNumberField = value;
            }
        }
        
        /// <remarks/>
        public ServiceType Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyMonetaryType InvoiceLineTotal {
            get {
                return this.invoiceLineTotalField;
            }
            set {
                this.invoiceLineTotalField = value;
            }
        }
        
        /// <remarks/>
        public string NumOfPiecesInShipment {
            get {
                return this.numOfPiecesInShipmentField;
            }
            set {
                this.numOfPiecesInShipmentField = value;
            }
        }
        
        /// <remarks/>
        public string USPSEndorsement {
            get {
                return this.uSPSEndorsementField;
            }
            set {
                this.uSPSEndorsementField = value;
            }
        }
        
        /// <remarks/>
        public string MILabelCN22Indicator {
            get {
                return this.mILabelCN22IndicatorField;
            }
            set {
                this.mILabelCN22IndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string SubClassification {
            get {
                return this.subClassificationField;
            }
            set {
                this.subClassificationField = value;
            }
        }
        
        /// <remarks/>
        public string CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
            }
        }
        
        /// <remarks/>
        public string PackageID {
            get {
                return this.packageIDField;
            }
            set {
                this.packageIDField = value;
            }
        }
        
        /// <remarks/>
        public string IrregularIndicator {
            get {
                return this.irregularIndicatorField;
            }
            set {
                this.irregularIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public SurePostType SurePostShipment {
            get {
                return this.surePostShipmentField;
            }
            set {
                this.surePostShipmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ShipmentIndicationType")]
        public IndicationType[] ShipmentIndicationType {
            get {
                return this.shipmentIndicationTypeField;
            }
            set {
                this.shipmentIndicationTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ItemizedChargesRequestedIndicator {
            get {
                return this.itemizedChargesRequestedIndicatorField;
            }
            set {
                this.itemizedChargesRequestedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public string RatingMethodRequestedIndicator {
            get {
                return this.ratingMethodRequestedIndicatorField;
            }
            set {
                this.ratingMethodRequestedIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public ShipmentTypeShipmentServiceOptions ShipmentServiceOptions {
            get {
                return this.shipmentServiceOptionsField;
            }
            set {
                this.shipmentServiceOptionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Package")]
        public PackageType[] Package {
            get {
                return this.packageField;
            }
            set {
                this.packageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5476")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentTypeShipmentServiceOptions : ShipmentServiceOptionsType {
    }
}
