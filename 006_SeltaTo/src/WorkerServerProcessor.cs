/*
 * Handles one request to the worker endpoint. It answers 403 to a disallowed Origin, otherwise
 * reads the whole body, parses it as a JSON object of string pairs and dispatches on its "method"
 * value. Built-in methods run a script through an external console program, fetch a URL, or act on
 * the form's storage folder. Any other method goes with the raw JSON to the shared
 * WorkerProcessor, and its result is sent back as plain text. Storage reads reply with JSON
 * holding "content" and "status"; the other built-ins reply with returnValue, which is empty for
 * puts and deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Net;

using WinTool;



namespace SeltaTo
{
    class WorkerServerProcessor
    {
        private MainForm myMainForm;
        private WindowExternal myExternal;
        private bool isDevMachine;
        /// <summary>
        /// Taken from the form's external object when the processor is built, so one request uses
        /// one folder instance throughout.
        /// </summary>
        private StorageFolder myStorageFolder;
        private HttpListenerContext context;
        public WorkerProcessor myWorkerProcess;
        /// <summary>
        ///Main Processor
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorkerServerProcessor(MainForm form,WorkerProcessor worker,HttpListenerContext context)
        {
            ServicePointManager.ServerCertificateValidationCallback += myModule_ValidationCallback;
            myWorkerProcess = worker;
            myMainForm = form;
            myExternal = myMainForm.myExternal;
            myStorageFolder = myExternal.POSStorageFolder;
            this.context = context;
            // The marker here is startup path plus ".development", not the ".debug" marker
            // WorkerServer checks. When present, it keeps the script's JSON file on disk.
            if (File.Exists(Application.StartupPath + ".development"))
            {
                isDevMachine = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ProcessRequest()
        {
            var context = this.context;
            var request = context.Request;
            var response = context.Response;
            // Checked before the body is read, so a refused request costs no read.
            if (!isAppOrigin(request.Headers["Origin"]))
            {
                response.StatusCode = 403;
                response.Close();
                return;
            }

            Stream stream = request.InputStream;
            MemoryStream ms = new MemoryStream();
            byte[] block = new byte[65400];
            int bytes;
            try
            {
                // Reads until Read returns 0, so bodies larger than one block are gathered into
                // ms.
                bytes = stream.Read(block, 0, block.Length);
                while (bytes > 0)
                {
                    ms.Write(block, 0, bytes);
                    bytes = stream.Read(block, 0, block.Length);
                }
            }
            catch (Exception)
            {
                // A failed read drops the connection without sending any status.
                response.Abort();
                return;
            }
            byte[] postdata = ms.ToArray();
            ms.Close();
            ms.Dispose();
            stream.Close();
            stream.Dispose();
            block = null;

            string returnValue = "";
     
            string cacheFolder = myMainForm.getTempFolder();
            string cacheMethod = "";
            Dictionary<String, String> extraReturn = new Dictionary<String, String>();
            try
            {
                string str = Encoding.UTF8.GetString(postdata);
                Dictionary<String, String> t_dict = (Dictionary<String, String>)Newtonsoft.Json.JsonConvert.DeserializeObject(str, (new Dictionary<String, String>()).GetType());
                // A missing "method" key throws here, and the catch below records status "error".
                string method = t_dict["method"];

                if (method == "script_execute")
                {
                    //Execute C# scripts here
                    string jsonfile = cacheFolder + "\\" + Path.GetRandomFileName() + ".json";
                    // The script text goes to a randomly named .json file in the temp folder, and
                    // the console program receives its path through /t.
                    WinLibrary.putFileContents(jsonfile, t_dict["script"]);
                    var info = new System.Diagnostics.ProcessStartInfo("\\bin\\scriptonsole.exe", "/NOLOGO /B /t \"" + jsonfile + "\"");

                    info.CreateNoWindow = true;
                    info.UseShellExecute = false;
                    info.RedirectStandardOutput = true;
                    var p = System.Diagnostics.Process.Start(info);
                    // ReadToEnd waits until the child closes its output, and only then is the
                    // process object disposed.
                    returnValue = p.StandardOutput.ReadToEnd().TrimEnd();
                    p.Dispose();
                    if (!isDevMachine)
                    {
                        File.Delete(jsonfile);
                    }
                }
                else if (method == "http_request_wget")
                {
                    // Returns the raw page text, not JSON, because cacheMethod stays empty.
                    returnValue = WinLibrary.wget(t_dict["url"]);
                }
                else if(method == "storage_fetch_file_contents")
                {
                    cacheMethod = "SELTATO-FETCH";
                    string file = t_dict["file"];
                    extraReturn["content"] = myStorageFolder.getFileContents(file);
                }
                else if(method == "storage_put_file_contents")
                {
                    cacheMethod = "SELTATO-PUT";
                    string file = t_dict["file"];
                    string contents = t_dict["content"];
                    myStorageFolder.putFileContents(file, contents);
                }
                else if(method == "storage_fetch_file_list")
                {
                    cacheMethod = "SELTATO-FETCH";
                    string path = t_dict["path"];
                    // The key "patern" is optional. When it is missing or empty, the filter falls
                    // back to "*.".
                    string pattern = t_dict.ContainsKey("patern") ? t_dict["patern"] : null;
                    if(pattern == null || pattern == "")
                    {
                        pattern = "*.";
                    }
                    extraReturn["content"] = myStorageFolder.getFileListWithFilter(path, pattern);
                }
                else if(method == "storage_fetch_directory_signature")
                {
      
                    cacheMethod = "SELTATO-FETCH";
                    extraReturn["content"] = myStorageFolder.getDirectorySignature(t_dict["path"],t_dict["list"]);
                }
                else if(method == "storage_delete_file")
                {
                    cacheMethod = "SELTATO-DELETE";
                    myStorageFolder.deleteFile(t_dict["file"]);
                }
                else if(method == "storage_delete_all_files")
                {
                    cacheMethod = "SELTATO-DELETE";
                    myStorageFolder.deleteAllFiles(t_dict["folder"]);
                }
                else if(method == "storage_check_exists")
                {
                    cacheMethod = "SELTATO-FETCH";
                    // bool.ToString gives "True" or "False".
                    extraReturn["content"] = myStorageFolder.checkExists(t_dict["file"]).ToString();
                }
                else if(method == "http_request_wget")
                {
                    cacheMethod = "SELTATO-REQUEST";
                    string url = t_dict["url"];
                    extraReturn["content"] = WinLibrary.wget(url);
                }
                else
                {
                    // This branch writes and closes the response itself, then returns, skipping
                    // the shared writer below.
                    byte[] t_buffer = Encoding.UTF8.GetBytes(myWorkerProcess.process(method, str));



                    response.ContentEncoding = Encoding.UTF8;
                    response.StatusCode = 200;
                    response.AddHeader("Pragma", "no-cache");
               
                    response.ContentType = "text/plain";
                    response.ContentLength64 = t_buffer.Length;
                    response.OutputStream.Write(t_buffer, 0, t_buffer.Length);

                    response.OutputStream.Close();
                    response.OutputStream.Dispose();
                    response.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // The error status reaches the client only for SELTATO-FETCH methods. Other
                // failures still get a 200 carrying returnValue, usually empty.
                extraReturn["status"] = "error";
            }

            try
            {
               
                // For example, storage_check_exists on an existing file yields
                // {"content":"True","status":"success"}. A status of "error" set by the catch is
                // left in place.
                if (cacheMethod == "SELTATO-FETCH")
                {
                    if (!extraReturn.ContainsKey("status"))
                    {
                        extraReturn["status"] = "success";
                    }
                    returnValue = Newtonsoft.Json.JsonConvert.SerializeObject(extraReturn);
                }
                byte[] t_buffer2 = Encoding.UTF8.GetBytes(returnValue);

                response.ContentEncoding = Encoding.UTF8;
                response.StatusCode = 200;
                response.AddHeader("Pragma", "no-cache");
                response.ContentType = "text/plain";
                // HttpListener needs ContentLength64 set before the first write to OutputStream.
                response.ContentLength64 = t_buffer2.Length;
                response.OutputStream.Write(t_buffer2, 0, t_buffer2.Length);

                response.OutputStream.Close();
                response.OutputStream.Dispose();
                response.Close();
            }catch(Exception ex)
            {
            }
        }

        // Pages of other sites may post to this loopback port too; only the web app's own pages
        // (through the proxy or from ProgramURL) and callers that send no Origin are served.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isAppOrigin(string origin)
        {
            if (origin == null)
            {
                return true;
            }
            List<string> origins = new List<string>();
            if (myMainForm.myProxyServer != null)
            {
                origins.Add("http://127.0.0.1:" + myMainForm.myProxyServer.getPortNumber());
            }
            Uri programUri;
            if (Uri.TryCreate(myMainForm.ProgramURL, UriKind.Absolute, out programUri))
            {
                origins.Add(programUri.GetLeftPart(UriPartial.Authority));
            }
            return origins.Contains(origin.TrimEnd('/'));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool myModule_ValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a server certificate only when the TLS check reported no policy errors.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
