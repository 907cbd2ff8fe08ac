/*
 * Drives the login form and the main window through reflection, because their controls and click
 * handlers are non-public. Get reads a field by name, Click invokes a handler as an EventHandler
 * would, and Login shows a FormLogin and fills its user-name box before any click. The tests wrap
 * actions in a Modal scope and compare its All text with the prompts expected while it is open,
 * several prompts joined by "|". A callback passed to Modal can fill in and confirm a dialog. The
 * cases cover refusals, the registration and server links, password validation, and the main
 * window's menu and printing.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky;
using cn.tordelix.data.sky;
using Xunit;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class LoginTests
    {
        /// <summary>
        /// Searches public and non-public instance fields. An unknown name makes GetField return
        /// null, so the GetValue call then throws instead of returning a value.
        /// </summary>
        internal static object Get(object o, string field)
        {
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        internal static void Click(object o, string handler)
        {
            // Passes a null sender and EventArgs.Empty, the two arguments of an EventHandler, so
            // any handler that reads its sender gets null.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static FormLogin Login(string user)
        {
            FormLogin f = new FormLogin();
            // Show runs the form's Load before the user name is written, so loading cannot
            // overwrite the test's text.
            f.Show();
            ((Control)Get(f, "txtusername")).Text = user;
            return f;
        }

        [Fact]
        public void EmptyUserNameIsRefused()
        {
            // The user name is a single space, which the test expects to be refused as an empty
            // name.
            using (FormLogin f = Login(" "))
            using (Modal m = new Modal())
            {
                Click(f, "btnsubmit_Click");
                Assert.Equal("用户名不能为空!", m.All);
                // DialogResult stays None, which shows the form did not close as a successful
                // login.
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
        }

        [Fact]
        public void UnregisteredSystemRefusesLoginAndShowsRegisterLink()
        {
            // The staff table is emptied so the admin login reaches the not-registered refusal.
            Db.Clean("trd_staffinfo");
            using (FormLogin f = Login("admin"))
            using (Modal m = new Modal())
            {
                Control link = (Control)Get(f, "linkregist");
                // The link is hidden first, so the later assertion proves that the click made it
                // visible.
                link.Visible = false;
                Click(f, "btnsubmit_Click");
                Assert.Equal("系统尚未注册,请先注册!", m.All);
                Assert.True(link.Visible);
                Assert.Equal(DialogResult.None, f.DialogResult);
                // With the firm data also removed, a second click shows a differently worded
                // refusal, appended after the first in All.
                Db.Clean("trd_firmdata");
                try
                {
                    Click(f, "btnsubmit_Click");
                    Assert.Equal("系统尚未注册,请先注册!|系统还未注册,请先注册!", m.All);
                }
                finally
                {
                    // Restores one firm row, with firmcurrency RMB, so later tests still find firm
                    // data even if an assertion failed.
                    Db.Scalar("insert into trd_firmdata(firmcurrency) values('RMB')");
                }
            }
        }

        [Fact]
        public void RegisterLinkRefusesMalformedSerial()
        {
            using (FormLogin f = Login("admin"))
            using (Modal m = new Modal(d =>
            {
                // The callback sees every dialog. For RegistSerial it types a DES-encrypted serial
                // whose third comma-separated field is not a date and confirms. Any other dialog
                // gets null back.
                if (d is RegistSerial)
                {
                    ((Control)Get(d, "txtserial")).Text = Generic.DESEncrypt("a,b,notadate,1", EncryptUtil.usePwdKey());
                    Click(d, "btnok_Click");
                    return DialogResult.Cancel;
                }
                return null;
            }))
            {
                Click(f, "linkregist_Click");
                Assert.Contains("注册码无效!", m.All);
                // ifnull(max(serialdes),'') yields an empty string when no serial was stored, so
                // the refused code left the table untouched.
                Assert.Equal("", Db.Scalar("select ifnull(max(serialdes),'') from trd_firmdata").ToString());
            }
        }

        [Fact]
        public void ServerLinkWritesConnIni()
        {
            using (FormLogin f = Login("admin"))
            using (Modal m = new Modal(d =>
            {
                ((Control)Get(d, "txtserver")).Text = "dbhost";
                ((Button)Get(d, "btnok")).PerformClick();
                // The callback fills the server box and presses OK through PerformClick, because
                // btnok is a real Button.
                return null;
            }))
            {
                Click(f, "btnsetip_Click");
                Assert.Equal("dbhost", Generic.ReadConnIni("Conn", "server"));
            }
        }

        [Fact]
        public void OnlyTheStoredPasswordLogsAStaffMemberIn()
        {
            Db.Clean("trd_staffinfo");
            // isquit is stored as the text 'false', so clerk counts as a current staff member.
            SqlHelper.ExecuteNonQuery("insert into trd_staffinfo(staffname,password,isquit) values('clerk','pw1','false')");
            using (FormLogin f = Login("clerk"))
            {
                // LoginValidate is private. Its third parameter is written by the method, and
                // reflection copies that value back into the argument array, which is why right[2]
                // and wrong[2] are read afterwards.
                MethodInfo validate = typeof(FormLogin).GetMethod("LoginValidate", BindingFlags.NonPublic | BindingFlags.Instance);
                object[] right = { "clerk", "pw1", null }, wrong = { "clerk", "pw2", null };
                Assert.True((bool)validate.Invoke(f, right));
                // A correct password yields "2" in the third argument, and a wrong one yields "0"
                // with a false result.
                Assert.Equal("2", right[2]);
                Assert.False((bool)validate.Invoke(f, wrong));
                Assert.Equal("0", wrong[2]);
            }
        }

        [Fact]
        public void ForgotPasswordTellsToAskTheAdministrator()
        {
            using (FormLogin f = Login("admin"))
            using (Modal m = new Modal())
            {
                Click(f, "panel2_Click");
                Assert.Equal("忘记了密码?请与管理员联系!", m.All);
            }
        }

        [Fact]
        public void MainWindowOpensWithMenuAndPrintsTheActiveForm()
        {
            Db.User("E_F6_9");
            Db.Clean("trd_oceanwork");
            // One unhandled, unaudited sea order, W1, which the printed preview must list as its
            // only row.
            Db.Scalar("insert into trd_oceanwork(contractno,dealstate,auditstate,reoper) values('W1','未处理','未审核','tester')");
            using (FormMain f = new FormMain())
            {
                f.Show();
                MenuStrip menu = f.MainMenuStrip;
                Assert.Equal("业务", menu.Items[0].Text);
                Assert.Equal("打印", menu.Items[1].Text);
                string opened = "";
                using (new Modal())
                    foreach (ToolStripItem item in ((ToolStripMenuItem)menu.Items[0]).DropDownItems)
                    {
                        // Every other business entry is clicked in menu order, and each must leave
                        // its own form as the active MDI child.
                        if (item.Text.Contains("客户")) continue; // dialogs: CustomerManageFrmTests
                        item.PerformClick();
                        opened += f.ActiveMdiChild.GetType().Name + ",";
                    }
                Assert.Equal("SeatranOperFrm,AirtranOperFrm,SeaworkContractFrm,AirworkContractFrm,CollectionPayFrm,CollectionPayAuditFrm,StaffAuditFrm,", opened);

                // All children except the sea contract form are closed, so it becomes the active
                // child that printing works on.
                foreach (Form c in f.MdiChildren)
                    if (!(c is SeaworkContractFrm)) c.Close();
                Form sea = f.ActiveMdiChild;
                ((DataGridView)Get(sea, "dgvBase1"))["IsSelected", 0].Value = true;
                menu.Items.Cast<ToolStripItem>().First(i => i.Text == "打印").PerformClick();
                // The preview is found as the last open form whose only control is a TabControl,
                // with the data grid on its first page.
                Form preview = Application.OpenForms.Cast<Form>().Last(o => o.Controls.Count == 1 && o.Controls[0] is TabControl);
                DataGridView rows = (DataGridView)((TabControl)preview.Controls[0]).TabPages[0].Controls[0];
                Assert.Equal("W1", Assert.Single(((DataTable)rows.DataSource).Rows.Cast<DataRow>())["业务单号"]);
                preview.Close();
            }
        }

        [Fact]
        public void PrintWithNothingToPrintReturnsQuietly()
        {
            Db.User();
            using (FormMain f = new FormMain())
            using (Modal m = new Modal())
            {
                f.Show();
                MenuStrip menu = f.MainMenuStrip;
                ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "应收对账").PerformClick();
                // Counting open forms before and after proves that printing with nothing selected
                // opened no window.
                int open = Application.OpenForms.Count;
                menu.Items.Cast<ToolStripItem>().First(i => i.Text == "打印").PerformClick();
                Assert.Equal(open, Application.OpenForms.Count);
                // An empty All shows that no prompt was raised either.
                Assert.Equal("", m.All);
            }
        }
    }
}
