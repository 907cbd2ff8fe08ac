/*
 * Holds one row of the trd_oceanpay table in nullable fields and writes it back with parameterized
 * SQL: insert, full update, and narrow updates of audit state, commission id, allocation method,
 * account number, write-off amounts, box number and bill number, plus deletes by id or by op_spid.
 * Callers fill the properties first and then call a method, because every statement reads its
 * values from this object's current state. All methods except Update1 run on a connection and
 * transaction supplied by the caller, so several writes can commit or roll back together; Update1
 * opens, commits and closes its own. Each write is followed by a Generic.SaveLog call on the same
 * SqlCommand, so the log entry belongs to the same transaction, though Add and the deletes log
 * only when op_types is 0 or 1. Exceptions are caught, shown in a message box and turned into a
 * return value of 0, -1 or false instead of being rethrown, so the caller must check that value
 * before committing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 数据访问类:trd_oceanpay
    /// </summary>
    [Serializable]
    internal class trd_oceanpay
    {
        /// <summary>
        /// Leaves every field null or zero except _op_isback, which starts as "0", and _op_iscomm,
        /// which starts as an empty string.
        /// </summary>
        public trd_oceanpay()
        { }
        #region Model
        /// <summary>
        /// Key used in the WHERE clauses of Update, UpdateSpmethod and Update2. Add does not write
        /// the new identity back into this field; it returns it instead, so a caller that wants to
        /// update the new row later must assign op_id itself.
        /// </summary>
        private long _op_id;
        private string _op_payname;
        private string _op_paycnname;
        private string _op_payenname;
        private string _op_settle;
        private string _op_settlemethod;
        private string _op_currency;
        private int? _op_numbers;
        private decimal? _op_price;
        private decimal? _op_paysum;
        private string _op_tax;
        private decimal? _op_taxsum;
        private decimal? _op_localtax;
        /// <summary>
        /// Add inserts this value as it stands and Update leaves the column alone. Update2 adds it
        /// to the stored value instead of replacing it.
        /// </summary>
        private decimal? _op_writeoff;
        private string _op_payaccount;
        private string _op_description;
        /// <summary>
        /// Written into rows by the audit overload of Update. The full Update ignores this property
        /// and always matches on "0".
        /// </summary>
        private string _op_auditstate;
        /// <summary>
        /// Update1 writes this single value onto every id it is given, so all of those rows share
        /// one account number.
        /// </summary>
        private string _op_accountno;
        private string _op_packtype;
        private string _op_boxtype;
        private string _op_exchangecurrency;
        private decimal? _op_exchangetax;
        private string _op_print;
        private string _op_printtime;
        private string _op_belongfirm;
        private string _op_entryperson;
        private string _op_entrytime;
        private string _reoper;
        private string _reoperdate;
        private string _op_auditer;
        private string _op_audittime;
        /// <summary>
        /// Written by Add and Update. UpdateCommid matches rows on the serial numbers passed in its
        /// list, not on this field.
        /// </summary>
        private string _op_serialnumber;
        /// <summary>
        /// Selects the log text in Add, Update, Delete and DeleteBySpId. 0 produces the sea-freight
        /// message and 1 the air-freight message. Null, or any other value, writes no log entry in
        /// Add, Delete and DeleteBySpId.
        /// </summary>
        private int? _op_types;
        private string _op_sealno;
        private decimal? _op_nooff;
        private decimal? _op_thisoff;
        private decimal? _op_offtax;
        private string _op_offcurrency;
        private decimal? _op_offtaxmoney;
        private decimal? _op_noofftaxmoney;
        private string _op_odrno;
        private string _op_boxno;
        private string _op_setdate;
        /// <summary>
        /// A freshly constructed object therefore inserts "0" unless the caller changes it. Update
        /// and Update2 also write this column.
        /// </summary>
        private string _op_isback = "0";
        private string _op_spmethod;
        /// <summary>
        /// DeleteBySpId removes every row whose op_spid equals one of the values passed to it. Add
        /// inserts this field, and Update does not change it.
        /// </summary>
        private int? _op_spid;
        private string _op_iscommission;
        private string _op_iscomm = "";
        /// <summary>
        /// Add and Update do not write this column. Only UpdateCommid sets it, for rows matched by
        /// serial number.
        /// </summary>
        private int? _op_commid;
        private string _op_finish;
        /// <summary>
        /// UpdateBoxno and Updateodrno select rows by this value, so a single call changes every
        /// row that shares it.
        /// </summary>
        private int? _op_stateid;
        /// <summary>
        /// The properties are plain get/set pairs with no checks. Whatever is assigned reaches the
        /// SQL parameters unchanged.
        /// </summary>
        public long op_id
        {
            set { _op_id = value; }
            get { return _op_id; }
        }
        public string op_payname
        {
            set { _op_payname = value; }
            get { return _op_payname; }
        }
        public string op_paycnname
        {
            set { _op_paycnname = value; }
            get { return _op_paycnname; }
        }
        public string op_payenname
        {
            set { _op_payenname = value; }
            get { return _op_payenname; }
        }
        public string op_settle
        {
            set { _op_settle = value; }
            get { return _op_settle; }
        }
        public string op_settlemethod
        {
            set { _op_settlemethod = value; }
            get { return _op_settlemethod; }
        }
        public string op_currency
        {
            set { _op_currency = value; }
            get { return _op_currency; }
        }
        public int? op_numbers
        {
            set { _op_numbers = value; }
            get { return _op_numbers; }
        }
        public decimal? op_price
        {
            set { _op_price = value; }
            get { return _op_price; }
        }
        public decimal? op_paysum
        {
            set { _op_paysum = value; }
            get { return _op_paysum; }
        }
        public string op_tax
        {
            set { _op_tax = value; }
            get { return _op_tax; }
        }
        public decimal? op_taxsum
        {
            set { _op_taxsum = value; }
            get { return _op_taxsum; }
        }
        public decimal? op_localtax
        {
            set { _op_localtax = value; }
            get { return _op_localtax; }
        }
        public decimal? op_writeoff
        {
            set { _op_writeoff = value; }
            get { return _op_writeoff; }
        }
        public string op_payaccount
        {
            set { _op_payaccount = value; }
            get { return _op_payaccount; }
        }
        public string op_description
        {
            set { _op_description = value; }
            get { return _op_description; }
        }
        public string op_auditstate
        {
            set { _op_auditstate = value; }
            get { return _op_auditstate; }
        }
        public string op_accountno
        {
            set { _op_accountno = value; }
            get { return _op_accountno; }
        }
        public string op_packtype
        {
            set { _op_packtype = value; }
            get { return _op_packtype; }
        }
        public string op_boxtype
        {
            set { _op_boxtype = value; }
            get { return _op_boxtype; }
        }
        public string op_exchangecurrency
        {
            set { _op_exchangecurrency = value; }
            get { return _op_exchangecurrency; }
        }
        public decimal? op_exchangetax
        {
            set { _op_exchangetax = value; }
            get { return _op_exchangetax; }
        }
        public string op_print
        {
            set { _op_print = value; }
            get { return _op_print; }
        }
        public string op_printtime
        {
            set { _op_printtime = value; }
            get { return _op_printtime; }
        }
        public string op_belongfirm
        {
            set { _op_belongfirm = value; }
            get { return _op_belongfirm; }
        }
        public string op_entryperson
        {
            set { _op_entryperson = value; }
            get { return _op_entryperson; }
        }
        public string op_entrytime
        {
            set { _op_entrytime = value; }
            get { return _op_entrytime; }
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
        public string op_auditer
        {
            set { _op_auditer = value; }
            get { return _op_auditer; }
        }
        public string op_audittime
        {
            set { _op_audittime = value; }
            get { return _op_audittime; }
        }
        public string op_serialnumber
        {
            set { _op_serialnumber = value; }
            get { return _op_serialnumber; }
        }
        public int? op_types
        {
            set { _op_types = value; }
            get { return _op_types; }
        }
        public string op_sealno
        {
            set { _op_sealno = value; }
            get { return _op_sealno; }
        }
        public decimal? op_nooff
        {
            set { _op_nooff = value; }
            get { return _op_nooff; }
        }
        public decimal? op_thisoff
        {
            set { _op_thisoff = value; }
            get { return _op_thisoff; }
        }
        public decimal? op_offtax
        {
            set { _op_offtax = value; }
            get { return _op_offtax; }
        }
        public string op_offcurrency
        {
            set { _op_offcurrency = value; }
            get { return _op_offcurrency; }
        }
        public decimal? op_offtaxmoney
        {
            set { _op_offtaxmoney = value; }
            get { return _op_offtaxmoney; }
        }
        public decimal? op_noofftaxmoney
        {
            set { _op_noofftaxmoney = value; }
            get { return _op_noofftaxmoney; }
        }
        public string op_odrno
        {
            set { _op_odrno = value; }
            get { return _op_odrno; }
        }
        public string op_boxno
        {
            set { _op_boxno = value; }
            get { return _op_boxno; }
        }
        public string op_setdate
        {
            set { _op_setdate = value; }
            get { return _op_setdate; }
        }
        public string op_isback
        {
            set { _op_isback = value; }
            get { return _op_isback; }
        }
        public string op_spmethod
        {
            set { _op_spmethod = value; }
            get { return _op_spmethod; }
        }
        public int? op_spid
        {
            set { _op_spid = value; }
            get { return _op_spid; }
        }
        public string op_iscommission
        {
            set { _op_iscommission = value; }
            get { return _op_iscommission; }
        }
        public string op_iscomm
        {
            set { _op_iscomm = value; }
            get { return _op_iscomm; }
        }
        public int? op_commid
        {
            set { _op_commid = value; }
            get { return _op_commid; }
        }
        public string op_finish
        {
            set { _op_finish = value; }
            get { return _op_finish; }
        }
        public int? op_stateid
        {
            set { _op_stateid = value; }
            get { return _op_stateid; }
        }
        #endregion Model
        /// <summary>
        /// Used only by Update1, which opens the connection itself. In the other methods a
        /// parameter with the same name hides this field.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Set only in Update1. Add, Update and the other methods take their own tran parameter,
        /// which hides this field.
        /// </summary>
        SqlTransaction tran = null;
        /// <summary>
        /// 新增一条应收费用
        /// </summary>
        public int Add(SqlConnection con, SqlTransaction tran, UserManage user)
        {
            // Stays 0 when the scalar result is null or an exception occurs. Otherwise it holds
            // the identity that Generic.ToInt32 parses from the result.
            int id = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceanpay] (");
                // op_id is left out because the database generates it. op_iscommission, op_iscomm
                // and op_commid are also not part of this insert.
                strSql.Append("op_payname,op_paycnname,op_payenname,op_settle,op_settlemethod,op_currency,op_numbers,op_price,op_paysum,op_tax,op_taxsum,op_localtax,op_writeoff,op_payaccount,op_description,op_auditstate,op_accountno,op_packtype,op_boxtype,op_exchangecurrency,op_exchangetax,op_print,op_printtime,op_belongfirm,op_entryperson,op_entrytime,reoper,reoperdate,op_auditer,op_audittime,op_serialnumber,op_types,op_sealno,op_nooff,op_thisoff,op_offtax,op_offcurrency,op_offtaxmoney,op_noofftaxmoney,op_odrno,op_boxno,op_setdate,op_isback,op_spmethod,op_spid,op_finish,op_stateid)");
                strSql.Append(" values (");
                strSql.Append("@op_payname,@op_paycnname,@op_payenname,@op_settle,@op_settlemethod,@op_currency,@op_numbers,@op_price,@op_paysum,@op_tax,@op_taxsum,@op_localtax,@op_writeoff,@op_payaccount,@op_description,@op_auditstate,@op_accountno,@op_packtype,@op_boxtype,@op_exchangecurrency,@op_exchangetax,@op_print,@op_printtime,@op_belongfirm,@op_entryperson,@op_entrytime,@reoper,@reoperdate,@op_auditer,@op_audittime,@op_serialnumber,@op_types,@op_sealno,@op_nooff,@op_thisoff,@op_offtax,@op_offcurrency,@op_offtaxmoney,@op_noofftaxmoney,@op_odrno,@op_boxno,@op_setdate,@op_isback,@op_spmethod,@op_spid,@op_finish,@op_stateid)");
                // The batch ends with a SELECT so that the scalar result is the identity just
                // created. @@IDENTITY reports the last identity value generated in the session, in
                // any scope.
                strSql.Append(";select @@IDENTITY");
                // The 47 entries must stay in the same order as the index assignments below,
                // indices 0 to 46. Adding a column means shifting every later index by one.
                SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@op_payname",SqlDbType.VarChar,400),
					new SqlParameter("@op_paycnname",SqlDbType.VarChar,400),
					new SqlParameter("@op_payenname",SqlDbType.VarChar,400),
					new SqlParameter("@op_settle",SqlDbType.VarChar,400),
					new SqlParameter("@op_settlemethod",SqlDbType.VarChar,50),
					new SqlParameter("@op_currency",SqlDbType.VarChar,50),
					new SqlParameter("@op_numbers",SqlDbType.Int,4),
					new SqlParameter("@op_price",SqlDbType.Decimal,9),
					new SqlParameter("@op_paysum",SqlDbType.Decimal,9),
					new SqlParameter("@op_tax",SqlDbType.VarChar,50),
					new SqlParameter("@op_taxsum",SqlDbType.Decimal,9),
					new SqlParameter("@op_localtax",SqlDbType.Decimal,9),
					new SqlParameter("@op_writeoff",SqlDbType.Decimal,9),
					new SqlParameter("@op_payaccount",SqlDbType.VarChar,50),
					new SqlParameter("@op_description",SqlDbType.VarChar,2000),
					new SqlParameter("@op_auditstate",SqlDbType.VarChar,50),
					new SqlParameter("@op_accountno",SqlDbType.VarChar,400),
					new SqlParameter("@op_packtype",SqlDbType.VarChar,50),
					new SqlParameter("@op_boxtype",SqlDbType.VarChar,50),
					new SqlParameter("@op_exchangecurrency",SqlDbType.VarChar,50),
					new SqlParameter("@op_exchangetax",SqlDbType.Decimal,9),
					new SqlParameter("@op_print",SqlDbType.VarChar,50),
					new SqlParameter("@op_printtime",SqlDbType.VarChar,50),
					new SqlParameter("@op_belongfirm",SqlDbType.VarChar,50),
					new SqlParameter("@op_entryperson",SqlDbType.VarChar,50),
					new SqlParameter("@op_entrytime",SqlDbType.VarChar,50),
					new SqlParameter("@reoper",SqlDbType.VarChar,400),
					new SqlParameter("@reoperdate",SqlDbType.VarChar,50),
					new SqlParameter("@op_auditer",SqlDbType.VarChar,50),
					new SqlParameter("@op_audittime",SqlDbType.VarChar,50),
					new SqlParameter("@op_serialnumber",SqlDbType.VarChar,400),
					new SqlParameter("@op_types",SqlDbType.Int,4),
					new SqlParameter("@op_sealno",SqlDbType.VarChar,50),
					new SqlParameter("@op_nooff",SqlDbType.Decimal,9),
					new SqlParameter("@op_thisoff",SqlDbType.Decimal,9),
					new SqlParameter("@op_offtax",SqlDbType.Decimal,9),
					new SqlParameter("@op_offcurrency",SqlDbType.VarChar,50),
					new SqlParameter("@op_offtaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_noofftaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_odrno",SqlDbType.VarChar,50),
					new SqlParameter("@op_boxno",SqlDbType.VarChar,50),
					new SqlParameter("@op_setdate",SqlDbType.VarChar,50),
					new SqlParameter("@op_isback",SqlDbType.VarChar,50),
					new SqlParameter("@op_spmethod",SqlDbType.VarChar,50),
					new SqlParameter("@op_spid",SqlDbType.Int,4),
					new SqlParameter("@op_finish",SqlDbType.VarChar,50),
					new SqlParameter("@op_stateid",SqlDbType.Int,4)};
                // Each index refers to the array position above, not to the column name. A
                // mismatch here silently stores a value in the wrong column.
                parameters[0].Value = op_payname;
                parameters[1].Value = op_paycnname;
                parameters[2].Value = op_payenname;
                parameters[3].Value = op_settle;
                parameters[4].Value = op_settlemethod;
                parameters[5].Value = op_currency;
                parameters[6].Value = op_numbers;
                parameters[7].Value = op_price;
                parameters[8].Value = op_paysum;
                parameters[9].Value = op_tax;
                parameters[10].Value = op_taxsum;
                parameters[11].Value = op_localtax;
                parameters[12].Value = op_writeoff;
                parameters[13].Value = op_payaccount;
                parameters[14].Value = op_description;
                parameters[15].Value = op_auditstate;
                parameters[16].Value = op_accountno;
                parameters[17].Value = op_packtype;
                parameters[18].Value = op_boxtype;
                parameters[19].Value = op_exchangecurrency;
                parameters[20].Value = op_exchangetax;
                parameters[21].Value = op_print;
                parameters[22].Value = op_printtime;
                parameters[23].Value = op_belongfirm;
                parameters[24].Value = op_entryperson;
                parameters[25].Value = op_entrytime;
                parameters[26].Value = reoper;
                parameters[27].Value = reoperdate;
                parameters[28].Value = op_auditer;
                parameters[29].Value = op_audittime;
                parameters[30].Value = op_serialnumber;
                parameters[31].Value = op_types;
                parameters[32].Value = op_sealno;
                parameters[33].Value = op_nooff;
                parameters[34].Value = op_thisoff;
                parameters[35].Value = op_offtax;
                parameters[36].Value = op_offcurrency;
                parameters[37].Value = op_offtaxmoney;
                parameters[38].Value = op_noofftaxmoney;
                parameters[39].Value = op_odrno;
                parameters[40].Value = op_boxno;
                parameters[41].Value = op_setdate;
                parameters[42].Value = op_isback;
                parameters[43].Value = op_spmethod;
                parameters[44].Value = op_spid;
                parameters[45].Value = op_finish;
                parameters[46].Value = op_stateid;
                SqlCommand cmd = new SqlCommand();
                // A command on a connection that has a pending local transaction must carry that
                // transaction. It must be the one the caller began on con.
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = con;
                // The insert and the identity select run as a single batch through the caller's
                // command, inside the caller's transaction.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    id = Generic.ToInt32(obj.ToString());
                }
                // With a nullable op_types, null == 0 and null == 1 are both false. A null type
                // therefore inserts the row but writes no log entry.
                if (op_types == 0)
                    Generic.SaveLog(user, " 添加海运应收费用ID为：" + obj.ToString(), "1", cmd);
                if (op_types == 1)
                    Generic.SaveLog(user, " 添加空运应收费用ID为：" + obj.ToString(), "1", cmd);
            }
            catch (System.Exception ex)
            {
                // The exception is not rethrown, so the caller's transaction stays open. The
                // returned 0 is the only signal that the insert failed.
                id = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return id;
        }
        /// <summary>
        /// 修改一条应收费用
        /// </summary>
        public int Update(SqlConnection con, SqlTransaction tran, UserManage user)
        {
            // Overwritten by the helper's result on success, or by -1 on exception. The initial 1
            // is never returned.
            int back = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Replaces every column except op_id, op_auditstate, op_writeoff, reoper,
                // reoperdate, op_spmethod, op_spid, op_iscommission, op_iscomm, op_commid and
                // op_stateid. Those keep their stored values.
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_payname=@op_payname,");
                strSql.Append("op_paycnname=@op_paycnname,");
                strSql.Append("op_payenname=@op_payenname,");
                strSql.Append("op_settle=@op_settle,");
                strSql.Append("op_settlemethod=@op_settlemethod,");
                strSql.Append("op_currency=@op_currency,");
                strSql.Append("op_numbers=@op_numbers,");
                strSql.Append("op_price=@op_price,");
                strSql.Append("op_paysum=@op_paysum,");
                strSql.Append("op_tax=@op_tax,");
                strSql.Append("op_taxsum=@op_taxsum,");
                strSql.Append("op_localtax=@op_localtax,");
                strSql.Append("op_payaccount=@op_payaccount,");
                strSql.Append("op_description=@op_description,");
                strSql.Append("op_accountno=@op_accountno,");
                strSql.Append("op_packtype=@op_packtype,");
                strSql.Append("op_boxtype=@op_boxtype,");
                strSql.Append("op_exchangecurrency=@op_exchangecurrency,");
                strSql.Append("op_exchangetax=@op_exchangetax,");
                strSql.Append("op_print=@op_print,");
                strSql.Append("op_printtime=@op_printtime,");
                strSql.Append("op_belongfirm=@op_belongfirm,");
                strSql.Append("op_entryperson=@op_entryperson,");
                strSql.Append("op_entrytime=@op_entrytime,");
                strSql.Append("op_auditer=@op_auditer,");
                strSql.Append("op_audittime=@op_audittime,");
                strSql.Append("op_serialnumber=@op_serialnumber,");
                strSql.Append("op_types=@op_types,");
                strSql.Append("op_sealno=@op_sealno,");
                strSql.Append("op_nooff=@op_nooff,");
                strSql.Append("op_thisoff=@op_thisoff,");
                strSql.Append("op_offtax=@op_offtax,");
                strSql.Append("op_offcurrency=@op_offcurrency,");
                strSql.Append("op_offtaxmoney=@op_offtaxmoney,");
                strSql.Append("op_noofftaxmoney=@op_noofftaxmoney,");
                strSql.Append("op_odrno=@op_odrno,");
                strSql.Append("op_boxno=@op_boxno,");
                strSql.Append("op_setdate=@op_setdate,");
                strSql.Append("op_isback=@op_isback,");
                strSql.Append("op_finish=@op_finish");
                // The audit-state condition limits the change to rows still in state "0". For
                // example, a row already audited as "1" matches nothing and is left unchanged.
                strSql.Append(" where op_id=@op_id and op_auditstate=@op_auditstate ");
                // 42 parameters. The last two, @op_id and @op_auditstate, feed only the WHERE
                // clause.
                SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@op_payname",SqlDbType.VarChar,400),
					new SqlParameter("@op_paycnname",SqlDbType.VarChar,400),
					new SqlParameter("@op_payenname",SqlDbType.VarChar,400),
					new SqlParameter("@op_settle",SqlDbType.VarChar,400),
					new SqlParameter("@op_settlemethod",SqlDbType.VarChar,50),
					new SqlParameter("@op_currency",SqlDbType.VarChar,50),
					new SqlParameter("@op_numbers",SqlDbType.Int,4),
					new SqlParameter("@op_price",SqlDbType.Decimal,9),
					new SqlParameter("@op_paysum",SqlDbType.Decimal,9),
					new SqlParameter("@op_tax",SqlDbType.VarChar,50),
					new SqlParameter("@op_taxsum",SqlDbType.Decimal,9),
					new SqlParameter("@op_localtax",SqlDbType.Decimal,9),
					new SqlParameter("@op_payaccount",SqlDbType.VarChar,50),
					new SqlParameter("@op_description",SqlDbType.VarChar,2000),
					new SqlParameter("@op_accountno",SqlDbType.VarChar,400),
					new SqlParameter("@op_packtype",SqlDbType.VarChar,50),
					new SqlParameter("@op_boxtype",SqlDbType.VarChar,50),
					new SqlParameter("@op_exchangecurrency",SqlDbType.VarChar,50),
					new SqlParameter("@op_exchangetax",SqlDbType.Decimal,9),
					new SqlParameter("@op_print",SqlDbType.VarChar,50),
					new SqlParameter("@op_printtime",SqlDbType.VarChar,50),
					new SqlParameter("@op_belongfirm",SqlDbType.VarChar,50),
					new SqlParameter("@op_entryperson",SqlDbType.VarChar,50),
					new SqlParameter("@op_entrytime",SqlDbType.VarChar,50),
					new SqlParameter("@op_auditer",SqlDbType.VarChar,50),
					new SqlParameter("@op_audittime",SqlDbType.VarChar,50),
					new SqlParameter("@op_serialnumber",SqlDbType.VarChar,400),
					new SqlParameter("@op_types",SqlDbType.Int,4),
					new SqlParameter("@op_sealno",SqlDbType.VarChar,50),
					new SqlParameter("@op_nooff",SqlDbType.Decimal,9),
					new SqlParameter("@op_thisoff",SqlDbType.Decimal,9),
					new SqlParameter("@op_offtax",SqlDbType.Decimal,9),
					new SqlParameter("@op_offcurrency",SqlDbType.VarChar,50),
					new SqlParameter("@op_offtaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_noofftaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_odrno",SqlDbType.VarChar,50),
					new SqlParameter("@op_boxno",SqlDbType.VarChar,50),
					new SqlParameter("@op_setdate",SqlDbType.VarChar,50),
					new SqlParameter("@op_isback",SqlDbType.VarChar,50),
					new SqlParameter("@op_finish",SqlDbType.VarChar,50),
					new SqlParameter("@op_id",SqlDbType.BigInt,8),
					new SqlParameter("@op_auditstate",SqlDbType.VarChar,50)};
                parameters[0].Value = op_payname;
                parameters[1].Value = op_paycnname;
                parameters[2].Value = op_payenname;
                parameters[3].Value = op_settle;
                parameters[4].Value = op_settlemethod;
                parameters[5].Value = op_currency;
                parameters[6].Value = op_numbers;
                parameters[7].Value = op_price;
                parameters[8].Value = op_paysum;
                parameters[9].Value = op_tax;
                parameters[10].Value = op_taxsum;
                parameters[11].Value = op_localtax;
                parameters[12].Value = op_payaccount;
                parameters[13].Value = op_description;
                parameters[14].Value = op_accountno;
                parameters[15].Value = op_packtype;
                parameters[16].Value = op_boxtype;
                parameters[17].Value = op_exchangecurrency;
                parameters[18].Value = op_exchangetax;
                parameters[19].Value = op_print;
                parameters[20].Value = op_printtime;
                parameters[21].Value = op_belongfirm;
                parameters[22].Value = op_entryperson;
                parameters[23].Value = op_entrytime;
                parameters[24].Value = op_auditer;
                parameters[25].Value = op_audittime;
                parameters[26].Value = op_serialnumber;
                parameters[27].Value = op_types;
                parameters[28].Value = op_sealno;
                parameters[29].Value = op_nooff;
                parameters[30].Value = op_thisoff;
                parameters[31].Value = op_offtax;
                parameters[32].Value = op_offcurrency;
                parameters[33].Value = op_offtaxmoney;
                parameters[34].Value = op_noofftaxmoney;
                parameters[35].Value = op_odrno;
                parameters[36].Value = op_boxno;
                parameters[37].Value = op_setdate;
                parameters[38].Value = op_isback;
                parameters[39].Value = op_finish;
                parameters[40].Value = op_id;
                // Set to the literal "0" rather than to the op_auditstate property, so the
                // property's value has no effect on this statement.
                parameters[41].Value = "0";//只可修改未审核的
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = con;
                // back takes whatever ExecuteNonQueryUpdate returns for this single statement.
                back = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log is written whatever the update matched, including when the audit-state
                // condition excluded the row.
                if (op_types == 0)
                    Generic.SaveLog(user, " 修改海运应收费用,id为：" + op_id, "1", cmd);
                if (op_types == 1)
                    Generic.SaveLog(user, " 修改空运应收费用,id为：" + op_id, "1", cmd);
            }
            catch (System.Exception ex)
            {
                // -1 marks an exception here. Add uses 0 and the audit overload uses 0 for the
                // same case.
                back = -1;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return back;
        }
        /// <summary>
        /// 更新一条数据审核状态
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Applies one audit state, auditor and audit time from this object to each id in the
            // array. It returns the helper's result for the last id, or 0 when the array is empty
            // or an exception occurs.
            int back = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_auditer=@op_auditer,");
                strSql.Append("op_audittime=@op_audittime,");
                strSql.Append("op_auditstate=@op_auditstate");
                // No audit-state condition here, so rows in any state are changed, including ones
                // already audited.
                strSql.Append(" where op_id=@op_id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter array is built on each pass because a SqlParameter cannot
                    // belong to two commands' parameter collections at once.
                    SqlParameter[] parameters = new SqlParameter[]{					
					new SqlParameter("@op_auditstate",SqlDbType.VarChar,50),
					new SqlParameter("@op_auditer",SqlDbType.VarChar,50),
					new SqlParameter("@op_audittime",SqlDbType.VarChar,50),
					new SqlParameter("@op_id",SqlDbType.BigInt,8)};
                    parameters[0].Value = op_auditstate;
                    parameters[1].Value = op_auditer;
                    parameters[2].Value = op_audittime;
                    // The string id is parsed by Generic.ToInt32 before being bound to the BigInt
                    // parameter.
                    parameters[3].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;//加入到事务中
                    cmd.Connection = conn;
                    // Overwritten on every pass. For ids {"5","6"} the result for id 6 is returned
                    // and the result for 5 is lost.
                    back = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改应收费用审核状态,id为：" + id[i], "1", cmd);
                }
            }
            catch (System.Exception ex)
            {
                // An exception stops the loop part way through. Updates already run for earlier
                // ids stay in the caller's transaction until the caller commits or rolls back.
                back = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return back;
        }
        /// <summary>
        /// 更新操作
        /// </summary>
        public int UpdateCommid(SqlConnection conn, SqlTransaction tran, List<string> list, UserManage user)
        {
            // Starts at 1, so an empty list returns 1 without touching the database. Otherwise it
            // holds the last helper result, or -1 on exception.
            int i = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_commid=@op_commid");
                // Matches on serial number, so every row sharing one of the listed serial numbers
                // receives the same op_commid.
                strSql.Append(" where op_serialnumber=@op_serialnumber ");
                for (int x = 0; x < list.Count; x++)
                {
                    SqlParameter[] parameters = new SqlParameter[]{					
					new SqlParameter("@op_commid",SqlDbType.VarChar,50),
					new SqlParameter("@op_serialnumber",SqlDbType.VarChar,400)};
                    // The same op_commid from this object is written for every serial number in
                    // the list.
                    parameters[0].Value = op_commid;
                    parameters[1].Value = list[x];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;//加入到事务中
                    cmd.Connection = conn;
                    // Like the audit overload, only the result of the final list entry survives.
                    i = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改应收提成状态,流水号为："+list[x], "1", cmd);
                }
            }
            catch (System.Exception ex)
            {
                i = -1;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return i;
        }
        /// <summary>
        /// 更新分摊方式
        /// </summary>
        public int UpdateSpmethod(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // The return depends only on whether an exception occurred: 1 if not, 0 if so. It does
            // not depend on how many rows matched op_id.
            int back = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_spmethod=@op_spmethod");
                strSql.Append(" where op_id=@op_id ");
                SqlParameter[] parameters = new SqlParameter[]{					
					new SqlParameter("@op_spmethod",SqlDbType.VarChar,50),
					new SqlParameter("@op_id",SqlDbType.BigInt,8)};
                parameters[0].Value = op_spmethod;
                parameters[1].Value = op_id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = conn;
                // The update runs through ExecuteScalarSubmit, and the method does not inspect
                // what that call returns.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改应收费用分摊方式,id为：" + op_id, "1", cmd);
            }
            catch (System.Exception ex)
            {
                back = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return back;
        }
        #region 生成对账单号
        //生成对账单号
        public int Update1(string[] id, UserManage user)
        {
            // Unlike the other methods, this one owns its connection and transaction. The caller
            // passes only ids and the user, and must have set op_accountno beforehand.
            int back = 1;
            try
            {
                // BeginTransaction on the next line needs an open connection, so the connection
                // returned here has to be open already.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_accountno=@op_accountno");
                strSql.Append(" where op_id=@op_id ");
                // Each id gets the same op_accountno. Ids are parsed with Generic.ToInt32 inside
                // the loop.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters ={					
					new SqlParameter("@op_accountno",SqlDbType.VarChar,400),
					new SqlParameter("@op_id",SqlDbType.BigInt,8)};
                    parameters[0].Value = op_accountno;
                    parameters[1].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;//加入到事务中
                    cmd.Connection = conn;
                    object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 生成对账单号,id为：" + id[i], "1", cmd);
                }
                // Commit comes only after every id has been updated and logged. A failure on any
                // id therefore rolls back all the updates and their log entries together. An empty
                // array commits an empty transaction and returns 1.
                tran.Commit();
            }
            catch (Exception ex)
            {
                back = 0;
                // Rolls back the transaction this method began, so none of the account numbers
                // from this call are kept.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is closed either
                // way.
                conn.Close();
            }
            return back;
        }
        #endregion
        #region 核销单修改应收未核销金额及核销标志
        public int Update2(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds the helper's result for the single row keyed by op_id, or 0 on exception.
            int a = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_nooff=@op_nooff,");
                strSql.Append("op_thisoff=@op_thisoff,");
                // Adds to the stored amount instead of replacing it. For example, a stored 300
                // plus a property value of 200 becomes 500. A negative property value lowers the
                // total.
                strSql.Append("op_writeoff=op_writeoff+@op_writeoff,");
                // These columns, unlike op_writeoff, are replaced outright with the values
                // currently held in this object.
                strSql.Append("op_offtaxmoney=@op_offtaxmoney,");
                strSql.Append("op_noofftaxmoney=@op_noofftaxmoney,");
                strSql.Append("op_isback=@op_isback");
                strSql.Append(" where op_id=@op_id ");
                SqlParameter[] parameters ={					
					new SqlParameter("@op_nooff",SqlDbType.Decimal,9),
					new SqlParameter("@op_thisoff",SqlDbType.Decimal,9),
					new SqlParameter("@op_writeoff",SqlDbType.Decimal,9),
					new SqlParameter("@op_offtaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_noofftaxmoney",SqlDbType.Decimal,9),
					new SqlParameter("@op_isback",SqlDbType.Decimal,9),
					new SqlParameter("@op_id",SqlDbType.BigInt,8)};
                parameters[0].Value = op_nooff;
                parameters[1].Value = op_thisoff;
                parameters[2].Value = op_writeoff;
                parameters[3].Value = op_offtaxmoney;
                parameters[4].Value = op_noofftaxmoney;
                // The parameter for op_isback is declared as Decimal, and the string held in
                // op_isback is assigned to it as it stands.
                parameters[5].Value = op_isback;
                parameters[6].Value = op_id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = conn;
                a = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logged under op_id after the update, inside the caller's transaction.
                Generic.SaveLog(user, " 应收取消核销修改未核销金额,id为：" + op_id, "1", cmd);
            }
            catch (Exception ex)
            {
                a = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return a;
        }
        #endregion
        #region 更新应收箱号
        //更新应收箱号
        public int UpdateBoxno(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Writes op_boxno onto every row whose op_stateid matches this object's value. Returns
            // the helper's result, or 0 on exception.
            int back = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_boxno=@op_boxno");
                // For example, if three rows share op_stateid 12, all three receive the same box
                // number from a single call.
                strSql.Append(" where op_stateid=@op_stateid ");
                SqlParameter[] parameters = new SqlParameter[]{					
					new SqlParameter("@op_boxno",SqlDbType.VarChar,50),
					new SqlParameter("@op_stateid",SqlDbType.Int,4)};
                parameters[0].Value = op_boxno;
                parameters[1].Value = op_stateid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = conn;
                back = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log records the op_stateid used for matching, not individual op_id values.
                Generic.SaveLog(user, " 修改应收费用箱号,流水号id为：" + op_stateid, "1", cmd);
            }
            catch (System.Exception ex)
            {
                back = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return back;
        }
        #endregion
        #region 更新提单号
        //更新提单号
        public int Updateodrno(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Mirrors UpdateBoxno, but writes op_odrno onto every row with this object's
            // op_stateid.
            int back = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanpay] set ");
                strSql.Append("op_odrno=@op_odrno");
                strSql.Append(" where op_stateid=@op_stateid ");
                SqlParameter[] parameters = new SqlParameter[]{					
					new SqlParameter("@op_odrno",SqlDbType.VarChar,1000),
					new SqlParameter("@op_stateid",SqlDbType.Int,4)};
                // Every row matched by op_stateid is given this single value of op_odrno.
                parameters[0].Value = op_odrno;
                parameters[1].Value = op_stateid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;//加入到事务中
                cmd.Connection = conn;
                back = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // As in UpdateBoxno, the log records the op_stateid used for matching rather than
                // each affected row.
                Generic.SaveLog(user, " 修改应收费用提单号,流水号id为：" + op_stateid, "1", cmd);
            }
            catch (System.Exception ex)
            {
                back = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return back;
        }
        #endregion
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Returns true unless an exception occurs. It does not report whether any row actually
            // matched.
            bool back = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceanpay] ");
                // Matches on the key, so each id removes at most the single row with that op_id.
                strSql.Append(" where op_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@id",SqlDbType.BigInt)};
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;//加入到事务中
                    cmd.Connection = conn;
                    // Runs inside the caller's transaction, so nothing is final until the caller
                    // commits.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // The log text depends on this object's op_types, not on the type stored in
                    // the deleted row. Null or any other value deletes without logging.
                    if (op_types == 0)
                        Generic.SaveLog(user, " 删除海运应收费用id为：" + id[i], "1", cmd);
                    if (op_types == 1)
                        Generic.SaveLog(user, " 删除空运应收费用id为：" + id[i], "1", cmd);
                }
            }
            catch (System.Exception ex)
            {
                // Deletes already run for earlier ids remain in the caller's transaction. The
                // caller decides whether to roll them back.
                back = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return back;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        public bool DeleteBySpId(SqlConnection conn, SqlTransaction tran, string[] str, UserManage user)
        {
            // Same pattern as Delete, but each value in str is an op_spid that can match many
            // rows. All of those rows are removed.
            bool back = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceanpay] ");
                strSql.Append(" where op_spid=@op_spid ");
                for (int i = 0; i < str.Length; i++)
                {
                    SqlParameter[] parameters = new SqlParameter[] { 
                    new SqlParameter("@op_spid",SqlDbType.Int)};
                    // Each string is parsed with Generic.ToInt32 to match the Int-typed op_spid
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(str[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;//加入到事务中
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // The log text again depends on this object's op_types. Null or any other
                    // value writes no log entry.
                    if (op_types == 0)
                        Generic.SaveLog(user, " 删除海运应收分摊费用大票费用id为:" + str[i], "1", cmd);
                    if (op_types == 1)
                        Generic.SaveLog(user, " 删除空运应收分摊费用大票费用id为:" + str[i], "1", cmd);
                }
            }
            catch (System.Exception ex)
            {
                // Returns false on the first exception. Rows deleted for earlier values stay
                // pending in the caller's transaction.
                back = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return back;
        }
    }



}
