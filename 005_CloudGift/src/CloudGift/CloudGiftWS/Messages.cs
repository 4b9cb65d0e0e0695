namespace CloudGift.CloudGiftWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pos.giftservice.example/soap/CloudGiftServices")]
    public class Request
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string MerchantKey { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string CardNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string Amount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string AuthorizationCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pos.giftservice.example/soap/CloudGiftServices")]
    public class Response
    {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string AuthorizationStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string AuthorizationCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string ErrorMessage { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string AuthorizationAmount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string Balance { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string AccountNumber { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateCard", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActivateCardRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActivateCardRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ActivateCardResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ActivateCardResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActivateCardResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ActivateCardResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddValue", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddValueRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddValueRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddValueRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="AddValueResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class AddValueResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddValueResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AddValueResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CardBalance", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardBalanceRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardBalanceRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardBalanceRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CardBalanceResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CardBalanceResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardBalanceResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CardBalanceResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UseValue", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UseValueRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UseValueRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UseValueRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UseValueResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UseValueResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UseValueResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UseValueResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidActivation", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidActivationRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidActivationRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidActivationRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidActivationResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidActivationResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidActivationResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidActivationResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidAddValue", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidAddValueRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidAddValueRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidAddValueRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidAddValueResponse", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidAddValueResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Response @return;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidAddValueResponse()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidAddValueResponse(CloudGift.CloudGiftWS.Response @return)
        {
            this.@return = @return;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="VoidUseValue", WrapperNamespace="https://pos.giftservice.example/interface/giftcard.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class VoidUseValueRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public CloudGift.CloudGiftWS.Request request;
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidUseValueRequest()
        {
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VoidUseValueRequest(CloudGift.CloudGiftWS.Request request)
        {
            this.request = request;
        }
    }
}
