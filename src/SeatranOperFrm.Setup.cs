/*
 * Sets up the sea-freight operations form: a paged list of operations in the main grid, and a grid
 * of packing lines (containers) whose cells are edited through hidden drop-down and date controls.
 * The constructor fills the entrust-unit combo box. The load handler then builds the `strWhere`
 * filter from the user's audit rights and starts paging. Each page request goes through
 * `pager5_EventPaging` to `dgvBind`, which queries `view_oceanoper` with that filter. The load
 * handler also gives `dgvBase2` an empty packing-line schema and attaches the editor combo boxes
 * as its child controls. Each editor's change handler writes its value into
 * `dgvBase2.CurrentCell`, and a box-type change also recomputes the total box count summary.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
#endregion

namespace cn.tordelix.sky {
    public partial class SeatranOperFrm : FormBase {
        private IContainer components = null;
        private int id = 0;
        private string serialnumber = "";
        private string currentserial = "";
        private int ruleid = 0;
        private string copyserialno = "";
        public DataTable dtoceanwork = null;
        private SqlConnection conn = null;
        /// <summary>
        /// Starts as an always-true condition so that fragments beginning with " and " can be
        /// appended without checking whether a condition already exists.
        /// </summary>
        private string strWhere = " 1=1 ";
        /// <summary>
        /// Rows per page, passed both to the `PageData` query and to `pager5`.
        /// </summary>
        private int PageSize = 108;
        /// <summary>
        /// Passed unchanged to `PageData.SortType` in `dgvBind`.
        /// </summary>
        private int SortType = 2;
        /// <summary>
        /// Editor controls for `dgvBase2` cells. Each one's change handler copies its current value
        /// into `dgvBase2.CurrentCell`. `lodate` is wired in the constructor and the combo boxes
        /// are wired in the load handler.
        /// </summary>
        private ComboBoxEx boxlist = new ComboBoxEx();
        private ComboBoxEx packlist = new ComboBoxEx();
        private ComboBoxEx ynlist = new ComboBoxEx();
        private ComboBoxEx cllist = new ComboBoxEx();
        private ComboBoxEx dglist = new ComboBoxEx();
        private DateTimeInput lodate = new DateTimeInput();
        private ComboBoxEx cbcar = new ComboBoxEx();
        /// <summary>
        /// Lookup tables bound to the box-type and packing-unit editors, and the data of the page
        /// currently shown in `dgvBase1`.
        /// </summary>
        private DataTable dtbagunits = null;
        private DataTable dtbt = null;
        private DataTable dtds = null;
        /// <summary>
        /// Audit filter fragment chosen in the load handler from two permission codes; it stays
        /// empty when the user holds neither code.
        /// </summary>
        private string straudit = "";
        public string isshowetr = "";

        private string consignorid = "";   //发货人定义全局ID
        private string consigneeid = "";   //收货人定义全局ID
        private string notifymanid = "";   //通知人定义全局ID
        private string distportproxyid = "";  //目的港代理定义全局ID

        private int pid = 0;
        private string strpack = "";
        private bool booldgv2 = false;
        private bool booldgv4 = false;

        trd_serialno sln = null;
        private int t_noticeid = 0;
        private int t_firmid = 0;
        private bool booladd = true;
        private bool boollist = true;

        private bool boolfirstbook = true;
        private bool boolfirstodr = true;
        private bool boolfirstcar = true;
        private bool boolfirstctm = true;
        private bool boolfirstware = true;
        private bool boolfirstsend = true;
        private bool boolfirstpay = true;
        private bool boolfirstfile = true;
        private bool blist = true;

        private DataTable dtpackingtype = null;
        private DataTable dttrailer = null;
        private DataTable dtcar = null;
        private DataTable dtcarfirm = null;

        private OceanorderFrm ordfrm = null;
        private OceansendFrm sendfrm = null;
        private OceanwareFrm warefrm = null;
        private OceanbookFrm bookfrm = null;
        private OceanctmFrm ctmfrm = null;
        private OceanpayFrm payfrm = null;
        private OceanfileFrm filefrm = null;

        private bool booltabchange = false;
        private bool bpayget = true;
        private bool boolcopy = false;

        public int frmtype = 11;

        /// <summary>
        /// Only `lodate`'s handler is attached here; the other editor handlers are attached in the
        /// load handler.
        /// </summary>
        public SeatranOperFrm() {
            InitializeComponent();
            lodate.TextChanged += lodate_TextChanged;
            dgvBase1.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

            // Each distinct `e_unit` is wrapped in a `MyItem` with only its text set and added to
            // the entrust-unit combo box.
            DataTable dtentrust = SqlHelper.DB_Select("select distinct e_unit from trd_entrust");
            for (int i = 0; i < dtentrust.Rows.Count; i++) {
                MyItem mi = new MyItem();
                mi.text = dtentrust.Rows[i]["e_unit"].ToString();
                tb1_cbentrust.Items.Add(mi);
            }
        }

        /// <summary>
        /// Queries one page of `view_oceanoper`, ordered by id descending, using the current page
        /// from `pager5` and the shared `strWhere` filter. It binds the result to `dgvBase1`
        /// through the pager's binding source and returns the total matching row count so the pager
        /// can work out the page count.
        /// </summary>
        private int dgvBind() {
            MyControl.PageData p = new MyControl.PageData();

            p.TableName = "view_oceanoper";
            p.PrimaryKey = "id";
            p.OrderStr = " id desc ";
            p.PageIndex = pager5.PageCurrent;
            p.PageSize = PageSize;
            p.QueryCondition = strWhere;
            p.QueryFieldName = "*";
            p.SortType = SortType;

            dtds = p.QueryDataTable().Tables[0];
            // An empty result gets one blank row added, so the grid still has a row to bind and
            // display.
            if (dtds != null && dtds.Rows.Count == 0) {
                dtds.Rows.Add();
            }
            pager5.bindingSource.DataSource = dtds;
            pager5.bindingNavigator.BindingSource = pager5.bindingSource;
            pager5.PageSize = p.PageSize;

            dgvBase1.DataBind(pager5.bindingSource);

            return (p.TotalCount);
        }

        /// <summary>
        /// Paging callback for `pager5`; it runs for every page change, including the initial
        /// `Bind` in the load handler.
        /// </summary>
        private int pager5_EventPaging(MyControl.EventPagingArg e) {
            return (dgvBind());
        }

        private void SeatranOperFrm_Load(object sender, EventArgs e) {
            // Single quotes are doubled because both names are concatenated directly into SQL
            // string literals below.
            string deptname = (FormMain.user.deptname ?? "").Replace("'", "''");
            string staffname = (FormMain.user.staffname ?? "").Replace("'", "''");
            // Only the department (`G_H2_5` alone) or outside-department (`G_H2_6` alone)
            // permission holders get subquery filters on `reoper`, `e_operater` or `e_business`.
            // Department staff are matched by `deptenname` equal to the user's department. Holding
            // both codes limits rows to those naming the user; holding neither adds no filter.
            if (Util.IsAudit(FormMain.user.audit, "G_H2_5") && !Util.IsAudit(FormMain.user.audit, "G_H2_6")) {
                straudit = " and (reoper in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='"
                     + deptname + "') or e_operater in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid="
                     + "trd_dept.deptid where deptenname='" + deptname + "') or e_business in (select staffname from trd_staffinfo left "
                     + "join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + deptname + "'))";
            } else if (!Util.IsAudit(FormMain.user.audit, "G_H2_5") && Util.IsAudit(FormMain.user.audit, "G_H2_6")) {
                straudit = " and (reoper not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + deptname
                    + "') or e_operater not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + deptname + "') or e_business not in "
                    + "(select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + deptname + "'))";
            } else if (Util.IsAudit(FormMain.user.audit, "G_H2_5") && Util.IsAudit(FormMain.user.audit, "G_H2_6")) {
                straudit = " and (reoper='" + staffname + "' or e_operater='" + staffname + "' or e_business='" + staffname + "')";
            }
            // Every query is also limited to the in-progress status, giving for example " 1=1  and
            // (reoper='Li' or e_operater='Li' or e_business='Li') and e_operstatus='正操作'".
            strWhere += straudit + " and e_operstatus='正操作'";

            // The page is reset to 1 before binding, so the first query returns the 108 highest
            // ids.
            pager5.PageCurrent = 1;
            pager5.Bind();

            dgvBase1.AllowUserToAddRows = false;
            // Each entry is a "column,header" pair mapping a view column to its displayed title.
            Generic.SetDgvTitle(dgvBase1, new string[] { "serialnumber,流水号", "e_operater,操作员", "e_operdate,操作日期", "e_operstatus,操作状态", "e_unit,委托单位", "e_custoddnumber,客户PO号",
            "e_odrnomb,船东提单号", "e_odrnohb,货代提单号", "e_boxno,箱号", "e_sno,封条号", "e_totalboxcount,合计箱量", "e_business,业务员",
            "t_state,拖车状态", "c_state,报关状态", "e_recstate,应收", "e_paystate,应付", "e_loadingport,装货港", "e_transhipmentport,中转港",
            "e_destinationport,目的港", "e_destination,目的地", "e_contract,联系人", "e_tel,电话", "e_fax,委托传真",
            "t_firm,拖车公司", "t_loadaddress,装货地址", "c_broker,报关行", "e_detail,委托备注", "e_isopenballot,开票", "e_invoiceno,发票号", "e_sealno,区域",
            "e_businesstype,业务类型", "e_dept,部门", "e_consignor,发货人", "e_consignee,收货人", "e_notifyman,通知人", "e_distportproxy,目的港代理",
            "e_proname,货物中文名称", "e_proenglishname,货物英文名称", "e_shippingmark,标记唛头", "e_bagcount,包装件数", "e_bagtype,包装类型",
            "e_roughweight,毛重", "e_volume,体积", "b_date,订舱日期", "b_status,订舱状态", "b_proxy,订舱代理", "b_proxycontract,联系人", "b_proxytel,联系电话",
            "b_proxyfax,传真", "t_contract,拖车联系人", "t_tel,拖车联系电话", "t_loaddate,装货日期", "t_loadcontract,装货联系人", "t_loadtel,装货联系电话",
            "c_contract,联系人", "c_orderno,报关单号", "entrust_customsdate,委托报关日期", "c_contracttel,联系人电话", "reoper,最近修改人", "reoperdate,最近修改时间" });

            SqlConnection conn = SqlHelper.getConnection();
            try {
                // The `1=2` condition returns no rows, only the column schema of
                // `trd_packingtype_cl`, so the packing grid starts empty with the right columns.
                DataTable dtpacking = SqlHelper.DB_Select(conn, "select * from trd_packingtype_cl where 1=2");
                // A Boolean `IsSelected` column is added at ordinal 0 to act as a row checkbox.
                if (dtpacking != null && !dtpacking.Columns.Contains("IsSelected")) {
                    DataColumn dtc = dtpacking.Columns.Add("IsSelected", typeof(Boolean));
                    dtc.SetOrdinal(0);
                }
                // Leaves the table with no pending row changes before it is bound.
                dtpacking.AcceptChanges();

                dgvBase2.DataSource = dtpacking;
                // Keeps the checkbox column first, with no header text and a narrow fixed width.
                dgvBase2.Columns["IsSelected"].DisplayIndex = 0;
                dgvBase2.Columns["IsSelected"].HeaderText = "";
                dgvBase2.Columns["IsSelected"].Visible = true;
                dgvBase2.Columns["IsSelected"].Width = 23;


                dgvBase2.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase2, new string[] { "cl_boxtype,箱型", "cl_boxnumber,箱号", "cl_sealnumber,封条号", "cl_numbers,件数", "cl_packtype,包装类型", "cl_roughweight,毛重KGS", "cl_invoice,体积CBM", "sonumber,SO号(单)",
                "iscoldcounter,冷柜", "temperature,温度", "airwaycount,通风孔数量", "airwayunit,通风孔单位", "isdangergoods,危险品", "askcounterdate,提柜日期", "backcounterdate,还柜日期",
                "cabinno,舱位号", "procnname,货物中文名称", "proenname,货物英文名称", "cl_loaddate,装货日期", "cl_loadaddr,装货地址", "cl_detail,备注", "dangergoodsno,危险品货物编号",
                "dangergoodslicense,危险品许可证号", "dangerclass,危险度", "urgentdeal,紧急处理办法", "urgentdealcontract,紧急处理联系人(部门)",
                "urgentdealtel,紧急处理电话", "goodsmoney,货款金额", "currency,货款币种" });
                dgvBase2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvBase2.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

                // The parameterised condition compares 1 with 1, so every box type size is loaded.
                dtbt = SqlHelper.DB_Select(conn, "select boxtypesize,boxcounts from trd_box_typesize where 1=@str", new SqlParameter("@str", 1));
                boxlist.ValueMember = "boxtypesize";
                boxlist.DisplayMember = "boxtypesize";
                boxlist.DataSource = dtbt;
                boxlist.DropDownStyle = ComboBoxStyle.DropDownList;
                boxlist.DrawMode = DrawMode.OwnerDrawFixed;
                boxlist.Visible = false;
                boxlist.SelectedIndexChanged += new EventHandler(boxlist_SelectedIndexChanged);
                // Added as child controls of the grid and left hidden; nothing here shows or
                // positions them.
                dgvBase2.Controls.Add(boxlist);

                dtbagunits = SqlHelper.DB_Select(conn, "select bagunitname from trd_bags");
                packlist.ValueMember = "bagunitname";
                packlist.DisplayMember = "bagunitname";
                packlist.DataSource = dtbagunits;
                packlist.DropDownStyle = ComboBoxStyle.DropDownList;
                packlist.DrawMode = DrawMode.OwnerDrawFixed;
                packlist.Visible = false;
                packlist.SelectedIndexChanged += new EventHandler(packlist_SelectedIndexChanged);
                dgvBase2.Controls.Add(packlist);

            } catch { } finally { conn.Close(); };

            // Yes/no choices for flag columns; `ValueMember` and `DisplayMember` both point at
            // `MyItem.text`.
            MyItem i1 = new MyItem();
            i1.text = "是";
            MyItem i2 = new MyItem();
            i2.text = "否";
            ynlist.Items.Add(i1);
            ynlist.Items.Add(i2);
            ynlist.ValueMember = "text";
            ynlist.DisplayMember = "text";
            ynlist.DropDownStyle = ComboBoxStyle.DropDownList;
            ynlist.Visible = false;
            ynlist.SelectedIndexChanged += new EventHandler(ynlist_SelectedIndexChanged);
            dgvBase2.Controls.Add(ynlist);

            // Volume unit choices CBM, CFM and percent.
            MyItem i3 = new MyItem();
            i3.text = "CBM";
            MyItem i4 = new MyItem();
            i4.text = "CFM";
            MyItem i5 = new MyItem();
            i5.text = "%";
            cllist.Items.Add(i3);
            cllist.Items.Add(i4);
            cllist.Items.Add(i5);
            cllist.ValueMember = "text";
            cllist.DisplayMember = "text";
            cllist.DropDownStyle = ComboBoxStyle.DropDownList;
            cllist.Visible = false;
            cllist.SelectedIndexChanged += new EventHandler(cllist_SelectedIndexChanged);
            dgvBase2.Controls.Add(cllist);

            // Three danger-grade labels, stored in the cell as their English text.
            MyItem i6 = new MyItem();
            i6.text = "Grade danger";//一级危险
            MyItem i7 = new MyItem();
            i7.text = "Medium danger";//二级危险
            MyItem i8 = new MyItem();
            i8.text = "Minor danger";//三级危险
            dglist.Items.Add(i6);
            dglist.Items.Add(i7);
            dglist.Items.Add(i8);
            dglist.ValueMember = "text";
            dglist.DisplayMember = "text";
            dglist.DropDownStyle = ComboBoxStyle.DropDownList;
            dglist.Visible = false;
            dglist.SelectedIndexChanged += new EventHandler(dglist_SelectedIndexChanged);
            dgvBase2.Controls.Add(dglist);
        }

        /// <summary>
        /// Writes the chosen box type into the current cell, then rebuilds the total box count
        /// summary from every row's `cl_boxtype`.
        /// </summary>
        private void boxlist_SelectedIndexChanged(object sender, EventArgs e) {
            dgvBase2.CurrentCell.Value = boxlist.Text;

            List<string> box = new List<string>();
            //获取 “'箱子'"列中所有不同的信息
            for (int j = 0; j < dgvBase2.Rows.Count; j++) {
                // Collects each non-empty box type once, in the order it first appears in the
                // grid.
                if (!"".Equals(dgvBase2["cl_boxtype", j].Value.ToString())) {
                    if (!box.Contains(dgvBase2["cl_boxtype", j].Value.ToString())) {
                        box.Add(dgvBase2["cl_boxtype", j].Value.ToString());
                    }
                }
            }
            //如果为整柜
            if (rdofcl.Checked) {
                int num = 0;
                string count = "";
                for (int j = 0; j < box.Count; j++) {
                    for (int i = 0; i < dgvBase2.Rows.Count; i++) {
                        if (box[j].Equals(dgvBase2["cl_boxtype", i].Value.ToString())) {
                            num += 1;
                        }
                    }
                    // The counter is reset after each type so the counts do not accumulate across
                    // types.
                    if (num > 0) {
                        count += num.ToString() + "x" + box[j] + " ";
                    }
                    num = 0;
                }
                // With no typed rows the string is empty and the summary is cleared.
                if (!"".Equals(count)) {
                    totalboxcount.Text = count;
                } else {
                    totalboxcount.Text = "";
                }
                //如果为拼箱
            } else if (rdolcl.Checked) {
                // Less-than-container loads show a fixed label. If neither radio button is
                // checked, the summary is left unchanged.
                totalboxcount.Text = "LCL";
            }

        }

        private void packlist_SelectedIndexChanged(object sender, EventArgs e) {
            // Writes the display text, which is the `bagunitname`, into the current cell.
            dgvBase2.CurrentCell.Value = packlist.Text;
        }

        private void ynlist_SelectedIndexChanged(object sender, EventArgs e) {
            // `SelectedItem` is null when nothing is selected; in that case the current cell is
            // left unchanged.
            MyItem mi = ynlist.SelectedItem as MyItem;
            if (null != mi) {
                dgvBase2.CurrentCell.Value = mi.text;
            }
        }

        /// <summary>
        /// Same pattern as the yes/no editor: writes the selected unit's text only when an item is
        /// selected.
        /// </summary>
        private void cllist_SelectedIndexChanged(object sender, EventArgs e) {
            MyItem mi = cllist.SelectedItem as MyItem;
            if (null != mi) {
                dgvBase2.CurrentCell.Value = mi.text;
            }
        }

        /// <summary>
        /// Writes the chosen danger-grade text only when an item is selected.
        /// </summary>
        private void dglist_SelectedIndexChanged(object sender, EventArgs e) {
            MyItem mi = dglist.SelectedItem as MyItem;
            if (null != mi) {
                dgvBase2.CurrentCell.Value = mi.text;
            }
        }

        private void dateget_TextChanged(object sender, EventArgs e) {
            // Copies the date control's text, in whatever format it displays, straight into the
            // current cell.
            dgvBase2.CurrentCell.Value = dateget.Text;
        }

        private void lodate_TextChanged(object sender, EventArgs e) {
            // Same as the handler above for `lodate`, which was wired in the constructor rather
            // than in the load handler.
            dgvBase2.CurrentCell.Value = lodate.Text;
        }
    }
}
