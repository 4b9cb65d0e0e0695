/*
 * Runs a line-based TCP server on port 5500 that serves one client at a time. Start launches an
 * accept loop, a reader that queues incoming lines, a sender that writes PING every second and,
 * unless the pad ID is "LOCAL", a UDP announcer for the pad ID on port 4100. A connection becomes
 * the active client only if its first line is "SIG CLIENT". Its reader and writer are then stored
 * in fields that every thread checks through ClientConnected. The page pulls queued lines with
 * Receive and pushes lines with Send through the scripting bridge. RunState is the shared loop
 * flag; Stop clears it, stops the listener and aborts the threads.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Threading;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;

namespace CloudSignaturePad
{
    public class MessageServer
    {
        MainForm myform;
        Thread myThread;
        Thread myReadThread;
        Thread myPingThread;                    
        Thread myBroadcastThread;    
        private string[] HostList;
        private Socket listenerSocket;
        private IPAddress serverIP;
        private int serverPort;
        private Boolean RunState = false;

        private TcpListener myTCPListener = null;
        private TcpClient myTCPClient = null;
        private StreamReader myReadStream = null;
        private StreamWriter myWriteStream = null;

        /// <summary>
        /// Synchronized because ProcessRead enqueues on its own thread while Receive dequeues on
        /// the caller's thread.
        /// </summary>
        private Queue myReadQueue = null;
        
        //##
        public MessageServer(MainForm form)
        {         
            myform = form;                                   
            serverPort = 5500;
            myReadQueue = Queue.Synchronized(new Queue());            
        }
        //##
        public void setRunState(bool state)
        {
            RunState = state;
        }
        //##
        public void Stop()
        {           
            RunState = false;
            // Stopping the listener makes a blocked AcceptTcpClient throw. The one-second sleep
            // gives the loops time to see RunState false before their threads are aborted.
            myTCPListener.Stop();
            myTCPListener = null;    
            Thread.Sleep(1000);
            myThread.Abort();
            myReadThread.Abort();
            myPingThread.Abort();
            // The announcer thread exists only for pads that are not LOCAL, so it is aborted only
            // in that case.
            if ( myform.myPadID != "LOCAL")
            {
                myBroadcastThread.Abort();
            }
        }
        //##
        public void Start()
        {
            RunState = true;
            myThread = new Thread(new ThreadStart(ServerThreadStart));       
            myThread.Start();
            myReadThread = new Thread(new ThreadStart(ProcessRead));       
            myReadThread.Start();
            myPingThread = new Thread(new ThreadStart(Ping));       
            myPingThread.Start();
            if ( myform.myPadID != "LOCAL")
            {
                myBroadcastThread = new Thread(new ThreadStart(Broadcast));
                myBroadcastThread.Start();
            }
        }
        //##
        public Boolean ClientConnected()
        {
            // A session lasts while both streams are set. A read failure clears the reader and a
            // write failure clears the writer, and either one ends it.
            if (myReadStream != null && myWriteStream != null) return true;
            return false;
        }
        //##
        public void ServerThreadStart( )
        {
            Boolean started =false;
            while ( started==false)
            {
                try
                {
                    // Tries to bind once a second until the bind succeeds. Only after that does
                    // the accept loop begin.
                    myTCPListener = new TcpListener(IPAddress.Any, serverPort);
                    myTCPListener.Start();
                    started = true;
                }
                catch ( Exception e)
                {
                    started = false;
                }
                Thread.Sleep ( 1000);
            }

            while (RunState)
            {
                TcpClient newClient = null;

                try
                {
                    newClient = myTCPListener.AcceptTcpClient();
                    // The handshake for each accepted socket runs on the thread pool. The loop
                    // then waits about 1.1 s before accepting again.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessClient), newClient);
                    Thread.Sleep(1000);
                }
                catch (Exception e)
                {                  
                }
                Thread.Sleep(100);
            }
        }
        //##
        private void ProcessClient(object threadContext)
        {
            TcpClient newClient = (TcpClient)threadContext;
            // A second connection is closed at once while a session is active.
            if (ClientConnected()==true) { newClient.Close(); return; }
            NetworkStream myNetworkStream = newClient.GetStream();
            // These 1.5 s timeouts stay on the stream after the handshake. A client that sends
            // nothing, not even PING, for 1.5 s makes ReadLine in ProcessRead throw and is
            // dropped.
            myNetworkStream.WriteTimeout = 1500;
            myNetworkStream.ReadTimeout = 1500;            
            StreamWriter myWriteStream = new StreamWriter(myNetworkStream);
            StreamReader myReadStream = new StreamReader(myNetworkStream);
            try
            {
                // If the peer closes before sending a line, ReadLine returns null. data.Trim then
                // throws, and the catch closes the socket.
                String data = myReadStream.ReadLine();
                if (data.Trim() == "SIG CLIENT")
                {
                    myTCPClient = newClient;
                    // Storing both streams makes ClientConnected true for every thread.
                    this.myReadStream = myReadStream;
                    this.myWriteStream = myWriteStream;   
                    IPEndPoint ipep = (IPEndPoint)myTCPClient.Client.RemoteEndPoint;
                    myform.ClientIP = ipep.ToString();
                }
                else
                {
                    newClient.Close();
                }

            }
            catch (Exception e)
            {
                newClient.Close();
            }            
        }
        //##
        private void ProcessRead()
        {
            while (RunState)
            {
                if (ClientConnected()==true)
                {
                    try
                    {
                        String data = myReadStream.ReadLine();
                        // Null, blank and PING lines are not queued, so keep-alive traffic never
                        // reaches the page.
                        if ((data != null && data.Trim() != "") && (data.Trim()!="PING"))
                        {
                            // Caps the backlog: at 11 pending lines the oldest is dropped before
                            // the new one is added, so at most 11 lines wait at any time.
                            if ( myReadQueue.Count>10) // prevent over-accumulation
                            {
                                myReadQueue.Dequeue();
                            }
                            myReadQueue.Enqueue(data);                            
                        }
                    }
                    catch(Exception e )
                    {
                        // Closing the socket and clearing the reader makes ClientConnected false,
                        // so the accept loop can take a new client.
                        TcpClient client = myTCPClient;
                        if (client != null) client.Close();
                        myTCPClient = null;
                        myReadStream = null;
                    }
                }
                Thread.Sleep(100);
            }
        }

        //##
        public void Ping()
        {
            while (RunState == true)
            {
                // Send does nothing while no client is connected, so this loop only writes during
                // a session.
                Send("PING");
                Thread.Sleep(1000);
            }  
        }
        //##
        public void Broadcast()
        {
            int interval = 60000;
            while (RunState == true)
            {
                if ( ClientConnected()==true)
                {
                    interval = 60000;
                } else
                {
                    interval = 1000;
                }
                UdpClient udpclient = new UdpClient();
                byte[] sendbuf = System.Text.Encoding.ASCII.GetBytes(myform.myPadID);
                udpclient.EnableBroadcast = true;
                udpclient.Send(sendbuf, sendbuf.Length, new IPEndPoint(IPAddress.Broadcast, 4100));
                udpclient.Close();
                Thread.Sleep(interval);
            }
        }
        //##
        public String Receive () 
        {
            // An empty string means no message is waiting; callers cannot tell it apart from an
            // empty line, but those are never queued.
            if (myReadQueue == null) return "";
            if (myReadQueue.Count == 0) return "";
            String data = (String)myReadQueue.Dequeue();
            return data;
        }
        //##
        public void Send ( String data)
        {
            if (ClientConnected()==true)
            {
                try
                {
                    myWriteStream.WriteLine(data);
                    myWriteStream.Flush();
                } catch ( Exception e )
                {                    
                    myWriteStream = null;
                }
            }
        }
    }
}
