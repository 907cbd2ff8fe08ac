// Stands in for SQL Server's System.Data.SqlClient (SqlParameter, SqlParameterCollection), written
// over MySqlConnector against MariaDB. Only the members the project calls.
using System.Collections.Generic;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter
    {
        readonly SqlDbType? type; // null: the type follows the value, as SqlClient infers it
        readonly int size;
        internal readonly string ParameterName;
        internal SqlParameterCollection Parent;

        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public SqlParameter(string parameterName, SqlDbType dbType) : this(parameterName, dbType, 0) { }

        public SqlParameter(string parameterName, SqlDbType dbType, int size) { ParameterName = parameterName; type = dbType; this.size = size; }

        // null means "not supplied" (the command fails); DBNull.Value sends NULL
        public object Value { get; set; }

        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        // The value as SqlClient sends it: converted to the declared type, strings cut to Size.
        internal object SendValue()
        {
            object v = Value;
            if (type == null || v is DBNull) return v;
            Type t;
            switch (type.Value)
            {
                case SqlDbType.VarChar: case SqlDbType.NVarChar: case SqlDbType.Char: case SqlDbType.NChar:
                case SqlDbType.Text: case SqlDbType.NText: t = typeof(string); break;
                case SqlDbType.Int: t = typeof(int); break;
                case SqlDbType.BigInt: t = typeof(long); break;
                case SqlDbType.Decimal: case SqlDbType.Money: t = typeof(decimal); break;
                default: return v;
            }
            try { if (v.GetType() != t) v = Convert.ChangeType(v, t, null); }
            catch (Exception e) { throw new InvalidCastException("Failed to convert parameter value from a " + Value.GetType().Name + " to a " + t.Name + ".", e); }
            string s = v as string;
            return s != null && size > 0 && s.Length > size ? s.Substring(0, size) : v;
        }
    }

    public sealed class SqlParameterCollection
    {
        internal readonly List<SqlParameter> List = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value)
        {
            if (value.Parent != null) throw new ArgumentException("The SqlParameter is already contained by another SqlParameterCollection.");
            value.Parent = this;
            List.Add(value);
            return value;
        }

        public void Clear()
        {
            foreach (SqlParameter p in List) p.Parent = null;
            List.Clear();
        }
    }
}
