namespace SydeTor.SydetorWS
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public partial class TransactionResponse
	{
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string AuthorizationStatus { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string AuthorizationCode { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string AuthorizationMessage { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string AuthorizationAmount { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string AuthorizationBalance { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public string AccountNumber { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string CardType { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string TranCode { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public string InvoiceNumber { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public string ReferenceNumber { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public partial class CardRegistration
	{
		
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public string CardNumber { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public string Name { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public string Address1 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=3)]
		public string Address2 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public string City { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public string State { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public string Zip { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public string Telephone { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public string EmailAddress { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public string DateOfBirth { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=10)]
		public string Misc1 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=11)]
		public string Misc2 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=12)]
		public string Misc3 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=13)]
		public string Misc4 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
		public string Misc5 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=15)]
		public string Misc6 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=16)]
		public string Misc7 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=17)]
		public string Misc8 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=18)]
		public string Misc9 { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute(Order=19)]
		public string Misc10 { get; set; }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public partial class ReportResponse
	{
		
		[System.Xml.Serialization.XmlArrayAttribute(Order=0)]
		public TransactionResponse[] Transactions { get; set; }
	}
}
