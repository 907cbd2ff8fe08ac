/*
 * Manages the operating status of records in the sea transport operation form. Rows in dgvBase1
 * are coloured by their e_operstatus value. Choosing 取消 or 已完成 in the status combo locks the
 * editors, and the reopen button sets the status back to 正操作 and unlocks them. The combo and the
 * grid column of the same name are kept in step by writing the chosen text into the current row.
 * Leaving the serial number box copies its text into the grid and can mark the loaded oceanwork
 * record as 已处理.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using Excel = Microsoft.Office.Interop.Excel;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// Runs after each row is painted: 取消 gives the row a tomato background and 已完成 a gainsboro
        /// one, while any other status leaves the row's existing style untouched.
        /// </summary>
        private void dgvBase1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                if (dgvBase1["e_operstatus", e.RowIndex].Value.ToString().Equals("取消"))
                    dgvBase1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Tomato;
                else if (dgvBase1["e_operstatus", e.RowIndex].Value.ToString().Equals("已完成"))
                    dgvBase1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gainsboro;
            }
        }

        private void entrust_serialnumber_Leave(object sender, EventArgs e)
        {
            if (dgvBase1.CurrentRow != null)
            {
                // The box text is copied to the current row before the blank check, so the grid
                // mirrors the box even when it is cleared.
                dgvBase1["serialnumber", dgvBase1.CurrentRow.Index].Value = entrust_serialnumber.Text;
            }
            // The database update runs only for non-blank text and only when dtoceanwork holds at
            // least one row; the first row's oceanworkid picks the record.
            if (!"".Equals(entrust_serialnumber.Text.Trim()))
            {
                if (dtoceanwork != null && dtoceanwork.Rows.Count > 0)
                {
                    SqlConnection sqlConn = SqlHelper.getConnection();
                    try
                    {
                        //更新单证状态为已处理
                        trd_oceanwork oceanwork = new trd_oceanwork { oceanworkid = Generic.ToInt32(dtoceanwork.Rows[0]["oceanworkid"].ToString()), dealstate = "已处理", serialnumber = this.serialnumber };
                        // The update is made on behalf of FormMain.user, using the connection
                        // opened just above, which the finally block closes whether or not the
                        // update throws.
                        oceanwork.UpdateDealstate(sqlConn, FormMain.user);
                    }
                    catch 
                    {
                    }
                    finally
                    {
                        sqlConn.Close();
                    }
                }
            }
        }

        private void btnreos_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                // Nothing happens when the status is already 正操作, so repeated clicks do not re-run
                // the unlocking below.
                if (!"正操作".Equals(e_operstatus.Text.Trim()))
                {
                    e_operstatus.Text = "正操作";
                    // The grid cell is set as well as the combo so that the row repaint and the
                    // saved row both show the reopened status.
                    dgvBase1["e_operstatus", dgvBase1.CurrentRow.Index].Value = "正操作";
                    // Each editor is unlocked either for a new record (id 0) or when Util.IsAudit
                    // returns false for that right code. For example, with id 5 and IsAudit true
                    // for G_H1_3, the main fields stay read-only.
                    if (this.id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H1_3"))
                    {
                        setReadonly(false);
                    }
                    if (this.id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H1_5"))
                    {
                        setCarRead(false);
                    }
                    // Only the selected tab's sub-form is reopened; the tabItem3, tabItem7 and
                    // tabItem9 sub-forms are unlocked without any right check.
                    string tabName = tabControl1.SelectedTab.Name;
                    if (tabName.Equals("tabItem3"))
                    {
                        this.bookfrm.Enabled = true;
                    }
                    else if (tabName.Equals("tabItem6"))
                    {
                        if (this.id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H1_6"))
                        {
                            ctmfrm.setReadonly(false);
                        }
                    }
                    else if (tabName.Equals("tabItem8"))
                    {
                        if (this.id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H1_7"))
                        {
                            this.warefrm.Enabled = true;
                        }
                    }
                    else if (tabName.Equals("tabItem4"))
                    {
                        if (this.id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H1_8"))
                        {
                            this.ordfrm.Enabled = true;
                        }
                    }
                    else if (tabName.Equals("tabItem7"))
                    {
                        this.payfrm.setReadOnly(false);
                    }
                    else if (tabName.Equals("tabItem9"))
                    {
                        this.filefrm.Enabled = true;
                    }
                }
            }
        }

        private void dgvBase1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        private void dgvBase1_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes only raise the boollist flag; nothing is loaded here.
            boollist = true;
        }

        private void dgvBase4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, so it is ignored along with clicks on an empty
            // or unbound grid.
            if (dgvBase4.DataSource != null && dgvBase4.RowCount > 0 && e.RowIndex >= 0)
            {
                if (dgvBase4.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
                {
                    // The IsSelected value is read through Generic.ToBoolean, so a null or
                    // non-boolean value counts as unselected and is toggled to true.
                    if (!Generic.ToBoolean(dgvBase4["IsSelected", e.RowIndex].Value))
                    {
                        dgvBase4["IsSelected", e.RowIndex].Value = true;
                    }
                    else
                    {
                        dgvBase4["IsSelected", e.RowIndex].Value = false;
                    }
                }
            }
        }

        private void e_operstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBase1.CurrentRow != null)
            {
                // Only the two closing statuses are copied to the grid and lock the editors;
                // picking any other item changes nothing here, and unlocking is left to
                // btnreos_Click.
                if ("取消".Equals(e_operstatus.Text) || "已完成".Equals(e_operstatus.Text))
                {
                    dgvBase1["e_operstatus", dgvBase1.CurrentRow.Index].Value = e_operstatus.Text.Trim();
                    setReadonly(true);
                    setCarRead(true);
                }
            }
        }

    }
}
