/*
 * Maps a trd_business_manage row, which holds only an id and a nullable decimal provision, and
 * persists it with parameterized SQL. Add inserts provision and returns the new id, Update
 * rewrites provision for the row matching id, and Delete removes a set of ids and reports success
 * as a bool. Each method opens a connection through SqlHelper and runs its statements and
 * Generic.SaveLog entries on one transaction held in the shared conn and tran fields, then
 * commits. On an exception it rolls back, shows the message in a dialog and returns 0 or false.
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
	/// 实体类trd_business_manage 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_business_manage
	{
        SqlConnection conn = null;
        SqlTransaction tran = null;
        public trd_business_manage()
		{}
		#region Model
		private long _id;
		/// <summary>
		/// Nullable decimal; Add and Update bind it to the parameter exactly as it stands.
		/// </summary>
		private decimal? _provision;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 提成比占总收入的
		/// </summary>
		public decimal? provision
		{
			set{ _provision=value;}
			get{return _provision;}
		}
		#endregion Model
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_business_manage] (");
                strSql.Append("provision)");
                strSql.Append(" values (");
                strSql.Append("@provision)");
                // The appended select returns the identity generated by the insert, which Add
                // turns into its return value.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@provision", SqlDbType.Decimal,9)};
                parameters[0].Value = provision;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Unlike the other Add methods in this document, the result is the new row's id
                // converted with Generic.ToInt32, not a 1/0 flag; a failure returns 0.
                i = Generic.ToInt32(obj.ToString());
                // Logged on the same command and transaction, so a logging failure undoes the
                // insert.
                Generic.SaveLog(user, " 添加核销ID为：" + obj.ToString(), "1", cmd);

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
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            int i = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_business_manage] set ");
                strSql.Append("provision=@provision");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@provision", SqlDbType.Decimal,9),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = provision;
                parameters[1].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Set before logging and commit; the catch resets it to 0 if either step throws,
                // so 1 means the batch committed without an exception, not that a row matched id.
                i = 1;
                Generic.SaveLog(user, " 修改核销,id为：" + id, "1", cmd);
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
        public bool Delete(string[] id, UserManage user)
        {
            // Starts true and turns false only in the catch; an empty id array commits an empty
            // transaction and returns true.
            bool flag = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_business_manage] ");
                strSql.Append(" where id=@id ");

                // Each id gets its own command and parameter array but all share the transaction,
                // so a failure on any id rolls back the deletes of every earlier id in the array.
                for (int n = 0; n < id.Length; n++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)
                                            };
                    // The string is bound unconverted to a BigInt parameter; the provider converts
                    // it at execution and throws if it is not numeric.
                    parameters[0].Value = id[n];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 取消核销id为：" + id[n], "1", cmd);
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

        #endregion  BasicMethod
    }
}
