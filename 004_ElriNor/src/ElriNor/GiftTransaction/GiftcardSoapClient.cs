namespace ElriNor.GiftTransaction {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GiftcardSoapClient : System.ServiceModel.ClientBase<GiftcardSoap>, GiftcardSoap {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftcardSoapClient() {
            RuntimeSupport.RuntimeMarker.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftcardSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
            RuntimeSupport.RuntimeMarker.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftcardSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            RuntimeSupport.RuntimeMarker.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftcardSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
            RuntimeSupport.RuntimeMarker.Initialize();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftcardSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            RuntimeSupport.RuntimeMarker.Initialize();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ActivateCardResponse GiftcardSoap.ActivateCard(ActivateCardRequest request) {
            return base.Channel.ActivateCard(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 ActivateCard(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            ActivateCardRequest inValue = new ActivateCardRequest();
            inValue.Body = new ActivateCardRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            ActivateCardResponse retVal = ((GiftcardSoap)(this)).ActivateCard(inValue);
            return retVal.Body.ActivateCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ActivateCardKeyedResponse GiftcardSoap.ActivateCardKeyed(ActivateCardKeyedRequest request) {
            return base.Channel.ActivateCardKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 ActivateCardKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            ActivateCardKeyedRequest inValue = new ActivateCardKeyedRequest();
            inValue.Body = new ActivateCardKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            ActivateCardKeyedResponse retVal = ((GiftcardSoap)(this)).ActivateCardKeyed(inValue);
            return retVal.Body.ActivateCardKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        AddPointsResponse GiftcardSoap.AddPoints(AddPointsRequest request) {
            return base.Channel.AddPoints(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 AddPoints(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            AddPointsRequest inValue = new AddPointsRequest();
            inValue.Body = new AddPointsRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            AddPointsResponse retVal = ((GiftcardSoap)(this)).AddPoints(inValue);
            return retVal.Body.AddPointsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        AddPointsKeyedResponse GiftcardSoap.AddPointsKeyed(AddPointsKeyedRequest request) {
            return base.Channel.AddPointsKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 AddPointsKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            AddPointsKeyedRequest inValue = new AddPointsKeyedRequest();
            inValue.Body = new AddPointsKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            AddPointsKeyedResponse retVal = ((GiftcardSoap)(this)).AddPointsKeyed(inValue);
            return retVal.Body.AddPointsKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        AddValueResponse GiftcardSoap.AddValue(AddValueRequest request) {
            return base.Channel.AddValue(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 AddValue(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            AddValueRequest inValue = new AddValueRequest();
            inValue.Body = new AddValueRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            AddValueResponse retVal = ((GiftcardSoap)(this)).AddValue(inValue);
            return retVal.Body.AddValueResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        AddValueKeyedResponse GiftcardSoap.AddValueKeyed(AddValueKeyedRequest request) {
            return base.Channel.AddValueKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 AddValueKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            AddValueKeyedRequest inValue = new AddValueKeyedRequest();
            inValue.Body = new AddValueKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            AddValueKeyedResponse retVal = ((GiftcardSoap)(this)).AddValueKeyed(inValue);
            return retVal.Body.AddValueKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ApplyTipResponse GiftcardSoap.ApplyTip(ApplyTipRequest request) {
            return base.Channel.ApplyTip(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 ApplyTip(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string token, string extraData) {
            ApplyTipRequest inValue = new ApplyTipRequest();
            inValue.Body = new ApplyTipRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.token = token;
            inValue.Body.extraData = extraData;
            ApplyTipResponse retVal = ((GiftcardSoap)(this)).ApplyTip(inValue);
            return retVal.Body.ApplyTipResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        BalanceInquiryResponse GiftcardSoap.BalanceInquiry(BalanceInquiryRequest request) {
            return base.Channel.BalanceInquiry(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 BalanceInquiry(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string trackData, string extraData) {
            BalanceInquiryRequest inValue = new BalanceInquiryRequest();
            inValue.Body = new BalanceInquiryRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            BalanceInquiryResponse retVal = ((GiftcardSoap)(this)).BalanceInquiry(inValue);
            return retVal.Body.BalanceInquiryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        BalanceInquiryKeyedResponse GiftcardSoap.BalanceInquiryKeyed(BalanceInquiryKeyedRequest request) {
            return base.Channel.BalanceInquiryKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 BalanceInquiryKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string cardNumber, string extraData) {
            BalanceInquiryKeyedRequest inValue = new BalanceInquiryKeyedRequest();
            inValue.Body = new BalanceInquiryKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            BalanceInquiryKeyedResponse retVal = ((GiftcardSoap)(this)).BalanceInquiryKeyed(inValue);
            return retVal.Body.BalanceInquiryKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ForceSaleResponse GiftcardSoap.ForceSale(ForceSaleRequest request) {
            return base.Channel.ForceSale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 ForceSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            ForceSaleRequest inValue = new ForceSaleRequest();
            inValue.Body = new ForceSaleRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            ForceSaleResponse retVal = ((GiftcardSoap)(this)).ForceSale(inValue);
            return retVal.Body.ForceSaleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ForceSaleKeyedResponse GiftcardSoap.ForceSaleKeyed(ForceSaleKeyedRequest request) {
            return base.Channel.ForceSaleKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 ForceSaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            ForceSaleKeyedRequest inValue = new ForceSaleKeyedRequest();
            inValue.Body = new ForceSaleKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            ForceSaleKeyedResponse retVal = ((GiftcardSoap)(this)).ForceSaleKeyed(inValue);
            return retVal.Body.ForceSaleKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        RedeemPointsResponse GiftcardSoap.RedeemPoints(RedeemPointsRequest request) {
            return base.Channel.RedeemPoints(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 RedeemPoints(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            RedeemPointsRequest inValue = new RedeemPointsRequest();
            inValue.Body = new RedeemPointsRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            RedeemPointsResponse retVal = ((GiftcardSoap)(this)).RedeemPoints(inValue);
            return retVal.Body.RedeemPointsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        RedeemPointsKeyedResponse GiftcardSoap.RedeemPointsKeyed(RedeemPointsKeyedRequest request) {
            return base.Channel.RedeemPointsKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftLoyaltyResponse4 RedeemPointsKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            RedeemPointsKeyedRequest inValue = new RedeemPointsKeyedRequest();
            inValue.Body = new RedeemPointsKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            RedeemPointsKeyedResponse retVal = ((GiftcardSoap)(this)).RedeemPointsKeyed(inValue);
            return retVal.Body.RedeemPointsKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        RetrieveTransactionsResponse GiftcardSoap.RetrieveTransactions(RetrieveTransactionsRequest request) {
            return base.Channel.RetrieveTransactions(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftSummary4 RetrieveTransactions(string merchantName, string merchantSiteId, string merchantKey, string extraData) {
            RetrieveTransactionsRequest inValue = new RetrieveTransactionsRequest();
            inValue.Body = new RetrieveTransactionsRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.extraData = extraData;
            RetrieveTransactionsResponse retVal = ((GiftcardSoap)(this)).RetrieveTransactions(inValue);
            return retVal.Body.RetrieveTransactionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        SaleResponse GiftcardSoap.Sale(SaleRequest request) {
            return base.Channel.Sale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 Sale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string trackData, string extraData) {
            SaleRequest inValue = new SaleRequest();
            inValue.Body = new SaleRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.trackData = trackData;
            inValue.Body.extraData = extraData;
            SaleResponse retVal = ((GiftcardSoap)(this)).Sale(inValue);
            return retVal.Body.SaleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        SaleKeyedResponse GiftcardSoap.SaleKeyed(SaleKeyedRequest request) {
            return base.Channel.SaleKeyed(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 SaleKeyed(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string amount, string cardNumber, string extraData) {
            SaleKeyedRequest inValue = new SaleKeyedRequest();
            inValue.Body = new SaleKeyedRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.amount = amount;
            inValue.Body.cardNumber = cardNumber;
            inValue.Body.extraData = extraData;
            SaleKeyedResponse retVal = ((GiftcardSoap)(this)).SaleKeyed(inValue);
            return retVal.Body.SaleKeyedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        TransferBalanceResponse GiftcardSoap.TransferBalance(TransferBalanceRequest request) {
            return base.Channel.TransferBalance(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 TransferBalance(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string sourceCardNumber, string recipientCardNumber, string extraData) {
            TransferBalanceRequest inValue = new TransferBalanceRequest();
            inValue.Body = new TransferBalanceRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.sourceCardNumber = sourceCardNumber;
            inValue.Body.recipientCardNumber = recipientCardNumber;
            inValue.Body.extraData = extraData;
            TransferBalanceResponse retVal = ((GiftcardSoap)(this)).TransferBalance(inValue);
            return retVal.Body.TransferBalanceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        VoidSaleResponse GiftcardSoap.VoidSale(VoidSaleRequest request) {
            return base.Channel.VoidSale(request);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GiftResponse4 VoidSale(string merchantName, string merchantSiteId, string merchantKey, string invoiceNumber, string token, string extraData) {
            VoidSaleRequest inValue = new VoidSaleRequest();
            inValue.Body = new VoidSaleRequestBody();
            inValue.Body.merchantName = merchantName;
            inValue.Body.merchantSiteId = merchantSiteId;
            inValue.Body.merchantKey = merchantKey;
            inValue.Body.invoiceNumber = invoiceNumber;
            inValue.Body.token = token;
            inValue.Body.extraData = extraData;
            VoidSaleResponse retVal = ((GiftcardSoap)(this)).VoidSale(inValue);
            return retVal.Body.VoidSaleResult;
        }
    }
}
