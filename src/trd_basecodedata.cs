/*
 * Maps one row of the trd_basecodedata table, holding its id, types, codevalue and detail values,
 * and writes them back with parameterized SQL. Add inserts the current property values, Update
 * rewrites the row whose key equals id, and Delete removes a list of ids. Each method gets its own
 * connection from SqlHelper and runs every statement and its Generic.SaveLog entry on one
 * transaction before committing. On any exception it rolls back and shows the message in a dialog
 * instead of throwing. Callers learn the outcome only from the returned number, because the shared
 * conn and tran fields are reassigned on every call.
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
	/// 实体类trd_basecodedata 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_basecodedata
	{
        /// <summary>
        /// Null until the first data call, after which each method reassigns them; catch and
        /// finally test for null, so a failure before the connection opens on a first call skips
        /// Rollback and Close.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
		public trd_basecodedata()
		{}
		#region Model
		private long _id;
		private string _types;
		private string _codevalue;
		private string _detail;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string types
		{
			set{ _types=value;}
			get{return _types;}
		}
		public string codevalue
		{
			set{ _codevalue=value;}
			get{return _codevalue;}
		}
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		#endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int  Add(UserManage user)
        {
            // Stays 0 unless the scalar returns a value, so 1 means the insert produced a new id.
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_basecodedata] (");
                strSql.Append("types,codevalue,detail)");
                strSql.Append(" values (");
                strSql.Append("@types,@codevalue,@detail)");
                // The trailing select makes the batch return the identity value generated in this
                // session, so ExecuteScalarSubmit yields the new id instead of null.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@codevalue", SqlDbType.VarChar,400),
					new SqlParameter("@detail", SqlDbType.VarChar,8000)};
                // Values are read from the properties when Add runs, so set types, codevalue and
                // detail first; id is not sent because the database assigns it.
                parameters[0].Value = types;
                parameters[1].Value = codevalue;
                parameters[2].Value = detail;

                conn = SqlHelper.getConnection();
                // The transaction starts only after the connection exists.
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                // SqlClient rejects a command on a connection with an open transaction unless its
                // Transaction is set, so both are bound before the command runs.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The log call receives the same command, still inside the transaction, so a
                // failure while logging rolls the insert back as well.
                Generic.SaveLog(user, " 添加基本代码ID为：" + obj.ToString(), "1", cmd);
                if (obj != null)
                {
                    i = 1;
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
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
            // Starts at 1 and is cleared only in the catch, so the result is 1 even when no row
            // has the given id; it reports that no exception occurred, not how many rows changed.
            int i = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_basecodedata] set ");
                strSql.Append("types=@types,");
                strSql.Append("codevalue=@codevalue,");
                strSql.Append("detail=@detail");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@codevalue", SqlDbType.VarChar,400),
					new SqlParameter("@detail", SqlDbType.VarChar,8000),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = types;
                parameters[1].Value = codevalue;
                parameters[2].Value = detail;
                // id selects the row to overwrite; all three text columns are replaced by the
                // current property values.
                parameters[3].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改基本代码,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                i = 0;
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
        /// 删除一条数据
        /// </summary>
        public int Delete(string[] idlist, UserManage user)
        {
            // Counts ids deleted in the loop; an empty idlist still opens and commits a
            // transaction and returns 0.
            int i = 0;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_basecodedata] ");
                // One statement text is reused for every id; only the @id value changes per pass.
                strSql.Append(" where id=@id ");
                for (int n = 0; n < idlist.Length; n++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)
                                            };
                    // The string id is bound to a BigInt parameter, so the provider converts it
                    // when the command runs; text that does not convert throws and rolls back
                    // every delete already done in this batch.
                    parameters[0].Value = idlist[n];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除基本代码id为：" + idlist[n], "1", cmd);
                    i++;
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                // The partial count is discarded because the rollback also undoes every earlier
                // delete in the same transaction.
                i = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return i;
        }

        #endregion  BasicMethod
    }
}
