using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using PolarisProxyServer;
using SeltaTo;
using Xunit;

namespace Tests
{
    [Collection("SeltaTo")]
    public class SeltaToStartTests
    {
        private readonly SeltaToFixture fixture;

        public SeltaToStartTests(SeltaToFixture fixture)
        {
            this.fixture = fixture;
        }

        private static string Run(string file, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output.Trim();
        }

        // A copy of the program in its own folder, started as the README starts it.
        private static Process StartCopy(string folder, string settings, string appIds)
        {
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Application.StartupPath).Where(f => !f.Contains("xunit") && !f.Contains("Tests.")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            Directory.CreateDirectory(Path.Combine(folder, "database"));
            Directory.CreateDirectory(Path.Combine(folder, "logo"));
            File.Copy(Path.Combine(Application.StartupPath, "database", "POSERVER_TEMP.MDB"), Path.Combine(folder, "database", "POSERVER_TEMP.MDB"));
            File.Copy(Path.Combine(Application.StartupPath, "logo", "splash.jpg"), Path.Combine(folder, "logo", "splash.jpg"));
            if (settings != null) File.WriteAllText(Path.Combine(folder, "settings.cnf"), settings);
            if (appIds != null) File.WriteAllText(Path.Combine(folder, "AppID.conf"), appIds);
            File.WriteAllText(Path.Combine(folder, "conf_backup.cnf"), "key=K9\ncloud_id=C9\nmachine_code=M9\n");
            return Process.Start(new ProcessStartInfo("mono", "SeltaTo.exe") { WorkingDirectory = folder, UseShellExecute = false });
        }

        private static string FindWindow(string name)
        {
            string window = "";
            for (int i = 0; i < 60 && window == ""; i++)
            {
                Thread.Sleep(500);
                window = Run("xdotool", "search --name \"" + name + "\"").Split('\n')[0];
            }
            Run("xdotool", "windowfocus " + window);
            return window;
        }

        // The cloud is down: the LoadingErrorWindow comes, counts the failed start, and its exit
        // choice (key 3) ends the program.
        [Fact]
        public void StartWithoutTheCloudOffersTheErrorWindowAndExits()
        {
            string folder = Path.Combine(Path.GetTempPath(), "selta-start-" + Guid.NewGuid().ToString("N"));
            Process program = StartCopy(folder, "main_title=SeltaTo\nbase_url=http://127.0.0.1:1\nrealhost=http://127.0.0.1:1\nskip_auto_reboot=configuration\n", null);
            try
            {
                string window = FindWindow("Loading error");
                Assert.NotEqual("", window);
                Run("xdotool", "type --window " + window + " 3");
                Assert.True(program.WaitForExit(20000));
                string database = Directory.GetFiles(Path.Combine(folder, "c:", "mydata"), "*.MDB").Single();
                DBManager db = new DBManager();
                db.init(Path.Combine(folder, "database", "POSERVER_TEMP.MDB"), database, false);
                Assert.Equal("1", db.database_get_value("retry_count", "1"));
                db.close();

                // Started again, the offline choice (key 2) starts without any stored web app,
                // and its worker server answers.
                program = Process.Start(new ProcessStartInfo("mono", "SeltaTo.exe") { WorkingDirectory = folder, UseShellExecute = false });
                window = FindWindow("Loading error");
                Run("xdotool", "type --window " + window + " 2");
                string answer = "";
                for (int i = 0; i < 60 && answer == ""; i++)
                {
                    Thread.Sleep(500);
                    foreach (int port in new[] { 5001, 5002 })
                    {
                        try { answer = SeltaToFixture.Post("http://127.0.0.1:" + port + "/worker/", "{\"method\":\"storage_check_exists\",\"file\":\"" + database + "\"}"); }
                        catch (WebException) { }
                        if (answer != "") break;
                    }
                }
                Assert.Contains("True", answer);
            }
            finally
            {
                if (!program.HasExited) program.Kill();
            }
        }

