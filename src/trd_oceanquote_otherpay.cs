/*
 * Inserts, updates and deletes rows of the trd_oceanquote_otherpay table, whose columns are three
 * text fields (paycodename, payname, paymethod), seven nullable decimal amounts, a nullable tax, a
 * currency, a detail text and an opid. A caller fills the properties and then calls Add, Update or
 * Delete. Each of these methods gets its own connection from SqlHelper, begins a transaction,
 * binds parameters from the properties, writes a log entry through Generic.SaveLog on the same
 * command and commits. On an exception it rolls back, shows the message in a MessageBox and
 * reports failure through its return value instead of rethrowing.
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
    /// Each instance holds one row's values. otherpayid is the key that Update matches on; Add does
    /// not insert it, because the database generates it as an identity.
    /// </summary>
    public class trd_oceanquote_otherpay
    {
        /// <summary>
        /// The amounts are nullable so that an unset amount is written as SQL NULL by Add and
        /// Update rather than as zero.
        /// </summary>
        private decimal? _gp_dry20;
        private decimal? _gp_dry40;
        private decimal? _gp_dry45;
        private decimal? _hc_dry40;
        private decimal? _hc_open40;
        private decimal? _hc_ref20;
        private decimal? _hc_ref40;
        /// <summary>
        /// Update reads this row key. Add leaves it unchanged even after the insert yields the new
        /// identity value.
        /// </summary>
        private long _otherpayid;
        private decimal? _tax;
        /// <summary>
        /// conn and tran are replaced by each Add, Delete and Update call and read again in that
        /// call's catch and finally blocks, so an instance should run only one of these operations
        /// at a time.
        /// </summary>
        private SqlConnection conn = null;
        private string _currency;
        private string _otherpaydetail;
        private int? _opid;
        private string _paycodename;
        private string _payname;
        private string _paymethod;
        private SqlTransaction tran = null;

        /// <summary>
        /// Inserts the current property values as a new row. It returns 1 when the insert batch
        /// yields a result and 0 after an exception. The new identity value appears only in the log
        /// text; it is neither returned nor stored in otherpayid.
        /// </summary>
        public int Add(UserManage user)
        {
            int num = 0;
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("insert into [trd_oceanquote_otherpay] (");
                builder.Append("paycodename,payname,paymethod,gp_dry20,gp_dry40,hc_dry40,hc_open40,hc_ref40,hc_ref20,gp_dry45,currency,tax,otherpaydetail,opid)");
                builder.Append(" values (");
                builder.Append("@paycodename,@payname,@paymethod,@gp_dry20,@gp_dry40,@hc_dry40,@hc_open40,@hc_ref40,@hc_ref20,@gp_dry45,@currency,@tax,@otherpaydetail,@opid)");
                // The appended select @@IDENTITY makes the batch's result the identity value SQL
                // Server generated for the insert, and that is the scalar checked and logged
                // below.
                builder.Append(";select @@IDENTITY");
                SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@paycodename", SqlDbType.VarChar, 50), new SqlParameter("@payname", SqlDbType.VarChar, 50), new SqlParameter("@paymethod", SqlDbType.VarChar, 50), new SqlParameter("@gp_dry20", SqlDbType.Decimal, 9), new SqlParameter("@gp_dry40", SqlDbType.Decimal, 9), new SqlParameter("@hc_dry40", SqlDbType.Decimal, 9), new SqlParameter("@hc_open40", SqlDbType.Decimal, 9), new SqlParameter("@hc_ref40", SqlDbType.Decimal, 9), new SqlParameter("@hc_ref20", SqlDbType.Decimal, 9), new SqlParameter("@gp_dry45", SqlDbType.Decimal, 9), new SqlParameter("@currency", SqlDbType.VarChar, 50), new SqlParameter("@tax", SqlDbType.Decimal, 9), new SqlParameter("@otherpaydetail", SqlDbType.VarChar, 50), new SqlParameter("@opid", SqlDbType.Int, 4) };
                commandParameters[0].Value = this.paycodename;
                commandParameters[1].Value = this.payname;
                commandParameters[2].Value = this.paymethod;
                // Casting to object first turns a null decimal? into a null reference, so ??
                // substitutes DBNull.Value. For example, gp_dry20 = null stores NULL, while 0m
                // stores 0.
                commandParameters[3].Value = (object)this.gp_dry20 ?? DBNull.Value;
                commandParameters[4].Value = (object)this.gp_dry40 ?? DBNull.Value;
                commandParameters[5].Value = (object)this.hc_dry40 ?? DBNull.Value;
                commandParameters[6].Value = (object)this.hc_open40 ?? DBNull.Value;
                commandParameters[7].Value = (object)this.hc_ref40 ?? DBNull.Value;
                commandParameters[8].Value = (object)this.hc_ref20 ?? DBNull.Value;
                commandParameters[9].Value = (object)this.gp_dry45 ?? DBNull.Value;
                commandParameters[10].Value = this.currency;
                commandParameters[11].Value = (object)this.tax ?? DBNull.Value;
                commandParameters[12].Value = this.otherpaydetail;
                commandParameters[13].Value = (object)this.opid ?? DBNull.Value;
                // A new connection and transaction are taken on every call, and the command is
                // bound to both, so the insert and the log entry written through this command
                // commit or roll back together.
                this.conn = SqlHelper.getConnection();
                this.tran = this.conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = this.conn;
                object obj2 = SqlHelper.ExecuteScalarSubmit(cmd, builder.ToString(), commandParameters);
                if (null != obj2)
                {
                    num = 1;
                }
                // Logging runs through cmd inside the open transaction, so a failure here also
                // rolls back the insert that just succeeded.
                Generic.SaveLog(user, " 添加海运报价本地费用ID为：" + obj2.ToString(), "1", cmd);
                this.tran.Commit();
            }
            catch (Exception exception)
            {
                // Any exception resets the result to 0, even if the insert had already produced an
                // id, and undoes everything done on this transaction. Nothing is rethrown, so
                // callers must check the return value.
                num = 0;
                this.tran.Rollback();
                MessageBox.Show(exception.Message);
            }
            finally
            {
                this.conn.Close();
            }
            return num;
        }

        /// <summary>
        /// Deletes every row whose otherpayid is listed in id, all inside one transaction, and
        /// returns true when it commits. If any delete or log write throws, the earlier deletes in
        /// the array are rolled back too and false is returned. An empty array runs no statement,
        /// commits an empty transaction and returns true.
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            bool flag = true;
            try
            {
                this.conn = SqlHelper.getConnection();
                this.tran = this.conn.BeginTransaction();
                StringBuilder builder = new StringBuilder();
                // The SQL text is built once before the loop and reused for each id; only the
                // bound value changes per iteration.
                builder.Append("delete from [trd_oceanquote_otherpay] ");
                builder.Append(" where otherpayid=@otherpayid ");
                int index = 0;
                while (index < id.Length)
                {
                    SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@otherpayid", SqlDbType.BigInt) };
                    // Each id string is converted by Generic.ToInt32 before being bound to the
                    // BigInt parameter. For example, "42" deletes the row with otherpayid 42.
                    commandParameters[0].Value = Generic.ToInt32(id[index]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = this.tran;
                    cmd.Connection = this.conn;
                    SqlHelper.ExecuteCommit(cmd, builder.ToString(), commandParameters);
                    // One log entry is written per id, in the same transaction as its delete.
                    Generic.SaveLog(user, " 删除海运报价本地费用id为：" + id[index], "1", cmd);
                    index++;
                }
                this.tran.Commit();
            }
            catch (Exception exception)
            {
                // After a failure the whole batch is undone, so no id in the array stays deleted
                // by this call.
                flag = false;
                this.tran.Rollback();
                MessageBox.Show(exception.Message);
            }
            finally
            {
                this.conn.Close();
            }
            return flag;
        }

        /// <summary>
        /// Overwrites every column of the row whose otherpayid equals the property with the current
        /// property values, and writes NULL for unset amounts. A caller changing one field must
        /// therefore load all the others first. It returns 0 after an exception and 1 otherwise,
        /// because the helper's result is not inspected.
        /// </summary>
        public int Update(UserManage user)
        {
            int num = 0;
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("update [trd_oceanquote_otherpay] set ");
                builder.Append("paycodename=@paycodename,");
                builder.Append("payname=@payname,");
                builder.Append("paymethod=@paymethod,");
                builder.Append("gp_dry20=@gp_dry20,");
                builder.Append("gp_dry40=@gp_dry40,");
                builder.Append("hc_dry40=@hc_dry40,");
                builder.Append("hc_open40=@hc_open40,");
                builder.Append("hc_ref40=@hc_ref40,");
                builder.Append("hc_ref20=@hc_ref20,");
                builder.Append("gp_dry45=@gp_dry45,");
                builder.Append("currency=@currency,");
                builder.Append("tax=@tax,");
                builder.Append("otherpaydetail=@otherpaydetail,");
                builder.Append("opid=@opid");
                // otherpayid appears only in the WHERE clause, so Update never changes a row's
                // key.
                builder.Append(" where otherpayid=@otherpayid ");
                SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@paycodename", SqlDbType.VarChar, 50), new SqlParameter("@payname", SqlDbType.VarChar, 50), new SqlParameter("@paymethod", SqlDbType.VarChar, 50), new SqlParameter("@gp_dry20", SqlDbType.Decimal, 9), new SqlParameter("@gp_dry40", SqlDbType.Decimal, 9), new SqlParameter("@hc_dry40", SqlDbType.Decimal, 9), new SqlParameter("@hc_open40", SqlDbType.Decimal, 9), new SqlParameter("@hc_ref40", SqlDbType.Decimal, 9), new SqlParameter("@hc_ref20", SqlDbType.Decimal, 9), new SqlParameter("@gp_dry45", SqlDbType.Decimal, 9), new SqlParameter("@currency", SqlDbType.VarChar, 50), new SqlParameter("@tax", SqlDbType.Decimal, 9), new SqlParameter("@otherpaydetail", SqlDbType.VarChar, 50), new SqlParameter("@opid", SqlDbType.Int, 4), new SqlParameter("@otherpayid", SqlDbType.BigInt, 8) };
                commandParameters[0].Value = this.paycodename;
                commandParameters[1].Value = this.payname;
                commandParameters[2].Value = this.paymethod;
                commandParameters[3].Value = (object)this.gp_dry20 ?? DBNull.Value;
                commandParameters[4].Value = (object)this.gp_dry40 ?? DBNull.Value;
                commandParameters[5].Value = (object)this.hc_dry40 ?? DBNull.Value;
                commandParameters[6].Value = (object)this.hc_open40 ?? DBNull.Value;
                commandParameters[7].Value = (object)this.hc_ref40 ?? DBNull.Value;
                commandParameters[8].Value = (object)this.hc_ref20 ?? DBNull.Value;
                commandParameters[9].Value = (object)this.gp_dry45 ?? DBNull.Value;
                commandParameters[10].Value = this.currency;
                commandParameters[11].Value = (object)this.tax ?? DBNull.Value;
                commandParameters[12].Value = this.otherpaydetail;
                commandParameters[13].Value = (object)this.opid ?? DBNull.Value;
                // otherpayid is a non-nullable long and is bound directly. If it was never set,
                // its default of 0 is the key that gets matched.
                commandParameters[14].Value = this.otherpayid;
                this.conn = SqlHelper.getConnection();
                this.tran = this.conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = this.conn;
                // The update is run through the scalar helper, which returns no value for an
                // UPDATE, so success is marked on reaching this point.
                object obj2 = SqlHelper.ExecuteScalarSubmit(cmd, builder.ToString(), commandParameters);
                num = 1;
                // The log text uses the otherpayid property, not a count of the rows that were
                // changed.
                Generic.SaveLog(user, " 修改海运报价本地费用,id为：" + this.otherpayid, "1", cmd);
                this.tran.Commit();
            }
            catch (Exception exception)
            {
                // Same handling as in Add: roll back, show the message, return 0.
                num = 0;
                this.tran.Rollback();
                MessageBox.Show(exception.Message);
            }
            finally
            {
                this.conn.Close();
            }
            return num;
        }

        /// <summary>
        /// The setters do no validation, so a bad value only surfaces when Add or Update runs, and
        /// then it takes that method's catch path.
        /// </summary>
        public decimal? gp_dry20
        {
            get
            {
                return this._gp_dry20;
            }
            set
            {
                this._gp_dry20 = value;
            }
        }

        public decimal? gp_dry40
        {
            get
            {
                return this._gp_dry40;
            }
            set
            {
                this._gp_dry40 = value;
            }
        }

        public decimal? gp_dry45
        {
            get
            {
                return this._gp_dry45;
            }
            set
            {
                this._gp_dry45 = value;
            }
        }

        public decimal? hc_dry40
        {
            get
            {
                return this._hc_dry40;
            }
            set
            {
                this._hc_dry40 = value;
            }
        }

        public decimal? hc_open40
        {
            get
            {
                return this._hc_open40;
            }
            set
            {
                this._hc_open40 = value;
            }
        }

        public decimal? hc_ref20
        {
            get
            {
                return this._hc_ref20;
            }
            set
            {
                this._hc_ref20 = value;
            }
        }

        public decimal? hc_ref40
        {
            get
            {
                return this._hc_ref40;
            }
            set
            {
                this._hc_ref40 = value;
            }
        }

        /// <summary>
        /// Update is the only method that reads this property; Add ignores it and Delete takes its
        /// ids as an argument.
        /// </summary>
        public long otherpayid
        {
            get
            {
                return this._otherpayid;
            }
            set
            {
                this._otherpayid = value;
            }
        }

        public decimal? tax
        {
            get
            {
                return this._tax;
            }
            set
            {
                this._tax = value;
            }
        }

        public string currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                this._currency = value;
            }
        }

        public string otherpaydetail
        {
            get
            {
                return this._otherpaydetail;
            }
            set
            {
                this._otherpaydetail = value;
            }
        }

        /// <summary>
        /// Bound as a nullable Int parameter, so null is stored as SQL NULL.
        /// </summary>
        public int? opid
        {
            get
            {
                return this._opid;
            }
            set
            {
                this._opid = value;
            }
        }

        public string paycodename
        {
            get
            {
                return this._paycodename;
            }
            set
            {
                this._paycodename = value;
            }
        }

        public string payname
        {
            get
            {
                return this._payname;
            }
            set
            {
                this._payname = value;
            }
        }

        public string paymethod
        {
            get
            {
                return this._paymethod;
            }
            set
            {
                this._paymethod = value;
            }
        }
    }
}
