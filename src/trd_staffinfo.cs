/*
 * Holds one staff record as settable properties and writes it to the trd_staffinfo table. Callers
 * fill the properties, then call Add, Update, UpdateAudit or ResetPass, or call Delete with a list
 * of ids. Each of these gets a connection from SqlHelper and runs its statement plus a SaveLog
 * entry on one command inside one transaction. It then commits and closes the connection. Update1
 * instead works on a connection and transaction handed in by the caller and leaves commit,
 * rollback and close to it. Failures are caught, shown in a message box and reported only through
 * the return value, never rethrown.
 */
using System;
using System.Text;
using cn.tordelix.data.ERPSystem;
using System.Data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// Data structure class.
    /// </summary>
    [Serializable()]
    class trd_staffinfo
    {
        #region Variable, Construct, Property
        //内部类对象的声明///
        private long _staffid;
        /// <summary>
        /// Nearly every column is held as a string, including the date-like ones, so this class
        /// never parses or checks their format; each value is bound as a text parameter exactly as
        /// set.
        /// </summary>
        private string _staffname;
        private string _staffcnname;
        private string _password;
        private string _sex;
        private string _insidebranch;
        private string _tel;
        private string _telephone;
        private string _fax;
        private string _email;
        private string _staffposition;
        /// <summary>
        /// indate, borndate, quitdate and edittime are plain strings bound as NVarChar, so whatever
        /// text the caller puts here is what gets stored.
        /// </summary>
        private string _indate;
        private string _presentaddr;
        private string _idcard;
        private string _borndate;
        private string _idcardaddr;
        private string _qq;
        private string _msn;
        private string _isquit;
        private string _quitdate;
        private string _quitproxy;
        private string _deptid;
        private string _deptname;
        private string _detail;
        private string _editer;
        private string _edittime;
        /// <summary>
        /// audit and treeaudit are sent as VarChar up to 8000 characters. Update writes both, while
        /// UpdateAudit writes only audit.
        /// </summary>
        private string _audit;
        private string _treeaudit;
        private string _types;

        /// <summary>
        /// The six fields from here to outstand form the commission block that Update1 writes on
        /// its own. Add and Update write them together with the rest of the record.
        /// </summary>
        private string _comm_scheme;
        /// <summary>
        /// These amounts are nullable, so an object can carry "no value" here instead of zero.
        /// </summary>
        private decimal? _sales_mission;
        private decimal? _comm_ratio;
        private string _scheme_name;
        private decimal? _adult_shar;
        private string _outstand;
        /// <summary>
        /// companyid is a string, but Add binds it as an Int parameter, so its text must convert to
        /// a whole number when the command runs; otherwise execution fails and Add's catch returns
        /// 0. Update never writes this column.
        /// </summary>
        private string _companyid;


        /// <summary>
        /// These are shared by Add, Update, ResetPass, UpdateAudit, Delete and RollbackOpen, and
        /// each of those calls overwrites them with a fresh connection and transaction. One
        /// instance should therefore run only one such call at a time. Update1's own conn and tran
        /// parameters hide these fields inside that method.
        /// </summary>
        SqlConnection conn = null; SqlTransaction tran = null;

        /// <summary>
        /// After construction all strings and the nullable decimals are null and staffid is 0 until
        /// the caller sets them.
        /// </summary>
        public trd_staffinfo()
        { }
        /// <summary>
        /// Rolls back whatever transaction tran holds, if it is still live; Add and Delete call it
        /// from their catch blocks.
        /// </summary>
        private void RollbackOpen()
        {
            // Any error raised by the rollback itself is swallowed, so the caller's catch still
            // goes on to show the original error message.
            try
            {
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back. This check therefore skips a finished transaction, including one
                // left in tran by an earlier call on this instance.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// staffid is the key in the WHERE clause of Update, Update1 and UpdateAudit. Add does not
        /// send it and does not fill it in, so after Add it still holds its earlier value.
        /// </summary>
        public long staffid
        {
            set { _staffid = value; }
            get { return _staffid; }
        }
        public string staffname
        {
            set { _staffname = value; }
            get { return _staffname; }
        }
        public string staffcnname
        {
            set { _staffcnname = value; }
            get { return _staffcnname; }
        }
        /// <summary>
        /// Add, Update and ResetPass all write this value unchanged; no transformation happens in
        /// this class.
        /// </summary>
        public string password
        {
            set { _password = value; }
            get { return _password; }
        }
        public string sex
        {
            set { _sex = value; }
            get { return _sex; }
        }
        public string insidebranch
        {
            set { _insidebranch = value; }
            get { return _insidebranch; }
        }
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }
        public string fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string staffposition
        {
            set { _staffposition = value; }
            get { return _staffposition; }
        }
        public string indate
        {
            set { _indate = value; }
            get { return _indate; }
        }
        public string presentaddr
        {
            set { _presentaddr = value; }
            get { return _presentaddr; }
        }
        public string idcard
        {
            set { _idcard = value; }
            get { return _idcard; }
        }
        public string borndate
        {
            set { _borndate = value; }
            get { return _borndate; }
        }
        public string idcardaddr
        {
            set { _idcardaddr = value; }
            get { return _idcardaddr; }
        }
        public string qq
        {
            set { _qq = value; }
            get { return _qq; }
        }
        public string msn
        {
            set { _msn = value; }
            get { return _msn; }
        }
        public string isquit
        {
            set { _isquit = value; }
            get { return _isquit; }
        }
        public string quitdate
        {
            set { _quitdate = value; }
            get { return _quitdate; }
        }
        public string quitproxy
        {
            set { _quitproxy = value; }
            get { return _quitproxy; }
        }
        public string deptid
        {
            set { _deptid = value; }
            get { return _deptid; }
        }
        public string deptname
        {
            set { _deptname = value; }
            get { return _deptname; }
        }
        public string detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        public string editer
        {
            set { _editer = value; }
            get { return _editer; }
        }
        public string edittime
        {
            set { _edittime = value; }
            get { return _edittime; }
        }
        public string audit
        {
            set { _audit = value; }
            get { return _audit; }
        }
        public string treeaudit
        {
            set { _treeaudit = value; }
            get { return _treeaudit; }
        }
        public string types
        {
            set { _types = value; }
            get { return _types; }
        }
        public string comm_scheme
        {
            set { _comm_scheme = value; }
            get { return _comm_scheme; }
        }
        public decimal? sales_mission
        {
            set { _sales_mission = value; }
            get { return _sales_mission; }
        }
        public decimal? comm_ratio
        {
            set { _comm_ratio = value; }
            get { return _comm_ratio; }
        }
        public string scheme_name
        {
            set { _scheme_name = value; }
            get { return _scheme_name; }
        }
        public decimal? adult_shar
        {
            set { _adult_shar = value; }
            get { return _adult_shar; }
        }
        public string outstand
        {
            set { _outstand = value; }
            get { return _outstand; }
        }
        public string companyid
        {
            set { _companyid = value; }
            get { return _companyid; }
        }
        #endregion


        #region operation method

        #region Add方法2014-12-12 14:00:43
        /// <summary>
        /// 新增方法
        /// </summary>
        public int Add(UserManage user)
        {
            // Return code: it stays 1 unless the catch sets it to 0.
            int info = 1;

            try//导入至数据库
            {
                StringBuilder strSql = new StringBuilder();
                // The column list leaves out staffid, so the database supplies that value. The
                // trailing select @@IDENTITY makes the batch return the identity generated by this
                // insert.
                strSql.Append("insert into [trd_staffinfo] (");
                strSql.Append("staffname,staffcnname,password,sex,insidebranch,tel,telephone,fax,email,staffposition,indate,presentaddr,idcard,borndate,idcardaddr,qq,msn,isquit,quitdate,quitproxy,deptid,deptname,detail,editer,edittime,audit,treeaudit,types,comm_scheme,sales_mission,comm_ratio,scheme_name,adult_shar,outstand,companyid)");
                strSql.Append(" values (");
                // Placeholders must appear in the same order as the column names above, because
                // SQL pairs them by position.
                strSql.Append("@staffname,@staffcnname,@password,@sex,@insidebranch,@tel,@telephone,@fax,@email,@staffposition,@indate,@presentaddr,@idcard,@borndate,@idcardaddr,@qq,@msn,@isquit,@quitdate,@quitproxy,@deptid,@deptname,@detail,@editer,@edittime,@audit,@treeaudit,@types,@comm_scheme,@sales_mission,@comm_ratio,@scheme_name,@adult_shar,@outstand,@companyid)");
                strSql.Append(";select @@IDENTITY");
                // Each parameter sits at the same index as its Value assignment below. Adding a
                // column means adding it at matching positions in the column list, the placeholder
                // list, this array and the assignments.
                SqlParameter[] parameters = {					
					new SqlParameter("@staffname", SqlDbType.NVarChar,50),
					new SqlParameter("@staffcnname", SqlDbType.NVarChar,50),
					new SqlParameter("@password", SqlDbType.NVarChar,150),
					new SqlParameter("@sex", SqlDbType.NVarChar,50),
					new SqlParameter("@insidebranch", SqlDbType.NVarChar,150),
					new SqlParameter("@tel", SqlDbType.NVarChar,50),
					new SqlParameter("@telephone", SqlDbType.NVarChar,50),
					new SqlParameter("@fax", SqlDbType.NVarChar,200),
					new SqlParameter("@email", SqlDbType.NVarChar,200),
					new SqlParameter("@staffposition", SqlDbType.NVarChar,50),
					new SqlParameter("@indate", SqlDbType.NVarChar,200),
					new SqlParameter("@presentaddr", SqlDbType.NVarChar,200),
					new SqlParameter("@idcard", SqlDbType.NVarChar,200),
					new SqlParameter("@borndate", SqlDbType.NVarChar,200),
					new SqlParameter("@idcardaddr", SqlDbType.NVarChar,200),
					new SqlParameter("@qq", SqlDbType.NVarChar,50),
					new SqlParameter("@msn", SqlDbType.NVarChar,50),
					new SqlParameter("@isquit", SqlDbType.NVarChar,50),
					new SqlParameter("@quitdate", SqlDbType.NVarChar,200),
					new SqlParameter("@quitproxy", SqlDbType.NVarChar,200),
					new SqlParameter("@deptid", SqlDbType.NVarChar,10),
					new SqlParameter("@deptname", SqlDbType.NVarChar,200),
					new SqlParameter("@detail", SqlDbType.VarChar,8000),
					new SqlParameter("@editer", SqlDbType.NVarChar,50),
					new SqlParameter("@edittime", SqlDbType.NVarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,8000),
					new SqlParameter("@treeaudit", SqlDbType.VarChar,8000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@comm_scheme", SqlDbType.VarChar,50),
					new SqlParameter("@sales_mission", SqlDbType.Decimal,9),
					new SqlParameter("@comm_ratio", SqlDbType.Decimal,9),
					new SqlParameter("@scheme_name", SqlDbType.VarChar,50),
					new SqlParameter("@adult_shar", SqlDbType.Decimal,9),
					new SqlParameter("@outstand", SqlDbType.VarChar,50),
					new SqlParameter("@companyid", SqlDbType.Int,4)};
                parameters[0].Value = staffname;
                parameters[1].Value = staffcnname;
                parameters[2].Value = password;
                parameters[3].Value = sex;
                parameters[4].Value = insidebranch;
                parameters[5].Value = tel;
                parameters[6].Value = telephone;
                parameters[7].Value = fax;
                parameters[8].Value = email;
                parameters[9].Value = staffposition;
                parameters[10].Value = indate;
                parameters[11].Value = presentaddr;
                parameters[12].Value = idcard;
                parameters[13].Value = borndate;
                parameters[14].Value = idcardaddr;
                parameters[15].Value = qq;
                parameters[16].Value = msn;
                parameters[17].Value = isquit;
                parameters[18].Value = quitdate;
                parameters[19].Value = quitproxy;
                parameters[20].Value = deptid;
                parameters[21].Value = deptname;
                parameters[22].Value = detail;
                parameters[23].Value = editer;
                parameters[24].Value = edittime;
                parameters[25].Value = audit;
                parameters[26].Value = treeaudit;
                parameters[27].Value = types;
                parameters[28].Value = comm_scheme;
                parameters[29].Value = sales_mission;
                parameters[30].Value = comm_ratio;
                parameters[31].Value = scheme_name;
                parameters[32].Value = adult_shar;
                parameters[33].Value = outstand;
                parameters[34].Value = companyid;
                // The connection and transaction are set up before the command is built. The
                // command carries both, so the insert and the log write share one transaction.
                conn = SqlHelper.getConnection(); tran = conn.BeginTransaction();
                SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                // returnValue holds the identity returned by the select. It is used only in the
                // log text and is never copied back into staffid.
                object returnValue = SqlHelper.ExecuteScalarSubmit(oradb, strSql.ToString(), parameters);

                // SaveLog gets the same command, which carries tran. If it throws, the catch rolls
                // back the insert too. If returnValue were null, ToString would throw and take the
                // same rollback path.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加员工ID为：" + returnValue.ToString(), "1", oradb);

                // Commit happens only after both writes succeed; any exception earlier skips it.
                tran.Commit();
            }
            catch (Exception error)
            {
                info = 0;
                // RollbackOpen is used because getConnection or BeginTransaction may have thrown
                // before tran was set for this call.
                RollbackOpen();
                // The message box is the only notice of the error. The caller sees just the 0
                // return, since the exception is not rethrown.
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {
                // conn is null when getConnection was never called on this instance, hence the
                // check before closing.
                if (conn != null) conn.Close();
            }
            // Example: a successful insert returns 1. If the log write fails after the insert, the
            // method returns 0 and no new row remains.
            return info;
        }
        #endregion


        #region Update方法2014-12-12 14:00:43
        /// <summary>
        /// 更新方法
        /// </summary>
        public int Update(UserManage user)
        {
            // On success info is overwritten with the value ExecuteNonQueryUpdate returns, so
            // Update does not always return 1. Only the catch forces 0.
            int info = 1;

            try//导入至数据库
            {
                StringBuilder strSql = new StringBuilder();
                // Every column Add writes is set here except companyid, which stays as stored. The
                // row is chosen by staffid alone, so every other property must hold the full
                // current record, or those columns are overwritten with null or stale values.
                strSql.Append("update [trd_staffinfo] set ");
                strSql.Append("staffname=@staffname,");
                strSql.Append("staffcnname=@staffcnname,");
                strSql.Append("password=@password,");
                strSql.Append("sex=@sex,");
                strSql.Append("insidebranch=@insidebranch,");
                strSql.Append("tel=@tel,");
                strSql.Append("telephone=@telephone,");
                strSql.Append("fax=@fax,");
                strSql.Append("email=@email,");
                strSql.Append("staffposition=@staffposition,");
                strSql.Append("indate=@indate,");
                strSql.Append("presentaddr=@presentaddr,");
                strSql.Append("idcard=@idcard,");
                strSql.Append("borndate=@borndate,");
                strSql.Append("idcardaddr=@idcardaddr,");
                strSql.Append("qq=@qq,");
                strSql.Append("msn=@msn,");
                strSql.Append("isquit=@isquit,");
                strSql.Append("quitdate=@quitdate,");
                strSql.Append("quitproxy=@quitproxy,");
                strSql.Append("deptid=@deptid,");
                strSql.Append("deptname=@deptname,");
                strSql.Append("detail=@detail,");
                strSql.Append("editer=@editer,");
                strSql.Append("edittime=@edittime,");
                strSql.Append("audit=@audit,");
                strSql.Append("treeaudit=@treeaudit,");
                strSql.Append("types=@types,");
                strSql.Append("comm_scheme=@comm_scheme,");
                strSql.Append("sales_mission=@sales_mission,");
                strSql.Append("comm_ratio=@comm_ratio,");
                strSql.Append("scheme_name=@scheme_name,");
                strSql.Append("adult_shar=@adult_shar,");
                strSql.Append("outstand=@outstand");
                strSql.Append(" where staffid=@staffid ");
                // This array ends with @staffid instead of @companyid, so index 34 is the row key
                // here, not the company id as in Add.
                SqlParameter[] parameters = {					
					new SqlParameter("@staffname", SqlDbType.NVarChar,50),
					new SqlParameter("@staffcnname", SqlDbType.NVarChar,50),
					new SqlParameter("@password", SqlDbType.NVarChar,150),
					new SqlParameter("@sex", SqlDbType.NVarChar,50),
					new SqlParameter("@insidebranch", SqlDbType.NVarChar,150),
					new SqlParameter("@tel", SqlDbType.NVarChar,50),
					new SqlParameter("@telephone", SqlDbType.NVarChar,50),
					new SqlParameter("@fax", SqlDbType.NVarChar,200),
					new SqlParameter("@email", SqlDbType.NVarChar,200),
					new SqlParameter("@staffposition", SqlDbType.NVarChar,50),
					new SqlParameter("@indate", SqlDbType.NVarChar,200),
					new SqlParameter("@presentaddr", SqlDbType.NVarChar,200),
					new SqlParameter("@idcard", SqlDbType.NVarChar,200),
					new SqlParameter("@borndate", SqlDbType.NVarChar,200),
					new SqlParameter("@idcardaddr", SqlDbType.NVarChar,200),
					new SqlParameter("@qq", SqlDbType.NVarChar,50),
					new SqlParameter("@msn", SqlDbType.NVarChar,50),
					new SqlParameter("@isquit", SqlDbType.NVarChar,50),
					new SqlParameter("@quitdate", SqlDbType.NVarChar,200),
					new SqlParameter("@quitproxy", SqlDbType.NVarChar,200),
					new SqlParameter("@deptid", SqlDbType.NVarChar,10),
					new SqlParameter("@deptname", SqlDbType.NVarChar,200),
					new SqlParameter("@detail", SqlDbType.VarChar,8000),
					new SqlParameter("@editer", SqlDbType.NVarChar,50),
					new SqlParameter("@edittime", SqlDbType.NVarChar,50),
					new SqlParameter("@audit", SqlDbType.VarChar,8000),
					new SqlParameter("@treeaudit", SqlDbType.VarChar,8000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@comm_scheme", SqlDbType.VarChar,50),
					new SqlParameter("@sales_mission", SqlDbType.Decimal,9),
					new SqlParameter("@comm_ratio", SqlDbType.Decimal,9),
					new SqlParameter("@scheme_name", SqlDbType.VarChar,50),
					new SqlParameter("@adult_shar", SqlDbType.Decimal,9),
					new SqlParameter("@outstand", SqlDbType.VarChar,50),
					new SqlParameter("@staffid", SqlDbType.BigInt,8)};
                parameters[0].Value = staffname;
                parameters[1].Value = staffcnname;
                parameters[2].Value = password;
                parameters[3].Value = sex;
                parameters[4].Value = insidebranch;
                parameters[5].Value = tel;
                parameters[6].Value = telephone;
                parameters[7].Value = fax;
                parameters[8].Value = email;
                parameters[9].Value = staffposition;
                parameters[10].Value = indate;
                parameters[11].Value = presentaddr;
                parameters[12].Value = idcard;
                parameters[13].Value = borndate;
                parameters[14].Value = idcardaddr;
                parameters[15].Value = qq;
                parameters[16].Value = msn;
                parameters[17].Value = isquit;
                parameters[18].Value = quitdate;
                parameters[19].Value = quitproxy;
                parameters[20].Value = deptid;
                parameters[21].Value = deptname;
                parameters[22].Value = detail;
                parameters[23].Value = editer;
                parameters[24].Value = edittime;
                parameters[25].Value = audit;
                parameters[26].Value = treeaudit;
                parameters[27].Value = types;
                parameters[28].Value = comm_scheme;
                parameters[29].Value = sales_mission;
                parameters[30].Value = comm_ratio;
                parameters[31].Value = scheme_name;
                parameters[32].Value = adult_shar;
                parameters[33].Value = outstand;
                parameters[34].Value = staffid;
                // The update and its log entry share this transaction, so they commit or roll back
                // together.
                conn = SqlHelper.getConnection(); tran = conn.BeginTransaction();
                SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                info = SqlHelper.ExecuteNonQueryUpdate(oradb, strSql.ToString(), parameters);

                // The log text carries staffid, the key of the row just written.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改员工,id为：" + staffid, "1", oradb);

                tran.Commit();
            }
            catch (Exception error)
            {
                info = 0;
                // Undoes both the update and any log write already made on this transaction.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {
                conn.Close();
            }
            return info;
        }

        #region 事务控制
        /// <summary>
        /// 修改提成方案,带事务
        /// </summary>
        public bool Update1(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // blFlag becomes true only when the update reports at least one affected row.
            bool blFlag = false;

            try//导入至数据库
            {
                // Only the commission columns change; all other staff details in the row stay as
                // stored.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_staffinfo] set ");
                strSql.Append("comm_scheme=@comm_scheme,");
                strSql.Append("sales_mission=@sales_mission,");
                strSql.Append("comm_ratio=@comm_ratio,");
                strSql.Append("scheme_name=@scheme_name,");
                strSql.Append("adult_shar=@adult_shar,");
                strSql.Append("outstand=@outstand");
                strSql.Append(" where staffid=@staffid ");
                // Unlike in Update, @staffid is given no size here; the BigInt type fixes its
                // length.
                SqlParameter[] parameters = {	
					new SqlParameter("@comm_scheme", SqlDbType.VarChar,50),
					new SqlParameter("@sales_mission", SqlDbType.Decimal,9),
					new SqlParameter("@comm_ratio", SqlDbType.Decimal,9),
					new SqlParameter("@scheme_name", SqlDbType.VarChar,50),
					new SqlParameter("@adult_shar", SqlDbType.Decimal,9),
					new SqlParameter("@outstand", SqlDbType.VarChar,50),
					new SqlParameter("@staffid", SqlDbType.BigInt)};

                parameters[0].Value = comm_scheme;
                parameters[1].Value = sales_mission;
                parameters[2].Value = comm_ratio;
                parameters[3].Value = scheme_name;
                parameters[4].Value = adult_shar;
                parameters[5].Value = outstand;
                parameters[6].Value = staffid;

                // The command uses the caller's conn and tran. This method never begins, commits,
                // rolls back or closes anything; the caller must finish the transaction
                // afterwards.
                SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                int r = SqlHelper.ExecuteNonQueryUpdate(oradb, strSql.ToString(), parameters);

                // Example: if staffid matches no row, r is 0 and blFlag stays false even though no
                // exception occurred.
                if (r > 0)
                    blFlag = true;

                // The log entry is written whether or not a row matched. It goes through the
                // caller's transaction, so a later rollback by the caller removes it as well.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改员工id为：" + staffid, "1", oradb);
            }
            catch (Exception error)
            {
                // Nothing is undone here. The false result and the message box are all the caller
                // gets, and the rollback is left to it.
                blFlag = false;
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {

            }
            return blFlag;
        }
        #endregion

        #endregion

        #region ResetPass方法2014-12-12 14:00:43
        /// <summary>
        /// 重置方法
        /// </summary>
        public int ResetPass(UserManage user, string selid)
        {
            // Return code: 1 on success, 0 after an error.
            int info = 1;
            try//导入至数据库
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_staffinfo] set ");
                strSql.Append("password=@password ");
                // selid is appended as the entire WHERE condition, so the caller passes condition
                // text such as "staffid=5". Every row that condition matches gets the same
                // password.
                strSql.Append(" where " + selid);
                SqlParameter[] parameters = {					
					new SqlParameter("@password", SqlDbType.NVarChar,150),
					new SqlParameter("@staffid",SqlDbType.VarChar,50)};
                // The new password comes from the password property, so the caller sets it before
                // calling.
                parameters[0].Value = password;
                // @staffid receives the same selid text. It takes part in the statement only if
                // that condition text refers to @staffid.
                parameters[1].Value = selid;
                conn = SqlHelper.getConnection(); tran = conn.BeginTransaction();
                SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                // The returned value is never used, so info stays 1 even when the condition
                // matches no rows.
                object returnValue = SqlHelper.ExecuteScalarSubmit(oradb, strSql.ToString(), parameters);

                // The log entry names no id, because the condition may cover any number of staff.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 重置员工密码", "1", oradb);

                tran.Commit();
            }
            catch (Exception error)
            {
                info = 0;
                // Rolling back undoes the password change and the log entry, which share this
                // transaction.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {
                conn.Close();
            }
            return info;
        }
        #endregion

        #region Update方法2014-12-12 14:00:43
        /// <summary>
        /// 权限方法
        /// </summary>
        public int UpdateAudit(UserManage user)
        {
            // Same return convention as ResetPass: 1 unless an exception is caught.
            int info = 1;
            try//导入至数据库
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_staffinfo] set ");
                // Only audit is written. treeaudit and every other column keep their stored
                // values.
                strSql.Append("audit=@audit ");
                strSql.Append(" where staffid=@staffid ");
                SqlParameter[] parameters = {
					new SqlParameter("@audit", SqlDbType.VarChar,8000),
					new SqlParameter("@staffid", SqlDbType.BigInt,8)};
                parameters[0].Value = audit;
                parameters[1].Value = staffid;
                conn = SqlHelper.getConnection(); tran = conn.BeginTransaction();
                SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                // The scalar result is ignored, so a staffid matching no row still returns 1.
                object returnValue = SqlHelper.ExecuteScalarSubmit(oradb, strSql.ToString(), parameters);

                // Logged inside the same transaction as the audit change, so both persist or
                // neither does.
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 设置员工权限id为" + staffid, "1", oradb);

                tran.Commit();
            }
            catch (Exception error)
            {
                info = 0;
                // Rolls back the audit change together with its log entry.
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {
                conn.Close();
            }
            return info;
        }
        #endregion



        #region Delete方法2014-12-12 14:00:43
        /// <summary>
        /// 删除方法
        /// </summary>
        public bool Delete(String[] id, UserManage user)
        {
            // blFlag starts true. With an empty id array the loop never runs, an empty transaction
            // is committed and the method returns true.
            bool blFlag = true;

            try
            {
                // One connection and one transaction cover every deletion in the loop, so the
                // batch succeeds or fails as a whole.
                conn = SqlHelper.getConnection(); tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_staffinfo] ");
                // The statement text is built once and reused for every id; only the parameter
                // value changes.
                strSql.Append(" where staffid=@staffid ");

                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter array and command are made for each id, so no parameter
                    // object is reused between executions.
                    SqlParameter[] cmdpars = { 
                                             new SqlParameter("@staffid",SqlDbType.BigInt)
                                             };
                    // Each string id is converted with Generic.ToInt32, and the result goes into a
                    // BigInt parameter.
                    cmdpars[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand oradb = new SqlCommand(); oradb.Transaction = tran; oradb.Connection = conn;
                    // The return value of ExecuteCommit is ignored, so an id with no matching row
                    // does not count as a failure.
                    SqlHelper.ExecuteCommit(oradb, strSql.ToString(), cmdpars);

                    // Each deleted id gets its own log entry, written with the id text as passed
                    // in.
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除员工id为：" + id[i], "1", oradb);
                }

                // Example: for ids {"3","8"}, if deleting 8 throws, the catch rolls back, row 3 is
                // kept as well, and the method returns false.
                tran.Commit();
            }
            catch (Exception error)
            {
                blFlag = false;
                // RollbackOpen also covers the case where getConnection or BeginTransaction threw
                // before tran was set for this call.
                RollbackOpen();
                System.Windows.Forms.MessageBox.Show(error.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            // true means every id was processed and the transaction committed. It does not mean a
            // row existed for each id.
            return blFlag;
        }
        #endregion


        #endregion

    }
}
