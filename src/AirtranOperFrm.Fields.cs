/*
 * Button, grid and field handlers of the air-freight operation form. They read ticks and statuses
 * from the list grid dgvBase1, change job status or delete jobs through trd_airentrust and
 * trd_airoperlist, and rebind pager5 at page one after each change. tickedrow and haspay are the
 * shared guards, so cancel and delete act only on a single ticked job that has no charges.
 * btngetbo_Click fills the edit fields from a chosen trd_airwork order and sets id to 0 and the
 * first-load flags. btnreos_Click and operstatus_SelectedIndexChanged lock and unlock the fields
 * by status and by the user's rights.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// Handlers the designer wires but no file of the form defines; each follows its SeatranOperFrm
    /// twin on the air tables (trd_airoperlist, trd_airentrust).
    /// </summary>
    public partial class AirtranOperFrm
    {
        /// <summary>The one ticked list row (index, a_id, serial); a message and -1 when none or several.</summary>
        private int tickedrow(out string aid, out string sm)
        {
            // The out parameters are assigned up front so every return path has them set; index
            // stays -1 until a ticked row is found.
            int index = -1; aid = ""; sm = "";
            for (int i = 0; i < dgvBase1.Rows.Count; i++)
            {
                if (!Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString())) continue;
                // A second tick aborts at once: with rows 1 and 3 ticked, reaching row 3 finds
                // index already 1, so the message shows and -1 is returned.
                if (index >= 0) { MessageBox.Show("一次只能操作一条记录!"); return -1; }
                index = i;
                aid = dgvBase1["a_id", i].Value.ToString();
                sm = dgvBase1["serialnumber", i].Value.ToString();
            }
            // No tick at all leaves index at -1, which every caller treats as stop.
            if (index < 0) MessageBox.Show("请选择记录!");
            return index;
        }

        /// <summary>Any receivable or payable charge of the serial blocks cancel and delete.</summary>
        private bool haspay(string sm)
        {
            // Both selects return only the serial itself, so the union yields at most one row and
            // count is 0 or 1; any positive count blocks.
            DataTable dt = SqlHelper.DB_Select("select count(*) as count from (select op_serialnumber from trd_oceanpay where op_serialnumber=@serialnumber  union select ap_serialnumber from trd_oceanpayable where ap_serialnumber=@serialnumber)a", new SqlParameter[] { new SqlParameter("@serialnumber", sm) });
            if (dt.Rows.Count > 0 && Generic.ToInt32(dt.Rows[0]["count"].ToString()) > 0)
            {
                MessageBox.Show("有应收应付费用,请先删除相应的应收应付费用。");
                return true;
            }
            return false;
        }

        /// <summary>删除: a job not yet cancelled is cancelled first; a cancelled one is deleted with all its records.</summary>
        private void btndel_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count == 0) return;
            // IsAudit returning true is treated as lacking the G_H6_7 right.
            if (Util.IsAudit(FormMain.user.audit, "G_H6_7")) { MessageBox.Show("权限不足!"); return; }
            string aid, sm;
            int index = tickedrow(out aid, out sm);
            if (index < 0) return;
            // A ticked row with no serial number is removed only from dtds, without touching the
            // database or checking charges.
            if ("".Equals(sm)) { dtds.Rows.RemoveAt(index); return; }
            if (haspay(sm)) return;
            // The status decides the action: a job not yet 取消 is only cancelled here, and pressing
            // again on the cancelled job deletes it.
            if (!"取消".Equals(dgvBase1["a_operstatus", index].Value.ToString()))
            {
                // Cancelling also needs a non-blank a_id.
                if (Generic.MsgBox(this, "是否取消当前委托?") && !"".Equals(aid))
                {
                    // Only an update that reports changed rows shows success and rebinds the list.
                    if (new trd_airentrust { a_operstatus = "取消" }.UpdateOperStatus(aid, FormMain.user) > 0)
                    {
                        MessageBox.Show("取消成功!");
                        // Rebinding at page one reloads the list so the new status or the removal
                        // shows.
                        pager5.PageCurrent = 1;
                        pager5.Bind();
                    }
                }
            }
            else if (Generic.MsgBox(this, "确定要删除选中流水号吗?") && new trd_airoperlist().Delete(sm, FormMain.user))
            {
                MessageBox.Show("删除成功!");
                pager5.PageCurrent = 1;
                pager5.Bind();
            }
        }

        /// <summary>取消委托: the one ticked job, when it has no charges.</summary>
        private void btntren_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count == 0) return;
            if (Util.IsAudit(FormMain.user.audit, "G_H6_2")) { MessageBox.Show("权限不足!"); return; }
            string aid, sm;
            int index = tickedrow(out aid, out sm);
            if (index < 0) return;
            // Same guards and local removal as btndel_Click, under the G_H6_2 right.
            if ("".Equals(sm)) { dtds.Rows.RemoveAt(index); return; }
            if (haspay(sm)) return;
            if (Generic.MsgBox(this, "是否取消当前委托?"))
            {
                // Cancels through the array overload with just this a_id; the list is rebound
                // whatever the update returns.
                new trd_airentrust { a_operstatus = "取消" }.UpdateOperStatus(new string[] { aid }, FormMain.user);
                pager5.PageCurrent = 1;
                pager5.Bind();
            }
        }

        /// <summary>恢复委托: every ticked job goes back to 正操作.</summary>
        private void btnreetr_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count == 0) return;
            if (Util.IsAudit(FormMain.user.audit, "G_H6_2")) { MessageBox.Show("权限不足!"); return; }
            string ids = "";
            // Unlike cancel, restore takes every ticked row and runs no charge check: ticks on
            // a_id 5 and 9 build 5,9, which Split turns back into two ids.
            for (int i = 0; i < dgvBase1.Rows.Count; i++)
                if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString()))
                    ids += ("".Equals(ids) ? "" : ",") + dgvBase1["a_id", i].Value.ToString();
            if (!"".Equals(ids) && Generic.MsgBox(this, "是否把当前委托恢复为正操作状态?"))
            {
                new trd_airentrust { a_operstatus = "正操作" }.UpdateOperStatus(ids.Split(','), FormMain.user);
                pager5.PageCurrent = 1;
                pager5.Bind();
            }
        }

        /// <summary>解锁: the job goes back to 正操作 and the parts its rights allow open again.</summary>
        private void btnreos_Click(object sender, EventArgs e)
        {
            // Nothing happens when the job already shows 正操作.
            if (dgvBase1.Rows.Count == 0 || "正操作".Equals(operstatus.Text.Trim())) return;
            operstatus.Text = "正操作";
            // The current grid row's status cell is updated to match the field.
            dgvBase1["a_operstatus", dgvBase1.CurrentRow.Index].Value = "正操作";
            // A new job (id 0) always reopens; otherwise IsAudit returning true for the code keeps
            // that part locked.
            if (id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H5_3")) setReadonly(false);
            if (id == 0 || !Util.IsAudit(FormMain.user.audit, "G_H5_5")) setCarReadonly(false);
            // Only the sub-form of the tab now showing is reopened, and only if it has been
            // created; the charge and file tabs check no right.
            string tab = tabControl1.SelectedTab.Name;
            bool open(string code) { return id == 0 || !Util.IsAudit(FormMain.user.audit, code); }
            if (tab.Equals("tabItem7") && null != bookfrm && open("G_H5_4")) bookfrm.setReadOnly(false);
            else if (tab.Equals("tabItem3") && null != ctmfrm && open("G_H5_6")) ctmfrm.setReadOnly(false);
            else if (tab.Equals("tabItem5") && null != warefrm && open("G_H5_7")) warefrm.setReadOnly(false);
            else if (tab.Equals("tabItem4") && null != ordfrm && open("G_H5_8")) ordfrm.Enabled = true;
            else if (tab.Equals("tabItem10") && null != sendfrm && open("G_H5_9")) sendfrm.Enabled = true;
            else if (tab.Equals("tabItem9") && null != payfrm) payfrm.setReadOnly(false);
            else if (tab.Equals("tabItem6") && null != filefrm) filefrm.Enabled = true;
        }

        /// <summary>刷新</summary>
        private void buttonX12_Click(object sender, EventArgs e)
        {
            // Refresh goes back to page one and, when the charge sub-form exists, points it at the
            // current serialnumber and reloads it.
            pager5.PageCurrent = 1;
            pager5.Bind();
            if (null != payfrm)
            {
                payfrm.serialnumber = serialnumber;
                payfrm.setserialnumber();
            }
        }

        /// <summary>
        /// 取业务员下单数据: picks an unprocessed contract order (trd_airwork) and starts the new job
        /// from it; the save then takes trucking, customs, booking and charges from dtairwork.
        /// </summary>
        private void btngetbo_Click(object sender, EventArgs e)
        {
            // bpayget stays false until the order's charges are loaded below; booladd and the
            // first-load flags make each tab start fresh for the new job.
            bpayget = false;
            booladd = true;
            boolbookfirst = boolorderfirst = boolcarfirst = boolctmfirst = boolwarefirst = boolsendfirst = boolpayfirst = true;
            // Only orders whose dealstate is 未处理 are offered, newest airworkid first.
            DataTable dtw = SqlHelper.DB_Select("select airworkid,contractno,ordersdate,entrustunit,business,goodsname,destinationport from trd_airwork where dealstate=@state order by airworkid desc", new SqlParameter("@state", "未处理"));
            Form pick = new Form { Text = "业务员下单", ClientSize = new Size(640, 320), StartPosition = FormStartPosition.CenterParent };
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = dtw, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Double-clicking a row sets DialogResult, which closes the modal picker just as the
            // 确定 button does.
            grid.CellDoubleClick += delegate { pick.DialogResult = DialogResult.OK; };
            pick.Controls.AddRange(new Control[] { grid, ok });
            // Cancelling the picker or having no current row leaves the form unchanged apart from
            // the flags reset above.
            if (pick.ShowDialog() != DialogResult.OK || null == grid.CurrentRow) return;
            dtairwork = SqlHelper.DB_Select("select * from trd_airwork where airworkid=@owid", new SqlParameter("@owid", grid.CurrentRow.Cells["airworkid"].Value));
            // If the order is gone when reread, dtairwork is set back to null and no field is
            // filled.
            if (dtairwork.Rows.Count == 0) { dtairwork = null; return; }
            DataRow w = dtairwork.Rows[0];
            // id 0 marks the job as new, which also makes btnreos_Click open every part.
            id = 0;
            entrust_serialnumber.Text = serialnumber;
            operater.Text = w["noticeoper"].ToString();
            // The operation date is today's date, formatted yyyy-MM-dd.
            operdate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            operstatus.Text = "正操作";
            entrustunit.Text = w["entrustunit"].ToString();
            entrusttel.Text = w["contracttel"].ToString();
            entrustcontract.Text = w["contract"].ToString();
            entrustfax.Text = w["contractfax"].ToString();
            business.Text = w["business"].ToString();
            businesstype.Text = w["businesstype"].ToString();
            a_consignor.Text = w["consignor"].ToString();
            // The consignor detail is rebuilt from the trd_customer row with exactly that name;
            // when none matches it stays blank.
            a_consignordetail.Text = "";
            DataTable dtc = SqlHelper.DB_Select("select cust_englishname,englishaddr,tel,fax,cust_contact from trd_customer where custname=@custname", new SqlParameter("@custname", a_consignor.Text));
            if (null != dtc && dtc.Rows.Count > 0)
            {
                // Each pair is a prefix and a column, and blank columns are skipped: a customer
                // with tel 123 and no fax gives a TEL:123 line and no FAX: line, each line ending
                // in CRLF.
                string[,] lines = { { "", "cust_englishname" }, { "ADD:", "englishaddr" }, { "TEL:", "tel" }, { "FAX:", "fax" }, { "ATTN:", "cust_contact" } };
                for (int i = 0; i < lines.GetLength(0); i++)
                    if (!"".Equals(dtc.Rows[0][lines[i, 1]].ToString())) a_consignordetail.Text += lines[i, 0] + dtc.Rows[0][lines[i, 1]].ToString() + "\r\n";
            }
            proname.Text = w["goodsname"].ToString();
            bagcount.Text = w["packcount"].ToString();
            bagtype.Text = w["packtype"].ToString();
            roughweight.Text = w["routeweight"].ToString();
            volume.Text = w["volumn"].ToString();
            loadingport.Text = w["loadport"].ToString();
            transhipmentport.Text = w["changeport"].ToString();
            destinationport.Text = w["destinationport"].ToString();
            a_detail.Text = w["entrustdetail"].ToString();
            if (null != payfrm)
            {
                // Charges are taken from the order only when the charge sub-form already exists;
                // bpayget records that they were.
                payfrm.getaopay(w["airworkid"].ToString());
                bpayget = true;
            }
        }

        private void bagtype_Leave(object sender, EventArgs e)
        {
            // as yields null when nothing is selected or the item is not a MyItem, and then the
            // text is left alone.
            MyItem item = bagtype.SelectedItem as MyItem;
            // Leaving the box shows the chosen package type's English name; typed text stays.
            if (null != item)
                bagtype.Text = item.textenname;
        }

        private void operstatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 取消 and 已完成 lock the job; unlocking is btnreos_Click's.
            if (dgvBase1.CurrentRow != null && ("取消".Equals(operstatus.Text) || "已完成".Equals(operstatus.Text)))
            {
                // Writing the status into the grid lets dgvBase1_RowPostPaint color the row.
                dgvBase1["a_operstatus", dgvBase1.CurrentRow.Index].Value = operstatus.Text.Trim();
                setReadonly(true);
                setCarReadonly(true);
            }
        }

        private void dgvBase1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // With no rows there is no status cell to read.
            if (dgvBase1.Rows.Count == 0) return;
            string st = dgvBase1["a_operstatus", e.RowIndex].Value.ToString();
            // 取消 rows are drawn Tomato and 已完成 rows Gainsboro; other statuses get no color here.
            if (st.Equals("取消")) dgvBase1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Tomato;
            else if (st.Equals("已完成")) dgvBase1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gainsboro;
        }

        /// <summary>Handled (even empty) so the grid shows no error dialog of its own.</summary>
        private void dgvBase1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>Another list row: the entrust tab loads its data again on its next showing.</summary>
        private void dgvBase1_SelectionChanged(object sender, EventArgs e)
        {
            boolfirst = true;
        }

        /// <summary>Clicking the tick cell flips it.</summary>
        private void dgvBase1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and other columns are ignored; the cell is set to the
            // negation of Generic.ToBoolean of its current value.
            if (dgvBase1.DataSource != null && dgvBase1.RowCount > 0 && e.RowIndex >= 0 && dgvBase1.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
                dgvBase1["IsSelected", e.RowIndex].Value = !Generic.ToBoolean(dgvBase1["IsSelected", e.RowIndex].Value);
        }
    }
}
