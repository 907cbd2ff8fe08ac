/*
 * Holds one row of the trd_airaskorder table as settable properties and writes it to SQL Server
 * through SqlHelper. Add and Update copy every property into a SQL parameter by array position.
 * They run on a connection and transaction the caller owns, so the caller decides whether to
 * commit, and each passes that same command to Generic.SaveLog. The array Delete also runs on the
 * caller's transaction, while Delete(string sm) opens its own connection and transaction in the
 * instance fields conn and tran, removes the matching trd_airaskorder_pay rows first, then commits
 * or rolls back and closes. Add, Update and both Delete methods catch their own exceptions, show
 * the message in a MessageBox and report failure only through their return value.
 */
using System;
using System.Data;
using System.Text;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// trd_airaskorder:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    internal class trd_airaskorder
    {
        /// <summary>
        /// Only Delete(string sm) uses this field. Add, Update and the array Delete take parameters
        /// of the same name that hide it, so they never touch it. Because the connection lives on
        /// the instance, two overlapping Delete(string) calls on one object would overwrite each
        /// other's connection.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction that Delete(string sm) begins on conn. The same call commits or
        /// rolls it back, so it carries no meaning between calls.
        /// </summary>
        private SqlTransaction tran = null;
        /// <summary>
        /// Leaves every property at its default: strings and nullable numbers are null and odr_id
        /// is 0. Callers fill the properties before calling Add or Update.
        /// </summary>
        public trd_airaskorder()
        { }
        #region Model
        /// <summary>
        /// These backing fields are plain storage. The nullable numeric ones let an unset value
        /// stay null instead of 0, and Add and Update copy the values straight into SQL parameters.
        /// </summary>
        private string _odr_serialnumber;
        private string _odr_number;
        private string _odr_type;
        private string _odr_fronttran;
        private string _odr_procode;
        private string _odr_tranitem;
        private decimal? _odr_rate;
        private string _odr_tranpricetype;
        private decimal? _odr_total;
        private string _odr_currency;
        private string _odr_mawbno;
        private string _odr_issuer;
        /// <summary>
        /// The issue date is kept as text and bound as VarChar(50) without any parsing, so its
        /// format is whatever the caller puts in.
        /// </summary>
        private string _odr_issuedate;
        private string _odr_issueaddr;
        private string _odr_airsettlemethod;
        private string _odr_otherpay_settlemethod;
        private decimal? _odr_declarepay;
        private decimal? _odr_trandeclare;
        private decimal? _odr_transecure;
        /// <summary>
        /// Unlike the other charge fields, which are decimal?, this total is text, so it is bound
        /// as VarChar(50) and no arithmetic is done on it in this class.
        /// </summary>
        private string _odr_otherpaytotal;
        private string _odr_otherpaydetail;
        private string _odr_leavestate;
        private string _odr_outordertype;
        private string _odr_state;
        private int? _odr_packcounts;
        private string _odr_packtype;
        private decimal? _odr_volumn;
        private decimal? _odr_roughweight;
        private decimal? _odr_chargeweight;
        private string _odr_goodssize;
        private string _odr_loadingport;
        private string _odr_transhipmentport;
        private string _odr_destinationport;
        private string _odr_destination;
        /// <summary>
        /// Like the issue date, the expected arrival date is stored and sent as text with no date
        /// checking.
        /// </summary>
        private string _odr_arriveportdate;
        private string _odr_transport;
        private string _odr_airline;
        private string _odr_flight;
        /// <summary>
        /// The flight date is also plain text, bound as VarChar(50).
        /// </summary>
        private string _odr_flydate;
        private string _odr_proname;
        private string _odr_shippingmark;
        private string _odr_consignor;
        private int? _odr_consignorid;
        private string _odr_consignordetail;
        private string _odr_consignee;
        private int? _odr_consigneeid;
        private string _odr_consigneedetail;
        private string _odr_notifyman;
        private int? _odr_notifymanid;
        private string _odr_notifymandetail;
        private string _odr_distportproxy;
        private int? _odr_distportproxyid;
        private string _odr_distportproxydetail;
        private string _odr_detail;
        private string _odr_notice;
        private int? _airoperid;
        /// <summary>
        /// This key is used only by the where clause in Update; Add neither reads nor sets it.
        /// </summary>
        private long _odr_id;
        /// <summary>
        /// 编号id
        /// </summary>
        public long odr_id
        {
            // Add does not write the new key back here. A caller that wants to Update the row it
            // just added must first copy Add's return value into this property. If it stays at 0,
            // Update matches only a row whose key is 0.
            set { _odr_id = value; }
            get { return _odr_id; }
        }
        /// <summary>
        /// 提单流水号
        /// </summary>
        public string odr_serialnumber
        {
            // Delete(string sm) matches rows on this value, so every order row sharing one serial
            // number is removed together.
            set { _odr_serialnumber = value; }
            get { return _odr_serialnumber; }
        }
        /// <summary>
        /// 订舱编号
        /// </summary>
        public string odr_number
        {
            set { _odr_number = value; }
            get { return _odr_number; }
        }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string odr_type
        {
            set { _odr_type = value; }
            get { return _odr_type; }
        }
        /// <summary>
        /// 前程运输
        /// </summary>
        public string odr_fronttran
        {
            set { _odr_fronttran = value; }
            get { return _odr_fronttran; }
        }
        /// <summary>
        /// 出口货代
        /// </summary>
        public string odr_procode
        {
            set { _odr_procode = value; }
            get { return _odr_procode; }
        }
        /// <summary>
        /// 运输项目
        /// </summary>
        public string odr_tranitem
        {
            set { _odr_tranitem = value; }
            get { return _odr_tranitem; }
        }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal? odr_rate
        {
            set { _odr_rate = value; }
            get { return _odr_rate; }
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string odr_tranpricetype
        {
            set { _odr_tranpricetype = value; }
            get { return _odr_tranpricetype; }
        }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal? odr_total
        {
            // Stored as given; nothing in this class derives it from odr_rate or the individual
            // charge fields.
            set { _odr_total = value; }
            get { return _odr_total; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        public string odr_currency
        {
            set { _odr_currency = value; }
            get { return _odr_currency; }
        }
        /// <summary>
        /// 主单号
        /// </summary>
        public string odr_mawbno
        {
            set { _odr_mawbno = value; }
            get { return _odr_mawbno; }
        }
        /// <summary>
        /// 出单人
        /// </summary>
        public string odr_issuer
        {
            set { _odr_issuer = value; }
            get { return _odr_issuer; }
        }
        /// <summary>
        /// 出单日期
        /// </summary>
        public string odr_issuedate
        {
            set { _odr_issuedate = value; }
            get { return _odr_issuedate; }
        }
        /// <summary>
        /// 出单机构
        /// </summary>
        public string odr_issueaddr
        {
            set { _odr_issueaddr = value; }
            get { return _odr_issueaddr; }
        }
        /// <summary>
        /// 运费付款方式
        /// </summary>
        public string odr_airsettlemethod
        {
            set { _odr_airsettlemethod = value; }
            get { return _odr_airsettlemethod; }
        }
        /// <summary>
        /// 其他费付款方式
        /// </summary>
        public string odr_otherpay_settlemethod
        {
            set { _odr_otherpay_settlemethod = value; }
            get { return _odr_otherpay_settlemethod; }
        }
        /// <summary>
        /// 申报费
        /// </summary>
        public decimal? odr_declarepay
        {
            set { _odr_declarepay = value; }
            get { return _odr_declarepay; }
        }
        /// <summary>
        /// 运输保险费
        /// </summary>
        public decimal? odr_trandeclare
        {
            set { _odr_trandeclare = value; }
            get { return _odr_trandeclare; }
        }
        /// <summary>
        /// 海工费
        /// </summary>
        public decimal? odr_transecure
        {
            set { _odr_transecure = value; }
            get { return _odr_transecure; }
        }
        /// <summary>
        /// 其他费合计
        /// </summary>
        public string odr_otherpaytotal
        {
            set { _odr_otherpaytotal = value; }
            get { return _odr_otherpaytotal; }
        }
        /// <summary>
        /// 其他费详情
        /// </summary>
        public string odr_otherpaydetail
        {
            set { _odr_otherpaydetail = value; }
            get { return _odr_otherpaydetail; }
        }
        /// <summary>
        /// 离港状态
        /// </summary>
        public string odr_leavestate
        {
            set { _odr_leavestate = value; }
            get { return _odr_leavestate; }
        }
        /// <summary>
        /// 出货类型
        /// </summary>
        public string odr_outordertype
        {
            set { _odr_outordertype = value; }
            get { return _odr_outordertype; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string odr_state
        {
            set { _odr_state = value; }
            get { return _odr_state; }
        }
        /// <summary>
        /// 件数
        /// </summary>
        public int? odr_packcounts
        {
            set { _odr_packcounts = value; }
            get { return _odr_packcounts; }
        }
        /// <summary>
        /// 包装种类
        /// </summary>
        public string odr_packtype
        {
            set { _odr_packtype = value; }
            get { return _odr_packtype; }
        }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal? odr_volumn
        {
            set { _odr_volumn = value; }
            get { return _odr_volumn; }
        }
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal? odr_roughweight
        {
            set { _odr_roughweight = value; }
            get { return _odr_roughweight; }
        }
        /// <summary>
        /// 计费重量
        /// </summary>
        public decimal? odr_chargeweight
        {
            // Volume, gross weight and chargeable weight are stored independently; nothing here
            // computes the chargeable weight from the other two.
            set { _odr_chargeweight = value; }
            get { return _odr_chargeweight; }
        }
        /// <summary>
        /// 品名规格
        /// </summary>
        public string odr_goodssize
        {
            set { _odr_goodssize = value; }
            get { return _odr_goodssize; }
        }
        /// <summary>
        /// 起运港
        /// </summary>
        public string odr_loadingport
        {
            set { _odr_loadingport = value; }
            get { return _odr_loadingport; }
        }
        /// <summary>
        /// 转运港
        /// </summary>
        public string odr_transhipmentport
        {
            set { _odr_transhipmentport = value; }
            get { return _odr_transhipmentport; }
        }
        /// <summary>
        /// 卸货港
        /// </summary>
        public string odr_destinationport
        {
            set { _odr_destinationport = value; }
            get { return _odr_destinationport; }
        }
        /// <summary>
        /// 目的地
        /// </summary>
        public string odr_destination
        {
            set { _odr_destination = value; }
            get { return _odr_destination; }
        }
        /// <summary>
        /// 预计到港时间
        /// </summary>
        public string odr_arriveportdate
        {
            set { _odr_arriveportdate = value; }
            get { return _odr_arriveportdate; }
        }
        /// <summary>
        /// 转运方式
        /// </summary>
        public string odr_transport
        {
            set { _odr_transport = value; }
            get { return _odr_transport; }
        }
        /// <summary>
        /// 航空公司/船名
        /// </summary>
        public string odr_airline
        {
            set { _odr_airline = value; }
            get { return _odr_airline; }
        }
        /// <summary>
        /// 航班号/航次
        /// </summary>
        public string odr_flight
        {
            set { _odr_flight = value; }
            get { return _odr_flight; }
        }
        /// <summary>
        /// 飞行日期
        /// </summary>
        public string odr_flydate
        {
            set { _odr_flydate = value; }
            get { return _odr_flydate; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        public string odr_proname
        {
            set { _odr_proname = value; }
            get { return _odr_proname; }
        }
        /// <summary>
        /// 麦头
        /// </summary>
        public string odr_shippingmark
        {
            set { _odr_shippingmark = value; }
            get { return _odr_shippingmark; }
        }
        /// <summary>
        /// 发货人
        /// </summary>
        public string odr_consignor
        {
            set { _odr_consignor = value; }
            get { return _odr_consignor; }
        }
        /// <summary>
        /// 发货人id
        /// </summary>
        public int? odr_consignorid
        {
            // This nullable id sits next to the consignor's name and detail text, and the three
            // are saved independently. Nothing here checks that the id and the name refer to the
            // same party, and the same holds for the consignee, notify and agent groups.
            set { _odr_consignorid = value; }
            get { return _odr_consignorid; }
        }
        /// <summary>
        /// 发货人地址
        /// </summary>
        public string odr_consignordetail
        {
            set { _odr_consignordetail = value; }
            get { return _odr_consignordetail; }
        }
        /// <summary>
        /// 收货人
        /// </summary>
        public string odr_consignee
        {
            set { _odr_consignee = value; }
            get { return _odr_consignee; }
        }
        /// <summary>
        /// 收货人id
        /// </summary>
        public int? odr_consigneeid
        {
            set { _odr_consigneeid = value; }
            get { return _odr_consigneeid; }
        }
        /// <summary>
        /// 收货人地址
        /// </summary>
        public string odr_consigneedetail
        {
            set { _odr_consigneedetail = value; }
            get { return _odr_consigneedetail; }
        }
        /// <summary>
        /// 通知人
        /// </summary>
        public string odr_notifyman
        {
            set { _odr_notifyman = value; }
            get { return _odr_notifyman; }
        }
        /// <summary>
        /// 通知人id
        /// </summary>
        public int? odr_notifymanid
        {
            set { _odr_notifymanid = value; }
            get { return _odr_notifymanid; }
        }
        /// <summary>
        /// 通知人地址
        /// </summary>
        public string odr_notifymandetail
        {
            set { _odr_notifymandetail = value; }
            get { return _odr_notifymandetail; }
        }
        /// <summary>
        /// 卸货港代理
        /// </summary>
        public string odr_distportproxy
        {
            set { _odr_distportproxy = value; }
            get { return _odr_distportproxy; }
        }
        /// <summary>
        /// 卸货港代理id
        /// </summary>
        public int? odr_distportproxyid
        {
            set { _odr_distportproxyid = value; }
            get { return _odr_distportproxyid; }
        }
        /// <summary>
        /// 卸货港代理地址
        /// </summary>
        public string odr_distportproxydetail
        {
            set { _odr_distportproxydetail = value; }
            get { return _odr_distportproxydetail; }
        }
        /// <summary>
        /// 备        注
        /// </summary>
        public string odr_detail
        {
            set { _odr_detail = value; }
            get { return _odr_detail; }
        }
        /// <summary>
        /// 是否特惠
        /// </summary>
        public string odr_notice
        {
            set { _odr_notice = value; }
            get { return _odr_notice; }
        }
        /// <summary>
        /// 费用归集id
        /// </summary>
        public int? airoperid
        {
            // This is the last column in both the insert list and the update set list, so it sits
            // at index 55 in both parameter arrays.
            set { _airoperid = value; }
            get { return _airoperid; }
        }
        #endregion Model

        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Returns the new row's identity, or 0 when the insert threw or produced no value.
            // Because the exception is swallowed below, that 0 is the caller's only signal to roll
            // back its transaction.
            int flag = 0;
            try
            {
                // The column list, the values list and the parameter array are all written in the
                // same order. Values are then assigned by index, so adding a column means
                // inserting it at the same position in all of them and shifting every later index.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airaskorder] (");
                // odr_id is absent from this list, so the database supplies it, and the trailing
                // select reads it back.
                strSql.Append("odr_serialnumber,odr_number,odr_type,odr_fronttran,odr_procode,odr_tranitem,odr_rate,odr_tranpricetype,odr_total,odr_currency,odr_mawbno,odr_issuer,odr_issuedate,odr_issueaddr,odr_airsettlemethod,odr_otherpay_settlemethod,odr_declarepay,odr_trandeclare,odr_transecure,odr_otherpaytotal,odr_otherpaydetail,odr_leavestate,odr_outordertype,odr_state,odr_packcounts,odr_packtype,odr_volumn,odr_roughweight,odr_chargeweight,odr_goodssize,odr_loadingport,odr_transhipmentport,odr_destinationport,odr_destination,odr_arriveportdate,odr_transport,odr_airline,odr_flight,odr_flydate,odr_proname,odr_shippingmark,odr_consignor,odr_consignorid,odr_consignordetail,odr_consignee,odr_consigneeid,odr_consigneedetail,odr_notifyman,odr_notifymanid,odr_notifymandetail,odr_distportproxy,odr_distportproxyid,odr_distportproxydetail,odr_detail,odr_notice,airoperid)");
                strSql.Append(" values (");
                strSql.Append("@odr_serialnumber,@odr_number,@odr_type,@odr_fronttran,@odr_procode,@odr_tranitem,@odr_rate,@odr_tranpricetype,@odr_total,@odr_currency,@odr_mawbno,@odr_issuer,@odr_issuedate,@odr_issueaddr,@odr_airsettlemethod,@odr_otherpay_settlemethod,@odr_declarepay,@odr_trandeclare,@odr_transecure,@odr_otherpaytotal,@odr_otherpaydetail,@odr_leavestate,@odr_outordertype,@odr_state,@odr_packcounts,@odr_packtype,@odr_volumn,@odr_roughweight,@odr_chargeweight,@odr_goodssize,@odr_loadingport,@odr_transhipmentport,@odr_destinationport,@odr_destination,@odr_arriveportdate,@odr_transport,@odr_airline,@odr_flight,@odr_flydate,@odr_proname,@odr_shippingmark,@odr_consignor,@odr_consignorid,@odr_consignordetail,@odr_consignee,@odr_consigneeid,@odr_consigneedetail,@odr_notifyman,@odr_notifymanid,@odr_notifymandetail,@odr_distportproxy,@odr_distportproxyid,@odr_distportproxydetail,@odr_detail,@odr_notice,@airoperid)");
                // Batched after the insert so that one round trip also returns the key. @@IDENTITY
                // gives the last identity value made on this connection in any scope, so an
                // identity insert done by a trigger would be returned instead of this row's key.
                strSql.Append(";select @@IDENTITY");
                // Holds 56 parameters, indices 0 to 55. For VarChar, the size caps how many
                // characters are sent for each column; for Int, 4 is the byte width of an int.
                SqlParameter[] parameters = {
					new SqlParameter("@odr_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@odr_number", SqlDbType.VarChar,400),
					new SqlParameter("@odr_type", SqlDbType.VarChar,50),
					new SqlParameter("@odr_fronttran", SqlDbType.VarChar,400),
					new SqlParameter("@odr_procode", SqlDbType.VarChar,400),
					new SqlParameter("@odr_tranitem", SqlDbType.VarChar,400),
					new SqlParameter("@odr_rate", SqlDbType.Decimal,9),
					new SqlParameter("@odr_tranpricetype", SqlDbType.VarChar,400),
					new SqlParameter("@odr_total", SqlDbType.Decimal,9),
					new SqlParameter("@odr_currency", SqlDbType.VarChar,50),
					new SqlParameter("@odr_mawbno", SqlDbType.VarChar,400),
					new SqlParameter("@odr_issuer", SqlDbType.VarChar,50),
					new SqlParameter("@odr_issuedate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_issueaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@odr_airsettlemethod", SqlDbType.VarChar,400),
					new SqlParameter("@odr_otherpay_settlemethod", SqlDbType.VarChar,400),
					new SqlParameter("@odr_declarepay", SqlDbType.Decimal,9),
					new SqlParameter("@odr_trandeclare", SqlDbType.Decimal,9),
					new SqlParameter("@odr_transecure", SqlDbType.Decimal,9),
					new SqlParameter("@odr_otherpaytotal", SqlDbType.VarChar,50),
					new SqlParameter("@odr_otherpaydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_leavestate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_outordertype", SqlDbType.VarChar,50),
					new SqlParameter("@odr_state", SqlDbType.VarChar,50),
					new SqlParameter("@odr_packcounts", SqlDbType.Int,4),
					new SqlParameter("@odr_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@odr_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@odr_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@odr_chargeweight", SqlDbType.Decimal,9),
					new SqlParameter("@odr_goodssize", SqlDbType.VarChar,50),
					new SqlParameter("@odr_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_destination", SqlDbType.VarChar,400),
					new SqlParameter("@odr_arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_transport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_airline", SqlDbType.VarChar,400),
					new SqlParameter("@odr_flight", SqlDbType.VarChar,400),
					new SqlParameter("@odr_flydate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@odr_consignorid", SqlDbType.Int,4),
					new SqlParameter("@odr_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@odr_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@odr_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@odr_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@odr_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@odr_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@odr_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_notice", SqlDbType.VarChar,50),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                // Each property is copied as it is. An unset string or nullable property leaves
                // Value as a null reference, not DBNull.Value.
                parameters[0].Value = odr_serialnumber;
                parameters[1].Value = odr_number;
                parameters[2].Value = odr_type;
                parameters[3].Value = odr_fronttran;
                parameters[4].Value = odr_procode;
                parameters[5].Value = odr_tranitem;
                parameters[6].Value = odr_rate;
                parameters[7].Value = odr_tranpricetype;
                parameters[8].Value = odr_total;
                parameters[9].Value = odr_currency;
                parameters[10].Value = odr_mawbno;
                parameters[11].Value = odr_issuer;
                parameters[12].Value = odr_issuedate;
                parameters[13].Value = odr_issueaddr;
                parameters[14].Value = odr_airsettlemethod;
                parameters[15].Value = odr_otherpay_settlemethod;
                parameters[16].Value = odr_declarepay;
                parameters[17].Value = odr_trandeclare;
                parameters[18].Value = odr_transecure;
                parameters[19].Value = odr_otherpaytotal;
                parameters[20].Value = odr_otherpaydetail;
                parameters[21].Value = odr_leavestate;
                parameters[22].Value = odr_outordertype;
                parameters[23].Value = odr_state;
                parameters[24].Value = odr_packcounts;
                parameters[25].Value = odr_packtype;
                parameters[26].Value = odr_volumn;
                parameters[27].Value = odr_roughweight;
                parameters[28].Value = odr_chargeweight;
                parameters[29].Value = odr_goodssize;
                parameters[30].Value = odr_loadingport;
                parameters[31].Value = odr_transhipmentport;
                parameters[32].Value = odr_destinationport;
                parameters[33].Value = odr_destination;
                parameters[34].Value = odr_arriveportdate;
                parameters[35].Value = odr_transport;
                parameters[36].Value = odr_airline;
                parameters[37].Value = odr_flight;
                parameters[38].Value = odr_flydate;
                parameters[39].Value = odr_proname;
                parameters[40].Value = odr_shippingmark;
                parameters[41].Value = odr_consignor;
                // The party ids for consignor, consignee and notify party, and the agent id, are
                // int? and go in as Int parameters at indices 42, 45, 48 and 51.
                parameters[42].Value = odr_consignorid;
                parameters[43].Value = odr_consignordetail;
                parameters[44].Value = odr_consignee;
                parameters[45].Value = odr_consigneeid;
                parameters[46].Value = odr_consigneedetail;
                parameters[47].Value = odr_notifyman;
                parameters[48].Value = odr_notifymanid;
                parameters[49].Value = odr_notifymandetail;
                parameters[50].Value = odr_distportproxy;
                parameters[51].Value = odr_distportproxyid;
                parameters[52].Value = odr_distportproxydetail;
                parameters[53].Value = odr_detail;
                parameters[54].Value = odr_notice;
                // This assignment fills the last slot. If this list and the array size ever
                // disagree, an IndexOutOfRangeException is thrown before any SQL runs.
                parameters[55].Value = airoperid;

                // The command is bound to the caller's connection and transaction, so the insert
                // becomes permanent only when the caller commits. This method never opens, commits
                // or closes anything.
                SqlCommand comad = new SqlCommand();
                comad.Transaction = tran;
                comad.Connection = conn;

                // The only result set the batch produces is the identity select, so ob is expected
                // to carry the new key.
                object ob = SqlHelper.ExecuteScalarSubmit(comad, strSql.ToString(), parameters);
                if (null != ob)
                {
                    // Example: an identity of 1042 arrives boxed as a decimal whose text is
                    // "1042", and Generic.ToInt32 turns that text into the 1042 returned.
                    flag = Generic.ToInt32(ob.ToString());
                }
                // The log call receives the same command, which carries the caller's connection
                // and transaction, so it runs inside the caller's unit of work.
                Generic.SaveLog(user, " 添加空运提单ID为：" + ob.ToString(), "1", comad);
            }
            catch (Exception ex)
            {
                // Any failure in building, running or logging ends up here. The exception is not
                // rethrown, so the caller sees only the 0 return, and the message box blocks until
                // the user dismisses it.
                flag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            return flag;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // This value is overwritten on every path below: by the helper's result on success, or
            // by 0 on failure.
            int flag = 1;
            try
            {
                // Every column except odr_id is rewritten from the current property values. The
                // object must therefore carry the full row, not only the fields being changed.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airaskorder] set ");
                strSql.Append("odr_serialnumber=@odr_serialnumber,");
                strSql.Append("odr_number=@odr_number,");
                strSql.Append("odr_type=@odr_type,");
                strSql.Append("odr_fronttran=@odr_fronttran,");
                strSql.Append("odr_procode=@odr_procode,");
                strSql.Append("odr_tranitem=@odr_tranitem,");
                strSql.Append("odr_rate=@odr_rate,");
                strSql.Append("odr_tranpricetype=@odr_tranpricetype,");
                strSql.Append("odr_total=@odr_total,");
                strSql.Append("odr_currency=@odr_currency,");
                strSql.Append("odr_mawbno=@odr_mawbno,");
                strSql.Append("odr_issuer=@odr_issuer,");
                strSql.Append("odr_issuedate=@odr_issuedate,");
                strSql.Append("odr_issueaddr=@odr_issueaddr,");
                strSql.Append("odr_airsettlemethod=@odr_airsettlemethod,");
                strSql.Append("odr_otherpay_settlemethod=@odr_otherpay_settlemethod,");
                strSql.Append("odr_declarepay=@odr_declarepay,");
                strSql.Append("odr_trandeclare=@odr_trandeclare,");
                strSql.Append("odr_transecure=@odr_transecure,");
                strSql.Append("odr_otherpaytotal=@odr_otherpaytotal,");
                strSql.Append("odr_otherpaydetail=@odr_otherpaydetail,");
                strSql.Append("odr_leavestate=@odr_leavestate,");
                strSql.Append("odr_outordertype=@odr_outordertype,");
                strSql.Append("odr_state=@odr_state,");
                strSql.Append("odr_packcounts=@odr_packcounts,");
                strSql.Append("odr_packtype=@odr_packtype,");
                strSql.Append("odr_volumn=@odr_volumn,");
                strSql.Append("odr_roughweight=@odr_roughweight,");
                strSql.Append("odr_chargeweight=@odr_chargeweight,");
                strSql.Append("odr_goodssize=@odr_goodssize,");
                strSql.Append("odr_loadingport=@odr_loadingport,");
                strSql.Append("odr_transhipmentport=@odr_transhipmentport,");
                strSql.Append("odr_destinationport=@odr_destinationport,");
                strSql.Append("odr_destination=@odr_destination,");
                strSql.Append("odr_arriveportdate=@odr_arriveportdate,");
                strSql.Append("odr_transport=@odr_transport,");
                strSql.Append("odr_airline=@odr_airline,");
                strSql.Append("odr_flight=@odr_flight,");
                strSql.Append("odr_flydate=@odr_flydate,");
                strSql.Append("odr_proname=@odr_proname,");
                strSql.Append("odr_shippingmark=@odr_shippingmark,");
                strSql.Append("odr_consignor=@odr_consignor,");
                strSql.Append("odr_consignorid=@odr_consignorid,");
                strSql.Append("odr_consignordetail=@odr_consignordetail,");
                strSql.Append("odr_consignee=@odr_consignee,");
                strSql.Append("odr_consigneeid=@odr_consigneeid,");
                strSql.Append("odr_consigneedetail=@odr_consigneedetail,");
                strSql.Append("odr_notifyman=@odr_notifyman,");
                strSql.Append("odr_notifymanid=@odr_notifymanid,");
                strSql.Append("odr_notifymandetail=@odr_notifymandetail,");
                strSql.Append("odr_distportproxy=@odr_distportproxy,");
                strSql.Append("odr_distportproxyid=@odr_distportproxyid,");
                strSql.Append("odr_distportproxydetail=@odr_distportproxydetail,");
                strSql.Append("odr_detail=@odr_detail,");
                strSql.Append("odr_notice=@odr_notice,");
                // No trailing comma here, because this is the last assignment before the where
                // clause.
                strSql.Append("airoperid=@airoperid");
                // Only the row whose key equals odr_id is changed. With odr_id still 0 from the
                // constructor, the statement matches only a row whose key is 0.
                strSql.Append(" where odr_id=@odr_id ");
                // Uses the same order as the insert list, plus odr_id at index 56. The SQL refers
                // to parameters by name, so the order only matters for the index assignments
                // below.
                SqlParameter[] parameters = {
					new SqlParameter("@odr_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@odr_number", SqlDbType.VarChar,400),
					new SqlParameter("@odr_type", SqlDbType.VarChar,50),
					new SqlParameter("@odr_fronttran", SqlDbType.VarChar,400),
					new SqlParameter("@odr_procode", SqlDbType.VarChar,400),
					new SqlParameter("@odr_tranitem", SqlDbType.VarChar,400),
					new SqlParameter("@odr_rate", SqlDbType.Decimal,9),
					new SqlParameter("@odr_tranpricetype", SqlDbType.VarChar,50),
					new SqlParameter("@odr_total", SqlDbType.Decimal,9),
					new SqlParameter("@odr_currency", SqlDbType.VarChar,50),
					new SqlParameter("@odr_mawbno", SqlDbType.VarChar,400),
					new SqlParameter("@odr_issuer", SqlDbType.VarChar,50),
					new SqlParameter("@odr_issuedate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_issueaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@odr_airsettlemethod", SqlDbType.VarChar,400),
					new SqlParameter("@odr_otherpay_settlemethod", SqlDbType.VarChar,400),
					new SqlParameter("@odr_declarepay", SqlDbType.Decimal,9),
					new SqlParameter("@odr_trandeclare", SqlDbType.Decimal,9),
					new SqlParameter("@odr_transecure", SqlDbType.Decimal,9),
					new SqlParameter("@odr_otherpaytotal", SqlDbType.VarChar,50),
					new SqlParameter("@odr_otherpaydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_leavestate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_outordertype", SqlDbType.VarChar,50),
					new SqlParameter("@odr_state", SqlDbType.VarChar,50),
					new SqlParameter("@odr_packcounts", SqlDbType.Int,4),
					new SqlParameter("@odr_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@odr_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@odr_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@odr_chargeweight", SqlDbType.Decimal,9),
					new SqlParameter("@odr_goodssize", SqlDbType.VarChar,50),
					new SqlParameter("@odr_loadingport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_transhipmentport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_destination", SqlDbType.VarChar,400),
					new SqlParameter("@odr_arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_transport", SqlDbType.VarChar,400),
					new SqlParameter("@odr_airline", SqlDbType.VarChar,400),
					new SqlParameter("@odr_flight", SqlDbType.VarChar,400),
					new SqlParameter("@odr_flydate", SqlDbType.VarChar,50),
					new SqlParameter("@odr_proname", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_shippingmark", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@odr_consignorid", SqlDbType.Int,4),
					new SqlParameter("@odr_consignordetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_consignee", SqlDbType.VarChar,400),
					new SqlParameter("@odr_consigneeid", SqlDbType.Int,4),
					new SqlParameter("@odr_consigneedetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_notifyman", SqlDbType.VarChar,400),
					new SqlParameter("@odr_notifymanid", SqlDbType.Int,4),
					new SqlParameter("@odr_notifymandetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_distportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@odr_distportproxyid", SqlDbType.Int,4),
					new SqlParameter("@odr_distportproxydetail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@odr_notice", SqlDbType.VarChar,50),
					new SqlParameter("@airoperid", SqlDbType.Int,4),
					new SqlParameter("@odr_id", SqlDbType.BigInt,8)};
                parameters[0].Value = odr_serialnumber;
                parameters[1].Value = odr_number;
                parameters[2].Value = odr_type;
                parameters[3].Value = odr_fronttran;
                parameters[4].Value = odr_procode;
                parameters[5].Value = odr_tranitem;
                parameters[6].Value = odr_rate;
                parameters[7].Value = odr_tranpricetype;
                parameters[8].Value = odr_total;
                parameters[9].Value = odr_currency;
                parameters[10].Value = odr_mawbno;
                parameters[11].Value = odr_issuer;
                parameters[12].Value = odr_issuedate;
                parameters[13].Value = odr_issueaddr;
                parameters[14].Value = odr_airsettlemethod;
                parameters[15].Value = odr_otherpay_settlemethod;
                parameters[16].Value = odr_declarepay;
                parameters[17].Value = odr_trandeclare;
                parameters[18].Value = odr_transecure;
                parameters[19].Value = odr_otherpaytotal;
                parameters[20].Value = odr_otherpaydetail;
                parameters[21].Value = odr_leavestate;
                parameters[22].Value = odr_outordertype;
                parameters[23].Value = odr_state;
                parameters[24].Value = odr_packcounts;
                parameters[25].Value = odr_packtype;
                parameters[26].Value = odr_volumn;
                parameters[27].Value = odr_roughweight;
                parameters[28].Value = odr_chargeweight;
                parameters[29].Value = odr_goodssize;
                parameters[30].Value = odr_loadingport;
                parameters[31].Value = odr_transhipmentport;
                parameters[32].Value = odr_destinationport;
                parameters[33].Value = odr_destination;
                parameters[34].Value = odr_arriveportdate;
                parameters[35].Value = odr_transport;
                parameters[36].Value = odr_airline;
                parameters[37].Value = odr_flight;
                parameters[38].Value = odr_flydate;
                parameters[39].Value = odr_proname;
                parameters[40].Value = odr_shippingmark;
                parameters[41].Value = odr_consignor;
                parameters[42].Value = odr_consignorid;
                parameters[43].Value = odr_consignordetail;
                parameters[44].Value = odr_consignee;
                parameters[45].Value = odr_consigneeid;
                parameters[46].Value = odr_consigneedetail;
                parameters[47].Value = odr_notifyman;
                parameters[48].Value = odr_notifymanid;
                parameters[49].Value = odr_notifymandetail;
                parameters[50].Value = odr_distportproxy;
                parameters[51].Value = odr_distportproxyid;
                parameters[52].Value = odr_distportproxydetail;
                parameters[53].Value = odr_detail;
                parameters[54].Value = odr_notice;
                parameters[55].Value = airoperid;
                // odr_id is a long, bound as BigInt; the size 8 is its byte width.
                parameters[56].Value = odr_id;
                // Like Add, it runs on the caller's connection and transaction and leaves commit
                // or rollback to the caller.
                SqlCommand comad = new SqlCommand();
                comad.Transaction = tran;
                comad.Connection = conn;

                // flag takes the helper's result and is returned unchanged, so how an update that
                // matched no row is reported depends on ExecuteNonQueryUpdate.
                flag = SqlHelper.ExecuteNonQueryUpdate(comad, strSql.ToString(), parameters);
                // Logged whatever the helper returned; the text carries odr_id, so the entry names
                // the row that was targeted.
                Generic.SaveLog(user, " 修改空运提单,id为：" + odr_id, "1", comad);
            }
            catch (Exception ex)
            {
                // On any exception the result is forced to 0 and the error is shown. The caller's
                // transaction stays open for the caller to roll back.
                flag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            return flag;
        }

        /// <summary>
        /// 批量删除数据(提交方式)
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Stays true unless an exception reaches the catch. An empty id array skips the loop
            // and returns true with nothing deleted or logged.
            bool flag = true;
            try
            {
                // The statement text is built once and reused for each id; only the parameter
                // changes from one command to the next.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airaskorder] ");
                strSql.Append(" where odr_id=@id ");
                // Ids are deleted one statement at a time in array order. If one throws, the loop
                // stops: earlier deletes stay pending in the caller's transaction, and later ids
                // are never tried.
                for (int i = 0; i < id.Length; i++)
                {
                    // Each new command gets a fresh parameter array, because a SqlParameter
                    // already held by one command's parameter collection cannot be added to
                    // another's.
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // The id arrives as a string and is converted to bigint when the command runs.
                    // Text that is not a whole number fails at that point and ends the loop.
                    parameters[0].Value = id[i];
                    SqlCommand comad = new SqlCommand();
                    comad.Transaction = tran;
                    comad.Connection = conn;
                    // Deletes by key only. Unlike Delete(string sm), this statement leaves rows in
                    // trd_airaskorder_pay that point at the order untouched.
                    SqlHelper.ExecuteCommit(comad, strSql.ToString(), parameters);
                    // Writes one log entry per id, on the same command inside the caller's
                    // transaction.
                    Generic.SaveLog(user, " 删除空运提单id为：" + id[i], "1", comad);
                }
            }
            catch (Exception ex)
            {
                // Returns false after showing the message. Rollback, commit and closing the
                // connection are all left to the caller.
                flag = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            return flag;
        }

        /// <summary>
        /// 批量删除数据(提交方式)
        /// </summary>
        public bool Delete(String sm, UserManage user)
        {
            // Returns true when both deletes, the log call and the commit succeed, and false after
            // a rollback otherwise.
            bool flag = true;
            try
            {
                // Unlike the other methods, this one owns its connection. The connection comes
                // from SqlHelper.getConnection and must already be open, since BeginTransaction is
                // called on it straight away.
                conn = SqlHelper.getConnection();
                // Both conn and tran are kept in instance fields, so the catch and finally blocks
                // reach the same transaction and connection.
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                // The first statement removes the order's charge rows before the order rows, so
                // both go in one batch under one transaction; if either statement fails, the
                // rollback in the catch block undoes both.
                strSql.Append(" delete from [trd_airaskorder_pay] where airaskorderid in (select odr_id from trd_airaskorder where odr_serialnumber=@sm)");
                // The order of the two statements matters because the first one finds the order
                // ids through these rows. Run after this delete, its subquery would match nothing
                // and leave the charge rows behind. Example: serial number S1 shared by orders 7
                // and 9 first removes every pay row with airaskorderid 7 or 9, then both orders.
                strSql.Append(" delete from [trd_airaskorder] where odr_serialnumber=@sm ");
                // A single @sm parameter serves both statements in the batch.
                SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar,400)};
                parameters[0].Value = sm;
                SqlCommand comad = new SqlCommand();
                comad.Transaction = tran;
                comad.Connection = conn;
                // Both deletes reach the server as one command. A serial number that matches no
                // order deletes nothing and still counts as success.
                SqlHelper.ExecuteCommit(comad, strSql.ToString(), parameters);
                // Logged before the commit, so if SaveLog throws, the catch rolls back the deletes
                // along with it.
                Generic.SaveLog(user, " 删除空运提单流水号为：" + sm, "1", comad);
                // The commit happens only after the batch and the log call have both run without
                // throwing.
                tran.Commit();
            }
            catch (Exception ex)
            {
                flag = false;
                // Undoes both deletes and anything else run on this transaction before the
                // failure.
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after the commit or rollback and closes the connection this method took
                // from SqlHelper.
                conn.Close();
            }
            return flag;
        }

        #endregion  BasicMethod
    }
}
