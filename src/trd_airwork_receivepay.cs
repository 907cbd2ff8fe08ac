/*
 * Holds one fee row for an air order in the trd_airwork_receivepay table and writes it to the
 * database through parameterized insert, update and batch delete commands. Callers fill the
 * properties, then call Add, Update or Delete with a connection and a transaction they own. None
 * of these methods commits, rolls back or closes anything. Each write is followed by a
 * Generic.SaveLog call that receives the same command object, which carries the caller's
 * connection and transaction. Exceptions are caught, shown in a message box and returned as 0 or
 * false instead of being thrown.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;//Please add references
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_airwork_receivepay
	/// </summary>
	[Serializable]
	public class trd_airwork_receivepay
	{
		public trd_airwork_receivepay()
		{}
		#region Model
		/// <summary>
		/// Identity key of the row. Add never sets it from the inserted row, while Update uses it
		/// to choose the row to change.
		/// </summary>
		private long _airpayid;
		private int? _airworkid;
		private string _payname;
		private string _payfullname;
		private string _settleunit;
		private string _settlemethod;
		private int? _numbers;
		private decimal? _price;
		private string _currency;
		private decimal? _receiveaccount;
		private string _tax;
		private decimal? _taxaccount;
		private string _paydate;
		private string _currencytax;
		private string _commision;
		private string _boxtype;
		private string _detail;
		private string _types;
		private string _payenname;
        //事务处理申明
        SqlConnection conn = null;
        SqlTransaction tran = null;
		/// <summary>
		/// 空运下单费用id
		/// </summary>
		public long  airpayid
		{
			set{ _airpayid=value;}
			get{return _airpayid;}
		}
		/// <summary>
		/// 空运下单ID
		/// </summary>
		public int? airworkid
		{
			set{ _airworkid=value;}
			get{return _airworkid;}
		}
		/// <summary>
		/// 结算简称
		/// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 结算全称
		/// </summary>
		public string payfullname
		{
			set{ _payfullname=value;}
			get{return _payfullname;}
		}
		/// <summary>
		/// 结算单位
		/// </summary>
		public string settleunit
		{
			set{ _settleunit=value;}
			get{return _settleunit;}
		}
		/// <summary>
		/// 结算方式
		/// </summary>
		public string settlemethod
		{
			set{ _settlemethod=value;}
			get{return _settlemethod;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public int? numbers
		{
			set{ _numbers=value;}
			get{return _numbers;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public decimal? price
		{
			set{ _price=value;}
			get{return _price;}
		}
		/// <summary>
		/// 币种
		/// </summary>
		public string currency
		{
			set{ _currency=value;}
			get{return _currency;}
		}
		/// <summary>
		/// 金额
		/// </summary>
		public decimal? receiveaccount
		{
			set{ _receiveaccount=value;}
			get{return _receiveaccount;}
		}
		/// <summary>
		/// 发票
		/// </summary>
		public string tax
		{
			set{ _tax=value;}
			get{return _tax;}
		}
		/// <summary>
		/// 发票金额
		/// </summary>
		public decimal? taxaccount
		{
			set{ _taxaccount=value;}
			get{return _taxaccount;}
		}
		/// <summary>
		/// 到账日
		/// </summary>
		public string paydate
		{
			set{ _paydate=value;}
			get{return _paydate;}
		}
		/// <summary>
		/// 发票币种
		/// </summary>
		public string currencytax
		{
			set{ _currencytax=value;}
			get{return _currencytax;}
		}
		/// <summary>
		/// 其他佣金
		/// </summary>
		public string commision
		{
			set{ _commision=value;}
			get{return _commision;}
		}
		/// <summary>
		/// 装箱方式
		/// </summary>
		public string boxtype
		{
			set{ _boxtype=value;}
			get{return _boxtype;}
		}
		/// <summary>
		/// 运输方式
		/// </summary>
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public string types
		{
			set{ _types=value;}
			get{return _types;}
		}
		/// <summary>
		/// 结算英文
		/// </summary>
		public string payenname
		{
			set{ _payenname=value;}
			get{return _payenname;}
		}
		#endregion Model

		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(SqlConnection conn, SqlTransaction tran,UserManage user)
		{
            // The result stays 0 unless the insert yields a non-null scalar, which sets it to 1.
            // Any exception forces it back to 0.
            int flg = 0;
            try
            {
                StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [trd_airwork_receivepay] (");
            strSql.Append("airworkid,payname,payfullname,settleunit,settlemethod,numbers,price,currency,receiveaccount,tax,taxaccount,paydate,currencytax,commision,boxtype,detail,types,payenname)");
			strSql.Append(" values (");
            strSql.Append("@airworkid,@payname,@payfullname,@settleunit,@settlemethod,@numbers,@price,@currency,@receiveaccount,@tax,@taxaccount,@paydate,@currencytax,@commision,@boxtype,@detail,@types,@payenname)");
			// The trailing select returns @@IDENTITY, the last identity value generated in this
			// session, so the scalar result of the whole batch is the new row's key.
			strSql.Append(";select @@IDENTITY");
			// The parameter order matches the column list of the insert. For VarChar parameters
			// the size caps how much SqlClient sends, so a 60-character payname is sent as its
			// first 50 characters.
			SqlParameter[] parameters = {
					new SqlParameter("@airworkid", SqlDbType.Int,4),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@payfullname", SqlDbType.VarChar,400),
					new SqlParameter("@settleunit", SqlDbType.VarChar,400),
					new SqlParameter("@settlemethod", SqlDbType.VarChar,50),
					new SqlParameter("@numbers", SqlDbType.Int,4),
					new SqlParameter("@price", SqlDbType.Decimal,9),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@receiveaccount", SqlDbType.Decimal,9),
					new SqlParameter("@tax", SqlDbType.VarChar,50),
					new SqlParameter("@taxaccount", SqlDbType.Decimal,9),
					new SqlParameter("@paydate", SqlDbType.VarChar,50),
					new SqlParameter("@currencytax", SqlDbType.VarChar,50),
					new SqlParameter("@commision", SqlDbType.VarChar,50),
					new SqlParameter("@boxtype", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@payenname", SqlDbType.VarChar,400)};
            // Values are bound by array index, so each index must stay aligned with the parameter
            // at the same position above. Reordering one list without the other would put values
            // into the wrong columns.
            parameters[0].Value = airworkid;
            parameters[1].Value = payname;
            parameters[2].Value = payfullname;
            parameters[3].Value = settleunit;
            parameters[4].Value = settlemethod;
            parameters[5].Value = numbers;
            parameters[6].Value = price;
            parameters[7].Value = currency;
            parameters[8].Value = receiveaccount;
            parameters[9].Value = tax;
            parameters[10].Value = taxaccount;
            parameters[11].Value = paydate;
            parameters[12].Value = currencytax;
            parameters[13].Value = commision;
            parameters[14].Value = boxtype;
            parameters[15].Value = detail;
            parameters[16].Value = types;
            parameters[17].Value = payenname;

            SqlCommand cmd = new SqlCommand();
            // The command borrows the caller's connection and transaction. The insert only becomes
            // permanent if the caller later commits, and it disappears if the caller rolls back.
            cmd.Transaction = tran;
            cmd.Connection = conn;
            object obj;
            obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
            // Any non-null scalar counts as success, and the key's value itself is not checked.
            if (obj != null)
                flg = 1;
             // SaveLog receives the same command object, so the caller's connection and
             // transaction are available to the log call.
             Generic.SaveLog(user, " 添加空运业务下单费用" + "ID为：" + obj.ToString(), "1",cmd);
            
            }
            catch(Exception e)
            {
                // The error is shown and then absorbed here. The caller learns of it only through
                // the 0 result and must decide whether to roll back its transaction.
                flg=0;//事务操作已经失败
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return flg;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SqlConnection conn, SqlTransaction tran,UserManage user)
		{
            // Holds whatever ExecuteNonQueryUpdate returns, which is passed back unchanged. An
            // exception sets it to 0.
            int flg = 0;
            try
            {
                StringBuilder strSql=new StringBuilder();
			strSql.Append("update [trd_airwork_receivepay] set ");
			strSql.Append("airworkid=@airworkid,");
			strSql.Append("payname=@payname,");
			strSql.Append("payfullname=@payfullname,");
			strSql.Append("settleunit=@settleunit,");
			strSql.Append("settlemethod=@settlemethod,");
			strSql.Append("numbers=@numbers,");
			strSql.Append("price=@price,");
			strSql.Append("currency=@currency,");
			strSql.Append("receiveaccount=@receiveaccount,");
			strSql.Append("tax=@tax,");
			strSql.Append("taxaccount=@taxaccount,");
			strSql.Append("paydate=@paydate,");
			strSql.Append("currencytax=@currencytax,");
			strSql.Append("commision=@commision,");
			strSql.Append("boxtype=@boxtype,");
			strSql.Append("detail=@detail,");
			strSql.Append("types=@types,");
			strSql.Append("payenname=@payenname");
			// Every listed column is written from the object's properties, so all of them must be
			// loaded before calling, not only the changed ones. The row is chosen solely by
			// airpayid.
			strSql.Append(" where airpayid=@airpayid ");
			SqlParameter[] parameters = {
					new SqlParameter("@airworkid", SqlDbType.Int,4),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@payfullname", SqlDbType.VarChar,400),
					new SqlParameter("@settleunit", SqlDbType.VarChar,400),
					new SqlParameter("@settlemethod", SqlDbType.VarChar,50),
					new SqlParameter("@numbers", SqlDbType.Int,4),
					new SqlParameter("@price", SqlDbType.Decimal,9),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@receiveaccount", SqlDbType.Decimal,9),
					new SqlParameter("@tax", SqlDbType.VarChar,50),
					new SqlParameter("@taxaccount", SqlDbType.Decimal,9),
					new SqlParameter("@paydate", SqlDbType.VarChar,50),
					new SqlParameter("@currencytax", SqlDbType.VarChar,50),
					new SqlParameter("@commision", SqlDbType.VarChar,50),
					new SqlParameter("@boxtype", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@payenname", SqlDbType.VarChar,400),
					new SqlParameter("@airpayid", SqlDbType.BigInt,8)};
            parameters[0].Value = airworkid;
            parameters[1].Value = payname;
            parameters[2].Value = payfullname;
            parameters[3].Value = settleunit;
            parameters[4].Value = settlemethod;
            parameters[5].Value = numbers;
            parameters[6].Value = price;
            parameters[7].Value = currency;
            parameters[8].Value = receiveaccount;
            parameters[9].Value = tax;
            parameters[10].Value = taxaccount;
            parameters[11].Value = paydate;
            parameters[12].Value = currencytax;
            parameters[13].Value = commision;
            parameters[14].Value = boxtype;
            parameters[15].Value = detail;
            parameters[16].Value = types;
            parameters[17].Value = payenname;
            // airpayid is the last parameter and feeds only the WHERE clause. If it matches no
            // row, nothing changes, and the log entry below is still written.
            parameters[18].Value = airpayid;

            SqlCommand cmd = new SqlCommand();
            cmd.Transaction = tran;
            cmd.Connection = conn;

            flg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

            Generic.SaveLog(user, " 修改空运业务下单费用"+",id为：" + airpayid, "1",cmd);
            
            }
            catch(Exception e)
            {
                flg = 0;   //事务操作已经失败
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return flg;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool Delete(SqlConnection conn, SqlTransaction tran, string[] airpayid,UserManage user)
		{
            // Starts true, and only an exception turns it false. An empty id array skips the loop
            // and returns true without touching the database.
            bool flg = true;

            try
            {
                // The SQL text is built once and reused for every id. Only the bound parameter
                // changes on each pass.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airwork_receivepay] ");
                strSql.Append(" where airpayid=@airpayid ");
               
                // Each id gets its own command and log entry on the caller's transaction. An
                // exception stops the loop at that id, and deletes already run stay pending in the
                // transaction for the caller to commit or roll back.
                for (int j = 0; j < airpayid.Length; j++)
                {
                    SqlParameter[] parameters ={
					new SqlParameter("@airpayid", SqlDbType.BigInt)			};
                    // The string id is converted through Generic.ToInt32 before it is bound to the
                    // BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(airpayid[j]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运业务下单费用id为：" + airpayid[j], "1", cmd);
                }

            }
            catch (Exception e)
            {
                flg = false;
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return flg;
		}


		#endregion  BasicMethod
}
}
