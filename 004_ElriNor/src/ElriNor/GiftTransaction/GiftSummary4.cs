namespace ElriNor.GiftTransaction {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GiftSummary4", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class GiftSummary4 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationsPurchaseCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationsPurchaseTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationsReturnedCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationsReturnedTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddPointsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddPointsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddTipsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddTipsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddValuesCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddValuesTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApprovalStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceTransferCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BalanceTransferTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PointsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PointsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RedemptionsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RedemptionsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipsTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionDateField;
        
        private int TransactionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoidsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VoidsTotalField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.extensionDataField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivationsPurchaseCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ActivationsPurchaseCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ActivationsPurchaseCountField, value) != true)) {
                    this.ActivationsPurchaseCountField = value;
                    this.RaisePropertyChanged("ActivationsPurchaseCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivationsPurchaseTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ActivationsPurchaseTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ActivationsPurchaseTotalField, value) != true)) {
                    this.ActivationsPurchaseTotalField = value;
                    this.RaisePropertyChanged("ActivationsPurchaseTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivationsReturnedCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ActivationsReturnedCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ActivationsReturnedCountField, value) != true)) {
                    this.ActivationsReturnedCountField = value;
                    this.RaisePropertyChanged("ActivationsReturnedCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivationsReturnedTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ActivationsReturnedTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ActivationsReturnedTotalField, value) != true)) {
                    this.ActivationsReturnedTotalField = value;
                    this.RaisePropertyChanged("ActivationsReturnedTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddPointsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddPointsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddPointsCountField, value) != true)) {
                    this.AddPointsCountField = value;
                    this.RaisePropertyChanged("AddPointsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddPointsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddPointsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddPointsTotalField, value) != true)) {
                    this.AddPointsTotalField = value;
                    this.RaisePropertyChanged("AddPointsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddTipsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddTipsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddTipsCountField, value) != true)) {
                    this.AddTipsCountField = value;
                    this.RaisePropertyChanged("AddTipsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddTipsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddTipsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddTipsTotalField, value) != true)) {
                    this.AddTipsTotalField = value;
                    this.RaisePropertyChanged("AddTipsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddValuesCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddValuesCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddValuesCountField, value) != true)) {
                    this.AddValuesCountField = value;
                    this.RaisePropertyChanged("AddValuesCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string AddValuesTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.AddValuesTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.AddValuesTotalField, value) != true)) {
                    this.AddValuesTotalField = value;
                    this.RaisePropertyChanged("AddValuesTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ApprovalStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ApprovalStatusField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ApprovalStatusField, value) != true)) {
                    this.ApprovalStatusField = value;
                    this.RaisePropertyChanged("ApprovalStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BalanceTransferCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.BalanceTransferCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.BalanceTransferCountField, value) != true)) {
                    this.BalanceTransferCountField = value;
                    this.RaisePropertyChanged("BalanceTransferCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string BalanceTransferTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.BalanceTransferTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.BalanceTransferTotalField, value) != true)) {
                    this.BalanceTransferTotalField = value;
                    this.RaisePropertyChanged("BalanceTransferTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CreditsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.CreditsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.CreditsCountField, value) != true)) {
                    this.CreditsCountField = value;
                    this.RaisePropertyChanged("CreditsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string CreditsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.CreditsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.CreditsTotalField, value) != true)) {
                    this.CreditsTotalField = value;
                    this.RaisePropertyChanged("CreditsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ErrorMessage {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ErrorMessageField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ExtraData {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ExtraDataField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ExtraDataField, value) != true)) {
                    this.ExtraDataField = value;
                    this.RaisePropertyChanged("ExtraData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MiscMessage {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.MiscMessageField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.MiscMessageField, value) != true)) {
                    this.MiscMessageField = value;
                    this.RaisePropertyChanged("MiscMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PointsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.PointsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.PointsCountField, value) != true)) {
                    this.PointsCountField = value;
                    this.RaisePropertyChanged("PointsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PointsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.PointsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.PointsTotalField, value) != true)) {
                    this.PointsTotalField = value;
                    this.RaisePropertyChanged("PointsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RedemptionsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.RedemptionsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.RedemptionsCountField, value) != true)) {
                    this.RedemptionsCountField = value;
                    this.RaisePropertyChanged("RedemptionsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RedemptionsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.RedemptionsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.RedemptionsTotalField, value) != true)) {
                    this.RedemptionsTotalField = value;
                    this.RaisePropertyChanged("RedemptionsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ResponseMessage {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.ResponseMessageField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.ResponseMessageField, value) != true)) {
                    this.ResponseMessageField = value;
                    this.RaisePropertyChanged("ResponseMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.TipsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.TipsCountField, value) != true)) {
                    this.TipsCountField = value;
                    this.RaisePropertyChanged("TipsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TipsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.TipsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.TipsTotalField, value) != true)) {
                    this.TipsTotalField = value;
                    this.RaisePropertyChanged("TipsTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransactionDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.TransactionDateField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.TransactionDateField, value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TransactionType {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.TransactionTypeField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VoidsCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.VoidsCountField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.VoidsCountField, value) != true)) {
                    this.VoidsCountField = value;
                    this.RaisePropertyChanged("VoidsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VoidsTotal {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return this.VoidsTotalField;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.VoidsTotalField, value) != true)) {
                    this.VoidsTotalField = value;
                    this.RaisePropertyChanged("VoidsTotal");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(previous, value))), previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do {
                    previous = current;
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(previous, value))), previous);
                }
                while ((object.ReferenceEquals(current, previous) != true));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateCard", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ActivateCardRequestBody Body;
        
        public ActivateCardRequest() {
        }
        
        public ActivateCardRequest(ElriNor.GiftTransaction.ActivateCardRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invoiceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string amount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string trackData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public ActivateCardRequestBody() {
        }
        
        public ActivateCardRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.extraData = extraData;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateCardResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ActivateCardResponseBody Body;
        
        public ActivateCardResponse() {
        }
        
        public ActivateCardResponse(ElriNor.GiftTransaction.ActivateCardResponseBody Body) {
            this.Body = Body;
        }
    }
}
