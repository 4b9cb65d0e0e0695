namespace ElriNor.StageTransaction {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://transport.merchantware.net/v4/")]
    public class Message : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateTransactionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateTransaction", Namespace="http://transport.merchantware.net/v4/", Order=0)]
        public ElriNor.StageTransaction.CreateTransactionRequestBody Body;
        
        public CreateTransactionRequest() {
        }
        
        public CreateTransactionRequest(ElriNor.StageTransaction.CreateTransactionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://transport.merchantware.net/v4/")]
    public class CreateTransactionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public ElriNor.StageTransaction.TransportRequest request;
        
        public CreateTransactionRequestBody() {
        }
        
        public CreateTransactionRequestBody(string merchantName, string merchantSiteId, string merchantKey, ElriNor.StageTransaction.TransportRequest request) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.request = request;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CreateTransactionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CreateTransactionResponse", Namespace="http://transport.merchantware.net/v4/", Order=0)]
        public ElriNor.StageTransaction.CreateTransactionResponseBody Body;
        
        public CreateTransactionResponse() {
        }
        
        public CreateTransactionResponse(ElriNor.StageTransaction.CreateTransactionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://transport.merchantware.net/v4/")]
    public class CreateTransactionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.StageTransaction.TransportResponse CreateTransactionResult;
        
        public CreateTransactionResponseBody() {
        }
        
        public CreateTransactionResponseBody(ElriNor.StageTransaction.TransportResponse CreateTransactionResult) {
            this.CreateTransactionResult = CreateTransactionResult;
        }
    }
}
