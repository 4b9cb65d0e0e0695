// Stand-in for the PAX terminal vendor's SDK (PAXPOSLink), called members only. No terminal is
// attached: the stand-in keeps what the terminal was asked to show (Screen, and one console line
// each), so a test or the console can see it; doSignature takes no signature.
using System;

namespace PAXPOSLink
{
    public class PaymentRequest
    {
        public string CommType;
        public string DestIP;
        public string DestPort;
        public string SerialPort;
    }

    public class PaymentUI
    {
        public PaymentRequest Request;
        public string Title = "";
        public string Screen = "";
        public static string LastReboot = "";

        public void setRequest(PaymentRequest request)
        {
            Request = request;
        }

        private void show(string text)
        {
            Screen = text;
            Console.WriteLine("PAX terminal: " + text);
        }

        public void doShowMessage(string message) { show(message); }

        public void doShowMultilineMessage(string message) { show(message); }

        public void doSetMessageTitle(string title) { Title = title; }

        public void doShowItems(string title, string topdown, string taxline, string totalline, string itemdata)
        {
            show(title + "\n" + itemdata + "\n" + taxline + "\n" + totalline);
        }

        public void doShowTitleMessage(string title, string message)
        {
            Title = title;
            show(message);
        }

        public bool doSignature() { return false; }

        public string getSignature() { return ""; }

        public void doReset() { Title = ""; Screen = ""; }

        public static void reboot(string commMethod, string ip, string port)
        {
            LastReboot = commMethod + " " + ip + ":" + port;
            Console.WriteLine("PAX terminal reboot: " + LastReboot);
        }
    }
}
