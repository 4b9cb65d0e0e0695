/*
 * Resolves assembly loads that the runtime could not satisfy, through an AssemblyResolve handler
 * that Register subscribes. The handler checks a Hashtable cache keyed by the trimmed requested
 * name, then assemblies already loaded in the current domain by case-insensitive short name, then
 * a manifest resource of this assembly whose name is built from the short name. Resource bytes are
 * loaded from memory, or written to a temp file and loaded from there when the in-memory load
 * throws FileLoadException or BadImageFormatException. Every lookup and cache write happens under
 * a lock on the cache, and any failure ends in a null result.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace EmbeddedAssemblies
{
    internal class EmbeddedAssemblyResolver
    {
        /// <summary>
        /// Only the first call subscribes the handler; after that, registered stays true and later
        /// calls do nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Register()
        {
            if (!registered)
            {
                registered = true;
                AppDomain currentDomain = AppDomain.CurrentDomain;
                currentDomain.AssemblyResolve +=
                    new ResolveEventHandler(OnAssemblyResolve);
            }
        }

        /// <summary>
        /// Returning null tells the runtime this handler found nothing, so its normal load failure
        /// goes ahead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            string requestedName;
            object cachedAssembly;
            string shortName;
            Assembly[] domainAssemblies;

            // Holding the cache lock through the whole lookup means each resource is read and
            // cached by one thread at a time.
            lock (loadedAssemblies)
            {
                // The whole trimmed display name is the cache key, so two versions of one assembly
                // are cached under separate keys.
                requestedName = args.Name.Trim();
                cachedAssembly =
                    loadedAssemblies[requestedName];
                if (cachedAssembly == null)
                {
                    try
                    {
                        shortName =
                            GetShortName(requestedName);
                        domainAssemblies = AppDomain.CurrentDomain.GetAssemblies();
                        foreach (Assembly domainAssembly in domainAssemblies)
                        {
                            if (domainAssembly.GetName().Name.ToUpper() ==
                                shortName.ToUpper())
                            {
                                return domainAssembly;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (cachedAssembly == null)
                {
                    try
                    {
                        // This static setting is process-wide and makes RSA key containers use the
                        // machine store instead of the user store.
                        RSACryptoServiceProvider.UseMachineKeyStore = true;
                        var resourceShortName = GetShortName(requestedName);
                        var nameBytes = Encoding.Unicode.GetBytes(
                            resourceShortName);
                        // Only the short name feeds the resource name, so version and culture play
                        // no part in choosing the resource.
                        string resourceName =
                            EmbeddedStrings.StringTable.Get(11322) +
                            Convert.ToBase64String(
                                EmbeddedStrings.StringTable.TransformBytes(nameBytes));
                        Stream resourceStream = typeof (EmbeddedAssemblyResolver).Assembly
                            .GetManifestResourceStream(resourceName);
                        // With no such resource, control falls through to the final null return.
                        if (resourceStream != null)
                        {
                            try
                            {
                                var reader = new BinaryReader(resourceStream);
                                reader.BaseStream.Position = 0;
                                // The buffer is sized to the whole stream and filled by a single
                                // Read call.
                                var assemblyBytes = new byte[resourceStream.Length];
                                reader.Read(assemblyBytes, 0,
                                    assemblyBytes.Length);
                                reader.Close();
                                var loadFromFile = false;
                                Assembly loadedAssembly = null;
                                // Exceptions other than these two skip the file fallback, are
                                // swallowed by the catch blocks, and give a null result.
                                try
                                {
                                    loadedAssembly = Assembly.Load(assemblyBytes);
                                }
                                catch (FileLoadException)
                                {
                                    loadFromFile = true;
                                }
                                catch (BadImageFormatException)
                                {
                                    loadFromFile = true;
                                }
                                if (loadFromFile)
                                {
                                    // The temp folder is named after the resource, and the file
                                    // after the short name plus a suffix from the string table.
                                    string tempDirectory =
                                        Path.Combine(
                                            Path.GetTempPath(),
                                            resourceName);
                                    string tempFile =
                                        Path.Combine(tempDirectory,
                                            resourceShortName +
                                            EmbeddedStrings.StringTable.Get(11354));
                                    // A file at this path is rewritten unless it holds the embedded
                                    // bytes already.
                                    if (!File.Exists(tempFile) || !System.Linq.Enumerable.SequenceEqual(File.ReadAllBytes(tempFile), assemblyBytes))
                                    {
                                        Directory.CreateDirectory(
                                            Path.GetDirectoryName(
                                                tempFile));
                                        var fileStream = new FileStream(
                                            tempFile,
                                            FileMode.Create,
                                            FileAccess.Write);
                                        fileStream.Write(assemblyBytes, 0, assemblyBytes.Length);
                                        fileStream.Close();
                                    }
                                    loadedAssembly = Assembly.LoadFile(tempFile);
                                    // Add throws on a duplicate key, but the cache miss was
                                    // checked under the same lock, so the key is new here.
                                    loadedAssemblies.Add(
                                        requestedName,
                                        loadedAssembly);
                                }
                                else
                                {
                                    loadedAssemblies.Add(
                                        requestedName,
                                        loadedAssembly);
                                }
                                return loadedAssembly;
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // A cached assembly is returned without touching the domain or the resources.
                    return (Assembly) cachedAssembly;
                }
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetShortName(string fullName)
        {
            string shortName = fullName.Trim();
            int commaIndex = shortName.IndexOf(',');
            if (commaIndex >= 0)
            {
                shortName =
                    shortName.Substring(0, commaIndex);
            }
            return shortName;
        }

        /// <summary>
        /// Maps trimmed requested names to the assemblies loaded from resources; it is read and
        /// written only under a lock on itself.
        /// </summary>
        private static Hashtable loadedAssemblies = new Hashtable();
        private static bool registered = false;
    }
}
