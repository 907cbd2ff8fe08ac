// Stands in for SQL Server's System.Data.SqlClient (SqlCommand, SqlDataAdapter), written over
// MySqlConnector against MariaDB. Only the members the project calls.
using System.Linq;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        public SqlCommand() { }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction = null)
        {
            CommandText = cmdText; Connection = connection; Transaction = transaction;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlConnection Connection { get; set; }
        public SqlTransaction Transaction { get; set; }
        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery() { using (var c = Build("ExecuteNonQuery")) return c.ExecuteNonQuery(); }

        public object ExecuteScalar() { using (var c = Build("ExecuteScalar")) return c.ExecuteScalar(); }

        public void Dispose() { }

        // The MariaDB command for this one execution, with SqlClient's checks made first.
        internal MySqlCommand Build(string method)
        {
            if (Connection == null) throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            SqlTransaction tran = Transaction != null && Transaction.Connection != null ? Transaction : null; // a finished one counts as none
            if (tran != null && tran.Connection != Connection)
                throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
            if (tran == null && Connection.Pending != null)
                throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
            bool proc = CommandType == CommandType.StoredProcedure;
            var ps = Parameters.List;
            foreach (SqlParameter p in ps)
                if (p.Value == null && (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput))
                    throw new SqlException(proc ? "Procedure or function '" + CommandText + "' expects parameter '" + p.ParameterName + "', which was not supplied."
                        : "The parameterized query expects the parameter '" + p.ParameterName + "', which was not supplied.");
            // Stored procedures go out as CALL name(@a, @b) with the parameters in collection
            // order, so order matters here, though SQL Server binds them by name. Values are only
            // sent, and Output parameters are never filled back as SqlClient fills them.
            string text = proc ? "CALL " + CommandText + "(" + string.Join(", ", ps.Select(p => p.ParameterName)) + ")" : TSql.Rewrite(CommandText);
            var c = new MySqlCommand(text, Connection.My, tran == null ? null : tran.My);
            foreach (SqlParameter p in ps) c.Parameters.AddWithValue(p.ParameterName, p.SendValue());
            return c;
        }
    }

    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter() { }

        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable) { return Run(a => a.Fill(dataTable)); }

        public int Fill(DataSet dataSet) { return Run(a => a.Fill(dataSet)); }

        public int Fill(DataSet dataSet, string srcTable) { return Run(a => a.Fill(dataSet, srcTable)); }

        public void Dispose() { }

        // As DbDataAdapter: a closed connection is opened for the fill and closed again after it.
        int Run(Func<MySqlDataAdapter, int> fill)
        {
            // A null SelectCommand gives NullReferenceException here, where SqlDataAdapter throws
            // InvalidOperationException.
            SqlConnection conn = SelectCommand.Connection;
            bool opened = conn != null && conn.State == ConnectionState.Closed;
            if (opened) conn.Open();
            try
            {
                using (var c = SelectCommand.Build("Fill"))
                using (var a = new MySqlDataAdapter(c)) return fill(a);
            }
            finally { if (opened) conn.Close(); }
        }
    }
}
