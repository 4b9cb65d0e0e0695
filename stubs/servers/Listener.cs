// The HTTP listener loop that the stand-in servers share: each request is handed to Answer.
using System;
using System.Net;
using System.Threading;

namespace StandInServers
{
    public abstract class Listener
    {
        private readonly HttpListener myListener = new HttpListener();

        protected Listener(string prefix)
        {
            myListener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            myListener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            myListener.Close();
        }

        private void Serve()
        {
            while (myListener.IsListening)
            {
                HttpListenerContext context;
                try { context = myListener.GetContext(); } catch (Exception) { return; }
                Answer(context);
            }
        }

        protected abstract void Answer(HttpListenerContext context);
    }
}
