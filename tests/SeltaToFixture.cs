using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SeltaTo;
using StandInServers;
using Xunit;

namespace Tests
{
    // SeltaTo's own MainForm started as the README starts it: conf_backup.cnf beside the exe,
    // registration through the cloud stand-in on 127.0.0.1:8095, a fresh database.
    public class SeltaToFixture : IDisposable
    {
        public MainForm Form;
        public Cloud Cloud;

        public WindowExternal External { get { return Form.myExternal; } }

        public SeltaToFixture()
        {
            if (Directory.Exists("c:")) Directory.Delete("c:", true);
            File.WriteAllText(Path.Combine(Application.StartupPath, "conf_backup.cnf"), "key=K1\ncloud_id=C1\nmachine_code=M1\n");
            Cloud = new Cloud(8095);
            Cloud.Start();
            Form = new MainForm(new string[0]);
            Form.Show();
        }

        // The local servers answer one request a connection, so each post opens its own.
        // A browser's page sends its origin.
        public static string Post(string url, string body, string origin = null)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.KeepAlive = false;
            if (origin != null) request.Headers["Origin"] = origin;
            request.ServicePoint.Expect100Continue = false;
            byte[] data = Encoding.UTF8.GetBytes(body);
            request.ContentType = "application/json";
            using (Stream stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
            using (WebResponse response = request.GetResponse())
            using (MemoryStream answer = new MemoryStream())
            {
                // Mono's client reads on to the end; a browser stops at Content-Length.
                response.GetResponseStream().CopyTo(answer);
                return Encoding.UTF8.GetString(answer.ToArray(), 0, (int)Math.Min(response.ContentLength < 0 ? answer.Length : response.ContentLength, answer.Length));
            }
        }

        public void Dispose()
        {
            File.Delete(Path.Combine(Application.StartupPath, "conf_backup.cnf"));
        }
    }

    [CollectionDefinition("SeltaTo")]
    public class SeltaToCollection : ICollectionFixture<SeltaToFixture>
    {
    }
}
