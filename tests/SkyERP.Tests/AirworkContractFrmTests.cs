/*
 * Drives the air-work contract form end to end against a shared test database: each test seeds
 * tables with raw SQL, opens the form under a chosen audit-rights list, then fires its private
 * event handlers by reflection and checks grid cells, control texts and stored rows. The
 * constructor empties the touched tables and turns off the ctr5 control flag, so every test starts
 * from the same state. Dialogs the form opens are answered by a Modal scope, which a Pick handler
 * can drive, and the messages it records are read back from m.All or m.Texts.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>
    /// Sharing the "db" collection keeps these tests from running in parallel with other classes
    /// that use the same database.
    /// </summary>
    [Collection("db")]
    public class AirworkContractFrmTests
    {
        /// <summary>
        /// The full audit-rights list; tests remove single codes from it to check what the form
        /// shows or refuses without that right.
        /// </summary>
        const string All = "E_F7_0,E_F7_2,E_F7_3,E_F7_4,E_F7_5,E_F7_7,E_F7_8,E_F7_9";
        /// <summary>
        /// Year and month as four digits; new contract numbers embed it after the "A" prefix, so
        /// expected numbers are built from it at run time.
        /// </summary>
        static readonly string Ym = DateTime.Now.ToString("yyMM");

        /// <summary>
        /// Runs before every test, because xUnit builds a new instance for each fact.
        /// </summary>
        public AirworkContractFrmTests()
        {
            Db.Clean("trd_airwork", "trd_airwork_receivepay", "trd_customer", "trd_oceanpay", "trd_must", "trd_airquoteprice", "trd_airquoteprice_otherpay",
                "trd_aircost_otherpay", "trd_pay", "trd_tax", "trd_staffinfo", "trd_box_typesize", "trd_oceanquote_otherpay", "trd_oceancost_otherpay");
            // Turns the debt-limit check off; only ClientOverDebtLimitIsRefused turns it on, and
            // it turns it off again before closing.
            SqlHelper.ExecuteNonQuery("update trd_control set ctr5='false'");
        }

        /// <summary>
        /// The rights are set before the form is built, so the form sees them while it loads its
        /// first list; DoEvents lets the pending load messages run before any assertion.
        /// </summary>
        static AirworkContractFrm Open(string audit = All)
        {
            Db.User(audit);
            AirworkContractFrm f = new AirworkContractFrm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Invokes a non-public instance event handler by name with a null sender and null event
        /// args.
        /// </summary>
        static void Do(object f, string h) { f.GetType().GetMethod(h, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[2]); }
        /// <summary>
        /// Reads a private member by name through the LoginTests helper and casts it, so a wrong
        /// name or type fails the cast rather than the assertion.
        /// </summary>
        static T G<T>(object f, string n) { return (T)LoginTests.Get(f, n); }
        static string Txt(object f, string n) { return G<Control>(f, n).Text; }
        /// <summary>
        /// Invokes a non-public parameterless instance method by name.
        /// </summary>
        static void Call(object f, string m) { f.GetType().GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null); }
        /// <summary>
        /// The form's grids are named dgvBase1 to dgvBase3 here: 1 is the contract list, 2 the
        /// receivable lines and 3 the payable lines.
        /// </summary>
        static DataGridView Grid(object f, int i) { return G<DataGridView>(f, "dgvBase" + i); }
        /// <summary>
        /// Joins one column's values across all rows with commas, giving "" for an empty grid, so a
        /// whole column can be compared in one assertion.
        /// </summary>
        static string Col(DataGridView g, string c) { string s = ""; foreach (DataGridViewRow r in g.Rows) s += (s == "" ? "" : ",") + r.Cells[c].Value; return s; }

        /// <summary>
        /// Inserts one contract with fixed audit state and order date and returns its identity. The
        /// more and vals arguments are pasted into the SQL verbatim, so each must begin with a
        /// comma and list the same number of columns and quoted values.
        /// </summary>
        static long Work(string no, string deal = "未处理", string reoper = "tester", string more = "", string vals = "")
        {
            return Convert.ToInt64(SqlHelper.ExecuteScalar("insert into trd_airwork(contractno,dealstate,reoper,auditstate,ordersdate" + more + ") values('" + no + "','" + deal + "','" + reoper + "','未审核','2024-05-01'" + vals + "); select @@IDENTITY"));
        }

        /// <summary>
        /// Inserts one charge line; types "0" puts it in the receivable grid and "1" in the payable
        /// grid. The amount fills both price and receiveaccount with one unit, so the grids show it
        /// as the line total.
        /// </summary>
        static void Line(long aid, string types, string cur, decimal amount)
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airwork_receivepay(airworkid,payname,payfullname,settleunit,settlemethod,numbers,price,currency,receiveaccount,tax,taxaccount,paydate,currencytax,commision,boxtype,detail,types,payenname)"
                + " values(" + aid + ",'P" + types + "','n','s','m',1," + amount + ",'" + cur + "'," + amount + ",'0%',0,'2024-05-01','1','','','','" + types + "','')");
        }

        /// <summary>Picks in any find dialog (find text, then choose), saves a text editor with text, answers Yes.</summary>
        static Func<Form, DialogResult?> Pick(string find, string text = "")
        {
            // Every dialog gets Yes back, so confirmation prompts are accepted while find and
            // text-edit dialogs are filled first.
            return d =>
            {
                // Saving the editor pushes its text back into the field that opened it, such as
                // bookdetail.
                if (d is TextEditFrm) { G<TextBox>(d, "txtedit").Text = text; G<Button>(d, "btnsave").PerformClick(); }
                else if (d.GetType().GetField("txtfind", BindingFlags.NonPublic | BindingFlags.Instance) != null)
                {
                    G<TextBox>(d, "txtfind").Text = find;
                    Call(d, "load");
                    Call(d, "choose");
                }
                return DialogResult.Yes;
            };
        }

        /// <summary>
        /// Seeds A1 as the tester's unprocessed contract, A2 as processed and A3 as another user's,
        /// each with its own serial, entrust unit and business.
        /// </summary>
        [Fact]
        public void ListShowsOwnUnprocessedNewestFirstAndFilters()
        {
            Work("A1", more: ",serialnumber,entrustunit,business", vals: ",'S1','C1','B1'");
            Work("A2", "已处理", more: ",serialnumber,entrustunit,business", vals: ",'S2','C2','B2'");
            Work("A3", reoper: "other", more: ",serialnumber,entrustunit,business", vals: ",'S3','C1','B3'");
            // Without E_F7_9 the list keeps only the tester's unprocessed rows, so A1 alone shows.
            AirworkContractFrm f = Open(All.Replace(",E_F7_9", ""));
            Assert.Equal("A1", Col(Grid(f, 1), "contractno"));
            f.Close();

            f = Open();
            DataGridView g = Grid(f, 1);
            // With full rights other users' rows appear and the newest comes first, so A3 precedes
            // A1; A2 stays hidden because it is processed.
            Assert.Equal("A3,A1", Col(g, "contractno"));
            Assert.Equal(2, G<cn.tordelix.sky.MyControl.Pager>(f, "pager1").NMax);
            G<TextBox>(f, "txtserial").Text = "S1";
            Do(f, "txtserial_Leave");
            Assert.Equal("A1", Col(g, "contractno"));
            G<RadioButton>(f, "rdodeal").Checked = true;
            // The radio reload ignores the S1 still typed in txtserial, since A2 carries serial
            // S2.
            Assert.Equal("A2", Col(g, "contractno"));
            G<RadioButton>(f, "rdoall").Checked = true;
            Assert.Equal("A3,A2,A1", Col(g, "contractno"));
            G<ComboBox>(f, "cbentrust").Text = "C1";
            Do(f, "cbentrust_SelectedIndexChanged");
            // C1 matches A1 and A3; A2 has C2 and drops out.
            Assert.Equal("A3,A1", Col(g, "contractno"));
            G<ComboBox>(f, "cbbusi").Text = "B3";
            Do(f, "cbbusi_SelectedIndexChanged");
            Assert.Equal("A3", Col(g, "contractno"));
            G<TextBox>(f, "txtworkno").Text = "A2";
            Do(f, "txtworkno_Leave");
            // The work-number search returns A2 although C1 and B3 are still selected, so it does
            // not apply the combo filters.
            Assert.Equal("A2", Col(g, "contractno"));
            f.Close();
        }

        /// <summary>
        /// A processed contract numbered one below the next number sets the counter, and X9 belongs
        /// to another user, so the list reloaded after the save can show only the new contract.
        /// </summary>
        [Fact]
        public void NewContractGetsNextNumberPartiesTextsAndSavesWithLines()
        {
            // With A{yyMM}0010 stored, the next contract number becomes A{yyMM}0011.
            Work("A" + Ym + "0010", "已处理");
            Work("X9", reoper: "other");
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_contact,tel,fax,appointbusiness) values('acme','Tom','T1','F1','')");
            AirworkContractFrm f = Open(All.Replace(",E_F7_9", ""));
            const string Kept = "noticemarket,business,consignorman,consignortel,consignorfax,entrustdetail,tranfax";
            // Fills fields that a new contract must clear, so the check after btnadd proves they
            // were reset.
            foreach (string c in Kept.Split(',')) G<Control>(f, c).Text = "old";
            Do(f, "btnadd_Click");
            Assert.Equal("A" + Ym + "0011", Txt(f, "contractno"));
            // The field name is prefixed on both sides so a failure shows which field kept its
            // text; equality means every field is empty.
            foreach (string c in Kept.Split(',')) Assert.Equal(c + ":", c + ":" + Txt(f, c));
            using (Modal m = new Modal(Pick("acme", "book note")))
            {
                // The find dialog picks acme, which lands in entrustunit upper-cased, with the
                // customer contact copied to contract.
                Do(f, "buttonX4_Click");
                Do(f, "bookdetail_DoubleClick");
                Assert.Equal("ACME", Txt(f, "entrustunit"));
                Assert.Equal("Tom", Txt(f, "contract"));
                Assert.Equal("book note", Txt(f, "bookdetail"));
                // One receivable and one payable line are added empty, so the save must store both
                // kinds; that is checked later as types "0,1".
                Do(f, "btnreceiveadd_Click");
                Do(f, "btnpayadd_Click");
                Do(f, "btnsave_Click");
                Assert.EndsWith("保存成功!", m.All);
            }
            DataTable w = SqlHelper.DB_Select("select * from trd_airwork where entrustunit='ACME'");
            Assert.Equal("A" + Ym + "0011", w.Rows[0]["contractno"]);
            // The cleared fields are stored as empty strings, so the concatenation is just the
            // note text followed by the bar.
            Assert.Equal("book note|", w.Rows[0]["bookdetail"] + "|" + w.Rows[0]["business"] + w.Rows[0]["consignorman"] + w.Rows[0]["tranfax"]);
            Assert.Equal("0,1", Db.Scalar("select group_concat(types order by types) from trd_airwork_receivepay where airworkid=" + w.Rows[0]["airworkid"]));
            // the reloaded list keeps the own-records filter
            Assert.Equal("A" + Ym + "0011", Col(Grid(f, 1), "contractno"));
            f.Close();
        }

        [Fact]
        public void SaveRefusesMissingRequiredFieldAndDuplicateNumber()
        {
            // A1 already exists so it can be reused as a duplicate number.
            Work("A1", "已处理");
            // A trd_must row marks the field named in it as required for the form type given in
            // types; the first save must then stop on the empty goodsname.
            SqlHelper.ExecuteNonQuery("insert into trd_must(mustname,ismust,types) values('货名','true','2')");
            AirworkContractFrm f = Open();
            Do(f, "btnadd_Click");
            using (Modal m = new Modal())
            {
                Do(f, "btnsave_Click");
                G<TextBox>(f, "goodsname").Text = "books";
                G<TextBox>(f, "contractno").Text = "A1";
                Do(f, "btnsave_Click");
                // Each refusal adds one message and nothing is inserted, so the table still holds
                // only A1.
                Assert.Equal("货名必须输入!|该单号已经被使用!", m.All);
            }
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from trd_airwork")));
            f.Close();
        }

        [Fact]
        public void ClientOverDebtLimitIsRefused()
        {
            // The ctr5 flag turns the debt-limit check on for this test.
            SqlHelper.ExecuteNonQuery("update trd_control set ctr5='true'");
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_contact,arrearsmoney) values('acme','Tom',50),('bob','Bo',50)");
            // acme owes 60 against a 50 limit and is refused; bob owes 30 against 50 and is
            // allowed.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_settle,op_nooff,op_localtax) values('acme',60,1),('bob',30,1)");
            AirworkContractFrm f = Open();
            Do(f, "btnadd_Click");
            using (Modal m = new Modal(Pick("acme")))
            {
                Do(f, "buttonX4_Click");
                Assert.Equal("该客户拖欠总额大于拖欠限额!禁止做单!", m.Texts[m.Texts.Count - 1]);
                // A refused customer leaves entrustunit empty.
                Assert.Equal("", Txt(f, "entrustunit"));
                // Swapping the dialog handler mid-scope lets the second lookup pick another
                // customer.
                m.OnDialog = Pick("bob");
                Do(f, "buttonX4_Click");
                Assert.Equal("BOB", Txt(f, "entrustunit"));
            }
            SqlHelper.ExecuteNonQuery("update trd_control set ctr5='false'");
            f.Close();
        }

        [Fact]
        public void ChargeGridsComputeTotalsPickAndImport()
        {
            Work("A1");
            // AF has currency USD and commission 2, so choosing it must copy those values into the
            // line.
            SqlHelper.ExecuteNonQuery("insert into trd_pay(payname,payfullname,payenglishname,defaultcurrency,commision,paytypeid) values('ZZ','z','Z','EUR','','6'),('AF','空运费','AIR','USD','2','3')");
            // Only AIRLINE has cbtype8 set, which is why the settle list ends up with a single
            // item.
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cbtype8) values('AIRLINE','是'),('OTHER','否')");
            long q = Convert.ToInt64(SqlHelper.ExecuteScalar("insert into trd_airquoteprice(airprice_no,customer) values('Q1','acme'); select @@IDENTITY"));
            // The NO line is tied to apid 0, not to quote Q1, so taking the quote's defaults must
            // add only QF.
            SqlHelper.ExecuteNonQuery("insert into trd_airquoteprice_otherpay(paycodename,payname,account,currency,charges,otherdetail,apid) values('QF','报价费',80,'USD','5','d'," + q + "),('NO','x',1,'USD','','',0)");
            SqlHelper.ExecuteNonQuery("insert into trd_aircost_otherpay(ao_paycodename,ao_payname,ao_account,ao_currency,ao_tax,ao_detail) values('TH','提货费',50,'HKD',1,'')");
            AirworkContractFrm f = Open();
            // Double-clicking the list row loads A1 into the detail grids, which also sets the
            // current record for the adds that follow.
            Do(f, "dgvBase1_CellDoubleClick");
            DataGridView r = Grid(f, 2), p = Grid(f, 3);
            Do(f, "btnreceiveadd_Click");
            r.CurrentCell = r["payname", 0];
            // Index 1 of the charge list is AF here; picking it fills the current row's full name,
            // currency and commission.
            G<ComboBox>(f, "paylist").SelectedIndex = 1;
            Assert.Equal("空运费|USD|2", r["payfullname", 0].Value + "|" + r["currency", 0].Value + "|" + r["commision", 0].Value);
            Assert.Equal(1, G<ComboBox>(f, "setlist").Items.Count);
            r["numbers", 0].Value = 3;
            r["price", 0].Value = 12.5m;
            r["tax", 0].Value = "6";
            r.CurrentCell = r["payname", 0];
            Do(f, "dgvBase2_CellEndEdit");
            // 3 × 12.5 = 37.5; with 6% tax 37.5 × 1.06 = 39.75, shown as 40, and the tax cell is
            // rewritten as "6%".
            Assert.Equal("37.5|40|6%", Convert.ToDecimal(r["receiveaccount", 0].Value).ToString("0.##") + "|" + r["taxaccount", 0].Value + "|" + r["tax", 0].Value);
            // Trailing zeros are stripped from the label before it is compared.
            Assert.Equal("USD37.5", Txt(f, "usd1").Replace("000", ""));
            using (Modal m = new Modal(Pick("Q1")))
            {
                Do(f, "btnreceivedefault_Click");
                m.OnDialog = Pick("提货");
                // The cost lookup finds TH by part of its full name; its ao_tax of 1 becomes
                // currencytax 1.00 while the tax cell becomes 0.00%.
                Do(f, "btnpaydefault_Click");
            }
            Assert.Equal("AF,QF", Col(r, "payname"));
            Assert.Equal("报价费|80.00|5", r["payfullname", 1].Value + "|" + r["price", 1].Value + "|" + r["commision", 1].Value);
            Assert.Equal("TH|HKD|0.00%|1.00", p["payname", 0].Value + "|" + p["currency", 0].Value + "|" + p["tax", 0].Value + "|" + p["currencytax", 0].Value);
            r.CurrentCell = r["payname", 0];
            // Deletes the current row, which is row 0 (AF), leaving only QF.
            Do(f, "btnreceivedel_Click");
            Assert.Equal("QF", Col(r, "payname"));
            f.Close();
        }

        [Fact]
        public void TaxInclusiveAmountIsAmountPlusTaxInTotalsAndProfit()
        {
            long a = Work("A1");
            // One receivable of 3550 RMB gives the profit its income side.
            Line(a, "0", "RMB", 3550);
            AirworkContractFrm f = Open();
            Do(f, "dgvBase1_CellDoubleClick");
            DataGridView r = Grid(f, 2), p = Grid(f, 3);
            r["tax", 0].Value = "6";
            r.CurrentCell = r["payname", 0];
            // 3550 × 1.06 = 3763 becomes the tax-inclusive receivable.
            Do(f, "dgvBase2_CellEndEdit");
            Do(f, "btnpayadd_Click");
            p["price", 0].Value = 1000;
            p["currency", 0].Value = "RMB";
            p["tax", 0].Value = "6";
            p.CurrentCell = p["payname", 0];
            // 1000 × 1.06 = 1060 becomes the tax-inclusive payable.
            Do(f, "dgvBase3_CellEndEdit");
            Assert.Equal("3763|1060|RMB3763|RMB1060", r["taxaccount", 0].Value + "|" + p["taxaccount", 0].Value + "|" + Txt(f, "rmb2") + "|" + Txt(f, "rmb4"));
            using (Modal m = new Modal())
                Do(f, "btnsave_Click");
            // Tax-inclusive profit is 3763 − 1060 = 2703 RMB.
            Assert.EndsWith("含税利润：RMB2703.00", Txt(f, "lblprofit"));
            f.Close();
        }

        [Fact]
        public void BoxTypePriceFromQuoteForReceivableAndCostForPayable()
        {
            Work("A1");
            // The doubled quote escapes the apostrophe in the SQL literal; insert order makes list
            // index 0 the 45' type, 1 the 20'GP DRY type, 2 the 40'GP DRY type and 3 the 20'OT
            // type.
            SqlHelper.ExecuteNonQuery("insert into trd_box_typesize(boxtypesize) values('45''GP DRY'),('20''GP DRY'),('40''GP DRY'),('20''OT')");
            // Receivable box prices come from the ocean quote rates and payable ones from the
            // ocean cost rates, hence the different numbers.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanquote_otherpay(gp_dry20,gp_dry40) values(100,400)");
            SqlHelper.ExecuteNonQuery("insert into trd_oceancost_otherpay(gp_dry20,gp_dry40) values(80,300)");
            AirworkContractFrm f = Open();
            Do(f, "dgvBase1_CellDoubleClick");
            DataGridView r = Grid(f, 2), p = Grid(f, 3);
            Do(f, "btnreceiveadd_Click");
            Do(f, "btnpayadd_Click");
            r.CurrentCell = r["boxtype", 0];
            G<ComboBox>(f, "boxlist").SelectedIndex = 1;
            p.CurrentCell = p["boxtype", 0];
            G<ComboBox>(f, "boxlist2").SelectedIndex = 2;
            // The 20' receivable takes the quote's 100 and the 40' payable takes the cost's 300.
            Assert.Equal("20'GP DRY|100.00|40'GP DRY|300.00", r["boxtype", 0].Value + "|" + r["price", 0].Value + "|" + p["boxtype", 0].Value + "|" + p["price", 0].Value);
            // a type with no price column is taken without a price lookup
            G<ComboBox>(f, "boxlist2").SelectedIndex = 3;
            // The price cell keeps the 300 left by the earlier 40' choice.
            Assert.Equal("20'OT|300.00", p["boxtype", 0].Value + "|" + p["price", 0].Value);
            f.Close();
        }

        [Fact]
        public void CopyMakesNewPayableAndDeletedLinesGoOnSave()
        {
            // Two receivables, USD 10 then RMB 5.
            long a = Work("A1");
            Line(a, "0", "USD", 10);
            Line(a, "0", "RMB", 5);
            AirworkContractFrm f = Open();
            Do(f, "dgvBase1_CellDoubleClick");
            DataGridView r = Grid(f, 2);
            r.CurrentCell = r["payname", 0];
            // Copying the current USD receivable adds a payable copy of it.
            Do(f, "btncopy_Click");
            r.CurrentCell = r["payname", 1];
            // Row 1 is the RMB receivable; it leaves the grid now and the row is deleted only when
            // the form saves.
            Do(f, "btnreceivedel_Click");
            using (Modal m = new Modal())
            {
                Do(f, "btnsave_Click");
                Assert.Equal("保存成功!", m.All);
            }
            // Ordered by line id, the surviving original receivable comes first and the appended
            // copy second: 0:USD,1:USD.
            Assert.Equal("0:USD,1:USD", Db.Scalar("select group_concat(concat(types,':',currency) order by airpayid) from trd_airwork_receivepay"));
            f.Close();
        }

        [Fact]
        public void BrowsingLoadsEachContractAuditLocksAndProfitInRmb()
        {
            // A1 carries extra header fields so a later check can prove they load back into the
            // form.
            long a1 = Work("A1", more: ",offcontacttime,entrustdetail,tranfax", vals: ",'2024-05-03','ED','TF'");
            long a2 = Work("A2");
            // A2 is audited, which makes the form lock its number field when A2 is shown.
            SqlHelper.ExecuteNonQuery("update trd_airwork set auditstate='已审核' where airworkid=" + a2);
            Line(a1, "0", "USD", 100);
            Line(a1, "1", "RMB", 500);
            Line(a2, "0", "RMB", 7);
            // One USD is 650/100 = 6.5 RMB for this year.
            SqlHelper.ExecuteNonQuery("insert into trd_tax(oldcurrency,sucurrency,basecount,tax,startdate,enddate) values('USD','RMB','100','650','2024-01-01','2024-12-31')");
            AirworkContractFrm f = Open();
            DataGridView g = Grid(f, 1);
            // With no current cell set, the double-click loads the first list row, A2, the newest.
            Do(f, "dgvBase1_CellDoubleClick");
            Assert.Equal("7.00", Col(Grid(f, 2), "receiveaccount"));
            Assert.True(G<TextBox>(f, "contractno").ReadOnly);
            // Switching back to the list tab before choosing another row mirrors the user's path
            // back to the list.
            G<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = 0;
            g.CurrentCell = g["contractno", 1];
            Do(f, "dgvBase1_CellDoubleClick");
            Assert.Equal("A1|100.00", Txt(f, "contractno") + "|" + Col(Grid(f, 2), "receiveaccount"));
            // lablecontact is checked together with the loaded header fields.
            Assert.Equal("2024-05-03|ED|TF|截关时间", Txt(f, "offcontacttime") + "|" + Txt(f, "entrustdetail") + "|" + Txt(f, "tranfax") + "|" + Txt(f, "lablecontact"));
            // 100 USD × 6.5 = 650 RMB income minus 500 RMB cost gives 150 RMB without tax.
            Assert.StartsWith("不含税利润：RMB150.00", Txt(f, "lblprofit"));
            // From A1, btnlast goes to A2 and btnnext back to A1, each reloading the receivable
            // lines.
            Do(f, "btnlast_Click");
            Assert.Equal("A2|7.00", Txt(f, "contractno") + "|" + Col(Grid(f, 2), "receiveaccount"));
            Do(f, "btnnext_Click");
            Assert.Equal("A1|100.00", Txt(f, "contractno") + "|" + Col(Grid(f, 2), "receiveaccount"));
            // A1 is unaudited, so the number field is editable again.
            Assert.False(G<TextBox>(f, "contractno").ReadOnly);
            G<CheckBox>(f, "auditstate").Checked = true;
            // Ticking audit fills the auditor with the user and today's date, and locks the number
            // field at once.
            Assert.Equal("tester|" + DateTime.Now.ToString("yyyy-MM-dd") + "|True", Txt(f, "auditer") + "|" + Txt(f, "audittime") + "|" + G<TextBox>(f, "contractno").ReadOnly);
            f.Close();
        }

        [Fact]
        public void CancelRestoreNeedRightsAndPrintTakesTickedRows()
        {
            long a = Work("A1");
            // Dropping E_F7_4 leaves every right but the one cancel needs.
            AirworkContractFrm f = Open(All.Replace("E_F7_4,", ""));
            DataGridView g = Grid(f, 1);
            g["IsSelected", 0].Value = true;
            // dtprint builds its table from the ticked list rows, labelling the number column
            // 业务单号.
            Assert.Equal("A1", f.dtprint().Rows[0]["业务单号"]);
            // Pick("") answers Yes to the confirmation prompts; no find dialog is expected.
            using (Modal m = new Modal(Pick("")))
            {
                Do(f, "btncancel_Click");
                Assert.Equal("权限不足!", m.All);
                // The rights change takes effect without reopening, which shows the check reads
                // the user's audit list on each click.
                FormMain.user.audit = All;
                Do(f, "btncancel_Click");
                Assert.Equal("取消", Db.Scalar("select dealstate from trd_airwork"));
                // A cancelled contract is no longer listed as unprocessed, so all rows are shown
                // and it is ticked again before the restore.
                G<RadioButton>(f, "rdoall").Checked = true;
                g["IsSelected", 0].Value = true;
                Do(f, "btnresh_Click");
                Assert.Equal("未处理", Db.Scalar("select dealstate from trd_airwork"));
            }
            f.Close();
        }
    }
}
