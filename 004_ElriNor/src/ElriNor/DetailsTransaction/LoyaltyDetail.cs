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
    public class LoyaltyDetail : object, INotifyPropertyChanged {
        
        private int visitsField;
        
        private string lastVisitField;
        
        private decimal lifetimeSpendField;
        
        private decimal balanceField;

        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int Visits {
            get {
                return this.visitsField;
            }
            set {
                this.visitsField = value;
                this.RaisePropertyChanged("Visits");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public string LastVisit {
            get {
                return this.lastVisitField;
            }
            set {
                this.lastVisitField = value;
                this.RaisePropertyChanged("LastVisit");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public decimal LifetimeSpend {
            get {
                return this.lifetimeSpendField;
            }
            set {
                this.lifetimeSpendField = value;
                this.RaisePropertyChanged("LifetimeSpend");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
                this.RaisePropertyChanged("Balance");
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
