namespace ElriNor.CreditTransaction {
    using System.Diagnostics.CodeAnalysis;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ForceSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.ForceSaleRequestBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleRequest(ElriNor.CreditTransaction.ForceSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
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
        public string authorizationCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string amount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string cardNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string expirationDate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string cardholder;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string registerNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string merchantTransactionId;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleRequestBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string authorizationCode, string amount, string cardNumber, string expirationDate, string cardholder, string registerNumber, string merchantTransactionId) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.authorizationCode = authorizationCode;
            this.amount = amount;
            this.cardNumber = cardNumber;
            this.expirationDate = expirationDate;
            this.cardholder = cardholder;
            this.registerNumber = registerNumber;
            this.merchantTransactionId = merchantTransactionId;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ForceSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ForceSaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.ForceSaleResponseBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleResponse(ElriNor.CreditTransaction.ForceSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class ForceSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditResponse4 ForceSaleResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleResponseBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ForceSaleResponseBody(ElriNor.CreditTransaction.CreditResponse4 ForceSaleResult) {
            this.ForceSaleResult = ForceSaleResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DebitSaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DebitSale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.DebitSaleRequestBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleRequest(ElriNor.CreditTransaction.DebitSaleRequestBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class DebitSaleRequestBody {
        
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
        public string pinBlock;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string pinKsn;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string surchargeAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string cashbackAmount;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string forceDuplicate;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string registerNumber;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleRequestBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleRequestBody(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string pinBlock, string pinKsn, string surchargeAmount, string cashbackAmount, string forceDuplicate, string registerNumber) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.invoiceNumber = invoiceNumber;
            this.amount = amount;
            this.trackData = trackData;
            this.pinBlock = pinBlock;
            this.pinKsn = pinKsn;
            this.surchargeAmount = surchargeAmount;
            this.cashbackAmount = cashbackAmount;
            this.forceDuplicate = forceDuplicate;
            this.registerNumber = registerNumber;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DebitSaleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DebitSaleResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.DebitSaleResponseBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleResponse(ElriNor.CreditTransaction.DebitSaleResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class DebitSaleResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditResponse4 DebitSaleResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleResponseBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DebitSaleResponseBody(ElriNor.CreditTransaction.CreditResponse4 DebitSaleResult) {
            this.DebitSaleResult = DebitSaleResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CaptureSignatureVectorRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureSignatureVector", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.CaptureSignatureVectorRequestBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorRequest(ElriNor.CreditTransaction.CaptureSignatureVectorRequestBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class CaptureSignatureVectorRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string imageData;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorRequestBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorRequestBody(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.token = token;
            this.imageData = imageData;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CaptureSignatureVectorResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureSignatureVectorResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.CaptureSignatureVectorResponseBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorResponse(ElriNor.CreditTransaction.CaptureSignatureVectorResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class CaptureSignatureVectorResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureVectorResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorResponseBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureVectorResponseBody(ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureVectorResult) {
            this.CaptureSignatureVectorResult = CaptureSignatureVectorResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CaptureSignatureTiffRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureSignatureTiff", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.CaptureSignatureTiffRequestBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffRequest(ElriNor.CreditTransaction.CaptureSignatureTiffRequestBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class CaptureSignatureTiffRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string merchantName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string merchantSiteId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string merchantKey;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string token;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string imageData;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffRequestBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffRequestBody(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData) {
            this.merchantName = merchantName;
            this.merchantSiteId = merchantSiteId;
            this.merchantKey = merchantKey;
            this.token = token;
            this.imageData = imageData;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CaptureSignatureTiffResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CaptureSignatureTiffResponse", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.CaptureSignatureTiffResponseBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffResponse() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffResponse(ElriNor.CreditTransaction.CaptureSignatureTiffResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class CaptureSignatureTiffResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureTiffResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffResponseBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CaptureSignatureTiffResponseBody(ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureTiffResult) {
            this.CaptureSignatureTiffResult = CaptureSignatureTiffResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/")]
    public class ApplyTipResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ElriNor.CreditTransaction.CreditResponse4 ApplyTipResult;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApplyTipResponseBody() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ApplyTipResponseBody(ElriNor.CreditTransaction.CreditResponse4 ApplyTipResult) {
            this.ApplyTipResult = ApplyTipResult;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class Level2SaleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Level2Sale", Namespace="http://schemas.merchantwarehouse.com/merchantware/40/Credit/", Order=0)]
        public ElriNor.CreditTransaction.Level2SaleRequestBody Body;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Level2SaleRequest() {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Level2SaleRequest(ElriNor.CreditTransaction.Level2SaleRequestBody Body) {
            this.Body = Body;
        }
    }
}
