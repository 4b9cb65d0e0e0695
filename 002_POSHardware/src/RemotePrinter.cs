/*
 * Queues print jobs and forwards each one over HTTP from a background thread. Callers enqueue jobs
 * through addJob into a synchronized queue, and the worker thread polls it every 100 ms. It peeks
 * at the head job and removes it only after send reports that every chunk was acknowledged. A
 * failed job stays at the head and is resent from its first chunk on the next poll, so later jobs
 * wait behind it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Net;
using System.Drawing.Printing;
using System.Timers;
using System.Threading;

namespace POSHardware
{
    public class RemotePrinter
    {
        public RemotePrinter()
        {
            // The queue is synchronized because addJob runs on callers' threads while process
            // reads it on the worker thread.
            myQueue = Queue.Synchronized(new Queue());
            myThread = new Thread(process);
            // The thread is a background thread, so its endless loop does not keep the process
            // alive at exit.
            myThread.IsBackground = true;
            myThread.Start();
        }
        public void addJob(RemotePrinterJob job)
        {
            myQueue.Enqueue(job);
        }
        private void process()
        {
            while (true)
            {
                if (myQueue.Count > 0)
                {
                	// Peek rather than Dequeue keeps the job queued until send succeeds.
                	RemotePrinterJob job = (RemotePrinterJob)myQueue.Peek();
                    if (send(job))
                    {
                        myQueue.Dequeue();
                    }
                }
                Thread.Sleep(100);
            }
        }
        private bool send(RemotePrinterJob job)
        {
            string URL = "http://" + job.getIP() + ":8086/AXPos";
            // An IP of "0" selects a fixed fallback endpoint instead of building the URL from the
            // job.
            if( job.getIP() == "0")
            {
            	URL = "http://192.168.0.100:8086/AXPos";
            }
            try
            {
                int transmitUnit = 6000;
                byte[] data = job.getData();
                byte[] sendBytes = new byte[transmitUnit];
                HttpWebRequest request = null;
                Stream postStream = null;
                WebResponse response = null;
                Stream respStream = null;
                StreamReader reader = null;

                int i = 0;
                int bytesToSend=transmitUnit;
                // Posts the data in 6000-byte requests and stops after the first request shorter
                // than 6000 bytes. For example, 13000 bytes go as 6000, 6000 and 1000, while 12000
                // bytes go as 6000, 6000 and then an empty request.
                while (bytesToSend == transmitUnit)
                {
                    bytesToSend = data.Length - i*transmitUnit;
                    if (bytesToSend > transmitUnit)
                    {
                        bytesToSend = transmitUnit;
                    }
                    Array.Copy(data, i*transmitUnit, sendBytes, 0, bytesToSend);
                    
                    request = (HttpWebRequest)WebRequest.Create(URL);
                    request.Method = "POST";
                    request.ContentLength = bytesToSend;

                    postStream = request.GetRequestStream();

                    postStream.Write(sendBytes, 0, bytesToSend);
                    postStream.Close();

                    response = request.GetResponse();

                    respStream = response.GetResponseStream();
                    reader = new StreamReader(respStream);


                    string result = reader.ReadToEnd().Trim();
                    reader.Close();
                    response.Close();
                    // Every chunk must be answered with "roger"; any other reply ends the attempt
                    // as failed.
                    if (result != "roger")
                    {
                    	return false;
                    }
                    
                    i++;
                }
                
                
                return true;
            }
            catch (Exception e)
            {
                // Network or HTTP errors are logged to the console and reported as failure, which
                // leaves the job queued.
                Console.WriteLine(e.ToString());


            }
            return false;
        }
        private Queue myQueue;
        private Thread myThread;
        
    }

}
