/*
 * Writes the settings held in this object's properties to the [trd_control] table, either as a new
 * row (Add) or over the row keyed by ctrid (Update). Each method builds parameterized SQL from the
 * current property values and opens a connection through SqlHelper. It then runs the statement and
 * an audit log write on one command bound to one transaction, and commits. Failures roll back, are
 * shown in a message box and become a return value of 0 instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace cn.tordelix.sky
{
	/// <summary>
	/// 接收数据类:trd_control
	/// </summary>
	[Serializable]
	class trd_control
	{

        /// <summary>
        /// Reassigned by each Add or Update call and read again in its catch and finally blocks;
        /// tran is never cleared, so it can still refer to a finished transaction from an earlier
        /// call.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = null;
        private System.Data.SqlClient.SqlTransaction tran = null;
		public trd_control()
		{}
		#region Model
		private long _ctrid;
		private string _ctr1;
		private string _ctr2;
		private string _ctr3;
		private string _ctr4;
		private string _ctr5;
		private string _ctr7;
		private string _ctr9;
		private string _ctr10;
		private string _ctr11;
		public long ctrid
		{
			set{ _ctrid=value;}
			get{return _ctrid;}
		}
		public string ctr1
		{
			set{ _ctr1=value;}
			get{return _ctr1;}
		}
		public string ctr2
		{
			set{ _ctr2=value;}
			get{return _ctr2;}
		}
		public string ctr3
		{
			set{ _ctr3=value;}
			get{return _ctr3;}
		}
		public string ctr4
		{
			set{ _ctr4=value;}
			get{return _ctr4;}
		}
		public string ctr5
		{
			set{ _ctr5=value;}
			get{return _ctr5;}
		}
		public string ctr7
		{
			set{ _ctr7=value;}
			get{return _ctr7;}
		}
		public string ctr9
		{
			set{ _ctr9=value;}
			get{return _ctr9;}
		}
		public string ctr10
		{
			set{ _ctr10=value;}
			get{return _ctr10;}
		}
		public string ctr11
		{
			set{ _ctr11=value;}
			get{return _ctr11;}
		}
		#endregion Model
        /// <summary>
        /// Inserts the nine property values as one row and logs the action for user; returns 1 only
        /// when insert, log write and commit all succeed, otherwise 0.
        /// </summary>
        public int Add(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int resul = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_control] (");
                strSql.Append("ctr1,ctr2,ctr3,ctr4,ctr5,ctr7,ctr9,ctr10,ctr11)");
                strSql.Append(" values (");
                strSql.Append("@ctr1,@ctr2,@ctr3,@ctr4,@ctr5,@ctr7,@ctr9,@ctr10,@ctr11)");
                // The second statement returns the identity generated by the insert; it becomes
                // obj below and is quoted in the log text.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@ctr1", SqlDbType.VarChar,50),
					new SqlParameter("@ctr2", SqlDbType.VarChar,50),
					new SqlParameter("@ctr3", SqlDbType.VarChar,50),
					new SqlParameter("@ctr4", SqlDbType.VarChar,50),
					new SqlParameter("@ctr5", SqlDbType.VarChar,50),
					new SqlParameter("@ctr7", SqlDbType.VarChar,50),
					new SqlParameter("@ctr9", SqlDbType.VarChar,50),
					new SqlParameter("@ctr10", SqlDbType.VarChar,50),
					new SqlParameter("@ctr11", SqlDbType.VarChar,50)};
                parameters[0].Value = ctr1;
                parameters[1].Value = ctr2;
                parameters[2].Value = ctr3;
                parameters[3].Value = ctr4;
                parameters[4].Value = ctr5;
                parameters[5].Value = ctr7;
                parameters[6].Value = ctr9;
                parameters[7].Value = ctr10;
                parameters[8].Value = ctr11;
                // BeginTransaction needs an open connection, so getConnection must return one
                // already opened; the command gets both connection and transaction because
                // SqlClient rejects commands that omit a pending local transaction.
                conn = data.sky.SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
   
                    // SaveLog receives cmd, which is bound to tran, and runs before Commit, so an
                    // exception from it rolls back the insert as well.
                    data.ERPSystem.Generic.SaveLog(user, " 添加系统全局控制："+obj.ToString(), "1", cmd);

                tran.Commit();
            }
            catch (Exception e)
            {
                resul = 0;
                // A committed or rolled-back SqlTransaction reports a null Connection, so this
                // skips rollback when tran is null or still refers to a finished transaction, for
                // example when getConnection throws.
                if (tran != null && tran.Connection != null) tran.Rollback();

                // The exception is shown and swallowed; callers see the failure only through the 0
                // result.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return resul;
        }

        /// <summary>
        /// Overwrites all nine columns of the row whose key equals ctrid and logs the change with
        /// that id; returns 1 unless an exception occurs.
        /// </summary>
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int resul = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_control] set ");
                strSql.Append("ctr1=@ctr1,");
                strSql.Append("ctr2=@ctr2,");
                strSql.Append("ctr3=@ctr3,");
                strSql.Append("ctr4=@ctr4,");
                strSql.Append("ctr5=@ctr5,");
                strSql.Append("ctr7=@ctr7,");
                strSql.Append("ctr9=@ctr9,");
                strSql.Append("ctr10=@ctr10,");
                strSql.Append("ctr11=@ctr11");
                strSql.Append(" where ctrid=@ctrid ");
                SqlParameter[] parameters = {
					new SqlParameter("@ctr1", SqlDbType.VarChar,50),
					new SqlParameter("@ctr2", SqlDbType.VarChar,50),
					new SqlParameter("@ctr3", SqlDbType.VarChar,50),
					new SqlParameter("@ctr4", SqlDbType.VarChar,50),
					new SqlParameter("@ctr5", SqlDbType.VarChar,50),
					new SqlParameter("@ctr7", SqlDbType.VarChar,50),
					new SqlParameter("@ctr9", SqlDbType.VarChar,50),
					new SqlParameter("@ctr10", SqlDbType.VarChar,50),
					new SqlParameter("@ctr11", SqlDbType.VarChar,50),
					new SqlParameter("@ctrid", SqlDbType.BigInt,8)};
                parameters[0].Value = ctr1;
                parameters[1].Value = ctr2;
                parameters[2].Value = ctr3;
                parameters[3].Value = ctr4;
                parameters[4].Value = ctr5;
                parameters[5].Value = ctr7;
                parameters[6].Value = ctr9;
                parameters[7].Value = ctr10;
                parameters[8].Value = ctr11;
                parameters[9].Value = ctrid;

                conn = data.sky.SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

  // The scalar result is not read, so a ctrid that matches no row still leads to a log entry, a
  // commit and a return of 1.
  object  obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                data.ERPSystem.Generic.SaveLog(user, " 修改系统全局控制,id为："+ctrid, "1", cmd);

                tran.Commit();
            }
            catch (Exception e)
            {
                resul = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();

                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }


            return resul;
        }
	}
}
