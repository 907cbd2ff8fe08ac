using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;

namespace cn.tordelix.sky
{
    ///<summary>
    ///空运操作
    ///</summary> 
    public partial class AirtranOperFrm : FormBase
    {
   
        #region 组件
        /// <summary>
        /// Must run last among the layout steps: it calls EndInit and ResumeLayout for the whole
        /// form.
        /// </summary>
        private void InitializeComponentPart4()
        {
            labelX94.TabIndex = 110;
            labelX94.Text = "二程车队";
            labelX94.TextAlignment = System.Drawing.StringAlignment.Far;
        

            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(this.btncar);
            groupBox2.Controls.Add(this.ac_notice);
            groupBox2.Controls.Add(this.labelX44);
            groupBox2.Controls.Add(this.ac_landstate);
            groupBox2.Controls.Add(this.ac_loadtime);
            groupBox2.Controls.Add(this.ac_landdetail);
            groupBox2.Controls.Add(this.ac_drivertel);
            groupBox2.Controls.Add(this.labelX61);
            groupBox2.Controls.Add(this.ac_leaveaddress);
            groupBox2.Controls.Add(this.ac_preloadtime);
            groupBox2.Controls.Add(this.labelX63);
            groupBox2.Controls.Add(this.ac_packnumber);
            groupBox2.Controls.Add(this.labelX65);
            groupBox2.Controls.Add(this.labelX69);
            groupBox2.Controls.Add(this.labelX70);
            groupBox2.Controls.Add(this.labelX73);
            groupBox2.Controls.Add(this.labelX77);
            groupBox2.Controls.Add(this.ac_landtel);
            groupBox2.Controls.Add(this.labelX78);
            groupBox2.Controls.Add(this.ac_landcontract);
            groupBox2.Controls.Add(this.ac_loadtel);
            groupBox2.Controls.Add(this.ac_driver);
            groupBox2.Controls.Add(this.labelX79);
            groupBox2.Controls.Add(this.labelX81);
            groupBox2.Controls.Add(this.labelX82);
            groupBox2.Controls.Add(this.ac_carlicense);
            groupBox2.Controls.Add(this.labelX83);
            groupBox2.Controls.Add(this.ac_loadaddress);
            groupBox2.Controls.Add(this.labelX84);
            groupBox2.Controls.Add(this.labelX85);
            groupBox2.Controls.Add(this.ac_loadcontract);
            groupBox2.Controls.Add(this.ac_landfleet);
            groupBox2.Controls.Add(this.labelX86);
            groupBox2.Location = new System.Drawing.Point(3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(1251, 183);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "陆运一程";
            // 
            // btncar
            // 
            this.btncar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncar.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btncar.Location = new System.Drawing.Point(201, 17);
            this.btncar.Name = "btncar";
            this.btncar.Size = new System.Drawing.Size(23, 21);
            this.btncar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncar.TabIndex = 128;
            this.btncar.Text = ">>";
            this.btncar.Click += new System.EventHandler(this.btncar_Click);
            // 
            // ac_notice
            // 
            this.ac_notice.DisplayMember = "Text";
            this.ac_notice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ac_notice.FormattingEnabled = true;
            this.ac_notice.ItemHeight = 15;
            this.ac_notice.Location = new System.Drawing.Point(763, 77);
            this.ac_notice.Name = "ac_notice";
            this.ac_notice.Size = new System.Drawing.Size(140, 21);
            this.ac_notice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ac_notice.TabIndex = 127;
            // 
            // labelX44
            // 
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(689, 77);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(69, 23);
            this.labelX44.TabIndex = 126;
            this.labelX44.Text = "通知做拖车";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_landstate
            // 
            this.ac_landstate.DisplayMember = "Text";
            this.ac_landstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ac_landstate.FormattingEnabled = true;
            this.ac_landstate.ItemHeight = 15;
            this.ac_landstate.Location = new System.Drawing.Point(763, 17);
            this.ac_landstate.Name = "ac_landstate";
            this.ac_landstate.Size = new System.Drawing.Size(140, 21);
            this.ac_landstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ac_landstate.TabIndex = 125;
            // 
            // ac_loadtime
            // 
            // 
            // 
            // 
            this.ac_loadtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ac_loadtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ac_loadtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.ac_loadtime.ButtonDropDown.Visible = true;
            this.ac_loadtime.CustomFormat = "yy-MM-dd";
            this.ac_loadtime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.ac_loadtime.IsPopupCalendarOpen = false;
            // 
            // 
            // 
            this.ac_loadtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ac_loadtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.ac_loadtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.ac_loadtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadtime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.ac_loadtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.ac_loadtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.ac_loadtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ac_loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.ac_loadtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ac_loadtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadtime.MonthCalendar.TodayButtonVisible = true;
            this.ac_loadtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ac_loadtime.Location = new System.Drawing.Point(527, 37);
            this.ac_loadtime.Name = "ac_loadtime";
            this.ac_loadtime.Size = new System.Drawing.Size(139, 21);
            this.ac_loadtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ac_loadtime.TabIndex = 124;
            // 
            // ac_landdetail
            // 
            // 
            // 
            // 
            this.ac_landdetail.Border.Class = "TextBoxBorder";
            this.ac_landdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_landdetail.Location = new System.Drawing.Point(80, 97);
            this.ac_landdetail.MaxLength = 8000;
            this.ac_landdetail.Multiline = true;
            this.ac_landdetail.Name = "ac_landdetail";
            this.ac_landdetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ac_landdetail.Size = new System.Drawing.Size(586, 61);
            this.ac_landdetail.TabIndex = 123;
            // 
            // ac_drivertel
            // 
            // 
            // 
            // 
            this.ac_drivertel.Border.Class = "TextBoxBorder";
            this.ac_drivertel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_drivertel.Location = new System.Drawing.Point(527, 77);
            this.ac_drivertel.Name = "ac_drivertel";
            this.ac_drivertel.Size = new System.Drawing.Size(139, 21);
            this.ac_drivertel.TabIndex = 113;
            // 
            // labelX61
            // 
            this.labelX61.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(454, 77);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(69, 23);
            this.labelX61.TabIndex = 105;
            this.labelX61.Text = "司机电话";
            this.labelX61.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_leaveaddress
            // 
            // 
            // 
            // 
            this.ac_leaveaddress.Border.Class = "TextBoxBorder";
            this.ac_leaveaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_leaveaddress.Location = new System.Drawing.Point(763, 57);
            this.ac_leaveaddress.Name = "ac_leaveaddress";
            this.ac_leaveaddress.Size = new System.Drawing.Size(140, 21);
            this.ac_leaveaddress.TabIndex = 113;
            // 
            // ac_preloadtime
            // 
            // 
            // 
            // 
            this.ac_preloadtime.Border.Class = "TextBoxBorder";
            this.ac_preloadtime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_preloadtime.Location = new System.Drawing.Point(763, 37);
            this.ac_preloadtime.Name = "ac_preloadtime";
            this.ac_preloadtime.Size = new System.Drawing.Size(140, 21);
            this.ac_preloadtime.TabIndex = 113;
            // 
            // labelX63
            // 
            this.labelX63.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(672, 37);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(87, 23);
            this.labelX63.TabIndex = 105;
            this.labelX63.Text = "预计装货时间";
            this.labelX63.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_packnumber
            // 
            // 
            // 
            // 
            this.ac_packnumber.Border.Class = "TextBoxBorder";
            this.ac_packnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_packnumber.Location = new System.Drawing.Point(527, 57);
            this.ac_packnumber.Name = "ac_packnumber";
            this.ac_packnumber.Size = new System.Drawing.Size(139, 21);
            this.ac_packnumber.TabIndex = 112;
            // 
            // labelX65
            // 
            this.labelX65.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(695, 58);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(63, 23);
            this.labelX65.TabIndex = 108;
            this.labelX65.Text = "存放地点";
            this.labelX65.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX69
            // 
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(453, 37);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(70, 23);
            this.labelX69.TabIndex = 105;
            this.labelX69.Text = "装货时间";
            this.labelX69.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX70
            // 
            this.labelX70.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(469, 57);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(54, 23);
            this.labelX70.TabIndex = 108;
            this.labelX70.Text = "箱号";
            this.labelX70.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX73
            // 
            this.labelX73.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(41, 97);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(33, 22);
            this.labelX73.TabIndex = 108;
            this.labelX73.Text = "备注";
            this.labelX73.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX77
            // 
            this.labelX77.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.Location = new System.Drawing.Point(689, 17);
            this.labelX77.Name = "labelX77";
            this.labelX77.Size = new System.Drawing.Size(70, 23);
            this.labelX77.TabIndex = 108;
            this.labelX77.Text = "一程状态";
            this.labelX77.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_landtel
            // 
            // 
            // 
            // 
            this.ac_landtel.Border.Class = "TextBoxBorder";
            this.ac_landtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_landtel.Location = new System.Drawing.Point(527, 17);
            this.ac_landtel.Name = "ac_landtel";
            this.ac_landtel.Size = new System.Drawing.Size(139, 21);
            this.ac_landtel.TabIndex = 112;
            // 
            // labelX78
            // 
            this.labelX78.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(453, 17);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new System.Drawing.Size(70, 23);
            this.labelX78.TabIndex = 108;
            this.labelX78.Text = "联系电话";
            this.labelX78.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_landcontract
            // 
            // 
            // 
            // 
            this.ac_landcontract.Border.Class = "TextBoxBorder";
            this.ac_landcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_landcontract.Location = new System.Drawing.Point(313, 17);
            this.ac_landcontract.Name = "ac_landcontract";
            this.ac_landcontract.Size = new System.Drawing.Size(127, 21);
            this.ac_landcontract.TabIndex = 117;
            // 
            // ac_loadtel
            // 
            // 
            // 
            // 
            this.ac_loadtel.Border.Class = "TextBoxBorder";
            this.ac_loadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadtel.Location = new System.Drawing.Point(313, 37);
            this.ac_loadtel.Name = "ac_loadtel";
            this.ac_loadtel.Size = new System.Drawing.Size(127, 21);
            this.ac_loadtel.TabIndex = 117;
            // 
            // ac_driver
            // 
            // 
            // 
            // 
            this.ac_driver.Border.Class = "TextBoxBorder";
            this.ac_driver.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_driver.Location = new System.Drawing.Point(313, 77);
            this.ac_driver.Name = "ac_driver";
            this.ac_driver.Size = new System.Drawing.Size(127, 21);
            this.ac_driver.TabIndex = 118;
            // 
            // labelX79
            // 
            this.labelX79.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(260, 77);
            this.labelX79.Name = "labelX79";
            this.labelX79.Size = new System.Drawing.Size(47, 23);
            this.labelX79.TabIndex = 107;
            this.labelX79.Text = "司机";
            this.labelX79.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX81
            // 
            this.labelX81.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX81.Location = new System.Drawing.Point(228, 37);
            this.labelX81.Name = "labelX81";
            this.labelX81.Size = new System.Drawing.Size(80, 20);
            this.labelX81.TabIndex = 106;
            this.labelX81.Text = "装货联系电话";
            this.labelX81.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX82
            // 
            this.labelX82.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX82.Location = new System.Drawing.Point(261, 17);
            this.labelX82.Name = "labelX82";
            this.labelX82.Size = new System.Drawing.Size(47, 23);
            this.labelX82.TabIndex = 104;
            this.labelX82.Text = "联系人";
            this.labelX82.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_carlicense
            // 
            // 
            // 
            // 
            this.ac_carlicense.Border.Class = "TextBoxBorder";
            this.ac_carlicense.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_carlicense.Location = new System.Drawing.Point(80, 77);
            this.ac_carlicense.Name = "ac_carlicense";
            this.ac_carlicense.Size = new System.Drawing.Size(143, 21);
            this.ac_carlicense.TabIndex = 116;
            // 
            // labelX83
            // 
            this.labelX83.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX83.Location = new System.Drawing.Point(27, 77);
            this.labelX83.Name = "labelX83";
            this.labelX83.Size = new System.Drawing.Size(46, 23);
            this.labelX83.TabIndex = 111;
            this.labelX83.Text = "车牌";
            this.labelX83.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_loadaddress
            // 
            // 
            // 
            // 
            this.ac_loadaddress.Border.Class = "TextBoxBorder";
            this.ac_loadaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadaddress.Location = new System.Drawing.Point(80, 57);
            this.ac_loadaddress.Name = "ac_loadaddress";
            this.ac_loadaddress.Size = new System.Drawing.Size(360, 21);
            this.ac_loadaddress.TabIndex = 116;
            // 
            // labelX84
            // 
            this.labelX84.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(10, 58);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(62, 23);
            this.labelX84.TabIndex = 111;
            this.labelX84.Text = "装货地址";
            this.labelX84.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX85
            // 
            this.labelX85.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(3, 37);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(70, 23);
            this.labelX85.TabIndex = 109;
            this.labelX85.Text = "装货联系人";
            this.labelX85.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ac_loadcontract
            // 
            // 
            // 
            // 
            this.ac_loadcontract.Border.Class = "TextBoxBorder";
            this.ac_loadcontract.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_loadcontract.Location = new System.Drawing.Point(80, 38);
            this.ac_loadcontract.Name = "ac_loadcontract";
            this.ac_loadcontract.Size = new System.Drawing.Size(144, 21);
            this.ac_loadcontract.TabIndex = 114;
            // 
            // ac_landfleet
            // 
            // 
            // 
            // 
            this.ac_landfleet.Border.Class = "TextBoxBorder";
            this.ac_landfleet.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ac_landfleet.Location = new System.Drawing.Point(80, 18);
            this.ac_landfleet.Name = "ac_landfleet";
            this.ac_landfleet.Size = new System.Drawing.Size(121, 21);
            this.ac_landfleet.TabIndex = 114;
            // 
            // labelX86
            // 
            this.labelX86.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX86.Location = new System.Drawing.Point(10, 17);
            this.labelX86.Name = "labelX86";
            this.labelX86.Size = new System.Drawing.Size(63, 23);
            this.labelX86.TabIndex = 110;
            this.labelX86.Text = "一程车队";
            this.labelX86.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabItem8
            // 
            this.tabItem8.AttachedControl = this.tabControlPanel8;
            this.tabItem8.Name = "tabItem8";
            this.tabItem8.Text = "拖车";
            // 
            // tabControlPanel7
            // 
            this.tabControlPanel7.AutoScroll = true;
            this.tabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel7.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel7.Name = "tabControlPanel7";
            this.tabControlPanel7.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel7.Size = new System.Drawing.Size(1261, 532);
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
            this.tabItem7.Text = "订舱";
            // 
            // tabControlPanel10
            // 
            this.tabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel10.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel10.Name = "tabControlPanel10";
            this.tabControlPanel10.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel10.Size = new System.Drawing.Size(1261, 532);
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
            // tabControlPanel4
            // 
            this.tabControlPanel4.AutoScroll = true;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(1261, 532);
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
            this.tabItem4.Text = "空运提单";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.AutoScroll = true;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1261, 532);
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
            this.tabItem3.Text = "报关";
            // 
            // tabControlPanel9
            // 
            this.tabControlPanel9.AutoScroll = true;
            this.tabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel9.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel9.Name = "tabControlPanel9";
            this.tabControlPanel9.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel9.Size = new System.Drawing.Size(1261, 532);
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
            this.tabItem9.Text = "费用";
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(1261, 532);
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
            this.tabItem6.Text = "文件";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.AutoScroll = true;
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(1261, 532);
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
            // tabItem5
            // 
            this.tabItem5.AttachedControl = this.tabControlPanel5;
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.Text = "仓储";
            // 
            // AirtranOperFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1261, 581);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel7);
            this.DoubleBuffered = true;
            this.Name = "AirtranOperFrm";
            this.Text = "空运操作";
            this.Load += new System.EventHandler(this.AirtranOperFrm_Load);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actsenddate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.predictloadtime)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.pager5.ResumeLayout(false);
            this.pager5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.tabControlPanel8.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ac_landarrive2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ac_landloadtime2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ac_loadtime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
