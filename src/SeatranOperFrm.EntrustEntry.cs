/*
 * Handles part of the sea-export entrust form. It loads the container rows for an entrust into
 * dgvBase2, collects the header fields into a trd_entrust object, and copies the grid rows back
 * into a DataTable. btnadd_Click starts a blank entry by resetting flags and panels, calling
 * clearentrust and findbox, and then emptying the box table. btngetodr_Click fills the same fields
 * from a chosen trd_oceanwork row. It also adds one box row per container, with a decreasing
 * temporary id, plus a matching dttrailer row. Form fields such as serialnumber, copyserialno,
 * boolcopy, id, pid, booladd and the boolfirst flags carry state between these handlers and the
 * rest of the class.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using org.in2bits.MyXls;

using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 海运出口托运操作
    /// </summary>
    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// Reloads dtpackingtype from trd_packingtype_cl and binds it to dgvBase2. It then adds the
        /// IsSelected checkbox column and sets the grid headers.
        /// </summary>
        private void findbox()
        {
            // The query is the same on both branches. In copy mode the rows come from
            // copyserialno, so a copied entry starts with the source entry's containers. Otherwise
            // the rows come from serialnumber.
            if (!boolcopy)
            {
                string sql = @"select * from trd_packingtype_cl
                            where cl_serialnumber=@str";
                dtpackingtype = SqlHelper.DB_Select(sql, new SqlParameter[] { new SqlParameter("@str", serialnumber) });
            }
            else
            {
                string sql = @"select * from trd_packingtype_cl
                            where cl_serialnumber=@str";
                dtpackingtype = SqlHelper.DB_Select(sql, new SqlParameter[] { new SqlParameter("@str", copyserialno) });

            }
            // IsSelected is added only if the table lacks it, so a second call does not add a
            // duplicate column. SetOrdinal(0) makes it the first column of the table.
            if (dtpackingtype != null)
            {
                if (!dtpackingtype.Columns.Contains("IsSelected"))
                {
                    DataColumn dc;
                    dc = dtpackingtype.Columns.Add("IsSelected", typeof(bool));
                    dc.SetOrdinal(0);
                }
            }
            // AcceptChanges commits all rows as Unchanged, so only later user edits count as
            // changes.
            dtpackingtype.AcceptChanges();
            dgvBase2.DataSource = dtpackingtype;
            // The grid generates its columns from the table. This block also forces the checkbox
            // first on screen and makes it a narrow, untitled column.
            dgvBase2.Columns["IsSelected"].DisplayIndex = 0;
            dgvBase2.Columns["IsSelected"].HeaderText = "";
            dgvBase2.Columns["IsSelected"].Visible = true;
            dgvBase2.Columns["IsSelected"].Width = 23;
            // With the add row turned off, Rows.Count equals the real row count. getBox and
            // btngetodr_Click rely on this when they index the last row.
            dgvBase2.AllowUserToAddRows = false;
            // Each string pairs a bound column name with its display header, separated by a comma.
            dgvBase2.SetDgvTitle(new string[] { "cl_boxtype,箱型", "cl_boxnumber,箱号", "cl_sealnumber,封条号", 
            "cl_numbers,件数", "cl_packtype,包装类型", "cl_roughweight,毛重KGS", "cl_invoice,体积CBM",
             "sonumber,SO号(单)","iscoldcounter,冷柜","temperature,温度","airwaycount,通风孔数量","airwayunit,通风孔单位", 
            "isdangergoods,危险品", "askcounterdate,提柜日期", "backcounterdate,还柜日期", "cabinno,舱位号", "procnname,货物中文名称", "proenname,货物英文名称", 
            "cl_loaddate,装货日期", "cl_loadaddr,装货地址", "cl_detail,备注" ,
            "dangergoodsno,危险品货物编号","dangergoodslicense,危险品许可证号","dangerclass,危险度",
            "urgentdeal,紧急处理办法","urgentdealcontract,紧急处理联系人(部门)","urgentdealtel,紧急处理电话",
            "goodsmoney,货款金额","currency,货款币种"});
        }

        /// <summary>
        /// Full-row selection is applied after each binding, so it still holds when dgvBase1 is
        /// rebound.
        /// </summary>
        private void dgvBase1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.dgvBase1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// 取得托运单
        /// </summary>
        /// <returns></returns>
        private object getEntrust()
        {
            // Copies the entrust header controls into a new trd_entrust, one property per control.
            // The object is returned as object, so callers must cast it.
            trd_entrust entrust = new trd_entrust();
            entrust.e_serialnumber = entrust_serialnumber.Text;
            entrust.e_operater = operater.Text;
            entrust.e_operdate = operdate.Text;
            entrust.e_operstatus = e_operstatus.Text;
            entrust.e_unit = entrustunit.Text;
            entrust.e_contract = entrustcontract.Text;
            entrust.e_tel = entrusttel.Text;
            entrust.e_fax = fax.Text;
            entrust.e_business = business.Text;
            entrust.e_businesstype = businesstype.Text;
            entrust.e_dept = dept.Text;
            entrust.e_accountdept = e_accountdept.Text;
            entrust.e_type = entrusttype.Text;
            entrust.e_loadingport = loadingport.Text;
            entrust.e_transhipmentport = transhipmentport.Text;
            entrust.e_destinationport = destinationport.Text;
            entrust.e_destination = destination.Text;
            entrust.e_consignor = consignor.Text;
            // The party ids come from form fields, not controls. They are set elsewhere when a
            // party is chosen and reset to "0" by clearentrust.
            entrust.e_consignorid = consignorid;
            entrust.e_consignordetail = consignordetail.Text;
            entrust.e_consignee = consignee.Text;
            entrust.e_consigneeid = consigneeid;
            entrust.e_consigneedetail = consigneedetail.Text;
            entrust.e_notifyman = notifyman.Text;
            entrust.e_notifymanid = notifymanid;
            entrust.e_notifymandetail = notifymandetail.Text;
            entrust.e_distportproxy = distportproxy.Text;
            entrust.e_distportproxyid = distportproxyid;
            entrust.e_distportproxydetail = distportproxydetail.Text;
            entrust.e_proenglishname = proenglishname.Text;
            entrust.e_proname = proname.Text;
            entrust.e_shippingmark = shippingmark.Text;
            // Count, weight and volume are converted with Generic helpers. clearentrust seeds
            // these boxes with "0" and "0.00".
            entrust.e_bagcount = Generic.ToInt32(bagcount.Text);
            entrust.e_bagtype = bagtype.Text;
            entrust.e_roughweight = Generic.ToDecimal(roughweight.Text);
            entrust.e_volume = Generic.ToDecimal(volume.Text);
            entrust.e_termshipment = termshipment.Text;
            entrust.e_paymethod = paymethod.Text;
            entrust.e_termtrade = termtrade.Text;
            entrust.e_declaremethod = declaremethod.Text;
            entrust.e_tranmethod = tranmethod.Text;
            entrust.e_custoddnumber = custoddnumber.Text;
            entrust.e_totalboxcount = totalboxcount.Text;
            entrust.e_detail = entrust_detail.Text;
            entrust.e_sealno = sealno.Text;
            // The open-ballot flag is stored as the string "true" or "false". The invoice number
            // is kept only when the box is checked, so leftover text in invoiceno is not saved for
            // an entry without an invoice.
            if (isopenballot.Checked)
            {
                entrust.e_isopenballot = "true";
                entrust.e_invoiceno = invoiceno.Text;
            }
            else
            {
                entrust.e_isopenballot = "false";
                entrust.e_invoiceno = "";
            }
            // Any state other than rdofcl checked is saved as LCL.
            entrust.e_packingtype = rdofcl.Checked ? "FCL" : "LCL";
            // The box number and the two order-number fields are always written empty here.
            entrust.e_boxno = "";
            entrust.e_odrnohb = "";
            entrust.e_odrnomb = "";
            // id is 0 for an entry started by btnadd_Click or btngetodr_Click.
            entrust.e_statelistid = id;
            return entrust;

        }

        /// <summary>
        /// Builds a detached table of the current container rows, taken from the grid cells rather
        /// than the bound table.
        /// </summary>
        private DataTable getBox()
        {
            // Clone copies only the schema, including IsSelected, so the result starts with no
            // rows.
            DataTable dt = (dgvBase2.DataSource as DataTable).Clone();
            for (int i = 0; i < dgvBase2.Rows.Count; i++)
            {
                DataGridViewRow dr = dgvBase2.Rows[i];
                DataRow dw = dt.NewRow();
                foreach (DataGridViewColumn dgvc in dgvBase2.Columns)
                {
                    // Every grid column is copied by name. This works because the grid's columns
                    // were generated from the same table.
                    dw[dgvc.Name] = dr.Cells[dgvc.Name].Value;
                }
                dt.Rows.Add(dw);
            }
            return dt;
        }

        /// <summary>
        /// 添加新托运
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnadd_Click(object sender, EventArgs e)
        {
            // IsAudit returning true blocks the action for this user, so nothing on the form
            // changes.
            if (Util.IsAudit(FormMain.user.audit, "G_H1_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            DialogResult dr;
            // When booladd is already set, an entry may be in progress, so the user is asked
            // before it is replaced. That prompt appears only when dgvBase1 has a current cell and
            // either the serial number or the unit has text. If both are empty, a blank list row
            // is added at once. If there is no current cell, no list row is added.
            if (booladd)
            {
                if (null != dgvBase1.CurrentCell)
                {
                    if (!("".Equals(entrust_serialnumber.Text.Trim())) ||
                        !("".Equals(entrustunit.Text.Trim())))
                    {
                        // Cancel aborts the whole click. No drops the current serial number and
                        // id. Yes runs the save first.
                        dr = MessageBox.Show("是否保存数据?", "提示", MessageBoxButtons.YesNoCancel);
                        if (dr == DialogResult.Cancel)
                            return;
                        else if (dr == DialogResult.No)
                        {
                            serialnumber = "";
                            id = 0;
                            entrust_serialnumber.Text = "";
                            entrustunit.Text = "";
                        }
                        else if (dr == DialogResult.Yes)
                        {
                            // PerformClick runs the save handler before returning. The reset below
                            // then runs whatever the save did.
                            btnsave.PerformClick();
                        }
                    }
                    else
                    {
                        serialnumber = "";
                        id = 0;
                        entrust_serialnumber.Text = "";
                        entrustunit.Text = "";
                        // The new blank row goes to the end of dtds. Its second cell (index 1)
                        // becomes current, so the list shows the new entry as selected.
                        dtds.Rows.Add();
                        dgvBase1.CurrentCell = dgvBase1.Rows[dtds.Rows.Count - 1].Cells[1];
                    }
                }
            }
            else
            {
                dtds.Rows.Add();
                dgvBase1.CurrentCell = dgvBase1.Rows[dtds.Rows.Count - 1].Cells[1];
            }
            // These flags mark a new entry and clear copy mode. Each boolfirst flag is set to true
            // for its own tab (booking, order, car, customs, warehouse, send, pay).
            booladd = true;
            boolcopy = false;
            copyserialno = "";
            boolfirstbook = true;
            boolfirstodr = true;
            boolfirstcar = true;
            boolfirstctm = true;
            boolfirstware = true;
            boolfirstsend = true;
            boolfirstpay = true;
            panel1.Enabled = true;
            dgvBase2.Enabled = true;
            panel3.Enabled = true;
            panel5.Enabled = true;
            dgvBase4.Enabled = true;
            pager1.Enabled = true;
            id = 0;
            serialnumber = "";
            dtoceanwork = null;
            btngetodr.Visible = true;
            clearentrust();
            // If the detail tab is already shown, only boollist is cleared. Otherwise the control
            // switches to tab index 1.
            if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                boollist = false;
            }
            else
            {
                tabControl1.SelectedTabIndex = 1;
            }
            // findbox runs with an empty serial number and boolcopy false. This rebinds the grid
            // with the IsSelected column and headers. The remaining rows are then cleared, so a
            // new entry always starts with no containers.
            findbox();
            rdofcl.Checked = true;
            DataTable dt = (DataTable)dgvBase2.DataSource;
            if (null != dt)
                dt.Rows.Clear();
            dgvBase2.DataSource = dt;

        }

        /// <summary>
        /// 清除输入框的值
        /// </summary>
        private void clearentrust()
        {
            // Resets every entrust header control for a new entry. The operator is the logged-in
            // staff name, the date is today as yyyy-MM-dd, and the status is 正操作. Party ids become
            // "0". Count, weight and volume get numeric text so getEntrust converts clean values.
            entrust_serialnumber.Text = "";
            entrustunit.Text = "";
            entrusttel.Text = "";
            entrustcontract.Text = "";
            entrusttype.Text = "";
            e_operstatus.Text = "正操作";
            operater.Text = FormMain.user.staffname;
            entrustunit.Text = "";
            operdate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            fax.Text = "";
            business.Text = "";
            businesstype.Text = "";
            dept.Text = "";
            consignor.Text = "";
            business.Text = "";
            consignordetail.Text = "";
            consignee.Text = "";
            consignorid = "0";
            consigneeid = "0";
            consigneedetail.Text = "";
            notifyman.Text = "";
            notifymanid = "0";
            notifymandetail.Text = "";
            distportproxy.Text = "";
            distportproxyid = "0";
            distportproxydetail.Text = "";
            proenglishname.Text = "";
            proname.Text = "";
            shippingmark.Text = "";
            bagcount.Text = "0";
            bagtype.Text = "";
            roughweight.Text = "0.00";
            volume.Text = "0.00";
            isopenballot.Checked = false;
            invoiceno.Text = "";
            loadingport.Text = "";
            transhipmentport.Text = "";
            destinationport.Text = "";
            destination.Text = "";
            termshipment.Text = "";
            paymethod.Text = "";
            termtrade.Text = "";
            declaremethod.Text = "";
            tranmethod.Text = "";
            custoddnumber.Text = "";
            totalboxcount.Text = "";
            bagtype.Text = "";
            entrust_detail.Text = "";
            sealno.Text = "";
        }

        /// <summary>
        /// One handler serves several text boxes. The target is chosen by which box has focus, not
        /// by sender, so a double-click on a box that is not focused changes nothing.
        /// </summary>
        private void consignordetail_DoubleClick(object sender, EventArgs e)
        {
            TextEditFrm tef;
            if (this.consignordetail.Focused)
            {
                if (!this.consignordetail.ReadOnly)
                {
                    // TextEditFrm opens modally with the current text. The box is updated only if
                    // the dialog sets boolsave, and read-only boxes are skipped entirely.
                    tef = new TextEditFrm(this.consignordetail.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        // The party, English name and shipping mark texts are upper-cased on
                        // return. proname and entrust_detail keep the case typed.
                        this.consignordetail.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.consigneedetail.Focused)
            {
                if (!this.consigneedetail.ReadOnly)
                {
                    tef = new TextEditFrm(this.consigneedetail.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.consigneedetail.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.notifymandetail.Focused)
            {
                if (!this.notifymandetail.ReadOnly)
                {
                    tef = new TextEditFrm(this.notifymandetail.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.notifymandetail.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.distportproxydetail.Focused)
            {
                if (!this.distportproxydetail.ReadOnly)
                {
                    tef = new TextEditFrm(this.distportproxydetail.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.distportproxydetail.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.proname.Focused)
            {
                if (!this.proname.ReadOnly)
                {
                    tef = new TextEditFrm(this.proname.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.proname.Text = tef.textedit;
                    }
                }
            }
            else if (this.proenglishname.Focused)
            {
                if (!this.proenglishname.ReadOnly)
                {
                    tef = new TextEditFrm(this.proenglishname.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.proenglishname.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.shippingmark.Focused)
            {
                if (!this.shippingmark.ReadOnly)
                {
                    tef = new TextEditFrm(this.shippingmark.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.shippingmark.Text = tef.textedit.ToUpper();
                    }
                }
            }
            else if (this.entrust_detail.Focused)
            {
                if (!this.entrust_detail.ReadOnly)
                {
                    tef = new TextEditFrm(this.entrust_detail.Text);
                    tef.ShowDialog();
                    if (tef.boolsave)
                    {
                        this.entrust_detail.Text = tef.textedit;
                    }
                }
            }

        }


        /// <summary>
        /// Imports a booked ocean work order into a new entrust. It first resets the pay flag and
        /// every tab's first-load flag, as btnadd_Click does.
        /// </summary>
        private void btngetodr_Click(object sender, EventArgs e)
        {
            bpayget = false;
            booladd = true;
            boolfirstbook = true;
            boolfirstodr = true;
            boolfirstcar = true;
            boolfirstctm = true;
            boolfirstware = true;
            boolfirstsend = true;
            boolfirstpay = true;
            // An empty owid means the picker closed without a choice, so nothing on the form
            // changes.
            TakeContactorderFrm tr = new TakeContactorderFrm(0);
            tr.ShowDialog();
            if (!"".Equals(tr.owid))
            {
                // One connection serves both the order and customer queries and is closed in
                // finally on every path.
                SqlConnection conn = SqlHelper.getConnection();
                try
                {
                    dtoceanwork = SqlHelper.DB_Select(conn, @"select * from trd_oceanwork where oceanworkid=@owid",
                        new SqlParameter[] { new SqlParameter("@owid", tr.owid) });
                    // Only the first matching row is used. If there are no rows the form is left
                    // unchanged.
                    if (dtoceanwork.Rows.Count > 0)
                    {
                        id = 0;
                        // The serial number box takes the current serialnumber field, and id is
                        // set to 0 so the imported data saves as a new entrust.
                        entrust_serialnumber.Text = serialnumber;
                        operater.Text = dtoceanwork.Rows[0]["noticeoper"].ToString();
                        operdate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                        e_operstatus.Text = "正操作";
                        entrustunit.Text = dtoceanwork.Rows[0]["entrustunit"].ToString();
                        entrusttel.Text = dtoceanwork.Rows[0]["contracttel"].ToString();
                        entrustcontract.Text = dtoceanwork.Rows[0]["contract"].ToString();
                        fax.Text = dtoceanwork.Rows[0]["contractfax"].ToString();
                        business .Text = dtoceanwork.Rows[0]["business"].ToString();
                        businesstype .Text = dtoceanwork.Rows[0]["businesstype"].ToString();
                        dept.Text = "";
                        entrusttype.Text = "";
                        consignor.Text = dtoceanwork.Rows[0]["consignor"].ToString();
                        consignordetail.Text = "";
                        // The consignor address block is rebuilt from the trd_customer row whose
                        // custname equals the consignor text. It uses English name, ADD:, TEL:,
                        // FAX: and ATTN: lines, each added only when that value is non-empty and
                        // each ending in CRLF. For example, English name ABC and tel 123 with the
                        // rest empty gives "ABC\r\nTEL:123\r\n".
                        DataTable dt_customer = SqlHelper.DB_Select(conn, "select id,custname,cust_fullname,cust_englishname,tel,fax,cust_contact,englishaddr from trd_customer where custname=@custname",
                            new SqlParameter[] { new SqlParameter("@custname", consignor.Text) });
                        if (dt_customer != null)
                        {
                            if (dt_customer.Rows.Count > 0)
                            {
                                if (!"".Equals(dt_customer.Rows[0]["cust_englishname"].ToString()))
                                {
                                    this.consignordetail.Text += dt_customer.Rows[0]["cust_englishname"].ToString() + "\r\n";
                                }
                                if (!"".Equals(dt_customer.Rows[0]["englishaddr"].ToString()))
                                {
                                    this.consignordetail.Text += "ADD:" + dt_customer.Rows[0]["englishaddr"].ToString() + "\r\n";
                                }
                                if (!"".Equals(dt_customer.Rows[0]["tel"].ToString()))
                                {
                                    this.consignordetail.Text += "TEL:" + dt_customer.Rows[0]["tel"].ToString() + "\r\n";
                                }
                                if (!"".Equals(dt_customer.Rows[0]["fax"].ToString()))
                                {
                                    this.consignordetail.Text += "FAX:" + dt_customer.Rows[0]["fax"].ToString() + "\r\n";
                                }
                                if (!"".Equals(dt_customer.Rows[0]["cust_contact"].ToString()))
                                {
                                    this.consignordetail.Text += "ATTN:" + dt_customer.Rows[0]["cust_contact"].ToString() + "\r\n";
                                }
                            }

                        }
                        consignee.Text = "";
                        consigneedetail.Text = "";
                        notifyman.Text = "";
                        notifymandetail.Text = "";
                        distportproxy.Text = "";
                        distportproxydetail.Text = "";
                        proenglishname.Text = "";
                        proname.Text = dtoceanwork.Rows[0]["goodsname"].ToString();
                        shippingmark.Text = "";
                        bagcount.Text = dtoceanwork.Rows[0]["packcount"].ToString();
                        bagtype.Text = dtoceanwork.Rows[0]["packtype"].ToString();
                        roughweight.Text = dtoceanwork.Rows[0]["routeweight"].ToString();
                        volume.Text = dtoceanwork.Rows[0]["volumn"].ToString();
                        invoiceno.Text = "";
                        loadingport.Text = dtoceanwork.Rows[0]["loadport"].ToString();
                        transhipmentport.Text = dtoceanwork.Rows[0]["changeport"].ToString();
                        destinationport.Text = dtoceanwork.Rows[0]["destinationport"].ToString();
                        destination.Text = "";
                        termshipment.Text = "";
                        paymethod.Text = "";
                        termtrade.Text = "";
                        declaremethod.Text = "";
                        tranmethod.Text = "";
                        custoddnumber.Text = "";
                        totalboxcount.Text = "";
                        entrust_detail.Text = dtoceanwork.Rows[0]["entrustdetail"].ToString();
                        sealno.Text = "";

                        // Trailer fields on the other tab come from the same order. Fields the
                        // order does not hold are cleared, and t_noticeid is reset to 0.
                        trailerfirm.Text = dtoceanwork.Rows[0]["carfirm"].ToString();
                        trailercontract.Text = dtoceanwork.Rows[0]["carcontract"].ToString();
                        trailertel.Text = dtoceanwork.Rows[0]["cartel"].ToString();
                        trailerloaddate.Text = dtoceanwork.Rows[0]["loadtime"].ToString();
                        trailerloadcontract.Text = dtoceanwork.Rows[0]["loadcontract"].ToString();
                        trailerloadtel.Text = dtoceanwork.Rows[0]["loadtel"].ToString();
                        loadaddress.Text = dtoceanwork.Rows[0]["loadaddress"].ToString();
                        factorycustno.Text = "";
                        custorderno.Text = "";
                        predictloadtime.Text = "";
                        ticketno.Text = "";
                        trailerstate.Text = "";
                        trailermethod.Text = dtoceanwork.Rows[0]["carmethod"].ToString();
                        t_payaddr.Text = "";
                        trailerdetail.Text = dtoceanwork.Rows[0]["cardetail"].ToString();
                        noticetrailer.Text = "";
                        t_noticeid = 0;
                        // Container rows are created only when the order has a box type and a
                        // positive box count. One row is added per box, all with the same type and
                        // zero weight, volume and count.
                        if (!"".Equals(dtoceanwork.Rows[0]["boxtype"].ToString()))
                            if (Generic.ToInt32(dtoceanwork.Rows[0]["boxcount"].ToString()) > 0)
                            {
                                for (int i = 0; i < Generic.ToInt32(dtoceanwork.Rows[0]["boxcount"].ToString()); i++)
                                {
                                    // pid falls by one per box, so each new row gets a fresh
                                    // decreasing temporary id. For example, pid 0 with three boxes
                                    // gives -1, -2 and -3.
                                    pid--;
                                    // The row is added to the bound dtpackingtype and then filled
                                    // through the grid's last row. This relies on the new row
                                    // appearing last and on there being no add row.
                                    this.dtpackingtype.Rows.Add();
                                    int lastRow = dgvBase2.Rows.Count - 1;
                                    dgvBase2["cl_id", lastRow].Value = pid;
                                    dgvBase2["cl_boxtype", lastRow].Value = dtoceanwork.Rows[0]["boxtype"].ToString();
                                    dgvBase2["cl_roughweight", lastRow].Value = 0.00;
                                    dgvBase2["cl_invoice", lastRow].Value = 0.00;
                                    dgvBase2["cl_numbers", lastRow].Value = 0.00;
                                    // A dttrailer row with the same pid in tl_packid links each
                                    // container to its trailer entry. AcceptChanges marks each of
                                    // these rows Unchanged right after it is added.
                                    DataRow dr = dttrailer.NewRow();
                                    dr["tl_packid"] = pid;
                                    dr["tl_boxtype"] = dtoceanwork.Rows[0]["boxtype"].ToString();
                                    dttrailer.Rows.Add(dr);
                                    dttrailer.AcceptChanges();
                                }
                            }
                        // Charges are pulled from the order only when the pay form already exists,
                        // and bpayget records that they were.
                        if (null != payfrm)
                        {
                            payfrm.getowpay(dtoceanwork.Rows[0]["oceanworkid"].ToString());
                            bpayget = true;

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any error is shown as a message. Fields filled before the failure keep their
                    // new values.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }

        }
    }
}
