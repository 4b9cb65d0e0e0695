/*
 * Exercises the SeltaTo window's scripting bridge, WindowExternal, against one shared
 * SeltaToFixture. It covers the database, file and encrypted-storage helpers, queued web fetches,
 * the worker HTTP server and worker manager, the server manager that answers local commands and
 * forwards the rest, the proxy, data sync and the network check. Every test uses the fixture's
 * form, database and listening ports, so rows and files one test writes stay visible to later
 * ones. Asynchronous work is checked by polling with short sleeps, as WaitForValue does for
 * database rows. A local server on port 8095 answers with "Web app" pages and echoes posted
 * requests, and the assertions rely on those answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using SeltaTo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Being in the "SeltaTo" collection gives each test the same fixture instance, and xUnit does
    /// not run tests of one collection in parallel, which the shared ports and database need.
    /// </summary>
    [Collection("SeltaTo")]
    public class SeltaToDataTests
    {
        private readonly SeltaToFixture fixture;
        /// <summary>
        /// Read through the fixture on each access, so every test talks to the same bridge object.
        /// </summary>
        private WindowExternal External { get { return fixture.External; } }

        public SeltaToDataTests(SeltaToFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Makes a new, empty folder under the temp path for each call. The GUID's "N" format has
        /// no hyphens, and the name keeps tests from touching each other's files. The folders are
        /// not removed afterwards.
        /// </summary>
        private static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "selta-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void StartRegistersThroughTheCloudAndServesItsWorker()
        {
            // These rows under key "1" come from the registration done when the fixture started.
            // The program URL must equal the stored appId, and the worker server must report port
            // 5000.
            DBManager db = fixture.Form.myDBManager;
            Assert.Equal("http://127.0.0.1:8095/computrol/storeM1/index.html", db.database_get_value("appId", "1"));
            Assert.Equal("http://127.0.0.1:8095/computrol/storeM1", db.database_get_value("model", "1"));
            Assert.Equal("key-storeM1", db.database_get_value("modelTime", "1"));
            Assert.Equal("code-storeM1", db.database_get_value("language", "1"));
            Assert.Equal("http://127.0.0.1:8095/computrol/storeM1/index.html", fixture.Form.ProgramURL);
            Assert.Equal(5000, External.WorkerServer_getPortNumber());
        }

        [Fact]
        public void DatabaseStoresListsAndDeletesRecords()
        {
            External.database_set_value("setting", "color", "blue");
            Assert.Equal("blue", External.database_get_value("setting", "color"));
            // In the ten-key insert the third argument lands in key column 1, and the fourth in
            // key column 2. The v2 insert carries twenty keys, so "k20" lands in column 20, which
            // the get_data calls below read by column number.
            External.database_insert_data("item", "A1", "apple", "fruit", "", "", "", "", "", "", "", "data-a", "1");
            External.database_insert_data("item", "B2", "banana", "fruit", "", "", "", "", "", "", "", "data-b", "1");
            External.database_insert_data_v2("item", "C3", "carrot", "vegetable", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "k20", "data-c", "1");
            Assert.Equal("data-b", External.database_get_data("item", 1, "banana"));
            Assert.Equal("data-c", External.database_get_data("item", 20, "k20"));
            // This selects key column 2 equal to "fruit", sorted by the raw "akey1 desc"
            // expression, so "banana" comes before "apple". Matching rows are joined with "\n".
            Assert.Equal("data-b\ndata-a", External.database_get_data_list("item", 2, "fruit", "=", "akey1 desc", 10, 1));
            // The sort is by akey (A1, B2, C3) and the result is the second row. That fits reading
            // the last two arguments as page size 1 and page number 2, while a limit-and-offset
            // reading would give data-c or two rows.
            Assert.Equal("data-b", External.database_get_data_list("item", 0, "", "", "akey", 1, 2));
            // Column 1 is matched with "like", so the pattern "c%" finds only "carrot".
            Assert.Equal("data-c", External.database_get_data_list("item", 1, "c%", "like", "", 0, 0));
            // One row goes by its akey and another by a key-column match, leaving C3 as the only
            // item row.
            Assert.True(External.database_delete("item", "A1"));
            Assert.True(External.database_delete_data("item", 1, "banana"));
            Assert.Equal("data-c", External.database_get_data_list("item", 0, "", "", "", 0, 0));
            // delete_type removes every row of the type, and a lookup with no match returns ""
            // rather than null.
            Assert.True(External.database_delete_type("item"));
            Assert.Equal("", External.database_get_data("item", 0, "C3"));

            // database_query reports success as a bool. database_get_data_sql returns rows as a
            // JSON array of column-to-value objects, or "" when the SQL fails, as the bad-table
            // cases below show.
            Assert.True(External.database_query("INSERT INTO data (type, akey, adata) VALUES ('sql', 'k', 'v')"));
            Assert.Equal("v", JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(External.database_get_data_sql("SELECT adata FROM data WHERE type = 'sql'"))[0]["adata"]);
            Assert.False(External.database_query("INSERT INTO nowhere VALUES (1)"));
            Assert.Equal("", External.database_get_data_sql("SELECT * FROM nowhere"));
            // An unknown sort column makes the list query fail, and that comes back as "" instead
            // of an exception.
            Assert.Equal("", External.database_get_data_list("item", 0, "", "", "nocolumn", 0, 0));
            // The restore script can't run here (no wscript.exe), and the reset says so.
            Assert.False(External.database_reset_data());
        }

        [Fact]
        public void FilesMemoryAndRegistry()
        {
            string folder = Folder();
            string file = Path.Combine(folder, "a.txt");
            Assert.True(External.putFileContents(file, "hello"));
            Assert.Equal("hello", External.getFileContents(file));
            // The three bytes 1, 2, 3 encode to "AQID" in base64. Reading the file back in base64
            // must return exactly that, so the earlier "hello" was replaced, not appended to.
            Assert.True(External.putFileContentsInBase64(file, Convert.ToBase64String(new byte[] { 1, 2, 3 })));
            Assert.Equal("AQID", External.getFileContentsInBase64(file));
            Assert.True(External.checkFileExists(file));
            Assert.True(External.checkFolderExists(folder));
            External.deleteFile(file);
            Assert.False(External.checkFileExists(file));
            // Trailing slashes are trimmed because getApplicationPath may end with a separator
            // that StartupPath lacks.
            Assert.Equal(System.Windows.Forms.Application.StartupPath, External.getApplicationPath().TrimEnd('/', '\\'));
            // The key is set with spaces and lower case and read in upper case, so MemoryTable
            // must trim keys and values and ignore case.
            External.MemoryTable_setValue(" total ", " 9.99 ");
            Assert.Equal("9.99", External.MemoryTable_getValue("TOTAL"));
            External.registry_Write("SeltaToTest", "on");
            Assert.Equal("on", External.registry_Read("SeltaToTest"));
        }

        [Fact]
        public void StorageFolderKeepsFilesEncrypted()
        {
            string folder = Folder();
            string file = Path.Combine(folder, "sub", "notes.txt");
            // The "sub" folder does not exist yet, so the put must create it. The file on disk
            // must not hold the plain text.
            Assert.True(External.StorageFolder_putFileContents(file, "first"));
            Assert.NotEqual("first", File.ReadAllText(file));
            Assert.Equal("first", External.StorageFolder_getFileContents(file, false));
            string log = Path.Combine(folder, "sub", "log.txt");
            // Each append is stored without its plain text showing. Reading with the flag set
            // yields each entry followed by a newline, plus one more newline at the end.
            External.StorageFolder_appendFileContents(log, "one");
            External.StorageFolder_appendFileContents(log, "two");
            Assert.DoesNotContain("one", File.ReadAllText(log));
            Assert.Equal("one\ntwo\n\n", External.StorageFolder_getFileContents(log, true));
            // Both files are listed, notes.txt and log.txt. The "log*" filter keeps only the log.
            Assert.Equal(2, JsonConvert.DeserializeObject<string[]>(External.StorageFolder_getFileList(Path.Combine(folder, "sub"))).Length);
            Assert.Single(JsonConvert.DeserializeObject<string[]>(External.StorageFolder_getFileListWithFilter(Path.Combine(folder, "sub"), "log*")));
            Assert.True(External.StorageFolder_checkExists(Path.Combine(folder, "sub")));
            Assert.True(External.StorageFolder_deleteFile(file));
            Assert.True(External.StorageFolder_deleteAllFiles(Path.Combine(folder, "sub")));
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "sub")));

            // The worker's storage folder: a file written again stays encrypted, and a key kept
            // with an empty value reads back empty.
            StorageFolder storage = External.POSStorageFolder;
            string kept = Path.Combine(folder, "kept.txt");
            // Encryption is switched back off in finally, because this storage object belongs to
            // the shared fixture and later tests use it.
            storage.setUseEncryption(true);
            try
            {
                Assert.True(storage.putFileContents(kept, "first"));
                Assert.True(storage.putFileContents(kept, "second"));
                // The second put replaces the first. The file still holds encrypted text, which
                // decrypts to "second".
                Assert.Equal("second", storage.decrypt(File.ReadAllText(kept)));
            }
            finally
            {
                storage.setUseEncryption(false);
            }
            string objects = Path.Combine(folder, "objects.txt");
            // Each updateFileObject keeps one key-value pair in the same file. Storing an empty
            // value for "note" must neither lose that key nor disturb "name".
            Assert.True(storage.updateFileObject(objects, "name", "Ann"));
            Assert.True(storage.updateFileObject(objects, "note", ""));
            Assert.Equal("", storage.getFileObject(objects, "note"));
            Assert.Equal("Ann", storage.getFileObject(objects, "name"));
        }

        /// <summary>
        /// Polls the database row up to 50 times, 100 ms apart (about 5 seconds). It returns the
        /// last value read even if done never held, so the caller's assertion fails with that
        /// value.
        /// </summary>
        private string WaitForValue(string type, string key, Func<string, bool> done)
        {
            string value = "";
            for (int i = 0; i < 50; i++)
            {
                value = fixture.Form.myDBManager.database_get_value(type, key);
                if (done(value)) break;
                Thread.Sleep(100);
            }
            return value;
        }

        [Fact]
        public void WebFetchStoresTheAnswer()
        {
            // The fetch result is stored in the database under type "webfetch" with the given key,
            // so WaitForValue reads it from there.
            External.queueWebFetch_adv("page", "http://127.0.0.1:8095/computrol/storeM1/index.html", "false", "GET", "", "");
            Assert.Contains("Web app", WaitForValue("webfetch", "page", v => v != ""));
            // The "page" row still holds the first answer until this POST finishes, so the wait
            // looks for the echoed request line that starts with "POST".
            External.queueWebFetch_adv("page", "http://127.0.0.1:8095/computrol/posted", "true", "POST", "a=1", "application/x-www-form-urlencoded");
            Assert.StartsWith("POST /computrol/posted", WaitForValue("webfetch", "page", v => v.StartsWith("POST")));
        }

        [Fact]
        public void WorkerServerAnswersItsMethods()
        {
            string url = "http://127.0.0.1:" + External.WorkerServer_getPortNumber() + "/worker/";
            string file = Path.Combine(Folder(), "w.txt");
            // The worker takes a JSON object whose "method" field picks the action, and it answers
            // with JSON holding "status" and "content".
            SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_put_file_contents" }, { "file", file }, { "content", "stored" } }));
            Dictionary<string, string> fetched = JsonConvert.DeserializeObject<Dictionary<string, string>>(
                SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_fetch_file_contents" }, { "file", file } })));
            Assert.Equal("stored", fetched["content"]);
            Assert.Equal("success", fetched["status"]);
            Assert.Contains("w.txt", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(url,
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_fetch_file_list" }, { "path", Path.GetDirectoryName(file) }, { "patern", "*.txt" } })))["content"]);
            Assert.Equal("True", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(url,
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_check_exists" }, { "file", file } })))["content"]);
            SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_delete_file" }, { "file", file } }));
            Assert.False(File.Exists(file));
            Assert.Contains("Web app", SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "http_request_wget" }, { "url", "http://127.0.0.1:8095/computrol/storeM1/index.html" } })));
            string rows = SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "database" }, { "query_type", "select" }, { "sql", "SELECT adata FROM data WHERE type = 'language'" } }));
            Assert.Contains("code-storeM1", rows);
            // An unknown method gets an empty response body, not an error status.
            Assert.Equal("", SeltaToFixture.Post(url, JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "unknown" } })));

            // A fetch that fails says so; a file list without a pattern takes the default one.
            Assert.Equal("error", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(url,
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_fetch_file_contents" } })))["status"]);
            // w.txt was deleted above and nothing else is in the folder, so the list is "[]".
            Assert.Equal("[]", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(url,
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_fetch_file_list" }, { "path", Path.GetDirectoryName(file) } })))["content"]);

            // Only the web app's own pages may post from a browser.
            string put = JsonConvert.SerializeObject(new Dictionary<string, string> { { "method", "storage_put_file_contents" }, { "file", file }, { "content", "x" } });
            // With the third Post argument set to a foreign site, the worker answers 403 Forbidden
            // and writes nothing. With it set to the proxy server's own address, the same request
            // is carried out.
            WebException refused = Assert.Throws<WebException>(() => SeltaToFixture.Post(url, put, "http://other.example"));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
            Assert.False(File.Exists(file));
            SeltaToFixture.Post(url, put, "http://127.0.0.1:" + fixture.Form.myProxyServer.getPortNumber());
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void WorkerManagerRunsRequests()
        {
            // worker_sendRequest returns an id at once. The answer is polled through
            // worker_isCompleted for up to 5 seconds and then read with worker_getResponse.
            External.worker_startServer();
            string request = "request_type=database&query_type=select&sql=" + Uri.EscapeDataString("SELECT adata FROM data WHERE type = 'modelTime'");
            string id = External.worker_sendRequest(request);
            for (int i = 0; i < 50 && !External.worker_isCompleted(id); i++) Thread.Sleep(100);
            Assert.Contains("key-storeM1", External.worker_getResponse(id));
            // The sleep gives the worker time before the same request string is sent as a plain
            // GET query to port 4000.
            Thread.Sleep(500);
            using (WebClient client = new WebClient())
            {
                Assert.Contains("key-storeM1", client.DownloadString("http://127.0.0.1:4000/?" + request));
            }
            // worker_process runs a request synchronously and returns its answer directly. An
            // unknown request type yields "".
            Assert.Contains("key-storeM1", External.worker_process("database", "query_type=select&sql=" + Uri.EscapeDataString("SELECT adata FROM data WHERE type = 'modelTime'")));
            Assert.Equal("", External.worker_process("nothing", ""));

            // Requests sent and finished at the same time each get their own answer.
            string[] ids = new string[200];
            // Sends 200 requests at once, each selecting its own literal 'n' plus its index. The
            // ids must all differ, and each answer must hold its own quoted literal. The quotes
            // stop "n1" from matching inside "n17".
            System.Threading.Tasks.Parallel.For(0, ids.Length, i => ids[i] = External.worker_sendRequest("request_type=database&query_type=select&sql=" + Uri.EscapeDataString("SELECT 'n" + i + "' AS adata")));
            Assert.Equal(ids.Length, ids.Distinct().Count());
            for (int i = 0; i < ids.Length; i++)
            {
                for (int j = 0; j < 50 && !External.worker_isCompleted(ids[i]); j++) Thread.Sleep(100);
                Assert.Contains("\"n" + i + "\"", External.worker_getResponse(ids[i]));
            }
        }

        [Fact]
        public void ServerManagerAnswersLocalCommandsAndForwardsTheRest()
        {
            // Starts the manager for the code "CODE1". The URLs use it in lower case, and the
            // sleep gives the listener time to start on port 7000.
            External.startServerManager("CODE1", "sessionkey", "sessioncode");
            Thread.Sleep(500);
            string baseUrl = "http://127.0.0.1:7000/code1/";
            // An execute command writes the row, and a get command returns it inside "data" with
            // status "success".
            SeltaToFixture.Post(baseUrl + "managelocalprocess/localdatabase", JsonConvert.SerializeObject(new Dictionary<string, string> {
                { "command_type", "execute" }, { "query", "INSERT INTO data (type, akey, adata) VALUES ('remote', 'r', 'rv')" } }));
            Dictionary<string, string> got = JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(baseUrl + "managelocalprocess/localdatabase",
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "command_type", "get" }, { "query", "SELECT adata FROM data WHERE type = 'remote'" } })));
            Assert.Equal("success", got["status"]);
            Assert.Contains("rv", got["data"]);
            // The printer list is a '|'-separated string that must include the PDF printer.
            Assert.Contains("PDF", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(baseUrl + "managelocalprocess/localprinter", "{\"action\":\"printerlist\"}"))["data"].Split('|'));
            string file = Path.Combine(Folder(), "remote.txt");
            // Writing and then reading text with accented characters must return it unchanged.
            SeltaToFixture.Post(baseUrl + "managelocalprocess/remotefileio", JsonConvert.SerializeObject(new Dictionary<string, string> { { "action", "write" }, { "file_name", file }, { "mod_param", "" }, { "file_content", "café crème" } }));
            Assert.Equal("café crème", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(baseUrl + "managelocalprocess/remotefileio",
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "action", "read" }, { "file_name", file }, { "mod_param", "" }, { "file_content", "" } })))["data"]);
            Assert.Contains("Web app", SeltaToFixture.Post(baseUrl + "managelocalprocess/kizfileio", JsonConvert.SerializeObject(new Dictionary<string, string> {
                { "command_type", "get" }, { "posted_data", "" }, { "posted_data_type", "" }, { "url", "http://127.0.0.1:8095/computrol/storeM1/index.html" } })));
            // A path with a code other than the started one is rejected with an HTTP error, so
            // Post throws.
            Assert.ThrowsAny<WebException>(() => SeltaToFixture.Post("http://127.0.0.1:7000/wrong/managelocalprocess/localprinter", "{\"action\":\"printerlist\"}"));
            // Other paths under the code are forwarded to the 8095 server with the session key and
            // code added. Three rounds check that every forward gives the same echoed line.
            for (int i = 0; i < 3; i++)
            {
                string forwarded = SeltaToFixture.Post(baseUrl + "process/orders", "x=1");
                Assert.Equal("POST /computrol/process/orders pos_session_key=sessionkey POSSessionCode=sessioncode", forwarded);
            }
            // For OrderList only the start of the echo is checked, so what follows the path is
            // left open.
            Assert.StartsWith("POST /computrol/process/OrderList ", SeltaToFixture.Post(baseUrl + "process/OrderList", "x=1"));
            // The optional fields may be left out.
            Assert.Equal("True", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(baseUrl + "managelocalprocess/remotefileio",
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "action", "exists" }, { "file_name", file } })))["data"]);
            // Reading a file that does not exist answers with status "error".
            Assert.Equal("error", JsonConvert.DeserializeObject<Dictionary<string, string>>(SeltaToFixture.Post(baseUrl + "managelocalprocess/remotefileio",
                JsonConvert.SerializeObject(new Dictionary<string, string> { { "action", "read" }, { "file_name", file + ".missing" } })))["status"]);
        }

        [Fact]
        public void ProxyServesTheWebApp()
        {
            using (WebClient client = new WebClient())
            {
                // The proxy passes the request to the 8095 server, whose page echoes the requested
                // path.
                string page = client.DownloadString("http://127.0.0.1:" + fixture.Form.myProxyServer.getPortNumber() + "/computrol/storeM1/index.html");
                Assert.Contains("Web app /computrol/storeM1/index.html", page);
            }
        }

        [Fact]
        public void DataSyncFailsQuietlyAndNetworkIsChecked()
        {
            // The data version reads 1. A sync with nothing reachable must return without
            // throwing, and the network status then reads -1.
            Assert.Equal(1, External.dataload_getVersion());
            External.dataload_process();
            Assert.Equal(-1, External.getNetworkStatus());
            Assert.DoesNotContain("127.0.0.1", fixture.Form.NetworkIPInternal);

            // The first IP services fail; a later one answers with the bare address.
            NetworkCheckThread check = fixture.Form.myNetworkCheckThread;
            // The third host entry is swapped for a local listener and put back in finally,
            // because this check object belongs to the shared fixture.
            string kept = check.IPCheckHostList[2];
            using (HttpListener service = new HttpListener())
            {
                service.Prefixes.Add("http://127.0.0.1:18097/");
                service.Start();
                // BeginGetContext is called once, so the listener answers a single request, with
                // the address followed by a newline. NetworkIP must hold it without the newline.
                service.BeginGetContext(result =>
                {
                    HttpListenerResponse response = service.EndGetContext(result).Response;
                    byte[] address = System.Text.Encoding.ASCII.GetBytes("203.0.113.7\n");
                    response.OutputStream.Write(address, 0, address.Length);
                    response.Close();
                }, null);
                check.IPCheckHostList[2] = "http://127.0.0.1:18097/";
                try
                {
                    check.process();
                }
                finally
                {
                    check.IPCheckHostList[2] = kept;
                }
            }
            Assert.Equal("203.0.113.7", fixture.Form.NetworkIP);
        }
    }
}
