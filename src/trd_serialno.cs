/*
 * Stores rows of the trd_serialno table, which has prefix, year4, year2, year1, mon, days, currsm
 * and zerovalue columns, and treats prefix as the selector for Update and Delete. Add and Update
 * run on a connection and transaction supplied by the caller and never commit, roll back or close
 * them. The caller therefore decides whether the change, together with the log entry written on
 * the same command, is kept. Delete instead opens its own connection and commits or rolls back
 * itself. All three methods catch exceptions, show the message in a MessageBox and signal failure
 * through their return value.
 */
namespace cn.tordelix.sky
{
    using cn.tordelix.data.ERPSystem;
    using cn.tordelix.data.sky;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows.Forms;
    /// <summary>
    /// Each instance holds one rule row's values. id is never set by Add or read by any statement
    /// here.
    /// </summary>
    [Serializable]
    public class trd_serialno
    {
        /// <summary>
        /// Only Delete uses these fields. Add and Update declare parameters named conn and tran,
        /// which hide these fields inside those methods.
        /// </summary>
        private SqlConnection conn = null;
        private string _currsm;
        private string _days;
        private long _id;
        private string _mon;
        private string _prefix;
        private SqlTransaction tran = null;
        private string _year1;
        private string _year2;
        private string _year4;
        private int? _zerovalue;

