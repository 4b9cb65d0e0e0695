/*
 * Carries the result of a payment operation as flat public fields: authorization outcome, card and
 * track data, amounts, customer details and check data. All fields are strings except
 * ForceDuplicate (Boolean) and TransType (the nested enum). The constructor sets every string
 * field to empty so readers can compare or concatenate without null checks, and leaves the other
 * two fields at their defaults. The nested TransactionType is a separate type from
 * PaymentRequest.TransactionType, so copying a value across needs an explicit cast by number or a
 * lookup by name.
 */
using System;

namespace SydeTor{
    public class PaymentResponse {
        public  String MerchantID;
        public  String LoginID;
        public  String Password;
        public  String POSID;
        public  String AuthorizationStatus;
        public String AuthorizationCode;
        public  String AuthorizationMessage;
        public  String AuthorizationAmount;
        public  String AuthorizationBalance;
        /// <summary>
        /// The constructor never assigns TransType, so a fresh response reads as Activation (0),
        /// not as an unset state. This enum has no Undefined member to signal that.
        /// </summary>
        public  TransactionType TransType;
        public  String TranCode;
        public  String OperatorID;
        public  String InvoiceNumber;
        public  String ReferenceNumber;
        public  String Memo;
        /// <summary>
        /// Not set in the constructor, so it starts as false.
        /// </summary>
        public  Boolean ForceDuplicate;
        public  String CardType;
        public  String TrackFull;
        public  String Track2;
        public  String AccountName;
        public  String AccountNumber;
        public  String ExpDate;
        public  String AmountAuthorize;
        public  String AmountPurchase;
        public  String AmountGratuity;
        public  String AmountCashBack;
        public  String AmountTax;
        public  String AVSAddress;
        public  String AVSZip;
        public  String CVVData;
        public  String ShiftID;
        public  String Signature;
        public  String AcqReferenceData;
        public  String CustomerCode;
        public  String PinBlock;
        public  String PinKey;
        public  String VoucherNumber;
        public  String CustomerEmail;
        public  String CustomerName;
        public  String CustomerPhone;
        public  String CustomerAddress1;
        public  String CustomerAddress2;
        public  String CustomerCity;
        public  String CustomerState;
        public  String CustomerZip;
        public  String CustomerLanguage;
        public  String DriverLicense;
        public  String DateOfBirth;
        public  String StateCode;
        public  String SequenceNumber;
        public  String MICR;
        public  String RoutingNumber;
        /// <summary>
        /// Stays empty unless code that builds the response fills it; nothing here derives it from
        /// the other fields.
        /// </summary>
        public  String RawTOAD;

        /// <summary>
        /// Each string field is assigned "" one by one. A string field added to the class must also
        /// get a line here, or it starts as null while all the others start empty.
        /// </summary>
        public PaymentResponse() {
            this.MerchantID = "";
	        this.LoginID = "";
	        this.Password = "";
	        this.POSID = "";
	        this.AuthorizationStatus = "";
	        this.AuthorizationCode = "";
	        this.AuthorizationMessage = "";
	        this.AuthorizationAmount = "";
	        this.AuthorizationBalance = "";
	        this.TranCode = "";
	        this.OperatorID = "";
	        this.InvoiceNumber = "";
	        this.ReferenceNumber = "";
	        this.Memo = "";
	        this.CardType = "";	
	        this.TrackFull = "";
	        this.Track2 = "";
	        this.AccountName = "";
	        this.AccountNumber = "";
	        this.ExpDate = "";
	        this.AmountAuthorize = "";
	        this.AmountPurchase = "";
	        this.AmountGratuity = "";
	        this.AmountCashBack = ""; 
	        this.AmountTax = "";
	        this.AVSAddress = "";
	        this.AVSZip = "";
	        this.CVVData = "";
	        this.ShiftID = "";
	        this.Signature = "";
	        this.AcqReferenceData = "";
	        this.CustomerCode = "";
	        this.PinBlock = "";
	        this.PinKey = "";
	        this.VoucherNumber = "";
	        this.CustomerEmail = "";
	        this.CustomerName = "";
	        this.CustomerPhone = "";
	        this.CustomerAddress1 = "";
	        this.CustomerAddress2 = "";
	        this.CustomerCity = "";
	        this.CustomerState ="";
	        this.CustomerZip = "";
	        this.CustomerLanguage = "";
	        this.DriverLicense = "";
	        this.DateOfBirth = "";
	        this.StateCode = "";
	        this.SequenceNumber = "";
	        this.MICR = "";
	        this.RoutingNumber = "";
	        this.RawTOAD = "";
        }

        /// <summary>
        /// This enum has values 0 to 10 only. Casting PaymentRequest's Undefined (11) into it gives
        /// an unnamed value that matches no member, so switch statements and Enum.IsDefined checks
        /// will not recognise it.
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
            Restaurant_Sale = 10
        }
    }
}
