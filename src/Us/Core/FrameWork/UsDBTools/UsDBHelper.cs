/*
 * A thin static layer over a SQLite file. Every Query, Execute and Scalar call opens its own
 * connection from DBFile, binds the parameters and closes again, so no connection or transaction
 * spans two calls. Parameters are normalised in Command, Query results become untyped DataTables,
 * and TableColumns caches each table's column list for the life of the process. The instance
 * members wrap Query for callers that want a success flag or a row copied into an entity.
 */
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Us.Core.FrameWork.Utils;

namespace Us.Core.FrameWork.UsDBTools
{
    /// <summary>
    /// The SQLite database: the file named in appsettings.json (UsAppSetting:DBPath).
    /// </summary>
    public class UsDBHelper
    {
        /// <summary>
        /// Must be set before the first call; every connection string is built from it.
        /// </summary>
        public static string DBFile;
        /// <summary>
        /// Column lists keyed by table name. The cache is never cleared, so a column added later is
        /// not seen by this process.
        /// </summary>
        static readonly ConcurrentDictionary<string, string[]> columns = new ConcurrentDictionary<string, string[]>();

        static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DBFile);
            conn.Open();
            return conn;
        }

        static SqliteCommand Command(SqliteConnection conn, string sql, IDictionary<string, object> pars)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            // A null dictionary means no parameters.
            foreach (KeyValuePair<string, object> kv in pars ?? new Dictionary<string, object>())
            {
                object v = kv.Value;
                if (v is DateTime dt)
                {
                    // Dates are stored as invariant yyyy-MM-dd HH:mm:ss text, with fractions of a
                    // second dropped.
                    v = dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
                else if (v is Enum)
                {
                    // Enums are passed as their numeric value.
                    v = Convert.ToInt64(v);
                }
                // null becomes DBNull, so the parameter is still bound.
                cmd.Parameters.AddWithValue(kv.Key, v ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Runs the schema script (CREATE TABLE IF NOT EXISTS ...).
        /// </summary>
        public static void ApplySchema(string file)
        {
            // Creates the database file's folder first, so opening the connection can create the
            // file.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(DBFile)));
            // The whole script is sent as one command with no parameters.
            Execute(File.ReadAllText(file), null);
        }

        public static DataTable Query(string sql, IDictionary<string, object> pars)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, pars))
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    // Every column is typed object, so each value keeps the type SQLite returned
                    // and a SQL null stays DBNull.
                    dt.Columns.Add(r.GetName(i), typeof(object));
                }
                while (r.Read())
                {
                    object[] row = new object[r.FieldCount];
                    r.GetValues(row);
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }

        public static int Execute(string sql, IDictionary<string, object> pars)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, pars))
            {
                // Returns the number of rows changed.
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, IDictionary<string, object> pars)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, pars))
            {
                // Returns the first column of the first row, or null when no row comes back.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The table's column names, read once.
        /// </summary>
        public static string[] TableColumns(string table)
        {
            return columns.GetOrAdd(table, t => Query("select name from pragma_table_info(@t)", new Dictionary<string, object> { ["@t"] = t })
                .Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
        }

        /// <summary>
        /// Runs a query into dt; false when it fails.
        /// </summary>
        public bool ExecuteSQL(string sql, ref DataTable dt)
        {
            try
            {
                // Only SqliteException is caught: on failure dt keeps its old value and false is
                // returned, while other exceptions still propagate.
                dt = Query(sql, null);
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the row's columns into the entity's properties named after them.
        /// </summary>
        public object DataRowToEntity(DataRow dr, object entity)
        {
            foreach (DataColumn c in dr.Table.Columns)
            {
                // Columns with no matching property are skipped; matched values are converted to
                // the property's type before being set.
                PropertyInfo p = UsEntityTools.Property(entity.GetType(), c.ColumnName);
                p?.SetValue(entity, UsEntityTools.ToType(dr[c], p.PropertyType));
            }
            return entity;
        }
    }
}
