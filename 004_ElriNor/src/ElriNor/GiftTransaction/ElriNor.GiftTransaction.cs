namespace ElriNor.GiftTransaction {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 ActivateCardResult;
        
        public ActivateCardResponseBody() {
        }
        
        public ActivateCardResponseBody(ElriNor.GiftTransaction.GiftResponse4 ActivateCardResult) {
            this.ActivateCardResult = ActivateCardResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActivateCardKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateCardKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ActivateCardKeyedRequestBody Body;
        
        public ActivateCardKeyedRequest() {
        }
        
        public ActivateCardKeyedRequest(ElriNor.GiftTransaction.ActivateCardKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardKeyedRequestBody {
        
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
        public string cardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public ActivateCardKeyedRequestBody() {
        }
        
        public ActivateCardKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.cardNumber = cardNumber;
            this.extraData = extraData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActivateCardKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateCardKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ActivateCardKeyedResponseBody Body;
        
        public ActivateCardKeyedResponse() {
        }
        
        public ActivateCardKeyedResponse(ElriNor.GiftTransaction.ActivateCardKeyedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 ActivateCardKeyedResult;
        
        public ActivateCardKeyedResponseBody() {
        }
        
        public ActivateCardKeyedResponseBody(ElriNor.GiftTransaction.GiftResponse4 ActivateCardKeyedResult) {
            this.ActivateCardKeyedResult = ActivateCardKeyedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddPointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPoints", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddPointsRequestBody Body;
        
        public AddPointsRequest() {
        }
        
        public AddPointsRequest(ElriNor.GiftTransaction.AddPointsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddPointsRequestBody {
        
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
        
        public AddPointsRequestBody() {
        }
        
        public AddPointsRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.extraData = extraData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPointsResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddPointsResponseBody Body;
        
        public AddPointsResponse() {
        }
        
        public AddPointsResponse(ElriNor.GiftTransaction.AddPointsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddPointsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 AddPointsResult;
        
        public AddPointsResponseBody() {
        }
        
        public AddPointsResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 AddPointsResult) {
            this.AddPointsResult = AddPointsResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddPointsKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPointsKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddPointsKeyedRequestBody Body;
        
        public AddPointsKeyedRequest() {
        }
        
        public AddPointsKeyedRequest(ElriNor.GiftTransaction.AddPointsKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddPointsKeyedRequestBody {
        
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
        public string cardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public AddPointsKeyedRequestBody() {
        }
        
        public AddPointsKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.cardNumber = cardNumber;
            this.extraData = extraData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddPointsKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddPointsKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddPointsKeyedResponseBody Body;
        
        public AddPointsKeyedResponse() {
        }
        
        public AddPointsKeyedResponse(ElriNor.GiftTransaction.AddPointsKeyedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddPointsKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 AddPointsKeyedResult;
        
        public AddPointsKeyedResponseBody() {
        }
        
        public AddPointsKeyedResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 AddPointsKeyedResult) {
            this.AddPointsKeyedResult = AddPointsKeyedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddValue", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddValueRequestBody Body;
        
        public AddValueRequest() {
        }
        
        public AddValueRequest(ElriNor.GiftTransaction.AddValueRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddValueRequestBody {
        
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
        
        public AddValueRequestBody() {
        }
        
        public AddValueRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.extraData = extraData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddValueResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddValueResponseBody Body;
        
        public AddValueResponse() {
        }
        
        public AddValueResponse(ElriNor.GiftTransaction.AddValueResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddValueResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 AddValueResult;
        
        public AddValueResponseBody() {
        }
        
        public AddValueResponseBody(ElriNor.GiftTransaction.GiftResponse4 AddValueResult) {
            this.AddValueResult = AddValueResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddValueKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddValueKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddValueKeyedRequestBody Body;
        
        public AddValueKeyedRequest() {
        }
        
        public AddValueKeyedRequest(ElriNor.GiftTransaction.AddValueKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddValueKeyedRequestBody {
        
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
        public string cardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public AddValueKeyedRequestBody() {
        }
        
        public AddValueKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.cardNumber = cardNumber;
            this.extraData = extraData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddValueKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddValueKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.AddValueKeyedResponseBody Body;
        
        public AddValueKeyedResponse() {
        }
        
        public AddValueKeyedResponse(ElriNor.GiftTransaction.AddValueKeyedResponseBody Body) {
            this.Body = Body;
        }
    }
}
