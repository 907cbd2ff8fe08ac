using System;
using DevComponents.DotNetBar.Metro;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;

namespace cn.tordelix.sky
{
    public partial class AirworkContractFrm : FormBase
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBoxDropDown1 = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.textBoxDropDown2 = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvBase1 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.pager1 = new cn.tordelix.sky.MyControl.Pager();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdoall = new System.Windows.Forms.RadioButton();
            this.rdodeal = new System.Windows.Forms.RadioButton();
            this.rdonodeal = new System.Windows.Forms.RadioButton();
            this.cbbusi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbentrust = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtworkno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.txtserial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvBase3 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rmb4 = new DevComponents.DotNetBar.LabelX();
            this.eur4 = new DevComponents.DotNetBar.LabelX();
            this.hkd4 = new DevComponents.DotNetBar.LabelX();
            this.usd4 = new DevComponents.DotNetBar.LabelX();
            this.rmb3 = new DevComponents.DotNetBar.LabelX();
            this.eur3 = new DevComponents.DotNetBar.LabelX();
            this.hkd3 = new DevComponents.DotNetBar.LabelX();
            this.usd3 = new DevComponents.DotNetBar.LabelX();
            this.labelX75 = new DevComponents.DotNetBar.LabelX();
            this.labelX72 = new DevComponents.DotNetBar.LabelX();
            this.panel11 = new System.Windows.Forms.Panel();
            this.usd2 = new DevComponents.DotNetBar.LabelX();
            this.rmb2 = new DevComponents.DotNetBar.LabelX();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.eur2 = new DevComponents.DotNetBar.LabelX();
            this.labelX92 = new DevComponents.DotNetBar.LabelX();
            this.hkd2 = new DevComponents.DotNetBar.LabelX();
            this.usd1 = new DevComponents.DotNetBar.LabelX();
            this.hkd1 = new DevComponents.DotNetBar.LabelX();
            this.rmb1 = new DevComponents.DotNetBar.LabelX();
            this.eur1 = new DevComponents.DotNetBar.LabelX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblprofit = new DevComponents.DotNetBar.LabelX();
            this.btnpaydefault = new DevComponents.DotNetBar.ButtonX();
            this.btnpaydel = new DevComponents.DotNetBar.ButtonX();
            this.btnpayadd = new DevComponents.DotNetBar.ButtonX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvBase2 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btncopy = new DevComponents.DotNetBar.ButtonX();
            this.btnreceivedefault = new DevComponents.DotNetBar.ButtonX();
            this.btnreceivedel = new DevComponents.DotNetBar.ButtonX();
            this.btnreceiveadd = new DevComponents.DotNetBar.ButtonX();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.entrustunit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.consignorman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.ordersdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnbroker = new DevComponents.DotNetBar.ButtonX();
            this.ctmdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.audittime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.customerbroker = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.declare_method = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.customertel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customercontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customerfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.auditer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.auditstate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cardetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.loadtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.carmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.carname = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.loadunit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.loadtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cartel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.loadaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.loadcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.carcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.loadfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.carfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX14 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.bookdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.arriveportdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.offcontacttime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.leaveportdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.transport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bookproxy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.askorder_demand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.flight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.airvoyage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.trantel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.booktel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.trancontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tranfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.lablecontact = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.packtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.destinationport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.changeport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.loadport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.volumn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.routeweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.entrustdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.packcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.goodsname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ticket_demand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.businesstype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticefile = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticemarketmanage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticemarket = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticeoper = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.business = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.consignor = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.consignortel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.consignorfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contracttel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contractfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.dealstate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contractno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnlast = new DevComponents.DotNetBar.ButtonX();
            this.btnnext = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btnresh = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).BeginInit();
            this.pager1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ordersdate)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.audittime)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadtime)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arriveportdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offcontacttime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaveportdate)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDropDown1
            // 
            // 
            // 
            // 
            this.textBoxDropDown1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxDropDown1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.textBoxDropDown1.BackgroundStyle.Class = "TextBoxBorder";
            this.textBoxDropDown1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDropDown1.ButtonDropDown.Visible = true;
            this.textBoxDropDown1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.textBoxDropDown1.Location = new System.Drawing.Point(321, 28);
            this.textBoxDropDown1.Name = "textBoxDropDown1";
            this.textBoxDropDown1.Size = new System.Drawing.Size(129, 21);
            this.textBoxDropDown1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.textBoxDropDown1.TabIndex = 4;
            this.textBoxDropDown1.Text = "";
            this.textBoxDropDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // textBoxDropDown2
            // 
            // 
            // 
            // 
            this.textBoxDropDown2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.textBoxDropDown2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.textBoxDropDown2.BackgroundStyle.Class = "TextBoxBorder";
            this.textBoxDropDown2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxDropDown2.ButtonDropDown.Visible = true;
            this.textBoxDropDown2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.textBoxDropDown2.Location = new System.Drawing.Point(538, 28);
            this.textBoxDropDown2.Name = "textBoxDropDown2";
            this.textBoxDropDown2.Size = new System.Drawing.Size(129, 21);
            this.textBoxDropDown2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.textBoxDropDown2.TabIndex = 4;
            this.textBoxDropDown2.Text = "";
            this.textBoxDropDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1136, 862);
            this.tabControl1.TabIndex = 24;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgvBase1);
            this.tabControlPanel1.Controls.Add(this.pager1);
            this.tabControlPanel1.Controls.Add(this.panel5);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1136, 836);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dgvBase1
            // 
            this.dgvBase1.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase1.Location = new System.Drawing.Point(1, 30);
            this.dgvBase1.Name = "dgvBase1";
            this.dgvBase1.RowTemplate.Height = 23;
            this.dgvBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase1.Size = new System.Drawing.Size(1134, 775);
            this.dgvBase1.TabIndex = 49;
            this.dgvBase1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase1_CellDoubleClick);
            this.dgvBase1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase1_CellClick);
            // 
            // pager1
            // 
            this.pager1.Controls.Add(this.bindingNavigator);
            this.pager1.Controls.Add(this.bindingNavigator1);
            this.pager1.Controls.Add(this.bindingNavigator2);
            this.pager1.Controls.Add(this.bindingNavigator3);
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.Location = new System.Drawing.Point(1, 805);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(1134, 30);
            this.pager1.SortType = 0;
            this.pager1.TabIndex = 48;
            this.pager1.EventPaging += new cn.tordelix.sky.MyControl.EventPagingHandler(this.pager1_EventPaging);
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator.Size = new System.Drawing.Size(1134, 30);
            this.bindingNavigator.TabIndex = 0;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator1.Size = new System.Drawing.Size(1134, 30);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator2.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator2.Size = new System.Drawing.Size(1134, 30);
            this.bindingNavigator2.TabIndex = 0;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // bindingNavigator3
            // 
            this.bindingNavigator3.AddNewItem = null;
            this.bindingNavigator3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.bindingNavigator3.CountItem = null;
            this.bindingNavigator3.DeleteItem = null;
            this.bindingNavigator3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator3.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator3.MoveFirstItem = null;
            this.bindingNavigator3.MoveLastItem = null;
            this.bindingNavigator3.MoveNextItem = null;
            this.bindingNavigator3.MovePreviousItem = null;
            this.bindingNavigator3.Name = "bindingNavigator3";
            this.bindingNavigator3.PositionItem = null;
            this.bindingNavigator3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator3.Size = new System.Drawing.Size(1134, 30);
            this.bindingNavigator3.TabIndex = 0;
            this.bindingNavigator3.Text = "bindingNavigator3";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.rdoall);
            this.panel5.Controls.Add(this.rdodeal);
            this.panel5.Controls.Add(this.rdonodeal);
            this.panel5.Controls.Add(this.cbbusi);
            this.panel5.Controls.Add(this.cbentrust);
            this.panel5.Controls.Add(this.txtworkno);
            this.panel5.Controls.Add(this.labelX30);
            this.panel5.Controls.Add(this.labelX59);
            this.panel5.Controls.Add(this.labelX64);
            this.panel5.Controls.Add(this.txtserial);
            this.panel5.Controls.Add(this.labelX66);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1134, 29);
            this.panel5.TabIndex = 46;
            // 
            // rdoall
            // 
            this.rdoall.AutoSize = true;
            this.rdoall.Location = new System.Drawing.Point(139, 6);
            this.rdoall.Name = "rdoall";
            this.rdoall.Size = new System.Drawing.Size(47, 16);
            this.rdoall.TabIndex = 56;
            this.rdoall.Text = "全部";
            this.rdoall.UseVisualStyleBackColor = true;
            // 
            // rdodeal
            // 
            this.rdodeal.AutoSize = true;
            this.rdodeal.Location = new System.Drawing.Point(74, 6);
            this.rdodeal.Name = "rdodeal";
            this.rdodeal.Size = new System.Drawing.Size(59, 16);
            this.rdodeal.TabIndex = 55;
            this.rdodeal.Text = "已处理";
            this.rdodeal.UseVisualStyleBackColor = true;
            this.rdodeal.CheckedChanged += new System.EventHandler(this.rdonodeal_CheckedChanged);
            // 
            // rdonodeal
            // 
            this.rdonodeal.AutoSize = true;
            this.rdonodeal.Checked = true;
            this.rdonodeal.Location = new System.Drawing.Point(9, 6);
            this.rdonodeal.Name = "rdonodeal";
            this.rdonodeal.Size = new System.Drawing.Size(59, 16);
            this.rdonodeal.TabIndex = 54;
            this.rdonodeal.TabStop = true;
            this.rdonodeal.Text = "未处理";
            this.rdonodeal.UseVisualStyleBackColor = true;
            this.rdonodeal.CheckedChanged += new System.EventHandler(this.rdonodeal_CheckedChanged);
            // 
            // cbbusi
            // 
            this.cbbusi.DisplayMember = "Text";
            this.cbbusi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbusi.FormattingEnabled = true;
            this.cbbusi.ItemHeight = 15;
            this.cbbusi.Location = new System.Drawing.Point(616, 5);
            this.cbbusi.Name = "cbbusi";
            this.cbbusi.Size = new System.Drawing.Size(108, 21);
            this.cbbusi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbusi.TabIndex = 53;
            this.cbbusi.SelectedIndexChanged += new System.EventHandler(this.cbbusi_SelectedIndexChanged);
            // 
            // cbentrust
            // 
            this.cbentrust.DisplayMember = "Text";
            this.cbentrust.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbentrust.FormattingEnabled = true;
            this.cbentrust.ItemHeight = 15;
            this.cbentrust.Location = new System.Drawing.Point(453, 6);
            this.cbentrust.Name = "cbentrust";
            this.cbentrust.Size = new System.Drawing.Size(108, 21);
            this.cbentrust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbentrust.TabIndex = 52;
            this.cbentrust.SelectedIndexChanged += new System.EventHandler(this.cbentrust_SelectedIndexChanged);
            // 
            // txtworkno
            // 
            // 
            // 
            // 
            this.txtworkno.Border.Class = "TextBoxBorder";
            this.txtworkno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtworkno.Location = new System.Drawing.Point(799, 5);
            this.txtworkno.Name = "txtworkno";
            this.txtworkno.Size = new System.Drawing.Size(117, 21);
            this.txtworkno.TabIndex = 51;
            this.txtworkno.Leave += new System.EventHandler(this.txtworkno_Leave);
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(736, 6);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(57, 23);
            this.labelX30.TabIndex = 50;
            this.labelX30.Text = "业务单号";
            // 
            // labelX59
            // 
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(567, 6);
            this.labelX59.Name = "labelX59";
            this.labelX59.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX59.Size = new System.Drawing.Size(44, 23);
            this.labelX59.TabIndex = 48;
            this.labelX59.Text = "业务员";
            // 
            // labelX64
            // 
            this.labelX64.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(390, 5);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(57, 23);
            this.labelX64.TabIndex = 49;
            this.labelX64.Text = "委托单位";
            // 
            // txtserial
            // 
            // 
            // 
            // 
            this.txtserial.Border.Class = "TextBoxBorder";
            this.txtserial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtserial.Location = new System.Drawing.Point(256, 5);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new System.Drawing.Size(109, 21);
            this.txtserial.TabIndex = 47;
            this.txtserial.Leave += new System.EventHandler(this.txtserial_Leave);
            // 
            // labelX66
            // 
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(208, 5);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(45, 23);
            this.labelX66.TabIndex = 46;
            this.labelX66.Text = "流水号";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "基本资料列表";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.dgvBase3);
            this.tabControlPanel2.Controls.Add(this.panel10);
            this.tabControlPanel2.Controls.Add(this.panel4);
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1136, 836);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // dgvBase3
            // 
            this.dgvBase3.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBase3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase3.Location = new System.Drawing.Point(1, 742);
            this.dgvBase3.Name = "dgvBase3";
            this.dgvBase3.RowTemplate.Height = 23;
            this.dgvBase3.Size = new System.Drawing.Size(1117, 150);
            this.dgvBase3.TabIndex = 323;
            this.dgvBase3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellEndEdit);
            this.dgvBase3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellClick);
            this.dgvBase3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase3_DataError);
            this.dgvBase3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase3_Scroll);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Controls.Add(this.rmb4);
            this.panel10.Controls.Add(this.eur4);
            this.panel10.Controls.Add(this.hkd4);
            this.panel10.Controls.Add(this.usd4);
            this.panel10.Controls.Add(this.rmb3);
            this.panel10.Controls.Add(this.eur3);
            this.panel10.Controls.Add(this.hkd3);
            this.panel10.Controls.Add(this.usd3);
            this.panel10.Controls.Add(this.labelX75);
            this.panel10.Controls.Add(this.labelX72);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(1, 892);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1117, 41);
            this.panel10.TabIndex = 322;
            // 
            // rmb4
            // 
            this.rmb4.AutoSize = true;
            this.rmb4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb4.Location = new System.Drawing.Point(490, 22);
            this.rmb4.Name = "rmb4";
            this.rmb4.Size = new System.Drawing.Size(50, 16);
            this.rmb4.TabIndex = 607;
            this.rmb4.Text = "RMB0.00";
            this.rmb4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // eur4
            // 
            this.eur4.AutoSize = true;
            this.eur4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.eur4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eur4.Location = new System.Drawing.Point(402, 22);
            this.eur4.Name = "eur4";
            this.eur4.Size = new System.Drawing.Size(50, 16);
            this.eur4.TabIndex = 606;
            this.eur4.Text = "EUR0.00";
            this.eur4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd4
            // 
            this.hkd4.AutoSize = true;
            this.hkd4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd4.Location = new System.Drawing.Point(314, 22);
            this.hkd4.Name = "hkd4";
            this.hkd4.Size = new System.Drawing.Size(50, 16);
            this.hkd4.TabIndex = 605;
            this.hkd4.Text = "HKD0.00";
            this.hkd4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // usd4
            // 
            this.usd4.AutoSize = true;
            this.usd4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd4.Location = new System.Drawing.Point(230, 22);
            this.usd4.Name = "usd4";
            this.usd4.Size = new System.Drawing.Size(50, 16);
            this.usd4.TabIndex = 604;
            this.usd4.Text = "USD0.00";
            this.usd4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rmb3
            // 
            this.rmb3.AutoSize = true;
            this.rmb3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb3.Location = new System.Drawing.Point(490, 4);
            this.rmb3.Name = "rmb3";
            this.rmb3.Size = new System.Drawing.Size(50, 16);
            this.rmb3.TabIndex = 603;
            this.rmb3.Text = "RMB0.00";
            this.rmb3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // eur3
            // 
            this.eur3.AutoSize = true;
            this.eur3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.eur3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eur3.Location = new System.Drawing.Point(402, 4);
            this.eur3.Name = "eur3";
            this.eur3.Size = new System.Drawing.Size(50, 16);
            this.eur3.TabIndex = 602;
            this.eur3.Text = "EUR0.00";
            this.eur3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd3
            // 
            this.hkd3.AutoSize = true;
            this.hkd3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd3.Location = new System.Drawing.Point(314, 4);
            this.hkd3.Name = "hkd3";
            this.hkd3.Size = new System.Drawing.Size(50, 16);
            this.hkd3.TabIndex = 601;
            this.hkd3.Text = "HKD0.00";
            this.hkd3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // usd3
            // 
            this.usd3.AutoSize = true;
            this.usd3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd3.Location = new System.Drawing.Point(230, 4);
            this.usd3.Name = "usd3";
            this.usd3.Size = new System.Drawing.Size(50, 16);
            this.usd3.TabIndex = 600;
            this.usd3.Text = "USD0.00";
            this.usd3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX75
            // 
            this.labelX75.AutoSize = true;
            this.labelX75.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX75.Location = new System.Drawing.Point(145, 20);
            this.labelX75.Name = "labelX75";
            this.labelX75.Size = new System.Drawing.Size(62, 18);
            this.labelX75.TabIndex = 599;
            this.labelX75.Text = "含税合计:";
            this.labelX75.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX72
            // 
            this.labelX72.AutoSize = true;
            this.labelX72.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX72.Location = new System.Drawing.Point(170, 3);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(37, 18);
            this.labelX72.TabIndex = 598;
            this.labelX72.Text = "小计:";
            this.labelX72.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.lblprofit);
            this.panel4.Controls.Add(this.btnpaydefault);
            this.panel4.Controls.Add(this.btnpaydel);
            this.panel4.Controls.Add(this.btnpayadd);
            this.panel4.Controls.Add(this.labelX69);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 677);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1117, 65);
            this.panel4.TabIndex = 321;
            // 
            // usd2
            // 
            this.usd2.AutoSize = true;
            this.usd2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd2.Location = new System.Drawing.Point(96, 20);
            this.usd2.Name = "usd2";
            this.usd2.Size = new System.Drawing.Size(50, 16);
            this.usd2.TabIndex = 614;
            this.usd2.Text = "USD0.00";
            this.usd2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rmb2
            // 
            this.rmb2.AutoSize = true;
            this.rmb2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb2.Location = new System.Drawing.Point(356, 20);
            this.rmb2.Name = "rmb2";
            this.rmb2.Size = new System.Drawing.Size(50, 16);
            this.rmb2.TabIndex = 617;
            this.rmb2.Text = "RMB0.00";
            this.rmb2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX93
            // 
            this.labelX93.AutoSize = true;
            this.labelX93.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.Location = new System.Drawing.Point(36, 1);
            this.labelX93.Name = "labelX93";
            this.labelX93.Size = new System.Drawing.Size(37, 18);
            this.labelX93.TabIndex = 608;
            this.labelX93.Text = "小计:";
            this.labelX93.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // eur2
            // 
            this.eur2.AutoSize = true;
            this.eur2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.eur2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eur2.Location = new System.Drawing.Point(268, 20);
            this.eur2.Name = "eur2";
            this.eur2.Size = new System.Drawing.Size(50, 16);
            this.eur2.TabIndex = 616;
            this.eur2.Text = "EUR0.00";
            this.eur2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX92
            // 
            this.labelX92.AutoSize = true;
            this.labelX92.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX92.Location = new System.Drawing.Point(11, 19);
            this.labelX92.Name = "labelX92";
            this.labelX92.Size = new System.Drawing.Size(62, 18);
            this.labelX92.TabIndex = 609;
            this.labelX92.Text = "含税合计:";
            this.labelX92.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd2
            // 
            this.hkd2.AutoSize = true;
            this.hkd2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd2.Location = new System.Drawing.Point(180, 20);
            this.hkd2.Name = "hkd2";
            this.hkd2.Size = new System.Drawing.Size(50, 16);
            this.hkd2.TabIndex = 615;
            this.hkd2.Text = "HKD0.00";
            this.hkd2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // usd1
            // 
            this.usd1.AutoSize = true;
            this.usd1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd1.Location = new System.Drawing.Point(96, 2);
            this.usd1.Name = "usd1";
            this.usd1.Size = new System.Drawing.Size(50, 16);
            this.usd1.TabIndex = 610;
            this.usd1.Text = "USD0.00";
            this.usd1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd1
            // 
            this.hkd1.AutoSize = true;
            this.hkd1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd1.Location = new System.Drawing.Point(180, 2);
            this.hkd1.Name = "hkd1";
            this.hkd1.Size = new System.Drawing.Size(50, 16);
            this.hkd1.TabIndex = 611;
            this.hkd1.Text = "HKD0.00";
            this.hkd1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rmb1
            // 
            this.rmb1.AutoSize = true;
            this.rmb1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb1.Location = new System.Drawing.Point(356, 2);
            this.rmb1.Name = "rmb1";
            this.rmb1.Size = new System.Drawing.Size(50, 16);
            this.rmb1.TabIndex = 613;
            this.rmb1.Text = "RMB0.00";
            this.rmb1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // eur1
            // 
            this.eur1.AutoSize = true;
            this.eur1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.eur1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eur1.Location = new System.Drawing.Point(268, 2);
            this.eur1.Name = "eur1";
            this.eur1.Size = new System.Drawing.Size(50, 16);
            this.eur1.TabIndex = 612;
            this.eur1.Text = "EUR0.00";
            this.eur1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblprofit
            // 
            this.lblprofit.AutoSize = true;
            this.lblprofit.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblprofit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblprofit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblprofit.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblprofit.Location = new System.Drawing.Point(559, 45);
            this.lblprofit.Name = "lblprofit";
            this.lblprofit.Size = new System.Drawing.Size(87, 18);
            this.lblprofit.TabIndex = 452;
            this.lblprofit.Text = "利润:未输应收";
            // 
            // btnpaydefault
            // 
            this.btnpaydefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpaydefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnpaydefault.Location = new System.Drawing.Point(452, 41);
            this.btnpaydefault.Name = "btnpaydefault";
            this.btnpaydefault.Size = new System.Drawing.Size(89, 23);
            this.btnpaydefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpaydefault.TabIndex = 319;
            this.btnpaydefault.Text = "取底价费用";
            this.btnpaydefault.Click += new System.EventHandler(this.btnpaydefault_Click);
            // 
            // btnpaydel
            // 
            this.btnpaydel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpaydel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnpaydel.Location = new System.Drawing.Point(371, 41);
            this.btnpaydel.Name = "btnpaydel";
            this.btnpaydel.Size = new System.Drawing.Size(75, 23);
            this.btnpaydel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpaydel.TabIndex = 320;
            this.btnpaydel.Text = "应付删除";
            this.btnpaydel.Click += new System.EventHandler(this.btnpaydel_Click);
            // 
            // btnpayadd
            // 
            this.btnpayadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpayadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnpayadd.Location = new System.Drawing.Point(290, 41);
            this.btnpayadd.Name = "btnpayadd";
            this.btnpayadd.Size = new System.Drawing.Size(75, 23);
            this.btnpayadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpayadd.TabIndex = 321;
            this.btnpayadd.Text = "应付增加";
            this.btnpayadd.Click += new System.EventHandler(this.btnpayadd_Click);
            // 
            // labelX69
            // 
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX69.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX69.Location = new System.Drawing.Point(3, 45);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(106, 20);
            this.labelX69.TabIndex = 318;
            this.labelX69.Text = "应付： ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvBase2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 493);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1117, 184);
            this.panel2.TabIndex = 308;
            // 
            // dgvBase2
            // 
            this.dgvBase2.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase2.Location = new System.Drawing.Point(0, 23);
            this.dgvBase2.Name = "dgvBase2";
            this.dgvBase2.RowTemplate.Height = 23;
            this.dgvBase2.Size = new System.Drawing.Size(1117, 161);
            this.dgvBase2.TabIndex = 311;
            this.dgvBase2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase2_Scroll);
            this.dgvBase2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellEndEdit);
            this.dgvBase2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellClick);
            this.dgvBase2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase2_DataError);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.btncopy);
            this.panel3.Controls.Add(this.btnreceivedefault);
            this.panel3.Controls.Add(this.btnreceivedel);
            this.panel3.Controls.Add(this.btnreceiveadd);
            this.panel3.Controls.Add(this.labelX68);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1117, 23);
            this.panel3.TabIndex = 310;
            // 
            // btncopy
            // 
            this.btncopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncopy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btncopy.Location = new System.Drawing.Point(543, 0);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(94, 23);
            this.btncopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncopy.TabIndex = 318;
            this.btncopy.Text = "应收复制到应付";
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btnreceivedefault
            // 
            this.btnreceivedefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceivedefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnreceivedefault.Location = new System.Drawing.Point(451, 0);
            this.btnreceivedefault.Name = "btnreceivedefault";
            this.btnreceivedefault.Size = new System.Drawing.Size(86, 23);
            this.btnreceivedefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceivedefault.TabIndex = 317;
            this.btnreceivedefault.Text = "取报价费用";
            this.btnreceivedefault.Click += new System.EventHandler(this.btnreceivedefault_Click);
            // 
            // btnreceivedel
            // 
            this.btnreceivedel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceivedel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnreceivedel.Location = new System.Drawing.Point(370, 0);
            this.btnreceivedel.Name = "btnreceivedel";
            this.btnreceivedel.Size = new System.Drawing.Size(75, 23);
            this.btnreceivedel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceivedel.TabIndex = 320;
            this.btnreceivedel.Text = "应收删除";
            this.btnreceivedel.Click += new System.EventHandler(this.btnreceivedel_Click);
            // 
            // btnreceiveadd
            // 
            this.btnreceiveadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceiveadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnreceiveadd.Location = new System.Drawing.Point(289, 0);
            this.btnreceiveadd.Name = "btnreceiveadd";
            this.btnreceiveadd.Size = new System.Drawing.Size(75, 23);
            this.btnreceiveadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceiveadd.TabIndex = 319;
            this.btnreceiveadd.Text = "应收增加";
            this.btnreceiveadd.Click += new System.EventHandler(this.btnreceiveadd_Click);
            // 
            // labelX68
            // 
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX68.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX68.Location = new System.Drawing.Point(4, 2);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(76, 18);
            this.labelX68.TabIndex = 308;
            this.labelX68.Text = "应收：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.entrustunit);
            this.panel1.Controls.Add(this.consignorman);
            this.panel1.Controls.Add(this.contract);
            this.panel1.Controls.Add(this.serialnumber);
            this.panel1.Controls.Add(this.labelX71);
            this.panel1.Controls.Add(this.ordersdate);
            this.panel1.Controls.Add(this.panel9);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.ticket_demand);
            this.panel1.Controls.Add(this.businesstype);
            this.panel1.Controls.Add(this.noticefile);
            this.panel1.Controls.Add(this.noticemarketmanage);
            this.panel1.Controls.Add(this.noticemarket);
            this.panel1.Controls.Add(this.noticeoper);
            this.panel1.Controls.Add(this.business);
            this.panel1.Controls.Add(this.consignor);
            this.panel1.Controls.Add(this.labelX5);
            this.panel1.Controls.Add(this.labelX14);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX13);
            this.panel1.Controls.Add(this.labelX16);
            this.panel1.Controls.Add(this.consignortel);
            this.panel1.Controls.Add(this.consignorfax);
            this.panel1.Controls.Add(this.contracttel);
            this.panel1.Controls.Add(this.contractfax);
            this.panel1.Controls.Add(this.buttonX5);
            this.panel1.Controls.Add(this.buttonX4);
            this.panel1.Controls.Add(this.labelX10);
            this.panel1.Controls.Add(this.labelX15);
            this.panel1.Controls.Add(this.labelX9);
            this.panel1.Controls.Add(this.labelX12);
            this.panel1.Controls.Add(this.labelX36);
            this.panel1.Controls.Add(this.labelX6);
            this.panel1.Controls.Add(this.labelX33);
            this.panel1.Controls.Add(this.labelX8);
            this.panel1.Controls.Add(this.labelX21);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.labelX17);
            this.panel1.Controls.Add(this.dealstate);
            this.panel1.Controls.Add(this.contractno);
            this.panel1.Controls.Add(this.labelX7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1117, 492);
            this.panel1.TabIndex = 307;
            // 
            // entrustunit
            // 
            // 
            // 
            // 
            this.entrustunit.Border.Class = "TextBoxBorder";
            this.entrustunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustunit.Location = new System.Drawing.Point(84, 37);
            this.entrustunit.Name = "entrustunit";
            this.entrustunit.PreventEnterBeep = true;
            this.entrustunit.ReadOnly = true;
            this.entrustunit.Size = new System.Drawing.Size(100, 21);
            this.entrustunit.TabIndex = 447;
            // 
            // consignorman
            // 
            // 
            // 
            // 
            this.consignorman.Border.Class = "TextBoxBorder";
            this.consignorman.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignorman.Location = new System.Drawing.Point(289, 60);
            this.consignorman.Name = "consignorman";
            this.consignorman.PreventEnterBeep = true;
            this.consignorman.Size = new System.Drawing.Size(127, 21);
            this.consignorman.TabIndex = 446;
            // 
            // contract
            // 
            // 
            // 
            // 
            this.contract.Border.Class = "TextBoxBorder";
            this.contract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contract.Location = new System.Drawing.Point(289, 38);
            this.contract.Name = "contract";
            this.contract.PreventEnterBeep = true;
            this.contract.Size = new System.Drawing.Size(127, 21);
            this.contract.TabIndex = 445;
            // 
            // serialnumber
            // 
            // 
            // 
            // 
            this.serialnumber.Border.Class = "TextBoxBorder";
            this.serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.serialnumber.Location = new System.Drawing.Point(705, 5);
            this.serialnumber.Name = "serialnumber";
            this.serialnumber.PreventEnterBeep = true;
            this.serialnumber.ReadOnly = true;
            this.serialnumber.Size = new System.Drawing.Size(156, 21);
            this.serialnumber.TabIndex = 444;
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(645, 5);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(56, 23);
            this.labelX71.TabIndex = 443;
            this.labelX71.Text = "流水号";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ordersdate
            // 
            // 
            // 
            // 
            this.ordersdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ordersdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ordersdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ordersdate.ButtonDropDown.Visible = true;
            this.ordersdate.CustomFormat = "yyyy-MM-dd";
            this.ordersdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.ordersdate.IsPopupCalendarOpen = false;
            this.ordersdate.Location = new System.Drawing.Point(289, 82);
            // 
            // 
            // 
            this.ordersdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ordersdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ordersdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.ordersdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ordersdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.ordersdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ordersdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ordersdate.MonthCalendar.TodayButtonVisible = true;
            this.ordersdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ordersdate.Name = "ordersdate";
            this.ordersdate.Size = new System.Drawing.Size(127, 21);
            this.ordersdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ordersdate.TabIndex = 442;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btnbroker);
            this.panel9.Controls.Add(this.ctmdetail);
            this.panel9.Controls.Add(this.labelX39);
            this.panel9.Controls.Add(this.audittime);
            this.panel9.Controls.Add(this.customerbroker);
            this.panel9.Controls.Add(this.labelX11);
            this.panel9.Controls.Add(this.declare_method);
            this.panel9.Controls.Add(this.customertel);
            this.panel9.Controls.Add(this.customercontract);
            this.panel9.Controls.Add(this.customerfax);
            this.panel9.Controls.Add(this.labelX51);
            this.panel9.Controls.Add(this.labelX55);
            this.panel9.Controls.Add(this.labelX2);
            this.panel9.Controls.Add(this.labelX29);
            this.panel9.Controls.Add(this.labelX28);
            this.panel9.Controls.Add(this.auditer);
            this.panel9.Controls.Add(this.labelX53);
            this.panel9.Controls.Add(this.auditstate);
            this.panel9.Controls.Add(this.labelX60);
            this.panel9.Location = new System.Drawing.Point(0, 387);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(908, 72);
            this.panel9.TabIndex = 441;
            // 
            // btnbroker
            // 
            this.btnbroker.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnbroker.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnbroker.Location = new System.Drawing.Point(186, 25);
            this.btnbroker.Name = "btnbroker";
            this.btnbroker.Size = new System.Drawing.Size(21, 21);
            this.btnbroker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnbroker.TabIndex = 465;
            this.btnbroker.Text = ">>";
            this.btnbroker.Click += new System.EventHandler(this.btnbroker_Click);
            // 
            // ctmdetail
            // 
            // 
            // 
            // 
            this.ctmdetail.Border.Class = "TextBoxBorder";
            this.ctmdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ctmdetail.Location = new System.Drawing.Point(289, 47);
            this.ctmdetail.Name = "ctmdetail";
            this.ctmdetail.PreventEnterBeep = true;
            this.ctmdetail.Size = new System.Drawing.Size(127, 21);
            this.ctmdetail.TabIndex = 464;
            this.ctmdetail.DoubleClick += new System.EventHandler(this.ctmdetail_DoubleClick);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(216, 46);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(71, 23);
            this.labelX39.TabIndex = 453;
            this.labelX39.Text = "报关备注";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // audittime
            // 
            // 
            // 
            // 
            this.audittime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.audittime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.audittime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.audittime.ButtonDropDown.Visible = true;
            this.audittime.CustomFormat = "yyyy-MM-dd";
            this.audittime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.audittime.IsPopupCalendarOpen = false;
            this.audittime.Location = new System.Drawing.Point(705, 47);
            // 
            // 
            // 
            this.audittime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.audittime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.audittime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.audittime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.audittime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.audittime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.audittime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.audittime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.audittime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.audittime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.audittime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.audittime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.audittime.MonthCalendar.TodayButtonVisible = true;
            this.audittime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.audittime.Name = "audittime";
            this.audittime.Size = new System.Drawing.Size(156, 21);
            this.audittime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.audittime.TabIndex = 452;
            // 
            // customerbroker
            // 
            this.customerbroker.DisplayMember = "Text";
            this.customerbroker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.customerbroker.FormattingEnabled = true;
            this.customerbroker.ItemHeight = 15;
            this.customerbroker.Location = new System.Drawing.Point(84, 25);
            this.customerbroker.Name = "customerbroker";
            this.customerbroker.Size = new System.Drawing.Size(101, 21);
            this.customerbroker.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.customerbroker.TabIndex = 461;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX11.Location = new System.Drawing.Point(644, 47);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(59, 23);
            this.labelX11.TabIndex = 451;
            this.labelX11.Text = "审核时间";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // declare_method
            // 
            this.declare_method.DisplayMember = "Text";
            this.declare_method.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declare_method.FormattingEnabled = true;
            this.declare_method.ItemHeight = 15;
            this.declare_method.Location = new System.Drawing.Point(84, 47);
            this.declare_method.Name = "declare_method";
            this.declare_method.Size = new System.Drawing.Size(123, 21);
            this.declare_method.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.declare_method.TabIndex = 450;
            // 
            // customertel
            // 
            // 
            // 
            // 
            this.customertel.Border.Class = "TextBoxBorder";
            this.customertel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customertel.Location = new System.Drawing.Point(487, 25);
            this.customertel.Name = "customertel";
            this.customertel.Size = new System.Drawing.Size(151, 21);
            this.customertel.TabIndex = 448;
            // 
            // customercontract
            // 
            // 
            // 
            // 
            this.customercontract.Border.Class = "TextBoxBorder";
            this.customercontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customercontract.Location = new System.Drawing.Point(289, 25);
            this.customercontract.Name = "customercontract";
            this.customercontract.Size = new System.Drawing.Size(127, 21);
            this.customercontract.TabIndex = 449;
            // 
            // customerfax
            // 
            // 
            // 
            // 
            this.customerfax.Border.Class = "TextBoxBorder";
            this.customerfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerfax.Location = new System.Drawing.Point(705, 25);
            this.customerfax.Name = "customerfax";
            this.customerfax.Size = new System.Drawing.Size(156, 21);
            this.customerfax.TabIndex = 447;
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(434, 25);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(49, 23);
            this.labelX51.TabIndex = 445;
            this.labelX51.Text = "电话";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX55
            // 
            this.labelX55.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(660, 25);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(42, 23);
            this.labelX55.TabIndex = 446;
            this.labelX55.Text = "传真";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(8, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 442;
            this.labelX2.Text = "报关方式";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(8, 23);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(71, 23);
            this.labelX29.TabIndex = 443;
            this.labelX29.Text = "报关行";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX28.Location = new System.Drawing.Point(11, 1);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(71, 23);
            this.labelX28.TabIndex = 441;
            this.labelX28.Text = "报关资料";
            // 
            // auditer
            // 
            // 
            // 
            // 
            this.auditer.Border.Class = "TextBoxBorder";
            this.auditer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.auditer.Location = new System.Drawing.Point(561, 47);
            this.auditer.Name = "auditer";
            this.auditer.Size = new System.Drawing.Size(77, 21);
            this.auditer.TabIndex = 440;
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX53.Location = new System.Drawing.Point(505, 47);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(53, 23);
            this.labelX53.TabIndex = 439;
            this.labelX53.Text = "审核人";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // auditstate
            // 
            this.auditstate.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.auditstate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.auditstate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.auditstate.Location = new System.Drawing.Point(427, 47);
            this.auditstate.Name = "auditstate";
            this.auditstate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.auditstate.Size = new System.Drawing.Size(72, 23);
            this.auditstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.auditstate.TabIndex = 438;
            this.auditstate.Text = "审核";
            this.auditstate.CheckedChanged += new System.EventHandler(this.auditstate_CheckedChanged);
            // 
            // labelX60
            // 
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(216, 25);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(71, 23);
            this.labelX60.TabIndex = 437;
            this.labelX60.Text = "联系人";
            this.labelX60.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cardetail);
            this.panel8.Controls.Add(this.labelX67);
            this.panel8.Controls.Add(this.loadtime);
            this.panel8.Controls.Add(this.carmethod);
            this.panel8.Controls.Add(this.carname);
            this.panel8.Controls.Add(this.labelX41);
            this.panel8.Controls.Add(this.loadunit);
            this.panel8.Controls.Add(this.loadtel);
            this.panel8.Controls.Add(this.cartel);
            this.panel8.Controls.Add(this.loadaddress);
            this.panel8.Controls.Add(this.loadcontract);
            this.panel8.Controls.Add(this.carcontract);
            this.panel8.Controls.Add(this.loadfax);
            this.panel8.Controls.Add(this.carfax);
            this.panel8.Controls.Add(this.buttonX14);
            this.panel8.Controls.Add(this.buttonX12);
            this.panel8.Controls.Add(this.labelX63);
            this.panel8.Controls.Add(this.labelX62);
            this.panel8.Controls.Add(this.labelX65);
            this.panel8.Controls.Add(this.labelX61);
            this.panel8.Controls.Add(this.labelX46);
            this.panel8.Controls.Add(this.labelX58);
            this.panel8.Controls.Add(this.labelX49);
            this.panel8.Controls.Add(this.labelX42);
            this.panel8.Controls.Add(this.labelX57);
            this.panel8.Controls.Add(this.labelX56);
            this.panel8.Controls.Add(this.labelX43);
            this.panel8.Location = new System.Drawing.Point(0, 294);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(908, 94);
            this.panel8.TabIndex = 440;
            // 
            // cardetail
            // 
            // 
            // 
            // 
            this.cardetail.Border.Class = "TextBoxBorder";
            this.cardetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cardetail.Location = new System.Drawing.Point(706, 67);
            this.cardetail.Name = "cardetail";
            this.cardetail.PreventEnterBeep = true;
            this.cardetail.Size = new System.Drawing.Size(156, 21);
            this.cardetail.TabIndex = 465;
            this.cardetail.DoubleClick += new System.EventHandler(this.cardetail_DoubleClick);
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(646, 68);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(58, 23);
            this.labelX67.TabIndex = 464;
            this.labelX67.Text = "拖车备注";
            this.labelX67.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // loadtime
            // 
            // 
            // 
            // 
            this.loadtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.loadtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.loadtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.loadtime.ButtonDropDown.Visible = true;
            this.loadtime.CustomFormat = "yyyy-MM-dd";
            this.loadtime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.loadtime.IsPopupCalendarOpen = false;
            this.loadtime.Location = new System.Drawing.Point(290, 68);
            // 
            // 
            // 
            this.loadtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.loadtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.loadtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.loadtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.loadtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtime.MonthCalendar.TodayButtonVisible = true;
            this.loadtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.loadtime.Name = "loadtime";
            this.loadtime.Size = new System.Drawing.Size(127, 21);
            this.loadtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadtime.TabIndex = 463;
            // 
            // carmethod
            // 
            this.carmethod.DisplayMember = "Text";
            this.carmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.carmethod.FormattingEnabled = true;
            this.carmethod.ItemHeight = 15;
            this.carmethod.Location = new System.Drawing.Point(488, 68);
            this.carmethod.Name = "carmethod";
            this.carmethod.Size = new System.Drawing.Size(151, 21);
            this.carmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.carmethod.TabIndex = 462;
            // 
            // carname
            // 
            this.carname.DisplayMember = "Text";
            this.carname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.carname.FormattingEnabled = true;
            this.carname.ItemHeight = 15;
            this.carname.Location = new System.Drawing.Point(85, 24);
            this.carname.Name = "carname";
            this.carname.Size = new System.Drawing.Size(100, 21);
            this.carname.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.carname.TabIndex = 461;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX41.Location = new System.Drawing.Point(9, 1);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(71, 23);
            this.labelX41.TabIndex = 460;
            this.labelX41.Text = "拖车资料";
            // 
            // loadunit
            // 
            // 
            // 
            // 
            this.loadunit.Border.Class = "TextBoxBorder";
            this.loadunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadunit.Location = new System.Drawing.Point(85, 46);
            this.loadunit.Name = "loadunit";
            this.loadunit.Size = new System.Drawing.Size(100, 21);
            this.loadunit.TabIndex = 459;
            // 
            // loadtel
            // 
            // 
            // 
            // 
            this.loadtel.Border.Class = "TextBoxBorder";
            this.loadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtel.Location = new System.Drawing.Point(488, 46);
            this.loadtel.Name = "loadtel";
            this.loadtel.Size = new System.Drawing.Size(151, 21);
            this.loadtel.TabIndex = 455;
            // 
            // cartel
            // 
            // 
            // 
            // 
            this.cartel.Border.Class = "TextBoxBorder";
            this.cartel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cartel.Location = new System.Drawing.Point(488, 24);
            this.cartel.Name = "cartel";
            this.cartel.Size = new System.Drawing.Size(151, 21);
            this.cartel.TabIndex = 453;
            // 
            // loadaddress
            // 
            // 
            // 
            // 
            this.loadaddress.Border.Class = "TextBoxBorder";
            this.loadaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadaddress.Location = new System.Drawing.Point(85, 68);
            this.loadaddress.Name = "loadaddress";
            this.loadaddress.Size = new System.Drawing.Size(123, 21);
            this.loadaddress.TabIndex = 458;
            // 
            // loadcontract
            // 
            // 
            // 
            // 
            this.loadcontract.Border.Class = "TextBoxBorder";
            this.loadcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadcontract.Location = new System.Drawing.Point(290, 46);
            this.loadcontract.Name = "loadcontract";
            this.loadcontract.Size = new System.Drawing.Size(127, 21);
            this.loadcontract.TabIndex = 456;
            // 
            // carcontract
            // 
            // 
            // 
            // 
            this.carcontract.Border.Class = "TextBoxBorder";
            this.carcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.carcontract.Location = new System.Drawing.Point(290, 24);
            this.carcontract.Name = "carcontract";
            this.carcontract.Size = new System.Drawing.Size(127, 21);
            this.carcontract.TabIndex = 457;
            // 
            // loadfax
            // 
            // 
            // 
            // 
            this.loadfax.Border.Class = "TextBoxBorder";
            this.loadfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadfax.Location = new System.Drawing.Point(706, 45);
            this.loadfax.Name = "loadfax";
            this.loadfax.Size = new System.Drawing.Size(156, 21);
            this.loadfax.TabIndex = 451;
            // 
            // carfax
            // 
            // 
            // 
            // 
            this.carfax.Border.Class = "TextBoxBorder";
            this.carfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.carfax.Location = new System.Drawing.Point(706, 23);
            this.carfax.Name = "carfax";
            this.carfax.Size = new System.Drawing.Size(156, 21);
            this.carfax.TabIndex = 452;
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX14.Location = new System.Drawing.Point(186, 47);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(22, 21);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 450;
            this.buttonX14.Text = ">>";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX12.Location = new System.Drawing.Point(186, 24);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(22, 21);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 449;
            this.buttonX12.Text = ">>";
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click);
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(437, 46);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(47, 23);
            this.labelX63.TabIndex = 446;
            this.labelX63.Text = "电话";
            this.labelX63.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX62
            // 
            this.labelX62.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(228, 70);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(58, 23);
            this.labelX62.TabIndex = 442;
            this.labelX62.Text = "装货时间";
            this.labelX62.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(24, 68);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(55, 23);
            this.labelX65.TabIndex = 441;
            this.labelX65.Text = "装货地点";
            this.labelX65.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX61
            // 
            this.labelX61.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(435, 24);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(49, 23);
            this.labelX61.TabIndex = 445;
            this.labelX61.Text = "电话";
            this.labelX61.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(214, 47);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(71, 23);
            this.labelX46.TabIndex = 443;
            this.labelX46.Text = "联系人";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX58
            // 
            this.labelX58.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(214, 25);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(71, 23);
            this.labelX58.TabIndex = 444;
            this.labelX58.Text = "联系人";
            this.labelX58.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX49
            // 
            this.labelX49.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(661, 46);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(42, 23);
            this.labelX49.TabIndex = 448;
            this.labelX49.Text = "传真";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX42
            // 
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(661, 24);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(42, 23);
            this.labelX42.TabIndex = 447;
            this.labelX42.Text = "传真";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX57
            // 
            this.labelX57.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(425, 68);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(58, 23);
            this.labelX57.TabIndex = 439;
            this.labelX57.Text = "拖车方式";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX56
            // 
            this.labelX56.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(15, 46);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(64, 23);
            this.labelX56.TabIndex = 440;
            this.labelX56.Text = "装货单位";
            this.labelX56.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(15, 24);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(64, 23);
            this.labelX43.TabIndex = 438;
            this.labelX43.Text = "车队名称";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.bookdetail);
            this.panel7.Controls.Add(this.labelX70);
            this.panel7.Controls.Add(this.arriveportdate);
            this.panel7.Controls.Add(this.offcontacttime);
            this.panel7.Controls.Add(this.leaveportdate);
            this.panel7.Controls.Add(this.transport);
            this.panel7.Controls.Add(this.bookproxy);
            this.panel7.Controls.Add(this.askorder_demand);
            this.panel7.Controls.Add(this.labelX32);
            this.panel7.Controls.Add(this.flight);
            this.panel7.Controls.Add(this.airvoyage);
            this.panel7.Controls.Add(this.labelX26);
            this.panel7.Controls.Add(this.labelX54);
            this.panel7.Controls.Add(this.trantel);
            this.panel7.Controls.Add(this.bookno);
            this.panel7.Controls.Add(this.booktel);
            this.panel7.Controls.Add(this.bookcontract);
            this.panel7.Controls.Add(this.trancontract);
            this.panel7.Controls.Add(this.tranfax);
            this.panel7.Controls.Add(this.bookfax);
            this.panel7.Controls.Add(this.buttonX10);
            this.panel7.Controls.Add(this.buttonX9);
            this.panel7.Controls.Add(this.lablecontact);
            this.panel7.Controls.Add(this.labelX52);
            this.panel7.Controls.Add(this.labelX48);
            this.panel7.Controls.Add(this.labelX50);
            this.panel7.Controls.Add(this.labelX45);
            this.panel7.Controls.Add(this.labelX47);
            this.panel7.Controls.Add(this.labelX44);
            this.panel7.Controls.Add(this.labelX37);
            this.panel7.Controls.Add(this.labelX38);
            this.panel7.Controls.Add(this.labelX35);
            this.panel7.Controls.Add(this.labelX34);
            this.panel7.Controls.Add(this.labelX40);
            this.panel7.Location = new System.Drawing.Point(0, 181);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(908, 112);
            this.panel7.TabIndex = 439;
            // 
            // bookdetail
            // 
            // 
            // 
            // 
            this.bookdetail.Border.Class = "TextBoxBorder";
            this.bookdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookdetail.Location = new System.Drawing.Point(706, 66);
            this.bookdetail.Name = "bookdetail";
            this.bookdetail.PreventEnterBeep = true;
            this.bookdetail.Size = new System.Drawing.Size(156, 21);
            this.bookdetail.TabIndex = 473;
            this.bookdetail.DoubleClick += new System.EventHandler(this.bookdetail_DoubleClick);
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(647, 66);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(56, 23);
            this.labelX70.TabIndex = 472;
            this.labelX70.Text = "订舱备注";
            this.labelX70.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // arriveportdate
            // 
            // 
            // 
            // 
            this.arriveportdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.arriveportdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.arriveportdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.arriveportdate.ButtonDropDown.Visible = true;
            this.arriveportdate.CustomFormat = "yyyy-MM-dd";
            this.arriveportdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.arriveportdate.IsPopupCalendarOpen = false;
            this.arriveportdate.Location = new System.Drawing.Point(488, 66);
            // 
            // 
            // 
            this.arriveportdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.arriveportdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.arriveportdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.arriveportdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.arriveportdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.arriveportdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.arriveportdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.arriveportdate.MonthCalendar.TodayButtonVisible = true;
            this.arriveportdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.arriveportdate.Name = "arriveportdate";
            this.arriveportdate.Size = new System.Drawing.Size(151, 21);
            this.arriveportdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.arriveportdate.TabIndex = 471;
            // 
            // offcontacttime
            // 
            // 
            // 
            // 
            this.offcontacttime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.offcontacttime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.offcontacttime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.offcontacttime.ButtonDropDown.Visible = true;
            this.offcontacttime.CustomFormat = "yyyy-MM-dd";
            this.offcontacttime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.offcontacttime.IsPopupCalendarOpen = false;
            this.offcontacttime.Location = new System.Drawing.Point(290, 88);
            // 
            // 
            // 
            this.offcontacttime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.offcontacttime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.offcontacttime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.offcontacttime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.offcontacttime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.offcontacttime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.offcontacttime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.offcontacttime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.offcontacttime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.offcontacttime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.offcontacttime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.offcontacttime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.offcontacttime.MonthCalendar.TodayButtonVisible = true;
            this.offcontacttime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.offcontacttime.Name = "offcontacttime";
            this.offcontacttime.Size = new System.Drawing.Size(127, 21);
            this.offcontacttime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.offcontacttime.TabIndex = 470;
            // 
            // leaveportdate
            // 
            // 
            // 
            // 
            this.leaveportdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.leaveportdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.leaveportdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.leaveportdate.ButtonDropDown.Visible = true;
            this.leaveportdate.CustomFormat = "yyyy-MM-dd";
            this.leaveportdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.leaveportdate.IsPopupCalendarOpen = false;
            this.leaveportdate.Location = new System.Drawing.Point(290, 66);
            // 
            // 
            // 
            this.leaveportdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.leaveportdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.leaveportdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.leaveportdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.leaveportdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.leaveportdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.leaveportdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.leaveportdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.leaveportdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.leaveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.leaveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.leaveportdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.leaveportdate.MonthCalendar.TodayButtonVisible = true;
            this.leaveportdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.leaveportdate.Name = "leaveportdate";
            this.leaveportdate.Size = new System.Drawing.Size(127, 21);
            this.leaveportdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.leaveportdate.TabIndex = 469;
            // 
            // transport
            // 
            this.transport.DisplayMember = "Text";
            this.transport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.transport.FormattingEnabled = true;
            this.transport.ItemHeight = 15;
            this.transport.Location = new System.Drawing.Point(85, 42);
            this.transport.Name = "transport";
            this.transport.Size = new System.Drawing.Size(100, 21);
            this.transport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.transport.TabIndex = 466;
            // 
            // bookproxy
            // 
            this.bookproxy.DisplayMember = "Text";
            this.bookproxy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bookproxy.FormattingEnabled = true;
            this.bookproxy.ItemHeight = 15;
            this.bookproxy.Location = new System.Drawing.Point(85, 20);
            this.bookproxy.Name = "bookproxy";
            this.bookproxy.Size = new System.Drawing.Size(100, 21);
            this.bookproxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bookproxy.TabIndex = 467;
            // 
            // askorder_demand
            // 
            this.askorder_demand.DisplayMember = "Text";
            this.askorder_demand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.askorder_demand.FormattingEnabled = true;
            this.askorder_demand.ItemHeight = 15;
            this.askorder_demand.Location = new System.Drawing.Point(488, 88);
            this.askorder_demand.Name = "askorder_demand";
            this.askorder_demand.Size = new System.Drawing.Size(151, 21);
            this.askorder_demand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.askorder_demand.TabIndex = 468;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX32.Location = new System.Drawing.Point(5, 2);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(101, 22);
            this.labelX32.TabIndex = 465;
            this.labelX32.Text = "航空公司资料";
            // 
            // flight
            // 
            // 
            // 
            // 
            this.flight.Border.Class = "TextBoxBorder";
            this.flight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flight.Location = new System.Drawing.Point(157, 86);
            this.flight.Name = "flight";
            this.flight.Size = new System.Drawing.Size(51, 21);
            this.flight.TabIndex = 464;
            // 
            // airvoyage
            // 
            // 
            // 
            // 
            this.airvoyage.Border.Class = "TextBoxBorder";
            this.airvoyage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.airvoyage.Location = new System.Drawing.Point(85, 86);
            this.airvoyage.Name = "airvoyage";
            this.airvoyage.Size = new System.Drawing.Size(73, 21);
            this.airvoyage.TabIndex = 463;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(12, 84);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 23);
            this.labelX26.TabIndex = 460;
            this.labelX26.Text = "航班/航次";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(428, 66);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(55, 23);
            this.labelX54.TabIndex = 461;
            this.labelX54.Text = "到达日期";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // trantel
            // 
            // 
            // 
            // 
            this.trantel.Border.Class = "TextBoxBorder";
            this.trantel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trantel.Location = new System.Drawing.Point(488, 44);
            this.trantel.Name = "trantel";
            this.trantel.Size = new System.Drawing.Size(151, 21);
            this.trantel.TabIndex = 455;
            // 
            // bookno
            // 
            // 
            // 
            // 
            this.bookno.Border.Class = "TextBoxBorder";
            this.bookno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookno.Location = new System.Drawing.Point(85, 64);
            this.bookno.Name = "bookno";
            this.bookno.Size = new System.Drawing.Size(123, 21);
            this.bookno.TabIndex = 453;
            // 
            // booktel
            // 
            // 
            // 
            // 
            this.booktel.Border.Class = "TextBoxBorder";
            this.booktel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.booktel.Location = new System.Drawing.Point(488, 22);
            this.booktel.Name = "booktel";
            this.booktel.Size = new System.Drawing.Size(151, 21);
            this.booktel.TabIndex = 454;
            // 
            // bookcontract
            // 
            // 
            // 
            // 
            this.bookcontract.Border.Class = "TextBoxBorder";
            this.bookcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookcontract.Location = new System.Drawing.Point(290, 22);
            this.bookcontract.Name = "bookcontract";
            this.bookcontract.Size = new System.Drawing.Size(127, 21);
            this.bookcontract.TabIndex = 456;
            // 
            // trancontract
            // 
            // 
            // 
            // 
            this.trancontract.Border.Class = "TextBoxBorder";
            this.trancontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trancontract.Location = new System.Drawing.Point(290, 44);
            this.trancontract.Name = "trancontract";
            this.trancontract.Size = new System.Drawing.Size(127, 21);
            this.trancontract.TabIndex = 457;
            // 
            // tranfax
            // 
            // 
            // 
            // 
            this.tranfax.Border.Class = "TextBoxBorder";
            this.tranfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tranfax.Location = new System.Drawing.Point(706, 44);
            this.tranfax.Name = "tranfax";
            this.tranfax.Size = new System.Drawing.Size(156, 21);
            this.tranfax.TabIndex = 451;
            // 
            // bookfax
            // 
            // 
            // 
            // 
            this.bookfax.Border.Class = "TextBoxBorder";
            this.bookfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookfax.Location = new System.Drawing.Point(706, 22);
            this.bookfax.Name = "bookfax";
            this.bookfax.Size = new System.Drawing.Size(156, 21);
            this.bookfax.TabIndex = 452;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX10.Location = new System.Drawing.Point(186, 42);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(22, 21);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 449;
            this.buttonX10.Text = ">>";
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX9.Location = new System.Drawing.Point(186, 20);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(22, 21);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 450;
            this.buttonX9.Text = ">>";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // lablecontact
            // 
            this.lablecontact.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lablecontact.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lablecontact.Location = new System.Drawing.Point(223, 87);
            this.lablecontact.Name = "lablecontact";
            this.lablecontact.Size = new System.Drawing.Size(65, 23);
            this.lablecontact.TabIndex = 441;
            this.lablecontact.Text = "截关时间";
            this.lablecontact.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(223, 65);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(65, 23);
            this.labelX52.TabIndex = 442;
            this.labelX52.Text = "起飞日期";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(425, 44);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(58, 23);
            this.labelX48.TabIndex = 439;
            this.labelX48.Text = "电话";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX50
            // 
            this.labelX50.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(28, 63);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(52, 23);
            this.labelX50.TabIndex = 440;
            this.labelX50.Text = "订舱号";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX45
            // 
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(214, 44);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(71, 23);
            this.labelX45.TabIndex = 445;
            this.labelX45.Text = "联系人";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX47
            // 
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(428, 23);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(55, 23);
            this.labelX47.TabIndex = 444;
            this.labelX47.Text = "电话";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(214, 22);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(71, 23);
            this.labelX44.TabIndex = 443;
            this.labelX44.Text = "联系人";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX37
            // 
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(427, 88);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(56, 23);
            this.labelX37.TabIndex = 448;
            this.labelX37.Text = "提单要求";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(647, 46);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(56, 23);
            this.labelX38.TabIndex = 446;
            this.labelX38.Text = "传真";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX35
            // 
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(647, 22);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(56, 23);
            this.labelX35.TabIndex = 447;
            this.labelX35.Text = "传真";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX34
            // 
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(8, 42);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(71, 23);
            this.labelX34.TabIndex = 437;
            this.labelX34.Text = "航空公司";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(8, 23);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(71, 21);
            this.labelX40.TabIndex = 438;
            this.labelX40.Text = "订舱代理";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.packtype);
            this.panel6.Controls.Add(this.destinationport);
            this.panel6.Controls.Add(this.changeport);
            this.panel6.Controls.Add(this.loadport);
            this.panel6.Controls.Add(this.labelX20);
            this.panel6.Controls.Add(this.labelX25);
            this.panel6.Controls.Add(this.labelX31);
            this.panel6.Controls.Add(this.labelX27);
            this.panel6.Controls.Add(this.labelX18);
            this.panel6.Controls.Add(this.volumn);
            this.panel6.Controls.Add(this.routeweight);
            this.panel6.Controls.Add(this.entrustdetail);
            this.panel6.Controls.Add(this.packcount);
            this.panel6.Controls.Add(this.labelX24);
            this.panel6.Controls.Add(this.labelX23);
            this.panel6.Controls.Add(this.labelX19);
            this.panel6.Controls.Add(this.labelX22);
            this.panel6.Controls.Add(this.goodsname);
            this.panel6.Location = new System.Drawing.Point(0, 108);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(908, 71);
            this.panel6.TabIndex = 438;
            // 
            // packtype
            // 
            this.packtype.DisplayMember = "Text";
            this.packtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.packtype.FormattingEnabled = true;
            this.packtype.ItemHeight = 15;
            this.packtype.Location = new System.Drawing.Point(350, 24);
            this.packtype.Name = "packtype";
            this.packtype.Size = new System.Drawing.Size(67, 21);
            this.packtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.packtype.TabIndex = 455;
            // 
            // destinationport
            // 
            this.destinationport.DisplayMember = "Text";
            this.destinationport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destinationport.FormattingEnabled = true;
            this.destinationport.ItemHeight = 15;
            this.destinationport.Location = new System.Drawing.Point(706, 46);
            this.destinationport.Name = "destinationport";
            this.destinationport.Size = new System.Drawing.Size(158, 21);
            this.destinationport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destinationport.TabIndex = 451;
            // 
            // changeport
            // 
            this.changeport.DisplayMember = "Text";
            this.changeport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.changeport.FormattingEnabled = true;
            this.changeport.ItemHeight = 15;
            this.changeport.Location = new System.Drawing.Point(488, 46);
            this.changeport.Name = "changeport";
            this.changeport.Size = new System.Drawing.Size(151, 21);
            this.changeport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.changeport.TabIndex = 454;
            // 
            // loadport
            // 
            this.loadport.DisplayMember = "Text";
            this.loadport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadport.FormattingEnabled = true;
            this.loadport.ItemHeight = 15;
            this.loadport.Location = new System.Drawing.Point(290, 46);
            this.loadport.Name = "loadport";
            this.loadport.Size = new System.Drawing.Size(127, 21);
            this.loadport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadport.TabIndex = 453;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(647, 45);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(55, 23);
            this.labelX20.TabIndex = 450;
            this.labelX20.Text = "目的港";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(431, 45);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(52, 23);
            this.labelX25.TabIndex = 448;
            this.labelX25.Text = "中转港";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(224, 47);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(60, 23);
            this.labelX31.TabIndex = 449;
            this.labelX31.Text = "起飞地";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(16, 24);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(63, 23);
            this.labelX27.TabIndex = 447;
            this.labelX27.Text = "货物名称";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX18.Location = new System.Drawing.Point(8, 1);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(71, 23);
            this.labelX18.TabIndex = 446;
            this.labelX18.Text = "货物资料";
            // 
            // volumn
            // 
            // 
            // 
            // 
            this.volumn.Border.Class = "TextBoxBorder";
            this.volumn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.volumn.Location = new System.Drawing.Point(85, 46);
            this.volumn.Name = "volumn";
            this.volumn.Size = new System.Drawing.Size(123, 21);
            this.volumn.TabIndex = 444;
            this.volumn.Text = "0.00";
            this.volumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // routeweight
            // 
            // 
            // 
            // 
            this.routeweight.Border.Class = "TextBoxBorder";
            this.routeweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.routeweight.Location = new System.Drawing.Point(488, 24);
            this.routeweight.Name = "routeweight";
            this.routeweight.Size = new System.Drawing.Size(151, 21);
            this.routeweight.TabIndex = 445;
            this.routeweight.Text = "0.00";
            this.routeweight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // entrustdetail
            // 
            // 
            // 
            // 
            this.entrustdetail.Border.Class = "TextBoxBorder";
            this.entrustdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustdetail.Location = new System.Drawing.Point(706, 24);
            this.entrustdetail.Name = "entrustdetail";
            this.entrustdetail.Size = new System.Drawing.Size(158, 21);
            this.entrustdetail.TabIndex = 443;
            this.entrustdetail.DoubleClick += new System.EventHandler(this.entrustdetail_DoubleClick);
            // 
            // packcount
            // 
            // 
            // 
            // 
            this.packcount.Border.Class = "TextBoxBorder";
            this.packcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.packcount.Location = new System.Drawing.Point(290, 24);
            this.packcount.Name = "packcount";
            this.packcount.Size = new System.Drawing.Size(60, 21);
            this.packcount.TabIndex = 442;
            this.packcount.Text = "0";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(8, 46);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(71, 23);
            this.labelX24.TabIndex = 440;
            this.labelX24.Text = "体积CBM";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(429, 24);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(54, 23);
            this.labelX23.TabIndex = 438;
            this.labelX23.Text = "毛重KGS";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(647, 24);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 23);
            this.labelX19.TabIndex = 439;
            this.labelX19.Text = "委托备注";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(240, 24);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(45, 23);
            this.labelX22.TabIndex = 441;
            this.labelX22.Text = "件数";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // goodsname
            // 
            // 
            // 
            // 
            this.goodsname.Border.Class = "TextBoxBorder";
            this.goodsname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.goodsname.Location = new System.Drawing.Point(85, 24);
            this.goodsname.Name = "goodsname";
            this.goodsname.Size = new System.Drawing.Size(123, 21);
            this.goodsname.TabIndex = 437;
            this.goodsname.DoubleClick += new System.EventHandler(this.goodsname_DoubleClick);
            // 
            // ticket_demand
            // 
            this.ticket_demand.DisplayMember = "Text";
            this.ticket_demand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ticket_demand.FormattingEnabled = true;
            this.ticket_demand.ItemHeight = 15;
            this.ticket_demand.Location = new System.Drawing.Point(487, 82);
            this.ticket_demand.Name = "ticket_demand";
            this.ticket_demand.Size = new System.Drawing.Size(151, 21);
            this.ticket_demand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ticket_demand.TabIndex = 436;
            // 
            // businesstype
            // 
            this.businesstype.DisplayMember = "Text";
            this.businesstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.businesstype.FormattingEnabled = true;
            this.businesstype.ItemHeight = 15;
            this.businesstype.Location = new System.Drawing.Point(344, 4);
            this.businesstype.Name = "businesstype";
            this.businesstype.Size = new System.Drawing.Size(72, 21);
            this.businesstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.businesstype.TabIndex = 436;
            // 
            // noticefile
            // 
            this.noticefile.DisplayMember = "Text";
            this.noticefile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticefile.FormattingEnabled = true;
            this.noticefile.ItemHeight = 15;
            this.noticefile.Location = new System.Drawing.Point(705, 463);
            this.noticefile.Name = "noticefile";
            this.noticefile.Size = new System.Drawing.Size(156, 21);
            this.noticefile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticefile.TabIndex = 436;
            // 
            // noticemarketmanage
            // 
            this.noticemarketmanage.DisplayMember = "Text";
            this.noticemarketmanage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticemarketmanage.FormattingEnabled = true;
            this.noticemarketmanage.ItemHeight = 15;
            this.noticemarketmanage.Location = new System.Drawing.Point(513, 463);
            this.noticemarketmanage.Name = "noticemarketmanage";
            this.noticemarketmanage.Size = new System.Drawing.Size(125, 21);
            this.noticemarketmanage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticemarketmanage.TabIndex = 436;
            // 
            // noticemarket
            // 
            this.noticemarket.DisplayMember = "Text";
            this.noticemarket.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticemarket.FormattingEnabled = true;
            this.noticemarket.ItemHeight = 15;
            this.noticemarket.Location = new System.Drawing.Point(289, 463);
            this.noticemarket.Name = "noticemarket";
            this.noticemarket.Size = new System.Drawing.Size(127, 21);
            this.noticemarket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticemarket.TabIndex = 436;
            // 
            // noticeoper
            // 
            this.noticeoper.DisplayMember = "Text";
            this.noticeoper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticeoper.FormattingEnabled = true;
            this.noticeoper.ItemHeight = 15;
            this.noticeoper.Location = new System.Drawing.Point(84, 463);
            this.noticeoper.Name = "noticeoper";
            this.noticeoper.Size = new System.Drawing.Size(123, 21);
            this.noticeoper.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticeoper.TabIndex = 436;
            // 
            // business
            // 
            this.business.DisplayMember = "Text";
            this.business.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.business.FormattingEnabled = true;
            this.business.ItemHeight = 15;
            this.business.Location = new System.Drawing.Point(84, 81);
            this.business.Name = "business";
            this.business.Size = new System.Drawing.Size(100, 21);
            this.business.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.business.TabIndex = 436;
            // 
            // consignor
            // 
            this.consignor.DisplayMember = "Text";
            this.consignor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.consignor.FormattingEnabled = true;
            this.consignor.ItemHeight = 15;
            this.consignor.Location = new System.Drawing.Point(84, 59);
            this.consignor.Name = "consignor";
            this.consignor.Size = new System.Drawing.Size(100, 21);
            this.consignor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.consignor.TabIndex = 436;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(431, 463);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(81, 23);
            this.labelX5.TabIndex = 421;
            this.labelX5.Text = "通知市场经理";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(646, 462);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(57, 23);
            this.labelX14.TabIndex = 422;
            this.labelX14.Text = "通知文件";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(218, 463);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(71, 23);
            this.labelX4.TabIndex = 419;
            this.labelX4.Text = "通知市场";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(8, 462);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(71, 23);
            this.labelX3.TabIndex = 420;
            this.labelX3.Text = "通知操作";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(7, 82);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(71, 23);
            this.labelX13.TabIndex = 336;
            this.labelX13.Text = "业务员";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(227, 83);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(56, 23);
            this.labelX16.TabIndex = 334;
            this.labelX16.Text = "接单日期";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // consignortel
            // 
            // 
            // 
            // 
            this.consignortel.Border.Class = "TextBoxBorder";
            this.consignortel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignortel.Location = new System.Drawing.Point(487, 60);
            this.consignortel.Name = "consignortel";
            this.consignortel.Size = new System.Drawing.Size(151, 21);
            this.consignortel.TabIndex = 332;
            // 
            // consignorfax
            // 
            // 
            // 
            // 
            this.consignorfax.Border.Class = "TextBoxBorder";
            this.consignorfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignorfax.Location = new System.Drawing.Point(705, 60);
            this.consignorfax.Name = "consignorfax";
            this.consignorfax.Size = new System.Drawing.Size(156, 21);
            this.consignorfax.TabIndex = 332;
            // 
            // contracttel
            // 
            // 
            // 
            // 
            this.contracttel.Border.Class = "TextBoxBorder";
            this.contracttel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contracttel.Location = new System.Drawing.Point(487, 38);
            this.contracttel.Name = "contracttel";
            this.contracttel.Size = new System.Drawing.Size(151, 21);
            this.contracttel.TabIndex = 333;
            // 
            // contractfax
            // 
            // 
            // 
            // 
            this.contractfax.Border.Class = "TextBoxBorder";
            this.contractfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contractfax.Location = new System.Drawing.Point(705, 38);
            this.contractfax.Name = "contractfax";
            this.contractfax.Size = new System.Drawing.Size(156, 21);
            this.contractfax.TabIndex = 333;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX5.Location = new System.Drawing.Point(185, 59);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(23, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 331;
            this.buttonX5.Text = ">>";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX4.Location = new System.Drawing.Point(185, 37);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(23, 21);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 329;
            this.buttonX4.Text = ">>";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(430, 61);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(52, 19);
            this.labelX10.TabIndex = 317;
            this.labelX10.Text = "电话";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(425, 36);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(57, 22);
            this.labelX15.TabIndex = 318;
            this.labelX15.Text = "电话";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(213, 60);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 20);
            this.labelX9.TabIndex = 316;
            this.labelX9.Text = "联系人";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(213, 37);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(71, 23);
            this.labelX12.TabIndex = 315;
            this.labelX12.Text = "联系人";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(423, 83);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(59, 20);
            this.labelX36.TabIndex = 322;
            this.labelX36.Text = "发票要求";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(646, 61);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 23);
            this.labelX6.TabIndex = 319;
            this.labelX6.Text = "传真";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(646, 38);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 23);
            this.labelX33.TabIndex = 320;
            this.labelX33.Text = "传真";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(7, 36);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 321;
            this.labelX8.Text = "委托单位";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(7, 59);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 23);
            this.labelX21.TabIndex = 314;
            this.labelX21.Text = "发货人";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(526, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(33, 23);
            this.labelX1.TabIndex = 313;
            this.labelX1.Text = "处理";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(284, 5);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 23);
            this.labelX17.TabIndex = 307;
            this.labelX17.Text = "业务类型";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dealstate
            // 
            // 
            // 
            // 
            this.dealstate.Border.Class = "TextBoxBorder";
            this.dealstate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dealstate.Location = new System.Drawing.Point(560, 4);
            this.dealstate.Name = "dealstate";
            this.dealstate.ReadOnly = true;
            this.dealstate.Size = new System.Drawing.Size(78, 21);
            this.dealstate.TabIndex = 306;
            // 
            // contractno
            // 
            // 
            // 
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contractno.Location = new System.Drawing.Point(84, 4);
            this.contractno.Name = "contractno";
            this.contractno.Size = new System.Drawing.Size(100, 21);
            this.contractno.TabIndex = 306;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(18, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 23);
            this.labelX7.TabIndex = 305;
            this.labelX7.Text = "业务单号";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "资料处理";
            // 
            // btnlast
            // 
            this.btnlast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlast.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnlast.Location = new System.Drawing.Point(390, 0);
            this.btnlast.Name = "btnlast";
            this.btnlast.Size = new System.Drawing.Size(75, 23);
            this.btnlast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnlast.TabIndex = 26;
            this.btnlast.Text = "上一单";
            this.btnlast.Tooltip = "上一单";
            this.btnlast.Click += new System.EventHandler(this.btnlast_Click);
            // 
            // btnnext
            // 
            this.btnnext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnnext.Location = new System.Drawing.Point(471, 0);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(75, 23);
            this.btnnext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnnext.TabIndex = 25;
            this.btnnext.Text = "下一单";
            this.btnnext.Tooltip = "下一单";
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsave.Location = new System.Drawing.Point(633, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsave.TabIndex = 27;
            this.btnsave.Text = "保存";
            this.btnsave.Tooltip = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnadd.Location = new System.Drawing.Point(552, 0);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(75, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 28;
            this.btnadd.Text = "新增";
            this.btnadd.Tooltip = "新增";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btncancel.Location = new System.Drawing.Point(714, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(75, 23);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncancel.TabIndex = 30;
            this.btncancel.Text = "取消下单";
            this.btncancel.Tooltip = "取消下单";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnresh
            // 
            this.btnresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnresh.Location = new System.Drawing.Point(795, 0);
            this.btnresh.Name = "btnresh";
            this.btnresh.Size = new System.Drawing.Size(75, 23);
            this.btnresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnresh.TabIndex = 31;
            this.btnresh.Text = "恢复下单";
            this.btnresh.Tooltip = "恢复下单";
            this.btnresh.Click += new System.EventHandler(this.btnresh_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.usd2);
            this.panel11.Controls.Add(this.rmb2);
            this.panel11.Controls.Add(this.labelX93);
            this.panel11.Controls.Add(this.eur2);
            this.panel11.Controls.Add(this.labelX92);
            this.panel11.Controls.Add(this.hkd2);
            this.panel11.Controls.Add(this.usd1);
            this.panel11.Controls.Add(this.hkd1);
            this.panel11.Controls.Add(this.rmb1);
            this.panel11.Controls.Add(this.eur1);
            this.panel11.Location = new System.Drawing.Point(269, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(509, 39);
            this.panel11.TabIndex = 618;
            // 
            // AirworkContractFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1136, 862);
            this.Controls.Add(this.btnresh);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnlast);
            this.Controls.Add(this.btnnext);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Name = "AirworkContractFrm";
            this.Text = "空运业务下单管理";
            this.Load += new System.EventHandler(this.AirworkContractFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).EndInit();
            this.pager1.ResumeLayout(false);
            this.pager1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ordersdate)).EndInit();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.audittime)).EndInit();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadtime)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arriveportdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offcontacttime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leaveportdate)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
