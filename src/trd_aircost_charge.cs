/*
 * Stores one fee line of an air-freight quote and writes it to the trd_aircost_charge table. The
 * properties hold the row's values. Add inserts them, Update overwrites the row whose key is
 * ah_id, and Delete removes rows by key. Each of these methods opens its own connection through
 * SqlHelper and runs in its own transaction. The conn and tran fields hold that connection and
 * transaction for the length of one call. Each change is logged through Generic.SaveLog before the
 * commit. Failures are shown to the user in a message box rather than thrown to the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
	/// <summary>
    /// 空运报价费用信息
	/// </summary>
	[Serializable]
    public class trd_aircost_charge
	{
		public trd_aircost_charge()
		{}
		/// <summary>
		/// Primary key of the row. Update and Delete match rows on it. Add never sets it, so it
		/// still holds its old value after an insert.
		/// </summary>
		private long _ah_id;
		private int? _ah_afid;
		private string _afname;
		private string _paycodename;
		private string _payname;
		private string _paymethod;
		private string _ah_currency;
		private decimal? _account;
		private decimal? _ahtax;
		private string _ahdetail;
        /// <summary>
        /// The connection and transaction for the current call. Add, Update and Delete share them,
        /// and each call overwrites what the previous call left, so an instance should not run two
        /// of these methods at the same time.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
		/// <summary>
		/// ID
		/// </summary>
		public long ah_id
		{
			set{ _ah_id=value;}
			get{return _ah_id;}
		}
		/// <summary>
		/// 关联费用类别ID
		/// </summary>
		public int? ah_afid
		{
			set{ _ah_afid=value;}
			get{return _ah_afid;}
		}
		/// <summary>
		/// 费用类别名称
		/// </summary>
		public string afname
		{
			set{ _afname=value;}
			get{return _afname;}
		}
		/// <summary>
		/// 付费人
		/// </summary>
		public string paycodename
		{
			set{ _paycodename=value;}
			get{return _paycodename;}
		}
		/// <summary>
		/// 付款方
		/// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string paymethod
		{
			set{ _paymethod=value;}
			get{return _paymethod;}
		}
		/// <summary>
		/// 货币类型
		/// </summary>
		public string ah_currency
		{
			set{ _ah_currency=value;}
			get{return _ah_currency;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal? account
		{
			set{ _account=value;}
			get{return _account;}
		}
		/// <summary>
		/// 税金
		/// </summary>
		public decimal? ahtax
		{
			set{ _ahtax=value;}
			get{return _ahtax;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string ahdetail
		{
			set{ _ahdetail=value;}
			get{return _ahdetail;}
		}
		   #region cllodbc
        #region 添加
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Add(UserManage user)
        {
            // Add returns 1 on success and 0 once the catch block runs. The new identity value
            // goes only into the log text; it is not returned.
            int i = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_aircost_charge] (");
                strSql.Append("ah_afid,afname,paycodename,payname,paymethod,ah_currency,account,ahtax,ahdetail)");
                strSql.Append(" values (");
                strSql.Append("@ah_afid,@afname,@paycodename,@payname,@paymethod,@ah_currency,@account,@ahtax,@ahdetail)");
                // The SELECT runs in the same batch as the INSERT, so the scalar result is the
                // identity value SQL Server generated for the row just inserted in this session.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = { 
					new SqlParameter("@ah_afid", SqlDbType.Int,4),
					new SqlParameter("@afname", SqlDbType.VarChar,50),
					new SqlParameter("@paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,200),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@ah_currency", SqlDbType.VarChar,50),
					new SqlParameter("@account", SqlDbType.Decimal,9),
					new SqlParameter("@ahtax", SqlDbType.Decimal,9),
					new SqlParameter("@ahdetail", SqlDbType.VarChar,4000)};
                // Values are bound by array position, so they must stay in the same order as the
                // parameter declarations above.
                parameters[0].Value = ah_afid;
                parameters[1].Value = afname;
                parameters[2].Value = paycodename;
                parameters[3].Value = payname;
                parameters[4].Value = paymethod;
                parameters[5].Value = ah_currency;
                parameters[6].Value = account;
                parameters[7].Value = ahtax;
                parameters[8].Value = ahdetail;
                // BeginTransaction needs an open connection, so this relies on getConnection
                // returning one that is already open. The insert and the log entry then share one
                // transaction.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // cmd still carries the connection and transaction, so the log call can work
                // inside them. The log text includes the identity value returned by the insert.
                Generic.SaveLog(user, " 添加空运报价ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // On failure the insert is rolled back if a transaction was started, and the error
                // is shown in a message box instead of being rethrown.
                i = 0;
                if (tran != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed whether the call succeeds or fails, so the next call
                // has to get a new one.
                if (conn != null)
                    conn.Close();
            }
            return i;
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改空运报价
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Update(UserManage user)
        {
            // The scalar result is ignored, so this returns 1 whenever no exception occurs, even
            // if no row matches ah_id.
            int i = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_aircost_charge] set ");
                strSql.Append("ah_afid=@ah_afid,");
                strSql.Append("afname=@afname,");
                strSql.Append("paycodename=@paycodename,");
                strSql.Append("payname=@payname,");
                strSql.Append("paymethod=@paymethod,");
                strSql.Append("ah_currency=@ah_currency,");
                strSql.Append("account=@account,");
                strSql.Append("ahtax=@ahtax,");
                strSql.Append("ahdetail=@ahdetail");
                // Only the row whose key equals the ah_id property is changed; all nine other
                // columns are overwritten with the current property values.
                strSql.Append(" where ah_id=@ah_id ");
                SqlParameter[] parameters = { 
					new SqlParameter("@ah_afid", SqlDbType.Int,4),
					new SqlParameter("@afname", SqlDbType.VarChar,50),
					new SqlParameter("@paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,200),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@ah_currency", SqlDbType.VarChar,50),
					new SqlParameter("@account", SqlDbType.Decimal,9),
					new SqlParameter("@ahtax", SqlDbType.Decimal,9),
					new SqlParameter("@ahdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@ah_id", SqlDbType.BigInt,8)};
                parameters[0].Value = ah_afid;
                parameters[1].Value = afname;
                parameters[2].Value = paycodename;
                parameters[3].Value = payname;
                parameters[4].Value = paymethod;
                parameters[5].Value = ah_currency;
                parameters[6].Value = account;
                parameters[7].Value = ahtax;
                parameters[8].Value = ahdetail;
                // The key parameter comes last in the array, so its index is 9.
                parameters[9].Value = ah_id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运报价,id为：" + ah_id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return i;
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool Delete(string[] id, UserManage user)
        {
            // Returns false if any deletion or log entry fails. In that case the whole batch is
            // rolled back.
            bool b = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_aircost_charge] ");
                strSql.Append(" where ah_id=@ah_id ");
                // One DELETE runs per key, all in the same transaction. For example, {"5","7"}
                // runs two deletes and writes two log entries before the single commit. An empty
                // array issues no statements and still commits, returning true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { 
					new SqlParameter("@ah_id", SqlDbType.BigInt)};
                    // Each string key is converted with Generic.ToInt32 before being bound to the
                    // BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运报价id为：" + id[i], "1", cmd);
                }
                // The commit comes only after every key has been processed, so the deletes in a
                // batch succeed or fail together.
                tran.Commit();
            }
            catch (Exception ex)
            {
                b = false;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return b;
        }
        #endregion
        #endregion
    }
}
