/*
 * Represents one trd_trailer row as properties and writes it to SQL Server in two styles.
 * Add(user) and Delete manage their own work: they open a connection, begin a transaction in the
 * conn and tran fields, log, commit and close. The Add and Update overloads that take conn and
 * tran run inside a transaction the caller already holds. They never commit, roll back or close,
 * so the caller must do that afterwards. Every method reports failure through a MessageBox and a 0
 * or false return instead of throwing, and the properties must be set before any call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;


namespace cn.tordelix.sky
{
    /// <summary>
    /// trd_trailer海运拖车
    /// </summary>
    class trd_trailer
    {
        public trd_trailer()
		{}
		#region Model
		/// <summary>
		/// Delete uses t_id to find rows. The Update overload does not use t_id; it selects rows by
		/// t_statelistid.
		/// </summary>
		private long _t_id;
		private string _t_serialnumber;
		private string _t_firm;
		private string _t_contract;
		private string _t_tel;
		private string _t_loaddate;
		private string _t_loadcontract;
		private string _t_loadtel;
		private string _t_loadaddress;
		private string _t_factorycustno;
		private string _t_custorderno;
		private string _t_predictloadtime;
		private string _t_ticketno;
		private string _t_state;
		private string _t_method;
		private string _t_payaddr;
		private string _t_detail;
		/// <summary>
		/// These two nullable ints map to Int parameters. t_statelistid is also the WHERE key in
		/// the Update overload, which is why it is not among that method's SET columns.
		/// </summary>
		private int? _t_statelistid;
		private int? _t_noticeid;
        private string _t_notice;

        /// <summary>
        /// Only Add(user) and Delete use these fields. The overloads that take conn and tran have
        /// parameters with the same names, which hide these fields inside those methods.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = null;
        private System.Data.SqlClient.SqlTransaction tran = null;
        public long t_id
        {
            set{ _t_id=value;}
            get{return _t_id;}
        }
        public string t_serialnumber
        {
            set{ _t_serialnumber=value;}
            get{return _t_serialnumber;}
        }
        public string t_firm
        {
            set{ _t_firm=value;}
            get{return _t_firm;}
        }
        public string t_contract
        {
            set{ _t_contract=value;}
            get{return _t_contract;}
        }
        public string t_tel
        {
            set{ _t_tel=value;}
            get{return _t_tel;}
        }
        public string t_loaddate
        {
            set{ _t_loaddate=value;}
            get{return _t_loaddate;}
        }
        public string t_loadcontract
        {
            set{ _t_loadcontract=value;}
            get{return _t_loadcontract;}
        }
        public string t_loadtel
        {
            set{ _t_loadtel=value;}
            get{return _t_loadtel;}
        }
        public string t_loadaddress
        {
            set{ _t_loadaddress=value;}
            get{return _t_loadaddress;}
        }
        public string t_factorycustno
        {
            set{ _t_factorycustno=value;}
            get{return _t_factorycustno;}
        }
        public string t_custorderno
        {
            set{ _t_custorderno=value;}
            get{return _t_custorderno;}
        }
        public string t_predictloadtime
        {
            set{ _t_predictloadtime=value;}
            get{return _t_predictloadtime;}
        }
        public string t_ticketno
        {
            set{ _t_ticketno=value;}
            get{return _t_ticketno;}
        }
        public string t_state
        {
            set{ _t_state=value;}
            get{return _t_state;}
        }
        public string t_method
        {
            set{ _t_method=value;}
            get{return _t_method;}
        }
        public string t_payaddr
        {
            set{ _t_payaddr=value;}
            get{return _t_payaddr;}
        }
        public string t_detail
        {
            set{ _t_detail=value;}
            get{return _t_detail;}
        }
        public int? t_statelistid
        {
            set{ _t_statelistid=value;}
            get{return _t_statelistid;}
        }
        public int? t_noticeid
        {
            set{ _t_noticeid=value;}
            get{return _t_noticeid;}
        }
        public string t_notice
        {
            set{ _t_notice=value;}
            get{return _t_notice;}
        }
		#endregion Model

        /// <summary>
        /// 增加一条数据-海运拖车维护中调用
        /// </summary>
        public int Add(cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 0 until the insert has run, then becomes 1. If SaveLog or Commit fails after
            // that, the catch sets it back to 0, so 1 means the whole sequence completed.
            int result = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_trailer] (");
                strSql.Append("t_serialnumber,t_firm,t_contract,t_tel,t_loaddate,t_loadcontract,t_loadtel,t_loadaddress,t_factorycustno,t_custorderno,t_predictloadtime,t_ticketno,t_state,t_method,t_payaddr,t_detail,t_statelistid,t_noticeid,t_notice)");
                strSql.Append(" values (");
                strSql.Append("@t_serialnumber,@t_firm,@t_contract,@t_tel,@t_loaddate,@t_loadcontract,@t_loadtel,@t_loadaddress,@t_factorycustno,@t_custorderno,@t_predictloadtime,@t_ticketno,@t_state,@t_method,@t_payaddr,@t_detail,@t_statelistid,@t_noticeid,@t_notice)");
                strSql.Append(";select @@IDENTITY");//主键生成策略,在Sql Server中，重建下数据库，就从0开始了

                SqlParameter[] parameters = {
					new SqlParameter("@t_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@t_firm", SqlDbType.VarChar,400),
					new SqlParameter("@t_contract", SqlDbType.VarChar,400),
					new SqlParameter("@t_tel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loaddate", SqlDbType.VarChar,50),
					new SqlParameter("@t_loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@t_factorycustno", SqlDbType.VarChar,400),
					new SqlParameter("@t_custorderno", SqlDbType.VarChar,400),
					new SqlParameter("@t_predictloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@t_ticketno", SqlDbType.VarChar,400),
					new SqlParameter("@t_state", SqlDbType.VarChar,50),
					new SqlParameter("@t_method", SqlDbType.VarChar,400),
					new SqlParameter("@t_payaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@t_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@t_statelistid", SqlDbType.Int,4),
					new SqlParameter("@t_noticeid", SqlDbType.Int,4),
					new SqlParameter("@t_notice", SqlDbType.VarChar,50)};
                // Indexes 0 to 18 follow the order of the parameter array, which also matches the
                // column list and the values list. Change all four together when adding a column.
                parameters[0].Value = t_serialnumber;
                parameters[1].Value = t_firm;
                parameters[2].Value = t_contract;
                parameters[3].Value = t_tel;
                parameters[4].Value = t_loaddate;
                parameters[5].Value = t_loadcontract;
                parameters[6].Value = t_loadtel;
                parameters[7].Value = t_loadaddress;
                parameters[8].Value = t_factorycustno;
                parameters[9].Value = t_custorderno;
                parameters[10].Value = t_predictloadtime;
                parameters[11].Value = t_ticketno;
                parameters[12].Value = t_state;
                parameters[13].Value = t_method;
                parameters[14].Value = t_payaddr;
                parameters[15].Value = t_detail;
                parameters[16].Value = t_statelistid;
                parameters[17].Value = t_noticeid;
                parameters[18].Value = t_notice;


                // Clearing tran first means that if getConnection or BeginTransaction throws, the
                // catch finds null. It then skips the rollback instead of acting on a transaction
                // left over from an earlier call.
                this.tran = null;
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = this.tran;
                cmd.Connection = conn;
                // The batch ends with select @@IDENTITY. Here obj only goes into the log text; the
                // overload below returns it instead.
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                result = 1;//新增成功
                //记录日志
                data.ERPSystem.Generic.SaveLog(user," 添加海运拖车ID为："+obj.ToString(),"1",cmd);
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = 0;
                // Rolls back the transaction started in this call. The finally block closes the
                // connection whether or not the rollback ran.
                if (this.tran != null) this.tran.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                // The connection is closed on success and on failure, so each call of this
                // overload leaves no open connection in the field.
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 增加一条数据-list_state中调用
        /// </summary>
        public int Add(System.Data.SqlClient.SqlConnection conn/*避免锁表*/,
             System.Data.SqlClient.SqlTransaction tran,
            cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Returns the new identity after conversion by Generic.ToInt32, so a caller inside a
            // larger transaction can use the new trailer id. It returns 0 when the scalar result
            // is null or any exception occurs.
            int result = 0;
            try
            {
                // Same statement and parameter layout as Add(user). Keep both in step when columns
                // change.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_trailer] (");
                strSql.Append("t_serialnumber,t_firm,t_contract,t_tel,t_loaddate,t_loadcontract,t_loadtel,t_loadaddress,t_factorycustno,t_custorderno,t_predictloadtime,t_ticketno,t_state,t_method,t_payaddr,t_detail,t_statelistid,t_noticeid,t_notice)");
                strSql.Append(" values (");
                strSql.Append("@t_serialnumber,@t_firm,@t_contract,@t_tel,@t_loaddate,@t_loadcontract,@t_loadtel,@t_loadaddress,@t_factorycustno,@t_custorderno,@t_predictloadtime,@t_ticketno,@t_state,@t_method,@t_payaddr,@t_detail,@t_statelistid,@t_noticeid,@t_notice)");
                strSql.Append(";select @@IDENTITY");//主键生成策略,在Sql Server中，重建下数据库，就从0开始了

                SqlParameter[] parameters = {
					new SqlParameter("@t_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@t_firm", SqlDbType.VarChar,400),
					new SqlParameter("@t_contract", SqlDbType.VarChar,400),
					new SqlParameter("@t_tel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loaddate", SqlDbType.VarChar,50),
					new SqlParameter("@t_loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@t_factorycustno", SqlDbType.VarChar,400),
					new SqlParameter("@t_custorderno", SqlDbType.VarChar,400),
					new SqlParameter("@t_predictloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@t_ticketno", SqlDbType.VarChar,400),
					new SqlParameter("@t_state", SqlDbType.VarChar,50),
					new SqlParameter("@t_method", SqlDbType.VarChar,400),
					new SqlParameter("@t_payaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@t_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@t_statelistid", SqlDbType.Int,4),
					new SqlParameter("@t_noticeid", SqlDbType.Int,4),
					new SqlParameter("@t_notice", SqlDbType.VarChar,50)};
                parameters[0].Value = t_serialnumber;
                parameters[1].Value = t_firm;
                parameters[2].Value = t_contract;
                parameters[3].Value = t_tel;
                parameters[4].Value = t_loaddate;
                parameters[5].Value = t_loadcontract;
                parameters[6].Value = t_loadtel;
                parameters[7].Value = t_loadaddress;
                parameters[8].Value = t_factorycustno;
                parameters[9].Value = t_custorderno;
                parameters[10].Value = t_predictloadtime;
                parameters[11].Value = t_ticketno;
                parameters[12].Value = t_state;
                parameters[13].Value = t_method;
                parameters[14].Value = t_payaddr;
                parameters[15].Value = t_detail;
                parameters[16].Value = t_statelistid;
                parameters[17].Value = t_noticeid;
                parameters[18].Value = t_notice;
                // cmd uses the conn and tran parameters, not the fields, so the insert joins
                // whatever transaction the caller holds. The caller is responsible for committing
                // it.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = data.sky.SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // Example: if the batch returns 42, obj.ToString() gives "42" and result becomes
                // the converted value 42. If obj is null, result stays 0.
                if (null != obj)
                {
                    result = data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                //记录日志
                data.ERPSystem.Generic.SaveLog(user, " 添加海运拖车ID为：" + obj.ToString(), "1", cmd);
               
            }
            catch (System.Exception e)
            {
                // Nothing is rolled back here because the transaction belongs to the caller. The
                // caller must check for the 0 return and decide whether to roll back.
                result = 0;
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return result;
        }


        /// <summary>
        /// 修改一条数据-list_state中调用
        /// </summary>
        public int Update(System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Starts at 0 and is replaced by the result of ExecuteNonQueryUpdate. Unlike
            // Add(user), success does not set a fixed value.
            int result = 0;
            try
            {
                // Writes every column except t_id and t_statelistid. All rows that share the given
                // t_statelistid receive the same values.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_trailer] set ");
                strSql.Append("t_serialnumber=@t_serialnumber,");
                strSql.Append("t_firm=@t_firm,");
                strSql.Append("t_contract=@t_contract,");
                strSql.Append("t_tel=@t_tel,");
                strSql.Append("t_loaddate=@t_loaddate,");
                strSql.Append("t_loadcontract=@t_loadcontract,");
                strSql.Append("t_loadtel=@t_loadtel,");
                strSql.Append("t_loadaddress=@t_loadaddress,");
                strSql.Append("t_factorycustno=@t_factorycustno,");
                strSql.Append("t_custorderno=@t_custorderno,");
                strSql.Append("t_predictloadtime=@t_predictloadtime,");
                strSql.Append("t_ticketno=@t_ticketno,");
                strSql.Append("t_state=@t_state,");
                strSql.Append("t_method=@t_method,");
                strSql.Append("t_payaddr=@t_payaddr,");
                strSql.Append("t_detail=@t_detail,");
                strSql.Append("t_noticeid=@t_noticeid,");
                strSql.Append("t_notice=@t_notice");
                // The row is found by t_statelistid, not t_id, so a caller that knows only the
                // status-list id can update the trailer without loading its own key.
                strSql.Append(" where t_statelistid=@t_statelistid ");

                SqlParameter[] parameters = {
					new SqlParameter("@t_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@t_firm", SqlDbType.VarChar,400),
					new SqlParameter("@t_contract", SqlDbType.VarChar,400),
					new SqlParameter("@t_tel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loaddate", SqlDbType.VarChar,50),
					new SqlParameter("@t_loadcontract", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@t_loadaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@t_factorycustno", SqlDbType.VarChar,400),
					new SqlParameter("@t_custorderno", SqlDbType.VarChar,400),
					new SqlParameter("@t_predictloadtime", SqlDbType.VarChar,50),
					new SqlParameter("@t_ticketno", SqlDbType.VarChar,400),
					new SqlParameter("@t_state", SqlDbType.VarChar,50),
					new SqlParameter("@t_method", SqlDbType.VarChar,400),
					new SqlParameter("@t_payaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@t_detail", SqlDbType.VarChar,4000),
					new SqlParameter("@t_noticeid", SqlDbType.Int,4),
					new SqlParameter("@t_notice", SqlDbType.VarChar,50),
					new SqlParameter("@t_statelistid", SqlDbType.Int,4)};
                // Indexes follow the SET order, with the WHERE key last. This differs from Add,
                // where t_statelistid is index 16 and t_noticeid is index 17.
                parameters[0].Value = t_serialnumber;
                parameters[1].Value = t_firm;
                parameters[2].Value = t_contract;
                parameters[3].Value = t_tel;
                parameters[4].Value = t_loaddate;
                parameters[5].Value = t_loadcontract;
                parameters[6].Value = t_loadtel;
                parameters[7].Value = t_loadaddress;
                parameters[8].Value = t_factorycustno;
                parameters[9].Value = t_custorderno;
                parameters[10].Value = t_predictloadtime;
                parameters[11].Value = t_ticketno;
                parameters[12].Value = t_state;
                parameters[13].Value = t_method;
                parameters[14].Value = t_payaddr;
                parameters[15].Value = t_detail;
                parameters[16].Value = t_noticeid;
                parameters[17].Value = t_notice;
                // @t_statelistid is index 18 because it feeds only the WHERE clause.
                parameters[18].Value = t_statelistid;

                SqlCommand cmd = new SqlCommand();
                // Runs in the caller's transaction, as in the Add overload. The caller commits or
                // rolls back after checking the return.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // result holds whatever ExecuteNonQueryUpdate returns for this statement, and that
                // is what the caller receives on success.
                result = data.sky.SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                //记录日志
                data.ERPSystem.Generic.SaveLog(user, " 修改海运拖车,流水号为：" + t_serialnumber, "1", cmd);
                
            }
            catch (System.Exception e)
            {
                // As in the Add overload, nothing is rolled back or closed here. Both stay with
                // the caller's transaction, which learns of the failure only from the 0 return.
                result = 0;
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// 删除自定单据 
        /// </summary>
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            bool result = true;
            try
            {
                // Clearing tran before opening means a failure in getConnection or
                // BeginTransaction skips the rollback below. Otherwise the catch could act on a
                // stale transaction from an earlier call.
                this.tran = null;
                this.conn = data.sky.SqlHelper.getConnection();
                this.tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_trailer] ");
                // Rows are deleted by t_id, unlike the Update overload, which finds rows by
                // t_statelistid.
                strSql.Append(" where t_id=@id ");
                // Example: id = {"5","9"} deletes two rows with two log calls inside one
                // transaction, then commits once. An empty array commits nothing and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters ={
                                            new SqlParameter("@id",SqlDbType.BigInt)    
                    };

                    parameters[0].Value = data.ERPSystem.Generic.ToInt32(id[i]);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = this.tran;
                    cmd.Connection = conn;
                    // A failure on any id jumps to the catch, so deletions made earlier in this
                    // loop are rolled back with the rest.
                    data.sky.SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    //记录日志
                    data.ERPSystem.Generic.SaveLog(user, " 删除海运拖车id为：" + id[i], "1", cmd);
                }
                this.tran.Commit();
            }
            catch (System.Exception e)
            {
                result = false;
                // Unlike the department class, this checks only for null. That works because tran
                // was cleared at the start of this call.
                if (this.tran != null) this.tran.Rollback();
                System.Windows.Forms.MessageBox.Show(e.Message);

            }
            finally
            {
                // Closes the connection opened in this call, whether the delete committed or
                // rolled back.
                if (this.conn != null) this.conn.Close();
            }
            return result;
        }
    }
}
