/*
 * Holds one row of the written-off document header table as a mutable record and writes it to the
 * trd_haswriteoff table through SqlHelper. Add inserts the current field values inside a
 * connection and transaction supplied by the caller and reads back the new identity. Update1 opens
 * its own connection and transaction and copies this instance's examine, audit and review_time
 * onto every listed id. Delete removes the listed ids inside the caller's transaction. After each
 * write, Generic.SaveLog is given the same command object, which still carries the connection and
 * transaction. Errors are shown in a message box and reported through the return value instead of
 * being thrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
	/// <summary>
	///trd_haswriteoff 已销账单据主表
	/// </summary>
	[Serializable]
	public class trd_haswriteoff
	{
		#region Model
		/// <summary>
		/// Add never writes _id: the insert leaves the id column to the database, and the new value
		/// is only returned, not stored back here.
		/// </summary>
		private long _id;
		private long _op_id;
		private string _examine;
		private string _payment_order;
		private string _set_object;
		private string _currency;
		private string _payment_date;
		private decimal? _amount_money;
		private decimal? _fina_expenses;
		private decimal? _exch_gains;
		private decimal? _taxes;
		private decimal? _tax_total;
		private string _remarks;
		private string _handling;
		private string _payment_type;
		private string _serial_number;
		private string _time_modifi;
		private string _modifier;
		private string _bank_account;
		private string _audit;
		private string _review_time;
		private string _trans_code;
		public long id { set { _id = value; } get { return _id; } }
		public long op_id { set { _op_id = value; } get { return _op_id; } }
		/// <summary>
		/// 审核 0未审 1已审
		/// </summary>
		public string examine { set { _examine = value; } get { return _examine; } }
		/// <summary>
		/// 收付款单号
		/// </summary>
		public string payment_order { set { _payment_order = value; } get { return _payment_order; } }
		public string set_object { set { _set_object = value; } get { return _set_object; } }
		public string currency { set { _currency = value; } get { return _currency; } }
		public string payment_date { set { _payment_date = value; } get { return _payment_date; } }
		public decimal? amount_money { set { _amount_money = value; } get { return _amount_money; } }
		public decimal? fina_expenses { set { _fina_expenses = value; } get { return _fina_expenses; } }
		public decimal? exch_gains { set { _exch_gains = value; } get { return _exch_gains; } }
		public decimal? taxes { set { _taxes = value; } get { return _taxes; } }
		public decimal? tax_total { set { _tax_total = value; } get { return _tax_total; } }
		public string remarks { set { _remarks = value; } get { return _remarks; } }
		public string handling { set { _handling = value; } get { return _handling; } }
		/// <summary>
		/// 1应收 2应付
		/// </summary>
		public string payment_type { set { _payment_type = value; } get { return _payment_type; } }
		public string serial_number { set { _serial_number = value; } get { return _serial_number; } }
		public string time_modifi { set { _time_modifi = value; } get { return _time_modifi; } }
		public string modifier { set { _modifier = value; } get { return _modifier; } }
		public string bank_account { set { _bank_account = value; } get { return _bank_account; } }
		public string audit { set { _audit = value; } get { return _audit; } }
		public string review_time { set { _review_time = value; } get { return _review_time; } }
		public string trans_code { set { _trans_code = value; } get { return _trans_code; } }
		#endregion Model

        #region Method
        /// <summary>
        /// 添加trd_haswriteoff，返回新id，失败返回0
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // id stays 0 when the scalar comes back null or when any step throws, and callers
            // treat 0 as failure.
            int id = 0;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("insert into [trd_haswriteoff] (");
                sb.Append("op_id,examine,payment_order,set_object,currency,payment_date,amount_money,fina_expenses,exch_gains,taxes,tax_total,remarks,handling,payment_type,serial_number,time_modifi,modifier,bank_account,audit,review_time,trans_code)");
                sb.Append(" values (");
                sb.Append("@op_id,@examine,@payment_order,@set_object,@currency,@payment_date,@amount_money,@fina_expenses,@exch_gains,@taxes,@tax_total,@remarks,@handling,@payment_type,@serial_number,@time_modifi,@modifier,@bank_account,@audit,@review_time,@trans_code)");
                // In SQL Server, select @@IDENTITY returns the last identity value generated on
                // this connection, so the insert and this query must run in one batch on the same
                // command.
                sb.Append(";select @@IDENTITY");
                // Parameters get their values by index from the values array below, so the column
                // list, this array and values must keep the same order. When a column is added, it
                // has to go at the same position in all three.
                SqlParameter[] parameters ={
                    new SqlParameter("@op_id", SqlDbType.BigInt,8),
					new SqlParameter("@examine", SqlDbType.VarChar,50),
					new SqlParameter("@payment_order", SqlDbType.VarChar,50),
					new SqlParameter("@set_object", SqlDbType.VarChar,400),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@payment_date", SqlDbType.VarChar,50),
					new SqlParameter("@amount_money", SqlDbType.Decimal,9),
					new SqlParameter("@fina_expenses", SqlDbType.Decimal,9),
					new SqlParameter("@exch_gains", SqlDbType.Decimal,9),
					new SqlParameter("@taxes", SqlDbType.Decimal,9),
					new SqlParameter("@tax_total", SqlDbType.Decimal,9),
					new SqlParameter("@remarks", SqlDbType.Text),
					new SqlParameter("@handling", SqlDbType.VarChar,50),
					new SqlParameter("@payment_type", SqlDbType.VarChar,50),
					new SqlParameter("@serial_number", SqlDbType.Text),
					new SqlParameter("@time_modifi", SqlDbType.VarChar,50),
					new SqlParameter("@modifier", SqlDbType.VarChar,50),
					new SqlParameter("@bank_account", SqlDbType.VarChar,400),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@review_time", SqlDbType.VarChar,50),
					new SqlParameter("@trans_code", SqlDbType.VarChar,50)
                    };
                // Entry i here feeds parameters[i]; for example, index 6 is amount_money and goes
                // to @amount_money.
                object[] values = { op_id, examine, payment_order, set_object, currency, payment_date, amount_money, fina_expenses, exch_gains, taxes, tax_total,
                    remarks, handling, payment_type, serial_number, time_modifi, modifier, bank_account, audit, review_time, trans_code };
                for (int i = 0; i < values.Length; i++)
                {
                    parameters[i].Value = values[i];
                }
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The command is bound to the caller's connection and transaction, so whether the
                // new row persists depends on the caller committing.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, sb.ToString(), parameters);
                if (obj != null)
                {
                    // The scalar is converted through its string form with Generic.ToInt32.
                    id = Generic.ToInt32(obj.ToString());
                }
                // The log entry is written with the same command object after the insert, so it
                // runs on the same connection and transaction.
                Generic.SaveLog(user, " 添加已销账单据ID为：" + obj.ToString(), "1", cmd);
            }
            catch (System.Exception e)
            {
                // On failure the transaction is neither committed nor rolled back here; that is
                // left to the caller.
                id = 0;
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return id;
        }
        /// <summary>
        /// 审核/反审核：更新examine、audit、review_time
        /// </summary>
        public bool Update1(string[] id, UserManage user)
        {
            bool rvalue = true;
            SqlConnection conn = null;
            SqlTransaction tran = null;
            try
            {
                // All ids are updated inside one transaction, so either every listed row gets the
                // new status or none of them does.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                string sql = "update [trd_haswriteoff] set examine=@examine,audit=@audit,review_time=@review_time where id=@id ";
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter array is built for each id because a SqlParameter cannot
                    // belong to two commands' parameter collections at once, and each iteration
                    // creates a new SqlCommand.
                    SqlParameter[] parameters ={
					new SqlParameter("@examine", SqlDbType.VarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,50),
					new SqlParameter("@review_time", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // Every id receives the same examine, audit and review_time taken from this
                    // instance. For example, with examine "1" and ids {"3","7"}, both rows are
                    // marked as reviewed (0 means not reviewed, 1 means reviewed).
                    parameters[0].Value = examine;
                    parameters[1].Value = audit;
                    parameters[2].Value = review_time;
                    // The id string is converted with Generic.ToInt32 before it is bound to the
                    // BigInt parameter.
                    parameters[3].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteNonQueryUpdate(cmd, sql, parameters);
                    Generic.SaveLog(user, " 修改已销账单据审核状态,id为：" + id[i], "1", cmd);
                }
                // The commit is reached only after every update and every log entry for all ids
                // has succeeded.
                tran.Commit();
            }
            catch (System.Exception e)
            {
                rvalue = false;
                // tran is still null if getConnection or BeginTransaction threw, and in that case
                // there is nothing to roll back.
                if (tran != null)
                {
                    tran.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                // The connection is closed in finally, so this runs after either the commit or the
                // rollback path.
                if (conn != null)
                {
                    conn.Close();
                }
            }
            return rvalue;
        }
        /// <summary>
        /// 删除已销账单据（在调用者的事务中）
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            bool rvalue = true;
            try
            {
                // Each id gets its own command bound to the caller's transaction. Delete never
                // commits or rolls back, so after a false result the caller must roll back to undo
                // deletions already done for earlier ids.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The id is converted with Generic.ToInt32 and passed as the single @id
                    // parameter.
                    SqlHelper.ExecuteNonQueryUpdate(cmd, "delete from [trd_haswriteoff] where id=@id ", new SqlParameter("@id", Generic.ToInt32(id[i])));
                    Generic.SaveLog(user, " 删除已销账单据id为：" + id[i], "1", cmd);
                }
            }
            catch (System.Exception err)
            {
                // The loop stops at the first failing id, so ids later in the array are not
                // attempted.
                rvalue = false;
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
            return rvalue;
        }
        #endregion
	}
}
