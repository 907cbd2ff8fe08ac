/*
 * Drives the air waybill form AirorderFrm for job 7, serial S1, through its private handlers by
 * reflection, then checks its grids and the stored rows. Every test first gets the constructor's
 * setup: the waybill, charge, entrust, union, customer, number-rule and log tables go to Db.Clean,
 * and entrust row S1 of job 7 is inserted. Open embeds a borderless form in the shared Host
 * window. SavedPair builds and saves MAWB M1, HAWB H1 and one charge through Save, which runs the
 * form's save in its own committed transaction. Later tests reopen the form to see how reload,
 * deletes, pickers and union treat that saved pair.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;
using static SkyERP.Tests.LoginTests;

namespace SkyERP.Tests
{
    /// <summary>
    /// All test classes in the "db" collection run one after another, not in parallel, so they can
    /// share these tables.
    /// </summary>
    [Collection("db")]
    public class AirorderFrmTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so this setup runs before every test. The
        /// entrust row's airoperid 7 and serial S1 match what Open passes to the form.
        /// </summary>
        public AirorderFrmTests()
        {
            Db.Clean("trd_airaskorder", "trd_airaskorder_pay", "trd_airentrust", "trd_odrunion", "trd_customer", "trd_worknumber", "trd_log");
            Db.User();
            // Only the serial and the job id are stored here; the waybill data comes from the
            // trd_airentrust object that Open passes in.
            SqlHelper.ExecuteNonQuery("insert into trd_airentrust(a_serialnumber,airoperid) values('S1',7)");
        }

        private static trd_airentrust Entrust()
        {
            // The lower-case values show where the form upper-cases: "shoes" is expected as SHOES
            // in the grid, and "acme" as ACME in the stored HAWB and after a refill. a_consignorid
            // 3 is checked after btngetedata_Click.
            return new trd_airentrust { a_proenglishname = "shoes", a_shippingmark = "n/m", a_consignor = "acme", a_consignordetail = "acme ltd", a_consignorid = 3,
                a_consignee = "bob", a_consigneedetail = "bob inc", a_notifyman = "same", a_notifymandetail = "", a_distportproxy = "agent", a_distportproxydetail = "",
                a_bagcount = 5, a_bagtype = "ctns", a_volume = 1.5m, a_roughweight = 100m, a_chargeweight = 120m,
                a_loadingport = "pvg", a_transhipmentport = "", a_destinationport = "lax", a_destination = "la" };
        }

        // as AirtranOperFrm.TabSwitch.cs:380 creates the tab
        private static AirorderFrm Open()
        {
            AirorderFrm f = new AirorderFrm(7, "S1", Entrust());
            f.FormBorderStyle = FormBorderStyle.None;
            // A form must stop being top-level before it can be added to another control's
            // Controls; WinForms throws otherwise.
            f.TopLevel = false;
            f.Show();
            // Reading Host disposes whatever an earlier Open left inside it, so only this form
            // stays in the window.
            Host.Controls.Add(f);
            return f;
        }

        // the tab panel of AirtranOperFrm the form is embedded in
        internal static Form Host { get { if (host == null || host.IsDisposed) { host = new Form { Width = 1300, Height = 800 }; host.Show(); } while (host.Controls.Count > 0) host.Controls[0].Dispose(); return host; } }
        /// <summary>
        /// The window is created on first use and again once disposed; it stays open across tests
        /// and across the AirsendFrm tests that use it too.
        /// </summary>
        private static Form host;

        private static DataGridView Grid(AirorderFrm f, string name) { return (DataGridView)Get(f, name); }
        private static Control Box(AirorderFrm f, string name) { return (Control)Get(f, name); }
        private static void Call(AirorderFrm f, string handler, object e = null)
        {
            // The sender is always null, so the handlers run here must work from the form's own
            // state (current cells, texts), not from the sender.
            f.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, e ?? EventArgs.Empty });
        }

        // chooses the first row of the customer picker or the serial-number rule dialog
        internal static DialogResult? Pick(Form d)
        {
            // FindShipmentFrm gets its parameterless private choose, SerialNumberCreateFrm gets
            // btnok_Click, and other dialogs are left alone. The result is null in every case, so
            // this function forces no DialogResult.
            if (d is FindShipmentFrm || d is SerialNumberCreateFrm)
                d.GetType().GetMethod(d is FindShipmentFrm ? "choose" : "btnok_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(d, d is FindShipmentFrm ? null : new object[] { null, EventArgs.Empty });
            return null;
        }

        private static void Save(AirorderFrm f)
        {
            var conn = SqlHelper.getConnection();
            // The transaction comes from the same connection the form's save is given, so Commit
            // makes every write of that save visible to the checks that follow.
            var tran = conn.BeginTransaction();
            // 7 is the job id that Open passes to the form.
            f.save(conn, tran, 7);
            tran.Commit();
            conn.Close();
        }

        private static AirorderFrm SavedPair()
        {
            AirorderFrm f = Open();
            // The first waybill row becomes M1; the checked rdomawb radio is what the first fact
            // sees stored as odr_type MAWB.
            Box(f, "odr_number").Text = "M1";
            ((RadioButton)Get(f, "rdomawb")).Checked = true;
            Box(f, "odr_airline").Text = "CA";
            Call(f, "btnaddorder_Click");
            // After btnaddorder_Click the number box edits the new second row, which the grid then
            // shows as HAWB H1.
            Box(f, "odr_number").Text = "H1";
            Call(f, "btnaddorderpay_Click");
            DataGridView pay = Grid(f, "dgvBase3");
            // A single charge for H1: counts 2 at price 1.5. The first fact expects its stored
            // airpay_account to be 3.
            pay["airpay_enname", 0].Value = "FSC";
            pay["airpay_counts", 0].Value = 2;
            pay["airpay_price", 0].Value = 1.5m;
            pay.CurrentCell = pay["airpay_price", 0];
            // The click is raised on the price cell that was made current, with the same column
            // and row in the event args.
            Call(f, "dgvBase3_CellClick", new DataGridViewCellEventArgs(pay.CurrentCell.ColumnIndex, 0));
            Save(f);
            return f;
        }

        [Fact]
        public void BlankWaybillFromEntrustAddHawbAndSaveBothTables()
        {
            AirorderFrm f = SavedPair();
            DataGridView g = Grid(f, "dgvBase4");
            // Two rows: row 0 is M1 and row 1 is the HAWB H1.
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("HAWB", g["odr_type", 1].Value);
            Assert.Equal("SHOES", g["odr_proname", 1].Value);
            Assert.Equal("CA", f.getodr_airline);
            Assert.Equal("MAWB", Db.Scalar("select odr_type from trd_airaskorder where odr_number='M1'"));
            Assert.Equal("CA", Db.Scalar("select odr_airline from trd_airaskorder where odr_number='M1'"));
            Assert.Equal("ACME", Db.Scalar("select odr_consignor from trd_airaskorder where odr_number='H1'"));
            Assert.Equal(3m, Convert.ToDecimal(Db.Scalar("select airpay_account from trd_airaskorder_pay p join trd_airaskorder o on o.odr_id=p.airaskorderid where o.odr_number='H1'")));
            // Each waybill number is written to the entrust followed by a space: the MAWB in
            // a_odrnos and the HAWB in a_odrnohb.
            Assert.Equal("M1 ", Db.Scalar("select a_odrnos from trd_airentrust"));
            Assert.Equal("H1 ", Db.Scalar("select a_odrnohb from trd_airentrust"));
        }

        [Fact]
        public void SecondSaveUpdatesTheWaybillsAndCharges()
        {
            // A second save of the same form must update rows rather than insert them. Order by
            // odr_id still gives M1,H1 with one charge, and a_odrnos stays "M1 " rather than
            // growing.
            Save(SavedPair());
            Assert.Equal("M1,H1", Db.Scalar("select group_concat(odr_number order by odr_id) from trd_airaskorder"));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from trd_airaskorder_pay")));
            Assert.Equal("M1 ", Db.Scalar("select a_odrnos from trd_airentrust"));
        }

        [Fact]
        public void ReloadKeepsSavedWaybillThenDeletesChargeAndWaybill()
        {
            SavedPair();
            AirorderFrm f = Open();
            DataGridView g = Grid(f, "dgvBase4");
            Assert.Equal("M1", g["odr_number", 0].Value);
            Assert.Equal("M1", Box(f, "odr_number").Text);
            Assert.Equal("CA", g["odr_airline", 0].Value);
            // Row 1 is H1; clicking it is expected to load H1's single charge into dgvBase3.
            g.CurrentCell = g.Rows[1].Cells["odr_number"];
            Call(f, "dgvBase4_CellClick", new DataGridViewCellEventArgs(1, 1));
            DataGridView pay = Grid(f, "dgvBase3");
            Assert.Equal(1, pay.Rows.Count);
            pay["IsSelected", 0].Value = true;
            Call(f, "btndelorderpay_Click");
            Save(f);
            // The ticked charge is removed from the table by the next save, not by the button
            // itself.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from trd_airaskorder_pay")));
            // With H1 still the current row, btndelorder_Click is expected to drop H1 on the
            // following save and leave only M1.
            Call(f, "btndelorder_Click");
            Save(f);
            Assert.Equal("M1", Db.Scalar("select group_concat(odr_number) from trd_airaskorder"));
        }

        [Fact]
        public void PayablesTakeEachChargeNameOnceAndWarnWithoutCurrency()
        {
            AirorderFrm f = Open();
            for (int i = 0; i < 3; i++)
            {
                Call(f, "btnaddorderpay_Click");
                // Two of the three ticked charges share the name FSC. dttopay ends with 2 rows,
                // one per distinct name.
                Grid(f, "dgvBase3")["airpay_enname", i].Value = i < 2 ? "FSC" : "SSC";
                Grid(f, "dgvBase3")["IsSelected", i].Value = true;
            }
            using (Modal m = new Modal())
            {
                // No Total currency is chosen, so the warning is expected; the payable rows are
                // still built.
                Call(f, "btnpayable_Click");
                Assert.Equal("请选择Total币种!", m.All);
            }
            Assert.Equal(2, f.dttopay.Rows.Count);
        }

        [Fact]
        public void PickersNumberAndEntrustRefillTheCurrentWaybill()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_englishname,englishaddr,tel,fax,cust_contact) values('客户A','cust a','road 1','123','456','tom')");
            // A number rule with prefix AW, serial width 3 and current serial 7. The first number
            // taken is AW + destination port LAX + yyMM + 007, and the rule then holds 8.
            SqlHelper.ExecuteNonQuery("insert into trd_worknumber(prefix,zeroway,zerovalue,serialsize,currentserial,types) values('AW','补0','0','3','7',3)");
            AirorderFrm f = Open();
            DataGridView g = Grid(f, "dgvBase4");
            using (Modal m = new Modal(Pick))
            {
                Box(f, "odr_destinationport").Text = "LAX";
                Call(f, "btnodrnotify_Click");
                Call(f, "buttonX1_Click");
                Call(f, "btnodrno_Click");
                // The notify picker fills the detail in upper case: English name, then ADD:, TEL:,
                // FAX: and ATTN: lines, each ending in CRLF.
                Assert.Equal("CUST A\r\nADD:ROAD 1\r\nTEL:123\r\nFAX:456\r\nATTN:TOM\r\n", Box(f, "odr_notifymandetail").Text);
                Assert.Equal("客户A", g["odr_notifyman", 0].Value);
                Assert.Equal("客户A", f.getodr_transport);
                Assert.Equal("AWLAX" + DateTime.Now.ToString("yyMM") + "007", g["odr_number", 0].Value);
                // each number taken advances the rule
                Call(f, "btnodrno_Click");
                // Taking a second number gives 008 and leaves currentserial at 9, so each number
                // taken moves the stored serial one ahead of it.
                Assert.Equal("AWLAX" + DateTime.Now.ToString("yyMM") + "008|9", g["odr_number", 0].Value + "|" + Db.Scalar("select currentserial from trd_worknumber"));
                // The consignor is changed first so the refill shows: after confirming, the row is
                // back to ACME with id 3, while the generated number stays.
                Box(f, "odr_consignor").Text = "OTHER";
                Call(f, "btngetedata_Click");
                Assert.EndsWith("是否取委托资料作为当前提单数据?", m.All);
            }
            Assert.Equal("ACME", g["odr_consignor", 0].Value);
            Assert.Equal(3, Convert.ToInt32(g["odr_consignorid", 0].Value));
            Assert.StartsWith("AWLAX", g["odr_number", 0].Value.ToString());
        }

        [Fact]
        public void DuplicateNumberIsRefusedAndUnionRecordsHawbsUnderMawb()
        {
            SavedPair();
            AirorderFrm f = Open();
            Call(f, "btnaddorder_Click");
            using (Modal m = new Modal())
            {
                Box(f, "odr_number").Text = "H1";
                // H1 already exists for S1, so leaving the box must show the duplicate message and
                // empty the box.
                Call(f, "odr_number_Leave");
                Assert.Equal("流水号S1输入的提单号重复,请重新输入!", m.All);
                Assert.Equal("", Box(f, "odr_number").Text);
                Box(f, "odr_number").Text = "H2";
                // Union records the HAWBs under the current MAWB. The success text is the second
                // message (Texts[1]); the duplicate warning is the first.
                Call(f, "btnunion_Click");
                Assert.Equal("合并提单成功!", m.Texts[1]);
            }
            // The union row for M1 lists the HAWB numbers joined by ";", here H1 and the new H2.
            Assert.Equal("H1;H2", Db.Scalar("select odrno from trd_odrunion where o_sm='M1'"));
            Assert.Equal("M1", Grid(f, "dgvBase4")["odr_mawbno", 2].Value);
        }

        [Fact]
        public void DeleteBySerialRemovesWaybillsWithTheirCharges()
        {
            SavedPair();
            // The model type is looked up by its full name in the form's assembly and created with
            // its parameterless constructor.
            object model = Activator.CreateInstance(typeof(AirorderFrm).Assembly.GetType("cn.tordelix.sky.trd_airaskorder"));
            // Delete takes a serial and a user and is expected to return true. Both waybill and
            // charge counts must then be 0; their sum is checked as one number.
            Assert.True((bool)model.GetType().GetMethod("Delete", new[] { typeof(string), typeof(cn.tordelix.data.ERPSystem.UserManage) }).Invoke(model, new object[] { "S1", Db.User() }));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from trd_airaskorder")) + Convert.ToInt64(Db.Scalar("select count(*) from trd_airaskorder_pay")));
        }

        [Fact]
        public void FirstWaybillOfANewShipmentIsPrefilledFromTheEntrust()
        {
            DataGridView g = Grid(Open(), "dgvBase4");
            // A form opened with no saved waybills still gets one row, filled from the entrust and
            // upper-cased.
            Assert.Equal("ACME|BOB", g["odr_consignor", 0].Value + "|" + g["odr_consignee", 0].Value);
        }
    }
}
