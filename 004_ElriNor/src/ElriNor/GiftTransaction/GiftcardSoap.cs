using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace ElriNor.GiftTransaction
{
    [ServiceContractAttribute(Namespace = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard", ConfigurationName = "GiftTransaction.GiftcardSoap")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface GiftcardSoap
    {
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/ActivateCard", ReplyAction = "*")]
        ActivateCardResponse ActivateCard(ActivateCardRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/ActivateCardKeyed", ReplyAction = "*")]
        ActivateCardKeyedResponse ActivateCardKeyed(ActivateCardKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/AddPoints", ReplyAction = "*")]
        AddPointsResponse AddPoints(AddPointsRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/AddPointsKeyed", ReplyAction = "*")]
        AddPointsKeyedResponse AddPointsKeyed(AddPointsKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/AddValue", ReplyAction = "*")]
        AddValueResponse AddValue(AddValueRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/AddValueKeyed", ReplyAction = "*")]
        AddValueKeyedResponse AddValueKeyed(AddValueKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/ApplyTip", ReplyAction = "*")]
        ApplyTipResponse ApplyTip(ApplyTipRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/BalanceInquiry", ReplyAction = "*")]
        BalanceInquiryResponse BalanceInquiry(BalanceInquiryRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/BalanceInquiryKeyed", ReplyAction = "*")]
        BalanceInquiryKeyedResponse BalanceInquiryKeyed(BalanceInquiryKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/ForceSale", ReplyAction = "*")]
        ForceSaleResponse ForceSale(ForceSaleRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/ForceSaleKeyed", ReplyAction = "*")]
        ForceSaleKeyedResponse ForceSaleKeyed(ForceSaleKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/RedeemPoints", ReplyAction = "*")]
        RedeemPointsResponse RedeemPoints(RedeemPointsRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/RedeemPointsKeyed", ReplyAction = "*")]
        RedeemPointsKeyedResponse RedeemPointsKeyed(RedeemPointsKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/RetrieveTransactions", ReplyAction = "*")]
        RetrieveTransactionsResponse RetrieveTransactions(RetrieveTransactionsRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/Sale", ReplyAction = "*")]
        SaleResponse Sale(SaleRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/SaleKeyed", ReplyAction = "*")]
        SaleKeyedResponse SaleKeyed(SaleKeyedRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/TransferBalance", ReplyAction = "*")]
        TransferBalanceResponse TransferBalance(TransferBalanceRequest request);

        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Giftcard/VoidSale", ReplyAction = "*")]
        VoidSaleResponse VoidSale(VoidSaleRequest request);
    }
}
