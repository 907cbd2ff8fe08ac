/*
 * Maps one row of the trd_oceancost_otherpay table to properties and writes it back with
 * parameterised SQL. Add and Update copy every property into a fixed parameter array. Each then
 * runs its statement through SqlHelper on a fresh connection and transaction, logs through
 * Generic.SaveLog with the same command, and commits. Delete loops over ids inside a single
 * transaction, so on an exception the whole batch is rolled back. The conn and tran fields are
 * shared by all three methods and keep the most recent call's objects. Failures show a message box
 * and return a failure value instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
	[Serializable]
    public class trd_oceancost_otherpay
    {
		#region finishToskuMultByMainID
        /// <summary>
        /// Reassigned by every call to Add, Update or Delete, so one instance must not run two of
        /// them at once. A finished transaction from an earlier call stays in tran until the next
        /// call replaces it.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = null;
        System.Data.SqlClient.SqlTransaction tran = null;
        public trd_oceancost_otherpay()
		{}
		#region Model
		/// <summary>
		/// op_id is the identity key: Add leaves it out of the insert and never sets it, and Update
		/// uses it only in the WHERE clause.
		/// </summary>
		private long _op_id;
		private int? _op_ocid;
		private string _paycodename;
		private string _payname;
		private string _paymethod;
		/// <summary>
		/// Container-type prices, each written to the column of the same name by Add and Update as
		/// parameters 4 to 10.
		/// </summary>
		private decimal? _gp_dry20;
		private decimal? _gp_dry40;
		private decimal? _hc_dry40;
		private decimal? _hc_open40;
		private decimal? _hc_ref40;
		private decimal? _hc_ref20;
		private decimal? _gp_dry45;
		private string _op_currency;
		private decimal? _op_tax;
		/// <summary>
		/// float1 to float7 are written in order as parameters 13 to 19 in both Add and Update.
		/// </summary>
		private decimal? _float1;
		private decimal? _float2;
		private decimal? _float3;
		private decimal? _float4;
		private decimal? _float5;
		private decimal? _float6;
		private decimal? _float7;
		private string _op_detail;

        /// <summary>
		/// 主键
        /// </summary>
		public long op_id
		{
			set{ _op_id=value;}
			get{return _op_id;}
		}
		/// <summary>
		/// 所属海运单ID
        /// </summary>
		public int? op_ocid
		{
			set{ _op_ocid=value;}
			get{return _op_ocid;}
		}
		/// <summary>
		/// 费用简称
        /// </summary>
		public string paycodename
		{
			set{ _paycodename=value;}
			get{return _paycodename;}
		}
		/// <summary>
		/// 费用各称
        /// </summary>
		public string payname
		{
			set{ _payname=value;}
			get{return _payname;}
		}
		/// <summary>
		/// 计价方式
        /// </summary>
		public string paymethod
		{
			set{ _paymethod=value;}
			get{return _paymethod;}
		}
		/// <summary>
		/// 20GP
        /// </summary>
		public decimal? gp_dry20
		{
			set{ _gp_dry20=value;}
			get{return _gp_dry20;}
		}
		/// <summary>
		/// 40GP
        /// </summary>
		public decimal? gp_dry40
		{
			set{ _gp_dry40=value;}
			get{return _gp_dry40;}
		}
		/// <summary>
		/// 40HC
        /// </summary>
		public decimal? hc_dry40
		{
			set{ _hc_dry40=value;}
			get{return _hc_dry40;}
		}
		/// <summary>
		/// 40OT
        /// </summary>
		public decimal? hc_open40
		{
			set{ _hc_open40=value;}
			get{return _hc_open40;}
		}
		/// <summary>
		/// 40RF
        /// </summary>
		public decimal? hc_ref40
		{
			set{ _hc_ref40=value;}
			get{return _hc_ref40;}
		}
		/// <summary>
		/// 20RF
        /// </summary>
		public decimal? hc_ref20
		{
			set{ _hc_ref20=value;}
			get{return _hc_ref20;}
		}
		/// <summary>
		/// 45GP
        /// </summary>
		public decimal? gp_dry45
		{
			set{ _gp_dry45=value;}
			get{return _gp_dry45;}
		}
		/// <summary>
		/// 币种
        /// </summary>
		public string op_currency
		{
			set{ _op_currency=value;}
			get{return _op_currency;}
		}
		/// <summary>
		/// 赋率
        /// </summary>
		public decimal? op_tax
		{
			set{ _op_tax=value;}
			get{return _op_tax;}
		}
		/// <summary>
		/// 费用1
        /// </summary>
		public decimal? float1
		{
			set{ _float1=value;}
			get{return _float1;}
		}
		/// <summary>
		/// 费用2
        /// </summary>
		public decimal? float2
		{
			set{ _float2=value;}
			get{return _float2;}
		}
		/// <summary>
		/// 费用3
        /// </summary>
		public decimal? float3
		{
			set{ _float3=value;}
			get{return _float3;}
		}
		/// <summary>
		/// 费用4
        /// </summary>
		public decimal? float4
		{
			set{ _float4=value;}
			get{return _float4;}
		}
		/// <summary>
		/// 费用5
        /// </summary>
		public decimal? float5
		{
			set{ _float5=value;}
			get{return _float5;}
		}
		/// <summary>
		/// 费用6
        /// </summary>
		public decimal? float6
		{
			set{ _float6=value;}
			get{return _float6;}
		}
		/// <summary>
		/// 费用7
        /// </summary>
		public decimal? float7
		{
			set{ _float7=value;}
			get{return _float7;}
		}
		/// <summary>
		/// 备注
        /// </summary>
		public string op_detail
		{
			set{ _op_detail=value;}
			get{return _op_detail;}
		}
		#endregion Model
		/// <summary>
		/// Inserts the current property values as a new row and returns 1 on success or 0 if
		/// anything threw. The new identity only appears in the log text and is not stored back
		/// into op_id.
		/// </summary>
		public int Add(cn.tordelix.data.ERPSystem.UserManage user)
		{
            int isSuccess = 1;
            
			try
			{
               System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			   strSql.Append("insert into [trd_oceancost_otherpay] (");
				strSql.Append("op_ocid,paycodename,payname,paymethod,gp_dry20,gp_dry40,hc_dry40,hc_open40,hc_ref40,hc_ref20,gp_dry45,op_currency,op_tax,float1,float2,float3,float4,float5,float6,float7,op_detail)");
			   strSql.Append(" values (");
				strSql.Append("@op_ocid,@paycodename,@payname,@paymethod,@gp_dry20,@gp_dry40,@hc_dry40,@hc_open40,@hc_ref40,@hc_ref20,@gp_dry45,@op_currency,@op_tax,@float1,@float2,@float3,@float4,@float5,@float6,@float7,@op_detail)");
				// The appended SELECT returns the last identity value generated in this session,
				// so the scalar result obj carries the new row's key.
				strSql.Append(";select @@IDENTITY");
			// The assignments below depend on this order: 0 op_ocid, 1 to 3 the name and method
			// strings, 4 to 10 container prices, 11 currency, 12 tax, 13 to 19 float1 to float7,
			// 20 op_detail. Adding a column means changing the SQL text, this array and the
			// indexes together.
			SqlParameter[] parameters = {	new SqlParameter("@op_ocid", SqlDbType.Int,4),
                    new SqlParameter("@paycodename", SqlDbType.VarChar,50),
                    new SqlParameter("@payname", SqlDbType.VarChar,50),
                    new SqlParameter("@paymethod", SqlDbType.VarChar,50),
                    new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
                    new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
                    new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
                    new SqlParameter("@op_currency", SqlDbType.VarChar,50),
                    new SqlParameter("@op_tax", SqlDbType.Decimal,9),
                    new SqlParameter("@float1", SqlDbType.Decimal,9),
                    new SqlParameter("@float2", SqlDbType.Decimal,9),
                    new SqlParameter("@float3", SqlDbType.Decimal,9),
                    new SqlParameter("@float4", SqlDbType.Decimal,9),
                    new SqlParameter("@float5", SqlDbType.Decimal,9),
                    new SqlParameter("@float6", SqlDbType.Decimal,9),
                    new SqlParameter("@float7", SqlDbType.Decimal,9),
                    new SqlParameter("@op_detail", SqlDbType.VarChar,50)};
		// Values are read from the properties at call time, so every property must be set before
		// Add is called.
		parameters[0].Value = op_ocid;
		parameters[1].Value = paycodename;
		parameters[2].Value = payname;
		parameters[3].Value = paymethod;
		parameters[4].Value = gp_dry20;
		parameters[5].Value = gp_dry40;
		parameters[6].Value = hc_dry40;
		parameters[7].Value = hc_open40;
		parameters[8].Value = hc_ref40;
		parameters[9].Value = hc_ref20;
		parameters[10].Value = gp_dry45;
		parameters[11].Value = op_currency;
		parameters[12].Value = op_tax;
		parameters[13].Value = float1;
		parameters[14].Value = float2;
		parameters[15].Value = float3;
		parameters[16].Value = float4;
		parameters[17].Value = float5;
		parameters[18].Value = float6;
		parameters[19].Value = float7;
		parameters[20].Value = op_detail;


            // BeginTransaction needs an open connection, and it is called straight away, so
            // getConnection must return one already opened.
            conn = SqlHelper.getConnection();
            tran = conn.BeginTransaction();
            // A command on a connection with a pending transaction must carry that transaction, or
            // SqlClient refuses to run it.
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Transaction = tran;
            sqlcmd.Connection = conn;
            object obj = SqlHelper.ExecuteScalarSubmit(sqlcmd, strSql.ToString(), parameters);
            // SaveLog receives the same command, which is bound to this connection and
            // transaction. The new key from obj goes into the log text.
            Generic.SaveLog(user," 添加海运底价本地费用ID为："+obj.ToString(),"1",sqlcmd);
            // Commit runs only after both the insert and the log call return. An exception in
            // either skips it and goes to the catch.
            tran.Commit();

			}
			catch (Exception ex)
			{
				isSuccess = 0;
                // A committed or rolled-back SqlTransaction reports a null Connection. This check
                // therefore skips rolling back a transaction that is already finished, such as one
                // left in the field by an earlier call when getConnection fails before a new one
                // starts.
                if (tran != null && tran.Connection != null) tran.Rollback();
				// The exception is shown to the user and not rethrown, so callers learn of failure
				// only through the return value.
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
                if (conn != null) conn.Close();
			}
			return isSuccess;
		}
        /// <summary>
        /// Writes every property back to the row whose op_id equals the current op_id. Like Add, it
        /// returns 1 or 0, and the scalar result obj is not used.
        /// </summary>
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int isSuccess = 1;
			try
			{
              System.Text.StringBuilder strSql=new System.Text.StringBuilder();
				strSql.Append("update [trd_oceancost_otherpay] set ");
				strSql.Append("op_ocid=@op_ocid,");
				strSql.Append("paycodename=@paycodename,");
				strSql.Append("payname=@payname,");
				strSql.Append("paymethod=@paymethod,");
				strSql.Append("gp_dry20=@gp_dry20,");
				strSql.Append("gp_dry40=@gp_dry40,");
				strSql.Append("hc_dry40=@hc_dry40,");
				strSql.Append("hc_open40=@hc_open40,");
				strSql.Append("hc_ref40=@hc_ref40,");
				strSql.Append("hc_ref20=@hc_ref20,");
				strSql.Append("gp_dry45=@gp_dry45,");
				strSql.Append("op_currency=@op_currency,");
				strSql.Append("op_tax=@op_tax,");
				strSql.Append("float1=@float1,");
				strSql.Append("float2=@float2,");
				strSql.Append("float3=@float3,");
				strSql.Append("float4=@float4,");
				strSql.Append("float5=@float5,");
				strSql.Append("float6=@float6,");
				strSql.Append("float7=@float7,");
				strSql.Append("op_detail=@op_detail");
			    // Only the matching row changes. If no row has this op_id, nothing is updated and
			    // the method still returns 1.
			    strSql.Append(" where op_id=@op_id ");
			SqlParameter[] parameters = {	new SqlParameter("@op_ocid", SqlDbType.Int,4),
                    new SqlParameter("@paycodename", SqlDbType.VarChar,50),
                    new SqlParameter("@payname", SqlDbType.VarChar,50),
                    new SqlParameter("@paymethod", SqlDbType.VarChar,50),
                    new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
                    new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
                    new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
                    new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
                    new SqlParameter("@op_currency", SqlDbType.VarChar,50),
                    new SqlParameter("@op_tax", SqlDbType.Decimal,9),
                    new SqlParameter("@float1", SqlDbType.Decimal,9),
                    new SqlParameter("@float2", SqlDbType.Decimal,9),
                    new SqlParameter("@float3", SqlDbType.Decimal,9),
                    new SqlParameter("@float4", SqlDbType.Decimal,9),
                    new SqlParameter("@float5", SqlDbType.Decimal,9),
                    new SqlParameter("@float6", SqlDbType.Decimal,9),
                    new SqlParameter("@float7", SqlDbType.Decimal,9),
                    new SqlParameter("@op_detail", SqlDbType.VarChar,50),
					new SqlParameter("@op_id", SqlDbType.BigInt,8)};
		parameters[0].Value = op_ocid;
		parameters[1].Value = paycodename;
		parameters[2].Value = payname;
		parameters[3].Value = paymethod;
		parameters[4].Value = gp_dry20;
		parameters[5].Value = gp_dry40;
		parameters[6].Value = hc_dry40;
		parameters[7].Value = hc_open40;
		parameters[8].Value = hc_ref40;
		parameters[9].Value = hc_ref20;
		parameters[10].Value = gp_dry45;
		parameters[11].Value = op_currency;
		parameters[12].Value = op_tax;
		parameters[13].Value = float1;
		parameters[14].Value = float2;
		parameters[15].Value = float3;
		parameters[16].Value = float4;
		parameters[17].Value = float5;
		parameters[18].Value = float6;
		parameters[19].Value = float7;
		parameters[20].Value = op_detail;
		parameters[21].Value = op_id;

            conn = SqlHelper.getConnection();
            tran = conn.BeginTransaction();
            SqlCommand sqlcmd = new SqlCommand();
            sqlcmd.Transaction = tran;
            sqlcmd.Connection = conn;
            object obj = SqlHelper.ExecuteScalarSubmit(sqlcmd, strSql.ToString(), parameters);
            // The log records op_id, the key of the updated row.
            Generic.SaveLog(user," 修改海运底价本地费用,id为："+op_id,"1",sqlcmd);
            tran.Commit();
			}
			catch (Exception ex)
			{
				isSuccess = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
			finally
			{
                if (conn != null) conn.Close();
			}
			return isSuccess;
		}
        /// <summary>
        /// 删除付款项
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Returns true only when the whole batch committed.
            bool isSuccess = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                System.Text.StringBuilder strSql = new System.Text.StringBuilder();
                strSql.Append("delete from [trd_oceancost_otherpay] ");
                // The filter is on op_ocid, so each id removes every row attached to that parent
                // record, not a single row by op_id. An id that matches no rows deletes nothing
                // and is not an error.
                strSql.Append(" where op_ocid=@id ");
                // One command is built per id, all on the same transaction. An empty array runs no
                // deletes, commits, and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
                    // Each string goes through Generic.ToInt32 before binding. An exception at any
                    // point in the loop rolls back every delete already run in this batch.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.Transaction = tran;
                    sqlcmd.Connection = conn;
                    SqlHelper.ExecuteCommit(sqlcmd, strSql.ToString(), parameters);
                    // One log entry is written per id, using the original string rather than the
                    // converted number.
                    Generic.SaveLog(user, " 删除海运底价本地费用主表id为：" + id[i], "1", sqlcmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                isSuccess = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return isSuccess;
        }
		#endregion  成员方法

	}
}
