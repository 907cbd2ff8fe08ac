/*
 * Maps one row of the trd_oceanquoteprice table onto plain properties and writes it back with
 * transactional SQL commands. The caller fills the properties, then calls Add to insert them,
 * Update to overwrite the row whose key is in id, or one of the batch methods to set state or
 * audit on several ids, or to delete them. Each write method follows the same steps: get a
 * connection from SqlHelper, begin a transaction, run the parameterized command, log it through
 * Generic.SaveLog on the same command, then commit. On any exception the method rolls back, shows
 * the message in a Windows Forms message box, and reports failure through its return value instead
 * of rethrowing.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_oceanquoteprice
	/// </summary>
    [Serializable]
	public class trd_oceanquoteprice
	{
		/// <summary>
		/// Does nothing, so id starts at 0 and every string property starts as null until the
		/// caller sets it.
		/// </summary>
		public trd_oceanquoteprice(){
        }

        /// <summary>
        /// The connection and transaction are instance fields, not locals, so each write method
        /// overwrites them. Two calls running at once on the same instance would share them.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        #region Model
        /// <summary>
        /// Backing fields for the row. Everything except the key is a string, including the dates,
        /// tax and flags, and each is bound as VarChar(50) exactly as set.
        /// </summary>
        private long _id;
        private string _applyaudit;
        private string _audit;
        private string _quoteprice_no;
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
        private string _tax;
        private string _quoteprice_date;
        private string _effectdate_begin;
        private string _effectdate_end;
        private string _detail;
        private string _state;
        private string _reoper;
        private string _reoperdate;
        /// <summary>
        /// ID
        /// </summary>
        public long id
        {
            // Add never assigns this field and only returns the new identity. To Update the row
            // just inserted, a caller must first copy Add's result into id.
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
        /// 审核状态
        /// </summary>
        public string audit
        {
            set { _audit = value; }
            get { return _audit; }
        }
        /// <summary>
        /// 报价编号
        /// </summary>
        public string quoteprice_no
        {
            set { _quoteprice_no = value; }
            get { return _quoteprice_no; }
        }
        /// <summary>
        /// 业务员
        /// </summary>
        public string business
        {
            set { _business = value; }
            get { return _business; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string customer
        {
            set { _customer = value; }
            get { return _customer; }
        }
        /// <summary>
        /// 合同
        /// </summary>
        public string contract
        {
            set { _contract = value; }
            get { return _contract; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string custtel
        {
            set { _custtel = value; }
            get { return _custtel; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string custphone
        {
            set { _custphone = value; }
            get { return _custphone; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string custfax
        {
            set { _custfax = value; }
            get { return _custfax; }
        }
        /// <summary>
        /// 申报方式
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
        /// 投保方式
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
        /// 税费
        /// </summary>
        public string tax
        {
            set { _tax = value; }
            get { return _tax; }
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
        /// 有效开始日期
        /// </summary>
        public string effectdate_begin
        {
            set { _effectdate_begin = value; }
            get { return _effectdate_begin; }
        }
        /// <summary>
        /// 有效截止日期
        /// </summary>
        public string effectdate_end
        {
            set { _effectdate_end = value; }
            get { return _effectdate_end; }
        }
        /// <summary>
        /// 报价明细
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
        /// 调整操作人
        /// </summary>
        public string reoper
        {
            set { _reoper = value; }
            get { return _reoper; }
        }
        /// <summary>
        /// 调整操作日期
        /// </summary>
        public string reoperdate
        {
            set { _reoperdate = value; }
            get { return _reoperdate; }
        }
        #endregion Model

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // 0 is the failure result, and it stays 0 unless the insert returns a value.
            int k = 0;
            // Clearing both fields first lets the catch and finally blocks tell whether
            // getConnection or BeginTransaction was ever reached on this call.
            conn = null;
            tran = null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The key column is left out of the insert, so the database assigns it; the
                // trailing select below reads that value back.
                strSql.Append("insert into [trd_oceanquoteprice] (");
                strSql.Append("applyaudit,audit,quoteprice_no,business,customer,contract,custtel,custphone,custfax,declare_method,quoteprice_method,tran_method,istax,tax,quoteprice_date,effectdate_begin,effectdate_end,detail,state,reoper,reoperdate)");
                strSql.Append(" values (");
                strSql.Append("@applyaudit,@audit,@quoteprice_no,@business,@customer,@contract,@custtel,@custphone,@custfax,@declare_method,@quoteprice_method,@tran_method,@istax,@tax,@quoteprice_date,@effectdate_begin,@effectdate_end,@detail,@state,@reoper,@reoperdate)");
                // Appended to the same batch so ExecuteScalarSubmit returns the identity value
                // generated by the insert as its scalar result.
                strSql.Append(";select @@IDENTITY");
                // The array order must match the index assignments below. Adding a column means
                // editing the column list, the value list, this array and the index assignments
                // together.
                SqlParameter[] parameters = {
					new SqlParameter("@applyaudit", SqlDbType.VarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_no", SqlDbType.VarChar,50),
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
					new SqlParameter("@tax", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_date", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_begin", SqlDbType.VarChar,50),
					new SqlParameter("@effectdate_end", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@state", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50)};
                // Index n takes the nth property in the same order as the column list;
                // parameters[20] is the last one, reoperdate.
                parameters[0].Value = applyaudit;
                parameters[1].Value = audit;
                parameters[2].Value = quoteprice_no;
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
                parameters[13].Value = tax;
                parameters[14].Value = quoteprice_date;
                parameters[15].Value = effectdate_begin;
                parameters[16].Value = effectdate_end;
                parameters[17].Value = detail;
                parameters[18].Value = state;
                parameters[19].Value = reoper;
                parameters[20].Value = reoperdate;
                // The transaction is begun on this connection, and the command is bound to both
                // before it runs, so the insert and the log write below commit or roll back
                // together.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Returns the first column of the first row, here the selected identity.
                object obj=SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The identity is converted with Generic.ToInt32 and returned as an int even
                // though the id property is a long.
                if (obj != null)
                    k = Generic.ToInt32(obj.ToString());
                // The log entry uses the same command, and so the same transaction, so a failed
                // log write undoes the insert as well.
                Generic.SaveLog(user, " 添加海运报价ID为：" + obj.ToString(), "1", cmd);
                // Commit happens only after both the insert and the log write succeed.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure in the try block, including at the connect, insert, log or commit
                // step, resets the result to 0.
                k = 0;
                // Rollback is attempted only if a transaction was begun and still has a
                // connection.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                // The exception is shown to the user and swallowed; callers see only the 0 result.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection on every path once it was opened, whether the commit or
                // the rollback ran.
                if (conn != null)
                    conn.Close();
            }
            // Returns the new row's key, or 0 on failure. For example, if the insert yields
            // identity 42, this returns 42.
            return k;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Success is assumed from the start, so 1 is returned whenever nothing throws.
            int k = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanquoteprice] set ");
                strSql.Append("applyaudit=@applyaudit,");
                strSql.Append("audit=@audit,");
                strSql.Append("quoteprice_no=@quoteprice_no,");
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
                strSql.Append("tax=@tax,");
                strSql.Append("quoteprice_date=@quoteprice_date,");
                strSql.Append("effectdate_begin=@effectdate_begin,");
                strSql.Append("effectdate_end=@effectdate_end,");
                strSql.Append("detail=@detail,");
                strSql.Append("state=@state,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate");
                // Every column except the key is overwritten from the properties, so any property
                // the caller left unset is written as its current value too.
                strSql.Append(" where id=@id ");
                // Same order as in Add, with the key appended last as a BigInt at index 21.
                SqlParameter[] parameters = {
					new SqlParameter("@applyaudit", SqlDbType.VarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@quoteprice_no", SqlDbType.VarChar,50),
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
					new SqlParameter("@tax", SqlDbType.VarChar,50),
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
                parameters[2].Value = quoteprice_no;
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
                parameters[13].Value = tax;
                parameters[14].Value = quoteprice_date;
                parameters[15].Value = effectdate_begin;
                parameters[16].Value = effectdate_end;
                parameters[17].Value = detail;
                parameters[18].Value = state;
                parameters[19].Value = reoper;
                parameters[20].Value = reoperdate;
                parameters[21].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update returns no result set and the returned object is ignored, so a key
                // that matches no row still returns 1.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Logged on the same transaction as the update, so both commit or roll back
                // together.
                Generic.SaveLog(user, " 修改海运报价,id为：" + id, "1", cmd);
                tran.Commit();

            }
            catch (Exception ex)
            {
                k = 0;
                // Unlike Add, this does not check whether a transaction exists before rolling
                // back.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection in every case after the try or catch block has run.
                conn.Close();
            }
            return k;
        }
        /// <summary>
        /// 修改状态
        /// </summary>
        public int UpdateState(string[] id,UserManage user)
        {
            // On success the result is whatever the last ExecuteNonQueryUpdate call returned. With
            // an empty array the loop never runs, the empty transaction commits, and 1 is
            // returned.
            int k = 1;
            try
            {
                // One connection and one transaction cover the whole batch, so one failing id
                // undoes every update and log entry made earlier in the loop.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanquoteprice] set ");
                strSql.Append("state=@state");
                strSql.Append(" where id=@id ");
                // Each id gets a fresh parameter array and command, but all reuse the same SQL
                // text and transaction.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@state", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // Every id receives this instance's single state value. For ids "3" and "7"
                    // both rows get the same state.
                    parameters[0].Value = state;
                    // The id string is bound as-is to a BigInt parameter, and ADO.NET converts it
                    // when the command executes.
                    parameters[1].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // k is overwritten on each pass, so for ids "3" then "7" the result is the
                    // value from the call for "7".
                    k = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    // One log entry is written per id, inside the batch transaction.
                    Generic.SaveLog(user, " 修改海运报价状态,id为：" + id[i], "1", cmd);
                }
                // Commit runs only after every id has been updated and logged.
                tran.Commit();
            }
            catch (Exception ex)
            {
                k = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return k;

        }
        /// <summary>
        /// 修改审核状态
        /// </summary>
        public int UpdateAudit(List<string> id, UserManage user)
        {
            // Returns 1 when all updates commit, including when the list is empty, and 0 after a
            // rollback. Unlike UpdateState, no per-row result is kept.
            int k = 1;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanquoteprice] set ");
                strSql.Append("audit=@audit");
                strSql.Append(" where id=@id ");
                for (int i = 0; i < id.Count; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // Every id in the list receives this instance's single audit value.
                    parameters[0].Value = audit;
                    parameters[1].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The scalar result of the update is discarded.
                    object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    // One log entry per id, written within the same transaction as the updates.
                    Generic.SaveLog(user, " 修改海运报价审核状态,id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                k = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return k;

        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // true means every delete and its log entry committed; false means all of them were
            // rolled back.
            bool k = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceanquoteprice] ");
                strSql.Append(" where id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Unlike the other batch methods, the id string is first converted with
                    // Generic.ToInt32 and then bound to the BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // Runs the delete through the command bound to the batch transaction, so
                    // nothing is removed permanently until the commit below.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Each deleted id is logged on the same transaction, so a failed log write
                    // also brings back rows deleted earlier in this batch.
                    Generic.SaveLog(user, " 删除海运保价id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Failure of any single id, including its log write, rolls back the whole batch
                // and reports false.
                k = false;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return k;
        }
        #endregion  BasicMethod
	}
}
