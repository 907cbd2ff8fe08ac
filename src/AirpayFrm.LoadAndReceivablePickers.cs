using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using org.in2bits.MyXls;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System.Data.SqlClient;




namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {
        /// <summary>
        /// Fills the receivable grid (dgvBasepay, from trd_oceanpay) and the payable grid
        /// (dgvBase6, from trd_oceanpayable) for the current serialnumber. It then locks the
        /// editors of any side already marked complete and recomputes both totals. The three
        /// queries share one connection, which is closed in finally. Any exception, such as a grid
        /// column that does not exist, is shown in a message box, and the rest of the load is
        /// skipped.
        /// </summary>
        public void loaddata()
        {
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                txtserialnumber.Text = serialnumber;
                boolleave = false;
                // Two rights choose a filter on the entry person. With only G_H3_0, rows entered
                // by staff outside the user's department are kept. With only G_H3_9, rows entered
                // by staff inside it are kept. With both, only the user's own rows are kept. With
                // neither, straudit is not assigned here, so whatever the field already holds is
                // appended.
                if (!Util.IsAudit(FormMain.user.audit, "G_H3_9") && Util.IsAudit(FormMain.user.audit, "G_H3_0"))
                {
                    straudit = " and ap_entryperson not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname=@deptname)";
                }
                else if (Util.IsAudit(FormMain.user.audit, "G_H3_9") && !Util.IsAudit(FormMain.user.audit, "G_H3_0"))
                {
                    straudit = " and ap_entryperson in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname=@deptname)";
                }
                else if (Util.IsAudit(FormMain.user.audit, "G_H3_9") && Util.IsAudit(FormMain.user.audit, "G_H3_0"))
                {
                    straudit = " and ap_entryperson=@staffname";
                }

                // The filter text is written with payable column names, so Replace switches it to
                // op_entryperson for the receivable table. Both @deptname and @staffname are
                // always passed, with null names becoming empty strings, so whichever filter was
                // chosen finds its parameter and the unused one is simply ignored.
                dt = SqlHelper.DB_Select(conn, "select * from trd_oceanpay where op_serialnumber=@str" + straudit.Replace("ap_entryperson", "op_entryperson"), new SqlParameter("@str", serialnumber), new SqlParameter("@deptname", FormMain.user.deptname ?? ""), new SqlParameter("@staffname", FormMain.user.staffname ?? ""));
                dgvBasepay.DataSource = dt;
                // The checkbox column is added only when the table lacks it, and it is moved to
                // ordinal 0. getaopay depends on that position, because its positional Rows.Add
                // supplies false as the first value.
                if (dt != null && !dt.Columns.Contains("IsSelected"))
                {
                    DataColumn dc = dt.Columns.Add("IsSelected", typeof(System.Boolean));
                    dc.SetOrdinal(0);
                }
                // Marks every loaded row as unchanged, so the table tracks only edits made after
                // the load as changes.
                dt.AcceptChanges();
                dgvBasepay.Columns["IsSelected"].DisplayIndex = 0;
                dgvBasepay.Columns["IsSelected"].HeaderText = "";
                dgvBasepay.Columns["IsSelected"].Visible = true;
                dgvBasepay.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBasepay, "op_payname,费用简称", "op_paycnname,费用名称", "op_payenname,费用英文名称", "op_settle,结算单位", "op_settlemethod,结算方式", "op_currency,币种", "op_numbers,数量", "op_price,单价", "op_paysum,应收金额", "op_tax,税率", "op_taxsum,含税金额", "op_localtax,本位币汇率", "op_writeoff,核销", "op_payaccount,付款帐号", "op_description,附加说明", "op_auditstate,审核状态", "op_accountno,对帐单号", "op_packtype,包装类型", "op_boxtype,箱型", "op_exchangecurrency,换算币种", "op_exchangetax,换算汇率", "op_print,打印", "op_printtime,打印时间", "op_belongfirm,所属公司", "op_entryperson,录入人", "op_entrytime,录入时间", "op_auditer,审核人", "op_audittime,审核时间");
                // The stored audit code is replaced in the grid by display text. "0" becomes 未审
                // (unaudited), and any other value, empty included, becomes 已审 (audited).
                for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                {
                    if (dgvBasepay["op_auditstate", i].Value.ToString().Equals("0"))
                    {
                        dgvBasepay["op_auditstate", i].Value = "未审";
                    }
                    else
                    {
                        dgvBasepay["op_auditstate", i].Value = "已审";
                    }
                }//审核状态

                // The payable query appends straudit as it is, since the filter is already written
                // with ap_ column names.
                dt2 = SqlHelper.DB_Select(conn, "select * from trd_oceanpayable where ap_serialnumber=@str" + straudit, new SqlParameter("@str", serialnumber), new SqlParameter("@deptname", FormMain.user.deptname ?? ""), new SqlParameter("@staffname", FormMain.user.staffname ?? ""));
                dgvBase6.DataSource = dt2;
                if (dt2 != null && !dt2.Columns.Contains("IsSelected"))
                {
                    DataColumn dc = dt2.Columns.Add("IsSelected", typeof(System.Boolean));
                    dc.SetOrdinal(0);
                }
                dt2.AcceptChanges();
                dgvBase6.Columns["IsSelected"].DisplayIndex = 0;
                dgvBase6.Columns["IsSelected"].HeaderText = "";
                dgvBase6.Columns["IsSelected"].Visible = true;
                dgvBase6.AllowUserToAddRows = false;
                Generic.SetDgvTitle(dgvBase6, "ap_payname,费用简称", "ap_paycnname,费用名称", "ap_payenname,费用英文名称", "ap_settle,结算单位", "ap_settlemethod,结算方式", "ap_currency,币种", "ap_numbers,数量", "ap_price,单价", "ap_paysum,应付金额", "ap_tax,税率", "ap_taxsum,含税金额", "ap_localtax,本位币汇率", "ap_applypay,申请付款", "ap_applypaydate,申请付款日期", "ap_writeoff,核销", "ap_payaccount,付款帐号", "ap_description,附加说明", "ap_auditstate,审核状态", "ap_accountno,对帐单号", "ap_packtype,包装类型", "ap_boxtype,箱型", "ap_exchangecurrency,换算币种", "ap_exchangetax,换算汇率", "ap_print,打印", "ap_printtime,打印时间", "ap_belongfirm,所属公司", "ap_entryperson,录入人", "ap_entrytime,录入时间", "ap_auditer,审核人", "ap_audittime,审核时间", "ap_payapplicant,付款申请人");
                // Same audit-code to text conversion as for receivables, applied to the payable
                // grid.
                for (int i = 0; i < dgvBase6.Rows.Count; i++)
                {
                    if (dgvBase6["ap_auditstate", i].Value.ToString().Equals("0"))
                    {
                        dgvBase6["ap_auditstate", i].Value = "未审";
                    }
                    else
                    {
                        dgvBase6["ap_auditstate", i].Value = "已审";
                    }
                }//审核状态
                

                dgvBasepay.Columns["IsSelected"].Width = 23;
                dgvBasepay.Columns["op_settle"].Width = 120;
                dgvBase6.Columns["IsSelected"].Width = 23;
                dgvBase6.Columns["ap_settle"].Width = 120;

                //检测是否做过应收完成
                DataTable dtrec = SqlHelper.DB_Select(conn, "select a_recstate,a_paystate from trd_airentrust where a_serialnumber=@str", new SqlParameter("@str", serialnumber));
                // The completion flags are read from trd_airentrust for the same serial number,
                // using only its first row. With no row, both sides stay editable.
                if (dtrec != null && dtrec.Rows.Count > 0)
                {
                    // When receivables are 已完成 (completed), each receivable drop-down editor is
                    // disabled and hidden, and the add, delete and related buttons are hidden. The
                    // finish button is relabelled 取消应收完成, so the same button then reads as undoing
                    // the completion.
                    if (dtrec.Rows[0]["a_recstate"].ToString().Equals("已完成"))
                    {//如果应收完成，一些可能会造成更改数据的操作会无法进行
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
                    }
                    // The payable flag is checked independently of the receivable one, so one side
                    // can be locked while the other stays editable. The same disable, hide and
                    // relabel pattern is applied to the payable editors and buttons.
                    if (dtrec.Rows[0]["a_paystate"].ToString().Equals("已完成"))
                    {//如果应付完成，一些可能会造成更改数据的操作会无法进行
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
                    }
                }

                // Totals are recomputed only after both grids are bound and locked, and only when
                // nothing above threw.
                rectotal();
                paytotal();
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

        /// <summary>
        /// Imports charges stored for air work order aoid into the in-memory tables dt and dt2. The
        /// rows are appended but not saved, and nothing checks whether they were imported before,
        /// so a second call adds them again. loaddata must have run first, because rows are added
        /// positionally and must match the current column layout, including IsSelected.
        /// </summary>
        public void getaopay(string aoid)
        {
            System.Data.DataTable tempdt = SqlHelper.DB_Select("select * from trd_airwork_receivepay where airworkid=@aoid", new SqlParameter("@aoid", aoid));
            if(null!=tempdt)
            {
                for (int i = 0; i < tempdt.Rows.Count; i++)
                {
                    // A types value of "0" sends the charge to receivables. Any other value, empty
                    // included, sends it to payables.
                    if ("0".Equals(tempdt.Rows[i]["types"].ToString()))
                    {
                        // The positional values must match dt's column count and order, starting
                        // with false for IsSelected at ordinal 0. They set defaults such as
                        // currency USD, quantity 1, tax 0.00%, audit text 未审, settlement unit
                        // op_settle and the current serialnumber. Most of these are overwritten by
                        // the named assignments below. Adding or moving a column in trd_oceanpay
                        // shifts this list.
                        dt.Rows.Add(false, 0, "", "", "", op_settle, "", "USD", 1, 0d, 0d, "0.00%", 0d, 0d, 0d, "", "", "未审", "", "", "", "", 0d, "否", "", "", "", "", "", "", "", "", serialnumber, "0", "0");
                        // Rows.Add appends, so the new row is always the last one.
                        int row = dt.Rows.Count - 1;
                        dt.Rows[row]["op_payname"] = tempdt.Rows[i]["payname"].ToString();
                        dt.Rows[row]["op_paycnname"] = tempdt.Rows[i]["payfullname"].ToString();
                        dt.Rows[row]["op_settle"] = tempdt.Rows[i]["settleunit"].ToString();
                        dt.Rows[row]["op_settlemethod"] = tempdt.Rows[i]["settlemethod"].ToString();
                        dt.Rows[row]["op_numbers"] = tempdt.Rows[i]["numbers"].ToString();
                        // Money and rate fields go through Generic.ToDecimal. Names, quantity, tax
                        // text and currency are copied as strings.
                        dt.Rows[row]["op_price"] = Generic.ToDecimal(tempdt.Rows[i]["price"].ToString());
                        dt.Rows[row]["op_currency"] = tempdt.Rows[i]["currency"].ToString();
                        // The amount comes from receiveaccount. The payable branch reads the same
                        // source column for ap_paysum.
                        dt.Rows[row]["op_paysum"] = Generic.ToDecimal(tempdt.Rows[i]["receiveaccount"].ToString());
                        dt.Rows[row]["op_tax"] = tempdt.Rows[i]["tax"].ToString();
                        dt.Rows[row]["op_taxsum"] = Generic.ToDecimal(tempdt.Rows[i]["taxaccount"].ToString());
                        // The entry person is the current user, not the person who entered the
                        // source charge. The entry time, however, is copied from the source
                        // paydate.
                        dt.Rows[row]["op_entryperson"] = FormMain.user.staffname;
                        dt.Rows[row]["op_entrytime"] = tempdt.Rows[i]["paydate"].ToString();
                        dt.Rows[row]["op_localtax"] = Generic.ToDecimal(tempdt.Rows[i]["currencytax"].ToString());
                        dt.Rows[row]["op_iscommission"] = tempdt.Rows[i]["commision"].ToString();
                        dt.Rows[row]["op_boxtype"] = tempdt.Rows[i]["boxtype"].ToString();
                        dt.Rows[row]["op_description"] = tempdt.Rows[i]["detail"].ToString();

                        dt.Rows[row]["op_types"] = "1";//1-配舱导入
                    }
                    else
                    {
                        // The payable default list differs from the receivable one in length and
                        // order. The settlement unit defaults to empty, and 未审 sits in a different
                        // position. It must match dt2's layout in the same way.
                        dt2.Rows.Add(false, 0, "", "", "", "", "", "USD", 1, 0d, 0d, "0.00%", 0d, 0d, 0d, "", "", "", "", "未审", "", "", "", "", 0d, "", "", "", "", "", "", "", "", "0");
                        int row = dt2.Rows.Count - 1;
                        dt2.Rows[row]["ap_payname"] = tempdt.Rows[i]["payname"].ToString();
                        dt2.Rows[row]["ap_paycnname"] = tempdt.Rows[i]["payfullname"].ToString();
                        dt2.Rows[row]["ap_settle"] = tempdt.Rows[i]["settleunit"].ToString();
                        dt2.Rows[row]["ap_settlemethod"] = tempdt.Rows[i]["settlemethod"].ToString();
                        dt2.Rows[row]["ap_numbers"] = tempdt.Rows[i]["numbers"].ToString();
                        dt2.Rows[row]["ap_price"] = Generic.ToDecimal(tempdt.Rows[i]["price"].ToString());
                        dt2.Rows[row]["ap_currency"] = tempdt.Rows[i]["currency"].ToString();
                        dt2.Rows[row]["ap_paysum"] = Generic.ToDecimal(tempdt.Rows[i]["receiveaccount"].ToString());
                        dt2.Rows[row]["ap_tax"] = tempdt.Rows[i]["tax"].ToString();
                        dt2.Rows[row]["ap_taxsum"] = Generic.ToDecimal(tempdt.Rows[i]["taxaccount"].ToString());
                        dt2.Rows[row]["ap_entryperson"] = FormMain.user.staffname;
                        dt2.Rows[row]["ap_entrytime"] = tempdt.Rows[i]["paydate"].ToString();
                        dt2.Rows[row]["ap_localtax"] = Generic.ToDecimal(tempdt.Rows[i]["currencytax"].ToString());
                        dt2.Rows[row]["ap_iscommission"] = tempdt.Rows[i]["commision"].ToString();
                        dt2.Rows[row]["ap_boxtype"] = tempdt.Rows[i]["boxtype"].ToString();
                        dt2.Rows[row]["ap_description"] = tempdt.Rows[i]["detail"].ToString();      

                        dt2.Rows[row]["ap_types"] = "1";//1-配舱导入
                    }                    
                }
            }
            // Totals are recomputed even when the source query returned no table.
            rectotal();
            paytotal();
        }

        /// <summary>
        /// Runs when a charge code is picked from the drop-down over the current receivable cell.
        /// SelectedIndex is used directly as a row index into dtpn, so the list items must be in
        /// the same order as dtpn's rows. Picking a code also resets the row's settlement unit to
        /// op_settle and its currency to the code's default.
        /// </summary>
        private void paylist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBasepay.CurrentCell.Value = paylist.Text;
            int di = paylist.SelectedIndex;
            dgvBasepay["op_paycnname", dgvBasepay.CurrentCell.RowIndex].Value = dtpn.Rows[di]["payfullname"].ToString();
            dgvBasepay["op_payenname", dgvBasepay.CurrentCell.RowIndex].Value = dtpn.Rows[di]["payenglishname"].ToString();
            dgvBasepay["op_settle", dgvBasepay.CurrentCell.RowIndex].Value = op_settle;
            dgvBasepay["op_currency", dgvBasepay.CurrentCell.RowIndex].Value = dtpn.Rows[di]["defaultcurrency"].ToString();

            // A rate is looked up only when the row currency differs from the local currency lcur.
            // Otherwise, the rate is 1.
            if (!dgvBasepay["op_currency", dgvBasepay.CurrentCell.RowIndex].Value.ToString().Equals(this.lcur))
            {
                string rowcurrency = dgvBasepay["op_currency", dgvBasepay.CurrentCell.RowIndex].Value.ToString();//输入币种
                // The query first looks for a rate stored from lcur to the row currency and uses
                // basecount/tax. Failing that, it looks for one stored the other way round and
                // uses tax/basecount. It yields -1.00 when neither has an enddate on or after
                // operdate. Example: a USD-to-lcur row with basecount 100 and tax 712 gives
                // 712/100 = 7.12. An lcur-to-USD row with the same numbers gives 100/712 ≈ 0.1404.
                // Without ORDER BY, top 1 takes whichever matching row the server returns first.
                string strtax = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 " +
                     " then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)" +
                     " when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 " +
                     " then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate) " +
                     " else -1.00 end as tax ";
                System.Data.DataTable dtemp = SqlHelper.DB_Select(strtax, new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", rowcurrency), new SqlParameter("@operdate", this.operdate ?? ""));
                if (dtemp != null && dtemp.Rows.Count > 0)
                {
                    // Rounded to two places, so 0.1404 is stored as 0.14. When no rate exists, -1
                    // is written as the rate.
                    dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dtemp.Rows[0]["tax"].ToString()), 2);
                }
            }
            else
            {
                dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = 1m;
            }
        }

        /// <summary>
        /// Leaving the drop-down applies typed text, which SelectedIndexChanged does not cover
        /// because typing need not change the selection.
        /// </summary>
        private void paylist_Leave(object sender, EventArgs e)
        {
            applyrecchargecode();
        }

        private void setlist_Leave(object sender, EventArgs e)
        {
            // When dtst is null, nothing is checked and nothing is written. Otherwise, the trimmed
            // text must equal a custname exactly, including case, before it is stored in
            // op_settle.
            if (null != dtst)
            {
                bool isexistst = false;
                for (int i = 0; i < dtst.Rows.Count; i++)
                {
                    if (dtst.Rows[i]["custname"].ToString().Equals(this.setlist.Text.Trim()))
                    {
                        isexistst = true;
                        dgvBasepay["op_settle", dgvBasepay.CurrentRow.Index].Value = this.setlist.Text.Trim();
                    }
                }
                if (!isexistst)
                {
                    MessageBox.Show("没有名为\"" + this.setlist.Text.Trim() + "\"的客户!");
                }
            }
        }

        /// <summary>
        /// Applies a typed charge code to the current receivable row by finding the row in dtpn
        /// whose payname exactly equals the trimmed text. Empty text clears both name columns but
        /// leaves op_payname, the currency and the rate as they were. A known code fills the names
        /// and default currency, then hides the list. An unknown code is still written to
        /// op_payname, and a message is shown; the list stays visible so the code can be corrected.
        /// </summary>
        private void applyrecchargecode()
        {
            if (this.dgvBasepay.RowCount > 0)
            {
                int row = dgvBasepay.CurrentRow.Index;
                if ("".Equals(this.paylist.Text.Trim()))
                {
                    this.dgvBasepay["op_paycnname", row].Value = "";
                    this.dgvBasepay["op_payenname", row].Value = "";
                }
                else
                {
                    this.dgvBasepay["op_payname", row].Value = this.paylist.Text.Trim();
                    bool isexist = false;
                    for (int i = 0; i < dtpn.Rows.Count; i++)
                    {
                        if (this.paylist.Text.Trim().Equals(dtpn.Rows[i]["payname"].ToString()))
                        {
                            isexist = true;
                            this.dgvBasepay["op_paycnname", row].Value = dtpn.Rows[i]["payfullname"].ToString();
                            this.dgvBasepay["op_payenname", row].Value = dtpn.Rows[i]["payenglishname"].ToString();
                            this.dgvBasepay["op_currency", row].Value = dtpn.Rows[i]["defaultcurrency"].ToString();                            
                        }
                    }
                    
                    // The rate lookup runs whether or not the code was found. For an unknown code,
                    // it uses the currency already in the row. The query and the rounding are the
                    // same as in paylist_SelectedIndexChanged.
                    if (!dgvBasepay["op_currency", this.dgvBasepay.CurrentCell.RowIndex].Value.ToString().Equals(this.lcur))
                    {
                        string rowcurrency = dgvBasepay["op_currency", this.dgvBasepay.CurrentCell.RowIndex].Value.ToString();//输入币种
                        string strtax = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 " +
                             " then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)" +
                             " when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 " +
                             " then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate) " +
                             " else -1.00 end as tax ";
                        System.Data.DataTable dtemp = SqlHelper.DB_Select(strtax, new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", rowcurrency), new SqlParameter("@operdate", this.operdate ?? ""));
                        if (dtemp != null && dtemp.Rows.Count > 0)
                        {
                            dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dtemp.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                    else
                    {
                        dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = 1m;
                    }

                    // The message is shown only after the rate was written, so an unknown code
                    // still leaves a recomputed rate behind.
                    if (!isexist)
                    {
                        MessageBox.Show("没有名为" + this.paylist.Text + "的费用！");
                    }
                    else
                    {
                        this.paylist.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The list text is written to the current cell, and then op_settle is set from the dtst
        /// row at the same index. When the current cell is op_settle itself, that second write
        /// replaces the first. As with dtpn, dtst must be in the list's order.
        /// </summary>
        private void setlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBasepay.CurrentCell.Value = setlist.Text;
            int tei = setlist.SelectedIndex;
            dgvBasepay["op_settle", dgvBasepay.CurrentCell.RowIndex].Value = dtst.Rows[tei]["custname"].ToString();
        }

        private void mdlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBasepay.CurrentCell.Value = mdlist.Text;
        }
        private void boxlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBasepay.CurrentCell.Value = boxlist.Text;
        }
        /// <summary>
        /// After the list text is written, op_packtype is set to the englishname of the dtpt row at
        /// the selected index. When the current cell is op_packtype, the English name therefore
        /// replaces the text just shown.
        /// </summary>
        private void packlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvBasepay.CurrentCell.Value = packlist.Text;
            int di = packlist.SelectedIndex;
            dgvBasepay["op_packtype", dgvBasepay.CurrentCell.RowIndex].Value = dtpt.Rows[di]["englishname"].ToString();
        }
        
        /// <summary>
        /// The chosen currency goes into whichever cell is current. The cell's column decides which
        /// rate is refreshed afterwards.
        /// </summary>
        private void curlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.Rows.Count > 0)
            {
                dgvBasepay.CurrentCell.Value = curlist.Text;
                if (!dgvBasepay.CurrentCell.Value.ToString().Equals(this.lcur))
                {
                    string rowcurrency = dgvBasepay.CurrentCell.Value.ToString();//输入币种
                    // Unlike the lookups in paylist_SelectedIndexChanged and applyrecchargecode, this
                    // one orders by enddate descending. So when several rates are still valid on
                    // operdate, the latest-ending one wins.
                    string strtax = "select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate)>0 " +
                         " then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate<=enddate order by enddate desc)" +
                         " when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate)>0 " +
                         " then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate<=enddate order by enddate desc) " +
                         " else -1.00 end as tax ";
                    System.Data.DataTable dtemp = SqlHelper.DB_Select(strtax, new SqlParameter("@lcur", lcur ?? ""), new SqlParameter("@cur", rowcurrency), new SqlParameter("@operdate", this.operdate ?? ""));
                    if (dtemp != null && dtemp.Rows.Count > 0)
                    {
                        // Column 7 is the currency cell and 21 the exchange-currency cell. These
                        // match where getaopay's positional row places "USD" and the empty
                        // exchange currency. In any other column, the currency text is written but
                        // no rate is changed. Inserting a column before these shifts both numbers.
                        if (dgvBasepay.CurrentCell.ColumnIndex == 7)
                        {
                            dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dtemp.Rows[0]["tax"].ToString()), 2);
                        }
                        else if (dgvBasepay.CurrentCell.ColumnIndex == 21)
                        {
                            dgvBasepay["op_exchangetax", dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dtemp.Rows[0]["tax"].ToString()), 2);
                        }
                    }
                }
                else
                {
                    // When the chosen currency equals lcur, the matching rate is set to exactly 1
                    // instead of being looked up.
                    if (dgvBasepay.CurrentCell.ColumnIndex == 7)
                    {
                        dgvBasepay["op_localtax", dgvBasepay.CurrentRow.Index].Value = 1m;
                    }
                    else if (dgvBasepay.CurrentCell.ColumnIndex == 21)
                    {
                        dgvBasepay["op_exchangetax", dgvBasepay.CurrentRow.Index].Value = 1m;
                    }
                }
            }
            else
            {
                // With an empty grid there is no cell to write to, so the list is just hidden.
                this.curlist.Visible = false;
            }
        }
    }
}
