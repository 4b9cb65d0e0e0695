using System.ComponentModel;
using System.Runtime.Serialization;

namespace ElriNor.StageTransaction
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "TransportRequest", Namespace = "http://transport.merchantware.net/v4/")]
    public class TransportRequest : IExtensibleDataObject, INotifyPropertyChanged
    {
        [System.NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private string TransactionTypeField;

        private decimal AmountField;

        [OptionalField]
        private string ClerkIdField;

        [OptionalField]
        private string OrderNumberField;

        [OptionalField]
        private string DbaField;

        [OptionalField]
        private string SoftwareNameField;

        [OptionalField]
        private string SoftwareVersionField;

        [OptionalField]
        private string AddressLine1Field;

        [OptionalField]
        private string ZipField;

        [OptionalField]
        private string CardholderField;

        [OptionalField]
        private string LogoLocationField;

        [OptionalField]
        private string RedirectLocationField;

        [OptionalField]
        private string TransactionIdField;

        private bool ForceDuplicateField;

        [OptionalField]
        private string CustomerCodeField;

        [OptionalField]
        private string PoNumberField;

        private decimal TaxAmountField;

        [OptionalField]
        private DisplayColors DisplayColorsField;

        [OptionalField]
        private DisplayOptions DisplayOptionsField;

        private EntryMode EntryModeField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionDataField; }
            set { extensionDataField = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public string TransactionType
        {
            get { return TransactionTypeField; }
            set
            {
                if (!object.ReferenceEquals(TransactionTypeField, value))
                {
                    TransactionTypeField = value;
                    RaisePropertyChanged("TransactionType");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 1)]
        public decimal Amount
        {
            get { return AmountField; }
            set
            {
                if (!AmountField.Equals(value))
                {
                    AmountField = value;
                    RaisePropertyChanged("Amount");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string ClerkId
        {
            get { return ClerkIdField; }
            set
            {
                if (!object.ReferenceEquals(ClerkIdField, value))
                {
                    ClerkIdField = value;
                    RaisePropertyChanged("ClerkId");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string OrderNumber
        {
            get { return OrderNumberField; }
            set
            {
                if (!object.ReferenceEquals(OrderNumberField, value))
                {
                    OrderNumberField = value;
                    RaisePropertyChanged("OrderNumber");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string Dba
        {
            get { return DbaField; }
            set
            {
                if (!object.ReferenceEquals(DbaField, value))
                {
                    DbaField = value;
                    RaisePropertyChanged("Dba");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SoftwareName
        {
            get { return SoftwareNameField; }
            set
            {
                if (!object.ReferenceEquals(SoftwareNameField, value))
                {
                    SoftwareNameField = value;
                    RaisePropertyChanged("SoftwareName");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string SoftwareVersion
        {
            get { return SoftwareVersionField; }
            set
            {
                if (!object.ReferenceEquals(SoftwareVersionField, value))
                {
                    SoftwareVersionField = value;
                    RaisePropertyChanged("SoftwareVersion");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string AddressLine1
        {
            get { return AddressLine1Field; }
            set
            {
                if (!object.ReferenceEquals(AddressLine1Field, value))
                {
                    AddressLine1Field = value;
                    RaisePropertyChanged("AddressLine1");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 8)]
        public string Zip
        {
            get { return ZipField; }
            set
            {
                if (!object.ReferenceEquals(ZipField, value))
                {
                    ZipField = value;
                    RaisePropertyChanged("Zip");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 9)]
        public string Cardholder
        {
            get { return CardholderField; }
            set
            {
                if (!object.ReferenceEquals(CardholderField, value))
                {
                    CardholderField = value;
                    RaisePropertyChanged("Cardholder");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 10)]
        public string LogoLocation
        {
            get { return LogoLocationField; }
            set
            {
                if (!object.ReferenceEquals(LogoLocationField, value))
                {
                    LogoLocationField = value;
                    RaisePropertyChanged("LogoLocation");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 11)]
        public string RedirectLocation
        {
            get { return RedirectLocationField; }
            set
            {
                if (!object.ReferenceEquals(RedirectLocationField, value))
                {
                    RedirectLocationField = value;
                    RaisePropertyChanged("RedirectLocation");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 12)]
        public string TransactionId
        {
            get { return TransactionIdField; }
            set
            {
                if (!object.ReferenceEquals(TransactionIdField, value))
                {
                    TransactionIdField = value;
                    RaisePropertyChanged("TransactionId");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 13)]
        public bool ForceDuplicate
        {
            get { return ForceDuplicateField; }
            set
            {
                if (!ForceDuplicateField.Equals(value))
                {
                    ForceDuplicateField = value;
                    RaisePropertyChanged("ForceDuplicate");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 14)]
        public string CustomerCode
        {
            get { return CustomerCodeField; }
            set
            {
                if (!object.ReferenceEquals(CustomerCodeField, value))
                {
                    CustomerCodeField = value;
                    RaisePropertyChanged("CustomerCode");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 15)]
        public string PoNumber
        {
            get { return PoNumberField; }
            set
            {
                if (!object.ReferenceEquals(PoNumberField, value))
                {
                    PoNumberField = value;
                    RaisePropertyChanged("PoNumber");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 16)]
        public decimal TaxAmount
        {
            get { return TaxAmountField; }
            set
            {
                if (!TaxAmountField.Equals(value))
                {
                    TaxAmountField = value;
                    RaisePropertyChanged("TaxAmount");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 17)]
        public DisplayColors DisplayColors
        {
            get { return DisplayColorsField; }
            set
            {
                if (!object.ReferenceEquals(DisplayColorsField, value))
                {
                    DisplayColorsField = value;
                    RaisePropertyChanged("DisplayColors");
                }
            }
        }

        [DataMember(EmitDefaultValue = false, Order = 18)]
        public DisplayOptions DisplayOptions
        {
            get { return DisplayOptionsField; }
            set
            {
                if (!object.ReferenceEquals(DisplayOptionsField, value))
                {
                    DisplayOptionsField = value;
                    RaisePropertyChanged("DisplayOptions");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 19)]
        public EntryMode EntryMode
        {
            get { return EntryModeField; }
            set
            {
                if (!EntryModeField.Equals(value))
                {
                    EntryModeField = value;
                    RaisePropertyChanged("EntryMode");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
