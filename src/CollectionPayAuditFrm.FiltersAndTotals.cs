/*
 * Builds SQL filter strings for a write-off audit form from date, text and radio inputs, and
 * totals the write-off amounts of checked grid rows. Each filter handler rewrites one of the
 * shared fields strWhere, strWhere2 or strWhere3, then resets and rebinds the matching pager1,
 * pager2 or pager3. The strWhere2 handlers also rerun comboBoxEx4_SelectedIndexChanged afterwards.
 * The flag bmad decides whether the strWhere2 base condition demands an approved audit state,
 * while row checks and rate edits in dgvBase5 drive the recalculation of wf and the op_nooff and
 * taxes boxes, whose change refreshes total. dtprint copies the checked rows of the active tab's
 * grid into a table with display headers and records the tab in tabitem.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky.MyControl;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 核销审核
    /// </summary>
    public partial class CollectionPayAuditFrm : FormBase
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; null passes
        /// through unchanged. Example: ab'c becomes ab''c.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Restricts pager1 to rows whose ap_serialnumber belongs to an operation dated on or after
        /// today shifted by the number in txtdate, picking the date column by cbdate's index.
        /// Nothing happens unless cbdate, cbfb and txtdate all hold text.
        /// </summary>
        private void cbdatefind()
        {
            if (!"".Equals(cbdate.Text) && !"".Equals(cbfb.Text) && !"".Equals(txtdate.Text.Trim()))
            {
                // Choosing "前" makes the offset negative. Example: txtdate 3 with "前" gives -3, so
                // the SQL keeps dates no earlier than three days before today; with the other
                // choice it keeps dates from three days after today onward.
                int dayOffset = cn.tordelix.data.ERPSystem.Generic.ToInt32(txtdate.Text); if (cbfb.Text.Equals("前")) { dayOffset = -1 * dayOffset; }
                string dateFilter = " 1=1 ";
                // Indexes 0 and 1 test dates in view_oceanoper, indexes 2 to 8 test dates in
                // view_airoper, and any other index leaves only " 1=1 ". Today is sent as a
                // yyyy-MM-dd literal, so the window starts at midnight of the local date.
                if (cbdate.SelectedIndex == 0)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_oceanoper where serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_startboatdate))) ";
                }
                else if (cbdate.SelectedIndex == 1)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_oceanoper where serialnumber in (select serialnumber from view_oceanoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_arriveportdate))) ";
                }
                else if (cbdate.SelectedIndex == 2)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=a_operdate)) ";
                }
                else if  (cbdate.SelectedIndex == 3)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=ab_date)) ";
                }
                else if(cbdate.SelectedIndex == 4)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=ab_writeoffdate)) ";
                }
                else if  (cbdate.SelectedIndex == 5)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=ac_loadtime)) ";
                }
                else if  (cbdate.SelectedIndex == 6)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=etcoutdate)) ";
                }
                else if (cbdate.SelectedIndex == 7)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=etcentrydate)) ";
                }
                else if  (cbdate.SelectedIndex == 8)
                {
                    dateFilter += " and ap_serialnumber in (select serialnumber from view_airoper where (DATEADD(d, " + dayOffset + ",'" + System.DateTime.Now.ToString("yyyy-MM-dd") + "') <=c_date)) ";
                }
                // strWhere is replaced only when dgvBase1 has a current row, which ties the date
                // filter to the selected ap_settle; with no row selected, pager1 rebinds with
                // whatever strWhere held before.
                if (this.dgvBase1.CurrentRow != null)
                {
                    strWhere = dateFilter + " and ap_settle='" + EscapeSql(dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString()) + "' ";
                }
                // Going back to page 1 before rebinding makes a narrower result start from its
                // first page.
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }
        #region  应收款核销查询....................................................
        //应付款核销过滤
        private void textBoxX11_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search on serial_number. Every result keeps payment_type='2', and an
            // empty box lists all such rows.
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxX11.Text != null && !"".Equals(textBoxX11.Text))
                {
                    strWhere3 = " serial_number like '%" + EscapeSql(textBoxX11.Text.Trim()) + "%' and payment_type='2' ";
                }
                else
                {
                    strWhere3 = " 1=1 and payment_type='2' ";
                }
                pager3.PageCurrent = 1;
                pager3.Bind();
            }
        }
        /// <summary>
        /// Works like the serial-number search but matches set_object instead.
        /// </summary>
        private void textBoxX14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textBoxX14.Text != null && !"".Equals(textBoxX14.Text))
                {
                    strWhere3 = " set_object like '%" + EscapeSql(textBoxX14.Text.Trim()) + "%' and payment_type='2' ";
                }
                else
                {
                    strWhere3 = " 1=1 and payment_type='2' ";
                }
                pager3.PageCurrent = 1;
                pager3.Bind();
            }
        }

        /// <summary>
        /// Recomputes total as op_nooff plus taxes, rounded to 2 places with Math.Round's default
        /// banker's rounding. Example: 70 and 11.2 give 81.2.
        /// </summary>
        private void taxes_TextChanged(object sender, EventArgs e)
        {
            total.Text = (Math.Round(Generic.ToDecimal(op_nooff.Text) + Generic.ToDecimal(taxes.Text), 2)).ToString();
        }

        //客户名称
        private void rdo1_CheckedChanged(object sender, EventArgs e)
        {
            // Refreshes op_settle from the selected dgvBase1 row; without a selection the previous
            // op_settle is reused.
            if(dgvBase1.CurrentRow!=null)
                op_settle = dgvBase1["ap_settle", dgvBase1.CurrentRow.Index].Value.ToString();
            // rdo0, rdo1 and rdo2 pick audit states 未审, 已审 and 拒绝, while rdoall drops the state
            // condition but keeps the ap_settle match.
            if (rdo0.Checked)
            {
                strWhere = " ap_settle='" + EscapeSql(op_settle) + "' and  ap_auditstate='未审' ";
            }
            else if (rdo1.Checked)
            {
                strWhere = " ap_settle='" + EscapeSql(op_settle) + "' and  ap_auditstate='已审' ";
            }
            else if (rdo2.Checked)
            {
                strWhere = " ap_settle='" + EscapeSql(op_settle) + "' and  ap_auditstate='拒绝' ";
            }
            else if (rdoall.Checked)
            {
                strWhere = " ap_settle='" + EscapeSql(op_settle) + "' ";
            }
            // Every variant hides rows whose ap_nooff is zero.
            strWhere += " and ap_nooff<>0";
            pager1.PageCurrent = 1;
            pager1.Bind();
            FindDgvBase1();
        }
        //结算对象过滤
        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // With bmad set, SQL's AND binding tighter than OR makes this read (ap_nooff>0 and
                // approved) or (ap_taxsum=0 and ap_id not in trd_haswriteoff_list). Without bmad
                // the approval requirement goes away. Example: an unapproved row with ap_nooff 50
                // passes only when bmad is false.
                if (bmad)
                {
                    strWhere2 = " (ap_nooff>0 and ap_auditstate='已审' or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                // Limits the rows to the settlement unit selected in dgvBase6, when one is
                // selected.
                if (this.dgvBase6.CurrentRow != null)
                {
                    strWhere2 += " and ap_settle='" + EscapeSql(dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value.ToString()) + "'";
                }
                if (textBoxX1.Text != null && !"".Equals(textBoxX1.Text))
                {
                    // A serial-number match also forces ap_auditstate='已审', even when bmad is
                    // false.
                    strWhere2 += " and ap_serialnumber like '%" + EscapeSql(textBoxX1.Text.Trim()) + "%' and ap_auditstate='已审' ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                // comboBoxEx4_SelectedIndexChanged is called with a null sender and null args, so
                // that handler must not depend on either.
                comboBoxEx4_SelectedIndexChanged(null, null);
            }
        }
        //应收款核销过滤   提单号
        private void textBoxX5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The base condition and the dgvBase6 restriction are the same as in the
                // serial-number search; only the final clause differs.
                if (bmad)
                {
                    strWhere2 = " (ap_nooff>0 and ap_auditstate='已审' or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                if (this.dgvBase6.CurrentRow != null)
                {
                    strWhere2 += " and ap_settle='" + EscapeSql(dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value.ToString()) + "'";
                }
                // Keeps rows whose serial number appears in view_oceanair with the text in either
                // e_odrnomb or e_odrnohb. Unlike the serial and account searches, no approved
                // state is forced here.
                if (!"".Equals(textBoxX5.Text))
                {
                    strWhere2 += " and ap_serialnumber in (select serialnumber from view_oceanair where (e_odrnomb like '%" + EscapeSql(textBoxX5.Text.Trim()) + "%' or e_odrnohb like '%" + EscapeSql(textBoxX5.Text.Trim()) + "%')) ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                comboBoxEx4_SelectedIndexChanged(null, null);
            }
        }
        //封条号
        private void textBoxX6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bmad)
                {
                    strWhere2 = " (ap_nooff>0 and ap_auditstate='已审' or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                if (this.dgvBase6.CurrentRow != null)
                {
                    strWhere2 += " and ap_settle='" + EscapeSql(dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value.ToString()) + "'";
                }
                if (!"".Equals(textBoxX6.Text))
                {
                    // Keeps rows whose serial number has a trd_packingtype_cl record with a
                    // matching cl_sealnumber.
                    strWhere2 += " and ap_serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_sealnumber like '%" + EscapeSql(textBoxX6.Text.Trim()) + "%') ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                comboBoxEx4_SelectedIndexChanged(null, null);
            }
        }
        //对账明细
        private void textBoxX7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (bmad)
                {
                    strWhere2 = " (ap_nooff>0 and ap_auditstate='已审' or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                if (this.dgvBase6.CurrentRow != null)
                {
                    strWhere2 += " and ap_settle='" + EscapeSql(dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value.ToString()) + "'";
                }
                if (textBoxX7.Text != null && !"".Equals(textBoxX7.Text))
                {
                    // Account-number matches, like serial-number matches, are limited to approved
                    // rows.
                    strWhere2 += " and ap_accountno like '%" + EscapeSql(textBoxX7.Text.Trim()) + "%' and  ap_auditstate='已审' ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                comboBoxEx4_SelectedIndexChanged(null, null);
            }
        }

        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box inverts the IsSelected flag of every dgvBase5 row, and unchecking
            // does nothing, so each new check flips the selection again. Example: rows that were
            // checked, unchecked become unchecked, checked.
            if (checkBoxX1.Checked)
            {
                for (int i = 0; i < dgvBase5.Rows.Count; i++)
                {
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        dgvBase5["IsSelected", i].Value = false;
                    }
                    else if (!Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        dgvBase5["IsSelected", i].Value = true;
                    }
                }
            }
        }


        #endregion
        #region  核销审核程序....................................................
        /// <summary>
        /// Returns a table of the checked rows in the active grid, with columns renamed to display
        /// headers. tabItem3 uses dgvBase5 and sets tabitem to 1, and tabItem2 uses dgvBase3 and
        /// sets it to 2. Any other tab returns null and leaves tabitem unchanged.
        /// </summary>
        public DataTable dtprint()
        {
            DataTable dt = null;
            if (tabControl1.SelectedTab.Name.Equals("tabItem3"))
            {
                tabitem = 1;
                // Clone copies the bound table's columns without its rows, so the result holds
                // only the rows copied below.
                dt = ((dgvBase5.DataSource as BindingSource).DataSource as DataTable).Clone();
                for (int i = 0; i < dgvBase5.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgvBase5.Rows[i];
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        DataRow newRow = dt.NewRow();
                        foreach (DataGridViewColumn dc in dgvBase5.Columns)
                        {
                            // Cells are copied by grid column name, so every grid column needs a
                            // same-named column in the bound table or the DataRow indexer throws.
                            newRow[dc.Name] = dr.Cells[dc.Name].Value;
                        }
                        dt.Rows.Add(newRow);
                    }
                }
                // Each name renamed here must exist in the table; for an absent name the column
                // indexer returns null and the assignment throws.
                dt.Columns["ap_serialnumber"].ColumnName = "流水号";
                dt.Columns["ap_paycnname"].ColumnName = "费用名称";
                dt.Columns["ap_currency"].ColumnName = "币种";
                dt.Columns["ap_paysum"].ColumnName = "应付金额";
                dt.Columns["ap_nooff"].ColumnName = "未核销金额";
                dt.Columns["ap_thisoff"].ColumnName = "本次核销金额";
                dt.Columns["ap_offtax"].ColumnName = "核销汇率";
                dt.Columns["ap_offcurrency"].ColumnName = "核销币种";
                dt.Columns["ap_tax"].ColumnName = "税率";
                dt.Columns["ap_offtaxmoney"].ColumnName = "含税核销金额";
                dt.Columns["ap_exchangetax"].ColumnName = "换算汇率";
                dt.Columns["ap_noofftaxmoney"].ColumnName = "不含税核销金额";
                dt.Columns["ap_odrno"].ColumnName = "提单号";
                dt.Columns["ap_sealno"].ColumnName = "封条号";
                dt.Columns["ap_accountno"].ColumnName = "对账单号";
                dt.Columns["ap_settlemethod"].ColumnName = "结算方式";
                dt.Columns["ap_settle"].ColumnName = "结算单位";
                dt.Columns["ap_payname"].ColumnName = "费用类型";
                dt.Columns["ap_boxno"].ColumnName = "箱号";
                dt.Columns["ap_localtax"].ColumnName = "本位币汇率";
                dt.Columns["ap_auditstate"].ColumnName = "审核状态";
                dt.Columns["ap_audittime"].ColumnName = "审核时间";
                dt.Columns["ap_auditer"].ColumnName = "审核人";
                dt.Columns["ap_description"].ColumnName = "附加说明";
                dt.Columns["ap_isback"].ColumnName = "是否退改";
                dt.Columns["ap_taxsum"].ColumnName = "含税金额";
            }
            else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                tabitem = 2;
                dt = ((dgvBase3.DataSource as BindingSource).DataSource as DataTable).Clone();
                for (int i = 0; i < dgvBase3.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgvBase3.Rows[i];
                    if (Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                    {
                        DataRow newRow = dt.NewRow();
                        foreach (DataGridViewColumn dc in dgvBase3.Columns)
                        {
                            newRow[dc.Name] = dr.Cells[dc.Name].Value;
                        }
                        dt.Rows.Add(newRow);//把行加入dt
                    }
                }
                dt.Columns["examine"].ColumnName = "审核状态";
                dt.Columns["payment_order"].ColumnName = "收款单号";
                dt.Columns["set_object"].ColumnName = "结算对象";
                dt.Columns["currency"].ColumnName = "币种";
                dt.Columns["payment_date"].ColumnName = "结算日期";
                dt.Columns["amount_money"].ColumnName = "核销金额";
                dt.Columns["fina_expenses"].ColumnName = "财务费用";
                dt.Columns["exch_gains"].ColumnName = "汇兑损益";
                dt.Columns["taxes"].ColumnName = "税金";
                dt.Columns["tax_total"].ColumnName = "含税合计";
                dt.Columns["remarks"].ColumnName = "备注";
                dt.Columns["handling"].ColumnName = "经手人";
                dt.Columns["serial_number"].ColumnName = "流水号";
                dt.Columns["time_modifi"].ColumnName = "最近修改时间";
                dt.Columns["modifier"].ColumnName = "最近修改人";
                dt.Columns["bank_account"].ColumnName = "银行账号";
                dt.Columns["audit"].ColumnName = "审核人";
                dt.Columns["review_time"].ColumnName = "审核时间";
                dt.Columns["payment_type"].ColumnName = "收付类型";
            }
            return dt;
        }
        #endregion............................................................

        #region  核销处理..................................................................
        /// <summary>
        /// Opens FindpayFrm modally and, when its str is non-empty, applies the returned condition
        /// to the active tab: str for tabItem1 and tabItem3, stroff for tabItem2.
        /// </summary>
        private void btnfind_Click(object sender, EventArgs e)
        {
            FindpayFrm fr = new FindpayFrm();
            fr.ShowDialog();
            if (!"".Equals(fr.str))
            {
                if (tabControl1.SelectedTab.Name.Equals("tabItem1"))
                {
                    strWhere = " 1=1 "+fr.str;
                    pager1.PageCurrent = 1;
                    pager1.Bind();
                }
                else if (tabControl1.SelectedTab.Name.Equals("tabItem3"))
                {
                    strWhere2 = " 1=1 " + fr.str;

                    // Unlike the text searches, bmad here requires ap_nooff>0 with approval and no
                    // zero-tax alternative; without bmad the usual combined condition is appended.
                    if (bmad)
                    {
                        strWhere2 += " and ap_nooff>0 and ap_auditstate='已审'";
                    }
                    else
                    {
                        strWhere2 += " and (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                    }
                    pager2.PageCurrent = 1;
                    pager2.Bind();
                    comboBoxEx4_SelectedIndexChanged(null, null);
                }
                else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
                {
                    strWhere3 = " 1=1 " +fr.stroff;
                    pager3.PageCurrent = 1;
                    pager3.Bind();
                }
            }

            // Runs whether or not a search was applied. It reloads dgvBase1 with each distinct
            // ap_settle and, through the left join, its customer full name, which is null when no
            // trd_customer.custname matches.
            DataTable dt3 = SqlHelper.DB_Select("SELECT DISTINCT trd_oceanpayable.ap_settle, trd_customer.cust_fullname FROM trd_oceanpayable LEFT OUTER JOIN " +
                                  " trd_customer ON trd_oceanpayable.ap_settle = trd_customer.custname");
            dgvBase1.DataSource = dt3;
            dgvBase1.AllowUserToAddRows = false;
            Generic.SetDgvTitle(dgvBase1, new string[] { "ap_settle,应收客户", "cust_fullname,客户名称" });
        }

        /// <summary>
        /// A click on the IsSelected cell flips its flag by hand, then recomputes the totals with
        /// the same steps as selectedhx.
        /// </summary>
        private void dgvBase5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase5.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
            {
                if (!Generic.ToBoolean(dgvBase5["IsSelected", e.RowIndex].Value))
                {
                    dgvBase5["IsSelected", e.RowIndex].Value = true;
                }
                else
                {
                    dgvBase5["IsSelected", e.RowIndex].Value = false;
                }
                decimal sum = 0; decimal taxs = 0;
                int rowCount = dgvBase5.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    decimal sign = 1m;
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        if (Generic.ToDecimal(dgvBase5["ap_offtax", i].Value.ToString()) >= 0)
                        {
                            if (dgvBase5["types", i].Value.ToString().Equals("1"))
                            {
                                sign = 1;
                            }
                            else
                            {
                                sign = -1;
                            }
                            sum += sign * Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString());
                            decimal taxRate = Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100;
                            taxs += sign * Math.Round(Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                        }
                    }
                }
                wf = Math.Round(sum, 2) + taxs;
                op_nooff.Text = Math.Abs(Math.Round(sum, 2)).ToString();
                taxes.Text = Math.Abs(taxs).ToString();
            }
        }
        /// <summary>
        /// Totals the checked dgvBase5 rows into wf, op_nooff and taxes. Rows with negative
        /// ap_offtax are skipped, a types value of "1" adds a row and any other value subtracts it.
        /// Each row's tax is ap_noofftaxmoney times ap_tax, with "%" removed and divided by 100,
        /// rounded to 4 places. Example: a types 1 row of 100 at 13% and a types 2 row of 30 at 6%
        /// give sum 70 and taxs 13 - 1.8 = 11.2, so wf is 81.2.
        /// </summary>
        private void selectedhx()
        {
            decimal sum = 0; decimal taxs = 0;
            int rowCount = dgvBase5.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                decimal sign = 1m;
                if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                {
                    if (Generic.ToDecimal(dgvBase5["ap_offtax", i].Value.ToString()) >= 0)
                    {
                        if (dgvBase5["types", i].Value.ToString().Equals("1"))
                        {
                            sign = 1;
                        }
                        else
                        {
                            sign = -1;
                        }
                        sum += sign * Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString());
                        decimal taxRate = Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100;
                        taxs += sign * Math.Round(Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                    }
                }
            }
            // wf keeps the sign, while both boxes show absolute values; a net sum of -70 displays
            // as 70.
            wf = Math.Round(sum, 2) + taxs;
            // op_nooff is set before taxes, so taxes_TextChanged computes total from the new
            // op_nooff.
            op_nooff.Text = Math.Abs(Math.Round(sum, 2)).ToString();
            taxes.Text = Math.Abs(taxs).ToString();
        }
        private void dgvBase5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // && binds tighter than ||, so an edit to ap_thisoff always recalculates, while an
            // IsSelected edit recalculates only when bchange is true.
            if (bchange && dgvBase5.Columns[e.ColumnIndex].Name.Equals("IsSelected") || dgvBase5.Columns[e.ColumnIndex].Name.Equals("ap_thisoff"))
            {
                // This pass adds every checked row with no sign, no ap_offtax check and no
                // rounding of the sum, and it leaves wf unchanged.
                decimal sum = 0; decimal taxs = 0;
                int rowCount = dgvBase5.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        sum += Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString());
                        decimal taxRate = Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100;
                        taxs += Math.Round(Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                    }
                }
                op_nooff.Text = (sum).ToString();
                taxes.Text = (taxs).ToString();
            }
        }
        /// <summary>
        /// Having any handler attached, even an empty one, stops the grid from showing its default
        /// error dialog for cell values that fail to parse or format.
        /// </summary>
        private void dgvBase5_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// When focus leaves offtax, every checked row takes that rate and is set to write off its
        /// whole ap_nooff. The four assignments must stay in this order because each one reads the
        /// value set just before it.
        /// </summary>
        private void offtax_Leave(object sender, EventArgs e)
        {
            if (dgvBase5.RowCount > 0)
            {
                for (int i = 0; i < dgvBase5.RowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value))
                    {
                        dgvBase5["ap_offtax", i].Value = Generic.ToDecimal(offtax.Text.Trim());
                        dgvBase5["ap_thisoff", i].Value = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value);
                        // Example: ap_nooff 200 at rate 7.1 with ap_tax "13%" gives ap_offtaxmoney
                        // 1420.00, then ap_noofftaxmoney 1420 / 1.13 = 1256.64.
                        dgvBase5["ap_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString()) * Generic.ToDecimal(dgvBase5["ap_offtax", i].Value), 2);
                        dgvBase5["ap_noofftaxmoney", i].Value = Math.Round((Generic.ToDecimal(dgvBase5["ap_offtaxmoney", i].Value.ToString()) / (1 + Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100)), 2);
                    }
                }
                // selectedhx runs last so the displayed totals come from the signed pass over the
                // updated rows.
                selectedhx();
            }
        }



        #endregion...............................................................................
    }
}
