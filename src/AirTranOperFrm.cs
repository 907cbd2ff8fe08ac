/*
 * Shows air-freight operation records from view_airoper in a paged grid, lets the user open one
 * record across several tabs, and prepares data for printing. The constructor fills the
 * entrust-unit filter box, and Load builds strWhere from " 1=1 ", a staff or department filter
 * chosen from two audit rights, and the "正操作" status; it then binds page 1 and sets the grid
 * titles. Paging goes through pager5, whose paging event calls dgvBind; dgvBind reads strWhere,
 * PageSize and SortType and hands the row total back to the pager. Double-clicking a row stores
 * its id and serial number, resets every per-tab first-load flag and sub-form reference, and
 * switches to the detail tab. tabindex maps the selected tab to a print mode and sets frmtype, and
 * dtprint uses that mode to return either the fee page's data or the ticked list rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using cn.tordelix.sky.MyControl;


namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {
        #region "变量定义"
        /// <summary>
        /// Database id of the record last opened by double-click; 0 until a row has been opened.
        /// </summary>
        int id = 0;
        /// <summary>
        /// Serial number of the current record, taken from the grid on load and on double-click, or
        /// from the generator dialog.
        /// </summary>
        string serialnumber = "";      
        /// <summary>
        /// WHERE text passed to PageData; the " 1=1 " start lets every later filter be appended
        /// with a leading " and ".
        /// </summary>
        string strWhere = " 1=1 ";
        /// <summary>
        /// Rows per grid page, copied into PageData and the pager on each bind.
        /// </summary>
        int PageSize = 108;
        /// <summary>
        /// Sort mode passed unchanged to PageData.SortType; its meaning is decided inside PageData.
        /// </summary>
        int SortType = 2;
        SqlConnection conn = null;
        int ruleid = 0;
        string currentserial = "";
        string copyserialno = "";
        ComboBoxEx packlist = new ComboBoxEx();
        DataTable dtds = null;
        /// <summary>
        /// Permission filter built in Load and appended to strWhere; stays empty when the user has
        /// neither G_H6_5 nor G_H6_6.
        /// </summary>
        string straudit = "";
        trd_serialno sln = null;
        string a_consignorid = "";
        string a_consigneeid = "";
        string a_notifymanid = "";
        string a_distportproxyid = "";
        public string isshow = "";
        Boolean booladd = false;
        string delbox = "";

        /// <summary>
        /// Per-tab first-time flags; the double-click handler sets all of them back to true
        /// whenever a new record is opened.
        /// </summary>
        bool boolfirst = true;
        bool boolorderfirst = true;
        bool boolctmfirst = true;
        bool boolbookfirst = true;
        bool boolwarefirst = true;
        bool boolcarfirst = true;
        bool boolpayfirst = true;
        bool boolsendfirst = true;
        bool boolfilefirst = true;

        bool blist = true;
        /// <summary>
        /// Sub-forms for the detail tabs; the double-click handler sets them to null so a newly
        /// opened record does not keep the previous record's forms.
        /// </summary>
        AirorderFrm ordfrm = null;
        AirbookFrm bookfrm = null;
        AirctmFrm ctmfrm = null;
        AirwareFrm warefrm = null;
        AirpayFrm payfrm = null;
        AirsendFrm sendfrm = null;
        AirfileFrm filefrm = null;
        DataTable dtenbox = null;
        DataTable dtpt = null;
        bool booltabchange = false;
        bool boolcopy = false;
        public DataTable dtairwork = null;
        bool bpayget = false;
        /// <summary>
        /// Print mode read by callers; tabindex sets 12 for the list tabs and 122 for the fee tab.
        /// </summary>
        public int frmtype = 12;
        #endregion

        public AirtranOperFrm()
        {
            // InitializeComponent must run first, because the lines after it use dgvBase1 and
            // tb1_cbentrust.
            InitializeComponent();
            // Stops header captions from wrapping, so each header stays on one line however long
            // its title is.
            dgvBase1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            // Every distinct entrust unit recorded in trd_airentrust becomes one choice in the
            // entrust-unit filter box.
            DataTable dt = SqlHelper.DB_Select("select distinct a_entrustunit from trd_airentrust");
            // A null result leaves the filter box empty instead of failing the constructor.
            if (null != dt)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each MyItem carries only the unit name as its text; an empty or null column
                    // value becomes an empty choice, since DBNull.Value.ToString() returns "".
                    MyItem myi = new MyItem();
                    myi.text = dt.Rows[i]["a_entrustunit"].ToString();
                    tb1_cbentrust.Items.Add(myi);
                }
            }
        }


        /// <summary>
        /// 数据表格绑定
        /// </summary>
        private Int32 dgvBind()
        {
            // Loads one page of view_airoper, newest id first, into dtds and binds it to pager5
            // and dgvBase1; the total row count it returns lets the pager work out how many pages
            // exist.
            PageData pg = new PageData();
            pg.TableName = "view_airoper";
            pg.PrimaryKey = "id";
            pg.OrderStr = " id desc ";
            // The page number comes from the pager, so the current page is always the pager's
            // position, not something tracked in this form.
            pg.PageIndex = this.pager5.PageCurrent;
            pg.PageSize = this.PageSize;
            // strWhere is read at every bind, so whatever Load has appended applies to every page.
            pg.QueryCondition = strWhere;
            pg.QueryFieldName = "*";
            pg.SortType = SortType;
            // Only the first table of the returned DataSet is used.
            dtds = pg.QueryDataTable().Tables[0];
            // An empty result gets one blank row, so the grid still shows a row. Code that reads
            // the current row then sees empty cells; for example, serialnumber becomes "" because
            // DBNull.Value.ToString() returns "".
            if (dtds != null && dtds.Rows.Count == 0)
            {
                dtds.Rows.Add();
            }
            // The pager's binding source owns the table; the navigator and the grid are both
            // pointed at that same source, so they stay on the same row.
            pager5.bindingSource.DataSource = dtds;
            pager5.bindingNavigator.BindingSource = pager5.bindingSource;
            pager5.PageSize = pg.PageSize;
            dgvBase1.DataBind(pager5.bindingSource);
            // The total across all pages, not the row count of this page.
            return pg.TotalCount;
        }

        /// <summary>
        /// Paging handler for pager5: every page change re-runs dgvBind and returns its total count
        /// to the pager.
        /// </summary>
        private Int32 pager5_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return this.dgvBind();
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each quote, so "a'b" becomes
        /// "a''b"; null is passed through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void AirtranOperFrm_Load(object sender, EventArgs e)
        {
            // Only G_H6_5: keep records whose last modifier, operator or salesperson is on the
            // staff list of the user's department.
            if (Util.IsAudit(FormMain.user.audit, "G_H6_5") && !Util.IsAudit(FormMain.user.audit, "G_H6_6"))
            {
                // The department is matched on deptenname, with staff joined to departments on
                // deptid; the same subquery is repeated for each of the three staff columns.
                straudit = " and (reoper in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                           SqlText(FormMain.user.deptname) + "') or a_operater in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                           SqlText(FormMain.user.deptname) + "') or a_business in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                           SqlText(FormMain.user.deptname) + "'))";
            }
            else if (!Util.IsAudit(FormMain.user.audit, "G_H6_5") && Util.IsAudit(FormMain.user.audit, "G_H6_6"))
            {
                straudit = " and (reoper not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                        SqlText(FormMain.user.deptname) + "') or a_operater not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                        SqlText(FormMain.user.deptname) + "') or a_business not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" +
                        SqlText(FormMain.user.deptname) + "'))";

            }
            else if (Util.IsAudit(FormMain.user.audit, "G_H6_5") && Util.IsAudit(FormMain.user.audit, "G_H6_6"))
            {
                straudit = " and (reoper='" +
                      SqlText(FormMain.user.staffname) + "' or a_operater='" +
                      SqlText(FormMain.user.staffname) + "' or a_business='" +
                      SqlText(FormMain.user.staffname) + "')";
            }
            // Appends to whatever strWhere already holds. With both rights, a user named x gets "
            // 1=1  and (reoper='x' or a_operater='x' or a_business='x') and a_operstatus='正操作'";
            // with neither right, only the status part is added.
            strWhere += straudit + " and a_operstatus='正操作'";
            // Page 1 is set before Bind, so the first load always starts at the top of the result.
            pager5.PageCurrent = 1;
            pager5.Bind();
            // Blocks the grid's blank entry row, so the rows read later are only bound data rows.
            dgvBase1.AllowUserToAddRows = false;
            // Each argument is "column name,title"; these titles are what dtprint later uses as
            // column names for the printed rows.
            dgvBase1.SetDgvTitle("serialnumber,流水号",
                "a_operater,操作员", "a_operdate,操作日期", "a_operstatus,操作状态", "a_entrustunit,委托单位",
                "a_business,业务员",
                "ab_state,订舱状态", "c_state,报关状态", "ac_landstate,一程拖车状态", "a_recstate,应收", "a_paystate,应付",
                "a_loadingport,始发港", "a_transhipmentport,中转港", "a_destinationport,目的港",
                "a_odrnos,MBNO", "a_odrnohb,HBNO", "ab_airline,航线", "ab_flight,航班", "ac_landfleet,一程车队",
                "ac_loadaddress,装货地址", "c_broker,报关行", "a_detail,委托备注",
                "a_consignor,发货人", "a_consignee,收货人", "a_notifyman,通知人",
                "a_proname,货物中文名称", "a_shippingmark,标记唛头", "ac_loadcontract,装货联系人",
                "ac_loadtel,装货联系电话", "ac_loadtime,装货时间", "ac_preloadtime,预计装货时间", "ac_landdetail,陆运一程备注",
                "a_destination,目的地","ab_proxy,订舱代理","ab_date,订舱日期","ab_writeoffdate,截关时间",
                "ab_flydate,起飞日期","ab_arrivedate,到港日期","ab_detail1,一程备注","ab_transport2,空运二程承运人",
                "ab_changeairline,中转航线","ab_changeflight,中转航班","ab_flyport,起飞港","ab_changeflydate,中转起飞时间",
                "ab_arrivedate2,中转到达时间","c_orderno,报关单号","c_type,报关类型","c_method,报关方式","c_date,报关日期",
                "c_writeoff_orderno,核销单号","etcfirm,仓储公司","etcentrydate,进仓日期","etcoutdate,出仓日期",
                "etcstate,仓储状态","etcnumber,仓单号","etcdetail,仓储备注","reoper,最近修改人","reoperdate,最近修改时间");


            // Takes the serial number of the row the grid treats as current after binding, so the
            // serial is set even before the user clicks a row.
            if (dgvBase1.Rows.Count > 0)
            {
                int row_idx = dgvBase1.CurrentRow.Index;
                serialnumber = dgvBase1["serialnumber", row_idx].Value.ToString();
            }
        }

        private void dgvBase1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the current row as the working record. It turns off add and copy mode and
            // resets every first-load flag and sub-form, so each detail tab starts over for the
            // new record.
            if (dgvBase1.Rows.Count > 0)
            {
                int row_idx = dgvBase1.CurrentRow.Index;
                // Generic.ToInt32 turns the id text into the working id; on the blank row from an
                // empty result the text is "".
                id = Generic.ToInt32(dgvBase1["id", row_idx].Value.ToString());
                serialnumber = dgvBase1["serialnumber", row_idx].Value.ToString();

                // booladd and boolcopy are both cleared, so the opened record counts as an
                // existing record, not as a new entry or a copy.
                booladd = false;
                boolcopy = false;
                boolfirst = true;

                boolorderfirst = true;
                boolctmfirst = true;
                boolbookfirst = true;
                boolwarefirst = true;
                boolcarfirst = true;
                boolpayfirst = true;
                boolsendfirst = true;
                boolfilefirst = true;


                // Setting the sub-forms to null drops any reference that still points at the
                // previous record's forms.
                ordfrm = null;
                bookfrm = null;
                ctmfrm = null;
                warefrm = null;
                payfrm = null;
                sendfrm = null;
                filefrm = null;

                // Switches to the second tab, which the detail view of the opened record occupies.
                tabControl1.SelectedTabIndex = 1;  
            }
        }
        private void btnserialsnumber_Click(object sender, EventArgs e)
        {
            // Shows the serial-number generator modally; the lines after it run only once the
            // dialog has closed.
            SerialNumberCreateFrm frm = new SerialNumberCreateFrm(2);
            frm.ShowDialog();

            // Only a non-empty result is taken; an empty serialnumber leaves the current serial,
            // rule id and number state as they were.
            if (!"".Equals(frm.serialnumber))
            {
                serialnumber = frm.serialnumber;
                entrust_serialnumber.Text = serialnumber;
                // The rule id and current sequence value are kept together with the serial, so
                // they all describe the same generated number.
                ruleid = frm.ruleid;
                currentserial = frm.currentserial;
                // When the booking sub-form already exists, it is given the new serial right away
                // so it matches the text box.
                if (null != bookfrm)
                {
                    bookfrm.setsm(entrust_serialnumber.Text);
                }
                // Keeps the trd_serialno object the dialog produced together with the values
                // above.
                sln = frm.sn;
            }

        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown28;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown29;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown54;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown51;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown52;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown53;
        private DevComponents.DotNetBar.Controls.TextBoxDropDown textBoxDropDown27;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.ButtonX btnfind;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private DevComponents.DotNetBar.ButtonX btnairadd;
        private DevComponents.DotNetBar.ButtonX btnreetr;
        private DevComponents.DotNetBar.ButtonX btnnext;
        private DevComponents.DotNetBar.ButtonX btnlast;
        private DevComponents.DotNetBar.ButtonX buttonX12;
        /// <summary>
        /// Tab strip whose selected tab name drives tabindex and so the print mode.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Main list grid; its column names match view_airoper fields, plus the IsSelected checkbox
        /// column that dtprint reads.
        /// </summary>
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase1;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbfb;
        private DevComponents.Editors.ComboItem comboItem29;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbdate;
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.DotNetBar.LabelX labelX45;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.RadioButton rdoall;
        private System.Windows.Forms.RadioButton rdonotuse;
        private System.Windows.Forms.RadioButton rdofinish;
        private System.Windows.Forms.RadioButton rdoisoper;
        private DevComponents.DotNetBar.Controls.TextBoxX tb1_askorder;
        private DevComponents.DotNetBar.Controls.ComboBoxEx tb1_cbentrust;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tb1_serialnumber;
        private DevComponents.DotNetBar.LabelX labelX43;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Pager that supplies the page number to dgvBind and holds the binding source shared by
        /// the grid and navigator.
        /// </summary>
        private cn.tordelix.sky.MyControl.Pager pager5;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevComponents.DotNetBar.ButtonX btncarproxy2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ac_landarrive2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ac_landloadtime2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ac_landstate2;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landdetail2;
        private DevComponents.DotNetBar.ButtonX btncar2;
        private DevComponents.DotNetBar.LabelX labelX80;
        private DevComponents.DotNetBar.LabelX labelX87;
        private DevComponents.DotNetBar.LabelX labelX88;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landtel2;
        private DevComponents.DotNetBar.LabelX labelX89;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landcontract2;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landproxy2;
        private DevComponents.DotNetBar.LabelX labelX90;
        private DevComponents.DotNetBar.LabelX labelX91;
        private DevComponents.DotNetBar.LabelX labelX95;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landnotice;
        private DevComponents.DotNetBar.LabelX labelX92;
        private DevComponents.DotNetBar.LabelX labelX93;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landfleet2;
        private DevComponents.DotNetBar.LabelX labelX94;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ac_notice;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ac_landstate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput ac_loadtime;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landdetail;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_drivertel;
        private DevComponents.DotNetBar.LabelX labelX61;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_leaveaddress;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_preloadtime;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_packnumber;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX69;
        private DevComponents.DotNetBar.LabelX labelX70;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landtel;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landcontract;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_loadtel;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_driver;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX81;
        private DevComponents.DotNetBar.LabelX labelX82;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_carlicense;
        private DevComponents.DotNetBar.LabelX labelX83;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_loadaddress;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.LabelX labelX85;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_loadcontract;
        private DevComponents.DotNetBar.Controls.TextBoxX ac_landfleet;
        private DevComponents.DotNetBar.LabelX labelX86;
        private DevComponents.DotNetBar.TabItem tabItem8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private System.Windows.Forms.Panel panel3;
        private cn.tordelix.data.ERPSystem.DgvBase dgvBase2;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput operdate;
        private DevComponents.DotNetBar.Controls.TextBoxX entrustcontract;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput actsenddate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput predictloadtime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx business;
        /// <summary>
        /// Shows the serial number of the record being edited; the generator dialog writes into it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX entrust_serialnumber;
        private DevComponents.DotNetBar.Controls.ComboBoxEx securecurrency;
        private DevComponents.DotNetBar.Controls.ComboBoxEx bagtype;
        private DevComponents.DotNetBar.Controls.ComboBoxEx termshipment;
        private DevComponents.DotNetBar.Controls.ComboBoxEx declaremethod;
        private DevComponents.DotNetBar.Controls.ComboBoxEx custservice;
        private DevComponents.DotNetBar.Controls.ComboBoxEx files;
        private DevComponents.DotNetBar.Controls.ComboBoxEx termtrade;
        private DevComponents.DotNetBar.Controls.ComboBoxEx tranmethod;
        private DevComponents.DotNetBar.Controls.ComboBoxEx paymethod;
        private DevComponents.DotNetBar.Controls.ComboBoxEx businesstype;
        private DevComponents.DotNetBar.Controls.ComboBoxEx trantype;
        private DevComponents.DotNetBar.Controls.ComboBoxEx destination;
        private DevComponents.DotNetBar.Controls.ComboBoxEx destinationport;
        private DevComponents.DotNetBar.Controls.ComboBoxEx transhipmentport;
        private DevComponents.DotNetBar.Controls.ComboBoxEx loadingport;
        private DevComponents.DotNetBar.Controls.ComboBoxEx entrusttype;
        private DevComponents.DotNetBar.Controls.ComboBoxEx dept;
        private DevComponents.DotNetBar.Controls.ComboBoxEx operstatus;
        private DevComponents.DotNetBar.ButtonX btnenboxdel;
        private DevComponents.DotNetBar.ButtonX btnenboxadd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx currency;
        private DevComponents.DotNetBar.Controls.TextBoxX a_detail;
        private DevComponents.DotNetBar.Controls.TextBoxX shippingmark;
        private DevComponents.DotNetBar.Controls.TextBoxX proenglishname;
        private DevComponents.DotNetBar.Controls.TextBoxX proname;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.LabelX labelX33;
        private System.Windows.Forms.RadioButton rdoothercc;
        private System.Windows.Forms.RadioButton rdootherpp;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rdoaircc;
        private System.Windows.Forms.RadioButton rdoairpp;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX invoicemoney;
        private DevComponents.DotNetBar.LabelX labelX201;
        private DevComponents.DotNetBar.Controls.TextBoxX invoiceno;
        private DevComponents.DotNetBar.Controls.CheckBoxX a_isinvoice;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX isams;
        private DevComponents.DotNetBar.Controls.CheckBoxX issend;
        private DevComponents.DotNetBar.Controls.CheckBoxX isdelivery;
        private DevComponents.DotNetBar.Controls.CheckBoxX isbulk;
        private DevComponents.DotNetBar.LabelX labelX178;
        private DevComponents.DotNetBar.Controls.CheckBoxX iszipin;
        private DevComponents.DotNetBar.LabelX labelX97;
        private DevComponents.DotNetBar.Controls.TextBoxX bagcount;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX transecurevalue;
        private DevComponents.DotNetBar.Controls.TextBoxX roughweight;
        private DevComponents.DotNetBar.Controls.TextBoxX chargeweight;
        private DevComponents.DotNetBar.Controls.TextBoxX volumeweight;
        private DevComponents.DotNetBar.Controls.TextBoxX volume;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.ButtonX buttonX11;
        private DevComponents.DotNetBar.ButtonX buttonX9;
        private DevComponents.DotNetBar.ButtonX buttonX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private DevComponents.DotNetBar.ButtonX btnconsignor;
        private DevComponents.DotNetBar.ButtonX btnproxy;
        private DevComponents.DotNetBar.ButtonX btnnotify;
        private DevComponents.DotNetBar.ButtonX btnconsignee;
        private DevComponents.DotNetBar.ButtonX btnserialsnumber;
        private DevComponents.DotNetBar.ButtonX btnentrust;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX entrustfax;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX entrusttel;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX custoddnumber;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX distportproxydetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_notifymandetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consigneedetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignordetail;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignor;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX distportproxy;
        private DevComponents.DotNetBar.Controls.TextBoxX a_notifyman;
        private DevComponents.DotNetBar.Controls.TextBoxX a_consignee;
        private DevComponents.DotNetBar.Controls.TextBoxX entrustunit;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
        private DevComponents.DotNetBar.TabItem tabItem7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem9;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem5;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
        private DevComponents.DotNetBar.TabItem tabItem10;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.ButtonX btncopy;
        private DevComponents.DotNetBar.ButtonX btngetbo;
        private DevComponents.DotNetBar.ButtonX btndel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ac_landloadport2;
        private DevComponents.DotNetBar.ButtonX btncar;
        private DevComponents.DotNetBar.Controls.ComboBoxEx operater;
        private DevComponents.DotNetBar.ButtonX btntren;
        private DevComponents.DotNetBar.ButtonX btnreos;

        #region 选择 打印指定数据
        /// <summary>
        /// 选择打印指定数据：列表页为勾选的业务(列名取列表的标题)，费用页为费用的打印选择
        /// </summary>
        public DataTable dtprint()
        {
            // Returns null when the selected tab is neither the fee tab nor a list tab.
            DataTable dt = null;
            // tabindex also sets frmtype, so calling it here updates the print mode as a side
            // effect; it runs a second time when the first test fails.
            if (tabindex() == 1)
            {
                // On the fee tab, the fee sub-form decides which rows are printed.
                dt = payfrm.dtprint();
            }
            else if (tabindex() == 2)
            {
                // Clone copies only the columns of the bound table, not its rows, so dt starts
                // empty with the same schema.
                dt = ((dgvBase1.DataSource as BindingSource).DataSource as DataTable).Clone();
                for (int j = 0; j < dgvBase1.Rows.Count; j++)
                {
                    // Only rows whose IsSelected cell converts to true are copied; with none
                    // ticked, the result has columns but no rows.
                    if (Generic.ToBoolean(dgvBase1["IsSelected", j].Value))
                    {
                        DataRow dr = dt.NewRow();
                        foreach (DataGridViewColumn dec in dgvBase1.Columns)
                        {
                            // Every grid column, IsSelected included, must have a column of the
                            // same name in the table, because the DataRow name indexer throws for
                            // a missing column.
                            dr[dec.Name] = dgvBase1.Rows[j].Cells[dec.Name].Value;
                        }
                        // Rows are added in grid order, so the printed order follows the grid's
                        // order at the time of printing.
                        dt.Rows.Add(dr);
                    }
                }
                // Renaming runs after the rows are filled, because the copy loop above looks
                // columns up by their field names.
                foreach (DataGridViewColumn dec in dgvBase1.Columns)
                {
                    // A column is renamed only when it has a title that differs from its name;
                    // "serialnumber" becomes "流水号", while an untitled column keeps its field name.
                    // Titles must stay unique, because a DataTable rejects two columns with the
                    // same name.
                    if (!"".Equals(dec.HeaderText) && !dec.HeaderText.Equals(dec.Name))
                        dt.Columns[dec.Name].ColumnName = dec.HeaderText;
                }
            }
            return dt;
        }

        /// <summary>
        /// 获取当前操作菜单：费用页1，列表页2，其它0；并设置frmtype
        /// </summary>
        public int tabindex()
        {
            // Fee tab: returns mode 1 and sets frmtype to 122.
            if (tabControl1.SelectedTab.Name.Equals("tabItem9"))
            {
                this.frmtype = 122;
                return 1;
            }
            // List and detail tabs: returns mode 2 and sets frmtype to 12.
            if (tabControl1.SelectedTab.Name.Equals("tabItem1") || tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                this.frmtype = 12;
                return 2;
            }
            // Any other tab returns 0 and leaves frmtype unchanged.
            return 0;
        }
        #endregion
    }
}
