/*
 * Parses text into settings, one key=value per line, with keys and values trimmed; getValue
 * returns "" for a missing key.
 */
using System;
using System.Collections;

namespace WinTool
{
    //## key=value settings, one a line
    public class ConfigTool
    {
        private Hashtable myValueTable = new Hashtable();

        //##
        public ConfigTool(String contents)
        {
            foreach (String line in contents.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = line.IndexOf('=');
                // Lines with no '=' or with '=' first are skipped; a later line with the same key
                // replaces the earlier one.
                if (pos < 1) continue;
                myValueTable[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
            }
        }
        //##
        public String getValue(String key)
        {
            return myValueTable.ContainsKey(key) ? (String)myValueTable[key] : "";
        }
    }
}
