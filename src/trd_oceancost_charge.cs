/*
 * Holds one local-charge line of an ocean base-price entry: a charge item, its payment method,
 * currency and an amount for each container type. It writes that line to the trd_oceancost_charge
 * table. Add and Update each open their own connection and transaction from SqlHelper, then run
 * the statement and a Generic.SaveLog entry on one transactional SqlCommand. They commit and
 * return 1, or roll back, show the error in a MessageBox and return 0. Delete instead runs on a
 * connection supplied by the caller and leaves it open. Having no access modifier, the class is
 * internal to its assembly.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    #region trd_oceancost_charge 海运底价承运人Local Charge维护

    /// <summary>
    /// 数据访问:海运底价承运人Local Charge维护
    /// </summary>
    [Serializable]
    class trd_oceancost_charge
    {
        /// <summary>
        /// Amounts and boadid start null and strings start null until the caller sets them. Add and
        /// Update send whatever the properties hold when called.
        /// </summary>
        public trd_oceancost_charge()
        { }
        #region 属性
        /// <summary>
        /// 序列ID
        /// </summary>
        private long _ch_id;
        public long ch_id
        {
            get { return _ch_id; }
            set { _ch_id = value; }
        }
        /// <summary>
        /// 海运底价id
        /// </summary>
        private int? _boadid;
        /// <summary>
        /// Links this charge to its base-price entry. Update rewrites it too, so changing it before
        /// Update moves the charge to another entry.
        /// </summary>
        public int? boadid
        {
            get { return _boadid; }
            set { _boadid = value; }
        }
        /// <summary>
        /// 项目序号
        /// </summary>
        private string _paycodename;
        public string paycodename
        {
            get { return _paycodename; }
            set { _paycodename = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        private string _payname;
        public string payname
        {
            get { return _payname; }
            set { _payname = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        private string _paymethod;
        public string paymethod
        {
            get { return _paymethod; }
            set { _paymethod = value; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        private string _ch_currency;
        public string ch_currency
        {
            get { return _ch_currency; }
            set { _ch_currency = value; }
        }
        /// <summary>
        /// 普通柜USD20
        /// </summary>
        private decimal? _gp_dry20;
        /// <summary>
        /// The seven amounts are nullable decimals, one per container size or type. Each is sent as
        /// a Decimal parameter of size 9.
        /// </summary>
        public decimal? gp_dry20
        {
            get { return _gp_dry20; }
            set { _gp_dry20 = value; }
        }
        /// <summary>
        /// 普通柜USD40
        /// </summary>
        private decimal? _gp_dry40;
        public decimal? gp_dry40
        {
            get { return _gp_dry40; }
            set { _gp_dry40 = value; }
        }
        /// <summary>
        /// 干货柜USD40
        /// </summary>
        private decimal? _hc_dry40;
        public decimal? hc_dry40
        {
            get { return _hc_dry40; }
            set { _hc_dry40 = value; }
        }
        /// <summary>
        /// 开顶柜USD40
        /// </summary>
        private decimal? _hc_open40;
        public decimal? hc_open40
        {
            get { return _hc_open40; }
            set { _hc_open40 = value; }
        }
        /// <summary>
        /// 冷柜:USD40
        /// </summary>
        private decimal? _hc_ref40;
        public decimal? hc_ref40
        {
            get { return _hc_ref40; }
            set { _hc_ref40 = value; }
        }
        /// <summary>
        /// 冷柜:USD20
        /// </summary>
        private decimal? _hc_ref20;
        public decimal? hc_ref20
        {
            get { return _hc_ref20; }
            set { _hc_ref20 = value; }
        }
        /// <summary>
        /// 45尺柜USD
        /// </summary>
        private decimal? _gp_dry45;
        public decimal? gp_dry45
        {
            get { return _gp_dry45; }
            set { _gp_dry45 = value; }
        }
        /// <summary>
        /// 包含税号
        /// </summary>
        private string _ch_tax;
        public string ch_tax
        {
            get { return _ch_tax; }
            set { _ch_tax = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string _ch_detail;
        public string ch_detail
        {
            get { return _ch_detail; }
            set { _ch_detail = value; }
        }
        #endregion

        /// <summary>
        /// Shared by Add, Update and Delete. Each call overwrites them with its own handles, and
        /// the error paths read them back from these fields.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        #region 方法
        #region 添加数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // The catch block is the only place that sets this to 0. A result of 1 means the
            // insert, the log and the commit all completed.
            int UpdateResult = 1;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [trd_oceancost_charge] (");
            strSql.Append("boadid,paycodename,payname,paymethod,ch_currency,gp_dry20,gp_dry40,hc_dry40,hc_open40,hc_ref40,hc_ref20,gp_dry45,ch_tax,ch_detail)");
            strSql.Append(" values (");
            strSql.Append("@boadid,@paycodename,@payname,@paymethod,@ch_currency,@gp_dry20,@gp_dry40,@hc_dry40,@hc_open40,@hc_ref40,@hc_ref20,@gp_dry45,@ch_tax,@ch_detail)");
            // Makes the batch return the identity value of the inserted row, which becomes ID
            // below.
            strSql.Append(";select @@IDENTITY");
            // Order must match the index assignments below: 0 is @boadid, 5 to 11 are the seven
            // container amounts, and 13 is @ch_detail.
            SqlParameter[] param ={
                   new SqlParameter("@boadid",SqlDbType.Int,4),
                   new SqlParameter("@paycodename",SqlDbType.VarChar,50),
                   new SqlParameter("@payname",SqlDbType.VarChar,50),
                   new SqlParameter("@paymethod",SqlDbType.VarChar,50),
                   new SqlParameter("@ch_currency",SqlDbType.VarChar,50),
                   new SqlParameter("@gp_dry20",SqlDbType.Decimal,9),
                   new SqlParameter("@gp_dry40",SqlDbType.Decimal,9),
                   new SqlParameter("@hc_dry40",SqlDbType.Decimal,9),
                   new SqlParameter("@hc_open40",SqlDbType.Decimal,9),
                   new SqlParameter("@hc_ref40",SqlDbType.Decimal,9),
                   new SqlParameter("@hc_ref20",SqlDbType.Decimal,9),
                   new SqlParameter("@gp_dry45",SqlDbType.Decimal,9),
                   new SqlParameter("@ch_tax",SqlDbType.VarChar,50),
                   new SqlParameter("@ch_detail",SqlDbType.VarChar,50)};
            param[0].Value = this.boadid;
            param[1].Value = this.paycodename;
            param[2].Value = this.payname;
            param[3].Value = this.paymethod;
            param[4].Value = this.ch_currency;
            param[5].Value = this.gp_dry20;
            param[6].Value = this.gp_dry40;
            param[7].Value = this.hc_dry40;
            param[8].Value = this.hc_open40;
            param[9].Value = this.hc_ref40;
            param[10].Value = this.hc_ref20;
            param[11].Value = this.gp_dry45;
            param[12].Value = this.ch_tax;
            param[13].Value = this.ch_detail;

            // Reset so that the null checks in catch and finally reflect this call, even when
            // getConnection itself throws.
            conn = null;
            tran = null;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                // The same command, carrying the transaction, is handed to SaveLog, so the log
                // entry commits or rolls back together with the insert.
                cmd.Connection = conn;
                object ID = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), param);
                // The log text names the identity returned by the insert batch.
                Generic.SaveLog(user, " 添加海运底价承运人Local Charge维护船ID为：" + ID.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                UpdateResult = 0;
                // Rolls back only when a transaction exists and is still bound to a connection.
                // After a commit or rollback, SqlTransaction.Connection is null, and calling
                // Rollback then would throw inside the handler.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed on every path, unless opening it never succeeded.
                if (conn != null)
                    conn.Close();
            }

            return UpdateResult;
        }
        #endregion
        #region 修改
        /// <summary>
        /// Rewrites all fourteen data columns, including boadid, of the row whose key equals ch_id.
        /// Returns 1 on success and 0 after a rollback, with the error shown to the user.
        /// </summary>
        public int Update(UserManage user)
        {
            int UpdateResult = 1;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [trd_oceancost_charge] set ");
            strSql.Append("boadid=@boadid,");
            strSql.Append("paycodename=@paycodename,");
            strSql.Append("payname=@payname,");
            strSql.Append("paymethod=@paymethod,");
            strSql.Append("ch_currency=@ch_currency,");
            strSql.Append("gp_dry20=@gp_dry20,");
            strSql.Append("gp_dry40=@gp_dry40,");
            strSql.Append("hc_dry40=@hc_dry40,");
            strSql.Append("hc_open40=@hc_open40,");
            strSql.Append("hc_ref40=@hc_ref40,");
            strSql.Append("hc_ref20=@hc_ref20,");
            strSql.Append("gp_dry45=@gp_dry45,");
            strSql.Append("ch_tax=@ch_tax,");
            strSql.Append("ch_detail=@ch_detail");
            // ch_id appears only in the where clause and is bound last, at index 14, as BigInt to
            // match the long property.
            strSql.Append(" where ch_id=@ch_id ");
            SqlParameter[] param ={
                    new SqlParameter("@boadid",SqlDbType.Int,4),
					new SqlParameter("@paycodename", SqlDbType.VarChar,50),
					new SqlParameter("@payname", SqlDbType.VarChar,50),
					new SqlParameter("@paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@ch_currency", SqlDbType.VarChar,50),
					new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
					new SqlParameter("@ch_tax", SqlDbType.VarChar,50),
					new SqlParameter("@ch_detail", SqlDbType.VarChar,50),
					new SqlParameter("@ch_id", SqlDbType.BigInt,8)};
            param[0].Value = this.boadid;
            param[1].Value = this.paycodename;
            param[2].Value = this.payname;
            param[3].Value = this.paymethod;
            param[4].Value = this.ch_currency;
            param[5].Value = this.gp_dry20;
            param[6].Value = this.gp_dry40;
            param[7].Value = this.hc_dry40;
            param[8].Value = this.hc_open40;
            param[9].Value = this.hc_ref40;
            param[10].Value = this.hc_ref20;
            param[11].Value = this.gp_dry45;
            param[12].Value = this.ch_tax;
            param[13].Value = this.ch_detail;
            param[14].Value = this.ch_id;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update batch returns no identity, so ID is not used; the log below takes the
                // key from ch_id.
                object ID = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), param);
                Generic.SaveLog(user, " 修改海运底价承运人Local Charge维护,id为：" + ch_id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Reached for any failure in the update, the log or the commit; the message is
                // shown and 0 is returned.
                UpdateResult = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection opened at the start of the try, whatever the outcome.
                conn.Close();
            }
            return UpdateResult;
        }
        #endregion
        #region 删除数据

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn, string[] id, UserManage user)
        {
            // Works on the connection passed in. That connection must already be open, because
            // BeginTransaction is called on it directly, and it is left open afterwards. All ids
            // are deleted in one transaction, and an empty array commits without running any
            // command.
            bool isSuccess = true;
            try
            {
                // The new transaction is also stored in the shared field, replacing whatever an
                // earlier Add or Update on this instance left there.
                tran = conn.BeginTransaction();

                StringBuilder sql = new StringBuilder();
                sql.Append("delete from [trd_oceancost_charge] ");
                sql.Append(" where ch_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // Parameters and command are rebuilt on every pass; only the @id value differs
                    // between deletions.
                    SqlParameter[] parameters ={
                                         new SqlParameter("@id", SqlDbType.BigInt)};
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32 (id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, sql.ToString(), parameters);

                    // One log entry per id, written through the same transactional command as the
                    // delete.
                    Generic.SaveLog(user, " 删除海运底价承运人Local Charge维护id为：" + id[i], "1", cmd);
                }
                // A single commit after the loop keeps all the deletions or, if any step threw,
                // none of them.
                tran.Commit();
            }
            catch (Exception ex)
            {
                isSuccess = false;
                tran.Rollback();
                // The error is shown and swallowed, so the caller only sees false.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            // Closing the connection is left to the caller that supplied it, which is why the
            // finally block does nothing.
            return isSuccess;
        }
        #endregion

        #endregion
    }
    #endregion
}
