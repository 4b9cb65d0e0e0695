// Stand-in for the fingerprint reader's SDK (HardwareFingerPrint.Manager), called members only,
// with one reader. After start, a capture is the content of the file CapturePath
// (fingerprint-capture.txt in the temp folder); verify is true when the two data are the same.
using System;
using System.Collections.Generic;
using System.IO;

namespace HardwareFingerPrint
{
    public class Manager
    {
        public const string ReaderName = "Stand-in Reader";
        public static readonly string CapturePath = Path.Combine(Path.GetTempPath(), "fingerprint-capture.txt");
        private bool myStarted;

        public List<string> getReaderNameList() { return new List<string> { ReaderName }; }

        public bool start(string name)
        {
            myStarted = name == ReaderName;
            return myStarted;
        }

        public bool checkStatus() { return myStarted && File.Exists(CapturePath); }

        public void reset() { myStarted = false; }

        public string getData() { return checkStatus() ? File.ReadAllText(CapturePath) : ""; }

        public bool verify(string finger1, string finger2) { return !string.IsNullOrEmpty(finger1) && finger1 == finger2; }
    }
}
