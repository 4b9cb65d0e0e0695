/*
 * Reads a scale over a serial link on a background thread and keeps the latest non-blank line it
 * sent, which getData answers at any time. Start launches the loop, which opens the port lazily.
 * After any open or read failure the loop drops the stream, so the next pass opens it again. Stop
 * clears the run flag and closes the port, and sendCommand writes ASCII text to whatever stream is
 * open at that moment.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace SeltaTo
{
    /// <summary>
    /// Reads what the scale sends on its serial port, PortDelay milliseconds between reads; the
    /// last line read is the reading. A port whose driver refuses the modem-control signals that
    /// SerialPort sets (a pseudo-terminal under Mono) is opened as its device file.
    /// </summary>
    public class HardwareScaleThread
    {
        private string myType;
        private string myPortType;
        private string myPortName;
        private int myPortDelay;
        private SerialPort myPort;
        private Stream myStream;
        private Thread myThread;
        private bool RunState;
        private string myData = "";
        private string myPending = "";

        public HardwareScaleThread(string type, string PortType, string PortName, int PortDelay)
        {
            myType = type;
            myPortType = PortType;
            myPortName = PortName;
            myPortDelay = PortDelay;
        }

        public void Start()
        {
            RunState = true;
            myThread = new Thread(new ThreadStart(process));
            myThread.IsBackground = true;
            myThread.Start();
        }

        public void Stop()
        {
            RunState = false;
            try
            {
                if (myStream != null) myStream.Close();
                if (myPort != null) myPort.Close();
            }
            catch (Exception) { }
        }

        public string getData()
        {
            return myData;
        }

        public void sendCommand(string value)
        {
            try
            {
                byte[] data = Encoding.ASCII.GetBytes(value);
                myStream.Write(data, 0, data.Length);
                myStream.Flush();
            }
            catch (Exception) { }
        }

        private void process()
        {
            while (RunState)
            {
                try
                {
                    if (myStream == null)
                    {
                        try
                        {
                            myPort = new SerialPort(myPortName);
                            myPort.Open();
                            myStream = myPort.BaseStream;
                        }
                        catch (IOException)
                        {
                            myPort = null;
                            // A buffer size of 1 leaves the FileStream effectively unbuffered, so
                            // each Read goes straight to the device.
                            myStream = new FileStream(myPortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                        }
                    }
                    byte[] buffer = new byte[256];
                    int count = myStream.Read(buffer, 0, buffer.Length);
                    // A zero-byte read means the other end closed; throwing sends control to the
                    // handler, which drops the stream so it is reopened.
                    if (count <= 0) throw new EndOfStreamException();
                    myPending += Encoding.ASCII.GetString(buffer, 0, count);
                    // Reads can end mid-line, so each complete line updates the reading, blank
                    // lines are skipped and the text after the last newline waits in myPending.
                    // For example, pending "12.5\n13" gives the reading "12.5" and keeps "13".
                    string[] lines = myPending.Split('\n');
                    for (int i = 0; i < lines.Length - 1; i++)
                    {
                        if (lines[i].Trim() != "") myData = lines[i].Trim();
                    }
                    myPending = lines[lines.Length - 1];
                }
                catch (Exception)
                {
                    myStream = null;
                }
                // Waits at least 10 ms per pass, so a zero or negative delay cannot make the loop
                // spin, even while it keeps failing.
                Thread.Sleep(Math.Max(myPortDelay, 10));
            }
        }
    }
}
