/*
 * Holds one port record, with names, number, flag fields, airline and country references and
 * free-text detail, and writes it to the trd_oceanair_port table. Add inserts the current property
 * values and logs the new identity. Update overwrites every column of the row matching id. Delete
 * removes a list of ids in one transaction. Each method follows the same sequence: get a
 * connection from SqlHelper, begin a transaction, run parameterised SQL on a command bound to it,
 * log through Generic.SaveLog on that command, then commit. A failure rolls back the data change
 * and its log entry, shows the error in a message box, and is reported through the return value.
 * The connection and transaction live in instance fields that each call overwrites, so one
 * instance should not run calls concurrently.
 */
using System.Data;
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky 
{
	/// <summary>
	/// 数据访问类:trd_oceanair_port
	/// </summary>
	[Serializable]
	public class trd_oceanair_port
	{
		public trd_oceanair_port()
		{}
		#region Model
		private long _id;
		private string _portname;
		private string _portnumber;
		private string _portfullname;
		private string _portenglishname;
		private string _isstartport;
		private string _ischangeport;
		private string _isaimport;
		private string _airline;
		private string _aimportproxy;
		private string _countryarea;
		private string _fmc;
		private string _ams;
		private string _detail;
		private string _types;
		private string _airlineid;
		private string _countryid;
		/// <summary>
		/// Used only by Update, as the WHERE key; Add leaves it unsent and reads the generated
		/// identity instead.
		/// </summary>
		public long id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string portname
		{
			set{ _portname=value;}
			get{return _portname;}
		}
		public string portnumber
		{
			set{ _portnumber=value;}
			get{return _portnumber;}
		}
		public string portfullname
		{
			set{ _portfullname=value;}
			get{return _portfullname;}
		}
		public string portenglishname
		{
			set{ _portenglishname=value;}
			get{return _portenglishname;}
		}
		/// <summary>
		/// Stored as VarChar(50) text like the two fields after it; the code passes whatever string
		/// is set without checking it.
		/// </summary>
		public string isstartport
		{
			set{ _isstartport=value;}
			get{return _isstartport;}
		}
		public string ischangeport
		{
			set{ _ischangeport=value;}
			get{return _ischangeport;}
		}
		public string isaimport
		{
			set{ _isaimport=value;}
			get{return _isaimport;}
		}
		public string airline
		{
			set{ _airline=value;}
			get{return _airline;}
		}
		public string aimportproxy
		{
			set{ _aimportproxy=value;}
			get{return _aimportproxy;}
		}
		public string countryarea
		{
			set{ _countryarea=value;}
			get{return _countryarea;}
		}
		public string fmc
		{
			set{ _fmc=value;}
			get{return _fmc;}
		}
		public string ams
		{
			set{ _ams=value;}
			get{return _ams;}
		}
		public string detail
		{
			set{ _detail=value;}
			get{return _detail;}
		}
		public string types
		{
			set{ _types=value;}
			get{return _types;}
		}
		/// <summary>
		/// Sent as VarChar(50) text, not as a numeric key, in both Add and Update.
		/// </summary>
		public string airlineid
		{
			set{ _airlineid=value;}
			get{return _airlineid;}
		}
		public string countryid
		{
			set{ _countryid=value;}
			get{return _countryid;}
		}
		#endregion Model
		#region  BasicMethod
        /// <summary>
        /// Instance-level, so a second call on the same object replaces these before the first has
        /// finished with them.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(UserManage user)
		{
            // 1 after a committed insert, 0 when anything threw.
            int i =0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceanair_port] (");
                // The sixteen columns must stay in the same order as the values list below and the
                // parameter array, because the values are assigned by index.
                strSql.Append("portname,portnumber,portfullname,portenglishname,isstartport,ischangeport,isaimport,airline,aimportproxy,countryarea,fmc,ams,detail,types,airlineid,countryid)");
                strSql.Append(" values (");
                strSql.Append("@portname,@portnumber,@portfullname,@portenglishname,@isstartport,@ischangeport,@isaimport,@airline,@aimportproxy,@countryarea,@fmc,@ams,@detail,@types,@airlineid,@countryid)");
                // The trailing select makes the batch return the identity generated by this
                // insert, which becomes obj.
                strSql.Append(";select @@IDENTITY");
                // Index positions 0 to 15 line up with the column list; adding a column means
                // updating the SQL, this array and the assignments together.
                SqlParameter[] parameters = {
					new SqlParameter("@portname", SqlDbType.VarChar,50),
					new SqlParameter("@portnumber", SqlDbType.VarChar,50),
					new SqlParameter("@portfullname", SqlDbType.VarChar,400),
					new SqlParameter("@portenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@isstartport", SqlDbType.VarChar,50),
					new SqlParameter("@ischangeport", SqlDbType.VarChar,50),
					new SqlParameter("@isaimport", SqlDbType.VarChar,50),
					new SqlParameter("@airline", SqlDbType.VarChar,400),
					new SqlParameter("@aimportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@countryarea", SqlDbType.VarChar,400),
					new SqlParameter("@fmc", SqlDbType.VarChar,50),
					new SqlParameter("@ams", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@airlineid", SqlDbType.VarChar,50),
					new SqlParameter("@countryid", SqlDbType.VarChar,50)};
                parameters[0].Value = portname;
                parameters[1].Value = portnumber;
                parameters[2].Value = portfullname;
                parameters[3].Value = portenglishname;
                parameters[4].Value = isstartport;
                parameters[5].Value = ischangeport;
                parameters[6].Value = isaimport;
                parameters[7].Value = airline;
                parameters[8].Value = aimportproxy;
                parameters[9].Value = countryarea;
                parameters[10].Value = fmc;
                parameters[11].Value = ams;
                parameters[12].Value = detail;
                parameters[13].Value = types;
                parameters[14].Value = airlineid;
                parameters[15].Value = countryid;
                conn = SqlHelper.getConnection();

                // The command below carries this transaction, so the insert and the log write
                // share it.
                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Set before logging and commit, and reset to 0 by the catch block if either of
                // those throws.
                i = 1;

                // Log message includes the identity returned by the insert.
                Generic.SaveLog(user, " 添加港口资料ID为：" + obj.ToString(), "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check avoids rolling back a finished transaction.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the connection whether the insert committed or failed.
                if (conn != null) conn.Close();
            }            
            
            return i;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(UserManage user)
		{
			int i=0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceanair_port] set ");
                strSql.Append("portname=@portname,");
                strSql.Append("portnumber=@portnumber,");
                strSql.Append("portfullname=@portfullname,");
                strSql.Append("portenglishname=@portenglishname,");
                strSql.Append("isstartport=@isstartport,");
                strSql.Append("ischangeport=@ischangeport,");
                strSql.Append("isaimport=@isaimport,");
                strSql.Append("airline=@airline,");
                strSql.Append("aimportproxy=@aimportproxy,");
                strSql.Append("countryarea=@countryarea,");
                strSql.Append("fmc=@fmc,");
                strSql.Append("ams=@ams,");
                strSql.Append("detail=@detail,");
                strSql.Append("types=@types,");
                strSql.Append("airlineid=@airlineid,");
                // The last assignment has no trailing comma because the WHERE clause is appended
                // next.
                strSql.Append("countryid=@countryid");
                strSql.Append(" where id=@id ");
                // Same sixteen column parameters as Add plus @id at index 16 for the WHERE clause.
                SqlParameter[] parameters = {
					new SqlParameter("@portname", SqlDbType.VarChar,50),
					new SqlParameter("@portnumber", SqlDbType.VarChar,50),
					new SqlParameter("@portfullname", SqlDbType.VarChar,400),
					new SqlParameter("@portenglishname", SqlDbType.VarChar,400),
					new SqlParameter("@isstartport", SqlDbType.VarChar,50),
					new SqlParameter("@ischangeport", SqlDbType.VarChar,50),
					new SqlParameter("@isaimport", SqlDbType.VarChar,50),
					new SqlParameter("@airline", SqlDbType.VarChar,400),
					new SqlParameter("@aimportproxy", SqlDbType.VarChar,400),
					new SqlParameter("@countryarea", SqlDbType.VarChar,400),
					new SqlParameter("@fmc", SqlDbType.VarChar,50),
					new SqlParameter("@ams", SqlDbType.VarChar,50),
					new SqlParameter("@detail", SqlDbType.VarChar,4000),
					new SqlParameter("@types", SqlDbType.VarChar,50),
					new SqlParameter("@airlineid", SqlDbType.VarChar,50),
					new SqlParameter("@countryid", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = portname;
                parameters[1].Value = portnumber;
                parameters[2].Value = portfullname;
                parameters[3].Value = portenglishname;
                parameters[4].Value = isstartport;
                parameters[5].Value = ischangeport;
                parameters[6].Value = isaimport;
                parameters[7].Value = airline;
                parameters[8].Value = aimportproxy;
                parameters[9].Value = countryarea;
                parameters[10].Value = fmc;
                parameters[11].Value = ams;
                parameters[12].Value = detail;
                parameters[13].Value = types;
                parameters[14].Value = airlineid;
                parameters[15].Value = countryid;
                // Picks the row to overwrite; with no matching row nothing changes, no error is
                // raised, and 1 is still returned.
                parameters[16].Value = id;
                conn = SqlHelper.getConnection();

                tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // ExecuteScalarSubmit is used for the UPDATE too; its result is not read.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                i = 1;

                // Logged on the same command, so a failed log write rolls back the update.
                Generic.SaveLog(user, " 修改港口资料,id为：" + id, "1", cmd);
                tran.Commit();
            }
            catch (Exception ex)
            {
                i = 0;
                // Same guard as in Add: skip the rollback when the transaction is already
                // finished.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return i;

		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string[] id,UserManage user)
		{
			// Turned false only by an exception, which rolls back every delete in the batch.
			bool flag=true;
			try
			{
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

				// The SQL text is built once and reused for every id in the loop.
				StringBuilder strSql=new StringBuilder();
				strSql.Append("delete from [trd_oceanair_port] ");
				strSql.Append(" where id=@id ");
                // An empty array deletes nothing, commits an empty transaction and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // Each id string is converted through Generic.ToInt32 before binding to the
                    // BigInt parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    // A fresh command per id, all on the shared connection and transaction.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    // One log entry per id, written inside the transaction.
                    Generic.SaveLog(user, " 删除港口资料id为：" + id[i], "1", cmd);
                }

                // Single commit after the loop, so the listed rows and their log entries are kept
                // together or discarded together.
                tran.Commit();
			}
			catch(Exception ex)
			{
                flag = false;
                // Rolls back every delete and log entry made so far in this batch.
                if (tran != null && tran.Connection != null) tran.Rollback();
                MessageBox.Show(ex.Message);
			}
            finally
            {
                conn.Close();
            }  
			return flag;
		}
		#endregion  BasicMethod
	}
}
