/*
 * Represents one customer loading-address row of table trd_customer_loadaddr and writes it through
 * parameterized SQL run by SqlHelper. Add, Update and the customer-id Delete open their own
 * connection and transaction. They commit on success, roll back on failure and close the
 * connection in finally. UpdateCid and the id-list Delete run on a connection and transaction the
 * caller supplies, and never commit, roll back or close them. Every method except the customer-id
 * Delete logs through Generic.SaveLog on the same command, so the log entry joins the write's
 * transaction. Failures are shown in a MessageBox and turned into a false or 0 result instead of
 * being rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Text;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 实体类trd_customer_loadaddr 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_customer_loadaddr
	{
        /// <summary>
        /// Holds the connection and transaction opened by Add, Update and Delete(user) so their
        /// catch and finally blocks can reach them. They stay set after the call returns. The conn
        /// and tran parameters of UpdateCid and the id-list Delete hide these fields.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = null;
        System.Data.SqlClient.SqlTransaction tran = null;

		#region Model
		/// <summary>
		/// Must be set before Update, which uses it as the WHERE key; Add does not fill it with the
		/// new identity.
		/// </summary>
		private long _load_id;
		private string _load_unit;
		private string _load_contact;
		private string _load_tel;
		private string _load_fax;
		private string _load_address;
		private string _load_detail;
		/// <summary>
		/// Nullable because an address can exist without a customer id. Update writes it, UpdateCid
		/// uses it as the target customer and Delete(user) uses it as the filter.
		/// </summary>
		private int? _load_custid;

        public trd_customer_loadaddr()
        {
        }

		/// <summary>
		/// 主键
		/// </summary>
		public long load_id
		{
			set{ _load_id=value;}
			get{return _load_id;}
		}
		/// <summary>
		/// 装货单位
		/// </summary>
		public string load_unit
		{
			set{ _load_unit=value;}
			get{return _load_unit;}
		}
		/// <summary>
		/// 装货联系人
		/// </summary>
		public string load_contact
		{
			set{ _load_contact=value;}
			get{return _load_contact;}
		}
		/// <summary>
		/// 装货联系电话
		/// </summary>
		public string load_tel
		{
			set{ _load_tel=value;}
			get{return _load_tel;}
		}
		/// <summary>
		/// 装货联系传真
		/// </summary>
		public string load_fax
		{
			set{ _load_fax=value;}
			get{return _load_fax;}
		}
		/// <summary>
		/// 装货联系地址
		/// </summary>
		public string load_address
		{
			set{ _load_address=value;}
			get{return _load_address;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string load_detail
		{
			set{ _load_detail=value;}
			get{return _load_detail;}
		}
		/// <summary>
		/// 客户id
		/// </summary>
		public int? load_custid
		{
			set{ _load_custid=value;}
			get{return _load_custid;}
		}
		#endregion Model

        //添加
        public bool Add(UserManage user)
        {
            bool flg = false;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_customer_loadaddr] (");
                strSql.Append("load_unit,load_contact,load_tel,load_fax,load_address,load_detail,load_custid)");
                strSql.Append(" values (");
                strSql.Append("@load_unit,@load_contact,@load_tel,@load_fax,@load_address,@load_detail,@load_custid)");
                // The trailing select returns the identity value produced by the insert as the
                // scalar result, so the new id can be logged.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@load_unit", SqlDbType.VarChar,400),
					new SqlParameter("@load_contact", SqlDbType.VarChar,400),
					new SqlParameter("@load_tel", SqlDbType.VarChar,400),
					new SqlParameter("@load_fax", SqlDbType.VarChar,400),
					new SqlParameter("@load_address", SqlDbType.VarChar,4000),
					new SqlParameter("@load_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@load_custid", SqlDbType.Int,4)};
                parameters[0].Value = this.load_unit;
                parameters[1].Value = this.load_contact;
                parameters[2].Value = this.load_tel;
                parameters[3].Value = this.load_fax;
                parameters[4].Value = this.load_address;
                parameters[5].Value = this.load_detail;
                parameters[6].Value = this.load_custid;
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so getConnection must hand back one
                // that is already open.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object counts = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The scalar is used only as a success flag and for the log text; it is not copied
                // into load_id.
                if (null != counts) { flg = true; } else { flg = false; }
                //保存log
                Generic.SaveLog(user, " 添加客户装货地址ID为：" + counts.ToString(), "1", cmd);
                // Commit follows the log write, so the insert and its log entry are saved
                // together; if SaveLog throws, the insert is rolled back as well.
                tran.Commit();
            }
            catch (Exception ex)
            {
                flg = false;
                // SqlTransaction.Connection is null once the transaction has completed, so this
                // guard skips Rollback when the transaction already finished or was never begun.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // conn is null here when getConnection itself threw, so it is only closed when
                // present.
                if (conn != null) conn.Close();
            }
            return flg;
        }
        //修改
        public int Update(UserManage user)
        {
            int flg = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_loadaddr] set ");
                strSql.Append("load_unit=@load_unit,");
                strSql.Append("load_contact=@load_contact,");
                strSql.Append("load_tel=@load_tel,");
                strSql.Append("load_fax=@load_fax,");
                strSql.Append("load_address=@load_address,");
                strSql.Append("load_detail=@load_detail,");
                strSql.Append("load_custid=@load_custid");
                strSql.Append(" where load_id=@load_id ");
                SqlParameter[] parameters = {
					new SqlParameter("@load_unit", SqlDbType.VarChar,400),
					new SqlParameter("@load_contact", SqlDbType.VarChar,400),
					new SqlParameter("@load_tel", SqlDbType.VarChar,400),
					new SqlParameter("@load_fax", SqlDbType.VarChar,400),
					new SqlParameter("@load_address", SqlDbType.VarChar,4000),
					new SqlParameter("@load_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@load_custid", SqlDbType.Int,4),
					new SqlParameter("@load_id", SqlDbType.BigInt,8)};
                parameters[0].Value = this.load_unit;
                parameters[1].Value = this.load_contact;
                parameters[2].Value = this.load_tel;
                parameters[3].Value = this.load_fax;
                parameters[4].Value = this.load_address;
                parameters[5].Value = this.load_detail;
                parameters[6].Value = this.load_custid;
                parameters[7].Value = this.load_id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Returns the affected-row count: 1 when load_id matches a row, 0 when none
                // matches.
                flg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                //保存log
                Generic.SaveLog(user, " 修改客户装货地址" + ",id为：" + this.load_id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // A failure also gives 0, so callers cannot tell "no such row" apart from an
                // error.
                flg = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return flg;
        }

        //修改客户信息
        public int UpdateCid(SqlConnection conn,SqlTransaction tran, UserManage user)
        {
            int flg = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_loadaddr] set ");
                strSql.Append("load_custid=@load_custid");
                // Only rows still held under this user's user.newcustid are claimed, so addresses
                // saved before their customer existed get attached to the newly saved customer;
                // rows owned by another customer or waiting for another user are left alone.
                strSql.Append(" where load_custid=@newcustid ");
                SqlParameter[] parameters = {
					new SqlParameter("@load_custid", SqlDbType.Int,4), new SqlParameter("@newcustid", user.newcustid)};
                // Example: if load_custid is 42 and user.newcustid is 7, every row with
                // load_custid 7 is switched to 42 and the count of rows moved is returned.
                parameters[0].Value = this.load_custid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                // Runs inside the caller's transaction; nothing is committed here, so the caller's
                // commit decides whether the move and its log entry persist.
                cmd.Connection = conn;
                flg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                //保存log
                Generic.SaveLog(user, " 修改客户装货地址客户id为：" + this.load_custid, "1", cmd);
            }
            catch (Exception ex)
            {
                // There is no rollback here: the caller must treat 0 as failure and roll back its
                // own transaction, or earlier work in it stays pending.
                flg = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            return flg;
        }
        
        //删除
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            
            // Stays true unless an exception occurs; an empty id array runs no delete and returns
            // true.
            bool flg = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_loadaddr] ");
                strSql.Append(" where load_id=@id ");
                // Each id gets its own command, delete and log entry, all enlisted in the caller's
                // transaction.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除客户装货地址id为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // If one id fails, the deletes before it remain in the caller's uncommitted
                // transaction; the caller's commit or rollback decides their fate.
                flg = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return flg;
        }

        //删除根据客户ID
        public bool Delete(UserManage user)
        {

            // Removes every address row of the customer in load_custid in one statement; unlike
            // the other writes, this one records no log entry.
            bool flg = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_loadaddr] ");
                strSql.Append(" where load_custid=@load_custid ");
                SqlParameter[] parameters = { new SqlParameter("@load_custid", SqlDbType.Int) };
                // load_custid must be set first. The result is true even when no rows match,
                // because only an exception clears the flag.
                parameters[0].Value = this.load_custid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                tran.Commit();
            }
            catch (Exception ex)
            {
                flg = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing happens on both paths; conn is null only if getConnection threw.
                if (conn != null) conn.Close();
            }
            return flg;
        }
	}
}
