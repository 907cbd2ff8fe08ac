/*
 * Maps one row of the trd_oceancost_mainpay table, which holds the ports, currency, per-container
 * prices, sailing details and seven miscellaneous amounts of an ocean freight cost, and writes it
 * back with Add, Update (one row, or a batch by id list) and Delete. Callers fill the properties
 * first; each write method then builds parameterized SQL from them. It gets a connection from
 * SqlHelper, starts a transaction on the shared conn and tran fields, runs the statement and logs
 * it through Generic.SaveLog on the same command, then commits. Any exception rolls back, is shown
 * in a message box and turns into a failure return value, and the connection is closed in finally.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
 /// 数据库上海连接。实体类trd_oceancost_mainpay 。（属性说明自动提取数据库字段的描述信息）
 /// </summary>
    [Serializable]
    public class trd_oceancost_mainpay
    {
        /// <summary>
        /// Sets nothing, so every nullable amount starts null and mp_id starts at 0 until the
        /// caller assigns them.
        /// </summary>
        public trd_oceancost_mainpay()
        { }
        #region Model
        /// <summary>
        /// Each backing field matches one column of the table; the decimal? fields let a price or
        /// amount be left empty instead of forced to zero.
        /// </summary>
        private long _mp_id;
        private string _shipport;
        private string _arriveport;
        private string _mp_currency;
        private decimal? _gp_dry20;
        private decimal? _gp_dry40;
        private decimal? _hc_dry40;
        private decimal? _hc_open40;
        private decimal? _hc_ref40;
        private decimal? _hc_ref20;
        private decimal? _gp_dry45;
        private string _boaddate;
        private string _wholedays;
        private string _terms;
        private decimal? _float1;
        private decimal? _float2;
        private decimal? _float3;
        private decimal? _float4;
        private decimal? _float5;
        private decimal? _float6;
        private decimal? _float7;
        private string _mp_detail;
        /// <summary>
        /// Delete removes rows by this column, not by mp_id, so one Delete call can remove every
        /// price row that carries the same value here.
        /// </summary>
        private int? _mp_ocid;
        /// <summary>
        /// 定义数据库连接
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// conn and tran are instance fields that each write method reassigns on every call; they
        /// only live for that call, and conn is closed in its finally block.
        /// </summary>
        private SqlTransaction tran = null;

        /// <summary>
        /// Add never sets this: the insert leaves mp_id out and reads the new identity back only to
        /// write it into the log. Update's where clause relies on it, so it must hold the key of an
        /// existing row before Update is called.
        /// </summary>
        public long mp_id
        {
            set { _mp_id = value; }
            get { return _mp_id; }
        }
        /// <summary>
        /// 起运港
        /// </summary>
        public string shipport
        {
            set { _shipport = value; }
            get { return _shipport; }
        }
        /// <summary>
        /// 目的港
        /// </summary>
        public string arriveport
        {
            set { _arriveport = value; }
            get { return _arriveport; }
        }
        /// <summary>
        /// 海运费币种
        /// </summary>
        public string mp_currency
        {
            set { _mp_currency = value; }
            get { return _mp_currency; }
        }
        /// <summary>
        /// 20GP
        /// </summary>
        public decimal? gp_dry20
        {
            set { _gp_dry20 = value; }
            get { return _gp_dry20; }
        }
        /// <summary>
        /// 40GP
        /// </summary>
        public decimal? gp_dry40
        {
            set { _gp_dry40 = value; }
            get { return _gp_dry40; }
        }
        /// <summary>
        /// 40HQ
        /// </summary>
        public decimal? hc_dry40
        {
            set { _hc_dry40 = value; }
            get { return _hc_dry40; }
        }
        /// <summary>
        /// 40HT
        /// </summary>
        public decimal? hc_open40
        {
            set { _hc_open40 = value; }
            get { return _hc_open40; }
        }
        /// <summary>
        /// 40RH
        /// </summary>
        public decimal? hc_ref40
        {
            set { _hc_ref40 = value; }
            get { return _hc_ref40; }
        }
        /// <summary>
        /// 40RF
        /// </summary>
        public decimal? hc_ref20
        {
            set { _hc_ref20 = value; }
            get { return _hc_ref20; }
        }
        /// <summary>
        /// 45GP
        /// </summary>
        public decimal? gp_dry45
        {
            set { _gp_dry45 = value; }
            get { return _gp_dry45; }
        }
        /// <summary>
        /// 船期
        /// </summary>
        public string boaddate
        {
            set { _boaddate = value; }
            get { return _boaddate; }
        }
        /// <summary>
        /// 全程天数
        /// </summary>
        public string wholedays
        {
            set { _wholedays = value; }
            get { return _wholedays; }
        }
        /// <summary>
        /// 条款
        /// </summary>
        public string terms
        {
            set { _terms = value; }
            get { return _terms; }
        }
        /// <summary>
        /// 杂项1
        /// </summary>
        public decimal? float1
        {
            set { _float1 = value; }
            get { return _float1; }
        }
        /// <summary>
        /// 杂项2
        /// </summary>
        public decimal? float2
        {
            set { _float2 = value; }
            get { return _float2; }
        }
        /// <summary>
        /// 杂项3
        /// </summary>
        public decimal? float3
        {
            set { _float3 = value; }
            get { return _float3; }
        }
        /// <summary>
        /// 杂项4
        /// </summary>
        public decimal? float4
        {
            set { _float4 = value; }
            get { return _float4; }
        }
        /// <summary>
        /// 杂项5
        /// </summary>
        public decimal? float5
        {
            set { _float5 = value; }
            get { return _float5; }
        }
        /// <summary>
        /// 杂项6
        /// </summary>
        public decimal? float6
        {
            set { _float6 = value; }
            get { return _float6; }
        }
        /// <summary>
        /// 杂项7
        /// </summary>
        public decimal? float7
        {
            set { _float7 = value; }
            get { return _float7; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string mp_detail
        {
            set { _mp_detail = value; }
            get { return _mp_detail; }
        }
        /// <summary>
        /// 海运费id
        /// </summary>
        public int? mp_ocid
        {
            set { _mp_ocid = value; }
            get { return _mp_ocid; }
        }
        #endregion Model
        #region  SaveAdd
        /// <summary>
        /// 增加一条记录
        /// </summary>
        public int Add(UserManage user)
        {
            // 1 means success and 0 means failure; the caller gets no exception and no new id,
            // only this flag.
            int s = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_oceancost_mainpay] (");
                // mp_id is absent from this list, so the database assigns it; the remaining 22
                // columns must stay in the same order as the parameter array and the index
                // assignments below.
                strSql.Append("shipport,arriveport,mp_currency,gp_dry20,gp_dry40,hc_dry40,hc_open40,hc_ref40,hc_ref20,gp_dry45,boaddate,wholedays,terms,float1,float2,float3,float4,float5,float6,float7,mp_detail,mp_ocid)");
                strSql.Append(" values (");
                strSql.Append("@shipport,@arriveport,@mp_currency,@gp_dry20,@gp_dry40,@hc_dry40,@hc_open40,@hc_ref40,@hc_ref20,@gp_dry45,@boaddate,@wholedays,@terms,@float1,@float2,@float3,@float4,@float5,@float6,@float7,@mp_detail,@mp_ocid)");
                // Runs in the same batch as the insert, so the scalar the command returns is the
                // identity value just generated rather than the insert's row count.
                strSql.Append(";select @@IDENTITY");
                // Array positions are fixed: parameters[0] is shipport and parameters[21] is
                // mp_ocid. Adding a column means changing the SQL text, this array and the index
                // assignments together.
                SqlParameter[] parameters = {
					new SqlParameter("@shipport", SqlDbType.VarChar,50),
					new SqlParameter("@arriveport", SqlDbType.VarChar,50),
					new SqlParameter("@mp_currency", SqlDbType.VarChar,50),
					new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
					new SqlParameter("@boaddate", SqlDbType.VarChar,50),
					new SqlParameter("@wholedays", SqlDbType.VarChar,50),
					new SqlParameter("@terms", SqlDbType.VarChar,50),
					new SqlParameter("@float1", SqlDbType.Decimal,9),
					new SqlParameter("@float2", SqlDbType.Decimal,9),
					new SqlParameter("@float3", SqlDbType.Decimal,9),
					new SqlParameter("@float4", SqlDbType.Decimal,9),
					new SqlParameter("@float5", SqlDbType.Decimal,9),
					new SqlParameter("@float6", SqlDbType.Decimal,9),
					new SqlParameter("@float7", SqlDbType.Decimal,9),
					new SqlParameter("@mp_detail", SqlDbType.VarChar,2000),
					new SqlParameter("@mp_ocid", SqlDbType.Int,4)};
                parameters[0].Value = shipport;
                parameters[1].Value = arriveport;
                parameters[2].Value = mp_currency;
                parameters[3].Value = gp_dry20;
                parameters[4].Value = gp_dry40;
                parameters[5].Value = hc_dry40;
                parameters[6].Value = hc_open40;
                parameters[7].Value = hc_ref40;
                parameters[8].Value = hc_ref20;
                parameters[9].Value = gp_dry45;
                parameters[10].Value = boaddate;
                parameters[11].Value = wholedays;
                parameters[12].Value = terms;
                parameters[13].Value = float1;
                parameters[14].Value = float2;
                parameters[15].Value = float3;
                parameters[16].Value = float4;
                parameters[17].Value = float5;
                parameters[18].Value = float6;
                parameters[19].Value = float7;
                parameters[20].Value = mp_detail;
                parameters[21].Value = mp_ocid;

                // BeginTransaction on the next line needs an open connection, so the connection
                // SqlHelper returns must already be open.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command's Transaction is set, so both properties are assigned before
                // it is used.
                SqlCommand com = new SqlCommand();
                com.Transaction = tran;
                com.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(com, strSql.ToString(), parameters);
                // The log entry carries the identity value read back by the insert, and SaveLog is
                // handed the command that is already bound to this transaction.
                Generic.SaveLog(user, " 添加海运底价海运费ID为：" + obj.ToString(), "1", com);

                // Commit comes after the log call, so an exception thrown while logging still
                // reaches the catch block and rolls the insert back.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Reports the failure through the return flag and a message box instead of
                // rethrowing, so callers must check the returned value.
                s = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed again once the
                // transaction has been committed or rolled back.
                conn.Close();
            }
            return s;
        }
        #endregion
        #region SaveUpdate
        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int Update(UserManage user)
        {
            // Same 1/0 success convention as Add.
            int s = 1;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceancost_mainpay] set ");
                strSql.Append("shipport=@shipport,");
                strSql.Append("arriveport=@arriveport,");
                strSql.Append("mp_currency=@mp_currency,");
                strSql.Append("gp_dry20=@gp_dry20,");
                strSql.Append("gp_dry40=@gp_dry40,");
                strSql.Append("hc_dry40=@hc_dry40,");
                strSql.Append("hc_open40=@hc_open40,");
                strSql.Append("hc_ref40=@hc_ref40,");
                strSql.Append("hc_ref20=@hc_ref20,");
                strSql.Append("gp_dry45=@gp_dry45,");
                strSql.Append("boaddate=@boaddate,");
                strSql.Append("wholedays=@wholedays,");
                strSql.Append("terms=@terms,");
                strSql.Append("float1=@float1,");
                strSql.Append("float2=@float2,");
                strSql.Append("float3=@float3,");
                strSql.Append("float4=@float4,");
                strSql.Append("float5=@float5,");
                strSql.Append("float6=@float6,");
                strSql.Append("float7=@float7,");
                strSql.Append("mp_detail=@mp_detail,");
                strSql.Append("mp_ocid=@mp_ocid");
                // Every listed column is overwritten from the current property values, including
                // ones left null, so the caller must load the full row into this object before
                // changing any part of it.
                strSql.Append(" where mp_id=@mp_id ");
                SqlParameter[] parameters = {
					new SqlParameter("@shipport", SqlDbType.VarChar,50),
					new SqlParameter("@arriveport", SqlDbType.VarChar,50),
					new SqlParameter("@mp_currency", SqlDbType.VarChar,50),
					new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
					new SqlParameter("@boaddate", SqlDbType.VarChar,50),
					new SqlParameter("@wholedays", SqlDbType.VarChar,50),
					new SqlParameter("@terms", SqlDbType.VarChar,50),
					new SqlParameter("@float1", SqlDbType.Decimal,9),
					new SqlParameter("@float2", SqlDbType.Decimal,9),
					new SqlParameter("@float3", SqlDbType.Decimal,9),
					new SqlParameter("@float4", SqlDbType.Decimal,9),
					new SqlParameter("@float5", SqlDbType.Decimal,9),
					new SqlParameter("@float6", SqlDbType.Decimal,9),
					new SqlParameter("@float7", SqlDbType.Decimal,9),
					new SqlParameter("@mp_detail", SqlDbType.VarChar,2000),
					new SqlParameter("@mp_ocid", SqlDbType.Int,4),
					new SqlParameter("@mp_id", SqlDbType.BigInt,8)};
                parameters[0].Value = shipport;
                parameters[1].Value = arriveport;
                parameters[2].Value = mp_currency;
                parameters[3].Value = gp_dry20;
                parameters[4].Value = gp_dry40;
                parameters[5].Value = hc_dry40;
                parameters[6].Value = hc_open40;
                parameters[7].Value = hc_ref40;
                parameters[8].Value = hc_ref20;
                parameters[9].Value = gp_dry45;
                parameters[10].Value = boaddate;
                parameters[11].Value = wholedays;
                parameters[12].Value = terms;
                parameters[13].Value = float1;
                parameters[14].Value = float2;
                parameters[15].Value = float3;
                parameters[16].Value = float4;
                parameters[17].Value = float5;
                parameters[18].Value = float6;
                parameters[19].Value = float7;
                parameters[20].Value = mp_detail;
                parameters[21].Value = mp_ocid;
                // The key is the 23rd parameter, after all 22 column values.
                parameters[22].Value = mp_id;

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                SqlCommand com = new SqlCommand();
                com.Transaction = tran;
                com.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(com, strSql.ToString(), parameters);
                // The log records mp_id, since no identity value is produced by an update.
                Generic.SaveLog(user, " 修改海运底价海运费,id为：" + mp_id, "1", com);
                tran.Commit();
            }
            catch (Exception ex)
            {
                s = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return s;
        }
        /// <summary>
        /// 更新List一条记录
        /// </summary>
        public int Update(UserManage user, string str)
        {
            // Batch variant: writes the same price and miscellaneous amounts to every row whose
            // mp_id appears in the comma-separated str, all in one statement.
            int s = 1;
            try
            {
                // For example, "5,7,9" gives three ids, and the loop builds " mp_id=@mp_id0 or
                // mp_id=@mp_id1 or mp_id=@mp_id2", with one parameter per id holding "5", "7" and
                // "9". An empty str still yields one id with the value "".
                string[] ids = str.Split(',');
                string ress = "";
                List<SqlParameter> idParameters = new List<SqlParameter>();
                for (int i = 0; i < ids.Length; i++)
                {
                    // Numbering each parameter by its position keeps the names unique, so ids can
                    // be passed as values instead of being pasted into the SQL text.
                    string idName = "@mp_id" + i;
                    SqlParameter idParameter = new SqlParameter(idName, SqlDbType.VarChar, 50);
                    idParameter.Value = ids[i];
                    idParameters.Add(idParameter);
                    // ress is empty only on the first pass, so the first condition gets no leading
                    // "or".
                    if ("".Equals(ress))
                    {
                        ress = " mp_id=" + idName;
                    }
                    else
                    {
                        ress = ress + " or mp_id=" + idName;
                    }
                }
                // Only the seven container prices and float1 to float7 are set; ports, currency,
                // sailing date, days, terms, detail and mp_ocid keep their stored values in every
                // row touched.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_oceancost_mainpay] set ");
                strSql.Append("gp_dry20=@gp_dry20,");
                strSql.Append("gp_dry40=@gp_dry40,");
                strSql.Append("hc_dry40=@hc_dry40,");
                strSql.Append("hc_open40=@hc_open40,");
                strSql.Append("hc_ref40=@hc_ref40,");
                strSql.Append("hc_ref20=@hc_ref20,");
                strSql.Append("gp_dry45=@gp_dry45,");
                strSql.Append("float1=@float1,");
                strSql.Append("float2=@float2,");
                strSql.Append("float3=@float3,");
                strSql.Append("float4=@float4,");
                strSql.Append("float5=@float5,");
                strSql.Append("float6=@float6,");
                strSql.Append("float7=@float7");
                strSql.Append(" where ");
                // The OR-joined id conditions built above become the whole where clause.
                strSql.Append(ress);
                SqlParameter[] parameters = {                        
					new SqlParameter("@gp_dry20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_dry40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_open40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref40", SqlDbType.Decimal,9),
					new SqlParameter("@hc_ref20", SqlDbType.Decimal,9),
					new SqlParameter("@gp_dry45", SqlDbType.Decimal,9),
					new SqlParameter("@float1", SqlDbType.Decimal,9),
					new SqlParameter("@float2", SqlDbType.Decimal,9),
					new SqlParameter("@float3", SqlDbType.Decimal,9),
					new SqlParameter("@float4", SqlDbType.Decimal,9),
					new SqlParameter("@float5", SqlDbType.Decimal,9),
					new SqlParameter("@float6", SqlDbType.Decimal,9),
					new SqlParameter("@float7", SqlDbType.Decimal,9)};
                parameters[0].Value = gp_dry20;
                parameters[1].Value = gp_dry40;
                parameters[2].Value = hc_dry40;
                parameters[3].Value = hc_open40;
                parameters[4].Value = hc_ref40;
                parameters[5].Value = hc_ref20;
                parameters[6].Value = gp_dry45;
                parameters[7].Value = float1;
                parameters[8].Value = float2;
                parameters[9].Value = float3;
                parameters[10].Value = float4;
                parameters[11].Value = float5;
                parameters[12].Value = float6;
                parameters[13].Value = float7;
                // Puts the 14 amount parameters in front of the id parameters, so a single array
                // carries every name the statement uses.
                idParameters.InsertRange(0, parameters);

                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                SqlCommand com = new SqlCommand();
                com.Transaction = tran;
                com.Connection = conn;
                // The whole batch runs as one statement inside the transaction, so either every
                // listed row is updated or, after an exception, none are.
                object obj = SqlHelper.ExecuteScalarSubmit(com, strSql.ToString(), idParameters.ToArray());
                // Logs the raw id string as it was passed in.
                Generic.SaveLog(user, " 批量修改海运底价海运费,成本运价id为" + str, "1", com);
                tran.Commit();
            }
            catch (Exception ex)
            {
                s = 0;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return s;
        }
        #endregion


        #region Delete
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string[] id, UserManage user)
        {
            // true means every id was processed and committed; false means everything was rolled
            // back.
            bool s = true;
            try
            {

                // One transaction covers the whole loop, so a failure on any id also undoes the
                // deletions already made for earlier ids in the array.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_oceancost_mainpay] ");
                // The statement text is the same for every id; only the @id value changes from one
                // pass to the next.
                strSql.Append(" where mp_ocid=@id ");
                // For example, id = {"3","8"} runs the delete twice, first with @id 3 and then
                // with 8, and writes a log entry after each. An empty array runs nothing, commits
                // an empty transaction and returns true.
                for (int i = 0; i < id.Length; i++)
                {
                    // A new parameter array and a new command are made on each pass instead of
                    // reusing one.
                    SqlParameter[] parameters = {					
					new SqlParameter("@id", SqlDbType.BigInt)};
                    // Each string goes through Generic.ToInt32 before it is bound to the BigInt
                    // parameter.
                    parameters[0].Value = Generic.ToInt32(id[i]);

                    SqlCommand com = new SqlCommand();
                    com.Transaction = tran;
                    com.Connection = conn;

                    SqlHelper.ExecuteCommit(com, strSql.ToString(), parameters);
                    // Each deleted id gets its own log entry, written through the command bound to
                    // the shared transaction.
                    Generic.SaveLog(user, " 删除海运底价海运费id为：" + id[i], "1", com);
                }
                // Commits once, after every id has been deleted and logged.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // As in Add and Update, the error is shown to the user and turned into a false
                // return instead of being thrown to the caller.
                s = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return s;
        }
        #endregion
    }
}
