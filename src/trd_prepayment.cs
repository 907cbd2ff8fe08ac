/*
 * Holds one row of the trd_prepayment table as properties and writes it to the database with
 * parameterized SQL. Add, Update and Delete(string[], user) each get their own connection from
 * SqlHelper and begin a transaction on it. Each then runs its statement, passes the same command
 * to Generic.SaveLog and commits; on any exception it rolls back, shows the message in a Windows
 * Forms message box and returns 0 or false. Add2 and Delete(conn, tran, id, user) instead work on
 * a connection and transaction the caller owns, and never commit, roll back or close them, so the
 * caller can group several writes and decide the outcome. Property values are read when the method
 * runs, so they must be set first, and the conn and tran fields are overwritten by every
 * self-managed call, so one instance should run one such method at a time.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 实体类trd_prepayment。
    /// </summary>
    [Serializable]
    public class trd_prepayment
    {
        /// <summary>
        /// Set by Add, Update and Delete(string[], user) each time they run, replacing whatever an
        /// earlier call left here; their finally blocks close whichever connection the current call
        /// stored.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction those three methods begin. Once a SqlTransaction is committed or
        /// rolled back its Connection property becomes null, which is what the rollback guards
        /// test. Add2 and the four-argument Delete take parameters with the same names, and these
        /// hide the fields, so those two methods never read or change them.
        /// </summary>
        private SqlTransaction tran = null;

        public trd_prepayment()
        { }
        #region Model
        /// <summary>
        /// Backing fields read straight into SQL parameters; trade dates and the modified and input
        /// times are kept as strings and sent as VarChar(50), so no date parsing or checking
        /// happens in this class.
        /// </summary>
        private long _id;
        private int? _ha_id;
        private string _tradedate;
        private string _tradecode;
        private decimal? _depoamount;
        private decimal? _amountspend;
        private string _inout;
        private string _currency;
        private decimal? _origcurrbalance;
        private decimal? _currencytax;
        private decimal? _currencyaccount;
        private decimal? _currbalance;
        private string _detail;
        private string _description;
        private string _banknote;
        private string _reforderno;
        private string _release;
        private string _banknumber;
        private string _branch;
        private string _recenthuman;
        private string _timemodifi;
        private string _inputtime;
        private string _inputpeople;
        private string _markcolor;
        /// <summary>
        /// Not written by Add or Add2, where the database assigns the key. Update matches on it and
        /// Delete(string[], user) takes keys of this column, so it must hold a stored row's key
        /// before Update is called.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 核销号
        /// </summary>
        public int? ha_id
        {
            // The four-argument Delete matches rows on this column, not on id.
            set { _ha_id = value; }
            get { return _ha_id; }
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string tradedate
        {
            set { _tradedate = value; }
            get { return _tradedate; }
        }
        /// <summary>
        /// 交易代号
        /// </summary>
        public string tradecode
        {
            set { _tradecode = value; }
            get { return _tradecode; }
        }
        /// <summary>
        /// 存入金额
        /// </summary>
        public decimal? depoamount
        {
            set { _depoamount = value; }
            get { return _depoamount; }
        }
        /// <summary>
        /// 支出金额
        /// </summary>
        public decimal? amountspend
        {
            set { _amountspend = value; }
            get { return _amountspend; }
        }
        /// <summary>
        /// 支出方式
        /// </summary>
        public string inout
        {
            set { _inout = value; }
            get { return _inout; }
        }
        /// <summary>
        /// 币别
        /// </summary>
        public string currency
        {
            set { _currency = value; }
            get { return _currency; }
        }
        /// <summary>
        /// 原币结余
        /// </summary>
        public decimal? origcurrbalance
        {
            set { _origcurrbalance = value; }
            get { return _origcurrbalance; }
        }
        /// <summary>
        /// 币别附加
        /// </summary>
        public decimal? currencytax
        {
            set { _currencytax = value; }
            get { return _currencytax; }
        }
        /// <summary>
        /// 币值兑换
        /// </summary>
        public decimal? currencyaccount
        {
            set { _currencyaccount = value; }
            get { return _currencyaccount; }
        }
        /// <summary>
        /// 本位币结余
        /// </summary>
        public decimal? currbalance
        {
            set { _currbalance = value; }
            get { return _currbalance; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// 票据号码
        /// </summary>
        public string banknote
        {
            set { _banknote = value; }
            get { return _banknote; }
        }
        /// <summary>
        /// 款项号码
        /// </summary>
        public string reforderno
        {
            set { _reforderno = value; }
            get { return _reforderno; }
        }
        /// <summary>
        /// 放行条号码
        /// </summary>
        public string release
        {
            set { _release = value; }
            get { return _release; }
        }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string banknumber
        {
            set { _banknumber = value; }
            get { return _banknumber; }
        }
        /// <summary>
        /// 所属银行
        /// </summary>
        public string branch
        {
            set { _branch = value; }
            get { return _branch; }
        }
        /// <summary>
        /// 最近操作人
        /// </summary>
        public string recenthuman
        {
            set { _recenthuman = value; }
            get { return _recenthuman; }
        }
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public string timemodifi
        {
            set { _timemodifi = value; }
            get { return _timemodifi; }
        }
        /// <summary>
        /// 情空时间
        /// </summary>
        public string inputtime
        {
            set { _inputtime = value; }
            get { return _inputtime; }
        }
        /// <summary>
        /// 情空人
        /// </summary>
        public string inputpeople
        {
            set { _inputpeople = value; }
            get { return _inputpeople; }
        }
        /// <summary>
        /// markcolor
        /// </summary>
        public string markcolor
        {
            set { _markcolor = value; }
            get { return _markcolor; }
        }
        #endregion Model

        #region  方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Stays 0 unless the scalar query returns a value, so a return of 0 means either an
            // exception or that no identity came back.
            int ret = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_prepayment] (");
                strSql.Append("ha_id,tradedate,tradecode,depoamount,amountspend,inout,currency,origcurrbalance,currencytax,currencyaccount,currbalance,detail,description,banknote,reforderno,release,banknumber,branch,recenthuman,timemodifi,inputtime,inputpeople,markcolor)");
                strSql.Append(" values (");
                strSql.Append("@ha_id,@tradedate,@tradecode,@depoamount,@amountspend,@inout,@currency,@origcurrbalance,@currencytax,@currencyaccount,@currbalance,@detail,@description,@banknote,@reforderno,@release,@banknumber,@branch,@recenthuman,@timemodifi,@inputtime,@inputpeople,@markcolor)");
                // Appending this SELECT to the INSERT makes the batch return the new row's
                // identity as its scalar result, which becomes the method's return value.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@ha_id", SqlDbType.Int,4),
					new SqlParameter("@tradedate", SqlDbType.VarChar,50),
					new SqlParameter("@tradecode", SqlDbType.VarChar,50),
					new SqlParameter("@depoamount", SqlDbType.Decimal,9),
					new SqlParameter("@amountspend", SqlDbType.Decimal,9),
					new SqlParameter("@inout", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@origcurrbalance", SqlDbType.Decimal,9),
					new SqlParameter("@currencytax", SqlDbType.Decimal,9),
					new SqlParameter("@currencyaccount", SqlDbType.Decimal,9),
					new SqlParameter("@currbalance", SqlDbType.Decimal,9),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@description", SqlDbType.VarChar,50),
					new SqlParameter("@banknote", SqlDbType.VarChar,50),
					new SqlParameter("@reforderno", SqlDbType.VarChar,50),
					new SqlParameter("@release", SqlDbType.VarChar,50),
					new SqlParameter("@banknumber", SqlDbType.VarChar,50),
					new SqlParameter("@branch", SqlDbType.VarChar,50),
					new SqlParameter("@recenthuman", SqlDbType.VarChar,50),
					new SqlParameter("@timemodifi", SqlDbType.VarChar,50),
					new SqlParameter("@inputtime", SqlDbType.VarChar,50),
					new SqlParameter("@inputpeople", SqlDbType.VarChar,50),
					new SqlParameter("@markcolor", SqlDbType.VarChar,50)};
                // Values are assigned by array position, so each index must line up with the order
                // the parameters were declared above. For example, index 0 is @ha_id here, while
                // in Update index 0 is @tradedate and @id is last, at index 22.
                parameters[0].Value = ha_id;
                parameters[1].Value = tradedate;
                parameters[2].Value = tradecode;
                parameters[3].Value = depoamount;
                parameters[4].Value = amountspend;
                parameters[5].Value = inout;
                parameters[6].Value = currency;
                parameters[7].Value = origcurrbalance;
                parameters[8].Value = currencytax;
                parameters[9].Value = currencyaccount;
                parameters[10].Value = currbalance;
                parameters[11].Value = detail;
                parameters[12].Value = description;
                parameters[13].Value = banknote;
                parameters[14].Value = reforderno;
                parameters[15].Value = release;
                parameters[16].Value = banknumber;
                parameters[17].Value = branch;
                parameters[18].Value = recenthuman;
                parameters[19].Value = timemodifi;
                parameters[20].Value = inputtime;
                parameters[21].Value = inputpeople;
                parameters[22].Value = markcolor;
                conn = SqlHelper.getConnection();
                // Opening the transaction only after the parameters are built means any exception
                // before this point leaves tran as it was, which the guard in the catch has to
                // cope with.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The command already carries conn and tran, so the insert runs inside the
                // transaction; the same cmd is then handed to Generic.SaveLog.
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    // The identity arrives as an object and is converted through its string form;
                    // for example, a scalar of 1057 makes the method return 1057.
                    ret = Generic.ToInt32(obj.ToString());
                }
                // Logging runs before Commit, so an exception from it still reaches the catch and
                // rolls the insert back.
                Generic.SaveLog(user, " 添加银行资金管理ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = 0;
                // tran may be null, or may still hold an earlier call's finished transaction whose
                // Connection is null; in both cases there is nothing to roll back, so the guard
                // skips Rollback.
                if (tran != null && tran.Connection != null) tran.Rollback();
                // The error is shown to the user and not rethrown, so callers learn of the failure
                // only through the 0 return.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike; the null check covers an instance whose first
                // call failed before getConnection returned.
                if (conn != null) conn.Close();
            }
            return ret;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add2(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Same insert and return value as Add, but the caller supplies conn and tran and keeps
            // ownership: nothing here begins, commits, rolls back or closes them, so the row
            // becomes permanent only when the caller commits.
            int ret = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_prepayment] (");
                strSql.Append("ha_id,tradedate,tradecode,depoamount,amountspend,inout,currency,origcurrbalance,currencytax,currencyaccount,currbalance,detail,description,banknote,reforderno,release,banknumber,branch,recenthuman,timemodifi,inputtime,inputpeople,markcolor)");
                strSql.Append(" values (");
                strSql.Append("@ha_id,@tradedate,@tradecode,@depoamount,@amountspend,@inout,@currency,@origcurrbalance,@currencytax,@currencyaccount,@currbalance,@detail,@description,@banknote,@reforderno,@release,@banknumber,@branch,@recenthuman,@timemodifi,@inputtime,@inputpeople,@markcolor)");
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@ha_id", SqlDbType.Int,4),
					new SqlParameter("@tradedate", SqlDbType.VarChar,50),
					new SqlParameter("@tradecode", SqlDbType.VarChar,50),
					new SqlParameter("@depoamount", SqlDbType.Decimal,9),
					new SqlParameter("@amountspend", SqlDbType.Decimal,9),
					new SqlParameter("@inout", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@origcurrbalance", SqlDbType.Decimal,9),
					new SqlParameter("@currencytax", SqlDbType.Decimal,9),
					new SqlParameter("@currencyaccount", SqlDbType.Decimal,9),
					new SqlParameter("@currbalance", SqlDbType.Decimal,9),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@description", SqlDbType.VarChar,50),
					new SqlParameter("@banknote", SqlDbType.VarChar,50),
					new SqlParameter("@reforderno", SqlDbType.VarChar,50),
					new SqlParameter("@release", SqlDbType.VarChar,50),
					new SqlParameter("@banknumber", SqlDbType.VarChar,50),
					new SqlParameter("@branch", SqlDbType.VarChar,50),
					new SqlParameter("@recenthuman", SqlDbType.VarChar,50),
					new SqlParameter("@timemodifi", SqlDbType.VarChar,50),
					new SqlParameter("@inputtime", SqlDbType.VarChar,50),
					new SqlParameter("@inputpeople", SqlDbType.VarChar,50),
					new SqlParameter("@markcolor", SqlDbType.VarChar,50)};
                parameters[0].Value = ha_id;
                parameters[1].Value = tradedate;
                parameters[2].Value = tradecode;
                parameters[3].Value = depoamount;
                parameters[4].Value = amountspend;
                parameters[5].Value = inout;
                parameters[6].Value = currency;
                parameters[7].Value = origcurrbalance;
                parameters[8].Value = currencytax;
                parameters[9].Value = currencyaccount;
                parameters[10].Value = currbalance;
                parameters[11].Value = detail;
                parameters[12].Value = description;
                parameters[13].Value = banknote;
                parameters[14].Value = reforderno;
                parameters[15].Value = release;
                parameters[16].Value = banknumber;
                parameters[17].Value = branch;
                parameters[18].Value = recenthuman;
                parameters[19].Value = timemodifi;
                parameters[20].Value = inputtime;
                parameters[21].Value = inputpeople;
                parameters[22].Value = markcolor;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs on the caller's connection and transaction, so this insert is committed or
                // rolled back together with the caller's other writes.
                Object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    ret = Generic.ToInt32(obj.ToString());
                }
                Generic.SaveLog(user, " 添加银行资金管理ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and 0 returned, but the caller's transaction is
                // left open; the caller has to test for 0 and roll back itself.
                ret = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Holds whatever SqlHelper.ExecuteNonQueryUpdate returns, or 0 after any exception.
            int ret = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_prepayment] set ");
                strSql.Append("tradedate=@tradedate,");
                strSql.Append("tradecode=@tradecode,");
                strSql.Append("depoamount=@depoamount,");
                strSql.Append("amountspend=@amountspend,");
                strSql.Append("inout=@inout,");
                strSql.Append("currency=@currency,");
                strSql.Append("origcurrbalance=@origcurrbalance,");
                strSql.Append("currencytax=@currencytax,");
                strSql.Append("currencyaccount=@currencyaccount,");
                strSql.Append("currbalance=@currbalance,");
                strSql.Append("detail=@detail,");
                strSql.Append("description=@description,");
                strSql.Append("banknote=@banknote,");
                strSql.Append("reforderno=@reforderno,");
                strSql.Append("release=@release,");
                strSql.Append("banknumber=@banknumber,");
                strSql.Append("branch=@branch,");
                strSql.Append("recenthuman=@recenthuman,");
                strSql.Append("timemodifi=@timemodifi,");
                strSql.Append("inputtime=@inputtime,");
                strSql.Append("inputpeople=@inputpeople,");
                strSql.Append("markcolor=@markcolor");
                // Matches on the key id only. ha_id is not in the SET list, so Update never
                // changes it even if the property was changed on this object.
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@tradedate", SqlDbType.VarChar,50),
					new SqlParameter("@tradecode", SqlDbType.VarChar,50),
					new SqlParameter("@depoamount", SqlDbType.Decimal,9),
					new SqlParameter("@amountspend", SqlDbType.Decimal,9),
					new SqlParameter("@inout", SqlDbType.VarChar,50),
					new SqlParameter("@currency", SqlDbType.VarChar,50),
					new SqlParameter("@origcurrbalance", SqlDbType.Decimal,9),
					new SqlParameter("@currencytax", SqlDbType.Decimal,9),
					new SqlParameter("@currencyaccount", SqlDbType.Decimal,9),
					new SqlParameter("@currbalance", SqlDbType.Decimal,9),
					new SqlParameter("@detail", SqlDbType.VarChar,50),
					new SqlParameter("@description", SqlDbType.VarChar,50),
					new SqlParameter("@banknote", SqlDbType.VarChar,50),
					new SqlParameter("@reforderno", SqlDbType.VarChar,50),
					new SqlParameter("@release", SqlDbType.VarChar,50),
					new SqlParameter("@banknumber", SqlDbType.VarChar,50),
					new SqlParameter("@branch", SqlDbType.VarChar,50),
					new SqlParameter("@recenthuman", SqlDbType.VarChar,50),
					new SqlParameter("@timemodifi", SqlDbType.VarChar,50),
					new SqlParameter("@inputtime", SqlDbType.VarChar,50),
					new SqlParameter("@inputpeople", SqlDbType.VarChar,50),
					new SqlParameter("@markcolor", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = tradedate;
                parameters[1].Value = tradecode;
                parameters[2].Value = depoamount;
                parameters[3].Value = amountspend;
                parameters[4].Value = inout;
                parameters[5].Value = currency;
                parameters[6].Value = origcurrbalance;
                parameters[7].Value = currencytax;
                parameters[8].Value = currencyaccount;
                parameters[9].Value = currbalance;
                parameters[10].Value = detail;
                parameters[11].Value = description;
                parameters[12].Value = banknote;
                parameters[13].Value = reforderno;
                parameters[14].Value = release;
                parameters[15].Value = banknumber;
                parameters[16].Value = branch;
                parameters[17].Value = recenthuman;
                parameters[18].Value = timemodifi;
                parameters[19].Value = inputtime;
                parameters[20].Value = inputpeople;
                parameters[21].Value = markcolor;
                // id goes last, at index 22, because @id was declared last in the array.
                parameters[22].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                ret = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log entry is written before Commit with the targeted id, whatever ret came
                // back as.
                Generic.SaveLog(user, " 修改银行资金管理,id为：" + id,"1",cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = 0;
                // Same guard as in Add: Rollback is skipped when no transaction was begun in this
                // call or it has already finished.
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return ret;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Starts true and turns false only in the catch. An empty id array runs no statement,
            // commits an empty transaction and returns true.
            bool ret = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_prepayment] ");
                strSql.Append(" where id=@id ");
                // One DELETE per key, all in one transaction: if any delete or log call throws,
                // the rollback also undoes every delete already made in this call.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // The key is bound as its raw string to a BigInt parameter and converted when
                    // the command runs, so an entry that is not a number makes the call fail and
                    // rolls back the whole batch.
                    parameters[0].Value = id[i];
                    // A fresh command per key keeps each parameter set apart while all of them
                    // share conn and tran.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Each key gets its own log entry, written before the next key is deleted.
                    Generic.SaveLog(user, " 删除银行资金管理id为：" + id[i],"1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                ret = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return ret;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Deletes by ha_id, not by id: every row whose ha_id equals a given value is removed,
            // so one entry can remove several rows or none. The caller owns conn and tran, and
            // nothing here commits, rolls back or closes them.
            bool ret = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_prepayment] ");
                // The parameter is named @id, but it is compared with the ha_id column.
                strSql.Append(" where ha_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    parameters[0].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除银行资金管理核销信息id为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the loop at that entry. Rows already deleted in this call stay
                // pending in the caller's transaction, so the caller has to roll back on false to
                // undo them.
                ret = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return ret;
        }

        #endregion  Method
    }
}
