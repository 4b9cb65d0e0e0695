/*
 * Holds the fields of an outgoing payment request and of the response that comes back, as public
 * fields that start out as empty strings, plus enums that classify a request. ParseTransType and
 * ParseUIType turn text labels into those enums without regard to letter case, so a caller can
 * fill TransType and UIType from text before sending. Beyond these two parsers neither class has
 * behaviour, and amounts stay strings that nothing here checks.
 */
using System;
using System.Linq;

namespace ElriNor
{
    //data sent to merchantware
    public class PaymentRequest
    {
        /// <summary>
        /// ParseUIType maps only the text "GIFT", in any case, to Gift; every other value becomes
        /// Customer.
        /// </summary>
        public enum UserInterfaceType : int { Customer = 0, Gift = 1 }

        /// <summary>
        /// The numbers are set explicitly, so casting a value to int gives the number written
        /// beside it, and PaymentResponse.TransType uses the same numbering.
        /// </summary>
        public enum TransactionType : int
        {
            Undefined = 0, Sale = 1, Void = 2, Refund = 3, PreAuth = 4,
            PostAuth = 5, RepeatSale = 6, SettleBatch = 7, Cacel = 8,
            StatusCheck = 9, AddValue = 10, Balance = 11
        };

        /// <summary>
        /// Stays Undefined until a caller assigns it, for example from ParseTransType.
        /// </summary>
        public PaymentRequest.TransactionType TransType = PaymentRequest.TransactionType.Undefined;
        public PaymentRequest.UserInterfaceType UIType = PaymentRequest.UserInterfaceType.Customer;

        /// <summary>
        /// Every string field starts as "" rather than null, so reading one gives null only if a
        /// caller assigned null.
        /// </summary>
        public string MerchantName = "";
        public string MerchantSiteID = "";
        public string MerchantKey = "";
        public string UserID = "";
        public string Amount = "";
        public string AvsStreetAddress = "";
        public string AvsStreetZipCode = "";
        public string CustomerCode = "";
        public string DBA = "";
        public string ExpirationDate = "";
        public string InvoiceNumber = "";
        public string MerchantTransactionID = "";
        public string OverrideAmount = "";
        public string PONumber = "";
        public string RegisterNumber = "";
        public string SoftwareName = "";
        public string SoftwareVersion = "";
        public string TaxAmount = "";
        public string Token = "";
        public string TransactionID = "";
        public string TransportKey = "";
        public bool ForceDuplicate = false;

        /// <summary>
        /// The endpoint addresses are per-instance fields, so one request can point at other hosts
        /// without changing the rest.
        /// </summary>
        public string HostStaging = "https://api.merchantware.net/restgateway/webapi/paypageapi/v1";
        public string HostDetails = "https://qa1.nmiapi.net/restgateway/detailsmanagement/v1/Transactions";
        public string HostCredit = "https://api.merchantware.net/6.3/transport_service.asmx";
        public string HostGift = "";
        public string HostGenius = "";
        public bool TestMode = false;

