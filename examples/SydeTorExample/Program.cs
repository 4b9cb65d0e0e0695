// Runs a gift card through activate, sale and balance against the gateway stand-in:
//   mono SydeTorExample.exe http://127.0.0.1:8090/
using System;
using System.ServiceModel;
using SydeTor.SydetorWS;

public static class Program
{
    public static void Main(string[] args)
    {
        SydetorWSSoapClient client = new SydetorWSSoapClient(new BasicHttpBinding(), new EndpointAddress(args[0]));
        // 6000 followed by six random digits from 100000 to 999998.
        string card = "6000" + new Random().Next(100000, 999999);
        // Only the final argument changes from call to call, "1", "2", "3"; the other identifying
        // arguments stay the same.
        TransactionResponse r = client.Transaction_ActivateCard("key", "T1", ProgramType.Gift, card, "50.00", "S1", "1");
        Console.WriteLine("activate " + card + ": " + r.AuthorizationStatus + " balance " + r.AuthorizationBalance);
        r = client.Transaction_Sale("key", "T1", ProgramType.Gift, card, "12.75", "S1", "2");
        Console.WriteLine("sale 12.75: " + r.AuthorizationStatus + " code " + r.AuthorizationCode + " balance " + r.AuthorizationBalance);
        r = client.Transaction_CardBalance("key", "T1", ProgramType.Gift, card, "S1", "3");
        Console.WriteLine("balance: " + r.AuthorizationBalance);
    }
}
