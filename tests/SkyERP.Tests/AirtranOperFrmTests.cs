/*
 * Tests the air job list form AirtranOperFrm: filtering the dgvBase1 list, then creating, copying,
 * cancelling, restoring, deleting, opening, unlocking and printing jobs, and rebuilding tabs.
 * Before each test the constructor lists the job's tables for Db.Clean, seeds the three status
 * codes and calls Db.User with every right in All. Job stores a list row, its entrust and its car
 * record and returns the list id. Each test opens a real top-level form under a Modal, drives
 * handlers through Run or reflection, and reads the list with Sms and the tables with Q.
 */
using System;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using Xunit;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class AirtranOperFrmTests
    {
        public AirtranOperFrmTests()
        {
            Db.Clean("trd_airoperlist", "trd_airentrust", "trd_aircar", "trd_airpacklist", "trd_airbooking", "trd_airtran", "trd_airetc", "trd_airaskorder",
                "trd_oceanpay", "trd_oceanpayable", "trd_statelist", "trd_basecodedata", "trd_airwork", "trd_airwork_receivepay", "trd_log", "trd_files");
            // The three type-72 codes are the status texts the tests store and read back in
            // a_operstatus: 正操作, 已完成 and 取消.
            SqlHelper.ExecuteNonQuery("insert into trd_basecodedata(types,codevalue) values(72,'正操作'),(72,'已完成'),(72,'取消')");
            Db.User(All);
        }

        // every right of the air job list and its tabs (a right held = its code in audit)
        const string All = "G_H6_2,G_H6_5,G_H6_6,G_H6_7,G_H5_3,G_H5_4,G_H5_5,G_H5_6,G_H5_7,G_H5_8,G_H5_9";

        /// <summary>
        /// The cast fails at once if a field is missing or of another type, so a renamed control
        /// shows up as a failing test.
        /// </summary>
        private static T Ctl<T>(object f, string name) { return (T)LoginTests.Get(f, name); }
        private static void Run(object f, string h) { LoginTests.Click(f, h); }

        /// <summary>A stored job: trd_airoperlist row with its entrust; returns the job id.</summary>
        private static int Job(string sm, string status, string unit = "客户甲")
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airoperlist(serialnumber) values('" + sm + "')");
            // max(id) right after the insert is this job's id only because the tests in the "db"
            // collection do not run at the same time.
            int id = Convert.ToInt32(Db.Scalar("select max(id) from trd_airoperlist"));
            // The serial, status and unit go straight into the SQL text, so the tests only pass
            // plain values.
            SqlHelper.ExecuteNonQuery("insert into trd_airentrust(a_serialnumber,a_operstatus,a_entrustunit,a_operdate,airoperid) values('" + sm + "','" + status + "','" + unit + "','2024-01-02'," + id + ")");
            // Each job also gets a trd_aircar row, which the delete test expects to be removed
            // along with it.
            SqlHelper.ExecuteNonQuery("insert into trd_aircar(ac_serialnumber,airoperid) values('" + sm + "'," + id + ")");
            return id;
        }

        private static AirtranOperFrm Open()
        {
            AirtranOperFrm f = new AirtranOperFrm();
            f.Show();
            // DoEvents handles the window messages queued during Show, so the list is ready before
            // the test reads it.
            Application.DoEvents();
            return f;
        }

        private static DgvBase Grid(AirtranOperFrm f) { return Ctl<DgvBase>(f, "dgvBase1"); }

        private static string Sms(AirtranOperFrm f)
        {
            string s = "";
            // Every serial is followed by ";". Newest first, three jobs read as "A003;A002;A001;".
            foreach (DataGridViewRow r in Grid(f).Rows) s += r.Cells["serialnumber"].Value + ";";
            return s;
        }

        [Fact]
        public void ListFiltersStatusSerialClientDateAndFind()
        {
            Job("A001", "正操作", "客户甲"); Job("A002", "取消", "客户乙"); Job("A003", "正操作", "客户乙");
            SqlHelper.ExecuteNonQuery("insert into trd_airtran(c_date,c_serialno,airoperid) values('" + DateTime.Now.ToString("yyyy-MM-dd") + "','A001',(select min(id) from trd_airoperlist))");
            // AirFindFrm's controls are found by position: Controls[1] is the serial box, the last
            // but one is a check box and the last is the button clicked.
            using (new Modal(d => { if (d is AirFindFrm) { ((TextBox)d.Controls[1]).Text = "A00"; ((CheckBox)d.Controls[d.Controls.Count - 2]).Checked = true; ((Button)d.Controls[d.Controls.Count - 1]).PerformClick(); } return null; }))
            {
                AirtranOperFrm f = Open();
                // By default the list leaves out the cancelled A002.
                Assert.Equal("A003;A001;", Sms(f));
                Ctl<RadioButton>(f, "rdoall").Checked = true;
                Assert.Equal("A003;A002;A001;", Sms(f));
                // The client combo's text is set and its SelectedIndexChanged handler is called
                // directly, so the filter runs without selecting an item.
                Ctl<ComboBox>(f, "tb1_cbentrust").Text = "客户乙";
                Run(f, "tb1_cbentrust_SelectedIndexChanged");
                Assert.Equal("A003;A002;", Sms(f));
                // 报关日期 today: the date filter formats today as yyyy-MM-dd like the others
                Ctl<ComboBox>(f, "cbdate").SelectedIndex = 8;
                Ctl<ComboBox>(f, "cbfb").Text = "后";
                // "后" with 0 days keeps jobs whose customs date is today. Only A001 has a
                // trd_airtran row dated today.
                Ctl<TextBox>(f, "txtdate").Text = "0";
                f.GetType().GetMethod("txtdate_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("A001;", Sms(f));
                // AirFindFrm: serial A00, cancelled jobs left out
                Run(f, "btnfind_Click");
                Assert.Equal("A003;A001;", Sms(f));
                f.Close();
            }
        }

        /// <summary>
        /// Convert.ToString turns a null scalar into "" and a count into text, so counts are
        /// compared as strings like "1".
        /// </summary>
        private static string Q(string sql) { return Convert.ToString(Db.Scalar(sql)); }

        [Fact]
        public void NewJobSavesAllRecordsThenCopyGetsItsOwnCustomsRow()
        {
            Db.Clean("trd_staffinfo");
            SqlHelper.ExecuteNonQuery("insert into trd_staffinfo(staffname,deptname) values('业务甲','销售部')");
            using (Modal m = new Modal())
            {
                AirtranOperFrm f = Open();
                Run(f, "btnairadd_Click");
                // a chosen salesman gives the department; emptying the choice (as business.Text = "" of a
                // new job does under .NET) keeps it, without an error
                Ctl<ComboBox>(f, "business").SelectedIndex = 0;
                Assert.Equal("销售部", Ctl<Control>(f, "dept").Text);
                Ctl<ComboBox>(f, "business").SelectedIndex = -1;
                Assert.Equal("销售部", Ctl<Control>(f, "dept").Text);
                Ctl<TextBox>(f, "entrust_serialnumber").Text = "AN01";
                Ctl<TextBox>(f, "entrustunit").Text = "客户丙";
                Run(f, "btnsave_Click");
                Assert.Contains("保存成功!", m.All);
                // One save writes the list row, the entrust and the car record; each is counted
                // separately.
                Assert.Equal("1", Q("select count(*) from trd_airoperlist where serialnumber='AN01'"));
                Assert.Equal("客户丙", Q("select a_entrustunit from trd_airentrust where a_serialnumber='AN01'"));
                Assert.Equal("1", Q("select count(*) from trd_aircar where airoperid=(select id from trd_airoperlist where serialnumber='AN01')"));
                // copy: a new job with the source's customs record under the new serial
                SqlHelper.ExecuteNonQuery("update trd_airtran set c_broker='报关行A' where c_serialno='AN01'");
                Run(f, "btncopy_Click");
                Ctl<TextBox>(f, "entrust_serialnumber").Text = "AN02";
                Run(f, "btnsave_Click");
                Assert.Equal("2", Q("select count(*) from trd_airoperlist"));
                // The copy saved as AN02 has its own trd_airtran row, carrying the broker copied
                // from AN01.
                Assert.Equal("报关行A", Q("select c_broker from trd_airtran where c_serialno='AN02'"));
                f.Close();
            }
        }

        [Fact]
        public void OrderDateFilterFindsTheJobSavedToday()
        {
            Job("A001", "正操作");
            using (new Modal())
            {
                AirtranOperFrm f = Open();
                Run(f, "btnairadd_Click");
                Ctl<TextBox>(f, "entrust_serialnumber").Text = "AN01";
                Ctl<TextBox>(f, "entrustunit").Text = "客户丙";
                Run(f, "btnsave_Click");
                // 下单日期 前 0
                Ctl<ComboBox>(f, "cbdate").SelectedIndex = 2;
                Ctl<ComboBox>(f, "cbfb").Text = "前";
                Ctl<TextBox>(f, "txtdate").Text = "0";
                f.GetType().GetMethod("txtdate_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                // Only AN01 matches; the A001 job added by Job was not ordered today.
                Assert.Equal("AN01;", Sms(f));
                f.Close();
            }
        }

        [Fact]
        public void BookingTabLeftForASaveIsBuiltAgainAndSavesItsEdit()
        {
            using (new Modal())
            {
                AirtranOperFrm f = Open();
                var tabs = Ctl<DevComponents.DotNetBar.TabControl>(f, "tabControl1");
                // Looked up again on each call, because the booking tab's form is built again
                // after the save and an older reference would point at the old ab_flight.
                Func<Control> flight = () => Ctl<Control>(f, "tabControlPanel7").Controls[0].Controls["ab_flight"];
                Run(f, "btnairadd_Click");
                Ctl<TextBox>(f, "entrust_serialnumber").Text = "AN01";
                Ctl<TextBox>(f, "entrustunit").Text = "客户丙";
                tabs.SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem7");
                flight().Text = "CA998";
                // saved from 仓储, then back to 订舱 to change the flight
                tabs.SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem5");
                // The save runs while 仓储 is showing, not the booking tab.
                Run(f, "btnsave_Click");
                tabs.SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem7");
                flight().Text = "CA999";
                Run(f, "btnsave_Click");
                // Only one booking row exists, so the second save updated the row of the first
                // with CA999.
                Assert.Equal("CA999", Q("select ab_flight from trd_airbooking"));
                f.Close();
            }
        }

        private static void Tick(AirtranOperFrm f, string sm)
        {
            // Every row is set: the given serial is ticked and all others are cleared, so a
            // handler acting on ticked rows sees only that job.
            foreach (DataGridViewRow r in Grid(f).Rows) r.Cells["IsSelected"].Value = sm.Equals(r.Cells["serialnumber"].Value);
        }

        private static string State(string sm) { return Q("select a_operstatus from trd_airentrust where a_serialnumber='" + sm + "'"); }

        [Fact]
        public void CancelRestoreDeleteWithChargeAndRightChecks()
        {
            Job("A001", "正操作"); Job("A002", "正操作");
            // A charge row on A002 must block its cancellation.
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_serialnumber) values('A002')");
            // Every dialog is answered Yes, so confirmations go ahead and the checks rest on the
            // stored state and the message text.
            using (Modal m = new Modal(d => DialogResult.Yes))
            {
                AirtranOperFrm f = Open();
                Ctl<RadioButton>(f, "rdoall").Checked = true;
                Tick(f, "A002"); Run(f, "btntren_Click");
                Assert.Contains("有应收应付费用", m.All);
                Assert.Equal("正操作", State("A002"));
                Tick(f, "A001"); Run(f, "btntren_Click");
                Assert.Equal("取消", State("A001"));
                Tick(f, "A001"); Run(f, "btnreetr_Click");
                Assert.Equal("正操作", State("A001"));
                // 删除 cancels a job first, then deletes the cancelled one with its records
                Tick(f, "A001"); Run(f, "btndel_Click");
                Assert.Equal("取消", State("A001"));
                Tick(f, "A001"); Run(f, "btndel_Click");
                Assert.Contains("删除成功!", m.All);
                // The car count has its zeros removed before it is appended. Both counts at 0 give
                // "0"; a car count of 1 would give "01" and fail.
                Assert.Equal("0", Q("select count(*) from trd_airoperlist where serialnumber='A001'") + Q("select count(*) from trd_aircar where ac_serialnumber='A001'").Replace("0", ""));
                Assert.Equal("A002;", Sms(f));
                // With only two of the codes in All, deleting A002 is expected to end with the
                // rights message 权限不足!.
                Db.User("G_H6_5,G_H6_6");
                Tick(f, "A002"); Run(f, "btndel_Click");
                Assert.EndsWith("权限不足!", m.All);
                f.Close();
            }
        }

        [Fact]
        public void OpenStepAndUnlockReloadTheJobsTabs()
        {
            Job("A001", "已完成"); Job("A002", "正操作");
            SqlHelper.ExecuteNonQuery("update trd_airentrust set a_iszipin='true' where a_serialnumber='A002'");
            using (new Modal())
            {
                AirtranOperFrm f = Open();
                Ctl<RadioButton>(f, "rdoall").Checked = true;
                // Row 0 is the newest job, A002, so the double-click opens A002.
                Grid(f).CurrentCell = Grid(f).Rows[0].Cells["serialnumber"];
                f.GetType().GetMethod("dgvBase1_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null });
                Assert.Equal("A002", Ctl<TextBox>(f, "entrust_serialnumber").Text);
                // a_iszipin stored as the text 'true' shows as a checked box.
                Assert.True(Ctl<CheckBox>(f, "iszipin").Checked);
                var tabs = Ctl<DevComponents.DotNetBar.TabControl>(f, "tabControl1");
                tabs.SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem9");
                // The charges form exists only after its tab has been shown.
                object pay = LoginTests.Get(f, "payfrm");
                Assert.NotNull(pay);
                // next: the charges tab is built again for A001, and A002's tick does not carry over
                Run(f, "btnnext_Click");
                Assert.NotSame(pay, LoginTests.Get(f, "payfrm"));
                Assert.Equal("A001", ((AirpayFrm)LoginTests.Get(f, "payfrm")).serialnumber);
                tabs.SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem2");
                Assert.Equal("A001", Ctl<TextBox>(f, "entrust_serialnumber").Text);
                Assert.False(Ctl<CheckBox>(f, "iszipin").Checked);
                // the finished job is locked until 解锁
                Assert.False(Ctl<Control>(f, "entrustunit").Enabled);
                // 解锁 enables the locked fields of the finished A001 and sets its status box to
                // 正操作.
                Run(f, "btnreos_Click");
                Assert.True(Ctl<Control>(f, "entrustunit").Enabled);
                Assert.Equal("正操作", Ctl<ComboBox>(f, "operstatus").Text);
                f.Close();
            }
        }

        [Fact]
        public void PrintGivesTheTickedJobsOnTheListAndTheChargesPrintOnTheChargesTab()
        {
            Job("A001", "正操作"); Job("A002", "正操作"); Job("A003", "正操作");
            SqlHelper.ExecuteNonQuery("insert into trd_oceanpay(op_serialnumber,op_payname,op_auditstate,op_types,op_entryperson) values('A003','FSC','0',0,'tester')");
            using (new Modal())
            {
                AirtranOperFrm f = Open();
                Func<string> print = () =>
                {
                    string s = "";
                    // dtprint is public, so GetMethod finds it without binding flags. Each row
                    // gives its 流水号 followed by ";", prefixed by 收付类型 and ":" only when the table
                    // has that column.
                    foreach (System.Data.DataRow r in ((System.Data.DataTable)f.GetType().GetMethod("dtprint").Invoke(f, null)).Rows) s += (r.Table.Columns.Contains("收付类型") ? r["收付类型"] + ":" : "") + r["流水号"] + ";";
                    return s;
                };
                // A001 and A003 are ticked and A002 is not; the list print gives the ticked jobs,
                // newest first.
                foreach (DataGridViewRow r in Grid(f).Rows) r.Cells["IsSelected"].Value = !"A002".Equals(r.Cells["serialnumber"].Value);
                Assert.Equal("A003;A001;", print());
                Grid(f).CurrentCell = Grid(f).Rows[0].Cells["serialnumber"];
                f.GetType().GetMethod("dgvBase1_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null });
                // On the charges tab of the opened A003, print switches to that job's charges.
                // With its one charge ticked, the expected row is AR for A003.
                Ctl<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTab = Ctl<DevComponents.DotNetBar.TabItem>(f, "tabItem9");
                ((DataGridView)LoginTests.Get(LoginTests.Get(f, "payfrm"), "dgvBasepay"))["IsSelected", 0].Value = true;
                Assert.Equal("AR:A003;", print());
                f.Close();
            }
        }
    }
}
