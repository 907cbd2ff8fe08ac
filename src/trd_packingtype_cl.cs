/*
 * Holds one row of the trd_packingtype_cl table, made of cl_id plus 32 data columns, and writes it
 * through SqlHelper. Add inserts the 32 data columns and returns the new identity. Update
 * overwrites the same 32 columns of the row chosen by cl_id. Delete removes one row per entry in a
 * list of cl_id values. All three run on a connection and transaction supplied by the caller and
 * never commit or roll back. Each write is logged through Generic.SaveLog on the same command, and
 * an exception is reported by a message box and a return of 0 or false.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
	/// <summary>
	/// 实体类trd_packingtype_cl 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	internal class trd_packingtype_cl
	{
        private SqlConnection conn = null;
        private SqlTransaction tran = null;
		public trd_packingtype_cl()
		{}
		#region Model
		/// <summary>
		/// Backing fields, one per table column. Add and Update pass each one through a parameter
		/// named after its column. A new field therefore needs a column, a parameter entry and an
		/// index assignment in both methods.
		/// </summary>
		private long _cl_id;
		private string _cl_boxtype;
		private string _cl_boxnumber;
		private string _cl_sealnumber;
		private int? _cl_numbers;
		private string _cl_packtype;
		private decimal? _cl_roughweight;
		private decimal? _cl_invoice;
		private string _sonumber;
		private string _iscoldcounter;
		private decimal? _temperature;
		private int? _airwaycount;
		private string _airwayunit;
		private string _isdangergoods;
		private string _askcounterdate;
		private string _backcounterdate;
		private string _cabinno;
		private string _procnname;
		private string _proenname;
		private string _cl_loaddate;
		private string _cl_loadaddr;
		private string _cl_detail;
		private string _dangergoodsno;
		private string _dangergoodslicense;
		private string _dangerclass;
		private string _urgentdeal;
		private string _urgentdealcontract;
		private string _urgentdealtel;
		private decimal? _goodsmoney;
		private string _currency;
		private string _iszipin;
		private string _pintypes;
        private string _cl_serialnumber;
		public long cl_id
		{
			// Key of the row. Add returns the new identity but does not store it here. Update's
			// where clause and Delete's ids rely on it, so it must be set before Update.
			set{ _cl_id=value;}
			get{return _cl_id;}
		}
		/// <summary>
		/// 箱型
		/// </summary>
		public string cl_boxtype
		{
			set{ _cl_boxtype=value;}
			get{return _cl_boxtype;}
		}
		/// <summary>
		/// 箱号
		/// </summary>
		public string cl_boxnumber
		{
			set{ _cl_boxnumber=value;}
			get{return _cl_boxnumber;}
		}
		/// <summary>
		/// 封条号
		/// </summary>
		public string cl_sealnumber
		{
			set{ _cl_sealnumber=value;}
			get{return _cl_sealnumber;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public int? cl_numbers
		{
			// Nullable count. The boxed value goes straight into an Int parameter in Add and
			// Update.
			set{ _cl_numbers=value;}
			get{return _cl_numbers;}
		}
		/// <summary>
		/// 包装方式
		/// </summary>
		public string cl_packtype
		{
			set{ _cl_packtype=value;}
			get{return _cl_packtype;}
		}
		/// <summary>
		/// 毛重kg
		/// </summary>
		public decimal? cl_roughweight
		{
			// Nullable decimal, passed straight into a Decimal parameter. The same holds for
			// cl_invoice, temperature and goodsmoney.
			set{ _cl_roughweight=value;}
			get{return _cl_roughweight;}
		}
		/// <summary>
		/// 容量体积m3
		/// </summary>
		public decimal? cl_invoice
		{
			set{ _cl_invoice=value;}
			get{return _cl_invoice;}
		}
		/// <summary>
		/// shipping order(SO)NO.
		/// </summary>
		public string sonumber
		{
			set{ _sonumber=value;}
			get{return _sonumber;}
		}
		/// <summary>
		/// Cold container insp.
		/// </summary>
		public string iscoldcounter
		{
			// Held as free text and sent as VarChar 50. No value set is enforced here, so callers
			// must agree on what it holds. The same holds for isdangergoods and iszipin.
			set{ _iscoldcounter=value;}
			get{return _iscoldcounter;}
		}
		/// <summary>
		/// temperature
		/// </summary>
		public decimal? temperature
		{
			set{ _temperature=value;}
			get{return _temperature;}
		}
		/// <summary>
		/// 散件
		/// </summary>
		public int? airwaycount
		{
			set{ _airwaycount=value;}
			get{return _airwaycount;}
		}
		/// <summary>
		/// 散件单位
		/// </summary>
		public string airwayunit
		{
			set{ _airwayunit=value;}
			get{return _airwayunit;}
		}
		/// <summary>
		/// 是否危险品
		/// </summary>
		public string isdangergoods
		{
			set{ _isdangergoods=value;}
			get{return _isdangergoods;}
		}
		/// <summary>
		/// 冷柜预约日期
		/// </summary>
		public string askcounterdate
		{
			// Kept as a string and sent as VarChar 50 with no parsing, so the date format is
			// whatever the caller stores. The same holds for backcounterdate and cl_loaddate.
			set{ _askcounterdate=value;}
			get{return _askcounterdate;}
		}
		/// <summary>
		/// 预计归还日期
		/// </summary>
		public string backcounterdate
		{
			set{ _backcounterdate=value;}
			get{return _backcounterdate;}
		}
		/// <summary>
		/// 板货在舱位置
		/// </summary>
		public string cabinno
		{
			set{ _cabinno=value;}
			get{return _cabinno;}
		}
		/// <summary>
		/// 品名
		/// </summary>
		public string procnname
		{
			// Sent as VarChar 4000, the widest column here, along with proenname, cl_loadaddr,
			// cl_detail and urgentdeal.
			set{ _procnname=value;}
			get{return _procnname;}
		}
		/// <summary>
		/// 品名
		/// </summary>
		public string proenname
		{
			set{ _proenname=value;}
			get{return _proenname;}
		}
		/// <summary>
		/// 预约日期
		/// </summary>
		public string cl_loaddate
		{
			set{ _cl_loaddate=value;}
			get{return _cl_loaddate;}
		}
		/// <summary>
		/// 预约地址
		/// </summary>
		public string cl_loadaddr
		{
			set{ _cl_loadaddr=value;}
			get{return _cl_loadaddr;}
		}
		/// <summary>
		/// 明细
		/// </summary>
		public string cl_detail
		{
			set{ _cl_detail=value;}
			get{return _cl_detail;}
		}
		/// <summary>
		/// UN NO.
		/// </summary>
		public string dangergoodsno
		{
			set{ _dangergoodsno=value;}
			get{return _dangergoodsno;}
		}
		/// <summary>
		/// 危险品证号
		/// </summary>
		public string dangergoodslicense
		{
			set{ _dangergoodslicense=value;}
			get{return _dangergoodslicense;}
		}
		/// <summary>
		/// 危险品等级号
		/// </summary>
		public string dangerclass
		{
			set{ _dangerclass=value;}
			get{return _dangerclass;}
		}
		/// <summary>
		/// 紧急处理
		/// </summary>
		public string urgentdeal
		{
			set{ _urgentdeal=value;}
			get{return _urgentdeal;}
		}
		/// <summary>
		/// 紧急处理签约电话
		/// </summary>
		public string urgentdealcontract
		{
			set{ _urgentdealcontract=value;}
			get{return _urgentdealcontract;}
		}
		/// <summary>
		/// 紧急处理故障电话
		/// </summary>
		public string urgentdealtel
		{
			set{ _urgentdealtel=value;}
			get{return _urgentdealtel;}
		}
		/// <summary>
		/// 货物价格
		/// </summary>
		public decimal? goodsmoney
		{
			set{ _goodsmoney=value;}
			get{return _goodsmoney;}
		}
		/// <summary>
		/// 币种
		/// </summary>
		public string currency
		{
			set{ _currency=value;}
			get{return _currency;}
		}
		/// <summary>
		/// 是否投保
		/// </summary>
		public string iszipin
		{
			set{ _iszipin=value;}
			get{return _iszipin;}
		}
		/// <summary>
		/// 险别
		/// </summary>
		public string pintypes
		{
			set{ _pintypes=value;}
			get{return _pintypes;}
		}
		/// <summary>
		/// 序列号
		/// </summary>
		public string cl_serialnumber
		{
			// Written by both Add and Update like every other column. Update also rewrites it, so
			// it must hold the current value before an update.
			set{ _cl_serialnumber=value;}
			get{return _cl_serialnumber;}
		}
		#endregion Model

        #region 新增海运委托箱NEW
        /// <summary>
        /// 新增海运委托箱型
        /// </summary>
        public int Add(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            // Stays 0 unless the insert returns a value, so 0 means either a failure or no
            // identity returned.
            int maxID = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("insert into [trd_packingtype_cl] (");
                // The column list and the values list must stay in the same order, because SQL
                // pairs them by position. The parameters themselves bind by name.
                strSql.Append("cl_boxtype,cl_boxnumber,cl_sealnumber,cl_numbers,cl_packtype,cl_roughweight,cl_invoice,sonumber,iscoldcounter,temperature,airwaycount,airwayunit,isdangergoods,askcounterdate,backcounterdate,cabinno,procnname,proenname,cl_loaddate,cl_loadaddr,cl_detail,dangergoodsno,dangergoodslicense,dangerclass,urgentdeal,urgentdealcontract,urgentdealtel,goodsmoney,currency,iszipin,pintypes,cl_serialnumber)");
                strSql.Append(" values (");
                strSql.Append("@cl_boxtype,@cl_boxnumber,@cl_sealnumber,@cl_numbers,@cl_packtype,@cl_roughweight,@cl_invoice,@sonumber,@iscoldcounter,@temperature,@airwaycount,@airwayunit,@isdangergoods,@askcounterdate,@backcounterdate,@cabinno,@procnname,@proenname,@cl_loaddate,@cl_loadaddr,@cl_detail,@dangergoodsno,@dangergoodslicense,@dangerclass,@urgentdeal,@urgentdealcontract,@urgentdealtel,@goodsmoney,@currency,@iszipin,@pintypes,@cl_serialnumber)");
                // The trailing select @@IDENTITY makes the helper's scalar the identity created by
                // this insert. For example, a new cl_id of 17 comes back as 17 in maxID.
                strSql.Append(";select @@IDENTITY");
                // The array order must match the index assignments below. For example,
                // parameters[3] receives cl_numbers, so inserting an entry shifts every later
                // index. Each Size of 50, 400 or 4000 sets the text length declared for its
                // column.
                SqlParameter[] parameters = {
                    new SqlParameter("@cl_boxtype", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_boxnumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_sealnumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_numbers", SqlDbType.Int,4) ,			
                    new SqlParameter("@cl_packtype", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_roughweight", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@cl_invoice", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@sonumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@iscoldcounter", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@temperature", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@airwaycount", SqlDbType.Int,4) ,			
                    new SqlParameter("@airwayunit", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@isdangergoods", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@askcounterdate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@backcounterdate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cabinno", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@procnname", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@proenname", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@cl_loaddate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cl_loadaddr", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@cl_detail", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@dangergoodsno", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@dangergoodslicense", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@dangerclass", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@urgentdeal", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@urgentdealcontract", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@urgentdealtel", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@goodsmoney", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@currency", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@iszipin", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@pintypes", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cl_serialnumber", SqlDbType.VarChar,400)};
                // Values are copied from the properties by position, 32 in all, from index 0 for
                // cl_boxtype to index 31 for cl_serialnumber.
                parameters[0].Value = cl_boxtype;
                parameters[1].Value = cl_boxnumber;
                parameters[2].Value = cl_sealnumber;
                parameters[3].Value = cl_numbers;
                parameters[4].Value = cl_packtype;
                parameters[5].Value = cl_roughweight;
                parameters[6].Value = cl_invoice;
                parameters[7].Value = sonumber;
                parameters[8].Value = iscoldcounter;
                parameters[9].Value = temperature;
                parameters[10].Value = airwaycount;
                parameters[11].Value = airwayunit;
                parameters[12].Value = isdangergoods;
                parameters[13].Value = askcounterdate;
                parameters[14].Value = backcounterdate;
                parameters[15].Value = cabinno;
                parameters[16].Value = procnname;
                parameters[17].Value = proenname;
                parameters[18].Value = cl_loaddate;
                parameters[19].Value = cl_loadaddr;
                parameters[20].Value = cl_detail;
                parameters[21].Value = dangergoodsno;
                parameters[22].Value = dangergoodslicense;
                parameters[23].Value = dangerclass;
                parameters[24].Value = urgentdeal;
                parameters[25].Value = urgentdealcontract;
                parameters[26].Value = urgentdealtel;
                parameters[27].Value = goodsmoney;
                parameters[28].Value = currency;
                parameters[29].Value = iszipin;
                parameters[30].Value = pintypes;
                parameters[31].Value = cl_serialnumber;
                SqlCommand cmd = new SqlCommand();
                // The insert joins the caller's transaction, so it becomes permanent only when the
                // caller commits.
                cmd.Transaction = tran;
                cmd.Connection = conn;
                object o = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                if (null != o)
                {
                    maxID = Generic.ToInt32(o.ToString());
                }
                // The log entry is written through the same command, so it runs on the caller's
                // connection after the insert.
                Generic.SaveLog(user, " 添加海运委托箱型ID为：" + o.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Any exception, from building parameters, executing or logging, ends here with 0
                // returned. The caller's transaction is left for the caller to roll back.
                maxID = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return maxID;
        }
        #endregion


        #region 修改海运委托箱型NEW
        /// <summary>
        /// 修改海运委托箱型
        /// </summary>
        public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
        {
            int rows = 0;
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Every data column is overwritten from the current properties, not just changed
                // ones. Load all properties from the stored row before editing any of them, or
                // unset ones replace the stored values.
                strSql.Append("update [trd_packingtype_cl] set ");
                strSql.Append("cl_boxtype=@cl_boxtype,");
                strSql.Append("cl_boxnumber=@cl_boxnumber,");
                strSql.Append("cl_sealnumber=@cl_sealnumber,");
                strSql.Append("cl_numbers=@cl_numbers,");
                strSql.Append("cl_packtype=@cl_packtype,");
                strSql.Append("cl_roughweight=@cl_roughweight,");
                strSql.Append("cl_invoice=@cl_invoice,");
                strSql.Append("sonumber=@sonumber,");
                strSql.Append("iscoldcounter=@iscoldcounter,");
                strSql.Append("temperature=@temperature,");
                strSql.Append("airwaycount=@airwaycount,");
                strSql.Append("airwayunit=@airwayunit,");
                strSql.Append("isdangergoods=@isdangergoods,");
                strSql.Append("askcounterdate=@askcounterdate,");
                strSql.Append("backcounterdate=@backcounterdate,");
                strSql.Append("cabinno=@cabinno,");
                strSql.Append("procnname=@procnname,");
                strSql.Append("proenname=@proenname,");
                strSql.Append("cl_loaddate=@cl_loaddate,");
                strSql.Append("cl_loadaddr=@cl_loadaddr,");
                strSql.Append("cl_detail=@cl_detail,");
                strSql.Append("dangergoodsno=@dangergoodsno,");
                strSql.Append("dangergoodslicense=@dangergoodslicense,");
                strSql.Append("dangerclass=@dangerclass,");
                strSql.Append("urgentdeal=@urgentdeal,");
                strSql.Append("urgentdealcontract=@urgentdealcontract,");
                strSql.Append("urgentdealtel=@urgentdealtel,");
                strSql.Append("goodsmoney=@goodsmoney,");
                strSql.Append("currency=@currency,");
                strSql.Append("iszipin=@iszipin,");
                strSql.Append("pintypes=@pintypes,");
                strSql.Append("cl_serialnumber=@cl_serialnumber");
                // The row is chosen only by cl_id. If no row has that id, nothing is changed.
                strSql.Append(" where cl_id=@cl_id ");

                // 33 parameters, with the 32 data columns in the same order as in Add and cl_id
                // last at index 32.
                SqlParameter[] parameters = {
                    new SqlParameter("@cl_boxtype", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_boxnumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_sealnumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_numbers", SqlDbType.Int,4) ,			
                    new SqlParameter("@cl_packtype", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_roughweight", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@cl_invoice", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@sonumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@iscoldcounter", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@temperature", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@airwaycount", SqlDbType.Int,4) ,			
                    new SqlParameter("@airwayunit", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@isdangergoods", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@askcounterdate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@backcounterdate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cabinno", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@procnname", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@proenname", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@cl_loaddate", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cl_loadaddr", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@cl_detail", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@dangergoodsno", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@dangergoodslicense", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@dangerclass", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@urgentdeal", SqlDbType.VarChar,4000) ,			
                    new SqlParameter("@urgentdealcontract", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@urgentdealtel", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@goodsmoney", SqlDbType.Decimal,9) ,			
                    new SqlParameter("@currency", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@iszipin", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@pintypes", SqlDbType.VarChar,50) ,			
                    new SqlParameter("@cl_serialnumber", SqlDbType.VarChar,400) ,			
                    new SqlParameter("@cl_id", SqlDbType.BigInt,8)};
                parameters[0].Value = cl_boxtype;
                parameters[1].Value = cl_boxnumber;
                parameters[2].Value = cl_sealnumber;
                parameters[3].Value = cl_numbers;
                parameters[4].Value = cl_packtype;
                parameters[5].Value = cl_roughweight;
                parameters[6].Value = cl_invoice;
                parameters[7].Value = sonumber;
                parameters[8].Value = iscoldcounter;
                parameters[9].Value = temperature;
                parameters[10].Value = airwaycount;
                parameters[11].Value = airwayunit;
                parameters[12].Value = isdangergoods;
                parameters[13].Value = askcounterdate;
                parameters[14].Value = backcounterdate;
                parameters[15].Value = cabinno;
                parameters[16].Value = procnname;
                parameters[17].Value = proenname;
                parameters[18].Value = cl_loaddate;
                parameters[19].Value = cl_loadaddr;
                parameters[20].Value = cl_detail;
                parameters[21].Value = dangergoodsno;
                parameters[22].Value = dangergoodslicense;
                parameters[23].Value = dangerclass;
                parameters[24].Value = urgentdeal;
                parameters[25].Value = urgentdealcontract;
                parameters[26].Value = urgentdealtel;
                parameters[27].Value = goodsmoney;
                parameters[28].Value = currency;
                parameters[29].Value = iszipin;
                parameters[30].Value = pintypes;
                parameters[31].Value = cl_serialnumber;
                // Index 32 must stay the key, because the where clause uses it.
                parameters[32].Value = cl_id;
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;
                // The returned count comes from the helper and is passed back to the caller as is.
                rows = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
                Generic.SaveLog(user, " 修改海运委托箱型,id为：" + cl_id, "1", cmd);
            }
            catch (Exception ex)
            {
                // A failure returns 0 rows, the same as an update that matched nothing. The
                // caller's transaction is not rolled back here.
                rows = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return rows;
        }
        #endregion

        #region 删除委托箱型NEW
        /// <summary>
        /// 删除委托箱型
        /// </summary>
        public bool Delete(SqlConnection conn, SqlTransaction tran, string[] id, UserManage user)
        {
            // Starts true, so an empty id array runs no statement and returns true.
            bool bol = true;
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_packingtype_cl] ");
                // One statement text is reused for every id, and only the parameter value changes
                // on each pass.
                strSql.Append(" where cl_id=@id ");

                // Example: id = {"5", "9"} runs two deletes and writes two log entries, in array
                // order.
                for (int i = 0; i < id.Length; i++)
                {
                    // A fresh parameter array and command are built for each id, so no parameter
                    // object is shared between commands.
                    SqlParameter[] parameters = {
                                            new SqlParameter("@id", SqlDbType.BigInt)			};
                    // The id arrives as a string, but the parameter is BigInt, so SqlClient
                    // converts it when the command runs. Text that is not a whole number fails
                    // there and lands in the catch.
                    parameters[0].Value = id[i];

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    // Logged per id, right after its delete, through the same command.
                    Generic.SaveLog(user, " 删除海运委托箱型id为：" + id[i], "1", cmd);
                }
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the earlier deletes already run in the caller's
                // transaction. This method returns false without rolling back, so the caller
                // decides whether to undo them.
                bol = false;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return bol;
        }
        #endregion
	}
}
