/*
 * Holds one required-field definition in its properties and writes it to the [trd_must] table,
 * where Add inserts a new row and Update rewrites a row by id. Each method opens a connection and
 * starts a transaction, runs its SQL and then a log entry through the same command, and commits
 * only if both succeed. On any exception the transaction is rolled back, the message is shown in a
 * message box and 0 is returned. The connection and transaction are kept in instance fields that
 * each call overwrites.
 */
using System;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
namespace cn.tordelix.sky
{
    /// <summary>
    /// 必输项定义
    /// </summary>
    [Serializable]
    class trd_must
    {
        #region 属性定义
        
        /// <summary>
        /// Add sends every field except _id, and Update sends every field except _mustname, using
        /// _id as the row key.
        /// </summary>
        private long _id;
        private string _mustname;
        private string _ismust;
        private string _reoper;
        private string _reoperdate;
        private string _types;
         /// <summary>
        /// id
        /// </summary>
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// mustname
        /// </summary>
        public string mustname
        {
            get { return _mustname; }
            set { _mustname = value; }
        }
        
        /// <summary>
        /// ismust
        /// </summary>
        public string ismust
        {
            get { return _ismust; }
            set { _ismust = value; }
        }
        
        /// <summary>
        /// reoper
        /// </summary>
        public string reoper
        {
            get { return _reoper; }
            set { _reoper = value; }
        }
        
        /// <summary>
        /// reoperdate
        /// </summary>
        public string reoperdate
        {
            get { return _reoperdate; }
            set { _reoperdate = value; }
        }
        public string types
        {
            get { return _types; }
            set { _types = value; }
        }
        #endregion
        /// <summary>
        /// These are reassigned on each call and read again in the catch and finally blocks, so
        /// overlapping calls on one instance would overwrite each other's connection and
        /// transaction.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        /// <summary>
        /// Returns 1 when the insert and log both commit, or 0 after a rollback. The new identity
        /// is only written into the log text and is never stored back into id.
        /// </summary>
        public int Add(UserManage user)
        {
            int _result = 1;
            // Clearing these means that if getConnection throws, tran is null and the catch block
            // skips the rollback.
            conn = null;
            tran = null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_must] (");            
                            strSql.Append("mustname,ismust,reoper,reoperdate,types)");
                strSql.Append(" values (");
                            strSql.Append("@mustname,@ismust,@reoper,@reoperdate,@types)");
                // The batch ends with a select, so the scalar returned is the identity of the
                // inserted row, for example 42, which is then appended to the log message.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@mustname", SqlDbType.VarChar,50),
					new SqlParameter("@ismust", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@types", SqlDbType.VarChar,50)};
                // The values are set by array index, so their order must match the order in which
                // the parameters were declared.
                parameters[0].Value = mustname;
				parameters[1].Value = ismust;
				parameters[2].Value = reoper;
				parameters[3].Value = reoperdate;
                parameters[4].Value = types;
                // BeginTransaction needs an open connection, so getConnection is relied on to
                // return one already opened.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                // Binding the command to the transaction lets the insert and the log write commit
                // or roll back together.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object result = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The log reuses the command, so a failure while logging also rolls back the
                // insert.
                Generic.SaveLog(user, " 添加必输项定义ID为："+result.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception er)
            {
                _result = 0;
                if (tran != null)
                {
                    tran.Rollback();
                }
                MessageBox.Show(er.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
            return _result;
        }

        /// <summary>
        /// Overwrites ismust, reoper, reoperdate and types on the row whose key equals id, leaving
        /// mustname unchanged. It returns 1 on success and 0 on an exception.
        /// </summary>
        public int Update(UserManage user)
        {
            // Stays 0 unless the update runs without an exception.
            int _result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_must] set ");
                strSql.Append("ismust=@ismust,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate,");
                strSql.Append("types=@types");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@ismust", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@types", SqlDbType.VarChar,50),				
			        new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = ismust;
				parameters[1].Value = reoper;
				parameters[2].Value = reoperdate;
				parameters[3].Value = types;
				// The key is sent as BigInt to match the long id property.
				parameters[4].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object result = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // An UPDATE returns no scalar, so success is marked on reaching this point.
                _result = 1;
                // The log runs after _result is set, so if logging fails the work is rolled back,
                // but _result is still 1.
                Generic.SaveLog(user,  " 修改必输项定义,id为："+id, "1", cmd);
                tran.Commit();
            }
            catch (Exception er)
            {
                tran.Rollback();
                MessageBox.Show(er.Message);
            }
            finally
            {
                conn.Close();
            }
            return _result;
        }

    }
}
