/*
 * Holds one row of the trd_files table as plain properties and writes it back to SQL Server
 * through parameterized commands. Add inserts every property except fid, Update rewrites every
 * column of the row whose key equals fid, and the two Delete overloads remove rows by a list of
 * keys or by serial number. Each write gets its own connection and transaction, runs its statement
 * and a Generic.SaveLog entry on the same command, then commits, or rolls back when an exception
 * is caught. Caught exceptions are shown in a message box rather than rethrown, so callers learn
 * of a failure only from the return value.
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
	/// <summary>
	/// trd_files:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class trd_files
	{
	    /// <summary>
	    /// Shared by Add, Update and both Delete methods: each call overwrites this field and tran
	    /// with its own connection and transaction, so one instance should run only one of those
	    /// calls at a time, and nothing stays open once the finally blocks have closed the
	    /// connection.
	    /// </summary>
	    private SqlConnection conn = null;
        private SqlTransaction tran = null;
        
		/// <summary>
		/// Creates an empty row; set fid before calling Update, and set the column properties
		/// before Add or Update, since both send every one of them.
		/// </summary>
		public trd_files()
		{}
		#region Model
		/// <summary>
		/// Backing fields for the row's columns; the flag and date columns are held as strings and
		/// sent as VarChar, and only the state id is a nullable number.
		/// </summary>
		private long _fid;
		private string _annexfile;
		private string _fileno;
		private string _filetype;
		private string _isfetch;
		private string _issend;
		private string _isback;
		private string _isreturn;
		private string _filetitle;
		private string _fetchdate;
		private string _senddate;
		private string _backdate;
		private string _returndate;
		private string _returnmethod;
		private string _returnman;
		private string _fetchcust;
		private string _sendcust;
		private string _backnumber;
		private string _returnnumber;
		private string _detail;
		private string _f_serialnumber;
		private int? _f_statelistid;
		private string _reoper;
		private string _reoperdate;
		private string _types;
        private string _filenames;
		/// <summary>
		/// Key of the row: Update matches the row to overwrite by it, while Add leaves it unchanged
		/// even though the insert returns the new key.
		/// </summary>
		public long fid
		{
			set{ _fid=value;}
			get{return _fid;}
		}
		/// <summary>
		/// 附件 
		/// </summary>
		public string annexfile
		{
			set{ _annexfile=value;}
			get{return _annexfile;}
		}
		/// <summary>
		/// 文件号
		/// </summary>
		public string fileno
		{
			set{ _fileno=value;}
			get{return _fileno;}
		}
		/// <summary>
		/// 文件类型
		/// </summary>
		public string filetype
		{
			set{ _filetype=value;}
			get{return _filetype;}
		}
		/// <summary>
		/// 是否取件 
		/// </summary>
		public string isfetch
		{
			set{ _isfetch=value;}
			get{return _isfetch;}
		}
		/// <summary>
		/// 是否已送
		/// </summary>
		public string issend
		{
			set{ _issend=value;}
			get{return _issend;}
		}
		/// <summary>
		/// 是否前回
		/// </summary>
		public string isback
		{
			set{ _isback=value;}
			get{return _isback;}
		}
		/// <summary>
		/// 为否返回
		/// </summary>
		public string isreturn
		{
			set{ _isreturn=value;}
			get{return _isreturn;}
		}
		/// <summary>
		/// 文件抬头
		/// </summary>
		public string filetitle
		{
			set{ _filetitle=value;}
			get{return _filetitle;}
		}
		/// <summary>
		/// 取件时间
		/// </summary>
		public string fetchdate
		{
			set{ _fetchdate=value;}
			get{return _fetchdate;}
		}
		/// <summary>
		/// 送件时间
		/// </summary>
		public string senddate
		{
			set{ _senddate=value;}
			get{return _senddate;}
		}
		/// <summary>
		/// 文件到达时间
		/// </summary>
		public string backdate
		{
			set{ _backdate=value;}
			get{return _backdate;}
		}
		/// <summary>
		/// 文件返回时间
		/// </summary>
		public string returndate
		{
			set{ _returndate=value;}
			get{return _returndate;}
		}
		/// <summary>
		/// 返回方式
		/// </summary>
		public string returnmethod
		{
			set{ _returnmethod=value;}
			get{return _returnmethod;}
		}
		/// <summary>
		/// 返回人
		/// </summary>
		public string returnman
		{
			set{ _returnman=value;}
			get{return _returnman;}
		}
		/// <summary>
		/// 取件客户
		/// </summary>
		public string fetchcust
		{
			set{ _fetchcust=value;}
			get{return _fetchcust;}
		}
		/// <summary>
		/// 送件客户
		/// </summary>
		public string sendcust
		{
			set{ _sendcust=value;}
			get{return _sendcust;}
		}
		/// <summary>
		/// 文件到达单号
		/// </summary>
		public string backnumber
		{
			set{ _backnumber=value;}
			get{return _backnumber;}
		}
		/// <summary>
		/// 文件返回单号
		/// </summary>
		public string returnnumber
		{
			set{ _returnnumber=value;}
			get{return _returnnumber;}
		}
		/// <summary>
		/// 详情
		/// </summary>
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		/// <summary>
		/// 流水号
		/// </summary>
		public string f_serialnumber
		{
			set{ _f_serialnumber=value;}
			get{return _f_serialnumber;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public int? f_statelistid
		{
			set{ _f_statelistid=value;}
			get{return _f_statelistid;}
		}
		/// <summary>
		/// 重开人
		/// </summary>
		public string reoper
		{
			set{ _reoper=value;}
			get{return _reoper;}
		}
		/// <summary>
		/// 重开日期
		/// </summary>
		public string reoperdate
		{
			set{ _reoperdate=value;}
			get{return _reoperdate;}
		}
		/// <summary>
		/// 外部单位文件或公司内部文件
		/// </summary>
		public string types
		{
			set{ _types=value;}
			get{return _types;}
		}
        /// <summary>
        /// 文件名称
        /// </summary>
        public string filenames
        {
            set { _filenames = value; }
            get { return _filenames; }
        }
		#endregion Model
		
        #region  保存,修改,删除方法
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(UserManage user)
		{
            // Starts at success; the catch block is the only place that lowers it to 0.
            int r = 1;
            try
            {
			    StringBuilder strSql=new StringBuilder();
			    strSql.Append("insert into [trd_files] (");
			    strSql.Append("annexfile,fileno,filetype,isfetch,issend,isback,isreturn,filetitle,fetchdate,senddate,backdate,returndate,returnmethod,returnman,fetchcust,sendcust,backnumber,returnnumber,detail,f_serialnumber,f_statelistid,reoper,reoperdate,types,filenames)");
			    strSql.Append(" values (");
			    strSql.Append("@annexfile,@fileno,@filetype,@isfetch,@issend,@isback,@isreturn,@filetitle,@fetchdate,@senddate,@backdate,@returndate,@returnmethod,@returnman,@fetchcust,@sendcust,@backnumber,@returnnumber,@detail,@f_serialnumber,@f_statelistid,@reoper,@reoperdate,@types,@filenames)");
                // Appended as a second statement in the same batch, so the scalar result is the
                // identity value the insert just generated, which is used only in the log text
                // below.
                strSql.Append(";select @@IDENTITY");

			    // SqlClient binds these by name, so their order need not follow the column list,
			    // but each index here must match the Value assignment below; strings longer than a
			    // parameter's size are cut to that size when sent, for example 400 characters for
			    // fileno and 4000 for detail.
			    SqlParameter[] parameters = {
					    new SqlParameter("@annexfile", SqlDbType.VarChar,400),
					    new SqlParameter("@fileno", SqlDbType.VarChar,400),
					    new SqlParameter("@filetype", SqlDbType.VarChar,400),
					    new SqlParameter("@isfetch", SqlDbType.VarChar,50),
					    new SqlParameter("@issend", SqlDbType.VarChar,50),
					    new SqlParameter("@isback", SqlDbType.VarChar,50),
					    new SqlParameter("@isreturn", SqlDbType.VarChar,50),
					    new SqlParameter("@filetitle", SqlDbType.VarChar,400),
					    new SqlParameter("@fetchdate", SqlDbType.VarChar,50),
					    new SqlParameter("@senddate", SqlDbType.VarChar,50),
					    new SqlParameter("@backdate", SqlDbType.VarChar,50),
					    new SqlParameter("@returndate", SqlDbType.VarChar,50),
					    new SqlParameter("@returnmethod", SqlDbType.VarChar,50),
					    new SqlParameter("@returnman", SqlDbType.VarChar,50),
					    new SqlParameter("@fetchcust", SqlDbType.VarChar,400),
					    new SqlParameter("@sendcust", SqlDbType.VarChar,400),
					    new SqlParameter("@backnumber", SqlDbType.VarChar,400),
					    new SqlParameter("@returnnumber", SqlDbType.VarChar,400),
					    new SqlParameter("@detail", SqlDbType.VarChar,4000),
					    new SqlParameter("@f_serialnumber", SqlDbType.VarChar,400),
					    new SqlParameter("@f_statelistid", SqlDbType.Int,4),
					    new SqlParameter("@reoper", SqlDbType.VarChar,50),
					    new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
                        new SqlParameter("@types", SqlDbType.VarChar,50),
                        new SqlParameter("@filenames", SqlDbType.VarChar,400)};
			    parameters[0].Value = annexfile;
			    parameters[1].Value = fileno;
			    parameters[2].Value = filetype;
			    parameters[3].Value = isfetch;
			    parameters[4].Value = issend;
			    parameters[5].Value = isback;
			    parameters[6].Value = isreturn;
			    parameters[7].Value = filetitle;
			    parameters[8].Value = fetchdate;
			    parameters[9].Value = senddate;
			    parameters[10].Value = backdate;
			    parameters[11].Value = returndate;
			    parameters[12].Value = returnmethod;
			    parameters[13].Value = returnman;
			    parameters[14].Value = fetchcust;
			    parameters[15].Value = sendcust;
			    parameters[16].Value = backnumber;
			    parameters[17].Value = returnnumber;
			    parameters[18].Value = detail;
			    parameters[19].Value = f_serialnumber;
			    parameters[20].Value = f_statelistid;
			    parameters[21].Value = reoper;
			    parameters[22].Value = reoperdate;
                parameters[23].Value = types;
                parameters[24].Value = filenames;
                // Cleared first so that if getConnection throws, the catch and finally see null
                // and skip Rollback and Close instead of acting on a connection left over from an
                // earlier call on this instance.
                conn = null;
                tran = null;

                conn = SqlHelper.getConnection();
                // BeginTransaction only works on an open connection, so getConnection has to hand
                // back one that is already open.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The command carries the transaction, and the same command is handed to SaveLog,
                // so the insert and its log entry are committed together by the Commit below, or
                // undone together by the rollback.
                object id = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 添加空运文件ID为：" + id.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                r = 0;
                // Guarded because the failure may have happened before any transaction was
                // started.
                if (tran != null) tran.Rollback();
                // The error is shown here instead of being rethrown, so the caller sees only the 0
                // return.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return r;
        }
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(UserManage user)
		{
			// Starts at failure and becomes 1 once the update statement has run; if SaveLog or the
			// commit then throws, the catch sets it back to 0. For example, a logging error after
			// a successful update ends with the update rolled back and 0 returned.
			int r= 0;
            
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_files] set ");
                strSql.Append("annexfile=@annexfile,");
                strSql.Append("fileno=@fileno,");
                strSql.Append("filetype=@filetype,");
                strSql.Append("isfetch=@isfetch,");
                strSql.Append("issend=@issend,");
                strSql.Append("isback=@isback,");
                strSql.Append("isreturn=@isreturn,");
                strSql.Append("filetitle=@filetitle,");
                strSql.Append("fetchdate=@fetchdate,");
                strSql.Append("senddate=@senddate,");
                strSql.Append("backdate=@backdate,");
                strSql.Append("returndate=@returndate,");
                strSql.Append("returnmethod=@returnmethod,");
                strSql.Append("returnman=@returnman,");
                strSql.Append("fetchcust=@fetchcust,");
                strSql.Append("sendcust=@sendcust,");
                strSql.Append("backnumber=@backnumber,");
                strSql.Append("returnnumber=@returnnumber,");
                strSql.Append("detail=@detail,");
                strSql.Append("f_serialnumber=@f_serialnumber,");
                strSql.Append("f_statelistid=@f_statelistid,");
                strSql.Append("reoper=@reoper,");
                strSql.Append("reoperdate=@reoperdate,");
                strSql.Append("types=@types,");
                strSql.Append("filenames=@filenames");
                // Every column is overwritten from the current properties, so a caller changing
                // one field must first fill all the others from the stored row, or they are
                // replaced by whatever the properties hold.
                strSql.Append(" where fid=@fid ");
             
                // @fid sits before @filenames here although the text ends with filenames and then
                // the where clause; binding is by name, so only the index-to-Value pairing below
                // matters, with 24 for fid and 25 for filenames.
                SqlParameter[] parameters = {
				    new SqlParameter("@annexfile", SqlDbType.VarChar,400),
				    new SqlParameter("@fileno", SqlDbType.VarChar,400),
				    new SqlParameter("@filetype", SqlDbType.VarChar,400),
				    new SqlParameter("@isfetch", SqlDbType.VarChar,50),
				    new SqlParameter("@issend", SqlDbType.VarChar,50),
				    new SqlParameter("@isback", SqlDbType.VarChar,50),
				    new SqlParameter("@isreturn", SqlDbType.VarChar,50),
				    new SqlParameter("@filetitle", SqlDbType.VarChar,400),
				    new SqlParameter("@fetchdate", SqlDbType.VarChar,50),
				    new SqlParameter("@senddate", SqlDbType.VarChar,50),
				    new SqlParameter("@backdate", SqlDbType.VarChar,50),
				    new SqlParameter("@returndate", SqlDbType.VarChar,50),
				    new SqlParameter("@returnmethod", SqlDbType.VarChar,50),
				    new SqlParameter("@returnman", SqlDbType.VarChar,50),
				    new SqlParameter("@fetchcust", SqlDbType.VarChar,400),
				    new SqlParameter("@sendcust", SqlDbType.VarChar,400),
				    new SqlParameter("@backnumber", SqlDbType.VarChar,400),
				    new SqlParameter("@returnnumber", SqlDbType.VarChar,400),
				    new SqlParameter("@detail", SqlDbType.VarChar,4000),
				    new SqlParameter("@f_serialnumber", SqlDbType.VarChar,400),
				    new SqlParameter("@f_statelistid", SqlDbType.Int,4),
				    new SqlParameter("@reoper", SqlDbType.VarChar,50),
				    new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
				    new SqlParameter("@types", SqlDbType.VarChar,50),
				    new SqlParameter("@fid", SqlDbType.BigInt,8),
				    new SqlParameter("@filenames", SqlDbType.VarChar,400)};
			    parameters[0].Value = annexfile;
			    parameters[1].Value = fileno;
			    parameters[2].Value = filetype;
			    parameters[3].Value = isfetch;
			    parameters[4].Value = issend;
			    parameters[5].Value = isback;
			    parameters[6].Value = isreturn;
			    parameters[7].Value = filetitle;
			    parameters[8].Value = fetchdate;
			    parameters[9].Value = senddate;
			    parameters[10].Value = backdate;
			    parameters[11].Value = returndate;
			    parameters[12].Value = returnmethod;
			    parameters[13].Value = returnman;
			    parameters[14].Value = fetchcust;
			    parameters[15].Value = sendcust;
			    parameters[16].Value = backnumber;
			    parameters[17].Value = returnnumber;
			    parameters[18].Value = detail;
			    parameters[19].Value = f_serialnumber;
			    parameters[20].Value = f_statelistid;
			    parameters[21].Value = reoper;
			    parameters[22].Value = reoperdate;
			    parameters[23].Value = types;
			    // Taken from the fid property, this selects the single row the statement rewrites.
			    parameters[24].Value = fid;
			    parameters[25].Value = filenames;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Run through the scalar helper although the update returns no result set; the
                // returned object is not used.
                object id = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                r = 1;
                // Logged inside the same transaction, so a failed log write also undoes the
                // update.
                Generic.SaveLog(user, " 修改空运文件,id为：" + fid, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                r = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the connection is closed before the
                // result is returned.
                conn.Close();
            }
            return r;
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id,UserManage user)
        {
            // Deletes every key inside one transaction: if any delete or log call throws, the
            // catch rolls back the deletes already done for earlier keys, so the array is removed
            // all or nothing.
            bool r = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                // The statement text is built once and reused for each key; only the parameter
                // value changes on each pass.
                strSql.Append("delete from [trd_files] ");
                strSql.Append(" where fid=@id ");
                // An empty array skips the loop, commits an empty transaction and returns true
                // with nothing logged.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					                            new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The string key goes into a BigInt parameter and is converted when the
                    // command runs, so "12" deletes the row with key 12, while a non-numeric key
                    // throws and rolls back the whole batch.
                    parameters[0].Value = id[i];
                    // Each key gets a fresh command and parameter array, all tied to the one
                    // shared transaction, and its log entry is written through that key's command.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除空运文件id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                r = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
			return r;
		}
        /// <summary>
        /// Removes every row whose serial number equals sm in a single statement, so zero, one or
        /// many rows may go; the returned true does not depend on how many rows matched.
        /// </summary>
        public bool Delete(string sm, UserManage user)
        {
            bool r = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_files] ");
                strSql.Append(" where f_serialnumber=@sm ");
                SqlParameter[] parameters = {
					                            new SqlParameter("@sm", SqlDbType.VarChar,50)			};
                parameters[0].Value = sm;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                // Logged once for the serial number, not once per removed row, unlike the key-list
                // overload, which logs each key it deletes.
                Generic.SaveLog(user, " 删除空运文件流水号为：" + sm, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                r = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
			return r;
		}

        #endregion
        
    }
}
