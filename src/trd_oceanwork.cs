/*
 * Holds one row of the trd_oceanwork table as a set of properties and writes it to SQL Server
 * through parameterized insert, update and delete statements. Callers fill the properties first,
 * then call a method, which reads them into SqlParameter values and runs the SQL through
 * SqlHelper. Add, Update and the three-argument UpdateDealstate run inside a connection and
 * transaction the caller owns and leave commit or rollback to the caller. The two-argument
 * UpdateDealstate, UpDealstate and Delete open their own transaction and commit or roll it back
 * themselves. Every method logs through Generic.SaveLog and reports errors with a MessageBox
 * instead of throwing.
 */
using System;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;
using FastReport;
namespace cn.tordelix.sky
{
	/// <summary>
	/// The class is both the row data and its data-access code. The properties are plain get/set
	/// wrappers with no validation, so any value, including null, reaches the SQL parameters
	/// unchanged.
	/// </summary>
	[Serializable]
	public class trd_oceanwork
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public trd_oceanwork()
		{
		}
		#region  成员方法
		/// <summary>
		/// Key of the row. Update, both UpdateDealstate overloads and UpDealstate use it in their
		/// WHERE clause, so it must be set before they are called. Add neither inserts it nor sets
		/// it from the new identity; the new id is only returned.
		/// </summary>
		private long _oceanworkid;
		public long oceanworkid
		{
			set{ _oceanworkid=value;}
			get{return _oceanworkid;}
		}
		private string _contractno;
		public string contractno
		{
			set{ _contractno=value;}
			get{return _contractno;}
		}
		/// <summary>
		/// Dates such as this one are held as text and sent as VarChar(50). Nothing here parses or
		/// formats them, so whatever string the caller sets is stored as is.
		/// </summary>
		private string _ordersdate;
		public string ordersdate
		{
			set{ _ordersdate=value;}
			get{return _ordersdate;}
		}
		private string _businesstype;
		public string businesstype
		{
			set{ _businesstype=value;}
			get{return _businesstype;}
		}
		/// <summary>
		/// dealstate is written by the full Update, by both UpdateDealstate overloads and by
		/// UpDealstate. That makes it the one column that can change without rewriting the rest of
		/// the row.
		/// </summary>
		private string _dealstate;
		public string dealstate
		{
			set{ _dealstate=value;}
			get{return _dealstate;}
		}
		private string _entrustunit;
		public string entrustunit
		{
			set{ _entrustunit=value;}
			get{return _entrustunit;}
		}
		private string _contract;
		public string contract
		{
			set{ _contract=value;}
			get{return _contract;}
		}
		private string _contracttel;
		public string contracttel
		{
			set{ _contracttel=value;}
			get{return _contracttel;}
		}
		private string _contractfax;
		public string contractfax
		{
			set{ _contractfax=value;}
			get{return _contractfax;}
		}
		private string _loadport;
		public string loadport
		{
			set{ _loadport=value;}
			get{return _loadport;}
		}
		private string _changeport;
		public string changeport
		{
			set{ _changeport=value;}
			get{return _changeport;}
		}
		private string _destinationport;
		public string destinationport
		{
			set{ _destinationport=value;}
			get{return _destinationport;}
		}
		private string _noticemarket1;
		public string noticemarket1
		{
			set{ _noticemarket1=value;}
			get{return _noticemarket1;}
		}
		private string _noticemarketmanage;
		public string noticemarketmanage
		{
			set{ _noticemarketmanage=value;}
			get{return _noticemarketmanage;}
		}
		private string _noticeoper;
		public string noticeoper
		{
			set{ _noticeoper=value;}
			get{return _noticeoper;}
		}
		private string _noticefile;
		public string noticefile
		{
			set{ _noticefile=value;}
			get{return _noticefile;}
		}
		private string _consignor;
		public string consignor
		{
			set{ _consignor=value;}
			get{return _consignor;}
		}
		private string _consignorman;
		public string consignorman
		{
			set{ _consignorman=value;}
			get{return _consignorman;}
		}
		private string _consignortel;
		public string consignortel
		{
			set{ _consignortel=value;}
			get{return _consignortel;}
		}
		private string _consignorfax;
		public string consignorfax
		{
			set{ _consignorfax=value;}
			get{return _consignorfax;}
		}
		private string _business;
		public string business
		{
			set{ _business=value;}
			get{return _business;}
		}
		private string _goodsname;
		public string goodsname
		{
			set{ _goodsname=value;}
			get{return _goodsname;}
		}
		/// <summary>
		/// packcount, boxcount, routeweight and volumn are the only nullable value-type fields.
		/// Each is sent as Int or Decimal rather than VarChar.
		/// </summary>
		private int? _packcount;
		public int? packcount
		{
			set{ _packcount=value;}
			get{return _packcount;}
		}
		private string _packtype;
		public string packtype
		{
			set{ _packtype=value;}
			get{return _packtype;}
		}
		private decimal? _routeweight;
		public decimal? routeweight
		{
			set{ _routeweight=value;}
			get{return _routeweight;}
		}
		private decimal? _volumn;
		public decimal? volumn
		{
			set{ _volumn=value;}
			get{return _volumn;}
		}
		private string _boxtype;
		public string boxtype
		{
			set{ _boxtype=value;}
			get{return _boxtype;}
		}
		private int? _boxcount;
		public int? boxcount
		{
			set{ _boxcount=value;}
			get{return _boxcount;}
		}
		private string _ticket_demand;
		public string ticket_demand
		{
			set{ _ticket_demand=value;}
			get{return _ticket_demand;}
		}
		private string _askorder_demand;
		public string askorder_demand
		{
			set{ _askorder_demand=value;}
			get{return _askorder_demand;}
		}
		private string _bookdetail;
		public string bookdetail
		{
			set{ _bookdetail=value;}
			get{return _bookdetail;}
		}
		private string _entrustdetail;
		public string entrustdetail
		{
			set{ _entrustdetail=value;}
			get{return _entrustdetail;}
		}
		private string _bookproxy;
		public string bookproxy
		{
			set{ _bookproxy=value;}
			get{return _bookproxy;}
		}
		private string _bookcontract;
		public string bookcontract
		{
			set{ _bookcontract=value;}
			get{return _bookcontract;}
		}
		private string _booktel;
		public string booktel
		{
			set{ _booktel=value;}
			get{return _booktel;}
		}
		private string _bookfax;
		public string bookfax
		{
			set{ _bookfax=value;}
			get{return _bookfax;}
		}
		private string _boadfirm;
		public string boadfirm
		{
			set{ _boadfirm=value;}
			get{return _boadfirm;}
		}
		private string _boadcontract;
		public string boadcontract
		{
			set{ _boadcontract=value;}
			get{return _boadcontract;}
		}
		private string _boadtel;
		public string boadtel
		{
			set{ _boadtel=value;}
			get{return _boadtel;}
		}
		private string _boadfax;
		public string boadfax
		{
			set{ _boadfax=value;}
			get{return _boadfax;}
		}
		private string _boadname;
		public string boadname
		{
			set{ _boadname=value;}
			get{return _boadname;}
		}
		private string _voyage;
		public string voyage
		{
			set{ _voyage=value;}
			get{return _voyage;}
		}
		private string _bookno;
		public string bookno
		{
			set{ _bookno=value;}
			get{return _bookno;}
		}
		private string _writeoffdate;
		public string writeoffdate
		{
			set{ _writeoffdate=value;}
			get{return _writeoffdate;}
		}
		private string _startboaddate;
		public string startboaddate
		{
			set{ _startboaddate=value;}
			get{return _startboaddate;}
		}
		private string _arriveportdate;
		public string arriveportdate
		{
			set{ _arriveportdate=value;}
			get{return _arriveportdate;}
		}
		private string _auditstate;
		public string auditstate
		{
			set{ _auditstate=value;}
			get{return _auditstate;}
		}
		private string _auditer;
		public string auditer
		{
			set{ _auditer=value;}
			get{return _auditer;}
		}
		private string _audittime;
		public string audittime
		{
			set{ _audittime=value;}
			get{return _audittime;}
		}
		private string _carfirm;
		public string carfirm
		{
			set{ _carfirm=value;}
			get{return _carfirm;}
		}
		private string _carcontract;
		public string carcontract
		{
			set{ _carcontract=value;}
			get{return _carcontract;}
		}
		private string _cartel;
		public string cartel
		{
			set{ _cartel=value;}
			get{return _cartel;}
		}
		private string _carfax;
		public string carfax
		{
			set{ _carfax=value;}
			get{return _carfax;}
		}
		private string _carmethod;
		public string carmethod
		{
			set{ _carmethod=value;}
			get{return _carmethod;}
		}
		private string _loadunit;
		public string loadunit
		{
			set{ _loadunit=value;}
			get{return _loadunit;}
		}
		private string _loadcontract;
		public string loadcontract
		{
			set{ _loadcontract=value;}
			get{return _loadcontract;}
		}
		private string _loadtel;
		public string loadtel
		{
			set{ _loadtel=value;}
			get{return _loadtel;}
		}
		private string _loadtime;
		public string loadtime
		{
			set{ _loadtime=value;}
			get{return _loadtime;}
		}
		private string _loadfax;
		public string loadfax
		{
			set{ _loadfax=value;}
			get{return _loadfax;}
		}
		private string _loadaddress;
		public string loadaddress
		{
			set{ _loadaddress=value;}
			get{return _loadaddress;}
		}
		private string _cardetail;
		public string cardetail
		{
			set{ _cardetail=value;}
			get{return _cardetail;}
		}
		private string _customerbroker;
		public string customerbroker
		{
			set{ _customerbroker=value;}
			get{return _customerbroker;}
		}
		private string _customercontract;
		public string customercontract
		{
			set{ _customercontract=value;}
			get{return _customercontract;}
		}
		private string _customertel;
		public string customertel
		{
			set{ _customertel=value;}
			get{return _customertel;}
		}
		private string _customerfax;
		public string customerfax
		{
			set{ _customerfax=value;}
			get{return _customerfax;}
		}
		private string _loadmethod;
		public string loadmethod
		{
			set{ _loadmethod=value;}
			get{return _loadmethod;}
		}
		private string _ctmdetail;
		public string ctmdetail
		{
			set{ _ctmdetail=value;}
			get{return _ctmdetail;}
		}
		/// <summary>
		/// serialnumber is written together with dealstate by both UpdateDealstate overloads.
		/// UpDealstate leaves it untouched.
		/// </summary>
		private string _serialnumber;
		public string serialnumber
		{
			set{ _serialnumber=value;}
			get{return _serialnumber;}
		}
		private string _reoper;
		public string reoper
		{
			set{ _reoper=value;}
			get{return _reoper;}
		}
		private string _reoperdate;
		public string reoperdate
		{
			set{ _reoperdate=value;}
			get{return _reoperdate;}
		}
		/// <summary>
		/// Shared connection and transaction fields. Only the two-argument UpdateDealstate,
		/// UpDealstate and Delete assign them. Add, Update and the three-argument UpdateDealstate
		/// take parameters of the same names, which hide these fields inside those methods.
		/// </summary>
		private SqlConnection conn = null;
		private SqlTransaction tran = null;


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(SqlConnection conn,SqlTransaction tran,UserManage user)
		{
			// Add returns 0 on any failure. Otherwise it returns the new identity value as an int,
			// so 0 is the failure signal callers must test.
			int flag=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				// The column list, the VALUES list, the parameter array and the
				// parameters[n].Value lines must all keep the same order and count of 69. Adding a
				// column means editing all four in step.
				strSql.Append("insert into [trd_oceanwork] (");
				strSql.Append("contractno,ordersdate,businesstype,dealstate,entrustunit,contract,contracttel,contractfax,loadport,changeport,destinationport,noticemarket1,noticemarketmanage,noticeoper,noticefile,consignor,consignorman,consignortel,consignorfax,business,goodsname,packcount,packtype,routeweight,volumn,boxtype,boxcount,ticket_demand,askorder_demand,bookdetail,entrustdetail,bookproxy,bookcontract,booktel,bookfax,boadfirm,boadcontract,boadtel,boadfax,boadname,voyage,bookno,writeoffdate,startboaddate,arriveportdate,auditstate,auditer,audittime,carfirm,carcontract,cartel,carfax,carmethod,loadunit,loadcontract,loadtel,loadtime,loadfax,loadaddress,cardetail,customerbroker,customercontract,customertel,customerfax,loadmethod,ctmdetail,serialnumber,reoper,reoperdate)");
				strSql.Append(" values (");
				strSql.Append("@contractno,@ordersdate,@businesstype,@dealstate,@entrustunit,@contract,@contracttel,@contractfax,@loadport,@changeport,@destinationport,@noticemarket1,@noticemarketmanage,@noticeoper,@noticefile,@consignor,@consignorman,@consignortel,@consignorfax,@business,@goodsname,@packcount,@packtype,@routeweight,@volumn,@boxtype,@boxcount,@ticket_demand,@askorder_demand,@bookdetail,@entrustdetail,@bookproxy,@bookcontract,@booktel,@bookfax,@boadfirm,@boadcontract,@boadtel,@boadfax,@boadname,@voyage,@bookno,@writeoffdate,@startboaddate,@arriveportdate,@auditstate,@auditer,@audittime,@carfirm,@carcontract,@cartel,@carfax,@carmethod,@loadunit,@loadcontract,@loadtel,@loadtime,@loadfax,@loadaddress,@cardetail,@customerbroker,@customercontract,@customertel,@customerfax,@loadmethod,@ctmdetail,@serialnumber,@reoper,@reoperdate)");
				// Appending select @@IDENTITY lets the same scalar call return the identity
				// created by the insert, so no second query is needed to learn the new key.
				strSql.Append(";select @@IDENTITY");
				// The sizes here set the VarChar lengths sent to the server. Keep them in line
				// with the table columns when either changes.
				SqlParameter[] parameters = {
											new SqlParameter("@contractno", SqlDbType.VarChar,400),
											new SqlParameter("@ordersdate", SqlDbType.VarChar,50),
											new SqlParameter("@businesstype", SqlDbType.VarChar,50),
											new SqlParameter("@dealstate", SqlDbType.VarChar,50),
											new SqlParameter("@entrustunit", SqlDbType.VarChar,400),
											new SqlParameter("@contract", SqlDbType.VarChar,400),
											new SqlParameter("@contracttel", SqlDbType.VarChar,400),
											new SqlParameter("@contractfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadport", SqlDbType.VarChar,400),
											new SqlParameter("@changeport", SqlDbType.VarChar,400),
											new SqlParameter("@destinationport", SqlDbType.VarChar,400),
											new SqlParameter("@noticemarket1", SqlDbType.VarChar,50),
											new SqlParameter("@noticemarketmanage", SqlDbType.VarChar,50),
											new SqlParameter("@noticeoper", SqlDbType.VarChar,50),
											new SqlParameter("@noticefile", SqlDbType.VarChar,50),
											new SqlParameter("@consignor", SqlDbType.VarChar,400),
											new SqlParameter("@consignorman", SqlDbType.VarChar,400),
											new SqlParameter("@consignortel", SqlDbType.VarChar,400),
											new SqlParameter("@consignorfax", SqlDbType.VarChar,400),
											new SqlParameter("@business", SqlDbType.VarChar,400),
											new SqlParameter("@goodsname", SqlDbType.VarChar,4000),
											new SqlParameter("@packcount", SqlDbType.Int,4),
											new SqlParameter("@packtype", SqlDbType.VarChar,50),
											new SqlParameter("@routeweight", SqlDbType.Decimal,9),
											new SqlParameter("@volumn", SqlDbType.Decimal,9),
											new SqlParameter("@boxtype", SqlDbType.VarChar,50),
											new SqlParameter("@boxcount", SqlDbType.Int,4),
											new SqlParameter("@ticket_demand", SqlDbType.VarChar,2000),
											new SqlParameter("@askorder_demand", SqlDbType.VarChar,2000),
											new SqlParameter("@bookdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@entrustdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@bookproxy", SqlDbType.VarChar,400),
											new SqlParameter("@bookcontract", SqlDbType.VarChar,400),
											new SqlParameter("@booktel", SqlDbType.VarChar,400),
											new SqlParameter("@bookfax", SqlDbType.VarChar,400),
											new SqlParameter("@boadfirm", SqlDbType.VarChar,400),
											new SqlParameter("@boadcontract", SqlDbType.VarChar,400),
											new SqlParameter("@boadtel", SqlDbType.VarChar,400),
											new SqlParameter("@boadfax", SqlDbType.VarChar,400),
											new SqlParameter("@boadname", SqlDbType.VarChar,400),
											new SqlParameter("@voyage", SqlDbType.VarChar,400),
											new SqlParameter("@bookno", SqlDbType.VarChar,400),
											new SqlParameter("@writeoffdate", SqlDbType.VarChar,50),
											new SqlParameter("@startboaddate", SqlDbType.VarChar,50),
											new SqlParameter("@arriveportdate", SqlDbType.VarChar,50),
											new SqlParameter("@auditstate", SqlDbType.VarChar,50),
											new SqlParameter("@auditer", SqlDbType.VarChar,50),
											new SqlParameter("@audittime", SqlDbType.VarChar,50),
											new SqlParameter("@carfirm", SqlDbType.VarChar,400),
											new SqlParameter("@carcontract", SqlDbType.VarChar,400),
											new SqlParameter("@cartel", SqlDbType.VarChar,400),
											new SqlParameter("@carfax", SqlDbType.VarChar,400),
											new SqlParameter("@carmethod", SqlDbType.VarChar,50),
											new SqlParameter("@loadunit", SqlDbType.VarChar,400),
											new SqlParameter("@loadcontract", SqlDbType.VarChar,400),
											new SqlParameter("@loadtel", SqlDbType.VarChar,400),
											new SqlParameter("@loadtime", SqlDbType.VarChar,50),
											new SqlParameter("@loadfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadaddress", SqlDbType.VarChar,4000),
											new SqlParameter("@cardetail", SqlDbType.VarChar,8000),
											new SqlParameter("@customerbroker", SqlDbType.VarChar,400),
											new SqlParameter("@customercontract", SqlDbType.VarChar,400),
											new SqlParameter("@customertel", SqlDbType.VarChar,400),
											new SqlParameter("@customerfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadmethod", SqlDbType.VarChar,50),
											new SqlParameter("@ctmdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
											new SqlParameter("@reoper", SqlDbType.VarChar,50),
											new SqlParameter("@reoperdate", SqlDbType.VarChar,50)};
				// Each index maps to the parameter at the same position in the array above. For
				// example, index 21 is @packcount and index 23 is @routeweight, so reordering one
				// list without the other writes values into the wrong columns.
				parameters[0].Value = contractno;
				parameters[1].Value = ordersdate;
				parameters[2].Value = businesstype;
				parameters[3].Value = dealstate;
				parameters[4].Value = entrustunit;
				parameters[5].Value = contract;
				parameters[6].Value = contracttel;
				parameters[7].Value = contractfax;
				parameters[8].Value = loadport;
				parameters[9].Value = changeport;
				parameters[10].Value = destinationport;
				parameters[11].Value = noticemarket1;
				parameters[12].Value = noticemarketmanage;
				parameters[13].Value = noticeoper;
				parameters[14].Value = noticefile;
				parameters[15].Value = consignor;
				parameters[16].Value = consignorman;
				parameters[17].Value = consignortel;
				parameters[18].Value = consignorfax;
				parameters[19].Value = business;
				parameters[20].Value = goodsname;
				parameters[21].Value = packcount;
				parameters[22].Value = packtype;
				parameters[23].Value = routeweight;
				parameters[24].Value = volumn;
				parameters[25].Value = boxtype;
				parameters[26].Value = boxcount;
				parameters[27].Value = ticket_demand;
				parameters[28].Value = askorder_demand;
				parameters[29].Value = bookdetail;
				parameters[30].Value = entrustdetail;
				parameters[31].Value = bookproxy;
				parameters[32].Value = bookcontract;
				parameters[33].Value = booktel;
				parameters[34].Value = bookfax;
				parameters[35].Value = boadfirm;
				parameters[36].Value = boadcontract;
				parameters[37].Value = boadtel;
				parameters[38].Value = boadfax;
				parameters[39].Value = boadname;
				parameters[40].Value = voyage;
				parameters[41].Value = bookno;
				parameters[42].Value = writeoffdate;
				parameters[43].Value = startboaddate;
				parameters[44].Value = arriveportdate;
				parameters[45].Value = auditstate;
				parameters[46].Value = auditer;
				parameters[47].Value = audittime;
				parameters[48].Value = carfirm;
				parameters[49].Value = carcontract;
				parameters[50].Value = cartel;
				parameters[51].Value = carfax;
				parameters[52].Value = carmethod;
				parameters[53].Value = loadunit;
				parameters[54].Value = loadcontract;
				parameters[55].Value = loadtel;
				parameters[56].Value = loadtime;
				parameters[57].Value = loadfax;
				parameters[58].Value = loadaddress;
				parameters[59].Value = cardetail;
				parameters[60].Value = customerbroker;
				parameters[61].Value = customercontract;
				parameters[62].Value = customertel;
				parameters[63].Value = customerfax;
				parameters[64].Value = loadmethod;
				parameters[65].Value = ctmdetail;
				parameters[66].Value = serialnumber;
				parameters[67].Value = reoper;
				parameters[68].Value = reoperdate;

				// The command is bound to the caller's connection and transaction. Nothing is
				// committed here, so the insert and its log entry stay pending until the caller
				// commits.
				SqlCommand command=new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				object objResult = SqlHelper.ExecuteScalarSubmit(command,strSql.ToString(),parameters);
				// A null scalar result leaves flag at 0. Otherwise the returned identity text goes
				// through Generic.ToInt32.
				if (object.Equals(null,objResult))
				{
					flag = 0;
				}
				else
				{
					flag = Generic.ToInt32(objResult.ToString());
				}

				// The same command, with its transaction, is handed to Generic.SaveLog, together
				// with the returned id in the log text.
				Generic.SaveLog(user, " 添加海运业务下单ID为："+objResult.ToString(), "1", command);
			}
			catch(Exception ep)
			{
				// Errors are shown to the user and swallowed, not rethrown. A caller sharing the
				// transaction sees only a 0 return and must decide on rollback itself.
				flag = 0;
				MessageBox.Show(ep.Message);
			}
			finally
			{
				
			}
			return flag;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(SqlConnection conn,SqlTransaction tran,UserManage user)
		{
			// Update returns whatever SqlHelper.ExecuteNonQueryUpdate reports, or 0 after an
			// exception. A row id that matches nothing still runs without error.
			int flag=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				// Every column except oceanworkid is overwritten. Properties left null on this
				// object are sent as they are, so load the full row before changing a single
				// field.
				strSql.Append("update [trd_oceanwork] set ");
				strSql.Append("contractno=@contractno,");
				strSql.Append("ordersdate=@ordersdate,");
				strSql.Append("businesstype=@businesstype,");
				strSql.Append("dealstate=@dealstate,");
				strSql.Append("entrustunit=@entrustunit,");
				strSql.Append("contract=@contract,");
				strSql.Append("contracttel=@contracttel,");
				strSql.Append("contractfax=@contractfax,");
				strSql.Append("loadport=@loadport,");
				strSql.Append("changeport=@changeport,");
				strSql.Append("destinationport=@destinationport,");
				strSql.Append("noticemarket1=@noticemarket1,");
				strSql.Append("noticemarketmanage=@noticemarketmanage,");
				strSql.Append("noticeoper=@noticeoper,");
				strSql.Append("noticefile=@noticefile,");
				strSql.Append("consignor=@consignor,");
				strSql.Append("consignorman=@consignorman,");
				strSql.Append("consignortel=@consignortel,");
				strSql.Append("consignorfax=@consignorfax,");
				strSql.Append("business=@business,");
				strSql.Append("goodsname=@goodsname,");
				strSql.Append("packcount=@packcount,");
				strSql.Append("packtype=@packtype,");
				strSql.Append("routeweight=@routeweight,");
				strSql.Append("volumn=@volumn,");
				strSql.Append("boxtype=@boxtype,");
				strSql.Append("boxcount=@boxcount,");
				strSql.Append("ticket_demand=@ticket_demand,");
				strSql.Append("askorder_demand=@askorder_demand,");
				strSql.Append("bookdetail=@bookdetail,");
				strSql.Append("entrustdetail=@entrustdetail,");
				strSql.Append("bookproxy=@bookproxy,");
				strSql.Append("bookcontract=@bookcontract,");
				strSql.Append("booktel=@booktel,");
				strSql.Append("bookfax=@bookfax,");
				strSql.Append("boadfirm=@boadfirm,");
				strSql.Append("boadcontract=@boadcontract,");
				strSql.Append("boadtel=@boadtel,");
				strSql.Append("boadfax=@boadfax,");
				strSql.Append("boadname=@boadname,");
				strSql.Append("voyage=@voyage,");
				strSql.Append("bookno=@bookno,");
				strSql.Append("writeoffdate=@writeoffdate,");
				strSql.Append("startboaddate=@startboaddate,");
				strSql.Append("arriveportdate=@arriveportdate,");
				strSql.Append("auditstate=@auditstate,");
				strSql.Append("auditer=@auditer,");
				strSql.Append("audittime=@audittime,");
				strSql.Append("carfirm=@carfirm,");
				strSql.Append("carcontract=@carcontract,");
				strSql.Append("cartel=@cartel,");
				strSql.Append("carfax=@carfax,");
				strSql.Append("carmethod=@carmethod,");
				strSql.Append("loadunit=@loadunit,");
				strSql.Append("loadcontract=@loadcontract,");
				strSql.Append("loadtel=@loadtel,");
				strSql.Append("loadtime=@loadtime,");
				strSql.Append("loadfax=@loadfax,");
				strSql.Append("loadaddress=@loadaddress,");
				strSql.Append("cardetail=@cardetail,");
				strSql.Append("customerbroker=@customerbroker,");
				strSql.Append("customercontract=@customercontract,");
				strSql.Append("customertel=@customertel,");
				strSql.Append("customerfax=@customerfax,");
				strSql.Append("loadmethod=@loadmethod,");
				strSql.Append("ctmdetail=@ctmdetail,");
				strSql.Append("serialnumber=@serialnumber,");
				strSql.Append("reoper=@reoper,");
				strSql.Append("reoperdate=@reoperdate");
				// Only the row whose key equals the oceanworkid property is touched. The key
				// parameter is the seventieth entry, index 69, after the 69 column values.
				strSql.Append(" where oceanworkid=@oceanworkid ");
				// These sizes differ from Add in one place: loadmethod is 400 here but 50 in Add.
				// Keep this in mind when changing column sizes.
				SqlParameter[] parameters = {
											new SqlParameter("@contractno", SqlDbType.VarChar,400),
											new SqlParameter("@ordersdate", SqlDbType.VarChar,50),
											new SqlParameter("@businesstype", SqlDbType.VarChar,50),
											new SqlParameter("@dealstate", SqlDbType.VarChar,50),
											new SqlParameter("@entrustunit", SqlDbType.VarChar,400),
											new SqlParameter("@contract", SqlDbType.VarChar,400),
											new SqlParameter("@contracttel", SqlDbType.VarChar,400),
											new SqlParameter("@contractfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadport", SqlDbType.VarChar,400),
											new SqlParameter("@changeport", SqlDbType.VarChar,400),
											new SqlParameter("@destinationport", SqlDbType.VarChar,400),
											new SqlParameter("@noticemarket1", SqlDbType.VarChar,50),
											new SqlParameter("@noticemarketmanage", SqlDbType.VarChar,50),
											new SqlParameter("@noticeoper", SqlDbType.VarChar,50),
											new SqlParameter("@noticefile", SqlDbType.VarChar,50),
											new SqlParameter("@consignor", SqlDbType.VarChar,400),
											new SqlParameter("@consignorman", SqlDbType.VarChar,400),
											new SqlParameter("@consignortel", SqlDbType.VarChar,400),
											new SqlParameter("@consignorfax", SqlDbType.VarChar,400),
											new SqlParameter("@business", SqlDbType.VarChar,400),
											new SqlParameter("@goodsname", SqlDbType.VarChar,4000),
											new SqlParameter("@packcount", SqlDbType.Int,4),
											new SqlParameter("@packtype", SqlDbType.VarChar,50),
											new SqlParameter("@routeweight", SqlDbType.Decimal,9),
											new SqlParameter("@volumn", SqlDbType.Decimal,9),
											new SqlParameter("@boxtype", SqlDbType.VarChar,50),
											new SqlParameter("@boxcount", SqlDbType.Int,4),
											new SqlParameter("@ticket_demand", SqlDbType.VarChar,2000),
											new SqlParameter("@askorder_demand", SqlDbType.VarChar,2000),
											new SqlParameter("@bookdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@entrustdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@bookproxy", SqlDbType.VarChar,400),
											new SqlParameter("@bookcontract", SqlDbType.VarChar,400),
											new SqlParameter("@booktel", SqlDbType.VarChar,400),
											new SqlParameter("@bookfax", SqlDbType.VarChar,400),
											new SqlParameter("@boadfirm", SqlDbType.VarChar,400),
											new SqlParameter("@boadcontract", SqlDbType.VarChar,400),
											new SqlParameter("@boadtel", SqlDbType.VarChar,400),
											new SqlParameter("@boadfax", SqlDbType.VarChar,400),
											new SqlParameter("@boadname", SqlDbType.VarChar,400),
											new SqlParameter("@voyage", SqlDbType.VarChar,400),
											new SqlParameter("@bookno", SqlDbType.VarChar,400),
											new SqlParameter("@writeoffdate", SqlDbType.VarChar,50),
											new SqlParameter("@startboaddate", SqlDbType.VarChar,50),
											new SqlParameter("@arriveportdate", SqlDbType.VarChar,50),
											new SqlParameter("@auditstate", SqlDbType.VarChar,50),
											new SqlParameter("@auditer", SqlDbType.VarChar,50),
											new SqlParameter("@audittime", SqlDbType.VarChar,50),
											new SqlParameter("@carfirm", SqlDbType.VarChar,400),
											new SqlParameter("@carcontract", SqlDbType.VarChar,400),
											new SqlParameter("@cartel", SqlDbType.VarChar,400),
											new SqlParameter("@carfax", SqlDbType.VarChar,400),
											new SqlParameter("@carmethod", SqlDbType.VarChar,50),
											new SqlParameter("@loadunit", SqlDbType.VarChar,400),
											new SqlParameter("@loadcontract", SqlDbType.VarChar,400),
											new SqlParameter("@loadtel", SqlDbType.VarChar,400),
											new SqlParameter("@loadtime", SqlDbType.VarChar,50),
											new SqlParameter("@loadfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadaddress", SqlDbType.VarChar,4000),
											new SqlParameter("@cardetail", SqlDbType.VarChar,8000),
											new SqlParameter("@customerbroker", SqlDbType.VarChar,400),
											new SqlParameter("@customercontract", SqlDbType.VarChar,400),
											new SqlParameter("@customertel", SqlDbType.VarChar,400),
											new SqlParameter("@customerfax", SqlDbType.VarChar,400),
											new SqlParameter("@loadmethod", SqlDbType.VarChar,400),
											new SqlParameter("@ctmdetail", SqlDbType.VarChar,8000),
											new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
											new SqlParameter("@reoper", SqlDbType.VarChar,50),
											new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
											new SqlParameter("@oceanworkid", SqlDbType.BigInt,8)};
				// Indices 0 to 68 follow the same order as in Add. Index 69 is the key that the
				// WHERE clause uses.
				parameters[0].Value = contractno;
				parameters[1].Value = ordersdate;
				parameters[2].Value = businesstype;
				parameters[3].Value = dealstate;
				parameters[4].Value = entrustunit;
				parameters[5].Value = contract;
				parameters[6].Value = contracttel;
				parameters[7].Value = contractfax;
				parameters[8].Value = loadport;
				parameters[9].Value = changeport;
				parameters[10].Value = destinationport;
				parameters[11].Value = noticemarket1;
				parameters[12].Value = noticemarketmanage;
				parameters[13].Value = noticeoper;
				parameters[14].Value = noticefile;
				parameters[15].Value = consignor;
				parameters[16].Value = consignorman;
				parameters[17].Value = consignortel;
				parameters[18].Value = consignorfax;
				parameters[19].Value = business;
				parameters[20].Value = goodsname;
				parameters[21].Value = packcount;
				parameters[22].Value = packtype;
				parameters[23].Value = routeweight;
				parameters[24].Value = volumn;
				parameters[25].Value = boxtype;
				parameters[26].Value = boxcount;
				parameters[27].Value = ticket_demand;
				parameters[28].Value = askorder_demand;
				parameters[29].Value = bookdetail;
				parameters[30].Value = entrustdetail;
				parameters[31].Value = bookproxy;
				parameters[32].Value = bookcontract;
				parameters[33].Value = booktel;
				parameters[34].Value = bookfax;
				parameters[35].Value = boadfirm;
				parameters[36].Value = boadcontract;
				parameters[37].Value = boadtel;
				parameters[38].Value = boadfax;
				parameters[39].Value = boadname;
				parameters[40].Value = voyage;
				parameters[41].Value = bookno;
				parameters[42].Value = writeoffdate;
				parameters[43].Value = startboaddate;
				parameters[44].Value = arriveportdate;
				parameters[45].Value = auditstate;
				parameters[46].Value = auditer;
				parameters[47].Value = audittime;
				parameters[48].Value = carfirm;
				parameters[49].Value = carcontract;
				parameters[50].Value = cartel;
				parameters[51].Value = carfax;
				parameters[52].Value = carmethod;
				parameters[53].Value = loadunit;
				parameters[54].Value = loadcontract;
				parameters[55].Value = loadtel;
				parameters[56].Value = loadtime;
				parameters[57].Value = loadfax;
				parameters[58].Value = loadaddress;
				parameters[59].Value = cardetail;
				parameters[60].Value = customerbroker;
				parameters[61].Value = customercontract;
				parameters[62].Value = customertel;
				parameters[63].Value = customerfax;
				parameters[64].Value = loadmethod;
				parameters[65].Value = ctmdetail;
				parameters[66].Value = serialnumber;
				parameters[67].Value = reoper;
				parameters[68].Value = reoperdate;
				parameters[69].Value = oceanworkid;

				// As in Add, the command uses the caller's transaction and is not committed here.
				SqlCommand command=new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				flag = SqlHelper.ExecuteNonQueryUpdate(command,strSql.ToString(),parameters);
				// The log text carries the row key, not the changed values.
				Generic.SaveLog(user, " 修改海运业务下单,id为："+oceanworkid, "1", command);
			}
			catch(Exception ep)
			{
				// Any error yields 0 with a message box. The caller's transaction stays open for
				// the caller to roll back.
				flag = 0;
				MessageBox.Show(ep.Message);
			}
			finally
			{
				
			}
			return flag;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int UpdateDealstate(SqlConnection conn,SqlTransaction tran,UserManage user)
		{
			// Writes only serialnumber and dealstate of one row, inside the caller's transaction.
			// The caller commits or rolls back, and 0 means failure.
			int flag=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update [trd_oceanwork] set ");
				strSql.Append("serialnumber=@serialnumber,");
				strSql.Append("dealstate=@dealstate");
				strSql.Append(" where oceanworkid=@oceanworkid ");
				// The three parameters are matched by position: serialnumber at index 0, dealstate
				// at 1, and the key at 2.
				SqlParameter[] parameters = {
					                        new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
											new SqlParameter("@dealstate", SqlDbType.VarChar,50),
											new SqlParameter("@oceanworkid", SqlDbType.BigInt,8)};
				parameters[0].Value = serialnumber;
				parameters[1].Value = dealstate;
				parameters[2].Value = oceanworkid;

				SqlCommand command=new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				// The update and the following log entry share the command and so the same caller
				// transaction.
				flag = SqlHelper.ExecuteNonQueryUpdate(command,strSql.ToString(),parameters);
				Generic.SaveLog(user, " 更新海运业务下单处理状态,id为："+oceanworkid, "1", command);
				
			}
			catch(Exception ep)
			{
				flag = 0;
				MessageBox.Show(ep.Message);
			}
			finally
			{
				
			}
			return flag;
		}

