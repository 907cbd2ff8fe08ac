/*
 * Event handlers for two editable grids on the form, plus buttons that add and remove their rows.
 * dgvBasepay is edited through drop-down lists that a cell click lays over the clicked cell; its
 * audit state and permission checks decide which rows and columns stay editable. dgvBase6 is
 * filled from list selections: the pay-name lists copy names, default currency and settlement
 * values from the dtpn2 table, and the currency list sets a matching rate. Rates come from the
 * trd_tax table, compared against the local currency lcur at the date operdate. New rows go into
 * the tables dt and dt2 as positional value lists.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {
        /// <summary>
        /// Writes the picked audit text into op_auditstate on the current row, then locks or
        /// unlocks that row and the six overlay lists. auditlist itself is never disabled here, so
        /// the status can still be switched back.
        /// </summary>
        private void auditlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both guards return before any cell is written, so picking a status with no current
            // row, or with an item that is not a MyItem, changes nothing.
            if (null == this.dgvBasepay.CurrentRow)
                return;
            MyItem item = auditlist.SelectedItem as MyItem;
            if (null == item)
                return;
            dgvBasepay["op_auditstate", this.dgvBasepay.CurrentRow.Index].Value = item.text;
            // The text "已审" is the only value that locks; any other status, including "未审",
            // unlocks the row and re-enables every list.
            if (dgvBasepay["op_auditstate", this.dgvBasepay.CurrentRow.Index].Value.ToString().Equals("已审"))
            {
                this.dgvBasepay.Rows[this.dgvBasepay.CurrentRow.Index].ReadOnly = true;
                paylist.Enabled = false;
                setlist.Enabled = false;
                mdlist.Enabled = false;
                boxlist.Enabled = false;
                packlist.Enabled = false;
                curlist.Enabled = false;
            }
            else
            {
                this.dgvBasepay.Rows[this.dgvBasepay.CurrentRow.Index].ReadOnly = false;
                paylist.Enabled = true ;
                setlist.Enabled = true ;
                mdlist.Enabled = true ;
                boxlist.Enabled = true ;
                packlist.Enabled = true ;
                curlist.Enabled = true ;
            }
        }
        
        /// <summary>
        /// Fills the current dgvBase6 row from the dtpn2 row at the same position as the picked
        /// item. This works only while pnlist's items are in the same order as dtpn2's rows.
        /// </summary>
        private void pnlist_SelectedIndexChanged(object sender, EventArgs e)
        {
           if (this.dgvBase6.Rows.Count > 0)
            {
                this.dgvBase6.CurrentCell.Value = pnlist.Text;
                int idx = pnlist.SelectedIndex;
                
                dgvBase6["ap_paycnname", this.dgvBase6.CurrentCell.RowIndex].Value = this.dtpn2.Rows[idx]["payfullname"].ToString();
                dgvBase6["ap_payenname", this.dgvBase6.CurrentCell.RowIndex].Value = this.dtpn2.Rows[idx]["payenglishname"].ToString();
                dgvBase6["ap_currency", this.dgvBase6.CurrentCell.RowIndex].Value = this.dtpn2.Rows[idx]["defaultcurrency"].ToString();
                // Settlement mapping by paytypeid: 0 goes to apsettle[0], 1 to [1], 2 to [2], 3 to
                // [4] and 4 to [3]. Any other id leaves ap_settle as it was.
                if (this.dtpn2.Rows[idx]["paytypeid"].ToString().Equals("0"))
                {
                    this.dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = apsettle[0];
                }
                else if (this.dtpn2.Rows[idx]["paytypeid"].ToString().Equals("1"))
                {
                     this.dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = apsettle[1];
                }
                 else if (this.dtpn2.Rows[idx]["paytypeid"].ToString().Equals("2"))
                {
                     this.dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = apsettle[2];
                }
                else if (this.dtpn2.Rows[idx]["paytypeid"].ToString().Equals("3"))
                {
                    this.dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = apsettle[4];
                }
                else if (this.dtpn2.Rows[idx]["paytypeid"].ToString().Equals("4"))
                {
                    this.dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = apsettle[3];
                }


                // A currency equal to lcur gets a rate of 1. Any other currency is looked up for
                // the date operdate.
                if (!dgvBase6["ap_currency", this.dgvBase6.CurrentCell.RowIndex].Value.ToString().Equals(lcur))
                {
                    string sucur = dgvBase6["ap_currency", this.dgvBase6.CurrentCell.RowIndex].Value.ToString();
                    // If trd_tax has a row from lcur to the row's currency whose enddate is not
                    // before operdate, the rate is basecount/tax from the latest such row. For
                    // example, basecount 100 and tax 650 give 0.1538…, stored as 0.15. Otherwise
                    // the reverse pair gives tax/basecount, for example 650/100 = 6.50. With
                    // neither pair the query yields -1.00, and that value is stored as the rate.
                    string s = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate order by enddate desc) else -1.00 end as tax ";
                    DataTable dttemp = SqlHelper.DB_Select(s, new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@sucur", sucur), new SqlParameter("@operdate", operdate) });
                    // The CASE query always returns one row, so this check fails only when
                    // DB_Select returns null or an empty table. In that case ap_localtax keeps its
                    // old value.
                    if (dttemp != null && dttemp.Rows.Count > 0)
                    {
                        this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dttemp.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = 1m;
                }
            }
        }

        /// <summary>
        /// Leaving the pay-name list re-applies its text by name match rather than by index, so a
        /// name typed by hand also fills the row.
        /// </summary>
        private void pnlist_Leave(object sender, EventArgs e)
        {
            applypaychargecode();
        }

        /// <summary>
        /// Checks the typed settlement name against custname in dtas and writes it to ap_settle on
        /// a match. If dtas is null, nothing is checked or written.
        /// </summary>
        private void aslist_Leave(object sender, EventArgs e)
        {
            if (null != dtas)
            {
                bool isexist = false;
                // The loop does not stop at the first hit. Each match writes the same trimmed
                // text, so duplicates in dtas give the same result.
                for (int i = 0; i < dtas.Rows.Count; i++)
                {
                    if (dtas.Rows[i]["custname"].ToString().Equals(aslist.Text.Trim()))
                    {
                        isexist = true;
                        dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = aslist.Text.Trim();
                      

                    }
                }
                if (!isexist)
                {
                    MessageBox.Show("没有名为\"" + aslist.Text.Trim() + "\"的客户!");
                }
            }
        }

        /// <summary>
        /// Applies pnlist's text to the current dgvBase6 row by looking up payname in dtpn2. It
        /// then recomputes ap_localtax from whatever currency the row holds afterwards.
        /// </summary>
        private void applypaychargecode()
        {
            if (this.dgvBase6.RowCount > 0)
            {
                int index = this.dgvBase6.CurrentRow.Index;
                // Blank text clears only the two descriptive name columns; ap_payname and
                // ap_currency keep their earlier values.
                if ("".Equals(pnlist.Text.Trim()))
                {
                    dgvBase6["ap_paycnname", index].Value = "";
                    dgvBase6["ap_payenname", index].Value = "";
                }
                else
                {
                    dgvBase6["ap_payname", index].Value = pnlist.Text.Trim();
                    bool isexist = false;
                    // Every row whose payname matches overwrites the columns, so with duplicate
                    // names the last matching dtpn2 row wins.
                    for (int i = 0; i < dtpn2.Rows.Count; i++)
                    {
                        if (pnlist.Text.Trim().Equals(dtpn2.Rows[i]["payname"].ToString()))
                        {
                            isexist = true;
                            dgvBase6["ap_paycnname", index].Value = this.dtpn2.Rows[i]["payfullname"].ToString();
                            dgvBase6["ap_payenname", index].Value = this.dtpn2.Rows[i]["payenglishname"].ToString();
                            dgvBase6["ap_currency", index].Value = this.dtpn2.Rows[i]["defaultcurrency"].ToString();
                            
                        }
                    }
                    // This runs whether or not a match was found. An unknown name still gets a
                    // rate, computed from the currency already in the row.
                    if (!dgvBase6["ap_currency", this.dgvBase6.CurrentCell.RowIndex].Value.ToString().Equals(lcur))
                    {
                        string sucur = dgvBase6["ap_currency", this.dgvBase6.CurrentCell.RowIndex].Value.ToString();
                        // Same rate rule as the selection handler: basecount/tax for lcur to the
                        // row's currency, tax/basecount for the reverse pair, or -1.00 for
                        // neither. Here "top 1" has no ORDER BY, so when several rows qualify, the
                        // row used is whichever the server returns first.
                        string s = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate)  when (select count(*) from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate) else -1.00 end as tax ";
                        DataTable dttemp = SqlHelper.DB_Select(s, new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@sucur", sucur), new SqlParameter("@operdate", operdate) });
                        if (dttemp != null && dttemp.Rows.Count > 0)
                        {
                            this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dttemp.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = 1m;
                    }
                    // The warning comes after the row has been updated, so the pay name and rate
                    // are already written when the message appears.
                    if (!isexist)
                    {
                        MessageBox.Show("没有名为" + pnlist.Text + "的费用！");
                    }
                }
            }
        }

        /// <summary>
        /// Unlike aslist_Leave, a picked item is written straight to ap_settle without checking it
        /// against dtas.
        /// </summary>
        private void aslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBase6["ap_settle", this.dgvBase6.CurrentRow.Index].Value = aslist.Text;
        }

       

        /// <summary>
        /// mdlist2 and boxlist2 write their text into whichever dgvBase6 cell is current. Which
        /// column receives it depends on the cell under which the list was opened.
        /// </summary>
        private void mdlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBase6.CurrentCell.Value = mdlist2.Text;
        }

        private void boxlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBase6.CurrentCell.Value = boxlist2.Text;
        }

        /// <summary>
        /// Writes the picked text, then copies englishname from the dtpt2 row at the same index
        /// into ap_packtype. As with pnlist, the list order must match dtpt2's row order.
        /// </summary>
        private void packlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBase6.CurrentCell.Value = packlist2.Text;
            int idx = packlist2.SelectedIndex;
            dgvBase6["ap_packtype", this.dgvBase6.CurrentCell.RowIndex].Value = this.dtpt2.Rows[idx]["englishname"].ToString();
        }

        /// <summary>
        /// Writes the picked currency into the current cell, then sets the rate for the column that
        /// cell belongs to. Column 7 feeds ap_localtax and column 23 feeds ap_exchangetax; any
        /// other column gets only the text.
        /// </summary>
        private void curlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.dgvBase6.Rows.Count>0)
            {
                dgvBase6.CurrentCell.Value = curlist2.Text;
                // When operdate is "", no rate is set at all, because the lookup is bound to that
                // date.
                if (!"".Equals(this.operdate))
                {
                    // The local currency gets 1. Any other currency gets basecount/tax or
                    // tax/basecount from trd_tax, or -1.00 when no pair is valid at operdate; the
                    // value is rounded to two places.
                    if (!dgvBase6.CurrentCell.Value.ToString().Equals(lcur))
                    {
                        string sucur = dgvBase6.CurrentCell.Value.ToString();
                        string s = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@sucur and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@sucur and sucurrency=@lcur and @operdate<=enddate order by enddate desc) else -1.00 end as tax ";
                        DataTable dttemp = SqlHelper.DB_Select(s, new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@sucur", sucur), new SqlParameter("@operdate", operdate) });
                        if (dttemp != null && dttemp.Rows.Count > 0)
                        {
                            if (dgvBase6.CurrentCell.ColumnIndex == 7)
                            {
                                this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dttemp.Rows[0]["tax"].ToString()), 2);
                            }
                            else if (dgvBase6.CurrentCell.ColumnIndex == 23)
                            {
                                this.dgvBase6["ap_exchangetax", this.dgvBase6.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dttemp.Rows[0]["tax"].ToString()), 2);
                            } 
                        }
                    }
                    else
                    {
                        if (dgvBase6.CurrentCell.ColumnIndex == 7)
                        {
                            this.dgvBase6["ap_localtax", this.dgvBase6.CurrentRow.Index].Value = 1m;
                        }
                        else if (dgvBase6.CurrentCell.ColumnIndex == 23)
                        {
                            this.dgvBase6["ap_exchangetax", this.dgvBase6.CurrentRow.Index].Value = 1m;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 of the apply list stamps today's date as yyyy-MM-dd into ap_applypaydate; any other
        /// choice clears the cell.
        /// </summary>
        private void apply_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null == this.dgvBase6.CurrentRow)
                return;
            // The picked item's text becomes ap_applypay. A missing current row or a non-MyItem
            // selection returns before anything is written.
            MyItem item = apply.SelectedItem as MyItem;
            if (null == item)
                return;
            dgvBase6["ap_applypay", this.dgvBase6.CurrentRow.Index].Value = item.text;
            if (apply.SelectedIndex == 0)
            {
                dgvBase6["ap_applypaydate", this.dgvBase6.CurrentRow.Index].Value = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                dgvBase6["ap_applypaydate", this.dgvBase6.CurrentRow.Index].Value = String.Empty;
            }
        }

        /// <summary>
        /// Adds a new row to dt after two gates: the permission check, then a non-blank serial
        /// number text box.
        /// </summary>
        private void btnreceiveadd_Click(object sender, EventArgs e)
        {
            // When Util.IsAudit returns true for code "G_H7_2", the method shows a message and
            // stops without adding a row.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_2"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            // The values are positional and must match dt's column order and count. The row starts
            // with currency "USD", rate 1, zero amounts, tax dtax and status "未审", so the new row
            // stays editable. It also carries op_settle and the field serialnumber, not the text
            // box value.
            dt.Rows.Add(false, 0, "", "", "", op_settle, "", "USD", 1, 0d, 0d, "0.00%", 0d, dtax, 0d, "", "", "未审", "", "", "", "", 0d, "否", "", "", "", "", "", "", "", "", serialnumber, "0", "0");
        }

        /// <summary>
        /// Hides every dgvBasepay overlay list first, so none of them is left floating over a row
        /// that is about to be removed.
        /// </summary>
        private void btnreceivedel_Click(object sender, EventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            boxlist.Visible = false;
            packlist.Visible = false;
            curlist.Visible = false;
            auditlist.Visible = false;
            // Code "G_H7_4" gates deletion. When access is refused, the method returns before
            // rectotal runs.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_4"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            else
            {
                string strid = "";
                // Removes each checked row whose status is not "已审" and collects its op_id into a
                // comma-ended list. For example, rows with ids 12 and 15 give "12,15,".
                for (int i = 0; i < this.dgvBasepay.RowCount; i++)
                {
                    if (Generic.ToBoolean(this.dgvBasepay["IsSelected", i].Value.ToString()) && !"已审".Equals(this.dgvBasepay["op_auditstate", i].Value.ToString()))
                    {
                        strid += this.dgvBasepay["op_id", i].Value.ToString() + ",";
                        this.dgvBasepay.Rows.RemoveAt(i);
                        // Removing row i shifts the next row down into index i, so i is stepped
                        // back to test that row too. For example, with rows 1 and 2 both checked,
                        // row 2 becomes row 1 and is still removed.
                        i--;
                    }
                }
                if (!"".Equals(strid))
                {
                    // strreceive is overwritten rather than appended to, so it holds only the ids
                    // removed by the latest click that removed any rows.
                    this.strreceive = strid;

                }
                else
                {
                    MessageBox.Show("请选择数据!");
                }
            }
            // rectotal runs after a delete and also after the "select data" message, but not after
            // a permission refusal.
            rectotal();
        }

        /// <summary>
        /// On a click, decides how editable the clicked dgvBasepay row and columns are, then shows
        /// the overlay list that belongs to the clicked column.
        /// </summary>
        private void dgvBasepay_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // When Util.IsAudit returns true for "G_H7_3", the whole grid becomes read-only except
            // the IsSelected checkbox column, so rows can still be ticked for deletion.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_3"))
            {

                this.dgvBasepay.ReadOnly = true;

                this.dgvBasepay.Columns["IsSelected"].ReadOnly = false;
                return;
            }
            else
            {
                // boolleave is set before the header-row check, so it becomes true even for clicks
                // on the column headers.
                boolleave = true;
                if (e.RowIndex < 0)
                    return;
                // Column 0 is the checkbox; clicks there skip all read-only and overlay handling.
                if (this.dgvBasepay.CurrentCell.ColumnIndex != 0)//复选框单独处理
                {
                    // op_finish "1" locks the row. In that case no overlay is repositioned, so a
                    // list opened earlier stays where it was.
                    if (dgvBasepay["op_finish", e.RowIndex].Value.ToString().Equals("1"))
                    {
                        this.dgvBasepay.Rows[e.RowIndex].ReadOnly = true;
                    }
                    else
                    {
                        bool iswrittenoff = false;
                        // Any nonzero op_writeoff counts as written off; together with an "已审"
                        // status, it locks the row.
                        if (Generic.ToDecimal(dgvBasepay["op_writeoff", e.RowIndex].Value.ToString()) != 0m)
                        {
                            iswrittenoff = true;
                        }
                        if (this.dgvBasepay["op_auditstate", e.RowIndex].Value.ToString().Equals("已审") || iswrittenoff)
                        {
                            this.dgvBasepay.Rows[e.RowIndex].ReadOnly = true;
                        }

                        // These column settings apply to the whole grid on every click. Totals,
                        // write-off and audit state stay computed or list-driven, while
                        // description, packing, box and exchange rate stay typeable.
                        this.dgvBasepay.Columns["op_description"].ReadOnly = false;
                        this.dgvBasepay.Columns["op_packtype"].ReadOnly = false;
                        this.dgvBasepay.Columns["op_boxtype"].ReadOnly = false;
                        this.dgvBasepay.Columns["op_exchangetax"].ReadOnly = false;
                         this.dgvBasepay.Columns["op_auditstate"].ReadOnly = true;
                        this.dgvBasepay.Columns["op_paysum"].ReadOnly = true;
                        this.dgvBasepay.Columns["op_taxsum"].ReadOnly = true;
                        this.dgvBasepay.Columns["op_writeoff"].ReadOnly = true;
                        this.dgvBasepay.Columns["IsSelected"].ReadOnly = false;
                        int colindex = this.dgvBasepay.CurrentCell.ColumnIndex;
                        //编辑模式
                        this.dgvBasepay.EditMode = DataGridViewEditMode.EditOnEnter;


                        // Each branch makes the cell itself read-only, so its value changes only
                        // through the list placed over it. Any exception raised while placing the
                        // lists is caught and ignored.
                        try
                        {
                            string strtext = "";
                            Rectangle rect;
                            // Column-to-list mapping: 2 pay, 5 settle, 6 mdlist, 19 pack, 20 box,
                            // and 7 or 21 currency. Each list copies the cell's text and its
                            // display rectangle. Every list not matching the column is hidden, so
                            // at most one is visible afterwards.
                            if (this.dgvBasepay.CurrentCell.ColumnIndex == 2)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                // The false argument asks for the full cell rectangle, not just
                                // the visible part, so a partly scrolled-off cell still yields its
                                // full size.
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                paylist.Text = strtext;
                                paylist.Left = rect.Left;
                                paylist.Top = rect.Top;
                                paylist.Width = rect.Width;
                                paylist.Height = rect.Height;
                                paylist.Visible = true;
                            }
                            else
                                paylist.Visible = false;
                            if (colindex == 5)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                setlist.Text = strtext;
                                setlist.Left = rect.Left;
                                setlist.Top = rect.Top;
                                setlist.Width = rect.Width;
                                setlist.Height = rect.Height;
                                setlist.Visible = true;
                            }
                            else
                                setlist.Visible = false;
                            if (colindex == 6)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                mdlist.Text = strtext;
                                mdlist.Left = rect.Left;
                                mdlist.Top = rect.Top;
                                mdlist.Width = rect.Width;
                                mdlist.Height = rect.Height;
                                mdlist.Visible = true;
                            }
                            else
                                mdlist.Visible = false;
                            if (this.dgvBasepay.CurrentCell.ColumnIndex == 19)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                packlist.Text = strtext;
                                packlist.Left = rect.Left;
                                packlist.Top = rect.Top;
                                packlist.Width = rect.Width;
                                packlist.Height = rect.Height;
                                packlist.Visible = true;
                            }
                            else
                                packlist.Visible = false;
                            if (this.dgvBasepay.CurrentCell.ColumnIndex == 20)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                boxlist.Text = strtext;
                                boxlist.Left = rect.Left;
                                boxlist.Top = rect.Top;
                                boxlist.Width = rect.Width;
                                boxlist.Height = rect.Height;
                                boxlist.Visible = true;
                            }
                            else
                                boxlist.Visible = false;
                            if (this.dgvBasepay.CurrentCell.ColumnIndex == 7 || this.dgvBasepay.CurrentCell.ColumnIndex == 21)
                            {
                                this.dgvBasepay.CurrentCell.ReadOnly = true;
                                rect = this.dgvBasepay.GetCellDisplayRectangle(this.dgvBasepay.CurrentCell.ColumnIndex,
                                    this.dgvBasepay.CurrentCell.RowIndex, false);
                                strtext = this.dgvBasepay.CurrentCell.Value.ToString();

                                curlist.Text = strtext;
                                curlist.Left = rect.Left;
                                curlist.Top = rect.Top;
                                curlist.Width = rect.Width;
                                curlist.Height = rect.Height;
                                curlist.Visible = true;
                            }
                            else
                                curlist.Visible = false;
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// The overlay positions come from cell rectangles taken at click time. Scrolling moves the
        /// cells, so every list, including auditlist, is hidden rather than left over the wrong
        /// cell.
        /// </summary>
        private void dgvBasepay_Scroll(object sender, ScrollEventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            auditlist.Visible = false;
            packlist.Visible = false;
            boxlist.Visible = false;
            curlist.Visible = false;
        }

        /// <summary>
        /// Adds a row to dt2 after the "G_H7_6" permission check and the serial-number text check,
        /// in the same way as the other add button.
        /// </summary>
        private void btnpayadd_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H7_6"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            // The values are positional for dt2's columns. The row starts in "USD" at rate 1 with
            // tax dtax and status "未审", and it carries no serial number value.
            dt2.Rows.Add(false, 0, "", "", "", "", "", "USD", 1, 0d, 0d, "0.00%", 0d, dtax, 0d, "", "", "", "", "未审", "", "", "", "", 0d, "", "", "", "", "", "", "", "", "0");
        }
    }
}
