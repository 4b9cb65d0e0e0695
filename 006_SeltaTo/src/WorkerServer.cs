using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Net;


using WinTool;

namespace SeltaTo
{
    public class WorkerServer
    {
        HttpListener listener;
        private bool RunState;
        private Thread myThread;
        int DefaultPortNumber;
        int MaxPortNumber;
        private bool Initialized;
        private bool isDevMachine;
        private MainForm myForm;
        WorkerProcessor myWorkerProcess;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WorkerServer(MainForm form)
        {
            // The default search range is ports 5000 to 5999; setPortNumber replaces it.
            DefaultPortNumber = 5000;
            MaxPortNumber = 5999;
            // The callback is added to the process-wide ServicePointManager, so it governs
            // outgoing HTTPS from the whole application: a certificate passes only with no policy
            // errors.
            ServicePointManager.ServerCertificateValidationCallback += myModule_ValidationCallback;
            // The path is the startup folder's own name plus ".debug", a sibling of that folder.
            // For example, C:\App checks for C:\App.debug.
            if (File.Exists(Application.StartupPath + ".debug"))
            {
                isDevMachine = true;
            }
            myForm = form;
            myWorkerProcess = new WorkerProcessor(myForm);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Start()
        {
            Initialized = false;
            while(true)
            {
                try
                {
                    listener = new HttpListener();
                    listener.Prefixes.Add("http://127.0.0.1:" + DefaultPortNumber.ToString() + "/worker/");     


                    listener.Start();
                    Initialized = true;
                    
                }
                catch(Exception ex)
                {
                    // A failed bind moves to the next port, for example from 5000 to 5001. At
                    // MaxPortNumber the loop gives up, leaving Initialized false.
                    if (DefaultPortNumber < MaxPortNumber)
                    {
                        DefaultPortNumber++;
                    }else
                    {
                        break;
                    }
                    continue;
                }
                break;
            }
            // The thread starts even after a failed bind. StartServer then copies Initialized into
            // RunState, so its loop never runs, and the false return value tells the caller.
            RunState = true;
            myThread = new Thread(new ThreadStart(StartServer));

         
            myThread.Start();
            return Initialized;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartServer()
        {
            RunState = Initialized;
            try
            {
                while (RunState)
                {
                    // Blocks until a request arrives. Stop's listener.Stop makes this call throw,
                    // which ends the loop through the catch.
                    HttpListenerContext context = this.listener.GetContext();
                    if (context != null)
                    {
                        WorkerServerProcessor myProcessor = new WorkerServerProcessor(myForm, myWorkerProcess,context);
                        // Each request gets its own thread, so a slow handler does not hold up
                        // accepting the next request.
                        Thread thread = new Thread(new ThreadStart(myProcessor.ProcessRequest));
                        thread.Start();
                    }
                }
            }catch(Exception ex)
            {
                Console.WriteLine("StartServer" + ex.ToString());

            }
            listener.Stop();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setRunState(bool state)
        {
            RunState = state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            RunState = false;
            listener.Stop();
            myThread.Abort();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int getPortNumber()
        {
            return DefaultPortNumber;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setPortNumber(int value)
        {
            // Must be called before Start to take effect. For example, 8000 gives a search range
            // of 8000 to 9000.
            DefaultPortNumber = value;
            MaxPortNumber = value + 1000;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool myModule_ValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