        // Two sessions in AppID.conf: the one chosen is remembered and names the database.
        [Fact]
        public void SessionChoiceIsRememberedAndNamesTheDatabase()
        {
            string folder = Path.Combine(Path.GetTempPath(), "selta-session-" + Guid.NewGuid().ToString("N"));
            Process program = StartCopy(folder, null, "first\nsecond\n");
            try
            {
                string window = FindWindow("Select session");
                Assert.NotEqual("", window);
                Run("xdotool", "key --window " + window + " Down Return");
                string databases = Path.Combine(folder, "c:", "mydata");
                for (int i = 0; i < 60 && !(Directory.Exists(databases) && Directory.GetFiles(databases, "*.MDB").Length > 0); i++) Thread.Sleep(500);
                Assert.Equal("1", WinTool.WinLibrary.registryRead("cfg_select"));
                string expected = WinTool.WinLibrary.getMD5(WinTool.WinLibrary.getMD5("1") + WinTool.WinLibrary.registryRead("cpuid") + "xxxxeee4445");
                Assert.Equal(expected + ".MDB", Path.GetFileName(Directory.GetFiles(databases, "*.MDB").Single()));
            }
            finally
            {
                if (!program.HasExited) program.Kill();
            }
        }

        [Fact]
        public void CompactDbArgumentCompactsTheDatabase()
        {
            Assert.True(new MainForm(new[] { "--compact-db" }).StartUp_CompactDB);
            string target = Path.Combine(Path.GetTempPath(), "compact-" + Guid.NewGuid().ToString("N") + ".MDB");
            string template = Path.Combine(Application.StartupPath, "database", "POSERVER_TEMP.MDB");
            DBManager db = new DBManager();
            db.init(template, target, false);
            for (int i = 0; i < 300; i++) db.database_set_value("bulk", "k" + i, new string('x', 1000));
            db.database_delete_type("bulk");
            db.close();
            long before = new FileInfo(target).Length;
            db.init(template, target, true);
            db.close();
            Assert.True(new FileInfo(target).Length < before / 2);
        }

        [Fact]
        public void OfflineProxyAnswersFromTheCopiesItKept()
        {
            string page;
            using (WebClient client = new WebClient())
            {
                page = client.DownloadString("http://127.0.0.1:" + fixture.Form.myProxyServer.getPortNumber() + "/computrol/storeM1/print");
            }
            ReverseProxyServer offline = new ReverseProxyServer("http://127.0.0.1:8095", "", "/computrol/storeM1", fixture.Form.ProgramURLBase, fixture.Form.myDBName);
            offline.Start();
            try
            {
                using (WebClient client = new WebClient())
                {
                    Assert.Equal(page, client.DownloadString("http://127.0.0.1:" + offline.getPortNumber() + "/computrol/storeM1/print"));
                    Assert.Throws<WebException>(() => client.DownloadString("http://127.0.0.1:" + offline.getPortNumber() + "/computrol/never-fetched"));
                }
            }
            finally
            {
                offline.Stop();
            }
        }

        // saveRegistration starts a fresh database from the template holding the page's device
        // code and token; the fixture's registration is written back afterwards.
        [Fact]
        public void SaveRegistrationStartsAFreshDatabase()
        {
            DBManager db = fixture.Form.myDBManager;
            string[] kept = { "appId", "model", "modelTime", "language", "version" };
            string[] values = kept.Select(k => db.database_get_value(k, "1")).ToArray();
            fixture.External.saveRegistration("DEV-1", "TOKEN-1");
            string target = Path.Combine("c:", "mydata", fixture.Form.myDBName + ".MDB");
            db = new DBManager();
            db.init(Path.Combine(Application.StartupPath, "database", "POSERVER_TEMP.MDB"), target, false);
            Assert.Equal("DEV-1", db.database_get_value("device_code", "1"));
            Assert.Equal("TOKEN-1", db.database_get_value("accessToken", "1"));
            Assert.Equal("", db.database_get_value("appId", "1"));
            for (int i = 0; i < kept.Length; i++) db.database_set_value(kept[i], "1", values[i]);
            fixture.Form.myDBManager = db;
        }
    }
}
