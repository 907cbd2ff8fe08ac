/*
 * Maps a trd_currency row, holding a currency number, name, English name and symbol, and persists
 * it with parameterized SQL. Add inserts the four text values, Update overwrites them for the row
 * whose key is id, and Delete removes each id in an array and returns how many it processed. Every
 * method gets a connection from SqlHelper and binds one transaction to each command, so the
 * statements and their Generic.SaveLog entries commit together. On an exception it rolls back,
 * shows the message in a dialog and returns 0. The conn and tran fields hold the objects of the
 * current call and are reassigned by each method.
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
	/// 实体类trd_currency 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_currency
	{
        SqlConnection conn = null;
        SqlTransaction tran = null;
        public trd_currency()
		{}
		#region Model
		private long _id;
		private string _currencyNo;
		private string _currencyname;
		private string _englishname;
		private string _currencySymbol;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 货币代码
		/// </summary>
		public string currencyNo
		{
			set{ _currencyNo=value;}
			get{return _currencyNo;}
		}
		/// <summary>
		/// 货币名称
		/// </summary>
		public string currencyname
		{
			set{ _currencyname=value;}
			get{return _currencyname;}
		}
		/// <summary>
		/// 货币英文缩写
		/// </summary>
		public string englishname
		{
			set{ _englishname=value;}
			get{return _englishname;}
		}
		/// <summary>
		/// 货币符号
		/// </summary>
		public string currencySymbol
		{
			set{ _currencySymbol=value;}
			get{return _currencySymbol;}
		}
		#endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            int i = 0;
            // Clearing both fields first means that if building the SQL or parameters throws, the
            // catch and finally see null and skip Rollback and Close instead of acting on objects
            // left by an earlier call.
            conn = null;
            tran = null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_currency] (");
                strSql.Append("currencyNo,currencyname,englishname,currencySymbol)");
                strSql.Append(" values (");
                strSql.Append("@currencyNo,@currencyname,@englishname,@currencySymbol)");
                // Makes the batch return the identity value generated in the session; Add uses it
                // only in the log text.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@currencyNo", SqlDbType.VarChar,50),
					new SqlParameter("@currencyname", SqlDbType.VarChar,50),
					new SqlParameter("@englishname", SqlDbType.VarChar,50),
					new SqlParameter("@currencySymbol", SqlDbType.VarChar,50)};
                // All four parameters are sized 50. Values come from the properties when Add runs,
                // and id is not sent because the database assigns it.
                parameters[0].Value = currencyNo;
                parameters[1].Value = currencyname;
                parameters[2].Value = englishname;
                parameters[3].Value = currencySymbol;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);

                // Set after the insert runs but before logging and commit; the catch resets it, so
                // a failure in either later step still returns 0.
                i = 1;

                // obj.ToString() puts the returned identity into the log text; the log write uses
                // the same command and transaction, so it rolls back with the insert on failure.
                Generic.SaveLog(user, " 添加货币资料ID为：" + obj.ToString(), "1", cmd);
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
            // Returns 1 after a commit without exceptions, whether or not a row matched id, and 0
            // after a rollback.
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_currency] set ");
                strSql.Append("currencyNo=@currencyNo,");
                strSql.Append("currencyname=@currencyname,");
                strSql.Append("englishname=@englishname,");
                strSql.Append("currencySymbol=@currencySymbol");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@currencyNo", SqlDbType.VarChar,50),
					new SqlParameter("@currencyname", SqlDbType.VarChar,50),
					new SqlParameter("@englishname", SqlDbType.VarChar,50),
					new SqlParameter("@currencySymbol", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = currencyNo;
                parameters[1].Value = currencyname;
                parameters[2].Value = englishname;
                parameters[3].Value = currencySymbol;
                // id is the only key in the WHERE clause, and all four text columns are always
                // overwritten, so values that should not change must still be set on the object.
                parameters[4].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                i = 1;
                Generic.SaveLog(user, " 修改货币资料,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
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
        public int Delete(string[] id, UserManage user)
        {
            // Counts processed ids; an empty array still opens and commits a transaction and
            // returns 0.
            int i = 0;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_currency] ");
                strSql.Append(" where id=@id ");
                for (int n = 0; n < id.Length; n++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)
                                            };
                    // Converted with Generic.ToInt32 before binding, so the value sent is that
                    // method's int result rather than the raw string.
                    parameters[0].Value = Generic.ToInt32(id[n]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除货币资料id为：" + id[n], "1", cmd);
                    // Incremented only after the delete and its log entry both succeed; the catch
                    // still resets it to 0 because the rollback undoes every earlier delete too.
                    i++;
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return i;
        }
        #endregion  BasicMethod
    }
}
