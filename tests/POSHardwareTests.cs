/*
 * Checks the POSHardware library in four areas. WindowsPrinter draws queued text, barcode, QR,
 * bitmap and line commands onto a Graphics, prints to the default printer, shows a preview, and
 * measures text. RemotePrinter sends queued jobs in order to a listening PrintStation and resends
 * the head job while the station replies busy. POSHardware writes QR commands into its receipt
 * buffer. Printer commands are strings of name=value pairs, so values are escaped first, and
 * rendered output is checked by looking for dark pixels where each command was placed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using POSHardware;
using StandInServers;
using Xunit;

namespace Tests
{
    public class POSHardwareTests
    {
        /// <summary>
        /// Scans the area column by column and returns true at the first pixel whose brightness is
        /// under 0.5. The loops are clipped to the image size, so a rectangle running past the edge
        /// never reads outside the bitmap, and an area wholly outside it gives false.
        /// </summary>
        private static bool HasInk(Bitmap image, Rectangle area)
        {
            for (int x = area.Left; x < Math.Min(area.Right, image.Width); x++)
                for (int y = area.Top; y < Math.Min(area.Bottom, image.Height); y++)
                    if (image.GetPixel(x, y).GetBrightness() < 0.5f) return true;
            return false;
        }

        /// <summary>
        /// Percent-escapes a value for a command string. The commands are &amp;-separated
        /// name=value pairs, and the values here hold spaces, ':' and '/', and base64 text that can
        /// contain '+', '/' and '='.
        /// </summary>
        private static String Escape(String value)
        {
            return Uri.EscapeDataString(value);
        }

        [Fact]
        public void WindowsPrinterRendersTheQueuedReceipt()
        {
            WindowsPrinter printer = new WindowsPrinter();
            printer.init();
            printer.setDocumentName("Receipt");
            printer.setPaperSize(300, 600);
            printer.setMargin(0, 0, 0, 0);
            // A 20x20 all-black logo, saved as PNG and sent as base64 in a bitmap command, so the
            // whole square at 200,0 must show ink.
            Bitmap logo = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(logo)) g.Clear(Color.Black);
            MemoryStream png = new MemoryStream();
            logo.Save(png, ImageFormat.Png);
            printer.addCommand("cmd=text&text=" + Escape("TOTAL 12.50") + "&x=0&y=0&size=12&style=bold&align=left");
            // This command's x is not a number and it sits among the valid ones; the checks below
            // require only that the others still draw.
            printer.addCommand("cmd=text&text=broken&x=abc&y=0");
            printer.addCommand("cmd=barcode&btype=" + Escape("CODE 128") + "&value=12345&x=0&y=40&w=100&h=30");
            printer.addCommand("cmd=qrcode&value=" + Escape("https://example.test/r/1") + "&x=0&y=120&size=2");
            printer.addCommand("cmd=bitmap&value=" + Escape(Convert.ToBase64String(png.ToArray())) + "&x=200&y=0");
            printer.addCommand("cmd=line&ax=0&tx=290&ay=300&ty=300&thick=2");

            // The page matches the 300x600 paper size and starts white, so any dark pixel comes
            // from the rendered commands.
            Bitmap page = new Bitmap(300, 600);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                printer.renderBuffer(g, true);
            }
            // Each region covers where its command was placed: the text at 0,0, the 30-high
            // barcode from y 40, the QR code from y 120, the logo at 200,0, and the 2-thick line
            // around y 300 (295 to 305).
            Assert.True(HasInk(page, new Rectangle(0, 0, 150, 30)), "text");
            Assert.True(HasInk(page, new Rectangle(0, 40, 300, 60)), "barcode");
            Assert.True(HasInk(page, new Rectangle(0, 120, 100, 100)), "qrcode");
            Assert.True(HasInk(page, new Rectangle(200, 0, 20, 20)), "bitmap");
            Assert.True(HasInk(page, new Rectangle(0, 295, 300, 10)), "line");

            // A second render with false, after one more line is added, shows only that new line:
            // nothing down to y 310, where the earlier commands drew, and ink around y 500.
            printer.addCommand("cmd=line&ax=0&tx=290&ay=500&ty=500&thick=2");
            Bitmap next = new Bitmap(300, 600);
            using (Graphics g = Graphics.FromImage(next))
            {
                g.Clear(Color.White);
                printer.renderBuffer(g, false);
            }
            Assert.False(HasInk(next, new Rectangle(0, 0, 300, 310)));
            Assert.True(HasInk(next, new Rectangle(0, 495, 300, 10)));
        }

        [Fact]
        public void WindowsPrinterPrintsAndPreviewsOnTheDefaultPrinter()
        {
            WindowsPrinter printer = new WindowsPrinter();
            printer.init();
            printer.setDocumentName("Receipt");
            printer.setPaperSize(300, 600);
            printer.addCommand("cmd=text&text=" + Escape("THANK YOU 4711") + "&x=0&y=0&size=12");
            // The 20-thick line gives the preview enough dark pixels for the count below, which
            // must exceed 50.
            printer.addCommand("cmd=line&ax=0&tx=290&ay=40&ty=40&thick=20");
            // PrintedText runs the print and returns the text of the PDF it produces, so the
            // queued text must appear in it.
            Assert.Contains("THANK YOU 4711", Printing.PrintedText(() => printer.print(1)));
            Assert.True(Printing.PreviewInk(printer.preview) > 50);
        }

        // getTextWidth/getTextHeight measure on the printer's graphics, which Mono does not
        // implement (PrinterSettings.CreateMeasurementGraphics); MeasureText runs here.
        [Fact]
        public void MeasureTextGivesZeroForEmptyTextAndGrowsWithIt()
        {
            // No init call here; MeasureText is used on a bare printer with a given font.
            WindowsPrinter printer = new WindowsPrinter();
            Font font = new Font("Arial", 10);
            Assert.Equal(0, printer.MeasureText("", font).Width);
            Assert.True(printer.MeasureText("ABCDEF", font).Width > printer.MeasureText("ABC", font).Width);
            // For the same text, a 20-point font must measure taller than a 10-point one.
            Assert.True(printer.MeasureText("ABC", new Font("Arial", 20)).Height > printer.MeasureText("ABC", font).Height);
        }

        [Fact]
        public void RemotePrinterRetriesTheHeadJobUntilTheStationTakesIt()
        {
            RemotePrinter remote = new RemotePrinter();
            // The first job holds 13000 characters. The assertion below expects it to reach the
            // station as pieces of 6000, 6000 and 1000, followed by the 6-character second job.
            RemotePrinterJob first = new RemotePrinterJob("127.0.0.1");
            first.addData(new String('A', 13000));
            RemotePrinterJob second = new RemotePrinterJob("127.0.0.1");
            second.addData("SECOND");
            remote.addJob(first);
            remote.addJob(second);
            // Both jobs are queued before any station listens, and the sleep gives the sender time
            // to run with no station there.
            Thread.Sleep(500);

            PrintStation station = new PrintStation(8086, null);
            // While the station replies busy, nothing counts as received. Switching the reply to
            // roger lets the queued data through in order, with the head job sent again rather
            // than skipped.
            station.Reply = "busy";
            station.Start();
            try
            {
                Thread.Sleep(500);
                Assert.Empty(station.Received);
                station.Reply = "roger";
                // Polls for up to 5 seconds (50 x 100 ms), until four pieces have arrived.
                for (int i = 0; i < 50 && station.Received.Count < 4; i++) Thread.Sleep(100);
                Assert.Equal(new int[] { 6000, 6000, 1000, 6 }, station.Received.Select(b => b.Length).ToArray());
            }
            finally
            {
                // Stop sits in finally, so the station is stopped even when an assertion fails.
                station.Stop();
            }

            // A program whose job still waits for the station ends when its Main does.
            string example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "examples", "POSHardwareExample", "bin", "Debug", "POSHardwareExample.exe");
            // Runs the built example program under mono from the temp folder; its path climbs
            // three folders from the test's base directory.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Path.GetFullPath(example) + "\"")
            {
                WorkingDirectory = Path.GetTempPath(), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (System.Diagnostics.Process program = System.Diagnostics.Process.Start(info))
            {
                // Both redirected streams are drained in the background, so the child cannot stall
                // on a full pipe while the test waits.
                program.StandardOutput.ReadToEndAsync();
                program.StandardError.ReadToEndAsync();
                // Waits at most 30 seconds and kills the program if it is still running, so a hang
                // fails the assertion instead of leaving the process behind.
                bool ended = program.WaitForExit(30000);
                if (!ended) program.Kill();
                Assert.True(ended);
            }
        }

        [Fact]
        public void ReceiptBufferGetsTheQrCommands()
        {
            // Fully qualified because POSHardware names both the namespace and the class.
            POSHardware.POSHardware pos = new POSHardware.POSHardware();
            pos.receipt_buffer_barcode_qr("AB", 6);
            byte[] expected = {
                0x1D, 0x28, 0x6B, 4, 0, 49, 65, 50, 0,
                0x1D, 0x28, 0x6B, 3, 0, 49, 67, 6,
                0x1D, 0x28, 0x6B, 3, 0, 49, 69, 49,
                0x1D, 0x28, 0x6B, 5, 0, 49, 80, 48, (byte)'A', (byte)'B',
                0x1D, 0x28, 0x6B, 3, 0, 49, 81, 48 };
            // The whole buffer is compared, so one QR call on a new object must leave exactly
            // these bytes and nothing more.
            Assert.Equal(expected, pos.receipt_buffer.ToArray());
        }
    }
}
