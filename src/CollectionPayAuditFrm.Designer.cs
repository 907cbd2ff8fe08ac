using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.sky.MyControl;

namespace cn.tordelix.sky
{
    // 布局：审核(tabItem1)、核销(tabItem3)、核销记录(tabItem2)三个页签
    partial class CollectionPayAuditFrm
    {
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabItem tabItem1, tabItem2, tabItem3;
        private DgvBase dgvBase1, dgvBase2, dgvBase3, dgvBase4, dgvBase5, dgvBase6;
        private Pager pager1, pager2, pager3;
        private ComboBoxEx op_offcurrency, op_settlemethod, op_payaccount, trans_code, cbdate, cbfb;
        private TextBoxX op_setdate, offtax, op_nooff, taxes, total, fina_expenses, exch_gains, remarks, txtdate, txtserial,
            textBoxX1, textBoxX2, textBoxX3, textBoxX4, textBoxX5, textBoxX6, textBoxX7, textBoxX11, textBoxX14;
        private RadioButton rdo0, rdo1, rdo2, rdoall, radioButton5, radioButton6, radioButton8;
        private CheckBoxX checkBoxX1;
        private ButtonX btnaudit, btnnoaudit, btnallaudit, btnallno, btnrefuse, btnfac, buttonX5, buttonX9, buttonX10, buttonX11, buttonX1, buttonX2, btnfind;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new DevComponents.DotNetBar.TabControl { Dock = DockStyle.Fill, Name = "tabControl1" };
            Panel top = new Panel { Dock = DockStyle.Top, Height = 30 };
            btnfind = AddButton(top, "btnfind", "高级查询", 4, 3, btnfind_Click);
            TabControlPanel p1 = AddTab(ref tabItem1, "tabItem1", "应付审核"), p2 = AddTab(ref tabItem3, "tabItem3", "应付核销"), p3 = AddTab(ref tabItem2, "tabItem2", "核销记录");

            // 审核
            Panel q1 = AddBar(p1, 62);
            rdo0 = AddRadio(q1, "rdo0", "未审", 4, true); rdo1 = AddRadio(q1, "rdo1", "已审", 64, false); rdo2 = AddRadio(q1, "rdo2", "拒绝", 124, false); rdoall = AddRadio(q1, "rdoall", "全部", 184, false);
            foreach (RadioButton r in new[] { rdo0, rdo1, rdo2, rdoall }) r.CheckedChanged += rdo1_CheckedChanged;
            txtserial = AddText(q1, "txtserial", "流水号", 290, 4, 100); txtserial.KeyDown += txtserial_KeyDown;
            textBoxX2 = AddText(q1, "textBoxX2", "提单号", 440, 4, 100); textBoxX2.KeyDown += textBoxX2_KeyDown;
            textBoxX3 = AddText(q1, "textBoxX3", "封条号", 590, 4, 100); textBoxX3.KeyDown += textBoxX3_KeyDown;
            textBoxX4 = AddText(q1, "textBoxX4", "箱号", 730, 4, 100); textBoxX4.KeyDown += textBoxX4_KeyDown;
            cbdate = AddCombo(q1, "cbdate", "日期", 870, 4, 90, false);
            cbdate.Items.AddRange(new object[] { "开船日期", "到港日期", "操作日期", "订舱日期", "截关日期", "装货日期", "出仓日期", "进仓日期", "委托报关日期" });
            cbdate.SelectedIndexChanged += cbdate_SelectedIndexChanged;
            cbfb = AddCombo(q1, "cbfb", "", 965, 4, 45, false); cbfb.Items.AddRange(new object[] { "前", "后" });
            txtdate = AddText(q1, "txtdate", "", 1015, 4, 40); txtdate.KeyDown += txtdate_KeyDown;
            btnaudit = AddButton(q1, "btnaudit", "审核", 4, 32, btnaudit_Click); btnnoaudit = AddButton(q1, "btnnoaudit", "反审核", 84, 32, btnnoaudit_Click);
            btnallaudit = AddButton(q1, "btnallaudit", "全部审核", 164, 32, btnallaudit_Click); btnallno = AddButton(q1, "btnallno", "全部反审", 244, 32, btnallno_Click);
            btnrefuse = AddButton(q1, "btnrefuse", "拒绝", 324, 32, btnrefuse_Click); btnfac = AddButton(q1, "btnfac", "生成对账单", 404, 32, btnfac_Click);
            buttonX5 = AddButton(q1, "buttonX5", "取消对账单", 484, 32, buttonX5_Click);
            dgvBase2 = AddGrid(p1, "dgvBase2", DockStyle.Fill, true); pager1 = AddPager(p1, "pager1", pager1_EventPaging);
            dgvBase1 = AddGrid(p1, "dgvBase1", DockStyle.Left, true); dgvBase1.CellMouseClick += dgvBase1_CellMouseClick;

