/*
 * Event handlers for the operations form's record search and its in-grid editors. Most search
 * handlers build a SQL condition into strWhere, append the straudit and isshowetr fragments, reset
 * pager5 to page 1 and call Bind, so the latest handler to run decides which records are listed.
 * Clicking a dgvBase2 cell lays an editor control exactly over that cell, and scrolling hides
 * those editors again. Choosing a customer through FindShipmentFrm may first run a
 * stored-procedure check, and only then copies the customer's details into the consignor fields.
 */
namespace cn.tordelix.sky
{
    using cn.tordelix.data.ERPSystem;
    using cn.tordelix.data.sky;
    using cn.tordelix.sky.MyControl;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.Editors.DateTimeAdv;
    using FastReport;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// Covers the clicked cell with an editor chosen by column index. It reads the cell's
        /// display rectangle and copies its bounds and current text onto that control. Any
        /// exception inside the try block, for example from calling ToString on a null cell value,
        /// is caught and ignored, so the editors stay as they were when it was thrown.
        /// </summary>
        private void dgvBase2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows there is no cell to cover, and the row-0 read below would fail.
            if (this.dgvBase2.Rows.Count <= 0)
            {
                return;
            }
            // This reads row 0, not the clicked row, and runs before the try block, so bagtype
            // always shows the first row's pack type.
            this.bagtype.Text = this.dgvBase2["cl_packtype", 0].Value.ToString();
            this.booldgv2 = true;
            // EditOnEnter opens a cell for editing as soon as it gets focus, with no extra click
            // or key press.
            this.dgvBase2.EditMode = DataGridViewEditMode.EditOnEnter;
            try
            {
                // Column 2 is made read-only so the grid's own text editor does not open under the
                // boxlist overlay. The overlay appears only when rdofcl is checked.
                if (this.dgvBase2.CurrentCell.ColumnIndex == 2)
                {
                    this.dgvBase2.CurrentCell.ReadOnly = true;
                    if (this.rdofcl.Checked)
                    {
                        Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                        string str = this.dgvBase2.CurrentCell.Value.ToString();
                        this.boxlist.Text = str;
                        this.boxlist.Left = rectangle.Left;
                        this.boxlist.Top = rectangle.Top;
                        this.boxlist.Width = rectangle.Width;
                        this.boxlist.Height = rectangle.Height;
                        this.boxlist.Visible = true;
                    }
                }
                else
                {
                    // The column-2 check is separate from the chain that starts below, so column 2
                    // also reaches that chain's final else. That else hides the other overlays but
                    // not boxlist.
                    this.boxlist.Visible = false;
                }
                // Columns 6, 10, 13 and 25 each have their own list overlay and keep the cell
                // editable. Columns 15, 16 and 20 share the dateget overlay.
                if (this.dgvBase2.CurrentCell.ColumnIndex == 6)
                {
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.packlist.Text = str;
                    this.packlist.Left = rectangle.Left;
                    this.packlist.Top = rectangle.Top;
                    this.packlist.Width = rectangle.Width;
                    this.packlist.Height = rectangle.Height;
                    this.packlist.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 10)
                {
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.ynlist.Text = str;
                    this.ynlist.Left = rectangle.Left;
                    this.ynlist.Top = rectangle.Top;
                    this.ynlist.Width = rectangle.Width;
                    this.ynlist.Height = rectangle.Height;
                    this.ynlist.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 13)
                {
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.cllist.Text = str;
                    this.cllist.Left = rectangle.Left;
                    this.cllist.Top = rectangle.Top;
                    this.cllist.Width = rectangle.Width;
                    this.cllist.Height = rectangle.Height;
                    this.cllist.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 15)
                {
                    this.dgvBase2.CurrentCell.ReadOnly = true;
                    // The rectangle is in the grid's client coordinates. Making dateget a child of
                    // dgvBase2 lets those coordinates be used as its Left and Top unchanged.
                    this.dgvBase2.Controls.Add(this.dateget);
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.dateget.Text = str;
                    this.dateget.Left = rectangle.Left;
                    this.dateget.Top = rectangle.Top;
                    this.dateget.Width = rectangle.Width;
                    this.dateget.Height = rectangle.Height;
                    this.dateget.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 16)
                {
                    // Same handling as column 15. The one dateget control serves whichever of the
                    // three date columns was clicked last.
                    this.dgvBase2.CurrentCell.ReadOnly = true;
                    this.dgvBase2.Controls.Add(this.dateget);
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.dateget.Text = str;
                    this.dateget.Left = rectangle.Left;
                    this.dateget.Top = rectangle.Top;
                    this.dateget.Width = rectangle.Width;
                    this.dateget.Height = rectangle.Height;
                    this.dateget.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 20)
                {
                    // Same handling as columns 15 and 16.
                    this.dgvBase2.CurrentCell.ReadOnly = true;
                    this.dgvBase2.Controls.Add(this.dateget);
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.dateget.Text = str;
                    this.dateget.Left = rectangle.Left;
                    this.dateget.Top = rectangle.Top;
                    this.dateget.Width = rectangle.Width;
                    this.dateget.Height = rectangle.Height;
                    this.dateget.Visible = true;
                }
                else if (this.dgvBase2.CurrentCell.ColumnIndex == 25)
                {
                    Rectangle rectangle = this.dgvBase2.GetCellDisplayRectangle(this.dgvBase2.CurrentCell.ColumnIndex, this.dgvBase2.CurrentCell.RowIndex, false);
                    string str = this.dgvBase2.CurrentCell.Value.ToString();
                    this.dglist.Text = str;
                    this.dglist.Left = rectangle.Left;
                    this.dglist.Top = rectangle.Top;
                    this.dglist.Width = rectangle.Width;
                    this.dglist.Height = rectangle.Height;
                    this.dglist.Visible = true;
                }
                else
                {
                    // Any column without an overlay hides these five editors. lodate is not
                    // touched here, and boxlist is handled by the separate column-2 check.
                    this.packlist.Visible = false;
                    this.ynlist.Visible = false;
                    this.cllist.Visible = false;
                    this.dateget.Visible = false;
                    this.dglist.Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Overlays sit at fixed coordinates taken when the cell was clicked, so after a scroll
        /// they would cover the wrong cells. All of them except boxlist are hidden; lodate is
        /// hidden here too.
        /// </summary>
        private void dgvBase2_Scroll(object sender, ScrollEventArgs e)
        {
            this.packlist.Visible = false;
            this.ynlist.Visible = false;
            this.cllist.Visible = false;
            this.dateget.Visible = false;
            this.lodate.Visible = false;
            this.dglist.Visible = false;
        }

        /// <summary>
        /// Writes the combo's text into the current dgvBase4 row's tl_firm cell. Contact and phone
        /// are copied only when SelectedIndex falls inside dtcarfirm. This assumes the combo's
        /// items are in the same order as dtcarfirm's rows. Typed text that matches no item gives
        /// index -1, so only tl_firm is set.
        /// </summary>
        private void cbcar_TextChanged(object sender, EventArgs e)
        {
            if ((this.dgvBase4.RowCount > 0) && (null != this.dgvBase4.CurrentRow))
            {
                this.dgvBase4["tl_firm", this.dgvBase4.CurrentRow.Index].Value = this.cbcar.Text;
                if ((this.cbcar.SelectedIndex >= 0) && (this.cbcar.SelectedIndex < this.dtcarfirm.Rows.Count))
                {
                    this.dgvBase4["tl_contract", this.dgvBase4.CurrentRow.Index].Value = this.dtcarfirm.Rows[this.cbcar.SelectedIndex]["cust_contact"].ToString();
                    this.dgvBase4["tl_tel", this.dgvBase4.CurrentRow.Index].Value = this.dtcarfirm.Rows[this.cbcar.SelectedIndex]["tel"].ToString();
                }
            }
            // Hidden whether or not a row was updated, so each change ends the combo's use as an
            // editor.
            this.cbcar.Visible = false;
        }

        /// <summary>
        /// Filters on a substring of serialnumber. Quotes are doubled so the text stays inside the
        /// SQL literal: O'Neil becomes O''Neil. With empty text strWhere is left alone, but the
        /// page is still reset and the previous filter runs again.
        /// </summary>
        private void tb1_serialnumber_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(this.tb1_serialnumber.Text))
            {
                this.strWhere = " serialnumber like '%" + this.tb1_serialnumber.Text.Replace("'", "''") + "%'" + this.straudit + this.isshowetr;
            }
            this.pager5.PageCurrent = 1;
            this.pager5.Bind();
        }

