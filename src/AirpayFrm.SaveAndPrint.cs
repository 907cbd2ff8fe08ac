/*
 * Serves the receivable grid (dgvBasepay, columns prefixed op_, saved as trd_oceanpay) and the
 * payable grid (dgvBase6, prefixed ap_, saved as trd_oceanpayable) of one job. It sums both grids
 * per currency for a summary dialog, appends a charge picked from trd_aircost_otherpay to the dt2
 * table, and checks both grids before writing them inside a connection and transaction supplied by
 * the caller. It also locks or unlocks the editing controls and builds the print table. The
 * methods share form state: the serialnumber field, the comma-separated deletion lists strreceive
 * and strpayable, and the two finish buttons, whose caption text also serves as the finish state.
 * btngetpay_Click needs a serial number in txtserialnumber first, and setserialnumber fills it
 * from the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data;
using System.Data.SqlClient;
using cn.tordelix.data.sky;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {

        /// <summary>
        /// 汇总应收币制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btncurrentlr_Click(object sender, EventArgs e)
        {
            // Collects each currency once, in first-seen order, receivable grid first. Index i
            // here is also the row index used in dt below.
            List<string> lstrec = new List<string>();
            DataTable dt = new DataTable();
            DataColumn currency = new DataColumn("currency", typeof(string));
            DataColumn rec = new DataColumn("rec", typeof(decimal));
            DataColumn pay = new DataColumn("pay", typeof(decimal));
            // notaxlr, taxlr and tax are never filled in this method, so they stay DBNull when the
            // table is handed to CurrentOdrlr.
            DataColumn notaxlr = new DataColumn("notaxlr", typeof(decimal));
            DataColumn taxrec = new DataColumn("taxrec", typeof(decimal));
            DataColumn taxpay = new DataColumn("taxpay", typeof(decimal));
            DataColumn taxlr = new DataColumn("taxlr", typeof(decimal));
            DataColumn tax = new DataColumn("tax", typeof(decimal));
            dt.Columns.Add(currency);
            dt.Columns.Add(rec);
            dt.Columns.Add(pay);
            dt.Columns.Add(notaxlr);
            dt.Columns.Add(taxrec);
            dt.Columns.Add(taxpay);
            dt.Columns.Add(taxlr);
            dt.Columns.Add(tax);
            for (int i = 0; i < dgvBasepay.Rows.Count; i++)
            {
                //判断币制是否包含
                if (!lstrec.Contains(dgvBasepay["op_currency", i].Value.ToString()))
                {
                    lstrec.Add(dgvBasepay["op_currency", i].Value.ToString());
                }
            }
            for (int i = 0; i < dgvBase6.Rows.Count; i++)
            {
               
                //判断币制是否包含
                if (!lstrec.Contains(dgvBase6["ap_currency", i].Value.ToString()))
                {
                    lstrec.Add(dgvBase6["ap_currency", i].Value.ToString());
                }
                
            }

            // One row per currency, added in the same order, so dt.Rows[i] always matches
            // lstrec[i].
            for(int i=0;i<lstrec.Count;i++)
            {
                dt.Rows.Add();
                dt.Rows[i]["currency"] = lstrec[i];
            }
           
            decimal dectotalrecsum = 0;//总应收
            decimal dectotaltaxrecsum = 0;//应收总税
            // For each currency, every receivable row is scanned and its amount and tax-inclusive
            // amount are added up. Example: receivables USD 100, CNY 50, USD 20 and one payable
            // EUR 30 give the list [USD, CNY, EUR]. rec is then USD 120, CNY 50 and EUR 0, because
            // a currency found only in payables matches no receivable row.
            for (int i = 0; i < lstrec.Count; i++)
            {
                for (int j = 0; j < dgvBasepay.Rows.Count; j++)
                {
                    if (lstrec[i].Equals(dgvBasepay["op_currency", j].Value.ToString()))
                    {
                        dectotalrecsum = dectotalrecsum + Generic.ToDecimal(dgvBasepay["op_paysum", j].Value.ToString());
                        dectotaltaxrecsum = dectotaltaxrecsum + Generic.ToDecimal(dgvBasepay["op_taxsum", j].Value.ToString());
                    }

                }
                dt.Rows[i]["rec"] = dectotalrecsum;
                dt.Rows[i]["taxrec"] = dectotaltaxrecsum;
                // Resetting here keeps one currency's total from carrying into the next row.
                dectotalrecsum =0m;
                dectotaltaxrecsum = 0m;            
            }

            decimal dectotalpaysum = 0;//总应付
            decimal dectotaltaxpaysum = 0;//应付总税
            // Same per-currency scan over the payable grid. A currency found only in receivables
            // gets pay 0.
            for (int i = 0; i < lstrec.Count; i++)
            {
                for (int j = 0; j < dgvBase6.Rows.Count; j++)
                {
                    if (lstrec[i].Equals(dgvBase6["ap_currency", j].Value.ToString()))
                    {
                        dectotalpaysum = dectotalpaysum + Generic.ToDecimal(dgvBase6["ap_paysum", j].Value.ToString());
                        dectotaltaxpaysum = dectotaltaxpaysum + Generic.ToDecimal(dgvBase6["ap_taxsum", j].Value.ToString());
                    }

                }
                dt.Rows[i]["pay"] = dectotalpaysum;
                dt.Rows[i]["taxpay"] = dectotaltaxpaysum;
                dectotalpaysum = 0m;
                dectotaltaxpaysum = 0m;
            }
            // The dialog is modal, so the click handler ends only after it closes.
            CurrentOdrlr s = new CurrentOdrlr(dt, operdate);
            s.ShowDialog();
        
        }

         /// <summary>
        /// 从应付账单中获取内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngetpay_Click(object sender, EventArgs e)
        {
            // A true result from IsAudit blocks the action. setReadOnly uses the same code to make
            // dgvBase6 read-only.
            if (Util.IsAudit(FormMain.user.audit, "G_H7_7"))
            {
                MessageBox.Show("权限不足!!");
                return;
            }
            // Checks the text box, not the serialnumber field, so setserialnumber or the user must
            // have filled it.
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            GetAirChargeFrm getairchargepay = new GetAirChargeFrm();
            getairchargepay.ShowDialog();
            // An empty id from the picker means nothing was chosen, and no row is added.
            if (!"".Equals(getairchargepay.id))
            {
                //trd_aircost_otherpay
                DataTable dt = SqlHelper.DB_Select("select * from trd_aircost_otherpay where aoid=@aoid", new SqlParameter("@aoid", getairchargepay.id));
                // A null result ends the handler quietly. Otherwise only the first returned row is
                // used.
                if (dt == null)
                {
                    return;
                }

                // The values must match dt2's column order position by position. Quantity 1, price
                // and amount from ao_account, tax rate "0.00%", tax from ao_tax, state "未审"; the
                // first 0 is the id, which save treats as a new row to insert.
                dt2.Rows.Add(new object[] { false, 0, dt.Rows[0]["ao_paycodename"].ToString(), dt.Rows[0]["ao_payname"].ToString(), "", "", "", dt.Rows[0]["ao_currency"].ToString(), 1,
                            Generic.ToDecimal(dt.Rows[0]["ao_account"].ToString()),Generic.ToDecimal(dt.Rows[0]["ao_account"].ToString()), "0.00%", 0d, Generic.ToDecimal(dt.Rows[0]["ao_tax"].ToString()), 0d,
                            "", "", "", "", "未审", "", "", "", "", 0d, "", "", "", "", "", "", "", "", "1" });
            }
           
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="stateid"></param>
        /// <param name="copy"></param>
        /// <param name="conn"></param>
        /// <param name="tran"></param>
        /// <returns></returns>
        public int save(int stateid, string sm, bool copy, SqlConnection conn, SqlTransaction tran)
        {
            // Box number (none for air) and order number (main plus house order joined with no separator) are
            // copied onto every saved line; if no shipment row exists, both stay empty.
            DataTable dt4 = SqlHelper.DB_Select(conn, tran, "select '' as e_boxno,a_odrnos as e_odrnomb,a_odrnohb as e_odrnohb from trd_airentrust where a_serialnumber=@serialnumber", new SqlParameter("@serialnumber", serialnumber ?? ""));
           string strboxno = "";
            string strodrno = "";
           if (dt4.Rows.Count > 0)
            {
                strboxno=dt4.Rows[0]["e_boxno"].ToString();
                strodrno = dt4.Rows[0]["e_odrnomb"].ToString()+dt4.Rows[0]["e_odrnohb"].ToString();
            }
            // Both grids are checked before any row is written. A missing charge type or
            // settlement unit returns 0 before this method has saved anything.
            if (dgvBasepay.Rows.Count > 0)
            {
                for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                {
                    if ("".Equals(dgvBasepay["op_payname", i].Value.ToString()))
                    {
                        MessageBox.Show("应收费用类型必须输入!");
                        return 0;
                    }
                    if ("".Equals(dgvBasepay["op_settle", i].Value.ToString()))
                    {
                        MessageBox.Show("应收结算单位必须输入!");
                        return 0;
                    }
                    if (Generic.ToDecimal(dgvBasepay["op_paysum", i].Value.ToString()) == 0m)
                    {
                        if (MessageBox.Show("有应收金额为零费用,是否自动删除!", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // RemoveAt moves the following rows up one place, so i-- checks the
                            // same index again. Example: rows 0 to 3 with row 1 removed; old row 2
                            // becomes row 1, and the loop's i++ brings i back to 1. Rows the user
                            // keeps at zero are saved as they are.
                            dgvBasepay.Rows.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
            // Same checks for payables. Rows already removed from either grid stay removed if a
            // later row fails a check and 0 is returned.
            for (int i = 0; i < dgvBase6.Rows.Count; i++)
            {
                if ("".Equals(dgvBase6["ap_payname", i].Value.ToString()))
                {
                    MessageBox.Show("应付费用类型必须输入!");
                    return 0;
                }
                if ("".Equals(dgvBase6["ap_settle", i].Value.ToString()))
                {
                    MessageBox.Show("应付结算单位必须输入!");
                    return 0;
                }
                if (Generic.ToDecimal(dgvBase6["ap_paysum", i].Value.ToString()) == 0m)
                {
                    if (MessageBox.Show("有应付金额为零费用,是否自动删除!", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        dgvBase6.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Each receivable grid row becomes one trd_oceanpay record, written through the
            // caller's conn and tran.
            for (int i = 0; i < dgvBasepay.Rows.Count; i++)
            {
                trd_oceanpay item = new trd_oceanpay();
                item.op_payname = dgvBasepay["op_payname", i].Value.ToString();
                item.op_paycnname = dgvBasepay["op_paycnname", i].Value.ToString();
                item.op_payenname = dgvBasepay["op_payenname", i].Value.ToString();
                item.op_settle = dgvBasepay["op_settle", i].Value.ToString();
                item.op_settlemethod = dgvBasepay["op_settlemethod", i].Value.ToString();
                item.op_currency = dgvBasepay["op_currency", i].Value.ToString();
                item.op_numbers = Generic.ToInt32(dgvBasepay["op_numbers", i].Value.ToString());
                item.op_price = Generic.ToDecimal(dgvBasepay["op_price", i].Value.ToString());
                item.op_paysum = Generic.ToDecimal(dgvBasepay["op_paysum", i].Value.ToString());
                item.op_tax = dgvBasepay["op_tax", i].Value.ToString();
                item.op_taxsum = Generic.ToDecimal(dgvBasepay["op_taxsum", i].Value.ToString());
                item.op_localtax = Generic.ToDecimal(dgvBasepay["op_localtax", i].Value.ToString());
                item.op_writeoff = Generic.ToDecimal(dgvBasepay["op_writeoff", i].Value.ToString());
                item.op_payaccount = dgvBasepay["op_payaccount", i].Value.ToString();
                item.op_description = dgvBasepay["op_description", i].Value.ToString();
                // Only the exact text "已审" maps to "1". Any other value, including blank, maps to
                // "0".
                if (dgvBasepay["op_auditstate", i].Value.ToString().Equals("已审"))
                {
                    item.op_auditstate = "1";
                }
                else
                {
                    item.op_auditstate = "0";
                }
               
                item.op_accountno = dgvBasepay["op_accountno", i].Value.ToString();
                item.op_packtype = dgvBasepay["op_packtype", i].Value.ToString();
                item.op_boxtype = dgvBasepay["op_boxtype", i].Value.ToString();
                item.op_exchangecurrency = dgvBasepay["op_exchangecurrency", i].Value.ToString();
                item.op_exchangetax = Generic.ToDecimal(dgvBasepay["op_exchangetax", i].Value.ToString());
                item.op_print = dgvBasepay["op_print", i].Value.ToString();
                item.op_printtime = dgvBasepay["op_printtime", i].Value.ToString();
                item.op_belongfirm = dgvBasepay["op_belongfirm", i].Value.ToString();
                // The entry person and date (yyyy-MM-dd) come from the current user and clock on
                // every save, even for rows already stored.
                item.op_entryperson = FormMain.user.staffcnname;
                item.op_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                item.reoper = dgvBasepay["reoper", i].Value.ToString();
                item.reoperdate = dgvBasepay["reoperdate", i].Value.ToString();
                item.op_auditer = dgvBasepay["op_auditer", i].Value.ToString();
                item.op_audittime = dgvBasepay["op_audittime", i].Value.ToString();
                // Lines are stamped with the sm argument. The order-number lookup above uses the
                // serialnumber field instead.
                item.op_serialnumber = sm;
                item.op_types = 0;
                item.op_setdate = "";
                item.op_sealno = "";
                item.op_odrno = strodrno;
                item.op_boxno = strboxno;
                item.op_isback = "否";
                item.op_spmethod = "";
                item.op_spid = 0;
                item.op_finish = dgvBasepay["op_finish", i].Value.ToString();
                item.op_entryperson = FormMain.user.staffcnname;
                item.op_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                // An id above 0 marks a row already in the database, and its write-off figures are
                // carried over from the grid.
                if (Generic.ToInt32(dgvBasepay["op_id", i].Value.ToString()) > 0)
                {
                    item.op_nooff = Generic.ToDecimal(dgvBasepay["op_nooff", i].Value.ToString());
                    item.op_thisoff = Generic.ToDecimal(dgvBasepay["op_thisoff", i].Value.ToString());
                    item.op_offtax = Generic.ToDecimal(dgvBasepay["op_offtax", i].Value.ToString());
                    item.op_offtaxmoney = Generic.ToDecimal(dgvBasepay["op_offtaxmoney", i].Value.ToString());
                    item.op_noofftaxmoney = Generic.ToDecimal(dgvBasepay["op_noofftaxmoney", i].Value.ToString());
                    item.op_offcurrency = dgvBasepay["op_offcurrency", i].Value.ToString();
                    item.op_id = Generic.ToInt32(dgvBasepay["op_id", i].Value.ToString());

                    // With copy set, the stored row is inserted again as a new record under
                    // stateid, keeping its write-off values. Otherwise it is updated in place.
                    if (copy)
                    {
                        item.op_stateid = stateid;
                        if (item.Add(conn, tran, FormMain.user) <= 0)
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // Update counts as failed only when it returns a negative value, so a
                        // result of 0 lets the save go on. Add fails on 0 or less.
                        if (item.Update(conn, tran, FormMain.user) <0)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    // A new receivable starts with its not-yet-offset and this-offset amounts
                    // equal to its tax-inclusive amount. The other offset fields start at zero or
                    // empty.
                    item.op_nooff = Generic.ToDecimal(dgvBasepay["op_taxsum", i].Value.ToString());
                    item.op_thisoff = Generic.ToDecimal(dgvBasepay["op_taxsum", i].Value.ToString());
                    item.op_offtax = 0m;
                    item.op_offtaxmoney = 0m;
                    item.op_noofftaxmoney = 0m;
                    item.op_offcurrency = "";
                    item.op_stateid = stateid;
                    if (item.Add(conn, tran, FormMain.user) <= 0)
                    {
                        return 0;
                    }
                }
            }
            // Payables follow the same mapping. The commission fields are always reset to "否", ""
            // and -1.
            for (int i = 0; i < dgvBase6.Rows.Count; i++)
            {
                trd_oceanpayable item = new trd_oceanpayable();
                item.ap_payname = dgvBase6["ap_payname", i].Value.ToString();
                item.ap_paycnname = dgvBase6["ap_paycnname", i].Value.ToString();
                item.ap_payenname = dgvBase6["ap_payenname", i].Value.ToString();
                item.ap_settle = dgvBase6["ap_settle", i].Value.ToString();
                item.ap_settlemethod = dgvBase6["ap_settlemethod", i].Value.ToString();
                item.ap_currency = dgvBase6["ap_currency", i].Value.ToString();
                item.ap_numbers = Generic.ToInt32(dgvBase6["ap_numbers", i].Value.ToString());
                item.ap_price = Generic.ToDecimal(dgvBase6["ap_price", i].Value.ToString());
                item.ap_paysum = Generic.ToDecimal(dgvBase6["ap_paysum", i].Value.ToString());
                item.ap_tax = dgvBase6["ap_tax", i].Value.ToString();
                item.ap_taxsum = Generic.ToDecimal(dgvBase6["ap_taxsum", i].Value.ToString());
                item.ap_localtax = Generic.ToDecimal(dgvBase6["ap_localtax", i].Value.ToString());
                item.ap_writeoff = Generic.ToDecimal(dgvBase6["ap_writeoff", i].Value.ToString());
                item.ap_payaccount = dgvBase6["ap_payaccount", i].Value.ToString();
                item.ap_applypay = dgvBase6["ap_applypay", i].Value.ToString();
                item.ap_applypaydate = dgvBase6["ap_applypaydate", i].Value.ToString();
                item.ap_description = dgvBase6["ap_description", i].Value.ToString();
                if (dgvBase6["ap_auditstate", i].Value.ToString().Equals("已审"))
                {
                    item.ap_auditstate = "1";
                }
                else
                {
                    item.ap_auditstate = "0";
                }
                
                item.ap_accountno = dgvBase6["ap_accountno", i].Value.ToString();
                item.ap_packtype = dgvBase6["ap_packtype", i].Value.ToString();
                item.ap_boxtype = dgvBase6["ap_boxtype", i].Value.ToString();
                item.ap_exchangecurrency = dgvBase6["ap_exchangecurrency", i].Value.ToString();
                item.ap_exchangetax = Generic.ToDecimal(dgvBase6["ap_exchangetax", i].Value.ToString());
                item.ap_print = dgvBase6["ap_print", i].Value.ToString();
                item.ap_printtime = dgvBase6["ap_printtime", i].Value.ToString();
                item.ap_belongfirm = dgvBase6["ap_belongfirm", i].Value.ToString();
                item.ap_entryperson = FormMain.user.staffcnname;
                item.ap_entrytime = System.DateTime.Now.ToString("yyyy-MM-dd");
                item.reoper = dgvBase6["reoper", i].Value.ToString();
                item.reoperdate = dgvBase6["reoperdate", i].Value.ToString();
                item.ap_auditer = dgvBase6["ap_auditer", i].Value.ToString();
                item.ap_audittime = dgvBase6["ap_audittime", i].Value.ToString();
                item.ap_payapplicant = dgvBase6["ap_payapplicant", i].Value.ToString();
                item.ap_serialnumber = sm;
                item.ap_types = 0;
                item.ap_setdate = "";
                item.ap_sealno = "";
                item.ap_odrno = strodrno;
                item.ap_boxno = strboxno;
                item.ap_isback = "否";
                item.ap_spmethod = "";
                item.ap_spid = 0;
                item.ap_iscommission = "否";
                item.ap_iscomm = "";
                item.ap_commid=-1;
                item.ap_finish = dgvBase6["ap_finish", i].Value.ToString();
                // The same split as for receivables: an id above 0 is copied or updated, anything
                // else is inserted.
                if (Generic.ToInt32(dgvBase6["ap_id", i].Value.ToString()) > 0)
                {
                    item.ap_nooff = Generic.ToDecimal(dgvBase6["ap_nooff", i].Value.ToString());
                    item.ap_thisoff = Generic.ToDecimal(dgvBase6["ap_thisoff", i].Value.ToString());
                    item.ap_offtaxmoney = Generic.ToDecimal(dgvBase6["ap_offtaxmoney", i].Value.ToString());
                    item.ap_noofftaxmoney = Generic.ToDecimal(dgvBase6["ap_noofftaxmoney", i].Value.ToString());
                    item.ap_offtax = dgvBase6["ap_offtax", i].Value.ToString();
                    item.ap_offcurrency = dgvBase6["ap_offcurrency", i].Value.ToString();
                    item.ap_id = Generic.ToInt32(dgvBase6["ap_id", i].Value.ToString());
                    if (copy)
                    {
                        item.ap_stateid = stateid;
                        if (item.Add(conn, tran, FormMain.user) <= 0)
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (item.Update(conn, tran, FormMain.user) < 0)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    // Seeds for a new payable. Example: ap_taxsum 106 and ap_paysum 100 give nooff
                    // 106, thisoff 106, offtaxmoney 106 and noofftaxmoney 100.
                    item.ap_nooff = Generic.ToDecimal(dgvBase6["ap_taxsum", i].Value.ToString());
                    item.ap_thisoff = Generic.ToDecimal(dgvBase6["ap_taxsum", i].Value.ToString());
                    item.ap_offtaxmoney = Generic.ToDecimal(dgvBase6["ap_taxsum", i].Value.ToString());
                    item.ap_noofftaxmoney = Generic.ToDecimal(dgvBase6["ap_paysum", i].Value.ToString());
                    item.ap_offtax = "";
                    item.ap_offcurrency = "";
                    item.ap_stateid = stateid;
                    // Here only a return of exactly 0 from Add stops the save.
                    if (item.Add(conn, tran, FormMain.user) == 0)
                    {
                        return 0;
                    }
                }
            }
            // strreceive holds ids of removed receivable rows, separated by commas; "12,15"
            // becomes ["12", "15"]. They are deleted after the inserts and updates, in the same
            // transaction.
            if (strreceive.Length > 0)
            {
                string[] recid = strreceive.Split(',');
                trd_oceanpay op_d = new trd_oceanpay();
                // op_types is set to 1 on the object before Delete is called. A false result from
                // Delete fails the save.
                op_d.op_types = 1;
                if (!op_d.Delete(conn, tran, recid, FormMain.user))
                {
                    return 0;
                }
            }
            if (strpayable.Length > 0)
            {
                string[] payid = strpayable.Split(',');
                trd_oceanpayable ap_d = new trd_oceanpayable();
                ap_d.ap_types = 1;
                if (!ap_d.Delete(conn, tran, payid, FormMain.user))
                {
                    return 0;
                }
            }
            //2018-08-25 将应收应付完成状态保存至数据库 start
            trd_airentrust air = new trd_airentrust();
            // The finish buttons' captions hold the state. While a button still offers "设置应收完成"
            // (or "设置应付完成"), that side is saved as "未完成"; any other caption saves "已完成".
            if (btnrecfinish.Text.Equals("设置应收完成"))
            {
                air.a_recstate = "未完成";
            }
            else
            {
                air.a_recstate = "已完成";
            }
            if (btnpayfinish.Text.Equals("设置应付完成"))
            {
                air.a_paystate = "未完成";
            }
            else
            {
                air.a_paystate = "已完成";
            }
            // The status row is found by stateid. A result of 0 from UpdateRPStatus fails the
            // whole save; otherwise the method returns 1. The method itself never commits or rolls
            // back tran.
            air.airoperid = stateid;
            if (air.UpdateRPStatus(conn, tran, FormMain.user)==0)
            {
                return 0;
            }
            //2018-08-25 将应收应付完成状态保存至数据库 end
            return 1;
        }

        public void setserialnumber()
        {
            // Copies the serialnumber field into the box that btngetpay_Click checks before it
            // opens its picker.
            txtserialnumber.Text = serialnumber;
        }

        /// <summary>
        /// A cancelled or finished job locks both grids, their pick lists and every editing button;
        /// false gives back what the rights and the receivable/payable finish states allow.
        /// </summary>
        public void setReadOnly(bool b)
        {
            // rec and pay are true only when the form is not locked and that side's finish button
            // still offers to set it complete.
            bool rec = !b && btnrecfinish.Text.Equals("设置应收完成"), pay = !b && btnpayfinish.Text.Equals("设置应付完成");
            // Grid read-only depends only on b and the user's rights, not on the finish state. The
            // receivable and payable grids check different rights codes.
            dgvBasepay.ReadOnly = b || Util.IsAudit(FormMain.user.audit, "G_H7_3");
            dgvBase6.ReadOnly = b || Util.IsAudit(FormMain.user.audit, "G_H7_7");
            // Visible &= can only hide controls. Calling again with the lists allowed re-enables
            // them but does not show lists that were hidden earlier.
            foreach (Control c in new Control[] { paylist, setlist, mdlist, boxlist, packlist, curlist, auditlist }) { c.Enabled = rec; c.Visible &= rec; }
            foreach (Control c in new Control[] { pnlist, aslist, mdlist2, boxlist2, packlist2, curlist2, apply }) { c.Enabled = pay; c.Visible &= pay; }
            // Buttons follow b alone, so the finish buttons stay enabled while the form is
            // unlocked, even after a side is finished.
            foreach (Control c in new Control[] { btnreceiveadd, btnreceivedel, buttonX58, btncustpay, btncopytopay, btnrecfinish, btnpayadd, btnpaydel, btngetpay, btnpayfinish }) c.Enabled = !b;
        }

        /// <summary>
        /// A read-only row's checkbox does not tick itself, so the click ticks or unticks it.
        /// </summary>
        private void dgvBasepay_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Editable check-box cells are left to the grid's own handling. Only read-only ones
            // are toggled here, and the value is negated through Generic.ToBoolean.
            if (e.RowIndex >= 0 && dgvBasepay.Columns[e.ColumnIndex].Name.Equals("IsSelected") && dgvBasepay[e.ColumnIndex, e.RowIndex].ReadOnly)
                dgvBasepay[e.ColumnIndex, e.RowIndex].Value = !Generic.ToBoolean(dgvBasepay[e.ColumnIndex, e.RowIndex].Value);
        }

        /// <summary>
        /// Same toggle for the payable grid's read-only IsSelected cells.
        /// </summary>
        private void dgvBase6_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvBase6.Columns[e.ColumnIndex].Name.Equals("IsSelected") && dgvBase6[e.ColumnIndex, e.RowIndex].ReadOnly)
                dgvBase6[e.ColumnIndex, e.RowIndex].Value = !Generic.ToBoolean(dgvBase6[e.ColumnIndex, e.RowIndex].Value);
        }

        /// <summary>
        /// 打印：打印选择(应收、应付、收付合并)所选表格中勾选的费用行，按view_rp_opay的列；本票的业务信息写在第0行
        /// </summary>
        public DataTable dtprint()
        {
            // dt stays null if the first query throws, and null is then returned after the error
            // message.
            DataTable dt = null;
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                // The view's result gives the print table its columns, which addprint and the
                // header copy fill by name.
                dt = SqlHelper.DB_Select(conn, "select * from view_rp_opay ");
                // With rdoall both grids are added, receivable rows first.
                if (rdorec.Checked || rdoall.Checked)
                    addprint(dt, dgvBasepay, "op_", "AR");
                if (rdopay.Checked || rdoall.Checked)
                    addprint(dt, dgvBase6, "ap_", "AP");
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("请选择数据!");
                    // Returning inside try still runs finally, so the connection is closed.
                    return null;
                }
                // The entries come in pairs: a print column name followed by its view_airoper
                // column.
                string[] head = { "流水号", "serialnumber", "业务员", "a_business", "委托单位", "a_entrustunit", "操作员", "a_operater", "操作日期", "a_operdate",
                    "提单号", "a_odrnos", "起运港", "a_loadingport", "目的港", "a_destinationport", "发货人", "a_consignor", "收货人", "a_consignee", "委托备注", "a_detail",
                    "订舱代理", "ab_proxy", "订舱日期", "ab_date", "截关日期", "ab_writeoffdate", "离港日期", "ab_flydate", "到港日期", "ab_arrivedate",
                    "拖车公司", "ac_landfleet", "装货日期", "ac_loadtime", "装货地址", "ac_loadaddress", "报关行", "c_broker", "核销单号", "c_writeoff_orderno",
                    "仓储公司", "etcfirm", "进仓日期", "etcentrydate" };
                DataTable dt2 = SqlHelper.DB_Select(conn, "select * from view_airoper where serialnumber=@serialnumber", new SqlParameter("@serialnumber", serialnumber ?? ""));
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    // Steps two at a time. For i = 0, dt.Rows[0]["流水号"] gets
                    // dt2.Rows[0]["serialnumber"]. Row 0 exists because an empty table has already
                    // returned.
                    for (int i = 0; i < head.Length; i += 2)
                        dt.Rows[0][head[i]] = dt2.Rows[0][head[i + 1]].ToString();
                }
            }
            catch (Exception err)
            {
                // After an error the message is shown and whatever was built so far is still
                // returned.
                MessageBox.Show(err.Message);
            }
            finally
            {
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// 表格g中勾选的费用行(列名前缀p)加入打印表，收付类型为type；折合(RMB)=含税金额×本位币汇率，取整
        /// </summary>
        private void addprint(DataTable dt, DataGridView g, string p, string type)
        {
            // Pairs of print column and grid column suffix. The grid column name is the prefix
            // plus the suffix.
            string[] cols = { "费用简称", "payname", "费用名称", "paycnname", "费用英文名称", "payenname", "结算单位", "settle", "币种", "currency", "数量", "numbers",
                "单价", "price", "应收金额", "paysum", "税率", "tax", "含税金额", "taxsum", "本位币汇率", "localtax", "实收金额", "writeoff", "换算币种", "exchangecurrency", "换算汇率", "exchangetax" };
            for (int i = 0; i < g.Rows.Count; i++)
            {
                if (!Generic.ToBoolean(g["IsSelected", i].Value))
                    continue;
                DataRow dr = dt.NewRow();
                dr["收付类型"] = type;
                for (int j = 0; j < cols.Length; j += 2)
                    dr[cols[j]] = g[p + cols[j + 1], i].Value;
                // Math.Round rounds to a whole number, and midpoints go to the even neighbour.
                // Example: taxsum 100 × localtax 6.875 = 687.5, which rounds to 688; 120 × 1.0125
                // = 121.5, which rounds to 122; 240 × 1.0125 = 243, which stays 243.
                dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(g[p + "taxsum", i].Value) * Generic.ToDecimal(g[p + "localtax", i].Value));
                dt.Rows.Add(dr);
            }
        }
    }
}
