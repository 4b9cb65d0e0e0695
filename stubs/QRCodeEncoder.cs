// Stand-in for ThoughtWorks.QRCode (not served by NuGet): only the members that
// POSHardware.WindowsPrinter calls. The symbol is encoded by the served package ZXing.Net with the
// version and error level asked for, and drawn QRCodeScale pixels a module.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

        public enum ERROR_CORRECTION { L, M, Q, H }

        /// <summary>
        /// This stub never reads QRCodeEncodeMode: ZXing picks the segment mode from the content,
        /// whereas ThoughtWorks.QRCode encodes in the mode set here.
        /// </summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        public int QRCodeVersion { get; set; } = 7;
        public int QRCodeScale { get; set; } = 4;

        public Bitmap Encode(string content)
        {
            ErrorCorrectionLevel level = QRCodeErrorCorrect == ERROR_CORRECTION.L ? ErrorCorrectionLevel.L
                : QRCodeErrorCorrect == ERROR_CORRECTION.Q ? ErrorCorrectionLevel.Q
                : QRCodeErrorCorrect == ERROR_CORRECTION.H ? ErrorCorrectionLevel.H : ErrorCorrectionLevel.M;
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
            if (QRCodeVersion > 0) hints[EncodeHintType.QR_VERSION] = QRCodeVersion;
            ByteMatrix matrix = Encoder.encode(content, level, hints).Matrix;
            Bitmap image = new Bitmap(matrix.Width * QRCodeScale, matrix.Height * QRCodeScale);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y] == 1) g.FillRectangle(Brushes.Black, x * QRCodeScale, y * QRCodeScale, QRCodeScale, QRCodeScale);
            }
            return image;
        }
    }
}