        /// <summary>
        /// Inserts the current properties as a new row on the caller's connection and transaction.
        /// It returns the new identity value converted by Generic.ToInt32, or 0 after an exception.
        /// Because the exception is caught here, the caller must treat 0 as failure and end its own
        /// transaction accordingly.
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int num = 0;
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("insert into [trd_serialno] (");
                builder.Append("prefix,year4,year2,year1,mon,days,currsm,zerovalue)");
                builder.Append(" values (");
                builder.Append("@prefix,@year4,@year2,@year1,@mon,@days,@currsm,@zerovalue)");
                // select @@IDENTITY makes the batch return the identity value SQL Server generated
                // for this insert, and that value becomes num. For example, a new row with
                // identity 57 makes Add return 57.
                builder.Append(";select @@IDENTITY");
                SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@prefix", SqlDbType.VarChar, 50), new SqlParameter("@year4", SqlDbType.VarChar, 50), new SqlParameter("@year2", SqlDbType.VarChar, 50), new SqlParameter("@year1", SqlDbType.VarChar, 50), new SqlParameter("@mon", SqlDbType.VarChar, 50), new SqlParameter("@days", SqlDbType.VarChar, 50), new SqlParameter("@currsm", SqlDbType.VarChar, 50), new SqlParameter("@zerovalue", SqlDbType.Int, 4) };
                commandParameters[0].Value = this.prefix;
                commandParameters[1].Value = this.year4;
                commandParameters[2].Value = this.year2;
                commandParameters[3].Value = this.year1;
                commandParameters[4].Value = this.mon;
                commandParameters[5].Value = this.days;
                commandParameters[6].Value = this.currsm;
                commandParameters[7].Value = this.zerovalue;
                SqlCommand cmd = new SqlCommand();
                // Binding to the caller's transaction places this insert and the log entry below
                // in the caller's unit of work.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj2 = SqlHelper.ExecuteScalarSubmit(cmd, builder.ToString(), commandParameters);
                if (null != obj2)
                {
                    num = Generic.ToInt32(obj2.ToString());
                }
                Generic.SaveLog(user, " 添加流水号规则数据ID为：" + obj2.ToString(), "1", cmd);
            }
            catch (Exception exception)
            {
                // No rollback happens here, because the transaction belongs to the caller.
                num = 0;
                MessageBox.Show(exception.Message);
            }
            finally
            {
            }
            return num;
        }

        /// <summary>
        /// Deletes every row whose prefix equals the prefix property in a transaction of its own,
        /// and returns true once that commits. It does not take a caller's transaction, so it
        /// cannot share a unit of work with Add or Update.
        /// </summary>
        public bool Delete(UserManage user)
        {
            bool flag = true;
            try
            {
                // Clearing conn and tran first means the null checks in catch and finally see only
                // what this call created, not a connection left over from an earlier call.
                this.conn = null;
                this.tran = null;
                this.conn = SqlHelper.getConnection();
                this.tran = this.conn.BeginTransaction();
                StringBuilder builder = new StringBuilder();
                builder.Append("delete from [trd_serialno] ");
                builder.Append(" where prefix=@prefix ");
                SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@prefix", SqlDbType.VarChar) };
                commandParameters[0].Value = this.prefix;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = this.conn;
                SqlHelper.ExecuteCommit(cmd, builder.ToString(), commandParameters);
                // The log entry is written through the same command before Commit, so it is kept
                // or rolled back together with the delete.
                Generic.SaveLog(user, " 删除流水号数据前缀为:" + this.prefix, "1", cmd);
                this.tran.Commit();
            }
            catch (Exception exception)
            {
                flag = false;
                // If the connection or transaction could not be created, tran is still null at
                // this point, so Rollback is skipped.
                if (this.tran != null)
                {
                    this.tran.Rollback();
                }
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // If getConnection threw, conn is still null here and there is nothing to close.
                if (this.conn != null)
                {
                    this.conn.Close();
                }
            }
            return flag;
        }

        /// <summary>
        /// Overwrites every column except prefix on the rows whose prefix matches, using the
        /// caller's connection and transaction. It returns the value from
        /// SqlHelper.ExecuteNonQueryUpdate, or 0 after an exception. As with Add, nothing is
        /// committed here, and the caller must roll back when it sees a failure.
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int num = 0;
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("update [trd_serialno] set ");
                builder.Append("year4=@year4,");
                builder.Append("year2=@year2,");
                builder.Append("year1=@year1,");
                builder.Append("mon=@mon,");
                builder.Append("days=@days,");
                builder.Append("currsm=@currsm,");
                builder.Append("zerovalue=@zerovalue");
                // prefix is only the selector and is not in the SET list, so Update cannot rename
                // a prefix.
                builder.Append(" where prefix=@prefix ");
                SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@year4", SqlDbType.VarChar, 50), new SqlParameter("@year2", SqlDbType.VarChar, 50), new SqlParameter("@year1", SqlDbType.VarChar, 50), new SqlParameter("@mon", SqlDbType.VarChar, 50), new SqlParameter("@days", SqlDbType.VarChar, 50), new SqlParameter("@currsm", SqlDbType.VarChar, 50), new SqlParameter("@zerovalue", SqlDbType.Int, 4), new SqlParameter("@prefix", SqlDbType.VarChar, 50) };
                commandParameters[0].Value = this.year4;
                commandParameters[1].Value = this.year2;
                commandParameters[2].Value = this.year1;
                commandParameters[3].Value = this.mon;
                commandParameters[4].Value = this.days;
                commandParameters[5].Value = this.currsm;
                commandParameters[6].Value = this.zerovalue;
                commandParameters[7].Value = this.prefix;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                num = SqlHelper.ExecuteNonQueryUpdate(cmd, builder.ToString(), commandParameters);
                Generic.SaveLog(user, " 修改流水号规则数据前缀为：" + this.prefix, "1", cmd);
            }
            catch (Exception exception)
            {
                // The exception is caught without a rollback; the caller's transaction stays open
                // for the caller to end.
                num = 0;
                MessageBox.Show(exception.Message);
            }
            finally
            {
            }
            return num;
        }

        public string currsm
        {
            get
            {
                return this._currsm;
            }
            set
            {
                this._currsm = value;
            }
        }

        public string days
        {
            get
            {
                return this._days;
            }
            set
            {
                this._days = value;
            }
        }

        /// <summary>
        /// No statement in this class binds id; Update and Delete match on prefix.
        /// </summary>
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string mon
        {
            get
            {
                return this._mon;
            }
            set
            {
                this._mon = value;
            }
        }

        /// <summary>
        /// Update and Delete match on this value, so set it before calling either of them.
        /// </summary>
        public string prefix
        {
            get
            {
                return this._prefix;
            }
            set
            {
                this._prefix = value;
            }
        }

        public string year1
        {
            get
            {
                return this._year1;
            }
            set
            {
                this._year1 = value;
            }
        }

        public string year2
        {
            get
            {
                return this._year2;
            }
            set
            {
                this._year2 = value;
            }
        }

        public string year4
        {
            get
            {
                return this._year4;
            }
            set
            {
                this._year4 = value;
            }
        }

        public int? zerovalue
        {
            get
            {
                return this._zerovalue;
            }
            set
            {
                this._zerovalue = value;
            }
        }
    }
}
