/*
 * Backs the work-order list on this form: it exports the selected grid rows, changes one order's
 * processing state, filters the list, and shows a profit summary for the current order. dtprint
 * copies the rows ticked in dgvBase1 into a new table whose columns carry Chinese headers. The
 * cancel and restore handlers each accept exactly one selected row, write the new dealstate
 * through trd_airwork.UpDealstate, and then reload the pager from page 1. Each search handler
 * rebuilds the shared strWhere field, adds the processing-state radio filter and straudit, and
 * rebinds the pager. totalprofit converts the dgvBase2 and dgvBase3 amounts to RMB using trd_tax
 * rates and writes the difference to lblprofit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using org.in2bits.MyXls;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        // 打印接口.
        public DataTable dtprint()
        {
            // The grid must be bound through a BindingSource to a DataTable; any other binding
            // leaves dt null and the next line throws.
            DataTable dt = (dgvBase1.DataSource as BindingSource).DataSource as DataTable;

            // Clone copies only the schema, so the header renames further down change this export
            // table and leave the grid's table untouched.
            DataTable dtResult = dt.Clone();
            for (int i = 0; i < dgvBase1.Rows.Count; i++)
            {
                DataGridViewRow dr = dgvBase1.Rows[i];
                // Only ticked rows are copied; if none are ticked, the caller gets an empty table
                // that still has the renamed headers.
                if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString()))
                {
                    DataRow drow = dtResult.NewRow();
                    // Cells are copied by grid column name, so every column in dgvBase1 needs a
                    // same-named column in the bound table or the indexer throws. The values come
                    // from the grid cells, so they are what the grid currently shows.
                    foreach (DataGridViewColumn col in dgvBase1.Columns)
                    {
                        drow[col.Name] = dr.Cells[col.Name].Value;
                    }
                    dtResult.Rows.Add(drow);
                }
            }

            // Each rename needs its source column to exist in the clone; if one is missing,
            // Columns returns null and the assignment throws before the table is returned.
            dtResult.Columns["contractno"].ColumnName = "业务单号";
            dtResult.Columns["ordersdate"].ColumnName = "接单日期";
            dtResult.Columns["businesstype"].ColumnName = "业务类型";
            dtResult.Columns["dealstate"].ColumnName = "处理状态";
            dtResult.Columns["entrustunit"].ColumnName = "委托单位";
            dtResult.Columns["contract"].ColumnName = "委托联系人";
            dtResult.Columns["contracttel"].ColumnName = "委托联系电话";
            dtResult.Columns["contractfax"].ColumnName = "委托联系传真";
            dtResult.Columns["loadport"].ColumnName = "装货港";
            dtResult.Columns["changeport"].ColumnName = "中转港";
            dtResult.Columns["destinationport"].ColumnName = "目的港";
            dtResult.Columns["noticemarket"].ColumnName = "通知市场";
            dtResult.Columns["noticemarketmanage"].ColumnName = "通知市场经理";
            dtResult.Columns["noticeoper"].ColumnName = "通知操作";
            dtResult.Columns["noticefile"].ColumnName = "通知文件";
            dtResult.Columns["consignor"].ColumnName = "发货人";
            dtResult.Columns["consignorman"].ColumnName = "发货联系人";
            dtResult.Columns["consignortel"].ColumnName = "发货联系人电话";
            dtResult.Columns["consignorfax"].ColumnName = "发货联系传真";
            dtResult.Columns["business"].ColumnName = "业务员";
            dtResult.Columns["goodsname"].ColumnName = "货物名称";
            dtResult.Columns["packcount"].ColumnName = "包装件数";
            dtResult.Columns["packtype"].ColumnName = "包装类型";
            dtResult.Columns["routeweight"].ColumnName = "毛重";
            dtResult.Columns["volumn"].ColumnName = "体积";
            dtResult.Columns["ticket_demand"].ColumnName = "发票要求";
            dtResult.Columns["askorder_demand"].ColumnName = "提单要求";
            dtResult.Columns["bookdetail"].ColumnName = "订舱备注";
            dtResult.Columns["entrustdetail"].ColumnName = "委托备注";
            dtResult.Columns["bookproxy"].ColumnName = "订舱代理";
            dtResult.Columns["bookcontract"].ColumnName = "订舱联系人";
            dtResult.Columns["booktel"].ColumnName = "订舱联系电话";
            dtResult.Columns["bookfax"].ColumnName = "订舱联系传真";
            dtResult.Columns["transport"].ColumnName = "承运人";
            dtResult.Columns["trancontract"].ColumnName = "承运联系人";
            dtResult.Columns["trantel"].ColumnName = "承运联系电话";
            dtResult.Columns["tranfax"].ColumnName = "承运联系传真";
            dtResult.Columns["airvoyage"].ColumnName = "航次";
            dtResult.Columns["flight"].ColumnName = "航班";
            dtResult.Columns["bookno"].ColumnName = "订舱号";
            dtResult.Columns["offcontacttime"].ColumnName = "截关日期";
            dtResult.Columns["leaveportdate"].ColumnName = "起飞日期";
            dtResult.Columns["arriveportdate"].ColumnName = "到港日期";
            dtResult.Columns["auditstate"].ColumnName = "审核状态";
            dtResult.Columns["auditer"].ColumnName = "审核人";
            dtResult.Columns["audittime"].ColumnName = "审核时间";
            dtResult.Columns["carname"].ColumnName = "拖车公司";
            dtResult.Columns["carcontract"].ColumnName = "拖车联系人";
            dtResult.Columns["cartel"].ColumnName = "拖车联系电话";
            dtResult.Columns["carfax"].ColumnName = "拖车联系传真";
            dtResult.Columns["carmethod"].ColumnName = "拖车方式";
            dtResult.Columns["loadunit"].ColumnName = "装货单位";
            dtResult.Columns["loadcontract"].ColumnName = "装货联系人";
            dtResult.Columns["loadtel"].ColumnName = "装货联系电话";
            dtResult.Columns["loadtime"].ColumnName = "装货时间";
            dtResult.Columns["loadfax"].ColumnName = "装货传真";
            dtResult.Columns["loadaddress"].ColumnName = "装货地址";
            dtResult.Columns["cardetail"].ColumnName = "拖车备注";
            dtResult.Columns["customerbroker"].ColumnName = "报关行";
            dtResult.Columns["customercontract"].ColumnName = "报关联系人";
            dtResult.Columns["customertel"].ColumnName = "报关联系电话";
            dtResult.Columns["customerfax"].ColumnName = "报关联系传真";
            dtResult.Columns["declare_method"].ColumnName = "报关方式";
            dtResult.Columns["ctmdetail"].ColumnName = "报关备注";
            dtResult.Columns["serialnumber"].ColumnName = "流水号";
            dtResult.Columns["reoper"].ColumnName = "最近修改人";
            dtResult.Columns["reoperdate"].ColumnName = "最近修改时间";
            return dtResult;
        }

        /// <summary>
        /// 取消当前业务下单.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            // A true result from Util.IsAudit for right E_F7_4 blocks the action here, so true
            // means the user lacks the right.
            if (Util.IsAudit(FormMain.user.audit, "E_F7_4"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            int i = 0;
            string selectedid = "";
            // Counts the ticked rows and stops at the second one, so the update only runs when
            // exactly one row is selected.
            for (int m = 0; m < dgvBase1.RowCount; m++)
            {
                if (!Generic.ToBoolean(dgvBase1["IsSelected", m].Value)) continue;
                i++;
                if (i > 1)
                {
                    MessageBox.Show("一次只能操作一条数据!");
                    return;
                }
                // This branch only shows a message and does not return; because the id below is
                // never set for this row, the handler then goes on to show "请选择数据".
                if ("已处理".Equals(dgvBase1["dealstate", m].Value.ToString()))
                {
                    MessageBox.Show("已产生委托,不能取消!");
                }
                if ("未处理".Equals(dgvBase1["dealstate", m].Value.ToString()))
                {
                    // The id is taken only from a row in the 未处理 state. A single selected row in
                    // any other state leaves selectedid empty and ends at "请选择数据".
                    selectedid = dgvBase1["airworkid", m].Value.ToString();
                }
            }
            if ("".Equals(selectedid))
            {
                MessageBox.Show("请选择数据!");
                return;
            }

            // Nothing is written unless the user confirms. After that, only dealstate and
            // airworkid are set on a new trd_airwork before UpDealstate runs.
            if (Generic.MsgBox(this, "是否取消当前业务下单?"))
            {
                trd_airwork aw = new trd_airwork();
                aw.dealstate = "取消";
                aw.airworkid = Generic.ToInt32(selectedid);
                int ires = aw.UpDealstate(FormMain.user);
                // UpDealstate returning 0 is treated as failure, and the list keeps its current
                // page. Any other value reloads the list from page 1 so the cancelled row shows
                // its new state.
                if (ires == 0)
                {
                    MessageBox.Show("操作失败!");
                    return;
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// 恢复当前业务下单.
        /// </summary>
        private void btnresh_Click(object sender, EventArgs e)
        {
            // Uses right E_F7_5 and the same rule as cancel: a true result from IsAudit stops the
            // handler.
            if (Util.IsAudit(FormMain.user.audit, "E_F7_5"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            int i = 0;
            string selectedid = "";
            for (int m = 0; m < dgvBase1.RowCount; m++)
            {
                if (!Generic.ToBoolean(dgvBase1["IsSelected", m].Value)) continue;
                i++;
                if (i > 1)
                {
                    MessageBox.Show("一次只能操作一条数据!");
                    return;
                }
                // Only a row whose dealstate is 取消 can be restored. A single ticked row in any
                // other state leaves selectedid empty and ends at "请选择数据".
                if ("取消".Equals(dgvBase1["dealstate", m].Value.ToString()))
                {
                    selectedid = dgvBase1["airworkid", m].Value.ToString();
                }
            }
            if ("".Equals(selectedid))
            {
                MessageBox.Show("请选择数据!");
                return;
            }

            if (Generic.MsgBox(this, "是否恢复当前业务下单?"))
            {
                trd_airwork aw = new trd_airwork();
                // Restoring sets the state back to 未处理, which is the only state the cancel handler
                // accepts, so the two buttons toggle an order between these states.
                aw.dealstate = "未处理";
                aw.airworkid = Generic.ToInt32(selectedid);
                int ires = aw.UpDealstate(FormMain.user);
                if (ires == 0)
                {
                    MessageBox.Show("操作失败!");
                    return;
                }
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
        }

        /// <summary>
        /// 流水号查询.
        /// </summary>
        private void txtserial_Leave(object sender, EventArgs e)
        {
            // An empty box leaves strWhere and the list unchanged. A non-empty one replaces the
            // whole filter, so earlier text criteria are dropped rather than combined.
            if ("".Equals(txtserial.Text.Trim())) return;
            // The serial number is a substring match: "123" matches any serialnumber containing
            // 123. Single quotes are doubled so the value stays inside the SQL literal, e.g. O'B
            // becomes O''B.
            strWhere = " serialnumber like '%" + txtserial.Text.Trim().Replace("'", "''") + "%'";
            // When neither radio button is checked, no dealstate condition is added and orders in
            // every state match.
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            // straudit is appended last to every filter built here, so it must begin with its own
            // connector such as " and ...".
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 委托单位查询.
        /// </summary>
        private void cbentrust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("".Equals(cbentrust.Text.Trim())) return;
            // Unlike the serial search, the entrusting unit must match exactly. The same quote
            // doubling and state and audit suffixes apply.
            strWhere = " entrustunit='" + cbentrust.Text.Trim().Replace("'", "''") + "'";
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 业务员查询.
        /// </summary>
        private void cbbusi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ("".Equals(cbbusi.Text.Trim())) return;
            // Salesperson filter: an exact match that replaces any earlier strWhere, with the same
            // state and audit suffixes.
            strWhere = " business='" + cbbusi.Text.Trim().Replace("'", "''") + "'";
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 业务单号查询.
        /// </summary>
        private void txtworkno_Leave(object sender, EventArgs e)
        {
            if ("".Equals(txtworkno.Text.Trim())) return;
            // Order-number filter: an exact match on contractno, built the same way as the other
            // exact-match searches.
            strWhere = " contractno='" + txtworkno.Text.Trim().Replace("'", "''") + "'";
            if (rdonodeal.Checked)
            {
                strWhere += " and dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere += " and dealstate='已处理' ";
            }
            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// 按处理状态查询.
        /// </summary>
        private void rdonodeal_CheckedChanged(object sender, EventArgs e)
        {
            //清空查询条件.
            txtserial.Text = "";
            // Clearing the four search boxes keeps them from showing criteria that the state
            // filter built below no longer includes.
            cbentrust.Text = "";
            cbbusi.Text = "";
            txtworkno.Text = "";

            // " 1=1 " is the filter used when neither radio button is checked, so straudit can
            // still be appended and the text stays a valid condition.
            strWhere = " 1=1 ";
            if (rdonodeal.Checked)
            {
                strWhere = " dealstate='未处理' ";
            }
            else if (rdodeal.Checked)
            {
                strWhere = " dealstate='已处理' ";
            }

            strWhere += straudit;
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        /// <summary>
        /// Computes a tax-exclusive and a tax-inclusive profit in RMB, as receivables in dgvBase2
        /// minus payables in dgvBase3. Every outcome, whether a result or a reason for having none,
        /// is written to lblprofit. A true result from IsAudit for E_F7_8 returns at once and
        /// leaves the label as it was.
        /// </summary>
        private void totalprofit()
        {
            if (Util.IsAudit(FormMain.user.audit, "E_F7_8")) return;
            // The connection is only closed in the finally block. The lookups below go through
            // SqlHelper.DB_Select, and any exception falls into the empty catch, which leaves
            // lblprofit unchanged.
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                if (this.dgvBase2.RowCount > 0)
                {
                    DataTable dt = null;

                    decimal incost = 0;//总应收.
                    decimal intax = 0;//当前业务应收含税金额合计.

                    // RMB rows are added as they are. Any other currency needs a rate row whose
                    // date range covers the order date in ordersdate.Text.
                    for (int i = 0; i < this.dgvBase2.RowCount; i++)
                    {
                        if (!"RMB".Equals(dgvBase2["currency", i].Value.ToString()))
                        {
                            // The rate can be stored either way round, foreign to RMB or RMB to
                            // foreign. Only the first matching row is used.
                            dt = SqlHelper.DB_Select("select * from trd_tax where ((oldcurrency=@currency"
                                + " and sucurrency='RMB') or (oldcurrency='RMB' and sucurrency=@currency"
                                + ")) and @ordersdate between startdate and enddate",
                                new SqlParameter[] { new SqlParameter("@currency", dgvBase2["currency", i].Value.ToString()),
                                    new SqlParameter("@ordersdate", ordersdate.Text) });
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                decimal basec = Generic.ToDecimal(dt.Rows[0]["basecount"]);
                                decimal tax = Generic.ToDecimal(dt.Rows[0]["tax"]);
                                // When the row's currency is the source currency, the amount is
                                // multiplied by tax and divided by basecount. Example: USD 10 with
                                // basecount 100 and tax 650 gives 10*650/100 = 65.00 RMB.
                                if (dgvBase2["currency", i].Value.ToString().Equals(dt.Rows[0]["oldcurrency"].ToString()))
                                {
                                    // Each line is rounded to 2 decimals before it is added, so
                                    // the totals are sums of rounded lines, not a rounded sum.
                                    incost += Math.Round(Generic.ToDecimal(dgvBase2["receiveaccount", i].Value) * tax / basec, 2);
                                    intax += Math.Round(Generic.ToDecimal(dgvBase2["taxaccount", i].Value) * tax / basec, 2);
                                }
                                else if (dgvBase2["currency", i].Value.ToString().Equals(dt.Rows[0]["sucurrency"].ToString()))
                                {
                                    // Reverse pairing: the row stores RMB as the source, so the
                                    // amount is multiplied by basecount and divided by tax.
                                    // Example: row RMB to USD with basecount 650 and tax 100 turns
                                    // USD 10 into 10*650/100 = 65.00 RMB.
                                    incost += Math.Round(Generic.ToDecimal(dgvBase2["receiveaccount", i].Value) * basec / tax, 2);
                                    intax += Math.Round(Generic.ToDecimal(dgvBase2["taxaccount", i].Value) * basec / tax, 2);
                                }
                            }
                            else
                            {
                                // A single currency with no rate stops the whole calculation. The
                                // label names that currency, and no partial profit is shown.
                                lblprofit.Text = "利润：" + dgvBase2["currency", i].Value.ToString() + "无汇率";
                                return;
                            }
                        }
                        else
                        {
                            incost += Generic.ToDecimal(dgvBase2["receiveaccount", i].Value.ToString());
                            intax += Generic.ToDecimal(dgvBase2["taxaccount", i].Value.ToString());
                        }
                    }

                    // Payables are only summed when receivables exist; with no receivable rows,
                    // the label reports missing receivables even if payables are present.
                    if (this.dgvBase3.RowCount > 0)
                    {
                        decimal outcost = 0;//总应付.
                        decimal outtax = 0;//当前业务应付含税金额合计.

                        for (int i = 0; i < this.dgvBase3.RowCount; i++)
                        {
                            if (!"RMB".Equals(dgvBase3["currency", i].Value.ToString()))
                            {
                                // Same rate lookup and direction rules as the receivable loop,
                                // applied to the payable grid and keyed on the same order date.
                                dt = SqlHelper.DB_Select("select * from trd_tax where ((oldcurrency=@currency"
                                    + " and sucurrency='RMB') or (oldcurrency='RMB' and sucurrency=@currency"
                                        + ")) and @ordersdate between startdate and enddate",
                                    new SqlParameter[] { new SqlParameter("@currency", dgvBase3["currency", i].Value.ToString()),
                                        new SqlParameter("@ordersdate", ordersdate.Text) });
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    decimal basec = Generic.ToDecimal(dt.Rows[0]["basecount"]);
                                    decimal tax = Generic.ToDecimal(dt.Rows[0]["tax"]);
                                    if (dgvBase3["currency", i].Value.ToString().Equals(dt.Rows[0]["oldcurrency"].ToString()))
                                    {
                                        // The payable amount is read from dgvBase3's
                                        // receiveaccount column and its tax-inclusive amount from
                                        // taxaccount, with the same rate and per-line rounding as
                                        // the receivables.
                                        outcost += Math.Round(Generic.ToDecimal(dgvBase3["receiveaccount", i].Value) * tax / basec, 2);
                                        outtax += Math.Round(Generic.ToDecimal(dgvBase3["taxaccount", i].Value) * tax / basec, 2);
                                    }
                                    else if (dgvBase3["currency", i].Value.ToString().Equals(dt.Rows[0]["sucurrency"].ToString()))
                                    {
                                        outcost += Math.Round(Generic.ToDecimal(dgvBase3["receiveaccount", i].Value) * basec / tax, 2);
                                        outtax += Math.Round(Generic.ToDecimal(dgvBase3["taxaccount", i].Value) * basec / tax, 2);
                                    }
                                }
                                else
                                {
                                    lblprofit.Text = "利润：" + dgvBase3["currency", i].Value.ToString() + "无汇率";
                                    return;
                                }
                            }
                            else
                            {
                                outcost += Generic.ToDecimal(dgvBase3["receiveaccount", i].Value.ToString());
                                outtax += Generic.ToDecimal(dgvBase3["taxaccount", i].Value.ToString());
                            }
                        }

                        // Both profits are simple differences of the RMB totals, e.g. receivable
                        // 65.00 minus payable 40.50 shows 24.50. A negative result is shown with
                        // its minus sign.
                        lblprofit.Text = "不含税利润：RMB" + (incost - outcost).ToString() + "   含税利润：RMB" + (intax - outtax).ToString();
                    }
                    else
                    {
                        // Reached when receivables exist but dgvBase3 has no rows, so no profit
                        // figure is shown.
                        lblprofit.Text = "利润：未输应付";
                    }
                }
                else
                {
                    lblprofit.Text = "利润：未输应收";
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every path, including the early returns for a missing rate and any
                // exception caught above.
                conn.Close();
            }
        }
    }

}
