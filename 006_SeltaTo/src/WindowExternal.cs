/*
 * Exposes the POS host form to scripts in its hosted WebBrowser pages, and lets the host call back
 * into page script through callScript. The class is marked COM-visible, so its public members are
 * reachable through COM. Most methods forward straight to MainForm or to its worker objects: the
 * data thread, the database manager, the customer display, the signature pad, the scale, the
 * worker manager and the Clover processor. Some work is done here directly: file dialogs,
 * encrypted storage files, background jobs, signature image conversion, and Pax setup. Two kinds
 * of state are shared. MainForm.KeyValueTable is static; it holds job status and the storage
 * encryption key. The Pax fields are filled only by Pax_Init or Pax_Init2, and every other Pax
 * method needs one of those to have run first.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using System.Media;

using WinTool;
using POSHardware;
using HardwareFingerPrint;
using CreditCard;

namespace SeltaTo
{
    /// <summary>
    /// COM visibility exposes the public methods below to COM callers; without it they could not be
    /// reached that way.
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisibleAttribute(true)
    ]
    public class WindowExternal
    {
        /// <summary>
        /// Used with BeginInvoke so SoundPlayer.Play runs on a thread-pool thread instead of the
        /// calling thread.
        /// </summary>
        private delegate void AsyncSoundPlayer();
        /// <summary>
        /// Wraps the data thread's process method so dataload_process_delay can start it on a
        /// thread-pool thread and return at once.
        /// </summary>
        private delegate void DataProcessBackground();

        //passing main POSForm
        public MainForm myform;
        /// <summary>
        /// Target of callScript; every script call from the host goes through this browser's
        /// Document.
        /// </summary>
        public WebBrowser mybrowser;

        //window external flag
        public Boolean polaris = true;

        //passing mimimized tool
        public POSHardware.POSHardware POS;
        /// <summary>
        /// Holds the receipt render buffer that Clover_printer_print_async draws to a bitmap, using
        /// its width and height.
        /// </summary>
        public POSHardware.WindowsPrinter WindowsPrinter;
        public StorageFolder POSStorageFolder;
        /// <summary>
        /// Taken from the form in the constructor rather than created here, so this object and the
        /// form share one card service.
        /// </summary>
        public CardServiceAgent CardService;
        /// <summary>
        /// Created lazily by FingerPrint_init, so it stays null until a FingerPrint method runs.
        /// </summary>
        private HardwareFingerPrint.Manager myFingerPrintManager;

        //job processor
        private string JOB_PROCESSOR = StringResources.Lookup.Get(9026);

        //pax processor
        private PAXPOSLink.PaymentUI PaxProcessor;
        /// <summary>
        /// Pax_Init2 fills this request and hands it to PaxProcessor; both stay null until then.
        /// </summary>
        private PAXPOSLink.PaymentRequest PaxCommRequest;


        /// <summary>
        /// Creates its own POS tool, Windows printer and storage folder for each instance. It
        /// shares the card service with the form that is passed in.
        /// </summary>
        public WindowExternal(MainForm form, WebBrowser browser)
        {
            myform = form;
            mybrowser = browser;

            //create POS Tool
            POS = new POSHardware.POSHardware();

            //create windows printer
            WindowsPrinter = new POSHardware.WindowsPrinter();

            //create storage folder
            POSStorageFolder = new StorageFolder();

            //card service
            CardService = myform.CardService;
        }


        //
        // K             window size
        //
        public void callScript(string method, object[] args)
        {
            try
            {
                // Any exception is swallowed, so a missing document or a failing script function
                // has no visible effect for the caller.
                mybrowser.Document.InvokeScript(method, args);
            }
            catch (Exception e) { }
        }
        /// <summary>
        /// The first element is the script function name and the rest are its arguments. For
        /// example ("fn", "a", "b") calls fn with ["a", "b"]. The list must hold at least the name.
        /// </summary>
        public void callScriptArgument(params string[] list)
        {
            var len = list.Length-1;
            object[] args = new object[len];
            var m = list[0];
            for (int i = 0; i < list.Length-1; i++)
            {
                args[i] = list[i + 1];
            }
            callScript(m, args);
        }
        /// <summary>
        /// Restores the window to the normal state first, so the new size and the top-left position
        /// apply to the visible window.
        /// </summary>
        public void setWindowSize(int width, int height)
        {
            myform.WindowState = FormWindowState.Normal;
            myform.Width = width;
            myform.Height = height;
            myform.Top = 0;
            myform.Left = 0;
        }
        /// <summary>
        /// A value matching neither lookup string leaves the border style unchanged.
        /// </summary>
        public void setBorderStyle(string value)
        {
            if (value == StringResources.Lookup.Get(9052))
            {
                myform.FormBorderStyle = FormBorderStyle.None;
                return;
            }
            if (value == StringResources.Lookup.Get(9064))
            {
                myform.FormBorderStyle = FormBorderStyle.Sizable;
            }
        }
        public void exitProgram()
        {
            myform.exitProgram();
        }
        public void restartProgram()
        {
            myform.restartProgram();
        }
        public void rebootComputer()
        {
            myform.rebootComputer();
        }
        public void shutdownComputer()
        {
            myform.shutdownComputer();
        }
        public void print()
        {
            // begin printing
            mybrowser.ShowPrintPreviewDialog();
        }
        /// <summary>
        /// Forwards the zoom value to script in the form's separate print frame rather than to this
        /// browser.
        /// </summary>
        public void printZoom(string value)
        {
            myform.print_external.callScriptArgument(StringResources.Lookup.Get(9080), value);
        }
        /// <summary>
        /// Loads the code into the print frame through script, then opens a preview of that frame.
        /// printCodeNoPreview below sends the frame straight to Print instead.
        /// </summary>
        public void printCode(string code)
        {
            myform.print_external.callScriptArgument(StringResources.Lookup.Get(9098), code);
            myform.print_frame.ShowPrintPreviewDialog();
        }
        public void printCodeNoPreview(string code)
        {
            myform.print_external.callScriptArgument(StringResources.Lookup.Get(9116), code);
            myform.print_frame.Print();
        }
        public string getVersion()
        {
            return StringResources.Lookup.Get(9134);
        }
        public int getNetworkStatus()
        {
            return myform.NetworkStatus;
        }
        public string getNetworkIP()
        {
            return myform.NetworkIP;
        }
        /// <summary>
        /// Each IPv4 address is followed by the separator, including the last one. For example, two
        /// addresses give "a&lt;sep&gt;b&lt;sep&gt;". IPv6 entries are skipped, and with no IPv4
        /// address the result is "".
        /// </summary>
        public string getNetworkInternalIP()
        {
            string result = "";
            string hostname = Dns.GetHostName();
            IPHostEntry entry = Dns.GetHostByName(hostname);
            foreach (IPAddress address in entry.AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    result = result + address.ToString() + StringResources.Lookup.Get(9160);
                }
            }
            return result;
        }


        //
        //      V       file system & directory 
        //
        public string openFileDialog(string title, string extension)
        {
            // Each extension is prepended to this filter. For "png,jpg" the PNG entry is added
            // first and the JPG entry goes in front of it. JPG therefore becomes entry 1, which
            // FilterIndex selects.
            string filter = StringResources.Lookup.Get(9166);
            if (extension != "")
            {
                foreach (var file in extension.Split(','))
                {
                    filter = file.ToUpper() + StringResources.Lookup.Get(9206) + file + StringResources.Lookup.Get(9230) + file + StringResources.Lookup.Get(9242) + filter;
                }
            }

            var ofile = new OpenFileDialog();

            ofile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofile.Filter = filter;
            ofile.FilterIndex = 1;
            ofile.AddExtension = true;
            ofile.DefaultExt = extension;
            ofile.RestoreDirectory = true;
            ofile.AutoUpgradeEnabled = true;

            if (ofile.ShowDialog() == DialogResult.OK)
            {
                return ofile.FileName;
            }
            // A cancelled dialog returns "" rather than null.
            return "";
        }
        public string saveFileDialog(string title, string extension)
        {
            string filter = StringResources.Lookup.Get(9248);
            if (extension != "")
            {
                // Only one filter entry is added here; the whole extension string is used as is,
                // without splitting on commas.
                filter = extension.ToUpper() + StringResources.Lookup.Get(9288) + extension + StringResources.Lookup.Get(9312) + extension + StringResources.Lookup.Get(9324) + filter;
            }

            var sfile = new SaveFileDialog();

            sfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfile.Filter = filter;
            sfile.FilterIndex = 1;
            sfile.AddExtension = true;
            sfile.DefaultExt = extension;
            sfile.RestoreDirectory = true;
            sfile.AutoUpgradeEnabled = true;

            if (sfile.ShowDialog() == DialogResult.OK)
            {
                return sfile.FileName;
            }
            return "";
        }
        /// <summary>
        /// Asks the user for a target with a dialog, writes the code there as text, and confirms
        /// with a message box. If the dialog is cancelled, nothing is written.
        /// </summary>
        public void saveToFile(string filename, string code, string filetype)
        {
            var sfile = new SaveFileDialog();

            sfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfile.Filter = StringResources.Lookup.Get(9330);
            sfile.FilterIndex = 1;
            sfile.AddExtension = true;
            sfile.DefaultExt = filetype;

            if (sfile.ShowDialog() == DialogResult.OK)
            {
                string newfile = sfile.FileName;
                TextWriter writer = new StreamWriter(newfile);
                writer.Write(code);
                writer.Close();

                MessageBox.Show(StringResources.Lookup.Get(9370) + newfile + StringResources.Lookup.Get(9394));
            }
        }
        public void playSound(string path)
        {
            // The sound path is taken relative to a folder under the application's startup
            // directory.
            var sdir = Application.StartupPath + StringResources.Lookup.Get(9400);
            path = sdir + path;
            try
            { 
                System.Media.SoundPlayer player = new SoundPlayer(path);
                // Load runs synchronously so that a missing or unreadable file throws here and is
                // swallowed. Only Play moves to the background.
                player.Load();
                AsyncSoundPlayer a_method = new AsyncSoundPlayer(player.Play);
                a_method.BeginInvoke(null, null);
            }
            catch (Exception e) { 
            }
        }


        //
        //      W       database 
        //
        public bool database_isConfig(string type)
        {
            return myform.myDataThread.isConfig(type);
        }
        /// <summary>
        /// Non-config types keep their value in the data thread and store an empty value in the
        /// database row. Config types store the value in the database itself.
        /// </summary>
        public void database_set_value(string type, string key, string value)
        {
            if (!database_isConfig(type))
            {
                myform.myDataThread.putData(type, key, value);
                value = "";
            }
            myform.myDBManager.database_set_value(type, key, value);
        }
        public bool database_query(string sql)
        {
            return myform.myDBManager.database_query(sql);
        }
        public string database_get_value(string type, string key)
        {
            return database_get_data(type, 0, key);
        }
        /// <summary>
        /// Config types read directly from the database manager. Other types read the payload from
        /// the data thread, keyed by the primary key.
        /// </summary>
        public string database_get_data(string type, int key_number, string key)
        {
            if (database_isConfig(type))
            {
                return myform.myDBManager.database_get_data(type, key_number, key);
            }

            if (key_number > 0)
            {
                // A key_number above zero means key is a secondary key. It is first resolved to
                // the primary key through the database, and an unmatched lookup returns "".
                key = database_get_akey(type, key_number, key);
                if (key == "") return "";
            }
            return myform.myDataThread.getData(type, key);
        }
        public string database_get_akey(string type, int key_number, string key)
        {
            return myform.myDBManager.database_get_data(type, key_number, key, StringResources.Lookup.Get(9406));
        }
        public string database_get_data_sql(string sql)
        {
            return myform.myDBManager.database_get_data_sql(sql);
        }
        /// <summary>
        /// For config types the database returns the rows itself. For other types it returns
        /// newline-separated ids, and each id's payload is fetched from the data thread.
        /// </summary>
        public string database_get_data_list(string type, int key_number, string key, string method, string orderby, int items_per_page, int page)
        {
            if (database_isConfig(type))
            {
                return myform.myDBManager.database_get_data_list(type, key_number, key, method, orderby, items_per_page, page);
            }

            string ids = myform.myDBManager.database_get_data_list(type, key_number, key, method, orderby, items_per_page, page, StringResources.Lookup.Get(9418));
            var idlist = ids.Split('\n');
            string[] list = new string[idlist.Length];

            for (int i = 0; i < idlist.Length; i++)
            {
                var myid = idlist[i];
                list[i] = myform.myDataThread.getData(type, myid);
            }
            // The payloads are joined in the same order as the ids the database returned.
            return string.Join(StringResources.Lookup.Get(9430), list);
        }
        public bool database_delete(string type, string akey)
        {
            return database_delete_data(type, 0, akey);
        }
        public bool database_delete_type(string type)
        {
            return myform.myDBManager.database_delete_type(type);
        }
        /// <summary>
        /// Same split as database_set_value: for non-config types the payload goes to the data
        /// thread and the database row gets an empty payload. Keys 10 to 20 are passed as 11 empty
        /// strings to fit the wider database call.
        /// </summary>
        public void database_insert_data(string atype, string akey, string akey1, string akey2, string akey3, string akey4, string akey5, string akey6, string akey7, string akey8, string akey9, string adata, string status)
        {
            if (!database_isConfig(atype))
            {
                myform.myDataThread.putData(atype, akey, adata);
                adata = "";
            }
            myform.myDBManager.database_insert_data(atype, akey, akey1, akey2, akey3, akey4, akey5, akey6, akey7, akey8, akey9, "", "", "", "", "", "", "", "", "", "", "", adata, status);
        }
        public void database_insert_data_v2(string atype, string akey, string akey1, string akey2, string akey3, string akey4, string akey5, string akey6, string akey7, string akey8, string akey9, string akey10, string akey11, string akey12, string akey13, string akey14, string akey15, string akey16, string akey17, string akey18, string akey19, string akey20, string adata, string status)
        {
            if (!database_isConfig(atype))
            {
                myform.myDataThread.putData(atype, akey, adata);
                adata = "";
            }
            myform.myDBManager.database_insert_data(atype, akey, akey1, akey2, akey3, akey4, akey5, akey6, akey7, akey8, akey9, akey10, akey11, akey12, akey13, akey14, akey15, akey16, akey17, akey18, akey19, akey20, adata, status);
        }
        public bool database_reset_data()
        {
            return myform.resetData();
        }
        /// <summary>
        /// Config types delete in the database. Other types delete only the data-thread entry,
        /// after resolving a secondary key when key_number is above zero.
        /// </summary>
        public bool database_delete_data(string type, int key_number, string key)
        {
            if (database_isConfig(type))
            {
                return myform.myDBManager.database_delete_data(type, key_number, key);
            }

            if (key_number > 0)
            {
                key = database_get_akey(type, key_number, key);
            }
            return myform.myDataThread.deleteData(type, key);
        }


        //
        //      Y       DataLoad
        //
        public int dataload_getVersion()
        {
            return myform.myDataThread.Version;
        }
        public void dataload_process()
        {
            myform.myDataThread.process();
        }
        /// <summary>
        /// Starts the data thread's processing on a thread-pool thread and returns before it
        /// finishes, unlike dataload_process.
        /// </summary>
        public void dataload_process_delay()
        {
            var a_method = new DataProcessBackground(myform.myDataThread.process);
            a_method.BeginInvoke(null, null);
        }
        public bool dataload_process_single(string xml)
        {
            return myform.myDataThread.process_item(xml);
        }


        //
        //      Z       printing 
        //
        public string print_get_printer_list()
        {
            return myform.Printer_getList();
        }
        /// <summary>
        /// The separator appears only between names. For example, three families give
        /// "A&lt;sep&gt;B&lt;sep&gt;C", and no families give "".
        /// </summary>
        public string os_getFontList()
        {
            string result = "";
            InstalledFontCollection fonts = new InstalledFontCollection();
            FontFamily[] Families = fonts.Families;

            for (int i = 0, n = Families.Length; i < n; i++)
            {
                if (i> 0)
                    result += StringResources.Lookup.Get(9436);
                result += Families[i].Name;
            }

            return result;
        }


        //
        //      Z+1     system process  
        //
        public void saveRegistration(string id, string key)
        {
            myform.saveRegistration(id, key);
        }


        //
        //      Z+2     customer display
        //
        public void CustomerDisplay_init()
        {
            myform.CustomerDisplay_init();
        }
        public void CustomerDisplay_setScreenNumber(int number)
        {
            myform.CustomerDisplay_setScreenNumber(number);
        }
        public void CustomerDisplay_callScript(String method, String value1, String value2)
        {
            myform.myCustomerDisplay.callScript(method, value1, value2);
        }
        public void CustomerDisplay_setStatus(string Status)
        {
            myform.myCustomerDisplay.myStatus = Status;
        }
        public string CustomerDisplay_getStatus()
        {
            return myform.myCustomerDisplay.myStatus;
        }
        public void CustomerDisplay_setWidth(int value)
        {
            myform.myCustomerDisplay.myWidth = value;
        }
        public void CustomerDisplay_setHeight(int value)
        {
            myform.myCustomerDisplay.myHeight = value;
        }
        public int CustomerDisplay_getWidth()
        {
            return myform.myCustomerDisplay.myWidth;
        }
        public int CustomerDisplay_getHeight()
        {
            return myform.myCustomerDisplay.myHeight;
        }


        //
        // Z+3      signature pad
        //
        public void SignaturePad_Init(string DeviceType, string padid, string hostname, Int16 ip)
        {
            myform.SignaturePad_Init(DeviceType, padid, hostname, ip);
        }
        public void SignaturePad_resetBuffer()
        {
            myform.mySignaturePadThread.ResetBuffer();
        }
        public string SignturePad_receive()
        {
            return myform.mySignaturePadThread.Receive();
        }
        public void SignaturePad_send(string data)
        {
            myform.mySignaturePadThread.Send(data);
        }
        /// <summary>
        /// Decodes a Base64 image, scales it to 300x100, and flattens it onto white so transparent
        /// areas become white. It then converts the image to 1 bit per pixel, saves it as GIF, and
        /// returns the result as Base64.
        /// </summary>
        public string SignaturePad_convert(string base64String, string type)
        {
            // Convert Base64 String to byte[]
            var imageBytes = Convert.FromBase64String(base64String);
            var ms1 = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length);
            ms1.Write(imageBytes, 0, imageBytes.Length);
            // GDI+ needs the source stream open for the bitmap's lifetime, which is why ms1 is
            // disposed last.
            Bitmap source = new Bitmap(ms1, true);
            Bitmap img1 = ImageTool.scaleImage(source, 300, 100); //size changed to 300x100

            Bitmap newimage = new Bitmap(img1.Size.Width, img1.Size.Height);
            Graphics newgfx = Graphics.FromImage(newimage);
            newgfx.Clear(Color.White);
            newgfx.DrawImage(img1, 0, 0);

            // Cloning to Format1bppIndexed reduces the white-backed image to two colours before it
            // is saved as GIF.
            var new2image = newimage.Clone(new Rectangle(0, 0, newimage.Width, newimage.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
            var new2stream = new MemoryStream();
            new2image.Save(new2stream, ImageFormat.Gif);

            string str = Convert.ToBase64String(new2stream.ToArray());
            newgfx.Dispose();
            new2image.Dispose();
            newimage.Dispose();
            img1.Dispose();
            source.Dispose();
            new2stream.Dispose();
            ms1.Dispose();
            return str;
        }


        //
        //      Z+4     hardware scale
        //
        public void HardwareScale_Init(string type, string PortType, string PortName, int delay)
        {
            myform.initHardwareScale(type, PortType, PortName, delay);
        }
        public string HardwareScale_getData()
        {
            return myform.myHardwareScaleThread.getData();
        }
        public void HardwareScale_sendCommand(string value)
        {
            myform.myHardwareScaleThread.sendCommand(value);
        }


        //
        //      Z+5     credit card
        //
        public void creditcard_init(string host, string merchant_id)
        {
            // Passes host and merchant to the card service that is shared with the form.
            CardService.init(host, merchant_id);
        }


        //
        //      Z+6     MISC
        //
        public void remote_help()
        {
            WinLibrary.Execute(Application.StartupPath + StringResources.Lookup.Get(9442), "", false, false);
        }
        public void remote_helper(string number)
        {
            // The number is appended to a fixed argument prefix. Unlike remote_help, the third
            // argument passed to Execute here is true.
            WinLibrary.Execute(Application.StartupPath + StringResources.Lookup.Get(9482), StringResources.Lookup.Get(9526) + number, true, false);
        }
        public void connection_tester()
        {
            WinLibrary.Execute(Application.StartupPath + StringResources.Lookup.Get(9726), "", false, false);
        }


        //
        //      Z+7     server manager
        //
        public void startServerManager(string Code, string SessionKey, string SessionCode)
        {
            myform.initServerManager(Code, SessionKey, SessionCode);
        }
        public void queueWebFetch(string name, string url, string clear)
        {
            // Uses a default method from the lookup, with no post data and no options.
            queueWebFetch_adv(name, url, clear, StringResources.Lookup.Get(9770), "", "");
        }
        public void queueWebFetch_adv(string name, string url, string clear, string method, string postData, string options)
        {
            // Requests are dropped silently when the form has no web fetch thread.
            if (myform.myWebFetchThread != null)
            {
                myform.myWebFetchThread.queue(name, url, clear, method, postData, options);
            }
        }


        //
        //      AA      Storage Folder
        //
        public bool StorageFolder_initFolder(string path)
        {
            // Takes a file path and makes sure its parent directory exists. It returns false on
            // any exception. For example, a bare name such as "x.txt" has an empty directory part,
            // creating that directory throws, and the result is false.
            bool result = false;
            try
            {
                var folder = Path.GetDirectoryName(path);
                if (!checkFolderExists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                result = Directory.Exists(folder);
            }catch(Exception e) { }
            return result;
        }
        public void StorageFolder_setEncryptionKey(string key)
        {
            // The key is stored in the shared memory table. The encrypt and decrypt methods read
            // it from there on every call, so it must be set before either of them is used.
            MemoryTable_setValue(StringResources.Lookup.Get(9780), key);
        }
        public string StorageFolder_encrypt(string value)
        {
            return WinLibrary.EncryptStringIn3Des(MemoryTable_getValue(StringResources.Lookup.Get(9806)), value);
        }
        public string StorageFolder_decrypt(string value)
        {
            return WinLibrary.DescryptStringIn3Des(MemoryTable_getValue(StringResources.Lookup.Get(9832)), value);
        }
        /// <summary>
        /// Line-by-line mode is for files built by StorageFolder_appendFileContents, where each
        /// line is encrypted on its own. The other mode is for files written by
        /// StorageFolder_putFileContents as one encrypted block.
        /// </summary>
        public string StorageFolder_getFileContents(string path, bool ProcessLineByLine)
        {
            var encrypted_contents = WinLibrary.getFileContents(path);
            // An empty file returns "" without calling decrypt.
            if (encrypted_contents == "") return "";

            var result = "";
            if (ProcessLineByLine)
            {
                foreach(var line in encrypted_contents.Split('\n'))
                {
                    // Each decrypted line gets its own "\n", which restores the line layout of the
                    // appended file.
                    result = result + StorageFolder_decrypt(line.Trim()) + "\n";
                }
            }
            else
            {
                result = StorageFolder_decrypt(encrypted_contents);
            }
            return result;
        }
        public bool StorageFolder_putFileContents(string path, string contents)
        {
            if (!StorageFolder_initFolder(path)) return false;
            return WinLibrary.putFileContents(path, StorageFolder_encrypt(contents));
        }
        public bool StorageFolder_appendFileContents(string path, string contents)
        {
            if (!StorageFolder_initFolder(path)) return false;
            // The trailing newline keeps each appended record on its own line, so it can be
            // decrypted separately when read.
            return WinLibrary.appendFileContents(path, StorageFolder_encrypt(contents) + "\n");
        }
        public string StorageFolder_getFileList(string path)
        {
            string[] files = WinLibrary.getDirectoryFiles(path);
            return Newtonsoft.Json.JsonConvert.SerializeObject(files);
        }
        public string StorageFolder_getFileListWithFilter(string path, string filter)
        {
            string[] files = WinLibrary.getDirectoryFiles(path, filter);
            return Newtonsoft.Json.JsonConvert.SerializeObject(files);
        }
        public bool StorageFolder_checkExists(string path)
        {
            return checkFolderExists(path);
        }
        public bool StorageFolder_deleteFile(string path)
        {
            return WinLibrary.deleteFile(path);
        }
        public bool StorageFolder_deleteAllFiles(string path)
        {
            return WinLibrary.deleteAllFileFromDirectory(path);
        }


        //
        //      AB      w32 process
        //
        public bool jobSetProcessor(string processor)
        {
            // Processor changes are refused on Windows versions with a major number below 6, and
            // the method then returns false.
            var osVersion = Environment.OSVersion;

            // Setting the job processor is not allowed before Vista
            if (osVersion.Version.Major < 6)
            {
                return false;
            }

            JOB_PROCESSOR = processor;
            return true;
        }
        /// <summary>
        /// Sets the job's status entry to an initial value, then runs jobExecute on a thread-pool
        /// thread. Callers poll jobGetStatus with the same name.
        /// </summary>
        public void jobRun(string name, string code)
        {
            // set initial status
            MemoryTable_setValue(StringResources.Lookup.Get(9858) + name, StringResources.Lookup.Get(9884));

            // run background job
            var a_method = new JobProcessBackground(jobExecute);
            a_method.BeginInvoke(name, code, null, null);
        }
        private delegate void JobProcessBackground(string name, string code);
        public string jobGetStatus(string name)
        {
            return MemoryTable_getValue(StringResources.Lookup.Get(9928) + name);
        }
        /// <summary>
        /// The file name comes from the MD5 of the job name, so the same name always maps to the
        /// same file in the job folder.
        /// </summary>
        public string jobGetFileName(string name)
        {
            return jobGetFolder() + StringResources.Lookup.Get(9954) + WinLibrary.getMD5(name) + StringResources.Lookup.Get(9966);
        }

        /// <summary>
        /// Writes the code to the job file, runs JOB_PROCESSOR with that file as its argument, and
        /// watches its standard output. Any output line containing '{' replaces the job's status
        /// entry, so the status ends as the last such line.
        /// </summary>
        public void jobExecute(string name, string code)
        {
            //put code into file
            var file = jobGetFileName(name);
            WinLibrary.putFileContents(file, code);

            //process code w/ stdout (return)
            var psi = new ProcessStartInfo(JOB_PROCESSOR, file);
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            // Standard output is redirected so that it can be read line by line below.
            psi.RedirectStandardOutput = true;

            var proc = Process.Start(psi);
            var sr = proc.StandardOutput;
            var line = StringResources.Lookup.Get(9976);
            // The loop ends when ReadLine returns null at the end of output. The seed value only
            // needs to be non-null so that the loop is entered.
            while (line != null)
            {
                line = sr.ReadLine();
                if (line != null && line.IndexOf('{') >-1)
                {
                    MemoryTable_setValue(StringResources.Lookup.Get(9990) + name, line);
                }
            }
            // Output is read fully before WaitForExit; waiting first could block if the child
            // fills the output pipe.
            proc.WaitForExit();
            proc.Dispose();

            //delete file
            if (!myform.isDevMachine)
            {
                File.Delete(file);
            }
        }
        public string jobGetFolder()
        {
            var workspace = StringResources.Lookup.Get(10016);
            // File.Exists is false for a directory, so this branch runs on each call.
            // CreateDirectory returns an existing directory without error, and the Hidden
            // attribute is set again.
            if (!checkFileExists(workspace))
            {
                var di = Directory.CreateDirectory(workspace);
                di.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            }
            return workspace + StringResources.Lookup.Get(10028);
        }
        public string jobGetContents(string filename)
        {
            return getFileContents(jobGetFolder() + filename);
        }
        public bool jobPutContents(string filename, string content)
        {
            return putFileContents(jobGetFolder() + filename, content);
        }
        public void jobDeleteContent(string filename)
        {
            deleteFile(jobGetFolder() + filename);
        }
        public bool jobFileExists(string filename)
        {
            return checkFileExists(jobGetFolder() + filename);
        }
        /// <summary>
        /// Deletes every file in the job folder that matches the pattern. A failed delete throws to
        /// the caller, unlike deleteFile.
        /// </summary>
        public void jobCleanUpFolder(string pattern)
        {
            string[] files = Directory.GetFiles(jobGetFolder(), pattern);
            foreach (var file in files)
            {
                File.Delete(file);
            }
        }


        //
        //      AC      misc
        //
        public void runMemoryOptimizer()
        {
            WinLibrary.Execute(Application.StartupPath + StringResources.Lookup.Get(10034), "", false, false);
        }
        public string getApplicationPath()
        {
            return Application.StartupPath.ToString();
        }
        public bool checkFolderExists(string path)
        {
            return Directory.Exists(path);
        }
        public bool checkFileExists(string path)
        {
            return File.Exists(path);
        }
        public string getFileContents(string path)
        {
            return WinLibrary.getFileContents(path);
        }
        public string getFileContentsInBase64(string path)
        {
            return WinLibrary.getFileContentsInBase64(path);
        }
        public bool putFileContents(string path, string contents)
        {
            return WinLibrary.putFileContents(path, contents);
        }
        public bool putFileContentsInBase64(string path, string contents)
        {
            return WinLibrary.putFileContentsInBase64(path, contents);
        }
        /// <summary>
        /// Exceptions are swallowed, so a missing or locked file gives no signal here.
        /// </summary>
        public void deleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception) { }
        }
        public void QR_Print(string value, int size)
        {
            POS.receipt_buffer_barcode_qr(value, size);
        }


        //
        //      AD      pax processor
        //
        public void Pax_Init(string type, string CommType, string CommPort, string CommIP)
        {
            Pax_Init2(type, CommType, CommPort, CommIP, StringResources.Lookup.Get(10078));
        }
        /// <summary>
        /// Each call creates a new processor and request, replacing the previous ones. The CommType
        /// match selects a network connection with destination IP and port, and CommProtocol picks
        /// between two network types. Any other CommType uses the serial port named by CommPort.
        /// </summary>
        public void Pax_Init2(string type, string CommType, string CommPort, string CommIP, string CommProtocol)
        {
            PaxProcessor = new PAXPOSLink.PaymentUI();
            PaxCommRequest = new PAXPOSLink.PaymentRequest();

            if (CommType == StringResources.Lookup.Get(10088))
            {
                if (CommProtocol == StringResources.Lookup.Get(10096))
                {
                    PaxCommRequest.CommType = StringResources.Lookup.Get(10108);
                }
                else
                {
                    PaxCommRequest.CommType = StringResources.Lookup.Get(10120);
                }
                PaxCommRequest.DestIP = CommIP;
                PaxCommRequest.DestPort = CommPort;
            }
            else
            {
                //RS232
                PaxCommRequest.CommType = StringResources.Lookup.Get(10130);
                PaxCommRequest.SerialPort = CommPort;
            }
            // The request is attached before the processor is passed to the form, so the form
            // receives a configured processor.
            PaxProcessor.setRequest(PaxCommRequest);
            myform.initPax(PaxProcessor);
        }
        public void Pax_displayMessage(string msg)
        {
            PaxProcessor.doShowMessage(msg);
        }
        public void Pax_displayMultilineMessage(string msg)
        {
            PaxProcessor.doShowMultilineMessage(msg);
        }
        public void Pax_setMessasgeTitle(string title)
        {
            PaxProcessor.doSetMessageTitle(title);
        }
        public void Pax_displayItems(string title, string topdown, string taxline, string totalline, string itemdata)
        {
            PaxProcessor.doShowItems(title, topdown, taxline, totalline, itemdata);
        }
        public void Pax_displayTitleMessage(string title, string msg)
        {
            PaxProcessor.doShowTitleMessage(title, msg);
        }
        /// <summary>
        /// Returns the captured signature only when doSignature reports success, and "" otherwise.
        /// </summary>
        public string Pax_captureSignature()
        {
            var status = PaxProcessor.doSignature();
            if (status)
            {
                return PaxProcessor.getSignature();
            }
            return "";
        }
        public void Pax_displayReset()
        {
            PaxProcessor.doReset();
        }
        /// <summary>
        /// Static call on PaymentUI, so it works without Pax_Init having run.
        /// </summary>
        public void Pax_reboot(string commMethod, string ip, string port)
        {
            PAXPOSLink.PaymentUI.reboot(commMethod, ip, port);
        }


        //
        //      AE      worker manager
        //
        public int WorkerServer_getPortNumber()
        {
            return myform.myWorkerServer.getPortNumber();
        }
        public void worker_startServer()
        {
            myform.initWorkerManager();
        }
        public string worker_sendRequest(string request)
        {
            return myform.myWorkerManager.sendRequest(request);
        }
        public bool worker_isCompleted(string request_id)
        {
            return myform.myWorkerManager.isCompleted(request_id);
        }
        public string worker_getResponse(string request_id)
        {
            return myform.myWorkerManager.getResponse(request_id);
        }
        /// <summary>
        /// Creates a new WorkerProcessor for each call, so nothing carries over between calls.
        /// </summary>
        public string worker_process(string type, string request)
        {
            WorkerProcessor myWorker = new WorkerProcessor(myform);
            return myWorker.process(type, request);
        }


        //
        //      AF      registry process
        //
        public string registry_Read(string name)
        {
            return WinLibrary.registryRead(name);
        }
        public void registry_Write(string name, string value)
        {
            WinLibrary.registryWrite(name, value);
        }


        //
        //      AG      memory process
        //
        public void MemoryTable_setValue(string Key, string Value)
        {
            // Keys are trimmed and upper-cased, so " job1 " and "JOB1" refer to the same entry.
            // Values are trimmed too, and an existing key is overwritten.
            Key = Key.Trim().ToUpper();
            if (MainForm.KeyValueTable.ContainsKey(Key)) // Overwrite if already exists
            {
                MainForm.KeyValueTable[Key] = Value.Trim();
                return;
            }
            MainForm.KeyValueTable.Add(Key, Value.Trim());
        }
        public string MemoryTable_getValue(string Key)
        {
            // The key is normalised the same way as on write. A missing key returns "".
            Key = Key.Trim().ToUpper();
            if (MainForm.KeyValueTable.ContainsKey(Key))
            {
                return MainForm.KeyValueTable[Key];
            }
            return "";
        }


        //
        //      AH      clover pax processor
        //
        public void Clover_Init()
        {
            myform.initClover();
        }
        public void Clover_displayMessasge(string messsage)
        {
            myform.myCloverProcessor.displayMessage(messsage);
        }
        public void Clover_displayTransaction(string json)
        {
            myform.myCloverProcessor.displayTransaction(json);
        }
        private delegate void Clover_async();
        /// <summary>
        /// Returns at once; rendering and sending happen on a thread-pool thread.
        /// </summary>
        public void Clover_printer_print()
        {
            var a_method = new Clover_async(Clover_printer_print_async);
            a_method.BeginInvoke(null, null);
        }
        public void Clover_printer_print_async()
        {
            // The receipt buffer is drawn onto a white bitmap of the printer's size. It is then
            // scaled to 400 pixels wide and twice the printer height before it is sent to Clover.
            Bitmap bitmap = new Bitmap(WindowsPrinter.width, WindowsPrinter.height);
            Graphics graphics = Graphics.FromImage(bitmap);

            graphics.Clear(Color.White);
            WindowsPrinter.renderBuffer(graphics, true);

            graphics.Dispose();
            myform.myCloverProcessor.printImage(ImageTool.scaleImage(bitmap, 400, WindowsPrinter.height * 2));
            bitmap.Dispose();
        }

        public void Clover_drawer_open()
        {
            var a_method = new Clover_async(Clover_draw_open_async);
            a_method.BeginInvoke(null, null);
        }
        public void Clover_draw_open_async()
        {
            myform.myCloverProcessor.openDrawer();
        }


        //
        //      AI      fingerprint reader
        //
        public void FingerPrint_init()
        {
            // Creates the manager once and reuses it. Each FingerPrint method calls this first, so
            // none of them depends on FingerPrint_init having been called separately.
            if (myFingerPrintManager == null)
            {
                myFingerPrintManager = new HardwareFingerPrint.Manager();
            }
        }
        public string FingerPrint_getReaderList()
        {
            FingerPrint_init();
            var list = myFingerPrintManager.getReaderNameList();
            // The reader names are returned to the caller as a JSON array.
            return Newtonsoft.Json.JsonConvert.SerializeObject(list);
        }
        public bool FingerPrint_start(string name)
        {
            FingerPrint_init();
            return myFingerPrintManager.start(name);
        }
        public bool FingerPrint_checkStatus()
        {
            FingerPrint_init();
            return myFingerPrintManager.checkStatus();
        }
        public void FingerPrinter_reset()
        {
            FingerPrint_init();
            myFingerPrintManager.reset();
        }
        public string FingerPrinter_getData()
        {
            FingerPrint_init();
            return myFingerPrintManager.getData();
        }
        public bool FingerPrinter_verify(string finger1, string finger2)
        {
            FingerPrint_init();
            return myFingerPrintManager.verify(finger1, finger2);
        }


        //
        //      Z+8     API
        //
        public void Template_print(string data)
        {
            myform.Printer_template(data);
        }
    }
}
