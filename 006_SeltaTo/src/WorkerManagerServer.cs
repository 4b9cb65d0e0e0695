/*
 * Adapts WorkerManager to the HTTP server. A GET passes the text after '?' in its URL and a POST
 * passes its whole body to WorkerManager.sendRequest, then the response for the returned id goes
 * back as a plain-text 200 reply with Connection: close.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace SeltaTo
{
    /// <summary>
    /// WorkerManager's HTTP front: a GET query or a POST body in key=value&amp;key=value form goes
    /// through WorkerManager as a request, and its response is the answer.
    /// </summary>
    public class WorkerManagerServer : SimpleHttpServer
    {
        private WorkerManager myWorkerManager;

        public WorkerManagerServer(int port, WorkerManager manager) : base(port)
        {
            myWorkerManager = manager;
        }

        public override void handleGETRequest(HttpProcessor p)
        {
            int query = p.http_url.IndexOf('?');
            answer(p, query >= 0 ? p.http_url.Substring(query + 1) : "");
        }

        public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
        {
            answer(p, inputData.ReadToEnd());
        }

        private void answer(HttpProcessor p, string request)
        {
            string id = myWorkerManager.sendRequest(request);
            // Polls every 10 ms for at most 3000 rounds, about 30 seconds. If the request is still
            // not done, whatever getResponse gives is sent, and null becomes an empty body.
            for (int i = 0; i < 3000 && !myWorkerManager.isCompleted(id); i++)
            {
                Thread.Sleep(10);
            }
            byte[] data = Encoding.UTF8.GetBytes(myWorkerManager.getResponse(id) ?? "");
            p.outputLine("HTTP/1.1 200 OK");
            p.outputLine("Content-Type: text/plain; charset=utf-8");
            // The length counts UTF-8 bytes, not characters, so it comes from data rather than
            // from the response string.
            p.outputLine("Content-Length: " + data.Length);
            p.outputLine("Connection: close");
            p.outputLine("");
            p.outputStream.Write(data, 0, data.Length);
        }
    }
}
