/*
 * Resolves assemblies the runtime cannot find by serving them from this assembly's manifest
 * resources. RegisterResolver subscribes ResolveAssembly to the current AppDomain's
 * AssemblyResolve event. Each failed lookup then checks a cache keyed by the requested full name,
 * then the assemblies already loaded in the domain, then a resource whose name is derived from the
 * short name. Bytes that fail to load from memory are written to a temp file and loaded from
 * there. The cache is also the lock, so resolve callbacks run one at a time.
 */
using System;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Collections;

namespace App.AssemblyLoading
{
	/// ------------------------------
	/// Embedded assembly loader
	/// - Used to load an assembly 
	/// embedded as a resource
	/// ------------------------------
	internal class EmbeddedAssemblyLoader
	{
		/// <summary>
		/// Maps each trimmed requested full name to its loaded Assembly; also the monitor object
		/// for ResolveAssembly.
		/// </summary>
		private static Hashtable loadedAssemblies = new Hashtable();

		private static bool isRegistered = false;

		/// ------------------------------
		/// Initialize
		/// ------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RegisterResolver()
		{
			if (isRegistered == false)
			{
				// Set before subscribing so that repeated calls add only one handler.
				isRegistered = true;
				AppDomain currentDomain = System.AppDomain.CurrentDomain;
				currentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
			}
		}

		/// ------------------------------
		/// Resolve an assembly embedded
		/// as a resource
		/// ------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static Assembly ResolveAssembly(object sender, ResolveEventArgs args)
		{
			string requestedName;
			object asmObject;
			string shortName;
			
			// The lock spans every return path, and the finally block releases it.
			System.Threading.Monitor.Enter(loadedAssemblies);
			try
			{
				/// ---------------------------
				/// Check in the local cache
				/// first
				/// ---------------------------
				requestedName = args.Name.Trim();
				asmObject = loadedAssemblies[requestedName];
				if (asmObject == null)
				{
					try
					{
						shortName = GetShortAssemblyName(requestedName);
						AppDomain curDomain = AppDomain.CurrentDomain;
						Assembly[] domainAssemblies = curDomain.GetAssemblies();
						foreach (Assembly assembly in domainAssemblies)
						{
							if (assembly.GetName().Name.ToUpper() ==  shortName.ToUpper())
							{
								return assembly;
							}
						}
					}
					catch
					{
					}
				}

				// Still null means the cache missed, so the resource is tried; a cached value goes
				// to the else branch.
				if (asmObject == null)
				{
					try
					{
						RSACryptoServiceProvider.UseMachineKeyStore = true;
						shortName = GetShortAssemblyName(requestedName);
						byte[] nameBytes = new UnicodeEncoding().GetBytes(shortName);
						// The resource name is a string-table prefix plus the Base64 of the
						// transformed UTF-16 bytes of the short name.
						string resourceName = Encoding2.StringTable.Get(4020) + Convert.ToBase64String(Encoding2.StringTable.TransformBytes(nameBytes));
						Stream asmResourceStream = typeof(EmbeddedAssemblyLoader).Assembly.GetManifestResourceStream(resourceName);
						// With no matching resource, control falls through to return null.
						if (asmResourceStream != null)
						{
							BinaryReader brStream = new BinaryReader(asmResourceStream);
							brStream.BaseStream.Position = 0;
							byte[] bytAssemblyBytes = new byte[asmResourceStream.Length];
							brStream.Read(bytAssemblyBytes, 0, bytAssemblyBytes.Length);
							brStream.Close();

							bool boolFileLoadException = false;
							Assembly asmRes = null;
							try
							{
								asmRes = Assembly.Load(bytAssemblyBytes);
							}
							catch (System.IO.FileLoadException)
							{
								boolFileLoadException = true;
							}
							catch (System.BadImageFormatException)
							{
								boolFileLoadException = true;
							}

							// Loading from bytes threw FileLoadException or
							// BadImageFormatException, so the bytes are loaded from a file on disk
							// instead.
							if (boolFileLoadException)
							{
								string strTempAssemblyPath = Path.Combine(Path.GetTempPath(), resourceName);
								string strTempAssemblyFile = Path.Combine(strTempAssemblyPath, shortName + Encoding2.StringTable.Get(4052));
								// A temp file is rewritten unless it holds the embedded bytes already.
								if (File.Exists(strTempAssemblyFile) == false || System.Linq.Enumerable.SequenceEqual(File.ReadAllBytes(strTempAssemblyFile), bytAssemblyBytes) == false)
								{
									System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strTempAssemblyFile));
									FileStream tempFile = new FileStream(strTempAssemblyFile, FileMode.Create, FileAccess.Write);
									tempFile.Write(bytAssemblyBytes, 0, bytAssemblyBytes.Length);
									tempFile.Close();
								}
								asmRes = Assembly.LoadFile(strTempAssemblyFile);
								// Both branches cache under the full requested name, so only an
								// identical name later hits the cache.
								loadedAssemblies.Add(requestedName, asmRes);
							}
							else
							{
								loadedAssemblies.Add(requestedName, asmRes);
							}
							return asmRes;
						}
					}
					catch
					{
					}
				}
				else
				{
					return (Assembly)asmObject;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(loadedAssemblies);
			}
			// Reached when no resource matched or when an exception was swallowed.
			return null;
		}

		/// ------------------------------
		/// Get short assembly name
		/// ------------------------------
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetShortAssemblyName(string fullName)
		{
			string shortName = fullName.Trim();
			int commaIndex = shortName.IndexOf(',');
			if (commaIndex >= 0)
			{
				shortName = shortName.Substring(0, commaIndex);
			}
			return shortName;
		}

	}
}
