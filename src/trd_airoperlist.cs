/*
 * Maps one row of trd_airoperlist, an id and a serial number, and writes it to SQL Server through
 * SqlHelper. Add and Update run on a connection and transaction that the caller supplies, and
 * leave commit or rollback to that caller. Delete opens its own connection and transaction. It
 * removes every row carrying the serial number from this table and five related tables, asks five
 * other entity classes to delete their records for it, and then commits. Each method logs through
 * Generic.SaveLog on the same command, and turns any exception into a message box plus a 0 or
 * false result.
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
    /// 空运状态列表
    /// </summary>
    [Serializable]
    public class trd_airoperlist
    {
        #region<<字段>>
        /// <summary>
        /// Connection and transaction that only Delete creates and uses. Add and Update take
        /// parameters with the same names, which hide these fields inside those methods.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        #endregion

        #region <<Model>>
        private long _id;
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 订单
        /// </summary>
        private string _serialnumber;
        public string serialnumber
        {
            get { return _serialnumber; }
            set { _serialnumber = value; }
        }

        #endregion

        public trd_airoperlist()
        { }

        #region 新增空运状态列表NEW
        /// <summary>
        /// 新增空运状态列表
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int maxID = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airoperlist] (");
                strSql.Append("serialnumber)");
                strSql.Append(" values (");

                strSql.Append("@serialnumber)");
                // Appending select @@IDENTITY makes the scalar the helper returns be the identity
                // generated by this insert. For example, a new row numbered 42 yields "42", which
                // Generic.ToInt32 turns into maxID 42.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
                    new SqlParameter("@serialnumber", SqlDbType.VarChar,400)   };
                parameters[0].Value = serialnumber;
              
                SqlCommand cmd = new SqlCommand();
                // The command joins the caller's transaction, so the insert stays pending until
                // the caller commits or rolls back tran.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object o = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != o)
                {
                    maxID = Generic.ToInt32(o.ToString());
                }
                Generic.SaveLog(user, " 添加空运状态列表ID为：" + o.ToString(), "1", cmd);
                
            }
            catch (Exception ex)
            {
                // Callers see 0 on any failure, after the message box has shown the error. The
                // caller's transaction is not rolled back here.
                maxID = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return maxID;
        }
        #endregion


        #region 修改空运状态列表NEW
        /// <summary>
        /// 修改空运状态列表
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int rows = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airoperlist] set ");
                strSql.Append("serialnumber=@serialnumber");
                // The row is chosen only by id, so id must hold the row's key before the call. If
                // no row matches, nothing is changed.
                strSql.Append(" where id=@id ");

                SqlParameter[] parameters = {
					new SqlParameter("@serialnumber", SqlDbType.VarChar,400) ,			
					new SqlParameter("@id", SqlDbType.BigInt,8)}; 
				parameters[0].Value = serialnumber;
				parameters[1].Value = id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                rows = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运状态列表,id为：" + id, "1", cmd);
                
            }
            catch (Exception ex)
            {
                // A failure reports 0 rows, the same value as an update that matched nothing.
                rows = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return rows;
        }
        #endregion

        #region 删除空运状态
        /// <summary>
        /// 删除空运状态
        /// </summary>
        public bool Delete(string sm, UserManage user)
        {
            bool bol = true;
            try
            {
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so the connection from getConnection
                // must already be open. The batch below and the log call share this transaction.
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airoperlist] ");
                strSql.Append(" where serialnumber=@sm ");
                // The six deletes go out as one T-SQL batch that shares the single @sm parameter.
                // A serial number with no rows simply deletes nothing.
                strSql.Append(" delete from [trd_airentrust] where a_serialnumber=@sm");
                strSql.Append(" delete from [trd_airpacklist] where box_serialnumber=@sm");
                strSql.Append(" delete from [trd_airbooking] where ab_serialnumber=@sm");
                strSql.Append(" delete from [trd_aircar] where ac_serialnumber=@sm");
                strSql.Append(" delete from [trd_aircardesc] where tl_serialnumber=@sm");
                SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar,400)
			};
                parameters[0].Value = sm;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                // Each of the following five classes is handed only the serial number and
                // FormMain.user, not this method's connection or transaction.
                trd_airaskorder taa = new trd_airaskorder();//删除空运委托订单
                taa.Delete(sm, FormMain.user);

                trd_airtran ta = new trd_airtran();//删除运输信息
                ta.Delete(sm, FormMain.user);

                trd_airetc td = new trd_airetc();//删除空运报关信息
                td.Delete(sm, FormMain.user);

                trd_airgoodsend tc = new trd_airgoodsend();//删除出运通知单
                tc.Delete(sm, FormMain.user);

                trd_files tf = new trd_files();//删除文档信息
                tf.Delete(sm, FormMain.user);

                Generic.SaveLog(user, " 删除空运状态列表流水号为：" + sm, "1", cmd);
                // Commit is reached only if the batch, the five class deletions and the log call
                // all return without throwing. Otherwise the catch rolls back and returns false.
                tran.Commit();
            }
            catch (Exception ex)
            {
                bol = false;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed on both the success and the failure path.
                conn.Close();
            }
            return bol;
        }
        #endregion
    }
}
