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
    public class AmountDetail : object, INotifyPropertyChanged {
        
        private decimal amountApprovedField;
        
        private decimal amountChargedField;
        
        private decimal taxAmountField;
        
        private decimal tipAmountField;

        private decimal userTipAmountField;
        
        private decimal discountAmountField;
        
        private decimal voucherAmountField;
        
        private decimal cashbackAmountField;
        
        private decimal donationAmountField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public decimal AmountApproved {
            get {
                return this.amountApprovedField;
            }
            set {
                this.amountApprovedField = value;
                this.RaisePropertyChanged("AmountApproved");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public decimal AmountCharged {
            get {
                return this.amountChargedField;
            }
            set {
                this.amountChargedField = value;
                this.RaisePropertyChanged("AmountCharged");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public decimal TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
                this.RaisePropertyChanged("TaxAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public decimal TipAmount {
            get {
                return this.tipAmountField;
            }
            set {
                this.tipAmountField = value;
                this.RaisePropertyChanged("TipAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public decimal UserTipAmount {
            get {
                return this.userTipAmountField;
            }
            set {
                this.userTipAmountField = value;
                this.RaisePropertyChanged("UserTipAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public decimal DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
                this.RaisePropertyChanged("DiscountAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public decimal VoucherAmount {
            get {
                return this.voucherAmountField;
            }
            set {
                this.voucherAmountField = value;
                this.RaisePropertyChanged("VoucherAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public decimal CashbackAmount {
            get {
                return this.cashbackAmountField;
            }
            set {
                this.cashbackAmountField = value;
                this.RaisePropertyChanged("CashbackAmount");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public decimal DonationAmount {
            get {
                return this.donationAmountField;
            }
            set {
                this.donationAmountField = value;
                this.RaisePropertyChanged("DonationAmount");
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
