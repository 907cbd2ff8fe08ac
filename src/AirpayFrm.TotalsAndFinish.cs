/*
 * Keeps two parallel cost grids in step with their summary labels and lock state: dgvBasepay is
 * the 应收 side (op_ columns) and dgvBase6 is the 应付 side (ap_ columns). rectotal and paytotal
 * rescan a whole grid into per-currency sums and local-currency totals. dgvBase6_CellEndEdit first
 * recomputes the edited row's amount and taxed amount, then calls paytotal. The toggle methods
 * switch a side between open and finished by hiding or disabling its editing controls and writing
 * "1" or "0" into every row's finish column, while the paint and value-changed handlers lock
 * audited rows and stamp who changed a row and when. Cells are read through Value.ToString(), so
 * no cell that is read may hold null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {
        /// <summary>
        /// Rebuilds the dgvBasepay summary from scratch on every call, so it can run after any add,
        /// delete or edit. Each row goes into exactly one bucket by an exact, case-sensitive match
        /// of op_currency against USD, RMB, HKD, EUR and NTD; anything else, including an empty
        /// string, falls into the 其它币种 bucket. Each bucket holds three sums: op_paysum, op_taxsum
        /// and op_writeoff.
        /// </summary>
        private void rectotal()
        {
            decimal dusd = 0;
            decimal dusd1 = 0;
            decimal dusd2 = 0;
            decimal drmb = 0;
            decimal drmb1 = 0;
            decimal drmb2 = 0;
            decimal dhkd = 0;
            decimal dhkd1 = 0;
            decimal dhkd2 = 0;
            decimal deur = 0;
            decimal deur1 = 0;
            decimal deur2 = 0;
            decimal dntd = 0;
            decimal dntd1 = 0;
            decimal dntd2 = 0;
            decimal doth = 0;
            decimal doth1 = 0;
            decimal doth2 = 0;
            decimal dlocal = 0;
            decimal taxedlocal = 0;
            // With no rows the loop is skipped and every label shows its prefix followed by 0.
            for (int u = 0; u < dgvBasepay.Rows.Count; u++)
            {
                if (dgvBasepay["op_currency", u].Value.ToString().Equals("USD"))
                {
                    dusd = dusd + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    dusd1 = dusd1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    dusd2 = dusd2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                else if (dgvBasepay["op_currency", u].Value.ToString().Equals("RMB"))
                {
                    drmb = drmb + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    drmb1 = drmb1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    drmb2 = drmb2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                else if (dgvBasepay["op_currency", u].Value.ToString().Equals("HKD"))
                {
                    dhkd = dhkd + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    dhkd1 = dhkd1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    dhkd2 = dhkd2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                else if (dgvBasepay["op_currency", u].Value.ToString().Equals("EUR"))
                {
                    deur = deur + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    deur1 = deur1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    deur2 = deur2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                else if (dgvBasepay["op_currency", u].Value.ToString().Equals("NTD"))
                {
                    dntd = dntd + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    dntd1 = dntd1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    dntd2 = dntd2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                else
                {
                    doth = doth + Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString());
                    doth1 = doth1 + Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString());
                    doth2 = doth2 + Generic.ToDecimal(dgvBasepay["op_writeoff", u].Value.ToString());
                }
                // Unlike the per-currency sums, the local totals take in every row whatever its
                // bucket, each amount multiplied by that row's op_localtax. Example: a USD row
                // with paysum 100, taxsum 106 and op_localtax 7.1 adds 710 to dlocal and 752.6 to
                // taxedlocal, so 税金 shows 42.6.
                dlocal = dlocal + (Generic.ToDecimal(dgvBasepay["op_paysum", u].Value.ToString()) * Generic.ToDecimal(dgvBasepay["op_localtax", u].Value.ToString()));
                taxedlocal = taxedlocal + (Generic.ToDecimal(dgvBasepay["op_taxsum", u].Value.ToString()) * Generic.ToDecimal(dgvBasepay["op_localtax", u].Value.ToString()));
            }
            // The sum is appended straight after the currency code with no separator, in the
            // decimal's default string form, so 12.5 shows as USD12.5; label suffixes 1, 2 and 3
            // carry the untaxed, taxed and write-off sums.
            lblusd1.Text = "USD" + dusd;
            lblusd2.Text = "USD" + dusd1;
            lblusd3.Text = "USD" + dusd2;
            lblrmb1.Text = "RMB" + drmb;
            lblrmb2.Text = "RMB" + drmb1;
            lblrmb3.Text = "RMB" + drmb2;
            lblhkd1.Text = "HKD" + dhkd;
            lblhkd2.Text = "HKD" + dhkd1;
            lblhkd3.Text = "HKD" + dhkd2;
            lbleur1.Text = "EUR" + deur;
            lbleur2.Text = "EUR" + deur1;
            lbleur3.Text = "EUR" + deur2;
            lblntd1.Text = "NTD" + dntd;
            lblntd2.Text = "NTD" + dntd1;
            lblntd3.Text = "NTD" + dntd2;
            lbloth1.Text = "其它币种" + doth;
            lbloth2.Text = "其它币种" + doth1;
            lbloth3.Text = "其它币种" + doth2;
            // Only the local totals are rounded, to 4 places; the tax line is the difference of
            // the unrounded totals, rounded afterwards.
            lbllocal1.Text = "本位币合计:" + Math.Round(dlocal, 4);
            lbltaxlocal1.Text = "含税本位币合计:" + Math.Round(taxedlocal, 4);
            lbltax1.Text = "税金:" + Math.Round((taxedlocal - dlocal), 4);
        }

        /// <summary>
        /// Recomputes an edited dgvBase6 row before the totals are refreshed; the row work runs
        /// only while boolleave is true, the grid has rows and e is given, but paytotal runs in
        /// every case.
        /// </summary>
        private void dgvBase6_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (boolleave)
            {
                if (dgvBase6.Rows.Count > 0)
                {
                    if (e != null)
                    {
                        // A tax entered as a bare number such as 6 is rewritten as 6%, so the
                        // column always holds a percent string; a value that already contains % is
                        // left as it is.
                        if (!dgvBase6["ap_tax", e.RowIndex].Value.ToString().Contains("%"))
                        {
                            dgvBase6["ap_tax", e.RowIndex].Value = dgvBase6["ap_tax", e.RowIndex].Value.ToString() + "%";
                        }
                        // paysum is quantity times price, rounded to 4 places, and it overwrites
                        // whatever was in ap_paysum.
                        decimal d1 = Math.Round(Generic.ToDecimal(dgvBase6["ap_numbers", e.RowIndex].Value.ToString()) * Generic.ToDecimal(dgvBase6["ap_price", e.RowIndex].Value.ToString()), 4);//保留4位小数
                        dgvBase6["ap_paysum", e.RowIndex].Value = d1;
                        // The percent sign is stripped and the number is divided by 100, so "6%"
                        // gives 0.06.
                        decimal taxrate = Generic.ToDecimal(dgvBase6["ap_tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100;
                        // Example: 3 units at 12.5 give a paysum of 37.5; at 6% the taxed amount
                        // is 37.5 × 1.06 = 39.75.
                        decimal tax = Generic.ToDecimal(dgvBase6["ap_paysum", e.RowIndex].Value.ToString()) * (1m + taxrate);
                        // The taxed amount, rounded to 2 places, is kept only when it is not below
                        // the untaxed amount; with a rate of -10% it would be 33.75, which is
                        // below 37.5, so ap_taxsum takes the untaxed amount rounded to 37.50
                        // instead.
                        if (Math.Round(tax, 2) >= d1)
                        {
                            dgvBase6["ap_taxsum", e.RowIndex].Value = Math.Round(tax, 2);//保留2位小数
                        }
                        else
                        {
                            dgvBase6["ap_taxsum", e.RowIndex].Value = Math.Round(d1, 2);//保留2位小数
                        }
                    }
                }
            }
            paytotal();
        }
        /// <summary>
        /// Does the same scan as rectotal, but over dgvBase6 and its ap_ columns, and writes to
        /// labels 4 to 6 and to lbllocal2, lbltaxlocal2 and lbltax2; a change to bucketing or
        /// rounding in one method should be made in the other so both sides agree.
        /// </summary>
        private void paytotal()
        {
            decimal dusd = 0;
            decimal dusd1 = 0;
            decimal dusd2 = 0;
            decimal drmb = 0;
            decimal drmb1 = 0;
            decimal drmb2 = 0;
            decimal dhkd = 0;
            decimal dhkd1 = 0;
            decimal dhkd2 = 0;
            decimal deur = 0;
            decimal deur1 = 0;
            decimal deur2 = 0;
            decimal dntd = 0;
            decimal dntd1 = 0;
            decimal dntd2 = 0;
            decimal doth = 0;
            decimal doth1 = 0;
            decimal doth2 = 0;
            decimal dlocal = 0;
            decimal taxedlocal = 0;
            for (int u = 0; u < dgvBase6.Rows.Count; u++)
            {
                if (dgvBase6["ap_currency", u].Value.ToString().Equals("USD"))
                {
                    dusd = dusd + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    dusd1 = dusd1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    dusd2 = dusd2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                else if (dgvBase6["ap_currency", u].Value.ToString().Equals("RMB"))
                {
                    drmb = drmb + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    drmb1 = drmb1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    drmb2 = drmb2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                else if (dgvBase6["ap_currency", u].Value.ToString().Equals("HKD"))
                {
                    dhkd = dhkd + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    dhkd1 = dhkd1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    dhkd2 = dhkd2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                else if (dgvBase6["ap_currency", u].Value.ToString().Equals("EUR"))
                {
                    deur = deur + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    deur1 = deur1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    deur2 = deur2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                else if (dgvBase6["ap_currency", u].Value.ToString().Equals("NTD"))
                {
                    dntd = dntd + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    dntd1 = dntd1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    dntd2 = dntd2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                else
                {
                    doth = doth + Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString());
                    doth1 = doth1 + Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString());
                    doth2 = doth2 + Generic.ToDecimal(dgvBase6["ap_writeoff", u].Value.ToString());
                }
                dlocal = dlocal + (Generic.ToDecimal(dgvBase6["ap_paysum", u].Value.ToString()) * Generic.ToDecimal(dgvBase6["ap_localtax", u].Value.ToString()));
                taxedlocal = taxedlocal + (Generic.ToDecimal(dgvBase6["ap_taxsum", u].Value.ToString()) * Generic.ToDecimal(dgvBase6["ap_localtax", u].Value.ToString()));
            }
            lblusd4.Text = "USD" + dusd;
            lblusd5.Text = "USD" + dusd1;
            lblusd6.Text = "USD" + dusd2;
            lblrmb4.Text = "RMB" + drmb;
            lblrmb5.Text = "RMB" + drmb1;
            lblrmb6.Text = "RMB" + drmb2;
            lblhkd4.Text = "HKD" + dhkd;
            lblhkd5.Text = "HKD" + dhkd1;
            lblhkd6.Text = "HKD" + dhkd2;
            lbleur4.Text = "EUR" + deur;
            lbleur5.Text = "EUR" + deur1;
            lbleur6.Text = "EUR" + deur2;
            lblntd4.Text = "NTD" + dntd;
            lblntd5.Text = "NTD" + dntd1;
            lblntd6.Text = "NTD" + dntd2;
            lbloth4.Text = "其它币种" + doth;
            lbloth5.Text = "其它币种" + doth1;
            lbloth6.Text = "其它币种" + doth2;
            lbllocal2.Text = "本位币合计:" + Math.Round(dlocal, 4);
            lbltaxlocal2.Text = "含税本位币合计:" + Math.Round(taxedlocal, 4);
            lbltax2.Text = "税金:" + Math.Round((taxedlocal - dlocal), 4);
        }

        /// <summary>
        /// Handles the grid's data-error event with an empty body, so a cell value the grid cannot
        /// format or parse does not bring up the grid's default error dialog.
        /// </summary>
        private void dgvBasepay_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Does the same for dgvBase6, suppressing its default data-error dialog.
        /// </summary>
        private void dgvBase6_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// While boolleave is true, any change to a dgvBasepay cell stamps that row with the
        /// current staff name and a local timestamp in yyyy-MM-dd HH:mm:ss form, both stored as
        /// strings.
        /// </summary>
        private void dgvBasepay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (boolleave)
            {
                if (dgvBasepay.Rows.Count > 0)
                {
                    dgvBasepay["reoper", e.RowIndex].Value = FormMain.user.staffname;
                    dgvBasepay["reoperdate", e.RowIndex].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        /// <summary>
        /// Does the same stamping for dgvBase6 rows, under the same boolleave condition.
        /// </summary>
        private void dgvBase6_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (boolleave)
            {
                if (dgvBase6.Rows.Count > 0)
                {
                    dgvBase6["reoper", e.RowIndex].Value = FormMain.user.staffname;
                    dgvBase6["reoperdate", e.RowIndex].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
        }

        /// <summary>
        /// Adds 应收 rows from other-charge quotes the user picks. It refuses with 权限不足 when
        /// Util.IsAudit returns true for G_H7_3, and it also refuses before any serial number has
        /// been entered.
        /// </summary>
        private void buttonX58_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H7_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            GetcustpriceopFrm op = new GetcustpriceopFrm();
            op.ShowDialog();
            // op.str becomes the WHERE clause of the query on trd_oceanquote_otherpay; an empty
            // string means the dialog gave no condition, and no row is added.
            if (!"".Equals(op.str))
            {
                DataTable dtf = SqlHelper.DB_Select("select * from trd_oceanquote_otherpay where " + op.str);
                for (int j = 0; j < dtf.Rows.Count; j++)
                {
                    // For each quote row, a row of defaults is first added to dt, with quantity 1,
                    // rate 0.00%, state 未审 and the form's serialnumber. x then takes the grid's
                    // last row index as that new row, so its op_payname, op_paycnname,
                    // op_currency, op_localtax and op_description can be copied from the quote.
                    dt.Rows.Add(false, 0, "", "", "", "", "", "", 1, 0.0000, 0.0000, "0.00%", 0.0000, dtax, 0.00, "", "", "未审", "", "", "", "", 0.00, "否", "", "", "", "", "", "", "", "", serialnumber, "0");
                    int x = dgvBasepay.Rows.Count - 1;
                    dgvBasepay["op_payname", x].Value = dtf.Rows[j]["paycodename"].ToString();
                    dgvBasepay["op_paycnname", x].Value = dtf.Rows[j]["payname"].ToString();
                    dgvBasepay["op_currency", x].Value = dtf.Rows[j]["currency"].ToString();
                    dgvBasepay["op_localtax", x].Value = dtf.Rows[j]["tax"].ToString();
                    dgvBasepay["op_description", x].Value = dtf.Rows[j]["otherpaydetail"].ToString();
                }
            }
        }

        /// <summary>
        /// Requires a serial number before anything changes; the toggle does its own permission
        /// check.
        /// </summary>
        private void btnrecfinish_Click(object sender, EventArgs e)
        {
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            togglerecfinish();
        }

        /// <summary>
        /// The button caption is the only state used: 设置应收完成 means the side is open and this call
        /// finishes it, and any other caption reopens it. Finishing needs G_H8_0 and reopening
        /// needs G_H8_1; each is refused with 权限不足 when Util.IsAudit returns true, before any
        /// control is touched.
        /// </summary>
        private void togglerecfinish()
        {
            string op_finish = "";
            if (btnrecfinish.Text.Equals("设置应收完成"))
            {
                if (Util.IsAudit(FormMain.user.audit, "G_H8_0"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }
                // Finishing both disables and hides the seven editing lists, and also hides
                // btnreceiveadd, btnreceivedel, buttonX58 and btncustpay.
                paylist.Enabled = false;
                setlist.Enabled = false;
                mdlist.Enabled = false;
                boxlist.Enabled = false;
                packlist.Enabled = false;
                curlist.Enabled = false;
                auditlist.Enabled = false;
                paylist.Visible = false;
                setlist.Visible = false;
                mdlist.Visible = false;
                boxlist.Visible = false;
                packlist.Visible = false;
                curlist.Visible = false;
                auditlist.Visible = false;
                btnreceiveadd.Visible = false;
                btnreceivedel.Visible = false;
                buttonX58.Visible = false;
                btncustpay.Visible = false;
                btnrecfinish.Text = "取消应收完成";
                op_finish = "1";
            }
            else
            {
                if (Util.IsAudit(FormMain.user.audit, "G_H8_1"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }
                paylist.Enabled = true;
                setlist.Enabled = true;
                mdlist.Enabled = true;
                boxlist.Enabled = true;
                packlist.Enabled = true;
                curlist.Enabled = true;
                auditlist.Enabled = true;
                btnrecfinish.Text = "设置应收完成";
                btnreceiveadd.Visible = true;
                btnreceivedel.Visible = true;
                buttonX58.Visible = true;
                btncustpay.Visible = true;
                op_finish = "0";
            }
            // Every row, audited or not, gets the same op_finish value, "1" when finished and "0"
            // when reopened; with no rows only the controls change.
            if (dgvBasepay.Rows.Count > 0)
            {
                for (int m = 0; m < dgvBasepay.Rows.Count; m++)
                {
                    dgvBasepay["op_finish", m].Value = op_finish;
                }
            }
        }

        /// <summary>
        /// Requires a serial number before togglepayfinish runs.
        /// </summary>
        private void btnpayfinish_Click(object sender, EventArgs e)
        {
            if (txtserialnumber.Text.Trim().Equals(""))
            {
                MessageBox.Show("请先生成流水号!");
                return;
            }
            togglepayfinish();
        }

        /// <summary>
        /// Mirrors togglerecfinish for the 应付 side. It uses G_H8_2 to finish and G_H8_3 to reopen,
        /// switches pnlist through apply and the four pay buttons, and writes ap_finish on
        /// dgvBase6.
        /// </summary>
        private void togglepayfinish()
        {
            string ap_finish = "";
            if (btnpayfinish.Text.Equals("设置应付完成"))
            {
                if (Util.IsAudit(FormMain.user.audit, "G_H8_2"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }
                pnlist.Enabled = false;
                aslist.Enabled = false;
                mdlist2.Enabled = false;
                boxlist2.Enabled = false;
                packlist2.Enabled = false;
                curlist2.Enabled = false;
                apply.Enabled = false;
                pnlist.Visible = false;
                aslist.Visible = false;
                mdlist2.Visible = false;
                boxlist2.Visible = false;
                packlist2.Visible = false;
                curlist2.Visible = false;
                apply.Visible = false;
                btnpayadd.Visible = false;
                btnpaydel.Visible = false;
                btngetpay.Visible = false;
                btncopytopay.Visible = false;
                btnpayfinish.Text = "取消应付完成";
                ap_finish = "1";
            }
            else
            {
                if (Util.IsAudit(FormMain.user.audit, "G_H8_3"))
                {
                    MessageBox.Show("权限不足!");
                    return;
                }
                pnlist.Enabled = true;
                aslist.Enabled = true;
                mdlist2.Enabled = true;
                boxlist2.Enabled = true;
                packlist2.Enabled = true;
                curlist2.Enabled = true;
                apply.Enabled = true;
                btnpayfinish.Text = "设置应付完成";
                btnpayadd.Visible = true;
                btnpaydel.Visible = true;
                btngetpay.Visible = true;
                btncopytopay.Visible = true;
                ap_finish = "0";
            }
            if (dgvBase6.Rows.Count > 0)
            {
                for (int m = 0; m < dgvBase6.Rows.Count; m++)
                {
                    dgvBase6["ap_finish", m].Value = ap_finish;
                }
            }
        }

        /// <summary>
        /// Runs after each row is painted, which is where audited rows get locked: a row whose
        /// op_auditstate is 已审 becomes read-only. Nothing here clears ReadOnly again, and the
        /// header row (index below 0) is skipped.
        /// </summary>
        private void dgvBasepay_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0)
            { }
            else
            {
                if (dgvBasepay.Rows.Count > 0)
                {
                    if (dgvBasepay["op_auditstate", e.RowIndex].Value.ToString().Equals("已审"))
                    {
                        dgvBasepay.Rows[e.RowIndex].ReadOnly = true;
                    }
                }
                // Column widths are reset on every row paint, so any width the user drags is put
                // back on the next repaint.
                dgvBasepay.Columns["op_currency"].Width = 55;
                dgvBasepay.Columns["op_settlemethod"].Width = 82;
                dgvBasepay.Columns["op_tax"].Width = 66;
                dgvBasepay.Columns["op_numbers"].Width = 70;
            }
        }

        /// <summary>
        /// Does the same locking and width reset for dgvBase6, keyed on ap_auditstate.
        /// </summary>
        private void dgvBase6_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex < 0)
            { }
            else
            {
                if (dgvBase6.Rows.Count > 0)
                {
                    if (dgvBase6["ap_auditstate", e.RowIndex].Value.ToString().Equals("已审"))
                    {
                        dgvBase6.Rows[e.RowIndex].ReadOnly = true;
                    }
                }
                dgvBase6.Columns["ap_currency"].Width = 55;
                dgvBase6.Columns["ap_settlemethod"].Width = 82;
                dgvBase6.Columns["ap_tax"].Width = 66;
                dgvBase6.Columns["ap_numbers"].Width = 70;
            }
        }
    }
}
