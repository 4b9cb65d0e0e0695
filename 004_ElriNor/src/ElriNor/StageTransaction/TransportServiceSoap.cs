using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ElriNor.StageTransaction
{
    [DataContractAttribute(Name = "EntryMode", Namespace = "http://transport.merchantware.net/v4/")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum EntryMode
    {
        [EnumMemberAttribute()]
        Undefined,

        [EnumMemberAttribute()]
        Keyed,

        [EnumMemberAttribute()]
        Swiped,

        [EnumMemberAttribute()]
        KeyedSwiped,
    }

    [ServiceContractAttribute(Namespace = "http://transport.merchantware.net/v4/", ConfigurationName = "StageTransaction.TransportServiceSoap")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial interface TransportServiceSoap
    {
        [OperationContractAttribute(Action = "http://transport.merchantware.net/v4/CreateTransaction", ReplyAction = "*")]
        CreateTransactionResponse CreateTransaction(CreateTransactionRequest request);
    }
}
