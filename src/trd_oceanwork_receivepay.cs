/*
 * Maps one row of trd_oceanwork_receivepay to properties and stores it with parameterised SQL. Add
 * and Update run on the connection and transaction the caller passes in. They never commit, roll
 * back or close it, and they signal failure only through a 0 return after a message box, so the
 * caller decides whether to commit. Delete opens its own connection and transaction from
 * SqlHelper, keeps them in the conn and tran fields, and commits or rolls back the whole list of
 * ids itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
	[Serializable]
	public class trd_oceanwork_receivepay
	{
		public trd_oceanwork_receivepay()
		{}
		#region Model
		/// <summary>
		/// payid is the identity key: Add leaves it out of the insert, and Update uses it only in
		/// the WHERE clause.
		/// </summary>
		private long _payid;
		private int? _oceanworkid;
		private string _payname;
		private string _payfullname;
		private string _settleunit;
		private string _settlemethod;
		/// <summary>
		/// numbers, price and receiveaccount are stored independently. Nothing here computes
		/// receiveaccount from numbers and price.
		/// </summary>
		private int? _numbers;
		private decimal? _price;
		private string _currency;
		private decimal? _receiveaccount;
		/// <summary>
		/// tax is text and is sent as VarChar(50), unlike the decimal op_tax of
		/// trd_oceancost_otherpay.
		/// </summary>
		private string _tax;
		private decimal? _taxaccount;
		/// <summary>
		/// paydate is held and stored as text, not as a date type.
		/// </summary>
		private string _paydate;
		private string _currencytax;
		private string _commision;
		private string _boxtype;
		private string _detail;
		/// <summary>
		/// types is written unchanged. This class defines no values for it.
		/// </summary>
		private int? _types;
		private string _payenname;

        /// <summary>
		/// 主键
        /// </summary>
		public long payid
		{
			set{ _payid=value;}
			get{return _payid;}
		}
		/// <summary>
		/// 所属海运单ID
        /// </summary>
		public int? oceanworkid
		{
			set{ _oceanworkid=value;}
			get{return _oceanworkid;}
		}
		/// <summary>
		/// 费用名简称
        /// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 费用名各称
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
		/// 应收/应付金额
        /// </summary>
		public decimal? receiveaccount
		{
			set{ _receiveaccount=value;}
			get{return _receiveaccount;}
		}
		/// <summary>
		/// 赋率
        /// </summary>
		public string tax
		{
			set{ _tax=value;}
			get{return _tax;}
		}
		/// <summary>
		/// 换汇金额
        /// </summary>
		public decimal? taxaccount
		{
			set{ _taxaccount=value;}
			get{return _taxaccount;}
		}
		/// <summary>
		/// 付款日期
        /// </summary>
		public string paydate
		{
			set{ _paydate=value;}
			get{return _paydate;}
		}
		/// <summary>
		/// 币种换汇
        /// </summary>
		public string currencytax
		{
			set{ _currencytax=value;}
			get{return _currencytax;}
		}
		/// <summary>
		/// 佣金
        /// </summary>
		public string commision
		{
			set{ _commision=value;}
			get{return _commision;}
		}
		/// <summary>
		/// 箱型
        /// </summary>
		public string boxtype
		{
			set{ _boxtype=value;}
			get{return _boxtype;}
		}
		/// <summary>
		/// 备注
        /// </summary>
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		/// <summary>
		/// 应收/应付状态
        /// </summary>
		public int? types
		{
			set{ _types=value;}
			get{return _types;}
		}
		/// <summary>
		/// 费用英文名
        /// </summary>
		public string payenname
		{
			set{ _payenname=value;}
			get{return _payenname;}
		}
		#endregion Model

		#region finishToskuMultByMainID
		/// <summary>
		/// Only Delete uses these. Add and Update take parameters with the same names, which hide
		/// these fields inside those methods.
		/// </summary>
		System.Data.SqlClient.SqlConnection conn = null;
		System.Data.SqlClient.SqlTransaction tran = null;
		/// <summary>
		/// Inserts the current properties as a new row on the caller's connection and transaction.
		/// It returns the new payid as an int, or 0 when the scalar result is null or any exception
		/// occurs.
		/// </summary>
		public int Add(System.Data.SqlClient.SqlConnection conn,System.Data.SqlClient.SqlTransaction tran,cn.tordelix.data.ERPSystem.UserManage user)
		{
            int id = 0;
            
			try
			{
               System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			   strSql.Append("insert into [trd_oceanwork_receivepay] (");
				strSql.Append("oceanworkid,payname,payfullname,settleunit,settlemethod,numbers,price,currency,receiveaccount,tax,taxaccount,paydate,currencytax,commision,boxtype,detail,types,payenname)");
			   strSql.Append(" values (");
				strSql.Append("@oceanworkid,@payname,@payfullname,@settleunit,@settlemethod,@numbers,@price,@currency,@receiveaccount,@tax,@taxaccount,@paydate,@currencytax,@commision,@boxtype,@detail,@types,@payenname)");
				// The SELECT returns the last identity value generated in this session, read back
				// as the scalar result.
				strSql.Append(";select @@IDENTITY");
			// The assignments below depend on this order: 0 oceanworkid, 1 to 4 the name and
			// settlement strings, 5 numbers, 6 price, 7 currency, 8 receiveaccount, 9 tax, 10
			// taxaccount, 11 to 14 paydate, currencytax, commision and boxtype, 15 detail, 16
			// types, 17 payenname.
			SqlParameter[] parameters = {	new SqlParameter("@oceanworkid", SqlDbType.Int,4),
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
                    new SqlParameter("@types", SqlDbType.Int,4),
                    new SqlParameter("@payenname", SqlDbType.VarChar,400)};
		parameters[0].Value = oceanworkid;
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

        SqlCommand sqlcmd = new SqlCommand();
        sqlcmd.Transaction = tran;
        sqlcmd.Connection = conn;
        object obj= SqlHelper.ExecuteScalarSubmit(sqlcmd,strSql.ToString(),parameters);
            // A 0 return can mean either that no key came back or that the insert failed.
            if (null == obj)
            {
                id = 0;
            }
            else
            {
                // @@IDENTITY is numeric, so obj is converted to text and then to int. For example,
                // 1052 becomes "1052" and then 1052.
                id = Generic.ToInt32(obj.ToString());
            }
            Generic.SaveLog(user," 添加海运业务下单应收/应付费用ID为："+obj.ToString(),"1",sqlcmd);
			}
			catch (Exception ex)
			{
                id = 0;
				// The caller's transaction is left open here. A 0 return is its only sign that it
				// should roll back.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
			}
			return id;
		}
        /// <summary>
        /// Writes every property to the row with the current payid on the caller's connection and
        /// transaction. It returns SqlHelper.ExecuteNonQueryUpdate's result, or 0 on exception, and
        /// leaves commit and rollback to the caller.
        /// </summary>
        public int Update(System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            int isSuccess = 0;
			try
			{
              System.Text.StringBuilder strSql=new System.Text.StringBuilder();
				strSql.Append("update [trd_oceanwork_receivepay] set ");
				strSql.Append("oceanworkid=@oceanworkid,");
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
			    strSql.Append(" where payid=@payid ");
			SqlParameter[] parameters = {	new SqlParameter("@oceanworkid", SqlDbType.Int,4),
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
                    new SqlParameter("@types", SqlDbType.Int,4),
                    new SqlParameter("@payenname", SqlDbType.VarChar,400),
					new SqlParameter("@payid", SqlDbType.BigInt,8)};
		parameters[0].Value = oceanworkid;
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
		// payid is the last parameter, index 18, and matches the WHERE clause.
		parameters[18].Value = payid;
			  SqlCommand sqlcmd = new SqlCommand();
              sqlcmd.Transaction = tran;
              sqlcmd.Connection = conn;
              isSuccess = SqlHelper.ExecuteNonQueryUpdate(sqlcmd,strSql.ToString(),parameters);
              // The log text carries oceanworkid, the parent record, rather than payid.
              Generic.SaveLog(user," 修改海运业务下单应收/应付费用,id为："+oceanworkid,"1",sqlcmd);
			}
			catch (Exception ex)
			{
                isSuccess = 0;
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
			}
			return isSuccess;
		}
        /// <summary>
        /// 删除付款项
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Deletes one row per id by payid and returns true only if the batch committed. An
            // empty array deletes nothing, commits, and returns true.
            bool isSuccess = true;
            try
            {
                conn = SqlHelper.getConnection();
                // Unlike Add and Update, this method owns the transaction it starts here and ends
                // it before returning.
                tran = conn.BeginTransaction();
                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                strSql.Append("delete from [trd_oceanwork_receivepay] ");
                strSql.Append(" where payid=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
                    // Each id string goes through Generic.ToInt32 before binding. Any exception in
                    // the loop rolls back every delete already run in this batch.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.Transaction = tran;
                    sqlcmd.Connection = conn;
                    SqlHelper.ExecuteCommit(sqlcmd, strSql.ToString(), parameters);
              Generic.SaveLog(user," 删除海运业务下单应收/应付费用id为："+id[i],"1",sqlcmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                isSuccess = false;
                // If getConnection throws on an instance's first Delete, tran is still null and no
                // rollback is attempted.
                if (tran != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing in finally releases the connection on both success and failure.
                if (conn != null) conn.Close();
            }
            return isSuccess;
        }
		#endregion  成员方法

	}
}
