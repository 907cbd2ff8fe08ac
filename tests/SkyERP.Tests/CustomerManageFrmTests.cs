/*
 * Tests the customer editor against the database: opening it from the main menu, saving new and
 * edited customers with required-field and duplicate checks, and managing contacts and four kinds
 * of child rows. Tests open CustomerManageFrm with an id, where 0 means a new customer, call its
 * private handlers by reflection, and answer its AddRowFrm dialogs through Fill. Child rows of a
 * new customer are stored under customer id -1 until a save ties them to the new id, and a cancel
 * removes them. Deletes on the child grids reach the database only on save.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;
using cn.tordelix.sky;
using cn.tordelix.sky.MyControl;
using Xunit;

namespace SkyERP.Tests
{
    /// <summary>
    /// Joins the db collection so these tests never run in parallel with the other database tests.
    /// </summary>
    [Collection("db")]
    public class CustomerManageFrmTests
    {
        // child table, key, customer column, add/delete buttons, grid, first shown column
        static readonly string[][] Children = {
            new[] { "trd_customer_account", "acc_id", "acc_custid", "account", "dgvAccount", "acc_number" },
            new[] { "trd_customer_unit", "unitid", "unit_custid", "unit", "dgvBaseunit", "unit_name" },
            new[] { "trd_customer_pay", "p_id", "pay_custid", "pay", "dgvBasepay", "pay_name" },
            new[] { "trd_customer_loadaddr", "load_id", "load_custid", "load", "dgvBaseload", "load_unit" } };

        /// <summary>
        /// Runs before every test: it resets the tables and signs in through Db.User() with no
        /// codes. Later asserts expect the staff name tester.
        /// </summary>
        public CustomerManageFrmTests()
        {
            Db.Clean("trd_customer", "trd_customer_contract", "trd_customer_account", "trd_customer_unit", "trd_customer_pay", "trd_customer_loadaddr", "trd_must", "trd_entrust", "trd_log");
            Db.User();
        }

        /// <summary>
        /// Id 0 opens an empty new customer; any other id is passed straight to the form, even one
        /// without a trd_customer row, such as 7.
        /// </summary>
        static CustomerManageFrm Open(int id)
        {
            CustomerManageFrm f = new CustomerManageFrm(id, "0");
            f.Show();
            return f;
        }

        /// <summary>
        /// Looks up a named member through LoginTests.Get and casts it to Control.
        /// </summary>
        static Control C(Form f, string name) { return (Control)LoginTests.Get(f, name); }

        static void Call(object o, string handler, object e = null)
        {
            // Invokes a private handler by name with a null sender and e, or EventArgs.Empty when
            // none is given. Invoke wraps any exception from the handler in a
            // TargetInvocationException.
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { null, e ?? EventArgs.Empty });
        }

        static void DoubleClick(Form f, string grid, int row)
        {
            DataGridView g = (DataGridView)C(f, grid);
            // The current cell goes on the first visible column because DataGridView refuses an
            // invisible cell as current.
            g.CurrentCell = g.Rows[row].Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // Only the contacts grid dgvBase2 has a CellMouseDoubleClick handler, the others have
            // CellDoubleClick; both receive column 1 of the row.
            Call(f, grid + (grid == "dgvBase2" ? "_CellMouseDoubleClick" : "_CellDoubleClick"), new DataGridViewCellEventArgs(1, row));
        }

        // fills a child-row dialog's boxes and presses its 保存; message boxes are just closed
        static Modal Fill(params string[] kv)
        {
            return new Modal(d =>
            {
                if (!(d is AddRowFrm)) return null;
                // Keys come in name/value pairs. A name the dialog lacks finds no control and is
                // skipped, so one Fill can serve the account, unit, pay, address and contact
                // dialogs at once.
                for (int i = 0; i < kv.Length; i += 2)
                    foreach (Control b in d.Controls.Find(kv[i], false)) b.Text = kv[i + 1];
                // First throws if the dialog has no button captioned 保存.
                d.Controls.OfType<Button>().First(b => b.Text == "保存").PerformClick();
                // Hands back the dialog's own DialogResult as it stands after the save.
                return d.DialogResult;
            });
        }

        /// <summary>
        /// sql is the text after from, so a where clause can follow the table name.
        /// </summary>
        static long Count(string sql) { return Convert.ToInt64(Db.Scalar("select count(*) from " + sql)); }

        [Fact]
        public void MainWindowOpensAChosenCustomerOrANewOne()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_fullname) values('甲','甲公司'),('乙','乙公司')");
            string shown = "";
            using (FormMain main = new FormMain())
            using (Modal m = new Modal(d =>
            {
                if (d is FindShipmentFrm)
                {
                    C(d, "txtfind").Text = "乙";
                    ((Button)C(d, "btnfind")).PerformClick();
                    ((Button)C(d, "btnok")).PerformClick();
                }
                if (d is CustomerManageFrm) shown += C(d, "custname").Text + C(d, "cust_fullname").Text + ",";
                return null;
            }))
            {
                main.Show();
                // 客户管理 opens the picked customer and 新增客户 an empty one, hence 乙乙公司 followed by an
                // empty entry.
                foreach (string item in new[] { "客户管理", "新增客户" })
                    ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
            }
            Assert.Equal("乙乙公司,,", shown);
        }

        [Fact]
        public void NewCustomerRefusesMissingAndDuplicateThenSavesWithChildRows()
        {
            // Required-field rules of type 4: 客户名称 and 帐号 must be filled, 地址 need not.
            SqlHelper.ExecuteNonQuery("insert into trd_must(mustname,ismust,types) values('客户名称','true','4'),('帐号','true','4'),('地址','false','4')");
            using (CustomerManageFrm f = Open(0))
            using (Modal m = Fill("acc_number", "6222"))
            {
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), C(f, "filedate").Text);
                Assert.Equal("tester", C(f, "appointbusiness").Text);
                // Three saves fail in turn: no short name, then no full name for 客户名称, then no
                // account row for 帐号.
                Call(f, "btnsave_Click");
                C(f, "custname").Text = "甲";
                Call(f, "btnsave_Click");
                C(f, "cust_fullname").Text = "甲公司";
                Call(f, "btnsave_Click");
                Assert.Equal("请输入客户简称!|客户名称必须输入!|帐号必须输入!", m.All);
                Assert.Equal(0L, Count("trd_customer"));

                // The new account row is held under acc_custid -1 until the customer exists.
                Call(f, "btnaddaccount_Click");
                Assert.Equal("6222", Db.Scalar("select acc_number from trd_customer_account where acc_custid=-1"));
                C(f, "businesstype").Text = "海运";
                ((CheckBox)C(f, "cbtax")).Checked = true;
                C(f, "taxrate").Text = "0.06";
                ((CheckBox)C(f, "cbtype3")).Checked = true;
                // The checked cbtype3 is saved as 是 and the unchecked cbtype4 as 否; staffname
                // takes the signed-in tester.
                Call(f, "btnsave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                long id = Convert.ToInt64(Db.Scalar("select id from trd_customer"));
                Assert.Equal("甲公司|海运|0.06|是|否|tester", string.Join("|", SqlHelper.DB_Select("select cust_fullname,businesstype,taxrate,cbtype3,cbtype4,staffname from trd_customer").Rows[0].ItemArray));
                // Saving moved the account row from -1 to the new id.
                Assert.Equal(id, Convert.ToInt64(Db.Scalar("select acc_custid from trd_customer_account")));
            }
            using (CustomerManageFrm f = Open(0))
            using (Modal m = new Modal())
            {
                // The trailing space does not stop the match with 甲. trd_must is emptied so that
                // only the duplicate check can refuse.
                C(f, "custname").Text = "甲 ";
                Db.Clean("trd_must");
                Call(f, "btnsave_Click");
                Assert.Equal("该客户已存在,请修改!", m.All);
                Assert.Equal(1L, Count("trd_customer"));
            }
        }

        [Fact]
        public void EditLoadsFieldsKeepsTaxAndBusinessTypeAndRenames()
        {
            // 甲 carries a business type, a tax rate and flags to load; 丙 is there only to collide
            // with a rename.
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_fullname,businesstype,taxrate,isblacklist,cbtype22,filedate) values('甲','甲公司','空运','0.17','是','是','2020-01-02'),('丙','丙公司','','','否','否','')");
            // Entrust rows name 甲 and 丁 as e_unit, so the rename can be checked to reach only the
            // 甲 row.
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_unit) values('甲'),('丁')");
            int id = Convert.ToInt32(Db.Scalar("select id from trd_customer where custname='甲'"));
            using (CustomerManageFrm f = Open(id))
            using (Modal m = new Modal())
            {
                Assert.Equal("甲公司|空运|0.17|2020-01-02", string.Join("|", new[] { "cust_fullname", "businesstype", "taxrate", "filedate" }.Select(n => C(f, n).Text)));
                // A stored tax rate ticks cbtax and enables taxrate, while filedate is locked when
                // editing.
                Assert.True(((CheckBox)C(f, "cbtax")).Checked && C(f, "taxrate").Enabled && !C(f, "filedate").Enabled);
                Assert.True(((CheckBox)C(f, "isblacklist")).Checked && ((CheckBox)C(f, "cbtype22")).Checked && !((CheckBox)C(f, "cbtype1")).Checked);

                // The rename question gets the Modal's default answer, and the save goes on to
                // refuse 丙 as a duplicate.
                C(f, "custname").Text = "丙";
                Call(f, "btnsave_Click");
                Assert.Equal("客户简称与修改前不一样,确定要修改吗?|该客户已存在,请修改!", m.All);
                C(f, "custname").Text = "乙";
                C(f, "cust_fullname").Text = "乙公司";
                Call(f, "btnsave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            // businesstype and taxrate survive the save unchanged, and the rename reaches the 甲
            // entrust row but not the 丁 row.
            Assert.Equal("乙|乙公司|空运|0.17|是", string.Join("|", SqlHelper.DB_Select("select custname,cust_fullname,businesstype,taxrate,isblacklist from trd_customer where id=" + id).Rows[0].ItemArray));
            Assert.Equal("乙,丁", string.Join(",", SqlHelper.DB_Select("select e_unit from trd_entrust order by e_id").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void CancelledRenameSavesNothing()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname,cust_fullname) values('甲','甲公司')");
            SqlHelper.ExecuteNonQuery("insert into trd_entrust(e_unit) values('甲')");
            using (CustomerManageFrm f = Open(Convert.ToInt32(Db.Scalar("select id from trd_customer"))))
            using (Modal m = new Modal(d => DialogResult.Cancel))
            {
                C(f, "custname").Text = "乙";
                C(f, "cust_fullname").Text = "乙公司";
                Call(f, "btnsave_Click");
                Assert.Equal("客户简称与修改前不一样,确定要修改吗?", m.All);
                // The form stays open with DialogResult None, and neither the customer nor its
                // entrust row is renamed.
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            Assert.Equal("甲|甲公司|甲", string.Join("|", SqlHelper.DB_Select("select custname,cust_fullname,e_unit from trd_customer,trd_entrust").Rows[0].ItemArray));
        }

        [Fact]
        public void ContactsAddEditDeleteAndPage()
        {
            // Id 7 has no trd_customer row, yet contacts are stored with customerid 7.
            using (CustomerManageFrm f = Open(7))
            {
                using (Modal m = Fill("con_name", "张三", "con_mobilephone", "139"))
                    Call(f, "itemadd_Click");
                Assert.Equal("张三|139|7", string.Join("|", SqlHelper.DB_Select("select con_name,con_mobilephone,customerid from trd_customer_contract").Rows[0].ItemArray));
                // con_qq is set behind the form so the edit can be shown to keep fields the dialog
                // was not given.
                SqlHelper.ExecuteNonQuery("update trd_customer_contract set con_qq='123'");
                using (Modal m = Fill("con_name", "李四"))
                {
                    DoubleClick(f, "dgvBase2", 0);
                    Assert.Equal("联系人|修改成功！", m.All);
                }
                Assert.Equal("李四|139|123", string.Join("|", SqlHelper.DB_Select("select con_name,con_mobilephone,con_qq from trd_customer_contract").Rows[0].ItemArray));

                DataGridView g = (DataGridView)C(f, "dgvBase2");
                using (Modal m = new Modal())
                {
                    // Without a tick the delete asks for a selection; with row 0 ticked it
                    // deletes.
                    Call(f, "itemdel_Click");
                    g["IsSelected", 0].Value = true;
                    Call(f, "itemdel_Click");
                    Assert.Equal("请选择数据!|删除成功!", m.All);
                }
                Assert.Equal(0L, Count("trd_customer_contract"));

                // 110 contacts fill two pages, and page 2 shows c1 then c0, so rows come newest
                // first and the last page holds the earliest inserts.
                for (int i = 0; i < 110; i++)
                    SqlHelper.ExecuteNonQuery("insert into trd_customer_contract(con_name,customerid) values('c" + i + "',7)");
                Pager p = (Pager)C(f, "pager2");
                // Bind reloads from the database, which the direct inserts need.
                p.Bind();
                Assert.Equal(2, p.PageCount);
                p.PageCurrent = 2;
                p.Bind();
                Assert.Equal("c1,c0", string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["con_name"].Value)));
            }
        }

        [Fact]
        public void ChildGridsAddEditAndDeleteOnSave()
        {
            SqlHelper.ExecuteNonQuery("insert into trd_customer(custname) values('甲')");
            int id = Convert.ToInt32(Db.Scalar("select id from trd_customer"));
            using (CustomerManageFrm f = Open(id))
            {
                foreach (string[] c in Children)
                {
                    // pay_account exists only on the pay dialog; the other dialogs skip it.
                    using (Modal m = Fill(c[5], "新", "pay_account", "12.5"))
                        Call(f, "btnadd" + c[3] + "_Click");
                    using (Modal m = Fill(c[5], "改"))
                        DoubleClick(f, c[4], 0);
                    // The edit is written to the child table under the customer's id at once.
                    Assert.Equal("改", Db.Scalar("select " + c[5] + " from " + c[0] + " where " + c[2] + "=" + id));
                    Assert.Equal("改", ((DataGridView)C(f, c[4]))[c[5], 0].Value);
                    // The delete empties the grid at once, but the row stays in the table until
                    // btnsave.
                    Call(f, "btndel" + c[3] + "_Click");
                    Assert.Equal(0, ((DataGridView)C(f, c[4])).RowCount);
                    Assert.Equal(1L, Count(c[0]));
                }
                Assert.Equal(12.5m, Convert.ToDecimal(Db.Scalar("select pay_account from trd_customer_pay")));
                // The save carries out the pending deletes, leaving every child table empty.
                Call(f, "btnsave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            foreach (string[] c in Children)
                Assert.Equal(0L, Count(c[0]));
        }

        [Fact]
        public void NewCustomerKeepsItsContacts()
        {
            using (CustomerManageFrm f = Open(0))
            {
                using (Modal m = Fill("con_name", "张三"))
                    Call(f, "itemadd_Click");
                C(f, "custname").Text = "甲";
                Call(f, "btnsave_Click");
            }
            // The contact added before the customer existed ends up with the new customer's id.
            Assert.Equal(Db.Scalar("select id from trd_customer"), Db.Scalar("select customerid from trd_customer_contract"));
        }

        [Fact]
        public void TwoUsersNewCustomersKeepTheirOwnUnsavedRows()
        {
            // Keeps the signed-in user so it can be restored before a cancels.
            UserManage first = FormMain.user;
            // a stays open and unsaved while a second user works.
            CustomerManageFrm a = Open(0);
            using (Modal m = Fill("acc_number", "甲", "unit_name", "甲", "pay_name", "甲", "pay_account", "1", "load_unit", "甲", "con_name", "甲"))
            {
                foreach (string[] c in Children) Call(a, "btnadd" + c[3] + "_Click");
                Call(a, "itemadd_Click");
            }
            // Switches FormMain.user to another staff id.
            FormMain.user = new UserManage { staffid = 2, staffname = "other", UserIP = "127.0.0.1" };
            using (CustomerManageFrm b = Open(0))
            {
                using (Modal m = Fill("acc_number", "乙", "unit_name", "乙", "pay_name", "乙", "pay_account", "1", "load_unit", "乙", "con_name", "乙"))
                {
                    foreach (string[] c in Children) Call(b, "btnadd" + c[3] + "_Click");
                    Call(b, "itemadd_Click");
                }
                // b's address grid shows only its own row, although a's unsaved row is still
                // stored.
                Assert.Equal(1, ((DataGridView)C(b, "dgvBaseload")).RowCount);
                C(b, "custname").Text = "乙";
                Call(b, "btnsave_Click");
            }
            FormMain.user = first;
            // a cancels as the first user and is disposed afterwards; its rows must go while b's
            // stay.
            using (a) Call(a, "btncancel_Click");
            object id = Db.Scalar("select id from trd_customer");
            // The contacts table is added to the check with customerid as its customer column; the
            // empty entries are not read.
            foreach (string[] c in Children.Concat(new[] { new[] { "trd_customer_contract", "id", "customerid", "", "", "con_name" } }))
                Assert.Equal("乙" + id, Db.Scalar("select group_concat(concat(" + c[5] + "," + c[2] + ")) from " + c[0]));
        }

        [Fact]
        public void NewCustomerDropsRowsDeletedBeforeSave()
        {
            foreach (string[] c in Children)
                SqlHelper.ExecuteNonQuery("insert into " + c[0] + "(" + c[2] + "," + c[5] + ") values(-1,'a'),(-1,'b')");
            using (CustomerManageFrm f = Open(0))
            {
                foreach (string[] c in Children)
                    Call(f, "btndel" + c[3] + "_Click");
                C(f, "custname").Text = "甲";
                Call(f, "btnsave_Click");
            }
            object id = Db.Scalar("select id from trd_customer");
            foreach (string[] c in Children)
                Assert.Equal("1," + id, Db.Scalar("select concat(count(*),',',max(" + c[2] + ")) from " + c[0]));
        }

        [Fact]
        public void CancelRemovesRowsNotYetTiedToACustomer()
        {
            // Rows under -1 belong to no customer yet; rows under 5 belong to one.
            foreach (string[] c in Children)
                SqlHelper.ExecuteNonQuery("insert into " + c[0] + "(" + c[2] + "," + c[5] + ") values(-1,'a'),(5,'b')");
            SqlHelper.ExecuteNonQuery("insert into trd_customer_contract(customerid,con_name) values(-1,'a'),(5,'b')");
            using (CustomerManageFrm f = Open(0))
                Call(f, "btncancel_Click");
            foreach (string[] c in Children.Concat(new[] { new[] { "trd_customer_contract", "id", "customerid", "", "", "con_name" } }))
                Assert.Equal("b", Db.Scalar("select group_concat(" + c[5] + ") from " + c[0]));
        }
    }
}
