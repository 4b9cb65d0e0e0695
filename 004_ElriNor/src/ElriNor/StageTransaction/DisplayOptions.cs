namespace ElriNor.StageTransaction {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayOptions", Namespace="http://transport.merchantware.net/v4/")]
    public class DisplayOptions : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AlignLeftField;
        
        private bool NoCardNumberMaskField;
        
        private bool HideDetailsField;
        
        private bool HideDowngradeMessageField;
        
        private bool HideMessageField;
        
        private bool HideTooltipsField;
        
        private bool UseNativeButtonsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool AlignLeft {
            get {
                return this.AlignLeftField;
            }
            set {
                if ((this.AlignLeftField.Equals(value) != true)) {
                    this.AlignLeftField = value;
                    this.RaisePropertyChanged("AlignLeft");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool NoCardNumberMask {
            get {
                return this.NoCardNumberMaskField;
            }
            set {
                if ((this.NoCardNumberMaskField.Equals(value) != true)) {
                    this.NoCardNumberMaskField = value;
                    this.RaisePropertyChanged("NoCardNumberMask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool HideDetails {
            get {
                return this.HideDetailsField;
            }
            set {
                if ((this.HideDetailsField.Equals(value) != true)) {
                    this.HideDetailsField = value;
                    this.RaisePropertyChanged("HideDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool HideDowngradeMessage {
            get {
                return this.HideDowngradeMessageField;
            }
            set {
                if ((this.HideDowngradeMessageField.Equals(value) != true)) {
                    this.HideDowngradeMessageField = value;
                    this.RaisePropertyChanged("HideDowngradeMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool HideMessage {
            get {
                return this.HideMessageField;
            }
            set {
                if ((this.HideMessageField.Equals(value) != true)) {
                    this.HideMessageField = value;
                    this.RaisePropertyChanged("HideMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool HideTooltips {
            get {
                return this.HideTooltipsField;
            }
            set {
                if ((this.HideTooltipsField.Equals(value) != true)) {
                    this.HideTooltipsField = value;
                    this.RaisePropertyChanged("HideTooltips");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool UseNativeButtons {
            get {
                return this.UseNativeButtonsField;
            }
            set {
                if ((this.UseNativeButtonsField.Equals(value) != true)) {
                    this.UseNativeButtonsField = value;
                    this.RaisePropertyChanged("UseNativeButtons");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
