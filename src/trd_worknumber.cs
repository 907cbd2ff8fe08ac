/*
 * Holds one row of the [trd_worknumber] table (prefix, createrule, zeroway, zerovalue, detail,
 * purpose, serialsize, currentserial, userulestaff, types) and writes it through SqlHelper. Add,
 * Update and Delete save or remove rows, and three methods store only currentserial: two keyed on
 * id and one keyed on prefix. The insert and update methods read the properties, so set them
 * first, and each statement is paired with a Generic.SaveLog entry on the same command. Methods
 * that take only a user get their own connection, run one transaction and commit, or roll back,
 * show a message box and return 0 or false. The UpdateCurrentserial overload given conn and tran
 * runs inside the caller's transaction instead.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
    /// <summary>
    /// 工作号规则
    /// </summary>
    [Serializable]
    public class trd_worknumber
    {
        /// <summary>
        /// Hold the connection and transaction of the current call for the methods that open their
        /// own; the UpdateCurrentserial overload with conn and tran parameters uses those, which
        /// hide these fields.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
        public trd_worknumber()
        { }
        #region Model
        private long _id;
        private string _prefix;
        private string _createrule;
        private string _zeroway;
        private string _zerovalue;
        private string _detail;
        private string _purpose;
        private int? _serialsize;
        private string _currentserial;
        private string _userulestaff;
        private int? _types;
        /// <summary>
        /// 工作规则ID（IDENTITY,1,1）
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 前缀标识 用于唯一区分工作规则
        /// </summary>
        public string prefix
        {
            set { _prefix = value; }
            get { return _prefix; }
        }
        /// <summary>
        /// 满十进一生成新，自动
        /// </summary>
        public string createrule
        {
            set { _createrule = value; }
            get { return _createrule; }
        }
        /// <summary>
        /// 是否补0,补0或者不补0
        /// </summary>
        public string zeroway
        {
            set { _zeroway = value; }
            get { return _zeroway; }
        }
        /// <summary>
        /// 补0的值
        /// </summary>
        public string zerovalue
        {
            set { _zerovalue = value; }
            get { return _zerovalue; }
        }
        /// <summary>
        /// 工作号的明细描述
        /// </summary>
        public string detail
        {
            set { _detail = value; }
            get { return _detail; }
        }
        /// <summary>
        /// 工作号用途
        /// </summary>
        public string purpose
        {
            set { _purpose = value; }
            get { return _purpose; }
        }
        /// <summary>
        /// 流水号的长度
        /// </summary>
        public int? serialsize
        {
            set { _serialsize = value; }
            get { return _serialsize; }
        }
        /// <summary>
        /// 当前流水号
        /// </summary>
        public string currentserial
        {
            set { _currentserial = value; }
            get { return _currentserial; }
        }
        /// <summary>
        /// 使用范围 部门范围
        /// </summary>
        public string userulestaff
        {
            set { _userulestaff = value; }
            get { return _userulestaff; }
        }
        /// <summary>
        /// 业务类型 见数据字典
        /// </summary>
        public int? types
        {
            set { _types = value; }
            get { return _types; }
        }
        #endregion Model
    
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(UserManage user)
        {
            // Starts at 1 and only the catch lowers it to 0; id is not sent because the table
            // fills it, and the new value comes back from select @@IDENTITY for the log.
            int result = 1;
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("insert into [trd_worknumber] (");
                strSql1.Append("prefix,createrule,zeroway,zerovalue,detail,purpose,serialsize,currentserial,userulestaff,types)");
                strSql1.Append(" values (");
                strSql1.Append("@prefix,@createrule,@zeroway,@zerovalue,@detail,@purpose,@serialsize,@currentserial,@userulestaff,@types)");
                strSql1.Append(";select @@IDENTITY");
                // The order here must match the index-based assignments below: index 6 is
                // @serialsize and index 9 is @types, the two Int columns, and their nullable
                // property values are assigned as they are.
                SqlParameter[] parameters1 = {
					new SqlParameter("@prefix", SqlDbType.VarChar,50),
					new SqlParameter("@createrule", SqlDbType.VarChar,50),
					new SqlParameter("@zeroway", SqlDbType.VarChar,50),
					new SqlParameter("@zerovalue", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@purpose", SqlDbType.VarChar,50),
					new SqlParameter("@serialsize", SqlDbType.Int,4),
					new SqlParameter("@currentserial", SqlDbType.VarChar,50),
					new SqlParameter("@userulestaff", SqlDbType.VarChar,50),
					new SqlParameter("@types", SqlDbType.Int,4)};
                parameters1[0].Value = prefix;
                parameters1[1].Value = createrule;
                parameters1[2].Value = zeroway;
                parameters1[3].Value = zerovalue;
                parameters1[4].Value = detail;
                parameters1[5].Value = purpose;
                parameters1[6].Value = serialsize;
                parameters1[7].Value = currentserial;
                parameters1[8].Value = userulestaff;
                parameters1[9].Value = types;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Transaction = tran;
                cmd1.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd1, strSql1.ToString(), parameters1);
                // Logging uses cmd1, bound to tran, before Commit, so an exception from it reaches
                // the catch and the insert is rolled back.
                Generic.SaveLog(user, " 添加工作号规则ID为：" + obj.ToString(), "1", cmd1);

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                // If getConnection or BeginTransaction throws, there is no open transaction to
                // roll back, so Rollback is skipped.
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
           finally
            {
                // If getConnection threw, conn may still be null here, so Close is skipped.
                if (conn != null) conn.Close();
            }
            return result;

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int  Update(UserManage user)
        {
            // Every column of the row whose id equals the id property is overwritten with the
            // current property values, currentserial included, so the object's serial replaces the
            // stored one.
            int result = 1;
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("update [trd_worknumber] set ");
                strSql1.Append("prefix=@prefix,");
                strSql1.Append("createrule=@createrule,");
                strSql1.Append("zeroway=@zeroway,");
                strSql1.Append("zerovalue=@zerovalue,");
                strSql1.Append("detail=@detail,");
                strSql1.Append("purpose=@purpose,");
                strSql1.Append("serialsize=@serialsize,");
                strSql1.Append("currentserial=@currentserial,");
                strSql1.Append("userulestaff=@userulestaff,");
                strSql1.Append("types=@types");
                strSql1.Append(" where id=@id ");
                SqlParameter[] parameters1 = {
					new SqlParameter("@prefix", SqlDbType.VarChar,50),
					new SqlParameter("@createrule", SqlDbType.VarChar,50),
					new SqlParameter("@zeroway", SqlDbType.VarChar,50),
					new SqlParameter("@zerovalue", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@purpose", SqlDbType.VarChar,50),
					new SqlParameter("@serialsize", SqlDbType.Int,4),
					new SqlParameter("@currentserial", SqlDbType.VarChar,50),
					new SqlParameter("@userulestaff", SqlDbType.VarChar,50),
					new SqlParameter("@types", SqlDbType.Int,4),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters1[0].Value = prefix;
                parameters1[1].Value = createrule;
                parameters1[2].Value = zeroway;
                parameters1[3].Value = zerovalue;
                parameters1[4].Value = detail;
                parameters1[5].Value = purpose;
                parameters1[6].Value = serialsize;
                parameters1[7].Value = currentserial;
                parameters1[8].Value = userulestaff;
                parameters1[9].Value = types;
                parameters1[10].Value = id;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Transaction = tran;
                cmd1.Connection = conn;
                // obj is not inspected, so result stays 1 whether or not a row matched the id;
                // only an exception turns it to 0.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd1, strSql1.ToString(), parameters1);
                Generic.SaveLog(user, " 更新工作规则ID为：" + id, "1", cmd1);

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = 0;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }
        /// <summary>
        /// 更新序列号
        /// </summary>
        /// <returns></returns>
        public int UpdateCurrentserial(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Runs on the caller's conn and tran, which hide the fields of the same names; it
            // never commits, rolls back or closes, so the caller owns the transaction and decides
            // its outcome.
            int result = 0;
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("update [trd_worknumber] set ");
                strSql1.Append("currentserial=@currentserial");
                strSql1.Append(" where id=@id ");
                SqlParameter[] parameters1 = {
					new SqlParameter("@currentserial", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,4)};

                parameters1[0].Value = currentserial;
                parameters1[1].Value = id;


                SqlCommand cmd1 = new SqlCommand();
                cmd1.Transaction = tran;
                cmd1.Connection = conn;
                // The value returned by ExecuteNonQueryUpdate is passed back to the caller
                // unchanged.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd1, strSql1.ToString(), parameters1);
                Generic.SaveLog(user, " 更新工作规则ID为：" + id, "1", cmd1);



            }
            catch (Exception ex)
            {
                // On error it shows the message and returns 0 without touching tran, so the caller
                // has to check for 0 and roll back itself.
                result = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                
            }
            return result;

        }
        /// <summary>
        /// 更新序列号
        /// </summary>
        /// <returns></returns>
        public  bool UpdateCurrentserial(UserManage user)
        {
            // Same update as the overload above but self-contained: it gets its own connection and
            // transaction, commits, and reports true or false rather than a count.
            bool result = true;
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("update [trd_worknumber] set ");
                strSql1.Append("currentserial=@currentserial");
                strSql1.Append(" where id=@id ");
                SqlParameter[] parameters1 = {
					new SqlParameter("@currentserial", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,4)};

                parameters1[0].Value = currentserial;
                parameters1[1].Value = id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Transaction = tran;
                cmd1.Connection = conn;
                // The scalar result is ignored; result stays true unless an exception is thrown.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd1, strSql1.ToString(), parameters1);
                Generic.SaveLog(user, " 更新工作规则ID为：" + id, "1", cmd1);

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;

        }
        /// <summary>
        /// 更新序列号
        /// </summary>
        /// <returns></returns>
        public bool UpdateCurserial(UserManage user)
        {
            // Keys the update on prefix instead of id, so only prefix and currentserial need to be
            // set, and every row with a matching prefix receives the new serial.
            bool result = true;
            try
            {
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("update [trd_worknumber] set ");
                strSql1.Append("currentserial=@currentserial");
                strSql1.Append(" where prefix=@prefix ");
                SqlParameter[] parameters1 = {
					new SqlParameter("@currentserial", SqlDbType.VarChar,50),
					new SqlParameter("@prefix", SqlDbType.VarChar,50)};
                parameters1[0].Value = currentserial;
                parameters1[1].Value = prefix;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd1 = new SqlCommand();
                cmd1.Transaction = tran;
                cmd1.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd1, strSql1.ToString(), parameters1);
                // The log names the prefix, not an id, since id plays no part in this update.
                Generic.SaveLog(user, " 更新工作规则前缀为："+prefix , "1", cmd1);

                tran.Commit();
            }
            catch (Exception ex)
            {
                result =false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;

        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // Deletes one row per array element inside one transaction; any failure undoes the
            // deletes already done in this call and returns false, while an empty array commits
            // nothing and returns true.
            bool result = true;
            try
            {
                
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("delete from [trd_worknumber] ");
                strSql1.Append(" where id=@id ");
                // id here is the string array parameter, which hides the id property; each element
                // goes through Generic.ToInt32 before it is bound to the BigInt parameter.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters1 = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    parameters1[0].Value = Generic.ToInt32(id[i]);

                    // A new command per row, bound to the same conn and tran, so each delete and
                    // its log entry run in the shared transaction.
                    SqlCommand cmd1 = new SqlCommand();
                    cmd1.Transaction = tran;
                    cmd1.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd1, strSql1.ToString(), parameters1);
                    Generic.SaveLog(user, " 删除工作号规则id为：" + id[i], "1", cmd1);



                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                result = false;
                if (tran != null && tran.Connection != null) tran.Rollback();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return result;
        }


    }
}
