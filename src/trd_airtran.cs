/*
 * Maps one row of the trd_airtran table onto an object and writes it back to SQL Server. Every
 * column is held as a string property, except the bigint key c_id and the nullable int airoperid.
 * Add and Update build a parameterized statement from the current property values and run it on
 * the connection and transaction the caller passes in, leaving commit or rollback to the caller.
 * Delete opens its own connection and transaction through SqlHelper, removes the rows matching a
 * serial number, then commits and closes. Each method logs through Generic.SaveLog, reports
 * exceptions in a MessageBox, and returns a failure value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;


namespace cn.tordelix.sky
{
    /// <summary>
    /// trd_airtran:实体类
    /// </summary>
    [Serializable]
    class trd_airtran
    {
        /// <summary>
        /// A new instance starts with every string property null, c_id at 0 and airoperid null, so
        /// callers must fill the properties before calling Add or Update.
        /// </summary>
        public trd_airtran()
        { }
        #region Model
        /// <summary>
        /// Delete is the only method that uses these two fields. In Add and Update, the parameters
        /// of the same names hide these fields.
        /// </summary>
        private SqlConnection conn=null;
        private SqlTransaction tran=null;

        /// <summary>
        /// Key of the row. Update uses it in its where clause, but Add never inserts or sets it, so
        /// a freshly added object still holds 0 here.
        /// </summary>
        private long _c_id;
        private string _c_broker;
        private string _c_contract;
        private string _c_contracttel;
        private string _c_state;
        private string _c_orderno;
        private string _c_type;
        private string _c_method;
        private string _c_date;
        private string _c_countryorigin;
        private string _c_writeoff_orderno;
        private string _c_inspectionno;
        private string _c_license_number;
        private string _c_procode;
        private string _c_contractno;
        private string _c_pre_entryno;
        private string _c_handbookno;
        private string _c_businessunit;
        private string _c_declare_currency;
        private string _c_declare_account;
        private string _c_backpayaddr;
        private string _c_datasendaddr;
        private string _c_trancountry;
        private string _c_comfirmdate;
        private string _c_tranorder_time;
        private string _c_storehousedate;
        private string _c_port;
        private string _c_detail;
        private string _c_custbillno;
        private string _c_factorycustno;
        private string _c_clearance;
        private string _c_clearancedate;
        private string _c_asktime;
        private string _c_actdeliverdate;
        private string _c_portdetail;
        private string _c_notice;
        /// <summary>
        /// Backing field for c_serialno, the value Delete matches rows on, through its sm argument,
        /// instead of c_id.
        /// </summary>
        private string _c_serialno;
        /// <summary>
        /// Nullable, so a record can carry no airoperid; it is the only nullable value type in the
        /// model.
        /// </summary>
        private int? _airoperid;
        /// <summary>
        /// Read by Update as the row to change. It has to hold the key of an existing row, or the
        /// update matches nothing.
        /// </summary>
        public long c_id
        {
            set { _c_id = value; }
            get { return _c_id; }
        }
        public string c_broker
        {
            set { _c_broker = value; }
            get { return _c_broker; }
        }
        public string c_contract
        {
            set { _c_contract = value; }
            get { return _c_contract; }
        }
        public string c_contracttel
        {
            set { _c_contracttel = value; }
            get { return _c_contracttel; }
        }
        public string c_state
        {
            set { _c_state = value; }
            get { return _c_state; }
        }
        public string c_orderno
        {
            set { _c_orderno = value; }
            get { return _c_orderno; }
        }
        public string c_type
        {
            set { _c_type = value; }
            get { return _c_type; }
        }
        public string c_method
        {
            set { _c_method = value; }
            get { return _c_method; }
        }
        public string c_date
        {
            set { _c_date = value; }
            get { return _c_date; }
        }
        public string c_countryorigin
        {
            set { _c_countryorigin = value; }
            get { return _c_countryorigin; }
        }
        public string c_writeoff_orderno
        {
            set { _c_writeoff_orderno = value; }
            get { return _c_writeoff_orderno; }
        }
        public string c_inspectionno
        {
            set { _c_inspectionno = value; }
            get { return _c_inspectionno; }
        }
        public string c_license_number
        {
            set { _c_license_number = value; }
            get { return _c_license_number; }
        }
        public string c_procode
        {
            set { _c_procode = value; }
            get { return _c_procode; }
        }
        public string c_contractno
        {
            set { _c_contractno = value; }
            get { return _c_contractno; }
        }
        public string c_pre_entryno
        {
            set { _c_pre_entryno = value; }
            get { return _c_pre_entryno; }
        }
        public string c_handbookno
        {
            set { _c_handbookno = value; }
            get { return _c_handbookno; }
        }
        public string c_businessunit
        {
            set { _c_businessunit = value; }
            get { return _c_businessunit; }
        }
        public string c_declare_currency
        {
            set { _c_declare_currency = value; }
            get { return _c_declare_currency; }
        }
        public string c_declare_account
        {
            set { _c_declare_account = value; }
            get { return _c_declare_account; }
        }
        public string c_backpayaddr
        {
            set { _c_backpayaddr = value; }
            get { return _c_backpayaddr; }
        }
        public string c_datasendaddr
        {
            set { _c_datasendaddr = value; }
            get { return _c_datasendaddr; }
        }
        public string c_trancountry
        {
            set { _c_trancountry = value; }
            get { return _c_trancountry; }
        }
        public string c_comfirmdate
        {
            set { _c_comfirmdate = value; }
            get { return _c_comfirmdate; }
        }
        public string c_tranorder_time
        {
            set { _c_tranorder_time = value; }
            get { return _c_tranorder_time; }
        }
        public string c_storehousedate
        {
            set { _c_storehousedate = value; }
            get { return _c_storehousedate; }
        }
        public string c_port
        {
            set { _c_port = value; }
            get { return _c_port; }
        }
        public string c_detail
        {
            set { _c_detail = value; }
            get { return _c_detail; }
        }
        public string c_custbillno
        {
            set { _c_custbillno = value; }
            get { return _c_custbillno; }
        }
        public string c_factorycustno
        {
            set { _c_factorycustno = value; }
            get { return _c_factorycustno; }
        }
        public string c_clearance
        {
            set { _c_clearance = value; }
            get { return _c_clearance; }
        }
        public string c_clearancedate
        {
            set { _c_clearancedate = value; }
            get { return _c_clearancedate; }
        }
        public string c_asktime
        {
            set { _c_asktime = value; }
            get { return _c_asktime; }
        }
        public string c_actdeliverdate
        {
            set { _c_actdeliverdate = value; }
            get { return _c_actdeliverdate; }
        }
        public string c_portdetail
        {
            set { _c_portdetail = value; }
            get { return _c_portdetail; }
        }
        public string c_notice
        {
            set { _c_notice = value; }
            get { return _c_notice; }
        }
        /// <summary>
        /// Delete receives its serial number as an argument and does not read this property, but
        /// the value it is given is compared against this column.
        /// </summary>
        public string c_serialno
        {
            set { _c_serialno = value; }
            get { return _c_serialno; }
        }
        public int? airoperid
        {
            set { _airoperid = value; }
            get { return _airoperid; }
        }
        #endregion Model

        #region  BasicMethod
       


        /// <summary>
        /// 新增一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 0 unless the insert call returns without throwing; 1 is the only success value
            // this method produces.
            int flag = 0;
            try
            {
                // The insert lists 37 columns and leaves c_id out. The database has to supply that
                // column's value on its own.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airtran] (");
                // This column list, the value placeholders below, the parameter array and the
                // index assignments must stay in the same order. Adding or removing a column means
                // editing all four together.
                strSql.Append("c_broker,c_contract,c_contracttel,c_state,c_orderno,c_type,c_method,c_date,c_countryorigin,c_writeoff_orderno,c_inspectionno,c_license_number,c_procode,c_contractno,c_pre_entryno,c_handbookno,c_businessunit,c_declare_currency,c_declare_account,c_backpayaddr,c_datasendaddr,c_trancountry,c_comfirmdate,c_tranorder_time,c_storehousedate,c_port,c_detail,c_custbillno,c_factorycustno,c_clearance,c_clearancedate,c_asktime,c_actdeliverdate,c_portdetail,c_notice,c_serialno,airoperid)");
                strSql.Append(" values (");
                strSql.Append("@c_broker,@c_contract,@c_contracttel,@c_state,@c_orderno,@c_type,@c_method,@c_date,@c_countryorigin,@c_writeoff_orderno,@c_inspectionno,@c_license_number,@c_procode,@c_contractno,@c_pre_entryno,@c_handbookno,@c_businessunit,@c_declare_currency,@c_declare_account,@c_backpayaddr,@c_datasendaddr,@c_trancountry,@c_comfirmdate,@c_tranorder_time,@c_storehousedate,@c_port,@c_detail,@c_custbillno,@c_factorycustno,@c_clearance,@c_clearancedate,@c_asktime,@c_actdeliverdate,@c_portdetail,@c_notice,@c_serialno,@airoperid)");
                // Appended to the same batch so the scalar result is @@IDENTITY, the last identity
                // value produced in this session. The code only puts it into the log text and
                // never stores it in c_id.
                strSql.Append(";select @@IDENTITY");
                // Each string column is sent as VarChar, with its own maximum size of 50, 400,
                // 4000 or 8000. airoperid is sent as a 4-byte Int. Index positions here are what
                // the assignments below rely on.
                SqlParameter[] parameters = {
					new SqlParameter("@c_broker", SqlDbType.VarChar,400),
					new SqlParameter("@c_contract", SqlDbType.VarChar,400),
					new SqlParameter("@c_contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@c_state", SqlDbType.VarChar,50),
					new SqlParameter("@c_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_type", SqlDbType.VarChar,50),
					new SqlParameter("@c_method", SqlDbType.VarChar,50),
					new SqlParameter("@c_date", SqlDbType.VarChar,50),
					new SqlParameter("@c_countryorigin", SqlDbType.VarChar,400),
					new SqlParameter("@c_writeoff_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_inspectionno", SqlDbType.VarChar,400),
					new SqlParameter("@c_license_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_procode", SqlDbType.VarChar,400),
					new SqlParameter("@c_contractno", SqlDbType.VarChar,400),
					new SqlParameter("@c_pre_entryno", SqlDbType.VarChar,400),
					new SqlParameter("@c_handbookno", SqlDbType.VarChar,400),
					new SqlParameter("@c_businessunit", SqlDbType.VarChar,400),
					new SqlParameter("@c_declare_currency", SqlDbType.VarChar,50),
					new SqlParameter("@c_declare_account", SqlDbType.VarChar,50),
					new SqlParameter("@c_backpayaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_datasendaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_trancountry", SqlDbType.VarChar,400),
					new SqlParameter("@c_comfirmdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_tranorder_time", SqlDbType.VarChar,50),
					new SqlParameter("@c_storehousedate", SqlDbType.VarChar,50),
					new SqlParameter("@c_port", SqlDbType.VarChar,400),
					new SqlParameter("@c_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@c_custbillno", SqlDbType.VarChar,400),
					new SqlParameter("@c_factorycustno", SqlDbType.VarChar,400),
					new SqlParameter("@c_clearance", SqlDbType.VarChar,400),
					new SqlParameter("@c_clearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@c_asktime", SqlDbType.VarChar,50),
					new SqlParameter("@c_actdeliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_portdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@c_notice", SqlDbType.VarChar,400),
					new SqlParameter("@c_serialno", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                // The assignments go by position, so parameters[0] must be @c_broker and
                // parameters[36] must be @airoperid. Shifting one entry in the array without
                // shifting its assignment binds a value to the wrong column.
                parameters[0].Value = c_broker;
                parameters[1].Value = c_contract;
                parameters[2].Value = c_contracttel;
                parameters[3].Value = c_state;
                parameters[4].Value = c_orderno;
                parameters[5].Value = c_type;
                parameters[6].Value = c_method;
                parameters[7].Value = c_date;
                parameters[8].Value = c_countryorigin;
                parameters[9].Value = c_writeoff_orderno;
                parameters[10].Value = c_inspectionno;
                parameters[11].Value = c_license_number;
                parameters[12].Value = c_procode;
                parameters[13].Value = c_contractno;
                parameters[14].Value = c_pre_entryno;
                parameters[15].Value = c_handbookno;
                parameters[16].Value = c_businessunit;
                parameters[17].Value = c_declare_currency;
                parameters[18].Value = c_declare_account;
                parameters[19].Value = c_backpayaddr;
                parameters[20].Value = c_datasendaddr;
                parameters[21].Value = c_trancountry;
                parameters[22].Value = c_comfirmdate;
                parameters[23].Value = c_tranorder_time;
                parameters[24].Value = c_storehousedate;
                parameters[25].Value = c_port;
                parameters[26].Value = c_detail;
                parameters[27].Value = c_custbillno;
                parameters[28].Value = c_factorycustno;
                parameters[29].Value = c_clearance;
                parameters[30].Value = c_clearancedate;
                parameters[31].Value = c_asktime;
                parameters[32].Value = c_actdeliverdate;
                parameters[33].Value = c_portdetail;
                parameters[34].Value = c_notice;
                parameters[35].Value = c_serialno;
                parameters[36].Value = airoperid;
                // The command is given the caller's transaction as well as its connection. With
                // SqlClient, a command on a connection that has a pending local transaction must
                // carry that transaction, or execution throws.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs the insert and the identity select as one batch inside the caller's
                // transaction. Nothing here commits, so the row only becomes permanent when the
                // caller commits.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
                // Set before logging. If SaveLog or obj.ToString() then throws, the catch resets
                // the flag to 0, even though the insert already ran in the open transaction.
                flag = 1;
                // The log call reuses the same command, and so the same connection and
                // transaction, as the insert. The returned identity value becomes part of the
                // message; a null result would throw at ToString and end in the catch.
                Generic.SaveLog(user, " 添加空运报关ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Failures are not rethrown. The user sees the exception text in a modal
                // MessageBox, the method returns 0, and the caller's transaction is left for the
                // caller to roll back.
                flag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            // 1 means the insert and the log both ran without an exception, and 0 means one of
            // them failed.
            return flag;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Holds whatever SqlHelper.ExecuteNonQueryUpdate returns, or 0 if any step throws.
            int bFlag = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Every one of the 37 data columns is overwritten from the current property
                // values, so a property left unset on this object replaces whatever the row held
                // in that column.
                strSql.Append("update [trd_airtran] set ");
                strSql.Append("c_broker=@c_broker,");
                strSql.Append("c_contract=@c_contract,");
                strSql.Append("c_contracttel=@c_contracttel,");
                strSql.Append("c_state=@c_state,");
                strSql.Append("c_orderno=@c_orderno,");
                strSql.Append("c_type=@c_type,");
                strSql.Append("c_method=@c_method,");
                strSql.Append("c_date=@c_date,");
                strSql.Append("c_countryorigin=@c_countryorigin,");
                strSql.Append("c_writeoff_orderno=@c_writeoff_orderno,");
                strSql.Append("c_inspectionno=@c_inspectionno,");
                strSql.Append("c_license_number=@c_license_number,");
                strSql.Append("c_procode=@c_procode,");
                strSql.Append("c_contractno=@c_contractno,");
                strSql.Append("c_pre_entryno=@c_pre_entryno,");
                strSql.Append("c_handbookno=@c_handbookno,");
                strSql.Append("c_businessunit=@c_businessunit,");
                strSql.Append("c_declare_currency=@c_declare_currency,");
                strSql.Append("c_declare_account=@c_declare_account,");
                strSql.Append("c_backpayaddr=@c_backpayaddr,");
                strSql.Append("c_datasendaddr=@c_datasendaddr,");
                strSql.Append("c_trancountry=@c_trancountry,");
                strSql.Append("c_comfirmdate=@c_comfirmdate,");
                strSql.Append("c_tranorder_time=@c_tranorder_time,");
                strSql.Append("c_storehousedate=@c_storehousedate,");
                strSql.Append("c_port=@c_port,");
                strSql.Append("c_detail=@c_detail,");
                strSql.Append("c_custbillno=@c_custbillno,");
                strSql.Append("c_factorycustno=@c_factorycustno,");
                strSql.Append("c_clearance=@c_clearance,");
                strSql.Append("c_clearancedate=@c_clearancedate,");
                strSql.Append("c_asktime=@c_asktime,");
                strSql.Append("c_actdeliverdate=@c_actdeliverdate,");
                strSql.Append("c_portdetail=@c_portdetail,");
                strSql.Append("c_notice=@c_notice,");
                strSql.Append("c_serialno=@c_serialno,");
                // The last set clause has no trailing comma. Adding a column after it means adding
                // a comma here too.
                strSql.Append("airoperid=@airoperid");
                // The row is chosen by c_id alone. If c_id matches no row, the statement changes
                // nothing and no exception is raised.
                strSql.Append(" where c_id=@c_id ");
                // Same layout and sizes as in Add, plus @c_id as a BigInt at index 37, which the
                // where clause binds to.
                SqlParameter[] parameters = {
					new SqlParameter("@c_broker", SqlDbType.VarChar,400),
					new SqlParameter("@c_contract", SqlDbType.VarChar,400),
					new SqlParameter("@c_contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@c_state", SqlDbType.VarChar,50),
					new SqlParameter("@c_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_type", SqlDbType.VarChar,50),
					new SqlParameter("@c_method", SqlDbType.VarChar,50),
					new SqlParameter("@c_date", SqlDbType.VarChar,50),
					new SqlParameter("@c_countryorigin", SqlDbType.VarChar,400),
					new SqlParameter("@c_writeoff_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_inspectionno", SqlDbType.VarChar,400),
					new SqlParameter("@c_license_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_procode", SqlDbType.VarChar,400),
					new SqlParameter("@c_contractno", SqlDbType.VarChar,400),
					new SqlParameter("@c_pre_entryno", SqlDbType.VarChar,400),
					new SqlParameter("@c_handbookno", SqlDbType.VarChar,400),
					new SqlParameter("@c_businessunit", SqlDbType.VarChar,400),
					new SqlParameter("@c_declare_currency", SqlDbType.VarChar,50),
					new SqlParameter("@c_declare_account", SqlDbType.VarChar,50),
					new SqlParameter("@c_backpayaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_datasendaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_trancountry", SqlDbType.VarChar,400),
					new SqlParameter("@c_comfirmdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_tranorder_time", SqlDbType.VarChar,50),
					new SqlParameter("@c_storehousedate", SqlDbType.VarChar,50),
					new SqlParameter("@c_port", SqlDbType.VarChar,400),
					new SqlParameter("@c_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@c_custbillno", SqlDbType.VarChar,400),
					new SqlParameter("@c_factorycustno", SqlDbType.VarChar,400),
					new SqlParameter("@c_clearance", SqlDbType.VarChar,400),
					new SqlParameter("@c_clearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@c_asktime", SqlDbType.VarChar,50),
					new SqlParameter("@c_actdeliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_portdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@c_notice", SqlDbType.VarChar,400),
					new SqlParameter("@c_serialno", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4),
					new SqlParameter("@c_id", SqlDbType.BigInt,8)};
                parameters[0].Value = c_broker;
                parameters[1].Value = c_contract;
                parameters[2].Value = c_contracttel;
                parameters[3].Value = c_state;
                parameters[4].Value = c_orderno;
                parameters[5].Value = c_type;
                parameters[6].Value = c_method;
                parameters[7].Value = c_date;
                parameters[8].Value = c_countryorigin;
                parameters[9].Value = c_writeoff_orderno;
                parameters[10].Value = c_inspectionno;
                parameters[11].Value = c_license_number;
                parameters[12].Value = c_procode;
                parameters[13].Value = c_contractno;
                parameters[14].Value = c_pre_entryno;
                parameters[15].Value = c_handbookno;
                parameters[16].Value = c_businessunit;
                parameters[17].Value = c_declare_currency;
                parameters[18].Value = c_declare_account;
                parameters[19].Value = c_backpayaddr;
                parameters[20].Value = c_datasendaddr;
                parameters[21].Value = c_trancountry;
                parameters[22].Value = c_comfirmdate;
                parameters[23].Value = c_tranorder_time;
                parameters[24].Value = c_storehousedate;
                parameters[25].Value = c_port;
                parameters[26].Value = c_detail;
                parameters[27].Value = c_custbillno;
                parameters[28].Value = c_factorycustno;
                parameters[29].Value = c_clearance;
                parameters[30].Value = c_clearancedate;
                parameters[31].Value = c_asktime;
                parameters[32].Value = c_actdeliverdate;
                parameters[33].Value = c_portdetail;
                parameters[34].Value = c_notice;
                parameters[35].Value = c_serialno;
                parameters[36].Value = airoperid;
                // c_id goes last to match its position in the parameter array, after the 37 column
                // values at indices 0 to 36.
                parameters[37].Value = c_id;
                // Bound to the caller's transaction for the same reason as in Add. Commit and
                // rollback stay with the caller.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper's return value is passed back unchanged as this method's result, so
                // callers read the meaning of success from it.
                bFlag = SqlHelper.ExecuteNonQueryUpdate(cmd,strSql.ToString(), parameters);
                // Logged with the same command after the update. An exception here turns the
                // result into 0 even though the update has already run in the open transaction.
                Generic.SaveLog(user, " 修改空运报关,id为：" + c_id, "1", cmd);
            }
            catch (Exception ex)
            {
                // As in Add, the error goes only to a MessageBox. Callers can tell a failure apart
                // only by the 0 result.
                bFlag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return bFlag;
        }        
        /// <summary>
        /// 删除一条数据
        /// </summary>

        public bool Delete(string sm, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Starts true and turns false only in the catch, so any run that reaches Commit
            // without an exception reports success.
            bool bFlag = true;
            try
            {
                // Clears any connection or transaction left in the fields by an earlier call. This
                // keeps the catch and finally below from acting on stale objects if getConnection
                // throws.
                conn = null;
                tran = null;
                // Unlike Add and Update, Delete opens its own connection, so it cannot join a
                // caller's transaction. BeginTransaction on the next line needs this connection to
                // be open already.
                conn = SqlHelper.getConnection();
                // The delete and its log entry share this one transaction, so they are committed
                // or rolled back together.
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airtran] ");
                // Matches on c_serialno, not c_id, so every row with that serial number is
                // removed; it may be none, one or several rows.
                strSql.Append(" where c_serialno=@sm ");
                SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar,400)			};
                // The serial number is passed as a VarChar(400) parameter rather than joined into
                // the SQL text.
                parameters[0].Value = sm;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper's result is ignored, so deleting zero rows still counts as success.
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // Logged through the same command and transaction before Commit. If logging
                // throws, the catch rolls back the delete as well.
                Generic.SaveLog(user, " 删除空运报关id为：" + sm, "1", cmd);
                // Commit comes last so the transaction covers both the delete and the log entry.
                // Any exception before this point leaves nothing committed.
                tran.Commit();
            }
            catch (Exception ex)
            {
                bFlag = false;
                // tran is still null if getting the connection or starting the transaction failed,
                // and in that case there is nothing to roll back.
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The connection is closed on both the success and the failure path. The check on
                // null covers the case where getConnection threw before assigning it.
                if (conn != null) conn.Close();
            }
            // true means the delete and log were committed, and false means an exception occurred
            // and the user was shown its message.
            return bFlag;
        }
        

        #endregion  BasicMethod
        #region  ExtensionMethod

        #endregion  ExtensionMethod
    }
}
