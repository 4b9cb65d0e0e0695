namespace ElriNor.CreditTransaction {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class Level2SaleRequestBody {
        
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
        public string customerCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string poNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string taxAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string forceDuplicate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string merchantTransactionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string entryMode;
        
        public Level2SaleRequestBody() {
        }
        
        public Level2SaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.customerCode = customerCode;
            this.poNumber = poNumber;
            this.taxAmount = taxAmount;
            this.forceDuplicate = forceDuplicate;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
            this.entryMode = entryMode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Level2SaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Level2SaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.Level2SaleResponseBody Body;
        
        public Level2SaleResponse() {
        }
        
        public Level2SaleResponse(ElriNor.CreditTransaction.Level2SaleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class Level2SaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditLevel2Response4 Level2SaleResult;
        
        public Level2SaleResponseBody() {
        }
        
        public Level2SaleResponseBody(ElriNor.CreditTransaction.CreditLevel2Response4 Level2SaleResult) {
            this.Level2SaleResult = Level2SaleResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Level2SaleKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Level2SaleKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.Level2SaleKeyedRequestBody Body;
        
        public Level2SaleKeyedRequest() {
        }
        
        public Level2SaleKeyedRequest(ElriNor.CreditTransaction.Level2SaleKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class Level2SaleKeyedRequestBody {
        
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
        public string expirationDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string cardholder;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string avsStreetAddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string avsStreetZipCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string cardSecurityCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string customerCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string poNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string taxAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string forceDuplicate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string merchantTransactionId;
        
        public Level2SaleKeyedRequestBody() {
        }
        
        public Level2SaleKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.cardNumber = cardNumber;
            this.expirationDate = expirationDate;
            this.cardholder = cardholder;
            this.avsStreetAddress = avsStreetAddress;
            this.avsStreetZipCode = avsStreetZipCode;
            this.cardSecurityCode = cardSecurityCode;
            this.customerCode = customerCode;
            this.poNumber = poNumber;
            this.taxAmount = taxAmount;
            this.forceDuplicate = forceDuplicate;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Level2SaleKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Level2SaleKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.Level2SaleKeyedResponseBody Body;
        
        public Level2SaleKeyedResponse() {
        }
        
        public Level2SaleKeyedResponse(ElriNor.CreditTransaction.Level2SaleKeyedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class Level2SaleKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditLevel2Response4 Level2SaleKeyedResult;
        
        public Level2SaleKeyedResponseBody() {
        }
        
        public Level2SaleKeyedResponseBody(ElriNor.CreditTransaction.CreditLevel2Response4 Level2SaleKeyedResult) {
            this.Level2SaleKeyedResult = Level2SaleKeyedResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PostAuthorizationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PostAuthorization", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PostAuthorizationRequestBody Body;
        
        public PostAuthorizationRequest() {
        }
        
        public PostAuthorizationRequest(ElriNor.CreditTransaction.PostAuthorizationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PostAuthorizationRequestBody {
        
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
        public string amount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string merchantTransactionId;
        
        public PostAuthorizationRequestBody() {
        }
        
        public PostAuthorizationRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string registerNumber, string merchantTransactionId) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.token = token;
            this.amount = amount;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PostAuthorizationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PostAuthorizationResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PostAuthorizationResponseBody Body;
        
        public PostAuthorizationResponse() {
        }
        
        public PostAuthorizationResponse(ElriNor.CreditTransaction.PostAuthorizationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PostAuthorizationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditResponse4 PostAuthorizationResult;
        
        public PostAuthorizationResponseBody() {
        }
        
        public PostAuthorizationResponseBody(ElriNor.CreditTransaction.CreditResponse4 PostAuthorizationResult) {
            this.PostAuthorizationResult = PostAuthorizationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PreAuthorizationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PreAuthorization", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PreAuthorizationRequestBody Body;
        
        public PreAuthorizationRequest() {
        }
        
        public PreAuthorizationRequest(ElriNor.CreditTransaction.PreAuthorizationRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PreAuthorizationRequestBody {
        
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
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string merchantTransactionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string entryMode;
        
        public PreAuthorizationRequestBody() {
        }
        
        public PreAuthorizationRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string registerNumber, string merchantTransactionId, string entryMode) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
            this.entryMode = entryMode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PreAuthorizationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PreAuthorizationResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PreAuthorizationResponseBody Body;
        
        public PreAuthorizationResponse() {
        }
        
        public PreAuthorizationResponse(ElriNor.CreditTransaction.PreAuthorizationResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PreAuthorizationResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditResponse4 PreAuthorizationResult;
        
        public PreAuthorizationResponseBody() {
        }
        
        public PreAuthorizationResponseBody(ElriNor.CreditTransaction.CreditResponse4 PreAuthorizationResult) {
            this.PreAuthorizationResult = PreAuthorizationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PreAuthorizationKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PreAuthorizationKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PreAuthorizationKeyedRequestBody Body;
        
        public PreAuthorizationKeyedRequest() {
        }
        
        public PreAuthorizationKeyedRequest(ElriNor.CreditTransaction.PreAuthorizationKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
}
