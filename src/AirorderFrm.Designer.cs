using System;
using System.Windows.Forms;
using System.Drawing;
using cn.tordelix.data.ERPSystem;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace cn.tordelix.sky
{
    public partial class AirorderFrm : FormBase
    {
        /// <summary>
        /// Many editors share odr_consignor_TextChanged; docked panel3 and panel2 leave dgvBase4
        /// the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btndelorder = new DevComponents.DotNetBar.ButtonX();
            this.btnaddorder = new DevComponents.DotNetBar.ButtonX();
            this.btnunion = new DevComponents.DotNetBar.ButtonX();
            this.btngetedata = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.odr_notice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.odr_fronttran = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_arriveportdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.odr_flydate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.odr_issuedate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnpayable = new DevComponents.DotNetBar.ButtonX();
            this.panel12 = new System.Windows.Forms.Panel();
            this.rdohawb = new System.Windows.Forms.RadioButton();
            this.rdomawb = new System.Windows.Forms.RadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.rdocc1 = new System.Windows.Forms.RadioButton();
            this.rdopp1 = new System.Windows.Forms.RadioButton();
            this.odr_destinationport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_state = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_outordertype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_leavestate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_tranitem = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_packtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_currency = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_tranpricetype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_destination = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_transhipmentport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_loadingport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.odr_detail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_shippingmark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_proname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_distportproxydetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_notifymandetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_consigneedetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_consignordetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btndelorderpay = new DevComponents.DotNetBar.ButtonX();
            this.btnaddorderpay = new DevComponents.DotNetBar.ButtonX();
            this.dgvBase3 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.labelX166 = new DevComponents.DotNetBar.LabelX();
            this.odr_transecure = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_otherpaytotal = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_trandeclare = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_declarepay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rdocc2 = new System.Windows.Forms.RadioButton();
            this.rdopp2 = new System.Windows.Forms.RadioButton();
            this.odr_otherpaydetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_goodssize = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_mawbno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX137 = new DevComponents.DotNetBar.LabelX();
            this.labelX138 = new DevComponents.DotNetBar.LabelX();
            this.labelX142 = new DevComponents.DotNetBar.LabelX();
            this.labelX139 = new DevComponents.DotNetBar.LabelX();
            this.labelX198 = new DevComponents.DotNetBar.LabelX();
            this.labelX140 = new DevComponents.DotNetBar.LabelX();
            this.labelX152 = new DevComponents.DotNetBar.LabelX();
            this.labelX141 = new DevComponents.DotNetBar.LabelX();
            this.labelX151 = new DevComponents.DotNetBar.LabelX();
            this.labelX163 = new DevComponents.DotNetBar.LabelX();
            this.labelX165 = new DevComponents.DotNetBar.LabelX();
            this.labelX164 = new DevComponents.DotNetBar.LabelX();
            this.labelX162 = new DevComponents.DotNetBar.LabelX();
            this.labelX147 = new DevComponents.DotNetBar.LabelX();
            this.labelX150 = new DevComponents.DotNetBar.LabelX();
            this.labelX161 = new DevComponents.DotNetBar.LabelX();
            this.labelX146 = new DevComponents.DotNetBar.LabelX();
            this.odr_issueaddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_issuer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX134 = new DevComponents.DotNetBar.LabelX();
            this.odr_procode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_total = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_rate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_packcounts = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_volumn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_chargeweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_roughweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX158 = new DevComponents.DotNetBar.LabelX();
            this.labelX154 = new DevComponents.DotNetBar.LabelX();
            this.labelX156 = new DevComponents.DotNetBar.LabelX();
            this.labelX153 = new DevComponents.DotNetBar.LabelX();
            this.labelX157 = new DevComponents.DotNetBar.LabelX();
            this.labelX149 = new DevComponents.DotNetBar.LabelX();
            this.labelX143 = new DevComponents.DotNetBar.LabelX();
            this.odr_flight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX122 = new DevComponents.DotNetBar.LabelX();
            this.labelX160 = new DevComponents.DotNetBar.LabelX();
            this.labelX155 = new DevComponents.DotNetBar.LabelX();
            this.labelX145 = new DevComponents.DotNetBar.LabelX();
            this.labelX148 = new DevComponents.DotNetBar.LabelX();
            this.labelX159 = new DevComponents.DotNetBar.LabelX();
            this.odr_transport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_airline = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX144 = new DevComponents.DotNetBar.LabelX();
            this.labelX135 = new DevComponents.DotNetBar.LabelX();
            this.labelX136 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX196 = new DevComponents.DotNetBar.LabelX();
            this.labelX133 = new DevComponents.DotNetBar.LabelX();
            this.labelX124 = new DevComponents.DotNetBar.LabelX();
            this.odr_number = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX125 = new DevComponents.DotNetBar.LabelX();
            this.odr_distportproxy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_notifyman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_consignee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_consignor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.odr_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX132 = new DevComponents.DotNetBar.LabelX();
            this.buttonX27 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX28 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX30 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX31 = new DevComponents.DotNetBar.ButtonX();
            this.btnordconsignor = new DevComponents.DotNetBar.ButtonX();
            this.btnodrno = new DevComponents.DotNetBar.ButtonX();
            this.btnodrproxy = new DevComponents.DotNetBar.ButtonX();
            this.btnodrnotify = new DevComponents.DotNetBar.ButtonX();
            this.btnodrconsignee = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvBase4 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odr_arriveportdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odr_flydate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odr_issuedate)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase4)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgvBase4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1126, 613);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btndelorder);
            this.panel3.Controls.Add(this.btnaddorder);
            this.panel3.Controls.Add(this.btnunion);
            this.panel3.Controls.Add(this.btngetedata);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 583);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1126, 30);
            this.panel3.TabIndex = 402;
            // 
            // btndelorder
            // 
            this.btndelorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndelorder.Location = new System.Drawing.Point(86, 3);
            this.btndelorder.Name = "btndelorder";
            this.btndelorder.Size = new System.Drawing.Size(75, 23);
            this.btndelorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndelorder.TabIndex = 394;
            this.btndelorder.Text = "提单删除";
            this.btndelorder.Click += new System.EventHandler(this.btndelorder_Click);
            // 
            // btnaddorder
            // 
            this.btnaddorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnaddorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnaddorder.Location = new System.Drawing.Point(5, 3);
            this.btnaddorder.Name = "btnaddorder";
            this.btnaddorder.Size = new System.Drawing.Size(75, 23);
            this.btnaddorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnaddorder.TabIndex = 395;
            this.btnaddorder.Text = "提单增加";
            this.btnaddorder.Click += new System.EventHandler(this.btnaddorder_Click);
            // 
            // btnunion
            // 
            this.btnunion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnunion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnunion.Location = new System.Drawing.Point(263, 3);
            this.btnunion.Name = "btnunion";
            this.btnunion.Size = new System.Drawing.Size(75, 23);
            this.btnunion.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnunion.TabIndex = 393;
            this.btnunion.Text = "合并提单";
            this.btnunion.Click += new System.EventHandler(this.btnunion_Click);
            // 
            // btngetedata
            // 
            this.btngetedata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngetedata.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngetedata.Location = new System.Drawing.Point(167, 3);
            this.btngetedata.Name = "btngetedata";
            this.btngetedata.Size = new System.Drawing.Size(90, 23);
            this.btngetedata.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngetedata.TabIndex = 396;
            this.btngetedata.Text = "取委托资料";
            this.btngetedata.Click += new System.EventHandler(this.btngetedata_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonX1);
            this.panel2.Controls.Add(this.odr_notice);
            this.panel2.Controls.Add(this.labelX1);
            this.panel2.Controls.Add(this.odr_fronttran);
            this.panel2.Controls.Add(this.odr_arriveportdate);
            this.panel2.Controls.Add(this.odr_flydate);
            this.panel2.Controls.Add(this.odr_issuedate);
            this.panel2.Controls.Add(this.btnpayable);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.odr_destinationport);
            this.panel2.Controls.Add(this.odr_state);
            this.panel2.Controls.Add(this.odr_outordertype);
            this.panel2.Controls.Add(this.odr_leavestate);
            this.panel2.Controls.Add(this.odr_tranitem);
            this.panel2.Controls.Add(this.odr_packtype);
            this.panel2.Controls.Add(this.odr_currency);
            this.panel2.Controls.Add(this.odr_tranpricetype);
            this.panel2.Controls.Add(this.odr_destination);
            this.panel2.Controls.Add(this.odr_transhipmentport);
            this.panel2.Controls.Add(this.odr_loadingport);
            this.panel2.Controls.Add(this.odr_detail);
            this.panel2.Controls.Add(this.odr_shippingmark);
            this.panel2.Controls.Add(this.odr_proname);
            this.panel2.Controls.Add(this.odr_distportproxydetail);
            this.panel2.Controls.Add(this.odr_notifymandetail);
            this.panel2.Controls.Add(this.odr_consigneedetail);
            this.panel2.Controls.Add(this.odr_consignordetail);
            this.panel2.Controls.Add(this.btndelorderpay);
            this.panel2.Controls.Add(this.btnaddorderpay);
            this.panel2.Controls.Add(this.dgvBase3);
            this.panel2.Controls.Add(this.labelX166);
            this.panel2.Controls.Add(this.odr_transecure);
            this.panel2.Controls.Add(this.odr_otherpaytotal);
            this.panel2.Controls.Add(this.odr_trandeclare);
            this.panel2.Controls.Add(this.odr_declarepay);
            this.panel2.Controls.Add(this.rdocc2);
            this.panel2.Controls.Add(this.rdopp2);
            this.panel2.Controls.Add(this.odr_otherpaydetail);
            this.panel2.Controls.Add(this.odr_goodssize);
            this.panel2.Controls.Add(this.odr_mawbno);
            this.panel2.Controls.Add(this.labelX137);
            this.panel2.Controls.Add(this.labelX138);
            this.panel2.Controls.Add(this.labelX142);
            this.panel2.Controls.Add(this.labelX139);
            this.panel2.Controls.Add(this.labelX198);
            this.panel2.Controls.Add(this.labelX140);
            this.panel2.Controls.Add(this.labelX152);
            this.panel2.Controls.Add(this.labelX141);
            this.panel2.Controls.Add(this.labelX151);
            this.panel2.Controls.Add(this.labelX163);
            this.panel2.Controls.Add(this.labelX165);
            this.panel2.Controls.Add(this.labelX164);
            this.panel2.Controls.Add(this.labelX162);
            this.panel2.Controls.Add(this.labelX147);
            this.panel2.Controls.Add(this.labelX150);
            this.panel2.Controls.Add(this.labelX161);
            this.panel2.Controls.Add(this.labelX146);
            this.panel2.Controls.Add(this.odr_issueaddr);
            this.panel2.Controls.Add(this.odr_issuer);
            this.panel2.Controls.Add(this.labelX134);
            this.panel2.Controls.Add(this.odr_procode);
            this.panel2.Controls.Add(this.odr_total);
            this.panel2.Controls.Add(this.odr_rate);
            this.panel2.Controls.Add(this.odr_packcounts);
            this.panel2.Controls.Add(this.odr_volumn);
            this.panel2.Controls.Add(this.odr_chargeweight);
            this.panel2.Controls.Add(this.odr_roughweight);
            this.panel2.Controls.Add(this.labelX158);
            this.panel2.Controls.Add(this.labelX154);
            this.panel2.Controls.Add(this.labelX156);
            this.panel2.Controls.Add(this.labelX153);
            this.panel2.Controls.Add(this.labelX157);
            this.panel2.Controls.Add(this.labelX149);
            this.panel2.Controls.Add(this.labelX143);
            this.panel2.Controls.Add(this.odr_flight);
            this.panel2.Controls.Add(this.labelX122);
            this.panel2.Controls.Add(this.labelX160);
            this.panel2.Controls.Add(this.labelX155);
            this.panel2.Controls.Add(this.labelX145);
            this.panel2.Controls.Add(this.labelX148);
            this.panel2.Controls.Add(this.labelX159);
            this.panel2.Controls.Add(this.odr_transport);
            this.panel2.Controls.Add(this.odr_airline);
            this.panel2.Controls.Add(this.labelX144);
            this.panel2.Controls.Add(this.labelX135);
            this.panel2.Controls.Add(this.labelX136);
            this.panel2.Controls.Add(this.checkBoxX9);
            this.panel2.Controls.Add(this.labelX196);
            this.panel2.Controls.Add(this.labelX133);
            this.panel2.Controls.Add(this.labelX124);
            this.panel2.Controls.Add(this.odr_number);
            this.panel2.Controls.Add(this.labelX125);
            this.panel2.Controls.Add(this.odr_distportproxy);
            this.panel2.Controls.Add(this.odr_notifyman);
            this.panel2.Controls.Add(this.odr_consignee);
            this.panel2.Controls.Add(this.odr_consignor);
            this.panel2.Controls.Add(this.odr_serialnumber);
            this.panel2.Controls.Add(this.labelX132);
            this.panel2.Controls.Add(this.buttonX27);
            this.panel2.Controls.Add(this.buttonX28);
            this.panel2.Controls.Add(this.buttonX30);
            this.panel2.Controls.Add(this.buttonX31);
            this.panel2.Controls.Add(this.btnordconsignor);
            this.panel2.Controls.Add(this.btnodrno);
            this.panel2.Controls.Add(this.btnodrproxy);
            this.panel2.Controls.Add(this.btnodrnotify);
            this.panel2.Controls.Add(this.btnodrconsignee);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1126, 412);
            this.panel2.TabIndex = 398;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(416, 89);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(24, 20);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 499;
            this.buttonX1.Text = ">>";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // odr_notice
            // 
            this.odr_notice.DisplayMember = "Text";
            this.odr_notice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_notice.FormattingEnabled = true;
            this.odr_notice.ItemHeight = 15;
            this.odr_notice.Location = new System.Drawing.Point(828, 109);
            this.odr_notice.Name = "odr_notice";
            this.odr_notice.Size = new System.Drawing.Size(155, 21);
            this.odr_notice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_notice.TabIndex = 498;
            this.odr_notice.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(754, 109);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(73, 21);
            this.labelX1.TabIndex = 497;
            this.labelX1.Text = "通知做提单";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_fronttran
            // 
            this.odr_fronttran.DisplayMember = "Text";
            this.odr_fronttran.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_fronttran.FormattingEnabled = true;
            this.odr_fronttran.ItemHeight = 15;
            this.odr_fronttran.Location = new System.Drawing.Point(599, 109);
            this.odr_fronttran.Name = "odr_fronttran";
            this.odr_fronttran.Size = new System.Drawing.Size(155, 21);
            this.odr_fronttran.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_fronttran.TabIndex = 496;
            this.odr_fronttran.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_arriveportdate
            // 
            // 
            // 
            // 
            this.odr_arriveportdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.odr_arriveportdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.odr_arriveportdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.odr_arriveportdate.ButtonDropDown.Visible = true;
            this.odr_arriveportdate.CustomFormat = "yyyy-MM-dd";
            this.odr_arriveportdate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.odr_arriveportdate.IsPopupCalendarOpen = false;
            this.odr_arriveportdate.Location = new System.Drawing.Point(311, 65);
            // 
            // 
            // 
            this.odr_arriveportdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_arriveportdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_arriveportdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.odr_arriveportdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.odr_arriveportdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_arriveportdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.odr_arriveportdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.odr_arriveportdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.odr_arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_arriveportdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.odr_arriveportdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_arriveportdate.MonthCalendar.TodayButtonVisible = true;
            this.odr_arriveportdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.odr_arriveportdate.Name = "odr_arriveportdate";
            this.odr_arriveportdate.Size = new System.Drawing.Size(207, 21);
            this.odr_arriveportdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_arriveportdate.TabIndex = 495;
            this.odr_arriveportdate.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_flydate
            // 
            // 
            // 
            // 
            this.odr_flydate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.odr_flydate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.odr_flydate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.odr_flydate.ButtonDropDown.Visible = true;
            this.odr_flydate.CustomFormat = "yyyy-MM-dd";
            this.odr_flydate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.odr_flydate.IsPopupCalendarOpen = false;
            this.odr_flydate.Location = new System.Drawing.Point(311, 129);
            // 
            // 
            // 
            this.odr_flydate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_flydate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_flydate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.odr_flydate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.odr_flydate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_flydate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.odr_flydate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.odr_flydate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_flydate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.odr_flydate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_flydate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.odr_flydate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_flydate.MonthCalendar.TodayButtonVisible = true;
            this.odr_flydate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.odr_flydate.Name = "odr_flydate";
            this.odr_flydate.Size = new System.Drawing.Size(207, 21);
            this.odr_flydate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_flydate.TabIndex = 494;
            this.odr_flydate.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_issuedate
            // 
            // 
            // 
            // 
            this.odr_issuedate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.odr_issuedate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.odr_issuedate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.odr_issuedate.ButtonDropDown.Visible = true;
            this.odr_issuedate.CustomFormat = "yyyy-MM-dd";
            this.odr_issuedate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.odr_issuedate.IsPopupCalendarOpen = false;
            this.odr_issuedate.Location = new System.Drawing.Point(599, 45);
            // 
            // 
            // 
            this.odr_issuedate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_issuedate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_issuedate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.odr_issuedate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.odr_issuedate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_issuedate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.odr_issuedate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.odr_issuedate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.odr_issuedate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.odr_issuedate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.odr_issuedate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.odr_issuedate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_issuedate.MonthCalendar.TodayButtonVisible = true;
            this.odr_issuedate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.odr_issuedate.Name = "odr_issuedate";
            this.odr_issuedate.Size = new System.Drawing.Size(155, 21);
            this.odr_issuedate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_issuedate.TabIndex = 493;
            this.odr_issuedate.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // btnpayable
            // 
            this.btnpayable.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpayable.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpayable.Location = new System.Drawing.Point(525, 388);
            this.btnpayable.Name = "btnpayable";
            this.btnpayable.Size = new System.Drawing.Size(34, 19);
            this.btnpayable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpayable.TabIndex = 360;
            this.btnpayable.Text = "映射";
            this.btnpayable.Tooltip = "生成应付费用";
            this.btnpayable.Click += new System.EventHandler(this.btnpayable_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Controls.Add(this.rdohawb);
            this.panel12.Controls.Add(this.rdomawb);
            this.panel12.Location = new System.Drawing.Point(599, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(111, 25);
            this.panel12.TabIndex = 492;
            // 
            // rdohawb
            // 
            this.rdohawb.AutoSize = true;
            this.rdohawb.BackColor = System.Drawing.Color.Transparent;
            this.rdohawb.Checked = true;
            this.rdohawb.Location = new System.Drawing.Point(58, 4);
            this.rdohawb.Name = "rdohawb";
            this.rdohawb.Size = new System.Drawing.Size(47, 16);
            this.rdohawb.TabIndex = 126;
            this.rdohawb.TabStop = true;
            this.rdohawb.Text = "HAWB";
            this.rdohawb.UseVisualStyleBackColor = false;
            this.rdohawb.CheckedChanged += new System.EventHandler(this.rdomawb_CheckedChanged);
            // 
            // rdomawb
            // 
            this.rdomawb.AutoSize = true;
            this.rdomawb.BackColor = System.Drawing.Color.Transparent;
            this.rdomawb.Location = new System.Drawing.Point(5, 4);
            this.rdomawb.Name = "rdomawb";
            this.rdomawb.Size = new System.Drawing.Size(47, 16);
            this.rdomawb.TabIndex = 125;
            this.rdomawb.Text = "MAWB";
            this.rdomawb.UseVisualStyleBackColor = false;
            this.rdomawb.CheckedChanged += new System.EventHandler(this.rdomawb_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.rdocc1);
            this.panel11.Controls.Add(this.rdopp1);
            this.panel11.Location = new System.Drawing.Point(357, 301);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(123, 23);
            this.panel11.TabIndex = 491;
            // 
            // rdocc1
            // 
            this.rdocc1.AutoSize = true;
            this.rdocc1.BackColor = System.Drawing.Color.Transparent;
            this.rdocc1.Location = new System.Drawing.Point(83, 3);
            this.rdocc1.Name = "rdocc1";
            this.rdocc1.Size = new System.Drawing.Size(35, 16);
            this.rdocc1.TabIndex = 146;
            this.rdocc1.Text = "CC";
            this.rdocc1.UseVisualStyleBackColor = false;
            this.rdocc1.CheckedChanged += new System.EventHandler(this.rdopp1_CheckedChanged);
            // 
            // rdopp1
            // 
            this.rdopp1.AutoSize = true;
            this.rdopp1.BackColor = System.Drawing.Color.Transparent;
            this.rdopp1.Checked = true;
            this.rdopp1.Location = new System.Drawing.Point(4, 3);
            this.rdopp1.Name = "rdopp1";
            this.rdopp1.Size = new System.Drawing.Size(35, 16);
            this.rdopp1.TabIndex = 145;
            this.rdopp1.TabStop = true;
            this.rdopp1.Text = "PP";
            this.rdopp1.UseVisualStyleBackColor = false;
            this.rdopp1.CheckedChanged += new System.EventHandler(this.rdopp1_CheckedChanged);
            // 
            // odr_destinationport
            // 
            this.odr_destinationport.DisplayMember = "Text";
            this.odr_destinationport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_destinationport.FormattingEnabled = true;
            this.odr_destinationport.ItemHeight = 15;
            this.odr_destinationport.Location = new System.Drawing.Point(311, 45);
            this.odr_destinationport.Name = "odr_destinationport";
            this.odr_destinationport.Size = new System.Drawing.Size(77, 21);
            this.odr_destinationport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_destinationport.TabIndex = 482;
            this.odr_destinationport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_destinationport.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_state
            // 
            this.odr_state.DisplayMember = "Text";
            this.odr_state.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_state.FormattingEnabled = true;
            this.odr_state.ItemHeight = 15;
            this.odr_state.Location = new System.Drawing.Point(828, 66);
            this.odr_state.Name = "odr_state";
            this.odr_state.Size = new System.Drawing.Size(155, 21);
            this.odr_state.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_state.TabIndex = 483;
            this.odr_state.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_outordertype
            // 
            this.odr_outordertype.DisplayMember = "Text";
            this.odr_outordertype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_outordertype.FormattingEnabled = true;
            this.odr_outordertype.ItemHeight = 15;
            this.odr_outordertype.Location = new System.Drawing.Point(828, 46);
            this.odr_outordertype.Name = "odr_outordertype";
            this.odr_outordertype.Size = new System.Drawing.Size(155, 21);
            this.odr_outordertype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_outordertype.TabIndex = 484;
            this.odr_outordertype.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_leavestate
            // 
            this.odr_leavestate.DisplayMember = "Text";
            this.odr_leavestate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_leavestate.FormattingEnabled = true;
            this.odr_leavestate.ItemHeight = 15;
            this.odr_leavestate.Location = new System.Drawing.Point(828, 26);
            this.odr_leavestate.Name = "odr_leavestate";
            this.odr_leavestate.Size = new System.Drawing.Size(155, 21);
            this.odr_leavestate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_leavestate.TabIndex = 479;
            this.odr_leavestate.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_tranitem
            // 
            this.odr_tranitem.DisplayMember = "Text";
            this.odr_tranitem.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_tranitem.FormattingEnabled = true;
            this.odr_tranitem.ItemHeight = 15;
            this.odr_tranitem.Location = new System.Drawing.Point(599, 89);
            this.odr_tranitem.Name = "odr_tranitem";
            this.odr_tranitem.Size = new System.Drawing.Size(155, 21);
            this.odr_tranitem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_tranitem.TabIndex = 480;
            this.odr_tranitem.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_packtype
            // 
            this.odr_packtype.DisplayMember = "Text";
            this.odr_packtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_packtype.FormattingEnabled = true;
            this.odr_packtype.ItemHeight = 15;
            this.odr_packtype.Location = new System.Drawing.Point(411, 245);
            this.odr_packtype.Name = "odr_packtype";
            this.odr_packtype.Size = new System.Drawing.Size(107, 21);
            this.odr_packtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_packtype.TabIndex = 488;
            this.odr_packtype.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_currency
            // 
            this.odr_currency.DisplayMember = "Text";
            this.odr_currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_currency.FormattingEnabled = true;
            this.odr_currency.ItemHeight = 15;
            this.odr_currency.Location = new System.Drawing.Point(411, 225);
            this.odr_currency.Name = "odr_currency";
            this.odr_currency.Size = new System.Drawing.Size(107, 21);
            this.odr_currency.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_currency.TabIndex = 489;
            this.odr_currency.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_tranpricetype
            // 
            this.odr_tranpricetype.DisplayMember = "Text";
            this.odr_tranpricetype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_tranpricetype.FormattingEnabled = true;
            this.odr_tranpricetype.ItemHeight = 15;
            this.odr_tranpricetype.Location = new System.Drawing.Point(442, 205);
            this.odr_tranpricetype.Name = "odr_tranpricetype";
            this.odr_tranpricetype.Size = new System.Drawing.Size(76, 21);
            this.odr_tranpricetype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_tranpricetype.TabIndex = 490;
            this.odr_tranpricetype.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_destination
            // 
            this.odr_destination.DisplayMember = "Text";
            this.odr_destination.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_destination.FormattingEnabled = true;
            this.odr_destination.ItemHeight = 15;
            this.odr_destination.Location = new System.Drawing.Point(434, 45);
            this.odr_destination.Name = "odr_destination";
            this.odr_destination.Size = new System.Drawing.Size(84, 21);
            this.odr_destination.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_destination.TabIndex = 485;
            this.odr_destination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_destination.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_transhipmentport
            // 
            this.odr_transhipmentport.DisplayMember = "Text";
            this.odr_transhipmentport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_transhipmentport.FormattingEnabled = true;
            this.odr_transhipmentport.ItemHeight = 15;
            this.odr_transhipmentport.Location = new System.Drawing.Point(434, 25);
            this.odr_transhipmentport.Name = "odr_transhipmentport";
            this.odr_transhipmentport.Size = new System.Drawing.Size(84, 21);
            this.odr_transhipmentport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_transhipmentport.TabIndex = 486;
            this.odr_transhipmentport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_transhipmentport.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_loadingport
            // 
            this.odr_loadingport.DisplayMember = "Text";
            this.odr_loadingport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.odr_loadingport.FormattingEnabled = true;
            this.odr_loadingport.ItemHeight = 15;
            this.odr_loadingport.Location = new System.Drawing.Point(311, 25);
            this.odr_loadingport.Name = "odr_loadingport";
            this.odr_loadingport.Size = new System.Drawing.Size(77, 21);
            this.odr_loadingport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.odr_loadingport.TabIndex = 487;
            this.odr_loadingport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_loadingport.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_detail
            // 
            // 
            // 
            // 
            this.odr_detail.Border.Class = "TextBoxBorder";
            this.odr_detail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_detail.Location = new System.Drawing.Point(828, 153);
            this.odr_detail.MaxLength = 8000;
            this.odr_detail.Multiline = true;
            this.odr_detail.Name = "odr_detail";
            this.odr_detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_detail.Size = new System.Drawing.Size(155, 48);
            this.odr_detail.TabIndex = 472;
            this.odr_detail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_detail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_shippingmark
            // 
            // 
            // 
            // 
            this.odr_shippingmark.Border.Class = "TextBoxBorder";
            this.odr_shippingmark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_shippingmark.Location = new System.Drawing.Point(599, 153);
            this.odr_shippingmark.MaxLength = 8000;
            this.odr_shippingmark.Multiline = true;
            this.odr_shippingmark.Name = "odr_shippingmark";
            this.odr_shippingmark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_shippingmark.Size = new System.Drawing.Size(155, 49);
            this.odr_shippingmark.TabIndex = 474;
            this.odr_shippingmark.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_shippingmark.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_proname
            // 
            // 
            // 
            // 
            this.odr_proname.Border.Class = "TextBoxBorder";
            this.odr_proname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_proname.Location = new System.Drawing.Point(311, 153);
            this.odr_proname.MaxLength = 8000;
            this.odr_proname.Multiline = true;
            this.odr_proname.Name = "odr_proname";
            this.odr_proname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_proname.Size = new System.Drawing.Size(207, 49);
            this.odr_proname.TabIndex = 473;
            this.odr_proname.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_proname.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_distportproxydetail
            // 
            // 
            // 
            // 
            this.odr_distportproxydetail.Border.Class = "TextBoxBorder";
            this.odr_distportproxydetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_distportproxydetail.Location = new System.Drawing.Point(12, 353);
            this.odr_distportproxydetail.MaxLength = 8000;
            this.odr_distportproxydetail.Multiline = true;
            this.odr_distportproxydetail.Name = "odr_distportproxydetail";
            this.odr_distportproxydetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_distportproxydetail.Size = new System.Drawing.Size(219, 53);
            this.odr_distportproxydetail.TabIndex = 477;
            this.odr_distportproxydetail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_distportproxydetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_distportproxydetail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_notifymandetail
            // 
            // 
            // 
            // 
            this.odr_notifymandetail.Border.Class = "TextBoxBorder";
            this.odr_notifymandetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_notifymandetail.Location = new System.Drawing.Point(12, 260);
            this.odr_notifymandetail.MaxLength = 8000;
            this.odr_notifymandetail.Multiline = true;
            this.odr_notifymandetail.Name = "odr_notifymandetail";
            this.odr_notifymandetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_notifymandetail.Size = new System.Drawing.Size(219, 74);
            this.odr_notifymandetail.TabIndex = 478;
            this.odr_notifymandetail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_notifymandetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_notifymandetail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_consigneedetail
            // 
            // 
            // 
            // 
            this.odr_consigneedetail.Border.Class = "TextBoxBorder";
            this.odr_consigneedetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_consigneedetail.Location = new System.Drawing.Point(12, 149);
            this.odr_consigneedetail.MaxLength = 8000;
            this.odr_consigneedetail.Multiline = true;
            this.odr_consigneedetail.Name = "odr_consigneedetail";
            this.odr_consigneedetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_consigneedetail.Size = new System.Drawing.Size(219, 92);
            this.odr_consigneedetail.TabIndex = 475;
            this.odr_consigneedetail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_consigneedetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_consigneedetail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_consignordetail
            // 
            // 
            // 
            // 
            this.odr_consignordetail.Border.Class = "TextBoxBorder";
            this.odr_consignordetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_consignordetail.Location = new System.Drawing.Point(12, 44);
            this.odr_consignordetail.MaxLength = 8000;
            this.odr_consignordetail.Multiline = true;
            this.odr_consignordetail.Name = "odr_consignordetail";
            this.odr_consignordetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_consignordetail.Size = new System.Drawing.Size(219, 86);
            this.odr_consignordetail.TabIndex = 476;
            this.odr_consignordetail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_consignordetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_consignordetail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // btndelorderpay
            // 
            this.btndelorderpay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelorderpay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndelorderpay.Location = new System.Drawing.Point(525, 360);
            this.btndelorderpay.Name = "btndelorderpay";
            this.btndelorderpay.Size = new System.Drawing.Size(34, 19);
            this.btndelorderpay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndelorderpay.TabIndex = 471;
            this.btndelorderpay.Text = "删除";
            this.btndelorderpay.Click += new System.EventHandler(this.btndelorderpay_Click);
            // 
            // btnaddorderpay
            // 
            this.btnaddorderpay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnaddorderpay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnaddorderpay.Location = new System.Drawing.Point(525, 333);
            this.btnaddorderpay.Name = "btnaddorderpay";
            this.btnaddorderpay.Size = new System.Drawing.Size(34, 19);
            this.btnaddorderpay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnaddorderpay.TabIndex = 470;
            this.btnaddorderpay.Text = "增加";
            this.btnaddorderpay.Click += new System.EventHandler(this.btnaddorderpay_Click);
            // 
            // dgvBase3
            // 
            this.dgvBase3.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBase3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase3.Location = new System.Drawing.Point(563, 308);
            this.dgvBase3.Name = "dgvBase3";
            this.dgvBase3.RowTemplate.Height = 23;
            this.dgvBase3.Size = new System.Drawing.Size(484, 99);
            this.dgvBase3.TabIndex = 469;
            this.dgvBase3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellClick);
            this.dgvBase3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase3_DataError);
            // 
            // labelX166
            // 
            this.labelX166.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX166.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX166.Location = new System.Drawing.Point(499, 308);
            this.labelX166.Name = "labelX166";
            this.labelX166.Size = new System.Drawing.Size(60, 19);
            this.labelX166.TabIndex = 468;
            this.labelX166.Text = "其它费用";
            this.labelX166.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_transecure
            // 
            // 
            // 
            // 
            this.odr_transecure.Border.Class = "TextBoxBorder";
            this.odr_transecure.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_transecure.Location = new System.Drawing.Point(357, 386);
            this.odr_transecure.Name = "odr_transecure";
            this.odr_transecure.Size = new System.Drawing.Size(112, 21);
            this.odr_transecure.TabIndex = 466;
            this.odr_transecure.Text = "0.00";
            this.odr_transecure.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_otherpaytotal
            // 
            // 
            // 
            // 
            this.odr_otherpaytotal.Border.Class = "TextBoxBorder";
            this.odr_otherpaytotal.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_otherpaytotal.Location = new System.Drawing.Point(360, 270);
            this.odr_otherpaytotal.Name = "odr_otherpaytotal";
            this.odr_otherpaytotal.ReadOnly = true;
            this.odr_otherpaytotal.Size = new System.Drawing.Size(136, 21);
            this.odr_otherpaytotal.TabIndex = 467;
            this.odr_otherpaytotal.Text = "0.00";
            this.odr_otherpaytotal.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_trandeclare
            // 
            // 
            // 
            // 
            this.odr_trandeclare.Border.Class = "TextBoxBorder";
            this.odr_trandeclare.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_trandeclare.Location = new System.Drawing.Point(357, 366);
            this.odr_trandeclare.Name = "odr_trandeclare";
            this.odr_trandeclare.Size = new System.Drawing.Size(112, 21);
            this.odr_trandeclare.TabIndex = 464;
            this.odr_trandeclare.Text = "0.00";
            this.odr_trandeclare.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_declarepay
            // 
            // 
            // 
            // 
            this.odr_declarepay.Border.Class = "TextBoxBorder";
            this.odr_declarepay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_declarepay.Location = new System.Drawing.Point(357, 346);
            this.odr_declarepay.Name = "odr_declarepay";
            this.odr_declarepay.Size = new System.Drawing.Size(112, 21);
            this.odr_declarepay.TabIndex = 465;
            this.odr_declarepay.Text = "0.00";
            this.odr_declarepay.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // rdocc2
            // 
            this.rdocc2.AutoSize = true;
            this.rdocc2.BackColor = System.Drawing.Color.Transparent;
            this.rdocc2.Location = new System.Drawing.Point(440, 325);
            this.rdocc2.Name = "rdocc2";
            this.rdocc2.Size = new System.Drawing.Size(35, 16);
            this.rdocc2.TabIndex = 463;
            this.rdocc2.Text = "CC";
            this.rdocc2.UseVisualStyleBackColor = false;
            this.rdocc2.CheckedChanged += new System.EventHandler(this.rdopp2_CheckedChanged);
            // 
            // rdopp2
            // 
            this.rdopp2.AutoSize = true;
            this.rdopp2.BackColor = System.Drawing.Color.Transparent;
            this.rdopp2.Checked = true;
            this.rdopp2.Location = new System.Drawing.Point(361, 325);
            this.rdopp2.Name = "rdopp2";
            this.rdopp2.Size = new System.Drawing.Size(35, 16);
            this.rdopp2.TabIndex = 462;
            this.rdopp2.TabStop = true;
            this.rdopp2.Text = "PP";
            this.rdopp2.UseVisualStyleBackColor = false;
            this.rdopp2.CheckedChanged += new System.EventHandler(this.rdopp2_CheckedChanged);
            // 
            // odr_otherpaydetail
            // 
            // 
            // 
            // 
            this.odr_otherpaydetail.Border.Class = "TextBoxBorder";
            this.odr_otherpaydetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_otherpaydetail.Location = new System.Drawing.Point(599, 265);
            this.odr_otherpaydetail.MaxLength = 8000;
            this.odr_otherpaydetail.Multiline = true;
            this.odr_otherpaydetail.Name = "odr_otherpaydetail";
            this.odr_otherpaydetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_otherpaydetail.Size = new System.Drawing.Size(384, 42);
            this.odr_otherpaydetail.TabIndex = 461;
            this.odr_otherpaydetail.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_otherpaydetail.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_goodssize
            // 
            // 
            // 
            // 
            this.odr_goodssize.Border.Class = "TextBoxBorder";
            this.odr_goodssize.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_goodssize.Location = new System.Drawing.Point(828, 205);
            this.odr_goodssize.MaxLength = 8000;
            this.odr_goodssize.Multiline = true;
            this.odr_goodssize.Name = "odr_goodssize";
            this.odr_goodssize.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.odr_goodssize.Size = new System.Drawing.Size(155, 61);
            this.odr_goodssize.TabIndex = 460;
            this.odr_goodssize.DoubleClick += new System.EventHandler(this.odr_detail_DoubleClick);
            this.odr_goodssize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_goodssize.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_mawbno
            // 
            // 
            // 
            // 
            this.odr_mawbno.Border.Class = "TextBoxBorder";
            this.odr_mawbno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_mawbno.Location = new System.Drawing.Point(828, 89);
            this.odr_mawbno.Name = "odr_mawbno";
            this.odr_mawbno.Size = new System.Drawing.Size(155, 21);
            this.odr_mawbno.TabIndex = 459;
            this.odr_mawbno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_mawbno.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // labelX137
            // 
            this.labelX137.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX137.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX137.Location = new System.Drawing.Point(392, 45);
            this.labelX137.Name = "labelX137";
            this.labelX137.Size = new System.Drawing.Size(43, 20);
            this.labelX137.TabIndex = 457;
            this.labelX137.Text = "目的地";
            // 
            // labelX138
            // 
            this.labelX138.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX138.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX138.Location = new System.Drawing.Point(392, 26);
            this.labelX138.Name = "labelX138";
            this.labelX138.Size = new System.Drawing.Size(43, 20);
            this.labelX138.TabIndex = 458;
            this.labelX138.Text = "中转港";
            // 
            // labelX142
            // 
            this.labelX142.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX142.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX142.Location = new System.Drawing.Point(253, 24);
            this.labelX142.Name = "labelX142";
            this.labelX142.Size = new System.Drawing.Size(55, 20);
            this.labelX142.TabIndex = 453;
            this.labelX142.Text = "始发港";
            this.labelX142.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX139
            // 
            this.labelX139.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX139.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX139.Location = new System.Drawing.Point(253, 44);
            this.labelX139.Name = "labelX139";
            this.labelX139.Size = new System.Drawing.Size(55, 20);
            this.labelX139.TabIndex = 454;
            this.labelX139.Text = "目的港";
            this.labelX139.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX198
            // 
            this.labelX198.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX198.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX198.Location = new System.Drawing.Point(764, 154);
            this.labelX198.Name = "labelX198";
            this.labelX198.Size = new System.Drawing.Size(58, 18);
            this.labelX198.TabIndex = 455;
            this.labelX198.Text = "提单备注";
            this.labelX198.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX140
            // 
            this.labelX140.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX140.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX140.Location = new System.Drawing.Point(243, 156);
            this.labelX140.Name = "labelX140";
            this.labelX140.Size = new System.Drawing.Size(64, 18);
            this.labelX140.TabIndex = 456;
            this.labelX140.Text = "货物品名";
            this.labelX140.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX152
            // 
            this.labelX152.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX152.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX152.Location = new System.Drawing.Point(383, 205);
            this.labelX152.Name = "labelX152";
            this.labelX152.Size = new System.Drawing.Size(60, 18);
            this.labelX152.TabIndex = 425;
            this.labelX152.Text = "运价种类";
            this.labelX152.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX141
            // 
            this.labelX141.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX141.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX141.Location = new System.Drawing.Point(243, 65);
            this.labelX141.Name = "labelX141";
            this.labelX141.Size = new System.Drawing.Size(64, 20);
            this.labelX141.TabIndex = 426;
            this.labelX141.Text = "到港日期";
            this.labelX141.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX151
            // 
            this.labelX151.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX151.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX151.Location = new System.Drawing.Point(252, 225);
            this.labelX151.Name = "labelX151";
            this.labelX151.Size = new System.Drawing.Size(54, 23);
            this.labelX151.TabIndex = 427;
            this.labelX151.Text = "TOTAL";
            this.labelX151.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX163
            // 
            this.labelX163.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX163.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX163.Location = new System.Drawing.Point(254, 384);
            this.labelX163.Name = "labelX163";
            this.labelX163.Size = new System.Drawing.Size(99, 23);
            this.labelX163.TabIndex = 422;
            this.labelX163.Text = "运输保险价值";
            this.labelX163.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX165
            // 
            this.labelX165.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX165.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX165.Location = new System.Drawing.Point(516, 273);
            this.labelX165.Name = "labelX165";
            this.labelX165.Size = new System.Drawing.Size(81, 18);
            this.labelX165.TabIndex = 423;
            this.labelX165.Text = "其它费用描述";
            this.labelX165.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX164
            // 
            this.labelX164.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX164.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX164.Location = new System.Drawing.Point(266, 272);
            this.labelX164.Name = "labelX164";
            this.labelX164.Size = new System.Drawing.Size(88, 19);
            this.labelX164.TabIndex = 424;
            this.labelX164.Text = "其它费用合计";
            this.labelX164.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX162
            // 
            this.labelX162.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX162.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX162.Location = new System.Drawing.Point(254, 364);
            this.labelX162.Name = "labelX162";
            this.labelX162.Size = new System.Drawing.Size(99, 23);
            this.labelX162.TabIndex = 431;
            this.labelX162.Text = "运输声明价值";
            this.labelX162.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX147
            // 
            this.labelX147.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX147.Location = new System.Drawing.Point(541, 204);
            this.labelX147.Name = "labelX147";
            this.labelX147.Size = new System.Drawing.Size(54, 22);
            this.labelX147.TabIndex = 432;
            this.labelX147.Text = "体积CBM";
            this.labelX147.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX150
            // 
            this.labelX150.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX150.Location = new System.Drawing.Point(252, 205);
            this.labelX150.Name = "labelX150";
            this.labelX150.Size = new System.Drawing.Size(54, 23);
            this.labelX150.TabIndex = 433;
            this.labelX150.Text = "费率";
            this.labelX150.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX161
            // 
            this.labelX161.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX161.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX161.Location = new System.Drawing.Point(254, 344);
            this.labelX161.Name = "labelX161";
            this.labelX161.Size = new System.Drawing.Size(99, 23);
            this.labelX161.TabIndex = 428;
            this.labelX161.Text = "声明价值附加费";
            this.labelX161.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX146
            // 
            this.labelX146.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX146.Location = new System.Drawing.Point(528, 225);
            this.labelX146.Name = "labelX146";
            this.labelX146.Size = new System.Drawing.Size(65, 22);
            this.labelX146.TabIndex = 429;
            this.labelX146.Text = "计费重量";
            this.labelX146.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_issueaddr
            // 
            // 
            // 
            // 
            this.odr_issueaddr.Border.Class = "TextBoxBorder";
            this.odr_issueaddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_issueaddr.Location = new System.Drawing.Point(599, 65);
            this.odr_issueaddr.Name = "odr_issueaddr";
            this.odr_issueaddr.Size = new System.Drawing.Size(155, 21);
            this.odr_issueaddr.TabIndex = 443;
            this.odr_issueaddr.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_issuer
            // 
            // 
            // 
            // 
            this.odr_issuer.Border.Class = "TextBoxBorder";
            this.odr_issuer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_issuer.Location = new System.Drawing.Point(599, 25);
            this.odr_issuer.Name = "odr_issuer";
            this.odr_issuer.Size = new System.Drawing.Size(155, 21);
            this.odr_issuer.TabIndex = 446;
            this.odr_issuer.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // labelX134
            // 
            this.labelX134.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX134.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX134.Location = new System.Drawing.Point(243, 129);
            this.labelX134.Name = "labelX134";
            this.labelX134.Size = new System.Drawing.Size(64, 23);
            this.labelX134.TabIndex = 430;
            this.labelX134.Text = "起飞日期";
            this.labelX134.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_procode
            // 
            // 
            // 
            // 
            this.odr_procode.Border.Class = "TextBoxBorder";
            this.odr_procode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_procode.Location = new System.Drawing.Point(599, 129);
            this.odr_procode.Name = "odr_procode";
            this.odr_procode.Size = new System.Drawing.Size(155, 21);
            this.odr_procode.TabIndex = 444;
            this.odr_procode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_procode.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_total
            // 
            // 
            // 
            // 
            this.odr_total.Border.Class = "TextBoxBorder";
            this.odr_total.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_total.Location = new System.Drawing.Point(311, 225);
            this.odr_total.Name = "odr_total";
            this.odr_total.Size = new System.Drawing.Size(101, 21);
            this.odr_total.TabIndex = 450;
            this.odr_total.Text = "0.00";
            this.odr_total.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_rate
            // 
            // 
            // 
            // 
            this.odr_rate.Border.Class = "TextBoxBorder";
            this.odr_rate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_rate.Location = new System.Drawing.Point(311, 205);
            this.odr_rate.Name = "odr_rate";
            this.odr_rate.Size = new System.Drawing.Size(73, 21);
            this.odr_rate.TabIndex = 445;
            this.odr_rate.Text = "0.00";
            this.odr_rate.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_packcounts
            // 
            // 
            // 
            // 
            this.odr_packcounts.Border.Class = "TextBoxBorder";
            this.odr_packcounts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_packcounts.Location = new System.Drawing.Point(311, 245);
            this.odr_packcounts.Name = "odr_packcounts";
            this.odr_packcounts.Size = new System.Drawing.Size(101, 21);
            this.odr_packcounts.TabIndex = 442;
            this.odr_packcounts.Text = "0";
            this.odr_packcounts.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_volumn
            // 
            // 
            // 
            // 
            this.odr_volumn.Border.Class = "TextBoxBorder";
            this.odr_volumn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_volumn.Location = new System.Drawing.Point(599, 205);
            this.odr_volumn.Name = "odr_volumn";
            this.odr_volumn.Size = new System.Drawing.Size(155, 21);
            this.odr_volumn.TabIndex = 447;
            this.odr_volumn.Text = "0.00";
            this.odr_volumn.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_chargeweight
            // 
            // 
            // 
            // 
            this.odr_chargeweight.Border.Class = "TextBoxBorder";
            this.odr_chargeweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_chargeweight.Location = new System.Drawing.Point(599, 225);
            this.odr_chargeweight.Name = "odr_chargeweight";
            this.odr_chargeweight.Size = new System.Drawing.Size(155, 21);
            this.odr_chargeweight.TabIndex = 451;
            this.odr_chargeweight.Text = "0.00";
            this.odr_chargeweight.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // odr_roughweight
            // 
            // 
            // 
            // 
            this.odr_roughweight.Border.Class = "TextBoxBorder";
            this.odr_roughweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_roughweight.Location = new System.Drawing.Point(599, 245);
            this.odr_roughweight.Name = "odr_roughweight";
            this.odr_roughweight.Size = new System.Drawing.Size(155, 21);
            this.odr_roughweight.TabIndex = 452;
            this.odr_roughweight.Text = "0.00";
            this.odr_roughweight.Leave += new System.EventHandler(this.odr_declarepay_Leave);
            // 
            // labelX158
            // 
            this.labelX158.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX158.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX158.Location = new System.Drawing.Point(531, 66);
            this.labelX158.Name = "labelX158";
            this.labelX158.Size = new System.Drawing.Size(64, 17);
            this.labelX158.TabIndex = 416;
            this.labelX158.Text = "签单地点";
            this.labelX158.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX154
            // 
            this.labelX154.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX154.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX154.Location = new System.Drawing.Point(770, 88);
            this.labelX154.Name = "labelX154";
            this.labelX154.Size = new System.Drawing.Size(54, 23);
            this.labelX154.TabIndex = 417;
            this.labelX154.Text = "MAWB NO";
            this.labelX154.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX156
            // 
            this.labelX156.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX156.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX156.Location = new System.Drawing.Point(541, 25);
            this.labelX156.Name = "labelX156";
            this.labelX156.Size = new System.Drawing.Size(54, 23);
            this.labelX156.TabIndex = 414;
            this.labelX156.Text = "签发人";
            this.labelX156.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX153
            // 
            this.labelX153.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX153.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX153.Location = new System.Drawing.Point(554, 155);
            this.labelX153.Name = "labelX153";
            this.labelX153.Size = new System.Drawing.Size(34, 23);
            this.labelX153.TabIndex = 415;
            this.labelX153.Text = "唛头";
            this.labelX153.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX157
            // 
            this.labelX157.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX157.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX157.Location = new System.Drawing.Point(760, 66);
            this.labelX157.Name = "labelX157";
            this.labelX157.Size = new System.Drawing.Size(64, 21);
            this.labelX157.TabIndex = 436;
            this.labelX157.Text = "提单状态";
            this.labelX157.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX149
            // 
            this.labelX149.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX149.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX149.Location = new System.Drawing.Point(529, 108);
            this.labelX149.Name = "labelX149";
            this.labelX149.Size = new System.Drawing.Size(64, 23);
            this.labelX149.TabIndex = 420;
            this.labelX149.Text = "前段运输";
            this.labelX149.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX143
            // 
            this.labelX143.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX143.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX143.Location = new System.Drawing.Point(760, 46);
            this.labelX143.Name = "labelX143";
            this.labelX143.Size = new System.Drawing.Size(64, 21);
            this.labelX143.TabIndex = 439;
            this.labelX143.Text = "出单类别";
            this.labelX143.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_flight
            // 
            // 
            // 
            // 
            this.odr_flight.Border.Class = "TextBoxBorder";
            this.odr_flight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_flight.Location = new System.Drawing.Point(414, 109);
            this.odr_flight.Name = "odr_flight";
            this.odr_flight.Size = new System.Drawing.Size(104, 21);
            this.odr_flight.TabIndex = 448;
            this.odr_flight.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // labelX122
            // 
            this.labelX122.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX122.Location = new System.Drawing.Point(760, 26);
            this.labelX122.Name = "labelX122";
            this.labelX122.Size = new System.Drawing.Size(64, 21);
            this.labelX122.TabIndex = 437;
            this.labelX122.Text = "放单状态";
            this.labelX122.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX160
            // 
            this.labelX160.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX160.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX160.Location = new System.Drawing.Point(254, 304);
            this.labelX160.Name = "labelX160";
            this.labelX160.Size = new System.Drawing.Size(99, 23);
            this.labelX160.TabIndex = 421;
            this.labelX160.Text = "空运费结算方式";
            this.labelX160.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX155
            // 
            this.labelX155.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX155.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX155.Location = new System.Drawing.Point(531, 45);
            this.labelX155.Name = "labelX155";
            this.labelX155.Size = new System.Drawing.Size(64, 21);
            this.labelX155.TabIndex = 434;
            this.labelX155.Text = "签单日期";
            this.labelX155.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX145
            // 
            this.labelX145.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX145.Location = new System.Drawing.Point(243, 245);
            this.labelX145.Name = "labelX145";
            this.labelX145.Size = new System.Drawing.Size(63, 22);
            this.labelX145.TabIndex = 418;
            this.labelX145.Text = "包装件数";
            this.labelX145.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX148
            // 
            this.labelX148.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX148.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX148.Location = new System.Drawing.Point(529, 128);
            this.labelX148.Name = "labelX148";
            this.labelX148.Size = new System.Drawing.Size(64, 23);
            this.labelX148.TabIndex = 435;
            this.labelX148.Text = "商品代码";
            this.labelX148.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX159
            // 
            this.labelX159.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX159.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX159.Location = new System.Drawing.Point(243, 323);
            this.labelX159.Name = "labelX159";
            this.labelX159.Size = new System.Drawing.Size(110, 23);
            this.labelX159.TabIndex = 438;
            this.labelX159.Text = "其它费用结算方式";
            this.labelX159.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_transport
            // 
            // 
            // 
            // 
            this.odr_transport.Border.Class = "TextBoxBorder";
            this.odr_transport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_transport.Location = new System.Drawing.Point(311, 89);
            this.odr_transport.Name = "odr_transport";
            this.odr_transport.Size = new System.Drawing.Size(104, 21);
            this.odr_transport.TabIndex = 449;
            this.odr_transport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_transport.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_airline
            // 
            // 
            // 
            // 
            this.odr_airline.Border.Class = "TextBoxBorder";
            this.odr_airline.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_airline.Location = new System.Drawing.Point(311, 109);
            this.odr_airline.Name = "odr_airline";
            this.odr_airline.Size = new System.Drawing.Size(104, 21);
            this.odr_airline.TabIndex = 449;
            this.odr_airline.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // labelX144
            // 
            this.labelX144.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX144.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX144.Location = new System.Drawing.Point(541, 246);
            this.labelX144.Name = "labelX144";
            this.labelX144.Size = new System.Drawing.Size(54, 22);
            this.labelX144.TabIndex = 440;
            this.labelX144.Text = "毛重KGS";
            this.labelX144.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX135
            // 
            this.labelX135.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX135.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX135.Location = new System.Drawing.Point(253, 89);
            this.labelX135.Name = "labelX135";
            this.labelX135.Size = new System.Drawing.Size(54, 23);
            this.labelX135.TabIndex = 419;
            this.labelX135.Text = "承运人";
            this.labelX135.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX136
            // 
            this.labelX136.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX136.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX136.Location = new System.Drawing.Point(243, 109);
            this.labelX136.Name = "labelX136";
            this.labelX136.Size = new System.Drawing.Size(64, 23);
            this.labelX136.TabIndex = 441;
            this.labelX136.Text = "航线航班";
            this.labelX136.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX9
            // 
            this.checkBoxX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.checkBoxX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX9.Location = new System.Drawing.Point(702, 5);
            this.checkBoxX9.Name = "checkBoxX9";
            this.checkBoxX9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxX9.Size = new System.Drawing.Size(52, 18);
            this.checkBoxX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX9.TabIndex = 413;
            this.checkBoxX9.Text = "取得";
            // 
            // labelX196
            // 
            this.labelX196.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX196.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX196.Location = new System.Drawing.Point(767, 206);
            this.labelX196.Name = "labelX196";
            this.labelX196.Size = new System.Drawing.Size(58, 19);
            this.labelX196.TabIndex = 405;
            this.labelX196.Text = "货物尺寸";
            this.labelX196.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX133
            // 
            this.labelX133.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX133.Location = new System.Drawing.Point(540, 91);
            this.labelX133.Name = "labelX133";
            this.labelX133.Size = new System.Drawing.Size(55, 19);
            this.labelX133.TabIndex = 403;
            this.labelX133.Text = "装运条款";
            // 
            // labelX124
            // 
            this.labelX124.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX124.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX124.Location = new System.Drawing.Point(527, 4);
            this.labelX124.Name = "labelX124";
            this.labelX124.Size = new System.Drawing.Size(66, 21);
            this.labelX124.TabIndex = 404;
            this.labelX124.Text = "提单类型";
            this.labelX124.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_number
            // 
            // 
            // 
            // 
            this.odr_number.Border.Class = "TextBoxBorder";
            this.odr_number.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_number.Location = new System.Drawing.Point(311, 5);
            this.odr_number.Name = "odr_number";
            this.odr_number.Size = new System.Drawing.Size(183, 21);
            this.odr_number.TabIndex = 412;
            this.odr_number.Leave += new System.EventHandler(this.odr_number_Leave);
            this.odr_number.TextChanged += new System.EventHandler(this.odr_number_TextChanged);
            // 
            // labelX125
            // 
            this.labelX125.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX125.Location = new System.Drawing.Point(265, 5);
            this.labelX125.Name = "labelX125";
            this.labelX125.Size = new System.Drawing.Size(43, 23);
            this.labelX125.TabIndex = 402;
            this.labelX125.Text = "提单号";
            this.labelX125.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // odr_distportproxy
            // 
            // 
            // 
            // 
            this.odr_distportproxy.Border.Class = "TextBoxBorder";
            this.odr_distportproxy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_distportproxy.Location = new System.Drawing.Point(64, 333);
            this.odr_distportproxy.Name = "odr_distportproxy";
            this.odr_distportproxy.Size = new System.Drawing.Size(144, 21);
            this.odr_distportproxy.TabIndex = 409;
            this.odr_distportproxy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_distportproxy.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_notifyman
            // 
            // 
            // 
            // 
            this.odr_notifyman.Border.Class = "TextBoxBorder";
            this.odr_notifyman.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_notifyman.Location = new System.Drawing.Point(64, 240);
            this.odr_notifyman.Name = "odr_notifyman";
            this.odr_notifyman.Size = new System.Drawing.Size(144, 21);
            this.odr_notifyman.TabIndex = 410;
            this.odr_notifyman.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_notifyman.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_consignee
            // 
            // 
            // 
            // 
            this.odr_consignee.Border.Class = "TextBoxBorder";
            this.odr_consignee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_consignee.Location = new System.Drawing.Point(63, 129);
            this.odr_consignee.Name = "odr_consignee";
            this.odr_consignee.Size = new System.Drawing.Size(144, 21);
            this.odr_consignee.TabIndex = 408;
            this.odr_consignee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_consignee.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_consignor
            // 
            // 
            // 
            // 
            this.odr_consignor.Border.Class = "TextBoxBorder";
            this.odr_consignor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_consignor.Location = new System.Drawing.Point(64, 24);
            this.odr_consignor.Name = "odr_consignor";
            this.odr_consignor.Size = new System.Drawing.Size(144, 21);
            this.odr_consignor.TabIndex = 411;
            this.odr_consignor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.odr_consignordetail_KeyPress);
            this.odr_consignor.TextChanged += new System.EventHandler(this.odr_consignor_TextChanged);
            // 
            // odr_serialnumber
            // 
            // 
            // 
            // 
            this.odr_serialnumber.Border.Class = "TextBoxBorder";
            this.odr_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.odr_serialnumber.Location = new System.Drawing.Point(64, 4);
            this.odr_serialnumber.Name = "odr_serialnumber";
            this.odr_serialnumber.ReadOnly = true;
            this.odr_serialnumber.Size = new System.Drawing.Size(144, 21);
            this.odr_serialnumber.TabIndex = 407;
            // 
            // labelX132
            // 
            this.labelX132.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX132.Location = new System.Drawing.Point(12, 4);
            this.labelX132.Name = "labelX132";
            this.labelX132.Size = new System.Drawing.Size(46, 20);
            this.labelX132.TabIndex = 406;
            this.labelX132.Text = "流水号";
            this.labelX132.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX27
            // 
            this.buttonX27.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX27.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX27.Location = new System.Drawing.Point(13, 335);
            this.buttonX27.Name = "buttonX27";
            this.buttonX27.Size = new System.Drawing.Size(45, 18);
            this.buttonX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX27.TabIndex = 398;
            this.buttonX27.Text = "代理";
            // 
            // buttonX28
            // 
            this.buttonX28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX28.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX28.Location = new System.Drawing.Point(12, 241);
            this.buttonX28.Name = "buttonX28";
            this.buttonX28.Size = new System.Drawing.Size(46, 19);
            this.buttonX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX28.TabIndex = 399;
            this.buttonX28.Text = "通知人";
            // 
            // buttonX30
            // 
            this.buttonX30.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX30.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX30.Location = new System.Drawing.Point(12, 130);
            this.buttonX30.Name = "buttonX30";
            this.buttonX30.Size = new System.Drawing.Size(46, 19);
            this.buttonX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX30.TabIndex = 401;
            this.buttonX30.Text = "收货人";
            // 
            // buttonX31
            // 
            this.buttonX31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX31.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX31.Location = new System.Drawing.Point(12, 24);
            this.buttonX31.Name = "buttonX31";
            this.buttonX31.Size = new System.Drawing.Size(46, 20);
            this.buttonX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX31.TabIndex = 400;
            this.buttonX31.Text = "发货人";
            // 
            // btnordconsignor
            // 
            this.btnordconsignor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnordconsignor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnordconsignor.Location = new System.Drawing.Point(208, 25);
            this.btnordconsignor.Name = "btnordconsignor";
            this.btnordconsignor.Size = new System.Drawing.Size(23, 19);
            this.btnordconsignor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnordconsignor.TabIndex = 397;
            this.btnordconsignor.Text = ">>";
            this.btnordconsignor.Click += new System.EventHandler(this.btnordconsignor_Click);
            // 
            // btnodrno
            // 
            this.btnodrno.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnodrno.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnodrno.Location = new System.Drawing.Point(494, 5);
            this.btnodrno.Name = "btnodrno";
            this.btnodrno.Size = new System.Drawing.Size(24, 20);
            this.btnodrno.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnodrno.TabIndex = 395;
            this.btnodrno.Text = ">>";
            this.btnodrno.Click += new System.EventHandler(this.btnodrno_Click);
            // 
            // btnodrproxy
            // 
            this.btnodrproxy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnodrproxy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnodrproxy.Location = new System.Drawing.Point(208, 334);
            this.btnodrproxy.Name = "btnodrproxy";
            this.btnodrproxy.Size = new System.Drawing.Size(22, 19);
            this.btnodrproxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnodrproxy.TabIndex = 394;
            this.btnodrproxy.Text = ">>";
            this.btnodrproxy.Click += new System.EventHandler(this.btnodrproxy_Click);
            // 
            // btnodrnotify
            // 
            this.btnodrnotify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnodrnotify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnodrnotify.Location = new System.Drawing.Point(208, 241);
            this.btnodrnotify.Name = "btnodrnotify";
            this.btnodrnotify.Size = new System.Drawing.Size(23, 19);
            this.btnodrnotify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnodrnotify.TabIndex = 393;
            this.btnodrnotify.Text = ">>";
            this.btnodrnotify.Click += new System.EventHandler(this.btnodrnotify_Click);
            // 
            // btnodrconsignee
            // 
            this.btnodrconsignee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnodrconsignee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnodrconsignee.Location = new System.Drawing.Point(207, 130);
            this.btnodrconsignee.Name = "btnodrconsignee";
            this.btnodrconsignee.Size = new System.Drawing.Size(23, 19);
            this.btnodrconsignee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnodrconsignee.TabIndex = 396;
            this.btnodrconsignee.Text = ">>";
            this.btnodrconsignee.Click += new System.EventHandler(this.btnodrconsignee_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1164, 608);
            this.panel4.TabIndex = 1;
            // 
            // dgvBase4
            // 
            this.dgvBase4.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBase4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase4.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase4.Location = new System.Drawing.Point(0, 412);
            this.dgvBase4.Name = "dgvBase4";
            this.dgvBase4.ReadOnly = true;
            this.dgvBase4.RowTemplate.Height = 23;
            this.dgvBase4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase4.Size = new System.Drawing.Size(1126, 171);
            this.dgvBase4.TabIndex = 403;
            this.dgvBase4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase4_CellValueChanged);
            this.dgvBase4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase4_CellClick);
            this.dgvBase4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase4_DataError);
            // 
            // AirorderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1164, 608);
            this.Controls.Add(this.panel4);
            this.DoubleBuffered = true;
            this.Name = "AirorderFrm";
            this.Load += new System.EventHandler(this.AirorderFrm_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odr_arriveportdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odr_flydate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odr_issuedate)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
