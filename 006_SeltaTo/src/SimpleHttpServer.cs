/*
 * Serves HTTP on the loopback address: listen accepts each connection and runs an HttpProcessor
 * for it on its own background thread. The processor parses the request line and headers, reads a
 * POST body up to Content-Length, and calls the subclass's handler. That handler writes the whole
 * reply itself through outputLine and outputStream. The output is then flushed and the socket
 * closed, so each connection carries one request. Stop clears the loop flag and stops the
 * listener, which makes the waiting accept throw so that listen returns.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SeltaTo
{
    /// <summary>
    /// One HTTP/1.1 request on a connection: its request line and headers are read, the server's
    /// handler answers through outputLine and outputStream, then the connection closes.
    /// </summary>
    public class HttpProcessor
    {
        public TcpClient socket;
        public SimpleHttpServer srv;
        public Stream outputStream;
        public string http_method;
        public string http_url;
        public string http_protocol_versionstring;
        /// <summary>
        /// Header names keep the client's spelling and Hashtable keys are case-sensitive, so the
        /// Content-Length lookup misses a header sent as content-length; a repeated header keeps
        /// its last value.
        /// </summary>
        public Hashtable httpHeaders = new Hashtable();
        private Stream inputStream;

        public HttpProcessor(TcpClient s, SimpleHttpServer srv)
        {
            this.socket = s;
            this.srv = srv;
        }

        /// <summary>
        /// Reads bytes until LF and drops every CR; at end of stream it returns what it has,
        /// possibly "", which also ends the header loop. Each byte becomes one char, so UTF-8 in
        /// headers is not decoded.
        /// </summary>
        private string readLine()
        {
            StringBuilder data = new StringBuilder();
            int next;
            while ((next = inputStream.ReadByte()) != -1)
            {
                if (next == '\n') break;
                if (next != '\r') data.Append((char)next);
            }
            return data.ToString();
        }

        public void outputLine(string line)
        {
            byte[] data = Encoding.UTF8.GetBytes(line + "\r\n");
            outputStream.Write(data, 0, data.Length);
        }

        public void process()
        {
            // Reads go through the buffer and writes go straight to the socket; the POST body
            // below must come from the same buffered stream, which may already hold body bytes.
            inputStream = new BufferedStream(socket.GetStream());
            outputStream = socket.GetStream();
            try
            {
                string[] tokens = readLine().Split(' ');
                if (tokens.Length != 3) throw new Exception("invalid http request line");
                http_method = tokens[0].ToUpper();
                http_url = tokens[1];
                http_protocol_versionstring = tokens[2];
                string line;
                while ((line = readLine()) != "")
                {
                    int separator = line.IndexOf(':');
                    if (separator > 0) httpHeaders[line.Substring(0, separator)] = line.Substring(separator + 1).Trim();
                }
                if (http_method == "POST")
                {
                    // A non-numeric or negative length throws here or at the allocation; the catch
                    // logs it and the connection closes with no reply.
                    int length = httpHeaders.ContainsKey("Content-Length") ? Convert.ToInt32(httpHeaders["Content-Length"]) : 0;
                    byte[] body = new byte[length];
                    int read = 0;
                    while (read < length)
                    {
                        int n = inputStream.Read(body, read, length - read);
                        if (n <= 0) break;
                        read += n;
                    }
                    srv.handlePOSTRequest(this, new StreamReader(new MemoryStream(body, 0, read)));
                }
                else
                {
                    // Any method other than POST, such as HEAD, is handled as a GET.
                    srv.handleGETRequest(this);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.ToString());
            }
            try
            {
                outputStream.Flush();
                socket.Close();
            }
            catch (Exception) { }
        }
    }

    /// <summary>
    /// A plain HTTP/1.1 server on 127.0.0.1:port; listen() is the thread body.
    /// </summary>
    public abstract class SimpleHttpServer
    {
        protected int port;
        private TcpListener listener;
        private bool is_active = true;

        public SimpleHttpServer(int port)
        {
            this.port = port;
        }

        public void listen()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            while (is_active)
            {
                try
                {
                    // Blocks until a client connects. Once Stop has run, the resulting throw
                    // returns from listen; other accept errors are ignored and the loop goes on.
                    TcpClient s = listener.AcceptTcpClient();
                    HttpProcessor processor = new HttpProcessor(s, this);
                    Thread thread = new Thread(new ThreadStart(processor.process));
                    thread.IsBackground = true;
                    thread.Start();
                }
                catch (Exception)
                {
                    if (!is_active) return;
                }
            }
        }

        public void Stop()
        {
            is_active = false;
            if (listener != null) listener.Stop();
        }

        public abstract void handleGETRequest(HttpProcessor p);

        public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
    }
}
