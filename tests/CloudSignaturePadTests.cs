/*
 * Starts the CloudSignaturePad main form in a fresh temporary folder and checks it through
 * WindowExternal, the object whose methods the tests call, and through the form's own fields. A
 * single SignaturePadFixture serves the whole class, so the tests share one form, its message
 * server on port 5500, its memory table and its registry value. xUnit runs the tests of one class
 * one at a time but in no fixed order, so none may rely on another. Several tests wait with fixed
 * sleeps and depend on the machine's real displays, network and sound setup.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using CloudSignaturePad;
using Xunit;

namespace Tests
{
    // The program's own MainForm, loaded as the README start does, with the pad id LOCAL
    // so that no broadcast leaves this machine.
    public class SignaturePadFixture : IDisposable
    {
        /// <summary>
        /// The form under test; the tests act through External and then read the results from its
        /// fields, such as Visible, Width and NetworkStatus.
        /// </summary>
        public MainForm Form;
        public WindowExternal External;
        public String Folder;
        /// <summary>
        /// True when the form was not visible right after its first Show and DoEvents, which the
        /// screen test expects only with exactly one display.
        /// </summary>
        public bool HiddenAtStart;

        public SignaturePadFixture()
        {
            Folder = Path.Combine(Path.GetTempPath(), "csp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            String previous = Environment.CurrentDirectory;
            // PADID is written by relative path, and the form is built and first shown while this
            // folder is current, so the start finds LOCAL as pad id and no broadcast leaves the
            // machine.
            Environment.CurrentDirectory = Folder;
            File.WriteAllText("PADID", "LOCAL");
            Form = new MainForm();
            Form.Show();
            // Lets pending window messages run before Visible is sampled, so any hiding done
            // during start has already taken effect.
            System.Windows.Forms.Application.DoEvents();
            HiddenAtStart = !Form.Visible;
            // The earlier directory is restored once the form is up; later tests build full paths
            // from Folder or StartupPath rather than relying on it.
            Environment.CurrentDirectory = previous;
            External = new WindowExternal(Form, null);
        }

        public void Dispose()
        {
            // Stops the form's message server and network check thread once all tests of the class
            // have run, so neither keeps running afterwards.
            Form.myMessageServer.Stop();
            Form.myNetworkCheckThread.Stop();
        }
    }

    public class CloudSignaturePadTests : IClassFixture<SignaturePadFixture>
    {
        private readonly SignaturePadFixture fixture;

        public CloudSignaturePadTests(SignaturePadFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Tries up to 50 times, 200 ms apart (about 10 seconds), while the server may still be
        /// starting, then sends the greeting at once; AutoFlush makes every later WriteLine go out
        /// immediately instead of waiting in the writer's buffer.
        /// </summary>
        private static TcpClient Connect(String firstLine, out StreamReader reader, out StreamWriter writer)
        {
            TcpClient client = null;
            for (int i = 0; client == null && i < 50; i++)
            {
                try { client = new TcpClient("127.0.0.1", 5500); } catch (SocketException) { Thread.Sleep(200); }
            }
            reader = new StreamReader(client.GetStream());
            writer = new StreamWriter(client.GetStream()) { AutoFlush = true };
            writer.WriteLine(firstLine);
            return client;
        }

        [Fact]
        public void StartKeepsThePadIdOfTheFile()
        {
            Assert.Equal("LOCAL", fixture.External.getPadID());
            Assert.Equal("LOCAL", File.ReadAllText(Path.Combine(fixture.Folder, "PADID")));
        }

        [Fact]
        public void MessageServerConnectsOnlyASignatureClientAndQueuesItsLines()
        {
            StreamReader reader, otherReader;
            StreamWriter writer, otherWriter;
            using (TcpClient other = Connect("HELLO", out otherReader, out otherWriter))
            {
                // Gives the server 1.5 seconds to read the HELLO greeting; a client that does not
                // greet with SIG CLIENT must not count as connected.
                Thread.Sleep(1500);
                Assert.False(fixture.External.getClientConnected());
            }
            using (TcpClient client = Connect("SIG CLIENT", out reader, out writer))
            {
                for (int i = 0; i < 30 && !fixture.External.getClientConnected(); i++) Thread.Sleep(200);
                Assert.True(fixture.External.getClientConnected());
                Assert.StartsWith("127.0.0.1", fixture.External.getClientIP());
                // Sends line1 to line13, with PING after line2 and an empty line after line3, then
                // waits three seconds so the server has read them all.
                for (int i = 1; i <= 13; i++)
                {
                    writer.WriteLine("line" + i);
                    if (i == 2) writer.WriteLine("PING");
                    if (i == 3) writer.WriteLine("");
                }
                Thread.Sleep(3000);
                // The first line handed out is line3 and the next is line4: line1 and line2 do not
                // come out first, and neither PING nor the empty line sits between line3 and
                // line4.
                Assert.Equal("line3", fixture.External.receiveFromClient());
                Assert.Equal("line4", fixture.External.receiveFromClient());
                fixture.External.sendToClient("HELLO PAD");
                String line;
                bool gotHello = false, gotPing = false;
                // Reads until both the text given to sendToClient and a PING line have come back
                // over the socket, in either order, or the stream ends.
                while ((!gotHello || !gotPing) && (line = reader.ReadLine()) != null)
                {
                    gotHello |= line == "HELLO PAD";
                    gotPing |= line == "PING";
                }
                Assert.True(gotHello && gotPing);
            }
        }

        [Fact]
        public void NetworkCheckListsAddressesAndFindsNoInternet()
        {
            // A separate NetworkCheckThread on the same form runs one pass synchronously, so the
            // test need not wait for the form's own thread.
            NetworkCheckThread check = new NetworkCheckThread(fixture.Form);
            check.process();
            // The test expects -1, so it passes only where this check finds no Internet.
            Assert.Equal(-1, fixture.Form.NetworkStatus);
            // Every entry of the comma-separated list must parse as an IPv4 address; empty entries
            // are dropped, so an empty list passes too.
            foreach (String address in fixture.Form.NetworkIPInternal.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Assert.Equal(AddressFamily.InterNetwork, System.Net.IPAddress.Parse(address).AddressFamily);
            }
        }

        [Fact]
        public void BridgeKeepsValuesFilesAndSettings()
        {
            WindowExternal external = fixture.External;
            Assert.Equal("CLOUDSIGNATUREPAD 1.0", external.getVersion());
            // Key and value are trimmed and the key matches regardless of case: set as " Amount ",
            // read as AMOUNT, it gives 12.50. A key that was never set gives the empty string, not
            // null.
            external.MemoryTable_setValue(" Amount ", " 12.50 ");
            Assert.Equal("12.50", external.MemoryTable_getValue("AMOUNT"));
            Assert.Equal("", external.MemoryTable_getValue("missing"));
            external.registry_Write("PadTest", "value1");
            Assert.Equal("value1", external.registry_Read("PadTest"));
            Assert.Contains("PADID", external.getFileList(fixture.Folder));
            // getContent reads content.data beside the executable, decodes its Base64 and returns
            // the UTF-8 text.
            String content = Path.Combine(System.Windows.Forms.Application.StartupPath, "content.data");
            File.WriteAllText(content, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("var x = 1;")));
            Assert.Equal("var x = 1;", external.getContent());
            File.Delete(content);
        }

        [Fact]
        public void ScreenShowsHidesAndChecksItsDisplays()
        {
            // The form hid itself at start exactly when the machine has one display.
            Assert.Equal(System.Windows.Forms.Screen.AllScreens.Length == 1, fixture.HiddenAtStart);
            fixture.External.showScreen();
            Assert.True(fixture.Form.Visible);
            // showScreen sizes the form to the second display's width; with one display the index
            // 1 % 1 is 0, so the only display's width is used.
            Assert.Equal(System.Windows.Forms.Screen.AllScreens[1 % System.Windows.Forms.Screen.AllScreens.Length].Bounds.Width, fixture.Form.Width);
            fixture.External.hideScreen();
            Assert.False(fixture.Form.Visible);
            fixture.External.showScreen();
            // After checkScreen the form stays visible only when more than one display exists.
            fixture.External.checkScreen();
            Assert.Equal(System.Windows.Forms.Screen.AllScreens.Length > 1, fixture.Form.Visible);
        }

        [Fact]
        public void SoundThatIsMissingIsSkippedAndOneThatIsThereIsPlayed()
        {
            String played = Path.Combine(fixture.Folder, "played.raw");
            String config = Path.Combine(fixture.Folder, "asound.conf");
            // This ALSA configuration sends the default output through a file plugin with a null
            // slave into played.raw, so playing leaves bytes there instead of sound on a device;
            // ALSA_CONFIG_PATH points ALSA at it.
            File.WriteAllText(config, "pcm.!default { type file; slave.pcm { type null }; file \"" + played + "\"; format \"raw\" }");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", config);
            fixture.External.playSound("missing.wav");
            String sound = Path.Combine(System.Windows.Forms.Application.StartupPath, "beep.wav");
            // A valid PCM WAV: 16-byte fmt chunk, format 1, one channel, 8000 Hz, 16000 bytes per
            // second (8000 × 2), block align 2, 16 bits, then 32000 zero bytes of silence lasting
            // two seconds; the RIFF size is 36 plus the data size.
            using (BinaryWriter wav = new BinaryWriter(File.Create(sound)))
            {
                wav.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                wav.Write(36 + 32000);
                wav.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                wav.Write(16); wav.Write((short)1); wav.Write((short)1); wav.Write(8000); wav.Write(16000); wav.Write((short)2); wav.Write((short)16);
                wav.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                wav.Write(32000);
                wav.Write(new byte[32000]);
            }
            fixture.External.playSound("beep.wav");
            // Polls up to 50 × 100 ms, five seconds, for played.raw to gain bytes, since playback
            // may finish after playSound returns.
            for (int i = 0; i < 50 && !(File.Exists(played) && new FileInfo(played).Length > 0); i++) Thread.Sleep(100);
            File.Delete(sound);
            Assert.NotEqual(0, new FileInfo(played).Length);
        }

        [Fact]
        public void OutputSignatureIsASmallOneBitGif()
        {
            // A 600×400 white image with an 8-pixel black diagonal goes in as Base64 PNG; the
            // answer must be Base64 of a GIF sized 300×100, whatever the input size.
            Bitmap source = new Bitmap(600, 400);
            using (Graphics g = Graphics.FromImage(source))
            {
                g.Clear(Color.White);
                g.DrawLine(new Pen(Color.Black, 8), 0, 0, 600, 400);
            }
            MemoryStream ms = new MemoryStream();
            source.Save(ms, ImageFormat.Png);
            byte[] gif = Convert.FromBase64String(fixture.External.getOutputSignature(Convert.ToBase64String(ms.ToArray())));
            Bitmap result = new Bitmap(new MemoryStream(gif));
            Assert.Equal(ImageFormat.Gif.Guid, result.RawFormat.Guid);
            Assert.Equal(new Size(300, 100), result.Size);
        }
    }
}
