/*
 * Holds one flight record for an air-freight route price and writes it to the trd_aircost_flight
 * table with insert, update and delete methods. The properties carry the column values into SQL
 * parameters. Add returns the new identity but does not store it in afid, which Update uses as its
 * key. Each write method opens a connection through SqlHelper, keeps it and its transaction in the
 * shared conn and tran fields, and runs the SQL and a SaveLog entry on the same command before
 * committing. Failures are shown in a message box and reported through the return value instead of
 * being thrown.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 实体类trd_aircost_flight (属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class trd_aircost_flight
    {
        /// <summary>
        /// 自增ID
        /// </summary>		
        private long _afid;

        /// <summary>
        /// 空运航线代换
        /// </summary>		
        private string _afname;

        /// <summary>
        /// 航班号
        /// </summary>		
        private string _afvoyage;

        /// <summary>
        /// 航期限制日期从
        /// </summary>		
        private string _afstatedate;

        /// <summary>
        /// 航期限制日期到
        /// </summary>		
        private string _afenddate;

        /// <summary>
        /// 备注
        /// </summary>		
        private string _afdetail;

        /// <summary>
        /// Shared by Add, Update and Delete: each call replaces both fields with a new connection
        /// and transaction and closes the connection in its finally block, so one instance handles
        /// one write at a time.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        /// <summary>
        /// 空运航线报价_航班记录
        /// </summary>
        public trd_aircost_flight()
        { }
        #region Model

        /// <summary>
        /// 自增ID
        /// </summary>
        public long afid
        {
            set { _afid = value; }
            get { return _afid; }
        }
        /// <summary>
        /// 空运航线代换
        /// </summary>
        public string afname
        {
            set { _afname = value; }
            get { return _afname; }
        }
        /// <summary>
        /// 航班号
        /// </summary>
        public string afvoyage
        {
            set { _afvoyage = value; }
            get { return _afvoyage; }
        }
        /// <summary>
        /// 航期限制日期从
        /// </summary>
        public string afstatedate
        {
            // Stored and sent as text (VarChar 50), so no date format is checked here.
            set { _afstatedate = value; }
            get { return _afstatedate; }
        }
        /// <summary>
        /// 航期限制日期到
        /// </summary>
        public string afenddate
        {
            set { _afenddate = value; }
            get { return _afenddate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string afdetail
        {
            set { _afdetail = value; }
            get { return _afdetail; }
        }
        #endregion Model

        /// <summary>
        /// 添加空运航线报价
        /// </summary>
        public int Add(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 1 if the scalar comes back null; otherwise it becomes the new row's identity,
            // and 0 signals failure.
            int result = 1;

            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_aircost_flight] (");
                strSql.Append("afname,afvoyage,afstatedate,afenddate,afdetail)");
                strSql.Append(" values (");
                strSql.Append("@afname,@afvoyage,@afstatedate,@afenddate,@afdetail)");
                // The batched select returns the identity created by the insert, which comes back
                // as the scalar result.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
				new SqlParameter("@afname", SqlDbType.VarChar,50),
				new SqlParameter("@afvoyage", SqlDbType.VarChar,50),
				new SqlParameter("@afstatedate", SqlDbType.VarChar,50),
				new SqlParameter("@afenddate", SqlDbType.VarChar,50),
				new SqlParameter("@afdetail", SqlDbType.VarChar,4000)};
                parameters[0].Value = afname;
                parameters[1].Value = afvoyage;
                parameters[2].Value = afstatedate;
                parameters[3].Value = afenddate;
                parameters[4].Value = afdetail;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    result = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj);
                }
                // Reuses cmd, which carries the open transaction; any exception from logging
                // happens before Commit and so rolls back the insert too.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加空运报价ID为：" + obj.ToString(), "1", cmd);//添加日志
                tran.Commit();
            }
            catch (Exception exp)
            {
                result = 0;
                // The checks cover failures before a transaction exists; a transaction whose
                // Connection is null has already finished and cannot be rolled back.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(exp.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            return result;
        }

        /// <summary>
        /// 修改空运航线报价
        /// </summary>
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 1 whenever no exception occurs, even if no row has this afid, because the
            // scalar result obj is not inspected.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_aircost_flight] set ");
                strSql.Append("afname=@afname,");
                strSql.Append("afvoyage=@afvoyage,");
                strSql.Append("afstatedate=@afstatedate,");
                strSql.Append("afenddate=@afenddate,");
                strSql.Append("afdetail=@afdetail");
                strSql.Append(" where afid=@afid ");
                SqlParameter[] parameters = {
				new SqlParameter("@afname", SqlDbType.VarChar,50),
				new SqlParameter("@afvoyage", SqlDbType.VarChar,50),
				new SqlParameter("@afstatedate", SqlDbType.VarChar,50),
				new SqlParameter("@afenddate", SqlDbType.VarChar,50),
				new SqlParameter("@afdetail", SqlDbType.VarChar,4000),
				new SqlParameter("@afid", SqlDbType.BigInt,8)};
                parameters[0].Value = afname;
                parameters[1].Value = afvoyage;
                parameters[2].Value = afstatedate;
                parameters[3].Value = afenddate;
                parameters[4].Value = afdetail;
                // afid selects the row to change, so it must hold the key of an existing record.
                parameters[5].Value = afid;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Logged on the same transactional command, so the change and its log entry commit
                // together.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改空运报价,id为：" + afid, "1", cmd);//添加日志
                tran.Commit();
            }
            catch (Exception exp)
            {
                result = 0;
                tran.Rollback();
                MessageBox.Show(exp.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 删除空运航线报价
        /// </summary>
        /// <param name="id">要删除的记录ID</param>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            bool result = true;
            try
            {
                // One transaction spans every id, so if any delete or log write throws, all
                // earlier deletes in this call are rolled back as well.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_aircost_flight] ");
                strSql.Append(" where afid=@afid ");
                // For ids {"5","9"} this runs two deletes and two log entries, then one commit; an
                // empty array deletes nothing, commits, and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { 
				new SqlParameter("@afid", SqlDbType.BigInt)};
                    // Each text id is converted with Generic.ToInt32 before being bound to the
                    // BigInt key.
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除空运报价id为：" + id[i], "1", cmd);//添加日志
                }
                tran.Commit();
            }
            catch (Exception exp)
            {
                // false reports that the batch failed and was rolled back wherever a transaction
                // had been started.
                result = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(exp.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }
    }
}
