/*
 * Tests the goods-sending form AirsendFrm of job 7, serial S1: adding, editing and deleting rows
 * in its dgvBase9 grid, saving them, and its pickers and long-text editor. The constructor lists
 * the sending, entrust, customer and log tables for Db.Clean before each test. Open embeds the
 * form in AirorderFrmTests.Host, so each open also disposes the form left there by the previous
 * one. Save runs the form's save in its own committed transaction, as the waybill tests do.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;
using static SkyERP.Tests.LoginTests;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class AirsendFrmTests
    {
        public AirsendFrmTests()
        {
            Db.Clean("trd_airgoodsend", "trd_airentrust", "trd_customer", "trd_log");
            Db.User();
        }

        // as AirtranOperFrm.TabSwitch.cs:730 creates the tab
        private static AirsendFrm Open()
        {
            // 7 and "S1" must match the airoperid and serial of any entrust or sending rows the
            // test inserts.
            AirsendFrm f = new AirsendFrm(7, "S1");
            f.FormBorderStyle = FormBorderStyle.None;
            f.TopLevel = false;
            f.Show();
            AirorderFrmTests.Host.Controls.Add(f);
            return f;
        }

        private static void Save(AirsendFrm f)
        {
            var conn = SqlHelper.getConnection();
            var tran = conn.BeginTransaction();
            f.save(conn, tran, 7);
            tran.Commit();
            conn.Close();
        }

        [Fact]
        public void AddEditDeleteRowsAndSave()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airentrust(a_serialnumber,a_entrustunit,a_consignor,a_loadingport,a_bagcount,a_roughweight,airoperid) values('S1','委托甲','发货乙','PVG',5,100,7)");
            AirsendFrm f = Open();
            // btnsendserial_Click is expected to copy the entrust unit, consignor, loading port,
            // count and weight into the sending row.
            Click(f, "btnsendserial_Click");
            Click(f, "btnaddsend_Click");
            ((Control)Get(f, "s_carname")).Text = "车队丙";
            // The text typed after the first add goes into the first row, so ordering by s_id with
            // limit 1 must find 车队丙, not 车队丁.
            Click(f, "btnaddsend_Click");
            ((Control)Get(f, "s_carname")).Text = "车队丁";
            Save(f);
            // The weight 100 comes back as 100.00, and s_statelistid holds the job id 7.
            Assert.Equal("委托甲,发货乙,PVG,5,100.00,车队丙,7", Db.Scalar("select concat_ws(',',s_entrust,s_consignor,s_loadport,s_counts,s_weight,s_carname,s_statelistid) from trd_airgoodsend order by s_id limit 1"));

            f = Open();
            DataGridView g = (DataGridView)Get(f, "dgvBase9");
            Assert.Equal(2, g.Rows.Count);
            // A reopened form selects the first row and shows its values in the edit boxes.
            Assert.Equal("车队丙", ((Control)Get(f, "s_carname")).Text);
            // The delete removes the current first row; the box then edits the remaining row.
            // After the save only 车队戊 is left.
            Click(f, "btndelsend_Click");
            ((Control)Get(f, "s_carname")).Text = "车队戊";
            Save(f);
            Assert.Equal("车队戊", Db.Scalar("select group_concat(s_carname) from trd_airgoodsend"));
        }

        [Fact]
        public void SecondSaveKeepsOneRow()
        {
            AirsendFrm f = Open();
            Click(f, "btnaddsend_Click");
            ((Control)Get(f, "s_carname")).Text = "车队丙";
            Save(f);
            // Saving twice from the same form must update the row the first save inserted, not add
            // another.
            Save(f);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("select count(*) from trd_airgoodsend")));
        }

        // a row without dates, clicked after a dated one, shows empty pickers and keeps them empty on an edit
        [Fact]
        public void UndatedRowAfterADatedOneStaysUndated()
        {
            // The second row stores empty strings for all three dates.
            SqlHelper.ExecuteNonQuery("insert into trd_airgoodsend(s_serialnumber,s_getorderdate,s_wareindate,s_wareoutdate) values('S1','2024-05-01','2024-05-02','2024-05-03'),('S1','','','')");
            AirsendFrm f = Open();
            DataGridView g = (DataGridView)Get(f, "dgvBase9");
            g.CurrentCell = g.Rows[1].Cells["s_serialnumber"];
            // Sender and event args are both null, so the handler has to read the row from
            // g.CurrentCell, set just above.
            f.GetType().GetMethod("dgvBase9_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null });
            ((Control)Get(f, "s_carname")).Text = "车队丙";
            // After an edit, the undated row still holds three empty values; the dates of the
            // first row must not be copied into it.
            Assert.Equal(",,", string.Join(",", new[] { "s_getorderdate", "s_wareindate", "s_wareoutdate" }.Select(n => g[n, 1].Value)));
        }

        [Fact]
        public void PickersAndLongTexts()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,tel,fax,cust_contact) values('报关行A','123','456','tom')");
            AirsendFrm f = Open();
            // TextEditFrm is answered by typing 长文本 and clicking its save button; every other
            // dialog goes on to AirorderFrmTests.Pick.
            using (new Modal(d => { if (d is TextEditFrm) { ((Control)Get(d, "txtedit")).Text = "长文本"; ((Button)Get(d, "btnsave")).PerformClick(); } return AirorderFrmTests.Pick(d); }))
            {
                Click(f, "btnctm_Click");
                // OnDoubleClick is protected, so reflection is used to raise the text box's
                // DoubleClick event, which opens the long-text editor.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Get(f, "s_entrustdetail"), new object[] { EventArgs.Empty });
            }
            // The customs picker fills four boxes from the one customer row: name, contact, phone
            // and fax.
            Assert.Equal("报关行A,tom,123,456", string.Join(",", new[] { "s_customs", "s_ctmcontact", "s_ctmtel", "s_ctmfax" }.Select(n => ((Control)Get(f, n)).Text)));
            Assert.Equal("长文本", ((Control)Get(f, "s_entrustdetail")).Text);
        }
    }
}
