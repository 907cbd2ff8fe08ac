/*
 * Maps one row of trd_profit_shar_plan, holding a scheme name, two amounts, a commission ratio,
 * remarks and modification details, and persists it through SqlHelper. Add and the array Delete
 * run only on a connection and transaction supplied by the caller. Update works either way,
 * depending on whether a connection is passed, and Delete by scheme name opens and closes its own.
 * Methods that use a caller's transaction never commit, roll back or close it, so the caller
 * groups them with other writes and settles the outcome. Errors are caught, shown in a message box
 * and reported as 0 or false.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using org.in2bits.MyXls;
using cn.tordelix.sky;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;


namespace cn.tordelix.sky
{
    [Serializable]
    public class trd_profit_shar_plan
    {
        private long _id;
        private string _profit_scheme_name;
        private decimal? _initial_amount;
        private decimal? _end_amount;
        private decimal? _commission_ratio;
        private string _remarks;
        /// <summary>
        /// The modification time is kept as a string and bound as VarChar(50), so its format is
        /// whatever the caller puts in.
        /// </summary>
        private string _modify_time;
        private string _modify_proson;

        /// <summary>
        /// Only Delete by scheme name uses these fields; Add, Update and the array Delete declare
        /// same-named parameters that hide them.
        /// </summary>
        private SqlConnection conn = null;
        private SqlTransaction tran = null;

        public trd_profit_shar_plan()
        { }
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string profit_scheme_name
        {
            set { _profit_scheme_name = value; }
            get { return _profit_scheme_name; }
        }
        public decimal? initial_amount
        {
            set { _initial_amount = value; }
            get { return _initial_amount; }
        }
        public decimal? end_amount
        {
            set { _end_amount = value; }
            get { return _end_amount; }
        }
        public decimal? commission_ratio
        {
            set { _commission_ratio = value; }
            get { return _commission_ratio; }
        }
        public string remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        public string modify_time
        {
            set { _modify_time = value; }
            get { return _modify_time; }
        }
        public string modify_proson
        {
            set { _modify_proson = value; }
            get { return _modify_proson; }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Returns the new row's id rather than a flag, or 0 on failure.
            int re = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_profit_shar_plan] (");
                strSql.Append("profit_scheme_name,initial_amount,end_amount,commission_ratio,remarks,modify_time,modify_proson)");
                strSql.Append(" values (");
                strSql.Append("@profit_scheme_name,@initial_amount,@end_amount,@commission_ratio,@remarks,@modify_time,@modify_proson)");
                // The trailing select @@IDENTITY makes the scalar result the identity of the
                // inserted row in this session.
                strSql.Append(";select @@IDENTITY");
                SqlParameter[] parameters = {
					new SqlParameter("@profit_scheme_name", SqlDbType.VarChar,50),
					new SqlParameter("@initial_amount", SqlDbType.Decimal,9),
					new SqlParameter("@end_amount", SqlDbType.Decimal,9),
					new SqlParameter("@commission_ratio", SqlDbType.Decimal,9),
					new SqlParameter("@remarks", SqlDbType.VarChar,50),
					new SqlParameter("@modify_time", SqlDbType.VarChar,50),
					new SqlParameter("@modify_proson", SqlDbType.VarChar,50)};
                parameters[0].Value = profit_scheme_name;
                parameters[1].Value = initial_amount;
                parameters[2].Value = end_amount;
                parameters[3].Value = commission_ratio;
                parameters[4].Value = remarks;
                parameters[5].Value = modify_time;
                parameters[6].Value = modify_proson;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // The identity comes back as an object and is converted through its string form,
                // so a scalar of 57 gives re = 57.
                re = Generic.ToInt32(obj.ToString ());
                Generic.SaveLog(user, " 添加利润方案ID为：" + obj.ToString(), "1", cmd);
             
            }
            catch (System.Exception e)
            {
                // No rollback here; the caller gets 0 and owns the transaction, so it must undo
                // any earlier work itself.
                re = 0;
                MessageBox.Show(e.Message);
            }
            finally
            {
               
            }

            return re;
        }

        /// <summary>
        /// 更新一条数据(有事物）
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int re = 0;
            // A null conn makes Update self-contained: it opens a connection and transaction,
            // commits, and closes the connection. Update(null, null, user) commits at once, while
            // Update(c, t, user) leaves the change pending in t.
            bool ownConn = conn == null;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_profit_shar_plan] set ");
                strSql.Append("profit_scheme_name=@profit_scheme_name,");
                strSql.Append("initial_amount=@initial_amount,");
                strSql.Append("end_amount=@end_amount,");
                strSql.Append("commission_ratio=@commission_ratio,");
                strSql.Append("remarks=@remarks,");
                strSql.Append("modify_time=@modify_time,");
                strSql.Append("modify_proson=@modify_proson");
                strSql.Append(" where id=@id ");
                SqlParameter[] parameters = {
					new SqlParameter("@profit_scheme_name", SqlDbType.VarChar,50),
					new SqlParameter("@initial_amount", SqlDbType.Decimal,9),
					new SqlParameter("@end_amount", SqlDbType.Decimal,9),
					new SqlParameter("@commission_ratio", SqlDbType.Decimal,9),
					new SqlParameter("@remarks", SqlDbType.VarChar,50),
					new SqlParameter("@modify_time", SqlDbType.VarChar,50),
					new SqlParameter("@modify_proson", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
                parameters[0].Value = profit_scheme_name;
                parameters[1].Value = initial_amount;
                parameters[2].Value = end_amount;
                parameters[3].Value = commission_ratio;
                parameters[4].Value = remarks;
                parameters[5].Value = modify_time;
                parameters[6].Value = modify_proson;
                parameters[7].Value = id;

                if (ownConn)
                {
                    conn = SqlHelper.getConnection();
                    tran = conn.BeginTransaction();
                }
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // re becomes 1 once the statement runs without error, whether or not a row had
                // this id; an exception in the log call below resets it to 0.
                re = 1;
                Generic.SaveLog(user, " 修改利润方案,id为：" + id, "1", cmd);
                if (ownConn) tran.Commit();
            }
            catch (System.Exception e)
            {
                re = 0;
                // A caller's transaction is left for the caller to roll back.
                if (ownConn) tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                // Only a connection opened here is closed; a caller's connection stays open for
                // its further commands.
                if (ownConn) conn.Close();
            }
            return re;
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran,string[] id ,UserManage user)
        {
            // Works inside the caller's transaction. re stays true unless an exception ends the
            // loop, and deletes done before that remain pending in the transaction.
            bool re = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_profit_shar_plan] ");
                strSql.Append(" where id=@id ");
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The id string is bound as is; SqlClient converts it to bigint when the
                    // command runs, so a non-numeric id throws there and ends the loop.
                    parameters[0].Value = id[i];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    Generic.SaveLog(user, " 删除利润方案id为：" + id[i], "1", cmd);
                }
            }
            catch (System.Exception e)
            {
                re = false;
                MessageBox.Show(e.Message);
            }
            finally
            {
            }
            return re;
        } 

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string profit_scheme_name, UserManage user)
        {
            // Removes every plan whose name equals the argument, so all rows sharing that name go,
            // in a transaction of its own.
            bool re = true;
            try
            {
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_profit_shar_plan] ");
                strSql.Append(" where profit_scheme_name=@profit_scheme_name ");
                SqlParameter[] parameters = {
					new SqlParameter("@profit_scheme_name", SqlDbType.VarChar , 50)	};
                parameters[0].Value = profit_scheme_name ;

                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 删除利润方案id为：" + id, "1", cmd);
                // Commit follows the log call, so an exception while logging rolls back the
                // delete.
                tran.Commit();
            }
            catch (System.Exception e)
            {
                re = false;
                tran.Rollback();
                MessageBox.Show(e.Message);
            }
            finally
            {
                conn.Close();
            }
            return re;
        }
    }
}