		/// <summary>
		/// This overload needs an already open connection, since it calls BeginTransaction on it.
		/// It owns the transaction it starts but does not close the connection, which remains the
		/// caller's.
		/// </summary>
		public int UpdateDealstate(SqlConnection conn,UserManage user)
		{
			int flag=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update [trd_oceanwork] set ");
				strSql.Append("serialnumber=@serialnumber,");
				strSql.Append("dealstate=@dealstate");
				strSql.Append(" where oceanworkid=@oceanworkid ");
				SqlParameter[] parameters = {
					                        new SqlParameter("@serialnumber", SqlDbType.VarChar,400),
											new SqlParameter("@dealstate", SqlDbType.VarChar,50),
											new SqlParameter("@oceanworkid", SqlDbType.BigInt,8)};
				parameters[0].Value = serialnumber;
				parameters[1].Value = dealstate;
				parameters[2].Value = oceanworkid;

				// The new transaction is stored in the tran field, since this overload has no tran
				// parameter. Any earlier value in that field is replaced.
				tran = conn.BeginTransaction();
				SqlCommand command=new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				flag = SqlHelper.ExecuteNonQueryUpdate(command,strSql.ToString(),parameters);
				Generic.SaveLog(user, " 更新海运业务下单处理状态,id为："+oceanworkid, "1", command);
				// The commit covers both the update and the log entry written through the same
				// command.
				tran.Commit();
			}
			catch(Exception ep)
			{
				flag = 0;
				// The rollback undoes both the update and the log entry, and the method then
				// returns 0.
				tran.Rollback();
				MessageBox.Show(ep.Message);
			}
			finally
			{
				
			}
			return flag;
		}


		/// <summary>
		/// Opens its own connection and transaction, updates only dealstate of the row keyed by
		/// oceanworkid, commits, and closes the connection. It returns 0 on failure.
		/// </summary>
		public int UpDealstate(UserManage user)
		{
			int flag=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update [trd_oceanwork] set ");
				// serialnumber is not part of this statement, unlike in the UpdateDealstate
				// overloads.
				strSql.Append("dealstate=@dealstate");
				strSql.Append(" where oceanworkid=@oceanworkid ");
				SqlParameter[] parameters = {
											new SqlParameter("@dealstate", SqlDbType.VarChar,50),
											new SqlParameter("@oceanworkid", SqlDbType.BigInt,8)};
				parameters[0].Value = dealstate;
				parameters[1].Value = oceanworkid;

				// Clearing both fields first means the catch and finally blocks never act on a
				// connection or transaction left over from an earlier call on this object.
				conn = null;
				tran = null;
				conn = SqlHelper.getConnection();
				// BeginTransaction requires an open connection, so this step depends on
				// getConnection handing one back already open.
				tran = conn.BeginTransaction();
				SqlCommand command=new SqlCommand();
				command.Transaction = tran;
				command.Connection = conn;

				flag = SqlHelper.ExecuteNonQueryUpdate(command,strSql.ToString(),parameters);
				Generic.SaveLog(user, " 更新海运业务下单处理状态,id为："+oceanworkid, "1", command);
				// The update and its log entry are committed together.
				tran.Commit();
			}
			catch(Exception ep)
			{
				flag = 0;
				// tran is still null if getConnection or BeginTransaction failed, so there is
				// nothing to roll back in that case.
				if (tran != null)
					tran.Rollback();
				MessageBox.Show(ep.Message);
			}
			finally
			{
				// Runs on both success and failure. If getConnection threw, conn is null.
				if (conn != null)
					conn.Close();
			}
			return flag;
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		public bool Delete(string[] id,UserManage user)
		{
			// Delete returns true unless an exception occurs. An empty id array runs no delete,
			// commits an empty transaction and still returns true.
			bool flag = true;
			try
			{
				// Same reset as in UpDealstate, so the rollback and close below only touch objects
				// created in this call.
				conn = null;
				tran = null;
				conn = SqlHelper.getConnection();
				tran = conn.BeginTransaction();
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_oceanwork] ");
				// One SQL text is built once and reused for every id. Only the @id parameter
				// changes per pass.
				strSql.Append(" where oceanworkid=@id ");
				// Each id gets its own command but the same transaction. With {"5","7"} two
				// deletes and two log entries run, then one commit applies both.
				for(int i=0;i<id.Length;i++)
				{
					// A fresh parameter array is made on each pass, so no SqlParameter is attached
					// to more than one command.
					SqlParameter[] parameters = {
												new SqlParameter("@id", SqlDbType.BigInt)};
					// Each id string goes through Generic.ToInt32 before it is bound to the BigInt
					// parameter.
					parameters[0].Value = Generic.ToInt32(id[i]);

					SqlCommand command=new SqlCommand();
					command.Transaction = tran;
					command.Connection = conn;

					SqlHelper.ExecuteCommit(command,strSql.ToString(),parameters);
					// The log entry uses the original id string and joins the same transaction
					// through the command.
					Generic.SaveLog(user, " 删除海运业务下单id为："+id[i], "1", command);
				}
				// The commit runs only after every id has been deleted and logged. A failure on
				// any one id skips it and goes to the rollback.
				tran.Commit();
			}
			catch(Exception ep)
			{
				flag = false;
				// The rollback undoes all deletes and log entries from this call, not just the
				// failing one, so the table is left as it was.
				if (tran != null)
					tran.Rollback();
				MessageBox.Show(ep.Message);
			}
			finally
			{
				// The connection opened above is always closed here, whether the deletes succeeded
				// or failed.
				if (conn != null)
					conn.Close();
			}
			return flag;
		}

		#endregion  成员方法
	}
}
