// Activates a gift card, uses part of it and reads the balance against the gateway stand-in:
//   mono CloudGiftExample.exe http://127.0.0.1:8090/
using System;
using System.ServiceModel;
using CloudGift.CloudGiftWS;

public static class Program
{
    public static void Main(string[] args)
    {
        // args[0] supplies the service address; run without it, Main throws
        // IndexOutOfRangeException.
        CloudGiftServicesPortTypeClient client = new CloudGiftServicesPortTypeClient(new BasicHttpBinding(), new EndpointAddress(args[0]));
        // Random.Next excludes its upper bound, so this gives 9000 followed by six digits from
        // 100000 to 999998, a fresh card on most runs.
        string card = "9000" + new Random().Next(100000, 999999);
        Response r = client.ActivateCard(new Request { MerchantKey = "KEY1", CardNumber = card, Amount = "40.00" });
        Console.WriteLine("activate " + card + ": " + r.AuthorizationStatus + " balance " + r.Balance);
        // The same MerchantKey and card number tie the three calls together; amounts travel as
        // strings.
        r = client.UseValue(new Request { MerchantKey = "KEY1", CardNumber = card, Amount = "15.00" });
        Console.WriteLine("use 15.00: " + r.AuthorizationStatus + " code " + r.AuthorizationCode + " balance " + r.Balance);
        r = client.CardBalance(new Request { MerchantKey = "KEY1", CardNumber = card });
        Console.WriteLine("balance: " + r.Balance);
    }
}
