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
            SqlHelper.ExecuteNonQuery("insert into trd_basecodedata(types,codevalue) values(72,'正操作'),(72,'已完成'),(72,'取消')");
            Db.User(All);
        }

        // every right of the air job list and its tabs (a right held = its code in audit)
        const string All = "G_H6_2,G_H6_5,G_H6_6,G_H6_7,G_H5_3,G_H5_4,G_H5_5,G_H5_6,G_H5_7,G_H5_8,G_H5_9";

        private static T Ctl<T>(object f, string name) { return (T)LoginTests.Get(f, name); }
        private static void Run(object f, string h) { LoginTests.Click(f, h); }

        /// <summary>A stored job: trd_airoperlist row with its entrust; returns the job id.</summary>
        private static int Job(string sm, string status, string unit = "客户甲")
        {
            SqlHelper.ExecuteNonQuery("insert into trd_airoperlist(serialnumber) values('" + sm + "')");
            int id = Convert.ToInt32(Db.Scalar("select max(id) from trd_airoperlist"));
            SqlHelper.ExecuteNonQuery("insert into trd_airentrust(a_serialnumber,a_operstatus,a_entrustunit,a_operdate,airoperid) values('" + sm + "','" + status + "','" + unit + "','2024-01-02'," + id + ")");
            SqlHelper.ExecuteNonQuery("insert into trd_aircar(ac_serialnumber,airoperid) values('" + sm + "'," + id + ")");
            return id;
        }

        private static AirtranOperFrm Open()
        {
            AirtranOperFrm f = new AirtranOperFrm();
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static DgvBase Grid(AirtranOperFrm f) { return Ctl<DgvBase>(f, "dgvBase1"); }

        private static string Sms(AirtranOperFrm f)
        {
            string s = "";
            foreach (DataGridViewRow r in Grid(f).Rows) s += r.Cells["serialnumber"].Value + ";";
            return s;
        }

        [Fact]
        public void ListFiltersStatusSerialClientDateAndFind()
        {
            Job("A001", "正操作", "客户甲"); Job("A002", "取消", "客户乙"); Job("A003", "正操作", "客户乙");
            SqlHelper.ExecuteNonQuery("insert into trd_airtran(c_date,c_serialno,airoperid) values('" + DateTime.Now.ToString("yyyy-MM-dd") + "','A001',(select min(id) from trd_airoperlist))");
            using (new Modal(d => { if (d is AirFindFrm) { ((TextBox)d.Controls[1]).Text = "A00"; ((CheckBox)d.Controls[d.Controls.Count - 2]).Checked = true; ((Button)d.Controls[d.Controls.Count - 1]).PerformClick(); } return null; }))
            {
                AirtranOperFrm f = Open();
                Assert.Equal("A003;A001;", Sms(f));
                Ctl<RadioButton>(f, "rdoall").Checked = true;
                Assert.Equal("A003;A002;A001;", Sms(f));
                Ctl<ComboBox>(f, "tb1_cbentrust").Text = "客户乙";
                Run(f, "tb1_cbentrust_SelectedIndexChanged");
                Assert.Equal("A003;A002;", Sms(f));
                // 报关日期 today: the date filter formats today as yyyy-MM-dd like the others
                Ctl<ComboBox>(f, "cbdate").SelectedIndex = 8;
                Ctl<ComboBox>(f, "cbfb").Text = "后";
                Ctl<TextBox>(f, "txtdate").Text = "0";
                f.GetType().GetMethod("txtdate_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                Assert.Equal("A001;", Sms(f));
                // AirFindFrm: serial A00, cancelled jobs left out
                Run(f, "btnfind_Click");
                Assert.Equal("A003;A001;", Sms(f));
                f.Close();
            }
        }
    }
}
