/*
 * Exercises the sea-work contract form as a user holding a chosen set of right codes. Open reseeds
 * the contract tables, sets the user and shows the form. The tests then call its handlers through
 * the reflection helper Call and read controls and grid cells by name. Assertions check grid
 * contents, control text, the messages a Modal watcher collected and the rows written to the
 * database. Later steps in a test rely on the state left by earlier ones.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>
    /// Shares the "db" collection, so these tests run one at a time.
    /// </summary>
    [Collection("db")]
    public class SeaworkContractFrmTests
    {
        /// <summary>
        /// Every right code the tests use, passed to Db.User as the audit string. A test takes one
        /// away with Replace, which leaves an empty entry between commas.
        /// </summary>
        const string All = "E_F6_0,E_F6_2,E_F6_3,E_F6_4,E_F6_5,E_F6_7,E_F6_8,E_F6_9";
        /// <summary>
        /// Two-digit current year, so the expected new contract number is "WKRB_" followed by this
        /// year and a four-digit counter.
        /// </summary>
        static readonly string Yy = DateTime.Now.ToString("yy");

        static void Sql(string sql) { SqlHelper.ExecuteNonQuery(sql); }
        /// <summary>
        /// Casts whatever LoginTests.Get returns for the name; a control of another type fails the
        /// cast with InvalidCastException.
        /// </summary>
        static T C<T>(object f, string name) { return (T)LoginTests.Get(f, name); }
        static string T(object f, string name) { return C<Control>(f, name).Text; }
        static object Call(object o, string m, params object[] a)
        {
            // Finds a public or non-public instance method by name. When no arguments are given
            // and the name ends in "_Click", it passes a null sender and EventArgs.Empty. Any
            // other call passes the given arguments unchanged, so Leave and SelectedIndexChanged
            // handlers get their arguments written out, and methods without parameters such as
            // load get an empty array.
            return o.GetType().GetMethod(m, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, a.Length == 0 && m.EndsWith("_Click") ? new object[] { null, EventArgs.Empty } : a);
        }
        /// <summary>
        /// Values are read in grid order, and a cell holding null throws here, so it suits only
        /// columns every row fills.
        /// </summary>
        static string[] Col(DataGridView g, string col) { return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray(); }
        /// <summary>
        /// A contract number not in the grid gives index -1, and Rows[-1] throws.
        /// </summary>
        static void Pick(DataGridView g, string contractno) { g.CurrentCell = g.Rows[Array.IndexOf(Col(g, "contractno"), contractno)].Cells["contractno"]; }

        /// <summary>Four contracts (W1, W2 unprocessed; W3 processed; W4 cancelled; W2 by another user), then the form as the menu opens it.</summary>
        static SeaworkContractFrm Open(string audit = All, params string[] seed)
        {
            // Clears every table a test may seed, so rows from an earlier test cannot change
            // counts or lookups.
            Db.Clean("trd_oceanwork", "trd_oceanwork_receivepay", "trd_must", "trd_customer", "trd_oceanpay", "trd_pay", "trd_tax", "trd_oceanquoteprice",
                "trd_oceanquote_otherpay", "trd_oceancost_charge", "trd_box_typesize");
            // Sets ctr5 to 'false' as the baseline; a seed statement runs after this and may turn
            // it back on.
            Sql("update trd_control set ctr5='false'");
            Sql("insert into trd_oceanwork(contractno,dealstate,auditstate,reoper,serialnumber,entrustunit,business,ordersdate) values"
                + "('W1','未处理','未审核','tester','S1','C1','B1','2024-01-02'),('W2','未处理','未审核','other','S2','C2','B2','2024-01-03'),"
                + "('W3','已处理','未审核','tester','S3','C1','B1','2024-01-04'),('W4','取消','未审核','tester','S4','C1','B1','2024-01-05')");
            // Extra statements run after the four base contracts, so they can reference them by
            // oceanworkid or override trd_control.
            foreach (string s in seed) Sql(s);
            // The user is set before the form is built, so the form is constructed with these
            // rights.
            Db.User(audit);
            SeaworkContractFrm f = new SeaworkContractFrm();
            f.Show();
            // Processes pending window messages so the form's load work has run before the test
            // reads the grid.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ListShowsUnprocessedPagedAndFilters()
        {
            using (SeaworkContractFrm f = Open())
            {
                DataGridView g = C<DataGridView>(f, "dgvBase1");
                // Only the two unprocessed contracts are listed, with W2 ahead of W1.
                Assert.Equal(new[] { "W2", "W1" }, Col(g, "contractno"));
                C<Control>(f, "txtserialnumber").Text = "S1";
                Call(f, "txtserialnumber_Leave", null, EventArgs.Empty);
                Assert.Equal(new[] { "W1" }, Col(g, "contractno"));
                // The serial box still holds S1, yet W2 is listed, so leaving the order-number box
                // filters by that number alone.
                C<Control>(f, "txtodrno").Text = "W2";
                Call(f, "txtodrno_Leave", null, EventArgs.Empty);
                Assert.Equal(new[] { "W2" }, Col(g, "contractno"));
                C<RadioButton>(f, "rdodeal").Checked = true;
                Assert.Equal(new[] { "W3" }, Col(g, "contractno"));
                C<RadioButton>(f, "rdonodeal").Checked = true;
                C<Control>(f, "cbbusi").Text = "B2";
                Call(f, "cbbusi_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal(new[] { "W2" }, Col(g, "contractno"));
                // W1 has business B1, not B2, yet it is listed, so the entrust filter replaces the
                // business one.
                C<Control>(f, "cbentrust").Text = "C1";
                Call(f, "cbentrust_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal(new[] { "W1" }, Col(g, "contractno"));
                C<RadioButton>(f, "rdoall").Checked = true;
                Assert.Equal(4, g.Rows.Count);
                // The recursive query adds P1 to P110, giving 112 unprocessed contracts in all;
                // the grid is expected to hold only 108 of them.
                Sql("insert into trd_oceanwork(contractno,dealstate) with recursive n(i) as (select 1 union all select i+1 from n where i<110) select concat('P',i),'未处理' from n");
                C<RadioButton>(f, "rdonodeal").Checked = true;
                Assert.Equal(108, g.Rows.Count);
            }
        }

        [Fact]
        public void WithoutRightE_F6_9OnlyOwnContractsAlsoAfterReload()
        {
            // Without E_F6_9 only W1 shows: W2 has another reoper and W3 and W4 are not
            // unprocessed.
            using (SeaworkContractFrm f = Open(All.Replace("E_F6_9", "")))
            {
                DataGridView g = C<DataGridView>(f, "dgvBase1");
                Assert.Equal(new[] { "W1" }, Col(g, "contractno"));
                // Reloading through load must apply the same restriction again.
                Call(f, "load");
                Assert.Equal(new[] { "W1" }, Col(g, "contractno"));
            }
        }

        [Fact]
        public void NewContractWithPickersSavesAndRefusesMissingOrDuplicate()
        {
            // The dialog handler reads this variable each time it runs, so setting it before a
            // button decides which customer the finder searches for.
            string who = "";
            // DEBTOR's trd_oceanpay amount 20 is above its arrearsmoney 10, while ACME's 50 is
            // below 100. ctr5 is set to 'true' for this test only, and the trd_must row makes the
            // destination port a required field.
            using (SeaworkContractFrm f = Open(All, "insert into trd_customer(custname,cust_contact,tel,fax,arrearsmoney) values('ACME','Tom','123','456',100),('DEBTOR','Ann','1','2',10)",
                "insert into trd_oceanpay(op_settle,op_nooff,op_localtax) values('DEBTOR',20,1),('ACME',50,1)", "update trd_control set ctr5='true'",
                "insert into trd_must(mustname,ismust,types) values('目的港','true','0')"))
            using (Modal m = new Modal(d =>
            {
                if (d is FindShipmentFrm)
                {
                    // Searches for the current customer name, runs the search and confirms the
                    // result.
                    C<Control>(d, "txtfind").Text = who;
                    C<Button>(d, "btnfind").PerformClick();
                    C<Button>(d, "btnok").PerformClick();
                }
                if (d is TextEditFrm)
                {
                    // Gives the goods name a two-line value, so the test can check that the line
                    // break reaches the database.
                    C<Control>(d, "txtedit").Text = "TOYS\r\nIN BOXES";
                    C<Button>(d, "btnsave").PerformClick();
                }
                return null;
            }))
            {
                Call(f, "buttonX11_Click");
                // The table was emptied, so the first number issued ends in 0001.
                Assert.Equal("WKRB_" + Yy + "0001", T(f, "contractno"));
                who = "DEBTOR";
                Call(f, "buttonX6_Click");
                Assert.Contains("该客户拖欠总额大于拖欠限额!禁止做单!", m.Texts);
                // After the refusal message the entrust unit stays empty.
                Assert.Equal("", T(f, "entrustunit"));
                who = "ACME";
                Call(f, "buttonX6_Click");
                // The second picker is answered the same way, so the consignor also becomes ACME.
                Call(f, "buttonX5_Click");
                Assert.Equal(new[] { "ACME", "Tom", "123", "ACME" }, new[] { T(f, "entrustunit"), T(f, "contract"), T(f, "contracttel"), T(f, "consignor") });
                // The double-click opens the text editor, which the handler above fills and saves.
                Call(f, "goodsname_DoubleClick", null, EventArgs.Empty);
                // Saving without a destination port must stop with the message from the trd_must
                // rule.
                Call(f, "btnsave_Click");
                Assert.Equal("目的港必须输入!", m.Texts.Last());
                C<Control>(f, "destinationport").Text = "HAMBURG";
                Call(f, "btnsave_Click");
                Assert.Equal("保存成功!", m.Texts.Last());
                Assert.Equal("ACME|TOYS\r\nIN BOXES|HAMBURG|未处理", SqlHelper.DB_Select("select concat(entrustunit,'|',goodsname,'|',destinationport,'|',dealstate) from trd_oceanwork where contractno='WKRB_" + Yy + "0001'").Rows[0][0]);
                // 0001 is now taken, so the next new number ends in 0002.
                Call(f, "buttonX11_Click");
                Assert.Equal("WKRB_" + Yy + "0002", T(f, "contractno"));
                // Reusing the saved number must be refused, leaving four seeded contracts plus one
                // saved, five rows in all.
                C<Control>(f, "contractno").Text = "WKRB_" + Yy + "0001";
                C<Control>(f, "destinationport").Text = "HAMBURG";
                Call(f, "btnsave_Click");
                Assert.Equal("该业务单号已被使用!", m.Texts.Last());
                Assert.Equal(5L, Convert.ToInt64(Db.Scalar("select count(*) from trd_oceanwork")));
            }
        }

        static void Line(DataGridView g, string cur, int num, decimal price, string tax)
        {
            // Works on the last row, which is the one the add button just appended.
            int r = g.Rows.Count - 1;
            g["currency", r].Value = cur; g["numbers", r].Value = num; g["price", r].Value = price; g["tax", r].Value = tax;
            // Puts the current cell on that row, so the CellEndEdit call made next with null
            // arguments acts on it.
            g.CurrentCell = g["price", r];
        }

        [Fact]
        public void ChargesComputeImportCopyAndSave()
        {
            // The quote for ACME carries the THC charge. The extra charge X has opid 0, so it
            // belongs to no quote and is not expected in the import. DOC and SEAL are the default
            // payable charges.
            using (SeaworkContractFrm f = Open(All, "insert into trd_oceanquoteprice(quoteprice_no,customer) values('Q1','ACME')",
                "insert into trd_oceanquote_otherpay(paycodename,payname,paymethod,currency,tax,otherpaydetail,opid) select 'THC','码头费','月结','RMB',1,'d',id from trd_oceanquoteprice union all select 'X','x','','RMB',1,'',0",
                "insert into trd_oceancost_charge(paycodename,payname,paymethod,ch_currency,ch_tax,ch_detail) values('DOC','文件费','现付','RMB','1',''),('SEAL','封条费','现付','RMB','1','')"))
            using (Modal m = new Modal(d =>
            {
                // The charge picker has every row selected before its OK, so both cost charges are
                // taken.
                if (d is GettpFrm) C<DataGridView>(d, "dgvcharge").SelectAll();
                if (d is GetcustpriceopFrm || d is GettpFrm) C<Button>(d, "btnok").PerformClick();
                return null;
            }))
            {
                DataGridView rec = C<DataGridView>(f, "dgvBase3"), pay = C<DataGridView>(f, "dgvBase2");
                Call(f, "buttonX11_Click");
                C<Control>(f, "entrustunit").Text = "ACME";
                Call(f, "btnreceiveadd_Click");
                Assert.Equal("ACME", rec["settleunit", 0].Value);
                // 3 × 12.5 gives the expected amount 37.5, and the plain "6" tax is expected to
                // come back written as "6%".
                Line(rec, "RMB", 3, 12.5m, "6");
                Call(f, "dgvBase3_CellEndEdit", null, null);
                Assert.Equal(new object[] { 37.5m, 40m, "6%" }, new[] { rec["receiveaccount", 0].Value, rec["taxaccount", 0].Value, rec["tax", 0].Value });
                Assert.Equal("RMB37.5|RMB40", T(f, "rmb1") + "|" + T(f, "rmb2"));
                Call(f, "btnpayadd_Click");
                Line(pay, "RMB", 1, 10m, "0%");
                Call(f, "dgvBase2_CellEndEdit", null, null);
                Call(f, "totalprofit");
                // Profit without tax is 37.5 − 10 = 27.5 and with tax 40 − 10 = 30, since the
                // payable line has 0% tax.
                Assert.Equal("RMB10|不含税利润：RMB27.5   含税利润：RMB30", T(f, "rmb3") + "|" + T(f, "lblprofit"));
                // a currency with no rate on the order date is named, not counted as a negative amount
                pay["currency", 0].Value = "USD";
                Call(f, "totalprofit");
                Assert.Equal("利润：USD无汇率", T(f, "lblprofit"));
                pay["currency", 0].Value = "RMB";
                Call(f, "btnreceivedefault_Click");
                // The empty name is the line entered by hand; only THC is imported from ACME's
                // quote.
                Assert.Equal(new[] { "", "THC" }, Col(rec, "payname"));
                Call(f, "btnpaydefault_Click");
                // Sorted before comparing, since the order of the added default lines is not part
                // of the check.
                Assert.Equal(new[] { "", "DOC", "SEAL" }, Col(pay, "payname").OrderBy(s => s).ToArray());
                Call(f, "btnsave_Click");
                Assert.Equal("保存成功!", m.Texts.Last());
                // sum(types=0) counts receivable rows and sum(types=1) payable ones; after the
                // save that is 2 receivables and 3 payables.
                string count = "select concat(sum(types=0),'/',sum(types=1)) from trd_oceanwork_receivepay";
                Assert.Equal("2/3", Db.Scalar(count));
                // a copy of a saved receivable is a new payable; the receivable stays
                rec.CurrentCell = rec["payname", 0];
                // The copied line adds one payable while the receivable count stays at 2.
                Call(f, "btncopy_Click");
                Call(f, "btnsave_Click");
                Assert.Equal("2/4", Db.Scalar(count));
                rec.CurrentCell = rec["payname", 0];
                // Deleting the receivable and saving must remove its database row as well, giving
                // 1/4.
                Call(f, "btnreceivedel_Click");
                Call(f, "btnsave_Click");
                Assert.Equal("1/4", Db.Scalar(count));
            }
        }

        [Fact]
        public void PickedChargeTakesRateOfLocalToForeignPair()
        {
            // The doubled quote in '20''GP DRY' stores a single quote. The rate row pairs RMB with
            // USD with base 100 and rate 650, valid over a span that includes any order date.
            using (SeaworkContractFrm f = Open(All, "insert into trd_pay(payname,payfullname,defaultcurrency,paytypeid) values('THC','码头费','RMB','6'),('OF','海运费','USD','6')", "insert into trd_customer(custname) values('ACME')", "insert into trd_box_typesize(boxtypesize) values('20''GP DRY'),('20''OT')",
                "insert into trd_tax(oldcurrency,sucurrency,basecount,tax,startdate,enddate) values('RMB','USD','100','650','2000-01-01','2099-12-31')"))
            {
                DataGridView rec = C<DataGridView>(f, "dgvBase3");
                Call(f, "buttonX11_Click");
                Call(f, "btnreceiveadd_Click");
                rec.CurrentCell = rec["payname", 0];
                // Choosing OF fills its default currency USD, and 0.15 matches 100 ÷ 650 rounded
                // to two places.
                C<ComboBox>(f, "paylist").SelectedIndex = 1;
                Assert.Equal(new object[] { "OF", "USD", "0.15" }, new[] { rec["payname", 0].Value, rec["currency", 0].Value, rec["currencytax", 0].Value });
                // a container type with no price column is taken without a price lookup
                rec.CurrentCell = rec["boxtype", 0];
                C<ComboBox>(f, "boxlist").SelectedIndex = 1;
                Assert.Equal("20'OT", rec["boxtype", 0].Value);
                DataGridView pay = C<DataGridView>(f, "dgvBase2");
                Call(f, "btnpayadd_Click");
                pay.CurrentCell = pay["payname", 0];
                // The payable grid's own charge list must fill the same values from the same rate
                // row.
                C<ComboBox>(f, "paylist2").SelectedIndex = 1;
                Assert.Equal(new object[] { "OF", "USD", "0.15" }, new[] { pay["payname", 0].Value, pay["currency", 0].Value, pay["currencytax", 0].Value });
            }
        }

        [Fact]
        public void NavigationAuditCancelAndRestore()
        {
            using (SeaworkContractFrm f = Open())
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                DataGridView g = C<DataGridView>(f, "dgvBase1");
                // From the start, next opens W1; last then moves to W2, the row above it, and a
                // second last reports that no earlier contract is left.
                Call(f, "btnnext_Click");
                Assert.Equal("W1", T(f, "contractno"));
                Call(f, "btnlast_Click");
                Assert.Equal("W2", T(f, "contractno"));
                Call(f, "btnlast_Click");
                Assert.Equal("已经是最前一单了!", m.Texts.Last());
                // Checking audit makes the contract number read-only and writes the current user's
                // staffname as auditer.
                C<CheckBox>(f, "cbaudit").Checked = true;
                Assert.True(C<TextBox>(f, "contractno").ReadOnly);
                Assert.Equal("tester", T(f, "auditer"));
                g["IsSelected", Array.IndexOf(Col(g, "contractno"), "W1")].Value = true;
                // Cancelling the ticked W1 writes the cancelled state to the database and reloads
                // the list, leaving only W2 unprocessed.
                Call(f, "btncancel_Click");
                Assert.Equal("取消", Db.Scalar("select dealstate from trd_oceanwork where contractno='W1'"));
                Assert.Equal(new[] { "W2" }, Col(g, "contractno"));
                C<RadioButton>(f, "rdoall").Checked = true;
                g["IsSelected", Array.IndexOf(Col(g, "contractno"), "W4")].Value = true;
                g["IsSelected", Array.IndexOf(Col(g, "contractno"), "W1")].Value = true;
                // Two ticked rows are refused before any rights check.
                Call(f, "btnresh_Click");
                Assert.Equal("一次只能操作一条数据!", m.Texts.Last());
                g["IsSelected", Array.IndexOf(Col(g, "contractno"), "W1")].Value = false;
                // A user holding only E_F6_4 is refused, so restoring needs a right from the full
                // set other than E_F6_4.
                Db.User("E_F6_4");
                Call(f, "btnresh_Click");
                Assert.Equal("权限不足!", m.Texts.Last());
                Db.User(All);
                Call(f, "btnresh_Click");
                // With all rights the single ticked W4 goes back to the unprocessed state.
                Assert.Equal("未处理", Db.Scalar("select dealstate from trd_oceanwork where contractno='W4'"));
            }
        }

        [Fact]
        public void DoubleClickOpensContractWithItsChargesAndPrints()
        {
            // Gives each contract one receivable named R plus its number. It also adds a payable
            // ONE of type 1, which the receivable grid must not show.
            using (SeaworkContractFrm f = Open(All, "insert into trd_oceanwork_receivepay(oceanworkid,payname,types) select oceanworkid,concat('R',contractno),0 from trd_oceanwork union all select 1,'ONE',1"))
            {
                DataGridView g = C<DataGridView>(f, "dgvBase1"), rec = C<DataGridView>(f, "dgvBase3");
                Pick(g, "W1");
                Call(f, "dgvBase1_CellMouseDoubleClick", null, null);
                Assert.Equal(new[] { "RW1" }, Col(rec, "payname"));
                // Returns to the first tab before picking the next contract from the list.
                C<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 0;
                Pick(g, "W2");
                Call(f, "dgvBase1_CellMouseDoubleClick", null, null);
                Assert.Equal("W2", T(f, "contractno"));
                Assert.Equal(new[] { "RW2" }, Col(rec, "payname"));
                // The second print table holds the charges of the open contract W2.
                Assert.Equal(new[] { "RW2" }, f.dtprint2().Rows.Cast<DataRow>().Select(r => r["payname"].ToString()).ToArray());
                g["IsSelected", Array.IndexOf(Col(g, "contractno"), "W1")].Value = true;
                DataTable dt = f.dtprint();
                // The print table comes from the ticked W1, not from the open W2, and holds
                // exactly one row.
                Assert.Equal("W1", Assert.Single(dt.Rows.Cast<DataRow>())["业务单号"]);
            }
        }
    }
}
