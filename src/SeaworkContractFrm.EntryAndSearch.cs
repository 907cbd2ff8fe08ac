/*
 * Lets a user enter a contract record and filter the record list on the contract form. setReadonly
 * locks or unlocks the edit controls. The lookup buttons copy a party's name, contact, phone and
 * fax from FindShipmentFrm into one group of fields, and double-clicking a long text field opens
 * TextEditFrm to edit it. The search handlers rebuild the shared strWhere filter, append straudit,
 * reset pager1 to page 1 and rebind it. The new-record button checks a permission, adds a blank
 * grid row, clears and defaults the fields, unlocks them and derives the next WKRB_ contract
 * number from trd_oceanwork.
 */
#region 编译指令

using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm : FormBase
    {
        /// <summary>
        /// Passing true locks the form and passing false unlocks it. Text boxes are switched
        /// through ReadOnly and pickers, buttons and lists through Enabled. Where a control is
        /// assigned twice in one branch, the last assignment decides its state. In the locking
        /// branch, loadunit and loadmethod end up locked because of the lines near the end of that
        /// block, so change those lines to change their state.
        /// </summary>
        private void setReadonly(bool b)
        {
            if (b)
            {
                contractno.ReadOnly = true;
                ordersdate.Enabled = false;
                businesstype.Enabled = false;

                dealstate.ReadOnly = true;
                contract.ReadOnly = true;
                contracttel.ReadOnly = true;
                contractfax.ReadOnly = true;

                consignor.ReadOnly = true;
                consignorman.ReadOnly = true;
                consignortel.ReadOnly = true;
                consignorfax.ReadOnly = true;

                business.Enabled = false;
                ticket_demand.Enabled = false;
                goodsname.ReadOnly = true;
                packcount.ReadOnly = true;
                packtype.Enabled = false;

                routeweight.ReadOnly = true;
                volumn.ReadOnly = true;
                loadport.Enabled = false;
                changeport.Enabled = false;
                destinationport.Enabled = false;
                

                entrustdetail.ReadOnly = true;
                boxtype.Enabled = false;
                boxcount.ReadOnly = true;

                bookproxy.ReadOnly = true;
                bookno.ReadOnly = true;
                bookcontract.ReadOnly = true;
                booktel.ReadOnly = true;
                bookfax.ReadOnly = true;

                boadfirm.ReadOnly = true;
                boadcontract.ReadOnly = true;
                boadtel.ReadOnly = true;
                boadfax.ReadOnly = true;
                boadname.ReadOnly = true;

                voyage.ReadOnly = true;
                writeoffdate.Enabled = false;
                startboaddate.Enabled = false;
                arriveportdate.Enabled = false;
                askorder_demand.Enabled = false;
                bookdetail.ReadOnly = true;
                
                carfirm.ReadOnly = true;
                carcontract.ReadOnly = true;
                cartel.ReadOnly = true;
                carfax.ReadOnly = true;
                carmethod.Enabled = false;
                loadunit.ReadOnly = false;
                loadcontract.ReadOnly = true;
                loadtel.ReadOnly = true;
                loadfax.ReadOnly = true;
                loadtime.Enabled = false;
                loadaddress.ReadOnly = true;
                cardetail.ReadOnly = true;

                customerbroker.ReadOnly = true;
                customercontract.ReadOnly = true;
                customertel.ReadOnly = true;
                customerfax.ReadOnly = true;
                loadmethod.Enabled = true;
                ctmdetail.ReadOnly = true;

                auditer.ReadOnly = true;
                
                noticemarket1.Enabled = false;
                noticemarketmanage.Enabled = false;
                noticeoper.Enabled = false;
                noticefile.Enabled = false;
                loadmethod.Enabled = false;
                loadunit.ReadOnly = true;

                // Both grids and every row button and list picker are switched together with the
                // fields, so no grid row can be changed while the form is locked.
                dgvBase3.ReadOnly = true;
                dgvBase2.ReadOnly = true;
                buttonX6.Enabled = false;
                buttonX5.Enabled = false;
                buttonX9.Enabled = false;
                buttonX10.Enabled = false;
                buttonX12.Enabled = false;
                buttonX14.Enabled = false;
                buttonX1.Enabled = false;
                btnreceiveadd.Enabled = false;
                btnreceivedel.Enabled = false;
                btnreceivedefault.Enabled = false;
                btncopy.Enabled = false;
                btnpayadd.Enabled = false;
                btnpaydel.Enabled = false;
                btnpaydefault.Enabled = false;
                paylist.Enabled = false;
                setlist.Enabled = false;
                mdlist.Enabled = false;
                boxlist.Enabled = false;
                curlist.Enabled = false;

                paylist2.Enabled = false;
                setlist2.Enabled = false;
                mdlist2.Enabled = false;
                boxlist2.Enabled = false;
                curlist2.Enabled = false; 
            }
            else
            {
                contractno.ReadOnly = false;
                ordersdate.Enabled = true;
                businesstype.Enabled = true;
                
                contract.ReadOnly = false;
                contracttel.ReadOnly = false;
                contractfax.ReadOnly = false;

                consignor.ReadOnly = false;
                consignorman.ReadOnly = false;
                consignortel.ReadOnly = false;
                consignorfax.ReadOnly = false;

                business.Enabled = true;
                ticket_demand.Enabled = true;
                goodsname.ReadOnly = false;
                packcount.ReadOnly = false;
                packtype.Enabled = true;

                routeweight.ReadOnly = false;
                volumn.ReadOnly = false;
                loadport.Enabled = true;
                changeport.Enabled = true;
                destinationport.Enabled = true;
                
                entrustdetail.ReadOnly = false;
                boxtype.Enabled = true;
                boxcount.ReadOnly = false;

                bookproxy.ReadOnly = false;
                bookno.ReadOnly = false;
                bookcontract.ReadOnly = false;
                booktel.ReadOnly = false;
                bookfax.ReadOnly = false;

                boadfirm.ReadOnly = false;
                boadcontract.ReadOnly = false;
                boadtel.ReadOnly = false;
                boadfax.ReadOnly = false;
                boadname.ReadOnly = false;

                voyage.ReadOnly = false;
                writeoffdate.Enabled = true;
                startboaddate.Enabled = true;
                arriveportdate.Enabled = true;
                askorder_demand.Enabled = true;
                bookdetail.ReadOnly = false;
                
                carfirm.ReadOnly = false;
                carcontract.ReadOnly = false;
                cartel.ReadOnly = false;
                carfax.ReadOnly = false;
                carmethod.Enabled = true;
                loadunit.ReadOnly = false;
                loadcontract.ReadOnly = false;
                loadtel.ReadOnly = false;
                loadfax.ReadOnly = false;
                loadtime.Enabled = true;
                loadaddress.ReadOnly = false;
                cardetail.ReadOnly = false;

                customerbroker.ReadOnly = false;
                customercontract.ReadOnly = false;
                customertel.ReadOnly = false;
                customerfax.ReadOnly = false;
                loadmethod.Enabled = true;
                ctmdetail.ReadOnly = false;

                auditer.ReadOnly = false;

                noticemarket1.Enabled = true;
                noticemarketmanage.Enabled = true;
                noticeoper.Enabled = true;
                noticefile.Enabled = true;
                loadmethod.Enabled = true;
                loadunit.ReadOnly = false;

                dgvBase3.ReadOnly = false;
                dgvBase2.ReadOnly = false;
                buttonX6.Enabled = true;
                buttonX5.Enabled = true;
                buttonX9.Enabled = true;
                buttonX10.Enabled = true;
                buttonX12.Enabled = true;
                buttonX14.Enabled = true;
                buttonX1.Enabled = true;
                btnreceiveadd.Enabled = true;
                btnreceivedel.Enabled = true;
                btnreceivedefault.Enabled = true;
                btncopy.Enabled = true;
                btnpayadd.Enabled = true;
                btnpaydel.Enabled = true;
                btnpaydefault.Enabled = true;
                paylist.Enabled = true;
                setlist.Enabled = true;
                mdlist.Enabled = true;
                boxlist.Enabled = true;
                curlist.Enabled = true;

                paylist2.Enabled = true;
                setlist2.Enabled = true;
                mdlist2.Enabled = true;
                boxlist2.Enabled = true;
                curlist2.Enabled = true; 
            }
        }

        /// <summary>
        /// Fills the entrust unit and its contact fields from the lookup dialog. Nothing is copied
        /// unless the dialog sets boolcust, and copying can still be stopped by the debt check
        /// below.
        /// </summary>
        private void buttonX6_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                //判断用户的做单信息是否允许做单
                DataTable controldt = SqlHelper.DB_Select("select ctr5 from trd_control", new SqlParameter[] { });
                if (null != controldt)
                {
                    if (Generic.ToBoolean(controldt.Rows[0]["ctr5"].ToString()))
                    {
                        // The stored procedure pro_islimitodr receives the chosen customer name as
                        // @strwhere, an nvarchar of length 100. Only the totalall column of the
                        // first returned row is tested.
                        SqlParameter[] param = new SqlParameter[]{
                        new SqlParameter("@strwhere", SqlDbType.NVarChar, 100),};
                        param[0].Value = f.custname;
                        SqlConnection conn = SqlHelper.getConnection();
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "pro_islimitodr";
                        cmd.Parameters.Add(param[0]);
                        DataSet ds = new DataSet();
                        SqlDataAdapter adp = new SqlDataAdapter();
                        adp.SelectCommand = cmd;
                        adp.Fill(ds);
                        DataTable dt = ds.Tables[0];
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // Any positive totalall blocks the entry. For example, 0 lets the
                            // fields fill, while 0.01 shows the refusal and returns before any
                            // field is changed.
                            if (Generic.ToDecimal(dt.Rows[0]["totalall"].ToString()) > 0)
                            {
                                MessageBox.Show("该客户拖欠总额大于拖欠限额!禁止做单!");
                                return;
                            }
                        }
                    }
                }
                entrustunit.Text = f.custname;
                contract.Text = f.cust_contact;
                contracttel.Text = f.tel;
                contractfax.Text = f.fax;
                // The salesperson name is matched case-insensitively against the staffname rows,
                // and the list's own spelling is written. If no row matches, business keeps its
                // previous text, and if several rows match, the last one wins. Without the staff
                // table, the dialog's value is copied as is.
                if (null != dt_noticemark)
                {
                    for (int i = 0; i < dt_noticemark.Rows.Count; i++)
                    {
                        if (dt_noticemark.Rows[i]["staffname"].ToString().ToUpper().Equals(f.cust_business.ToUpper()))
                        {
                            business.Text = dt_noticemark.Rows[i]["staffname"].ToString();
                        }
                    }
                }
                else
                {
                    business.Text = f.cust_business;
                }
            }
        }

        /// <summary>
        /// Fills the consignor fields from the lookup dialog. No debt check is made here.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                consignor.Text = f.custname;
                consignorman.Text = f.cust_contact;
                consignortel.Text = f.tel;
                consignorfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Fills the book agent fields (bookproxy and its contact, phone and fax) from the lookup
        /// dialog.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                bookproxy.Text = f.custname;
                bookcontract.Text = f.cust_contact;
                booktel.Text = f.tel;
                bookfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Fills the boad firm fields from the lookup dialog. boadname is left unchanged.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                boadfirm.Text = f.custname;
                boadcontract.Text = f.cust_contact;
                boadtel.Text = f.tel;
                boadfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Fills the car firm fields from the lookup dialog. carmethod and the other car fields are
        /// left unchanged.
        /// </summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                carfirm.Text = f.custname;
                carcontract.Text = f.cust_contact;
                cartel.Text = f.tel;
                carfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Fills the load unit fields from the lookup dialog. Load time and address are left
        /// unchanged.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                loadunit.Text = f.custname;
                loadcontract.Text = f.cust_contact;
                loadtel.Text = f.tel;
                loadfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Fills the customer broker fields from the lookup dialog.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            FindShipmentFrm f = new FindShipmentFrm();
            f.ShowDialog();
            if (f.boolcust)
            {
                customerbroker.Text = f.custname;
                customercontract.Text = f.cust_contact;
                customertel.Text = f.tel;
                customerfax.Text = f.fax;
            }
        }

        /// <summary>
        /// Opens a larger editor seeded with the current text, and only while the field is
        /// editable. The text is replaced only when the editor reports boolsave, so closing it any
        /// other way keeps the old value.
        /// </summary>
        private void goodsname_DoubleClick(object sender, EventArgs e)
        {
            if (!goodsname.ReadOnly)
            {
                TextEditFrm f = new TextEditFrm(goodsname.Text);
                f.ShowDialog();
                if (f.boolsave)
                {
                    goodsname.Text = f.textedit;
                }
            }
        }

        /// <summary>
        /// Same editor pattern as goodsname, applied to entrustdetail.
        /// </summary>
        private void entrustdetail_DoubleClick(object sender, EventArgs e)
        {
            if (!entrustdetail.ReadOnly)
            {
                TextEditFrm f = new TextEditFrm(entrustdetail.Text);
                f.ShowDialog();
                if (f.boolsave)
                {
                    entrustdetail.Text = f.textedit;
                }
            }
        }

        /// <summary>
        /// Same editor pattern, applied to bookdetail.
        /// </summary>
        private void bookdetail_DoubleClick(object sender, EventArgs e)
        {
            if (!bookdetail.ReadOnly)
            {
                TextEditFrm f = new TextEditFrm(bookdetail.Text);
                f.ShowDialog();
                if (f.boolsave)
                {
                    bookdetail.Text = f.textedit;
                }
            }
        }

        /// <summary>
        /// Same editor pattern, applied to cardetail.
        /// </summary>
        private void cardetail_DoubleClick(object sender, EventArgs e)
        {
            if (!cardetail.ReadOnly)
            {
                TextEditFrm f = new TextEditFrm(cardetail.Text);
                f.ShowDialog();
                if (f.boolsave)
                {
                    cardetail.Text = f.textedit;
                }
            }
        }

        /// <summary>
        /// Same editor pattern, writing the edited text back into ctmdetail.
        /// </summary>
        private void ctmdetail_DoubleClick(object sender, EventArgs e)
        {
            if (!cardetail.ReadOnly)
            {
                TextEditFrm f = new TextEditFrm(ctmdetail.Text);
                f.ShowDialog();
                if (f.boolsave)
                {
                    ctmdetail.Text = f.textedit;
                }
            }
        }

        /// <summary>
        /// Runs when the processing-state radio changes. It clears the four search inputs so that
        /// the state filter alone drives the list.
        /// </summary>
        private void rdonodeal_CheckedChanged(object sender, EventArgs e)
        {
            // The neutral condition 1=1 is kept when neither radio is checked, so straudit can
            // still be appended to a valid WHERE text.
            strWhere = " 1=1 ";
            txtserialnumber.Text = "";
            cbentrust.Text = "";
            cbbusi.Text = "";
            txtodrno.Text = "";
            if (rdonodeal.Checked)
            {
                strWhere = " dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere = " dealstate='已处理' ";
            }
            // straudit is appended with no connector of its own, so whatever it holds must read as
            // a continuation of the WHERE text.
            strWhere += straudit;
            // The pager goes back to page 1 before rebinding, so a narrower filter does not leave
            // it on a page past the new end.
            this.pager1.PageCurrent = 1;
            this.pager1.Bind();
        }

        /// <summary>
        /// Filters by serial number when the box loses focus. Empty text leaves both strWhere and
        /// the list unchanged.
        /// </summary>
        private void txtserialnumber_Leave(object sender, EventArgs e)
        {
            // The test uses the untrimmed text, so a box holding only spaces still filters, on an
            // empty trimmed value.
            if (!"".Equals(txtserialnumber.Text))
            {
                // Single quotes are doubled so they stay inside the SQL literal, for example O'B
                // becomes 'O''B'. No % is added, so LIKE matches the whole value unless the user
                // types wildcards.
                strWhere = " serialnumber like '" + txtserialnumber.Text.Trim().Replace("'", "''") + "' ";
                if (rdonodeal.Checked)
                {
                    strWhere += " and dealstate='未处理' ";
                }
                else if (rdodeal.Checked)
                {
                    strWhere += " and dealstate='已处理' ";
                }
                strWhere += straudit;
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Same as the serial number search, but matches contractno.
        /// </summary>
        private void txtodrno_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(txtodrno.Text))
            {
                strWhere = " contractno like '" + txtodrno.Text.Trim().Replace("'", "''") + "' ";
                if (rdonodeal.Checked)
                {
                    strWhere += " and dealstate='未处理' ";
                }
                else if (rdodeal.Checked)
                {
                    strWhere += " and dealstate='已处理' ";
                }
                strWhere += straudit;
                this.pager1.PageCurrent = 1;
                this.pager1.Bind();
            }
        }

        /// <summary>
        /// Exact match on entrustunit, with quotes doubled. The state radio is then added with an
        /// explicit and, followed by straudit.
        /// </summary>
        private void cbentrust_SelectedIndexChanged(object sender, EventArgs e)
        {
            strWhere = " entrustunit='" + cbentrust.Text.Trim().Replace("'", "''") + "' ";
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// Exact match on business, built the same way as the entrust unit filter.
        /// </summary>
        private void cbbusi_SelectedIndexChanged(object sender, EventArgs e)
        {
            strWhere = " business='" + cbbusi.Text.Trim().Replace("'", "''") + "' ";
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// Starts a new record.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            // A true result from Util.IsAudit for E_F6_2 means the user is refused, and the method
            // stops before anything changes.
            if (Util.IsAudit(FormMain.user.audit, "E_F6_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }

            // A row whose first column is false is added to dtow. The grid is rebound and focus
            // moves to the third cell of the new last row.
            dtow.Rows.Add(false);
            this.dgvBase1.DataSource = dtow;
            this.dgvBase1.CurrentCell = this.dgvBase1.Rows[this.dgvBase1.Rows.Count - 1].Cells[2];

            // oceanworkid and bfirst are set before the tab change so that the tab handler sees
            // the new-record state.
            oceanworkid = 0;
            bfirst = true;
            // When tabItem2 is already showing, the handler is called directly. Otherwise,
            // selecting index 1 leaves it to the tab-change event.
            if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                tabControl1_SelectedTabChanged(null, null);
            }
            else
            {
                tabControl1.SelectedTabIndex = 1;
            }

            contractno.Text = "";
            // Defaults are today's date as yyyy-MM-dd, business type 海运 and state 未处理. Numeric
            // text boxes start at 0 or 0.00 instead of empty.
            ordersdate.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            businesstype.Text = "海运";
            dealstate.Text = "未处理";
            entrustunit.Text="";
            contract.Text = "";
            contracttel.Text = "";
            contractfax.Text = "";

            consignor.Text = "";
            consignorman.Text = "";
            consignortel.Text = "";
            consignorfax.Text = "";

            business.Text = "";
            ticket_demand.Text = "";
            goodsname.Text = "";
            packcount.Text = "0";
            packtype.Text = "";
            
            routeweight.Text = "0.00";
            volumn.Text = "0.00";
            loadport.Text = "";
            changeport.Text = "";
            destinationport.Text = "";
            

            entrustdetail.Text = "";
            boxtype.Text = "";
            boxcount.Text = "0";

            bookproxy.Text = "";
            bookno.Text = "";
            bookcontract.Text = "";
            booktel.Text = "";
            bookfax.Text = "";

            boadfirm.Text = "";
            boadcontract.Text = "";
            boadtel.Text = "";
            boadfax.Text = "";
            boadname.Text = "";
           
            voyage.Text = "";
            writeoffdate.Text = "";
            startboaddate.Text = "";
            arriveportdate.Text = "";
            askorder_demand.Text = "";
            bookdetail.Text = "";

            carfirm.Text = "";
            carcontract.Text = "";
            cartel.Text = "";
            carfax.Text = "";
            carmethod.Text = "";
            loadunit.Text = "";
            loadcontract.Text = "";
            loadtel.Text = "";
            loadfax.Text = "";
            loadtime.Text = "";
            loadaddress.Text = "";
            cardetail.Text = "";

            customerbroker.Text = "";
            customercontract.Text = "";
            customertel.Text = "";
            customerfax.Text = "";
            loadmethod.Text = "";
            ctmdetail.Text = "";

            auditer.Text = "";
            cbaudit.Checked = false;

            noticemarket1.Text = "";
            noticemarketmanage.Text = "";
            noticeoper.Text = "";
            noticefile.Text = "";
            serial.Text = "";

            // The fields are unlocked only after they are cleared, so the new record starts
            // editable even if the previous one was locked.
            setReadonly(false);

            // The highest existing contract number containing WKRB_ plus the two-digit current
            // year is read. It is compared as a string by MAX.
            DataTable dt = cn.tordelix.data.sky.SqlHelper.DB_Select("select max(contractno) as no from trd_oceanwork where contractno like '%WKRB_" + System.DateTime.Now.ToString("yy") + "%'", new SqlParameter[] { });
            if (null != dt)
            {
                // With no matching rows, MAX returns NULL, which converts to an empty string and
                // leads to the first number of the year.
                if (!"".Equals(dt.Rows[0]["no"].ToString()))
                {
                    string no = dt.Rows[0]["no"].ToString();
                    // The prefix is stripped and the remaining digits, year included, are
                    // incremented. For example, WKRB_yy0037 becomes WKRB_yy0038.
                    contractno.Text = "WKRB_" + (Generic.ToInt32(no.Replace("WKRB_", "")) + 1).ToString();
                }
                else
                {
                    // The first number of a year is the prefix, the two-digit year and 0001.
                    contractno.Text = "WKRB_" + System.DateTime.Now.ToString("yy") + "0001";
                }
            }

            rectotal();
            paytotal();
        }
    }
}
