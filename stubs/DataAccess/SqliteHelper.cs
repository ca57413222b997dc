// Stand-in for the maker's Seldanor.DataAccess library (not to be had): SqliteHelper runs the
// program's SQL on the one SQLite database file in the startup folder through the real
// System.Data.SQLite provider. A missing database file is made from Database.sql beside the exe.
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Seldanor.DataAccess
{
    public class SqliteHelper
    {
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MotionPlat.db");
        private static readonly object createLock = new object();

        /// <summary>
        /// The flag the callers pass (always false) asks for no transaction; each call runs on its
        /// own connection.
        /// </summary>
        public SqliteHelper(bool useTransaction = false)
        {
            lock (createLock)
            {
                if (!File.Exists(DbFile))
                {
                    string script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database.sql"));
                    using (var conn = Open())
                    using (var cmd = new SQLiteCommand(script, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private static SQLiteConnection Open()
        {
            var conn = new SQLiteConnection($"Data Source={DbFile};Version=3;");
            conn.Open();
            return conn;
        }

        public DataTable GetDataTable(string sql, params SQLiteParameter[] parameters)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                var dt = new DataTable();
                using (var adapter = new SQLiteDataAdapter(cmd))
                {
                    adapter.Fill(dt);
                }
                return dt;
            }
        }

        public int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (var conn = Open())
            using (var cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
