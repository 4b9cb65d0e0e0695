using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace POSHardware
{
    /// <summary>
    /// Keeps a receipt buffer of ESC/POS printer commands, the raw data a RemotePrinterJob sends.
    /// </summary>
    [ComVisible(true)]
    public class POSHardware
    {
        public MemoryStream receipt_buffer = new MemoryStream();

        /// <summary>
        /// Adds a QR code of the value, size dots a module: model 2, error level M, store, print.
        /// </summary>
        public void receipt_buffer_barcode_qr(string value, int size)
        {
            byte[] data = Encoding.UTF8.GetBytes(value);
            int length = data.Length + 3;
            receipt_buffer.Write(new byte[] { 0x1D, 0x28, 0x6B, 4, 0, 49, 65, 50, 0 }, 0, 9);
            receipt_buffer.Write(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 49, 67, (byte)size }, 0, 8);
            receipt_buffer.Write(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 49, 69, 49 }, 0, 8);
            receipt_buffer.Write(new byte[] { 0x1D, 0x28, 0x6B, (byte)(length % 256), (byte)(length / 256), 49, 80, 48 }, 0, 8);
            receipt_buffer.Write(data, 0, data.Length);
            receipt_buffer.Write(new byte[] { 0x1D, 0x28, 0x6B, 3, 0, 49, 81, 48 }, 0, 8);
        }
    }
}
