/*
 * Maps one air-freight entrust record to properties and writes it to the trd_airentrust table with
 * parameterized SQL Server statements. Add and Update send nearly every column, using a connection
 * and transaction the caller passes in, so the caller decides whether to commit or roll back.
 * UpdateOdrnos, both UpdatePromoney overloads, UpdateRPStatus and LockSerial work the same way but
 * change only a few columns. UpdateOperStatus and Delete instead open their own connection and
 * transaction, held in the shared conn and tran fields, and commit and close it themselves. Every
 * method reads the values to write from the object's properties, so these must be set before the
 * call, and each one logs through Generic.SaveLog on the same command after its statement runs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// One row of trd_airentrust: each private field backs a property with the same name minus the
    /// underscore, and that name is also the column name and the @ parameter name used in the SQL
    /// below, so renaming one means renaming all three.
    /// </summary>
    [Serializable]
    public class trd_airentrust
    {
        #region Model

        /// <summary>
        /// Key that both UpdateOperStatus overloads and Delete match on, sent as BigInt; Add leaves
        /// it out of its column list, so the insert never writes it from this object.
        /// </summary>
        private long _a_id;
        /// <summary>
        /// Key that both UpdatePromoney overloads match on; Update also overwrites it, along with
        /// the other columns, for the rows matched by airoperid.
        /// </summary>
        private string _a_serialnumber;
        private string _a_operater;
        /// <summary>
        /// Dates in this class are held and sent as plain strings (VarChar 50) with no parsing, so
        /// the stored text is exactly what the caller put here.
        /// </summary>
        private string _a_operdate;
        /// <summary>
        /// Status value that UpdateOperStatus and LockSerial write to every row they touch; set it
        /// before calling either method.
        /// </summary>
        private string _a_operstatus;
        private string _a_entrustunit;
        private string _a_entrustcontract;
        private string _a_entrusttel;
        private string _a_fax;
        private string _a_business;
        private string _a_businesstype;
        private string _a_dept;
        private string _a_entrusttype;
        private string _a_trantype;
        private string _a_iszipin;
        private string _a_isbulk;
        private string _a_isdelivery;
        private string _a_issend;
        private string _a_isams;
        private string _a_consignor;
        /// <summary>
        /// The party ids are nullable ints sent as Int parameters; the matching name and detail
        /// strings are stored beside them as separate columns.
        /// </summary>
        private int? _a_consignorid;
        private string _a_consignordetail;
        private string _a_consignee;
        private int? _a_consigneeid;
        private string _a_consigneedetail;
        private string _a_notifyman;
        private int? _a_notifymanid;
        private string _a_notifymandetail;
        private string _a_distportproxy;
        private int? _a_distportproxyid;
        private string _a_distportproxydetail;
        private string _a_proenglishname;
        private string _a_proname;
        private string _a_shippingmark;
        private int? _a_bagcount;
        private string _a_bagtype;
        /// <summary>
        /// Measurement and money values are nullable decimals, sent as Decimal parameters of size 9
        /// with no precision or scale set here.
        /// </summary>
        private decimal? _a_volume;
        private decimal? _a_volumeweight;
        private decimal? _a_roughweight;
        private decimal? _a_chargeweight;
        private string _a_transecurevalue;
        private string _a_securecurrency;
        private string _a_custservice;
        private string _a_files;
        private string _a_invoiceno;
        private decimal? _a_invoicemoney;
        private string _a_currency;
        private string _a_loadingport;
        private string _a_transhipmentport;
        private string _a_destinationport;
        private string _a_destination;
        private string _a_predictloadtime;
        private string _a_termshipment;
        private string _a_paymethod;
        private string _a_termtrade;
        private string _a_declaremethod;
        private string _a_tranmethod;
        private string _a_custoddnumber;
        private string _a_actsenddate;
        private string _a_detail;
        private string _a_airpaymethod;
        private string _a_otherpaymethod;
        /// <summary>
        /// The order fields a_odrnos and a_odrnohb are written by Add and UpdateOdrnos but are not
        /// in Update's SET list, so a full Update leaves the stored values unchanged.
        /// </summary>
        private string _a_odrnos;
        private string _a_odrnohb;
        /// <summary>
        /// Key that Update, UpdateOdrnos and UpdateRPStatus match on; Add inserts it as an ordinary
        /// column, so its value comes from the caller rather than from the insert.
        /// </summary>
        private int? _airoperid;
        /// <summary>
        /// Editor name and edit time; both Add and Update write them.
        /// </summary>
        private string _reoper;
        private string _reoperdate;
        private string _a_isinvoice;
        /// <summary>
        /// Receivable and payable states are written only by UpdateRPStatus; Add and Update both
        /// leave them out.
        /// </summary>
        private string _a_recstate;
        private string _a_paystate;
        /// <summary>
        /// Shared connection and transaction that only UpdateOperStatus and Delete assign; the
        /// other methods take parameters with the same names, which hide these fields inside those
        /// methods.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

        /// <summary>
        /// Amount held only for UpdatePromoney; it is not in Add's or Update's column lists, so
        /// those methods never store it.
        /// </summary>
        private decimal? _a_promoney;
        public decimal? a_promoney
        {
            get { return _a_promoney; }
            set { _a_promoney = value; }
        }
        /// <summary>
        /// Nothing is initialised here, so every string and nullable field starts as null and a_id
        /// starts as 0 until the caller sets it.
        /// </summary>
        public trd_airentrust()
        { }
        /// <summary>
        /// 自动编号
        /// </summary>
        public long a_id
        {
            set { _a_id = value; }
            get { return _a_id; }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        public string a_serialnumber
        {
            set { _a_serialnumber = value; }
            get { return _a_serialnumber; }
        }
        /// <summary>
        /// 录入员
        /// </summary>
        public string a_operater
        {
            set { _a_operater = value; }
            get { return _a_operater; }
        }
        /// <summary>
        /// 录入日期
        /// </summary>
        public string a_operdate
        {
            set { _a_operdate = value; }
            get { return _a_operdate; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string a_operstatus
        {
            set { _a_operstatus = value; }
            get { return _a_operstatus; }
        }
        /// <summary>
        /// 委托单位
        /// </summary>
        public string a_entrustunit
        {
            set { _a_entrustunit = value; }
            get { return _a_entrustunit; }
        }
        /// <summary>
        /// 委托合同
        /// </summary>
        public string a_entrustcontract
        {
            set { _a_entrustcontract = value; }
            get { return _a_entrustcontract; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string a_entrusttel
        {
            set { _a_entrusttel = value; }
            get { return _a_entrusttel; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string a_fax
        {
            set { _a_fax = value; }
            get { return _a_fax; }
        }
        /// <summary>
        /// 业务员
        /// </summary>
        public string a_business
        {
            set { _a_business = value; }
            get { return _a_business; }
        }
        /// <summary>
        /// 业务类型（订舱类型）
        /// </summary>
        public string a_businesstype
        {
            set { _a_businesstype = value; }
            get { return _a_businesstype; }
        }
        /// <summary>
        /// 业务部门
        /// </summary>
        public string a_dept
        {
            set { _a_dept = value; }
            get { return _a_dept; }
        }
        /// <summary>
        /// 委托类型
        /// </summary>
        public string a_entrusttype
        {
            set { _a_entrusttype = value; }
            get { return _a_entrusttype; }
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string a_trantype
        {
            set { _a_trantype = value; }
            get { return _a_trantype; }
        }
        /// <summary>
        /// 是否整批
        /// </summary>
        public string a_iszipin
        {
            set { _a_iszipin = value; }
            get { return _a_iszipin; }
        }
        /// <summary>
        /// 大货
        /// </summary>
        public string a_isbulk
        {
            set { _a_isbulk = value; }
            get { return _a_isbulk; }
        }
        /// <summary>
        /// 门到门
        /// </summary>
        public string a_isdelivery
        {
            set { _a_isdelivery = value; }
            get { return _a_isdelivery; }
        }
        /// <summary>
        /// 门到场
        /// </summary>
        public string a_issend
        {
            set { _a_issend = value; }
            get { return _a_issend; }
        }
        /// <summary>
        /// AMS
        /// </summary>
        public string a_isams
        {
            set { _a_isams = value; }
            get { return _a_isams; }
        }
        /// <summary>
        /// 发货人
        /// </summary>
        public string a_consignor
        {
            set { _a_consignor = value; }
            get { return _a_consignor; }
        }
        /// <summary>
        /// 发货人id
        /// </summary>
        public int? a_consignorid
        {
            set { _a_consignorid = value; }
            get { return _a_consignorid; }
        }
        /// <summary>
        /// 发货人地址及联系方式
        /// </summary>
        public string a_consignordetail
        {
            set { _a_consignordetail = value; }
            get { return _a_consignordetail; }
        }
        /// <summary>
        /// 收货人
        /// </summary>
        public string a_consignee
        {
            set { _a_consignee = value; }
            get { return _a_consignee; }
        }
        /// <summary>
        /// 收货人id
        /// </summary>
        public int? a_consigneeid
        {
            set { _a_consigneeid = value; }
            get { return _a_consigneeid; }
        }
        /// <summary>
        /// 收货人联系方式
        /// </summary>
        public string a_consigneedetail
        {
            set { _a_consigneedetail = value; }
            get { return _a_consigneedetail; }
        }
        /// <summary>
        /// 通知人
        /// </summary>
        public string a_notifyman
        {
            set { _a_notifyman = value; }
            get { return _a_notifyman; }
        }
        /// <summary>
        /// 通知人id
        /// </summary>
        public int? a_notifymanid
        {
            set { _a_notifymanid = value; }
            get { return _a_notifymanid; }
        }
        /// <summary>
        /// 通知人联系方式
        /// </summary>
        public string a_notifymandetail
        {
            set { _a_notifymandetail = value; }
            get { return _a_notifymandetail; }
        }
        /// <summary>
        /// 目的港代理
        /// </summary>
        public string a_distportproxy
        {
            set { _a_distportproxy = value; }
            get { return _a_distportproxy; }
        }
        /// <summary>
        /// 目的港代理id
        /// </summary>
        public int? a_distportproxyid
        {
            set { _a_distportproxyid = value; }
            get { return _a_distportproxyid; }
        }
        /// <summary>
        /// 目的港代理联系地址
        /// </summary>
        public string a_distportproxydetail
        {
            set { _a_distportproxydetail = value; }
            get { return _a_distportproxydetail; }
        }
        /// <summary>
        /// 品名（英文）
        /// </summary>
        public string a_proenglishname
        {
            set { _a_proenglishname = value; }
            get { return _a_proenglishname; }
        }
        /// <summary>
        /// 品名(中文)
        /// </summary>
        public string a_proname
        {
            set { _a_proname = value; }
            get { return _a_proname; }
        }
        /// <summary>
        /// 唛头标记
        /// </summary>
        public string a_shippingmark
        {
            set { _a_shippingmark = value; }
            get { return _a_shippingmark; }
        }
        /// <summary>
        /// 总件数
        /// </summary>
        public int? a_bagcount
        {
            set { _a_bagcount = value; }
            get { return _a_bagcount; }
        }
        /// <summary>
        /// 包装种类
        /// </summary>
        public string a_bagtype
        {
            set { _a_bagtype = value; }
            get { return _a_bagtype; }
        }
        /// <summary>
        /// 体积（CBM）
        /// </summary>
        public decimal? a_volume
        {
            set { _a_volume = value; }
            get { return _a_volume; }
        }
        /// <summary>
        /// 计费体积(KGS)
        /// </summary>
        public decimal? a_volumeweight
        {
            set { _a_volumeweight = value; }
            get { return _a_volumeweight; }
        }
        /// <summary>
        /// 毛重（KG）
        /// </summary>
        public decimal? a_roughweight
        {
            set { _a_roughweight = value; }
            get { return _a_roughweight; }
        }
        /// <summary>
        /// 计费重量（KGS）
        /// </summary>
        public decimal? a_chargeweight
        {
            set { _a_chargeweight = value; }
            get { return _a_chargeweight; }
        }
        /// <summary>
        /// 申报价值
        /// </summary>
        public string a_transecurevalue
        {
            set { _a_transecurevalue = value; }
            get { return _a_transecurevalue; }
        }
        /// <summary>
        /// 申报价值的币种
        /// </summary>
        public string a_securecurrency
        {
            set { _a_securecurrency = value; }
            get { return _a_securecurrency; }
        }
        /// <summary>
        /// 我方责任人
        /// </summary>
        public string a_custservice
        {
            set { _a_custservice = value; }
            get { return _a_custservice; }
        }
        /// <summary>
        /// 随附文件
        /// </summary>
        public string a_files
        {
            set { _a_files = value; }
            get { return _a_files; }
        }
        /// <summary>
        /// 发票号码
        /// </summary>
        public string a_invoiceno
        {
            set { _a_invoiceno = value; }
            get { return _a_invoiceno; }
        }
        /// <summary>
        /// 发票金额
        /// </summary>
        public decimal? a_invoicemoney
        {
            set { _a_invoicemoney = value; }
            get { return _a_invoicemoney; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        public string a_currency
        {
            set { _a_currency = value; }
            get { return _a_currency; }
        }
        /// <summary>
        /// 起运港
        /// </summary>
        public string a_loadingport
        {
            set { _a_loadingport = value; }
            get { return _a_loadingport; }
        }
        /// <summary>
        /// 转运港
        /// </summary>
        public string a_transhipmentport
        {
            set { _a_transhipmentport = value; }
            get { return _a_transhipmentport; }
        }
        /// <summary>
        /// 目的港
        /// </summary>
        public string a_destinationport
        {
            set { _a_destinationport = value; }
            get { return _a_destinationport; }
        }
        /// <summary>
        /// 目的地
        /// </summary>
        public string a_destination
        {
            set { _a_destination = value; }
            get { return _a_destination; }
        }
        /// <summary>
        /// 预计装船期
        /// </summary>
        public string a_predictloadtime
        {
            set { _a_predictloadtime = value; }
            get { return _a_predictloadtime; }
        }
        /// <summary>
        /// 装运条款
        /// </summary>
        public string a_termshipment
        {
            set { _a_termshipment = value; }
            get { return _a_termshipment; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string a_paymethod
        {
            set { _a_paymethod = value; }
            get { return _a_paymethod; }
        }
        /// <summary>
        /// 贸易术语
        /// </summary>
        public string a_termtrade
        {
            set { _a_termtrade = value; }
            get { return _a_termtrade; }
        }
        /// <summary>
        /// 报关方式
        /// </summary>
        public string a_declaremethod
        {
            set { _a_declaremethod = value; }
            get { return _a_declaremethod; }
        }
        /// <summary>
        /// 派送方式
        /// </summary>
        public string a_tranmethod
        {
            set { _a_tranmethod = value; }
            get { return _a_tranmethod; }
        }
        /// <summary>
        /// 海关关证
        /// </summary>
        public string a_custoddnumber
        {
            set { _a_custoddnumber = value; }
            get { return _a_custoddnumber; }
        }
        /// <summary>
        /// 实际送货时间
        /// </summary>
        public string a_actsenddate
        {
            set { _a_actsenddate = value; }
            get { return _a_actsenddate; }
        }
        /// <summary>
        /// 备注信息
        /// </summary>
        public string a_detail
        {
            set { _a_detail = value; }
            get { return _a_detail; }
        }
        /// <summary>
        /// 空运付款方式
        /// </summary>
        public string a_airpaymethod
        {
            set { _a_airpaymethod = value; }
            get { return _a_airpaymethod; }
        }
        /// <summary>
        /// 其他付款方式(空运)
        /// </summary>
        public string a_otherpaymethod
        {
            set { _a_otherpaymethod = value; }
            get { return _a_otherpaymethod; }
        }
        /// <summary>
        /// 订单流水号
        /// </summary>
        public string a_odrnos
        {
            set { _a_odrnos = value; }
            get { return _a_odrnos; }
        }
        /// <summary>
        /// 订单合并
        /// </summary>
        public string a_odrnohb
        {
            set { _a_odrnohb = value; }
            get { return _a_odrnohb; }
        }
        /// <summary>
        /// 空运id
        /// </summary>
        public int? airoperid
        {
            set { _airoperid = value; }
            get { return _airoperid; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string reoper
        {
            set { _reoper = value; }
            get { return _reoper; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string reoperdate
        {
            set { _reoperdate = value; }
            get { return _reoperdate; }
        }
        /// <summary>
        /// 是否订舱
        /// </summary>
        public string a_isinvoice
        {
            set { _a_isinvoice = value; }
            get { return _a_isinvoice; }
        }
        /// <summary>
        /// 应收状态
        /// </summary>
        public string a_recstate
        {
            set { _a_recstate = value; }
            get { return _a_recstate; }
        }
        /// <summary>
        /// 应付状态
        /// </summary>
        public string a_paystate
        {
            set { _a_paystate = value; }
            get { return _a_paystate; }
        }
        /// <summary>
        /// 添加空运委托
        /// <param name="user">操作员</param>
        /// <returns>0,插入失败,返回id主键</returns>
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Stays 0 unless the insert hands back a value, and is reset to 0 on any exception, so
            // 0 is the failure signal for callers.
            int result = 0;
            try
            {
                #region
                // The region builds the INSERT text and its parameters; the names in the column
                // list, the @ names and the property names must stay in step.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airentrust] (");
                // 67 columns in all; a_id, a_promoney, a_recstate and a_paystate are absent, so an
                // insert never sets them from this object.
                strSql.Append("a_serialnumber,a_operater,a_operdate,a_operstatus,a_entrustunit,a_entrustcontract,a_entrusttel,a_fax,a_business,a_businesstype,a_dept,a_entrusttype,a_trantype,a_iszipin,a_isbulk,a_isdelivery,a_issend,a_isams,a_consignor,a_consignorid,a_consignordetail,a_consignee,a_consigneeid,a_consigneedetail,a_notifyman,a_notifymanid,a_notifymandetail,a_distportproxy,a_distportproxyid,a_distportproxydetail,a_proenglishname,a_proname,a_shippingmark,a_bagcount,a_bagtype,a_volume,a_volumeweight,a_roughweight,a_chargeweight,a_transecurevalue,a_securecurrency,a_custservice,a_files,a_invoiceno,a_invoicemoney,a_currency,a_loadingport,a_transhipmentport,a_destinationport,a_destination,a_predictloadtime,a_termshipment,a_paymethod,a_termtrade,a_declaremethod,a_tranmethod,a_custoddnumber,a_actsenddate,a_detail,a_airpaymethod,a_otherpaymethod,a_odrnos,a_odrnohb,airoperid,reoper,reoperdate,a_isinvoice)");
                strSql.Append(" values (");
                strSql.Append("@a_serialnumber,@a_operater,@a_operdate,@a_operstatus,@a_entrustunit,@a_entrustcontract,@a_entrusttel,@a_fax,@a_business,@a_businesstype,@a_dept,@a_entrusttype,@a_trantype,@a_iszipin,@a_isbulk,@a_isdelivery,@a_issend,@a_isams,@a_consignor,@a_consignorid,@a_consignordetail,@a_consignee,@a_consigneeid,@a_consigneedetail,@a_notifyman,@a_notifymanid,@a_notifymandetail,@a_distportproxy,@a_distportproxyid,@a_distportproxydetail,@a_proenglishname,@a_proname,@a_shippingmark,@a_bagcount,@a_bagtype,@a_volume,@a_volumeweight,@a_roughweight,@a_chargeweight,@a_transecurevalue,@a_securecurrency,@a_custservice,@a_files,@a_invoiceno,@a_invoicemoney,@a_currency,@a_loadingport,@a_transhipmentport,@a_destinationport,@a_destination,@a_predictloadtime,@a_termshipment,@a_paymethod,@a_termtrade,@a_declaremethod,@a_tranmethod,@a_custoddnumber,@a_actsenddate,@a_detail,@a_airpaymethod,@a_otherpaymethod,@a_odrnos,@a_odrnohb,@airoperid,@reoper,@reoperdate,@a_isinvoice)");
                // Running SELECT @@IDENTITY in the same batch as the INSERT returns the last
                // identity value created on this connection, which becomes the scalar result read
                // below.
                strSql.Append(";select @@IDENTITY");
                // Parameters bind to the SQL by name, but the value assignments below use array
                // positions, so this order and the index list must match exactly; each size caps
                // the length sent for that value.
                SqlParameter[] parameters = {
					new SqlParameter("@a_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_operater", SqlDbType.VarChar,400),
					new SqlParameter("@a_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@a_operstatus", SqlDbType.VarChar,50),
					new SqlParameter("@a_entrustunit", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrustcontract", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrusttel", SqlDbType.VarChar,400),
					new SqlParameter("@a_fax", SqlDbType.VarChar,400),
					new SqlParameter("@a_business", SqlDbType.VarChar,400),
					new SqlParameter("@a_businesstype", SqlDbType.VarChar,400),
					new SqlParameter("@a_dept", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrusttype", SqlDbType.VarChar,400),
					new SqlParameter("@a_trantype", SqlDbType.VarChar,400),
					new SqlParameter("@a_iszipin", SqlDbType.VarChar,50),
					new SqlParameter("@a_isbulk", SqlDbType.VarChar,50),
					new SqlParameter("@a_isdelivery", SqlDbType.VarChar,50),
					new SqlParameter("@a_issend", SqlDbType.VarChar,50),
					new SqlParameter("@a_isams", SqlDbType.VarChar,50),
					new SqlParameter("@a_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignorid", SqlDbType.Int,4),
					new SqlParameter("@a_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@a_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@a_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@a_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@a_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@a_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@a_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_proenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@a_bagcount", SqlDbType.Int,4),
					new SqlParameter("@a_bagtype", SqlDbType.VarChar,50),
					new SqlParameter("@a_volume", SqlDbType.Decimal,9),
					new SqlParameter("@a_volumeweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_chargeweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_transecurevalue", SqlDbType.VarChar,400),
					new SqlParameter("@a_securecurrency", SqlDbType.VarChar,400),
					new SqlParameter("@a_custservice", SqlDbType.VarChar,400),
					new SqlParameter("@a_files", SqlDbType.VarChar,400),
					new SqlParameter("@a_invoiceno", SqlDbType.VarChar,400),
					new SqlParameter("@a_invoicemoney", SqlDbType.Decimal,9),
					new SqlParameter("@a_currency", SqlDbType.VarChar,50),
					new SqlParameter("@a_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@a_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destination", SqlDbType.VarChar,400),
					new SqlParameter("@a_predictloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@a_termshipment", SqlDbType.VarChar,400),
					new SqlParameter("@a_paymethod", SqlDbType.VarChar,400),
					new SqlParameter("@a_termtrade", SqlDbType.VarChar,400),
					new SqlParameter("@a_declaremethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_tranmethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_custoddnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_actsenddate", SqlDbType.VarChar,50),
					new SqlParameter("@a_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_airpaymethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_otherpaymethod", SqlDbType.VarChar,50),		
					new SqlParameter("@a_odrnos", SqlDbType.VarChar,8000),		
					new SqlParameter("@a_odrnohb", SqlDbType.VarChar,8000),
					new SqlParameter("@airoperid", SqlDbType.Int,4),		
					new SqlParameter("@reoper", SqlDbType.VarChar,50),		
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),		
					new SqlParameter("@a_isinvoice", SqlDbType.VarChar,50)		
                    };
                // Each index matches one parameter above; for example parameters[19] is
                // @a_consignorid, so adding a column in the middle shifts every index after it.
                parameters[0].Value = a_serialnumber;
                parameters[1].Value = a_operater;
                parameters[2].Value = a_operdate;
                parameters[3].Value = a_operstatus;
                parameters[4].Value = a_entrustunit;
                parameters[5].Value = a_entrustcontract;
                parameters[6].Value = a_entrusttel;
                parameters[7].Value = a_fax;
                parameters[8].Value = a_business;
                parameters[9].Value = a_businesstype;
                parameters[10].Value = a_dept;
                parameters[11].Value = a_entrusttype;
                parameters[12].Value = a_trantype;
                parameters[13].Value = a_iszipin;
                parameters[14].Value = a_isbulk;
                parameters[15].Value = a_isdelivery;
                parameters[16].Value = a_issend;
                parameters[17].Value = a_isams;
                parameters[18].Value = a_consignor;
                parameters[19].Value = a_consignorid;
                parameters[20].Value = a_consignordetail;
                parameters[21].Value = a_consignee;
                parameters[22].Value = a_consigneeid;
                parameters[23].Value = a_consigneedetail;
                parameters[24].Value = a_notifyman;
                parameters[25].Value = a_notifymanid;
                parameters[26].Value = a_notifymandetail;
                parameters[27].Value = a_distportproxy;
                parameters[28].Value = a_distportproxyid;
                parameters[29].Value = a_distportproxydetail;
                parameters[30].Value = a_proenglishname;
                parameters[31].Value = a_proname;
                parameters[32].Value = a_shippingmark;
                parameters[33].Value = a_bagcount;
                parameters[34].Value = a_bagtype;
                parameters[35].Value = a_volume;
                parameters[36].Value = a_volumeweight;
                parameters[37].Value = a_roughweight;
                parameters[38].Value = a_chargeweight;
                parameters[39].Value = a_transecurevalue;
                parameters[40].Value = a_securecurrency;
                parameters[41].Value = a_custservice;
                parameters[42].Value = a_files;
                parameters[43].Value = a_invoiceno;
                parameters[44].Value = a_invoicemoney;
                parameters[45].Value = a_currency;
                parameters[46].Value = a_loadingport;
                parameters[47].Value = a_transhipmentport;
                parameters[48].Value = a_destinationport;
                parameters[49].Value = a_destination;
                parameters[50].Value = a_predictloadtime;
                parameters[51].Value = a_termshipment;
                parameters[52].Value = a_paymethod;
                parameters[53].Value = a_termtrade;
                parameters[54].Value = a_declaremethod;
                parameters[55].Value = a_tranmethod;
                parameters[56].Value = a_custoddnumber;
                parameters[57].Value = a_actsenddate;
                parameters[58].Value = a_detail;
                parameters[59].Value = a_airpaymethod;
                parameters[60].Value = a_otherpaymethod;
                parameters[61].Value = a_odrnos;
                parameters[62].Value = a_odrnohb;
                parameters[63].Value = airoperid;
                parameters[64].Value = reoper;
                parameters[65].Value = reoperdate;
                parameters[66].Value = a_isinvoice;
                #endregion
                // The command uses the caller's connection and transaction; ADO.NET requires
                // Transaction to be set when the connection has an open local transaction, and
                // this method never commits, so committing or rolling back is the caller's job.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // obj is the single scalar produced by the batch, which is the @@IDENTITY value
                // when the insert succeeds.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Without a returned value, result stays 0.
                if (null != obj)
                {
                    // The identity comes back as a numeric object; its text, for example "1052",
                    // is turned by Generic.ToInt32 into the int 1052 that is returned as the new
                    // key.
                    result = Generic.ToInt32(obj.ToString());
                }
                // The log entry carries the returned id text and is written with the same command
                // object, so it uses the caller's connection and transaction.
                Generic.SaveLog(user, " 添加空运委托ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // The error is only reported to the user here; the caller's transaction stays
                // open, so the caller must check for 0 and roll back.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 修改空运委托
        /// <param name="user">操作员</param>
        /// <returns></returns>
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds whatever the update helper returns; any exception sets it to 0.
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                // Overwrites every column that Add writes, except a_odrnos, a_odrnohb and
                // airoperid itself, with the current property values, so properties left null are
                // written over the stored values too.
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_serialnumber=@a_serialnumber,");
                strSql.Append("a_operater=@a_operater,");
                strSql.Append("a_operdate=@a_operdate,");
                strSql.Append("a_operstatus=@a_operstatus,");
                strSql.Append("a_entrustunit=@a_entrustunit,");
                strSql.Append("a_entrustcontract=@a_entrustcontract,");
                strSql.Append("a_entrusttel=@a_entrusttel,");
                strSql.Append("a_fax=@a_fax,");
                strSql.Append("a_business=@a_business,");
                strSql.Append("a_businesstype=@a_businesstype,");
                strSql.Append("a_dept=@a_dept,");
                strSql.Append("a_entrusttype=@a_entrusttype,");
                strSql.Append("a_trantype=@a_trantype,");
                strSql.Append("a_iszipin=@a_iszipin,");
                strSql.Append("a_isbulk=@a_isbulk,");
                strSql.Append("a_isdelivery=@a_isdelivery,");
                strSql.Append("a_issend=@a_issend,");
                strSql.Append("a_isams=@a_isams,");
                strSql.Append("a_consignor=@a_consignor,");
                strSql.Append("a_consignorid=@a_consignorid,");
                strSql.Append("a_consignordetail=@a_consignordetail,");
                strSql.Append("a_consignee=@a_consignee,");
                strSql.Append("a_consigneeid=@a_consigneeid,");
                strSql.Append("a_consigneedetail=@a_consigneedetail,");
                strSql.Append("a_notifyman=@a_notifyman,");
                strSql.Append("a_notifymanid=@a_notifymanid,");
                strSql.Append("a_notifymandetail=@a_notifymandetail,");
                strSql.Append("a_distportproxy=@a_distportproxy,");
                strSql.Append("a_distportproxyid=@a_distportproxyid,");
                strSql.Append("a_distportproxydetail=@a_distportproxydetail,");
                strSql.Append("a_proenglishname=@a_proenglishname,");
                strSql.Append("a_proname=@a_proname,");
                strSql.Append("a_shippingmark=@a_shippingmark,");
                strSql.Append("a_bagcount=@a_bagcount,");
                strSql.Append("a_bagtype=@a_bagtype,");
                strSql.Append("a_volume=@a_volume,");
                strSql.Append("a_volumeweight=@a_volumeweight,");
                strSql.Append("a_roughweight=@a_roughweight,");
                strSql.Append("a_chargeweight=@a_chargeweight,");
                strSql.Append("a_transecurevalue=@a_transecurevalue,");
                strSql.Append("a_securecurrency=@a_securecurrency,");
                strSql.Append("a_custservice=@a_custservice,");
                strSql.Append("a_files=@a_files,");
                strSql.Append("a_invoiceno=@a_invoiceno,");
                strSql.Append("a_invoicemoney=@a_invoicemoney,");
                strSql.Append("a_currency=@a_currency,");
                strSql.Append("a_loadingport=@a_loadingport,");
                strSql.Append("a_transhipmentport=@a_transhipmentport,");
                strSql.Append("a_destinationport=@a_destinationport,");
                strSql.Append("a_destination=@a_destination,");
                strSql.Append("a_predictloadtime=@a_predictloadtime,");
                strSql.Append("a_termshipment=@a_termshipment,");
                strSql.Append("a_paymethod=@a_paymethod,");
                strSql.Append("a_termtrade=@a_termtrade,");
                strSql.Append("a_declaremethod=@a_declaremethod,");
                strSql.Append("a_tranmethod=@a_tranmethod,");
                strSql.Append("a_custoddnumber=@a_custoddnumber,");
                strSql.Append("a_actsenddate=@a_actsenddate,");
                strSql.Append("a_detail=@a_detail,");
                strSql.Append("a_airpaymethod=@a_airpaymethod,");
                strSql.Append("a_otherpaymethod=@a_otherpaymethod,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate,");
                strSql.Append("a_isinvoice=@a_isinvoice");
                // Every row whose airoperid equals the property gets these values, including a new
                // a_serialnumber.
                strSql.Append(" where airoperid=@airoperid ");
                // 65 parameters, with @airoperid last at index 64; unlike Add, there are no
                // order-number entries and reoper, reoperdate and a_isinvoice sit at 61 to 63.
                SqlParameter[] parameters = {
					new SqlParameter("@a_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_operater", SqlDbType.VarChar,400),
					new SqlParameter("@a_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@a_operstatus", SqlDbType.VarChar,50),
					new SqlParameter("@a_entrustunit", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrustcontract", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrusttel", SqlDbType.VarChar,400),
					new SqlParameter("@a_fax", SqlDbType.VarChar,400),
					new SqlParameter("@a_business", SqlDbType.VarChar,400),
					new SqlParameter("@a_businesstype", SqlDbType.VarChar,400),
					new SqlParameter("@a_dept", SqlDbType.VarChar,400),
					new SqlParameter("@a_entrusttype", SqlDbType.VarChar,400),
					new SqlParameter("@a_trantype", SqlDbType.VarChar,400),
					new SqlParameter("@a_iszipin", SqlDbType.VarChar,50),
					new SqlParameter("@a_isbulk", SqlDbType.VarChar,50),
					new SqlParameter("@a_isdelivery", SqlDbType.VarChar,50),
					new SqlParameter("@a_issend", SqlDbType.VarChar,50),
					new SqlParameter("@a_isams", SqlDbType.VarChar,50),
					new SqlParameter("@a_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignorid", SqlDbType.Int,4),
					new SqlParameter("@a_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@a_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@a_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@a_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@a_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@a_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@a_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_proenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@a_bagcount", SqlDbType.Int,4),
					new SqlParameter("@a_bagtype", SqlDbType.VarChar,50),
					new SqlParameter("@a_volume", SqlDbType.Decimal,9),
					new SqlParameter("@a_volumeweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_chargeweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_transecurevalue", SqlDbType.VarChar,400),
					new SqlParameter("@a_securecurrency", SqlDbType.VarChar,400),
					new SqlParameter("@a_custservice", SqlDbType.VarChar,400),
					new SqlParameter("@a_files", SqlDbType.VarChar,400),
					new SqlParameter("@a_invoiceno", SqlDbType.VarChar,400),
					new SqlParameter("@a_invoicemoney", SqlDbType.Decimal,9),
					new SqlParameter("@a_currency", SqlDbType.VarChar,50),
					new SqlParameter("@a_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@a_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destination", SqlDbType.VarChar,400),
					new SqlParameter("@a_predictloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@a_termshipment", SqlDbType.VarChar,400),
					new SqlParameter("@a_paymethod", SqlDbType.VarChar,400),
					new SqlParameter("@a_termtrade", SqlDbType.VarChar,400),
					new SqlParameter("@a_declaremethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_tranmethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_custoddnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_actsenddate", SqlDbType.VarChar,50),
					new SqlParameter("@a_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_airpaymethod", SqlDbType.VarChar,50),
					new SqlParameter("@a_otherpaymethod", SqlDbType.VarChar,50),		
					new SqlParameter("@reoper", SqlDbType.VarChar,50),		
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),		
					new SqlParameter("@a_isinvoice", SqlDbType.VarChar,50),		
					new SqlParameter("@airoperid", SqlDbType.Int,8)};
                parameters[0].Value = a_serialnumber;
                parameters[1].Value = a_operater;
                parameters[2].Value = a_operdate;
                parameters[3].Value = a_operstatus;
                parameters[4].Value = a_entrustunit;
                parameters[5].Value = a_entrustcontract;
                parameters[6].Value = a_entrusttel;
                parameters[7].Value = a_fax;
                parameters[8].Value = a_business;
                parameters[9].Value = a_businesstype;
                parameters[10].Value = a_dept;
                parameters[11].Value = a_entrusttype;
                parameters[12].Value = a_trantype;
                parameters[13].Value = a_iszipin;
                parameters[14].Value = a_isbulk;
                parameters[15].Value = a_isdelivery;
                parameters[16].Value = a_issend;
                parameters[17].Value = a_isams;
                parameters[18].Value = a_consignor;
                parameters[19].Value = a_consignorid;
                parameters[20].Value = a_consignordetail;
                parameters[21].Value = a_consignee;
                parameters[22].Value = a_consigneeid;
                parameters[23].Value = a_consigneedetail;
                parameters[24].Value = a_notifyman;
                parameters[25].Value = a_notifymanid;
                parameters[26].Value = a_notifymandetail;
                parameters[27].Value = a_distportproxy;
                parameters[28].Value = a_distportproxyid;
                parameters[29].Value = a_distportproxydetail;
                parameters[30].Value = a_proenglishname;
                parameters[31].Value = a_proname;
                parameters[32].Value = a_shippingmark;
                parameters[33].Value = a_bagcount;
                parameters[34].Value = a_bagtype;
                parameters[35].Value = a_volume;
                parameters[36].Value = a_volumeweight;
                parameters[37].Value = a_roughweight;
                parameters[38].Value = a_chargeweight;
                parameters[39].Value = a_transecurevalue;
                parameters[40].Value = a_securecurrency;
                parameters[41].Value = a_custservice;
                parameters[42].Value = a_files;
                parameters[43].Value = a_invoiceno;
                parameters[44].Value = a_invoicemoney;
                parameters[45].Value = a_currency;
                parameters[46].Value = a_loadingport;
                parameters[47].Value = a_transhipmentport;
                parameters[48].Value = a_destinationport;
                parameters[49].Value = a_destination;
                parameters[50].Value = a_predictloadtime;
                parameters[51].Value = a_termshipment;
                parameters[52].Value = a_paymethod;
                parameters[53].Value = a_termtrade;
                parameters[54].Value = a_declaremethod;
                parameters[55].Value = a_tranmethod;
                parameters[56].Value = a_custoddnumber;
                parameters[57].Value = a_actsenddate;
                parameters[58].Value = a_detail;
                parameters[59].Value = a_airpaymethod;
                parameters[60].Value = a_otherpaymethod;
                // From here on the indices differ from Add's, because the order-number and
                // airoperid entries are missing before this point.
                parameters[61].Value = reoper;
                parameters[62].Value = reoperdate;
                parameters[63].Value = a_isinvoice;
                parameters[64].Value = airoperid;

                #endregion
                // Runs on the caller's connection and transaction; nothing is committed here.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper's return value is passed back unchanged to the caller.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // This log entry names the serial number, not the airoperid key that the WHERE
                // clause used.
                Generic.SaveLog(user, " 修改空运委托,流水号为：" + a_serialnumber, "1", cmd);
            }
            catch (Exception ex)
            {
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }


        /// <summary>
        /// 修改空运委托订单
        /// <param name="user">操作员</param>
        /// <returns>int</returns>
        /// </summary>
        public int UpdateOdrnos(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Returns the helper's result, or 0 if an exception was caught.
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                // Changes only the two order columns, leaving everything else on the matched rows
                // as it is.
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_odrnos=@a_odrnos,");
                strSql.Append("a_odrnohb=@a_odrnohb");

                // Matches on airoperid, the same key as Update, so the two methods touch the same
                // rows.
                strSql.Append(" where airoperid=@airoperid ");
                // Three parameters in the same order as the index assignments below.
                SqlParameter[] parameters = {			  
					new SqlParameter("@a_odrnos", SqlDbType.VarChar,8000),		
					new SqlParameter("@a_odrnohb", SqlDbType.VarChar,8000),
					new SqlParameter("@airoperid", SqlDbType.Int,4)     
                    };
                parameters[0].Value = a_odrnos;
                parameters[1].Value = a_odrnohb;
                parameters[2].Value = airoperid;
                #endregion
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs inside the caller's transaction; committing is left to the caller.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // This log entry records the airoperid value that was used as the key.
                Generic.SaveLog(user, " 修改空运委托提单号,流水号id为：" + airoperid, "1", cmd);
            }
            catch (Exception ex)
            {
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }


        /// <summary>
        /// 修改空运委托运费
        /// <param name="user">操作员</param>
        /// <returns>int</returns>
        /// </summary>
        public int UpdatePromoney(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Returns -1 on an exception, unlike the 0 used by Add and Update, so a caller can
            // tell a failure apart from a 0 returned by the helper.
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_promoney=@a_promoney");               
                // Matched by serial number rather than airoperid, so every row with that serial
                // number gets the amount.
                strSql.Append(" where a_serialnumber=@a_serialnumber ");
                // The amount goes out as Decimal size 9 and the key as VarChar 400, the same size
                // Add uses for the serial number.
                SqlParameter[] parameters = {			  
					new SqlParameter("@a_promoney", SqlDbType.Decimal,9),
                    new SqlParameter("@a_serialnumber",SqlDbType.VarChar,400)};
                parameters[0].Value = a_promoney;
                parameters[1].Value = a_serialnumber;
                #endregion
                // Uses the caller's connection and transaction and does not commit.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运委托提单号,流水号为：" + a_serialnumber, "1", cmd);
            }
            catch (Exception ex)
            {
                result = -1;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }


        /// <summary>
        /// 修改空运委托运费--数组形式
        /// <param name="user">操作员</param>
        /// <returns>int</returns>
        /// </summary>
        public int UpdatePromoney(SqlConnection conn, SqlTransaction tran, List<string> list, UserManage user)
        {
            // Writes the same a_promoney to every serial number in list; on an empty list no
            // statement runs and 0 is returned.
            int result = 0;
            try
            {
                #region
                // The SQL text is built once and reused for each serial number; only the
                // parameters change between passes.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_promoney=@a_promoney");
                strSql.Append(" where a_serialnumber=@a_serialnumber ");
                #endregion
                // One UPDATE per list entry, all inside the caller's transaction; a null list
                // throws inside the try, so it ends up returning -1.
                for(int i = 0;i<list.Count;i++)
                {
                    // Fresh parameter objects on every pass, because ADO.NET does not let one
                    // SqlParameter belong to two commands' parameter collections.
                    SqlParameter[] parameters = {			  
					new SqlParameter("@a_promoney", SqlDbType.Decimal,9),
                    new SqlParameter("@a_serialnumber",SqlDbType.VarChar,400)};
                    // The amount is the same object-level value for every entry; only the serial
                    // number changes.
                    parameters[0].Value = a_promoney;
                    parameters[1].Value = list[i];
                    // A new command for each row, bound to the same connection and transaction.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // Overwritten on every pass, so it holds only the last row's result; for a
                    // list of three serial numbers, the third update's return value is what comes
                    // back.
                    result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改空运委托提单号,流水号为：" + list[i], "1", cmd);
                }
                
            }
            catch (Exception ex)
            {
                // Updates already made earlier in the loop are not undone here; they stay in the
                // caller's transaction until the caller rolls back or commits.
                result = -1;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }


        /// <summary>
        /// 修改空运委托状态
        /// <param name="user">操作员</param>
        /// <returns>int</returns>
        /// </summary>
        public int UpdateOperStatus(string[] id, UserManage user)
        {
            // Holds the last update's result, or 0 on failure or when the id array is empty.
            int result = 0;
            try
            {
                // Opens its own connection into the shared field instead of taking one from the
                // caller, so this method owns its transaction from start to end.
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so the connection returned by
                // getConnection must already be open.
                tran = conn.BeginTransaction();
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_operstatus=@a_operstatus");
                // Matches on a_id, which is sent as BigInt.
                strSql.Append(" where a_id=@a_id ");
                #endregion
                // One UPDATE per id, all in the same transaction; every row gets the same
                // a_operstatus value.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {			  
					new SqlParameter("@a_operstatus", SqlDbType.VarChar,50),
                    new SqlParameter("@a_id",SqlDbType.BigInt, 8)};
                    parameters[0].Value = a_operstatus;
                    // The id arrives as a string and is converted to BigInt when the command runs;
                    // text that is not a number, such as "12a", throws there, and the catch block
                    // rolls back the whole batch.
                    parameters[1].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // Overwritten on each pass, so only the last id's result is returned.
                    result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 修改空运委托状态,id为：" + id[i], "1", cmd);
                }
                // A single commit after the loop means either all the status changes are kept or,
                // if any step throws, none are.
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                // tran is null if opening the connection or the transaction failed, and
                // SqlTransaction.Connection becomes null once the transaction has completed; the
                // check avoids calling Rollback in either case.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection this method opened, on both success and failure.
                if (conn != null)
                    conn.Close();
            }
            return result;
        }


        /// <summary>
        /// 修改空运委托状态
        /// <param name="user">操作员</param>
        /// <returns>int</returns>
        /// </summary>
        public int UpdateOperStatus(string str, UserManage user)
        {
            // Single-id version of the method above, with its own connection and transaction.
            int result = 0;
            try
            {
                // Opens its own connection; as above, BeginTransaction requires it to be open
                // already.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_operstatus=@a_operstatus");
                strSql.Append(" where a_id=@a_id");
                SqlParameter[] parameters = {			  
					new SqlParameter("@a_operstatus", SqlDbType.VarChar,50),
                    new SqlParameter("@a_id",SqlDbType.BigInt, 8)
};
                parameters[0].Value = a_operstatus;
                // str is the a_id as text and is converted to BigInt when the command runs.
                parameters[1].Value = str;

                #endregion
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update and its log entry share one transaction, which is committed just
                // after.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运委托状态id为" + str + "", "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection this method opened.
                conn.Close();
            }
            return result;
        }
        /// <summary>
        /// 储存单据编号锁定
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="str"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int LockSerial(SqlConnection conn, SqlTransaction tran, string str, UserManage user)
        {
            // Starts at 1 but is replaced by the helper's result on success, and set to 0 on any
            // exception.
            int result = 1;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airentrust] set ");
                // The trailing space lets str begin directly with a WHERE keyword.
                strSql.Append("a_operstatus=@a_operstatus ");
                // str becomes part of the SQL text and must carry its own WHERE clause, such as "
                // where a_id in (1,2)"; if str is empty, the statement sets the status on every
                // row of the table.
                strSql.Append(str);
                // a_operstatus is the only parameter; any values in str are already part of the
                // text.
                SqlParameter[] parameters = {			  
					new SqlParameter("@a_operstatus", SqlDbType.VarChar,50)
};
                parameters[0].Value = a_operstatus;

                #endregion
                // Runs on the caller's connection and transaction; nothing is committed here.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运委托状态", "1", cmd);
            }
            catch
            {
                // Unlike the other methods, failures here show no message, so the 0 return value
                // is the only sign that something went wrong.
                result = 0;
            }
            finally
            {

            }
            return result;
        }


        /// <summary>
        /// 修改应收应付状态
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int UpdateRPStatus(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Returns the helper's result, or 0 after an exception.
            int result = 0;
            try
            {
                #region
                StringBuilder strSql = new StringBuilder();
                // Updates both the receivable and the payable state together; the only other
                // method that writes these columns is none, since Add and Update leave them out.
                strSql.Append("update [trd_airentrust] set ");
                strSql.Append("a_recstate=@a_recstate,");
                strSql.Append("a_paystate=@a_paystate");
                // Matched by airoperid, the same key as Update and UpdateOdrnos.
                strSql.Append(" where airoperid=@airoperid");
                SqlParameter[] parameters = {			  
					new SqlParameter("@a_recstate", SqlDbType.VarChar,50),
                    new SqlParameter("@a_paystate",SqlDbType.VarChar, 50),
                    new SqlParameter("@airoperid", SqlDbType.Int, 4)
};
                parameters[0].Value = a_recstate;
                parameters[1].Value = a_paystate;
                parameters[2].Value = airoperid;
                #endregion
                // Uses the caller's connection and transaction and does not commit.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改空运应收应付状态", "1", cmd);
                
            }
            catch (Exception ex)
            {
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }



        /// <summary>
        /// 删除空运委托
        /// <param name="user">操作员</param>
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Stays true unless an exception is thrown; the number of rows each DELETE removes is
            // never checked, so ids that match nothing still return true.
            bool result = true;
            try
            {
                // Opens its own connection and transaction in the shared fields, like
                // UpdateOperStatus.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                #region
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airentrust] ");
                // Removes rows by a_id; the parameter name @id differs from the column name.
                strSql.Append(" where a_id=@id ");
                #endregion
                // One DELETE per id, all in the same transaction; an empty array commits nothing
                // and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    // BigInt parameter fed with string text, which is converted when the command
                    // runs; text that is not a number throws and rolls back all earlier deletes in
                    // the batch.
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) }; parameters[0].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The helper's return value is ignored; only an exception changes the outcome.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Each delete is logged with its own id through the same command, so the log
                    // writes share the transaction.
                    Generic.SaveLog(user, " 删除空运委托id为：" + id[i], "1", cmd);
                }
                // One commit for the whole batch, so the rows are removed together or not at all.
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection this method opened.
                conn.Close();
            }
            return result;
        }
        #endregion  Method
    }
}
