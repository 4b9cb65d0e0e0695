namespace ElriNor.StageTransaction {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayColors", Namespace="http://transport.merchantware.net/v4/")]
    public class DisplayColors : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ScreenBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerFontColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerHelpFontColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContainerBorderColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoBorderColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TooltipBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TooltipBorderColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TooltipFontColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextboxBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextboxBorderColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextboxFocusBackgroundColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextboxFocusBorderColorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextboxFontColorField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ScreenBackgroundColor {
            get {
                return this.ScreenBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ScreenBackgroundColorField, value) != true)) {
                    this.ScreenBackgroundColorField = value;
                    this.RaisePropertyChanged("ScreenBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ContainerBackgroundColor {
            get {
                return this.ContainerBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerBackgroundColorField, value) != true)) {
                    this.ContainerBackgroundColorField = value;
                    this.RaisePropertyChanged("ContainerBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ContainerFontColor {
            get {
                return this.ContainerFontColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerFontColorField, value) != true)) {
                    this.ContainerFontColorField = value;
                    this.RaisePropertyChanged("ContainerFontColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ContainerHelpFontColor {
            get {
                return this.ContainerHelpFontColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerHelpFontColorField, value) != true)) {
                    this.ContainerHelpFontColorField = value;
                    this.RaisePropertyChanged("ContainerHelpFontColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ContainerBorderColor {
            get {
                return this.ContainerBorderColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ContainerBorderColorField, value) != true)) {
                    this.ContainerBorderColorField = value;
                    this.RaisePropertyChanged("ContainerBorderColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LogoBackgroundColor {
            get {
                return this.LogoBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoBackgroundColorField, value) != true)) {
                    this.LogoBackgroundColorField = value;
                    this.RaisePropertyChanged("LogoBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string LogoBorderColor {
            get {
                return this.LogoBorderColorField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoBorderColorField, value) != true)) {
                    this.LogoBorderColorField = value;
                    this.RaisePropertyChanged("LogoBorderColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TooltipBackgroundColor {
            get {
                return this.TooltipBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TooltipBackgroundColorField, value) != true)) {
                    this.TooltipBackgroundColorField = value;
                    this.RaisePropertyChanged("TooltipBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string TooltipBorderColor {
            get {
                return this.TooltipBorderColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TooltipBorderColorField, value) != true)) {
                    this.TooltipBorderColorField = value;
                    this.RaisePropertyChanged("TooltipBorderColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string TooltipFontColor {
            get {
                return this.TooltipFontColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TooltipFontColorField, value) != true)) {
                    this.TooltipFontColorField = value;
                    this.RaisePropertyChanged("TooltipFontColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string TextboxBackgroundColor {
            get {
                return this.TextboxBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextboxBackgroundColorField, value) != true)) {
                    this.TextboxBackgroundColorField = value;
                    this.RaisePropertyChanged("TextboxBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string TextboxBorderColor {
            get {
                return this.TextboxBorderColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextboxBorderColorField, value) != true)) {
                    this.TextboxBorderColorField = value;
                    this.RaisePropertyChanged("TextboxBorderColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string TextboxFocusBackgroundColor {
            get {
                return this.TextboxFocusBackgroundColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextboxFocusBackgroundColorField, value) != true)) {
                    this.TextboxFocusBackgroundColorField = value;
                    this.RaisePropertyChanged("TextboxFocusBackgroundColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string TextboxFocusBorderColor {
            get {
                return this.TextboxFocusBorderColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextboxFocusBorderColorField, value) != true)) {
                    this.TextboxFocusBorderColorField = value;
                    this.RaisePropertyChanged("TextboxFocusBorderColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string TextboxFontColor {
            get {
                return this.TextboxFontColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextboxFontColorField, value) != true)) {
                    this.TextboxFontColorField = value;
                    this.RaisePropertyChanged("TextboxFontColor");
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
