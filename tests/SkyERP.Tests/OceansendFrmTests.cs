/*
 * Drives the delivery-row form for state list 5 and serial SN1 by calling its handlers directly,
 * then checks the trd_goodsend table or the grid. Each test starts from emptied tables and the
 * default tester user. Open shows a fresh form, controls are changed by name, and Save writes the
 * grid back in one committed transaction. Dialogs the form raises are answered by a Modal watcher.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>
    /// Shares the "db" collection with the other database tests, so none of them run at the same
    /// time against the same tables.
    /// </summary>
    [Collection("db")]
    public class OceansendFrmTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with these three tables
        /// emptied and the tester user holding no rights codes.
        /// </summary>
        public OceansendFrmTests()
        {
            Db.Clean("trd_goodsend", "trd_customer", "trd_log");
            Db.User();
        }

        private static OceansendFrm Open()
        {
            // The 5 and "SN1" match the s_statelistid and s_serialnumber of the rows the tests
            // insert, so those rows are the ones the form lists.
            OceansendFrm f = new OceansendFrm(5, "SN1");
            f.Show();
            return f;
        }

        private static void Save(OceansendFrm f)
        {
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            // Passes the same 5 and "SN1" as Open, so the rows are saved under the list the form
            // showed. The commit is reached only if save returns without throwing.
            f.save(conn, tran, 5, "SN1");
            tran.Commit();
            conn.Close();
        }

        private static Control C(OceansendFrm f, string name) { return OceanorderFrmTests.Ctl<Control>(f, name); }

        private static string Rows()
        {
            // Gives one entrust:counts:statelistid item per row in s_id order, so an edited old
            // row followed by an added one reads "EDITED:1:5,NEW:3:5".
            return string.Join(",", SqlHelper.DB_Select("select s_entrust,s_counts,s_statelistid from trd_goodsend order by s_id").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]));
        }

        [Fact]
        public void AddUpdateAndDeleteDeliveryRows()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_goodsend(s_serialnumber,s_entrust,s_counts,s_statelistid) values('SN1','OLD',1,5)");
            using (OceansendFrm f = Open())
            {
                DataGridView g = OceanorderFrmTests.Ctl<DataGridView>(f, "dgvBase9");
                Assert.Equal(1, g.Rows.Count);
                // clicking the row loads it into the panel; leaving the edited box writes it back
                OceanorderFrmTests.Call(f, "dgvBase9_CellClick", null, null);
                // This edit goes to the clicked OLD row; the Leave call below copies it from the
                // panel back into that row.
                C(f, "s_entrust").Text = "EDITED";
                LoginTests.Click(f, "s_entrust_Leave");
                C(f, "s_entrust").Text = "NEW";
                // Counts, weight and volume are filled before the add; after the add the counts
                // box is expected to read "0" again.
                C(f, "s_counts").Text = "3";
                C(f, "s_weight").Text = "2.5";
                C(f, "s_volumn").Text = "1";
                LoginTests.Click(f, "btnaddsend_Click");
                Assert.Equal("0", C(f, "s_counts").Text);
                Save(f);
            }
            // The first row keeps its counts 1 with the edited name, and the added row carries the
            // form's state list 5.
            Assert.Equal("EDITED:1:5,NEW:3:5", Rows());
            using (OceansendFrm f = Open())
            {
                DataGridView g = OceanorderFrmTests.Ctl<DataGridView>(f, "dgvBase9");
                // Selects the first row (EDITED) as the one the delete button removes.
                g.CurrentCell = g.Rows[0].Cells["s_serialnumber"];
                LoginTests.Click(f, "btndelsend_Click");
                Assert.Equal(1, g.Rows.Count);
                Save(f);
            }
            // the removed row stays deleted
            Assert.Equal("NEW:3:5", Rows());
        }

        // a row without dates, clicked after a dated one, shows empty pickers and keeps them empty on an edit
        [Fact]
        public void UndatedRowAfterADatedOneStaysUndated()
        {
            // The second row stores empty strings in all four date columns, unlike the first row.
            SqlHelper.ExecuteNonQuery("insert into trd_goodsend(s_serialnumber,s_statelistid,s_getorderdate,s_offtime,s_wareindate,s_wareoutdate) values('SN1',5,'2024-05-01','2024-05-01','2024-05-02','2024-05-03'),('SN1',5,'','','','')");
            using (OceansendFrm f = Open())
            {
                DataGridView g = OceanorderFrmTests.Ctl<DataGridView>(f, "dgvBase9");
                // Clicking the dated row first fills the pickers, so the second click must clear
                // them rather than keep the earlier values.
                g.CurrentCell = g.Rows[0].Cells["s_serialnumber"];
                OceanorderFrmTests.Call(f, "dgvBase9_CellClick", null, null);
                g.CurrentCell = g.Rows[1].Cells["s_serialnumber"];
                OceanorderFrmTests.Call(f, "dgvBase9_CellClick", null, null);
                LoginTests.Click(f, "s_entrust_Leave");
                // Four empty cells joined with commas give ",,,", so no date from the first row
                // was copied into the second.
                Assert.Equal(",,,", string.Join(",", new[] { "s_getorderdate", "s_offtime", "s_wareindate", "s_wareoutdate" }.Select(n => g[n, 1].Value)));
            }
        }

        [Fact]
        public void PickersAndLongTexts()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,tel,fax,cust_contact) values('cust','123','456','tom')");
            using (OceansendFrm f = Open())
            using (Modal m = new Modal(d =>
            {
                // The customer finder is answered by its choose method; any other dialog gets its
                // first text box filled and its first button clicked. Returning null lets Modal
                // close what is still open with OK.
                if (d is FindShipmentFrm) OceanorderFrmTests.Call(d, "choose");
                else { d.Controls.OfType<TextBox>().First().Text = "long text"; d.Controls.OfType<Button>().First().PerformClick(); }
                return null;
            }))
            {
                LoginTests.Click(f, "btnctm_Click");
                // Typed after the customer pick, so the assertion shows that the warehouse pick
                // leaves this fax value alone.
                C(f, "s_fax").Text = "999";
                LoginTests.Click(f, "btnsendware_Click");
                Assert.Equal("cust|999", C(f, "s_warefirm").Text + "|" + C(f, "s_fax").Text);
                LoginTests.Click(f, "s_waredetail_DoubleClick");
                // These four values are the custname, cust_contact, tel and fax seeded above.
                Assert.Equal("cust|tom|123|456", C(f, "s_customs").Text + "|" + C(f, "s_ctmcontact").Text + "|" + C(f, "s_ctmtel").Text + "|" + C(f, "s_ctmfax").Text);
                Assert.Equal("long text", C(f, "s_waredetail").Text);
            }
        }

        [Fact]
        public void DeliveryAddedToAnEmptyListCanBeDeleted()
        {
            using (OceansendFrm f = Open())
            {
                // The chained assignment puts "1" in all three boxes.
                C(f, "s_counts").Text = C(f, "s_weight").Text = C(f, "s_volumn").Text = "1";
                LoginTests.Click(f, "btnaddsend_Click");
                LoginTests.Click(f, "btndelsend_Click");
                Assert.Equal(0, OceanorderFrmTests.Ctl<DataGridView>(f, "dgvBase9").Rows.Count);
            }
        }
    }
}
