/*
 * Parses a query-style string into a table, discarding any earlier parse; getValue returns the
 * unescaped value, or "" when the key is absent.
 */
using System;
using System.Collections;

namespace WinTool
{
    //## parses key=value&key=value with URL-escaped values
    public class ValueProcessor
    {
        private Hashtable myValueTable = new Hashtable();

        //##
        public void parseString(String value)
        {
            myValueTable = new Hashtable();
            foreach (String pair in value.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = pair.IndexOf('=');
                if (pos < 1) continue;
                String key = pair.Substring(0, pos);
                // The first value of a repeated key is kept, since Add would throw on a duplicate.
                // Uri.UnescapeDataString leaves '+' unchanged, so form-encoded spaces stay '+'.
                if (!myValueTable.ContainsKey(key))
                {
                    myValueTable.Add(key, Uri.UnescapeDataString(pair.Substring(pos + 1)));
                }
            }
        }
        //##
        public String getValue(String key)
        {
            return myValueTable.ContainsKey(key) ? (String)myValueTable[key] : "";
        }
    }
}
