/*
 * Sets up a WinForms screen that lists trd_airwork records one page at a time and fills its many
 * drop-down lists from lookup tables. The parameterless constructor opens one connection and runs
 * every lookup query in turn. Ten hidden ComboBoxEx editors are placed inside dgvBase2 and
 * dgvBase3, and the field combo boxes get MyItem entries. straudit is built in the constructor and
 * read twice: by the cbbusi query there, and by strWhere in the Load handler. dgvBind then turns
 * strWhere, pager1's current page and PageSize into a PageData query and binds the result to
 * dgvBase1.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky.MyControl;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;

#endregion

namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        /// <summary>
        /// Designer-style container field; nothing in the code shown here adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 自动生成的代码

        /// <summary>
        /// Runs every lookup query over a single connection. If any query or binding step throws,
        /// the empty catch skips the rest of the loading, so later lists stay empty, and conn.Close
        /// still runs after it.
        /// </summary>
        public AirworkContractFrm()
        {
            InitializeComponent();
            // Keeps dgvBase1 column headers on one line; long captions are not wrapped.
            dgvBase1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            // When Util.IsAudit returns true for the user's audit string and "E_F7_9", straudit
            // limits later queries to rows whose reoper is the current staff name; otherwise it
            // stays empty and nothing is limited.
            if (Util.IsAudit(FormMain.user.audit,"E_F7_9"))
            {
                // A null staffname becomes an empty string, and each single quote is doubled so
                // the name stays inside one SQL string literal.
                straudit = " and reoper='"+(FormMain.user.staffname ?? "").Replace("'", "''")+"'";
            }

            var conn = SqlHelper.getConnection();
	        try{
            // The condition 1=@str with @str bound to 1 always holds, so this query and the others
            // written the same way return every row of their table.
            var sql = "select payname,payfullname,payenglishname,defaultcurrency,commision,paytypeid from trd_pay where 1=@str";
            dtpn = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            // paylist both shows and returns payname; dtpn stays in a field so other code can read
            // the extra columns of the chosen row.
            paylist.ValueMember = "payname";
            paylist.DisplayMember = "payname";
            paylist.DataSource = dtpn;
            paylist.DropDownStyle = ComboBoxStyle.DropDownList;
            paylist.Visible = false;

            // The handler is attached after DataSource is set, so binding the data does not raise
            // paylist_SelectedIndexChanged during construction.
            paylist.SelectedIndexChanged += paylist_SelectedIndexChanged;
            // The combo box becomes a child control of dgvBase2 and starts hidden; the four lists
            // below follow the same pattern for dgvBase2.
            dgvBase2.Controls.Add(paylist);

	            sql = "select custname,cust_fullname from trd_customer where 1=@str";
            dtst = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            setlist.ValueMember = "custname";
            setlist.DisplayMember = "custname";
            setlist.DataSource = dtst;
            setlist.DropDownStyle = ComboBoxStyle.DropDownList;
            setlist.Visible = false;

            setlist.SelectedIndexChanged += setlist_SelectedIndexChanged;
            dgvBase2.Controls.Add(setlist);

            // This query takes no parameter; the type code is written into the SQL text.
            dtmd = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
            mdlist.ValueMember = "codevalue";
            mdlist.DisplayMember = "codevalue";
            mdlist.DataSource = dtmd;
            mdlist.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist.Visible = false;

            mdlist.SelectedIndexChanged += mdlist_SelectedIndexChanged;
            dgvBase2.Controls.Add(mdlist);

            sql = "select boxtypesize,boxcounts from trd_box_typesize where 1=@str";
            dtbt = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            boxlist.ValueMember = "boxtypesize";
            boxlist.DisplayMember = "boxtypesize";
            boxlist.DataSource = dtbt;
            boxlist.DropDownStyle = ComboBoxStyle.DropDownList;
            boxlist.Visible = false;

            boxlist.SelectedIndexChanged += boxlist_SelectedIndexChanged;
            dgvBase2.Controls.Add(boxlist);

            sql = "select currencyNo from trd_currency where 1=@str";
            dtcur = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            curlist.ValueMember = "currencyNo";
            curlist.DisplayMember = "currencyNo";
            curlist.DataSource = dtcur;
            curlist.DropDownStyle = ComboBoxStyle.DropDownList;
            curlist.Visible = false;

            curlist.SelectedIndexChanged += curlist_SelectedIndexChanged;
            dgvBase2.Controls.Add(curlist);

            // Selects the same trd_pay columns as dtpn but in a different order. The result goes
            // into a separate table, dtpn2, so the dgvBase3 editors never share a DataSource with
            // the dgvBase2 ones.
            sql = "select payname,payfullname,payenglishname,paytypeid,defaultcurrency,commision from trd_pay where 1=@str";
            dtpn2 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            paylist2.ValueMember = "payname";
            paylist2.DisplayMember = "payname";
            paylist2.DataSource = dtpn2;
            paylist2.DropDownStyle = ComboBoxStyle.DropDownList;
            paylist2.Visible = false;

            paylist2.SelectedIndexChanged += paylist2_SelectedIndexChanged;
            // paylist2 through curlist2 repeat the dgvBase2 set but are hosted in dgvBase3, each
            // with its own handler.
            dgvBase3.Controls.Add(paylist2);

            sql = "select custname,cust_fullname from trd_customer where 1=@str";
            dtst2 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            setlist2.ValueMember = "custname";
            setlist2.DisplayMember = "custname";
            setlist2.DataSource = dtst2;
            setlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            setlist2.Visible = false;

            setlist2.SelectedIndexChanged += setlist2_SelectedIndexChanged;
            dgvBase3.Controls.Add(setlist2);

            dtmd2 = SqlHelper.DB_Select(conn, "select codevalue from trd_basecodedata where types='11'");
            mdlist2.ValueMember = "codevalue";
            mdlist2.DisplayMember = "codevalue";
            mdlist2.DataSource = dtmd2;
            mdlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            mdlist2.Visible = false;

            mdlist2.SelectedIndexChanged += mdlist2_SelectedIndexChanged;
            dgvBase3.Controls.Add(mdlist2);

            sql = "select boxtypesize,boxcounts from trd_box_typesize where 1=@str";
            dtbt2 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            boxlist2.ValueMember = "boxtypesize";
            boxlist2.DisplayMember = "boxtypesize";
            boxlist2.DataSource = dtbt2;
            boxlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            boxlist2.Visible = false;

            boxlist2.SelectedIndexChanged += boxlist2_SelectedIndexChanged;
            dgvBase3.Controls.Add(boxlist2);

            sql = "select currencyNo from trd_currency where 1=@str";
            dtcur2 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            curlist2.ValueMember = "currencyNo";
            curlist2.DisplayMember = "currencyNo";
            curlist2.DataSource = dtcur2;
            curlist2.DropDownStyle = ComboBoxStyle.DropDownList;
            curlist2.Visible = false;

            curlist2.SelectedIndexChanged += curlist2_SelectedIndexChanged;
            dgvBase3.Controls.Add(curlist2);

            sql = "select staffid,staffname from trd_staffinfo where 1=@str";
            // dt_noticemark is kept as a field; every staff row yields a MyItem with the staff
            // name as text and staffid converted by Generic.ToInt32 as value.
            dt_noticemark = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            if (dt_noticemark.Rows.Count > 0)
            {
                for (var i = 0; i < dt_noticemark.Rows.Count; i++)
                {
                    // One MyItem instance goes into all five staff combo boxes, so the five lists
                    // hold the same objects in the same order.
                    MyItem mi = new MyItem();
                    mi.text = dt_noticemark.Rows[i]["staffname"].ToString();
                    mi.value = Generic.ToInt32(dt_noticemark.Rows[i]["staffid"].ToString());

                    noticemarket.Items.Add(mi);
                    noticeoper.Items.Add(mi);
                    noticemarketmanage.Items.Add(mi);
                    noticefile.Items.Add(mi);
                    business.Items.Add(mi);
                }
            }

            // Packing units only set text; value is left at whatever MyItem defaults to.
            DataTable dtpack = SqlHelper.DB_Select(conn, "select bagunitname from trd_bags");
            if (dtpack.Rows.Count > 0)
            {
                for (var i = 0; i < dtpack.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dtpack.Rows[i]["bagunitname"].ToString();

                    packtype.Items.Add(mi);
                }
            }
            // Reads every column of trd_basecodedata for type 68, but only codevalue (text) and id
            // (value) are used.
            sql = "select * from trd_basecodedata where types=@str";
            DataTable dtp = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 68));
            if (dtp.Rows.Count > 0)
            {
                for (var i = 0; i < dtp.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dtp.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dtp.Rows[i]["id"].ToString());

                    ticket_demand.Items.Add(mi);
                }
            }

            //拖车方式
            sql = "select * from trd_basecodedata where types=@str";
            DataTable dts = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 65));
            if (dts.Rows.Count > 0)
            {
                for (var i = 0; i < dts.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dts.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dts.Rows[i]["id"].ToString());

                    carmethod.Items.Add(mi);
                }
            }

            //业务类型
            sql = "select * from trd_basecodedata where types=@str";
            DataTable dtb = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 54));
            if (dtb.Rows.Count > 0)
            {
                for (var i = 0; i < dtb.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dtb.Rows[i]["codevalue"].ToString();
                    mi.value = Generic.ToInt32(dtb.Rows[i]["id"].ToString());

                    businesstype.Items.Add(mi);
                }
            }

            // The same port query runs three times, once each for loadport, changeport and
            // destinationport, so every list gets its own MyItem objects.
            DataTable dt1 = SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port");
            if (dt1.Rows.Count > 0)
            {
                for (var i = 0; i < dt1.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt1.Rows[i]["portname"].ToString();

                    loadport.Items.Add(mi);
                }
            }

            DataTable dt2 = SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port");
            if (dt2.Rows.Count > 0)
            {
                for (var i = 0; i < dt2.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt2.Rows[i]["portname"].ToString();

                    changeport.Items.Add(mi);
                }
            }

            DataTable dt3 = SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port");
            if (dt3.Rows.Count > 0)
            {
                for (var i = 0; i < dt3.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt3.Rows[i]["portname"].ToString();

                    destinationport.Items.Add(mi);
                }
            }

	            // Lists only customers whose cbtype2 column holds "是"; the next blocks filter on
	            // cbtype6, cbtype8, cbtype5 and cbtype7 the same way for their own combo boxes.
	            sql = "select custname,cust_fullname from trd_customer where cbtype2=@str";
                DataTable dt4 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", "是"));
            if (dt4.Rows.Count > 0)
            {
                for (var i = 0; i < dt4.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt4.Rows[i]["custname"].ToString();

                    consignor.Items.Add(mi);
                }
            }

	            sql = "select custname,cust_fullname from trd_customer where cbtype6=@str";
                DataTable dt5 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", "是"));
            if (dt5.Rows.Count > 0)
            {
                for (var i = 0; i < dt5.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt5.Rows[i]["custname"].ToString();

                    bookproxy.Items.Add(mi);
                }
            }

	            sql = "select custname,cust_fullname from trd_customer where cbtype8=@str";
                DataTable dt6 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", "是"));
            if (dt6.Rows.Count > 0)
            {
                for (var i = 0; i < dt6.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt6.Rows[i]["custname"].ToString();

                    transport.Items.Add(mi);
                }
            }

	            sql = "select custname,cust_fullname from trd_customer where cbtype5=@str";
                DataTable dt7 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", "是"));
            if (dt7.Rows.Count > 0)
            {
                for (var i = 0; i < dt7.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt7.Rows[i]["custname"].ToString();

                    carname.Items.Add(mi);
                }
            }

            //报关行
	            sql = "select custname,cust_fullname from trd_customer where cbtype7=@str";
                DataTable dt8 = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", "是"));
            if (dt8.Rows.Count > 0)
            {
                for (var i = 0; i < dt8.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dt8.Rows[i]["custname"].ToString();

                    customerbroker.Items.Add(mi);
                }
            }

            //委托单位
	            sql = "select distinct entrustunit from trd_airwork where 1=@str";
                // Takes the distinct entrustunit values already stored in trd_airwork rather than
                // a master table; each item gets value 0 because only the text exists.
                DataTable dte = SqlHelper.DB_Select(conn, sql, new SqlParameter("@str", 1));
            if (dte.Rows.Count > 0)
            {
                for (var i = 0; i < dte.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dte.Rows[i]["entrustunit"].ToString();
                    mi.value = 0;

                    cbentrust.Items.Add(mi);
                }
            }

	            // straudit is joined onto the SQL text here, so when the audit rule applies, only
	            // salespeople on rows last changed by the current user appear in cbbusi.
	            sql = "select distinct business from trd_airwork where 1=1 "+straudit;
                DataTable dta = SqlHelper.DB_Select(conn, sql);
            // Unlike the blocks above, this one tests for null instead of Rows.Count; a table with
            // no rows simply skips the loop.
            if (dta!=null)
            {
                for (var i = 0; i < dta.Rows.Count; i++)
                {
                    MyItem mi = new MyItem();
                    mi.text = dta.Rows[i]["business"].ToString();

                    cbbusi.Items.Add(mi);
                }
            }

            }
            catch { }
            conn.Close();
        }

        /// <summary>
        /// Runs the full lookup loading of the parameterless constructor first, then stores the id;
        /// without this constructor airworkid stays 0.
        /// </summary>
        public AirworkContractFrm(int airworkid)
            : this()
        {
            this.airworkid = airworkid;
        }

        private int airworkid = 0;

        /// <summary>
        /// Default currency; the Load handler replaces it with firmcurrency from trd_firmdata when
        /// that value is not blank.
        /// </summary>
        private string lcur = "RMB";

        #endregion

        #region 查询

        /// <summary>
        /// Starts as an always-true condition so clauses can be appended with " and ..."; the Load
        /// handler appends straudit and the dealstate filter.
        /// </summary>
        private string strWhere = " 1=1 ";
        /// <summary>
        /// Rows per page passed to PageData in dgvBind and copied back to pager1.PageSize.
        /// </summary>
        private int PageSize = 108;
        /// <summary>
        /// Passed unchanged to PageData.SortType in dgvBind.
        /// </summary>
        private int SortType = 2;

        /// <summary>
        /// Editors hosted in dgvBase2; each is paired with one DataTable field below (paylist with
        /// dtpn, setlist with dtst, mdlist with dtmd, boxlist with dtbt, curlist with dtcur).
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx paylist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx setlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx mdlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx boxlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx curlist = new DevComponents.DotNetBar.Controls.ComboBoxEx();

        /// <summary>
        /// The matching editors for dgvBase3, paired with the fields ending in 2.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx paylist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx setlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx mdlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx boxlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
        private DevComponents.DotNetBar.Controls.ComboBoxEx curlist2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();


        private DataTable dtbt = null;
        private DataTable dtpn = null;
        private DataTable dtst = null;
        private DataTable dtmd = null;
        private DataTable dtcur = null;

        private DataTable dtbt2 = null;
        private DataTable dtpn2 = null;
        private DataTable dtst2 = null;
        private DataTable dtmd2 = null;
        private DataTable dtcur2 = null;

        /// <summary>
        /// Empty unless the constructor's audit check sets it; it must be set before the cbbusi
        /// query and before the Load handler builds strWhere.
        /// </summary>
        private string straudit = "";

        #endregion

        #region 业务单

        private DataTable dt_noticemark = null;
        /// <summary>
        /// Holds the page of trd_airwork rows most recently loaded by dgvBind and bound to
        /// dgvBase1.
        /// </summary>
        private DataTable dtrow = null;
        private DataTable dt_receive = null;
        private DataTable dt_pay = null;
        private bool bchange = false;

        public int frmtype = 10;

        private bool bfirst = true;
        private string strdel = "";

        /// <summary>
        /// Paging event handler for pager1. It reloads the grid for pager1.PageCurrent and returns
        /// the total row count that dgvBind reports.
        /// </summary>
        private int pager1_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return dgvBind();
        }

        /// <summary>
        /// Builds a PageData request over trd_airwork keyed on airworkid, newest id first, filtered
        /// by strWhere with all columns, for pager1.PageCurrent. It binds the first returned table
        /// to dgvBase1 through pager1.bindingSource and returns pd.TotalCount.
        /// </summary>
        private int dgvBind()
        {
            PageData pd = new PageData();
            pd.TableName = "trd_airwork";
            pd.PrimaryKey = "airworkid";
            pd.OrderStr = " airworkid desc ";
            pd.PageIndex = pager1.PageCurrent;
            pd.PageSize = this.PageSize;
            pd.QueryCondition = this.strWhere;
            pd.QueryFieldName = "*";
            pd.SortType = this.SortType;

            // Only Tables[0] of the returned DataSet is used; it replaces the previous page in
            // dtrow.
            dtrow = pd.QueryDataTable().Tables[0];
            pager1.bindingSource.DataSource = dtrow;
            // The navigator is pointed at the binding source again on every call, so it always
            // tracks the table just loaded.
            pager1.bindingNavigator.BindingSource = pager1.bindingSource;
            pager1.PageSize = pd.PageSize;
            dgvBase1.DataBind(pager1.bindingSource);

            return pd.TotalCount;
        }

        #endregion

        /// <summary>
        /// Runs after the constructor, so straudit is already set here. It picks the currency,
        /// finishes strWhere, loads page 1 and sets the dgvBase1 captions.
        /// </summary>
        private void AirworkContractFrm_Load(object sender, EventArgs e)
        {
            // When Util.IsAudit returns true for "E_F7_0", the auditstate control is disabled for
            // this user.
            if (Util.IsAudit(FormMain.user.audit,"E_F7_0"))
            {
                auditstate.Enabled = false;
            }

            // Uses SqlHelper's overload without a connection, separate from the one the
            // constructor closed.
            DataTable dt = SqlHelper.DB_Select("select top 1 firmcurrency from trd_firmdata");
            if (dt != null && dt.Rows.Count > 0)
            {
                // A blank firmcurrency leaves lcur as it was ("RMB" from its initializer); only a
                // null result or an empty table reaches the else branch, which sets "RMB" again.
                if (!"".Equals(dt.Rows[0]["firmcurrency"].ToString()))
                {
                    this.lcur = dt.Rows[0]["firmcurrency"].ToString();
                }
            }
            else
            {
                this.lcur = "RMB";
            }

            // strWhere must be complete before any call to dgvBind, which reads it; the pager is
            // reset to page 1 and bound right after. For example, with the audit rule on, the
            // condition becomes " 1=1  and reoper='name' and dealstate='未处理'".
            strWhere = strWhere +straudit+ " and dealstate='未处理'";

            this.pager1.PageCurrent = 1;
            this.pager1.Bind();
            // Turning off the new-row line keeps dgvBase1 to the rows loaded from the query.
            this.dgvBase1.AllowUserToAddRows = false;

            // Each entry is a column name and its caption joined by one comma; the names match
            // trd_airwork columns selected with "*" in dgvBind.
            this.dgvBase1.SetDgvTitle(new string[]{
                 "contractno,业务单号" 
                 , "auditstate,审核状态" 
                 , "auditer,审核人" 
                 , "ordersdate,接单日期" 
                 , "businesstype,业务类型" 
                 , "dealstate,处理" 
                 , "entrustunit,委托单位" 
                 , "contract,联系人" 
                 , "contracttel,联系电话" 
                 , "contractfax,联系传真" 
                 , "consignor,发货人" 
                 , "business,业务员" 
                 , "ticket_demand,发票要求" 
                 , "goodsname,货物中文名称" 
                 , "packcount,包装件数" 
                 , "packtype,包装类型" 
                 , "routeweight,毛重KGS" 
                 , "volumn,体积CBM" 
                 , "loadport,起飞地" 
                 , "changeport,中转港" 
                 , "destinationport,目的港"
                  
                  , "bookproxy,订舱代理" 
                  , "transport,航空公司" 
                  , "trancontract,联系人" 
                  , "trantel,电话" 
                  , "tranfax,传真" 
                  , "bookno,订舱号" 
                  , "airvoyage,航次" 
                  , "flight,航班" 
                  , "offcontacttime,截关时间" 
                  , "leaveportdate,起飞日期" 
                  , "arriveportdate,到达日期"

                 , "carname,车队名称" 
                 , "carcontract,联系人" 
                 , "cartel,电话" 
                 , "carfax,传真" 
                 , "carmethod,拖车方式" 
                 , "loadunit,装货单位" 
                 , "loadcontract,装货联系人" 
                 , "loadtel,装货电话" 
                 , "loadfax,装货传真" 
                 , "loadtime,装货时间" 
                 , "loadaddress,装货地址"

                 , "customerbroker,报关行" 
                 , "customercontract,联系人" 
                 , "customertel,电话" 
                 , "customerfax,传真" 
                 , "declare_method,报关方式"

                 , "noticemarket,通知市场" 
                 , "noticemarketmanage,通知市场经理" 
                 , "noticeoper,通知操作"               
                 , "reoper,最近修改人" 
                 , "reoperdate,最近修改时间" 
         });

        }
    }
}
