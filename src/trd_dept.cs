/*
 * Represents one row of the trd_dept table as settable properties and writes it to SQL Server
 * through an insert, a full update, an update of the deptaudit column only, and a multi-row
 * delete. Each write method opens its own connection through SqlHelper.getConnection and keeps it,
 * with a new transaction, in the conn and tran fields. It then runs its parameterised statement
 * and passes the same command to Generic.SaveLog before committing. On any exception it rolls back
 * an open transaction, shows the message in a MessageBox and returns 0 or false instead of
 * throwing. The connection is closed in every path, and callers must set the properties first
 * because each method reads them when it fills its parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
namespace cn.tordelix.sky
{
    /// <summary>
    /// trd_dept部门级联
    /// </summary>
    [Serializable]
    class trd_dept
    {
        public trd_dept()
		{
		}
		/// <summary>
		/// Backing fields for the columns. Only the deptid key is numeric; the date, editor and
		/// flag values are kept and sent as text, for example editdate as VarChar 50.
		/// </summary>
		private long _deptid;
		private string _deptenname;
		private string _deptcnname;
		private string _refbranchfirm;
		private string _branchfirmname;
		private string _editdate;
		private string _editer;
        private string _islimit;

        /// <summary>
        /// Only UpdateAudit writes this value. Add and Update leave the deptaudit column out of
        /// their SQL, so setting it has no effect on those two methods.
        /// </summary>
        private string _deptaudit;
        public string deptaudit
        {
            get { return _deptaudit; }
            set { _deptaudit = value; }
        }

        /// <summary>
        /// Every write method reuses these fields and overwrites both of them, so one instance must
        /// not run two writes at the same time. tran keeps the transaction from the previous call
        /// until BeginTransaction replaces it. That is why the rollback checks tran.Connection,
        /// which is null once a transaction has been committed or rolled back.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = null;
        private System.Data.SqlClient.SqlTransaction tran = null;

        public long deptid
        {
            set{ _deptid=value;}
            get{return _deptid;}
        }
        public string deptenname
        {
            set{ _deptenname=value;}
            get{return _deptenname;}
        }
        public string deptcnname
        {
            set{ _deptcnname=value;}
            get{return _deptcnname;}
        }
        public string refbranchfirm
        {
            set{ _refbranchfirm=value;}
            get{return _refbranchfirm;}
        }
        public string branchfirmname
        {
            set{ _branchfirmname=value;}
            get{return _branchfirmname;}
        }
        public string editdate
        {
            set{ _editdate=value;}
            get{return _editdate;}
        }
        public string editer
        {
            set{ _editer=value;}
            get{return _editer;}
        }
        public string islimit
        {
            set { _islimit = value; }
            get { return _islimit; }
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        public int  Add(cn.tordelix.data.ERPSystem.UserManage  user)
        {
            // Starts at 1 and is set to 0 only in the catch. A return of 1 therefore means the
            // insert, the log call and the commit all finished.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_dept] (");
                strSql.Append("deptenname,deptcnname,refbranchfirm,branchfirmname,editdate,editer,islimit)");
                strSql.Append(" values (");
                strSql.Append("@deptenname,@deptcnname,@refbranchfirm,@branchfirmname,@editdate,@editer,@islimit)");
                strSql.Append(";select @@IDENTITY");//主键生成策略,在Sql Server中，重建下数据库，就从0开始了
                SqlParameter[] parameters = {
					new SqlParameter("@deptenname", SqlDbType.VarChar,2000),
					new SqlParameter("@deptcnname", SqlDbType.VarChar,2000),
					new SqlParameter("@refbranchfirm", SqlDbType.VarChar,2000),
					new SqlParameter("@branchfirmname", SqlDbType.VarChar,2000),
					new SqlParameter("@editdate", SqlDbType.VarChar,50),
					new SqlParameter("@editer", SqlDbType.VarChar,50),
                    new SqlParameter("@islimit", SqlDbType.VarChar,50)};
                // The indexes follow the order of the parameter array. To add a column, change the
                // column list, the values list, the array and these assignments together.
                parameters[0].Value = deptenname;
                parameters[1].Value = deptcnname;
                parameters[2].Value = refbranchfirm;
                parameters[3].Value = branchfirmname;
                parameters[4].Value = editdate;
                parameters[5].Value = editer;
                parameters[6].Value = islimit;
                // BeginTransaction on the next line needs an open connection, so getConnection
                // must return one that is already open.
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = conn;
                // The batch ends with select @@IDENTITY. Its result obj is used only in the log
                // text below, and the deptid property is not changed.
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd,strSql.ToString(),parameters);
               
                //记录日志
                data.ERPSystem.Generic.SaveLog(user," 添加部门ID为："+obj.ToString(),"1",cmd);
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = 0;
                // The Connection check skips a transaction that has already finished. This covers
                // a stale transaction left in the field by an earlier call when getConnection or
                // BeginTransaction fails in this call.
                if (this.tran != null && this.tran.Connection != null) this.tran.Rollback();
                // The error is shown to the user and not rethrown, so callers learn of the failure
                // only through the 0 return.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }


        /// <summary>
        /// 修改部门
        /// </summary>
        public int Update(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // As in Add, only an exception changes the result from 1 to 0.
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_dept] set ");
                strSql.Append("deptenname=@deptenname,");
                strSql.Append("deptcnname=@deptcnname,");
                strSql.Append("refbranchfirm=@refbranchfirm,");
                strSql.Append("branchfirmname=@branchfirmname,");
                strSql.Append("editdate=@editdate,");
                strSql.Append("editer=@editer,");
                strSql.Append("islimit=@islimit");
                // Matches the row on deptid. If no row has that id, nothing changes and the method
                // still returns 1. The deptaudit column is not touched by this method.
                strSql.Append(" where deptid=@deptid ");
                SqlParameter[] parameters = {
					new SqlParameter("@deptenname", SqlDbType.VarChar,2000),
					new SqlParameter("@deptcnname", SqlDbType.VarChar,2000),
					new SqlParameter("@refbranchfirm", SqlDbType.VarChar,2000),
					new SqlParameter("@branchfirmname", SqlDbType.VarChar,2000),
					new SqlParameter("@editdate", SqlDbType.VarChar,50),
					new SqlParameter("@editer", SqlDbType.VarChar,50),
					new SqlParameter("@islimit", SqlDbType.VarChar,50),
					new SqlParameter("@deptid", SqlDbType.BigInt,8)};
                parameters[0].Value = deptenname;
                parameters[1].Value = deptcnname;
                parameters[2].Value = refbranchfirm;
                parameters[3].Value = branchfirmname;
                parameters[4].Value = editdate;
                parameters[5].Value = editer;
                parameters[6].Value = islimit;
                // @deptid comes last (index 7) because it is the WHERE key, not one of the SET
                // columns.
                parameters[7].Value = deptid;
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = conn;
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                //记录日志
                data.ERPSystem.Generic.SaveLog(user, " 修改部门,id为：" + this.deptid, "1", cmd);
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = 0;
                if (this.tran != null && this.tran.Connection != null) this.tran.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 修改部门权限
        /// </summary>
        public int UpdateAudit(cn.tordelix.data.ERPSystem.UserManage user)
        {
            int result = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_dept] set ");
                strSql.Append("deptaudit=@deptaudit");
                strSql.Append(" where deptid=@deptid ");
                SqlParameter[] parameters = {
					new SqlParameter("@deptaudit", SqlDbType.VarChar,8000),
					new SqlParameter("@deptid", SqlDbType.BigInt,8)};
                parameters[0].Value = deptaudit;
                // The row is chosen by the deptid property, so it must be set to an existing row
                // before the call.
                parameters[1].Value = deptid;
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = conn;
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                //记录日志
                data.ERPSystem.Generic.SaveLog(user, " 修改部门权限,id为：" + this.deptid, "1", cmd);
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = 0;
                if (this.tran != null && this.tran.Connection != null) this.tran.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }
        /// <summary>
        /// 删除自定部门 
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            bool result = true;
            try
            {
                // One transaction covers the whole id list. A failure on any id rolls back every
                // deletion made earlier in the loop, as well as their log entries if SaveLog used
                // the same command.
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                // The statement text is built once. Each pass of the loop creates a new command
                // and a new parameter for one id.
                strSql.Append("delete from [trd_dept] ");
                strSql.Append(" where deptid=@deptid ");
                // Example: id = {"3","7"} runs two deletes and two SaveLog calls, then one Commit.
                // An empty array commits an empty transaction and returns true. A null array
                // throws on id.Length and ends in the catch, which returns false.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters ={
                                            new SqlParameter("@deptid",SqlDbType.BigInt)    
                    };
                    parameters[0].Value = data.ERPSystem.Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = this.tran;
                    cmd.Connection = conn;
                    data.sky.SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    //记录日志
                    data.ERPSystem.Generic.SaveLog(user, " 删除部门id为：" + id[i], "1", cmd); 
                }
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = false;
                if (this.tran != null && this.tran.Connection != null) this.tran.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }
    }
}
