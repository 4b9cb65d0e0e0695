/*
 * Runs queued GET or POST fetches on a background thread and stores each non-empty reply in the
 * form's database under the "webfetch" table, keyed by job name. Callers on any thread call queue.
 * The worker drains the queue, then idles about 900 ms in 100 ms steps. Calling queue zeroes
 * checkCounter, which ends that idle wait after the current step, so new jobs start within about
 * 100 ms.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections;

namespace SeltaTo
{
    public class WebFetchThread
    {
        MainForm myform;
        private bool RunState;
        private Thread myThread;
        /// <summary>
        /// Queue.Synchronized locks Enqueue and Dequeue, so callers and the worker thread can use
        /// the queue at the same time.
        /// </summary>
        private System.Collections.Queue myQueue;
        private int checkCounter;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WebFetchThread(MainForm form)
        {
            myform = form;
            myQueue = Queue.Synchronized(new Queue());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setRunState(bool state)
        {
            RunState = state;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            myThread.Abort();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start()
        {
            myThread = new Thread(new ThreadStart(WebFetchThreadStart));
            myThread.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void queue(string name , string url , string clear)
        {
            queue(name, url, clear,"GET","","");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void queue(string name , string url , string clear,string method, string postData,string options)
        {
            // process reads fields by these positions. The method is upper-cased so that "post"
            // matches "POST".
            string[] item = {name,url,clear,method.ToUpper(),postData,options};
            myQueue.Enqueue(item);
            checkCounter = 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WebFetchThreadStart()
        {
            while (true)
            {
                while (myQueue.Count > 0)
                {
                    process((string[])myQueue.Dequeue());
                }
                // Ten minus the exit value of 1 gives nine 100 ms sleeps, unless queue resets the
                // counter first.
                checkCounter = 10;
                while (checkCounter > 1)
                {
                    checkCounter --;
                    Thread.Sleep(100);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void process(string[] item)
        {
            if (item == null)
            {
                return;
            }
            string name = item[0];
            string url = item[1];
            string clear = item[2];
            string method = item[3];
            string postData = item[4];
            string  options = item[5];

            // Only the exact string "true" deletes the old entry before the fetch, so a failed
            // fetch then leaves no entry at all.
            if (clear == "true")
            {
                myform.myDBManager.database_delete("webfetch", name);
            }
            string content = "";
            if (method == "GET")
            {
                content = WinTool.WinLibrary.wget(url);
            }
            else if (method == "POST")
            {
                content = WinTool.WinLibrary.wpost(url, postData, options);
            }
            // An empty reply, or any method other than GET or POST, leaves the stored value
            // untouched.
            if (content != "")
            {
                myform.myDBManager.database_set_value("webfetch", name, content);
            }
        }
    }
}
