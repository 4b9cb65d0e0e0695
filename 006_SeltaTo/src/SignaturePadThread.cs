/*
 * Keeps a line-based TCP link to a signature pad alive using background threads that share the
 * client and stream fields. A client thread connects, reconnects and sends a heartbeat every
 * second. A read thread moves incoming lines into a synchronized queue, and a write thread drains
 * a small outgoing queue. A search thread listens for UDP datagrams carrying the pad ID to learn
 * the host address. Callers only touch the queues through Send and Receive. Any thread that hits
 * an I/O error nulls the client or a stream, which makes isConnected false so the client thread
 * rebuilds the link.
 */
using System;
using WinTool;
using System.Net.Sockets;
using System.IO;
using System.Collections;
using System.Threading;
using System.Net;
using System.Diagnostics;
using System.Text;

namespace SeltaTo {
    
	public class SignaturePadThread {
		
		MainForm myform;
		
        bool RunState = false;
		
		Thread myClientThread;
		Thread myReadThread;
		Thread myWriteThread;
		
		Thread mySearchThread;
		UdpClient mySearchClient;
		
		TcpClient myTCPClient;
		StreamReader myReadStream;
		StreamWriter myWriteStream;
		
		
		Queue	myReadQueue;
		Queue	myWriteQueue;

		String	myDeviceType;
		
		String	myHostIP;
		String	myPadID;
		int	myHostPort;

		String savedHostIP;

		int PingCount;
		
        public SignaturePadThread(MainForm form,String DeviceType,String PadID,String HostIP, int HostPort)
		{
			myform = form;
			myHostIP = HostIP;
			myHostPort = HostPort;
			myDeviceType = DeviceType;
			myPadID = PadID;
			
			// Synchronized wrappers are needed because the reader, the writer and outside callers
			// all use these queues concurrently.
			myReadQueue = Queue.Synchronized(new Queue());
			myWriteQueue = Queue.Synchronized(new Queue());

			// For this pad ID the host is pinned to loopback, and the early return skips the
			// registry fallback; Start also skips discovery for it.
			if (myPadID == "mypineapple")
			{
				myHostIP = "127.0.0.1";
				return;
			}
			
			// An empty host falls back to the address Search last saved; savedHostIP remembers it,
			// so Search rewrites the registry only when the address changes.
			if (myHostIP == "")
			{
				savedHostIP=myHostIP = WinLibrary.registryRead("HostIP");
			}
        }
		
		
		
        public void setRunState(bool state)
        {
            RunState = state;
        }
        public void Stop()
        {
			if (myPadID == "myapple")
			{
				Process signingServer = WinLibrary.findProcess("SigningClient");
				if (signingServer != null)
				{
					signingServer.Kill();
				}
			}
			else if (mySearchThread != null)
			{
				mySearchThread.Abort();
			}
			// Clearing RunState ends every loop. Closing the UDP and TCP clients makes any pending
			// Receive or ReadLine call throw, which lets those threads exit.
			RunState = false;
			if (mySearchClient != null) mySearchClient.Close();
			TcpClient client = myTCPClient;
			if (client != null) client.Close();
			myReadStream = null;
			myWriteStream = null;

			myClientThread.Abort();
			myClientThread = null;
			myReadThread.Abort();
			myWriteThread.Abort();
		}
		public void Start()
		{
			// This guard keeps a second Start from launching a second set of threads over the same
			// fields.
			if (RunState) return;
			RunState = true;
			myClientThread = new Thread(new ThreadStart(ClientThreadStart));
			myClientThread.Start();
			myReadThread = new Thread(new ThreadStart(ProcessRead));
			myReadThread.Start();
			myWriteThread = new Thread(new ThreadStart(ProcessSend));
			myWriteThread.Start();
			if (myPadID != "mypineapple")
			{
				mySearchThread = new Thread(new ThreadStart(Search));
				mySearchThread.Start();
			}
		}
		/// <summary>
		/// Connected means the client and both streams are non-null; the error handlers null one of
		/// them to force a reconnect.
		/// </summary>
		public bool isConnected()
		{
			if (myTCPClient == null )
				return false;
			if (myReadStream == null || myWriteStream == null)
				return false;
			return true;
		}
        public void ClientThreadStart()
        {
			// For this pad ID, any running instance is killed and the local executable is
			// relaunched, with five-second pauses so it can start before the first connect.
			if (myPadID == "myapple")
			{


				Process signingServer = WinLibrary.findProcess("SigningClient");
				if (signingServer != null)
				{
					signingServer.Kill();
					Thread.Sleep(5000);
				}
				WinLibrary.Execute(@"c:\TelberioServer\signingclient.exe", "", true, false);
				Thread.Sleep(5000);
			}
			while (RunState)
			{
			
				if (!isConnected())
				{
					// Each leftover is closed in its own try because any of them may already be
					// null after an error handler ran.
					try
					{
						myTCPClient.Close();
					}
					catch (Exception e)
					{
					}
					try
					{
						myReadStream.Close();
					}
					catch (Exception e)
					{
					}
					try
					{
						myWriteStream.Close();
					}
					catch (Exception e)
					{
					}

					try
					{
						myTCPClient = new TcpClient();
			
						myTCPClient.Connect(myHostIP,myHostPort);
						
						Stream NetworkStream = myTCPClient.GetStream();
						// With 1.5-second timeouts, a ReadLine that gets no line in time throws,
						// and ProcessRead then drops the connection. The peer must therefore keep
						// sending lines to hold the link.
						NetworkStream.WriteTimeout = 1500;
						NetworkStream.ReadTimeout = 1500;
						myReadStream = new StreamReader(NetworkStream);
						myWriteStream = new StreamWriter(NetworkStream);
						
						SendHelper("Connected");
					}
					catch (Exception e)
					{
						
					}
				}
				else
				{
					// This heartbeat goes out once a second while connected; a failed write nulls
					// the client and triggers a reconnect on the next pass.
					SendHelper("All OK");
				}
				Thread.Sleep(1000);
			}
        }

