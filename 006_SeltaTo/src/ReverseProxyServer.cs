/*
 * Forwards the web app's HTTP requests from a loopback port to the remote servers and keeps each
 * successful answer on disk, so a later start with no target host can replay them. Start picks a
 * free port, listens on it and hands each request to the thread pool. answer then either replays a
 * stored copy or forwards the request, returns the reply and stores it when the status is 200.
 * Stop closes the listener, which ends the accept loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using WinTool;

namespace PolarisProxyServer
{
    /// <summary>
    /// The web app's local proxy on a free port of 127.0.0.1. A request for path/X is answered
    /// with what target_host gives for X (any other path with what realhost gives for it), and a
    /// copy of each answer is kept in the workspace of the database; with an empty target_host
    /// (an offline start) the kept copies answer.
    /// </summary>
    public class ReverseProxyServer
    {
        private string myRealHost;
        private string myTargetHost;
        private string myPath;
        private string myProgramUrlBase;
        private string myCacheFolder;
        private HttpListener myListener;
        private Thread myThread;
        private int myPort;

        public ReverseProxyServer(string realhost, string target_host, string path, string programUrlBase, string dbName)
        {
            myRealHost = realhost.TrimEnd('/');
            myTargetHost = target_host;
            myPath = path;
            myProgramUrlBase = programUrlBase;
            myCacheFolder = @"c:\mydata\" + dbName + @"\proxy";
            WinLibrary.createWorkingFolder(myCacheFolder);
            if (Path.DirectorySeparatorChar == '/') myCacheFolder = myCacheFolder.Replace('\\', '/');
        }

        public void Start()
        {
            // Binding to port 0 lets the system choose a free port, which is read back and
            // released before HttpListener claims it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            myPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            myListener = new HttpListener();
            myListener.Prefixes.Add("http://127.0.0.1:" + myPort + "/");
            myListener.Start();
            myThread = new Thread(new ThreadStart(serve));
            myThread.IsBackground = true;
            myThread.Start();
        }

        public void Stop()
        {
            try
            {
                myListener.Close();
            }
            catch (Exception) { }
        }

        public int getPortNumber()
        {
            return myPort;
        }

        private void serve()
        {
            while (myListener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext blocks until a request arrives, and throws once Stop has closed
                    // the listener, which ends this loop.
                    context = myListener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // Each request runs on a pool thread, so a slow upstream does not hold up
                // accepting the next one.
                ThreadPool.QueueUserWorkItem(delegate(object state) { answer(context); });
            }
        }

        private string upstream(string pathAndQuery)
        {
            // Requests under myPath go to the target host with that prefix removed: with myPath
            // "/app", "/app/main.js?v=2" becomes target host + "main.js?v=2". All other requests
            // go to the real host with their path unchanged.
            if (myPath != "" && pathAndQuery.StartsWith(myPath))
            {
                return myTargetHost + pathAndQuery.Substring(myPath.Length).TrimStart('/');
            }
            return myRealHost + pathAndQuery;
        }

        private void answer(HttpListenerContext context)
        {
            string pathAndQuery = context.Request.Url.PathAndQuery;
            // The file name comes from WinLibrary.getMD5 of the method plus the path and query, so
            // different methods or queries are stored apart. A sibling .type file keeps the
            // content type.
            string copy = Path.Combine(myCacheFolder, WinLibrary.getMD5(context.Request.HttpMethod + " " + pathAndQuery));
            byte[] body = new byte[0];
            string contentType = "text/html";
            int status = 200;
            try
            {
                if (myTargetHost == "")
                {
                    // Offline, a missing copy becomes an exception, which the handler below turns
                    // into a 404.
                    if (!File.Exists(copy)) throw new FileNotFoundException(pathAndQuery);
                    contentType = File.ReadAllText(copy + ".type");
                    body = File.ReadAllBytes(copy);
                }
                else
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(upstream(pathAndQuery));
                    request.Method = context.Request.HttpMethod;
                    // Only the Cookie header is passed on, together with the content type and body
                    // when the request has one.
                    if (context.Request.Headers["Cookie"] != null) request.Headers["Cookie"] = context.Request.Headers["Cookie"];
                    if (context.Request.HasEntityBody)
                    {
                        request.ContentType = context.Request.ContentType;
                        using (Stream input = request.GetRequestStream()) context.Request.InputStream.CopyTo(input);
                    }
                    HttpWebResponse response;
                    try
                    {
                        response = (HttpWebResponse)request.GetResponse();
                    }
                    catch (WebException e)
                    {
                        // Error statuses still carry a response, which is relayed as it is. Only
                        // failures with no response at all end in a 502.
                        if (e.Response == null) throw;
                        response = (HttpWebResponse)e.Response;
                    }
                    using (response)
                    using (MemoryStream data = new MemoryStream())
                    {
                        response.GetResponseStream().CopyTo(data);
                        body = data.ToArray();
                        status = (int)response.StatusCode;
                        contentType = response.ContentType ?? contentType;
                    }
                    // Only answers with status 200 are stored, so an error page never replaces a
                    // good copy.
                    if (status == 200)
                    {
                        File.WriteAllBytes(copy, body);
                        File.WriteAllText(copy + ".type", contentType);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures answer with the exception message as plain text: 404 when offline, 502
                // when forwarding.
                status = myTargetHost == "" ? 404 : 502;
                body = Encoding.UTF8.GetBytes(e.Message);
                contentType = "text/plain";
            }
            // Any failure while writing the reply to the client is ignored.
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception) { }
        }
    }
}
