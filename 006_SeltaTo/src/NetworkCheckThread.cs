/*
 * Every minute, while the run flag is set, checks whether the internet can be reached, collects
 * the machine's local addresses and looks up its public address, then writes all three results
 * onto the main form. Start launches a background thread that loops forever, setRunState only
 * decides whether each wake-up does any work, and Stop aborts the thread. process first fetches
 * each entry of HostList through a relay URL. Only if all of those fail does it ask HostMain's
 * check page through the same relay.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Text.RegularExpressions;

namespace SeltaTo
{
    public class NetworkCheckThread
    {
        /// <summary>
        /// Receives NetworkStatus, NetworkIPInternal and NetworkIP at the end of each pass.
        /// </summary>
        MainForm myform;
        /// <summary>
        /// Read on every wake-up; false skips the pass, but the thread keeps sleeping and looping.
        /// </summary>
        private bool RunState;
        private Thread myThread;
        private string[] HostList;
        private string HostMain;
        /// <summary>
        /// Tried in order; the first reply that yields an address longer than six characters wins
        /// and ends the search.
        /// </summary>
        public readonly string[] IPCheckHostList;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NetworkCheckThread(MainForm form)
        {
            IPCheckHostList = new string[] {
                "http://www.proxy-host.example/phpget/wget.php?url=http://checkip.dyndns.org",
                "http://check.vendor-host.example/chkip.php",
                "https://icanhazip.com/",
                "ifconfig.me/ip"
            };
            myform = form;
            HostList = new string[3];
            HostList[0] = "http://www.baidu.com";
            HostList[1] = "http://www.qq.com";
            HostList[2] = "http://www.ftchinese.com";
            HostMain = "online.vendor-host.example";
           
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setRunState(bool state)
        {
            RunState = state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            // Start must have run first, since myThread is only assigned there.
            myThread.Abort();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
        {
            // Set before the thread starts so that the first pass runs at once rather than a
            // minute later.
            RunState = true;
            myThread = new Thread(new ThreadStart(NetworkCheckThreadStart));
            myThread.Start();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NetworkCheckThreadStart()
        {
            while (true)
            {
                if (RunState) process();
                // The one-minute sleep follows each pass, so passes are spaced 60 s plus however
                // long process took.
                Thread.Sleep(60000);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void process()
        {

            // Stays -1 when nothing answers, becomes 1 when a HostList page loads, and 2 when only
            // the HostMain check succeeds.
            int status = -1;

            for (int i = 0; i < this.HostList.Length; i++)
            {
                string item = this.HostList[i];
                try
                {
                    string content = WinTool.WinLibrary.wget("http://relay.proxy-host.example/proxy.php?url=" + item);
                    // A reply of 100 characters or fewer, or an exception, counts as failure and
                    // moves on to the next host.
                    if (content.Length > 100)
                    {
                        status = 1;
                        break;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            // Fallback used only when every HostList fetch failed.
            if (status == -1)
            {
                try
                {
                    string content = WinTool.WinLibrary.wget("http://relay.proxy-host.example/proxy.php?url=http://" + this.HostMain + "/check.php");
                    if (content.Trim() == "success")
                    {
                        status = 2;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            // Written even when it is -1, so the form always holds the latest pass rather than a
            // stale success.
            myform.NetworkStatus = status;

            System.Net.IPAddress[] ips = WinTool.WinLibrary.getIPAddress();
            string ipstring = "";
            // Joins the addresses with commas and no trailing separator: two addresses A and B
            // give "A,B".
            for(int i=0;i<ips.Length;i++)
            {
                System.Net.IPAddress ip = ips[i];
                if (i > 0)
                {
                    ipstring = ipstring + ",";
                }
                ipstring = ipstring + ip.ToString();
            }
            myform.NetworkIPInternal = ipstring;

            for (int i = 0; i < this.IPCheckHostList.Length; i++)
            {
                string host = this.IPCheckHostList[i];
                try
                {
                    string content = WinTool.WinLibrary.wget(host);
                    System.Net.IPAddress bare;
                    // Accepts a reply that contains a colon, such as an HTML page reading "Current
                    // IP Address: a.b.c.d", or one that is itself a bare address.
                    if (content.IndexOf(':') > -1 || System.Net.IPAddress.TryParse(content.Trim(), out bare))
                    {

                        // Tags are stripped non-greedily, and the text after the last colon is
                        // kept: "<body>Current IP Address: a.b.c.d</body>" becomes "a.b.c.d".
                        string pattern = @"<(.|\n)*?>";
                        content = Regex.Replace(content, pattern, string.Empty);
                        var t_ip_array = content.Split(':');
                        var t_ip = t_ip_array[t_ip_array.Length - 1].Trim();
                        if (t_ip.Length > 6)
                        {
                            myform.NetworkIP = t_ip;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
    }   
}
