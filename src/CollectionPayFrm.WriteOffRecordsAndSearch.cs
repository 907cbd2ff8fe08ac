/*
 * Handles the write-off side of the receivable/payable settlement form: reversing one write-off,
 * approving and unapproving write-off records, showing a record's detail lines, and many search
 * boxes. The reversal runs every read, amount restore and delete on one SqlConnection and one
 * SqlTransaction, so either all of it is committed or all of it is rolled back. The search
 * handlers rebuild one of the shared filter strings (strWhere, strWhere2 or strWhere3), reset the
 * matching pager to page 1 and call Bind. Several handlers read the current row of dgvBase1,
 * dgvBase3 or dgvBase6, so what they do depends on which row has focus.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using System.Management;
using System.Data;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 收付核销管理
    /// </summary>
    public partial class CollectionPayFrm : FormBase
    {
        /// <summary>
        /// Reverses the write-off selected in dgvBase3. Each detail line's amount goes back onto
        /// its receivable or payable row, then the header, detail and prepayment rows for that id
        /// are deleted. On success pager2 and pager3 are rebound and dgvBase4 is reloaded.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            // The handler stops when IsAudit returns true for "H_J2_7"; only a false result lets
            // the reversal go on.
            if (Util.IsAudit(FormMain.user.audit, "H_J2_7"))
            {
                MessageBox.Show("权限不足!");
                return;
            }

            // This check pass runs before any database work. It returns as soon as a second
            // selected row is seen, so any rows after it are not checked.
            int selectedCount = 0;
            for (int i = 0; i < dgvBase3.RowCount; i++)
            {
                // Calls ToString on the cell value directly, so the IsSelected cell is expected to
                // hold a value in every row.
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    selectedCount = selectedCount + 1;

                    if (selectedCount > 1)
                    {
                        MessageBox.Show("一次只能选择一条数据!");
                        return;
                    }

                    // A selected row whose examine column reads "已审" blocks the reversal; it has
                    // to be unapproved first with buttonX2.
                    if ("已审".Equals(dgvBase3["examine", i].Value.ToString()))
                    {
                        MessageBox.Show("已审单据请先取消审核,再取消核销.");
                        return;
                    }
                }
            }

            if (selectedCount == 0)
            {
                MessageBox.Show("请选择数据!");
                return;
            }

            // isOK is read after the finally block, so the grids are refreshed only when the
            // commit went through.
            bool isOK = false;
            string strid = "";
            int rowCount = dgvBase3.RowCount;

            // The same conn and tran are passed to every select, Update2 and Delete below, so a
            // throw anywhere rolls back every change made so far.
            SqlConnection conn = SqlHelper.getConnection();
            SqlTransaction tran = conn.BeginTransaction();
            try
            {
                DataTable DT = null;
                // The check above allows at most one selected row, so strid ends up holding a
                // single id even though the join supports commas.
                for (int i = 0; i < rowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                    {
                        if ("".Equals(strid))
                        {
                            strid = strid + dgvBase3["id", i].Value.ToString();
                        }
                        else
                        {
                            strid = strid + "," + dgvBase3["id", i].Value.ToString();
                        }

                        // Loads the detail lines of the selected header inside the transaction,
                        // before the Delete calls further down remove those rows.
                        DT = SqlHelper.DB_Select(conn, tran, "select * from trd_haswriteoff_list where ha_id=" + dgvBase3["id", i].Value.ToString());
                        if (DT.Rows.Count > 0)
                        {
                            for (int j = 0; j < DT.Rows.Count; j++)
                            {
                                // payment_type "1" sends the line to trd_oceanpay keyed by op_id.
                                // "2" sends it to trd_oceanpayable, using the same detail column
                                // op_id as ap_id. Lines with any other type are skipped.
                                if (DT.Rows[j]["payment_type"].ToString().Equals("1"))//应收费用
                                {
                                    trd_oceanpay op = new trd_oceanpay();
                                    op.op_id = Generic.ToInt32(DT.Rows[j]["op_id"].ToString());

                                    DataTable OP_DT = SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpay where op_id=" + DT.Rows[j]["op_id"].ToString());
                                    // If the receivable row no longer exists, the line is skipped
                                    // without error and the deletes still run.
                                    if (OP_DT.Rows.Count > 0)
                                    {
                                        // Adds the line's ap_thisoff back onto the stored
                                        // op_nooff, op_thisoff and op_offtaxmoney. Example: stored
                                        // op_nooff 200 with a line of 50 gives 250.
                                        op.op_nooff = Generic.ToDecimal(OP_DT.Rows[0]["op_nooff"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        op.op_thisoff = Generic.ToDecimal(OP_DT.Rows[0]["op_thisoff"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        op.op_offtaxmoney = Generic.ToDecimal(OP_DT.Rows[0]["op_offtaxmoney"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        op.op_writeoff = -1 * Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        // The pre-tax open amount is op_nooff divided by (rate/100
                                        // + 1). The rate is stored with a "%" sign, which is
                                        // removed first. Example: 250 with op_tax "25%" gives 250
                                        // / 1.25 = 200.
                                        op.op_noofftaxmoney = op.op_nooff / (Generic.ToDecimal(OP_DT.Rows[0]["op_tax"].ToString().Replace("%", "")) / 100 + 1);
                                        op.op_isback = "1";
                                        // A zero result from Update2 is turned into an exception,
                                        // which sends control to the catch and rolls back
                                        // everything.
                                        if (op.Update2(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("更新应收费用数据失败!");
                                        }
                                    }
                                }
                                else if (DT.Rows[j]["payment_type"].ToString().Equals("2"))
                                {
                                    trd_oceanpayable op = new trd_oceanpayable();
                                    op.ap_id = Generic.ToInt32(DT.Rows[j]["op_id"].ToString());

                                    // Builds the query from the already parsed ap_id rather than
                                    // the raw column text.
                                    DataTable OP_DT = SqlHelper.DB_Select(conn, tran, "select * from trd_oceanpayable where ap_id=" + op.ap_id + " ");
                                    // A missing payable row is skipped the same way as a missing
                                    // receivable row.
                                    if (OP_DT.Rows.Count > 0)
                                    {
                                        op.ap_nooff = Generic.ToDecimal(OP_DT.Rows[0]["ap_nooff"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        op.ap_thisoff = Generic.ToDecimal(OP_DT.Rows[0]["ap_thisoff"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        op.ap_offtaxmoney = Generic.ToDecimal(OP_DT.Rows[0]["ap_offtaxmoney"].ToString()) + Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        // ap_writeoff carries the negative of this amount, which
                                        // Update2 adds to the stored total. Example: 50 written
                                        // off takes 50 off it.
                                        op.ap_writeoff = -1 * Generic.ToDecimal(DT.Rows[j]["ap_thisoff"].ToString());
                                        // Same formula as the receivable side. Example: ap_nooff
                                        // 110 with ap_tax "10%" gives 110 / 1.1 = 100.
                                        op.ap_noofftaxmoney = op.ap_nooff / (Generic.ToDecimal(OP_DT.Rows[0]["ap_tax"].ToString().Replace("%", "")) / 100 + 1);
                                        op.ap_isback = "1";
                                        // A zero result from this Update2 also throws and rolls
                                        // back the whole reversal.
                                        if (op.Update2(conn, tran, FormMain.user) == 0)
                                        {
                                            throw new Exception("更新应付费用数据失败!");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (!"".Equals(strid))
                {
                    string[] list = strid.Split(',');
                    trd_haswriteoff writeOff = new trd_haswriteoff();
                    // The deletes run in order: header, detail list, then the matching bank fund
                    // (prepayment) rows, all by the same id array. The first one that fails
                    // throws, and the rollback undoes the amount updates made above.
                    if (writeOff.Delete(conn, tran, list, FormMain.user))
                    {
                        trd_haswriteoff_list writeOffList = new trd_haswriteoff_list();
                        if (!writeOffList.Delete(conn, tran, list, FormMain.user))
                        {
                            throw new Exception("删除已销账详细信息失败!");
                        }
                        trd_prepayment prepayment = new trd_prepayment();
                        if (!prepayment.Delete(conn, tran, list, FormMain.user))
                        {
                            throw new Exception("删除对应银行资金信息失败!");
                        }
                    }
                    else
                    {
                        throw new Exception("删除已销账信息失败!");
                    }
                }

                // Commit is reached only when no step has thrown.
                tran.Commit();
                isOK = true;
                MessageBox.Show("取消核销成功!");
            }
            catch (Exception ex)
            {
                isOK = false;
                // The rollback undoes every Update2 and Delete made on this transaction. The
                // message then shows the exception text after the failure notice.
                tran.Rollback();
                MessageBox.Show("操作失败!" + ex.Message);
            }
            finally
            {
                // Closing in finally releases the connection on both the commit path and the
                // rollback path.
                conn.Close();
            }

            if (isOK)
            {
                // Both pagers go back to page 1, because the reversal changes which rows they
                // list.
                pager2.PageCurrent = 1;
                pager2.Bind();

                pager3.PageCurrent = 1;
                pager3.Bind();

                //已核销列表刷新
                string trd_id = "0";
                // With an empty grid, trd_id stays "0", and the detail query below is run with
                // ha_id=0.
                if (dgvBase3.RowCount > 0)
                {
                    trd_id = dgvBase3["id", dgvBase3.CurrentRow.Index].Value.ToString();
                }
                // This call uses the overload without conn or tran, because the transaction is
                // already finished and its connection closed.
                DataTable FR_DT = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=" + trd_id);
                dgvBase4.DataSource = FR_DT;
                dgvBase4.AllowUserToAddRows = false;
                // Each argument pairs a column name with its header text, separated by a comma.
                Generic.SetDgvTitle(dgvBase4, "serial_number,流水号", "payname,费用名称", "paymethod,结算方式", "currency,币种", "payaccount,应收付金额", "op_nooff,未核销金额", "ap_thisoff,本次核销金额", "ap_offtax,核销汇率", "ap_offcurrency,核销币种", "ap_offtaxmoney,含税核销金额");
            }
        }

        /// <summary>
        /// Approves every checked write-off record in dgvBase3. It sets examine to "1" and records
        /// the staff name and the current time to the minute as auditor and review time. Nothing
        /// happens, and no message is shown, when no row is checked or when Update1 returns false.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string strid = "";
            // Unlike the reversal, this gathers every checked row, so several records can be
            // approved at once.
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(strid))
                    {
                        strid = dgvBase3["id", i].Value.ToString();
                    }
                    else
                    {
                        strid = strid + "," + dgvBase3["id", i].Value.ToString();
                    }
                }
            }
            if (!"".Equals(strid))
            {
                string[] ids = strid.Split(',');
                trd_haswriteoff entity = new trd_haswriteoff();
                entity.examine = "1";
                entity.audit = FormMain.user.staffname;
                entity.review_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                // Update1 gets the ids as an array split from the comma-joined string. pager3 is
                // rebound only on success.
                if (entity.Update1(ids, FormMain.user))
                {
                    MessageBox.Show("审核成功!");
                    this.pager3.PageCurrent = 1;
                    this.pager3.Bind();
                }
            }
        }

        /// <summary>
        /// Reverses approval for every checked record. It sets examine to "0" and blanks the
        /// auditor and review time. Like buttonX1_Click, it gives no feedback when nothing is
        /// checked or when the update fails.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string strid = "";
            for (int i = 0; i < dgvBase3.Rows.Count; i++)
            {
                if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(strid))
                    {
                        strid = dgvBase3["id", i].Value.ToString();
                    }
                    else
                    {
                        strid = strid + "," + dgvBase3["id", i].Value.ToString();
                    }
                }
            }
            if (!"".Equals(strid))
            {
                string[] ids = strid.Split(',');
                trd_haswriteoff entity = new trd_haswriteoff();
                entity.examine = "0";
                entity.audit = "";
                entity.review_time = "";
                if (entity.Update1(ids, FormMain.user))
                {
                    MessageBox.Show("反审核成功!");
                    this.pager3.PageCurrent = 1;
                    this.pager3.Bind();
                }
            }
        }

        /// <summary>
        /// Shows the detail lines of the clicked write-off record in dgvBase4. It reads the grid's
        /// CurrentRow instead of the event's row index.
        /// </summary>
        private void dgvBase3_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase3.Rows.Count > 0)
            {
                int rowIndex = dgvBase3.CurrentRow.Index;

                // Parsing the id to an int means the query text below gets only a number from the
                // cell.
                int trd_id = Generic.ToInt32(dgvBase3["id", rowIndex].Value.ToString());

                DataTable FR_DT = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=" + trd_id);
                dgvBase4.DataSource = FR_DT;
                dgvBase4.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase4, "serial_number,流水号", "payname,费用名称", "paymethod,结算方式", "currency,币种", "payaccount,应收付金额", "op_nooff,未核销金额", "ap_thisoff,本次核销金额", "ap_offtax,核销汇率", "ap_offcurrency,核销币种", "ap_offtaxmoney,含税核销金额");
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button losing the check and the one gaining it. The
        /// Checked test makes the rebind happen once per switch, for the newly chosen filter.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                this.strWhere3 = " examine='已审' and payment_type='1' ";
                this.pager3.PageCurrent = 1;
                this.pager3.Bind();
            }
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                this.strWhere3 = " examine='未审' and payment_type='1' ";
                this.pager3.PageCurrent = 1;
                this.pager3.Bind();
            }
        }

        /// <summary>
        /// Shows both approved and unapproved records; like its two siblings, it keeps payment_type
        /// fixed at '1'.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                this.strWhere3 = " 1=1  and payment_type='1' ";
                this.pager3.PageCurrent = 1;
                this.pager3.Bind();
            }
        }

        /// <summary>
        /// On Enter, rebuilds strWhere from the audit-state radio buttons, a part of the serial
        /// number, and the settlement party of the current dgvBase1 row. If none of rdo0, rdo1 or
        /// rdo2 is checked, no audit-state condition is added. Single quotes are doubled before the
        /// text goes into the SQL literal. Example: "AB" with rdo1 gives " 1=1  and
        /// op_auditstate='已审' and op_serialnumber like '%AB%' ".
        /// </summary>
        private void txtserial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere = " 1=1 ";
                if (rdo0.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='未审'";
                }
                else if (rdo1.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='已审'";
                }
                else if (rdo2.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='拒绝'";
                }
                // The emptiness test uses the untrimmed text, so input of only spaces passes and
                // trims to like '%%'.
                if (!"".Equals(txtserial.Text))
                {
                    strWhere = strWhere + " and op_serialnumber like '%" + txtserial.Text.Trim().Replace("'", "''") + "%' ";
                }
                if (null != dgvBase1.CurrentRow)
                {
                    // Narrows the search to the settlement party of the row focused in dgvBase1,
                    // whenever that grid has a current row.
                    strWhere = strWhere + " and op_settle='" + dgvBase1["op_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Same build as txtserial_KeyDown, but matches serial numbers whose view_oceanair row has
        /// the text in e_odrnomb or e_odrnohb.
        /// </summary>
        private void textBoxX2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere = " 1=1 ";
                if (rdo0.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='未审'";
                }
                else if (rdo1.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='已审'";
                }
                else if (rdo2.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='拒绝'";
                }
                if (!"".Equals(textBoxX2.Text.Trim()))
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanair where (e_odrnomb like '%" + textBoxX2.Text.Trim().Replace("'", "''") + "%' or e_odrnohb like '%" + textBoxX2.Text.Trim().Replace("'", "''") + "%')) ";
                }
                if (null != dgvBase1.CurrentRow)
                {
                    strWhere = strWhere + " and op_settle='" + dgvBase1["op_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Same build, but matches serial numbers through trd_packingtype_cl rows whose
        /// cl_sealnumber contains the text.
        /// </summary>
        private void textBoxX3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere = " 1=1 ";
                if (rdo0.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='未审'";
                }
                else if (rdo1.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='已审'";
                }
                else if (rdo2.Checked)
                {
                    strWhere = strWhere + " and op_auditstate='拒绝'";
                }
                if (!"".Equals(textBoxX3.Text.Trim()))
                {
                    strWhere = strWhere + " and op_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_sealnumber like '%" + textBoxX3.Text.Trim().Replace("'", "''") + "%') ";
                }
                if (null != dgvBase1.CurrentRow)
                {
                    strWhere = strWhere + " and op_settle='" + dgvBase1["op_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Matches serial numbers by cl_boxnumber. Unlike its siblings, it adds no audit-state
        /// condition, so the rdo buttons are ignored here.
        /// </summary>
        private void txtbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere = " 1=1 ";
                if (txtbox.Text != null && !"".Equals(txtbox.Text))
                {
                    strWhere = strWhere + " and op_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_boxnumber like '%" + txtbox.Text.Trim().Replace("'", "''") + "%') ";
                }
                if (null != dgvBase1.CurrentRow)
                {
                    strWhere = strWhere + " and op_settle='" + dgvBase1["op_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// Pressing Enter in the day count and changing the date type both run the same date
        /// search.
        /// </summary>
        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbdatefind();
            }
        }

        private void cbdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbdatefind();
        }

        /// <summary>
        /// Runs only when the date type, the before/after choice and the day count are all filled.
        /// The filter keeps rows whose chosen date is on or after today plus num days.
        /// </summary>
        private void cbdatefind()
        {
            if (!"".Equals(cbdate.Text) && !"".Equals(cbfb.Text) && !"".Equals(txtdate.Text.Trim()))
            {
                // "前" makes the offset negative. Example: "3" with "前" gives -3, so the condition
                // is DATEADD(d, -3, today) <= the date, which keeps dates from three days ago
                // onward.
                int num = Generic.ToInt32(txtdate.Text);

                if (cbfb.Text.Equals("前"))
                {
                    num = -1 * num;
                }

                // strWhere is reset here, so any audit-state or text filter from the other search
                // boxes is dropped.
                strWhere = " 1=1 ";
                // SelectedIndex 0 to 8 each pick one view_oceanoper date column. Any other index
                // adds no date condition, leaving only " 1=1 " and the settlement condition.
                if (cbdate.SelectedIndex == 0)
                {
                    // The date string is today's local date in yyyy-MM-dd form. The server's
                    // DATEADD then moves it by num days.
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_startboatdate))) ";

                }
                else if (cbdate.SelectedIndex == 1)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_arriveportdate))) ";

                }
                else if (cbdate.SelectedIndex == 2)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=e_operdate)) ";

                }
                else if (cbdate.SelectedIndex == 3)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_date)) ";

                }
                else if (cbdate.SelectedIndex == 4)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_cutofftime)) ";

                }
                else if (cbdate.SelectedIndex == 5)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=t_loaddate)) ";

                }
                else if (cbdate.SelectedIndex == 6)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=outwaredate)) ";

                }
                else if (cbdate.SelectedIndex == 7)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=entrywaredate)) ";

                }
                else if (cbdate.SelectedIndex == 8)
                {
                    strWhere = strWhere + " and op_serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=entrust_customsdate)) ";

                }
                // This handler matches the settlement party with like '%...%', while the other
                // search handlers use equality.
                if (null != dgvBase1.CurrentRow)
                {
                    strWhere = strWhere + " and op_settle like '%" + dgvBase1["op_settle", dgvBase1.CurrentRow.Index].Value.ToString().Replace("'", "''") + "%'";
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// On Enter, rebuilds strWhere3 from the examine radio buttons and a part of serial_number.
        /// payment_type='1' is always appended. With radioButton5 checked, no examine condition is
        /// added.
        /// </summary>
        private void textBoxX11_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere3 = " 1=1 ";
                if (radioButton8.Checked)
                {
                    strWhere3 = strWhere3 + " and examine='未审'";
                }
                else if (radioButton6.Checked)
                {
                    strWhere3 = strWhere3 + " and examine='已审'";
                }
                if (textBoxX11.Text != null && !"".Equals(textBoxX11.Text))
                {
                    strWhere3 = strWhere3 + " and serial_number like '%" + textBoxX11.Text.Trim().Replace("'", "''") + "%'";
                }
                strWhere3 = strWhere3 + " and payment_type='1' ";
                pager3.PageCurrent = 1;
                pager3.Bind();
            }
        }

        /// <summary>
        /// Same as textBoxX11_KeyDown, but matches set_object instead of serial_number. Again it
        /// always ends with payment_type='1'.
        /// </summary>
        private void textBoxX14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                strWhere3 = " 1=1 ";
                if (radioButton6.Checked)
                {
                    strWhere3 = strWhere3 + " and examine='已审'";
                }
                else if (radioButton8.Checked)
                {
                    strWhere3 = strWhere3 + " and examine='未审'";
                }
                if (!"".Equals(textBoxX14.Text.Trim()))
                {
                    strWhere3 = strWhere3 + " and set_object like '%" + textBoxX14.Text.Trim().Replace("'", "''") + "%' ";
                }
                strWhere3 = strWhere3 + " and payment_type='1' ";
                pager3.PageCurrent = 1;
                pager3.Bind();
            }
        }

        /// <summary>
        /// total shows op_nooff plus taxes, rounded to two places. decimal Math.Round rounds halves
        /// to even by default, so 100 + 6.125 shows 106.12.
        /// </summary>
        private void taxes_TextChanged(object sender, EventArgs e)
        {
            total.Text = Math.Round(Generic.ToDecimal(op_nooff.Text) + Generic.ToDecimal(taxes.Text), 2) + "";
        }

        /// <summary>
        /// On Enter, rebuilds strWhere2 for the list of open items. When bmad is set, the base
        /// condition keeps approved rows with op_nooff &gt; 0. When bmad is not set, it keeps any
        /// row with op_nooff &gt; 0. Either way, it also keeps zero-tax-sum rows that have not yet
        /// appeared in any write-off detail. SQL binds and tighter than or, so the bmad form groups
        /// as (op_nooff&gt;0 and approved) or (...).
        /// </summary>
        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bmad)
                {
                    strWhere2 = " (op_nooff>0 and op_auditstate='已审' or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                // Here the settlement party comes from the current row of dgvBase6, not dgvBase1.
                if (null != dgvBase6.CurrentRow)
                {
                    strWhere2 = strWhere2 + " and op_settle='" + dgvBase6["op_settle", dgvBase6.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                if (textBoxX1.Text != null && !"".Equals(textBoxX1.Text))
                {
                    strWhere2 = strWhere2 + " and op_serialnumber like '%" + textBoxX1.Text.Trim().Replace("'", "''") + "%' ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();

                // After the rebind, the currency handler is called directly with null sender and
                // args.
                op_offcurrency_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Same build as textBoxX1_KeyDown, but matches serial numbers through e_odrnomb or
        /// e_odrnohb in view_oceanair. It also calls the currency handler afterwards.
        /// </summary>
        private void textBoxX4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bmad)
                {
                    strWhere2 = " (op_nooff>0 and op_auditstate='已审' or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                if (null != dgvBase6.CurrentRow)
                {
                    strWhere2 = strWhere2 + " and op_settle='" + dgvBase6["op_settle", dgvBase6.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                if (textBoxX4.Text != null && !"".Equals(textBoxX4.Text))
                {
                    strWhere2 = strWhere2 + " and op_serialnumber in (select serialnumber from view_oceanair where (e_odrnomb like '%" + textBoxX4.Text.Trim().Replace("'", "''") + "%' or e_odrnohb like '%" + textBoxX4.Text.Trim().Replace("'", "''") + "%')) ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();

                op_offcurrency_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Same build, but matches serial numbers through cl_sealnumber in trd_packingtype_cl. It
        /// also ends by calling the currency handler.
        /// </summary>
        private void textBoxX5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bmad)
                {
                    strWhere2 = " (op_nooff>0 and op_auditstate='已审' or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                if (null != dgvBase6.CurrentRow)
                {
                    strWhere2 = strWhere2 + " and op_settle='" + dgvBase6["op_settle", dgvBase6.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                if (textBoxX5.Text != null && !"".Equals(textBoxX5.Text))
                {
                    strWhere2 = strWhere2 + " and op_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_sealnumber like '%" + textBoxX5.Text.Trim().Replace("'", "''") + "%') ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();

                op_offcurrency_SelectedIndexChanged(null, null);
            }
        }
    }
}
