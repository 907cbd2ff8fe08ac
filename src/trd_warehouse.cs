/*
 * Reads and writes rows of the [trd_warehouse] table through one object whose properties hold a
 * single row's column values. Add and Update read those properties into parameters and run inside
 * a connection and transaction that the caller opens and later commits or rolls back. Delete opens
 * its own connection and transaction and removes a batch of rows by id. Each method writes a log
 * entry through Generic.SaveLog on the same command it used for the data change. On an error, each
 * method shows the message in a MessageBox instead of rethrowing, and reports failure in its
 * return value.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 类trd_warehouse
    /// </summary>
    class trd_warehouse
    {
        public trd_warehouse()
        { }
        #region Model
        /// <summary>
        /// Backing fields, one for each table column; etcid is the key that Update and Delete match
        /// on.
        /// </summary>
        private long _etcid;
        private string _etcfirm;
        private string _etccontract;
        private string _etctel;
        private string _warehouseno;
        private string _entrywaredate;
        private string _outwaredate;
        private string _ectgoodsaddr;
        private string _ectstate;
        private string _ectmawb;
        private string _ecthawb;
        private string _ectdetail;
        private string _ectserialnumber;
        private int? _etcstatelistid;
        public long etcid
        {
            set { _etcid = value; }
            get { return _etcid; }
        }
        public string etcfirm
        {
            set { _etcfirm = value; }
            get { return _etcfirm; }
        }
        public string etccontract
        {
            set { _etccontract = value; }
            get { return _etccontract; }
        }
        public string etctel
        {
            set { _etctel = value; }
            get { return _etctel; }
        }
        public string warehouseno
        {
            set { _warehouseno = value; }
            get { return _warehouseno; }
        }
        /// <summary>
        /// The entry and exit dates are kept as strings and sent as VarChar(50), so the caller
        /// decides their text format.
        /// </summary>
        public string entrywaredate
        {
            set { _entrywaredate = value; }
            get { return _entrywaredate; }
        }
        public string outwaredate
        {
            set { _outwaredate = value; }
            get { return _outwaredate; }
        }
        public string ectgoodsaddr
        {
            set { _ectgoodsaddr = value; }
            get { return _ectgoodsaddr; }
        }
        public string ectstate
        {
            set { _ectstate = value; }
            get { return _ectstate; }
        }
        public string ectmawb
        {
            set { _ectmawb = value; }
            get { return _ectmawb; }
        }
        public string ecthawb
        {
            set { _ecthawb = value; }
            get { return _ecthawb; }
        }
        public string ectdetail
        {
            set { _ectdetail = value; }
            get { return _ectdetail; }
        }
        public string ectserialnumber
        {
            set { _ectserialnumber = value; }
            get { return _ectserialnumber; }
        }
        /// <summary>
        /// Nullable, unlike the other numeric member, so a row can be saved without a state-list
        /// id.
        /// </summary>
        public int? etcstatelistid
        {
            set { _etcstatelistid = value; }
            get { return _etcstatelistid; }
        }
        #endregion Model
        /// <summary>
        /// Only Delete uses these fields; Add and Update take parameters with the same names, which
        /// hide them inside those methods.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Stays 0 unless the insert returns an identity value, so 0 means failure to the
            // caller.
            int iserr = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_warehouse] (");
                // etcid is left out of the column list because the database generates it; the
                // trailing select @@IDENTITY returns that new value as the scalar result.
                strSql.Append("etcfirm,etccontract,etctel,warehouseno,entrywaredate,outwaredate,ectgoodsaddr,ectstate,ectmawb,ecthawb,ectdetail,ectserialnumber,etcstatelistid)");
                strSql.Append(" values (");
                strSql.Append("@etcfirm,@etccontract,@etctel,@warehouseno,@entrywaredate,@outwaredate,@ectgoodsaddr,@ectstate,@ectmawb,@ecthawb,@ectdetail,@ectserialnumber,@etcstatelistid)");
                strSql.Append(";select @@IDENTITY");
                // The parameter order must match the index assignments below; each VarChar length
                // sets the size of the parameter sent for that column.
                SqlParameter[] parameters = {
					new SqlParameter("@etcfirm", SqlDbType.VarChar,400),
					new SqlParameter("@etccontract", SqlDbType.VarChar,400),
					new SqlParameter("@etctel", SqlDbType.VarChar,400),
					new SqlParameter("@warehouseno", SqlDbType.VarChar,400),
					new SqlParameter("@entrywaredate", SqlDbType.VarChar,50),
					new SqlParameter("@outwaredate", SqlDbType.VarChar,50),
					new SqlParameter("@ectgoodsaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@ectstate", SqlDbType.VarChar,50),
					new SqlParameter("@ectmawb", SqlDbType.VarChar,2000),
					new SqlParameter("@ecthawb", SqlDbType.VarChar,2000),
					new SqlParameter("@ectdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@ectserialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@etcstatelistid", SqlDbType.Int,4)};
                parameters[0].Value = etcfirm;
                parameters[1].Value = etccontract;
                parameters[2].Value = etctel;
                parameters[3].Value = warehouseno;
                parameters[4].Value = entrywaredate;
                parameters[5].Value = outwaredate;
                parameters[6].Value = ectgoodsaddr;
                parameters[7].Value = ectstate;
                parameters[8].Value = ectmawb;
                parameters[9].Value = ecthawb;
                parameters[10].Value = ectdetail;
                parameters[11].Value = ectserialnumber;
                parameters[12].Value = etcstatelistid;

                SqlCommand cmd = new SqlCommand();
                // The caller's transaction is attached, so the insert and the log entry written
                // with this same command are committed or rolled back together by the caller.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    // Converts the identity value to int, which becomes this method's return
                    // value.
                    iserr = Generic.ToInt32(obj.ToString());
                }

                Generic.SaveLog(user, " 添加海运仓储ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception exp)
            {
                iserr = 0;
                // The exception is shown to the user and not rethrown, so the caller learns of the
                // failure only from the 0 result and must roll back its own transaction.
                MessageBox.Show(exp.Message);
            }
            finally
            {
            }
            return iserr;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // 0 doubles as the failure value; on success this holds whatever ExecuteNonQueryUpdate
            // returns.
            int iserr = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_warehouse] set ");
                strSql.Append("etcfirm=@etcfirm,");
                strSql.Append("etccontract=@etccontract,");
                strSql.Append("etctel=@etctel,");
                strSql.Append("warehouseno=@warehouseno,");
                strSql.Append("entrywaredate=@entrywaredate,");
                strSql.Append("outwaredate=@outwaredate,");
                strSql.Append("ectgoodsaddr=@ectgoodsaddr,");
                strSql.Append("ectstate=@ectstate,");
                strSql.Append("ectmawb=@ectmawb,");
                strSql.Append("ecthawb=@ecthawb,");
                strSql.Append("ectdetail=@ectdetail,");
                strSql.Append("ectserialnumber=@ectserialnumber,");
                strSql.Append("etcstatelistid=@etcstatelistid");
                // The row to change is chosen by the etcid property, so it must be set to the key
                // of an existing row before the call.
                strSql.Append(" where etcid=@etcid ");
                // Same layout as in Add, plus @etcid at index 13 for the where clause.
                SqlParameter[] parameters = {
					new SqlParameter("@etcfirm", SqlDbType.VarChar,400),
					new SqlParameter("@etccontract", SqlDbType.VarChar,400),
					new SqlParameter("@etctel", SqlDbType.VarChar,400),
					new SqlParameter("@warehouseno", SqlDbType.VarChar,400),
					new SqlParameter("@entrywaredate", SqlDbType.VarChar,50),
					new SqlParameter("@outwaredate", SqlDbType.VarChar,50),
					new SqlParameter("@ectgoodsaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@ectstate", SqlDbType.VarChar,50),
					new SqlParameter("@ectmawb", SqlDbType.VarChar,2000),
					new SqlParameter("@ecthawb", SqlDbType.VarChar,2000),
					new SqlParameter("@ectdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@ectserialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@etcstatelistid", SqlDbType.Int,4),
					new SqlParameter("@etcid", SqlDbType.BigInt,8)};
                parameters[0].Value = etcfirm;
                parameters[1].Value = etccontract;
                parameters[2].Value = etctel;
                parameters[3].Value = warehouseno;
                parameters[4].Value = entrywaredate;
                parameters[5].Value = outwaredate;
                parameters[6].Value = ectgoodsaddr;
                parameters[7].Value = ectstate;
                parameters[8].Value = ectmawb;
                parameters[9].Value = ecthawb;
                parameters[10].Value = ectdetail;
                parameters[11].Value = ectserialnumber;
                parameters[12].Value = etcstatelistid;
                parameters[13].Value = etcid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                iserr = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // Logged through the same command, so the log entry shares the caller's
                // transaction with the update.
                Generic.SaveLog(user, " 修改海运仓储,id为："+etcid, "1", cmd);
            }
            catch (Exception exp)
            {
                // As in Add, the error is reported only through the message box and a 0 result;
                // committing or rolling back is left to the caller.
                iserr = 0;
                MessageBox.Show(exp.Message);
            }
            finally
            {
            }
            return iserr;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Stays true unless an exception occurs; an empty id array deletes nothing, commits,
            // and returns true.
            bool isdel = true;
            // Resets the shared fields so that the catch and finally blocks never act on a
            // connection or transaction left over from an earlier call.
            conn = null;
            tran = null;
            try
            {
                conn = SqlHelper.getConnection();
                // One transaction covers every id in the batch, so the rows are deleted all
                // together or not at all.
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_warehouse] ");
                // The same SQL text is reused for each id; only the @id parameter value changes on
                // each pass.
                strSql.Append(" where etcid=@id ");

                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The id arrives as a string and is given to a BigInt parameter, so each entry
                    // has to convert to a whole number; if it does not, the command fails and the
                    // whole batch is rolled back.
                    parameters[0].Value = id[i];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    // A log entry is written for each deleted id inside the same transaction, so a
                    // rollback also removes the log entries for the ids already processed.
                    Generic.SaveLog(user, " 删除海运仓储id为：" + id[i], "1", cmd);
                }
                // The commit runs only after every id has been deleted and logged without error.
                tran.Commit();
            }
            catch (Exception exp)
            {
                isdel = false;
                // tran is still null if the exception came from opening the connection or starting
                // the transaction, which is why it is checked before the rollback.
                if (tran != null) tran.Rollback();
                MessageBox.Show(exp.Message);
            }
            finally
            {
                // Closes the connection that Delete opened, on success and on failure.
                if (conn != null) conn.Close();
            }
            return isdel;
        }
    }
}
