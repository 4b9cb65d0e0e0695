/*
 * Checks connectivity every ten minutes and writes the results into MainForm fields. process first
 * fetches the general hosts over HTTPS, then falls back to the main host's /OK endpoint. It then
 * lists this machine's IPv4 addresses and asks the IP-echo pages for the public address, stopping
 * at the first usable answer. Request failures are swallowed. NetworkStatus is written on every
 * pass, but NetworkIP keeps its old value when no echo page gives an answer.
 */
using System;
using System.Threading;
using WinTool;
using System.Text.RegularExpressions;

namespace CloudSignaturePad
{
    public class NetworkCheckThread
    {
        MainForm myform;
        Boolean RunState;
        Thread myThread;
        private String[] HostList;
        private String HostMain;
        /// <summary>
        /// Each page is expected to return text in which the address follows a colon once HTML tags
        /// are removed.
        /// </summary>
        public readonly String[] IPCheckHostList = new String[] { "http://checkip.dyn.com/", "http://checkip.dyndns.com/", "http://checkip.dns.he.net/", "http://checkip.dyndns.com/" }; 

        //##
        public NetworkCheckThread(MainForm form)
        {
            myform = form;
            HostList = new String[3];
            HostList[0] = "www.google.com";
            HostList[1] = "www.bing.com";
            HostList[2] = "www.yahoo.com";
            HostMain = "pos.signhost.example";
        }
        //##
        public void setRunState(Boolean state)
        {
            RunState = state;
        }
        //##
        public void Stop()
        {
            RunState = false;
            myThread.Abort();
        }
        //##
        public void Start()
        {
            RunState = true;
            myThread = new Thread(new ThreadStart(NetworkCheckThreadStart));
            myThread.Start();
        }
        //##        
        public void NetworkCheckThreadStart()
        {
            while ( RunState )
            {                               
                // The first check runs as soon as Start is called, then every 600,000 ms.
                process();
                Thread.Sleep(10 * 60 * 1000 );
            }
        }
        //##
        public void process ()
        {

            int check = -1;
            for ( int i=0;i<HostList.Length;i++)
            {
                String host = HostList[i];
                try
                {
                    String content = WinLibrary.wget("https://" + host );
                    // A body longer than 100 characters counts as reachable. The first success
                    // ends the loop with status 1.
                    if ( content.Length > 100 )
                    {
                        check = 1;
                        break;
                    }
                } catch ( Exception ex )
                {                    
                }
            }
            if (check == -1)
            {
                try
                {
                    // Runs only when no general host answered. A trimmed body of exactly "OK"
                    // gives status 2; anything else leaves -1.
                    String content = WinLibrary.wget("https://" + HostMain + "/OK");
                    if (content.Trim() == "OK")
                    {

                        check = 2;
                    }
                } catch ( Exception ex)
                {                    
                }
            }
            myform.NetworkStatus = check;

            System.Net.IPAddress[] ipaddress = WinLibrary.getIPAddress();
            String ipaddr = "";
            for (int i=0;i<ipaddress.Length;++i)
            {
                System.Net.IPAddress ipaddr_value = ipaddress[i];
                if (ipaddr_value.ToString().IndexOf(':') == -1)
                {
                    if ( ipaddr.Length > 0 ) ipaddr += ",";
                    ipaddr += ipaddr_value.ToString();
                }
            }
            myform.NetworkIPInternal = ipaddr;

            for (int i=0;i< IPCheckHostList.Length;i++)
            {
                String tempHost = IPCheckHostList[i];
                try
                {
                    String content = WinLibrary.wget(tempHost);
                    if (content.IndexOf ( ':')>-1 )
                    {
                        String tPattern = @"<(.|\n)*?>";
                        content = Regex.Replace(content, tPattern, string.Empty);
                        String[] list = content.Split(':');
                        String IP = list[1].Trim();
                        if ( IP.Length > 6)
                        {
                            myform.NetworkIP = IP;
                            // Returning ends the pass, so later echo pages are not asked.
                            return;
                        }
                    }

                }
                catch ( Exception e)
                {
                    
                }                
            }
        }
    }       
}   
