// Stand-in for the maker's Seldanor.Framework parameter store (not to be had): the SysParameter
// table read into memory by Init and written through by Update.
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Runtime.CompilerServices;
using Seldanor.DataAccess;

namespace Seldanor.Framework
{
    public static class SysConfigParam
    {
        private static ConcurrentDictionary<string, string> values;

        public static void Init()
        {
            var loaded = new ConcurrentDictionary<string, string>();
            foreach (DataRow row in new SqliteHelper(false).GetDataTable("select fieldname,fieldvalue from SysParameter").Rows)
            {
                loaded[row["fieldname"].ToString()] = row["fieldvalue"].ToString();
            }
            values = loaded;
        }

        /// <summary>
        /// The value stored under <paramref name="key"/>, which defaults to the calling property's
        /// name; a missing key or a value of another type reads as default(T).
        /// </summary>
        public static T GetValue<T>([CallerMemberName] string key = "")
        {
            if (values == null) Init();
            if (!values.TryGetValue(key, out string text)) return default(T);
            try
            {
                if (typeof(T) == typeof(bool))
                {
                    return (T)(object)(text.Trim() == "1" || text.Trim().Equals("true", StringComparison.OrdinalIgnoreCase));
                }
                return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return default(T);
            }
        }

        public static void Update(string key, string value, string desc = "")
        {
            if (values == null) Init();
            var db = new SqliteHelper(false);
            int n = db.ExecuteNonQuery("update SysParameter set fieldvalue=@value where fieldname=@key",
                new SQLiteParameter("@value", value), new SQLiteParameter("@key", key));
            if (n == 0)
            {
                db.ExecuteNonQuery("insert into SysParameter(fieldname,fieldtype,fieldvalue,Desc,category,enable) values(@key,'string',@value,@desc,'system',1)",
                    new SQLiteParameter("@key", key), new SQLiteParameter("@value", value), new SQLiteParameter("@desc", desc));
            }
            values[key] = value;
        }
    }
}
