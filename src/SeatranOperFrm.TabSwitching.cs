/*
 * Handles switching between the tabs of the sea-freight operation form. It first reads the id,
 * serial number and operation status of the current dgvBase1 row. Then, while boollist is set, it
 * copies that row into the edit controls and the container grid dgvBase4, and while blist is set
 * it fills the drop-down lists. Last, it prepares the selected tab: most tabs host a child form
 * that is built borderless and docked into its panel on the first visit, guarded by a boolfirst*
 * flag, and only refreshed on later visits. The status string read at the start, together with
 * Util.IsAudit permission codes, decides the read-only or Enabled state on every tab. The shared
 * SqlConnection conn is created when null, passed to most queries and closed at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using cn.tordelix.data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// Runs on every tab change, in four stages whose order matters: read the current grid row
        /// into id, serialnumber and a local status; sync the main fields; load the combo lists;
        /// then act on the newly selected tab. The tab code reads the id and serialnumber set in
        /// the first stage, so moving it ahead of that stage would give child forms the previous
        /// row's values.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            booltabchange = true;
            // The connection object is created only once and kept in the field. Later calls reuse
            // it, even though it is closed at the end of this handler.
            if (conn == null)
            {
                conn = SqlHelper.getConnection();
            }
            // Stays empty when dgvBase1 has no rows. Every cancelled/completed comparison below
            // then fails, so those checks take their editable branch.
            string runoperstatus = "";
            if (dgvBase1.RowCount > 0)
            {
                // Copies the current row's id, serialnumber and e_operstatus into fields and a
                // local. With no rows, id and serialnumber keep their values from the previous
                // call.
                int selectindex = this.dgvBase1.CurrentRow.Index;
                id = Generic.ToInt32(this.dgvBase1["id", selectindex].Value.ToString());
                serialnumber = this.dgvBase1["serialnumber", selectindex].Value.ToString();
                runoperstatus = this.dgvBase1["e_operstatus", this.dgvBase1.CurrentRow.Index].Value.ToString();
            }
            if (dgvBase1.RowCount > 0)
            {
                // A positive id means the row is an already saved order; zero or below takes the
                // new-order branch further down.
                if (id > 0)//已经委托得订单
                {
                    // booladd is cleared here, so the edit below treats the row as existing rather
                    // than new.
                    booladd = false;
                    int selectindex = this.dgvBase1.CurrentRow.Index;
                    // A positive e_id means the order already has a matching entrust record. Only
                    // then does this branch reset the operator and date fields and apply the
                    // audit-based read-only rules.
                    if (Generic.ToInt32(dgvBase1["e_id", selectindex].Value.ToString()) > 0)//已经对应委托单
                    {
                        // boollist is cleared at the end of each branch below, so this sync runs
                        // once until the field is set true again.
                        if (boollist)
                        {
                            // Stamps the current user and today's short date each time an entrust
                            // row is synced.
                            operater.Text = FormMain.user.staffname;//操作员
                            operdate.Text = DateTime.Now.ToShortDateString();//操作时间
                            if (!booladd)
                            {
                                // Loads the row into the edit controls through the shared
                                // connection. It then restores the status text read from the grid,
                                // so the combo shows this row's status.
                                dgvBase_edit(conn);
                                e_operstatus.Text = runoperstatus;
                            }
                            // When the user holds either audit code, only the matching group is
                            // forced read-only: G_H1_3 locks what setReadonly covers and G_H1_5
                            // what setCarRead covers, and neither is unlocked here. Without either
                            // code, the status decides: cancelled or completed locks both groups,
                            // anything else unlocks both.
                            if (Util.IsAudit(FormMain.user.audit, "G_H1_3") || Util.IsAudit(FormMain.user.audit, "G_H1_5"))//没有修改运输信息权
                            {
                                if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_3"))
                                {
                                    setReadonly(true);
                                }
                                if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_5"))
                                {
                                    setCarRead(true);
                                }
                            }
                            else
                            {
                                if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                                {
                                    setReadonly(true);
                                    setCarRead(true);
                                }
                                else
                                {
                                    setReadonly(false);
                                    setCarRead(false);
                                }
                            }
                            findbox();
                            // Loads this order's container rows from trd_trailerlist by serial
                            // number into dttrailer, which becomes dgvBase4's data source.
                            dttrailer = SqlHelper.DB_Select("select * from trd_trailerlist where tl_serialnumber=@str", new SqlParameter("@str", serialnumber));
                            // The boolean IsSelected column is added only if it is missing and is
                            // moved to position 0. Repeated syncs therefore don't add it twice,
                            // and the checkbox comes first.
                            if (dttrailer != null && !dttrailer.Columns.Contains("IsSelected"))
                            {
                                DataColumn column = dttrailer.Columns.Add("IsSelected", typeof(bool));
                                column.SetOrdinal(0);
                            }
                            // AcceptChanges marks the loaded rows Unchanged, so any row state the
                            // table later reports comes only from edits made after loading.
                            dttrailer.AcceptChanges();
                            dgvBase4.DataSource = dttrailer;
                            // Styles IsSelected as a narrow untitled checkbox column at the far
                            // left. These lines rely on the column existing in the bound table.
                            this.dgvBase4.Columns["IsSelected"].DisplayIndex = 0;
                            this.dgvBase4.Columns["IsSelected"].HeaderText = "";
                            this.dgvBase4.Columns["IsSelected"].Visible = true;
                            this.dgvBase4.Columns["IsSelected"].Width = 23;
                            dgvBase4.AllowUserToAddRows = false;
                            // Each entry pairs a column name with its header text, separated by a
                            // comma; for example, tl_boxtype gets the container-type header.
                            Generic.SetDgvTitle(this.dgvBase4, new string[] { "tl_boxtype,箱型", "tl_boxnumber,箱号", "tl_sealnumber,封条号", "tl_numbers,件数", "tl_packtype,包装类型", "tl_roughweight,毛重KGS", "tl_invoice,体积CBM", "tl_firm,拖车公司", "tl_contract,拖车联系人", "tl_loaddate1,装货日期", "tl_loadaddr1,装货地址" });

                            // Fills entrust_serialnumber from the same current row that
                            // serialnumber was read from.
                            this.entrust_serialnumber.Text = dgvBase1["serialnumber", selectindex].Value.ToString();
                            findbox();
                            boollist = false;
                            //箱型列只读
                            dgvBase4.Columns["tl_numbers"].ReadOnly = true;
                            // Together with tl_numbers above, package type, gross weight and
                            // volume are locked. Columns such as box number and seal number stay
                            // editable.
                            dgvBase4.Columns["tl_packtype"].ReadOnly = true;
                            dgvBase4.Columns["tl_roughweight"].ReadOnly = true;
                            dgvBase4.Columns["tl_invoice"].ReadOnly = true;
                            dgvBase4.EditMode = DataGridViewEditMode.EditOnEnter;//设置数据gridview控件的编辑模式---编辑单元格时中
                        }
                    }
                    else//委托单没有，订单已经有了订单
                    {
                        // Order saved but without an entrust record. The container list is loaded
                        // through the shared connection without adding an IsSelected column, and
                        // its header list also titles tl_tel. No operator, date or read-only
                        // change is made in this branch.
                        if (boollist)
                        {
                            dgvBase_edit(conn);
                            findbox();
                            //查询
                            dttrailer = SqlHelper.DB_Select(conn, "select * from trd_trailerlist where tl_serialnumber=@str", new SqlParameter("@str", serialnumber));

                            dgvBase4.DataSource = dttrailer;
                            dgvBase4.AllowUserToAddRows = false;
                            // The header list here includes tl_tel, which the two other header
                            // lists do not.
                            Generic.SetDgvTitle(this.dgvBase4, new string[] { "tl_boxtype,箱型", "tl_boxnumber,箱号", "tl_sealnumber,封条号", "tl_numbers,件数", "tl_packtype,包装类型", "tl_roughweight,毛重KGS", "tl_invoice,体积CBM", "tl_firm,拖车公司", "tl_contract,拖车联系人", "tl_tel,拖车联系电话", "tl_loaddate1,装货日期", "tl_loadaddr1,装货地址" });
                            boollist = false;
                            //箱型列只读
                            dgvBase4.Columns["tl_numbers"].ReadOnly = true;
                            dgvBase4.Columns["tl_packtype"].ReadOnly = true;
                            dgvBase4.Columns["tl_roughweight"].ReadOnly = true;
                            dgvBase4.Columns["tl_invoice"].ReadOnly = true;
                            dgvBase4.EditMode = DataGridViewEditMode.EditOnEnter;//设置数据gridview控件的编辑模式---编辑单元格时中
                        }
                    }
                }
                else//新订单
                {
                    // Sets any non-positive id to 0. The child forms created later in this call
                    // receive that 0 for a new order.
                    id = 0;
                    if (boollist)
                    {
                        dgvBase_edit(conn);
                        findbox();
                        //查询

                        if (!boolcopy)
                        {
                            // For a normal new order the containers are read by the current
                            // serialnumber.
                            dttrailer = SqlHelper.DB_Select(conn, "select * from trd_trailerlist where tl_serialnumber=@str", new SqlParameter("@str", serialnumber));
                        }
                        else
                        {
                            // For a copied order the containers come from copyserialno instead, so
                            // the new order starts with the source order's container rows.
                            dttrailer = SqlHelper.DB_Select(conn, "select * from trd_trailerlist where tl_serialnumber=@str", new SqlParameter("@str", this.copyserialno));
                        }
                        if (dttrailer != null && !dttrailer.Columns.Contains("IsSelected"))
                        {
                            DataColumn column = dttrailer.Columns.Add("IsSelected", typeof(bool));
                            column.SetOrdinal(0);
                        }
                        // Same column set-up as for an entrust row: IsSelected is added once,
                        // moved first, and the loaded rows are committed before binding.
                        dttrailer.AcceptChanges();
                        dgvBase4.DataSource = dttrailer;
                        this.dgvBase4.Columns["IsSelected"].DisplayIndex = 0;
                        this.dgvBase4.Columns["IsSelected"].HeaderText = "";
                        this.dgvBase4.Columns["IsSelected"].Visible = true;
                        this.dgvBase4.Columns["IsSelected"].Width = 23;
                        
                        dgvBase4.AllowUserToAddRows = false;
                        Generic.SetDgvTitle(this.dgvBase4, new string[] { "tl_boxtype,箱型", "tl_boxnumber,箱号", "tl_sealnumber,封条号", "tl_numbers,件数", "tl_packtype,包装类型", "tl_roughweight,毛重KGS", "tl_invoice,体积CBM", "tl_firm,拖车公司", "tl_contract,拖车联系人", "tl_loaddate1,装货日期", "tl_loadaddr1,装货地址" });
                        //箱型列只读
                        dgvBase4.Columns["tl_numbers"].ReadOnly = true;
                        dgvBase4.Columns["tl_packtype"].ReadOnly = true;
                        dgvBase4.Columns["tl_roughweight"].ReadOnly = true;
                        dgvBase4.Columns["tl_invoice"].ReadOnly = true;
                        // EditOnEnter opens a cell's editor as soon as the cell receives focus, so
                        // editable container cells take typing without a double click.
                        dgvBase4.EditMode = DataGridViewEditMode.EditOnEnter;//设置数据gridview控件的编辑模式---编辑单元格时中
                        boollist = false;
                    }
                    // The same permission and status rules as for an entrust row. Here they run
                    // whether or not boollist was set.
                    if (Util.IsAudit(FormMain.user.audit, "G_H1_3") || Util.IsAudit(FormMain.user.audit, "G_H1_5"))//没有修改运输信息权
                    {
                        if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_3"))
                        {
                            setReadonly(true);
                        }
                        if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_5"))
                        {
                            setCarRead(true);
                        }
                    }
                    else
                    {
                        if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                        {
                            setReadonly(true);
                            setCarRead(true);
                        }
                        else
                        {
                            setReadonly(false);
                            setCarRead(false);
                        }
                    }
                }
            }
            // Fills the edit form's combo boxes from lookup tables. blist is cleared partway
            // through, and the rest of the block still runs in this pass.
            if (blist)
            {
                //装货方式
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn("ptype", typeof(string));
                dt.Columns.Add(dc);
                dt.Rows.Add("FCL");
                dt.Rows.Add("LCL");

                //部门
                DataTable dtdept = SqlHelper.DB_Select(conn, "select deptid,deptenname,deptcnname from trd_dept where 1=@str", new SqlParameter("@str", 1));
                // dept and e_accountdept share the same MyItem objects, each holding only the
                // Chinese department name as text.
                if (null != dtdept)
                {
                    for (int i = 0; i < dtdept.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtdept.Rows[i]["deptcnname"].ToString();
                        dept.Items.Add(m);
                        e_accountdept.Items.Add(m);
                    }
                }
                //付款方式
                DataTable dtpaymethod = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 7));
                // The trd_basecodedata lookups in this block share one pattern. Rows of a single
                // types value become MyItem entries with codevalue as text and the row id, parsed
                // by Generic.ToInt32, as value; only the target combo differs.
                if (null != dtpaymethod)
                {
                    for (int i = 0; i < dtpaymethod.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtpaymethod.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtpaymethod.Rows[i]["id"].ToString());
                        paymethod.Items.Add(m);
                    }
                }
                //价格条款
                DataTable termtrade_datasource = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 23));
                if (null != termtrade_datasource)
                {
                    for (int i = 0; i < termtrade_datasource.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = termtrade_datasource.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(termtrade_datasource.Rows[i]["id"].ToString());
                        termtrade.Items.Add(m);
                    }
                }
                //交接条款
                DataTable termshipment_datasource = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 27));
                if (termshipment_datasource.Rows.Count > 0)
                {
                    for (int i = 0; i < termshipment_datasource.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = termshipment_datasource.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(termshipment_datasource.Rows[i]["id"].ToString());
                        termshipment.Items.Add(m);
                    }
                }
                //申报方式
                DataTable dtdeclaremethod = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 1));
                if (null != dtdeclaremethod)
                {
                    for (int i = 0; i < dtdeclaremethod.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtdeclaremethod.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtdeclaremethod.Rows[i]["id"].ToString());
                        declaremethod.Items.Add(m);
                    }
                }
                //运输方式
                DataTable dtmethod = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 34));
                if (null != dtmethod)
                {
                    for (int i = 0; i < dtmethod.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtmethod.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtmethod.Rows[i]["id"].ToString());
                        tranmethod.Items.Add(m);
                    }
                }
                //业务类型
                DataTable dttype = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 54));
                if (dttype.Rows.Count > 0)
                {
                    for (int i = 0; i < dttype.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dttype.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dttype.Rows[i]["id"].ToString());
                        businesstype.Items.Add(m);
                    }
                }
                //通知人
                //operater
                DataTable dtoperater = SqlHelper.DB_Select(conn, "select * from trd_staffinfo where 1=@str", new SqlParameter("@str", 1));
                // Staff rows feed two combos through shared items, with staffname as text and
                // staffid as value.
                if (null != dtoperater)
                {
                    for (int i = 0; i < dtoperater.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtoperater.Rows[i]["staffname"].ToString();
                        m.value = Generic.ToInt32(dtoperater.Rows[i]["staffid"].ToString());
                        noticetrailer.Items.Add(m);
                        operater.Items.Add(m);
                    }
                }
                //车型
                DataTable dtmodel = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 65));
                if (null != dtmodel)
                {
                    for (int i = 0; i < dtmodel.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtmodel.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtmodel.Rows[i]["id"].ToString());
                        trailermethod.Items.Add(m);
                    }
                }
                //车辆调度
                DataTable dtstate = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 12));
                if (null != dtstate)
                {
                    for (int i = 0; i < dtstate.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtstate.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtstate.Rows[i]["id"].ToString());
                        trailerstate.Items.Add(m);
                    }
                }
                //业务员
                DataTable dtbusiness = SqlHelper.DB_Select(conn, "select * from trd_staffinfo where 1=@str", new SqlParameter("@str", 1));
                // The salesperson combo keeps each staff member's deptname in textenname instead
                // of setting an id value.
                if (null != dtbusiness)
                {
                    for (int i = 0; i < dtbusiness.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtbusiness.Rows[i]["staffname"].ToString();
                        m.textenname = dtbusiness.Rows[i]["deptname"].ToString();
                        business.Items.Add(m);
                    }
                }
                //运单类型
                DataTable dtstatus = SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 72));
                if (null != dtstatus)
                {
                    for (int i = 0; i < dtstatus.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtstatus.Rows[i]["codevalue"].ToString();
                        m.value = Generic.ToInt32(dtstatus.Rows[i]["id"].ToString());
                        e_operstatus.Items.Add(m);
                    }
                }
                // Selects the first status entry only when the list has entries, because
                // SelectedIndex 0 on an empty list would be out of range.
                if (e_operstatus.Items.Count > 0)
                {
                    this.e_operstatus.SelectedIndex = 0;
                }
                //加固点列表
                DataTable dtarea = SqlHelper.DB_Select(conn, "select * from trd_areaport where usetype='海运'");
                // Rows of trd_areaport whose usetype is sea transport supply English area names
                // for the sealno combo.
                if (null != dtarea)
                {
                    for (int i = 0; i < dtarea.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtarea.Rows[i]["areaenglishname"].ToString();
                        sealno.Items.Add(m);
                    }
                }
                // Only this field is cleared; the statements after it in the block still execute
                // in the current call.
                blist = false;
                //包装方式
                bagtype.Items.Clear();
                // These last five combos are cleared before refilling, so each holds a single copy
                // of its list if the block runs again. Bag items keep bagunitname as text and the
                // English name in textenname.
                DataTable dtbagtype = SqlHelper.DB_Select(conn, "select * from trd_bags ");
                if (null != dtbagtype)
                {
                    for (int i = 0; i < dtbagtype.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtbagtype.Rows[i]["bagunitname"].ToString();
                        m.textenname = dtbagtype.Rows[i]["englishname"].ToString();
                        bagtype.Items.Add(m);
                    }
                }
                //起运港
                loadingport.Items.Clear();
                // The port lists come from trd_oceanair_port: loading ports where isstartport is
                // '是', transhipment ports where ischangeport is, destination ports where isaimport
                // is, and the destination combo takes every port. Each item keeps portenglishname
                // as text and portname in textenname.
                DataTable dtloadingport = SqlHelper.DB_Select(conn, "select id,portenglishname,portname from trd_oceanair_port where isstartport=@str", new SqlParameter("@str", "是"));
                if (null != dtloadingport)
                {
                    for (int i = 0; i < dtloadingport.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtloadingport.Rows[i]["portenglishname"].ToString();
                        m.textenname = dtloadingport.Rows[i]["portname"].ToString();
                        loadingport.Items.Add(m);
                    }
                }
                //中转地
                transhipmentport.Items.Clear();
                DataTable dttransport = SqlHelper.DB_Select(conn, "select id,portenglishname,portname from trd_oceanair_port where ischangeport=@str", new SqlParameter("@str", "是"));
                if (null != dttransport)
                {
                    for (int i = 0; i < dttransport.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dttransport.Rows[i]["portenglishname"].ToString();
                        m.textenname = dttransport.Rows[i]["portname"].ToString();
                        transhipmentport.Items.Add(m);
                    }
                }
                //目的港
                destinationport.Items.Clear();
                DataTable dtdestinationport = SqlHelper.DB_Select(conn, "select id,portenglishname,portname from trd_oceanair_port where isaimport=@str", new SqlParameter("@str", "是"));
                if (null != dtdestinationport)
                {
                    for (int i = 0; i < dtdestinationport.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = dtdestinationport.Rows[i]["portenglishname"].ToString();
                        m.textenname = dtdestinationport.Rows[i]["portname"].ToString();
                        destinationport.Items.Add(m);
                    }
                }

                destination.Items.Clear();
                DataTable desttable = SqlHelper.DB_Select(conn, "select id,portenglishname,portname from trd_oceanair_port where 1=@str", new SqlParameter("@str", 1));
                if (null != desttable)
                {
                    for (int i = 0; i < desttable.Rows.Count; i++)
                    {
                        MyItem m = new MyItem();
                        m.text = desttable.Rows[i]["portenglishname"].ToString();
                        m.textenname = desttable.Rows[i]["portname"].ToString();
                        destination.Items.Add(m);
                    }
                }
            }
            // Only the tab selected now is handled. Names are compared as plain strings, so
            // renaming a tab item in the designer would silently skip its branch.
            if (this.tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                // Leaves boollist cleared after a visit to tabItem2, so the main fields are not
                // synced again from the grid on the next switch.
                boollist = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem4"))
            {
                // Builds the order child form only on the first visit, from the row's id, serial
                // number and the entrust and box data from getEntrust and getBox. The panel is
                // emptied first so it holds only this form.
                if (boolfirstodr)
                {
                    this.tabControlPanel4.Controls.Clear();
                    ordfrm = new OceanorderFrm(id, serialnumber, getEntrust(), getBox());
                    // A Form can sit inside a panel only when TopLevel is false. No border and
                    // Fill docking make it fill the tab page.
                    ordfrm.FormBorderStyle = FormBorderStyle.None;
                    ordfrm.TopLevel = false;
                    ordfrm.Dock = DockStyle.Fill;
                    ordfrm.Show();
                    tabControlPanel4.Controls.Add(ordfrm);

                }
                else
                {
                    // On later visits the existing form only receives fresh entrust and box data,
                    // and only for a saved order with id above 0.
                    if (null != ordfrm)
                    {
                        if (id > 0)
                        {
                            ordfrm.GetEntrust(getEntrust(), getBox());
                        }
                    }
                }

                if (null != ordfrm)
                {
                    // Disabled when a saved order meets audit code G_H1_8, or when the status is
                    // cancelled or completed; enabled otherwise.
                    if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_8"))
                    {
                        ordfrm.Enabled = false;
                    }
                    else
                    {
                        if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                        {
                            ordfrm.Enabled = false;
                        }
                        else
                        {
                            ordfrm.Enabled = true;
                        }
                    }
                    // Ship name and voyage come from the booking child form once it has been
                    // created, otherwise from the current grid row. Both stay empty strings when
                    // neither source exists.
                    string[] strboatvoy = { "", "" };
                    if (null != bookfrm)
                    {
                        strboatvoy[0] = bookfrm.getboatname;
                        strboatvoy[1] = bookfrm.getvoyage;
                    }
                    else
                    {
                        if (null != this.dgvBase1.CurrentRow)
                        {
                            strboatvoy[0] = dgvBase1["b_boatname", this.dgvBase1.CurrentRow.Index].Value.ToString();
                            strboatvoy[1] = dgvBase1["b_voyageno", this.dgvBase1.CurrentRow.Index].Value.ToString();
                        }
                    }
                    // Passed on every visit, so the order form always gets the latest ship and
                    // voyage.
                    ordfrm.GetBook(strboatvoy);
                }
                // Set after the branch so the next visit takes the refresh path instead of
                // rebuilding the form.
                boolfirstodr = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem10"))
            {
                if (boolfirstsend)
                {
                    this.tabControlPanel10.Controls.Clear();
                    // The send form receives only id and serial number at creation. Later visits
                    // change nothing but its Enabled state, which uses audit code G_H1_9 for a
                    // saved order and otherwise the status.
                    sendfrm = new OceansendFrm(id, serialnumber);
                    sendfrm.FormBorderStyle = FormBorderStyle.None;
                    sendfrm.TopLevel = false;
                    sendfrm.Dock = DockStyle.Fill;
                    sendfrm.Show();
                    tabControlPanel10.Controls.Add(sendfrm);
                }
                if (null != sendfrm)
                {
                    if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_9"))
                    {
                        sendfrm.Enabled = false;
                    }
                    else
                    {
                        if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                        {
                            sendfrm.Enabled = false;
                        }
                        else
                        {
                            sendfrm.Enabled = true;
                        }
                    }
                }
                boolfirstsend = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem8"))
            {
                if (boolfirstware)
                {
                    this.tabControlPanel8.Controls.Clear();
                    // The warehouse form also receives copyserialno. Its Enabled rule uses audit
                    // code G_H1_7 for a saved order, then the cancelled/completed status.
                    warefrm = new OceanwareFrm(id, serialnumber, copyserialno);
                    warefrm.FormBorderStyle = FormBorderStyle.None;
                    warefrm.TopLevel = false;
                    warefrm.Dock = DockStyle.Fill;
                    warefrm.Show();
                    tabControlPanel8.Controls.Add(warefrm);
                }
                if (null != warefrm)
                {
                    if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_7"))
                    {
                        warefrm.Enabled = false;
                    }
                    else
                    {
                        if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                        {
                            warefrm.Enabled = false;
                        }
                        else
                        {
                            warefrm.Enabled = true;
                        }
                    }
                }
                boolfirstware = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem3"))
            {
                if (boolfirstbook)
                {
                    this.tabControlPanel3.Controls.Clear();
                    // The booking form is built with dtoceanwork and copyserialno. Its Enabled
                    // state depends on the status alone, with no audit code.
                    bookfrm = new OceanbookFrm(id, serialnumber, dtoceanwork, this.copyserialno);//进入
                    bookfrm.FormBorderStyle = FormBorderStyle.None;
                    bookfrm.TopLevel = false;
                    bookfrm.Dock = DockStyle.Fill;
                    bookfrm.Show();
                    tabControlPanel3.Controls.Add(bookfrm);
                }
                if (null != bookfrm)
                {
                    if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                    {
                        bookfrm.Enabled = false;
                    }
                    else
                    {
                        bookfrm.Enabled = true;
                    }

                    // On every visit the booking form is given the current serial number and the
                    // SO numbers collected from dgvBase2.
                    bookfrm.setsm(serialnumber);
                    string str_so = "";
                    // Joins the trimmed, non-blank sonumber cells, adding a space after each one;
                    // for example, cells "A1", "" and "B2" give "A1 B2 ".
                    for (int i = 0; i < this.dgvBase2.RowCount; i++)
                    {
                        if (!"".Equals(dgvBase2["sonumber", i].Value.ToString().Trim()))
                        {
                            str_so = str_so + dgvBase2["sonumber", i].Value.ToString().Trim() + " ";
                        }
                    }
                    bookfrm.setso(str_so);
                }
                boolfirstbook = false;

            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem5"))
            {
                // The trailer tab has no child form. Its first visit loads the trailer header from
                // trd_trailer into controls on this form and prepares the trailer-company pickers.
                if (boolfirstcar)//拖车信息
                {
                    //不是复制订单
                    if (!boolcopy)
                    {
                        // For a normal order the header is read by the current serial. For a copy,
                        // the serial field is blanked and the header comes from copyserialno.
                        this.trailer_serialnumber.Text = serialnumber;
                        dtcar = SqlHelper.DB_Select("select * from trd_trailer where t_serialnumber=@sm", new SqlParameter("@sm", serialnumber));
                    }
                    else
                    {
                        this.trailer_serialnumber.Text = "";
                        dtcar = SqlHelper.DB_Select("select * from trd_trailer where t_serialnumber=@sm", new SqlParameter("@sm", copyserialno));
                    }
                    //拖车公司
                    dtcarfirm = SqlHelper.DB_Select("select custname,cust_contact,tel from trd_customer where cbtype5='是'");
                    // Customers whose cbtype5 is '是' fill both trailerfirm and cbcar. cbcar is
                    // unbound before items are added and then bound to dtcarfirm, with custname as
                    // both value and display member.
                    if (null != dtcarfirm)
                    {
                        this.cbcar.DataSource = null;
                        trailerfirm.Items.Clear();
                        for (int i = 0; i < dtcarfirm.Rows.Count; i++)
                        {
                            MyItem m = new MyItem();
                            m.text = dtcarfirm.Rows[i]["custname"].ToString();
                            trailerfirm.Items.Add(m);
                            cbcar.Items.Add(m);
                        }
                        this.cbcar.ValueMember = "custname";
                        this.cbcar.DisplayMember = "custname";
                        this.cbcar.DataSource = dtcarfirm;
                        this.cbcar.DropDownStyle = ComboBoxStyle.DropDownList;
                        // cbcar starts hidden and is added to dgvBase4's own Controls, so it is
                        // drawn inside the grid's area when shown. Its TextChanged handler is
                        // attached inside this first-visit block.
                        this.cbcar.Visible = false;
                        this.cbcar.TextChanged += new EventHandler(cbcar_TextChanged);
                        this.dgvBase4.Controls.Add(this.cbcar);
                    }
                    // Only the first trailer row is shown. When there is none, the controls keep
                    // their current values.
                    if (dtcar.Rows.Count > 0)
                    {
                        this.trailerfirm.Text = dtcar.Rows[0]["t_firm"].ToString();
                        this.trailercontract.Text = dtcar.Rows[0]["t_contract"].ToString();
                        this.trailertel.Text = dtcar.Rows[0]["t_tel"].ToString();
                        // Load date and predicted load time are written only when non-empty, so a
                        // blank database value does not overwrite what the control already shows.
                        if (null != dtcar.Rows[0]["t_loaddate"].ToString() && !"".Equals(dtcar.Rows[0]["t_loaddate"].ToString()))
                        {
                            this.trailerloaddate.Text = dtcar.Rows[0]["t_loaddate"].ToString();
                        }
                        this.trailerloadcontract.Text = dtcar.Rows[0]["t_loadcontract"].ToString();
                        this.trailerloadtel.Text = dtcar.Rows[0]["t_loadtel"].ToString();
                        this.loadaddress.Text = dtcar.Rows[0]["t_loadaddress"].ToString();
                        this.factorycustno.Text = dtcar.Rows[0]["t_factorycustno"].ToString();
                        this.custorderno.Text = dtcar.Rows[0]["t_custorderno"].ToString();
                        if (null != dtcar.Rows[0]["t_predictloadtime"].ToString() && !"".Equals(dtcar.Rows[0]["t_predictloadtime"].ToString()))
                        {
                            this.predictloadtime.Text = dtcar.Rows[0]["t_predictloadtime"].ToString();
                        }
                        this.ticketno.Text = dtcar.Rows[0]["t_ticketno"].ToString();
                        this.trailerstate.Text = dtcar.Rows[0]["t_state"].ToString();
                        this.trailermethod.Text = dtcar.Rows[0]["t_method"].ToString();
                        t_payaddr.Text = dtcar.Rows[0]["t_payaddr"].ToString();//付柜地点
                        this.trailerdetail.Text = dtcar.Rows[0]["t_detail"].ToString();
                        this.noticetrailer.Text = dtcar.Rows[0]["t_notice"].ToString();
                        // The notice person's id is parsed by Generic.ToInt32 and kept in the
                        // t_noticeid field.
                        t_noticeid = Generic.ToInt32(dtcar.Rows[0]["t_noticeid"].ToString());
                    }
                }
                // In copy mode this runs on every visit, so the serial field shows the new order's
                // serial even after the first-visit block blanked it.
                if (boolcopy)
                {
                    this.trailer_serialnumber.Text = serialnumber;
                }
                // Hides tl_id on every visit. This needs dgvBase4 to already have that column from
                // the bound container list.
                dgvBase4.Columns["tl_id"].Visible = false;
                boolfirstcar = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem6"))//国际物流
            {
                if (boolfirstctm)
                {
                    this.tabControlPanel6.Controls.Clear();
                    // The customs form is built once. On each visit it is made read-only by audit
                    // code G_H1_6 on a saved order, or by a cancelled or completed status, and is
                    // given the current serial number.
                    ctmfrm = new OceanctmFrm(id, serialnumber, dtoceanwork, copyserialno);
                    ctmfrm.FormBorderStyle = FormBorderStyle.None;
                    ctmfrm.TopLevel = false;
                    ctmfrm.Dock = DockStyle.Fill;
                    ctmfrm.Show();
                    tabControlPanel6.Controls.Add(ctmfrm);
                }
                if (null != ctmfrm)
                {
                    if (id > 0 && Util.IsAudit(FormMain.user.audit, "G_H1_6"))
                        ctmfrm.setReadonly(true);
                    else
                    {
                        if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                        {
                            ctmfrm.setReadonly(true);
                        }
                        else
                            ctmfrm.setReadonly(false);
                    }
                    ctmfrm.setsm(serialnumber);
                }
                boolfirstctm = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem7"))
            {
                if (boolfirstpay)
                {
                    this.tabControlPanel7.Controls.Clear();
                    // The payment form is built from the serial number and dtoceanwork, without an
                    // id.
                    payfrm = new OceanpayFrm(serialnumber, dtoceanwork);
                    payfrm.FormBorderStyle = FormBorderStyle.None;
                    payfrm.TopLevel = false;
                    payfrm.Dock = DockStyle.Fill;
                    payfrm.Show();
                    tabControlPanel7.Controls.Add(payfrm);
                }
                if (null != payfrm)
                {
                    // On every visit the payment form receives the serial, a read-only state taken
                    // from the status, the entrustunit text as op_settle, and the operation date.
                    payfrm.setSerial(serialnumber);
                    if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                    {
                        payfrm.setReadOnly(true);
                    }
                    else
                    {
                        payfrm.setReadOnly(false);
                    }
                    payfrm.op_settle = this.entrustunit.Text;
                    payfrm.operdate = this.operdate.Text;
                    // Four settlement parties are passed as apsettle by index: 0 customs broker, 1
                    // warehousing and delivery firm, 2 booking agent, 3 trailer company. Each
                    // comes from its tab's live control once that tab has been visited (its
                    // boolfirst flag is false), otherwise from the matching column of the current
                    // grid row.
                    string[] str = { "", "", "", "" };

                    // For example, if the trailer tab was visited, str[3] is trailerfirm's trimmed
                    // text. If not, it is the row's t_firm cell, and it stays empty when dgvBase1
                    // has no current row.
                    if (!boolfirstcar)
                    {
                        str[3] = trailerfirm.Text.Trim();
                    }
                    else
                    {
                        if (null != dgvBase1.CurrentRow)
                        {
                            str[3] = dgvBase1["t_firm", this.dgvBase1.CurrentRow.Index].Value.ToString();
                        }
                    }

                    // Each child form is checked for null as well as by its flag, so a getter is
                    // called only on a form that exists.
                    if (null != ctmfrm && !boolfirstctm)
                    {
                        //国际物流报关行
                        str[0] = ctmfrm.getc_broker();
                    }
                    else
                    {
                        if (null != dgvBase1.CurrentRow)
                        {
                            str[0] = dgvBase1["c_broker", this.dgvBase1.CurrentRow.Index].Value.ToString();
                        }
                    }

                    if (null != warefrm && !boolfirstware)
                    {
                        //仓储配送单位
                        str[1] = warefrm.getetcfirm();
                    }
                    else
                    {
                        if (null != dgvBase1.CurrentRow)
                        {
                            str[1] = dgvBase1["etcfirm", this.dgvBase1.CurrentRow.Index].Value.ToString();
                        }
                    }

                    if (null != bookfrm && !boolfirstbook)
                    {
                        //订舱代理单位
                        str[2] = bookfrm.getb_proxy();
                    }
                    else
                    {
                        if (null != dgvBase1.CurrentRow)
                        {
                            str[2] = dgvBase1["b_proxy", this.dgvBase1.CurrentRow.Index].Value.ToString();
                        }
                    }
                    // apsettle is replaced with a fresh four-element array on every visit, so
                    // values left from earlier visits don't carry over.
                    payfrm.apsettle = str;

                    // Payment records are fetched only while bpayget is false, using oceanworkid
                    // from the first row of dtoceanwork. After that, bpayget stays true and later
                    // visits skip the fetch.
                    if (bpayget == false && null != dtoceanwork)
                    {
                        payfrm.getowpay(dtoceanwork.Rows[0]["oceanworkid"].ToString());
                        bpayget = true;
                    }
                }
                boolfirstpay = false;
            }
            else if (this.tabControl1.SelectedTab.Name.Equals("tabItem9"))
            {
                // Here the first-visit flag is cleared inside the creation block. Later visits
                // still only set Enabled from the status.
                if (boolfirstfile)
                {
                    this.tabControlPanel9.Controls.Clear();
                    filefrm = new OceanfileFrm(id, serialnumber);
                    filefrm.FormBorderStyle = FormBorderStyle.None;
                    filefrm.TopLevel = false;
                    filefrm.Dock = DockStyle.Fill;
                    filefrm.Show();
                    tabControlPanel9.Controls.Add(filefrm);
                    boolfirstfile = false;

                }
                if (null != filefrm)
                {
                    if (runoperstatus.Equals("取消") || runoperstatus.Equals("已完成"))
                    {
                        filefrm.Enabled = false;
                    }
                    else
                    {
                        filefrm.Enabled = true;
                    }

                }
            }
            // Closes the shared connection after each tab change. The object stays in the field
            // and is reused by the next call.
            conn.Close();
        }
    }
}
