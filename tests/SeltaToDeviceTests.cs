using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using SeltaTo;
using Xunit;

namespace Tests
{
    [Collection("SeltaTo")]
    public class SeltaToDeviceTests
    {
        private readonly SeltaToFixture fixture;
        private WindowExternal External { get { return fixture.External; } }

        public SeltaToDeviceTests(SeltaToFixture fixture)
        {
            this.fixture = fixture;
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
        }

        // Printing goes to the default printer, cups-pdf, whose PDF text is read back.
        [Fact]
        public void WindowsPrintingPagesFollowThePageBreaks()
        {
            Assert.Contains("PDF", External.print_get_printer_list().Split('|'));
            fixture.Form.Printer_begin();
            fixture.Form.Printer_set_paper("Receipt", 300, 500);
            fixture.Form.Printer_add("FONT", "Arial", "12", "bold");
            fixture.Form.Printer_add("ADD", "page one", "10", "10");
            fixture.Form.Printer_add("PAGEBREAK", "", "0", "0");
            fixture.Form.Printer_add("ADD", "page two", "10", "10");
            fixture.Form.Printer_add("PAGEBREAK", "", "0", "0");
            fixture.Form.Printer_add("ADD", "page three", "10", "10");
            string[] pages = Printing.PrintedText(fixture.Form.Printer_commit).Split(new char[] { '\f' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "page one", "page two", "page three" }, pages.Select(p => p.Trim()).ToArray());
            External.WindowsPrinter.init();
            External.WindowsPrinter.setPaperSize(300, 200);
            External.WindowsPrinter.addCommand("cmd=text&text=" + Uri.EscapeDataString("TABLE 9 PAID") + "&x=0&y=0&size=12");
            Assert.Contains("TABLE 9 PAID", Printing.PrintedText(() => External.WindowsPrinter.print(1)));
            Assert.True(Printing.PreviewInk(() => External.Template_print("<document><text x=\"10\" y=\"10\" size=\"40\">TEMPLATE</text></document>")) > 50);
            Assert.Contains("DejaVu Sans", External.os_getFontList());
        }

        [Fact]
        public void PagePrinterObjectsQueueAndRenderAndKeepTheQrCommand()
        {
            External.WindowsPrinter.init();
            External.WindowsPrinter.setPaperSize(200, 100);
            External.WindowsPrinter.addCommand("cmd=line&ax=0&tx=190&ay=50&ty=50&thick=3");
            Bitmap page = new Bitmap(200, 100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                External.WindowsPrinter.renderBuffer(g, true);
            }
            Assert.True(page.GetPixel(100, 50).GetBrightness() < 0.5f);
            long before = External.POS.receipt_buffer.Length;
            External.QR_Print("ORDER-7", 5);
            Assert.Equal(before + 41 + 7, External.POS.receipt_buffer.Length);
        }

        [Fact]
        public void CloverShowsPrintsAndOpensTheDrawer()
        {
            External.Clover_Init();
            CloverPayment.Processor clover = fixture.Form.myCloverProcessor;
            Assert.Same(clover, fixture.Form.CardService.CloverProcessor);
            External.Clover_displayMessasge("Welcome");
            External.Clover_displayTransaction("{\"total\":\"3.50\"}");
            Assert.Equal("Welcome", clover.Message);
            Assert.Equal("{\"total\":\"3.50\"}", clover.Transaction);
            External.WindowsPrinter.init();
            External.WindowsPrinter.setPaperSize(200, 150);
            External.WindowsPrinter.addCommand("cmd=text&text=" + Uri.EscapeDataString("Coffee 3.50") + "&x=0&y=0&size=14");
            External.Clover_printer_print();
            WaitFor(() => clover.LastImagePath != "");
            Bitmap printed = new Bitmap(clover.LastImagePath);
            Assert.Equal(new Size(400, 300), printed.Size);
            External.Clover_drawer_open();
            WaitFor(() => clover.DrawerOpenings == 1);
            Assert.Equal(1, clover.DrawerOpenings);
        }

        [Fact]
        public void PaxTerminalGetsWhatThePageShows()
        {
            External.Pax_Init("credit", "RS232", "/dev/ttyS9", "");
            PAXPOSLink.PaymentUI pax = fixture.Form.CardService.PaxProcessor;
            Assert.Equal("/dev/ttyS9", pax.Request.SerialPort);
            External.Pax_displayMessage("Insert card");
            Assert.Equal("Insert card", pax.Screen);
            External.Pax_displayTitleMessage("Total", "3.50");
            Assert.Equal("Total", pax.Title);
            Assert.Equal("", External.Pax_captureSignature());
            External.Pax_displayReset();
            Assert.Equal("", pax.Screen);
            External.Pax_reboot("TCP", "127.0.0.1", "10009");
            Assert.Equal("TCP 127.0.0.1:10009", PAXPOSLink.PaymentUI.LastReboot);
        }

