/*
 * Holds one row of the trd_askorder table as plain fields and properties, and writes that row to
 * SQL Server through parameterized commands. Add inserts every column but a_id and returns the new
 * identity value; Update overwrites every column of the row whose a_id matches; one Delete removes
 * rows by a list of ids and the other removes rows by a_serialnumber. Add, Update and the id-based
 * Delete run on a connection and transaction supplied by the caller and leave commit and rollback
 * to it, while the serial-number Delete opens, commits and closes its own. Each write is followed
 * by a Generic.SaveLog call on the same command, and any exception is shown in a MessageBox and
 * reported as 0 or false rather than rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_askorder
	/// </summary>
	internal class trd_askorder
	{
		/// <summary>
		/// The constructor sets nothing, so every field starts at its default (null strings, null
		/// nullable numbers, a_id of 0) and callers must fill the properties before calling Add or
		/// Update.
		/// </summary>
		public trd_askorder()
		{}
		#region Model
		/// <summary>
		/// Each private field below backs one public property and maps to the table column of the
		/// same name; Add and Update read the values through the properties. Several values that
		/// look numeric or date-like, such as a_pages, a_packcount and a_issuedate, are kept as
		/// strings and bound as VarChar.
		/// </summary>
		private long _a_id;
		private string _a_serialnumber;
		private string _a_number;
		private string _a_type;
		private string _a_state;
		private string _a_leaveorderstate;
		private string _a_receiveaddress;
		private string _a_tranpayaddress;
		private string _a_pages;
		private string _a_issuedate;
		private string _a_loadterm;
		private string _a_singletype;
		private string _a_mblnumber;
		private string _a_consignor;
		/// <summary>
		/// The nullable int fields let an id be left unset, as opposed to holding a 0; their values
		/// are bound to Int parameters in Add and Update.
		/// </summary>
		private int? _a_consignorid;
		private string _a_consignordetail;
		private string _a_consignee;
		private int? _a_consigneeid;
		private string _a_consingeedetail;
		private string _a_notifyman;
		private int? _a_notifymanid;
		private string _a_notifymandetail;
		private string _a_askorderdetail;
		private string _a_distportproxy;
		private int? _a_distportproxyid;
		private string _a_distportproxydetail;
		private string _a_goodsenglishname;
		private string _a_shippingmark;
		private string _a_isaddmatirial;
		/// <summary>
		/// Weight and volume are nullable decimals, so an unset value stays null rather than
		/// becoming zero; both are bound as Decimal parameters.
		/// </summary>
		private decimal? _a_roughweight;
		private decimal? _a_volumn;
		private string _a_issueaddr;
		private string _a_packcount;
		private string _a_packtype;
		private string _a_boxdetail;
		private string _a_goodsdetail;
		private string _a_loadport;
		private string _a_changeport;
		private string _a_destinateport;
		private string _a_destination;
		private string _a_fronttran;
		private string _a_boatname;
		private string _a_voyage;
		private string _a_paymethod;
		private int? _a_statelistid;
		private int? _a_noticeid;
		private string _a_notice;
		private string _a_operdate;
		private string _a_editer;
		private string _a_bsno;
		private string _a_total;
		/// <summary>
		/// 单据id
		/// </summary>
		public long a_id
		{
			// a_id is read only by Update, where it selects the row in the WHERE clause; Add
			// neither sends it nor writes the generated id back into it, so the caller has to take
			// the id from Add's return value and set it here before calling Update.
			set{ _a_id=value;}
			get{return _a_id;}
		}
		/// <summary>
		/// 单据流水编号
		/// </summary>
		public string a_serialnumber
		{
			set{ _a_serialnumber=value;}
			get{return _a_serialnumber;}
		}
		/// <summary>
		/// 单据编号
		/// </summary>
		public string a_number
		{
			set{ _a_number=value;}
			get{return _a_number;}
		}
		/// <summary>
		/// 单据类型
		/// </summary>
		public string a_type
		{
			set{ _a_type=value;}
			get{return _a_type;}
		}
		public string a_state
		{
			set{ _a_state=value;}
			get{return _a_state;}
		}
		/// <summary>
		/// 离港状态
		/// </summary>
		public string a_leaveorderstate
		{
			set{ _a_leaveorderstate=value;}
			get{return _a_leaveorderstate;}
		}
		/// <summary>
		/// 收货地址
		/// </summary>
		public string a_receiveaddress
		{
			set{ _a_receiveaddress=value;}
			get{return _a_receiveaddress;}
		}
		/// <summary>
		/// 运费支付地点
		/// </summary>
		public string a_tranpayaddress
		{
			set{ _a_tranpayaddress=value;}
			get{return _a_tranpayaddress;}
		}
		/// <summary>
		/// 份数
		/// </summary>
		public string a_pages
		{
			set{ _a_pages=value;}
			get{return _a_pages;}
		}
		/// <summary>
		/// 出单日期
		/// </summary>
		public string a_issuedate
		{
			set{ _a_issuedate=value;}
			get{return _a_issuedate;}
		}
		/// <summary>
		/// 装期
		/// </summary>
		public string a_loadterm
		{
			set{ _a_loadterm=value;}
			get{return _a_loadterm;}
		}
		/// <summary>
		/// 单票货类型
		/// </summary>
		public string a_singletype
		{
			set{ _a_singletype=value;}
			get{return _a_singletype;}
		}
		/// <summary>
		/// 提单号
		/// </summary>
		public string a_mblnumber
		{
			set{ _a_mblnumber=value;}
			get{return _a_mblnumber;}
		}
		/// <summary>
		/// 托运人
		/// </summary>
		public string a_consignor
		{
			set{ _a_consignor=value;}
			get{return _a_consignor;}
		}
		public int? a_consignorid
		{
			set{ _a_consignorid=value;}
			get{return _a_consignorid;}
		}
		/// <summary>
		/// 发货人详细信息
		/// </summary>
		public string a_consignordetail
		{
			set{ _a_consignordetail=value;}
			get{return _a_consignordetail;}
		}
		/// <summary>
		/// 收货人
		/// </summary>
		public string a_consignee
		{
			set{ _a_consignee=value;}
			get{return _a_consignee;}
		}
		public int? a_consigneeid
		{
			set{ _a_consigneeid=value;}
			get{return _a_consigneeid;}
		}
		/// <summary>
		/// 收货人详细信息
		/// </summary>
		public string a_consingeedetail
		{
			set{ _a_consingeedetail=value;}
			get{return _a_consingeedetail;}
		}
		/// <summary>
		/// 通知人
		/// </summary>
		public string a_notifyman
		{
			set{ _a_notifyman=value;}
			get{return _a_notifyman;}
		}
		public int? a_notifymanid
		{
			set{ _a_notifymanid=value;}
			get{return _a_notifymanid;}
		}
		/// <summary>
		/// 通知人详细信息
		/// </summary>
		public string a_notifymandetail
		{
			set{ _a_notifymandetail=value;}
			get{return _a_notifymandetail;}
		}
		/// <summary>
		/// 委托人详细信息
		/// </summary>
		public string a_askorderdetail
		{
			set{ _a_askorderdetail=value;}
			get{return _a_askorderdetail;}
		}
		/// <summary>
		/// 承运人代理
		/// </summary>
		public string a_distportproxy
		{
			set{ _a_distportproxy=value;}
			get{return _a_distportproxy;}
		}
		public int? a_distportproxyid
		{
			set{ _a_distportproxyid=value;}
			get{return _a_distportproxyid;}
		}
		/// <summary>
		/// 承运人代理详细信息
		/// </summary>
		public string a_distportproxydetail
		{
			set{ _a_distportproxydetail=value;}
			get{return _a_distportproxydetail;}
		}
		/// <summary>
		/// 货物英文名称
		/// </summary>
		public string a_goodsenglishname
		{
			set{ _a_goodsenglishname=value;}
			get{return _a_goodsenglishname;}
		}
		/// <summary>
		/// 唛头
		/// </summary>
		public string a_shippingmark
		{
			set{ _a_shippingmark=value;}
			get{return _a_shippingmark;}
		}
		public string a_isaddmatirial
		{
			set{ _a_isaddmatirial=value;}
			get{return _a_isaddmatirial;}
		}
		/// <summary>
		/// 毛总重
		/// </summary>
		public decimal? a_roughweight
		{
			set{ _a_roughweight=value;}
			get{return _a_roughweight;}
		}
		/// <summary>
		/// 尺码
		/// </summary>
		public decimal? a_volumn
		{
			set{ _a_volumn=value;}
			get{return _a_volumn;}
		}
		/// <summary>
		/// 签发地
		/// </summary>
		public string a_issueaddr
		{
			set{ _a_issueaddr=value;}
			get{return _a_issueaddr;}
		}
		public string a_packcount
		{
			set{ _a_packcount=value;}
			get{return _a_packcount;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string a_packtype
		{
			set{ _a_packtype=value;}
			get{return _a_packtype;}
		}
		/// <summary>
		/// 箱详细信息
		/// </summary>
		public string a_boxdetail
		{
			set{ _a_boxdetail=value;}
			get{return _a_boxdetail;}
		}
		/// <summary>
		/// 货物详细信息
		/// </summary>
		public string a_goodsdetail
		{
			set{ _a_goodsdetail=value;}
			get{return _a_goodsdetail;}
		}
		/// <summary>
		/// 起运港
		/// </summary>
		public string a_loadport
		{
			set{ _a_loadport=value;}
			get{return _a_loadport;}
		}
		/// <summary>
		/// 转运港
		/// </summary>
		public string a_changeport
		{
			set{ _a_changeport=value;}
			get{return _a_changeport;}
		}
		/// <summary>
		/// 卸货港
		/// </summary>
		public string a_destinateport
		{
			set{ _a_destinateport=value;}
			get{return _a_destinateport;}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public string a_destination
		{
			set{ _a_destination=value;}
			get{return _a_destination;}
		}
		/// <summary>
		/// 前程运输
		/// </summary>
		public string a_fronttran
		{
			set{ _a_fronttran=value;}
			get{return _a_fronttran;}
		}
		/// <summary>
		/// 船名
		/// </summary>
		public string a_boatname
		{
			set{ _a_boatname=value;}
			get{return _a_boatname;}
		}
		/// <summary>
		/// 航次
		/// </summary>
		public string a_voyage
		{
			set{ _a_voyage=value;}
			get{return _a_voyage;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string a_paymethod
		{
			set{ _a_paymethod=value;}
			get{return _a_paymethod;}
		}
		/// <summary>
		/// 状态列表id
		/// </summary>
		public int? a_statelistid
		{
			set{ _a_statelistid=value;}
			get{return _a_statelistid;}
		}
		public int? a_noticeid
		{
			set{ _a_noticeid=value;}
			get{return _a_noticeid;}
		}
		/// <summary>
		/// 信息提示
		/// </summary>
		public string a_notice
		{
			set{ _a_notice=value;}
			get{return _a_notice;}
		}
		/// <summary>
		/// 操作日期
		/// </summary>
		public string a_operdate
		{
			set{ _a_operdate=value;}
			get{return _a_operdate;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string a_editer
		{
			set{ _a_editer=value;}
			get{return _a_editer;}
		}
		/// <summary>
		/// B/S提单NO:
		/// </summary>
		public string a_bsno
		{
			set{ _a_bsno=value;}
			get{return _a_bsno;}
		}
		/// <summary>
		/// 共计
		/// </summary>
		public string a_total
		{
			set{ _a_total=value;}
			get{return _a_total;}
		}
		#endregion Model
        /// <summary>
        /// Instance-level connection used only by the serial-number Delete; Add, Update and the
        /// id-based Delete declare parameters with the same name, which hide this field inside
        /// those methods.
        /// </summary>
        private SqlConnection conn=null;
        /// <summary>
        /// Instance-level transaction that the serial-number Delete starts, commits or rolls back;
        /// the other writes use the transaction passed in as a parameter instead.
        /// </summary>
        private SqlTransaction tran = null;

        #region  BasicMethod
        /// <summary>
        /// 增加一条海运提单数据，带连接状态参数
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Stays 0 unless the insert returns a non-null scalar, so 0 doubles as the failure
            // value the caller must test for.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_askorder] (");
                // The column list must stay in the same order as the placeholder list below it;
                // a_id is left out because the database generates it, and any new column has to be
                // added here, in the placeholders, in the parameter array and in the index
                // assignments at the matching position.
                strSql.Append("a_serialnumber,a_number,a_type,a_state,a_leaveorderstate,a_receiveaddress,a_tranpayaddress,a_pages,a_issuedate,a_loadterm,a_singletype,a_mblnumber,a_consignor,a_consignorid,a_consignordetail,a_consignee,a_consigneeid,a_consingeedetail,a_notifyman,a_notifymanid,a_notifymandetail,a_askorderdetail,a_distportproxy,a_distportproxyid,a_distportproxydetail,a_goodsenglishname,a_shippingmark,a_isaddmatirial,a_roughweight,a_volumn,a_issueaddr,a_packcount,a_packtype,a_boxdetail,a_goodsdetail,a_loadport,a_changeport,a_destinateport,a_destination,a_fronttran,a_boatname,a_voyage,a_paymethod,a_statelistid,a_noticeid,a_notice,a_operdate,a_editer,a_bsno,a_total)");
                strSql.Append(" values (");
                strSql.Append("@a_serialnumber,@a_number,@a_type,@a_state,@a_leaveorderstate,@a_receiveaddress,@a_tranpayaddress,@a_pages,@a_issuedate,@a_loadterm,@a_singletype,@a_mblnumber,@a_consignor,@a_consignorid,@a_consignordetail,@a_consignee,@a_consigneeid,@a_consingeedetail,@a_notifyman,@a_notifymanid,@a_notifymandetail,@a_askorderdetail,@a_distportproxy,@a_distportproxyid,@a_distportproxydetail,@a_goodsenglishname,@a_shippingmark,@a_isaddmatirial,@a_roughweight,@a_volumn,@a_issueaddr,@a_packcount,@a_packtype,@a_boxdetail,@a_goodsdetail,@a_loadport,@a_changeport,@a_destinateport,@a_destination,@a_fronttran,@a_boatname,@a_voyage,@a_paymethod,@a_statelistid,@a_noticeid,@a_notice,@a_operdate,@a_editer,@a_bsno,@a_total)");
                // Appending the SELECT to the same batch makes the scalar result the last identity
                // value produced on this connection, which is how the new row's id gets back to
                // the caller.
                strSql.Append(";select @@IDENTITY");//查询插入行的ID值

                // The parameter types and sizes are declared per column; values are assigned below
                // by array index rather than by name, so the position of each entry here is what
                // links it to its property.
                SqlParameter[] parameters = {
					new SqlParameter("@a_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_number", SqlDbType.VarChar,400),
					new SqlParameter("@a_type", SqlDbType.VarChar,50),
					new SqlParameter("@a_state", SqlDbType.VarChar,50),
					new SqlParameter("@a_leaveorderstate", SqlDbType.VarChar,50),
					new SqlParameter("@a_receiveaddress", SqlDbType.VarChar,2000),
					new SqlParameter("@a_tranpayaddress", SqlDbType.VarChar,2000),
					new SqlParameter("@a_pages", SqlDbType.VarChar,400),
					new SqlParameter("@a_issuedate", SqlDbType.VarChar,50),
					new SqlParameter("@a_loadterm", SqlDbType.VarChar,400),
					new SqlParameter("@a_singletype", SqlDbType.VarChar,400),
					new SqlParameter("@a_mblnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignorid", SqlDbType.Int,4),
					new SqlParameter("@a_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@a_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@a_consingeedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@a_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@a_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_askorderdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@a_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@a_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_goodsenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@a_isaddmatirial", SqlDbType.VarChar,50),
					new SqlParameter("@a_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@a_issueaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@a_packcount", SqlDbType.VarChar,50),
					new SqlParameter("@a_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@a_boxdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_goodsdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@a_changeport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destinateport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destination", SqlDbType.VarChar,400),
					new SqlParameter("@a_fronttran", SqlDbType.VarChar,400),
					new SqlParameter("@a_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@a_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@a_paymethod", SqlDbType.VarChar,400),
					new SqlParameter("@a_statelistid", SqlDbType.Int,4),
					new SqlParameter("@a_noticeid", SqlDbType.Int,4),
					new SqlParameter("@a_notice", SqlDbType.VarChar,50),
					new SqlParameter("@a_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@a_editer", SqlDbType.VarChar,50),
                    new SqlParameter("@a_bsno", SqlDbType.VarChar,8000),
                    new SqlParameter("@a_total", SqlDbType.VarChar,8000)};
                // Index n must match the nth parameter declared above; for example index 13 is
                // @a_consignorid and receives a_consignorid, so inserting an entry earlier in the
                // array would shift every later value onto the wrong column.
                parameters[0].Value = a_serialnumber;
                parameters[1].Value = a_number;
                parameters[2].Value = a_type;
                parameters[3].Value = a_state;
                parameters[4].Value = a_leaveorderstate;
                parameters[5].Value = a_receiveaddress;
                parameters[6].Value = a_tranpayaddress;
                parameters[7].Value = a_pages;
                parameters[8].Value = a_issuedate;
                parameters[9].Value = a_loadterm;
                parameters[10].Value = a_singletype;
                parameters[11].Value = a_mblnumber;
                parameters[12].Value = a_consignor;
                parameters[13].Value = a_consignorid;
                parameters[14].Value = a_consignordetail;
                parameters[15].Value = a_consignee;
                parameters[16].Value = a_consigneeid;
                parameters[17].Value = a_consingeedetail;
                parameters[18].Value = a_notifyman;
                parameters[19].Value = a_notifymanid;
                parameters[20].Value = a_notifymandetail;
                parameters[21].Value = a_askorderdetail;
                parameters[22].Value = a_distportproxy;
                parameters[23].Value = a_distportproxyid;
                parameters[24].Value = a_distportproxydetail;
                parameters[25].Value = a_goodsenglishname;
                parameters[26].Value = a_shippingmark;
                parameters[27].Value = a_isaddmatirial;
                parameters[28].Value = a_roughweight;
                parameters[29].Value = a_volumn;
                parameters[30].Value = a_issueaddr;
                parameters[31].Value = a_packcount;
                parameters[32].Value = a_packtype;
                parameters[33].Value = a_boxdetail;
                parameters[34].Value = a_goodsdetail;
                parameters[35].Value = a_loadport;
                parameters[36].Value = a_changeport;
                parameters[37].Value = a_destinateport;
                parameters[38].Value = a_destination;
                parameters[39].Value = a_fronttran;
                parameters[40].Value = a_boatname;
                parameters[41].Value = a_voyage;
                parameters[42].Value = a_paymethod;
                parameters[43].Value = a_statelistid;
                parameters[44].Value = a_noticeid;
                parameters[45].Value = a_notice;
                parameters[46].Value = a_operdate;
                parameters[47].Value = a_editer;
                parameters[48].Value = a_bsno;
                parameters[49].Value = a_total;

                // The command is bound to the caller's connection and transaction and is never
                // committed here, so the insert only persists if the caller later commits that
                // transaction.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;


                // Runs the insert plus identity select as one batch and returns the first column
                // of the first row, that is, the generated id.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
                if (obj != null)
                {
                    // The scalar is converted through its string form, so the returned value is
                    // the new row's id as an int.
                    result = Generic.ToInt32(obj.ToString());
                }

                // The log entry is written with the same command object, which carries the
                // caller's connection and transaction, and its text includes the returned id.
                Generic.SaveLog(user, " 添加海运提单ID为：" + obj.ToString(), "1",cmd);
            }
            catch (Exception ex)
            {
                // On any exception the method reports 0 and shows the message, but does not roll
                // back; rolling back the supplied transaction is left to the caller, which must
                // check for 0.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 更新一条海运提单数据,传入连接信息
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds the value returned by ExecuteNonQueryUpdate, or 0 if an exception is caught.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Every column is assigned from the current property values, so a property the
                // caller left unset is written to the row as-is rather than keeping the stored
                // value.
                strSql.Append("update [trd_askorder] set ");
                strSql.Append("a_serialnumber=@a_serialnumber,");
                strSql.Append("a_number=@a_number,");
                strSql.Append("a_type=@a_type,");
                strSql.Append("a_state=@a_state,");
                strSql.Append("a_leaveorderstate=@a_leaveorderstate,");
                strSql.Append("a_receiveaddress=@a_receiveaddress,");
                strSql.Append("a_tranpayaddress=@a_tranpayaddress,");
                strSql.Append("a_pages=@a_pages,");
                strSql.Append("a_issuedate=@a_issuedate,");
                strSql.Append("a_loadterm=@a_loadterm,");
                strSql.Append("a_singletype=@a_singletype,");
                strSql.Append("a_mblnumber=@a_mblnumber,");
                strSql.Append("a_consignor=@a_consignor,");
                strSql.Append("a_consignorid=@a_consignorid,");
                strSql.Append("a_consignordetail=@a_consignordetail,");
                strSql.Append("a_consignee=@a_consignee,");
                strSql.Append("a_consigneeid=@a_consigneeid,");
                strSql.Append("a_consingeedetail=@a_consingeedetail,");
                strSql.Append("a_notifyman=@a_notifyman,");
                strSql.Append("a_notifymanid=@a_notifymanid,");
                strSql.Append("a_notifymandetail=@a_notifymandetail,");
                strSql.Append("a_askorderdetail=@a_askorderdetail,");
                strSql.Append("a_distportproxy=@a_distportproxy,");
                strSql.Append("a_distportproxyid=@a_distportproxyid,");
                strSql.Append("a_distportproxydetail=@a_distportproxydetail,");
                strSql.Append("a_goodsenglishname=@a_goodsenglishname,");
                strSql.Append("a_shippingmark=@a_shippingmark,");
                strSql.Append("a_isaddmatirial=@a_isaddmatirial,");
                strSql.Append("a_roughweight=@a_roughweight,");
                strSql.Append("a_volumn=@a_volumn,");
                strSql.Append("a_issueaddr=@a_issueaddr,");
                strSql.Append("a_packcount=@a_packcount,");
                strSql.Append("a_packtype=@a_packtype,");
                strSql.Append("a_boxdetail=@a_boxdetail,");
                strSql.Append("a_goodsdetail=@a_goodsdetail,");
                strSql.Append("a_loadport=@a_loadport,");
                strSql.Append("a_changeport=@a_changeport,");
                strSql.Append("a_destinateport=@a_destinateport,");
                strSql.Append("a_destination=@a_destination,");
                strSql.Append("a_fronttran=@a_fronttran,");
                strSql.Append("a_boatname=@a_boatname,");
                strSql.Append("a_voyage=@a_voyage,");
                strSql.Append("a_paymethod=@a_paymethod,");
                strSql.Append("a_statelistid=@a_statelistid,");
                strSql.Append("a_noticeid=@a_noticeid,");
                strSql.Append("a_notice=@a_notice,");
                strSql.Append("a_operdate=@a_operdate,");
                strSql.Append("a_editer=@a_editer,");
                strSql.Append("a_bsno=@a_bsno,");
                strSql.Append("a_total=@a_total");
                // The row is selected only by a_id, so a_id must hold the target row's id; with an
                // id that matches nothing the statement still runs but changes no row.
                strSql.Append(" where a_id=@a_id ");
                // Same types, sizes and order as in Add, with @a_id appended as the last entry so
                // it sits at index 50.
                SqlParameter[] parameters = {
					new SqlParameter("@a_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_number", SqlDbType.VarChar,400),
					new SqlParameter("@a_type", SqlDbType.VarChar,50),
					new SqlParameter("@a_state", SqlDbType.VarChar,50),
					new SqlParameter("@a_leaveorderstate", SqlDbType.VarChar,50),
					new SqlParameter("@a_receiveaddress", SqlDbType.VarChar,2000),
					new SqlParameter("@a_tranpayaddress", SqlDbType.VarChar,2000),
					new SqlParameter("@a_pages", SqlDbType.VarChar,400),
					new SqlParameter("@a_issuedate", SqlDbType.VarChar,50),
					new SqlParameter("@a_loadterm", SqlDbType.VarChar,400),
					new SqlParameter("@a_singletype", SqlDbType.VarChar,400),
					new SqlParameter("@a_mblnumber", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@a_consignorid", SqlDbType.Int,4),
					new SqlParameter("@a_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@a_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@a_consingeedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@a_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@a_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_askorderdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@a_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@a_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_goodsenglishname", SqlDbType.VarChar,8000),
					new SqlParameter("@a_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@a_isaddmatirial", SqlDbType.VarChar,50),
					new SqlParameter("@a_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@a_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@a_issueaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@a_packcount", SqlDbType.VarChar,50),
					new SqlParameter("@a_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@a_boxdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_goodsdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@a_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@a_changeport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destinateport", SqlDbType.VarChar,400),
					new SqlParameter("@a_destination", SqlDbType.VarChar,400),
					new SqlParameter("@a_fronttran", SqlDbType.VarChar,400),
					new SqlParameter("@a_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@a_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@a_paymethod", SqlDbType.VarChar,400),
					new SqlParameter("@a_statelistid", SqlDbType.Int,4),
					new SqlParameter("@a_noticeid", SqlDbType.Int,4),
					new SqlParameter("@a_notice", SqlDbType.VarChar,50),
					new SqlParameter("@a_operdate", SqlDbType.VarChar,50),
					new SqlParameter("@a_editer", SqlDbType.VarChar,50),
					new SqlParameter("@a_bsno", SqlDbType.VarChar,8000),
					new SqlParameter("@a_total", SqlDbType.VarChar,8000),
					new SqlParameter("@a_id", SqlDbType.BigInt,8)};
                parameters[0].Value = a_serialnumber;
                parameters[1].Value = a_number;
                parameters[2].Value = a_type;
                parameters[3].Value = a_state;
                parameters[4].Value = a_leaveorderstate;
                parameters[5].Value = a_receiveaddress;
                parameters[6].Value = a_tranpayaddress;
                parameters[7].Value = a_pages;
                parameters[8].Value = a_issuedate;
                parameters[9].Value = a_loadterm;
                parameters[10].Value = a_singletype;
                parameters[11].Value = a_mblnumber;
                parameters[12].Value = a_consignor;
                parameters[13].Value = a_consignorid;
                parameters[14].Value = a_consignordetail;
                parameters[15].Value = a_consignee;
                parameters[16].Value = a_consigneeid;
                parameters[17].Value = a_consingeedetail;
                parameters[18].Value = a_notifyman;
                parameters[19].Value = a_notifymanid;
                parameters[20].Value = a_notifymandetail;
                parameters[21].Value = a_askorderdetail;
                parameters[22].Value = a_distportproxy;
                parameters[23].Value = a_distportproxyid;
                parameters[24].Value = a_distportproxydetail;
                parameters[25].Value = a_goodsenglishname;
                parameters[26].Value = a_shippingmark;
                parameters[27].Value = a_isaddmatirial;
                parameters[28].Value = a_roughweight;
                parameters[29].Value = a_volumn;
                parameters[30].Value = a_issueaddr;
                parameters[31].Value = a_packcount;
                parameters[32].Value = a_packtype;
                parameters[33].Value = a_boxdetail;
                parameters[34].Value = a_goodsdetail;
                parameters[35].Value = a_loadport;
                parameters[36].Value = a_changeport;
                parameters[37].Value = a_destinateport;
                parameters[38].Value = a_destination;
                parameters[39].Value = a_fronttran;
                parameters[40].Value = a_boatname;
                parameters[41].Value = a_voyage;
                parameters[42].Value = a_paymethod;
                parameters[43].Value = a_statelistid;
                parameters[44].Value = a_noticeid;
                parameters[45].Value = a_notice;
                parameters[46].Value = a_operdate;
                parameters[47].Value = a_editer;
                parameters[48].Value = a_bsno;
                parameters[49].Value = a_total;
                // Binds the key for the WHERE clause; this is the only place a_id is read.
                parameters[50].Value = a_id;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                // The helper's return value is passed straight back to the caller as the method's
                // result.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd,strSql.ToString(), parameters);

                // Logged on the same command, after the update, with the id taken from the a_id
                // property.
                Generic.SaveLog(user, " 修改海运提单,id为：" + a_id, "1", cmd);
            }
            catch (Exception ex)
            {
                // As in Add, a failure yields 0 and a message box, with no rollback here; the
                // caller's transaction remains theirs to end.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 删除一条海运提单数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran,string[] id,UserManage user)
        {
            // Starts true, so an empty id array runs no statement and still reports success.
            bool result = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_askorder] ");
                // The SQL text is built once and reused for every id; only the parameter value
                // changes between iterations.
                strSql.Append(" where a_id=@id ");
                // One delete command and one log entry per id; for id = {"5", "9"} the loop runs a
                // delete for 5, logs it, then deletes and logs 9, all within the caller's
                // transaction.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)                        };
                    // The id arrives as a string and is assigned to a BigInt parameter, so the
                    // conversion to a number only happens when the command executes.
                    parameters[0].Value = id[i];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // Each id gets its own command bound to the caller's connection and
                    // transaction; committing is left to the caller.
                    SqlHelper.ExecuteCommit(cmd,strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除海运提单id为：" + id[i], "1",cmd);
                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so deletes already executed for earlier ids stay
                // pending in the caller's transaction; the false result tells the caller to decide
                // between commit and rollback.
                result = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }
        /// <summary>
        /// 根据流水号删除一条海运提单数据
        /// </summary>
        public bool Delete(string sm, UserManage user)
        {
            // True unless an exception is caught, in which case the transaction is rolled back and
            // false is returned.
            bool result = true;
            try
            {
                // Uses the instance fields rather than parameters, and BeginTransaction requires
                // an open connection, so getConnection must hand back a connection that is already
                // open.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_askorder] ");
                // Matches on the serial number, so every row sharing that value is deleted by this
                // one statement.
                strSql.Append(" where a_serialnumber=@sm ");
                SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar, 50)        };
                parameters[0].Value = sm;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The delete and the log entry below both run inside the transaction started
                // above.
                SqlHelper.ExecuteCommit(cmd,strSql.ToString(), parameters);
                Generic.SaveLog(user, " 删除海运流水号为：" + sm, "1",cmd);
                // Committing only after SaveLog makes the delete and its log entry persist
                // together or not at all.
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                // A SqlTransaction's Connection becomes null once it has been committed or rolled
                // back, so this check avoids calling Rollback on a transaction that has already
                // finished.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                {
                    // Closing in finally releases the connection whether the delete committed or
                    // failed.
                    conn.Close();
                }
            }
            // Reports true only if the delete, the log entry and the commit all completed.
            return result;
        }
        #endregion  BasicMethod
	}
}
