namespace ElriNor.DetailsTransaction
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <remarks/>
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public class TransactionResult : object, INotifyPropertyChanged {
        
        private StatusType statusField;
        
        private string errorMessageField;
        
        private TransactionType transactionTypeField;
        
        private string tokenField;
        
        private string authorizationCodeField;
        
        private string invoiceNumberField;
        
        private string cardNumberField;
        
        private string cardHolderField;
        
        private EntryMode entryModeField;
        
        private PaymentType paymentTypeField;
        
        private ResponseType responseTypeField;
        
        private string transactionDateField;
        
        private AmountDetail amountDetailsField;
        
        private GiftDetail giftDetailsField;
        
        private LoyaltyDetail loyaltyDetailsField;
        
        private SignatureDetail signatureDetailsField;
        
        private AdditionalResponseParameters additionalParametersField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public TransactionType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
                this.RaisePropertyChanged("AuthorizationCode");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public string CardHolder {
            get {
                return this.cardHolderField;
            }
            set {
                this.cardHolderField = value;
                this.RaisePropertyChanged("CardHolder");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public EntryMode EntryMode {
            get {
                return this.entryModeField;
            }
            set {
                this.entryModeField = value;
                this.RaisePropertyChanged("EntryMode");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public PaymentType PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public ResponseType ResponseType {
            get {
                return this.responseTypeField;
            }
            set {
                this.responseTypeField = value;
                this.RaisePropertyChanged("ResponseType");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
                this.RaisePropertyChanged("TransactionDate");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public AmountDetail AmountDetails {
            get {
                return this.amountDetailsField;
            }
            set {
                this.amountDetailsField = value;
                this.RaisePropertyChanged("AmountDetails");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public GiftDetail GiftDetails {
            get {
                return this.giftDetailsField;
            }
            set {
                this.giftDetailsField = value;
                this.RaisePropertyChanged("GiftDetails");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public LoyaltyDetail LoyaltyDetails {
            get {
                return this.loyaltyDetailsField;
            }
            set {
                this.loyaltyDetailsField = value;
                this.RaisePropertyChanged("LoyaltyDetails");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=15)]
        public SignatureDetail SignatureDetails {
            get {
                return this.signatureDetailsField;
            }
            set {
                this.signatureDetailsField = value;
                this.RaisePropertyChanged("SignatureDetails");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public AdditionalResponseParameters AdditionalParameters {
            get {
                return this.additionalParametersField;
            }
            set {
                this.additionalParametersField = value;
                this.RaisePropertyChanged("AdditionalParameters");
            }
        }
        
        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
