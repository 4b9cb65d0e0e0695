namespace ElriNor.CreditTransaction {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PreAuthorizationKeyedRequestBody {
        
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
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string merchantTransactionId;
        
        public PreAuthorizationKeyedRequestBody() {
        }
        
        public PreAuthorizationKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string registerNumber, string merchantTransactionId) {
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
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PreAuthorizationKeyedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PreAuthorizationKeyedResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.PreAuthorizationKeyedResponseBody Body;
        
        public PreAuthorizationKeyedResponse() {
        }
        
        public PreAuthorizationKeyedResponse(ElriNor.CreditTransaction.PreAuthorizationKeyedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class PreAuthorizationKeyedResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreditResponse4 PreAuthorizationKeyedResult;
        
        public PreAuthorizationKeyedResponseBody() {
        }
        
        public PreAuthorizationKeyedResponseBody(CreditResponse4 PreAuthorizationKeyedResult) {
            this.PreAuthorizationKeyedResult = PreAuthorizationKeyedResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RefundRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Refund", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.RefundRequestBody Body;
        
        public RefundRequest() {
        }
        
        public RefundRequest(ElriNor.CreditTransaction.RefundRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class RefundRequestBody {
        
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
        public string overrideAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string merchantTransactionId;
        
        public RefundRequestBody() {
        }
        
        public RefundRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string registerNumber, string merchantTransactionId) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.token = token;
            this.overrideAmount = overrideAmount;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RefundResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RefundResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.RefundResponseBody Body;
        
        public RefundResponse() {
        }
        
        public RefundResponse(ElriNor.CreditTransaction.RefundResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class RefundResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreditResponse4 RefundResult;
        
        public RefundResponseBody() {
        }
        
        public RefundResponseBody(CreditResponse4 RefundResult) {
            this.RefundResult = RefundResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RepeatSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RepeatSale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.RepeatSaleRequestBody Body;
        
        public RepeatSaleRequest() {
        }
        
        public RepeatSaleRequest(ElriNor.CreditTransaction.RepeatSaleRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class RepeatSaleRequestBody {
        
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
        public string overrideAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string expirationDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string avsStreetAddress;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string avsStreetZipCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string merchantTransactionId;
        
        public RepeatSaleRequestBody() {
        }
        
        public RepeatSaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string expirationDate, string avsStreetAddress, string avsStreetZipCode, string registerNumber, string merchantTransactionId) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.token = token;
            this.overrideAmount = overrideAmount;
            this.expirationDate = expirationDate;
            this.avsStreetAddress = avsStreetAddress;
            this.avsStreetZipCode = avsStreetZipCode;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RepeatSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RepeatSaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.RepeatSaleResponseBody Body;
        
        public RepeatSaleResponse() {
        }
        
        public RepeatSaleResponse(ElriNor.CreditTransaction.RepeatSaleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class RepeatSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreditResponse4 RepeatSaleResult;
        
        public RepeatSaleResponseBody() {
        }
        
        public RepeatSaleResponseBody(CreditResponse4 RepeatSaleResult) {
            this.RepeatSaleResult = RepeatSaleResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Sale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.SaleRequestBody Body;
        
        public SaleRequest() {
        }
        
        public SaleRequest(ElriNor.CreditTransaction.SaleRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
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
        public string forceDuplicate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string merchantTransactionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string entryMode;
        
        public SaleRequestBody() {
        }
        
        public SaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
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
    public class SaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.SaleResponseBody Body;
        
        public SaleResponse() {
        }
        
        public SaleResponse(ElriNor.CreditTransaction.SaleResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class SaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public CreditResponse4 SaleResult;
        
        public SaleResponseBody() {
        }
        
        public SaleResponseBody(CreditResponse4 SaleResult) {
            this.SaleResult = SaleResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SaleKeyedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SaleKeyed", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.SaleKeyedRequestBody Body;
        
        public SaleKeyedRequest() {
        }
        
        public SaleKeyedRequest(ElriNor.CreditTransaction.SaleKeyedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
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
        public string forceDuplicate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string merchantTransactionId;
        
        public SaleKeyedRequestBody() {
        }
        
        public SaleKeyedRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string forceDuplicate, string registerNumber, string merchantTransactionId) {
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
            this.forceDuplicate = forceDuplicate;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }
}
