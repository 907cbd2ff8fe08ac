/*
 * Loads, shows and edits the receivable (op_) and payable (ap_) charge lines for one serial
 * number, with the two lists held in the form's tables dt and dt2 and bound to dgvBasepay and
 * dgvBase6. settitle opens one connection and fills both grids. It also adds a leading IsSelected
 * column, sets captions, turns audit codes into text and locks or unlocks each side from the
 * trd_entrust states, then recomputes totals. getowpay appends template lines to those same
 * tables, so settitle must have loaded them first. The dropdown handlers and findpay copy picked
 * values into the current dgvBasepay cell, and setlocaltax fills that row's local-currency rate
 * using lcur, which settitle sets.
 */
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FastReport;
using System.Data;
using System.Data.SqlClient;
namespace cn.tordelix.sky
{
    public partial class OceanpayFrm : FormBase
    {
        public void settitle(string sm)
        {
            // The single connection is shared by all four queries below and closed in finally
            // whether or not a step throws.
            SqlConnection conn = SqlHelper.getConnection();
            try
            {
                this.boolleave = false;
                // An empty sm keeps the serialnumber already held, for example one set by
                // setSerial, so settitle("") reloads the current record.
                if (!"".Equals(sm))
                {
                    this.serialnumber = sm;
                }

                this.txtserialnumber.Text = this.serialnumber;
                // The local currency comes from the first firm row. If that row exists but its
                // value is empty, lcur keeps its previous value. Only a null or empty result falls
                // back to "RMB".
                DataTable dtcur = SqlHelper.DB_Select(conn, "select top 1 firmcurrency from trd_firmdata");
                if (dtcur != null && dtcur.Rows.Count > 0)
                {
                    if (!"".Equals(dtcur.Rows[0]["firmcurrency"].ToString()))
                    {
                        this.lcur = dtcur.Rows[0]["firmcurrency"].ToString();
                    }
                }
                else
                {
                    this.lcur = "RMB";
                }
                // The two permission flags choose the row filter. With only G_H7_0, entries by
                // staff of the user's department are excluded. With only G_H7_9, only that
                // department's entries are shown. With both, only the user's own entries are
                // shown. With neither, straudit is not assigned here and keeps whatever value it
                // already had.
                if (!Util.IsAudit(FormMain.user.audit, "G_H7_9") && Util.IsAudit(FormMain.user.audit, "G_H7_0"))
                {
                    // The department and staff names are inlined into the SQL text after
                    // EscapeSqlText doubles their single quotes; only the serial number below is a
                    // real parameter.
                    this.straudit = " and op_entryperson not in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + EscapeSqlText(FormMain.user.deptname) + "')";
                }
                else if (Util.IsAudit(FormMain.user.audit, "G_H7_9") && !Util.IsAudit(FormMain.user.audit, "G_H7_0"))
                {
                    this.straudit = " and op_entryperson in (select staffname from trd_staffinfo left join trd_dept on trd_staffinfo.deptid=trd_dept.deptid where deptenname='" + EscapeSqlText(FormMain.user.deptname) + "')";
                }
                else if (Util.IsAudit(FormMain.user.audit, "G_H7_9") && Util.IsAudit(FormMain.user.audit, "G_H7_0"))
                {
                    this.straudit = " and op_entryperson='" + EscapeSqlText(FormMain.user.staffname) + "'";
                }
                // The permission clause is appended only to this receivable query; the payable
                // query further down reads every row for the serial number.
                this.dt = SqlHelper.DB_Select(conn, "select * from trd_oceanpay where op_serialnumber=@str" + this.straudit, new SqlParameter[]
				{
					new SqlParameter("@str", this.serialnumber)
				});
                this.dgvBasepay.DataSource = this.dt;
                // The checkbox column is added once per table and moved to position 0. Because of
                // this, the positional row arrays in getowpay begin with false for IsSelected.
                if (this.dt != null && !this.dt.Columns.Contains("IsSelected"))
                {
                    DataColumn dc = this.dt.Columns.Add("IsSelected", typeof(bool));
                    dc.SetOrdinal(0);
                }
                // Committing here makes the loaded rows count as unchanged, so later row states
                // reflect only edits made in the form.
                this.dt.AcceptChanges();
                // The bound IsSelected column is shown first, unlabelled and 23 pixels wide, as a
                // selection checkbox.
                this.dgvBasepay.Columns["IsSelected"].DisplayIndex = 0;
                this.dgvBasepay.Columns["IsSelected"].HeaderText = "";
                this.dgvBasepay.Columns["IsSelected"].Visible = true;
                this.dgvBasepay.Columns["IsSelected"].Width = 23;
                this.dgvBasepay.AllowUserToAddRows = false;
                // Each entry is a column name and its caption separated by a comma.
                Generic.SetDgvTitle(this.dgvBasepay, new string[]
				{
					"op_payname,费用简称", 
					"op_paycnname,费用名称", 
					"op_payenname,费用英文名称", 
					"op_settle,结算单位", 
					"op_settlemethod,结算方式", 
					"op_currency,币种", 
					"op_numbers,数量", 
					"op_price,单价", 
					"op_paysum,应收金额", 
					"op_tax,税率", 
					"op_taxsum,含税金额", 
					"op_localtax,本位币汇率", 
					"op_writeoff,核销", 
					"op_payaccount,付款帐号", 
					"op_description,附加说明", 
					"op_auditstate,审核状态", 
					"op_accountno,对帐单号", 
					"op_packtype,包装类型", 
					"op_boxtype,箱型", 
					"op_exchangecurrency,换算币种", 
					"op_exchangetax,换算汇率", 
					"op_print,打印", 
					"op_printtime,打印时间", 
					"op_belongfirm,所属公司", 
					"op_entryperson,录入人", 
					"op_entrytime,录入时间", 
					"reoper,最近修改人", 
					"reoperdate,最近修改时间", 
					"op_auditer,审核人", 
					"op_audittime,审核时间"
				});
                // The stored audit code is replaced in the grid by text. "0" becomes 未审, and any
                // other value, including an empty one, becomes 已审.
                for (int i = 0; i < this.dgvBasepay.Rows.Count; i++)
                {
                    if (this.dgvBasepay["op_auditstate", i].Value.ToString().Equals("0"))
                    {
                        this.dgvBasepay["op_auditstate", i].Value = "未审";
                    }
                    else
                    {
                        this.dgvBasepay["op_auditstate", i].Value = "已审";
                    }
                }
                this.dgvBasepay.Columns["op_settle"].Width = 120;
                // The payable lines load through the same steps as the receivable lines, but
                // without straudit.
                this.dt2 = SqlHelper.DB_Select(conn, "select * from trd_oceanpayable where ap_serialnumber=@str", new SqlParameter[]
				{
					new SqlParameter("@str", this.serialnumber)
				});
                this.dgvBase6.DataSource = this.dt2;
                if (this.dt2 != null && !this.dt2.Columns.Contains("IsSelected"))
                {
                    DataColumn dc = this.dt2.Columns.Add("IsSelected", typeof(bool));
                    dc.SetOrdinal(0);
                }
                this.dt2.AcceptChanges();
                this.dgvBase6.Columns["IsSelected"].DisplayIndex = 0;
                this.dgvBase6.Columns["IsSelected"].HeaderText = "";
                this.dgvBase6.Columns["IsSelected"].Visible = true;
                this.dgvBase6.Columns["IsSelected"].Width = 23;
                this.dgvBase6.AllowUserToAddRows = false;
                Generic.SetDgvTitle(this.dgvBase6, new string[]
				{
					"ap_payname,费用简称", 
					"ap_paycnname,费用名称", 
					"ap_payenname,费用英文名称", 
					"ap_settle,结算单位", 
					"ap_settlemethod,结算方式", 
					"ap_currency,币种", 
					"ap_numbers,数量", 
					"ap_price,单价", 
					"ap_paysum,应付金额", 
					"ap_tax,税率", 
					"ap_taxsum,含税金额", 
					"ap_localtax,本位币汇率", 
					"ap_writeoff,核销", 
					"ap_payaccount,付款帐号", 
					"ap_applypay,申请付款", 
					"ap_applypaydate,申请付款日期", 
					"ap_description,附加说明", 
					"ap_auditstate,审核状态", 
					"ap_accountno,对帐单号", 
					"ap_packtype,包装类型", 
					"ap_boxtype,箱型", 
					"ap_exchangecurrency,换算币种", 
					"ap_exchangetax,换算汇率", 
					"ap_print,打印", 
					"ap_printtime,打印时间", 
					"ap_belongfirm,所属公司", 
					"ap_entryperson,录入人", 
					"ap_entrytime,录入时间", 
					"reoper,最近修改人", 
					"reoperdate,最近修改时间", 
					"ap_auditer,审核人", 
					"ap_audittime,审核时间"
				});
                for (int i = 0; i < this.dgvBase6.Rows.Count; i++)
                {
                    if (this.dgvBase6["ap_auditstate", i].Value.ToString().Equals("0"))
                    {
                        this.dgvBase6["ap_auditstate", i].Value = "未审";
                    }
                    else
                    {
                        this.dgvBase6["ap_auditstate", i].Value = "已审";
                    }
                }
                this.dgvBase6.Columns["ap_settle"].Width = 120;
                // If trd_entrust has no row for the serial number, both sides keep the lock state
                // and button captions left by the previous load.
                DataTable dt = SqlHelper.DB_Select(conn, "select e_recstate,e_paystate from trd_entrust where e_serialnumber=@str", new SqlParameter[]
				{
					new SqlParameter("@str", this.serialnumber)
				});
                if (dt != null && dt.Rows.Count > 0)
                {
                    // When the receivable state is 已完成, the receivable grid becomes read-only, its
                    // dropdown editors are disabled, the add, delete, quote and fix buttons are
                    // hidden, and btnclorec offers unlocking. Any other state reverses all of
                    // these.
                    if (dt.Rows[0]["e_recstate"].ToString().Equals("已完成"))
                    {
                        this.dgvBasepay.ReadOnly = true;
                        this.paylist.Enabled = false;
                        this.setlist.Enabled = false;
                        this.mdlist.Enabled = false;
                        this.boxlist.Enabled = false;
                        this.packlist.Enabled = false;
                        this.curlist.Enabled = false;
                        this.btnreceiveadd.Visible = false;
                        this.btnreceivedel.Visible = false;
                        this.btnquoteprice.Visible = false;
                        this.btnfixpay.Visible = false;
                        this.btnclorec.Text = "解锁应收费用";
                    }
                    else
                    {
                        this.dgvBasepay.ReadOnly = false;
                        this.paylist.Enabled = true;
                        this.setlist.Enabled = true;
                        this.mdlist.Enabled = true;
                        this.boxlist.Enabled = true;
                        this.packlist.Enabled = true;
                        this.curlist.Enabled = true;
                        this.btnreceiveadd.Visible = true;
                        this.btnreceivedel.Visible = true;
                        this.btnquoteprice.Visible = true;
                        this.btnfixpay.Visible = true;
                        this.btnclorec.Text = "锁定应收费用";
                    }
                    // The payable side is locked or unlocked separately from the receivable side,
                    // using e_paystate and its own grid, dropdowns, buttons and btnclopay caption.
                    if (dt.Rows[0]["e_paystate"].ToString().Equals("已完成"))
                    {
                        this.dgvBase6.ReadOnly = true;
                        this.pnlist.Enabled = false;
                        this.aslist.Enabled = false;
                        this.mdlist2.Enabled = false;
                        this.boxlist2.Enabled = false;
                        this.packlist2.Enabled = false;
                        this.curlist2.Enabled = false;
                        this.btnpayableadd.Visible = false;
                        this.btnpayabledel.Visible = false;
                        this.btntranprice.Visible = false;
                        this.btncopy.Visible = false;
                        this.btnclopay.Text = "解锁应付费用";
                    }
                    else
                    {
                        this.dgvBase6.ReadOnly = false;
                        this.pnlist.Enabled = true;
                        this.aslist.Enabled = true;
                        this.mdlist2.Enabled = true;
                        this.boxlist2.Enabled = true;
                        this.packlist2.Enabled = true;
                        this.curlist2.Enabled = true;
                        this.btnpayableadd.Visible = true;
                        this.btnpayabledel.Visible = true;
                        this.btntranprice.Visible = true;
                        this.btncopy.Visible = true;
                        this.btnclopay.Text = "锁定应付费用";
                    }
                }
                // Both strings are cleared before rectotal and paytotal run on the freshly loaded
                // tables.
                this.strreceive = "";
                this.strpayable = "";
                this.rectotal();
                this.paytotal();
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example a'b becomes a''b.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Only records the serial number and shows it; nothing is loaded until settitle is called,
        /// for example with an empty string.
        /// </summary>
        public void setSerial(string sm)
        {
            this.serialnumber = sm;
            this.txtserialnumber.Text = sm;
        }
        /// <summary>
        /// Copies every template line of owid into the in-memory grids. Lines whose types is "0" go
        /// to the receivable table dt, and all others go to the payable table dt2. Nothing is
        /// written to the database here. A null owid is sent as DBNull, which an equality test
        /// matches to no rows.
        /// </summary>
        public void getowpay(string owid)
        {
            DataTable dt = SqlHelper.DB_Select("select * from trd_oceanwork_receivepay where oceanworkid=@owid", new SqlParameter[]
			{
				new SqlParameter("@owid", (object)owid ?? DBNull.Value)
			});
            if (null != dt)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if ("0".Equals(dt.Rows[i]["types"].ToString()))
                    {
                        // The array fills dt's columns by position, starting with IsSelected =
                        // false. It sets defaults such as USD, quantity 1, the text 未审 and the
                        // current user. Most of these are then overwritten by name from the
                        // template line below.
                        this.dt.Rows.Add(new object[]
						{
							false, 
							0, 
							"", 
							"", 
							"", 
							this.op_settle, 
							"", 
							"USD", 
							1, 
							0.0, 
							0.0, 
							"0.00%", 
							0.0, 
							this.dtax, 
							0.0, 
							"", 
							"", 
							"未审", 
							"", 
							"", 
							"", 
							"", 
							0.0, 
							"否", 
							"", 
							"", 
							FormMain.user.staffname, 
							DateTime.Now.ToString("yyyy-MM-dd"), 
							"", 
							"", 
							"", 
							"", 
							this.serialnumber, 
							"0", 
							"0"
						});
                        // The row just added is the last one, and the template values are copied
                        // into it by column name.
                        int ind = this.dt.Rows.Count - 1;
                        this.dt.Rows[ind]["op_payname"] = dt.Rows[i]["payname"].ToString();
                        this.dt.Rows[ind]["op_paycnname"] = dt.Rows[i]["payfullname"].ToString();
                        this.dt.Rows[ind]["op_payenname"] = dt.Rows[i]["payenname"].ToString();
                        this.dt.Rows[ind]["op_settle"] = dt.Rows[i]["settleunit"].ToString();
                        this.dt.Rows[ind]["op_settlemethod"] = dt.Rows[i]["settlemethod"].ToString();
                        this.dt.Rows[ind]["op_numbers"] = dt.Rows[i]["numbers"].ToString();
                        this.dt.Rows[ind]["op_price"] = Generic.ToDecimal(dt.Rows[i]["price"].ToString());
                        this.dt.Rows[ind]["op_currency"] = dt.Rows[i]["currency"].ToString();
                        this.dt.Rows[ind]["op_paysum"] = Generic.ToDecimal(dt.Rows[i]["receiveaccount"].ToString());
                        this.dt.Rows[ind]["op_tax"] = dt.Rows[i]["tax"].ToString();
                        this.dt.Rows[ind]["op_taxsum"] = Generic.ToDecimal(dt.Rows[i]["taxaccount"].ToString());
                        // The entry person is always the current user, while the entry time comes
                        // from the template's paydate, not from today's date.
                        this.dt.Rows[ind]["op_entryperson"] = FormMain.user.staffname;
                        this.dt.Rows[ind]["op_entrytime"] = dt.Rows[i]["paydate"].ToString();
                        this.dt.Rows[ind]["op_localtax"] = Generic.ToDecimal(dt.Rows[i]["currencytax"].ToString());
                        this.dt.Rows[ind]["op_iscommission"] = dt.Rows[i]["commision"].ToString();
                        this.dt.Rows[ind]["op_boxtype"] = dt.Rows[i]["boxtype"].ToString();
                        this.dt.Rows[ind]["op_description"] = dt.Rows[i]["detail"].ToString();
                        this.dt.Rows[ind]["op_types"] = "0";
                    }
                    else
                    {
                        // The payable array follows dt2's column order and differs from the
                        // receivable one in where the settlement unit and 未审 fall.
                        this.dt2.Rows.Add(new object[]
						{
							false, 
							0, 
							"", 
							"", 
							"", 
							"", 
							"", 
							"USD", 
							1, 
							0.0, 
							0.0, 
							"0.00%", 
							0.0, 
							this.dtax, 
							0.0, 
							"", 
							"", 
							"", 
							"", 
							"未审", 
							"", 
							"", 
							"", 
							"", 
							0.0, 
							"", 
							"", 
							"", 
							FormMain.user.staffname, 
							DateTime.Now.ToString("yyyy-MM-dd"), 
							"", 
							"", 
							"", 
							"", 
							"", 
							"0"
						});
                        int ind = this.dt2.Rows.Count - 1;
                        this.dt2.Rows[ind]["ap_payname"] = dt.Rows[i]["payname"].ToString();
                        this.dt2.Rows[ind]["ap_paycnname"] = dt.Rows[i]["payfullname"].ToString();
                        this.dt2.Rows[ind]["ap_payenname"] = dt.Rows[i]["payenname"].ToString();
                        this.dt2.Rows[ind]["ap_settle"] = dt.Rows[i]["settleunit"].ToString();
                        this.dt2.Rows[ind]["ap_settlemethod"] = dt.Rows[i]["settlemethod"].ToString();
                        this.dt2.Rows[ind]["ap_numbers"] = dt.Rows[i]["numbers"].ToString();
                        this.dt2.Rows[ind]["ap_price"] = Generic.ToDecimal(dt.Rows[i]["price"].ToString());
                        this.dt2.Rows[ind]["ap_currency"] = dt.Rows[i]["currency"].ToString();
                        this.dt2.Rows[ind]["ap_paysum"] = Generic.ToDecimal(dt.Rows[i]["receiveaccount"].ToString());
                        this.dt2.Rows[ind]["ap_tax"] = dt.Rows[i]["tax"].ToString();
                        this.dt2.Rows[ind]["ap_taxsum"] = Generic.ToDecimal(dt.Rows[i]["taxaccount"].ToString());
                        this.dt2.Rows[ind]["ap_entryperson"] = FormMain.user.staffname;
                        this.dt2.Rows[ind]["ap_entrytime"] = dt.Rows[i]["paydate"].ToString();
                        this.dt2.Rows[ind]["ap_localtax"] = Generic.ToDecimal(dt.Rows[i]["currencytax"].ToString());
                        this.dt2.Rows[ind]["ap_iscommission"] = dt.Rows[i]["commision"].ToString();
                        this.dt2.Rows[ind]["ap_boxtype"] = dt.Rows[i]["boxtype"].ToString();
                        this.dt2.Rows[ind]["ap_description"] = dt.Rows[i]["detail"].ToString();
                        // Any types value other than "0" lands here, and the new payable line is
                        // always tagged "1".
                        this.dt2.Rows[ind]["ap_types"] = "1";
                    }
                }
            }
            // Totals are recomputed even when the template query returned nothing.
            this.rectotal();
            this.paytotal();
        }
        /// <summary>
        /// The selected index is used directly as a row index into dtpn, so this depends on
        /// paylist's items being in the same order as dtpn's rows. The settlement unit is reset to
        /// the form's op_settle, and the local rate is refreshed for the new default currency.
        /// </summary>
        private void paylist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.CurrentCell == null) return;
            if (this.dgvBasepay.Rows.Count > 0)
            {
                this.dgvBasepay.CurrentCell.Value = this.paylist.Text;
                int i = this.paylist.SelectedIndex;
                this.dgvBasepay["op_paycnname", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtpn.Rows[i]["payfullname"].ToString();
                this.dgvBasepay["op_payenname", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtpn.Rows[i]["payenglishname"].ToString();
                this.dgvBasepay["op_settle", this.dgvBasepay.CurrentCell.RowIndex].Value = this.op_settle;
                this.dgvBasepay["op_currency", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtpn.Rows[i]["defaultcurrency"].ToString();
                this.dgvBasepay["op_iscommission", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtpn.Rows[i]["commision"].ToString();
                setlocaltax();
            }
        }
        /// <summary>
        /// Writes the current line's local-currency rate (op_localtax) for its op_currency.
        /// </summary>
        private void setlocaltax()
        {
            // If the line's currency equals lcur, the rate is 1. Otherwise the query looks for a
            // trd_tax row valid on operdate, first from lcur to the currency, giving
            // basecount/tax, then from the currency to lcur, giving tax/basecount. The row with
            // the latest enddate wins, and -1.00 is returned when neither exists. For example, a
            // currency-to-lcur row with basecount 100 and tax 710 yields 7.10.
            if (!this.dgvBasepay["op_currency", this.dgvBasepay.CurrentCell.RowIndex].Value.ToString().Equals(this.lcur))
            {
                string cur = this.dgvBasepay["op_currency", this.dgvBasepay.CurrentCell.RowIndex].Value.ToString();
                DataTable dt = SqlHelper.DB_Select("select case when (select count(*) from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),basecount)/convert(decimal(18, 2),tax)  from trd_tax where oldcurrency=@lcur and sucurrency=@cur and @operdate>=startdate and @operdate<=enddate order by enddate desc)  when (select count(*) from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate)>0 then (select top 1 convert(decimal(18,2),tax)/convert(decimal(18, 0),basecount)  from trd_tax where oldcurrency=@cur and sucurrency=@lcur and @operdate>=startdate and @operdate<=enddate order by enddate desc) else -1.00 end as tax ", new SqlParameter[]
					{
						new SqlParameter("@lcur", this.lcur ?? ""),
						new SqlParameter("@cur", cur),
						new SqlParameter("@operdate", this.operdate ?? "")
					});
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The result is rounded to two decimals, so a missing rate shows as -1.00 in
                    // op_localtax.
                    this.dgvBasepay["op_localtax", this.dgvBasepay.CurrentRow.Index].Value = Math.Round(Generic.ToDecimal(dt.Rows[0]["tax"].ToString()),2);
                }
            }
            else
            {
                this.dgvBasepay["op_localtax", this.dgvBasepay.CurrentRow.Index].Value = 1m;
            }
        }
        /// <summary>
        /// Leaving the fee dropdown checks the typed fee name, since typed text does not raise
        /// SelectedIndexChanged.
        /// </summary>
        private void paylist_Leave(object sender, EventArgs e)
        {
            this.findpay();
        }
        /// <summary>
        ///在“结算客户”下拉框文本框失去焦点时，执行本方法,添加文本内容。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setlist_Leave(object sender, EventArgs e)
        {
            // When the customer list is loaded and the text is not empty, the cell is written only
            // on an exact custname match. Otherwise a message is shown and the cell keeps its old
            // value. With no list or empty text, the text is written as is, so an empty box clears
            // op_settle.
            if (this.dtst != null && !"".Equals(this.setlist.Text.Trim()))
            {
                bool bo = false;
                for (int i = 0; i < this.dtst.Rows.Count; i++)
                {
                    if (this.dtst.Rows[i]["custname"].ToString().Equals(this.setlist.Text.Trim()))
                    {
                        bo = true;
                        this.dgvBasepay["op_settle", this.dgvBasepay.CurrentRow.Index].Value = this.setlist.Text.Trim();
                    }
                }
                if (!bo)
                {
                    MessageBox.Show("没有名为\"" + this.setlist.Text.Trim() + "\"的客户!");
                }
            }
            else
            {
                this.dgvBasepay["op_settle", this.dgvBasepay.CurrentRow.Index].Value = this.setlist.Text.Trim();
            }
        }
        /// <summary>
        /// Validates the typed fee name for the current row. Empty text clears both name columns
        /// but leaves op_payname. Otherwise the text is written to op_payname and matched exactly
        /// against dtpn's payname; on a match the names and default currency are copied, and a
        /// later match overrides an earlier one.
        /// </summary>
        private void findpay()
        {
            if (this.dgvBasepay.RowCount > 0 && null != this.dgvBasepay.CurrentRow)
            {
                int rowindex = this.dgvBasepay.CurrentRow.Index;
                if ("".Equals(this.paylist.Text.Trim()))
                {
                    this.dgvBasepay["op_paycnname", rowindex].Value = "";
                    this.dgvBasepay["op_payenname", rowindex].Value = "";
                }
                else
                {
                    this.dgvBasepay["op_payname", rowindex].Value = this.paylist.Text.Trim();
                    bool ok = false;
                    for (int i = 0; i < this.dtpn.Rows.Count; i++)
                    {
                        if (this.paylist.Text.Trim().Equals(this.dtpn.Rows[i]["payname"].ToString()))
                        {
                            ok = true;
                            this.dgvBasepay["op_paycnname", rowindex].Value = this.dtpn.Rows[i]["payfullname"].ToString();
                            this.dgvBasepay["op_payenname", rowindex].Value = this.dtpn.Rows[i]["payenglishname"].ToString();
                            this.dgvBasepay["op_currency", rowindex].Value = this.dtpn.Rows[i]["defaultcurrency"].ToString();
                        }
                    }
                    // The rate is refreshed even when no fee matched, using whatever currency the
                    // row already has.
                    setlocaltax();
                    if (!ok)
                    {
                        MessageBox.Show("没有名为" + this.paylist.Text + "的费用！");
                    }
                    else
                    {
                        // The dropdown is hidden only after a successful match, so an unknown name
                        // leaves it open with the message.
                        this.paylist.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Like paylist, the selected index is used as a row index into dtst, so the list order
        /// must match dtst's rows.
        /// </summary>
        private void setlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.CurrentCell == null) return;
            this.dgvBasepay.CurrentCell.Value = this.setlist.Text;
            int i = this.setlist.SelectedIndex;
            this.dgvBasepay["op_settle", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtst.Rows[i]["custname"].ToString();
        }
        /// <summary>
        /// The delivery-method and box-type lists only copy their displayed text into the current
        /// cell.
        /// </summary>
        private void mdlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.CurrentCell == null) return;
            this.dgvBasepay.CurrentCell.Value = this.mdlist.Text;
        }
        private void boxlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.CurrentCell == null) return;
            this.dgvBasepay.CurrentCell.Value = this.boxlist.Text;
        }
        /// <summary>
        /// After the displayed text is copied, op_packtype is overwritten with dtpt's englishname
        /// at the same index. If the current cell is op_packtype, the English name replaces the
        /// displayed text.
        /// </summary>
        private void packlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dgvBasepay.CurrentCell == null) return;
            this.dgvBasepay.CurrentCell.Value = this.packlist.Text;
            int i = this.packlist.SelectedIndex;
            this.dgvBasepay["op_packtype", this.dgvBasepay.CurrentCell.RowIndex].Value = this.dtpt.Rows[i]["englishname"].ToString();
        }
    }
}
