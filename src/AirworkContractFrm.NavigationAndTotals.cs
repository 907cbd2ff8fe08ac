/*
 * Handlers for the air-freight contract form that edit its fields, create a new contract, step
 * through the contract list and keep the fee grids and their totals current. Adding a contract
 * clears the detail fields, unlocks them and proposes the next contract number. Going to the
 * previous or next contract first fills the fields through setcontent, then sets airworkid and
 * bfirst, locks the form if the row is audited, and loads the receivable and payable fees into
 * dgvBase2 and dgvBase3, each only if the user has the right for it. Editing a fee cell recomputes
 * that row's amounts and normalises its tax text, then refreshes the per-currency subtotal labels
 * through rectotal or paytotal.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents;
using FastReport;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 空运委托书明细
    /// </summary>
    public partial class AirworkContractFrm : FormBase
    {

        #region//----------品名 编辑
        /// <summary>
        /// 品名 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void goodsname_DoubleClick(object sender, EventArgs e)
        {
            // Editing is allowed only while bookdetail is not read-only, so that one control's
            // state also gates this field; on a locked form the double-click does nothing.
            if (bookdetail.ReadOnly == false)
            {
                // The dialog opens with the current name, and the field is overwritten only when
                // the dialog reports boolsave; closing it any other way keeps the old text.
                TextEditFrm frm = new TextEditFrm(goodsname.Text);
                frm.ShowDialog();
                if (frm.boolsave)
                {
                    goodsname.Text = frm.textedit;
                }
            }
        }
        #endregion
        
        #region//----------提货单选抬头
        /// <summary>
        /// 提货单选抬头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnbroker_Click(object sender, EventArgs e)
        {
            // The four customer fields change only when the search dialog sets boolcust; otherwise
            // they keep their current values.
            FindShipmentFrm frm = new FindShipmentFrm();
            frm.ShowDialog();
            if (frm.boolcust)
            {
                // The customer name is put into upper case; the contact, phone and fax are copied
                // as they are.
                customerbroker.Text = frm.custname.ToUpper() ;
                customercontract.Text = frm.cust_contact;
                customertel.Text = frm.tel;
                customerfax.Text = frm.fax;
            }
        }
        #endregion
        
        #region//--------------添加单据

        /// <summary>
        /// Starts a blank contract: after a permission check it appends a row to dtrow, moves
        /// dgvBase1 to its last row, resets every detail field to a blank or default value, unlocks
        /// the form and proposes the next contract number.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            // When Util.IsAudit returns true for E_F7_2 only the insufficient-permission message
            // appears, and nothing is added or cleared.
            if (Util.IsAudit(FormMain.user.audit, "E_F7_2"))
            {
                System.Windows.Forms.MessageBox.Show("权限不足!");
            }
            else
            {
                // The new row gets false as its first value, and the current cell is then put on
                // column 2 of the last row of dgvBase1 so the list points at the end.
                dtrow.Rows.Add(false);
                dgvBase1.CurrentCell = dgvBase1.Rows[dgvBase1.Rows.Count - 1].Cells[2];

                tabControl1.SelectedTabIndex = 1;

                contractno.Text = "";
                // The order date defaults to today in yyyy-MM-dd form, the business type to air
                // freight and the processing state to unprocessed; the count, weight and volume
                // fields get zero text instead of blanks.
                ordersdate.Text = DateTime.Now.ToString("yyyy-MM-dd");
                businesstype.Text = "空运";
                dealstate.Text = "未处理";

                entrustunit.Text = "";
                contract.Text = "";
                contracttel.Text = "";
                contractfax.Text = "";
                entrustdetail.Text = "";
                business.Text = "";
                loadport.Text = "";
                changeport.Text = "";
                destinationport.Text = "";
                consignor.Text = "";
                consignorman.Text = "";
                consignortel.Text = "";
                consignorfax.Text = "";
                goodsname.Text = "";
                packcount.Text = "0";
                packtype.Text = "";
                routeweight.Text = "0.00";
                volumn.Text = "0.00";
                ticket_demand.Text = "";

                auditstate.Text = "";
                auditer.Text = "";
                audittime.Text = "";
                bookproxy.Text = "";
                bookcontract.Text = "";
                booktel.Text = "";
                bookfax.Text = "";
                bookno.Text = "";
                airvoyage.Text = "";
                flight.Text = "";
                transport.Text = "";
                trancontract.Text = "";
                trantel.Text = "";
                tranfax.Text = "";
                leaveportdate.Text = "";
                arriveportdate.Text = "";

                offcontacttime.Text = "";
                askorder_demand.Text = "";
                bookdetail.Text= "";
                carname.Text = "";
                carcontract.Text = "";
                cartel.Text = "";
                carfax.Text = "";
                loadunit.Text = "";
                askorder_demand.Text = "";
                loadcontract.Text = "";
                loadtel.Text = "";
                loadfax.Text = "";
                loadtime.Text = "";
                loadaddress.Text = "";
                carmethod.Text = "";
                cardetail.Text = "";
                customerbroker.Text = "";
                customercontract.Text = "";
                customertel.Text = "";
                customerfax.Text = "";
                declare_method.Text="";
                ctmdetail.Text = "";
                noticeoper.Text = "";
                noticemarketmanage.Text = "";
                noticemarket.Text = "";
                noticefile.Text = "";

                // The audit checkbox is cleared along with its text. airworkid is set back to 0
                // and bfirst to true, the same two fields the previous and next handlers set when
                // they load a stored contract.
                auditstate.Checked = false ;
                serialnumber.Text = "";
                airworkid = 0;
                bfirst = true;

                // If the second tab is already selected, its change handler is called directly
                // with null sender and args so that it still runs; otherwise the tab is selected
                // by index.
                if (tabControl1.SelectedTab.Name.Equals("tabItem2"))
                {
                    tabControl1_SelectedTabChanged(null, null);
                }
                else
                {
                    tabControl1.SelectedTabIndex = 1;
                }

                // The form is unlocked before the number lookup, so the new contract is editable
                // even if no number can be proposed.
                setReadonly(false);

                // The next contract number is "A" + yyMM + a four-digit sequence, taken from the
                // largest existing number that contains "A" + yyMM. With a largest number
                // of A + yyMM + "0007", the A is stripped, the rest is parsed, and one is added,
                // giving A + yyMM + "0008". If the query returns no table, the contract number
                // stays empty.
                DataTable dt = SqlHelper.DB_Select("select max(contractno) as no from trd_airwork where contractno like '%A" + DateTime.Now.ToString("yyMM") + "%'");
                if (null != dt)
                {
                    // MAX over no matching rows returns one row holding NULL, whose text is empty,
                    // so a month with no contracts yet starts at 0001.
                    if (!"".Equals(dt.Rows[0]["no"].ToString()))
                    {
                        string no = dt.Rows[0]["no"].ToString();
                        // Every A is removed before parsing, so the yyMM prefix and the sequence
                        // are treated as one number; a sequence at 9999 carries into the month
                        // digits.
                        contractno.Text = "A" + (Generic.ToInt32(no.Replace("A", "")) + 1).ToString();
                    }
                    else
                    {
                        contractno.Text = "A" + DateTime.Now.ToString("yyMM") + "0001";
                    }
                }

                // The subtotal labels are recomputed from whatever rows dgvBase2 and dgvBase3 hold
                // at this point, because neither grid is cleared here.
                rectotal();
                paytotal();
            }
        }

        #endregion


        #region//------------上一单
        /// <summary>
        /// 上一单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlast_Click(object sender, EventArgs e)
        {
            // An empty list, or a current row already at index 0, ends with the already-first
            // message, which is shown from two branches.
            if (dgvBase1.Rows.Count > 0)
            {
                int index = dgvBase1.CurrentRow.Index;

                if (index > 0)
                {
                    if (index == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("已经是最前一单了!");
                    }
                    else
                    {
                        // bfirst is set before setcontent fills the fields from the previous row,
                        // and the current cell moves after that; airworkid is read only after the
                        // move, so it belongs to the row now shown.
                        bfirst = true;
                        setcontent(index - 1);
                        dgvBase1.CurrentCell = dgvBase1.Rows[index - 1].Cells[2];

                        this.airworkid = Generic.ToInt32(this.dgvBase1["airworkid", dgvBase1.CurrentRow.Index].Value);

                        // A row whose auditstate reads audited locks the form; any other value,
                        // including empty, leaves it editable.
                        if (dgvBase1["auditstate", dgvBase1.CurrentRow.Index].Value.ToString().Equals("已审核"))
                        {
                            setReadonly(true);
                        }
                        else
                        {
                            setReadonly(false);
                        }

                        // One connection serves both fee queries and is closed in finally. Any
                        // exception is swallowed by the empty catch, so a failed load shows no
                        // message and skips the rest of the block.
                        SqlConnection con = cn.tordelix.data.sky.SqlHelper.getConnection();
                        try
                        {
                                // Receivables (types '0') load only when IsAudit is false for
                                // E_F7_7. If that right is denied, dgvBase2 and its subtotals keep
                                // the rows of the record shown before.
                                if (!Util.IsAudit(FormMain.user.audit, "E_F7_7"))
                                {
                                    //应收明细
                                    dt_receive = cn.tordelix.data.sky.SqlHelper.DB_Select(con, "select * from trd_airwork_receivepay where types='0' and airworkid=@aid",
                                        new SqlParameter("@aid", dgvBase1["airworkid", index - 1].Value.ToString()));
                                    dgvBase2.DataSource = dt_receive;
                                    // Turning AllowUserToAddRows off keeps the blank new-row
                                    // placeholder out of RowCount, so the subtotal loops see only
                                    // stored fees.
                                    dgvBase2.AllowUserToAddRows = false;
                                    // Each pair maps a column name to its header text; in this
                                    // grid receiveaccount is headed as the receivable amount.
                                    Generic.SetDgvTitle(dgvBase2, "payname,费用简称"
                                        , "payfullname,费用名称"
                                        , "settleunit,结算单位"
                                        , "settlemethod,结算方式"
                                        , "numbers,数量"
                                        , "price,单价"
                                        , "currency,币种"
                                        , "receiveaccount,应收金额"
                                        , "tax,税率"
                                        , "taxaccount,含税金额"
                                        , "paydate,费用日期"
                                        , "currencytax,本位币汇率"
                                        , "commision,佣金"
                                        , "boxtype,箱型"
                                        , "detail,备注");
                                    rectotal();
                                }
                                // Payables (types '1') are gated separately by E_F7_8 and reuse
                                // the receiveaccount column for the payable amount. totalprofit
                                // runs only in this branch, so when payables are hidden the profit
                                // is not refreshed.
                                if (!Util.IsAudit(FormMain.user.audit, "E_F7_8"))
                                {

                                    dt_pay = cn.tordelix.data.sky.SqlHelper.DB_Select(con, "select * from trd_airwork_receivepay where types='1' and airworkid=@aid",
                                    new SqlParameter("@aid", dgvBase1["airworkid", index - 1].Value.ToString()));
                                    dgvBase3.DataSource = dt_pay;
                                    dgvBase3.AllowUserToAddRows = false;
                                    Generic.SetDgvTitle(dgvBase3, "payname,费用简称"
                                        , "payfullname,费用名称"
                                        , "settleunit,结算单位"
                                        , "settlemethod,结算方式"
                                        , "numbers,数量"
                                        , "price,单价"
                                        , "currency,币种"
                                        , "receiveaccount,应付金额"
                                        , "tax,税率"
                                        , "taxaccount,含税金额"
                                        , "paydate,费用日期"
                                        , "currencytax,本位币汇率"
                                        , "commision,佣金"
                                        , "boxtype,箱型"
                                        , "detail,备注");
                                    paytotal();
                                    totalprofit();
                                }
                        }
                        catch { }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("已经是最前一单了!");
                }
            }
             else
            {
                System.Windows.Forms.MessageBox.Show("已经是最前一单了!");
            }
        }

        #endregion

        
        #region//----------------下一单
        /// <summary>
        /// Mirror of the previous-record handler that moves to index + 1 and stops at the last row
        /// of dgvBase1; it uses the same shared fields, permission codes and fee queries.
        /// </summary>
        private void btnnext_Click(object sender, EventArgs e)
        {
            if (dgvBase1.Rows.Count > 0)
            {
                int index = dgvBase1.CurrentRow.Index;
                // Only a current row before the last one can move; the last row and an empty list
                // both end with the already-last message.
                if (index < dgvBase1.Rows.Count - 1)
                {

                    if (index == dgvBase1.Rows.Count - 1)
                    {
                        System.Windows.Forms.MessageBox.Show("已经是最后一单了!");
                    }
                    else
                    {
                        // As when going back, setcontent runs before the current cell moves, and
                        // airworkid is read after the move so it matches the row just loaded.
                        bfirst = true;
                        setcontent(index + 1);
                        dgvBase1.CurrentCell = dgvBase1.Rows[index + 1].Cells[2];

                        this.airworkid = Generic.ToInt32(this.dgvBase1["airworkid", dgvBase1.CurrentRow.Index].Value);

                        if (dgvBase1["auditstate", dgvBase1.CurrentRow.Index].Value.ToString().Equals("已审核"))
                        {
                            setReadonly(true);
                        }
                        else
                        {
                            setReadonly(false);
                        }

                        SqlConnection con = cn.tordelix.data.sky.SqlHelper.getConnection();
                        try
                        {
                            // The receivable and payable loads are gated by E_F7_7 and E_F7_8 as
                            // in the previous handler; a denied right leaves that grid and its
                            // labels holding the previous record's data.
                            if (!Util.IsAudit(FormMain.user.audit, "E_F7_7"))
                            {
                                dt_receive = cn.tordelix.data.sky.SqlHelper.DB_Select(con, "select * from trd_airwork_receivepay where types='0' and airworkid=@aid",
                                    new SqlParameter("@aid", dgvBase1["airworkid", index + 1].Value.ToString()));
                                dgvBase2.DataSource = dt_receive;
                                dgvBase2.AllowUserToAddRows = false;
                                Generic.SetDgvTitle(dgvBase2, "payname,费用简称"
                                    , "payfullname,费用名称"
                                    , "settleunit,结算单位"
                                    , "settlemethod,结算方式"
                                    , "numbers,数量"
                                    , "price,单价"
                                    , "currency,币种"
                                    , "receiveaccount,应收金额"
                                    , "tax,税率"
                                    , "taxaccount,含税金额"
                                    , "paydate,费用日期"
                                    , "currencytax,本位币汇率"
                                    , "commision,佣金"
                                    , "boxtype,箱型"
                                    , "detail,备注");
                                rectotal();
                            }

                            if (!Util.IsAudit(FormMain.user.audit, "E_F7_8"))
                            {

                                dt_pay = cn.tordelix.data.sky.SqlHelper.DB_Select(con, "select * from trd_airwork_receivepay where types='1' and airworkid=@aid",
                                    new SqlParameter("@aid", dgvBase1["airworkid", index + 1].Value.ToString()));
                                dgvBase3.DataSource = dt_pay;
                                dgvBase3.AllowUserToAddRows = false;
                                Generic.SetDgvTitle(dgvBase3, "payname,费用简称"
                                    , "payfullname,费用名称"
                                    , "settleunit,结算单位"
                                    , "settlemethod,结算方式"
                                    , "numbers,数量"
                                    , "price,单价"
                                    , "currency,币种"
                                    , "receiveaccount,应付金额"
                                    , "tax,税率"
                                    , "taxaccount,含税金额"
                                    , "paydate,费用日期"
                                    , "currencytax,本位币汇率"
                                    , "commision,佣金"
                                    , "boxtype,箱型"
                                    , "detail,备注");
                                paytotal();
                                totalprofit();
                            }
                        }
                        catch { }
                        finally
                        {
                            // The connection is closed even when a query throws, because the
                            // exception itself is swallowed.
                            con.Close();
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("已经是最后一单了!");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("已经是最后一单了!");
            }

     
        }

        #endregion

     

        #region//--------------应收计算总额
        /// <summary>
        /// 应收计算总额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBase2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvBase2.Rows.Count > 0)
            {
                // The row to recompute is taken from CurrentRow, not from the event arguments.
                int index = dgvBase2.CurrentRow.Index;

                // numbers times price is rounded to four decimal places; for example 3 × 12.5
                // gives 37.5, which is stored in receiveaccount.
                decimal amount = Math.Round(Generic.ToDecimal(dgvBase2["numbers", index].Value.ToString()) * Generic.ToDecimal(dgvBase2["price", index].Value.ToString()),4);
                dgvBase2["receiveaccount", index].Value = amount;
                // The amount with tax is computed before the tax cell is normalised, so "%" is
                // stripped here and "6" and "6%" both count as 6. Math.Round with no digit count
                // rounds to a whole number using banker's rounding. For example, 37.5 at 6 gives
                // 37.5 + 2.25 = 39.75, stored as 40.
                dgvBase2["taxaccount", index].Value = Math.Round(amount + amount * Generic.ToDecimal(dgvBase2["tax", index].Value.ToString().Replace("%", "")) / 100);

                // The tax text is then rewritten to end in one %: 6 and 6% both become 6%, a lone
                // % becomes 0.0%, and an empty cell becomes just %.
                string tax = dgvBase2["tax", index].Value.ToString();
                if (tax.Contains("%"))
                {
                    tax = tax.Replace("%", "");
                    if ("".Equals(tax))
                    {
                        tax = "0.0";
                    }
                }
                tax = tax + "%";
                dgvBase2["tax", index].Value = tax;
                // The subtotals are refreshed after every edit in this grid, whichever column
                // changed.
                rectotal();
            }
        }
        #endregion


        #region//--------------应收小计
        /// <summary>
        /// This sums receivable amounts (label 1) and amounts with tax (label 2) per currency. The
        /// currency is compared in upper case, and rows in any other currency are left out of every
        /// subtotal.
        /// </summary>
        private void rectotal()
        {
            string currency = "";
            decimal dusd1 = 0;
            decimal dusd2 = 0;
            decimal dhkd1 = 0;
            decimal dhkd2 = 0;
            decimal deur1 = 0;
            decimal deur2 = 0;
            decimal drmb1 = 0;
            decimal drmb2 = 0;
            // Each row adds its receiveaccount and taxaccount to the pair for its currency; a USD
            // row of 37.5 and 40 raises usd1 by 37.5 and usd2 by 40.
            for (int i = 0; i < dgvBase2.RowCount; i++)
            {
                currency = dgvBase2["currency", i].Value.ToString().ToUpper();
                if (currency.Equals("USD"))
                {
                    dusd1 = dusd1 + Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    dusd2 = dusd2 + Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("HKD"))
                {
                    dhkd1 = dhkd1 + Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    dhkd2 = dhkd2 + Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("EUR"))
                {
                    deur1 = deur1 + Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    deur2 = deur2 + Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
                else if (currency.Equals("RMB"))
                {
                    drmb1 = drmb1 + Generic.ToDecimal(dgvBase2["receiveaccount", i].Value);
                    drmb2 = drmb2 + Generic.ToDecimal(dgvBase2["taxaccount", i].Value);
                }
            }
            usd1.Text = "USD" + dusd1.ToString();
            usd2.Text = "USD" + dusd2.ToString();
            hkd1.Text = "HKD" + dhkd1.ToString();
            hkd2.Text = "HKD" + dhkd2.ToString();
            eur1.Text = "EUR" + deur1.ToString();
            eur2.Text = "EUR" + deur2.ToString();
            rmb1.Text = "RMB" + drmb1.ToString();
            rmb2.Text = "RMB" + drmb2.ToString();

            // With no rows every sum is 0, which would print as USD0, so the labels are
            // overwritten with the 0.0 form.
            if (this.dgvBase2.RowCount == 0)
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
        #endregion

        #region//--------------应付计算总额
        /// <summary>
        /// 应付计算总额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvBase3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Same row calculation and tax normalisation as the receivable grid, applied to
            // dgvBase3 and ending with paytotal instead of rectotal.
            if (dgvBase3.Rows.Count > 0)
            {
                int index = dgvBase3.CurrentRow.Index;

                // Same rule as the receivable grid: 3 × 12.5 gives 37.5, and the amount with
                // tax at 6 gives 40.
                decimal amount = Math.Round(Generic.ToDecimal(dgvBase3["numbers", index].Value.ToString()) * Generic.ToDecimal(dgvBase3["price", index].Value.ToString()), 4);
                dgvBase3["receiveaccount", index].Value = amount;
                dgvBase3["taxaccount", index].Value = Math.Round(amount + amount * Generic.ToDecimal(dgvBase3["tax", index].Value.ToString().Replace("%", "")) / 100);

                string tax = dgvBase3["tax", index].Value.ToString();
                // As for receivables, 6 and 6% both end as 6%, a lone % as 0.0%, and an empty cell
                // as %.
                if (tax.Contains("%"))
                {
                    tax = tax.Replace("%", "");
                    if ("".Equals(tax))
                    {
                        tax = "0.0";
                    }
                }
                tax = tax + "%";
                dgvBase3["tax", index].Value = tax;
                paytotal();
            }
        }
        #endregion

        #region//--------------应付小计
        /// <summary>
        /// Payable counterpart of rectotal: it sums dgvBase3 by upper-cased currency into labels 3
        /// (amount) and 4 (amount with tax), leaves out rows in other currencies, and shows the 0.0
        /// form when the grid is empty.
        /// </summary>
        private void paytotal()
        {
            string currency = "";
            decimal dusd1 = 0;
            decimal dusd2 = 0;
            decimal dhkd1 = 0;
            decimal dhkd2 = 0;
            decimal deur1 = 0;
            decimal deur2 = 0;
            decimal drmb1 = 0;
            decimal drmb2 = 0;
            // If AllowUserToAddRows is on, RowCount also counts the blank new-row placeholder,
            // whose values join the loop.
            for (int i = 0; i < dgvBase3.RowCount; i++)
            {
                currency = dgvBase3["currency", i].Value.ToString().ToUpper();
                if (currency.Equals("USD"))
                {
                    dusd1 = dusd1 + Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    dusd2 = dusd2 + Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("HKD"))
                {
                    dhkd1 = dhkd1 + Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    dhkd2 = dhkd2 + Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("EUR"))
                {
                    deur1 = deur1 + Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    deur2 = deur2 + Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
                else if (currency.Equals("RMB"))
                {
                    drmb1 = drmb1 + Generic.ToDecimal(dgvBase3["receiveaccount", i].Value);
                    drmb2 = drmb2 + Generic.ToDecimal(dgvBase3["taxaccount", i].Value);
                }
            }
            usd3.Text = "USD" + dusd1.ToString();
            usd4.Text = "USD" + dusd2.ToString();
            hkd3.Text = "HKD" + dhkd1.ToString();
            hkd4.Text = "HKD" + dhkd2.ToString();
            eur3.Text = "EUR" + deur1.ToString();
            eur4.Text = "EUR" + deur2.ToString();
            rmb3.Text = "RMB" + drmb1.ToString();
            rmb4.Text = "RMB" + drmb2.ToString();

            // An empty payable grid gets the 0.0 form, as in rectotal, rather than the plain 0
            // that decimal zero would print.
            if (this.dgvBase3.RowCount == 0)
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
        #endregion

        #region//-------------DGV错误提示
        /// <summary>
        /// If this empty body handles the grid's DataError event, the DataGridView's default error
        /// dialog is not shown, and a value that fails to convert is dropped without any message.
        /// </summary>
        private void dgvBase2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Same empty handling for the payable grid's data errors.
        /// </summary>
        private void dgvBase3_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        #endregion
    }
}
