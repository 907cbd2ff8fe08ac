/*
 * Toolbar handlers for the sea-freight entrust form. They move between records in the master grid
 * dgvBase1, copy a row, cancel, restore or delete entrusts, refresh the list through pager5, and
 * build print tables for the active tab. The handlers share form state: booladd and boolcopy (add
 * or copy mode), copyserialno, the current serialnumber and id, the boolfirst* flags, and the
 * per-tab sub-form fields. On navigation the code first offers to save, then clears the mode flags
 * and moves the grid selection. It then reads the new row's serial and id, resets the flags, calls
 * setnull and re-runs the tab-changed handler. tabindex turns the selected tab into a print code,
 * and dtprint dispatches on that code.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using System.Data;

using System.Data.SqlClient;


using org.in2bits.MyXls;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.sky;
 
/// <summary>
/// 海运委托管理
/// </summary>
namespace cn.tordelix.sky
{
	/// <summary>
	/// 委托管理
	/// </summary>
    public partial class SeatranOperFrm : FormBase
	{
        /// <summary>
        /// Clears the sub-form field of every tab that is not currently selected. The mapping is
        /// tabItem3 to bookfrm, tabItem4 to ordfrm, tabItem8 to warefrm, tabItem6 to ctmfrm,
        /// tabItem10 to sendfrm and tabItem9 to filefrm. Only the visible tab's form keeps its
        /// reference, and the navigation handlers then refresh it through
        /// tabControl1_SelectedTabChanged. payfrm is not touched here; the navigation handlers
        /// update it directly instead.
        /// </summary>
        private void setnull()
        {
            if (!tabControl1.SelectedTab.Name.Equals("tabItem3"))
            {
                bookfrm = null;
            }

            if (!tabControl1.SelectedTab.Name.Equals("tabItem4"))
            {
                ordfrm = null;
            }

            if (!tabControl1.SelectedTab.Name.Equals("tabItem8"))
            {
                warefrm = null;
            }

            if (!tabControl1.SelectedTab.Name.Equals("tabItem6"))
            {
                ctmfrm = null;
            }

            if (!tabControl1.SelectedTab.Name.Equals("tabItem10"))
            {
                sendfrm = null;
            }

            if (!tabControl1.SelectedTab.Name.Equals("tabItem9"))
            {
                filefrm = null;
            }
        }

        #region 复制
        /// <summary>
        /// Adds a new row to dtds and makes it current, in one of two modes. If booladd is already
        /// set, the row is added as a blank entry with boolcopy cleared. Otherwise it enters copy
        /// mode and remembers the source row's serial in copyserialno. Both paths end by marking
        /// the new row 正操作, resetting id to 0 and switching to the tab at index 1.
        /// </summary>
        private void btncopy_Click(object sender, System.EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                // booladd means an unsaved new row is already pending. In that case no copy source
                // is recorded, and a second blank row is simply appended.
                if (booladd) //非保存状态下不允许复制
                {
                    boolcopy = false;

                    // The empty object array adds a row that holds only column defaults. The grid
                    // is expected to show it as its last row, and the next line relies on that to
                    // select it.
                    dtds.Rows.Add(new object[]{

												  });
                    dgvBase1.CurrentCell = dgvBase1.Rows[dgvBase1.Rows.Count - 1].Cells[1];
                }
                else
                {
                    boolcopy = true;
                    booladd = false;

                    // The source index is read before the new row is added, so copyserialno comes
                    // from the row the user was on, not from the copy.
                    int index = dgvBase1.CurrentRow.Index;

                    // copyserialno keeps the source row's serial after the selection moves to the
                    // new row. navigation resets it to an empty string.
                    copyserialno = dgvBase1["serialnumber", index].Value.ToString();

                    dtds.Rows.Add(new object[]{
												  });
                    dgvBase1.CurrentCell = dgvBase1.Rows[dgvBase1.Rows.Count - 1].Cells[1];

                    // On the detail tab (tabItem2) the serial box is cleared so the copy does not
                    // show the source record's serial number, and boollist is lowered.
                    if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
                    {
                        entrust_serialnumber.Text = "";
                        boollist = false;
                    }

                    // When the packing grid is bound, both the packing-type and trailer tables are
                    // emptied for the copy. If the LCL radio is checked, each table gets one row
                    // whose box type is "LCL".
                    if (null != dgvBase2.DataSource)
                    {
                        dtpackingtype.Clear();
                        dttrailer.Clear();

                        if (rdolcl.Checked)
                        {
                            DataRow dr = dtpackingtype.NewRow();

                            dr["cl_boxtype"] = "LCL";

                            dtpackingtype.Rows.Add(dr);

                            DataRow dr1 = dttrailer.NewRow();

                            dr1["tl_boxtype"] = "LCL";

                            dttrailer.Rows.Add(dr1);

                        }
                    }

                }

                // CurrentRow now points at the newly added last row, so only the copy's status
                // cell changes. id 0 is the value that the navigation handlers treat as "show
                // btngetodr".
                dgvBase1["e_operstatus", dgvBase1.CurrentRow.Index].Value = "正操作";
                id = 0;
                tabControl1.SelectedTabIndex = 1;
            }
        }


        #endregion

        #region 上一单
        /// <summary>
        /// Moves the selection one row up and reloads the selected tab for that record.
        /// </summary>
        private void btnlast_Click(object sender, System.EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                // currentIndex is the row index before moving. The first row stops navigation with a
                // message.
                int currentIndex = dgvBase1.CurrentRow.Index;

                if (currentIndex == 0)
                {
                    MessageBox.Show("已经是第一单了!");
                    return;
                }

                //保存订舱数据
                if (booladd || boolcopy)
                {
                    // The save prompt appears only in add or copy mode and only while the serial
                    // box is blank. Cancel aborts the move and changes no state. Yes runs
                    // btnsave_Click with null arguments. No moves on without saving.
                    if ("".Equals(this.entrust_serialnumber.Text.Trim()))
                    {
                        DialogResult result = MessageBox.Show("是否保存数据?", "提示", MessageBoxButtons.YesNoCancel);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }
                        
                        if (result == DialogResult.Yes)
                        {
                            btnsave_Click(null, null);
                        }
                    }
                }

                // The mode flags are cleared on both the Yes and No paths, so the target row
                // always opens in plain browse mode.
                booladd = false;
                boolcopy = false;
                copyserialno = "";

                // Setting CurrentCell moves the grid to row currentIndex - 1. The serialnumber and
                // id fields are then filled from that same row, because the tab forms read them.
                dgvBase1.CurrentCell = dgvBase1.Rows[currentIndex - 1].Cells[1];

                serialnumber = dgvBase1["serialnumber", currentIndex - 1].Value.ToString();

                // Example: an id cell of "25" hides btngetodr, while 0 shows it. Copied rows get
                // id 0 in btncopy_Click, so they show the button.
                id = Generic.ToInt32(dgvBase1["id", currentIndex - 1].Value.ToString());

                if (id > 0)
                {
                    btngetodr.Visible = false;
                }
                else
                {
                    btngetodr.Visible = true;
                }

                // All seven first-entry flags go back to true, so every tab is treated as freshly
                // entered for the newly selected record.
                boolfirstbook = true;
                boolfirstodr = true;
                boolfirstcar = true;
                boolfirstctm = true;
                boolfirstware = true;
                boolfirstsend = true;
                boolfirstfile = true;

                // Order matters here. setnull runs first so that only the visible tab's form
                // survives. The tab-changed handler is then called directly with null sender and
                // args to reload that tab for the new serial, so it must not depend on its
                // arguments.
                setnull();


                tabControl1_SelectedTabChanged(null, null);

                // payfrm is not cleared by setnull. When the payment tab (tabItem7) is showing,
                // its serial and title are updated directly instead.
                if (tabControl1.SelectedTab.Name.Equals("tabItem7"))
                {
                    if (null != payfrm)
                    {
                        payfrm.serialnumber = serialnumber;
                        payfrm.settitle(serialnumber);
                    }
                }
            }
            else
            {
                MessageBox.Show("没有数据了!");
            }
        }

        #endregion

        #region 下一单
        /// <summary>
        /// Mirror of btnlast_Click that moves one row down. Example: with 5 rows and the current
        /// index at 4, the "last record" message is shown. From index 2 it moves to row 3.
        /// </summary>
        private void btnnext_Click(object sender, System.EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                int currentIndex = dgvBase1.CurrentRow.Index;

                if (currentIndex == dgvBase1.Rows.Count - 1)
                {
                    MessageBox.Show("已经是最后一单了!");
                    return;
                }

                //保存订舱数据
                if (booladd || boolcopy)
                {
                    if ("".Equals(this.entrust_serialnumber.Text.Trim()))
                    {
                        DialogResult result = MessageBox.Show("是否保存数据?", "提示", MessageBoxButtons.YesNoCancel);

                        if (result == DialogResult.Cancel)
                        {
                            return;
                        }

                        if (result == DialogResult.Yes)
                        {
                            btnsave_Click(null, null);
                        }
                    }

                }

                booladd = false;
                boolcopy = false;
                copyserialno = "";


                // The target row is currentIndex + 1. The boundary check above guarantees this row
                // exists.
                dgvBase1.CurrentCell = dgvBase1.Rows[currentIndex + 1].Cells[1];

                serialnumber = dgvBase1["serialnumber", currentIndex + 1].Value.ToString();

                id = Generic.ToInt32(dgvBase1["id", currentIndex + 1].Value.ToString());


                if (id > 0)
                {
                    btngetodr.Visible = false;
                }
                else
                {
                    btngetodr.Visible = true;
                }

                boolfirstbook = true;
                boolfirstodr = true;
                boolfirstcar = true;
                boolfirstctm = true;
                boolfirstware = true;
                boolfirstsend = true;
                boolfirstfile = true;

                setnull();


                tabControl1_SelectedTabChanged(null, null);

                if (tabControl1.SelectedTab.Name.Equals("tabItem7"))
                {
                    if (null != payfrm)
                    {
                        payfrm.serialnumber = serialnumber;
                        payfrm.settitle(serialnumber);
                    }
                }

            }
            else
            {
                MessageBox.Show("没有数据了!");
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// Deletes an entrust in two stages. A record whose status is not 取消 is first cancelled,
        /// and only a record already in 取消 status is deleted. Removing a live entrust therefore
        /// takes two clicks.
        /// </summary>
        private void btndel_Click(object sender, System.EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                // When Util.IsAudit returns true for code G_H2_7, the action is refused with a
                // message.
                if (Util.IsAudit(FormMain.user.audit, "G_H2_7"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }

                // These locals hide the form's id and serialnumber fields, so this handler never
                // changes the navigation state.
                string id = "";

                string serialnumber = "";

                int result_count = 0;

                int index = -1;

                // Exactly one ticked row is required. Example: if rows 1 and 3 are ticked, the
                // count reaches 2 at row 3 and the handler stops before doing anything.
                for (int i = 0; i < dgvBase1.Rows.Count; i++)
                {
                    if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString()))
                    {
                        result_count++;

                        if (result_count > 1)
                        {
                            MessageBox.Show("一次只能操作一条记录!");
                            return;
                        }

                        id = dgvBase1["e_id", i].Value.ToString();

                        serialnumber = dgvBase1["serialnumber", i].Value.ToString();

                        index = i;
                    }
                }

                if (result_count == 0)
                {
                    MessageBox.Show("请选择记录!");
                    return;
                }

                // A row with an empty serial has not been saved, so it is removed from dtds
                // without touching the database. This takes the grid index to be the dtds row
                // index.
                if ("".Equals(serialnumber))
                {
                    dtds.Rows.RemoveAt(index);
                    return;
                }

                // Counts the rows in the UNION of matching receivable (trd_oceanpay) and payable
                // (trd_oceanpayable) serials. UNION removes duplicates, so the result is 0 or 1.
                // Example: 3 receivable rows plus 2 payable rows give a count of 1, which still
                // blocks the action.
                DataTable dt = SqlHelper.DB_Select("select count(*) as count from (select op_serialnumber from trd_oceanpay where op_serialnumber=@serialnumber  union select ap_serialnumber from trd_oceanpayable where ap_serialnumber=@serialnumber)a", new SqlParameter[] { new SqlParameter("@serialnumber", serialnumber) });

                if (dt.Rows.Count > 0 && Generic.ToInt32(dt.Rows[0]["count"].ToString()) > 0)
                {
                    MessageBox.Show("有应收应付费用,请先删除相应的应收应付费用。");
                    return;
                }

                //取消
                if (!"取消".Equals((dgvBase1["e_operstatus", index]).Value.ToString()))
                {
                    if (Generic.MsgBox(this, "是否取消当前委托?"))
                    {
                        // An empty e_id skips the update without any message.
                        if (!"".Equals(id))
                        {
                            trd_entrust entrust = new trd_entrust();
                            entrust.e_operstatus = "取消";
                            int result = entrust.UpOperState(id, FormMain.user);

                            // Only a positive result from UpOperState counts as success. The list
                            // then returns to page 1 and rebinds, so the changed status is read
                            // back.
                            if (result > 0)
                            {
                                MessageBox.Show("取消成功!");
                                pager5.PageCurrent = 1;
                                pager5.Bind();
                            }
                        }
                    }
                }
                //删除
                else
                {
                    // trd_statelist.Delete works by serial number, not by e_id. A true result
                    // reloads page 1 of the list.
                    if (Generic.MsgBox(this, "确定要删除选中流水号吗?"))
                    {
                        trd_statelist orderall = new trd_statelist();
                        if (orderall.Delete(serialnumber, FormMain.user))
                        {
                            MessageBox.Show("删除成功!");
                            pager5.PageCurrent = 1;
                            pager5.Bind();
                        }
                    }
                }
            }
        }
        #endregion

        #region  配载类型

        /// <summary>
        /// When focus leaves the bag-type box and a MyItem is selected, its textenname replaces the
        /// text. Free-typed text with no selected item is kept as typed.
        /// </summary>
        private void bagtype_Leave(object sender, System.EventArgs e)
        {
            MyItem item = bagtype.SelectedItem as MyItem;

            if (null != item)
                bagtype.Text = item.textenname;
        }
        #endregion


        #region 刷新
        /// <summary>
        /// 委托刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnreflesh_Click(object sender, System.EventArgs e)
        {
            // Reloads the list from page 1. If the payment form exists, its title is refreshed
            // with the form's current serialnumber.
            pager5.PageCurrent = 1;
            pager5.Bind();

            if (null != payfrm)
                payfrm.settitle(serialnumber);
        }
        #endregion


        #region 选择 打印指定数据
        /// <summary>
        /// 选择打印指定数据
        /// </summary>
        /// <returns></returns>
        public DataTable dtprint()
        {
            // Returns null when tabindex gives 0, meaning a tab without print support.
            DataTable dt = null;

            // tabindex is re-evaluated in each branch, and each call also overwrites frmtype for
            // the matched tab. Code 1 delegates to payfrm and code 2 to ordfrm. tabindex returns 2
            // only while tabItem4 is selected, which is the one case where setnull keeps ordfrm.
            if (tabindex() == 1)
            {
                dt = payfrm.dtprint();
            }
            else if (tabindex() == 2)
            {
                dt = ordfrm.dtprint();
            }
            else if (tabindex() == 3)
            {
                // Tab code 3 (tabItem5) prints the ticked rows of dgvBase4. If that grid has no
                // current row, dt stays null and is returned without a message.
                if (null != dgvBase4.CurrentRow)
                {
                    // Clone copies only the schema. Each ticked row is then filled column by
                    // column by grid column name, so every grid column must exist in the bound
                    // table.
                    dt = ((DataTable)dgvBase4.DataSource).Clone();

                    bool boolset = false;

                    for (int j = 0; j < dgvBase4.RowCount; j++)
                    {
                        if (Generic.ToBoolean(dgvBase4["IsSelected", j].Value))
                        {
                            boolset = true;
                            DataGridViewRow dgr = dgvBase4.Rows[j];

                            DataRow dr = dt.NewRow();

                            foreach (DataGridViewColumn dec in dgvBase4.Columns)
                            {
                                dr[dec.Name] = dgr.Cells[dec.Name].Value;
                            }

                            dt.Rows.Add(dr);

                            // The nine header columns are added only once, when the first row is
                            // copied. Every ticked row then gets the same values from the form's
                            // text boxes.
                            if (!dt.Columns.Contains("e_operater"))
                            {
                                dt.Columns.Add(new DataColumn("e_operater", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_consignor"))
                            {
                                dt.Columns.Add(new DataColumn("e_consignor", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_consignee"))
                            {
                                dt.Columns.Add(new DataColumn("e_consignee", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_notifyman"))
                            {
                                dt.Columns.Add(new DataColumn("e_notifyman", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_distportproxy"))
                            {
                                dt.Columns.Add(new DataColumn("e_distportproxy", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_loadingport"))
                            {
                                dt.Columns.Add(new DataColumn("e_loadingport", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_transhipmentport"))
                            {
                                dt.Columns.Add(new DataColumn("e_transhipmentport", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_destinationport"))
                            {
                                dt.Columns.Add(new DataColumn("e_destinationport", typeof(string)));
                            }

                            if (!dt.Columns.Contains("e_destination"))
                            {
                                dt.Columns.Add(new DataColumn("e_destination", typeof(string)));
                            }

                            dr["e_operater"] = this.operater.Text;
                            dr["e_consignor"] = this.consignor.Text;
                            dr["e_consignee"] = this.consignee.Text;
                            dr["e_notifyman"] = this.notifyman.Text;
                            dr["e_distportproxy"] = this.distportproxy.Text;
                            dr["e_loadingport"] = this.loadingport.Text;
                            dr["e_transhipmentport"] = this.transhipmentport.Text;
                            dr["e_destinationport"] = this.destinationport.Text;
                            dr["e_destination"] = this.destination.Text;
                        }
                    }

                    // When nothing is ticked, the method shows a message and returns null, so
                    // callers must handle a null table.
                    if (!boolset)
                    {
                        MessageBox.Show("请选择打印数据!");
                        return null;
                    }

                    // Renames the columns to Chinese print headers. A name missing from the table
                    // makes the indexer return null and the rename throw, so dgvBase4's source
                    // must carry every tl_ column listed here.
                    dt.Columns["e_operater"].ColumnName = "操作员";
                    dt.Columns["e_consignor"].ColumnName = "发货人";
                    dt.Columns["e_consignee"].ColumnName = "收货人";
                    dt.Columns["e_notifyman"].ColumnName = "通知人";
                    dt.Columns["e_distportproxy"].ColumnName = "目的港代理";
                    dt.Columns["e_loadingport"].ColumnName = "装货港";
                    dt.Columns["e_transhipmentport"].ColumnName = "中转港";
                    dt.Columns["e_destinationport"].ColumnName = "目的港";
                    dt.Columns["e_destination"].ColumnName = "目的地";
                    dt.Columns["tl_boxtype"].ColumnName = "箱型";
                    dt.Columns["tl_boxnumber"].ColumnName = "箱号";
                    dt.Columns["tl_sealnumber"].ColumnName = "封条号";
                    dt.Columns["tl_numbers"].ColumnName = "件数";
                    dt.Columns["tl_packtype"].ColumnName = "包装类型";
                    dt.Columns["tl_roughweight"].ColumnName = "毛重KGS";
                    dt.Columns["tl_invoice"].ColumnName = "体积CBM";
                    dt.Columns["tl_firm"].ColumnName = "拖车公司";
                    dt.Columns["tl_contract"].ColumnName = "拖车联系人";
                    dt.Columns["tl_tel"].ColumnName = "拖车联系电话";
                    dt.Columns["tl_facname"].ColumnName = "工厂名称";
                    dt.Columns["tl_factel"].ColumnName = "联系人";
                    dt.Columns["tl_loadaddr1"].ColumnName = "装货地址1";
                    dt.Columns["tl_loaddriver1"].ColumnName = "司机1";
                    dt.Columns["tl_drivertel1"].ColumnName = "电话1";
                    dt.Columns["tl_loaddate1"].ColumnName = "装货日期1";
                    dt.Columns["tl_loadaddr2"].ColumnName = "装货地址2";
                    dt.Columns["tl_loaddriver2"].ColumnName = "司机2";
                    dt.Columns["tl_drivertel2"].ColumnName = "电话2";
                    dt.Columns["tl_loaddate2"].ColumnName = "装货日期2";
                    dt.Columns["tl_loadaddr3"].ColumnName = "装货地址3";
                    dt.Columns["tl_loaddriver3"].ColumnName = "司机3";
                    dt.Columns["tl_drivertel3"].ColumnName = "电话3";
                    dt.Columns["tl_loaddate3"].ColumnName = "装货日期3";
                    dt.Columns["tl_facdate"].ColumnName = "到厂时间";
                    dt.Columns["tl_actfacdate"].ColumnName = "实际到厂时间";
                    dt.Columns["tl_source"].ColumnName = "资料交放地";
                    dt.Columns["tl_leavedate"].ColumnName = "离厂时间";
                    dt.Columns["tl_carnumber"].ColumnName = "车牌号";
                    dt.Columns["tl_carnumber2"].ColumnName = "车牌号2";
                    dt.Columns["tl_carnumber3"].ColumnName = "车牌号3";
                    dt.Columns["tl_carno"].ColumnName = "车架号";
                    dt.Columns["tl_driveric"].ColumnName = "司机IC卡号";
                    dt.Columns["tl_driverbook"].ColumnName = "司机本";
                    dt.Columns["tl_downtel"].ColumnName = "卸货联系人手机";
                    dt.Columns["tl_downdate"].ColumnName = "卸货日期";
                    dt.Columns["tl_downaddr"].ColumnName = "卸货地址";
                    dt.Columns["tl_getaddr"].ColumnName = "提柜地点";
                    dt.Columns["tl_getman"].ColumnName = "提柜联系人";
                    dt.Columns["tl_gettel"].ColumnName = "提柜电话";
                    dt.Columns["tl_getdate"].ColumnName = "提柜日期";
                    dt.Columns["tl_backaddr"].ColumnName = "还柜地点";
                    dt.Columns["tl_backman"].ColumnName = "还柜联系人";
                    dt.Columns["tl_backtel"].ColumnName = "还柜电话";
                    dt.Columns["tl_backdate"].ColumnName = "还柜日期";
                    dt.Columns["tl_ctminno"].ColumnName = "进口清关号码";
                    dt.Columns["tl_ctmoutno"].ColumnName = "出口清关号码";
                    dt.Columns["tl_oceanctm"].ColumnName = "海关";
                    dt.Columns["tl_oceanctmno"].ColumnName = "海关编号";
                    dt.Columns["tl_ctmfirm"].ColumnName = "报关公司(大陆)";
                    dt.Columns["tl_ctmmethod"].ColumnName = "报关方式";
                    dt.Columns["tl_ctmaddr"].ColumnName = "报关地址";
                    dt.Columns["tl_ctmman"].ColumnName = "报关联系人";
                    dt.Columns["tl_ctmtel"].ColumnName = "报关电话";
                    dt.Columns["tl_hkctmfirm"].ColumnName = "报关公司(HK)";
                    dt.Columns["tl_hkctmmethod"].ColumnName = "报关方式(HK)";
                    dt.Columns["tl_hkctmaddr"].ColumnName = "报关地址(HK)";
                    dt.Columns["tl_hkctmman"].ColumnName = "报关联系人(HK)";
                    dt.Columns["tl_hkctmtel"].ColumnName = "报关电话(HK)";
                    dt.Columns["tl_detail"].ColumnName = "备注";
                    dt.Columns["tl_serialnumber"].ColumnName = "流水号";

                }

            }
            else if (tabindex() == 4)
            {
                // Tab code 4 uses dgvBase1, whose DataSource is a BindingSource wrapping a
                // DataTable. On tabItem1 every ticked row is printed; on tabItem2 only the current
                // row is.
                dt = ((dgvBase1.DataSource as BindingSource).DataSource as DataTable).Clone();

                if (tabControl1.SelectedTab.Name.Equals("tabItem1"))
                {
                    for (int j = 0; j < dgvBase1.Rows.Count; j++)
                    {
                        DataGridViewRow dgr = dgvBase1.Rows[j];

                        if (Generic.ToBoolean(dgvBase1["IsSelected", j].Value))
                        {
                            DataRow dr = dt.NewRow();

                            foreach (DataGridViewColumn dec in dgvBase1.Columns)
                            {
                                dr[dec.Name] = dgr.Cells[dec.Name].Value;
                            }

                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
                {
                    if (null != dgvBase1.CurrentRow)
                    {
                        {
                            DataGridViewRow dgr = dgvBase1.Rows[dgvBase1.CurrentRow.Index];

                            DataRow dr = dt.NewRow();

                            foreach (DataGridViewColumn dec in dgvBase1.Columns)
                            {
                                dr[dec.Name] = dgr.Cells[dec.Name].Value;
                            }

                            dt.Rows.Add(dr);
                        }
                    }
                }

                // These renames follow the same rule as above. Unlike tab code 3, an empty
                // selection here still returns a table with zero rows and no message.
                dt.Columns["serialnumber"].ColumnName = "流水号";
                dt.Columns["e_operater"].ColumnName = "操作员";
                dt.Columns["e_operdate"].ColumnName = "操作日期";
                dt.Columns["e_operstatus"].ColumnName = "操作状态";
                dt.Columns["e_unit"].ColumnName = "委托单位";
                dt.Columns["e_contract"].ColumnName = "委托联系人";
                dt.Columns["e_tel"].ColumnName = "委托电话";
                dt.Columns["e_fax"].ColumnName = "委托传真";
                dt.Columns["e_business"].ColumnName = "业务员";
                dt.Columns["e_businesstype"].ColumnName = "业务类型";
                dt.Columns["e_dept"].ColumnName = "部门";
                dt.Columns["e_type"].ColumnName = "委托类型";
                dt.Columns["e_consignor"].ColumnName = "发货人";
                dt.Columns["e_consignee"].ColumnName = "收货人";
                dt.Columns["e_notifyman"].ColumnName = "通知人";
                dt.Columns["e_distportproxy"].ColumnName = "目的港代理";
                dt.Columns["e_proenglishname"].ColumnName = "货物英文名";
                dt.Columns["e_proname"].ColumnName = "货物中文名";
                dt.Columns["e_shippingmark"].ColumnName = "唛头";
                dt.Columns["e_bagcount"].ColumnName = "包装件数";
                dt.Columns["e_bagtype"].ColumnName = "包装类型";
                dt.Columns["e_roughweight"].ColumnName = "毛重";
                dt.Columns["e_volume"].ColumnName = "体积";
                dt.Columns["e_isopenballot"].ColumnName = "开票";
                dt.Columns["e_invoiceno"].ColumnName = "发票号";
                dt.Columns["e_loadingport"].ColumnName = "装货港";
                dt.Columns["e_destinationport"].ColumnName = "目的港";
                dt.Columns["e_transhipmentport"].ColumnName = "中转港";
                dt.Columns["e_destination"].ColumnName = "目的地";
                dt.Columns["e_sealno"].ColumnName = "封条号";
                dt.Columns["e_odrnomb"].ColumnName = "船东提单号";
                dt.Columns["e_odrnohb"].ColumnName = "货代提单号";
                dt.Columns["e_boxno"].ColumnName = "箱号";
                dt.Columns["b_date"].ColumnName = "订舱日期";
                dt.Columns["b_suredate"].ColumnName = "确认日期";
                dt.Columns["b_status"].ColumnName = "订舱状态";
                dt.Columns["b_proxy"].ColumnName = "订舱代理";
                dt.Columns["b_proxytel"].ColumnName = "订舱电话";
                dt.Columns["b_proxycontract"].ColumnName = "订舱联系人";
                dt.Columns["b_proxyfax"].ColumnName = "订舱传真";
                dt.Columns["c_broker"].ColumnName = "报关行";
                dt.Columns["c_contract"].ColumnName = "报关联系人";
                dt.Columns["c_contracttel"].ColumnName = "报关联系电话";
                dt.Columns["c_state"].ColumnName = "报关状态";
                dt.Columns["c_orderno"].ColumnName = "报关单号";
                dt.Columns["t_contract"].ColumnName = "拖车联系人";
                dt.Columns["t_firm"].ColumnName = "拖车公司";
                dt.Columns["t_tel"].ColumnName = "拖车电话";
                dt.Columns["t_loaddate"].ColumnName = "装货日期";
                dt.Columns["t_loadcontract"].ColumnName = "装货联系人";
                dt.Columns["t_loadtel"].ColumnName = "装货电话";
                dt.Columns["t_loadaddress"].ColumnName = "装货地址";
                dt.Columns["t_state"].ColumnName = "拖车状态";
                dt.Columns["e_detail"].ColumnName = "委托备注";
                dt.Columns["entrust_customsdate"].ColumnName = "委托报关日期";
                dt.Columns["etcfirm"].ColumnName = "仓储公司";
                dt.Columns["etccontract"].ColumnName = "仓储联系人";
                dt.Columns["etctel"].ColumnName = "仓储电话";
                dt.Columns["warehouseno"].ColumnName = "仓单号";
                dt.Columns["b_startboatdate"].ColumnName = "开船日期";
                dt.Columns["b_arriveportdate"].ColumnName = "到港日期";
                dt.Columns["b_cutofftime"].ColumnName = "截关日期";
                dt.Columns["entrywaredate"].ColumnName = "进仓日期";
                dt.Columns["outwaredate"].ColumnName = "出仓日期";
                dt.Columns["b_boatname"].ColumnName = "船名";
                dt.Columns["b_voyageno"].ColumnName = "航次";
                dt.Columns["b_boatcompany"].ColumnName = "船公司";
                dt.Columns["c_writeoff_orderno"].ColumnName = "核销单号";
                dt.Columns["b_sonumber"].ColumnName = "SO编号";
                dt.Columns["e_totalboxcount"].ColumnName = "合计箱量";
                dt.Columns["e_packingtype"].ColumnName = "箱型";
            }


            return dt;
        }

        /// <summary>
        /// 获取当前操作菜单
        /// </summary>
        /// <returns></returns>
        public int tabindex()
        {
            // Checks the tabs in a fixed order and sets frmtype as a side effect: tabItem7 gives 1
            // with frmtype 112, tabItem4 gives 2 with 113, tabItem5 gives 3 with 115, and tabItem1
            // or tabItem2 give 4 with 11.
            if (tabControl1.SelectedTab.Name.Equals("tabItem7"))
            {
                this.frmtype = 112;
                return 1;
            }

            if (tabControl1.SelectedTab.Name.Equals("tabItem4"))
            {
                this.frmtype = 113;
                return 2;
            }

            if (tabControl1.SelectedTab.Name.Equals("tabItem5"))
            {
                this.frmtype = 115;
                return 3;
            }

            if (tabControl1.SelectedTab.Name.Equals("tabItem1") || tabControl1.SelectedTab.Name.Equals("tabItem2"))
            {
                this.frmtype = 11;
                return 4;
            }

            // Any other tab returns 0 and leaves frmtype unchanged.
            return 0;

        }

        #endregion

        #region 取消状态
        /// <summary>
        /// 恢复正操作状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnentrust_Click(object sender, System.EventArgs e)
        {
            if (this.dgvBase1.Rows.Count > 0)
            {
                // Both status handlers check permission code G_H2_2.
                if (Util.IsAudit(FormMain.user.audit, "G_H2_2"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }

                string ids = "";

                // Builds a comma-joined list of the e_id values of all ticked rows. Example: ids 7
                // and 12 give "7,12", which Split turns into ["7","12"]. Unlike cancelling,
                // restoring allows many rows and skips the receivable/payable check.
                for (int i = 0; i < dgvBase1.Rows.Count; i++)
                {
                    if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString()))
                    {
                        if (!"".Equals(ids))
                        {
                            ids = ids + "," + dgvBase1["e_id", i].Value.ToString();
                        }
                        else
                        {
                            ids = dgvBase1["e_id", i].Value.ToString();
                        }
                    }

                }

                if (!ids.Equals(""))
                {
                    if (Generic.MsgBox(this, "是否把当前委托恢复为正操作状态?"))
                    {
                        trd_entrust entrust = new trd_entrust();
                        entrust.e_operstatus = "正操作";
                        // Every listed entrust is set to 正操作 in a single UpdateOperState call, and
                        // the list is then reloaded from page 1.
                        entrust.UpdateOperState(ids.Split(','), FormMain.user);

                        pager5.PageCurrent = 1;
                        pager5.Bind();
                    }
                }
            }
        }
        #endregion

        #region 取消状态
        /// <summary>
        /// 取消当前委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btntren_Click(object sender, System.EventArgs e)
        {
            // Cancels exactly one ticked entrust. It applies the same unsaved-row and
            // receivable/payable rules as btndel_Click, but passes a one-element id array to
            // UpdateOperState.
            if (this.dgvBase1.Rows.Count > 0)
            {
                if (Util.IsAudit(FormMain.user.audit, "G_H2_2"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }

                string ids = "";
                int index = -1;

                for (int i = 0; i < dgvBase1.Rows.Count; i++)
                {
                    // A second ticked row stops the handler. A ticked row with an empty e_id
                    // leaves ids empty, so that row is neither counted toward the one-row limit
                    // nor processed.
                    if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString()))
                    {
                        if (!"".Equals(ids))
                        {
                            MessageBox.Show("一次只能取消一条数据！");
                            return;
                        }
                        else
                        {
                            ids = dgvBase1["e_id", i].Value.ToString();
                            index = i;
                        }
                    }

                }

                if (!ids.Equals(""))
                {

                    // index was set in the same step as ids, so it points at the single selected
                    // row. An empty serial there means the row is unsaved, and it is removed from
                    // dtds instead of being cancelled.
                    string serialnumber = dgvBase1["serialnumber", index].Value.ToString();

                    if ("".Equals(serialnumber))
                    {
                        dtds.Rows.RemoveAt(index);
                        return;
                    }

                    // Any receivable or payable fee booked under this serial blocks the
                    // cancellation. The count works the same way as in btndel_Click.
                    DataTable dt = SqlHelper.DB_Select("select count(*) as count from (select op_serialnumber from trd_oceanpay where op_serialnumber=@serialnumber  union select ap_serialnumber from trd_oceanpayable where ap_serialnumber=@serialnumber)a", new SqlParameter[] { new SqlParameter("@serialnumber", serialnumber) });

                    if (dt.Rows.Count > 0 && Generic.ToInt32(dt.Rows[0]["count"].ToString()) > 0)
                    {
                        MessageBox.Show("有应收应付费用,请先删除相应的应收应付费用。");
                        return;
                    }

                    if (Generic.MsgBox(this, "是否取消当前委托?"))
                    {
                        trd_entrust entrust = new trd_entrust();
                        entrust.e_operstatus = "取消";
                        // Split on a single id yields a one-element array. After the update, the
                        // list is reloaded from page 1 so the new 取消 status appears.
                        entrust.UpdateOperState(ids.Split(','), FormMain.user);

                        pager5.PageCurrent = 1;
                        pager5.Bind();
                    }
                }
            }
        }
        #endregion
	}
}
