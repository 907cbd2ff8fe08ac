/*
 * Holds one row of the trd_firmdata table as properties and writes it back with ADO.NET. Add and
 * Update each open a connection from SqlHelper. Each runs its statement and a Generic.SaveLog
 * entry on one SqlCommand bound to a new transaction, commits, and closes the connection in
 * finally. Regist writes only the serialdes column in the same way. Callers set the properties
 * first, since every method reads its parameter values from them. Failures are caught, rolled
 * back, shown in a message box and reported through the integer return rather than as an
 * exception.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;


namespace cn.tordelix.sky
{
    /// <summary>
    /// 企业资料
    /// </summary>
    class trd_firmdata
    {

        /// <summary>
        /// Shared by all three methods: each call reassigns conn and tran when it opens its own
        /// connection and transaction, and the catch and finally blocks act on whatever these
        /// fields hold at that moment.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
        #region 公共属性

        /// <summary>
        /// The backing fields mirror the trd_firmdata columns. Add and Update write only some of
        /// them, leaving out id on insert, firmservicename, firmserviceip, serialdes and deskey,
        /// and Regist writes only serialdes.
        /// </summary>
        private long _id;
        private string _firmno;
        private string _firmname;
        private string _firmfullname;
        private string _firmcode;
        private string _firmenname;
        private string _firmtel;
        private string _firmfax;
        private string _firmaddr;
        private string _firmenglishaddr;
        private string _firmemail;
        private string _firmestablishdate;
        private string _firmhttp;
        private string _firmcurrency;
        private string _firmservicename;
        private string _firmserviceip;
        private string _editer;
        private string _edittime;
        private string _serialdes;
        private string _deskey;

        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string firmno
        {
            set { _firmno = value; }
            get { return _firmno; }
        }
        public string firmname
        {
            set { _firmname = value; }
            get { return _firmname; }
        }
        public string firmfullname
        {
            set { _firmfullname = value; }
            get { return _firmfullname; }
        }
        public string firmcode
        {
            set { _firmcode = value; }
            get { return _firmcode; }
        }
        public string firmenname
        {
            set { _firmenname = value; }
            get { return _firmenname; }
        }
        public string firmtel
        {
            set { _firmtel = value; }
            get { return _firmtel; }
        }
        public string firmfax
        {
            set { _firmfax = value; }
            get { return _firmfax; }
        }
        public string firmaddr
        {
            set { _firmaddr = value; }
            get { return _firmaddr; }
        }
        public string firmenglishaddr
        {
            set { _firmenglishaddr = value; }
            get { return _firmenglishaddr; }
        }
        public string firmemail
        {
            set { _firmemail = value; }
            get { return _firmemail; }
        }
        public string firmestablishdate
        {
            set { _firmestablishdate = value; }
            get { return _firmestablishdate; }
        }
        public string firmhttp
        {
            set { _firmhttp = value; }
            get { return _firmhttp; }
        }
        public string firmcurrency
        {
            set { _firmcurrency = value; }
            get { return _firmcurrency; }
        }
        public string firmservicename
        {
            set { _firmservicename = value; }
            get { return _firmservicename; }
        }
        public string firmserviceip
        {
            set { _firmserviceip = value; }
            get { return _firmserviceip; }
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
        public string serialdes
        {
            set { _serialdes = value; }
            get { return _serialdes; }
        }
        public string deskey
        {
            set { _deskey = value; }
            get { return _deskey; }
        }
        #endregion

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(UserManage user)
        {
            // Starts at 1 and is set to 0 only in the catch, so the return says whether the
            // insert, the log entry and the commit all finished without an exception.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_firmdata] (");
                strSql.Append("firmno,firmname,firmfullname,firmcode,firmenname,firmtel,firmfax,firmaddr,firmenglishaddr,firmemail,firmestablishdate,firmhttp,firmcurrency,editer,edittime)");
                strSql.Append(" values (");
                strSql.Append("@firmno,@firmname,@firmfullname,@firmcode,@firmenname,@firmtel,@firmfax,@firmaddr,@firmenglishaddr,@firmemail,@firmestablishdate,@firmhttp,@firmcurrency,@editer,@edittime)");
                // Appending select @@IDENTITY makes the batch end with the new identity value; the
                // scalar returned into obj is used only for the log text.
                strSql.Append(";select @@IDENTITY");
                // Array order matters because the values below are set by index, so adding or
                // moving a parameter means renumbering those assignments; firmno,
                // firmestablishdate, firmcurrency, editer and edittime are declared 50 wide, the
                // other text columns 400.
                SqlParameter[] parameters = {
					new SqlParameter("@firmno", SqlDbType.VarChar,50),
					new SqlParameter("@firmname", SqlDbType.VarChar,400),
					new SqlParameter("@firmfullname", SqlDbType.VarChar,400),
					new SqlParameter("@firmcode", SqlDbType.VarChar,400),
					new SqlParameter("@firmenname", SqlDbType.VarChar,400),
					new SqlParameter("@firmtel", SqlDbType.VarChar,400),
					new SqlParameter("@firmfax", SqlDbType.VarChar,400),
					new SqlParameter("@firmaddr", SqlDbType.VarChar,400),
					new SqlParameter("@firmenglishaddr", SqlDbType.VarChar,400),
					new SqlParameter("@firmemail", SqlDbType.VarChar,400),
					new SqlParameter("@firmestablishdate", SqlDbType.VarChar,50),
					new SqlParameter("@firmhttp", SqlDbType.VarChar,400),
					new SqlParameter("@firmcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@editer", SqlDbType.VarChar,50),
					new SqlParameter("@edittime", SqlDbType.VarChar,50)};
                parameters[0].Value = firmno;
                parameters[1].Value = firmname;
                parameters[2].Value = firmfullname;
                parameters[3].Value = firmcode;
                parameters[4].Value = firmenname;
                parameters[5].Value = firmtel;
                parameters[6].Value = firmfax;
                parameters[7].Value = firmaddr;
                parameters[8].Value = firmenglishaddr;
                parameters[9].Value = firmemail;
                parameters[10].Value = firmestablishdate;
                parameters[11].Value = firmhttp;
                parameters[12].Value = firmcurrency;
                parameters[13].Value = editer;
                parameters[14].Value = edittime;

                conn = SqlHelper.getConnection();
                // The insert and the log entry share cmd and therefore this transaction, so a
                // failure in SaveLog rolls back the new row as well.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);

                // If the scalar came back null, obj.ToString() would throw here and the catch
                // would roll back the insert.
                Generic.SaveLog(user, " 添加员工ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                // tran is null if no transaction was ever begun on this instance, and a
                // transaction that has already committed or rolled back reports a null Connection,
                // so the check rolls back only a transaction that is still open.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                // Errors are shown to the user and swallowed; callers learn of them only through
                // the 0 return.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing in finally releases the connection on success and on failure alike.
                if (conn != null)
                    conn.Close();
            }
            return result;
            
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Starts at 0 and becomes 1 once the update statement runs, but the catch resets it to
            // 0 if the log entry or the commit fails afterwards.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_firmdata] set ");
                strSql.Append("firmno=@firmno,");
                strSql.Append("firmname=@firmname,");
                strSql.Append("firmfullname=@firmfullname,");
                strSql.Append("firmcode=@firmcode,");
                strSql.Append("firmenname=@firmenname,");
                strSql.Append("firmtel=@firmtel,");
                strSql.Append("firmfax=@firmfax,");
                strSql.Append("firmaddr=@firmaddr,");
                strSql.Append("firmenglishaddr=@firmenglishaddr,");
                strSql.Append("firmemail=@firmemail,");
                strSql.Append("firmestablishdate=@firmestablishdate,");
                strSql.Append("firmhttp=@firmhttp,");
                strSql.Append("firmcurrency=@firmcurrency,");
                strSql.Append("editer=@editer,");
                strSql.Append("edittime=@edittime");
                // Only the row whose id equals the id property is changed, so id must be loaded
                // before calling.
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@firmno", SqlDbType.VarChar,50),
					new SqlParameter("@firmname", SqlDbType.VarChar,400),
					new SqlParameter("@firmfullname", SqlDbType.VarChar,400),
					new SqlParameter("@firmcode", SqlDbType.VarChar,400),
					new SqlParameter("@firmenname", SqlDbType.VarChar,400),
					new SqlParameter("@firmtel", SqlDbType.VarChar,400),
					new SqlParameter("@firmfax", SqlDbType.VarChar,400),
					new SqlParameter("@firmaddr", SqlDbType.VarChar,400),
					new SqlParameter("@firmenglishaddr", SqlDbType.VarChar,400),
					new SqlParameter("@firmemail", SqlDbType.VarChar,400),
					new SqlParameter("@firmestablishdate", SqlDbType.VarChar,50),
					new SqlParameter("@firmhttp", SqlDbType.VarChar,400),
					new SqlParameter("@firmcurrency", SqlDbType.VarChar,50),
					new SqlParameter("@editer", SqlDbType.VarChar,50),
					new SqlParameter("@edittime", SqlDbType.VarChar,50),					
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = firmno;
                parameters[1].Value = firmname;
                parameters[2].Value = firmfullname;
                parameters[3].Value = firmcode;
                parameters[4].Value = firmenname;
                parameters[5].Value = firmtel;
                parameters[6].Value = firmfax;
                parameters[7].Value = firmaddr;
                parameters[8].Value = firmenglishaddr;
                parameters[9].Value = firmemail;
                parameters[10].Value = firmestablishdate;
                parameters[11].Value = firmhttp;
                parameters[12].Value = firmcurrency;
                parameters[13].Value = editer;
                parameters[14].Value = edittime;
                parameters[15].Value = id;
                
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The update goes through ExecuteScalarSubmit and the affected row count is never
                // read, so result is 1 even when no row has that id.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                result = 1;

                // The log entry is skipped when the acting user's staffname equals
                // Util.ownerusername; a null staffname throws here, which rolls back the update.
                if (!user.staffname.Equals(Util.ownerusername))
                {
                    Generic.SaveLog(user, " 修改公司资料,id为：" + id, "1", cmd);
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
            return result;
         
        }

        /// <summary>
        /// Writes the serialdes property into trd_firmdata; the statement has no where clause, so
        /// every row in the table gets the same value.
        /// </summary>
        public int Regist()
        {
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_firmdata] set ");
                strSql.Append("serialdes=@serialdes");
                SqlParameter[] parameters = {
					new SqlParameter("@serialdes", SqlDbType.VarChar,500)};
                parameters[0].Value = serialdes;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                // result is whatever ExecuteNonQueryUpdate returns for the statement, and it stays
                // 0 when any step throws.
                result = SqlHelper.ExecuteNonQueryUpdate(new SqlCommand() { Transaction = tran, Connection = conn }, strSql.ToString(), parameters);
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return result;

        }
    }

}
