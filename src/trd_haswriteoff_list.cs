/*
 * Maps one written-off detail row to the trd_haswriteoff_list table and provides insert, update
 * and delete for it. Add writes the current property values inside a connection and transaction
 * supplied by the caller and returns the new identity. Update opens its own connection and
 * transaction, overwrites the row matching id, commits and closes. Delete removes every row for
 * each given ha_id within the caller's transaction. Each method logs through Generic.SaveLog on
 * the same command, and turns any exception into a message box plus a 0 or false result instead of
 * rethrowing.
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
	///trd_haswriteoff_list
	/// </summary>
	[Serializable]
	public class trd_haswriteoff_list
	{
		#region Model
		/// <summary>
		/// Primary key of the row. Add does not send it and does not store the identity it gets
		/// back here, so id must be set before Update can target the right row.
		/// </summary>
		private long _id;
		private int? _ha_id;
		private int? _op_id;
		private string _serial_number;
		private string _payname;
		private string _paymethod;
		private string _currency;
		private decimal? _payaccount;
		private decimal? _op_nooff;
		private decimal? _ap_thisoff;
		private decimal? _ap_offtax;
		private string _ap_offcurrency;
		private decimal? _ap_offtaxmoney;
		private decimal? _ap_noofftaxmoney;
		private string _payment_type;
		private string _write_type;
        /// <summary>
        /// Only Update assigns these two fields. Add and Delete take parameters with the same
        /// names, which hide these fields inside those methods.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 已销账单据主表id
		/// </summary>
		public int? ha_id
		{
			set{ _ha_id=value;}
			get{return _ha_id;}
		}
		/// <summary>
		/// 应收付账单据子表ID
		/// </summary>
		public int? op_id
		{
			set{ _op_id=value;}
			get{return _op_id;}
		}
		/// <summary>
		/// 销账流水号
		/// </summary>
		public string serial_number
		{
			set{ _serial_number=value;}
			get{return _serial_number;}
		}
		/// <summary>
		/// 收款账号
		/// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 收款方式
		/// </summary>
		public string paymethod
		{
			set{ _paymethod=value;}
			get{return _paymethod;}
		}
		/// <summary>
		/// 销账币种
		/// </summary>
		public string currency
		{
			set{ _currency=value;}
			get{return _currency;}
		}
		/// <summary>
		/// 回款金额(折美元)
		/// </summary>
		public decimal? payaccount
		{
			set{ _payaccount=value;}
			get{return _payaccount;}
		}
		/// <summary>
		/// 原始未销账金额
		/// </summary>
		public decimal? op_nooff
		{
			set{ _op_nooff=value;}
			get{return _op_nooff;}
		}
		/// <summary>
		/// 本次销账金额(不含税)
		/// </summary>
		public decimal? ap_thisoff
		{
			set{ _ap_thisoff=value;}
			get{return _ap_thisoff;}
		}
		/// <summary>
		/// 增值税率
		/// </summary>
		public decimal? ap_offtax
		{
			set{ _ap_offtax=value;}
			get{return _ap_offtax;}
		}
		/// <summary>
		/// 增值税币种
		/// </summary>
		public string ap_offcurrency
		{
			set{ _ap_offcurrency=value;}
			get{return _ap_offcurrency;}
		}
		/// <summary>
		/// 本次销账金额(含税)
		/// </summary>
		public decimal? ap_offtaxmoney
		{
			set{ _ap_offtaxmoney=value;}
			get{return _ap_offtaxmoney;}
		}
		/// <summary>
		/// 销账金额(含税)的本币金额
		/// </summary>
		public decimal? ap_noofftaxmoney
		{
			set{ _ap_noofftaxmoney=value;}
			get{return _ap_noofftaxmoney;}
		}
		/// <summary>
		/// App收款;手工收款
		/// </summary>
		public string payment_type
		{
			set{ _payment_type=value;}
			get{return _payment_type;}
		}
		/// <summary>
		/// 销账;结转；折扣,坏账,应收账款重分类,往来抵消
		/// </summary>
		public string write_type
		{
			set{ _write_type=value;}
			get{return _write_type;}
		}
		#endregion Model

        #region Method
        /// <summary>
        /// 添加trd_haswriteoff_list
        /// </summary>
        public int Add(SqlConnection conn,SqlTransaction tran, UserManage user)
        {
            // This local hides the id property inside Add. It stays 0 when the scalar comes back
            // null or when an exception is caught.
            int id = 0;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("insert into [trd_haswriteoff_list] (");
                sb.Append("ha_id,op_id,serial_number,payname,paymethod,currency,payaccount,op_nooff,ap_thisoff,ap_offtax,ap_offcurrency,ap_offtaxmoney,ap_noofftaxmoney,payment_type,write_type)");
                sb.Append(" values (");
                sb.Append("@ha_id,@op_id,@serial_number,@payname,@paymethod,@currency,@payaccount,@op_nooff,@ap_thisoff,@ap_offtax,@ap_offcurrency,@ap_offtaxmoney,@ap_noofftaxmoney,@payment_type,@write_type)");
                // Appending this select to the insert makes the same batch return the last
                // identity value generated in the session as its single scalar.
                sb.Append(";select @@IDENTITY");
                // The assignments below set values by array position, so a new column needs its
                // parameter here and its assignment at the matching index in the same order.
                SqlParameter[] parameters ={
                    new SqlParameter("@ha_id", SqlDbType.Int,4),
					new SqlParameter("@op_id", SqlDbType.Int,4),
					new SqlParameter("@serial_number", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@payaccount", SqlDbType.Decimal,9),
					new SqlParameter("@op_nooff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_thisoff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_offtax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_offcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offtaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@ap_noofftaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@payment_type", SqlDbType.VarChar,50),
					new SqlParameter("@write_type", SqlDbType.VarChar,50)                     
                    };
                // The values are taken straight from the properties, so the object must be filled
                // before Add is called.
                parameters[0].Value = ha_id;
                parameters[1].Value = op_id;
                parameters[2].Value = serial_number;
                parameters[3].Value = payname;
                parameters[4].Value = paymethod;
                parameters[5].Value = currency;
                parameters[6].Value = payaccount;
                parameters[7].Value = op_nooff;
                parameters[8].Value = ap_thisoff;
                parameters[9].Value = ap_offtax;
                parameters[10].Value = ap_offcurrency;
                parameters[11].Value = ap_offtaxmoney;
                parameters[12].Value = ap_noofftaxmoney;
                parameters[13].Value = payment_type;
                parameters[14].Value = write_type;

                SqlCommand cmd = new SqlCommand();
                // The command joins the caller's transaction, so the insert commits or rolls back
                // with the caller's other work. Add itself never commits or rolls back.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, sb.ToString(), parameters);
                if (obj != null)
                {
                    // The scalar is converted through its string form. For example, an identity of
                    // 1523 becomes "1523" and then the returned 1523.
                    id = Generic.ToInt32(obj.ToString());
                }
                // The log entry goes through the same command and transaction, so it is kept or
                // undone together with the insert.
                Generic.SaveLog(user, " 添加已销账单据子表ID为：" + obj.ToString(), "1", cmd);

            }
            catch (System.Exception e)
            {
                // On failure the transaction is left as it is. The caller sees 0 and has to decide
                // whether to roll back.
                id = 0;
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return id;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Holds the count returned by the update helper, or 0 after any exception.
            int rows = 0;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("update [trd_haswriteoff_list] set ");
                sb.Append("ha_id=@ha_id,");
                sb.Append("op_id=@op_id,");
                sb.Append("serial_number=@serial_number,");
                sb.Append("payname=@payname,");
                sb.Append("paymethod=@paymethod,");
                sb.Append("currency=@currency,");
                sb.Append("payaccount=@payaccount,");
                sb.Append("op_nooff=@op_nooff,");
                sb.Append("ap_thisoff=@ap_thisoff,");
                sb.Append("ap_offtax=@ap_offtax,");
                sb.Append("ap_offcurrency=@ap_offcurrency,");
                sb.Append("ap_offtaxmoney=@ap_offtaxmoney,");
                sb.Append("ap_noofftaxmoney=@ap_noofftaxmoney,");
                sb.Append("payment_type=@payment_type,");
                sb.Append("write_type=@write_type");
                // Every listed column is overwritten from the current properties, not only the
                // changed ones. A partly loaded object therefore replaces stored values with
                // whatever those properties hold.
                sb.Append(" where id=@id ");
                SqlParameter[] parameters ={
                new SqlParameter("@ha_id", SqlDbType.Int,4),
					new SqlParameter("@op_id", SqlDbType.Int,4),
					new SqlParameter("@serial_number", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@payaccount", SqlDbType.Decimal,9),
					new SqlParameter("@op_nooff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_thisoff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_offtax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_offcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offtaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@ap_noofftaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@payment_type", SqlDbType.VarChar,50),
					new SqlParameter("@write_type", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = ha_id;
                parameters[1].Value = op_id;
                parameters[2].Value = serial_number;
                parameters[3].Value = payname;
                parameters[4].Value = paymethod;
                parameters[5].Value = currency;
                parameters[6].Value = payaccount;
                parameters[7].Value = op_nooff;
                parameters[8].Value = ap_thisoff;
                parameters[9].Value = ap_offtax;
                parameters[10].Value = ap_offcurrency;
                parameters[11].Value = ap_offtaxmoney;
                parameters[12].Value = ap_noofftaxmoney;
                parameters[13].Value = payment_type;
                parameters[14].Value = write_type;
                // The key parameter comes last in the array. It matches the where clause and is
                // filled from the id property.
                parameters[15].Value = id;

                // Update owns its connection and transaction, unlike Add and Delete.
                // BeginTransaction needs an open connection, so this step relies on getConnection
                // returning one already open. Both are kept in fields so the catch and finally
                // blocks can reach them.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
  
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                rows = SqlHelper.ExecuteNonQueryUpdate(cmd, sb.ToString(), parameters);
            
                //增加修改的日志信息记录
                Generic.SaveLog(user, " 修改已销账单据子表,id为：" + id, "1", cmd);                 
                // The commit comes after both the update and the log write. If logging fails,
                // neither change is kept.
                tran.Commit();

            }
            catch (System.Exception e)
            {                
                rows = 0;
                // The null check covers a failure before BeginTransaction has ever assigned the
                // field. After a later failure, the rollback undoes both the update and its log
                // entry.
                if (tran != null)
                {
                    tran.Rollback();
                }
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null)
                {
                    // The connection is closed on both success and failure, because Update created
                    // it itself.
                    conn.Close();
                }
            }
            return rows;
        }
        /// <summary>
        /// 删除一跳信息
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran,string[] ha_id,UserManage user)
        {
            // Stays true unless an exception is caught. An empty ha_id array runs no delete and
            // returns true.
            bool rvalue = true;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("delete from [trd_haswriteoff_list] ");
                // The SQL text is built once and reused. Each loop pass creates a fresh command
                // with its own single parameter.
                sb.Append(" where ha_id=@ha_id ");

                // Each string is bound to an Int parameter, and one pass removes every detail row
                // under that header id. For example, {"12","15"} deletes all rows with ha_id 12,
                // then all rows with ha_id 15. A value that cannot convert to an integer throws,
                // which stops the loop and makes the result false. Deletes already run stay
                // pending in the caller's transaction.
                for (int i = 0; i < ha_id.Length; i++)
                {
                    SqlParameter[] parameters ={
					new SqlParameter("@ha_id", SqlDbType.Int)			};
                    parameters[0].Value = ha_id[i];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, sb.ToString(), parameters);
                    // The log entry records each header id separately and shares the caller's
                    // transaction through the command.
                    Generic.SaveLog(user, " 删除已销账单据子表ha_id为：" + ha_id[i], "1", cmd);
                }
            }
            catch (System.Exception err)
            {
                rvalue = false;
                // The caller receives false and must roll back its transaction to undo any deletes
                // done before the failure.
                System.Windows.Forms.MessageBox.Show(err.Message);
            }
            finally
            {

            }
            return rvalue;
        }
        #endregion
	}
}