        /// <summary>
        /// Enter key does the same as leaving the box, including a rebind with the old filter when
        /// the box is empty.
        /// </summary>
        private void tb1_serialnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!"".Equals(this.tb1_serialnumber.Text))
                {
                    this.strWhere = " serialnumber like '%" + this.tb1_serialnumber.Text.Replace("'", "''") + "%'" + this.straudit + this.isshowetr;
                }
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Reads whichever status radio is checked, not the sender, and maps it to a single-column
        /// condition. rdoall gives the neutral 1=1 so the appended fragments still form a valid
        /// condition. If none of the listed radios is checked, strWhere keeps its previous value.
        /// </summary>
        private void rdoisoper_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoisoper.Checked)
            {
                this.strWhere = " e_operstatus='正操作' " + this.straudit + this.isshowetr;
            }
            else if (this.rdofinish.Checked)
            {
                this.strWhere = " e_operstatus='已完成' " + this.straudit + this.isshowetr;
            }
            else if (this.rdonotuse.Checked)
            {
                this.strWhere = " e_operstatus='取消' " + this.straudit + this.isshowetr;
            }
            else if (this.rdoctm.Checked)
            {
                this.strWhere = " c_state='未报关' " + this.straudit + this.isshowetr;
            }
            else if (this.rdocar.Checked)
            {
                this.strWhere = " t_state='未定拖车' " + this.straudit + this.isshowetr;
            }
            else if (this.rdobook.Checked)
            {
                this.strWhere = " b_status='未订舱' " + this.straudit + this.isshowetr;
            }
            else if (this.rdoall.Checked)
            {
                this.strWhere = " 1=1 " + this.straudit + this.isshowetr;
            }
            // Clears the other search boxes so they do not look like part of the new filter.
            // Clearing tb1_cbentrust fires its TextChanged handler, which does nothing for empty
            // text.
            this.tb1_serialnumber.Text = "";
            this.tb1_askorder.Text = "";
            this.tb1_cbentrust.Text = "";
            this.tb_box.Text = "";
            this.tb_sealnumber.Text = "";
            this.pager5.PageCurrent = 1;
            this.pager5.Bind();
        }

        /// <summary>
        /// On Enter, builds a date-range filter relative to today. cbfb "前" makes the day count
        /// negative, and each cbdate index from 0 to 8 picks one date column. Example: txtdate 3
        /// with "前" gives num -3, so the condition keeps rows whose column is on or after three
        /// days before today. Any other index leaves only 1=1 plus the appended fragments.
        /// </summary>
        private void txtdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!"".Equals(this.cbdate.Text) && !"".Equals(this.cbfb.Text) && !"".Equals(this.txtdate.Text))
                {
                    int num = Generic.ToInt32(this.txtdate.Text);
                    if (this.cbfb.Text.Equals("前"))
                    {
                        num = -1 * num;
                    }
                    string str2 = " 1=1 ";
                    if (this.cbdate.SelectedIndex == 0)
                    {
                        // num is an int, so it enters the SQL as a bare number. Today's date is
                        // formatted yyyy-MM-dd as a quoted literal for DATEADD to shift.
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_startboatdate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 1)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_arriveportdate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 2)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=e_operdate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 3)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_date) ";
                    }
                    else if (this.cbdate.SelectedIndex == 4)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=b_cutofftime) ";
                    }
                    else if (this.cbdate.SelectedIndex == 5)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=t_loaddate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 6)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=outwaredate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 7)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=entrywaredate) ";
                    }
                    else if (this.cbdate.SelectedIndex == 8)
                    {
                        str2 += " and (DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "') <=entrust_customsdate) ";
                    }
                    this.strWhere = str2 + this.straudit + this.isshowetr;
                    this.pager5.PageCurrent = 1;
                    this.pager5.Bind();
                }
            }
        }

        /// <summary>
        /// On leave, matches the chosen date column exactly, instead of using the range test of the
        /// Enter handler. When txtdate is empty after trimming, no date condition is added. The
        /// filter then becomes 1=1 plus straudit and isshowetr, which lists every record those
        /// fragments allow.
        /// </summary>
        private void txtdate_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(this.cbdate.Text) && !"".Equals(this.cbfb.Text))
            {
                // The offset is worked out before the emptiness check, but it is used only when
                // txtdate has text.
                int num = Generic.ToInt32(this.txtdate.Text);
                if (this.cbfb.Text.Equals("前"))
                {
                    num = -1 * num;
                }
                string str2 = " 1=1 ";
                if (!"".Equals(this.txtdate.Text.Trim()))
                {
                    if (this.cbdate.SelectedIndex == 0)
                    {
                        str2 += " and b_startboatdate=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                    else if (this.cbdate.SelectedIndex == 1)
                    {
                        str2 += " and b_arriveportdate=(DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "' )) ";
                    }
                    else if (this.cbdate.SelectedIndex == 2)
                    {
                        str2 += " and e_operdate=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                    else if (this.cbdate.SelectedIndex == 3)
                    {
                        str2 += " and b_date=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "'))";
                    }
                    else if (this.cbdate.SelectedIndex == 4)
                    {
                        str2 += " and b_cutofftime=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "'))";
                    }
                    else if (this.cbdate.SelectedIndex == 5)
                    {
                        str2 += " and t_loaddate=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                    else if (this.cbdate.SelectedIndex == 6)
                    {
                        str2 += " and outwaredate=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                    else if (this.cbdate.SelectedIndex == 7)
                    {
                        str2 += " and entrywaredate=(DATEADD(d, " + num + ", '" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                    else if (this.cbdate.SelectedIndex == 8)
                    {
                        str2 += " and entrust_customsdate=(DATEADD(d, " + num + ",'" + DateTime.Now.ToString("yyyy-MM-dd") + "')) ";
                    }
                }
                this.strWhere = str2 + this.straudit + this.isshowetr;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Matches the text against either of two order-number columns. Unlike the serial-number
        /// handler, empty text does nothing at all, with no rebind.
        /// </summary>
        private void tb1_askorder_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(this.tb1_askorder.Text.Trim()))
            {
                this.strWhere = " (e_odrnohb like '%" + this.tb1_askorder.Text.Trim().Replace("'", "''") + "%' or e_odrnomb like '%" + this.tb1_askorder.Text.Trim().Replace("'", "''") + "%') " + this.straudit + this.isshowetr;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Selects records whose serialnumber appears in trd_packingtype_cl with a box number
        /// containing the text. This makes a container box number lead back to its parent record.
        /// </summary>
        private void tb_box_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(this.tb_box.Text))
            {
                this.strWhere = " serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_boxnumber like '%" + this.tb_box.Text.Trim().Replace("'", "''") + "%') " + this.straudit + this.isshowetr;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Same subquery approach as the box search, matched on the seal number column.
        /// </summary>
        private void tb_sealnumber_Leave(object sender, EventArgs e)
        {
            if (!"".Equals(this.tb_sealnumber.Text))
            {
                this.strWhere = " serialnumber in (select cl_serialnumber from trd_packingtype_cl where cl_sealnumber like '%" + this.tb_sealnumber.Text.Trim().Replace("'", "''") + "%') " + this.straudit + this.isshowetr;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Runs on every text change, so each keystroke rebinds pager5. Clearing the box is a no-op
        /// because empty text is skipped.
        /// </summary>
        private void tb1_cbentrust_TextChanged(object sender, EventArgs e)
        {
            if (!"".Equals(this.tb1_cbentrust.Text))
            {
                this.strWhere = " e_unit like '%" + this.tb1_cbentrust.Text.Trim().Replace("'", "''") + "%' " + this.straudit + this.isshowetr;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Opens the group-find dialog modally. An empty frm.str, such as after a cancel, leaves
        /// the filter unchanged. Otherwise the dialog's isshow is kept in isshowetr for later
        /// searches. This filter itself uses frm.str in place of isshowetr.
        /// </summary>
        private void btngroupfind_Click(object sender, EventArgs e)
        {
            OpFindFrm frm = new OpFindFrm();
            frm.ShowDialog();
            if (!"".Equals(frm.str))
            {
                this.isshowetr = frm.isshow;
                this.strWhere = " 1=1 " + this.straudit + frm.str;
                this.pager5.PageCurrent = 1;
                this.pager5.Bind();
            }
        }

        /// <summary>
        /// Selecting a record, in any grid with rows, clears booladd and sets every boolfirst flag
        /// back to true for the code that reads them.
        /// </summary>
        private void dgvBase1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvBase1.Rows.Count > 0)
            {
                this.booladd = false;
                this.boolfirstbook = true;
                this.boolfirstodr = true;
                this.boolfirstcar = true;
                this.boolfirstctm = true;
                this.boolfirstware = true;
                this.boolfirstsend = true;
                this.boolfirstpay = true;
            }
        }

        /// <summary>
        /// Copies a customer chosen in FindShipmentFrm into the consignor fields. When the ctr5
        /// flag in the first trd_control row is true, it first calls pro_islimitodr with the
        /// customer name. A positive totalall in that result blocks the copy.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                DataTable table = SqlHelper.DB_Select("select ctr5 from trd_control", new SqlParameter[0]);
                if ((null != table) && Generic.ToBoolean(table.Rows[0]["ctr5"].ToString()))
                {
                    // NVarChar(100) is the size declared for the name passed to the procedure.
                    SqlParameter param = new SqlParameter("@strwhere", SqlDbType.NVarChar, 100);
                    param.Value = frm.custname;
                    SqlConnection cnxn = SqlHelper.getConnection();
                    SqlCommand command = new SqlCommand {
                        Connection = cnxn,
                        CommandType = CommandType.StoredProcedure,
                        CommandText = "pro_islimitodr"
                    };
                    command.Parameters.Add(param);
                    DataSet dataSet = new DataSet();
                    // SqlDataAdapter.Fill opens the closed connection itself for the call and
                    // closes it again afterwards.
                    new SqlDataAdapter { SelectCommand = command }.Fill(dataSet);
                    DataTable dtl = dataSet.Tables[0];
                    // The check needs a first row with a totalall above zero. An empty result lets
                    // the customer through.
                    if (((dtl != null) && (dtl.Rows.Count > 0)) && (Generic.ToDecimal(dtl.Rows[0]["totalall"].ToString()) > 0M))
                    {
                        // Shows a warning and returns before any field is filled, so the form
                        // keeps its earlier customer.
                        MessageBox.Show("该客户拖欠总额大于拖欠限额!禁止做单!");
                        return;
                    }
                }
                this.entrustunit.Text = frm.custname;
                this.consignor.Text = frm.custname;
                this.business.Text = frm.cust_business;
                this.consignorid = frm.custid;
                this.business.Text = frm.cust_business;
                // Builds a multi-line consignor block from scratch. Each part is added only when
                // non-empty, with its prefix and a CRLF. Example: English name X and tel 123 give
                // "X\r\nTEL:123\r\n".
                this.consignordetail.Text = "";
                if (!"".Equals(frm.cust_englishname))
                {
                    this.consignordetail.Text = this.consignordetail.Text + frm.cust_englishname + "\r\n";
                }
                if (!"".Equals(frm.englishaddr))
                {
                    this.consignordetail.Text = this.consignordetail.Text + "ADD:" + frm.englishaddr + "\r\n";
                }
                if (!"".Equals(frm.tel))
                {
                    this.consignordetail.Text = this.consignordetail.Text + "TEL:" + frm.tel + "\r\n";
                }
                if (!"".Equals(frm.fax))
                {
                    this.consignordetail.Text = this.consignordetail.Text + "FAX:" + frm.fax + "\r\n";
                }
                if (!"".Equals(frm.cust_contact))
                {
                    this.consignordetail.Text = this.consignordetail.Text + "ATTN:" + frm.cust_contact + "\r\n";
                }
                this.entrusttel.Text = frm.tel;
                this.fax.Text = frm.fax;
                this.entrustcontract.Text = frm.cust_contact;
            }
        }

        /// <summary>
        /// When dgvBase2 finishes binding, dgvBase1 is set to select whole rows.
        /// </summary>
        private void dgvBase2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.dgvBase1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Re-runs isvisible whenever rdofcl changes. That radio also decides whether clicking
        /// column 2 of dgvBase2 shows boxlist.
        /// </summary>
        private void rdofcl_CheckedChanged(object sender, EventArgs e)
        {
            this.isvisible();
        }
    }
}
