/*
 * Holds the session values for a local HTTP server and runs that server's listen loop on a
 * background thread, always on the fixed port held in DefaultPortNumber. Start must run before
 * Stop, because Stop uses the server and thread objects that Start creates.
 */
using System;
using System.Collections;
using System.Net;
using System.Threading;

namespace SeltaTo
{
	public class ServerManager 
	{
		
		private bool RunState;
		private Thread myThread;
		public MainForm myMainForm;
		
		private Hashtable myRequestTable;
		private Hashtable myResponseTable;
		private int RequestCounter;

		HttpListener	listener;
		private int DefaultPortNumber = 7000;
		private int MaxPortNumber = 7000;
		private bool Initialized = false;
		
		private SimpleHttpServer			myHttpServer;
		
		public String SessionKey;
		public String SessionCode;
		public String SecurityCode;
		
		public ServerManager(MainForm form,String code,String sessionKey,String sessionCode)
		{
			myMainForm = form;
			SessionKey = sessionKey;
			SessionCode = sessionCode;
			// The security code is stored lowercased, so whatever it is compared against must be
			// lowercased too.
			SecurityCode = code.ToLower();
		}
		
		public void Start()
		{
			// The ServerManagerHTTP instance gets this manager as its owner, so it can read the
			// session values back through the public fields.
			myHttpServer			= new ServerManagerHTTP(DefaultPortNumber, this);
			myThread				= new Thread(new ThreadStart(myHttpServer.listen));
			myThread.Start();
		}
		public void setRunState(bool state)
		{
			RunState = state;
		}
		
		
		public void Stop()
		{
			RunState = false;
			myHttpServer.Stop();
			myThread.Abort();
		}
		
		
		
		/// <summary>
		/// Reports the same fixed port that Start binds, so callers can learn it before or after
		/// the server is running.
		/// </summary>
		public int getPortNumber()
		{
			return DefaultPortNumber;
		}
	}
	
}