            // 核销
            Panel q2 = AddBar(p2, 90);
            op_offcurrency = AddCombo(q2, "op_offcurrency", "核销币种", 60, 4, 70, true); op_offcurrency.SelectedIndexChanged += comboBoxEx4_SelectedIndexChanged;
            offtax = AddText(q2, "offtax", "本位币汇率", 210, 4, 60); offtax.Leave += offtax_Leave;
            op_settlemethod = AddCombo(q2, "op_settlemethod", "结算方式", 330, 4, 80, true);
            op_payaccount = AddCombo(q2, "op_payaccount", "银行账户", 470, 4, 130, true);
            trans_code = AddCombo(q2, "trans_code", "交易代码", 660, 4, 80, true);
            op_setdate = AddText(q2, "op_setdate", "核销日期", 800, 4, 90);
            op_nooff = AddText(q2, "op_nooff", "核销金额", 60, 32, 70); taxes = AddText(q2, "taxes", "税金", 190, 32, 60); taxes.TextChanged += taxes_TextChanged; op_nooff.TextChanged += taxes_TextChanged;
            total = AddText(q2, "total", "含税合计", 310, 32, 70); fina_expenses = AddText(q2, "fina_expenses", "财务费用", 440, 32, 60);
            exch_gains = AddText(q2, "exch_gains", "汇兑损益", 560, 32, 60); remarks = AddText(q2, "remarks", "备注", 660, 32, 230);
            textBoxX1 = AddText(q2, "textBoxX1", "流水号", 60, 60, 90); textBoxX1.KeyDown += textBoxX1_KeyDown;
            textBoxX5 = AddText(q2, "textBoxX5", "提单号", 210, 60, 90); textBoxX5.KeyDown += textBoxX5_KeyDown;
            textBoxX6 = AddText(q2, "textBoxX6", "封条号", 360, 60, 90); textBoxX6.KeyDown += textBoxX6_KeyDown;
            textBoxX7 = AddText(q2, "textBoxX7", "对账单号", 510, 60, 90); textBoxX7.KeyDown += textBoxX7_KeyDown;
            checkBoxX1 = new CheckBoxX { Name = "checkBoxX1", Text = "全选", Location = new Point(610, 60), Width = 60 }; checkBoxX1.CheckedChanged += checkBoxX1_CheckedChanged; q2.Controls.Add(checkBoxX1);
            buttonX9 = AddButton(q2, "buttonX9", "核销", 680, 58, buttonX9_Click); buttonX10 = AddButton(q2, "buttonX10", "往来对冲", 760, 58, buttonX10_Click);
            dgvBase5 = AddGrid(p2, "dgvBase5", DockStyle.Fill, false); pager2 = AddPager(p2, "pager2", pager2_EventPaging);
            dgvBase5.CellClick += dgvBase5_CellClick; dgvBase5.CellEndEdit += dgvBase5_CellEndEdit; dgvBase5.CellContentClick += dgvBase5_CellContentClick;
            dgvBase5.CellValueChanged += dgvBase5_CellValueChanged; dgvBase5.DataError += dgvBase5_DataError;
            dgvBase6 = AddGrid(p2, "dgvBase6", DockStyle.Left, true); dgvBase6.CellMouseClick += dgvBase6_CellMouseClick;

