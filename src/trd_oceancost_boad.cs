/*
 * Holds one row of trd_oceancost_boad and writes it to the database. Add, Update and Delete each
 * open a connection, begin a transaction and run their statement through a command that is then
 * reused for Generic.SaveLog, so the data change and its log entry commit or roll back together.
 * On any exception the transaction is rolled back, the message is shown to the user and a failure
 * value is returned. The connection and transaction are instance fields overwritten by every call,
 * so one instance should not run two of these methods at the same time.
 */
using System;
using System.Data;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using System.Text;

namespace cn.tordelix.sky
{
	/// <summary >
	/// 数据访问类:trd_oceancost_boad
	/// </summary >
    [Serializable]
    public class trd_oceancost_boad
    {

        /// <summary>
        /// Set anew by each write method and closed in its finally block.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
        public trd_oceancost_boad() { }
        #region Model
        /// <summary>
        /// obid is the row key: Update and Delete filter on it, while Add leaves it to the
        /// database.
        /// </summary>
        private long _obid;
        /// <summary>
        /// Nullable, so a row can be built without a value for boadid.
        /// </summary>
        private int? _boadid;
        private string _boadname;
        private string _boadvoyage;
        private string _boadstatedate;
        private string _boadenddate;
        private string _boaddetail;
        public long obid
        {
            set { _obid = value; }
            get { return _obid; }
        }
        public int? boadid
        {
            set { _boadid = value; }
            get { return _boadid; }
        }
        public string boadname
        {
            set { _boadname = value; }
            get { return _boadname; }
        }
        public string boadvoyage
        {
            set { _boadvoyage = value; }
            get { return _boadvoyage; }
        }
        /// <summary>
        /// The start and end dates are held and sent as text, each parameter declared as
        /// VarChar(50).
        /// </summary>
        public string boadstatedate
        {
            set { _boadstatedate = value; }
            get { return _boadstatedate; }
        }
        public string boadenddate
        {
            set { _boadenddate = value; }
            get { return _boadenddate; }
        }
        public string boaddetail
        {
            set { _boaddetail = value; }
            get { return _boaddetail; }
        }
        #endregion Model
        /// <summary>
        /// Returns 1 on success and 0 on any failure, after a message box has already been shown.
        /// </summary>
        public int Add(cn.tordelix.data.ERPSystem.UserManage user)
        {
           
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceancost_boad] (");
                strSql.Append("boadid,boadname,boadvoyage,boadstatedate,boadenddate,boaddetail)");
                strSql.Append(" values (");
                strSql.Append("@boadid,@boadname,@boadvoyage,@boadstatedate,@boadenddate,@boaddetail)");
                // Appending select @@IDENTITY makes the scalar result the new row's identity,
                // which is used only in the log text.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@boadid", SqlDbType.Int,4),
					new SqlParameter("@boadname", SqlDbType.VarChar,50),
					new SqlParameter("@boadvoyage", SqlDbType.VarChar,50),
					new SqlParameter("@boadstatedate", SqlDbType.VarChar,50),
					new SqlParameter("@boadenddate", SqlDbType.VarChar,50),
					new SqlParameter("@boaddetail", SqlDbType.VarChar,50)};
                parameters[0].Value = boadid;
                parameters[1].Value = boadname;
                parameters[2].Value = boadvoyage;
                parameters[3].Value = boadstatedate;
                parameters[4].Value = boadenddate;
                parameters[5].Value = boaddetail;


                // Clearing tran first keeps the catch block from rolling back a transaction left
                // over from an earlier call if getConnection throws.
                tran = null;
                conn = SqlHelper.getConnection();
                 tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object sd = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);

                // The log goes through the same command, so it shares the transaction and is
                // rolled back if the commit is never reached.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加海运底价承运人维护船公司ID为：" + sd.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                try { if (tran != null) tran.Rollback(); } catch (Exception) { }
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
                if (conn != null) conn.Close();

            }
            return result;
            
        }
        /// <summary >
        /// 更新一条数据
        /// </summary >
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int result = 1;
            try
            {
           
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update [trd_oceancost_boad] set ");
            strSql.Append("boadid=@boadid,");
            strSql.Append("boadname=@boadname,");
            strSql.Append("boadvoyage=@boadvoyage,");
            strSql.Append("boadstatedate=@boadstatedate,");
            strSql.Append("boadenddate=@boadenddate,");
            strSql.Append("boaddetail=@boaddetail");
            strSql.Append(" where obid=@obid ");
            SqlParameter[] parameters = {
					new SqlParameter("@boadid", SqlDbType.Int,4),
					new SqlParameter("@boadname", SqlDbType.VarChar,50),
					new SqlParameter("@boadvoyage", SqlDbType.VarChar,50),
					new SqlParameter("@boadstatedate", SqlDbType.VarChar,50),
					new SqlParameter("@boadenddate", SqlDbType.VarChar,50),
					new SqlParameter("@boaddetail", SqlDbType.VarChar,50),
					new SqlParameter("@obid", SqlDbType.BigInt,8)};
            parameters[0].Value = boadid;
            parameters[1].Value = boadname;
            parameters[2].Value = boadvoyage;
            parameters[3].Value = boadstatedate;
            parameters[4].Value = boadenddate;
            parameters[5].Value = boaddetail;
            parameters[6].Value = obid;


                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The scalar result is not used; the log message takes the id from obid instead.
                object sd = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);

                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改海运底价承运人维护船公司,id为："+obid, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                try { if (tran != null) tran.Rollback(); } catch (Exception) { }
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
                if (conn != null) conn.Close();

            }
            return result;
            }
        
        #region  ExtensionMethod
        /// <summary>
        /// Deletes every id in one transaction, so one failing id rolls back all deletions and
        /// their log entries; an empty array commits nothing and returns true.
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            bool result = true;
            try
            {
               
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceancost_boad] ");
                strSql.Append(" where obid=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter array and command per id, because one SqlParameter cannot
                    // belong to two commands.
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
                    // Each id string goes through Generic.ToInt32 before being bound as BigInt.
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    // The log records the id string as passed in, one entry per deleted id.
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除海运底价承运人维护船公司id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                try { if (tran != null) tran.Rollback(); } catch (Exception) { }
                System.Windows.Forms.MessageBox.Show(ex.Message);

            }
            finally
            {
                if (conn != null) conn.Close();

            }
            return result;
        }
        #endregion  ExtensionMethod
    }
}
