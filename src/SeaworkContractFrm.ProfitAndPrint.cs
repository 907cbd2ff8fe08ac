/*
 * Works out the profit of a sea-freight contract on this form and builds the tables used for
 * printing. totalprofit adds up the receivable rows in dgvBase3 and the payable rows in dgvBase2.
 * Any amount not in RMB is converted using a rate row from trd_tax that is valid on the order
 * date. It then writes untaxed and taxed profit into lblprofit, or writes a short reason when it
 * cannot. dtprint copies the rows ticked in dgvBase1 into a copy of the grid's bound table and
 * renames the columns to Chinese headings for the notice printout. dtprint2 loads the receive/pay
 * records for the current oceanworkid.
 */
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using org.in2bits.MyXls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Management;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm : FormBase
    {
        /// <summary>
        /// 计算利润
        /// </summary>
        private void totalprofit() {
            // The whole calculation is skipped when Util.IsAudit returns true for "E_F6_8", and
            // lblprofit then keeps whatever text it had.
            if (!Util.IsAudit(FormMain.user.audit, "E_F6_8")) {//有权限看到利润
                // Closed in the finally block, so it is released on every way out, including the
                // early returns for a missing rate and any exception swallowed by the empty catch.
                SqlConnection conn = SqlHelper.getConnection();
                try {
                    // Receivables are checked first. With no receivable rows the label reports
                    // that and the payables grid is never read.
                    if (dgvBase3.RowCount > 0) {
                        DataTable dt = null;
                        // Running RMB totals over all receivable rows: receprofit sums
                        // receiveaccount and taxreceprofit sums taxaccount.
                        decimal receprofit = 0;
                        decimal taxreceprofit = 0;
                        for (int a = 0; a < dgvBase3.RowCount; a++) {
                            if (!"RMB".Equals(dgvBase3["currency", a].Value.ToString())) {//汇率转换不同币种之间的钱
                                // Finds a rate stored in either direction between this currency
                                // and RMB, valid on the date typed in ordersdate. Only the first
                                // returned row is used, and one query runs for each non-RMB row.
                                dt = SqlHelper.DB_Select("select * from trd_tax where ((oldcurrency=@currency and sucurrency='RMB') or (oldcurrency='RMB' and sucurrency=@currency)) and @ordersdate between startdate and enddate",
                                    new SqlParameter[] { new SqlParameter("@currency", dgvBase3["currency", a].Value.ToString()), new SqlParameter("@ordersdate", ordersdate.Text) });
                                if (dt != null && dt.Rows.Count > 0) {
                                    // The row is used as basecount units of oldcurrency against
                                    // tax units of sucurrency. For example, a USD to RMB row with
                                    // basecount 100 and tax 650 turns 200 USD into 200 * 650 / 100
                                    // = 1300.00 RMB.
                                    decimal source_base = Generic.ToDecimal(dt.Rows[0]["basecount"]);
                                    decimal source_rate = Generic.ToDecimal(dt.Rows[0]["tax"]);
                                    if (dgvBase3["currency", a].Value.ToString().Equals(dt.Rows[0]["oldcurrency"].ToString())) {
                                        // Each row is rounded to 2 decimals before it is added, so
                                        // the total can differ slightly from rounding the exact
                                        // sum once.
                                        receprofit += Math.Round((Generic.ToDecimal(dgvBase3["receiveaccount", a].Value) * source_rate / source_base), 2);
                                        taxreceprofit += Math.Round((Generic.ToDecimal(dgvBase3["taxaccount", a].Value) * source_rate / source_base), 2);
                                    }
                                    else if (dgvBase3["currency", a].Value.ToString().Equals(dt.Rows[0]["sucurrency"].ToString())) {
                                        // The rate row is stored as RMB to this currency, so the
                                        // ratio is inverted. For example, basecount 650 and tax
                                        // 100 also turn 200 into 1300.00 RMB.
                                        receprofit += Math.Round((Generic.ToDecimal(dgvBase3["receiveaccount", a].Value) * source_base / source_rate), 2);
                                        taxreceprofit += Math.Round((Generic.ToDecimal(dgvBase3["taxaccount", a].Value) * source_base / source_rate), 2);
                                    }
                                }
                                else {//没有汇率
                                    // The first currency with no valid rate stops the whole
                                    // calculation. The label names that currency and both partial
                                    // sums are dropped.
                                    lblprofit.Text = "利润：" + dgvBase3["currency", a].Value.ToString() + "无汇率";
                                    return;
                                }
                            }
                            else {//相同币种
                                // RMB rows are added as they are, without the 2-decimal rounding
                                // used for converted rows.
                                receprofit += Generic.ToDecimal(dgvBase3["receiveaccount", a].Value.ToString());
                                taxreceprofit += Generic.ToDecimal(dgvBase3["taxaccount", a].Value.ToString());
                            }
                        }
                        // Payables are only totalled once receivables exist. With no payable rows
                        // the label reports that payables were not entered.
                        if (dgvBase2.RowCount > 0) {
                            //计算应付款
                            decimal payprofit = 0;
                            decimal taxpayprofit = 0;
                            for (int b = 0; b < dgvBase2.RowCount; b++) {
                                if (!"RMB".Equals(dgvBase2["currency", b].Value.ToString())) {
                                    // Same rate lookup and conversion as for receivables, applied
                                    // to the payable grid. It reads the same receiveaccount and
                                    // taxaccount column names.
                                    dt = SqlHelper.DB_Select("select * from trd_tax where ((oldcurrency=@currency and sucurrency='RMB') or (oldcurrency='RMB' and sucurrency=@currency)) and @ordersdate between startdate and enddate",
                                        new SqlParameter[] { new SqlParameter("@currency", dgvBase2["currency", b].Value.ToString()), new SqlParameter("@ordersdate", ordersdate.Text) });
                                    if (dt != null && dt.Rows.Count > 0) {
                                        decimal source_base = Generic.ToDecimal(dt.Rows[0]["basecount"]);
                                        decimal source_rate = Generic.ToDecimal(dt.Rows[0]["tax"]);
                                        if (dgvBase2["currency", b].Value.ToString().Equals(dt.Rows[0]["oldcurrency"].ToString())) {
                                            payprofit += Math.Round((Generic.ToDecimal(dgvBase2["receiveaccount", b].Value) * source_rate / source_base), 2);
                                            taxpayprofit += Math.Round((Generic.ToDecimal(dgvBase2["taxaccount", b].Value) * source_rate / source_base), 2);
                                        }
                                        else if (dgvBase2["currency", b].Value.ToString().Equals(dt.Rows[0]["sucurrency"].ToString())) {
                                            payprofit += Math.Round((Generic.ToDecimal(dgvBase2["receiveaccount", b].Value) * source_base / source_rate), 2);
                                            taxpayprofit += Math.Round((Generic.ToDecimal(dgvBase2["taxaccount", b].Value) * source_base / source_rate), 2);
                                        }
                                    }
                                    else {//没有汇率
                                        // A payable currency with no rate also aborts, so no
                                        // profit is shown even though the receivables were already
                                        // summed.
                                        lblprofit.Text = "利润：" + dgvBase2["currency", b].Value.ToString() + "无汇率";
                                        return;
                                    }
                                }
                                else {
                                    payprofit += Generic.ToDecimal(dgvBase2["receiveaccount", b].Value.ToString());
                                    taxpayprofit += Generic.ToDecimal(dgvBase2["taxaccount", b].Value.ToString());
                                }
                            }
                            // Profit is receivables minus payables, shown separately without and
                            // with tax. For example, receivables 1300 + 500 against payables 1000
                            // give 800.
                            lblprofit.Text = "不含税利润：RMB" + (receprofit - payprofit).ToString() + "   含税利润：RMB" + (taxreceprofit - taxpayprofit).ToString();
                        }
                        else {
                            lblprofit.Text = "利润：未输应付";
                        }
                    }
                    else {
                        lblprofit.Text = "利润：未输应收";
                    }
                }
                catch { }
                finally {
                    // Runs after every exit from the try, including the returns inside the loops.
                    conn.Close();
                }
            }
        }

        #region   通知单
        /// <summary>
        /// 把需要打印的数据存入新表打印
        /// </summary>
        /// <returns></returns>
        public DataTable dtprint() {
            // Clone copies only the columns of the table behind the grid's BindingSource, with no
            // rows. This assumes the grid is bound through a BindingSource wrapping a DataTable.
            DataTable dt = ((dgvBase1.DataSource as BindingSource).DataSource as DataTable).Clone();
            for (int i = 0; i < dgvBase1.Rows.Count; i++) {
                DataGridViewRow row = dgvBase1.Rows[i];
                // Only rows whose IsSelected cell converts to true are copied, so an empty
                // selection gives a table with columns but no rows.
                if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value.ToString())) {
                    DataRow dr = dt.NewRow();
                    // Every grid column is copied by name, so each grid column name must also
                    // exist in the bound table or the assignment throws.
                    foreach (DataGridViewColumn column in dgvBase1.Columns) {
                        dr[column.Name] = row.Cells[column.Name].Value;
                    }
                    dt.Rows.Add(dr);
                }
            }
            // Renaming changes only the cloned table, giving the printout Chinese headings. Each
            // renamed column must exist in the clone, or the indexer returns null and the rename
            // fails.
            dt.Columns["contractno"].ColumnName = "业务单号";
            dt.Columns["ordersdate"].ColumnName = "接单日期";
            dt.Columns["businesstype"].ColumnName = "业务类型";
            dt.Columns["dealstate"].ColumnName = "处理";
            dt.Columns["entrustunit"].ColumnName = "委托单位";
            dt.Columns["contract"].ColumnName = "委托联系人";
            dt.Columns["contracttel"].ColumnName = "委托联系电话";
            dt.Columns["contractfax"].ColumnName = "委托联系传真";
            dt.Columns["loadport"].ColumnName = "装货港";
            dt.Columns["changeport"].ColumnName = "中转港";
            dt.Columns["destinationport"].ColumnName = "目的港";
            dt.Columns["noticemarket1"].ColumnName = "通知市场";
            dt.Columns["noticemarketmanage"].ColumnName = "通知市场经理";
            dt.Columns["noticeoper"].ColumnName = "通知操作";
            dt.Columns["noticefile"].ColumnName = "通知文件";
            dt.Columns["consignor"].ColumnName = "发货人";
            dt.Columns["consignorman"].ColumnName = "发货联系人";
            dt.Columns["consignortel"].ColumnName = "发货联系人电话";
            dt.Columns["consignorfax"].ColumnName = "发货联系传真";
            dt.Columns["business"].ColumnName = "业务员";
            dt.Columns["goodsname"].ColumnName = "货物名称";
            dt.Columns["packcount"].ColumnName = "包装件数";
            dt.Columns["packtype"].ColumnName = "包装类型";
            dt.Columns["routeweight"].ColumnName = "毛重";
            dt.Columns["volumn"].ColumnName = "体积";
            dt.Columns["boxtype"].ColumnName = "箱型";
            dt.Columns["boxcount"].ColumnName = "数量";
            dt.Columns["ticket_demand"].ColumnName = "发票要求";
            dt.Columns["askorder_demand"].ColumnName = "提单要求";
            dt.Columns["bookdetail"].ColumnName = "订舱备注";
            dt.Columns["entrustdetail"].ColumnName = "委托备注";
            dt.Columns["bookproxy"].ColumnName = "订舱代理";
            dt.Columns["bookcontract"].ColumnName = "订舱联系人";
            dt.Columns["booktel"].ColumnName = "订舱联系电话";
            dt.Columns["bookfax"].ColumnName = "订舱联系传真";
            dt.Columns["boadfirm"].ColumnName = "船公司";
            dt.Columns["boadcontract"].ColumnName = "船公司联系人";
            dt.Columns["boadtel"].ColumnName = "船公司联系电话";
            dt.Columns["boadfax"].ColumnName = "船公司联系传真";
            dt.Columns["boadname"].ColumnName = "船名";
            dt.Columns["voyage"].ColumnName = "航次";
            dt.Columns["bookno"].ColumnName = "订舱号";
            dt.Columns["writeoffdate"].ColumnName = "截关日期";
            dt.Columns["startboaddate"].ColumnName = "开船日期";
            dt.Columns["arriveportdate"].ColumnName = "到港日期";
            dt.Columns["auditstate"].ColumnName = "审核状态";
            dt.Columns["auditer"].ColumnName = "审核人";
            dt.Columns["audittime"].ColumnName = "审核时间";
            dt.Columns["carfirm"].ColumnName = "拖车公司";
            dt.Columns["carcontract"].ColumnName = "拖车联系人";
            dt.Columns["cartel"].ColumnName = "拖车联系电话";
            dt.Columns["carfax"].ColumnName = "拖车联系传真";
            dt.Columns["carmethod"].ColumnName = "拖车方式";
            dt.Columns["loadunit"].ColumnName = "装货单位";
            dt.Columns["loadcontract"].ColumnName = "装货联系人";
            dt.Columns["loadtel"].ColumnName = "装货联系电话";
            dt.Columns["loadtime"].ColumnName = "装货时间";
            dt.Columns["loadfax"].ColumnName = "装货传真";
            dt.Columns["loadaddress"].ColumnName = "装货地址";
            dt.Columns["cardetail"].ColumnName = "拖车备注";
            dt.Columns["customerbroker"].ColumnName = "报关行";
            dt.Columns["customercontract"].ColumnName = "报关联系人";
            dt.Columns["customertel"].ColumnName = "报关联系电话";
            dt.Columns["customerfax"].ColumnName = "报关联系传真";
            dt.Columns["loadmethod"].ColumnName = "报关方式";
            dt.Columns["ctmdetail"].ColumnName = "报关备注";
            dt.Columns["serialnumber"].ColumnName = "流水号";

            // The returned table holds only the selected rows under the renamed headings, and the
            // grid's own table is left unchanged.
            return dt;
        }

        //应付应收报表用
        public DataTable dtprint2() {
            // Reads all receive/pay rows linked to the current oceanworkid, which is a field set
            // elsewhere in this class, for the payables and receivables report.
            DataTable dt = SqlHelper.DB_Select("select * from trd_oceanwork_receivepay where oceanworkid=@oid", new SqlParameter("@oid", oceanworkid));
            return dt;
        }
        #endregion
    }
}
