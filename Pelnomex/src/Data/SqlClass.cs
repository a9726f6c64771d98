using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;

namespace Pelnomex.Data
{
    /// <summary>
    /// Runs SQL against the practice database over ODBC. The login comes from the "Pelnomex"
    /// connection string of the config file, the database from INIInfoClass.Instance.DbPrefix.
    /// Each "?" in the SQL takes the next argument, in order.
    /// </summary>
    public static class SqlClass
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["Pelnomex"].ConnectionString + "DATABASE=" + INIInfoClass.Instance.DbPrefix + ";"; }
        }

        public static DataTable Query(string sql, params object[] args)
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            using (OdbcDataAdapter adapter = new OdbcDataAdapter(Command(conn, sql, args)))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            {
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            {
                return Command(conn, sql, args).ExecuteScalar();
            }
        }

        /// <summary>Runs an INSERT and returns the AUTO_INCREMENT id it created.</summary>
        internal static int Insert(string sql, params object[] args)
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            {
                Command(conn, sql, args).ExecuteNonQuery();
                return Convert.ToInt32(Command(conn, "SELECT LAST_INSERT_ID()").ExecuteScalar());
            }
        }

        /// <summary>Opens the connection and binds the arguments to the "?" markers.</summary>
        private static OdbcCommand Command(OdbcConnection conn, string sql, params object[] args)
        {
            OdbcCommand cmd = new OdbcCommand(sql, conn);
            foreach (object arg in args)
            {
                cmd.Parameters.AddWithValue("?", arg ?? DBNull.Value);
            }
            if (conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            return cmd;
        }
    }
}
