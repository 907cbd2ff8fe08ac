/*
 * Holds one in/out record tied to an etcid and writes it to the trd_inoutetc table from its
 * properties. Add and Update work inside a connection and transaction supplied by the caller and
 * never commit or roll back. They report failure only through a message box and a 0 return, so the
 * caller decides whether to commit. Delete instead opens its own connection through SqlHelper and
 * removes a batch of ids in one transaction, committing or rolling back the batch as a whole. Each
 * write passes its command to Generic.SaveLog after executing, inside the same try block.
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
	/// 数据访问类:trd_inoutetc
	/// </summary>
	[Serializable]
    class trd_inoutetc
	{
		public trd_inoutetc()
		{}
		#region Model
        /// <summary>
        /// Only Delete uses these fields. Add and Update take parameters with the same names that
        /// hide them.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
		private long _id;
		/// <summary>
		/// The nullable numeric properties let a record leave etcid, weight, volume and the counts
		/// unset. Their values are assigned to the parameters as they stand.
		/// </summary>
		private int? _etcid;
		private string _inouttime;
        private string _inout;
		private string _goodsname;
		private string _numbers;
		private string _packtypes;
		private decimal? _weight;
		private decimal? _volume;
		private string _unusualdesc;
		private int? _damagecount;
		private int? _dampcount;
		private string _leaveaddr;
		private string _carlicense;
		private string _driver;
        private string _inoutdetail;

        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 空运提单号
        /// </summary>
        public int? etcid
        {
            set { _etcid = value; }
            get { return _etcid; }
        }
        public string inouttime
        {
            set { _inouttime = value; }
            get { return _inouttime; }
        }
        public string inout
        {
            set { _inout = value; }
            get { return _inout; }
        }
        public string goodsname
        {
            set { _goodsname = value; }
            get { return _goodsname; }
        }
        public string numbers
        {
            set { _numbers = value; }
            get { return _numbers; }
        }
        public string packtypes
        {
            set { _packtypes = value; }
            get { return _packtypes; }
        }
        public decimal? weight
        {
            set { _weight = value; }
            get { return _weight; }
        }
        public decimal? volume
        {
            set { _volume = value; }
            get { return _volume; }
        }
        public string unusualdesc
        {
            set { _unusualdesc = value; }
            get { return _unusualdesc; }
        }
        public int? damagecount
        {
            set { _damagecount = value; }
            get { return _damagecount; }
        }
        public int? dampcount
        {
            set { _dampcount = value; }
            get { return _dampcount; }
        }
        public string leaveaddr
        {
            set { _leaveaddr = value; }
            get { return _leaveaddr; }
        }
        public string carlicense
        {
            set { _carlicense = value; }
            get { return _carlicense; }
        }
        public string driver
        {
            set { _driver = value; }
            get { return _driver; }
        }
        public string inoutdetail
        {
            set { _inoutdetail = value; }
            get { return _inoutdetail; }
        }
		#endregion Model
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
		{
			// Becomes 1 once the insert and the log call both finish without throwing, and 0
			// otherwise. The generated id is only written to the log; it is not returned or stored
			// in the id property.
			int reg = 0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("insert into [trd_inoutetc] (");
				strSql.Append("etcid,inouttime,inout,goodsname,numbers,packtypes,weight,volume,unusualdesc,damagecount,dampcount,leaveaddr,carlicense,driver,inoutdetail)");
				strSql.Append(" values (");
				strSql.Append("@etcid,@inouttime,@inout,@goodsname,@numbers,@packtypes,@weight,@volume,@unusualdesc,@damagecount,@dampcount,@leaveaddr,@carlicense,@driver,@inoutdetail)");
                // select @@IDENTITY returns the identity value produced by this insert in the
                // session. Add uses it only for the log message.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@etcid", SqlDbType.Int,4),
					new SqlParameter("@inouttime", SqlDbType.VarChar,50),
					new SqlParameter("@inout", SqlDbType.VarChar,50),
					new SqlParameter("@goodsname", SqlDbType.VarChar,2000),
					new SqlParameter("@numbers", SqlDbType.VarChar,50),
					new SqlParameter("@packtypes", SqlDbType.VarChar,50),
					new SqlParameter("@weight", SqlDbType.Decimal,9),
					new SqlParameter("@volume", SqlDbType.Decimal,9),
					new SqlParameter("@unusualdesc", SqlDbType.VarChar,50),
					new SqlParameter("@damagecount", SqlDbType.Int,4),
					new SqlParameter("@dampcount", SqlDbType.Int,4),
					new SqlParameter("@leaveaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@carlicense", SqlDbType.VarChar,400),
					new SqlParameter("@driver", SqlDbType.VarChar,400),
                    new SqlParameter("@inoutdetail", SqlDbType.VarChar,4000)
                    };
				parameters[0].Value = etcid;
				parameters[1].Value = inouttime;
				parameters[2].Value = inout;
				parameters[3].Value = goodsname;
				parameters[4].Value = numbers;
				parameters[5].Value = packtypes;
				parameters[6].Value = weight;
				parameters[7].Value = volume;
				parameters[8].Value = unusualdesc;
				parameters[9].Value = damagecount;
				parameters[10].Value = dampcount;
				parameters[11].Value = leaveaddr;
				parameters[12].Value = carlicense;
				parameters[13].Value = driver;
				parameters[14].Value = inoutdetail;

                SqlCommand cmd = new SqlCommand();

                // Bound to the caller's transaction, so the new row stays uncommitted until the
                // caller commits it or rolls it back.
                cmd.Transaction = tran;
                cmd.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(), parameters);
                reg = 1;

                Generic.SaveLog(user, " 添加空运仓储项目ID为：" + obj.ToString(),"1",cmd);
			}
			catch(Exception ex)
			{
				reg = 0;
				MessageBox.Show(ex.Message);
			}
			return reg;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
		{
			// Overwrites every column, etcid included, for the row matching id, so properties left
			// at their defaults are written too. Returns ExecuteNonQueryUpdate's result, or 0
			// after any exception.
			int reg=0;
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append("update [trd_inoutetc] set ");
				strSql.Append("etcid=@etcid,");
				strSql.Append("inouttime=@inouttime,");
				strSql.Append("inout=@inout,");
				strSql.Append("goodsname=@goodsname,");
				strSql.Append("numbers=@numbers,");
				strSql.Append("packtypes=@packtypes,");
				strSql.Append("weight=@weight,");
				strSql.Append("volume=@volume,");
				strSql.Append("unusualdesc=@unusualdesc,");
				strSql.Append("damagecount=@damagecount,");
				strSql.Append("dampcount=@dampcount,");
				strSql.Append("leaveaddr=@leaveaddr,");
				strSql.Append("carlicense=@carlicense,");
				strSql.Append("driver=@driver,");
                strSql.Append("inoutdetail=@inoutdetail");
                strSql.Append(" where id=@id ");
				SqlParameter[] parameters = {
					new SqlParameter("@etcid", SqlDbType.Int,4),
					new SqlParameter("@inouttime", SqlDbType.VarChar,50),
					new SqlParameter("@inout", SqlDbType.VarChar,50),
					new SqlParameter("@goodsname", SqlDbType.VarChar,2000),
					new SqlParameter("@numbers", SqlDbType.VarChar,50),
					new SqlParameter("@packtypes", SqlDbType.VarChar,50),
					new SqlParameter("@weight", SqlDbType.Decimal,9),
					new SqlParameter("@volume", SqlDbType.Decimal,9),
					new SqlParameter("@unusualdesc", SqlDbType.VarChar,50),
					new SqlParameter("@damagecount", SqlDbType.Int,4),
					new SqlParameter("@dampcount", SqlDbType.Int,4),
					new SqlParameter("@leaveaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@carlicense", SqlDbType.VarChar,400),
					new SqlParameter("@driver", SqlDbType.VarChar,400),
					new SqlParameter("@inoutdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
				parameters[0].Value = etcid;
				parameters[1].Value = inouttime;
				parameters[2].Value = inout;
				parameters[3].Value = goodsname;
				parameters[4].Value = numbers;
				parameters[5].Value = packtypes;
				parameters[6].Value = weight;
				parameters[7].Value = volume;
				parameters[8].Value = unusualdesc;
				parameters[9].Value = damagecount;
				parameters[10].Value = dampcount;
				parameters[11].Value = leaveaddr;
				parameters[12].Value = carlicense;
				parameters[13].Value = driver;
				parameters[14].Value = inoutdetail;
				parameters[15].Value = id;

                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                reg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // The log call uses the same command. A logging failure also returns 0, while the
                // update itself stays pending in the caller's transaction.
                Generic.SaveLog(user, " 修改空运仓储项目,id为：" + id, "1",cmd);
			}
            catch (Exception ex)
            {
                reg = 0;
                MessageBox.Show(ex.Message);
            }

			return reg;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string[] id,UserManage user)
		{
			// Starts true, so an empty id array opens a transaction, commits nothing and reports
			// success.
			bool reg = true;
            try
            {
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_inoutetc] ");
                strSql.Append(" where id=@id ");
                // All deletes share one transaction. With ids {"3","7","9"}, if deleting 7 throws,
                // the rollback undoes 3 and 9 is never attempted.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The string is assigned as-is to a BigInt parameter, so the conversion
                    // happens when the command runs. A non-numeric id throws there and rolls back
                    // the batch.
                    parameters[0].Value = id[i];

                    SqlCommand cmd = new SqlCommand();

                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    // A log failure for any id also rolls back the whole batch.
                    Generic.SaveLog(user, " 删除空运仓储项目id为：" + id[i], "1", cmd);
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                reg = false;
                // If getConnection or BeginTransaction throws, tran is still null and there is
                // nothing to roll back.
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closed in every case, after Commit or Rollback has run.
                if (conn != null)
                    conn.Close();
            }

			return reg;
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
