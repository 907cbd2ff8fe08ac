using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using DevComponents.DotNetBar;
using org.in2bits.MyXls;
using DevComponents.DotNetBar.Controls;

namespace cn.tordelix.sky
{
    public partial class AirtranOperFrm : FormBase
    {
        #region 方法
        /// <summary>
        /// Call only after these controls are created; this configures them but never creates them.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // predictloadtime
            // 
            this.predictloadtime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.predictloadtime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.predictloadtime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.predictloadtime.MonthCalendar.TodayButtonVisible = true;
            this.predictloadtime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.predictloadtime.Name = "predictloadtime";
            this.predictloadtime.Size = new System.Drawing.Size(145, 21);
            this.predictloadtime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.predictloadtime.TabIndex = 239;
            // 
            // operater
            // 
            this.operater.DisplayMember = "Text";
            this.operater.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.operater.FormattingEnabled = true;
            this.operater.ItemHeight = 15;
            this.operater.Location = new System.Drawing.Point(277, 3);
            this.operater.Name = "operater";
            this.operater.Size = new System.Drawing.Size(127, 21);
            this.operater.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.operater.TabIndex = 238;
            // 
            // business
            // 
            this.business.DisplayMember = "Text";
            this.business.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.business.FormattingEnabled = true;
            this.business.ItemHeight = 15;
            this.business.Location = new System.Drawing.Point(277, 43);
            this.business.Name = "business";
            this.business.Size = new System.Drawing.Size(127, 21);
            this.business.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.business.TabIndex = 238;
            this.business.SelectedIndexChanged += new System.EventHandler(this.business_SelectedIndexChanged);
            // 
            // entrust_serialnumber
            // 
            this.entrust_serialnumber.Border.Class = "TextBoxBorder";
            this.entrust_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrust_serialnumber.Location = new System.Drawing.Point(67, 3);
            this.entrust_serialnumber.Name = "entrust_serialnumber";
            this.entrust_serialnumber.PreventEnterBeep = true;
            this.entrust_serialnumber.Size = new System.Drawing.Size(127, 21);
            this.entrust_serialnumber.TabIndex = 237;
            this.entrust_serialnumber.TextChanged += new System.EventHandler(this.entrust_serialnumber_TextChanged);
            // 
            // securecurrency
            // 
            this.securecurrency.DisplayMember = "Text";
            this.securecurrency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.securecurrency.FormattingEnabled = true;
            this.securecurrency.ItemHeight = 15;
            this.securecurrency.Location = new System.Drawing.Point(349, 167);
            this.securecurrency.Name = "securecurrency";
            this.securecurrency.Size = new System.Drawing.Size(55, 21);
            this.securecurrency.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.securecurrency.TabIndex = 225;
            // 
            // bagtype
            // 
            this.bagtype.DisplayMember = "Text";
            this.bagtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.bagtype.FormattingEnabled = true;
            this.bagtype.ItemHeight = 15;
            this.bagtype.Location = new System.Drawing.Point(349, 67);
            this.bagtype.Name = "bagtype";
            this.bagtype.Size = new System.Drawing.Size(55, 21);
            this.bagtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bagtype.TabIndex = 224;
            this.bagtype.Leave += new System.EventHandler(this.bagtype_Leave);
            // 
            // termshipment
            // 
            this.termshipment.DisplayMember = "Text";
            this.termshipment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.termshipment.FormattingEnabled = true;
            this.termshipment.ItemHeight = 15;
            this.termshipment.Location = new System.Drawing.Point(705, 127);
            this.termshipment.Name = "termshipment";
            this.termshipment.Size = new System.Drawing.Size(110, 21);
            this.termshipment.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.termshipment.TabIndex = 227;
            // 
            // declaremethod
            // 
            this.declaremethod.DisplayMember = "Text";
            this.declaremethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.declaremethod.FormattingEnabled = true;
            this.declaremethod.ItemHeight = 15;
            this.declaremethod.Location = new System.Drawing.Point(705, 107);
            this.declaremethod.Name = "declaremethod";
            this.declaremethod.Size = new System.Drawing.Size(110, 21);
            this.declaremethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.declaremethod.TabIndex = 226;
            // 
            // custservice
            // 
            this.custservice.DisplayMember = "Text";
            this.custservice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.custservice.FormattingEnabled = true;
            this.custservice.ItemHeight = 15;
            this.custservice.Location = new System.Drawing.Point(467, 148);
            this.custservice.Name = "custservice";
            this.custservice.Size = new System.Drawing.Size(169, 21);
            this.custservice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.custservice.TabIndex = 223;
            // 
            // files
            // 
            this.files.DisplayMember = "Text";
            this.files.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.files.FormattingEnabled = true;
            this.files.ItemHeight = 15;
            this.files.Location = new System.Drawing.Point(467, 128);
            this.files.Name = "files";
            this.files.Size = new System.Drawing.Size(169, 21);
            this.files.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.files.TabIndex = 220;
            // 
            // termtrade
            // 
            this.termtrade.DisplayMember = "Text";
            this.termtrade.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.termtrade.FormattingEnabled = true;
            this.termtrade.ItemHeight = 15;
            this.termtrade.Location = new System.Drawing.Point(467, 108);
            this.termtrade.Name = "termtrade";
            this.termtrade.Size = new System.Drawing.Size(169, 21);
            this.termtrade.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.termtrade.TabIndex = 219;
            // 
            // tranmethod
            // 
            this.tranmethod.DisplayMember = "Text";
            this.tranmethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tranmethod.FormattingEnabled = true;
            this.tranmethod.ItemHeight = 15;
            this.tranmethod.Location = new System.Drawing.Point(467, 88);
            this.tranmethod.Name = "tranmethod";
            this.tranmethod.Size = new System.Drawing.Size(169, 21);
            this.tranmethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tranmethod.TabIndex = 222;
            // 
            // paymethod
            // 
            this.paymethod.DisplayMember = "Text";
            this.paymethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.paymethod.FormattingEnabled = true;
            this.paymethod.ItemHeight = 15;
            this.paymethod.Location = new System.Drawing.Point(467, 68);
            this.paymethod.Name = "paymethod";
            this.paymethod.Size = new System.Drawing.Size(169, 21);
            this.paymethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.paymethod.TabIndex = 221;
            // 
            // businesstype
            // 
            this.businesstype.DisplayMember = "Text";
            this.businesstype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.businesstype.FormattingEnabled = true;
            this.businesstype.ItemHeight = 15;
            this.businesstype.Location = new System.Drawing.Point(705, 87);
            this.businesstype.Name = "businesstype";
            this.businesstype.Size = new System.Drawing.Size(110, 21);
            this.businesstype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.businesstype.TabIndex = 234;
            // 
            // trantype
            // 
            this.trantype.DisplayMember = "Text";
            this.trantype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.trantype.FormattingEnabled = true;
            this.trantype.ItemHeight = 15;
            this.trantype.Location = new System.Drawing.Point(705, 67);
            this.trantype.Name = "trantype";
            this.trantype.Size = new System.Drawing.Size(110, 21);
            this.trantype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.trantype.TabIndex = 233;
            // 
            // destination
            // 
            this.destination.DisplayMember = "Text";
            this.destination.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destination.FormattingEnabled = true;
            this.destination.ItemHeight = 15;
            this.destination.Location = new System.Drawing.Point(705, 207);
            this.destination.Name = "destination";
            this.destination.Size = new System.Drawing.Size(110, 21);
            this.destination.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destination.TabIndex = 236;
            // 
            // destinationport
            // 
            this.destinationport.DisplayMember = "Text";
            this.destinationport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.destinationport.FormattingEnabled = true;
            this.destinationport.ItemHeight = 15;
            this.destinationport.Location = new System.Drawing.Point(705, 187);
            this.destinationport.Name = "destinationport";
            this.destinationport.Size = new System.Drawing.Size(110, 21);
            this.destinationport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.destinationport.TabIndex = 235;
            // 
            // transhipmentport
            // 
            this.transhipmentport.DisplayMember = "Text";
            this.transhipmentport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.transhipmentport.FormattingEnabled = true;
            this.transhipmentport.ItemHeight = 15;
            this.transhipmentport.Location = new System.Drawing.Point(705, 167);
            this.transhipmentport.Name = "transhipmentport";
            this.transhipmentport.Size = new System.Drawing.Size(110, 21);
            this.transhipmentport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.transhipmentport.TabIndex = 232;
            // 
            // loadingport
            // 
            this.loadingport.DisplayMember = "Text";
            this.loadingport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadingport.FormattingEnabled = true;
            this.loadingport.ItemHeight = 15;
            this.loadingport.Location = new System.Drawing.Point(705, 147);
            this.loadingport.Name = "loadingport";
            this.loadingport.Size = new System.Drawing.Size(110, 21);
            this.loadingport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadingport.TabIndex = 229;
            // 
            // entrusttype
            // 
            this.entrusttype.DisplayMember = "Text";
            this.entrusttype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.entrusttype.FormattingEnabled = true;
            this.entrusttype.ItemHeight = 15;
            this.entrusttype.Location = new System.Drawing.Point(672, 42);
            this.entrusttype.Name = "entrusttype";
            this.entrusttype.Size = new System.Drawing.Size(77, 21);
            this.entrusttype.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.entrusttype.TabIndex = 228;
            // 
            // dept
            // 
            this.dept.DisplayMember = "Text";
            this.dept.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dept.FormattingEnabled = true;
            this.dept.ItemHeight = 15;
            this.dept.Location = new System.Drawing.Point(467, 43);
            this.dept.Name = "dept";
            this.dept.Size = new System.Drawing.Size(80, 21);
            this.dept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dept.TabIndex = 231;
            // 
            // operstatus
            // 
            this.operstatus.DisplayMember = "Text";
            this.operstatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.operstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.operstatus.FormattingEnabled = true;
            this.operstatus.ItemHeight = 15;
            this.operstatus.Location = new System.Drawing.Point(672, 3);
            this.operstatus.Name = "operstatus";
            this.operstatus.Size = new System.Drawing.Size(77, 21);
            this.operstatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.operstatus.TabIndex = 230;
            this.operstatus.SelectedIndexChanged += new System.EventHandler(this.operstatus_SelectedIndexChanged);
            // 
            // btnenboxdel
            // 
            this.btnenboxdel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnenboxdel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnenboxdel.Location = new System.Drawing.Point(83, 364);
            this.btnenboxdel.Name = "btnenboxdel";
            this.btnenboxdel.Size = new System.Drawing.Size(75, 23);
            this.btnenboxdel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnenboxdel.TabIndex = 217;
            this.btnenboxdel.Text = "项目删除";
            this.btnenboxdel.Click += new System.EventHandler(this.btnenboxdel_Click);
            // 
            // btnenboxadd
            // 
            this.btnenboxadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnenboxadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnenboxadd.Location = new System.Drawing.Point(4, 364);
            this.btnenboxadd.Name = "btnenboxadd";
            this.btnenboxadd.Size = new System.Drawing.Size(75, 23);
            this.btnenboxadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnenboxadd.TabIndex = 218;
            this.btnenboxadd.Text = "项目增加";
            this.btnenboxadd.Click += new System.EventHandler(this.btnenboxadd_Click);
            // 
            // currency
            // 
            this.currency.DisplayMember = "Text";
            this.currency.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.currency.FormattingEnabled = true;
            this.currency.ItemHeight = 15;
            this.currency.Location = new System.Drawing.Point(705, 267);
            this.currency.Name = "currency";
            this.currency.Size = new System.Drawing.Size(73, 21);
            this.currency.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.currency.TabIndex = 216;
            // 
            // a_detail
            // 
            this.a_detail.Border.Class = "TextBoxBorder";
            this.a_detail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_detail.Location = new System.Drawing.Point(865, 2);
            this.a_detail.MaxLength = 8000;
            this.a_detail.Multiline = true;
            this.a_detail.Name = "a_detail";
            this.a_detail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.a_detail.Size = new System.Drawing.Size(145, 174);
            this.a_detail.TabIndex = 213;
            this.a_detail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            // 
            // shippingmark
            // 
            this.shippingmark.Border.Class = "TextBoxBorder";
            this.shippingmark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shippingmark.Location = new System.Drawing.Point(411, 307);
            this.shippingmark.MaxLength = 8000;
            this.shippingmark.Multiline = true;
            this.shippingmark.Name = "shippingmark";
            this.shippingmark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.shippingmark.Size = new System.Drawing.Size(225, 56);
            this.shippingmark.TabIndex = 212;
            this.shippingmark.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            // 
            // proenglishname
            // 
            this.proenglishname.Border.Class = "TextBoxBorder";
            this.proenglishname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proenglishname.Location = new System.Drawing.Point(202, 307);
            this.proenglishname.MaxLength = 8000;
            this.proenglishname.Multiline = true;
            this.proenglishname.Name = "proenglishname";
            this.proenglishname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.proenglishname.Size = new System.Drawing.Size(203, 56);
            this.proenglishname.TabIndex = 215;
            this.proenglishname.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            // 
            // proname
            // 
            this.proname.Border.Class = "TextBoxBorder";
            this.proname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.proname.Location = new System.Drawing.Point(411, 229);
            this.proname.MaxLength = 8000;
            this.proname.Multiline = true;
            this.proname.Name = "proname";
            this.proname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.proname.Size = new System.Drawing.Size(225, 60);
            this.proname.TabIndex = 214;
            this.proname.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.labelX33);
            this.panel2.Controls.Add(this.rdoothercc);
            this.panel2.Controls.Add(this.rdootherpp);
            this.panel2.Location = new System.Drawing.Point(645, 328);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(203, 22);
            this.panel2.TabIndex = 211;
            // 
            // labelX33
            // 
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(2, 2);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(109, 18);
            this.labelX33.TabIndex = 120;
            this.labelX33.Text = "其它费用结算方式";
            // 
            // rdoothercc
            // 
            this.rdoothercc.AutoSize = true;
            this.rdoothercc.BackColor = System.Drawing.Color.Transparent;
            this.rdoothercc.Location = new System.Drawing.Point(155, 3);
            this.rdoothercc.Name = "rdoothercc";
            this.rdoothercc.Size = new System.Drawing.Size(35, 16);
            this.rdoothercc.TabIndex = 119;
            this.rdoothercc.Text = "CC";
            this.rdoothercc.UseVisualStyleBackColor = false;
            // 
            // rdootherpp
            // 
            this.rdootherpp.AutoSize = true;
            this.rdootherpp.BackColor = System.Drawing.Color.Transparent;
            this.rdootherpp.Checked = true;
            this.rdootherpp.Location = new System.Drawing.Point(112, 3);
            this.rdootherpp.Name = "rdootherpp";
            this.rdootherpp.Size = new System.Drawing.Size(35, 16);
            this.rdootherpp.TabIndex = 119;
            this.rdootherpp.TabStop = true;
            this.rdootherpp.Text = "PP";
            this.rdootherpp.UseVisualStyleBackColor = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.rdoaircc);
            this.panel5.Controls.Add(this.rdoairpp);
            this.panel5.Controls.Add(this.labelX27);
            this.panel5.Location = new System.Drawing.Point(645, 307);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(203, 22);
            this.panel5.TabIndex = 210;
            // 
            // rdoaircc
            // 
            this.rdoaircc.AutoSize = true;
            this.rdoaircc.BackColor = System.Drawing.Color.Transparent;
            this.rdoaircc.Location = new System.Drawing.Point(154, 3);
            this.rdoaircc.Name = "rdoaircc";
            this.rdoaircc.Size = new System.Drawing.Size(35, 16);
            this.rdoaircc.TabIndex = 119;
            this.rdoaircc.Text = "CC";
            this.rdoaircc.UseVisualStyleBackColor = false;
            // 
            // rdoairpp
            // 
            this.rdoairpp.AutoSize = true;
            this.rdoairpp.BackColor = System.Drawing.Color.Transparent;
            this.rdoairpp.Checked = true;
            this.rdoairpp.Location = new System.Drawing.Point(112, 3);
            this.rdoairpp.Name = "rdoairpp";
            this.rdoairpp.Size = new System.Drawing.Size(35, 16);
            this.rdoairpp.TabIndex = 119;
            this.rdoairpp.TabStop = true;
            this.rdoairpp.Text = "PP";
            this.rdoairpp.UseVisualStyleBackColor = false;
            // 
            // labelX27
            // 
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(0, 3);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(113, 18);
            this.labelX27.TabIndex = 118;
            this.labelX27.Text = "空运费用结算方式";
            // 
            // invoicemoney
            // 
            this.invoicemoney.Border.Class = "TextBoxBorder";
            this.invoicemoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.invoicemoney.Location = new System.Drawing.Point(705, 247);
            this.invoicemoney.Name = "invoicemoney";
            this.invoicemoney.Size = new System.Drawing.Size(100, 21);
            this.invoicemoney.TabIndex = 208;
            // 
            // labelX201
            // 
            this.labelX201.BackColor = System.Drawing.Color.Transparent;
            this.labelX201.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX201.Location = new System.Drawing.Point(644, 251);
            this.labelX201.Name = "labelX201";
            this.labelX201.Size = new System.Drawing.Size(57, 18);
            this.labelX201.TabIndex = 206;
            this.labelX201.Text = "发票金额";
            this.labelX201.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // invoiceno
            // 
            this.invoiceno.Border.Class = "TextBoxBorder";
            this.invoiceno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.invoiceno.Location = new System.Drawing.Point(705, 227);
            this.invoiceno.Name = "invoiceno";
            this.invoiceno.Size = new System.Drawing.Size(142, 21);
            this.invoiceno.TabIndex = 209;
            // 
            // a_isinvoice
            // 
            this.a_isinvoice.AutoSize = true;
            this.a_isinvoice.BackColor = System.Drawing.Color.Transparent;
            this.a_isinvoice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_isinvoice.Location = new System.Drawing.Point(640, 228);
            this.a_isinvoice.Name = "a_isinvoice";
            this.a_isinvoice.Size = new System.Drawing.Size(64, 18);
            this.a_isinvoice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.a_isinvoice.TabIndex = 205;
            this.a_isinvoice.Text = "发票号";
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(658, 208);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(43, 17);
            this.labelX22.TabIndex = 203;
            this.labelX22.Text = "目的地";
            // 
            // labelX16
            // 
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(658, 167);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(43, 21);
            this.labelX16.TabIndex = 204;
            this.labelX16.Text = "中转港";
            // 
            // isams
            // 
            this.isams.AutoSize = true;
            this.isams.BackColor = System.Drawing.Color.Transparent;
            this.isams.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isams.Location = new System.Drawing.Point(815, 133);
            this.isams.Name = "isams";
            this.isams.Size = new System.Drawing.Size(45, 16);
            this.isams.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isams.TabIndex = 199;
            this.isams.Text = "AMS";
            // 
            // issend
            // 
            this.issend.AutoSize = true;
            this.issend.BackColor = System.Drawing.Color.Transparent;
            this.issend.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.issend.Location = new System.Drawing.Point(815, 114);
            this.issend.Name = "issend";
            this.issend.Size = new System.Drawing.Size(51, 18);
            this.issend.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.issend.TabIndex = 198;
            this.issend.Text = "派送";
            // 
            // isdelivery
            // 
            this.isdelivery.AutoSize = true;
            this.isdelivery.BackColor = System.Drawing.Color.Transparent;
            this.isdelivery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isdelivery.Location = new System.Drawing.Point(815, 93);
            this.isdelivery.Name = "isdelivery";
            this.isdelivery.Size = new System.Drawing.Size(51, 18);
            this.isdelivery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isdelivery.TabIndex = 200;
            this.isdelivery.Text = "接货";
            // 
            // isbulk
            // 
            this.isbulk.AutoSize = true;
            this.isbulk.BackColor = System.Drawing.Color.Transparent;
            this.isbulk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isbulk.Location = new System.Drawing.Point(815, 75);
            this.isbulk.Name = "isbulk";
            this.isbulk.Size = new System.Drawing.Size(51, 18);
            this.isbulk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isbulk.TabIndex = 202;
            this.isbulk.Text = "散货";
            // 
            // labelX178
            // 
            this.labelX178.BackColor = System.Drawing.Color.Transparent;
            this.labelX178.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX178.Location = new System.Drawing.Point(817, 0);
            this.labelX178.Name = "labelX178";
            this.labelX178.Size = new System.Drawing.Size(42, 20);
            this.labelX178.TabIndex = 196;
            this.labelX178.Text = "备注";
            this.labelX178.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // iszipin
            // 
            this.iszipin.BackColor = System.Drawing.Color.Transparent;
            this.iszipin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iszipin.Location = new System.Drawing.Point(553, 46);
            this.iszipin.Name = "iszipin";
            this.iszipin.Size = new System.Drawing.Size(53, 18);
            this.iszipin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.iszipin.TabIndex = 201;
            this.iszipin.Text = "自拼";
            // 
            // labelX97
            // 
            this.labelX97.BackColor = System.Drawing.Color.Transparent;
            this.labelX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX97.Location = new System.Drawing.Point(411, 289);
            this.labelX97.Name = "labelX97";
            this.labelX97.Size = new System.Drawing.Size(56, 20);
            this.labelX97.TabIndex = 197;
            this.labelX97.Text = "标记唛头";
            this.labelX97.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // bagcount
            // 
            this.bagcount.Border.Class = "TextBoxBorder";
            this.bagcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bagcount.Location = new System.Drawing.Point(288, 67);
            this.bagcount.Name = "bagcount";
            this.bagcount.Size = new System.Drawing.Size(62, 21);
            this.bagcount.TabIndex = 194;
            this.bagcount.Text = "0";
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(197, 166);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(87, 22);
            this.labelX39.TabIndex = 190;
            this.labelX39.Text = "运输保险价值";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX41
            // 
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(216, 127);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(68, 22);
            this.labelX41.TabIndex = 189;
            this.labelX41.Text = "毛重KGs";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX38
            // 
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(204, 147);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(80, 22);
            this.labelX38.TabIndex = 191;
            this.labelX38.Text = "计费重量KGs";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX28
            // 
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(206, 107);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(78, 22);
            this.labelX28.TabIndex = 193;
            this.labelX28.Text = "体积重量KGs";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX30
            // 
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(216, 87);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 22);
            this.labelX30.TabIndex = 192;
            this.labelX30.Text = "体积CBM";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // transecurevalue
            // 
            this.transecurevalue.Border.Class = "TextBoxBorder";
            this.transecurevalue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.transecurevalue.Location = new System.Drawing.Point(288, 167);
            this.transecurevalue.Name = "transecurevalue";
            this.transecurevalue.Size = new System.Drawing.Size(62, 21);
            this.transecurevalue.TabIndex = 188;
            this.transecurevalue.Text = "0.00";
            // 
            // roughweight
            // 
            this.roughweight.Border.Class = "TextBoxBorder";
            this.roughweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.roughweight.Location = new System.Drawing.Point(288, 127);
            this.roughweight.Name = "roughweight";
            this.roughweight.Size = new System.Drawing.Size(116, 21);
            this.roughweight.TabIndex = 187;
            this.roughweight.Text = "0.00";
            this.roughweight.TextChanged += new System.EventHandler(this.roughweight_TextChanged);
            // 
            // chargeweight
            // 
            this.chargeweight.Border.Class = "TextBoxBorder";
            this.chargeweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chargeweight.Location = new System.Drawing.Point(288, 147);
            this.chargeweight.Name = "chargeweight";
            this.chargeweight.Size = new System.Drawing.Size(116, 21);
            this.chargeweight.TabIndex = 184;
            this.chargeweight.Text = "0.00";
            // 
            // volumeweight
            // 
            this.volumeweight.Border.Class = "TextBoxBorder";
            this.volumeweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.volumeweight.Location = new System.Drawing.Point(288, 107);
            this.volumeweight.Name = "volumeweight";
            this.volumeweight.ReadOnly = true;
            this.volumeweight.Size = new System.Drawing.Size(116, 21);
            this.volumeweight.TabIndex = 185;
            this.volumeweight.Text = "0.00";
            // 
            // volume
            // 
            this.volume.Border.Class = "TextBoxBorder";
            this.volume.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.volume.Location = new System.Drawing.Point(288, 87);
            this.volume.Name = "volume";
            this.volume.Size = new System.Drawing.Size(116, 21);
            this.volume.TabIndex = 186;
            this.volume.Text = "0.00";
            this.volume.TextChanged += new System.EventHandler(this.volume_TextChanged);
            // 
            // labelX29
            // 
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(227, 69);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(57, 21);
            this.labelX29.TabIndex = 183;
            this.labelX29.Text = "包装件数";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(633, 73);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(66, 14);
            this.labelX10.TabIndex = 180;
            this.labelX10.Text = "运输类型";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(643, 91);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 14);
            this.labelX9.TabIndex = 179;
            this.labelX9.Text = "业务类型";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(614, 24);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(54, 23);
            this.labelX4.TabIndex = 182;
            this.labelX4.Text = "联系人";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX24
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(605, 44);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(63, 20);
            this.labelX24.TabIndex = 181;
            this.labelX24.Text = "委托类型";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX23
            // 
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(433, 44);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(30, 23);
            this.labelX23.TabIndex = 178;
            this.labelX23.Text = "部门";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX11
            // 
            this.buttonX11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX11.Location = new System.Drawing.Point(202, 190);
            this.buttonX11.Name = "buttonX11";
            this.buttonX11.Size = new System.Drawing.Size(66, 20);
            this.buttonX11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX11.TabIndex = 174;
            this.buttonX11.Text = "目的港代理";
            // 
            // buttonX9
            // 
            this.buttonX9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX9.Location = new System.Drawing.Point(3, 269);
            this.buttonX9.Name = "buttonX9";
            this.buttonX9.Size = new System.Drawing.Size(46, 20);
            this.buttonX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX9.TabIndex = 175;
            this.buttonX9.Text = "通知人";
            // 
            // buttonX8
            // 
            this.buttonX8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX8.Location = new System.Drawing.Point(3, 166);
            this.buttonX8.Name = "buttonX8";
            this.buttonX8.Size = new System.Drawing.Size(46, 20);
            this.buttonX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX8.TabIndex = 177;
            this.buttonX8.Text = "收货人";
            // 
            // buttonX7
            // 
            this.buttonX7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX7.Location = new System.Drawing.Point(3, 67);
            this.buttonX7.Name = "buttonX7";
            this.buttonX7.Size = new System.Drawing.Size(46, 20);
            this.buttonX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX7.TabIndex = 176;
            this.buttonX7.Text = "发货人";
            // 
            // btnconsignor
            // 
            this.btnconsignor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnconsignor.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnconsignor.Location = new System.Drawing.Point(173, 67);
            this.btnconsignor.Name = "btnconsignor";
            this.btnconsignor.Size = new System.Drawing.Size(23, 21);
            this.btnconsignor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnconsignor.TabIndex = 172;
            this.btnconsignor.Text = ">>";
            this.btnconsignor.Click += new System.EventHandler(this.btnconsignor_Click);
            // 
            // btnproxy
            // 
            this.btnproxy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnproxy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnproxy.Location = new System.Drawing.Point(382, 189);
            this.btnproxy.Name = "btnproxy";
            this.btnproxy.Size = new System.Drawing.Size(23, 21);
            this.btnproxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnproxy.TabIndex = 168;
            this.btnproxy.Text = ">>";
            this.btnproxy.Click += new System.EventHandler(this.btnproxy_Click);
            // 
            // btnnotify
            // 
            this.btnnotify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnnotify.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnnotify.Location = new System.Drawing.Point(172, 268);
            this.btnnotify.Name = "btnnotify";
            this.btnnotify.Size = new System.Drawing.Size(23, 21);
            this.btnnotify.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnnotify.TabIndex = 167;
            this.btnnotify.Text = ">>";
            this.btnnotify.Click += new System.EventHandler(this.btnnotify_Click);
            // 
            // btnconsignee
            // 
            this.btnconsignee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnconsignee.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnconsignee.Location = new System.Drawing.Point(172, 165);
            this.btnconsignee.Name = "btnconsignee";
            this.btnconsignee.Size = new System.Drawing.Size(23, 21);
            this.btnconsignee.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnconsignee.TabIndex = 169;
            this.btnconsignee.Text = ">>";
            this.btnconsignee.Click += new System.EventHandler(this.btnconsignee_Click);
            // 
            // btnserialsnumber
            // 
            this.btnserialsnumber.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnserialsnumber.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnserialsnumber.Location = new System.Drawing.Point(194, 3);
            this.btnserialsnumber.Name = "btnserialsnumber";
            this.btnserialsnumber.Size = new System.Drawing.Size(24, 20);
            this.btnserialsnumber.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnserialsnumber.TabIndex = 171;
            this.btnserialsnumber.Text = ">>";
            this.btnserialsnumber.Click += new System.EventHandler(this.btnserialsnumber_Click);
            // 
            // btnentrust
            // 
            this.btnentrust.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnentrust.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnentrust.Location = new System.Drawing.Point(194, 23);
            this.btnentrust.Name = "btnentrust";
            this.btnentrust.Size = new System.Drawing.Size(24, 20);
            this.btnentrust.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnentrust.TabIndex = 170;
            this.btnentrust.Text = ">>";
            this.btnentrust.Click += new System.EventHandler(this.btnentrust_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(622, 3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(46, 23);
            this.labelX8.TabIndex = 146;
            this.labelX8.Text = "状态";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // entrustfax
            // 
            this.entrustfax.Border.Class = "TextBoxBorder";
            this.entrustfax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrustfax.Location = new System.Drawing.Point(467, 23);
            this.entrustfax.Name = "entrustfax";
            this.entrustfax.Size = new System.Drawing.Size(139, 21);
            this.entrustfax.TabIndex = 155;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(409, 23);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(54, 23);
            this.labelX21.TabIndex = 145;
            this.labelX21.Text = "传真";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(406, 3);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(57, 19);
            this.labelX7.TabIndex = 149;
            this.labelX7.Text = "操作日期";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // entrusttel
            // 
            this.entrusttel.Border.Class = "TextBoxBorder";
            this.entrusttel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.entrusttel.Location = new System.Drawing.Point(277, 23);
            this.entrusttel.Name = "entrusttel";
            this.entrusttel.Size = new System.Drawing.Size(127, 21);
            this.entrusttel.TabIndex = 164;
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(224, 43);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(47, 23);
            this.labelX20.TabIndex = 148;
            this.labelX20.Text = "业务员";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX15
            // 
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(406, 168);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 20);
            this.labelX15.TabIndex = 135;
            this.labelX15.Text = "预计装货时间";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(668, 269);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(31, 18);
            this.labelX40.TabIndex = 138;
            this.labelX40.Text = "币种";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(224, 23);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(47, 23);
        }

        #endregion
    }
}
