/*
 * Maps one box-type setting row of the [trd_ocboxset] table and saves it with Add, Update or
 * Delete, each driven by the object's current properties. Unlike callers that pass a transaction
 * in, each method opens its own connection and transaction, writes the row and a log entry through
 * Generic.SaveLog on the same command, then commits. Any exception rolls back both, is shown in a
 * message box and is reported as 0 or false. The connection is closed in finally. The conn and
 * tran fields are reassigned by every call.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_ocboxset
	/// </summary>
    [Serializable]
    class trd_ocboxset
	{
        public trd_ocboxset()
		{}
		#region Model
        /// <summary>
        /// 自动编号
        /// </summary>		
        private long _obid;
        public long obid
        {
            set { _obid = value; }
            get { return _obid; }
        }

        /// <summary>
        /// 名称
        /// </summary>		
        private string _obtype;
        public string obtype
        {
            set { _obtype = value; }
            get { return _obtype; }
        }
        /// <summary>
        /// 类别
        /// </summary>		
        private string _obptype;
        public string obptype
        {
            set { _obptype = value; }
            get { return _obptype; }
        }
        /// <summary>
        /// 标题
        /// </summary>		
        private string _obtitle;
        public string obtitle
        {
            set { _obtitle = value; }
            get { return _obtitle; }
        }
        /// <summary>
        /// 查询是否显示
        /// </summary>		
        private string _obshow;
        public string obshow
        {
            set { _obshow = value; }
            get { return _obshow; }
        }
      

        #endregion Model

        /// <summary>
        /// Fields rather than locals, so the catch and finally blocks can reach the transaction and
        /// connection opened inside try.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

        #region  BasicMethod

        /// <summary>
        /// 增加数据记录
        /// </summary>
        public int Add(UserManage user)
        {
            // Starts at 1 and is replaced by the new identity when one is returned, or by 0 on any
            // exception.
            int returns = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_ocboxset] (");
                strSql.Append("obtype,obptype,obtitle,obshow)");
                strSql.Append(" values (");
                strSql.Append("@obtype,@obptype,@obtitle,@obshow)");
                // SELECT @@IDENTITY returns the identity generated by this insert in the same
                // batch.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@obtype", SqlDbType.VarChar,50),
					new SqlParameter("@obptype", SqlDbType.VarChar,50),
					new SqlParameter("@obtitle", SqlDbType.VarChar,50),
					new SqlParameter("@obshow", SqlDbType.VarChar,50)};
                parameters[0].Value = obtype;
                parameters[1].Value = obptype;
                parameters[2].Value = obtitle;
                parameters[3].Value = obshow;

                // BeginTransaction requires an open connection, so this relies on getConnection
                // handing one back already opened.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    // Converts the identity scalar to int, for example "12" becomes 12.
                    returns = Generic.ToInt32(obj.ToString());
                }
                //增加日志
                Generic.SaveLog(user, " 添加海运底价箱型设置ID为：" + obj.ToString(), "1", cmd);
                // Commits only after the log entry is written, so the row and its log succeed or
                // fail together.
                tran.Commit();
            }
            catch (Exception ex)
            {
                returns = 0;
                // Rolls back only while the transaction is still live; SqlTransaction.Connection
                // is null once the transaction has been committed or rolled back.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                // Runs on success and failure alike, so every call releases the connection it
                // opened.
                if (conn != null) conn.Close();
            }

            return returns;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Stays 1 on any run without an exception, even when no row matches obid, because the
            // scalar result is never inspected.
            int returns = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_ocboxset] set ");
                strSql.Append("obtype=@obtype,");
                strSql.Append("obptype=@obptype,");
                strSql.Append("obtitle=@obtitle,");
                strSql.Append("obshow=@obshow");
                // All four text columns are overwritten from the properties, and obid picks the
                // row, so obid must be set first.
                strSql.Append(" where obid=@obid ");
                SqlParameter[] parameters = {
					new SqlParameter("@obtype", SqlDbType.VarChar,50),
					new SqlParameter("@obptype", SqlDbType.VarChar,50),
					new SqlParameter("@obtitle", SqlDbType.VarChar,50),
					new SqlParameter("@obshow", SqlDbType.VarChar,50),
					new SqlParameter("@obid", SqlDbType.BigInt,8)};
                parameters[0].Value = obtype;
                parameters[1].Value = obptype;
                parameters[2].Value = obtitle;
                parameters[3].Value = obshow;
                parameters[4].Value = obid;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update runs through the scalar helper, and the returned obj is not used.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                //增加日志
                Generic.SaveLog(user, " 修改海运底价箱型设置id为：" + this.obid, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                returns = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return returns;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(UserManage user)
        {
            // true on any run without an exception, whether or not a row with this obid existed.
            bool blo = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_ocboxset] ");
                strSql.Append(" where obid=@obid ");
                SqlParameter[] parameters = {
					new SqlParameter("@obid", SqlDbType.BigInt)			};
                // Deletes the single row whose key equals the current obid property.
                parameters[0].Value = obid;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                //增加日志
                Generic.SaveLog(user, " 删除海运底价箱型设置id为：" + this.obid, "1", cmd);
                // The delete and its log entry are committed together.
                tran.Commit();
            }
            catch (Exception ex)
            {
                blo = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return blo;
        }
        #endregion  BasicMethod
    }
}
