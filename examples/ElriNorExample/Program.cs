// A keyed credit sale and a gift card balance against the gateway stand-in:
//   mono ElriNorExample.exe http://127.0.0.1:8090/
using System;
using System.ServiceModel;
using ElriNor.CreditTransaction;
using ElriNor.GiftTransaction;

public static class Program
{
    public static void Main(string[] args)
    {
        EndpointAddress address = new EndpointAddress(args[0]);
        // Every argument is a string, flags and amounts included, matched by position to the
        // generated client's parameters.
        CreditResponse4 sale = new CreditSoapClient(new BasicHttpBinding(), address)
            .SaleKeyed("Merchant", "SITE1", "KEY1", "INV100", "19.99", "4111111111111111", "1230", "Ann Lee", "", "", "", "false", "1", "");
        Console.WriteLine("credit sale 19.99: " + sale.ApprovalStatus + " code " + sale.AuthorizationCode + " token " + sale.Token);
        GiftcardSoapClient gift = new GiftcardSoapClient(new BasicHttpBinding(), address);
        // 7000 followed by six random digits from 100000 to 999998.
        string card = "7000" + new Random().Next(100000, 999999);
        // The activation's result is not read; the balance inquiry reuses the card with a new
        // invoice number.
        gift.ActivateCardKeyed("Merchant", "SITE1", "KEY1", "INV101", "25.00", card, "");
        GiftLoyaltyResponse4 balance = gift.BalanceInquiryKeyed("Merchant", "SITE1", "KEY1", "INV102", card, "");
        Console.WriteLine("gift card " + card + " balance: " + balance.CardBalance);
    }
}
