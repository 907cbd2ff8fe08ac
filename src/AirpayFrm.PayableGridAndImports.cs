/*
 * Manages the payable charge grid dgvBase6 and the charge grid dgvBasepay: charges reach dgvBase6
 * by merging a passed charge table (ordpay) or by copying checked dgvBasepay rows, and reach dt by
 * importing stored customer charges. dgvBase6 is filled by adding rows to dt2 and then writing
 * cells of its last row, so dt2's rows and the grid's rows must stay in the same order. Selected
 * unaudited rows can be deleted, with their ids kept in strpayable. Clicking certain dgvBase6
 * columns lays an overlay control over the cell, and scrolling hides every overlay. boolleave, set
 * by those clicks, gates the amount and tax recalculation in dgvBasepay_CellEndEdit, and totals
 * are refreshed through rectotal and paytotal.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {
        #region 接口

        /// <summary>
        /// Merges incoming charge rows into dgvBase6. A row whose airpay_enname equals an existing
        /// ap_payname and whose ap_settle equals strtran gets its count, price and amount
        /// overwritten. Any other charge is appended as a new row in currency strcur. Totals are
        /// recalculated afterwards even when dttopay is null.
        /// </summary>
        public void ordpay(DataTable dttopay,string strcur,string strtran)//港杂费生成运费清单
        {
            if (null != dttopay)
            {
                // Only rows present before the merge are searched. If dttopay holds the same
                // charge name twice and the grid has no row for it, both become separate new rows
                // rather than one merged line.
                int existingrowcount = dgvBase6.RowCount;
                for (int i = 0; i < dttopay.Rows.Count; i++)
                {
                    string chargename = dttopay.Rows[i]["airpay_enname"].ToString();
                    bool found = false;
                    // There is no break after a match, so every existing row with the same name
                    // and settle value receives the same figures.
                    for (int m = 0; m < existingrowcount; m++)
                    {
                        string rowchargename = dgvBase6["ap_payname", m].Value.ToString();
                        if (chargename.Equals(rowchargename) && dgvBase6["ap_settle", m].Value.ToString().Equals(strtran))
                        {
                            dgvBase6["ap_numbers", m].Value = Generic.ToInt32(dttopay.Rows[i]["airpay_counts"].ToString());
                            dgvBase6["ap_price", m].Value = Generic.ToDecimal(dttopay.Rows[i]["airpay_price"].ToString());
                            dgvBase6["ap_paysum", m].Value = Generic.ToDecimal(dttopay.Rows[i]["airpay_account"].ToString());
                            found = true;
                        }
                    }
                    if (!found)
                    {
                        // The positional values follow dt2's column order and supply defaults,
                        // including strcur, dtax and the audit state 未审 (unaudited), so this list
                        // must change whenever dt2's columns do. The cells are then filled through
                        // the grid's last row index.
                        dt2.Rows.Add(false, 0, "", "", "", "", "", strcur, 1, 0.0, 0.0, "0.00%", 0.0, dtax, 0.0, "", "", "", "", "未审", "", "", "", "", 0.0, "", "", "", "", "", "", "", "", "0");
                        dgvBase6["ap_payname", dgvBase6.Rows.Count - 1].Value = dttopay.Rows[i]["airpay_enname"].ToString();
                        dgvBase6["ap_paycnname", dgvBase6.Rows.Count - 1].Value = dttopay.Rows[i]["airpay_cnname"].ToString();
                        // The English charge name is looked up in trd_pay by charge name; with no
                        // match, ap_payenname keeps its blank default.
                        DataTable dts = SqlHelper.DB_Select("select payenglishname from trd_pay where payname=@payname", new SqlParameter("@payname", dttopay.Rows[i]["airpay_enname"].ToString()));
                        if (dts != null && dts.Rows.Count > 0)
                        {
                            dgvBase6["ap_payenname", dgvBase6.Rows.Count - 1].Value = dts.Rows[0]["payenglishname"].ToString();
                        }
                        dgvBase6["ap_settle", dgvBase6.Rows.Count - 1].Value = strtran;
                        dgvBase6["ap_numbers", dgvBase6.Rows.Count - 1].Value = Generic.ToInt32(dttopay.Rows[i]["airpay_counts"].ToString());
                        dgvBase6["ap_price", dgvBase6.Rows.Count - 1].Value = Generic.ToDecimal(dttopay.Rows[i]["airpay_price"].ToString());
                        dgvBase6["ap_paysum", dgvBase6.Rows.Count - 1].Value = Generic.ToDecimal(dttopay.Rows[i]["airpay_account"].ToString());
                    }

                }
                
            }
            rectotal();

            paytotal();
        }

        #endregion
        /// <summary>
        /// Removes checked rows that are not 已审 (audited) and records their ap_id values in
        /// strpayable as a comma-terminated list: ids 12 and 15 give "12,15,". Audited rows stay in
        /// the grid even when checked.
        /// </summary>
        private void btnpaydel_Click(object sender, EventArgs e)
        {
            // Overlays are hidden first because rows below a removed row shift up, and a visible
            // overlay would then sit over the wrong cell.
            pnlist.Visible = false;
            aslist.Visible = false;
            mdlist2.Visible = false;
            boxlist2.Visible = false;
            packlist2.Visible = false;
            curlist2.Visible = false;
            apply.Visible = false;

            // When Util.IsAudit returns true for right G_H7_8, the user is told permission is
            // insufficient and the grid is left untouched.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_8"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            string strpid = "";
            for (int i = 0; i < dgvBase6.RowCount; i++)
            {
                if (Generic.ToBoolean(dgvBase6["IsSelected", i].Value.ToString()) && !"已审".Equals(dgvBase6["ap_auditstate",i].Value.ToString()))
                {
                    strpid += dgvBase6["ap_id", i].Value.ToString() + ",";
                    dgvBase6.Rows.RemoveAt(i);
                    // RemoveAt shifts later rows up by one, so i steps back to re-check the row
                    // now at index i. Without this, the second of two adjacent checked rows would
                    // be skipped.
                    i--;
                }
            }

            if (!"".Equals(strpid))
            {
                // strpayable is replaced with this click's ids, not appended to.
                strpayable = strpid;
            }
            else
            {
                MessageBox.Show("请选择数据!");
            }
            // Totals are recomputed even when nothing was deleted.
            paytotal();
        }
        /// <summary>
        /// Decides on each click whether the clicked row may be edited. For lookup columns it
        /// covers the clicked cell with the matching overlay control, so the value is chosen there
        /// instead of typed into the cell.
        /// </summary>
        private void dgvBase6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // boolleave is set on every click, header clicks included; dgvBasepay_CellEndEdit
            // recalculates only while it is true.
            boolleave = true;
            if (e.RowIndex >= 0)
            {
                // Clicks in column 0 skip all of the logic below: they neither lock the row nor
                // open an overlay.
                if (!(dgvBase6.CurrentCell.ColumnIndex == 0))
                {
                    // A row with ap_finish "1" is locked, and overlays left open by an earlier
                    // click keep their state because the hiding code below is not reached.
                    if (dgvBase6["ap_finish", e.RowIndex].Value.ToString().Equals("1"))
                    {
                        dgvBase6.Rows[e.RowIndex].ReadOnly = true;
                    }
                    else
                    {
                        bool sqbtag = false;
                        // Any nonzero written-off amount, positive or negative, locks the row just
                        // as an audited state does.
                        if (Generic.ToDecimal(dgvBase6["ap_writeoff", e.RowIndex].Value.ToString()) != 0m)
                        {
                            sqbtag = true;
                        }
                        if (dgvBase6["ap_auditstate", e.RowIndex].Value.ToString().Equals("已审") || sqbtag)
                        {
                            dgvBase6.Rows[e.RowIndex].ReadOnly = true;
                        }
                        // Column flags are reset on every click: selection, description, pack
                        // type, box type and exchange rate stay editable, while audit state,
                        // tax-inclusive sum, amount and written-off amount are kept read-only.
                        dgvBase6.Columns["IsSelected"].ReadOnly = false;
                        dgvBase6.Columns["ap_description"].ReadOnly = false;
                        dgvBase6.Columns["ap_packtype"].ReadOnly = false;
                        dgvBase6.Columns["ap_boxtype"].ReadOnly = false;

                        dgvBase6.Columns["ap_exchangetax"].ReadOnly = false;
                        dgvBase6.Columns["ap_auditstate"].ReadOnly = true;
                        dgvBase6.Columns["ap_taxsum"].ReadOnly = true;
                        dgvBase6.Columns["ap_paysum"].ReadOnly = true;
                        dgvBase6.Columns["ap_writeoff"].ReadOnly = true;
                        // The branches below key on fixed column positions rather than names, so
                        // reordering the grid's columns changes which overlay a column opens.
                        int intc = dgvBase6.CurrentCell.ColumnIndex;
                        // EditOnEnter starts editing as soon as a cell receives focus.
                        dgvBase6.EditMode = DataGridViewEditMode.EditOnEnter;
                        // Exceptions in this block are discarded. If one is thrown partway
                        // through, the overlays not yet reached keep their previous visibility.
                        try
                        {
                            // Each lookup cell is made read-only and its overlay is given the
                            // cell's text and its rectangle from GetCellDisplayRectangle, which is
                            // in grid client coordinates. A click in column 2 places pnlist
                            // exactly over that cell.
                            if (dgvBase6.CurrentCell.ColumnIndex == 2)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                pnlist.Text = dis;
                                pnlist.Left = rec.Left;
                                pnlist.Top = rec.Top;
                                pnlist.Width = rec.Width;
                                pnlist.Height = rec.Height;
                                pnlist.Visible = true;
                            }
                            else
                            {
                                // Each overlay is hidden in its else branch, and the trigger
                                // columns 2, 5, 6, 16, 21, 22, 7 and 23 are all distinct, so at
                                // most one overlay is visible after a click.
                                pnlist.Visible = false;
                            }
                            if (intc == 5)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                aslist.Text = dis;
                                aslist.Left = rec.Left;
                                aslist.Top = rec.Top;
                                aslist.Width = rec.Width;
                                aslist.Height = rec.Height;
                                aslist.Visible = true;
                            }
                            else
                            {
                                aslist.Visible = false;
                            }
                            if (intc == 6)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                mdlist2.Text = dis;
                                mdlist2.Left = rec.Left;
                                mdlist2.Top = rec.Top;
                                mdlist2.Width = rec.Width;
                                mdlist2.Height = rec.Height;
                                mdlist2.Visible = true;
                            }
                            else
                            {
                                mdlist2.Visible = false;
                            }

                            if (dgvBase6.CurrentCell.ColumnIndex == 16)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                apply.Text = dis;
                                apply.Left = rec.Left;
                                apply.Top = rec.Top;
                                apply.Width = rec.Width;
                                apply.Height = rec.Height;
                                apply.Visible = true;
                            }
                            else
                            {
                                apply.Visible = false;
                            }
                            if (dgvBase6.CurrentCell.ColumnIndex == 21)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                packlist2.Text = dis;
                                packlist2.Left = rec.Left;
                                packlist2.Top = rec.Top;
                                packlist2.Width = rec.Width;
                                packlist2.Height = rec.Height;
                                packlist2.Visible = true;
                            }
                            else
                            {
                                packlist2.Visible = false;
                            }
                            if (dgvBase6.CurrentCell.ColumnIndex == 22)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                boxlist2.Text = dis;
                                boxlist2.Left = rec.Left;
                                boxlist2.Top = rec.Top;
                                boxlist2.Width = rec.Width;
                                boxlist2.Height = rec.Height;
                                boxlist2.Visible = true;
                            }
                            else
                            {
                                boxlist2.Visible = false;
                            }
                            // Columns 7 and 23 share the currency overlay curlist2.
                            if (intc == 7 || intc == 23)
                            {
                                dgvBase6.CurrentCell.ReadOnly = true;
                                Rectangle rec = dgvBase6.GetCellDisplayRectangle(dgvBase6.CurrentCell.ColumnIndex, dgvBase6.CurrentCell.RowIndex, false);
                                string dis = dgvBase6.CurrentCell.Value.ToString();
                                curlist2.Text = dis;
                                curlist2.Left = rec.Left;
                                curlist2.Top = rec.Top;
                                curlist2.Width = rec.Width;
                                curlist2.Height = rec.Height;
                                curlist2.Visible = true;
                            }
                            else
                            {
                                curlist2.Visible = false;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }
        }
        /// <summary>
        /// Copies checked dgvBasepay rows into dt2 as new payable rows, mapping each op_ column to
        /// its ap_ column. A row is skipped when its charge name is already in dgvBase6; matching
        /// is by name alone, not by name and settle as in ordpay.
        /// </summary>
        private void btncopytopay_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H7_7"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // strlist starts with every charge name currently in dgvBase6.
            List<string> strlist = new List<string>();

            for (int j = 0; j < dgvBase6.RowCount; j++)
            {
                if (!strlist.Contains(dgvBase6["ap_payname", j].Value.ToString()))
                {
                    strlist.Add(dgvBase6["ap_payname", j].Value.ToString());
                }
            }

            for (int i = 0; i < dgvBasepay.RowCount; i++)
            {
                if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value.ToString()))
                {
                    if (strlist.Contains(dgvBasepay["op_payname", i].Value.ToString()))
                    {
                        continue;
                    }
                    DataRow dr = dt2.NewRow();
                    dr["ap_payname"] = dgvBasepay["op_payname", i].Value.ToString();
                    dr["ap_paycnname"] = dgvBasepay["op_paycnname", i].Value.ToString();
                    dr["ap_payenname"] = dgvBasepay["op_payenname", i].Value.ToString();
                    dr["ap_settle"] = dgvBasepay["op_settle", i].Value.ToString();
                    dr["ap_settlemethod"] = dgvBasepay["op_settlemethod", i].Value.ToString();
                    dr["ap_currency"] = dgvBasepay["op_currency", i].Value.ToString();
                    dr["ap_numbers"] = Generic.ToInt32(dgvBasepay["op_numbers", i].Value.ToString());
                    dr["ap_price"] = Generic.ToDecimal(dgvBasepay["op_price", i].Value.ToString());
                    dr["ap_paysum"] = Generic.ToDecimal(dgvBasepay["op_paysum", i].Value.ToString());
                    dr["ap_tax"] = dgvBasepay["op_tax", i].Value.ToString();
                    dr["ap_taxsum"] = Generic.ToDecimal(dgvBasepay["op_taxsum", i].Value.ToString());
                    dr["ap_localtax"] = Generic.ToDecimal(dgvBasepay["op_localtax", i].Value.ToString());
                    dr["ap_writeoff"] = dgvBasepay["op_writeoff", i].Value.ToString();
                    dr["ap_payaccount"] = dgvBasepay["op_payaccount", i].Value.ToString();
                    // Pay-application fields are cleared and the audit state reset to 未审. Setting
                    // ap_finish to "0" keeps dgvBase6_CellClick from locking the copied row.
                    dr["ap_applypay"] = "";
                    dr["ap_applypaydate"] = "";
                    dr["ap_auditstate"] = "未审";
                    dr["ap_description"] = dgvBasepay["op_description", i].Value.ToString();
                    dr["ap_accountno"] = dgvBasepay["op_accountno", i].Value.ToString();
                    dr["ap_packtype"] = dgvBasepay["op_packtype", i].Value.ToString();
                    dr["ap_boxtype"] = dgvBasepay["op_boxtype", i].Value.ToString();
                    dr["ap_exchangecurrency"] = dgvBasepay["op_exchangecurrency", i].Value.ToString();
                    dr["ap_exchangetax"] = Generic.ToDecimal(dgvBasepay["op_exchangetax", i].Value.ToString());
                    dr["ap_print"] = dgvBasepay["op_print", i].Value.ToString();
                    dr["ap_printtime"] = dgvBasepay["op_printtime", i].Value.ToString();
                    dr["ap_belongfirm"] = dgvBasepay["op_belongfirm", i].Value.ToString();
                    dr["ap_entryperson"] = dgvBasepay["op_entryperson", i].Value.ToString();
                    dr["ap_entrytime"] = dgvBasepay["op_entrytime", i].Value.ToString();
                    dr["ap_auditer"] = dgvBasepay["op_auditer", i].Value.ToString();
                    dr["ap_audittime"] = dgvBasepay["op_audittime", i].Value.ToString();
                    dr["ap_payapplicant"] = "";
                    dr["ap_serialnumber"] = dgvBasepay["op_serialnumber", i].Value.ToString();
                    dr["ap_types"] = 1;
                    dr["ap_finish"] = "0";
                    dt2.Rows.Add(dr);
                    // The name is added after copying, so when two checked rows share a name, only
                    // the first is copied.
                    strlist.Add(dgvBasepay["op_payname", i].Value.ToString());
                }
            }

            paytotal();

        }
        /// <summary>
        /// Overlays sit on fixed cell rectangles, so any scroll hides all of them rather than
        /// leaving them over other cells.
        /// </summary>
        private void dgvBase6_Scroll(object sender, ScrollEventArgs e)
        {
            pnlist.Visible = false;
            aslist.Visible = false;
            mdlist2.Visible = false;
            apply.Visible = false;
            packlist2.Visible = false;
            boxlist2.Visible = false;
            curlist2.Visible = false;
        }
        /// <summary>
        /// Opens PaySpFrm modally with the trimmed serial number, the fixed argument "1" and
        /// operdate; nothing is read back from it.
        /// </summary>
        private void btnsp_Click(object sender, EventArgs e)
        {
            PaySpFrm reFrm = new PaySpFrm(txtserialnumber.Text.Trim(), "1", operdate);
            reFrm.ShowDialog();
        }

        /// <summary>
        /// Imports charges chosen in GetCustPayFrm into dt. Each returned id is looked up in
        /// trd_customer_pay and becomes one new unaudited op_ row with count 1 and both price and
        /// amount set to the stored pay_account.
        /// </summary>
        private void btncustpay_Click(object sender, EventArgs e)
        {
            // Right G_H7_3 is checked the same way as in the other buttons.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // A blank serial number blocks the import with a prompt to generate one first.
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
            }
            else
            {
                GetCustPayFrm reFrm = new GetCustPayFrm();
                reFrm.ShowDialog();
                // A null or empty list, such as when nothing was chosen in the dialog, adds no
                // rows.
                if (reFrm.list != null && reFrm.list.Count > 0)
                {
                    for (int i = 0; i < reFrm.list.Count; i++)
                    {
                        dt.Rows.Add(false, 0);
                        int intr = dt.Rows.Count - 1;
                        // Rows[0] is read without a count check, so every id returned by the
                        // dialog must exist in trd_customer_pay.
                        DataTable dtinfo = SqlHelper.DB_Select("select * from trd_customer_pay where p_id=@p_id", new SqlParameter("@p_id", reFrm.list[i]));
                        // This value is overwritten below by pay_settle from the stored charge,
                        // which therefore takes precedence.
                        dt.Rows[intr]["op_settle"] = op_settle;
                        dt.Rows[intr]["op_numbers"] = 1;
                        dt.Rows[intr]["op_price"] = dtinfo.Rows[0]["pay_account"];
                        dt.Rows[intr]["op_payname"] = dtinfo.Rows[0]["pay_name"];
                        dt.Rows[intr]["op_paycnname"] = dtinfo.Rows[0]["pay_fullname"];
                        dt.Rows[intr]["op_payenname"] = dtinfo.Rows[0]["pay_enname"];
                        dt.Rows[intr]["op_settle"] = dtinfo.Rows[0]["pay_settle"];
                        dt.Rows[intr]["op_currency"] = dtinfo.Rows[0]["pay_currency"];
                        dt.Rows[intr]["op_paysum"] = dtinfo.Rows[0]["pay_account"];
                        // Tax rates are normalised to end in %: a stored "6" becomes "6%", and
                        // "6%" is kept as it is.
                        if (dtinfo.Rows[0]["pay_rate"].ToString().Contains("%"))
                        {
                            dt.Rows[intr]["op_tax"] = dtinfo.Rows[0]["pay_rate"].ToString();//rate
                        }
                        else
                        {
                            dt.Rows[intr]["op_tax"] = dtinfo.Rows[0]["pay_rate"].ToString() + "%";//rate
                        }
                        // The tax-inclusive sum is copied from the stored pay_rateaccount, not
                        // recalculated from count, price and rate.
                        dt.Rows[intr]["op_taxsum"] = dtinfo.Rows[0]["pay_rateaccount"];//ratepaysum
                        dt.Rows[intr]["op_description"] = dtinfo.Rows[0]["pay_detail"];
                        dt.Rows[intr]["op_auditstate"] = "未审";
                    }

                }
            }
        }

        /// <summary>
        /// Runs after a dgvBasepay edit. While boolleave is true, it normalises the edited row's
        /// tax text and recomputes its amount and tax-inclusive sum. rectotal is then called either
        /// way.
        /// </summary>
        private void dgvBasepay_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (boolleave)
            {
                if (dgvBasepay.Rows.Count > 0 && null != e)
                {
                    // A rate typed without the sign gets % appended, so 9 becomes 9% and the
                    // parsing below always sees the percent form.
                    if (!dgvBasepay["op_tax", e.RowIndex].Value.ToString().Contains("%"))
                    {
                        dgvBasepay["op_tax", e.RowIndex].Value = dgvBasepay["op_tax", e.RowIndex].Value.ToString() + "%";
                    }
                    // The amount is count times price rounded to 4 places: 3 × 1.23456 = 3.70368,
                    // stored as 3.7037.
                    decimal dpaysum = Math.Round(Generic.ToDecimal(dgvBasepay["op_numbers", e.RowIndex].Value.ToString()) * Generic.ToDecimal(dgvBasepay["op_price", e.RowIndex].Value.ToString()), 4);
                    dgvBasepay["op_paysum", e.RowIndex].Value = dpaysum;

                    // op_tax is stored as a percent string. The sign is stripped before parsing.
                    // Example: quantity 2, price 10.5 gives paysum 21; tax "6%" gives taxrate = 0.06
                    // and payTax = 22.26.
                    decimal taxrate = Generic.ToDecimal(dgvBasepay["op_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100;
                    decimal payTax = Generic.ToDecimal(dgvBasepay["op_paysum", e.RowIndex].Value.ToString()) * (1m + taxrate);
                    // The tax-inclusive sum never falls below the amount. A rate of -10% on an
                    // amount of 100 gives payTax 90, so op_taxsum falls back to 100.00.
                    if (Math.Round(payTax, 2) >= dpaysum)
                    {
                        dgvBasepay["op_taxsum", e.RowIndex].Value = Math.Round(payTax, 2);
                    }
                    else
                    {
                        dgvBasepay["op_taxsum", e.RowIndex].Value = Math.Round(dpaysum, 2);
                    }
                }
            }
            // Totals are refreshed after every edit, including when boolleave is false and no
            // recalculation happened.
            rectotal();
        }
    }
}
