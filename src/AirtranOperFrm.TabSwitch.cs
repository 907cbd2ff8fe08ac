/*
 * Drives the operation form's tab control. On each tab change the handler reads the current record
 * from dgvBase1, applies read-only rules from the user's audit codes and the job status, fills the
 * lookup lists once, and builds the embedded sub-form for the chosen tab on its first visit.
 * First-visit flags (boolfirst, blist, boolorderfirst, boolbookfirst and the others) keep each
 * one-time step to a single run. Values passed between tabs, such as booking data given to the
 * order, warehouse and pay forms, are pushed again on every visit. The shared connection is
 * created when needed and closed at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using org.in2bits.MyXls;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {
        /// <summary>
        /// Runs on every tab switch, including the first one. Everything the selected tab needs is
        /// set up here, so reaching a tab without passing through this handler leaves its panel
        /// empty.
        /// </summary>
        private void tabControl1_SelectedTabChanged(Object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Marks that the tab-change handler has run. This method sets the flag but never
            // clears it.
            booltabchange = true;

            // The connection object is created only once and then kept. It is closed at the end of
            // every call, so later switches reuse the same object rather than building a new one.
            if (null == conn)
            {
                conn = data.sky.SqlHelper.getConnection();
            }

            // Both checks are needed: a grid with rows can still have no current row. If either
            // check fails, id and serialnumber keep the values from the previous switch.
            if (dgvBase1.RowCount > 0 && null != dgvBase1.CurrentRow)
            {
                id = Generic.ToInt32(dgvBase1["id", dgvBase1.CurrentRow.Index].Value.ToString());
                serialnumber = dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value.ToString();
            }

            // With no current row, jobstatus stays empty. Neither status string then matches, so
            // the later checks fall through to the editable branch.
            String jobstatus = ""; if (null != dgvBase1.CurrentRow) { jobstatus = dgvBase1["a_operstatus", dgvBase1.CurrentRow.Index].Value.ToString(); }

            if (dgvBase1.Rows.Count > 0)
            {
                // A saved record (id > 0) gets its permission and status rules only on the first
                // switch, because the block is gated by boolfirst. An unsaved record (id <= 0) has
                // the rules reapplied on every switch.
                if (id > 0)
                {
                    int row = dgvBase1.CurrentRow.Index;
                    if (boolfirst)
                    {
                        // Loads the record's detail data before the status is read again below.
                        // The status used for locking is therefore the grid value after these two
                        // calls have run.
                        findentrust(); findbox();
                        jobstatus = dgvBase1["a_operstatus", dgvBase1.CurrentRow.Index].Value.ToString();
                        // The audit codes take precedence: a user holding either code never has
                        // the job status checked. G_H5_3 locks the general fields and G_H5_5 locks
                        // the vehicle fields, each on its own.
                        if (Util.IsAudit(FormMain.user.audit, "G_H5_3") || (Util.IsAudit(FormMain.user.audit, "G_H5_5")))
                        {
                            if (id > 0 && (Util.IsAudit(FormMain.user.audit, "G_H5_3"))) { setReadonly(true); }
                            if (id > 0 && (Util.IsAudit(FormMain.user.audit, "G_H5_5"))) { setCarReadonly(true); }
                        }
                        else
                        {
                            // Without those codes, the two status values lock both field groups,
                            // and any other status unlocks both.
                            if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { setReadonly(true); setCarReadonly(true); }
                            else { setReadonly(false); setCarReadonly(false); }
                        }
                        // Cleared so the loading and locking above happen once per form lifetime,
                        // not on every tab switch.
                        boolfirst = false;
                    }
                }
                else
                {
                    // Here id is 0 or less, so both inner id > 0 checks fail. An audit-code user
                    // with a new record therefore gets no setReadonly or setCarReadonly call at
                    // all, and the controls keep their current state.
                    if (Util.IsAudit(FormMain.user.audit, "G_H5_3") || (Util.IsAudit(FormMain.user.audit, "G_H5_5")))
                    {
                        if (id > 0 && (Util.IsAudit(FormMain.user.audit, "G_H5_3"))) { setReadonly(true); }
                        if (id > 0 && (Util.IsAudit(FormMain.user.audit, "G_H5_5"))) { setCarReadonly(true); }
                    }
                    else
                    {
                        // For a user without the codes, a new record with an empty or other status
                        // leaves both field groups editable.
                        if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { setReadonly(true); setCarReadonly(true); }
                        else { setReadonly(false); setCarReadonly(false); }
                    }

                    // The detail loads still run only once, even though the locking above repeats
                    // on each switch.
                    if (boolfirst)
                    {
                        findentrust(); findbox();
                        boolfirst = false;
                    }
                }
            }

            // Fills every lookup list and drop-down in one pass, on the first switch only. blist
            // is cleared at the end of the block, which also stops the SelectedIndexChanged
            // handler below from being attached more than once.
            if (blist)
            {
                // The condition 1=@str with the value 1 is always true, so every bag row is
                // returned. The same pattern is used below to fetch whole tables through a
                // parameterised query.
                dtpt = data.sky.SqlHelper.DB_Select(conn, "select chinesename,englishname from trd_bags where 1=@str", new SqlParameter("@str", 1));
                // Value and display both use englishname, so the value picked in the list is the
                // English bag name itself.
                packlist.ValueMember = "englishname";
                packlist.DisplayMember = "englishname";
                packlist.DataSource = dtpt;
                packlist.DropDownStyle = ComboBoxStyle.DropDownList;
                // The bag picker starts hidden and is hosted inside dgvBase2's own control
                // collection, so it can appear over that grid.
                packlist.Visible = false;
                packlist.SelectedIndexChanged += new EventHandler(packlist_SelectedIndexChanged);
                dgvBase2.Controls.Add(packlist);

                // Reads the bag table again with all columns, to fill bagtype with the unit name
                // as text and the English name in textenname.
                DataTable dtptunit = data.sky.SqlHelper.DB_Select(conn, "select * from trd_bags");
                if (dtptunit.Rows.Count > 0)
                {
                    for (int i = 0; i < dtptunit.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtptunit.Rows[i]["bagunitname"].ToString();
                        item.textenname = dtptunit.Rows[i]["englishname"].ToString();
                        bagtype.Items.Add(item);
                    }
                }

                // Loading ports are the port rows whose isstartport column matches the given
                // marker value. The later transhipment and destination lists filter the same way
                // on ischangeport and isaimport.
                DataTable dtport = data.sky.SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port where isstartport=@str", new SqlParameter("@str", "是"));
                if (dtport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtport.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtport.Rows[i]["portname"].ToString();
                        item.textenname = dtport.Rows[i]["portname"].ToString();
                        // The same MyItem instance goes into both loadingport and
                        // ac_landloadport2, so the two lists share one set of item objects.
                        loadingport.Items.Add(item);
                        ac_landloadport2.Items.Add(item);
                    }
                }

                // This list is emptied before it is filled. The blist guard already limits the
                // whole block to one run.
                transhipmentport.Items.Clear();
                DataTable dtptransport = data.sky.SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port where ischangeport=@str", new SqlParameter("@str", "是"));
                if (dtptransport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtptransport.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtptransport.Rows[i]["portname"].ToString();
                        item.textenname = dtptransport.Rows[i]["portname"].ToString();
                        transhipmentport.Items.Add(item);
                    }
                }

                destinationport.Items.Clear();
                DataTable dtdport = data.sky.SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port where isaimport=@str", new SqlParameter("@str", "是"));
                if (dtdport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtdport.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtdport.Rows[i]["portname"].ToString();
                        item.textenname = dtdport.Rows[i]["portname"].ToString();
                        destinationport.Items.Add(item);
                    }
                }


                destination.Items.Clear();
                // destination takes every port, with no flag filter, unlike the three filtered
                // port lists above.
                DataTable dtdestination = data.sky.SqlHelper.DB_Select(conn, "select portname,portenglishname from trd_oceanair_port where 1=@str", new SqlParameter("@str", 1));
                if (dtdestination.Rows.Count > 0)
                {
                    for (int i = 0; i < dtdestination.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtdestination.Rows[i]["portname"].ToString();
                        item.textenname = dtdestination.Rows[i]["portname"].ToString();
                        destination.Items.Add(item);
                    }
                }

                // Department items carry only the Chinese name as text. No value or English name
                // is set.
                DataTable dtdept = data.sky.SqlHelper.DB_Select(conn,
                    "select deptid,deptcnname from trd_dept where 1=@str",
                    new SqlParameter("@str", 1));
                if (dtdept.Rows.Count > 0)
                {
                    for (int i = 0; i < dtdept.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtdept.Rows[i]["deptcnname"].ToString();
                        dept.Items.Add(item);
                    }
                }

                // Code lists come from trd_basecodedata filtered by the types number. Each item's
                // text is codevalue and its value is the row id, turned into an int by
                // Generic.ToInt32. Here type 7 fills paymethod.
                DataTable dtpay = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 7));
                if (dtpay.Rows.Count > 0)
                {
                    for (int i = 0; i < dtpay.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtpay.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtpay.Rows[i]["id"].ToString());
                        paymethod.Items.Add(item);
                    }
                }

                // Type 23 fills termtrade, in the same text/id form.
                DataTable dtterm = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 23));
                if (dtterm.Rows.Count > 0)
                {
                    for (int i = 0; i < dtterm.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtterm.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtterm.Rows[i]["id"].ToString());
                        termtrade.Items.Add(item);
                    }
                }

                // Type 1 fills declaremethod.
                DataTable dttype = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 1));
                if (dttype.Rows.Count > 0)
                {
                    for (int i = 0; i < dttype.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dttype.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dttype.Rows[i]["id"].ToString());
                        declaremethod.Items.Add(item);
                    }
                }

                // Type 63 fills entrusttype.
                DataTable dtentrust = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 63));
                if (dtentrust.Rows.Count > 0)
                {
                    for (int i = 0; i < dtentrust.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtentrust.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtentrust.Rows[i]["id"].ToString());
                        entrusttype.Items.Add(item);
                    }

                }

                // Cleared first, then filled from type 34.
                tranmethod.Items.Clear();
                DataTable dttran = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 34));
                if (dttran.Rows.Count > 0)
                {
                    for (int i = 0; i < dttran.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dttran.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dttran.Rows[i]["id"].ToString());
                        tranmethod.Items.Add(item);
                    }
                }

                // Every staff row is added to both business and operater as one shared item, with
                // the staff name as text and the department name kept in textenname.
                DataTable dtuser = data.sky.SqlHelper.DB_Select(conn, "select * from trd_staffinfo where 1=@str", new SqlParameter("@str", 1));
                if (dtuser.Rows.Count > 0)
                {
                    for (int i = 0; i < dtuser.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtuser.Rows[i]["staffname"].ToString();
                        item.textenname = dtuser.Rows[i]["deptname"].ToString();
                        business.Items.Add(item);
                        operater.Items.Add(item);
                    }
                }
                // Type 62 fills trantype.
                DataTable dttrantype = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 62));
                if (dttrantype.Rows.Count > 0)
                {
                    for (int i = 0; i < dttrantype.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dttrantype.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dttrantype.Rows[i]["id"].ToString());
                        trantype.Items.Add(item);
                    }
                }
                // Type 54 fills businesstype.
                DataTable dtbtype = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 54));
                if (dtbtype.Rows.Count > 0)
                {
                    for (int i = 0; i < dtbtype.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtbtype.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtbtype.Rows[i]["id"].ToString());
                        businesstype.Items.Add(item);
                    }
                }
                // termshipment is filled from the same type-54 query, run a second time.
                DataTable dtshi = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 54));
                if (dtshi.Rows.Count > 0)
                {
                    for (int i = 0; i < dtshi.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtshi.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtshi.Rows[i]["id"].ToString());
                        termshipment.Items.Add(item);
                    }
                }

                // Currencies show their English name and carry the id as value. The same items
                // feed both currency and securecurrency.
                DataTable dtcur = data.sky.SqlHelper.DB_Select(conn, "select * from trd_currency where 1=@str", new SqlParameter("@str", 1));
                if (dtcur.Rows.Count > 0)
                {
                    for (int i = 0; i < dtcur.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtcur.Rows[i]["englishname"].ToString();
                        item.value = Generic.ToInt32(dtcur.Rows[i]["id"].ToString());
                        currency.Items.Add(item);
                        securecurrency.Items.Add(item);
                    }
                }
     
                // Type 72 fills operstatus.
                DataTable dtstatus = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@str", new SqlParameter("@str", 72));
                if (dtstatus.Rows.Count > 0)
                {
                    for (int i = 0; i < dtstatus.Rows.Count; i++)
                    {
                        MyItem item = new MyItem();
                        item.text = dtstatus.Rows[i]["codevalue"].ToString();
                        item.value = Generic.ToInt32(dtstatus.Rows[i]["id"].ToString());
                        operstatus.Items.Add(item);
                    }
                }

                // Selects the first status only when the list is not empty. An empty list would
                // make index 0 out of range.
                if (operstatus.Items.Count > 0)
                {
                    operstatus.SelectedIndex = 0;
                }

                blist = false;
            }

            // Tabs are told apart by comparing the selected tab's Name with each known tab item's
            // Name.
            if (tabControl1.SelectedTab.Name.Equals(tabItem4.Name))
            {
                if (boolorderfirst)
                {
                    // Embeds a Form inside a tab panel. TopLevel must be false before the form is
                    // added to Controls, because WinForms refuses to add a top-level form as a
                    // child control. The border is removed and the form docked to fill the panel.
                    tabControlPanel4.Controls.Clear();
                    // The order form receives the record id, serial number and the current
                    // getEntrust() result when it is built.
                    ordfrm = new AirorderFrm(id, serialnumber, getEntrust());
                    ordfrm.FormBorderStyle = FormBorderStyle.None;
                    ordfrm.TopLevel = false;
                    ordfrm.Dock = DockStyle.Fill;
                    ordfrm.Show();
                    // For a saved record, audit code G_H5_8 disables the whole order form.
                    // Otherwise only the two closing statuses disable it; any other status leaves
                    // the new form at its default enabled state.
                    if ((id > 0) && (Util.IsAudit(FormMain.user.audit, "G_H5_8")))
                    {
                        ordfrm.Enabled = false;
                    }
                    else
                    {
                        if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { ordfrm.Enabled = false; }
                    }

                    tabControlPanel4.Controls.Add(ordfrm);
                }

                // Runs on every visit, not just the first. If the booking tab has already been
                // opened, its air waybill number, airline, flight, transport and fly date are
                // copied into the order form. If booking has not been visited, these values are
                // not passed.
                if (null != bookfrm && null != ordfrm)
                {
                    ordfrm.mawb = bookfrm.mawb;
                    ordfrm.setAirline(bookfrm.getab_airline);
                    ordfrm.setFligh(bookfrm.getab_flight);
                    ordfrm.setTransport(bookfrm.getab_transport);
                    ordfrm.setFlydate(bookfrm.getab_flydate);
                }

                if (null != ordfrm)
                {
                    // For a saved record, the order form is given the getEntrust() result again on
                    // each visit, so it gets the value as it stands at that moment.
                    if (id > 0)
                    {
                        ordfrm.GetEntrust(getEntrust());
                    }
                }

                boolorderfirst = false;
            }
            else
            {

                if (tabControl1.SelectedTab.Name.Equals(tabItem7.Name))
                {
                    if (boolbookfirst)
                    {
                        tabControlPanel7.Controls.Clear();
                        // The booking form also receives copyserialno and dtairwork, which are
                        // used when a record is copied.
                        bookfrm = new AirbookFrm(id, serialnumber,copyserialno,dtairwork);
                        bookfrm.FormBorderStyle = FormBorderStyle.None;
                        bookfrm.TopLevel = false;
                        bookfrm.Dock = DockStyle.Fill;
                        bookfrm.Show();
                        // Audit code G_H5_4 locks booking for saved records. Otherwise the status
                        // decides, and unlike the order tab, the editable case is set explicitly.
                        if ((id > 0) && (Util.IsAudit(FormMain.user.audit, "G_H5_4")))
                        {
                            bookfrm.setReadOnly(true);
                        }
                        else
                        {
                            if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { bookfrm.setReadOnly(true); }
                            else { bookfrm.setReadOnly(false); }
                        }

                        tabControlPanel7.Controls.Add(bookfrm);
                    }

                    // While in copy mode, the current serial number is handed to the booking form
                    // on every visit to this tab.
                    if (boolcopy)
                    {
                        bookfrm.setsm(serialnumber);
                    }

                    boolbookfirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem8.Name))
                {
                    // The vehicle tab has no sub-form. Its controls live on this form and are
                    // filled once from the database on the first visit.
                    if (boolcarfirst)
                    {
                        // Type 12 codes fill both vehicle state lists with shared items.
                        DataTable dttype = data.sky.SqlHelper.DB_Select(conn, "select * from trd_basecodedata where types=@types", new SqlParameter("@types", 12));
                        if (dttype.Rows.Count > 0)
                        {
                            for (int i = 0; i < dttype.Rows.Count; i++)
                            {
                                MyItem item = new MyItem();
                                item.text = dttype.Rows[i]["codevalue"].ToString();
                                item.value = Generic.ToInt32(dttype.Rows[i]["id"].ToString());
                                ac_landstate.Items.Add(item);
                                ac_landstate2.Items.Add(item);
                            }
                        }

                        DataTable dtcar = null;
                        // A normal record finds its vehicle row by airoperid = id. In copy mode
                        // the row is found by ac_serialnumber = copyserialno, so the copied job's
                        // vehicle details are shown.
                        if (!boolcopy)
                        {
                            dtcar = data.sky.SqlHelper.DB_Select("select * from trd_aircar where airoperid=@id"
                                    , new SqlParameter("@id", id));
                        }
                        else
                        {
                            dtcar = data.sky.SqlHelper.DB_Select("select * from trd_aircar where ac_serialnumber=@sm"
                                    , new SqlParameter("@sm", copyserialno));
                        }

                        // Only the first matching row is used. If no row matches, every vehicle
                        // field keeps whatever it already shows.
                        if (dtcar.Rows.Count > 0)
                        {
                            ac_landfleet.Text = dtcar.Rows[0]["ac_landfleet"].ToString();
                            ac_landcontract.Text = dtcar.Rows[0]["ac_landcontract"].ToString();
                            ac_landtel.Text = dtcar.Rows[0]["ac_landtel"].ToString();
                            ac_loadcontract.Text = dtcar.Rows[0]["ac_loadcontract"].ToString();
                            ac_loadtel.Text = dtcar.Rows[0]["ac_loadtel"].ToString();
                            // The time fields are written only when the stored text is not empty,
                            // so an empty database value does not overwrite the picker's current
                            // text.
                            if (null != dtcar.Rows[0]["ac_loadtime"].ToString() && !"".Equals(dtcar.Rows[0]["ac_loadtime"].ToString()))
                            {
                                ac_loadtime.Text = dtcar.Rows[0]["ac_loadtime"].ToString();
                            }
                            ac_preloadtime.Text = dtcar.Rows[0]["ac_preloadtime"].ToString();
                            ac_loadaddress.Text = dtcar.Rows[0]["ac_loadaddress"].ToString();
                            ac_packnumber.Text = dtcar.Rows[0]["ac_packnumber"].ToString();
                            ac_leaveaddress.Text = dtcar.Rows[0]["ac_leaveaddress"].ToString();
                            ac_carlicense.Text = dtcar.Rows[0]["ac_carlicense"].ToString();
                            ac_driver.Text = dtcar.Rows[0]["ac_driver"].ToString();
                            ac_drivertel.Text = dtcar.Rows[0]["ac_drivertel"].ToString();
                            ac_landdetail.Text = dtcar.Rows[0]["ac_landdetail"].ToString();
                            ac_landfleet2.Text = dtcar.Rows[0]["ac_landfleet2"].ToString();
                            ac_landcontract2.Text = dtcar.Rows[0]["ac_landcontract2"].ToString();
                            ac_landtel2.Text = dtcar.Rows[0]["ac_landtel2"].ToString();
                            ac_landnotice.Text = dtcar.Rows[0]["ac_landnotice"].ToString();
                            ac_landproxy2.Text = dtcar.Rows[0]["ac_landproxy2"].ToString();
                            ac_landloadport2.Text = dtcar.Rows[0]["ac_landloadport2"].ToString();
                            if (null != dtcar.Rows[0]["ac_landloadtime2"].ToString() && !"".Equals(dtcar.Rows[0]["ac_landloadtime2"].ToString()))
                            {
                                ac_landloadtime2.Text = dtcar.Rows[0]["ac_landloadtime2"].ToString();
                            }

                            if (null != dtcar.Rows[0]["ac_landarrive2"].ToString() && !"".Equals(dtcar.Rows[0]["ac_landarrive2"].ToString()))
                            {
                                ac_landarrive2.Text = dtcar.Rows[0]["ac_landarrive2"].ToString();
                            }
                            ac_landstate2.Text = dtcar.Rows[0]["ac_landstate2"].ToString();
                            ac_landdetail2.Text = dtcar.Rows[0]["ac_landdetail2"].ToString();
                            ac_notice.Text = dtcar.Rows[0]["ac_notice"].ToString();

                        }
                    }

                    boolcarfirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem3.Name))
                {
                    if (boolctmfirst)
                    {
                        tabControlPanel3.Controls.Clear();
                        // The customs form is built from id, copyserialno and dtairwork; no serial
                        // number is passed.
                        ctmfrm = new AirctmFrm(id, copyserialno,dtairwork);
                        ctmfrm.FormBorderStyle = FormBorderStyle.None;
                        ctmfrm.TopLevel = false;
                        ctmfrm.Dock = DockStyle.Fill;
                        ctmfrm.Show();
                        // Audit code G_H5_6 locks customs for saved records; otherwise the status
                        // decides, as on the other tabs.
                        if ((id > 0) && (Util.IsAudit(FormMain.user.audit, "G_H5_6")))
                        {
                            ctmfrm.setReadOnly(true);
                        }
                        else
                        {
                            if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { ctmfrm.setReadOnly(true); }
                            else { ctmfrm.setReadOnly(false); }
                        }
                        tabControlPanel3.Controls.Add(ctmfrm);
                    }

                    boolctmfirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem5.Name))
                {
                    if (boolwarefirst)
                    {
                        tabControlPanel5.Controls.Clear();
                        // The warehouse form is built from the record id and copyserialno.
                        warefrm = new AirwareFrm(id,copyserialno);
                        warefrm.FormBorderStyle = FormBorderStyle.None;
                        warefrm.TopLevel = false;
                        warefrm.Dock = DockStyle.Fill;
                        warefrm.Show();
                        // Audit code G_H5_7 locks the warehouse form for saved records.
                        if ((id > 0) && (Util.IsAudit(FormMain.user.audit, "G_H5_7")))
                        {
                            warefrm.setReadOnly(true);
                        }
                        else
                        {
                            if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { warefrm.setReadOnly(true); }
                            else { warefrm.setReadOnly(false); }
                        }
                        
                        tabControlPanel5.Controls.Add(warefrm);
                    }
                    
                    // On each visit the warehouse form receives the master and house waybill
                    // numbers from booking, but only after the booking form exists.
                    if (null != bookfrm)
                    {
                        warefrm.mawb = bookfrm.mawb;
                        warefrm.hawb = bookfrm.hawb;
                    }

                    boolwarefirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem9.Name))
                {
                    if (boolpayfirst)
                    {
                        tabControlPanel9.Controls.Clear();
                        // The pay form is built from the serial number and dtairwork. There is no
                        // audit-code check for this tab.
                        payfrm = new AirpayFrm(serialnumber,dtairwork);
                        payfrm.FormBorderStyle = FormBorderStyle.None;
                        payfrm.TopLevel = false;
                        payfrm.Dock = DockStyle.Fill;
                        payfrm.Show();
                        
                        tabControlPanel9.Controls.Add(payfrm);
                    }

                    if (null != payfrm)
                    {
                        // The settle party, operation date and serial number are assigned before
                        // setserialnumber is called, so that call sees the new values.
                        payfrm.op_settle = entrustunit.Text;
                        payfrm.operdate = operdate.Text;
                        payfrm.serialnumber = serialnumber;
                        payfrm.setserialnumber();
                        if (null != ordfrm)
                        {
                            // Order charges reach the pay form only when the order tab has been
                            // opened and its dttopay table is set. The currency and transport
                            // strings go along with it.
                            if (null != ordfrm.dttopay)
                            {
                                payfrm.ordpay(ordfrm.dttopay, ordfrm.strcur, ordfrm.strtran);
                            }

                            // Reads airworkid from the first row of dtairwork. bpayget ensures
                            // this load happens only once, and only once the order form exists.
                            if (!bpayget && null != dtairwork)
                            {
                                payfrm.getaopay(dtairwork.Rows[0]["airworkid"].ToString());
                                bpayget = true;
                            }
                        }

                        // Pay lock depends only on job status and is reapplied on every visit.
                        if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { payfrm.setReadOnly(true); }
                        else { payfrm.setReadOnly(false); }

                        // Five settle-party slots: 0 broker, 1 warehouse firm, 2 booking proxy, 3
                        // land fleet, 4 transport. Each slot comes from the live tab if that tab
                        // has been loaded, otherwise from the matching column of the current grid
                        // row. With no current row a slot stays empty.
                        string[] settleparties = { "", "", "", "", "" };
                        // boolcarfirst still true means the vehicle tab was never opened, so
                        // ac_landfleet has not been filled from the database and the grid column
                        // is used instead.
                        if (boolcarfirst)
                        {
                            if (null != dgvBase1.CurrentRow)
                            {
                                settleparties[3] = dgvBase1["ac_landfleet", dgvBase1.CurrentRow.Index].Value.ToString();
                            }
                        }
                        else { settleparties[3] = ac_landfleet.Text.Trim(); }

                        // A sub-form counts as loaded only when it exists and its first-visit flag
                        // has been cleared. Only then is its current, possibly edited value read.
                        if (null != ctmfrm && !boolctmfirst)
                        {
                            settleparties[0] = ctmfrm.getc_broker();
                        }
                        else
                        {
                            if (null != dgvBase1.CurrentRow)
                            {
                                settleparties[0] = dgvBase1["c_broker", dgvBase1.CurrentRow.Index].Value.ToString();
                            }
                        }

                        if (null != warefrm && !boolwarefirst)
                        {
                            settleparties[1] = warefrm.getetcfirm();
                        }
                        else
                        {
                            if (null != dgvBase1.CurrentRow)
                            {
                                settleparties[1] = dgvBase1["etcfirm", dgvBase1.CurrentRow.Index].Value.ToString();
                            }
                        }

                        if (null != bookfrm && !boolbookfirst)
                        {
                            settleparties[2] = bookfrm.getab_proxy();
                        }
                        else
                        {
                            if (null != dgvBase1.CurrentRow)
                            {
                                settleparties[2] = dgvBase1["ab_proxy", dgvBase1.CurrentRow.Index].Value.ToString();
                            }
                        }

                        // The transport slot is a property read from the booking form, not a
                        // method call like the other getters.
                        if (null != bookfrm && !boolbookfirst)
                        {
                            settleparties[4] = bookfrm.getab_transport;
                        }
                        else
                        {
                            if (null != dgvBase1.CurrentRow)
                            {
                                settleparties[4] = dgvBase1["ab_transport", dgvBase1.CurrentRow.Index].Value.ToString();
                            }
                        }

                        // The whole array is replaced on every visit, so the pay form always gets
                        // the newest parties.
                        payfrm.apsettle = settleparties;

                    }

                    boolpayfirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem10.Name))
                {
                    if (boolsendfirst)
                    {
                        tabControlPanel10.Controls.Clear();

                        // The send form is built from id and serial number.
                        sendfrm = new AirsendFrm(id, serialnumber);
                        sendfrm.FormBorderStyle = FormBorderStyle.None;
                        sendfrm.TopLevel = false;
                        sendfrm.Dock = DockStyle.Fill;
                        sendfrm.Show();
                        // Audit code G_H5_9 disables sending for saved records. Otherwise a
                        // closing status disables it and any other status enables it.
                        if ((id > 0) && (Util.IsAudit(FormMain.user.audit, "G_H5_9")))
                        {
                            sendfrm.Enabled = false;
                        }
                        else
                        {
                            if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { sendfrm.Enabled = false; }
                            else { sendfrm.Enabled = true; }
                        }
                        tabControlPanel10.Controls.Add(sendfrm);
                    }

                    boolsendfirst = false;
                }
                else if (tabControl1.SelectedTab.Name.Equals(tabItem6.Name))
                {
                    if (boolfilefirst)
                    {
                        tabControlPanel6.Controls.Clear();

                        // The file form has no audit-code check; only the two closing statuses
                        // disable it.
                        filefrm = new AirfileFrm(id, serialnumber);
                        filefrm.FormBorderStyle = FormBorderStyle.None;
                        filefrm.TopLevel = false;
                        filefrm.Dock = DockStyle.Fill;
                        filefrm.Show();
                        if (jobstatus.Equals("取消") || jobstatus.Equals("已完成")) { filefrm.Enabled = false; }
                        else { filefrm.Enabled = true; }
                        tabControlPanel6.Controls.Add(filefrm);
                    }

                    boolfilefirst = false;
                }
            }

            // Closes the shared connection after every switch, whichever tab was chosen. The
            // object itself is kept for the next call.
            conn.Close();
        }
    }
}
