// Stands in for SQL Server's System.Data.SqlClient (SqlConnection, SqlTransaction, SqlException),
// written over MySqlConnector against MariaDB. Only the members the project calls.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection My;
        internal SqlTransaction Pending; // the open local transaction, as SqlClient tracks it

        public SqlConnection(string connectionString) { My = new MySqlConnection(Map(connectionString)); }

        public ConnectionState State { get { return My.State; } }

        public void Open()
        {
            My.Open();
            // MSSQL mode reads [brackets] and "quotes" as identifiers; without backslash escapes '..'
            // literals read as in T-SQL; SQL Server gives decimal(18,2)/decimal(18,0) a scale of 21.
            using (var c = new MySqlCommand("SET sql_mode='MSSQL,NO_BACKSLASH_ESCAPES', div_precision_increment=19", My)) c.ExecuteNonQuery();
        }

        public void Close() { Pending = null; My.Close(); }

        public void Dispose() { Close(); My.Dispose(); }

        public SqlTransaction BeginTransaction() { return Pending = new SqlTransaction(this, My.BeginTransaction()); }

        // SQL Server keys (Data Source=host[,port]; Initial Catalog; User ID; Password) to MySqlConnector's.
        static string Map(string sqlServer)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = sqlServer };
            var my = new MySqlConnectionStringBuilder { AllowUserVariables = true, CharacterSet = "utf8mb4", NoBackslashEscapes = true };
            foreach (string key in src.Keys)
            {
                string v = src[key].ToString();
                switch (key.ToLowerInvariant())
                {
                    case "data source": case "server": case "address": case "addr":
                        string[] hp = v.Split(',');
                        my.Server = hp[0].Trim();
                        if (hp.Length > 1) my.Port = uint.Parse(hp[1].Trim());
                        break;
                    case "initial catalog": case "database": my.Database = v; break;
                    case "user id": case "uid": case "user": my.UserID = v; break;
                    case "password": case "pwd": my.Password = v; break;
                    case "pooling": my.Pooling = bool.Parse(v); break;
                    case "connect timeout": case "connection timeout": my.ConnectionTimeout = uint.Parse(v); break;
                    // Integrated Security, Persist Security Info, MultipleActiveResultSets... have no MariaDB meaning.
                }
            }
            return my.ConnectionString;
        }
    }

    public sealed class SqlTransaction
    {
        internal readonly MySqlTransaction My;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction my) { Connection = connection; My = my; }

        // null once committed or rolled back, as in SqlClient
        public SqlConnection Connection { get; private set; }

        public void Commit() { My.Commit(); Done(); }

        public void Rollback() { My.Rollback(); Done(); }

        void Done() { if (Connection != null && Connection.Pending == this) Connection.Pending = null; Connection = null; }
    }

    public sealed class SqlException : DbException
    {
        internal SqlException(string message) : base(message) { }
    }
}
