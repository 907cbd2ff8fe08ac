/*
 * Maps one row of the trd_pay table, a fee with names, type, default currency, check attribute,
 * ocean and air receive/pay settings with prices, description and commision, and persists it with
 * parameterized SQL. Add and Update send all seventeen data columns, turning any null property
 * into DBNull.Value. Delete removes the rows for an array of ids, and DeleteNoUse removes every
 * row whose payname is not used in five other columns. Each method runs its statements and a
 * Generic.SaveLog entry on one transaction kept in the shared conn and tran fields. On an
 * exception it rolls back, shows a dialog and returns 0 or false.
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
	/// 实体类trd_pay 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_pay
	{
        /// <summary>
        /// Hold the connection and transaction of the current call; each method reassigns them
        /// before running SQL.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
		public trd_pay()
		{}
		#region Model
		private long _id;
		private string _payname;
		private string _payfullname;
		private string _payenglishname;
		private string _paytypeid;
		private string _paytype;
		private string _defaultcurrency;
		private string _checksort;
		private string _oceanreceive;
		/// <summary>
		/// The four price fields are nullable decimals, so a fee can leave any ocean or air price
		/// unset while its text attribute is filled, and the reverse.
		/// </summary>
		private decimal? _oceanreceive_price;
		private string _oceanpay;
		private decimal? _oceanpay_price;
		private string _airreceive;
		private decimal? _airreceive_price;
		private string _airpay;
		private decimal? _airpay_price;
		private string _description;
        /// <summary>
        /// commision is kept as text, unlike the decimal price fields, and is sent as VarChar(50).
        /// </summary>
        private string _commision;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 费用名
		/// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 费用全名
		/// </summary>
		public string payfullname
		{
			set{ _payfullname=value;}
			get{return _payfullname;}
		}
		/// <summary>
		/// 费用英文名
		/// </summary>
		public string payenglishname
		{
			set{ _payenglishname=value;}
			get{return _payenglishname;}
		}
		/// <summary>
		/// 费用类型id
		/// </summary>
		public string paytypeid
		{
			set{ _paytypeid=value;}
			get{return _paytypeid;}
		}
		/// <summary>
		/// 费用类型
		/// </summary>
		public string paytype
		{
			set{ _paytype=value;}
			get{return _paytype;}
		}
		/// <summary>
		/// 费用默认货币
		/// </summary>
		public string defaultcurrency
		{
			set{ _defaultcurrency=value;}
			get{return _defaultcurrency;}
		}
		/// <summary>
		/// 费用查核属性
		/// </summary>
		public string checksort
		{
			set{ _checksort=value;}
			get{return _checksort;}
		}
		/// <summary>
		/// 海运应收属性
		/// </summary>
		public string oceanreceive
		{
			set{ _oceanreceive=value;}
			get{return _oceanreceive;}
		}
		/// <summary>
		/// 海运应收价格
		/// </summary>
		public decimal? oceanreceive_price
		{
			set{ _oceanreceive_price=value;}
			get{return _oceanreceive_price;}
		}
		/// <summary>
		/// 海运应付属性
		/// </summary>
		public string oceanpay
		{
			set{ _oceanpay=value;}
			get{return _oceanpay;}
		}
		/// <summary>
		/// 海运应付价格
		/// </summary>
		public decimal? oceanpay_price
		{
			set{ _oceanpay_price=value;}
			get{return _oceanpay_price;}
		}
		/// <summary>
		/// 空运应收属性
		/// </summary>
		public string airreceive
		{
			set{ _airreceive=value;}
			get{return _airreceive;}
		}
		/// <summary>
		/// 空运应收价格
		/// </summary>
		public decimal? airreceive_price
		{
			set{ _airreceive_price=value;}
			get{return _airreceive_price;}
		}
		/// <summary>
		/// 空运应付属性
		/// </summary>
		public string airpay
		{
			set{ _airpay=value;}
			get{return _airpay;}
		}
		/// <summary>
		/// 空运应付价格
		/// </summary>
		public decimal? airpay_price
		{
			set{ _airpay_price=value;}
			get{return _airpay_price;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string description
		{
			set{ _description=value;}
			get{return _description;}
		}
        /// <summary>
        /// Written by both Add and Update as the last data column.
        /// </summary>
        public string commision
        {
            set { _commision = value; }
            get { return _commision; }
        }

        #endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int  Add(UserManage user)
        {
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_pay] (");
                // The values list names parameters rather than positions, so SQL order is free.
                // However, each parameters[k].Value assignment below must use the same index as
                // that parameter's place in the array; for example, index 8 is
                // @oceanreceive_price.
                strSql.Append("payname,payfullname,payenglishname,paytypeid,paytype,defaultcurrency,checksort,oceanreceive,oceanreceive_price,oceanpay,oceanpay_price,airreceive,airreceive_price,airpay,airpay_price,description,commision)");
                strSql.Append(" values (");
                strSql.Append("@payname,@payfullname,@payenglishname,@paytypeid,@paytype,@defaultcurrency,@checksort,@oceanreceive,@oceanreceive_price,@oceanpay,@oceanpay_price,@airreceive,@airreceive_price,@airpay,@airpay_price,@description,@commision)");
                // Makes the batch return the new identity, which Add puts into the log text.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@payfullname", SqlDbType.VarChar,400),
					new SqlParameter("@payenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@paytypeid", SqlDbType.VarChar,50),
					new SqlParameter("@paytype", SqlDbType.VarChar,50),
					new SqlParameter("@defaultcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@checksort", SqlDbType.VarChar,50),
					new SqlParameter("@oceanreceive", SqlDbType.VarChar,50),
					new SqlParameter("@oceanreceive_price", SqlDbType.Decimal,9),
					new SqlParameter("@oceanpay", SqlDbType.VarChar,50),
					new SqlParameter("@oceanpay_price", SqlDbType.Decimal,9),
					new SqlParameter("@airreceive", SqlDbType.VarChar,50),
					new SqlParameter("@airreceive_price", SqlDbType.Decimal,9),
					new SqlParameter("@airpay", SqlDbType.VarChar,50),
					new SqlParameter("@airpay_price", SqlDbType.Decimal,9),
					new SqlParameter("@description", SqlDbType.VarChar,4000),
                    new SqlParameter("@commision", SqlDbType.VarChar,50)};
                // The object cast is needed because ?? requires compatible operand types; string
                // and DBNull would not combine without it.
                parameters[0].Value = (object)payname ?? DBNull.Value;
                parameters[1].Value = (object)payfullname ?? DBNull.Value;
                parameters[2].Value = (object)payenglishname ?? DBNull.Value;
                parameters[3].Value = (object)paytypeid ?? DBNull.Value;
                parameters[4].Value = (object)paytype ?? DBNull.Value;
                parameters[5].Value = (object)defaultcurrency ?? DBNull.Value;
                parameters[6].Value = (object)checksort ?? DBNull.Value;
                parameters[7].Value = (object)oceanreceive ?? DBNull.Value;
                // A null nullable price or text value is passed as DBNull.Value, so the column is
                // stored as NULL.
                parameters[8].Value = (object)oceanreceive_price ?? DBNull.Value;
                parameters[9].Value = (object)oceanpay ?? DBNull.Value;
                parameters[10].Value = (object)oceanpay_price ?? DBNull.Value;
                parameters[11].Value = (object)airreceive ?? DBNull.Value;
                parameters[12].Value = (object)airreceive_price ?? DBNull.Value;
                parameters[13].Value = (object)airpay ?? DBNull.Value;
                parameters[14].Value = (object)airpay_price ?? DBNull.Value;
                parameters[15].Value = (object)description ?? DBNull.Value;
                parameters[16].Value = (object)commision ?? DBNull.Value;


                // The connection is opened only after all parameters are built, so an exception
                // before this point reaches the catch while tran and conn may still be null. In
                // that case the Rollback and Close calls there are skipped.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                // A new command is built per call and given both the connection and the
                // transaction, since SqlClient refuses to run a command on a connection with an
                // open transaction unless its Transaction is set.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);

                // Set before logging and commit; the catch resets it to 0, so 1 is returned only
                // when the whole transaction committed.
                i = 1;
                // obj carries the identity from the appended select; logging shares cmd and the
                // transaction, so a failed log write undoes the insert.
                Generic.SaveLog(user, " 添加费用ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                if (tran != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return i;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Stays 0 on failure because the catch does not touch it.
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_pay] set ");
                strSql.Append("payname=@payname,");
                strSql.Append("payfullname=@payfullname,");
                strSql.Append("payenglishname=@payenglishname,");
                strSql.Append("paytypeid=@paytypeid,");
                strSql.Append("paytype=@paytype,");
                strSql.Append("defaultcurrency=@defaultcurrency,");
                strSql.Append("checksort=@checksort,");
                strSql.Append("oceanreceive=@oceanreceive,");
                strSql.Append("oceanreceive_price=@oceanreceive_price,");
                strSql.Append("oceanpay=@oceanpay,");
                strSql.Append("oceanpay_price=@oceanpay_price,");
                strSql.Append("airreceive=@airreceive,");
                strSql.Append("airreceive_price=@airreceive_price,");
                strSql.Append("airpay=@airpay,");
                strSql.Append("airpay_price=@airpay_price,");
                strSql.Append("description=@description");
                strSql.Append(",commision=@commision");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@payfullname", SqlDbType.VarChar,400),
					new SqlParameter("@payenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@paytypeid", SqlDbType.VarChar,50),
					new SqlParameter("@paytype", SqlDbType.VarChar,50),
					new SqlParameter("@defaultcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@checksort", SqlDbType.VarChar,50),
					new SqlParameter("@oceanreceive", SqlDbType.VarChar,50),
					new SqlParameter("@oceanreceive_price", SqlDbType.Decimal,9),
					new SqlParameter("@oceanpay", SqlDbType.VarChar,50),
					new SqlParameter("@oceanpay_price", SqlDbType.Decimal,9),
					new SqlParameter("@airreceive", SqlDbType.VarChar,50),
					new SqlParameter("@airreceive_price", SqlDbType.Decimal,9),
					new SqlParameter("@airpay", SqlDbType.VarChar,50),
					new SqlParameter("@airpay_price", SqlDbType.Decimal,9),
					new SqlParameter("@description", SqlDbType.VarChar,4000),
                    new SqlParameter("@commision", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = (object)payname ?? DBNull.Value;
                parameters[1].Value = (object)payfullname ?? DBNull.Value;
                parameters[2].Value = (object)payenglishname ?? DBNull.Value;
                parameters[3].Value = (object)paytypeid ?? DBNull.Value;
                parameters[4].Value = (object)paytype ?? DBNull.Value;
                parameters[5].Value = (object)defaultcurrency ?? DBNull.Value;
                parameters[6].Value = (object)checksort ?? DBNull.Value;
                parameters[7].Value = (object)oceanreceive ?? DBNull.Value;
                parameters[8].Value = (object)oceanreceive_price ?? DBNull.Value;
                parameters[9].Value = (object)oceanpay ?? DBNull.Value;
                parameters[10].Value = (object)oceanpay_price ?? DBNull.Value;
                parameters[11].Value = (object)airreceive ?? DBNull.Value;
                parameters[12].Value = (object)airreceive_price ?? DBNull.Value;
                parameters[13].Value = (object)airpay ?? DBNull.Value;
                parameters[14].Value = (object)airpay_price ?? DBNull.Value;
                parameters[15].Value = (object)description ?? DBNull.Value;
                parameters[16].Value = (object)commision ?? DBNull.Value;
                // id is the last parameter and the only row key; every other column is
                // overwritten, with null properties writing NULL.
                parameters[17].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // An UPDATE batch returns no result set, so this scalar is normally null; the
                // method returns 1 once the commit below succeeds.
                if (obj != null)
                {
                    i = 1;
                }
                // The log entry shares the transaction; if it throws, the update is rolled back
                // and 0 is returned.
                Generic.SaveLog(user, " 修改费用,id为：" + id, "1", cmd);
                tran.Commit();
                i = 1;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return i;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Starts true and turns false only in the catch; an empty array commits an empty
            // transaction and returns true.
            bool flag = true;
            try
            {
                // Opened before the loop so every delete in the array runs on this one connection
                // and transaction.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();


                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_pay] ");
                strSql.Append(" where id=@id ");
                // Each id gets a fresh command and parameter array, but all share the transaction,
                // so a failure on the third id also rolls back the first two deletes.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)
                                            };
                    // Converted with Generic.ToInt32 before binding to the BigInt parameter, so
                    // the value sent is that method's int result for the string.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除费用id为：" + id[i], "1", cmd);
                }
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

        /// <summary>
        /// Deletes, in one statement and one transaction, all fee rows whose payname does not
        /// appear in any of five usage columns in other tables, and returns false if anything
        /// throws.
        /// </summary>
        public bool DeleteNoUse(UserManage user)
        {
            bool flag = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();


                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_pay] ");
                // @id is always bound to 1, so 1=@id holds for every row and only the NOT IN
                // condition filters.
                strSql.Append("where 1=@id ");
                // The union gathers names from airpay_enname, the payname columns of the two
                // receivepay tables, op_payname and ap_payname. Under SQL NOT IN rules, if that
                // list holds any NULL the condition is never true and nothing is deleted. A
                // trd_pay row whose own payname is NULL is also never deleted.
                strSql.Append("and payname not in (select distinct airpay_enname from trd_airaskorder_pay ");
                strSql.Append("union select distinct payname from trd_oceanwork_receivepay ");
                strSql.Append("union select distinct payname from trd_airwork_receivepay ");
                strSql.Append("union select distinct op_payname from trd_oceanpay ");
                strSql.Append("union select distinct ap_payname from  trd_oceanpayable) ");
                SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.Int)
                                            };
                // The parameter is declared Int, matching the literal 1 it is compared with.
                parameters[0].Value = 1;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // A single log entry covers the whole delete and does not record which names were
                // removed.
                Generic.SaveLog(user, " 删除全部未使用过费用", "1", cmd);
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
                // Closing after Commit or Rollback releases the connection; the next call obtains
                // a new one through SqlHelper.
                conn.Close();
            }
            return flag;
        }
        #endregion  BasicMethod
    }
}
