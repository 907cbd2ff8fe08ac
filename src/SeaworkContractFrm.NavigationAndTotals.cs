/*
 * Moves through the orders in dgvBase1 one row at a time and loads each order's charge lines from
 * trd_oceanwork_receivepay: receivables (types '0') go into dgvBase3 and payables (types '1') into
 * dgvBase2. It also switches a single ticked order's dealstate between 未处理 and 取消. When a charge
 * cell is edited, that row's amount and taxed amount are recomputed, and rectotal or paytotal
 * re-sums the grid per currency into pairs of labels. Navigation sets oceanworkid from the newly
 * current row and calls setReadonly according to that row's auditstate. Each charge grid is loaded
 * only when Util.IsAudit returns false for its key, while the cancel and restore buttons refuse to
 * run when it returns true.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm : FormBase
    {
        /// <summary>
        /// 上一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlast_Click(object sender, EventArgs e)
        {
            //判断数量
            if (dgvBase1.Rows.Count > 0)
            {
                // One connection serves both charge queries, and it is closed in finally as well
                // as disposed by the using block, including after an exception has been shown.
                using (var conn = SqlHelper.getConnection())
                {
                    try
                    {
                        // The only guard is Rows.Count > 0 above; if CurrentRow were null, the
                        // exception would land in the catch and only its message would be shown.
                        int index = dgvBase1.CurrentRow.Index;
                        // Row 0 has no predecessor, so it goes to the else branch and its message.
                        if (index > 0)
                        {
                            //判断是否是第一条
                            if (index == 0)
                            {
                                MessageBox.Show("已经是最前一单了!");
                            }
                            else
                            {
                                //设置数据
                                setcontent(index - 1);
                                bfirst = true;
                                // Moving CurrentCell changes CurrentRow, so the next two lines
                                // read oceanworkid and auditstate from the row just moved to,
                                // while the queries below address that row directly as index - 1.
                                dgvBase1.CurrentCell = dgvBase1.Rows[index - 1].Cells[2];
                                oceanworkid = Generic.ToInt32(dgvBase1["oceanworkid", dgvBase1.CurrentRow.Index].Value);
                                // Only the exact text 已审核 makes the form read-only; any other
                                // audit state leaves it editable.
                                if (dgvBase1["auditstate", dgvBase1.CurrentRow.Index].Value.ToString().Equals("已审核"))
                                {
                                    setReadonly(true);
                                }
                                else
                                {
                                    setReadonly(false);
                                }
                                // A false result from Util.IsAudit for this key lets the
                                // receivables load; otherwise dgvBase3 keeps whatever it held
                                // before and its totals are not recomputed.
                                if (!Util.IsAudit(FormMain.user.audit, "E_F6_7"))
                                {
                                    // Receivables are the types '0' rows, and the order id is
                                    // passed as a SQL parameter taken as text from the target row.
                                    dt_receive = SqlHelper.DB_Select(conn, "select * from trd_oceanwork_receivepay where types='0' and oceanworkid=@oid",
                                            new SqlParameter("@oid", dgvBase1["oceanworkid", index - 1].Value.ToString()));
                                    dgvBase3.DataSource = dt_receive;
                                    // Turning off the new-row placeholder keeps RowCount equal to
                                    // the loaded charge lines, which rectotal loops over.
                                    dgvBase3.AllowUserToAddRows = false;
                                    Generic.SetDgvTitle(dgvBase3, new string[] {
                                        "payname,费用简称", "payfullname,费用名称", "settleunit,结算单位", "settlemethod,结算方式", "numbers,数量", "price,单价",
                                        "currency,币种", "receiveaccount,应收金额", "tax,税率", "taxaccount,含税金额", "paydate,费用日期","currencytax,本位币汇率",
                                        "commision,佣金","boxtype,箱型","detail,备注" });
                                    // The totals are rebuilt from the freshly bound rows, so the
                                    // USD/HKD/EUR/RMB labels match the order just moved to.
                                    rectotal();
                                }
                                if (!Util.IsAudit(FormMain.user.audit, "E_F6_8"))
                                {
                                    // Payables are the types '1' rows, bound to dgvBase2, where
                                    // the shared receiveaccount column is headed 应付金额 instead of
                                    // 应收金额.
                                    dt_pay = SqlHelper.DB_Select(conn, "select * from trd_oceanwork_receivepay where types='1' and oceanworkid=@oid",
                                            new SqlParameter("@oid", dgvBase1["oceanworkid", index - 1].Value.ToString()));
                                    dgvBase2.DataSource = dt_pay;
                                    dgvBase2.AllowUserToAddRows = false;
                                    Generic.SetDgvTitle(dgvBase2, new string[] {
                                        "payname,费用简称", "payfullname,费用名称", "settleunit,结算单位", "settlemethod,结算方式", "numbers,数量", "price,单价",
                                        "currency,币种", "receiveaccount,应付金额", "tax,税率", "taxaccount,含税金额", "paydate,费用日期","currencytax,本位币汇率",
                                        "commision,佣金","boxtype,箱型","detail,备注"});
                                    // paytotal runs before totalprofit, so the payable labels are
                                    // already refreshed when profit is worked out.
                                    paytotal();
                                    totalprofit();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("已经是最前一单了!");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Steps finished before a failure, such as setcontent or the move of
                        // CurrentCell, are not undone; only the exception message is shown.
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            else
            {
                // An empty order grid gets the same message as being on the first row.
                MessageBox.Show("已经是最前一单了!");
            }
        }

        /// <summary>
        /// 下一条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnnext_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                using (var conn = SqlHelper.getConnection())
                {
                    try
                    {
                        int index = dgvBase1.CurrentRow.Index;
                        // The last index is Rows.Count - 1; for example, with 5 rows, indexes 0 to
                        // 3 move forward and index 4 gets the last-record message.
                        if (index < dgvBase1.Rows.Count - 1)
                        {
                            //判断是否是最后一条
                            if (index == dgvBase1.Rows.Count - 1)
                            {
                                MessageBox.Show("已经是最后一单了!");
                            }
                            else
                            {
                                //设置数据
                                setcontent(index + 1);
                                bfirst = true;
                                // The order matches btnlast_Click: setcontent first, then the cell
                                // move, then oceanworkid and the read-only state from the new
                                // current row.
                                dgvBase1.CurrentCell = dgvBase1.Rows[index + 1].Cells[2];
                                oceanworkid = Generic.ToInt32(dgvBase1["oceanworkid", dgvBase1.CurrentRow.Index].Value);
                                if (dgvBase1["auditstate", dgvBase1.CurrentRow.Index].Value.ToString().Equals("已审核"))
                                {
                                    setReadonly(true);
                                }
                                else
                                {
                                    setReadonly(false);
                                }
                                if (!Util.IsAudit(FormMain.user.audit, "E_F6_7"))
                                {
                                    // This is the same receivable query as in btnlast_Click, keyed
                                    // on index + 1.
                                    dt_receive=SqlHelper.DB_Select(conn,"select * from trd_oceanwork_receivepay where types='0' and oceanworkid=@oid",
                                            new SqlParameter("@oid", dgvBase1["oceanworkid", index + 1].Value.ToString()));
                                    dgvBase3.DataSource = dt_receive;
                                    dgvBase3.AllowUserToAddRows = false;
                                    Generic.SetDgvTitle(dgvBase3,new string[] {
                                        "payname,费用简称", "payfullname,费用名称", "settleunit,结算单位", "settlemethod,结算方式", "numbers,数量", "price,单价",
                                        "currency,币种", "receiveaccount,应收金额", "tax,税率", "taxaccount,含税金额", "paydate,费用日期","currencytax,本位币汇率",
                                        "commision,佣金","boxtype,箱型","detail,备注" });
                                    rectotal();
                                }
                                if (!Util.IsAudit(FormMain.user.audit, "E_F6_8"))
                                {
                                    // This is the same payable query, keyed on index + 1; its
                                    // totals are refreshed before totalprofit runs, as in
                                    // btnlast_Click.
                                    dt_pay=SqlHelper.DB_Select(conn,"select * from trd_oceanwork_receivepay where types='1' and oceanworkid=@oid",
                                            new SqlParameter("@oid", dgvBase1["oceanworkid", index + 1].Value.ToString()));
                                    dgvBase2.DataSource = dt_pay;
                                    dgvBase2.AllowUserToAddRows = false;
                                    Generic.SetDgvTitle(dgvBase2,new string[] {
                                        "payname,费用简称", "payfullname,费用名称", "settleunit,结算单位", "settlemethod,结算方式", "numbers,数量", "price,单价",
                                        "currency,币种", "receiveaccount,应付金额", "tax,税率", "taxaccount,含税金额", "paydate,费用日期","currencytax,本位币汇率",
                                        "commision,佣金","boxtype,箱型","detail,备注"});
                                    paytotal();
                                    totalprofit();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("已经是最后一单了!");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("已经是最后一单了!");
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncancel_Click(object sender, EventArgs e)
        {
            // Here a true result from Util.IsAudit means the right is missing, and nothing else in
            // the handler runs.
            if (Util.IsAudit(FormMain.user.audit, "E_F6_4"))
            {
                MessageBox.Show("权限不足!");
            }
            else
            {
                int num = 0;
                string selectedId = "";
                // The scan visits every row; a second ticked row stops the handler at once, before
                // any change is written.
                for (int i = 0; i < dgvBase1.RowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value))
                    {
                        num++;
                        if (num > 1)
                        {
                            MessageBox.Show("一次只能操作一条数据!");
                            return;
                        }
                        if ("已处理".Equals(dgvBase1["dealstate", i].Value.ToString()))
                        {
                            MessageBox.Show("已产生委托,不能取消!");
                        }
                        // Only an order in "未处理" can be cancelled. In any other state selectedId
                        // stays empty, and the prompt below reports that no data was chosen.
                        if ("未处理".Equals(dgvBase1["dealstate", i].Value.ToString()))
                        {
                            selectedId = dgvBase1["oceanworkid", i].Value.ToString();
                        }
                    }
                }
                if ("".Equals(selectedId))
                {
                    MessageBox.Show("请选择数据!");
                }
                else
                {
                    // Only a true result from Generic.MsgBox leads on to writing the new state.
                    if (Generic.MsgBox(this, "是否取消当前业务下单?"))
                    {
                        // Only dealstate and oceanworkid are set on the new trd_oceanwork before
                        // UpDealstate is called with the current user.
                        trd_oceanwork oceanwork = new trd_oceanwork();
                        oceanwork.dealstate = "取消";
                        oceanwork.oceanworkid = Generic.ToInt32(selectedId);
                        // A return of 0 counts as failure; any other value counts as success,
                        // after which pager1 goes back to page 1 and is bound again.
                        if (oceanwork.UpDealstate(FormMain.user) == 0)
                        {
                            MessageBox.Show("操作失败!");
                        }
                        else
                        {
                            pager1.PageCurrent = 1;
                            pager1.Bind();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnresh_Click(object sender, EventArgs e)
        {
            // Key E_F6_5 guards restore the same way E_F6_4 guards cancel: a true result blocks
            // the action.
            if (Util.IsAudit(FormMain.user.audit, "E_F6_5"))
            {
                MessageBox.Show("权限不足!");
            }
            else
            {
                int num = 0;
                string selectedId = "";
                for (int i = 0; i < dgvBase1.RowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase1["IsSelected", i].Value))
                    {
                        num++;
                        if (num > 1)
                        {
                            MessageBox.Show("一次只能操作一条数据!");
                            return;
                        }
                        // Only a "取消" order can be restored. Other ticked rows leave selectedId
                        // empty.
                        if ("取消".Equals(dgvBase1["dealstate", i].Value.ToString()))
                        {
                            selectedId = dgvBase1["oceanworkid", i].Value.ToString();
                        }
                    }
                }
                if ("".Equals(selectedId))
                {
                    MessageBox.Show("请选择数据!");
                }
                else
                {
                    if (Generic.MsgBox(this, "是否恢复当前业务下单?"))
                    {
                        trd_oceanwork oceanwork = new trd_oceanwork();
                        // Writing 未处理 puts the order back in the one state that btncancel_Click
                        // accepts, so a restored order can be cancelled again.
                        oceanwork.dealstate = "未处理";
                        oceanwork.oceanworkid = Generic.ToInt32(selectedId);
                        if (oceanwork.UpDealstate(FormMain.user) == 0)
                        {
                            MessageBox.Show("操作失败!");
                        }
                        else
                        {
                            pager1.PageCurrent = 1;
                            pager1.Bind();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The row is taken from CurrentRow rather than e.RowIndex. Worked example: numbers 3 and
        /// price 12.5 give receiveaccount 37.5; a tax of "6%" adds 37.5 × 6 / 100 = 2.25, and
        /// Math.Round with no digit count turns 39.75 into 40. That overload rounds halves to even,
        /// so 38.5 would become 38.
        /// </summary>
        private void dgvBase3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase3.Rows.Count > 0)
            {
                int row = dgvBase3.CurrentRow.Index;
                // The untaxed amount is rounded to four decimal places, while the taxed amount on
                // the next line is rounded to a whole number.
                decimal receiveaccount = Math.Round(Generic.ToDecimal(dgvBase3["numbers", row].Value.ToString()) * Generic.ToDecimal(dgvBase3["price", row].Value.ToString()), 4);
                dgvBase3["receiveaccount", row].Value = receiveaccount;
                // Tax is read before it is normalised below, so a bare 6 and 6% both count as six
                // percent here.
                dgvBase3["taxaccount", row].Value = Math.Round(receiveaccount + receiveaccount * Generic.ToDecimal(dgvBase3["tax", row].Value.ToString().Replace("%", "")) / 100);
                string tax = dgvBase3["tax", row].Value.ToString();
                // During normalisation, a value containing % loses it and becomes 0.0 if nothing
                // is left, and then % is appended; so 6 becomes 6%, 6% stays 6%, and % alone
                // becomes 0.0%.
                if (tax.Contains("%"))
                {
                    tax = tax.Replace("%","");
                    if ("".Equals(tax))
                    {
                        tax = "0.0";
                    }
                }
                tax += "%";
                dgvBase3["tax", row].Value = tax;
                // rectotal re-sums every row, not only the edited one.
                rectotal();
            }
        }

        /// <summary>
        /// Sums receiveaccount and taxaccount over every dgvBase3 row per currency; the labels
        /// ending in 1 get the untaxed sums and those ending in 2 get the taxed sums.
        /// </summary>
        private void rectotal()
        {
            string currency = "";
            decimal usdAmount = 0;
            decimal usdTaxAmount = 0;
            decimal hkdAmount = 0;
            decimal hkdTaxAmount = 0;
            decimal eurAmount = 0;
            decimal eurTaxAmount = 0;
            decimal rmbAmount = 0;
            decimal rmbTaxAmount = 0;
            for (int i = 0; i < dgvBase3.RowCount;i++ )
            {
                // Currency is matched after upper-casing, so usd counts as USD; a row in any
                // currency other than USD, HKD, EUR or RMB is left out of every total.
                currency = dgvBase3["currency", i].Value.ToString().ToUpper();
                if(currency.Equals("USD"))
                {
                    usdAmount += Generic.ToDecimal(dgvBase3["receiveaccount",i].Value);
                    usdTaxAmount += Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("HKD"))
                {
                    hkdAmount += Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    hkdTaxAmount += Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("EUR"))
                {
                    eurAmount += Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    eurTaxAmount += Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("RMB"))
                {
                    rmbAmount += Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    rmbTaxAmount += Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
            }
            usd1.Text = "USD" + usdAmount;
            usd2.Text = "USD" + usdTaxAmount;
            hkd1.Text = "HKD" + hkdAmount;
            hkd2.Text = "HKD" + hkdTaxAmount;
            eur1.Text = "EUR" + eurAmount;
            eur2.Text = "EUR" + eurTaxAmount;
            rmb1.Text = "RMB" + rmbAmount;
            rmb2.Text = "RMB" + rmbTaxAmount;
            // An empty grid overwrites the texts just written, such as USD0, with USD0.0, whereas
            // a grid whose rows sum to zero still shows USD0.
            if(dgvBase3.RowCount==0)
            {
                usd1.Text = "USD0.0";
                usd2.Text = "USD0.0";
                hkd1.Text = "HKD0.0";
                hkd2.Text = "HKD0.0";
                eur1.Text = "EUR0.0";
                eur2.Text = "EUR0.0";
                rmb1.Text = "RMB0.0";
                rmb2.Text = "RMB0.0";
            }
        }

        /// <summary>
        /// This is the same recomputation as dgvBase3_CellEndEdit, for payables: the edited row's
        /// receiveaccount and taxaccount are rewritten, and paytotal refreshes the usd3 to rmb4
        /// labels.
        /// </summary>
        private void dgvBase2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                int row = dgvBase2.CurrentRow.Index;
                decimal receiveaccount = Math.Round(Generic.ToDecimal(dgvBase2["numbers", row].Value.ToString()) * Generic.ToDecimal(dgvBase2["price", row].Value.ToString()), 4);
                dgvBase2["receiveaccount", row].Value = receiveaccount;
                dgvBase2["taxaccount", row].Value = Math.Round(receiveaccount + receiveaccount * Generic.ToDecimal(dgvBase2["tax", row].Value.ToString().Replace("%", "")) / 100);
                string tax = dgvBase2["tax", row].Value.ToString();
                if (tax.Contains("%"))
                {
                    tax = tax.Replace("%", "");
                    if ("".Equals(tax))
                    {
                        tax = "0.0";
                    }
                }
                tax += "%";
                dgvBase2["tax", row].Value = tax;
                paytotal();
            }
        }

        /// <summary>
        /// Mirrors rectotal over dgvBase2: the labels ending in 3 get untaxed sums and those ending
        /// in 4 get taxed sums, and the same four currencies are the only ones counted.
        /// </summary>
        private void paytotal()
        {
            string currency = "";
            decimal usdAmount = 0;
            decimal usdTaxAmount = 0;
            decimal hkdAmount = 0;
            decimal hkdTaxAmount = 0;
            decimal eurAmount = 0;
            decimal eurTaxAmount = 0;
            decimal rmbAmount = 0;
            decimal rmbTaxAmount = 0;
            for (int i = 0; i < dgvBase2.RowCount; i++)
            {
                currency = dgvBase2["currency", i].Value.ToString().ToUpper();
                if (currency.Equals("USD"))
                {
                    usdAmount += Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    usdTaxAmount += Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("HKD"))
                {
                    hkdAmount += Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    hkdTaxAmount += Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("EUR"))
                {
                    eurAmount += Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    eurTaxAmount += Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("RMB"))
                {
                    rmbAmount += Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    rmbTaxAmount += Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
            }
            usd3.Text = "USD" + usdAmount;
            usd4.Text = "USD" + usdTaxAmount;
            hkd3.Text = "HKD" + hkdAmount;
            hkd4.Text = "HKD" + hkdTaxAmount;
            eur3.Text = "EUR" + eurAmount;
            eur4.Text = "EUR" + eurTaxAmount;
            rmb3.Text = "RMB" + rmbAmount;
            rmb4.Text = "RMB" + rmbTaxAmount;
            // The same empty-grid rule as rectotal applies: no rows means 0.0 texts rather than 0.
            if (dgvBase2.RowCount == 0)
            {
                usd3.Text = "USD0.0";
                usd4.Text = "USD0.0";
                hkd3.Text = "HKD0.0";
                hkd4.Text = "HKD0.0";
                eur3.Text = "EUR0.0";
                eur4.Text = "EUR0.0";
                rmb3.Text = "RMB0.0";
                rmb4.Text = "RMB0.0";
            }
        }

        /// <summary>
        /// Once wired to the grid's DataError event, an empty handler stops DataGridView from
        /// showing its default error dialog, so a cell formatting or parsing error produces no
        /// message.
        /// </summary>
        private void dgvBase3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// This does the same for the payable grid, dgvBase2.
        /// </summary>
        private void dgvBase2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
    }
}
