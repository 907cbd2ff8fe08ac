/*
 * Maps one row of the trd_banknumber_manage bank-account table onto string properties plus a long
 * key, and saves it with parameterized SQL. Add, Update and Delete each open their own connection
 * through SqlHelper.getConnection and start a transaction in the conn and tran fields. Each one
 * then runs its SQL and a Generic.SaveLog entry on the same command and commits. If anything
 * throws, the transaction is rolled back and the error is shown in a message box. The method then
 * returns 0 or false, and the connection is closed in the finally block. Every column, including
 * flags and the account date, is held and sent as text.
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
	/// 银行账号管理
	/// </summary>
	[Serializable]
	public class trd_banknumber_manage
	{
		#region 方法属性
		
		/// <summary>
		/// Connection and transaction of the current call, shared by the methods of this instance
		/// and reassigned at the start of each write.
		/// </summary>
		private System.Data.SqlClient.SqlConnection conn = null;
		private System.Data.SqlClient.SqlTransaction tran = null;
		#endregion
		
		public trd_banknumber_manage()
		{}
		#region Model
		/// <summary>
		/// Key used by Update and matched by Delete; Add leaves it unchanged even though the insert
		/// produces an identity.
		/// </summary>
		private long _id;
		private string _openbank;
		private string _banknumber;
		private string _accountname;
		private string _swiftcode;
		private string _companysealno;
		private string _registrationno;
		private string _financetel;
		private string _tax_registrationno;
		private string _currency;
		/// <summary>
		/// Flag fields and setaccountdate are plain strings, so any text is stored as given,
		/// limited only by the 50-character parameters.
		/// </summary>
		private string _isdisable;
		private string _defaultaccount;
		private string _iswebdisplay;
		private string _setaccountdate;
		private string _banktel;
		private string _address;
		private string _companyno;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string openbank
		{
			set{ _openbank=value;}
			get{return _openbank;}
		}
		public string banknumber
		{
			set{ _banknumber=value;}
			get{return _banknumber;}
		}
		public string accountname
		{
			set{ _accountname=value;}
			get{return _accountname;}
		}
		public string swiftcode
		{
			set{ _swiftcode=value;}
			get{return _swiftcode;}
		}
		public string companysealno
		{
			set{ _companysealno=value;}
			get{return _companysealno;}
		}
		public string registrationno
		{
			set{ _registrationno=value;}
			get{return _registrationno;}
		}
		public string financetel
		{
			set{ _financetel=value;}
			get{return _financetel;}
		}
		public string tax_registrationno
		{
			set{ _tax_registrationno=value;}
			get{return _tax_registrationno;}
		}
		public string currency
		{
			set{ _currency=value;}
			get{return _currency;}
		}
		public string isdisable
		{
			set{ _isdisable=value;}
			get{return _isdisable;}
		}
		public string defaultaccount
		{
			set{ _defaultaccount=value;}
			get{return _defaultaccount;}
		}
		public string iswebdisplay
		{
			set{ _iswebdisplay=value;}
			get{return _iswebdisplay;}
		}
		public string setaccountdate
		{
			set{ _setaccountdate=value;}
			get{return _setaccountdate;}
		}
		public string banktel
		{
			set{ _banktel=value;}
			get{return _banktel;}
		}
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string companyno
		{
			set{ _companyno=value;}
			get{return _companyno;}
		}
		#endregion Model

		#region 银行账号管理
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(UserManage user)
		{
			// Set to 1 after a successful insert and log, and reset to 0 in the catch.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("insert into [trd_banknumber_manage] (");
				strSql.Append("openbank,banknumber,accountname,swiftcode,companysealno,registrationno,financetel,tax_registrationno,currency,isdisable,defaultaccount,iswebdisplay,setaccountdate,banktel,address,companyno)");
				strSql.Append(" values (");
				strSql.Append("@openbank,@banknumber,@accountname,@swiftcode,@companysealno,@registrationno,@financetel,@tax_registrationno,@currency,@isdisable,@defaultaccount,@iswebdisplay,@setaccountdate,@banktel,@address,@companyno)");
				// Appending select @@IDENTITY makes the batch return the new row's id, which is
				// used only in the log message.
				strSql.Append(";select @@IDENTITY");
				// Sizes are 400 characters for most text, 50 for currency, the flags and the date,
				// and 4000 for address.
				SqlParameter[] parameters = {
						new SqlParameter("@openbank", SqlDbType.VarChar,400),
						new SqlParameter("@banknumber", SqlDbType.VarChar,400),
						new SqlParameter("@accountname", SqlDbType.VarChar,400),
						new SqlParameter("@swiftcode", SqlDbType.VarChar,400),
						new SqlParameter("@companysealno", SqlDbType.VarChar,400),
						new SqlParameter("@registrationno", SqlDbType.VarChar,400),
						new SqlParameter("@financetel", SqlDbType.VarChar,400),
						new SqlParameter("@tax_registrationno", SqlDbType.VarChar,400),
						new SqlParameter("@currency", SqlDbType.VarChar,50),
						new SqlParameter("@isdisable", SqlDbType.VarChar,50),
						new SqlParameter("@defaultaccount", SqlDbType.VarChar,50),
						new SqlParameter("@iswebdisplay", SqlDbType.VarChar,50),
						new SqlParameter("@setaccountdate", SqlDbType.VarChar,50),
						new SqlParameter("@banktel", SqlDbType.VarChar,400),
						new SqlParameter("@address", SqlDbType.VarChar,4000),
						new SqlParameter("@companyno", SqlDbType.VarChar,400)};
				// Binding is by array index, so these sixteen assignments must follow the same
				// order as the parameter array.
				parameters[0].Value = openbank;
				parameters[1].Value = banknumber;
				parameters[2].Value = accountname;
				parameters[3].Value = swiftcode;
				parameters[4].Value = companysealno;
				parameters[5].Value = registrationno;
				parameters[6].Value = financetel;
				parameters[7].Value = tax_registrationno;
				parameters[8].Value = currency;
				parameters[9].Value = isdisable;
				parameters[10].Value = defaultaccount;
				parameters[11].Value = iswebdisplay;
				parameters[12].Value = setaccountdate;
				parameters[13].Value = banktel;
				parameters[14].Value = address;
				parameters[15].Value = companyno;
				
				// Clearing tran before opening means that if getConnection or BeginTransaction
				// throws, the catch sees null and does not roll back a transaction left from an
				// earlier call on this instance.
				tran = null;
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				
				// The scalar result is the identity produced by the trailing select, turned into
				// text for the log entry below.
				Object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
				flag = 1;
				Generic.SaveLog(user, " 添加银行账户ID为："+obj.ToString(),"1",cmd);
				// Commit follows the log call, so the new account and its log entry are saved
				// together.
				tran.Commit();
			}
			catch (Exception ex)
			{
				flag = 0;
				// Rollback runs only when a transaction was created during this call.
				if (tran != null)
					tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				// Closes only when a connection was obtained.
				if (conn != null)
					conn.Close();
			}
			return flag;
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(UserManage user)
		{
			
			// Becomes 1 when the update and its log complete without an exception.
			int flag = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("update [trd_banknumber_manage] set ");
				strSql.Append("openbank=@openbank,");
				strSql.Append("banknumber=@banknumber,");
				strSql.Append("accountname=@accountname,");
				strSql.Append("swiftcode=@swiftcode,");
				strSql.Append("companysealno=@companysealno,");
				strSql.Append("registrationno=@registrationno,");
				strSql.Append("financetel=@financetel,");
				strSql.Append("tax_registrationno=@tax_registrationno,");
				strSql.Append("currency=@currency,");
				strSql.Append("isdisable=@isdisable,");
				strSql.Append("defaultaccount=@defaultaccount,");
				strSql.Append("iswebdisplay=@iswebdisplay,");
				strSql.Append("setaccountdate=@setaccountdate,");
				strSql.Append("banktel=@banktel,");
				strSql.Append("address=@address,");
				strSql.Append("companyno=@companyno");
				// The where clause matches on id, so the id property must hold the key of an
				// existing account.
				strSql.Append(" where id=@id ");
				SqlParameter[] parameters = {
						new SqlParameter("@openbank", SqlDbType.VarChar,400),
						new SqlParameter("@banknumber", SqlDbType.VarChar,400),
						new SqlParameter("@accountname", SqlDbType.VarChar,400),
						new SqlParameter("@swiftcode", SqlDbType.VarChar,400),
						new SqlParameter("@companysealno", SqlDbType.VarChar,400),
						new SqlParameter("@registrationno", SqlDbType.VarChar,400),
						new SqlParameter("@financetel", SqlDbType.VarChar,400),
						new SqlParameter("@tax_registrationno", SqlDbType.VarChar,400),
						new SqlParameter("@currency", SqlDbType.VarChar,50),
						new SqlParameter("@isdisable", SqlDbType.VarChar,50),
						new SqlParameter("@defaultaccount", SqlDbType.VarChar,50),
						new SqlParameter("@iswebdisplay", SqlDbType.VarChar,50),
						new SqlParameter("@setaccountdate", SqlDbType.VarChar,50),
						new SqlParameter("@banktel", SqlDbType.VarChar,400),
						new SqlParameter("@address", SqlDbType.VarChar,4000),
						new SqlParameter("@companyno", SqlDbType.VarChar,400),
						new SqlParameter("@id", SqlDbType.BigInt,8)};
				parameters[0].Value = openbank;
				parameters[1].Value = banknumber;
				parameters[2].Value = accountname;
				parameters[3].Value = swiftcode;
				parameters[4].Value = companysealno;
				parameters[5].Value = registrationno;
				parameters[6].Value = financetel;
				parameters[7].Value = tax_registrationno;
				parameters[8].Value = currency;
				parameters[9].Value = isdisable;
				parameters[10].Value = defaultaccount;
				parameters[11].Value = iswebdisplay;
				parameters[12].Value = setaccountdate;
				parameters[13].Value = banktel;
				parameters[14].Value = address;
				parameters[15].Value = companyno;
				// The key is bound last, after the sixteen column values, to match the parameter
				// array.
				parameters[16].Value = id;
				
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				// The update is sent through the scalar helper, and its returned object is not
				// used; only the absence of an exception decides success.
				Object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
				
				flag = 1;
				Generic.SaveLog(user, " 修改银行账户,id为："+id,"1",cmd);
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
			// Starts true and turns false only when an exception is caught, so an empty id array
			// returns true.
			bool flag = true;
			try
			{			
				conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();				
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_banknumber_manage] ");
				// One SQL text serves every id; each pass gets its own parameter and command.
				strSql.Append(" where id=@id ");
				for(int i=0;i<id.Length;i++)
				{
					SqlParameter[] parameters = {
						new SqlParameter("@id", SqlDbType.BigInt)	};
					// The id text is bound as it is to a BigInt parameter, so conversion happens
					// when the command runs; this differs from trd_bags, which converts it first
					// with Generic.ToInt32.
					parameters[0].Value = id[i];
					System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
					cmd.Transaction = tran;
					cmd.Connection = conn;
					// Each delete joins the single transaction opened before the loop.
					SqlHelper.ExecuteCommit(cmd,strSql.ToString(),parameters);
					
					Generic.SaveLog(user, " 删除银行账户id为："+id[i],"1",cmd);
				}
				
				// Committing after the loop keeps the batch all-or-nothing: one failing id rolls
				// back every delete before it.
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
