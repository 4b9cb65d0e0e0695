/*
 * Turns a request string into a table of values, runs it through
 * WorkerManager.ProcessRequestHelper and returns the result's "response" entry as text, or "" when
 * absent. Text starting with '{' after leading whitespace is read as a JSON object; anything else
 * is read as &-separated key=value pairs with URL-escaped values. The form's existing
 * WorkerManager is used when set, otherwise a new one is built for this call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using WinTool;

namespace SeltaTo
{
    /// <summary>
    /// Runs a request of type http, data or database through WorkerManager.ProcessRequestHelper.
    /// The request is a JSON object or key=value&amp;key=value text; an unknown type gives "".
    /// </summary>
    public class WorkerProcessor
    {
        private MainForm myForm;

        public WorkerProcessor(MainForm form)
        {
            myForm = form;
        }

        public string process(string type, string request)
        {
            if (type != "http" && type != "data" && type != "database") return "";
            Hashtable values = new Hashtable();
            if (request.TrimStart().StartsWith("{"))
            {
                // Nested objects and arrays become their JSON text through ToString; a JSON null
                // stays null.
                foreach (KeyValuePair<string, object> pair in JsonConvert.DeserializeObject<Dictionary<string, object>>(request))
                {
                    values[pair.Key] = pair.Value == null ? null : pair.Value.ToString();
                }
            }
            else
            {
                foreach (string pair in request.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int separator = pair.IndexOf('=');
                    // The first occurrence of a key wins, and pairs with no '=' or an empty key
                    // are dropped: "a=1&a=2&=x" gives only a=1.
                    if (separator > 0 && !values.ContainsKey(pair.Substring(0, separator)))
                    {
                        values[pair.Substring(0, separator)] = Uri.UnescapeDataString(pair.Substring(separator + 1));
                    }
                }
            }
            // Set after parsing, so a request_type sent by the caller is always overwritten.
            values["request_type"] = type;
            WorkerManager manager = myForm.myWorkerManager ?? new WorkerManager(myForm);
            object response = manager.ProcessRequestHelper(values)["response"];
            return response == null ? "" : response.ToString();
        }
    }
}
