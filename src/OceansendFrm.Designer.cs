namespace cn.tordelix.sky
{
    partial class OceansendFrm
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel16 = new System.Windows.Forms.Panel();
            this.s_business = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.s_orddemand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.s_wareoutdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.s_wareindate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.s_offtime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.s_arriveport = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.s_getorderdate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.s_warestate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.s_carmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.s_bookstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.s_carstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dgvBase9 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btndelsend = new DevComponents.DotNetBar.ButtonX();
            this.btnaddsend = new DevComponents.DotNetBar.ButtonX();
            this.labelX239 = new DevComponents.DotNetBar.LabelX();
            this.labelX238 = new DevComponents.DotNetBar.LabelX();
            this.s_waredetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_wareaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX235 = new DevComponents.DotNetBar.LabelX();
            this.s_wareno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX236 = new DevComponents.DotNetBar.LabelX();
            this.labelX237 = new DevComponents.DotNetBar.LabelX();
            this.labelX234 = new DevComponents.DotNetBar.LabelX();
            this.btnsendware = new DevComponents.DotNetBar.ButtonX();
            this.s_waretel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_warecontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_warefirm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX231 = new DevComponents.DotNetBar.LabelX();
            this.labelX232 = new DevComponents.DotNetBar.LabelX();
            this.labelX233 = new DevComponents.DotNetBar.LabelX();
            this.s_ctmstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX228 = new DevComponents.DotNetBar.LabelX();
            this.s_ctmmethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX227 = new DevComponents.DotNetBar.LabelX();
            this.s_ctmcontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_customs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX223 = new DevComponents.DotNetBar.LabelX();
            this.labelX224 = new DevComponents.DotNetBar.LabelX();
            this.labelX220 = new DevComponents.DotNetBar.LabelX();
            this.labelX164 = new DevComponents.DotNetBar.LabelX();
            this.s_loadfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_ctmdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_ctmfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_carfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX229 = new DevComponents.DotNetBar.LabelX();
            this.s_bookfax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX226 = new DevComponents.DotNetBar.LabelX();
            this.labelX183 = new DevComponents.DotNetBar.LabelX();
            this.labelX179 = new DevComponents.DotNetBar.LabelX();
            this.labelX150 = new DevComponents.DotNetBar.LabelX();
            this.labelX169 = new DevComponents.DotNetBar.LabelX();
            this.labelX168 = new DevComponents.DotNetBar.LabelX();
            this.labelX163 = new DevComponents.DotNetBar.LabelX();
            this.s_ctmtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_loadtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_cartel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_booktel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX219 = new DevComponents.DotNetBar.LabelX();
            this.labelX225 = new DevComponents.DotNetBar.LabelX();
            this.labelX182 = new DevComponents.DotNetBar.LabelX();
            this.labelX178 = new DevComponents.DotNetBar.LabelX();
            this.s_voyage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX151 = new DevComponents.DotNetBar.LabelX();
            this.s_loadaddrtel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX167 = new DevComponents.DotNetBar.LabelX();
            this.s_loadcontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_leaveport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_carcontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX185 = new DevComponents.DotNetBar.LabelX();
            this.labelX157 = new DevComponents.DotNetBar.LabelX();
            this.labelX181 = new DevComponents.DotNetBar.LabelX();
            this.s_bookcontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX177 = new DevComponents.DotNetBar.LabelX();
            this.s_boadname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX152 = new DevComponents.DotNetBar.LabelX();
            this.s_loadaddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX165 = new DevComponents.DotNetBar.LabelX();
            this.s_loadunit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_bookno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX184 = new DevComponents.DotNetBar.LabelX();
            this.s_carname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX180 = new DevComponents.DotNetBar.LabelX();
            this.labelX155 = new DevComponents.DotNetBar.LabelX();
            this.labelX172 = new DevComponents.DotNetBar.LabelX();
            this.s_bookproxy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX154 = new DevComponents.DotNetBar.LabelX();
            this.labelX149 = new DevComponents.DotNetBar.LabelX();
            this.labelX230 = new DevComponents.DotNetBar.LabelX();
            this.labelX222 = new DevComponents.DotNetBar.LabelX();
            this.labelX170 = new DevComponents.DotNetBar.LabelX();
            this.labelX122 = new DevComponents.DotNetBar.LabelX();
            this.labelX117 = new DevComponents.DotNetBar.LabelX();
            this.labelX113 = new DevComponents.DotNetBar.LabelX();
            this.buttonX8 = new DevComponents.DotNetBar.ButtonX();
            this.s_loadport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_counts = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_concontact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX147 = new DevComponents.DotNetBar.LabelX();
            this.s_contact = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX146 = new DevComponents.DotNetBar.LabelX();
            this.labelX134 = new DevComponents.DotNetBar.LabelX();
            this.labelX132 = new DevComponents.DotNetBar.LabelX();
            this.labelX121 = new DevComponents.DotNetBar.LabelX();
            this.labelX116 = new DevComponents.DotNetBar.LabelX();
            this.labelX148 = new DevComponents.DotNetBar.LabelX();
            this.labelX221 = new DevComponents.DotNetBar.LabelX();
            this.labelX142 = new DevComponents.DotNetBar.LabelX();
            this.labelX104 = new DevComponents.DotNetBar.LabelX();
            this.labelX127 = new DevComponents.DotNetBar.LabelX();
            this.labelX118 = new DevComponents.DotNetBar.LabelX();
            this.labelX115 = new DevComponents.DotNetBar.LabelX();
            this.labelX108 = new DevComponents.DotNetBar.LabelX();
            this.s_volumn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_confax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_cardetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_entrustdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_aimport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_goodsname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_changeport = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_boxs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_weight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_ticketdemand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_contel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.s_fax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX114 = new DevComponents.DotNetBar.LabelX();
            this.s_tel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX109 = new DevComponents.DotNetBar.LabelX();
            this.s_consignor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX138 = new DevComponents.DotNetBar.LabelX();
            this.s_entrust = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX123 = new DevComponents.DotNetBar.LabelX();
            this.labelX110 = new DevComponents.DotNetBar.LabelX();
            this.buttonX7 = new DevComponents.DotNetBar.ButtonX();
            this.s_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX103 = new DevComponents.DotNetBar.LabelX();
            this.btnor = new DevComponents.DotNetBar.ButtonX();
            this.btnbook = new DevComponents.DotNetBar.ButtonX();
            this.btncar = new DevComponents.DotNetBar.ButtonX();
            this.btnload = new DevComponents.DotNetBar.ButtonX();
            this.btnctm = new DevComponents.DotNetBar.ButtonX();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.s_wareoutdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_wareindate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_offtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_arriveport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_getorderdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase9)).BeginInit();
            this.panel17.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel16
            // 
            this.panel16.AutoScroll = true;
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.btnctm);
            this.panel16.Controls.Add(this.btnload);
            this.panel16.Controls.Add(this.btncar);
            this.panel16.Controls.Add(this.btnbook);
            this.panel16.Controls.Add(this.btnor);
            this.panel16.Controls.Add(this.s_business);
            this.panel16.Controls.Add(this.s_orddemand);
            this.panel16.Controls.Add(this.s_wareoutdate);
            this.panel16.Controls.Add(this.s_wareindate);
            this.panel16.Controls.Add(this.s_offtime);
            this.panel16.Controls.Add(this.s_arriveport);
            this.panel16.Controls.Add(this.s_getorderdate);
            this.panel16.Controls.Add(this.s_warestate);
            this.panel16.Controls.Add(this.s_carmethod);
            this.panel16.Controls.Add(this.s_bookstate);
            this.panel16.Controls.Add(this.s_carstate);
            this.panel16.Controls.Add(this.dgvBase9);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.labelX239);
            this.panel16.Controls.Add(this.labelX238);
            this.panel16.Controls.Add(this.s_waredetail);
            this.panel16.Controls.Add(this.s_wareaddress);
            this.panel16.Controls.Add(this.labelX235);
            this.panel16.Controls.Add(this.s_wareno);
            this.panel16.Controls.Add(this.labelX236);
            this.panel16.Controls.Add(this.labelX237);
            this.panel16.Controls.Add(this.labelX234);
            this.panel16.Controls.Add(this.btnsendware);
            this.panel16.Controls.Add(this.s_waretel);
            this.panel16.Controls.Add(this.s_warecontact);
            this.panel16.Controls.Add(this.s_warefirm);
            this.panel16.Controls.Add(this.labelX231);
            this.panel16.Controls.Add(this.labelX232);
            this.panel16.Controls.Add(this.labelX233);
            this.panel16.Controls.Add(this.s_ctmstate);
            this.panel16.Controls.Add(this.labelX228);
            this.panel16.Controls.Add(this.s_ctmmethod);
            this.panel16.Controls.Add(this.labelX227);
            this.panel16.Controls.Add(this.s_ctmcontact);
            this.panel16.Controls.Add(this.s_customs);
            this.panel16.Controls.Add(this.labelX223);
            this.panel16.Controls.Add(this.labelX224);
            this.panel16.Controls.Add(this.labelX220);
            this.panel16.Controls.Add(this.labelX164);
            this.panel16.Controls.Add(this.s_loadfax);
            this.panel16.Controls.Add(this.s_ctmdetail);
            this.panel16.Controls.Add(this.s_ctmfax);
            this.panel16.Controls.Add(this.s_carfax);
            this.panel16.Controls.Add(this.labelX229);
            this.panel16.Controls.Add(this.s_bookfax);
            this.panel16.Controls.Add(this.labelX226);
            this.panel16.Controls.Add(this.labelX183);
            this.panel16.Controls.Add(this.labelX179);
            this.panel16.Controls.Add(this.labelX150);
            this.panel16.Controls.Add(this.labelX169);
            this.panel16.Controls.Add(this.labelX168);
            this.panel16.Controls.Add(this.labelX163);
            this.panel16.Controls.Add(this.s_ctmtel);
            this.panel16.Controls.Add(this.s_loadtel);
            this.panel16.Controls.Add(this.s_cartel);
            this.panel16.Controls.Add(this.s_booktel);
            this.panel16.Controls.Add(this.labelX219);
            this.panel16.Controls.Add(this.labelX225);
            this.panel16.Controls.Add(this.labelX182);
            this.panel16.Controls.Add(this.labelX178);
            this.panel16.Controls.Add(this.s_voyage);
            this.panel16.Controls.Add(this.labelX151);
            this.panel16.Controls.Add(this.s_loadaddrtel);
            this.panel16.Controls.Add(this.labelX167);
            this.panel16.Controls.Add(this.s_loadcontact);
            this.panel16.Controls.Add(this.s_leaveport);
            this.panel16.Controls.Add(this.s_carcontact);
            this.panel16.Controls.Add(this.labelX185);
            this.panel16.Controls.Add(this.labelX157);
            this.panel16.Controls.Add(this.labelX181);
            this.panel16.Controls.Add(this.s_bookcontact);
            this.panel16.Controls.Add(this.labelX177);
            this.panel16.Controls.Add(this.s_boadname);
            this.panel16.Controls.Add(this.labelX152);
            this.panel16.Controls.Add(this.s_loadaddr);
            this.panel16.Controls.Add(this.labelX165);
            this.panel16.Controls.Add(this.s_loadunit);
            this.panel16.Controls.Add(this.s_bookno);
            this.panel16.Controls.Add(this.labelX184);
            this.panel16.Controls.Add(this.s_carname);
            this.panel16.Controls.Add(this.labelX180);
            this.panel16.Controls.Add(this.labelX155);
            this.panel16.Controls.Add(this.labelX172);
            this.panel16.Controls.Add(this.s_bookproxy);
            this.panel16.Controls.Add(this.labelX154);
            this.panel16.Controls.Add(this.labelX149);
            this.panel16.Controls.Add(this.labelX230);
            this.panel16.Controls.Add(this.labelX222);
            this.panel16.Controls.Add(this.labelX170);
            this.panel16.Controls.Add(this.labelX122);
            this.panel16.Controls.Add(this.labelX117);
            this.panel16.Controls.Add(this.labelX113);
            this.panel16.Controls.Add(this.buttonX8);
            this.panel16.Controls.Add(this.s_loadport);
            this.panel16.Controls.Add(this.s_counts);
            this.panel16.Controls.Add(this.s_concontact);
            this.panel16.Controls.Add(this.labelX147);
            this.panel16.Controls.Add(this.s_contact);
            this.panel16.Controls.Add(this.labelX146);
            this.panel16.Controls.Add(this.labelX134);
            this.panel16.Controls.Add(this.labelX132);
            this.panel16.Controls.Add(this.labelX121);
            this.panel16.Controls.Add(this.labelX116);
            this.panel16.Controls.Add(this.labelX148);
            this.panel16.Controls.Add(this.labelX221);
            this.panel16.Controls.Add(this.labelX142);
            this.panel16.Controls.Add(this.labelX104);
            this.panel16.Controls.Add(this.labelX127);
            this.panel16.Controls.Add(this.labelX118);
            this.panel16.Controls.Add(this.labelX115);
            this.panel16.Controls.Add(this.labelX108);
            this.panel16.Controls.Add(this.s_volumn);
            this.panel16.Controls.Add(this.s_confax);
            this.panel16.Controls.Add(this.s_cardetail);
            this.panel16.Controls.Add(this.s_entrustdetail);
            this.panel16.Controls.Add(this.s_aimport);
            this.panel16.Controls.Add(this.s_goodsname);
            this.panel16.Controls.Add(this.s_changeport);
            this.panel16.Controls.Add(this.s_boxs);
            this.panel16.Controls.Add(this.s_weight);
            this.panel16.Controls.Add(this.s_ticketdemand);
            this.panel16.Controls.Add(this.s_contel);
            this.panel16.Controls.Add(this.s_fax);
            this.panel16.Controls.Add(this.labelX114);
            this.panel16.Controls.Add(this.s_tel);
            this.panel16.Controls.Add(this.labelX109);
            this.panel16.Controls.Add(this.s_consignor);
            this.panel16.Controls.Add(this.labelX138);
            this.panel16.Controls.Add(this.s_entrust);
            this.panel16.Controls.Add(this.labelX123);
            this.panel16.Controls.Add(this.labelX110);
            this.panel16.Controls.Add(this.buttonX7);
            this.panel16.Controls.Add(this.s_serialnumber);
            this.panel16.Controls.Add(this.labelX103);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1261, 572);
            this.panel16.TabIndex = 1;
            // 
            // s_business
            // 
            this.s_business.DisplayMember = "Text";
            this.s_business.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_business.FormattingEnabled = true;
            this.s_business.ItemHeight = 15;
            this.s_business.Location = new System.Drawing.Point(67, 81);
            this.s_business.Name = "s_business";
            this.s_business.Size = new System.Drawing.Size(127, 21);
            this.s_business.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_business.TabIndex = 310;
            // 
            // s_orddemand
            // 
            this.s_orddemand.DisplayMember = "Text";
            this.s_orddemand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_orddemand.FormattingEnabled = true;
            this.s_orddemand.ItemHeight = 15;
            this.s_orddemand.Location = new System.Drawing.Point(710, 233);
            this.s_orddemand.Name = "s_orddemand";
            this.s_orddemand.Size = new System.Drawing.Size(136, 21);
            this.s_orddemand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_orddemand.TabIndex = 309;
            this.s_orddemand.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_wareoutdate
            // 
            // 
            // 
            // 
            this.s_wareoutdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.s_wareoutdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareoutdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.s_wareoutdate.ButtonDropDown.Visible = true;
            this.s_wareoutdate.CustomFormat = "yyyy-MM-dd";
            this.s_wareoutdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.s_wareoutdate.IsPopupCalendarOpen = false;
            this.s_wareoutdate.Location = new System.Drawing.Point(493, 463);
            // 
            // 
            // 
            this.s_wareoutdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_wareoutdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareoutdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.s_wareoutdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.s_wareoutdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareoutdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.s_wareoutdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.s_wareoutdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_wareoutdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.s_wareoutdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.s_wareoutdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.s_wareoutdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareoutdate.MonthCalendar.TodayButtonVisible = true;
            this.s_wareoutdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.s_wareoutdate.Name = "s_wareoutdate";
            this.s_wareoutdate.Size = new System.Drawing.Size(134, 21);
            this.s_wareoutdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_wareoutdate.TabIndex = 308;
            this.s_wareoutdate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_wareindate
            // 
            // 
            // 
            // 
            this.s_wareindate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.s_wareindate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareindate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.s_wareindate.ButtonDropDown.Visible = true;
            this.s_wareindate.CustomFormat = "yyyy-MM-dd";
            this.s_wareindate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.s_wareindate.IsPopupCalendarOpen = false;
            this.s_wareindate.Location = new System.Drawing.Point(281, 463);
            // 
            // 
            // 
            this.s_wareindate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_wareindate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareindate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.s_wareindate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.s_wareindate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareindate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.s_wareindate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.s_wareindate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_wareindate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.s_wareindate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.s_wareindate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.s_wareindate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareindate.MonthCalendar.TodayButtonVisible = true;
            this.s_wareindate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.s_wareindate.Name = "s_wareindate";
            this.s_wareindate.Size = new System.Drawing.Size(139, 21);
            this.s_wareindate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_wareindate.TabIndex = 308;
            this.s_wareindate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_offtime
            // 
            // 
            // 
            // 
            this.s_offtime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.s_offtime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_offtime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.s_offtime.ButtonDropDown.Visible = true;
            this.s_offtime.CustomFormat = "yyyy-MM-dd";
            this.s_offtime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.s_offtime.IsPopupCalendarOpen = false;
            this.s_offtime.Location = new System.Drawing.Point(493, 234);
            // 
            // 
            // 
            this.s_offtime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_offtime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_offtime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.s_offtime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.s_offtime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_offtime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.s_offtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.s_offtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_offtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.s_offtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.s_offtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.s_offtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_offtime.MonthCalendar.TodayButtonVisible = true;
            this.s_offtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.s_offtime.Name = "s_offtime";
            this.s_offtime.Size = new System.Drawing.Size(134, 21);
            this.s_offtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_offtime.TabIndex = 308;
            this.s_offtime.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_arriveport
            // 
            // 
            // 
            // 
            this.s_arriveport.BackgroundStyle.Class = "DateTimeInputBackground";
            this.s_arriveport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_arriveport.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.s_arriveport.ButtonDropDown.Visible = true;
            this.s_arriveport.CustomFormat = "yyyy-MM-dd";
            this.s_arriveport.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.s_arriveport.IsPopupCalendarOpen = false;
            this.s_arriveport.Location = new System.Drawing.Point(493, 214);
            // 
            // 
            // 
            this.s_arriveport.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_arriveport.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_arriveport.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.s_arriveport.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.s_arriveport.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_arriveport.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.s_arriveport.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.s_arriveport.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_arriveport.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.s_arriveport.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.s_arriveport.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.s_arriveport.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_arriveport.MonthCalendar.TodayButtonVisible = true;
            this.s_arriveport.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.s_arriveport.Name = "s_arriveport";
            this.s_arriveport.Size = new System.Drawing.Size(134, 21);
            this.s_arriveport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_arriveport.TabIndex = 308;
            this.s_arriveport.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_getorderdate
            // 
            // 
            // 
            // 
            this.s_getorderdate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.s_getorderdate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_getorderdate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.s_getorderdate.ButtonDropDown.Visible = true;
            this.s_getorderdate.CustomFormat = "yyyy-MM-dd";
            this.s_getorderdate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.s_getorderdate.IsPopupCalendarOpen = false;
            this.s_getorderdate.Location = new System.Drawing.Point(281, 82);
            // 
            // 
            // 
            this.s_getorderdate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_getorderdate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_getorderdate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.s_getorderdate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.s_getorderdate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_getorderdate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.s_getorderdate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.s_getorderdate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.s_getorderdate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.s_getorderdate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.s_getorderdate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.s_getorderdate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_getorderdate.MonthCalendar.TodayButtonVisible = true;
            this.s_getorderdate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.s_getorderdate.Name = "s_getorderdate";
            this.s_getorderdate.Size = new System.Drawing.Size(139, 21);
            this.s_getorderdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_getorderdate.TabIndex = 308;
            this.s_getorderdate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_warestate
            // 
            this.s_warestate.DisplayMember = "Text";
            this.s_warestate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_warestate.FormattingEnabled = true;
            this.s_warestate.ItemHeight = 15;
            this.s_warestate.Location = new System.Drawing.Point(710, 440);
            this.s_warestate.Name = "s_warestate";
            this.s_warestate.Size = new System.Drawing.Size(136, 21);
            this.s_warestate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_warestate.TabIndex = 307;
            this.s_warestate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_carmethod
            // 
            this.s_carmethod.DisplayMember = "Text";
            this.s_carmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_carmethod.FormattingEnabled = true;
            this.s_carmethod.ItemHeight = 15;
            this.s_carmethod.Location = new System.Drawing.Point(493, 324);
            this.s_carmethod.Name = "s_carmethod";
            this.s_carmethod.Size = new System.Drawing.Size(134, 21);
            this.s_carmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_carmethod.TabIndex = 307;
            this.s_carmethod.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_bookstate
            // 
            this.s_bookstate.DisplayMember = "Text";
            this.s_bookstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_bookstate.FormattingEnabled = true;
            this.s_bookstate.ItemHeight = 15;
            this.s_bookstate.Location = new System.Drawing.Point(710, 213);
            this.s_bookstate.Name = "s_bookstate";
            this.s_bookstate.Size = new System.Drawing.Size(136, 21);
            this.s_bookstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_bookstate.TabIndex = 307;
            this.s_bookstate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_carstate
            // 
            this.s_carstate.DisplayMember = "Text";
            this.s_carstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_carstate.FormattingEnabled = true;
            this.s_carstate.ItemHeight = 15;
            this.s_carstate.Location = new System.Drawing.Point(710, 323);
            this.s_carstate.Name = "s_carstate";
            this.s_carstate.Size = new System.Drawing.Size(136, 21);
            this.s_carstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_carstate.TabIndex = 307;
            this.s_carstate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // dgvBase9
            // 
            this.dgvBase9.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase9.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBase9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvBase9.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase9.Location = new System.Drawing.Point(0, 504);
            this.dgvBase9.Name = "dgvBase9";
            this.dgvBase9.RowTemplate.Height = 23;
            this.dgvBase9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase9.Size = new System.Drawing.Size(1244, 213);
            this.dgvBase9.TabIndex = 306;
            this.dgvBase9.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase9_CellValueChanged);
            this.dgvBase9.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase9_CellClick);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btndelsend);
            this.panel17.Controls.Add(this.btnaddsend);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(0, 717);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1244, 31);
            this.panel17.TabIndex = 305;
            // 
            // btndelsend
            // 
            this.btndelsend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelsend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndelsend.Location = new System.Drawing.Point(111, 4);
            this.btndelsend.Name = "btndelsend";
            this.btndelsend.Size = new System.Drawing.Size(85, 23);
            this.btndelsend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btndelsend.TabIndex = 0;
            this.btndelsend.Text = "删除派送方式";
            this.btndelsend.Click += new System.EventHandler(this.btndelsend_Click);
            // 
            // btnaddsend
            // 
            this.btnaddsend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnaddsend.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnaddsend.Location = new System.Drawing.Point(14, 4);
            this.btnaddsend.Name = "btnaddsend";
            this.btnaddsend.Size = new System.Drawing.Size(85, 23);
            this.btnaddsend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnaddsend.TabIndex = 0;
            this.btnaddsend.Text = "新增派送方式";
            this.btnaddsend.Click += new System.EventHandler(this.btnaddsend_Click);
            // 
            // labelX239
            // 
            this.labelX239.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX239.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX239.Location = new System.Drawing.Point(434, 487);
            this.labelX239.Name = "labelX239";
            this.labelX239.Size = new System.Drawing.Size(55, 15);
            this.labelX239.TabIndex = 302;
            this.labelX239.Text = "仓储备注";
            this.labelX239.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX238
            // 
            this.labelX238.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX238.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX238.Location = new System.Drawing.Point(6, 487);
            this.labelX238.Name = "labelX238";
            this.labelX238.Size = new System.Drawing.Size(55, 15);
            this.labelX238.TabIndex = 301;
            this.labelX238.Text = "存货地址";
            this.labelX238.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_waredetail
            // 
            this.s_waredetail.Border.Class = "TextBoxBorder";
            this.s_waredetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_waredetail.Location = new System.Drawing.Point(493, 483);
            this.s_waredetail.Multiline = true;
            this.s_waredetail.Name = "s_waredetail";
            this.s_waredetail.Size = new System.Drawing.Size(353, 21);
            this.s_waredetail.TabIndex = 303;
            this.s_waredetail.DoubleClick += new System.EventHandler(this.s_waredetail_DoubleClick);
            this.s_waredetail.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_wareaddress
            // 
            this.s_wareaddress.Border.Class = "TextBoxBorder";
            this.s_wareaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareaddress.Location = new System.Drawing.Point(67, 483);
            this.s_wareaddress.Multiline = true;
            this.s_wareaddress.Name = "s_wareaddress";
            this.s_wareaddress.Size = new System.Drawing.Size(353, 21);
            this.s_wareaddress.TabIndex = 304;
            this.s_wareaddress.DoubleClick += new System.EventHandler(this.s_wareaddress_DoubleClick);
            this.s_wareaddress.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX235
            // 
            this.labelX235.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX235.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX235.Location = new System.Drawing.Point(426, 465);
            this.labelX235.Name = "labelX235";
            this.labelX235.Size = new System.Drawing.Size(63, 16);
            this.labelX235.TabIndex = 297;
            this.labelX235.Text = "出仓日期";
            this.labelX235.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_wareno
            // 
            this.s_wareno.Border.Class = "TextBoxBorder";
            this.s_wareno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_wareno.Location = new System.Drawing.Point(67, 463);
            this.s_wareno.Name = "s_wareno";
            this.s_wareno.Size = new System.Drawing.Size(129, 21);
            this.s_wareno.TabIndex = 298;
            this.s_wareno.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX236
            // 
            this.labelX236.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX236.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX236.Location = new System.Drawing.Point(204, 464);
            this.labelX236.Name = "labelX236";
            this.labelX236.Size = new System.Drawing.Size(74, 17);
            this.labelX236.TabIndex = 296;
            this.labelX236.Text = "进仓日期";
            this.labelX236.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX237
            // 
            this.labelX237.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX237.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX237.Location = new System.Drawing.Point(4, 465);
            this.labelX237.Name = "labelX237";
            this.labelX237.Size = new System.Drawing.Size(57, 17);
            this.labelX237.TabIndex = 295;
            this.labelX237.Text = "仓单号";
            this.labelX237.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX234
            // 
            this.labelX234.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX234.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX234.Location = new System.Drawing.Point(646, 442);
            this.labelX234.Name = "labelX234";
            this.labelX234.Size = new System.Drawing.Size(57, 20);
            this.labelX234.TabIndex = 293;
            this.labelX234.Text = "仓储状态";
            this.labelX234.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnsendware
            // 
            this.btnsendware.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsendware.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsendware.Location = new System.Drawing.Point(172, 443);
            this.btnsendware.Name = "btnsendware";
            this.btnsendware.Size = new System.Drawing.Size(24, 20);
            this.btnsendware.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsendware.TabIndex = 292;
            this.btnsendware.Text = ">>";
            this.btnsendware.Click += new System.EventHandler(this.btnsendware_Click);
            // 
            // s_waretel
            // 
            this.s_waretel.Border.Class = "TextBoxBorder";
            this.s_waretel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_waretel.Location = new System.Drawing.Point(493, 443);
            this.s_waretel.Name = "s_waretel";
            this.s_waretel.Size = new System.Drawing.Size(134, 21);
            this.s_waretel.TabIndex = 290;
            this.s_waretel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_warecontact
            // 
            this.s_warecontact.Border.Class = "TextBoxBorder";
            this.s_warecontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_warecontact.Location = new System.Drawing.Point(281, 443);
            this.s_warecontact.Name = "s_warecontact";
            this.s_warecontact.Size = new System.Drawing.Size(139, 21);
            this.s_warecontact.TabIndex = 291;
            this.s_warecontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_warefirm
            // 
            this.s_warefirm.Border.Class = "TextBoxBorder";
            this.s_warefirm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_warefirm.Location = new System.Drawing.Point(67, 443);
            this.s_warefirm.Name = "s_warefirm";
            this.s_warefirm.Size = new System.Drawing.Size(105, 21);
            this.s_warefirm.TabIndex = 289;
            this.s_warefirm.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX231
            // 
            this.labelX231.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX231.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX231.Location = new System.Drawing.Point(433, 445);
            this.labelX231.Name = "labelX231";
            this.labelX231.Size = new System.Drawing.Size(56, 17);
            this.labelX231.TabIndex = 286;
            this.labelX231.Text = "电话";
            this.labelX231.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX232
            // 
            this.labelX232.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX232.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX232.Location = new System.Drawing.Point(6, 444);
            this.labelX232.Name = "labelX232";
            this.labelX232.Size = new System.Drawing.Size(57, 17);
            this.labelX232.TabIndex = 287;
            this.labelX232.Text = "仓储公司";
            this.labelX232.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX233
            // 
            this.labelX233.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX233.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX233.Location = new System.Drawing.Point(221, 445);
            this.labelX233.Name = "labelX233";
            this.labelX233.Size = new System.Drawing.Size(57, 17);
            this.labelX233.TabIndex = 288;
            this.labelX233.Text = "联系人";
            this.labelX233.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_ctmstate
            // 
            this.s_ctmstate.DisplayMember = "Text";
            this.s_ctmstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_ctmstate.FormattingEnabled = true;
            this.s_ctmstate.ItemHeight = 15;
            this.s_ctmstate.Location = new System.Drawing.Point(281, 397);
            this.s_ctmstate.Name = "s_ctmstate";
            this.s_ctmstate.Size = new System.Drawing.Size(139, 21);
            this.s_ctmstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_ctmstate.TabIndex = 285;
            this.s_ctmstate.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX228
            // 
            this.labelX228.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX228.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX228.Location = new System.Drawing.Point(220, 399);
            this.labelX228.Name = "labelX228";
            this.labelX228.Size = new System.Drawing.Size(57, 19);
            this.labelX228.TabIndex = 284;
            this.labelX228.Text = "报关状态";
            this.labelX228.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_ctmmethod
            // 
            this.s_ctmmethod.DisplayMember = "Text";
            this.s_ctmmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.s_ctmmethod.FormattingEnabled = true;
            this.s_ctmmethod.ItemHeight = 15;
            this.s_ctmmethod.Location = new System.Drawing.Point(68, 397);
            this.s_ctmmethod.Name = "s_ctmmethod";
            this.s_ctmmethod.Size = new System.Drawing.Size(127, 21);
            this.s_ctmmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.s_ctmmethod.TabIndex = 283;
            this.s_ctmmethod.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX227
            // 
            this.labelX227.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX227.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX227.Location = new System.Drawing.Point(7, 399);
            this.labelX227.Name = "labelX227";
            this.labelX227.Size = new System.Drawing.Size(57, 17);
            this.labelX227.TabIndex = 282;
            this.labelX227.Text = "报关方式";
            this.labelX227.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_ctmcontact
            // 
            this.s_ctmcontact.Border.Class = "TextBoxBorder";
            this.s_ctmcontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_ctmcontact.Location = new System.Drawing.Point(281, 377);
            this.s_ctmcontact.Name = "s_ctmcontact";
            this.s_ctmcontact.Size = new System.Drawing.Size(139, 21);
            this.s_ctmcontact.TabIndex = 280;
            this.s_ctmcontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_customs
            // 
            this.s_customs.Border.Class = "TextBoxBorder";
            this.s_customs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_customs.Location = new System.Drawing.Point(68, 377);
            this.s_customs.Name = "s_customs";
            this.s_customs.Size = new System.Drawing.Size(127, 21);
            this.s_customs.TabIndex = 281;
            this.s_customs.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX223
            // 
            this.labelX223.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX223.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX223.Location = new System.Drawing.Point(220, 379);
            this.labelX223.Name = "labelX223";
            this.labelX223.Size = new System.Drawing.Size(57, 19);
            this.labelX223.TabIndex = 279;
            this.labelX223.Text = "联系人";
            this.labelX223.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX224
            // 
            this.labelX224.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX224.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX224.Location = new System.Drawing.Point(6, 379);
            this.labelX224.Name = "labelX224";
            this.labelX224.Size = new System.Drawing.Size(57, 19);
            this.labelX224.TabIndex = 278;
            this.labelX224.Text = "报关行";
            this.labelX224.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX220
            // 
            this.labelX220.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX220.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX220.Location = new System.Drawing.Point(649, 323);
            this.labelX220.Name = "labelX220";
            this.labelX220.Size = new System.Drawing.Size(57, 20);
            this.labelX220.TabIndex = 275;
            this.labelX220.Text = "拖车状态";
            this.labelX220.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX164
            // 
            this.labelX164.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX164.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX164.Location = new System.Drawing.Point(649, 214);
            this.labelX164.Name = "labelX164";
            this.labelX164.Size = new System.Drawing.Size(57, 19);
            this.labelX164.TabIndex = 273;
            this.labelX164.Text = "订舱状态";
            this.labelX164.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_loadfax
            // 
            this.s_loadfax.Border.Class = "TextBoxBorder";
            this.s_loadfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadfax.Location = new System.Drawing.Point(710, 303);
            this.s_loadfax.Name = "s_loadfax";
            this.s_loadfax.Size = new System.Drawing.Size(136, 21);
            this.s_loadfax.TabIndex = 253;
            this.s_loadfax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_ctmdetail
            // 
            this.s_ctmdetail.Border.Class = "TextBoxBorder";
            this.s_ctmdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_ctmdetail.Location = new System.Drawing.Point(493, 398);
            this.s_ctmdetail.Name = "s_ctmdetail";
            this.s_ctmdetail.Size = new System.Drawing.Size(353, 21);
            this.s_ctmdetail.TabIndex = 252;
            this.s_ctmdetail.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_ctmfax
            // 
            this.s_ctmfax.Border.Class = "TextBoxBorder";
            this.s_ctmfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_ctmfax.Location = new System.Drawing.Point(710, 378);
            this.s_ctmfax.Name = "s_ctmfax";
            this.s_ctmfax.Size = new System.Drawing.Size(136, 21);
            this.s_ctmfax.TabIndex = 251;
            this.s_ctmfax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_carfax
            // 
            this.s_carfax.Border.Class = "TextBoxBorder";
            this.s_carfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_carfax.Location = new System.Drawing.Point(710, 283);
            this.s_carfax.Name = "s_carfax";
            this.s_carfax.Size = new System.Drawing.Size(136, 21);
            this.s_carfax.TabIndex = 249;
            this.s_carfax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX229
            // 
            this.labelX229.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX229.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX229.Location = new System.Drawing.Point(433, 400);
            this.labelX229.Name = "labelX229";
            this.labelX229.Size = new System.Drawing.Size(57, 19);
            this.labelX229.TabIndex = 247;
            this.labelX229.Text = "报关备注";
            this.labelX229.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_bookfax
            // 
            this.s_bookfax.Border.Class = "TextBoxBorder";
            this.s_bookfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_bookfax.Location = new System.Drawing.Point(710, 193);
            this.s_bookfax.Name = "s_bookfax";
            this.s_bookfax.Size = new System.Drawing.Size(136, 21);
            this.s_bookfax.TabIndex = 250;
            this.s_bookfax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX226
            // 
            this.labelX226.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX226.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX226.Location = new System.Drawing.Point(650, 379);
            this.labelX226.Name = "labelX226";
            this.labelX226.Size = new System.Drawing.Size(57, 19);
            this.labelX226.TabIndex = 244;
            this.labelX226.Text = "传真";
            this.labelX226.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX183
            // 
            this.labelX183.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX183.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX183.Location = new System.Drawing.Point(650, 305);
            this.labelX183.Name = "labelX183";
            this.labelX183.Size = new System.Drawing.Size(57, 19);
            this.labelX183.TabIndex = 246;
            this.labelX183.Text = "传真";
            this.labelX183.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX179
            // 
            this.labelX179.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX179.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX179.Location = new System.Drawing.Point(650, 285);
            this.labelX179.Name = "labelX179";
            this.labelX179.Size = new System.Drawing.Size(57, 19);
            this.labelX179.TabIndex = 248;
            this.labelX179.Text = "传真";
            this.labelX179.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX150
            // 
            this.labelX150.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX150.Location = new System.Drawing.Point(650, 195);
            this.labelX150.Name = "labelX150";
            this.labelX150.Size = new System.Drawing.Size(57, 19);
            this.labelX150.TabIndex = 245;
            this.labelX150.Text = "传真";
            this.labelX150.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX169
            // 
            this.labelX169.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX169.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX169.Location = new System.Drawing.Point(650, 234);
            this.labelX169.Name = "labelX169";
            this.labelX169.Size = new System.Drawing.Size(57, 20);
            this.labelX169.TabIndex = 238;
            this.labelX169.Text = "提单要求";
            this.labelX169.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX168
            // 
            this.labelX168.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX168.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX168.Location = new System.Drawing.Point(432, 234);
            this.labelX168.Name = "labelX168";
            this.labelX168.Size = new System.Drawing.Size(57, 20);
            this.labelX168.TabIndex = 237;
            this.labelX168.Text = "截关时间";
            this.labelX168.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX163
            // 
            this.labelX163.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX163.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX163.Location = new System.Drawing.Point(432, 214);
            this.labelX163.Name = "labelX163";
            this.labelX163.Size = new System.Drawing.Size(57, 20);
            this.labelX163.TabIndex = 236;
            this.labelX163.Text = "到港日期";
            this.labelX163.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_ctmtel
            // 
            this.s_ctmtel.Border.Class = "TextBoxBorder";
            this.s_ctmtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_ctmtel.Location = new System.Drawing.Point(493, 378);
            this.s_ctmtel.Name = "s_ctmtel";
            this.s_ctmtel.Size = new System.Drawing.Size(134, 21);
            this.s_ctmtel.TabIndex = 264;
            this.s_ctmtel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_loadtel
            // 
            this.s_loadtel.Border.Class = "TextBoxBorder";
            this.s_loadtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadtel.Location = new System.Drawing.Point(493, 304);
            this.s_loadtel.Name = "s_loadtel";
            this.s_loadtel.Size = new System.Drawing.Size(134, 21);
            this.s_loadtel.TabIndex = 263;
            this.s_loadtel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_cartel
            // 
            this.s_cartel.Border.Class = "TextBoxBorder";
            this.s_cartel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_cartel.Location = new System.Drawing.Point(493, 284);
            this.s_cartel.Name = "s_cartel";
            this.s_cartel.Size = new System.Drawing.Size(134, 21);
            this.s_cartel.TabIndex = 260;
            this.s_cartel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_booktel
            // 
            this.s_booktel.Border.Class = "TextBoxBorder";
            this.s_booktel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_booktel.Location = new System.Drawing.Point(493, 194);
            this.s_booktel.Name = "s_booktel";
            this.s_booktel.Size = new System.Drawing.Size(134, 21);
            this.s_booktel.TabIndex = 261;
            this.s_booktel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX219
            // 
            this.labelX219.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX219.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX219.Location = new System.Drawing.Point(220, 325);
            this.labelX219.Name = "labelX219";
            this.labelX219.Size = new System.Drawing.Size(57, 20);
            this.labelX219.TabIndex = 243;
            this.labelX219.Text = "联系电话";
            this.labelX219.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX225
            // 
            this.labelX225.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX225.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX225.Location = new System.Drawing.Point(432, 378);
            this.labelX225.Name = "labelX225";
            this.labelX225.Size = new System.Drawing.Size(57, 20);
            this.labelX225.TabIndex = 241;
            this.labelX225.Text = "电话";
            this.labelX225.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX182
            // 
            this.labelX182.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX182.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX182.Location = new System.Drawing.Point(432, 304);
            this.labelX182.Name = "labelX182";
            this.labelX182.Size = new System.Drawing.Size(57, 20);
            this.labelX182.TabIndex = 239;
            this.labelX182.Text = "电话";
            this.labelX182.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX178
            // 
            this.labelX178.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX178.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX178.Location = new System.Drawing.Point(432, 284);
            this.labelX178.Name = "labelX178";
            this.labelX178.Size = new System.Drawing.Size(57, 20);
            this.labelX178.TabIndex = 240;
            this.labelX178.Text = "电话";
            this.labelX178.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_voyage
            // 
            this.s_voyage.Border.Class = "TextBoxBorder";
            this.s_voyage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_voyage.Location = new System.Drawing.Point(281, 234);
            this.s_voyage.Name = "s_voyage";
            this.s_voyage.Size = new System.Drawing.Size(139, 21);
            this.s_voyage.TabIndex = 271;
            this.s_voyage.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX151
            // 
            this.labelX151.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX151.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX151.Location = new System.Drawing.Point(432, 194);
            this.labelX151.Name = "labelX151";
            this.labelX151.Size = new System.Drawing.Size(57, 20);
            this.labelX151.TabIndex = 242;
            this.labelX151.Text = "联系电话";
            this.labelX151.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_loadaddrtel
            // 
            this.s_loadaddrtel.Border.Class = "TextBoxBorder";
            this.s_loadaddrtel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadaddrtel.Location = new System.Drawing.Point(281, 324);
            this.s_loadaddrtel.Name = "s_loadaddrtel";
            this.s_loadaddrtel.Size = new System.Drawing.Size(139, 21);
            this.s_loadaddrtel.TabIndex = 272;
            this.s_loadaddrtel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX167
            // 
            this.labelX167.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX167.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX167.Location = new System.Drawing.Point(220, 235);
            this.labelX167.Name = "labelX167";
            this.labelX167.Size = new System.Drawing.Size(57, 19);
            this.labelX167.TabIndex = 235;
            this.labelX167.Text = "航次";
            this.labelX167.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_loadcontact
            // 
            this.s_loadcontact.Border.Class = "TextBoxBorder";
            this.s_loadcontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadcontact.Location = new System.Drawing.Point(281, 304);
            this.s_loadcontact.Name = "s_loadcontact";
            this.s_loadcontact.Size = new System.Drawing.Size(139, 21);
            this.s_loadcontact.TabIndex = 268;
            this.s_loadcontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_leaveport
            // 
            this.s_leaveport.Border.Class = "TextBoxBorder";
            this.s_leaveport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_leaveport.Location = new System.Drawing.Point(281, 214);
            this.s_leaveport.Name = "s_leaveport";
            this.s_leaveport.Size = new System.Drawing.Size(139, 21);
            this.s_leaveport.TabIndex = 269;
            this.s_leaveport.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_carcontact
            // 
            this.s_carcontact.Border.Class = "TextBoxBorder";
            this.s_carcontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_carcontact.Location = new System.Drawing.Point(281, 284);
            this.s_carcontact.Name = "s_carcontact";
            this.s_carcontact.Size = new System.Drawing.Size(139, 21);
            this.s_carcontact.TabIndex = 267;
            this.s_carcontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX185
            // 
            this.labelX185.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX185.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX185.Location = new System.Drawing.Point(432, 326);
            this.labelX185.Name = "labelX185";
            this.labelX185.Size = new System.Drawing.Size(57, 19);
            this.labelX185.TabIndex = 231;
            this.labelX185.Text = "拖车方式";
            this.labelX185.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX157
            // 
            this.labelX157.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX157.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX157.Location = new System.Drawing.Point(220, 215);
            this.labelX157.Name = "labelX157";
            this.labelX157.Size = new System.Drawing.Size(57, 19);
            this.labelX157.TabIndex = 230;
            this.labelX157.Text = "离港时间";
            this.labelX157.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX181
            // 
            this.labelX181.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX181.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX181.Location = new System.Drawing.Point(220, 305);
            this.labelX181.Name = "labelX181";
            this.labelX181.Size = new System.Drawing.Size(57, 19);
            this.labelX181.TabIndex = 232;
            this.labelX181.Text = "联系人";
            this.labelX181.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_bookcontact
            // 
            this.s_bookcontact.Border.Class = "TextBoxBorder";
            this.s_bookcontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_bookcontact.Location = new System.Drawing.Point(281, 194);
            this.s_bookcontact.Name = "s_bookcontact";
            this.s_bookcontact.Size = new System.Drawing.Size(139, 21);
            this.s_bookcontact.TabIndex = 270;
            this.s_bookcontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX177
            // 
            this.labelX177.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX177.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX177.Location = new System.Drawing.Point(220, 285);
            this.labelX177.Name = "labelX177";
            this.labelX177.Size = new System.Drawing.Size(57, 19);
            this.labelX177.TabIndex = 234;
            this.labelX177.Text = "联系人";
            this.labelX177.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_boadname
            // 
            this.s_boadname.Border.Class = "TextBoxBorder";
            this.s_boadname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_boadname.Location = new System.Drawing.Point(68, 234);
            this.s_boadname.Name = "s_boadname";
            this.s_boadname.Size = new System.Drawing.Size(127, 21);
            this.s_boadname.TabIndex = 256;
            this.s_boadname.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX152
            // 
            this.labelX152.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX152.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX152.Location = new System.Drawing.Point(220, 195);
            this.labelX152.Name = "labelX152";
            this.labelX152.Size = new System.Drawing.Size(57, 19);
            this.labelX152.TabIndex = 233;
            this.labelX152.Text = "联系人";
            this.labelX152.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_loadaddr
            // 
            this.s_loadaddr.Border.Class = "TextBoxBorder";
            this.s_loadaddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadaddr.Location = new System.Drawing.Point(68, 324);
            this.s_loadaddr.Name = "s_loadaddr";
            this.s_loadaddr.Size = new System.Drawing.Size(127, 21);
            this.s_loadaddr.TabIndex = 257;
            this.s_loadaddr.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX165
            // 
            this.labelX165.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX165.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX165.Location = new System.Drawing.Point(6, 236);
            this.labelX165.Name = "labelX165";
            this.labelX165.Size = new System.Drawing.Size(57, 19);
            this.labelX165.TabIndex = 226;
            this.labelX165.Text = "船名";
            this.labelX165.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_loadunit
            // 
            this.s_loadunit.Border.Class = "TextBoxBorder";
            this.s_loadunit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadunit.Location = new System.Drawing.Point(68, 304);
            this.s_loadunit.Name = "s_loadunit";
            this.s_loadunit.Size = new System.Drawing.Size(127, 21);
            this.s_loadunit.TabIndex = 255;
            this.s_loadunit.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_bookno
            // 
            this.s_bookno.Border.Class = "TextBoxBorder";
            this.s_bookno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_bookno.Location = new System.Drawing.Point(68, 214);
            this.s_bookno.Name = "s_bookno";
            this.s_bookno.Size = new System.Drawing.Size(127, 21);
            this.s_bookno.TabIndex = 259;
            this.s_bookno.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX184
            // 
            this.labelX184.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX184.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX184.Location = new System.Drawing.Point(6, 326);
            this.labelX184.Name = "labelX184";
            this.labelX184.Size = new System.Drawing.Size(57, 19);
            this.labelX184.TabIndex = 225;
            this.labelX184.Text = "装货地点";
            this.labelX184.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_carname
            // 
            this.s_carname.Border.Class = "TextBoxBorder";
            this.s_carname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_carname.Location = new System.Drawing.Point(68, 284);
            this.s_carname.Name = "s_carname";
            this.s_carname.Size = new System.Drawing.Size(127, 21);
            this.s_carname.TabIndex = 254;
            this.s_carname.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX180
            // 
            this.labelX180.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX180.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX180.Location = new System.Drawing.Point(6, 306);
            this.labelX180.Name = "labelX180";
            this.labelX180.Size = new System.Drawing.Size(57, 19);
            this.labelX180.TabIndex = 224;
            this.labelX180.Text = "装货单位";
            this.labelX180.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX155
            // 
            this.labelX155.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX155.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX155.Location = new System.Drawing.Point(6, 216);
            this.labelX155.Name = "labelX155";
            this.labelX155.Size = new System.Drawing.Size(57, 19);
            this.labelX155.TabIndex = 229;
            this.labelX155.Text = "订舱号";
            this.labelX155.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX172
            // 
            this.labelX172.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX172.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX172.Location = new System.Drawing.Point(6, 286);
            this.labelX172.Name = "labelX172";
            this.labelX172.Size = new System.Drawing.Size(57, 19);
            this.labelX172.TabIndex = 228;
            this.labelX172.Text = "车队名称";
            this.labelX172.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_bookproxy
            // 
            this.s_bookproxy.Border.Class = "TextBoxBorder";
            this.s_bookproxy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_bookproxy.Location = new System.Drawing.Point(68, 194);
            this.s_bookproxy.Name = "s_bookproxy";
            this.s_bookproxy.Size = new System.Drawing.Size(127, 21);
            this.s_bookproxy.TabIndex = 258;
            this.s_bookproxy.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX154
            // 
            this.labelX154.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX154.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX154.Location = new System.Drawing.Point(6, 196);
            this.labelX154.Name = "labelX154";
            this.labelX154.Size = new System.Drawing.Size(57, 19);
            this.labelX154.TabIndex = 227;
            this.labelX154.Text = "订舱代理";
            this.labelX154.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX149
            // 
            this.labelX149.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX149.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX149.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelX149.Location = new System.Drawing.Point(6, 172);
            this.labelX149.Name = "labelX149";
            this.labelX149.Size = new System.Drawing.Size(93, 23);
            this.labelX149.TabIndex = 219;
            this.labelX149.Text = "船公司资料";
            this.labelX149.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX230
            // 
            this.labelX230.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX230.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX230.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelX230.Location = new System.Drawing.Point(7, 422);
            this.labelX230.Name = "labelX230";
            this.labelX230.Size = new System.Drawing.Size(73, 23);
            this.labelX230.TabIndex = 218;
            this.labelX230.Text = "仓储资料";
            this.labelX230.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX222
            // 
            this.labelX222.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX222.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX222.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelX222.Location = new System.Drawing.Point(6, 351);
            this.labelX222.Name = "labelX222";
            this.labelX222.Size = new System.Drawing.Size(73, 23);
            this.labelX222.TabIndex = 217;
            this.labelX222.Text = "报关资料";
            this.labelX222.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX170
            // 
            this.labelX170.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX170.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX170.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelX170.Location = new System.Drawing.Point(8, 260);
            this.labelX170.Name = "labelX170";
            this.labelX170.Size = new System.Drawing.Size(73, 23);
            this.labelX170.TabIndex = 222;
            this.labelX170.Text = "拖车资料";
            this.labelX170.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX122
            // 
            this.labelX122.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX122.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.labelX122.Location = new System.Drawing.Point(8, 105);
            this.labelX122.Name = "labelX122";
            this.labelX122.Size = new System.Drawing.Size(73, 23);
            this.labelX122.TabIndex = 221;
            this.labelX122.Text = "货物资料";
            this.labelX122.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX117
            // 
            this.labelX117.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX117.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX117.Location = new System.Drawing.Point(14, 81);
            this.labelX117.Name = "labelX117";
            this.labelX117.Size = new System.Drawing.Size(47, 23);
            this.labelX117.TabIndex = 220;
            this.labelX117.Text = "业务员";
            this.labelX117.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX113
            // 
            this.labelX113.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX113.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX113.Location = new System.Drawing.Point(5, 61);
            this.labelX113.Name = "labelX113";
            this.labelX113.Size = new System.Drawing.Size(55, 21);
            this.labelX113.TabIndex = 216;
            this.labelX113.Text = "发货人";
            this.labelX113.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(194, 41);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(24, 20);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 215;
            this.buttonX8.Text = ">>";
            this.buttonX8.Click += new System.EventHandler(this.buttonX8_Click);
            // 
            // s_loadport
            // 
            this.s_loadport.Border.Class = "TextBoxBorder";
            this.s_loadport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_loadport.Location = new System.Drawing.Point(281, 146);
            this.s_loadport.Name = "s_loadport";
            this.s_loadport.Size = new System.Drawing.Size(139, 21);
            this.s_loadport.TabIndex = 199;
            this.s_loadport.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_counts
            // 
            this.s_counts.Border.Class = "TextBoxBorder";
            this.s_counts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_counts.Location = new System.Drawing.Point(281, 126);
            this.s_counts.Name = "s_counts";
            this.s_counts.Size = new System.Drawing.Size(139, 21);
            this.s_counts.TabIndex = 198;
            this.s_counts.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_concontact
            // 
            this.s_concontact.Border.Class = "TextBoxBorder";
            this.s_concontact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_concontact.Location = new System.Drawing.Point(281, 62);
            this.s_concontact.Name = "s_concontact";
            this.s_concontact.Size = new System.Drawing.Size(139, 21);
            this.s_concontact.TabIndex = 196;
            this.s_concontact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX147
            // 
            this.labelX147.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX147.Location = new System.Drawing.Point(216, 148);
            this.labelX147.Name = "labelX147";
            this.labelX147.Size = new System.Drawing.Size(59, 18);
            this.labelX147.TabIndex = 188;
            this.labelX147.Text = "装货港";
            this.labelX147.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_contact
            // 
            this.s_contact.Border.Class = "TextBoxBorder";
            this.s_contact.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_contact.Location = new System.Drawing.Point(281, 42);
            this.s_contact.Name = "s_contact";
            this.s_contact.Size = new System.Drawing.Size(139, 21);
            this.s_contact.TabIndex = 197;
            this.s_contact.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX146
            // 
            this.labelX146.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX146.Location = new System.Drawing.Point(426, 148);
            this.labelX146.Name = "labelX146";
            this.labelX146.Size = new System.Drawing.Size(59, 18);
            this.labelX146.TabIndex = 193;
            this.labelX146.Text = "中转港";
            this.labelX146.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX134
            // 
            this.labelX134.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX134.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX134.Location = new System.Drawing.Point(1, 149);
            this.labelX134.Name = "labelX134";
            this.labelX134.Size = new System.Drawing.Size(59, 18);
            this.labelX134.TabIndex = 191;
            this.labelX134.Text = "体积";
            this.labelX134.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX132
            // 
            this.labelX132.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX132.Location = new System.Drawing.Point(426, 128);
            this.labelX132.Name = "labelX132";
            this.labelX132.Size = new System.Drawing.Size(59, 18);
            this.labelX132.TabIndex = 192;
            this.labelX132.Text = "毛重 ";
            this.labelX132.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX121
            // 
            this.labelX121.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX121.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX121.Location = new System.Drawing.Point(426, 84);
            this.labelX121.Name = "labelX121";
            this.labelX121.Size = new System.Drawing.Size(59, 18);
            this.labelX121.TabIndex = 190;
            this.labelX121.Text = "发票要求";
            this.labelX121.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX116
            // 
            this.labelX116.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX116.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX116.Location = new System.Drawing.Point(447, 64);
            this.labelX116.Name = "labelX116";
            this.labelX116.Size = new System.Drawing.Size(38, 18);
            this.labelX116.TabIndex = 194;
            this.labelX116.Text = "电话";
            this.labelX116.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX148
            // 
            this.labelX148.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX148.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX148.Location = new System.Drawing.Point(647, 147);
            this.labelX148.Name = "labelX148";
            this.labelX148.Size = new System.Drawing.Size(58, 23);
            this.labelX148.TabIndex = 180;
            this.labelX148.Text = "目的港";
            this.labelX148.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX221
            // 
            this.labelX221.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX221.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX221.Location = new System.Drawing.Point(858, 282);
            this.labelX221.Name = "labelX221";
            this.labelX221.Size = new System.Drawing.Size(58, 23);
            this.labelX221.TabIndex = 181;
            this.labelX221.Text = "拖车备注";
            this.labelX221.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX142
            // 
            this.labelX142.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX142.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX142.Location = new System.Drawing.Point(858, 124);
            this.labelX142.Name = "labelX142";
            this.labelX142.Size = new System.Drawing.Size(58, 23);
            this.labelX142.TabIndex = 182;
            this.labelX142.Text = "委托备注";
            this.labelX142.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX104
            // 
            this.labelX104.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX104.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX104.Location = new System.Drawing.Point(447, 44);
            this.labelX104.Name = "labelX104";
            this.labelX104.Size = new System.Drawing.Size(38, 18);
            this.labelX104.TabIndex = 189;
            this.labelX104.Text = "电话";
            this.labelX104.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX127
            // 
            this.labelX127.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX127.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX127.Location = new System.Drawing.Point(217, 125);
            this.labelX127.Name = "labelX127";
            this.labelX127.Size = new System.Drawing.Size(58, 23);
            this.labelX127.TabIndex = 179;
            this.labelX127.Text = "件数";
            this.labelX127.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX118
            // 
            this.labelX118.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX118.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX118.Location = new System.Drawing.Point(217, 81);
            this.labelX118.Name = "labelX118";
            this.labelX118.Size = new System.Drawing.Size(58, 23);
            this.labelX118.TabIndex = 176;
            this.labelX118.Text = "接单日期";
            this.labelX118.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX115
            // 
            this.labelX115.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX115.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX115.Location = new System.Drawing.Point(228, 61);
            this.labelX115.Name = "labelX115";
            this.labelX115.Size = new System.Drawing.Size(47, 23);
            this.labelX115.TabIndex = 177;
            this.labelX115.Text = "联系人";
            this.labelX115.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX108
            // 
            this.labelX108.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX108.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX108.Location = new System.Drawing.Point(228, 41);
            this.labelX108.Name = "labelX108";
            this.labelX108.Size = new System.Drawing.Size(47, 23);
            this.labelX108.TabIndex = 178;
            this.labelX108.Text = "联系人";
            this.labelX108.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_volumn
            // 
            this.s_volumn.Border.Class = "TextBoxBorder";
            this.s_volumn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_volumn.Location = new System.Drawing.Point(67, 147);
            this.s_volumn.Name = "s_volumn";
            this.s_volumn.Size = new System.Drawing.Size(127, 21);
            this.s_volumn.TabIndex = 205;
            this.s_volumn.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_confax
            // 
            this.s_confax.Border.Class = "TextBoxBorder";
            this.s_confax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_confax.Location = new System.Drawing.Point(710, 62);
            this.s_confax.Name = "s_confax";
            this.s_confax.Size = new System.Drawing.Size(136, 21);
            this.s_confax.TabIndex = 210;
            this.s_confax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_cardetail
            // 
            this.s_cardetail.Border.Class = "TextBoxBorder";
            this.s_cardetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_cardetail.Location = new System.Drawing.Point(922, 284);
            this.s_cardetail.Multiline = true;
            this.s_cardetail.Name = "s_cardetail";
            this.s_cardetail.Size = new System.Drawing.Size(136, 59);
            this.s_cardetail.TabIndex = 207;
            this.s_cardetail.DoubleClick += new System.EventHandler(this.s_cardetail_DoubleClick);
            this.s_cardetail.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_entrustdetail
            // 
            this.s_entrustdetail.Border.Class = "TextBoxBorder";
            this.s_entrustdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_entrustdetail.Location = new System.Drawing.Point(922, 126);
            this.s_entrustdetail.Multiline = true;
            this.s_entrustdetail.Name = "s_entrustdetail";
            this.s_entrustdetail.Size = new System.Drawing.Size(136, 41);
            this.s_entrustdetail.TabIndex = 208;
            this.s_entrustdetail.DoubleClick += new System.EventHandler(this.s_entrustdetail_DoubleClick);
            this.s_entrustdetail.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_aimport
            // 
            this.s_aimport.Border.Class = "TextBoxBorder";
            this.s_aimport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_aimport.Location = new System.Drawing.Point(710, 145);
            this.s_aimport.Name = "s_aimport";
            this.s_aimport.Size = new System.Drawing.Size(136, 21);
            this.s_aimport.TabIndex = 213;
            this.s_aimport.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_goodsname
            // 
            this.s_goodsname.Border.Class = "TextBoxBorder";
            this.s_goodsname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_goodsname.Location = new System.Drawing.Point(67, 127);
            this.s_goodsname.Name = "s_goodsname";
            this.s_goodsname.Size = new System.Drawing.Size(127, 21);
            this.s_goodsname.TabIndex = 214;
            this.s_goodsname.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_changeport
            // 
            this.s_changeport.Border.Class = "TextBoxBorder";
            this.s_changeport.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_changeport.Location = new System.Drawing.Point(491, 147);
            this.s_changeport.Name = "s_changeport";
            this.s_changeport.Size = new System.Drawing.Size(136, 21);
            this.s_changeport.TabIndex = 211;
            this.s_changeport.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_boxs
            // 
            this.s_boxs.Border.Class = "TextBoxBorder";
            this.s_boxs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_boxs.Location = new System.Drawing.Point(710, 125);
            this.s_boxs.Name = "s_boxs";
            this.s_boxs.Size = new System.Drawing.Size(136, 21);
            this.s_boxs.TabIndex = 212;
            this.s_boxs.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_weight
            // 
            this.s_weight.Border.Class = "TextBoxBorder";
            this.s_weight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_weight.Location = new System.Drawing.Point(491, 127);
            this.s_weight.Name = "s_weight";
            this.s_weight.Size = new System.Drawing.Size(136, 21);
            this.s_weight.TabIndex = 206;
            this.s_weight.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_ticketdemand
            // 
            this.s_ticketdemand.Border.Class = "TextBoxBorder";
            this.s_ticketdemand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_ticketdemand.Location = new System.Drawing.Point(491, 83);
            this.s_ticketdemand.Name = "s_ticketdemand";
            this.s_ticketdemand.Size = new System.Drawing.Size(136, 21);
            this.s_ticketdemand.TabIndex = 203;
            this.s_ticketdemand.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_contel
            // 
            this.s_contel.Border.Class = "TextBoxBorder";
            this.s_contel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_contel.Location = new System.Drawing.Point(491, 63);
            this.s_contel.Name = "s_contel";
            this.s_contel.Size = new System.Drawing.Size(136, 21);
            this.s_contel.TabIndex = 202;
            this.s_contel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // s_fax
            // 
            this.s_fax.Border.Class = "TextBoxBorder";
            this.s_fax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_fax.Location = new System.Drawing.Point(710, 42);
            this.s_fax.Name = "s_fax";
            this.s_fax.Size = new System.Drawing.Size(136, 21);
            this.s_fax.TabIndex = 204;
            this.s_fax.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX114
            // 
            this.labelX114.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX114.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX114.Location = new System.Drawing.Point(658, 65);
            this.labelX114.Name = "labelX114";
            this.labelX114.Size = new System.Drawing.Size(46, 17);
            this.labelX114.TabIndex = 187;
            this.labelX114.Text = "传真";
            this.labelX114.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_tel
            // 
            this.s_tel.Border.Class = "TextBoxBorder";
            this.s_tel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_tel.Location = new System.Drawing.Point(491, 43);
            this.s_tel.Name = "s_tel";
            this.s_tel.Size = new System.Drawing.Size(136, 21);
            this.s_tel.TabIndex = 209;
            this.s_tel.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX109
            // 
            this.labelX109.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX109.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX109.Location = new System.Drawing.Point(658, 45);
            this.labelX109.Name = "labelX109";
            this.labelX109.Size = new System.Drawing.Size(46, 17);
            this.labelX109.TabIndex = 186;
            this.labelX109.Text = "传真";
            this.labelX109.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_consignor
            // 
            this.s_consignor.Border.Class = "TextBoxBorder";
            this.s_consignor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_consignor.Location = new System.Drawing.Point(67, 61);
            this.s_consignor.Name = "s_consignor";
            this.s_consignor.Size = new System.Drawing.Size(127, 21);
            this.s_consignor.TabIndex = 201;
            this.s_consignor.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX138
            // 
            this.labelX138.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX138.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX138.Location = new System.Drawing.Point(642, 127);
            this.labelX138.Name = "labelX138";
            this.labelX138.Size = new System.Drawing.Size(66, 16);
            this.labelX138.TabIndex = 185;
            this.labelX138.Text = "箱型/箱量";
            this.labelX138.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // s_entrust
            // 
            this.s_entrust.Border.Class = "TextBoxBorder";
            this.s_entrust.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_entrust.Location = new System.Drawing.Point(67, 41);
            this.s_entrust.Name = "s_entrust";
            this.s_entrust.Size = new System.Drawing.Size(127, 21);
            this.s_entrust.TabIndex = 200;
            this.s_entrust.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX123
            // 
            this.labelX123.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX123.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX123.Location = new System.Drawing.Point(6, 130);
            this.labelX123.Name = "labelX123";
            this.labelX123.Size = new System.Drawing.Size(56, 17);
            this.labelX123.TabIndex = 184;
            this.labelX123.Text = "货物名称";
            this.labelX123.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX110
            // 
            this.labelX110.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX110.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX110.Location = new System.Drawing.Point(5, 44);
            this.labelX110.Name = "labelX110";
            this.labelX110.Size = new System.Drawing.Size(56, 17);
            this.labelX110.TabIndex = 183;
            this.labelX110.Text = "委托单位";
            this.labelX110.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(194, 10);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(24, 20);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 175;
            this.buttonX7.Text = ">>";
            // 
            // s_serialnumber
            // 
            this.s_serialnumber.Border.Class = "TextBoxBorder";
            this.s_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.s_serialnumber.Location = new System.Drawing.Point(67, 10);
            this.s_serialnumber.Name = "s_serialnumber";
            this.s_serialnumber.Size = new System.Drawing.Size(127, 21);
            this.s_serialnumber.TabIndex = 174;
            this.s_serialnumber.Leave += new System.EventHandler(this.s_entrust_Leave);
            // 
            // labelX103
            // 
            this.labelX103.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX103.Location = new System.Drawing.Point(11, 13);
            this.labelX103.Name = "labelX103";
            this.labelX103.Size = new System.Drawing.Size(51, 16);
            this.labelX103.TabIndex = 173;
            this.labelX103.Text = "流水号";
            this.labelX103.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnor
            // 
            this.btnor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnor.Location = new System.Drawing.Point(194, 62);
            this.btnor.Name = "btnor";
            this.btnor.Size = new System.Drawing.Size(24, 20);
            this.btnor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnor.TabIndex = 311;
            this.btnor.Text = ">>";
            this.btnor.Click += new System.EventHandler(this.btnor_Click);
            // 
            // btnbook
            // 
            this.btnbook.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnbook.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnbook.Location = new System.Drawing.Point(195, 195);
            this.btnbook.Name = "btnbook";
            this.btnbook.Size = new System.Drawing.Size(24, 20);
            this.btnbook.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnbook.TabIndex = 312;
            this.btnbook.Text = ">>";
            this.btnbook.Click += new System.EventHandler(this.btnbook_Click);
            // 
            // btncar
            // 
            this.btncar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncar.Location = new System.Drawing.Point(195, 284);
            this.btncar.Name = "btncar";
            this.btncar.Size = new System.Drawing.Size(24, 20);
            this.btncar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncar.TabIndex = 313;
            this.btncar.Text = ">>";
            this.btncar.Click += new System.EventHandler(this.btncar_Click);
            // 
            // btnload
            // 
            this.btnload.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnload.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnload.Location = new System.Drawing.Point(195, 305);
            this.btnload.Name = "btnload";
            this.btnload.Size = new System.Drawing.Size(24, 20);
            this.btnload.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnload.TabIndex = 314;
            this.btnload.Text = ">>";
            this.btnload.Click += new System.EventHandler(this.btnload_Click);
            // 
            // btnctm
            // 
            this.btnctm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnctm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnctm.Location = new System.Drawing.Point(195, 377);
            this.btnctm.Name = "btnctm";
            this.btnctm.Size = new System.Drawing.Size(24, 20);
            this.btnctm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnctm.TabIndex = 315;
            this.btnctm.Text = ">>";
            this.btnctm.Click += new System.EventHandler(this.btnctm_Click);
            // 
            // OceansendFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1261, 572);
            this.Controls.Add(this.panel16);
            this.DoubleBuffered = true;
            this.Name = "OceansendFrm";
            this.Text = "海运货物派送";
            this.Load += new System.EventHandler(this.OceansendFrm_Load);
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.s_wareoutdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_wareindate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_offtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_arriveport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s_getorderdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase9)).EndInit();
            this.panel17.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
