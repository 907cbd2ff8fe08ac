/*
 * Tests the rights editor that assigns permission tags to departments and staff. The constructor
 * resets departments, staff and logs before each test: department 3 and department 5 with stored
 * tag lists, a hidden department −1, and staff 7 in department 3. Tests open the form under a
 * chosen rights list, select tree nodes, find tick boxes by their Tag through a recursive search,
 * and check what is ticked, what messages appear and what is written back to the database.
 */
using System.Linq;
using System.Windows.Forms;
using cn.tordelix.sky;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace SkyERP.Tests
{
    [Collection("db")]
    public class StaffAuditFrmTests
    {
        public StaffAuditFrmTests()
        {
            // xUnit builds a new instance for each test, so every test starts from these exact
            // rows.
            Db.Clean("trd_dept", "trd_staffinfo", "trd_log");
            // Department −1 is seeded so the tree can be shown to leave it out.
            Db.Scalar("insert into trd_dept(deptid,deptcnname,deptaudit) values(5,'操作部','AB'),(3,'财务部','A_B1_1,K_L3_1'),(-1,'隐藏','')");
            Db.Scalar("insert into trd_staffinfo(staffid,staffname,staffcnname,deptid,audit) values(7,'zhang','张三','3','A_B2_1')");
        }

        private static StaffAuditFrm Open(string audit)
        {
            Db.User(audit);
            StaffAuditFrm f = new StaffAuditFrm();
            f.Show();
            return f;
        }

        private static TreeView Tree(StaffAuditFrm f) { return (TreeView)LoginTests.Get(f, "treeView1"); }

        private static CheckBoxX Box(Control c, string tag)
        {
            foreach (Control x in c.Controls)
            {
                // Searches depth-first through nested panels and returns the first box whose Tag
                // equals the string, or null when none matches.
                if (x is CheckBoxX && tag.Equals(x.Tag)) return (CheckBoxX)x;
                CheckBoxX b = Box(x, tag);
                if (b != null) return b;
            }
            return null;
        }

        private static string[] Ticked(StaffAuditFrm f)
        {
            // Checks five fixed tags in this order, so results come back in this order whatever
            // the layout; a tag with no box makes Box return null and throws.
            return new[] { "AB", "A_B1_1", "A_B2_1", "K_L3_1", "KL" }.Where(t => Box(f, t).Checked).ToArray();
        }

        [Fact]
        public void OpenListsDepartmentsByIdWithTheirStaff()
        {
            using (StaffAuditFrm f = Open(""))
            {
                TreeView tree = Tree(f);
                // Departments come ordered by id, 3 before 5, and −1 is not listed.
                Assert.Equal(new[] { "财务部", "操作部" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Department nodes carry "A" plus the id and staff nodes the bare staff id.
                Assert.Equal("A3", tree.Nodes[0].Tag);
                Assert.Equal("zhang 张三", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("7", tree.Nodes[0].Nodes[0].Tag);
                Assert.Empty(tree.Nodes[1].Nodes.Cast<TreeNode>());
            }
        }

        [Fact]
        public void SelectingANodeShowsItsRightsWithoutCascadingGroups()
        {
            using (StaffAuditFrm f = Open(""))
            {
                TreeView tree = Tree(f);
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal(new[] { "A_B1_1", "K_L3_1" }, Ticked(f));
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "A_B2_1" }, Ticked(f));
                // the group box AB is loaded ticked, but its group keeps the stored states
                tree.SelectedNode = tree.Nodes[1];
                // AB is stored for department 5 and shows ticked, but the boxes in its group stay
                // unticked because loading does not cascade.
                Assert.Equal(new[] { "AB" }, Ticked(f));
            }
        }

        [Fact]
        public void TickingAGroupBoxTicksAndClearsTheWholeGroup()
        {
            using (StaffAuditFrm f = Open(""))
            {
                Control group = (Control)LoginTests.Get(f, "pnlbasedata");
                Box(f, "AB").Checked = true;
                Assert.All(group.Controls.OfType<CheckBoxX>(), b => Assert.True(b.Checked));
                // KL belongs to another group and must not change.
                Assert.False(Box(f, "KL").Checked);
                Box(f, "AB").Checked = false;
                Assert.All(group.Controls.OfType<CheckBoxX>(), b => Assert.False(b.Checked));
            }
        }

        [Fact]
        public void SaveWritesTickedTagsForDepartmentAndStaff()
        {
            // K_L3_1 is the right that lets this login save.
            using (StaffAuditFrm f = Open("K_L3_1"))
            using (Modal m = new Modal())
            {
                TreeView tree = Tree(f);
                tree.SelectedNode = tree.Nodes[1];
                // Ticking KL ticks its group, so K_L3_1 is saved for department 5 as well.
                Box(f, "KL").Checked = true;
                LoginTests.Click(f, "btnsave_Click");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Box(f, "A_B2_1").Checked = false;
                Box(f, "A_B1_1").Checked = true;
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("保存成功!|保存成功!", m.All);
            }
            // The stored list starts with the still-ticked AB; the rest follows the order the
            // boxes are scanned.
            Assert.StartsWith("AB,", Db.Scalar("select deptaudit from trd_dept where deptid=5").ToString());
            Assert.Equal("A_B1_1", Db.Scalar("select audit from trd_staffinfo where staffid=7"));
            // Each successful save writes one log row.
            Assert.Equal(2L, System.Convert.ToInt64(Db.Scalar("select count(*) from trd_log")));
            // Reopens under an empty rights list to read the saved states back from the database.
            using (StaffAuditFrm f = Open(""))
            {
                TreeView tree = Tree(f);
                tree.SelectedNode = tree.Nodes[1];
                Assert.Equal(new[] { "AB", "K_L3_1", "KL" }, Ticked(f));
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "A_B1_1" }, Ticked(f));
            }
        }

        [Fact]
        public void SaveIsRefusedWithoutRightOrSelectionButNotForSuperadmin()
        {
            using (StaffAuditFrm f = Open("A_B1_1"))
            using (Modal m = new Modal())
            {
                TreeView tree = Tree(f);
                tree.SelectedNode = null;
                LoginTests.Click(f, "btnsave_Click");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                LoginTests.Click(f, "btnsave_Click");
                // With no node selected, saving stops first with the select-node message; with a
                // node but only A_B1_1, it is refused for lack of rights.
                Assert.Equal("请选择左边节点对象!|权限不足!", m.All);
                Assert.Equal("A_B2_1", Db.Scalar("select audit from trd_staffinfo where staffid=7"));
                // Setting the static login name to superadmin skips the rights check, so the save
                // goes through and an empty tag list is stored.
                cn.tordelix.sky.FormMain.user.staffname = "superadmin";
                Box(f, "A_B2_1").Checked = false;
                LoginTests.Click(f, "btnsave_Click");
                Assert.Equal("", Db.Scalar("select audit from trd_staffinfo where staffid=7"));
            }
        }
    }
}
