/*
 * Keeps a packing grid (dgvBase2) and a trailer-loading grid (dgvBase4) in step, linked by id:
 * each packing row's cl_id equals the tl_packid of its trailer rows. Adding a row creates both
 * rows with a fresh id from pid. Deleting removes a packing row together with every trailer row
 * sharing its id, and collects removed ids in strpack. Edits copy box fields between the grids,
 * dgvBase2_CellEndEdit re-totals count, weight and volume into the header boxes, and header
 * trailer fields are copied into every trailer row. Double-clicking a trailer row edits it, saves
 * the other rows in one transaction and reloads the grid from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using org.in2bits.MyXls;
using DevComponents.AdvTree;
namespace cn.tordelix.sky
{
    /// <summary>
    /// <b>功能:</b> 海陆运订单、海运自拼柜制单界面(录入和查询)。<br />
    /// <b>日期:</b> 2007-5-30 <br />
    /// </summary>
    public partial class SeatranOperFrm : FormBase
    {

        #region isvisible 设置控件文本内容，数据等其它控件属性
        /// <summary>
        /// Empties both grids and rebuilds them for the chosen mode. Every packing row is removed
        /// whether or not it is ticked, and each takes its linked trailer rows with it. FCL leaves
        /// the tables empty for rows added by hand. LCL builds exactly one packing row and one
        /// trailer row from the header totals.
        /// </summary>
        private void isvisible()
        {
            if (this.dgvBase2.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvBase2.Rows.Count; i++)
                {
                    // A row's id goes into strpack only when it is not "0" and its cl_serialnumber
                    // matches the current serialnumber. For example, ids 12 and 15 give "12,15".
                    if (!"0".Equals(this.dgvBase2["cl_id", i].Value.ToString()))
                    {
                        if (this.dgvBase2["cl_serialnumber", i].Value.ToString().Equals(serialnumber))
                        {
                            if ("".Equals(strpack))
                            {
                                strpack = this.dgvBase2["cl_id", i].Value.ToString();
                            }
                            else
                            {
                                strpack = strpack + "," + this.dgvBase2["cl_id", i].Value.ToString();
                            }
                        }
                    }
                    // Trailer rows are matched by comparing id text. The j-- re-reads the slot a
                    // removal shifts into, so adjacent matches are not skipped.
                    for (int j = 0; j < this.dgvBase4.Rows.Count; j++)
                    {
                        if (this.dgvBase2["cl_id", i].Value.ToString().Equals(this.dgvBase4["tl_packid", j].Value.ToString()))
                        {
                            this.dgvBase4.Rows.RemoveAt(j);
                            j--;
                        }
                    }
                    // Removal here is unconditional, and i-- re-reads the same index, so the loop
                    // ends with dgvBase2 empty.
                    this.dgvBase2.Rows.RemoveAt(i);
                    i--;
                }
            }
            if (this.rdofcl.Checked)
            {
                this.btnpackadd.Visible = true;
                this.btnpackdel.Visible = true;
                this.cbzipinbox.Visible = true;

                // In FCL the backing tables are cleared so rows come only from btnpackadd.
                if (null != dtpackingtype) dtpackingtype.Rows.Clear();
                if (null != dttrailer) dttrailer.Rows.Clear();

                if (this.cbzipinbox.Checked)
                {
                    this.btnpinboxdata.Visible = true;
                }
                else
                {
                    this.btnpinboxdata.Visible = false;
                }
                this.cbwaipin.Visible = false;
            }
            else if (this.rdolcl.Checked)
            {
                // LCL has no per-row editing: the add and delete buttons are hidden, and the
                // single row below mirrors the header boxes.
                this.totalboxcount.Text = "LCL";
                this.cbwaipin.Visible = true;
                this.cbzipinbox.Visible = false;
                this.btnpinboxdata.Visible = false;
                this.btnpackadd.Visible = false;
                this.btnpackdel.Visible = false;
                if (null != dtpackingtype)
                {
                    dtpackingtype.Rows.Clear();

                    // The one LCL row takes the header values. For example, bagcount "20" and
                    // roughweight "350.5" give cl_numbers 20 and cl_roughweight 350.5. The volume
                    // box goes into cl_invoice, the column the totals read volume from.
                    DataRow drnew = dtpackingtype.NewRow();
                    drnew["cl_boxtype"] = "LCL";
                    drnew["cl_packtype"] = this.bagtype.Text;
                    drnew["cl_numbers"] = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.bagcount.Text.Trim());
                    drnew["cl_roughweight"] = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.roughweight.Text.Trim());
                    drnew["cl_invoice"] = Generic.ToDecimal(this.volume.Text.Trim());
                    // Both the packing row and the trailer row get the current pid, which is the
                    // link the sync handlers compare on.
                    drnew["cl_id"] = pid;
                    drnew["pintypes"] = "LCL";
                    dtpackingtype.Rows.Add(drnew);
                    dtpackingtype.AcceptChanges();

                    // The values are also written through the grid's first row, so dgvBase2 is
                    // expected to show dtpackingtype and hold just this row.
                    this.dgvBase2["cl_packtype", 0].Value = this.bagtype.Text;
                    this.dgvBase2["cl_numbers", 0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.bagcount.Text.Trim());
                    this.dgvBase2["cl_roughweight", 0].Value =cn.tordelix.data.ERPSystem.Generic.ToDecimal( this.roughweight.Text.Trim());
                    this.dgvBase2["cl_invoice", 0].Value = Generic.ToDecimal(this.volume.Text.Trim());
                    this.dgvBase2["cl_id", 0].Value = pid;

                    dttrailer.Rows.Clear();

                    DataRow _newrow = dttrailer.NewRow();
                    _newrow["tl_packid"] = pid;
                    _newrow["tl_boxtype"] = "LCL";
                    _newrow["tl_packtype"] = this.bagtype.Text;
                    _newrow["tl_numbers"] = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.bagcount.Text.Trim());
                    _newrow["tl_roughweight"] = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.roughweight.Text.Trim());
                    _newrow["tl_invoice"] = Generic.ToDecimal(this.volume.Text.Trim());
                    dttrailer.Rows.Add(_newrow);
                    dttrailer.AcceptChanges();

                    // The same values go through the first row of dgvBase4, which is expected to
                    // show dttrailer.
                    this.dgvBase4["tl_packid", 0].Value = pid;
                    this.dgvBase4["tl_boxtype", 0].Value = "LCL";
                    this.dgvBase4["tl_packtype", 0].Value = this.bagtype.Text;
                    this.dgvBase4["tl_numbers", 0].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.bagcount.Text.Trim());
                    this.dgvBase4["tl_roughweight", 0].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.roughweight.Text.Trim());
                    this.dgvBase4["tl_invoice", 0].Value = Generic.ToDecimal(this.volume.Text.Trim());
                }
            }
            // Re-totals from what dgvBase2 now holds. For LCL this gives back the header values
            // just written; for FCL the totals become 0. The null arguments leave only the
            // totalling part usable, because the sync branch reads e.
            dgvBase2_CellEndEdit(null, null);
        }
        #endregion


        #region cbzipinbox_CheckedChanged 询问是否需要压板操作(整版产品适用)
        private void cbzipinbox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbzipinbox.Checked)
            {
                this.btnpinboxdata.Visible = true;
            }
            else if (!this.cbzipinbox.Checked)
            {
                this.btnpinboxdata.Visible = false;
            }
        }
        #endregion

        #region btnpinboxdata_Click 压板操作
        /// <summary>
        /// PinboxFrm receives the serial number, so the dialog is refused until one exists. A
        /// successful save only shows a message and reloads nothing here.
        /// </summary>
        private void btnpinboxdata_Click(object sender, EventArgs e)
        {
            if ("".Equals(serialnumber))
            {
                MessageBox.Show("请先输入流水号!");
                return;
            }
            PinboxFrm dialogPinboxFrm = new PinboxFrm(serialnumber);
            if (dialogPinboxFrm.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("保存成功!");
            }
        }
        #endregion

        #region btnpackadd_Click 增行
        /// <summary>
        /// Appends one blank packing row and one trailer row linked to it.
        /// </summary>
        private void btnpackadd_Click(object sender, EventArgs e)
        {
           
           // pid is lowered before use, so each added row gets an id one below the previous one.
           // Starting from pid 0, rows get -1, then -2.
           pid--;
            dtpackingtype.Rows.Add();
            dtpackingtype.Rows[dtpackingtype.Rows.Count - 1]["cl_id"] = pid;
             dtpackingtype.Rows[dtpackingtype.Rows.Count - 1]["cl_roughweight"] = 0;
            dtpackingtype.Rows[dtpackingtype.Rows.Count - 1]["cl_invoice"] = 0;
            dtpackingtype.Rows[dtpackingtype.Rows.Count - 1]["cl_numbers"] =0;
            // pintypes records the mode at the time the row is added, "FCL" or "LCL".
            dtpackingtype.Rows[dtpackingtype.Rows.Count - 1]["pintypes"] = rdofcl.Checked?"FCL":"LCL";
            // AcceptChanges leaves the new rows in the Unchanged row state instead of Added.
            dtpackingtype.AcceptChanges();

            // Only tl_packid is set. Firm, contact, address and date are filled later by the
            // header handlers or by editing.
            DataRow _newrow = dttrailer.NewRow();
            _newrow["tl_packid"] = pid;

            dttrailer.Rows.Add(_newrow);
            dttrailer.AcceptChanges();
        }
        #endregion

        #region btnpackdel_Click 删行
        /// <summary>
        /// Deletes the ticked packing rows and the trailer rows linked to them, then re-totals.
        /// </summary>
        private void btnpackdel_Click(object sender, EventArgs e)
        {
            // Any open pick lists are hidden first, so none is left over the rows that are about
            // to change.
            this.boxlist.Visible = false;//后背箱(客户)
            this.packlist.Visible = false;//箱型(客户)
            this.ynlist.Visible = false;//查预配表用
            this.cllist.Visible = false;//查拖车、装箱修改用
            this.dglist.Visible = false;//选择多个订舱委托书，并自动带出这些委托书中的拖车装箱信息

            this.lodate.Visible = false;//杂箱制单下方装货日期按钮(订舱与拖车表都用)
            this.dateget.Visible = false;//杂箱制单下方获取空柜日按钮(订舱与拖车表都用)

            if (this.dgvBase2.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvBase2.Rows.Count; i++)
                {
                    // IsSelected is the tick column, read through its string form.
                    if (cn.tordelix.data.ERPSystem.Generic.ToBoolean(this.dgvBase2["IsSelected", i].Value.ToString()))
                    {
                        // As in isvisible, ids other than "0" are appended comma-separated to
                        // strpack, but here without the serial-number check.
                        if (!"0".Equals(this.dgvBase2["cl_id", i].Value.ToString()))
                        {
                            if ("".Equals(strpack))
                            {
                                strpack = this.dgvBase2["cl_id", i].Value.ToString();
                            }
                            else
                            {
                                strpack = strpack + "," + this.dgvBase2["cl_id", i].Value.ToString();
                            }
                        }
                        // Every trailer row whose tl_packid equals this row's cl_id is removed;
                        // j-- keeps the scan from skipping the shifted row.
                        for (int j = 0; j < this.dgvBase4.Rows.Count; j++)
                        {
                            if (this.dgvBase2["cl_id", i].Value.ToString().Equals(this.dgvBase4["tl_packid", j].Value.ToString()))
                            {
                                this.dgvBase4.Rows.RemoveAt(j);
                                j--;
                            }
                        }
                        // The i-- makes the loop re-examine the row that moved up, so consecutive
                        // ticked rows are all removed.
                        this.dgvBase2.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Called with null arguments to refresh the count, weight and volume boxes after the
            // removal.
            this.dgvBase2_CellEndEdit(null, null);

        }
        #endregion

        #region dgvBase4_CellEndEdit 拖车装箱表编辑后,把箱型、箱号、封号写回订舱装箱表
        /// <summary>
        /// Copies box type, box number and seal number from an edited trailer row back to its
        /// packing row. Edits to other columns are not copied.
        /// </summary>
        private void dgvBase4_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string cname = this.dgvBase4.Columns[e.ColumnIndex].Name;
            if ("tl_boxtype".Equals(cname) || "tl_boxnumber".Equals(cname) || "tl_sealnumber".Equals(cname))
            {
                // tl_packid is compared as text with each cl_id. Every match is overwritten, and a
                // trailer row without a match changes nothing.
                string packstr = this.dgvBase4["tl_packid", e.RowIndex].Value.ToString();

                for (int i = 0; i < this.dgvBase2.RowCount; i++)
                {
                    string idstr = this.dgvBase2["cl_id", i].Value.ToString();
                    if (packstr.Equals(idstr))
                    {
                        this.dgvBase2["cl_boxtype", i].Value = this.dgvBase4["tl_boxtype", e.RowIndex].Value.ToString();
                        this.dgvBase2["cl_boxnumber", i].Value = this.dgvBase4["tl_boxnumber", e.RowIndex].Value.ToString();
                        this.dgvBase2["cl_sealnumber", i].Value = this.dgvBase4["tl_sealnumber", e.RowIndex].Value.ToString();
                    }
                }
            }
        }
        #endregion

        #region btnserialnumber_Click 生成流水号
        /// <summary>
        /// Opens the serial-number dialog and, on success, spreads the new number to the order row,
        /// both serial boxes and any open sub-forms.
        /// </summary>
        private void btnserialnumber_Click(object sender, EventArgs e)
        {
            SerialNumberCreateFrm dialogSerialFrm = new SerialNumberCreateFrm(0);
            // The destination port, upper-cased, is handed to the dialog only when the box is not
            // blank.
            if (!"".Equals(this.destinationport.Text.Trim()))
            {
                dialogSerialFrm.pod = this.destinationport.Text.Trim().ToUpper();
            }
            dialogSerialFrm.ShowDialog();
            // If the dialog closes with an empty serialnumber, none of the fields below change.
            if (!"".Equals(dialogSerialFrm.serialnumber))
            {
                id = 0;
                // Writes into the current row of dgvBase1, so a current row must exist.
                this.dgvBase1["serialnumber", this.dgvBase1.CurrentRow.Index].Value = dialogSerialFrm.serialnumber;
                serialnumber = dialogSerialFrm.serialnumber;
                this.entrust_serialnumber.Text = serialnumber;
                currentserial = dialogSerialFrm.currentserial;
                ruleid = dialogSerialFrm.ruleid;
                // bookfrm and ctmfrm are updated only if they have been created.
                if (null != bookfrm)
                {
                    bookfrm.setsm(serialnumber);
                }
                if (null != ctmfrm)
                {
                    ctmfrm.setsm(serialnumber);
                }
                sln = dialogSerialFrm.sn;
                this.trailer_serialnumber.Text = serialnumber;
            }
        }
        #endregion

        #region 文本改变时，业务姓名也改变
        /// <summary>
        /// Shows the selected item's textenname in dept. A selection that is not a MyItem leaves
        /// dept unchanged.
        /// </summary>
        private void business_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.business.Items.Count > 0)
            {
                MyItem item = this.business.SelectedItem as MyItem;
                if (null != item)
                {
                    this.dept.Text = item.textenname;
                }
            }
        }
        private void business_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.business.Items.Count; i++)
            {
                // The match ignores case. If several items match, the last one's textenname wins;
                // text matching no item leaves dept unchanged.
                if (this.business.Text.ToUpper().Equals((this.business.Items[i] as MyItem).text.ToUpper()))
                {
                    this.dept.Text = (this.business.Items[i] as MyItem).textenname;
                }
            }
        }
        #endregion

        #region dgvBase2_CellEndEdit 求订舱 箱量、货毛重、体积,并把编辑后的装箱数据同步到拖车装箱表
        /// <summary>
        /// Totals three packing columns into the header boxes and, when booldgv2 is set, pushes the
        /// edited row to its trailer rows.
        /// </summary>
        private void dgvBase2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int bagcount = 0;
            decimal roughweight = 0m;
            decimal volume = 0m;
            // For example, two rows with cl_numbers 10 and 5 set bagcount to "15". Weight and
            // volume are summed the same way, volume from cl_invoice.
            for (int i = 0; i < this.dgvBase2.Rows.Count; i++)
            {
                bagcount = bagcount + cn.tordelix.data.ERPSystem.Generic.ToInt32(this.dgvBase2["cl_numbers", i].Value.ToString());
                roughweight = roughweight + cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.dgvBase2["cl_roughweight", i].Value.ToString());
                volume = volume + cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.dgvBase2["cl_invoice", i].Value.ToString());
            }
            this.bagcount.Text = bagcount.ToString();
            this.roughweight.Text = roughweight.ToString();
            this.volume.Text = volume.ToString();
            // booldgv2 gates a single sync. It is cleared below whichever column was edited, so
            // only the first edit after it is set reaches dgvBase4.
            if (booldgv2)
            {
                //dgvBase4赋值
                string cname = this.dgvBase2.Columns[e.ColumnIndex].Name;
                // Only these seven columns have counterparts in dgvBase4; edits to other columns
                // sync nothing.
                if ("cl_boxtype".Equals(cname) || "cl_boxnumber".Equals(cname) || "cl_sealnumber".Equals(cname) || "cl_numbers".Equals(cname) || "cl_packtype".Equals(cname) || "cl_roughweight".Equals(cname) || "cl_invoice".Equals(cname))
                {
                    // Every trailer row whose tl_packid equals this cl_id, compared as text,
                    // receives all seven values.
                    string newstr = this.dgvBase2["cl_id", e.RowIndex].Value.ToString();

                    for (int i = 0; i < this.dgvBase4.RowCount; i++)
                    {
                        string pacstr = this.dgvBase4["tl_packid", i].Value.ToString();
                        if (newstr.Equals(pacstr))
                        {
                            this.dgvBase4["tl_boxtype", i].Value = this.dgvBase2["cl_boxtype", e.RowIndex].Value.ToString();
                            this.dgvBase4["tl_boxnumber", i].Value = this.dgvBase2["cl_boxnumber", e.RowIndex].Value.ToString();
                            this.dgvBase4["tl_sealnumber", i].Value = this.dgvBase2["cl_sealnumber", e.RowIndex].Value.ToString();
                            this.dgvBase4["tl_numbers", i].Value = cn.tordelix.data.ERPSystem.Generic.ToInt32(this.dgvBase2["cl_numbers", e.RowIndex].Value.ToString());
                            this.dgvBase4["tl_packtype", i].Value = this.dgvBase2["cl_packtype", e.RowIndex].Value.ToString();
                            this.dgvBase4["tl_roughweight", i].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.dgvBase2["cl_roughweight", e.RowIndex].Value.ToString());
                            this.dgvBase4["tl_invoice", i].Value = cn.tordelix.data.ERPSystem.Generic.ToDecimal(this.dgvBase2["cl_invoice", e.RowIndex].Value.ToString());
                        }
                    }
                }
                booldgv2 = false;
            }
        }
        #endregion



        #region noticetrailer_TextChanged 通知拖车公司改变时,把ID填充到t_noticeid
        /// <summary>
        /// Stores the value of the selected item. Text that selects no MyItem keeps the previous
        /// t_noticeid.
        /// </summary>
        private void noticetrailer_TextChanged(object sender, EventArgs e)
        {
            MyItem item = noticetrailer.SelectedItem as MyItem;
            if (null != item)
            {
                this.t_noticeid = item.value;
            }
        }
        #endregion

        #region 双击数据修改下面的拖车装箱表（如果有权限的话）
        private void dgvBase4_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvBase4.Rows.Count > 0)
            {
                // The current row is used, not e.RowIndex, both for the dialog and for skipping
                // that row in the save loop below.
                int currentindex = this.dgvBase4.CurrentRow.Index;
                string dgvLine_id = this.dgvBase4["tl_id", currentindex].Value.ToString();
           

                // Packs the current row into a trd_trailerlist for CarDataEditFrm, with the serial
                // number taken from trailer_serialnumber.
                trd_trailerlist data = new trd_trailerlist();
                data.tl_boxtype = this.dgvBase4["tl_boxtype", currentindex].Value.ToString();
                data.tl_boxnumber = this.dgvBase4["tl_boxnumber", currentindex].Value.ToString();
                data.tl_sealnumber = this.dgvBase4["tl_sealnumber", currentindex].Value.ToString();
                data.tl_numbers = Generic.ToInt32(this.dgvBase4["tl_numbers", currentindex].Value.ToString());
                data.tl_packtype = this.dgvBase4["tl_packtype", currentindex].Value.ToString();
                data.tl_roughweight = Generic.ToDecimal(this.dgvBase4["tl_roughweight", currentindex].Value.ToString());
                data.tl_invoice = Generic.ToDecimal(this.dgvBase4["tl_invoice", currentindex].Value.ToString());
                data.tl_packid = Generic.ToInt32(this.dgvBase4["tl_packid", currentindex].Value.ToString());
                data.tl_serialnumber =  this.trailer_serialnumber.Text;
                data.tl_firm = this.dgvBase4["tl_firm", currentindex].Value.ToString();
                data.tl_contract = this.dgvBase4["tl_contract", currentindex].Value.ToString();
                data.tl_tel = this.dgvBase4["tl_tel", currentindex].Value.ToString();
                data.tl_loaddate1 = this.dgvBase4["tl_loaddate1", currentindex].Value.ToString();
                data.tl_contract = this.dgvBase4["tl_contract", currentindex].Value.ToString();
                data.tl_tel = this.dgvBase4["tl_tel", currentindex].Value.ToString();
                data.tl_loadaddr1 = this.dgvBase4["tl_loadaddr1", currentindex].Value.ToString();
                CarDataEditFrm dialogCarDataEditFrm = new CarDataEditFrm(serialnumber, Generic.ToInt32(dgvLine_id), data);
                dialogCarDataEditFrm.ShowDialog();


                // The save below runs whatever result the dialog returns.
                SqlConnection conn = SqlHelper.getConnection();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    for (int i = 0; i < this.dgvBase4.RowCount; i++)
                    {
                        // The current row is left out of this save. It is the one handed to
                        // CarDataEditFrm.
                        if (i != this.dgvBase4.CurrentRow.Index)
                        {
                            trd_trailerlist data1 = new trd_trailerlist();
                            data1.tl_boxtype = this.dgvBase4["tl_boxtype", i].Value.ToString();
                            data1.tl_boxnumber = this.dgvBase4["tl_boxnumber", i].Value.ToString();
                            data1.tl_sealnumber = this.dgvBase4["tl_sealnumber", i].Value.ToString();
                            data1.tl_numbers = Generic.ToInt32(this.dgvBase4["tl_numbers", i].Value.ToString());
                            data1.tl_packtype = this.dgvBase4["tl_packtype", i].Value.ToString();
                            data1.tl_roughweight = Generic.ToDecimal(this.dgvBase4["tl_roughweight", i].Value.ToString());
                            data1.tl_invoice = Generic.ToDecimal(this.dgvBase4["tl_invoice", i].Value.ToString());
                            data1.tl_packid = Generic.ToInt32(this.dgvBase4["tl_packid", i].Value.ToString());
                            data1.tl_serialnumber = this.trailer_serialnumber.Text;
                            data1.tl_firm = this.dgvBase4["tl_firm", i].Value.ToString();
                            data1.tl_contract = this.dgvBase4["tl_contract", i].Value.ToString();
                            data1.tl_tel = this.dgvBase4["tl_tel", i].Value.ToString();
                            data1.tl_loaddate1 = this.dgvBase4["tl_loaddate1", i].Value.ToString();
                            data1.tl_loadaddr1 = this.dgvBase4["tl_loadaddr1", i].Value.ToString();
                            data1.tl_id = Generic.ToInt32(this.dgvBase4["tl_id", i].Value);
                            // Rows whose tl_id converts to a positive number are updated; the rest
                            // are added. All of them share one transaction, so one failure rolls
                            // back every row.
                            if (data1.tl_id > 0)
                                data1.UpdateList(conn, tran, FormMain.user);
                            else
                                data1.Addlist(conn, tran, FormMain.user);
                        }
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // The failure is shown and not rethrown, so the grid below is reloaded either
                    // way and then shows only what the database holds.
                    tran.Rollback();
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
                // Reloads dttrailer for this.serialnumber. Rows written under a different
                // trailer_serialnumber text would not come back.
                dttrailer = SqlHelper.DB_Select("select * from trd_trailerlist where tl_serialnumber=@str", new SqlParameter("@str", this.serialnumber));
                // The tick column is added at ordinal 0 only if missing, so repeated reloads don't
                // duplicate it.
                if (dttrailer != null && !dttrailer.Columns.Contains("IsSelected"))
                {
                    DataColumn dcIsSelected = dttrailer.Columns.Add("IsSelected", typeof(bool));
                    dcIsSelected.SetOrdinal(0);//让它位于第一列
                }

                dttrailer.AcceptChanges();
                this.dgvBase4.DataSource = dttrailer;
                // The tick column's display settings are reapplied after rebinding to the reloaded
                // table.
                this.dgvBase4.Columns["IsSelected"].DisplayIndex = 0;//显示在第一列
                this.dgvBase4.Columns["IsSelected"].HeaderText = "";
                this.dgvBase4.Columns["IsSelected"].Visible = true;
                this.dgvBase4.Columns["IsSelected"].Width = 23;
            }

        }
        #endregion


        #region 弹出窗口输入装货地点（地址与拖车委托）
        /// <summary>
        /// Serves both loadaddress and trailerdetail. Focus decides which box is edited, and a
        /// read-only box opens no dialog.
        /// </summary>
        private void loadaddress_DoubleClick(object sender, EventArgs e)
        {
            if (loadaddress.Focused && !loadaddress.ReadOnly)
            {
                TextEditFrm dialog = new TextEditFrm(loadaddress.Text);
                dialog.ShowDialog();
                // The text is replaced only when the dialog reports a save, so closing it any
                // other way keeps the old text.
                if (dialog.boolsave)
                {
                    loadaddress.Text = dialog.textedit;
                }
            }
            else if (trailerdetail.Focused && !trailerdetail.ReadOnly)
            {
                TextEditFrm dialog = new TextEditFrm(trailerdetail.Text);
                dialog.ShowDialog();
                if (dialog.boolsave)
                {
                    trailerdetail.Text = dialog.textedit;
                }
            }
        }
        #endregion

        #region 拖车装货地址改变时根据返回的地址信息fill到下面的拖车装箱表绑定的datatable相应列内
        /// <summary>
        /// Looks up the load address only when t_firmid is positive.
        /// </summary>
        private void trailerfirm_TextChanged(object sender, EventArgs e)
        {
            if (t_firmid > 0)
            {
                // Only the first returned address is used, and no rows leaves loadaddress
                // unchanged. Writing loadaddress.Text raises that box's TextChanged event.
                DataTable dt = SqlHelper.DB_Select("select load_address from trd_customer_loadaddr where load_custid=@id", new SqlParameter("@id", t_firmid));
                if (dt.Rows.Count > 0)
                {
                    this.loadaddress.Text = dt.Rows[0]["load_address"].ToString();
                }
            }
        }
        #endregion

        #region 拖车预计装货日期进行修改时，自动把时间赋给下面的拖车装箱表里的装货日期
        private void trailerloaddate_MonthCalendar_DateChanged(object sender, EventArgs e)
        {
             if (!"".Equals(trailerloaddate.Text))
            {
                // Keeps the first ten characters as the date and appends the current time.
                // Substring(11) of "yyyy-MM-dd HH:mm" yields "HH:mm", so a picked day becomes that
                // date plus, e.g., " 14:05". The text needs at least ten characters.
                string s1 = trailerloaddate.Text.Substring(0,10);
                string s2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm").Substring(11);
                trailerloaddate.Text = s1 + " " + s2;
            }
             
            // The combined date and time is copied into every trailer row's tl_loaddate1.
            if (this.dgvBase4.RowCount > 0)
            {
                for (int i = 0; i < this.dgvBase4.RowCount; i++)
                {
                    this.dgvBase4["tl_loaddate1", i].Value = this.trailerloaddate.Text.Trim();
                }
            }
        }
        #endregion

        #region 拖车预计提柜日期进行修改时，自动把时间赋给预计装货时间.
        /// <summary>
        /// Same date-plus-current-time step as the load date, but nothing is copied to the grid.
        /// </summary>
        private void predictloadtime_MonthCalendar_DateChanged(object sender, EventArgs e)
        {
            if (!"".Equals(predictloadtime.Text))
            {
                string s1 = predictloadtime.Text.Substring(0,10);
                string s2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm").Substring(11);
                predictloadtime.Text = s1 + " " + s2;
            }
        }
        #endregion


        #region trailerfirm_SelectedIndexChanged 拖车公司改变时带动下方联系人和联系电话的改变(并把这三个数据改变时赋给拖车装箱列表里)
        private void trailerfirm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used as a row index into dtcarfirm, so the combo items must be in
            // dtcarfirm's order. An index out of that range, such as -1 for typed text, sets no
            // contact or phone.
            if (this.trailerfirm.SelectedIndex >= 0 && this.trailerfirm.SelectedIndex < dtcarfirm.Rows.Count)
            {
                this.trailercontract.Text = dtcarfirm.Rows[this.trailerfirm.SelectedIndex]["cust_contact"].ToString();
                this.trailertel.Text = dtcarfirm.Rows[this.trailerfirm.SelectedIndex]["tel"].ToString();
            }


            if (this.dgvBase4.RowCount > 0)
            {
                for (int i = 0; i < this.dgvBase4.RowCount; i++)
                {
                    // The firm text is copied to every trailer row even without a valid selection.
                    // Contact and phone follow only when the index is in range.
                    this.dgvBase4["tl_firm", i].Value = this.trailerfirm.Text;
                    if (this.trailerfirm.SelectedIndex >= 0 && this.trailerfirm.SelectedIndex < dtcarfirm.Rows.Count)
                    {
                        this.dgvBase4["tl_contract", i].Value = dtcarfirm.Rows[this.trailerfirm.SelectedIndex]["cust_contact"].ToString();
                        this.dgvBase4["tl_tel", i].Value = dtcarfirm.Rows[this.trailerfirm.SelectedIndex]["tel"].ToString();
                    }
                }
            }
        }
        #endregion

        #region 装货地点改变时,把文本里内容复制到dgvBase4的tl_loadaddr1列内
        private void loadaddress_TextChanged(object sender, EventArgs e)
        {
            if (this.dgvBase4.RowCount > 0)
            {
                for (int i = 0; i < this.dgvBase4.RowCount; i++)
                {
                    // Every trailer row gets the trimmed address, overwriting any per-row value.
                    this.dgvBase4["tl_loadaddr1", i].Value = this.loadaddress.Text.Trim();
                }
            }
        }
        #endregion

        #region 双击操作(修改)
        private void dgvBase1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A true result from Util.IsAudit blocks editing.
            if (Util.IsAudit(FormMain.user.audit, "G_H1_3"))
            {
                MessageBox.Show("权限不足!");
            }
            else if (this.dgvBase1.Rows.Count > 0)
            {
                // Switches the form from add or copy mode to edit mode and sets every boolfirst
                // flag for the sections that follow.
                booladd = false;
                boolcopy = false;
                boolfirstbook = true;
                boolfirstodr = true;
                boolfirstcar = true;
                boolfirstctm = true;
                boolfirstware = true;
                boolfirstsend = true;
                boolfirstpay = true;

                // A connection is opened only when none is held yet, and the same one is passed to
                // dgvBase_edit.
                if ((null == conn))
                {
                    conn = SqlHelper.getConnection();
                }
                // Loads the chosen order, then calls findbox, and finally shows the edit tab and
                // moves to it.
                dgvBase_edit(conn);
                findbox();
                tabItem4.Visible = true;
                tabControl1.SelectedTabIndex = 1;

            }
        }
        #endregion
    }
}
