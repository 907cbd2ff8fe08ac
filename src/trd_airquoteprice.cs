/*
 * Represents one air-freight quote header and maps it to the trd_airquoteprice table. Add, Update
 * and Delete take a connection and transaction from the caller and never commit or roll back, so
 * the caller decides the outcome from their return values. UpdateState and UpdateAudit work
 * differently: each opens its own connection and transaction in the conn and tran fields, and
 * applies this object's state or audit value to every key in a list. Every statement is paired
 * with a Generic.SaveLog entry on the same command. Failures appear as message boxes, not as
 * exceptions.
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
    /// 空运报价
    /// </summary>
    [Serializable]
    public class trd_airquoteprice
    {
        public trd_airquoteprice()
        { }
        /// <summary>
        /// Primary key of the row. Update matches on it. UpdateState and UpdateAudit take their
        /// keys from a separate list instead.
        /// </summary>
        private long _id;
        private string _applyaudit;
        private string _audit;
        private string _airprice_no;
        private string _business;
        private string _customer;
        private string _contract;
        private string _custtel;
        private string _custphone;
        private string _custfax;
        private string _declare_method;
        private string _quoteprice_method;
        private string _tran_method;
        private string _istax;
        private string _taxvalue;
        /// <summary>
        /// All date values are kept and sent as strings (VarChar 50), so the code does no date
        /// parsing or validation.
        /// </summary>
        private string _quoteprice_date;
        private string _effectdate_begin;
        private string _effectdate_end;
        private string _detail;
        private string _state;
        private string _reoper;
        private string _reoperdate;
        /// <summary>
        /// Used only by UpdateState and UpdateAudit. In Add, Update and Delete, parameters with the
        /// same names shadow these fields, so those methods work on the caller's connection
        /// instead.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
        /// <summary>
        /// id
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 申请审核状态
        /// </summary>
        public string applyaudit
        {
            set { _applyaudit = value; }
            get { return _applyaudit; }
        }
        /// <summary>
        /// 报价审核状态
        /// </summary>
        public string audit
        {
            set { _audit = value; }
            get { return _audit; }
        }
        /// <summary>
        /// 空运报价编号
        /// </summary>
        public string airprice_no
        {
            set { _airprice_no = value; }
            get { return _airprice_no; }
        }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string business
        {
            set { _business = value; }
            get { return _business; }
        }
        /// <summary>
        /// 客户信息
        /// </summary>
        public string customer
        {
            set { _customer = value; }
            get { return _customer; }
        }
        /// <summary>
        /// 合同信息
        /// </summary>
        public string contract
        {
            set { _contract = value; }
            get { return _contract; }
        }
        /// <summary>
        /// 客户电话
        /// </summary>
        public string custtel
        {
            set { _custtel = value; }
            get { return _custtel; }
        }
        /// <summary>
        /// 客户手机
        /// </summary>
        public string custphone
        {
            set { _custphone = value; }
            get { return _custphone; }
        }
        /// <summary>
        /// 客户传真
        /// </summary>
        public string custfax
        {
            set { _custfax = value; }
            get { return _custfax; }
        }
        /// <summary>
        /// 报关方式
        /// </summary>
        public string declare_method
        {
            set { _declare_method = value; }
            get { return _declare_method; }
        }
        /// <summary>
        /// 报价方式
        /// </summary>
        public string quoteprice_method
        {
            set { _quoteprice_method = value; }
            get { return _quoteprice_method; }
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string tran_method
        {
            set { _tran_method = value; }
            get { return _tran_method; }
        }
        /// <summary>
        /// 是否含税
        /// </summary>
        public string istax
        {
            set { _istax = value; }
            get { return _istax; }
        }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxvalue
        {
            set { _taxvalue = value; }
            get { return _taxvalue; }
        }
        /// <summary>
        /// 报价日期
        /// </summary>
        public string quoteprice_date
        {
            set { _quoteprice_date = value; }
            get { return _quoteprice_date; }
        }
        /// <summary>
        /// 生效日期开始
        /// </summary>
        public string effectdate_begin
        {
            set { _effectdate_begin = value; }
            get { return _effectdate_begin; }
        }
        /// <summary>
        /// 生效日期结束
        /// </summary>
        public string effectdate_end
        {
            set { _effectdate_end = value; }
            get { return _effectdate_end; }
        }
        /// <summary>
        /// 备注说明
        /// </summary>
        public string detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string state
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 填单人
        /// </summary>
        public string reoper
        {
            set { _reoper = value; }
            get { return _reoper; }
        }
        /// <summary>
        /// 填单日期
        /// </summary>
        public string reoperdate
        {
            set { _reoperdate = value; }
            get { return _reoperdate; }
        }
        #region cllodbc

        #region 添加
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Add(SqlConnection con, SqlTransaction tran, UserManage user)
        {
            // On success, Add returns the new row's identity converted with Generic.ToInt32. It
            // returns 0 if an exception occurs. It neither commits nor rolls back, so the caller
            // must check for 0 and finish the transaction.
            int i = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airquoteprice] (");
                strSql.Append("applyaudit,audit,airprice_no,business,customer,contract,custtel,custphone,custfax,declare_method,quoteprice_method,tran_method,istax,taxvalue,quoteprice_date,effectdate_begin,effectdate_end,detail,state,reoper,reoperdate)");
                strSql.Append(" values (");
                strSql.Append("@applyaudit,@audit,@airprice_no,@business,@customer,@contract,@custtel,@custphone,@custfax,@declare_method,@quoteprice_method,@tran_method,@istax,@taxvalue,@quoteprice_date,@effectdate_begin,@effectdate_end,@detail,@state,@reoper,@reoperdate)");
                // Because the SELECT follows the INSERT in the same batch, the scalar result is
                // the identity value generated for the inserted row.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = { 
					new SqlParameter("@applyaudit", SqlDbType.VarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@airprice_no", SqlDbType.VarChar,50),
					new SqlParameter("@business", SqlDbType.VarChar,50),
					new SqlParameter("@customer", SqlDbType.VarChar,50),
					new SqlParameter("@contract", SqlDbType.VarChar,50),
					new SqlParameter("@custtel", SqlDbType.VarChar,50),
					new SqlParameter("@custphone", SqlDbType.VarChar,50),
					new SqlParameter("@custfax", SqlDbType.VarChar,50),
					new SqlParameter("@declare_method", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_method", SqlDbType.VarChar,50),
					new SqlParameter("@tran_method", SqlDbType.VarChar,50),
					new SqlParameter("@istax", SqlDbType.VarChar,50),
					new SqlParameter("@taxvalue", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_date", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_begin", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_end", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@state", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50)};
                // The 21 values are bound by position, matching the order of the column list and
                // the parameter array.
                parameters[0].Value = applyaudit;
                parameters[1].Value = audit;
                parameters[2].Value = airprice_no;
                parameters[3].Value = business;
                parameters[4].Value = customer;
                parameters[5].Value = contract;
                parameters[6].Value = custtel;
                parameters[7].Value = custphone;
                parameters[8].Value = custfax;
                parameters[9].Value = declare_method;
                parameters[10].Value = quoteprice_method;
                parameters[11].Value = tran_method;
                parameters[12].Value = istax;
                parameters[13].Value = taxvalue;
                parameters[14].Value = quoteprice_date;
                parameters[15].Value = effectdate_begin;
                parameters[16].Value = effectdate_end;
                parameters[17].Value = detail;
                parameters[18].Value = state;
                parameters[19].Value = reoper;
                parameters[20].Value = reoperdate;

                // The command runs on the caller's connection and transaction, so the insert stays
                // pending until the caller commits.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = con;
                object count = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // If the scalar result is non-null, it replaces the default 1. For example, an
                // identity of 42 comes back as an object whose string "42" converts to 42, which
                // is then returned.
                if (null != count)
                {
                    i = Generic.ToInt32(count.ToString());
                }
                // The log entry uses the same command, and with it the caller's transaction, and
                // records the returned identity.
                Generic.SaveLog(user, " 添加空运报价ID为："+count.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Nothing is rolled back here. The error is shown and 0 is returned, so the
                // caller's transaction is left open for the caller to handle.
                i = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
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
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Starts at 0 and is set only from the update's result, so 0 means either no matching
            // row or a failure.
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airquoteprice] set ");
                strSql.Append("applyaudit=@applyaudit,");
                strSql.Append("audit=@audit,");
                strSql.Append("airprice_no=@airprice_no,");
                strSql.Append("business=@business,");
                strSql.Append("customer=@customer,");
                strSql.Append("contract=@contract,");
                strSql.Append("custtel=@custtel,");
                strSql.Append("custphone=@custphone,");
                strSql.Append("custfax=@custfax,");
                strSql.Append("declare_method=@declare_method,");
                strSql.Append("quoteprice_method=@quoteprice_method,");
                strSql.Append("tran_method=@tran_method,");
                strSql.Append("istax=@istax,");
                strSql.Append("taxvalue=@taxvalue,");
                strSql.Append("quoteprice_date=@quoteprice_date,");
                strSql.Append("effectdate_begin=@effectdate_begin,");
                strSql.Append("effectdate_end=@effectdate_end,");
                strSql.Append("detail=@detail,");
                strSql.Append("state=@state,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate");
                // The row is chosen by the id property. Every other column is overwritten with the
                // current property values, including any left null.
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = { 
					new SqlParameter("@applyaudit", SqlDbType.VarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@airprice_no", SqlDbType.VarChar,50),
					new SqlParameter("@business", SqlDbType.VarChar,50),
					new SqlParameter("@customer", SqlDbType.VarChar,50),
					new SqlParameter("@contract", SqlDbType.VarChar,50),
					new SqlParameter("@custtel", SqlDbType.VarChar,50),
					new SqlParameter("@custphone", SqlDbType.VarChar,50),
					new SqlParameter("@custfax", SqlDbType.VarChar,50),
					new SqlParameter("@declare_method", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_method", SqlDbType.VarChar,50),
					new SqlParameter("@tran_method", SqlDbType.VarChar,50),
					new SqlParameter("@istax", SqlDbType.VarChar,50),
					new SqlParameter("@taxvalue", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_date", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_begin", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_end", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@state", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = applyaudit;
                parameters[1].Value = audit;
                parameters[2].Value = airprice_no;
                parameters[3].Value = business;
                parameters[4].Value = customer;
                parameters[5].Value = contract;
                parameters[6].Value = custtel;
                parameters[7].Value = custphone;
                parameters[8].Value = custfax;
                parameters[9].Value = declare_method;
                parameters[10].Value = quoteprice_method;
                parameters[11].Value = tran_method;
                parameters[12].Value = istax;
                parameters[13].Value = taxvalue;
                parameters[14].Value = quoteprice_date;
                parameters[15].Value = effectdate_begin;
                parameters[16].Value = effectdate_end;
                parameters[17].Value = detail;
                parameters[18].Value = state;
                parameters[19].Value = reoper;
                parameters[20].Value = reoperdate;
                // The key is the last parameter, at index 21, after the 21 column values.
                parameters[21].Value = id;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The value returned by SqlHelper.ExecuteNonQueryUpdate becomes the method's
                // result. The caller's transaction decides whether the change is kept.
                i = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log entry is written through the same command, and so inside the caller's
                // transaction.
                Generic.SaveLog(user, " 修改空运报价,id为：" + id, "1", cmd);
            }
            catch (Exception ex)
            {
                // Shows the error and returns 0, with no rollback, which leaves the caller's
                // transaction for the caller to end.
                i = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return i;
        }
        /// <summary>
        /// 修改报价状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int UpdateState(string[] id, UserManage user)
        {
            // Returns 1 if every key was updated and logged, and 0 otherwise. Unlike Update, this
            // method manages its own connection and transaction.
            int i = 1;
            try
            {
                // Clears any transaction left by an earlier call on this instance. Otherwise, if
                // getConnection or BeginTransaction failed, the catch block could roll back a
                // stale transaction.
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airquoteprice] set ");
                strSql.Append("state=@state");
                strSql.Append(" where id=@id ");
                // Every key in the array gets the same new state. For example, with state set
                // beforehand and keys {"3","4"}, two UPDATE statements and two log entries run
                // before the one commit.
                for (int j = 0; j < id.Length; j++)
                {
                    SqlParameter[] parameters = { 
					new SqlParameter("@state", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // The new value comes from this object's state property, so it must be set
                    // before the call.
                    parameters[0].Value = state;
                    // The key string is bound directly to the BigInt parameter, without the
                    // Generic.ToInt32 conversion that Delete uses.
                    parameters[1].Value = id[j];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改空运报价状态,id为：" + id[j], "1", cmd);
                }
                // The commit comes after all keys, so one failure in the loop rolls back every
                // state change in the batch. An empty array commits nothing and returns 1.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if a transaction was actually started, then reports the error
                // and returns 0.
                i = 0;
                if (tran != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The null check covers the case where getConnection itself failed before conn was
                // assigned.
                if (conn != null)
                    conn.Close();
            }
            return i;
        }
        /// <summary>
        /// 修改报价审核状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int UpdateAudit(System.Collections.Generic.List<string> id, UserManage user)
        {
            // Works like UpdateState but writes the audit column from the audit property and takes
            // its keys as a List instead of an array.
            int i = 1;
            try
            {
                // Resets tran for the same reason as in UpdateState: a failed connection attempt
                // must not roll back a transaction from an earlier call.
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airquoteprice] set ");
                strSql.Append("audit=@audit");
                strSql.Append(" where id=@id ");
                // One UPDATE and one log entry run per key, inside a single transaction. For
                // example, a list of three keys gives three updates and one commit. An empty list
                // commits nothing and returns 1.
                for (int j = 0; j < id.Count; j++)
                {
                    SqlParameter[] parameters = { 
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // All rows receive the same value, taken from this object's audit property.
                    parameters[0].Value = audit;
                    parameters[1].Value = id[j];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改空运报价审核状态,id为：" + id[j], "1", cmd);
                }
                // Committed only after every key is processed, so a batch of audit changes
                // succeeds or fails as a whole.
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                if (tran != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return i;
        }
        #endregion
        #region 删除
        /// <summary>
        /// 删除空运报价
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool Delete(SqlConnection con, SqlTransaction tran, string[] id, UserManage user)
        {
            // Runs one DELETE per key on the caller's connection and transaction and neither
            // commits nor rolls back. It returns false on the first failure, so the caller must
            // check the result before committing.
            bool b = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airquoteprice] ");
                strSql.Append(" where id=@id ");
                // The SQL text is built once and reused, with fresh parameters and a fresh command
                // on each pass. An empty array runs nothing and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { 
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Each key string is converted with Generic.ToInt32 before being bound to the
                    // BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = con;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运报价id为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // When a key fails, the deletes already run remain pending in the caller's
                // transaction, along with their log entries. Whether they are kept depends on how
                // the caller handles the false result.
                b = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return b;
        }
        #endregion
        #endregion
    }
}
