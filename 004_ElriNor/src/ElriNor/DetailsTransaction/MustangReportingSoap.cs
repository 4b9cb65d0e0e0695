using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ElriNor.DetailsTransaction
{
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum EntryMode
    {
        UNKNOWN,
        
        MANUAL,
        
        SWIPE,
        
        AUTHORIZATION,
        
        PROXIMITY,
        
        BARCODE,
    }
    
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum PaymentType
    {
        UNKNOWN,
        
        AMEX,
        
        DISCOVER,
        
        MASTERCARD,
        
        VISA,
        
        DEBIT,
        
        EBT,
        
        EGC,
        
        WEX,
        
        VOYAGER,
        
        JCB,
        
        CUP,
        
        LEVELUP,
        
        GIFT,
        
        LOYALTY,
        
        GROUPON,
    }
    
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum ResponseType
    {
        UNKNOWN,
        
        SINGLE,
        
        MULTI,
        
        COMPOUND,
    }
    
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum SignatureType
    {
        UNKNOWN,
        
        VECTOR,
        
        TIFF,
    }
    
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum StatusType
    {
        UNKNOWN,
        
        APPROVED,
        
        FAILED,
        
        DECLINED,
        
        DECLINED_DUPLICATE,
        
        REFERRAL,
    }
    
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    public enum TransactionType
    {
        UNKNOWN,
        
        SALE,
        
        REFUND,
        
        VOID,
        
        FORCE,
        
        AUTHORIZATION,
    }
}

namespace ElriNor.DetailsTransaction
{

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting", ConfigurationName="DetailsTransaction.MustangReportingSoap")]
    public partial interface MustangReportingSoap
    {
        
        [OperationContractAttribute(Action="http://schemas.merchantwarehouse.com/genius/10/Reporting/DetailsByTransportKey" +
            "", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        TransactionResult DetailsByTransportKey(string Name, string SiteID, string Key, string TransportKey);
    }
}
