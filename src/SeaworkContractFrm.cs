/*
 * Lays out a two-tab form: a filtered, paged list grid, and an edit tab with receivable and
 * payable grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using cn.tordelix.data.ERPSystem;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace cn.tordelix.sky
{
    public partial class SeaworkContractFrm : FormBase
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoall = new System.Windows.Forms.RadioButton();
            this.cbbusi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbentrust = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rdodeal = new System.Windows.Forms.RadioButton();
            this.rdonodeal = new System.Windows.Forms.RadioButton();
            this.txtodrno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.txtserialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel2 = new System.Windows.Forms.Panel();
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
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.dgvBase2 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rmb2 = new DevComponents.DotNetBar.LabelX();
            this.eur2 = new DevComponents.DotNetBar.LabelX();
            this.hkd2 = new DevComponents.DotNetBar.LabelX();
            this.usd2 = new DevComponents.DotNetBar.LabelX();
            this.rmb1 = new DevComponents.DotNetBar.LabelX();
            this.eur1 = new DevComponents.DotNetBar.LabelX();
            this.hkd1 = new DevComponents.DotNetBar.LabelX();
            this.usd1 = new DevComponents.DotNetBar.LabelX();
            this.labelX92 = new DevComponents.DotNetBar.LabelX();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.lblprofit = new DevComponents.DotNetBar.LabelX();
            this.btnpaydefault = new DevComponents.DotNetBar.ButtonX();
            this.btnpaydel = new DevComponents.DotNetBar.ButtonX();
            this.btnpayadd = new DevComponents.DotNetBar.ButtonX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.dgvBase3 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.btncopy = new DevComponents.DotNetBar.ButtonX();
            this.btnreceivedefault = new DevComponents.DotNetBar.ButtonX();
            this.btnreceivedel = new DevComponents.DotNetBar.ButtonX();
            this.btnreceiveadd = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ordersdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel9 = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.loadmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ctmdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX74 = new DevComponents.DotNetBar.LabelX();
            this.audittime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.noticefile = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticemarket1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticemarketmanage = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.noticeoper = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.auditer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.cbaudit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.customertel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customercontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.customerfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.customerbroker = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.loadtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cardetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX73 = new DevComponents.DotNetBar.LabelX();
            this.carmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.carfirm = new DevComponents.DotNetBar.Controls.TextBoxX();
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
            this.business = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panel7 = new System.Windows.Forms.Panel();
            this.arriveportdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.writeoffdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.startboaddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.askorder_demand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bookdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX72 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.voyage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boadname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.boadtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boadfirm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookproxy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.booktel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boadcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boadfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bookfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX10 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX9 = new DevComponents.DotNetBar.ButtonX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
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
            this.goodsname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boxtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.volumn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.routeweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.entrustdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.boxcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.packcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.consignorman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.serial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dealstate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ticket_demand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.businesstype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.consignorfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.consignortel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contracttel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contractfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX5 = new DevComponents.DotNetBar.ButtonX();
            this.consignor = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.buttonX6 = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.entrustunit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.contractno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnlast = new DevComponents.DotNetBar.ButtonX();
            this.btnnext = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.buttonX11 = new DevComponents.DotNetBar.ButtonX();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.btnresh = new DevComponents.DotNetBar.ButtonX();
            this.panel11 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).BeginInit();
            this.pager1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ordersdate)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadtime)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arriveportdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.writeoffdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startboaddate)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxDropDown1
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
            this.tabControl1.Size = new System.Drawing.Size(1293, 866);
            this.tabControl1.TabIndex = 12;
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
            this.tabControlPanel1.Controls.Add(this.panel1);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1293, 840);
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
            this.dgvBase1.Location = new System.Drawing.Point(1, 31);
            this.dgvBase1.Name = "dgvBase1";
            this.dgvBase1.RowTemplate.Height = 23;
            this.dgvBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase1.Size = new System.Drawing.Size(1291, 778);
            this.dgvBase1.TabIndex = 38;
            this.dgvBase1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase1_CellClick);
            this.dgvBase1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBase1_CellMouseDoubleClick);
            // 
            // pager1
            // 
            this.pager1.Controls.Add(this.bindingNavigator);
            this.pager1.Controls.Add(this.bindingNavigator1);
            this.pager1.Controls.Add(this.bindingNavigator2);
            this.pager1.Controls.Add(this.bindingNavigator3);
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.Location = new System.Drawing.Point(1, 809);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(1291, 30);
            this.pager1.SortType = 0;
            this.pager1.TabIndex = 31;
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
            this.bindingNavigator.Size = new System.Drawing.Size(1291, 30);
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
            this.bindingNavigator1.Size = new System.Drawing.Size(1291, 30);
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
            this.bindingNavigator2.Size = new System.Drawing.Size(1291, 30);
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
            this.bindingNavigator3.Size = new System.Drawing.Size(1291, 30);
            this.bindingNavigator3.TabIndex = 0;
            this.bindingNavigator3.Text = "bindingNavigator3";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rdoall);
            this.panel1.Controls.Add(this.cbbusi);
            this.panel1.Controls.Add(this.cbentrust);
            this.panel1.Controls.Add(this.rdodeal);
            this.panel1.Controls.Add(this.rdonodeal);
            this.panel1.Controls.Add(this.txtodrno);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.labelX59);
            this.panel1.Controls.Add(this.txtserialnumber);
            this.panel1.Controls.Add(this.labelX64);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1291, 30);
            this.panel1.TabIndex = 0;
            // 
            // rdoall
            // 
            this.rdoall.AutoSize = true;
            this.rdoall.Location = new System.Drawing.Point(136, 7);
            this.rdoall.Name = "rdoall";
            this.rdoall.Size = new System.Drawing.Size(47, 16);
            this.rdoall.TabIndex = 52;
            this.rdoall.Text = "全部";
            this.rdoall.UseVisualStyleBackColor = true;
            // 
            // cbbusi
            // 
            this.cbbusi.DisplayMember = "Text";
            this.cbbusi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbbusi.FormattingEnabled = true;
            this.cbbusi.ItemHeight = 15;
            this.cbbusi.Location = new System.Drawing.Point(593, 3);
            this.cbbusi.Name = "cbbusi";
            this.cbbusi.Size = new System.Drawing.Size(98, 21);
            this.cbbusi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbbusi.TabIndex = 51;
            this.cbbusi.SelectedIndexChanged += new System.EventHandler(this.cbbusi_SelectedIndexChanged);
            // 
            // cbentrust
            // 
            this.cbentrust.DisplayMember = "Text";
            this.cbentrust.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbentrust.FormattingEnabled = true;
            this.cbentrust.ItemHeight = 15;
            this.cbentrust.Location = new System.Drawing.Point(430, 3);
            this.cbentrust.Name = "cbentrust";
            this.cbentrust.Size = new System.Drawing.Size(106, 21);
            this.cbentrust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbentrust.TabIndex = 50;
            this.cbentrust.SelectedIndexChanged += new System.EventHandler(this.cbentrust_SelectedIndexChanged);
            // 
            // rdodeal
            // 
            this.rdodeal.AutoSize = true;
            this.rdodeal.Location = new System.Drawing.Point(71, 6);
            this.rdodeal.Name = "rdodeal";
            this.rdodeal.Size = new System.Drawing.Size(59, 16);
            this.rdodeal.TabIndex = 49;
            this.rdodeal.Text = "已处理";
            this.rdodeal.UseVisualStyleBackColor = true;
            this.rdodeal.CheckedChanged += new System.EventHandler(this.rdonodeal_CheckedChanged);
            // 
            // rdonodeal
            // 
            this.rdonodeal.AutoSize = true;
            this.rdonodeal.Checked = true;
            this.rdonodeal.Location = new System.Drawing.Point(6, 6);
            this.rdonodeal.Name = "rdonodeal";
            this.rdonodeal.Size = new System.Drawing.Size(59, 16);
            this.rdonodeal.TabIndex = 48;
            this.rdonodeal.TabStop = true;
            this.rdonodeal.Text = "未处理";
            this.rdonodeal.UseVisualStyleBackColor = true;
            this.rdonodeal.CheckedChanged += new System.EventHandler(this.rdonodeal_CheckedChanged);
            // 
            // txtodrno
            // 
            // 
            // 
            // 
            this.txtodrno.Border.Class = "TextBoxBorder";
            this.txtodrno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtodrno.Location = new System.Drawing.Point(771, 3);
            this.txtodrno.Name = "txtodrno";
            this.txtodrno.Size = new System.Drawing.Size(117, 21);
            this.txtodrno.TabIndex = 45;
            this.txtodrno.Leave += new System.EventHandler(this.txtodrno_Leave);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(709, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(57, 23);
            this.labelX4.TabIndex = 44;
            this.labelX4.Text = "业务单号";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(542, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(49, 23);
            this.labelX3.TabIndex = 42;
            this.labelX3.Text = "业务员";
            // 
            // labelX59
            // 
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(373, 2);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(57, 23);
            this.labelX59.TabIndex = 43;
            this.labelX59.Text = "委托单位";
            // 
            // txtserialnumber
            // 
            // 
            // 
            // 
            this.txtserialnumber.Border.Class = "TextBoxBorder";
            this.txtserialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtserialnumber.Location = new System.Drawing.Point(249, 3);
            this.txtserialnumber.Name = "txtserialnumber";
            this.txtserialnumber.Size = new System.Drawing.Size(117, 21);
            this.txtserialnumber.TabIndex = 41;
            this.txtserialnumber.Leave += new System.EventHandler(this.txtserialnumber_Leave);
            // 
            // labelX64
            // 
            // 
            // 
            // 
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(201, 3);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(42, 23);
            this.labelX64.TabIndex = 40;
            this.labelX64.Text = "流水号";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "基本资料列表";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1293, 840);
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
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.dgvBase2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dgvBase3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1291, 838);
            this.panel2.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rmb4);
            this.panel10.Controls.Add(this.eur4);
            this.panel10.Controls.Add(this.hkd4);
            this.panel10.Controls.Add(this.usd4);
            this.panel10.Controls.Add(this.rmb3);
            this.panel10.Controls.Add(this.eur3);
            this.panel10.Controls.Add(this.hkd3);
            this.panel10.Controls.Add(this.usd3);
            this.panel10.Controls.Add(this.labelX75);
            this.panel10.Controls.Add(this.labelX16);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 918);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1274, 43);
            this.panel10.TabIndex = 461;
            // 
            // rmb4
            // 
            this.rmb4.AutoSize = true;
            this.rmb4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb4.Location = new System.Drawing.Point(492, 23);
            this.rmb4.Name = "rmb4";
            this.rmb4.Size = new System.Drawing.Size(50, 16);
            this.rmb4.TabIndex = 597;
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
            this.eur4.Location = new System.Drawing.Point(404, 23);
            this.eur4.Name = "eur4";
            this.eur4.Size = new System.Drawing.Size(50, 16);
            this.eur4.TabIndex = 596;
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
            this.hkd4.Location = new System.Drawing.Point(316, 23);
            this.hkd4.Name = "hkd4";
            this.hkd4.Size = new System.Drawing.Size(50, 16);
            this.hkd4.TabIndex = 595;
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
            this.usd4.Location = new System.Drawing.Point(232, 23);
            this.usd4.Name = "usd4";
            this.usd4.Size = new System.Drawing.Size(50, 16);
            this.usd4.TabIndex = 594;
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
            this.rmb3.Location = new System.Drawing.Point(492, 5);
            this.rmb3.Name = "rmb3";
            this.rmb3.Size = new System.Drawing.Size(50, 16);
            this.rmb3.TabIndex = 593;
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
            this.eur3.Location = new System.Drawing.Point(404, 5);
            this.eur3.Name = "eur3";
            this.eur3.Size = new System.Drawing.Size(50, 16);
            this.eur3.TabIndex = 592;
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
            this.hkd3.Location = new System.Drawing.Point(316, 5);
            this.hkd3.Name = "hkd3";
            this.hkd3.Size = new System.Drawing.Size(50, 16);
            this.hkd3.TabIndex = 591;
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
            this.usd3.Location = new System.Drawing.Point(232, 5);
            this.usd3.Name = "usd3";
            this.usd3.Size = new System.Drawing.Size(50, 16);
            this.usd3.TabIndex = 590;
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
            this.labelX75.Location = new System.Drawing.Point(150, 21);
            this.labelX75.Name = "labelX75";
            this.labelX75.Size = new System.Drawing.Size(62, 18);
            this.labelX75.TabIndex = 589;
            this.labelX75.Text = "含税合计:";
            this.labelX75.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(172, 4);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(37, 18);
            this.labelX16.TabIndex = 588;
            this.labelX16.Text = "小计:";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dgvBase2
            // 
            this.dgvBase2.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBase2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase2.Location = new System.Drawing.Point(0, 746);
            this.dgvBase2.Name = "dgvBase2";
            this.dgvBase2.RowTemplate.Height = 23;
            this.dgvBase2.Size = new System.Drawing.Size(1274, 172);
            this.dgvBase2.TabIndex = 460;
            this.dgvBase2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase2_Scroll);
            this.dgvBase2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellEndEdit);
            this.dgvBase2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellClick);
            this.dgvBase2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase2_DataError);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Controls.Add(this.lblprofit);
            this.panel3.Controls.Add(this.btnpaydefault);
            this.panel3.Controls.Add(this.btnpaydel);
            this.panel3.Controls.Add(this.btnpayadd);
            this.panel3.Controls.Add(this.labelX69);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 679);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1274, 67);
            this.panel3.TabIndex = 457;
            // 
            // rmb2
            // 
            this.rmb2.AutoSize = true;
            this.rmb2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb2.Location = new System.Drawing.Point(376, 21);
            this.rmb2.Name = "rmb2";
            this.rmb2.Size = new System.Drawing.Size(50, 16);
            this.rmb2.TabIndex = 607;
            this.rmb2.Text = "RMB0.00";
            this.rmb2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // eur2
            // 
            this.eur2.AutoSize = true;
            this.eur2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.eur2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.eur2.Location = new System.Drawing.Point(288, 21);
            this.eur2.Name = "eur2";
            this.eur2.Size = new System.Drawing.Size(50, 16);
            this.eur2.TabIndex = 606;
            this.eur2.Text = "EUR0.00";
            this.eur2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd2
            // 
            this.hkd2.AutoSize = true;
            this.hkd2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd2.Location = new System.Drawing.Point(200, 21);
            this.hkd2.Name = "hkd2";
            this.hkd2.Size = new System.Drawing.Size(50, 16);
            this.hkd2.TabIndex = 605;
            this.hkd2.Text = "HKD0.00";
            this.hkd2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // usd2
            // 
            this.usd2.AutoSize = true;
            this.usd2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd2.Location = new System.Drawing.Point(116, 21);
            this.usd2.Name = "usd2";
            this.usd2.Size = new System.Drawing.Size(50, 16);
            this.usd2.TabIndex = 604;
            this.usd2.Text = "USD0.00";
            this.usd2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rmb1
            // 
            this.rmb1.AutoSize = true;
            this.rmb1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rmb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rmb1.Location = new System.Drawing.Point(376, 3);
            this.rmb1.Name = "rmb1";
            this.rmb1.Size = new System.Drawing.Size(50, 16);
            this.rmb1.TabIndex = 603;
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
            this.eur1.Location = new System.Drawing.Point(288, 3);
            this.eur1.Name = "eur1";
            this.eur1.Size = new System.Drawing.Size(50, 16);
            this.eur1.TabIndex = 602;
            this.eur1.Text = "EUR0.00";
            this.eur1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // hkd1
            // 
            this.hkd1.AutoSize = true;
            this.hkd1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.hkd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hkd1.Location = new System.Drawing.Point(200, 3);
            this.hkd1.Name = "hkd1";
            this.hkd1.Size = new System.Drawing.Size(50, 16);
            this.hkd1.TabIndex = 601;
            this.hkd1.Text = "HKD0.00";
            this.hkd1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // usd1
            // 
            this.usd1.AutoSize = true;
            this.usd1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.usd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.usd1.Location = new System.Drawing.Point(116, 3);
            this.usd1.Name = "usd1";
            this.usd1.Size = new System.Drawing.Size(50, 16);
            this.usd1.TabIndex = 600;
            this.usd1.Text = "USD0.00";
            this.usd1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX92
            // 
            this.labelX92.AutoSize = true;
            this.labelX92.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX92.Location = new System.Drawing.Point(34, 19);
            this.labelX92.Name = "labelX92";
            this.labelX92.Size = new System.Drawing.Size(62, 18);
            this.labelX92.TabIndex = 599;
            this.labelX92.Text = "含税合计:";
            this.labelX92.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX93
            // 
            this.labelX93.AutoSize = true;
            this.labelX93.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.Location = new System.Drawing.Point(56, 2);
            this.labelX93.Name = "labelX93";
            this.labelX93.Size = new System.Drawing.Size(37, 18);
            this.labelX93.TabIndex = 598;
            this.labelX93.Text = "小计:";
            this.labelX93.TextAlignment = System.Drawing.StringAlignment.Far;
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
            this.lblprofit.Location = new System.Drawing.Point(432, 45);
            this.lblprofit.Name = "lblprofit";
            this.lblprofit.Size = new System.Drawing.Size(87, 18);
            this.lblprofit.TabIndex = 451;
            this.lblprofit.Text = "利润:未输应收";
            // 
            // btnpaydefault
            // 
            this.btnpaydefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpaydefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnpaydefault.Location = new System.Drawing.Point(330, 42);
            this.btnpaydefault.Name = "btnpaydefault";
            this.btnpaydefault.Size = new System.Drawing.Size(89, 23);
            this.btnpaydefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpaydefault.TabIndex = 448;
            this.btnpaydefault.Text = "取底价费用";
            this.btnpaydefault.Click += new System.EventHandler(this.btnpaydefault_Click);
            // 
            // btnpaydel
            // 
            this.btnpaydel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpaydel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnpaydel.Location = new System.Drawing.Point(249, 42);
            this.btnpaydel.Name = "btnpaydel";
            this.btnpaydel.Size = new System.Drawing.Size(75, 23);
            this.btnpaydel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpaydel.TabIndex = 449;
            this.btnpaydel.Text = "应付删除";
            this.btnpaydel.Click += new System.EventHandler(this.btnpaydel_Click);
            // 
            // btnpayadd
            // 
            this.btnpayadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpayadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnpayadd.Location = new System.Drawing.Point(168, 42);
            this.btnpayadd.Name = "btnpayadd";
            this.btnpayadd.Size = new System.Drawing.Size(75, 23);
            this.btnpayadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpayadd.TabIndex = 450;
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
            this.labelX69.Location = new System.Drawing.Point(5, 43);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(75, 23);
            this.labelX69.TabIndex = 447;
            this.labelX69.Text = "应付： ";
            // 
            // dgvBase3
            // 
            this.dgvBase3.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBase3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase3.Location = new System.Drawing.Point(0, 538);
            this.dgvBase3.Name = "dgvBase3";
            this.dgvBase3.RowTemplate.Height = 23;
            this.dgvBase3.Size = new System.Drawing.Size(1274, 141);
            this.dgvBase3.TabIndex = 456;
            this.dgvBase3.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase3_Scroll);
            this.dgvBase3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellEndEdit);
            this.dgvBase3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellClick);
            this.dgvBase3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase3_DataError);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.labelX70);
            this.panel4.Controls.Add(this.btncopy);
            this.panel4.Controls.Add(this.btnreceivedefault);
            this.panel4.Controls.Add(this.btnreceivedel);
            this.panel4.Controls.Add(this.btnreceiveadd);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 511);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1274, 27);
            this.panel4.TabIndex = 455;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX70.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX70.Location = new System.Drawing.Point(-1, 3);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(163, 23);
            this.labelX70.TabIndex = 448;
            this.labelX70.Text = "应收：";
            // 
            // btncopy
            // 
            this.btncopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncopy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btncopy.Location = new System.Drawing.Point(422, 2);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(94, 23);
            this.btncopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncopy.TabIndex = 210;
            this.btncopy.Text = "应收复制到应付";
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btnreceivedefault
            // 
            this.btnreceivedefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceivedefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnreceivedefault.Location = new System.Drawing.Point(330, 2);
            this.btnreceivedefault.Name = "btnreceivedefault";
            this.btnreceivedefault.Size = new System.Drawing.Size(86, 23);
            this.btnreceivedefault.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceivedefault.TabIndex = 209;
            this.btnreceivedefault.Text = "取报价费用";
            this.btnreceivedefault.Click += new System.EventHandler(this.btnreceivedefault_Click);
            // 
            // btnreceivedel
            // 
            this.btnreceivedel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceivedel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnreceivedel.Location = new System.Drawing.Point(249, 2);
            this.btnreceivedel.Name = "btnreceivedel";
            this.btnreceivedel.Size = new System.Drawing.Size(75, 23);
            this.btnreceivedel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceivedel.TabIndex = 212;
            this.btnreceivedel.Text = "应收删除";
            this.btnreceivedel.Click += new System.EventHandler(this.btnreceivedel_Click);
            // 
            // btnreceiveadd
            // 
            this.btnreceiveadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceiveadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnreceiveadd.Location = new System.Drawing.Point(168, 2);
            this.btnreceiveadd.Name = "btnreceiveadd";
            this.btnreceiveadd.Size = new System.Drawing.Size(75, 23);
            this.btnreceiveadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceiveadd.TabIndex = 211;
            this.btnreceiveadd.Text = "应收增加";
            this.btnreceiveadd.Click += new System.EventHandler(this.btnreceiveadd_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.ordersdate);
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.business);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.consignorman);
            this.panel5.Controls.Add(this.contract);
            this.panel5.Controls.Add(this.serial);
            this.panel5.Controls.Add(this.dealstate);
            this.panel5.Controls.Add(this.labelX11);
            this.panel5.Controls.Add(this.ticket_demand);
            this.panel5.Controls.Add(this.businesstype);
            this.panel5.Controls.Add(this.labelX13);
            this.panel5.Controls.Add(this.labelX5);
            this.panel5.Controls.Add(this.consignorfax);
            this.panel5.Controls.Add(this.consignortel);
            this.panel5.Controls.Add(this.contracttel);
            this.panel5.Controls.Add(this.contractfax);
            this.panel5.Controls.Add(this.buttonX5);
            this.panel5.Controls.Add(this.consignor);
            this.panel5.Controls.Add(this.labelX14);
            this.panel5.Controls.Add(this.buttonX6);
            this.panel5.Controls.Add(this.labelX10);
            this.panel5.Controls.Add(this.labelX15);
            this.panel5.Controls.Add(this.labelX9);
            this.panel5.Controls.Add(this.labelX12);
            this.panel5.Controls.Add(this.labelX36);
            this.panel5.Controls.Add(this.labelX6);
            this.panel5.Controls.Add(this.labelX33);
            this.panel5.Controls.Add(this.labelX17);
            this.panel5.Controls.Add(this.labelX8);
            this.panel5.Controls.Add(this.entrustunit);
            this.panel5.Controls.Add(this.contractno);
            this.panel5.Controls.Add(this.labelX21);
            this.panel5.Controls.Add(this.labelX7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1274, 511);
            this.panel5.TabIndex = 454;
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
            this.ordersdate.Location = new System.Drawing.Point(294, 8);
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
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ordersdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ordersdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.ordersdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ordersdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ordersdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ordersdate.MonthCalendar.TodayButtonVisible = true;
            this.ordersdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ordersdate.Name = "ordersdate";
            this.ordersdate.Size = new System.Drawing.Size(127, 21);
            this.ordersdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ordersdate.TabIndex = 598;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.buttonX1);
            this.panel9.Controls.Add(this.loadmethod);
            this.panel9.Controls.Add(this.ctmdetail);
            this.panel9.Controls.Add(this.labelX74);
            this.panel9.Controls.Add(this.audittime);
            this.panel9.Controls.Add(this.labelX71);
            this.panel9.Controls.Add(this.noticefile);
            this.panel9.Controls.Add(this.noticemarket1);
            this.panel9.Controls.Add(this.noticemarketmanage);
            this.panel9.Controls.Add(this.noticeoper);
            this.panel9.Controls.Add(this.labelX1);
            this.panel9.Controls.Add(this.labelX2);
            this.panel9.Controls.Add(this.labelX53);
            this.panel9.Controls.Add(this.labelX66);
            this.panel9.Controls.Add(this.labelX67);
            this.panel9.Controls.Add(this.auditer);
            this.panel9.Controls.Add(this.labelX68);
            this.panel9.Controls.Add(this.cbaudit);
            this.panel9.Controls.Add(this.customertel);
            this.panel9.Controls.Add(this.customercontract);
            this.panel9.Controls.Add(this.customerfax);
            this.panel9.Controls.Add(this.labelX51);
            this.panel9.Controls.Add(this.labelX55);
            this.panel9.Controls.Add(this.customerbroker);
            this.panel9.Controls.Add(this.labelX29);
            this.panel9.Controls.Add(this.labelX28);
            this.panel9.Controls.Add(this.labelX60);
            this.panel9.Location = new System.Drawing.Point(-1, 410);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(876, 98);
            this.panel9.TabIndex = 597;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(187, 23);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(23, 21);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 614;
            this.buttonX1.Text = ">>";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // loadmethod
            // 
            this.loadmethod.DisplayMember = "Text";
            this.loadmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadmethod.FormattingEnabled = true;
            this.loadmethod.ItemHeight = 15;
            this.loadmethod.Location = new System.Drawing.Point(87, 44);
            this.loadmethod.Name = "loadmethod";
            this.loadmethod.Size = new System.Drawing.Size(123, 21);
            this.loadmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadmethod.TabIndex = 613;
            // 
            // ctmdetail
            // 
            // 
            // 
            // 
            this.ctmdetail.Border.Class = "TextBoxBorder";
            this.ctmdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ctmdetail.Location = new System.Drawing.Point(292, 44);
            this.ctmdetail.Name = "ctmdetail";
            this.ctmdetail.Size = new System.Drawing.Size(127, 21);
            this.ctmdetail.TabIndex = 612;
            this.ctmdetail.DoubleClick += new System.EventHandler(this.ctmdetail_DoubleClick);
            // 
            // labelX74
            // 
            this.labelX74.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(234, 44);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(54, 23);
            this.labelX74.TabIndex = 611;
            this.labelX74.Text = "报关备注";
            // 
            // audittime
            // 
            // 
            // 
            // 
            this.audittime.Border.Class = "TextBoxBorder";
            this.audittime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.audittime.Location = new System.Drawing.Point(704, 43);
            this.audittime.Name = "audittime";
            this.audittime.ReadOnly = true;
            this.audittime.Size = new System.Drawing.Size(156, 21);
            this.audittime.TabIndex = 610;
            // 
            // labelX71
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX71.Location = new System.Drawing.Point(646, 44);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(57, 23);
            this.labelX71.TabIndex = 609;
            this.labelX71.Text = "审核时间";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // noticefile
            // 
            this.noticefile.DisplayMember = "Text";
            this.noticefile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticefile.FormattingEnabled = true;
            this.noticefile.ItemHeight = 15;
            this.noticefile.Location = new System.Drawing.Point(704, 71);
            this.noticefile.Name = "noticefile";
            this.noticefile.Size = new System.Drawing.Size(156, 21);
            this.noticefile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticefile.TabIndex = 606;
            // 
            // noticemarket1
            // 
            this.noticemarket1.DisplayMember = "Text";
            this.noticemarket1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticemarket1.FormattingEnabled = true;
            this.noticemarket1.ItemHeight = 15;
            this.noticemarket1.Location = new System.Drawing.Point(292, 71);
            this.noticemarket1.Name = "noticemarket1";
            this.noticemarket1.Size = new System.Drawing.Size(127, 21);
            this.noticemarket1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticemarket1.TabIndex = 605;
            // 
            // noticemarketmanage
            // 
            this.noticemarketmanage.DisplayMember = "Text";
            this.noticemarketmanage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticemarketmanage.FormattingEnabled = true;
            this.noticemarketmanage.ItemHeight = 15;
            this.noticemarketmanage.Location = new System.Drawing.Point(510, 71);
            this.noticemarketmanage.Name = "noticemarketmanage";
            this.noticemarketmanage.Size = new System.Drawing.Size(133, 21);
            this.noticemarketmanage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticemarketmanage.TabIndex = 608;
            // 
            // noticeoper
            // 
            this.noticeoper.DisplayMember = "Text";
            this.noticeoper.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticeoper.FormattingEnabled = true;
            this.noticeoper.ItemHeight = 15;
            this.noticeoper.Location = new System.Drawing.Point(87, 72);
            this.noticeoper.Name = "noticeoper";
            this.noticeoper.Size = new System.Drawing.Size(123, 21);
            this.noticeoper.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticeoper.TabIndex = 607;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(430, 72);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 23);
            this.labelX1.TabIndex = 601;
            this.labelX1.Text = "通知市场经理";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(647, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(57, 23);
            this.labelX2.TabIndex = 602;
            this.labelX2.Text = "通知文件";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX53
            // 
            this.labelX53.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX53.Location = new System.Drawing.Point(219, 73);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(71, 23);
            this.labelX53.TabIndex = 599;
            this.labelX53.Text = "通知市场";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX66
            // 
            this.labelX66.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX66.Location = new System.Drawing.Point(11, 72);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(71, 23);
            this.labelX66.TabIndex = 600;
            this.labelX66.Text = "通知操作";
            this.labelX66.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX67
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(11, 42);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(71, 23);
            this.labelX67.TabIndex = 603;
            this.labelX67.Text = "报关方式";
            this.labelX67.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // auditer
            // 
            // 
            // 
            // 
            this.auditer.Border.Class = "TextBoxBorder";
            this.auditer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.auditer.Location = new System.Drawing.Point(568, 43);
            this.auditer.Name = "auditer";
            this.auditer.Size = new System.Drawing.Size(75, 21);
            this.auditer.TabIndex = 598;
            // 
            // labelX68
            // 
            this.labelX68.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX68.Location = new System.Drawing.Point(515, 43);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(53, 23);
            this.labelX68.TabIndex = 597;
            this.labelX68.Text = "审核人";
            this.labelX68.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbaudit
            // 
            this.cbaudit.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.cbaudit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbaudit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbaudit.Location = new System.Drawing.Point(439, 43);
            this.cbaudit.Name = "cbaudit";
            this.cbaudit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbaudit.Size = new System.Drawing.Size(68, 23);
            this.cbaudit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbaudit.TabIndex = 596;
            this.cbaudit.Text = "审核";
            this.cbaudit.CheckedChanged += new System.EventHandler(this.cbaudit_CheckedChanged);
            // 
            // customertel
            // 
            // 
            // 
            // 
            this.customertel.Border.Class = "TextBoxBorder";
            this.customertel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customertel.Location = new System.Drawing.Point(494, 22);
            this.customertel.Name = "customertel";
            this.customertel.Size = new System.Drawing.Size(149, 21);
            this.customertel.TabIndex = 594;
            // 
            // customercontract
            // 
            // 
            // 
            // 
            this.customercontract.Border.Class = "TextBoxBorder";
            this.customercontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customercontract.Location = new System.Drawing.Point(292, 23);
            this.customercontract.Name = "customercontract";
            this.customercontract.Size = new System.Drawing.Size(127, 21);
            this.customercontract.TabIndex = 595;
            // 
            // customerfax
            // 
            // 
            // 
            // 
            this.customerfax.Border.Class = "TextBoxBorder";
            this.customerfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerfax.Location = new System.Drawing.Point(704, 22);
            this.customerfax.Name = "customerfax";
            this.customerfax.Size = new System.Drawing.Size(156, 21);
            this.customerfax.TabIndex = 593;
            // 
            // labelX51
            // 
            this.labelX51.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(439, 22);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(49, 23);
            this.labelX51.TabIndex = 591;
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
            this.labelX55.Location = new System.Drawing.Point(661, 23);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(42, 23);
            this.labelX55.TabIndex = 592;
            this.labelX55.Text = "传真";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // customerbroker
            // 
            // 
            // 
            // 
            this.customerbroker.Border.Class = "TextBoxBorder";
            this.customerbroker.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customerbroker.Location = new System.Drawing.Point(87, 23);
            this.customerbroker.Name = "customerbroker";
            this.customerbroker.Size = new System.Drawing.Size(100, 21);
            this.customerbroker.TabIndex = 590;
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(13, 21);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(71, 23);
            this.labelX29.TabIndex = 589;
            this.labelX29.Text = "报关行";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX28.Location = new System.Drawing.Point(16, 1);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(68, 21);
            this.labelX28.TabIndex = 588;
            this.labelX28.Text = "报关资料";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX60
            // 
            this.labelX60.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(219, 23);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(71, 23);
            this.labelX60.TabIndex = 587;
            this.labelX60.Text = "联系人";
            this.labelX60.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.loadtime);
            this.panel8.Controls.Add(this.cardetail);
            this.panel8.Controls.Add(this.labelX73);
            this.panel8.Controls.Add(this.carmethod);
            this.panel8.Controls.Add(this.labelX41);
            this.panel8.Controls.Add(this.carfirm);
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
            this.panel8.Location = new System.Drawing.Point(-1, 318);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(876, 93);
            this.panel8.TabIndex = 596;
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
            this.loadtime.Location = new System.Drawing.Point(292, 66);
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
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.loadtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.loadtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.loadtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.loadtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtime.MonthCalendar.TodayButtonVisible = true;
            this.loadtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.loadtime.Name = "loadtime";
            this.loadtime.Size = new System.Drawing.Size(127, 21);
            this.loadtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadtime.TabIndex = 612;
            // 
            // cardetail
            // 
            // 
            // 
            // 
            this.cardetail.Border.Class = "TextBoxBorder";
            this.cardetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cardetail.Location = new System.Drawing.Point(704, 66);
            this.cardetail.Name = "cardetail";
            this.cardetail.Size = new System.Drawing.Size(156, 21);
            this.cardetail.TabIndex = 611;
            this.cardetail.DoubleClick += new System.EventHandler(this.cardetail_DoubleClick);
            // 
            // labelX73
            // 
            this.labelX73.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(646, 66);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(54, 23);
            this.labelX73.TabIndex = 610;
            this.labelX73.Text = "拖车备注";
            // 
            // carmethod
            // 
            this.carmethod.DisplayMember = "Text";
            this.carmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.carmethod.FormattingEnabled = true;
            this.carmethod.ItemHeight = 15;
            this.carmethod.Location = new System.Drawing.Point(494, 66);
            this.carmethod.Name = "carmethod";
            this.carmethod.Size = new System.Drawing.Size(149, 21);
            this.carmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.carmethod.TabIndex = 609;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX41.Location = new System.Drawing.Point(11, 1);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(71, 23);
            this.labelX41.TabIndex = 608;
            this.labelX41.Text = "拖车资料";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // carfirm
            // 
            // 
            // 
            // 
            this.carfirm.Border.Class = "TextBoxBorder";
            this.carfirm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.carfirm.Location = new System.Drawing.Point(87, 25);
            this.carfirm.Name = "carfirm";
            this.carfirm.Size = new System.Drawing.Size(100, 21);
            this.carfirm.TabIndex = 607;
            // 
            // loadunit
            // 
            // 
            // 
            // 
            this.loadunit.Border.Class = "TextBoxBorder";
            this.loadunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadunit.Location = new System.Drawing.Point(87, 45);
            this.loadunit.Name = "loadunit";
            this.loadunit.Size = new System.Drawing.Size(100, 21);
            this.loadunit.TabIndex = 607;
            // 
            // loadtel
            // 
            // 
            // 
            // 
            this.loadtel.Border.Class = "TextBoxBorder";
            this.loadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadtel.Location = new System.Drawing.Point(494, 45);
            this.loadtel.Name = "loadtel";
            this.loadtel.Size = new System.Drawing.Size(149, 21);
            this.loadtel.TabIndex = 603;
            // 
            // cartel
            // 
            // 
            // 
            // 
            this.cartel.Border.Class = "TextBoxBorder";
            this.cartel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cartel.Location = new System.Drawing.Point(494, 24);
            this.cartel.Name = "cartel";
            this.cartel.Size = new System.Drawing.Size(149, 21);
            this.cartel.TabIndex = 601;
            // 
            // loadaddress
            // 
            // 
            // 
            // 
            this.loadaddress.Border.Class = "TextBoxBorder";
            this.loadaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadaddress.Location = new System.Drawing.Point(87, 66);
            this.loadaddress.Name = "loadaddress";
            this.loadaddress.Size = new System.Drawing.Size(123, 21);
            this.loadaddress.TabIndex = 606;
            // 
            // loadcontract
            // 
            // 
            // 
            // 
            this.loadcontract.Border.Class = "TextBoxBorder";
            this.loadcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadcontract.Location = new System.Drawing.Point(292, 45);
            this.loadcontract.Name = "loadcontract";
            this.loadcontract.Size = new System.Drawing.Size(127, 21);
            this.loadcontract.TabIndex = 605;
            // 
            // carcontract
            // 
            // 
            // 
            // 
            this.carcontract.Border.Class = "TextBoxBorder";
            this.carcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.carcontract.Location = new System.Drawing.Point(292, 24);
            this.carcontract.Name = "carcontract";
            this.carcontract.Size = new System.Drawing.Size(127, 21);
            this.carcontract.TabIndex = 604;
            // 
            // loadfax
            // 
            // 
            // 
            // 
            this.loadfax.Border.Class = "TextBoxBorder";
            this.loadfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadfax.Location = new System.Drawing.Point(704, 45);
            this.loadfax.Name = "loadfax";
            this.loadfax.Size = new System.Drawing.Size(156, 21);
            this.loadfax.TabIndex = 600;
            // 
            // carfax
            // 
            // 
            // 
            // 
            this.carfax.Border.Class = "TextBoxBorder";
            this.carfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.carfax.Location = new System.Drawing.Point(704, 24);
            this.carfax.Name = "carfax";
            this.carfax.Size = new System.Drawing.Size(156, 21);
            this.carfax.TabIndex = 599;
            // 
            // buttonX14
            // 
            this.buttonX14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX14.Location = new System.Drawing.Point(187, 45);
            this.buttonX14.Name = "buttonX14";
            this.buttonX14.Size = new System.Drawing.Size(23, 21);
            this.buttonX14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX14.TabIndex = 598;
            this.buttonX14.Text = ">>";
            this.buttonX14.Click += new System.EventHandler(this.buttonX14_Click);
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX12.Location = new System.Drawing.Point(187, 24);
            this.buttonX12.Name = "buttonX12";
            this.buttonX12.Size = new System.Drawing.Size(23, 21);
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 597;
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
            this.labelX63.Location = new System.Drawing.Point(441, 45);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(47, 23);
            this.labelX63.TabIndex = 593;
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
            this.labelX62.Location = new System.Drawing.Point(228, 67);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(58, 23);
            this.labelX62.TabIndex = 589;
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
            this.labelX65.Location = new System.Drawing.Point(26, 66);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(55, 23);
            this.labelX65.TabIndex = 588;
            this.labelX65.Text = "装货地址";
            this.labelX65.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX61
            // 
            this.labelX61.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(439, 24);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(49, 23);
            this.labelX61.TabIndex = 592;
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
            this.labelX46.Location = new System.Drawing.Point(216, 46);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(71, 23);
            this.labelX46.TabIndex = 590;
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
            this.labelX58.Location = new System.Drawing.Point(216, 25);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(71, 23);
            this.labelX58.TabIndex = 591;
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
            this.labelX49.Location = new System.Drawing.Point(659, 45);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(42, 23);
            this.labelX49.TabIndex = 595;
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
            this.labelX42.Location = new System.Drawing.Point(659, 24);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(42, 23);
            this.labelX42.TabIndex = 594;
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
            this.labelX57.Location = new System.Drawing.Point(435, 66);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(58, 23);
            this.labelX57.TabIndex = 586;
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
            this.labelX56.Location = new System.Drawing.Point(10, 45);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(71, 23);
            this.labelX56.TabIndex = 587;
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
            this.labelX43.Location = new System.Drawing.Point(10, 24);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(71, 23);
            this.labelX43.TabIndex = 585;
            this.labelX43.Text = "车队";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // business
            // 
            this.business.DisplayMember = "Text";
            this.business.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.business.FormattingEnabled = true;
            this.business.ItemHeight = 15;
            this.business.Location = new System.Drawing.Point(86, 77);
            this.business.Name = "business";
            this.business.Size = new System.Drawing.Size(126, 21);
            this.business.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.business.TabIndex = 601;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.arriveportdate);
            this.panel7.Controls.Add(this.writeoffdate);
            this.panel7.Controls.Add(this.startboaddate);
            this.panel7.Controls.Add(this.askorder_demand);
            this.panel7.Controls.Add(this.bookdetail);
            this.panel7.Controls.Add(this.labelX72);
            this.panel7.Controls.Add(this.labelX32);
            this.panel7.Controls.Add(this.voyage);
            this.panel7.Controls.Add(this.boadname);
            this.panel7.Controls.Add(this.labelX26);
            this.panel7.Controls.Add(this.labelX54);
            this.panel7.Controls.Add(this.boadtel);
            this.panel7.Controls.Add(this.boadfirm);
            this.panel7.Controls.Add(this.bookproxy);
            this.panel7.Controls.Add(this.bookno);
            this.panel7.Controls.Add(this.booktel);
            this.panel7.Controls.Add(this.bookcontract);
            this.panel7.Controls.Add(this.boadcontract);
            this.panel7.Controls.Add(this.boadfax);
            this.panel7.Controls.Add(this.bookfax);
            this.panel7.Controls.Add(this.buttonX10);
            this.panel7.Controls.Add(this.buttonX9);
            this.panel7.Controls.Add(this.labelX39);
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
            this.panel7.Location = new System.Drawing.Point(-1, 204);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(876, 113);
            this.panel7.TabIndex = 595;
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
            this.arriveportdate.Location = new System.Drawing.Point(494, 66);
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
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.arriveportdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.arriveportdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.arriveportdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.arriveportdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.arriveportdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.arriveportdate.MonthCalendar.TodayButtonVisible = true;
            this.arriveportdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.arriveportdate.Name = "arriveportdate";
            this.arriveportdate.Size = new System.Drawing.Size(151, 21);
            this.arriveportdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.arriveportdate.TabIndex = 624;
            // 
            // writeoffdate
            // 
            // 
            // 
            // 
            this.writeoffdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.writeoffdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.writeoffdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.writeoffdate.ButtonDropDown.Visible = true;
            this.writeoffdate.CustomFormat = "yyyy-MM-dd";
            this.writeoffdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.writeoffdate.IsPopupCalendarOpen = false;
            this.writeoffdate.Location = new System.Drawing.Point(292, 87);
            // 
            // 
            // 
            this.writeoffdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.writeoffdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.writeoffdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.writeoffdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.writeoffdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.writeoffdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.writeoffdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.writeoffdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.writeoffdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.writeoffdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.writeoffdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.writeoffdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.writeoffdate.MonthCalendar.TodayButtonVisible = true;
            this.writeoffdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.writeoffdate.Name = "writeoffdate";
            this.writeoffdate.Size = new System.Drawing.Size(130, 21);
            this.writeoffdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.writeoffdate.TabIndex = 623;
            // 
            // startboaddate
            // 
            // 
            // 
            // 
            this.startboaddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.startboaddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.startboaddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.startboaddate.ButtonDropDown.Visible = true;
            this.startboaddate.CustomFormat = "yyyy-MM-dd";
            this.startboaddate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.startboaddate.IsPopupCalendarOpen = false;
            this.startboaddate.Location = new System.Drawing.Point(292, 66);
            // 
            // 
            // 
            this.startboaddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startboaddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startboaddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.startboaddate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.startboaddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startboaddate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.startboaddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.startboaddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.startboaddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.startboaddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.startboaddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.startboaddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.startboaddate.MonthCalendar.TodayButtonVisible = true;
            this.startboaddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.startboaddate.Name = "startboaddate";
            this.startboaddate.Size = new System.Drawing.Size(130, 21);
            this.startboaddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.startboaddate.TabIndex = 622;
            // 
            // askorder_demand
            // 
            this.askorder_demand.DisplayMember = "Text";
            this.askorder_demand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.askorder_demand.FormattingEnabled = true;
            this.askorder_demand.ItemHeight = 15;
            this.askorder_demand.Location = new System.Drawing.Point(494, 87);
            this.askorder_demand.Name = "askorder_demand";
            this.askorder_demand.Size = new System.Drawing.Size(151, 21);
            this.askorder_demand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.askorder_demand.TabIndex = 621;
            // 
            // bookdetail
            // 
            // 
            // 
            // 
            this.bookdetail.Border.Class = "TextBoxBorder";
            this.bookdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookdetail.Location = new System.Drawing.Point(704, 65);
            this.bookdetail.Name = "bookdetail";
            this.bookdetail.Size = new System.Drawing.Size(156, 21);
            this.bookdetail.TabIndex = 620;
            this.bookdetail.DoubleClick += new System.EventHandler(this.bookdetail_DoubleClick);
            // 
            // labelX72
            // 
            this.labelX72.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX72.Location = new System.Drawing.Point(644, 66);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(56, 23);
            this.labelX72.TabIndex = 619;
            this.labelX72.Text = "订舱备注";
            this.labelX72.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX32
            // 
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.labelX32.Location = new System.Drawing.Point(3, 0);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(82, 23);
            this.labelX32.TabIndex = 618;
            this.labelX32.Text = "船公司资料";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // voyage
            // 
            // 
            // 
            // 
            this.voyage.Border.Class = "TextBoxBorder";
            this.voyage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.voyage.Location = new System.Drawing.Point(166, 85);
            this.voyage.Name = "voyage";
            this.voyage.Size = new System.Drawing.Size(44, 21);
            this.voyage.TabIndex = 617;
            // 
            // boadname
            // 
            // 
            // 
            // 
            this.boadname.Border.Class = "TextBoxBorder";
            this.boadname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boadname.Location = new System.Drawing.Point(87, 85);
            this.boadname.Name = "boadname";
            this.boadname.Size = new System.Drawing.Size(80, 21);
            this.boadname.TabIndex = 616;
            // 
            // labelX26
            // 
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(14, 83);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 23);
            this.labelX26.TabIndex = 613;
            this.labelX26.Text = "船名/航次";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX54
            // 
            this.labelX54.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(433, 66);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(55, 23);
            this.labelX54.TabIndex = 614;
            this.labelX54.Text = "到港日期";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // boadtel
            // 
            // 
            // 
            // 
            this.boadtel.Border.Class = "TextBoxBorder";
            this.boadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boadtel.Location = new System.Drawing.Point(494, 45);
            this.boadtel.Name = "boadtel";
            this.boadtel.Size = new System.Drawing.Size(151, 21);
            this.boadtel.TabIndex = 608;
            // 
            // boadfirm
            // 
            // 
            // 
            // 
            this.boadfirm.Border.Class = "TextBoxBorder";
            this.boadfirm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boadfirm.Location = new System.Drawing.Point(87, 43);
            this.boadfirm.Name = "boadfirm";
            this.boadfirm.Size = new System.Drawing.Size(100, 21);
            this.boadfirm.TabIndex = 546;
            // 
            // bookproxy
            // 
            // 
            // 
            // 
            this.bookproxy.Border.Class = "TextBoxBorder";
            this.bookproxy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookproxy.Location = new System.Drawing.Point(87, 22);
            this.bookproxy.Name = "bookproxy";
            this.bookproxy.Size = new System.Drawing.Size(100, 21);
            this.bookproxy.TabIndex = 546;
            // 
            // bookno
            // 
            // 
            // 
            // 
            this.bookno.Border.Class = "TextBoxBorder";
            this.bookno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookno.Location = new System.Drawing.Point(87, 64);
            this.bookno.Name = "bookno";
            this.bookno.Size = new System.Drawing.Size(123, 21);
            this.bookno.TabIndex = 606;
            // 
            // booktel
            // 
            // 
            // 
            // 
            this.booktel.Border.Class = "TextBoxBorder";
            this.booktel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.booktel.Location = new System.Drawing.Point(494, 24);
            this.booktel.Name = "booktel";
            this.booktel.Size = new System.Drawing.Size(151, 21);
            this.booktel.TabIndex = 607;
            // 
            // bookcontract
            // 
            // 
            // 
            // 
            this.bookcontract.Border.Class = "TextBoxBorder";
            this.bookcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookcontract.Location = new System.Drawing.Point(292, 24);
            this.bookcontract.Name = "bookcontract";
            this.bookcontract.Size = new System.Drawing.Size(130, 21);
            this.bookcontract.TabIndex = 609;
            // 
            // boadcontract
            // 
            // 
            // 
            // 
            this.boadcontract.Border.Class = "TextBoxBorder";
            this.boadcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boadcontract.Location = new System.Drawing.Point(292, 45);
            this.boadcontract.Name = "boadcontract";
            this.boadcontract.Size = new System.Drawing.Size(130, 21);
            this.boadcontract.TabIndex = 610;
            // 
            // boadfax
            // 
            // 
            // 
            // 
            this.boadfax.Border.Class = "TextBoxBorder";
            this.boadfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boadfax.Location = new System.Drawing.Point(704, 44);
            this.boadfax.Name = "boadfax";
            this.boadfax.Size = new System.Drawing.Size(156, 21);
            this.boadfax.TabIndex = 604;
            // 
            // bookfax
            // 
            // 
            // 
            // 
            this.bookfax.Border.Class = "TextBoxBorder";
            this.bookfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bookfax.Location = new System.Drawing.Point(704, 23);
            this.bookfax.Name = "bookfax";
            this.bookfax.Size = new System.Drawing.Size(156, 21);
            this.bookfax.TabIndex = 605;
            // 
            // buttonX10
            // 
            this.buttonX10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX10.Location = new System.Drawing.Point(187, 43);
            this.buttonX10.Name = "buttonX10";
            this.buttonX10.Size = new System.Drawing.Size(23, 21);
            this.buttonX10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX10.TabIndex = 602;
            this.buttonX10.Text = ">>";
            this.buttonX10.Click += new System.EventHandler(this.buttonX10_Click);
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX9.Location = new System.Drawing.Point(187, 22);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(23, 21);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 603;
            this.buttonX9.Text = ">>";
            this.buttonX9.Click += new System.EventHandler(this.buttonX9_Click);
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(222, 86);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(65, 23);
            this.labelX39.TabIndex = 592;
            this.labelX39.Text = "截关日期";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX52
            // 
            this.labelX52.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(222, 65);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(65, 23);
            this.labelX52.TabIndex = 593;
            this.labelX52.Text = "开船日期";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(431, 45);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(58, 23);
            this.labelX48.TabIndex = 590;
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
            this.labelX50.Location = new System.Drawing.Point(30, 63);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(52, 23);
            this.labelX50.TabIndex = 591;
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
            this.labelX45.Location = new System.Drawing.Point(216, 45);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(71, 23);
            this.labelX45.TabIndex = 596;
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
            this.labelX47.Location = new System.Drawing.Point(434, 25);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(55, 23);
            this.labelX47.TabIndex = 595;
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
            this.labelX44.Location = new System.Drawing.Point(216, 24);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(71, 23);
            this.labelX44.TabIndex = 594;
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
            this.labelX37.Location = new System.Drawing.Point(433, 86);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(56, 23);
            this.labelX37.TabIndex = 599;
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
            this.labelX38.Location = new System.Drawing.Point(645, 46);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(56, 23);
            this.labelX38.TabIndex = 598;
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
            this.labelX35.Location = new System.Drawing.Point(645, 23);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(56, 23);
            this.labelX35.TabIndex = 597;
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
            this.labelX34.Location = new System.Drawing.Point(10, 43);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(71, 23);
            this.labelX34.TabIndex = 589;
            this.labelX34.Text = "船公司";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(10, 22);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(71, 23);
            this.labelX40.TabIndex = 588;
            this.labelX40.Text = "订舱代理";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.packtype);
            this.panel6.Controls.Add(this.destinationport);
            this.panel6.Controls.Add(this.changeport);
            this.panel6.Controls.Add(this.loadport);
            this.panel6.Controls.Add(this.goodsname);
            this.panel6.Controls.Add(this.boxtype);
            this.panel6.Controls.Add(this.labelX20);
            this.panel6.Controls.Add(this.labelX25);
            this.panel6.Controls.Add(this.labelX31);
            this.panel6.Controls.Add(this.labelX27);
            this.panel6.Controls.Add(this.labelX18);
            this.panel6.Controls.Add(this.volumn);
            this.panel6.Controls.Add(this.routeweight);
            this.panel6.Controls.Add(this.entrustdetail);
            this.panel6.Controls.Add(this.boxcount);
            this.panel6.Controls.Add(this.packcount);
            this.panel6.Controls.Add(this.labelX24);
            this.panel6.Controls.Add(this.labelX23);
            this.panel6.Controls.Add(this.labelX19);
            this.panel6.Controls.Add(this.labelX30);
            this.panel6.Controls.Add(this.labelX22);
            this.panel6.Location = new System.Drawing.Point(-1, 104);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(876, 99);
            this.panel6.TabIndex = 594;
            // 
            // packtype
            // 
            this.packtype.DisplayMember = "Text";
            this.packtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.packtype.FormattingEnabled = true;
            this.packtype.ItemHeight = 15;
            this.packtype.Location = new System.Drawing.Point(355, 24);
            this.packtype.Name = "packtype";
            this.packtype.Size = new System.Drawing.Size(67, 21);
            this.packtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.packtype.TabIndex = 604;
            // 
            // destinationport
            // 
            this.destinationport.DisplayMember = "Text";
            this.destinationport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destinationport.FormattingEnabled = true;
            this.destinationport.ItemHeight = 15;
            this.destinationport.Location = new System.Drawing.Point(493, 66);
            this.destinationport.Name = "destinationport";
            this.destinationport.Size = new System.Drawing.Size(152, 21);
            this.destinationport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destinationport.TabIndex = 603;
            // 
            // changeport
            // 
            this.changeport.DisplayMember = "Text";
            this.changeport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.changeport.FormattingEnabled = true;
            this.changeport.ItemHeight = 15;
            this.changeport.Location = new System.Drawing.Point(295, 66);
            this.changeport.Name = "changeport";
            this.changeport.Size = new System.Drawing.Size(127, 21);
            this.changeport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.changeport.TabIndex = 602;
            // 
            // loadport
            // 
            this.loadport.DisplayMember = "Text";
            this.loadport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadport.FormattingEnabled = true;
            this.loadport.ItemHeight = 15;
            this.loadport.Location = new System.Drawing.Point(87, 66);
            this.loadport.Name = "loadport";
            this.loadport.Size = new System.Drawing.Size(126, 21);
            this.loadport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadport.TabIndex = 601;
            // 
            // goodsname
            // 
            // 
            // 
            // 
            this.goodsname.Border.Class = "TextBoxBorder";
            this.goodsname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.goodsname.Location = new System.Drawing.Point(87, 24);
            this.goodsname.Name = "goodsname";
            this.goodsname.PreventEnterBeep = true;
            this.goodsname.Size = new System.Drawing.Size(126, 21);
            this.goodsname.TabIndex = 599;
            this.goodsname.DoubleClick += new System.EventHandler(this.goodsname_DoubleClick);
            // 
            // boxtype
            // 
            this.boxtype.DisplayMember = "Text";
            this.boxtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.boxtype.FormattingEnabled = true;
            this.boxtype.ItemHeight = 15;
            this.boxtype.Location = new System.Drawing.Point(493, 45);
            this.boxtype.Name = "boxtype";
            this.boxtype.Size = new System.Drawing.Size(89, 21);
            this.boxtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.boxtype.TabIndex = 598;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(431, 65);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(57, 23);
            this.labelX20.TabIndex = 594;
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
            this.labelX25.Location = new System.Drawing.Point(219, 64);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(71, 23);
            this.labelX25.TabIndex = 592;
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
            this.labelX31.Location = new System.Drawing.Point(24, 66);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(60, 23);
            this.labelX31.TabIndex = 593;
            this.labelX31.Text = "装货港";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(21, 24);
            this.labelX27.Name = "labelX27";
            this.labelX27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelX27.Size = new System.Drawing.Size(63, 23);
            this.labelX27.TabIndex = 591;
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
            this.labelX18.Location = new System.Drawing.Point(13, 1);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(71, 23);
            this.labelX18.TabIndex = 590;
            this.labelX18.Text = "货物资料";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // volumn
            // 
            // 
            // 
            // 
            this.volumn.Border.Class = "TextBoxBorder";
            this.volumn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.volumn.Location = new System.Drawing.Point(295, 45);
            this.volumn.Name = "volumn";
            this.volumn.Size = new System.Drawing.Size(127, 21);
            this.volumn.TabIndex = 588;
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
            this.routeweight.Location = new System.Drawing.Point(87, 45);
            this.routeweight.Name = "routeweight";
            this.routeweight.Size = new System.Drawing.Size(126, 21);
            this.routeweight.TabIndex = 589;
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
            this.entrustdetail.Location = new System.Drawing.Point(493, 24);
            this.entrustdetail.Name = "entrustdetail";
            this.entrustdetail.Size = new System.Drawing.Size(152, 21);
            this.entrustdetail.TabIndex = 586;
            this.entrustdetail.DoubleClick += new System.EventHandler(this.entrustdetail_DoubleClick);
            // 
            // boxcount
            // 
            // 
            // 
            // 
            this.boxcount.Border.Class = "TextBoxBorder";
            this.boxcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boxcount.Location = new System.Drawing.Point(581, 45);
            this.boxcount.Name = "boxcount";
            this.boxcount.Size = new System.Drawing.Size(64, 21);
            this.boxcount.TabIndex = 587;
            // 
            // packcount
            // 
            // 
            // 
            // 
            this.packcount.Border.Class = "TextBoxBorder";
            this.packcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.packcount.Location = new System.Drawing.Point(295, 24);
            this.packcount.Name = "packcount";
            this.packcount.Size = new System.Drawing.Size(60, 21);
            this.packcount.TabIndex = 585;
            this.packcount.Text = "0";
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(219, 45);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(71, 23);
            this.labelX24.TabIndex = 582;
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
            this.labelX23.Location = new System.Drawing.Point(14, 45);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(71, 23);
            this.labelX23.TabIndex = 579;
            this.labelX23.Text = "毛重KGs";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(432, 24);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 23);
            this.labelX19.TabIndex = 580;
            this.labelX19.Text = "委托备注";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(423, 45);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(65, 23);
            this.labelX30.TabIndex = 581;
            this.labelX30.Text = "箱型/箱量";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(245, 24);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(45, 23);
            this.labelX22.TabIndex = 583;
            this.labelX22.Text = "件数";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // consignorman
            // 
            // 
            // 
            // 
            this.consignorman.Border.Class = "TextBoxBorder";
            this.consignorman.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignorman.Location = new System.Drawing.Point(294, 57);
            this.consignorman.Name = "consignorman";
            this.consignorman.PreventEnterBeep = true;
            this.consignorman.Size = new System.Drawing.Size(127, 21);
            this.consignorman.TabIndex = 593;
            // 
            // contract
            // 
            // 
            // 
            // 
            this.contract.Border.Class = "TextBoxBorder";
            this.contract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contract.Location = new System.Drawing.Point(294, 36);
            this.contract.Name = "contract";
            this.contract.PreventEnterBeep = true;
            this.contract.Size = new System.Drawing.Size(127, 21);
            this.contract.TabIndex = 592;
            // 
            // serial
            // 
            // 
            // 
            // 
            this.serial.Border.Class = "TextBoxBorder";
            this.serial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.serial.Location = new System.Drawing.Point(702, 7);
            this.serial.Name = "serial";
            this.serial.ReadOnly = true;
            this.serial.Size = new System.Drawing.Size(156, 21);
            this.serial.TabIndex = 591;
            // 
            // dealstate
            // 
            // 
            // 
            // 
            this.dealstate.Border.Class = "TextBoxBorder";
            this.dealstate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dealstate.Location = new System.Drawing.Point(594, 7);
            this.dealstate.Name = "dealstate";
            this.dealstate.ReadOnly = true;
            this.dealstate.Size = new System.Drawing.Size(50, 21);
            this.dealstate.TabIndex = 590;
            this.dealstate.Text = "未处理";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(644, 7);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(55, 23);
            this.labelX11.TabIndex = 589;
            this.labelX11.Text = "流水号";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ticket_demand
            // 
            this.ticket_demand.DisplayMember = "Text";
            this.ticket_demand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ticket_demand.FormattingEnabled = true;
            this.ticket_demand.ItemHeight = 15;
            this.ticket_demand.Location = new System.Drawing.Point(294, 78);
            this.ticket_demand.Name = "ticket_demand";
            this.ticket_demand.Size = new System.Drawing.Size(127, 21);
            this.ticket_demand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ticket_demand.TabIndex = 588;
            // 
            // businesstype
            // 
            this.businesstype.DisplayMember = "Text";
            this.businesstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.businesstype.FormattingEnabled = true;
            this.businesstype.ItemHeight = 15;
            this.businesstype.Location = new System.Drawing.Point(492, 7);
            this.businesstype.Name = "businesstype";
            this.businesstype.Size = new System.Drawing.Size(70, 21);
            this.businesstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.businesstype.TabIndex = 576;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(12, 77);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(71, 23);
            this.labelX13.TabIndex = 545;
            this.labelX13.Text = "业务员";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(232, 7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 23);
            this.labelX5.TabIndex = 542;
            this.labelX5.Text = "接单日期";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // consignorfax
            // 
            // 
            // 
            // 
            this.consignorfax.Border.Class = "TextBoxBorder";
            this.consignorfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignorfax.Location = new System.Drawing.Point(702, 55);
            this.consignorfax.Name = "consignorfax";
            this.consignorfax.Size = new System.Drawing.Size(156, 21);
            this.consignorfax.TabIndex = 515;
            // 
            // consignortel
            // 
            // 
            // 
            // 
            this.consignortel.Border.Class = "TextBoxBorder";
            this.consignortel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignortel.Location = new System.Drawing.Point(492, 56);
            this.consignortel.Name = "consignortel";
            this.consignortel.Size = new System.Drawing.Size(152, 21);
            this.consignortel.TabIndex = 514;
            // 
            // contracttel
            // 
            // 
            // 
            // 
            this.contracttel.Border.Class = "TextBoxBorder";
            this.contracttel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contracttel.Location = new System.Drawing.Point(492, 35);
            this.contracttel.Name = "contracttel";
            this.contracttel.Size = new System.Drawing.Size(152, 21);
            this.contracttel.TabIndex = 514;
            // 
            // contractfax
            // 
            // 
            // 
            // 
            this.contractfax.Border.Class = "TextBoxBorder";
            this.contractfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contractfax.Location = new System.Drawing.Point(702, 34);
            this.contractfax.Name = "contractfax";
            this.contractfax.Size = new System.Drawing.Size(156, 21);
            this.contractfax.TabIndex = 514;
            // 
            // buttonX5
            // 
            this.buttonX5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX5.Location = new System.Drawing.Point(189, 56);
            this.buttonX5.Name = "buttonX5";
            this.buttonX5.Size = new System.Drawing.Size(23, 21);
            this.buttonX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX5.TabIndex = 505;
            this.buttonX5.Text = ">>";
            this.buttonX5.Click += new System.EventHandler(this.buttonX5_Click);
            // 
            // consignor
            // 
            this.consignor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.consignor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.consignor.BackgroundStyle.Class = "TextBoxBorder";
            this.consignor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignor.ButtonDropDown.Visible = true;
            this.consignor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.consignor.Location = new System.Drawing.Point(86, 56);
            this.consignor.Name = "consignor";
            this.consignor.Size = new System.Drawing.Size(103, 21);
            this.consignor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.consignor.TabIndex = 500;
            this.consignor.Text = "";
            this.consignor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(565, 7);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(31, 23);
            this.labelX14.TabIndex = 496;
            this.labelX14.Text = "处理";
            // 
            // buttonX6
            // 
            this.buttonX6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX6.Location = new System.Drawing.Point(189, 35);
            this.buttonX6.Name = "buttonX6";
            this.buttonX6.Size = new System.Drawing.Size(23, 21);
            this.buttonX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX6.TabIndex = 495;
            this.buttonX6.Text = ">>";
            this.buttonX6.Click += new System.EventHandler(this.buttonX6_Click);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(436, 59);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(52, 19);
            this.labelX10.TabIndex = 464;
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
            this.labelX15.Location = new System.Drawing.Point(431, 35);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(57, 23);
            this.labelX15.TabIndex = 463;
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
            this.labelX9.Location = new System.Drawing.Point(218, 57);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 20);
            this.labelX9.TabIndex = 455;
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
            this.labelX12.Location = new System.Drawing.Point(218, 36);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(71, 23);
            this.labelX12.TabIndex = 456;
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
            this.labelX36.Location = new System.Drawing.Point(227, 79);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(63, 20);
            this.labelX36.TabIndex = 483;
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
            this.labelX6.Location = new System.Drawing.Point(643, 56);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 23);
            this.labelX6.TabIndex = 478;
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
            this.labelX33.Location = new System.Drawing.Point(643, 34);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 23);
            this.labelX33.TabIndex = 479;
            this.labelX33.Text = "传真";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(432, 7);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 23);
            this.labelX17.TabIndex = 473;
            this.labelX17.Text = "业务类型";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 35);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 481;
            this.labelX8.Text = "委托单位";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // entrustunit
            // 
            // 
            // 
            // 
            this.entrustunit.Border.Class = "TextBoxBorder";
            this.entrustunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustunit.Location = new System.Drawing.Point(86, 35);
            this.entrustunit.Name = "entrustunit";
            this.entrustunit.ReadOnly = true;
            this.entrustunit.Size = new System.Drawing.Size(103, 21);
            this.entrustunit.TabIndex = 450;
            // 
            // contractno
            // 
            // 
            // 
            // 
            this.contractno.Border.Class = "TextBoxBorder";
            this.contractno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.contractno.Location = new System.Drawing.Point(86, 6);
            this.contractno.Name = "contractno";
            this.contractno.ReadOnly = true;
            this.contractno.Size = new System.Drawing.Size(103, 21);
            this.contractno.TabIndex = 450;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(12, 56);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(71, 23);
            this.labelX21.TabIndex = 449;
            this.labelX21.Text = "发货人";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(23, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(60, 23);
            this.labelX7.TabIndex = 446;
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
            this.btnlast.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnlast.Location = new System.Drawing.Point(297, 0);
            this.btnlast.Name = "btnlast";
            this.btnlast.Size = new System.Drawing.Size(70, 23);
            this.btnlast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnlast.TabIndex = 27;
            this.btnlast.Text = "上一单";
            this.btnlast.Click += new System.EventHandler(this.btnlast_Click);
            // 
            // btnnext
            // 
            this.btnnext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnext.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnnext.Location = new System.Drawing.Point(373, 0);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(68, 23);
            this.btnnext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnnext.TabIndex = 26;
            this.btnnext.Text = "下一单";
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnsave.Location = new System.Drawing.Point(597, 0);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(65, 23);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsave.TabIndex = 29;
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX11.Location = new System.Drawing.Point(524, 0);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(67, 23);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 30;
            this.buttonX11.Text = "新增";
            this.buttonX11.Click += new System.EventHandler(this.buttonX11_Click);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "未处理";
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btncancel.Location = new System.Drawing.Point(668, 0);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(65, 23);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncancel.TabIndex = 31;
            this.btncancel.Text = "取消下单";
            this.btncancel.Tooltip = "取消下单";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnresh
            // 
            this.btnresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnresh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnresh.Location = new System.Drawing.Point(739, 0);
            this.btnresh.Name = "btnresh";
            this.btnresh.Size = new System.Drawing.Size(65, 23);
            this.btnresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnresh.TabIndex = 32;
            this.btnresh.Text = "恢复下单";
            this.btnresh.Tooltip = "取消下单";
            this.btnresh.Click += new System.EventHandler(this.btnresh_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.hkd2);
            this.panel11.Controls.Add(this.rmb2);
            this.panel11.Controls.Add(this.labelX93);
            this.panel11.Controls.Add(this.eur2);
            this.panel11.Controls.Add(this.labelX92);
            this.panel11.Controls.Add(this.usd1);
            this.panel11.Controls.Add(this.usd2);
            this.panel11.Controls.Add(this.hkd1);
            this.panel11.Controls.Add(this.rmb1);
            this.panel11.Controls.Add(this.eur1);
            this.panel11.Location = new System.Drawing.Point(141, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(520, 41);
            this.panel11.TabIndex = 608;
            // 
            // SeaworkContractFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1293, 866);
            this.Controls.Add(this.btnresh);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.buttonX11);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnlast);
            this.Controls.Add(this.btnnext);
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Name = "SeaworkContractFrm";
            this.Text = "海运业务下单管理";
            this.Load += new System.EventHandler(this.SeaworkContractFrm_Load);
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
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ordersdate)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loadtime)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arriveportdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.writeoffdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startboaddate)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
