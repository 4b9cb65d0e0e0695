// Starts one of the stand-in servers on 127.0.0.1 and runs until killed:
//   StandInServers.exe printstation [PORT] [FILE]   (RemotePrinter's print station, port 8086)
//   StandInServers.exe gateway PORT                 (the SOAP gateway of SydeTor, ElriNor, CloudGift)
//   StandInServers.exe cloud PORT                   (SeltaTo's registration service and web app, 8095)
using System;
using System.Threading;

namespace StandInServers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string kind = args.Length > 0 ? args[0] : "";
            int port = args.Length > 1 ? int.Parse(args[1]) : 0;
            if (kind == "printstation")
            {
                PrintStation station = new PrintStation(port == 0 ? 8086 : port, args.Length > 2 ? args[2] : null);
                station.Start();
            }
            else if (kind == "gateway" && port > 0)
            {
                new Gateway(port).Start();
            }
            else if (kind == "cloud" && port > 0)
            {
                new Cloud(port).Start();
            }
            else
            {
                Console.Error.WriteLine("usage: StandInServers.exe printstation [PORT] [FILE] | gateway PORT | cloud PORT");
                Environment.Exit(2);
            }
            Console.WriteLine(kind + " listening on 127.0.0.1:" + (port == 0 ? 8086 : port));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
