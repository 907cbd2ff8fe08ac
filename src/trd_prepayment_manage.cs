/*
 * Holds one prepayment row (customer, amounts, currency, dates, bank and memo details) and writes
 * it to the trd_prepayment_manage table. Add inserts the current property values and reads back
 * the new identity, Update rewrites every column of the row whose id equals the id property, and
 * Delete removes a list of ids. Each method opens a connection through SqlHelper and keeps it and
 * a transaction in the shared conn and tran fields. It then runs its SQL and a Generic.SaveLog
 * entry on commands bound to that transaction and commits. On an exception it rolls back, shows
 * the message in a message box and reports failure through its return value instead of throwing.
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
	/// One instance serves both as the data row and as the object that runs Add, Update and Delete,
	/// because those methods read the properties directly instead of taking a row argument.
	/// </summary>
	[Serializable]
	public class trd_prepayment_manage
	{
		public trd_prepayment_manage()
		{}
		#region Model
		/// <summary>
		/// Only Update reads _id, as its where key; Add never sets it from the returned identity,
		/// so after Add it keeps whatever value the caller assigned.
		/// </summary>
		private long _id;
		private string _prepayment_type;
		private string _ordernumber;
		private string _customer;
		private string _contract;
		private string _cust_tel;
		private string _istoaccount;
		/// <summary>
		/// The three amounts and equi_currencymoney are nullable decimals, so an unset amount is
		/// null rather than zero; every other column, the dates included, travels as a string.
		/// </summary>
		private decimal? _prepayment_account;
		private decimal? _writeoffaccount;
		private decimal? _balance;
		private string _currency;
		private string _isforcesettle;
		private string _currencytax;
		private decimal? _equi_currencymoney;
		private string _paymentdate;
		private string _toaccountdate;
		private string _settlemethod;
		private string _firmpayment_number;
		private string _firmpayment_bankname;
		private string _isgetmemono;
		private string  _custpayment_number;
		private string  _custpayment_bank;
		private string _memono;
		private string  _contractno;
		private string  _detail;
		private string  _handing;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string prepayment_type
		{
			set{ _prepayment_type=value;}
			get{return _prepayment_type;}
		}
		public string ordernumber
		{
			set{ _ordernumber=value;}
			get{return _ordernumber;}
		}
		public string customer
		{
			set{ _customer=value;}
			get{return _customer;}
		}
		public string contract
		{
			set{ _contract=value;}
			get{return _contract;}
		}
		public string cust_tel
		{
			set{ _cust_tel=value;}
			get{return _cust_tel;}
		}
		public string istoaccount
		{
			set{ _istoaccount=value;}
			get{return _istoaccount;}
		}
		public decimal? prepayment_account
		{
			set{ _prepayment_account=value;}
			get{return _prepayment_account;}
		}
		public decimal? writeoffaccount
		{
			set{ _writeoffaccount=value;}
			get{return _writeoffaccount;}
		}
		public decimal? balance
		{
			set{ _balance=value;}
			get{return _balance;}
		}
		public string currency
		{
			set{ _currency=value;}
			get{return _currency;}
		}
		public string isforcesettle
		{
			set{ _isforcesettle=value;}
			get{return _isforcesettle;}
		}
		public string currencytax
		{
			set{ _currencytax=value;}
			get{return _currencytax;}
		}
		public decimal? equi_currencymoney
		{
			set{ _equi_currencymoney=value;}
			get{return _equi_currencymoney;}
		}
		public string paymentdate
		{
			set{ _paymentdate=value;}
			get{return _paymentdate;}
		}
		public string toaccountdate
		{
			set{ _toaccountdate=value;}
			get{return _toaccountdate;}
		}
		public string settlemethod
		{
			set{ _settlemethod=value;}
			get{return _settlemethod;}
		}
		public string firmpayment_number
		{
			set{ _firmpayment_number=value;}
			get{return _firmpayment_number;}
		}
		public string firmpayment_bankname
		{
			set{ _firmpayment_bankname=value;}
			get{return _firmpayment_bankname;}
		}
		public string isgetmemono
		{
			set{ _isgetmemono=value;}
			get{return _isgetmemono;}
		}
		public string custpayment_number
		{
			set{ _custpayment_number=value;}
			get{return _custpayment_number;}
		}
		public string custpayment_bank
		{
			set{ _custpayment_bank=value;}
			get{return _custpayment_bank;}
		}
		public string memono
		{
			set{ _memono=value;}
			get{return _memono;}
		}
		public string contractno
		{
			set{ _contractno=value;}
			get{return _contractno;}
		}
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		public string handing
		{
			set{ _handing=value;}
			get{return _handing;}
		}
		
		#endregion Model
		/// <summary>
		/// conn and tran are instance fields shared by Add, Update and Delete, so each call
		/// overwrites the previous call's values; after a call returns they still refer to the
		/// closed connection and its finished transaction.
		/// </summary>
		SqlConnection conn = null;//连接
		SqlTransaction tran = null;//事务
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(UserManage user)
		{
			// The method returns only 0 or 1, with 0 meaning the insert was not committed.
			int result = 0;
			try
			{
				StringBuilder strSql = new StringBuilder();
				// The insert lists every column except id, which the table generates; the column
				// list, the values list and the parameter array must stay in the same order.
				strSql.Append("insert into [trd_prepayment_manage] (");
				strSql.Append("prepayment_type,ordernumber,customer,contract,cust_tel,istoaccount,prepayment_account,writeoffaccount,balance,currency,isforcesettle,currencytax,equi_currencymoney,paymentdate,toaccountdate,settlemethod,firmpayment_number,firmpayment_bankname,isgetmemono,custpayment_number,custpayment_bank,memono,contractno,detail,handing");
				strSql.Append(")");
				strSql.Append(" values (");
				strSql.Append("@prepayment_type,@ordernumber,@customer,@contract,@cust_tel,@istoaccount,@prepayment_account,@writeoffaccount,@balance,@currency,@isforcesettle,@currencytax,@equi_currencymoney,@paymentdate,@toaccountdate,@settlemethod,@firmpayment_number,@firmpayment_bankname,@isgetmemono,@custpayment_number,@custpayment_bank,@memono,@contractno,@detail,@handing");
				strSql.Append(");");
				// Running select @@IDENTITY in the same batch makes the scalar read back the last
				// identity value created in this session, including one a trigger creates.
				strSql.Append("select @@IDENTITY");
				// String parameters are declared VarChar with size 50 and amounts as Decimal; a
				// SqlParameter with an explicit size cuts longer string values down to that size
				// instead of failing.
				SqlParameter[] parameters = {
						new SqlParameter("@prepayment_type", SqlDbType.VarChar,50),
						new SqlParameter("@ordernumber", SqlDbType.VarChar,50),
						new SqlParameter("@customer", SqlDbType.VarChar,50),
						new SqlParameter("@contract", SqlDbType.VarChar,50),
						new SqlParameter("@cust_tel", SqlDbType.VarChar,50),
						new SqlParameter("@istoaccount", SqlDbType.VarChar,50),
						new SqlParameter("@prepayment_account", SqlDbType.Decimal,9),
						new SqlParameter("@writeoffaccount", SqlDbType.Decimal,9),
						new SqlParameter("@balance", SqlDbType.Decimal,9),
						new SqlParameter("@currency", SqlDbType.VarChar,50),
						new SqlParameter("@isforcesettle", SqlDbType.VarChar,50),
						new SqlParameter("@currencytax", SqlDbType.VarChar,50),
						new SqlParameter("@equi_currencymoney", SqlDbType.Decimal,9),
						new SqlParameter("@paymentdate", SqlDbType.VarChar,50),
						new SqlParameter("@toaccountdate", SqlDbType.VarChar,50),
						new SqlParameter("@settlemethod", SqlDbType.VarChar,50),
						new SqlParameter("@firmpayment_number", SqlDbType.VarChar,50),
						new SqlParameter("@firmpayment_bankname", SqlDbType.VarChar,50),
						new SqlParameter("@isgetmemono", SqlDbType.VarChar,50),
						new SqlParameter("@custpayment_number", SqlDbType.VarChar,50),
						new SqlParameter("@custpayment_bank", SqlDbType.VarChar,50),
						new SqlParameter("@memono", SqlDbType.VarChar,50),
						new SqlParameter("@contractno", SqlDbType.VarChar,50),
						new SqlParameter("@detail", SqlDbType.VarChar,50),
						new SqlParameter("@handing", SqlDbType.VarChar,50)};
				// Values are assigned by position, so index k here must be the k-th parameter in
				// the array above; moving a parameter without its assignment puts a value into the
				// wrong column.
				parameters[0].Value = prepayment_type;
				parameters[1].Value = ordernumber;
				parameters[2].Value = customer;
				parameters[3].Value = contract;
				parameters[4].Value = cust_tel;
				parameters[5].Value = istoaccount;
				parameters[6].Value = prepayment_account;
				parameters[7].Value = writeoffaccount;
				parameters[8].Value = balance;
				parameters[9].Value = currency;
				parameters[10].Value = isforcesettle;
				parameters[11].Value = currencytax;
				parameters[12].Value = equi_currencymoney;
				parameters[13].Value = paymentdate;
				parameters[14].Value = toaccountdate;
				parameters[15].Value = settlemethod;
				parameters[16].Value = firmpayment_number;
				parameters[17].Value = firmpayment_bankname;
				parameters[18].Value = isgetmemono;
				parameters[19].Value = custpayment_number;
				parameters[20].Value = custpayment_bank;
				parameters[21].Value = memono;
				parameters[22].Value = contractno;
				parameters[23].Value = detail;
				parameters[24].Value = handing;
				// The connection is opened only after the parameters are built, so an exception
				// before this point reaches the catch with tran and conn still null from
				// construction, and the catch then skips the rollback.
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				// The insert and its select run on cmd, which carries conn and tran, so the new
				// row stays uncommitted until Commit below.
				object objResult = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
				// result becomes 1 before the log call and the commit; if either of those throws,
				// the catch sets it back to 0.
				result = 1;
				// The log call gets the same cmd, and objResult.ToString() throws if no scalar
				// came back, which sends control to the catch and rolls the insert back.
				Generic.SaveLog(user, " 添加预收/预付ID为："+objResult.ToString(), "1", cmd);
				// Commit comes last, so the insert becomes visible only after the log call has
				// also returned.
				tran.Commit();
			}
			catch (Exception ue)
			{
				result = 0;
				// Rollback runs only when tran has been started and is still active; if getConnection or
				// BeginTransaction itself threw, tran may be null or still hold a previous call's
				// transaction.
				if (tran != null && tran.Connection != null) tran.Rollback();
				// The error is shown to the user and not rethrown, so callers learn of a failure
				// only from the 0 result.
				System.Windows.Forms.MessageBox.Show(ue.Message);
			}
			finally
			{
				// Close runs on every path once conn has been assigned.
				if (conn != null) conn.Close();
			}
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(UserManage user)
		{
			// Update follows the same connection, transaction, log and commit sequence as Add and
			// also returns only 1 or 0.
			int result=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update [trd_prepayment_manage] set ");
				strSql.Append("prepayment_type=@prepayment_type,");
				strSql.Append("ordernumber=@ordernumber,");
				strSql.Append("customer=@customer,");
				strSql.Append("contract=@contract,");
				strSql.Append("cust_tel=@cust_tel,");
				strSql.Append("istoaccount=@istoaccount,");
				strSql.Append("prepayment_account=@prepayment_account,");
				strSql.Append("writeoffaccount=@writeoffaccount,");
				strSql.Append("balance=@balance,");
				strSql.Append("currency=@currency,");
				strSql.Append("isforcesettle=@isforcesettle,");
				strSql.Append("currencytax=@currencytax,");
				strSql.Append("equi_currencymoney=@equi_currencymoney,");
				strSql.Append("paymentdate=@paymentdate,");
				strSql.Append("toaccountdate=@toaccountdate,");
				strSql.Append("settlemethod=@settlemethod,");
				strSql.Append("firmpayment_number=@firmpayment_number,");
				strSql.Append("firmpayment_bankname=@firmpayment_bankname,");
				strSql.Append("isgetmemono=@isgetmemono,");
				strSql.Append("custpayment_number=@custpayment_number,");
				strSql.Append("custpayment_bank=@custpayment_bank,");
				strSql.Append("memono=@memono,");
				strSql.Append("contractno=@contractno,");
				strSql.Append("detail=@detail,");
				strSql.Append("handing=@handing");
				// Every column is overwritten with the current property values, so properties the
				// caller never set are written too; the row is chosen by the id property.
				strSql.Append(" where id=@id ");
				// @id is declared BigInt to match the long id property and is the 26th and last
				// parameter.
				SqlParameter[] parameters = {
						new SqlParameter("@prepayment_type", SqlDbType.VarChar,50),
						new SqlParameter("@ordernumber", SqlDbType.VarChar,50),
						new SqlParameter("@customer", SqlDbType.VarChar,50),
						new SqlParameter("@contract", SqlDbType.VarChar,50),
						new SqlParameter("@cust_tel", SqlDbType.VarChar,50),
						new SqlParameter("@istoaccount", SqlDbType.VarChar,50),
						new SqlParameter("@prepayment_account", SqlDbType.Decimal,9),
						new SqlParameter("@writeoffaccount", SqlDbType.Decimal,9),
						new SqlParameter("@balance", SqlDbType.Decimal,9),
						new SqlParameter("@currency", SqlDbType.VarChar,50),
						new SqlParameter("@isforcesettle", SqlDbType.VarChar,50),
						new SqlParameter("@currencytax", SqlDbType.VarChar,50),
						new SqlParameter("@equi_currencymoney", SqlDbType.Decimal,9),
						new SqlParameter("@paymentdate", SqlDbType.VarChar,50),
						new SqlParameter("@toaccountdate", SqlDbType.VarChar,50),
						new SqlParameter("@settlemethod", SqlDbType.VarChar,50),
						new SqlParameter("@firmpayment_number", SqlDbType.VarChar,50),
						new SqlParameter("@firmpayment_bankname", SqlDbType.VarChar,50),
						new SqlParameter("@isgetmemono", SqlDbType.VarChar,50),
						new SqlParameter("@custpayment_number", SqlDbType.VarChar,50),
						new SqlParameter("@custpayment_bank", SqlDbType.VarChar,50),
						new SqlParameter("@memono", SqlDbType.VarChar,50),
						new SqlParameter("@contractno", SqlDbType.VarChar,50),
						new SqlParameter("@detail", SqlDbType.VarChar,50),
						new SqlParameter("@handing", SqlDbType.VarChar,50),
						new SqlParameter("@id", SqlDbType.BigInt,8)};
				parameters[0].Value = prepayment_type;
				parameters[1].Value = ordernumber;
				parameters[2].Value = customer;
				parameters[3].Value = contract;
				parameters[4].Value = cust_tel;
				parameters[5].Value = istoaccount;
				parameters[6].Value = prepayment_account;
				parameters[7].Value = writeoffaccount;
				parameters[8].Value = balance;
				parameters[9].Value = currency;
				parameters[10].Value = isforcesettle;
				parameters[11].Value = currencytax;
				parameters[12].Value = equi_currencymoney;
				parameters[13].Value = paymentdate;
				parameters[14].Value = toaccountdate;
				parameters[15].Value = settlemethod;
				parameters[16].Value = firmpayment_number;
				parameters[17].Value = firmpayment_bankname;
				parameters[18].Value = isgetmemono;
				parameters[19].Value = custpayment_number;
				parameters[20].Value = custpayment_bank;
				parameters[21].Value = memono;
				parameters[22].Value = contractno;
				parameters[23].Value = detail;
				parameters[24].Value = handing;
				parameters[25].Value = id;
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				SqlCommand cmd = new SqlCommand();
				cmd.Transaction = tran;
				cmd.Connection = conn;
				// This method never checks how many rows the update touched, so an id that matches
				// no row still gives result 1 when no exception occurs.
				object objResult = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
				result = 1;
				// The log entry records the id property's value, which is the key of the updated
				// row.
				Generic.SaveLog(user, " 修改预收/预付,id为："+id, "1", cmd);
				tran.Commit();
			}
			catch (Exception ue)
			{
				result = 0;
				if (tran != null && tran.Connection != null) tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ue.Message);
			}
			finally
			{
				if (conn != null) conn.Close();
			}
			return result;

		}

		/// <summary>
		/// 删除预收/预付
		/// </summary>
		public bool Delete(string[] id, UserManage user)
		{
			// result starts true and only an exception turns it false; an empty id array runs no
			// delete, commits an empty transaction and returns true.
			bool result = true;
			try
			{
				// Unlike Add and Update, Delete opens the connection and transaction before
				// building any SQL, and all of its deletes share that one transaction.
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				// One statement text is reused for every id; only the @id parameter changes on
				// each pass.
				StringBuilder strSql = new StringBuilder();
				strSql.Append("delete from [trd_prepayment_manage] ");
				strSql.Append(" where id=@id ");
				for (int i = 0; i < id.Length; i++)
				{
					// Each pass builds a new parameter array and command, so no parameter from a
					// previous pass is carried along.
					SqlParameter[] parameters = { 
												new SqlParameter("@id", SqlDbType.BigInt)};
					// Each id arrives as a string and is bound to a BigInt parameter; SqlClient
					// converts it when the command runs, so a non-numeric id throws there and
					// rolls back every delete in the list.
					parameters[0].Value = id[i];
					SqlCommand cmd = new SqlCommand();
					cmd.Transaction = tran;
					cmd.Connection = conn;
					// Each delete and its log row run on a command tied to the shared transaction,
					// so a failure on any id undoes the deletes already made for earlier ids.
					SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
					//0.1记录删除日志
					Generic.SaveLog(user, " 删除预收/预付id为："+id[i], "1", cmd);
				}
				// Commit runs once, after the whole loop, so either all deletes are committed or
				// none are.
				tran.Commit();//事务提交
			}
			catch (Exception ex)
			{
				result = false;
				if (tran != null && tran.Connection != null) tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
				if (conn != null) conn.Close();
			}
			// false means nothing was deleted, because any failure rolls back the whole list.
			return result;
		}		
	}
}
