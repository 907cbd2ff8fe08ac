/*
 * Lets the user edit one air-freight contract's receivable and payable charge rows, held in
 * dt_receive and dt_pay and bound to dgvBase2 and dgvBase3. Double-clicking a contract in
 * dgvBase1, or switching to tab 1, sets airworkid and bfirst; loadpay then queries both charge
 * lists and computes the totals. Add, quote, reference and copy buttons append rows whose object
 * arrays follow the table's column order. Delete buttons drop grid rows and collect already-saved
 * airpayid values in strdel. Clicks on the payable grid place a picker control over the cell, and
 * scrolling hides every picker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        /// <summary>
        /// Covers the payable grid: for columns 2, 4, 5, 8 and 15 it lays the matching picker over
        /// the clicked cell and hides the other four. With grid columns in table order, these
        /// columns are payname, settleunit, settlemethod, currency and boxtype. For example, a
        /// click in column 4 shows setlist2 and hides paylist2, mdlist2, curlist2 and boxlist2.
        /// </summary>
        private void dgvBase3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks in column 0 leave every picker exactly as it was.
            if (dgvBase3.CurrentCell.ColumnIndex != 0)
            {
                int index = dgvBase3.CurrentCell.ColumnIndex;
                dgvBase3.EditMode = DataGridViewEditMode.EditOnEnter;
                try
                {
                    if (dgvBase3.CurrentCell.ColumnIndex == 2)
                    {
                        #region 费用简称
                        // The cell is made read-only so its value is changed through the picker on
                        // top of it, not by typing into the cell.
                        dgvBase3.CurrentCell.ReadOnly = true;
                        // Passing false returns the whole cell rectangle in grid client
                        // coordinates. The picker lines up with the cell only if its parent shares
                        // the grid's origin.
                        Rectangle rectangle = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        // A null cell value throws here. The empty catch then ends the handler, so
                        // the remaining column checks for this click are skipped.
                        string str = dgvBase3.CurrentCell.Value.ToString();
                        paylist2.Text = str;
                        paylist2.Left = rectangle.Left;
                        paylist2.Top = rectangle.Top;
                        paylist2.Width = rectangle.Width;
                        paylist2.Height = rectangle.Height;
                        paylist2.Visible = true;
                        #endregion
                    }
                    else
                    {
                        paylist2.Visible = false;
                    }
                    // index holds the same column number as CurrentCell.ColumnIndex, captured once
                    // before the branches.
                    if (index == 4)
                    {
                        #region 结算单位
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rectangle = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string str = dgvBase3.CurrentCell.Value.ToString();
                        setlist2.Text = str;
                        setlist2.Left = rectangle.Left;
                        setlist2.Top = rectangle.Top;
                        setlist2.Width = rectangle.Width;
                        setlist2.Height = rectangle.Height;
                        setlist2.Visible = true;
                        #endregion
                    }
                    else
                    {
                        setlist2.Visible = false;
                    }
                    if (index == 5)
                    {
                        #region 结算方式
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rectangle = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string str = dgvBase3.CurrentCell.Value.ToString();
                        mdlist2.Text = str;
                        mdlist2.Left = rectangle.Left;
                        mdlist2.Top = rectangle.Top;
                        mdlist2.Width = rectangle.Width;
                        mdlist2.Height = rectangle.Height;
                        mdlist2.Visible = true;
                        #endregion
                    }
                    else
                    {
                        mdlist2.Visible = false;
                    }
                    
                    if (dgvBase3.CurrentCell.ColumnIndex == 8)
                    {
                        #region 币种
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rectangle = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string str = dgvBase3.CurrentCell.Value.ToString();
                        curlist2.Text = str;
                        curlist2.Left = rectangle.Left;
                        curlist2.Top = rectangle.Top;
                        curlist2.Width = rectangle.Width;
                        curlist2.Height = rectangle.Height;
                        curlist2.Visible = true;
                        #endregion
                    }
                    else
                    {
                        curlist2.Visible = false;
                    }
                    if (dgvBase3.CurrentCell.ColumnIndex == 15)
                    {
                        #region 箱型
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rectangle = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string str = dgvBase3.CurrentCell.Value.ToString();
                        boxlist2.Text = str;
                        boxlist2.Left = rectangle.Left;
                        boxlist2.Top = rectangle.Top;
                        boxlist2.Width = rectangle.Width;
                        boxlist2.Height = rectangle.Height;
                        boxlist2.Visible = true;
                        #endregion
                    }
                    else
                    {
                        boxlist2.Visible = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// The picker positions were taken from cell rectangles at click time and stop matching
        /// once the grid scrolls, so all five are hidden.
        /// </summary>
        private void dgvBase3_Scroll(object sender, ScrollEventArgs e)
        {
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            curlist2.Visible = false;
            boxlist2.Visible = false;
        }
        /// <summary>
        /// Checking the box stamps the current user's staff name and today's date (yyyy-MM-dd) and
        /// locks the form through setReadonly(true). Unchecking clears both fields and unlocks it.
        /// </summary>
        private void auditstate_CheckedChanged(object sender, EventArgs e)
        {
            if (auditstate.Checked)
            {
                auditer.Text = FormMain.user.staffname;
                audittime.Text = DateTime.Now.ToString("yyyy-MM-dd");
                auditstate.Text = "已审核";
                auditstate.TextColor = Color.Red;
                setReadonly(true);
            }
            else
            {
                auditstate.Text = "审核";
                auditstate.TextColor = Color.DarkBlue;
                auditer.Text = "";
                audittime.Text = "";
                setReadonly(false);
            }
        }
        /// <summary>
        /// bchange is set on every tab switch. Only tab 1 loads charges, and bfirst is cleared
        /// afterwards, so later switches reuse the loaded tables until a double-click sets it
        /// again.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            bchange = true;
            if (tabControl1.SelectedTabIndex == 1)
            {
                loadpay();
                bfirst = false;
            }
        }

        /// <summary>
        /// Syncs airworkid and the lock state with the selected contract, then, only on a first
        /// load, re-queries both charge lists and refreshes the totals.
        /// </summary>
        private void loadpay()
        {
            contractno.Focus();
            int curindex = 0;
            // With no contracts, airworkid becomes 0 and the queries below look up charges for id
            // 0.
            if ( dgvBase1.Rows.Count > 0)
            {
                curindex = dgvBase1.CurrentRow.Index;
                airworkid = Generic.ToInt32(dgvBase1["airworkid", dgvBase1.CurrentRow.Index].Value.ToString());
                // setcontent runs only for a saved contract (positive id) on a first load.
                if (Generic.ToInt32(dgvBase1["airworkid", curindex].Value) > 0 && bfirst)
                    setcontent(curindex);
                // The lock follows the stored audit text of the selected row, not the auditstate
                // checkbox.
                if (dgvBase1["auditstate", curindex].Value.ToString().Equals("已审核"))
                {
                    setReadonly(true);
                }
                else
                {
                    setReadonly(false); 
                }
            }
            else
            {
                airworkid = 0;
            }
            // Without bfirst, dt_receive and dt_pay are not replaced, so unsaved edits in both
            // grids are kept.
            if (bfirst)
            {
                SqlConnection conn = SqlHelper.getConnection();
                try
                {
                    #region 应收应付
                    // When Util.IsAudit returns true for this code, the receivable panels and grid
                    // are hidden and nothing is queried.
                    if(!Util.IsAudit(FormMain.user.audit,"E_F7_7"))
                    {
                        // Receivables and payables share one table and differ by types: '0' here
                        // and '1' for payables. This matches the last value of the rows added by
                        // the add buttons.
                        dt_receive = SqlHelper.DB_Select(conn, "select * from trd_airwork_receivepay where types='0' and airworkid=@aid", new SqlParameter("@aid", airworkid));
                        dgvBase2.DataSource = dt_receive;
                        dgvBase2.AllowUserToAddRows = false;
                        // Each argument pairs a column name with its header. Only the
                        // receiveaccount header differs between the two grids.
                        dgvBase2.SetDgvTitle("payname,费用简称", "payfullname,费用名称", "settleunit,结算单位",
                            "settlemethod,结算方式", "numbers,数量", "price,单价", "currency,币种", "receiveaccount,应收金额",
                            "tax,税率", "taxaccount,含税金额", "paydate,费用日期", "currencytax,本位币汇率",
                            "commision,佣金", "boxtype,箱型", "detail,备注");
                        rectotal();
                    }
                    else
                    {
                        panel3.Visible = false;
                        panel11.Visible = false;
                        dgvBase2.Visible = false;
                    }
                    if (!Util.IsAudit(FormMain.user.audit, "E_F7_8"))
                    {
                        dt_pay = SqlHelper.DB_Select(conn, "select * from trd_airwork_receivepay where types='1' and airworkid=@aid", new SqlParameter("@aid", airworkid));
                        dgvBase3.DataSource = dt_pay;
                        dgvBase3.AllowUserToAddRows = false;
                        dgvBase3.SetDgvTitle("payname,费用简称", "payfullname,费用名称", "settleunit,结算单位",
                            "settlemethod,结算方式", "numbers,数量", "price,单价", "currency,币种", "receiveaccount,应付金额",
                            "tax,税率", "taxaccount,含税金额", "paydate,费用日期", "currencytax,本位币汇率",
                            "commision,佣金", "boxtype,箱型", "detail,备注");
                        // totalprofit runs after paytotal and only in this branch, so no profit is
                        // computed when the payable section is hidden.
                        paytotal();
                        totalprofit();
                    }
                    else
                    {
                        panel4.Visible = false;
                        dgvBase3.Visible = false;
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // On failure the message is shown and the grids keep their previous data
                    // sources.
                    MessageBox.Show(ex.Message);
                    
                }
                finally
                {
                    // The connection is closed whether or not a query failed.
                    conn.Close();
                }
            }
        }
       
        //应收费用
        private void btnreceiveadd_Click(object sender, EventArgs e)
        {
            // Values are assigned by column position: airpayid 0 marks an unsaved row, settleunit
            // defaults to the entrusting unit, numbers to 1, tax to "0.00%", paydate to today, and
            // the final "0" is types.
            dt_receive.Rows.Add(new object[]{ 0, airworkid, "", "", entrustunit.Text.Trim(), "", 1, 0d,
                "", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 
                "0" });
        }
        //应收费用-删除
        private void btnreceivedel_Click(object sender, EventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            boxlist2.Visible = false;
            curlist2.Visible = false;
            if (dgvBase2.Rows.Count > 0)
            {
                int currindex = dgvBase2.CurrentRow.Index;
                if (Generic.ToInt32(dgvBase2["airpayid", currindex].Value.ToString()) > 0)
                {
                    if (strdel.Equals(""))
                        strdel += dgvBase2["airpayid", currindex].Value.ToString();
                    else
                        strdel += "," + dgvBase2["airpayid", currindex].Value.ToString();
                }
                // On a bound grid this also removes the row from the underlying table view.
                dgvBase2.Rows.RemoveAt(currindex);
            }
        }
        //应收费用-引用报价费用
        private void btnreceivedefault_Click(object sender, EventArgs e)
        {
            // frm.str is appended as the WHERE clause. Every quote charge it matches becomes a new
            // receivable row.
            GetpricelocFrm frm = new GetpricelocFrm();
            frm.ShowDialog();
            // An empty frm.str means nothing was chosen, so no query runs.
            if (!"".Equals(frm.str))
            {
                DataTable temp = SqlHelper.DB_Select("select * from trd_airquoteprice_otherpay where " + frm.str, new SqlParameter[0]);
                if (temp != null && temp.Rows.Count > 0)
                {
                    for (int i = 0; i < temp.Rows.Count; i++)
                    {
                        dt_receive.Rows.Add(new object[]{ 0, airworkid, "", "", "", "", 1, 0d,
                       "", 0d, "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 
                        "0" });
                        // The row just added is the last one, so its index is Count - 1.
                        int rindex = dt_receive.Rows.Count - 1;
                        // Note the name mapping: payname takes paycodename and payfullname takes
                        // payname. The quote's account fills both price and receiveaccount.
                        dt_receive.Rows[rindex]["payname"] = temp.Rows[i]["paycodename"].ToString();
                        dt_receive.Rows[rindex]["payfullname"] = temp.Rows[i]["payname"].ToString();
                        dt_receive.Rows[rindex]["price"] = Generic.ToDecimal(temp.Rows[i]["account"].ToString());
                        dt_receive.Rows[rindex]["receiveaccount"] = Generic.ToDecimal(temp.Rows[i]["account"].ToString());
                        dt_receive.Rows[rindex]["commision"] = temp.Rows[i]["charges"].ToString();
                        dt_receive.Rows[rindex]["currency"] = temp.Rows[i]["currency"].ToString();
                        dt_receive.Rows[rindex]["detail"] = temp.Rows[i]["otherdetail"].ToString();
                    }
                }
            }
        }
        //应付复制应收数据
        private void btncopy_Click(object sender, EventArgs e)
        {
            // Copies the selected receivable row into the payables with airpayid 0 and types 1,
            // keeping its amount in the receiveaccount column.
            if (dgvBase2.CurrentRow == null)
                return;
            int rowindex = dgvBase2.CurrentRow.Index;
            dt_pay.Rows.Add(new object[]{ 0,airworkid, dgvBase2["payname",rowindex].Value, 
                dgvBase2["payfullname",rowindex].Value,dgvBase2["settleunit",rowindex].Value,dgvBase2["settlemethod",rowindex].Value, 
                dgvBase2["numbers",rowindex].Value, dgvBase2["price",rowindex].Value,dgvBase2["currency",rowindex].Value, 
                dgvBase2["receiveaccount",rowindex].Value, dgvBase2["tax",rowindex].Value,dgvBase2["taxaccount",rowindex].Value, 
                dgvBase2["paydate",rowindex].Value, dgvBase2["currencytax",rowindex].Value, dgvBase2["commision",rowindex].Value, 
                dgvBase2["boxtype",rowindex].Value, dgvBase2["detail",rowindex].Value, 
                1});
        }
        //应付费用
        private void btnpayadd_Click(object sender, EventArgs e)
        {
            // Same layout as a receivable row, but currency defaults to USD and types is "1".
            dt_pay.Rows.Add(new object[]{ 0, airworkid, "", "", entrustunit.Text.Trim(), "", 
                1, 0d, "USD", 0d, 
                "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 
                "1" });
        }
        //应付费用-删除
        private void btnpaydel_Click(object sender, EventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            boxlist2.Visible = false;
            curlist2.Visible = false;
            if (dgvBase3.Rows.Count > 0)
            {
                int currindex = dgvBase3.CurrentRow.Index;
                if (Generic.ToInt32(dgvBase3["airpayid", currindex].Value.ToString()) > 0)
                {
                    if (strdel.Equals(""))
                        strdel += dgvBase3["airpayid", currindex].Value.ToString();
                    else
                        strdel += "," + dgvBase3["airpayid", currindex].Value.ToString();
                }
                dgvBase3.Rows.RemoveAt(currindex);
            }
        }
        //应付费用-参考其他费用
        private void btnpaydefault_Click(object sender, EventArgs e)
        {
            // Only the first row matching the chosen aoid is used. ao_tax goes into currencytax.
            GetAirChargeFrm frm = new GetAirChargeFrm();
            frm.ShowDialog();
            if (!"".Equals(frm.id))
            {
                DataTable temp = SqlHelper.DB_Select("select * from trd_aircost_otherpay where aoid=@aoid", new SqlParameter[] { new SqlParameter("@aoid", frm.id) });
                if (temp != null && temp.Rows.Count > 0)
                {
                    // A blank payable row is added first and then filled by column name.
                    dt_pay.Rows.Add(new object[]{ 0, airworkid, "", "", 
                        "", "", 1, 0d, "", 
                        0d,  "0.00%", 0d, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", 
                        "1" });
                    int rindex = dt_pay.Rows.Count - 1;
                    dt_pay.Rows[rindex]["payname"] = temp.Rows[0]["ao_paycodename"].ToString();
                    dt_pay.Rows[rindex]["payfullname"] = temp.Rows[0]["ao_payname"].ToString();
                    dt_pay.Rows[rindex]["price"] = Generic.ToDecimal(temp.Rows[0]["ao_account"].ToString());
                    dt_pay.Rows[rindex]["receiveaccount"] = Generic.ToDecimal(temp.Rows[0]["ao_account"].ToString());
                    dt_pay.Rows[rindex]["currency"] = temp.Rows[0]["ao_currency"].ToString();
                    dt_pay.Rows[rindex]["currencytax"] = temp.Rows[0]["ao_tax"].ToString();
                    dt_pay.Rows[rindex]["detail"] = temp.Rows[0]["ao_detail"].ToString();
                }
            }
        }
        //获取当前合同
        private void dgvBase1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click only records the contract id and loads nothing.
            airworkid = Generic.ToInt32(dgvBase1["airworkid", dgvBase1.CurrentRow.Index].Value.ToString());
        }
        /// <summary>
        /// bfirst is set before the tab switch so the tab-change handler's loadpay re-queries this
        /// contract's charges. setcontent then runs once more for the same row.
        /// </summary>
        private void dgvBase1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            airworkid = Generic.ToInt32(dgvBase1["airworkid", dgvBase1.CurrentRow.Index].Value.ToString());
            bfirst = true;
            tabControl1.SelectedTabIndex = 1;
            int curindex = dgvBase1.CurrentRow.Index;
            setcontent(curindex);
        }
    }
}
