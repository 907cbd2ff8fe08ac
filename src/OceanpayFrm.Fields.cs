// Eighth partial piece of OceanpayFrm: the control fields InitializeComponent creates, Dispose, the
// designer's handlers that no file held (twins in AirpayFrm), the totals and setReadOnly.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    public partial class OceanpayFrm
    {
        private ButtonX btncancelsp, btnclopay, btnclorec, btncopy, btnfixpay, btnlr, btnpayableadd, btnpayabledel, btnpaysp, btnquoteprice, btnreceiveadd, btnreceivedel, btntranprice;
        /// <summary>
        /// Wired in rectotal and paytotal: currency labels ending 1 to 3 show receivable totals and
        /// 4 to 6 payable totals; lbllocal, lbltaxlocal and lbltax end in 1 for receivables and 2
        /// for payables.
        /// </summary>
        private LabelX labelX1, labelX2, labelX3, labelX46, labelX47, labelX48, labelX89, labelX90, labelX91, labelX92,
            lbleur1, lbleur2, lbleur3, lbleur4, lbleur5, lbleur6, lblhkd1, lblhkd2, lblhkd3, lblhkd4, lblhkd5, lblhkd6, lbllocal1, lbllocal2,
            lblntd1, lblntd2, lblntd3, lblntd4, lblntd5, lblntd6, lbloth1, lbloth2, lbloth3, lbloth4, lbloth5, lbloth6,
            lblrmb1, lblrmb2, lblrmb3, lblrmb4, lblrmb5, lblrmb6, lbltax1, lbltax2, lbltaxlocal1, lbltaxlocal2, lblusd1, lblusd2, lblusd3, lblusd4, lblusd5, lblusd6;
        /// <summary>
        /// dgvBasepay holds receivables (columns prefixed op_), dgvBase6 payables (ap_).
        /// </summary>
        private DgvBase dgvBase6, dgvBasepay;
        private Panel panel1, panel2, panel4, panel6, panel9;
        private RadioButton rdoall, rdopay, rdorec;
        private DevComponents.DotNetBar.Controls.TextBoxX txtserialnumber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>运营单被取消/完成时只读：编辑按钮停用，表格只读(解除时回到锁定与权限所定的状态)</summary>
        public void setReadOnly(bool b)
        {
            // Lock hides these buttons rather than disabling them, so re-enabling here does not
            // bring hidden buttons back.
            foreach (Control c in new Control[] { btnreceiveadd, btnreceivedel, btnquoteprice, btnfixpay, btnclorec, btncopy, btnpaysp, btncancelsp, btnpayableadd, btnpayabledel, btntranprice, btnclopay })
                c.Enabled = !b;
            // The grid stays read-only while receivables are locked (the button then offers
            // unlock) or when IsAudit returns true for G_H3_3, the same result the add handlers
            // treat as lacking permission.
            dgvBasepay.ReadOnly = b || btnclorec.Text.Equals("解锁应收费用") || Util.IsAudit(FormMain.user.audit, "G_H3_3");
            dgvBase6.ReadOnly = b || btnclopay.Text.Equals("解锁应付费用") || Util.IsAudit(FormMain.user.audit, "G_H3_7");
        }

        private void rectotal()
        {
            total(dgvBasepay, "op_", lblusd1, lblusd2, lblusd3, lblrmb1, lblrmb2, lblrmb3, lblhkd1, lblhkd2, lblhkd3, lbleur1, lbleur2, lbleur3, lblntd1, lblntd2, lblntd3, lbloth1, lbloth2, lbloth3, lbllocal1, lbltaxlocal1, lbltax1);
        }

        private void paytotal()
        {
            total(dgvBase6, "ap_", lblusd4, lblusd5, lblusd6, lblrmb4, lblrmb5, lblrmb6, lblhkd4, lblhkd5, lblhkd6, lbleur4, lbleur5, lbleur6, lblntd4, lblntd5, lblntd6, lbloth4, lbloth5, lbloth6, lbllocal2, lbltaxlocal2, lbltax2);
        }

        /// <summary>每币种的不含税/含税/实收小计，及按本位币汇率折合的合计与税金</summary>
        private void total(DataGridView g, string p, params LabelX[] l)
        {
            // Labels come in threes per currency (untaxed, taxed, write-off), six groups in all,
            // with a sixth group for any other currency, then three labels for the local totals
            // and tax.
            string[] curs = { "USD", "RMB", "HKD", "EUR", "NTD" };
            decimal[] s = new decimal[18];
            decimal dlocal = 0, daxlocal = 0;
            for (int u = 0; u < g.Rows.Count; u++)
            {
                // A currency not in curs gives -1, which the next step sends to the sixth,
                // other-currency group.
                int c = Array.IndexOf(curs, g[p + "currency", u].Value.ToString());
                decimal pay = Generic.ToDecimal(g[p + "paysum", u].Value.ToString()), tax = Generic.ToDecimal(g[p + "taxsum", u].Value.ToString()), rate = Generic.ToDecimal(g[p + "localtax", u].Value.ToString());
                // Each currency owns three slots. For example, "HKD" (index 2) uses s[6] to s[8],
                // and an unlisted currency uses s[15] to s[17].
                c = (c < 0 ? 5 : c) * 3;
                s[c] += pay;
                s[c + 1] += tax;
                s[c + 2] += Generic.ToDecimal(g[p + "writeoff", u].Value.ToString());
                // The localtax column acts as the rate into the local currency; 100 at rate 7 adds
                // 700.
                dlocal += pay * rate;
                daxlocal += tax * rate;
            }
            for (int i = 0; i < 18; i++)
                l[i].Text = (i < 15 ? curs[i / 3] : "其它币种") + s[i];
            l[18].Text = "本位币合计:" + Math.Round(dlocal, 4);
            l[19].Text = "含税本位币合计:" + Math.Round(daxlocal, 4);
            // Tax is the taxed local total minus the untaxed one. For example, 1060 minus 1000
            // gives 60.
            l[20].Text = "税金:" + Math.Round((daxlocal - dlocal), 4);
        }

        /// <summary>数量×单价(4位)为金额；税率补上"%"，含税金额(2位)不小于金额</summary>
        private void calc(DataGridView g, string p, DataGridViewCellEventArgs e)
        {
            // Nothing is recomputed while boolleave is false or when there are no row event
            // arguments.
            if (boolleave && g.Rows.Count > 0 && e != null)
            {
                // A bare rate such as "6" is stored back as "6%".
                if (!g[p + "tax", e.RowIndex].Value.ToString().Contains("%"))
                    g[p + "tax", e.RowIndex].Value = g[p + "tax", e.RowIndex].Value.ToString() + "%";
                // Quantity 3 at price 12.34 gives 37.02.
                decimal sum = Math.Round(Generic.ToDecimal(g[p + "numbers", e.RowIndex].Value.ToString()) * Generic.ToDecimal(g[p + "price", e.RowIndex].Value.ToString()), 4);
                g[p + "paysum", e.RowIndex].Value = sum;
                decimal tax = sum * (1 + Generic.ToDecimal(g[p + "tax", e.RowIndex].Value.ToString().Replace("%", "")) / 100);
                // At 6% the taxed amount is 39.2412, rounded to 39.24. At -10% it would be 33.32,
                // below 37.02, so 37.02 is kept instead.
                g[p + "taxsum", e.RowIndex].Value = Math.Round(tax, 2) >= sum ? Math.Round(tax, 2) : Math.Round(sum, 2);
            }
        }

        private void dgvBasepay_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recompute the row first so the totals include the new amount.
            calc(dgvBasepay, "op_", e);
            rectotal();
        }

        private void dgvBase6_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            calc(dgvBase6, "ap_", e);
            paytotal();
        }

        private void dgvBasepay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // the stamp columns themselves raise this event again (Mono raises it even for an unchanged value)
            if (boolleave && dgvBasepay.Rows.Count > 0 && !dgvBasepay.Columns[e.ColumnIndex].Name.StartsWith("reoper"))
            {
                // Any edited row is stamped with the current user and time; the stamp columns are
                // skipped so the stamps do not retrigger themselves.
                dgvBasepay["reoper", e.RowIndex].Value = FormMain.user.staffname;
                dgvBasepay["reoperdate", e.RowIndex].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        private void dgvBase6_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // the stamp columns themselves raise this event again (Mono raises it even for an unchanged value)
            if (boolleave && dgvBase6.Rows.Count > 0 && !dgvBase6.Columns[e.ColumnIndex].Name.StartsWith("reoper"))
            {
                dgvBase6["reoper", e.RowIndex].Value = FormMain.user.staffname;
                dgvBase6["reoperdate", e.RowIndex].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// An empty handler stops DataGridView from showing its default error dialog for bad cell
        /// values.
        /// </summary>
        private void dgvBasepay_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void dgvBase6_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Returns true, after warning, when the serial number is empty; callers stop on true.
        /// </summary>
        private bool noserial()
        {
            if (!txtserialnumber.Text.Trim().Equals("")) return false;
            MessageBox.Show("请先生成流水号!");
            return true;
        }

        /// <summary>新应收行(同"应收增加"的缺省值)，返回其行号</summary>
        private int addrec()
        {
            // Values are positional, so this list must match dt's column order. Callers use the
            // returned index for both dt.Rows and dgvBasepay cells, which line up only while the
            // grid shows dt's rows in order.
            dt.Rows.Add(new object[] {
                false, 0, "", "", "", op_settle, "", "USD", 1, 0d,
                0d, "0.00%", 0d, dtax, 0d, "", "", "未审", "", "",
                "", "", 0d, "否", "", "", FormMain.user.staffname, DateTime.Now.ToString("yyyy-MM-dd"), "", "",
                "", "", serialnumber, "0", "0" });
            return dt.Rows.Count - 1;
        }

        /// <summary>新应付行(同"应付增加"的缺省值)，返回其行号</summary>
        private int addpay()
        {
            // Positional defaults for dt2; the order must match its columns, and the index is
            // reused as a dgvBase6 row.
            dt2.Rows.Add(false, 0, "", "", "", "", "", "USD", 1, 0.00, 0.00, "0.00%", 0.00, dtax, 0.00, "", "", "", "", "未审",
                "", "", "", "", 0.00, "", "", "", FormMain.user.staffname, DateTime.Now.ToString("yyyy-MM-dd"), "", "", "", "", "", "0");
            return dt2.Rows.Count - 1;
        }

        /// <summary>应收复制到应付：选中的应收行(应付中已有同名费用的除外)复制为未审的应付行</summary>
        private void btncopy_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H3_7"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // Payable names already present; each copied name is added too, so two selected
            // receivables with the same name are copied once.
            List<string> strlist = new List<string>();
            for (int j = 0; j < dgvBase6.RowCount; j++)
                strlist.Add(dgvBase6["ap_payname", j].Value.ToString());
            for (int i = 0; i < dgvBasepay.RowCount; i++)
            {
                if (!Generic.ToBoolean(dgvBasepay["IsSelected", i].Value.ToString()) || strlist.Contains(dgvBasepay["op_payname", i].Value.ToString()))
                    continue;
                DataRow dr = dt2.NewRow();
                // Each listed op_ column is copied into the ap_ column with the same suffix.
                foreach (string c in new string[] { "payname", "paycnname", "payenname", "settle", "settlemethod", "currency", "numbers", "price", "paysum", "tax", "taxsum", "localtax", "writeoff",
                    "payaccount", "description", "accountno", "packtype", "boxtype", "exchangecurrency", "exchangetax", "print", "printtime", "belongfirm", "entryperson", "entrytime", "auditer", "audittime", "serialnumber" })
                    dr["ap_" + c] = dgvBasepay["op_" + c, i].Value;
                dr["ap_applypay"] = "";
                dr["ap_applypaydate"] = "";
                // Copies start unaudited, with no payment request.
                dr["ap_auditstate"] = "未审";
                dr["ap_payapplicant"] = "";
                dr["ap_types"] = 1;
                dr["ap_finish"] = "0";
                dt2.Rows.Add(dr);
                strlist.Add(dgvBasepay["op_payname", i].Value.ToString());
            }
            paytotal();
        }

        /// <summary>锁定/解锁应收费用：锁定时表格只读、下拉停用、编辑按钮隐藏；状态随保存写入trd_entrust.e_recstate</summary>
        private void btnclorec_Click(object sender, EventArgs e)
        {
            if (noserial()) return;
            // The button text holds the state: "锁定应收费用" means currently unlocked, so this click
            // locks.
            bool lockit = btnclorec.Text.Equals("锁定应收费用");
            // Lock and unlock check different permission codes.
            if (Util.IsAudit(FormMain.user.audit, lockit ? "G_H4_0" : "G_H4_1"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            // Unlocking re-enables these lists but does not make them visible again.
            foreach (Control c in new Control[] { paylist, setlist, mdlist, boxlist, packlist, curlist })
            {
                c.Enabled = !lockit;
                if (lockit) c.Visible = false;
            }
            foreach (Control c in new Control[] { btnreceiveadd, btnreceivedel, btnquoteprice, btnfixpay })
                c.Visible = !lockit;
            dgvBasepay.ReadOnly = lockit;
            btnclorec.Text = lockit ? "解锁应收费用" : "锁定应收费用";
            // Each row's op_finish records the lock state: "1" locked, "0" unlocked.
            for (int m = 0; m < dgvBasepay.Rows.Count; m++)
                dgvBasepay["op_finish", m].Value = lockit ? "1" : "0";
        }

        /// <summary>锁定/解锁应付费用(同应收)，状态随保存写入trd_entrust.e_paystate</summary>
        private void btnclopay_Click(object sender, EventArgs e)
        {
            if (noserial()) return;
            bool lockit = btnclopay.Text.Equals("锁定应付费用");
            if (Util.IsAudit(FormMain.user.audit, lockit ? "G_H4_2" : "G_H4_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            foreach (Control c in new Control[] { pnlist, aslist, mdlist2, boxlist2, packlist2, curlist2, apply })
            {
                c.Enabled = !lockit;
                if (lockit) c.Visible = false;
            }
            foreach (Control c in new Control[] { btnpayableadd, btnpayabledel, btntranprice, btncopy })
                c.Visible = !lockit;
            dgvBase6.ReadOnly = lockit;
            btnclopay.Text = lockit ? "解锁应付费用" : "锁定应付费用";
            for (int m = 0; m < dgvBase6.Rows.Count; m++)
                dgvBase6["ap_finish", m].Value = lockit ? "1" : "0";
        }

        /// <summary>取客户固定费用(trd_customer_pay)为应收行</summary>
        private void btnfixpay_Click(object sender, EventArgs e)
        {
            // Permission is checked before the serial number here, the reverse of the lock
            // handlers.
            if (Util.IsAudit(FormMain.user.audit, "G_H3_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (noserial()) return;
            GetCustPayFrm reFrm = new GetCustPayFrm();
            reFrm.ShowDialog();
            // A null list means the picker was closed without a choice.
            if (reFrm.list == null) return;
            foreach (string id in reFrm.list)
            {
                DataTable dtinfo = SqlHelper.DB_Select("select * from trd_customer_pay where p_id=@p_id", new SqlParameter("@p_id", id));
                if (dtinfo == null || dtinfo.Rows.Count == 0) continue;
                DataRow r = dt.Rows[addrec()], p = dtinfo.Rows[0];
                r["op_price"] = p["pay_account"];
                r["op_payname"] = p["pay_name"];
                r["op_paycnname"] = p["pay_fullname"];
                r["op_payenname"] = p["pay_enname"];
                r["op_settle"] = p["pay_settle"];
                r["op_currency"] = p["pay_currency"];
                // Amounts come straight from the stored fee; calc runs only when a cell is later
                // edited.
                r["op_paysum"] = p["pay_account"];
                // Adds "%" when the stored rate lacks it, matching what calc expects.
                r["op_tax"] = p["pay_rate"].ToString().Contains("%") ? p["pay_rate"].ToString() : p["pay_rate"].ToString() + "%";
                r["op_taxsum"] = p["pay_rateaccount"];
                r["op_description"] = p["pay_detail"];
            }
            rectotal();
        }

        /// <summary>取客户报价：所选海运报价的费用(trd_oceanquote_otherpay)为应收行</summary>
        private void btnquoteprice_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H3_3"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (noserial()) return;
            GetcustpriceopFrm op = new GetcustpriceopFrm();
            op.ShowDialog();
            // An empty condition means nothing was chosen.
            if ("".Equals(op.str)) return;
            // op.str is used as the whole WHERE condition.
            DataTable dtf = SqlHelper.DB_Select("select * from trd_oceanquote_otherpay where " + op.str);
            for (int j = 0; dtf != null && j < dtf.Rows.Count; j++)
            {
                int x = addrec();
                dgvBasepay["op_payname", x].Value = dtf.Rows[j]["paycodename"].ToString();
                dgvBasepay["op_paycnname", x].Value = dtf.Rows[j]["payname"].ToString();
                dgvBasepay["op_settlemethod", x].Value = dtf.Rows[j]["paymethod"].ToString();
                dgvBasepay["op_currency", x].Value = dtf.Rows[j]["currency"].ToString();
                // The quote's tax column goes into op_localtax, the rate total uses for
                // local-currency totals.
                dgvBasepay["op_localtax", x].Value = Generic.ToDecimal(dtf.Rows[j]["tax"].ToString());
                dgvBasepay["op_description", x].Value = dtf.Rows[j]["otherpaydetail"].ToString();
            }
            rectotal();
        }

        /// <summary>取承运人底价：所选海运基础运价费用(trd_oceancost_charge)为应付行</summary>
        private void btntranprice_Click(object sender, EventArgs e)
        {
            if (Util.IsAudit(FormMain.user.audit, "G_H3_7"))
            {
                MessageBox.Show("权限不足!");
                return;
            }
            if (noserial()) return;
            GettpFrm f = new GettpFrm();
            f.ShowDialog();
            // bid is a comma-separated id list; empty entries are skipped, so an empty string adds
            // no rows.
            foreach (string id in f.bid.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataTable dtc = SqlHelper.DB_Select("select * from trd_oceancost_charge where ch_id=@chid", new SqlParameter("@chid", id));
                if (dtc == null || dtc.Rows.Count == 0) continue;
                int x = addpay();
                dgvBase6["ap_payname", x].Value = dtc.Rows[0]["paycodename"].ToString();
                dgvBase6["ap_paycnname", x].Value = dtc.Rows[0]["payname"].ToString();
                dgvBase6["ap_settlemethod", x].Value = dtc.Rows[0]["paymethod"].ToString();
                dgvBase6["ap_currency", x].Value = dtc.Rows[0]["ch_currency"].ToString();
                dgvBase6["ap_localtax", x].Value = Generic.ToDecimal(dtc.Rows[0]["ch_tax"].ToString());
                dgvBase6["ap_description", x].Value = dtc.Rows[0]["ch_detail"].ToString();
            }
            paytotal();
        }

        /// <summary>本票利润：按币种汇总应收、应付(不含税与含税)</summary>
        private void btnlr_Click(object sender, EventArgs e)
        {
            // One row per currency; rec and pay hold untaxed sums, taxrec and taxpay taxed sums.
            DataTable dtlr = new DataTable();
            dtlr.Columns.Add("currency", typeof(string));
            foreach (string c in new string[] { "rec", "pay", "notaxlr", "taxrec", "taxpay", "taxlr", "tax" })
                dtlr.Columns.Add(c, typeof(decimal));
            foreach (DataGridView g in new DataGridView[] { dgvBasepay, dgvBase6 })
            {
                string p = g == dgvBasepay ? "op_" : "ap_", col = g == dgvBasepay ? "rec" : "pay";
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    string cur = g[p + "currency", i].Value.ToString();
                    // Single quotes are doubled so the currency text is a valid DataTable filter
                    // literal.
                    DataRow[] rs = dtlr.Select("currency='" + cur.Replace("'", "''") + "'");
                    // A new row starts at zero for rec, pay, taxrec and taxpay; notaxlr, taxlr and
                    // tax are left empty.
                    DataRow r = rs.Length > 0 ? rs[0] : dtlr.Rows.Add(cur, 0m, 0m, null, 0m, 0m);
                    // col is "rec" or "pay", and "tax" + col names the taxed column. For example,
                    // two USD receivables of 100 and 50 give rec 150.
                    r[col] = (decimal)r[col] + Generic.ToDecimal(g[p + "paysum", i].Value.ToString());
                    r["tax" + col] = (decimal)r["tax" + col] + Generic.ToDecimal(g[p + "taxsum", i].Value.ToString());
                }
            }
            CurrentOdrlr s = new CurrentOdrlr(dtlr, operdate);
            s.ShowDialog();
        }

        /// <summary>费用分摊：本票的费用分摊到其它流水号</summary>
        private void btnpaysp_Click(object sender, EventArgs e)
        {
            if (noserial()) return;
            PaySpFrm reFrm = new PaySpFrm(txtserialnumber.Text.Trim(), "0", operdate);
            reFrm.ShowDialog();
        }

        /// <summary>取消分摊：删除由选中的本票费用分摊出的费用，并清除其分摊方式</summary>
        private void btncancelsp_Click(object sender, EventArgs e)
        {
            List<string> recs = new List<string>(), pays = new List<string>();
            // Only selected rows with a positive id, that is rows already saved, are taken.
            for (int i = 0; i < dgvBasepay.Rows.Count; i++)
                if (Generic.ToBoolean(dgvBasepay["IsSelected", i].Value) && Generic.ToInt32(dgvBasepay["op_id", i].Value.ToString()) > 0)
                    recs.Add(dgvBasepay["op_id", i].Value.ToString());
            for (int i = 0; i < dgvBase6.Rows.Count; i++)
                if (Generic.ToBoolean(dgvBase6["IsSelected", i].Value) && Generic.ToInt32(dgvBase6["ap_id", i].Value.ToString()) > 0)
                    pays.Add(dgvBase6["ap_id", i].Value.ToString());
            if (recs.Count + pays.Count == 0)
            {
                MessageBox.Show("请选择数据!");
                return;
            }
            SqlConnection conn = SqlHelper.getConnection();
            SqlTransaction tran = conn.BeginTransaction();
            // One transaction covers every delete and update, so any failure rolls back all of
            // them.
            bool ok = new trd_oceanpay { op_types = 0 }.DeleteBySpId(conn, tran, recs.ToArray(), FormMain.user);
            foreach (string id in recs)
                ok = ok && new trd_oceanpay { op_id = Generic.ToInt32(id), op_spmethod = "" }.UpdateSpmethod(conn, tran, FormMain.user) > 0;
            foreach (string id in pays)
            {
                // This delete's result does not affect ok; only the following update decides
                // success.
                SqlHelper.ExecuteNonQuery(tran, CommandType.Text, "delete from trd_oceanpayable where ap_spid=@id", new SqlParameter("@id", Generic.ToInt32(id)));
                ok = ok && new trd_oceanpayable { ap_id = Generic.ToInt32(id), ap_spmethod = "" }.UpdateSpmethod(conn, tran, FormMain.user) > 0;
            }
            if (ok) tran.Commit(); else tran.Rollback();
            conn.Close();
            MessageBox.Show(ok ? "取消分摊成功!" : "取消分摊失败!");
        }
    }
}
