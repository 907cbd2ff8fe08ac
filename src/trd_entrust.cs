/*
 * Holds one sea-freight entrust record as plain properties and writes it to the trd_entrust table
 * with parameterized SQL. Add, Update, UpdateOdrnos and UpdateRPState run on a connection and
 * transaction the caller passes in, so they can join a larger save that the caller commits or
 * rolls back. UpdateOperState instead opens, commits and closes its own. The three update methods
 * find rows by e_statelistid, while UpdateOperState uses e_id. Each method reads only the
 * properties its statement names, logs through Generic.SaveLog, and on an exception shows the
 * message and returns 0.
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
    /// <summary>
    /// 海运委托（表trd_entrust，按e_statelistid对应trd_statelist）
    /// </summary>
    [Serializable]
    public class trd_entrust
    {
        #region Model

        /// <summary>
        /// The backing fields match the table's columns one to one; string fields stay null until
        /// set, and a null is passed unchanged as the parameter value.
        /// </summary>
        private long _e_id;
        private string _e_serialnumber;
        private string _e_operater;
        /// <summary>
        /// Dates such as e_operdate and reoperdate are kept as strings and sent as VarChar(50), so
        /// their format is whatever the caller puts in.
        /// </summary>
        private string _e_operdate;
        private string _e_operstatus;
        private string _e_unit;
        private string _e_contract;
        private string _e_tel;
        private string _e_fax;
        private string _e_business;
        private string _e_businesstype;
        private string _e_dept;
        private string _e_accountdept;
        private string _e_type;
        private string _e_loadingport;
        private string _e_transhipmentport;
        private string _e_destinationport;
        private string _e_destination;
        private string _e_consignor;
        private string _e_consignorid;
        private string _e_consignordetail;
        private string _e_consignee;
        private string _e_consigneeid;
        private string _e_consigneedetail;
        private string _e_notifyman;
        private string _e_notifymanid;
        private string _e_notifymandetail;
        private string _e_distportproxy;
        private string _e_distportproxyid;
        private string _e_distportproxydetail;
        private string _e_proenglishname;
        private string _e_proname;
        private string _e_shippingmark;
        /// <summary>
        /// Nullable, so an unset bag count, weight or volume can be told apart from zero.
        /// </summary>
        private int? _e_bagcount;
        private string _e_bagtype;
        private decimal? _e_roughweight;
        private decimal? _e_volume;
        private string _e_termshipment;
        private string _e_paymethod;
        private string _e_termtrade;
        private string _e_declaremethod;
        private string _e_tranmethod;
        private string _e_custoddnumber;
        /// <summary>
        /// e_totalboxcount is text sent as VarChar(400), unlike the numeric e_bagcount.
        /// </summary>
        private string _e_totalboxcount;
        private string _e_detail;
        private string _e_sealno;
        private string _e_isopenballot;
        private string _e_invoiceno;
        private string _e_packingtype;
        private string _e_odrnomb;
        private string _e_odrnohb;
        private string _e_boxno;
        private string _e_sno;
        /// <summary>
        /// The value that Update, UpdateOdrnos and UpdateRPState match rows on, so it must be set
        /// before any of them is called.
        /// </summary>
        private int? _e_statelistid;
        private string _e_paystate;
        private string _e_recstate;
        /// <summary>
        /// reoper and reoperdate are written by Add and Update like any other column; no method
        /// fills them in automatically.
        /// </summary>
        private string _reoper;
        private string _reoperdate;
        /// <summary>
        /// Used only by UpdateOperState, which assigns both on each call. The other methods take
        /// parameters with the same names, which hide these fields inside those methods.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
        public trd_entrust()
        { }
        /// <summary>
        /// 自动编号
        /// </summary>
        public long e_id
        {
            set { _e_id = value; }
            get { return _e_id; }
        }
        public string e_serialnumber
        {
            set { _e_serialnumber = value; }
            get { return _e_serialnumber; }
        }
        public string e_operater
        {
            set { _e_operater = value; }
            get { return _e_operater; }
        }
        public string e_operdate
        {
            set { _e_operdate = value; }
            get { return _e_operdate; }
        }
        public string e_operstatus
        {
            set { _e_operstatus = value; }
            get { return _e_operstatus; }
        }
        public string e_unit
        {
            set { _e_unit = value; }
            get { return _e_unit; }
        }
        public string e_contract
        {
            set { _e_contract = value; }
            get { return _e_contract; }
        }
        public string e_tel
        {
            set { _e_tel = value; }
            get { return _e_tel; }
        }
        public string e_fax
        {
            set { _e_fax = value; }
            get { return _e_fax; }
        }
        public string e_business
        {
            set { _e_business = value; }
            get { return _e_business; }
        }
        public string e_businesstype
        {
            set { _e_businesstype = value; }
            get { return _e_businesstype; }
        }
        public string e_dept
        {
            set { _e_dept = value; }
            get { return _e_dept; }
        }
        public string e_accountdept
        {
            set { _e_accountdept = value; }
            get { return _e_accountdept; }
        }
        public string e_type
        {
            set { _e_type = value; }
            get { return _e_type; }
        }
        public string e_loadingport
        {
            set { _e_loadingport = value; }
            get { return _e_loadingport; }
        }
        public string e_transhipmentport
        {
            set { _e_transhipmentport = value; }
            get { return _e_transhipmentport; }
        }
        public string e_destinationport
        {
            set { _e_destinationport = value; }
            get { return _e_destinationport; }
        }
        public string e_destination
        {
            set { _e_destination = value; }
            get { return _e_destination; }
        }
        public string e_consignor
        {
            set { _e_consignor = value; }
            get { return _e_consignor; }
        }
        public string e_consignorid
        {
            set { _e_consignorid = value; }
            get { return _e_consignorid; }
        }
        public string e_consignordetail
        {
            set { _e_consignordetail = value; }
            get { return _e_consignordetail; }
        }
        public string e_consignee
        {
            set { _e_consignee = value; }
            get { return _e_consignee; }
        }
        public string e_consigneeid
        {
            set { _e_consigneeid = value; }
            get { return _e_consigneeid; }
        }
        public string e_consigneedetail
        {
            set { _e_consigneedetail = value; }
            get { return _e_consigneedetail; }
        }
        public string e_notifyman
        {
            set { _e_notifyman = value; }
            get { return _e_notifyman; }
        }
        public string e_notifymanid
        {
            set { _e_notifymanid = value; }
            get { return _e_notifymanid; }
        }
        public string e_notifymandetail
        {
            set { _e_notifymandetail = value; }
            get { return _e_notifymandetail; }
        }
        public string e_distportproxy
        {
            set { _e_distportproxy = value; }
            get { return _e_distportproxy; }
        }
        public string e_distportproxyid
        {
            set { _e_distportproxyid = value; }
            get { return _e_distportproxyid; }
        }
        public string e_distportproxydetail
        {
            set { _e_distportproxydetail = value; }
            get { return _e_distportproxydetail; }
        }
        public string e_proenglishname
        {
            set { _e_proenglishname = value; }
            get { return _e_proenglishname; }
        }
        public string e_proname
        {
            set { _e_proname = value; }
            get { return _e_proname; }
        }
        public string e_shippingmark
        {
            set { _e_shippingmark = value; }
            get { return _e_shippingmark; }
        }
        public int? e_bagcount
        {
            set { _e_bagcount = value; }
            get { return _e_bagcount; }
        }
        public string e_bagtype
        {
            set { _e_bagtype = value; }
            get { return _e_bagtype; }
        }
        public decimal? e_roughweight
        {
            set { _e_roughweight = value; }
            get { return _e_roughweight; }
        }
        public decimal? e_volume
        {
            set { _e_volume = value; }
            get { return _e_volume; }
        }
        public string e_termshipment
        {
            set { _e_termshipment = value; }
            get { return _e_termshipment; }
        }
        public string e_paymethod
        {
            set { _e_paymethod = value; }
            get { return _e_paymethod; }
        }
        public string e_termtrade
        {
            set { _e_termtrade = value; }
            get { return _e_termtrade; }
        }
        public string e_declaremethod
        {
            set { _e_declaremethod = value; }
            get { return _e_declaremethod; }
        }
        public string e_tranmethod
        {
            set { _e_tranmethod = value; }
            get { return _e_tranmethod; }
        }
        public string e_custoddnumber
        {
            set { _e_custoddnumber = value; }
            get { return _e_custoddnumber; }
        }
        public string e_totalboxcount
        {
            set { _e_totalboxcount = value; }
            get { return _e_totalboxcount; }
        }
        public string e_detail
        {
            set { _e_detail = value; }
            get { return _e_detail; }
        }
        public string e_sealno
        {
            set { _e_sealno = value; }
            get { return _e_sealno; }
        }
        public string e_isopenballot
        {
            set { _e_isopenballot = value; }
            get { return _e_isopenballot; }
        }
        public string e_invoiceno
        {
            set { _e_invoiceno = value; }
            get { return _e_invoiceno; }
        }
        public string e_packingtype
        {
            set { _e_packingtype = value; }
            get { return _e_packingtype; }
        }
        public string e_odrnomb
        {
            set { _e_odrnomb = value; }
            get { return _e_odrnomb; }
        }
        public string e_odrnohb
        {
            set { _e_odrnohb = value; }
            get { return _e_odrnohb; }
        }
        public string e_boxno
        {
            set { _e_boxno = value; }
            get { return _e_boxno; }
        }
        public string e_sno
        {
            set { _e_sno = value; }
            get { return _e_sno; }
        }
        public int? e_statelistid
        {
            set { _e_statelistid = value; }
            get { return _e_statelistid; }
        }
        public string e_paystate
        {
            set { _e_paystate = value; }
            get { return _e_paystate; }
        }
        public string e_recstate
        {
            set { _e_recstate = value; }
            get { return _e_recstate; }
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
        #endregion Model

        #region  Method
        /// <summary>
        /// 添加海运委托
        /// <returns>0,插入失败,返回id主键</returns>
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_entrust] (");
                // Columns and @names pair by position in the SQL text, so a new column needs a
                // matching @name in the VALUES list, a parameter in the array and an index
                // assignment.
                strSql.Append("e_serialnumber,e_operater,e_operdate,e_operstatus,e_unit,e_contract,e_tel,e_fax,e_business,e_businesstype,e_dept,e_accountdept,e_type,e_loadingport,e_transhipmentport,e_destinationport,e_destination,e_consignor,e_consignorid,e_consignordetail,e_consignee,e_consigneeid,e_consigneedetail,e_notifyman,e_notifymanid,e_notifymandetail,e_distportproxy,e_distportproxyid,e_distportproxydetail,e_proenglishname,e_proname,e_shippingmark,e_bagcount,e_bagtype,e_roughweight,e_volume,e_termshipment,e_paymethod,e_termtrade,e_declaremethod,e_tranmethod,e_custoddnumber,e_totalboxcount,e_detail,e_sealno,e_isopenballot,e_invoiceno,e_packingtype,e_odrnomb,e_odrnohb,e_boxno,e_sno,e_statelistid,e_paystate,e_recstate,reoper,reoperdate)");
                strSql.Append(" values (");
                strSql.Append("@e_serialnumber,@e_operater,@e_operdate,@e_operstatus,@e_unit,@e_contract,@e_tel,@e_fax,@e_business,@e_businesstype,@e_dept,@e_accountdept,@e_type,@e_loadingport,@e_transhipmentport,@e_destinationport,@e_destination,@e_consignor,@e_consignorid,@e_consignordetail,@e_consignee,@e_consigneeid,@e_consigneedetail,@e_notifyman,@e_notifymanid,@e_notifymandetail,@e_distportproxy,@e_distportproxyid,@e_distportproxydetail,@e_proenglishname,@e_proname,@e_shippingmark,@e_bagcount,@e_bagtype,@e_roughweight,@e_volume,@e_termshipment,@e_paymethod,@e_termtrade,@e_declaremethod,@e_tranmethod,@e_custoddnumber,@e_totalboxcount,@e_detail,@e_sealno,@e_isopenballot,@e_invoiceno,@e_packingtype,@e_odrnomb,@e_odrnohb,@e_boxno,@e_sno,@e_statelistid,@e_paystate,@e_recstate,@reoper,@reoperdate)");
                // Appended to the same batch so the new row's identity comes back as the scalar
                // result of the insert.
                strSql.Append(";select @@IDENTITY");
                // SqlClient binds parameters by their @ names, so the order here only has to agree
                // with the index assignments below: index 0 is @e_serialnumber and 56 is
                // @reoperdate. A string longer than its declared size, such as 50 for @e_operater,
                // is cut to that size before it is sent.
                SqlParameter[] parameters = {
					new SqlParameter("@e_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@e_operater", SqlDbType.VarChar,50),
					new SqlParameter("@e_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@e_operstatus", SqlDbType.VarChar,50),
					new SqlParameter("@e_unit", SqlDbType.VarChar,400),
					new SqlParameter("@e_contract", SqlDbType.VarChar,400),
					new SqlParameter("@e_tel", SqlDbType.VarChar,400),
					new SqlParameter("@e_fax", SqlDbType.VarChar,400),
					new SqlParameter("@e_business", SqlDbType.VarChar,50),
					new SqlParameter("@e_businesstype", SqlDbType.VarChar,50),
					new SqlParameter("@e_dept", SqlDbType.VarChar,50),
					new SqlParameter("@e_accountdept", SqlDbType.VarChar,50),
					new SqlParameter("@e_type", SqlDbType.VarChar,50),
					new SqlParameter("@e_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@e_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@e_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@e_destination", SqlDbType.VarChar,400),
					new SqlParameter("@e_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@e_consignorid", SqlDbType.VarChar,50),
					new SqlParameter("@e_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@e_consigneeid", SqlDbType.VarChar,50),
					new SqlParameter("@e_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@e_notifymanid", SqlDbType.VarChar,50),
					new SqlParameter("@e_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@e_distportproxyid", SqlDbType.VarChar,50),
					new SqlParameter("@e_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_proenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@e_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@e_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@e_bagcount", SqlDbType.Int,4),
					new SqlParameter("@e_bagtype", SqlDbType.VarChar,50),
					new SqlParameter("@e_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@e_volume", SqlDbType.Decimal,9),
					new SqlParameter("@e_termshipment", SqlDbType.VarChar,50),
					new SqlParameter("@e_paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_termtrade", SqlDbType.VarChar,50),
					new SqlParameter("@e_declaremethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_tranmethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_custoddnumber", SqlDbType.VarChar,400),
					new SqlParameter("@e_totalboxcount", SqlDbType.VarChar,400),
					new SqlParameter("@e_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_sealno", SqlDbType.VarChar,400),
					new SqlParameter("@e_isopenballot", SqlDbType.VarChar,50),
					new SqlParameter("@e_invoiceno", SqlDbType.VarChar,400),
					new SqlParameter("@e_packingtype", SqlDbType.VarChar,50),
					new SqlParameter("@e_odrnomb", SqlDbType.VarChar,8000),
					new SqlParameter("@e_odrnohb", SqlDbType.VarChar,8000),
					new SqlParameter("@e_boxno", SqlDbType.VarChar,8000),
					new SqlParameter("@e_sno", SqlDbType.VarChar,8000),
					new SqlParameter("@e_statelistid", SqlDbType.Int,4),
					new SqlParameter("@e_paystate", SqlDbType.VarChar,50),
					new SqlParameter("@e_recstate", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50)};
                // The indices follow the array above exactly; shifting one entry would send later
                // values to the wrong columns.
                parameters[0].Value = e_serialnumber;
                parameters[1].Value = e_operater;
                parameters[2].Value = e_operdate;
                parameters[3].Value = e_operstatus;
                parameters[4].Value = e_unit;
                parameters[5].Value = e_contract;
                parameters[6].Value = e_tel;
                parameters[7].Value = e_fax;
                parameters[8].Value = e_business;
                parameters[9].Value = e_businesstype;
                parameters[10].Value = e_dept;
                parameters[11].Value = e_accountdept;
                parameters[12].Value = e_type;
                parameters[13].Value = e_loadingport;
                parameters[14].Value = e_transhipmentport;
                parameters[15].Value = e_destinationport;
                parameters[16].Value = e_destination;
                parameters[17].Value = e_consignor;
                parameters[18].Value = e_consignorid;
                parameters[19].Value = e_consignordetail;
                parameters[20].Value = e_consignee;
                parameters[21].Value = e_consigneeid;
                parameters[22].Value = e_consigneedetail;
                parameters[23].Value = e_notifyman;
                parameters[24].Value = e_notifymanid;
                parameters[25].Value = e_notifymandetail;
                parameters[26].Value = e_distportproxy;
                parameters[27].Value = e_distportproxyid;
                parameters[28].Value = e_distportproxydetail;
                parameters[29].Value = e_proenglishname;
                parameters[30].Value = e_proname;
                parameters[31].Value = e_shippingmark;
                // Nullable int and decimal values are assigned as they are; a null is not turned
                // into DBNull here.
                parameters[32].Value = e_bagcount;
                parameters[33].Value = e_bagtype;
                parameters[34].Value = e_roughweight;
                parameters[35].Value = e_volume;
                parameters[36].Value = e_termshipment;
                parameters[37].Value = e_paymethod;
                parameters[38].Value = e_termtrade;
                parameters[39].Value = e_declaremethod;
                parameters[40].Value = e_tranmethod;
                parameters[41].Value = e_custoddnumber;
                parameters[42].Value = e_totalboxcount;
                parameters[43].Value = e_detail;
                parameters[44].Value = e_sealno;
                parameters[45].Value = e_isopenballot;
                parameters[46].Value = e_invoiceno;
                parameters[47].Value = e_packingtype;
                parameters[48].Value = e_odrnomb;
                parameters[49].Value = e_odrnohb;
                parameters[50].Value = e_boxno;
                parameters[51].Value = e_sno;
                parameters[52].Value = e_statelistid;
                parameters[53].Value = e_paystate;
                parameters[54].Value = e_recstate;
                parameters[55].Value = reoper;
                parameters[56].Value = reoperdate;
                #endregion
                // A new command bound to the caller's connection and transaction, so the insert
                // belongs to the caller's unit of work.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // obj is null when the batch returns no value, and result then stays 0.
                if (null != obj)
                {
                    // The identity is read through its string form and converted with
                    // Generic.ToInt32, so the return value is an int even though e_id is a long.
                    result = Generic.ToInt32(obj.ToString());
                }
                // Logged with the same command even when obj is null; the message then ends with
                // an empty id, because concatenating null gives "".
                Generic.SaveLog(user, " 添加海运委托ID为：" + obj, "1", cmd);
            }
            catch (Exception ex)
            {
                // Any failure, including one in the log call, shows the message and returns 0; the
                // exception never reaches the caller, so only the return value reports it.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 修改海运委托（按e_statelistid；提单号由UpdateOdrnos修改）
        /// <returns>0,修改失败</returns>
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_entrust] set ");
                strSql.Append("e_serialnumber=@e_serialnumber,e_operater=@e_operater,e_operdate=@e_operdate,e_operstatus=@e_operstatus,e_unit=@e_unit,e_contract=@e_contract,e_tel=@e_tel,e_fax=@e_fax,e_business=@e_business,e_businesstype=@e_businesstype,e_dept=@e_dept,e_accountdept=@e_accountdept,e_type=@e_type,e_loadingport=@e_loadingport,e_transhipmentport=@e_transhipmentport,e_destinationport=@e_destinationport,e_destination=@e_destination,e_consignor=@e_consignor,e_consignorid=@e_consignorid,e_consignordetail=@e_consignordetail,e_consignee=@e_consignee,e_consigneeid=@e_consigneeid,e_consigneedetail=@e_consigneedetail,e_notifyman=@e_notifyman,e_notifymanid=@e_notifymanid,e_notifymandetail=@e_notifymandetail,e_distportproxy=@e_distportproxy,e_distportproxyid=@e_distportproxyid,e_distportproxydetail=@e_distportproxydetail,e_proenglishname=@e_proenglishname,e_proname=@e_proname,e_shippingmark=@e_shippingmark,e_bagcount=@e_bagcount,e_bagtype=@e_bagtype,e_roughweight=@e_roughweight,e_volume=@e_volume,e_termshipment=@e_termshipment,e_paymethod=@e_paymethod,e_termtrade=@e_termtrade,e_declaremethod=@e_declaremethod,e_tranmethod=@e_tranmethod,e_custoddnumber=@e_custoddnumber,e_totalboxcount=@e_totalboxcount,e_detail=@e_detail,e_sealno=@e_sealno,e_isopenballot=@e_isopenballot,e_invoiceno=@e_invoiceno,e_packingtype=@e_packingtype,e_boxno=@e_boxno,e_sno=@e_sno,e_paystate=@e_paystate,e_recstate=@e_recstate,reoper=@reoper,reoperdate=@reoperdate");
                // Matches on e_statelistid, not e_id, so every entrust row sharing that value is
                // rewritten; a value that matches nothing raises no exception.
                strSql.Append(" where e_statelistid=@e_statelistid ");
                // This array differs from Add's: the two odrno parameters are absent and
                // @e_statelistid is last, so the same index names a different field. For example,
                // parameters[48] is @e_odrnomb in Add but @e_boxno here.
                SqlParameter[] parameters = {
					new SqlParameter("@e_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@e_operater", SqlDbType.VarChar,50),
					new SqlParameter("@e_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@e_operstatus", SqlDbType.VarChar,50),
					new SqlParameter("@e_unit", SqlDbType.VarChar,400),
					new SqlParameter("@e_contract", SqlDbType.VarChar,400),
					new SqlParameter("@e_tel", SqlDbType.VarChar,400),
					new SqlParameter("@e_fax", SqlDbType.VarChar,400),
					new SqlParameter("@e_business", SqlDbType.VarChar,50),
					new SqlParameter("@e_businesstype", SqlDbType.VarChar,50),
					new SqlParameter("@e_dept", SqlDbType.VarChar,50),
					new SqlParameter("@e_accountdept", SqlDbType.VarChar,50),
					new SqlParameter("@e_type", SqlDbType.VarChar,50),
					new SqlParameter("@e_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@e_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@e_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@e_destination", SqlDbType.VarChar,400),
					new SqlParameter("@e_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@e_consignorid", SqlDbType.VarChar,50),
					new SqlParameter("@e_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@e_consigneeid", SqlDbType.VarChar,50),
					new SqlParameter("@e_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@e_notifymanid", SqlDbType.VarChar,50),
					new SqlParameter("@e_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@e_distportproxyid", SqlDbType.VarChar,50),
					new SqlParameter("@e_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_proenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@e_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@e_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@e_bagcount", SqlDbType.Int,4),
					new SqlParameter("@e_bagtype", SqlDbType.VarChar,50),
					new SqlParameter("@e_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@e_volume", SqlDbType.Decimal,9),
					new SqlParameter("@e_termshipment", SqlDbType.VarChar,50),
					new SqlParameter("@e_paymethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_termtrade", SqlDbType.VarChar,50),
					new SqlParameter("@e_declaremethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_tranmethod", SqlDbType.VarChar,50),
					new SqlParameter("@e_custoddnumber", SqlDbType.VarChar,400),
					new SqlParameter("@e_totalboxcount", SqlDbType.VarChar,400),
					new SqlParameter("@e_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@e_sealno", SqlDbType.VarChar,400),
					new SqlParameter("@e_isopenballot", SqlDbType.VarChar,50),
					new SqlParameter("@e_invoiceno", SqlDbType.VarChar,400),
					new SqlParameter("@e_packingtype", SqlDbType.VarChar,50),
					new SqlParameter("@e_boxno", SqlDbType.VarChar,8000),
					new SqlParameter("@e_sno", SqlDbType.VarChar,8000),
					new SqlParameter("@e_paystate", SqlDbType.VarChar,50),
					new SqlParameter("@e_recstate", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@e_statelistid", SqlDbType.Int,4)};
                // Indices 0 to 47 match Add's assignments; from 48 on they follow this array's
                // shorter order.
                parameters[0].Value = e_serialnumber;
                parameters[1].Value = e_operater;
                parameters[2].Value = e_operdate;
                parameters[3].Value = e_operstatus;
                parameters[4].Value = e_unit;
                parameters[5].Value = e_contract;
                parameters[6].Value = e_tel;
                parameters[7].Value = e_fax;
                parameters[8].Value = e_business;
                parameters[9].Value = e_businesstype;
                parameters[10].Value = e_dept;
                parameters[11].Value = e_accountdept;
                parameters[12].Value = e_type;
                parameters[13].Value = e_loadingport;
                parameters[14].Value = e_transhipmentport;
                parameters[15].Value = e_destinationport;
                parameters[16].Value = e_destination;
                parameters[17].Value = e_consignor;
                parameters[18].Value = e_consignorid;
                parameters[19].Value = e_consignordetail;
                parameters[20].Value = e_consignee;
                parameters[21].Value = e_consigneeid;
                parameters[22].Value = e_consigneedetail;
                parameters[23].Value = e_notifyman;
                parameters[24].Value = e_notifymanid;
                parameters[25].Value = e_notifymandetail;
                parameters[26].Value = e_distportproxy;
                parameters[27].Value = e_distportproxyid;
                parameters[28].Value = e_distportproxydetail;
                parameters[29].Value = e_proenglishname;
                parameters[30].Value = e_proname;
                parameters[31].Value = e_shippingmark;
                parameters[32].Value = e_bagcount;
                parameters[33].Value = e_bagtype;
                parameters[34].Value = e_roughweight;
                parameters[35].Value = e_volume;
                parameters[36].Value = e_termshipment;
                parameters[37].Value = e_paymethod;
                parameters[38].Value = e_termtrade;
                parameters[39].Value = e_declaremethod;
                parameters[40].Value = e_tranmethod;
                parameters[41].Value = e_custoddnumber;
                parameters[42].Value = e_totalboxcount;
                parameters[43].Value = e_detail;
                parameters[44].Value = e_sealno;
                parameters[45].Value = e_isopenballot;
                parameters[46].Value = e_invoiceno;
                parameters[47].Value = e_packingtype;
                parameters[48].Value = e_boxno;
                parameters[49].Value = e_sno;
                parameters[50].Value = e_paystate;
                parameters[51].Value = e_recstate;
                parameters[52].Value = reoper;
                parameters[53].Value = reoperdate;
                // The WHERE value is filled last, at index 54, matching its place in the array.
                parameters[54].Value = e_statelistid;
                #endregion
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // result is whatever the helper returns for this update, and callers treat 0 as
                // failure.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log records the serial number, not the e_statelistid the rows were matched
                // on.
                Generic.SaveLog(user, " 修改海运委托,流水号为：" + e_serialnumber, "1", cmd);
            }
            catch (Exception ex)
            {
                // As in Add, the exception is caught after the message, so the caller must roll
                // back its transaction when it gets 0.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 修改海运委托提单号
        /// </summary>
        public int UpdateOdrnos(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_entrust] set e_odrnomb=@e_odrnomb,e_odrnohb=@e_odrnohb where e_statelistid=@e_statelistid");
                SqlParameter[] parameters = {
					new SqlParameter("@e_odrnomb", SqlDbType.VarChar,8000),
					new SqlParameter("@e_odrnohb", SqlDbType.VarChar,8000),
					new SqlParameter("@e_statelistid", SqlDbType.Int,4)};
                parameters[0].Value = e_odrnomb;
                parameters[1].Value = e_odrnohb;
                parameters[2].Value = e_statelistid;
                #endregion
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log text ends with e_statelistid; a null key adds nothing to the message.
                Generic.SaveLog(user, " 修改海运委托提单号,流水号id为：" + e_statelistid, "1", cmd);
            }
            catch (Exception ex)
            {
                result = 0;
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 修改应收应付状态
        /// </summary>
        public int UpdateRPState(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_entrust] set e_recstate=@e_recstate,e_paystate=@e_paystate where e_statelistid=@e_statelistid");
                // The array lists @e_paystate before @e_recstate while the SQL names them the
                // other way round; binding is by name, so only the index assignments below need to
                // follow the array order.
                SqlParameter[] parameters = {
					new SqlParameter("@e_paystate", SqlDbType.VarChar,50),
					new SqlParameter("@e_recstate", SqlDbType.VarChar,50),
					new SqlParameter("@e_statelistid", SqlDbType.Int,4)};
                parameters[0].Value = e_paystate;
                parameters[1].Value = e_recstate;
                parameters[2].Value = e_statelistid;
                #endregion
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // An update that matches no row is not treated as an error here; the helper's
                // result is passed back unchanged.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改海运应收应付状态,流水号id为：" + e_statelistid, "1", cmd);
            }
            catch (Exception ex)
            {
                result = 0;
                MessageBox.Show(ex.Message);
            }
            return result;
        }
        /// <summary>
        /// 修改海运委托状态
        /// <returns>0,修改失败</returns>
        /// </summary>
        public int UpOperState(string e_id, UserManage user)
        {
            return UpdateOperState(new string[] { e_id }, user);
        }
        /// <summary>
        /// 修改多个海运委托状态
        /// <returns>0,修改失败</returns>
        /// </summary>
        public int UpdateOperState(string[] id, UserManage user)
        {
            int result = 0;
            try
            {
                // The connection and transaction are stored in the instance fields, so calls on
                // the same object must not overlap.
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so getConnection has to return one
                // that is already open.
                tran = conn.BeginTransaction();
                // An empty id array runs no update, commits an empty transaction and returns 0,
                // the same value used for failure.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@e_operstatus", SqlDbType.VarChar,50),
                    new SqlParameter("@e_id",SqlDbType.BigInt, 8)};
                    // Every id gets the same status, read from this instance.
                    parameters[0].Value = e_operstatus;
                    // The string id is converted to bigint when the command runs; a non-numeric id
                    // throws there, and the catch rolls back the updates already made for earlier
                    // ids.
                    parameters[1].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // result is overwritten on each pass, so the method returns the helper's
                    // result for the last id only: for ids {"5","9"} it is the result of the "9"
                    // update alone.
                    result = SqlHelper.ExecuteNonQueryUpdate(cmd, "update [trd_entrust] set e_operstatus=@e_operstatus where e_id=@e_id", parameters);
                    // One log entry per id, written with the command that carries the transaction.
                    Generic.SaveLog(user, " 修改海运委托状态,id为：" + id[i], "1", cmd);
                }
                // Commits only after every id and its log entry have gone through.
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                // The rollback undoes the updates for all ids before the message is shown.
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both the commit and the rollback path, so the connection is always
                // closed before the method returns.
                conn.Close();
            }
            return result;
        }
        #endregion  Method
    }
}
