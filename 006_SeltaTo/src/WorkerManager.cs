/*
 * Runs an asynchronous request queue. sendRequest stores a query-string-style request under a new
 * id and hands it to the thread pool. ProcessRequest parses it and dispatches on request_type to
 * HTTP, data sync or database work, then stores the result. Callers poll isCompleted and collect
 * the result with getResponse. Both tables are synchronized because pool threads and callers use
 * them concurrently.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace SeltaTo {
public class WorkerManager {
	bool RunState;
	Thread myThread;
	public MainForm myMainForm;
	Hashtable myRequestTable;
	Hashtable myResponseTable;
	int RequestCounter;
	HttpListener listener;
	int DefaultPortNumber = 4000;
	int MaxPortNumber = 4000;
	bool Initialized;
	SimpleHttpServer myWorkerManagerServer;

	public WorkerManager (MainForm form) {
		myMainForm = form;
		myRequestTable = Hashtable.Synchronized(new Hashtable());
		myResponseTable = Hashtable.Synchronized(new Hashtable());
	}
	public string sendRequest(string request) {
		// Interlocked gives each concurrent caller a distinct id, such as "1", then "2".
		string RequestId = Convert.ToString(Interlocked.Increment(ref RequestCounter));
		// The request is stored before queueing so the worker can find it.
		myRequestTable.Add(RequestId, request);
		ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessRequest), RequestId);
		return RequestId;
	}
	public bool isCompleted(string request_id) {
		return myResponseTable.Contains(request_id);
	}
	public string getResponse(string request_id) {
		string Response = "";
		if (myResponseTable.Contains(request_id)) {
			Response = (string)myResponseTable[request_id];
			// Removing the entry means a second getResponse for the same id returns "".
			myResponseTable.Remove(request_id);
		}
		return Response;
	}
	public void ProcessRequest(object r_id) {
		string RequestId = (string)r_id;
		string Request = "";
		Hashtable RequestValueTable = new Hashtable();
		if (myRequestTable.Contains(RequestId)) {
			Request = (string)myRequestTable[RequestId];
			myRequestTable.Remove(RequestId);
		}
		// For example, "request_type=http&url=a%3Fb" yields request_type "http" and url "a?b". A
		// pair like "k=" has no value and is skipped. Only the text before a second '=' is kept,
		// and the first occurrence of a repeated key wins.
		foreach (string Pair in Request.Split(new char[]{'&'}, StringSplitOptions.RemoveEmptyEntries)) {
			string[] KeyValue = Pair.Split(new char[]{'='}, StringSplitOptions.RemoveEmptyEntries);
			if (KeyValue.Length >= 2) {
				string Key = KeyValue[0];
				string Value = KeyValue[1];
				if (!RequestValueTable.ContainsKey(Key)) {
					RequestValueTable.Add(Key, Uri.UnescapeDataString(Value));
				}
			}
		}
		Hashtable ResponseValueTable = ProcessRequestHelper(RequestValueTable);
		// If no branch set "response", a null value is stored, so isCompleted still becomes true.
		// If processing throws, nothing is stored and isCompleted stays false.
		myResponseTable.Add(RequestId, ResponseValueTable["response"]);
	}
	public Hashtable ProcessRequestHelper(Hashtable RequestValueTable) {
		string RequestType = (string)RequestValueTable["request_type"];
		Hashtable ResponseValueTable = new Hashtable();
		if (RequestType == "http") {
			string Method = (string)RequestValueTable["method"];
			string Url = (string)RequestValueTable["url"];
			string PostData = (string)RequestValueTable["post_data"];
			string ContentType = (string)RequestValueTable["content_type"];
			if (Method == "GET") {
				ResponseValueTable["response"] = WinTool.WinLibrary.wget(Url);
			} else if (Method == "POST") {
				ResponseValueTable["response"] = WinTool.WinLibrary.wpost(Url, PostData, ContentType);
			}
		} else if (RequestType == "data") {
			string Action = (string)RequestValueTable["action"];
			if (Action == "sync") {
				myMainForm.myDataThread.process();
				ResponseValueTable["response"] = "OK";
			}
		} else if (RequestType == "database") {
			string Sql = (string)RequestValueTable["sql"];
			string QueryType = (string)RequestValueTable["query_type"];
			if (QueryType == "execute") {
				myMainForm.myDBManager.database_query(Sql);
				ResponseValueTable["response"] = "OK";
			} else if (QueryType == "select") {
				ResponseValueTable["response"] = myMainForm.myDBManager.database_get_data_sql(Sql);
				// Only "response" is copied by ProcessRequest, so this status value does not reach
				// the caller.
				ResponseValueTable["status"] = "OK";
			}
		}
		return ResponseValueTable;
	}
	static bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors) {
		// A certificate is accepted only when there are no SSL policy errors.
		return policyErrors == SslPolicyErrors.None;
	}
	public void Start() {
		// The listener uses port 4000, the same value getPortNumber reports.
		myWorkerManagerServer = new WorkerManagerServer(DefaultPortNumber, this);
		myThread = new Thread(myWorkerManagerServer.listen);
		myThread.Start();
	}
	public void setRunState(bool state) {
		RunState = state;
	}
	public void Stop() {
		RunState = false;
		myWorkerManagerServer.Stop();
		myThread.Abort();
	}
	public int getPortNumber() {
		return DefaultPortNumber;
	}
}
}
