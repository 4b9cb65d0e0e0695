/*
 * Runs a small HTTP server that takes GET and POST paths shaped as /code/command/data. It drops
 * any request whose first segment differs from the server manager's security code. For the
 * managelocalprocess command, it reads the POST body as a JSON object of string values. It then
 * dispatches on the data segment to the database manager, data thread, web get/post helpers,
 * printer list or file operations, and answers with a JSON object. Other listed commands are
 * relayed to BaseURL with the session cookies, and the remote body is passed back.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using WinTool;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeltaTo
{
    class ServerManagerHTTP : SimpleHttpServer
    {
        /// <summary>
        /// Supplies the security code, the session key and code, and the main form whose database,
        /// data thread and printer helpers the handlers use.
        /// </summary>
        ServerManager myServerManager;
        /// <summary>
        /// Set once in the constructor and always ends with a slash, so processRequest can append
        /// command/data paths directly.
        /// </summary>
        string BaseURL;

        public ServerManagerHTTP(int port, ServerManager server_manager) : base(port)
        {
            BaseURL = "";
            myServerManager = server_manager;
            if (myServerManager.myMainForm.myProxyServer != null)
            {
                string[] psplit = myServerManager.myMainForm.ProgramURLBase.Split('/');
                BaseURL = ProxyAddress.SchemeAndHost + ":" + myServerManager.myMainForm.myProxyServer.getPortNumber() + ProxyAddress.PathSeparator + psplit[psplit.Length - 2] + "/";
            }
            else
                BaseURL = "http://localhost/computrol/";
            
        }

        public override void handleGETRequest(HttpProcessor p)
        {
            // GET has no body, so null stands in for the stream; every path that reads inputData
            // first checks that the method is POST.
            processRequest(p, null);
        }

        public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
        {
            processRequest(p, inputData);
        }

        private void processRequest(HttpProcessor p, StreamReader inputData)
        {
            string uri = p.http_url;
            MainForm mf = myServerManager.myMainForm;
            // A path like /abc/managelocalprocess/localdatabase splits into ["", "abc",
            // "managelocalprocess", "localdatabase"]. That is why exactly four parts are required
            // and the segments start at index 1.
            string[] uri_split = uri.Split('/');
            
            if (uri_split == null || uri_split.Length != 4)
            {
                // Malformed paths and wrong codes return without writing any response to the
                // client.
                return;
            }

            // All three segments are lowercased, so the comparison against SecurityCode matches
            // only when that code has no uppercase letters.
            string secmark = uri_split[1].ToLower();
            string command = uri_split[2].ToLower();
            string data = uri_split[3].ToLower();

            if (secmark != myServerManager.SecurityCode)
                return;

            if (command == "managelocalprocess")
            {
                // Collects the status and data fields; whatever each branch puts here is
                // serialized once at the end of this block.
                Hashtable resp = new Hashtable();
                if (p.http_method != "POST")
                    return;

                string revdata = inputData.ReadToEnd();
                // Every value must be a JSON string. A required key that is absent, such as query
                // or url, throws KeyNotFoundException, and outside the remotefileio branch nothing
                // here catches it.
                Dictionary<string, string> jsondata = JsonConvert.DeserializeObject<Dictionary<string, string>>(revdata);

                if (data == "localdatabase")
                {
                    string query = jsondata["query"];
                    string command_type = jsondata["command_type"];
                    // A command_type other than execute or get leaves resp empty, so the client
                    // receives {}.
                    if (command_type == "execute")
                    {
                        mf.myDBManager.database_query(query);
                        resp["status"] = "success";
                    }
                    else if (command_type == "get")
                    {
                        resp["data"] = mf.myDBManager.database_get_data_sql(query);
                        resp["status"] = "success";
                    }
                }
                else if (data == "localdatathread")
                {
                    // Only the value process triggers the data thread, and no status is set, so
                    // the reply is {}.
                    string adv = jsondata["advanced"];
                    if (adv == "process")
                        mf.myDataThread.process();
                }
                else  if (data == "kizfileio")
                {
                    string command_type = jsondata["command_type"];
                    // Optional keys fall back to null rather than throwing, unlike command_type
                    // and url.
                    string posted_data = jsondata.ContainsKey("posted_data") ? jsondata["posted_data"] : null;
                    string posted_data_type = jsondata.ContainsKey("posted_data_type") ? jsondata["posted_data_type"] : null;
                    string url = jsondata["url"];

                    // Status is success for any command_type, including unknown ones that set no
                    // data.
                    resp["status"] = "success";

                   if (command_type == "get")
                    {
                        resp["data"] = WinLibrary.wget(url);
                    }
                   else if (command_type == "upload")
                    {
                        resp["data"] = WinLibrary.wpost(url, posted_data, posted_data_type);
                    }
                }
                else if (data == "localfiles")
                {
                    string action = jsondata["action"];
                    string file_name = jsondata["file_name"];
                    string mod_param = jsondata["mod_param"];    
                    string file_content = jsondata["file_content"];
                }
                else if (data == "localprinter")
                {
                    string action = jsondata["action"];

                    if (action == "printerlist")
                    {
                        // Only printerlist is recognized, and no status field is added.
                        resp["data"] =  mf.Printer_getList();
                    }

                }
                else if (data == "remotefileio")
                {
                    
                    string action = jsondata["action"];
                    string file_name = jsondata["file_name"];
                    string mod_param = jsondata.ContainsKey("mod_param") ? jsondata["mod_param"] : null;
                    string file_content = jsondata.ContainsKey("file_content") ? jsondata["file_content"] : null;

                    try
                    {
                        if (action == "exists")
                        {
                            // The boolean is sent as the string True or False.
                            resp["data"] = File.Exists(file_name).ToString();
                            resp["status"] = "success";
                        }
                        else if (action == "dir")
                        {
                            if (mod_param == null)
                            {
                                // Without a pattern, the listing matches every file name.
                                mod_param = "*.*";
                            }
                            resp["data"] = WinLibrary.getDirectoryFiles(file_name, mod_param);
                            resp["status"] = "success";
                        }
                        else if (action == "read")
                        {
                            // FileShare.ReadWrite lets the read open a file that another process
                            // still holds open for writing.
                            using (var fs = new FileStream(file_name, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                            using (var sr = new StreamReader(fs, Encoding.UTF8))
                            {
                                resp["data"] = sr.ReadToEnd();
                            }
                            resp["status"] = "success";
                        }
                        else if (action == "write")
                        {
                            if (File.Exists(file_name))
                            {
                                // FileMode.Create truncates the existing file before writing. Only
                                // this path sets data, while a new file goes through WriteAllText
                                // and returns status alone.
                                FileStream fileStream = new FileStream(file_name, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                                using (StreamWriter writer = new StreamWriter(fileStream))
                                {
                                    writer.Write(file_content);
                                    writer.Close();
                                    resp["data"] = "success";
                                }
                            }
                            else
                                File.WriteAllText(file_name, file_content);
                            resp["status"] = "success";
                        }
                        else if (action == "delete")
                        {
                            if (File.Exists(file_name))
                            {
                                FileAttributes attr = File.GetAttributes(file_name);
                                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                                {
                                    resp["data"] = "Cannot delete directory at the moment";
                                }
                                else
                                {
                                    File.Delete(file_name);
                                    resp["data"] = "success";

                                }

                            }
                            // Status is success even when the file did not exist; data is then
                            // absent.
                            resp["status"] = "success";
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the file calls becomes status error with its message,
                        // still sent with HTTP 200.
                        resp["status"] = "error";
                        resp["data"] = ex.Message;
                    }
                }

                 string resp_data = JsonConvert.SerializeObject(resp);

                 p.outputLine("HTTP/1.1 200 OK");
                 p.outputLine("X-Powered-By: BetterDigitalPOS");
                 // Counts UTF-8 bytes, not characters, so non-ASCII text in the JSON is measured
                 // by its encoded size.
                 p.outputLine("Content-length: " + Encoding.UTF8.GetByteCount(resp_data));
                 p.outputLine("Content-type: application/json");
                 p.outputLine("");
                 p.outputLine(resp_data);
                return;
            }
            else if (command == "proxyrequest")
            {
                // Uses uri_split[3] rather than data so the forwarded segment keeps its original
                // case.
                processDataFromProxy(p, BaseURL + "proxyrequest/" + uri_split[3], inputData);
                return;
            }
            else if (command == "process" || command == "data" || command == "dbupdate" || command == "dbcontrol" || command == "dialog" || command == "common" || command == "test" || command == "tools")
            {
                // The command is forwarded in lowercase, while the last segment keeps its original
                // case.
                processDataFromProxy(p, BaseURL + command + "/" + uri_split[3], inputData);
                return;
            }
        }

        private void processDataFromProxy(HttpProcessor p, string RequestURL, StreamReader inputData)
        {        
            // A fresh container per request carries the session key and code. Each cookie's Domain
            // is set to the BaseURL host so the cookies are sent to that host.
            CookieContainer cookieContainer = new CookieContainer();
            Cookie cook = new Cookie("pos_session_key", myServerManager.SessionKey);
            cook.Domain = (new Uri(BaseURL)).Host;
            cookieContainer.Add(cook);

            Cookie cookpos = new Cookie("POSSessionCode", myServerManager.SessionCode);
            cookpos.Domain = (new Uri(BaseURL)).Host;
            cookieContainer.Add(cookpos);

            var request = (HttpWebRequest)WebRequest.Create(RequestURL);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Method = p.http_method;
            request.KeepAlive = true;
            request.CookieContainer = cookieContainer;

            if (request.Method == "POST")
            {
                string postData = inputData.ReadToEnd();
                var data = Encoding.UTF8.GetBytes(postData);

                // Copies the caller's Content-Type header. The body is re-encoded as UTF-8, so
                // ContentLength is its byte count.
                request.ContentType = (string)p.httpHeaders["Content-Type"];
                request.ContentLength = data.Length;
                
                var stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
            }                    
            
            var response = (HttpWebResponse)request.GetResponse();
            var stream_b = response.GetResponseStream();
            
            // ContentLength is -1 when the server sends none, which keeps the 8192 buffer. 20000
            // gives a 20000-byte buffer, and 100000 is capped at 65536.
            int contentLength = (int)response.ContentLength;
            int bufferSize = 8192;
            if (contentLength > bufferSize) {
                bufferSize = contentLength > (1024 * 64) ? (1024 * 64) : contentLength;
            }
            byte[] bytes = new byte[bufferSize];
            StringBuilder textContent = new StringBuilder(bufferSize);

            MemoryStream memStream = new MemoryStream();

            stream_b = response.GetResponseStream();
            // Copies chunks into memory until Read returns 0, so the whole body is known before
            // its length is written.
            int readLength = stream_b.Read(bytes, 0, bytes.Length);
            while (readLength > 0) {
                memStream.Write(bytes, 0, readLength);
                readLength = stream_b.Read(bytes, 0, bytes.Length);
            }

            var sendB = memStream.ToArray();
            memStream.Close();
            memStream.Dispose();
            response.Close();

            // The client always gets 200. A non-success status from GetResponse raises
            // WebException, which is not caught here.
            p.outputLine("HTTP/1.1 200 OK");
            p.outputLine("Content-Type: " + response.ContentType);
            p.outputLine("Content-Length: " + sendB.Length);
            p.outputLine("");
            p.outputStream.Write(sendB, 0, sendB.Length);
        }

        /// <summary>
        /// Splits a query string on &amp; and then =, keeping only the text between the first and
        /// second =, so a=b=c yields a -&gt; b. A repeated name makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, string> getParams(string uri)
        {
            Dictionary<string, string> dt = new Dictionary<string, string>();
            string[] split = uri.Split('&');
            foreach (string s in split)
            {
                string[] spl = s.Split('=');
                if (spl.Length > 1)
                {
                    // Trims a leading ?, so the first pair of ?a=1&b=2 becomes a.
                    string varname = spl[0].Trim(new char[] { '?', ' ' });
                    string varvalue = spl[1].Trim();

                    // Unescapes first and then turns + into spaces, so a literal %2B in the input
                    // also ends up as a space.
                    varname = System.Uri.UnescapeDataString(varname).Replace('+', ' ');
                    varvalue = System.Uri.UnescapeDataString(varvalue).Replace('+', ' ');

                    varname = getCleanParamName(varname);
                    dt.Add(varname, varvalue);
                }
            }
            return dt;
        }

        /// <summary>
        /// Strips the name_ prefix and the final character, so name_city] becomes city. A name that
        /// is exactly name_ leaves an empty string and Substring(0, -1) throws.
        /// </summary>
        private string getCleanParamName(String name)
        {
            if (name.StartsWith("name_"))
            {
                name = name.Substring(5);
                name = name.Substring(0, name.Length - 1);
            }
            return name;
        }
    }
}
