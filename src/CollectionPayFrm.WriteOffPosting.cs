/*
 * Posts write-offs of receivable and payable charges from the dgvBase5 grid, and keeps the grid's
 * conversion columns in step with the chosen settlement currency. The posting handler works inside
 * one SQL transaction. It lowers each ticked charge's open balance, numbers and inserts a
 * trd_haswriteoff header, may record a bank movement in trd_prepayment, and then inserts one
 * trd_haswriteoff_list line per ticked row. The currency handler fills each row's rate and
 * converted amounts from trd_tax and puts the firm-currency rate in offtax, which posting later
 * reads; both the posting and the selection dialog call it again afterwards. A pager callback
 * pages posted write-offs from view_haswriteoff into dgvBase3.
 */
namespace cn.tordelix.sky
{
    using cn.tordelix.data.sky;
    using cn.tordelix.data.ERPSystem;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class CollectionPayFrm : FormBase
    {
        /// <summary>
        /// Posts the ticked rows as one write-off voucher. When Util.IsAudit returns true for the
        /// H_J2_6 code, the handler only shows a message and writes nothing. Otherwise every
        /// database write goes through the one connection and transaction opened here. A failure at
        /// any step therefore undoes the balance updates, header, bank record and detail lines
        /// together.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "H_J2_6"))
            {
                MessageBox.Show("权限不足!");
            }
            else
            {
                // These carry values out of the first loop. setObject, currency and offCurrency
                // end up with the values of the last posted row. serialNumber collects every
                // posted row's serial number, each followed by a slash. selected records whether
                // any row qualified.
                trd_haswriteoff writeOff = null;
                trd_haswriteoff_list writeOffItem = null;
                trd_prepayment prepayment = null;
                bool selected = false;
                string setObject = "";
                string currency = "";
                string serialNumber = "";
                string offCurrency = "";
                int writeOffId = 0;
                // The connection and transaction are opened before the try, so a failure here
                // reaches the caller rather than the catch below.
                SqlConnection cn = SqlHelper.getConnection();
                SqlTransaction tran = cn.BeginTransaction();
                try
                {
                    // First pass: each ticked row is posted against its source table according to
                    // types, 0 for trd_oceanpay and 1 for trd_oceanpayable. Rows of any other type
                    // are only checked against the amount limit.
                    int rowCount = this.dgvBase5.RowCount;
                    for (int i = 0; i < rowCount; i++)
                    {
                        trd_oceanpayable oceanPayable;
                        // A ticked line whose write-off exceeds its open amount, which the grid
                        // only warns about, stops the posting before an open balance goes below
                        // zero.
                        if (Generic.ToBoolean(this.dgvBase5["IsSelected", i].Value.ToString()) && Generic.ToDecimal(this.dgvBase5["op_thisoff", i].Value) > Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value))
                        {
                            throw new Exception("本次核销金额不能大于未核销金额!");
                        }
                        // The currency handler sets a rate of -1.00 when it finds no rate, and
                        // that fails the op_offtax test. Such a row updates no balance and does
                        // not set selected.
                        if ((Generic.ToBoolean(this.dgvBase5["IsSelected", i].Value.ToString()) && (Generic.ToDecimal(this.dgvBase5["op_offtax", i].Value.ToString()) >= decimal.Zero)) && this.dgvBase5["types", i].Value.ToString().Equals("0"))
                        {
                            // selected is set even when op_offtaxmoney is negative and the balance
                            // update below is skipped, so such a row still lets the voucher be
                            // created.
                            selected = true;
                            if (Generic.ToDecimal(this.dgvBase5["op_offtaxmoney", i].Value.ToString()) >= 0M)
                            {
                                setObject = this.dgvBase5["op_settle", i].Value.ToString();
                                serialNumber = serialNumber + this.dgvBase5["op_serialnumber", i].Value.ToString() + "/";
                                currency = this.op_offcurrency.Text;
                                offCurrency = this.dgvBase5["op_offcurrency", i].Value.ToString();
                                trd_oceanpay oceanPay = new trd_oceanpay();
                                oceanPay.op_id = Generic.ToInt32(this.dgvBase5["op_id", i].Value.ToString());
                                oceanPay.op_writeoff = Generic.ToDecimal(this.dgvBase5["op_thisoff", i].Value.ToString());
                                // The new open balance is the old one less this write-off, and the
                                // same figure becomes the default next write-off and the converted
                                // amount. Example: open 500 and this write-off 200 give op_nooff,
                                // op_thisoff and op_offtaxmoney of 300.
                                oceanPay.op_nooff = Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) - Generic.ToDecimal(this.dgvBase5["op_thisoff", i].Value.ToString());
                                oceanPay.op_thisoff = oceanPay.op_nooff;
                                oceanPay.op_offtaxmoney = oceanPay.op_nooff;
                                // op_tax holds a percentage such as "6%"; the sign is stripped and
                                // the value is divided by 100.
                                decimal taxRate = Generic.ToDecimal(this.dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100M;
                                // The open amount net of tax is the gross divided by one plus the
                                // rate, to four places. Example: 106 at 6% gives 106 / 1.06 =
                                // 100.0000.
                                oceanPay.op_noofftaxmoney = Math.Round(oceanPay.op_nooff.Value / (taxRate + 1M), 4);
                                oceanPay.op_isback = "0";
                                // A result of zero from Update2 aborts the whole posting through
                                // the catch below.
                                if (oceanPay.Update2(cn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("更新未核销金额失败!");
                                }
                            }
                            // A types 0 row ends here, so it never reaches the types 1 test.
                            continue;
                        }
                        // Same steps as the types 0 branch, but against trd_oceanpayable and its
                        // ap_ columns, with the grid's op_id carried into ap_id.
                        if ((Generic.ToBoolean(this.dgvBase5["IsSelected", i].Value.ToString()) && (Generic.ToDecimal(this.dgvBase5["op_offtax", i].Value.ToString()) >= decimal.Zero)) && this.dgvBase5["types", i].Value.ToString().Equals("1"))
                        {
                            selected = true;
                            if (Generic.ToDecimal(this.dgvBase5["op_offtaxmoney", i].Value.ToString()) >= 0M)
                            {
                                setObject = this.dgvBase5["op_settle", i].Value.ToString();
                                serialNumber = serialNumber + this.dgvBase5["op_serialnumber", i].Value.ToString() + "/";
                                currency = this.op_offcurrency.Text;
                                offCurrency = this.dgvBase5["op_offcurrency", i].Value.ToString();
                                oceanPayable = new trd_oceanpayable();
                                oceanPayable.ap_id = Generic.ToInt32(this.dgvBase5["op_id", i].Value.ToString());
                                oceanPayable.ap_writeoff = Generic.ToDecimal(this.dgvBase5["op_thisoff", i].Value.ToString());
                                oceanPayable.ap_nooff = Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) - Generic.ToDecimal(this.dgvBase5["op_thisoff", i].Value.ToString());
                                oceanPayable.ap_thisoff = oceanPayable.ap_nooff;
                                oceanPayable.ap_offtaxmoney = oceanPayable.ap_nooff;
                                decimal taxRate = Generic.ToDecimal(this.dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100M;
                                oceanPayable.ap_noofftaxmoney = Math.Round(oceanPayable.ap_nooff.Value / (taxRate + 1M), 4);
                                oceanPayable.ap_isback = "0";
                                if (oceanPayable.Update2(cn, tran, FormMain.user) == 0)
                                {
                                    throw new Exception("更新未核销金额失败!");
                                }
                            }
                        }
                    }
                    // The sign of wf picks the voucher kind: zero or more gives an AR number and
                    // payment type 1; less than zero gives AP and type 2.
                    if (selected)
                    {
                        DataTable table;
                        string orderPrefix;
                        string paymentOrder = "";
                        if (this.wf >= decimal.Zero)
                        {
                            // A voucher number is the two-letter kind, the two-digit year and
                            // month, then a sequence that restarts each month. The highest
                            // existing number containing that prefix is read inside the same
                            // transaction.
                            orderPrefix = "AR" + DateTime.Now.ToString("yyMM");
                            table = SqlHelper.DB_Select(cn, tran, "select max(payment_order) as payment_order from trd_haswriteoff where payment_order like @payment_order", new SqlParameter[] { new SqlParameter("@payment_order", "%" + orderPrefix + "%") });
                            if ((table != null) && (table.Rows.Count > 0))
                            {
                                // When nothing matches, the max comes back as NULL, which converts
                                // to an empty string, and the month starts at 0001.
                                if (!"".Equals(table.Rows[0]["payment_order"].ToString()))
                                {
                                    // The prefix is six characters, so Substring(6) leaves the
                                    // sequence. Example: a highest number ending in 0012 gives 13,
                                    // padded to 0013. A sequence past 9999 is appended unpadded,
                                    // so 9999 becomes 10000.
                                    string lastNumber = table.Rows[0]["payment_order"].ToString().Substring(6);
                                    if ((Generic.ToInt32(lastNumber) + 1).ToString().Length > 4)
                                    {
                                        paymentOrder = orderPrefix + (Generic.ToInt32(lastNumber) + 1);
                                    }
                                    else
                                    {
                                        paymentOrder = orderPrefix + (Generic.ToInt32(lastNumber) + 1).ToString("D4");
                                    }
                                }
                                else
                                {
                                    paymentOrder = orderPrefix + "0001";
                                }
                            }
                            else
                            {
                                paymentOrder = orderPrefix + "0001";
                            }
                        }
                        else
                        {
                            // Same numbering as the AR branch, with the AP prefix.
                            orderPrefix = "AP" + DateTime.Now.ToString("yyMM");
                            table = SqlHelper.DB_Select(cn, tran, "select max(payment_order) as payment_order from trd_haswriteoff where payment_order like @payment_order", new SqlParameter[] { new SqlParameter("@payment_order", "%" + orderPrefix + "%") });
                            if ((table != null) && (table.Rows.Count > 0))
                            {
                                if (!"".Equals(table.Rows[0]["payment_order"].ToString()))
                                {
                                    string lastNumber = table.Rows[0]["payment_order"].ToString().Substring(6);
                                    if ((Generic.ToInt32(lastNumber) + 1).ToString().Length > 4)
                                    {
                                        paymentOrder = orderPrefix + (Generic.ToInt32(lastNumber) + 1);
                                    }
                                    else
                                    {
                                        paymentOrder = orderPrefix + (Generic.ToInt32(lastNumber) + 1).ToString("D4");
                                    }
                                }
                                else
                                {
                                    paymentOrder = orderPrefix + "0001";
                                }
                            }
                            else
                            {
                                paymentOrder = orderPrefix + "0001";
                            }
                        }
                        // The header takes its amounts from the form's summary boxes, not from the
                        // grid rows. op_id is 0 and examine starts at "0".
                        writeOff = new trd_haswriteoff();
                        writeOff.op_id = 0;
                        writeOff.examine = "0";
                        writeOff.payment_order = paymentOrder;
                        writeOff.set_object = setObject;
                        writeOff.currency = currency;
                        writeOff.payment_date = this.op_setdate.Text;
                        writeOff.amount_money = Generic.ToDecimal(this.op_nooff.Text);
                        writeOff.fina_expenses = Generic.ToDecimal(this.fina_expenses.Text);
                        writeOff.exch_gains = Generic.ToDecimal(this.exch_gains.Text);
                        writeOff.taxes = Generic.ToDecimal(this.taxes.Text);
                        writeOff.tax_total = Generic.ToDecimal(this.total.Text);
                        writeOff.remarks = this.remarks.Text;
                        writeOff.handling = FormMain.user.staffcnname;
                        if (this.wf >= decimal.Zero)
                        {
                            writeOff.payment_type = "1";
                        }
                        else
                        {
                            writeOff.payment_type = "2";
                        }
                        // This drops the trailing slash left by the first loop, so the serial
                        // numbers end up joined by slashes, for example "A1/A2".
                        writeOff.serial_number = serialNumber.Substring(0, serialNumber.Length - 1);
                        writeOff.time_modifi = "";
                        writeOff.modifier = "";
                        writeOff.bank_account = this.op_payaccount.Text;
                        writeOff.audit = "";
                        writeOff.review_time = "";
                        writeOff.trans_code = this.trans_code.Text;
                        // Add returns the new header id, which links the bank record and every
                        // detail line; a zero id aborts the posting.
                        writeOffId = writeOff.Add(cn, tran, FormMain.user);
                        if (writeOffId == 0)
                        {
                            throw new Exception("已核销单据新增失败!");
                        }
                        // A bank movement is recorded only when a bank account is entered; without
                        // one the voucher posts with no trd_prepayment row.
                        if ((this.op_payaccount.Text != null) && !"".Equals(this.op_payaccount.Text))
                        {
                            // offtax holds the firm-currency rate computed by the currency
                            // handler. That value is 0 when no firm currency was read and -1 when
                            // no rate row was found, and it is stored as given.
                            decimal exchangeRate = Generic.ToDecimal(this.offtax.Text.Trim());
                            prepayment = new trd_prepayment();
                            prepayment.ha_id = writeOffId;
                            prepayment.tradedate = this.op_setdate.Text;
                            prepayment.tradecode = this.trans_code.Text;
                            if (this.wf >= decimal.Zero)
                            {
                                prepayment.inout = "1";
                            }
                            else
                            {
                                prepayment.inout = "2";
                            }
                            // A receivable voucher takes the total in; a payable one pays it out.
                            prepayment.depoamount = this.wf >= decimal.Zero ? Generic.ToDecimal(this.total.Text) : decimal.Zero;
                            prepayment.amountspend = this.wf >= decimal.Zero ? decimal.Zero : Generic.ToDecimal(this.total.Text);
                            // The movement is in the settlement currency of the last posted row.
                            prepayment.currency = offCurrency;
                            prepayment.origcurrbalance = decimal.Zero;
                            prepayment.currencytax = exchangeRate;
                            // The amount in firm currency is the total times the firm rate shown
                            // in offtax. Example: a total of 200 at a rate of 7.1 gives 1420.
                            prepayment.currencyaccount = exchangeRate * Generic.ToDecimal(this.total.Text);
                            prepayment.currbalance = decimal.Zero;
                            prepayment.detail = this.remarks.Text;
                            prepayment.description = "";
                            prepayment.banknote = "";
                            prepayment.reforderno = "";
                            prepayment.release = "";
                            prepayment.banknumber = this.op_payaccount.Text;
                            prepayment.branch = "";
                            prepayment.recenthuman = "";
                            prepayment.timemodifi = "";
                            prepayment.inputtime = "";
                            prepayment.inputpeople = "";
                            prepayment.markcolor = "";
                            if (prepayment.Add2(cn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("添加银行资金管理信息失败.");
                            }
                        }
                    }
                    else
                    {
                        // When no row qualified, the transaction is rolled back and the method
                        // returns before the grid is reloaded; the finally block still closes the
                        // connection.
                        MessageBox.Show("请勾选数据!");
                        tran.Rollback();
                        return;
                    }
                    // This loop adds a detail line for every ticked row, whatever its rate or
                    // type. Rows skipped above for a negative rate still get a line.
                    for (int j = 0; j < rowCount; j++)
                    {
                        if (Generic.ToBoolean(this.dgvBase5["IsSelected", j].Value.ToString()))
                        {
                            writeOffItem = new trd_haswriteoff_list();
                            // Each line points at the header through writeOffId. It copies the
                            // grid values as they stand, so op_nooff is the open amount before
                            // this posting.
                            writeOffItem.ha_id = writeOffId;
                            writeOffItem.op_id = Generic.ToInt32(this.dgvBase5["op_id", j].Value.ToString());
                            writeOffItem.serial_number = this.dgvBase5["op_serialnumber", j].Value.ToString();
                            writeOffItem.payname = this.dgvBase5["op_paycnname", j].Value.ToString();
                            writeOffItem.paymethod = this.op_settlemethod.Text;
                            writeOffItem.currency = this.dgvBase5["op_currency", j].Value.ToString();
                            writeOffItem.payaccount = Generic.ToDecimal(this.dgvBase5["op_taxsum", j].Value.ToString());
                            writeOffItem.op_nooff = Generic.ToDecimal(this.dgvBase5["op_nooff", j].Value.ToString());
                            writeOffItem.ap_thisoff = Generic.ToDecimal(this.dgvBase5["op_thisoff", j].Value.ToString());
                            writeOffItem.ap_offtax = Generic.ToDecimal(this.dgvBase5["op_offtax", j].Value.ToString());
                            writeOffItem.ap_offcurrency = this.dgvBase5["op_offcurrency", j].Value.ToString();
                            writeOffItem.ap_offtaxmoney = Generic.ToDecimal(this.dgvBase5["op_offtaxmoney", j].Value.ToString());
                            writeOffItem.ap_noofftaxmoney = Generic.ToDecimal(this.dgvBase5["op_noofftaxmoney", j].Value.ToString());
                            // types 0 becomes payment type 1, and any other value becomes payment
                            // type 2.
                            if (this.dgvBase5["types", j].Value.ToString().Equals("0"))
                            {
                                writeOffItem.payment_type = "1";
                            }
                            else
                            {
                                writeOffItem.payment_type = "2";
                            }
                            writeOffItem.write_type = "";
                            if (writeOffItem.Add(cn, tran, FormMain.user) == 0)
                            {
                                throw new Exception("添加已核销单据明细失败.");
                            }
                        }
                    }
                    // The transaction is committed only after every line is in. The summary boxes
                    // and wf are then cleared for the next voucher.
                    tran.Commit();
                    MessageBox.Show("费用核销成功");
                    this.wf = decimal.Zero;
                    this.exch_gains.Text = "0.000";
                    this.fina_expenses.Text = "0.000";
                    this.total.Text = "0.000";
                    this.op_nooff.Text = "0.00";
                    this.taxes.Text = "0.00";
                }
                catch (Exception exception)
                {
                    // Any failure, including the checks thrown above, rolls back every write in
                    // this posting and shows the exception text.
                    tran.Rollback();
                    MessageBox.Show("核销失败!" + exception);
                }
                finally
                {
                    cn.Close();
                }
                // The pager is rebound so the list reflects the committed state, and the
                // conversions are then recomputed for the rebound rows.
                if (this.op_offcurrency.Items.Count > 0)
                {
                    // This block runs after a caught failure as well as after a commit, and it
                    // resets the settlement currency to the first entry.
                    this.op_offcurrency.SelectedIndex = 0;
                }
                this.pager2.PageCurrent = 1;
                this.pager2.Bind();
                // Setting SelectedIndex raises the change event only when the index actually
                // changes, so the handler is also called directly.
                this.op_offcurrency_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Opens the CollectionPayWriteOff dialog for the ticked rows and, on OK, replaces the
        /// grid's data with the dialog's table. The ids of the ticked rows are joined with commas,
        /// for example 12,15,20. The settlement object comes from dgvBase6's current row, wrapped
        /// in single quotes, or stays empty if that grid has no current row. When nothing is
        /// ticked, no dialog opens.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            int rowCount = this.dgvBase5.RowCount;
            string ids = "";
            string settle = "";
            for (int i = 0; i < rowCount; i++)
            {
                if (Generic.ToBoolean(this.dgvBase5["IsSelected", i].Value.ToString()))
                {
                    if ("".Equals(ids))
                    {
                        ids = this.dgvBase5["op_id", i].Value.ToString();
                    }
                    else
                    {
                        ids = ids + "," + this.dgvBase5["op_id", i].Value.ToString();
                    }
                    if (null != this.dgvBase6.CurrentRow)
                    {
                        // The same current row is read for each ticked row, so settle ends up
                        // holding one value.
                        settle = "'" + this.dgvBase6["op_settle", this.dgvBase6.CurrentRow.Index].Value.ToString() + "'";
                    }
                }
            }
            if (!"".Equals(ids))
            {
                CollectionPayWriteOff writeOffForm = new CollectionPayWriteOff(ids, settle, "1");
                if (writeOffForm.ShowDialog() == DialogResult.OK)
                {
                    this.dgvBase5.DataSource = writeOffForm.dt;
                    // The new rows get their conversions recomputed for the currency now selected.
                    this.op_offcurrency_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Recomputes each grid row for the settlement currency in op_offcurrency, then puts the
        /// firm-currency rate in offtax and calls selectWriteOff. It opens its own connection with
        /// no transaction, and the other handlers call it with null arguments.
        /// </summary>
        private void op_offcurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rowCount = this.dgvBase5.RowCount;
            SqlConnection conn = null;
            try
            {
                conn = SqlHelper.getConnection();
                for (int i = 0; i < rowCount; i++)
                {
                    DataTable table = null;
                    // The target currency is written into the row first, and the comparisons below
                    // read it back from the row.
                    this.dgvBase5["op_offcurrency", i].Value = this.op_offcurrency.Text;
                    // When both currencies are the same, the rate is 1.00 and the whole open
                    // amount becomes this write-off.
                    if (this.dgvBase5["op_currency", i].Value.ToString().Equals(this.dgvBase5["op_offcurrency", i].Value.ToString()))
                    {
                        this.dgvBase5["op_offtax", i].Value = "1.00";
                        this.dgvBase5["op_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()), 2);
                        this.dgvBase5["op_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()), 2);
                        this.dgvBase5["op_thisoff", i].Value = Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString());
                        decimal taxRate = Generic.ToDecimal(this.dgvBase5["op_tax", i].Value.ToString().Replace("%", "")) / 100M;
                        // This overwrites the value set two lines up with the amount net of tax,
                        // to two places. Example: 212 at 6% gives 200.00.
                        this.dgvBase5["op_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value) / (taxRate + 1M), 2);
                        continue;
                    }
                    // A rate row matches the currency pair in either direction, and its enddate
                    // must fall after the e_operdate of the row's serial number in view_oceanair.
                    // Only the first matching row is used.
                    string sql = "select * from trd_tax where ((oldcurrency=@currency and sucurrency=@offcurrency) or (oldcurrency=@offcurrency and sucurrency=@currency)) and enddate>(select e_operdate from view_oceanair where serialnumber=@serialnumber)";
                    SqlParameter[] parameters = new SqlParameter[]
                    {
                        new SqlParameter("@currency", this.dgvBase5["op_currency", i].Value.ToString()),
                        new SqlParameter("@offcurrency", this.dgvBase5["op_offcurrency", i].Value.ToString()),
                        new SqlParameter("@serialnumber", this.dgvBase5["op_serialnumber", i].Value.ToString())
                    };
                    table = SqlHelper.DB_Select(conn, sql, parameters);
                    if ((table != null) && (table.Rows.Count > 0))
                    {
                        // trd_tax stores a rate as tax per basecount units. Example: tax 710 and
                        // basecount 100 give a rate of 7.1 and an inverse of 0.1408 (100 / 710 to
                        // four places).
                        decimal rate = Math.Round(Generic.ToDecimal(table.Rows[0]["tax"].ToString()) / Generic.ToDecimal(table.Rows[0]["basecount"].ToString()), 4);
                        decimal inverseRate = Math.Round(Generic.ToDecimal(table.Rows[0]["basecount"].ToString()) / Generic.ToDecimal(table.Rows[0]["tax"].ToString()), 4);
                        // When the target currency is the pair's oldcurrency the inverse is used,
                        // otherwise the rate. Example: an open 100 converted at 7.1 gives 710.00,
                        // and at 0.1408 it gives 14.08.
                        if (this.dgvBase5["op_offcurrency", i].Value.ToString().Equals(table.Rows[0]["oldcurrency"].ToString()))
                        {
                            this.dgvBase5["op_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) * inverseRate, 2);
                            this.dgvBase5["op_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) * inverseRate, 2);
                            this.dgvBase5["op_thisoff", i].Value = Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString());
                            this.dgvBase5["op_offtax", i].Value = Math.Round(inverseRate, 4);
                        }
                        else
                        {
                            this.dgvBase5["op_offtaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) * rate, 2);
                            this.dgvBase5["op_noofftaxmoney", i].Value = Math.Round(Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString()) * rate, 2);
                            this.dgvBase5["op_thisoff", i].Value = Generic.ToDecimal(this.dgvBase5["op_nooff", i].Value.ToString());
                            this.dgvBase5["op_offtax", i].Value = Math.Round(rate, 4);
                        }
                        continue;
                    }
                    // When no rate is found, only op_offtax is set, to -1.00, which the posting's
                    // op_offtax test excludes; the row's other amounts keep their earlier values.
                    this.dgvBase5["op_offtax", i].Value = "-1.00";
                }
                // firmRate stays 0 when trd_firmdata returns no row. It is 1 when the settlement
                // currency is the firm currency, the looked-up rate or its inverse otherwise, and
                // -1 when no rate row exists. This lookup, unlike the one per row, has no date
                // limit.
                decimal firmRate = decimal.Zero;
                DataTable firmTable = SqlHelper.DB_Select(conn, "select firmcurrency from trd_firmdata", new SqlParameter[0]);
                if (firmTable != null)
                {
                    if (firmTable.Rows.Count > 0)
                    {
                        if (this.op_offcurrency.Text.Trim().Equals(firmTable.Rows[0]["firmcurrency"].ToString()))
                        {
                            firmRate = 1M;
                        }
                        else
                        {
                            SqlParameter[] rateParameters = new SqlParameter[]
                            {
                                new SqlParameter("@offcurrency", this.op_offcurrency.Text),
                                new SqlParameter("@firmcurrency", firmTable.Rows[0]["firmcurrency"].ToString())
                            };
                            DataTable rateTable = SqlHelper.DB_Select(conn, "select * from trd_tax where ((oldcurrency=@offcurrency and sucurrency=@firmcurrency) or (oldcurrency=@firmcurrency and sucurrency=@offcurrency))", rateParameters);
                            if ((rateTable != null) && (rateTable.Rows.Count > 0))
                            {
                                // Here tax/basecount applies when the settlement currency is the
                                // pair's oldcurrency, the opposite direction from the loop over
                                // rows.
                                if (this.op_offcurrency.Text.Equals(rateTable.Rows[0]["oldcurrency"].ToString()))
                                {
                                    firmRate = Math.Round(Generic.ToDecimal(rateTable.Rows[0]["tax"]) / Generic.ToDecimal(rateTable.Rows[0]["basecount"]), 4);
                                }
                                else
                                {
                                    firmRate = Math.Round(Generic.ToDecimal(rateTable.Rows[0]["basecount"]) / Generic.ToDecimal(rateTable.Rows[0]["tax"]), 4);
                                }
                            }
                            else
                            {
                                firmRate = -1M;
                            }
                        }
                    }
                }
                // The posting stores this rate with the bank record and multiplies it by the
                // total.
                this.offtax.Text = firmRate.ToString();
                // selectWriteOff runs only if every step above succeeded. Any exception ends the
                // pass with no message, and rows already converted keep their new values.
                this.selectWriteOff();
            }
            catch
            {
            }
            finally
            {
                // conn stays null if getConnection itself failed, so it is checked before closing.
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Paging callback for pager3: it rebinds the requested page and returns the total row
        /// count from dgvBind2.
        /// </summary>
        private int pager3_EventPaging(cn.tordelix.sky.MyControl.EventPagingArg e)
        {
            return this.dgvBind2();
        }

        /// <summary>
        /// Loads one page of view_haswriteoff, newest id first and filtered by strWhere3, into
        /// pager3's binding source and dgvBase3. The page number comes from pager3 and the size
        /// from PageSize. The query's TotalCount is returned to the paging callback.
        /// </summary>
        private int dgvBind2()
        {
            cn.tordelix.sky.MyControl.PageData data = new cn.tordelix.sky.MyControl.PageData();
            data.TableName = "view_haswriteoff";
            data.PrimaryKey = "id";
            data.OrderStr = " id desc ";
            data.PageIndex = this.pager3.PageCurrent;
            data.PageSize = this.PageSize;
            data.QueryCondition = this.strWhere3;
            data.QueryFieldName = "*";
            data.SortType = 2;
            DataTable table = data.QueryDataTable().Tables[0];
            this.pager3.bindingSource.DataSource = table;
            this.pager3.bindingNavigator.BindingSource = this.pager3.bindingSource;
            this.pager3.PageSize = data.PageSize;
            this.dgvBase3.DataBind(this.pager3.bindingSource);
            return data.TotalCount;
        }
    }
}
