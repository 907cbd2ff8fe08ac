/*
 * Edits the comma-separated right codes stored for departments and staff members. Loading the form
 * fills treeView1 with departments from trd_dept and, under each one, that department's staff from
 * trd_staffinfo. Selecting a node reads that department's deptaudit string or that staff member's
 * audit string, then ticks each CheckBoxX whose Tag appears in it, across eight panels. Each panel
 * has a select-all box whose handler ticks or clears the whole panel, but only while boolcheck is
 * true, so the ticking done during selection does not cascade. Saving joins the Tags of all ticked
 * boxes back into one string and writes it to the selected department or staff row.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using cn.tordelix.data.sky;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class StaffAuditFrm : FormBase
    {
        /// <summary>
        /// The signed-in user's right string, read once when the form is constructed. btnsave_Click
        /// passes this copy, not a fresh read, to Util.IsAudit with "K_L3_1" before it saves
        /// anything.
        /// </summary>
        string audit = FormMain.user.audit;
        int staffid = 0;
        /// <summary>
        /// Gate for every select-all handler. It starts false, becomes true once StaffAuditFrm_Load
        /// has built the tree, and is held false while treeView1_AfterSelect sets checkbox states.
        /// </summary>
        bool boolcheck = false;
        public StaffAuditFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Staff id of the last staff row whose login name is exactly "admin", kept as a string. It
        /// stays "0" when no such row is loaded.
        /// </summary>
        string adminStaffId = "0";
        /// <summary>
        /// Rebuilds the tree. Each department becomes one top-level node, and each staff member of
        /// that department becomes one child node. A separate staff query runs for every
        /// department.
        /// </summary>
        private void StaffAuditFrm_Load(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
            DataTable dt = SqlHelper.DB_Select("select * from trd_dept");
            DataView dv = dt.DefaultView;
            // The whole table is fetched, then filtered in memory. Only rows with deptid above
            // zero become nodes, in ascending deptid order.
            dv.RowFilter = "deptid>0";
            dv.Sort = "deptid";
            foreach (DataRowView drv in dv)
            { 
                TreeNode tn = new TreeNode(drv["deptcnname"].ToString());
                // The "A" prefix marks a department node. AfterSelect and btnsave_Click detect it
                // with Contains("A") and strip it with Replace. For example, deptid 12 gives tag
                // "A12", which is read back as "12".
                tn.Tag = "A" + drv["deptid"].ToString();

                // The deptid is passed as a string parameter, taken from the current view row.
                DataTable dt2 = SqlHelper.DB_Select("select staffid,staffname,staffcnname from trd_staffinfo where deptid=@deptid", new SqlParameter("@deptid", drv["deptid"].ToString()));
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    // Exact, case-sensitive match on the login name; a later match overwrites an
                    // earlier one.
                    if ("admin".Equals(dt2.Rows[i]["staffname"].ToString()))
                    {
                        adminStaffId = dt2.Rows[i]["staffid"].ToString();
                    }
                    // The label is the login name and the display name joined by one space. The
                    // tag is the bare staffid, with no prefix.
                    TreeNode tn1 = new TreeNode(dt2.Rows[i]["staffname"].ToString()+" "+ dt2.Rows[i]["staffcnname"].ToString());
                    tn1.Tag = dt2.Rows[i]["staffid"].ToString();
                    tn.Nodes.Add(tn1);
                }
                treeView1.Nodes.Add(tn);
            }

            // Set only after every node exists, so select-all handlers fired while the form is
            // being set up do nothing.
            boolcheck = true;
        }

        /// <summary>
        /// Shows the stored rights of the newly selected node in three steps. It recolours the
        /// nodes, reads the department or staff right string, and sets every right checkbox in the
        /// eight panels to match. Nothing is written to the database here.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Held false until the end. Setting Checked below can raise CheckedChanged on a
            // select-all box, and without this gate that handler would tick or clear its whole
            // panel and overwrite the rights just loaded.
            boolcheck = false;

            // Resets the highlight on unselected nodes, two levels deep. A selected department is
            // skipped together with its children, so when a department is selected its staff nodes
            // keep whatever colour they had before.
            for (int j = 0; j < treeView1.Nodes.Count; j++)
            {
                if (!treeView1.Nodes[j].IsSelected)
                {
                    treeView1.Nodes[j].BackColor = Color.AliceBlue;
                    for (int k = 0; k < treeView1.Nodes[j].Nodes.Count; k++)
                    {
                        if (!treeView1.Nodes[j].Nodes[k].IsSelected)
                        {
                            treeView1.Nodes[j].Nodes[k].BackColor = Color.AliceBlue;
                        }
                    }
                }
            }

            // The selected node is marked last, after the reset loop above, so its colour is not
            // overwritten.
            treeView1.SelectedNode.BackColor = Color.LightSteelBlue;
            string nodeTag = treeView1.SelectedNode.Tag.ToString();
            string rights="";
            // Tags containing "A" are treated as departments. Any other tag is taken as a staffid.
            if (nodeTag.Contains("A"))
            {
                DataTable dt = SqlHelper.DB_Select("select deptaudit from trd_dept where deptid=@deptid", new SqlParameter("@deptid", nodeTag.Replace("A", "")));
                // If no row matches, rights stays empty and every checkbox below ends up
                // cleared.
                if (dt.Rows.Count > 0)
                {
                    rights = dt.Rows[0]["deptaudit"].ToString();
                }
            }
            else
            {
                DataTable dt = SqlHelper.DB_Select("select audit from trd_staffinfo where staffid=@id", new SqlParameter("@id", nodeTag));
                if (dt.Rows.Count > 0)
                {
                    rights = dt.Rows[0]["audit"].ToString();
                }
            }
            // Each checkbox's Tag is a right code. A box is ticked when its code equals one of the
            // comma-separated entries in the stored string. Each
            // panel below repeats the same rule. Only CheckBoxX controls take part; other controls
            // in the panels are skipped.
            foreach (Control c in this.panel3.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null) {
                    // Matching is plain string equality against each piece, with no trimming or
                    // case folding. For example, a stored "K1, K2" splits into "K1" and " K2", so
                    // a box tagged "K1" is ticked but one tagged "K2" is not.
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.pnlbasedata.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel4.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel5.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel6.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel8.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel7.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            foreach (Control c in this.panel9.Controls)
            {
                CheckBoxX checkbox = c as CheckBoxX;
                if (checkbox != null)
                {
                    if (rights.Split(',').Contains(checkbox.Tag.ToString()))
                    {
                        checkbox.Checked = true;
                    }
                    else
                    {
                        checkbox.Checked = false;
                    }
                }
            }
            // Re-enables the select-all handlers only after every panel reflects the loaded
            // string.
            boolcheck = true;
        }

        /// <summary>
        /// Select-all for pnlbasedata. It copies AB's Checked state to each CheckBoxX in that
        /// panel, so a single click overrides any per-box choices there. It only changes the
        /// screen; nothing is stored until btnsave_Click runs.
        /// </summary>
        private void AB_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.pnlbasedata.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (AB.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as AB_CheckedChanged, but for panel3, driven by checkBoxX81.
        /// </summary>
        private void checkBoxX81_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel3.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX81.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for panel4, driven by checkBoxX57.
        /// </summary>
        private void checkBoxX57_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel4.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX57.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for panel5, driven by checkBoxX111.
        /// </summary>
        private void checkBoxX111_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel5.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX111.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for panel6, driven by checkBoxX180.
        /// </summary>
        private void checkBoxX180_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel6.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX180.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern for panel9, driven by checkBoxX195.
        /// </summary>
        private void checkBoxX195_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel9.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX195.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for panel8, driven by checkBoxX183.
        /// </summary>
        private void checkBoxX183_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel8.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX183.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for panel7, driven by checkBoxX206. Together with the handlers above, each
        /// of the eight panels has exactly one driving box.
        /// </summary>
        private void checkBoxX206_CheckedChanged(object sender, EventArgs e)
        {
            if (boolcheck)
            {
                foreach (Control c in this.panel7.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkBoxX206.Checked)
                        {
                            checkbox.Checked = true;
                        }
                        else
                        {
                            checkbox.Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each expand or collapse flips treeView1's visibility, rather than setting it from the
        /// event state. The tree stays in step with the splitter only as long as nothing else
        /// changes Visible.
        /// </summary>
        private void expandableSplitter1_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            treeView1.Visible = !treeView1.Visible;
        }

        /// <summary>
        /// Writes the ticked rights to whichever node is selected. The node's tag is read once into
        /// id, before any panel is scanned.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            // Without a selection there is no target row. The user is asked to pick a node on the
            // left, and nothing is saved.
            if (null == treeView1.SelectedNode)
            {
                MessageBox.Show("请选择左边节点对象!");
                return;
            }

            string id = treeView1.SelectedNode.Tag.ToString();

            // The account named exactly "superadmin" skips the right check. For any other account,
            // a true result from Util.IsAudit on the form's audit copy with "K_L3_1" shows an
            // insufficient-rights message and stops the save.
            if (!"superadmin".Equals(FormMain.user.staffname))
            {
                if (Util.IsAudit(audit, "K_L3_1"))
                {
                    MessageBox.Show("权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }             
            }

            // With an empty tree, no string is built, nothing is saved and no message is shown.
            if (treeView1.Nodes.Count > 0)
            {
                if (null == treeView1.SelectedNode)
                {
                    return;
                }
                // Joins the Tag of every ticked CheckBoxX, panel by panel, in this order:
                // pnlbasedata, panel3, panel4, panel5, panel6, panel8, panel7, panel9. Every entry
                // except the first gets a leading comma. For example, ticked tags K1 and K2 give
                // "K1,K2", and with nothing ticked an empty string is saved. This order differs
                // from the loading order, but AfterSelect only tests membership, so the order does
                // not change what is shown. A tag used in two panels would appear twice.
                StringBuilder sb = new StringBuilder();
                foreach (Control c in this.pnlbasedata.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            // An empty builder means no entry has been appended yet, so the first
                            // tag goes in without a comma.
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append(","+checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel3.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel4.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel5.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel6.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel8.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel7.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                foreach (Control c in this.panel9.Controls)
                {
                    CheckBoxX checkbox = c as CheckBoxX;
                    if (checkbox != null)
                    {
                        if (checkbox.Checked)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(checkbox.Tag.ToString());
                            }
                            else
                            {
                                sb.Append("," + checkbox.Tag.ToString());
                            }
                        }
                    }
                }
                // Uses the same prefix rule as AfterSelect. For example, tag "A12" becomes deptid
                // 12 via Generic.ToInt32, and the joined string is written through
                // trd_dept.UpdateAudit with the current user passed in.
                if (id.Contains("A"))
                {
                    trd_dept dept = new trd_dept();
                    dept.deptid = cn.tordelix.data.ERPSystem.Generic.ToInt32(id.Replace("A",""));
                    dept.deptaudit = sb.ToString();
                    // A result above zero is reported as saved. Zero or less is reported as a
                    // failure. Either way, the tree and the checkboxes are left as they are.
                    if (dept.UpdateAudit(FormMain.user) > 0)
                    {
                        MessageBox.Show("保存成功!");
                    }
                    else
                    {
                        MessageBox.Show("保存失败!");
                    }
                }
                else
                {
                    // Any tag without "A" is converted with Generic.ToInt32 and treated as a
                    // staffid. The full joined string is assigned to audit before
                    // trd_staffinfo.UpdateAudit runs with the current user.
                    trd_staffinfo staff = new trd_staffinfo();
                    staff.staffid = cn.tordelix.data.ERPSystem.Generic.ToInt32(id);
                    staff.audit = sb.ToString();
                    // Same success rule as the department branch: only a count above zero counts
                    // as saved.
                    if (staff.UpdateAudit(FormMain.user) > 0)
                    {
                        MessageBox.Show("保存成功!");
                    }
                    else
                    {
                        MessageBox.Show("保存失败!");
                    }
                }
            }
        }
    }
}
