/*
 * Handles moving between records and copying a record on the operations form, with the dgvBase1
 * grid serving as the record list. The two navigation handlers move the grid selection one row
 * back or forward. Before moving, they offer to save an unsaved new or copied record. They then
 * reload the shared state: serialnumber and id from the target row, every per-tab first flag set
 * true, and the cached child forms cleared, before calling the tab-change handler directly. The
 * copy handler appends a row, marks it as in operation, zeroes id and opens the second tab,
 * setting the booladd, boolcopy and copyserialno fields that navigation checks.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using System.Data;


namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {
        /// <summary>
        /// Moves to the row above the current one. On row 0 it shows a message and stops; an empty
        /// grid gets a different message instead.
        /// </summary>
        private void btnlast_Click(object sender, System.EventArgs e)
        {
            if (this.dgvBase1.Rows.Count > 0)
            {
                int current = this.dgvBase1.CurrentRow.Index;
                if (current == 0)
                {
                    MessageBox.Show("已经是第一单了!");
                    return;
                }
                else
                {
                    // The save prompt appears only for a new or copied record whose
                    // entrust_serialnumber box is blank. Cancel aborts the move, No discards, and
                    // Yes saves and then still moves.
                    if (booladd || this.boolcopy)
                    {
                        if ("".Equals(this.entrust_serialnumber.Text.Trim()))
                        {
                            DialogResult dr = MessageBox.Show("是否保存数据?", "提示", MessageBoxButtons.YesNoCancel);
                            if (dr == DialogResult.Cancel)
                            { return; }
                            else if (dr == DialogResult.Yes)
                            {
                                btnsave_Click(null, null);
                            }
                        }
                    }
                    // Add and copy state is cleared whatever the answer was, so the target row is
                    // handled as an existing record.
                    booladd = false;
                    this.boolcopy = false;
                    this.copyserialno = "";
                    // Setting CurrentCell in column 2 changes CurrentRow, which the next press
                    // uses as its starting index.
                    this.dgvBase1.CurrentCell = dgvBase1.Rows[current - 1].Cells[2];
                    serialnumber = dgvBase1["serialnumber", current - 1].Value.ToString();
                    id = Generic.ToInt32(dgvBase1["id", current - 1].Value.ToString());
                    // Every first flag is set and every child form nulled before the tab handler
                    // runs, so each tab starts fresh for the new serialnumber and id.
                    boolfirst = true;
                    boolorderfirst = true;
                    boolctmfirst = true;
                    boolbookfirst = true;
                    boolwarefirst = true;
                    boolcarfirst = true;
                    boolpayfirst = true;
                    boolsendfirst = true;
                    boolfilefirst = true;
                    ordfrm = null;
                    bookfrm = null;
                    ctmfrm = null;
                    warefrm = null;
                    payfrm = null;
                    sendfrm = null;
                    filefrm = null;
                    this.tabControl1_SelectedTabChanged(null, null);
                    if (tabControl1.SelectedTab.Name.Equals("tabItem9"))
                    {
                        // payfrm was set to null just above, so this is true only when the tab
                        // handler created a new one; that form then receives the serial number and
                        // reloads.
                        if (payfrm != null)
                        {
                            payfrm.serialnumber = this.serialnumber;
                            payfrm.loaddata();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有数据了!");
            }
        }

        /// <summary>
        /// Mirrors the previous handler but moves one row down. The last index is Rows.Count - 1,
        /// so with 5 rows, index 4 is where it stops.
        /// </summary>
        private void btnnext_Click(object sender, System.EventArgs e)
        {
            if (this.dgvBase1.Rows.Count > 0)
            {
                int current = this.dgvBase1.CurrentRow.Index;
                if (current == this.dgvBase1.Rows.Count - 1)
                {
                    MessageBox.Show("已经是最后一单了!");
                    return;
                }
                else
                {
                    if (booladd || this.boolcopy)
                    {
                        if ("".Equals(this.entrust_serialnumber.Text.Trim()))
                        {
                            DialogResult dr = MessageBox.Show("是否保存数据?", "提示", MessageBoxButtons.YesNoCancel);
                            if (dr == DialogResult.Cancel)
                            { return; }
                            else if (dr == DialogResult.Yes)
                            {
                                btnsave_Click(null, null);
                            }
                        }
                    }
                    booladd = false;
                    this.boolcopy = false;
                    this.copyserialno = "";
                    this.dgvBase1.CurrentCell = dgvBase1.Rows[current + 1].Cells[2];
                    serialnumber = dgvBase1["serialnumber", current + 1].Value.ToString();
                    id = Generic.ToInt32(dgvBase1["id", current + 1].Value.ToString());
                    boolfirst = true;
                    boolorderfirst = true;
                    boolctmfirst = true;
                    boolbookfirst = true;
                    boolwarefirst = true;
                    boolcarfirst = true;
                    boolpayfirst = true;
                    boolsendfirst = true;
                    boolfilefirst = true;
                    ordfrm = null;
                    bookfrm = null;
                    ctmfrm = null;
                    warefrm = null;
                    payfrm = null;
                    sendfrm = null;
                    filefrm = null;
                    this.tabControl1_SelectedTabChanged(null, null);
                    if (tabControl1.SelectedTab.Name.Equals("tabItem9"))
                    {
                        if (payfrm != null)
                        {
                            payfrm.serialnumber = this.serialnumber;
                            payfrm.loaddata();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有数据了!");
            }
        }

        private void btncopy_Click(object sender, System.EventArgs e)
        {
            // A copy started while already adding is not flagged as a copy. Only otherwise does
            // copyserialno keep the source record's serial number.
            if (booladd)
            {
                this.boolcopy = false;
            }
            else
            {
                this.boolcopy = true;
                this.copyserialno = this.serialnumber;
            }
            // After dtds gains a row, the grid's last row is selected at its serialnumber cell.
            dtds.Rows.Add();
            this.dgvBase1.CurrentCell = dgvBase1.Rows[dgvBase1.Rows.Count - 1].Cells["serialnumber"];
            // Emptying the serial box on this tab means the navigation save prompt, which checks
            // for a blank box, will cover this copy.
            if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                this.entrust_serialnumber.Text = "";
                boolfirst = false;
            }

            dgvBase1["a_operstatus", dgvBase1.CurrentRow.Index].Value = "正操作";
            // id 0 means the copy has no stored record id yet; the second tab is then opened.
            id = 0;
            tabControl1.SelectedTabIndex = 1;
        }
    }
}
