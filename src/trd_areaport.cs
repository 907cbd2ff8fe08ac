/*
 * Holds one row of the [trd_areaport] table (areaname, areaenglishname, usetype, detail) and
 * writes it to SQL Server through SqlHelper. Add inserts the current property values, Update
 * rewrites the row chosen by the id property and can also set or clear the airlineid column of
 * rows in [trd_oceanair_port], and Delete removes rows for a list of ids. Each method gets a
 * connection from SqlHelper and runs its statements and a Generic.SaveLog entry inside one
 * transaction, then commits. On an exception it rolls back, shows the message in a message box and
 * returns 0 or false. Add and Update read the properties rather than taking arguments, so set them
 * before calling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
    /// <summary>
    /// 区域港口资料
    /// </summary>
    [Serializable]
    public class trd_areaport
    {
        /// <summary>
        /// Set by each writing method for the length of one call and read again in that call's
        /// catch and finally blocks.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        public trd_areaport()
        { }
        #region Model
        private long _id;
        private string _areaname;
        private string _areaenglishname;
        private string _usetype;
        private string _detail;
        /// <summary>
        /// 资料ID
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string areaname
        {
            set { _areaname = value; }
            get { return _areaname; }
        }
        /// <summary>
        /// 区域英文名称
        /// </summary>
        public string areaenglishname
        {
            set { _areaenglishname = value; }
            get { return _areaenglishname; }
        }
        /// <summary>
        /// 使用类型
        /// </summary>
        public string usetype
        {
            set { _usetype = value; }
            get { return _usetype; }
        }
        /// <summary>
        /// 详细描述
        /// </summary>
        public string detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        #endregion Model
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Returns 1 only when the insert, the log entry and the commit all succeed, else 0; id
            // is not sent because the table assigns it.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_areaport] (");
                strSql.Append("areaname,areaenglishname,usetype,detail)");
                strSql.Append(" values (");
                strSql.Append("@areaname,@areaenglishname,@usetype,@detail)");
                // @@IDENTITY returns the last identity value made in this session, so the scalar
                // read below is the new row's ID, which the log line records.
                strSql.Append(";select @@IDENTITY");
                // Cleared first so that if getConnection or BeginTransaction throws, the catch and
                // finally blocks see null rather than objects left over from an earlier call on
                // this instance.
                conn = null;
                tran = null;
                SqlParameter[] parameters = {
					new SqlParameter("@areaname", SqlDbType.VarChar,400),
					new SqlParameter("@areaenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@usetype", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000)};
                parameters[0].Value = areaname;
                parameters[1].Value = areaenglishname;
                parameters[2].Value = usetype;
                parameters[3].Value = detail;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                result = 1;
                // SaveLog is handed the same cmd, which is bound to tran; if it or Commit throws,
                // result drops back to 0 and the insert is rolled back.
                Generic.SaveLog(user, " 添加区域港口资料ID为："+obj.ToString(), "1", cmd);

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                if (tran != null)
                {
                    tran.Rollback();
                }
                // Errors are shown to the user and not rethrown, so callers learn of failure only
                // through the 0 return value.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
            return result;
        }
        #region  Method
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user,List<string> str1, List<string> str2)
        {
            // Writes the four text properties to the row whose id equals the id property, then
            // relinks ports when both lists are given; returns 1, or 0 after rollback on any
            // exception.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_areaport] set ");
                strSql.Append("areaname=@areaname,");
                strSql.Append("areaenglishname=@areaenglishname,");
                strSql.Append("usetype=@usetype,");
                strSql.Append("detail=@detail");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@areaname", SqlDbType.VarChar,400),
					new SqlParameter("@areaenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@usetype", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = areaname;
                parameters[1].Value = areaenglishname;
                parameters[2].Value = usetype;
                parameters[3].Value = detail;
                parameters[4].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                result = 1;
                Generic.SaveLog(user, " 修改区域港口资料,id为："+ id, "1", cmd);

                // Port relinking runs only when both lists are non-null; null for either skips it
                // and only the area row changes, while empty lists just give zero iterations.
                if (str1 != null && null != str2)
                {
                    StringBuilder strSql1 = new StringBuilder();
                    strSql1.Append("update [trd_oceanair_port] set ");
                    strSql1.Append("airlineid=''");
                    strSql1.Append(" where id=@id ");
                    // str2 holds port ids to detach: each matching [trd_oceanair_port] row gets an
                    // empty airlineid. Example: str2 = {"5","9"} clears ports 5 and 9.
                    for (int i = 0; i < str2.Count; i++)
                    {
                        SqlParameter[] parameters1 = {
					                                 new SqlParameter("@airlineid", SqlDbType.VarChar,50),
					                                 new SqlParameter("@id", SqlDbType.VarChar,50)};
                        parameters1[1].Value = Generic.ToInt32(str2[i]);
                        object obj1 = SqlHelper.ExecuteScalarSubmit(cmd, strSql1.ToString(), parameters1);
                        Generic.SaveLog(user, " 修改港口资料,id为：" + id, "1", cmd);

                    }
                    StringBuilder strSql11 = new StringBuilder();
                    strSql11.Append("update [trd_oceanair_port] set ");
                    strSql11.Append("airlineid=@airlineid");
                    strSql11.Append(" where id=@id ");
                    // str1 holds port ids to attach: each gets this area's id written into
                    // airlineid. Clearing runs first, so an id found in both lists ends up
                    // attached.
                    for (int i = 0; i < str1.Count; i++)
                    {
                        SqlParameter[] parameters1 = {
					                                    new SqlParameter("@airlineid", SqlDbType.VarChar,50),
					                                    new SqlParameter("@id", SqlDbType.VarChar,50)};
                        parameters1[0].Value = id;
                        parameters1[1].Value = Generic.ToInt32(str1[i]);
                        object obj1 = SqlHelper.ExecuteScalarSubmit(cmd, strSql11.ToString(), parameters1);
                        Generic.SaveLog(user, " 修改港口资料,id为：" + id, "1", cmd);

                    }
                
                
                
                
                }
                // The area update and all port changes commit together, or are all undone by the
                // rollback in the catch.
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Deletes one row per array element in a single transaction, so a failure on any
            // element undoes the deletes already done in this call; an empty array commits nothing
            // and returns true.
            bool result = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_areaport] ");
                strSql.Append(" where id=@id ");
                // The id parameter hides the id property here, so id[i] is an array element, and
                // each string is turned into a number by Generic.ToInt32.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除区域港口资料id为：" + id[i], "1", cmd);



                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;

           
        }

        #endregion  Method
    }
}
