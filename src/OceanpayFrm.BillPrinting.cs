/*
 * Builds the print data for a charge bill and handles the charge grids' selection clicks and
 * Enter-key lookups. dtprint opens one SQL connection and takes its column layout from
 * view_rp_opay. Depending on which of rdoall, rdorec or rdopay is checked, it adds one row for
 * each selected row of the receivable grid dgvBasepay and the payable grid dgvBase6. Header values
 * such as bank accounts, firm data, order data and operation data are written onto the first row
 * only. The cell-click handlers flip the IsSelected flag that dtprint reads, and ProcessCmdKey
 * turns Enter into a lookup on the focused list control followed by a Tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using Excel = org.in2bits.MyXls;
using System.Data.SqlClient;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class OceanpayFrm : FormBase
    {
        /// <summary>
        /// Returns the filled table, or null when the receivable dialog is cancelled or a
        /// receivable or payable pass finds no selected rows. If an exception is thrown, its
        /// message is shown and dt is returned as it stood at that moment, which is null if the
        /// first query failed.
        /// </summary>
        public DataTable dtprint()
        {
            DataTable dt = null;
            // One connection serves every query in this method. The finally block closes it on
            // every path, including the early returns of null.
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                // Any rows the view returns stay in dt ahead of the appended rows, so Rows[0] used
                // below is the first of those rows when the view is not empty.
                dt = SqlHelper.DB_Select(conn, "select * from view_rp_opay ");

                // Stays empty unless the receivable branch gets a non-empty bank string from the
                // dialog, in which case it holds the trimmed order number.
                string odrnostr = "";
                DataRow dr;
                // Tracks selection only in the all branch. There, an empty selection shows a
                // message, but the method still continues and returns a table rather than null.
                bool isSelected = false;
                if (rdoall.Checked == true)
                {

                    // Receivable rows come first, from dgvBasepay's op_ columns, then payable rows
                    // from dgvBase6's ap_ columns, so the row order follows the two grids.
                    for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                    {
                        if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value))
                        {
                            isSelected = true;
                            DataGridViewRow r = dgvBasepay.Rows[i];
                            dr = dt.NewRow();
                            // The AR tag is the only column that tells receivable rows apart from
                            // payable rows, because both kinds fill the same amount columns.
                            dr["收付类型"] = "AR";
                            dr["费用简称"] = r.Cells["op_payname"].Value;
                            dr["费用名称"] = r.Cells["op_paycnname"].Value;
                            dr["费用英文名称"] = r.Cells["op_payenname"].Value;
                            dr["结算单位"] = r.Cells["op_settle"].Value;
                            dr["币种"] = r.Cells["op_currency"].Value;
                            dr["数量"] = r.Cells["op_numbers"].Value;
                            dr["单价"] = r.Cells["op_price"].Value;
                            dr["应收金额"] = r.Cells["op_paysum"].Value;
                            dr["税率"] = r.Cells["op_tax"].Value;
                            dr["含税金额"] = r.Cells["op_taxsum"].Value;
                            dr["本位币汇率"] = r.Cells["op_localtax"].Value;
                            dr["实收金额"] = r.Cells["op_writeoff"].Value;
                            dr["换算币种"] = r.Cells["op_exchangecurrency"].Value;
                            dr["换算汇率"] = r.Cells["op_exchangetax"].Value;
                            // The RMB column is the tax-inclusive amount times the local-currency
                            // rate, rounded to a whole number. Math.Round on a decimal rounds
                            // halves to even, so 100.50 × 1 gives 100 and 101.50 × 1 gives 102.
                            dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(r.Cells["op_taxsum"].Value) * Generic.ToDecimal(r.Cells["op_localtax"].Value));
                            dt.Rows.Add(dr);
                        }
                    }
                    for (int i = 0; i < dgvBase6.Rows.Count; i++)
                    {
                        if (Generic.ToBoolean(dgvBase6["IsSelected", i].Value))
                        {
                            isSelected = true;
                            DataGridViewRow r = dgvBase6.Rows[i];

                            dr = dt.NewRow();
                            // Payable rows write ap_paysum into the same amount column as
                            // receivables. Only the AP tag separates them.
                            dr["收付类型"] = "AP";
                            dr["费用简称"] = r.Cells["ap_payname"].Value;
                            dr["费用名称"] = r.Cells["ap_paycnname"].Value;
                            dr["费用英文名称"] = r.Cells["ap_payenname"].Value;
                            dr["结算单位"] = r.Cells["ap_settle"].Value;
                            dr["币种"] = r.Cells["ap_currency"].Value;
                            dr["数量"] = r.Cells["ap_numbers"].Value;
                            dr["单价"] = r.Cells["ap_price"].Value;
                            dr["应收金额"] = r.Cells["ap_paysum"].Value;
                            dr["税率"] = r.Cells["ap_tax"].Value;
                            dr["含税金额"] = r.Cells["ap_taxsum"].Value;
                            dr["本位币汇率"] = r.Cells["ap_localtax"].Value;
                            dr["实收金额"] = r.Cells["ap_writeoff"].Value;
                            dr["换算币种"] = r.Cells["ap_exchangecurrency"].Value;
                            dr["换算汇率"] = r.Cells["ap_exchangetax"].Value;
                            // Same RMB rounding as for receivables, applied to the ap_
                            // tax-inclusive amount and rate.
                            dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(r.Cells["ap_taxsum"].Value) * Generic.ToDecimal(r.Cells["ap_localtax"].Value));
                            dt.Rows.Add(dr);
                        }
                    }
                    // The message is informational only; execution falls through to the shared
                    // header step below.
                    if (!isSelected)
                    {
                        MessageBox.Show("请先择数据!");
                    }
                }
                else if (rdorec.Checked == true)
                {
                    // The dialog is built from the current serialnumber and supplies boolall,
                    // strunit, strbank and odrno, which the code below reads after OK.
                    SelectBanknoFrm bankDialog = new SelectBanknoFrm(serialnumber,0);
                    if (bankDialog.ShowDialog() == DialogResult.OK)
                    {
                        // With boolall set, rows are filtered to one settlement unit; without it,
                        // every selected receivable row is taken.
                        if (bankDialog.boolall)
                        {
                            // Counts the rows added, so that an empty result can end the method
                            // with null.
                            int k = 0;
                            for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                            {

                                // When boolall is set, only selected receivable rows whose
                                // settlement unit equals bankDialog.strunit exactly are taken, with
                                // case and spaces counted. A null settlement cell makes ToString
                                // throw, and the catch below handles it.
                                if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value) && dgvBasepay["op_settle",i].Value.ToString().Equals(bankDialog.strunit))
                                {
                                    k++;
                                    DataGridViewRow r = dgvBasepay.Rows[i];
                                    dr = dt.NewRow();
                                    dr["收付类型"] = "AR";
                                    dr["费用简称"] = r.Cells["op_payname"].Value;
                                    dr["费用名称"] = r.Cells["op_paycnname"].Value;
                                    dr["费用英文名称"] = r.Cells["op_payenname"].Value;
                                    dr["结算单位"] = r.Cells["op_settle"].Value;
                                    dr["币种"] = r.Cells["op_currency"].Value;
                                    dr["数量"] = r.Cells["op_numbers"].Value;
                                    dr["单价"] = r.Cells["op_price"].Value;
                                    dr["应收金额"] = r.Cells["op_paysum"].Value;
                                    dr["税率"] = r.Cells["op_tax"].Value;
                                    dr["含税金额"] = r.Cells["op_taxsum"].Value;
                                    dr["本位币汇率"] = r.Cells["op_localtax"].Value;
                                    dr["实收金额"] = r.Cells["op_writeoff"].Value;
                                    dr["换算币种"] = r.Cells["op_exchangecurrency"].Value;
                                    dr["换算汇率"] = r.Cells["op_exchangetax"].Value;
                                    dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(r.Cells["op_taxsum"].Value) * Generic.ToDecimal(r.Cells["op_localtax"].Value));
                                    dt.Rows.Add(dr);
                                }
                            }
                            if (k == 0)
                            {
                                MessageBox.Show("请选择数据!");
                                // Returning null here skips every header lookup; the finally block
                                // still closes the connection.
                                return null;
                            }
                        }
                        else
                        {
                            // Same receivable mapping as the filtered pass above, without the
                            // settlement-unit test.
                            int k = 0;
                            for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                            {

                                if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value))
                                {
                                    k++;
                                    DataGridViewRow r = dgvBasepay.Rows[i];
                                    dr = dt.NewRow();
                                    dr["收付类型"] = "AR";
                                    dr["费用简称"] = r.Cells["op_payname"].Value;
                                    dr["费用名称"] = r.Cells["op_paycnname"].Value;
                                    dr["费用英文名称"] = r.Cells["op_payenname"].Value;
                                    dr["结算单位"] = r.Cells["op_settle"].Value;
                                    dr["币种"] = r.Cells["op_currency"].Value;
                                    dr["数量"] = r.Cells["op_numbers"].Value;
                                    dr["单价"] = r.Cells["op_price"].Value;
                                    dr["应收金额"] = r.Cells["op_paysum"].Value;
                                    dr["税率"] = r.Cells["op_tax"].Value;
                                    dr["含税金额"] = r.Cells["op_taxsum"].Value;
                                    dr["本位币汇率"] = r.Cells["op_localtax"].Value;
                                    dr["实收金额"] = r.Cells["op_writeoff"].Value;
                                    dr["换算币种"] = r.Cells["op_exchangecurrency"].Value;
                                    dr["换算汇率"] = r.Cells["op_exchangetax"].Value;
                                    dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(r.Cells["op_taxsum"].Value) * Generic.ToDecimal(r.Cells["op_localtax"].Value));
                                    dt.Rows.Add(dr);
                                }
                            }
                            if (k == 0)
                            {
                                MessageBox.Show("请选择数据!");
                                return null;
                            }
                        }

                        // The bank string holds '/'-separated entries. An empty string skips bank
                        // filling, leaves odrnostr empty, and leaves the bank columns untouched.
                        if (!"".Equals(bankDialog.strbank))
                        {
                            odrnostr = bankDialog.odrno.Trim();
                            // Each entry is 'account,name,bank' and fills the columns suffixed
                            // with its position plus one. For example, "A,B,C//D,E,F" fills
                            // suffixes 1 and 3, and the empty middle entry leaves suffix 2 alone.
                            string[] bank = bankDialog.strbank.Split('/');
                            if (dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < bank.Length; i++)
                                {
                                    // An entry with fewer than three comma fields, or more entries
                                    // than the view has suffixed columns, throws here, and the
                                    // catch shows the error.
                                    if (!"".Equals(bank[i]))
                                    {
                                        string[] bankFields = bank[i].Split(',');
                                        dt.Rows[0]["帐号" + (i + 1)] = bankFields[0];
                                        dt.Rows[0]["户名" + (i + 1)] = bankFields[1];
                                        dt.Rows[0]["开户行全称" + (i + 1)] = bankFields[2];
                                    }
                                }
                            }

                        }
                        // Only the first row of trd_firmdata is used. Rows[0] exists here because
                        // the count checks above returned early when nothing was added.
                        DataTable dt1 = SqlHelper.DB_Select(conn, "select * from trd_firmdata");
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            dt.Rows[0]["公司简称"] = dt1.Rows[0]["firmname"].ToString();

                            dt.Rows[0]["公司全称"] = dt1.Rows[0]["firmfullname"].ToString();
                            dt.Rows[0]["公司代码"] = dt1.Rows[0]["firmcode"].ToString();

                            dt.Rows[0]["公司英文名称"] = dt1.Rows[0]["firmenname"].ToString();
                            dt.Rows[0]["公司电话"] = dt1.Rows[0]["firmtel"].ToString();
                            dt.Rows[0]["公司传真"] = dt1.Rows[0]["firmfax"].ToString();
                            dt.Rows[0]["公司地址"] = dt1.Rows[0]["firmaddr"].ToString();
                            dt.Rows[0]["公司英文地址"] = dt1.Rows[0]["firmenglishaddr"].ToString();
                            dt.Rows[0]["公司Email"] = dt1.Rows[0]["firmemail"].ToString();
                            dt.Rows[0]["公司英文地址"] = dt1.Rows[0]["firmenglishaddr"].ToString();
                            dt.Rows[0]["本分公司成立日期"] = dt1.Rows[0]["firmestablishdate"].ToString();
                            dt.Rows[0]["公司网址"] = dt1.Rows[0]["firmhttp"].ToString();
                            dt.Rows[0]["本位币"] = dt1.Rows[0]["firmcurrency"].ToString();
                        }
                        // The trimmed order number looks up one trd_askorder record, and its first
                        // match fills the bill columns on row 0.
                        if (!"".Equals(bankDialog.odrno.Trim()))
                        {
                            DataTable dtAsk = SqlHelper.DB_Select(conn, "select * from trd_askorder where a_number=@a_number", new SqlParameter("@a_number", bankDialog.odrno.Trim()));
                            if (dtAsk != null && dtAsk.Rows.Count > 0)
                            {
                                dt.Rows[0]["提单号"] = dtAsk.Rows[0]["a_number"].ToString();
                                dt.Rows[0]["提单毛重KGS"] = dtAsk.Rows[0]["a_roughweight"].ToString();
                                dt.Rows[0]["提单体积CBM"] = dtAsk.Rows[0]["a_volumn"].ToString();
                                dt.Rows[0]["提单包装件数"] = dtAsk.Rows[0]["a_packcount"].ToString();
                                dt.Rows[0]["提单包装类型"] = dtAsk.Rows[0]["a_packtype"].ToString();
                                dt.Rows[0]["提单备注"] = dtAsk.Rows[0]["a_askorderdetail"].ToString();
                                dt.Rows[0]["提单货物英文名"] = dtAsk.Rows[0]["a_goodsenglishname"].ToString();
                                dt.Rows[0]["提单唛头"] = dtAsk.Rows[0]["a_shippingmark"].ToString();
                                dt.Rows[0]["提单收货地址"] = dtAsk.Rows[0]["a_receiveaddress"].ToString();
                                dt.Rows[0]["提单运费支付地"] = dtAsk.Rows[0]["a_tranpayaddress"].ToString();
                                dt.Rows[0]["提单正本张数"] = dtAsk.Rows[0]["a_pages"].ToString();
                                dt.Rows[0]["提单签单日期"] = dtAsk.Rows[0]["a_issuedate"].ToString();
                                dt.Rows[0]["提单箱量"] = dtAsk.Rows[0]["a_boxdetail"].ToString();
                                dt.Rows[0]["提单货量描述"] = dtAsk.Rows[0]["a_goodsdetail"].ToString();
                                dt.Rows[0]["提单船名"] = dtAsk.Rows[0]["a_boatname"].ToString();
                                dt.Rows[0]["提单航次"] = dtAsk.Rows[0]["a_voyage"].ToString();

                            }
                        }

                    }
                    else
                    {
                        // A cancelled dialog yields null without running any lookups.
                        return null;
                    }
                }
                else if (rdopay.Checked == true)
                {
                    // In the payable-only branch, only dgvBase6 is read, and no bank, firm or
                    // order data is added.
                    int k = 0;
                    for (int i = 0; i < dgvBase6.Rows.Count; i++)
                    {
                        if (Generic.ToBoolean(dgvBase6["IsSelected", i].Value))
                        {
                            k++;
                            DataGridViewRow r = dgvBase6.Rows[i];

                            dr = dt.NewRow();
                            dr["收付类型"] = "AP";
                            dr["费用简称"] = r.Cells["ap_payname"].Value;
                            dr["费用名称"] = r.Cells["ap_paycnname"].Value;
                            dr["费用英文名称"] = r.Cells["ap_payenname"].Value;
                            dr["结算单位"] = r.Cells["ap_settle"].Value;
                            dr["币种"] = r.Cells["ap_currency"].Value;
                            dr["数量"] = r.Cells["ap_numbers"].Value;
                            dr["单价"] = r.Cells["ap_price"].Value;
                            dr["应收金额"] = r.Cells["ap_paysum"].Value;
                            dr["税率"] = r.Cells["ap_tax"].Value;
                            dr["含税金额"] = r.Cells["ap_taxsum"].Value;
                            dr["本位币汇率"] = r.Cells["ap_localtax"].Value;
                            dr["实收金额"] = r.Cells["ap_writeoff"].Value;
                            dr["换算币种"] = r.Cells["ap_exchangecurrency"].Value;
                            dr["换算汇率"] = r.Cells["ap_exchangetax"].Value;
                            dr["折合(RMB)"] = Math.Round(Generic.ToDecimal(r.Cells["ap_taxsum"].Value) * Generic.ToDecimal(r.Cells["ap_localtax"].Value));
                            dt.Rows.Add(dr);
                        }
                    }
                    // Same empty-selection rule as the receivable branch: a message, then null.
                    if (k == 0)
                    {
                        MessageBox.Show("请选择数据!");
                        return null;
                    }
                }


                // Ensures a row 0 exists for the header writes below. This happens when nothing
                // was added in the all branch, or when no radio button was checked.
                if (!(dt.Rows.Count > 0))
                    dt.Rows.Add();
                // Runs after the order lookup and writes odrnostr over whatever that column held.
                // Outside the receivable branch with a bank string, the value written is empty.
                dt.Rows[0]["提单号"] = odrnostr;
                // A null serialnumber is passed as an empty string, so the query then looks for
                // serialnumber = ''. Only the first matching operation row fills the header.
                DataTable dt2 = SqlHelper.DB_Select(conn, "select * from view_oceanoper where serialnumber=@serialnumber", new SqlParameter("@serialnumber", serialnumber ?? ""));
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    dt.Rows[0]["流水号"] = dt2.Rows[0]["serialnumber"].ToString();
                    dt.Rows[0]["业务员"] = dt2.Rows[0]["e_business"].ToString();
                    dt.Rows[0]["委托单位"] = dt2.Rows[0]["e_unit"].ToString();
                    dt.Rows[0]["离港日期"] = dt2.Rows[0]["b_startboatdate"].ToString();
                    dt.Rows[0]["到港日期"] = dt2.Rows[0]["b_arriveportdate"].ToString();
                    dt.Rows[0]["起运港"] = dt2.Rows[0]["e_loadingport"].ToString();
                    dt.Rows[0]["目的港"] = dt2.Rows[0]["e_destinationport"].ToString();
                    dt.Rows[0]["操作日期"] = dt2.Rows[0]["e_operdate"].ToString();
                    dt.Rows[0]["船名"] = dt2.Rows[0]["b_boatname"].ToString();
                    dt.Rows[0]["航次"] = dt2.Rows[0]["b_voyageno"].ToString();
                    dt.Rows[0]["船公司"] = dt2.Rows[0]["b_boatcompany"].ToString();
                    dt.Rows[0]["拖车公司"] = dt2.Rows[0]["t_firm"].ToString();
                    dt.Rows[0]["装货日期"] = dt2.Rows[0]["t_loaddate"].ToString();
                    dt.Rows[0]["装货地址"] = dt2.Rows[0]["t_loadaddress"].ToString();
                    dt.Rows[0]["委托报关日期"] = dt2.Rows[0]["entrust_customsdate"].ToString();
                    dt.Rows[0]["报关行"] = dt2.Rows[0]["c_broker"].ToString();
                    dt.Rows[0]["核销单号"] = dt2.Rows[0]["c_writeoff_orderno"].ToString();
                    dt.Rows[0]["仓储公司"] = dt2.Rows[0]["etcfirm"].ToString();
                    dt.Rows[0]["进仓日期"] = dt2.Rows[0]["entrywaredate"].ToString();
                    dt.Rows[0]["箱号"] = dt2.Rows[0]["e_boxno"].ToString();
                    dt.Rows[0]["毛重"] = dt2.Rows[0]["e_roughweight"].ToString();
                    dt.Rows[0]["体积"] = dt2.Rows[0]["e_volume"].ToString();
                    dt.Rows[0]["合计箱量"] = dt2.Rows[0]["e_totalboxcount"].ToString();
                    dt.Rows[0]["订舱单号"] = dt2.Rows[0]["b_sonumber"].ToString();
                    dt.Rows[0]["订舱日期"] = dt2.Rows[0]["b_date"].ToString();
                    dt.Rows[0]["委托备注"] = dt2.Rows[0]["e_detail"].ToString();
                    dt.Rows[0]["委托联系人"] = dt2.Rows[0]["e_contract"].ToString();
                    dt.Rows[0]["委托联系电话"] = dt2.Rows[0]["e_tel"].ToString();
                    dt.Rows[0]["委托联系传真"] = dt2.Rows[0]["e_fax"].ToString();
                    dt.Rows[0]["截关日期"] = dt2.Rows[0]["b_cutofftime"].ToString();
                    dt.Rows[0]["操作员"] = dt2.Rows[0]["e_operater"].ToString();
                    dt.Rows[0]["订舱代理"] = dt2.Rows[0]["b_proxy"].ToString();
                    dt.Rows[0]["发货人"] = dt2.Rows[0]["e_consignor"].ToString();
                    dt.Rows[0]["收货人"] = dt2.Rows[0]["e_consignee"].ToString();
                    dt.Rows[0]["目的港代理"] = dt2.Rows[0]["e_distportproxy"].ToString();
                    dt.Rows[0]["部门"] = dt2.Rows[0]["e_dept"].ToString();
                }
            }
            catch (Exception err)
            {
                // Errors are reported to the user rather than rethrown, so callers must handle a
                // null or partly filled table.
                MessageBox.Show(err.Message);
            }
            finally
            {
                conn.Close();
            }

            // Can return a table whose only row is the added empty row plus header values, with no
            // charge lines.
            return dt;
        }

        /// <summary>
        /// Clicking an IsSelected cell flips its value; header clicks carry RowIndex -1 and are
        /// ignored. dtprint reads the resulting flags.
        /// </summary>
        private void dgvBasepay_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvBasepay.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
            {
                // The column's ReadOnly flag is cleared before the cell value is written.
                dgvBasepay.Columns["IsSelected"].ReadOnly = false;
                if (Generic.ToBoolean(dgvBasepay["IsSelected", e.RowIndex].Value))
                {
                    dgvBasepay["IsSelected", e.RowIndex].Value = false;
                }
                else
                {
                    dgvBasepay["IsSelected", e.RowIndex].Value = true;
                }
            }
        }

        /// <summary>
        /// Unlike the receivable handler, this one toggles IsSelected only on rows marked ReadOnly;
        /// clicks on other rows get no toggle from here.
        /// </summary>
        private void dgvBase6_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (dgvBase6.Rows[e.RowIndex].ReadOnly == true)
                {
                    if (dgvBase6.Columns[e.ColumnIndex].Name.Equals("IsSelected"))
                    {
                        // The column's ReadOnly flag is cleared before the flag is flipped, as in
                        // the receivable handler.
                        dgvBase6.Columns["IsSelected"].ReadOnly = false;
                        if (Generic.ToBoolean(dgvBase6["IsSelected", e.RowIndex].Value))
                        {
                            dgvBase6["IsSelected", e.RowIndex].Value = false;
                        }
                        else
                        {
                            dgvBase6["IsSelected", e.RowIndex].Value = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter is intercepted form-wide. If one of the four list controls is focused and visible,
        /// its lookup runs first, and then focus moves on as if Tab were pressed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                // Each check needs both focus and visibility, so a hidden list control never
                // triggers its lookup even if it holds focus.
                if (paylist.Focused && paylist.Visible == true)
                {
                    findpay();
                }
                if (pnlist.Focused && pnlist.Visible == true)
                {
                    findpay2();
                }
                if (setlist.Focused && setlist.Visible == true)
                {
                    findsettle();
                }
                if (aslist.Focused && aslist.Visible == true)
                {
                    findsettle2();
                }
                // Tab is sent for every Enter, whether or not a lookup ran, so Enter always
                // advances focus.
                SendKeys.Send("{tab}");
                // Returning true marks Enter as handled, so the base class and the focused control
                // do not process it again.
                return true;
            }
            // Every key other than Enter follows the base form's normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Checks the setlist text against trd_customer names and, on a match, writes it into the
        /// settlement cell of dgvBasepay's current row.
        /// </summary>
        private void findsettle()
        {
            // The lookup uses the untrimmed text and needs an exact match on custname, so
            // surrounding spaces can make it fail.
            DataTable dt = SqlHelper.DB_Select("select custname from trd_customer where custname=@custname", new SqlParameter("@custname", setlist.Text));
            if (dt != null && dt.Rows.Count > 0)
            {

                // The trimmed text is stored, and the grid must have a current row for this write.
                dgvBasepay["op_settle", dgvBasepay.CurrentRow.Index].Value = setlist.Text.Trim();
            }
            else
            {
                // No matching customer shows a message naming the typed text, and the cell is left
                // unchanged.
                MessageBox.Show("没有名为'" + setlist.Text + "'的客户!");
            }
        }

        /// <summary>
        /// Same lookup as findsettle, but it reads aslist and writes the payable settlement cell of
        /// dgvBase6's current row.
        /// </summary>
        private void findsettle2()
        {
            DataTable dt = SqlHelper.DB_Select("select custname from trd_customer where custname=@custname", new SqlParameter("@custname", aslist.Text));
            if (dt != null && dt.Rows.Count > 0)
            {
                // As with receivables, the match uses the raw text, the stored value is trimmed,
                // and a current row is required.
                dgvBase6["ap_settle", dgvBase6.CurrentRow.Index].Value = aslist.Text.Trim();
            }
            else
            {
                // An unknown name shows the same message as findsettle and leaves the payable cell
                // unchanged.
                MessageBox.Show("没有名为'" + aslist.Text + "'的客户!");
            }
        }
    }
}
