/*
 * Keeps all program records in one SQLite table named data and answers reads, writes and deletes
 * through parameterized commands. init opens it from a file copied from a template, and must run
 * before any other call because every command uses the connection it opens. A record is found by
 * its type plus one of 21 key columns, chosen by number through keyColumn. Column names given by
 * callers are checked against a fixed list before they go into SQL text. Every command runs under
 * a lock on the manager, and failures come back as empty strings or false rather than as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Newtonsoft.Json;

namespace SeltaTo
{
    /// <summary>
    /// The local database: one table of records, each with a type, a key (key number 0), keys 1
    /// to 20, data and status, in an SQLite file made from the shipped template.
    /// </summary>
    public class DBManager
    {
        private SqliteConnection myConnection;
        /// <summary>
        /// Only the value "9" changes anything, and only when it is set before init.
        /// </summary>
        private string myRepairMethod = "";
        private static readonly string[] Columns = new string[] { "type", "akey" }
            .Concat(Enumerable.Range(1, 20).Select(i => "akey" + i)).Concat(new string[] { "adata", "status" }).ToArray();
        // What MainForm stores for registration; a full reload keeps these.
        private static readonly string[] RegistrationTypes = { "device_code", "accessToken", "appId", "model", "modelTime", "language", "version", "retry_count" };

        private static string localPath(string path)
        {
            // Paths arrive with backslashes; where the separator is '/', they are converted, so
            // a\b.db becomes a/b.db.
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }

        public void setRepairMethod(string method)
        {
            myRepairMethod = method;
        }

        /// <summary>
        /// Opens the target database, copied from the template when it is missing; compact
        /// compacts it.
        /// </summary>
        public void init(string template, string target, bool compact)
        {
            template = localPath(template);
            target = localPath(target);
            // Repair method 9 (a new registration) starts again from the template.
            if (!File.Exists(target) || myRepairMethod == "9")
            {
                // GetFullPath lets a bare file name still yield a folder, and the copy overwrites
                // whatever file is already there.
                string folder = Path.GetDirectoryName(Path.GetFullPath(target));
                Directory.CreateDirectory(folder);
                File.Copy(template, target, true);
            }
            myConnection = new SqliteConnection("Data Source=" + target);
            myConnection.Open();
            if (compact)
            {
                // VACUUM rebuilds the file to reclaim the space left by deleted rows.
                database_query("VACUUM");
            }
        }

        public void close()
        {
            lock (this)
            {
                if (myConnection != null)
                {
                    myConnection.Close();
                    myConnection = null;
                }
            }
        }

        private SqliteCommand command(string sql, params object[] values)
        {
            SqliteCommand cmd = myConnection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind to @p0, @p1 and so on by position, and a null value is stored as an
                // empty string.
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
            }
            return cmd;
        }

        private bool execute(string sql, params object[] values)
        {
            try
            {
                lock (this)
                {
                    // Monitor locks are re-entrant, so database_insert_data_helper can call in
                    // while it already holds this lock.
                    using (SqliteCommand cmd = command(sql, values)) cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private List<string> column(string sql, params object[] values)
        {
            List<string> result = new List<string>();
            try
            {
                lock (this)
                {
                    // Only the first column is read, NULL cells become empty strings and every
                    // value is converted to text.
                    using (SqliteCommand cmd = command(sql, values))
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read()) result.Add(reader.IsDBNull(0) ? "" : Convert.ToString(reader.GetValue(0)));
                    }
                }
            }
            catch (Exception) { }
            return result;
        }

        // The column that a key number names: 0 is the key, 1 to 20 the other keys.
        private static string keyColumn(int key_number)
        {
            // The number is checked before it is pasted into SQL text, because a column name
            // cannot be bound as a parameter.
            if (key_number < 0 || key_number > 20) throw new ArgumentException("key number out of range");
            return key_number == 0 ? "akey" : "akey" + key_number;
        }

        private static string dataColumn(string name)
        {
            // Matching ignores case but returns the listed spelling, so "ADATA" selects adata.
            string found = Columns.FirstOrDefault(c => c.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (found == null) throw new ArgumentException("no such column: " + name);
            return found;
        }

        public void database_set_value(string type, string key, string value)
        {
            // Stores value in adata under type and key, with every other key and the status empty,
            // replacing any earlier record that has the same type and key.
            database_insert_data_helper(type, key, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", value, "", true);
        }

        public string database_get_value(string type, string key)
        {
            return database_get_data(type, 0, key);
        }

        public void database_insert_data(string atype, string akey, string akey1, string akey2, string akey3, string akey4, string akey5, string akey6, string akey7, string akey8, string akey9, string akey10, string akey11, string akey12, string akey13, string akey14, string akey15, string akey16, string akey17, string akey18, string akey19, string akey20, string adata, string status)
        {
            database_insert_data_helper(atype, akey, akey1, akey2, akey3, akey4, akey5, akey6, akey7, akey8, akey9, akey10, akey11, akey12, akey13, akey14, akey15, akey16, akey17, akey18, akey19, akey20, adata, status, true);
        }

        public bool database_insert_data_helper(string atype, string akey, string akey1, string akey2, string akey3, string akey4, string akey5, string akey6, string akey7, string akey8, string akey9, string akey10, string akey11, string akey12, string akey13, string akey14, string akey15, string akey16, string akey17, string akey18, string akey19, string akey20, string adata, string status, bool replace)
        {
            object[] values = { atype, akey, akey1, akey2, akey3, akey4, akey5, akey6, akey7, akey8, akey9, akey10, akey11, akey12, akey13, akey14, akey15, akey16, akey17, akey18, akey19, akey20, adata, status };
            // Holding the lock across both commands keeps another thread from inserting a row
            // between the delete and the insert.
            lock (this)
            {
                if (replace)
                {
                    // Every row with this type and key is deleted first, so repeated sets leave
                    // one row. The delete's result is ignored, and only the insert's result is
                    // answered.
                    execute("DELETE FROM data WHERE type = @p0 AND akey = @p1", atype, akey);
                }
                return execute("INSERT INTO data (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Enumerable.Range(0, Columns.Length).Select(i => "@p" + i)) + ")", values);
            }
        }

        public string database_get_data(string type, int key_number, string key)
        {
            return database_get_data(type, key_number, key, "adata");
        }

        public string database_get_data(string type, int key_number, string key, string column_name)
        {
            try
            {
                // Only the first match is read. No match, or any failure, answers "", the same as
                // a stored empty value.
                return column("SELECT " + dataColumn(column_name) + " FROM data WHERE type = @p0 AND " + keyColumn(key_number) + " = @p1 LIMIT 1", type, key).FirstOrDefault() ?? "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string database_get_data_list(string type, int key_number, string key, string method, string orderby, int items_per_page, int page)
        {
            return database_get_data_list(type, key_number, key, method, orderby, items_per_page, page, "adata");
        }

        /// <summary>
        /// The column of the records of a type whose key compares to key by method (=, &lt;&gt;,
        /// &lt;, &gt;, &lt;=, &gt;=, like; an empty key takes them all), ordered by a column
        /// (optionally followed by asc or desc), items_per_page at a time from page 1, one a line.
        /// </summary>
        public string database_get_data_list(string type, int key_number, string key, string method, string orderby, int items_per_page, int page, string column_name)
        {
            try
            {
                string[] methods = { "=", "<>", "<", ">", "<=", ">=", "LIKE" };
                // The method is trimmed and upper-cased, so " like " works and an empty method
                // means equality. Anything outside the list makes the whole call answer "".
                string compare = (method ?? "").Trim().ToUpper();
                if (compare == "") compare = "=";
                if (!methods.Contains(compare)) throw new ArgumentException("no such method: " + method);
                string sql = "SELECT " + dataColumn(column_name) + " FROM data WHERE type = @p0";
                // An empty key drops the key condition, so every record of the type is returned.
                if (!string.IsNullOrEmpty(key)) sql += " AND " + keyColumn(key_number) + " " + compare + " @p1";
                if (!string.IsNullOrEmpty(orderby))
                {
                    string[] order = orderby.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the first two words count: "akey1 desc" sorts akey1 descending, and any
                    // other second word sorts ascending.
                    string direction = order.Length > 1 && order[1].ToUpper() == "DESC" ? " DESC" : " ASC";
                    sql += " ORDER BY " + dataColumn(order[0]) + direction;
                }
                if (items_per_page > 0)
                {
                    // Pages count from 1, and page 0 or below means page 1: 20 per page at page 3
                    // gives LIMIT 20 OFFSET 40. Zero or a negative items_per_page returns every
                    // row.
                    sql += " LIMIT " + items_per_page + " OFFSET " + (Math.Max(page, 1) - 1) * items_per_page;
                }
                // Values are joined with newlines, so a value that contains a newline reads as two
                // lines.
                return string.Join("\n", column(sql, type, key));
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Runs the SQL given and answers its rows as a JSON array of objects; "" when it fails.
        /// </summary>
        public string database_get_data_sql(string sql)
        {
            try
            {
                List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
                lock (this)
                {
                    using (SqliteCommand cmd = command(sql))
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            Dictionary<string, string> row = new Dictionary<string, string>();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                // Each row becomes an object keyed by column name with string
                                // values, NULL as ""; when a column name repeats, the last value
                                // wins.
                                row[reader.GetName(i)] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
                            }
                            rows.Add(row);
                        }
                    }
                }
                // A query with no rows serializes as [].
                return JsonConvert.SerializeObject(rows);
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool database_query(string sql)
        {
            return execute(sql);
        }

        public bool database_delete(string type, string key)
        {
            return database_delete_data(type, 0, key);
        }

        public bool database_delete_data(string type, int key_number, string key)
        {
            try
            {
                return execute("DELETE FROM data WHERE type = @p0 AND " + keyColumn(key_number) + " = @p1", type, key);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool database_delete_type(string type)
        {
            return execute("DELETE FROM data WHERE type = @p0", type);
        }

        public bool database_reset_common()
        {
            // Deletes everything except the registration types listed above, each bound as one of
            // @p0 to @p7.
            return execute("DELETE FROM data WHERE type NOT IN (" + string.Join(", ", RegistrationTypes.Select((t, i) => "@p" + i)) + ")", RegistrationTypes);
        }

        public bool dropIndexes()
        {
            // The && stops at the first failure, so the second index is left alone when the first
            // command fails.
            return execute("DROP INDEX IF EXISTS idx_data_type_akey") && execute("DROP INDEX IF EXISTS idx_data_type_akey1");
        }

        public bool createIndexes()
        {
            // Only key numbers 0 and 1 get an index alongside type.
            return execute("CREATE INDEX IF NOT EXISTS idx_data_type_akey ON data (type, akey)") && execute("CREATE INDEX IF NOT EXISTS idx_data_type_akey1 ON data (type, akey1)");
        }
    }
}
