/*
 * Static helpers for files, HTTP, network interfaces, the current user's registry, processes,
 * hashing and string encryption. Most methods catch every exception and report failure as "",
 * false or an empty array instead of throwing, so a caller cannot tell a failed read or download
 * from empty content. The program's own settings live under HKEY_CURRENT_USER at RegistryPath, and
 * writeSetting also serves the desktop and sound settings. loadConfiguration feeds getFileContents
 * into ConfigTool, so an unreadable file gives a configuration in which every key reads as "".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace WinTool
{
    //## file, network, registry, process and crypto helpers shared by the parts
    public class WinLibrary
    {
        public const String RegistryPath = "Software\\WinTool";

        //##
        public static String getFileContents(String path)
        {
            try
            {
                if (File.Exists(path) == false) return "";
                return File.ReadAllText(path);
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static bool putFileContents(String path, String contents)
        {
            try
            {
                File.WriteAllText(path, contents);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool appendFileContents(String path, String contents)
        {
            try
            {
                File.AppendAllText(path, contents);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool deleteFile(String path)
        {
            try
            {
                if (File.Exists(path)) File.Delete(path);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool deleteAllFileFromDirectory(String path)
        {
            try
            {
                // Deletes files only, not subfolders. If one deletion fails, the files before it
                // are already gone and the rest stay, and false is returned.
                foreach (String file in Directory.GetFiles(path)) File.Delete(file);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static String[] getDirectoryFiles(String path)
        {
            // The "*" pattern matches every file directly in the folder, not in subfolders.
            return getDirectoryFiles(path, "*");
        }
        //##
        public static String[] getDirectoryFiles(String path, String filter)
        {
            try
            {
                return Directory.GetFiles(path, filter);
            }
            catch (Exception e)
            {
                return new String[0];
            }
        }
        //##
        public static String getFileContentsInBase64(String path)
        {
            try
            {
                return Convert.ToBase64String(File.ReadAllBytes(path));
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static bool putFileContentsInBase64(String path, String contents)
        {
            try
            {
                // Invalid Base64 throws before the file is opened, so false is returned and any
                // existing file is left unchanged.
                File.WriteAllBytes(path, Convert.FromBase64String(contents));
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool createWorkingFolder(String path)
        {
            try
            {
                // Where the separator is '/', backslashes are converted, so a Windows-style path
                // such as "work\\logs" makes nested folders rather than one oddly named folder.
                // Missing parents are created, and an existing folder counts as success.
                Directory.CreateDirectory(Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path);
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static String getMD5(String value)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value));
                // Lowercase hex, two digits per byte, 32 characters for the 16-byte hash; getCPUID
                // uppercases it.
                return String.Concat(hash.Select(b => b.ToString("x2")));
            }
        }
        //##
        public static String wget(String url)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    // An HTTP error status or a network failure throws inside and ends as "", the
                    // same as an empty page.
                    return client.DownloadString(url);
                }
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static String wpost(String url, String data, String contentType)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    // Encoding decides how the posted string is turned into bytes.
                    client.Encoding = Encoding.UTF8;
                    // A null or empty content type falls back to form encoding, and a null body is
                    // sent as an empty one.
                    if (String.IsNullOrEmpty(contentType)) contentType = "application/x-www-form-urlencoded";
                    client.Headers[HttpRequestHeader.ContentType] = contentType;
                    return client.UploadString(url, data ?? "");
                }
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static IPAddress[] getIPAddress()
        {
            try
            {
                // Keeps interfaces that are up and not loopback; each contributes all its unicast
                // addresses, IPv4 and IPv6 mixed, in interface order.
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses.Select(u => u.Address))
                    .ToArray();
            }
            catch (Exception e)
            {
                return new IPAddress[0];
            }
        }
        //##
        public static String registryRead(String name)
        {
            try
            {
                // Opened read-only; a key that was never created gives "", just like a missing
                // value.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
                {
                    if (key == null) return "";
                    Object value = key.GetValue(name);
                    return value == null ? "" : value.ToString();
                }
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static bool registryWrite(String name, String value)
        {
            return writeSetting(RegistryPath, name, value);
        }
        //##
        private static bool writeSetting(String path, String name, String value)
        {
            try
            {
                // CreateSubKey opens the key writable, creating it and any missing parents when
                // absent.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue(name, value);
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool disableScreenSaver()
        {
            // Only the per-user registry value is written, as the string "0" or "1"; nothing here
            // notifies the running session.
            return writeSetting("Control Panel\\Desktop", "ScreenSaveActive", "0");
        }
        //##
        public static bool enableScreenSaver()
        {
            return writeSetting("Control Panel\\Desktop", "ScreenSaveActive", "1");
        }
        //##
        public static bool disableClickSounds()
        {
            // An empty name targets the key's default value, which is set to "".
            return writeSetting("AppEvents\\Schemes\\Apps\\Explorer\\Navigating\\.Current", "", "");
        }
        //##
        public static bool Execute(String file, String arguments, bool wait, bool hidden)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(file, arguments);
                // Without the shell, file must name an executable rather than a document or URL;
                // CreateNoWindow only takes effect in this mode.
                info.UseShellExecute = false;
                if (hidden)
                {
                    info.CreateNoWindow = true;
                    info.WindowStyle = ProcessWindowStyle.Hidden;
                }
                Process process = Process.Start(info);
                // True means the process started; when waiting, it does not reflect the exit code.
                if (wait && process != null) process.WaitForExit();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        //##
        public static bool ShellWait(String command)
        {
            // Runs the command through the interpreter named by COMSPEC with /C, hidden, and
            // waits; false only if the interpreter could not start, as when COMSPEC is unset and
            // stays literal.
            return Execute(Environment.ExpandEnvironmentVariables("%COMSPEC%"), "/C " + command, true, true);
        }
        //##
        public static Process findProcess(String name)
        {
            Process[] list = Process.GetProcessesByName(name);
            // The name is given without the .exe extension; when several processes match, the
            // first one the system lists is returned.
            return list.Length > 0 ? list[0] : null;
        }
        //##
        private static TripleDES createTripleDes(String key)
        {
            TripleDES des = TripleDES.Create();
            using (MD5 md5 = MD5.Create())
            {
                // The 16-byte MD5 of the key becomes a two-key Triple DES key, so a key string of
                // any length works, and null is hashed as "".
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            }
            // ECB with PKCS7 padding and no IV: the same key and text always give the same Base64
            // output, and decryption relies on these same settings from this shared factory.
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
        //##
        public static String EncryptStringIn3Des(String key, String value)
        {
            try
            {
                using (TripleDES des = createTripleDes(key))
                {
                    byte[] data = Encoding.UTF8.GetBytes(value ?? "");
                    return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception e)
            {
                return "";
            }
        }
        //##
        public static String DescryptStringIn3Des(String key, String value)
        {
            try
            {
                using (TripleDES des = createTripleDes(key))
                {
                    byte[] data = Convert.FromBase64String(value);
                    return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception e)
            {
                // A wrong key, bad padding or invalid Base64 all end here as "".
                return "";
            }
        }
        //##
        public static ConfigTool loadConfiguration(String path)
        {
            return new ConfigTool(getFileContents(path));
        }
    }
}
