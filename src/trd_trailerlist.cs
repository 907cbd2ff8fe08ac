/*
 * Maps one row of table [trd_trailerlist] to properties and writes it back with parameterized SQL.
 * Add and Update each open their own connection and transaction, run the statement and a log entry
 * on one command, then commit, or roll back on error. Addlist, UpdateList and Delete instead run
 * on a connection and transaction the caller passes in, and never commit, roll back or close them.
 * The conn and tran fields are used only by Add and Update. Every method catches its own
 * exceptions, shows the message in a message box, and reports failure only through its return
 * value.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 拖车
    /// </summary>
    [Serializable]
    class trd_trailerlist
    {
        #region 初始化数据库连接
        /// <summary>
        /// Holds the connection opened by Add or Update for the length of that call. Addlist,
        /// UpdateList and Delete have parameters of the same name that hide this field, so they
        /// never read or change it.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Transaction begun by Add or Update on conn. It stays null until BeginTransaction
        /// succeeds, so the catch blocks roll back only a transaction that really started.
        /// </summary>
        private SqlTransaction tran = null;
        #endregion
        /// <summary>
        /// Leaves every field at its default: tl_id is 0 and all strings and nullable numbers are
        /// null. Callers fill the properties before calling any write method.
        /// </summary>
        public trd_trailerlist()
        { }
        #region Model
        /// <summary>
        /// Row key. None of the insert statements name this column, so the table assigns it, and
        /// Add does not copy the new value back here.
        /// </summary>
        private long _tl_id;
        private string _tl_boxtype;
        private string _tl_boxnumber;
        private string _tl_sealnumber;
        /// <summary>
        /// Nullable piece count. It is bound to an Int parameter, and a null here is passed to the
        /// parameter as it is.
        /// </summary>
        private int? _tl_numbers;
        private string _tl_packtype;
        /// <summary>
        /// Nullable weight. It is bound to a Decimal parameter in every insert and update.
        /// </summary>
        private decimal? _tl_roughweight;
        /// <summary>
        /// Nullable decimal like _tl_roughweight, and bound the same way.
        /// </summary>
        private decimal? _tl_invoice;
        private string _tl_firm;
        private string _tl_contract;
        private string _tl_tel;
        private string _tl_facname;
        private string _tl_factel;
        private string _tl_loadaddr1;
        private string _tl_loaddriver1;
        private string _tl_drivertel1;
        private string _tl_loaddate1;
        private string _tl_loadaddr2;
        private string _tl_loaddriver2;
        private string _tl_drivertel2;
        private string _tl_loaddate2;
        private string _tl_loadaddr3;
        private string _tl_loaddriver3;
        private string _tl_drivertel3;
        private string _tl_loaddate3;
        private string _tl_facdate;
        private string _tl_actfacdate;
        private string _tl_source;
        private string _tl_leavedate;
        private string _tl_carnumber;
        private string _tl_carnumber2;
        private string _tl_carnumber3;
        private string _tl_carno;
        private string _tl_driveric;
        private string _tl_driverbook;
        private string _tl_downtel;
        private string _tl_downdate;
        private string _tl_downaddr;
        private string _tl_getaddr;
        private string _tl_getman;
        private string _tl_gettel;
        private string _tl_getdate;
        private string _tl_backaddr;
        private string _tl_backman;
        private string _tl_backtel;
        private string _tl_backdate;
        private string _tl_ctminno;
        private string _tl_ctmoutno;
        private string _tl_oceanctm;
        private string _tl_oceanctmno;
        private string _tl_ctmfirm;
        private string _tl_ctmmethod;
        private string _tl_ctmaddr;
        private string _tl_ctmman;
        private string _tl_ctmtel;
        private string _tl_hkctmfirm;
        private string _tl_hkctmmethod;
        private string _tl_hkctmaddr;
        private string _tl_hkctmman;
        private string _tl_hkctmtel;
        private string _tl_detail;
        /// <summary>
        /// Written by Add, Addlist and UpdateList, but not by Update, whose set list leaves this
        /// column alone.
        /// </summary>
        private string _tl_serialnumber;
        /// <summary>
        /// Nullable link that Delete uses to pick the rows to remove, and that UpdateList writes
        /// into its log text.
        /// </summary>
        private int? _tl_packid;
        public long tl_id
        {
            // Update and UpdateList match rows by this value in their where clause. After Add
            // returns the new key, the caller must store it here before calling Update on the same
            // instance; otherwise the where clause looks for id 0.
            set { _tl_id = value; }
            get { return _tl_id; }
        }
        /// <summary>
        /// 货柜类型
        /// </summary>
        public string tl_boxtype
        {
            set { _tl_boxtype = value; }
            get { return _tl_boxtype; }
        }
        /// <summary>
        /// 货柜号码
        /// </summary>
        public string tl_boxnumber
        {
            set { _tl_boxnumber = value; }
            get { return _tl_boxnumber; }
        }
        /// <summary>
        /// 封条编号
        /// </summary>
        public string tl_sealnumber
        {
            set { _tl_sealnumber = value; }
            get { return _tl_sealnumber; }
        }
        /// <summary>
        /// 件数
        /// </summary>
        public int? tl_numbers
        {
            set { _tl_numbers = value; }
            get { return _tl_numbers; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string tl_packtype
        {
            set { _tl_packtype = value; }
            get { return _tl_packtype; }
        }
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal? tl_roughweight
        {
            set { _tl_roughweight = value; }
            get { return _tl_roughweight; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal? tl_invoice
        {
            set { _tl_invoice = value; }
            get { return _tl_invoice; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string tl_firm
        {
            set { _tl_firm = value; }
            get { return _tl_firm; }
        }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string tl_contract
        {
            set { _tl_contract = value; }
            get { return _tl_contract; }
        }
        /// <summary>
        /// 维修厂电话
        /// </summary>
        public string tl_tel
        {
            set { _tl_tel = value; }
            get { return _tl_tel; }
        }
        /// <summary>
        /// 维修厂名称
        /// </summary>
        public string tl_facname
        {
            set { _tl_facname = value; }
            get { return _tl_facname; }
        }
        /// <summary>
        /// 维修厂电话
        /// </summary>
        public string tl_factel
        {
            set { _tl_factel = value; }
            get { return _tl_factel; }
        }
        /// <summary>
        /// 维修地点
        /// </summary>
        public string tl_loadaddr1
        {
            set { _tl_loadaddr1 = value; }
            get { return _tl_loadaddr1; }
        }
        /// <summary>
        /// 维修师傅
        /// </summary>
        public string tl_loaddriver1
        {
            set { _tl_loaddriver1 = value; }
            get { return _tl_loaddriver1; }
        }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string tl_drivertel1
        {
            set { _tl_drivertel1 = value; }
            get { return _tl_drivertel1; }
        }
        /// <summary>
        /// 维修时间
        /// </summary>
        public string tl_loaddate1
        {
            set { _tl_loaddate1 = value; }
            get { return _tl_loaddate1; }
        }
        /// <summary>
        /// 空柜地点
        /// </summary>
        public string tl_loadaddr2
        {
            set { _tl_loadaddr2 = value; }
            get { return _tl_loadaddr2; }
        }
        /// <summary>
        /// 司机
        /// </summary>
        public string tl_loaddriver2
        {
            set { _tl_loaddriver2 = value; }
            get { return _tl_loaddriver2; }
        }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string tl_drivertel2
        {
            set { _tl_drivertel2 = value; }
            get { return _tl_drivertel2; }
        }
        /// <summary>
        /// 装柜时间
        /// </summary>
        public string tl_loaddate2
        {
            set { _tl_loaddate2 = value; }
            get { return _tl_loaddate2; }
        }
        /// <summary>
        /// 装货地点
        /// </summary>
        public string tl_loadaddr3
        {
            set { _tl_loadaddr3 = value; }
            get { return _tl_loadaddr3; }
        }
        /// <summary>
        /// 司机
        /// </summary>
        public string tl_loaddriver3
        {
            set { _tl_loaddriver3 = value; }
            get { return _tl_loaddriver3; }
        }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string tl_drivertel3
        {
            set { _tl_drivertel3 = value; }
            get { return _tl_drivertel3; }
        }
        /// <summary>
        /// 装货时间
        /// </summary>
        public string tl_loaddate3
        {
            set { _tl_loaddate3 = value; }
            get { return _tl_loaddate3; }
        }
        /// <summary>
        /// 到厂时间
        /// </summary>
        public string tl_facdate
        {
            set { _tl_facdate = value; }
            get { return _tl_facdate; }
        }
        /// <summary>
        /// 实际到厂
        /// </summary>
        public string tl_actfacdate
        {
            set { _tl_actfacdate = value; }
            get { return _tl_actfacdate; }
        }
        /// <summary>
        /// 出货口岸
        /// </summary>
        public string tl_source
        {
            set { _tl_source = value; }
            get { return _tl_source; }
        }
        /// <summary>
        /// 离港时间
        /// </summary>
        public string tl_leavedate
        {
            set { _tl_leavedate = value; }
            get { return _tl_leavedate; }
        }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string tl_carnumber
        {
            set { _tl_carnumber = value; }
            get { return _tl_carnumber; }
        }
        /// <summary>
        /// 车牌号2
        /// </summary>
        public string tl_carnumber2
        {
            set { _tl_carnumber2 = value; }
            get { return _tl_carnumber2; }
        }
        /// <summary>
        /// 车牌号3
        /// </summary>
        public string tl_carnumber3
        {
            set { _tl_carnumber3 = value; }
            get { return _tl_carnumber3; }
        }
        /// <summary>
        /// 车头牌号
        /// </summary>
        public string tl_carno
        {
            set { _tl_carno = value; }
            get { return _tl_carno; }
        }
        /// <summary>
        /// 驾驶员身份证
        /// </summary>
        public string tl_driveric
        {
            set { _tl_driveric = value; }
            get { return _tl_driveric; }
        }
        /// <summary>
        /// 驾驶员驾照
        /// </summary>
        public string tl_driverbook
        {
            set { _tl_driverbook = value; }
            get { return _tl_driverbook; }
        }
        /// <summary>
        /// 拆柜工电话
        /// </summary>
        public string tl_downtel
        {
            set { _tl_downtel = value; }
            get { return _tl_downtel; }
        }
        /// <summary>
        /// 拆柜时间
        /// </summary>
        public string tl_downdate
        {
            set { _tl_downdate = value; }
            get { return _tl_downdate; }
        }
        /// <summary>
        /// 拆柜地点
        /// </summary>
        public string tl_downaddr
        {
            set { _tl_downaddr = value; }
            get { return _tl_downaddr; }
        }
        /// <summary>
        /// 提柜地点
        /// </summary>
        public string tl_getaddr
        {
            set { _tl_getaddr = value; }
            get { return _tl_getaddr; }
        }
        /// <summary>
        /// 提柜司机
        /// </summary>
        public string tl_getman
        {
            set { _tl_getman = value; }
            get { return _tl_getman; }
        }
        /// <summary>
        /// 提柜司机电话
        /// </summary>
        public string tl_gettel
        {
            set { _tl_gettel = value; }
            get { return _tl_gettel; }
        }
        /// <summary>
        /// 提柜时间
        /// </summary>
        public string tl_getdate
        {
            set { _tl_getdate = value; }
            get { return _tl_getdate; }
        }
        /// <summary>
        /// 还柜地点
        /// </summary>
        public string tl_backaddr
        {
            set { _tl_backaddr = value; }
            get { return _tl_backaddr; }
        }
        /// <summary>
        /// 还柜司机
        /// </summary>
        public string tl_backman
        {
            set { _tl_backman = value; }
            get { return _tl_backman; }
        }
        /// <summary>
        /// 还柜司机电话
        /// </summary>
        public string tl_backtel
        {
            set { _tl_backtel = value; }
            get { return _tl_backtel; }
        }
        /// <summary>
        /// 还柜时间
        /// </summary>
        public string tl_backdate
        {
            set { _tl_backdate = value; }
            get { return _tl_backdate; }
        }
        /// <summary>
        /// 柜档号
        /// </summary>
        public string tl_ctminno
        {
            set { _tl_ctminno = value; }
            get { return _tl_ctminno; }
        }
        /// <summary>
        /// 国内柜档号
        /// </summary>
        public string tl_ctmoutno
        {
            set { _tl_ctmoutno = value; }
            get { return _tl_ctmoutno; }
        }
        /// <summary>
        /// 外贸柜档号
        /// </summary>
        public string tl_oceanctm
        {
            set { _tl_oceanctm = value; }
            get { return _tl_oceanctm; }
        }
        /// <summary>
        /// 外贸单证
        /// </summary>
        public string tl_oceanctmno
        {
            set { _tl_oceanctmno = value; }
            get { return _tl_oceanctmno; }
        }
        /// <summary>
        /// 香港报关公司
        /// </summary>
        public string tl_ctmfirm
        {
            set { _tl_ctmfirm = value; }
            get { return _tl_ctmfirm; }
        }
        /// <summary>
        /// 进库方式
        /// </summary>
        public string tl_ctmmethod
        {
            set { _tl_ctmmethod = value; }
            get { return _tl_ctmmethod; }
        }
        /// <summary>
        /// 进库地址
        /// </summary>
        public string tl_ctmaddr
        {
            set { _tl_ctmaddr = value; }
            get { return _tl_ctmaddr; }
        }
        /// <summary>
        /// 接柜联系人
        /// </summary>
        public string tl_ctmman
        {
            set { _tl_ctmman = value; }
            get { return _tl_ctmman; }
        }
        /// <summary>
        /// 接柜联系人电话
        /// </summary>
        public string tl_ctmtel
        {
            set { _tl_ctmtel = value; }
            get { return _tl_ctmtel; }
        }
        /// <summary>
        /// 出港柜公司
        /// </summary>
        public string tl_hkctmfirm
        {
            set { _tl_hkctmfirm = value; }
            get { return _tl_hkctmfirm; }
        }
        /// <summary>
        /// 出货柜方式
        /// </summary>
        public string tl_hkctmmethod
        {
            set { _tl_hkctmmethod = value; }
            get { return _tl_hkctmmethod; }
        }
        /// <summary>
        /// 出货柜地点
        /// </summary>
        public string tl_hkctmaddr
        {
            set { _tl_hkctmaddr = value; }
            get { return _tl_hkctmaddr; }
        }
        /// <summary>
        /// 出货柜联系人
        /// </summary>
        public string tl_hkctmman
        {
            set { _tl_hkctmman = value; }
            get { return _tl_hkctmman; }
        }
        /// <summary>
        /// 出货柜联系人电话
        /// </summary>
        public string tl_hkctmtel
        {
            set { _tl_hkctmtel = value; }
            get { return _tl_hkctmtel; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string tl_detail
        {
            set { _tl_detail = value; }
            get { return _tl_detail; }
        }
        /// <summary>
        /// 序列号
        /// </summary>
        public string tl_serialnumber
        {
            // Unlike most columns, this one is set by Add, Addlist and UpdateList but skipped by
            // Update.
            set { _tl_serialnumber = value; }
            get { return _tl_serialnumber; }
        }
        /// <summary>
        /// 对应箱型id
        /// </summary>
        public int? tl_packid
        {
            // Delete matches rows on this column, so one value can remove several rows that share
            // it.
            set { _tl_packid = value; }
            get { return _tl_packid; }
        }
        #endregion Model
        #region  Method
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Starts at 1, and stays 1 if the scalar read after the insert comes back null. The
            // catch sets it to 0, so 0 always means an exception was caught.
            int n = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Names 62 columns, all except tl_id. The table fills the key itself.
                strSql.Append("insert into [trd_trailerlist] (");
                strSql.Append("tl_boxtype,tl_boxnumber,tl_sealnumber,tl_numbers,tl_packtype,tl_roughweight,tl_invoice,tl_firm,tl_contract,tl_tel,tl_facname,tl_factel,tl_loadaddr1,tl_loaddriver1,tl_drivertel1,tl_loaddate1,tl_loadaddr2,tl_loaddriver2,tl_drivertel2,tl_loaddate2,tl_loadaddr3,tl_loaddriver3,tl_drivertel3,tl_loaddate3,tl_facdate,tl_actfacdate,tl_source,tl_leavedate,tl_carnumber,tl_carnumber2,tl_carnumber3,tl_carno,tl_driveric,tl_driverbook,tl_downtel,tl_downdate,tl_downaddr,tl_getaddr,tl_getman,tl_gettel,tl_getdate,tl_backaddr,tl_backman,tl_backtel,tl_backdate,tl_ctminno,tl_ctmoutno,tl_oceanctm,tl_oceanctmno,tl_ctmfirm,tl_ctmmethod,tl_ctmaddr,tl_ctmman,tl_ctmtel,tl_hkctmfirm,tl_hkctmmethod,tl_hkctmaddr,tl_hkctmman,tl_hkctmtel,tl_detail,tl_serialnumber,tl_packid)");
                strSql.Append(" values (");
                // Each placeholder name must match a name in the parameter array below, because
                // SqlClient binds parameters to placeholders by name, not by position.
                strSql.Append("@tl_boxtype,@tl_boxnumber,@tl_sealnumber,@tl_numbers,@tl_packtype,@tl_roughweight,@tl_invoice,@tl_firm,@tl_contract,@tl_tel,@tl_facname,@tl_factel,@tl_loadaddr1,@tl_loaddriver1,@tl_drivertel1,@tl_loaddate1,@tl_loadaddr2,@tl_loaddriver2,@tl_drivertel2,@tl_loaddate2,@tl_loadaddr3,@tl_loaddriver3,@tl_drivertel3,@tl_loaddate3,@tl_facdate,@tl_actfacdate,@tl_source,@tl_leavedate,@tl_carnumber,@tl_carnumber2,@tl_carnumber3,@tl_carno,@tl_driveric,@tl_driverbook,@tl_downtel,@tl_downdate,@tl_downaddr,@tl_getaddr,@tl_getman,@tl_gettel,@tl_getdate,@tl_backaddr,@tl_backman,@tl_backtel,@tl_backdate,@tl_ctminno,@tl_ctmoutno,@tl_oceanctm,@tl_oceanctmno,@tl_ctmfirm,@tl_ctmmethod,@tl_ctmaddr,@tl_ctmman,@tl_ctmtel,@tl_hkctmfirm,@tl_hkctmmethod,@tl_hkctmaddr,@tl_hkctmman,@tl_hkctmtel,@tl_detail,@tl_serialnumber,@tl_packid)");
                // Appends a second statement to the batch, so the command returns the identity
                // value just generated. @@IDENTITY is the last identity value made on this
                // connection by any statement, including ones fired by triggers.
                strSql.Append(";select @@IDENTITY");
                // The position of each entry in this array is the index used by the value
                // assignments below. A new column needs an entry in the column list, a
                // placeholder, an array entry and an assignment at the same index.
                SqlParameter[] parameters = {
					new SqlParameter("@tl_boxtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_boxnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_sealnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_numbers", SqlDbType.Int,4),
					new SqlParameter("@tl_packtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@tl_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@tl_firm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_contract", SqlDbType.VarChar,400),
					new SqlParameter("@tl_tel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_facname", SqlDbType.VarChar,400),
					new SqlParameter("@tl_factel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr1", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr2", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate2", SqlDbType.VarChar,50),
					new SqlParameter("@tl_loadaddr3", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate3", SqlDbType.VarChar,50),
					new SqlParameter("@tl_facdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_actfacdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_source", SqlDbType.VarChar,400),
					new SqlParameter("@tl_leavedate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_carnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carnumber2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carnumber3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_driveric", SqlDbType.VarChar,400),
					new SqlParameter("@tl_driverbook", SqlDbType.VarChar,400),
					new SqlParameter("@tl_downtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_downdate", SqlDbType.VarChar,400),
					new SqlParameter("@tl_downaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_getaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_getman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_gettel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_getdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_backaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_backman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_backtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_backdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_ctminno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmoutno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_oceanctm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_oceanctmno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmfirm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmmethod", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_ctmman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmfirm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmmethod", SqlDbType.VarChar,50),
					new SqlParameter("@tl_hkctmaddr", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@tl_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_packid", SqlDbType.Int,4)};
                // Each index pairs with the array entry at the same position. For example,
                // parameters[3] is @tl_numbers, so it receives tl_numbers. Shifting one assignment
                // would send values to the wrong columns, or fail the conversion to the declared
                // SqlDbType.
                parameters[0].Value = tl_boxtype;
                parameters[1].Value = tl_boxnumber;
                parameters[2].Value = tl_sealnumber;
                parameters[3].Value = tl_numbers;
                parameters[4].Value = tl_packtype;
                parameters[5].Value = tl_roughweight;
                parameters[6].Value = tl_invoice;
                parameters[7].Value = tl_firm;
                parameters[8].Value = tl_contract;
                parameters[9].Value = tl_tel;
                parameters[10].Value = tl_facname;
                parameters[11].Value = tl_factel;
                parameters[12].Value = tl_loadaddr1;
                parameters[13].Value = tl_loaddriver1;
                parameters[14].Value = tl_drivertel1;
                parameters[15].Value = tl_loaddate1;
                parameters[16].Value = tl_loadaddr2;
                parameters[17].Value = tl_loaddriver2;
                parameters[18].Value = tl_drivertel2;
                parameters[19].Value = tl_loaddate2;
                parameters[20].Value = tl_loadaddr3;
                parameters[21].Value = tl_loaddriver3;
                parameters[22].Value = tl_drivertel3;
                parameters[23].Value = tl_loaddate3;
                parameters[24].Value = tl_facdate;
                parameters[25].Value = tl_actfacdate;
                parameters[26].Value = tl_source;
                parameters[27].Value = tl_leavedate;
                parameters[28].Value = tl_carnumber;
                parameters[29].Value = tl_carnumber2;
                parameters[30].Value = tl_carnumber3;
                parameters[31].Value = tl_carno;
                parameters[32].Value = tl_driveric;
                parameters[33].Value = tl_driverbook;
                parameters[34].Value = tl_downtel;
                parameters[35].Value = tl_downdate;
                parameters[36].Value = tl_downaddr;
                parameters[37].Value = tl_getaddr;
                parameters[38].Value = tl_getman;
                parameters[39].Value = tl_gettel;
                parameters[40].Value = tl_getdate;
                parameters[41].Value = tl_backaddr;
                parameters[42].Value = tl_backman;
                parameters[43].Value = tl_backtel;
                parameters[44].Value = tl_backdate;
                parameters[45].Value = tl_ctminno;
                parameters[46].Value = tl_ctmoutno;
                parameters[47].Value = tl_oceanctm;
                parameters[48].Value = tl_oceanctmno;
                parameters[49].Value = tl_ctmfirm;
                parameters[50].Value = tl_ctmmethod;
                parameters[51].Value = tl_ctmaddr;
                parameters[52].Value = tl_ctmman;
                parameters[53].Value = tl_ctmtel;
                parameters[54].Value = tl_hkctmfirm;
                parameters[55].Value = tl_hkctmmethod;
                parameters[56].Value = tl_hkctmaddr;
                parameters[57].Value = tl_hkctmman;
                parameters[58].Value = tl_hkctmtel;
                parameters[59].Value = tl_detail;
                parameters[60].Value = tl_serialnumber;
                parameters[61].Value = tl_packid;

                // Clears any connection and transaction left from an earlier call on this
                // instance, so the catch and finally below act only on what this call opens.
                conn = null;
                tran = null;
                // BeginTransaction needs an open connection, so this relies on
                // SqlHelper.getConnection returning one already opened.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set to it. That is why both
                // properties are set before the helper runs.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                // Runs the insert and the identity select as one batch on the transactional
                // command. The helper's result is the identity value, read back as an object.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    // If the new row gets identity 57, obj holds 57, obj.ToString() gives "57",
                    // and n becomes 57. The key is returned as an int, although tl_id is a long.
                    n = Generic.ToInt32(obj.ToString()); //返回主键
                }
                // The log call gets the same command, and so the same transaction, and it runs
                // before Commit. If it throws, the catch rolls back the insert as well, and Add
                // returns 0.
                Generic.SaveLog(user, " 添加海运拖车资料ID为：" + obj.ToString(), "1", cmd);
                // Commits only after both the insert and the log call have returned, so the two
                // are kept or dropped together.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to committing, ends here. The exception
                // is shown in a message box and not rethrown, so callers see only the 0.
                n = 0;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure. conn is still null when getConnection itself
                // failed, so the check avoids closing a connection that was never opened.
                if (conn != null) conn.Close();
            }
            // Returns the new key, or 1 if the scalar was null, or 0 on error.
            return n;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Addlist(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Same return convention as Add: the new key, 1 when the scalar is null, and 0 when an
            // exception is caught.
            int n = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_trailerlist] (");
                // Inserts only these 13 columns. Every column not named here gets the table's
                // default, so the fuller data has to be added later with Update.
                strSql.Append("tl_boxtype,tl_boxnumber,tl_sealnumber,tl_numbers,tl_packtype,tl_roughweight,tl_invoice,tl_firm,tl_contract,tl_loadaddr1,tl_loaddate1,tl_serialnumber,tl_packid)");
                strSql.Append(" values (");
                strSql.Append("@tl_boxtype,@tl_boxnumber,@tl_sealnumber,@tl_numbers,@tl_packtype,@tl_roughweight,@tl_invoice,@tl_firm,@tl_contract,@tl_loadaddr1,@tl_loaddate1,@tl_serialnumber,@tl_packid)");
                strSql.Append(";select @@IDENTITY");
                // Array order matches the column list above, and the assignments below use the
                // same positions, ending with tl_packid at index 12.
                SqlParameter[] parameters = {
					new SqlParameter("@tl_boxtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_boxnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_sealnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_numbers", SqlDbType.Int,4),
					new SqlParameter("@tl_packtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@tl_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@tl_firm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_contract", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr1", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddate1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_packid", SqlDbType.Int,4)};
                parameters[0].Value = tl_boxtype;
                parameters[1].Value = tl_boxnumber;
                parameters[2].Value = tl_sealnumber;
                parameters[3].Value = tl_numbers;
                parameters[4].Value = tl_packtype;
                parameters[5].Value = tl_roughweight;
                parameters[6].Value = tl_invoice;
                parameters[7].Value = tl_firm;
                parameters[8].Value = tl_contract;
                parameters[9].Value = tl_loadaddr1;
                parameters[10].Value = tl_loaddate1;
                parameters[11].Value = tl_serialnumber;
                parameters[12].Value = tl_packid;
                // conn and tran here are the caller's parameters, not the fields. Nothing is
                // opened, committed, rolled back or closed here, so the caller owns the connection
                // and the transaction.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                // The insert and the identity select run inside the caller's transaction. The new
                // row stays uncommitted until the caller commits.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    n = Generic.ToInt32(obj.ToString()); //返回主键
                }
                // The log entry joins the caller's transaction, so a rollback by the caller
                // removes it along with the inserted row.
                Generic.SaveLog(user, " 添加海运拖车资料ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Unlike Add, nothing is rolled back here. After the message box closes, the
                // caller sees only 0 and must decide whether to roll back the shared transaction.
                n = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            // Returns the key, 1 or 0, as in Add.
            return n;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Replaced by the helper's result on success, or by 0 when an exception is caught.
            int n = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Sets 61 columns, which is every column except tl_id and tl_serialnumber. The row
                // keeps its serial number whatever the property holds.
                strSql.Append("update [trd_trailerlist] set ");
                strSql.Append("tl_firm=@tl_firm,");
                strSql.Append("tl_contract=@tl_contract,");
                strSql.Append("tl_tel=@tl_tel,");
                strSql.Append("tl_facname=@tl_facname,");
                strSql.Append("tl_factel=@tl_factel,");
                strSql.Append("tl_loadaddr1=@tl_loadaddr1,");
                strSql.Append("tl_loaddriver1=@tl_loaddriver1,");
                strSql.Append("tl_drivertel1=@tl_drivertel1,");
                strSql.Append("tl_loaddate1=@tl_loaddate1,");
                strSql.Append("tl_loadaddr2=@tl_loadaddr2,");
                strSql.Append("tl_loaddriver2=@tl_loaddriver2,");
                strSql.Append("tl_drivertel2=@tl_drivertel2,");
                strSql.Append("tl_loaddate2=@tl_loaddate2,");
                strSql.Append("tl_loadaddr3=@tl_loadaddr3,");
                strSql.Append("tl_loaddriver3=@tl_loaddriver3,");
                strSql.Append("tl_drivertel3=@tl_drivertel3,");
                strSql.Append("tl_loaddate3=@tl_loaddate3,");
                strSql.Append("tl_facdate=@tl_facdate,");
                strSql.Append("tl_actfacdate=@tl_actfacdate,");
                strSql.Append("tl_source=@tl_source,");
                strSql.Append("tl_leavedate=@tl_leavedate,");
                strSql.Append("tl_carnumber=@tl_carnumber,");
                strSql.Append("tl_carnumber2=@tl_carnumber2,");
                strSql.Append("tl_carnumber3=@tl_carnumber3,");
                strSql.Append("tl_carno=@tl_carno,");
                strSql.Append("tl_driveric=@tl_driveric,");
                strSql.Append("tl_driverbook=@tl_driverbook,");
                strSql.Append("tl_downtel=@tl_downtel,");
                strSql.Append("tl_downdate=@tl_downdate,");
                strSql.Append("tl_downaddr=@tl_downaddr,");
                strSql.Append("tl_getaddr=@tl_getaddr,");
                strSql.Append("tl_getman=@tl_getman,");
                strSql.Append("tl_gettel=@tl_gettel,");
                strSql.Append("tl_getdate=@tl_getdate,");
                strSql.Append("tl_backaddr=@tl_backaddr,");
                strSql.Append("tl_backman=@tl_backman,");
                strSql.Append("tl_backtel=@tl_backtel,");
                strSql.Append("tl_backdate=@tl_backdate,");
                strSql.Append("tl_ctminno=@tl_ctminno,");
                strSql.Append("tl_ctmoutno=@tl_ctmoutno,");
                strSql.Append("tl_oceanctm=@tl_oceanctm,");
                strSql.Append("tl_oceanctmno=@tl_oceanctmno,");
                strSql.Append("tl_ctmfirm=@tl_ctmfirm,");
                strSql.Append("tl_ctmmethod=@tl_ctmmethod,");
                strSql.Append("tl_ctmaddr=@tl_ctmaddr,");
                strSql.Append("tl_ctmman=@tl_ctmman,");
                strSql.Append("tl_ctmtel=@tl_ctmtel,");
                strSql.Append("tl_hkctmfirm=@tl_hkctmfirm,");
                strSql.Append("tl_hkctmmethod=@tl_hkctmmethod,");
                strSql.Append("tl_hkctmaddr=@tl_hkctmaddr,");
                strSql.Append("tl_hkctmman=@tl_hkctmman,");
                strSql.Append("tl_hkctmtel=@tl_hkctmtel,");
                strSql.Append("tl_detail=@tl_detail,");
                strSql.Append("tl_boxtype=@tl_boxtype,");
                strSql.Append("tl_boxnumber=@tl_boxnumber,");
                strSql.Append("tl_sealnumber=@tl_sealnumber,");
                strSql.Append("tl_numbers=@tl_numbers,");
                strSql.Append("tl_packtype=@tl_packtype,");
                strSql.Append("tl_roughweight=@tl_roughweight,");
                strSql.Append("tl_invoice=@tl_invoice,");
                strSql.Append("tl_packid=@tl_packid");
                // Matches at most the row whose key equals tl_id, so tl_id must be set before the
                // call.
                strSql.Append(" where tl_id=@tl_id ");
                // This array has its own order, unlike Add's: it starts at @tl_firm and ends with
                // @tl_id at index 61. The indices below refer only to this array.
                SqlParameter[] parameters = {
					new SqlParameter("@tl_firm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_contract", SqlDbType.VarChar,400),
					new SqlParameter("@tl_tel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_facname", SqlDbType.VarChar,400),
					new SqlParameter("@tl_factel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr1", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr2", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate2", SqlDbType.VarChar,50),
					new SqlParameter("@tl_loadaddr3", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddriver3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_drivertel3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loaddate3", SqlDbType.VarChar,50),
					new SqlParameter("@tl_facdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_actfacdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_source", SqlDbType.VarChar,400),
					new SqlParameter("@tl_leavedate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_carnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carnumber2", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carnumber3", SqlDbType.VarChar,400),
					new SqlParameter("@tl_carno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_driveric", SqlDbType.VarChar,400),
					new SqlParameter("@tl_driverbook", SqlDbType.VarChar,400),
					new SqlParameter("@tl_downtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_downdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_downaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_getaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_getman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_gettel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_getdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_backaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_backman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_backtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_backdate", SqlDbType.VarChar,50),
					new SqlParameter("@tl_ctminno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmoutno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_oceanctm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_oceanctmno", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmfirm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmmethod", SqlDbType.VarChar,50),
					new SqlParameter("@tl_ctmaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@tl_ctmman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_ctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmfirm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmmethod", SqlDbType.VarChar,50),
					new SqlParameter("@tl_hkctmaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_hkctmman", SqlDbType.VarChar,400),
					new SqlParameter("@tl_hkctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@tl_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@tl_boxtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_boxnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_sealnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_numbers", SqlDbType.Int,4),
					new SqlParameter("@tl_packtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@tl_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@tl_packid", SqlDbType.Int,4),
					new SqlParameter("@tl_id", SqlDbType.BigInt,8)};
                // Assignments follow this array's order. For example, index 53 is @tl_boxtype and
                // index 61 is @tl_id, the value used in the where clause.
                parameters[0].Value = tl_firm;
                parameters[1].Value = tl_contract;
                parameters[2].Value = tl_tel;
                parameters[3].Value = tl_facname;
                parameters[4].Value = tl_factel;
                parameters[5].Value = tl_loadaddr1;
                parameters[6].Value = tl_loaddriver1;
                parameters[7].Value = tl_drivertel1;
                parameters[8].Value = tl_loaddate1;
                parameters[9].Value = tl_loadaddr2;
                parameters[10].Value = tl_loaddriver2;
                parameters[11].Value = tl_drivertel2;
                parameters[12].Value = tl_loaddate2;
                parameters[13].Value = tl_loadaddr3;
                parameters[14].Value = tl_loaddriver3;
                parameters[15].Value = tl_drivertel3;
                parameters[16].Value = tl_loaddate3;
                parameters[17].Value = tl_facdate;
                parameters[18].Value = tl_actfacdate;
                parameters[19].Value = tl_source;
                parameters[20].Value = tl_leavedate;
                parameters[21].Value = tl_carnumber;
                parameters[22].Value = tl_carnumber2;
                parameters[23].Value = tl_carnumber3;
                parameters[24].Value = tl_carno;
                parameters[25].Value = tl_driveric;
                parameters[26].Value = tl_driverbook;
                parameters[27].Value = tl_downtel;
                parameters[28].Value = tl_downdate;
                parameters[29].Value = tl_downaddr;
                parameters[30].Value = tl_getaddr;
                parameters[31].Value = tl_getman;
                parameters[32].Value = tl_gettel;
                parameters[33].Value = tl_getdate;
                parameters[34].Value = tl_backaddr;
                parameters[35].Value = tl_backman;
                parameters[36].Value = tl_backtel;
                parameters[37].Value = tl_backdate;
                parameters[38].Value = tl_ctminno;
                parameters[39].Value = tl_ctmoutno;
                parameters[40].Value = tl_oceanctm;
                parameters[41].Value = tl_oceanctmno;
                parameters[42].Value = tl_ctmfirm;
                parameters[43].Value = tl_ctmmethod;
                parameters[44].Value = tl_ctmaddr;
                parameters[45].Value = tl_ctmman;
                parameters[46].Value = tl_ctmtel;
                parameters[47].Value = tl_hkctmfirm;
                parameters[48].Value = tl_hkctmmethod;
                parameters[49].Value = tl_hkctmaddr;
                parameters[50].Value = tl_hkctmman;
                parameters[51].Value = tl_hkctmtel;
                parameters[52].Value = tl_detail;
                parameters[53].Value = tl_boxtype;
                parameters[54].Value = tl_boxnumber;
                parameters[55].Value = tl_sealnumber;
                parameters[56].Value = tl_numbers;
                parameters[57].Value = tl_packtype;
                parameters[58].Value = tl_roughweight;
                parameters[59].Value = tl_invoice;
                parameters[60].Value = tl_packid;
                parameters[61].Value = tl_id;

                // Clears state left from an earlier call, as Add does, so the rollback and close
                // below act only on this call's own objects.
                conn = null;
                tran = null;
                // As in Add, BeginTransaction needs the connection returned here to be open
                // already.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                // The command is tied to the new transaction so that both the update and the log
                // call below run inside it.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                // n takes whatever ExecuteNonQueryUpdate returns. It is then passed back unchanged
                // unless an exception follows.
                n = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logs the key of the edited row on the same transactional command, before the
                // commit, so the log entry and the update are kept or dropped together.
                Generic.SaveLog(user, " 修改海运拖车资料,id为：" + tl_id, "1", cmd);
                // Reached only when both the update and the log call returned without throwing.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only if BeginTransaction ran. The error is shown and swallowed, so
                // the caller sees 0.
                n = 0;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection this call opened, on both success and failure.
                if (conn != null) conn.Close();
            }
            return n;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateList(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Same convention as Update: the helper's result, or 0 on a caught exception.
            int n = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Updates only the 12 columns that Addlist inserts, apart from the key. Driver,
                // address and customs columns keep their stored values.
                strSql.Append("update [trd_trailerlist] set ");
                strSql.Append("tl_boxtype=@tl_boxtype,");
                strSql.Append("tl_boxnumber=@tl_boxnumber,");
                strSql.Append("tl_sealnumber=@tl_sealnumber,");
                strSql.Append("tl_numbers=@tl_numbers,");
                strSql.Append("tl_packtype=@tl_packtype,");
                strSql.Append("tl_roughweight=@tl_roughweight,");
                strSql.Append("tl_invoice=@tl_invoice,");
                strSql.Append("tl_firm=@tl_firm,");
                strSql.Append("tl_contract=@tl_contract,");
                strSql.Append("tl_loadaddr1=@tl_loadaddr1,");
                strSql.Append("tl_loaddate1=@tl_loaddate1,");
                strSql.Append("tl_serialnumber=@tl_serialnumber,");
                strSql.Append("tl_packid=@tl_packid");
                // The row is chosen by tl_id, even though the log text below records tl_packid.
                strSql.Append(" where tl_id=@tl_id ");
                // Positions 0 to 12 follow the set list above, and @tl_id is last at index 13.
                SqlParameter[] parameters = {
					new SqlParameter("@tl_boxtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_boxnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_sealnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_numbers", SqlDbType.Int,4),
					new SqlParameter("@tl_packtype", SqlDbType.VarChar,400),
					new SqlParameter("@tl_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@tl_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@tl_firm", SqlDbType.VarChar,400),
					new SqlParameter("@tl_contract", SqlDbType.VarChar,400),
					new SqlParameter("@tl_loadaddr1", SqlDbType.VarChar,2000),
					new SqlParameter("@tl_loaddate1", SqlDbType.VarChar,400),
					new SqlParameter("@tl_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@tl_packid", SqlDbType.Int,4),
					new SqlParameter("@tl_id", SqlDbType.BigInt,8)};
                parameters[0].Value = tl_boxtype;
                parameters[1].Value = tl_boxnumber;
                parameters[2].Value = tl_sealnumber;
                parameters[3].Value = tl_numbers;
                parameters[4].Value = tl_packtype;
                parameters[5].Value = tl_roughweight;
                parameters[6].Value = tl_invoice;
                parameters[7].Value = tl_firm;
                parameters[8].Value = tl_contract;
                parameters[9].Value = tl_loadaddr1;
                parameters[10].Value = tl_loaddate1;
                parameters[11].Value = tl_serialnumber;
                parameters[12].Value = tl_packid;
                parameters[13].Value = tl_id;

                // Uses the caller's connection and transaction, through the parameters that hide
                // the fields. Commit, rollback and close are left to the caller.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update joins the caller's transaction and becomes lasting only when the
                // caller commits.
                n = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log text records tl_packid rather than the row key.
                Generic.SaveLog(user, " 修改海运拖车资料,。对应箱型id为：" + tl_packid, "1", cmd);
            }
            catch (Exception ex)
            {
                // No rollback here. The caller must see the 0 and undo the shared transaction
                // itself if needed.
                n = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            // Returns the helper's result, or 0 when an exception was caught.
            return n;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Stays true unless an exception is caught. An empty id array skips the loop, runs no
            // delete, writes no log and returns true.
            bool n = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Deletes by tl_packid, not by tl_id, so each value removes every row that carries
                // it, which may be none or several rows.
                strSql.Append("delete from [trd_trailerlist] ");
                strSql.Append(" where tl_packid=@tl_packid ");
                // One delete per entry, each with a new parameter array and command, reusing the
                // same SQL text. For id = {"4","9"}, rows with packid 4 are deleted, then rows
                // with packid 9, and two log entries are written.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
                    new SqlParameter("@tl_packid", SqlDbType.Int,4)};
                    // Each id string is converted to match the Int parameter before binding.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    // Each command is tied to the caller's connection and transaction, so all
                    // deletes in the loop belong to one unit of work that the caller commits or
                    // rolls back.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    // Runs this entry's delete inside the caller's transaction.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Writes one log entry for each id on the same command, so the log entries
                    // share the transaction with the deletes.
                    Generic.SaveLog(user, " 删除海运拖车资料箱型packid为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // The first failure stops the loop. Deletes already run for earlier ids stay
                // pending in the caller's transaction, so the caller must roll back if they should
                // not stand.
                n = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            // Only true or false is returned. The number of rows deleted is not reported.
            return n;
        }
        #endregion  Method
    }
}