        private void ProcessRead()
        {
			
            while (RunState)
            {
				if (isConnected())
				    {
					try
					{
						String line = myReadStream.ReadLine();
							if (line != null)
							{
								if (line.Trim() != "")
								{
									// Blank lines and the "checkok" line are dropped, so they keep
									// the link alive without reaching callers.
									if (line.Trim() != "checkok")
									{
										myReadQueue.Enqueue(line);
									}
								}
							}
					}
					catch (Exception e)
					{
						// Nulling the client marks the link as down; ClientThreadStart notices
						// within about a second and reconnects.
						myTCPClient = null;
						myReadStream = null;
					}
				}
                Thread.Sleep(100);
            }
        }
        public void Search()
        {
			UdpClient udpClient = null;
			try
			{
				// If port 4100 cannot be bound, udpClient stays null and the loop never runs, so
				// the host from the constructor or registry is kept.
				mySearchClient = udpClient = new UdpClient(4100);
			}
			catch (Exception e)
			{
			}
			
			while (udpClient!=null && RunState)
			{
				try
				{
					var endPoint = new IPEndPoint(IPAddress.Any, 0);
					byte[] receiveBytes = udpClient.Receive(ref endPoint);
					
					string returnData = Encoding.ASCII.GetString(receiveBytes);
					

					// Only a datagram whose ASCII text equals the pad ID moves the host to the
					// sender's address; other datagrams are ignored.
					if (returnData == myPadID)
					{
						myHostIP = endPoint.Address.ToString();
					}

					if(savedHostIP != myHostIP)
					{
						savedHostIP = myHostIP;
						WinLibrary.registryWrite("HostIP", myHostIP);
					}
					
					Thread.Sleep(1000);
				}
				catch (Exception e)
				{
				}
			}
        }
		
        public void ResetBuffer()
        {
            if (myReadQueue != null)
            {
                myReadQueue.Clear();
            }
        }
        /// <summary>
        /// This call never blocks and returns "" when nothing is queued, so callers must poll.
        /// </summary>
        public String Receive()
        {
            if (myReadQueue == null)
                return "";
            if (myReadQueue.Count == 0)
                return "";
            String data = (String)myReadQueue.Dequeue();
			return data;
        }

		public void Send(String data)
		{
			// The queue is capped: once it holds six items, the oldest is dropped before the new
			// one is added, so at most six messages wait.
			if (myWriteQueue.Count > 5)
				myWriteQueue.Dequeue();
			myWriteQueue.Enqueue(data);
		}

        /// <summary>
        /// Returns true only after the write and the flush succeed. On failure it nulls the client
        /// and writer, so the client thread reconnects.
        /// </summary>
        public bool SendHelper(String data)
        {
			if (isConnected())
			{
				try
				{
					myWriteStream.WriteLine(data);
					myWriteStream.Flush();
					return true;
				}
				catch (Exception e)
				{
					myTCPClient = null;
					myWriteStream = null;
				}
			}
			return false;
		}
		
 		private void ProcessSend()
        {
			while (RunState)
			{
				if (isConnected() && myWriteQueue.Count>0) 
				{
					// Peeking and dequeuing only after a successful send keeps a failed message at
					// the head, so it is retried once the link is back.
					String data = (String)myWriteQueue.Peek();
					if (SendHelper(data))
					{
						myWriteQueue.Dequeue();
					}
				}
				Thread.Sleep(100);
			}
		}

    }
}
