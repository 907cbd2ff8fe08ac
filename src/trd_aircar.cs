/*
 * Holds one row of the trd_aircar table as plain properties and writes it to SQL Server with
 * parameterized insert, update and delete statements. Add and Update run on a connection and
 * transaction supplied by the caller, so the caller decides when to commit or roll back. Delete
 * opens its own connection, runs every listed id inside one transaction and commits or rolls back
 * by itself. After each statement, Generic.SaveLog is handed the same command, which carries the
 * same connection and transaction. No method lets an exception escape: each shows the message in a
 * MessageBox and reports failure through its return value.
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
	/// 表:trd_aircar 
	/// </summary>
	[Serializable]
	internal class trd_aircar
	{
		/// <summary>
		/// Properties start at their type defaults (null strings, 0 for ac_id, null for airoperid),
		/// so callers must fill every column they want stored before calling Add or Update.
		/// </summary>
		public trd_aircar()
		{}
		#region Model
		/// <summary>
		/// Row key. Add neither inserts it nor writes the generated identity back into it, and
		/// Delete works from the ids passed to it rather than from this field.
		/// </summary>
		private long _ac_id;
		private string _ac_landfleet;
		private string _ac_landcontract;
		private string _ac_landtel;
		private string _ac_landstate;
		private string _ac_loadcontract;
		private string _ac_loadtel;
		private string _ac_loadtime;
		private string _ac_preloadtime;
		private string _ac_loadaddress;
		private string _ac_packnumber;
		private string _ac_leaveaddress;
		private string _ac_carlicense;
		private string _ac_driver;
		private string _ac_drivertel;
		private string _ac_landdetail;
		private string _ac_landfleet2;
		private string _ac_landcontract2;
		private string _ac_landtel2;
		private string _ac_landnotice;
		private string _ac_landproxy2;
		private string _ac_landloadport2;
		private string _ac_landloadtime2;
		private string _ac_landarrive2;
		private string _ac_landdetail2;
		private string _ac_landstate2;
		private string _ac_serialnumber;
		private string _ac_notice;
		/// <summary>
		/// Nullable link value that Add stores as the last inserted column and that Update uses as
		/// its WHERE key.
		/// </summary>
		private int? _airoperid;
		public long ac_id
		{
			set{ _ac_id=value;}
			get{return _ac_id;}
		}
		public string ac_landfleet
		{
			set{ _ac_landfleet=value;}
			get{return _ac_landfleet;}
		}
		public string ac_landcontract
		{
			set{ _ac_landcontract=value;}
			get{return _ac_landcontract;}
		}
		public string ac_landtel
		{
			set{ _ac_landtel=value;}
			get{return _ac_landtel;}
		}
		public string ac_landstate
		{
			set{ _ac_landstate=value;}
			get{return _ac_landstate;}
		}
		public string ac_loadcontract
		{
			set{ _ac_loadcontract=value;}
			get{return _ac_loadcontract;}
		}
		public string ac_loadtel
		{
			set{ _ac_loadtel=value;}
			get{return _ac_loadtel;}
		}
		public string ac_loadtime
		{
			set{ _ac_loadtime=value;}
			get{return _ac_loadtime;}
		}
		public string ac_preloadtime
		{
			set{ _ac_preloadtime=value;}
			get{return _ac_preloadtime;}
		}
		public string ac_loadaddress
		{
			set{ _ac_loadaddress=value;}
			get{return _ac_loadaddress;}
		}
		public string ac_packnumber
		{
			set{ _ac_packnumber=value;}
			get{return _ac_packnumber;}
		}
		public string ac_leaveaddress
		{
			set{ _ac_leaveaddress=value;}
			get{return _ac_leaveaddress;}
		}
		public string ac_carlicense
		{
			set{ _ac_carlicense=value;}
			get{return _ac_carlicense;}
		}
		public string ac_driver
		{
			set{ _ac_driver=value;}
			get{return _ac_driver;}
		}
		public string ac_drivertel
		{
			set{ _ac_drivertel=value;}
			get{return _ac_drivertel;}
		}
		public string ac_landdetail
		{
			set{ _ac_landdetail=value;}
			get{return _ac_landdetail;}
		}
		public string ac_landfleet2
		{
			set{ _ac_landfleet2=value;}
			get{return _ac_landfleet2;}
		}
		public string ac_landcontract2
		{
			set{ _ac_landcontract2=value;}
			get{return _ac_landcontract2;}
		}
		public string ac_landtel2
		{
			set{ _ac_landtel2=value;}
			get{return _ac_landtel2;}
		}
		public string ac_landnotice
		{
			set{ _ac_landnotice=value;}
			get{return _ac_landnotice;}
		}
		public string ac_landproxy2
		{
			set{ _ac_landproxy2=value;}
			get{return _ac_landproxy2;}
		}
		public string ac_landloadport2
		{
			set{ _ac_landloadport2=value;}
			get{return _ac_landloadport2;}
		}
		public string ac_landloadtime2
		{
			set{ _ac_landloadtime2=value;}
			get{return _ac_landloadtime2;}
		}
		public string ac_landarrive2
		{
			set{ _ac_landarrive2=value;}
			get{return _ac_landarrive2;}
		}
		public string ac_landdetail2
		{
			set{ _ac_landdetail2=value;}
			get{return _ac_landdetail2;}
		}
		public string ac_landstate2
		{
			set{ _ac_landstate2=value;}
			get{return _ac_landstate2;}
		}
		public string ac_serialnumber
		{
			set{ _ac_serialnumber=value;}
			get{return _ac_serialnumber;}
		}
		public string ac_notice
		{
			set{ _ac_notice=value;}
			get{return _ac_notice;}
		}
		public int? airoperid
		{
			set{ _airoperid=value;}
			get{return _airoperid;}
		}
		#endregion Model
        /// <summary>
        /// Used only by Delete, which opens and closes its own connection. Add and Update take
        /// parameters with the same names, which hide these fields inside those methods.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

        #region 增删改
        /// <summary>
        /// Inserts the current property values through the caller's connection and transaction.
        /// Returns 1 when both the insert and the log call succeed, otherwise 0. It never commits
        /// or rolls back, so the caller must do so in either case.
        /// </summary>
        public int Add(SqlConnection conn,SqlTransaction tran,UserManage user)
        {
            int flag = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_aircar] (");
                // ac_id is left out of the column list because the database generates it. The 28
                // names here, the 28 placeholders and the 28 array entries below must match one
                // for one.
                strSql.Append("ac_landfleet,ac_landcontract,ac_landtel,ac_landstate,ac_loadcontract,ac_loadtel,ac_loadtime,ac_preloadtime,ac_loadaddress,ac_packnumber,ac_leaveaddress,ac_carlicense,ac_driver,ac_drivertel,ac_landdetail,ac_landfleet2,ac_landcontract2,ac_landtel2,ac_landnotice,ac_landproxy2,ac_landloadport2,ac_landloadtime2,ac_landarrive2,ac_landdetail2,ac_landstate2,ac_serialnumber,ac_notice,airoperid)");
                strSql.Append(" values (");
                strSql.Append("@ac_landfleet,@ac_landcontract,@ac_landtel,@ac_landstate,@ac_loadcontract,@ac_loadtel,@ac_loadtime,@ac_preloadtime,@ac_loadaddress,@ac_packnumber,@ac_leaveaddress,@ac_carlicense,@ac_driver,@ac_drivertel,@ac_landdetail,@ac_landfleet2,@ac_landcontract2,@ac_landtel2,@ac_landnotice,@ac_landproxy2,@ac_landloadport2,@ac_landloadtime2,@ac_landarrive2,@ac_landdetail2,@ac_landstate2,@ac_serialnumber,@ac_notice,@airoperid)");
                // @@IDENTITY returns the last identity value generated on this connection, so the
                // scalar result is the new row's key.
                strSql.Append(";select @@IDENTITY");
                // Parameters bind to the SQL text by name. What must stay aligned is each array
                // position with the index assignments below. For example, position 27 is
                // @airoperid and receives the airoperid property.
                SqlParameter[] parameters = {
					new SqlParameter("@ac_landfleet", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landcontract", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landtel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landstate", SqlDbType.VarChar,50),
					new SqlParameter("@ac_loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@ac_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_loadtime", SqlDbType.VarChar,50),
					new SqlParameter("@ac_preloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@ac_loadaddress", SqlDbType.VarChar,8000),
					new SqlParameter("@ac_packnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ac_leaveaddress", SqlDbType.VarChar,8000),
					new SqlParameter("@ac_carlicense", SqlDbType.VarChar,400),
					new SqlParameter("@ac_driver", SqlDbType.VarChar,400),
					new SqlParameter("@ac_drivertel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landdetail", SqlDbType.VarChar,8000),
					new SqlParameter("@ac_landfleet2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landcontract2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landtel2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landnotice", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landproxy2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landloadport2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landloadtime2", SqlDbType.VarChar,50),
					new SqlParameter("@ac_landarrive2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landdetail2", SqlDbType.VarChar,8000),
					new SqlParameter("@ac_landstate2", SqlDbType.VarChar,50),
					new SqlParameter("@ac_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ac_notice", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = ac_landfleet;
                parameters[1].Value = ac_landcontract;
                parameters[2].Value = ac_landtel;
                parameters[3].Value = ac_landstate;
                parameters[4].Value = ac_loadcontract;
                parameters[5].Value = ac_loadtel;
                parameters[6].Value = ac_loadtime;
                parameters[7].Value = ac_preloadtime;
                parameters[8].Value = ac_loadaddress;
                parameters[9].Value = ac_packnumber;
                parameters[10].Value = ac_leaveaddress;
                parameters[11].Value = ac_carlicense;
                parameters[12].Value = ac_driver;
                parameters[13].Value = ac_drivertel;
                parameters[14].Value = ac_landdetail;
                parameters[15].Value = ac_landfleet2;
                parameters[16].Value = ac_landcontract2;
                parameters[17].Value = ac_landtel2;
                parameters[18].Value = ac_landnotice;
                parameters[19].Value = ac_landproxy2;
                parameters[20].Value = ac_landloadport2;
                parameters[21].Value = ac_landloadtime2;
                parameters[22].Value = ac_landarrive2;
                parameters[23].Value = ac_landdetail2;
                parameters[24].Value = ac_landstate2;
                parameters[25].Value = ac_serialnumber;
                parameters[26].Value = ac_notice;
                parameters[27].Value = airoperid;

                SqlCommand cmd = new SqlCommand();
                // ADO.NET rejects a command run on a connection with a pending transaction unless
                // the command is enlisted in it. This line also keeps the insert and the log write
                // inside the caller's unit of work.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                
                    // The returned identity is used only in the log text below. It is not returned
                    // to the caller or stored in ac_id.
                    object a = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    // flag is set before logging. If SaveLog throws, the catch resets flag to 0
                    // even though the insert has already run inside the caller's transaction, so
                    // the caller's rollback decides whether the row stays.
                    flag = 1;
                    Generic.SaveLog(user, " 添加空运拖车ID为：" + a.ToString(), "1", cmd);
                

            }
            catch (Exception ex)
            {
                // Failure is only signalled by the 0 result and the message box. The transaction
                // is left for the caller to roll back.
                flag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return flag;
        }
        /// <summary>
        /// Overwrites every stored column except ac_id and airoperid with the current property
        /// values, on the caller's connection and transaction. Returns whatever
        /// SqlHelper.ExecuteNonQueryUpdate reports, or 0 after any exception, which it shows in a
        /// message box.
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int flag = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_aircar] set ");
                strSql.Append("ac_landfleet=@ac_landfleet,");
                strSql.Append("ac_landcontract=@ac_landcontract,");
                strSql.Append("ac_landtel=@ac_landtel,");
                strSql.Append("ac_landstate=@ac_landstate,");
                strSql.Append("ac_loadcontract=@ac_loadcontract,");
                strSql.Append("ac_loadtel=@ac_loadtel,");
                strSql.Append("ac_loadtime=@ac_loadtime,");
                strSql.Append("ac_preloadtime=@ac_preloadtime,");
                strSql.Append("ac_loadaddress=@ac_loadaddress,");
                strSql.Append("ac_packnumber=@ac_packnumber,");
                strSql.Append("ac_leaveaddress=@ac_leaveaddress,");
                strSql.Append("ac_carlicense=@ac_carlicense,");
                strSql.Append("ac_driver=@ac_driver,");
                strSql.Append("ac_drivertel=@ac_drivertel,");
                strSql.Append("ac_landdetail=@ac_landdetail,");
                strSql.Append("ac_landfleet2=@ac_landfleet2,");
                strSql.Append("ac_landcontract2=@ac_landcontract2,");
                strSql.Append("ac_landtel2=@ac_landtel2,");
                strSql.Append("ac_landnotice=@ac_landnotice,");
                strSql.Append("ac_landproxy2=@ac_landproxy2,");
                strSql.Append("ac_landloadport2=@ac_landloadport2,");
                strSql.Append("ac_landloadtime2=@ac_landloadtime2,");
                strSql.Append("ac_landarrive2=@ac_landarrive2,");
                strSql.Append("ac_landdetail2=@ac_landdetail2,");
                strSql.Append("ac_landstate2=@ac_landstate2,");
                strSql.Append("ac_serialnumber=@ac_serialnumber,");
                strSql.Append("ac_notice=@ac_notice");
                // Rows are matched on airoperid, not ac_id. Every row sharing that airoperid value
                // receives the same values, and no row changes if none matches.
                strSql.Append(" where airoperid=@airoperid ");
                // Same names and order as in Add. The parameter-to-property mapping below
                // therefore repeats Add's index for index, with airoperid again at position 27.
                SqlParameter[] parameters = {
					new SqlParameter("@ac_landfleet", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landcontract", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landtel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landstate", SqlDbType.VarChar,50),
					new SqlParameter("@ac_loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@ac_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_loadtime", SqlDbType.VarChar,50),
					new SqlParameter("@ac_preloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@ac_loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@ac_packnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ac_leaveaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@ac_carlicense", SqlDbType.VarChar,400),
					new SqlParameter("@ac_driver", SqlDbType.VarChar,400),
					new SqlParameter("@ac_drivertel", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@ac_landfleet2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landcontract2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landtel2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landnotice", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landproxy2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landloadport2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landloadtime2", SqlDbType.VarChar,50),
					new SqlParameter("@ac_landarrive2", SqlDbType.VarChar,400),
					new SqlParameter("@ac_landdetail2", SqlDbType.VarChar,4000),
					new SqlParameter("@ac_landstate2", SqlDbType.VarChar,50),
					new SqlParameter("@ac_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@ac_notice", SqlDbType.VarChar,400),
					new SqlParameter("@airoperid", SqlDbType.Int,4)};
                parameters[0].Value = ac_landfleet;
                parameters[1].Value = ac_landcontract;
                parameters[2].Value = ac_landtel;
                parameters[3].Value = ac_landstate;
                parameters[4].Value = ac_loadcontract;
                parameters[5].Value = ac_loadtel;
                parameters[6].Value = ac_loadtime;
                parameters[7].Value = ac_preloadtime;
                parameters[8].Value = ac_loadaddress;
                parameters[9].Value = ac_packnumber;
                parameters[10].Value = ac_leaveaddress;
                parameters[11].Value = ac_carlicense;
                parameters[12].Value = ac_driver;
                parameters[13].Value = ac_drivertel;
                parameters[14].Value = ac_landdetail;
                parameters[15].Value = ac_landfleet2;
                parameters[16].Value = ac_landcontract2;
                parameters[17].Value = ac_landtel2;
                parameters[18].Value = ac_landnotice;
                parameters[19].Value = ac_landproxy2;
                parameters[20].Value = ac_landloadport2;
                parameters[21].Value = ac_landloadtime2;
                parameters[22].Value = ac_landarrive2;
                parameters[23].Value = ac_landdetail2;
                parameters[24].Value = ac_landstate2;
                parameters[25].Value = ac_serialnumber;
                parameters[26].Value = ac_notice;
                // Here airoperid supplies only the WHERE key. It is not in the SET list, so Update
                // cannot change it.
                parameters[27].Value = airoperid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                
                    // The caller sees SqlHelper's return value directly, so its meaning for zero
                    // matched rows depends on that helper.
                    flag = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                    // The log records the ac_serialnumber property as it stands in memory, not a
                    // value read back from the updated rows.
                    Generic.SaveLog(user, " 修改空运拖车,流水号为：" + ac_serialnumber, "1", cmd);
            }
            catch (Exception ex)
            {
                flag = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
            return flag;
        }
        /// <summary>
        /// Deletes one row per entry in id inside a single transaction that it opens and commits
        /// itself. Returns true only when the commit is reached. On any exception it rolls back
        /// every deletion from this call, shows the message and returns false.
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            bool flag = true;
            try
            {
                // BeginTransaction needs an open connection, so this relies on getConnection
                // returning one already opened. The connection and transaction are kept in the
                // instance fields for use by the catch and finally blocks.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_aircar] ");
                // The statement text is the same for every id. Only the bound parameter value
                // changes per loop pass.
                strSql.Append(" where ac_id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter array and command are built on each pass, so no parameter
                    // object is attached to more than one command.
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // The string id is converted to bigint when the command runs. For example,
                    // "42" deletes the row whose ac_id is 42, while a non-numeric entry throws and
                    // rolls back every earlier deletion in this call.
                    parameters[0].Value = id[i];
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    
                        // The delete and its log entry run on the same command and transaction, so
                        // a failure in either one undoes the whole batch.
                        SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                        Generic.SaveLog(user, " 删除空运拖车id为：" + id[i], "1", cmd);
                    
                }
                // Reached only after every id has been processed. An empty array commits an empty
                // transaction and returns true. A null array throws at id.Length and goes to the
                // catch.
                tran.Commit();
            }
            catch (Exception ex)
            {
                flag = false;
                // tran is still null if opening the connection or starting the transaction failed
                // on the first call, so there is nothing to roll back.
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection this method opened does not
                // stay open.
                if (conn != null)
                    conn.Close();
            }
            // flag stays true unless the catch ran.
            return flag;
        }
        #endregion
    }
}
