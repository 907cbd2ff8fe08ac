/*
 * Holds one customer-linked unit row in its properties and writes it to the trd_customer_unit
 * table. Callers fill the properties first, and each method reads them into SQL parameters instead
 * of taking values as arguments. Add, Update and the single-argument Delete open their own
 * connection and transaction through SqlHelper. They commit on success, roll back and show a
 * message box on any exception, and close the connection in every case. UpdateCid and the array
 * Delete run on a connection and transaction the caller supplies and neither commit nor roll back.
 * Most writes pass their command to Generic.SaveLog after executing, so a failed log call lands in
 * the same catch as a failed statement.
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
	/// 数据访问类:trd_customer_unit
	/// </summary>
    [Serializable]
	public class trd_customer_unit
	{
        /// <summary>
        /// Add, Update and Delete(UserManage) overwrite these on every call. UpdateCid and
        /// Delete(conn, tran, ...) take parameters of the same names that hide these fields, so
        /// those two methods never touch them.
        /// </summary>
        SqlConnection conn = null;
        SqlTransaction tran = null;

		public trd_customer_unit()
		{}
		#region Model
		private long _unitid;
		private int _unit_custid;
		private string _unit_name;
		private string _unit_enname;
		private string _unit_contact;
		private string _unit_tel;
		private string _unit_fax;
		private string _unit_address;
		private string _unit_detail;
		/// <summary>
		/// 关联单位表id
		/// </summary>
		public long unitid
		{
			set{ _unitid=value;}
			get{return _unitid;}
		}
		/// <summary>
		/// 客户id
		/// </summary>
		public int unit_custid
		{
			set{ _unit_custid=value;}
			get{return _unit_custid;}
		}
		/// <summary>
		/// 单位中文名
		/// </summary>
		public string unit_name
		{
			set{ _unit_name=value;}
			get{return _unit_name;}
		}
		/// <summary>
		/// 单位英文名
		/// </summary>
		public string unit_enname
		{
			set{ _unit_enname=value;}
			get{return _unit_enname;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string unit_contact
		{
			set{ _unit_contact=value;}
			get{return _unit_contact;}
		}
		/// <summary>
		/// 电话
		/// </summary>
		public string unit_tel
		{
			set{ _unit_tel=value;}
			get{return _unit_tel;}
		}
		/// <summary>
		/// 传真
		/// </summary>
		public string unit_fax
		{
			set{ _unit_fax=value;}
			get{return _unit_fax;}
		}
		/// <summary>
		/// 单位地址
		/// </summary>
		public string unit_address
		{
			set{ _unit_address=value;}
			get{return _unit_address;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string unit_detail
		{
			set{ _unit_detail=value;}
			get{return _unit_detail;}
		}
		#endregion Model
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(UserManage user)
        {
            // Stays false until the scalar result comes back non-null; any exception sets it back
            // to false.
            bool reg = false;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_customer_unit] (");
                strSql.Append("unit_custid,unit_name,unit_enname,unit_contact,unit_tel,unit_fax,unit_address,unit_detail)");
                strSql.Append(" values (");
                strSql.Append("@unit_custid,@unit_name,@unit_enname,@unit_contact,@unit_tel,@unit_fax,@unit_address,@unit_detail)");
                // unitid is left out of the column list. The appended select @@IDENTITY makes the
                // batch return the identity value generated in this session, and Add logs that
                // value as the new id.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@unit_custid", SqlDbType.Int,4),
					new SqlParameter("@unit_name", SqlDbType.VarChar,400),
					new SqlParameter("@unit_enname", SqlDbType.VarChar,400),
					new SqlParameter("@unit_contact", SqlDbType.VarChar,400),
					new SqlParameter("@unit_tel", SqlDbType.VarChar,400),
					new SqlParameter("@unit_fax", SqlDbType.VarChar,400),
					new SqlParameter("@unit_address", SqlDbType.VarChar,2000),
					new SqlParameter("@unit_detail", SqlDbType.VarChar,2000)};
                parameters[0].Value = unit_custid;
                parameters[1].Value = unit_name;
                parameters[2].Value = unit_enname;
                parameters[3].Value = unit_contact;
                parameters[4].Value = unit_tel;
                parameters[5].Value = unit_fax;
                parameters[6].Value = unit_address;
                parameters[7].Value = unit_detail;

                // Both are reset before opening. If getConnection or BeginTransaction throws, the
                // catch and finally then see null and skip Rollback and Close, instead of acting
                // on objects left from an earlier call.
                conn = null;
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                // cmd is bound to tran, so the insert joins the transaction. Success is judged
                // only on obj, the @@IDENTITY value, being non-null.
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (obj != null)
                {
                    reg = true;
                }

                // SaveLog gets the same command and runs before Commit. If it throws, the catch
                // rolls back the insert as well and Add returns false.
                Generic.SaveLog(user, " 添加客户关联单位ID为：" + obj.ToString(), "1", cmd);

                tran.Commit();
            }
            catch (Exception ex)
            {
                reg = false;
                if (tran != null) tran.Rollback();
                // Errors surface only through the message box and the false return. Nothing is
                // rethrown, so callers have to check the result.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return reg;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(UserManage user)
        {
            // Holds whatever ExecuteNonQueryUpdate reports, or 0 after any exception.
            int reg = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_unit] set ");
                strSql.Append("unit_name=@unit_name,");
                strSql.Append("unit_enname=@unit_enname,");
                strSql.Append("unit_contact=@unit_contact,");
                strSql.Append("unit_tel=@unit_tel,");
                strSql.Append("unit_fax=@unit_fax,");
                strSql.Append("unit_address=@unit_address,");
                strSql.Append("unit_detail=@unit_detail");
                // Matching on both keys changes a row only when it belongs to this customer. For
                // example, unitid 5 with unit_custid 12 leaves a row 5 held by customer 9
                // untouched. unit_custid is not in the set list, so Update cannot move a unit to
                // another customer; UpdateCid does that.
                strSql.Append(" where unitid=@unitid and unit_custid=@unit_custid ");
                SqlParameter[] parameters = {
					new SqlParameter("@unit_name", SqlDbType.VarChar,400),
					new SqlParameter("@unit_enname", SqlDbType.VarChar,400),
					new SqlParameter("@unit_contact", SqlDbType.VarChar,400),
					new SqlParameter("@unit_tel", SqlDbType.VarChar,400),
					new SqlParameter("@unit_fax", SqlDbType.VarChar,400),
					new SqlParameter("@unit_address", SqlDbType.VarChar,4000),
					new SqlParameter("@unit_detail", SqlDbType.VarChar,8000),
					new SqlParameter("@unitid", SqlDbType.BigInt,8),
					new SqlParameter("@unit_custid", SqlDbType.Int,4)};
                parameters[0].Value = unit_name;
                parameters[1].Value = unit_enname;
                parameters[2].Value = unit_contact;
                parameters[3].Value = unit_tel;
                parameters[4].Value = unit_fax;
                parameters[5].Value = unit_address;
                parameters[6].Value = unit_detail;
                parameters[7].Value = unitid;
                parameters[8].Value = unit_custid;

                conn = null;
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                reg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // As in Add, the log call runs before Commit, so a logging failure rolls back the
                // update and returns 0.
                Generic.SaveLog(user, " 修改客户关联单位,id为：" + unitid, "1",cmd);

                tran.Commit();
            }
            catch (Exception ex)
            {
                reg = 0;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }

            return reg;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int UpdateCid(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Runs inside the caller's conn and tran and never commits or rolls back. On a 0
            // return, it is the caller that decides whether to roll back.
            int reg = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer_unit] set ");
                strSql.Append("unit_custid=@unit_custid");
                // Only rows still held under this user's user.newcustid are moved to unit_custid,
                // so units saved before their customer had an id get attached to that customer
                // once it is inserted. Another user's unsaved rows are left alone.
                strSql.Append(" where unit_custid=@newcustid ");
                // The second parameter uses the name-and-value constructor, so its SQL type is
                // inferred from the value of user.newcustid rather than set explicitly.
                SqlParameter[] parameters = {
					new SqlParameter("@unit_custid", SqlDbType.Int,4), new SqlParameter("@newcustid", user.newcustid)
                                             };
                // unit_custid must already hold the new customer's id.
                parameters[0].Value = unit_custid;


                SqlCommand cmd = new SqlCommand();

                cmd.Transaction = tran;
                cmd.Connection = conn;

                reg = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);

                // The log text records the target id, not the placeholder id the rows were moved
                // from.
                Generic.SaveLog(user, " 修改客户关联单位客户id为：" + unit_custid, "1", cmd);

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
		public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
		{
			// Starts true, so an empty id array runs no statement and still reports success.
			bool reg = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_unit] ");
                strSql.Append(" where unitid=@id ");
                // Each id gets its own command and log entry inside the caller's transaction. With
                // ids {"4","9"}, if deleting 9 throws, the delete of 4 is still pending in tran,
                // and only the caller's rollback would undo it.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					    new SqlParameter("@id", SqlDbType.BigInt)			};
                    parameters[0].Value = Generic.ToInt32(id[i]);


                    SqlCommand cmd = new SqlCommand();

                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                    Generic.SaveLog(user, " 删除客户关联单位id为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // No rollback happens here; the transaction stays open and belongs to the caller.
                reg = false;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
			return reg;
		}


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(UserManage user)
        {
            // Removes every unit of the customer in unit_custid inside its own transaction and
            // writes no log entry. Only an exception sets the result to false, so a customer with
            // no units still returns true.
            bool reg = true;
            try
            {
                conn = null;
                tran = null;
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer_unit] ");
                strSql.Append(" where unit_custid=@unit_custid ");
                SqlParameter[] parameters = {
					    new SqlParameter("@unit_custid", SqlDbType.Int)			};
                parameters[0].Value = unit_custid;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);

                tran.Commit();
            }
            catch (Exception ex)
            {
                reg = false;
                if (tran != null) tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn != null) conn.Close();
            }
            return reg;
        }
        #endregion  BasicMethod
        #region  ExtensionMethod
        #endregion  ExtensionMethod
	}
}
