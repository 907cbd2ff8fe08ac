/*
 * Stores one contact row of the trd_customer_contract table in properties and writes it to SQL
 * Server with parameterised statements. Add inserts a new row, Update rewrites the row with the
 * matching id, one Delete removes rows by a list of ids, the other removes rows by customerid, and
 * UpdateCid moves rows from one customer id to another. Add, Update and both Delete overloads each
 * open their own connection from SqlHelper into the shared conn and tran fields, run inside that
 * transaction, commit, and close the connection in finally. On an exception they roll back, show
 * the message in a MessageBox and return 0 or false instead of throwing. UpdateCid runs on a
 * connection and transaction the caller passes in, and leaves commit, rollback and closing to that
 * caller.
 */
using System;
using System.Data;
using System.Text;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// trd_customer_contract:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class trd_customer_contract
    {
        /// <summary>
        /// Row key, bound only as the where filter in Update; Add does not fill it from the
        /// identity the insert returns.
        /// </summary>
        private long _id;
        private string _con_name;
        private string _con_englishname;
        private string _con_post;
        private string _con_sex;
        private string _con_worktel;
        private string _con_hometel;
        private string _con_mobilephone;
        private string _con_fax;
        private string _con_email;
        private string _con_idcard;
        private string _con_province;
        private string _con_zip;
        private string _con_address;
        private string _con_description;
        private string _con_msn;
        private string _con_qq;
        private string _con_homepage;
        private string _con_born;
        private string _con_education;
        private string _con_hobby;
        /// <summary>
        /// Nullable link to the owning customer; it is written by Add and Update, used as the
        /// filter in Delete(user) and as the target value in UpdateCid.
        /// </summary>
        private long? _customerid;
        /// <summary>
        /// Shared by Add, Update and both Delete overloads: each call replaces conn and tran with a
        /// fresh connection and transaction and closes conn in finally, so calls on one instance
        /// must not overlap.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        /// <summary>
        /// Sets no state: strings start null, id 0 and customerid null until the caller fills them.
        /// </summary>
        public trd_customer_contract()
        { }
        #region Model
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string con_name
        {
            set { _con_name = value; }
            get { return _con_name; }
        }
        /// <summary>
        /// 英文名
        /// </summary>
        public string con_englishname
        {
            set { _con_englishname = value; }
            get { return _con_englishname; }
        }
        /// <summary>
        /// 职位
        /// </summary>
        public string con_post
        {
            set { _con_post = value; }
            get { return _con_post; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string con_sex
        {
            set { _con_sex = value; }
            get { return _con_sex; }
        }
        /// <summary>
        /// 工作电话
        /// </summary>
        public string con_worktel
        {
            set { _con_worktel = value; }
            get { return _con_worktel; }
        }
        /// <summary>
        /// 家庭电话
        /// </summary>
        public string con_hometel
        {
            set { _con_hometel = value; }
            get { return _con_hometel; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string con_mobilephone
        {
            set { _con_mobilephone = value; }
            get { return _con_mobilephone; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string con_fax
        {
            set { _con_fax = value; }
            get { return _con_fax; }
        }
        /// <summary>
        /// Email地址
        /// </summary>
        public string con_email
        {
            set { _con_email = value; }
            get { return _con_email; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string con_idcard
        {
            set { _con_idcard = value; }
            get { return _con_idcard; }
        }
        /// <summary>
        /// 省份
        /// </summary>
        public string con_province
        {
            set { _con_province = value; }
            get { return _con_province; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string con_zip
        {
            set { _con_zip = value; }
            get { return _con_zip; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string con_address
        {
            set { _con_address = value; }
            get { return _con_address; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string con_description
        {
            set { _con_description = value; }
            get { return _con_description; }
        }
        public string con_msn
        {
            set { _con_msn = value; }
            get { return _con_msn; }
        }
        public string con_qq
        {
            set { _con_qq = value; }
            get { return _con_qq; }
        }
        /// <summary>
        /// 主页
        /// </summary>
        public string con_homepage
        {
            set { _con_homepage = value; }
            get { return _con_homepage; }
        }
        /// <summary>
        /// 出生日期
        /// </summary>
        public string con_born
        {
            set { _con_born = value; }
            get { return _con_born; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public string con_education
        {
            set { _con_education = value; }
            get { return _con_education; }
        }
        /// <summary>
        /// 爱好
        /// </summary>
        public string con_hobby
        {
            set { _con_hobby = value; }
            get { return _con_hobby; }
        }
        /// <summary>
        /// 客户编号
        /// </summary>
        public long? customerid
        {
            set { _customerid = value; }
            get { return _customerid; }
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Int32 Add(UserManage user)
        {
            // Becomes 1 only when the insert batch returns a non-null scalar.
            Int32 count = 0;
            try
            {
                //保存数据库操作
                StringBuilder strSql = new StringBuilder();
                // The column list here and the value list below must stay in the same order, one
                // name for each @ parameter.
                strSql.Append("insert into [trd_customer_contract] (");
                strSql.Append("con_name,con_englishname,con_post,con_sex,con_worktel,con_hometel,con_mobilephone,con_fax,con_email,con_idcard,con_province,con_zip,con_address,con_description,con_msn,con_qq,con_homepage,con_born,con_education,con_hobby,customerid)");
                strSql.Append(" values (");
                strSql.Append("@con_name,@con_englishname,@con_post,@con_sex,@con_worktel,@con_hometel,@con_mobilephone,@con_fax,@con_email,@con_idcard,@con_province,@con_zip,@con_address,@con_description,@con_msn,@con_qq,@con_homepage,@con_born,@con_education,@con_hobby,@customerid)");
                // Runs in the same batch as the insert, so the scalar call returns the identity
                // value of the new row.
                strSql.Append(";select @@IDENTITY");
                // The array index of each parameter is what the assignments below rely on, e.g.
                // index 12 is @con_address with size 4000; inserting a parameter in the middle
                // shifts every later index.
                SqlParameter[] parameters = {
					new SqlParameter("@con_name", SqlDbType.VarChar,400),
					new SqlParameter("@con_englishname", SqlDbType.VarChar,400),
					new SqlParameter("@con_post", SqlDbType.VarChar,400),
					new SqlParameter("@con_sex", SqlDbType.VarChar,50),
					new SqlParameter("@con_worktel", SqlDbType.VarChar,400),
					new SqlParameter("@con_hometel", SqlDbType.VarChar,400),
					new SqlParameter("@con_mobilephone", SqlDbType.VarChar,400),
					new SqlParameter("@con_fax", SqlDbType.VarChar,400),
					new SqlParameter("@con_email", SqlDbType.VarChar,400),
					new SqlParameter("@con_idcard", SqlDbType.VarChar,400),
					new SqlParameter("@con_province", SqlDbType.VarChar,400),
					new SqlParameter("@con_zip", SqlDbType.VarChar,400),
					new SqlParameter("@con_address", SqlDbType.VarChar,4000),
					new SqlParameter("@con_description", SqlDbType.VarChar,4000),
					new SqlParameter("@con_msn", SqlDbType.VarChar,50),
					new SqlParameter("@con_qq", SqlDbType.VarChar,50),
					new SqlParameter("@con_homepage", SqlDbType.VarChar,400),
					new SqlParameter("@con_born", SqlDbType.VarChar,50),
					new SqlParameter("@con_education", SqlDbType.VarChar,50),
					new SqlParameter("@con_hobby", SqlDbType.VarChar,4000),
					new SqlParameter("@customerid", SqlDbType.BigInt,8)};
                // Each property goes to the parameter at the same position as in the array above,
                // ending with customerid at index 20.
                parameters[0].Value = con_name;
                parameters[1].Value = con_englishname;
                parameters[2].Value = con_post;
                parameters[3].Value = con_sex;
                parameters[4].Value = con_worktel;
                parameters[5].Value = con_hometel;
                parameters[6].Value = con_mobilephone;
                parameters[7].Value = con_fax;
                parameters[8].Value = con_email;
                parameters[9].Value = con_idcard;
                parameters[10].Value = con_province;
                parameters[11].Value = con_zip;
                parameters[12].Value = con_address;
                parameters[13].Value = con_description;
                parameters[14].Value = con_msn;
                parameters[15].Value = con_qq;
                parameters[16].Value = con_homepage;
                parameters[17].Value = con_born;
                parameters[18].Value = con_education;
                parameters[19].Value = con_hobby;
                parameters[20].Value = customerid;

                // BeginTransaction needs an open connection, so this relies on getConnection
                // returning one already opened.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The command carries the transaction, so the insert stays uncommitted until
                // Commit below.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The identity value is used only in the log text below.
                if (null != obj)
                {
                    count = 1;
                }
                // Logged on the same command and transaction as the insert, so the log entry and
                // the new row commit or roll back together.
                Generic.SaveLog(user, " 添加客户资料ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception e)
            {
                // Any failure, from the insert or from the log write, undoes both and reports 0 to
                // the caller.
                count = 0;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Runs on success and on failure, so each call releases the connection it opened.
                conn.Close();
            }
            return count;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public Int32 Update(UserManage user)
        {
            // Stays 0 unless the update runs without an exception.
            Int32 count = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Every column is rewritten from the current property values; there is no partial
                // update, so callers should load the full row before changing one field.
                strSql.Append("update [trd_customer_contract] set ");
                strSql.Append("con_name=@con_name,");
                strSql.Append("con_englishname=@con_englishname,");
                strSql.Append("con_post=@con_post,");
                strSql.Append("con_sex=@con_sex,");
                strSql.Append("con_worktel=@con_worktel,");
                strSql.Append("con_hometel=@con_hometel,");
                strSql.Append("con_mobilephone=@con_mobilephone,");
                strSql.Append("con_fax=@con_fax,");
                strSql.Append("con_email=@con_email,");
                strSql.Append("con_idcard=@con_idcard,");
                strSql.Append("con_province=@con_province,");
                strSql.Append("con_zip=@con_zip,");
                strSql.Append("con_address=@con_address,");
                strSql.Append("con_description=@con_description,");
                strSql.Append("con_msn=@con_msn,");
                strSql.Append("con_qq=@con_qq,");
                strSql.Append("con_homepage=@con_homepage,");
                strSql.Append("con_born=@con_born,");
                strSql.Append("con_education=@con_education,");
                strSql.Append("con_hobby=@con_hobby,");
                strSql.Append("customerid=@customerid");
                // If no row has this id, nothing changes and SQL Server raises no error, so the
                // method still returns 1.
                strSql.Append(" where id=@id ");
                // Same layout as in Add, with @id appended last at index 21 for the where clause.
                SqlParameter[] parameters = {
					new SqlParameter("@con_name", SqlDbType.VarChar,400),
					new SqlParameter("@con_englishname", SqlDbType.VarChar,400),
					new SqlParameter("@con_post", SqlDbType.VarChar,400),
					new SqlParameter("@con_sex", SqlDbType.VarChar,400),
					new SqlParameter("@con_worktel", SqlDbType.VarChar,400),
					new SqlParameter("@con_hometel", SqlDbType.VarChar,400),
					new SqlParameter("@con_mobilephone", SqlDbType.VarChar,400),
					new SqlParameter("@con_fax", SqlDbType.VarChar,400),
					new SqlParameter("@con_email", SqlDbType.VarChar,400),
					new SqlParameter("@con_idcard", SqlDbType.VarChar,400),
					new SqlParameter("@con_province", SqlDbType.VarChar,400),
					new SqlParameter("@con_zip", SqlDbType.VarChar,400),
					new SqlParameter("@con_address", SqlDbType.VarChar,4000),
					new SqlParameter("@con_description", SqlDbType.VarChar,4000),
					new SqlParameter("@con_msn", SqlDbType.VarChar,50),
					new SqlParameter("@con_qq", SqlDbType.VarChar,50),
					new SqlParameter("@con_homepage", SqlDbType.VarChar,400),
					new SqlParameter("@con_born", SqlDbType.VarChar,50),
					new SqlParameter("@con_education", SqlDbType.VarChar,50),
					new SqlParameter("@con_hobby", SqlDbType.VarChar,4000),
					new SqlParameter("@customerid", SqlDbType.BigInt,8),
                    new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = con_name;
                parameters[1].Value = con_englishname;
                parameters[2].Value = con_post;
                parameters[3].Value = con_sex;
                parameters[4].Value = con_worktel;
                parameters[5].Value = con_hometel;
                parameters[6].Value = con_mobilephone;
                parameters[7].Value = con_fax;
                parameters[8].Value = con_email;
                parameters[9].Value = con_idcard;
                parameters[10].Value = con_province;
                parameters[11].Value = con_zip;
                parameters[12].Value = con_address;
                parameters[13].Value = con_description;
                parameters[14].Value = con_msn;
                parameters[15].Value = con_qq;
                parameters[16].Value = con_homepage;
                parameters[17].Value = con_born;
                parameters[18].Value = con_education;
                parameters[19].Value = con_hobby;
                parameters[20].Value = customerid;
                parameters[21].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                // The scalar result is not used; only whether an exception occurs matters.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // An UPDATE returns no scalar, so success is marked on reaching this point.
                count = 1;

                // Written before Commit on the same transaction, so the log entry is kept only if
                // the update is.
                Generic.SaveLog(user, " 修改客户资料,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception e)
            {
                // Resets any success mark set before a failing log write or commit.
                count = 0;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return count;
        }
        /// <summary>
        /// 支持同时删除
        /// </summary>
        public Boolean Delete(string[] id, UserManage user)
        {
            // Stays true unless some statement in the loop or the commit throws.
            Boolean re_str = true;
            try
            {
                // One transaction spans every id, so the batch is all or nothing: for ids
                // {"5","9"}, a failure on 9 also restores row 5 and drops its log entry.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_contract] ");
                strSql.Append(" where id=@id ");
                // An empty array runs no statements, commits an empty transaction and returns
                // true.
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter and command are built for each id, so nothing carries over
                    // from the previous delete.
                    SqlParameter[] parameters = {new SqlParameter("@id", SqlDbType.BigInt)};
                    // The id text goes through Generic.ToInt32 before it is bound to the BigInt
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    // One log entry for each deleted id, inside the same transaction.
                    Generic.SaveLog(user, " 删除客户资料id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception e)
            {
                re_str = false;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return re_str;
        }
        /// <summary>
        /// 按照客户编号删除
        /// </summary>
        public Boolean Delete(UserManage user)
        {
            Boolean re_str = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_contract] ");
                // Removes every contact of this customer in one statement; unlike the id-based
                // overload, this one writes no log entry.
                strSql.Append(" where customerid=@customerid ");
                SqlParameter[] parameters = {new SqlParameter("@customerid", SqlDbType.Int)};
                parameters[0].Value = customerid;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // Committed only after the delete returns without an exception.
                tran.Commit();
            }
            catch (Exception e)
            {
                re_str = false;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return re_str;
        }
        /// <summary>
        /// 修改客户id: contacts still held under user.newcustid go to customerid (the new customer)
        /// </summary>
        public int UpdateCid(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Holds the count from ExecuteNonQueryUpdate, or 0 after an exception.
            int reg = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_contract] set ");
                strSql.Append("customerid=@customerid");
                strSql.Append(" where customerid=@newcustid ");
                // @newcustid takes its type from the value of user.newcustid, while @customerid is
                // declared BigInt explicitly.
                SqlParameter[] parameters = {
					new SqlParameter("@customerid", SqlDbType.BigInt,8), new SqlParameter("@newcustid", user.newcustid)
                                             };
                // Example: customerid 57 and user.newcustid 90 reassign every contact under
                // customer 90 to customer 57.
                parameters[0].Value = customerid;

                SqlCommand cmd = new SqlCommand();

                // Runs on the caller's transaction; this method neither commits nor rolls back, so
                // the caller's other statements and this one succeed or fail together.
                cmd.Transaction = tran;
                cmd.Connection = conn;

                reg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // Logged on the caller's transaction, so the entry is kept only if the caller
                // commits.
                Generic.SaveLog(user, " 修改客户联系人客户id为：" + customerid, "1", cmd);

            }
            catch (Exception ex)
            {
                // The exception is shown and swallowed without rollback; the caller sees only the
                // 0 and must decide whether to roll back its transaction.
                reg = 0;
                MessageBox.Show(ex.Message);
            }

            return reg;
        }
        #endregion Model
    }
}
