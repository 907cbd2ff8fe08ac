/*
 * Writes the receivable fee rows of dgvBasepay and the payable fee rows of dgvBase6 to the
 * database, using the connection and transaction the caller passes in, and then records the lock
 * state of each side. save first checks both grids: an empty fee type or settling unit stops it
 * with a message box and result 0, and it offers to drop rows whose amount is zero. It then builds
 * one trd_oceanpay per receivable row and one trd_oceanpayable per payable row, adding new rows
 * and updating or copying stored ones, deletes the values listed in strreceive and strpayable, and
 * updates the trd_entrust state for stateid. It never commits or rolls back tran, so the caller
 * must do that based on the 1 or 0 it returns.
 */
namespace cn.tordelix.sky
{
    using cn.tordelix.data.ERPSystem;
    using cn.tordelix.data.sky;
    using DevComponents.DotNetBar;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class OceanpayFrm : FormBase
    {
        /// <summary>
        /// stateid goes onto every added row and keys the final entrust update, sm is stamped on
        /// every row as its serial number, and copy makes stored rows be added again rather than
        /// updated. A result of 0 can come after earlier rows were already written through tran.
        /// </summary>
        public int save(int stateid, string sm, bool copy, SqlConnection conn, SqlTransaction tran)
        {
            DataTable table = SqlHelper.DB_Select(conn, tran, "select ctr1 from trd_control", new SqlParameter[0]);
            bool flag = false;
            if ((table != null) && (table.Rows.Count > 0))
            {
                flag = Generic.ToBoolean(table.Rows[0]["ctr1"].ToString());
            }
            // index is shared by all four grid loops and is reset to 0 before each one.
            int index = 0;
            while (index < this.dgvBasepay.Rows.Count)
            {
                // Both checking loops finish before any fee row is written, so a missing fee type
                // or settling unit returns 0 before this method sends any write.
                if ("".Equals(this.dgvBasepay["op_payname", index].Value.ToString()))
                {
                    MessageBox.Show("应收费用类型必须输入!");
                    return 0;
                }
                if ("".Equals(this.dgvBasepay["op_settle", index].Value.ToString()))
                {
                    MessageBox.Show("结算单位必须输入!");
                    return 0;
                }
                // Thanks to the && the question is asked only for a zero amount, once per such
                // row. Answering No keeps the row, and it is then saved with a zero amount.
                if ((Generic.ToDecimal(this.dgvBasepay["op_paysum", index].Value.ToString()) == 0M) && (MessageBox.Show("有应收金额为零费用,是否自动删除!", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    // RemoveAt shifts the next row into the same index, so the loop continues
                    // without incrementing. For example, with zero-amount rows A at 0 and B at 1
                    // and Yes twice, A is removed, B moves to 0 and is checked next.
                    this.dgvBasepay.Rows.RemoveAt(index);
                    continue;
                }
                index++;
            }
            index = 0;
            // Applies the same three checks to the payable grid, reading the ap_ columns instead.
            while (index < this.dgvBase6.Rows.Count)
            {
                if ("".Equals(this.dgvBase6["ap_payname", index].Value.ToString()))
                {
                    MessageBox.Show("应付费用类型必须输入!");
                    return 0;
                }
                if ("".Equals(this.dgvBase6["ap_settle", index].Value.ToString()))
                {
                    MessageBox.Show("结算单位必须输入!");
                    return 0;
                }
                if ((Generic.ToDecimal(this.dgvBase6["ap_paysum", index].Value.ToString()) == 0M) && (MessageBox.Show("有应付金额为零费用,是否自动删除!", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes))
                {
                    this.dgvBase6.Rows.RemoveAt(index);
                    continue;
                }
                index++;
            }
            // With an empty grid the while loop would not run anyway, so this guard changes
            // nothing for zero rows.
            if (this.dgvBasepay.Rows.Count > 0)
            {
                index = 0;
                while (index < this.dgvBasepay.Rows.Count)
                {
                    trd_oceanpay pay = new trd_oceanpay();
                    pay.op_payname = this.dgvBasepay["op_payname", index].Value.ToString();
                    pay.op_paycnname = this.dgvBasepay["op_paycnname", index].Value.ToString();
                    pay.op_payenname = this.dgvBasepay["op_payenname", index].Value.ToString();
                    pay.op_settle = this.dgvBasepay["op_settle", index].Value.ToString();
                    pay.op_settlemethod = this.dgvBasepay["op_settlemethod", index].Value.ToString();
                    pay.op_currency = this.dgvBasepay["op_currency", index].Value.ToString();
                    pay.op_numbers = Generic.ToInt32(this.dgvBasepay["op_numbers", index].Value.ToString());
                    pay.op_price = Generic.ToDecimal(this.dgvBasepay["op_price", index].Value.ToString());
                    pay.op_paysum = Generic.ToDecimal(this.dgvBasepay["op_paysum", index].Value.ToString());
                    pay.op_tax = this.dgvBasepay["op_tax", index].Value.ToString();
                    pay.op_taxsum = Generic.ToDecimal(this.dgvBasepay["op_taxsum", index].Value.ToString());
                    pay.op_localtax = Generic.ToDecimal(this.dgvBasepay["op_localtax", index].Value.ToString());
                    pay.op_writeoff = Generic.ToDecimal(this.dgvBasepay["op_writeoff", index].Value.ToString());
                    pay.op_payaccount = this.dgvBasepay["op_payaccount", index].Value.ToString();
                    pay.op_description = this.dgvBasepay["op_description", index].Value.ToString();
                    // Only the exact cell text "已审" maps to "1". Any other text, including an
                    // empty cell, maps to "0".
                    if (this.dgvBasepay["op_auditstate", index].Value.ToString().Equals("已审"))
                    {
                        pay.op_auditstate = "1";
                    }
                    else
                    {
                        pay.op_auditstate = "0";
                    }
                    pay.op_accountno = this.dgvBasepay["op_accountno", index].Value.ToString();
                    pay.op_packtype = this.dgvBasepay["op_packtype", index].Value.ToString();
                    pay.op_boxtype = this.dgvBasepay["op_boxtype", index].Value.ToString();
                    pay.op_exchangecurrency = this.dgvBasepay["op_exchangecurrency", index].Value.ToString();
                    pay.op_exchangetax = Generic.ToDecimal(this.dgvBasepay["op_exchangetax", index].Value.ToString());
                    pay.op_print = this.dgvBasepay["op_print", index].Value.ToString();
                    pay.op_printtime = this.dgvBasepay["op_printtime", index].Value.ToString();
                    pay.op_belongfirm = this.dgvBasepay["op_belongfirm", index].Value.ToString();
                    pay.op_entryperson = this.dgvBasepay["op_entryperson", index].Value.ToString();
                    pay.op_entrytime = this.dgvBasepay["op_entrytime", index].Value.ToString();
                    pay.reoper = this.dgvBasepay["reoper", index].Value.ToString();
                    pay.reoperdate = this.dgvBasepay["reoperdate", index].Value.ToString();
                    pay.op_auditer = this.dgvBasepay["op_auditer", index].Value.ToString();
                    pay.op_audittime = this.dgvBasepay["op_audittime", index].Value.ToString();
                    // These values are fixed for every row and replace whatever the grid holds:
                    // the serial number from sm, type 0, blank text fields, op_isback "否" and
                    // op_spid 0.
                    pay.op_serialnumber = sm;
                    pay.op_types = 0;
                    pay.op_setdate = "";
                    pay.op_sealno = "";
                    pay.op_odrno = "";
                    pay.op_boxno = "";
                    pay.op_isback = "否";
                    pay.op_spmethod = "";
                    pay.op_spid = 0;
                    pay.op_finish = this.dgvBasepay["op_finish", index].Value.ToString();
                    // A positive op_id sends the row down the stored-row branch. Zero or a
                    // negative value sends it down the new-row branch.
                    if (Generic.ToInt32(this.dgvBasepay["op_id", index].Value.ToString()) > 0)
                    {
                        // For stored rows the write-off figures come from the grid.
                        // decimal.Round(x, 2) rounds halves to even, so 2.345 becomes 2.34 and
                        // 2.355 becomes 2.36. op_offtax is taken without rounding.
                        pay.op_nooff = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_nooff", index].Value.ToString()), 2);
                        pay.op_thisoff = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_thisoff", index].Value.ToString()), 2);
                        pay.op_offtax = Generic.ToDecimal(this.dgvBasepay["op_offtax", index].Value.ToString());
                        pay.op_offcurrency = this.dgvBasepay["op_offcurrency", index].Value.ToString();
                        pay.op_offtaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_offtaxmoney", index].Value.ToString()), 2);
                        pay.op_noofftaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_noofftaxmoney", index].Value.ToString()), 2);
                        pay.op_id = Generic.ToInt32(this.dgvBasepay["op_id", index].Value.ToString());
                        // In copy mode a stored row is added again under stateid, and op_id is
                        // still filled from the grid. Add must return a positive value, or the
                        // save stops with 0.
                        if (copy)
                        {
                            pay.op_stateid = stateid;
                            if (pay.Add(conn, tran, FormMain.user) <= 0)
                            {
                                return 0;
                            }
                        }
                        else if (pay.Update(conn, tran, FormMain.user) < 0)
                        {
                            // Update counts as failed only when it returns a negative value. A
                            // result of 0 lets the save go on, while Add needs a result above 0.
                            return 0;
                        }
                    }
                    else
                    {
                        // For a new row op_nooff, op_thisoff and op_offtaxmoney all take the
                        // rounded op_taxsum, and op_noofftaxmoney takes the rounded op_paysum. For
                        // example, paysum 100 and taxsum 106.005 give 106.00 three times and
                        // 100.00.
                        pay.op_nooff = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_taxsum", index].Value.ToString()), 2);
                        pay.op_thisoff = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_taxsum", index].Value.ToString()), 2);
                        pay.op_offtax = 0M;
                        pay.op_offcurrency = "";
                        pay.op_offtaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_taxsum", index].Value.ToString()), 2);
                        pay.op_noofftaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBasepay["op_paysum", index].Value.ToString()), 2);
                        // op_stateid is set only on the paths that call Add. The Update path
                        // leaves it unassigned on this object.
                        pay.op_stateid = stateid;
                        if (pay.Add(conn, tran, FormMain.user) <= 0)
                        {
                            return 0;
                        }
                    }
                    index++;
                }
            }
            if (this.dgvBase6.Rows.Count > 0)
            {
                index = 0;
                while (index < this.dgvBase6.Rows.Count)
                {
                    // Each payable row follows the same steps as a receivable row. It also reads
                    // ap_applypay, ap_applypaydate and ap_payapplicant. It fixes ap_spid and
                    // ap_commid at -1 where the receivable side uses op_spid 0, and it sets
                    // ap_iscommission to "否".
                    trd_oceanpayable payable = new trd_oceanpayable();
                    payable.ap_payname = this.dgvBase6["ap_payname", index].Value.ToString();
                    payable.ap_paycnname = this.dgvBase6["ap_paycnname", index].Value.ToString();
                    payable.ap_payenname = this.dgvBase6["ap_payenname", index].Value.ToString();
                    payable.ap_settle = this.dgvBase6["ap_settle", index].Value.ToString();
                    payable.ap_settlemethod = this.dgvBase6["ap_settlemethod", index].Value.ToString();
                    payable.ap_currency = this.dgvBase6["ap_currency", index].Value.ToString();
                    payable.ap_numbers = Generic.ToInt32(this.dgvBase6["ap_numbers", index].Value.ToString());
                    payable.ap_price = Generic.ToDecimal(this.dgvBase6["ap_price", index].Value.ToString());
                    payable.ap_paysum = Generic.ToDecimal(this.dgvBase6["ap_paysum", index].Value.ToString());
                    payable.ap_tax = this.dgvBase6["ap_tax", index].Value.ToString();
                    payable.ap_taxsum = Generic.ToDecimal(this.dgvBase6["ap_taxsum", index].Value.ToString());
                    payable.ap_localtax = Generic.ToDecimal(this.dgvBase6["ap_localtax", index].Value.ToString());
                    payable.ap_writeoff = Generic.ToDecimal(this.dgvBase6["ap_writeoff", index].Value.ToString());
                    payable.ap_payaccount = this.dgvBase6["ap_payaccount", index].Value.ToString();
                    payable.ap_applypay = this.dgvBase6["ap_applypay", index].Value.ToString();
                    payable.ap_applypaydate = this.dgvBase6["ap_applypaydate", index].Value.ToString();
                    payable.ap_description = this.dgvBase6["ap_description", index].Value.ToString();
                    if (this.dgvBase6["ap_auditstate", index].Value.ToString().Equals("已审"))
                    {
                        payable.ap_auditstate = "1";
                    }
                    else
                    {
                        payable.ap_auditstate = "0";
                    }
                    payable.ap_accountno = this.dgvBase6["ap_accountno", index].Value.ToString();
                    payable.ap_packtype = this.dgvBase6["ap_packtype", index].Value.ToString();
                    payable.ap_boxtype = this.dgvBase6["ap_boxtype", index].Value.ToString();
                    payable.ap_exchangecurrency = this.dgvBase6["ap_exchangecurrency", index].Value.ToString();
                    payable.ap_exchangetax = Generic.ToDecimal(this.dgvBase6["ap_exchangetax", index].Value.ToString());
                    payable.ap_print = this.dgvBase6["ap_print", index].Value.ToString();
                    payable.ap_printtime = this.dgvBase6["ap_printtime", index].Value.ToString();
                    payable.ap_belongfirm = this.dgvBase6["ap_belongfirm", index].Value.ToString();
                    payable.ap_entryperson = this.dgvBase6["ap_entryperson", index].Value.ToString();
                    payable.ap_entrytime = this.dgvBase6["ap_entrytime", index].Value.ToString();
                    payable.reoper = this.dgvBase6["reoper", index].Value.ToString();
                    payable.reoperdate = this.dgvBase6["reoperdate", index].Value.ToString();
                    payable.ap_auditer = this.dgvBase6["ap_auditer", index].Value.ToString();
                    payable.ap_audittime = this.dgvBase6["ap_audittime", index].Value.ToString();
                    payable.ap_payapplicant = this.dgvBase6["ap_payapplicant", index].Value.ToString();
                    payable.ap_serialnumber = sm;
                    payable.ap_types = 0;
                    payable.ap_setdate = "";
                    payable.ap_sealno = "";
                    payable.ap_odrno = "";
                    payable.ap_boxno = "";
                    payable.ap_isback = "否";
                    payable.ap_spmethod = "";
                    payable.ap_spid = -1;
                    payable.ap_iscommission = "否";
                    payable.ap_iscomm = "";
                    payable.ap_commid = -1;
                    payable.ap_finish = this.dgvBase6["ap_finish", index].Value.ToString();
                    // As on the receivable side, a positive ap_id marks a stored row, and copy
                    // decides between Add and Update.
                    if (Generic.ToInt32(this.dgvBase6["ap_id", index].Value.ToString()) > 0)
                    {
                        payable.ap_nooff = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_nooff", index].Value.ToString()), 2);
                        payable.ap_thisoff = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_thisoff", index].Value.ToString()), 2);
                        payable.ap_offtaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_offtaxmoney", index].Value.ToString()), 2);
                        payable.ap_noofftaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_noofftaxmoney", index].Value.ToString()), 2);
                        // ap_offtax is text here, copied from the cell as it stands, while the
                        // receivable op_offtax is a decimal.
                        payable.ap_offtax = this.dgvBase6["ap_offtax", index].Value.ToString();
                        payable.ap_offcurrency = this.dgvBase6["ap_offcurrency", index].Value.ToString();
                        payable.ap_id = Generic.ToInt32(this.dgvBase6["ap_id", index].Value.ToString());
                        if (copy)
                        {
                            payable.ap_stateid = stateid;
                            if (payable.Add(conn, tran, FormMain.user) <= 0)
                            {
                                return 0;
                            }
                        }
                        else if (payable.Update(conn, tran, FormMain.user) < 0)
                        {
                            // Same rule as for receivables: only a negative Update result stops
                            // the save.
                            return 0;
                        }
                    }
                    else
                    {
                        // New payable rows take their write-off figures the same way as new
                        // receivable rows: three from ap_taxsum and one from ap_paysum, each
                        // rounded to 2 places. ap_offtax gets the text "0.00" because the field is
                        // a string.
                        payable.ap_nooff = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_taxsum", index].Value.ToString()), 2);
                        payable.ap_thisoff = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_taxsum", index].Value.ToString()), 2);
                        payable.ap_offtaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_taxsum", index].Value.ToString()), 2);
                        payable.ap_noofftaxmoney = decimal.Round(Generic.ToDecimal(this.dgvBase6["ap_paysum", index].Value.ToString()), 2);
                        payable.ap_offtax = "0.00";
                        payable.ap_offcurrency = "";
                        payable.ap_stateid = stateid;
                        // The result is compared with <= 0 here, as in the receivable add and
                        // the copy path, so a negative result from this Add also stops
                        // the save.
                        if (payable.Add(conn, tran, FormMain.user) <= 0)
                        {
                            return 0;
                        }
                    }
                    index++;
                }
            }
            // Deletes run only after all adds and updates have succeeded. An empty strreceive
            // skips them. Otherwise the text is split on commas, so "7,9" is passed as the array
            // {"7", "9"}.
            if (0 < this.strreceive.Length)
            {
                trd_oceanpay pay2 = new trd_oceanpay();
                // op_types is set to 0 before Delete, the same type value given to every saved
                // receivable row.
                pay2.op_types = 0;
                if (!pay2.Delete(conn, tran, this.strreceive.Split(new char[] { ',' }), FormMain.user))
                {
                    return 0;
                }
            }
            // Same deletion step for payables: strpayable is split on commas and passed to Delete
            // with ap_types 0. A false result returns 0.
            if (0 < this.strpayable.Length)
            {
                trd_oceanpayable payable2 = new trd_oceanpayable();
                payable2.ap_types = 0;
                if (!payable2.Delete(conn, tran, this.strpayable.Split(new char[] { ',' }), FormMain.user))
                {
                    return 0;
                }
            }
            // Only the two state fields and e_statelistid are set on this object before
            // UpdateRPState is called.
            trd_entrust trd = new trd_entrust();
            // While the button still reads "锁定应收费用", the receivable state is written as "未完成". Any
            // other caption writes "已完成".
            if (this.btnclorec.Text.Equals("锁定应收费用"))
            {
                trd.e_recstate = "未完成";
            }
            else
            {
                trd.e_recstate = "已完成";
            }
            // The payable state is chosen the same way from btnclopay's caption.
            if (this.btnclopay.Text.Equals("锁定应付费用"))
            {
                trd.e_paystate = "未完成";
            }
            else
            {
                trd.e_paystate = "已完成";
            }
            // The update is keyed by the same stateid that was given to the added fee rows.
            trd.e_statelistid = stateid;
            // Here only a result of exactly 0 counts as failure. A negative result passes, which
            // differs from the Add checks above.
            if (trd.UpdateRPState(conn, tran, FormMain.user) == 0)
            {
                return 0;
            }
            // 1 is returned only after every validation, write, delete and state update above has
            // passed its check.
            return 1;
        }
    }
}
