/*
 * Maps one currency-conversion row of the [trd_taxunit] table: source and target currency, base
 * amount, rate and a validity period. Every field, including the rate and the dates, is a string
 * sent as VarChar(50), so nothing is parsed or checked here. Add, Update and Delete each open
 * their own connection and transaction, write the data and a log entry through Generic.SaveLog on
 * the same command, commit, and close the connection in finally. Failures are shown in a message
 * box and reported as 0 or false. Delete removes many ids in one transaction, so a call deletes
 * all of them or none.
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
	/// 实体类trd_taxunit
	/// </summary>
    [Serializable]
    public class trd_taxunit
	{
        public trd_taxunit()
        { }
        #region Model
        private long _id;
        /// <summary>
        /// id
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 被换算币种
        /// </summary>		
        private string _oldcurrency;
        public string oldcurrency
        {
            set { _oldcurrency = value; }
            get { return _oldcurrency; }
        }
        /// <summary>
        /// 使用币种
        /// </summary>		
        private string _sucurrency;
        public string sucurrency
        {
            set { _sucurrency = value; }
            get { return _sucurrency; }
        }
        /// <summary>
        /// 基础金额
        /// </summary>		
        private string _basecount;
        public string basecount
        {
            set { _basecount = value; }
            get { return _basecount; }
        }
        /// <summary>
        /// 换算汇率
        /// </summary>		
        private string _tax;
        public string tax
        {
            set { _tax = value; }
            get { return _tax; }
        }
        /// <summary>
        /// 开始日期
        /// </summary>		
        private string _startdate;
        public string startdate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        /// 失效日期
        /// </summary>		
        private string _enddate;
        public string enddate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }

        #endregion Model

        /// <summary>
        /// Fields shared by all three methods so that catch and finally can reach what try opened;
        /// each call reassigns them.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

        #region  BasicMethod

        /// <summary>
        /// 增加数据记录
        /// </summary>
        public int Add(UserManage user)
        {
            // Used only as a success flag: set to 1 after the insert, and the new identity is not
            // returned.
            int returns = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_taxunit] (");
                strSql.Append("oldcurrency,sucurrency,basecount,tax,startdate,enddate)");
                strSql.Append(" values (");
                strSql.Append("@oldcurrency,@sucurrency,@basecount,@tax,@startdate,@enddate)");
                // The identity from SELECT @@IDENTITY is used only in the log text below.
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

                // Cleared first so that, if getConnection or BeginTransaction throws, the catch
                // block does not roll back a transaction left in the field by an earlier call.
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                returns = 1;

                // If the insert returned a null scalar, obj.ToString() throws here, and the catch
                // block rolls back the insert.
                Generic.SaveLog(user, " 添加报表汇率ID为：" + obj.ToString(), "1", cmd);//添加日志记录 
                tran.Commit();
            }
            catch (Exception ex)
            {
                returns = 0;
                // tran is null only when opening the connection or the transaction failed, and the
                // reset above guarantees that for this call.
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                // Null when getConnection itself threw, so there is nothing to close.
                if (conn != null)
                    conn.Close();
            }
            return returns;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // The value stays 0 unless the update runs without an exception. The catch block
            // resets it to 0.
            int returns = 0; 
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_taxunit] set ");
                strSql.Append("oldcurrency=@oldcurrency,");
                strSql.Append("sucurrency=@sucurrency,");
                strSql.Append("basecount=@basecount,");
                strSql.Append("tax=@tax,");
                strSql.Append("startdate=@startdate,");
                strSql.Append("enddate=@enddate");
                // All six columns are overwritten from the properties, and id picks the row, so id
                // must be set before calling.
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
                // The scalar result is ignored, so a run without an exception counts as success
                // even when no row matched id.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                returns = 1;

                // Logged on the same command, so the log entry is committed or rolled back with
                // the update.
                Generic.SaveLog(user, " 修改报表汇率,id为：" + this.id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                returns = 0;
                // Undoes both the update and its log entry before the error is shown.
                tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                conn.Close();
            }
            return returns;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id,UserManage user)
        {
            bool blo = true;
            try
            {
                // One connection and transaction are opened before the loop, so every id in the
                // call shares the transaction.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_taxunit] ");
                strSql.Append(" where id=@id ");

                // An empty array runs no delete, commits an empty transaction and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					    new SqlParameter("@id", SqlDbType.BigInt)			
				    };
                    // Each id string is converted with Generic.ToInt32, for example "42" becomes
                    // 42, before it is bound to the BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // A fresh command is built for each id but joins the shared transaction, and
                    // the log call below reuses it.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    //增加日志
                    Generic.SaveLog(user, " 删除费用id为：" + id[i], "1", cmd);
                }
                // Commits only after every id has been deleted and logged. A failure at any id
                // rolls back the earlier deletes in this call as well.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // false is the only failure signal; the exception is only shown to the user.
                blo = false;
                tran.Rollback();
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
                conn.Close();
            }
            return blo;
        }

        #endregion  BasicMethod
    }
}
