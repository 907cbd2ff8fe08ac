/*
 * Holds one customer-service contact record in memory and writes it to the trd_customer_service
 * table. Callers set the properties first. Add inserts them and reads back the new identity,
 * Update overwrites the row chosen by ser_id, and Delete removes one row per id string. Each
 * method opens its own connection and transaction from SqlHelper and runs both the statement and a
 * Generic.SaveLog entry on one SqlCommand bound to that transaction. Success commits; any
 * exception rolls back, shows its message in a MessageBox and becomes a false or 0 result instead
 * of propagating.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    #region trd_customer_service 客户服务
    /// <summary>
    /// 数据访问:客户服务
    /// </summary>
    [Serializable]
    public class trd_customer_service
    {
        /// <summary>
        /// All properties start at their defaults: strings null, ser_id 0, ser_staffid null. Add
        /// and Update read whatever the properties hold at the moment they are called.
        /// </summary>
        public trd_customer_service() { }
        #region 属性
        /// <summary>
        /// 序列ID
        /// </summary>
        private long _ser_id;
        /// <summary>
        /// Key of the row. Update reads it for its where clause. Add does not write the new
        /// identity back into it, and Delete takes its ids as a separate argument.
        /// </summary>
        public long ser_id
        {
            get { return _ser_id; }
            set { _ser_id = value; }
        }
        /// <summary>
        /// 客户
        /// </summary>
        private string _ser_custname;
        public string ser_custname
        {
            get { return _ser_custname; }
            set { _ser_custname = value; }
        }
        /// <summary>
        /// 英文
        /// </summary>
        private string _ser_custenname;
        public string ser_custenname
        {
            get { return _ser_custenname; }
            set { _ser_custenname = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        private string _ser_contact;
        public string ser_contact
        {
            get { return _ser_contact; }
            set { _ser_contact = value; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        private string _ser_tel;
        public string ser_tel
        {
            get { return _ser_tel; }
            set { _ser_tel = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string _ser_phone;
        public string ser_phone
        {
            get { return _ser_phone; }
            set { _ser_phone = value; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        private string _ser_fax;
        public string ser_fax
        {
            get { return _ser_fax; }
            set { _ser_fax = value; }
        }
        /// <summary>
        /// 邮件
        /// </summary>
        private string _ser_email;
        public string ser_email
        {
            get { return _ser_email; }
            set { _ser_email = value; }
        }
        /// <summary>
        /// QQ
        /// </summary>
        private string _ser_qq;
        public string ser_qq
        {
            get { return _ser_qq; }
            set { _ser_qq = value; }
        }
        /// <summary>
        /// 沟通方式
        /// </summary>
        private string _ser_conmethod;
        public string ser_conmethod
        {
            get { return _ser_conmethod; }
            set { _ser_conmethod = value; }
        }
        /// <summary>
        /// 沟通类别
        /// </summary>
        private string _ser_contype;
        public string ser_contype
        {
            get { return _ser_contype; }
            set { _ser_contype = value; }
        }
        /// <summary>
        /// 沟通主题
        /// </summary>
        private string _ser_contitle;
        public string ser_contitle
        {
            get { return _ser_contitle; }
            set { _ser_contitle = value; }
        }
        /// <summary>
        /// 沟通日期
        /// </summary>
        private string _ser_date;
        /// <summary>
        /// Both dates are kept as strings and sent as VarChar(50), so formatting and parsing are
        /// left to the caller and the database.
        /// </summary>
        public string ser_date
        {
            get { return _ser_date; }
            set { _ser_date = value; }
        }
        /// <summary>
        /// 当前联系人
        /// </summary>
        private string _ser_currcontact;
        public string ser_currcontact
        {
            get { return _ser_currcontact; }
            set { _ser_currcontact = value; }
        }
        /// <summary>
        /// 沟通内容
        /// </summary>
        private string _ser_content;
        /// <summary>
        /// Sent as VarChar(8000), the largest size in the parameter list, shared with ser_detail.
        /// </summary>
        public string ser_content
        {
            get { return _ser_content; }
            set { _ser_content = value; }
        }
        /// <summary>
        /// 下次跟踪日期
        /// </summary>
        private string _ser_nextdate;
        public string ser_nextdate
        {
            get { return _ser_nextdate; }
            set { _ser_nextdate = value; }
        }
        /// <summary>
        /// 下次沟通方式
        /// </summary>
        private string _ser_nextcon;
        public string ser_nextcon
        {
            get { return _ser_nextcon; }
            set { _ser_nextcon = value; }
        }
        /// <summary>
        /// 待办事项
        /// </summary>
        private string _ser_notdo;
        public string ser_notdo
        {
            get { return _ser_notdo; }
            set { _ser_notdo = value; }
        }
        /// <summary>
        /// 沟通方案
        /// </summary>
        private string _ser_detail;
        public string ser_detail
        {
            get { return _ser_detail; }
            set { _ser_detail = value; }
        }
        /// <summary>
        /// 操作员id
        /// </summary>
        private int? _ser_staffid;
        /// <summary>
        /// Written only by Add as an Int parameter. Update leaves this column and ser_staffname out
        /// of its set list, so the operator stored at insert time is kept.
        /// </summary>
        public int? ser_staffid
        {
            get { return _ser_staffid; }
            set { _ser_staffid = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        private string _ser_staffname;
        public string ser_staffname
        {
            get { return _ser_staffname; }
            set { _ser_staffname = value; }
        }
        #endregion

        /// <summary>
        /// Shared by Add, Update and Delete. Each call stores its own connection and transaction
        /// here, and the catch and finally blocks read them back from these fields rather than from
        /// locals.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        #region 方法
        #region 添加数据
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(UserManage user)
        {
            // Starts true and becomes false only in the catch block. A true result therefore means
            // the insert, the log entry and the commit all completed.
            bool isSuccess = true;
            StringBuilder sql = new StringBuilder();
           
            sql.Append("insert into [trd_customer_service] (");
            // The column list, the value list and the parameters array below all use the same
            // order, because values are assigned by array index.
            sql.Append("ser_custname,ser_custenname,ser_contact,ser_tel,ser_phone,ser_fax,ser_email,ser_qq,ser_conmethod,ser_contype,ser_contitle,ser_date,ser_currcontact,ser_content,ser_nextdate,ser_nextcon,ser_notdo,ser_detail,ser_staffid,ser_staffname)");
            sql.Append(" values (");
            sql.Append("@ser_custname,@ser_custenname,@ser_contact,@ser_tel,@ser_phone,@ser_fax,@ser_email,@ser_qq,@ser_conmethod,@ser_contype,@ser_contitle,@ser_date,@ser_currcontact,@ser_content,@ser_nextdate,@ser_nextcon,@ser_notdo,@ser_detail,@ser_staffid,@ser_staffname)");
            // The trailing select makes the batch return the identity value generated for the
            // inserted row. ExecuteScalarSubmit hands it back as ID.
            sql.Append(";select @@IDENTITY");
            // Sizes fix the VarChar lengths sent to the server: 50 for the short code and date
            // fields, 400 for names and contact details, up to 8000 for free text.
            SqlParameter[] parameters ={
                    new SqlParameter("@ser_custname",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_custenname",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_contact",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_tel",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_phone",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_fax",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_email",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_qq",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_conmethod",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_contype",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_contitle",SqlDbType.VarChar,2000),
                    new SqlParameter("@ser_date",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_currcontact",SqlDbType.VarChar,400),
                    new SqlParameter("@ser_content",SqlDbType.VarChar,8000),
                    new SqlParameter("@ser_nextdate",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_nextcon",SqlDbType.VarChar,50),
                    new SqlParameter("@ser_notdo",SqlDbType.VarChar,4000),
                    new SqlParameter("@ser_detail",SqlDbType.VarChar,8000),
                    new SqlParameter("@ser_staffid",SqlDbType.Int,4),
                    new SqlParameter("@ser_staffname",SqlDbType.VarChar,50)};
            // Index i must match the i-th parameter declared above. For example, index 18 is
            // @ser_staffid, the only Int parameter. Adding a column means shifting every later
            // index.
            parameters[0].Value = ser_custname;
            parameters[1].Value = ser_custenname;
            parameters[2].Value = ser_contact;
            parameters[3].Value = ser_tel;
            parameters[4].Value = ser_phone;
            parameters[5].Value = ser_fax;
            parameters[6].Value = ser_email;
            parameters[7].Value = ser_qq;
            parameters[8].Value = ser_conmethod;
            parameters[9].Value = ser_contype;
            parameters[10].Value = ser_contitle;
            parameters[11].Value = ser_date;
            parameters[12].Value = ser_currcontact;
            parameters[13].Value = ser_content;
            parameters[14].Value = ser_nextdate;
            parameters[15].Value = ser_nextcon;
            parameters[16].Value = ser_notdo;
            parameters[17].Value = ser_detail;
            parameters[18].Value = ser_staffid;
            parameters[19].Value = ser_staffname;

            // Reset before the try, so that if getConnection or BeginTransaction throws, the catch
            // and finally see null rather than handles left from an earlier call on this instance.
            conn = null;
            tran = null;
            try
            {
                conn = SqlHelper.getConnection();
                // The transaction groups the insert with its log entry, so neither is kept without
                // the other.
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                // One command carries both the connection and the transaction and is passed on to
                // SaveLog, so the log write runs inside the same transaction as the insert.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object ID = SqlHelper.ExecuteScalarSubmit(cmd, sql.ToString(), parameters);
                // ID is the value returned by the select @@IDENTITY step, so the log text names
                // the key of the row just inserted.
                Generic.SaveLog(user, " 添加客户服务ID为：" + ID.ToString(), "1", cmd);
                // Reached only after both the insert and the log call returned. An exception in
                // either skips the commit and goes straight to the rollback.
                tran.Commit();
            }
            catch (Exception ex)
            {
                isSuccess = false;
                // tran is still null when the failure came from getConnection or BeginTransaction,
                // and then there is nothing to roll back.
                if (tran != null)
                    tran.Rollback();
                // The exception is shown to the user and not rethrown. The caller learns of the
                // failure only through the false result.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the connection opened in the try is
                // closed before the method returns.
                if (conn != null)
                    conn.Close();
            }

            return isSuccess;
        }
        #endregion


        #region 修改
        /// <summary>
        /// Overwrites every editable column of the row whose key equals ser_id, and logs the change
        /// in the same transaction. Returns 1 when the update, log and commit all complete, and 0
        /// after a rollback. The result comes only from whether an exception occurred, not from a
        /// count of affected rows.
        /// </summary>
        public int Update(UserManage user)
        {
            int UpdateResult = 1;
            StringBuilder sql = new StringBuilder();
            sql.Append("update [trd_customer_service] set ");
            sql.Append("ser_custname=@ser_custname,");
            sql.Append("ser_custenname=@ser_custenname,");
            sql.Append("ser_contact=@ser_contact,");
            sql.Append("ser_tel=@ser_tel,");
            sql.Append("ser_phone=@ser_phone,");
            sql.Append("ser_fax=@ser_fax,");
            sql.Append("ser_email=@ser_email,");
            sql.Append("ser_qq=@ser_qq,");
            sql.Append("ser_conmethod=@ser_conmethod,");
            sql.Append("ser_contype=@ser_contype,");
            sql.Append("ser_contitle=@ser_contitle,");
            sql.Append("ser_date=@ser_date,");
            sql.Append("ser_currcontact=@ser_currcontact,");
            sql.Append("ser_content=@ser_content,");
            sql.Append("ser_nextdate=@ser_nextdate,");
            sql.Append("ser_nextcon=@ser_nextcon,");
            sql.Append("ser_notdo=@ser_notdo,");
            sql.Append("ser_detail=@ser_detail");
            // ser_id appears only in the where clause, so it is bound last, after the eighteen set
            // parameters.
            sql.Append(" where ser_id=@ser_id ");
            SqlParameter[] parameters ={
                    
					new SqlParameter("@ser_custname", SqlDbType.VarChar,400),
					new SqlParameter("@ser_custenname", SqlDbType.VarChar,400),
					new SqlParameter("@ser_contact", SqlDbType.VarChar,400),
					new SqlParameter("@ser_tel", SqlDbType.VarChar,400),
					new SqlParameter("@ser_phone", SqlDbType.VarChar,400),
					new SqlParameter("@ser_fax", SqlDbType.VarChar,400),
					new SqlParameter("@ser_email", SqlDbType.VarChar,400),
					new SqlParameter("@ser_qq", SqlDbType.VarChar,50),
					new SqlParameter("@ser_conmethod", SqlDbType.VarChar,50),
					new SqlParameter("@ser_contype", SqlDbType.VarChar,50),
					new SqlParameter("@ser_contitle", SqlDbType.VarChar,2000),
					new SqlParameter("@ser_date", SqlDbType.VarChar,50),
					new SqlParameter("@ser_currcontact", SqlDbType.VarChar,400),
					new SqlParameter("@ser_content", SqlDbType.VarChar,8000),
					new SqlParameter("@ser_nextdate", SqlDbType.VarChar,50),
					new SqlParameter("@ser_nextcon", SqlDbType.VarChar,50),
					new SqlParameter("@ser_notdo", SqlDbType.VarChar,4000),
					new SqlParameter("@ser_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@ser_id", SqlDbType.BigInt,8)};
            parameters[0].Value = ser_custname;
            parameters[1].Value = ser_custenname;
            parameters[2].Value = ser_contact;
            parameters[3].Value = ser_tel;
            parameters[4].Value = ser_phone;
            parameters[5].Value = ser_fax;
            parameters[6].Value = ser_email;
            parameters[7].Value = ser_qq;
            parameters[8].Value = ser_conmethod;
            parameters[9].Value = ser_contype;
            parameters[10].Value = ser_contitle;
            parameters[11].Value = ser_date;
            parameters[12].Value = ser_currcontact;
            parameters[13].Value = ser_content;
            parameters[14].Value = ser_nextdate;
            parameters[15].Value = ser_nextcon;
            parameters[16].Value = ser_notdo;
            parameters[17].Value = ser_detail;
            // Index 18 is @ser_id, bound as BigInt to match the long property.
            parameters[18].Value = ser_id;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The batch has no select, so the scalar result is not used, and the log text
                // below takes the key from ser_id instead.
                object ID = SqlHelper.ExecuteScalarSubmit(cmd, sql.ToString(), parameters);
                Generic.SaveLog(user, " 修改客户服务,id为：" + ser_id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any exception from opening the connection, the update, the log or the commit
                // lands here. The message is shown and 0 is returned.
                UpdateResult = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection whether the update committed or rolled back.
                conn.Close();
            }

            return UpdateResult;
        }
        #endregion
        #region 删除数据
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Deletes every id in the array inside one transaction. Either all the rows and their
            // log entries are removed, or the first exception rolls back everything done so far.
            // An empty array runs no command, commits, and returns true.
            bool isSuccess = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                // The SQL text is the same for every id; only the value bound to @id changes from
                // one pass to the next.
                StringBuilder sql = new StringBuilder();
                sql.Append("delete from [trd_customer_service] ");
                sql.Append(" where ser_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter array and a new command are built on each pass, so nothing
                    // carries over from the previous id.
                    SqlParameter[] parameters = { 
					                    new SqlParameter("@id", SqlDbType.BigInt)
					                    };
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, sql.ToString(), parameters);
                    // One log entry per id, quoting the id string exactly as the caller passed it.
                    Generic.SaveLog(user, " 删除客户服务id为：" + id[i], "1", cmd);
                }
                // Committed once, after the loop, so the whole batch is kept together or not at
                // all.
                tran.Commit();
            }
            catch (Exception ex)
            {
                isSuccess = false;
                tran.Rollback();
                // The exception is shown and swallowed; the caller sees only false.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }

            return isSuccess;
        }
        #endregion

        #endregion
    }
    #endregion
}
