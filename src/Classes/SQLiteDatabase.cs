using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace DALMEVIA.Classes
{
    /// <summary>
    /// The diary's database, ./DATABASE/WD_Data.sqlite, the file BackupUtils copies. The folder,
    /// the file and the activity log table are created on first use. Values go in as parameters;
    /// the where clauses come from the callers as written.
    /// </summary>
    public class SQLiteDatabase
    {
        private const String DATABASE_FOLDER = "./DATABASE";
        private String strConnection = "Data Source=" + DATABASE_FOLDER + "/WD_Data.sqlite;Pooling=False";

        public SQLiteDatabase()
        {
            Directory.CreateDirectory(DATABASE_FOLDER);
            execute("create table if not exists " + ActivityLogEvents.ACTIVITY_LOG_TABLE + " ("
                + ActivityLog.ACTIVITY_LOG_ID + " integer primary key autoincrement, "
                + ActivityLog.ACTIVITY_LOG_CREATED_ON + " integer, "
                + ActivityLog.ACTIVITY_LOG_MODIFIED_ON + " integer, "
                + ActivityLog.ACTIVITY_LOG_DELETED_ON + " integer, "
                + global::DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT + " text);", new object[0]);
        }

        public DataTable GetDataTable(String sql)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection cnn = new SqliteConnection(strConnection))
            {
                cnn.Open();
                SqliteCommand cmd = new SqliteCommand(sql, cnn);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
            }
            return dt;
        }

        public void Insert(String tableName, Dictionary<String, String> data)
        {
            execute("insert into " + tableName + " (" + String.Join(", ", data.Keys)
                + ") values (" + String.Join(", ", data.Keys.Select((key, i) => "@p" + i)) + ");", data.Values);
        }

        /// <summary>
        /// The value "null" clears its column to NULL.
        /// </summary>
        public void Update(String tableName, Dictionary<String, String> data, String where)
        {
            execute("update " + tableName + " set " + String.Join(", ", data.Keys.Select((key, i) => key + " = @p" + i))
                + " where " + where + ";", data.Values.Select(value => value == "null" ? (object)DBNull.Value : value));
        }

        public void Delete(String tableName, String where)
        {
            execute("delete from " + tableName + " where " + where + ";", new object[0]);
        }

        /// <summary>
        /// Runs sql with the values bound in order as @p0, @p1, ...
        /// </summary>
        private void execute(String sql, IEnumerable<object> values)
        {
            using (SqliteConnection cnn = new SqliteConnection(strConnection))
            {
                cnn.Open();
                SqliteCommand cmd = new SqliteCommand(sql, cnn);
                int i = 0;
                foreach (object value in values)
                    cmd.Parameters.AddWithValue("@p" + i++, value);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
