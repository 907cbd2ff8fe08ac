/*
 * Builds a sea-freight operations window: a top button bar over ten tabs, with a filterable paged
 * list, an entrust form with item grid, and a trailer form.
 */
namespace cn.tordelix.sky
{
    using cn.tordelix.data.ERPSystem;
    using cn.tordelix.sky.MyControl;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using DevComponents.Editors.DateTimeAdv;
    using FastReport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.XPath;

    public partial class SeatranOperFrm : FormBase
    {
        /// <summary>
        /// Layout stays suspended while the controls are created, nested and wired to handlers, and
        /// resumes only at the end so the whole tree lays out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvBase2 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnpackdel = new DevComponents.DotNetBar.ButtonX();
            this.btnpackadd = new DevComponents.DotNetBar.ButtonX();
            this.dateget = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.entrust_detail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rdolcl = new System.Windows.Forms.RadioButton();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.rdofcl = new System.Windows.Forms.RadioButton();
            this.fax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.sealno = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.e_accountdept = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.loadingport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.business = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.distportproxydetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.notifymandetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btngetodr = new DevComponents.DotNetBar.ButtonX();
            this.consigneedetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.consignordetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX96 = new DevComponents.DotNetBar.LabelX();
            this.transhipmentport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX95 = new DevComponents.DotNetBar.LabelX();
            this.btnpinboxdata = new DevComponents.DotNetBar.ButtonX();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.operdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.operater = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cbzipinbox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.destinationport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.shippingmark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btne_aimproxy = new DevComponents.DotNetBar.ButtonX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.btne_notice = new DevComponents.DotNetBar.ButtonX();
            this.cbwaipin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btngetgood = new DevComponents.DotNetBar.ButtonX();
            this.proenglishname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.isopenballot = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnserialnumber = new DevComponents.DotNetBar.ButtonX();
            this.proname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.consignor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.distportproxy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.notifyman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tranmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.consignee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.destination = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.declaremethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.entrustunit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX97 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.entrusttype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.entrust_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.termtrade = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.invoiceno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.paymethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.e_operstatus = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.termshipment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.custoddnumber = new DevComponents.DotNetBar.Controls.TextBoxDropDown();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.entrusttel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.totalboxcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.entrustcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.bagcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.dept = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.roughweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.businesstype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.bagtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.volume = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvBase1 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdoall = new System.Windows.Forms.RadioButton();
            this.rdobook = new System.Windows.Forms.RadioButton();
            this.rdonotuse = new System.Windows.Forms.RadioButton();
            this.txtdate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rdofinish = new System.Windows.Forms.RadioButton();
            this.cbfb = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem29 = new DevComponents.Editors.ComboItem();
            this.comboItem30 = new DevComponents.Editors.ComboItem();
            this.rdoisoper = new System.Windows.Forms.RadioButton();
            this.cbdate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem17 = new DevComponents.Editors.ComboItem();
            this.comboItem21 = new DevComponents.Editors.ComboItem();
            this.comboItem22 = new DevComponents.Editors.ComboItem();
            this.comboItem23 = new DevComponents.Editors.ComboItem();
            this.comboItem24 = new DevComponents.Editors.ComboItem();
            this.comboItem25 = new DevComponents.Editors.ComboItem();
            this.comboItem26 = new DevComponents.Editors.ComboItem();
            this.comboItem28 = new DevComponents.Editors.ComboItem();
            this.comboItem27 = new DevComponents.Editors.ComboItem();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.tb_sealnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb_box = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb1_askorder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tb1_cbentrust = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rdocar = new System.Windows.Forms.RadioButton();
            this.labelX240 = new DevComponents.DotNetBar.LabelX();
            this.rdoctm = new System.Windows.Forms.RadioButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tb1_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pager5 = new cn.tordelix.sky.MyControl.Pager();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvBase4 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.pager1 = new cn.tordelix.sky.MyControl.Pager();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.predictloadtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.trailerloaddate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.noticetrailer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.trailerfirm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.trailermethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.trailerstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX158 = new DevComponents.DotNetBar.LabelX();
            this.trailerdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnt_firm = new DevComponents.DotNetBar.ButtonX();
            this.labelX153 = new DevComponents.DotNetBar.LabelX();
            this.ticketno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX156 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.factorycustno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX159 = new DevComponents.DotNetBar.LabelX();
            this.t_payaddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.trailercontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.trailertel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX160 = new DevComponents.DotNetBar.LabelX();
            this.trailerloadtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX161 = new DevComponents.DotNetBar.LabelX();
            this.trailerloadcontract = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX162 = new DevComponents.DotNetBar.LabelX();
            this.labelX166 = new DevComponents.DotNetBar.LabelX();
            this.loadaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.custorderno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.trailer_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX171 = new DevComponents.DotNetBar.LabelX();
            this.labelX173 = new DevComponents.DotNetBar.LabelX();
            this.labelX174 = new DevComponents.DotNetBar.LabelX();
            this.labelX175 = new DevComponents.DotNetBar.LabelX();
            this.labelX176 = new DevComponents.DotNetBar.LabelX();
            this.tabItem5 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel7 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem7 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel9 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem9 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem6 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem8 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel10 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem10 = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnreos = new DevComponents.DotNetBar.ButtonX();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btntren = new DevComponents.DotNetBar.ButtonX();
            this.btnentrust = new DevComponents.DotNetBar.ButtonX();
            this.btndel = new DevComponents.DotNetBar.ButtonX();
            this.btnnext = new DevComponents.DotNetBar.ButtonX();
            this.btnlast = new DevComponents.DotNetBar.ButtonX();
            this.btncopy = new DevComponents.DotNetBar.ButtonX();
            this.btngroupfind = new DevComponents.DotNetBar.ButtonX();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.btnreflesh = new DevComponents.DotNetBar.ButtonX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.comboItem14 = new DevComponents.Editors.ComboItem();
            this.comboItem13 = new DevComponents.Editors.ComboItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateget)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operdate)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase4)).BeginInit();
            this.pager1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.panel5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.predictloadtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailerloaddate)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel5);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel7);
            this.tabControl1.Controls.Add(this.tabControlPanel9);
            this.tabControl1.Controls.Add(this.tabControlPanel6);
            this.tabControl1.Controls.Add(this.tabControlPanel8);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Controls.Add(this.tabControlPanel10);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1261, 573);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem5);
            this.tabControl1.Tabs.Add(this.tabItem6);
            this.tabControl1.Tabs.Add(this.tabItem8);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Tabs.Add(this.tabItem10);
            this.tabControl1.Tabs.Add(this.tabItem7);
            this.tabControl1.Tabs.Add(this.tabItem9);
            this.tabControl1.Text = "状态列表";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.AutoScroll = true;
            this.tabControlPanel2.Controls.Add(this.panel2);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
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
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgvBase2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 322);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1259, 224);
            this.panel2.TabIndex = 51;
            // 
            // dgvBase2
            // 
            this.dgvBase2.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBase2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase2.Location = new System.Drawing.Point(0, 0);
            this.dgvBase2.Name = "dgvBase2";
            this.dgvBase2.RowTemplate.Height = 23;
            this.dgvBase2.Size = new System.Drawing.Size(1259, 196);
            this.dgvBase2.TabIndex = 55;
            this.dgvBase2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase2_Scroll);
            this.dgvBase2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellEndEdit);
            this.dgvBase2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase2_CellClick);
            this.dgvBase2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBase1_DataBindingComplete);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnpackdel);
            this.panel3.Controls.Add(this.btnpackadd);
            this.panel3.Controls.Add(this.dateget);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 196);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1259, 28);
            this.panel3.TabIndex = 54;
            // 
            // btnpackdel
            // 
            this.btnpackdel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpackdel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpackdel.Location = new System.Drawing.Point(84, 3);
            this.btnpackdel.Name = "btnpackdel";
            this.btnpackdel.Size = new System.Drawing.Size(75, 23);
            this.btnpackdel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpackdel.TabIndex = 55;
            this.btnpackdel.Text = "项目删除";
            this.btnpackdel.Click += new System.EventHandler(this.btnpackdel_Click);
            // 
            // btnpackadd
            // 
            this.btnpackadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpackadd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpackadd.Location = new System.Drawing.Point(2, 3);
            this.btnpackadd.Name = "btnpackadd";
            this.btnpackadd.Size = new System.Drawing.Size(75, 23);
            this.btnpackadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpackadd.TabIndex = 54;
            this.btnpackadd.Text = "项目增加";
            this.btnpackadd.Click += new System.EventHandler(this.btnpackadd_Click);
            // 
            // dateget
            // 
            // 
            // 
            // 
            this.dateget.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateget.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateget.ButtonDropDown.Visible = true;
            this.dateget.CustomFormat = "yyyy-MM-dd";
            this.dateget.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateget.IsPopupCalendarOpen = false;
            this.dateget.Location = new System.Drawing.Point(700, 4);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateget.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateget.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateget.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateget.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateget.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.dateget.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateget.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateget.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateget.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateget.Name = "dateget";
            this.dateget.Size = new System.Drawing.Size(99, 21);
            this.dateget.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateget.TabIndex = 155;
            this.dateget.Visible = false;
            this.dateget.TextChanged += new System.EventHandler(this.dateget_TextChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1259, 321);
            this.panel1.TabIndex = 50;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.entrust_detail);
            this.panel8.Controls.Add(this.rdolcl);
            this.panel8.Controls.Add(this.labelX18);
            this.panel8.Controls.Add(this.rdofcl);
            this.panel8.Controls.Add(this.fax);
            this.panel8.Controls.Add(this.sealno);
            this.panel8.Controls.Add(this.e_accountdept);
            this.panel8.Controls.Add(this.loadingport);
            this.panel8.Controls.Add(this.business);
            this.panel8.Controls.Add(this.distportproxydetail);
            this.panel8.Controls.Add(this.labelX34);
            this.panel8.Controls.Add(this.notifymandetail);
            this.panel8.Controls.Add(this.btngetodr);
            this.panel8.Controls.Add(this.consigneedetail);
            this.panel8.Controls.Add(this.labelX11);
            this.panel8.Controls.Add(this.consignordetail);
            this.panel8.Controls.Add(this.labelX96);
            this.panel8.Controls.Add(this.transhipmentport);
            this.panel8.Controls.Add(this.labelX95);
            this.panel8.Controls.Add(this.btnpinboxdata);
            this.panel8.Controls.Add(this.labelX94);
            this.panel8.Controls.Add(this.operdate);
            this.panel8.Controls.Add(this.labelX93);
            this.panel8.Controls.Add(this.operater);
            this.panel8.Controls.Add(this.labelX37);
            this.panel8.Controls.Add(this.labelX8);
            this.panel8.Controls.Add(this.cbzipinbox);
            this.panel8.Controls.Add(this.destinationport);
            this.panel8.Controls.Add(this.buttonX4);
            this.panel8.Controls.Add(this.shippingmark);
            this.panel8.Controls.Add(this.btne_aimproxy);
            this.panel8.Controls.Add(this.labelX24);
            this.panel8.Controls.Add(this.btne_notice);
            this.panel8.Controls.Add(this.cbwaipin);
            this.panel8.Controls.Add(this.btngetgood);
            this.panel8.Controls.Add(this.proenglishname);
            this.panel8.Controls.Add(this.buttonX2);
            this.panel8.Controls.Add(this.isopenballot);
            this.panel8.Controls.Add(this.btnserialnumber);
            this.panel8.Controls.Add(this.proname);
            this.panel8.Controls.Add(this.consignor);
            this.panel8.Controls.Add(this.labelX35);
            this.panel8.Controls.Add(this.distportproxy);
            this.panel8.Controls.Add(this.labelX36);
            this.panel8.Controls.Add(this.notifyman);
            this.panel8.Controls.Add(this.tranmethod);
            this.panel8.Controls.Add(this.consignee);
            this.panel8.Controls.Add(this.destination);
            this.panel8.Controls.Add(this.labelX44);
            this.panel8.Controls.Add(this.declaremethod);
            this.panel8.Controls.Add(this.entrustunit);
            this.panel8.Controls.Add(this.labelX97);
            this.panel8.Controls.Add(this.labelX17);
            this.panel8.Controls.Add(this.entrusttype);
            this.panel8.Controls.Add(this.entrust_serialnumber);
            this.panel8.Controls.Add(this.termtrade);
            this.panel8.Controls.Add(this.labelX5);
            this.panel8.Controls.Add(this.invoiceno);
            this.panel8.Controls.Add(this.paymethod);
            this.panel8.Controls.Add(this.e_operstatus);
            this.panel8.Controls.Add(this.termshipment);
            this.panel8.Controls.Add(this.labelX39);
            this.panel8.Controls.Add(this.custoddnumber);
            this.panel8.Controls.Add(this.labelX27);
            this.panel8.Controls.Add(this.labelX28);
            this.panel8.Controls.Add(this.labelX7);
            this.panel8.Controls.Add(this.labelX21);
            this.panel8.Controls.Add(this.entrusttel);
            this.panel8.Controls.Add(this.labelX22);
            this.panel8.Controls.Add(this.labelX23);
            this.panel8.Controls.Add(this.totalboxcount);
            this.panel8.Controls.Add(this.entrustcontract);
            this.panel8.Controls.Add(this.bagcount);
            this.panel8.Controls.Add(this.labelX20);
            this.panel8.Controls.Add(this.labelX29);
            this.panel8.Controls.Add(this.labelX19);
            this.panel8.Controls.Add(this.dept);
            this.panel8.Controls.Add(this.labelX6);
            this.panel8.Controls.Add(this.roughweight);
            this.panel8.Controls.Add(this.labelX26);
            this.panel8.Controls.Add(this.businesstype);
            this.panel8.Controls.Add(this.labelX30);
            this.panel8.Controls.Add(this.labelX25);
            this.panel8.Controls.Add(this.bagtype);
            this.panel8.Controls.Add(this.volume);
            this.panel8.Controls.Add(this.labelX38);
            this.panel8.Controls.Add(this.labelX40);
            this.panel8.Controls.Add(this.labelX43);
            this.panel8.Controls.Add(this.labelX41);
            this.panel8.Controls.Add(this.labelX46);
            this.panel8.Controls.Add(this.labelX45);
            this.panel8.Controls.Add(this.labelX42);
            this.panel8.Controls.Add(this.labelX47);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1070, 321);
            this.panel8.TabIndex = 159;
            // 
            // entrust_detail
            // 
            // 
            // 
            // 
            this.entrust_detail.Border.Class = "TextBoxBorder";
            this.entrust_detail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrust_detail.Location = new System.Drawing.Point(889, 21);
            this.entrust_detail.MaxLength = 8000;
            this.entrust_detail.Multiline = true;
            this.entrust_detail.Name = "entrust_detail";
            this.entrust_detail.Size = new System.Drawing.Size(175, 161);
            this.entrust_detail.TabIndex = 139;
            // 
            // rdolcl
            // 
            this.rdolcl.AutoSize = true;
            this.rdolcl.BackColor = System.Drawing.Color.Transparent;
            this.rdolcl.Location = new System.Drawing.Point(73, 284);
            this.rdolcl.Name = "rdolcl";
            this.rdolcl.Size = new System.Drawing.Size(41, 16);
            this.rdolcl.TabIndex = 158;
            this.rdolcl.Text = "LCL";
            this.rdolcl.UseVisualStyleBackColor = false;
            this.rdolcl.CheckedChanged += new System.EventHandler(this.rdofcl_CheckedChanged);
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(682, 24);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(46, 17);
            this.labelX18.TabIndex = 63;
            this.labelX18.Text = "传真";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rdofcl
            // 
            this.rdofcl.AutoSize = true;
            this.rdofcl.BackColor = System.Drawing.Color.Transparent;
            this.rdofcl.Checked = true;
            this.rdofcl.Location = new System.Drawing.Point(15, 284);
            this.rdofcl.Name = "rdofcl";
            this.rdofcl.Size = new System.Drawing.Size(41, 16);
            this.rdofcl.TabIndex = 157;
            this.rdofcl.TabStop = true;
            this.rdofcl.Text = "FCL";
            this.rdofcl.UseVisualStyleBackColor = false;
            this.rdofcl.CheckedChanged += new System.EventHandler(this.rdofcl_CheckedChanged);
            // 
            // fax
            // 
            // 
            // 
            // 
            this.fax.Border.Class = "TextBoxBorder";
            this.fax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fax.Location = new System.Drawing.Point(733, 22);
            this.fax.Name = "fax";
            this.fax.Size = new System.Drawing.Size(136, 21);
            this.fax.TabIndex = 78;
            // 
            // sealno
            // 
            this.sealno.DisplayMember = "Text";
            this.sealno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sealno.FormattingEnabled = true;
            this.sealno.ItemHeight = 15;
            this.sealno.Location = new System.Drawing.Point(65, 46);
            this.sealno.Name = "sealno";
            this.sealno.Size = new System.Drawing.Size(127, 21);
            this.sealno.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sealno.TabIndex = 152;
            // 
            // e_accountdept
            // 
            this.e_accountdept.DisplayMember = "Text";
            this.e_accountdept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.e_accountdept.FormattingEnabled = true;
            this.e_accountdept.ItemHeight = 15;
            this.e_accountdept.Location = new System.Drawing.Point(733, 42);
            this.e_accountdept.Name = "e_accountdept";
            this.e_accountdept.Size = new System.Drawing.Size(136, 21);
            this.e_accountdept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.e_accountdept.TabIndex = 154;
            // 
            // loadingport
            // 
            this.loadingport.DisplayMember = "Text";
            this.loadingport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadingport.FormattingEnabled = true;
            this.loadingport.ItemHeight = 15;
            this.loadingport.Location = new System.Drawing.Point(65, 66);
            this.loadingport.Name = "loadingport";
            this.loadingport.Size = new System.Drawing.Size(127, 21);
            this.loadingport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadingport.TabIndex = 145;
            // 
            // business
            // 
            this.business.DisplayMember = "Text";
            this.business.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.business.FormattingEnabled = true;
            this.business.ItemHeight = 15;
            this.business.Location = new System.Drawing.Point(291, 46);
            this.business.Name = "business";
            this.business.Size = new System.Drawing.Size(135, 21);
            this.business.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.business.TabIndex = 151;
            this.business.SelectedIndexChanged += new System.EventHandler(this.business_SelectedIndexChanged);
            this.business.TextChanged += new System.EventHandler(this.business_TextChanged);
            // 
            // distportproxydetail
            // 
            // 
            // 
            // 
            this.distportproxydetail.Border.Class = "TextBoxBorder";
            this.distportproxydetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.distportproxydetail.Location = new System.Drawing.Point(222, 200);
            this.distportproxydetail.MaxLength = 8000;
            this.distportproxydetail.Multiline = true;
            this.distportproxydetail.Name = "distportproxydetail";
            this.distportproxydetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.distportproxydetail.Size = new System.Drawing.Size(204, 80);
            this.distportproxydetail.TabIndex = 142;
            this.distportproxydetail.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // labelX34
            // 
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.Location = new System.Drawing.Point(730, 107);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(47, 21);
            this.labelX34.TabIndex = 52;
            this.labelX34.Text = "发票号";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // notifymandetail
            // 
            // 
            // 
            // 
            this.notifymandetail.Border.Class = "TextBoxBorder";
            this.notifymandetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.notifymandetail.Location = new System.Drawing.Point(222, 108);
            this.notifymandetail.MaxLength = 8000;
            this.notifymandetail.Multiline = true;
            this.notifymandetail.Name = "notifymandetail";
            this.notifymandetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notifymandetail.Size = new System.Drawing.Size(204, 71);
            this.notifymandetail.TabIndex = 142;
            this.notifymandetail.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // btngetodr
            // 
            this.btngetodr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngetodr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngetodr.Location = new System.Drawing.Point(544, 86);
            this.btngetodr.Name = "btngetodr";
            this.btngetodr.Size = new System.Drawing.Size(106, 22);
            this.btngetodr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngetodr.TabIndex = 150;
            this.btngetodr.Text = "取业务员下单数据";
            this.btngetodr.Visible = false;
            this.btngetodr.Click += new System.EventHandler(this.btngetodr_Click);
            // 
            // consigneedetail
            // 
            // 
            // 
            // 
            this.consigneedetail.Border.Class = "TextBoxBorder";
            this.consigneedetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consigneedetail.Location = new System.Drawing.Point(5, 200);
            this.consigneedetail.MaxLength = 8000;
            this.consigneedetail.Multiline = true;
            this.consigneedetail.Name = "consigneedetail";
            this.consigneedetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.consigneedetail.Size = new System.Drawing.Size(211, 80);
            this.consigneedetail.TabIndex = 142;
            this.consigneedetail.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(669, 45);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(59, 17);
            this.labelX11.TabIndex = 153;
            this.labelX11.Text = "会计部门";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // consignordetail
            // 
            // 
            // 
            // 
            this.consignordetail.Border.Class = "TextBoxBorder";
            this.consignordetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignordetail.Location = new System.Drawing.Point(5, 108);
            this.consignordetail.MaxLength = 8000;
            this.consignordetail.Multiline = true;
            this.consignordetail.Name = "consignordetail";
            this.consignordetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.consignordetail.Size = new System.Drawing.Size(211, 71);
            this.consignordetail.TabIndex = 141;
            this.consignordetail.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // labelX96
            // 
            // 
            // 
            // 
            this.labelX96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX96.BackColor = System.Drawing.Color.Transparent;
            this.labelX96.Location = new System.Drawing.Point(218, 180);
            this.labelX96.Name = "labelX96";
            this.labelX96.Size = new System.Drawing.Size(68, 21);
            this.labelX96.TabIndex = 110;
            this.labelX96.Text = "目的港代理";
            this.labelX96.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // transhipmentport
            // 
            this.transhipmentport.DisplayMember = "Text";
            this.transhipmentport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.transhipmentport.FormattingEnabled = true;
            this.transhipmentport.ItemHeight = 15;
            this.transhipmentport.Location = new System.Drawing.Point(291, 66);
            this.transhipmentport.Name = "transhipmentport";
            this.transhipmentport.Size = new System.Drawing.Size(135, 21);
            this.transhipmentport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.transhipmentport.TabIndex = 146;
            // 
            // labelX95
            // 
            // 
            // 
            // 
            this.labelX95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX95.BackColor = System.Drawing.Color.Transparent;
            this.labelX95.Location = new System.Drawing.Point(222, 89);
            this.labelX95.Name = "labelX95";
            this.labelX95.Size = new System.Drawing.Size(50, 21);
            this.labelX95.TabIndex = 110;
            this.labelX95.Text = "通知人";
            this.labelX95.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnpinboxdata
            // 
            this.btnpinboxdata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpinboxdata.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpinboxdata.Location = new System.Drawing.Point(231, 284);
            this.btnpinboxdata.Name = "btnpinboxdata";
            this.btnpinboxdata.Size = new System.Drawing.Size(60, 20);
            this.btnpinboxdata.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpinboxdata.TabIndex = 133;
            this.btnpinboxdata.Text = "拼箱资料";
            this.btnpinboxdata.Visible = false;
            this.btnpinboxdata.Click += new System.EventHandler(this.btnpinboxdata_Click);
            // 
            // labelX94
            // 
            // 
            // 
            // 
            this.labelX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX94.BackColor = System.Drawing.Color.Transparent;
            this.labelX94.Location = new System.Drawing.Point(3, 180);
            this.labelX94.Name = "labelX94";
            this.labelX94.Size = new System.Drawing.Size(55, 21);
            this.labelX94.TabIndex = 110;
            this.labelX94.Text = "收货人";
            this.labelX94.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // operdate
            // 
            // 
            // 
            // 
            this.operdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.operdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.operdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.operdate.ButtonDropDown.Visible = true;
            this.operdate.CustomFormat = "yyyy-MM-dd";
            this.operdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.operdate.IsPopupCalendarOpen = false;
            this.operdate.Location = new System.Drawing.Point(504, 4);
            // 
            // 
            // 
            // 
            // 
            // 
            this.operdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.operdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.operdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.operdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.operdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.operdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.operdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.operdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.operdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.operdate.Name = "operdate";
            this.operdate.Size = new System.Drawing.Size(146, 21);
            this.operdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.operdate.TabIndex = 149;
            // 
            // labelX93
            // 
            // 
            // 
            // 
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.BackColor = System.Drawing.Color.Transparent;
            this.labelX93.Location = new System.Drawing.Point(8, 89);
            this.labelX93.Name = "labelX93";
            this.labelX93.Size = new System.Drawing.Size(55, 21);
            this.labelX93.TabIndex = 110;
            this.labelX93.Text = "发货人";
            this.labelX93.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // operater
            // 
            this.operater.DisplayMember = "Text";
            this.operater.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.operater.FormattingEnabled = true;
            this.operater.ItemHeight = 15;
            this.operater.Location = new System.Drawing.Point(291, 6);
            this.operater.Name = "operater";
            this.operater.Size = new System.Drawing.Size(135, 21);
            this.operater.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.operater.TabIndex = 145;
            // 
            // labelX37
            // 
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.Location = new System.Drawing.Point(4, 67);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(55, 21);
            this.labelX37.TabIndex = 110;
            this.labelX37.Text = "装货港";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(671, 2);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(57, 20);
            this.labelX8.TabIndex = 59;
            this.labelX8.Text = "操作状态";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbzipinbox
            // 
            // 
            // 
            // 
            this.cbzipinbox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbzipinbox.BackColor = System.Drawing.Color.Transparent;
            this.cbzipinbox.Location = new System.Drawing.Point(140, 281);
            this.cbzipinbox.Name = "cbzipinbox";
            this.cbzipinbox.Size = new System.Drawing.Size(65, 23);
            this.cbzipinbox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbzipinbox.TabIndex = 106;
            this.cbzipinbox.Text = "自拼箱";
            this.cbzipinbox.CheckedChanged += new System.EventHandler(this.cbzipinbox_CheckedChanged);
            // 
            // destinationport
            // 
            this.destinationport.DisplayMember = "Text";
            this.destinationport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destinationport.FormattingEnabled = true;
            this.destinationport.ItemHeight = 15;
            this.destinationport.Location = new System.Drawing.Point(504, 64);
            this.destinationport.Name = "destinationport";
            this.destinationport.Size = new System.Drawing.Size(146, 21);
            this.destinationport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destinationport.TabIndex = 147;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(192, 88);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(24, 20);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 82;
            this.buttonX4.Text = ">>";
            this.buttonX4.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // shippingmark
            // 
            // 
            // 
            // 
            this.shippingmark.Border.Class = "TextBoxBorder";
            this.shippingmark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shippingmark.Location = new System.Drawing.Point(889, 203);
            this.shippingmark.MaxLength = 8000;
            this.shippingmark.Multiline = true;
            this.shippingmark.Name = "shippingmark";
            this.shippingmark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.shippingmark.Size = new System.Drawing.Size(175, 81);
            this.shippingmark.TabIndex = 142;
            this.shippingmark.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // btne_aimproxy
            // 
            this.btne_aimproxy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btne_aimproxy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btne_aimproxy.Location = new System.Drawing.Point(402, 180);
            this.btne_aimproxy.Name = "btne_aimproxy";
            this.btne_aimproxy.Size = new System.Drawing.Size(24, 20);
            this.btne_aimproxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btne_aimproxy.TabIndex = 81;
            this.btne_aimproxy.Text = ">>";
            this.btne_aimproxy.Click += new System.EventHandler(this.btne_aimproxy_Click);
            // 
            // labelX24
            // 
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.Location = new System.Drawing.Point(670, 86);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(59, 17);
            this.labelX24.TabIndex = 96;
            this.labelX24.Text = "委托类型";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btne_notice
            // 
            this.btne_notice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btne_notice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btne_notice.Location = new System.Drawing.Point(402, 88);
            this.btne_notice.Name = "btne_notice";
            this.btne_notice.Size = new System.Drawing.Size(24, 20);
            this.btne_notice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btne_notice.TabIndex = 80;
            this.btne_notice.Text = ">>";
            this.btne_notice.Click += new System.EventHandler(this.btne_notice_Click);
            // 
            // cbwaipin
            // 
            this.cbwaipin.AutoSize = true;
            // 
            // 
            // 
            this.cbwaipin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbwaipin.BackColor = System.Drawing.Color.Transparent;
            this.cbwaipin.Location = new System.Drawing.Point(304, 284);
            this.cbwaipin.Name = "cbwaipin";
            this.cbwaipin.Size = new System.Drawing.Size(51, 18);
            this.cbwaipin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbwaipin.TabIndex = 106;
            this.cbwaipin.Text = "外拼";
            this.cbwaipin.Visible = false;
            // 
            // btngetgood
            // 
            this.btngetgood.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngetgood.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngetgood.Location = new System.Drawing.Point(192, 180);
            this.btngetgood.Name = "btngetgood";
            this.btngetgood.Size = new System.Drawing.Size(24, 20);
            this.btngetgood.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngetgood.TabIndex = 85;
            this.btngetgood.Text = ">>";
            this.btngetgood.Click += new System.EventHandler(this.btngetgood_Click);
            // 
            // proenglishname
            // 
            // 
            // 
            // 
            this.proenglishname.Border.Class = "TextBoxBorder";
            this.proenglishname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proenglishname.Location = new System.Drawing.Point(504, 180);
            this.proenglishname.MaxLength = 8000;
            this.proenglishname.Multiline = true;
            this.proenglishname.Name = "proenglishname";
            this.proenglishname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.proenglishname.Size = new System.Drawing.Size(147, 51);
            this.proenglishname.TabIndex = 142;
            this.proenglishname.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(192, 26);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(24, 20);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 84;
            this.buttonX2.Text = ">>";
            this.buttonX2.Click += new System.EventHandler(this.buttonX4_Click);
            // 
            // isopenballot
            // 
            this.isopenballot.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.isopenballot.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isopenballot.Location = new System.Drawing.Point(664, 104);
            this.isopenballot.Name = "isopenballot";
            this.isopenballot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.isopenballot.Size = new System.Drawing.Size(62, 23);
            this.isopenballot.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isopenballot.TabIndex = 105;
            this.isopenballot.Text = "已开票";
            // 
            // btnserialnumber
            // 
            this.btnserialnumber.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnserialnumber.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnserialnumber.Location = new System.Drawing.Point(192, 6);
            this.btnserialnumber.Name = "btnserialnumber";
            this.btnserialnumber.Size = new System.Drawing.Size(24, 20);
            this.btnserialnumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnserialnumber.TabIndex = 83;
            this.btnserialnumber.Text = ">>";
            this.btnserialnumber.Click += new System.EventHandler(this.btnserialnumber_Click);
            // 
            // proname
            // 
            // 
            // 
            // 
            this.proname.Border.Class = "TextBoxBorder";
            this.proname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proname.Location = new System.Drawing.Point(438, 108);
            this.proname.MaxLength = 8000;
            this.proname.Multiline = true;
            this.proname.Name = "proname";
            this.proname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.proname.Size = new System.Drawing.Size(213, 71);
            this.proname.TabIndex = 142;
            this.proname.DoubleClick += new System.EventHandler(this.consignordetail_DoubleClick);
            // 
            // consignor
            // 
            // 
            // 
            // 
            this.consignor.Border.Class = "TextBoxBorder";
            this.consignor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignor.Location = new System.Drawing.Point(65, 88);
            this.consignor.Name = "consignor";
            this.consignor.Size = new System.Drawing.Size(127, 21);
            this.consignor.TabIndex = 74;
            // 
            // labelX35
            // 
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.Location = new System.Drawing.Point(892, 4);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(35, 17);
            this.labelX35.TabIndex = 107;
            this.labelX35.Text = "备注";
            // 
            // distportproxy
            // 
            // 
            // 
            // 
            this.distportproxy.Border.Class = "TextBoxBorder";
            this.distportproxy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.distportproxy.Location = new System.Drawing.Point(291, 180);
            this.distportproxy.Name = "distportproxy";
            this.distportproxy.Size = new System.Drawing.Size(111, 21);
            this.distportproxy.TabIndex = 70;
            // 
            // labelX36
            // 
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.Location = new System.Drawing.Point(674, 64);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(55, 21);
            this.labelX36.TabIndex = 111;
            this.labelX36.Text = "目的地";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // notifyman
            // 
            // 
            // 
            // 
            this.notifyman.Border.Class = "TextBoxBorder";
            this.notifyman.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.notifyman.Location = new System.Drawing.Point(291, 88);
            this.notifyman.Name = "notifyman";
            this.notifyman.Size = new System.Drawing.Size(111, 21);
            this.notifyman.TabIndex = 69;
            // 
            // tranmethod
            // 
            this.tranmethod.DisplayMember = "Text";
            this.tranmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tranmethod.FormattingEnabled = true;
            this.tranmethod.ItemHeight = 15;
            this.tranmethod.Location = new System.Drawing.Point(733, 263);
            this.tranmethod.Name = "tranmethod";
            this.tranmethod.Size = new System.Drawing.Size(151, 21);
            this.tranmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tranmethod.TabIndex = 143;
            // 
            // consignee
            // 
            // 
            // 
            // 
            this.consignee.Border.Class = "TextBoxBorder";
            this.consignee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.consignee.Location = new System.Drawing.Point(60, 180);
            this.consignee.Name = "consignee";
            this.consignee.Size = new System.Drawing.Size(132, 21);
            this.consignee.TabIndex = 71;
            // 
            // destination
            // 
            this.destination.DisplayMember = "Text";
            this.destination.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destination.FormattingEnabled = true;
            this.destination.ItemHeight = 15;
            this.destination.Location = new System.Drawing.Point(733, 62);
            this.destination.Name = "destination";
            this.destination.Size = new System.Drawing.Size(136, 21);
            this.destination.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destination.TabIndex = 148;
            // 
            // labelX44
            // 
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            this.labelX44.Location = new System.Drawing.Point(2, 48);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(56, 17);
            this.labelX44.TabIndex = 62;
            this.labelX44.Text = "区域";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // declaremethod
            // 
            this.declaremethod.DisplayMember = "Text";
            this.declaremethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declaremethod.FormattingEnabled = true;
            this.declaremethod.ItemHeight = 15;
            this.declaremethod.Location = new System.Drawing.Point(733, 243);
            this.declaremethod.Name = "declaremethod";
            this.declaremethod.Size = new System.Drawing.Size(151, 21);
            this.declaremethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.declaremethod.TabIndex = 143;
            // 
            // entrustunit
            // 
            // 
            // 
            // 
            this.entrustunit.Border.Class = "TextBoxBorder";
            this.entrustunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustunit.Location = new System.Drawing.Point(65, 26);
            this.entrustunit.Name = "entrustunit";
            this.entrustunit.ReadOnly = true;
            this.entrustunit.Size = new System.Drawing.Size(127, 21);
            this.entrustunit.TabIndex = 73;
            // 
            // labelX97
            // 
            this.labelX97.AutoSize = true;
            // 
            // 
            // 
            this.labelX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX97.BackColor = System.Drawing.Color.Transparent;
            this.labelX97.Location = new System.Drawing.Point(890, 184);
            this.labelX97.Name = "labelX97";
            this.labelX97.Size = new System.Drawing.Size(56, 18);
            this.labelX97.TabIndex = 127;
            this.labelX97.Text = "标记唛头";
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(3, 28);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 17);
            this.labelX17.TabIndex = 62;
            this.labelX17.Text = "委托单位";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // entrusttype
            // 
            this.entrusttype.DisplayMember = "Text";
            this.entrusttype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.entrusttype.FormattingEnabled = true;
            this.entrusttype.ItemHeight = 15;
            this.entrusttype.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.entrusttype.Location = new System.Drawing.Point(733, 82);
            this.entrusttype.Name = "entrusttype";
            this.entrusttype.Size = new System.Drawing.Size(136, 21);
            this.entrusttype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.entrusttype.TabIndex = 129;
            this.comboItem1.Text = "出口";
            this.comboItem2.Text = "进口";
            this.comboItem3.Text = "国内";
            this.comboItem4.Text = "其它";
            // 
            // entrust_serialnumber
            // 
            // 
            // 
            // 
            this.entrust_serialnumber.Border.Class = "TextBoxBorder";
            this.entrust_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrust_serialnumber.Location = new System.Drawing.Point(65, 6);
            this.entrust_serialnumber.Name = "entrust_serialnumber";
            this.entrust_serialnumber.Size = new System.Drawing.Size(127, 21);
            this.entrust_serialnumber.TabIndex = 72;
            this.entrust_serialnumber.Leave += new System.EventHandler(this.entrust_serialnumber_Leave);
            // 
            // termtrade
            // 
            this.termtrade.DisplayMember = "Text";
            this.termtrade.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.termtrade.FormattingEnabled = true;
            this.termtrade.ItemHeight = 15;
            this.termtrade.Location = new System.Drawing.Point(733, 223);
            this.termtrade.Name = "termtrade";
            this.termtrade.Size = new System.Drawing.Size(151, 21);
            this.termtrade.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.termtrade.TabIndex = 143;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(13, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(46, 20);
            this.labelX5.TabIndex = 61;
            this.labelX5.Text = "流水号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // invoiceno
            // 
            // 
            // 
            // 
            this.invoiceno.Border.Class = "TextBoxBorder";
            this.invoiceno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.invoiceno.Location = new System.Drawing.Point(777, 106);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Size = new System.Drawing.Size(92, 21);
            this.invoiceno.TabIndex = 140;
            // 
            // paymethod
            // 
            this.paymethod.DisplayMember = "Text";
            this.paymethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.paymethod.FormattingEnabled = true;
            this.paymethod.ItemHeight = 15;
            this.paymethod.Location = new System.Drawing.Point(733, 203);
            this.paymethod.Name = "paymethod";
            this.paymethod.Size = new System.Drawing.Size(151, 21);
            this.paymethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paymethod.TabIndex = 143;
            // 
            // e_operstatus
            // 
            this.e_operstatus.DisplayMember = "Text";
            this.e_operstatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.e_operstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.e_operstatus.FormattingEnabled = true;
            this.e_operstatus.ItemHeight = 15;
            this.e_operstatus.Location = new System.Drawing.Point(733, 2);
            this.e_operstatus.Name = "e_operstatus";
            this.e_operstatus.Size = new System.Drawing.Size(90, 21);
            this.e_operstatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.e_operstatus.TabIndex = 144;
            this.e_operstatus.SelectedIndexChanged += new System.EventHandler(this.e_operstatus_SelectedIndexChanged);
            // 
            // termshipment
            // 
            this.termshipment.DisplayMember = "Text";
            this.termshipment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.termshipment.FormattingEnabled = true;
            this.termshipment.ItemHeight = 15;
            this.termshipment.Location = new System.Drawing.Point(733, 183);
            this.termshipment.Name = "termshipment";
            this.termshipment.Size = new System.Drawing.Size(151, 21);
            this.termshipment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.termshipment.TabIndex = 143;
            // 
            // labelX39
            // 
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.Location = new System.Drawing.Point(229, 67);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(55, 21);
            this.labelX39.TabIndex = 117;
            this.labelX39.Text = "中转港";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // custoddnumber
            // 
            this.custoddnumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.custoddnumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            // 
            // 
            // 
            this.custoddnumber.BackgroundStyle.Class = "TextBoxBorder";
            this.custoddnumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.custoddnumber.ButtonDropDown.Visible = true;
            this.custoddnumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // 
            // 
            this.custoddnumber.Location = new System.Drawing.Point(733, 163);
            this.custoddnumber.Name = "custoddnumber";
            this.custoddnumber.Size = new System.Drawing.Size(151, 21);
            this.custoddnumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.custoddnumber.TabIndex = 123;
            this.custoddnumber.Text = "";
            this.custoddnumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.Location = new System.Drawing.Point(528, 235);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(56, 18);
            this.labelX27.TabIndex = 54;
            this.labelX27.Text = "包装类型";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.Location = new System.Drawing.Point(428, 235);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(31, 18);
            this.labelX28.TabIndex = 55;
            this.labelX28.Text = "件数";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(438, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(62, 19);
            this.labelX7.TabIndex = 50;
            this.labelX7.Text = "操作日期";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX21
            // 
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.Location = new System.Drawing.Point(462, 24);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(38, 18);
            this.labelX21.TabIndex = 64;
            this.labelX21.Text = "电话";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // entrusttel
            // 
            // 
            // 
            // 
            this.entrusttel.Border.Class = "TextBoxBorder";
            this.entrusttel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrusttel.Location = new System.Drawing.Point(504, 24);
            this.entrusttel.Name = "entrusttel";
            this.entrusttel.Size = new System.Drawing.Size(146, 21);
            this.entrusttel.TabIndex = 67;
            // 
            // labelX22
            // 
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.Location = new System.Drawing.Point(438, 46);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(62, 16);
            this.labelX22.TabIndex = 60;
            this.labelX22.Text = "业务类型";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.Location = new System.Drawing.Point(557, 45);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(30, 19);
            this.labelX23.TabIndex = 95;
            this.labelX23.Text = "部门";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // totalboxcount
            // 
            // 
            // 
            // 
            this.totalboxcount.Border.Class = "TextBoxBorder";
            this.totalboxcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.totalboxcount.Location = new System.Drawing.Point(733, 143);
            this.totalboxcount.Name = "totalboxcount";
            this.totalboxcount.Size = new System.Drawing.Size(151, 21);
            this.totalboxcount.TabIndex = 138;
            // 
            // entrustcontract
            // 
            // 
            // 
            // 
            this.entrustcontract.Border.Class = "TextBoxBorder";
            this.entrustcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustcontract.Location = new System.Drawing.Point(291, 26);
            this.entrustcontract.Name = "entrustcontract";
            this.entrustcontract.Size = new System.Drawing.Size(135, 21);
            this.entrustcontract.TabIndex = 67;
            // 
            // bagcount
            // 
            // 
            // 
            // 
            this.bagcount.Border.Class = "TextBoxBorder";
            this.bagcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bagcount.Location = new System.Drawing.Point(462, 234);
            this.bagcount.Name = "bagcount";
            this.bagcount.Size = new System.Drawing.Size(65, 21);
            this.bagcount.TabIndex = 100;
            this.bagcount.Text = "0";
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(238, 46);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(47, 23);
            this.labelX20.TabIndex = 51;
            this.labelX20.Text = "业务员";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.Location = new System.Drawing.Point(428, 256);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(55, 19);
            this.labelX29.TabIndex = 101;
            this.labelX29.Text = "毛重KGS";
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(238, 26);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(47, 23);
            this.labelX19.TabIndex = 56;
            this.labelX19.Text = "联系人";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dept
            // 
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.FormattingEnabled = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(586, 44);
            this.dept.Name = "dept";
            this.dept.Size = new System.Drawing.Size(64, 21);
            this.dept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dept.TabIndex = 131;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(238, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(47, 23);
            this.labelX6.TabIndex = 57;
            this.labelX6.Text = "操作员";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // roughweight
            // 
            // 
            // 
            // 
            this.roughweight.Border.Class = "TextBoxBorder";
            this.roughweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.roughweight.Location = new System.Drawing.Point(484, 255);
            this.roughweight.Name = "roughweight";
            this.roughweight.Size = new System.Drawing.Size(65, 21);
            this.roughweight.TabIndex = 102;
            this.roughweight.Text = "0.00";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            this.labelX26.Location = new System.Drawing.Point(434, 90);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 53;
            this.labelX26.Text = "货物中文名";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // businesstype
            // 
            this.businesstype.DisplayMember = "Text";
            this.businesstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.businesstype.FormattingEnabled = true;
            this.businesstype.ItemHeight = 15;
            this.businesstype.Location = new System.Drawing.Point(504, 44);
            this.businesstype.Name = "businesstype";
            this.businesstype.Size = new System.Drawing.Size(56, 21);
            this.businesstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.businesstype.TabIndex = 130;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.Location = new System.Drawing.Point(552, 256);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(31, 18);
            this.labelX30.TabIndex = 103;
            this.labelX30.Text = "体积";
            // 
            // labelX25
            // 
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            this.labelX25.Location = new System.Drawing.Point(430, 180);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(72, 20);
            this.labelX25.TabIndex = 58;
            this.labelX25.Text = "货物英文名";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // bagtype
            // 
            this.bagtype.DisplayMember = "Text";
            this.bagtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bagtype.FormattingEnabled = true;
            this.bagtype.ItemHeight = 15;
            this.bagtype.Location = new System.Drawing.Point(586, 234);
            this.bagtype.Name = "bagtype";
            this.bagtype.Size = new System.Drawing.Size(80, 21);
            this.bagtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bagtype.TabIndex = 128;
            this.bagtype.Leave += new System.EventHandler(this.bagtype_Leave);
            // 
            // volume
            // 
            // 
            // 
            // 
            this.volume.Border.Class = "TextBoxBorder";
            this.volume.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.volume.Location = new System.Drawing.Point(586, 255);
            this.volume.Name = "volume";
            this.volume.Size = new System.Drawing.Size(80, 21);
            this.volume.TabIndex = 104;
            this.volume.Text = "0.00";
            // 
            // labelX38
            // 
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.Location = new System.Drawing.Point(450, 66);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(50, 21);
            this.labelX38.TabIndex = 114;
            this.labelX38.Text = "目的港";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.Location = new System.Drawing.Point(672, 204);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(55, 21);
            this.labelX40.TabIndex = 118;
            this.labelX40.Text = "付款方式";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX43
            // 
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            this.labelX43.Location = new System.Drawing.Point(672, 244);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(55, 21);
            this.labelX43.TabIndex = 112;
            this.labelX43.Text = "报关方式";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.Location = new System.Drawing.Point(672, 224);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(55, 23);
            this.labelX41.TabIndex = 115;
            this.labelX41.Text = "贸易条款";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX46
            // 
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.BackColor = System.Drawing.Color.Transparent;
            this.labelX46.Location = new System.Drawing.Point(672, 264);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(55, 21);
            this.labelX46.TabIndex = 109;
            this.labelX46.Text = "运输方式";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX45
            // 
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.BackColor = System.Drawing.Color.Transparent;
            this.labelX45.Location = new System.Drawing.Point(673, 164);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(55, 21);
            this.labelX45.TabIndex = 116;
            this.labelX45.Text = "客户PO号";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX42
            // 
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            this.labelX42.Location = new System.Drawing.Point(672, 184);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(55, 21);
            this.labelX42.TabIndex = 108;
            this.labelX42.Text = "装运条款";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.BackColor = System.Drawing.Color.Transparent;
            this.labelX47.Location = new System.Drawing.Point(672, 145);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(55, 19);
            this.labelX47.TabIndex = 113;
            this.labelX47.Text = "合计箱量";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "委托";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgvBase1);
            this.tabControlPanel1.Controls.Add(this.panel4);
            this.tabControlPanel1.Controls.Add(this.pager5);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase1.Location = new System.Drawing.Point(1, 59);
            this.dgvBase1.Name = "dgvBase1";
            this.dgvBase1.RowTemplate.Height = 23;
            this.dgvBase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase1.Size = new System.Drawing.Size(1259, 457);
            this.dgvBase1.TabIndex = 13;
            this.dgvBase1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase1_CellDoubleClick);
            this.dgvBase1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBase1_RowPostPaint);
            this.dgvBase1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase1_CellClick);
            this.dgvBase1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase1_DataError);
            this.dgvBase1.SelectionChanged += new System.EventHandler(this.dgvBase1_SelectionChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.rdoall);
            this.panel4.Controls.Add(this.rdobook);
            this.panel4.Controls.Add(this.rdonotuse);
            this.panel4.Controls.Add(this.txtdate);
            this.panel4.Controls.Add(this.rdofinish);
            this.panel4.Controls.Add(this.cbfb);
            this.panel4.Controls.Add(this.rdoisoper);
            this.panel4.Controls.Add(this.cbdate);
            this.panel4.Controls.Add(this.labelX10);
            this.panel4.Controls.Add(this.tb_sealnumber);
            this.panel4.Controls.Add(this.tb_box);
            this.panel4.Controls.Add(this.tb1_askorder);
            this.panel4.Controls.Add(this.tb1_cbentrust);
            this.panel4.Controls.Add(this.rdocar);
            this.panel4.Controls.Add(this.labelX240);
            this.panel4.Controls.Add(this.rdoctm);
            this.panel4.Controls.Add(this.labelX4);
            this.panel4.Controls.Add(this.labelX3);
            this.panel4.Controls.Add(this.labelX2);
            this.panel4.Controls.Add(this.tb1_serialnumber);
            this.panel4.Controls.Add(this.labelX1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1259, 58);
            this.panel4.TabIndex = 12;
            // 
            // rdoall
            // 
            this.rdoall.AutoSize = true;
            this.rdoall.BackColor = System.Drawing.Color.Transparent;
            this.rdoall.Location = new System.Drawing.Point(200, 33);
            this.rdoall.Name = "rdoall";
            this.rdoall.Size = new System.Drawing.Size(47, 16);
            this.rdoall.TabIndex = 21;
            this.rdoall.Text = "全部";
            this.rdoall.UseVisualStyleBackColor = false;
            this.rdoall.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // rdobook
            // 
            this.rdobook.AutoSize = true;
            this.rdobook.BackColor = System.Drawing.Color.Transparent;
            this.rdobook.Location = new System.Drawing.Point(427, 34);
            this.rdobook.Name = "rdobook";
            this.rdobook.Size = new System.Drawing.Size(59, 16);
            this.rdobook.TabIndex = 53;
            this.rdobook.Text = "未订舱";
            this.rdobook.UseVisualStyleBackColor = false;
            this.rdobook.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // rdonotuse
            // 
            this.rdonotuse.AutoSize = true;
            this.rdonotuse.BackColor = System.Drawing.Color.Transparent;
            this.rdonotuse.Location = new System.Drawing.Point(135, 33);
            this.rdonotuse.Name = "rdonotuse";
            this.rdonotuse.Size = new System.Drawing.Size(59, 16);
            this.rdonotuse.TabIndex = 22;
            this.rdonotuse.Text = "已作废";
            this.rdonotuse.UseVisualStyleBackColor = false;
            this.rdonotuse.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // txtdate
            // 
            // 
            // 
            // 
            this.txtdate.Border.Class = "TextBoxBorder";
            this.txtdate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdate.Location = new System.Drawing.Point(241, 3);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(51, 21);
            this.txtdate.TabIndex = 52;
            this.txtdate.Text = "0";
            this.txtdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdate_KeyDown);
            this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
            // 
            // rdofinish
            // 
            this.rdofinish.AutoSize = true;
            this.rdofinish.BackColor = System.Drawing.Color.Transparent;
            this.rdofinish.Location = new System.Drawing.Point(72, 33);
            this.rdofinish.Name = "rdofinish";
            this.rdofinish.Size = new System.Drawing.Size(59, 16);
            this.rdofinish.TabIndex = 19;
            this.rdofinish.Text = "已完成";
            this.rdofinish.UseVisualStyleBackColor = false;
            this.rdofinish.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // cbfb
            // 
            this.cbfb.DisplayMember = "Text";
            this.cbfb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbfb.FormattingEnabled = true;
            this.cbfb.ItemHeight = 15;
            this.cbfb.Items.AddRange(new object[] {
            this.comboItem29,
            this.comboItem30});
            this.cbfb.Location = new System.Drawing.Point(177, 3);
            this.cbfb.Name = "cbfb";
            this.cbfb.Size = new System.Drawing.Size(63, 21);
            this.cbfb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbfb.TabIndex = 51;
            this.cbfb.Text = "前";
            this.comboItem29.Text = "前";
            this.comboItem30.Text = "后";
            // 
            // rdoisoper
            // 
            this.rdoisoper.AutoSize = true;
            this.rdoisoper.BackColor = System.Drawing.Color.Transparent;
            this.rdoisoper.Checked = true;
            this.rdoisoper.Location = new System.Drawing.Point(10, 33);
            this.rdoisoper.Name = "rdoisoper";
            this.rdoisoper.Size = new System.Drawing.Size(59, 16);
            this.rdoisoper.TabIndex = 20;
            this.rdoisoper.TabStop = true;
            this.rdoisoper.Text = "操作中";
            this.rdoisoper.UseVisualStyleBackColor = false;
            this.rdoisoper.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // cbdate
            // 
            this.cbdate.DisplayMember = "Text";
            this.cbdate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbdate.FormattingEnabled = true;
            this.cbdate.ItemHeight = 15;
            this.cbdate.Items.AddRange(new object[] {
            this.comboItem17,
            this.comboItem21,
            this.comboItem22,
            this.comboItem23,
            this.comboItem24,
            this.comboItem25,
            this.comboItem26,
            this.comboItem28,
            this.comboItem27});
            this.cbdate.Location = new System.Drawing.Point(86, 3);
            this.cbdate.Name = "cbdate";
            this.cbdate.Size = new System.Drawing.Size(89, 21);
            this.cbdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbdate.TabIndex = 50;
            this.comboItem17.Text = "离港时间";
            this.comboItem21.Text = "到港时间";
            this.comboItem22.Text = "操作时间";
            this.comboItem23.Text = "订舱时间";
            this.comboItem24.Text = "截关时间";
            this.comboItem25.Text = "装货时间";
            this.comboItem26.Text = "出仓时间";
            this.comboItem28.Text = "进仓时间";
            this.comboItem27.Text = "报关时间";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(3, 3);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(81, 23);
            this.labelX10.TabIndex = 49;
            this.labelX10.Text = "结算时间筛选";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb_sealnumber
            // 
            // 
            // 
            // 
            this.tb_sealnumber.Border.Class = "TextBoxBorder";
            this.tb_sealnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_sealnumber.Location = new System.Drawing.Point(977, 3);
            this.tb_sealnumber.Name = "tb_sealnumber";
            this.tb_sealnumber.PreventEnterBeep = true;
            this.tb_sealnumber.Size = new System.Drawing.Size(100, 21);
            this.tb_sealnumber.TabIndex = 48;
            this.tb_sealnumber.Leave += new System.EventHandler(this.tb_sealnumber_Leave);
            // 
            // tb_box
            // 
            // 
            // 
            // 
            this.tb_box.Border.Class = "TextBoxBorder";
            this.tb_box.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb_box.Location = new System.Drawing.Point(822, 3);
            this.tb_box.Name = "tb_box";
            this.tb_box.PreventEnterBeep = true;
            this.tb_box.Size = new System.Drawing.Size(100, 21);
            this.tb_box.TabIndex = 47;
            this.tb_box.Leave += new System.EventHandler(this.tb_box_Leave);
            // 
            // tb1_askorder
            // 
            // 
            // 
            // 
            this.tb1_askorder.Border.Class = "TextBoxBorder";
            this.tb1_askorder.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb1_askorder.Location = new System.Drawing.Point(501, 3);
            this.tb1_askorder.Name = "tb1_askorder";
            this.tb1_askorder.PreventEnterBeep = true;
            this.tb1_askorder.Size = new System.Drawing.Size(100, 21);
            this.tb1_askorder.TabIndex = 46;
            this.tb1_askorder.Leave += new System.EventHandler(this.tb1_askorder_Leave);
            // 
            // tb1_cbentrust
            // 
            this.tb1_cbentrust.DisplayMember = "Text";
            this.tb1_cbentrust.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tb1_cbentrust.FormattingEnabled = true;
            this.tb1_cbentrust.ItemHeight = 15;
            this.tb1_cbentrust.Location = new System.Drawing.Point(668, 3);
            this.tb1_cbentrust.Name = "tb1_cbentrust";
            this.tb1_cbentrust.Size = new System.Drawing.Size(109, 21);
            this.tb1_cbentrust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tb1_cbentrust.TabIndex = 45;
            this.tb1_cbentrust.TextChanged += new System.EventHandler(this.tb1_cbentrust_TextChanged);
            // 
            // rdocar
            // 
            this.rdocar.AutoSize = true;
            this.rdocar.BackColor = System.Drawing.Color.Transparent;
            this.rdocar.Location = new System.Drawing.Point(332, 33);
            this.rdocar.Name = "rdocar";
            this.rdocar.Size = new System.Drawing.Size(83, 16);
            this.rdocar.TabIndex = 43;
            this.rdocar.Text = "未安排拖车";
            this.rdocar.UseVisualStyleBackColor = false;
            this.rdocar.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // labelX240
            // 
            // 
            // 
            // 
            this.labelX240.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX240.BackColor = System.Drawing.Color.Transparent;
            this.labelX240.Location = new System.Drawing.Point(928, 2);
            this.labelX240.Name = "labelX240";
            this.labelX240.Size = new System.Drawing.Size(49, 23);
            this.labelX240.TabIndex = 39;
            this.labelX240.Text = "封条号";
            this.labelX240.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rdoctm
            // 
            this.rdoctm.AutoSize = true;
            this.rdoctm.BackColor = System.Drawing.Color.Transparent;
            this.rdoctm.Location = new System.Drawing.Point(267, 33);
            this.rdoctm.Name = "rdoctm";
            this.rdoctm.Size = new System.Drawing.Size(59, 16);
            this.rdoctm.TabIndex = 44;
            this.rdoctm.Text = "未报关";
            this.rdoctm.UseVisualStyleBackColor = false;
            this.rdoctm.CheckedChanged += new System.EventHandler(this.rdoisoper_CheckedChanged);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(785, 3);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(37, 23);
            this.labelX4.TabIndex = 40;
            this.labelX4.Text = "箱号";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(609, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(58, 23);
            this.labelX3.TabIndex = 41;
            this.labelX3.Text = "委托单位";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(453, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(46, 23);
            this.labelX2.TabIndex = 38;
            this.labelX2.Text = "提单号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tb1_serialnumber
            // 
            // 
            // 
            // 
            this.tb1_serialnumber.Border.Class = "TextBoxBorder";
            this.tb1_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tb1_serialnumber.Location = new System.Drawing.Point(348, 3);
            this.tb1_serialnumber.Name = "tb1_serialnumber";
            this.tb1_serialnumber.Size = new System.Drawing.Size(100, 21);
            this.tb1_serialnumber.TabIndex = 37;
            this.tb1_serialnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb1_serialnumber_KeyDown);
            this.tb1_serialnumber.Leave += new System.EventHandler(this.tb1_serialnumber_Leave);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(299, 3);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 23);
            this.labelX1.TabIndex = 36;
            this.labelX1.Text = "流水号";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pager5
            // 
            this.pager5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager5.Location = new System.Drawing.Point(1, 516);
            this.pager5.Name = "pager5";
            this.pager5.NMax = 0;
            this.pager5.PageCount = 0;
            this.pager5.PageCurrent = 0;
            this.pager5.PageSize = 20;
            this.pager5.Size = new System.Drawing.Size(1259, 30);
            this.pager5.SortType = 0;
            this.pager5.TabIndex = 7;
            this.pager5.EventPaging += new cn.tordelix.sky.MyControl.EventPagingHandler(this.pager5_EventPaging);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "状态列表";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.AutoScroll = true;
            this.tabControlPanel5.Controls.Add(this.dgvBase4);
            this.tabControlPanel5.Controls.Add(this.pager1);
            this.tabControlPanel5.Controls.Add(this.panel5);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel5.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 5;
            this.tabControlPanel5.TabItem = this.tabItem5;
            // 
            // dgvBase4
            // 
            this.dgvBase4.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBase4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase4.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase4.Location = new System.Drawing.Point(1, 175);
            this.dgvBase4.Name = "dgvBase4";
            this.dgvBase4.RowTemplate.Height = 23;
            this.dgvBase4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase4.Size = new System.Drawing.Size(1259, 337);
            this.dgvBase4.TabIndex = 63;
            this.dgvBase4.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase4_CellDoubleClick);
            this.dgvBase4.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase4_CellEndEdit);
            this.dgvBase4.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase4_CellContentClick);
            // 
            // pager1
            // 
            this.pager1.Controls.Add(this.bindingNavigator);
            this.pager1.Controls.Add(this.bindingNavigator1);
            this.pager1.Controls.Add(this.bindingNavigator2);
            this.pager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pager1.Location = new System.Drawing.Point(1, 512);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(1259, 34);
            this.pager1.SortType = 0;
            this.pager1.TabIndex = 62;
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
            this.bindingNavigator.Size = new System.Drawing.Size(1259, 34);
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
            this.bindingNavigator1.Size = new System.Drawing.Size(1259, 34);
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
            this.bindingNavigator2.Size = new System.Drawing.Size(1259, 34);
            this.bindingNavigator2.TabIndex = 0;
            this.bindingNavigator2.Text = "bindingNavigator2";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.groupBox5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1259, 174);
            this.panel5.TabIndex = 61;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.predictloadtime);
            this.groupBox5.Controls.Add(this.trailerloaddate);
            this.groupBox5.Controls.Add(this.noticetrailer);
            this.groupBox5.Controls.Add(this.labelX9);
            this.groupBox5.Controls.Add(this.trailerfirm);
            this.groupBox5.Controls.Add(this.trailermethod);
            this.groupBox5.Controls.Add(this.trailerstate);
            this.groupBox5.Controls.Add(this.labelX158);
            this.groupBox5.Controls.Add(this.trailerdetail);
            this.groupBox5.Controls.Add(this.btnt_firm);
            this.groupBox5.Controls.Add(this.labelX153);
            this.groupBox5.Controls.Add(this.ticketno);
            this.groupBox5.Controls.Add(this.labelX156);
            this.groupBox5.Controls.Add(this.labelX31);
            this.groupBox5.Controls.Add(this.labelX33);
            this.groupBox5.Controls.Add(this.factorycustno);
            this.groupBox5.Controls.Add(this.labelX159);
            this.groupBox5.Controls.Add(this.t_payaddr);
            this.groupBox5.Controls.Add(this.trailercontract);
            this.groupBox5.Controls.Add(this.trailertel);
            this.groupBox5.Controls.Add(this.labelX32);
            this.groupBox5.Controls.Add(this.labelX160);
            this.groupBox5.Controls.Add(this.trailerloadtel);
            this.groupBox5.Controls.Add(this.labelX161);
            this.groupBox5.Controls.Add(this.trailerloadcontract);
            this.groupBox5.Controls.Add(this.labelX162);
            this.groupBox5.Controls.Add(this.labelX166);
            this.groupBox5.Controls.Add(this.loadaddress);
            this.groupBox5.Controls.Add(this.custorderno);
            this.groupBox5.Controls.Add(this.trailer_serialnumber);
            this.groupBox5.Controls.Add(this.labelX171);
            this.groupBox5.Controls.Add(this.labelX173);
            this.groupBox5.Controls.Add(this.labelX174);
            this.groupBox5.Controls.Add(this.labelX175);
            this.groupBox5.Controls.Add(this.labelX176);
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1013, 166);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "拖车核心信息";
            // 
            // predictloadtime
            // 
            // 
            // 
            // 
            this.predictloadtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.predictloadtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.predictloadtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.predictloadtime.ButtonDropDown.Visible = true;
            this.predictloadtime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.predictloadtime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.predictloadtime.IsPopupCalendarOpen = false;
            this.predictloadtime.Location = new System.Drawing.Point(308, 82);
            // 
            // 
            // 
            // 
            // 
            // 
            this.predictloadtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.predictloadtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.predictloadtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.predictloadtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.predictloadtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.predictloadtime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.predictloadtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.predictloadtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.predictloadtime.MonthCalendar.TodayButtonVisible = true;
            this.predictloadtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.predictloadtime.MonthCalendar.DateChanged += new System.EventHandler(this.predictloadtime_MonthCalendar_DateChanged);
            this.predictloadtime.Name = "predictloadtime";
            this.predictloadtime.Size = new System.Drawing.Size(158, 21);
            this.predictloadtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.predictloadtime.TabIndex = 47;
            // 
            // trailerloaddate
            // 
            // 
            // 
            // 
            this.trailerloaddate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.trailerloaddate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.trailerloaddate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.trailerloaddate.ButtonDropDown.Visible = true;
            this.trailerloaddate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.trailerloaddate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.trailerloaddate.IsPopupCalendarOpen = false;
            this.trailerloaddate.Location = new System.Drawing.Point(80, 40);
            // 
            // 
            // 
            // 
            // 
            // 
            this.trailerloaddate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.trailerloaddate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerloaddate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.trailerloaddate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.trailerloaddate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerloaddate.MonthCalendar.DisplayMonth = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.trailerloaddate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.trailerloaddate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.trailerloaddate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.trailerloaddate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.trailerloaddate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.trailerloaddate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerloaddate.MonthCalendar.TodayButtonVisible = true;
            this.trailerloaddate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.trailerloaddate.MonthCalendar.DateChanged += new System.EventHandler(this.trailerloaddate_MonthCalendar_DateChanged);
            this.trailerloaddate.Name = "trailerloaddate";
            this.trailerloaddate.Size = new System.Drawing.Size(157, 21);
            this.trailerloaddate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.trailerloaddate.TabIndex = 46;
            // 
            // noticetrailer
            // 
            this.noticetrailer.DisplayMember = "Text";
            this.noticetrailer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.noticetrailer.FormattingEnabled = true;
            this.noticetrailer.ItemHeight = 15;
            this.noticetrailer.Location = new System.Drawing.Point(849, 62);
            this.noticetrailer.Name = "noticetrailer";
            this.noticetrailer.Size = new System.Drawing.Size(134, 21);
            this.noticetrailer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.noticetrailer.TabIndex = 44;
            this.noticetrailer.TextChanged += new System.EventHandler(this.noticetrailer_TextChanged);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(774, 64);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(71, 20);
            this.labelX9.TabIndex = 43;
            this.labelX9.Text = "通知做拖车";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // trailerfirm
            // 
            this.trailerfirm.DisplayMember = "Text";
            this.trailerfirm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.trailerfirm.FormattingEnabled = true;
            this.trailerfirm.ItemHeight = 15;
            this.trailerfirm.Location = new System.Drawing.Point(308, 19);
            this.trailerfirm.Name = "trailerfirm";
            this.trailerfirm.Size = new System.Drawing.Size(158, 21);
            this.trailerfirm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.trailerfirm.TabIndex = 42;
            this.trailerfirm.SelectedIndexChanged += new System.EventHandler(this.trailerfirm_SelectedIndexChanged);
            this.trailerfirm.TextChanged += new System.EventHandler(this.trailerfirm_TextChanged);
            // 
            // trailermethod
            // 
            this.trailermethod.DisplayMember = "Text";
            this.trailermethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.trailermethod.FormattingEnabled = true;
            this.trailermethod.ItemHeight = 15;
            this.trailermethod.Location = new System.Drawing.Point(603, 83);
            this.trailermethod.Name = "trailermethod";
            this.trailermethod.Size = new System.Drawing.Size(134, 21);
            this.trailermethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.trailermethod.TabIndex = 42;
            // 
            // trailerstate
            // 
            this.trailerstate.DisplayMember = "Text";
            this.trailerstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.trailerstate.FormattingEnabled = true;
            this.trailerstate.ItemHeight = 15;
            this.trailerstate.Location = new System.Drawing.Point(849, 41);
            this.trailerstate.Name = "trailerstate";
            this.trailerstate.Size = new System.Drawing.Size(134, 21);
            this.trailerstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.trailerstate.TabIndex = 42;
            this.trailerstate.Text = "未定拖车";
            // 
            // labelX158
            // 
            // 
            // 
            // 
            this.labelX158.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX158.BackColor = System.Drawing.Color.Transparent;
            this.labelX158.Location = new System.Drawing.Point(247, 63);
            this.labelX158.Name = "labelX158";
            this.labelX158.Size = new System.Drawing.Size(57, 15);
            this.labelX158.TabIndex = 41;
            this.labelX158.Text = "发票号";
            this.labelX158.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // trailerdetail
            // 
            // 
            // 
            // 
            this.trailerdetail.Border.Class = "TextBoxBorder";
            this.trailerdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerdetail.Location = new System.Drawing.Point(603, 104);
            this.trailerdetail.MaxLength = 8000;
            this.trailerdetail.Multiline = true;
            this.trailerdetail.Name = "trailerdetail";
            this.trailerdetail.Size = new System.Drawing.Size(380, 55);
            this.trailerdetail.TabIndex = 40;
            this.trailerdetail.DoubleClick += new System.EventHandler(this.loadaddress_DoubleClick);
            // 
            // btnt_firm
            // 
            this.btnt_firm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnt_firm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnt_firm.Location = new System.Drawing.Point(466, 19);
            this.btnt_firm.Name = "btnt_firm";
            this.btnt_firm.Size = new System.Drawing.Size(24, 20);
            this.btnt_firm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnt_firm.TabIndex = 39;
            this.btnt_firm.Text = ">>";
            this.btnt_firm.Click += new System.EventHandler(this.btnt_firm_Click);
            // 
            // labelX153
            // 
            // 
            // 
            // 
            this.labelX153.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX153.BackColor = System.Drawing.Color.Transparent;
            this.labelX153.Location = new System.Drawing.Point(14, 103);
            this.labelX153.Name = "labelX153";
            this.labelX153.Size = new System.Drawing.Size(61, 17);
            this.labelX153.TabIndex = 37;
            this.labelX153.Text = "装货地址";
            this.labelX153.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ticketno
            // 
            // 
            // 
            // 
            this.ticketno.Border.Class = "TextBoxBorder";
            this.ticketno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ticketno.Location = new System.Drawing.Point(308, 61);
            this.ticketno.Name = "ticketno";
            this.ticketno.Size = new System.Drawing.Size(158, 21);
            this.ticketno.TabIndex = 5;
            // 
            // labelX156
            // 
            // 
            // 
            // 
            this.labelX156.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX156.BackColor = System.Drawing.Color.Transparent;
            this.labelX156.Location = new System.Drawing.Point(513, 106);
            this.labelX156.Name = "labelX156";
            this.labelX156.Size = new System.Drawing.Size(86, 19);
            this.labelX156.TabIndex = 4;
            this.labelX156.Text = "拖车备注";
            this.labelX156.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX31
            // 
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.Location = new System.Drawing.Point(218, 86);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(86, 14);
            this.labelX31.TabIndex = 4;
            this.labelX31.Text = "预计装货时间";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX33
            // 
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.Location = new System.Drawing.Point(513, 86);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(86, 14);
            this.labelX33.TabIndex = 4;
            this.labelX33.Text = "拖车方式";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // factorycustno
            // 
            // 
            // 
            // 
            this.factorycustno.Border.Class = "TextBoxBorder";
            this.factorycustno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.factorycustno.Location = new System.Drawing.Point(80, 82);
            this.factorycustno.Name = "factorycustno";
            this.factorycustno.Size = new System.Drawing.Size(127, 21);
            this.factorycustno.TabIndex = 5;
            // 
            // labelX159
            // 
            // 
            // 
            // 
            this.labelX159.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX159.BackColor = System.Drawing.Color.Transparent;
            this.labelX159.Location = new System.Drawing.Point(5, 84);
            this.labelX159.Name = "labelX159";
            this.labelX159.Size = new System.Drawing.Size(71, 14);
            this.labelX159.TabIndex = 4;
            this.labelX159.Text = "工厂客户号";
            this.labelX159.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // t_payaddr
            // 
            // 
            // 
            // 
            this.t_payaddr.Border.Class = "TextBoxBorder";
            this.t_payaddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.t_payaddr.Location = new System.Drawing.Point(603, 62);
            this.t_payaddr.Name = "t_payaddr";
            this.t_payaddr.Size = new System.Drawing.Size(134, 21);
            this.t_payaddr.TabIndex = 5;
            // 
            // trailercontract
            // 
            // 
            // 
            // 
            this.trailercontract.Border.Class = "TextBoxBorder";
            this.trailercontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailercontract.Location = new System.Drawing.Point(603, 20);
            this.trailercontract.Name = "trailercontract";
            this.trailercontract.Size = new System.Drawing.Size(134, 21);
            this.trailercontract.TabIndex = 5;
            // 
            // trailertel
            // 
            // 
            // 
            // 
            this.trailertel.Border.Class = "TextBoxBorder";
            this.trailertel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailertel.Location = new System.Drawing.Point(849, 20);
            this.trailertel.Name = "trailertel";
            this.trailertel.Size = new System.Drawing.Size(134, 21);
            this.trailertel.TabIndex = 5;
            // 
            // labelX32
            // 
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.Location = new System.Drawing.Point(525, 62);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(73, 20);
            this.labelX32.TabIndex = 4;
            this.labelX32.Text = "拖车计费地";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX160
            // 
            // 
            // 
            // 
            this.labelX160.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX160.BackColor = System.Drawing.Color.Transparent;
            this.labelX160.Location = new System.Drawing.Point(788, 40);
            this.labelX160.Name = "labelX160";
            this.labelX160.Size = new System.Drawing.Size(57, 20);
            this.labelX160.TabIndex = 4;
            this.labelX160.Text = "拖车状态";
            this.labelX160.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // trailerloadtel
            // 
            // 
            // 
            // 
            this.trailerloadtel.Border.Class = "TextBoxBorder";
            this.trailerloadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerloadtel.Location = new System.Drawing.Point(603, 41);
            this.trailerloadtel.Name = "trailerloadtel";
            this.trailerloadtel.Size = new System.Drawing.Size(134, 21);
            this.trailerloadtel.TabIndex = 5;
            // 
            // labelX161
            // 
            // 
            // 
            // 
            this.labelX161.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX161.BackColor = System.Drawing.Color.Transparent;
            this.labelX161.Location = new System.Drawing.Point(513, 42);
            this.labelX161.Name = "labelX161";
            this.labelX161.Size = new System.Drawing.Size(86, 19);
            this.labelX161.TabIndex = 4;
            this.labelX161.Text = "装货联系电话";
            this.labelX161.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // trailerloadcontract
            // 
            // 
            // 
            // 
            this.trailerloadcontract.Border.Class = "TextBoxBorder";
            this.trailerloadcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailerloadcontract.Location = new System.Drawing.Point(308, 40);
            this.trailerloadcontract.Name = "trailerloadcontract";
            this.trailerloadcontract.Size = new System.Drawing.Size(158, 21);
            this.trailerloadcontract.TabIndex = 5;
            // 
            // labelX162
            // 
            this.labelX162.AutoSize = true;
            // 
            // 
            // 
            this.labelX162.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX162.BackColor = System.Drawing.Color.Transparent;
            this.labelX162.Location = new System.Drawing.Point(236, 41);
            this.labelX162.Name = "labelX162";
            this.labelX162.Size = new System.Drawing.Size(68, 18);
            this.labelX162.TabIndex = 4;
            this.labelX162.Text = "装货联系人";
            this.labelX162.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX166
            // 
            // 
            // 
            // 
            this.labelX166.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX166.BackColor = System.Drawing.Color.Transparent;
            this.labelX166.Location = new System.Drawing.Point(761, 22);
            this.labelX166.Name = "labelX166";
            this.labelX166.Size = new System.Drawing.Size(84, 16);
            this.labelX166.TabIndex = 4;
            this.labelX166.Text = "拖车联系电话";
            this.labelX166.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // loadaddress
            // 
            // 
            // 
            // 
            this.loadaddress.Border.Class = "TextBoxBorder";
            this.loadaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.loadaddress.Location = new System.Drawing.Point(80, 103);
            this.loadaddress.MaxLength = 8000;
            this.loadaddress.Multiline = true;
            this.loadaddress.Name = "loadaddress";
            this.loadaddress.Size = new System.Drawing.Size(386, 55);
            this.loadaddress.TabIndex = 5;
            this.loadaddress.DoubleClick += new System.EventHandler(this.loadaddress_DoubleClick);
            this.loadaddress.TextChanged += new System.EventHandler(this.loadaddress_TextChanged);
            // 
            // custorderno
            // 
            // 
            // 
            // 
            this.custorderno.Border.Class = "TextBoxBorder";
            this.custorderno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.custorderno.Location = new System.Drawing.Point(80, 61);
            this.custorderno.Name = "custorderno";
            this.custorderno.Size = new System.Drawing.Size(127, 21);
            this.custorderno.TabIndex = 5;
            // 
            // trailer_serialnumber
            // 
            // 
            // 
            // 
            this.trailer_serialnumber.Border.Class = "TextBoxBorder";
            this.trailer_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.trailer_serialnumber.Location = new System.Drawing.Point(80, 19);
            this.trailer_serialnumber.Name = "trailer_serialnumber";
            this.trailer_serialnumber.Size = new System.Drawing.Size(127, 21);
            this.trailer_serialnumber.TabIndex = 5;
            // 
            // labelX171
            // 
            // 
            // 
            // 
            this.labelX171.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX171.BackColor = System.Drawing.Color.Transparent;
            this.labelX171.Location = new System.Drawing.Point(513, 23);
            this.labelX171.Name = "labelX171";
            this.labelX171.Size = new System.Drawing.Size(86, 15);
            this.labelX171.TabIndex = 4;
            this.labelX171.Text = "拖车联系人";
            this.labelX171.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX173
            // 
            // 
            // 
            // 
            this.labelX173.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX173.BackColor = System.Drawing.Color.Transparent;
            this.labelX173.Location = new System.Drawing.Point(19, 20);
            this.labelX173.Name = "labelX173";
            this.labelX173.Size = new System.Drawing.Size(57, 18);
            this.labelX173.TabIndex = 4;
            this.labelX173.Text = "流水号";
            this.labelX173.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX174
            // 
            // 
            // 
            // 
            this.labelX174.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX174.BackColor = System.Drawing.Color.Transparent;
            this.labelX174.Location = new System.Drawing.Point(248, 19);
            this.labelX174.Name = "labelX174";
            this.labelX174.Size = new System.Drawing.Size(57, 19);
            this.labelX174.TabIndex = 4;
            this.labelX174.Text = "拖车公司";
            this.labelX174.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX175
            // 
            // 
            // 
            // 
            this.labelX175.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX175.BackColor = System.Drawing.Color.Transparent;
            this.labelX175.Location = new System.Drawing.Point(6, 63);
            this.labelX175.Name = "labelX175";
            this.labelX175.Size = new System.Drawing.Size(70, 14);
            this.labelX175.TabIndex = 4;
            this.labelX175.Text = "客户PO号";
            this.labelX175.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX176
            // 
            // 
            // 
            // 
            this.labelX176.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX176.BackColor = System.Drawing.Color.Transparent;
            this.labelX176.Location = new System.Drawing.Point(19, 40);
            this.labelX176.Name = "labelX176";
            this.labelX176.Size = new System.Drawing.Size(57, 19);
            this.labelX176.TabIndex = 4;
            this.labelX176.Text = "装货日期";
            this.labelX176.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "拖车";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "订舱";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.AutoScroll = true;
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel7.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel7.Style.GradientAngle = 90;
            this.tabControlPanel7.TabIndex = 7;
            this.tabControlPanel7.TabItem = this.tabItem7;
            // 
            // tabItem7
            // 
            this.tabItem7.AttachedControl = this.tabControlPanel7;
            this.tabItem7.Name = "tabItem7";
            this.tabItem7.Text = "费用";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.AutoScroll = true;
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel9.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel9.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel9.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel9.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel9.Style.GradientAngle = 90;
            this.tabControlPanel9.TabIndex = 9;
            this.tabControlPanel9.TabItem = this.tabItem9;
            // 
            // tabItem9
            // 
            this.tabItem9.AttachedControl = this.tabControlPanel9;
            this.tabItem9.Name = "tabItem9";
            this.tabItem9.Text = "文件";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.AutoScroll = true;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 6;
            this.tabControlPanel6.TabItem = this.tabItem6;
            // 
            // tabItem6
            // 
            this.tabItem6.AttachedControl = this.tabControlPanel6;
            this.tabItem6.Name = "tabItem6";
            this.tabItem6.Text = "报关";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.AutoScroll = true;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 8;
            this.tabControlPanel8.TabItem = this.tabItem8;
            // 
            // tabItem8
            // 
            this.tabItem8.AttachedControl = this.tabControlPanel8;
            this.tabItem8.Name = "tabItem8";
            this.tabItem8.Text = "仓储";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.AutoScroll = true;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "提单";
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.AutoScroll = true;
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel10.Size = new System.Drawing.Size(1261, 547);
            // 
            // 
            // 
            this.tabControlPanel10.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel10.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel10.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel10.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel10.Style.GradientAngle = 90;
            this.tabControlPanel10.TabIndex = 10;
            this.tabControlPanel10.TabItem = this.tabItem10;
            // 
            // tabItem10
            // 
            this.tabItem10.AttachedControl = this.tabControlPanel10;
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.Text = "货物派送";
            // 
            // btnreos
            // 
            this.btnreos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreos.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnreos.Location = new System.Drawing.Point(682, 2);
            this.btnreos.Name = "btnreos";
            this.btnreos.Size = new System.Drawing.Size(69, 22);
            this.btnreos.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreos.TabIndex = 156;
            this.btnreos.Text = "解锁";
            this.btnreos.Click += new System.EventHandler(this.btnreos_Click);
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.Controls.Add(this.panel7);
            this.panel11.Controls.Add(this.panel6);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1261, 600);
            this.panel11.TabIndex = 14;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 27);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1261, 573);
            this.panel7.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btntren);
            this.panel6.Controls.Add(this.btnentrust);
            this.panel6.Controls.Add(this.btnreos);
            this.panel6.Controls.Add(this.btndel);
            this.panel6.Controls.Add(this.btnnext);
            this.panel6.Controls.Add(this.btnlast);
            this.panel6.Controls.Add(this.btncopy);
            this.panel6.Controls.Add(this.btngroupfind);
            this.panel6.Controls.Add(this.btnadd);
            this.panel6.Controls.Add(this.btnreflesh);
            this.panel6.Controls.Add(this.btnsave);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1261, 27);
            this.panel6.TabIndex = 1;
            // 
            // btntren
            // 
            this.btntren.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btntren.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btntren.Location = new System.Drawing.Point(276, 2);
            this.btntren.Name = "btntren";
            this.btntren.Size = new System.Drawing.Size(61, 22);
            this.btntren.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btntren.TabIndex = 27;
            this.btntren.Text = "取消委托";
            this.btntren.Tooltip = "取消委托";
            this.btntren.Click += new System.EventHandler(this.btntren_Click);
            // 
            // btnentrust
            // 
            this.btnentrust.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnentrust.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnentrust.Location = new System.Drawing.Point(343, 2);
            this.btnentrust.Name = "btnentrust";
            this.btnentrust.Size = new System.Drawing.Size(61, 22);
            this.btnentrust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnentrust.TabIndex = 26;
            this.btnentrust.Text = "恢复委托";
            this.btnentrust.Click += new System.EventHandler(this.btnentrust_Click);
            // 
            // btndel
            // 
            this.btndel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndel.Location = new System.Drawing.Point(209, 2);
            this.btndel.Name = "btndel";
            this.btndel.Size = new System.Drawing.Size(61, 22);
            this.btndel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndel.TabIndex = 25;
            this.btndel.Text = "删除";
            this.btndel.TextColor = System.Drawing.Color.Red;
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // btnnext
            // 
            this.btnnext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnnext.Location = new System.Drawing.Point(546, 2);
            this.btnnext.Name = "btnnext";
            this.btnnext.Size = new System.Drawing.Size(61, 22);
            this.btnnext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnnext.TabIndex = 24;
            this.btnnext.Text = "下一单";
            this.btnnext.Click += new System.EventHandler(this.btnnext_Click);
            // 
            // btnlast
            // 
            this.btnlast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnlast.Location = new System.Drawing.Point(478, 2);
            this.btnlast.Name = "btnlast";
            this.btnlast.Size = new System.Drawing.Size(61, 22);
            this.btnlast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnlast.TabIndex = 23;
            this.btnlast.Text = "上一单";
            this.btnlast.Click += new System.EventHandler(this.btnlast_Click);
            // 
            // btncopy
            // 
            this.btncopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncopy.Location = new System.Drawing.Point(410, 2);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(61, 22);
            this.btncopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncopy.TabIndex = 22;
            this.btncopy.Text = "复制";
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            // 
            // btngroupfind
            // 
            this.btngroupfind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngroupfind.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngroupfind.Location = new System.Drawing.Point(614, 2);
            this.btngroupfind.Name = "btngroupfind";
            this.btngroupfind.Size = new System.Drawing.Size(61, 22);
            this.btngroupfind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngroupfind.TabIndex = 21;
            this.btngroupfind.Text = "组合查询";
            this.btngroupfind.Click += new System.EventHandler(this.btngroupfind_Click);
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnadd.Location = new System.Drawing.Point(73, 2);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(61, 22);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 20;
            this.btnadd.Text = "新增";
            this.btnadd.TextColor = System.Drawing.Color.LimeGreen;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // btnreflesh
            // 
            this.btnreflesh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreflesh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnreflesh.Location = new System.Drawing.Point(6, 2);
            this.btnreflesh.Name = "btnreflesh";
            this.btnreflesh.Size = new System.Drawing.Size(61, 22);
            this.btnreflesh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreflesh.TabIndex = 15;
            this.btnreflesh.Text = "刷新";
            this.btnreflesh.Click += new System.EventHandler(this.btnreflesh_Click);
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsave.Location = new System.Drawing.Point(140, 2);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(61, 22);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsave.TabIndex = 19;
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // comboItem14
            // 
            this.comboItem14.Text = "LCL";
            // 
            // comboItem13
            // 
            this.comboItem13.Text = "FCL";
            // 
            // SeatranOperFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1261, 600);
            this.Controls.Add(this.panel11);
            this.DoubleBuffered = true;
            this.Name = "SeatranOperFrm";
            this.Text = "海运进出口操作";
            this.Load += new System.EventHandler(this.SeatranOperFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateget)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operdate)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase4)).EndInit();
            this.pager1.ResumeLayout(false);
            this.pager1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.predictloadtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trailerloaddate)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
