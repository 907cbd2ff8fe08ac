/*
 * Drives the booking, customs, warehouse and document tabs of an air job without their parent
 * window, against the shared test database. The constructor clears the tables these tabs write and
 * calls Db.User before every test. Each test builds a form with Tab and sets fields through the
 * form's own setters and properties or through controls looked up by name. It then calls save on a
 * connection and transaction that the test opens and then commits or rolls back itself. Results
 * are read back as '|'-joined rows through Row, or as single values through Db.Scalar. A non-zero
 * job id edits that job's row, a contract table prefills a new one, and a source serial copies
 * another job's row.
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
    /// <summary>The air job's booking, customs, warehouse and documents tabs, created as AirtranOperFrm embeds them.</summary>
    [Collection("db")]
    public class AirTabsTests
    {
        /// <summary>
        /// xUnit makes a new instance for every Fact, so this runs before each one. The later
        /// count(*) = 0 and single-row reads rely on Db.Clean having been given exactly the tables
        /// these tests write.
        /// </summary>
        public AirTabsTests()
        {
            Db.Clean("trd_airbooking", "trd_airtran", "trd_airetc", "trd_files");
            Db.User();
        }

        /// <summary>
        /// Returns the same form so construction and setup fit in one expression. Nothing gives the
        /// form a parent here, unlike AirorderFrmTests.Open, which adds its form to Host.
        /// </summary>
        private static T Tab<T>(T f) where T : Form
        {
            f.FormBorderStyle = FormBorderStyle.None;
            f.TopLevel = false;
            f.Dock = DockStyle.Fill;
            f.Show();
            return f;
        }

        /// <summary>
        /// The string indexer of Controls searches only direct children and gives null for an
        /// unknown name, so the casts in the tests assume each named box sits directly on the form.
        /// </summary>
        private static Control C(Form f, string name) { return f.Controls[name]; }

        /// <summary>
        /// Cells are joined in the order of the select list. A NULL cell prints as empty text, so
        /// "a||b" cannot tell NULL from ''. A query that returns no rows throws at Rows[0].
        /// </summary>
        private static string Row(string sql) { return string.Join("|", SqlHelper.DB_Select(sql).Rows[0].ItemArray); }

        /// <summary>A work contract row (dtairwork) whose cells hold their own column names.</summary>
        private static DataTable Work()
        {
            // Every column is untyped text, so any contract field can be copied into any text
            // field of a tab.
            DataTable dt = new DataTable();
            string[] cols = { "bookproxy", "bookcontract", "booktel", "airvoyage", "flight", "transport", "trancontract", "trantel", "leaveportdate", "arriveportdate",
                "offcontacttime", "bookdetail", "customerbroker", "customercontract", "customertel", "declare_method", "ctmdetail" };
            foreach (string c in cols) dt.Columns.Add(c);
            // The string array is taken as the params object array, so each name lands in the
            // column of the same name.
            dt.Rows.Add(cols);
            return dt;
        }

        [Fact]
        public void BookingEditsExistingJobPrefillsNewOneAndCopies()
        {
            // Job 4's row is a control: saving job 5 must leave its proxy untouched, as the last
            // assertion of this part checks.
            SqlHelper.ExecuteNonQuery("insert into trd_airbooking (ab_serialnumber,ab_proxy,ab_transport,ab_state,ab_airline,ab_flight,ab_flydate,ab_maintranno,ab_branchtranno,ab_notice,airoperid)"
                + " values ('A1','代理A','承运A','已订舱','CA','CA981','2024-03-01','M1','H1','N1',5),('A0','代理X','','','','','','','','',4)");
            AirbookFrm f = Tab(new AirbookFrm(5, "A1", "", null));
            // The expected order shows mawb reading ab_maintranno and hawb reading
            // ab_branchtranno.
            Assert.Equal("代理A|承运A|CA|CA981|2024-03-01|M1|H1", string.Join("|", f.getab_proxy(), f.getab_transport, f.getab_airline, f.getab_flight, f.getab_flydate, f.mawb, f.hawb));
            f.setReadOnly(true);
            Assert.True(((TextBox)C(f, "ab_airline")).ReadOnly);
            f.setReadOnly(false);
            Assert.False(((TextBox)C(f, "ab_airline")).ReadOnly);
            // The serial number stays read-only even after setReadOnly(false).
            Assert.True(((TextBox)C(f, "ab_serialnumber")).ReadOnly);
            f.setab_airline("MU");
            f.setab_flight("MU501");
            f.setab_flydate("");
            f.setab_transport("承运B");
            // The trailing blank is deliberate: the stored value is expected as "M2", so save
            // trims it.
            C(f, "ab_maintranno").Text = "M2 ";
            // bid is taken from the row itself so that save updates that row; the next test shows
            // a bid with no row for the job makes save throw.
            f.bid = Convert.ToInt32(Db.Scalar("select ab_id from trd_airbooking where airoperid=5"));
            // save only uses the caller's transaction; nothing is stored until Commit here.
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(conn, tran, 5, "A1"); tran.Commit(); }
            // The cleared fly date reads back empty, while notice and state, which the form never
            // set, keep their inserted values.
            Assert.Equal("MU|MU501||承运B|M2|N1|已订舱", Row("select ab_airline,ab_flight,ab_flydate,ab_transport,ab_maintranno,ab_notice,ab_state from trd_airbooking where airoperid=5"));
            Assert.Equal("代理X", Db.Scalar("select ab_proxy from trd_airbooking where airoperid=4"));

            // Id 0 with a contract table makes a new booking prefilled from the contract row;
            // setsm supplies the serial shown in ab_serialnumber.
            AirbookFrm n = Tab(new AirbookFrm(0, "", "", Work()));
            n.setsm("A2");
            Assert.Equal("bookproxy|transport|airvoyage|flight|leaveportdate", string.Join("|", n.getab_proxy(), n.getab_transport, n.getab_airline, n.getab_flight, n.getab_flydate));
            Assert.Equal("A2", C(n, "ab_serialnumber").Text);
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); n.save(conn, tran, 9, "A2"); tran.Commit(); }
            // A new row gets the not-booked state, and the contract fields map as booktel to
            // ab_proxytel, offcontacttime to ab_writeoffdate, arriveportdate to ab_arrivedate and
            // bookdetail to ab_detail1.
            Assert.Equal("A2|未订舱|booktel|offcontacttime|arriveportdate|bookdetail", Row("select ab_serialnumber,ab_state,ab_proxytel,ab_writeoffdate,ab_arrivedate,ab_detail1 from trd_airbooking where airoperid=9"));

            // a copy starts from the source job's booking and is saved as a new row, whatever bid says
            AirbookFrm copy = Tab(new AirbookFrm(0, "A3", "A1", null));
            Assert.Equal("MU501|M2", copy.getab_flight + "|" + copy.mawb);
            // bid points at job 5's row on purpose; the final assertion shows that row kept MU501
            // while the copy went in under job 10.
            copy.bid = f.bid;
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); copy.save(conn, tran, 10, "A3"); tran.Commit(); }
            Assert.Equal("A3|MU501|已订舱", Row("select ab_serialnumber,ab_flight,ab_state from trd_airbooking where airoperid=10"));
            Assert.Equal("MU501", Db.Scalar("select ab_flight from trd_airbooking where airoperid=5"));
        }

        [Fact]
        public void BookingSaveThatWritesNothingThrowsSoTheCallerRollsBack()
        {
            AirbookFrm f = Tab(new AirbookFrm(0, "A1", "", null));
            f.setab_airline("CA");
            f.bid = 7;   // a row id, but job 5 has no booking row to update
            Exception ex;
            using (var conn = SqlHelper.getConnection())
            {
                var tran = conn.BeginTransaction();
                // Assert.Throws demands exactly Exception, so a subclass such as SqlException
                // would fail this test.
                ex = Assert.Throws<Exception>(() => f.save(conn, tran, 5, "A1"));
                tran.Rollback();
            }
            Assert.Equal("订舱信息保存失败!", ex.Message);
            // Nothing was inserted either: a failed update does not fall back to an insert.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from trd_airbooking")));
        }

        [Fact]
        public void CustomsEditsExistingJobAndAddsNewOneFromContract()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airtran (c_broker,c_state,c_orderno,c_serialno,airoperid) values ('报关行A','已报关','B1','A1',5)");
            AirctmFrm f = Tab(new AirctmFrm(5, "", null));
            Assert.Equal("报关行A", f.getc_broker());
            f.setReadOnly(true);
            Assert.True(((TextBox)C(f, "c_broker")).ReadOnly);
            f.setReadOnly(false);
            C(f, "c_broker").Text = "报关行B";
            C(f, "c_port").Text = "浦东";
            // ctmid plays the part bid plays for the booking: it names the row to update.
            f.ctmid = Convert.ToInt32(Db.Scalar("select c_id from trd_airtran"));
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(conn, tran, 5, "A1"); tran.Commit(); }
            // The edited broker and the new port are stored, order number and state are kept, and
            // serial and job equal the save arguments.
            Assert.Equal("报关行B|浦东|B1|已报关|A1|5", Row("select c_broker,c_port,c_orderno,c_state,c_serialno,airoperid from trd_airtran"));

            AirctmFrm n = Tab(new AirctmFrm(0, "", Work()));
            Assert.Equal("customerbroker", n.getc_broker());
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); n.save(conn, tran, 9, "A2"); tran.Commit(); }
            // The serial comes from the save argument A2 and the state is the not-declared
            // default; the contract fields fill contact, phone, method and detail.
            Assert.Equal("customercontract|customertel|declare_method|ctmdetail|未报关|A2", Row("select c_contract,c_contracttel,c_method,c_detail,c_state,c_serialno from trd_airtran where airoperid=9"));

            // The second constructor argument is the source serial, so the copy shows the broker
            // saved above, not the inserted one.
            AirctmFrm copy = Tab(new AirctmFrm(0, "A1", null));
            Assert.Equal("报关行B", copy.getc_broker());
        }

        [Fact]
        public void WarehouseTakesWaybillsFromBookingAndSaves()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airetc (etcfirm,etcnumber,etcstate,etcserialnumber,airoperid) values ('仓库A','3','已进仓','A1',5)");
            AirwareFrm f = Tab(new AirwareFrm(5, ""));
            Assert.Equal("仓库A", f.getetcfirm());
            f.setReadOnly(true);
            Assert.True(((TextBox)C(f, "etcfirm")).ReadOnly);
            f.setReadOnly(false);
            // The waybill numbers are assigned as properties rather than typed, and end up in
            // etcmawb and etchawb.
            f.mawb = "M1";
            f.hawb = "H1";
            C(f, "etcfirm").Text = "仓库B";
            f.etcid = Convert.ToInt32(Db.Scalar("select etcid from trd_airetc"));
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(conn, tran, 5, "A1"); tran.Commit(); }
            Assert.Equal("仓库B|3|已进仓|M1|H1", Row("select etcfirm,etcnumber,etcstate,etcmawb,etchawb from trd_airetc where airoperid=5"));

            AirwareFrm n = Tab(new AirwareFrm(0, ""));
            Assert.Equal("", n.getetcfirm());
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); n.save(conn, tran, 9, "A2"); tran.Commit(); }
            // With no source serial the new row gets the not-in-warehouse state and the serial
            // passed to save.
            Assert.Equal("未进仓|A2", Row("select etcstate,etcserialnumber from trd_airetc where airoperid=9"));

            AirwareFrm copy = Tab(new AirwareFrm(0, "A1"));
            Assert.Equal("仓库B", copy.getetcfirm());
        }

        [Fact]
        public void DocumentsAreListedAddedEditedAndDeleted()
        {
            // This row belongs to serial A9, so it must neither be listed for A1 nor be removed by
            // the delete below.
            SqlHelper.ExecuteNonQuery("insert into trd_files (filetitle,f_serialnumber) values ('别票文件','A9')");
            AirfileFrm f = Tab(new AirfileFrm(5, "A1"));
            DataGridView dgv = (DataGridView)LoginTests.Get(f, "dgvfile");
            Assert.Equal(0, dgv.Rows.Count);
            C(f, "filetitle").Text = "发票";
            C(f, "isfetch").Text = "是";
            C(f, "types").Text = "外部单位文件";
            // The stored row takes f_statelistid from the job id given to the constructor (5) and
            // an empty annexfile.
            LoginTests.Click(f, "btnadd_Click");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("发票|是|外部单位文件|5|", Row("select filetitle,isfetch,types,f_statelistid,annexfile from trd_files where f_serialnumber='A1'"));

            // Moving the current cell loads that row back into the edit boxes, which the next
            // assertion checks.
            dgv.CurrentCell = dgv.Rows[0].Cells["filetitle"];
            Assert.Equal("发票", C(f, "filetitle").Text);
            C(f, "filetitle").Text = "正本发票";
            LoginTests.Click(f, "btnedit_Click");
            Assert.Equal("正本发票", Db.Scalar("select filetitle from trd_files where f_serialnumber='A1'"));

            // The callback answers each dialog with Yes, so the confirmation lets the delete go
            // on; m.All is compared with the confirmation text.
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                dgv.Rows[0].Selected = true;
                LoginTests.Click(f, "btndel_Click");
                Assert.Equal("确定删除选中的文件?", m.All);
            }
            Assert.Equal(0, dgv.Rows.Count);
            // Only the A9 row is left, so the delete removed just the selected file.
            Assert.Equal("别票文件", Db.Scalar("select filetitle from trd_files"));
        }
    }
}
