/*
 * Main MDI window whose 业务 menu opens the business windows as maximized child windows. Most items
 * hold a factory delegate, so every click builds a fresh form. Customer management first runs the
 * customer picker modally, then opens the editor for the chosen id. 打印 asks the active child for
 * its data by reflection and shows it in a FastReport report.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 主窗口：菜单打开各业务窗口（多文档子窗口），打印当前窗口的dtprint()数据
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Static and read in the constructor, so it must be set before the window is built for the
        /// title to include the staff name. OceanbookFrm.save also passes it on.
        /// </summary>
        public static UserManage user { get; set; }
        private MenuStrip menu = new MenuStrip();
        private ToolStripMenuItem menuwork = new ToolStripMenuItem("业务");

        public FormMain()
        {
            Text = "FMS 货代物流管理系统 - " + (user == null ? "" : user.staffcnname);
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 900);
            WindowState = FormWindowState.Maximized;
            menu.Items.Add(menuwork);
            AddMenu("海运操作", () => new SeatranOperFrm());
            AddMenu("空运操作", () => new AirtranOperFrm());
            AddMenu("海运合同", () => new SeaworkContractFrm());
            AddMenu("空运合同", () => new AirworkContractFrm());
            AddMenu("应收对账", () => new CollectionPayFrm());
            AddMenu("应付对账", () => new CollectionPayAuditFrm());
            menuwork.DropDownItems.Add(new ToolStripMenuItem("客户管理", null, delegate
            {
                FindShipmentFrm find = new FindShipmentFrm();
                find.ShowDialog();
                // Opens the editor only when the picker reports a selection.
                if (find.boolcust) new CustomerManageFrm(Generic.ToInt32(find.custid), "0").ShowDialog();
            }));
            // Id 0 opens the editor with no existing customer.
            menuwork.DropDownItems.Add(new ToolStripMenuItem("新增客户", null, delegate { new CustomerManageFrm(0, "0").ShowDialog(); }));
            AddMenu("权限设置", () => new StaffAuditFrm());
            menu.Items.Add(new ToolStripMenuItem("打印", null, print_Click));
            menu.Items.Add(new ToolStripMenuItem("退出", null, delegate { Close(); }));
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>
        /// The delegate runs at click time, not here, so no child form exists until its menu item
        /// is used.
        /// </summary>
        private void AddMenu(string text, Func<Form> create)
        {
            menuwork.DropDownItems.Add(new ToolStripMenuItem(text, null, delegate { ShowChild(create()); }));
        }

        private void ShowChild(Form frm)
        {
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void print_Click(object sender, EventArgs e)
        {
            Form frm = ActiveMdiChild;
            // Finds only a public method with no parameters named dtprint. A child without one
            // gets the message below.
            MethodInfo dtprint = frm == null ? null : frm.GetType().GetMethod("dtprint", Type.EmptyTypes);
            if (dtprint == null)
            {
                MessageBox.Show("当前窗口没有可打印的数据!");
                return;
            }
            DataTable dt = (DataTable)dtprint.Invoke(frm, null);
            // A child that returns null has nothing to print, and no message is shown.
            if (dt == null)
                return;
            FieldInfo frmtype = frm.GetType().GetField("frmtype");
            FastReport.Report report = new FastReport.Report();
            // A child with a public frmtype field gets its value appended: text 海运操作 and frmtype 1
            // give "海运操作 (1)".
            report.Name = frm.Text + (frmtype == null ? "" : " (" + frmtype.GetValue(frm) + ")");
            report.RegisterData(dt, "dt");
            report.Show();
        }
    }
}
