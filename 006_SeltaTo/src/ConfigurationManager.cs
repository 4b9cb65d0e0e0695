using System;
using System.Windows.Forms;
using WinTool;

namespace Polaris
{
    /// <summary>
    /// The program's settings: the key=value file settings.cnf beside the exe.
    /// </summary>
    public class ConfigurationManager
    {
        private ConfigTool myConfigTool;

        public string getValue(string key)
        {
            if (myConfigTool == null)
            {
                myConfigTool = WinLibrary.loadConfiguration(Application.StartupPath + "\\settings.cnf");
            }
            return myConfigTool.getValue(key);
        }
    }
}
