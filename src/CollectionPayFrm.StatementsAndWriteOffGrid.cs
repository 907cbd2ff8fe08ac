/*
 * Runs the receivables write-off tab and the written-off history tab of the collection form, and
 * creates or clears statement numbers on charge rows. Opening the pay tab lists settlement parties
 * that still have an open balance in dgvBase6. It then builds the strWhere2 filter for the first
 * party and rebinds pager2, which fills dgvBase5; clicking a party in dgvBase6 rebuilds that
 * filter. Edits in dgvBase5 recompute rate, tax-inclusive and tax-exclusive amounts, then refresh
 * totals through selectWriteOff into wf, op_nooff and taxes. When bmad is set, every filter also
 * requires an audit state, and bchange keeps dgvBase5_CellValueChanged idle until the pay tab has
 * been set up.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Data;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using FastReport;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using cn.tordelix.sky.MyControl;
using DevComponents.DotNetBar;

namespace cn.tordelix.sky
{
    public partial class CollectionPayFrm : cn.tordelix.data.ERPSystem.FormBase
    {
        /// <summary>
        /// Branches on the selected tab's Name: "pay" sets up the write-off grids and "tabItem2"
        /// the history grids; any other tab does nothing.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab.Name.Equals("pay"))
            {
                DataTable dt = null;
                // Both queries list a party when one of its rows has op_writeoff below op_taxsum,
                // or is a zero-total row with no entry in trd_haswriteoff_list; with bmad set,
                // op_auditstate = '1' is added.
                if (bmad)
                {
                    dt = SqlHelper.DB_Select("select distinct op_settle,cust_fullname from trd_oceanpay left join trd_customer on op_settle=custname where op_auditstate = '1' and op_writeoff<op_taxsum or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list))");
                }
                else
                {
                    dt = SqlHelper.DB_Select("select distinct op_settle,cust_fullname from trd_oceanpay left join trd_customer on op_settle=custname where op_writeoff<op_taxsum or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list))");
                }
                dgvBase6.DataSource = dt;
                dgvBase6.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase6, new string[] { "op_settle,应收客户", "cust_fullname,客户名称" });
                // " 1=2" matches no row, so when no party is listed pager2 binds an empty grid
                // rather than all rows.
                strWhere2 = " 1=2";
                if (dgvBase6.RowCount > 0)
                {
                    if (bmad)
                    {
                        // The first listed party is preselected, with single quotes doubled so a
                        // name containing an apostrophe stays inside the SQL literal. A row
                        // qualifies with a positive op_nooff, plus op_auditstate '已审' when bmad is
                        // set, or as an unlisted zero-total row.
                        strWhere2 = " op_settle='" + dgvBase6["op_settle", 0].Value.ToString().Replace("'", "''") + "' and ((op_auditstate='已审' and op_nooff>0) or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list))) ";
                    }
                    else
                    {
                        strWhere2 = " op_settle='" + dgvBase6["op_settle", 0].Value.ToString().Replace("'", "''") + "' and (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list))) ";
                    }
                }
                // The page is reset to 1 before Bind so the new filter is shown from its first
                // page.
                pager2.PageCurrent = 1;
                pager2.Bind();
                dgvBase5.AllowUserToAddRows = false;
                dgvBase5.EditMode = DataGridViewEditMode.EditOnEnter;
                // SetDgvTitle takes "column,title" pairs.
                Generic.SetDgvTitle(dgvBase5, new string[] { "op_serialnumber,流水号", 
                "op_paycnname,费用名称", "op_currency,币种", "op_paysum,应收金额", "op_nooff,未核销金额", 
                "op_thisoff,本次核销金额", "op_offtax,核销汇率", "op_offcurrency,核销币种", "op_tax,税率", 
                "op_offtaxmoney,含税核销金额", "op_exchangetax,汇率", "op_noofftaxmoney,不含税核销金额", 
                "op_odrno,提单号", "op_sealno,封条号", "op_accountno,对账单号", "op_settlemethod,结算方式",
                "op_settle,结算单位", "op_payname,费用简称", 
                "op_boxno,柜号", "op_localtax,本位币汇率", "op_auditstate,收款审核", "op_auditer,审核人", 
                "op_audittime,审核时间", "op_description,附件说明", "op_isback,是否退改" });
                // Of the titled columns, op_offtax, op_offcurrency, op_offtaxmoney,
                // op_noofftaxmoney and op_accountno are not made read-only here. The first, third
                // and fourth are the ones dgvBase5_CellEndEdit reacts to.
                dgvBase5.Columns["op_serialnumber"].ReadOnly = true;
                
                dgvBase5.Columns["op_paycnname"].ReadOnly = true;
                dgvBase5.Columns["op_currency"].ReadOnly = true;
                dgvBase5.Columns["op_paysum"].ReadOnly = true;
                dgvBase5.Columns["op_nooff"].ReadOnly = true;
                dgvBase5.Columns["op_thisoff"].ReadOnly = true;
                dgvBase5.Columns["op_tax"].ReadOnly = true;
                dgvBase5.Columns["op_exchangetax"].ReadOnly = true;
                dgvBase5.Columns["op_odrno"].ReadOnly = true;
                dgvBase5.Columns["op_sealno"].ReadOnly = true;
                dgvBase5.Columns["op_settlemethod"].ReadOnly = true;
                dgvBase5.Columns["op_settle"].ReadOnly = true;
                dgvBase5.Columns["op_payname"].ReadOnly = true;
                dgvBase5.Columns["op_boxno"].ReadOnly = true;
                dgvBase5.Columns["op_localtax"].ReadOnly = true;
                dgvBase5.Columns["op_auditstate"].ReadOnly = true;
                dgvBase5.Columns["op_auditer"].ReadOnly = true;
                dgvBase5.Columns["op_audittime"].ReadOnly = true;
                dgvBase5.Columns["op_description"].ReadOnly = true;
                dgvBase5.Columns["op_isback"].ReadOnly = true;
                if (op_offcurrency.Items.Count > 0)
                {
                    op_offcurrency.SelectedIndex = 0;
                }
                // Called directly with null arguments so it runs even when SelectedIndex was
                // already 0 and no change event fired; the handler therefore has to accept a null
                // sender and args.
                op_offcurrency_SelectedIndexChanged(null,null);
                // From here on, dgvBase5_CellValueChanged recomputes totals when IsSelected
                // changes; before this it does nothing.
                bchange = true;
            }
            else if(tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                pager3.PageCurrent = 1;
                pager3.Bind();
                dgvBase3.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase3, new string[] { "examine,审核", 
                "payment_order,收款单号", 
                "set_object,结算对象", "currency,核销币种",
                "payment_date,结算日期", "amount_money,核销金额", 
                "fina_expenses,财务费用", "exch_gains,汇兑损益", "taxes,税金",
                 "tax_total,含税合计", "remarks,备注", "handling,经手人",
                 "serial_number,流水号", "bank_account,银行", "audit,审核人",
                 "review_time,审核时间" });
                // With dgvBase3 empty, collid stays "0", so dgvBase4 is still bound to whatever
                // rows have ha_id 0.
                string collid="0";
                if (dgvBase3.RowCount > 0)
                {
                    collid = dgvBase3["id", dgvBase3.CurrentRow.Index].Value.ToString();
                }
                DataTable dtp = SqlHelper.DB_Select("select * from trd_haswriteoff_list where ha_id=@ha_id", new SqlParameter[] { new SqlParameter("@ha_id", collid) });
                dgvBase4.DataSource = dtp;
                dgvBase4.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase4, new string[] { "serial_number,流水号", "payname,费用名称", 
                "paymethod,结算方式", "currency,币种", "payaccount,应收付金额", "op_nooff,未核销金额", "ap_thisoff,本次核销金额", 
                "ap_offtax,核销汇率", "ap_offcurrency,核销币种", "ap_offtaxmoney,含税核销金额"
                });
            }
        }


        /// <summary>
        /// Gives the rows ticked in dgvBase2 a new statement number in op_accountno, but only if
        /// every one of them is audited and has no number yet.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            // A true result from Util.IsAudit for right H_J2_3 is treated as insufficient
            // permission, and the handler stops with a message.
            if (Util.IsAudit(FormMain.user.audit, "H_J2_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            int count = dgvBase2.RowCount;
            string ids = "";
            // Builds a comma-terminated id list from the ticked rows, for example "12,15,".
            for (int i = 0; i < count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    ids += dgvBase2["op_id", i].Value.ToString() + ",";
                }
            }
            if (!"".Equals(ids))
            {
                // ids0 splits the comma-terminated string and so ends with an empty element, and
                // it is what Update1 receives; ids1 drops the final comma for the query.
                string[] ids0 = ids.Split(',');
                bool canCreate = true;
                string ids1 = ids.Substring(0, ids.Length - 1);

                string[] idList = ids1.Split(',');
                // One named parameter per id keeps the IN list parameterized; for example "12,15"
                // becomes "in(@id0,@id1)".
                SqlParameter[] idParams = new SqlParameter[idList.Length];
                string idNames = "";
                for (int j = 0; j < idList.Length; j++)
                {
                    idParams[j] = new SqlParameter("@id" + j, idList[j]);
                    idNames += (j > 0 ? "," : "") + "@id" + j;
                }
                DataTable dt1 = SqlHelper.DB_Select("select * from trd_oceanpay where op_id in(" + idNames + ") ", idParams);//提供审核
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        string audit = dt1.Rows[i]["op_auditstate"].ToString();
                        string accountno = dt1.Rows[i]["op_accountno"].ToString();
                        // Audit state "0" or "2", or an existing op_accountno, on any row stops
                        // the whole batch at the first such row, and nothing is updated.
                        if ("0".Equals(audit) || "2".Equals(audit))
                        {
                            MessageBox.Show("未审核或拒绝不能生成对账单!");
                            canCreate = false;
                            break;
                        }
                        else if (accountno != null && !"".Equals(accountno))
                        {
                            MessageBox.Show("已生成对账单,不能重复!");
                            canCreate = false;
                            break;
                        }
                    }
                }
                if (canCreate)
                {
                    // ProductionBill returns "" when the serial dialog gives no number, and the
                    // handler aborts before any update.
                    string pmt = ProductionBill();
                    if ("".Equals(pmt))
                    {
                        MessageBox.Show("未设置应收对账单规则!");
                        return;
                    }
                    trd_oceanpay t2 = new trd_oceanpay();
                    t2.op_accountno = pmt;
                    // Update1 is taken to return the number of changed rows, so any positive count
                    // counts as success.
                    if (0 < t2.Update1(ids0, FormMain.user))
                    {
                        MessageBox.Show("生成对账单成功!");
                    }
                    else { MessageBox.Show("生成对账单失败!"); }
                }

            }
            else
            {
                MessageBox.Show("请选择数据!");
            }
        }
        /// <summary>
        /// Clears op_accountno on the ticked dgvBase2 rows by passing "" to Update1; it needs right
        /// H_J2_4 and checks neither audit state nor an existing number.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_4"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            int count = dgvBase2.RowCount;
            string ids = "";
            for (int i = 0; i < count; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    ids += dgvBase2["op_id", i].Value.ToString() + ",";
                }
            }
            if (!"".Equals(ids))
            {
                string[] ids0 = ids.Split(',');
                trd_oceanpay t2 = new trd_oceanpay();
                t2.op_accountno = "";
                if (0 < t2.Update1(ids0, FormMain.user))
                {
                    MessageBox.Show("取消对账单成功!");
                }
                else { MessageBox.Show("取消对账单失败!"); }
            }
            else
            {
                MessageBox.Show("请选择数据!");
            }
        }

        /// <summary>
        /// Asks the serial-number dialog, rule 5, for a new statement number and advances the
        /// rule's current serial past it. It returns "" when none is produced.
        /// </summary>
        public string ProductionBill()
        {
            SerialNumberCreateFrm frm = new SerialNumberCreateFrm(5);
            frm.ShowDialog();
            // Advance runs only once the dialog has produced a number, so closing it empty leaves
            // the rule's serial where it was.
            if (!"".Equals(frm.serialnumber)){
                frm.Advance();
                return frm.serialnumber;  
            }
            return "";
        }

        private void dgvBase6_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase6.RowCount > 0)
            {
                // Uses CurrentRow rather than the clicked row index to pick the party.
                int selectRow = dgvBase6.CurrentRow.Index;
                // The party is kept in the op_settle field, not a local, so it stays set after the
                // click.
                op_settle = dgvBase6["op_settle", selectRow].Value.ToString();//结算对象
                if (bmad)
                {
                    strWhere2 = " op_settle='" + op_settle.Replace("'", "''") + "' and ((op_auditstate='已审' and op_nooff>0) or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " op_settle='" + op_settle.Replace("'", "''") + "' and (op_nooff>0 or (op_taxsum=0 and op_id not in (select op_id from trd_haswriteoff_list)))";
                }
                pager2.PageCurrent = 1;
                pager2.Bind();
                // Re-runs the currency handler after the rebind so it acts on the new party's
                // rows.
                op_offcurrency_SelectedIndexChanged(null,null);
            }
        }

        private void dgvBase5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvBase5_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase5.Rows.Count > 0)
            {
                string celledit = dgvBase5.Columns[e.ColumnIndex].Name;
                // Editing op_offtax resets op_thisoff to the full op_nooff, then sets
                // tax-inclusive = thisoff × rate and tax-exclusive = inclusive / (1 + tax/100).
                // Example: nooff 100, rate 7, tax "6%" gives op_offtaxmoney 700.00 and
                // op_noofftaxmoney 700 / 1.06 = 660.377…, which rounds to 660.38.
                if (celledit.Equals("op_offtax"))
                {
                    // The edited row index is stored in the row field.
                    row = e.RowIndex;
                    dgvBase5["op_thisoff", row].Value = Generic.ToDecimal(dgvBase5["op_nooff", row].Value);

                    dgvBase5["op_offtaxmoney", row].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_thisoff", row].Value.ToString()) * Generic.ToDecimal(dgvBase5["op_offtax", row].Value), 2);
                    // "%" is stripped so a tax shown as "6%" parses as 6.
                    dgvBase5["op_noofftaxmoney", row].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_offtaxmoney", row].Value.ToString()) / (1m + Generic.ToDecimal(dgvBase5["op_tax", row].Value.ToString().Replace("%", "")) / 100), 2);
                }
                else if (celledit.Equals("op_offtaxmoney") || celledit.Equals("op_noofftaxmoney"))
                {
                    // Editing one side derives the other from the row's tax, for example 660.38 ×
                    // 1.06 = 700.0028, which rounds to 700.00.
                    if (celledit.Equals("op_offtaxmoney"))
                    {
                        dgvBase5["op_noofftaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_offtaxmoney", e.RowIndex].Value.ToString()) / (1m + Generic.ToDecimal(dgvBase5["op_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100), 2);
                    }
                    else if (celledit.Equals("op_noofftaxmoney"))
                    {
                        dgvBase5["op_offtaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_noofftaxmoney", e.RowIndex].Value.ToString()) * (1m + Generic.ToDecimal(dgvBase5["op_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100), 2);
                    }
                    // After either edit, the row's write-off currency is overwritten with the
                    // combo's currency, so the row then passes the currency test used when summing
                    // totals.
                    dgvBase5["op_offcurrency", e.RowIndex].Value = op_offcurrency.Text;

                    // In the same currency, the written-off amount equals the tax-inclusive
                    // amount; otherwise it is converted back through the rate, for example 700 / 7
                    // = 100.00.
                    if (dgvBase5["op_currency", e.RowIndex].Value.ToString().Equals(dgvBase5["op_offcurrency", e.RowIndex].Value.ToString()))
                    {
                        dgvBase5["op_thisoff", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_offtaxmoney", e.RowIndex].Value.ToString()), 2);
                    }
                    else
                    {
                        // A zero rate leaves op_thisoff as it was instead of dividing by zero.
                        if (0m != Generic.ToDecimal(dgvBase5["op_offtax", e.RowIndex].Value.ToString()))
                        {
                            dgvBase5["op_thisoff", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["op_offtaxmoney", e.RowIndex].Value.ToString()) / Generic.ToDecimal(dgvBase5["op_offtax", e.RowIndex].Value.ToString()), 2);
                            
                        }
                    }
                }
                // This check runs after an edit to any column. When op_thisoff exceeds op_nooff
                // (say 100.01 against 100), the message shows and the handler returns with the
                // computed values still in the cells and the totals not refreshed.
                if (Generic.ToDecimal(dgvBase5["op_thisoff", e.RowIndex].Value) > Generic.ToDecimal(dgvBase5["op_nooff", e.RowIndex].Value))
                {
                    MessageBox.Show("本次核销金额不能大于未核销金额!");
                    return;
                }
                else
                {
                    selectWriteOff();
                }
            }
        }

        /// <summary>
        /// Toggles the tick by hand, then recomputes wf, op_nooff and taxes with the same loop as
        /// selectWriteOff.
        /// </summary>
        private void dgvBase5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase5.Columns[e.ColumnIndex].Name.Equals("IsSelected"))//操作收费项目信息
            {
                if (!Generic.ToBoolean(dgvBase5["IsSelected", e.RowIndex].Value))
                {
                    // Setting Value raises dgvBase5_CellValueChanged at once, and the totals
                    // computed below then overwrite what that handler wrote.
                    dgvBase5["IsSelected", e.RowIndex].Value = true;
                }
                else
                {
                    dgvBase5["IsSelected", e.RowIndex].Value = false;
                }
                decimal netTotal = 0m;
                decimal taxTotal = 0m;
                int rows = dgvBase5.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    decimal sign = 1m;
                    // Rows with a negative op_offtax are skipped even when ticked.
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(dgvBase5["op_offtax", i].Value.ToString()) >= 0m)
                    {
                        if (dgvBase5["op_offcurrency", i].Value.ToString().Equals(op_offcurrency.Text))
                        {
                            if (dgvBase5["types", i].Value.ToString().Equals("0"))
                            {
                                sign = 1m;
                            }
                            else
                            {
                                sign = -1m;
                            }
                            netTotal += sign * Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString());
                            decimal taxRate = Generic.ToDecimal(dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100;
                            // Each row's tax is rounded to 4 places before summing, while the net
                            // total is only rounded at the end.
                            taxTotal += sign * Math.Round(Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                        }
                    }
                }
                // wf keeps the signed result, with net rounded to 2 places plus the 4-place tax
                // sum. The text boxes show absolute values, so net −50.00 and tax −3.0000 give wf
                // −53.00 but display "50.00" and "3.0000".
                wf = (Math.Round(netTotal, 2) + taxTotal);
                op_nooff.Text = Math.Abs(Math.Round(netTotal, 2)) + "";
                taxes.Text = Math.Abs(taxTotal) + "";
            }
        }
        /// <summary>
        /// Recomputes the write-off totals from the currently selected rows. It only counts rows
        /// whose write-off currency matches the currency in the op_offcurrency box, so rows priced
        /// in another currency are left out. Rows whose "types" is "0" add to the total and all
        /// other rows subtract. Example: selected rows with 100.00 and 50.00 net at 6%, the second
        /// of a non-zero type, give netTotal 50.00 and taxTotal 6.0000 - 3.0000 = 3.0000.
        /// </summary>
        private void selectWriteOff()
        {
            decimal netTotal = 0m;
            decimal taxTotal = 0m;
            int rows = dgvBase5.RowCount;
            for (int i = 0; i < rows; i++)
            {
                decimal sign = 1m;
                // Ticked rows with a negative op_offtax are left out of the totals.
                if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(dgvBase5["op_offtax", i].Value.ToString()) >= 0m)
                {
                    if (dgvBase5["op_offcurrency", i].Value.ToString().Equals(op_offcurrency.Text))
                    {
                        if (dgvBase5["types", i].Value.ToString().Equals("0"))
                        {
                            sign = 1m;
                        }
                        else
                        {
                            sign = -1m;
                        }
                        netTotal += sign * Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString());
                        decimal taxRate = Generic.ToDecimal(dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100;
                        taxTotal += sign * Math.Round(Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                    }
                }
            }
            // wf keeps the signed sum, while the two text boxes show magnitudes only.
            wf = (Math.Round(netTotal, 2) + taxTotal);
            op_nooff.Text = Math.Abs(Math.Round(netTotal, 2)) + "";
            taxes.Text = Math.Abs(taxTotal) + "";
        }

        
        /// <summary>
        /// When bchange is set and IsSelected changes, sums every ticked row with no currency, sign
        /// or op_offtax test, and leaves wf unchanged.
        /// </summary>
        private void dgvBase5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (bchange && dgvBase5.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
            {
                decimal netTotal = 0m;
                decimal taxTotal = 0m;
                int rows = dgvBase5.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        netTotal += Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString());
                        decimal taxRate = Generic.ToDecimal(dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100;
                        taxTotal += Math.Round(Generic.ToDecimal(dgvBase5["op_noofftaxmoney", i].Value.ToString()) * taxRate, 4);
                    }
                }
                // The net total is written unrounded and signed here, unlike the absolute, rounded
                // values the other totals write to the same boxes.
                op_nooff.Text = netTotal + "";
                taxes.Text = taxTotal + "";
            }
        }

    }
}
