/*
 * Holds one trd_diskcpu row (id, staffid, diskcpu) and writes it to the [trd_diskcpu] table with
 * parameterized SQL run through SqlHelper inside a transaction. Add inserts using a connection the
 * caller passes in, while UpdateAudit gets its own connection from SqlHelper.getConnection. On an
 * exception, each method shows the message in a MessageBox and returns 0. Both close the
 * connection when they finish, so a connection passed to Add cannot be reused afterwards.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 实体类trd_diskcpu
	/// </summary>
	[Serializable]
	internal class trd_diskcpu
	{
		public trd_diskcpu(){}
		#region Model
		private long _id;
		private int? _staffid;
		private string _diskcpu;
        /// <summary>
        /// These fields are shared by the methods: Add stores its transaction in tran but uses its
        /// parameter for the connection, while UpdateAudit assigns both fields.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int? staffid
		{
			set{ _staffid=value;}
			get{return _staffid;}
		}
		public string diskcpu
		{
			set{ _diskcpu=value;}
			get{return _diskcpu;}
		}
		#endregion Model

        #region 添加
        public int Add(SqlConnection conn)
        {
            // Starts at 1 and drops to 0 only in the catch, so the result tells whether the insert
            // and commit completed, not how many rows changed.
            int isview = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_diskcpu] (");

                strSql.Append("staffid,diskcpu)");
                strSql.Append(" values (");

                strSql.Append("@staffid,@diskcpu)");
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@staffid", SqlDbType.Int,4) ,
					new SqlParameter("@diskcpu", SqlDbType.VarChar,500) 			  };
                parameters[0].Value = staffid;
                parameters[1].Value = diskcpu;

                // BeginTransaction needs conn to be open already, so the caller must open it
                // before calling Add.
                tran = conn.BeginTransaction();
                object obj = SqlHelper.ExecuteScalarSubmit(new SqlCommand() { Transaction = tran, Connection = conn }, strSql.ToString(), parameters);

                tran.Commit();
            }
            catch (Exception ex)
            {
                isview = 0;

                // Rollback is tried only while the transaction still has a connection, which is no
                // longer the case after a commit or an earlier rollback.
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return isview;
        }
        #endregion 添加

        #region 修改 update
        public int UpdateAudit(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int isview = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_diskcpu] set ");

                strSql.Append("staffid=@staffid,");
                strSql.Append("diskcpu=@diskcpu");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@staffid", SqlDbType.Int,4) ,
					new SqlParameter("@diskcpu", SqlDbType.VarChar,500) ,					
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = staffid;
                parameters[1].Value = diskcpu;
                // Every row whose id matches gets both columns overwritten with the current
                // staffid and diskcpu values.
                parameters[2].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                // The result is whatever ExecuteNonQueryUpdate returns, replaced by 0 on any
                // exception.
                isview = SqlHelper.ExecuteNonQueryUpdate(new SqlCommand() { Transaction = tran, Connection = conn }, strSql.ToString(), parameters);

                tran.Commit();
            }
            catch (Exception ex)
            {
                isview = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Checked because the failure can happen before conn is assigned.
                if (conn != null) conn.Close();
            }
            return isview;
        }
        #endregion 修改
	}
}
