/*
 * Gives COM callers file helpers plus a small key-value store kept in a text file, one record per
 * line as the key, a tab, then the value. When UseEncryption is set, values pass through
 * WinLibrary 3DES using StorageKey. Direct reads, writes and deletes retry IORetryCount times, 100
 * ms apart. After that they ask the user with a Yes/No box and call themselves again on Yes. The
 * record methods read and write through WinLibrary rather than this class's own file methods, so
 * that retry-and-prompt path does not apply to them.
 */
using System;
using System.Text;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows;
using System.IO;
using System.Threading;
using System.Diagnostics.PerformanceData;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Net.Security;

using Newtonsoft.Json;
using WinTool;

namespace SeltaTo
{
    [ComVisible(true)]
    public class StorageFolder
    {

		private string StorageKey = "";
		private char ObjectDelimiter = '\n';
		private char KeyDelimiter = '\t';

		private bool UseEncryption = false;

		private bool DebugOn=true;
		private bool IOVerify = false;
		private int IORetryCount = 5;
		public bool initFolder(String path)
        {
			String folder = Path.GetDirectoryName(path);
			if (!Directory.Exists(folder))
            {
				Directory.CreateDirectory(folder);
			}
			return Directory.Exists(folder);
        }
		
		public void setUseEncryption(bool value)
        {
			UseEncryption = value;
        }
		public void setEncryptionKey(String key)
        {
			StorageKey = key;
        }
		/// <summary>
		/// With encryption off, the value passes through unchanged.
		/// </summary>
		public String encrypt(String value)
        {
			if (UseEncryption)
            {
				return WinLibrary.EncryptStringIn3Des(StorageKey, value);
			}
			return value;

		}
		public String decrypt(String value)
		{
			// Text that starts with '{' is returned as-is, so a stored JSON object reads back even
			// while encryption is on.
			if (value[0] == '{')
			{
				return value;
			}
			if (UseEncryption)
			{
				return WinLibrary.DescryptStringIn3Des(StorageKey, value);
			}
			return value;
		}
		
		/// <summary>
		/// Each character is XORed with the key character at the same index modulo the key length;
		/// with a 3-character key, index 4 uses key[1].
		/// </summary>
		private String xor(String key,String value)
        {
			StringBuilder sb = new StringBuilder();
            int i;
			for ( i=0; i<value.Length;i++)
            {
				sb.Append((char)(value[i] ^ key[i % key.Length]));
            }
            String result = sb.ToString();
			return result;
        }
		/// <summary>
		/// Returns true only on Yes; callers retry by recursing, so each Yes starts another full
		/// round of attempts.
		/// </summary>
		private bool IOConfirm(String operation,String path)
        {
			if (MessageBox.Show(operation + ":" + path + " ?", "System IO Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
			{
				return true;
			} 
			return false;
        }
		/// <summary>
		/// Concatenates the last-write time text and the byte length. A missing file makes Length
		/// throw, so the method returns "".
		/// </summary>
		public String getFileSignature(String path)
		{
			String s = "";
			try
			{
				FileInfo i = new FileInfo(path);
				s = i.LastWriteTime.ToString() + i.Length.ToString();
			}
			catch (Exception e)
			{
			}
			return s;
		}
		/// <summary>
		/// FileShare.ReadWrite lets the read proceed while another handle has the file open. A
		/// missing file, or five failed attempts, both give "", which looks the same as an empty
		/// file. The contents are not decrypted here.
		/// </summary>
		public String getFileContents(String path)
        {
			if (File.Exists(path))
			{
				for (int i = 0; i < IORetryCount; i++)
				{
					try
					{
						using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						using (TextReader tr = new StreamReader(fs))
							return tr.ReadToEnd();
					}
					catch (Exception e)
					{
						Thread.Sleep(100);
					}
				}
				return "";
			}
			return "";
        }
		/// <summary>
		/// The whole contents are encrypted. An existing file is truncated by FileMode.Create, and
		/// a new one is written with WriteAllText.
		/// </summary>
		public bool putFileContents(String path,String contents)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting putFileContents:" + path);

			if (initFolder(path))
			{
				for (int i = 0; i < IORetryCount; i++)
				{
					try
					{
						if (File.Exists(path))

						{
							var fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
							using (TextWriter tw = new StreamWriter(fs))
							{
								tw.Write(encrypt(contents));
								tw.Close();
							}
						}
						else
						{
							File.WriteAllText(path, encrypt(contents));
						}
					}
					catch (Exception e)
					{
						Thread.Sleep(100);
						continue;
					}
					return true;
				}
				if (IOConfirm("putFileContextError", path))
				{
					return putFileContents(path, contents);
				}
				return false;
			}
			else
            {
				if (IOConfirm("folderError", path))
				{
					return putFileContents(path, contents);
				}
				return false;
			}
			
        }
		/// <summary>
		/// Scans record lines after trimming them and skipping blanks, and matches the text before
		/// the first tab; a line with no tab matches when the whole line equals the key.
		/// </summary>
		public bool checkFileObject(String path,String key)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting checkFileObject:" + path);
			if (initFolder(path))
			{
				String fc = WinLibrary.getFileContents(path);
				if (fc == "") return false;
				String[] objs = fc.Split(ObjectDelimiter);
				foreach (String obj in objs)
				{
					String vobj = obj;
					if(vobj!=null) vobj=vobj.Trim();
					if (vobj != "")
					{
						String[] ff = vobj.Split(KeyDelimiter);
						if (ff[0] == key)
						{
							return true;
						}
					}
				}
			}
			return false;
        }
		public String getFileObject(String path,String key)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting getFileObject:" + path);

