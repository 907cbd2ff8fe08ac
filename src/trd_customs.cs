/*
 * Maps one row of the trd_customs table onto an object with one property per column, and writes
 * rows back through ADO.NET and SqlHelper. Callers fill the properties, then call Add to insert a
 * new row or Update to overwrite the row whose c_id matches. Both run on a connection and
 * transaction the caller supplies and never commit, so the caller decides when the write becomes
 * durable. The two Delete overloads instead open their own connection through
 * SqlHelper.getConnection and keep it and its transaction in the conn and tran fields. They then
 * commit or roll back and close that connection themselves. After each successful write,
 * Generic.SaveLog is called on the same command. Each method catches any exception, shows its
 * message in a MessageBox and reports the failure as a 0 or false return instead of throwing.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{

    /// <summary>
    /// trd_customs:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class trd_customs
    {
        /// <summary>
        /// Sets nothing, so after construction c_id is 0, the nullable numeric fields are null and
        /// every string field is null until a caller assigns it.
        /// </summary>
        public trd_customs()
        { }
        #region Model
        /// <summary>
        /// Primary key of the row, held as a long; Update and Delete(string[]) match rows on it,
        /// while Add never reads or writes it.
        /// </summary>
        private long _c_id;
        private string _c_serialnumber;
        private string _c_broker;
        private string _c_contract;
        private string _c_state;
        private string _c_orderno;
        private string _entrust_customsdate;
        private string _c_contracttel;
        private string _c_comfirmdate;
        private string _c_inspectionno;
        private string _c_businessunit;
        private string _c_declare_currency;
        /// <summary>
        /// Nullable so that an unset amount stays null rather than becoming 0; it is bound to a
        /// Decimal parameter in both Add and Update.
        /// </summary>
        private decimal? _c_declare_account;
        private string _c_license_number;
        private string _c_hand_number;
        private string _c_type;
        /// <summary>
        /// Like the other date- and time-like columns here, this is kept as a plain string, so no
        /// parsing or format checking happens in this class.
        /// </summary>
        private string _c_tranorder_time;
        private string _c_procode;
        private string _c_tranterm;
        private string _c_destinationport;
        private string _c_wharf;
        private string _c_contractno;
        private string _c_pre_entryno;
        private string _c_method;
        private string _c_writeoff_orderno;
        private string _c_isbacktax;
        private string _c_backpayaddr;
        private string _c_datasendaddr;
        private string _c_originno;
        private string _c_origincount;
        private string _c_origindate;
        private string _c_haulway;
        private string _c_countryorigin;
        private string _c_detail;
        /// <summary>
        /// Nullable int, bound to an Int parameter of size 4 alongside c_noticeid; unset values
        /// remain null rather than 0.
        /// </summary>
        private int? _c_statelistid;
        private string _clearance;
        private string _clearancedate;
        private string _actclearancedate;
        private string _deliverdate;
        private string _actdeliverdate;
        private string _description;
        private string _isclearance;
        private string _isarrived;
        private string _c_customsdetail;
        private int? _c_noticeid;
        private string _c_notice;
        
        /// <summary>
        /// Assigned only by the two Delete methods; Add and Update take parameters with the same
        /// names, which shadow this field, so those two methods never touch it. After a Delete call
        /// it still refers to the connection that the finally block closed.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction that a Delete call begins on conn, so the catch block can roll
        /// back the same transaction that the try block started.
        /// </summary>
        private SqlTransaction tran = null;
        /// <summary>
        /// Must be set to the key of an existing row before calling Update, because it feeds the
        /// WHERE clause; Add does not write the new key back here, it only returns it.
        /// </summary>
        public long c_id
        {
            set { _c_id = value; }
            get { return _c_id; }
        }
        /// <summary>
        /// 委托编号
        /// </summary>
        public string c_serialnumber
        {
            set { _c_serialnumber = value; }
            get { return _c_serialnumber; }
        }
        /// <summary>
        /// 报关行
        /// </summary>
        public string c_broker
        {
            set { _c_broker = value; }
            get { return _c_broker; }
        }
        /// <summary>
        /// 受托人
        /// </summary>
        public string c_contract
        {
            set { _c_contract = value; }
            get { return _c_contract; }
        }
        /// <summary>
        /// 报关状态
        /// </summary>
        public string c_state
        {
            set { _c_state = value; }
            get { return _c_state; }
        }
        /// <summary>
        /// Written as VarChar 400 by both Add and Update, so a longer value fails at the database
        /// rather than here.
        /// </summary>
        public string c_orderno
        {
            set { _c_orderno = value; }
            get { return _c_orderno; }
        }
        /// <summary>
        /// 委托日期
        /// </summary>
        public string entrust_customsdate
        {
            set { _entrust_customsdate = value; }
            get { return _entrust_customsdate; }
        }
        /// <summary>
        /// 发送人手机号
        /// </summary>
        public string c_contracttel
        {
            set { _c_contracttel = value; }
            get { return _c_contracttel; }
        }
        /// <summary>
        /// 确认日期
        /// </summary>
        public string c_comfirmdate
        {
            set { _c_comfirmdate = value; }
            get { return _c_comfirmdate; }
        }
        /// <summary>
        /// 出口检验编号
        /// </summary>
        public string c_inspectionno
        {
            set { _c_inspectionno = value; }
            get { return _c_inspectionno; }
        }
        /// <summary>
        /// 经营单位
        /// </summary>
        public string c_businessunit
        {
            set { _c_businessunit = value; }
            get { return _c_businessunit; }
        }
        /// <summary>
        /// 报关币制
        /// </summary>
        public string c_declare_currency
        {
            set { _c_declare_currency = value; }
            get { return _c_declare_currency; }
        }
        /// <summary>
        /// 报关金额
        /// </summary>
        public decimal? c_declare_account
        {
            set { _c_declare_account = value; }
            get { return _c_declare_account; }
        }
        /// <summary>
        /// 许可证号
        /// </summary>
        public string c_license_number
        {
            set { _c_license_number = value; }
            get { return _c_license_number; }
        }
        /// <summary>
        /// 舱单号
        /// </summary>
        public string c_hand_number
        {
            set { _c_hand_number = value; }
            get { return _c_hand_number; }
        }
        /// <summary>
        /// 报关类型
        /// </summary>
        public string c_type
        {
            set { _c_type = value; }
            get { return _c_type; }
        }
        /// <summary>
        /// Stored as a string and bound as VarChar 50 in both Add and Update.
        /// </summary>
        public string c_tranorder_time
        {
            set { _c_tranorder_time = value; }
            get { return _c_tranorder_time; }
        }
        /// <summary>
        /// 监管方式
        /// </summary>
        public string c_procode
        {
            set { _c_procode = value; }
            get { return _c_procode; }
        }
        /// <summary>
        /// Bound as VarChar 400 in both Add and Update.
        /// </summary>
        public string c_tranterm
        {
            set { _c_tranterm = value; }
            get { return _c_tranterm; }
        }
        /// <summary>
        /// 启运口岸
        /// </summary>
        public string c_destinationport
        {
            set { _c_destinationport = value; }
            get { return _c_destinationport; }
        }
        public string c_wharf
        {
            set { _c_wharf = value; }
            get { return _c_wharf; }
        }
        /// <summary>
        /// 清单编号
        /// </summary>
        public string c_contractno
        {
            set { _c_contractno = value; }
            get { return _c_contractno; }
        }
        /// <summary>
        /// 备案号
        /// </summary>
        public string c_pre_entryno
        {
            set { _c_pre_entryno = value; }
            get { return _c_pre_entryno; }
        }
        /// <summary>
        /// 征免方式
        /// </summary>
        public string c_method
        {
            set { _c_method = value; }
            get { return _c_method; }
        }
        /// <summary>
        /// 核销单号
        /// </summary>
        public string c_writeoff_orderno
        {
            set { _c_writeoff_orderno = value; }
            get { return _c_writeoff_orderno; }
        }
        /// <summary>
        /// 是否退税
        /// </summary>
        public string c_isbacktax
        {
            set { _c_isbacktax = value; }
            get { return _c_isbacktax; }
        }
        /// <summary>
        /// One of the wider text columns, bound as VarChar 4000 in Add and Update.
        /// </summary>
        public string c_backpayaddr
        {
            set { _c_backpayaddr = value; }
            get { return _c_backpayaddr; }
        }
        /// <summary>
        /// 资料收取地点
        /// </summary>
        public string c_datasendaddr
        {
            set { _c_datasendaddr = value; }
            get { return _c_datasendaddr; }
        }
        /// <summary>
        /// 原产地证书编号
        /// </summary>
        public string c_originno
        {
            set { _c_originno = value; }
            get { return _c_originno; }
        }
        /// <summary>
        /// 原产地证书份数
        /// </summary>
        public string c_origincount
        {
            set { _c_origincount = value; }
            get { return _c_origincount; }
        }
        /// <summary>
        /// 原产地证书日期
        /// </summary>
        public string c_origindate
        {
            set { _c_origindate = value; }
            get { return _c_origindate; }
        }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string c_haulway
        {
            set { _c_haulway = value; }
            get { return _c_haulway; }
        }
        /// <summary>
        /// 原产国
        /// </summary>
        public string c_countryorigin
        {
            set { _c_countryorigin = value; }
            get { return _c_countryorigin; }
        }
        /// <summary>
        /// Bound as VarChar 4000, the largest text size this class uses.
        /// </summary>
        public string c_detail
        {
            set { _c_detail = value; }
            get { return _c_detail; }
        }
        /// <summary>
        /// Nullable int with no summary; it is written unchanged by Add and Update.
        /// </summary>
        public int? c_statelistid
        {
            set { _c_statelistid = value; }
            get { return _c_statelistid; }
        }
        /// <summary>
        /// 通关扣费人
        /// </summary>
        public string clearance
        {
            set { _clearance = value; }
            get { return _clearance; }
        }
        /// <summary>
        /// 预计通关时间
        /// </summary>
        public string clearancedate
        {
            set { _clearancedate = value; }
            get { return _clearancedate; }
        }
        /// <summary>
        /// 实际通关时间
        /// </summary>
        public string actclearancedate
        {
            set { _actclearancedate = value; }
            get { return _actclearancedate; }
        }
        /// <summary>
        /// 预计提货时间
        /// </summary>
        public string deliverdate
        {
            set { _deliverdate = value; }
            get { return _deliverdate; }
        }
        /// <summary>
        /// 实际提货时间
        /// </summary>
        public string actdeliverdate
        {
            set { _actdeliverdate = value; }
            get { return _actdeliverdate; }
        }
        /// <summary>
        /// 报关备注
        /// </summary>
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        /// <summary>
        /// Kept as a string rather than a bool, so whatever text the caller stores is written as-is
        /// into a VarChar 50 column.
        /// </summary>
        public string isclearance
        {
            set { _isclearance = value; }
            get { return _isclearance; }
        }
        /// <summary>
        /// Also a string bound as VarChar 50; no conversion or validation happens before it is
        /// written.
        /// </summary>
        public string isarrived
        {
            set { _isarrived = value; }
            get { return _isarrived; }
        }
        /// <summary>
        /// 报关进度明细
        /// </summary>
        public string c_customsdetail
        {
            set { _c_customsdetail = value; }
            get { return _c_customsdetail; }
        }
        /// <summary>
        /// 进仓ID
        /// </summary>
        public int? c_noticeid
        {
            set { _c_noticeid = value; }
            get { return _c_noticeid; }
        }
        /// <summary>
        /// 报检备注
        /// </summary>
        public string c_notice
        {
            set { _c_notice = value; }
            get { return _c_notice; }
        }
        #endregion Model
        /// <summary>
        /// Inserts the current property values as a new row on the caller's connection inside the
        /// caller's transaction and returns the new key as an int. It returns 0 when no key comes
        /// back or when anything fails. It does not commit, so the caller must commit or roll back
        /// tran afterwards.
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Starts at 0 and stays 0 if the scalar result is null, so 0 means "no key obtained"
            // for both the null and the failure path.
            int id = 0;
            try
            {
                StringBuilder str = new StringBuilder();
                // The column list and the values list below must name the same columns in the same
                // order, since SQL Server pairs them by position.
                str.Append("insert into [trd_customs] (");
                str.Append("c_serialnumber,c_broker,c_contract,c_state,c_orderno,entrust_customsdate,c_contracttel,c_comfirmdate,c_inspectionno,c_businessunit,c_declare_currency,c_declare_account,c_license_number,c_hand_number,c_type,c_tranorder_time,c_procode,c_tranterm,c_destinationport,c_wharf,c_contractno,c_pre_entryno,c_method,c_writeoff_orderno,c_isbacktax,c_backpayaddr,c_datasendaddr,c_originno,c_origincount,c_origindate,c_haulway,c_countryorigin,c_detail,c_statelistid,clearance,clearancedate,actclearancedate,deliverdate,actdeliverdate,description,isclearance,isarrived,c_customsdetail,c_noticeid,c_notice)");
                str.Append(" values (");
                // Each placeholder here has to match the name of a SqlParameter in the array
                // below; any name that appears in the SQL but not in the array makes the execution
                // fail.
                str.Append("@c_serialnumber,@c_broker,@c_contract,@c_state,@c_orderno,@entrust_customsdate,@c_contracttel,@c_comfirmdate,@c_inspectionno,@c_businessunit,@c_declare_currency,@c_declare_account,@c_license_number,@c_hand_number,@c_type,@c_tranorder_time,@c_procode,@c_tranterm,@c_destinationport,@c_wharf,@c_contractno,@c_pre_entryno,@c_method,@c_writeoff_orderno,@c_isbacktax,@c_backpayaddr,@c_datasendaddr,@c_originno,@c_origincount,@c_origindate,@c_haulway,@c_countryorigin,@c_detail,@c_statelistid,@clearance,@clearancedate,@actclearancedate,@deliverdate,@actdeliverdate,@description,@isclearance,@isarrived,@c_customsdetail,@c_noticeid,@c_notice)");
                // Appends a second statement to the same batch that returns the last identity
                // value generated on this session, which becomes the scalar result and thus the
                // new row's key.
                str.Append(";select @@IDENTITY");//返回新插入记录id
                // The array order matters only for the index-based assignments that follow. Adding
                // a column means editing the column list, the values list, this array and the
                // assignments together.
                SqlParameter[] parameters = {
					new SqlParameter("@c_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@c_broker", SqlDbType.VarChar,400),
					new SqlParameter("@c_contract", SqlDbType.VarChar,400),
					new SqlParameter("@c_state", SqlDbType.VarChar,50),
					new SqlParameter("@c_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@entrust_customsdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@c_comfirmdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_inspectionno", SqlDbType.VarChar,400),
					new SqlParameter("@c_businessunit", SqlDbType.VarChar,400),
					new SqlParameter("@c_declare_currency", SqlDbType.VarChar,50),
					new SqlParameter("@c_declare_account", SqlDbType.Decimal,9),
					new SqlParameter("@c_license_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_hand_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_type", SqlDbType.VarChar,50),
					new SqlParameter("@c_tranorder_time", SqlDbType.VarChar,50),
					new SqlParameter("@c_procode", SqlDbType.VarChar,400),
					new SqlParameter("@c_tranterm", SqlDbType.VarChar,400),
					new SqlParameter("@c_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@c_wharf", SqlDbType.VarChar,400),
					new SqlParameter("@c_contractno", SqlDbType.VarChar,400),
					new SqlParameter("@c_pre_entryno", SqlDbType.VarChar,400),
					new SqlParameter("@c_method", SqlDbType.VarChar,50),
					new SqlParameter("@c_writeoff_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_isbacktax", SqlDbType.VarChar,400),
					new SqlParameter("@c_backpayaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_datasendaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_originno", SqlDbType.VarChar,400),
					new SqlParameter("@c_origincount", SqlDbType.VarChar,400),
					new SqlParameter("@c_origindate", SqlDbType.VarChar,50),
					new SqlParameter("@c_haulway", SqlDbType.VarChar,400),
					new SqlParameter("@c_countryorigin", SqlDbType.VarChar,400),
					new SqlParameter("@c_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@c_statelistid", SqlDbType.Int,4),
					new SqlParameter("@clearance", SqlDbType.VarChar,400),
					new SqlParameter("@clearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@actclearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@deliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@actdeliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@description", SqlDbType.VarChar,4000),
					new SqlParameter("@isclearance", SqlDbType.VarChar,50),
					new SqlParameter("@isarrived", SqlDbType.VarChar,50),
					new SqlParameter("@c_customsdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@c_noticeid", SqlDbType.Int,4),
					new SqlParameter("@c_notice", SqlDbType.VarChar,400)};
                // Every index below must point at the parameter of the same name in the array
                // above. An off-by-one shift silently writes each property into the neighbouring
                // column.
                parameters[0].Value = c_serialnumber;
                parameters[1].Value = c_broker;
                parameters[2].Value = c_contract;
                parameters[3].Value = c_state;
                parameters[4].Value = c_orderno;
                parameters[5].Value = entrust_customsdate;
                parameters[6].Value = c_contracttel;
                parameters[7].Value = c_comfirmdate;
                parameters[8].Value = c_inspectionno;
                parameters[9].Value = c_businessunit;
                parameters[10].Value = c_declare_currency;
                // A null nullable decimal boxes to a plain null here, exactly like an unset string
                // property.
                parameters[11].Value = c_declare_account;
                parameters[12].Value = c_license_number;
                parameters[13].Value = c_hand_number;
                parameters[14].Value = c_type;
                parameters[15].Value = c_tranorder_time;
                parameters[16].Value = c_procode;
                parameters[17].Value = c_tranterm;
                parameters[18].Value = c_destinationport;
                parameters[19].Value = c_wharf;
                parameters[20].Value = c_contractno;
                parameters[21].Value = c_pre_entryno;
                parameters[22].Value = c_method;
                parameters[23].Value = c_writeoff_orderno;
                parameters[24].Value = c_isbacktax;
                parameters[25].Value = c_backpayaddr;
                parameters[26].Value = c_datasendaddr;
                parameters[27].Value = c_originno;
                parameters[28].Value = c_origincount;
                parameters[29].Value = c_origindate;
                parameters[30].Value = c_haulway;
                parameters[31].Value = c_countryorigin;
                parameters[32].Value = c_detail;
                parameters[33].Value = c_statelistid;
                parameters[34].Value = clearance;
                parameters[35].Value = clearancedate;
                parameters[36].Value = actclearancedate;
                parameters[37].Value = deliverdate;
                parameters[38].Value = actdeliverdate;
                parameters[39].Value = description;
                parameters[40].Value = isclearance;
                parameters[41].Value = isarrived;
                parameters[42].Value = c_customsdetail;
                parameters[43].Value = c_noticeid;
                parameters[44].Value = c_notice;
                // The command is enlisted in the caller's transaction because SqlClient refuses to
                // run a command on a connection with a pending local transaction unless the
                // command's Transaction is that transaction.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs the insert plus the identity select as one batch through SqlHelper; only a
                // non-null result is converted below.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, str.ToString(), parameters);
                if (obj != null)
                {
                    // @@IDENTITY arrives as a numeric value. For example, an identity of 57 has
                    // the string form "57", which is handed to Generic.ToInt32 to produce the int
                    // 57 that is returned.
                    id = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                // The log entry is written with the same command, so it still carries the caller's
                // connection and transaction. Because this call sits inside the try block, an
                // exception here also sends control to the catch block and makes Add return 0,
                // even though the insert already ran in the caller's transaction.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加海运报关ID为：" + obj.ToString(), "1", cmd);
            }
            catch (System.Exception E)
            {
                // The exception is swallowed rather than rethrown. The caller therefore learns of
                // the failure only through the 0 return and must decide for itself whether to roll
                // back its transaction.
                id = 0;
                // Shows a Windows Forms dialog straight from this class, so the error surfaces as
                // a modal message box on the calling thread.
                MessageBox.Show(E.Message);
            }
            finally
            {
            }
            return id;
        }
        /// <summary>
        /// Overwrites every column of the row whose key equals c_id with the current property
        /// values, using the caller's connection and transaction. It returns whatever
        /// SqlHelper.ExecuteNonQueryUpdate reports, or 0 on any exception, and, like Add, it never
        /// commits.
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds the helper's result. Since failure also yields 0, a 0 return cannot tell an
            // error apart from a helper result of 0.
            int id = 0; ;
            try
            {
                StringBuilder str = new StringBuilder();
                // The SET list covers every column except c_id. A property left null is therefore
                // written as-is rather than keeping the row's old value.
                str.Append("update [trd_customs] set ");
                str.Append("c_serialnumber=@c_serialnumber,");
                str.Append("c_broker=@c_broker,");
                str.Append("c_contract=@c_contract,");
                str.Append("c_state=@c_state,");
                str.Append("c_orderno=@c_orderno,");
                str.Append("entrust_customsdate=@entrust_customsdate,");
                str.Append("c_contracttel=@c_contracttel,");
                str.Append("c_comfirmdate=@c_comfirmdate,");
                str.Append("c_inspectionno=@c_inspectionno,");
                str.Append("c_businessunit=@c_businessunit,");
                str.Append("c_declare_currency=@c_declare_currency,");
                str.Append("c_declare_account=@c_declare_account,");
                str.Append("c_license_number=@c_license_number,");
                str.Append("c_hand_number=@c_hand_number,");
                str.Append("c_type=@c_type,");
                str.Append("c_tranorder_time=@c_tranorder_time,");
                str.Append("c_procode=@c_procode,");
                str.Append("c_tranterm=@c_tranterm,");
                str.Append("c_destinationport=@c_destinationport,");
                str.Append("c_wharf=@c_wharf,");
                str.Append("c_contractno=@c_contractno,");
                str.Append("c_pre_entryno=@c_pre_entryno,");
                str.Append("c_method=@c_method,");
                str.Append("c_writeoff_orderno=@c_writeoff_orderno,");
                str.Append("c_isbacktax=@c_isbacktax,");
                str.Append("c_backpayaddr=@c_backpayaddr,");
                str.Append("c_datasendaddr=@c_datasendaddr,");
                str.Append("c_originno=@c_originno,");
                str.Append("c_origincount=@c_origincount,");
                str.Append("c_origindate=@c_origindate,");
                str.Append("c_haulway=@c_haulway,");
                str.Append("c_countryorigin=@c_countryorigin,");
                str.Append("c_detail=@c_detail,");
                str.Append("c_statelistid=@c_statelistid,");
                str.Append("clearance=@clearance,");
                str.Append("clearancedate=@clearancedate,");
                str.Append("actclearancedate=@actclearancedate,");
                str.Append("deliverdate=@deliverdate,");
                str.Append("actdeliverdate=@actdeliverdate,");
                str.Append("description=@description,");
                str.Append("isclearance=@isclearance,");
                str.Append("isarrived=@isarrived,");
                str.Append("c_customsdetail=@c_customsdetail,");
                str.Append("c_noticeid=@c_noticeid,");
                str.Append("c_notice=@c_notice");
                // The row is selected only by c_id. If c_id was never set it is 0 and the WHERE
                // clause matches only a row whose key is 0, if one exists.
                str.Append(" where c_id=@c_id ");
                // Same parameter names as Add, with @c_id appended at the end, so it sits at index
                // 45 while indexes 0 to 44 line up with Add's.
                SqlParameter[] parameters = {
					new SqlParameter("@c_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@c_broker", SqlDbType.VarChar,400),
					new SqlParameter("@c_contract", SqlDbType.VarChar,400),
					new SqlParameter("@c_state", SqlDbType.VarChar,50),
					new SqlParameter("@c_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@entrust_customsdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_contracttel", SqlDbType.VarChar,400),
					new SqlParameter("@c_comfirmdate", SqlDbType.VarChar,50),
					new SqlParameter("@c_inspectionno", SqlDbType.VarChar,400),
					new SqlParameter("@c_businessunit", SqlDbType.VarChar,400),
					new SqlParameter("@c_declare_currency", SqlDbType.VarChar,50),
					new SqlParameter("@c_declare_account", SqlDbType.Decimal,9),
					new SqlParameter("@c_license_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_hand_number", SqlDbType.VarChar,400),
					new SqlParameter("@c_type", SqlDbType.VarChar,50),
					new SqlParameter("@c_tranorder_time", SqlDbType.VarChar,50),
					new SqlParameter("@c_procode", SqlDbType.VarChar,400),
					new SqlParameter("@c_tranterm", SqlDbType.VarChar,400),
					new SqlParameter("@c_destinationport", SqlDbType.VarChar,400),
					new SqlParameter("@c_wharf", SqlDbType.VarChar,400),
					new SqlParameter("@c_contractno", SqlDbType.VarChar,400),
					new SqlParameter("@c_pre_entryno", SqlDbType.VarChar,400),
					new SqlParameter("@c_method", SqlDbType.VarChar,50),
					new SqlParameter("@c_writeoff_orderno", SqlDbType.VarChar,400),
					new SqlParameter("@c_isbacktax", SqlDbType.VarChar,400),
					new SqlParameter("@c_backpayaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_datasendaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@c_originno", SqlDbType.VarChar,400),
					new SqlParameter("@c_origincount", SqlDbType.VarChar,50),
					new SqlParameter("@c_origindate", SqlDbType.VarChar,50),
					new SqlParameter("@c_haulway", SqlDbType.VarChar,400),
					new SqlParameter("@c_countryorigin", SqlDbType.VarChar,400),
					new SqlParameter("@c_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@c_statelistid", SqlDbType.Int,4),
					new SqlParameter("@clearance", SqlDbType.VarChar,400),
					new SqlParameter("@clearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@actclearancedate", SqlDbType.VarChar,50),
					new SqlParameter("@deliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@actdeliverdate", SqlDbType.VarChar,50),
					new SqlParameter("@description", SqlDbType.VarChar,4000),
					new SqlParameter("@isclearance", SqlDbType.VarChar,50),
					new SqlParameter("@isarrived", SqlDbType.VarChar,50),
					new SqlParameter("@c_customsdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@c_noticeid", SqlDbType.Int,4),
					new SqlParameter("@c_notice", SqlDbType.VarChar,400),
					new SqlParameter("@c_id", SqlDbType.BigInt,8)};
                parameters[0].Value = c_serialnumber;
                parameters[1].Value = c_broker;
                parameters[2].Value = c_contract;
                parameters[3].Value = c_state;
                parameters[4].Value = c_orderno;
                parameters[5].Value = entrust_customsdate;
                parameters[6].Value = c_contracttel;
                parameters[7].Value = c_comfirmdate;
                parameters[8].Value = c_inspectionno;
                parameters[9].Value = c_businessunit;
                parameters[10].Value = c_declare_currency;
                parameters[11].Value = c_declare_account;
                parameters[12].Value = c_license_number;
                parameters[13].Value = c_hand_number;
                parameters[14].Value = c_type;
                parameters[15].Value = c_tranorder_time;
                parameters[16].Value = c_procode;
                parameters[17].Value = c_tranterm;
                parameters[18].Value = c_destinationport;
                parameters[19].Value = c_wharf;
                parameters[20].Value = c_contractno;
                parameters[21].Value = c_pre_entryno;
                parameters[22].Value = c_method;
                parameters[23].Value = c_writeoff_orderno;
                parameters[24].Value = c_isbacktax;
                parameters[25].Value = c_backpayaddr;
                parameters[26].Value = c_datasendaddr;
                parameters[27].Value = c_originno;
                // The parameter for this index is declared here as VarChar 50, while Add declares
                // @c_origincount as VarChar 400.
                parameters[28].Value = c_origincount;
                parameters[29].Value = c_origindate;
                parameters[30].Value = c_haulway;
                parameters[31].Value = c_countryorigin;
                parameters[32].Value = c_detail;
                parameters[33].Value = c_statelistid;
                parameters[34].Value = clearance;
                parameters[35].Value = clearancedate;
                parameters[36].Value = actclearancedate;
                parameters[37].Value = deliverdate;
                parameters[38].Value = actdeliverdate;
                parameters[39].Value = description;
                parameters[40].Value = isclearance;
                parameters[41].Value = isarrived;
                parameters[42].Value = c_customsdetail;
                parameters[43].Value = c_noticeid;
                parameters[44].Value = c_notice;
                // The key is bound last, matching its position at the end of the parameter array.
                parameters[45].Value = c_id;

                // A fresh command is enlisted in the caller's transaction for the same reason as
                // in Add: SqlClient rejects a command on a connection with a pending local
                // transaction unless that transaction is set.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The helper's result is passed straight back to the caller as the return value.
                id =SqlHelper.ExecuteNonQueryUpdate(cmd, str.ToString(), parameters);
                // Logs with the c_id property rather than the return value, and uses the same
                // command so it still carries the caller's transaction.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user," 修改海运报关,id为：" + c_id, "1", cmd);
            }
            catch (System.Exception E)
            {
                // Resetting to 0 discards any result already assigned by the helper if the
                // subsequent logging call throws.
                id = 0;
               
                MessageBox.Show(E.Message);
            }
            finally
            {
            }
            return id;
        }
        /// <summary>
        /// Deletes every row whose c_id is among the given key strings, all inside one transaction
        /// that this method opens, commits or rolls back, and closes. It returns true only if every
        /// delete and every log call succeeded.
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            bool bl = true;

            try
            {
                // Overwrites the conn and tran fields, so this instance's previous Delete
                // connection reference is lost; the finally block closes whatever connection is
                // assigned here.
                conn = SqlHelper.getConnection();
                // The transaction is begun before the loop so that all deletes in the batch either
                // take effect together at the commit or are all undone by the rollback.
                tran = conn.BeginTransaction();
                // The SQL text is the same for every key, so it is built once and reused on each
                // pass with a fresh parameter.
                StringBuilder str = new StringBuilder();
                str.Append("delete from [trd_customs] ");
                str.Append(" where c_id=@id ");
                // With an empty array the loop body never runs, an empty transaction is committed
                // and the method returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter array is created per key because ADO.NET lets a SqlParameter
                    // belong to only one SqlParameterCollection at a time, and each pass creates a
                    // new command.
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The key arrives as a string and is converted to BigInt when the command
                    // executes. For example, "42" deletes row 42, while "abc" throws a conversion
                    // error that sends control to the rollback.
                    parameters[0].Value = id[i];

                    // Each key gets its own command, enlisted in the shared transaction so
                    // SqlClient accepts it on this connection.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, str.ToString(), parameters);
                    // Writes one log entry per key through the same command and transaction, so
                    // the log entries are rolled back together with the deletes if a later step
                    // fails.
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除海运报关id为：" + id[i], "1", cmd);
                }
                // Reached only after every key has been deleted and logged, so a partial batch is
                // never committed.
                tran.Commit();
            }
            catch (System.Exception E)
            {
                // Marks the whole batch as failed; rows deleted earlier in the loop are restored
                // by the rollback that follows.
                bl = false;
                // Undoes every delete and log entry made on this transaction since
                // BeginTransaction.
                tran.Rollback();
                
                // The error is shown to the user and swallowed; the caller sees only the false
                // return value.
                MessageBox.Show(E.Message);
            }
            finally {
                
                // Runs on both the success and the failure path, releasing the connection opened
                // at the start of this call.
                conn.Close();
            }
            return bl;
        }
        /// <summary>
        /// Deletes, in a transaction of its own, every row whose c_serialnumber equals sm, then
        /// closes the connection. It returns false if any step throws.
        /// </summary>
        public bool Delete(string sm, UserManage user)
        {
            bool bl =true;

            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
            StringBuilder str = new StringBuilder() ;
            str.Append("delete from [trd_customs] ");
            // Matches on the serial number rather than the key, so every row sharing that value is
            // removed by this single statement, and no error occurs when none match.
            str.Append(" where c_serialnumber=@sm ");
            SqlParameter[] parameters = {
					new SqlParameter("@sm", SqlDbType.VarChar,400)			};
            // Bound as VarChar 400, the same size Add and Update use for c_serialnumber.
            parameters[0].Value = sm;

            // The command is enlisted in the transaction begun above so that SqlClient accepts it
            // on this connection and the rollback can undo it.
            SqlCommand cmd = new SqlCommand();
            cmd.Transaction = tran;
            cmd.Connection = conn;
            // Runs the delete through SqlHelper on the enlisted command; the number of rows
            // removed is not checked or returned.
            SqlHelper.ExecuteCommit(cmd, str.ToString(), parameters);
            // The log entry records the serial number rather than row keys, since this delete is
            // not keyed on c_id.
            cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除海运报关流水号为：" + sm, "1", cmd);
            // Commits only after both the delete and the log call have succeeded, so a logging
            // failure rolls the delete back.
            tran.Commit();
            }
            catch (System.Exception E)
            {
                bl = false;
                // Restores the deleted rows and discards the log entry written on this
                // transaction.
                tran.Rollback();
                
                MessageBox.Show(E.Message);
            }
            finally {
                // Closes the connection whether the delete committed or was rolled back.
                conn.Close();
            }
            return bl;
       }
        
    }
}
