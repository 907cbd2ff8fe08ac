/*
 * Maps one row of the trd_airaskorder_pay table onto properties and writes it back with
 * parameterized SQL. Add, Update and the first Delete run on a connection and transaction that the
 * caller passes in. That leaves opening, committing, rolling back and closing to the caller. The
 * second Delete overload replaces the passed connection and transaction with its own from
 * SqlHelper.getConnection, then commits or rolls back and closes them itself. Each write is
 * followed by Generic.SaveLog, which gets the same command object, carrying the same connection
 * and transaction. Exceptions are caught, shown in a message box and reported only through the
 * return value.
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
	/// 空运提单其它费用
	/// </summary>
	[Serializable]
	public class trd_airaskorder_pay
	{
		#region 方法属性
		
		private System.Data.SqlClient.SqlConnection conn = null;
		private System.Data.SqlClient.SqlTransaction tran = null;
		#endregion
		
		public trd_airaskorder_pay()
		{}
		#region Model
		private long _airpayid;
		private int? _airaskorderid;
		private string _airpay_enname;
		private string _airpay_cnname;
		private int? _airpay_counts;
		private decimal? _airpay_price;
		private decimal? _airpay_account;
		public long airpayid
		{
			set{ _airpayid=value;}
			get{return _airpayid;}
		}
		public int? airaskorderid
		{
			set{ _airaskorderid=value;}
			get{return _airaskorderid;}
		}
		public string airpay_enname
		{
			set{ _airpay_enname=value;}
			get{return _airpay_enname;}
		}
		public string airpay_cnname
		{
			set{ _airpay_cnname=value;}
			get{return _airpay_cnname;}
		}
		public int? airpay_counts
		{
			set{ _airpay_counts=value;}
			get{return _airpay_counts;}
		}
		public decimal? airpay_price
		{
			set{ _airpay_price=value;}
			get{return _airpay_price;}
		}
		public decimal? airpay_account
		{
			set{ _airpay_account=value;}
			get{return _airpay_account;}
		}
		#endregion Model

		#region 空运提单管理
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(System.Data.SqlClient.SqlConnection conn,System.Data.SqlClient.SqlTransaction tran, UserManage user)
		{
			// Holds the new airpayid on success and stays 0 when any step throws.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("insert into [trd_airaskorder_pay] (");
				strSql.Append("airaskorderid,airpay_enname,airpay_cnname,airpay_counts,airpay_price,airpay_account)");
				strSql.Append(" values (");
				strSql.Append("@airaskorderid,@airpay_enname,@airpay_cnname,@airpay_counts,@airpay_price,@airpay_account)");
				// The trailing "select @@IDENTITY" makes the scalar call return the new airpayid,
				// which Add returns and the audit message names.
				strSql.Append(";select @@IDENTITY");
				// Parameter sizes follow the column types: 4 bytes for int, 9 for decimal, 400
				// characters for both name columns.
				SqlParameter[] parameters = {
						new SqlParameter("@airaskorderid", SqlDbType.Int,4),
						new SqlParameter("@airpay_enname", SqlDbType.VarChar,400),
						new SqlParameter("@airpay_cnname", SqlDbType.VarChar,400),
						new SqlParameter("@airpay_counts", SqlDbType.Int,4),
						new SqlParameter("@airpay_price", SqlDbType.Decimal,9),
						new SqlParameter("@airpay_account", SqlDbType.Decimal,9)};
				// Values are bound by array index, so this order must match the parameter array
				// above.
				parameters[0].Value = airaskorderid;
				parameters[1].Value = airpay_enname;
				parameters[2].Value = airpay_cnname;
				parameters[3].Value = airpay_counts;
				parameters[4].Value = airpay_price;
				parameters[5].Value = airpay_account;
				
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				// The command joins the caller's transaction, so this insert commits or rolls back
				// with whatever else the caller has done on that transaction.
				cmd.Transaction = tran;
				cmd.Connection = conn;
				Object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
				// The identity value arrives as an object and is converted through its text, so an
				// identity of 57 becomes "57" and then 57; the return type is int even though
				// airpayid is declared long.
				flag = Generic.ToInt32(obj.ToString());
				Generic.SaveLog(user, " 添加空运提单其它费用ID为："+obj.ToString(),"1",cmd);
			}
			catch (Exception ex)
			{
				// Add never rolls back, so on failure the caller must roll back its own
				// transaction.
				flag = 0;

				// Errors are not rethrown; callers see failure only as a return value of 0.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
			}
			return flag;
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(System.Data.SqlClient.SqlConnection conn,System.Data.SqlClient.SqlTransaction tran, UserManage user)
		{
			
			// Takes the result of ExecuteNonQueryUpdate on success and is reset to 0 in the catch.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("update [trd_airaskorder_pay] set ");
				strSql.Append("airaskorderid=@airaskorderid,");
				strSql.Append("airpay_enname=@airpay_enname,");
				strSql.Append("airpay_cnname=@airpay_cnname,");
				strSql.Append("airpay_counts=@airpay_counts,");
				strSql.Append("airpay_price=@airpay_price,");
				strSql.Append("airpay_account=@airpay_account");
				// The row is found by airpayid, so that property must already hold an existing key
				// before Update is called.
				strSql.Append(" where airpayid=@airpayid ");
				SqlParameter[] parameters = {
						new SqlParameter("@airaskorderid", SqlDbType.Int,4),
						new SqlParameter("@airpay_enname", SqlDbType.VarChar,400),
						new SqlParameter("@airpay_cnname", SqlDbType.VarChar,400),
						new SqlParameter("@airpay_counts", SqlDbType.Int,4),
						new SqlParameter("@airpay_price", SqlDbType.Decimal,9),
						new SqlParameter("@airpay_account", SqlDbType.Decimal,9),
						new SqlParameter("@airpayid", SqlDbType.BigInt,8)};
				parameters[0].Value = airaskorderid;
				parameters[1].Value = airpay_enname;
				parameters[2].Value = airpay_cnname;
				parameters[3].Value = airpay_counts;
				parameters[4].Value = airpay_price;
				parameters[5].Value = airpay_account;
				// The key is bound last because it is the only parameter used in the where clause.
				parameters[6].Value = airpayid;
				
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				flag = SqlHelper.ExecuteNonQueryUpdate(cmd,strSql.ToString(),parameters);
				
				Generic.SaveLog(user, " 修改空运提单其它费用,id为："+airpayid,"1",cmd);
			}
			catch (Exception ex)
			{
				flag = 0;

				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				
			}
			return flag;
		}
		#endregion
		
		#region 删除记录
		/// <summary>
		/// 删除记录
		/// </summary>
		public bool  Delete(System.Data.SqlClient.SqlConnection conn,System.Data.SqlClient.SqlTransaction tran, string[] id,UserManage user)
		{
			// Starts true and turns false only if an exception is caught, so an empty id array
			// deletes nothing and returns true.
			bool flag = true;
			try
			{	
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_airaskorder_pay] ");
				// Each row is matched by its own airpayid; compare the overload below, which
				// matches on airaskorderid.
				strSql.Append(" where airpayid=@id ");
				for(int i=0;i<id.Length;i++)
				{
					// A fresh parameter array and command are built on each pass, and the SQL text
					// is reused.
					SqlParameter[] parameters = {
						new SqlParameter("@id", SqlDbType.BigInt)	};
					// The id string is bound to a BigInt parameter, so the conversion from text
					// happens when the command runs.
					parameters[0].Value = id[i];
					System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
					cmd.Transaction = tran;
					cmd.Connection = conn;
					// Rows are deleted one at a time; if one fails, the earlier deletes stay
					// pending in the caller's transaction.
					SqlHelper.ExecuteCommit(cmd,strSql.ToString(),parameters);
					
					
					Generic.SaveLog(user, " 删除空运提单其它费用id为："+id[i],"1",cmd);
				}
				
			}
			catch (Exception ex)
			{
				flag = false;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
			}
			return flag;
		}
		
		/// <summary>
		/// Same parameter types in a different order; this overload deletes every pay row of each
		/// given airaskorderid and manages its own transaction.
		/// </summary>
		public bool  Delete(System.Data.SqlClient.SqlConnection conn,System.Data.SqlClient.SqlTransaction tran, UserManage user, string[] id)
		{
			bool flag = true;
			try
			{			
				// The passed connection and transaction are overwritten here, so this overload
				// always works on a newly obtained connection.
				conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();				
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_airaskorder_pay] ");
				strSql.Append(" where airaskorderid=@id ");
				for(int i=0;i<id.Length;i++)
				{
					SqlParameter[] parameters = {
						new SqlParameter("@id", SqlDbType.BigInt)	};
					parameters[0].Value = id[i];
					System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
					cmd.Transaction = tran;
					cmd.Connection = conn;
					SqlHelper.ExecuteCommit(cmd,strSql.ToString(),parameters);
					
					Generic.SaveLog(user, " 删除空运提单其它费用id为："+id[i],"1",cmd);
				}
				
				// Committing only after the loop makes all the listed deletes and their log
				// entries succeed or fail together.
				tran.Commit();
				
			}
			catch (Exception ex)
			{
				flag = false;
				// Rolls back every delete done in the loop before the failing one.
				tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// Runs on both success and failure, so the connection opened above is closed
				// before returning.
				conn.Close();
			}
			return flag;
		}
		#endregion
	}
}
