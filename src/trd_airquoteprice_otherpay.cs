/*
 * Maps one fee row of the [trd_airquoteprice_otherpay] table, linked to a quote through apid, and
 * writes it with Add, Update or Delete. All three run on a connection and transaction supplied by
 * the caller and never commit or roll back, so the caller owns the transaction and decides the
 * outcome. Each write also records a log entry through Generic.SaveLog on the same command, so the
 * log shares the data change's transaction. Errors are not thrown: they are shown in a message box
 * and reported through the return value, 0 or false.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 实体类trd_airquoteprice_otherpay
	/// </summary>
    [Serializable]
    public class trd_airquoteprice_otherpay
	{
        public trd_airquoteprice_otherpay()
		{}
		#region Model
        /// <summary>
        /// 编号
        /// </summary>		
        private long _otherid;
        public long otherid
        {
            set{ _otherid=value; }
            get{return _otherid;}
        }
        /// <summary>
        /// 费用代码
        /// </summary>		
        private string _paycodename;
        public string paycodename
        {
            set{ _paycodename=value;}
            get{return _paycodename;}
        }
        /// <summary>
        /// 费用名称
        /// </summary>		
        private string _payname;
        public string payname
        {
            set{ _payname=value;}
            get{return _payname;}
        }
        /// <summary>
        /// 金额
        /// </summary>		
        private decimal? _account;
        public decimal? account
        {
            set{ _account=value;}
            get{return _account;}
        }
        /// <summary>
        /// 支付方式
        /// </summary>		
        private string _paymethod;
        public string paymethod
        {
            set{ _paymethod=value;}
            get{return _paymethod;}
        }
        /// <summary>
        /// 币种
        /// </summary>		
        private string _currency;
        public string currency
        {
            set{ _currency=value;}
            get{return _currency;}
        }
        /// <summary>
        /// 收费单位
        /// </summary>		
        private string _charges;
        public string charges
        {
            set{ _charges=value;}
            get{return _charges;}
        }

        private decimal? _tax;
        public decimal? tax
        {
            set { _tax = value; }
            get { return _tax; }
        }

        private string _otherdetail;
        public string otherdetail
        {
            set { _otherdetail = value; }
            get { return _otherdetail; }
        } 
        /// <summary>
        /// 对应报价id
        /// </summary>		
        private int? _apid;
        public int? apid
        {
            set{ _apid=value;}
            get{return _apid;}
        }
        

        #endregion Model

        #region  BasicMethod
    
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection con, SqlTransaction tran, UserManage user)
        {
            // Stays 0 unless the insert returns a non-null identity, so callers can read 0 as
            // failure.
            int returns = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airquoteprice_otherpay] (");
                strSql.Append("paycodename,payname,account,paymethod,currency,charges,tax,otherdetail,apid)");
                strSql.Append(" values (");
                strSql.Append("@paycodename,@payname,@account,@paymethod,@currency,@charges,@tax,@otherdetail,@apid)");
                // The trailing SELECT @@IDENTITY makes the batch return the identity generated by
                // this insert, which becomes the method's result.
                strSql.Append(";select @@IDENTITY");
                // Values are assigned below by array index, so the order here must match the index
                // assignments.
                SqlParameter[] parameters = {
					new SqlParameter("@paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@account", SqlDbType.Decimal,9),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@charges", SqlDbType.VarChar,50),
					new SqlParameter("@tax", SqlDbType.Decimal,9),
					new SqlParameter("@otherdetail", SqlDbType.VarChar,50),
					new SqlParameter("@apid", SqlDbType.Int,4)};
                parameters[0].Value = paycodename;
                parameters[1].Value = payname;
                parameters[2].Value = account;
                parameters[3].Value = paymethod;
                parameters[4].Value = currency;
                parameters[5].Value = charges;
                parameters[6].Value = tax;
                parameters[7].Value = otherdetail;
                parameters[8].Value = apid;

                SqlCommand cmd = new SqlCommand();
                // Enlisting in the caller's transaction means the new row and its log entry become
                // durable only when the caller commits.
                cmd.Transaction = tran;
                cmd.Connection = con;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    // Converts the identity scalar to int, for example "57" becomes 57.
                    returns = Generic.ToInt32(obj.ToString());
                }
                // If the scalar came back null, obj.ToString() throws here and the catch path
                // returns 0.
                Generic.SaveLog(user, " 添加空运本地费ID为：" + obj.ToString(), "1", cmd);

            }
            catch (Exception ex)
            {
                // Nothing is rolled back here; the caller's transaction is left open and the
                // caller must check the 0 and decide.
                returns = 0;
                MessageBox.Show(ex.Message); //出错
                
            }
            finally
            {
            }
            return returns;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Ends as 0 on an exception, otherwise as the value SqlHelper.ExecuteNonQueryUpdate
            // returns.
            int returns = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airquoteprice_otherpay] set ");
                strSql.Append("paycodename=@paycodename,");
                strSql.Append("payname=@payname,");
                strSql.Append("account=@account,");
                strSql.Append("paymethod=@paymethod,");
                strSql.Append("currency=@currency,");
                strSql.Append("charges=@charges,");
                strSql.Append("tax=@tax,");
                strSql.Append("otherdetail=@otherdetail,");
                strSql.Append("apid=@apid");
                // Every column, including apid, is overwritten from the current properties, and
                // otherid picks the row, so it must be set before calling.
                strSql.Append(" where otherid=@otherid ");
                SqlParameter[] parameters = {
					new SqlParameter("@paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@account", SqlDbType.Decimal,9),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@charges", SqlDbType.VarChar,50),
					new SqlParameter("@tax", SqlDbType.Decimal,9),
					new SqlParameter("@otherdetail", SqlDbType.VarChar,50),
					new SqlParameter("@apid", SqlDbType.Int,4),
					new SqlParameter("@otherid", SqlDbType.BigInt,8)};
                parameters[0].Value = paycodename;
                parameters[1].Value = payname;
                parameters[2].Value = account;
                parameters[3].Value = paymethod;
                parameters[4].Value = currency;
                parameters[5].Value = charges;
                parameters[6].Value = tax;
                parameters[7].Value = otherdetail;
                parameters[8].Value = apid;
                // otherid is a long and is sent as BigInt, matching its type.
                parameters[9].Value = otherid;


                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                returns = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log names the row by this.otherid, not by anything read back from the
                // database.
                Generic.SaveLog(user, " 修改空运本地费,id为：" + this.otherid, "1", cmd);
                
            }
            catch (Exception ex)
            {
                returns = 0;
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
            }
            return returns;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Starts true, so an empty id array deletes nothing and still reports success.
            bool blo = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airquoteprice_otherpay] ");
                strSql.Append(" where otherid=@id ");

                // Each id runs as its own DELETE inside the shared transaction, and an exception
                // stops the loop at that id. Deletes that already ran stay pending in the caller's
                // transaction.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					    new SqlParameter("@id", SqlDbType.BigInt)
				    };
                    // Each id string is converted with Generic.ToInt32, for example "42" becomes
                    // 42, before it is bound to the BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // A fresh command is built for each id, and the log call below reuses it, so
                    // each delete and its log entry share a transaction.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运本地费id为：" + id[i], "1", cmd);
                }               
            }
            catch (Exception ex)
            {
                // false is the only failure signal; the exception itself is only shown to the
                // user.
                blo = false;
                MessageBox.Show(ex.Message); //出错
            }
            finally
            {
            }
            return blo; 
        }       

        #endregion  BasicMethod
    }
}
