namespace SydeTor.SydetorWS
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public enum ProgramType
	{
		
		Gift,
		
		Loyalty,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public enum ReportingProgramType
	{
		
		Any,
		
		Gift,
		
		Loyalty,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public enum ReportingTransactionCode
	{
		
		Any,
		
		Sale,
		
		Activation,
		
		AddValue,
		
		Void,
		
		Balance,
		
		Current_Day_Totals,
		
		Previous_Day_Totals,
		
		Deactivate,
		
		Replace,
		
		CreateCard,
		
		Restaurant_Sale,
		
		CashOut,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public enum Total
	{
		
		CurrentDay,
		
		PreviousDay,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.sydetor.net/")]
	public enum TransactionCode
	{
		
		Sale,
		
		Activation,
		
		AddValue,
		
		Void,
		
		Balance,
		
		Current_Day_Totals,
		
		Previous_Day_Totals,
		
		Deactivate,
		
		Replace,
		
		CreateCard,
		
		Restaurant_Sale,
		
		CashOut,
		
		Cardless,
		
		CardlessEx,
		
		AltActivation,
		
		Adjust,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="https://ws.sydetor.net/", ConfigurationName="SydetorWS.SydetorWSSoap")]
	public interface SydetorWSSoap
	{
		
		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_TieAlternateNo", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_TieAlternateNo(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string PhoneMid, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_ActivateCard", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_ActivateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_AddValue", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_AddValue(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_CardBalance", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_CardBalance(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_AdjustBalance", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_AdjustBalance(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_Cardless", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_Cardless(string ClientKey, string TerminalID, string Telephone, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_CardlessEx", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_CardlessEx(string ClientKey, string TerminalID, string CardNumber, string Telephone, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_CashOut", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_CashOut(string ClientKey, string TerminalID, string CardNumber, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_CreateCard", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_CreateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardProgram, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_DeactivateCard", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_DeactivateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_HostTotals", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_HostTotals(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, SydeTor.SydetorWS.Total TotalType, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_ReplaceCard", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_ReplaceCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string OldCard, string CardNumber, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_RestaurantSale", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_RestaurantSale(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string TipAmount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_Sale", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_Sale(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_Void", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_Void(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string RequestAuthCode, string ServerID, string Identifier);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Transaction_Generic", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.TransactionResponse Transaction_Generic(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, SydeTor.SydetorWS.TransactionCode TransactionType, string CardNumber, string Amount, string ServerID, string TipAmount, string RequestAuthCode, string OldCard, string Identifier, string CardProgram);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Registration_Get", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.CardRegistration Registration_Get(string ClientKey, string TerminalID, string CardNumber);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Registration_Set", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.CardRegistration Registration_Set(string ClientKey, string TerminalID, string CardNumber, string Name, string Address1, string Address2, string City, string State, string Zip, string Telephone, string EmailAddress, string DateOfBirth, string Misc1, string Misc2, string Misc3, string Misc4, string Misc5);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Registration_SetEx", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.CardRegistration Registration_SetEx(string ClientKey, string TerminalID, string CardNumber, string Name, string Address1, string Address2, string City, string State, string Zip, string Telephone, string EmailAddress, string DateOfBirth, string Misc1, string Misc2, string Misc3, string Misc4, string Misc5, string Misc6, string Misc7, string Misc8, string Misc9, string Misc10);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Reporting_ByCard", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.ReportResponse Reporting_ByCard(string ClientKey, string CardNumber, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Reporting_ByTID", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.ReportResponse Reporting_ByTID(string ClientKey, string TerminalID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Reporting_ByLID", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.ReportResponse Reporting_ByLID(string ClientKey, string LocationID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType);

		[System.ServiceModel.OperationContractAttribute(Action="https://ws.sydetor.net/Reporting_ByMID", ReplyAction="*")]
		[System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
		SydeTor.SydetorWS.ReportResponse Reporting_ByMID(string ClientKey, string MerchantID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType);
	}
}