        [Fact]
        public void FingerPrintReaderCapturesAndVerifies()
        {
            File.WriteAllText(HardwareFingerPrint.Manager.CapturePath, "ridge-data-1");
            string[] readers = JsonConvert.DeserializeObject<string[]>(External.FingerPrint_getReaderList());
            Assert.False(External.FingerPrint_start("other"));
            Assert.True(External.FingerPrint_start(readers[0]));
            Assert.True(External.FingerPrint_checkStatus());
            string data = External.FingerPrinter_getData();
            Assert.Equal("ridge-data-1", data);
            Assert.True(External.FingerPrinter_verify(data, "ridge-data-1"));
            Assert.False(External.FingerPrinter_verify(data, "ridge-data-2"));
            // The print frame's bridge has not used the reader before.
            Assert.True(fixture.Form.print_external.FingerPrinter_verify(data, "ridge-data-1"));
            External.FingerPrinter_reset();
            Assert.False(External.FingerPrint_checkStatus());
            File.Delete(HardwareFingerPrint.Manager.CapturePath);
        }

        [Fact]
        public void SignaturePadTalksToThePadAndFindsItsHost()
        {
            // The page gives the port as an Int16, so the pad listens below 32768.
            TcpListener pad = new TcpListener(IPAddress.Loopback, 15501);
            pad.Start();
            External.registry_Write("HostIP", "");
            External.SignaturePad_Init("cloud", "PADTEST", "127.0.0.1", 15501);
            var accepted = pad.AcceptTcpClientAsync();
            Assert.True(accepted.Wait(20000));
            using (TcpClient client = accepted.Result)
            {
                client.ReceiveTimeout = 20000;
                StreamReader reader = new StreamReader(client.GetStream());
                StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
                Assert.Equal("Connected", reader.ReadLine());
                External.SignaturePad_send("SHOW TOTAL");
                string line;
                while ((line = reader.ReadLine()) != "SHOW TOTAL") Assert.NotNull(line);
                writer.WriteLine("checkok");
                writer.WriteLine("SIGNED");
                writer.WriteLine("DONE");
                System.Collections.Generic.List<string> received = new System.Collections.Generic.List<string>();
                WaitFor(() => { string r = External.SignturePad_receive(); if (r != "") received.Add(r); return received.Count == 2; });
                Assert.Equal(new[] { "SIGNED", "DONE" }, received);
                writer.WriteLine("LEFTOVER");
                Thread.Sleep(500);
                External.SignaturePad_resetBuffer();
                Assert.Equal("", External.SignturePad_receive());
            }
            using (UdpClient udp = new UdpClient())
            {
                byte[] id = Encoding.ASCII.GetBytes("PADTEST");
                udp.Send(id, id.Length, new IPEndPoint(IPAddress.Loopback, 4100));
            }
            WaitFor(() => External.registry_Read("HostIP") == "127.0.0.1");
            Assert.Equal("127.0.0.1", External.registry_Read("HostIP"));
            pad.Stop();
            fixture.Form.mySignaturePadThread.Stop();
            // The local pad starts no search, and stops all the same.
            External.SignaturePad_Init("cloud", "mypineapple", "", 15502);
            fixture.Form.mySignaturePadThread.Stop();
        }

        [Fact]
        public void HardwareScaleReadsAndCommandsThePort()
        {
            string a = Path.Combine(Path.GetTempPath(), "scale-a-" + Guid.NewGuid().ToString("N")), b = a.Replace("scale-a", "scale-b");
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + a + " pty,raw,echo=0,link=" + b) { UseShellExecute = false });
            try
            {
                WaitFor(() => File.Exists(a) && File.Exists(b));
                External.HardwareScale_Init("scale", "serial", a, 50);
                using (FileStream other = new FileStream(b, FileMode.Open, FileAccess.ReadWrite))
                {
                    Thread.Sleep(500);
                    byte[] reading = Encoding.ASCII.GetBytes("  1.25 lb\r\n");
                    other.Write(reading, 0, reading.Length);
                    other.Flush();
                    WaitFor(() => External.HardwareScale_getData() == "1.25 lb");
                    Assert.Equal("1.25 lb", External.HardwareScale_getData());
                    External.HardwareScale_sendCommand("W");
                    Assert.Equal((int)'W', other.ReadByte());
                }
            }
            finally
            {
                fixture.Form.myHardwareScaleThread.Stop();
                socat.Kill();
            }
        }

        [Fact]
        public void CustomerDisplayShowsTheWebAppAndKeepsItsSettings()
        {
            External.CustomerDisplay_init();
            Assert.True(fixture.Form.myCustomerDisplay.Visible);
            External.CustomerDisplay_setScreenNumber(1);
            Assert.Equal(System.Windows.Forms.Screen.AllScreens[0].Bounds.Width, External.CustomerDisplay_getWidth());
            External.CustomerDisplay_setStatus("ready");
            External.CustomerDisplay_setWidth(640);
            External.CustomerDisplay_setHeight(480);
            Assert.Equal("ready", External.CustomerDisplay_getStatus());
            Assert.Equal(640, External.CustomerDisplay_getWidth());
            Assert.Equal(480, External.CustomerDisplay_getHeight());
            External.CustomerDisplay_callScript("showTotal", "3.50", "USD");
        }

        [Fact]
        public void CreditCardServiceAndWindowSize()
        {
            External.creditcard_init("127.0.0.1:8090", "M-42");
            Assert.Equal("127.0.0.1:8090", fixture.Form.CardService.Host);
            Assert.Equal("M-42", fixture.Form.CardService.MerchantID);
            External.setWindowSize(800, 600);
            Assert.Equal(800, fixture.Form.Width);
            Assert.Equal(600, fixture.Form.Height);
        }
    }
}
