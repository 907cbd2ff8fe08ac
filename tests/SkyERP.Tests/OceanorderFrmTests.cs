/*
 * Tests the sea order's bill-of-lading form and the trd_entrust model it saves with. Open builds
 * an OceanorderFrm for state 5 and serial SN1 from an order built as the operations form would
 * build it. Save commits the form's changes in a transaction of its own. The tests drive the
 * form's non-public handlers through LoginTests.Click and through Call, which passes arbitrary
 * arguments, and they read the bill grid dgvBase3 through Grid. The cases cover the model's add,
 * update and state calls, bill prefill and numbering, copying, splitting and merging, HBL to MBL
 * conversion and upper-case typing. The constructor empties every table involved before each test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class OceanorderFrmTests
    {
        public OceanorderFrmTests()
        {
            Db.Clean("trd_entrust", "trd_askorder", "trd_oceanpay", "trd_log", "trd_customer", "trd_worknumber", "trd_serialno");
            Db.User();
        }

        internal static T Ctl<T>(object f, string name) { return (T)LoginTests.Get(f, name); }

        /// <summary>
        /// Unlike LoginTests.Click, the caller supplies the arguments, so methods with other
        /// signatures such as choose() or a KeyPress handler can be invoked.
        /// </summary>
        internal static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>An order as SeatranOperFrm.getEntrust builds it: every text field set.</summary>
        internal static trd_entrust Entrust(int statelistid, string packing = "LCL")
        {
            // Every string property starts as "", because a field left null is treated as not
            // supplied and would make the insert fail.
            trd_entrust e = new trd_entrust();
            foreach (PropertyInfo p in typeof(trd_entrust).GetProperties().Where(p => p.PropertyType == typeof(string)))
                p.SetValue(e, "");
            e.e_serialnumber = "SN1"; e.e_consignor = "shipper co"; e.e_consignee = "buyer"; e.e_loadingport = "shanghai";
            e.e_bagcount = 10; e.e_bagtype = "ctns"; e.e_roughweight = 100m; e.e_volume = 3m; e.e_packingtype = packing;
            e.e_statelistid = statelistid; e.e_operstatus = "正操作"; e.e_isopenballot = "false";
            return e;
        }

        private static OceanorderFrm Open(int id, trd_entrust e)
        {
            OceanorderFrm f = new OceanorderFrm(id, "SN1", e, null);
            f.Show();
            return f;
        }

        /// <summary>
        /// The form writes through the transaction, and the connection is closed only after Commit.
        /// </summary>
        private static void Save(OceanorderFrm f, int id)
        {
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            f.save(conn, tran, id, "SN1");
            tran.Commit();
            conn.Close();
        }

        private static DataGridView Grid(OceanorderFrm f) { return Ctl<DataGridView>(f, "dgvBase3"); }

        [Fact]
        public void EntrustAddUpdateAndStatesRoundTrip()
        {
            UserManage user = Db.User();
            trd_entrust e = Entrust(7);
            e.e_odrnomb = "M0 ";
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            // Add returns the new id, unlike the currency model, which returns a row count.
            int id = e.Add(conn, tran, user);
            e.e_unit = "新单位"; e.e_odrnomb = "";
            Assert.Equal(1, e.Update(conn, tran, user));
            // Update leaves the bill numbers to UpdateOdrnos
            Assert.Equal("M0 ", SqlHelper.DB_Select(conn, tran, "select e_odrnomb from trd_entrust").Rows[0][0]);
            e.e_odrnohb = "H1 ";
            // UpdateOdrnos writes both bill-number fields, the cleared e_odrnomb and "H1 ", so the
            // final row holds "" and "H1 ".
            Assert.Equal(1, e.UpdateOdrnos(conn, tran, user));
            e.e_recstate = "已完成"; e.e_paystate = "未完成";
            Assert.Equal(1, e.UpdateRPState(conn, tran, user));
            e.e_statelistid = 8;
            // With statelistid changed to 8, Update matches no row, so the state id is part of how
            // it finds the order. The row keeps state 7.
            Assert.Equal(0, e.Update(conn, tran, user));
            tran.Commit();
            conn.Close();
            Assert.True(id > 0);
            DataTable dt = SqlHelper.DB_Select("select * from trd_entrust");
            Assert.Single(dt.Rows);
            DataRow r = dt.Rows[0];
            // The decimals come back with two places, 100.00 and 3.00, and the unit holds the
            // value from the first Update.
            Assert.Equal("新单位|SN1|shipper co|10|100.00|3.00|LCL|7", string.Join("|", r["e_unit"], r["e_serialnumber"], r["e_consignor"], r["e_bagcount"], r["e_roughweight"], r["e_volume"], r["e_packingtype"], r["e_statelistid"]));
            Assert.Equal("|H1 |已完成|未完成", r["e_odrnomb"] + "|" + r["e_odrnohb"] + "|" + r["e_recstate"] + "|" + r["e_paystate"]);

            e.e_operstatus = "取消";
            // UpOperState takes a single id string, while UpdateOperState below takes an array of
            // ids.
            Assert.Equal(1, e.UpOperState(id.ToString(), user));
            Assert.Equal("取消", Db.Scalar("select e_operstatus from trd_entrust"));
            e.e_operstatus = "正操作";
            Assert.Equal(1, e.UpdateOperState(new[] { id.ToString() }, user));
            Assert.Equal("正操作", Db.Scalar("select e_operstatus from trd_entrust"));

            // a field left null is "not supplied": the insert fails, its error is shown and Add answers 0
            conn = SqlHelper.getConnection();
            tran = conn.BeginTransaction();
            using (Modal m = new Modal())
            {
                Assert.Equal(0, new trd_entrust().Add(conn, tran, user));
                Assert.Contains("was not supplied", m.All);
            }
            // Rolling back discards the transaction's work after the failed insert.
            tran.Rollback();
            conn.Close();
        }

        [Fact]
        public void NewOrderPrefillsBillAndSaveWritesBillsAndOrderNumbers()
        {
            // The order and its payment rows must exist beforehand, because Save writes the bill
            // numbers into them.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid) values('SN1',5)");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_serialnumber,op_stateid) values('SN1',5)");
            using (OceanorderFrm f = Open(5, Entrust(5)))
            {
                Assert.Equal(0, Grid(f).Rows.Count);
                // The consignor is upper-cased, and the bill's marks combine packing type, bag
                // count and bag type into "LCL/10ctns".
                Assert.Equal("SHIPPER CO", Ctl<Control>(f, "a_consignor").Text);
                Assert.Equal("LCL/10ctns", Ctl<Control>(f, "a_bsno").Text);
                Ctl<Control>(f, "askordertype").Text = "船东提单";
                Ctl<Control>(f, "askordernumber").Text = "M1";
                LoginTests.Click(f, "btnaddorder_Click");
                Ctl<Control>(f, "askordernumber").Text = "H1";
                Ctl<Control>(f, "askordertype").Text = "货代提单";
                // After M1 is added and H1 is typed with a new type, the grid holds two rows, the
                // second prefilled with the consignor, and dtprint reports H1 first.
                Assert.Equal(2, Grid(f).Rows.Count);
                Assert.Equal("SHIPPER CO", Grid(f)["a_consignor", 1].Value);
                Assert.Equal("H1", f.dtprint().Rows[0]["a_number"]);
                Save(f, 5);
            }
            // Both bills are saved with the order's 10 pieces and 100.00 weight.
            Assert.Equal("M1:船东提单:10:100.00,H1:货代提单:10:100.00", string.Join(",", SqlHelper.DB_Select("select * from trd_askorder where a_statelistid=5 and a_serialnumber='SN1' order by a_id").Rows.Cast<DataRow>()
                .Select(r => r["a_number"] + ":" + r["a_type"] + ":" + r["a_packcount"] + ":" + r["a_roughweight"])));
            // Each number is followed by a space. The order keeps master and house bill numbers
            // apart, while the payment row joins them as "M1 H1 ".
            Assert.Equal("M1 |H1 ", Db.Scalar("select concat(e_odrnomb,'|',e_odrnohb) from trd_entrust"));
            Assert.Equal("M1 H1 ", Db.Scalar("select op_odrno from trd_oceanpay"));
        }

        [Fact]
        public void CopyCopyFromOtherOrderAndDelete()
        {
            // The second bill belongs to another order (SN9, state 9), which the copy dialog lists
            // but deletion must not touch.
            SqlHelper.ExecuteNonQuery("insert into trd_askorder(a_serialnumber,a_number,a_type,a_consignor,a_statelistid) values('SN1','M1','船东提单','A',5),('SN9','X9','货代提单','OTHER',9)");
            string other = Db.Scalar("select a_id from trd_askorder where a_number='X9'").ToString();
            using (OceanorderFrm f = Open(5, Entrust(5)))
            {
                DataGridView g = Grid(f);
                // The copy becomes row 1. Making it current and typing M2 gives it its own number.
                LoginTests.Click(f, "btncopyorder_Click");
                g.CurrentCell = g.Rows[1].Cells[2];
                Ctl<Control>(f, "askordernumber").Text = "M2";
                // The dialog is confirmed through its OK handler, which copies the first bill it
                // lists.
                using (Modal m = new Modal(d => { LoginTests.Click(d, "btnok_Click"); return null; }))
                {
                    LoginTests.Click(f, "btnothcopy_Click");
                }
                // the dialog lists the newest bill first: the other order's
                Assert.Equal("SN1|货代提单|OTHER", g["a_serialnumber", 2].Value + "|" + g["a_type", 2].Value + "|" + g["a_consignor", 2].Value);
                g["a_number", 2].Value = "X10";
                Save(f, 5);
            }
            // the copy was added as a new bill: the source keeps its number
            Assert.Equal("M1,M2,X10", string.Join(",", SqlHelper.DB_Select("select a_number from trd_askorder where a_statelistid=5 order by a_id").Rows.Cast<DataRow>().Select(r => r[0])));
            using (OceanorderFrm f = Open(5, Entrust(5)))
            using (Modal m = new Modal())
            {
                LoginTests.Click(f, "btndelorder_Click");
                // Deleting with no row ticked gives this prompt and removes nothing.
                Assert.Equal("请选择数据!", m.All);
                Grid(f)["IsSelected", 0].Value = true;
                LoginTests.Click(f, "btndelorder_Click");
                Save(f, 5);
            }
            Assert.Equal("M2,X10", string.Join(",", SqlHelper.DB_Select("select a_number from trd_askorder where a_statelistid=5 order by a_id").Rows.Cast<DataRow>().Select(r => r[0])));
            // The other order's bill X9 is still there, because this order's save touches only
            // state 5 and serial SN1.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("select count(*) from trd_askorder where a_id=" + other)));
        }

        [Fact]
        public void SplitMergeAndHblToMbl()
        {
            // The single house bill has 9 pieces, 100.00 weight and 3.00 volume.
            SqlHelper.ExecuteNonQuery("insert into trd_askorder(a_serialnumber,a_number,a_type,a_packcount,a_roughweight,a_volumn,a_statelistid) values('SN1','H1','货代提单','9',100.00,3.00,5)");
            using (OceanorderFrm f = Open(5, Entrust(5)))
            using (Modal m = new Modal())
            {
                DataGridView g = Grid(f);
                Func<string> rows = () => string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["a_number"].Value + ":" + r.Cells["a_type"].Value + ":" + r.Cells["a_packcount"].Value + ":" + r.Cells["a_roughweight"].Value + ":" + r.Cells["a_volumn"].Value));
                LoginTests.Click(f, "btnsingle_Click");
                // The split rounds 9 pieces up to 5 and 4 and shares weight and volume in
                // proportion. 100×5/9 gives 55.56 and 100×4/9 gives 44.44, while 3×5/9 gives 1.67
                // and 3×4/9 gives 1.33. The new row has no number yet.
                Assert.Equal("H1:货代提单:5:55.56:1.67,:货代提单:4:44.44:1.33", rows());
                Assert.Equal("4", Ctl<Control>(f, "a_packcount").Text);
                Ctl<Control>(f, "askordernumber").Text = "H2";
                // Merging with no row ticked and then with one ticked is refused each time. With
                // both ticked, the rows merge back into H1 with the full totals.
                LoginTests.Click(f, "btnunion_Click");
                g["IsSelected", 0].Value = true;
                LoginTests.Click(f, "btnunion_Click");
                g["IsSelected", 1].Value = true;
                LoginTests.Click(f, "btnunion_Click");
                Assert.Equal("H1:货代提单:9:100.00:3.00", rows());
                // The first conversion adds a master bill copying the house bill's counts. The
                // second click raises the HBL prompt seen in All.
                LoginTests.Click(f, "buttonX40_Click");
                Assert.Equal("H1:货代提单:9:100.00:3.00,:船东提单:9:100.00:3.00", rows());
                LoginTests.Click(f, "buttonX40_Click");
                g.CurrentCell = g.Rows[0].Cells[2];
                g["a_packcount", 0].Value = "1";
                LoginTests.Click(f, "btnsingle_Click");
                // The prompts arrive in this order: two merge refusals, the HBL refusal, and the
                // refusal to split a bill of one piece.
                Assert.Equal("请选择两张以上要合并的提单!|请选择两张以上要合并的提单!|请选择HBL提单!|件数不足两件,不能分单!", m.All);
                Assert.Equal(2, g.Rows.Count);
            }
        }

        [Fact]
        public void PartyPickerBillNumberAndUpperCaseTyping()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_englishname,englishaddr,tel,fax,cust_contact) values('cust','Cust Ltd','1 road','123','','tom')");
            // The numbering rule has prefix HB, pads the serial to 4 digits and has reached serial
            // 7.
            SqlHelper.ExecuteNonQuery("insert into trd_worknumber(prefix,zeroway,zerovalue,serialsize,currentserial,types) values('HB','补0','0',4,'7',1)");
            using (OceanorderFrm f = Open(5, Entrust(5)))
            {
                // The callback picks a shipment in FindShipmentFrm through choose() and confirms
                // every other dialog through its OK handler.
                using (Modal m = new Modal(d => { Call(d, d is FindShipmentFrm ? "choose" : "btnok_Click", d is FindShipmentFrm ? new object[0] : new object[] { null, EventArgs.Empty }); return null; }))
                {
                    LoginTests.Click(f, "btna_consignee_Click");
                    Ctl<Control>(f, "a_destinateport").Text = " la ";
                    LoginTests.Click(f, "btnorder_Click");
                    // The expected number is HB, then the port trimmed and upper-cased to LA, then
                    // the year and month, then serial 7 padded to 0007.
                    Assert.Equal("HBLA" + DateTime.Now.ToString("yyMM") + "0007", Ctl<Control>(f, "askordernumber").Text);
                    LoginTests.Click(f, "btnorder_Click");
                }
                Assert.Equal("CUST", Ctl<Control>(f, "a_consignee").Text);
                // The consignee detail is upper-cased line by line, with ADD, TEL and ATTN
                // prefixes, and no line for the empty fax.
                Assert.Equal("CUST LTD\r\nADD:1 ROAD\r\nTEL:123\r\nATTN:TOM\r\n", Ctl<Control>(f, "a_consigneedetail").Text);
                // each number taken advances the rule
                Assert.Equal("HBLA" + DateTime.Now.ToString("yyMM") + "0008|9", Ctl<Control>(f, "askordernumber").Text + "|" + Db.Scalar("select currentserial from trd_worknumber"));
                // The handler replaces KeyChar in the event args, so the typed 'a' arrives as 'A'.
                KeyPressEventArgs k = new KeyPressEventArgs('a');
                Call(f, "a_consignordetail_KeyPress", null, k);
                Assert.Equal('A', k.KeyChar);
            }
        }

        [Fact]
        public void FirstBillTypedIntoAnEmptyListKeepsTheTypeChosenNext()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_serialnumber,e_statelistid) values('SN1',5)");
            using (OceanorderFrm f = Open(5, Entrust(5)))
            {
                // The number is typed into an empty list before the type is chosen, and the add
                // button is never clicked.
                Ctl<Control>(f, "askordernumber").Text = "M1";
                Ctl<Control>(f, "askordertype").Text = "船东提单";
                Save(f, 5);
            }
            Assert.Equal("船东提单", Db.Scalar("select a_type from trd_askorder where a_number='M1'"));
        }
    }
}
