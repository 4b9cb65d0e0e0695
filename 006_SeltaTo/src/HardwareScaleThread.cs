using System;
using System.IO.Ports;
using System.Threading;

namespace SeltaTo
{
    /// <summary>
    /// Reads what the scale sends on its serial port, PortDelay milliseconds between reads; the
    /// last line read is the reading.
    /// </summary>
    public class HardwareScaleThread
    {
        private string myType;
        private string myPortType;
        private string myPortName;
        private int myPortDelay;
        private SerialPort myPort;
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
                if (myPort != null && myPort.IsOpen) myPort.Write(value);
            }
            catch (Exception) { }
        }

        private void process()
        {
            while (RunState)
            {
                try
                {
                    if (myPort == null || !myPort.IsOpen)
                    {
                        myPort = new SerialPort(myPortName);
                        myPort.Open();
                    }
                    myPending += myPort.ReadExisting();
                    string[] lines = myPending.Split('\n');
                    for (int i = 0; i < lines.Length - 1; i++)
                    {
                        if (lines[i].Trim() != "") myData = lines[i].Trim();
                    }
                    myPending = lines[lines.Length - 1];
                }
                catch (Exception)
                {
                    myPort = null;
                }
                Thread.Sleep(Math.Max(myPortDelay, 10));
            }
        }
    }
}
