/*
 * Maps one row of the trd_goodsend table to an object and writes it back to the database. The
 * properties hold one value per column, and Add, Update and the two Delete overloads build
 * parameterized SQL from them and run it through SqlHelper. Add and Update take a connection and
 * transaction from the caller and never commit, roll back or close them, so several calls can
 * share one transaction that the caller finishes. Each Delete opens its own connection into the
 * conn and tran fields, commits on success, rolls back on an exception and closes the connection
 * in finally. Every method writes a log entry through Generic.SaveLog after its statement. On any
 * exception it shows the message in a MessageBox and reports failure through its return value
 * instead of throwing.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_goodsend
	/// </summary>
	[Serializable]
	public class trd_goodsend
	{
        /// <summary>
        /// Only the two Delete overloads use this field, and each assigns a new connection on every
        /// call. Add and Update have parameters with the same names that hide this field, so they
        /// never touch it. The value stays set after a Delete returns, so the next Delete starts
        /// with the earlier, already closed, connection here until getConnection replaces it.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction begun by the latest Delete. After Commit or Rollback, its
        /// Connection property becomes null, and the rollback guard in both Delete overloads checks
        /// for that. So if the next getConnection call fails, the leftover completed transaction
        /// from the earlier call is not rolled back a second time.
        /// </summary>
        private SqlTransaction tran = null;
        /// <summary>
        /// The constructor sets nothing, so every string property starts null, the nullable numbers
        /// start null and s_id starts 0 until the caller fills them.
        /// </summary>
        public trd_goodsend()
		{}
		#region Model
		/// <summary>
		/// Backing field of the identity key. Add leaves it out of the insert so the database
		/// assigns it, and Add does not copy the returned identity back here. Update uses it as the
		/// only filter in its where clause, so it must be set to the target row before Update is
		/// called.
		/// </summary>
		private long _s_id;
		private string _s_serialnumber;
		private string _s_entrust;
		private string _s_contact;
		private string _s_tel;
		private string _s_fax;
		private string _s_consignor;
		private string _s_concontact;
		private string _s_contel;
		private string _s_confax;
		private string _s_business;
		/// <summary>
		/// This value, like the sailing date and the warehouse in and out dates, is kept as a
		/// string and sent as VarChar(50). No date parsing or format check happens anywhere in this
		/// class.
		/// </summary>
		private string _s_getorderdate;
		private string _s_ticketdemand;
		private string _s_goodsname;
		/// <summary>
		/// Count, weight, volume and the status id are nullable (int? and decimal?) so a row can
		/// carry no value for them. Apart from the key, these four are the only non-string columns,
		/// and they map to Int and Decimal parameters in Add and Update.
		/// </summary>
		private int? _s_counts;
		private decimal? _s_weight;
		private string _s_boxs;
		private string _s_entrustdetail;
		private decimal? _s_volumn;
		private string _s_loadport;
		private string _s_changeport;
		private string _s_aimport;
		private string _s_bookproxy;
		private string _s_bookcontact;
		private string _s_booktel;
		private string _s_bookfax;
		private string _s_bookno;
		private string _s_leaveport;
		private string _s_arriveport;
		private string _s_bookstate;
		private string _s_boadname;
		private string _s_voyage;
		private string _s_offtime;
		private string _s_orddemand;
		private string _s_carname;
		private string _s_carcontact;
		private string _s_cartel;
		private string _s_carfax;
		private string _s_cardetail;
		private string _s_loadunit;
		private string _s_loadcontact;
		private string _s_loadtel;
		private string _s_loadfax;
		private string _s_loadaddr;
		private string _s_loadaddrtel;
		private string _s_carmethod;
		private string _s_carstate;
		private string _s_customs;
		private string _s_ctmcontact;
		private string _s_ctmtel;
		private string _s_ctmfax;
		private string _s_ctmmethod;
		private string _s_ctmstate;
		private string _s_ctmdetail;
		private string _s_warefirm;
		private string _s_warecontact;
		private string _s_waretel;
		private string _s_warestate;
		private string _s_wareno;
		private string _s_wareindate;
		private string _s_wareoutdate;
		private string _s_wareaddress;
		private string _s_waredetail;
		private int? _s_statelistid;
		public long s_id
		{
			set{ _s_id=value;}
			get{return _s_id;}
		}
		/// <summary>
		/// 流水号
		/// </summary>
		public string s_serialnumber
		{
			set{ _s_serialnumber=value;}
			get{return _s_serialnumber;}
		}
		/// <summary>
		/// 委托方
		/// </summary>
		public string s_entrust
		{
			set{ _s_entrust=value;}
			get{return _s_entrust;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string s_contact
		{
			set{ _s_contact=value;}
			get{return _s_contact;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string s_tel
		{
			set{ _s_tel=value;}
			get{return _s_tel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string s_fax
		{
			set{ _s_fax=value;}
			get{return _s_fax;}
		}
		/// <summary>
		/// 发货人
		/// </summary>
		public string s_consignor
		{
			set{ _s_consignor=value;}
			get{return _s_consignor;}
		}
		/// <summary>
		/// 发货联系人
		/// </summary>
		public string s_concontact
		{
			set{ _s_concontact=value;}
			get{return _s_concontact;}
		}
		/// <summary>
		/// 发货电话
		/// </summary>
		public string s_contel
		{
			set{ _s_contel=value;}
			get{return _s_contel;}
		}
		/// <summary>
		/// 发货传真
		/// </summary>
		public string s_confax
		{
			set{ _s_confax=value;}
			get{return _s_confax;}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public string s_business
		{
			set{ _s_business=value;}
			get{return _s_business;}
		}
		/// <summary>
		/// 获取时间
		/// </summary>
		public string s_getorderdate
		{
			set{ _s_getorderdate=value;}
			get{return _s_getorderdate;}
		}
		/// <summary>
		/// 单证要求
		/// </summary>
		public string s_ticketdemand
		{
			set{ _s_ticketdemand=value;}
			get{return _s_ticketdemand;}
		}
		/// <summary>
		/// 货物名称
		/// </summary>
		public string s_goodsname
		{
			set{ _s_goodsname=value;}
			get{return _s_goodsname;}
		}
		/// <summary>
		/// 件数
		/// </summary>
		public int? s_counts
		{
			set{ _s_counts=value;}
			get{return _s_counts;}
		}
		/// <summary>
		/// 毛重
		/// </summary>
		public decimal? s_weight
		{
			set{ _s_weight=value;}
			get{return _s_weight;}
		}
		/// <summary>
		/// 包装
		/// </summary>
		public string s_boxs
		{
			set{ _s_boxs=value;}
			get{return _s_boxs;}
		}
		/// <summary>
		/// 委托明晰
		/// </summary>
		public string s_entrustdetail
		{
			set{ _s_entrustdetail=value;}
			get{return _s_entrustdetail;}
		}
		/// <summary>
		/// 体积
		/// </summary>
		public decimal? s_volumn
		{
			set{ _s_volumn=value;}
			get{return _s_volumn;}
		}
		/// <summary>
		/// 装货港
		/// </summary>
		public string s_loadport
		{
			set{ _s_loadport=value;}
			get{return _s_loadport;}
		}
		/// <summary>
		/// 转船中转港
		/// </summary>
		public string s_changeport
		{
			set{ _s_changeport=value;}
			get{return _s_changeport;}
		}
		/// <summary>
		/// 目的港
		/// </summary>
		public string s_aimport
		{
			set{ _s_aimport=value;}
			get{return _s_aimport;}
		}
		/// <summary>
		/// 订舱代理
		/// </summary>
		public string s_bookproxy
		{
			set{ _s_bookproxy=value;}
			get{return _s_bookproxy;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string s_bookcontact
		{
			set{ _s_bookcontact=value;}
			get{return _s_bookcontact;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string s_booktel
		{
			set{ _s_booktel=value;}
			get{return _s_booktel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string s_bookfax
		{
			set{ _s_bookfax=value;}
			get{return _s_bookfax;}
		}
		/// <summary>
		/// 订舱订单号
		/// </summary>
		public string s_bookno
		{
			set{ _s_bookno=value;}
			get{return _s_bookno;}
		}
		/// <summary>
		/// 起运港
		/// </summary>
		public string s_leaveport
		{
			set{ _s_leaveport=value;}
			get{return _s_leaveport;}
		}
		/// <summary>
		/// 到达港
		/// </summary>
		public string s_arriveport
		{
			set{ _s_arriveport=value;}
			get{return _s_arriveport;}
		}
		/// <summary>
		/// 订舱状态
		/// </summary>
		public string s_bookstate
		{
			set{ _s_bookstate=value;}
			get{return _s_bookstate;}
		}
		/// <summary>
		/// 船公司
		/// </summary>
		public string s_boadname
		{
			set{ _s_boadname=value;}
			get{return _s_boadname;}
		}
		/// <summary>
		/// 航次
		/// </summary>
		public string s_voyage
		{
			set{ _s_voyage=value;}
			get{return _s_voyage;}
		}
		/// <summary>
		/// 开船日
		/// </summary>
		public string s_offtime
		{
			set{ _s_offtime=value;}
			get{return _s_offtime;}
		}
		/// <summary>
		/// 订舱要求
		/// </summary>
		public string s_orddemand
		{
			set{ _s_orddemand=value;}
			get{return _s_orddemand;}
		}
		/// <summary>
		/// 公司名称
		/// </summary>
		public string s_carname
		{
			set{ _s_carname=value;}
			get{return _s_carname;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string s_carcontact
		{
			set{ _s_carcontact=value;}
			get{return _s_carcontact;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string s_cartel
		{
			set{ _s_cartel=value;}
			get{return _s_cartel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string s_carfax
		{
			set{ _s_carfax=value;}
			get{return _s_carfax;}
		}
		/// <summary>
		/// 派车详情
		/// </summary>
		public string s_cardetail
		{
			set{ _s_cardetail=value;}
			get{return _s_cardetail;}
		}
		/// <summary>
		/// 装货单位
		/// </summary>
		public string s_loadunit
		{
			set{ _s_loadunit=value;}
			get{return _s_loadunit;}
		}
		/// <summary>
		/// 装货联系人
		/// </summary>
		public string s_loadcontact
		{
			set{ _s_loadcontact=value;}
			get{return _s_loadcontact;}
		}
		/// <summary>
		/// 装货电话
		/// </summary>
		public string s_loadtel
		{
			set{ _s_loadtel=value;}
			get{return _s_loadtel;}
		}
		/// <summary>
		/// 装货传真
		/// </summary>
		public string s_loadfax
		{
			set{ _s_loadfax=value;}
			get{return _s_loadfax;}
		}
		/// <summary>
		/// 装货地点
		/// </summary>
		public string s_loadaddr
		{
			set{ _s_loadaddr=value;}
			get{return _s_loadaddr;}
		}
		/// <summary>
		/// 装货地电话
		/// </summary>
		public string s_loadaddrtel
		{
			set{ _s_loadaddrtel=value;}
			get{return _s_loadaddrtel;}
		}
		/// <summary>
		/// 派车方式
		/// </summary>
		public string s_carmethod
		{
			set{ _s_carmethod=value;}
			get{return _s_carmethod;}
		}
		/// <summary>
		/// 派车状态
		/// </summary>
		public string s_carstate
		{
			set{ _s_carstate=value;}
			get{return _s_carstate;}
		}
		/// <summary>
		/// 报关行
		/// </summary>
		public string s_customs
		{
			set{ _s_customs=value;}
			get{return _s_customs;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string s_ctmcontact
		{
			set{ _s_ctmcontact=value;}
			get{return _s_ctmcontact;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string s_ctmtel
		{
			set{ _s_ctmtel=value;}
			get{return _s_ctmtel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string s_ctmfax
		{
			set{ _s_ctmfax=value;}
			get{return _s_ctmfax;}
		}
		/// <summary>
		/// 报关方式
		/// </summary>
		public string s_ctmmethod
		{
			set{ _s_ctmmethod=value;}
			get{return _s_ctmmethod;}
		}
		/// <summary>
		/// 报关状态
		/// </summary>
		public string s_ctmstate
		{
			set{ _s_ctmstate=value;}
			get{return _s_ctmstate;}
		}
		/// <summary>
		/// 报关详情
		/// </summary>
		public string s_ctmdetail
		{
			set{ _s_ctmdetail=value;}
			get{return _s_ctmdetail;}
		}
		/// <summary>
		/// 仓储公司
		/// </summary>
		public string s_warefirm
		{
			set{ _s_warefirm=value;}
			get{return _s_warefirm;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string s_warecontact
		{
			set{ _s_warecontact=value;}
			get{return _s_warecontact;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string s_waretel
		{
			set{ _s_waretel=value;}
			get{return _s_waretel;}
		}
		/// <summary>
		/// 仓储状态
		/// </summary>
		public string s_warestate
		{
			set{ _s_warestate=value;}
			get{return _s_warestate;}
		}
		/// <summary>
		/// 仓储编号
		/// </summary>
		public string s_wareno
		{
			set{ _s_wareno=value;}
			get{return _s_wareno;}
		}
		/// <summary>
		/// 入仓时间
		/// </summary>
		public string s_wareindate
		{
			set{ _s_wareindate=value;}
			get{return _s_wareindate;}
		}
		/// <summary>
		/// 出仓时间
		/// </summary>
		public string s_wareoutdate
		{
			set{ _s_wareoutdate=value;}
			get{return _s_wareoutdate;}
		}
		/// <summary>
		/// 仓储地点
		/// </summary>
		public string s_wareaddress
		{
			set{ _s_wareaddress=value;}
			get{return _s_wareaddress;}
		}
		/// <summary>
		/// 仓储详情
		/// </summary>
		public string s_waredetail
		{
			set{ _s_waredetail=value;}
			get{return _s_waredetail;}
		}
		/// <summary>
		/// 派送状态
		/// </summary>
		public int? s_statelistid
		{
			set{ _s_statelistid=value;}
			get{return _s_statelistid;}
		}
		#endregion Model

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // result stays 0 unless a scalar comes back and is converted. So callers see 0 both
            // when the insert fails and when the helper returns null.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // The column list, the values list, the parameters array and the index assignments
                // below must stay in the same order. SQL matches the 63 columns to parameters by
                // name, but the array values are set by position. For example, index 13 must be
                // @s_counts and must receive s_counts, or values land in the wrong columns.
                strSql.Append("insert into [trd_goodsend] (");
                strSql.Append("s_serialnumber,s_entrust,s_contact,s_tel,s_fax,s_consignor,s_concontact,s_contel,s_confax,s_business,s_getorderdate,s_ticketdemand,s_goodsname,s_counts,s_weight,s_boxs,s_entrustdetail,s_volumn,s_loadport,s_changeport,s_aimport,s_bookproxy,s_bookcontact,s_booktel,s_bookfax,s_bookno,s_leaveport,s_arriveport,s_bookstate,s_boadname,s_voyage,s_offtime,s_orddemand,s_carname,s_carcontact,s_cartel,s_carfax,s_cardetail,s_loadunit,s_loadcontact,s_loadtel,s_loadfax,s_loadaddr,s_loadaddrtel,s_carmethod,s_carstate,s_customs,s_ctmcontact,s_ctmtel,s_ctmfax,s_ctmmethod,s_ctmstate,s_ctmdetail,s_warefirm,s_warecontact,s_waretel,s_warestate,s_wareno,s_wareindate,s_wareoutdate,s_wareaddress,s_waredetail,s_statelistid)");
                strSql.Append(" values (");
                strSql.Append("@s_serialnumber,@s_entrust,@s_contact,@s_tel,@s_fax,@s_consignor,@s_concontact,@s_contel,@s_confax,@s_business,@s_getorderdate,@s_ticketdemand,@s_goodsname,@s_counts,@s_weight,@s_boxs,@s_entrustdetail,@s_volumn,@s_loadport,@s_changeport,@s_aimport,@s_bookproxy,@s_bookcontact,@s_booktel,@s_bookfax,@s_bookno,@s_leaveport,@s_arriveport,@s_bookstate,@s_boadname,@s_voyage,@s_offtime,@s_orddemand,@s_carname,@s_carcontact,@s_cartel,@s_carfax,@s_cardetail,@s_loadunit,@s_loadcontact,@s_loadtel,@s_loadfax,@s_loadaddr,@s_loadaddrtel,@s_carmethod,@s_carstate,@s_customs,@s_ctmcontact,@s_ctmtel,@s_ctmfax,@s_ctmmethod,@s_ctmstate,@s_ctmdetail,@s_warefirm,@s_warecontact,@s_waretel,@s_warestate,@s_wareno,@s_wareindate,@s_wareoutdate,@s_wareaddress,@s_waredetail,@s_statelistid)");
                // This select is added to the same batch so the command's single scalar result is
                // the identity produced by the insert just before it.
                strSql.Append(";select @@IDENTITY");
                // The sizes follow a pattern. Most text columns use 400, the free-text detail and
                // address columns use 4000, and several state, method and date columns use 50. Int
                // uses 4 and Decimal uses 9.
                SqlParameter[] parameters = {
					new SqlParameter("@s_serialnumber",SqlDbType.VarChar,400),
					new SqlParameter("@s_entrust",SqlDbType.VarChar,400),
					new SqlParameter("@s_contact",SqlDbType.VarChar,400),
					new SqlParameter("@s_tel",SqlDbType.VarChar,400),
					new SqlParameter("@s_fax",SqlDbType.VarChar,400),
					new SqlParameter("@s_consignor",SqlDbType.VarChar,400),
					new SqlParameter("@s_concontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_contel",SqlDbType.VarChar,400),
					new SqlParameter("@s_confax",SqlDbType.VarChar,400),
					new SqlParameter("@s_business",SqlDbType.VarChar,400),
					new SqlParameter("@s_getorderdate",SqlDbType.VarChar,50),
					new SqlParameter("@s_ticketdemand",SqlDbType.VarChar,400),
					new SqlParameter("@s_goodsname",SqlDbType.VarChar,400),
					new SqlParameter("@s_counts",SqlDbType.Int,4),
					new SqlParameter("@s_weight",SqlDbType.Decimal,9),
					new SqlParameter("@s_boxs",SqlDbType.VarChar,50),
					new SqlParameter("@s_entrustdetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_volumn",SqlDbType.Decimal,9),
					new SqlParameter("@s_loadport",SqlDbType.VarChar,400),
					new SqlParameter("@s_changeport",SqlDbType.VarChar,400),
					new SqlParameter("@s_aimport",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookproxy",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_booktel",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookno",SqlDbType.VarChar,400),
					new SqlParameter("@s_leaveport",SqlDbType.VarChar,400),
					new SqlParameter("@s_arriveport",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_boadname",SqlDbType.VarChar,400),
					new SqlParameter("@s_voyage",SqlDbType.VarChar,400),
					new SqlParameter("@s_offtime",SqlDbType.VarChar,50),
					new SqlParameter("@s_orddemand",SqlDbType.VarChar,400),
					new SqlParameter("@s_carname",SqlDbType.VarChar,400),
					new SqlParameter("@s_carcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_cartel",SqlDbType.VarChar,400),
					new SqlParameter("@s_carfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_cardetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadunit",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadaddr",SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadaddrtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_carmethod",SqlDbType.VarChar,50),
					new SqlParameter("@s_carstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_customs",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmmethod",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmdetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_warefirm",SqlDbType.VarChar,400),
					new SqlParameter("@s_warecontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_waretel",SqlDbType.VarChar,400),
					new SqlParameter("@s_warestate",SqlDbType.VarChar,50),
					new SqlParameter("@s_wareno",SqlDbType.VarChar,400),
					new SqlParameter("@s_wareindate",SqlDbType.VarChar,50),
					new SqlParameter("@s_wareoutdate",SqlDbType.VarChar,50),
					new SqlParameter("@s_wareaddress",SqlDbType.VarChar,4000),
					new SqlParameter("@s_waredetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_statelistid",SqlDbType.Int,4)};
                // Each value is copied from the property of the same name. A null string or a null
                // nullable number is assigned to Value as is.
                parameters[0].Value = s_serialnumber;
                parameters[1].Value = s_entrust;
                parameters[2].Value = s_contact;
                parameters[3].Value = s_tel;
                parameters[4].Value = s_fax;
                parameters[5].Value = s_consignor;
                parameters[6].Value = s_concontact;
                parameters[7].Value = s_contel;
                parameters[8].Value = s_confax;
                parameters[9].Value = s_business;
                parameters[10].Value = s_getorderdate;
                parameters[11].Value = s_ticketdemand;
                parameters[12].Value = s_goodsname;
                parameters[13].Value = s_counts;
                parameters[14].Value = s_weight;
                parameters[15].Value = s_boxs;
                parameters[16].Value = s_entrustdetail;
                parameters[17].Value = s_volumn;
                parameters[18].Value = s_loadport;
                parameters[19].Value = s_changeport;
                parameters[20].Value = s_aimport;
                parameters[21].Value = s_bookproxy;
                parameters[22].Value = s_bookcontact;
                parameters[23].Value = s_booktel;
                parameters[24].Value = s_bookfax;
                parameters[25].Value = s_bookno;
                parameters[26].Value = s_leaveport;
                parameters[27].Value = s_arriveport;
                parameters[28].Value = s_bookstate;
                parameters[29].Value = s_boadname;
                parameters[30].Value = s_voyage;
                parameters[31].Value = s_offtime;
                parameters[32].Value = s_orddemand;
                parameters[33].Value = s_carname;
                parameters[34].Value = s_carcontact;
                parameters[35].Value = s_cartel;
                parameters[36].Value = s_carfax;
                parameters[37].Value = s_cardetail;
                parameters[38].Value = s_loadunit;
                parameters[39].Value = s_loadcontact;
                parameters[40].Value = s_loadtel;
                parameters[41].Value = s_loadfax;
                parameters[42].Value = s_loadaddr;
                parameters[43].Value = s_loadaddrtel;
                parameters[44].Value = s_carmethod;
                parameters[45].Value = s_carstate;
                parameters[46].Value = s_customs;
                parameters[47].Value = s_ctmcontact;
                parameters[48].Value = s_ctmtel;
                parameters[49].Value = s_ctmfax;
                parameters[50].Value = s_ctmmethod;
                parameters[51].Value = s_ctmstate;
                parameters[52].Value = s_ctmdetail;
                parameters[53].Value = s_warefirm;
                parameters[54].Value = s_warecontact;
                parameters[55].Value = s_waretel;
                parameters[56].Value = s_warestate;
                parameters[57].Value = s_wareno;
                parameters[58].Value = s_wareindate;
                parameters[59].Value = s_wareoutdate;
                parameters[60].Value = s_wareaddress;
                parameters[61].Value = s_waredetail;
                parameters[62].Value = s_statelistid;

                // The command is bound to the caller's connection and transaction. When tran is
                // given, the insert joins the unit of work the caller already has open and lasts
                // only if the caller commits it.
                SqlCommand sqlcomm = new SqlCommand();
                sqlcomm.Transaction = tran;
                sqlcomm.Connection = conn;

                // The returned object is taken as the new row's identity from the select at the
                // end of the batch.
                object obj = SqlHelper.ExecuteScalarSubmit(sqlcomm, strSql.ToString(), parameters);
                if (obj != null)
                {
                    // The identity is converted through its string form. For example, an identity
                    // of 1052 becomes "1052" and then 1052 in result.
                    result = Generic.ToInt32(obj.ToString());
                }
                // The log text reads the identity from obj again. SaveLog receives the same
                // command, which still carries the caller's transaction.
                Generic.SaveLog(user, " 添加海运货物派送ID为：" + obj.ToString(), "1", sqlcomm);

            }
            catch (Exception e)
            {
                // Any failure in building, running or logging ends here, and the method returns 0.
                // Nothing is rolled back in this method; the caller that owns tran decides that.
                result = 0;
                // The dialog blocks the calling thread until it is dismissed. The caller learns of
                // the failure only from the return value.
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // As in Add, 0 is also the value returned when an exception is caught.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Every column except s_id is overwritten. A property left null or at its default
                // on this object replaces the stored value, so load all fields from the row first
                // when only a few should change.
                strSql.Append("update [trd_goodsend] set ");
                strSql.Append("s_serialnumber=@s_serialnumber,");
                strSql.Append("s_entrust=@s_entrust,");
                strSql.Append("s_contact=@s_contact,");
                strSql.Append("s_tel=@s_tel,");
                strSql.Append("s_fax=@s_fax,");
                strSql.Append("s_consignor=@s_consignor,");
                strSql.Append("s_concontact=@s_concontact,");
                strSql.Append("s_contel=@s_contel,");
                strSql.Append("s_confax=@s_confax,");
                strSql.Append("s_business=@s_business,");
                strSql.Append("s_getorderdate=@s_getorderdate,");
                strSql.Append("s_ticketdemand=@s_ticketdemand,");
                strSql.Append("s_goodsname=@s_goodsname,");
                strSql.Append("s_counts=@s_counts,");
                strSql.Append("s_weight=@s_weight,");
                strSql.Append("s_boxs=@s_boxs,");
                strSql.Append("s_entrustdetail=@s_entrustdetail,");
                strSql.Append("s_volumn=@s_volumn,");
                strSql.Append("s_loadport=@s_loadport,");
                strSql.Append("s_changeport=@s_changeport,");
                strSql.Append("s_aimport=@s_aimport,");
                strSql.Append("s_bookproxy=@s_bookproxy,");
                strSql.Append("s_bookcontact=@s_bookcontact,");
                strSql.Append("s_booktel=@s_booktel,");
                strSql.Append("s_bookfax=@s_bookfax,");
                strSql.Append("s_bookno=@s_bookno,");
                strSql.Append("s_leaveport=@s_leaveport,");
                strSql.Append("s_arriveport=@s_arriveport,");
                strSql.Append("s_bookstate=@s_bookstate,");
                strSql.Append("s_boadname=@s_boadname,");
                strSql.Append("s_voyage=@s_voyage,");
                strSql.Append("s_offtime=@s_offtime,");
                strSql.Append("s_orddemand=@s_orddemand,");
                strSql.Append("s_carname=@s_carname,");
                strSql.Append("s_carcontact=@s_carcontact,");
                strSql.Append("s_cartel=@s_cartel,");
                strSql.Append("s_carfax=@s_carfax,");
                strSql.Append("s_cardetail=@s_cardetail,");
                strSql.Append("s_loadunit=@s_loadunit,");
                strSql.Append("s_loadcontact=@s_loadcontact,");
                strSql.Append("s_loadtel=@s_loadtel,");
                strSql.Append("s_loadfax=@s_loadfax,");
                strSql.Append("s_loadaddr=@s_loadaddr,");
                strSql.Append("s_loadaddrtel=@s_loadaddrtel,");
                strSql.Append("s_carmethod=@s_carmethod,");
                strSql.Append("s_carstate=@s_carstate,");
                strSql.Append("s_customs=@s_customs,");
                strSql.Append("s_ctmcontact=@s_ctmcontact,");
                strSql.Append("s_ctmtel=@s_ctmtel,");
                strSql.Append("s_ctmfax=@s_ctmfax,");
                strSql.Append("s_ctmmethod=@s_ctmmethod,");
                strSql.Append("s_ctmstate=@s_ctmstate,");
                strSql.Append("s_ctmdetail=@s_ctmdetail,");
                strSql.Append("s_warefirm=@s_warefirm,");
                strSql.Append("s_warecontact=@s_warecontact,");
                strSql.Append("s_waretel=@s_waretel,");
                strSql.Append("s_warestate=@s_warestate,");
                strSql.Append("s_wareno=@s_wareno,");
                strSql.Append("s_wareindate=@s_wareindate,");
                strSql.Append("s_wareoutdate=@s_wareoutdate,");
                strSql.Append("s_wareaddress=@s_wareaddress,");
                strSql.Append("s_waredetail=@s_waredetail,");
                strSql.Append("s_statelistid=@s_statelistid");
                // s_id is the only filter. A row with that id is rewritten completely; if no row
                // has it, nothing changes.
                strSql.Append(" where s_id=@s_id ");
              
                // The layout matches Add's array, with @s_id added as BigInt(8) in the 64th
                // position, index 63. The assignments below depend on that position.
                SqlParameter[] parameters = {
					new SqlParameter("@s_serialnumber",SqlDbType.VarChar,400),
					new SqlParameter("@s_entrust",SqlDbType.VarChar,400),
					new SqlParameter("@s_contact",SqlDbType.VarChar,400),
					new SqlParameter("@s_tel",SqlDbType.VarChar,400),
					new SqlParameter("@s_fax",SqlDbType.VarChar,400),
					new SqlParameter("@s_consignor",SqlDbType.VarChar,400),
					new SqlParameter("@s_concontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_contel",SqlDbType.VarChar,400),
					new SqlParameter("@s_confax",SqlDbType.VarChar,400),
					new SqlParameter("@s_business",SqlDbType.VarChar,400),
					new SqlParameter("@s_getorderdate",SqlDbType.VarChar,50),
					new SqlParameter("@s_ticketdemand",SqlDbType.VarChar,400),
					new SqlParameter("@s_goodsname",SqlDbType.VarChar,400),
					new SqlParameter("@s_counts",SqlDbType.Int,4),
					new SqlParameter("@s_weight",SqlDbType.Decimal,9),
					new SqlParameter("@s_boxs",SqlDbType.VarChar,50),
					new SqlParameter("@s_entrustdetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_volumn",SqlDbType.Decimal,9),
					new SqlParameter("@s_loadport",SqlDbType.VarChar,400),
					new SqlParameter("@s_changeport",SqlDbType.VarChar,400),
					new SqlParameter("@s_aimport",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookproxy",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_booktel",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookno",SqlDbType.VarChar,400),
					new SqlParameter("@s_leaveport",SqlDbType.VarChar,400),
					new SqlParameter("@s_arriveport",SqlDbType.VarChar,400),
					new SqlParameter("@s_bookstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_boadname",SqlDbType.VarChar,400),
					new SqlParameter("@s_voyage",SqlDbType.VarChar,400),
					new SqlParameter("@s_offtime",SqlDbType.VarChar,50),
					new SqlParameter("@s_orddemand",SqlDbType.VarChar,400),
					new SqlParameter("@s_carname",SqlDbType.VarChar,400),
					new SqlParameter("@s_carcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_cartel",SqlDbType.VarChar,400),
					new SqlParameter("@s_carfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_cardetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadunit",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_loadaddr",SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadaddrtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_carmethod",SqlDbType.VarChar,50),
					new SqlParameter("@s_carstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_customs",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmcontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmtel",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmfax",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmmethod",SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmstate",SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmdetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_warefirm",SqlDbType.VarChar,400),
					new SqlParameter("@s_warecontact",SqlDbType.VarChar,400),
					new SqlParameter("@s_waretel",SqlDbType.VarChar,400),
					new SqlParameter("@s_warestate",SqlDbType.VarChar,400),
					new SqlParameter("@s_wareno",SqlDbType.VarChar,400),
					new SqlParameter("@s_wareindate",SqlDbType.VarChar,50),
					new SqlParameter("@s_wareoutdate",SqlDbType.VarChar,50),
					new SqlParameter("@s_wareaddress",SqlDbType.VarChar,4000),
					new SqlParameter("@s_waredetail",SqlDbType.VarChar,4000),
					new SqlParameter("@s_statelistid",SqlDbType.Int,4),
					new SqlParameter("@s_id",SqlDbType.BigInt,8)};
                parameters[0].Value = s_serialnumber;
                parameters[1].Value = s_entrust;
                parameters[2].Value = s_contact;
                parameters[3].Value = s_tel;
                parameters[4].Value = s_fax;
                parameters[5].Value = s_consignor;
                parameters[6].Value = s_concontact;
                parameters[7].Value = s_contel;
                parameters[8].Value = s_confax;
                parameters[9].Value = s_business;
                parameters[10].Value = s_getorderdate;
                parameters[11].Value = s_ticketdemand;
                parameters[12].Value = s_goodsname;
                parameters[13].Value = s_counts;
                parameters[14].Value = s_weight;
                parameters[15].Value = s_boxs;
                parameters[16].Value = s_entrustdetail;
                parameters[17].Value = s_volumn;
                parameters[18].Value = s_loadport;
                parameters[19].Value = s_changeport;
                parameters[20].Value = s_aimport;
                parameters[21].Value = s_bookproxy;
                parameters[22].Value = s_bookcontact;
                parameters[23].Value = s_booktel;
                parameters[24].Value = s_bookfax;
                parameters[25].Value = s_bookno;
                parameters[26].Value = s_leaveport;
                parameters[27].Value = s_arriveport;
                parameters[28].Value = s_bookstate;
                parameters[29].Value = s_boadname;
                parameters[30].Value = s_voyage;
                parameters[31].Value = s_offtime;
                parameters[32].Value = s_orddemand;
                parameters[33].Value = s_carname;
                parameters[34].Value = s_carcontact;
                parameters[35].Value = s_cartel;
                parameters[36].Value = s_carfax;
                parameters[37].Value = s_cardetail;
                parameters[38].Value = s_loadunit;
                parameters[39].Value = s_loadcontact;
                parameters[40].Value = s_loadtel;
                parameters[41].Value = s_loadfax;
                parameters[42].Value = s_loadaddr;
                parameters[43].Value = s_loadaddrtel;
                parameters[44].Value = s_carmethod;
                parameters[45].Value = s_carstate;
                parameters[46].Value = s_customs;
                parameters[47].Value = s_ctmcontact;
                parameters[48].Value = s_ctmtel;
                parameters[49].Value = s_ctmfax;
                parameters[50].Value = s_ctmmethod;
                parameters[51].Value = s_ctmstate;
                parameters[52].Value = s_ctmdetail;
                parameters[53].Value = s_warefirm;
                parameters[54].Value = s_warecontact;
                parameters[55].Value = s_waretel;
                parameters[56].Value = s_warestate;
                parameters[57].Value = s_wareno;
                parameters[58].Value = s_wareindate;
                parameters[59].Value = s_wareoutdate;
                parameters[60].Value = s_wareaddress;
                parameters[61].Value = s_waredetail;
                parameters[62].Value = s_statelistid;
                // For an object that was never loaded, s_id is still 0 here.
                parameters[63].Value = s_id;

                SqlCommand sqlcomm = new SqlCommand();
                sqlcomm.Transaction = tran;
                sqlcomm.Connection = conn;

                // The helper's return value goes straight back to the caller. The caller's
                // transaction is neither committed nor rolled back here.
                result = SqlHelper.ExecuteNonQueryUpdate(sqlcomm, strSql.ToString(), parameters);
                // The log entry records the key of the row that was targeted, whether or not a row
                // matched.
                Generic.SaveLog(user, "修改海运货物派送,id为：" + s_id, "1", sqlcomm);
            }
            catch (Exception e)
            {
                // Same failure path as Add: the message is shown, 0 is returned, and rollback is
                // left to the owner of tran.
                result = 0;
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // result starts true and turns false only in the catch. An empty id array skips the
            // loop and commits an empty transaction, so it still reports success.
            bool result = true;
            try
            {
                // getConnection must return an open connection, because BeginTransaction is called
                // on it right away and throws on a closed connection.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_goodsend] ");
                // The same SQL text is reused for every id; only the parameter value changes on
                // each pass.
                strSql.Append(" where s_id=@id ");

                for (int i = 0; i < id.Length; i++)
                {
                    // Each pass builds a new parameter array and command, and all of them share
                    // the one connection and transaction opened above.
                    SqlParameter[] parameters = {
					    new SqlParameter("@id", SqlDbType.BigInt )};
                    // The id arrives as a string, while the parameter type is BigInt. The string
                    // is converted when the command runs, so a value such as "abc" makes that
                    // delete throw, and the whole batch rolls back.
                    parameters[0].Value = id[i];

                    SqlCommand sqlcomm = new SqlCommand();
                    sqlcomm.Transaction = tran;
                    sqlcomm.Connection = conn;

                    // The helper's return value is ignored. An id that matches no row is not
                    // reported, and the loop moves on to the next id.
                    SqlHelper.ExecuteCommit(sqlcomm, strSql.ToString(), parameters);
                    // One log entry is written for each id, inside the same loop pass as its
                    // delete.
                    Generic.SaveLog(user, "删除海运货物派送id为：" + id[i], "1", sqlcomm);
                }
                // The commit runs once, after the loop. Either every listed id is deleted or, if
                // any step throws, none of the deletes are kept.
                tran.Commit();
            }
            catch (Exception e)
            {
                // Any failure from opening, deleting, logging or committing lands here and makes
                // the method return false.
                result = false;
                // tran is null if the failure happened before any transaction existed on the first
                // call. Its Connection is null once the transaction has already completed. For
                // example, a null id array throws at id.Length after BeginTransaction, so the open
                // transaction is rolled back here.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // This runs after both commit and rollback, so the connection is released on every
                // path. If getConnection threw, conn still holds the earlier call's connection or
                // null, and closing an already closed SqlConnection does nothing.
                if (conn != null) conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string sm, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Follows the same pattern as the id overload: it starts true, becomes false only on
            // an exception, and uses one statement inside its own transaction.
            bool result = true;
            try
            {
                conn = SqlHelper.getConnection();
                // As in the other overload, BeginTransaction needs the connection from
                // getConnection to be open already.
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_goodsend] ");
                // Rows are matched by serial number rather than by key, so every row with this
                // value is removed, and none if nothing matches. Success is reported either way.
                strSql.Append(" where s_serialnumber=@sm ");
                SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar,50 )};
                parameters[0].Value = sm;

                SqlCommand sqlcomm = new SqlCommand();
                sqlcomm.Transaction = tran;
                sqlcomm.Connection = conn;

                // The helper's return value is ignored, so the number of rows removed is never
                // checked.
                SqlHelper.ExecuteCommit(sqlcomm, strSql.ToString(), parameters);
                // The log records the serial number that was requested, not the individual ids
                // that were deleted.
                Generic.SaveLog(user, "删除海运货物派送流水号为：" + sm, "1", sqlcomm);

                // The delete and the log call share this single commit.
                tran.Commit();
            }
            catch (Exception e)
            {
                result = false;
                // Same guard as the id overload: a transaction that has already completed, or one
                // never begun, is not rolled back.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The connection is closed on both the success path and the failure path.
                if (conn != null) conn.Close();
            }
            return result;
        }
	}
}
