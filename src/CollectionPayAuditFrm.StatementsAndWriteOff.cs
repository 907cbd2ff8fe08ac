/*
 * Generates and cancels payable statement numbers, and posts write-offs that settle selected
 * payable and receivable rows. Statement generation reads the ticked ap_id values from dgvBase2,
 * checks their audit and statement state in trd_oceanpayable, and stamps them with a number from
 * ProductionBill. A click in dgvBase6 picks a settle party, which sets op_settle and strWhere2 and
 * rebinds pager2. Amounts edited in dgvBase5 are recomputed per row. buttonX9 then writes row
 * balances, a voucher header, an optional bank entry and one detail line per ticked row in a
 * single SQL transaction. The form fields wf, bmad, op_settle and strWhere2 carry state between
 * these handlers.
 */
using System;  
using System.Data;  
using System.Windows.Forms;  
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky.MyControl;
using Excel=Microsoft.Office.Interop.Excel; 
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
    /// <summary>  
    /// 汇总管理
    /// </summary>  
    public partial class CollectionPayAuditFrm : FormBase
    {
        private void btnfac_Click(object sender, EventArgs e)
        {
            // A true result from Util.IsAudit for the statement-generation code blocks the action:
            // the user is told and nothing is read or written.
            if (Util.IsAudit(FormMain.user.audit, "H_J4_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // Each ticked id is passed through Generic.ToInt32 before it is appended, so the SQL
            // in-list below is built only from integer text. The string ends with a trailing
            // comma, for example "12,15,".
            int rowCount = dgvBase2.RowCount;
            String sqlids = "";
            for (int i = 0; i < rowCount; i++)
            {
                if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                {
                    sqlids += Generic.ToInt32(dgvBase2["ap_id", i].Value.ToString()).ToString() + ",";
                    
                }
            }
            if(!"".Equals(sqlids))
            {
                // Split on the trailing comma leaves an empty last element, so "12,15," becomes
                // {"12","15",""}. Update1 receives this array as it is.
                String[] ids = sqlids.Split(',');
                bool bflag = true;
                // Dropping the final comma gives "12,15" for the in-clause.
                string sqlin = sqlids.Substring(0, sqlids.Length - 1);
                          DataTable dt1 = SqlHelper.DB_Select("select * from trd_oceanpayable where ap_id in("+sqlin+") ");
                          // The first row that is unaudited ("0"), refused ("2") or already has a
                          // statement number stops the check. If the query returns no rows, bflag
                          // stays true and generation goes ahead.
                          if(dt1.Rows.Count>0)
                          {
                              for (int i = 0; i < dt1.Rows.Count; i++)
                              {
                                  string ap_auditstate=dt1.Rows[i]["ap_auditstate"].ToString();

                                  string ap_accountno = dt1.Rows[i]["ap_accountno"].ToString();

                                  if ("0".Equals(ap_auditstate) || "2".Equals(ap_auditstate))
                                   {
                                       MessageBox.Show("未审核或拒绝不能生成对账单!");
                                       bflag = false;
                                       break;
          
                                   }
                                   if (ap_accountno!=null && !"".Equals(ap_accountno))
                                   {
                                       MessageBox.Show("已生成对账单,不能重复!");
                                        bflag = false;
                                        break;
          
                                   }
                              }
                          }
                          if(bflag)
                          {
                              // The dialog in ProductionBill decides the number. An empty result
                              // means no statement rule produced one, and no rows are updated.
                              string postVoucher = ProductionBill();
                              if ("".Equals(postVoucher))
                              {
                                  MessageBox.Show("未设置应付对账单规则!");
                              }
                              else
                              {
                                  trd_oceanpayable tp = new trd_oceanpayable();
                                  tp.ap_accountno = postVoucher;
                                  // One statement number is written to every selected id. The grid
                                  // is rebound only when at least one row was updated.
                                  if (tp.Update1(ids, FormMain.user) > 0)
                                  {
                                      MessageBox.Show("生成对账单成功!");
                                      dgvBind();
                                  }
                                  else
                                  {
                                      MessageBox.Show("生成对账单失败!");
                                  }
                              }
                          }
                   
            }
            else
            {
                MessageBox.Show("请选择数据!");
            }
           
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
           
            // The cancel action has its own permission code, checked the same way as generation,
            // with a true result blocking it.
            if (Util.IsAudit(FormMain.user.audit, "H_J4_4"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            else
            {
                int rowCount = dgvBase2.RowCount;
                String sqlids = "";
                for (int i = 0; i < rowCount; i++)
                {
                    if (Generic.ToBoolean(dgvBase2["IsSelected", i].Value.ToString()))
                    {
                        // Unlike generation, ids are taken as raw cell text without integer
                        // conversion. They are passed only to Update1, not spliced into SQL here.
                        sqlids += dgvBase2["ap_id", i].Value.ToString() + ",";

                    }
                }
                if (!"".Equals(sqlids))
                {
                    String[] ids = sqlids.Split(',');
                    trd_oceanpayable tp = new trd_oceanpayable();
                    // An empty statement number through the same Update1 call clears the statement
                    // from the selected rows. No audit-state check is made before clearing.
                    tp.ap_accountno = "";
                    if (tp.Update1(ids, FormMain.user) > 0)
                    {
                        MessageBox.Show("取消对账单成功!");
                    }
                    else
                    {
                        MessageBox.Show("取消对账单失败!");
                    }
                    // The grid is rebound whether the update succeeded or failed, so the user
                    // always sees the stored state.
                    dgvBind();
                }
                else
                {
                    MessageBox.Show("请选择数据!");
                }
            }
        }
        /// <summary>
        /// Returns the number from the serial-number dialog, after advancing the rule's current
        /// serial past it, or an empty string when none was produced.
        /// </summary>
        public String ProductionBill()//生成单据号
        {
            // Rule type 4 is passed to the serial-number dialog. The call blocks until the dialog
            // closes, and its serialnumber field is read afterwards.
            SerialNumberCreateFrm frm = new SerialNumberCreateFrm(4);
            frm.ShowDialog();
            // A closed dialog with no number yields "", which btnfac_Click treats as a missing
            // statement rule.
            if (!"".Equals(frm.serialnumber))
            {
                // Advancing only after a number was produced keeps the rule's counter unchanged
                // when the dialog is cancelled.
                frm.Advance();
                return frm.serialnumber;
            }
            else
            {
                return "";
            }
           
        }

        private void dgvBase6_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvBase6.RowCount > 0)
            {
                // The row comes from CurrentRow rather than from the click arguments, so it is the
                // grid's current row when the handler runs.
                int rowIndex = dgvBase6.CurrentRow.Index;
                // op_settle is a form field, so the chosen settle party stays available to other
                // handlers after this click.
                op_settle = dgvBase6["ap_settle", rowIndex].Value.ToString();
                // Single quotes are doubled because the settle name is spliced into the filter
                // text. The "or" clause is grouped, so rows with a zero tax sum that are not yet
                // written off match only under their own settle party.
                string settleSql = op_settle.Replace("'", "''");
                 // When bmad is set, open rows must also be audited ('已审'). Otherwise any row with
                 // an open amount above zero is listed. In both cases zero-total rows are listed
                 // until their id appears as op_id in trd_haswriteoff_list, which buttonX9 writes.
                 if (bmad)
                {
                    strWhere2 = " ap_settle='" + settleSql + "' and ((ap_auditstate='已审' and ap_nooff>0) or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }
                else
                {
                    strWhere2 = " ap_settle='" + settleSql + "' and (ap_nooff>0 or (ap_taxsum=0 and ap_id not in (select op_id from trd_haswriteoff_list)))";
                }

                 // Resetting to page one before Bind keeps the pager from asking for a page number
                 // that the new filter may not reach.
                 pager2.PageCurrent = 1;
                 pager2.Bind();
                 // The currency combo handler is called directly, with null arguments, to refresh
                 // dependent values after the party changes.
                 comboBoxEx4_SelectedIndexChanged(null, null);
            }
        }

        private void dgvBase5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvBase5_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Amounts are re-derived only from the edited column. Each rate is taken as a
            // percentage text such as "6%" and divided by 100.
            if (dgvBase5.Rows.Count > 0)
            {
                string columnName = dgvBase5.Columns[e.ColumnIndex].Name;
                // Editing the exchange rate resets the write-off to the full open amount and
                // derives both settlement amounts from it. For example, open 1000 at rate 7.2
                // gives 7200.00, and with tax "6%" the untaxed amount is 7200 / 1.06 = 6792.45.
                if (columnName.Equals("ap_offtax"))//手动输入的税率
                {
                    dgvBase5["ap_thisoff", e.RowIndex].Value = Generic.ToDecimal(dgvBase5["ap_nooff", e.RowIndex].Value);
                    dgvBase5["ap_offtaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_thisoff", e.RowIndex].Value.ToString()) * Generic.ToDecimal(dgvBase5["ap_offtax", e.RowIndex].Value), 2);

                    dgvBase5["ap_noofftaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_offtaxmoney", e.RowIndex].Value.ToString()) / (1 + Generic.ToDecimal(dgvBase5["ap_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100), 2);
                }
                else
                {
                    // Editing either settlement amount derives the other through (1 + tax rate).
                    // Any other edited column skips both formulas and only reaches the currency
                    // step below.
                    if (columnName.Equals("ap_offtaxmoney"))
                    {
                        dgvBase5["ap_noofftaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_offtaxmoney", e.RowIndex].Value.ToString()) / (1 + Generic.ToDecimal(dgvBase5["ap_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100), 2);
                    }
                    else if (columnName.Equals("ap_noofftaxmoney"))
                    {
                        dgvBase5["ap_offtaxmoney", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", e.RowIndex].Value.ToString()) * (1 + Generic.ToDecimal(dgvBase5["ap_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100), 2);
                    }
                    // The settlement currency is copied from the form combo into the row on every
                    // edit except a rate edit.
                    dgvBase5["ap_offcurrency", e.RowIndex].Value = op_offcurrency.Text;
                    // When the row currency matches the settlement currency, the write-off equals
                    // the taxed settlement amount. Otherwise it is converted back with the rate,
                    // so 7200 at rate 7.2 gives 1000. A zero rate leaves the write-off unchanged,
                    // which avoids division by zero.
                    if (dgvBase5["ap_currency", e.RowIndex].Value.ToString().Equals(dgvBase5["ap_offcurrency", e.RowIndex].Value.ToString()))
                    {
                        dgvBase5["ap_thisoff", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_offtaxmoney", e.RowIndex].Value.ToString()), 2);
                    }
                    else
                    {
                        if (0 != Generic.ToDecimal(dgvBase5["ap_offtax", e.RowIndex].Value.ToString()))
                        {
                            dgvBase5["ap_thisoff", e.RowIndex].Value = Math.Round(Generic.ToDecimal(dgvBase5["ap_offtaxmoney", e.RowIndex].Value.ToString()) / Generic.ToDecimal(dgvBase5["ap_offtax", e.RowIndex].Value.ToString()), 2);
                        }
                    }
                }
                //当填入核销金额大于未核销金额，出现警告。
                if (Generic.ToDecimal(dgvBase5["ap_thisoff", e.RowIndex].Value) > Generic.ToDecimal(dgvBase5["ap_nooff", e.RowIndex].Value))
                {
                    // Returning here skips selectedhx, so the form totals are not recalculated.
                    // The excess value still stays in the cell, and buttonX9 rejects it at posting
                    // time.
                    MessageBox.Show("本次核销金额不能大于未核销金额!");
                    return;
                }
                selectedhx();
            }
        }

        private void buttonX9_Click(object sender, EventArgs e)
        {
            // The permission check runs before the connection is opened, so a refused user never
            // starts a transaction.
            if (Util.IsAudit(FormMain.user.audit, "H_J4_6"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            trd_haswriteoff writeOff = null;
            trd_haswriteoff_list writeOffLine = null;
            trd_prepayment bankEntry = null;
            bool anyApplied = false;
            string op_paycnname = "";
            string CollectionNo = "";
            string currency = "";
            int resID = 0;
           
            // Every write below shares this connection and transaction, so a failure anywhere is
            // undone by the catch block's Rollback. The finally block closes the connection on
            // every exit path.
            SqlConnection conn = SqlHelper.getConnection();
            SqlTransaction tran = conn.BeginTransaction();
            try
            {
                // A transfer settlement needs a bank account. Returning here still runs the
                // finally block, which closes the connection.
                if("转帐".Equals(this.op_settlemethod.Text.Trim()))
                {
                    if(this.op_payaccount.Text.Trim()==null || "".Equals(this.op_payaccount.Text.Trim()))
                    {
                        MessageBox.Show("请选择转账账号");
                        return;
                    }
                }
                //更新收款单
                int rowCount = dgvBase5.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    // A ticked line whose write-off exceeds its open amount, which the grid only
                    // warns about, stops the posting before an open balance goes below zero.
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value) > Generic.ToDecimal(dgvBase5["ap_nooff", i].Value))
                    {
                        // Throwing inside the loop also undoes updates already issued for earlier
                        // rows, because the catch block rolls back the transaction.
                        throw new Exception("本次核销金额不能大于未核销金额!");
                    }
                    // Only selected rows with a non-negative rate are applied. types "1" is a
                    // payable row (trd_oceanpayable) and types "0" is a receivable row
                    // (trd_oceanpay). Both kinds set anyApplied, so any selected row creates the
                    // voucher header.
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(dgvBase5["ap_offtax", i].Value.ToString()) >= 0 && dgvBase5["types", i].Value.ToString().Equals("1"))
                    {
                        anyApplied = true;
                        // The party, serial list and currency are overwritten by each applied row,
                        // so the header gets the last applied row's party and currency. The serial
                        // numbers are joined with "/".
                        op_paycnname = dgvBase5["ap_settle", i].Value.ToString();
                        CollectionNo += dgvBase5["ap_serialnumber", i].Value.ToString() + "/";
                        currency = dgvBase5["ap_offcurrency", i].Value.ToString();
                        trd_oceanpayable tp = new trd_oceanpayable();
                        tp.ap_id = Generic.ToInt32(dgvBase5["ap_id", i].Value.ToString());
                        tp.ap_writeoff = Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString());//已经核销
                        // The new open balance is the old one minus this write-off. The row's
                        // write-off and taxed settlement fields are reset to that remainder for
                        // the next settlement.
                        tp.ap_nooff = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) - Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString());//未核销金额
                        tp.ap_thisoff = tp.ap_nooff;
                        tp.ap_offtaxmoney = tp.ap_nooff;
                        decimal taxRate = Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100;
                        // The untaxed remainder is rounded to 4 places here, where the grid uses
                        // 2. For example, open 1000 with 400 written off at tax "6%" leaves 600,
                        // and 600 / 1.06 = 566.0377.
                        tp.ap_noofftaxmoney = Math.Round(Convert.ToDecimal(tp.ap_nooff / (1 + taxRate)), 4);
                        tp.ap_isback = "0";
                        if (tp.Update2(conn,tran,FormMain.user) == 0)
                        {
                            throw new Exception("更新未核销金额失败!");
                        }

                    }
                    else if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(dgvBase5["ap_offtax", i].Value.ToString()) >= 0 && dgvBase5["types", i].Value.ToString().Equals("0"))
                    {
                        anyApplied = true;
                        op_paycnname = dgvBase5["ap_settle", i].Value.ToString();
                        CollectionNo += dgvBase5["ap_serialnumber", i].Value.ToString() + "/";
                        currency = dgvBase5["ap_offcurrency", i].Value.ToString();
                        trd_oceanpay tv = new trd_oceanpay();
                        tv.op_id = Generic.ToInt32(dgvBase5["ap_id", i].Value.ToString());
                        tv.op_writeoff = Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString());//已经核销
                        tv.op_nooff = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString()) - Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString());//未核销金额
                        tv.op_thisoff = tv.op_nooff;
                        tv.op_offtaxmoney = tv.op_nooff;
                        decimal taxRate = Generic.ToDecimal(dgvBase5["ap_tax", i].Value.ToString().Replace("%", "")) / 100;
                        tv.op_noofftaxmoney = Math.Round(Convert.ToDecimal(tv.op_nooff / (1 + taxRate)), 4);
                        tv.op_isback = "0";
                        if (tv.Update2(conn,tran,FormMain.user) == 0)
                        {
                            throw new Exception("更新应收未核销金额失败!");
                        }
                    }
                }
                if (anyApplied)
                {
                    //添加核销单据信息
                    string serialnumber = "";
                    // wf decides the voucher kind: zero or above gives an "AP" prefix (payable),
                    // below zero gives "AR" (receivable). The prefix is followed by the two-digit
                    // year and month.
                    if (wf >= 0)//应付
                    {
                        string dateString = "AP" + DateTime.Now.ToString("yyMM");
                        // The highest existing number containing the prefix is read inside the
                        // transaction, so the read sees this transaction's own earlier writes.
                        DataTable dt = SqlHelper.DB_Select(conn, tran, "select max(payment_order) as payment_order from trd_haswriteoff "
                                                                                         + " where payment_order like '%" + dateString + "%'");
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            if (!"".Equals(dt.Rows[0]["payment_order"].ToString()))
                            {
                                // The prefix is cut off and the rest is taken as a counter. A
                                // stored counter of 0041 gives 42, padded with D4 to "0042". A
                                // counter that reaches five digits is appended unpadded.
                                string payment_order = dt.Rows[0]["payment_order"].ToString().Substring(dateString.Length);
                                //产生订单号
                                if (((Generic.ToInt32(payment_order) + 1)).ToString().Length > 4)
                                {
                                    serialnumber = dateString + (Generic.ToInt32(payment_order) + 1).ToString();
                                }
                                else
                                {
                                    serialnumber = dateString + (Generic.ToInt32(payment_order) + 1).ToString("D4");
                                }
                            }
                            else
                            {
                                // An empty maximum means no voucher with this prefix exists yet,
                                // so numbering starts at 0001.
                                serialnumber = dateString + "0001";
                            }
                        }
                        else
                        {
                            serialnumber = dateString + "0001";
                        }
                    }
                    else
                    {
                        string dateString = "AR" + DateTime.Now.ToString("yyMM");
                        DataTable dt = SqlHelper.DB_Select(conn, tran, "select max(payment_order) as payment_order from trd_haswriteoff "
                                                                                         + " where payment_order like '%" + dateString + "%'");
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            if (!"".Equals(dt.Rows[0]["payment_order"].ToString()))
                            {
                                // The fixed cut of 6 matches the length of "AR" plus four date
                                // digits, so this is the same cut as in the payable branch.
                                string payment_order = dt.Rows[0]["payment_order"].ToString().Substring(6);
                                //产生订单号
                                if (((Generic.ToInt32(payment_order) + 1)).ToString().Length > 4)
                                {
                                    serialnumber = dateString + (Generic.ToInt32(payment_order) + 1).ToString();
                                }
                                else
                                {
                                    serialnumber = dateString + (Generic.ToInt32(payment_order) + 1).ToString("D4");
                                }
                            }
                            else
                            {
                                serialnumber = dateString + "0001";
                            }
                        }
                        else
                        {
                            serialnumber = dateString + "0001";
                        }
                    }

                    writeOff = new trd_haswriteoff();
                    writeOff.op_id = 0;
                    writeOff.examine = "0";
                    writeOff.payment_order = serialnumber;
                    writeOff.set_object = op_paycnname;//结算对象
                    writeOff.currency = this.op_offcurrency.Text;//核销币种
                    writeOff.payment_date = this.op_setdate.Text;//核销日期
                    // The header amounts come from the form's text boxes, not from the grid rows.
                    // Generic.ToDecimal converts them.
                    writeOff.amount_money = Generic.ToDecimal(this.op_nooff.Text); //核销金额
                    writeOff.fina_expenses = Generic.ToDecimal(this.fina_expenses.Text); //转帐手续费
                    writeOff.exch_gains = Generic.ToDecimal(this.exch_gains.Text);
                    writeOff.taxes = Generic.ToDecimal(this.taxes.Text);
                    writeOff.tax_total = Generic.ToDecimal(this.total.Text);
                    writeOff.remarks = this.remarks.Text;
                    writeOff.handling = FormMain.user.staffcnname;
                    if (wf >= 0)
                    {
                        // The header type follows wf: "2" for a payable voucher and "1" for a
                        // receivable one. The detail lines below use the same codes, but decide
                        // them per row from types.
                        writeOff.payment_type = "2"; //Collection-Payment the type
                    }
                    else
                    {
                        writeOff.payment_type = "1"; //Collection-Payment the type
                    }
                    // CollectionNo always ends with "/" when anyApplied is true. The slash is
                    // trimmed here, and this is reached only inside the anyApplied branch, so the
                    // string is never empty at this point.
                    writeOff.serial_number = CollectionNo.Substring(0, CollectionNo.Length - 1);
                    writeOff.time_modifi = "";//修改时间
                    writeOff.modifier = ""; //修改人
                    writeOff.bank_account = this.op_payaccount.Text;//银行账号
                    writeOff.audit = ""; //审核人
                    writeOff.review_time = "";//审核时间
                    writeOff.trans_code = this.trans_code.Text;//交易代码
                    // The new header id links both the bank entry and every detail line to this
                    // voucher. A non-positive id aborts the whole posting.
                    resID = writeOff.Add(conn, tran, FormMain.user);
                    if (resID <= 0)
                    {
                        throw new Exception("添加已核销单据信息失败!");
                    }

                    //添加银行资金管理信息。
                    if (this.op_payaccount.Text != null && !"".Equals(this.op_payaccount.Text))
                    {
                        bankEntry = new trd_prepayment();
                        bankEntry.ha_id = resID;
                        bankEntry.tradedate = this.op_setdate.Text; //交易日期
                        bankEntry.tradecode = this.trans_code.Text;//交易代码
                        if (wf >= 0)
                        {
                            bankEntry.inout = "2"; //Income-Payment 标志
                        }
                        else
                        {
                            bankEntry.inout = "1"; //Collection-Payment 标志
                        }
                        // A payable voucher pays the total out; a receivable one takes it in.
                        bankEntry.depoamount = wf >= 0 ? 0 : Generic.ToDecimal(this.total.Text);//存入
                        bankEntry.amountspend = wf >= 0 ? Generic.ToDecimal(this.total.Text) : 0; //支出
                        bankEntry.currency = currency; //币种
                        bankEntry.origcurrbalance = 0;//账面原币余额


                        bankEntry.currencytax = Generic.ToDecimal(this.offtax.Text);
                        // The base-currency amount is the total multiplied by the form's rate. For
                        // example, a total of 1000 at rate 7.2 gives 7200.
                        bankEntry.currencyaccount = Generic.ToDecimal(this.total.Text) * bankEntry.currencytax;
                        bankEntry.currbalance = 0;

                        bankEntry.detail = this.remarks.Text; // 备注
                        bankEntry.description = ""; //摘要
                        bankEntry.banknote = ""; //水单号
                        bankEntry.reforderno = ""; //核销单号
                        bankEntry.release = ""; //发布
                        bankEntry.banknumber = this.op_payaccount.Text; //银行账号
                        bankEntry.branch = ""; //支 行
                        bankEntry.recenthuman = "";//	最近录入人
                        bankEntry.timemodifi = "";//修改日期
                        bankEntry.inputtime = "";//录入时间
                        bankEntry.inputpeople = "";//录入人
                        bankEntry.markcolor = "";//高亮显示

                        if (bankEntry.Add2(conn,tran,FormMain.user) == 0)
                        {
                            throw new Exception("添加银行资金管理信息失败.");
                        }
                    }


                }
                else
                {
                    // Nothing was applied, either because no row was ticked or because the ticked
                    // rows were all skipped above. The open transaction is rolled back before
                    // returning.
                    MessageBox.Show("请勾选数据!");
                    tran.Rollback();
                    return;
                }
                //添加核销单据明细。
                for (int i = 0; i < rowCount; i++)
                {
                    // Detail lines are written for every ticked row, including rows the first loop
                    // skipped for a negative rate or an unknown type. The stored amounts are the
                    // grid values from before this posting.
                    if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                    {
                        writeOffLine = new trd_haswriteoff_list();
                        writeOffLine.ha_id = resID;
                        writeOffLine.op_id = Generic.ToInt32(dgvBase5["ap_id", i].Value.ToString());
                        writeOffLine.serial_number = dgvBase5["ap_serialnumber", i].Value.ToString();
                        writeOffLine.payname = dgvBase5["ap_paycnname", i].Value.ToString();
                        writeOffLine.paymethod = this.op_settlemethod.Text;
                        writeOffLine.currency = dgvBase5["ap_currency", i].Value.ToString();
                        writeOffLine.payaccount = Generic.ToDecimal(dgvBase5["ap_taxsum", i].Value.ToString());//总额
                        writeOffLine.op_nooff = Generic.ToDecimal(dgvBase5["ap_nooff", i].Value.ToString());
                        writeOffLine.ap_thisoff = Generic.ToDecimal(dgvBase5["ap_thisoff", i].Value.ToString());//已经核销
                        writeOffLine.ap_offtax = Generic.ToDecimal(dgvBase5["ap_offtax", i].Value.ToString());
                        writeOffLine.ap_offcurrency = dgvBase5["ap_offcurrency", i].Value.ToString();//核销币种
                        writeOffLine.ap_offtaxmoney = Generic.ToDecimal(dgvBase5["ap_offtaxmoney", i].Value.ToString());
                        writeOffLine.ap_noofftaxmoney = Generic.ToDecimal(dgvBase5["ap_noofftaxmoney", i].Value.ToString());
                        // A types value of "1" marks the line as payable ("2"). Any other value
                        // marks it as receivable ("1").
                        if(dgvBase5["types", i].Value.ToString().Equals("1"))
                        {
                            writeOffLine.payment_type = "2";//应付
                        }
                        else
                        {
                            writeOffLine.payment_type = "1";//应收
                        }
                        writeOffLine.write_type = "";

                        if (writeOffLine.Add(conn,tran,FormMain.user) == 0)
                        {
                            throw new Exception("添加核销单据明细失败.");
                        }
                    }

                }
                // The success message and the form reset run only after Commit returns, so a
                // failed commit goes to the catch block with nothing shown as posted.
                tran.Commit();
                MessageBox.Show("费用核销成功");
                // Resetting wf to 0 makes the next voucher a payable one unless other code changes
                // wf again.
                wf = 0;
                exch_gains.Text = "0.000";
                fina_expenses.Text = "0.000";
                op_nooff.Text = "0.000";
                taxes.Text = "0.000";
                total.Text = "0.000";
                // The grid is rebound and the currency combo returns to its first item, so stale
                // amounts are not carried into the next write-off.
                dgvBind1();
                if (this.op_offcurrency.Items.Count > 0 )
                {
                    op_offcurrency.SelectedIndex = 0;
                }
                comboBoxEx4_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
            	// Rollback undoes every update and insert made on this transaction. The exception
            	// text is shown to the user.
            	tran.Rollback();
                MessageBox.Show("核销失败!"+ex);
                
            }
            finally
            {
                conn.Close();
            }
        }

        private void buttonX10_Click(object sender, EventArgs e)
        {
           
            //选择应收款
            int rowCount = dgvBase5.RowCount;
            // The ids are joined with commas and no trailing comma, for example "12,15".
            string ids = "";
            string sqlOp_settle = "";
            for (int i = 0; i < rowCount; i++)
            {
                if (Generic.ToBoolean(dgvBase5["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(ids))
                    {
                        ids = dgvBase5["ap_id", i].Value.ToString();
                    }
                    else
                    {
                        ids = ids + "," + dgvBase5["ap_id", i].Value.ToString();
                    }
                    if (dgvBase6.CurrentRow != null)
                    {
                        // The settle party is taken from the current row of dgvBase6, with quotes
                        // doubled, and wrapped in quotes for use as SQL text. It stays "" when the
                        // party grid has no current row, and only the ticked rows reach this line.
                        sqlOp_settle = "'" + dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value.ToString().Replace("'", "''") + "'";
                    }

                }
            }
            if (!"".Equals(ids))
            {
                // The dialog receives the selected ids, the quoted party and mode "2". Only an OK
                // result replaces dgvBase5's data with the dialog's table, after which the
                // currency handler refreshes the dependent values.
                CollectionPayWriteOff collectionPay = new CollectionPayWriteOff(ids, sqlOp_settle, "2");
                if (collectionPay.ShowDialog() == DialogResult.OK)
                {
                    dgvBase5.DataSource = collectionPay.dt;
                    comboBoxEx4_SelectedIndexChanged(null, null);
                }
            }
        }
    }
}
