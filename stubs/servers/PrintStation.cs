// Stand-in for a remote print station: answers each POST to /AXPos with Reply ("roger") and keeps
// the bytes it got, in Received and, when a file is named, appended to that file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace StandInServers
{
    public class PrintStation : Listener
    {
        private readonly string myFile;
        public readonly List<byte[]> Received = new List<byte[]>();
        public string Reply = "roger";

        public PrintStation(int port, string file) : base("http://127.0.0.1:" + port + "/AXPos/")
        {
            myFile = file;
        }

        protected override void Answer(HttpListenerContext context)
        {
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            byte[] reply = Encoding.ASCII.GetBytes(Reply);
            if (Reply == "roger")
            {
                lock (Received) Received.Add(body.ToArray());
                if (myFile != null) using (FileStream f = new FileStream(myFile, FileMode.Append)) f.Write(body.ToArray(), 0, (int)body.Length);
            }
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }
}
