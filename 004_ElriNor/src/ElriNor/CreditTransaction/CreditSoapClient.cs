namespace ElriNor.CreditTransaction
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreditSoapClient : System.ServiceModel.ClientBase<ElriNor.CreditTransaction.CreditSoap>, ElriNor.CreditTransaction.CreditSoap
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CreditSoapClient()
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CreditSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CreditSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CreditSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CreditSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.ApplyTipResponse ElriNor.CreditTransaction.CreditSoap.ApplyTip(ElriNor.CreditTransaction.ApplyTipRequest request)
        {
            return base.Channel.ApplyTip(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string token, string tipAmount)
        {
            ElriNor.CreditTransaction.ApplyTipRequest req = new ElriNor.CreditTransaction.ApplyTipRequest();
            req.Body = new ElriNor.CreditTransaction.ApplyTipRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.token = token;
            req.Body.tipAmount = tipAmount;
            ElriNor.CreditTransaction.ApplyTipResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).ApplyTip(req);
            return inValue.Body.ApplyTipResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.CaptureSignatureTiffResponse ElriNor.CreditTransaction.CreditSoap.CaptureSignatureTiff(ElriNor.CreditTransaction.CaptureSignatureTiffRequest request)
        {
            return base.Channel.CaptureSignatureTiff(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureTiff(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData)
        {
            ElriNor.CreditTransaction.CaptureSignatureTiffRequest req = new ElriNor.CreditTransaction.CaptureSignatureTiffRequest();
            req.Body = new ElriNor.CreditTransaction.CaptureSignatureTiffRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.token = token;
            req.Body.imageData = imageData;
            ElriNor.CreditTransaction.CaptureSignatureTiffResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).CaptureSignatureTiff(req);
            return inValue.Body.CaptureSignatureTiffResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.CaptureSignatureVectorResponse ElriNor.CreditTransaction.CreditSoap.CaptureSignatureVector(ElriNor.CreditTransaction.CaptureSignatureVectorRequest request)
        {
            return base.Channel.CaptureSignatureVector(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.SignatureResponse4 CaptureSignatureVector(string merchantName, string merchantSiteId, string merchantKey, string token, string imageData)
        {
            ElriNor.CreditTransaction.CaptureSignatureVectorRequest req = new ElriNor.CreditTransaction.CaptureSignatureVectorRequest();
            req.Body = new ElriNor.CreditTransaction.CaptureSignatureVectorRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.token = token;
            req.Body.imageData = imageData;
            ElriNor.CreditTransaction.CaptureSignatureVectorResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).CaptureSignatureVector(req);
            return inValue.Body.CaptureSignatureVectorResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.DebitSaleResponse ElriNor.CreditTransaction.CreditSoap.DebitSale(ElriNor.CreditTransaction.DebitSaleRequest request)
        {
            return base.Channel.DebitSale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 DebitSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string pinBlock, string pinKsn, string surchargeAmount, string cashbackAmount, string forceDuplicate, string registerNumber)
        {
            ElriNor.CreditTransaction.DebitSaleRequest req = new ElriNor.CreditTransaction.DebitSaleRequest();
            req.Body = new ElriNor.CreditTransaction.DebitSaleRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.trackData = trackData;
            req.Body.pinBlock = pinBlock;
            req.Body.pinKsn = pinKsn;
            req.Body.surchargeAmount = surchargeAmount;
            req.Body.cashbackAmount = cashbackAmount;
            req.Body.forceDuplicate = forceDuplicate;
            req.Body.registerNumber = registerNumber;
            ElriNor.CreditTransaction.DebitSaleResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).DebitSale(req);
            return inValue.Body.DebitSaleResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.ForceSaleResponse ElriNor.CreditTransaction.CreditSoap.ForceSale(ElriNor.CreditTransaction.ForceSaleRequest request)
        {
            return base.Channel.ForceSale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string authorizationCode, string amount, string cardNumber, string expirationDate, string cardholder, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.ForceSaleRequest req = new ElriNor.CreditTransaction.ForceSaleRequest();
            req.Body = new ElriNor.CreditTransaction.ForceSaleRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.authorizationCode = authorizationCode;
            req.Body.amount = amount;
            req.Body.cardNumber = cardNumber;
            req.Body.expirationDate = expirationDate;
            req.Body.cardholder = cardholder;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.ForceSaleResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).ForceSale(req);
            return inValue.Body.ForceSaleResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.Level2SaleResponse ElriNor.CreditTransaction.CreditSoap.Level2Sale(ElriNor.CreditTransaction.Level2SaleRequest request)
        {
            return base.Channel.Level2Sale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditLevel2Response4 Level2Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode)
        {
            ElriNor.CreditTransaction.Level2SaleRequest req = new ElriNor.CreditTransaction.Level2SaleRequest();
            req.Body = new ElriNor.CreditTransaction.Level2SaleRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.trackData = trackData;
            req.Body.customerCode = customerCode;
            req.Body.poNumber = poNumber;
            req.Body.taxAmount = taxAmount;
            req.Body.forceDuplicate = forceDuplicate;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            req.Body.entryMode = entryMode;
            ElriNor.CreditTransaction.Level2SaleResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).Level2Sale(req);
            return inValue.Body.Level2SaleResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.Level2SaleKeyedResponse ElriNor.CreditTransaction.CreditSoap.Level2SaleKeyed(ElriNor.CreditTransaction.Level2SaleKeyedRequest request)
        {
            return base.Channel.Level2SaleKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditLevel2Response4 Level2SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string customerCode, string poNumber, string taxAmount, string forceDuplicate, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.Level2SaleKeyedRequest req = new ElriNor.CreditTransaction.Level2SaleKeyedRequest();
            req.Body = new ElriNor.CreditTransaction.Level2SaleKeyedRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.cardNumber = cardNumber;
            req.Body.expirationDate = expirationDate;
            req.Body.cardholder = cardholder;
            req.Body.avsStreetAddress = avsStreetAddress;
            req.Body.avsStreetZipCode = avsStreetZipCode;
            req.Body.cardSecurityCode = cardSecurityCode;
            req.Body.customerCode = customerCode;
            req.Body.poNumber = poNumber;
            req.Body.taxAmount = taxAmount;
            req.Body.forceDuplicate = forceDuplicate;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.Level2SaleKeyedResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).Level2SaleKeyed(req);
            return inValue.Body.Level2SaleKeyedResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.PostAuthorizationResponse ElriNor.CreditTransaction.CreditSoap.PostAuthorization(ElriNor.CreditTransaction.PostAuthorizationRequest request)
        {
            return base.Channel.PostAuthorization(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 PostAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string amount, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.PostAuthorizationRequest req = new ElriNor.CreditTransaction.PostAuthorizationRequest();
            req.Body = new ElriNor.CreditTransaction.PostAuthorizationRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.token = token;
            req.Body.amount = amount;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.PostAuthorizationResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).PostAuthorization(req);
            return inValue.Body.PostAuthorizationResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.PreAuthorizationResponse ElriNor.CreditTransaction.CreditSoap.PreAuthorization(ElriNor.CreditTransaction.PreAuthorizationRequest request)
        {
            return base.Channel.PreAuthorization(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 PreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string registerNumber, string merchantTransactionId, string entryMode)
        {
            ElriNor.CreditTransaction.PreAuthorizationRequest req = new ElriNor.CreditTransaction.PreAuthorizationRequest();
            req.Body = new ElriNor.CreditTransaction.PreAuthorizationRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.trackData = trackData;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            req.Body.entryMode = entryMode;
            ElriNor.CreditTransaction.PreAuthorizationResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).PreAuthorization(req);
            return inValue.Body.PreAuthorizationResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.PreAuthorizationKeyedResponse ElriNor.CreditTransaction.CreditSoap.PreAuthorizationKeyed(ElriNor.CreditTransaction.PreAuthorizationKeyedRequest request)
        {
            return base.Channel.PreAuthorizationKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 PreAuthorizationKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.PreAuthorizationKeyedRequest req = new ElriNor.CreditTransaction.PreAuthorizationKeyedRequest();
            req.Body = new ElriNor.CreditTransaction.PreAuthorizationKeyedRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.cardNumber = cardNumber;
            req.Body.expirationDate = expirationDate;
            req.Body.cardholder = cardholder;
            req.Body.avsStreetAddress = avsStreetAddress;
            req.Body.avsStreetZipCode = avsStreetZipCode;
            req.Body.cardSecurityCode = cardSecurityCode;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.PreAuthorizationKeyedResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).PreAuthorizationKeyed(req);
            return inValue.Body.PreAuthorizationKeyedResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.RefundResponse ElriNor.CreditTransaction.CreditSoap.Refund(ElriNor.CreditTransaction.RefundRequest request)
        {
            return base.Channel.Refund(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 Refund(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.RefundRequest req = new ElriNor.CreditTransaction.RefundRequest();
            req.Body = new ElriNor.CreditTransaction.RefundRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.token = token;
            req.Body.overrideAmount = overrideAmount;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.RefundResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).Refund(req);
            return inValue.Body.RefundResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.RepeatSaleResponse ElriNor.CreditTransaction.CreditSoap.RepeatSale(ElriNor.CreditTransaction.RepeatSaleRequest request)
        {
            return base.Channel.RepeatSale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 RepeatSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string overrideAmount, string expirationDate, string avsStreetAddress, string avsStreetZipCode, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.RepeatSaleRequest req = new ElriNor.CreditTransaction.RepeatSaleRequest();
            req.Body = new ElriNor.CreditTransaction.RepeatSaleRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.token = token;
            req.Body.overrideAmount = overrideAmount;
            req.Body.expirationDate = expirationDate;
            req.Body.avsStreetAddress = avsStreetAddress;
            req.Body.avsStreetZipCode = avsStreetZipCode;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.RepeatSaleResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).RepeatSale(req);
            return inValue.Body.RepeatSaleResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.SaleResponse ElriNor.CreditTransaction.CreditSoap.Sale(ElriNor.CreditTransaction.SaleRequest request)
        {
            return base.Channel.Sale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string forceDuplicate, string registerNumber, string merchantTransactionId, string entryMode)
        {
            ElriNor.CreditTransaction.SaleRequest req = new ElriNor.CreditTransaction.SaleRequest();
            req.Body = new ElriNor.CreditTransaction.SaleRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.trackData = trackData;
            req.Body.forceDuplicate = forceDuplicate;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            req.Body.entryMode = entryMode;
            ElriNor.CreditTransaction.SaleResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).Sale(req);
            return inValue.Body.SaleResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.SaleKeyedResponse ElriNor.CreditTransaction.CreditSoap.SaleKeyed(ElriNor.CreditTransaction.SaleKeyedRequest request)
        {
            return base.Channel.SaleKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string expirationDate, string cardholder, string avsStreetAddress, string avsStreetZipCode, string cardSecurityCode, string forceDuplicate, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.SaleKeyedRequest req = new ElriNor.CreditTransaction.SaleKeyedRequest();
            req.Body = new ElriNor.CreditTransaction.SaleKeyedRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.invoiceNumber = invoiceNumber;
            req.Body.amount = amount;
            req.Body.cardNumber = cardNumber;
            req.Body.expirationDate = expirationDate;
            req.Body.cardholder = cardholder;
            req.Body.avsStreetAddress = avsStreetAddress;
            req.Body.avsStreetZipCode = avsStreetZipCode;
            req.Body.cardSecurityCode = cardSecurityCode;
            req.Body.forceDuplicate = forceDuplicate;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.SaleKeyedResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).SaleKeyed(req);
            return inValue.Body.SaleKeyedResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.SettleBatchResponse ElriNor.CreditTransaction.CreditSoap.SettleBatch(ElriNor.CreditTransaction.SettleBatchRequest request)
        {
            return base.Channel.SettleBatch(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.BatchResponse4 SettleBatch(string merchantName, string merchantSiteId, string merchantKey)
        {
            ElriNor.CreditTransaction.SettleBatchRequest req = new ElriNor.CreditTransaction.SettleBatchRequest();
            req.Body = new ElriNor.CreditTransaction.SettleBatchRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            ElriNor.CreditTransaction.SettleBatchResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).SettleBatch(req);
            return inValue.Body.SettleBatchResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.VoidPreAuthorizationResponse ElriNor.CreditTransaction.CreditSoap.VoidPreAuthorization(ElriNor.CreditTransaction.VoidPreAuthorizationRequest request)
        {
            return base.Channel.VoidPreAuthorization(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 VoidPreAuthorization(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.VoidPreAuthorizationRequest req = new ElriNor.CreditTransaction.VoidPreAuthorizationRequest();
            req.Body = new ElriNor.CreditTransaction.VoidPreAuthorizationRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.token = token;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.VoidPreAuthorizationResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).VoidPreAuthorization(req);
            return inValue.Body.VoidPreAuthorizationResult;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElriNor.CreditTransaction.VoidResponse ElriNor.CreditTransaction.CreditSoap.Void(ElriNor.CreditTransaction.VoidRequest request)
        {
            return base.Channel.Void(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ElriNor.CreditTransaction.CreditResponse4 Void(string merchantName, string merchantSiteId, string merchantKey, string token, string registerNumber, string merchantTransactionId)
        {
            ElriNor.CreditTransaction.VoidRequest req = new ElriNor.CreditTransaction.VoidRequest();
            req.Body = new ElriNor.CreditTransaction.VoidRequestBody();
            req.Body.merchantName = merchantName;
            req.Body.merchantSiteId = merchantSiteId;
            req.Body.merchantKey = merchantKey;
            req.Body.token = token;
            req.Body.registerNumber = registerNumber;
            req.Body.merchantTransactionId = merchantTransactionId;
            ElriNor.CreditTransaction.VoidResponse inValue = ((ElriNor.CreditTransaction.CreditSoap)(this)).Void(req);
            return inValue.Body.VoidResult;
        }
    }
}
