namespace CloudGift.CloudGiftWS
{

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidUseValueResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidUseValueResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidUseValueResponse()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidUseValueResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CloudGiftServicesPortTypeClient : System.ServiceModel.ClientBase<CloudGift.CloudGiftWS.CloudGiftServicesPortType>, CloudGift.CloudGiftWS.CloudGiftServicesPortType
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGiftServicesPortTypeClient()
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGiftServicesPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGiftServicesPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGiftServicesPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGiftServicesPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.ActivateCardResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.ActivateCard(CloudGift.CloudGiftWS.ActivateCardRequest request)
        {
            return base.Channel.ActivateCard(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response ActivateCard(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.ActivateCardRequest inValue = new CloudGift.CloudGiftWS.ActivateCardRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.ActivateCardResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).ActivateCard(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.AddValueResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.AddValue(CloudGift.CloudGiftWS.AddValueRequest request)
        {
            return base.Channel.AddValue(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response AddValue(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.AddValueRequest inValue = new CloudGift.CloudGiftWS.AddValueRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.AddValueResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).AddValue(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.CardBalanceResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.CardBalance(CloudGift.CloudGiftWS.CardBalanceRequest request)
        {
            return base.Channel.CardBalance(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response CardBalance(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.CardBalanceRequest inValue = new CloudGift.CloudGiftWS.CardBalanceRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.CardBalanceResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).CardBalance(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.UseValueResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.UseValue(CloudGift.CloudGiftWS.UseValueRequest request)
        {
            return base.Channel.UseValue(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response UseValue(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.UseValueRequest inValue = new CloudGift.CloudGiftWS.UseValueRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.UseValueResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).UseValue(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.VoidActivationResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.VoidActivation(CloudGift.CloudGiftWS.VoidActivationRequest request)
        {
            return base.Channel.VoidActivation(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response VoidActivation(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.VoidActivationRequest inValue = new CloudGift.CloudGiftWS.VoidActivationRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.VoidActivationResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).VoidActivation(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.VoidAddValueResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.VoidAddValue(CloudGift.CloudGiftWS.VoidAddValueRequest request)
        {
            return base.Channel.VoidAddValue(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response VoidAddValue(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.VoidAddValueRequest inValue = new CloudGift.CloudGiftWS.VoidAddValueRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.VoidAddValueResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).VoidAddValue(inValue);
            return retVal.@return;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloudGift.CloudGiftWS.VoidUseValueResponse CloudGift.CloudGiftWS.CloudGiftServicesPortType.VoidUseValue(CloudGift.CloudGiftWS.VoidUseValueRequest request)
        {
            return base.Channel.VoidUseValue(request);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CloudGift.CloudGiftWS.Response VoidUseValue(CloudGift.CloudGiftWS.Request request)
        {
            CloudGift.CloudGiftWS.VoidUseValueRequest inValue = new CloudGift.CloudGiftWS.VoidUseValueRequest();
            inValue.request = request;
            CloudGift.CloudGiftWS.VoidUseValueResponse retVal = ((CloudGift.CloudGiftWS.CloudGiftServicesPortType)(this)).VoidUseValue(inValue);
            return retVal.@return;
        }
    }
}

namespace CloudGift
{
    public class PaymentResponse
    {
        public enum TransactionType
        {
            Activation,
            Sale,
            AddValue,
            Void,
            Balance,
            Current_Day_Totals,
            previous_Day_Totals,
            Deactivate,
            Replace,
            CreateCard,
            Restaurant_Sale
        }

        public string AuthorizationStatus;

        public string AuthorizationCode;

        public string ErrorMessage;

        public string AuthorizationAmount;

        public string Balance;

        public string AccountNumber;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PaymentResponse()
        {
            this.AuthorizationStatus = "";
            this.AuthorizationCode = "";
            this.ErrorMessage = "";
            this.AuthorizationAmount = "";
            this.Balance = "";
            this.AccountNumber = "";
        }
    }
}
