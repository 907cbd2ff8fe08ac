/*
 * Tests the booking, customs, warehouse and documents forms of a sea order. Each form is embedded
 * as a borderless, non-top-level child, then saved inside a transaction the test opens and
 * commits. Each form is checked three ways: loading an existing row by state id and serial and
 * updating it, prefilling a new row from a contract table whose cells hold their own column names,
 * and copying from another serial. The constructor empties the tables involved and runs Db.User
 * before each test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>The sea order's booking, customs, warehouse and documents tabs, created as SeatranOperFrm embeds them.</summary>
    [Collection("db")]
    public class OceanTabsTests
    {
        public OceanTabsTests()
        {
            Db.Clean("trd_bookingspace", "trd_customs", "trd_warehouse", "trd_warehouseitem", "trd_files");
            Db.User();
        }

        /// <summary>
        /// TopLevel must be false before a form can sit inside another container. Show then raises
        /// Load so the controls are filled before the test reads them.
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
        /// The Controls indexer searches only direct children, so a control nested in a panel would
        /// come back null.
        /// </summary>
        private static Control C(Form f, string name) { return f.Controls[name]; }

        /// <summary>A contract order row (dtoceanwork) whose cells hold their own column names.</summary>
        private static DataTable Work()
        {
            DataTable dt = new DataTable();
            string[] cols = { "bookproxy", "bookcontract", "booktel", "bookfax", "boadfirm", "boadcontract", "boadtel", "destinationport", "bookno", "boadname", "voyage",
                "startboaddate", "arriveportdate", "writeoffdate", "bookdetail", "customerbroker", "customercontract", "customertel", "loadmethod", "ctmdetail" };
            foreach (string c in cols) dt.Columns.Add(c);
            // The column names double as the row's values, so a prefilled field shows which column
            // it came from. For example, getb_proxy returning "bookproxy" proves that the proxy
            // was read from bookproxy.
            dt.Rows.Add(cols);
            return dt;
        }

        [Fact]
        public void BookingEditsExistingOrderPrefillsNewOneAndCopies()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_bookingspace (b_serialnumber,b_proxy,b_boatname,b_voyageno,b_hbl,b_statelistid,b_noticeid) values ('S1','代理A','船1','V1','H1',5,3)");
            long bid = Convert.ToInt64(Db.Scalar("select b_id from trd_bookingspace"));
            // A state id and serial with no contract or copy source loads the existing booking
            // row.
            OceanbookFrm f = Tab(new OceanbookFrm(5, "S1", null, null));
            Assert.Equal("代理A", f.getb_proxy());
            Assert.Equal("船1", f.getboatname);
            Assert.Equal("V1", f.getvoyage);
            f.setboatname("船2");
            // The trailing space is trimmed on save, so b_sonumber is stored as "SO1 SO2".
            f.setso("SO1 SO2 ");
            C(f, "headaway_boatname").Text = "头程船";
            // Setting b_id to the existing key makes save update that row instead of inserting a
            // new one.
            f.b_id = (int)bid;
            // save works inside the caller's transaction, so its changes become visible only after
            // Commit. The using block disposes the connection afterwards.
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(5, "S1", 1, conn, tran); tran.Commit(); }
            DataRow row = SqlHelper.DB_Select("select * from trd_bookingspace").Rows[0];
            // The edited boat, the trimmed SO numbers and the head-leg boat are saved, while the
            // untouched HBL and notice id 3 keep their values.
            Assert.Equal("船2|SO1 SO2|头程船|H1|3", string.Join("|", row["b_boatname"], row["b_sonumber"], row["headaway_boatname"], row["b_hbl"], row["b_noticeid"]));

            // With id 0 and a contract table, the form prefills the proxy, boat and voyage from
            // bookproxy, boadname and voyage.
            OceanbookFrm n = Tab(new OceanbookFrm(0, "S2", Work(), null));
            Assert.Equal("bookproxy|boadname|voyage", n.getb_proxy() + "|" + n.getboatname + "|" + n.getvoyage);
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); n.save(9, "S2", 0, conn, tran); tran.Commit(); }
            // The insert takes its SO number from bookno and writes the new key back into n.b_id.
            Assert.Equal(Db.Scalar("select b_id from trd_bookingspace where b_serialnumber='S2' and b_statelistid=9 and b_sonumber='bookno'").ToString(), n.b_id.ToString());

            OceanbookFrm copy = Tab(new OceanbookFrm(0, "S3", null, "S1"));
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); copy.save(10, "S3", 0, conn, tran); tran.Commit(); }
            // The copy of S1 carries over the edited boat name but starts with notice id 0.
            Assert.Equal("船2|0", string.Join("|", SqlHelper.DB_Select("select b_boatname,b_noticeid from trd_bookingspace where b_serialnumber='S3'").Rows[0].ItemArray));
            // Three rows remain: the edited one, the one prefilled from the contract and the copy.
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("select count(*) from trd_bookingspace")));
        }

        [Fact]
        public void CustomsEditsExistingOrderAndAddsNewOneFromContract()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customs (c_serialnumber,c_broker,c_isbacktax,c_declare_account,c_statelistid) values ('S1','报关行A','是',10,5)");
            OceanctmFrm f = Tab(new OceanctmFrm(5, "S1", null, null));
            Assert.Equal("报关行A", f.getc_broker());
            // Read-only mode makes the text boxes ReadOnly and disables the yes/no control
            // instead.
            f.setReadonly(true);
            Assert.True(((TextBox)C(f, "c_broker")).ReadOnly);
            Assert.False(C(f, "c_isbacktax").Enabled);
            f.setReadonly(false);
            C(f, "c_broker").Text = "报关行B";
            C(f, "c_declare_account").Text = "12.5";
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(conn, tran, 5, "S1"); tran.Commit(); }
            // The typed "12.5" is read back as 12.50, and c_isbacktax keeps its stored value
            // because it was never edited.
            Assert.Equal("报关行B|12.50|是", string.Join("|", SqlHelper.DB_Select("select c_broker,c_declare_account,c_isbacktax from trd_customs").Rows[0].ItemArray));

            OceanctmFrm n = Tab(new OceanctmFrm(0, "S2", Work(), null));
            Assert.Equal("customerbroker", n.getc_broker());
            n.setsm("S2");
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); n.save(conn, tran, 9, "S2"); tran.Commit(); }
            // The new customs row takes its method and detail from loadmethod and ctmdetail,
            // defaults c_isbacktax to 否 and uses state id 9 passed to save.
            Assert.Equal("loadmethod|否|ctmdetail|9", string.Join("|", SqlHelper.DB_Select("select c_method,c_isbacktax,c_customsdetail,c_statelistid from trd_customs where c_serialnumber='S2'").Rows[0].ItemArray));
            Assert.Equal(Db.Scalar("select c_id from trd_customs where c_serialnumber='S2'").ToString(), n.c_id.ToString());
        }

        [Fact]
        public void WarehouseSavesHeaderWithInOutLinesAndCopiesThem()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_warehouse (etcfirm,ectserialnumber,etcstatelistid) values ('仓库A','S1',5)");
            long wid = Convert.ToInt64(Db.Scalar("select etcid from trd_warehouse"));
            SqlHelper.ExecuteNonQuery("insert into trd_warehouseitem (warehouseid,[inout],goodsname,weight) values (" + wid + ",'进','货1',1.5),(" + wid + ",'出','货2',2)");
            OceanwareFrm f = Tab(new OceanwareFrm(5, "S1", null));
            Assert.Equal("仓库A", f.getetcfirm());
            // The grid is bound to a DataTable of the header's in and out lines, so editing that
            // table is how the test changes the lines.
            DataTable items = (DataTable)((DataGridView)C(f, "dgvitem")).DataSource;
            Assert.Equal(2, items.Rows.Count);
            C(f, "etcfirm").Text = "仓库B";
            items.Rows[0]["goodsname"] = "货1改";
            // Delete only marks the row as deleted, and save must turn that mark into a removed
            // line.
            items.Rows[1].Delete();
            // Values go in by column position. The new line is an inbound 货3 weighing 3.25.
            items.Rows.Add(null, null, "2024-01-02", "进", "货3", "5", "箱", 3.25m);
            // etcid is set to the existing key so the header is updated rather than inserted.
            f.etcid = (int)wid;
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); f.save(conn, tran, 5, "S1"); tran.Commit(); }
            Assert.Equal("仓库B", Db.Scalar("select etcfirm from trd_warehouse"));
            // Ordered by id, the edited line comes first and the new line second, and the deleted
            // outbound line is gone.
            Assert.Equal("货1改 1.50 进|货3 3.25 进", string.Join("|", SqlHelper.DB_Select("select concat(goodsname,' ',weight,' ',[inout]) from trd_warehouseitem where warehouseid=" + wid + " order by id").Rows.Cast<DataRow>().Select(r => r[0])));

            // The third argument names the serial to copy from, so the new form starts with S1's
            // saved header.
            OceanwareFrm copy = Tab(new OceanwareFrm(0, "S2", "S1"));
            Assert.Equal("仓库B", copy.getetcfirm());
            using (var conn = SqlHelper.getConnection()) { var tran = conn.BeginTransaction(); copy.save(conn, tran, 9, "S2"); tran.Commit(); }
            // Both lines of S1 are copied under the new header for S2 with state id 9.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from trd_warehouseitem i join trd_warehouse w on w.etcid=i.warehouseid where w.ectserialnumber='S2' and w.etcstatelistid=9")));

            // deleting an order's warehouse (SKYERP-model.cs) finds it by ectserialnumber
            Type item = typeof(OceanwareFrm).Assembly.GetType("cn.tordelix.sky.trd_warehouseitem");
            // Delete(string, UserManage) is called by reflection on a fresh instance, with the
            // serial S1. Afterwards only S2's header and its two lines remain.
            item.GetMethod("Delete", new[] { typeof(string), typeof(cn.tordelix.data.ERPSystem.UserManage) }).Invoke(Activator.CreateInstance(item), new object[] { "S1", Db.User() });
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("select count(*) from trd_warehouseitem")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from trd_warehouse")));
        }

        [Fact]
        public void DocumentWithAttachmentIsUploadedEditedAndDeleted()
        {
            string local = Path.Combine(Path.GetTempPath(), "提单.txt");
            // A random GUID in the content ensures that the comparison below cannot match a file
            // left by an earlier run.
            File.WriteAllText(local, "bill of lading " + Guid.NewGuid());
            OceanfileFrm f = Tab(new OceanfileFrm(5, "S1"));
            C(f, "filetitle").Text = "提单";
            C(f, "isfetch").Text = "是";
            C(f, "annexfile").Text = local;
            LoginTests.Click(f, "btnadd_Click");
            DataRow row = SqlHelper.DB_Select("select * from trd_files").Rows[0];
            // The stored name is what the upload folder holds, while filenames keeps the original
            // file name.
            string stored = row["annexfile"].ToString();
            Assert.Equal("提单|是|提单.txt|S1|5", string.Join("|", row["filetitle"], row["isfetch"], row["filenames"], row["f_serialnumber"], row["f_statelistid"]));
            // The upload folder comes from SKYERP_UPLOADS, or /tmp/skyerp-uploads when that
            // variable is unset.
            Assert.Equal(File.ReadAllText(local), File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("SKYERP_UPLOADS") ?? "/tmp/skyerp-uploads", stored)));

            DataGridView dgv = (DataGridView)LoginTests.Get(f, "dgvfile");
            Assert.Equal(1, dgv.Rows.Count);
            // After the add, the attachment box shows the stored name, so the edit below keeps
            // pointing at the same file.
            Assert.Equal(stored, C(f, "annexfile").Text);
            C(f, "filetitle").Text = "正本提单";
            LoginTests.Click(f, "btnedit_Click");
            Assert.Equal("正本提单|" + stored, string.Join("|", SqlHelper.DB_Select("select filetitle,annexfile from trd_files").Rows[0].ItemArray));

            // The callback answers Yes to every dialog, which confirms the delete prompt.
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                dgv.Rows[0].Selected = true;
                LoginTests.Click(f, "btndel_Click");
                Assert.Equal("确定删除选中的文件?", m.All);
            }
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("select count(*) from trd_files")));
            Assert.Equal(0, dgv.Rows.Count);
        }
    }
}
