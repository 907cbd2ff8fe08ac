/*
 * Holds one country record (area code, names, country code, description) and writes it to the
 * trd_country table through Add, Update and Delete. Each method gets a connection from SqlHelper,
 * begins a transaction, runs its parameterised SQL and then writes an audit entry through
 * Generic.SaveLog on the same command. The data change and its log entry therefore commit or roll
 * back together. The connection and transaction sit in instance fields that each call overwrites,
 * so an instance should run one call at a time. Failures are shown in a message box and reported
 * through the return value instead of being thrown.
 */
using System.Data;
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky 
{
	/// <summary>
	/// 数据访问类:trd_country
	/// </summary>
	[Serializable]
	public class trd_country
	{
		public trd_country()
		{}
		#region Model
		private long _id;
		private string _areacode;
		private string _countryname;
		private string _englishname;
		private string _countrycode;
		private string _description;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string areacode
		{
			set{ _areacode=value;}
			get{return _areacode;}
		}
		public string countryname
		{
			set{ _countryname=value;}
			get{return _countryname;}
		}
		public string englishname
		{
			set{ _englishname=value;}
			get{return _englishname;}
		}
		public string countrycode
		{
			set{ _countrycode=value;}
			get{return _countrycode;}
		}
		public string description
		{
			set{ _description=value;}
			get{return _description;}
		}
		#endregion Model
		#region  BasicMethod
        /// <summary>
        /// Shared by Add, Update and Delete and reassigned near the start of each, so the finally
        /// block closes the connection the current call opened.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Result is 1 when the insert and its log entry committed, and 0 when any step threw.
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_country] (");
                strSql.Append("areacode,countryname,englishname,countrycode,description)");
                strSql.Append(" values (");
                strSql.Append("@areacode,@countryname,@englishname,@countrycode,@description)");
                // Runs in the same batch, so the scalar result is the identity value generated by
                // this insert, which is then written into the log message.
                strSql.Append(";select @@IDENTITY");
                // Array order matters: the Value assignments below address these parameters by
                // index 0 to 4.
                SqlParameter[] parameters = {
					new SqlParameter("@areacode", SqlDbType.VarChar,50),
					new SqlParameter("@countryname", SqlDbType.VarChar,50),
					new SqlParameter("@englishname", SqlDbType.VarChar,400),
					new SqlParameter("@countrycode", SqlDbType.VarChar,400),
					new SqlParameter("@description", SqlDbType.VarChar,4000)};
                parameters[0].Value = areacode;
                parameters[1].Value = countryname;
                parameters[2].Value = englishname;
                parameters[3].Value = countrycode;
                parameters[4].Value = description;
                conn = SqlHelper.getConnection();

                // BeginTransaction needs an open connection, so getConnection is relied on to
                // return one already opened.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
                // Set before logging and commit; if either of those throws, the catch block puts
                // it back to 0.
                i = 1;

                // Logged through the same command and transaction, so a failed log write also
                // undoes the insert.
                Generic.SaveLog(user, " 添加国家资料ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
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
            
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_country] set ");
                strSql.Append("areacode=@areacode,");
                strSql.Append("countryname=@countryname,");
                strSql.Append("englishname=@englishname,");
                strSql.Append("countrycode=@countrycode,");
                strSql.Append("description=@description");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@areacode", SqlDbType.VarChar,50),
					new SqlParameter("@countryname", SqlDbType.VarChar,50),
					new SqlParameter("@englishname", SqlDbType.VarChar,400),
					new SqlParameter("@countrycode", SqlDbType.VarChar,400),
					new SqlParameter("@description", SqlDbType.VarChar,4000),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = areacode;
                parameters[1].Value = countryname;
                parameters[2].Value = englishname;
                parameters[3].Value = countrycode;
                parameters[4].Value = description;
                // Selects the row to change; when no row has this id the update affects nothing,
                // no exception occurs, and the method still returns 1.
                parameters[5].Value = id;
                conn = SqlHelper.getConnection();

                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // An UPDATE returns no scalar, so success is marked on reaching this point.
                i = 1;

                // The log text uses the id property, since an UPDATE yields no generated identity.
                Generic.SaveLog(user, " 修改国家资料,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back the update and any log row, then shows the message; i is reset to 0.
                i = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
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
		public bool Delete(string[] id,UserManage user)
		{
			// Stays true unless any delete or log write throws, and in that case the whole batch
			// is rolled back.
			bool flag=true;
			try
			{
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                
				// Built once and reused for every id; only the parameter value changes per
				// iteration.
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_country] ");
				strSql.Append(" where id=@id ");
                // With an empty array no delete runs, an empty transaction is committed and the
                // method returns true.
                for (int i = 0; i < id.Length; i++)
                {

                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each string id is converted through Generic.ToInt32 before binding to the
                    // BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    // A fresh command per id, all bound to the same connection and transaction.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    Generic.SaveLog(user, " 删除国家资料id为：" + id[i], "1", cmd);
                }

                // Committed once after the loop, so either every listed row is deleted together
                // with its log entries, or none is.
                tran.Commit();
			}
			catch(Exception ex)
			{
                flag = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
			}
            finally
            {
                conn.Close();
            }  
			return flag;
		}
		#endregion  BasicMethod
	}
}