			if (initFolder(path))
			{
				String fc = WinLibrary.getFileContents(path);
				if (fc == "") return "";
				String[] objs = fc.Split(ObjectDelimiter);
				foreach (String obj in objs)
				{
					String vobj = obj;
					if (vobj != null) vobj = vobj.Trim();
					if (vobj != "")
					{
						String[] ff = vobj.Split(KeyDelimiter);
						if (ff[0] == key)
						{
							// Only the field after the first tab is decrypted and returned; a key
							// with no value field yields "".
							return ff.Length > 1 ? decrypt(ff[1]) : "";
						}
					}
				}
			}
			return "";
        }
		/// <summary>
		/// Rewrites the whole file. Every non-blank record is kept trimmed, every record with the
		/// key is replaced, and a missing key is appended at the end. Updating b in "a\t1\nb\t2\n"
		/// gives "a\t1\nb\t&lt;value&gt;\n".
		/// </summary>
		public bool updateFileObject(String path,String key,String contents)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting updateFileObject:" + path);
			if (initFolder(path))
			{
				String fc = WinLibrary.getFileContents(path);
				String objString = "";
				bool found = false;
				if (fc != "")
				{
					String[] objs = fc.Split(ObjectDelimiter);
					foreach (String obj in objs)
					{
						String vobj = obj;
						if (vobj != null) vobj = vobj.Trim();
						if (vobj != "")
						{
							String[] ff = vobj.Split(KeyDelimiter);
							if (ff[0] == key)
							{
								found = true;
								objString += key + KeyDelimiter + encrypt(contents) + ObjectDelimiter;
							}
							else
							{
								objString += vobj + ObjectDelimiter;
							}
						}
					}
				}
				if (!found)
				{
					objString += key + KeyDelimiter + encrypt(contents) + ObjectDelimiter;
				}
				return WinLibrary.putFileContents(path, objString);
			}
			return false;
		}
		public bool appendFileContents(String path,String contents)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting appendFileContents:" + path);
			if (initFolder(path))
			{ 
				// Each appended entry goes on its own line with no key field.
				String encryptedContent=encrypt(contents) + '\n';
				return WinLibrary.appendFileContents(path, encryptedContent);
			}
			return false;
        }
		public String getFileList(String path)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting getFileList:" + path);
			String[] files = WinLibrary.getDirectoryFiles(path);
			// Returns the file paths as a JSON array string.
			return JsonConvert.SerializeObject(files);
        }
		public String getFileListWithFilter(String path,String filter)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting getFileListWithFilter:" + path);
			String[] files = WinLibrary.getDirectoryFiles(path,filter);
			return JsonConvert.SerializeObject(files);
        }
		/// <summary>
		/// Builds "path:length:time;" for each matching file, so a change in size or write time
		/// changes the string. A missing folder gives "".
		/// </summary>
		public String getDirectorySignature(String path,String filter)
        {
			if (!Directory.Exists(path))
			{
				return "";
			}
			String signature = "";
			String[] files=WinLibrary.getDirectoryFiles(path, filter);
            foreach (String file in files)
            {
				FileInfo info = new FileInfo(file);
				signature += file+":"+info.Length + ":" + info.LastWriteTime.ToString() + ";";
			}
			return signature;
        }
		public bool checkExists(String path)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting checkExists:" + path);
			return File.Exists(path);
		}
		/// <summary>
		/// A path that is missing, or that is a directory, counts as success.
		/// </summary>
		public bool deleteFile(String path)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting deleteFile:" + path);
			for (int i = 0; i < IORetryCount; i++)
			{
				try
				{
					if (!File.Exists(path))
					{
						return true;
					}
					FileAttributes attr = File.GetAttributes(path);
					if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
					{
						return true;
					}
					else
					{
						File.Delete(path);
						return true;
					}
				}
				catch (Exception e)
				{
					Thread.Sleep(100);
					continue;
				}
			}
			if (IOConfirm("putFileDeleteError", path))
			{ 
				return deleteFile(path);
			}
			return false;
		}

		/// <summary>
		/// Deletes only the files directly in the folder, not subfolders. Files that fail make the
		/// result false but do not stop the rest.
		/// </summary>
		public bool deleteAllFiles(String path)
        {
			if (DebugOn) Console.Out.WriteLine("Attempting deleteAllFiles:" + path);

			bool result = true;

			try
			{
				if (!Directory.Exists(path))
				{
					return true;
				}
				String[] ff = Directory.GetFiles(path);
				foreach (String file in ff)
				{
					if (!deleteFile(file))
					{
						result = false;
					}
				}
			}
			catch (Exception e)
			{
				// An error while listing asks the user, and on Yes the whole operation is retried.
				if (IOConfirm("DeleteAllFilesError", path))
				{
					return deleteAllFiles(path);
				}
				return false;
			}
			return result;
        }

	}
}
