/*
 * Maintains rows of the [trd_odrunion] table that pair an odrno value with an o_sm value: Add
 * inserts one row, Update rewrites the row keyed by id, and Delete removes the rows matching each
 * o_sm in a list. Each method sets tran to null and opens a connection through SqlHelper. It runs
 * its statements plus an audit log write on commands bound to one transaction and commits only
 * after all succeed. An exception rolls everything back, is shown in a message box, and yields 0
 * or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_odrunion
	/// </summary>
	[Serializable]
    class trd_odrunion
	{
        #region Model
		private long _id;
		private string _odrno;
		private string _o_sm;
        /// <summary>
        /// Shared by all three methods; each call resets tran to null first, so its catch block
        /// never rolls back a transaction left from an earlier call.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = null;
        private System.Data.SqlClient.SqlTransaction tran = null;

		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 订单号用;分开
		/// </summary>
		public string odrno
		{
			set{ _odrno=value;}
			get{return _odrno;}
		}
		/// <summary>
		/// 提单号
		/// </summary>
		public string o_sm
		{
			set{ _o_sm=value;}
			get{return _o_sm;}
		}
		#endregion Model

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 0 unless the scalar result is non-null, so the caller gets the new row's
            // identity on success and 0 on failure.
            int resul = 0;
            tran = null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_odrunion] (");
                strSql.Append("odrno,o_sm)");
                strSql.Append(" values (");
                strSql.Append("@odrno,@o_sm)");
                // The appended select returns the identity of the inserted row as the scalar
                // result.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@odrno", SqlDbType.VarChar,400),
					new SqlParameter("@o_sm", SqlDbType.VarChar,400)};
                parameters[0].Value = odrno;
                parameters[1].Value = o_sm;

                conn = data.sky.SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    resul = data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                // Runs on cmd inside tran before Commit; if it throws, the insert is rolled back
                // and the result is reset to 0.
                data.ERPSystem.Generic.SaveLog(user, " 添加海运操作提单并单id为："+obj.ToString(), "1", cmd);

                tran.Commit();
            }
            catch (Exception e)
            {
                resul = 0;
                if (tran != null)
                    tran.Rollback();

                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return resul;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Replaced by the helper's return value on success and set to 0 on failure.
            int resul = 1;
            tran = null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_odrunion] set ");
                strSql.Append("odrno=@odrno,");
                strSql.Append("o_sm=@o_sm");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@odrno", SqlDbType.VarChar,400),
					new SqlParameter("@o_sm", SqlDbType.VarChar,400),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = odrno;
                parameters[1].Value = o_sm;
                parameters[2].Value = id;

                conn = data.sky.SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                // Whatever ExecuteNonQueryUpdate returns is passed straight back to the caller.
                resul = data.sky.SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // The log text names the row by o_sm, not by the id used in the where clause.
                data.ERPSystem.Generic.SaveLog(user, " 修改海运操作提单并单流水号为："+ o_sm, "1", cmd);

                tran.Commit();
            }
            catch (Exception e)
            {
                resul = 0;
                if (tran != null)
                    tran.Rollback();

                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }


            return resul;
        
        }
        /// <summary>
        /// 删除订单打出的提单并单号流水
        /// </summary>
        public bool Delete(List<string> list, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // All deletions share one transaction: either every listed o_sm is removed and logged,
            // or the first failure rolls back the earlier deletions of this call too.
            bool resul = true;
            tran = null;
            try
            {
                conn = data.sky.SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_odrunion] ");
                strSql.Append(" where o_sm=@o_sm ");
                // A fresh command and parameter per entry reuse the same SQL text; an empty list
                // commits an empty transaction and returns true, while a null list throws here
                // after the transaction began, so it is rolled back and false is returned.
                for (int i = 0; i < list.Count; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@o_sm", SqlDbType.VarChar,400)};
                    parameters[0].Value = list[i];

                    SqlCommand cmd = new SqlCommand();

                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    data.sky.SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Each deletion is logged with its own o_sm on the same transaction-bound
                    // command.
                    data.ERPSystem.Generic.SaveLog(user, " 删除海运操作提单并单流水号为：" + list[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception e)
            {
                resul = false;
                if (tran != null)
                    tran.Rollback(); 

                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return resul;
        
        }
		
	}
}
