/*
 * Maps one row of the trd_oceanpayable table onto nullable fields and writes it with parameterized
 * SQL. It supports a full insert, a reduced insert, an edit of a row that is still in audit state
 * "0", targeted updates of the commission id, ap_spmethod, audit fields, ap_accountno and
 * write-off amounts, and a batch delete. Most methods take the caller's connection and
 * transaction, build a fresh SqlCommand per row on them, run it through SqlHelper and pass that
 * same command to Generic.SaveLog, so commit and rollback are left to the caller. Addodrpay and
 * Update1 instead begin and commit their own transaction. Every method catches exceptions, shows
 * the message in a MessageBox and reports failure through its return value (0, -1 or false)
 * instead of rethrowing. ap_types chooses the log wording: 0 for a sea freight entry and 1 for an
 * air freight entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Collections.Generic;
using System.Text;
namespace cn.tordelix.sky
{
    /// <summary>
    /// 数据访问类:trd_oceanpayable
    /// </summary>
    [Serializable]
    class trd_oceanpayable
    {
        /// <summary>
        /// Connection used only by Update1, which opens it through SqlHelper.getConnection and
        /// closes it in its finally block; every other method works on a connection passed in as a
        /// parameter.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Transaction slot used by Update1 and Addodrpay, which both store a newly begun
        /// transaction here; the other methods take a parameter named tran that hides this field
        /// inside them.
        /// </summary>
        private SqlTransaction tran = null;
        #region Model
        /// <summary>
        /// Backing fields for one table row; nullable numeric fields let a column carry no value,
        /// and apart from _ap_isback and _ap_iscomm every field starts as null, or zero for _ap_id.
        /// </summary>
        private long _ap_id;
        private string _ap_payname;
        private string _ap_paycnname;
        private string _ap_payenname;
        private string _ap_settle;
        private string _ap_settlemethod;
        private string _ap_currency;
        private int? _ap_numbers;
        private decimal? _ap_price;
        private decimal? _ap_paysum;
        private string _ap_tax;
        private decimal? _ap_taxsum;
        private decimal? _ap_localtax;
        private decimal? _ap_writeoff;
        private string _ap_payaccount;
        private string _ap_applypay;
        /// <summary>
        /// Dates and times such as this one, ap_entrytime and ap_audittime are held as strings and
        /// bound as VarChar(50), so their format is whatever the caller supplies.
        /// </summary>
        private string _ap_applypaydate;
        private string _ap_description;
        private string _ap_auditstate;
        private string _ap_accountno;
        private string _ap_packtype;
        private string _ap_boxtype;
        private string _ap_exchangecurrency;
        private decimal? _ap_exchangetax;
        private string _ap_print;
        private string _ap_printtime;
        private string _ap_belongfirm;
        private string _ap_entryperson;
        private string _ap_entrytime;
        private string _reoper;
        private string _reoperdate;
        private string _ap_auditer;
        private string _ap_audittime;
        private string _ap_payapplicant;
        private string _ap_serialnumber;
        private int? _ap_types;
        private string _ap_setdate;
        private string _ap_sealno;
        private decimal? _ap_nooff;
        private decimal? _ap_thisoff;
        private string _ap_offtax;
        private string _ap_offcurrency;
        private decimal? _ap_offtaxmoney;
        private decimal? _ap_noofftaxmoney;
        private string _ap_odrno;
        private string _ap_boxno;
        /// <summary>
        /// Defaults to "0", so Add and Update write "0" into ap_isback unless a caller sets another
        /// value; Update2 writes whatever the field holds at that moment.
        /// </summary>
        private string _ap_isback = "0";
        private string _ap_spmethod;
        private int? _ap_spid;
        private string _ap_iscommission;
        /// <summary>
        /// Starts as an empty string rather than null, so Add stores an empty string in ap_iscomm
        /// when no caller sets it; no other method here writes this column.
        /// </summary>
        private string _ap_iscomm = "";
        private int? _ap_commid;
        private string _ap_finish;
        private int? _ap_stateid;
        /// <summary>
        /// Creates an empty record; callers set the properties a method needs before calling it,
        /// since each write method reads its values from this instance rather than from arguments.
        /// </summary>
        public trd_oceanpayable()
        { }
        #region Model
        /// <summary>
        /// Row key: Update, UpdateSpmethod and Update2 match on it, while Add and Addodrpay never
        /// write it and do not store the new identity back into it.
        /// </summary>
        public long ap_id
        {
            set { _ap_id = value; }
            get { return _ap_id; }
        }
        public string ap_payname
        {
            set { _ap_payname = value; }
            get { return _ap_payname; }
        }
        public string ap_paycnname
        {
            set { _ap_paycnname = value; }
            get { return _ap_paycnname; }
        }
        public string ap_payenname
        {
            set { _ap_payenname = value; }
            get { return _ap_payenname; }
        }
        public string ap_settle
        {
            set { _ap_settle = value; }
            get { return _ap_settle; }
        }
        public string ap_settlemethod
        {
            set { _ap_settlemethod = value; }
            get { return _ap_settlemethod; }
        }
        public string ap_currency
        {
            set { _ap_currency = value; }
            get { return _ap_currency; }
        }
        public int? ap_numbers
        {
            set { _ap_numbers = value; }
            get { return _ap_numbers; }
        }
        public decimal? ap_price
        {
            set { _ap_price = value; }
            get { return _ap_price; }
        }
        public decimal? ap_paysum
        {
            set { _ap_paysum = value; }
            get { return _ap_paysum; }
        }
        public string ap_tax
        {
            set { _ap_tax = value; }
            get { return _ap_tax; }
        }
        public decimal? ap_taxsum
        {
            set { _ap_taxsum = value; }
            get { return _ap_taxsum; }
        }
        public decimal? ap_localtax
        {
            set { _ap_localtax = value; }
            get { return _ap_localtax; }
        }
        /// <summary>
        /// Add stores this value as given, Update2 adds it to the amount already stored, and Update
        /// leaves the column unchanged.
        /// </summary>
        public decimal? ap_writeoff
        {
            set { _ap_writeoff = value; }
            get { return _ap_writeoff; }
        }
        public string ap_payaccount
        {
            set { _ap_payaccount = value; }
            get { return _ap_payaccount; }
        }
        public string ap_applypay
        {
            set { _ap_applypay = value; }
            get { return _ap_applypay; }
        }
        public string ap_applypaydate
        {
            set { _ap_applypaydate = value; }
            get { return _ap_applypaydate; }
        }
        public string ap_description
        {
            set { _ap_description = value; }
            get { return _ap_description; }
        }
        /// <summary>
        /// Written by Add and by the array overload of Update; the single-row Update ignores this
        /// property and only touches rows whose stored state is "0".
        /// </summary>
        public string ap_auditstate
        {
            set { _ap_auditstate = value; }
            get { return _ap_auditstate; }
        }
        /// <summary>
        /// Written by Add, by Update, and for a batch of rows by Update1.
        /// </summary>
        public string ap_accountno
        {
            set { _ap_accountno = value; }
            get { return _ap_accountno; }
        }
        public string ap_packtype
        {
            set { _ap_packtype = value; }
            get { return _ap_packtype; }
        }
        public string ap_boxtype
        {
            set { _ap_boxtype = value; }
            get { return _ap_boxtype; }
        }
        public string ap_exchangecurrency
        {
            set { _ap_exchangecurrency = value; }
            get { return _ap_exchangecurrency; }
        }
        public decimal? ap_exchangetax
        {
            set { _ap_exchangetax = value; }
            get { return _ap_exchangetax; }
        }
        public string ap_print
        {
            set { _ap_print = value; }
            get { return _ap_print; }
        }
        public string ap_printtime
        {
            set { _ap_printtime = value; }
            get { return _ap_printtime; }
        }
        public string ap_belongfirm
        {
            set { _ap_belongfirm = value; }
            get { return _ap_belongfirm; }
        }
        public string ap_entryperson
        {
            set { _ap_entryperson = value; }
            get { return _ap_entryperson; }
        }
        public string ap_entrytime
        {
            set { _ap_entrytime = value; }
            get { return _ap_entrytime; }
        }
        public string reoper
        {
            set { _reoper = value; }
            get { return _reoper; }
        }
        public string reoperdate
        {
            set { _reoperdate = value; }
            get { return _reoperdate; }
        }
        public string ap_auditer
        {
            set { _ap_auditer = value; }
            get { return _ap_auditer; }
        }
        public string ap_audittime
        {
            set { _ap_audittime = value; }
            get { return _ap_audittime; }
        }
        public string ap_payapplicant
        {
            set { _ap_payapplicant = value; }
            get { return _ap_payapplicant; }
        }
        /// <summary>
        /// UpdateCommid selects rows by this column instead of by ap_id; Addodrpay and Add both
        /// insert it.
        /// </summary>
        public string ap_serialnumber
        {
            set { _ap_serialnumber = value; }
            get { return _ap_serialnumber; }
        }
        /// <summary>
        /// Chooses the log text in Add, Update, Addodrpay and Delete: 0 logs a sea freight entry, 1
        /// an air freight entry, and any other value or null writes no log, because a null int?
        /// compares unequal to both.
        /// </summary>
        public int? ap_types
        {
            set { _ap_types = value; }
            get { return _ap_types; }
        }
        public string ap_setdate
        {
            set { _ap_setdate = value; }
            get { return _ap_setdate; }
        }
        public string ap_sealno
        {
            set { _ap_sealno = value; }
            get { return _ap_sealno; }
        }
        public decimal? ap_nooff
        {
            set { _ap_nooff = value; }
            get { return _ap_nooff; }
        }
        public decimal? ap_thisoff
        {
            set { _ap_thisoff = value; }
            get { return _ap_thisoff; }
        }
        public string ap_offtax
        {
            set { _ap_offtax = value; }
            get { return _ap_offtax; }
        }
        public string ap_offcurrency
        {
            set { _ap_offcurrency = value; }
            get { return _ap_offcurrency; }
        }
        public decimal? ap_offtaxmoney
        {
            set { _ap_offtaxmoney = value; }
            get { return _ap_offtaxmoney; }
        }
        public decimal? ap_noofftaxmoney
        {
            set { _ap_noofftaxmoney = value; }
            get { return _ap_noofftaxmoney; }
        }
        public string ap_odrno
        {
            set { _ap_odrno = value; }
            get { return _ap_odrno; }
        }
        public string ap_boxno
        {
            set { _ap_boxno = value; }
            get { return _ap_boxno; }
        }
        public string ap_isback
        {
            set { _ap_isback = value; }
            get { return _ap_isback; }
        }
        /// <summary>
        /// Changed on its own by UpdateSpmethod, and also written by Add and Update.
        /// </summary>
        public string ap_spmethod
        {
            set { _ap_spmethod = value; }
            get { return _ap_spmethod; }
        }
        public int? ap_spid
        {
            set { _ap_spid = value; }
            get { return _ap_spid; }
        }
        /// <summary>
        /// Written only by Add; no update method here changes it.
        /// </summary>
        public string ap_iscommission
        {
            set { _ap_iscommission = value; }
            get { return _ap_iscommission; }
        }
        public string ap_iscomm
        {
            set { _ap_iscomm = value; }
            get { return _ap_iscomm; }
        }
        /// <summary>
        /// Not part of Add or Update; only UpdateCommid writes it, to every row matched by serial
        /// number.
        /// </summary>
        public int? ap_commid
        {
            set { _ap_commid = value; }
            get { return _ap_commid; }
        }
        public string ap_finish
        {
            set { _ap_finish = value; }
            get { return _ap_finish; }
        }
        /// <summary>
        /// Written only by Add; no update method here changes it.
        /// </summary>
        public int? ap_stateid
        {
            set { _ap_stateid = value; }
            get { return _ap_stateid; }
        }
        #endregion Model
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="con"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Add(SqlConnection con, SqlTransaction tran, UserManage user)
        {
            // Inserts this instance as a new row with every column except ap_id and ap_commid,
            // inside the caller's transaction, and returns the new identity; result stays 0 when
            // the scalar comes back null or anything throws.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceanpayable] (");
                strSql.Append("ap_payname,ap_paycnname,ap_payenname,ap_settle,ap_settlemethod,ap_currency,ap_numbers,ap_price,ap_paysum,ap_tax,ap_taxsum,ap_localtax,ap_writeoff,ap_payaccount,ap_applypay,ap_applypaydate,ap_description,ap_auditstate,ap_accountno,ap_packtype,ap_boxtype,ap_exchangecurrency,ap_exchangetax,ap_print,ap_printtime,ap_belongfirm,ap_entryperson,ap_entrytime,reoper,reoperdate,ap_auditer,ap_audittime,ap_payapplicant,ap_serialnumber,ap_types,ap_setdate,ap_sealno,ap_nooff,ap_thisoff,ap_offtax,ap_offcurrency,ap_offtaxmoney,ap_noofftaxmoney,ap_odrno,ap_boxno,ap_isback,ap_spmethod,ap_spid,ap_iscommission,ap_iscomm,ap_finish,ap_stateid)");
                strSql.Append(" values (");
                // The placeholders must appear in the same order as the column list above, since
                // values are matched to columns by position in the INSERT.
                strSql.Append("@ap_payname,@ap_paycnname,@ap_payenname,@ap_settle,@ap_settlemethod,@ap_currency,@ap_numbers,@ap_price,@ap_paysum,@ap_tax,@ap_taxsum,@ap_localtax,@ap_writeoff,@ap_payaccount,@ap_applypay,@ap_applypaydate,@ap_description,@ap_auditstate,@ap_accountno,@ap_packtype,@ap_boxtype,@ap_exchangecurrency,@ap_exchangetax,@ap_print,@ap_printtime,@ap_belongfirm,@ap_entryperson,@ap_entrytime,@reoper,@reoperdate,@ap_auditer,@ap_audittime,@ap_payapplicant,@ap_serialnumber,@ap_types,@ap_setdate,@ap_sealno,@ap_nooff,@ap_thisoff,@ap_offtax,@ap_offcurrency,@ap_offtaxmoney,@ap_noofftaxmoney,@ap_odrno,@ap_boxno,@ap_isback,@ap_spmethod,@ap_spid,@ap_iscommission,@ap_iscomm,@ap_finish,@ap_stateid)");
                // Appended to the same batch so the scalar returned by the helper is the identity
                // value generated by this insert.
                strSql.Append(";select @@IDENTITY");
                // Types and sizes here only declare the parameters; values are assigned by index
                // below, so this array and the assignments must keep the same order.
                SqlParameter[] parameters = {
					new SqlParameter("@ap_payname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_paycnname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_payenname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_settle", SqlDbType.VarChar,400),
					new SqlParameter("@ap_settlemethod", SqlDbType.VarChar,50),
					new SqlParameter("@ap_currency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_numbers", SqlDbType.Int,4),
					new SqlParameter("@ap_price", SqlDbType.Decimal,9),
					new SqlParameter("@ap_paysum", SqlDbType.Decimal,9),
					new SqlParameter("@ap_tax", SqlDbType.VarChar,50),
					new SqlParameter("@ap_taxsum", SqlDbType.Decimal,9),
					new SqlParameter("@ap_localtax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_writeoff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_payaccount", SqlDbType.VarChar,50),
					new SqlParameter("@ap_applypay", SqlDbType.VarChar,50),
					new SqlParameter("@ap_applypaydate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_description", SqlDbType.VarChar,4000),
					new SqlParameter("@ap_auditstate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_accountno", SqlDbType.VarChar,400),
					new SqlParameter("@ap_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@ap_boxtype", SqlDbType.VarChar,50),
					new SqlParameter("@ap_exchangecurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_exchangetax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_print", SqlDbType.VarChar,50),
					new SqlParameter("@ap_printtime", SqlDbType.VarChar,50),
					new SqlParameter("@ap_belongfirm", SqlDbType.VarChar,50),
					new SqlParameter("@ap_entryperson", SqlDbType.VarChar,50),
					new SqlParameter("@ap_entrytime", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_auditer", SqlDbType.VarChar,50),
					new SqlParameter("@ap_audittime", SqlDbType.VarChar,50),
					new SqlParameter("@ap_payapplicant", SqlDbType.VarChar,50),
					new SqlParameter("@ap_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ap_types", SqlDbType.Int,4),
					new SqlParameter("@ap_setdate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_sealno", SqlDbType.VarChar,50),
					new SqlParameter("@ap_nooff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_thisoff", SqlDbType.Decimal,9),
					new SqlParameter("@ap_offtax", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offtaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@ap_noofftaxmoney", SqlDbType.Decimal,9),
					new SqlParameter("@ap_odrno", SqlDbType.VarChar,50),
					new SqlParameter("@ap_boxno", SqlDbType.VarChar,50),
                    new SqlParameter("@ap_isback", SqlDbType.VarChar,50),
					new SqlParameter("@ap_spmethod", SqlDbType.VarChar,50),
					new SqlParameter("@ap_spid", SqlDbType.Int,4),
					new SqlParameter("@ap_iscommission", SqlDbType.VarChar,50),
                    new SqlParameter("@ap_iscomm", SqlDbType.VarChar,50),
					new SqlParameter("@ap_finish", SqlDbType.VarChar,50),
					new SqlParameter("@ap_stateid", SqlDbType.Int,4)
                                        };
                // Index N must name the same column as the Nth declared parameter, for example
                // index 45 is @ap_isback and 51 is @ap_stateid; adding a parameter in the middle
                // shifts every later index.
                parameters[0].Value = ap_payname;
                parameters[1].Value = ap_paycnname;
                parameters[2].Value = ap_payenname;
                parameters[3].Value = ap_settle;
                parameters[4].Value = ap_settlemethod;
                parameters[5].Value = ap_currency;
                // Nullable properties are boxed on assignment, so a property without a value puts
                // a null reference into the parameter rather than a number.
                parameters[6].Value = ap_numbers;
                parameters[7].Value = ap_price;
                parameters[8].Value = ap_paysum;
                parameters[9].Value = ap_tax;
                parameters[10].Value = ap_taxsum;
                parameters[11].Value = ap_localtax;
                parameters[12].Value = ap_writeoff;
                parameters[13].Value = ap_payaccount;
                parameters[14].Value = ap_applypay;
                parameters[15].Value = ap_applypaydate;
                parameters[16].Value = ap_description;
                parameters[17].Value = ap_auditstate;
                parameters[18].Value = ap_accountno;
                parameters[19].Value = ap_packtype;
                parameters[20].Value = ap_boxtype;
                parameters[21].Value = ap_exchangecurrency;
                parameters[22].Value = ap_exchangetax;
                parameters[23].Value = ap_print;
                parameters[24].Value = ap_printtime;
                parameters[25].Value = ap_belongfirm;
                parameters[26].Value = ap_entryperson;
                parameters[27].Value = ap_entrytime;
                parameters[28].Value = reoper;
                parameters[29].Value = reoperdate;
                parameters[30].Value = ap_auditer;
                parameters[31].Value = ap_audittime;
                parameters[32].Value = ap_payapplicant;
                parameters[33].Value = ap_serialnumber;
                parameters[34].Value = ap_types;
                parameters[35].Value = ap_setdate;
                parameters[36].Value = ap_sealno;
                parameters[37].Value = ap_nooff;
                parameters[38].Value = ap_thisoff;
                parameters[39].Value = ap_offtax;
                parameters[40].Value = ap_offcurrency;
                parameters[41].Value = ap_offtaxmoney;
                parameters[42].Value = ap_noofftaxmoney;
                parameters[43].Value = ap_odrno;
                parameters[44].Value = ap_boxno;
                parameters[45].Value = ap_isback;
                parameters[46].Value = ap_spmethod;
                parameters[47].Value = ap_spid;
                parameters[48].Value = ap_iscommission;
                parameters[49].Value = ap_iscomm;
                parameters[50].Value = ap_finish;
                parameters[51].Value = ap_stateid;

                // A new command bound to the caller's connection and transaction, so the insert
                // commits or rolls back together with the caller's other work in that transaction.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = con;
                // The object returned here is the @@IDENTITY value selected by the batch above.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    // The identity comes back as an object; obj.ToString() followed by
                    // Generic.ToInt32 turns it into the int result.
                    result = Generic.ToInt32(obj.ToString());
                }
                // The log call reuses the same command object, with the caller's connection and
                // transaction, and its text carries the new row's ID.
                if (ap_types == 0)
                {
                    Generic.SaveLog(user, " 添加海运应付费用ID为：" + obj.ToString(), "1", cmd);

                }
                else if (ap_types == 1)
                {
                    Generic.SaveLog(user, " 添加空运应付费用ID为：" + obj.ToString(), "1", cmd);
                }
            }
            catch (Exception err)
            {
                // Any failure, including one from the log call after a successful insert, yields
                // 0; nothing is rolled back here, which is left to whoever owns tran.
                result = 0;
                // MessageBox.Show blocks until the user closes the dialog, so the caller receives
                // the 0 only afterwards.
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }
        #region 修改数据
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tran">事务处理</param>
        /// <param name="user">操作者所属公司</param>
        /// <returns></returns>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Rewrites most columns of the row with key ap_id, but only while that row's
            // ap_auditstate is "0". ap_writeoff, ap_nooff, ap_thisoff, ap_offtaxmoney,
            // ap_noofftaxmoney, ap_auditstate, ap_iscommission, ap_iscomm, ap_commid and
            // ap_stateid keep their stored values.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                strSql.Append("ap_payname=@ap_payname,");
                strSql.Append("ap_paycnname=@ap_paycnname,");
                strSql.Append("ap_payenname=@ap_payenname,");
                strSql.Append("ap_settle=@ap_settle,");
                strSql.Append("ap_settlemethod=@ap_settlemethod,");
                strSql.Append("ap_currency=@ap_currency,");
                strSql.Append("ap_numbers=@ap_numbers,");
                strSql.Append("ap_price=@ap_price,");
                strSql.Append("ap_paysum=@ap_paysum,");
                strSql.Append("ap_tax=@ap_tax,");
                strSql.Append("ap_taxsum=@ap_taxsum,");
                strSql.Append("ap_localtax=@ap_localtax,");
                strSql.Append("ap_payaccount=@ap_payaccount,");
                strSql.Append("ap_applypay=@ap_applypay,");
                strSql.Append("ap_applypaydate=@ap_applypaydate,");
                strSql.Append("ap_description=@ap_description,");
                strSql.Append("ap_accountno=@ap_accountno,");
                strSql.Append("ap_packtype=@ap_packtype,");
                strSql.Append("ap_boxtype=@ap_boxtype,");
                strSql.Append("ap_exchangecurrency=@ap_exchangecurrency,");
                strSql.Append("ap_exchangetax=@ap_exchangetax,");
                strSql.Append("ap_print=@ap_print,");
                strSql.Append("ap_printtime=@ap_printtime,");
                strSql.Append("ap_belongfirm=@ap_belongfirm,");
                strSql.Append("ap_entryperson=@ap_entryperson,");
                strSql.Append("ap_entrytime=@ap_entrytime,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate,");
                strSql.Append("ap_auditer=@ap_auditer,");
                strSql.Append("ap_audittime=@ap_audittime,");
                strSql.Append("ap_payapplicant=@ap_payapplicant,");
                strSql.Append("ap_serialnumber=@ap_serialnumber,");
                strSql.Append("ap_types=@ap_types,");
                strSql.Append("ap_setdate=@ap_setdate,");
                strSql.Append("ap_sealno=@ap_sealno,");
                strSql.Append("ap_offtax=@ap_offtax,");
                strSql.Append("ap_offcurrency=@ap_offcurrency,");
                strSql.Append("ap_odrno=@ap_odrno,");
                strSql.Append("ap_boxno=@ap_boxno,");
                strSql.Append("ap_isback=@ap_isback,");
                strSql.Append("ap_spmethod=@ap_spmethod,");
                strSql.Append("ap_spid=@ap_spid,");
                strSql.Append("ap_finish=@ap_finish");
                // The audit-state condition makes the statement change nothing for a row whose
                // state is no longer "0"; for example, ap_id 15 with state "1" stays as it is.
                strSql.Append(" where ap_id=@ap_id and ap_auditstate=@ap_auditstate");
                SqlParameter[] parameters = {
					new SqlParameter("@ap_payname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_paycnname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_payenname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_settle", SqlDbType.VarChar,400),
					new SqlParameter("@ap_settlemethod", SqlDbType.VarChar,50),
					new SqlParameter("@ap_currency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_numbers", SqlDbType.Int,4),
					new SqlParameter("@ap_price", SqlDbType.Decimal,9),
					new SqlParameter("@ap_paysum", SqlDbType.Decimal,9),
					new SqlParameter("@ap_tax", SqlDbType.VarChar,50),
					new SqlParameter("@ap_taxsum", SqlDbType.Decimal,9),
					new SqlParameter("@ap_localtax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_payaccount", SqlDbType.VarChar,50),
					new SqlParameter("@ap_applypay", SqlDbType.VarChar,50),
					new SqlParameter("@ap_applypaydate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_description", SqlDbType.VarChar,4000),
					new SqlParameter("@ap_accountno", SqlDbType.VarChar,400),
					new SqlParameter("@ap_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@ap_boxtype", SqlDbType.VarChar,50),
					new SqlParameter("@ap_exchangecurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_exchangetax", SqlDbType.Decimal,9),
					new SqlParameter("@ap_print", SqlDbType.VarChar,50),
					new SqlParameter("@ap_printtime", SqlDbType.VarChar,50),
					new SqlParameter("@ap_belongfirm", SqlDbType.VarChar,50),
					new SqlParameter("@ap_entryperson", SqlDbType.VarChar,50),
					new SqlParameter("@ap_entrytime", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_auditer", SqlDbType.VarChar,50),
					new SqlParameter("@ap_audittime", SqlDbType.VarChar,50),
					new SqlParameter("@ap_payapplicant", SqlDbType.VarChar,50),
					new SqlParameter("@ap_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ap_types", SqlDbType.Int,4),
					new SqlParameter("@ap_setdate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_sealno", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offtax", SqlDbType.VarChar,50),
					new SqlParameter("@ap_offcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_odrno", SqlDbType.VarChar,50),
					new SqlParameter("@ap_boxno", SqlDbType.VarChar,50),
					new SqlParameter("@ap_isback", SqlDbType.VarChar,50),
					new SqlParameter("@ap_spmethod", SqlDbType.VarChar,50),
					new SqlParameter("@ap_spid", SqlDbType.Int,4),
					new SqlParameter("@ap_finish", SqlDbType.VarChar,50),
					new SqlParameter("@ap_id", SqlDbType.BigInt,8),
                    new SqlParameter("@ap_auditstate", SqlDbType.VarChar,50)};
                // Values are bound by position: indexes 0 to 42 follow the SET list in order, 43
                // is the key and 44 is the audit-state filter.
                parameters[0].Value = ap_payname;
                parameters[1].Value = ap_paycnname;
                parameters[2].Value = ap_payenname;
                parameters[3].Value = ap_settle;
                parameters[4].Value = ap_settlemethod;
                parameters[5].Value = ap_currency;
                parameters[6].Value = ap_numbers;
                parameters[7].Value = ap_price;
                parameters[8].Value = ap_paysum;
                parameters[9].Value = ap_tax;
                parameters[10].Value = ap_taxsum;
                parameters[11].Value = ap_localtax;
                parameters[12].Value = ap_payaccount;
                parameters[13].Value = ap_applypay;
                parameters[14].Value = ap_applypaydate;
                parameters[15].Value = ap_description;
                parameters[16].Value = ap_accountno;
                parameters[17].Value = ap_packtype;
                parameters[18].Value = ap_boxtype;
                parameters[19].Value = ap_exchangecurrency;
                parameters[20].Value = ap_exchangetax;
                parameters[21].Value = ap_print;
                parameters[22].Value = ap_printtime;
                parameters[23].Value = ap_belongfirm;
                parameters[24].Value = ap_entryperson;
                parameters[25].Value = ap_entrytime;
                parameters[26].Value = reoper;
                parameters[27].Value = reoperdate;
                parameters[28].Value = ap_auditer;
                parameters[29].Value = ap_audittime;
                parameters[30].Value = ap_payapplicant;
                parameters[31].Value = ap_serialnumber;
                parameters[32].Value = ap_types;
                parameters[33].Value = ap_setdate;
                parameters[34].Value = ap_sealno;
                parameters[35].Value = ap_offtax;
                parameters[36].Value = ap_offcurrency;
                parameters[37].Value = ap_odrno;
                parameters[38].Value = ap_boxno;
                parameters[39].Value = ap_isback;
                parameters[40].Value = ap_spmethod;
                parameters[41].Value = ap_spid;
                parameters[42].Value = ap_finish;
                parameters[43].Value = ap_id;
                // Bound to the literal "0" rather than to the ap_auditstate property, so the
                // property's value has no effect on which row matches.
                parameters[44].Value = "0";

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The value returned by ExecuteNonQueryUpdate is passed straight back to the
                // caller as the method's result.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logging runs whatever the update returned, so a row skipped by the audit-state
                // filter still gets an edit log entry carrying this ap_id.
                if (ap_types == 0)
                {
                    Generic.SaveLog(user, " 修改海运应付费用,id为：" + ap_id, "1", cmd);

                }
                else if (ap_types == 1)
                {
                    Generic.SaveLog(user, " 修改空运应付费用,id为：" + ap_id, "1", cmd);
                }
            }
            catch (Exception err)
            {
                // -1 marks an exception here, unlike the 0 used by Add; the caller's transaction
                // is not rolled back in this method.
                result = -1;
                MessageBox.Show(err.Message);
            }
            return result;
        }
        #endregion
        /// <summary>
        /// 修改海运提成id数据
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tran">事务处理</param>
        /// <param name="user">操作者所属公司</param>
        /// <returns></returns>
        public int UpdateCommid(SqlConnection conn, SqlTransaction tran, List<string> list, UserManage user)
        {
            // Sets ap_commid to this instance's value on every row whose ap_serialnumber equals an
            // entry of list, with one UPDATE per entry in the caller's transaction. result is the
            // last UPDATE's return value, 0 when list is empty, and -1 after an exception.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                strSql.Append("ap_commid=@ap_commid");
                // Matching on ap_serialnumber rather than ap_id means one list entry can update
                // several rows, or none.
                strSql.Append(" where ap_serialnumber=@ap_serialnumber ");
                // The SQL text is the same for every entry; only the serial-number value changes
                // between iterations, and ap_commid stays the instance's value throughout.
                for (int q = 0; q < list.Count; q++)
                {
                    // Parameters and the command are rebuilt on every iteration, so no parameter
                    // object is shared between two commands.
                    SqlParameter[] parameters = {
					new SqlParameter("@ap_commid", SqlDbType.VarChar,50),
					new SqlParameter("@ap_serialnumber", SqlDbType.VarChar,400)};
                    parameters[0].Value = ap_commid;
                    parameters[1].Value = list[q];


                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    // One log entry per serial number, written through the same command; if an
                    // update or log call throws, the loop stops and the earlier updates remain in
                    // the caller's transaction.
                    Generic.SaveLog(user, " 修改应付提成状态,流水号为：" + list[q], "1", cmd);

                }

            }
            catch (Exception err)
            {
                result = -1;
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 从订单中提取应付费用
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Addodrpay(SqlConnection conn, UserManage user)
        {
            // Inserts a reduced record of nine columns: ap_payname, ap_paycnname, ap_payenname,
            // ap_currency, ap_numbers, ap_price, ap_paysum, ap_serialnumber and ap_types. Unlike
            // Add, it owns its transaction: it begins one on conn, which must already be open,
            // commits it after the log call and rolls it back on an error.
            int result = 0;
            try
            {

                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceanpayable] (");
                strSql.Append("ap_payname,ap_paycnname,ap_payenname,ap_currency,ap_numbers,ap_price,ap_paysum,ap_serialnumber,ap_types)");
                strSql.Append(" values (");
                strSql.Append("@ap_payname,@ap_paycnname,@ap_payenname,@ap_currency,@ap_numbers,@ap_price,@ap_paysum,@ap_serialnumber,@ap_types)");
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@ap_payname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_paycnname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_payenname", SqlDbType.VarChar,400),
					new SqlParameter("@ap_currency", SqlDbType.VarChar,50),
					new SqlParameter("@ap_numbers", SqlDbType.Int,4),
					new SqlParameter("@ap_price", SqlDbType.Decimal,9),
					new SqlParameter("@ap_paysum", SqlDbType.Decimal,9),
                    new SqlParameter("@ap_serialnumber", SqlDbType.VarChar,400),
                    new SqlParameter("@ap_types", SqlDbType.Int,4)
					};
                parameters[0].Value = ap_payname;
                parameters[1].Value = ap_paycnname;
                parameters[2].Value = ap_payenname;
                parameters[3].Value = ap_currency;
                parameters[4].Value = ap_numbers;
                parameters[5].Value = ap_price;
                parameters[6].Value = ap_paysum;
                parameters[7].Value = ap_serialnumber;
                parameters[8].Value = ap_types;
                // The transaction is stored in the tran field because this method has no
                // transaction parameter; the command below is bound to it and is also handed to
                // the log call.
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Success is reported as 1, not as the new identity; the identity appears only in
                // the log text.
                result = 1;
                if (ap_types == 0)
                {
                    Generic.SaveLog(user, " 添加海运应收费用ID为：" + obj.ToString(), "1", cmd);

                }
                else if (ap_types == 1)
                {
                    Generic.SaveLog(user, " 添加空运应收费用ID为：" + obj.ToString(), "1", cmd);
                }
                // Committed only after the log call returns, so an exception from logging reaches
                // the catch block and rolls the insert back.
                tran.Commit();
            }
            catch (Exception err)
            {
                result = 0;
                // Rolls back the transaction begun above; conn is not closed here, so the caller
                // keeps ownership of the connection.
                tran.Rollback();
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 修改分摊方式
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int UpdateSpmethod(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Updates only ap_spmethod for the row with key ap_id, in the caller's transaction.
            // result starts at 1 but is replaced by the helper's return value, and becomes 0 on an
            // exception.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                strSql.Append("ap_spmethod=@ap_spmethod");
                strSql.Append(" where ap_id=@ap_id ");
                SqlParameter[] parameters = {
					new SqlParameter("@ap_spmethod", SqlDbType.VarChar,50),
					new SqlParameter("@ap_id", SqlDbType.BigInt,8)
					};
                parameters[0].Value = ap_spmethod;
                parameters[1].Value = ap_id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logged after the update whatever it returned, with the row key in the text.
                Generic.SaveLog(user, " 修改应付费用分摊方式,id为：" + ap_id, "1", cmd);
            }
            catch (Exception err)
            {
                result = 0;
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 修改数据应付复核状态
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="tran">事务处理</param>
        /// <param name="str">全局ID组成的数组</param>
        /// <param name="user">操作者所属公司</param>
        /// <returns></returns>
        public int Update(SqlConnection conn, SqlTransaction tran, string[] str, UserManage user)
        {
            // Audit overload: writes this instance's ap_auditstate, ap_auditer and ap_audittime to
            // every ID in str, one UPDATE per entry in the caller's transaction. result reflects
            // only the last UPDATE, and both an empty array and an exception give 0.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                strSql.Append("ap_auditstate=@ap_auditstate,");
                strSql.Append("ap_auditer=@ap_auditer,");
                strSql.Append("ap_audittime=@ap_audittime");
                strSql.Append(" where ap_id=@ap_id ");
                for (int q = 0; q < str.Length; q++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@ap_auditstate", SqlDbType.VarChar,50),
					new SqlParameter("@ap_auditer", SqlDbType.VarChar,50),
					new SqlParameter("@ap_audittime", SqlDbType.VarChar,50),
					new SqlParameter("@ap_id", SqlDbType.BigInt,8)
					};
                    parameters[0].Value = ap_auditstate;
                    parameters[1].Value = ap_auditer;
                    parameters[2].Value = ap_audittime;
                    // Each ID is bound as the raw string and left to the BigInt parameter to
                    // convert, unlike Update1 and Delete, which pass it through Generic.ToInt32
                    // first.
                    parameters[3].Value = str[q];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    // One log entry per ID; a failure partway through leaves the earlier updates
                    // in the caller's transaction for the caller to commit or roll back.
                    Generic.SaveLog(user, " 修改应付费用,id为：" + str[q], "1", cmd);

                }

            }
            catch (Exception err)
            {
                result = 0;
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 修改对账单号（应付发送对账邮件）
        /// </summary>
        /// <param name="id"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Update1(string[] id, UserManage user)
        {
            // Sets ap_accountno to this instance's value on each row listed in id, using its own
            // connection and transaction so the batch commits together or not at all. Returns 1 on
            // success, also for an empty array, and 0 after a rollback.
            int result = 1;
            try
            {
                // Clearing the shared fields first means that if getConnection throws, the catch
                // and finally blocks find null instead of a connection or transaction left from an
                // earlier call.
                conn = null;
                tran = null;
                // BeginTransaction on the next line requires an open connection, so getConnection
                // has to return one that is already open.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                strSql.Append("ap_accountno=@ap_accountno");
                strSql.Append(" where ap_id=@ap_id ");
                for (int q = 0; q < id.Length; q++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@ap_accountno", SqlDbType.VarChar,400),
					new SqlParameter("@ap_id", SqlDbType.BigInt,8)
					};
                    parameters[0].Value = ap_accountno;
                    // Each ID string is converted by Generic.ToInt32 before it is bound to the
                    // BigInt key parameter.
                    parameters[1].Value = Generic.ToInt32(id[q]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The UPDATE runs through the scalar helper, and its returned object is not
                    // used.
                    object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 生成对账单号,id为：" + id[q], "1", cmd);

                }
                // Committed once, after every row and log entry, so a failure on any row discards
                // the whole batch.
                tran.Commit();
            }
            catch (Exception err)
            {
                result = 0;
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check skips Rollback then, as well as when BeginTransaction
                // never ran.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                MessageBox.Show(err.Message);
            }
            finally
            {
                // The connection is closed on every path because this method opened it; callers
                // never receive it.
                if (conn != null)
                {
                    conn.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// 应付取消核销修改是否回核字段
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Update2(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Records write-off figures for the row with key ap_id in the caller's transaction.
            // ap_writeoff changes relative to its stored value, while ap_nooff, ap_thisoff,
            // ap_offtaxmoney, ap_noofftaxmoney and ap_isback are overwritten.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpayable] set ");
                // The addition happens in SQL: with 100 stored and ap_writeoff set to -30 the
                // column becomes 70, and with 30 it becomes 130. A NULL stored amount stays NULL,
                // as any SQL addition with NULL does, and calling the method twice with the same
                // instance applies the amount twice.
                strSql.Append("ap_writeoff=ap_writeoff+@ap_writeoff,");
                strSql.Append("ap_nooff=@ap_nooff,");
                strSql.Append("ap_thisoff=@ap_thisoff,");
                strSql.Append("ap_offtaxmoney=@ap_offtaxmoney,");
                strSql.Append("ap_noofftaxmoney=@ap_noofftaxmoney,");
                strSql.Append("ap_isback=@ap_isback");
                strSql.Append(" where ap_id=@ap_id ");
                SqlParameter[] parameters = {
					new SqlParameter("@ap_writeoff", SqlDbType.Decimal,9),
				    new SqlParameter("@ap_nooff", SqlDbType.Decimal,9),
				    new SqlParameter("@ap_thisoff", SqlDbType.Decimal,9),
				    new SqlParameter("@ap_offtaxmoney", SqlDbType.Decimal,9),
				    new SqlParameter("@ap_noofftaxmoney", SqlDbType.Decimal,9),
				    new SqlParameter("@ap_isback", SqlDbType.Decimal,9),
					new SqlParameter("@ap_id", SqlDbType.BigInt,8)
					};
                parameters[0].Value = ap_writeoff;
                parameters[1].Value = ap_nooff;
                parameters[2].Value = ap_thisoff;
                parameters[3].Value = ap_offtaxmoney;
                parameters[4].Value = ap_noofftaxmoney;
                parameters[5].Value = ap_isback;
                parameters[6].Value = ap_id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logged with the row key after the update, however many rows it touched.
                Generic.SaveLog(user, " 应付取消核销修改未核销金额,id为：" + ap_id, "1", cmd);

            }
            catch (Exception err)
            {
                // A failure returns 0 without rolling back; the caller decides the fate of its
                // transaction.
                result = 0;
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 批量删除应付费用
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Deletes each row whose key is listed in id, one DELETE per entry, in the caller's
            // transaction. result stays true unless something throws, so IDs that match no row
            // still count as success.
            bool result = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceanpayable] ");
                strSql.Append(" where ap_id=@id ");
                for (int q = 0; q < id.Length; q++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Generic.ToInt32 converts the ID string before it is bound to the BigInt key
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[q]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The helper's return value is not read, so the method cannot distinguish a
                    // deleted row from an ID with no row.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // The log wording follows this instance's ap_types rather than the deleted
                    // row's, so the caller has to set it to match the rows being removed; a null
                    // ap_types writes no log.
                    if (ap_types == 0)
                    {
                        Generic.SaveLog(user, " 删除海运应付费用id为：" + id[q], "1", cmd);

                    }
                    else if (ap_types == 1)
                    {
                        Generic.SaveLog(user, " 删除空运应付费用id为：" + id[q], "1", cmd);
                    }
                }
            }
            catch (Exception err)
            {
                // A failure stops the loop, and rows deleted before it stay deleted within the
                // caller's transaction unless the caller rolls back.
                result = false;
                MessageBox.Show(err.Message);
            }
            finally
            {
            }
            return result;
        }
        #endregion  Method


    }
}
