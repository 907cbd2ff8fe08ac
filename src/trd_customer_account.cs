/*
 * Holds one customer bank account record (customer key, account number and name, opening bank,
 * bank address, SWIFT code and detail) and writes it to the trd_customer_account table through
 * SqlHelper. Add, Update and the single-argument Delete open their own connection and transaction.
 * They commit on success, and on failure they roll back and show the error in a message box;
 * either way they close the connection at the end. UpdateCid and the array Delete run inside a
 * connection and transaction passed in by the caller, and leave commit, rollback and closing to
 * that caller. Add, Update, UpdateCid and the array Delete write a log entry through
 * Generic.SaveLog on the same command, so the log row shares the data change's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据实体类.cs
	/// </summary>
	[Serializable]
	public  class  trd_customer_account
	{
		#region Model
		/// <summary>
		/// Add, Update and Delete(user) reassign these two fields on every call, and their catch
		/// and finally blocks act on whatever the fields hold at that moment. The conn and tran
		/// parameters of UpdateCid and the array Delete hide these fields inside those methods.
		/// </summary>
		SqlConnection conn = null;
		SqlTransaction tran = null;
		private long _acc_id;
		private int? _acc_custid;
		private string _acc_number;
		private string _acc_name;
		private string _acc_openbank;
		private string _acc_bankaddr;
		private string _acc_swiftcode;
		private string _acc_detail;
		public trd_customer_account()
		{}
        public long acc_id
		{
			set{ _acc_id=value;}
			get{return _acc_id;}
		}
		public int? acc_custid
		{
			set{ _acc_custid=value;}
			get{return _acc_custid;}
		}
		public string acc_number
		{
			set{ _acc_number=value;}
			get{return _acc_number;}
		}
		public string acc_name
		{
			set{ _acc_name=value;}
			get{return _acc_name;}
		}
		public string acc_openbank
		{
			set{ _acc_openbank=value;}
			get{return _acc_openbank;}
		}
		public string acc_bankaddr
		{
			set{ _acc_bankaddr=value;}
			get{return _acc_bankaddr;}
		}
		public string acc_swiftcode
		{
			set{ _acc_swiftcode=value;}
			get{return _acc_swiftcode;}
		}
		public string acc_detail
		{
			set{ _acc_detail=value;}
			get{return _acc_detail;}
		}
		#endregion Model
		/// <summary>
		/// -----------------------------------
		/// 添加一条数据
		/// </summary>
		/// <param name="user"></param>
		public bool Add(UserManage user)
		{
			// Stays false unless the insert batch returns a non-null scalar and the commit
			// succeeds.
			bool result = false;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("insert into [trd_customer_account] (");
				strSql.Append("acc_custid,acc_number,acc_name,acc_openbank,acc_bankaddr,acc_swiftcode,acc_detail)");
                strSql.Append(" values (");
                strSql.Append("@acc_custid,@acc_number,@acc_name,@acc_openbank,@acc_bankaddr,@acc_swiftcode,@acc_detail)");
                // The batch ends by selecting @@IDENTITY, so the scalar result is the acc_id the
                // database generated for this insert.
                strSql.Append(";select @@IDENTITY");//获取主键ID
                // The sizes of the text parameters (400, 2000 and 4000) set the longest value each
                // column accepts here.
                SqlParameter[] parameters = {
					new SqlParameter("@acc_custid", SqlDbType.Int,4),
					new SqlParameter("@acc_number", SqlDbType.VarChar,400),
					new SqlParameter("@acc_name", SqlDbType.VarChar,400),
					new SqlParameter("@acc_openbank", SqlDbType.VarChar,400),
					new SqlParameter("@acc_bankaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@acc_swiftcode", SqlDbType.VarChar,400),
					new SqlParameter("@acc_detail", SqlDbType.VarChar,4000)};

				parameters[0].Value = acc_custid;
				parameters[1].Value = acc_number;
				parameters[2].Value = acc_name;
				parameters[3].Value = acc_openbank;
				parameters[4].Value = acc_bankaddr;
				parameters[5].Value = acc_swiftcode;
				parameters[6].Value = acc_detail;


				// getConnection has to return an open connection, because BeginTransaction throws
				// on a closed one.
				conn = SqlHelper.getConnection();
				// The insert and its log entry share this transaction, so they are committed or
				// rolled back together.
				tran = conn.BeginTransaction();

				SqlCommand command = new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				object obj = SqlHelper.ExecuteScalarSubmit(command, strSql.ToString(), parameters);
				if (obj != null)
				{
					result = true;
				}
			  
				// If the scalar is null, obj.ToString() throws here, control passes to the catch
				// block, and the insert is rolled back.
				Generic.SaveLog(user, " 添加客户帐号ID为："+obj.ToString(), "1",command);
                // 提交事务
                tran.Commit();
			}
			catch (Exception ex)
			{
				result = false;
				// A SqlTransaction's Connection is null once it has been committed or rolled back.
				// This check skips Rollback for a null or already finished transaction, for
				// example when the exception comes after Commit.
				if (tran != null && tran.Connection != null)
					tran.Rollback();
				// The error is shown to the user and not rethrown, so the caller only sees the
				// false result.
				MessageBox.Show(ex.Message);
			}
			finally
			{
				//关闭连接
				if (conn != null)
					conn.Close();
			}
			return result;
		}
        /// <summary>
        /// -----------------------------------
        /// 修改一条数据
        /// </summary>
        /// <param name="user"></param>
		public int Update(UserManage user)
		{
          // Holds the count returned by ExecuteNonQueryUpdate. Because the update matches on
          // acc_id, 0 means no row had that id.
          int result=0;
			try       
			{
				StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_account] set ");
				strSql.Append("acc_custid=@acc_custid,");
				strSql.Append("acc_number=@acc_number,");
				strSql.Append("acc_name=@acc_name,");
				strSql.Append("acc_openbank=@acc_openbank,");
				strSql.Append("acc_bankaddr=@acc_bankaddr,");
				strSql.Append("acc_swiftcode=@acc_swiftcode,");
				strSql.Append("acc_detail=@acc_detail");
				strSql.Append(" where acc_id=@acc_id ");
				SqlParameter[] parameters = {
					new SqlParameter("@acc_custid", SqlDbType.Int,4),
					new SqlParameter("@acc_number", SqlDbType.VarChar,400),
					new SqlParameter("@acc_name", SqlDbType.VarChar,400),
					new SqlParameter("@acc_openbank", SqlDbType.VarChar,400),
					new SqlParameter("@acc_bankaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@acc_swiftcode", SqlDbType.VarChar,400),
					new SqlParameter("@acc_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@acc_id", SqlDbType.BigInt,8)};
				parameters[0].Value = acc_custid;
				parameters[1].Value = acc_number;
				parameters[2].Value = acc_name;
				parameters[3].Value = acc_openbank;
				parameters[4].Value = acc_bankaddr;
				parameters[5].Value = acc_swiftcode;
				parameters[6].Value = acc_detail;
				// acc_id must already hold the key of the row to change, for example a value read
				// back after Add.
				parameters[7].Value = acc_id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

            SqlCommand command = new SqlCommand();
            command.Transaction = tran;
            command.Connection = conn;

            result = SqlHelper.ExecuteNonQueryUpdate(command,strSql.ToString(), parameters);
           
                // The log entry is written before the commit, so a failed log also undoes the
                // update.
                Generic.SaveLog(user, " 修改客户帐号,id为："+acc_id, "1",command);
                // 提交事务
                tran.Commit();
            }
			catch (Exception ex)
			{
				// Set to 0 on error as well, so the caller cannot tell a failure apart from an id
				// that matched no row.
				result = 0;
				if (tran != null && tran.Connection != null)
					tran.Rollback();
				MessageBox.Show(ex.Message);
			}
			finally
			{
				//关闭连接
				if (conn != null)
					conn.Close();
			}
			return result;
		}

       

        /// <summary>
        /// 修改客户id根据已存在的
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        public int UpdateCid(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Reassigns to acc_custid every account row this user left under user.newcustid. It runs in
            // the caller's connection and transaction and neither commits, rolls back nor closes
            // them. The caller decides the outcome from the returned row count, which is 0 on
            // error.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_account] set ");
                strSql.Append("acc_custid=@acc_custid");
                // Only rows with acc_custid exactly user.newcustid match. Rows holding NULL,
                // another user's key or another id are left alone.
                strSql.Append(" where acc_custid=@newcustid ");
                SqlParameter[] parameters = {
					new SqlParameter("@acc_custid", SqlDbType.Int,4), new SqlParameter("@newcustid", user.newcustid)};
                // This instance's acc_custid is the new customer key written into every matched
                // row.
                parameters[0].Value = acc_custid;

              

                SqlCommand command = new SqlCommand();
                command.Transaction = tran;
                command.Connection = conn;

                result = SqlHelper.ExecuteNonQueryUpdate(command, strSql.ToString(), parameters);

                Generic.SaveLog(user, " 修改客户帐号客户id为：" + acc_custid, "1", command);
            }
            catch (Exception ex)
            {
                result = 0;
                // There is no rollback here because the transaction belongs to the caller, who has
                // to check for the 0 result.
                MessageBox.Show(ex.Message);
            }
            finally
            {
               
            }
            return result;
        }
		/// <summary>
        /// 根据维护客户ID数组删除数据
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
		public bool Delete( SqlConnection conn,SqlTransaction tran, string[] id ,UserManage user)
		{
            // Only an exception sets this to false. An empty id array runs no command and returns
            // true, and the row counts from ExecuteCommit are not checked.
            bool result = true;
			try      
			{
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_account] ");
                // The same SQL text is reused for every id, with a new parameter array and command
                // built on each pass.
                strSql.Append(" where acc_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Each id string goes through Generic.ToInt32 before it is bound to the BigInt
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand command = new SqlCommand();
                    command.Transaction = tran;
                    command.Connection = conn;

                    SqlHelper.ExecuteCommit(command, strSql.ToString(), parameters);


                    Generic.SaveLog(user, " 删除客户帐号id为：" + id[i], "1", command);
                }
            }
			catch (Exception ex)
			{
                // A failure stops the loop at that id. Deletes already done for earlier ids stay
                // pending in the caller's transaction until the caller commits or rolls back.
                result = false;
                MessageBox.Show(ex.Message);
            }
			finally
			{
              
            }
            return result;
		}


        /// <summary>
        /// 根据客户ID删除
        /// </summary>
        public bool Delete( UserManage user)
        {
            // Removes every account row whose acc_custid equals this instance's acc_custid, inside
            // a transaction it owns. It writes no log entry even though user is passed in.
            bool result = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_account] ");
                strSql.Append(" where acc_custid=@acc_custid ");
               
                    SqlParameter[] parameters = {
					new SqlParameter("@acc_custid", SqlDbType.Int)};
                    parameters[0].Value = acc_custid;

                    SqlCommand command = new SqlCommand();
                    command.Transaction = tran;
                    command.Connection = conn;

                    SqlHelper.ExecuteCommit(command, strSql.ToString(), parameters);


                // Commit happens only after the delete returns without throwing. Otherwise the
                // catch block rolls back.
                tran.Commit();

            }
            catch (Exception ex)
            {
                result = false;
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //关闭连接
                if (conn != null)
                    conn.Close();


            }
            // true means the delete committed without error. It does not mean any row matched.
            return result;
        }
	}
}
