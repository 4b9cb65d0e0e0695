/*
 * Runs the kiosk window. On load it reads local settings and a stored pad identifier. On machines
 * without the development marker it turns off the screen saver, click sounds and the wuauserv
 * service, and arms a daily reboot check. It then places the window on a configured display,
 * connects the scripting bridge to the embedded browser, loads the local HTML page, and starts the
 * network checker and the TCP message server. The worker threads write status fields on this form
 * that the bridge reads back for the page. Close, restart, exit, reboot and shutdown each call
 * stopServices before the process ends.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Net.Sockets;

namespace CloudSignaturePad
{
    //##
    public partial class MainForm : Form
    {
        /// <summary>
        /// The value "LOCAL" turns on automatic show/hide, skips the daily reboot, and in
        /// MessageServer stops the UDP announcement.
        /// </summary>
        public String myPadID = "";
        /// <summary>
        /// Set when a PROGRAM_DEVMACHINE file sits next to the executable. It skips the desktop
        /// changes and lets the bridge load content.js from the project folder.
        /// </summary>
        public Boolean isDevMachine = false;
        public String fileDocumentContent = "";
        private WindowExternal myExternal = null;
        /// <summary>
        /// One-based display index read from the DISPLAY setting. showScreen wraps it by the number
        /// of screens, so the default 2 falls back to the first screen on a single-monitor machine:
        /// (2-1) % 1 = 0.
        /// </summary>
        private int DisplayNumber = 2;
        /// <summary>
        /// True when the AUTO_HIDE setting file exists; checkScreen then hides the window even when
        /// several screens are attached.
        /// </summary>
        private bool ForceAutoHide = false;
        /// <summary>
        /// Written by NetworkCheckThread: -1 means nothing answered, 1 means a general host
        /// answered, 2 means only the main host's /OK check answered.
        /// </summary>
        public int NetworkStatus = 0;
        public string NetworkIP = "";
        public string NetworkIPInternal = "";
        public NetworkCheckThread myNetworkCheckThread;
        public Boolean ClientConnected = false;
        public String ClientIP = "";
        public String ClientName = "";
        public MessageServer myMessageServer = null;
        private Boolean ScreenShown = false;

        //##
        public MainForm()
        {             
            InitializeComponent();
        }
        //##
        private void CloudSignaturePad_Load(object sender, EventArgs e)
        {            
            //##
            loadSettings();            
            // A null or empty result means no identifier has been stored yet, so one is generated
            // and saved below.
            myPadID = WinTool.WinLibrary.getFileContents("PADID");
            if ( myPadID==null || myPadID == "")
            {
                Random rnd = new Random();
                // The new identifier is "P" plus an MD5 hash of a random number, cut to 8
                // characters, which keeps 7 hash characters. Writing it back makes later starts
                // reuse it.
                myPadID = "P" + WinTool.WinLibrary.getMD5(rnd.Next().ToString());
                myPadID = myPadID.Substring(0, 8);
                WinTool.WinLibrary.putFileContents("PADID", myPadID);
            }
            if (isDevMachine == false)
            {       
                webView.ScriptErrorsSuppressed = true;
                webView.IsWebBrowserContextMenuEnabled = false;
                webView.WebBrowserShortcutsEnabled = false;
                //##
                WinTool.WinLibrary.disableScreenSaver();
                WinTool.WinLibrary.disableClickSounds();
                // Stops the wuauserv service now and sets its start type to disabled so it also
                // stays off after a reboot.
                WinTool.WinLibrary.Execute("cmd.exe", "/B /C net stop wuauserv", true, false); 
                WinTool.WinLibrary.Execute("sc.exe", "config wuauserv start=disabled", true, false);
                // Turns on the once-a-minute timer whose tick reboots the machine at 03:00.
                restartTimer.Enabled = true;
            }
            //##
            if (myPadID == "LOCAL")
            {
                // In LOCAL mode placement waits until the form is first shown, so checkScreen can
                // choose between hiding and showing from the attached screens.
                this.Shown += (s, a) => checkScreen();
            } else
            {
                showScreen();
            }      
            //##            
            this.WindowState = FormWindowState.Maximized;
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.None;
            //##
            myExternal = new WindowExternal(this,webView);
            // The page's script reaches WindowExternal's public methods through window.external.
            // The bridge is assigned before the page URL is set.
            webView.ObjectForScripting = myExternal;      
            webView.Url = new System.Uri(String.Format("file:///{0}/content/index.html",System.Windows.Forms.Application.StartupPath));
            //##
            initNetworkCheckThread();            
            initMessageServer();
        }
        //##
        private void loadSettings ()
        {
            if ( File.Exists(System.Windows.Forms.Application.StartupPath + "\\PROGRAM_DEVMACHINE") == true)
            {
                isDevMachine = true;
            }
            try
            {
                // A missing, unreadable, non-numeric, zero or negative value leaves the default of
                // 2, because the exception is swallowed or the value is rejected.
                int isNumber = Convert.ToInt32(File.ReadAllText("c:\\CloudSignature\\Setting\\DISPLAY").Trim());
                if ( isNumber > 0) DisplayNumber = isNumber;
            } catch ( Exception e)
            {
                
            }
            try
            {
                if (File.Exists("c:\\CloudSignature\\Setting\\AUTO_HIDE")==true) ForceAutoHide = true;
            }
            catch (Exception e)
            {

            }
        }
        //##
        private void initNetworkCheckThread ()
        {
            myNetworkCheckThread = new NetworkCheckThread(this);
            myNetworkCheckThread.Start();
        }
        //##
        private void initMessageServer()
        {
            myMessageServer = new MessageServer(this);
            myMessageServer.Start();
        }
        //##
        private void stopServices()
        {
            try
            {
                // The null checks cover a closing path that runs before Load has created the
                // services. Any exception is swallowed so the caller's shutdown steps still run.
                if (myNetworkCheckThread != null) myNetworkCheckThread.Stop();
                if (myMessageServer != null) myMessageServer.Stop();
            }
            catch (Exception e)
            {
                
            }
        }
        //##
        public void restartProgram()
        {            
            stopServices();
            Hide();
            // The services are stopped before Application.Restart starts a fresh process, which
            // binds the message server port again.
            Application.Restart();
        }
        //##
        public void exitProgram()
        {
            stopServices();
            //##
            WinTool.WinLibrary.enableScreenSaver();
            Application.Exit();
            // Killing the process after Exit ends it even if threads created with new Thread,
            // which are foreground by default, are still alive.
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
        //##
        public void rebootComputer()
        {
            try
            {
                Hide();
            }
            catch (Exception e)
            {

            }
            stopServices();
            // -t 0 means no delay, -r restarts, and -f force-closes running applications.
            WinTool.WinLibrary.Execute("shutdown.exe", "-t 0 -r -f", false, false);
        }
        //##
        public void shutdownComputer()
        {
            try
            {
                Hide();
            }
            catch (Exception e)
            {

            }
            stopServices();
            // Same as the reboot, except that -s powers the machine off.
            WinTool.WinLibrary.Execute("shutdown.exe", "-t 0 -s -f", false, false);            
        }
        //##
        private void restartTimer_Tick(object sender, EventArgs e)
        {
            //##
            if (myPadID == "LOCAL") return;
            // The timer fires every 60000 ms, so normally one tick falls inside 03:00; for example
            // a tick at 03:00:40 has Hour 3 and Minute 0 and reboots. The string comparison is
            // equivalent to Hour == 3 and Minute == 0.
            DateTime dtCurrent = DateTime.Now;
            //##
            int RHour = dtCurrent.Hour;
            int RMinute = dtCurrent.Minute;
            String strHour = RHour.ToString();
            String strMinute = RMinute.ToString();
            //##
            if (strHour == "3" && strMinute == "0")
            {
                rebootComputer();
            }
        }
        //##
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopServices(); // stop all background service and processing
        }
        //##
        private void screenCheckTimer_Tick(object sender, EventArgs e)
        {
        }
        //##
        public void showScreen()
        {
            Screen[] BScreen = System.Windows.Forms.Screen.AllScreens;
            // Example: DisplayNumber 3 with two screens gives (3-1) % 2 = 0, the first screen.
            int screenIdx = (DisplayNumber - 1) % BScreen.Length;
            Screen screen = BScreen[screenIdx];           
            this.Left = screen.Bounds.Left;
            this.Top = screen.Bounds.Top;
            this.Width = screen.Bounds.Width;
            this.Height = screen.Bounds.Height;            
            base.Show();
            TopMost = true;
            WindowState = FormWindowState.Normal;
            FormBorderStyle = FormBorderStyle.None;
            // The bounds are set again after the window state and border style change, because
            // those changes can move or resize the window.
            this.Left = screen.Bounds.Left;
            this.Top = screen.Bounds.Top;
            this.Width = screen.Bounds.Width;
            this.Height = screen.Bounds.Height;
            base.Show();
            ScreenShown = true;
        }
        //##
        public void hideScreen()
        {
            this.Hide();
        }
        //##
        public void checkScreen()
        {
            // Only LOCAL pads manage their own visibility. With one screen, or with AUTO_HIDE set,
            // the window hides; otherwise it shows on the configured display. Errors are
            // swallowed.
            if ( myPadID != "LOCAL")
            {
                return;                
            } else
            {
                try
                {
                    Screen[] AllScreens = Screen.AllScreens;
                    if (AllScreens.Length == 1 || ForceAutoHide == true)
                    {
                        hideScreen();
                    } else
                    {
                        showScreen();
                    }
                }
                catch ( Exception e)
                {
                    
                }
            }
        }
    }
}
