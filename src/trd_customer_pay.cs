/*
 * Maps one row of trd_customer_pay, a fee entry tied to a customer through pay_custid, and
 * persists it with parameterized SQL. Add, Update and the single-argument Delete open their own
 * connection and transaction, commit on success, roll back on failure and close the connection.
 * UpdateCid and the array Delete instead run on a connection and transaction passed in by the
 * caller. They never commit, roll back or close these, so they can be grouped with other writes.
 * Every method catches its own exceptions, shows the message in a message box and signals failure
 * only through its return value.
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
    public class trd_customer_pay
    {
        private long _p_id;
        private string _pay_name;
        private string _pay_fullname;
        private string _pay_enname;
        private string _pay_settle;
        private string _pay_currency;
        private decimal? _pay_account;
        private string _pay_rate;
        private decimal? _pay_rateaccount;
        private string _pay_detail;
        /// <summary>
        /// Customer id this entry belongs to; UpdateCid writes it into matching rows, and the
        /// single-argument Delete selects rows by it.
        /// </summary>
        private int? _pay_custid;

        /// <summary>
        /// Only Add, Update and Delete(UserManage) use these fields; UpdateCid and the array Delete
        /// take same-named parameters that hide them.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        public trd_customer_pay()
        { }

        public long p_id
        {
            set { _p_id = value; }
            get { return _p_id; }
        }
        public string pay_name
        {
            set { _pay_name = value; }
            get { return _pay_name; }
        }
        public string pay_fullname
        {
            set { _pay_fullname = value; }
            get { return _pay_fullname; }
        }
        public string pay_enname
        {
            set { _pay_enname = value; }
            get { return _pay_enname; }
        }
        public string pay_settle
        {
            set { _pay_settle = value; }
            get { return _pay_settle; }
        }
        public string pay_currency
        {
            set { _pay_currency = value; }
            get { return _pay_currency; }
        }
        public decimal? pay_account
        {
            set { _pay_account = value; }
            get { return _pay_account; }
        }
        public string pay_rate
        {
            set { _pay_rate = value; }
            get { return _pay_rate; }
        }
        public decimal? pay_rateaccount
        {
            set { _pay_rateaccount = value; }
            get { return _pay_rateaccount; }
        }
        public string pay_detail
        {
            set { _pay_detail = value; }
            get { return _pay_detail; }
        }
        public int? pay_custid
        {
            set { _pay_custid = value; }
            get { return _pay_custid; }
        }
     
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(UserManage user)
        {
            bool re = false;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_customer_pay] (");
                strSql.Append("pay_name,pay_fullname,pay_enname,pay_settle,pay_currency,pay_account,pay_rate,pay_rateaccount,pay_detail,pay_custid)");
                strSql.Append(" values (");
                strSql.Append("@pay_name,@pay_fullname,@pay_enname,@pay_settle,@pay_currency,@pay_account,@pay_rate,@pay_rateaccount,@pay_detail,@pay_custid)");
                // The trailing select @@IDENTITY makes the scalar result the new row's identity
                // value within this session.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@pay_name", SqlDbType.VarChar,50),
					new SqlParameter("@pay_fullname", SqlDbType.VarChar,200),
					new SqlParameter("@pay_enname", SqlDbType.VarChar,200),
					new SqlParameter("@pay_settle", SqlDbType.VarChar,50),
					new SqlParameter("@pay_currency", SqlDbType.VarChar,50),
					new SqlParameter("@pay_account", SqlDbType.Decimal,9),
					new SqlParameter("@pay_rate", SqlDbType.VarChar,50),
					new SqlParameter("@pay_rateaccount", SqlDbType.Decimal,9),
					new SqlParameter("@pay_detail", SqlDbType.VarChar,2000),
					new SqlParameter("@pay_custid", SqlDbType.Int,4)};
                parameters[0].Value = pay_name;
                parameters[1].Value = pay_fullname;
                parameters[2].Value = pay_enname;
                parameters[3].Value = pay_settle;
                parameters[4].Value = pay_currency;
                parameters[5].Value = pay_account;
                parameters[6].Value = pay_rate;
                parameters[7].Value = pay_rateaccount;
                parameters[8].Value = pay_detail;
                parameters[9].Value = pay_custid;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // A non-null scalar means the insert handed back its identity, so Add reports
                // true.
                if (null != obj)
                {
                    re = true;
                }
                // The log write goes through the same transaction-bound command before Commit, so
                // a failure here also undoes the insert.
                Generic.SaveLog (user ," 添加客户固定费用ID为："+obj.ToString (),"1",cmd); 
                tran.Commit();
            }
            catch (System.Exception e)
            {
                re = false;
                // Because tran is a field, it may be null or left over from an earlier call. A
                // SqlTransaction's Connection is null once it has been committed or rolled back,
                // so the two checks call Rollback only on a transaction that is still open.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // conn is null only if no call on this instance has obtained a connection yet;
                // closing a leftover connection that is already closed does not throw.
                if (conn != null) conn.Close();
            }

            return re;
        }

        /// <summary>
        /// 更新一条数据(无事物)
        /// </summary>
        public int Update(UserManage user)
        {
            int re = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_pay] set ");
                strSql.Append("pay_name=@pay_name,");
                strSql.Append("pay_fullname=@pay_fullname,");
                strSql.Append("pay_enname=@pay_enname,");
                strSql.Append("pay_settle=@pay_settle,");
                strSql.Append("pay_currency=@pay_currency,");
                strSql.Append("pay_account=@pay_account,");
                strSql.Append("pay_rate=@pay_rate,");
                strSql.Append("pay_rateaccount=@pay_rateaccount,");
                strSql.Append("pay_detail=@pay_detail,");
                strSql.Append("pay_custid=@pay_custid");
                // Rows are matched by p_id, so the instance must carry the key of the row to
                // change; all ten columns are overwritten, including pay_custid.
                strSql.Append(" where p_id=@p_id ");
                SqlParameter[] parameters = {
					new SqlParameter("@pay_name", SqlDbType.VarChar,50),
					new SqlParameter("@pay_fullname", SqlDbType.VarChar,200),
					new SqlParameter("@pay_enname", SqlDbType.VarChar,200),
					new SqlParameter("@pay_settle", SqlDbType.VarChar,50),
					new SqlParameter("@pay_currency", SqlDbType.VarChar,50),
					new SqlParameter("@pay_account", SqlDbType.Decimal,9),
					new SqlParameter("@pay_rate", SqlDbType.VarChar,50),
					new SqlParameter("@pay_rateaccount", SqlDbType.Decimal,9),
					new SqlParameter("@pay_detail", SqlDbType.VarChar,2000),
					new SqlParameter("@pay_custid", SqlDbType.Int,4),
					new SqlParameter("@p_id", SqlDbType.BigInt,8)};
                parameters[0].Value = pay_name;
                parameters[1].Value = pay_fullname;
                parameters[2].Value = pay_enname;
                parameters[3].Value = pay_settle;
                parameters[4].Value = pay_currency;
                parameters[5].Value = pay_account;
                parameters[6].Value = pay_rate;
                parameters[7].Value = pay_rateaccount;
                parameters[8].Value = pay_detail;
                parameters[9].Value = pay_custid;
                parameters[10].Value = p_id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // re takes whatever ExecuteNonQueryUpdate returns.
                re = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改客户固定费用,id为：" + p_id, "1", cmd);
                tran.Commit();
            }
            catch (System.Exception e)
            {
                // Reset so that a failure after the helper call cannot report a nonzero result.
                re = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            return re;
        } 

        /// <summary>
        /// 更新一条数据（有事物）
        /// </summary>
        public int UpdateCid(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Reassigns fees in bulk. With user.newcustid 900 and pay_custid 42 on this instance,
            // every row whose pay_custid is 900 is set to 42; the filter tests pay_custid alone.
            int re = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_pay] set ");
                strSql.Append("pay_custid=@pay_custid");
                // This touches every row this user left under user.newcustid, not another user's.
                strSql.Append(" where pay_custid=@newcustid ");
                SqlParameter[] parameters = {
					new SqlParameter("@pay_custid", SqlDbType.Int,4), new SqlParameter("@newcustid", user.newcustid)};
                parameters[0].Value = pay_custid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                re = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log call receives the same command, which is bound to the caller's
                // transaction.
                Generic.SaveLog(user, " 修改客户固定费用客户id为：" + pay_custid, "1", cmd);
            }
            catch (System.Exception e)
            {
                // No rollback here. The caller sees only the return value and the message box, and
                // must roll back tran itself if needed.
                re = 0;
                MessageBox.Show(e.Message);
            }
            finally
            {
            }

            return re;
        } 


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn,SqlTransaction  tran ,string[] id ,UserManage user)
        {
            // re starts true and turns false only in the catch; deletes done before a failing id
            // stay pending in the caller's transaction.
            bool re = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_pay] ");
                strSql.Append(" where p_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each id string goes through Generic.ToInt32 before it is bound to the bigint
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    // One command runs per id, each with its own log entry; the first exception
                    // ends the loop and leaves the later ids untouched.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除客户固定费用id为：" + id[i], "1", cmd);
                }
            }
            catch (System.Exception e)
            {
                re = false;
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return re;
        } 


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(UserManage user)
        {
            // Deletes every fee row of one customer, chosen by this instance's pay_custid, in a
            // transaction of its own; it writes no log entry.
            bool re = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_pay] ");
                strSql.Append(" where pay_custid=@pay_custid ");
                SqlParameter[] parameters = {
					new SqlParameter("@pay_custid", SqlDbType.Int)};
                parameters[0].Value = pay_custid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // Commit comes right after the delete, so any number of matching rows, including
                // none, counts as success and returns true.
                tran.Commit();
            }
            catch (System.Exception e)
            {
                re = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return re;
        } 
    }
}
