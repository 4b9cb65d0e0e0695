namespace SydeTor.SydetorWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SydetorWSSoapClient : System.ServiceModel.ClientBase<SydetorWSSoap>, SydetorWSSoap {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydetorWSSoapClient() {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydetorWSSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydetorWSSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydetorWSSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydetorWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_TieAlternateNo(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string PhoneMid, string ServerID, string Identifier) {
            return base.Channel.Transaction_TieAlternateNo(ClientKey, TerminalID, ProgramType, CardNumber, PhoneMid, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_ActivateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_ActivateCard(ClientKey, TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_AddValue(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_AddValue(ClientKey, TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_CardBalance(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string ServerID, string Identifier) {
            return base.Channel.Transaction_CardBalance(ClientKey, TerminalID, ProgramType, CardNumber, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_AdjustBalance(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_AdjustBalance(ClientKey, TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_Cardless(string ClientKey, string TerminalID, string Telephone, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_Cardless(ClientKey, TerminalID, Telephone, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_CardlessEx(string ClientKey, string TerminalID, string CardNumber, string Telephone, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_CardlessEx(ClientKey, TerminalID, CardNumber, Telephone, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_CashOut(string ClientKey, string TerminalID, string CardNumber, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_CashOut(ClientKey, TerminalID, CardNumber, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_CreateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardProgram, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_CreateCard(ClientKey, TerminalID, ProgramType, CardProgram, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_DeactivateCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string ServerID, string Identifier) {
            return base.Channel.Transaction_DeactivateCard(ClientKey, TerminalID, ProgramType, CardNumber, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_HostTotals(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, SydeTor.SydetorWS.Total TotalType, string ServerID, string Identifier) {
            return base.Channel.Transaction_HostTotals(ClientKey, TerminalID, ProgramType, TotalType, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_ReplaceCard(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string OldCard, string CardNumber, string ServerID, string Identifier) {
            return base.Channel.Transaction_ReplaceCard(ClientKey, TerminalID, ProgramType, OldCard, CardNumber, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_RestaurantSale(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string TipAmount, string ServerID, string Identifier) {
            return base.Channel.Transaction_RestaurantSale(ClientKey, TerminalID, ProgramType, CardNumber, Amount, TipAmount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_Sale(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string Amount, string ServerID, string Identifier) {
            return base.Channel.Transaction_Sale(ClientKey, TerminalID, ProgramType, CardNumber, Amount, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_Void(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, string CardNumber, string RequestAuthCode, string ServerID, string Identifier) {
            return base.Channel.Transaction_Void(ClientKey, TerminalID, ProgramType, CardNumber, RequestAuthCode, ServerID, Identifier);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.TransactionResponse Transaction_Generic(string ClientKey, string TerminalID, SydeTor.SydetorWS.ProgramType ProgramType, SydeTor.SydetorWS.TransactionCode TransactionType, string CardNumber, string Amount, string ServerID, string TipAmount, string RequestAuthCode, string OldCard, string Identifier, string CardProgram) {
            return base.Channel.Transaction_Generic(ClientKey, TerminalID, ProgramType, TransactionType, CardNumber, Amount, ServerID, TipAmount, RequestAuthCode, OldCard, Identifier, CardProgram);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.CardRegistration Registration_Get(string ClientKey, string TerminalID, string CardNumber) {
            return base.Channel.Registration_Get(ClientKey, TerminalID, CardNumber);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.CardRegistration Registration_Set(string ClientKey, string TerminalID, string CardNumber, string Name, string Address1, string Address2, string City, string State, string Zip, string Telephone, string EmailAddress, string DateOfBirth, string Misc1, string Misc2, string Misc3, string Misc4, string Misc5) {
            return base.Channel.Registration_Set(ClientKey, TerminalID, CardNumber, Name, Address1, Address2, City, State, Zip, Telephone, EmailAddress, DateOfBirth, Misc1, Misc2, Misc3, Misc4, Misc5);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.CardRegistration Registration_SetEx(string ClientKey, string TerminalID, string CardNumber, string Name, string Address1, string Address2, string City, string State, string Zip, string Telephone, string EmailAddress, string DateOfBirth, string Misc1, string Misc2, string Misc3, string Misc4, string Misc5, string Misc6, string Misc7, string Misc8, string Misc9, string Misc10) {
            return base.Channel.Registration_SetEx(ClientKey, TerminalID, CardNumber, Name, Address1, Address2, City, State, Zip, Telephone, EmailAddress, DateOfBirth, Misc1, Misc2, Misc3, Misc4, Misc5, Misc6, Misc7, Misc8, Misc9, Misc10);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.ReportResponse Reporting_ByCard(string ClientKey, string CardNumber, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType) {
            return base.Channel.Reporting_ByCard(ClientKey, CardNumber, StartDate, EndDate, CardProgram, TransactionType);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.ReportResponse Reporting_ByTID(string ClientKey, string TerminalID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType) {
            return base.Channel.Reporting_ByTID(ClientKey, TerminalID, StartDate, EndDate, CardProgram, TransactionType);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.ReportResponse Reporting_ByLID(string ClientKey, string LocationID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType) {
            return base.Channel.Reporting_ByLID(ClientKey, LocationID, StartDate, EndDate, CardProgram, TransactionType);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SydeTor.SydetorWS.ReportResponse Reporting_ByMID(string ClientKey, string MerchantID, string StartDate, string EndDate, SydeTor.SydetorWS.ReportingProgramType CardProgram, SydeTor.SydetorWS.ReportingTransactionCode TransactionType) {
            return base.Channel.Reporting_ByMID(ClientKey, MerchantID, StartDate, EndDate, CardProgram, TransactionType);
        }
    }
}
