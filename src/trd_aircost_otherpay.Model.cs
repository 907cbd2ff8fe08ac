/*
 * Maps one row of the trd_aircost_otherpay table onto properties and writes it back with
 * parameterized SQL through SqlHelper. Add inserts the current property values, Update rewrites
 * the row chosen by aoid, and Delete removes a batch of rows by id. Each method opens its own
 * connection and transaction, writes a log entry through Generic.SaveLog on the same command, and
 * commits. Errors are not thrown to the caller: the message is shown in a Windows Forms message
 * box, the transaction is rolled back, and the method returns 0 or false. Every call reassigns the
 * conn and tran fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
    /// <summary>
    /// Model_trd_aircost_otherpay 的摘要说明
    /// </summary>
    [Serializable]
    public class trd_aircost_otherpay
    {
        /// <summary>
        /// Holds the connection opened by the latest Add, Update or Delete; each of them closes it
        /// in its finally block instead of keeping it open between calls.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Transaction of the current call, begun on conn and committed or rolled back before the
        /// method returns.
        /// </summary>
        SqlTransaction tran = null;

        #region Model
        /// <summary>
        /// Row key, used only by Update's where clause. Add leaves it out of the insert and does
        /// not store the generated id back into it, so it must be set before calling Update.
        /// </summary>
        private long _aoid;
        private int? _ao_acid;
        private string _ao_paycodename;
        private string _ao_payname;
        private decimal? _ao_account;
        private string _ao_paymethod;
        private string _ao_currency;
        private decimal? _ao_tax;
        /// <summary>
        /// Of float1 to float7, only float1 appears in the insert and update statements in this
        /// class.
        /// </summary>
        private decimal? _float1;
        private decimal? _float2;
        private decimal? _float3;
        private decimal? _float4;
        private decimal? _float5;
        private decimal? _float6;
        private decimal? _float7;
        private string _ao_detail;
        /// <summary>
        /// aoid
        /// </summary>
        public long aoid
        {
            set { _aoid = value; }
            get { return _aoid; }
        }
        /// <summary>
        /// 航空公司
        /// </summary>
        public int? ao_acid
        {
            set { _ao_acid = value; }
            get { return _ao_acid; }
        }
        /// <summary>
        /// 费用类别编码
        /// </summary>
        public string ao_paycodename
        {
            set { _ao_paycodename = value; }
            get { return _ao_paycodename; }
        }
        /// <summary>
        /// 费用名称
        /// </summary>
        public string ao_payname
        {
            set { _ao_payname = value; }
            get { return _ao_payname; }
        }
        /// <summary>
        /// 参考金额
        /// </summary>
        public decimal? ao_account
        {
            set { _ao_account = value; }
            get { return _ao_account; }
        }
        /// <summary>
        /// 赢/行李
        /// </summary>
        public string ao_paymethod
        {
            set { _ao_paymethod = value; }
            get { return _ao_paymethod; }
        }
        /// <summary>
        /// 货币
        /// </summary>
        public string ao_currency
        {
            set { _ao_currency = value; }
            get { return _ao_currency; }
        }
        /// <summary>
        /// 含税
        /// </summary>
        public decimal? ao_tax
        {
            set { _ao_tax = value; }
            get { return _ao_tax; }
        }
        /// <summary>
        /// float1
        /// </summary>
        public decimal? float1
        {
            set { _float1 = value; }
            get { return _float1; }
        }
        /// <summary>
        /// float2
        /// </summary>
        public decimal? float2
        {
            set { _float2 = value; }
            get { return _float2; }
        }
        /// <summary>
        /// float3
        /// </summary>
        public decimal? float3
        {
            set { _float3 = value; }
            get { return _float3; }
        }
        /// <summary>
        /// float4
        /// </summary>
        public decimal? float4
        {
            set { _float4 = value; }
            get { return _float4; }
        }
        /// <summary>
        /// float5
        /// </summary>
        public decimal? float5
        {
            set { _float5 = value; }
            get { return _float5; }
        }
        /// <summary>
        /// float6
        /// </summary>
        public decimal? float6
        {
            set { _float6 = value; }
            get { return _float6; }
        }
        /// <summary>
        /// float7
        /// </summary>
        public decimal? float7
        {
            set { _float7 = value; }
            get { return _float7; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string ao_detail
        {
            set { _ao_detail = value; }
            get { return _ao_detail; }
        }
        #endregion Model


        #region  方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Result flag: 1 means the insert and its log entry were committed, and 0 means an
            // exception was caught. The new row id is not returned.
            int num = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_aircost_otherpay] (");
                // aoid is not in the column list because the database assigns it. The trailing
                // select @@IDENTITY makes the scalar result the last identity value generated in
                // this connection's session.
                strSql.Append("ao_acid,ao_paycodename,ao_payname,ao_account,ao_paymethod,ao_currency,ao_tax,float1,ao_detail)");
                strSql.Append(" values (");
                strSql.Append("@ao_acid,@ao_paycodename,@ao_payname,@ao_account,@ao_paymethod,@ao_currency,@ao_tax,@float1,@ao_detail)");
                strSql.Append(";select @@IDENTITY");
                // Values are assigned by position, indexes 0 to 8, so adding a parameter in the
                // middle means shifting every later index.
                SqlParameter[] parameters = {
					new SqlParameter("@ao_acid", SqlDbType.Int,4),
					new SqlParameter("@ao_paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@ao_payname", SqlDbType.VarChar,50),
					new SqlParameter("@ao_account", SqlDbType.Decimal,9),
					new SqlParameter("@ao_paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@ao_currency", SqlDbType.VarChar,50),
					new SqlParameter("@ao_tax", SqlDbType.Decimal,9),
					new SqlParameter("@float1", SqlDbType.Decimal,9),
					new SqlParameter("@ao_detail", SqlDbType.VarChar,4000)};
                parameters[0].Value = ao_acid;
                parameters[1].Value = ao_paycodename;
                parameters[2].Value = ao_payname;
                parameters[3].Value = ao_account;
                parameters[4].Value = ao_paymethod;
                parameters[5].Value = ao_currency;
                parameters[6].Value = ao_tax;
                parameters[7].Value = float1;
                parameters[8].Value = ao_detail;


                // Unlike trd_airetc.Add, this method opens and commits its own transaction.
                // Building the command text and parameters happens before the connection is
                // opened, so any error there leaves conn null, which the catch and finally allow
                // for.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Transaction = tran;
                sqlcmd.Connection = conn;
                // The helper receives a command already bound to conn and tran. obj is expected to
                // hold the identity from the trailing select, and it is used only in the log text.
                object obj = SqlHelper.ExecuteScalarSubmit(sqlcmd, strSql.ToString(), parameters);
                // The log entry goes through the same transaction-bound command before the commit.
                // If logging throws, the insert is rolled back with it.
                Generic.SaveLog(user, " 添加空运底价本地费用ID为：" + obj.ToString(), "1", sqlcmd);
                tran.Commit();

            }
            catch (System.Exception E)
            {
                // Any exception from executing, logging or committing ends here. The null check
                // skips the rollback when no transaction has been begun on this instance.
                num = 0;
                if (tran != null)
                {
                    tran.Rollback();
                }
                // The error is shown to the user and not rethrown, so the caller only sees the 0
                // result.
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
            return num;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Returns 1 on commit and 0 on a caught exception. It does not report how many rows
            // matched aoid.
            int num = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_aircost_otherpay] set ");
                strSql.Append("ao_acid=@ao_acid,");
                strSql.Append("ao_paycodename=@ao_paycodename,");
                strSql.Append("ao_payname=@ao_payname,");
                strSql.Append("ao_account=@ao_account,");
                strSql.Append("ao_paymethod=@ao_paymethod,");
                strSql.Append("ao_currency=@ao_currency,");
                strSql.Append("ao_tax=@ao_tax,");
                strSql.Append("float1=@float1,");
                strSql.Append("ao_detail=@ao_detail");
                // Every listed column is rewritten from this object's properties, so the object
                // must carry the complete row, not just the changed fields.
                strSql.Append(" where aoid=@aoid ");
                // @aoid is the tenth parameter (index 9) and comes after the values for the set
                // clause.
                SqlParameter[] parameters = {
					new SqlParameter("@ao_acid", SqlDbType.Int,4),
					new SqlParameter("@ao_paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@ao_payname", SqlDbType.VarChar,50),
					new SqlParameter("@ao_account", SqlDbType.Decimal,9),
					new SqlParameter("@ao_paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@ao_currency", SqlDbType.VarChar,50),
					new SqlParameter("@ao_tax", SqlDbType.Decimal,9),
					new SqlParameter("@float1", SqlDbType.Decimal,9),
					new SqlParameter("@ao_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@aoid", SqlDbType.BigInt,8)};
                parameters[0].Value = ao_acid;
                parameters[1].Value = ao_paycodename;
                parameters[2].Value = ao_payname;
                parameters[3].Value = ao_account;
                parameters[4].Value = ao_paymethod;
                parameters[5].Value = ao_currency;
                parameters[6].Value = ao_tax;
                parameters[7].Value = float1;
                parameters[8].Value = ao_detail;
                parameters[9].Value = aoid;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Transaction = tran;
                sqlcmd.Connection = conn;
                // The update is run through the scalar helper, and its return value is not used
                // afterwards.
                object obj = SqlHelper.ExecuteScalarSubmit(sqlcmd, strSql.ToString(), parameters);
                // The log entry is written inside the transaction and keyed by aoid, so a logging
                // failure also undoes the update.
                Generic.SaveLog(user, " 修改空运底价本地费用,id为：" + aoid, "1", sqlcmd);
                tran.Commit();

            }
            catch (System.Exception E)
            {
                // Rolls back both the update and its log entry, then shows the error instead of
                // throwing it.
                num = 0;
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
                // Runs after both commit and rollback, so the connection is released on either
                // path.
                conn.Close();
            }
            return num;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // True when every id was deleted and committed, false if any step failed. An empty
            // array skips the loop, commits an empty transaction and returns true.
            bool flg = true;
            try
            {
                // One connection and one transaction cover the whole batch, so the deletes succeed
                // or fail together.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_aircost_otherpay] ");
                // The statement text is built once and reused for every id; only the @id value
                // changes on each pass.
                strSql.Append(" where aoid=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter array and command are created for each id, because a
                    // SqlParameter can belong to only one command's parameter collection at a
                    // time.
                    SqlParameter[] parameters = {
					        new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each string id goes through Generic.ToInt32 before it is bound to the BigInt
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.Transaction = tran;
                    sqlcmd.Connection = conn;
                    SqlHelper.ExecuteCommit(sqlcmd, strSql.ToString(), parameters);
                    // One log entry per id, written on that id's command inside the shared
                    // transaction.
                    Generic.SaveLog(user, " 删除空运底价本地费用id为：" + id[i], "1", sqlcmd);
                }
                // The commit comes only after the loop. For example, a failure on the third of
                // five ids also rolls back the first two deletes and their log entries.
                tran.Commit();

            }
            catch (System.Exception E)
            {
                flg = false;
                // Undoes every delete and log write made so far in this batch, then reports the
                // error in a message box.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
                conn.Close();
            }
            return flg;
        }
        #endregion  方法
    }
}
