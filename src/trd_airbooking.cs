/*
 * Holds one air-booking record in memory and writes it to the trd_airbooking table with
 * parameterized SQL. Add inserts a new row, Update rewrites every column except ab_id for the rows
 * matched by airoperid, and UpdateAirline rewrites only carrier, airline, flight and departure
 * date for the same match. Those three methods run on a connection and transaction the caller
 * passes in and never commit or close them, so the caller sets the properties first and then
 * commits or rolls back based on the returned value. Delete instead opens its own connection and
 * transaction in the instance fields conn and tran, removes rows by ab_id, and finishes the
 * transaction itself. Each of the four data methods catches every exception, shows its message in
 * a message box and reports failure through its return value instead of rethrowing.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_airbooking
	/// </summary>
    [Serializable]
	internal class trd_airbooking
	{
		public trd_airbooking()
		{}
		#region Model
		/// <summary>
		/// Row key that Delete matches on; the insert in Add leaves ab_id out of its column list,
		/// and Add does not copy the identity it reads back into this field.
		/// </summary>
		private long _ab_id;
		private string _ab_serialnumber;
		private string _ab_proxy;
		private string _ab_proxycontract;
		private string _ab_proxytel;
		private string _ab_transport;
		private string _ab_trancontract;
		private string _ab_trantel;
		private string _ab_state;
		private string _ab_airline;
		private string _ab_flight;
		/// <summary>
		/// Like the other date fields, this is kept as a plain string and sent as VarChar(50), so
		/// the stored format is whatever the caller assigns; nothing in this class parses or checks
		/// it.
		/// </summary>
		private string _ab_writeoffdate;
		private string _ab_date;
		private string _ab_maintranno;
		private string _ab_branchtranno;
		private string _ab_flydate;
		private string _ab_arrivedate;
		private string _ab_detail1;
		private string _ab_transport2;
		private string _ab_changeairline;
		private string _ab_changeflight;
		private string _ab_changestate;
		private string _ab_flyport;
		private string _ab_arrivedate2;
		private string _ab_changeflydate;
		private string _ab_change_hawno;
		private string _ab_detail2;
		private string _ab_notice;
		/// <summary>
		/// Nullable link to an air operation; Update and UpdateAirline use it, not ab_id, to pick
		/// which rows they change.
		/// </summary>
		private int? _airoperid;
        /// <summary>
        /// Used only by Delete, which creates and closes its own connection here; Add, Update and
        /// UpdateAirline have parameters with the same names that hide this field and the next.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;
		/// <summary>
		/// 所属自动编号
		/// </summary>
		public long ab_id
		{
			set{ _ab_id=value;}
			get{return _ab_id;}
		}
		/// <summary>
		/// 所属流水号
		/// </summary>
		public string ab_serialnumber
		{
			set{ _ab_serialnumber=value;}
			get{return _ab_serialnumber;}
		}
		/// <summary>
		/// 代理公司
		/// </summary>
		public string ab_proxy
		{
			set{ _ab_proxy=value;}
			get{return _ab_proxy;}
		}
		/// <summary>
		/// 合同编号
		/// </summary>
		public string ab_proxycontract
		{
			set{ _ab_proxycontract=value;}
			get{return _ab_proxycontract;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string ab_proxytel
		{
			set{ _ab_proxytel=value;}
			get{return _ab_proxytel;}
		}
		/// <summary>
		/// 承运人
		/// </summary>
		public string ab_transport
		{
			set{ _ab_transport=value;}
			get{return _ab_transport;}
		}
		/// <summary>
		/// 合同编号
		/// </summary>
		public string ab_trancontract
		{
			set{ _ab_trancontract=value;}
			get{return _ab_trancontract;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string ab_trantel
		{
			set{ _ab_trantel=value;}
			get{return _ab_trantel;}
		}
		/// <summary>
		/// 订舱状态
		/// </summary>
		public string ab_state
		{
			set{ _ab_state=value;}
			get{return _ab_state;}
		}
		/// <summary>
		/// 航空公司
		/// </summary>
		public string ab_airline
		{
			set{ _ab_airline=value;}
			get{return _ab_airline;}
		}
		/// <summary>
		/// 航班
		/// </summary>
		public string ab_flight
		{
			set{ _ab_flight=value;}
			get{return _ab_flight;}
		}
		/// <summary>
		/// 要求签发日期
		/// </summary>
		public string ab_writeoffdate
		{
			set{ _ab_writeoffdate=value;}
			get{return _ab_writeoffdate;}
		}
		/// <summary>
		/// 订舱日期
		/// </summary>
		public string ab_date
		{
			set{ _ab_date=value;}
			get{return _ab_date;}
		}
		/// <summary>
		/// 主分单号
		/// </summary>
		public string ab_maintranno
		{
			set{ _ab_maintranno=value;}
			get{return _ab_maintranno;}
		}
		/// <summary>
		/// 分提单号
		/// </summary>
		public string ab_branchtranno
		{
			set{ _ab_branchtranno=value;}
			get{return _ab_branchtranno;}
		}
		/// <summary>
		/// 起飞日期
		/// </summary>
		public string ab_flydate
		{
			set{ _ab_flydate=value;}
			get{return _ab_flydate;}
		}
		/// <summary>
		/// 到达日期
		/// </summary>
		public string ab_arrivedate
		{
			set{ _ab_arrivedate=value;}
			get{return _ab_arrivedate;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string ab_detail1
		{
			set{ _ab_detail1=value;}
			get{return _ab_detail1;}
		}
		/// <summary>
		/// 承运人
		/// </summary>
		public string ab_transport2
		{
			set{ _ab_transport2=value;}
			get{return _ab_transport2;}
		}
		/// <summary>
		/// 变更航空公司
		/// </summary>
		public string ab_changeairline
		{
			set{ _ab_changeairline=value;}
			get{return _ab_changeairline;}
		}
		/// <summary>
		/// 变更航班
		/// </summary>
		public string ab_changeflight
		{
			set{ _ab_changeflight=value;}
			get{return _ab_changeflight;}
		}
		/// <summary>
		/// 变更状态
		/// </summary>
		public string ab_changestate
		{
			set{ _ab_changestate=value;}
			get{return _ab_changestate;}
		}
		/// <summary>
		/// 变更起运港
		/// </summary>
		public string ab_flyport
		{
			set{ _ab_flyport=value;}
			get{return _ab_flyport;}
		}
		/// <summary>
		/// 变更到达目的地
		/// </summary>
		public string ab_arrivedate2
		{
			set{ _ab_arrivedate2=value;}
			get{return _ab_arrivedate2;}
		}
		/// <summary>
		/// 变更起飞日期
		/// </summary>
		public string ab_changeflydate
		{
			set{ _ab_changeflydate=value;}
			get{return _ab_changeflydate;}
		}
		/// <summary>
		/// 变更主分单号
		/// </summary>
		public string ab_change_hawno
		{
			set{ _ab_change_hawno=value;}
			get{return _ab_change_hawno;}
		}
		/// <summary>
		/// 变更备注
		/// </summary>
		public string ab_detail2
		{
			set{ _ab_detail2=value;}
			get{return _ab_detail2;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string ab_notice
		{
			set{ _ab_notice=value;}
			get{return _ab_notice;}
		}
		/// <summary>
		/// 空运操作编号
		/// </summary>
		public int? airoperid
		{
			// Because the updates filter on this value, every row sharing one airoperid is
			// rewritten together, and a value matching no row changes nothing.
			set{ _airoperid=value;}
			get{return _airoperid;}
		}
		#endregion Model

        /// <summary>
        /// Inserts the current property values as a new row inside the caller's transaction and
        /// returns 1 on success or 0 after showing the error; the caller still owns commit,
        /// rollback and closing.
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran,UserManage user)
        {
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_airbooking] (");
                strSql.Append("ab_serialnumber,ab_proxy,ab_proxycontract,ab_proxytel,ab_transport,ab_trancontract,ab_trantel,ab_state,ab_airline,ab_flight,ab_writeoffdate,ab_date,ab_maintranno,ab_branchtranno,ab_flydate,ab_arrivedate,ab_detail1,ab_transport2,ab_changeairline,ab_changeflight,ab_changestate,ab_flyport,ab_arrivedate2,ab_changeflydate,ab_change_hawno,ab_detail2,ab_notice,airoperid)");
                strSql.Append(" values (");
                strSql.Append("@ab_serialnumber,@ab_proxy,@ab_proxycontract,@ab_proxytel,@ab_transport,@ab_trancontract,@ab_trantel,@ab_state,@ab_airline,@ab_flight,@ab_writeoffdate,@ab_date,@ab_maintranno,@ab_branchtranno,@ab_flydate,@ab_arrivedate,@ab_detail1,@ab_transport2,@ab_changeairline,@ab_changeflight,@ab_changestate,@ab_flyport,@ab_arrivedate2,@ab_changeflydate,@ab_change_hawno,@ab_detail2,@ab_notice,@airoperid)");
                // The trailing select makes the batch return the last identity value created in
                // this session, which Add uses only in the log text.
                strSql.Append(";select @@IDENTITY");
                // The position of each parameter here is the index used in the assignments below,
                // so adding or moving a column means changing the column list, the value list,
                // this array and the indices together; lengths follow the table widths, 50 for
                // dates and states and 8000 for the two remark fields.
                SqlParameter[] parameters = {
					new SqlParameter("@ab_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxy", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxycontract", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxytel", SqlDbType.VarChar,400),
					new SqlParameter("@ab_transport", SqlDbType.VarChar,400),
					new SqlParameter("@ab_trancontract", SqlDbType.VarChar,400),
					new SqlParameter("@ab_trantel", SqlDbType.VarChar,400),
					new SqlParameter("@ab_state", SqlDbType.VarChar,50),
					new SqlParameter("@ab_airline", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flight", SqlDbType.VarChar,400),
					new SqlParameter("@ab_writeoffdate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_date", SqlDbType.VarChar,50),
					new SqlParameter("@ab_maintranno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_branchtranno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flydate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_arrivedate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_detail1", SqlDbType.VarChar,8000),
					new SqlParameter("@ab_transport2", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changeairline", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changeflight", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changestate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_flyport", SqlDbType.VarChar,400),
					new SqlParameter("@ab_arrivedate2", SqlDbType.VarChar,50),
					new SqlParameter("@ab_changeflydate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_change_hawno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_detail2", SqlDbType.VarChar,8000),
					new SqlParameter("@ab_notice", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = ab_serialnumber;
                parameters[1].Value = ab_proxy;
                parameters[2].Value = ab_proxycontract;
                parameters[3].Value = ab_proxytel;
                parameters[4].Value = ab_transport;
                parameters[5].Value = ab_trancontract;
                parameters[6].Value = ab_trantel;
                parameters[7].Value = ab_state;
                parameters[8].Value = ab_airline;
                parameters[9].Value = ab_flight;
                parameters[10].Value = ab_writeoffdate;
                parameters[11].Value = ab_date;
                parameters[12].Value = ab_maintranno;
                parameters[13].Value = ab_branchtranno;
                parameters[14].Value = ab_flydate;
                parameters[15].Value = ab_arrivedate;
                parameters[16].Value = ab_detail1;
                parameters[17].Value = ab_transport2;
                parameters[18].Value = ab_changeairline;
                parameters[19].Value = ab_changeflight;
                parameters[20].Value = ab_changestate;
                parameters[21].Value = ab_flyport;
                parameters[22].Value = ab_arrivedate2;
                parameters[23].Value = ab_changeflydate;
                parameters[24].Value = ab_change_hawno;
                parameters[25].Value = ab_detail2;
                parameters[26].Value = ab_notice;
                parameters[27].Value = airoperid;
                SqlCommand cmd = new SqlCommand();
                // Attaching the caller's transaction and connection makes the insert part of
                // whatever unit of work the caller has open.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Set only once the scalar call has returned without throwing; the returned
                // identity itself does not affect the result.
                result = 1;
                // The log helper receives the same command object, which still carries the
                // caller's connection and transaction. If obj is null, ToString throws here and
                // the catch turns the result to 0 even though the insert already ran.
                Generic.SaveLog(user, " 添加空运订舱ID为：" + obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Failure is signalled only by this 0, because the exception is swallowed after
                // the message box; a caller that ignores the return value will not know to roll
                // back.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            return result;

        }
        /// <summary>
        /// Overwrites all 27 data columns of the rows whose airoperid matches this object, using
        /// the caller's connection and transaction, and returns the helper's result or 0 after
        /// showing the error.
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Each column clause ends with a comma except the last one, ab_notice, so the
                // clause order must stay in step with the comma placement when columns are added
                // or removed.
                strSql.Append("update [trd_airbooking] set ");
                strSql.Append("ab_serialnumber=@ab_serialnumber,");
                strSql.Append("ab_proxy=@ab_proxy,");
                strSql.Append("ab_proxycontract=@ab_proxycontract,");
                strSql.Append("ab_proxytel=@ab_proxytel,");
                strSql.Append("ab_transport=@ab_transport,");
                strSql.Append("ab_trancontract=@ab_trancontract,");
                strSql.Append("ab_trantel=@ab_trantel,");
                strSql.Append("ab_state=@ab_state,");
                strSql.Append("ab_airline=@ab_airline,");
                strSql.Append("ab_flight=@ab_flight,");
                strSql.Append("ab_writeoffdate=@ab_writeoffdate,");
                strSql.Append("ab_date=@ab_date,");
                strSql.Append("ab_maintranno=@ab_maintranno,");
                strSql.Append("ab_branchtranno=@ab_branchtranno,");
                strSql.Append("ab_flydate=@ab_flydate,");
                strSql.Append("ab_arrivedate=@ab_arrivedate,");
                strSql.Append("ab_detail1=@ab_detail1,");
                strSql.Append("ab_transport2=@ab_transport2,");
                strSql.Append("ab_changeairline=@ab_changeairline,");
                strSql.Append("ab_changeflight=@ab_changeflight,");
                strSql.Append("ab_changestate=@ab_changestate,");
                strSql.Append("ab_flyport=@ab_flyport,");
                strSql.Append("ab_arrivedate2=@ab_arrivedate2,");
                strSql.Append("ab_changeflydate=@ab_changeflydate,");
                strSql.Append("ab_change_hawno=@ab_change_hawno,");
                strSql.Append("ab_detail2=@ab_detail2,");
                strSql.Append("ab_notice=@ab_notice");
                // Only airoperid selects the rows; ab_id is neither set nor used as a filter, so
                // one call can change several bookings.
                strSql.Append(" where airoperid=@airoperid ");
                // Same 28 parameters in the same order as in Add; the last one, airoperid, feeds
                // the WHERE clause rather than a SET clause.
                SqlParameter[] parameters = {
					new SqlParameter("@ab_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxy", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxycontract", SqlDbType.VarChar,400),
					new SqlParameter("@ab_proxytel", SqlDbType.VarChar,400),
					new SqlParameter("@ab_transport", SqlDbType.VarChar,400),
					new SqlParameter("@ab_trancontract", SqlDbType.VarChar,400),
					new SqlParameter("@ab_trantel", SqlDbType.VarChar,400),
					new SqlParameter("@ab_state", SqlDbType.VarChar,50),
					new SqlParameter("@ab_airline", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flight", SqlDbType.VarChar,400),
					new SqlParameter("@ab_writeoffdate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_date", SqlDbType.VarChar,50),
					new SqlParameter("@ab_maintranno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_branchtranno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flydate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_arrivedate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_detail1", SqlDbType.VarChar,8000),
					new SqlParameter("@ab_transport2", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changeairline", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changeflight", SqlDbType.VarChar,400),
					new SqlParameter("@ab_changestate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_flyport", SqlDbType.VarChar,400),
					new SqlParameter("@ab_arrivedate2", SqlDbType.VarChar,50),
					new SqlParameter("@ab_changeflydate", SqlDbType.VarChar,50),
					new SqlParameter("@ab_change_hawno", SqlDbType.VarChar,400),
					new SqlParameter("@ab_detail2", SqlDbType.VarChar,8000),
					new SqlParameter("@ab_notice", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = ab_serialnumber;
                parameters[1].Value = ab_proxy;
                parameters[2].Value = ab_proxycontract;
                parameters[3].Value = ab_proxytel;
                parameters[4].Value = ab_transport;
                parameters[5].Value = ab_trancontract;
                parameters[6].Value = ab_trantel;
                parameters[7].Value = ab_state;
                parameters[8].Value = ab_airline;
                parameters[9].Value = ab_flight;
                parameters[10].Value = ab_writeoffdate;
                parameters[11].Value = ab_date;
                parameters[12].Value = ab_maintranno;
                parameters[13].Value = ab_branchtranno;
                parameters[14].Value = ab_flydate;
                parameters[15].Value = ab_arrivedate;
                parameters[16].Value = ab_detail1;
                parameters[17].Value = ab_transport2;
                parameters[18].Value = ab_changeairline;
                parameters[19].Value = ab_changeflight;
                parameters[20].Value = ab_changestate;
                parameters[21].Value = ab_flyport;
                parameters[22].Value = ab_arrivedate2;
                parameters[23].Value = ab_changeflydate;
                parameters[24].Value = ab_change_hawno;
                parameters[25].Value = ab_detail2;
                parameters[26].Value = ab_notice;
                parameters[27].Value = airoperid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Whatever the update helper returns is passed straight back to the caller as the
                // result.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The log line names the serial number held by this object, which was also just
                // written into the row.
                Generic.SaveLog(user, " 修改空运订舱,流水号为：" + ab_serialnumber, "1", cmd);


            }
            catch (Exception ex)
            {
                // Swallowing the exception leaves the caller's transaction open and undecided;
                // only this 0 tells the caller that something failed.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            return result;


        }
        /// <summary>
        /// A narrower update for changing the flight: sets only carrier, airline, flight and
        /// departure date on rows matched by airoperid, leaving every other column as stored.
        /// </summary>
        public int UpdateAirline(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_airbooking] set ");
                strSql.Append("ab_transport=@ab_transport,");
                strSql.Append("ab_airline=@ab_airline,");
                strSql.Append("ab_flight=@ab_flight,");
                // Last SET clause, so it carries no trailing comma before the WHERE clause that
                // follows.
                strSql.Append("ab_flydate=@ab_flydate");
                strSql.Append(" where airoperid=@airoperid ");
                // Five parameters, the fifth being the airoperid filter; the assignments below
                // rely on this order.
                SqlParameter[] parameters = {
					new SqlParameter("@ab_transport", SqlDbType.VarChar,400),
					new SqlParameter("@ab_airline", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flight", SqlDbType.VarChar,400),
					new SqlParameter("@ab_flydate", SqlDbType.VarChar,50),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};

                parameters[0].Value = ab_transport;
                parameters[1].Value = ab_airline;
                parameters[2].Value = ab_flight;
                parameters[3].Value = ab_flydate;
                parameters[4].Value = airoperid;



                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // Runs on the caller's connection and transaction, which this method does not
                // commit.
                result = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                // The logged serial number comes from this object's current property and is not
                // part of the update, so it is accurate only if the caller loaded it.
                Generic.SaveLog(user, " 修改空运订舱航线,航班,起飞日期,承运人流水号为：" + ab_serialnumber, "1", cmd);
            }
            catch (Exception ex)
            {
                // Same failure convention as Update: the caller gets 0 and must decide on
                // rollback.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }

            return result;

        }
        /// <summary>
        /// Deletes each booking whose ab_id is in the array inside one transaction it creates
        /// itself, so either all listed rows go or none do; returns true on commit and false after
        /// showing the error.
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            bool flag = true;
            try
            {
                // Clearing both fields first means the catch and finally blocks see null, not a
                // leftover from an earlier call, if opening the connection fails.
                tran = null;
                conn = null;
                conn = SqlHelper.getConnection();
                // BeginTransaction needs an open connection, so the helper must hand back one that
                // is already open.
                tran = conn.BeginTransaction();
                // Built once and reused for every id, since only the parameter value changes
                // between iterations.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_airbooking] ");
                strSql.Append(" where ab_id=@id ");

                // An empty array runs no deletes, commits an empty transaction and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter is created each pass because a SqlParameter can belong to
                    // only one parameter collection at a time.
                    SqlParameter[] parameters = { new SqlParameter("@id", SqlDbType.BigInt) };
                    // The id arrives as text and is converted to BigInt when the command runs; a
                    // non-numeric entry throws and rolls back every delete made earlier in the
                    // loop.
                    parameters[0].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Each deleted id gets its own log entry through a command bound to the same
                    // transaction.
                    Generic.SaveLog(user, " 删除空运订舱id为：" + id[i], "1", cmd);
                }
                // Committed only after every id has been processed, which gives the all-or-nothing
                // behaviour.
                tran.Commit();

            }
            catch (Exception ex)
            {
                flag = false;
                // tran stays null when getting the connection or starting the transaction failed,
                // in which case there is nothing to roll back.
                if (tran != null)
                {
                    // A failing rollback is ignored so that the original error is still the one
                    // shown to the user.
                    try
                    {
                        tran.Rollback();
                    }
                    catch (Exception)
                    {
                    }
                }
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection on both success and failure; the fields keep their
                // references afterward, but the connection is no longer usable.
                if (conn != null)
                {
                    conn.Close();
                }
            }



            return flag;
        }


	}
}
