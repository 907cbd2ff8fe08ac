/*
 * Lets the user fill the charge grids dgvBase3 and dgvBase2 by floating combo boxes over the
 * clicked cell, and also pages the trd_oceanwork list, handles the audit checkbox and reacts to
 * tab changes. A cell click places and shows the matching combo, and the combo's
 * SelectedIndexChanged handler writes its text back into whatever cell is current, so a click has
 * to come before a pick. Currency and pay-item picks look up an exchange rate in trd_tax against
 * the form's lcur currency and the ordersdate text. Container picks price the row from
 * trd_oceancost_otherpay. Scrolling hides the combos, whose positions are fixed at click time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Metro;
using org.in2bits.MyXls;

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm : FormBase
    {
        /// <summary>
        /// Copies the currency picked in curlist into dgvBase3's current cell, then refreshes that
        /// row's currencytax. A rate is looked up only when both the order date and lcur are
        /// non-empty, and a row already in lcur gets exactly 1. If the query returns no row,
        /// currencytax keeps whatever it held.
        /// </summary>
        private void curlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase3.CurrentCell == null) return;
            dgvBase3.CurrentCell.Value = curlist.Text;
            if (!"".Equals(this.ordersdate.Text) && !"".Equals(lcur))
            {
                if (!dgvBase3.CurrentCell.Value.ToString().Equals(lcur))
                {
                    String rowCurrency = dgvBase3.CurrentCell.Value.ToString();
                    // The CASE first tries the direct pair (oldcurrency = lcur, sucurrency = row
                    // currency, order date not after enddate) and returns basecount/tax. Failing
                    // that it tries the reverse pair and returns tax/basecount, and otherwise
                    // -1.00. Example: a direct row with basecount 100 and tax 650 gives 0.1538…,
                    // stored as 0.15, while only a reverse row with the same numbers gives 6.50.
                    DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                        + "<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                        + "<=enddate)  when (select count(*) from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                        + "<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                        + "<=enddate) else -1.00 end as tax ",
                        new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@lcur2", rowCurrency), new SqlParameter("@odate", ordersdate.Text) });
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The scalar is converted through Generic.ToDecimal and rounded to 2
                        // places, so the -1.00 "no rate" result of the CASE reaches the cell
                        // unchanged as a marker.
                        dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase3["currencytax", dgvBase3.CurrentRow.Index].Value = 1m;
                }
            }
        }

        /// <summary>
        /// Floats one of five combos over the clicked dgvBase3 cell so the value is chosen from a
        /// list: column 2 uses paylist, 4 setlist, 5 mdlist, 8 curlist and 15 boxlist, and each of
        /// those not matching the column is hidden. A click in column 0 changes nothing, so an
        /// overlay already showing stays up.
        /// </summary>
        private void dgvBase3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase3.CurrentCell.ColumnIndex != 0)
            {
                int colindex = dgvBase3.CurrentCell.ColumnIndex;
                dgvBase3.EditMode = DataGridViewEditMode.EditOnEnter;
               try
                {
                    if (dgvBase3.CurrentCell.ColumnIndex == 2)
                    {

                        // With the cell read-only the grid opens no editor of its own under the
                        // combo, and the value changes through the combo's SelectedIndexChanged
                        // handler.
                        dgvBase3.CurrentCell.ReadOnly = true;
                        // Passing false for cutOverflow returns the full cell bounds even when the
                        // cell is partly scrolled out of view. The rectangle is relative to the
                        // grid, so it lines up only for a combo hosted inside the grid.
                        Rectangle rec = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        // A null cell value throws here and the catch below swallows it, so this
                        // combo is not shown and the overlays tested after this point keep their
                        // previous visibility.
                        string cellText = dgvBase3.CurrentCell.Value.ToString();
                        paylist.Text = cellText;
                        paylist.Left = rec.Left;
                        paylist.Top = rec.Top;
                        paylist.Width = rec.Width;
                        paylist.Height = rec.Height;
                        paylist.Visible = true;
                    }
                    else
                    {
                        paylist.Visible = false;
                    }
                    if (colindex == 4)
                    {
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rec = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string cellText = dgvBase3.CurrentCell.Value.ToString();
                        setlist.Text = cellText;
                        setlist.Left = rec.Left;
                        setlist.Top = rec.Top;
                        setlist.Width = rec.Width;
                        setlist.Height = rec.Height;
                        setlist.Visible = true;
                    }
                    else
                    {
                        setlist.Visible = false;
                    }
                    if (colindex == 5)
                    {
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rec = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string cellText = dgvBase3.CurrentCell.Value.ToString();
                        mdlist.Text = cellText;
                        mdlist.Left = rec.Left;
                        mdlist.Top = rec.Top;
                        mdlist.Width = rec.Width;
                        mdlist.Height = rec.Height;
                        mdlist.Visible = true;
                    }
                    else
                    {
                        mdlist.Visible = false;
                    }
                    if (dgvBase3.CurrentCell.ColumnIndex == 8)
                    {
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rec = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string cellText = dgvBase3.CurrentCell.Value.ToString();
                        curlist.Text = cellText;
                        curlist.Left = rec.Left;
                        curlist.Top = rec.Top;
                        curlist.Width = rec.Width;
                        curlist.Height = rec.Height;
                        curlist.Visible = true;
                    }
                    else
                    {
                        curlist.Visible = false;
                    }
                    if (dgvBase3.CurrentCell.ColumnIndex == 15)
                    {
                        dgvBase3.CurrentCell.ReadOnly = true;
                        Rectangle rec = dgvBase3.GetCellDisplayRectangle(dgvBase3.CurrentCell.ColumnIndex, dgvBase3.CurrentCell.RowIndex, false);
                        string cellText = dgvBase3.CurrentCell.Value.ToString();
                        boxlist.Text = cellText;
                        boxlist.Left = rec.Left;
                        boxlist.Top = rec.Top;
                        boxlist.Width = rec.Width;
                        boxlist.Height = rec.Height;
                        boxlist.Visible = true;
                    }
                    else
                    {
                        boxlist.Visible = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Overlays are placed in pixels at click time and do not follow the grid, so any scroll
        /// hides all of them; the next cell click shows the right one again.
        /// </summary>
        private void dgvBase3_Scroll(object sender, ScrollEventArgs e)
        {
            paylist.Visible = false;
            setlist.Visible = false;
            mdlist.Visible = false;
            curlist.Visible = false;
            boxlist.Visible = false;
        }

        /// <summary>
        /// Handles a pay item picked for dgvBase2. It writes the item name into the current cell,
        /// fills payfullname, currency (from defaultcurrency), commision and payenname from dtpn2,
        /// refreshes currencytax, and rebuilds setlist2's customer list for the item's pay type.
        /// All queries share one connection, which is closed in finally, and exceptions are
        /// swallowed, so a failure midway leaves the cells written up to that point.
        /// </summary>
        private void paylist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != dgvBase2.CurrentCell )
            {
            dgvBase2.CurrentCell.Value = paylist2.Text;
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                // The combo index is used as a row index into dtpn2, so the combo items must be in
                // the same order as dtpn2's rows. With no selection the index is -1, and the
                // lookup throws into the catch after the current cell has already been set.
                int indexs = this.paylist2.SelectedIndex;
                dgvBase2["payfullname", dgvBase2.CurrentCell.RowIndex].Value = dtpn2.Rows[indexs]["payfullname"].ToString();
                dgvBase2["currency", dgvBase2.CurrentCell.RowIndex].Value = dtpn2.Rows[indexs]["defaultcurrency"].ToString();
                dgvBase2["commision", dgvBase2.CurrentCell.RowIndex].Value = dtpn2.Rows[indexs]["commision"].ToString();
                dgvBase2["payenname", dgvBase2.CurrentCell.RowIndex].Value = dtpn2.Rows[indexs]["payenglishname"].ToString();
                if (!"".Equals(this.ordersdate.Text) && !"".Equals(lcur))
                {
                    // Same rate rules as curlist_SelectedIndexChanged, applied to the currency
                    // just copied from defaultcurrency. Unlike that handler, an empty query result
                    // writes -1.00 here.
                    if (!dgvBase2["currency", dgvBase2.CurrentRow.Index].Value.ToString().Equals(lcur))
                    {
                        String rowCurrency = dgvBase2["currency", dgvBase2.CurrentRow.Index].Value.ToString();
                        DataTable dt = SqlHelper.DB_Select(conn, "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                            + "<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                            + "<=enddate)  when (select count(*) from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                            + "<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                            + "<=enddate) else -1.00 end as tax ",
                            new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@lcur2", rowCurrency), new SqlParameter("@odate", ordersdate.Text) });
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                        }
                        else
                        {
                            // -1.00 is a double literal, so this branch stores a double while the
                            // other branches store decimals.
                            dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = -1.00;
                        }
                    }
                    else
                    {
                        dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = 1m;
                    }
                }
                // paytypeid picks the customer flag column that must equal '是' for a customer to
                // be listed in setlist2: 0 cbtype7, 1 cbtype14, 2 cbtype4, 3 cbtype8, 4 cbtype5, 5
                // cbtype13, and 6 lists every customer. Any other value leaves dtst2 as it was, so
                // setlist2 is rebound to the previous list.
                if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("0"))
                {
                    dtst2 = SqlHelper.DB_Select(conn,"select custname from trd_customer where cbtype7='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("1"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype14='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("2"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype4='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("3"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype8='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("4"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype5='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("5"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer where cbtype13='是'");
                }
                else if (dtpn2.Rows[indexs]["paytypeid"].ToString().Equals("6"))
                {
                    dtst2 = SqlHelper.DB_Select(conn, "select custname from trd_customer");
                }
                setlist2.ValueMember = "custname";
                setlist2.DisplayMember = "custname";
                // The handler is detached while DataSource is replaced, because rebinding moves
                // the selection. Left attached, it would write a customer name into the current
                // cell, which at this moment is the pay item cell.
                setlist2.SelectedIndexChanged -= new EventHandler(setlist2_SelectedIndexChanged);
                setlist2.DataSource = dtst2;
                setlist2.DropDownStyle = ComboBoxStyle.DropDownList;
                setlist2.Visible = false;
                setlist2.SelectedIndexChanged += new EventHandler(setlist2_SelectedIndexChanged);
                // Hosting setlist2 inside dgvBase2 makes the cell rectangles computed in
                // dgvBase2_CellClick valid coordinates for it.
                dgvBase2.Controls.Add(setlist2);
            }
            catch { }
            finally { conn.Close(); }
          }
        }

        /// <summary>
        /// Writes the customer name chosen in setlist2 into dgvBase2's current cell and changes no
        /// other cell, as it does only after a pick.
        /// </summary>
        private void setlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = setlist2.Text;
        }

        /// <summary>
        /// Copies the mdlist2 choice into the current cell; with no current cell nothing is
        /// written.
        /// </summary>
        private void mdlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = mdlist2.Text;
        }

        /// <summary>
        /// Maps a container label to a price column of trd_oceancost_otherpay, writes the first
        /// row's value into the row's price cell and sets receiveaccount to numbers × price,
        /// rounded to 4 places. Example: numbers 3 and a gp_dry40 price of 1250.5 give
        /// receiveaccount 3751.5.
        /// </summary>
        private void boxlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = boxlist2.Text;
            string fieldname = "";
            if(boxlist2.Text.Equals("20'GP DRY"))
            {
                fieldname="gp_dry20";
            }
            else if(boxlist2.Text.Equals("40'GP DRY"))
            {
                fieldname="gp_dry40";
            }
            else if(boxlist2.Text.Equals("40'HC DRY"))
            {
                fieldname="hc_dry40";
            }
            else if(boxlist2.Text.Equals("40'HC OPEN"))
            {    
                fieldname="hc_open40";
            }
            else if(boxlist2.Text.Equals("40'HC REF"))
            {    
                fieldname="hc_ref40";
            }
            else if(boxlist2.Text.Equals("20'HC REF"))
            {
                fieldname="hc_ref20";
            }
            else if(boxlist2.Text.Equals("45'GP DRY"))
            {
                fieldname="gp_dry45";
            }
            // A container text that matches none of the cases above leaves fieldname empty, and
            // then no price is looked up.
            DataTable dt = "".Equals(fieldname) ? null : SqlHelper.DB_Select("select "+fieldname+" from trd_oceancost_otherpay");
            if (dt != null && dt.Rows.Count > 0)
            {
                int i = dgvBase2.CurrentRow.Index;
                dgvBase2["price",i].Value = Generic.ToDecimal(dt.Rows[0][fieldname].ToString());
                // numbers is read from the cell's text. A null numbers cell throws here with no
                // catch in this handler, after price has already been written.
                dgvBase2["receiveaccount",i].Value =Math.Round(Generic.ToDecimal(dgvBase2["numbers",i].Value.ToString())*Generic.ToDecimal(dt.Rows[0][fieldname].ToString()),4);
            }
        }

        /// <summary>
        /// Does for dgvBase2 what curlist_SelectedIndexChanged does for dgvBase3: it stores the
        /// chosen currency and refreshes currencytax against lcur at the order date. currencytax is
        /// left untouched when the query returns no row.
        /// </summary>
        private void curlist2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase2.CurrentCell == null) return;
            dgvBase2.CurrentCell.Value = curlist2.Text;
            if (!"".Equals(this.ordersdate.Text) && !"".Equals(lcur))
            {
                if (!dgvBase2.CurrentCell.Value.ToString().Equals(lcur))
                {
                    String rowCurrency = dgvBase2.CurrentCell.Value.ToString();
                    DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                        + "<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@lcur2 and @odate"
                        + "<=enddate)  when (select count(*) from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                        + "<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@lcur2 and sucurrency=@lcur and @odate"
                        + "<=enddate) else -1.00 end as tax ",
                        new SqlParameter[] { new SqlParameter("@lcur", lcur), new SqlParameter("@lcur2", rowCurrency), new SqlParameter("@odate", ordersdate.Text) });
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()), 2);
                    }
                }
                else
                {
                    dgvBase2["currencytax", dgvBase2.CurrentRow.Index].Value = 1m;
                }
            }
        }

        /// <summary>
        /// Same overlay scheme as dgvBase3_CellClick with the second set of combos: column 2
        /// paylist2, 4 setlist2, 5 mdlist2, 8 curlist2 and 15 boxlist2. The Rows.Count check
        /// ignores clicks on an empty grid.
        /// </summary>
        private void dgvBase2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                if (dgvBase2.CurrentCell.ColumnIndex != 0)
                {
                    int colindex = dgvBase2.CurrentCell.ColumnIndex;
                    dgvBase2.EditMode = DataGridViewEditMode.EditOnEnter;
                    try
                    {
                        if (dgvBase2.CurrentCell.ColumnIndex == 2)
                        {

                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rec = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string cellText = dgvBase2.CurrentCell.Value.ToString();
                            paylist2.Text = cellText;
                            paylist2.Left = rec.Left;
                            paylist2.Top = rec.Top;
                            paylist2.Width = rec.Width;
                            paylist2.Height = rec.Height;
                            paylist2.Visible = true;

                        }
                        else
                        {
                            paylist2.Visible = false;
                        }
                        if (colindex == 4)
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rec = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string cellText = dgvBase2.CurrentCell.Value.ToString();
                            setlist2.Text = cellText;
                            setlist2.Left = rec.Left;
                            setlist2.Top = rec.Top;
                            setlist2.Width = rec.Width;
                            setlist2.Height = rec.Height;
                            setlist2.Visible = true;
                        }
                        else
                        {
                            setlist2.Visible = false;
                        }
                        // Unlike the other overlaid columns, column 5 is not made read-only here,
                        // so the cell under mdlist2 keeps its own in-place editing.
                        if (colindex == 5)
                        {
                            Rectangle rec = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string cellText = dgvBase2.CurrentCell.Value.ToString();
                            mdlist2.Text = cellText;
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
                        if (dgvBase2.CurrentCell.ColumnIndex == 15)
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rec = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string cellText = dgvBase2.CurrentCell.Value.ToString();
                            boxlist2.Text = cellText;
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
                        if (colindex == 8)
                        {
                            dgvBase2.CurrentCell.ReadOnly = true;
                            Rectangle rec = dgvBase2.GetCellDisplayRectangle(dgvBase2.CurrentCell.ColumnIndex, dgvBase2.CurrentCell.RowIndex, false);
                            string cellText = dgvBase2.CurrentCell.Value.ToString();
                            curlist2.Text = cellText;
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
                    catch { }

                }
            }
        }
        /// <summary>
        /// Hides every dgvBase2 overlay on scroll, since their pixel positions no longer match the
        /// cells.
        /// </summary>
        private void dgvBase2_Scroll(object sender, ScrollEventArgs e)
        {
            paylist2.Visible = false;
            setlist2.Visible = false;
            mdlist2.Visible = false;
            curlist2.Visible = false;
            boxlist2.Visible = false;
        }
        /// <summary>
        /// Loads one page of trd_oceanwork into dgvBase1, newest oceanworkid first, filtered by
        /// strWhere, at pager1's current page and the form's PageSize. The page is kept in dtow and
        /// bound through pager1's binding source. The total row count is returned to the caller.
        /// </summary>
        private int dgvBind()
        {
            MyControl.PageData pdata = new MyControl.PageData();
            pdata.TableName = "trd_oceanwork";
            pdata.PrimaryKey = "oceanworkid";
            pdata.OrderStr = " oceanworkid desc ";
            pdata.PageIndex = this.pager1.PageCurrent;
            pdata.PageSize = this.PageSize;
            pdata.QueryCondition = this.strWhere;
            pdata.QueryFieldName = "*";
            pdata.SortType = this.SortType;
            dtow = pdata.QueryDataTable().Tables[0];
            pager1.bindingSource.DataSource = dtow;
            pager1.bindingNavigator.BindingSource = pager1.bindingSource;   
            pager1.PageSize = pdata.PageSize;
            dgvBase1.DataBind(pager1.bindingSource);
            return pdata.TotalCount;
        }

        /// <summary>
        /// Reloads dgvBase1 for the pager's current page and hands back the total row count from
        /// dgvBind.
        /// </summary>
        private int pager1_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return dgvBind();
        }
        /// <summary>
        /// Checking the audit box stamps the logged-in staff name and today's date (yyyy-MM-dd)
        /// into auditer and audittime, changes the box text and colour, and calls
        /// setReadonly(true). Unchecking clears both fields, restores the text and colour, and
        /// calls setReadonly(false).
        /// </summary>
        private void cbaudit_CheckedChanged(object sender, EventArgs e)
        {
            if (cbaudit.Checked)
            {
               auditer.Text = FormMain.user.staffname;
               cbaudit.Text = "已审核";
               cbaudit.TextColor =Color.Red;
               audittime.Text =System.DateTime.Now.ToString("yyyy-MM-dd");
               setReadonly(true);
            }
            else
            {
                cbaudit.Text = "审核";
               cbaudit.TextColor =Color.DarkBlue;
               audittime.Text = "";
               auditer.Text = "";
               setReadonly(false);
            }
        }

        /// <summary>
        /// Every tab switch sets bchange. Selecting tabItem2 calls loadpay and only then clears
        /// bfirst, so bfirst still holds its earlier value while loadpay runs.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {

            bchange = true;
            if(tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                loadpay();
                bfirst = false;
            }
        }
    }
}
