/*
 * Supports the receivable write-off and write-off record tabs by turning search input into SQL
 * filter text in strWhere, strWhere2 and strWhere3, which the pagers use when they rebind. Each
 * search resets its pager to page 1 before binding, and write-off searches then rerun the currency
 * handler against the new rows. The IsSelected column of dgvBase5 and dgvBase3 is the shared
 * selection state: the select-all box flips it, the print export copies the rows it marks, and the
 * rate field fills in amounts for them. The bmad flag decides whether write-off lists also require
 * audited charges.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class CollectionPayFrm : FormBase
    {
        private void textBoxX6_KeyDown(object sender, KeyEventArgs e)
        {

            // Only Enter runs the search, and strWhere2 is rebuilt from scratch each time, so
            // filters from earlier searches do not pile up.
            if (e.KeyCode == Keys.Enter)
            {
                // Because "and" binds tighter than "or", the audit check applies only to charges
                // with an open balance; zero-amount charges not yet in trd_haswriteoff_list are
                // listed either way.
                if (bmad)
                {
                    strWhere2 = " (op_nooff>0 and op_auditstate='已审' or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                // The settlement party on the current dgvBase6 row narrows the list; single quotes
                // are doubled because the value is spliced into the SQL text.
                if (dgvBase6.CurrentRow != null)
                {
                    strWhere2 += " and op_settle='" + dgvBase6["op_settle", dgvBase6.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                }
                if (textBoxX6.Text != null && !"".Equals(textBoxX6.Text))
                {

                    // The statement number is matched as a substring, so "12" also finds "A1203".
                    strWhere2 += " and op_accountno like '%" + textBoxX6.Text.Trim().Replace("'", "''") + "%' ";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                // Called with null arguments so the currency logic reruns against the freshly
                // bound rows.
                op_offcurrency_SelectedIndexChanged(null, null);
            }
        }
        //全选
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            // Each row's IsSelected is inverted rather than set to the box's new state, so
            // toggling the box swaps ticked and unticked rows.
            for (int i = 0; i < dgvBase5.Rows.Count; i++)
            {
                if (true == Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                {
                    dgvBase5["IsSelected", i].Value = false;
                }
                else if (false == Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                {
                    dgvBase5["IsSelected", i].Value = true;
                }
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        public DataTable dtprint()
        {
            // Stays null and is returned as null when the audit tab is active, since only the
            // write-off and record tabs are exported.
            DataTable dt = null;
            if (tabControl1.SelectedTab.Name.Equals("pay"))
            {
                // tab records which layout the exported rows came from: 1 for write-off, 2 for
                // write-off records.
                tab = 1;
                // Clone copies only the bound table's columns, so the export holds just the ticked
                // rows and none of the page's other data.
                dt = ((dgvBase5.DataSource as BindingSource).DataSource as DataTable).Clone();
                for (int i = 0; i < dgvBase5.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgvBase5.Rows[i];
                    if (true == Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        DataRow drn = dt.NewRow();
                        foreach (DataGridViewColumn dc in dgvBase5.Columns)
                        {
                            // Values are copied by grid column name, so every grid column needs a
                            // same-named column in the bound table.
                            drn[dc.Name] = dr.Cells[dc.Name].Value;
                        }
                        dt.Rows.Add(drn);
                    }

                }
                // The renames to Chinese captions must come after the copy loop, which still
                // addresses columns by their field names.
                dt.Columns["op_serialnumber"].ColumnName = "流水号";
                dt.Columns["op_paycnname"].ColumnName = "费用名称";
                dt.Columns["op_currency"].ColumnName = "币种";
                dt.Columns["op_paysum"].ColumnName = "应收金额";
                dt.Columns["op_nooff"].ColumnName = "未核销金额";
                dt.Columns["op_thisoff"].ColumnName = "本次核销金额";
                dt.Columns["op_offtax"].ColumnName = "核销汇率";
                dt.Columns["op_offcurrency"].ColumnName = "核销币种";
                dt.Columns["op_tax"].ColumnName = "税率";
                dt.Columns["op_offtaxmoney"].ColumnName = "含税核销金额";
                dt.Columns["op_exchangetax"].ColumnName = "换算汇率";
                dt.Columns["op_noofftaxmoney"].ColumnName = "不含税核销金额";
                dt.Columns["op_odrno"].ColumnName = "提单号";
                dt.Columns["op_sealno"].ColumnName = "封条号";
                dt.Columns["op_accountno"].ColumnName = "对账单号";
                dt.Columns["op_settlemethod"].ColumnName = "结算方式";
                dt.Columns["op_settle"].ColumnName = "结算单位";
                dt.Columns["op_payname"].ColumnName = "费用类型";
                dt.Columns["op_boxno"].ColumnName = "箱号";
                dt.Columns["op_localtax"].ColumnName = "本位币汇率";
                dt.Columns["op_auditstate"].ColumnName = "审核状态";
                dt.Columns["op_audittime"].ColumnName = "审核时间";
                dt.Columns["op_auditer"].ColumnName = "审核人";
                dt.Columns["op_description"].ColumnName = "附加说明";
                dt.Columns["op_isback"].ColumnName = "是否退改";
                dt.Columns["op_taxsum"].ColumnName = "含税金额";
            }
            else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                tab = 2;
                dt = ((dgvBase3.DataSource as BindingSource).DataSource as DataTable).Clone();
                for (int i = 0; i < dgvBase3.Rows.Count; i++)
                {
                    DataGridViewRow dr = dgvBase3.Rows[i];
                    if (true == Generic.ToBoolean(dgvBase3["IsSelected", i].Value.ToString()))
                    {
                        DataRow drn = dt.NewRow();
                        foreach (DataGridViewColumn dc in dgvBase3.Columns)
                        {
                            drn[dc.Name] = dr.Cells[dc.Name].Value;
                        }
                        dt.Rows.Add(drn);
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

        private void btnfind_Click(object sender, EventArgs e)
        {
            FindreasFrm f = new FindreasFrm();
            f.ShowDialog();
            // An empty f.str leaves every filter as it was; only the settlement-party list below
            // is reloaded.
            if (!"".Equals(f.str))
            {
                if (tabControl1.SelectedTab.Name.Equals("tabItem1"))
                {
                    // The leading " 1=1 " lets the conditions in f.str, appended directly, start
                    // with a connective.
                    strWhere = " 1=1 " + f.str;
                    pager1.PageCurrent = 1;
                    pager1.Bind();
                }
                else if (tabControl1.SelectedTab.Name.Equals("pay"))
                {
                    if (bmad)
                    {
                        // The write-off tab keeps the same open-balance and bmad audit limits as
                        // the statement-number search, on top of the advanced conditions.
                        strWhere2 = " 1=1 " + f.str + " and (op_auditstate='已审' and op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                    }
                    else
                    {
                        strWhere2 = " 1=1 " + f.str + " and (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                    }
                    pager2.PageCurrent = 1;
                    pager2.Bind();
                    op_offcurrency_SelectedIndexChanged(null, null);
                }
                else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
                {
                    // The record tab takes f.stroff instead of f.str.
                    strWhere3 = " 1=1 " + f.stroff;
                    pager3.PageCurrent = 1;
                    pager3.Bind();
                }
            }
            // Runs after every search, whatever the tab or dialog result, listing each distinct
            // op_settle; the left join leaves cust_fullname empty when no customer name matches.
            System.Data.DataTable dt = SqlHelper.DB_Select(@"SELECT DISTINCT trd_oceanpay.op_settle, trd_customer.cust_fullname
FROM         trd_oceanpay LEFT OUTER JOIN
                      trd_customer ON trd_oceanpay.op_settle = trd_customer.custname", new SqlParameter[0]);
            dgvBase1.DataSource = dt;
            dgvBase1.AllowUserToAddRows = false;
            Generic.SetDgvTitle(dgvBase1, "op_settle,应收客户", "cust_fullname,客户名称");
        }

        /// <summary>
        /// Handling DataError with an empty body stops the grid from showing its default error
        /// dialog when a cell value cannot be shown or stored.
        /// </summary>
        private void dgvBase5_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }


        private void offtax_Leave(object sender, EventArgs e)
        {
            if (dgvBase5.RowCount > 0)     
            {
                for (int i = 0; i < dgvBase5.RowCount; i++)
                {

                    // Only ticked rows take the new rate; unticked rows keep their amounts.
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value))
                    {
                        dgvBase5["op_offtax", i].Value = Generic.ToDecimal(offtax.Text.Trim());
                        // The full open balance is used, so any amount typed earlier into
                        // op_thisoff for a ticked row is replaced.
                        dgvBase5["op_thisoff", i].Value = Generic.ToDecimal(dgvBase5["op_nooff", i].Value);
                        // Example: balance 100, rate 7.1, tax "6%" gives 710.00 including tax and
                        // 710 / 1.06 = 669.81 excluding it; the percent sign is stripped before
                        // dividing by 100.
                        dgvBase5["op_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_thisoff", i].Value.ToString()) * Generic.ToDecimal(dgvBase5["op_offtax", i].Value),2);
                        dgvBase5["op_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_offtaxmoney", i].Value.ToString()) / (1 + Generic.ToDecimal(dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100),2);
                    }
                }
                // selectWriteOff runs only after every ticked row has been updated, and only when
                // the grid has rows.
                selectWriteOff();
            }

        }
    }
}
