/*
 * Exercises OceanpayFrm for shipment SN1: dgvBasepay holds its receivable (op_) lines and dgvBase6
 * its payable (ap_) lines, against a database emptied and reseeded before every test. Rec and Pay
 * write lines straight into trd_oceanpay or trd_oceanpayable. Open builds the form under a chosen
 * rights list, handlers are fired by reflection through LoginTests.Click and Call, and results are
 * read from labels, cells or tables after Save commits. The lock state of each side lives in
 * e_recstate and e_paystate of the seeded trd_entrust row, so after those columns change the form
 * must be reopened or settitle run again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;
using static SkyERP.Tests.OceanorderFrmTests;

namespace SkyERP.Tests
{
    /// <summary>
    /// Every test here writes to the same database; the xUnit "db" collection keeps this class from
    /// running in parallel with other classes in that collection.
    /// </summary>
    [Collection("db")]
    public class OceanpayFrmTests
    {
        /// <summary>
        /// Full rights list given to Db.User by default; tests drop one code to reach the refusal
        /// path, e.g. without G_H4_1 unlocking receivables answers "权限不足!".
        /// </summary>
        const string ALL = "G_H7_9,G_H7_0,G_H3_2,G_H3_3,G_H3_4,G_H3_6,G_H3_7,G_H3_8,G_H4_0,G_H4_1,G_H4_2,G_H4_3,G_H4_4,G_H4_5";

        public OceanpayFrmTests()
        {
            // xUnit builds a new instance for every test, so each test starts from these tables
            // emptied.
            Db.Clean("trd_oceanpay", "trd_oceanpayable", "trd_entrust", "trd_tax", "trd_currency", "trd_log", "trd_customer_pay", "trd_oceancost_charge",
                "trd_oceanquote_otherpay", "trd_oceanquoteprice", "trd_oceanwork_receivepay", "trd_askorder", "trd_banknumber_manage",
                "trd_customer", "trd_basecodedata", "trd_box_typesize", "trd_bags");
            // SN1 with statelist id 5 is the shipment every helper targets; e_recstate '已完成' makes
            // the receivable grid load locked, while '未完成' leaves payables editable, as the first
            // test asserts.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid,e_recstate,e_paystate) values('SN1',5,'已完成','未完成')");
            // the pick lists bind these before the grids have a current cell
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname) values('CUST')");
            SqlHelper.ExecuteNonQuery("insert into trd_bags(englishname) values('CTNS')");
        }

        // SeatranOperFrm.TabSwitching.cs creates the tab this way; Show runs Load (settitle)
        private static OceanpayFrm Open(string audit = ALL)
        {
            // The rights list is applied before the form exists, so its construction and Show both
            // run under it.
            Db.User(audit);
            OceanpayFrm f = new OceanpayFrm("SN1", null);
            f.Show();
            return f;
        }

        /// <summary>
        /// Inserts one charge line with numbers 1, price and paysum both equal to sum, tax text
        /// '6%', types 0 and finish '0'; the rate goes into the localtax column, so
        /// Rec("OF","CUST","USD",100,106,7) adds 100×7 = 700 to the local total and (106−100)×7 =
        /// 42 to the tax. InvariantCulture writes the decimals with a dot on any locale; table and
        /// p turn the same insert into a payable one.
        /// </summary>
        private static void Rec(string name, string settle, string cur, decimal sum, decimal taxsum, decimal rate, decimal off = 0, string sn = "SN1", string table = "trd_oceanpay", string p = "op_", string audit = "0")
        {
            SqlHelper.ExecuteNonQuery(string.Format(System.Globalization.CultureInfo.InvariantCulture, "insert into {0}({1}payname,{1}settle,{1}currency,{1}numbers,{1}price,{1}paysum,{1}tax,{1}taxsum,{1}localtax,{1}writeoff,{1}auditstate,{1}serialnumber,{1}types,{1}finish)"
                + " values('{2}','{3}','{4}',1,{5},{5},'6%',{6},{7},{8},'{9}','{10}',0,'0')", table, p, name, settle, cur, sum, taxsum, rate, off, audit, sn));
        }

        /// <summary>
        /// Same line written to trd_oceanpayable under the ap_ prefix, always for SN1 and always
        /// unaudited.
        /// </summary>
        private static void Pay(string name, string settle, string cur, decimal sum, decimal taxsum, decimal rate, decimal off = 0) { Rec(name, settle, cur, sum, taxsum, rate, off, "SN1", "trd_oceanpayable", "ap_"); }

        /// <summary>
        /// Runs the form's save inside a transaction on a fresh connection and commits it, passing
        /// id 5 and serial SN1 to match the seeded trd_entrust row; tests expect the result 1.
        /// </summary>
        private static int Save(OceanpayFrm f)
        {
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            int r = f.save(5, "SN1", false, conn, tran);
            tran.Commit();
            conn.Close();
            return r;
        }

        private static DataGridView R(OceanpayFrm f) { return Ctl<DataGridView>(f, "dgvBasepay"); }
        private static DataGridView P(OceanpayFrm f) { return Ctl<DataGridView>(f, "dgvBase6"); }
        private static string T(OceanpayFrm f, string c) { return Ctl<Control>(f, c).Text; }

        [Fact]
        public void LoadLockStateTotalsAndLockButtons()
        {
            // Two receivables and one payable: OF at 100 USD (106 with tax) and rate 7, THC at 50
            // RMB with 20 already written off.
            Rec("OF", "CUST", "USD", 100, 106, 7);
            Rec("THC", "CUST", "RMB", 50, 50, 1, 20);
            Pay("OF", "CARRIER", "USD", 80, 80, 7);
            using (OceanpayFrm f = Open())
            using (Modal m = new Modal())
            {
                // Receivables arrive locked because SN1's e_recstate is '已完成'; payables stay
                // editable.
                Assert.Equal(2, R(f).Rows.Count);
                Assert.True(R(f).ReadOnly);
                Assert.False(P(f).ReadOnly);
                Assert.Equal("解锁应收费用", T(f, "btnclorec"));
                // Traced from the rows: USD paysum 100 and taxsum 106, the RMB write-off 20, local
                // total 100×7 + 50×1 = 750, tax (106−100)×7 = 42, and the payable USD 80.
                Assert.Equal("USD100.00|USD106.00|RMB20.00|本位币合计:750.0000|税金:42.0000|USD80.00",
                    string.Join("|", new[] { "lblusd1", "lblusd2", "lblrmb3", "lbllocal1", "lbltax1", "lblusd4" }.Select(c => T(f, c))));
                // Read-only mode locks the payable grid and disables adding; leaving it unlocks
                // payables but keeps receivables locked, since that lock follows the stored state.
                f.setReadOnly(true);
                Assert.False(Ctl<Control>(f, "btnpayableadd").Enabled);
                Assert.True(P(f).ReadOnly);
                f.setReadOnly(false);
                Assert.False(P(f).ReadOnly);
                Assert.True(R(f).ReadOnly);
                // Each button flips its own side: receivables unlock, payables lock, and both
                // captions switch to the opposite action.
                LoginTests.Click(f, "btnclorec_Click");
                LoginTests.Click(f, "btnclopay_Click");
                Assert.Equal("锁定应收费用|解锁应付费用", T(f, "btnclorec") + "|" + T(f, "btnclopay"));
                Assert.False(R(f).ReadOnly);
                Assert.True(P(f).ReadOnly);
                // The save writes the flipped states back to trd_entrust and sets ap_finish on the
                // payable lines, as the two queries below confirm.
                Assert.Equal(1, Save(f));
            }
            Assert.Equal("未完成/已完成", Db.Scalar("select concat(e_recstate,'/',e_paystate) from trd_entrust"));
            Assert.Equal("1", Db.Scalar("select max(ap_finish) from trd_oceanpayable"));
            // without the unlock right the receivable side stays locked
            using (OceanpayFrm f = Open(ALL.Replace("G_H4_1,", "")))
            using (Modal m = new Modal())
            {
                // The state is reset in the table and settitle is run again, so the form reloads
                // receivables as locked before the unlock is refused.
                SqlHelper.ExecuteNonQuery("update trd_entrust set e_recstate='已完成'");
                f.settitle("");
                LoginTests.Click(f, "btnclorec_Click");
                // Modal records message texts; the refusal is the only one, and the caption keeps
                // its unlock wording.
                Assert.Equal("权限不足!", m.All);
                Assert.Equal("解锁应收费用", T(f, "btnclorec"));
            }
        }

        [Fact]
        public void AddEditRateSaveAndDelete()
        {
            // Receivables must start unlocked so lines can be added to both grids.
            SqlHelper.ExecuteNonQuery("update trd_entrust set e_recstate='未完成'");
            SqlHelper.ExecuteNonQuery("insert into trd_currency(currencyNo) values('RMB'),('USD')");
            // only the local-to-foreign direction exists: 100 RMB = 14 USD
            SqlHelper.ExecuteNonQuery("insert into trd_tax(oldcurrency,sucurrency,basecount,tax,startdate,enddate) values('RMB','USD','100','14','2020-01-01','2030-12-31')");
            using (OceanpayFrm f = Open())
            {
                // operdate falls inside the rate's 2020–2030 validity, and op_settle is the
                // settlement unit that new receivable lines take.
                f.operdate = "2024-05-01";
                f.op_settle = "CUST";
                LoginTests.Click(f, "btnreceiveadd_Click");
                LoginTests.Click(f, "btnpayableadd_Click");
                DataGridView r = R(f), p = P(f);
                r["op_payname", 0].Value = "THC";
                r["op_price", 0].Value = 50m;
                r["op_tax", 0].Value = "6";
                p["ap_payname", 0].Value = "OF";
                p["ap_settle", 0].Value = "CARRIER";
                // The currency pick list writes into the current cell, so the cell is made current
                // before the second currency is chosen.
                p.CurrentCell = p["ap_currency", 0];
                Ctl<ComboBox>(f, "curlist2").SelectedIndex = 1;
                // With only the RMB-to-USD direction stored, the form inverts it: 100 / 14 =
                // 7.142857…, shown as 7.14.
                Assert.Equal(7.14m, p["ap_localtax", 0].Value);
                typeof(OceanpayFrm).GetField("boolleave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, true);
                p["ap_numbers", 0].Value = 2;
                p["ap_price", 0].Value = 10.5m;
                p["ap_tax", 0].Value = "6";
                // The end-edit handlers are called directly, as the grids would call them, so
                // amounts and labels are recomputed from the typed values.
                Call(f, "dgvBase6_CellEndEdit", null, new DataGridViewCellEventArgs(8, 0));
                Call(f, "dgvBasepay_CellEndEdit", null, new DataGridViewCellEventArgs(8, 0));
                // 2 × 10.5 = 21, and 6% tax gives 22.26; the plain "6" is stored as "6%", and
                // reoper takes the user that Db.User set.
                Assert.Equal("6%|22.26|USD22.26|tester", p["ap_tax", 0].Value + "|" + p["ap_taxsum", 0].Value + "|" + T(f, "lblusd5") + "|" + p["reoper", 0].Value);
                Assert.Equal(1, Save(f));
            }
            // THC at 50 with 6% tax becomes 53.00, and its settlement unit comes from op_settle.
            Assert.Equal("THC:CUST:50.00:53.00", Db.Scalar("select concat(op_payname,':',op_settle,':',op_paysum,':',op_taxsum) from trd_oceanpay"));
            Assert.Equal("OF:21.00:22.26:7.14", Db.Scalar("select concat(ap_payname,':',ap_paysum,':',ap_taxsum,':',ap_localtax) from trd_oceanpayable"));
            // The saved payable gets a write-off of 5, and BAF is added as a second payable line
            // with none.
            SqlHelper.ExecuteNonQuery("update trd_oceanpayable set ap_writeoff=5");
            Pay("BAF", "CARRIER", "USD", 9, 9, 1);
            // G_H3_4 is removed from the rights for this opening; the receivable row survives the
            // delete, and one refusal is the whole message log.
            using (OceanpayFrm f = Open(ALL.Replace("G_H3_4,", "")))
            using (Modal m = new Modal())
            {
                R(f)["IsSelected", 0].Value = true;
                LoginTests.Click(f, "btnreceivedel_Click");
                P(f)["IsSelected", 0].Value = true;
                P(f)["IsSelected", 1].Value = true;
                LoginTests.Click(f, "btnpayabledel_Click");
                // the written-off line stays, unticked, with its amount; the other goes
                Assert.Equal("权限不足!", m.All);
                Assert.Equal("1|False|5.00", P(f).Rows.Count + "|" + P(f)["IsSelected", 0].Value + "|" + P(f)["ap_writeoff", 0].Value);
                Assert.Equal(1, R(f).Rows.Count);
                Assert.Equal(1, Save(f));
            }
            // Only the written-off line is left in the table after the save.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from trd_oceanpayable")));
        }

        [Fact]
        public void CopyFixedFeesQuotationBasePriceAndContractLines()
        {
            SqlHelper.ExecuteNonQuery("update trd_entrust set e_recstate='未完成'");
            // An audited receivable ('1', shown as '已审') is what gets copied; the other tables
            // feed the fixed-fee, quotation, base-price and contract buttons.
            Rec("OF", "CUST", "USD", 100, 106, 7, 0, "SN1", "trd_oceanpay", "op_", "1");
            SqlHelper.ExecuteNonQuery("insert into trd_customer_pay(pay_name,pay_fullname,pay_settle,pay_currency,pay_account,pay_rate,pay_rateaccount) values('DOC','文件费','CUST','RMB',300,'6',318)");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanquoteprice(quoteprice_no,customer) values('Q1','CUST')");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanquote_otherpay(paycodename,payname,paymethod,currency,tax,otherpaydetail,opid) select 'SEAL','封条费','PP','USD',6.5,'q',id from trd_oceanquoteprice");
            SqlHelper.ExecuteNonQuery("insert into trd_oceancost_charge(paycodename,payname,paymethod,ch_currency,ch_tax,ch_detail) values('ENS','舱单费','CC','EUR','7.8','b')");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanwork_receivepay(oceanworkid,payname,settleunit,numbers,price,currency,receiveaccount,tax,taxaccount,types) values(9,'CFS','W',1,5,'USD',5,'0%',5,0),(9,'TRK','T',1,8,'RMB',8,'0%',8,1)");
            using (OceanpayFrm f = Open())
            using (Modal m = new Modal(d => { if (!(d is SelectBanknoFrm) && d.GetType().GetMethod("choose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) != null) Call(d, "choose"); return null; }))
            {
                R(f)["IsSelected", 0].Value = true;
                LoginTests.Click(f, "btncopy_Click");
                // Copy is clicked twice, yet only one copy of OF reaches the payable grid, and its
                // audit state is reset to '未审'.
                LoginTests.Click(f, "btncopy_Click");
                LoginTests.Click(f, "btnfixpay_Click");
                LoginTests.Click(f, "btnquoteprice_Click");
                LoginTests.Click(f, "btntranprice_Click");
                // Contract 9's lines are split by types: CFS (0) goes to receivables and TRK (1)
                // to payables.
                f.getowpay("9");
                Func<DataGridView, string, string> rows = (g, p) => string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[p + "payname"].Value + ":" + x.Cells[p + "currency"].Value + ":" + x.Cells[p + "tax"].Value + ":" + x.Cells[p + "auditstate"].Value));
                // The fixed fee DOC comes from the trd_customer_pay row for CUST, and the quote
                // line SEAL from CUST's quotation; both enter unaudited.
                Assert.Equal("OF:USD:6%:已审,DOC:RMB:6%:未审,SEAL:USD:0.00%:未审,CFS:USD:0%:未审", rows(R(f), "op_"));
                Assert.Equal("OF:USD:6%:未审,ENS:EUR:0.00%:未审,TRK:RMB:0%:未审", rows(P(f), "ap_"));
                // The tax figures 6.5 and 7.8 from the quotation and the base price land in the
                // localtax column, while their tax column reads 0.00%.
                Assert.Equal("6.50|7.8", R(f)["op_localtax", 2].Value + "|" + P(f)["ap_localtax", 1].Value);
            }
        }

        [Fact]
        public void PrintAllReceivablesThroughBankDialogAndPayables()
        {
            // Rate 6.5 on OF and settle unit OTHER on THC keep each row's converted amount and the
            // unit filter below distinguishable.
            Rec("OF", "CUST", "USD", 100, 106, 6.5m);
            Rec("THC", "OTHER", "RMB", 50, 50, 1);
            Pay("OF", "CARRIER", "USD", 80, 80, 7);
            SqlHelper.ExecuteNonQuery("insert into trd_askorder(a_serialnumber,a_number,a_boatname) values('SN1','BL1','SHIP')");
            SqlHelper.ExecuteNonQuery("insert into trd_banknumber_manage(banknumber,accountname,openbank) values('6222','ACME','BOC')");
            using (OceanpayFrm f = Open())
            using (Modal m = new Modal(d =>
            {
                // Only the bank dialog is filled: all lines, unit CUST and the first account
                // ticked, then accepted with OK.
                if (!(d is SelectBanknoFrm)) return null;
                Ctl<CheckBox>(d, "chkall").Checked = true;
                Ctl<ComboBox>(d, "cbounit").Text = "CUST";
                Ctl<CheckedListBox>(d, "lstbank").SetItemChecked(0, true);
                return DialogResult.OK;
            }))
            {
                foreach (DataGridView g in new[] { R(f), P(f) })
                    foreach (DataGridViewRow x in g.Rows) x.Cells["IsSelected"].Value = true;
                // rdoall prints both sides, and the RMB column is taxsum × rate: OF 106 × 6.5 =
                // 689, THC 50 × 1 = 50, payable OF 80 × 7 = 560.
                Ctl<RadioButton>(f, "rdoall").Checked = true;
                DataTable dt = f.dtprint();
                Assert.Equal("AR:OF:689,AR:THC:50,AP:OF:560", string.Join(",", dt.Rows.Cast<DataRow>().Select(x => x["收付类型"] + ":" + x["费用简称"] + ":" + x["折合(RMB)"])));
                // Receivables only: the dialog's unit CUST leaves just OF, and its row carries the
                // ticked account plus the bill number and vessel from trd_askorder.
                Ctl<RadioButton>(f, "rdorec").Checked = true;
                dt = f.dtprint();
                Assert.Equal("1|6222|ACME|BOC|BL1|SHIP", dt.Rows.Count + "|" + dt.Rows[0]["帐号1"] + "|" + dt.Rows[0]["户名1"] + "|" + dt.Rows[0]["开户行全称1"] + "|" + dt.Rows[0]["提单号"] + "|" + dt.Rows[0]["提单船名"]);
                Ctl<RadioButton>(f, "rdopay").Checked = true;
                // With no payable ticked, the payable print returns null and asks for a selection.
                P(f)["IsSelected", 0].Value = false;
                m.Texts.Clear();
                Assert.Null(f.dtprint());
                Assert.Equal("请选择数据!", m.All);
            }
        }

        [Fact]
        public void ProfitSharingAndCancelSharing()
        {
            Rec("OF", "CUST", "USD", 100, 106, 7);
            long id = Convert.ToInt64(Db.Scalar("select op_id from trd_oceanpay"));
            // op_spmethod marks SN1's OF as shared, and the SN2 line points back to it through
            // op_spid.
            SqlHelper.ExecuteNonQuery("update trd_oceanpay set op_spmethod='平均分摊'");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_payname,op_serialnumber,op_types,op_spid) values('OF','SN2',0," + id + ")");
            using (OceanpayFrm f = Open())
            using (Modal m = new Modal())
            {
                LoginTests.Click(f, "btnlr_Click");
                LoginTests.Click(f, "btnpaysp_Click");
                R(f)["IsSelected", 0].Value = true;
                LoginTests.Click(f, "btncancelsp_Click");
                // Texts arrive in order: the profit button, the sharing button, then the cancel
                // confirmation.
                Assert.Equal("本票利润|费用分摊|取消分摊成功!", m.All);
            }
            // Cancelling removes the SN2 line and clears the method on the source, leaving one row
            // and no method text.
            Assert.Equal("1/", Db.Scalar("select concat(count(*),'/',max(op_spmethod)) from trd_oceanpay"));
        }
    }
}