        /// <summary>
        /// Upper-cases the input, then tests the labels in order and returns the first match, so
        /// several spellings reach one value: "settle_batch" becomes "SETTLE_BATCH" and returns
        /// SettleBatch. A null value throws when ToUpper is called.
        /// </summary>
        public static PaymentRequest.TransactionType ParseTransType(string value)
        {
            string ucValue = value.ToUpper();
            if (ucValue == "SALE") 
                return PaymentRequest.TransactionType.Sale;
            if (ucValue == "PREAUTH") 
                return PaymentRequest.TransactionType.PreAuth;
            if (ucValue == "POSTAUTH")
                return PaymentRequest.TransactionType.PostAuth;
            if (ucValue == "REPEATSALE")
                return PaymentRequest.TransactionType.RepeatSale;
            if ((ucValue == "SETTLEBATCH") || (ucValue == "SETTLE_BATCH"))
                return PaymentRequest.TransactionType.SettleBatch;
            if (ucValue == "CANCEL")
                return PaymentRequest.TransactionType.Cacel;
            if (ucValue == "STATUSCHECK")
                return PaymentRequest.TransactionType.StatusCheck;
            if (ucValue == "REPEATSALE")
                return PaymentRequest.TransactionType.RepeatSale;
            if ((ucValue == "ADDVALUE") || (ucValue == "ADD_VALUE"))
                return PaymentRequest.TransactionType.AddValue;
            if ((ucValue == "REVERSAL_VOID") || (ucValue == "VOID") || (ucValue == "VOID_SALE"))
                return PaymentRequest.TransactionType.Void;
            if (ucValue == "REFUND")
                return PaymentRequest.TransactionType.Refund;
            if (ucValue == "BALANCE")
                return PaymentRequest.TransactionType.Balance;
            // AUTHORIZATION and ACTIVATION have no members of their own and are treated as Sale.
            if ((ucValue == "AUTHORIZATION") || (ucValue == "ACTIVATION"))
                return PaymentRequest.TransactionType.Sale;
            // A fallback that runs only after every exact test fails: any text containing VOID,
            // such as "void_refund" (upper-cased to "VOID_REFUND"), returns Void. Because it comes
            // after the exact REFUND test, "REFUND" alone still returns Refund.
            if (ucValue.IndexOf("VOID") > -1)
                return PaymentRequest.TransactionType.Void;
            
            return PaymentRequest.TransactionType.Undefined;
        }
        
        /// <summary>
        /// Upper-cases the input, so "gift" and "Gift" both return Gift; a null value throws.
        /// </summary>
        public static PaymentRequest.UserInterfaceType ParseUIType(string value)
        {
            string ucValue = value.ToUpper();
            if (ucValue == "GIFT")
                return PaymentRequest.UserInterfaceType.Gift;

            return PaymentRequest.UserInterfaceType.Customer;
        }       
    }

    //data sent back from merchantware
    public class PaymentResponse
    {
        /// <summary>
        /// Mirrors the request's numbering, but the response's own TransactionType field below is a
        /// string and not this enum.
        /// </summary>
        public enum TransType : int
        {
            Undefined = 0, Sale = 1, Void = 2, Refund = 3, PreAuth = 4,
            PostAuth = 5, RepeatSale = 6, SettleBatch = 7, Cacel = 8,
            StatusCheck = 9, AddValue = 10, Balance = 11
        };

        /// <summary>
        /// The response fields are all text defaulting to "", so values such as AmountApproved or
        /// CardBalance are kept as strings here and any numeric use needs parsing elsewhere.
        /// </summary>
        public string MerchantID = "";
        public string LoginID = "";
        public string Password = "";
        public string POSID = "";
        public string AccountNumber = "";
        public string AdditionalParameters = "";
        public string Amount = "";
        public string AmountApproved = "";
        public string ApplicationVersion = "";
        public string ApprovalStatus = "";
        public string AuthorizationCode = "";
        public string AvsResponse = "";
        public string BatchAmount = "";
        public string BatchStatus = "";
        public string CardNumber = "";
        public string CardType = "";
        public string CardHolder = "";
        public string CurrentScreen = "";
        public string CvResponse = "";
        public string EntryMode = "";
        public string ErrorMessage = "";
        public string ExtraData = "";
        public string InvoiceNumber = "";
        public string Messages = "";
        public string OSVersion = "";
        public string PaymentDetails = "";
        public string PaymentType = "";
        public string RequestedAmount = "";
        public string ResponseMessage = "";
        public string ResponseType = "";
        public string SerialNumber = "";
        public string Status = "";
        public string Token = "";
        public string TotalAmountApproved = "";
        public string TransactionCount = "";
        public string TransactionDate = "";
        public string TransactionType = "";
        public string TransportKey = "";
        public string ValidationKey = "";
        public string CardBalance = "";
        public string ExpirationDate = "";
        public string MiscMessage = "";
    }
}
