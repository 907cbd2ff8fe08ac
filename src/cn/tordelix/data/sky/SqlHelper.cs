/*
 * Runs SQL text and stored procedures against SQL Server, using a connection string that is read
 * from the application configuration and decrypted once, when the type is first used. Some methods
 * open and close their own connection on each call and return a scalar, a row count or filled
 * tables. Others work on a command, connection or transaction the caller supplies, and leave
 * opening, committing and closing to the caller. Parameters reach the commands through the
 * BuildQueryCommand overloads or PrepareCommand, which skip null entries and turn a null input
 * Value into DBNull.Value.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.data.sky
{
    /// <summary>
    /// The SqlHelper class is intended to encapsulate high performance, 
    /// scalable best practices for common uses of SqlClient.
    /// </summary>
    public abstract class SqlHelper
    {
        //獲取和SQL連接的字符串
        public static readonly string connStr= Generic.Decrypt(ConfigurationManager.ConnectionStrings["SQLConnString"].ConnectionString, EncryptUtil.usePwdKey());


        /// <summary>
        /// Returns a connection that is already open. The caller owns it and must close or dispose
        /// it. Methods here that take a connection or command argument can run on it.
        /// </summary>
        public static SqlConnection getConnection()
        {
            try
            {
                SqlConnection conn = new SqlConnection(connStr);
                conn.Open();
                return conn; 
            }
            catch
            {
                // The bare throw rethrows a failed Open with its original stack, so callers see
                // the same exception as they would without the try.
                throw;
            }
        }

        #region 數據操作，包含增刪改  SqlCommand
        /// <summary>
        /// 執行sql語句，返回第一行第一列
        /// </summary>
        /// <param name="SQLString">SQL語句</param>
        /// <param name="cmdParameters">Ado.net的參數對象</param>
        /// <returns>第一行第一列的值</returns>
        public static object ExecuteScalar(string cmdText, params SqlParameter[] cmdParameters)
        {
            // The variable is declared outside the using so the finally block can reach it.
            SqlConnection connection = null;
            try
            {
                using (connection = new SqlConnection(connStr))
                {
                    using (SqlCommand cmd = new SqlCommand(cmdText, connection))
                    {
                        connection.Open();
                        cmd.Parameters.Clear();
                        // Clear removes any parameters already on the command, and each given
                        // parameter is then attached. A SqlParameter can belong to only one
                        // command's collection at a time, so passing an object that another live
                        // command still holds makes Add throw.
                        foreach (SqlParameter parm in cmdParameters)
                        {
                            cmd.Parameters.Add(parm);
                        }
                        // ExecuteScalar returns null when the query yields no row, and
                        // DBNull.Value when the first cell is NULL.
                        return cmd.ExecuteScalar();
                    }
 
                }
            }
            catch (Exception  ex )
            {
                // Any failure, whether in opening, binding or executing, is shown to the user in a
                // dialog and turned into a boxed int 0. A result of 0 can therefore mean either a
                // stored zero or a failure.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return 0 ;
            }
            finally
            {
                // The null check covers the case where the constructor threw before the connection
                // was assigned.
                if (connection != null)
                {
                    connection.Close();
                }
                connection = null;
            }
        }
 
        /// <summary>
        /// 執行sql語句，返回影響的記錄數
        /// </summary>
        /// <param name="SQLString">SQL語句</param>
        /// <param name="cmdParameters">Ado.net的參數對象</param>
        /// <returns>受影響的記錄數</returns>
        public static int ExecuteNonQuery(string cmdText, params SqlParameter[] cmdParameters)
        {
            int result = 0;
            SqlConnection connection = null;
            try
            {
                using (connection = new SqlConnection(connStr))
                {
                    using (SqlCommand cmd = new SqlCommand(cmdText, connection))
                    {
                        connection.Open();
                        cmd.Parameters.Clear();
                        foreach (SqlParameter parm in cmdParameters)
                        {
                            cmd.Parameters.Add(parm);
                        }
                        // ExecuteNonQuery returns the number of rows affected. It returns -1 for
                        // statements that report no row count, or when SET NOCOUNT ON is in
                        // effect. Exceptions are not caught here and reach the caller.
                        result = cmd.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                connection.Close();
            }
            return result;
        }

        /// <summary>
        /// 執行sql語句 更新訂單
        /// </summary>
        /// <param name="SQLString">SQL語句</param>
        /// <param name="cmdParameters">Ado.net的參數對象</param>
        /// <returns>受影響的記錄數</returns>
        public static int ExecuteNonQueryUpdate(SqlCommand cmd, string cmdText, params SqlParameter[] cmdParameters)
        {
            int result = 0;
            try
            {
                // The command's connection must already be open, and any transaction must already
                // be set on it. Clearing the parameters first lets the same command run several
                // statements in turn, each with its own parameter set.
                cmd.Parameters.Clear();
                cmd.CommandText = cmdText;
                foreach (SqlParameter parm in cmdParameters)
                {
                    cmd.Parameters.Add(parm);
                }
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The caller gets a plain Exception that carries only the message, so the
                // SqlException type and its error numbers do not reach it.
                throw new Exception (ex.Message);
            }
            finally
            {
              
            }
            return result;
        }

        /// <summary>
        /// 執行sql語句，返回第一行第一列
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="SQLString">SQL語句</param>
        /// <param name="cmdParameters">Ado.net的參數對象</param>
        /// <returns>第一行第一列的值</returns>
        public static object ExecuteScalarSubmit(SqlCommand cmd, string cmdText, params SqlParameter[] cmdParameters)
        {
            // This works like ExecuteCommit, but it returns the raw first cell instead of
            // converting it to int, so null and DBNull reach the caller unchanged.
            cmd.CommandText = cmdText;
            cmd.Parameters.Clear();
            foreach (SqlParameter parm in cmdParameters)
            {
                cmd.Parameters.Add(parm);
            }
            return cmd.ExecuteScalar();
        }

        /// <summary>
        ///  執行SQL語句，返回主鍵（用處：第一次新增提交時出現主鍵不一致）
        /// </summary>
        /// <param name="SQLString">SQL語句</param>
        /// <param name="commandParameters">Ado.net的參數對象</param>
        /// <returns>新增記錄的主鍵</returns>
        public static int ExecuteCommit(SqlCommand cmd, string cmdText, params SqlParameter[] cmdParameters)
        {
            cmd.CommandText = cmdText;
            cmd.Parameters.Clear();
            foreach (SqlParameter parm in cmdParameters)
            {
                cmd.Parameters.Add(parm);
            }
            // The first column of the first row is read as the new key. A statement that
            // returns no row (a log insert, an update, a delete) yields null, which gives 0.
            return Generic.ToInt32(cmd.ExecuteScalar());
        }
        #endregion 數據操作
        #region

        /// <summary>
        /// 執行一條SQL語句 ，並返回受影響行數，可以帶參數
        /// </summary>
        /// <param name="trans">事務</param>
        /// <param name="cmdType">命令類型 (存儲過程, 文本, 等等)</param>
        /// <param name="cmdText">存儲過程名稱或者SQL語句</param>
        /// <param name="commandParameters"></param>
        public static int ExecuteNonQuery(SqlTransaction trans, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            // The command is bound to trans.Connection and to trans itself, so it runs inside that
            // transaction. The connection is left open, and committing or rolling back is left to
            // the caller.
            SqlCommand cmd = new SqlCommand();
            PrepareCommand(cmd, trans.Connection, trans, cmdType, cmdText, commandParameters); 
            //執行存儲過程
            int result = cmd.ExecuteNonQuery();
            return result;
        }

        /// <summary>
        ///  執行一條返回結果集的SqlCommand，返回第一行第一列
        /// </summary>
        /// <param name="trans">事務</param>
        /// <param name="cmdType">命令類型 (存儲過程, 文本, 等等)</param>
        /// <param name="cmdText">存儲過程名稱或者SQL語句</param>
        /// <param name="commandParameters">執行命令所用參數的集合</param>
        /// <returns>返回查詢結果的一個數值類型</returns>
        public static object ExecuteScalar(SqlTransaction trans, CommandType cmdType, string cmdText, params SqlParameter[] commandParameters)
        {
            SqlCommand cmd = new SqlCommand();
            // This prepares the command exactly as the transactional ExecuteNonQuery does, then
            // returns the first cell, or null when there is no row.
            PrepareCommand(cmd, trans.Connection, trans, cmdType, cmdText, commandParameters); //prepare command 
            return cmd.ExecuteScalar();
        }
        #endregion

        /// <summary>
        /// 執行SQL語句，返回DataTable
        /// </summary>
        /// <param name="cmdText">存儲過程名稱或者SQL語句</param>
        /// <param name="commandParameters">執行命令所用的參數列表</param>
        /// <returns>DataTable.</returns>
        public static DataTable DB_Select(string cmdText, params SqlParameter[] parameters)
        {
            SqlConnection conn=null;
            // This table receives the rows of the query.
            DataTable dt=new DataTable ();
            try
            {
                using (conn = new SqlConnection(connStr))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter())
                    {
                        // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                        // connection itself and closes it again once the rows are read.
                        da.SelectCommand = BuildQueryCommand(conn, cmdText, CommandType.Text, parameters);
                        da.Fill(dt);
                    }
                }
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }
        /// <summary>
        ///獲取結果集
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static DataTable DB_Select(SqlConnection conn, string cmdText, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                // Fill restores the connection to the state it had on entry. A connection the
                // caller opened stays open, and a closed one is opened and then closed again.
                da.SelectCommand = BuildQueryCommand(conn, cmdText, CommandType.Text, parameters);
                da.Fill(dt);
            }
            return dt;
        }

        public static DataTable DB_Select(SqlConnection conn,SqlTransaction tran, string cmdText, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                // This overload is needed when the connection has a pending local transaction.
                // SqlClient refuses to run a command on such a connection unless the command's
                // Transaction is set to that transaction.
                da.SelectCommand = BuildQueryCommand(conn,tran, cmdText, CommandType.Text, parameters);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 執行一條SQL語句，帶類型，返回DataTable
        /// </summary>
        /// <param name="cmdType">命令類型(存儲過程, 文本, 等等)</param>
        /// <param name="cmdText">存儲過程名稱或者SQL語句</param>
        /// <param name="commandParameters">執行命令所用的參數列表</param>
        /// <returns>DataTable.</returns>
        public static DataTable DB_Select(string cmdText, CommandType type, params SqlParameter[] parameters)
        {
            SqlConnection conn = null;
            DataTable dt = new DataTable();
            try
            {
                using (conn = new SqlConnection(connStr))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter())
                    {
                        // The type lets the same call run either plain text or a stored procedure
                        // by name. For example, CommandType.StoredProcedure with a cmdText of a
                        // procedure name calls that procedure.
                        da.SelectCommand = BuildQueryCommand(conn, cmdText, type, parameters);
                        // The table is replaced just before filling. A failed fill reaches the
                        // caller as an exception.
                        dt = new DataTable();
                        da.Fill(dt);
                    }
                }
            }
            finally
            {
                // The null check covers the case where the constructor threw before the connection
                // was assigned.
                if(null!=conn)
                    conn.Close();
            }
            return dt;
        }


        #region  使用指定參數執行指定存儲過程
        /// <summary>
        /// 使用指定參數執行指定存儲過程
        /// </summary>
        /// <param name="storedProcName">存儲過程名稱</param>
        /// <param name="orders">SqlParameter參數</param>
        /// <returns>結果DataTable實體</returns>
        public static DataTable RunProcedure(string storedProcName, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                DataTable dt = new DataTable();
                // The connection is opened explicitly, so Fill leaves it open. It is then closed
                // by the Close call that follows and disposed again at the end of the using block.
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = BuildQueryCommand(conn, storedProcName, parameters);
                da.Fill(dt);
                conn.Close();
                return dt;
            }            
        }
 
        /// <summary>
        /// 使用指定參數執行指定存儲過程
        /// </summary>
        /// <param name="storedProcName">存儲過程名稱</param>
        /// <param name="tableName">DataSet表名</param>
        /// <param name="orders">SqlParameter參數</param>
        /// <returns>結果DataSet實體</returns>
        public static DataSet RunProcedure(string storedProcName, string tableName, params SqlParameter[] parameters)
        {
            SqlConnection conn = null;
            SqlCommand cmd = new SqlCommand();
            DataSet dataSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter();

            using (conn = new SqlConnection(connStr))
            {
                conn.Open();
                // This replaces the empty command created above with one built as a
                // stored-procedure call on the open connection.
                cmd = BuildQueryCommand(conn, storedProcName, parameters);
                adapter.SelectCommand = cmd;
                // Because the DataSet is new, Fill creates a single result table named tableName.
                // If the procedure returns further result sets, they go into tables named
                // tableName followed by 1, 2 and so on.
                adapter.Fill(dataSet, tableName);
                conn.Close();
                return dataSet ;
            }
        }
 
        #endregion
 
        #region 將指定參數添加到存儲過程並返回該SqlCommand
        /// <summary>
        /// 將指定參數添加到存儲過程並返回該SqlCommand
        /// </summary>
        /// <param name="connection">SqlConnection</param>
        /// <param name="storedProcName">存儲過程名稱</param>
        /// <param name="parameters">指定參數</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string storedProcName,
            params SqlParameter[] parameters)
        {
            // This overload always builds a stored-procedure call. The other overloads take the
            // command type as an argument.
            return BuildQueryCommand(connection, storedProcName, CommandType.StoredProcedure, parameters);
        }
 
        /// <summary>
        /// 將指定參數添加到CommandText並返回該SqlCommand
        /// </summary>
        /// <param name="connection">SqlConnection</param>
        /// <param name="cmdText">存儲過程名稱或SQL語句</param>
        /// <param name="cmdType">指定類型</param>
        /// <param name="parameters">指定參數</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, string cmdText, CommandType type,
           params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(cmdText, connection);
            command.CommandType = type;
 
            foreach (SqlParameter parameter in parameters)
            {
                // Null entries are skipped, so callers can leave optional parameters out by
                // passing null in their place.
                if (parameter != null)
                {
                    // Check for derived output value with no value assigned
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && parameter.Value == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }


        /// <summary>
        /// 將指定參數添加到CommandText並返回該SqlCommand
        /// </summary>
        /// <param name="connection">SqlConnection</param>
        /// <param name="cmdText">存儲過程名稱或SQL語句</param>
        /// <param name="cmdType">指定類型</param>
        /// <param name="parameters">指定參數</param>
        /// <returns>SqlCommand</returns>
        private static SqlCommand BuildQueryCommand(SqlConnection connection, SqlTransaction tran, string cmdText, CommandType type,
           params SqlParameter[] parameters)
        {
            // The command is bound to both the connection and the transaction, so it can run on a
            // connection that has a pending local transaction.
            SqlCommand command = new SqlCommand(cmdText, connection,tran);
            command.CommandType = type;

            foreach (SqlParameter parameter in parameters)
            {
                if (parameter != null)
                {
                    // Check for derived output value with no value assigned
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && parameter.Value == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }
        #endregion
 
        #region  數據操作使用的存儲過程

        /// <summary>         
        /// 準備執行的SqlCommand
        /// </summary>   
        ///<param name="cmd">SqlCommand</param>
        ///<param name="cmdText">存儲過程的名稱或T-SQL語句。</param>
        ///<param name="cmdParms">SqlParameters</param>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            // The connection is opened only when it is Closed. In any other state it is used as it
            // is, which keeps an already-open transactional connection untouched.
            if (conn.State == ConnectionState.Closed)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            // A null transaction leaves the command's Transaction unset, so the command runs on
            // its own outside any transaction.
            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = cmdType;
            cmd.Parameters.Clear();
            // A null array means no parameters. Each non-null entry gets the same DBNull
            // substitution as in BuildQueryCommand.
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    if (parameter != null)
                    {
                        // Check for derived output value with no value assigned
                        if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) && parameter.Value == null)
                        {
                            parameter.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(parameter);
                    }
                }
            }
        }
        #endregion
    }
}
