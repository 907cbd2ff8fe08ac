/*
 * Maps one row of the trd_bags packaging-type table onto properties and saves it through
 * parameterized SQL. Unlike classes that take a caller's transaction, each of Add, Update and
 * Delete does its own work from start to end. Each one opens a connection through
 * SqlHelper.getConnection, starts a transaction and stores both in the instance fields. It then
 * runs the write and a Generic.SaveLog entry on the same command and commits. On an exception each
 * method rolls back, shows the error in a message box and returns 0 or false. The connection is
 * closed in the finally block.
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
	/// 包装种类
	/// </summary>
	[Serializable]
	public class trd_bags
	{
		#region 方法属性
	
		/// <summary>
		/// Hold the connection and transaction of the call in progress; every method assigns them
		/// afresh before using them.
		/// </summary>
		private System.Data.SqlClient.SqlConnection conn = null;
		private System.Data.SqlClient.SqlTransaction tran = null;
		#endregion
		
		public trd_bags()
		{}
		#region Model
		/// <summary>
		/// Key used by Update's where clause; Add does not set it.
		/// </summary>
		private long _id;
		private string _bagunitname;
		private string _chinesename;
		private string _englishname;
		private string _edicode;
		private string _detail;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string bagunitname
		{
			set{ _bagunitname=value;}
			get{return _bagunitname;}
		}
		public string chinesename
		{
			set{ _chinesename=value;}
			get{return _chinesename;}
		}
		public string englishname
		{
			set{ _englishname=value;}
			get{return _englishname;}
		}
		public string edicode
		{
			set{ _edicode=value;}
			get{return _edicode;}
		}
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		#endregion Model

		#region 包装种类
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(UserManage user)
		{
			// Becomes 1 only after the insert and the log have both run; the new identity is used
			// only in the log text.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("insert into [trd_bags] (");
				strSql.Append("bagunitname,chinesename,englishname,edicode,detail)");
				strSql.Append(" values (");
				strSql.Append("@bagunitname,@chinesename,@englishname,@edicode,@detail)");
				strSql.Append(";select @@IDENTITY");
				// VarChar sizes limit bagunitname and edicode to 50 characters, the names to 400
				// and detail to 4000.
				SqlParameter[] parameters = {
						new SqlParameter("@bagunitname", SqlDbType.VarChar,50),
						new SqlParameter("@chinesename", SqlDbType.VarChar,400),
						new SqlParameter("@englishname", SqlDbType.VarChar,400),
						new SqlParameter("@edicode", SqlDbType.VarChar,50),
						new SqlParameter("@detail", SqlDbType.VarChar,4000)};
				parameters[0].Value = bagunitname;
				parameters[1].Value = chinesename;
				parameters[2].Value = englishname;
				parameters[3].Value = edicode;
				parameters[4].Value = detail;
				
				// The connection is opened only after the parameters are built, so the work before
				// it cannot leave an open connection behind.
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				Object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
				// Reports success as 1 instead of returning the new id.
				flag = 1;
				Generic.SaveLog(user, " 添加货币资料ID为："+obj.ToString(),"1",cmd);
				tran.Commit();
			}
			catch (Exception ex)
			{
				flag = 0;
				// Rolls back only when a transaction object is held.
				if(null != tran)
				{
					tran.Rollback();
				}
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// Closes only when a connection object is held.
				if(null != conn)
				{
					conn.Close();
				}
			}
			return flag;
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(UserManage user)
		{
			
			// Becomes 1 when the update and the log complete without an exception.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("update [trd_bags] set ");
				strSql.Append("bagunitname=@bagunitname,");
				strSql.Append("chinesename=@chinesename,");
				strSql.Append("englishname=@englishname,");
				strSql.Append("edicode=@edicode,");
				strSql.Append("detail=@detail");
				// The row is matched on id, so the id property must be set before Update is
				// called.
				strSql.Append(" where id=@id ");
				SqlParameter[] parameters = {
						new SqlParameter("@bagunitname", SqlDbType.VarChar,50),
						new SqlParameter("@chinesename", SqlDbType.VarChar,400),
						new SqlParameter("@englishname", SqlDbType.VarChar,400),
						new SqlParameter("@edicode", SqlDbType.VarChar,50),
						new SqlParameter("@detail", SqlDbType.VarChar,4000),
						new SqlParameter("@id", SqlDbType.BigInt,8)};
				parameters[0].Value = bagunitname;
				parameters[1].Value = chinesename;
				parameters[2].Value = englishname;
				parameters[3].Value = edicode;
				parameters[4].Value = detail;
				parameters[5].Value = id;
				
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				Object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
				// A null scalar result is expected here; reaching this point means the update ran.
				flag = 1;
				Generic.SaveLog(user, " 修改货币资料,id为："+id,"1",cmd);
				// Commit comes after SaveLog, so the change and its log entry are kept or
				// discarded together.
				tran.Commit();
			}
			catch (Exception ex)
			{
				flag = 0;
				tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				conn.Close();
			}
			return flag;
		}
		#endregion
		
		#region 删除记录
		/// <summary>
		/// 删除记录
		/// </summary>
		public bool  Delete(string[] id,UserManage user)
		{
			// Starts true; only a caught exception makes it false, so an empty array returns true
			// after an empty commit.
			bool flag = true;
			try
			{			
				conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();				
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_bags] ");
				strSql.Append(" where id=@id ");
				for(int i=0;i<id.Length;i++)
				{
					SqlParameter[] parameters = {
						new SqlParameter("@id", SqlDbType.BigInt)	};
					// Each id string goes through Generic.ToInt32 before being bound to the BigInt
					// parameter, for example "15" becomes 15.
					parameters[0].Value = Generic.ToInt32(id[i]);
					System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
					cmd.Transaction = tran;
					cmd.Connection = conn;
					// Every id runs its own delete command inside the one transaction opened
					// above.
					SqlHelper.ExecuteCommit(cmd,strSql.ToString(),parameters);
					
					Generic.SaveLog(user, " 删除货币资料id为："+id[i],"1",cmd);
				}
				
				// Committing after the loop makes the whole batch of deletes all-or-nothing.
				tran.Commit();
				
			}
			catch (Exception ex)
			{
				flag = false;
				tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				conn.Close();
			}
			return flag;
		}
		#endregion
	}
}
