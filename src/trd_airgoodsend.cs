/*
 * Holds one row of the trd_airgoodsend table as properties and writes it to SQL Server through
 * SqlHelper. Add and Update bind each property to a parameter of an INSERT or UPDATE statement.
 * They run on a connection and transaction that the caller passes in, so the caller opens, commits
 * and closes them; Add returns the new identity and Update selects the row by s_id. The two Delete
 * overloads instead get their own connection, keep it and its transaction in the conn and tran
 * fields, delete by a list of ids or by serial number, commit, and close. All four methods log
 * through Generic.SaveLog with the same command, catch exceptions, show the message in a
 * MessageBox and return 0 or false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
	/// <summary>
	/// trd_airgoodsend:实体类
	/// </summary>
	[Serializable]
	public class trd_airgoodsend
	{
		/// <summary>
		/// Leaves every field at its default, so s_id is 0 and every nullable or string member is
		/// null until a caller sets it before Add or Update.
		/// </summary>
		public trd_airgoodsend()
		{}
		#region Model
		/// <summary>
		/// Row key. Add does not send it, because the INSERT reads the identity back instead.
		/// Update uses it as the only WHERE condition, while the id-list Delete overload takes its
		/// ids as strings.
		/// </summary>
		private long _s_id;
		/// <summary>
		/// Bound as VarChar 400 by Add and Update, but the serial-number Delete overload matches it
		/// with a VarChar 50 parameter.
		/// </summary>
		private string _s_serialnumber;
		private string _s_entrust;
		private string _s_contact;
		private string _s_tel;
		private string _s_fax;
		private string _s_consignor;
		private string _s_concontact;
		private string _s_contel;
		private string _s_confax;
		private string _s_business;
		/// <summary>
		/// Dates such as this one are kept as strings and sent as VarChar 50, so this class does no
		/// date parsing; the text is stored in whatever form the caller set.
		/// </summary>
		private string _s_getorderdate;
		private string _s_ticketdemand;
		private string _s_goodsname;
		/// <summary>
		/// The three nullable numbers, this count plus weight and volume below, are bound as Int
		/// and Decimal parameters; every other data field is bound as VarChar.
		/// </summary>
		private int? _s_counts;
		private decimal? _s_weight;
		private string _s_boxs;
		private string _s_entrustdetail;
		private decimal? _s_volumn;
		private string _s_loadport;
		private string _s_changeport;
		private string _s_aimport;
		private string _s_bookproxy;
		private string _s_bookcontact;
		private string _s_booktel;
		private string _s_bookfax;
		private string _s_bookno;
		private string _s_leaveport;
		private string _s_arriveport;
		private string _s_bookstate;
		private string _s_boadname;
		private string _s_voyage;
		private string _s_offtime;
		private string _s_orddemand;
		private string _s_carname;
		private string _s_carcontact;
		private string _s_cartel;
		private string _s_carfax;
		private string _s_cardetail;
		private string _s_loadunit;
		private string _s_loadcontact;
		private string _s_loadtel;
		private string _s_loadfax;
		private string _s_loadaddr;
		private string _s_loadaddrtel;
		private string _s_carmethod;
		private string _s_carstate;
		private string _s_customs;
		private string _s_ctmcontact;
		private string _s_ctmtel;
		private string _s_ctmfax;
		private string _s_ctmmethod;
		private string _s_ctmstate;
		private string _s_ctmdetail;
		private string _s_warefirm;
		private string _s_warecontact;
		private string _s_waretel;
		private string _s_warestate;
		private string _s_wareno;
		private string _s_wareindate;
		private string _s_wareoutdate;
		private string _s_wareaddress;
		private string _s_waredetail;
		private int? _s_statelistid;
        /// <summary>
        /// Only the two Delete overloads assign this and tran. Add and Update take parameters with
        /// the same names, so inside them conn and tran mean the caller's objects, not these
        /// fields.
        /// </summary>
        private SqlConnection conn = null;
        /// <summary>
        /// Holds the transaction begun by the latest Delete call and stays set after that call
        /// ends, which is why the serial-number overload checks tran.Connection before rolling
        /// back.
        /// </summary>
        private SqlTransaction tran = null; 
		/// <summary>
		/// Plain get/set wrappers follow, one per field, with no validation or trimming; what they
		/// hold is exactly what Add and Update bind.
		/// </summary>
		public long s_id
		{
			set{ _s_id=value;}
			get{return _s_id;}
		}
		public string s_serialnumber
		{
			set{ _s_serialnumber=value;}
			get{return _s_serialnumber;}
		}
		public string s_entrust
		{
			set{ _s_entrust=value;}
			get{return _s_entrust;}
		}
		public string s_contact
		{
			set{ _s_contact=value;}
			get{return _s_contact;}
		}
		public string s_tel
		{
			set{ _s_tel=value;}
			get{return _s_tel;}
		}
		public string s_fax
		{
			set{ _s_fax=value;}
			get{return _s_fax;}
		}
		public string s_consignor
		{
			set{ _s_consignor=value;}
			get{return _s_consignor;}
		}
		public string s_concontact
		{
			set{ _s_concontact=value;}
			get{return _s_concontact;}
		}
		public string s_contel
		{
			set{ _s_contel=value;}
			get{return _s_contel;}
		}
		public string s_confax
		{
			set{ _s_confax=value;}
			get{return _s_confax;}
		}
		public string s_business
		{
			set{ _s_business=value;}
			get{return _s_business;}
		}
		public string s_getorderdate
		{
			set{ _s_getorderdate=value;}
			get{return _s_getorderdate;}
		}
		public string s_ticketdemand
		{
			set{ _s_ticketdemand=value;}
			get{return _s_ticketdemand;}
		}
		public string s_goodsname
		{
			set{ _s_goodsname=value;}
			get{return _s_goodsname;}
		}
		public int? s_counts
		{
			set{ _s_counts=value;}
			get{return _s_counts;}
		}
		public decimal? s_weight
		{
			set{ _s_weight=value;}
			get{return _s_weight;}
		}
		public string s_boxs
		{
			set{ _s_boxs=value;}
			get{return _s_boxs;}
		}
		public string s_entrustdetail
		{
			set{ _s_entrustdetail=value;}
			get{return _s_entrustdetail;}
		}
		public decimal? s_volumn
		{
			set{ _s_volumn=value;}
			get{return _s_volumn;}
		}
		public string s_loadport
		{
			set{ _s_loadport=value;}
			get{return _s_loadport;}
		}
		public string s_changeport
		{
			set{ _s_changeport=value;}
			get{return _s_changeport;}
		}
		public string s_aimport
		{
			set{ _s_aimport=value;}
			get{return _s_aimport;}
		}
		public string s_bookproxy
		{
			set{ _s_bookproxy=value;}
			get{return _s_bookproxy;}
		}
		public string s_bookcontact
		{
			set{ _s_bookcontact=value;}
			get{return _s_bookcontact;}
		}
		public string s_booktel
		{
			set{ _s_booktel=value;}
			get{return _s_booktel;}
		}
		public string s_bookfax
		{
			set{ _s_bookfax=value;}
			get{return _s_bookfax;}
		}
		public string s_bookno
		{
			set{ _s_bookno=value;}
			get{return _s_bookno;}
		}
		public string s_leaveport
		{
			set{ _s_leaveport=value;}
			get{return _s_leaveport;}
		}
		public string s_arriveport
		{
			set{ _s_arriveport=value;}
			get{return _s_arriveport;}
		}
		public string s_bookstate
		{
			set{ _s_bookstate=value;}
			get{return _s_bookstate;}
		}
		public string s_boadname
		{
			set{ _s_boadname=value;}
			get{return _s_boadname;}
		}
		public string s_voyage
		{
			set{ _s_voyage=value;}
			get{return _s_voyage;}
		}
		public string s_offtime
		{
			set{ _s_offtime=value;}
			get{return _s_offtime;}
		}
		public string s_orddemand
		{
			set{ _s_orddemand=value;}
			get{return _s_orddemand;}
		}
		public string s_carname
		{
			set{ _s_carname=value;}
			get{return _s_carname;}
		}
		public string s_carcontact
		{
			set{ _s_carcontact=value;}
			get{return _s_carcontact;}
		}
		public string s_cartel
		{
			set{ _s_cartel=value;}
			get{return _s_cartel;}
		}
		public string s_carfax
		{
			set{ _s_carfax=value;}
			get{return _s_carfax;}
		}
		public string s_cardetail
		{
			set{ _s_cardetail=value;}
			get{return _s_cardetail;}
		}
		public string s_loadunit
		{
			set{ _s_loadunit=value;}
			get{return _s_loadunit;}
		}
		public string s_loadcontact
		{
			set{ _s_loadcontact=value;}
			get{return _s_loadcontact;}
		}
		public string s_loadtel
		{
			set{ _s_loadtel=value;}
			get{return _s_loadtel;}
		}
		public string s_loadfax
		{
			set{ _s_loadfax=value;}
			get{return _s_loadfax;}
		}
		public string s_loadaddr
		{
			set{ _s_loadaddr=value;}
			get{return _s_loadaddr;}
		}
		public string s_loadaddrtel
		{
			set{ _s_loadaddrtel=value;}
			get{return _s_loadaddrtel;}
		}
		public string s_carmethod
		{
			set{ _s_carmethod=value;}
			get{return _s_carmethod;}
		}
		public string s_carstate
		{
			set{ _s_carstate=value;}
			get{return _s_carstate;}
		}
		public string s_customs
		{
			set{ _s_customs=value;}
			get{return _s_customs;}
		}
		public string s_ctmcontact
		{
			set{ _s_ctmcontact=value;}
			get{return _s_ctmcontact;}
		}
		public string s_ctmtel
		{
			set{ _s_ctmtel=value;}
			get{return _s_ctmtel;}
		}
		public string s_ctmfax
		{
			set{ _s_ctmfax=value;}
			get{return _s_ctmfax;}
		}
		public string s_ctmmethod
		{
			set{ _s_ctmmethod=value;}
			get{return _s_ctmmethod;}
		}
		public string s_ctmstate
		{
			set{ _s_ctmstate=value;}
			get{return _s_ctmstate;}
		}
		public string s_ctmdetail
		{
			set{ _s_ctmdetail=value;}
			get{return _s_ctmdetail;}
		}
		public string s_warefirm
		{
			set{ _s_warefirm=value;}
			get{return _s_warefirm;}
		}
		public string s_warecontact
		{
			set{ _s_warecontact=value;}
			get{return _s_warecontact;}
		}
		public string s_waretel
		{
			set{ _s_waretel=value;}
			get{return _s_waretel;}
		}
		public string s_warestate
		{
			set{ _s_warestate=value;}
			get{return _s_warestate;}
		}
		public string s_wareno
		{
			set{ _s_wareno=value;}
			get{return _s_wareno;}
		}
		public string s_wareindate
		{
			set{ _s_wareindate=value;}
			get{return _s_wareindate;}
		}
		public string s_wareoutdate
		{
			set{ _s_wareoutdate=value;}
			get{return _s_wareoutdate;}
		}
		public string s_wareaddress
		{
			set{ _s_wareaddress=value;}
			get{return _s_wareaddress;}
		}
		public string s_waredetail
		{
			set{ _s_waredetail=value;}
			get{return _s_waredetail;}
		}
		public int? s_statelistid
		{
			set{ _s_statelistid=value;}
			get{return _s_statelistid;}
		}
		#endregion Model
         /// <summary>
         /// Inserts the current property values as a new row inside the caller's transaction and
         /// returns the identity value reported back, or 0 on failure. Add itself does not open,
         /// commit, roll back or close conn or tran, so after a failure the caller must end the
         /// transaction. Example: if the server assigns 1052 to the new row, the scalar comes back
         /// as 1052 and Add returns 1052.
         /// </summary>
         public int Add(SqlConnection conn,SqlTransaction tran, UserManage user)
         {

             int result = 0;
             try
             {
                 StringBuilder strSql = new StringBuilder();
                 // The column list and the values list that follow must stay in the same order,
                 // column for column, because the INSERT pairs them by position.
                 strSql.Append("insert into [trd_airgoodsend] (");
                 strSql.Append("s_serialnumber,s_entrust,s_contact,s_tel,s_fax,s_consignor,s_concontact,s_contel,s_confax,s_business,s_getorderdate,s_ticketdemand,s_goodsname,s_counts,s_weight,s_boxs,s_entrustdetail,s_volumn,s_loadport,s_changeport,s_aimport,s_bookproxy,s_bookcontact,s_booktel,s_bookfax,s_bookno,s_leaveport,s_arriveport,s_bookstate,s_boadname,s_voyage,s_offtime,s_orddemand,s_carname,s_carcontact,s_cartel,s_carfax,s_cardetail,s_loadunit,s_loadcontact,s_loadtel,s_loadfax,s_loadaddr,s_loadaddrtel,s_carmethod,s_carstate,s_customs,s_ctmcontact,s_ctmtel,s_ctmfax,s_ctmmethod,s_ctmstate,s_ctmdetail,s_warefirm,s_warecontact,s_waretel,s_warestate,s_wareno,s_wareindate,s_wareoutdate,s_wareaddress,s_waredetail,s_statelistid)");
                 strSql.Append(" values (");
                 strSql.Append("@s_serialnumber,@s_entrust,@s_contact,@s_tel,@s_fax,@s_consignor,@s_concontact,@s_contel,@s_confax,@s_business,@s_getorderdate,@s_ticketdemand,@s_goodsname,@s_counts,@s_weight,@s_boxs,@s_entrustdetail,@s_volumn,@s_loadport,@s_changeport,@s_aimport,@s_bookproxy,@s_bookcontact,@s_booktel,@s_bookfax,@s_bookno,@s_leaveport,@s_arriveport,@s_bookstate,@s_boadname,@s_voyage,@s_offtime,@s_orddemand,@s_carname,@s_carcontact,@s_cartel,@s_carfax,@s_cardetail,@s_loadunit,@s_loadcontact,@s_loadtel,@s_loadfax,@s_loadaddr,@s_loadaddrtel,@s_carmethod,@s_carstate,@s_customs,@s_ctmcontact,@s_ctmtel,@s_ctmfax,@s_ctmmethod,@s_ctmstate,@s_ctmdetail,@s_warefirm,@s_warecontact,@s_waretel,@s_warestate,@s_wareno,@s_wareindate,@s_wareoutdate,@s_wareaddress,@s_waredetail,@s_statelistid)");
                 // Runs in the same batch so that the scalar returned is the identity just
                 // produced in this session. @@IDENTITY reports the last identity made in the
                 // session on any table, including rows a trigger inserts.
                 strSql.Append(";select @@IDENTITY");
                 // 63 parameters, one per column. The Size on each VarChar caps how much text is
                 // sent. The indexes 0 to 62 below depend on this exact order, so a new column
                 // must be added here and every later Value line renumbered.
                 SqlParameter[] parameters ={
					new SqlParameter("@s_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@s_entrust", SqlDbType.VarChar,400),
					new SqlParameter("@s_contact", SqlDbType.VarChar,400),
					new SqlParameter("@s_tel", SqlDbType.VarChar,400),
					new SqlParameter("@s_fax", SqlDbType.VarChar,400),
					new SqlParameter("@s_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@s_concontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_contel", SqlDbType.VarChar,400),
					new SqlParameter("@s_confax", SqlDbType.VarChar,400),
					new SqlParameter("@s_business", SqlDbType.VarChar,400),
					new SqlParameter("@s_getorderdate", SqlDbType.VarChar,50),
					new SqlParameter("@s_ticketdemand", SqlDbType.VarChar,400),
					new SqlParameter("@s_goodsname", SqlDbType.VarChar,4000),
					new SqlParameter("@s_counts", SqlDbType.Int,4),
					new SqlParameter("@s_weight", SqlDbType.Decimal,9),
					new SqlParameter("@s_boxs", SqlDbType.VarChar,400),
					new SqlParameter("@s_entrustdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@s_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@s_changeport", SqlDbType.VarChar,400),
					new SqlParameter("@s_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookproxy", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_booktel", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookno", SqlDbType.VarChar,400),
					new SqlParameter("@s_leaveport", SqlDbType.VarChar,400),
					new SqlParameter("@s_arriveport", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_boadname", SqlDbType.VarChar,400),
					new SqlParameter("@s_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@s_offtime", SqlDbType.VarChar,50),
					new SqlParameter("@s_orddemand", SqlDbType.VarChar,400),
					new SqlParameter("@s_carname", SqlDbType.VarChar,400),
					new SqlParameter("@s_carcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_cartel", SqlDbType.VarChar,400),
					new SqlParameter("@s_carfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_cardetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadunit", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadaddrtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_carmethod", SqlDbType.VarChar,50),
					new SqlParameter("@s_carstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_customs", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmmethod", SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_warefirm", SqlDbType.VarChar,400),
					new SqlParameter("@s_warecontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_waretel", SqlDbType.VarChar,400),
					new SqlParameter("@s_warestate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareno", SqlDbType.VarChar,400),
					new SqlParameter("@s_wareindate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareoutdate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@s_waredetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_statelistid", SqlDbType.Int,4)};
                 // The SQL binds values by parameter name, but each property is placed by array
                 // index. That index has to agree with the array above, or a value lands on the
                 // wrong column.
                 parameters[0].Value = s_serialnumber;
                 parameters[1].Value = s_entrust;
                 parameters[2].Value = s_contact;
                 parameters[3].Value = s_tel;
                 parameters[4].Value = s_fax;
                 parameters[5].Value = s_consignor;
                 parameters[6].Value = s_concontact;
                 parameters[7].Value = s_contel;
                 parameters[8].Value = s_confax;
                 parameters[9].Value = s_business;
                 parameters[10].Value = s_getorderdate;
                 parameters[11].Value = s_ticketdemand;
                 parameters[12].Value = s_goodsname;
                 parameters[13].Value = s_counts;
                 parameters[14].Value = s_weight;
                 parameters[15].Value = s_boxs;
                 parameters[16].Value = s_entrustdetail;
                 parameters[17].Value = s_volumn;
                 parameters[18].Value = s_loadport;
                 parameters[19].Value = s_changeport;
                 parameters[20].Value = s_aimport;
                 parameters[21].Value = s_bookproxy;
                 parameters[22].Value = s_bookcontact;
                 parameters[23].Value = s_booktel;
                 parameters[24].Value = s_bookfax;
                 parameters[25].Value = s_bookno;
                 parameters[26].Value = s_leaveport;
                 parameters[27].Value = s_arriveport;
                 parameters[28].Value = s_bookstate;
                 parameters[29].Value = s_boadname;
                 parameters[30].Value = s_voyage;
                 parameters[31].Value = s_offtime;
                 parameters[32].Value = s_orddemand;
                 parameters[33].Value = s_carname;
                 parameters[34].Value = s_carcontact;
                 parameters[35].Value = s_cartel;
                 parameters[36].Value = s_carfax;
                 parameters[37].Value = s_cardetail;
                 parameters[38].Value = s_loadunit;
                 parameters[39].Value = s_loadcontact;
                 parameters[40].Value = s_loadtel;
                 parameters[41].Value = s_loadfax;
                 parameters[42].Value = s_loadaddr;
                 parameters[43].Value = s_loadaddrtel;
                 parameters[44].Value = s_carmethod;
                 parameters[45].Value = s_carstate;
                 parameters[46].Value = s_customs;
                 parameters[47].Value = s_ctmcontact;
                 parameters[48].Value = s_ctmtel;
                 parameters[49].Value = s_ctmfax;
                 parameters[50].Value = s_ctmmethod;
                 parameters[51].Value = s_ctmstate;
                 parameters[52].Value = s_ctmdetail;
                 parameters[53].Value = s_warefirm;
                 parameters[54].Value = s_warecontact;
                 parameters[55].Value = s_waretel;
                 parameters[56].Value = s_warestate;
                 parameters[57].Value = s_wareno;
                 parameters[58].Value = s_wareindate;
                 parameters[59].Value = s_wareoutdate;
                 parameters[60].Value = s_wareaddress;
                 parameters[61].Value = s_waredetail;
                 parameters[62].Value = s_statelistid;
                 // A new command is tied to the caller's connection and transaction. SqlClient
                 // refuses to run a command on a connection with a pending local transaction
                 // unless Transaction is set to that transaction.
                 SqlCommand comm = new SqlCommand();
                 comm.Transaction = tran;
                 comm.Connection = conn;
                 // SqlHelper.ExecuteScalarSubmit receives the prepared command together with the
                 // SQL text and parameters, and its returned object is taken as the new row's
                 // identity.
                 object obj = SqlHelper.ExecuteScalarSubmit(comm,strSql.ToString(), parameters);
                 // A null return is treated as no id and gives 0.
                 if (obj == null)
                 {
                     result = 0;
                 }
                 else
                 {
                     // The scalar is turned into text and then into an int by Generic.ToInt32, so
                     // the id returned is an int even though s_id is a long.
                     result = Generic.ToInt32(obj.ToString());
                 }
                 // The log call reuses comm, so SaveLog receives the same connection and
                 // transaction as the insert.
                 Generic.SaveLog(user,  " 添加空运货物派送ID为：" + obj.ToString(), "1",comm);
             }
             catch (System.Exception ex)
             {
                 // Any exception, including one raised while logging after a successful insert,
                 // sets the result to 0 and shows the message. Nothing is rethrown, so callers
                 // must test for 0 before deciding to commit.
                 result = 0;
                 MessageBox.Show(ex.Message);
             }
             finally
             { 
             }
             return result;
          }
         /// <summary>
         /// Writes every property back to the row whose s_id matches, inside the caller's
         /// transaction. All 63 data columns are set from the properties, not just the changed
         /// ones, so load the whole row first. Returns what SqlHelper.ExecuteNonQueryUpdate
         /// returns, or 0 when an exception is caught.
         /// </summary>
         public int Update(SqlConnection conn, SqlTransaction tran, UserManage user)
         {

             int result = 0;
             try
             {
                 StringBuilder strSql = new StringBuilder();
                 // Every assignment but the last ends in a comma; the final one, s_statelistid,
                 // has none because the WHERE clause follows it.
                 strSql.Append("update [trd_airgoodsend] set ");
                 strSql.Append("s_serialnumber=@s_serialnumber,");
                 strSql.Append("s_entrust=@s_entrust,");
                 strSql.Append("s_contact=@s_contact,");
                 strSql.Append("s_tel=@s_tel,");
                 strSql.Append("s_fax=@s_fax,");
                 strSql.Append("s_consignor=@s_consignor,");
                 strSql.Append("s_concontact=@s_concontact,");
                 strSql.Append("s_contel=@s_contel,");
                 strSql.Append("s_confax=@s_confax,");
                 strSql.Append("s_business=@s_business,");
                 strSql.Append("s_getorderdate=@s_getorderdate,");
                 strSql.Append("s_ticketdemand=@s_ticketdemand,");
                 strSql.Append("s_goodsname=@s_goodsname,");
                 strSql.Append("s_counts=@s_counts,");
                 strSql.Append("s_weight=@s_weight,");
                 strSql.Append("s_boxs=@s_boxs,");
                 strSql.Append("s_entrustdetail=@s_entrustdetail,");
                 strSql.Append("s_volumn=@s_volumn,");
                 strSql.Append("s_loadport=@s_loadport,");
                 strSql.Append("s_changeport=@s_changeport,");
                 strSql.Append("s_aimport=@s_aimport,");
                 strSql.Append("s_bookproxy=@s_bookproxy,");
                 strSql.Append("s_bookcontact=@s_bookcontact,");
                 strSql.Append("s_booktel=@s_booktel,");
                 strSql.Append("s_bookfax=@s_bookfax,");
                 strSql.Append("s_bookno=@s_bookno,");
                 strSql.Append("s_leaveport=@s_leaveport,");
                 strSql.Append("s_arriveport=@s_arriveport,");
                 strSql.Append("s_bookstate=@s_bookstate,");
                 strSql.Append("s_boadname=@s_boadname,");
                 strSql.Append("s_voyage=@s_voyage,");
                 strSql.Append("s_offtime=@s_offtime,");
                 strSql.Append("s_orddemand=@s_orddemand,");
                 strSql.Append("s_carname=@s_carname,");
                 strSql.Append("s_carcontact=@s_carcontact,");
                 strSql.Append("s_cartel=@s_cartel,");
                 strSql.Append("s_carfax=@s_carfax,");
                 strSql.Append("s_cardetail=@s_cardetail,");
                 strSql.Append("s_loadunit=@s_loadunit,");
                 strSql.Append("s_loadcontact=@s_loadcontact,");
                 strSql.Append("s_loadtel=@s_loadtel,");
                 strSql.Append("s_loadfax=@s_loadfax,");
                 strSql.Append("s_loadaddr=@s_loadaddr,");
                 strSql.Append("s_loadaddrtel=@s_loadaddrtel,");
                 strSql.Append("s_carmethod=@s_carmethod,");
                 strSql.Append("s_carstate=@s_carstate,");
                 strSql.Append("s_customs=@s_customs,");
                 strSql.Append("s_ctmcontact=@s_ctmcontact,");
                 strSql.Append("s_ctmtel=@s_ctmtel,");
                 strSql.Append("s_ctmfax=@s_ctmfax,");
                 strSql.Append("s_ctmmethod=@s_ctmmethod,");
                 strSql.Append("s_ctmstate=@s_ctmstate,");
                 strSql.Append("s_ctmdetail=@s_ctmdetail,");
                 strSql.Append("s_warefirm=@s_warefirm,");
                 strSql.Append("s_warecontact=@s_warecontact,");
                 strSql.Append("s_waretel=@s_waretel,");
                 strSql.Append("s_warestate=@s_warestate,");
                 strSql.Append("s_wareno=@s_wareno,");
                 strSql.Append("s_wareindate=@s_wareindate,");
                 strSql.Append("s_wareoutdate=@s_wareoutdate,");
                 strSql.Append("s_wareaddress=@s_wareaddress,");
                 strSql.Append("s_waredetail=@s_waredetail,");
                 strSql.Append("s_statelistid=@s_statelistid");
                 // Only s_id selects the row; when no row has that id, the statement matches
                 // nothing.
                 strSql.Append(" where s_id=@s_id ");
                 // The same 63 data parameters as Add, in the same order, plus @s_id as BigInt at
                 // index 63, so the Value lines below reuse Add's numbering and add one.
                 SqlParameter[] parameters ={
					new SqlParameter("@s_serialnumber", SqlDbType.VarChar,400),
					new SqlParameter("@s_entrust", SqlDbType.VarChar,400),
					new SqlParameter("@s_contact", SqlDbType.VarChar,400),
					new SqlParameter("@s_tel", SqlDbType.VarChar,400),
					new SqlParameter("@s_fax", SqlDbType.VarChar,400),
					new SqlParameter("@s_consignor", SqlDbType.VarChar,400),
					new SqlParameter("@s_concontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_contel", SqlDbType.VarChar,400),
					new SqlParameter("@s_confax", SqlDbType.VarChar,400),
					new SqlParameter("@s_business", SqlDbType.VarChar,400),
					new SqlParameter("@s_getorderdate", SqlDbType.VarChar,50),
					new SqlParameter("@s_ticketdemand", SqlDbType.VarChar,400),
					new SqlParameter("@s_goodsname", SqlDbType.VarChar,4000),
					new SqlParameter("@s_counts", SqlDbType.Int,4),
					new SqlParameter("@s_weight", SqlDbType.Decimal,9),
					new SqlParameter("@s_boxs", SqlDbType.VarChar,400),
					new SqlParameter("@s_entrustdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_volumn", SqlDbType.Decimal,9),
					new SqlParameter("@s_loadport", SqlDbType.VarChar,400),
					new SqlParameter("@s_changeport", SqlDbType.VarChar,400),
					new SqlParameter("@s_aimport", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookproxy", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_booktel", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookno", SqlDbType.VarChar,400),
					new SqlParameter("@s_leaveport", SqlDbType.VarChar,400),
					new SqlParameter("@s_arriveport", SqlDbType.VarChar,400),
					new SqlParameter("@s_bookstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_boadname", SqlDbType.VarChar,400),
					new SqlParameter("@s_voyage", SqlDbType.VarChar,400),
					new SqlParameter("@s_offtime", SqlDbType.VarChar,50),
					new SqlParameter("@s_orddemand", SqlDbType.VarChar,400),
					new SqlParameter("@s_carname", SqlDbType.VarChar,400),
					new SqlParameter("@s_carcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_cartel", SqlDbType.VarChar,400),
					new SqlParameter("@s_carfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_cardetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadunit", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_loadaddr", SqlDbType.VarChar,4000),
					new SqlParameter("@s_loadaddrtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_carmethod", SqlDbType.VarChar,50),
					new SqlParameter("@s_carstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_customs", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmcontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmtel", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmfax", SqlDbType.VarChar,400),
					new SqlParameter("@s_ctmmethod", SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmstate", SqlDbType.VarChar,50),
					new SqlParameter("@s_ctmdetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_warefirm", SqlDbType.VarChar,400),
					new SqlParameter("@s_warecontact", SqlDbType.VarChar,400),
					new SqlParameter("@s_waretel", SqlDbType.VarChar,400),
					new SqlParameter("@s_warestate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareno", SqlDbType.VarChar,400),
					new SqlParameter("@s_wareindate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareoutdate", SqlDbType.VarChar,50),
					new SqlParameter("@s_wareaddress", SqlDbType.VarChar,4000),
					new SqlParameter("@s_waredetail", SqlDbType.VarChar,4000),
					new SqlParameter("@s_statelistid", SqlDbType.Int,4),
					new SqlParameter("@s_id", SqlDbType.BigInt,8)};
                 parameters[0].Value = s_serialnumber;
                 parameters[1].Value = s_entrust;
                 parameters[2].Value = s_contact;
                 parameters[3].Value = s_tel;
                 parameters[4].Value = s_fax;
                 parameters[5].Value = s_consignor;
                 parameters[6].Value = s_concontact;
                 parameters[7].Value = s_contel;
                 parameters[8].Value = s_confax;
                 parameters[9].Value = s_business;
                 parameters[10].Value = s_getorderdate;
                 parameters[11].Value = s_ticketdemand;
                 parameters[12].Value = s_goodsname;
                 parameters[13].Value = s_counts;
                 parameters[14].Value = s_weight;
                 parameters[15].Value = s_boxs;
                 parameters[16].Value = s_entrustdetail;
                 parameters[17].Value = s_volumn;
                 parameters[18].Value = s_loadport;
                 parameters[19].Value = s_changeport;
                 parameters[20].Value = s_aimport;
                 parameters[21].Value = s_bookproxy;
                 parameters[22].Value = s_bookcontact;
                 parameters[23].Value = s_booktel;
                 parameters[24].Value = s_bookfax;
                 parameters[25].Value = s_bookno;
                 parameters[26].Value = s_leaveport;
                 parameters[27].Value = s_arriveport;
                 parameters[28].Value = s_bookstate;
                 parameters[29].Value = s_boadname;
                 parameters[30].Value = s_voyage;
                 parameters[31].Value = s_offtime;
                 parameters[32].Value = s_orddemand;
                 parameters[33].Value = s_carname;
                 parameters[34].Value = s_carcontact;
                 parameters[35].Value = s_cartel;
                 parameters[36].Value = s_carfax;
                 parameters[37].Value = s_cardetail;
                 parameters[38].Value = s_loadunit;
                 parameters[39].Value = s_loadcontact;
                 parameters[40].Value = s_loadtel;
                 parameters[41].Value = s_loadfax;
                 parameters[42].Value = s_loadaddr;
                 parameters[43].Value = s_loadaddrtel;
                 parameters[44].Value = s_carmethod;
                 parameters[45].Value = s_carstate;
                 parameters[46].Value = s_customs;
                 parameters[47].Value = s_ctmcontact;
                 parameters[48].Value = s_ctmtel;
                 parameters[49].Value = s_ctmfax;
                 parameters[50].Value = s_ctmmethod;
                 parameters[51].Value = s_ctmstate;
                 parameters[52].Value = s_ctmdetail;
                 parameters[53].Value = s_warefirm;
                 parameters[54].Value = s_warecontact;
                 parameters[55].Value = s_waretel;
                 parameters[56].Value = s_warestate;
                 parameters[57].Value = s_wareno;
                 parameters[58].Value = s_wareindate;
                 parameters[59].Value = s_wareoutdate;
                 parameters[60].Value = s_wareaddress;
                 parameters[61].Value = s_waredetail;
                 parameters[62].Value = s_statelistid;
                 // s_id is the long key set by the caller; left at its default of 0, the WHERE
                 // clause targets id 0.
                 parameters[63].Value = s_id;
                 SqlCommand comm = new SqlCommand();
                 comm.Transaction = tran;
                 comm.Connection = conn;
                 // The value from ExecuteNonQueryUpdate is returned unchanged unless this call or
                 // the logging after it throws.
                 result = SqlHelper.ExecuteNonQueryUpdate(comm,strSql.ToString(), parameters);
                 // Logged with the same command, so the log runs on the caller's connection and
                 // transaction.
                 Generic.SaveLog(user, "修改空运货物派送,id为：" + s_id, "1",comm);
             }
             catch (System.Exception ex)
             {
                 // As in Add, a caught exception gives 0 and a message box and leaves the commit
                 // or rollback to the caller.
                 result = 0;
                 MessageBox.Show(ex.Message);
             }
             finally
             {
             }
             return result;
          }
         /// <summary>
         /// Deletes the rows whose s_id is in id, all in one transaction that this method opens and
         /// ends itself. Example: for {"12", "15"} it deletes 12, logs, deletes 15, logs, then
         /// commits; if the second delete throws, the rollback also restores row 12. An empty array
         /// commits nothing and returns true.
         /// </summary>
         public bool Delete(string[] id, UserManage user)
         {
             bool result = true;
             try
             {
                 // The connection and transaction go into the instance fields, not locals, so they
                 // are still referenced after the call; BeginTransaction throws unless the
                 // connection is open.
                 conn = SqlHelper.getConnection();
                 tran = conn.BeginTransaction();
                 // The SQL text is built once and reused for every id; only the parameter value
                 // changes on each pass.
                 StringBuilder strSql = new StringBuilder();
                 strSql.Append("delete from [trd_airgoodsend] ");
                 strSql.Append(" where s_id=@id ");
                 for (int i = 0; i < id.Length; i++)
                 {
                     // A new parameter array and a new command are made for each id, so no
                     // parameter object is shared between commands.
                     SqlParameter[] parameters ={
					new SqlParameter("@id", SqlDbType.BigInt)};
                     // The id arrives as a string and is converted to BigInt when the command
                     // runs. Text that is not a whole number throws at that point, which sends
                     // control to the rollback and undoes the earlier deletes.
                     parameters[0].Value = id[i];
                     SqlCommand comm = new SqlCommand();
                     comm.Transaction = tran;
                     comm.Connection = conn;
                     SqlHelper.ExecuteCommit(comm,strSql.ToString(), parameters);
                     Generic.SaveLog(user, "删除空运货物派送id为：" + id[i], "1",comm);
                 }
                 // Commit happens only after the loop, so all the deletes become permanent
                 // together.
                 tran.Commit();
             }
             catch (System.Exception ex)
             {
                 result = false;
                 // Undoes every delete made so far in this call before the message is shown.
                 tran.Rollback();
                 MessageBox.Show(ex.Message);
             }
             finally
             {
                 // Closes the connection on both success and failure; tran stays assigned in the
                 // field.
                 conn.Close();
             }
             return result;
         }
         /// <summary>
         /// Deletes every row whose s_serialnumber equals sm, which may be more than one, in a
         /// transaction of its own, and returns true when the delete, the log and the commit all
         /// ran. Unlike the id-list overload, its catch and finally blocks check for null before
         /// using tran and conn.
         /// </summary>
         public bool Delete(string sm, UserManage user)
         {
             bool result = true;
             try
             {
                 conn = SqlHelper.getConnection();
                 tran = conn.BeginTransaction();
                 StringBuilder strSql = new StringBuilder();
                 strSql.Append("delete from [trd_airgoodsend] ");
                 // Matches on serial number, not on the key, so this one statement removes every
                 // row that shares the number.
                 strSql.Append(" where s_serialnumber=@sm ");
                 // The match value is sent as VarChar 50, while Add and Update bind s_serialnumber
                 // with size 400.
                 SqlParameter[] parameters ={
					new SqlParameter("@sm", SqlDbType.VarChar,50)};
                 parameters[0].Value = sm;
                 SqlCommand comm = new SqlCommand();
                 comm.Transaction = tran;
                 comm.Connection = conn;
                 SqlHelper.ExecuteCommit(comm,strSql.ToString(), parameters);
                 // Logs with the same command, so SaveLog receives this method's connection and
                 // transaction.
                 Generic.SaveLog(user, "删除空运货物派送id为：" + sm, "1",comm);
                 tran.Commit();
             }
             catch (System.Exception ex)
             {
                 result = false;
                 // tran is null when getConnection threw on the first Delete of this instance. On
                 // a later call it can still hold an earlier call's finished transaction, whose
                 // Connection is null. In both cases there is nothing to roll back.
                 if (tran != null && tran.Connection != null)
                     tran.Rollback();
                 MessageBox.Show(ex.Message);
             }
             finally
             {
                 // conn is null here only when getConnection threw on the first Delete of this
                 // instance. After a failed call on a later Delete it still points at the earlier
                 // connection, and closing an already closed SqlConnection does nothing.
                 if (conn != null)
                     conn.Close();
             }
             return result;
         }
	}
}
