/*
 * Event handlers for a form that copy choices from drop-down lists into the current cell of two
 * grids, dgvBasepay and dgvBase6, then fill the cells in the same row that depend on that choice.
 * When a currency is picked, a query on trd_tax looks up a rate between that currency and lcur at
 * operdate; the result is rounded to two places and written into a rate column, and picking lcur
 * itself writes 1. When a payment item is picked, names, default currency and settle values are
 * copied from the dtpn2 row at the same index as the list item. On leaving a list, typed text is
 * checked against rows of dtpn2 or dtas and a message is shown when nothing matches. Two buttons
 * add a default payable row to dt and remove selected rows from dgvBasepay, keeping the removed
 * ids in strreceive before rectotal runs.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class OceanpayFrm : FormBase 
    {
        private void curlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing to write into without a current cell, so the selection is ignored.
            if (dgvBasepay.CurrentCell == null) return;
            if (dgvBasepay.Rows.Count > 0)
            {
                // The chosen text is stored even when operdate is empty; only the rate lookup
                // below is skipped.
                dgvBasepay.CurrentCell.Value = curlist.Text;
                if (!"".Equals(operdate))
                {
                    // Choosing the local currency lcur needs no lookup, and the else branch writes
                    // a rate of 1.
                    if (!dgvBasepay.CurrentCell.Value.ToString().Equals(lcur))
                    {
                        string cur = dgvBasepay.CurrentCell.Value.ToString();
                        // The CASE first tries a trd_tax row converting lcur to cur that is valid
                        // at operdate and returns basecount/tax, taking the latest enddate.
                        // Failing that, it tries the reverse pair and returns tax/basecount. With
                        // neither, it returns -1.00. Example: basecount 100 and tax 650 give 0.15
                        // in the first direction; the same numbers in the reverse direction give
                        // 6.50.
                        DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate order by enddate desc) else -1.00 end as tax ",
                            new SqlParameter[] { new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", cur), new SqlParameter("@operdate", operdate ?? "") });
                        // The rounded value is written as returned, so when no rate exists the
                        // cell gets -1.00.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // The edited column picks the rate cell to fill: column 7 fills
                            // op_localtax and column 21 fills op_exchangetax. Any other column
                            // only gets the currency text.
                            if (dgvBasepay.CurrentCell.ColumnIndex == 7)
                                dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                            else if (dgvBasepay.CurrentCell.ColumnIndex == 21)
                                dgvBasepay["op_exchangetax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        if (dgvBasepay.CurrentCell.ColumnIndex == 7)
                            dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = 1m;
                        else if (dgvBasepay.CurrentCell.ColumnIndex == 21)
                            dgvBasepay["op_exchangetax", dgvBasepay.CurrentRow.Index].Value = 1m;
                    }
                } 
            }
        }


        private void auditlist_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void pnlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.Rows.Count > 0)
            {
                dgvBase6.CurrentCell.Value = pnlist.Text;
                // The list index is used directly as a row index into dtpn2, so pnlist must be
                // filled in the same order as dtpn2's rows.
                int payIndex = pnlist.SelectedIndex;
                dgvBase6["ap_paycnname", dgvBase6.CurrentCell.RowIndex].Value = dtpn2.Rows[payIndex]["payfullname"].ToString();
                dgvBase6["ap_payenname", dgvBase6.CurrentCell.RowIndex].Value = dtpn2.Rows[payIndex]["payenglishname"].ToString();
                dgvBase6["ap_currency", dgvBase6.CurrentCell.RowIndex].Value = dtpn2.Rows[payIndex]["defaultcurrency"].ToString();
                dgvBase6["ap_iscommission", dgvBase6.CurrentCell.RowIndex].Value = dtpn2.Rows[payIndex]["commision"].ToString();
                // paytypeid maps to a settle value: "0", "1" and "2" use apsettle[0] to [2], and
                // "4" uses apsettle[3]. "3", "5", "6" and any other value leave ap_settle as it
                // was.
                if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("0"))
                {
                    dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = apsettle[0];
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("1"))
                {
                    dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = apsettle[1];
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("2"))
                {
                    dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = apsettle[2];
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("3"))
                {
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("4"))
                {
                    dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = apsettle[3];
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("5"))
                {
                }
                else if (dtpn2.Rows[payIndex]["paytypeid"].ToString().Equals("6"))
                {
                }
                // The currency compared here is the default currency just copied from dtpn2. This
                // lookup runs whatever operdate holds.
                if (!dgvBase6["ap_currency", dgvBase6.CurrentCell.RowIndex].Value.ToString().Equals(lcur))
                {
                    string cur = dgvBase6["ap_currency", dgvBase6.CurrentCell.RowIndex].Value.ToString();
                    // Same CASE lookup as in curlist_SelectedIndexChanged, giving basecount/tax,
                    // tax/basecount or -1.00.
                    DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate order by enddate desc) else -1.00 end as tax ",
                        new SqlParameter[] { new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", cur), new SqlParameter("@operdate", operdate ?? "") });
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = 1m;
                }
            }
        }

        private void pnlist_Leave(object sender, EventArgs e)
        {
            // Leaving the list checks typed text in findpay2; picking with the mouse is handled by
            // pnlist_SelectedIndexChanged.
            findpay2();
        }

        private void aslist_Leave(object sender, EventArgs e)
        {
            // Empty text, or no customer table, clears ap_settle.
            if (dtas != null && !"".Equals(aslist.Text.Trim()))
            {
                bool found = false;
                for (int i = 0; i < dtas.Rows.Count; i++)
                {
                    // Each row whose custname equals the trimmed text sets ap_settle. The match is
                    // exact and case-sensitive.
                    if (dtas.Rows[i]["custname"].ToString().Equals(aslist.Text.Trim()))
                    {
                        found = true;
                        dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = aslist.Text.Trim();
                    }
                }
                if (!found)
                {
                    // The message reads: no customer named the typed text.
                    MessageBox.Show("没有名为\"" + aslist.Text.Trim() + "\"的客户!");
                }
            }
            else
            {
                dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = "";
            }
        }

        /// <summary>
        /// Matches the typed pnlist text against dtpn2 payname values and fills the current
        /// dgvBase6 row with that item's names, currency and rate.
        /// </summary>
        private void findpay2()
        {
            if (dgvBase6.RowCount > 0 && null != dgvBase6.CurrentRow)
            {
                int i = dgvBase6.CurrentRow.Index;
                // Blank text clears only the two name cells; ap_payname, currency and rate keep
                // their values.
                if ("".Equals(this.pnlist.Text.Trim()))
                {
                    dgvBase6["ap_paycnname", i].Value = "";
                    dgvBase6["ap_payenname", i].Value = "";
                }
                else
                {
                    // The typed text is stored as ap_payname even if no dtpn2 row matches it.
                    dgvBase6["ap_payname", i].Value = this.pnlist.Text.Trim();
                    bool found = false;
                    for (int j = 0; j < dtpn2.Rows.Count; j++)
                    {
                        // Every matching row overwrites the cells, so with duplicate paynames the
                        // last one wins.
                        if (this.pnlist.Text.Trim().Equals(dtpn2.Rows[j]["payname"].ToString()))
                        {
                            found = true;
                            dgvBase6["ap_paycnname", i].Value = dtpn2.Rows[j]["payfullname"].ToString();
                            dgvBase6["ap_payenname", i].Value = dtpn2.Rows[j]["payenglishname"].ToString();
                            dgvBase6["ap_currency", i].Value = dtpn2.Rows[j]["defaultcurrency"].ToString();
                        }

                    }
                    // With no match, ap_currency still holds its earlier value, and the rate is
                    // worked out from that value.
                    if (!dgvBase6["ap_currency", dgvBase6.CurrentCell.RowIndex].Value.ToString().Equals(lcur))
                    {
                        string cur = dgvBase6["ap_currency", dgvBase6.CurrentCell.RowIndex].Value.ToString();
                        // This query bounds rows only by enddate and has no ORDER BY, so the
                        // server decides which qualifying row TOP 1 returns.
                        DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate) else -1.00 end as tax ",
                            new SqlParameter[] { new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", cur), new SqlParameter("@operdate", operdate ?? "") });
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = 1m;
                    }
                    // The message reads: no charge named the typed text. The list stays visible so
                    // the user can correct it.
                    if (!found)
                    {
                        MessageBox.Show("没有名为" + this.pnlist.Text + "的费用！");
                    }
                    else
                    {
                        pnlist.Visible = false;
                    }
                }
            }
        }

        private void aslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentCell == null) return;
            // Writes to ap_settle whatever column the current cell is in.
            dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = aslist.Text;

        }


        private void mdlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentCell == null) return;
           dgvBase6.CurrentCell.Value = mdlist2.Text;
            
        }

        private void boxlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentCell == null) return;
            dgvBase6.CurrentCell.Value = boxlist2.Text;
        }

        private void packlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentCell == null) return;
            dgvBase6.CurrentCell.Value = packlist2.Text;
            // As with dtpn2, the selected index must line up with dtpt2's rows; ap_packtype gets
            // that row's englishname.
            int packIndex = packlist2.SelectedIndex;
            dgvBase6["ap_packtype", dgvBase6.CurrentCell.RowIndex].Value = dtpt2.Rows[packIndex]["englishname"].ToString();
        }

        private void curlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentCell == null) return;
            if (dgvBase6.Rows.Count > 0)
            {
                // Same steps as curlist_SelectedIndexChanged, but for dgvBase6, filling
                // ap_localtax from column 7 and ap_exchangetax from column 23.
                dgvBase6.CurrentCell.Value = curlist2.Text;
                if (!"".Equals(operdate))
                {
                    if (!dgvBase6.CurrentCell.Value.ToString().Equals(lcur))
                    {
                        string cur = dgvBase6.CurrentCell.Value.ToString();
                        // In each branch, the COUNT checks only enddate, while the TOP 1 value
                        // also needs startdate <= operdate.
                        string selesql = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and  @operdate>=startdate and @operdate<=enddate order by enddate desc) else -1.00 end as tax ";
                        DataTable dt = SqlHelper.DB_Select(selesql, new SqlParameter[] { new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", cur), new SqlParameter("@operdate", operdate ?? "") });
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            if (dgvBase6.CurrentCell.ColumnIndex == 7)
                                dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                            else if (dgvBase6.CurrentCell.ColumnIndex == 23)
                                dgvBase6["ap_exchangetax", dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        if (dgvBase6.CurrentCell.ColumnIndex == 7)
                            dgvBase6["ap_localtax", dgvBase6.CurrentRow.Index].Value = 1m;
                        else if (dgvBase6.CurrentCell.ColumnIndex == 23)
                            dgvBase6["ap_exchangetax", dgvBase6.CurrentRow.Index].Value = 1m;
                    }
                }
            }
        }

        private void apply_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase6.CurrentRow != null)
            {
                // Only items of type MyItem are used; any other item leaves the row unchanged.
                MyItem select = apply.SelectedItem as MyItem;
                if (select != null)
                {
                    dgvBase6["ap_applypay", dgvBase6.CurrentRow.Index].Value = select.text;
                    // The first list entry stamps today's date as yyyy-MM-dd in ap_applypaydate,
                    // and any other entry clears it.
                    if (apply.SelectedIndex == 0)
                    {
                        this.dgvBase6["ap_applypaydate", dgvBase6.CurrentRow.Index].Value = System.DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        this.dgvBase6["ap_applypaydate", dgvBase6.CurrentRow.Index].Value = "";
                    }
                }
            }
        }
        #region  应付
        private void btnreceiveadd_Click(object sender, EventArgs e)
        {
            // IsAudit returning true for right G_H3_2 blocks the add with an "insufficient
            // permission" message.
            if (Util.IsAudit(FormMain.user.audit, "G_H3_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            else if(txtserialnumber.Text.Trim().Equals(""))
            {
                // Without a serial number shown in txtserialnumber, no row is added and the user
                // is asked to generate one first.
                MessageBox.Show("请先生成流水号!");
                return;              
            }
            // The 35 values fill dt's columns by position. Among the defaults are op_settle,
            // currency "USD" with rate 1, dtax, audit state "未审" (unaudited), the current staff
            // name, today's date and serialnumber, so changing dt's column order means changing
            // this array too.
            dt.Rows.Add(new object[] {
                false, 0, "", "", "", op_settle, "", "USD", 1, 0d,
                0d, "0.00%", 0d, dtax, 0d, "", "", "未审", "", "",
                "", "", 0d, "否", "", "", FormMain.user.staffname, DateTime.Now.ToString("yyyy-MM-dd"), "", "",
                "", "", serialnumber, "0", "0" });
        }

        private void btnreceivedel_Click(object sender, EventArgs e)
        {
            // booldel is set and the lists are hidden before the permission check, so they happen
            // even when the delete is refused.
            booldel = true;
            #region 更改
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            boxlist.Visible = false;
            packlist.Visible = false;
            curlist.Visible = false;
            #endregion

            // Right G_H3_4 controls deletion, checked the same way as G_H3_2 for adding.
            if (Util.IsAudit(FormMain.user.audit, "G_H3_4"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            bool boolisreceive = false;
            string strdel = "";
            for (int i = 0; i < dgvBasepay.RowCount; i++)
            {
                // Only ticked rows are looked at; IsSelected is read as text and turned into a
                // bool.
                if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value.ToString()))
                {
                    // A row is removed only when op_writeoff is 0 and its audit state is not "已审"
                    // (audited). Other ticked rows are unticked and set boolisreceive.
                    if (Generic.ToDecimal(dgvBasepay["op_writeoff", i].Value.ToString()) == 0m && !"已审".Equals(dgvBasepay["op_auditstate", i].Value.ToString()))
                    {
                        // Removed ids build a comma-terminated list, for example "12,15,".
                        strdel = strdel + dgvBasepay["op_id", i].Value.ToString() + ",";
                        dgvBasepay.Rows.RemoveAt(i);
                        // RemoveAt shifts later rows up by one, so i is stepped back to check the
                        // row that moved into slot i. Example: when ticked rows 0 and 1 are both
                        // removable, removing row 0 moves row 1 to index 0, which is checked next.
                        i--;
                    }
                    else
                    {
                        boolisreceive = true;
                        dgvBasepay["IsSelected", i].Value = false;
                    }
                }
            }
            if (!"".Equals(strdel))
            {
                // strreceive is replaced, not appended to, and only when at least one row was
                // removed.
                strreceive = strdel;
            }
            else
            {
                if (boolisreceive)
                {
                    // Reached only when nothing could be removed: this message says fees already
                    // received cannot be deleted, and the one below asks the user to select data.
                    MessageBox.Show("已产生实收费用不可删除!");
                }
                else
                {
                    MessageBox.Show("请选择数据!");
                }
            }
            // Totals are worked out again after every delete attempt that passed the permission
            // check, whether or not rows were removed.
            rectotal();
        }
        #endregion
    }
}
