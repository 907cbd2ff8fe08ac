/*
 * Maps one row of the trd_box_typesize table and writes it back to the database. The row holds an
 * id, a size text, a detail text and an optional count. Add and Update send the property values as
 * typed parameters, and Delete removes rows by a list of id strings. Each method opens its own
 * connection through SqlHelper and runs its statements and an audit entry from Generic.SaveLog
 * inside one transaction, then commits and closes the connection in finally. Failures are rolled
 * back, shown in a message box and reported as a return value of 0.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using org.in2bits.MyXls;
using cn.tordelix.sky;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;


namespace cn.tordelix.sky
{
    [Serializable]
    public class trd_boxtypesize
    {
        private long _id;
        private string _boxtypesize;
        private string _boxdetail;
        private int? _boxcounts;

        /// <summary>
        /// Each method reassigns these two fields when it starts, so an instance only tracks the
        /// operation it last began.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        public trd_boxtypesize()
        { }

        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string boxtypesize
        {
            set { _boxtypesize = value; }
            get { return _boxtypesize; }
        }
        public string boxdetail
        {
            set { _boxdetail = value; }
            get { return _boxdetail; }
        }
        public int? boxcounts
        {
            set { _boxcounts = value; }
            get { return _boxcounts; }
        }

        ///<summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            int re = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_box_typesize] (");
                strSql.Append("boxtypesize,boxdetail,boxcounts)");
                strSql.Append(" values (");
                strSql.Append("@boxtypesize,@boxdetail,@boxcounts)");
                // The trailing select @@IDENTITY makes the scalar result the identity value of the
                // inserted row, as seen from this session.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@boxtypesize", SqlDbType.VarChar,50),
					new SqlParameter("@boxdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@boxcounts", SqlDbType.Int,4)};
                parameters[0].Value = boxtypesize;
                parameters[1].Value = boxdetail;
                parameters[2].Value = boxcounts;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Add returns 1 when a scalar came back and 0 otherwise; the new id itself only
                // ends up in the log text.
                if (null != obj)
                {
                    re = 1;
                }
                // Logging runs before Commit on the same transaction-bound command, so if it
                // throws, the catch rolls back the insert too.
                Generic.SaveLog(user, " 添加基本代码ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (System.Exception e)
            {
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the connection from getConnection is
                // closed before the method returns.
                conn.Close();
            }
            return re;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            int re = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_box_typesize] set ");
                strSql.Append("boxtypesize=@boxtypesize,");
                strSql.Append("boxdetail=@boxdetail,");
                strSql.Append("boxcounts=@boxcounts");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@boxtypesize", SqlDbType.VarChar,50),
					new SqlParameter("@boxdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@boxcounts", SqlDbType.Int,4),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = boxtypesize;
                parameters[1].Value = boxdetail;
                parameters[2].Value = boxcounts;
                parameters[3].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改基本代码,id为："+id , "1", cmd);
                tran.Commit();
                // re is set only after Commit, so 1 means no exception occurred, not that a row
                // with this id matched; an unknown id still returns 1.
                re = 1;
            }
            catch (System.Exception e)
            {
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return re;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(string[] id ,UserManage user)
        {
            int re = 0;
            try
            {
                // All ids share one transaction. Deleting {"3","8","9"} either removes all three
                // and returns 3, or removes none if any step fails.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_box_typesize] ");
                strSql.Append(" where id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each id string is passed through Generic.ToInt32 before it is bound to the
                    // bigint parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除基本代码id为："+id[i], "1", cmd);
                    // re counts executed delete commands, not rows affected; an empty array
                    // commits nothing and returns 0.
                    re++;
                }
                tran.Commit();
            }
            catch (System.Exception e)
            {
                // Reset so that a partial count is never returned after the rollback.
                re = 0;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return re;
        } 
    }
}
