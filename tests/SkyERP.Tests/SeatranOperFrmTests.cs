/*
 * Drives SeatranOperFrm against tables emptied before every test. Order seeds matching
 * trd_statelist and trd_entrust rows, Open shows the form, handlers are fired by reflection, and C
 * reads private members. Tab switches the DotNetBar tab and pumps messages so that tab's sub-form
 * exists before use; sub-forms such as ordfrm and sendfrm are reached as fields and driven like
 * standalone forms. Modal answers dialogs and records their texts for m.All. Results are checked
 * in the list grid dgvBase1 or straight in the tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using DevComponents.DotNetBar;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>SeatranOperFrm as the main window's 海运操作 opens it: list, new order, edit, copy/navigate/cancel/delete, print.</summary>
    [Collection("db")]
    public class SeatranOperFrmTests
    {
        public SeatranOperFrmTests()
        {
            Db.Clean("trd_statelist", "trd_entrust", "trd_bookingspace", "trd_trailer", "trd_customs", "trd_warehouse", "trd_packingtype_cl", "trd_trailerlist",
                "trd_oceanpay", "trd_oceanpayable", "trd_oceanwork", "trd_askorder", "trd_files", "trd_log", "trd_goodsend");
        }

        /// <summary>
        /// Reads a private member of the form by name through LoginTests.Get and casts it to T.
        /// </summary>
        private static T C<T>(object f, string name) { return (T)LoginTests.Get(f, name); }

        /// <summary>
        /// Seeds one order: the statelist id links the entrust row, the date is '2026-01-0' plus
        /// the id, so ids must be single digits, and the bill numbers are 'MB' or 'HB' plus the id,
        /// e.g. Order(2, …) gives house bill HB2.
        /// </summary>
        private static void Order(int id, string serial, string state = "正操作", string unit = "客户A")
        {
            SqlHelper.ExecuteNonQuery("insert into trd_statelist (id,serialnumber) values (" + id + ",'" + serial + "')");
            SqlHelper.ExecuteNonQuery("insert into trd_entrust (e_serialnumber,e_statelistid,e_operstatus,e_unit,e_operdate,e_odrnomb,e_odrnohb) values ('" + serial + "'," + id + ",'" + state + "','" + unit + "','2026-01-0" + id + "','MB" + id + "','HB" + id + "')");
        }

        private static SeatranOperFrm Open()
        {
            SeatranOperFrm f = new SeatranOperFrm();
            f.Show();
            return f;
        }

        private static string Serials(SeatranOperFrm f)
        {
            return string.Join(",", C<DataGridView>(f, "dgvBase1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["serialnumber"].Value.ToString()));
        }

        /// <summary>
        /// Rights that every test in this class gives the test user.
        /// </summary>
        private const string Rights = "G_H2_5,G_H2_6,G_H1_2,G_H2_7,G_H2_2";

        private static void Call(object o, string m, params object[] args) { OceanorderFrmTests.Call(o, m, args); }

        /// <summary>
        /// DoEvents lets the tab change finish, so the selected tab's sub-form is built before the
        /// test touches it.
        /// </summary>
        private static void Tab(SeatranOperFrm f, int i) { C<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTabIndex = i; Application.DoEvents(); }

        private static void Pick(SeatranOperFrm f, int row)
        {
            DataGridView g = C<DataGridView>(f, "dgvBase1");
            g.CurrentCell = g.Rows[row].Cells["serialnumber"];
        }

        /// <summary>
        /// Ticks exactly the listed row indexes and unticks every other row, so ticks from an
        /// earlier step never carry into the next action.
        /// </summary>
        private static void Tick(SeatranOperFrm f, params int[] rows)
        {
            DataGridView g = C<DataGridView>(f, "dgvBase1");
            foreach (DataGridViewRow r in g.Rows) r.Cells["IsSelected"].Value = rows.Contains(r.Index);
        }

        private static string State(string serial) { return Db.Scalar("select e_operstatus from trd_entrust where e_serialnumber='" + serial + "'") + ""; }

        [Fact]
        public void ListShowsOrdersInProgressAndSearches()
        {
            Db.User(Rights);
            // S3 is cancelled and S2 belongs to 客户B; S2's date is moved to today for the date
            // filter below.
            Order(1, "S1"); Order(2, "S2", "正操作", "客户B"); Order(3, "S3", "取消");
            SqlHelper.ExecuteNonQuery("update trd_entrust set e_operdate='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where e_serialnumber='S2'");
            SqlHelper.ExecuteNonQuery("insert into trd_packingtype_cl (cl_serialnumber,cl_boxnumber,cl_sealnumber) values ('S1','BOX1','SEAL1')");
            SqlHelper.ExecuteNonQuery("insert into trd_customs (c_serialnumber,c_state,c_statelistid) values ('S2','未报关',2)");
            // The group search dialog gets 客户A in its second box and cbnocancel ticked before find
            // runs.
            using (Modal m = new Modal(d => { if (d is OpFindFrm) { ((TextBox[])LoginTests.Get(d, "txts"))[1].Text = "客户A"; ((CheckBox)LoginTests.Get(d, "cbnocancel")).Checked = true; Call(d, "find"); } return null; }))
            {
                SeatranOperFrm f = Open();
                // The cancelled S3 is left out of the default list.
                Assert.Equal("S2,S1", Serials(f));
                // Each search types into a box and fires that box's Leave handler, which filters
                // the list.
                Action<string, string, string> search = (box, handler, text) => { C<Control>(f, box).Text = text; Call(f, handler, f, EventArgs.Empty); };
                search("tb1_serialnumber", "tb1_serialnumber_Leave", "S1");
                Assert.Equal("S1", Serials(f));
                // HB2 is S2's house bill from Order; BOX1 and SEAL1 match S1's packing row.
                search("tb1_askorder", "tb1_askorder_Leave", "HB2");
                Assert.Equal("S2", Serials(f));
                search("tb_box", "tb_box_Leave", "BOX1");
                Assert.Equal("S1", Serials(f));
                search("tb_sealnumber", "tb_sealnumber_Leave", "SEAL1");
                Assert.Equal("S1", Serials(f));
                C<Control>(f, "tb1_cbentrust").Text = "客户B";
                Assert.Equal("S2", Serials(f));
                // rdonotuse lists only the cancelled order, rdoall every order, and rdoctm only
                // S2, the order with a customs row.
                C<RadioButton>(f, "rdonotuse").Checked = true;
                Assert.Equal("S3", Serials(f));
                C<RadioButton>(f, "rdoall").Checked = true;
                Assert.Equal("S3,S2,S1", Serials(f));
                C<RadioButton>(f, "rdoctm").Checked = true;
                Assert.Equal("S2", Serials(f));
                // A range of 30 applied with Enter keeps S2, whose date is today.
                C<ComboBox>(f, "cbdate").SelectedIndex = 2;
                C<Control>(f, "txtdate").Text = "30";
                Call(f, "txtdate_KeyDown", f, new KeyEventArgs(Keys.Return));
                Assert.Equal("S2", Serials(f));
                // The group search keeps 客户A's orders with cancelled ones left out, which leaves
                // S1.
                LoginTests.Click(f, "btngroupfind_Click");
                Assert.Equal("S1", Serials(f));
                f.Dispose();
            }
        }

        [Fact]
        public void NewOrderVisitingEveryTabSavesAllRecordsAndTakesContractOrders()
        {
            Db.User(Rights);
            // Every prompt is answered Yes, and the contract chooser takes its row through choose.
            using (Modal m = new Modal(d => { if (d is TakeContactorderFrm) Call(d, "choose"); return DialogResult.Yes; }))
            {
                SeatranOperFrm f = Open();
                LoginTests.Click(f, "btnadd_Click");
                LoginTests.Click(f, "btnpackadd_Click");
                C<DataGridView>(f, "dgvBase2")["cl_boxtype", 0].Value = "20GP";
                // Tabs 2 to 9 are visited so each sub-form is created and saved with the order;
                // tab 1 holds the order's own boxes.
                for (int i = 2; i <= 9; i++) Tab(f, i);
                Tab(f, 1);
                // The serial goes into both the entrust box and the trailer box.
                C<Control>(f, "entrust_serialnumber").Text = C<Control>(f, "trailer_serialnumber").Text = "N1";
                C<Control>(f, "entrustunit").Text = "客户B";
                C<Control>(f, "operdate").Text = "2026-02-01";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Contains("保存成功!", m.All);
                Assert.Equal("N1", Serials(f).Split(',')[0]);
                // Each table must hold exactly one row for N1, and the entrust and booking rows
                // must also carry a statelist id.
                foreach (string t in new[] { "trd_statelist where serialnumber", "trd_entrust where e_statelistid>0 and e_unit='客户B' and e_serialnumber", "trd_trailer where t_serialnumber",
                    "trd_packingtype_cl where cl_boxtype='20GP' and cl_serialnumber", "trd_trailerlist where tl_serialnumber", "trd_bookingspace where b_statelistid>0 and b_serialnumber",
                    "trd_customs where c_serialnumber", "trd_warehouse where ectserialnumber" })
                    Assert.True(1L == Convert.ToInt64(Db.Scalar("select count(*) from " + t + "='N1'")), t);
                f.Dispose();

                // An unhandled contract for btngetodr to take.
                SqlHelper.ExecuteNonQuery("insert into trd_oceanwork (contractno,entrustunit,dealstate,noticeoper,contract,boxtype,boxcount) values ('HT1','合同客户','未处理','op','张三','40HQ',1)");
                f = Open();
                LoginTests.Click(f, "btnadd_Click");
                LoginTests.Click(f, "btngetodr_Click");
                // Taking the contract fills the customer, and the save marks the contract '已处理'.
                Assert.Equal("合同客户", C<Control>(f, "entrustunit").Text);
                C<Control>(f, "entrust_serialnumber").Text = "N2";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("已处理", Db.Scalar("select dealstate from trd_oceanwork"));
                Assert.Equal("合同客户", Db.Scalar("select e_unit from trd_entrust where e_serialnumber='N2'"));
                f.Dispose();
            }
        }

        [Fact]
        public void ContractWithChargesSavesThemOnTheNewShipment()
        {
            Db.User(Rights);
            Db.Clean("trd_oceanwork_receivepay");
            // Contract 7 has one charge of each type: types 0 goes to receivables, types 1 to
            // payables.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanwork (oceanworkid,contractno,entrustunit,dealstate) values (7,'HT7','合同客户','未处理')");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanwork_receivepay (oceanworkid,payname,price,types) values (7,'海运费',100,0),(7,'拖车费',50,1)");
            using (Modal m = new Modal(d => { if (d is TakeContactorderFrm) Call(d, "choose"); return DialogResult.Yes; }))
            {
                SeatranOperFrm f = Open();
                LoginTests.Click(f, "btnadd_Click");
                LoginTests.Click(f, "btngetodr_Click");
                C<Control>(f, "entrust_serialnumber").Text = "N7";
                LoginTests.Click(f, "btnsave_Click");
                // Each charge is saved on the side its types picks, joined to N7's statelist row.
                Assert.Equal("海运费|拖车费|已处理", Db.Scalar("select op_payname from trd_oceanpay join trd_statelist on id=op_stateid where op_serialnumber='N7'") + "|" +
                    Db.Scalar("select ap_payname from trd_oceanpayable join trd_statelist on id=ap_stateid where ap_serialnumber='N7'") + "|" + Db.Scalar("select dealstate from trd_oceanwork"));
                f.Dispose();
            }
        }

        [Fact]
        public void PinboxDataOpensAndSaves()
        {
            Db.User(Rights);
            Db.Clean("trd_zipinbox");
            Order(1, "S1");
            // S1-0 is the row the dialog edits and S1-9 the row it deletes.
            SqlHelper.ExecuteNonQuery("insert into trd_zipinbox (z_serialnumber,z_serialno,z_goodsowner) values ('S1','S1-0','旧货主'),('S1','S1-9','删去')");
            string titles = "";
            using (Modal m = new Modal(d =>
            {
                // Only the pinbox dialog is scripted; any other dialog returns null to Modal.
                if (!(d is PinboxFrm)) return null;
                DataGridView g = C<DataGridView>(d, "dgv");
                // Buttons are found by caption inside the dialog's first FlowLayoutPanel.
                Func<string, Button> button = t => d.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().First(b => b.Text == t);
                // Typing goes through the grid's editing control, so the value is committed the
                // way a user's typing is.
                Action<string, string> type = (col, text) =>
                {
                    g.CurrentCell = g[col, g.CurrentRow.Index];
                    g.BeginEdit(true);
                    g.EditingControl.Text = text;
                };
                // Records the owner column's header, whether zid is visible and whether the grid
                // adds rows by itself, for the assert made after the dialog closes.
                titles = g.Columns["z_goodsowner"].HeaderText + g.Columns["zid"].Visible + g.AllowUserToAddRows;
                g.CurrentCell = g["z_goodsowner", 0];
                type("z_goodsowner", "货主B");
                g.CurrentCell = g["z_goodsowner", 1];
                button("删除").PerformClick();
                button("添加").PerformClick();
                type("z_serialno", "S1-1");
                type("z_goodsowner", "货主A");
                button("保存").PerformClick();
                // Returning the dialog's own result hands the form whatever result the save left
                // on the dialog.
                return d.DialogResult;
            }))
            {
                SeatranOperFrm f = Open();
                Pick(f, 0);
                Tab(f, 1);
                // The pinbox button is used with cbzipinbox ticked on tab 1 for the picked order
                // S1.
                C<CheckBox>(f, "cbzipinbox").Checked = true;
                LoginTests.Click(f, "btnpinboxdata_Click");
                // The log holds the dialog title with S1's serial, then the save message.
                Assert.Equal("货主FalseFalse|自拼箱数据 S1|保存成功!", titles + "|" + m.All);
                // Ordered by zid: the edited S1-0 stays first, S1-9 is gone and the new S1-1
                // follows.
                Assert.Equal("S1-0货主B,S1-1货主A", Db.Scalar("select group_concat(z_serialno,z_goodsowner order by zid) from trd_zipinbox where z_serialnumber='S1'"));
                f.Dispose();
            }
        }

        [Fact]
        public void EditOnEachTabSavesInOneTransaction()
        {
            Db.User(Rights);
            Order(1, "S1");
            // Sub-records already exist for S1, so each tab loads a stored record before the one
            // save.
            SqlHelper.ExecuteNonQuery("insert into trd_bookingspace (b_serialnumber,b_statelistid,b_proxy) values ('S1',1,'代理A')");
            SqlHelper.ExecuteNonQuery("insert into trd_customs (c_serialnumber,c_statelistid) values ('S1',1)");
            SqlHelper.ExecuteNonQuery("insert into trd_warehouse (ectserialnumber,etcstatelistid) values ('S1',1)");
            SqlHelper.ExecuteNonQuery("insert into trd_trailer (t_serialnumber,t_statelistid) values ('S1',1)");
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                SeatranOperFrm f = Open();
                Pick(f, 0);
                // All nine tabs are visited before saving, so every loaded sub-form takes part in
                // that save.
                for (int i = 1; i <= 9; i++) Tab(f, i);
                Tab(f, 1);
                C<Control>(f, "entrustunit").Text = "客户C";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Contains("保存成功!", m.All);
                Assert.Equal("客户C", Db.Scalar("select e_unit from trd_entrust"));
                f.Dispose();
            }
        }

        [Fact]
        public void SecondSaveOnTheBillAndDeliveryTabsUpdatesTheirRows()
        {
            Db.User(Rights);
            Order(1, "S1");
            SqlHelper.ExecuteNonQuery("insert into trd_bookingspace (b_serialnumber,b_statelistid) values ('S1',1)");
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                SeatranOperFrm f = Open();
                Pick(f, 0);
                Tab(f, 6);
                // The bill number is typed on tab 6's ordfrm sub-form and added there.
                C<Control>(C<Form>(f, "ordfrm"), "askordernumber").Text = "M1";
                LoginTests.Click(C<Form>(f, "ordfrm"), "btnaddorder_Click");
                Tab(f, 7);
                foreach (string box in new[] { "s_counts", "s_weight", "s_volumn" }) C<Control>(C<Form>(f, "sendfrm"), box).Text = "1";
                C<Control>(C<Form>(f, "sendfrm"), "s_entrust").Text = "E1";
                LoginTests.Click(C<Form>(f, "sendfrm"), "btnaddsend_Click");
                // The first save inserts the bill and the delivery; the two later saves must
                // update those same rows.
                LoginTests.Click(f, "btnsave_Click");
                Form send = C<Form>(f, "sendfrm");
                DataGridView g = C<DataGridView>(send, "dgvBase9");
                // The delivery row is made current and clicked to load it into the panel, and the
                // new entrust is written back on Leave.
                g.CurrentCell = g.Rows[0].Cells["s_serialnumber"];
                OceanorderFrmTests.Call(send, "dgvBase9_CellClick", null, null);
                C<Control>(send, "s_entrust").Text = "E2";
                LoginTests.Click(send, "s_entrust_Leave");
                LoginTests.Click(f, "btnsave_Click");
                Tab(f, 6);
                C<Control>(C<Form>(f, "ordfrm"), "a_consignor").Text = "SHIPPER";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("保存成功!|保存成功!|保存成功!", m.All);
                // One row each shows that the later saves updated rather than inserted again.
                Assert.Equal("E2", Db.Scalar("select group_concat(s_entrust) from trd_goodsend"));
                Assert.Equal("M1:SHIPPER", Db.Scalar("select group_concat(concat(a_number,':',a_consignor)) from trd_askorder"));
                f.Dispose();
            }
        }

        [Fact]
        public void CopyNavigateCancelRestoreDeleteReopen()
        {
            Db.User(Rights);
            Order(1, "S1"); Order(2, "S2"); Order(3, "S3");
            // S1 gets a receivable line, which later blocks its deletion.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay (op_serialnumber) values ('S1')");
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                SeatranOperFrm f = Open();
                Pick(f, 0);
                // Starting from S3 in row 0, btnnext moves to S2 and btnlast back to S3, as read
                // from the private serialnumber.
                LoginTests.Click(f, "btnnext_Click");
                Assert.Equal("S2", C<string>(f, "serialnumber"));
                LoginTests.Click(f, "btnlast_Click");
                Assert.Equal("S3", C<string>(f, "serialnumber"));
                Tick(f, 1);
                // Row 1 is S2; btntren cancels only the ticked order.
                LoginTests.Click(f, "btntren_Click");
                Assert.Equal("取消|正操作", State("S2") + "|" + State("S3"));
                // rdoall brings the cancelled S2 back into the list so btnentrust can restore it.
                C<RadioButton>(f, "rdoall").Checked = true;
                Tick(f, 1);
                LoginTests.Click(f, "btnentrust_Click");
                Assert.Equal("正操作", State("S2"));
                // Row 2 is S1, whose receivable makes the delete refuse with a message.
                Tick(f, 2);
                LoginTests.Click(f, "btndel_Click");
                Assert.Contains("有应收应付费用", m.All);
                // S3 is deleted twice: the first delete only cancels it, the second removes its
                // statelist row.
                Tick(f, 0);
                LoginTests.Click(f, "btndel_Click");
                Assert.Equal("取消", State("S3"));
                Tick(f, 0);
                LoginTests.Click(f, "btndel_Click");
                Assert.Equal("S1,S2", string.Join(",", SqlHelper.DB_Select("select serialnumber from trd_statelist order by id").Rows.Cast<DataRow>().Select(r => r[0])));
                Pick(f, 1);
                Tab(f, 1);
                // The copy keeps the source's customer 客户A under the new serial C1.
                LoginTests.Click(f, "btncopy_Click");
                C<Control>(f, "entrust_serialnumber").Text = "C1";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("客户A", Db.Scalar("select e_unit from trd_entrust where e_serialnumber='C1'"));
                DataGridView g = C<DataGridView>(f, "dgvBase1");
                // Both the grid cell and the status box are set to '已完成' so btnreos has a finished
                // order to reopen; it returns to '正操作'.
                g.CurrentRow.Cells["e_operstatus"].Value = "已完成";
                C<Control>(f, "e_operstatus").Text = "已完成";
                LoginTests.Click(f, "btnreos_Click");
                Assert.Equal("正操作", g.CurrentRow.Cells["e_operstatus"].Value);
                f.Dispose();
            }
        }

        [Fact]
        public void PrintTakesTickedRowsOnTheListAndTheCurrentOrderOnce()
        {
            Db.User(Rights);
            Order(1, "S1"); Order(2, "S2"); Order(3, "S3");
            SeatranOperFrm f = Open();
            Tick(f, 0, 2);
            // From the list, ticked rows 0 and 2 print as S3 then S1.
            Assert.Equal("S3,S1", string.Join(",", f.dtprint().Rows.Cast<DataRow>().Select(r => r["流水号"])));
            Pick(f, 1);
            // On tab 1 only the picked order S2 prints, once, and frmtype reads 11; any other row
            // count shows up in the failure text.
            Tab(f, 1);
            DataTable dt = f.dtprint();
            Assert.Equal("S2|11", dt.Rows.Count == 1 ? dt.Rows[0]["流水号"] + "|" + f.frmtype : dt.Rows.Count + " rows");
            f.Dispose();
        }

        [Fact]
        public void BoxTypesPickedFromTheListAreCounted()
        {
            Db.User(Rights);
            Db.Clean("trd_box_typesize");
            // Two box types give the pick list two entries.
            SqlHelper.ExecuteNonQuery("insert into trd_box_typesize (boxtypesize) values ('20GP'),('40HQ')");
            SeatranOperFrm f = Open();
            LoginTests.Click(f, "btnadd_Click");
            LoginTests.Click(f, "btnpackadd_Click");
            LoginTests.Click(f, "btnpackadd_Click");
            DataGridView g = C<DataGridView>(f, "dgvBase2");
            for (int row = 0; row < 2; row++)
            {
                // Clicking each type cell brings up boxlist for that row; row 0 takes the second
                // entry and row 1 the first.
                g.CurrentCell = g["cl_boxtype", row];
                Call(f, "dgvBase2_CellClick", f, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row));
                C<ComboBox>(f, "boxlist").SelectedIndex = 1 - row;
            }
            // One of each type, 40HQ first, followed by a trailing space.
            Assert.Equal("1x40HQ 1x20GP ", C<Control>(f, "totalboxcount").Text);
            f.Dispose();
        }

        [Fact]
        public void NewLclShipmentGetsItsPackingRowAndSaves()
        {
            Db.User(Rights);
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                SeatranOperFrm f = Open();
                LoginTests.Click(f, "btnadd_Click");
                // LCL on a new shipment with no packing rows makes the save add one packing row of
                // type 'LCL'.
                C<RadioButton>(f, "rdolcl").Checked = true;
                C<Control>(f, "entrust_serialnumber").Text = "L1";
                C<Control>(f, "entrustunit").Text = "客户B";
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("保存成功!", m.All);
                Assert.Equal("LCL", Db.Scalar("select cl_boxtype from trd_packingtype_cl where cl_serialnumber='L1'"));
                f.Dispose();
            }
        }
    }
}
