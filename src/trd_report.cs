/*
 * Maps a row of trd_report, including its binary files content, to properties and writes it with
 * ADO.NET. The methods differ in who owns the connection. Add runs inside a connection and
 * transaction supplied by the caller and neither commits nor closes them. Update and UpdateRpname
 * begin and commit their own transaction on a connection supplied by the caller and leave it open.
 * Delete opens, commits and closes everything itself. Each method logs through Generic.SaveLog on
 * the same command as its statement, so the log entry and the change commit or fail together.
 * Errors are shown in a message box and turned into a 0 or false return.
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
    /// trd_report
    /// </summary>
    [Serializable]
    class trd_report
    {

        /// <summary>
        /// Used by Update, UpdateRpname and Delete; Add uses its parameters of the same names
        /// instead, which hide these fields.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
        #region 公共属性
        private long _id;
        private string _rpname;
        private string _isshare;
        private int? _types;
        private string _pname;
        private int? _staffid;
        private string _staffname;
        /// <summary>
        /// Report content sent as an Image parameter; Update replaces it, while UpdateRpname leaves
        /// the stored value as it is.
        /// </summary>
        private byte[] _files;

        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string rpname
        {
            set { _rpname = value; }
            get { return _rpname; }
        }
        public string isshare
        {
            set { _isshare = value; }
            get { return _isshare; }
        }
        public int? types
        {
            set { _types = value; }
            get { return _types; }
        }
        public string pname
        {
            set { _pname = value; }
            get { return _pname; }
        }
        public int? staffid
        {
            set { _staffid = value; }
            get { return _staffid; }
        }
        public string staffname
        {
            set { _staffname = value; }
            get { return _staffname; }
        }
        public byte[] files
        {
            set { _files = value; }
            get { return _files; }
        }
        #endregion

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {

            // Returns the new row's identity converted through Generic.ToInt32, for example 57
            // when the insert created id 57, or 0 if the scalar was null or anything threw.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_report] (");
                strSql.Append("rpname,isshare,types,pname,staffid,staffname,files)");
                strSql.Append(" values (");
                strSql.Append("@rpname,@isshare,@types,@pname,@staffid,@staffname,@files)");
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@rpname", SqlDbType.VarChar,400),
					new SqlParameter("@isshare", SqlDbType.VarChar,50),
					new SqlParameter("@types", SqlDbType.Int,4),
					new SqlParameter("@pname", SqlDbType.VarChar,50),
					new SqlParameter("@staffid", SqlDbType.Int,4),
					new SqlParameter("@staffname", SqlDbType.VarChar,100),
                    new SqlParameter("@files", SqlDbType.Image)};
                parameters[0].Value = rpname;
                parameters[1].Value = isshare;
                parameters[2].Value = types;
                parameters[3].Value = pname;
                parameters[4].Value = staffid;
                parameters[5].Value = staffname;
                parameters[6].Value = files;
                
                // The command joins the caller's transaction; committing or rolling back, and
                // closing conn, are left to the caller.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    result = Generic.ToInt32(obj.ToString());
                }
               
                // A null scalar makes obj.ToString() throw here, so the catch returns 0.
                Generic.SaveLog(user, " 添加报表ID为：" + obj.ToString(), "1", cmd);

            }
            catch (Exception ex)
            {
                // No rollback happens here: after a failure the caller's transaction still holds
                // whatever the insert did, and only the 0 return tells the caller about the error.
                result = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return result;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, UserManage user)
        {

            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_report] set ");
                strSql.Append("rpname=@rpname,");
                strSql.Append("isshare=@isshare,");
                strSql.Append("files=@files");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@rpname", SqlDbType.VarChar,400),
					new SqlParameter("@isshare", SqlDbType.VarChar,50),
                    new SqlParameter("@files", SqlDbType.Image),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = rpname;
                parameters[1].Value = isshare;
                parameters[2].Value = files;
                parameters[3].Value = id;
                
                // The transaction is begun on the caller's open connection; this method commits it
                // but never closes conn.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // result takes the value from ExecuteNonQueryUpdate and keeps it even if SaveLog
                // or Commit then throws, since the catch does not reset it.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改报表,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return result;

        }

        /// <summary>
        /// Same flow as Update, but it sets only rpname and isshare and leaves files untouched, so
        /// renaming or changing sharing does not resend the stored content.
        /// </summary>
        public int UpdateRpname(SqlConnection conn, UserManage user)
        {

            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_report] set ");
                strSql.Append("rpname=@rpname,");
                strSql.Append("isshare=@isshare");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@rpname", SqlDbType.VarChar,400),
					new SqlParameter("@isshare", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = rpname;
                parameters[1].Value = isshare;
                parameters[2].Value = id;

                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改报表名称,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return result;

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string id, UserManage user)
        {
            // True unless an exception occurs; a delete that matches no row still returns true.
            bool result = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_report] ");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                // The string id is converted through Generic.ToInt32 before it is bound to the
                // BigInt parameter.
                parameters[0].Value = Generic.ToInt32(id);
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 删除报表id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Delete owns this connection, unlike the other methods, so it closes it here.
                if (conn != null) conn.Close();
            }
            return result;

        }

    }
}