            // 核销记录
            Panel q3 = AddBar(p3, 30);
            radioButton5 = AddRadio(q3, "radioButton5", "全部", 4, true); radioButton8 = AddRadio(q3, "radioButton8", "未审", 64, false); radioButton6 = AddRadio(q3, "radioButton6", "已审", 124, false);
            radioButton5.CheckedChanged += radioButton5_CheckedChanged; radioButton8.CheckedChanged += radioButton8_CheckedChanged; radioButton6.CheckedChanged += radioButton6_CheckedChanged;
            textBoxX11 = AddText(q3, "textBoxX11", "流水号", 250, 4, 100); textBoxX11.KeyDown += textBoxX11_KeyDown;
            textBoxX14 = AddText(q3, "textBoxX14", "结算对象", 420, 4, 100); textBoxX14.KeyDown += textBoxX14_KeyDown;
            buttonX1 = AddButton(q3, "buttonX1", "审核", 540, 2, buttonX1_Click); buttonX2 = AddButton(q3, "buttonX2", "反审核", 620, 2, buttonX2_Click);
            buttonX11 = AddButton(q3, "buttonX11", "取消核销", 700, 2, buttonX11_Click);
            dgvBase3 = AddGrid(p3, "dgvBase3", DockStyle.Fill, true); dgvBase3.CellMouseClick += dgvBase3_CellMouseClick;
            pager3 = AddPager(p3, "pager3", pager3_EventPaging);
            dgvBase4 = AddGrid(p3, "dgvBase4", DockStyle.Bottom, true); dgvBase4.Height = 200;

            foreach (Panel q in new[] { q1, q2, q3 }) q.SendToBack();
            foreach (TabControlPanel p in new[] { p3, p2, p1 }) tabControl1.Controls.Add(p);
            tabControl1.Tabs.Add(tabItem1); tabControl1.Tabs.Add(tabItem3); tabControl1.Tabs.Add(tabItem2);
            tabControl1.SelectedTabIndex = 0;
            tabControl1.SelectedTabChanged += tabControl1_SelectedTabChanged;
            ClientSize = new Size(1200, 700);
            Controls.Add(tabControl1);
            Controls.Add(top);
            Name = "CollectionPayAuditFrm";
            Text = "应付对账";
            Load += CollectionPayAuditFrm_Load;
        }

        private TabControlPanel AddTab(ref TabItem item, string name, string text)
        {
            TabControlPanel p = new TabControlPanel { Dock = DockStyle.Fill, Name = name + "Panel" };
            item = new TabItem(components) { Name = name, Text = text, AttachedControl = p };
            p.TabItem = item;
            return p;
        }

        private static Panel AddBar(Control parent, int height)
        {
            Panel p = new Panel { Dock = DockStyle.Top, Height = height };
            parent.Controls.Add(p);
            return p;
        }

        private static DgvBase AddGrid(Control parent, string name, DockStyle dock, bool readOnly)
        {
            DgvBase g = new DgvBase { Name = name, Dock = dock, ReadOnly = readOnly, Width = 260, AllowUserToAddRows = false };
            parent.Controls.Add(g);
            if (dock == DockStyle.Fill) g.BringToFront();
            return g;
        }

        private static Pager AddPager(Control parent, string name, EventPagingHandler paging)
        {
            Pager p = new Pager { Name = name, Dock = DockStyle.Bottom, Height = 28 };
            p.EventPaging += paging;
            parent.Controls.Add(p);
            return p;
        }

        private static void AddLabel(Control parent, string text, int x, int y)
        {
            if (text != "") parent.Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(x - 4 - TextRenderer.MeasureText(text, parent.Font).Width, y + 3) });
        }

        private static TextBoxX AddText(Control parent, string name, string label, int x, int y, int width)
        {
            AddLabel(parent, label, x, y);
            TextBoxX t = new TextBoxX { Name = name, Location = new Point(x, y), Width = width };
            parent.Controls.Add(t);
            return t;
        }

        private static ComboBoxEx AddCombo(Control parent, string name, string label, int x, int y, int width, bool items)
        {
            AddLabel(parent, label, x, y);
            ComboBoxEx c = new ComboBoxEx { Name = name, Location = new Point(x, y), Width = width, DropDownStyle = items ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
            if (items) c.DisplayMember = "text";
            parent.Controls.Add(c);
            return c;
        }

        private static RadioButton AddRadio(Control parent, string name, string text, int x, bool check)
        {
            RadioButton r = new RadioButton { Name = name, Text = text, Location = new Point(x, 4), Width = 56, Checked = check };
            parent.Controls.Add(r);
            return r;
        }

        private static ButtonX AddButton(Control parent, string name, string text, int x, int y, System.EventHandler click)
        {
            ButtonX b = new ButtonX { Name = name, Text = text, Location = new Point(x, y), Width = 76 };
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }
    }
}
