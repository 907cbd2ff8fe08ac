/*
 * Holds one order row of the trd_airwork table as plain properties and writes it to SQL Server
 * through parameterized commands. Add and Update copy every property except airworkid into named
 * parameters and run on a connection and transaction the caller passes in, leaving commit or
 * rollback to that caller. UpdateDealstate changes only the state and serial number in the same
 * caller-owned way. UpDealstate and Delete instead open their own connection through SqlHelper,
 * keep it in the conn and tran fields, commit on success, roll back on error and close in finally.
 * Every write method passes its command to Generic.SaveLog, shows any exception in a message box
 * and reports failure only through its return value.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;

namespace  cn.tordelix.sky
{
	///<summary>
	///trd_airwork:业务下单
	///</summary>
	[Serializable]
	public class trd_airwork
	{
		/// <summary>
		/// The constructor sets nothing, so airworkid starts at 0, every string and nullable field
		/// starts as null, and conn and tran start as null until UpDealstate or Delete assigns
		/// them.
		/// </summary>
		public trd_airwork()
		{}
		#region Model
        /// <summary>
        /// Row key. Update, UpdateDealstate and UpDealstate all use it in their WHERE clause. Add
        /// returns the new key but never stores it here, so a caller that inserts and then updates
        /// the same object must copy the returned value into airworkid itself.
        /// </summary>
        private long _airworkid;
		private string _contractno;
		private string _ordersdate;
        private string _businesstype;
        private string _business;
		private string _dealstate;
		private string _entrustunit;
		private string _contract;
		private string _contracttel;
		private string _contractfax;
		private string _entrustdetail;
		private string _loadport;
		private string _changeport;
		private string _destinationport;
		private string _consignor;
		private string _consignorman;
		private string _consignortel;
		private string _consignorfax;
		private string _goodsname;
        /// <summary>
        /// Nullable so that an unknown count can be held. The insert and update commands send it as
        /// an Int parameter.
        /// </summary>
        private int? _packcount;
		private string _packtype;
        /// <summary>
        /// Nullable like volumn below. Both are sent as Decimal parameters declared with size 9.
        /// </summary>
        private decimal? _routeweight;
		private decimal? _volumn;
		private string _ticket_demand;
		private string _auditstate;
		private string _auditer;
		private string _audittime;
		private string _bookproxy;
		private string _bookcontract;
		private string _booktel;
		private string _bookfax;
		private string _bookno;
		private string _airvoyage;
		private string _flight;
		private string _transport;
		private string _trancontract;
		private string _trantel;
		private string _tranfax;
		private string _leaveportdate;
		private string _arriveportdate;
		private string _offcontacttime;
		private string _askorder_demand;
		private string _bookdetail;
		private string _carname;
		private string _carcontract;
		private string _cartel;
		private string _carfax;
		private string _carmethod;
		private string _cardetail;
		private string _loadunit;
		private string _loadcontract;
		private string _loadtel;
		private string _loadfax;
		private string _loadtime;
		private string _loadaddress;
		private string _customerbroker;
		private string _customercontract;
		private string _customertel;
		private string _customerfax;
		private string _declare_method;
		private string _ctmdetail;
		private string _noticemarket;
		private string _noticemarketmanage;
		private string _noticeoper;
		private string _noticefile;
		private string _serialnumber;
		private string _reoper;
		private string _reoperdate;
        /// <summary>
        /// Used only by UpDealstate and Delete, which assign it from SqlHelper.getConnection. Add,
        /// Update and UpdateDealstate take their own parameters named conn and tran, which hide
        /// this field and the one below inside those methods.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction begun by UpDealstate or Delete, so their catch blocks can roll
        /// back the same unit of work they started.
        /// </summary>
        private SqlTransaction tran = null;
             

		public long airworkid
		{
			set{ _airworkid=value;}
            get { return _airworkid; }
		}
		/// <summary>
		/// 合同编号
		/// </summary>
		public string contractno
		{
			set{ _contractno=value;}
			get{return _contractno;}
		}
		/// <summary>
		/// 下单日期
		/// </summary>
		public string ordersdate
		{
			// Dates and times in this class, such as ordersdate, audittime, leaveportdate and
			// reoperdate, are held as strings and sent as VarChar(50). No parsing or format check
			// happens here, so the stored text is exactly what was assigned.
			set{ _ordersdate=value;}
			get{return _ordersdate;}
		}
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businesstype
        {
            set { _businesstype = value; }
            get { return _businesstype; }
        }
		/// <summary>
		/// 业务性质
		/// </summary>
		public string business
		{
			set{ _business=value;}
			get{return _business;}
		}
		/// <summary>
		/// 业务状态
		/// </summary>
		public string dealstate
		{
			// Written by three paths. Update sends it along with every other column,
			// UpdateDealstate sends it with serialnumber, and UpDealstate sends it alone.
			set{ _dealstate=value;}
			get{return _dealstate;}
		}
		/// <summary>
		/// 委托单位
		/// </summary>
		public string entrustunit
		{
			set{ _entrustunit=value;}
			get{return _entrustunit;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string contract
		{
			set{ _contract=value;}
			get{return _contract;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string contracttel
		{
			set{ _contracttel=value;}
			get{return _contracttel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string contractfax
		{
			set{ _contractfax=value;}
			get{return _contractfax;}
		}
		/// <summary>
		/// 委托事项
		/// </summary>
		public string entrustdetail
		{
			set{ _entrustdetail=value;}
			get{return _entrustdetail;}
		}
		/// <summary>
		/// 起运港
		/// </summary>
		public string loadport
		{
			set{ _loadport=value;}
			get{return _loadport;}
		}
		/// <summary>
		/// 转运港
		/// </summary>
		public string changeport
		{
			set{ _changeport=value;}
			get{return _changeport;}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public string destinationport
		{
			set{ _destinationport=value;}
			get{return _destinationport;}
		}
		/// <summary>
		/// 发货人公司
		/// </summary>
		public string consignor
		{
			set{ _consignor=value;}
			get{return _consignor;}
		}
		/// <summary>
		/// 发货人姓名
		/// </summary>
		public string consignorman
		{
			set{ _consignorman=value;}
			get{return _consignorman;}
		}
		/// <summary>
		/// 发货人电话
		/// </summary>
		public string consignortel
		{
			set{ _consignortel=value;}
			get{return _consignortel;}
		}
		/// <summary>
		/// 发货人传真
		/// </summary>
		public string consignorfax
		{
			set{ _consignorfax=value;}
			get{return _consignorfax;}
		}
		/// <summary>
		/// 货名
		/// </summary>
		public string goodsname
		{
			set{ _goodsname=value;}
			get{return _goodsname;}
		}
		/// <summary>
		/// 件数
		/// </summary>
		public int? packcount
		{
			// A null here is passed on as the parameter value unchanged; this class does not
			// convert it to any other value.
			set{ _packcount=value;}
			get{return _packcount;}
		}
		/// <summary>
		/// 包装
		/// </summary>
		public string packtype
		{
			set{ _packtype=value;}
			get{return _packtype;}
		}
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal? routeweight
        {
            // Sent as @routeweight at index 20 of both the insert and update parameter arrays.
            set { _routeweight = value; }
            get { return _routeweight; }
        }
		/// <summary>
		/// 体积
		/// </summary>
		public decimal? volumn
		{
			set{ _volumn=value;}
			get{return _volumn;}
		}
		/// <summary>
		/// 订舱、提货、出仓单要求
		/// </summary>
		public string ticket_demand
		{
			set{ _ticket_demand=value;}
			get{return _ticket_demand;}
		}
		/// <summary>
		/// 审核状态
		/// </summary>
		public string auditstate
		{
			// Stored as supplied. No method in this class changes the audit fields on its own;
			// they are written only as part of the full Update.
			set{ _auditstate=value;}
			get{return _auditstate;}
		}
		/// <summary>
		/// 审核人
		/// </summary>
		public string auditer
		{
			set{ _auditer=value;}
			get{return _auditer;}
		}
		/// <summary>
		/// 审核时间
		/// </summary>
		public string audittime
		{
			set{ _audittime=value;}
			get{return _audittime;}
		}
		/// <summary>
		/// 订舱代理
		/// </summary>
		public string bookproxy
		{
			set{ _bookproxy=value;}
			get{return _bookproxy;}
		}
		/// <summary>
		/// 订舱联系人
		/// </summary>
		public string bookcontract
		{
			set{ _bookcontract=value;}
			get{return _bookcontract;}
		}
		/// <summary>
		/// 订舱电话
		/// </summary>
		public string booktel
		{
			set{ _booktel=value;}
			get{return _booktel;}
		}
		/// <summary>
		/// 订舱传真
		/// </summary>
		public string bookfax
		{
			set{ _bookfax=value;}
			get{return _bookfax;}
		}
		/// <summary>
		/// 订舱单号
		/// </summary>
		public string bookno
		{
			set{ _bookno=value;}
			get{return _bookno;}
		}
		/// <summary>
		/// 航程
		/// </summary>
		public string airvoyage
		{
			set{ _airvoyage=value;}
			get{return _airvoyage;}
		}
		/// <summary>
		/// 航班
		/// </summary>
		public string flight
		{
			set{ _flight=value;}
			get{return _flight;}
		}
		/// <summary>
		/// 运输公司
		/// </summary>
		public string transport
		{
			set{ _transport=value;}
			get{return _transport;}
		}
		/// <summary>
		/// 运输联系人
		/// </summary>
		public string trancontract
		{
			set{ _trancontract=value;}
			get{return _trancontract;}
		}
		/// <summary>
		/// 运输电话
		/// </summary>
		public string trantel
		{
			set{ _trantel=value;}
			get{return _trantel;}
		}
		/// <summary>
		/// 运输传真
		/// </summary>
		public string tranfax
		{
			set{ _tranfax=value;}
			get{return _tranfax;}
		}
		/// <summary>
		/// 预计离港日期
		/// </summary>
		public string leaveportdate
		{
			set{ _leaveportdate=value;}
			get{return _leaveportdate;}
		}
		/// <summary>
		/// 预计到港日期
		/// </summary>
		public string arriveportdate
		{
			set{ _arriveportdate=value;}
			get{return _arriveportdate;}
		}
		/// <summary>
		/// 截仓时间
		/// </summary>
		public string offcontacttime
		{
			set{ _offcontacttime=value;}
			get{return _offcontacttime;}
		}
		/// <summary>
		/// 订舱得要求
		/// </summary>
		public string askorder_demand
		{
			set{ _askorder_demand=value;}
			get{return _askorder_demand;}
		}
		/// <summary>
		/// 订舱详细要求
		/// </summary>
		public string bookdetail
		{
			set{ _bookdetail=value;}
			get{return _bookdetail;}
		}
		/// <summary>
		/// 送货公司确认
		/// </summary>
		public string carname
		{
			set{ _carname=value;}
			get{return _carname;}
		}
		/// <summary>
		/// 送货联系人
		/// </summary>
		public string carcontract
		{
			set{ _carcontract=value;}
			get{return _carcontract;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string cartel
		{
			set{ _cartel=value;}
			get{return _cartel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string carfax
		{
			set{ _carfax=value;}
			get{return _carfax;}
		}
		/// <summary>
		/// 送货方式
		/// </summary>
		public string carmethod
		{
			set{ _carmethod=value;}
			get{return _carmethod;}
		}
		/// <summary>
		/// 送货详细要求
		/// </summary>
		public string cardetail
		{
			set{ _cardetail=value;}
			get{return _cardetail;}
		}
		/// <summary>
		/// 提货公司
		/// </summary>
		public string loadunit
		{
			set{ _loadunit=value;}
			get{return _loadunit;}
		}
		/// <summary>
		/// 提货联系人
		/// </summary>
		public string loadcontract
		{
			set{ _loadcontract=value;}
			get{return _loadcontract;}
		}
		/// <summary>
		/// 提货电话
		/// </summary>
		public string loadtel
		{
			set{ _loadtel=value;}
			get{return _loadtel;}
		}
		/// <summary>
		/// 提货传真
		/// </summary>
		public string loadfax
		{
			set{ _loadfax=value;}
			get{return _loadfax;}
		}
		/// <summary>
		/// 提货时间
		/// </summary>
		public string loadtime
		{
			set{ _loadtime=value;}
			get{return _loadtime;}
		}
		/// <summary>
		/// 提货地址
		/// </summary>
		public string loadaddress
		{
			set{ _loadaddress=value;}
			get{return _loadaddress;}
		}
		/// <summary>
		/// 报关代理公司
		/// </summary>
		public string customerbroker
		{
			set{ _customerbroker=value;}
			get{return _customerbroker;}
		}
		/// <summary>
		/// 报关联系人
		/// </summary>
		public string customercontract
		{
			set{ _customercontract=value;}
			get{return _customercontract;}
		}
		/// <summary>
		/// 报关电话
		/// </summary>
		public string customertel
		{
			set{ _customertel=value;}
			get{return _customertel;}
		}
		/// <summary>
		/// 报关传真
		/// </summary>
		public string customerfax
		{
			set{ _customerfax=value;}
			get{return _customerfax;}
		}
		/// <summary>
		/// 报关方式
		/// </summary>
		public string declare_method
		{
			set{ _declare_method=value;}
			get{return _declare_method;}
		}
		/// <summary>
		/// 报关详细要求
		/// </summary>
		public string ctmdetail
		{
			set{ _ctmdetail=value;}
			get{return _ctmdetail;}
		}
		/// <summary>
		/// 通知市场
		/// </summary>
		public string noticemarket
		{
			set{ _noticemarket=value;}
			get{return _noticemarket;}
		}
		/// <summary>
		/// 通知市场经理
		/// </summary>
		public string noticemarketmanage
		{
			set{ _noticemarketmanage=value;}
			get{return _noticemarketmanage;}
		}
		/// <summary>
		/// 通知操作
		/// </summary>
		public string noticeoper
		{
			set{ _noticeoper=value;}
			get{return _noticeoper;}
		}
		/// <summary>
		/// 通知单
		/// </summary>
		public string noticefile
		{
			set{ _noticefile=value;}
			get{return _noticefile;}
		}
		/// <summary>
		/// 系统编号
		/// </summary>
		public string serialnumber
		{
			// Besides the full Update, UpdateDealstate rewrites this column together with
			// dealstate. UpDealstate leaves it untouched.
			set{ _serialnumber=value;}
			get{return _serialnumber;}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string reoper
		{
			// Like reoperdate below, this is stored only as assigned. Update does not fill in the
			// current user or time by itself, even though it receives the user object.
			set{ _reoper=value;}
			get{return _reoper;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public string reoperdate
		{
			set{ _reoperdate=value;}
			get{return _reoperdate;}
		}
		#endregion Model
        #region 自定义方法
        /// <summary>
        /// 事务添加
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 0 unless the scalar comes back non-null. A return of 0 therefore means either
            // that no id was obtained or that an exception was caught.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The column list leaves out airworkid, so the database generates the key. The
                // trailing select @@IDENTITY in the same batch reads that generated value back.
                strSql.Append("insert into [trd_airwork] (");
                strSql.Append("contractno,ordersdate,businesstype,business,dealstate,entrustunit,contract,contracttel,contractfax,entrustdetail,loadport,changeport,destinationport,consignor,consignorman,consignortel,consignorfax,goodsname,packcount,packtype,routeweight,volumn,ticket_demand,auditstate,auditer,audittime,bookproxy,bookcontract,booktel,bookfax,bookno,airvoyage,flight,transport,trancontract,trantel,tranfax,leaveportdate,arriveportdate,offcontacttime,askorder_demand,bookdetail,carname,carcontract,cartel,carfax,carmethod,cardetail,loadunit,loadcontract,loadtel,loadfax,loadtime,loadaddress,customerbroker,customercontract,customertel,customerfax,declare_method,ctmdetail,noticemarket,noticemarketmanage,noticeoper,noticefile,serialnumber,reoper,reoperdate)");
                strSql.Append(" values (");
                strSql.Append("@contractno,@ordersdate,@businesstype,@business,@dealstate,@entrustunit,@contract,@contracttel,@contractfax,@entrustdetail,@loadport,@changeport,@destinationport,@consignor,@consignorman,@consignortel,@consignorfax,@goodsname,@packcount,@packtype,@routeweight,@volumn,@ticket_demand,@auditstate,@auditer,@audittime,@bookproxy,@bookcontract,@booktel,@bookfax,@bookno,@airvoyage,@flight,@transport,@trancontract,@trantel,@tranfax,@leaveportdate,@arriveportdate,@offcontacttime,@askorder_demand,@bookdetail,@carname,@carcontract,@cartel,@carfax,@carmethod,@cardetail,@loadunit,@loadcontract,@loadtel,@loadfax,@loadtime,@loadaddress,@customerbroker,@customercontract,@customertel,@customerfax,@declare_method,@ctmdetail,@noticemarket,@noticemarketmanage,@noticeoper,@noticefile,@serialnumber,@reoper,@reoperdate)");
                // @@IDENTITY returns the last identity value produced in the current SQL Server
                // session. That value becomes the scalar this batch returns.
                strSql.Append(";select @@IDENTITY");
                // The assignments below index this array by position, so each entry's place must
                // stay in step with them. Adding or reordering an entry means renumbering every
                // later parameters[n] line. Each name must also match a placeholder in the values
                // list, and each VarChar size is the length limit sent for that column.
                SqlParameter[] parameters = {
					new SqlParameter("@contractno", SqlDbType.VarChar,400),
					new SqlParameter("@ordersdate", SqlDbType.VarChar,50),
                    new SqlParameter("@businesstype", SqlDbType.VarChar,400),
					new SqlParameter("@business", SqlDbType.VarChar,400),
					new SqlParameter("@dealstate", SqlDbType.VarChar,50),
					new SqlParameter("@entrustunit", SqlDbType.VarChar,400),
					new SqlParameter("@contract", SqlDbType.VarChar,400),
					new SqlParameter("@contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@contractfax", SqlDbType.VarChar,400),
					new SqlParameter("@entrustdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@loadport", SqlDbType.VarChar,400),
					new SqlParameter("@changeport", SqlDbType.VarChar,400),
					new SqlParameter("@destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@consignor", SqlDbType.VarChar,400),
					new SqlParameter("@consignorman", SqlDbType.VarChar,400),
					new SqlParameter("@consignortel", SqlDbType.VarChar,400),
					new SqlParameter("@consignorfax", SqlDbType.VarChar,400),
					new SqlParameter("@goodsname", SqlDbType.VarChar,4000),
					new SqlParameter("@packcount", SqlDbType.Int,4),
					new SqlParameter("@packtype", SqlDbType.VarChar,50),
					new SqlParameter("@routeweight", SqlDbType.Decimal,9),
					new SqlParameter("@volumn", SqlDbType.Decimal,9),
					new SqlParameter("@ticket_demand", SqlDbType.VarChar,400),
					new SqlParameter("@auditstate", SqlDbType.VarChar,50),
					new SqlParameter("@auditer", SqlDbType.VarChar,50),
					new SqlParameter("@audittime", SqlDbType.VarChar,50),
					new SqlParameter("@bookproxy", SqlDbType.VarChar,400),
					new SqlParameter("@bookcontract", SqlDbType.VarChar,400),
					new SqlParameter("@booktel", SqlDbType.VarChar,400),
					new SqlParameter("@bookfax", SqlDbType.VarChar,400),
					new SqlParameter("@bookno", SqlDbType.VarChar,400),
					new SqlParameter("@airvoyage", SqlDbType.VarChar,400),
					new SqlParameter("@flight", SqlDbType.VarChar,400),
					new SqlParameter("@transport", SqlDbType.VarChar,400),
					new SqlParameter("@trancontract", SqlDbType.VarChar,400),
					new SqlParameter("@trantel", SqlDbType.VarChar,400),
					new SqlParameter("@tranfax", SqlDbType.VarChar,400),
					new SqlParameter("@leaveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@offcontacttime", SqlDbType.VarChar,50),
					new SqlParameter("@askorder_demand", SqlDbType.VarChar,1000),
					new SqlParameter("@bookdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@carname", SqlDbType.VarChar,400),
					new SqlParameter("@carcontract", SqlDbType.VarChar,400),
					new SqlParameter("@cartel", SqlDbType.VarChar,400),
					new SqlParameter("@carfax", SqlDbType.VarChar,400),
					new SqlParameter("@carmethod", SqlDbType.VarChar,50),
					new SqlParameter("@cardetail", SqlDbType.VarChar,8000),
					new SqlParameter("@loadunit", SqlDbType.VarChar,400),
					new SqlParameter("@loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@loadfax", SqlDbType.VarChar,400),
					new SqlParameter("@loadtime", SqlDbType.VarChar,50),
					new SqlParameter("@loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@customerbroker", SqlDbType.VarChar,400),
					new SqlParameter("@customercontract", SqlDbType.VarChar,400),
					new SqlParameter("@customertel", SqlDbType.VarChar,400),
					new SqlParameter("@customerfax", SqlDbType.VarChar,400),
					new SqlParameter("@declare_method", SqlDbType.VarChar,50),
					new SqlParameter("@ctmdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@noticemarket", SqlDbType.VarChar,50),
					new SqlParameter("@noticemarketmanage", SqlDbType.VarChar,50),
					new SqlParameter("@noticeoper", SqlDbType.VarChar,50),
					new SqlParameter("@noticefile", SqlDbType.VarChar,50),
					new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50)};
                // Values are read from the properties at call time, so every property must be set
                // before Add runs. The index follows the array order; for example, parameters[18]
                // is @packcount and parameters[66] is @reoperdate.
                parameters[0].Value = contractno;
                parameters[1].Value = ordersdate;
                parameters[2].Value = businesstype;
                parameters[3].Value = business;
                parameters[4].Value = dealstate;
                parameters[5].Value = entrustunit;
                parameters[6].Value = contract;
                parameters[7].Value = contracttel;
                parameters[8].Value = contractfax;
                parameters[9].Value = entrustdetail;
                parameters[10].Value = loadport;
                parameters[11].Value = changeport;
                parameters[12].Value = destinationport;
                parameters[13].Value = consignor;
                parameters[14].Value = consignorman;
                parameters[15].Value = consignortel;
                parameters[16].Value = consignorfax;
                parameters[17].Value = goodsname;
                parameters[18].Value = packcount;
                parameters[19].Value = packtype;
                parameters[20].Value = routeweight;
                parameters[21].Value = volumn;
                parameters[22].Value = ticket_demand;
                parameters[23].Value = auditstate;
                parameters[24].Value = auditer;
                parameters[25].Value = audittime;
                parameters[26].Value = bookproxy;
                parameters[27].Value = bookcontract;
                parameters[28].Value = booktel;
                parameters[29].Value = bookfax;
                parameters[30].Value = bookno;
                parameters[31].Value = airvoyage;
                parameters[32].Value = flight;
                parameters[33].Value = transport;
                parameters[34].Value = trancontract;
                parameters[35].Value = trantel;
                parameters[36].Value = tranfax;
                parameters[37].Value = leaveportdate;
                parameters[38].Value = arriveportdate;
                parameters[39].Value = offcontacttime;
                parameters[40].Value = askorder_demand;
                parameters[41].Value = bookdetail;
                parameters[42].Value = carname;
                parameters[43].Value = carcontract;
                parameters[44].Value = cartel;
                parameters[45].Value = carfax;
                parameters[46].Value = carmethod;
                parameters[47].Value = cardetail;
                parameters[48].Value = loadunit;
                parameters[49].Value = loadcontract;
                parameters[50].Value = loadtel;
                parameters[51].Value = loadfax;
                parameters[52].Value = loadtime;
                parameters[53].Value = loadaddress;
                parameters[54].Value = customerbroker;
                parameters[55].Value = customercontract;
                parameters[56].Value = customertel;
                parameters[57].Value = customerfax;
                parameters[58].Value = declare_method;
                parameters[59].Value = ctmdetail;
                parameters[60].Value = noticemarket;
                parameters[61].Value = noticemarketmanage;
                parameters[62].Value = noticeoper;
                parameters[63].Value = noticefile;
                parameters[64].Value = serialnumber;
                parameters[65].Value = reoper;
                parameters[66].Value = reoperdate;

                // The command is bound to the caller's transaction and connection before it runs.
                // ADO.NET rejects a command whose connection has a pending local transaction
                // unless its Transaction is set, so both assignments are needed.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // SqlHelper.ExecuteScalarSubmit receives the prepared command, the SQL text and
                // the parameters. Its result is treated as the identity value selected at the end
                // of the batch.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    // The scalar is turned into text and then into an int. For example, a
                    // generated key of 1025 becomes "1025" and then 1025, which Add returns to the
                    // caller.
                    result = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                //添加操作日志
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加空运业务下单ID为："+obj.ToString(), "1",cmd);
            }
            catch (Exception ex)
            {
                // Any exception from building, executing or logging resets result to 0 and shows
                // the message in a Windows Forms box. The caller's transaction is neither
                // committed nor rolled back here, so the caller must act on the 0.
                result = 0; System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            // Returns the new key, or 0 as described above.
            return result;
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Starts at 1, but on success it is overwritten by whatever
            // SqlHelper.ExecuteNonQueryUpdate returns, and on an exception it is set to 0.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Overwrites every column except the key. Any property that was not loaded or set
                // on this object replaces the stored value, so the whole record should be
                // populated before Update is called.
                strSql.Append("update [trd_airwork] set ");
                strSql.Append("contractno=@contractno,");
                strSql.Append("ordersdate=@ordersdate,");
                strSql.Append("businesstype=@businesstype,");
                strSql.Append("business=@business,");
                strSql.Append("dealstate=@dealstate,");
                strSql.Append("entrustunit=@entrustunit,");
                strSql.Append("contract=@contract,");
                strSql.Append("contracttel=@contracttel,");
                strSql.Append("contractfax=@contractfax,");
                strSql.Append("entrustdetail=@entrustdetail,");
                strSql.Append("loadport=@loadport,");
                strSql.Append("changeport=@changeport,");
                strSql.Append("destinationport=@destinationport,");
                strSql.Append("consignor=@consignor,");
                strSql.Append("consignorman=@consignorman,");
                strSql.Append("consignortel=@consignortel,");
                strSql.Append("consignorfax=@consignorfax,");
                strSql.Append("goodsname=@goodsname,");
                strSql.Append("packcount=@packcount,");
                strSql.Append("packtype=@packtype,");
                strSql.Append("routeweight=@routeweight,");
                strSql.Append("volumn=@volumn,");
                strSql.Append("ticket_demand=@ticket_demand,");
                strSql.Append("auditstate=@auditstate,");
                strSql.Append("auditer=@auditer,");
                strSql.Append("audittime=@audittime,");
                strSql.Append("bookproxy=@bookproxy,");
                strSql.Append("bookcontract=@bookcontract,");
                strSql.Append("booktel=@booktel,");
                strSql.Append("bookfax=@bookfax,");
                strSql.Append("bookno=@bookno,");
                strSql.Append("airvoyage=@airvoyage,");
                strSql.Append("flight=@flight,");
                strSql.Append("transport=@transport,");
                strSql.Append("trancontract=@trancontract,");
                strSql.Append("trantel=@trantel,");
                strSql.Append("tranfax=@tranfax,");
                strSql.Append("leaveportdate=@leaveportdate,");
                strSql.Append("arriveportdate=@arriveportdate,");
                strSql.Append("offcontacttime=@offcontacttime,");
                strSql.Append("askorder_demand=@askorder_demand,");
                strSql.Append("bookdetail=@bookdetail,");
                strSql.Append("carname=@carname,");
                strSql.Append("carcontract=@carcontract,");
                strSql.Append("cartel=@cartel,");
                strSql.Append("carfax=@carfax,");
                strSql.Append("carmethod=@carmethod,");
                strSql.Append("cardetail=@cardetail,");
                strSql.Append("loadunit=@loadunit,");
                strSql.Append("loadcontract=@loadcontract,");
                strSql.Append("loadtel=@loadtel,");
                strSql.Append("loadfax=@loadfax,");
                strSql.Append("loadtime=@loadtime,");
                strSql.Append("loadaddress=@loadaddress,");
                strSql.Append("customerbroker=@customerbroker,");
                strSql.Append("customercontract=@customercontract,");
                strSql.Append("customertel=@customertel,");
                strSql.Append("customerfax=@customerfax,");
                strSql.Append("declare_method=@declare_method,");
                strSql.Append("ctmdetail=@ctmdetail,");
                strSql.Append("noticemarket=@noticemarket,");
                strSql.Append("noticemarketmanage=@noticemarketmanage,");
                strSql.Append("noticeoper=@noticeoper,");
                strSql.Append("noticefile=@noticefile,");
                strSql.Append("serialnumber=@serialnumber,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate");
                // Only the row whose key equals airworkid is touched. If airworkid matches no row,
                // nothing in the table changes.
                strSql.Append(" where airworkid=@airworkid ");
                // The same 67 entries, in the same order, as in Add, followed by @airworkid at
                // index 67 as BigInt. Keep both arrays and both assignment blocks aligned when
                // columns change.
                SqlParameter[] parameters = {
					new SqlParameter("@contractno", SqlDbType.VarChar,400),
					new SqlParameter("@ordersdate", SqlDbType.VarChar,50),
                    new SqlParameter("@businesstype", SqlDbType.VarChar,400),
					new SqlParameter("@business", SqlDbType.VarChar,400),
					new SqlParameter("@dealstate", SqlDbType.VarChar,50),
					new SqlParameter("@entrustunit", SqlDbType.VarChar,400),
					new SqlParameter("@contract", SqlDbType.VarChar,400),
					new SqlParameter("@contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@contractfax", SqlDbType.VarChar,400),
					new SqlParameter("@entrustdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@loadport", SqlDbType.VarChar,400),
					new SqlParameter("@changeport", SqlDbType.VarChar,400),
					new SqlParameter("@destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@consignor", SqlDbType.VarChar,400),
					new SqlParameter("@consignorman", SqlDbType.VarChar,400),
					new SqlParameter("@consignortel", SqlDbType.VarChar,400),
					new SqlParameter("@consignorfax", SqlDbType.VarChar,400),
					new SqlParameter("@goodsname", SqlDbType.VarChar,4000),
					new SqlParameter("@packcount", SqlDbType.Int,4),
					new SqlParameter("@packtype", SqlDbType.VarChar,50),
					new SqlParameter("@routeweight", SqlDbType.Decimal,9),
					new SqlParameter("@volumn", SqlDbType.Decimal,9),
					new SqlParameter("@ticket_demand", SqlDbType.VarChar,400),
					new SqlParameter("@auditstate", SqlDbType.VarChar,50),
					new SqlParameter("@auditer", SqlDbType.VarChar,50),
					new SqlParameter("@audittime", SqlDbType.VarChar,50),
					new SqlParameter("@bookproxy", SqlDbType.VarChar,400),
					new SqlParameter("@bookcontract", SqlDbType.VarChar,400),
					new SqlParameter("@booktel", SqlDbType.VarChar,400),
					new SqlParameter("@bookfax", SqlDbType.VarChar,400),
					new SqlParameter("@bookno", SqlDbType.VarChar,400),
					new SqlParameter("@airvoyage", SqlDbType.VarChar,400),
					new SqlParameter("@flight", SqlDbType.VarChar,400),
					new SqlParameter("@transport", SqlDbType.VarChar,400),
					new SqlParameter("@trancontract", SqlDbType.VarChar,400),
					new SqlParameter("@trantel", SqlDbType.VarChar,400),
					new SqlParameter("@tranfax", SqlDbType.VarChar,400),
					new SqlParameter("@leaveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@offcontacttime", SqlDbType.VarChar,50),
					new SqlParameter("@askorder_demand", SqlDbType.VarChar,1000),
					new SqlParameter("@bookdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@carname", SqlDbType.VarChar,400),
					new SqlParameter("@carcontract", SqlDbType.VarChar,400),
					new SqlParameter("@cartel", SqlDbType.VarChar,400),
					new SqlParameter("@carfax", SqlDbType.VarChar,400),
					new SqlParameter("@carmethod", SqlDbType.VarChar,50),
					new SqlParameter("@cardetail", SqlDbType.VarChar,8000),
					new SqlParameter("@loadunit", SqlDbType.VarChar,400),
					new SqlParameter("@loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@loadfax", SqlDbType.VarChar,400),
					new SqlParameter("@loadtime", SqlDbType.VarChar,50),
					new SqlParameter("@loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@customerbroker", SqlDbType.VarChar,400),
					new SqlParameter("@customercontract", SqlDbType.VarChar,400),
					new SqlParameter("@customertel", SqlDbType.VarChar,400),
					new SqlParameter("@customerfax", SqlDbType.VarChar,400),
					new SqlParameter("@declare_method", SqlDbType.VarChar,50),
					new SqlParameter("@ctmdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@noticemarket", SqlDbType.VarChar,50),
					new SqlParameter("@noticemarketmanage", SqlDbType.VarChar,50),
					new SqlParameter("@noticeoper", SqlDbType.VarChar,50),
					new SqlParameter("@noticefile", SqlDbType.VarChar,50),
					new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@airworkid", SqlDbType.BigInt,8)};
                parameters[0].Value = contractno;
                parameters[1].Value = ordersdate;
                parameters[2].Value = businesstype;
                parameters[3].Value = business;
                parameters[4].Value = dealstate;
                parameters[5].Value = entrustunit;
                parameters[6].Value = contract;
                parameters[7].Value = contracttel;
                parameters[8].Value = contractfax;
                parameters[9].Value = entrustdetail;
                parameters[10].Value = loadport;
                parameters[11].Value = changeport;
                parameters[12].Value = destinationport;
                parameters[13].Value = consignor;
                parameters[14].Value = consignorman;
                parameters[15].Value = consignortel;
                parameters[16].Value = consignorfax;
                parameters[17].Value = goodsname;
                parameters[18].Value = packcount;
                parameters[19].Value = packtype;
                parameters[20].Value = routeweight;
                parameters[21].Value = volumn;
                parameters[22].Value = ticket_demand;
                parameters[23].Value = auditstate;
                parameters[24].Value = auditer;
                parameters[25].Value = audittime;
                parameters[26].Value = bookproxy;
                parameters[27].Value = bookcontract;
                parameters[28].Value = booktel;
                parameters[29].Value = bookfax;
                parameters[30].Value = bookno;
                parameters[31].Value = airvoyage;
                parameters[32].Value = flight;
                parameters[33].Value = transport;
                parameters[34].Value = trancontract;
                parameters[35].Value = trantel;
                parameters[36].Value = tranfax;
                parameters[37].Value = leaveportdate;
                parameters[38].Value = arriveportdate;
                parameters[39].Value = offcontacttime;
                parameters[40].Value = askorder_demand;
                parameters[41].Value = bookdetail;
                parameters[42].Value = carname;
                parameters[43].Value = carcontract;
                parameters[44].Value = cartel;
                parameters[45].Value = carfax;
                parameters[46].Value = carmethod;
                parameters[47].Value = cardetail;
                parameters[48].Value = loadunit;
                parameters[49].Value = loadcontract;
                parameters[50].Value = loadtel;
                parameters[51].Value = loadfax;
                parameters[52].Value = loadtime;
                parameters[53].Value = loadaddress;
                parameters[54].Value = customerbroker;
                parameters[55].Value = customercontract;
                parameters[56].Value = customertel;
                parameters[57].Value = customerfax;
                parameters[58].Value = declare_method;
                parameters[59].Value = ctmdetail;
                parameters[60].Value = noticemarket;
                parameters[61].Value = noticemarketmanage;
                parameters[62].Value = noticeoper;
                parameters[63].Value = noticefile;
                parameters[64].Value = serialnumber;
                parameters[65].Value = reoper;
                parameters[66].Value = reoperdate;
                // The key goes last, matching the final entry of the array and the WHERE clause.
                parameters[67].Value = airworkid;
                // As in Add, the command runs on the caller's connection and transaction.
                // Committing or rolling back stays with the caller.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // On success result takes the helper's return value directly; this method does not
                // check or interpret it.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logging happens only after the update statement completes without an exception.
                // The same cmd, still carrying the caller's connection and transaction, is passed
                // to SaveLog, and the log text includes the key.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改空运业务下单,id为："+airworkid, "1", cmd);
            }
            catch (Exception ex)
            {
                // On failure result becomes 0, and the message is shown before returning. The
                // caller's transaction is left open for the caller to roll back.
                result = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 更新审核流程状态
        /// </summary>
        public int UpdateDealstate(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Remains 0 if the exception path is taken; otherwise it is replaced by the helper's
            // return value.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Writes only dealstate and serialnumber and leaves every other column untouched.
                // The object needs just airworkid, dealstate and serialnumber set, not a fully
                // loaded record.
                strSql.Append("update [trd_airwork] set ");
                strSql.Append("dealstate=@dealstate,");
                strSql.Append("serialnumber=@serialnumber");
                strSql.Append(" where airworkid=@airworkid ");
                // Three parameters whose positions match the three assignments below. The key is
                // at index 2.
                SqlParameter[] parameters = {
					new SqlParameter("@dealstate", SqlDbType.VarChar,50),
                    new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@airworkid", SqlDbType.BigInt,8)};
                parameters[0].Value = dealstate;
                parameters[1].Value = serialnumber;
                parameters[2].Value = airworkid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs on the caller's connection and transaction, like Update.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logged with the same command and the same wording as UpDealstate, so log entries
                // alone do not show which of the two methods made the change.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 更新空运业务下单处理状态,id为：" + airworkid, "1", cmd);
            }
            catch (Exception ex)
            {
                // On failure result becomes 0, the message is shown, and any rollback is left to
                // the caller.
                result = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 更新状态
        /// </summary>
        public int UpDealstate(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Remains 0 on failure; otherwise it holds the helper's return value after the commit.
            int result = 0;
            try
            {
                // Unlike the methods above, this one owns its connection and stores it in the conn
                // and tran fields. BeginTransaction requires an open connection, so getConnection
                // must hand back one that is already open.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airwork] set ");
                // Only dealstate changes. serialnumber and every other column keep their stored
                // values.
                strSql.Append("dealstate=@dealstate");
                strSql.Append(" where airworkid=@airworkid ");
                // Two parameters. The key is at index 1 as BigInt.
                SqlParameter[] parameters = {
					new SqlParameter("@dealstate", SqlDbType.VarChar,50),
					new SqlParameter("@airworkid", SqlDbType.BigInt,8)};
                parameters[0].Value = dealstate;
                parameters[1].Value = airworkid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs inside the transaction begun just above.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 更新空运业务下单处理状态,id为：" + airworkid, "1", cmd);
                // The commit comes after the log call. An exception from either the update or
                // SaveLog skips the commit and goes to the catch, where the rollback happens.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Failure is reported to the caller only as 0, after the rollback and the message
                // box.
                result = 0;
                // Undoes the update before the message box is shown, so nothing from this call
                // stays written.
                if (tran != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, so the connection this method opened is always closed, even
                // after a rollback.
                if (conn != null) conn.Close();
            }
            // The return value follows the same rule as the other update methods: 0 on failure,
            // otherwise the helper's return value.
            return result;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string[] airworkid , cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays true unless an exception is caught. A key that matches no row does not by
            // itself change the result here.
            bool result = true;
            try
            {
                // One connection and one transaction cover the whole batch, so either every listed
                // row is deleted or, after a failure, none are.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                // The SQL text is built once, outside the loop, and reused for every key; only the
                // parameter value changes between iterations.
                strSql.Append("delete from [trd_airwork] ");
                strSql.Append(" where airworkid=@airworkid ");
                // For example, airworkid = {"12", "15"} runs two deletes and two SaveLog calls
                // inside one transaction, then commits. If the second delete throws, both deletes
                // are rolled back and the method returns false.
                for (int i = 0; i < airworkid.Length; i++)
                {
                    // A fresh parameter array and a fresh command are made for each key. A
                    // SqlParameter cannot belong to more than one parameter collection at a time,
                    // so parameters from an earlier iteration cannot be reused.
                    SqlParameter[] parameters = {
					new SqlParameter("@airworkid", SqlDbType.BigInt)};
                    // Each key arrives as a string. It is converted through Generic.ToInt32 before
                    // being set on the BigInt parameter.
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(airworkid[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // The return value of ExecuteCommit is ignored. Only an exception from it, or
                    // from SaveLog, ends the loop and triggers the rollback.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    //添加操作日志
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除空运业务下单id为："+airworkid[i], "1", cmd);
                }
                // Commits after all keys have been processed. An empty array skips the loop,
                // commits an empty transaction and returns true.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // false means the whole batch was undone. The caller gets no indication of which
                // key failed.
                result = false;
                // Rolls back every delete already done in this call before the message is shown.
                if (tran != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Always closes the connection this method opened, whether the batch committed or
                // was rolled back.
                if (conn != null) conn.Close();
            }
            // true means every delete and log call ran and the transaction committed.
            return result;
        }
        #endregion
    }
}
