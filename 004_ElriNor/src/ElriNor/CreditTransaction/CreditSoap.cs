using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace ElriNor.CreditTransaction
{
    [ServiceContractAttribute(Namespace = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/", ConfigurationName = "CreditTransaction.CreditSoap")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface CreditSoap
    {
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/ApplyTip", ReplyAction = "*")]
        ApplyTipResponse ApplyTip(ApplyTipRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/CaptureSignatureTiff", ReplyAction = "*")]
        CaptureSignatureTiffResponse CaptureSignatureTiff(CaptureSignatureTiffRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/CaptureSignatureVector", ReplyAction = "*")]
        CaptureSignatureVectorResponse CaptureSignatureVector(CaptureSignatureVectorRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/DebitSale", ReplyAction = "*")]
        DebitSaleResponse DebitSale(DebitSaleRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/ForceSale", ReplyAction = "*")]
        ForceSaleResponse ForceSale(ForceSaleRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/Level2Sale", ReplyAction = "*")]
        Level2SaleResponse Level2Sale(Level2SaleRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/Level2SaleKeyed", ReplyAction = "*")]
        Level2SaleKeyedResponse Level2SaleKeyed(Level2SaleKeyedRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/PostAuthorization", ReplyAction = "*")]
        PostAuthorizationResponse PostAuthorization(PostAuthorizationRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/PreAuthorization", ReplyAction = "*")]
        PreAuthorizationResponse PreAuthorization(PreAuthorizationRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/PreAuthorizationKeyed", ReplyAction = "*")]
        PreAuthorizationKeyedResponse PreAuthorizationKeyed(PreAuthorizationKeyedRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/Refund", ReplyAction = "*")]
        RefundResponse Refund(RefundRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/RepeatSale", ReplyAction = "*")]
        RepeatSaleResponse RepeatSale(RepeatSaleRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/Sale", ReplyAction = "*")]
        SaleResponse Sale(SaleRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/SaleKeyed", ReplyAction = "*")]
        SaleKeyedResponse SaleKeyed(SaleKeyedRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/SettleBatch", ReplyAction = "*")]
        SettleBatchResponse SettleBatch(SettleBatchRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/VoidPreAuthorization", ReplyAction = "*")]
        VoidPreAuthorizationResponse VoidPreAuthorization(VoidPreAuthorizationRequest request);
        
        [OperationContractAttribute(Action = "http://schemas.merchantwarehouse.com/merchantware/40/Credit/Void", ReplyAction = "*")]
        VoidResponse Void(VoidRequest request);
    }
}
