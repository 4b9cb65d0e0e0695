// Stand-in for the vendor's cloud (a plain stand-in, 127.0.0.1): the registration service that
// SeltaTo's start calls and the host of its web app. /verify answers REQ-IMRL for a device that
// sends a cloud key (d); /seltato/register2 answers the web app's address, its base, a key and a
// code, one a line; /seltato/register and /seltato/register_cloud the address alone. Under
// /computrol/ it serves the web app's page, its /print page, and for any other path a line naming
// the path and the session cookies it got.
using System;
using System.Net;
using System.Text;

namespace StandInServers
{
    public class Cloud : Listener
    {
        private readonly string myRoot;

        public Cloud(int port) : base("http://127.0.0.1:" + port + "/")
        {
            myRoot = "http://127.0.0.1:" + port;
        }

        protected override void Answer(HttpListenerContext context)
        {
            string contentType = "text/plain";
            string reply = Reply(context.Request, ref contentType);
            byte[] data = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private string Reply(HttpListenerRequest request, ref string contentType)
        {
            string path = request.Url.AbsolutePath;
            string device = request.QueryString["c"] ?? "";
            string cloudKey = request.QueryString["d"] ?? "";
            string store = "store" + (device.Length >= 6 ? device.Substring(0, 6) : device);
            string baseUrl = myRoot + "/computrol/" + store;
            if (path == "/verify") return cloudKey != "" ? "REQ-IMRL" : "";
            if (path == "/seltato/register2") return baseUrl + "/index.html\n" + baseUrl + "\nkey-" + store + "\ncode-" + store;
            if (path == "/seltato/register" || path == "/seltato/register_cloud") return baseUrl + "/index.html";
            if (path.StartsWith("/computrol/"))
            {
                if (path.EndsWith("/index.html"))
                {
                    contentType = "text/html";
                    return "<html><head><title>Web app</title></head><body><h1>Web app " + path + "</h1></body></html>";
                }
                if (path.EndsWith("/print"))
                {
                    contentType = "text/html";
                    return "<html><head><title>Print</title></head><body></body></html>";
                }
                Cookie key = request.Cookies["pos_session_key"], code = request.Cookies["POSSessionCode"];
                return request.HttpMethod + " " + path + " pos_session_key=" + (key == null ? "" : key.Value) + " POSSessionCode=" + (code == null ? "" : code.Value);
            }
            return "";
        }
    }
}
