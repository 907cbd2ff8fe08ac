/*
 * Maps one row of the trd_airetc table onto string properties and saves it with parameterized SQL
 * through SqlHelper. Add and Update run on a connection and transaction supplied by the caller,
 * and the caller must commit, roll back and close them. The two Delete overloads open their own
 * connection and transaction, commit on success and close in finally. Delete by id array removes
 * rows by etcid one at a time, while Delete by serial number first removes the linked trd_inoutetc
 * rows and then the trd_airetc rows with that serial. Every operation logs through Generic.SaveLog
 * on the same command, and errors are shown in a message box and returned as 0 or false.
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
    /// Model_trd_airetc 的摘要说明
    /// </summary>
    [Serializable]
    public class trd_airetc
    {
        /// <summary>
        /// Used only by the Delete overloads. Add and Update take a conn parameter of the same
        /// name, which hides this field inside them.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Used the same way as conn: set by the Delete overloads, and hidden in Add and Update by
        /// their tran parameter.
        /// </summary>
        private SqlTransaction tran = null;
        public trd_airetc()
        { }
        #region Model
        /// <summary>
        /// Key used by Delete(string[]). Add leaves it for the database to assign, and Update does
        /// not use it.
        /// </summary>
        private long _etcid;
        private string _etcfirm;
        private string _etccontract;
        private string _etctel;
        /// <summary>
        /// Both dates are held and sent as VarChar(50) strings, so no date parsing or checking
        /// happens in this class.
        /// </summary>
        private string _etcentrydate;
        private string _etcoutdate;
        private string _etcnumber;
        private string _etcstate;
        private string _etcleaveaddr;
        private string _etchawb;
        private string _etcmawb;
        private string _etcdetail;
        /// <summary>
        /// Serial number. Delete(string) deletes by it, Update writes it back and puts it in the
        /// log text.
        /// </summary>
        private string _etcserialnumber;
        /// <summary>
        /// Link to the parent record. Add stores it, and Update uses it as the where key rather
        /// than as a column to change.
        /// </summary>
        private int? _airoperid;
        /// <summary>
        /// itemID
        /// </summary>
        public long etcid
        {
            set { _etcid = value; }
            get { return _etcid; }
        }
        /// <summary>
        /// 所属厂家
        /// </summary>
        public string etcfirm
        {
            set { _etcfirm = value; }
            get { return _etcfirm; }
        }
        /// <summary>
        /// 合同号
        /// </summary>
        public string etccontract
        {
            set { _etccontract = value; }
            get { return _etccontract; }
        }
        /// <summary>
        /// 经办人/电话
        /// </summary>
        public string etctel
        {
            set { _etctel = value; }
            get { return _etctel; }
        }
        /// <summary>
        /// 进仓时间
        /// </summary>
        public string etcentrydate
        {
            set { _etcentrydate = value; }
            get { return _etcentrydate; }
        }
        /// <summary>
        /// 出仓时间
        /// </summary>
        public string etcoutdate
        {
            set { _etcoutdate = value; }
            get { return _etcoutdate; }
        }
        /// <summary>
        /// 单票数量
        /// </summary>
        public string etcnumber
        {
            set { _etcnumber = value; }
            get { return _etcnumber; }
        }
        /// <summary>
        /// 收货情况
        /// </summary>
        public string etcstate
        {
            set { _etcstate = value; }
            get { return _etcstate; }
        }
        /// <summary>
        /// 寄件人地址
        /// </summary>
        public string etcleaveaddr
        {
            set { _etcleaveaddr = value; }
            get { return _etcleaveaddr; }
        }
        /// <summary>
        /// HAWB
        /// </summary>
        public string etchawb
        {
            set { _etchawb = value; }
            get { return _etchawb; }
        }
        /// <summary>
        /// MAWB
        /// </summary>
        public string etcmawb
        {
            set { _etcmawb = value; }
            get { return _etcmawb; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string etcdetail
        {
            set { _etcdetail = value; }
            get { return _etcdetail; }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        public string etcserialnumber
        {
            set { _etcserialnumber = value; }
            get { return _etcserialnumber; }
        }
        /// <summary>
        /// 空运费用单
        /// </summary>
        public int? airoperid
        {
            set { _airoperid = value; }
            get { return _airoperid; }
        }
        #endregion Model

        #region  方法
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // On success this is the new row id and otherwise 0. trd_aircost_otherpay.Add, by
            // contrast, returns a 1/0 flag.
            int num = 0;

            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airetc] (");
                strSql.Append("etcfirm,etccontract,etctel,etcentrydate,etcoutdate,etcnumber,etcstate,etcleaveaddr,etchawb,etcmawb,etcdetail,etcserialnumber,airoperid)");
                strSql.Append(" values (");
                strSql.Append("@etcfirm,@etccontract,@etctel,@etcentrydate,@etcoutdate,@etcnumber,@etcstate,@etcleaveaddr,@etchawb,@etcmawb,@etcdetail,@etcserialnumber,@airoperid)");
                // Appending select @@IDENTITY makes the scalar result the identity value just
                // generated, and that value becomes the return value.
                strSql.Append(";select @@IDENTITY");
                // Thirteen parameters filled by position, indexes 0 to 12. Update uses the same
                // list in the same order.
                SqlParameter[] parameters = {
					new SqlParameter("@etcfirm", SqlDbType.VarChar,400),
					new SqlParameter("@etccontract", SqlDbType.VarChar,400),
					new SqlParameter("@etctel", SqlDbType.VarChar,400),
					new SqlParameter("@etcentrydate", SqlDbType.VarChar,50),
					new SqlParameter("@etcoutdate", SqlDbType.VarChar,50),
					new SqlParameter("@etcnumber", SqlDbType.VarChar,400),
					new SqlParameter("@etcstate", SqlDbType.VarChar,50),
					new SqlParameter("@etcleaveaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@etchawb", SqlDbType.VarChar,4000),
					new SqlParameter("@etcmawb", SqlDbType.VarChar,4000),
					new SqlParameter("@etcdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@etcserialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = etcfirm;
                parameters[1].Value = etccontract;
                parameters[2].Value = etctel;
                parameters[3].Value = etcentrydate;
                parameters[4].Value = etcoutdate;
                parameters[5].Value = etcnumber;
                parameters[6].Value = etcstate;
                parameters[7].Value = etcleaveaddr;
                parameters[8].Value = etchawb;
                parameters[9].Value = etcmawb;
                parameters[10].Value = etcdetail;
                parameters[11].Value = etcserialnumber;
                parameters[12].Value = airoperid;

                // The command is bound to the caller's connection and transaction. Nothing here
                // begins, commits, rolls back or closes them, so the insert lasts only if the
                // caller commits.
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Transaction = tran;
                sqlcmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(sqlcmd, strSql.ToString(), parameters);
                // The scalar is converted only when it is non-null; otherwise num keeps its
                // initial 0.
                if (obj != null)
                {
                    num = Generic.ToInt32(obj.ToString());
                }
                // The log entry shares the caller's transaction through sqlcmd, so it is kept or
                // undone together with the insert.
                Generic.SaveLog(user, " 添加空运仓储ID为：" + obj.ToString(), "1", sqlcmd);
            }
            catch (System.Exception E)
            {
                // On failure the error is shown and 0 is returned without touching the
                // transaction. The caller must treat 0 as failure and roll back itself.
                num = 0;
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
            }
            return num;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds the helper's result from the update, or 0 after an exception.
            int n = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airetc] set ");
                strSql.Append("etcfirm=@etcfirm,");
                strSql.Append("etccontract=@etccontract,");
                strSql.Append("etctel=@etctel,");
                strSql.Append("etcentrydate=@etcentrydate,");
                strSql.Append("etcoutdate=@etcoutdate,");
                strSql.Append("etcnumber=@etcnumber,");
                strSql.Append("etcstate=@etcstate,");
                strSql.Append("etcleaveaddr=@etcleaveaddr,");
                strSql.Append("etchawb=@etchawb,");
                strSql.Append("etcmawb=@etcmawb,");
                strSql.Append("etcdetail=@etcdetail,");
                strSql.Append("etcserialnumber=@etcserialnumber");
                // The where clause matches airoperid, not etcid, so every trd_airetc row of that
                // parent record gets the same values. airoperid is only a filter and is not in the
                // set list.
                strSql.Append(" where airoperid=@airoperid ");
                // Same thirteen parameters and order as Add; @airoperid at index 12 now feeds the
                // where clause.
                SqlParameter[] parameters = {
					new SqlParameter("@etcfirm", SqlDbType.VarChar,400),
					new SqlParameter("@etccontract", SqlDbType.VarChar,400),
					new SqlParameter("@etctel", SqlDbType.VarChar,400),
					new SqlParameter("@etcentrydate", SqlDbType.VarChar,50),
					new SqlParameter("@etcoutdate", SqlDbType.VarChar,50),
					new SqlParameter("@etcnumber", SqlDbType.VarChar,400),
					new SqlParameter("@etcstate", SqlDbType.VarChar,50),
					new SqlParameter("@etcleaveaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@etchawb", SqlDbType.VarChar,4000),
					new SqlParameter("@etcmawb", SqlDbType.VarChar,4000),
					new SqlParameter("@etcdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@etcserialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = etcfirm;
                parameters[1].Value = etccontract;
                parameters[2].Value = etctel;
                parameters[3].Value = etcentrydate;
                parameters[4].Value = etcoutdate;
                parameters[5].Value = etcnumber;
                parameters[6].Value = etcstate;
                parameters[7].Value = etcleaveaddr;
                parameters[8].Value = etchawb;
                parameters[9].Value = etcmawb;
                parameters[10].Value = etcdetail;
                parameters[11].Value = etcserialnumber;
                parameters[12].Value = airoperid;

                // As in Add, the caller's connection and transaction are used, and committing or
                // rolling back is left to the caller.
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Transaction = tran;
                sqlcmd.Connection = conn;
                // n is whatever ExecuteNonQueryUpdate returns, passed straight back to the caller.
                n = SqlHelper.ExecuteNonQueryUpdate(sqlcmd, strSql.ToString(), parameters);
                // Logged by serial number rather than by id, since this update is not keyed on
                // etcid.
                Generic.SaveLog(user, " 修改空运仓储,流水号为：" + etcserialnumber, "1", sqlcmd);
            }
            catch (System.Exception E)
            {
                // The error is shown and 0 returned, and the caller's transaction is left as it
                // is.
                n = 0;
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
            }
            return n;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // True after commit, false if any delete or log write failed. With an empty array the
            // loop does nothing and the empty transaction is committed.
            bool flg = true;
            try
            {
                // Unlike Add and Update, this method opens its own connection and transaction and
                // keeps them in the instance fields.
                this.conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airetc] ");
                // Deletes by etcid only and leaves trd_inoutetc alone, unlike the serial-number
                // overload below.
                strSql.Append(" where etcid=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter and command are created for each id, because a SqlParameter
                    // cannot belong to two commands' collections.
                    SqlParameter[] parameters = {
					        new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The raw string is bound to a BigInt parameter and SqlClient converts it when
                    // the command runs. A non-numeric id fails at that point, and the catch rolls
                    // the whole batch back.
                    parameters[0].Value = id[i];
                    SqlCommand sqlcmd = new SqlCommand();
                    sqlcmd.Transaction = tran;
                    sqlcmd.Connection = conn;
                    // Each id gets its own round trip, all inside the one transaction begun above.
                    SqlHelper.ExecuteCommit(sqlcmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运仓储id为：" + id[i], "1", sqlcmd);
                }
                // The commit comes after the loop, so the batch is all-or-nothing, including the
                // log entries.
                tran.Commit();

            }
            catch (System.Exception E)
            {
                flg = false;
                // Undoes every delete and log entry made so far, then reports the error in a
                // message box.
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



        #region  方法

        /// <summary>
        /// Deletes the trd_airetc rows whose etcserialnumber equals sm together with their
        /// trd_inoutetc rows, in one batch and one transaction. Returns true on commit and false on
        /// a caught exception.
        /// </summary>
        public bool Delete(string sm, UserManage user)
        {
            bool flg = true;
            try
            {
                this.conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                // The trd_inoutetc rows go first, because their subquery looks up etcid from the
                // trd_airetc row that the second statement removes. With '=' the subquery may
                // return at most one etcid. If two trd_airetc rows share the serial, SQL Server
                // raises an error, the catch rolls back and false is returned. If none match, the
                // subquery yields NULL and neither delete removes anything.
                strSql.Append("delete from [trd_inoutetc] where etcid=(select etcid from trd_airetc where etcserialnumber=@sm1);");
                strSql.Append("delete from [trd_airetc] ");
                strSql.Append(" where etcserialnumber=@sm2 ");

                // sm is bound to both @sm1 and @sm2, one for each statement, so both statements
                // see the same serial.
                SqlParameter[] parameters = {
					        new SqlParameter("@sm1", SqlDbType.VarChar,400),
					        new SqlParameter("@sm2", SqlDbType.VarChar,400)	};
                parameters[0].Value = sm;
                parameters[1].Value = sm;
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Transaction = tran;
                sqlcmd.Connection = conn;
                // Both statements go to the server as a single command inside tran.
                SqlHelper.ExecuteCommit(sqlcmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 删除空运仓储流水号为：" + sm, "1", sqlcmd);
                // Committing after the log write keeps the two deletes and the log entry together.
                tran.Commit();

            }
            catch (System.Exception E)
            {
                flg = false;
                // Rolls back both deletes and the log entry, then shows the error instead of
                // throwing it.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(E.Message);
            }
            finally
            {
                // Closes the connection opened at the top after either commit or rollback.
                conn.Close();
            }
            return flg;
        }
        #endregion  方法
    }
}
