#pragma warning disable 1591

namespace CloudGift.CloudGiftWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pos.giftservice.example/soap/CloudGiftServices", ConfigurationName="CloudGiftWS.CloudGiftServicesPortType")]
    public interface CloudGiftServicesPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/ActivateCard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.ActivateCardResponse ActivateCard(CloudGift.CloudGiftWS.ActivateCardRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/AddValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.AddValueResponse AddValue(CloudGift.CloudGiftWS.AddValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/CardBalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.CardBalanceResponse CardBalance(CloudGift.CloudGiftWS.CardBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/UseValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.UseValueResponse UseValue(CloudGift.CloudGiftWS.UseValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/VoidActivation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.VoidActivationResponse VoidActivation(CloudGift.CloudGiftWS.VoidActivationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/VoidAddValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.VoidAddValueResponse VoidAddValue(CloudGift.CloudGiftWS.VoidAddValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://pos.giftservice.example/interface/giftcard.php/VoidUseValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CloudGift.CloudGiftWS.VoidUseValueResponse VoidUseValue(CloudGift.CloudGiftWS.VoidUseValueRequest request);
    }
}
