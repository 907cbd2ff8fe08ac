/*
 * Holds one row of the trd_tax table and writes it with parameterized SQL. Each method gets its
 * own connection through SqlHelper, begins a transaction, runs its statement, logs through
 * Generic.SaveLog with the same command and commits. On an exception it rolls back, shows the
 * message in a Windows Forms message box and returns 0 or false. All six data columns are strings
 * sent as VarChar(50). The conn and tran fields are overwritten by every call, so one instance
 * should run one method at a time.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 实体类trd_tax。
    /// </summary>
    [Serializable]
    public class trd_tax
    {
        /// <summary>
        /// Reassigned by every method, and closed in each method's finally block.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        public trd_tax()
        { }
        #region Model
        private long _id;
        private string _oldcurrency;
        private string _sucurrency;
        private string _basecount;
        private string _tax;
        private string _startdate;
        private string _enddate;
        /// <summary>
        /// Key assigned by the database and left out of Add; Update matches on it, so it must hold
        /// the stored row's key first.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string oldcurrency
        {
            set { _oldcurrency = value; }
            get { return _oldcurrency; }
        }
        public string sucurrency
        {
            set { _sucurrency = value; }
            get { return _sucurrency; }
        }
        public string basecount
        {
            set { _basecount = value; }
            get { return _basecount; }
        }
        public string tax
        {
            set { _tax = value; }
            get { return _tax; }
        }
        public string startdate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        public string enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        #endregion Model

        #region  方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Set to 1 after the insert rather than to the new identity, so callers get only
            // success (1) or failure (0); the identity shows up only in the log text.
            int ret = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_tax] (");
                strSql.Append("oldcurrency,sucurrency,basecount,tax,startdate,enddate)");
                strSql.Append(" values (");
                strSql.Append("@oldcurrency,@sucurrency,@basecount,@tax,@startdate,@enddate)");
                // The appended SELECT returns the new identity, which this method uses only to
                // build the log message.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@oldcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@sucurrency", SqlDbType.VarChar,50),
					new SqlParameter("@basecount", SqlDbType.VarChar,50),
					new SqlParameter("@tax", SqlDbType.VarChar,50),
					new SqlParameter("@startdate", SqlDbType.VarChar,50),
					new SqlParameter("@enddate", SqlDbType.VarChar,50)};
                parameters[0].Value = oldcurrency;
                parameters[1].Value = sucurrency;
                parameters[2].Value = basecount;
                parameters[3].Value = tax;
                parameters[4].Value = startdate;
                parameters[5].Value = enddate;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                ret = 1;
                Generic.SaveLog(user, " 添加汇率ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = 0;
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return ret;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Becomes 1 whenever the statement runs without throwing, even when no row has this
            // id.
            int ret = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_tax] set ");
                strSql.Append("oldcurrency=@oldcurrency,");
                strSql.Append("sucurrency=@sucurrency,");
                strSql.Append("basecount=@basecount,");
                strSql.Append("tax=@tax,");
                strSql.Append("startdate=@startdate,");
                strSql.Append("enddate=@enddate");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@oldcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@sucurrency", SqlDbType.VarChar,50),
					new SqlParameter("@basecount", SqlDbType.VarChar,50),
					new SqlParameter("@tax", SqlDbType.VarChar,50),
					new SqlParameter("@startdate", SqlDbType.VarChar,50),
					new SqlParameter("@enddate", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = oldcurrency;
                parameters[1].Value = sucurrency;
                parameters[2].Value = basecount;
                parameters[3].Value = tax;
                parameters[4].Value = startdate;
                parameters[5].Value = enddate;
                parameters[6].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update is run through the scalar helper; obj is not used afterwards and ret
                // is set to 1 either way.
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                ret = 1;
                Generic.SaveLog(user, " 修改汇率,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = 0;
                // Undoes the update if it or the log call threw.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return ret;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // An empty id array deletes nothing, commits an empty transaction and returns true.
            bool ret = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_tax] ");
                strSql.Append(" where id=@id ");
                // Every key is deleted inside one transaction, so a single failure rolls back all
                // the deletes of this call.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Each key string goes through Generic.ToInt32 before binding, where
                    // trd_prepayment.Delete binds the raw string.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // One log entry per key, written before Commit.
                    Generic.SaveLog(user, " 删除汇率id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = false;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return ret;
        }
        #endregion  Method
    }
}
