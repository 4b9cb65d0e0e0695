/*
 * Holds the data for one payment request as public fields plus a nested TransactionType enum. The
 * constructor sets every string field to empty, except Host, which takes an entry from
 * Encoding2.StringTable, and sets TransType to Undefined. ParseTransType turns keyword text into a
 * TransactionType by upper-casing it and comparing it with StringTable entries.
 */
using System;

namespace SydeTor{
    public class PaymentRequest {
        public String TerminalID;
        public String ClientKey;
        public TransactionType TransType;
        public String CardNumber;
        public String Amount;
        public String InvoiceNumber;
        public String UserID;
        public String AuthorizationCode;
        public String Host;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TransactionType ParseTransType(String value) {
            // A null value throws here. Every test below compares this upper-cased copy, using the
            // current culture's casing rules, not the raw input.
            String keyText = value.ToUpper();
            if((keyText == Encoding2.StringTable.Get(2342)) || (keyText == Encoding2.StringTable.Get(2362)))  {
                 return TransactionType.Activation;
            } else {
               if((keyText == Encoding2.StringTable.Get(2382)) || (keyText == Encoding2.StringTable.Get(2398)) || (keyText == Encoding2.StringTable.Get(2418)))  {
                   return TransactionType.AddValue;
               } else {
                  if(keyText == Encoding2.StringTable.Get(2428)) {
                     return TransactionType.Balance;
                  } else {
                    if((keyText == Encoding2.StringTable.Get(2446)) || (keyText == Encoding2.StringTable.Get(2456)))  {
                    	return TransactionType.Sale;
                     } else {
                        // Void is tested differently from the others: it matches when the table
                        // string appears anywhere in the input, not just on equality. It is
                        // checked last, so an exact match on an earlier keyword wins.
                        if(keyText.IndexOf(Encoding2.StringTable.Get(2478))>-1) {
                             return TransactionType.Void;
                        } 
                    } 
                  } 
                } 
             }
            // Any input that matches no branch falls through to Undefined, so only five of the
            // enum's values can come out of this method.
            return TransactionType.Undefined;
        }
        
        public PaymentRequest() {
            this.TerminalID = "";
            this.ClientKey = "";
            // Undefined marks a request whose type has not been chosen yet, because the enum's
            // zero value is Activation.
            this.TransType = TransactionType.Undefined;
            this.CardNumber = "";
            this.Amount = "";
            this.InvoiceNumber = "";
            this.UserID = "";
            this.AuthorizationCode = "";
            this.Host = Encoding2.StringTable.Get(2490);
        }
        
        /// <summary>
        /// PaymentResponse has its own, separate TransactionType enum. Values 0 to 10 share names
        /// and numbers with it, but Undefined (11) exists only here.
        /// </summary>
        public enum TransactionType {
            Activation = 0,
            Sale = 1,
            AddValue = 2,
            Void = 3,
            Balance = 4,
            Current_Day_Totals = 5,
            previous_Day_Totals = 6,
            Deactivate = 7,
            Replace = 8,
            CreateCard = 9,
            Restaurant_Sale = 10,
            Undefined = 11
        }
        
    }
}
