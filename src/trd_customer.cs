/*
 * Holds one customer record as a set of properties mapped to the trd_customer table and writes it
 * to SQL Server with parameterized commands. Add and Update run on a connection and transaction
 * that the caller opens and later commits or rolls back, and both take the values to store from
 * this instance's properties. UpdateRdotype and Delete open their own connection into the shared
 * conn and tran fields, loop over a list of id strings, commit once after the loop and close the
 * connection in finally. Every write is followed by Generic.SaveLog on the same command. Any
 * exception is shown in a MessageBox and reported to the caller only through the return value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using cn.tordelix.data.sky;
namespace cn.tordelix.sky
{
    /// <summary>
    /// Serializable, so a filled instance can go through .NET serialization. The properties map one
    /// to one onto columns of the same names. Most are strings, including values that read as
    /// flags, dates or amounts, such as isblacklist, filedate and days, so this class parses
    /// nothing and sends each value as text.
    /// </summary>
    [Serializable]
    public class trd_customer
    {
        /// <summary>
        /// This is the row key. Update uses it in its WHERE clause. Add leaves it out of the column
        /// list and returns the database-generated value instead of storing it here.
        /// </summary>
        private long _id;
        private string _custname;
        private string _cust_fullname;
        private string _cust_englishname;
        private string _tel;
        private string _fax;
        private string _addr;
        private string _zip;
        private string _appointbusiness;
        private string _isfocuson;
        private string _cust_contactid;
        private string _cust_contact;
        private string _moblephone;
        private string _custtype;
        private string _creditrate;
        private string _businesstype;
        private string _isblacklist;
        private string _cust_come;
        private string _cust_group;
        /// <summary>
        /// Kept as text and sent as VarChar(50), so the column receives whatever format the caller
        /// put here; reoperdate is handled the same way.
        /// </summary>
        private string _filedate;
        private string _unifynumber;
        private string _city;
        private string _country;
        private string _email;
        private string _weburl;
        private string _englishaddr;
        private string _description;
        /// <summary>
        /// The 22 fields cbtype1 to cbtype22 each go to the column of the same name as VarChar(50),
        /// in both Add and Update.
        /// </summary>
        private string _cbtype1;
        private string _cbtype2;
        private string _cbtype3;
        private string _cbtype4;
        private string _cbtype5;
        private string _cbtype6;
        private string _cbtype7;
        private string _cbtype8;
        private string _cbtype9;
        private string _cbtype10;
        private string _cbtype11;
        private string _cbtype12;
        private string _cbtype13;
        private string _cbtype14;
        private string _cbtype15;
        private string _cbtype16;
        private string _cbtype17;
        private string _cbtype18;
        private string _cbtype19;
        private string _cbtype20;
        private string _cbtype21;
        private string _cbtype22;
        private string _belongarea;
        private string _businesscycle;
        private string _isstraightcust;
        private string _isforeinbranch;
        private string _isreceivecust;
        private string _ispaycust;
        private string _issharedata;
        private string _rdotype;
        private string _finance_code;
        private string _payterms;
        private string _payway;
        private string _days;
        /// <summary>
        /// One of only two nullable fields, with staffid. Both Add and Update bind it as
        /// SqlDbType.Decimal.
        /// </summary>
        private decimal? _arrearsmoney;
        private string _taxrate;
        private string _reoper;
        private string _reoperdate;
        /// <summary>
        /// Only Add writes staffid and staffname. Update's SET list has neither, so an update keeps
        /// whatever staff values the row already holds.
        /// </summary>
        private int? _staffid;
        private string _staffname;

        /// <summary>
        /// Shared connection used only by UpdateRdotype and Delete; each of them assigns a new
        /// connection from SqlHelper.getConnection and closes it in finally. Add and Update have
        /// parameters with the same names, which hide this field and the next one inside those two
        /// methods.
        /// </summary>
        SqlConnection conn = null;
        /// <summary>
        /// Transaction begun on conn by UpdateRdotype and Delete. It is committed after their loop
        /// or rolled back in their catch block.
        /// </summary>
        SqlTransaction tran = null;

        /// <summary>
        /// Leaves every field at its default: strings null, id 0 and the nullable fields null.
        /// Callers fill the properties before calling Add or Update, and set rdotype before calling
        /// UpdateRdotype.
        /// </summary>
        public trd_customer()
        { }
        #region Model
        /// <summary>
        /// A new instance has id 0, so calling Update on an instance whose id was never set targets
        /// the row whose key is 0.
        /// </summary>
        public long id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string custname
        {
            set { _custname = value; }
            get { return _custname; }
        }
        public string cust_fullname
        {
            set { _cust_fullname = value; }
            get { return _cust_fullname; }
        }
        public string cust_englishname
        {
            set { _cust_englishname = value; }
            get { return _cust_englishname; }
        }
        public string tel
        {
            set { _tel = value; }
            get { return _tel; }
        }
        public string fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        public string addr
        {
            set { _addr = value; }
            get { return _addr; }
        }
        public string zip
        {
            set { _zip = value; }
            get { return _zip; }
        }
        public string appointbusiness
        {
            set { _appointbusiness = value; }
            get { return _appointbusiness; }
        }
        public string isFocuson
        {
            set { _isfocuson = value; }
            get { return _isfocuson; }
        }
        public string cust_contactid
        {
            set { _cust_contactid = value; }
            get { return _cust_contactid; }
        }
        public string cust_contact
        {
            set { _cust_contact = value; }
            get { return _cust_contact; }
        }
        public string moblephone
        {
            set { _moblephone = value; }
            get { return _moblephone; }
        }
        public string custtype
        {
            set { _custtype = value; }
            get { return _custtype; }
        }
        public string creditRate
        {
            set { _creditrate = value; }
            get { return _creditrate; }
        }
        public string businesstype
        {
            set { _businesstype = value; }
            get { return _businesstype; }
        }
        public string isblacklist
        {
            set { _isblacklist = value; }
            get { return _isblacklist; }
        }
        public string cust_come
        {
            set { _cust_come = value; }
            get { return _cust_come; }
        }
        public string cust_group
        {
            set { _cust_group = value; }
            get { return _cust_group; }
        }
        public string filedate
        {
            set { _filedate = value; }
            get { return _filedate; }
        }
        public string unifynumber
        {
            set { _unifynumber = value; }
            get { return _unifynumber; }
        }
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }
        public string country
        {
            set { _country = value; }
            get { return _country; }
        }
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }
        public string weburl
        {
            set { _weburl = value; }
            get { return _weburl; }
        }
        public string englishaddr
        {
            set { _englishaddr = value; }
            get { return _englishaddr; }
        }
        public string description
        {
            set { _description = value; }
            get { return _description; }
        }
        public string cbtype1
        {
            set { _cbtype1 = value; }
            get { return _cbtype1; }
        }
        public string cbtype2
        {
            set { _cbtype2 = value; }
            get { return _cbtype2; }
        }
        public string cbtype3
        {
            set { _cbtype3 = value; }
            get { return _cbtype3; }
        }
        public string cbtype4
        {
            set { _cbtype4 = value; }
            get { return _cbtype4; }
        }
        public string cbtype5
        {
            set { _cbtype5 = value; }
            get { return _cbtype5; }
        }
        public string cbtype6
        {
            set { _cbtype6 = value; }
            get { return _cbtype6; }
        }
        public string cbtype7
        {
            set { _cbtype7 = value; }
            get { return _cbtype7; }
        }
        public string cbtype8
        {
            set { _cbtype8 = value; }
            get { return _cbtype8; }
        }
        public string cbtype9
        {
            set { _cbtype9 = value; }
            get { return _cbtype9; }
        }
        public string cbtype10
        {
            set { _cbtype10 = value; }
            get { return _cbtype10; }
        }
        public string cbtype11
        {
            set { _cbtype11 = value; }
            get { return _cbtype11; }
        }
        public string cbtype12
        {
            set { _cbtype12 = value; }
            get { return _cbtype12; }
        }
        public string cbtype13
        {
            set { _cbtype13 = value; }
            get { return _cbtype13; }
        }
        public string cbtype14
        {
            set { _cbtype14 = value; }
            get { return _cbtype14; }
        }
        public string cbtype15
        {
            set { _cbtype15 = value; }
            get { return _cbtype15; }
        }
        public string cbtype16
        {
            set { _cbtype16 = value; }
            get { return _cbtype16; }
        }
        public string cbtype17
        {
            set { _cbtype17 = value; }
            get { return _cbtype17; }
        }
        public string cbtype18
        {
            set { _cbtype18 = value; }
            get { return _cbtype18; }
        }
        public string cbtype19
        {
            set { _cbtype19 = value; }
            get { return _cbtype19; }
        }
        public string cbtype20
        {
            set { _cbtype20 = value; }
            get { return _cbtype20; }
        }
        public string cbtype21
        {
            set { _cbtype21 = value; }
            get { return _cbtype21; }
        }
        public string cbtype22
        {
            set { _cbtype22 = value; }
            get { return _cbtype22; }
        }
        public string belongarea
        {
            set { _belongarea = value; }
            get { return _belongarea; }
        }
        public string businesscycle
        {
            set { _businesscycle = value; }
            get { return _businesscycle; }
        }
        public string isstraightcust
        {
            set { _isstraightcust = value; }
            get { return _isstraightcust; }
        }
        public string isforeinbranch
        {
            set { _isforeinbranch = value; }
            get { return _isforeinbranch; }
        }
        public string isreceivecust
        {
            set { _isreceivecust = value; }
            get { return _isreceivecust; }
        }
        public string ispaycust
        {
            set { _ispaycust = value; }
            get { return _ispaycust; }
        }
        public string issharedata
        {
            set { _issharedata = value; }
            get { return _issharedata; }
        }
        /// <summary>
        /// UpdateRdotype copies this one value to every row in the id list it is given, so it must
        /// be set on the instance before that call.
        /// </summary>
        public string rdotype
        {
            set { _rdotype = value; }
            get { return _rdotype; }
        }
        public string finance_code
        {
            set { _finance_code = value; }
            get { return _finance_code; }
        }
        public string payterms
        {
            set { _payterms = value; }
            get { return _payterms; }
        }
        public string payway
        {
            set { _payway = value; }
            get { return _payway; }
        }
        public string days
        {
            set { _days = value; }
            get { return _days; }
        }
        public decimal? arrearsmoney
        {
            set { _arrearsmoney = value; }
            get { return _arrearsmoney; }
        }
        public string taxrate
        {
            set { _taxrate = value; }
            get { return _taxrate; }
        }
        /// <summary>
        /// Both Add and Update write reoper and reoperdate from whatever the caller set; this class
        /// never fills them itself.
        /// </summary>
        public string reoper
        {
            set { _reoper = value; }
            get { return _reoper; }
        }
        public string reoperdate
        {
            set { _reoperdate = value; }
            get { return _reoperdate; }
        }
        public int? staffid
        {
            set { _staffid = value; }
            get { return _staffid; }
        }
        public string staffname
        {
            set { _staffname = value; }
            get { return _staffname; }
        }
        #endregion Model

        #region
        //添加客户档案
        public int Add(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays 0 unless the insert yields a non-null scalar. Callers also get 0 after any
            // exception, so a return of 0 means no id was obtained.
            int result = 0;
            
            try
            {

                
                // One batch holds the INSERT followed by select @@IDENTITY, so a single round trip
                // both inserts the row and returns its generated key. Because id is not in the
                // column list, the key comes from the database.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into [trd_customer] (");
                // The column list, the VALUES list and the parameters array must stay in step.
                // Each @name in VALUES needs a parameter of that name, 66 in all.
                strSql.Append("custname,cust_fullname,cust_englishname,tel,fax,addr,zip,appointbusiness,isFocuson,cust_contactid,cust_contact,moblephone,custtype,creditRate,businesstype,isblacklist,cust_come,cust_group,filedate,unifynumber,city,country,email,weburl,englishaddr,description,cbtype1,cbtype2,cbtype3,cbtype4,cbtype5,cbtype6,cbtype7,cbtype8,cbtype9,cbtype10,cbtype11,cbtype12,cbtype13,cbtype14,cbtype15,cbtype16,cbtype17,cbtype18,cbtype19,cbtype20,cbtype21,cbtype22,belongarea,businesscycle,isstraightcust,isforeinbranch,isreceivecust,ispaycust,issharedata,rdotype,finance_code,payterms,payway,days,arrearsmoney,taxrate,reoper,reoperdate,staffid,staffname)");
                strSql.Append(" values (");
                strSql.Append("@custname,@cust_fullname,@cust_englishname,@tel,@fax,@addr,@zip,@appointbusiness,@isFocuson,@cust_contactid,@cust_contact,@moblephone,@custtype,@creditRate,@businesstype,@isblacklist,@cust_come,@cust_group,@filedate,@unifynumber,@city,@country,@email,@weburl,@englishaddr,@description,@cbtype1,@cbtype2,@cbtype3,@cbtype4,@cbtype5,@cbtype6,@cbtype7,@cbtype8,@cbtype9,@cbtype10,@cbtype11,@cbtype12,@cbtype13,@cbtype14,@cbtype15,@cbtype16,@cbtype17,@cbtype18,@cbtype19,@cbtype20,@cbtype21,@cbtype22,@belongarea,@businesscycle,@isstraightcust,@isforeinbranch,@isreceivecust,@ispaycust,@issharedata,@rdotype,@finance_code,@payterms,@payway,@days,@arrearsmoney,@taxrate,@reoper,@reoperdate,@staffid,@staffname)");
                // @@IDENTITY gives the last identity value created in this connection's session in
                // any scope, which includes rows inserted by triggers.
                strSql.Append(";select @@IDENTITY");
                // For variable-length types, Size caps how much of each string is sent. Here addr
                // allows up to 4000 characters, englishaddr and description 2000, and custname,
                // cust_fullname, cust_englishname, tel, fax, email, weburl and payterms 400. Most
                // others allow 50.
                SqlParameter[] parameters = {
					new SqlParameter("@custname", SqlDbType.VarChar,400),
					new SqlParameter("@cust_fullname", SqlDbType.VarChar,400),
					new SqlParameter("@cust_englishname", SqlDbType.VarChar,400),
					new SqlParameter("@tel", SqlDbType.VarChar,400),
					new SqlParameter("@fax", SqlDbType.VarChar,400),
					new SqlParameter("@addr", SqlDbType.VarChar,4000),
					new SqlParameter("@zip", SqlDbType.VarChar,50),
					new SqlParameter("@appointbusiness", SqlDbType.VarChar,50),
					new SqlParameter("@isFocuson", SqlDbType.VarChar,50),
					new SqlParameter("@cust_contactid", SqlDbType.VarChar,50),
					new SqlParameter("@cust_contact", SqlDbType.VarChar,50),
					new SqlParameter("@moblephone", SqlDbType.VarChar,50),
					new SqlParameter("@custtype", SqlDbType.VarChar,50),
					new SqlParameter("@creditRate", SqlDbType.VarChar,50),
					new SqlParameter("@businesstype", SqlDbType.VarChar,50),
					new SqlParameter("@isblacklist", SqlDbType.VarChar,50),
					new SqlParameter("@cust_come", SqlDbType.VarChar,50),
					new SqlParameter("@cust_group", SqlDbType.VarChar,50),
					new SqlParameter("@filedate", SqlDbType.VarChar,50),
					new SqlParameter("@unifynumber", SqlDbType.VarChar,50),
					new SqlParameter("@city", SqlDbType.VarChar,50),
					new SqlParameter("@country", SqlDbType.VarChar,50),
					new SqlParameter("@email", SqlDbType.VarChar,400),
					new SqlParameter("@weburl", SqlDbType.VarChar,400),
					new SqlParameter("@englishaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@description", SqlDbType.VarChar,2000),
					new SqlParameter("@cbtype1", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype2", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype3", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype4", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype5", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype6", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype7", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype8", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype9", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype10", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype11", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype12", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype13", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype14", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype15", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype16", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype17", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype18", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype19", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype20", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype21", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype22", SqlDbType.VarChar,50),
					new SqlParameter("@belongarea", SqlDbType.VarChar,50),
					new SqlParameter("@businesscycle", SqlDbType.VarChar,50),
					new SqlParameter("@isstraightcust", SqlDbType.VarChar,50),
					new SqlParameter("@isforeinbranch", SqlDbType.VarChar,50),
					new SqlParameter("@isreceivecust", SqlDbType.VarChar,50),
					new SqlParameter("@ispaycust", SqlDbType.VarChar,50),
					new SqlParameter("@issharedata", SqlDbType.VarChar,50),
					new SqlParameter("@rdotype", SqlDbType.VarChar,50),
					new SqlParameter("@finance_code", SqlDbType.VarChar,50),
					new SqlParameter("@payterms", SqlDbType.VarChar,400),
					new SqlParameter("@payway", SqlDbType.VarChar,50),
					new SqlParameter("@days", SqlDbType.VarChar,50),
					new SqlParameter("@arrearsmoney", SqlDbType.Decimal,9),
					new SqlParameter("@taxrate", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@staffid", SqlDbType.Int,4),
					new SqlParameter("@staffname", SqlDbType.VarChar,50)};
                // Values are assigned by array position, not by parameter name. Adding or removing
                // a parameter above means shifting every later index here. For example, index 60
                // is arrearsmoney, 64 is staffid and 65 is staffname.
                parameters[0].Value = custname;
                parameters[1].Value = cust_fullname;
                parameters[2].Value = cust_englishname;
                parameters[3].Value = tel;
                parameters[4].Value = fax;
                parameters[5].Value = addr;
                parameters[6].Value = zip;
                parameters[7].Value = appointbusiness;
                parameters[8].Value = isFocuson;
                parameters[9].Value = cust_contactid;
                parameters[10].Value = cust_contact;
                parameters[11].Value = moblephone;
                parameters[12].Value = custtype;
                parameters[13].Value = creditRate;
                parameters[14].Value = businesstype;
                parameters[15].Value = isblacklist;
                parameters[16].Value = cust_come;
                parameters[17].Value = cust_group;
                parameters[18].Value = filedate;
                parameters[19].Value = unifynumber;
                parameters[20].Value = city;
                parameters[21].Value = country;
                parameters[22].Value = email;
                parameters[23].Value = weburl;
                parameters[24].Value = englishaddr;
                parameters[25].Value = description;
                parameters[26].Value = cbtype1;
                parameters[27].Value = cbtype2;
                parameters[28].Value = cbtype3;
                parameters[29].Value = cbtype4;
                parameters[30].Value = cbtype5;
                parameters[31].Value = cbtype6;
                parameters[32].Value = cbtype7;
                parameters[33].Value = cbtype8;
                parameters[34].Value = cbtype9;
                parameters[35].Value = cbtype10;
                parameters[36].Value = cbtype11;
                parameters[37].Value = cbtype12;
                parameters[38].Value = cbtype13;
                parameters[39].Value = cbtype14;
                parameters[40].Value = cbtype15;
                parameters[41].Value = cbtype16;
                parameters[42].Value = cbtype17;
                parameters[43].Value = cbtype18;
                parameters[44].Value = cbtype19;
                parameters[45].Value = cbtype20;
                parameters[46].Value = cbtype21;
                parameters[47].Value = cbtype22;
                parameters[48].Value = belongarea;
                parameters[49].Value = businesscycle;
                parameters[50].Value = isstraightcust;
                parameters[51].Value = isforeinbranch;
                parameters[52].Value = isreceivecust;
                parameters[53].Value = ispaycust;
                parameters[54].Value = issharedata;
                parameters[55].Value = rdotype;
                parameters[56].Value = finance_code;
                parameters[57].Value = payterms;
                parameters[58].Value = payway;
                parameters[59].Value = days;
                parameters[60].Value = arrearsmoney;
                parameters[61].Value = taxrate;
                parameters[62].Value = reoper;
                parameters[63].Value = reoperdate;
                parameters[64].Value = staffid;
                parameters[65].Value = staffname;

                // The command is bound to the caller's connection and transaction, so the insert
                // stays uncommitted until the caller commits tran. This method never commits,
                // rolls back or closes either of them.
                SqlCommand cmd = new SqlCommand();
                cmd.Transaction = tran;
                cmd.Connection = conn;

                object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                // A null scalar leaves result at 0. Otherwise the value goes through its text
                // form: @@IDENTITY comes back as a numeric, so an identity of 1250 becomes the
                // string "1250" before Generic.ToInt32 is applied to it.
                if (null != obj)
                {
                    result = cn.tordelix.data.ERPSystem.Generic.ToInt32(obj.ToString());
                }
                //记录操作日志
                cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 添加客户资料ID为："+obj.ToString(), "1", cmd);
            }
            catch (Exception ex)
            {
                // Exceptions from building, executing or logging all end here. The message is
                // shown in a dialog and 0 is returned. The caller's transaction is left as it is,
                // for the caller to commit or roll back.
                result = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
            return result;
        }

        //修改客户档案
        public bool Update(SqlConnection conn, SqlTransaction tran, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Stays false unless the UPDATE reports at least one affected row, or if any step
            // throws.
            bool result = false;

            try
            {

                // Sets 64 columns from the instance's properties and picks the row by matching its
                // id.
                StringBuilder strSql = new StringBuilder();
            strSql.Append("update [trd_customer] set ");
            strSql.Append("custname=@custname,");
            strSql.Append("cust_fullname=@cust_fullname,");
            strSql.Append("cust_englishname=@cust_englishname,");
            strSql.Append("tel=@tel,");
            strSql.Append("fax=@fax,");
            strSql.Append("addr=@addr,");
            strSql.Append("zip=@zip,");
            strSql.Append("appointbusiness=@appointbusiness,");
            strSql.Append("isFocuson=@isFocuson,");
            strSql.Append("cust_contactid=@cust_contactid,");
            strSql.Append("cust_contact=@cust_contact,");
            strSql.Append("moblephone=@moblephone,");
            strSql.Append("custtype=@custtype,");
            strSql.Append("creditRate=@creditRate,");
            strSql.Append("businesstype=@businesstype,");
            strSql.Append("isblacklist=@isblacklist,");
            strSql.Append("cust_come=@cust_come,");
            strSql.Append("cust_group=@cust_group,");
            strSql.Append("filedate=@filedate,");
            strSql.Append("unifynumber=@unifynumber,");
            strSql.Append("city=@city,");
            strSql.Append("country=@country,");
            strSql.Append("email=@email,");
            strSql.Append("weburl=@weburl,");
            strSql.Append("englishaddr=@englishaddr,");
            strSql.Append("description=@description,");
            strSql.Append("cbtype1=@cbtype1,");
            strSql.Append("cbtype2=@cbtype2,");
            strSql.Append("cbtype3=@cbtype3,");
            strSql.Append("cbtype4=@cbtype4,");
            strSql.Append("cbtype5=@cbtype5,");
            strSql.Append("cbtype6=@cbtype6,");
            strSql.Append("cbtype7=@cbtype7,");
            strSql.Append("cbtype8=@cbtype8,");
            strSql.Append("cbtype9=@cbtype9,");
            strSql.Append("cbtype10=@cbtype10,");
            strSql.Append("cbtype11=@cbtype11,");
            strSql.Append("cbtype12=@cbtype12,");
            strSql.Append("cbtype13=@cbtype13,");
            strSql.Append("cbtype14=@cbtype14,");
            strSql.Append("cbtype15=@cbtype15,");
            strSql.Append("cbtype16=@cbtype16,");
            strSql.Append("cbtype17=@cbtype17,");
            strSql.Append("cbtype18=@cbtype18,");
            strSql.Append("cbtype19=@cbtype19,");
            strSql.Append("cbtype20=@cbtype20,");
            strSql.Append("cbtype21=@cbtype21,");
            strSql.Append("cbtype22=@cbtype22,");
            strSql.Append("belongarea=@belongarea,");
            strSql.Append("businesscycle=@businesscycle,");
            strSql.Append("isstraightcust=@isstraightcust,");
            strSql.Append("isforeinbranch=@isforeinbranch,");
            strSql.Append("isreceivecust=@isreceivecust,");
            strSql.Append("ispaycust=@ispaycust,");
            strSql.Append("issharedata=@issharedata,");
            strSql.Append("rdotype=@rdotype,");
            strSql.Append("finance_code=@finance_code,");
            strSql.Append("payterms=@payterms,");
            strSql.Append("payway=@payway,");
            strSql.Append("days=@days,");
            strSql.Append("arrearsmoney=@arrearsmoney,");
            strSql.Append("taxrate=@taxrate,");
            strSql.Append("reoper=@reoper,");
            strSql.Append("reoperdate=@reoperdate");
            // The leading space keeps WHERE apart from the last assignment, because
            // reoperdate=@reoperdate is the only SET item appended without a trailing comma.
            strSql.Append(" where id=@id ");
            // Uses the same names, types and sizes as in Add, with these differences: @country is
            // sized 400, there is no @staffid or @staffname, and @id is added last as BigInt.
            SqlParameter[] parameters = {
					new SqlParameter("@custname", SqlDbType.VarChar,400),
					new SqlParameter("@cust_fullname", SqlDbType.VarChar,400),
					new SqlParameter("@cust_englishname", SqlDbType.VarChar,400),
					new SqlParameter("@tel", SqlDbType.VarChar,400),
					new SqlParameter("@fax", SqlDbType.VarChar,400),
					new SqlParameter("@addr", SqlDbType.VarChar,4000),
					new SqlParameter("@zip", SqlDbType.VarChar,50),
					new SqlParameter("@appointbusiness", SqlDbType.VarChar,50),
					new SqlParameter("@isFocuson", SqlDbType.VarChar,50),
					new SqlParameter("@cust_contactid", SqlDbType.VarChar,50),
					new SqlParameter("@cust_contact", SqlDbType.VarChar,50),
					new SqlParameter("@moblephone", SqlDbType.VarChar,50),
					new SqlParameter("@custtype", SqlDbType.VarChar,50),
					new SqlParameter("@creditRate", SqlDbType.VarChar,50),
					new SqlParameter("@businesstype", SqlDbType.VarChar,50),
					new SqlParameter("@isblacklist", SqlDbType.VarChar,50),
					new SqlParameter("@cust_come", SqlDbType.VarChar,50),
					new SqlParameter("@cust_group", SqlDbType.VarChar,50),
					new SqlParameter("@filedate", SqlDbType.VarChar,50),
					new SqlParameter("@unifynumber", SqlDbType.VarChar,50),
					new SqlParameter("@city", SqlDbType.VarChar,50),
					new SqlParameter("@country", SqlDbType.VarChar,400),
					new SqlParameter("@email", SqlDbType.VarChar,400),
					new SqlParameter("@weburl", SqlDbType.VarChar,400),
					new SqlParameter("@englishaddr", SqlDbType.VarChar,2000),
					new SqlParameter("@description", SqlDbType.VarChar,2000),
					new SqlParameter("@cbtype1", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype2", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype3", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype4", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype5", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype6", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype7", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype8", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype9", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype10", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype11", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype12", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype13", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype14", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype15", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype16", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype17", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype18", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype19", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype20", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype21", SqlDbType.VarChar,50),
					new SqlParameter("@cbtype22", SqlDbType.VarChar,50),
					new SqlParameter("@belongarea", SqlDbType.VarChar,50),
					new SqlParameter("@businesscycle", SqlDbType.VarChar,50),
					new SqlParameter("@isstraightcust", SqlDbType.VarChar,50),
					new SqlParameter("@isforeinbranch", SqlDbType.VarChar,50),
					new SqlParameter("@isreceivecust", SqlDbType.VarChar,50),
					new SqlParameter("@ispaycust", SqlDbType.VarChar,50),
					new SqlParameter("@issharedata", SqlDbType.VarChar,50),
					new SqlParameter("@rdotype", SqlDbType.VarChar,50),
					new SqlParameter("@finance_code", SqlDbType.VarChar,50),
					new SqlParameter("@payterms", SqlDbType.VarChar,400),
					new SqlParameter("@payway", SqlDbType.VarChar,50),
					new SqlParameter("@days", SqlDbType.VarChar,50),
					new SqlParameter("@arrearsmoney", SqlDbType.Decimal,9),
					new SqlParameter("@taxrate", SqlDbType.VarChar,50),
					new SqlParameter("@reoper", SqlDbType.VarChar,50),
					new SqlParameter("@reoperdate", SqlDbType.VarChar,50),
					new SqlParameter("@id", SqlDbType.BigInt,8)};
            // Indices 0 to 63 follow the SET items in order and index 64 is the key; as in Add,
            // the mapping is purely positional.
            parameters[0].Value = custname;
            parameters[1].Value = cust_fullname;
            parameters[2].Value = cust_englishname;
            parameters[3].Value = tel;
            parameters[4].Value = fax;
            parameters[5].Value = addr;
            parameters[6].Value = zip;
            parameters[7].Value = appointbusiness;
            parameters[8].Value = isFocuson;
            parameters[9].Value = cust_contactid;
            parameters[10].Value = cust_contact;
            parameters[11].Value = moblephone;
            parameters[12].Value = custtype;
            parameters[13].Value = creditRate;
            parameters[14].Value = businesstype;
            parameters[15].Value = isblacklist;
            parameters[16].Value = cust_come;
            parameters[17].Value = cust_group;
            parameters[18].Value = filedate;
            parameters[19].Value = unifynumber;
            parameters[20].Value = city;
            parameters[21].Value = country;
            parameters[22].Value = email;
            parameters[23].Value = weburl;
            parameters[24].Value = englishaddr;
            parameters[25].Value = description;
            parameters[26].Value = cbtype1;
            parameters[27].Value = cbtype2;
            parameters[28].Value = cbtype3;
            parameters[29].Value = cbtype4;
            parameters[30].Value = cbtype5;
            parameters[31].Value = cbtype6;
            parameters[32].Value = cbtype7;
            parameters[33].Value = cbtype8;
            parameters[34].Value = cbtype9;
            parameters[35].Value = cbtype10;
            parameters[36].Value = cbtype11;
            parameters[37].Value = cbtype12;
            parameters[38].Value = cbtype13;
            parameters[39].Value = cbtype14;
            parameters[40].Value = cbtype15;
            parameters[41].Value = cbtype16;
            parameters[42].Value = cbtype17;
            parameters[43].Value = cbtype18;
            parameters[44].Value = cbtype19;
            parameters[45].Value = cbtype20;
            parameters[46].Value = cbtype21;
            parameters[47].Value = cbtype22;
            parameters[48].Value = belongarea;
            parameters[49].Value = businesscycle;
            parameters[50].Value = isstraightcust;
            parameters[51].Value = isforeinbranch;
            parameters[52].Value = isreceivecust;
            parameters[53].Value = ispaycust;
            parameters[54].Value = issharedata;
            parameters[55].Value = rdotype;
            parameters[56].Value = finance_code;
            parameters[57].Value = payterms;
            parameters[58].Value = payway;
            parameters[59].Value = days;
            parameters[60].Value = arrearsmoney;
            parameters[61].Value = taxrate;
            parameters[62].Value = reoper;
            parameters[63].Value = reoperdate;
            parameters[64].Value = id;

            // Runs on the caller's connection and transaction, which this method never commits,
            // rolls back or closes.
            SqlCommand cmd = new SqlCommand();
            cmd.Transaction = tran;
            cmd.Connection = conn;

            int rows = SqlHelper.ExecuteNonQueryUpdate(cmd, strSql.ToString(), parameters);
            // A key that matches no row gives a false return without an exception if the helper
            // reports zero rows. An example is the default id 0 on an instance that was never
            // loaded. The log entry below is still written in that case.
            if (rows > 0)
            {
                result = true;
            }
            //记录操作日志
            cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改客户资料,id为：" + id, "1", cmd);
        }
        catch (Exception ex)
        {
            // The exception is shown in a dialog and turned into false; the caller's transaction
            // stays as it was.
            result = false;
            MessageBox.Show(ex.Message);
        }
        finally
        {
        }
            return result;
        
        }
        //客户档案审核状态
        public bool UpdateRdotype(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // Starts true and only the catch sets it to false. An empty id array therefore commits
            // an empty transaction and reports success.
            bool result = true;

            try
            {
                // getConnection must return an open connection, because BeginTransaction throws on
                // a closed one. The connection is kept in the shared field so that finally can
                // close it.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();

                // The SQL text is built once and reused for every id; only the parameter values
                // change from one iteration to the next.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update [trd_customer] set ");
                strSql.Append("rdotype=@rdotype");
                strSql.Append(" where id=@id ");
                // Each id gets a fresh parameter array and command, since one SqlParameter cannot
                // belong to two commands' parameter collections at the same time.
                for (int i = 0; i < id.Length; i++)
                {
                    SqlParameter[] parameters = { 
					        new SqlParameter("@rdotype", SqlDbType.VarChar,50),
					        new SqlParameter("@id", SqlDbType.BigInt,8)};
                    // Every row receives the same rdotype, read from this instance, while the key
                    // comes from the string at position i. For example, id = {"5", "9"} sends two
                    // updates, each setting the instance's rdotype, with keys taken from "5" and
                    // "9" through Generic.ToInt32.
                    parameters[0].Value = rdotype;
                    parameters[1].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(id[i]);

                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    // The returned object is not read; the statement runs only for its effect on
                    // the row.
                    object obj = SqlHelper.ExecuteScalarSubmit(cmd, strSql.ToString(), parameters);
                    //记录操作日志
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 修改客户资料审核状态,id为：" + id[i], "1", cmd);
                
                }
                // Commit happens only after every update and every SaveLog call in the loop has
                // returned without throwing, so the list is applied as one unit.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure rolls back every update made so far in this call, including a null
                // id array, where id.Length throws inside the try. The user sees the message and
                // the caller gets false.
                result = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the connection taken from getConnection
                // is closed however the method leaves.
                conn.Close();
            }
            return result;
        }
        //删除客户
        public bool Delete(string[] id, cn.tordelix.data.ERPSystem.UserManage user)
        {
            // As in UpdateRdotype, an empty array leaves true in place and only the catch sets
            // false.
            bool result = true;

            try
            {
                // Follows the same pattern as UpdateRdotype: a new connection held in the shared
                // field and one transaction covering the whole list.
                conn = SqlHelper.getConnection();
                tran = conn.BeginTransaction();
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from [trd_customer] ");
                strSql.Append(" where id=@id ");
                // Rows are deleted one id at a time under the same transaction. For example, with
                // {"3", "7"}, if deleting key 7 throws, the rollback in the catch also restores
                // the row deleted for key 3.
                for (int i = 0; i < id.Length; i++)
                {
                    // No size is given for @id; BigInt is a fixed-length type, so none is needed.
                    SqlParameter[] parameters = { 
                            new SqlParameter("@id", SqlDbType.BigInt)};
                    parameters[0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(id[i]);


                    SqlCommand cmd = new SqlCommand();
                    cmd.Transaction = tran;
                    cmd.Connection = conn;

                    // The helper's return value is not read, so an id that matches no row is not
                    // treated as an error and still gets a log entry.
                    SqlHelper.ExecuteCommit(cmd, strSql.ToString(), parameters);
                    //记录操作日志
                    cn.tordelix.data.ERPSystem.Generic.SaveLog(user, " 删除客户资料id为："+id[i], "1", cmd);
                }
                // Reached only when every delete and log call in the loop succeeded.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // The message is shown in a dialog, and the caller sees only false after the
                // rollback.
                result = false;
                tran.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes this call's connection after either the commit or the rollback.
                conn.Close();
            }
            return result;
        }




        #endregion
    }
}
