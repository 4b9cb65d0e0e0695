/*
 * Collects the bytes of one print job in memory, paired with an IP string; callers append text or
 * raw bytes, then read the whole buffer with getData.
 */
using System.IO;
using System.Text;

namespace POSHardware
{
	public class RemotePrinterJob
	{
		private string myIP;

		private MemoryStream myMemoryStream;

		private BinaryWriter myBinaryWriter;

		public RemotePrinterJob(string ip)
		{
			myIP = ip;
			myMemoryStream = new MemoryStream();
			myBinaryWriter = new BinaryWriter(myMemoryStream);
		}

		public void addData(string value)
		{
			// Encoding.ASCII turns each non-ASCII character into a '?' byte.
			addData(Encoding.ASCII.GetBytes(value));
		}

		public void addData(byte[] data)
		{
			myBinaryWriter.Write(data);
		}

		public byte[] getData()
		{
			// Flushing first makes every written byte reach the stream; ToArray leaves the buffer
			// intact, so later calls return all data appended so far.
			myBinaryWriter.Flush();
			return myMemoryStream.ToArray();
		}

		public string getIP()
		{
			return myIP;
		}
	}
}
