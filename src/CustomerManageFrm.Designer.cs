using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky.MyControl;

namespace cn.tordelix.sky
{
    partial class CustomerManageFrm
    {
        private TextBoxX custname, cust_fullname, cust_englishname, finance_code, tel, fax, addr, zip, filedate, cust_contact, moblephone, custtype, creditRate,
            payterms, payway, days, arrearsmoney, taxrate, unifynumber, city, email, weburl, englishaddr, description, belongarea, businesscycle, businesstype;
        private ComboBoxEx cust_group, cust_come, country, appointbusiness;
        private CheckBoxX isFocuson, isblacklist, isstraightcust, isforeinbranch, isreceivecust, ispaycust, issharedata, cbtax, cbtype1, cbtype2, cbtype3, cbtype4,
            cbtype5, cbtype6, cbtype7, cbtype8, cbtype9, cbtype10, cbtype11, cbtype12, cbtype13, cbtype14, cbtype15, cbtype16, cbtype17, cbtype18, cbtype19, cbtype20, cbtype21, cbtype22;
        private DgvBase dgvAccount, dgvBase2, dgvBaseunit, dgvBasepay, dgvBaseload;
        private Pager pager2, pagerunit, pagerpay, pagerload;
        private ButtonX btnsave, btncancel, btnaddaccount, btndelaccount, btnaddunit, btndelunit, btnaddpay, btndelpay, btnaddload, btndelload;
        private ToolStripMenuItem itemadd, itemdel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            // 基本资料: label + box, four pairs per row
            GroupBox grpbase = new GroupBox { Text = "基本资料", Dock = DockStyle.Top, Height = 250 };
            object[] fields = {
                "客户简称", custname = new TextBoxX(), "客户名称", cust_fullname = new TextBoxX(), "客户英文名称", cust_englishname = new TextBoxX(), "财务编码", finance_code = new TextBoxX(),
                "联系电话", tel = new TextBoxX(), "传真", fax = new TextBoxX(), "地址", addr = new TextBoxX(), "邮编", zip = new TextBoxX(),
                "建档时间", filedate = new TextBoxX(), "常用联系人", cust_contact = new TextBoxX(), "手机", moblephone = new TextBoxX(), "客户类型", custtype = new TextBoxX(),
                "信誉等级", creditRate = new TextBoxX(), "付款期限", payterms = new TextBoxX(), "付款方式", payway = new TextBoxX(), "天数", days = new TextBoxX(),
                "拖欠限额", arrearsmoney = new TextBoxX(), "税率", taxrate = new TextBoxX(), "统一编号", unifynumber = new TextBoxX(), "城市", city = new TextBoxX(),
                "E-mail", email = new TextBoxX(), "网址", weburl = new TextBoxX(), "英文地址", englishaddr = new TextBoxX(), "备注", description = new TextBoxX(),
                "所属地区", belongarea = new TextBoxX(), "业务周期", businesscycle = new TextBoxX(), "业务类型", businesstype = new TextBoxX(), "客户分组", cust_group = new ComboBoxEx(),
                "客户来源", cust_come = new ComboBoxEx(), "国家", country = new ComboBoxEx(), "指定业务员", appointbusiness = new ComboBoxEx() };
            for (int i = 0; i < fields.Length / 2; i++)
            {
                Control c = (Control)fields[2 * i + 1];
                grpbase.Controls.Add(new Label { Text = (string)fields[2 * i], Location = new Point(10 + i % 4 * 250, 23 + i / 4 * 27), Size = new Size(85, 20), TextAlign = ContentAlignment.MiddleRight });
                c.Location = new Point(98 + i % 4 * 250, 22 + i / 4 * 27);
                c.Size = new Size(145, 21);
                if (c is ComboBoxEx) ((ComboBoxEx)c).DisplayMember = "text";
                grpbase.Controls.Add(c);
            }
            this.taxrate.Enabled = false;
            // 客户属性: the flags and the 22 type boxes
            GroupBox grpflag = new GroupBox { Text = "客户属性", Dock = DockStyle.Top, Height = 100 };
            object[] flags = { "重点关注", isFocuson = new CheckBoxX(), "黑名单", isblacklist = new CheckBoxX(), "直接客户", isstraightcust = new CheckBoxX(), "国外分支", isforeinbranch = new CheckBoxX(),
                "应收客户", isreceivecust = new CheckBoxX(), "应付客户", ispaycust = new CheckBoxX(), "共享资料", issharedata = new CheckBoxX(), "含税", cbtax = new CheckBoxX(),
                "类型1", cbtype1 = new CheckBoxX(), "类型2", cbtype2 = new CheckBoxX(), "类型3", cbtype3 = new CheckBoxX(), "类型4", cbtype4 = new CheckBoxX(), "类型5", cbtype5 = new CheckBoxX(),
                "类型6", cbtype6 = new CheckBoxX(), "类型7", cbtype7 = new CheckBoxX(), "类型8", cbtype8 = new CheckBoxX(), "类型9", cbtype9 = new CheckBoxX(), "类型10", cbtype10 = new CheckBoxX(),
                "类型11", cbtype11 = new CheckBoxX(), "类型12", cbtype12 = new CheckBoxX(), "类型13", cbtype13 = new CheckBoxX(), "类型14", cbtype14 = new CheckBoxX(), "类型15", cbtype15 = new CheckBoxX(),
                "类型16", cbtype16 = new CheckBoxX(), "类型17", cbtype17 = new CheckBoxX(), "类型18", cbtype18 = new CheckBoxX(), "类型19", cbtype19 = new CheckBoxX(), "类型20", cbtype20 = new CheckBoxX(),
                "类型21", cbtype21 = new CheckBoxX(), "类型22", cbtype22 = new CheckBoxX() };
            for (int i = 0; i < flags.Length / 2; i++)
            {
                CheckBoxX c = (CheckBoxX)flags[2 * i + 1];
                c.Text = (string)flags[2 * i];
                c.Location = new Point(12 + i % 10 * 98, 20 + i / 10 * 25);
                c.Size = new Size(95, 22);
                grpflag.Controls.Add(c);
            }
            this.cbtax.CheckedChanged += new System.EventHandler(this.cbtax_CheckedChanged);
            // one tab per child grid
            System.Windows.Forms.TabControl tabchild = new System.Windows.Forms.TabControl { Dock = DockStyle.Fill };
            tabchild.TabPages.Add(ChildPage("联系人", dgvBase2 = new DgvBase(), pager2 = new Pager()));
            tabchild.TabPages.Add(ChildPage("银行帐户", dgvAccount = new DgvBase(), null, btnaddaccount = new ButtonX(), btndelaccount = new ButtonX()));
            tabchild.TabPages.Add(ChildPage("单位", dgvBaseunit = new DgvBase(), pagerunit = new Pager(), btnaddunit = new ButtonX(), btndelunit = new ButtonX()));
            tabchild.TabPages.Add(ChildPage("支付方式", dgvBasepay = new DgvBase(), pagerpay = new Pager(), btnaddpay = new ButtonX(), btndelpay = new ButtonX()));
            tabchild.TabPages.Add(ChildPage("装货地址", dgvBaseload = new DgvBase(), pagerload = new Pager(), btnaddload = new ButtonX(), btndelload = new ButtonX()));
            this.dgvBase2.ContextMenuStrip = new ContextMenuStrip(this.components);
            this.dgvBase2.ContextMenuStrip.Items.AddRange(new ToolStripItem[] { itemadd = new ToolStripMenuItem("添加"), itemdel = new ToolStripMenuItem("删除") });
            this.itemadd.Click += new System.EventHandler(this.itemadd_Click);
            this.itemdel.Click += new System.EventHandler(this.itemdel_Click);
            this.dgvBase2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvBase2_CellMouseDoubleClick);
            this.dgvAccount.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvAccount_CellDoubleClick);
            this.dgvBaseunit.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvBaseunit_CellDoubleClick);
            this.dgvBasepay.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvBasepay_CellDoubleClick);
            this.dgvBaseload.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvBaseload_CellDoubleClick);
            this.pager2.EventPaging += new EventPagingHandler(this.pager2_EventPaging);
            this.pagerunit.EventPaging += new EventPagingHandler(this.pagerunit_EventPaging);
            this.pagerpay.EventPaging += new EventPagingHandler(this.pagerpay_EventPaging);
            this.pagerload.EventPaging += new EventPagingHandler(this.pagerload_EventPaging);
            this.btnaddaccount.Click += new System.EventHandler(this.btnaddaccount_Click);
            this.btndelaccount.Click += new System.EventHandler(this.btndelaccount_Click);
            this.btnaddunit.Click += new System.EventHandler(this.btnaddunit_Click);
            this.btndelunit.Click += new System.EventHandler(this.btndelunit_Click);
            this.btnaddpay.Click += new System.EventHandler(this.btnaddpay_Click);
            this.btndelpay.Click += new System.EventHandler(this.btndelpay_Click);
            this.btnaddload.Click += new System.EventHandler(this.btnaddload_Click);
            this.btndelload.Click += new System.EventHandler(this.btndelload_Click);
            // 保存 / 取消
            FlowLayoutPanel pnlbottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            pnlbottom.Controls.Add(btncancel = new ButtonX { Text = "取消" });
            pnlbottom.Controls.Add(btnsave = new ButtonX { Text = "保存" });
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);

            this.Controls.Add(tabchild);
            this.Controls.Add(grpflag);
            this.Controls.Add(grpbase);
            this.Controls.Add(pnlbottom);
            this.ClientSize = new Size(1020, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "客户管理";
            this.Load += new System.EventHandler(this.CustomerManageFrm_Load);
        }

        // A tab page: the grid, its pager underneath and its add/delete buttons above.
        private static TabPage ChildPage(string text, DgvBase dgv, Pager pager, ButtonX btnadd = null, ButtonX btndel = null)
        {
            TabPage page = new TabPage(text);
            dgv.Dock = DockStyle.Fill;
            page.Controls.Add(dgv);
            if (pager != null)
            {
                pager.Dock = DockStyle.Bottom;
                pager.Height = 28;
                page.Controls.Add(pager);
            }
            if (btnadd != null)
            {
                FlowLayoutPanel pnl = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
                pnl.Controls.Add(btnadd);
                pnl.Controls.Add(btndel);
                btnadd.Text = "添加";
                btndel.Text = "删除";
                page.Controls.Add(pnl);
            }
            return page;
        }
    }
}
