/*
 * Drives the air charges form AirpayFrm against a real database for job A1. Each test seeds
 * receivable rows in trd_oceanpay with Rec and payable rows in trd_oceanpayable with Pay, then
 * builds the form the way its host tab does with Open. It then works the grids and private
 * handlers through reflection and checks grid cells, labels or stored rows. Save runs the form's
 * own save inside a transaction that the test commits, so later Db queries see the result. The
 * constructor runs before every test and empties every table these tests touch, so no test depends
 * on another's rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;
using static SkyERP.Tests.LoginTests;

namespace SkyERP.Tests
{
    /// <summary>
    /// The "db" collection keeps these tests from running in parallel with other classes in the
    /// same collection, since they all write to the same tables.
    /// </summary>
    [Collection("db")]
    public class AirpayFrmTests
    {
        /// <summary>
        /// These are the right codes the test user holds in every test here. No G_H3 code is in the
        /// list, and the own-entries test depends on that.
        /// </summary>
        const string All = "G_H7_2,G_H7_3,G_H7_4,G_H7_6,G_H7_7,G_H7_8,G_H8_0,G_H8_1,G_H8_2,G_H8_3,G_H8_4,G_H8_5";

        public AirpayFrmTests()
        {
            Db.Clean("trd_oceanpay", "trd_oceanpayable", "trd_airentrust", "trd_tax", "trd_currency", "trd_customer_pay", "trd_customer", "trd_aircost_otherpay", "trd_aircost", "trd_airwork_receivepay", "trd_log", "trd_oceanquoteprice", "trd_oceanquote_otherpay", "trd_airoperlist");
            Db.User(All);
            // A1 is job id 5 and matches the later Save(5, "A1"). Its order numbers 'M1 ' and 'H1
            // ' keep their trailing spaces, and the add-and-save test expects them back joined as
            // "M1 H1 ". Its receivable and payable states both start as 未完成, and A2 and A3 exist
            // only as targets for fee sharing.
            SqlHelper.ExecuteNonQuery("insert into trd_airentrust(a_serialnumber,airoperid,a_odrnos,a_odrnohb,a_recstate,a_paystate) values('A1',5,'M1 ','H1 ','未完成','未完成'),('A2',6,'','','',''),('A3',7,'','','','')");
            SqlHelper.ExecuteNonQuery("insert into trd_currency(currencyNo) values('RMB'),('USD')");
            // Every local rate of 6.25 in the assertions comes from this row: basecount 100
            // divided by tax 16 gives 6.25. Currencies are inserted RMB then USD, which the
            // currency picker test relies on when it selects index 1.
            SqlHelper.ExecuteNonQuery("insert into trd_tax(oldcurrency,sucurrency,basecount,tax,enddate) values('RMB','USD','100','16','2099-12-31')");
        }

        /// <summary>
        /// Inserts one receivable line for A1, settled by 客户A, with quantity 1, so price and amount
        /// both equal sum. Tax is fixed at 6% and the taxed amount is sum * 1.06, so 100 gives
        /// 106.00 and 50 gives 53.00. audit "1" is expected to show as 已审 and "0" as 未审, and person
        /// lets a test enter a line under another user.
        /// </summary>
        static void Rec(string name, string cur, decimal sum, string audit = "0", string person = "tester") =>
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_serialnumber,op_payname,op_settle,op_currency,op_numbers,op_price,op_paysum,op_tax,op_taxsum,op_writeoff,op_auditstate,op_finish,op_entryperson,op_types)"
                + " values('A1','" + name + "','客户A','" + cur + "',1," + sum + "," + sum + ",'6%'," + sum * 1.06m + ",0,'" + audit + "','0','" + person + "',0)");
        /// <summary>
        /// Inserts one payable line for A1, settled by 航司, at 0% tax, so its taxed amount equals
        /// sum; for example, 30 prints as 30.00.
        /// </summary>
        static void Pay(string name, string cur, decimal sum, string person = "tester") =>
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpayable(ap_serialnumber,ap_payname,ap_settle,ap_currency,ap_numbers,ap_price,ap_paysum,ap_tax,ap_taxsum,ap_writeoff,ap_auditstate,ap_finish,ap_entryperson,ap_types)"
                + " values('A1','" + name + "','航司','" + cur + "',1," + sum + "," + sum + ",'0%'," + sum + ",0,'0','0','" + person + "',0)");

        // as AirtranOperFrm.TabSwitch.cs:615-651 creates and fills the charges tab
        static AirpayFrm Open()
        {
            // The form is made a borderless, non-top-level control docked into the shared host
            // window instead of opening as a window of its own.
            AirpayFrm f = new AirpayFrm("A1", null);
            f.FormBorderStyle = FormBorderStyle.None;
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            f.Show();
            AirorderFrmTests.Host.Controls.Add(f);
            // The settlement party, order date and serial are assigned before setserialnumber is
            // called. The load test checks that the serial ends up in txtserialnumber, and other
            // tests rely on 客户A being the settlement party when picking customer fees and quotes.
            f.op_settle = "客户A";
            f.operdate = "2024-05-01";
            f.serialnumber = "A1";
            f.setserialnumber();
            // The tests expect setReadOnly(false) to leave the grids editable and the add buttons
            // and pickers enabled. The read-only test switches it both ways.
            f.setReadOnly(false);
            return f;
        }

        /// <summary>
        /// dgvBasepay holds the receivable lines and dgvBase6 the payable lines. Rg and Pg fetch
        /// each grid by its field name.
        /// </summary>
        static DataGridView Rg(AirpayFrm f) => (DataGridView)Get(f, "dgvBasepay");
        static DataGridView Pg(AirpayFrm f) => (DataGridView)Get(f, "dgvBase6");
        static Control C(AirpayFrm f, string name) => (Control)Get(f, name);
        /// <summary>
        /// Invokes a private instance handler by name with a null sender and the given args, or
        /// EventArgs.Empty when none are given, as if its control had raised it. A misspelt name
        /// makes GetMethod return null, and the Invoke call then throws NullReferenceException.
        /// </summary>
        static void Call(object f, string handler, object e = null) =>
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>
        /// Calls the form's save with job id 5, serial A1, a false flag, and an open connection and
        /// transaction. It commits and closes the connection itself so the follow-up queries see
        /// the rows. It returns save's own result, which the tests expect to be 1.
        /// </summary>
        static int Save(AirpayFrm f)
        {
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            int r;
            using (new Modal()) r = f.save(5, "A1", false, conn, tran);
            tran.Commit();
            conn.Close();
            return r;
        }

        /// <summary>
        /// Marking A1's receivables 已完成 is expected to lock only the receivable side. The finish
        /// button then offers 取消应收完成, adding is hidden and paylist is disabled, while adding
        /// payables stays available. lblusd1 sums plain USD amounts, 100 + 50 = 150.00, and lblusd2
        /// sums taxed ones, 106 + 53 = 159.00, whatever the audit state.
        /// </summary>
        [Fact]
        public void LoadShowsLinesLocksFinishedReceivablesAndTotals()
        {
            Rec("FSC", "USD", 100m);
            Rec("THC", "USD", 50m, "1");
            Pay("AF", "RMB", 30m);
            SqlHelper.ExecuteNonQuery("update trd_airentrust set a_recstate='已完成' where a_serialnumber='A1'");
            AirpayFrm f = Open();
            Assert.Equal(2, Rg(f).Rows.Count);
            Assert.Equal("未审", Rg(f)["op_auditstate", 0].Value);
            Assert.Equal("已审", Rg(f)["op_auditstate", 1].Value);
            Assert.Equal("取消应收完成", C(f, "btnrecfinish").Text);
            Assert.False(C(f, "btnreceiveadd").Visible);
            Assert.True(C(f, "btnpayadd").Visible);
            Assert.False(C(f, "paylist").Enabled);
            Assert.Equal("USD150.00", C(f, "lblusd1").Text);
            Assert.Equal("USD159.00", C(f, "lblusd2").Text);
            Assert.Equal(1, Pg(f).Rows.Count);
            Assert.Equal("A1", C(f, "txtserialnumber").Text);
        }

        [Fact]
        public void OwnEntriesRightFiltersReceivablesAndPayablesByEntryPerson()
        {
            // Each side gets one line by tester and one by other. Only tester's lines, FSC and AF,
            // are expected to appear.
            Rec("FSC", "USD", 100m);
            Rec("THC", "USD", 50m, "0", "other");
            Pay("AF", "RMB", 30m);
            Pay("PU", "RMB", 20m, "other");
            AirpayFrm f = Open(); // lacking both G_H3_9 and G_H3_0 shows only the user's own entries
            Assert.Equal("FSC", Assert.Single(Rg(f).Rows.Cast<DataGridViewRow>()).Cells["op_payname"].Value);
            Assert.Equal("AF", Assert.Single(Pg(f).Rows.Cast<DataGridViewRow>()).Cells["ap_payname"].Value);
        }

        [Fact]
        public void AddedLineIsPricedTaxedAndRatedThenSavedWithOrderNumbersAndFinishStates()
        {
            Rec("OLD", "USD", 10m);
            AirpayFrm f = Open();
            DataGridView g = Rg(f);
            // The new line becomes row 1, after the loaded OLD line at row 0.
            Call(f, "btnreceiveadd_Click");
            g["op_payname", 1].Value = "FSC";
            g["op_numbers", 1].Value = 2;
            g["op_price", 1].Value = 10.5m;
            g["op_tax", 1].Value = "6";
            // The price cell is made current before the click and end-edit handlers run, and both
            // get that cell's column index. Ending the edit is expected to turn tax "6" into "6%",
            // the amount into 2 * 10.5 = 21 and the taxed amount into 21 * 1.06 = 22.26.
            g.CurrentCell = g["op_price", 1];
            Call(f, "dgvBasepay_CellClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 1));
            Call(f, "dgvBasepay_CellEndEdit", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 1));
            Assert.Equal("6%", g["op_tax", 1].Value);
            Assert.Equal(21m, Convert.ToDecimal(g["op_paysum", 1].Value));
            Assert.Equal(22.26m, Convert.ToDecimal(g["op_taxsum", 1].Value));
            g.CurrentCell = g["op_currency", 1];
            Call(f, "dgvBasepay_CellClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 1));
            ComboBox cur = (ComboBox)Get(f, "curlist");
            // Selecting index 0 first makes the move to index 1 a real change, so
            // SelectedIndexChanged fires for USD, the second currency. The row is then expected to
            // hold USD and local rate 100 / 16 = 6.25.
            cur.SelectedIndex = 0;
            cur.SelectedIndex = 1;
            Assert.Equal("USD", g["op_currency", 1].Value);
            Assert.Equal(6.25m, Convert.ToDecimal(g["op_localtax", 1].Value));
            // Ticking row 0 and deleting it removes OLD. Finishing both sides then leaves one line
            // to save, so trd_oceanpay ends with FSC only. The saved line carries op_finish 1 and
            // the A1 order numbers with their spaces, and job 5's entrust gets both states 已完成.
            g["IsSelected", 0].Value = true;
            Call(f, "btnreceivedel_Click");
            Call(f, "btnrecfinish_Click");
            Call(f, "btnpayfinish_Click");
            Assert.Equal(1, Save(f));
            Assert.Equal("FSC", Db.Scalar("select group_concat(op_payname) from trd_oceanpay"));
            Assert.Equal("M1 H1 |1|6.25", Db.Scalar("select concat(op_odrno,'|',op_finish,'|',op_localtax) from trd_oceanpay"));
            Assert.Equal("已完成已完成", Db.Scalar("select concat(a_recstate,a_paystate) from trd_airentrust where airoperid=5"));
        }

        [Fact]
        public void CopyToPayablesKeepsTaxAndStartsUnauditedApplyDateGoesToItsColumn()
        {
            // The audited receivable is copied to payables. The copy keeps 6% but restarts as 未审.
            Rec("FSC", "USD", 100m, "1");
            AirpayFrm f = Open();
            Rg(f)["IsSelected", 0].Value = true;
            Call(f, "btncopytopay_Click");
            DataGridView p = Pg(f);
            Assert.Equal("6%", p["ap_tax", 0].Value);
            Assert.Equal("未审", p["ap_auditstate", 0].Value);
            // The apply cell is made current before the apply combo changes, because the chosen 是
            // goes into that cell. Today's date, formatted yyyy-MM-dd, is expected in
            // ap_applypaydate.
            p.CurrentCell = p["ap_applypay", 0];
            ((ComboBox)Get(f, "apply")).SelectedIndex = 0;
            Assert.Equal("是", p["ap_applypay", 0].Value);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), p["ap_applypaydate", 0].Value);
        }

        [Fact]
        public void CustomerFixedFeesAndBaseChargesComeFromTheirPickers()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname) values('客户A')");
            // The customer fee is tied to 客户A through pay_custid, taken from the seeded customer's
            // id, and 客户A is the settlement party Open sets.
            SqlHelper.ExecuteNonQuery("insert into trd_customer_pay(pay_name,pay_fullname,pay_settle,pay_currency,pay_account,pay_rate,pay_rateaccount,pay_custid) select 'DOC','文件费','客户A','RMB',50,'6',53,id from trd_customer");
            SqlHelper.ExecuteNonQuery("insert into trd_aircost_otherpay(ao_paycodename,ao_payname,ao_account,ao_currency,ao_tax) values('FSC','燃油费',80,'USD',6.5)");
            AirpayFrm f = Open();
            // The Modal callback drives each picker while it is open. In the customer fee picker
            // every row is selected before choose. The base charge picker chooses with its default
            // selection.
            using (new Modal(d =>
            {
                if (d is GetCustPayFrm) { ((DataGridView)Get(d, "dgvpay")).SelectAll(); Call0(d, "choose"); }
                if (d is GetAirChargeFrm) Call0(d, "choose");
                return null;
            }))
            {
                Click(f, "btncustpay_Click");
                Click(f, "btngetpay_Click");
            }
            DataGridView g = Rg(f), p = Pg(f);
            // Customer fees land in receivables, with tax "6" shown as 6% and the stored 53 as
            // taxed amount. Base charges land in payables in USD, with ao_tax 6.5 as local rate.
            Assert.Equal("DOC|6%|53.00|未审", g["op_payname", 0].Value + "|" + g["op_tax", 0].Value + "|" + g["op_taxsum", 0].Value + "|" + g["op_auditstate", 0].Value);
            Assert.Equal("FSC|USD|80.00|6.50", p["ap_payname", 0].Value + "|" + p["ap_currency", 0].Value + "|" + p["ap_paysum", 0].Value + "|" + p["ap_localtax", 0].Value);
        }

        /// <summary>
        /// Types the target serials into the sharing dialog exactly as given, selects every line it
        /// lists and runs its share step. Separators are therefore whatever the caller writes.
        /// </summary>
        static void Share(Form d, string sns)
        {
            ((Control)Get(d, "txtserial")).Text = sns;
            ((DataGridView)Get(d, "dgvpay")).SelectAll();
            Call0(d, "share");
        }

        /// <summary>
        /// Runs a private parameterless method by name, for dialog actions such as choose and share
        /// that take no event arguments.
        /// </summary>
        static void Call0(object o, string m) => o.GetType().GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, null);

        [Fact]
        public void FeeSharingSplitsChosenLinesOverOtherOrdersAndRefusesUnknownOnes()
        {
            Rec("FSC", "USD", 100m);
            Pay("AF", "RMB", 30m);
            AirpayFrm f = Open();
            Modal m;
            // Sharing is tried twice in the same dialog. "A2,XX" is refused because XX matches no
            // entrust row, and "A2，A3", written with a full-width comma, succeeds. The 100
            // receivable is expected to become 50.00 each (taxed 53.00) on A2 and A3, linked to
            // A1's line by op_spid. The 30 payable becomes two lines of 15, and A1's line records
            // 平均分摊.
            using (m = new Modal(d => { if (d is PaySpFrm) { Share(d, "A2,XX"); Share(d, "A2，A3"); } return null; }))
                ((Button)Get(f, "btnsp")).PerformClick();
            Assert.Contains("流水号XX不可分摊!", m.Texts);
            Assert.Contains("分摊成功!", m.Texts);
            Assert.Equal("A2:50.00:53.00,A3:50.00:53.00", Db.Scalar("select group_concat(concat(op_serialnumber,':',op_paysum,':',op_taxsum) order by op_serialnumber) from trd_oceanpay where op_spid=(select op_id from trd_oceanpay where op_serialnumber='A1')"));
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from trd_oceanpayable where ap_spid>0 and ap_paysum=15")));
            Assert.Equal("平均分摊", Db.Scalar("select op_spmethod from trd_oceanpay where op_serialnumber='A1'"));
        }

        [Fact]
        public void ThisOrdersProfitPerCurrencyInLocalMoney()
        {
            Rec("FSC", "USD", 100m);
            Pay("AF", "USD", 40m);
            Pay("PU", "RMB", 20m);
            AirpayFrm f = Open();
            DataTable lr = null;
            string total = null;
            // The profit dialog's grid table and total label are captured while the dialog is
            // open, because they are read after it closes.
            using (new Modal(d => { if (d is CurrentOdrlr) { lr = (DataTable)((DataGridView)Get(d, "dgvlr")).DataSource; total = ((Control)Get(d, "lbltotal")).Text; } return null; }))
                Click(f, "btncurrentlr_Click");
            // USD gives 100 - 40 = 60 plain and 106 - 40 = 66 taxed, at rate 6.25. RMB has only
            // the 20 payable, so -20 at rate 1. The totals convert each currency: 60 * 6.25 - 20 =
            // 355.00 and 66 * 6.25 - 20 = 392.50.
            Assert.Equal("USD 60.00 66.00 6.2500|RMB -20.00 -20.00 1", string.Join("|", lr.Rows.Cast<DataRow>().Select(r => r["currency"] + " " + r["notaxlr"] + " " + r["taxlr"] + " " + r["tax"])));
            Assert.Equal("本位币(RMB)利润: 355.00    含税利润: 392.50", total);
        }

        [Fact]
        public void ContractLinesAndWaybillChargesAreImported()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airwork_receivepay(airworkid,payname,payfullname,settleunit,numbers,price,currency,receiveaccount,tax,taxaccount,currencytax,types)"
                + " values(9,'FSC','燃油费','客户A',2,5,'USD',10,'6%',10.6,'6.25','0'),(9,'AF','空运费','航司',1,30,'RMB',30,'0%',30,'1','1')");
            AirpayFrm f = Open();
            // getaopay for work 9 is expected to bring the FSC contract line into receivables with
            // its taxed amount 10.60 and op_types 1.
            f.getaopay("9");
            DataTable dttopay = new DataTable();
            foreach (string c in new[] { "airpay_enname", "airpay_cnname", "airpay_counts", "airpay_price", "airpay_account" }) dttopay.Columns.Add(c);
            dttopay.Rows.Add("AF", "空运费", "3", "10", "30");
            dttopay.Rows.Add("SSC", "安检费", "1", "8", "8");
            // ordpay takes the waybill charge table with its currency and settlement party. The
            // payables are expected to end as exactly AF 3 × 10 = 30 and SSC 1 × 8 = 8.
            f.ordpay(dttopay, "RMB", "航司");
            DataGridView g = Rg(f), p = Pg(f);
            Assert.Equal("FSC|10.60|1", g["op_payname", 0].Value + "|" + g["op_taxsum", 0].Value + "|" + g["op_types", 0].Value);
            Assert.Equal("AF:3:30,SSC:1:8", string.Join(",", p.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ap_payname"].Value + ":" + r.Cells["ap_numbers"].Value + ":" + Convert.ToDecimal(r.Cells["ap_paysum"].Value).ToString("0.##"))));
        }

        [Fact]
        public void ReadOnlyJobLocksGridsAndButtonsAndTicksLockedRowsOnClick()
        {
            Rec("FSC", "USD", 100m, "1");
            AirpayFrm f = Open();
            f.setReadOnly(true);
            Assert.True(Rg(f).ReadOnly && Pg(f).ReadOnly);
            Assert.False(C(f, "btnreceiveadd").Enabled || C(f, "btnpayfinish").Enabled || C(f, "paylist").Enabled || C(f, "apply").Enabled);
            DataGridView g = Rg(f);
            // The grid is read-only, so the tick can't be typed in. The content-click handler is
            // expected to set it anyway.
            Call(f, "dgvBasepay_CellContentClick", new DataGridViewCellEventArgs(g.Columns["IsSelected"].Index, 0));
            Assert.True(Convert.ToBoolean(g["IsSelected", 0].Value));
            f.setReadOnly(false);
            Assert.True(C(f, "btnreceiveadd").Enabled && C(f, "paylist").Enabled && !Rg(f).ReadOnly);
        }

        [Fact]
        public void DefaultReceivableChargesComeFromTheChosenQuote()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_oceanquoteprice(quoteprice_no,customer) values('Q1','客户A')");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanquote_otherpay(paycodename,payname,currency,tax,otherpaydetail,opid) select 'FSC','燃油费','USD',6.5,'q',id from trd_oceanquoteprice union all select 'SSC','安检费','RMB',1,'',id from trd_oceanquoteprice");
            AirpayFrm f = Open();
            // The quote belongs to 客户A, the settlement party, and choose takes its default row.
            // Each other-pay becomes a receivable, with the quote's tax as local rate and
            // otherpaydetail as description; SSC's empty detail stays empty.
            using (new Modal(d => { if (d is GetcustpriceopFrm) Call0(d, "choose"); return null; }))
                Click(f, "buttonX58_Click");
            Assert.Equal("FSC:燃油费:USD:6.50:q,SSC:安检费:RMB:1.00:", string.Join(",", Rg(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["op_payname"].Value + ":" + r.Cells["op_paycnname"].Value + ":" + r.Cells["op_currency"].Value + ":" + r.Cells["op_localtax"].Value + ":" + r.Cells["op_description"].Value)));
        }

        [Fact]
        public void ImportedCostLineKeepsItsAmountWhenEditedAndSaved()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_aircost_otherpay(ao_paycodename,ao_payname,ao_account,ao_currency,ao_tax) values('FSC','燃油费',80,'USD',6.5)");
            AirpayFrm f = Open();
            using (new Modal(d => { if (d is GetAirChargeFrm) Call0(d, "choose"); return null; }))
                Click(f, "btngetpay_Click");
            DataGridView p = Pg(f);
            // The settlement party is edited on an imported cost line and the edit is ended.
            // Saving is expected to keep the imported amount 80.
            p["ap_settle", 0].Value = "航司";
            p.CurrentCell = p["ap_settle", 0];
            Call(f, "dgvBase6_CellClick", new DataGridViewCellEventArgs(p.CurrentCell.ColumnIndex, 0));
            Call(f, "dgvBase6_CellEndEdit", new DataGridViewCellEventArgs(p.CurrentCell.ColumnIndex, 0));
            Assert.Equal(1, Save(f));
            Assert.Equal("航司:80.00", Db.Scalar("select concat(ap_settle,':',ap_paysum) from trd_oceanpayable"));
        }

        [Fact]
        public void PrintTakesTheTickedLinesOfTheChosenGridsWithTheShipmentsHeader()
        {
            Rec("FSC", "USD", 100m);
            Rec("THC", "USD", 50m);
            Rec("DOC", "USD", 10m);
            Pay("AF", "RMB", 30m);
            // trd_airoperlist id 5 matches A1's airoperid and a_entrustunit is set. These supply
            // the 流水号 and 委托单位 header columns checked on the first print row.
            SqlHelper.ExecuteNonQuery("insert into trd_airoperlist(id,serialnumber) values(5,'A1')");
            SqlHelper.ExecuteNonQuery("update trd_airentrust set a_entrustunit='客户A' where a_serialnumber='A1'");
            AirpayFrm f = Open();
            // FSC, THC and AF are ticked, and DOC is not, so DOC never prints.
            Rg(f)["IsSelected", 0].Value = Rg(f)["IsSelected", 1].Value = Pg(f)["IsSelected", 0].Value = true;
            // Picks a scope radio button and calls the public dtprint. It flattens the rows as
            // type:code:taxed amount plus the first row's header, or returns "null" when dtprint
            // returns nothing.
            Func<string, string> print = rdo =>
            {
                ((RadioButton)Get(f, rdo)).Checked = true;
                DataTable dt = (DataTable)f.GetType().GetMethod("dtprint").Invoke(f, null);
                return dt == null ? "null" : string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["收付类型"] + ":" + r["费用简称"] + ":" + r["含税金额"])) + "|" + dt.Rows[0]["流水号"] + dt.Rows[0]["委托单位"];
            };
            Assert.Equal("AR:FSC:106.00,AR:THC:53.00,AP:AF:30.00|A1客户A", print("rdoall"));
            Assert.Equal("AR:FSC:106.00,AR:THC:53.00|A1客户A", print("rdorec"));
            Assert.Equal("AP:AF:30.00|A1客户A", print("rdopay"));
            Rg(f)["IsSelected", 0].Value = Rg(f)["IsSelected", 1].Value = Pg(f)["IsSelected", 0].Value = false;
            // With nothing ticked, dtprint is expected to return null and the only message shown
            // is 请选择数据!.
            using (Modal m = new Modal())
            {
                Assert.Equal("null", print("rdoall"));
                Assert.Equal("请选择数据!", m.All);
            }
        }

        [Fact]
        public void DeletingTheLineBeingEditedLeavesTheOthersUsable()
        {
            Rec("FSC", "USD", 100m);
            Rec("THC", "USD", 50m);
            AirpayFrm f = Open();
            DataGridView g = Rg(f);
            g["IsSelected", 1].Value = true;
            g.CurrentCell = g["op_price", 1];
            Call(f, "dgvBasepay_CellClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 1));
            // Row 1 is still in edit mode when it is deleted. Clicking row 0 afterwards must not
            // fail, and only FSC should remain.
            g.BeginEdit(true);
            Call(f, "btnreceivedel_Click");
            g.CurrentCell = g["op_price", 0];
            Call(f, "dgvBasepay_CellClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0));
            Assert.Equal("FSC", Assert.Single(g.Rows.Cast<DataGridViewRow>()).Cells["op_payname"].Value);
        }
    }
}
