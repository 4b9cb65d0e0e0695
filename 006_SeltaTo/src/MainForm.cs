/*
 * Hosts the application's main window. On load it shows a splash, builds a machine ID from an
 * optional configuration prefix and the CPU ID, and prepares a per-machine working database. It
 * then checks registration with a remote server, and the answer decides the start URL. With a URL
 * it docks a WebBrowser, optionally routed through a local reverse proxy, and starts worker
 * threads that all receive this form and read its public fields as shared state. Exit, restart,
 * reboot and shutdown only set a command string, which a 2-second timer executes; the form refuses
 * to close until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Drawing.Printing;
using Polaris;
using WinTool;
using PolarisProxyServer;
using System.Runtime.InteropServices;
using CreditCard;

namespace SeltaTo
{
    public class MainForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Timer startTimer;
		private System.Drawing.Printing.PrintDocument myPrintDocument;
		private System.Windows.Forms.PrintPreviewDialog myPrintPreview;
		private System.Windows.Forms.PrintPreviewDialog myPrintPreviewTemplate;
		private System.Windows.Forms.WebBrowser webpage;
        private System.Windows.Forms.Timer controlTimer;
        private System.ComponentModel.IContainer components;
		public static Dictionary<string, string> KeyValueTable = new Dictionary<string, string> { };
        public bool isDevMachine;
		public bool StartUp_CompactDB;
        /// <summary>
        /// Pending control action: empty means none. The restartProgram, exitProgram,
        /// rebootComputer and shutdownComputer methods set it, and controlTimer_Action clears it
        /// before acting.
        /// </summary>
        private string ControlCommand = "";
        public string ProgramURL = "";
        public string ProgramURLBase = "";
        public string ProgramKey = "";
        public string ProgramCode = "";
		public string ProgramVersion = "";
		public string ProxyURL = "";
		public WindowExternal myExternal;
        public Hashtable myValueTable;
        public System.Windows.Forms.WebBrowser print_frame;
        public WindowExternal print_external;
        public miserver.CustomerDisplay myCustomerDisplay;		
        public DBManager myDBManager;
        public Polaris.ConfigurationManager myConfigurationManager = new Polaris.ConfigurationManager();
        public DataThread myDataThread;
        public int myDataThreadInterval = 60;
        public CronThread myCronThread;
        public WebFetchThread myWebFetchThread;
        public WorkerServer myWorkerServer;
        public WorkerManager myWorkerManager;
        public ServerManager myServerManager;
        public NetworkCheckThread myNetworkCheckThread;
        public SignaturePadThread mySignaturePadThread;
        public HardwareScaleThread myHardwareScaleThread;
        public int NetworkStatus = 0;
        public string NetworkIP = "";
        public string NetworkIPInternal = "";
        public ReverseProxyServer myProxyServer;
        /// <summary>
        /// Starts true. It is cleared by a skip_proxy.txt file, by the REQ-SIMRL registration
        /// answer, or whenever ProgramURLBase is empty.
        /// </summary>
        bool Config_UseProxy = true;
        public CloverPayment.Processor myCloverProcessor;
        public CardServiceAgent CardService = new CardServiceAgent();
        /// <summary>
        /// Machine ID, its MD5 code and the database paths are filled in by MainForm_Load and
        /// initDatabase. checkRegistration may overwrite myMachineCode from conf_backup.cnf.
        /// </summary>
        private string myMachineID = "";
        private string myMachineCode = "";
        private string myDBSourceFileName = "";
        public string myDBName = "";
        private string myDBTargetFileName = "";
        private string myDBSaveFileName = "";
        public string myDataFolder = "resource";
		/// <summary>
		/// Set only when the user picks the offline option after a failed registration. It empties
		/// the proxy target and skips the initial data pass.
		/// </summary>
		private bool startOffline;
		/// <summary>
		/// Stays -1 until LoadingErrorWindow, which is handed this form, sets it. A value of 1
		/// restarts, 2 starts offline, and anything else exits.
		/// </summary>
		public int startErrorOption = -1;
        /// <summary>
        /// While true, MainForm_FormClosing cancels every close. Only the control actions clear it.
        /// </summary>
        bool StatusRun = true;
        /// <summary>
        /// Each item is a string[4] of {type, value, x, y}. PrintIndex is the cursor shared across
        /// PrintPage calls and is reset by BeginPrint.
        /// </summary>
        private System.Collections.ArrayList print_list;
        private int PrintIndex = 0;

        /// <summary>
        /// The --compact-db switch is only recorded here. It is later passed to each DBManager.init
        /// call.
        /// </summary>
        public MainForm(string [] args)
        {
			InitializeComponent();
			for (int i=0;i<args.Length;i++) {
				if (args[i] == "--compact-db") {
					StartUp_CompactDB = true;
				}
			}
        }
			
		void MainForm_Load(object sender, System.EventArgs e)
		{
			myValueTable = new System.Collections.Hashtable();
			// The form stays hidden behind the splash. startTimer_Tick shows it 5 seconds after
			// browsing starts.
			this.Hide();
			// Runs before the splash is created because it may show a modal session-selection
			// dialog.
			string Prefix = getIDPrefix();
			
			sform = new Splashform();
			sform.Show();
			Application.DoEvents();
			
			sform.setLog("initialize ...");
			initNetworkCheckThread();
			
			// The CPU ID is cached in the registry value "cpuid", and a failed read counts as
			// empty. On a cache miss it is computed and stored; if the write fails it is simply
			// recomputed on the next start.
			string CPUID = "";
			try {
				CPUID = WinLibrary.registryRead ("cpuid").ToString();
			} catch (Exception) {}
			
			if (CPUID == "") {
				CPUID = WinTool.MachineInfo.getCPUID();
				try {
					WinLibrary.registryWrite ("cpuid",CPUID);
				} catch (Exception) {}
			}
			
			// With no prefix file the prefix is empty, so the machine ID equals the CPU ID. The
			// machine code is the MD5 of that ID plus a fixed suffix and is sent as the c=
			// parameter to the server.
			myMachineID = Prefix + CPUID;
			myMachineCode = WinLibrary.getMD5(myMachineID + "--machine-code--");
			
			// The icon is loaded from the startup folder. A missing file throws out of the Load
			// handler.
			System.Drawing.Icon MyIcon = new System.Drawing.Icon( Application.StartupPath + "\\mainicon.ico");
			this.Icon = MyIcon;
			this.Text = myConfigurationManager.getValue("main_title");
			// Must follow the machine ID assignment because the database file name is derived from
			// it.
			initDatabase();
			
			// The trimmed contents of the VERSION file are sent as the f= parameter in every
			// registration request.
			ProgramVersion = WinLibrary.getFileContents(Application.StartupPath + "\\VERSION");
			ProgramVersion = ProgramVersion.Trim();
			
			if (System.IO.File.Exists(Application.StartupPath + "\\skip_proxy.txt") ) { Config_UseProxy = false; }
			if (System.IO.File.Exists(Application.StartupPath + "\\MYDEVXXX876.txt") ) { isDevMachine = true; }
			
			// Needs the database and ProgramVersion ready. It decides whether the browser and
			// threads start at all.
			checkRegistration();
			updateHostFile();    
        }

        /// <summary>
        /// Returns an MD5 string used as the machine-ID prefix, or "" when no file applies or
        /// anything throws. AppID.conf takes precedence over ConfigID.txt.
        /// </summary>
        private string getIDPrefix()
        {
            string retStr = "";

            try
            {
                string ConfigFile = Application.StartupPath + "\\AppID.conf";
                string ConfigFile2 = Application.StartupPath + "\\ConfigID.txt";

                if (System.IO.File.Exists(ConfigFile))
                {
                    string fileContent = WinLibrary.getFileContents(ConfigFile);
                    if (fileContent != "")
                    {
                        string[] fileLines = fileContent.Split('\n');


                        ArrayList dataStrings = new ArrayList();

                        for (int i = 0; i < fileLines.Length; i++)
                        {
                            string dataStr = fileLines[i].Trim();
                            if (dataStr != "")
                            {
                                dataStrings.Add(dataStr);
                            }
                        }

                        // Only more than one non-empty line prompts the user; a single line leaves
                        // the prefix empty. The hash is taken over the chosen index rather than
                        // the line text. For example, with three lines and the user choosing index
                        // 2, "2" is saved under cfg_select and the prefix is MD5("2").
                        if (dataStrings.Count > 1)
                        {

                            MultiSessionSelectForm myMultiSessionSelectForm = new MultiSessionSelectForm();

                            for (int i = 0; i < dataStrings.Count; i++)
                            {
                                myMultiSessionSelectForm.addItem((string)dataStrings[i]);
                            }

                            string RegCode = "cfg_select";

                            int RegCodeValue = 0;

                            try
                            {
                                // A missing or non-numeric registry value preselects index 0.
                                RegCodeValue = Convert.ToInt32(WinLibrary.registryRead(RegCode));
                            }
                            catch (Exception)
                            {

                            }

                            myMultiSessionSelectForm.selectIndex(RegCodeValue);

                            myMultiSessionSelectForm.ShowDialog();

                            string newSelectCode = myMultiSessionSelectForm.getSelectedIndex().ToString();

                            retStr = WinLibrary.getMD5(newSelectCode);

                            WinLibrary.registryWrite(RegCode, newSelectCode);

                            myMultiSessionSelectForm.Dispose();
                            myMultiSessionSelectForm = null;

                        }

                    }
                }
                else if (System.IO.File.Exists(ConfigFile2))
                {
                    // The file text is hashed untrimmed, so a trailing newline yields a different
                    // prefix.
                    string PrefixKey = WinLibrary.getFileContents(ConfigFile2);
                    retStr = WinLibrary.getMD5(PrefixKey);
                }
            }
            catch (Exception)
            {

            }

            return retStr;
        }
		
		/// <summary>
		/// Makes the hosts file's first line map the hostname to 127.0.0.1. Only the first line is
		/// compared, so the entry is prepended even if it already appears further down. An empty
		/// file also gets it prepended. Failures such as missing write access are swallowed.
		/// </summary>
		void updateHostFile ()
		{
			try {
                string expectedKey = "127.0.0.1 app.storehost.example";

                string HostFile = "c:\\windows\\system32\\drivers\\etc\\hosts";
				string origData = System.IO.File.ReadAllText(HostFile);
				
				// Splitting on all three line-ending styles keeps the first-line comparison
				// independent of how the file was saved.
				string[] datSplited = origData.Split(new string[]{"\r\n","\n","\r"},StringSplitOptions.None);
				string firstLine = datSplited[0].Trim();
				
				if (firstLine != expectedKey) {
                    
                    string newData = expectedKey + "\n" + origData;

                    System.IO.File.WriteAllText(HostFile, newData);
				}

			} catch (Exception){}
		}
		
		
        #region Database 相關= 共用資料

        /// <summary>
        /// Sets up three files: a template in the startup database folder, a per-machine working
        /// copy under c:\mydata, and a "_save" copy beside it. The name is the MD5 of the machine
        /// ID with a fixed suffix, so each prefix or session gets its own database.
        /// </summary>
        void initDatabase()
		{
			sform.setLog("load database ...");
			
			myDBSourceFileName = Application.StartupPath + @"\database\POSERVER_TEMP.MDB";
			myDBName = WinLibrary.getMD5(myMachineID + "xxxxeee4445");
			myDBTargetFileName = @"c:\mydata\" + myDBName + ".MDB";
			myDBSaveFileName = @"c:\mydata\" + myDBName + "_save.MDB";
			
			// The marker is deleted first so this branch runs once per marker. The working copy is
			// then backed up and replaced by the save copy.
			if (System.IO.File.Exists(@"c:\mydata\action_init_data")) {
				
				System.IO.File.Delete(@"c:\mydata\action_init_data");

				string[] BackupModelStr = {"@c:\\mydata\\backup\\",myDBName,"_",myDBName,"_",System.DateTime.Now.ToString("yyyyMMddHHmmss")};
				WinLibrary.ShellWait(string.Concat(BackupModelStr));
				
				// backupdb.bat receives the database file name and a backup name made of the DB
				// name plus a yyyyMMddHHmmss timestamp.
				WinLibrary.ShellWait(@"%COMSPEC% /C """ + Application.StartupPath + @"\backupdb.bat"" " + myDBName + ".MDB " + myDBName + "_" + System.DateTime.Now.ToString("yyyyMMddHHmmss"));
				
				// A short pause between the backup commands and overwriting the working file.
				System.Threading.Thread.Sleep(1000);
				
				if (System.IO.File.Exists(myDBSaveFileName))
				{
					System.IO.File.Copy(myDBSaveFileName,myDBTargetFileName,true);
				}
			} else if (!System.IO.File.Exists(myDBSaveFileName) && System.IO.File.Exists(myDBTargetFileName)) {
				try {
					System.IO.File.Copy(myDBTargetFileName,myDBSaveFileName,true);
				} catch (Exception) {
					
				}
			}

			// The repair method is "1" here and "9" in saveRegistration. init is given both the
			// template and the working path.
			myDBManager = new DBManager ();
			myDBManager.setRepairMethod ("1");
			myDBManager.init (myDBSourceFileName, myDBTargetFileName, StartUp_CompactDB);
			
			sform.setLog("complete load database!");
        }
		
		/// <summary>
		/// Leaves a marker file for the VBScript, then returns the result of running that script
		/// through wscript.exe.
		/// </summary>
		public bool resetData()
		{
			WinLibrary.putFileContents( Application.StartupPath + @"\action_restore_default.txt","1");
			return WinLibrary.Execute("wscript.exe","\""+ Application.StartupPath + @"\action_restore_default.vbs""",true,false);
		}
		
        /// <summary>
        /// Rebuilds the working database from the template and stores id under device_code and key
        /// under accessToken. The save copy is deleted so checkRegistration's restore step cannot
        /// bring back older values. myDBManager is left closed when this returns.
        /// </summary>
        public void saveRegistration(string id, string key)
        {
            myDBManager.close ();
			// The waits give the closed database file time to be released before fc and COPY touch
			// it.
			System.Threading.Thread.Sleep(2000);
			
			WinLibrary.Execute("fc","/L "+myDBSourceFileName+" "+myDBTargetFileName+" > c:\\mydata\\cmplog.txt",true,false);
			WinLibrary.Execute("COPY",myDBSourceFileName+" C:\\mydata\\"+myDBName+".MDB",true,false);
			System.Threading.Thread.Sleep(1000);
            try
            {
                if (System.IO.File.Exists(myDBSaveFileName))
                {
                   System.IO.File.Delete(myDBSaveFileName);
                }
            }
            catch (Exception)
            {

            }

            try
            {
                if (System.IO.File.Exists(myDBTargetFileName))
                {
                   System.IO.File.Delete(myDBTargetFileName);
                }
            }
            catch (Exception)
            {

            }

            try
			{
				myDBManager = new DBManager ();
				myDBManager.setRepairMethod ("9");
				myDBManager.init (myDBSourceFileName, myDBTargetFileName, StartUp_CompactDB);

				myDBManager.database_set_value("device_code","1",id);
				myDBManager.database_set_value("accessToken","1",key);

				myDBManager.close ();
            }
            catch (Exception)
            {
               
            }
		}

		/// <summary>
		/// Normal entry point. It allows one restore from the save copy.
		/// </summary>
		void checkRegistration()
		{
            checkRegistration(true);
		}

		void checkRegistration(bool check_conf_backup)
		{
			sform.setLog("check registration ...");
			
			string EmployeeApp_Code_File = Application.StartupPath + "\\code.conf" ;
			string EmployeeApp_Code = "";
			
			if (System.IO.File.Exists(EmployeeApp_Code_File))
			{
				EmployeeApp_Code =  System.IO.File.ReadAllText(EmployeeApp_Code_File) ;
				EmployeeApp_Code = EmployeeApp_Code.Trim();
			}
						
			string returnStr = "" ;
			string CloudKey = "";				
			string EmployeeApp_ExternalDbKey = "";

			// conf_backup.cnf, when present, supplies both keys and also replaces myMachineCode.
			// Otherwise the keys come from the database.
			if (System.IO.File.Exists(Application.StartupPath + "\\conf_backup.cnf"))
			{
				WinTool.ConfigTool MyConfigTool = WinLibrary.loadConfiguration(Application.StartupPath + "\\conf_backup.cnf");

				CloudKey = MyConfigTool.getValue("key");
				EmployeeApp_ExternalDbKey = MyConfigTool.getValue("cloud_id");
				myMachineCode = MyConfigTool.getValue("machine_code");
			} 
			else
			{
				CloudKey = myDBManager.database_get_value("device_code","1");
				EmployeeApp_ExternalDbKey = myDBManager.database_get_value("accessToken","1");
			}
			

			// Up to 10 checks one second apart. The first check uses the values above; every retry
			// re-reads both keys from the database, which replaces any values taken from the conf
			// file.
			for (int i=0;i<10;i++) 
			{
				if (i>0) {
					sform.setLog("retry " + System.Convert.ToString(i) );
				} else {
					sform.setLog("check registration before");
				}
				
				if (EmployeeApp_ExternalDbKey != "" && CloudKey != "") {
					
					break;
				}
				System.Threading.Thread.Sleep(1000);
				
				CloudKey = myDBManager.database_get_value("device_code","1");
				EmployeeApp_ExternalDbKey = myDBManager.database_get_value("accessToken","1");
			}
			
			// On the first pass only, a missing accessToken triggers restoring the save copy,
			// reinitialising the database and re-running with restore disabled. This limits the
			// recursion to one level, and the return stops this pass from continuing.
			if (check_conf_backup && EmployeeApp_ExternalDbKey == "") {
				
				sform.setLog("register from appid.cnf");
				
				if (System.IO.File.Exists(myDBSaveFileName) ) {
					
					myDBManager.close();
					
					System.IO.File.Copy(myDBSaveFileName,myDBTargetFileName,true);
					
					initDatabase();
					
					checkRegistration(false);
					return;
				}
			}
			
			// The server is asked only when an accessToken exists. Otherwise the fixed answer
			// matches neither branch below, so ProgramURL stays empty and the failure path runs.
			if (EmployeeApp_ExternalDbKey != "")  {
				// Query values are appended without URL escaping.
				returnStr = WinLibrary.wget(myConfigurationManager.getValue("base_url")+"/verify?c="+myMachineCode+"&d="+CloudKey+"&f="+ProgramVersion+"&s="+myConfigurationManager.getValue("main_secret"));
				System.Threading.Thread.Sleep(500);
			} else {
				returnStr = "REQ-EMODELAPPCL";
			}
			if (returnStr == "REQ-SIMRL") {
				
				sform.setLog("register same model ...");
				
		        // In this branch the proxy is disabled and the whole response body becomes the
		        // start URL.
		        Config_UseProxy = false;
				
				ProgramURL = WinLibrary.wget(myConfigurationManager.getValue("base_url")+"/seltato/register_cloud?c="+myMachineCode+"&d="+CloudKey+"&f="+ProgramVersion+"&s="+myConfigurationManager.getValue("main_secret"));
				System.Threading.Thread.Sleep(500);
		
			} else if (returnStr == "REQ-IMRL") {
				
				// 新設備
				String myModel = WinLibrary.wget(myConfigurationManager.getValue("base_url")+"/verify?c="+myMachineCode+"&d="+CloudKey+"&f="+ProgramVersion+"&s="+myConfigurationManager.getValue("main_secret"));
				System.Threading.Thread.Sleep(500);
				
				if (EmployeeApp_ExternalDbKey == "") {
					sform.setLog("register from quick register ...");

					ProgramURL =  WinLibrary.wget(myConfigurationManager.getValue("base_url")+"/seltato/register?c="+myMachineCode+"&d="+CloudKey+"&f="+ProgramVersion+"&s="+myConfigurationManager.getValue("main_secret"));
					System.Threading.Thread.Sleep(500);
				} else {
					sform.setLog("register backup code ...");
					
		        	// The auth key is MD5(MD5(model + token) + token), where model is the second
		        	// verify response.
		        	string MyAuthKey = WinLibrary.getMD5(  WinLibrary.getMD5(myModel+EmployeeApp_ExternalDbKey) + EmployeeApp_ExternalDbKey );
					
					string ret_values = WinLibrary.wget(myConfigurationManager.getValue("base_url")+"/seltato/register2?c="+myMachineCode+"&d="+CloudKey+"&a="+MyAuthKey+"&f="+ProgramVersion+"&s="+myConfigurationManager.getValue("main_secret"));
					System.Threading.Thread.Sleep(500);
		   	        try {
						
						sform.setLog("save configgure ...");
						
						// Response lines map in order to ProgramURL, ProgramURLBase, ProgramKey
						// and ProgramCode. Missing lines leave the earlier values. Each non-empty
						// value is stored under the database key that the offline start reads
						// back.
						string [] ret_data = ret_values.Split('\n');
						
						if (ret_data.Length > 0) {
							ProgramURL = ret_data[0];
						}
						if (ret_data.Length > 1) {
							ProgramURLBase = ret_data[1] ;
						}
						if (ret_data.Length > 2) {
							ProgramKey = ret_data[2];
						}
						if (ret_data.Length > 3) {
							ProgramCode = ret_data[3];
						}
						
						if (ProgramURL != "") {
							myDBManager.database_set_value("appId","1",ProgramURL);
						}
						
						if (ProgramURLBase != "") {
							myDBManager.database_set_value("model","1",ProgramURLBase);
						}
						
						if (ProgramKey != "") {
							myDBManager.database_set_value("modelTime","1",ProgramKey);
						}

						if (ProgramCode != "") {
							myDBManager.database_set_value("language","1",ProgramCode);
						}

						// after setup
						
						myDBManager.database_set_value("version","1",myDBName);
						
						if (ProgramURLBase == "") {
							Config_UseProxy = false;
						}
						
					} catch (Exception) {
						
					}
					
				}
				
				
			}
			
			// The browser is initialised first because it enables startTimer and creates the proxy
			// that later URL rewrites rely on.
			if (ProgramURL != "") {
				
				initWebBrowser(ProgramURL);
				
				initDataThread();
				initCronThread();
				initWebFetchThread();
				initWorkerServer();
			
				// A present enable_monitor.conf file keeps the screen saver enabled.
				if (System.IO.File.Exists(Application.StartupPath + "\\enable_monitor.conf") ) {
					
				} else {
					WinLibrary.disableScreenSaver();
				}
				
				if (isDevMachine == false) {
					WinLibrary.disableClickSounds();

					// Deleting and re-adding the default app-events key leaves it empty. This is
					// skipped on a development machine.
					WinLibrary.Execute("cmd"," /C reg delete \"HKCU\\AppEvents\\Schemes\\Apps\\.Default\"  /f ",true,false);
					WinLibrary.Execute("cmd"," /C reg add \"HKCU\\AppEvents\\Schemes\\Apps\\.Default\" /f ",true,false);
				}
				
			} else {
				
				// The failure count is persisted in the database. A non-numeric value counts as 0.
				// For example, a stored "999" becomes 1000 and the dialog still shows; at the next
				// failure 1000 is not below 1000, so the message appears and the program exits.
				string retry_count = myDBManager.database_get_value("retry_count", "1") ;
				
				int retry_count_value = 0;
				try {
				retry_count_value = System.Convert.ToInt16(retry_count);
				}catch(Exception){}
				
				if (retry_count_value<1000) {
					retry_count_value++;
					retry_count = System.Convert.ToString(retry_count_value);
					myDBManager.database_set_value("retry_count","1",retry_count);

					LoadingErrorWindow errWin = new LoadingErrorWindow(this);

					errWin.ShowDialog();
					
					if (startErrorOption == 1)
					{
						// restartProgram only queues the command; the timer performs it. The
						// return stops further startup here.
						restartProgram();
						return;
					}
					else if (startErrorOption == 2)
					{
						// The offline start uses values saved by an earlier successful
						// registration and skips the web fetch thread.
						startOffline = true;
						ProgramURL = myDBManager.database_get_value("appId","1");
						ProgramURLBase = myDBManager.database_get_value("model","1");
						ProgramKey = myDBManager.database_get_value("modelTime","1");
						ProgramCode = myDBManager.database_get_value("language","1");

						initWebBrowser(ProgramURL);
						
						initDataThread();
						initCronThread();
						
						initWorkerServer();
					}
					else
					{
						exitProgram();
						return;
					}
					
				} else {
					
					MessageBox.Show("Loading faild!\ndatabase.Path not found!");
										
	                exitProgram();
				}
				
			}
			
			
		}
				
		#endregion

		#region Web Browser
		/// <summary>
		/// Builds the visible browser and a hidden print browser. When proxying, both URLs are
		/// rewritten to the local proxy port.
		/// </summary>
		void initWebBrowser(string startupURL)
		{
			string finalUrl = startupURL;
			
			sform.setLog("load webbrowser ...");
			
			if (ProgramURLBase == "") { Config_UseProxy = false; }
			if (Config_UseProxy) {
				
				string target_host = ProgramURLBase + "/";
				if (startOffline) { target_host = ""; }
				
				myProxyServer = new ReverseProxyServer (myConfigurationManager.getValue("realhost"), target_host , ProgramURLBase.Substring (myConfigurationManager.getValue ("realhost").Length), ProgramURLBase, myDBName);
				
				myProxyServer.Start ();
				
			} 	
			
			sform.setLog("prepare main browser ...");
			
			webpage = new System.Windows.Forms.WebBrowser();
			
			webpage.Parent = this;
			webpage.Dock = DockStyle.Fill;
			// WindowExternal becomes window.external for the page's script, giving it access to
			// this form.
			myExternal = new WindowExternal (this, webpage);
			webpage.ObjectForScripting = myExternal;
			
			if (isDevMachine == false) {
				webpage.IsWebBrowserContextMenuEnabled = false;
			}
			
			sform.setLog("start browsing ...");
			
			if (Config_UseProxy)
			{
				finalUrl = "http://127.0.0.1:"+ myProxyServer.getPortNumber() + finalUrl.Substring(myConfigurationManager.getValue("realhost").Length) ;
			}
			
			webpage.Navigate(finalUrl);
			// Five seconds after navigation starts, startTimer_Tick shows the form and hides the
			// splash.
			startTimer.Enabled = true;
			
			sform.setLog("load print framework ...");
			
			// The print page is always ProgramURLBase + "/print". It loads in a hidden browser
			// with its own WindowExternal.
			finalUrl = ProgramURLBase+ "/print";
			print_frame = new System.Windows.Forms.WebBrowser();
			print_frame.Parent = this;
			print_frame.Visible = false;
			print_external = new WindowExternal (this, print_frame);
			print_frame.IsWebBrowserContextMenuEnabled = false;
			
			if (Config_UseProxy)
			{
				finalUrl = "http://127.0.0.1:"+ myProxyServer.getPortNumber() + finalUrl.Substring(myConfigurationManager.getValue("realhost").Length) ;
			}
			
			sform.setLog("loading print framework ...");
			print_frame.Navigate(finalUrl);
		}
		#endregion
		
		
		#region 共用Thread
		
		/// <summary>
		/// When online, process() runs synchronously on the UI thread, so the first data pass
		/// finishes before the thread starts.
		/// </summary>
		void initDataThread()
		{
			myDataThread = new DataThread(this);
			if (startOffline == false) {
				myDataThread.process ();
			}
			myDataThread.Start ();
		}
		
		void initCronThread()
		{
			myCronThread = new CronThread(this);
			myCronThread.Start ();
		}
		
		
		void initWebFetchThread()
		{
			myWebFetchThread = new WebFetchThread(this);
			myWebFetchThread.Start ();
		}
		
		
		void initWorkerServer()
		{
			myWorkerServer = new WorkerServer(this);
			myWorkerServer.Start ();
		}
		
		/// <summary>
		/// Creates the manager only on the first call; later calls do nothing.
		/// </summary>
		public void initWorkerManager()
		{
			if (myWorkerManager == null) {
				myWorkerManager = new WorkerManager(this);
				myWorkerManager.Start ();
			}
		}
		
		/// <summary>
		/// Only the first call creates and starts the server manager. Arguments passed on later
		/// calls are ignored.
		/// </summary>
		public void initServerManager(string Code,string SessionKey,string SessionCode)
		{
			if (myServerManager == null) {
				myServerManager = new ServerManager(this, Code , SessionKey , SessionCode);
				myServerManager.Start ();
			}
		}
		
		/// <summary>
		/// Creates the processor once and registers it with CardService.
		/// </summary>
		public void initClover()
		{
			if (myCloverProcessor == null) {
				myCloverProcessor = new CloverPayment.Processor ();
				CardService.setCloverProcessor (myCloverProcessor);
			}
		}

		/// <summary>
		/// Unlike initClover, every call passes the UI to CardService again.
		/// </summary>
		public void initPax(PAXPOSLink.PaymentUI ui)
		{
			CardService.setPaxProcessor(ui);
		}
		
		void initNetworkCheckThread()
		{
			myNetworkCheckThread = new NetworkCheckThread(this);
			myNetworkCheckThread.Start ();
		}
		#endregion

		#region Customer Display
		public void CustomerDisplay_init()
		{
			initCustomerDisplay(ProgramURL);
		}
		
		public void CustomerDisplay_setScreenNumber(int number)
		{
			if (myCustomerDisplay != null) {
				myCustomerDisplay.setScreenNumber(number);
			}
		}
		
		/// <summary>
		/// Requires myProxyServer whenever Config_UseProxy is true. The first call creates the
		/// display with the URL; later calls only show the existing one and ignore the URL.
		/// </summary>
		public void initCustomerDisplay(string url)
		{
			if (Config_UseProxy)
			{
				url = "http://127.0.0.1:"+ myProxyServer.getPortNumber() + url.Substring(myConfigurationManager.getValue("realhost").Length) ;
			}
			if (myCustomerDisplay == null) {
				myCustomerDisplay = new miserver.CustomerDisplay(this,url);
			}
			else {
				myCustomerDisplay.Show ();
			}
		}
		
		#endregion

		/// <summary>
		/// Each call creates and starts a new thread and replaces the field. stopServices stops
		/// only the one currently referenced.
		/// </summary>
		public void SignaturePad_Init(string DeviceType, string padid, string hostname, int ip)
        {
            mySignaturePadThread = new SignaturePadThread(this,DeviceType,padid,hostname,ip);
			mySignaturePadThread.Start ();
        }

		public void initHardwareScale(string type,string PortType,string PortName,int PortDelay)
		{
            myHardwareScaleThread = new HardwareScaleThread(type, PortType, PortName, PortDelay);
			myHardwareScaleThread.Start ();
		}
		
		
		private void mainBrowser_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Disables itself so it acts as a one-shot that reveals the form once.
		/// </summary>
		void startTimer_Tick(object sender, EventArgs e)
		{
			startTimer.Enabled = false;
			
			this.Show();
			WindowState = FormWindowState.Maximized;
			this.Focus();
			
			sform.Hide();
		}

        Splashform sform;

        /// <summary>
        /// Every close request is cancelled until a control action sets StatusRun to false.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (StatusRun == true)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Each getter creates the folder if needed before returning its path. The workspace is per
        /// database name.
        /// </summary>
        public string getTempFolder()
        {
            string myWorkingFolder = @"c:\mydata\tmp";
            WinLibrary.createWorkingFolder(myWorkingFolder);
            return myWorkingFolder;
        }

        public string getWorkspace()
        {
            string myWorkingFolder = @"c:\mydata\" + myDBName;
            WinLibrary.createWorkingFolder(myWorkingFolder);
            return myWorkingFolder;
        }

        public string getWorkspaceFolder(string name)
        {
            string myWorkingFolder = getWorkspace() + @"\" + name;
            WinLibrary.createWorkingFolder(myWorkingFolder);
            return myWorkingFolder;
        }

        #region Printer 相關
        /// <summary>
        /// Returns installed printer names joined by "|", or "" when none are installed.
        /// </summary>
        public string Printer_getList()
        {
            string result = "";
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                if (i > 0)
                {
                    result += "|";
                }
                result += System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
            }
            return result;
        }

        /// <summary>
        /// Lists the default printer's paper sizes as "name,width,height" joined by "|", with sizes
        /// in hundredths of an inch.
        /// </summary>
        public string Printer_getPageList()
        {
            string result = "";
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                if (i > 0)
                {
                    result += "|";
                }
                System.Drawing.Printing.PaperSize pt = pd.PrinterSettings.PaperSizes[i];
                result += pt.PaperName + "," + pt.Width + "," + pt.Height;
            }
            return result;
        }

        /// <summary>
        /// Must run before Printer_add, since it creates a new list and drops any earlier items.
        /// </summary>
        public void Printer_begin()
        {
            print_list = new ArrayList();
        }

        /// <summary>
        /// Width and height are in hundredths of an inch. The size applies to every later print and
        /// preview of this document.
        /// </summary>
        public void Printer_set_paper(string name,int width,int height)
        {
            System.Drawing.Printing.PaperSize st = new System.Drawing.Printing.PaperSize(name,width,height);
            myPrintDocument.DefaultPageSettings.PaperSize = st;
        }

        /// <summary>
        /// The type is "ADD" for text at x,y; "FONT" for a family in value with size in x and style
        /// in y; or "PAGEBREAK".
        /// </summary>
        public void Printer_add(string type,string value,string x,string y)
        {
            string [] item_arr = new string [] { type, value, x, y };
            print_list.Add(item_arr);
        }

        /// <summary>
        /// Print raises BeginPrint, which resets the cursor, then PrintPage once per page.
        /// </summary>
        public void Printer_commit()
        {
			myPrintDocument.Print();
        }

		
		public void Printer_commit_preview() {
			myPrintPreview.WindowState = FormWindowState.Maximized;
			myPrintPreview.ShowDialog();
		}
		
		
        /// <summary>
        /// Renders items from PrintIndex until a PAGEBREAK or the end of the list. Each page starts
        /// with Arial 8, so a FONT item affects only the rest of its page. For example, [ADD,
        /// PAGEBREAK, ADD] draws the first text, stops at index 2 with more pages set, and the next
        /// call draws the third item.
        /// </summary>
        private void myPrintDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
			System.Drawing.Font printFont = new Font("Arial", 8);
			System.Drawing.SolidBrush BlackBrush = new SolidBrush(Color.Black);
			
			for (int i = PrintIndex; i < print_list.Count; i++)
			{
				string [] tmp = (string [])print_list[PrintIndex];
				PrintIndex++;
	
				// A trailing PAGEBREAK leaves PrintIndex equal to the count, so no empty page
				// follows.
				if (tmp[0] == "PAGEBREAK") {
					if (PrintIndex < print_list.Count) {
						e.HasMorePages  = true;
					} else {
						e.HasMorePages = false;
					}
					printFont.Dispose();
					BlackBrush.Dispose();
					return;
				} else if (tmp[0] == "ADD") {
					
			        // Coordinates are in the page graphics units, which default to hundredths of
			        // an inch when printing.
			        float x = float.Parse(tmp[2]);
			        float y = float.Parse(tmp[3]);
			        System.Drawing.PointF pointF = new PointF(x,y);
			        
			        e.Graphics.DrawString(tmp[1], printFont,BlackBrush,pointF);
			        
				} else if (tmp[0] == "FONT") {
			        float fontsize = float.Parse(tmp[2]);
		        	FontStyle fontStyle = FontStyle.Regular;
		        	string FontStyleName = tmp[3].ToUpper();
		        	if (FontStyleName == "REGULAR") {
			        	fontStyle = FontStyle.Regular;
		        	} else if (FontStyleName == "BOLD") {
			        	fontStyle = FontStyle.Bold;
		        	} else if (FontStyleName == "ITALIC") {
			        	fontStyle = FontStyle.Italic;
		        	} else if (FontStyleName == "STRIKEOUT") {
			        	fontStyle = FontStyle.Strikeout;
		        	} else if (FontStyleName == "UNDERLINE") {
			        	fontStyle = FontStyle.Underline;
		        	}
		        	// An unknown style name falls back to Regular.
		        	printFont.Dispose();
		        	printFont = new Font(tmp[1],fontsize,fontStyle);
				}
			}
			
	        // If the loop ran to the end, PrintIndex equals the count and no further page is
	        // requested.
	        if (e.HasMorePages == false) {
		        if (PrintIndex < print_list.Count) {
					e.HasMorePages  = true;
		        }
	        }
			printFont.Dispose();
			BlackBrush.Dispose();
        }
		
		/// <summary>
		/// Resetting here lets a preview and a later print both start from the first item.
		/// </summary>
		void myPrintDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			PrintIndex = 0;
		}
		
		void myPrintPreview_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		/// <summary>
		/// The XML is rendered through the daReport document in the template preview dialog, at
		/// 100% zoom and modal to this form.
		/// </summary>
		public void Printer_template(string data)
		{
			daReport.DaPrintDocument document = new daReport.DaPrintDocument();
			document.setXMLData(data);
			
			myPrintPreviewTemplate.Document = document;
			myPrintPreviewTemplate.PrintPreviewControl.Zoom = 1; 
			myPrintPreviewTemplate.WindowState = FormWindowState.Maximized;
			myPrintPreviewTemplate.ShowDialog(this);
		}
		
		/// <summary>
		/// startTimer runs for 5000 ms once enabled. controlTimer is enabled from construction and
		/// ticks every 2000 ms. The form is borderless and starts minimized.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.startTimer = new System.Windows.Forms.Timer(this.components);
			this.myPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.myPrintPreview = new System.Windows.Forms.PrintPreviewDialog();
			this.myPrintPreviewTemplate = new System.Windows.Forms.PrintPreviewDialog();
			this.controlTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// startTimer
			// 
			this.startTimer.Interval = 5000;
			this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
			// 
			// myPrintDocument
			// 
			this.myPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.myPrintDocument_BeginPrint);
			this.myPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.myPrintDocument_PrintPage);
			// 
			// myPrintPreview
			// 
			this.myPrintPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.myPrintPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.myPrintPreview.ClientSize = new System.Drawing.Size(400, 300);
			this.myPrintPreview.Document = this.myPrintDocument;
			this.myPrintPreview.Enabled = true;
			this.myPrintPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("myPrintPreview.Icon")));
			this.myPrintPreview.Name = "myPrintPreview";
			this.myPrintPreview.Visible = false;
			this.myPrintPreview.Load += new System.EventHandler(this.myPrintPreview_Load);
			// 
			// myPrintPreviewTemplate
			// 
			this.myPrintPreviewTemplate.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.myPrintPreviewTemplate.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.myPrintPreviewTemplate.ClientSize = new System.Drawing.Size(400, 300);
			this.myPrintPreviewTemplate.Enabled = true;
			this.myPrintPreviewTemplate.Icon = ((System.Drawing.Icon)(resources.GetObject("myPrintPreviewTemplate.Icon")));
			this.myPrintPreviewTemplate.Name = "myPrintPreviewTemplate";
			this.myPrintPreviewTemplate.Visible = false;
			// 
			// controlTimer
			// 
			this.controlTimer.Enabled = true;
			this.controlTimer.Interval = 2000;
			this.controlTimer.Tick += new System.EventHandler(this.controlTimer_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ResumeLayout(false);

		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Object Management on exiting
        /// <summary>
        /// Stops the services in this order with the database last. A single try means an exception
        /// from one Stop skips the rest.
        /// </summary>
        void stopServices()
        {
            try
            {
                if (myDataThread != null) { myDataThread.Stop(); }
                if (myCronThread != null) { myCronThread.Stop(); }
                if (myWebFetchThread != null) { myWebFetchThread.Stop(); }
                if (myProxyServer != null) { myProxyServer.Stop(); }
                if (myNetworkCheckThread != null) { myNetworkCheckThread.Stop(); }
                if (myServerManager != null) { myServerManager.Stop(); }
                if (mySignaturePadThread != null) { mySignaturePadThread.Stop(); }
                if (myHardwareScaleThread != null) { myHardwareScaleThread.Stop(); }
                if (myDBManager != null) { myDBManager.close(); }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Only queues the command. The UI-thread timer carries it out within about two seconds,
        /// which also lets the call come from other threads.
        /// </summary>
        public void restartProgram()
        {
            ControlCommand = "restart";
        }


        public void exitProgram()
        {
            ControlCommand = "exit";
        }

        public void rebootComputer()
        {
            ControlCommand = "reboot";
        }

        public void shutdownComputer()
        {
            ControlCommand = "shutdown";
        }

        void controlTimer_Tick(object sender, EventArgs e)
        {
            controlTimer_Action();
        }

        void controlTimer_Action()
        {
            // Each action clears StatusRun and the command before stopping services, so the close
            // is not cancelled and the action is not repeated.
            if (ControlCommand == "reboot")
            {
                StatusRun = false;
                ControlCommand = "";
                try
                {
                    this.Hide();
                }
                catch (Exception) { }

                stopServices();

                System.DateTime dt = System.DateTime.Now;
                int Hour = dt.Hour;
                // From 2:00 through 6:59 an extra restart call with different Execute flags runs
                // before the usual one.
                if (Hour >= 2 && Hour <= 6)
                {
                    WinLibrary.Execute("shutdown", "/r /t 0 /f", true, true);
                }

                WinLibrary.Execute("shutdown", "/r /t 0 /f", false, false);
            }
            else if (ControlCommand == "shutdown")
            {
                StatusRun = false;
                ControlCommand = "";
                try
                {
                    this.Hide();
                }
                catch (Exception) { }
                stopServices();


                System.DateTime dt = System.DateTime.Now;
                int Hour = dt.Hour;
                // Same hour window as the reboot branch, using the shutdown switch.
                if (Hour >= 2 && Hour <= 6)
                {
                    WinLibrary.Execute("shutdown", "/s /t 0 /f", true, true);
                }

                WinLibrary.Execute("shutdown", "/s /t 0 /f", false, false);

            }
            else if (ControlCommand == "exit")
            {
                StatusRun = false;
                ControlCommand = "";
                this.Hide();
                stopServices();
                // Turns the screen saver back on, since startup may have disabled it.
                WinLibrary.enableScreenSaver();
                Application.Exit();
                // Application.Exit is followed by killing the process so that any remaining
                // threads cannot keep it alive.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else if (ControlCommand == "restart")
            {
                StatusRun = false;
                ControlCommand = "";
                this.Hide();
                stopServices();
                // Application.Restart starts a new instance with the same arguments; this process
                // is then killed.
                Application.Restart();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }
        #endregion
    }
}
