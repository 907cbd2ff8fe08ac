/*
 * Maps one row of the trd_zipinbox table to properties and writes it back with insert, update and
 * delete statements. Add and Update copy the current property values into SQL parameters, while
 * Delete takes a list of keys and ignores the properties. Each of the three methods gets a
 * connection from SqlHelper and starts a transaction in the shared conn and tran fields. It then
 * runs its statement and a Generic.SaveLog entry under that transaction, and commits. On any
 * exception it rolls back, shows the message in a MessageBox and reports failure through its
 * return value instead of rethrowing.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运自拼箱表数据模型层
    /// </summary>
	[Serializable]
	internal class trd_zipinbox
	{
        #region 初始化
        /// <summary>
        /// Leaves every field at its default value, so callers set the properties before calling
        /// Add or Update.
        /// </summary>
        public trd_zipinbox()
		{
		}
		#region Model
		/// <summary>
		/// Key of the row, used by Update in its where clause. Add neither sends nor sets it, so
		/// after Add it keeps whatever value it had before.
		/// </summary>
		private long _zid;
		private string _z_serialnumber;
		private string _z_serialno;
		private string _z_goodsowner;
		private string _z_loadport;
		private string _z_aimport;
		private string _z_destination;
		private string _z_inwaredate;
		/// <summary>
		/// Count, weight and volume are nullable so an unset value can be told apart from zero.
		/// They are passed to their Int and Decimal parameters as they stand.
		/// </summary>
		private int? _z_packcount;
		private string _z_packtype;
		private decimal? _z_roughweight;
		private decimal? _z_invoice;
		private string _z_proname;
		private string _z_proenname;
		private string _z_business;
		private string _z_shippingmark;
		/// <summary>
		/// Add, Update and Delete share these two fields, and each call replaces both with a new
		/// connection and transaction, so one instance must not run two of these calls at the same
		/// time.
		/// </summary>
		private SqlConnection conn = null;
		private SqlTransaction tran = null;
		
        /// <summary>
        /// 主键ID
        /// </summary>
        public long zid
		{
			set{ _zid=value;}
			get{return _zid;}
		}
        /// <summary>
        /// 提单号
        /// </summary>
		public string z_serialnumber
		{
			set{ _z_serialnumber=value;}
			get{return _z_serialnumber;}
		}
        /// <summary>
        /// 提单号
        /// </summary>
		public string z_serialno
		{
			set{ _z_serialno=value;}
			get{return _z_serialno;}
		}
        /// <summary>
        /// 船东
        /// </summary>
		public string z_goodsowner
		{
			set{ _z_goodsowner=value;}
			get{return _z_goodsowner;}
		}
        /// <summary>
        /// 装船港
        /// </summary>
		public string z_loadport
		{
			set{ _z_loadport=value;}
			get{return _z_loadport;}
		}
        /// <summary>
        /// 卸船港
        /// </summary>
		public string z_aimport
		{
			set{ _z_aimport=value;}
			get{return _z_aimport;}
		}
        /// <summary>
        /// 目的港
        /// </summary>
		public string z_destination
		{
			set{ _z_destination=value;}
			get{return _z_destination;}
		}
        /// <summary>
        /// 入仓时间
        /// </summary>
		public string z_inwaredate
		{
			set{ _z_inwaredate=value;}
			get{return _z_inwaredate;}
		}
        /// <summary>
        /// 件数
        /// </summary>
		public int? z_packcount
		{
			set{ _z_packcount=value;}
			get{return _z_packcount;}
		}
        /// <summary>
        /// 包装类型
        /// </summary>
		public string z_packtype
		{
			set{ _z_packtype=value;}
			get{return _z_packtype;}
		}
        /// <summary>
        /// 毛重
        /// </summary>
		public decimal? z_roughweight
		{
			set{ _z_roughweight=value;}
			get{return _z_roughweight;}
		}
        /// <summary>
        /// cbm
        /// </summary>
		public decimal? z_invoice
		{
			set{ _z_invoice=value;}
			get{return _z_invoice;}
		}
        /// <summary>
        /// 品名
        /// </summary>
		public string z_proname
		{
			set{ _z_proname=value;}
			get{return _z_proname;}
		}
        /// <summary>
        /// 品名英文
        /// </summary>
		public string z_proenname
		{
			set{ _z_proenname=value;}
			get{return _z_proenname;}
		}
        /// <summary>
        /// 业务类型
        /// </summary>
		public string z_business
		{
			set{ _z_business=value;}
			get{return _z_business;}
		}
        /// <summary>
        /// 唛头
        /// </summary>
		public string z_shippingmark
		{
			set{ _z_shippingmark=value;}
			get{return _z_shippingmark;}
		}
		#endregion Model

		#endregion

        #region 公共业务
        /// <summary>
        /// 添加"海运自拼箱"记录
        /// </summary>
        /// <returns>ID</returns>
        public int Add(UserManage user)
        {
            // Stays 0 unless every step through the commit succeeds. The catch sets it back to 0
            // because the failure can come after it was set to 1, for example in SaveLog or
            // Commit.
            int rowsAffected = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_zipinbox] (");
                strSql.Append("z_serialnumber,z_serialno,z_goodsowner,z_loadport,z_aimport,z_destination,z_inwaredate,z_packcount,z_packtype,z_roughweight,z_invoice,z_proname,z_proenname,z_business,z_shippingmark)");
                strSql.Append(" values (");
                strSql.Append("@z_serialnumber,@z_serialno,@z_goodsowner,@z_loadport,@z_aimport,@z_destination,@z_inwaredate,@z_packcount,@z_packtype,@z_roughweight,@z_invoice,@z_proname,@z_proenname,@z_business,@z_shippingmark)");
                // Adds a second statement so the same batch returns the identity of the new row as
                // a scalar. That value is used only in the log text.
                strSql.Append(";select @@IDENTITY");//返回更插入ID号
                // The values below are assigned by index, so a new column needs its parameter and
                // its index assignment at the same position.
                SqlParameter[] parameters = {
					new SqlParameter("@z_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@z_serialno", SqlDbType.VarChar,400),
					new SqlParameter("@z_goodsowner", SqlDbType.VarChar,400),
					new SqlParameter("@z_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@z_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@z_destination", SqlDbType.VarChar,4000),
					new SqlParameter("@z_inwaredate", SqlDbType.VarChar,50),
					new SqlParameter("@z_packcount", SqlDbType.Int,4),
					new SqlParameter("@z_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@z_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@z_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@z_proname", SqlDbType.VarChar,2000),
					new SqlParameter("@z_proenname", SqlDbType.VarChar,2000),
					new SqlParameter("@z_business", SqlDbType.VarChar,400),
					new SqlParameter("@z_shippingmark", SqlDbType.VarChar,2000)};
                parameters[0].Value = z_serialnumber;
                parameters[1].Value = z_serialno;
                parameters[2].Value = z_goodsowner;
                parameters[3].Value = z_loadport;
                parameters[4].Value = z_aimport;
                parameters[5].Value = z_destination;
                parameters[6].Value = z_inwaredate;
                parameters[7].Value = z_packcount;
                parameters[8].Value = z_packtype;
                parameters[9].Value = z_roughweight;
                parameters[10].Value = z_invoice;
                parameters[11].Value = z_proname;
                parameters[12].Value = z_proenname;
                parameters[13].Value = z_business;
                parameters[14].Value = z_shippingmark;
                // Cleared before opening the connection so that, if getConnection throws, the
                // catch does not roll back a transaction left in the field by an earlier call.
                tran = null;
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so getConnection must return one that
                // is already open.
                tran = conn.BeginTransaction();
                SqlCommand command = new SqlCommand();
                // The insert and the log entry both run on this command, so they commit or roll
                // back together.
                command.Transaction = tran;
                command.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(command, strSql.ToString(), parameters);
                rowsAffected = 1;
                // With an identity of 57, the log text reads " 添加海运自拼箱ID为：57".
                Generic.SaveLog(user, " 添加海运自拼箱ID为：" + obj.ToString(), "1", command);
                tran.Commit();
            }
            catch (Exception ex)
            {
                rowsAffected = 0;
                // Rolls back only when a transaction was begun in this call, because a failure
                // inside getConnection leaves tran null.
                if (tran != null) tran.Rollback();
                // The error is shown to the user here and not rethrown, so callers learn of a
                // failure only through the 0 return value.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing in finally releases the connection after either the commit or the
                // rollback.
                if (conn != null) conn.Close();
            }
            return rowsAffected;
        }

        /// <summary>
        ///  更新"海运自拼箱"记录
        /// </summary>
        /// <returns>0失败 1成功</returns>
        public int Update(UserManage user)
        {
            int rowsAffected = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_zipinbox] set ");
                strSql.Append("z_serialnumber=@z_serialnumber,");
                strSql.Append("z_serialno=@z_serialno,");
                strSql.Append("z_goodsowner=@z_goodsowner,");
                strSql.Append("z_loadport=@z_loadport,");
                strSql.Append("z_aimport=@z_aimport,");
                strSql.Append("z_destination=@z_destination,");
                strSql.Append("z_inwaredate=@z_inwaredate,");
                strSql.Append("z_packcount=@z_packcount,");
                strSql.Append("z_packtype=@z_packtype,");
                strSql.Append("z_roughweight=@z_roughweight,");
                strSql.Append("z_invoice=@z_invoice,");
                strSql.Append("z_proname=@z_proname,");
                strSql.Append("z_proenname=@z_proenname,");
                strSql.Append("z_business=@z_business,");
                strSql.Append("z_shippingmark=@z_shippingmark");
                // Every column is written from the current properties, so all of them should hold
                // the row's intended values before the call.
                strSql.Append(" where zid=@zid ");
                SqlParameter[] parameters = {
					new SqlParameter("@z_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@z_serialno", SqlDbType.VarChar,400),
					new SqlParameter("@z_goodsowner", SqlDbType.VarChar,400),
					new SqlParameter("@z_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@z_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@z_destination", SqlDbType.VarChar,4000),
					new SqlParameter("@z_inwaredate", SqlDbType.VarChar,50),
					new SqlParameter("@z_packcount", SqlDbType.Int,4),
					new SqlParameter("@z_packtype", SqlDbType.VarChar,50),
					new SqlParameter("@z_roughweight", SqlDbType.Decimal,9),
					new SqlParameter("@z_invoice", SqlDbType.Decimal,9),
					new SqlParameter("@z_proname", SqlDbType.VarChar,2000),
					new SqlParameter("@z_proenname", SqlDbType.VarChar,2000),
					new SqlParameter("@z_business", SqlDbType.VarChar,400),
					new SqlParameter("@z_shippingmark", SqlDbType.VarChar,2000),
					new SqlParameter("@zid", SqlDbType.BigInt,8)};
                parameters[0].Value = z_serialnumber;
                parameters[1].Value = z_serialno;
                parameters[2].Value = z_goodsowner;
                parameters[3].Value = z_loadport;
                parameters[4].Value = z_aimport;
                parameters[5].Value = z_destination;
                parameters[6].Value = z_inwaredate;
                parameters[7].Value = z_packcount;
                parameters[8].Value = z_packtype;
                parameters[9].Value = z_roughweight;
                parameters[10].Value = z_invoice;
                parameters[11].Value = z_proname;
                parameters[12].Value = z_proenname;
                parameters[13].Value = z_business;
                parameters[14].Value = z_shippingmark;
                // zid goes last, matching @zid in the where clause, and its index must stay in
                // step with the array above.
                parameters[15].Value = zid;
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand command = new SqlCommand();
                command.Transaction = tran;
                command.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(command, strSql.ToString(), parameters);
                // Set once the statement runs without error. The number of rows matched by zid is
                // not checked, so a zid with no row still returns 1 after the commit succeeds.
                rowsAffected = 1;
                // The log uses the key from this instance, so zid 12 gives " 修改海运自拼箱,id为：12".
                Generic.SaveLog(user, " 修改海运自拼箱,id为：" + this.zid, "1", command);
                tran.Commit();
            }
            catch (Exception ex)
            {
                rowsAffected = 0;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return rowsAffected;
        }

        /// <summary>
        /// 删除"海运自拼箱"记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns>0失败 1成功</returns>
        public bool Delete(string[] id, UserManage user)
        {
            // Starts true, so an empty id array skips the loop, commits an empty transaction and
            // returns true.
            bool isSuccessfulTran = true;
            try
            {
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_zipinbox] ");
                strSql.Append(" where zid=@id ");
                // All deletes share one transaction. If the third of five keys fails, the first
                // two deletes are rolled back too and no row is removed.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
						new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each key arrives as a string and is converted to bigint when the command
                    // runs. A key that is not a number throws and rolls back the whole batch.
                    parameters[0].Value = id[i];
                    // A new command for each key keeps each execution's parameters separate while
                    // still using the shared transaction.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Writes one log entry per key on the same command, so each entry is committed
                    // or rolled back with its delete.
                    Generic.SaveLog(user, " 删除海运自拼箱id为：" + id[i], "1", cmd);
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                // False means the whole batch was rolled back, so none of the keys in this call
                // were deleted.
                isSuccessfulTran = false;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return isSuccessfulTran;
        }
        #endregion
    }
}
