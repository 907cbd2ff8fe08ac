/*
 * Holds one daily memo row for a staff member and saves it to the trd_cust_daliymemo table with
 * insert, update and batch delete methods. Each method obtains its own connection from
 * SqlHelper.getConnection and begins a transaction. It then runs its SQL and a Generic.SaveLog
 * entry on the same command, and commits. On an exception it rolls back, shows the message in a
 * message box and returns false, and the finally block closes the connection. The conn and tran
 * fields are shared by all three methods and reassigned on every call, so one instance should not
 * run two of them at the same time.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;//Please add references
namespace cn.tordelix.sky
{
	/// <summary>
	/// 数据访问类:trd_cust_daliymemo
	/// </summary>
	[Serializable]
	internal class trd_cust_daliymemo
	{        
		public trd_cust_daliymemo()
		{}
		#region Model
		private long _memo_id;
		private string _memo_title;
		private string _memo_remind;
		private string _memo_remindtime;
		private string _memo_finished;
		private string _memo_content;
		private int? _memo_staffid;
		private string _memo_staffname;
        //事务处理申明   
        SqlConnection conn = null;
        /// <summary>
        /// Both fields are reassigned by each method and still hold the last connection and
        /// transaction after it returns. The catch and finally blocks reach them through these
        /// fields.
        /// </summary>
        SqlTransaction tran = null;

		/// <summary>
		/// 日程备忘id
		/// </summary>
		public long  memo_id
		{
			set{ _memo_id=value;}
			get{return _memo_id;}
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string memo_title
		{
			set{ _memo_title=value;}
			get{return _memo_title;}
		}
		/// <summary>
		/// 提醒方式
		/// </summary>
		public string memo_remind
		{
			set{ _memo_remind=value;}
			get{return _memo_remind;}
		}
		/// <summary>
		/// 提醒时间
		/// </summary>
		public string memo_remindtime
		{
			set{ _memo_remindtime=value;}
			get{return _memo_remindtime;}
		}
		/// <summary>
		/// 完成时间
		/// </summary>
		public string memo_finished
		{
			set{ _memo_finished=value;}
			get{return _memo_finished;}
		}
		/// <summary>
		/// 备忘内容
		/// </summary>
		public string memo_content
		{
			set{ _memo_content=value;}
			get{return _memo_content;}
		}
		/// <summary>
		/// 业务内勤id
		/// </summary>
		public int? memo_staffid
		{
			set{ _memo_staffid=value;}
			get{return _memo_staffid;}
		}
		/// <summary>
		/// 业务内勤
		/// </summary>
		public string memo_staffname
		{
			set{ _memo_staffname=value;}
			get{return _memo_staffname;}
		}
		#endregion Model

		#region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(UserManage user)
		{
            // Stays true unless an exception is caught. The new memo_id is only written into the
            // log text, not stored back into the memo_id property.
            bool flg = true;
            try
            {
                StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into [trd_cust_daliymemo] (");
            strSql.Append("memo_title,memo_remind,memo_remindtime,memo_finished,memo_content,memo_staffid,memo_staffname)");
			strSql.Append(" values (");
            strSql.Append("@memo_title,@memo_remind,@memo_remindtime,@memo_finished,@memo_content,@memo_staffid,@memo_staffname)");
			// @@IDENTITY makes the batch return the identity value just generated, which becomes
			// the ID shown in the log entry.
			strSql.Append(";select @@IDENTITY");
			SqlParameter[] parameters = {
					new SqlParameter("@memo_title", SqlDbType.VarChar,4000),
					new SqlParameter("@memo_remind", SqlDbType.VarChar,50),
					new SqlParameter("@memo_remindtime", SqlDbType.VarChar,50),
					new SqlParameter("@memo_finished", SqlDbType.VarChar,50),
					new SqlParameter("@memo_content", SqlDbType.VarChar,8000),
					new SqlParameter("@memo_staffid", SqlDbType.Int,4),
					new SqlParameter("@memo_staffname", SqlDbType.VarChar,50)};
            parameters[0].Value = memo_title;
            parameters[1].Value = memo_remind;
            parameters[2].Value = memo_remindtime;
            parameters[3].Value = memo_finished;
            parameters[4].Value = memo_content;
            parameters[5].Value = memo_staffid;
            parameters[6].Value = memo_staffname;

            // BeginTransaction is called straight away, so getConnection must hand back a
            // connection that is already open.
            conn = SqlHelper.getConnection();//获取连接数据库         
            tran = conn.BeginTransaction();//开启事务

            SqlCommand cmd = new SqlCommand();
            cmd.Transaction = tran;
            cmd.Connection = conn;

            object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);//执行事务
            string flag = (obj).ToString();
            // Because the log call comes before Commit, an exception from it also sends the insert
            // to the rollback below.
            Generic.SaveLog(user, " 添加日程备忘" + "ID为：" + obj.ToString(), "1", cmd);
            //提交事务
            tran.Commit();
            }
            catch(Exception e)
            {
                flg = false;   //事务操作已经失败
                // tran may still hold a finished transaction from an earlier call on this
                // instance. A completed SqlTransaction reports a null Connection, so this test
                // skips the rollback in that case and also when no transaction was ever begun.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();//回滚事务
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The null test covers a first call that failed before getConnection returned.
                // Closing a connection already closed by an earlier call is harmless.
                if (conn != null)
                    conn.Close();//关闭数据库连接
            }
            return flg;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(UserManage user)
		{
            bool flg = true;
            try
            {
                StringBuilder strSql=new StringBuilder();
			strSql.Append("update [trd_cust_daliymemo] set ");
			strSql.Append("memo_title=@memo_title,");
			strSql.Append("memo_remind=@memo_remind,");
			strSql.Append("memo_remindtime=@memo_remindtime,");
			strSql.Append("memo_finished=@memo_finished,");
			strSql.Append("memo_content=@memo_content,");
			strSql.Append("memo_staffid=@memo_staffid,");
			strSql.Append("memo_staffname=@memo_staffname");
			// Every listed column is overwritten from the properties, and memo_id alone picks the
			// row.
			strSql.Append(" where memo_id=@memo_id ");
			SqlParameter[] parameters = {
					new SqlParameter("@memo_title", SqlDbType.VarChar,4000),
					new SqlParameter("@memo_remind", SqlDbType.VarChar,50),
					new SqlParameter("@memo_remindtime", SqlDbType.VarChar,50),
					new SqlParameter("@memo_finished", SqlDbType.VarChar,50),
					new SqlParameter("@memo_content", SqlDbType.VarChar,8000),
					new SqlParameter("@memo_staffid", SqlDbType.Int,4),
					new SqlParameter("@memo_staffname", SqlDbType.VarChar,50),
					new SqlParameter("@memo_id", SqlDbType.BigInt,8)};
            parameters[0].Value = memo_title;
            parameters[1].Value = memo_remind;
            parameters[2].Value = memo_remindtime;
            parameters[3].Value = memo_finished;
            parameters[4].Value = memo_content;
            parameters[5].Value = memo_staffid;
            parameters[6].Value = memo_staffname;
            parameters[7].Value = memo_id;


            conn = SqlHelper.getConnection();//获取连接数据库         
            tran = conn.BeginTransaction();//开启事务

            SqlCommand cmd = new SqlCommand();
            cmd.Transaction = tran;
            cmd.Connection = conn;

            // The update runs through the scalar helper, and its return value plays no part in the
            // result. Success means only that no exception was raised, even if no row matched
            // memo_id.
            object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);//执行事务

            Generic.SaveLog(user, " 修改日程备忘"+",id为：" + memo_id, "1", cmd);
            //提交事务
            tran.Commit();
            }
            catch(Exception e)
            {
                flg = false;   //事务操作已经失败
                tran.Rollback();//回滚事务
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();//关闭数据库连接
            }
            return flg;
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool Delete(string[] id,UserManage user)
		{
            // An empty id array still opens and commits an empty transaction and returns true.
            bool flg = true;
            
            try
            {
                // The connection and transaction open before the loop, so every delete and its log
                // entry share one transaction. Either all ids are removed, or, after any
                // exception, none are.
                conn = SqlHelper.getConnection();//获取连接数据库         
                tran = conn.BeginTransaction();//开启事务

                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_cust_daliymemo] ");
                strSql.Append(" where memo_id=@memo_id ");
               
                

                for (int j = 0; j < id.Length; j++)
                {
                    SqlParameter[] parameters ={
					new SqlParameter("@memo_id", SqlDbType.BigInt)			};
                    // Each string id passes through Generic.ToInt32 before it is bound to the
                    // BigInt memo_id parameter.
                    parameters[0].Value = Generic.ToInt32(id[j]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                       // The same SQL text is reused for each id with a fresh command bound to the
                       // shared connection and transaction.
                       SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                       Generic.SaveLog(user, " 删除日程备忘id为：" + id[j], "1", cmd);
                    }
                     //提交事务
                     tran.Commit();
            }
            catch (Exception e)
            {
                flg = false;   //事务操作已经失败
                tran.Rollback();//回滚事务
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();//关闭数据库连接
            }
            return flg;
		}


		#endregion  BasicMethod
}
}
