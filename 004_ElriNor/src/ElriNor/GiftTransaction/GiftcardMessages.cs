namespace ElriNor.GiftTransaction {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class AddValueKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 AddValueKeyedResult;
        
        public AddValueKeyedResponseBody() {
        }
        
        public AddValueKeyedResponseBody(ElriNor.GiftTransaction.GiftResponse4 AddValueKeyedResult) {
            this.AddValueKeyedResult = AddValueKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ApplyTipRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApplyTip", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ApplyTipRequestBody Body;
        
        public ApplyTipRequest() {
        }
        
        public ApplyTipRequest(ElriNor.GiftTransaction.ApplyTipRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ApplyTipRequestBody {
        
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
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public ApplyTipRequestBody() {
        }
        
        public ApplyTipRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string token, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.token = token;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ApplyTipResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ApplyTipResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ApplyTipResponseBody Body;
        
        public ApplyTipResponse() {
        }
        
        public ApplyTipResponse(ElriNor.GiftTransaction.ApplyTipResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ApplyTipResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 ApplyTipResult;
        
        public ApplyTipResponseBody() {
        }
        
        public ApplyTipResponseBody(ElriNor.GiftTransaction.GiftResponse4 ApplyTipResult) {
            this.ApplyTipResult = ApplyTipResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BalanceInquiryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BalanceInquiry", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.BalanceInquiryRequestBody Body;
        
        public BalanceInquiryRequest() {
        }
        
        public BalanceInquiryRequest(ElriNor.GiftTransaction.BalanceInquiryRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class BalanceInquiryRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invoiceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string trackData;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string extraData;
        
        public BalanceInquiryRequestBody() {
        }
        
        public BalanceInquiryRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string trackData, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.trackData = trackData;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BalanceInquiryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BalanceInquiryResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.BalanceInquiryResponseBody Body;
        
        public BalanceInquiryResponse() {
        }
        
        public BalanceInquiryResponse(ElriNor.GiftTransaction.BalanceInquiryResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class BalanceInquiryResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 BalanceInquiryResult;
        
        public BalanceInquiryResponseBody() {
        }
        
        public BalanceInquiryResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 BalanceInquiryResult) {
            this.BalanceInquiryResult = BalanceInquiryResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BalanceInquiryKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BalanceInquiryKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.BalanceInquiryKeyedRequestBody Body;
        
        public BalanceInquiryKeyedRequest() {
        }
        
        public BalanceInquiryKeyedRequest(ElriNor.GiftTransaction.BalanceInquiryKeyedRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class BalanceInquiryKeyedRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invoiceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string cardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string extraData;
        
        public BalanceInquiryKeyedRequestBody() {
        }
        
        public BalanceInquiryKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string cardNumber, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.cardNumber = cardNumber;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BalanceInquiryKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="BalanceInquiryKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.BalanceInquiryKeyedResponseBody Body;
        
        public BalanceInquiryKeyedResponse() {
        }
        
        public BalanceInquiryKeyedResponse(ElriNor.GiftTransaction.BalanceInquiryKeyedResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class BalanceInquiryKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 BalanceInquiryKeyedResult;
        
        public BalanceInquiryKeyedResponseBody() {
        }
        
        public BalanceInquiryKeyedResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 BalanceInquiryKeyedResult) {
            this.BalanceInquiryKeyedResult = BalanceInquiryKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ForceSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ForceSaleRequestBody Body;
        
        public ForceSaleRequest() {
        }
        
        public ForceSaleRequest(ElriNor.GiftTransaction.ForceSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ForceSaleRequestBody {
        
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
        
        public ForceSaleRequestBody() {
        }
        
        public ForceSaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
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
    public class ForceSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ForceSaleResponseBody Body;
        
        public ForceSaleResponse() {
        }
        
        public ForceSaleResponse(ElriNor.GiftTransaction.ForceSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ForceSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 ForceSaleResult;
        
        public ForceSaleResponseBody() {
        }
        
        public ForceSaleResponseBody(ElriNor.GiftTransaction.GiftResponse4 ForceSaleResult) {
            this.ForceSaleResult = ForceSaleResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ForceSaleKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSaleKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ForceSaleKeyedRequestBody Body;
        
        public ForceSaleKeyedRequest() {
        }
        
        public ForceSaleKeyedRequest(ElriNor.GiftTransaction.ForceSaleKeyedRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ForceSaleKeyedRequestBody {
        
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
        
        public ForceSaleKeyedRequestBody() {
        }
        
        public ForceSaleKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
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
    public class ForceSaleKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSaleKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.ForceSaleKeyedResponseBody Body;
        
        public ForceSaleKeyedResponse() {
        }
        
        public ForceSaleKeyedResponse(ElriNor.GiftTransaction.ForceSaleKeyedResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class ForceSaleKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 ForceSaleKeyedResult;
        
        public ForceSaleKeyedResponseBody() {
        }
        
        public ForceSaleKeyedResponseBody(ElriNor.GiftTransaction.GiftResponse4 ForceSaleKeyedResult) {
            this.ForceSaleKeyedResult = ForceSaleKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RedeemPointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RedeemPoints", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RedeemPointsRequestBody Body;
        
        public RedeemPointsRequest() {
        }
        
        public RedeemPointsRequest(ElriNor.GiftTransaction.RedeemPointsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RedeemPointsRequestBody {
        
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
        
        public RedeemPointsRequestBody() {
        }
        
        public RedeemPointsRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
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
    public class RedeemPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RedeemPointsResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RedeemPointsResponseBody Body;
        
        public RedeemPointsResponse() {
        }
        
        public RedeemPointsResponse(ElriNor.GiftTransaction.RedeemPointsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RedeemPointsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 RedeemPointsResult;
        
        public RedeemPointsResponseBody() {
        }
        
        public RedeemPointsResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 RedeemPointsResult) {
            this.RedeemPointsResult = RedeemPointsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RedeemPointsKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RedeemPointsKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RedeemPointsKeyedRequestBody Body;
        
        public RedeemPointsKeyedRequest() {
        }
        
        public RedeemPointsKeyedRequest(ElriNor.GiftTransaction.RedeemPointsKeyedRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RedeemPointsKeyedRequestBody {
        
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
        
        public RedeemPointsKeyedRequestBody() {
        }
        
        public RedeemPointsKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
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
    public class RedeemPointsKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RedeemPointsKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RedeemPointsKeyedResponseBody Body;
        
        public RedeemPointsKeyedResponse() {
        }
        
        public RedeemPointsKeyedResponse(ElriNor.GiftTransaction.RedeemPointsKeyedResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RedeemPointsKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftLoyaltyResponse4 RedeemPointsKeyedResult;
        
        public RedeemPointsKeyedResponseBody() {
        }
        
        public RedeemPointsKeyedResponseBody(ElriNor.GiftTransaction.GiftLoyaltyResponse4 RedeemPointsKeyedResult) {
            this.RedeemPointsKeyedResult = RedeemPointsKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RetrieveTransactionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveTransactions", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RetrieveTransactionsRequestBody Body;
        
        public RetrieveTransactionsRequest() {
        }
        
        public RetrieveTransactionsRequest(ElriNor.GiftTransaction.RetrieveTransactionsRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RetrieveTransactionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string extraData;
        
        public RetrieveTransactionsRequestBody() {
        }
        
        public RetrieveTransactionsRequestBody(string merchantName, string merchantSiteId, string merchantKey, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RetrieveTransactionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveTransactionsResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.RetrieveTransactionsResponseBody Body;
        
        public RetrieveTransactionsResponse() {
        }
        
        public RetrieveTransactionsResponse(ElriNor.GiftTransaction.RetrieveTransactionsResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class RetrieveTransactionsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftSummary4 RetrieveTransactionsResult;
        
        public RetrieveTransactionsResponseBody() {
        }
        
        public RetrieveTransactionsResponseBody(ElriNor.GiftTransaction.GiftSummary4 RetrieveTransactionsResult) {
            this.RetrieveTransactionsResult = RetrieveTransactionsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Sale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.SaleRequestBody Body;
        
        public SaleRequest() {
        }
        
        public SaleRequest(ElriNor.GiftTransaction.SaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class SaleRequestBody {
        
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
        
        public SaleRequestBody() {
        }
        
        public SaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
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
    public class SaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.SaleResponseBody Body;
        
        public SaleResponse() {
        }
        
        public SaleResponse(ElriNor.GiftTransaction.SaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class SaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 SaleResult;
        
        public SaleResponseBody() {
        }
        
        public SaleResponseBody(ElriNor.GiftTransaction.GiftResponse4 SaleResult) {
            this.SaleResult = SaleResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaleKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaleKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.SaleKeyedRequestBody Body;
        
        public SaleKeyedRequest() {
        }
        
        public SaleKeyedRequest(ElriNor.GiftTransaction.SaleKeyedRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class SaleKeyedRequestBody {
        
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
        
        public SaleKeyedRequestBody() {
        }
        
        public SaleKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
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
    public class SaleKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaleKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.SaleKeyedResponseBody Body;
        
        public SaleKeyedResponse() {
        }
        
        public SaleKeyedResponse(ElriNor.GiftTransaction.SaleKeyedResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class SaleKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 SaleKeyedResult;
        
        public SaleKeyedResponseBody() {
        }
        
        public SaleKeyedResponseBody(ElriNor.GiftTransaction.GiftResponse4 SaleKeyedResult) {
            this.SaleKeyedResult = SaleKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransferBalanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransferBalance", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.TransferBalanceRequestBody Body;
        
        public TransferBalanceRequest() {
        }
        
        public TransferBalanceRequest(ElriNor.GiftTransaction.TransferBalanceRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class TransferBalanceRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invoiceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string sourceCardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string recipientCardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string extraData;
        
        public TransferBalanceRequestBody() {
        }
        
        public TransferBalanceRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string sourceCardNumber, string recipientCardNumber, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.sourceCardNumber = sourceCardNumber;
            this.recipientCardNumber = recipientCardNumber;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class TransferBalanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="TransferBalanceResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.TransferBalanceResponseBody Body;
        
        public TransferBalanceResponse() {
        }
        
        public TransferBalanceResponse(ElriNor.GiftTransaction.TransferBalanceResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class TransferBalanceResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 TransferBalanceResult;
        
        public TransferBalanceResponseBody() {
        }
        
        public TransferBalanceResponseBody(ElriNor.GiftTransaction.GiftResponse4 TransferBalanceResult) {
            this.TransferBalanceResult = TransferBalanceResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VoidSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VoidSale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.VoidSaleRequestBody Body;
        
        public VoidSaleRequest() {
        }
        
        public VoidSaleRequest(ElriNor.GiftTransaction.VoidSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class VoidSaleRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string invoiceNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string extraData;
        
        public VoidSaleRequestBody() {
        }
        
        public VoidSaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string extraData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.token = token;
            this.extraData = extraData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class VoidSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VoidSaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", Order=0)]
        public ElriNor.GiftTransaction.VoidSaleResponseBody Body;
        
        public VoidSaleResponse() {
        }
        
        public VoidSaleResponse(ElriNor.GiftTransaction.VoidSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Giftcard")]
    public class VoidSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.GiftTransaction.GiftResponse4 VoidSaleResult;
        
        public VoidSaleResponseBody() {
        }
        
        public VoidSaleResponseBody(ElriNor.GiftTransaction.GiftResponse4 VoidSaleResult) {
            this.VoidSaleResult = VoidSaleResult;
        }
    }
}
