/*
 * Holds one booking-space row as settable properties and writes it to the trd_bookingspace table
 * in SQL Server with parameterized commands. Callers fill the properties first. They then call
 * Add, AddBook, Update, UpdateSo or UpdateBoatName, passing a connection and transaction they own;
 * each builds its SQL, binds the property values, runs it through SqlHelper on a command enlisted
 * in that transaction, and leaves commit and rollback to the caller. Delete works differently: it
 * uses the object's own conn and tran fields, commits or rolls back itself, and closes the
 * connection. Every method catches its own exceptions, shows the message in a message box, and
 * reports failure as 0 or false.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient; 
namespace cn.tordelix.sky
{
	internal class trd_bookingspace
	{
        #region 私有数据///
        /// <summary>
        /// Primary key of the row; only Update reads it, in its where clause, while the insert
        /// methods leave it to the database and return the generated value instead.
        /// </summary>
        private long _b_id;
        /// <summary>
        /// Stored as a string; Delete matches rows on this column, so every row sharing a serial
        /// number is removed together.
        /// </summary>
        private string _b_serialnumber;
        /// <summary>
        /// Date-like values in this class are kept as strings and sent as VarChar, so no date
        /// parsing or validation happens here; the database receives whatever text the caller set.
        /// </summary>
        private string _b_date;
        private string _b_suredate;
        private string _b_status;
        private string _b_proxy;
        private string _b_proxycontract;
        private string _b_proxytel;
        private string _b_proxyfax;
        private string _b_boatcompany;
        private string _b_boatcontract;
        private string _b_boattel;
        private string _b_destinationport;
        private string _b_sonumber;
        private string _b_boatname;
        private string _b_voyageno;
        private string _b_startboatdate;
        private string _b_arriveportdate;
        private string _b_cutofftime;
        private string _b_cutfiledate;
        private string _b_cutgoodsdate;
        private string _b_consigneeasktime;
        private string _b_detail;
        private string _headaway_boatfirm;
        private string _headaway_changeproxy;
        private string _headaway_notice;
        private string _headaway_status;
        private string _headaway_boatname;
        private string _headaway_voyage;
        private string _headaway_memo;
        private string _headaway_loadport;
        private string _headaway_aimport;
        private string _headaway_startboat;
        private string _headaway_arrivedate;
        private string _headaway_detail;
        private string _b_askpriceman; 
        private string _b_mbl;
        private string _b_hbl;
        /// <summary>
        /// Nullable so a row can be saved without a link; UpdateSo and UpdateBoatName use this
        /// value to select which rows to change.
        /// </summary>
        private int? _b_statelistid;
        /// <summary>
        /// Nullable int sent as SqlDbType.Int by Add and Update; AddBook does not write it.
        /// </summary>
        private int? _b_noticeid;
        private string _b_notice;
        /// <summary>
        /// Connection used only by Delete, which never receives one as an argument; the other
        /// methods take their connection as a parameter that shadows this field.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Transaction used only by Delete, which commits or rolls it back itself; the other
        /// methods take a tran parameter that shadows this field.
        /// </summary>
        private SqlTransaction tran = null;
		#endregion
		#region 公共数据///

        /// <summary>
        /// Written into the where clause of Update as a BigInt parameter; it must hold the id of an
        /// existing row for the update to touch anything.
        /// </summary>
        public long b_id
        {
            set { _b_id = value; }
            get { return _b_id; }
        }
        public string b_serialnumber
        {
            set { _b_serialnumber = value; }
            get { return _b_serialnumber; }
        }
        public string b_date
        {
            set { _b_date = value; }
            get { return _b_date; }
        }
        public string b_suredate
        {
            set { _b_suredate = value; }
            get { return _b_suredate; }
        }
        public string b_status
        {
            set { _b_status = value; }
            get { return _b_status; }
        }
        public string b_proxy
        {
            set { _b_proxy = value; }
            get { return _b_proxy; }
        }
        public string b_proxycontract
        {
            set { _b_proxycontract = value; }
            get { return _b_proxycontract; }
        }
        public string b_proxytel
        {
            set { _b_proxytel = value; }
            get { return _b_proxytel; }
        }
        public string b_proxyfax
        {
            set { _b_proxyfax = value; }
            get { return _b_proxyfax; }
        }
        public string b_boatcompany
        {
            set { _b_boatcompany = value; }
            get { return _b_boatcompany; }
        }
        public string b_boatcontract
        {
            set { _b_boatcontract = value; }
            get { return _b_boatcontract; }
        }
        public string b_boattel
        {
            set { _b_boattel = value; }
            get { return _b_boattel; }
        }
        public string b_destinationport
        {
            set { _b_destinationport = value; }
            get { return _b_destinationport; }
        }
        public string b_sonumber
        {
            set { _b_sonumber = value; }
            get { return _b_sonumber; }
        }
        public string b_boatname
        {
            set { _b_boatname = value; }
            get { return _b_boatname; }
        }
        public string b_voyageno
        {
            set { _b_voyageno = value; }
            get { return _b_voyageno; }
        }
        public string b_startboatdate
        {
            set { _b_startboatdate = value; }
            get { return _b_startboatdate; }
        }
        public string b_arriveportdate
        {
            set { _b_arriveportdate = value; }
            get { return _b_arriveportdate; }
        }
        public string b_cutofftime
        {
            set { _b_cutofftime = value; }
            get { return _b_cutofftime; }
        }
        public string b_cutfiledate
        {
            set { _b_cutfiledate = value; }
            get { return _b_cutfiledate; }
        }
        public string b_cutgoodsdate
        {
            set { _b_cutgoodsdate = value; }
            get { return _b_cutgoodsdate; }
        }
        public string b_consigneeasktime
        {
            set { _b_consigneeasktime = value; }
            get { return _b_consigneeasktime; }
        }
        public string b_detail
        {
            set { _b_detail = value; }
            get { return _b_detail; }
        }
        public string headaway_boatfirm
        {
            set { _headaway_boatfirm = value; }
            get { return _headaway_boatfirm; }
        }
        public string headaway_changeproxy
        {
            set { _headaway_changeproxy = value; }
            get { return _headaway_changeproxy; }
        }
        public string headaway_notice
        {
            set { _headaway_notice = value; }
            get { return _headaway_notice; }
        }
        public string headaway_status
        {
            set { _headaway_status = value; }
            get { return _headaway_status; }
        }
        public string headaway_boatname
        {
            set { _headaway_boatname = value; }
            get { return _headaway_boatname; }
        }
        public string headaway_voyage
        {
            set { _headaway_voyage = value; }
            get { return _headaway_voyage; }
        }
        public string headaway_memo
        {
            set { _headaway_memo = value; }
            get { return _headaway_memo; }
        }
        public string headaway_loadport
        {
            set { _headaway_loadport = value; }
            get { return _headaway_loadport; }
        }
        public string headaway_aimport
        {
            set { _headaway_aimport = value; }
            get { return _headaway_aimport; }
        }
        public string headaway_startboat
        {
            set { _headaway_startboat = value; }
            get { return _headaway_startboat; }
        }
        public string headaway_arrivedate
        {
            set { _headaway_arrivedate = value; }
            get { return _headaway_arrivedate; }
        }
        public string headaway_detail
        {
            set { _headaway_detail = value; }
            get { return _headaway_detail; }
        }
        public string b_askpriceman
        {
            set { _b_askpriceman = value; }
            get { return _b_askpriceman; }
        }
        public string b_mbl
        {
            set { _b_mbl = value; }
            get { return _b_mbl; }
        }
        public string b_hbl
        {
            set { _b_hbl = value; }
            get { return _b_hbl; }
        }
        /// <summary>
        /// Serves both as a stored column value and, in UpdateSo and UpdateBoatName, as the filter
        /// selecting rows to modify.
        /// </summary>
        public int? b_statelistid
        {
            set { _b_statelistid = value; }
            get { return _b_statelistid; }
        }
        public int? b_noticeid
        {
            set { _b_noticeid = value; }
            get { return _b_noticeid; }
        }
        public string b_notice
        {
            set { _b_notice = value; }
            get { return _b_notice; }
        }
		#endregion
		#region 公共方法///
		/// <summary>
        /// 添加操作订舱
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Add(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Result stays 0 unless the insert returns a value, and is forced back to 0 in the
            // catch block, so 0 means no id was obtained.
            int serid = 0;
            try
            {
                // The statement is built from fixed text only; all caller data travels in the
                // parameters below, never concatenated into the SQL.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_bookingspace] (");
                // Writes the full set of 40 columns; b_id is absent because the database generates
                // it.
                strSql.Append("b_serialnumber,b_date,b_suredate,b_status,b_proxy,b_proxycontract,b_proxytel,b_proxyfax,b_boatcompany,b_boatcontract,b_boattel,b_destinationport,b_sonumber,b_boatname,b_voyageno,b_startboatdate,b_arriveportdate,b_cutofftime,b_cutfiledate,b_cutgoodsdate,b_consigneeasktime,b_detail,headaway_boatfirm,headaway_changeproxy,headaway_notice,headaway_status,headaway_boatname,headaway_voyage,headaway_memo,headaway_loadport,headaway_aimport,headaway_startboat,headaway_arrivedate,headaway_detail,b_askpriceman,b_mbl,b_hbl,b_statelistid,b_noticeid,b_notice)");
                strSql.Append(" values (");
                strSql.Append("@b_serialnumber,@b_date,@b_suredate,@b_status,@b_proxy,@b_proxycontract,@b_proxytel,@b_proxyfax,@b_boatcompany,@b_boatcontract,@b_boattel,@b_destinationport,@b_sonumber,@b_boatname,@b_voyageno,@b_startboatdate,@b_arriveportdate,@b_cutofftime,@b_cutfiledate,@b_cutgoodsdate,@b_consigneeasktime,@b_detail,@headaway_boatfirm,@headaway_changeproxy,@headaway_notice,@headaway_status,@headaway_boatname,@headaway_voyage,@headaway_memo,@headaway_loadport,@headaway_aimport,@headaway_startboat,@headaway_arrivedate,@headaway_detail,@b_askpriceman,@b_mbl,@b_hbl,@b_statelistid,@b_noticeid,@b_notice)");
                // Appending select @@IDENTITY in the same batch makes the scalar result the
                // identity value last generated on this connection. That value is what the method
                // returns.
                strSql.Append(";select @@IDENTITY");
                // SqlClient binds these by name, so their order here only has to agree with the
                // index assignments that follow. Adding a column means adding a placeholder in the
                // SQL, a parameter here and an assignment at the matching index. For VarChar
                // parameters with a size set, SqlClient sends at most that many characters, so
                // longer property values are cut to the size given.
                SqlParameter[] parameters = {
					new SqlParameter("@b_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@b_date", SqlDbType.VarChar,50),
					new SqlParameter("@b_suredate", SqlDbType.VarChar,50),
					new SqlParameter("@b_status", SqlDbType.VarChar,50),
					new SqlParameter("@b_proxy", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxycontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxytel", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxyfax", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcompany", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_boattel", SqlDbType.VarChar,400),
					new SqlParameter("@b_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@b_sonumber", SqlDbType.VarChar,2000),
					new SqlParameter("@b_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@b_voyageno", SqlDbType.VarChar,400),
					new SqlParameter("@b_startboatdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutofftime", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutfiledate", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutgoodsdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_consigneeasktime", SqlDbType.VarChar,50),
					new SqlParameter("@b_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@headaway_boatfirm", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_changeproxy", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_notice", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_status", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_memo", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_startboat", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_arrivedate", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@b_askpriceman", SqlDbType.VarChar,400), 
					new SqlParameter("@b_mbl", SqlDbType.VarChar,2000),
					new SqlParameter("@b_hbl", SqlDbType.VarChar,2000),
					new SqlParameter("@b_statelistid", SqlDbType.Int,4),
					new SqlParameter("@b_noticeid", SqlDbType.Int,4),
					new SqlParameter("@b_notice", SqlDbType.VarChar,50)};
                // Each index must line up with the parameter declared at the same position above;
                // shifting one entry without the other sends a value to the wrong column.
                parameters[0].Value = b_serialnumber;
                parameters[1].Value = b_date;
                parameters[2].Value = b_suredate;
                parameters[3].Value = b_status;
                parameters[4].Value = b_proxy;
                parameters[5].Value = b_proxycontract;
                parameters[6].Value = b_proxytel;
                parameters[7].Value = b_proxyfax;
                parameters[8].Value = b_boatcompany;
                parameters[9].Value = b_boatcontract;
                parameters[10].Value = b_boattel;
                parameters[11].Value = b_destinationport;
                parameters[12].Value = b_sonumber;
                parameters[13].Value = b_boatname;
                parameters[14].Value = b_voyageno;
                parameters[15].Value = b_startboatdate;
                parameters[16].Value = b_arriveportdate;
                parameters[17].Value = b_cutofftime;
                parameters[18].Value = b_cutfiledate;
                parameters[19].Value = b_cutgoodsdate;
                parameters[20].Value = b_consigneeasktime;
                parameters[21].Value = b_detail;
                parameters[22].Value = headaway_boatfirm;
                parameters[23].Value = headaway_changeproxy;
                parameters[24].Value = headaway_notice;
                parameters[25].Value = headaway_status;
                parameters[26].Value = headaway_boatname;
                parameters[27].Value = headaway_voyage;
                parameters[28].Value = headaway_memo;
                parameters[29].Value = headaway_loadport;
                parameters[30].Value = headaway_aimport;
                parameters[31].Value = headaway_startboat;
                parameters[32].Value = headaway_arrivedate;
                parameters[33].Value = headaway_detail;
                parameters[34].Value = b_askpriceman; 
                parameters[35].Value = b_mbl;
                parameters[36].Value = b_hbl;
                // The two nullable ints are assigned directly as boxed values.
                parameters[37].Value = b_statelistid;
                parameters[38].Value = b_noticeid;
                parameters[39].Value = b_notice;

                // The command is enlisted in the caller's transaction, so the inserted row stays
                // uncommitted until the caller commits tran, and a caller rollback removes it
                // again.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper returns the single scalar of the batch, which is the @@IDENTITY value
                // selected after the insert.
                object obj = cn.tordelix.data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Guards only the integer conversion; the conversion itself is done by
                // Generic.ToInt32 on the text form of the scalar.
                if (null != obj)
                {
                    serid = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                // The log entry runs on the same command object, after the insert, and its text
                // embeds the returned id.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加海运操订舱作ID为：" + obj.ToString(), "1", cmd);
            }
            catch (System.Exception ex)
            {
                // Any exception from building, executing or logging lands here; the user sees the
                // message and the caller sees 0.
                serid = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            // A positive value is the new b_id (narrowed to int); 0 signals failure or no id, and
            // the caller should roll back its transaction in that case.
            return serid;
        }
        /// <summary>
        /// 添加订舱
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int AddBook(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Same contract as Add: the new identity on success, 0 on failure or when no scalar
            // came back.
            int serid = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_bookingspace] (");
                // Inserts a 17-column subset of the row, keeping the booking, carrier and sailing
                // fields together with b_statelistid. The confirmation dates, status, headaway
                // fields, bills of lading and notice columns are not part of the statement.
                strSql.Append("b_serialnumber,b_proxy,b_proxycontract,b_proxytel,b_proxyfax,b_boatcompany,b_boatcontract,b_boattel,b_destinationport,b_sonumber,b_boatname,b_voyageno,b_startboatdate,b_arriveportdate,b_cutofftime,b_detail,b_statelistid)");
                strSql.Append(" values (");
                strSql.Append("@b_serialnumber,@b_proxy,@b_proxycontract,@b_proxytel,@b_proxyfax,@b_boatcompany,@b_boatcontract,@b_boattel,@b_destinationport,@b_sonumber,@b_boatname,@b_voyageno,@b_startboatdate,@b_arriveportdate,@b_cutofftime,@b_detail,@b_statelistid)");
                // As in Add, the trailing select @@IDENTITY turns the new row's generated key into
                // the scalar result.
                strSql.Append(";select @@IDENTITY");
                // Only 17 parameters; indices 0 to 16 below must follow this order exactly.
                SqlParameter[] parameters = {
					new SqlParameter("@b_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxy", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxycontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxytel", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxyfax", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcompany", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_boattel", SqlDbType.VarChar,400),
					new SqlParameter("@b_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@b_sonumber", SqlDbType.VarChar,2000),
					new SqlParameter("@b_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@b_voyageno", SqlDbType.VarChar,400),
					new SqlParameter("@b_startboatdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutofftime", SqlDbType.VarChar,50),
					new SqlParameter("@b_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@b_statelistid", SqlDbType.Int,4)};
                parameters[0].Value = b_serialnumber;
                parameters[1].Value = b_proxy;
                parameters[2].Value = b_proxycontract;
                parameters[3].Value = b_proxytel;
                parameters[4].Value = b_proxyfax;
                parameters[5].Value = b_boatcompany;
                parameters[6].Value = b_boatcontract;
                parameters[7].Value = b_boattel;
                parameters[8].Value = b_destinationport;
                parameters[9].Value = b_sonumber;
                parameters[10].Value = b_boatname;
                parameters[11].Value = b_voyageno;
                parameters[12].Value = b_startboatdate;
                parameters[13].Value = b_arriveportdate;
                parameters[14].Value = b_cutofftime;
                parameters[15].Value = b_detail;
                // The nullable link id is written alongside the booking so later UpdateSo and
                // UpdateBoatName calls can find this row by it.
                parameters[16].Value = b_statelistid; 

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs inside the caller's transaction; nothing is committed here.
                object obj = cn.tordelix.data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != obj)
                {
                    serid = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                // The log text embeds the returned id and is written through the same command and
                // transaction.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加海运操作订舱ID为：" + obj.ToString(), "1", cmd);
            }
            catch (System.Exception ex)
            {
                // Failure path: shows the exception text and returns 0, leaving commit or rollback
                // of tran to the caller.
                serid = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return serid;
        }
        /// <summary>
        /// 更新订舱合单
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Update(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Holds the helper's result on success; forced to 0 when an exception is caught.
            int serid = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Rewrites every data column of the row from the current properties, so any
                // property left unset overwrites the stored value rather than keeping it.
                strSql.Append("update [trd_bookingspace] set ");
                strSql.Append("b_serialnumber=@b_serialnumber,");
                strSql.Append("b_date=@b_date,");
                strSql.Append("b_suredate=@b_suredate,");
                strSql.Append("b_status=@b_status,");
                strSql.Append("b_proxy=@b_proxy,");
                strSql.Append("b_proxycontract=@b_proxycontract,");
                strSql.Append("b_proxytel=@b_proxytel,");
                strSql.Append("b_proxyfax=@b_proxyfax,");
                strSql.Append("b_boatcompany=@b_boatcompany,");
                strSql.Append("b_boatcontract=@b_boatcontract,");
                strSql.Append("b_boattel=@b_boattel,");
                strSql.Append("b_destinationport=@b_destinationport,");
                strSql.Append("b_sonumber=@b_sonumber,");
                strSql.Append("b_boatname=@b_boatname,");
                strSql.Append("b_voyageno=@b_voyageno,");
                strSql.Append("b_startboatdate=@b_startboatdate,");
                strSql.Append("b_arriveportdate=@b_arriveportdate,");
                strSql.Append("b_cutofftime=@b_cutofftime,");
                strSql.Append("b_cutfiledate=@b_cutfiledate,");
                strSql.Append("b_cutgoodsdate=@b_cutgoodsdate,");
                strSql.Append("b_consigneeasktime=@b_consigneeasktime,");
                strSql.Append("b_detail=@b_detail,");
                strSql.Append("headaway_boatfirm=@headaway_boatfirm,");
                strSql.Append("headaway_changeproxy=@headaway_changeproxy,");
                strSql.Append("headaway_notice=@headaway_notice,");
                strSql.Append("headaway_status=@headaway_status,");
                strSql.Append("headaway_boatname=@headaway_boatname,");
                strSql.Append("headaway_voyage=@headaway_voyage,");
                strSql.Append("headaway_memo=@headaway_memo,");
                strSql.Append("headaway_loadport=@headaway_loadport,");
                strSql.Append("headaway_aimport=@headaway_aimport,");
                strSql.Append("headaway_startboat=@headaway_startboat,");
                strSql.Append("headaway_arrivedate=@headaway_arrivedate,");
                strSql.Append("headaway_detail=@headaway_detail,");
                strSql.Append("b_askpriceman=@b_askpriceman,");
                strSql.Append("b_mbl=@b_mbl,");
                strSql.Append("b_hbl=@b_hbl,");
                strSql.Append("b_statelistid=@b_statelistid,");
                strSql.Append("b_noticeid=@b_noticeid,");
                strSql.Append("b_notice=@b_notice");
                // Only the single row whose key equals b_id is targeted; if no row has that key
                // the statement changes nothing.
                strSql.Append(" where b_id=@b_id ");
                // Same 40 parameters as Add plus @b_id at the end, for 41 in all; the last index
                // must stay the key.
                SqlParameter[] parameters = {
					new SqlParameter("@b_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@b_date", SqlDbType.VarChar,50),
					new SqlParameter("@b_suredate", SqlDbType.VarChar,50),
					new SqlParameter("@b_status", SqlDbType.VarChar,50),
					new SqlParameter("@b_proxy", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxycontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxytel", SqlDbType.VarChar,400),
					new SqlParameter("@b_proxyfax", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcompany", SqlDbType.VarChar,400),
					new SqlParameter("@b_boatcontract", SqlDbType.VarChar,400),
					new SqlParameter("@b_boattel", SqlDbType.VarChar,400),
					new SqlParameter("@b_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@b_sonumber", SqlDbType.VarChar,2000),
					new SqlParameter("@b_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@b_voyageno", SqlDbType.VarChar,400),
					new SqlParameter("@b_startboatdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_arriveportdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutofftime", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutfiledate", SqlDbType.VarChar,50),
					new SqlParameter("@b_cutgoodsdate", SqlDbType.VarChar,50),
					new SqlParameter("@b_consigneeasktime", SqlDbType.VarChar,50),
					new SqlParameter("@b_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@headaway_boatfirm", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_changeproxy", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_notice", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_status", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_boatname", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_memo", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@headaway_startboat", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_arrivedate", SqlDbType.VarChar,50),
					new SqlParameter("@headaway_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@b_askpriceman", SqlDbType.VarChar,400), 
					new SqlParameter("@b_mbl", SqlDbType.VarChar,2000),
					new SqlParameter("@b_hbl", SqlDbType.VarChar,2000),
					new SqlParameter("@b_statelistid", SqlDbType.Int,4),
					new SqlParameter("@b_noticeid", SqlDbType.Int,4),
					new SqlParameter("@b_notice", SqlDbType.VarChar,50),
					new SqlParameter("@b_id", SqlDbType.BigInt,8)};
                // Indices 0 to 39 mirror Add's assignments; index 40 carries the key for the where
                // clause.
                parameters[0].Value = b_serialnumber;
                parameters[1].Value = b_date;
                parameters[2].Value = b_suredate;
                parameters[3].Value = b_status;
                parameters[4].Value = b_proxy;
                parameters[5].Value = b_proxycontract;
                parameters[6].Value = b_proxytel;
                parameters[7].Value = b_proxyfax;
                parameters[8].Value = b_boatcompany;
                parameters[9].Value = b_boatcontract;
                parameters[10].Value = b_boattel;
                parameters[11].Value = b_destinationport;
                parameters[12].Value = b_sonumber;
                parameters[13].Value = b_boatname;
                parameters[14].Value = b_voyageno;
                parameters[15].Value = b_startboatdate;
                parameters[16].Value = b_arriveportdate;
                parameters[17].Value = b_cutofftime;
                parameters[18].Value = b_cutfiledate;
                parameters[19].Value = b_cutgoodsdate;
                parameters[20].Value = b_consigneeasktime;
                parameters[21].Value = b_detail;
                parameters[22].Value = headaway_boatfirm;
                parameters[23].Value = headaway_changeproxy;
                parameters[24].Value = headaway_notice;
                parameters[25].Value = headaway_status;
                parameters[26].Value = headaway_boatname;
                parameters[27].Value = headaway_voyage;
                parameters[28].Value = headaway_memo;
                parameters[29].Value = headaway_loadport;
                parameters[30].Value = headaway_aimport;
                parameters[31].Value = headaway_startboat;
                parameters[32].Value = headaway_arrivedate;
                parameters[33].Value = headaway_detail;
                parameters[34].Value = b_askpriceman; 
                parameters[35].Value = b_mbl;
                parameters[36].Value = b_hbl;
                parameters[37].Value = b_statelistid;
                parameters[38].Value = b_noticeid;
                parameters[39].Value = b_notice;
                // b_id is sent as BigInt, matching the long property.
                parameters[40].Value = b_id;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper's return value is passed straight back to the caller as the method
                // result.
                serid = cn.tordelix.data.sky.SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // Logs the change with the row id, on the same command, so the log write belongs
                // to the caller's transaction as well.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改海运订舱,id为：" + b_id, "1", cmd);
            }
            catch (System.Exception ex)
            {
                // Any failure, including from the logging step, yields 0 and a message box; the
                // caller decides whether to roll back.
                serid = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return serid;
        }
        /// <summary>
        /// 更新提单号
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public int UpdateSo(SqlConnection conn, SqlTransaction tran)
        {
            // Same pattern as Update: the helper's result on success, 0 after a caught exception.
            int serid = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_bookingspace] set ");
                strSql.Append("b_sonumber=@b_sonumber");
                // Matches on b_statelistid rather than b_id, so every booking row sharing that
                // link id receives the same SO number.
                strSql.Append(" where b_statelistid=@b_statelistid ");
                SqlParameter[] parameters = {
					new SqlParameter("@b_sonumber", SqlDbType.VarChar,2000),
					new SqlParameter("@b_statelistid", SqlDbType.Int,4)};
                // Only two properties matter here: b_sonumber is the new value and b_statelistid
                // selects the rows.
                parameters[0].Value = b_sonumber;
                parameters[1].Value = b_statelistid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Unlike Add and Update, no log entry is written after this change.
                serid = cn.tordelix.data.sky.SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
               
            }
            catch (System.Exception ex)
            {
                // The message box is shown and 0 is returned; tran is left open for the caller.
                serid = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return serid;
        }
        /// <summary>
        /// 更新船名航次
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public int UpdateBoatName(SqlConnection conn, SqlTransaction tran)
        {
            // Returns the helper's result, or 0 when an exception was caught.
            int serid = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_bookingspace] set ");
                strSql.Append("b_boatname=@b_boatname,");
                strSql.Append("b_voyageno=@b_voyageno");
                // As with UpdateSo, every row carrying this b_statelistid gets the new vessel name
                // and voyage number in one statement.
                strSql.Append(" where b_statelistid=@b_statelistid ");
                SqlParameter[] parameters = {
					new SqlParameter("@b_boatname", SqlDbType.VarChar,400),
                    new SqlParameter("@b_voyageno", SqlDbType.VarChar,400),
					new SqlParameter("@b_statelistid", SqlDbType.Int,4)};
                parameters[0].Value = b_boatname;
                parameters[1].Value = b_voyageno;
                // Only b_boatname, b_voyageno and b_statelistid are read; other properties have no
                // effect on this call.
                parameters[2].Value = b_statelistid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs in the caller's transaction and writes no log entry.
                serid = cn.tordelix.data.sky.SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

            }
            catch (System.Exception ex)
            {
                serid = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return serid;
        }
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <returns></returns>
		public bool Delete( string serialnumber )
		{
            // Starts as success; only the catch block turns it false.
            bool flr = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_bookingspace] ");
                // Deletes by serial number, so every row with that b_serialnumber goes in one
                // statement.
                strSql.Append(" where b_serialnumber=@serialnumber ");
                // The serial-number parameter is declared with size 50 here.
                SqlParameter[] parameters = {
					new SqlParameter("@serialnumber", SqlDbType.VarChar,50)			};
                parameters[0].Value = serialnumber;

                 // Uses the instance's conn and tran fields, so both must refer to an open
                 // connection and an active transaction on it before this method is called.
                 SqlCommand cmd = new SqlCommand();
                 cmd.Transaction = tran;
                 cmd.Connection = conn;
                // Executes the delete inside the transaction; the commit follows on the next line.
                cn.tordelix.data.sky.SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // Delete ends the transaction itself, unlike the other methods, which leave that
                // to their caller.
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                // Reached if the delete or the commit throws; the return value then reports false.
                flr = false;
                // Undoes the delete so a failed call leaves the table unchanged.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message); 
            }
            finally
            {
                // Runs on both paths, so after Delete returns the connection is closed and the
                // transaction finished; neither can be reused for further calls.
                conn.Close();
            }
            // True means the delete and commit both completed.
            return flr;
		}
		#endregion
	}
}
