/*
 * Builds a machine fingerprint: the machine name, processor count and a processor description are
 * joined with '|' and hashed with MD5 into 32 uppercase hex characters.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace WinTool
{
    //##
    public class MachineInfo
    {
        //## the processor's identity, read from the OS, as a hash
        public static String getCPUID()
        {
            String identity = "";
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\CentralProcessor\\0"))
                {
                    if (key != null) identity = key.GetValue("Identifier", "") + "|" + key.GetValue("ProcessorNameString", "");
                }
                // Used only when the registry gave nothing; the vendor, model and CPU part lines
                // of /proc/cpuinfo are joined with '|'. Any exception leaves the identity as it
                // stood, and the hash is still produced.
                if (identity == "" && File.Exists("/proc/cpuinfo")) identity = String.Join("|", Array.FindAll(File.ReadAllLines("/proc/cpuinfo"), l => l.StartsWith("vendor_id") || l.StartsWith("model name") || l.StartsWith("CPU part")));
            }
            catch (Exception e)
            {
            }
            return WinLibrary.getMD5(Environment.MachineName + "|" + Environment.ProcessorCount + "|" + identity).ToUpper();
        }
    }
}
