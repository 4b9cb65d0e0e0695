/*
 * Runs a background sync that downloads records from a web endpoint and stores them in the local
 * database and in per-record files under a workspace folder. A timer thread wakes each minute and
 * starts a sync once enough minutes have passed. process requests the stream, splits it into
 * records at marker lines and passes each record's XML to process_item. process_item picks out the
 * known elements and then deletes, inserts or writes the record's data to a file. ProcessCount is
 * shared between the timer, process and process_item and decides when the next timed sync runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Xml;
using WinTool;

namespace SeltaTo
{
	public class DataThread
	{
		private MainForm myform;

		private WebClientExtended myWebClient;

		private Stream strm;

		private StreamReader sr;

		private bool RunState;

		private Thread myThread;

		/// <summary>
		/// Minutes counted since the last sync; the timer loop raises it, and process and
		/// process_delay reset it to zero.
		/// </summary>
		private int ProcessCount;

		/// <summary>
		/// Set and cleared by process so that only one sync runs at a time.
		/// </summary>
		private bool inProgress;

		/// <summary>
		/// Static, so the folder set by the most recent constructor applies to every instance and
		/// to getPath.
		/// </summary>
		private static string myFolder;

		/// <summary>
		/// Built lazily on the first text node process_item reads; maps each element name to a case
		/// of its switch.
		/// </summary>
		private static Dictionary<string, int> elementIndexes;

		public int Version;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataThread(MainForm form)
		{
			// Version 2 needs both the marker file to exist and an OS major version of 6 or
			// higher; otherwise it stays 1.
			this.Version = 1;
			this.myform = form;
			// Starting at 9999 makes the first timer tick reach 10000, so a sync runs at once
			// unless myDataThreadInterval is 10000 or more.
			this.ProcessCount = 9999;
			if (File.Exists(StringResources.Lookup.GetString(8134)))
			{
				this.Version = 2;
			}
			OperatingSystem oSVersion = Environment.OSVersion;
			if (oSVersion.Version.Major < 6)
			{
				this.Version = 1;
			}
			DataThread.myFolder = this.myform.getWorkspaceFolder(StringResources.Lookup.GetString(8214));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void setRunState(bool state)
		{
			this.RunState = state;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Stop()
		{
			this.myThread.Abort();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start()
		{
			this.myThread = new Thread(new ThreadStart(this.DataThreadStart));
			this.myThread.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DataThreadStart()
		{
			// ProcessCount is raised before the check, so with an interval of 15 the next sync
			// starts on the sixteenth minute after process reset the count to zero.
			while (true)
			{
				this.ProcessCount++;
				if (this.ProcessCount > this.myform.myDataThreadInterval)
				{
					this.process(false);
				}
				Thread.Sleep(60000);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool isConfig(string type)
		{
			// Version 2 splits types into two groups: the two named types stay in the database,
			// and the rest have their data written to files by process_item.
			if (type == StringResources.Lookup.GetString(8226) || type == StringResources.Lookup.GetString(8256) || this.Version != 2)
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void process()
		{
			this.process(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void process_delay()
		{
			// Pushes the next timed sync a full interval into the future.
			this.ProcessCount = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool process_item(string xml)
		{
			return this.process_item(xml, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool process_item(string xml, bool check_existing)
		{
			// Each record handled outside a sync moves the next timed sync back by one minute;
			// during a sync the count is already zero, so this has no effect.
			if (this.ProcessCount > 0)
			{
				this.ProcessCount--;
			}
			string type = "";
			string akey = "";
			string akey1 = "";
			string akey2 = "";
			string akey3 = "";
			string akey4 = "";
			string akey5 = "";
			string akey6 = "";
			string akey7 = "";
			string akey8 = "";
			string akey9 = "";
			string akey10 = "";
			string akey11 = "";
			string akey12 = "";
			string akey13 = "";
			string akey14 = "";
			string akey15 = "";
			string akey16 = "";
			string akey17 = "";
			string akey18 = "";
			string akey19 = "";
			string akey20 = "";
			string data = "";
			string status = "";
			string action = "";
			string elementName = "";
			// Malformed XML makes the reader throw an XmlException, which leaves this method;
			// process catches it and retries with cleaned text.
			XmlReader xmlReader = XmlReader.Create(new StringReader(xml));
			xmlReader.MoveToContent();
			while (xmlReader.Read())
			{
				XmlNodeType nodeType = xmlReader.NodeType;
				switch (nodeType)
				{
					case XmlNodeType.Element:
					{
						// The name is kept after the element closes, so any later text node is
						// assigned to the last element that was opened.
						elementName = xmlReader.Name;
						break;
					}
					case XmlNodeType.Attribute:
					case XmlNodeType.Entity:
					case XmlNodeType.EntityReference:
					{
						break;
					}
					case XmlNodeType.Text:
					{
						if (elementName != null)
						{
							if (DataThread.elementIndexes == null)
							{
								Dictionary<string, int> indexes = new Dictionary<string, int>(25);
								indexes.Add(StringResources.Lookup.GetString(8288), 0);
								indexes.Add(StringResources.Lookup.GetString(8318), 1);
								indexes.Add(StringResources.Lookup.GetString(8330), 2);
								indexes.Add(StringResources.Lookup.GetString(8344), 3);
								indexes.Add(StringResources.Lookup.GetString(8358), 4);
								indexes.Add(StringResources.Lookup.GetString(8372), 5);
								indexes.Add(StringResources.Lookup.GetString(8386), 6);
								indexes.Add(StringResources.Lookup.GetString(8400), 7);
								indexes.Add(StringResources.Lookup.GetString(8414), 8);
								indexes.Add(StringResources.Lookup.GetString(8428), 9);
								indexes.Add(StringResources.Lookup.GetString(8442), 10);
								indexes.Add(StringResources.Lookup.GetString(8456), 11);
								indexes.Add(StringResources.Lookup.GetString(8472), 12);
								indexes.Add(StringResources.Lookup.GetString(8488), 13);
								indexes.Add(StringResources.Lookup.GetString(8504), 14);
								indexes.Add(StringResources.Lookup.GetString(8520), 15);
								indexes.Add(StringResources.Lookup.GetString(8536), 16);
								indexes.Add(StringResources.Lookup.GetString(8552), 17);
								indexes.Add(StringResources.Lookup.GetString(8568), 18);
								indexes.Add(StringResources.Lookup.GetString(8584), 19);
								indexes.Add(StringResources.Lookup.GetString(8600), 20);
								indexes.Add(StringResources.Lookup.GetString(8616), 21);
								indexes.Add(StringResources.Lookup.GetString(8632), 22);
								indexes.Add(StringResources.Lookup.GetString(8646), 23);
								indexes.Add(StringResources.Lookup.GetString(8662), 24);
								DataThread.elementIndexes = indexes;
							}
							int index;
							// Names not in the map are skipped. If an element appears more than
							// once, its last text value wins.
							if (DataThread.elementIndexes.TryGetValue(elementName, out index))
							{
								switch (index)
								{
									case 0:
									{
										type = xmlReader.Value;
										break;
									}
									case 1:
									{
										akey = xmlReader.Value;
										break;
									}
									case 2:
									{
										akey1 = xmlReader.Value;
										break;
									}
									case 3:
									{
										akey2 = xmlReader.Value;
										break;
									}
									case 4:
									{
										akey3 = xmlReader.Value;
										break;
									}
									case 5:
									{
										akey4 = xmlReader.Value;
										break;
									}
									case 6:
									{
										akey5 = xmlReader.Value;
										break;
									}
									case 7:
									{
										akey6 = xmlReader.Value;
										break;
									}
									case 8:
									{
										akey7 = xmlReader.Value;
										break;
									}
									case 9:
									{
										akey8 = xmlReader.Value;
										break;
									}
									case 10:
									{
										akey9 = xmlReader.Value;
										break;
									}
									case 11:
									{
										akey10 = xmlReader.Value;
										break;
									}
									case 12:
									{
										akey11 = xmlReader.Value;
										break;
									}
									case 13:
									{
										akey12 = xmlReader.Value;
										break;
									}
									case 14:
									{
										akey13 = xmlReader.Value;
										break;
									}
									case 15:
									{
										akey14 = xmlReader.Value;
										break;
									}
									case 16:
									{
										akey15 = xmlReader.Value;
										break;
									}
									case 17:
									{
										akey16 = xmlReader.Value;
										break;
									}
									case 18:
									{
										akey17 = xmlReader.Value;
										break;
									}
									case 19:
									{
										akey18 = xmlReader.Value;
										break;
									}
									case 20:
									{
										akey19 = xmlReader.Value;
										break;
									}
									case 21:
									{
										akey20 = xmlReader.Value;
										break;
									}
									case 22:
									{
										data = xmlReader.Value;
										break;
									}
									case 23:
									{
										status = xmlReader.Value;
										break;
									}
									case 24:
									{
										action = xmlReader.Value;
										break;
									}
									default:
									{
										continue;
									}
								}
							}
						}
						break;
					}
					default:
					{
						continue;
					}
				}
			}
			// A record without both a type and a key is dropped silently, yet the method still
			// returns true.
			if (type != "" && akey != "")
			{
				if (action == StringResources.Lookup.GetString(8680))
				{
					// A delete removes the database row and the record's file together.
					this.myform.myDBManager.database_delete_data(type, 0, akey);
					this.deleteData(type, akey);
				}
				else
				{
					if (!this.isConfig(type))
					{
						// The data is queued for a file write and cleared, so for these types the
						// database row holds an empty data field.
						this.putData(type, akey, data, true);
						data = "";
					}
					this.myform.myDBManager.database_insert_data_helper(type, akey, akey1, akey2, akey3, akey4, akey5, akey6, akey7, akey8, akey9, akey10, akey11, akey12, akey13, akey14, akey15, akey16, akey17, akey18, akey19, akey20, data, status, check_existing);
				}
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getData(string type, string akey)
		{
			return WinLibrary.getFileContents(this.getPath(type, akey));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool putData(string type, string akey, string adata)
		{
			return this.putData(type, akey, adata, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool putData(string type, string akey, string adata, bool async)
		{
			if (!async)
			{
				return WinLibrary.putFileContents(this.getPath(type, akey), adata);
			}
			// The path is built on the calling thread, so an invalid type or key still throws
			// here. The result of the queued write is never seen, and true is returned at once.
			ThreadPool.QueueUserWorkItem(new WaitCallback(this.putDataThreadProcessor), new object[] { this.getPath(type, akey), adata });
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void putDataThreadProcessor(object state)
		{
			// The state is the two-item array that putData queues: the path first, then the
			// content.
			object[] arguments = state as object[];
			string path = (string)arguments[0];
			string content = (string)arguments[1];
			WinLibrary.putFileContents(path, content);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool deleteData(string type, string akey)
		{
			return WinLibrary.deleteFile(this.getPath(type, akey));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getPath(string type, string akey)
		{
			// Rejects any part that contains characters not allowed in file names, or that is "."
			// or "..", so a type or key can't move the path out of myFolder. A null part passes
			// the check.
			if (!DataThread.isPathPart(type) || !DataThread.isPathPart(akey))
			{
				throw new ArgumentException("Invalid data type or key.");
			}
			return string.Concat(DataThread.myFolder, StringResources.Lookup.GetString(8690), type, StringResources.Lookup.GetString(8696), akey);
		}

		private static bool isPathPart(string part)
		{
			return part == null || (part.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && part != "." && part != "..");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void process(bool showProgress)
		{
			// inProgress stops a manual sync and the timed sync from overlapping; the check and
			// the set are made under one lock.
			lock (this)
			{
				if (this.inProgress)
				{
					return;
				}
				this.inProgress = true;
			}
			DataThread_ProgressForm dataThreadProgressForm = null;
			this.ProcessCount = 0;
			string networkIPInternal = this.myform.NetworkIPInternal;
			string networkIP = this.myform.NetworkIP;
			StringBuilder stringBuilder = new StringBuilder();
			this.myWebClient = new WebClientExtended();
			// An empty stored value leaves syncNumber at 0, which triggers the full-reload branch
			// below.
			string syncValue = this.myform.myDBManager.database_get_value(StringResources.Lookup.GetString(8702), StringResources.Lookup.GetString(8732));
			int syncNumber = 0;
			if (syncValue != "")
			{
				syncNumber = Convert.ToInt32(syncValue);
			}
			// The stored sync value goes into the request as it stands, together with the program
			// key and code and the external and internal IP addresses.
			string url = string.Concat(new string[] { this.myform.ProgramURLBase, StringResources.Lookup.GetString(8762), this.myform.ProgramKey, StringResources.Lookup.GetString(8824), this.myform.ProgramCode, StringResources.Lookup.GetString(8840), syncValue, StringResources.Lookup.GetString(8864), networkIP, StringResources.Lookup.GetString(8894), networkIPInternal });
			// A stored sync value of zero, or none at all, means a full reload. Common data is
			// cleared and indexes are dropped before the download, then rebuilt once the stream
			// ends or fails.
			if (syncNumber == 0)
			{
				this.myform.myDBManager.database_reset_common();
				this.myform.myDBManager.dropIndexes();
			}
			int recordCount = 0;
			try
			{
				this.strm = this.myWebClient.OpenRead(url);
				this.sr = new StreamReader(this.strm);
				string line;
				do
				{
					// Inside a do-while, continue jumps to the loop condition, so a null line ends
					// the stream.
					line = this.sr.ReadLine();
					if (line == null)
					{
						continue;
					}
					line = line.Trim();
					// One marker line starts a new record by clearing the buffer. A second marker
					// line dispatches the buffered lines. Any other line is added to the buffer.
					if (line == StringResources.Lookup.GetString(8916))
					{
						stringBuilder.Length = 0;
						stringBuilder.Capacity = 0;
					}
					else if (line != StringResources.Lookup.GetString(8946))
					{
						stringBuilder.AppendLine(line);
					}
					else
					{
						try
						{
							// check_existing is false during a full reload because the common data
							// was just cleared. If the cleaned retry also throws, the exception
							// reaches the outer catch, and the sync stops there.
							this.process_item(stringBuilder.ToString(), !(syncNumber == 0));
						}
						catch (Exception)
						{
							this.process_item(this.RemoveTroublesomeCharacters(stringBuilder.ToString()), !(syncNumber == 0));
						}
						recordCount++;
						try
						{
							// The progress window is created at record 100, updated every 100
							// records and brought forward again every 500. Errors from the window
							// are swallowed so they can't stop the sync.
							if (showProgress && recordCount % 100 == 0)
							{
								if (recordCount % 500 == 0 && dataThreadProgressForm != null)
								{
									dataThreadProgressForm.Activate();
								}
								if (dataThreadProgressForm == null)
								{
									dataThreadProgressForm = new DataThread_ProgressForm();
								}
								dataThreadProgressForm.TopMost = true;
								dataThreadProgressForm.BringToFront();
								dataThreadProgressForm.Show();
								dataThreadProgressForm.setProgressValue(recordCount);
							}
						}
						catch (Exception)
						{
						}
					}
				}
				while (line != null);
				if (syncNumber == 0)
				{
					// Indexes are rebuilt only after a full reload, once all rows have been
					// inserted.
					this.myform.myDBManager.createIndexes();
				}
				this.strm.Close();
				this.inProgress = false;
			}
			catch (Exception exception)
			{
				// The log line includes the partly buffered record, to show where the stream
				// failed.
				Console.WriteLine(string.Concat(StringResources.Lookup.GetString(8972), exception.ToString(), stringBuilder.ToString()));
				if (this.strm != null)
				{
					this.strm.Close();
				}
				if (syncNumber == 0)
				{
					this.myform.myDBManager.createIndexes();
				}
				this.inProgress = false;
			}
			if (dataThreadProgressForm != null)
			{
				dataThreadProgressForm.Close();
				dataThreadProgressForm.Dispose();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string RemoveTroublesomeCharacters(string inString)
		{
			if (inString == null)
			{
				return null;
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < inString.Length; i++)
			{
				char chr = inString[i];
				if (chr >= '\u00FD' || chr < ' ' && chr != '\t' && chr != '\n' && chr != '\r')
				{
					continue;
				}
				stringBuilder.Append(chr);
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DataThread()
		{
			// Sets a default folder that is used until a constructor replaces it.
			DataThread.myFolder = StringResources.Lookup.GetString(9014);
		}
	}
}
