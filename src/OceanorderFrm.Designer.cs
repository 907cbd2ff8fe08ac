namespace cn.tordelix.sky
{
    partial class OceanorderFrm
    {
        private void InitializeComponent()
        {

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fronttran = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.askordertype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btndelorder = new DevComponents.DotNetBar.ButtonX();
            this.btnunion = new DevComponents.DotNetBar.ButtonX();
            this.buttonX40 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX39 = new DevComponents.DotNetBar.ButtonX();
            this.btnothcopy = new DevComponents.DotNetBar.ButtonX();
            this.btncopyorder = new DevComponents.DotNetBar.ButtonX();
            this.btnaddorder = new DevComponents.DotNetBar.ButtonX();
            this.receiveaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX128 = new DevComponents.DotNetBar.LabelX();
            this.labelX125 = new DevComponents.DotNetBar.LabelX();
            this.btnorder = new DevComponents.DotNetBar.ButtonX();
            this.labelX107 = new DevComponents.DotNetBar.LabelX();
            this.askordernumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX106 = new DevComponents.DotNetBar.LabelX();
            this.a_serialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX105 = new DevComponents.DotNetBar.LabelX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.a_boatname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_total = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX131 = new DevComponents.DotNetBar.LabelX();
            this.issuedate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.a_notifymandetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_goodsdetail = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.a_consigneedetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX98 = new DevComponents.DotNetBar.LabelX();
            this.a_bsno = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX126 = new DevComponents.DotNetBar.LabelX();
            this.a_packtype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnsingle = new DevComponents.DotNetBar.ButtonX();
            this.leaveorderstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.a_distportproxydetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.askorderstate = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.askorderdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_shippingmark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_voyage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btna_consinor = new DevComponents.DotNetBar.ButtonX();
            this.goodsenglishname = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btna_notify = new DevComponents.DotNetBar.ButtonX();
            this.singletype = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.a_boxdetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btna_consignee = new DevComponents.DotNetBar.ButtonX();
            this.a_paymethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.a_consignordetail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_consignor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX141 = new DevComponents.DotNetBar.LabelX();
            this.a_notifyman = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.a_consignee = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX34 = new DevComponents.DotNetBar.ButtonX();
            this.a_destination = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.a_notice = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX140 = new DevComponents.DotNetBar.LabelX();
            this.a_destinateport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX101 = new DevComponents.DotNetBar.LabelX();
            this.loadterm = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX100 = new DevComponents.DotNetBar.LabelX();
            this.isaddmatirial = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX99 = new DevComponents.DotNetBar.LabelX();
            this.a_changeport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX145 = new DevComponents.DotNetBar.LabelX();
            this.a_pages = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_loadport = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX86 = new DevComponents.DotNetBar.LabelX();
            this.labelX112 = new DevComponents.DotNetBar.LabelX();
            this.labelX120 = new DevComponents.DotNetBar.LabelX();
            this.issueaddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX130 = new DevComponents.DotNetBar.LabelX();
            this.mblnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX133 = new DevComponents.DotNetBar.LabelX();
            this.labelX124 = new DevComponents.DotNetBar.LabelX();
            this.labelX144 = new DevComponents.DotNetBar.LabelX();
            this.labelX136 = new DevComponents.DotNetBar.LabelX();
            this.labelX135 = new DevComponents.DotNetBar.LabelX();
            this.labelX143 = new DevComponents.DotNetBar.LabelX();
            this.labelX137 = new DevComponents.DotNetBar.LabelX();
            this.labelX139 = new DevComponents.DotNetBar.LabelX();
            this.a_packcount = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.a_roughweight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX35 = new DevComponents.DotNetBar.ButtonX();
            this.btna_proxy = new DevComponents.DotNetBar.ButtonX();
            this.a_volumn = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tranpayaddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX111 = new DevComponents.DotNetBar.LabelX();
            this.labelX119 = new DevComponents.DotNetBar.LabelX();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.a_distportproxy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX129 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.labelX102 = new DevComponents.DotNetBar.LabelX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.dgvBase3 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issuedate)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).BeginInit();
            this.SuspendLayout();
            // 
            // fronttran
            // 
            this.fronttran.DisplayMember = "Text";
            this.fronttran.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fronttran.FormattingEnabled = true;
            this.fronttran.ItemHeight = 15;
            this.fronttran.Location = new System.Drawing.Point(680, 1);
            this.fronttran.Name = "fronttran";
            this.fronttran.Size = new System.Drawing.Size(124, 21);
            this.fronttran.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fronttran.TabIndex = 175;
            this.fronttran.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // askordertype
            // 
            this.askordertype.DisplayMember = "Text";
            this.askordertype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.askordertype.FormattingEnabled = true;
            this.askordertype.ItemHeight = 15;
            this.askordertype.Location = new System.Drawing.Point(484, 2);
            this.askordertype.Name = "askordertype";
            this.askordertype.Size = new System.Drawing.Size(127, 21);
            this.askordertype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.askordertype.TabIndex = 171;
            this.askordertype.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // btndelorder
            // 
            this.btndelorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btndelorder.Location = new System.Drawing.Point(80, 5);
            this.btndelorder.Name = "btndelorder";
            this.btndelorder.Size = new System.Drawing.Size(58, 20);
            this.btndelorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btndelorder.TabIndex = 148;
            this.btndelorder.Text = "删除提单";
            this.btndelorder.Click += new System.EventHandler(this.btndelorder_Click);
            // 
            // btnunion
            // 
            this.btnunion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnunion.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnunion.Location = new System.Drawing.Point(496, 5);
            this.btnunion.Name = "btnunion";
            this.btnunion.Size = new System.Drawing.Size(58, 20);
            this.btnunion.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnunion.TabIndex = 151;
            this.btnunion.Text = "提单并单";
            this.btnunion.Click += new System.EventHandler(this.btnunion_Click);
            // 
            // buttonX40
            // 
            this.buttonX40.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX40.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX40.Location = new System.Drawing.Point(418, 5);
            this.buttonX40.Name = "buttonX40";
            this.buttonX40.Size = new System.Drawing.Size(72, 20);
            this.buttonX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX40.TabIndex = 155;
            this.buttonX40.Text = "HBL To MBL";
            this.buttonX40.Click += new System.EventHandler(this.buttonX40_Click);
            // 
            // buttonX39
            // 
            this.buttonX39.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX39.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX39.Location = new System.Drawing.Point(328, 5);
            this.buttonX39.Name = "buttonX39";
            this.buttonX39.Size = new System.Drawing.Size(84, 20);
            this.buttonX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX39.TabIndex = 156;
            this.buttonX39.Text = "取委托资料";
            this.buttonX39.Click += new System.EventHandler(this.buttonX39_Click);
            // 
            // btnothcopy
            // 
            this.btnothcopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnothcopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnothcopy.Location = new System.Drawing.Point(231, 5);
            this.btnothcopy.Name = "btnothcopy";
            this.btnothcopy.Size = new System.Drawing.Size(91, 20);
            this.btnothcopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnothcopy.TabIndex = 154;
            this.btnothcopy.Text = "非本单提单复制";
            this.btnothcopy.Click += new System.EventHandler(this.btnothcopy_Click);
            // 
            // btncopyorder
            // 
            this.btncopyorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncopyorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncopyorder.Location = new System.Drawing.Point(144, 5);
            this.btncopyorder.Name = "btncopyorder";
            this.btncopyorder.Size = new System.Drawing.Size(81, 20);
            this.btncopyorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btncopyorder.TabIndex = 152;
            this.btncopyorder.Text = "复制成新提单";
            this.btncopyorder.Click += new System.EventHandler(this.btncopyorder_Click);
            // 
            // btnaddorder
            // 
            this.btnaddorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnaddorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnaddorder.Location = new System.Drawing.Point(14, 5);
            this.btnaddorder.Name = "btnaddorder";
            this.btnaddorder.Size = new System.Drawing.Size(58, 20);
            this.btnaddorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnaddorder.TabIndex = 153;
            this.btnaddorder.Text = "新增提单";
            this.btnaddorder.Click += new System.EventHandler(this.btnaddorder_Click);
            // 
            // receiveaddress
            // 
            // 
            // 
            // 
            this.receiveaddress.Border.Class = "TextBoxBorder";
            this.receiveaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.receiveaddress.Location = new System.Drawing.Point(878, 1);
            this.receiveaddress.Name = "receiveaddress";
            this.receiveaddress.Size = new System.Drawing.Size(137, 21);
            this.receiveaddress.TabIndex = 130;
            this.receiveaddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.receiveaddress.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX128
            // 
            // 
            // 
            // 
            this.labelX128.BackColor = System.Drawing.Color.Transparent;
            this.labelX128.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX128.Location = new System.Drawing.Point(813, 3);
            this.labelX128.Name = "labelX128";
            this.labelX128.Size = new System.Drawing.Size(60, 16);
            this.labelX128.TabIndex = 119;
            this.labelX128.Text = "收货地址";
            this.labelX128.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX125
            // 
            // 
            // 
            // 
            this.labelX125.BackColor = System.Drawing.Color.Transparent;
            this.labelX125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX125.Location = new System.Drawing.Point(621, 3);
            this.labelX125.Name = "labelX125";
            this.labelX125.Size = new System.Drawing.Size(57, 19);
            this.labelX125.TabIndex = 120;
            this.labelX125.Text = "前段运输";
            this.labelX125.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnorder
            // 
            this.btnorder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnorder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnorder.Location = new System.Drawing.Point(393, 3);
            this.btnorder.Name = "btnorder";
            this.btnorder.Size = new System.Drawing.Size(24, 20);
            this.btnorder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnorder.TabIndex = 102;
            this.btnorder.Text = ">>";
            this.btnorder.Click += new System.EventHandler(this.btnorder_Click);
            // 
            // labelX107
            // 
            // 
            // 
            // 
            this.labelX107.BackColor = System.Drawing.Color.Transparent;
            this.labelX107.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX107.Location = new System.Drawing.Point(423, 2);
            this.labelX107.Name = "labelX107";
            this.labelX107.Size = new System.Drawing.Size(58, 20);
            this.labelX107.TabIndex = 87;
            this.labelX107.Text = "提单类型";
            this.labelX107.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // askordernumber
            // 
            // 
            // 
            // 
            this.askordernumber.Border.Class = "TextBoxBorder";
            this.askordernumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.askordernumber.Location = new System.Drawing.Point(279, 2);
            this.askordernumber.Name = "askordernumber";
            this.askordernumber.Size = new System.Drawing.Size(114, 21);
            this.askordernumber.TabIndex = 93;
            this.askordernumber.Leave += new System.EventHandler(this.askordernumber_Leave);
            this.askordernumber.TextChanged += new System.EventHandler(this.askordernumber_TextChanged);
            // 
            // labelX106
            // 
            // 
            // 
            // 
            this.labelX106.BackColor = System.Drawing.Color.Transparent;
            this.labelX106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX106.Location = new System.Drawing.Point(217, 3);
            this.labelX106.Name = "labelX106";
            this.labelX106.Size = new System.Drawing.Size(57, 19);
            this.labelX106.TabIndex = 88;
            this.labelX106.Text = "提单号";
            this.labelX106.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_serialnumber
            // 
            // 
            // 
            // 
            this.a_serialnumber.Border.Class = "TextBoxBorder";
            this.a_serialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_serialnumber.Location = new System.Drawing.Point(61, 1);
            this.a_serialnumber.Name = "a_serialnumber";
            this.a_serialnumber.ReadOnly = true;
            this.a_serialnumber.Size = new System.Drawing.Size(114, 21);
            this.a_serialnumber.TabIndex = 94;
            // 
            // labelX105
            // 
            // 
            // 
            // 
            this.labelX105.BackColor = System.Drawing.Color.Transparent;
            this.labelX105.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX105.Location = new System.Drawing.Point(5, 3);
            this.labelX105.Name = "labelX105";
            this.labelX105.Size = new System.Drawing.Size(51, 16);
            this.labelX105.TabIndex = 90;
            this.labelX105.Text = "流水号";
            this.labelX105.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.receiveaddress);
            this.panel2.Controls.Add(this.labelX128);
            this.panel2.Controls.Add(this.askordertype);
            this.panel2.Controls.Add(this.fronttran);
            this.panel2.Controls.Add(this.labelX125);
            this.panel2.Controls.Add(this.labelX107);
            this.panel2.Controls.Add(this.askordernumber);
            this.panel2.Controls.Add(this.labelX106);
            this.panel2.Controls.Add(this.btnorder);
            this.panel2.Controls.Add(this.a_serialnumber);
            this.panel2.Controls.Add(this.labelX105);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1261, 23);
            this.panel2.TabIndex = 184;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.a_boatname);
            this.panel1.Controls.Add(this.a_total);
            this.panel1.Controls.Add(this.labelX131);
            this.panel1.Controls.Add(this.issuedate);
            this.panel1.Controls.Add(this.a_notifymandetail);
            this.panel1.Controls.Add(this.a_goodsdetail);
            this.panel1.Controls.Add(this.a_consigneedetail);
            this.panel1.Controls.Add(this.labelX98);
            this.panel1.Controls.Add(this.a_bsno);
            this.panel1.Controls.Add(this.labelX126);
            this.panel1.Controls.Add(this.a_packtype);
            this.panel1.Controls.Add(this.btnsingle);
            this.panel1.Controls.Add(this.leaveorderstate);
            this.panel1.Controls.Add(this.a_distportproxydetail);
            this.panel1.Controls.Add(this.askorderstate);
            this.panel1.Controls.Add(this.askorderdetail);
            this.panel1.Controls.Add(this.a_shippingmark);
            this.panel1.Controls.Add(this.a_voyage);
            this.panel1.Controls.Add(this.btna_consinor);
            this.panel1.Controls.Add(this.goodsenglishname);
            this.panel1.Controls.Add(this.btna_notify);
            this.panel1.Controls.Add(this.singletype);
            this.panel1.Controls.Add(this.a_boxdetail);
            this.panel1.Controls.Add(this.btna_consignee);
            this.panel1.Controls.Add(this.a_paymethod);
            this.panel1.Controls.Add(this.a_consignordetail);
            this.panel1.Controls.Add(this.a_consignor);
            this.panel1.Controls.Add(this.labelX141);
            this.panel1.Controls.Add(this.a_notifyman);
            this.panel1.Controls.Add(this.labelX11);
            this.panel1.Controls.Add(this.a_consignee);
            this.panel1.Controls.Add(this.buttonX34);
            this.panel1.Controls.Add(this.a_destination);
            this.panel1.Controls.Add(this.a_notice);
            this.panel1.Controls.Add(this.labelX140);
            this.panel1.Controls.Add(this.a_destinateport);
            this.panel1.Controls.Add(this.labelX101);
            this.panel1.Controls.Add(this.loadterm);
            this.panel1.Controls.Add(this.labelX100);
            this.panel1.Controls.Add(this.isaddmatirial);
            this.panel1.Controls.Add(this.labelX99);
            this.panel1.Controls.Add(this.a_changeport);
            this.panel1.Controls.Add(this.labelX145);
            this.panel1.Controls.Add(this.a_pages);
            this.panel1.Controls.Add(this.a_loadport);
            this.panel1.Controls.Add(this.labelX86);
            this.panel1.Controls.Add(this.labelX112);
            this.panel1.Controls.Add(this.labelX120);
            this.panel1.Controls.Add(this.issueaddr);
            this.panel1.Controls.Add(this.labelX130);
            this.panel1.Controls.Add(this.mblnumber);
            this.panel1.Controls.Add(this.labelX133);
            this.panel1.Controls.Add(this.labelX124);
            this.panel1.Controls.Add(this.labelX144);
            this.panel1.Controls.Add(this.labelX136);
            this.panel1.Controls.Add(this.labelX135);
            this.panel1.Controls.Add(this.labelX143);
            this.panel1.Controls.Add(this.labelX137);
            this.panel1.Controls.Add(this.labelX139);
            this.panel1.Controls.Add(this.a_packcount);
            this.panel1.Controls.Add(this.a_roughweight);
            this.panel1.Controls.Add(this.buttonX35);
            this.panel1.Controls.Add(this.btna_proxy);
            this.panel1.Controls.Add(this.a_volumn);
            this.panel1.Controls.Add(this.tranpayaddress);
            this.panel1.Controls.Add(this.labelX111);
            this.panel1.Controls.Add(this.labelX119);
            this.panel1.Controls.Add(this.labelX71);
            this.panel1.Controls.Add(this.labelX85);
            this.panel1.Controls.Add(this.a_distportproxy);
            this.panel1.Controls.Add(this.labelX129);
            this.panel1.Controls.Add(this.labelX48);
            this.panel1.Controls.Add(this.labelX67);
            this.panel1.Controls.Add(this.labelX102);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1261, 260);
            this.panel1.TabIndex = 185;
            // 
            // a_boatname
            // 
            // 
            // 
            // 
            this.a_boatname.Border.Class = "TextBoxBorder";
            this.a_boatname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_boatname.Location = new System.Drawing.Point(878, 163);
            this.a_boatname.Name = "a_boatname";
            this.a_boatname.Size = new System.Drawing.Size(114, 21);
            this.a_boatname.TabIndex = 136;
            this.a_boatname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_boatname.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_total
            // 
            // 
            // 
            // 
            this.a_total.Border.Class = "TextBoxBorder";
            this.a_total.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_total.Location = new System.Drawing.Point(74, 237);
            this.a_total.Name = "a_total";
            this.a_total.PreventEnterBeep = true;
            this.a_total.Size = new System.Drawing.Size(341, 21);
            this.a_total.TabIndex = 182;
            this.a_total.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_total.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX131
            // 
            // 
            // 
            // 
            this.labelX131.BackColor = System.Drawing.Color.Transparent;
            this.labelX131.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX131.Location = new System.Drawing.Point(832, 166);
            this.labelX131.Name = "labelX131";
            this.labelX131.Size = new System.Drawing.Size(41, 15);
            this.labelX131.TabIndex = 117;
            this.labelX131.Text = "船名";
            this.labelX131.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // issuedate
            // 
            // 
            // 
            // 
            this.issuedate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.issuedate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.issuedate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.issuedate.ButtonDropDown.Visible = true;
            this.issuedate.CustomFormat = "yyyy-MM-dd";
            this.issuedate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.issuedate.IsPopupCalendarOpen = false;
            this.issuedate.Location = new System.Drawing.Point(680, 0);
            // 
            // 
            // 
            this.issuedate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.issuedate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.issuedate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.issuedate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.issuedate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.issuedate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.issuedate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.issuedate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.issuedate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.issuedate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.issuedate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.issuedate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.issuedate.MonthCalendar.TodayButtonVisible = true;
            this.issuedate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.issuedate.Name = "issuedate";
            this.issuedate.Size = new System.Drawing.Size(124, 21);
            this.issuedate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.issuedate.TabIndex = 180;
            this.issuedate.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_notifymandetail
            // 
            // 
            // 
            // 
            this.a_notifymandetail.Border.Class = "TextBoxBorder";
            this.a_notifymandetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_notifymandetail.Location = new System.Drawing.Point(6, 128);
            this.a_notifymandetail.MaxLength = 8000;
            this.a_notifymandetail.Multiline = true;
            this.a_notifymandetail.Name = "a_notifymandetail";
            this.a_notifymandetail.Size = new System.Drawing.Size(193, 33);
            this.a_notifymandetail.TabIndex = 158;
            this.a_notifymandetail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.a_notifymandetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_notifymandetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_goodsdetail
            // 
            this.a_goodsdetail.DisplayMember = "Text";
            this.a_goodsdetail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_goodsdetail.FormattingEnabled = true;
            this.a_goodsdetail.ItemHeight = 15;
            this.a_goodsdetail.Location = new System.Drawing.Point(503, 237);
            this.a_goodsdetail.Name = "a_goodsdetail";
            this.a_goodsdetail.Size = new System.Drawing.Size(384, 21);
            this.a_goodsdetail.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_goodsdetail.TabIndex = 181;
            this.a_goodsdetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_goodsdetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_consigneedetail
            // 
            // 
            // 
            // 
            this.a_consigneedetail.Border.Class = "TextBoxBorder";
            this.a_consigneedetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_consigneedetail.Location = new System.Drawing.Point(205, 21);
            this.a_consigneedetail.MaxLength = 8000;
            this.a_consigneedetail.Multiline = true;
            this.a_consigneedetail.Name = "a_consigneedetail";
            this.a_consigneedetail.Size = new System.Drawing.Size(212, 87);
            this.a_consigneedetail.TabIndex = 157;
            this.a_consigneedetail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.a_consigneedetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_consigneedetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX98
            // 
            // 
            // 
            // 
            this.labelX98.BackColor = System.Drawing.Color.Transparent;
            this.labelX98.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX98.Location = new System.Drawing.Point(831, 187);
            this.labelX98.Name = "labelX98";
            this.labelX98.Size = new System.Drawing.Size(41, 15);
            this.labelX98.TabIndex = 118;
            this.labelX98.Text = "航次";
            this.labelX98.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_bsno
            // 
            // 
            // 
            // 
            this.a_bsno.Border.Class = "TextBoxBorder";
            this.a_bsno.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_bsno.Location = new System.Drawing.Point(6, 183);
            this.a_bsno.MaxLength = 8000;
            this.a_bsno.Multiline = true;
            this.a_bsno.Name = "a_bsno";
            this.a_bsno.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.a_bsno.Size = new System.Drawing.Size(409, 55);
            this.a_bsno.TabIndex = 163;
            this.a_bsno.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX126
            // 
            // 
            // 
            // 
            this.labelX126.BackColor = System.Drawing.Color.Transparent;
            this.labelX126.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX126.Location = new System.Drawing.Point(816, 3);
            this.labelX126.Name = "labelX126";
            this.labelX126.Size = new System.Drawing.Size(57, 19);
            this.labelX126.TabIndex = 123;
            this.labelX126.Text = "装运条款";
            this.labelX126.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_packtype
            // 
            this.a_packtype.DisplayMember = "Text";
            this.a_packtype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_packtype.FormattingEnabled = true;
            this.a_packtype.ItemHeight = 15;
            this.a_packtype.Location = new System.Drawing.Point(680, 80);
            this.a_packtype.Name = "a_packtype";
            this.a_packtype.Size = new System.Drawing.Size(124, 21);
            this.a_packtype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_packtype.TabIndex = 178;
            this.a_packtype.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // btnsingle
            // 
            this.btnsingle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsingle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsingle.Location = new System.Drawing.Point(104, 163);
            this.btnsingle.Name = "btnsingle";
            this.btnsingle.Size = new System.Drawing.Size(71, 20);
            this.btnsingle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnsingle.TabIndex = 150;
            this.btnsingle.Text = "提单分单";
            this.btnsingle.Click += new System.EventHandler(this.btnsingle_Click);
            // 
            // leaveorderstate
            // 
            this.leaveorderstate.DisplayMember = "Text";
            this.leaveorderstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.leaveorderstate.FormattingEnabled = true;
            this.leaveorderstate.ItemHeight = 15;
            this.leaveorderstate.Location = new System.Drawing.Point(878, 121);
            this.leaveorderstate.Name = "leaveorderstate";
            this.leaveorderstate.Size = new System.Drawing.Size(114, 21);
            this.leaveorderstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.leaveorderstate.TabIndex = 174;
            this.leaveorderstate.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_distportproxydetail
            // 
            // 
            // 
            // 
            this.a_distportproxydetail.Border.Class = "TextBoxBorder";
            this.a_distportproxydetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_distportproxydetail.Location = new System.Drawing.Point(205, 128);
            this.a_distportproxydetail.MaxLength = 8000;
            this.a_distportproxydetail.Multiline = true;
            this.a_distportproxydetail.Name = "a_distportproxydetail";
            this.a_distportproxydetail.Size = new System.Drawing.Size(210, 32);
            this.a_distportproxydetail.TabIndex = 160;
            this.a_distportproxydetail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.a_distportproxydetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_distportproxydetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // askorderstate
            // 
            this.askorderstate.DisplayMember = "Text";
            this.askorderstate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.askorderstate.FormattingEnabled = true;
            this.askorderstate.ItemHeight = 15;
            this.askorderstate.Location = new System.Drawing.Point(878, 101);
            this.askorderstate.Name = "askorderstate";
            this.askorderstate.Size = new System.Drawing.Size(114, 21);
            this.askorderstate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.askorderstate.TabIndex = 173;
            this.askorderstate.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // askorderdetail
            // 
            // 
            // 
            // 
            this.askorderdetail.Border.Class = "TextBoxBorder";
            this.askorderdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.askorderdetail.Location = new System.Drawing.Point(423, 20);
            this.askorderdetail.MaxLength = 8000;
            this.askorderdetail.Multiline = true;
            this.askorderdetail.Name = "askorderdetail";
            this.askorderdetail.Size = new System.Drawing.Size(188, 60);
            this.askorderdetail.TabIndex = 159;
            this.askorderdetail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.askorderdetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_shippingmark
            // 
            // 
            // 
            // 
            this.a_shippingmark.Border.Class = "TextBoxBorder";
            this.a_shippingmark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_shippingmark.Location = new System.Drawing.Point(616, 183);
            this.a_shippingmark.MaxLength = 8000;
            this.a_shippingmark.Multiline = true;
            this.a_shippingmark.Name = "a_shippingmark";
            this.a_shippingmark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.a_shippingmark.Size = new System.Drawing.Size(182, 55);
            this.a_shippingmark.TabIndex = 161;
            this.a_shippingmark.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.a_shippingmark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_shippingmark.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_voyage
            // 
            // 
            // 
            // 
            this.a_voyage.Border.Class = "TextBoxBorder";
            this.a_voyage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_voyage.Location = new System.Drawing.Point(878, 183);
            this.a_voyage.Name = "a_voyage";
            this.a_voyage.PreventEnterBeep = true;
            this.a_voyage.Size = new System.Drawing.Size(114, 21);
            this.a_voyage.TabIndex = 179;
            this.a_voyage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_voyage.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // btna_consinor
            // 
            this.btna_consinor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btna_consinor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btna_consinor.Location = new System.Drawing.Point(175, 2);
            this.btna_consinor.Name = "btna_consinor";
            this.btna_consinor.Size = new System.Drawing.Size(24, 20);
            this.btna_consinor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btna_consinor.TabIndex = 101;
            this.btna_consinor.Text = ">>";
            this.btna_consinor.Click += new System.EventHandler(this.btna_consinor_Click);
            // 
            // goodsenglishname
            // 
            // 
            // 
            // 
            this.goodsenglishname.Border.Class = "TextBoxBorder";
            this.goodsenglishname.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.goodsenglishname.Location = new System.Drawing.Point(423, 183);
            this.goodsenglishname.MaxLength = 8000;
            this.goodsenglishname.Multiline = true;
            this.goodsenglishname.Name = "goodsenglishname";
            this.goodsenglishname.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.goodsenglishname.Size = new System.Drawing.Size(189, 55);
            this.goodsenglishname.TabIndex = 162;
            this.goodsenglishname.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.goodsenglishname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.goodsenglishname.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // btna_notify
            // 
            this.btna_notify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btna_notify.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btna_notify.Location = new System.Drawing.Point(175, 108);
            this.btna_notify.Name = "btna_notify";
            this.btna_notify.Size = new System.Drawing.Size(24, 20);
            this.btna_notify.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btna_notify.TabIndex = 104;
            this.btna_notify.Text = ">>";
            this.btna_notify.Click += new System.EventHandler(this.btna_notify_Click);
            // 
            // singletype
            // 
            this.singletype.DisplayMember = "Text";
            this.singletype.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.singletype.FormattingEnabled = true;
            this.singletype.ItemHeight = 15;
            this.singletype.Location = new System.Drawing.Point(878, 81);
            this.singletype.Name = "singletype";
            this.singletype.Size = new System.Drawing.Size(114, 21);
            this.singletype.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.singletype.TabIndex = 172;
            this.singletype.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_boxdetail
            // 
            // 
            // 
            // 
            this.a_boxdetail.Border.Class = "TextBoxBorder";
            this.a_boxdetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_boxdetail.Location = new System.Drawing.Point(241, 161);
            this.a_boxdetail.Name = "a_boxdetail";
            this.a_boxdetail.Size = new System.Drawing.Size(174, 21);
            this.a_boxdetail.TabIndex = 140;
            this.a_boxdetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_boxdetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // btna_consignee
            // 
            this.btna_consignee.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btna_consignee.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btna_consignee.Location = new System.Drawing.Point(393, 2);
            this.btna_consignee.Name = "btna_consignee";
            this.btna_consignee.Size = new System.Drawing.Size(24, 20);
            this.btna_consignee.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btna_consignee.TabIndex = 103;
            this.btna_consignee.Text = ">>";
            this.btna_consignee.Click += new System.EventHandler(this.btna_consignee_Click);
            // 
            // a_paymethod
            // 
            this.a_paymethod.DisplayMember = "Text";
            this.a_paymethod.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_paymethod.FormattingEnabled = true;
            this.a_paymethod.ItemHeight = 15;
            this.a_paymethod.Location = new System.Drawing.Point(878, 61);
            this.a_paymethod.Name = "a_paymethod";
            this.a_paymethod.Size = new System.Drawing.Size(114, 21);
            this.a_paymethod.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_paymethod.TabIndex = 176;
            this.a_paymethod.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_consignordetail
            // 
            // 
            // 
            // 
            this.a_consignordetail.Border.Class = "TextBoxBorder";
            this.a_consignordetail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_consignordetail.Location = new System.Drawing.Point(6, 21);
            this.a_consignordetail.MaxLength = 8000;
            this.a_consignordetail.Multiline = true;
            this.a_consignordetail.Name = "a_consignordetail";
            this.a_consignordetail.Size = new System.Drawing.Size(193, 87);
            this.a_consignordetail.TabIndex = 96;
            this.a_consignordetail.DoubleClick += new System.EventHandler(this.a_consignordetail_DoubleClick);
            this.a_consignordetail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_consignordetail.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_consignor
            // 
            // 
            // 
            // 
            this.a_consignor.Border.Class = "TextBoxBorder";
            this.a_consignor.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_consignor.Location = new System.Drawing.Point(61, 1);
            this.a_consignor.Name = "a_consignor";
            this.a_consignor.Size = new System.Drawing.Size(114, 21);
            this.a_consignor.TabIndex = 97;
            this.a_consignor.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX141
            // 
            // 
            // 
            // 
            this.labelX141.BackColor = System.Drawing.Color.Transparent;
            this.labelX141.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX141.Location = new System.Drawing.Point(202, 162);
            this.labelX141.Name = "labelX141";
            this.labelX141.Size = new System.Drawing.Size(33, 19);
            this.labelX141.TabIndex = 139;
            this.labelX141.Text = "箱量";
            this.labelX141.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_notifyman
            // 
            // 
            // 
            // 
            this.a_notifyman.Border.Class = "TextBoxBorder";
            this.a_notifyman.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_notifyman.Location = new System.Drawing.Point(60, 108);
            this.a_notifyman.Name = "a_notifyman";
            this.a_notifyman.Size = new System.Drawing.Size(115, 21);
            this.a_notifyman.TabIndex = 99;
            this.a_notifyman.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_notifyman.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(804, 204);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(70, 20);
            this.labelX11.TabIndex = 165;
            this.labelX11.Text = "通知做提单";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_consignee
            // 
            // 
            // 
            // 
            this.a_consignee.Border.Class = "TextBoxBorder";
            this.a_consignee.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_consignee.Location = new System.Drawing.Point(279, 1);
            this.a_consignee.Name = "a_consignee";
            this.a_consignee.Size = new System.Drawing.Size(114, 21);
            this.a_consignee.TabIndex = 98;
            this.a_consignee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_consignee.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // buttonX34
            // 
            this.buttonX34.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX34.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX34.Location = new System.Drawing.Point(10, 238);
            this.buttonX34.Name = "buttonX34";
            this.buttonX34.Size = new System.Drawing.Size(58, 20);
            this.buttonX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX34.TabIndex = 138;
            this.buttonX34.Text = "TOTAL:";
            // 
            // a_destination
            // 
            this.a_destination.DisplayMember = "Text";
            this.a_destination.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_destination.FormattingEnabled = true;
            this.a_destination.ItemHeight = 15;
            this.a_destination.Location = new System.Drawing.Point(484, 140);
            this.a_destination.Name = "a_destination";
            this.a_destination.Size = new System.Drawing.Size(127, 21);
            this.a_destination.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_destination.TabIndex = 170;
            this.a_destination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_destination.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_notice
            // 
            this.a_notice.DisplayMember = "Text";
            this.a_notice.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_notice.FormattingEnabled = true;
            this.a_notice.ItemHeight = 15;
            this.a_notice.Location = new System.Drawing.Point(878, 203);
            this.a_notice.Name = "a_notice";
            this.a_notice.Size = new System.Drawing.Size(114, 21);
            this.a_notice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_notice.TabIndex = 166;
            this.a_notice.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            this.a_notice.TextChanged += new System.EventHandler(this.a_notice_TextChanged);
            // 
            // labelX140
            // 
            // 
            // 
            // 
            this.labelX140.BackColor = System.Drawing.Color.Transparent;
            this.labelX140.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX140.Location = new System.Drawing.Point(14, 163);
            this.labelX140.Name = "labelX140";
            this.labelX140.Size = new System.Drawing.Size(66, 19);
            this.labelX140.TabIndex = 110;
            this.labelX140.Text = "箱号/封号";
            // 
            // a_destinateport
            // 
            this.a_destinateport.DisplayMember = "Text";
            this.a_destinateport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_destinateport.FormattingEnabled = true;
            this.a_destinateport.ItemHeight = 15;
            this.a_destinateport.Location = new System.Drawing.Point(484, 120);
            this.a_destinateport.Name = "a_destinateport";
            this.a_destinateport.Size = new System.Drawing.Size(127, 21);
            this.a_destinateport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_destinateport.TabIndex = 169;
            this.a_destinateport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_destinateport.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX101
            // 
            // 
            // 
            // 
            this.labelX101.BackColor = System.Drawing.Color.Transparent;
            this.labelX101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX101.Location = new System.Drawing.Point(5, 111);
            this.labelX101.Name = "labelX101";
            this.labelX101.Size = new System.Drawing.Size(51, 16);
            this.labelX101.TabIndex = 89;
            this.labelX101.Text = "通知人";
            this.labelX101.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // loadterm
            // 
            this.loadterm.DisplayMember = "Text";
            this.loadterm.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.loadterm.FormattingEnabled = true;
            this.loadterm.ItemHeight = 15;
            this.loadterm.Location = new System.Drawing.Point(878, 1);
            this.loadterm.Name = "loadterm";
            this.loadterm.Size = new System.Drawing.Size(137, 21);
            this.loadterm.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.loadterm.TabIndex = 177;
            this.loadterm.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX100
            // 
            // 
            // 
            // 
            this.labelX100.BackColor = System.Drawing.Color.Transparent;
            this.labelX100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX100.Location = new System.Drawing.Point(223, 3);
            this.labelX100.Name = "labelX100";
            this.labelX100.Size = new System.Drawing.Size(51, 16);
            this.labelX100.TabIndex = 92;
            this.labelX100.Text = "收货人";
            this.labelX100.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // isaddmatirial
            // 
            // 
            // 
            // 
            this.isaddmatirial.BackColor = System.Drawing.Color.Transparent;
            this.isaddmatirial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isaddmatirial.Location = new System.Drawing.Point(523, 3);
            this.isaddmatirial.Name = "isaddmatirial";
            this.isaddmatirial.Size = new System.Drawing.Size(48, 19);
            this.isaddmatirial.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.isaddmatirial.TabIndex = 145;
            this.isaddmatirial.Text = "补料";
            // 
            // labelX99
            // 
            // 
            // 
            // 
            this.labelX99.BackColor = System.Drawing.Color.Transparent;
            this.labelX99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX99.Location = new System.Drawing.Point(5, 2);
            this.labelX99.Name = "labelX99";
            this.labelX99.Size = new System.Drawing.Size(51, 16);
            this.labelX99.TabIndex = 91;
            this.labelX99.Text = "发货人";
            this.labelX99.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_changeport
            // 
            this.a_changeport.DisplayMember = "Text";
            this.a_changeport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_changeport.FormattingEnabled = true;
            this.a_changeport.ItemHeight = 15;
            this.a_changeport.Location = new System.Drawing.Point(484, 100);
            this.a_changeport.Name = "a_changeport";
            this.a_changeport.Size = new System.Drawing.Size(127, 21);
            this.a_changeport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_changeport.TabIndex = 168;
            this.a_changeport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_changeport.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX145
            // 
            // 
            // 
            // 
            this.labelX145.BackColor = System.Drawing.Color.Transparent;
            this.labelX145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX145.Location = new System.Drawing.Point(423, 3);
            this.labelX145.Name = "labelX145";
            this.labelX145.Size = new System.Drawing.Size(57, 19);
            this.labelX145.TabIndex = 143;
            this.labelX145.Text = "提单备注";
            this.labelX145.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_pages
            // 
            // 
            // 
            // 
            this.a_pages.Border.Class = "TextBoxBorder";
            this.a_pages.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_pages.Location = new System.Drawing.Point(878, 21);
            this.a_pages.Name = "a_pages";
            this.a_pages.Size = new System.Drawing.Size(114, 21);
            this.a_pages.TabIndex = 134;
            this.a_pages.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_loadport
            // 
            this.a_loadport.DisplayMember = "Text";
            this.a_loadport.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.a_loadport.FormattingEnabled = true;
            this.a_loadport.ItemHeight = 15;
            this.a_loadport.Location = new System.Drawing.Point(484, 80);
            this.a_loadport.Name = "a_loadport";
            this.a_loadport.Size = new System.Drawing.Size(127, 21);
            this.a_loadport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.a_loadport.TabIndex = 167;
            this.a_loadport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            this.a_loadport.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX86
            // 
            // 
            // 
            // 
            this.labelX86.BackColor = System.Drawing.Color.Transparent;
            this.labelX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX86.Location = new System.Drawing.Point(818, 23);
            this.labelX86.Name = "labelX86";
            this.labelX86.Size = new System.Drawing.Size(57, 18);
            this.labelX86.TabIndex = 124;
            this.labelX86.Text = "正本张数";
            this.labelX86.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX112
            // 
            // 
            // 
            // 
            this.labelX112.BackColor = System.Drawing.Color.Transparent;
            this.labelX112.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX112.Location = new System.Drawing.Point(818, 63);
            this.labelX112.Name = "labelX112";
            this.labelX112.Size = new System.Drawing.Size(57, 18);
            this.labelX112.TabIndex = 105;
            this.labelX112.Text = "付款方式";
            this.labelX112.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX120
            // 
            this.labelX120.AutoSize = true;
            // 
            // 
            // 
            this.labelX120.BackColor = System.Drawing.Color.Transparent;
            this.labelX120.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX120.Location = new System.Drawing.Point(806, 43);
            this.labelX120.Name = "labelX120";
            this.labelX120.Size = new System.Drawing.Size(68, 18);
            this.labelX120.TabIndex = 106;
            this.labelX120.Text = "运费支付地";
            this.labelX120.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // issueaddr
            // 
            // 
            // 
            // 
            this.issueaddr.Border.Class = "TextBoxBorder";
            this.issueaddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.issueaddr.Location = new System.Drawing.Point(680, 40);
            this.issueaddr.Name = "issueaddr";
            this.issueaddr.Size = new System.Drawing.Size(124, 21);
            this.issueaddr.TabIndex = 132;
            this.issueaddr.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX130
            // 
            // 
            // 
            // 
            this.labelX130.BackColor = System.Drawing.Color.Transparent;
            this.labelX130.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX130.Location = new System.Drawing.Point(618, 64);
            this.labelX130.Name = "labelX130";
            this.labelX130.Size = new System.Drawing.Size(59, 16);
            this.labelX130.TabIndex = 114;
            this.labelX130.Text = "包装件数";
            this.labelX130.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // mblnumber
            // 
            // 
            // 
            // 
            this.mblnumber.Border.Class = "TextBoxBorder";
            this.mblnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mblnumber.Location = new System.Drawing.Point(680, 20);
            this.mblnumber.Name = "mblnumber";
            this.mblnumber.Size = new System.Drawing.Size(124, 21);
            this.mblnumber.TabIndex = 131;
            this.mblnumber.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX133
            // 
            // 
            // 
            // 
            this.labelX133.BackColor = System.Drawing.Color.Transparent;
            this.labelX133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX133.Location = new System.Drawing.Point(621, 83);
            this.labelX133.Name = "labelX133";
            this.labelX133.Size = new System.Drawing.Size(55, 18);
            this.labelX133.TabIndex = 113;
            this.labelX133.Text = "包装类型";
            this.labelX133.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX124
            // 
            // 
            // 
            // 
            this.labelX124.BackColor = System.Drawing.Color.Transparent;
            this.labelX124.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX124.Location = new System.Drawing.Point(621, 43);
            this.labelX124.Name = "labelX124";
            this.labelX124.Size = new System.Drawing.Size(57, 19);
            this.labelX124.TabIndex = 115;
            this.labelX124.Text = "签单地点";
            this.labelX124.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX144
            // 
            // 
            // 
            // 
            this.labelX144.BackColor = System.Drawing.Color.Transparent;
            this.labelX144.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX144.Location = new System.Drawing.Point(623, 162);
            this.labelX144.Name = "labelX144";
            this.labelX144.Size = new System.Drawing.Size(57, 19);
            this.labelX144.TabIndex = 144;
            this.labelX144.Text = "标记唛头";
            this.labelX144.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX136
            // 
            // 
            // 
            // 
            this.labelX136.BackColor = System.Drawing.Color.Transparent;
            this.labelX136.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX136.Location = new System.Drawing.Point(621, 122);
            this.labelX136.Name = "labelX136";
            this.labelX136.Size = new System.Drawing.Size(57, 16);
            this.labelX136.TabIndex = 111;
            this.labelX136.Text = "体积CBM";
            this.labelX136.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX135
            // 
            this.labelX135.AutoSize = true;
            // 
            // 
            // 
            this.labelX135.BackColor = System.Drawing.Color.Transparent;
            this.labelX135.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX135.Location = new System.Drawing.Point(610, 23);
            this.labelX135.Name = "labelX135";
            this.labelX135.Size = new System.Drawing.Size(68, 18);
            this.labelX135.TabIndex = 107;
            this.labelX135.Text = "对应MB/L号";
            this.labelX135.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX143
            // 
            // 
            // 
            // 
            this.labelX143.BackColor = System.Drawing.Color.Transparent;
            this.labelX143.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX143.Location = new System.Drawing.Point(437, 162);
            this.labelX143.Name = "labelX143";
            this.labelX143.Size = new System.Drawing.Size(84, 19);
            this.labelX143.TabIndex = 142;
            this.labelX143.Text = "货物英文名称";
            // 
            // labelX137
            // 
            // 
            // 
            // 
            this.labelX137.BackColor = System.Drawing.Color.Transparent;
            this.labelX137.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX137.Location = new System.Drawing.Point(621, 1);
            this.labelX137.Name = "labelX137";
            this.labelX137.Size = new System.Drawing.Size(57, 19);
            this.labelX137.TabIndex = 125;
            this.labelX137.Text = "签单日期";
            this.labelX137.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX139
            // 
            // 
            // 
            // 
            this.labelX139.BackColor = System.Drawing.Color.Transparent;
            this.labelX139.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX139.Location = new System.Drawing.Point(621, 101);
            this.labelX139.Name = "labelX139";
            this.labelX139.Size = new System.Drawing.Size(57, 18);
            this.labelX139.TabIndex = 112;
            this.labelX139.Text = "毛重KGS";
            this.labelX139.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_packcount
            // 
            // 
            // 
            // 
            this.a_packcount.Border.Class = "TextBoxBorder";
            this.a_packcount.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_packcount.Location = new System.Drawing.Point(680, 60);
            this.a_packcount.Name = "a_packcount";
            this.a_packcount.Size = new System.Drawing.Size(124, 21);
            this.a_packcount.TabIndex = 133;
            this.a_packcount.Text = "0";
            this.a_packcount.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // a_roughweight
            // 
            // 
            // 
            // 
            this.a_roughweight.Border.Class = "TextBoxBorder";
            this.a_roughweight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_roughweight.Location = new System.Drawing.Point(680, 100);
            this.a_roughweight.Name = "a_roughweight";
            this.a_roughweight.Size = new System.Drawing.Size(124, 21);
            this.a_roughweight.TabIndex = 128;
            this.a_roughweight.Text = "0.00";
            this.a_roughweight.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // buttonX35
            // 
            this.buttonX35.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX35.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX35.Location = new System.Drawing.Point(439, 238);
            this.buttonX35.Name = "buttonX35";
            this.buttonX35.Size = new System.Drawing.Size(58, 20);
            this.buttonX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX35.TabIndex = 137;
            this.buttonX35.Text = "免责条款";
            // 
            // btna_proxy
            // 
            this.btna_proxy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btna_proxy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btna_proxy.Location = new System.Drawing.Point(391, 108);
            this.btna_proxy.Name = "btna_proxy";
            this.btna_proxy.Size = new System.Drawing.Size(24, 20);
            this.btna_proxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btna_proxy.TabIndex = 100;
            this.btna_proxy.Text = ">>";
            this.btna_proxy.Click += new System.EventHandler(this.btna_proxy_Click);
            // 
            // a_volumn
            // 
            // 
            // 
            // 
            this.a_volumn.Border.Class = "TextBoxBorder";
            this.a_volumn.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_volumn.Location = new System.Drawing.Point(680, 120);
            this.a_volumn.Name = "a_volumn";
            this.a_volumn.Size = new System.Drawing.Size(124, 21);
            this.a_volumn.TabIndex = 129;
            this.a_volumn.Text = "0.00";
            this.a_volumn.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // tranpayaddress
            // 
            // 
            // 
            // 
            this.tranpayaddress.Border.Class = "TextBoxBorder";
            this.tranpayaddress.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tranpayaddress.Location = new System.Drawing.Point(878, 41);
            this.tranpayaddress.Name = "tranpayaddress";
            this.tranpayaddress.Size = new System.Drawing.Size(114, 21);
            this.tranpayaddress.TabIndex = 135;
            this.tranpayaddress.TextChanged += new System.EventHandler(this.a_loadport_TextChanged);
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackColor = System.Drawing.Color.Transparent;
            this.labelX111.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX111.Location = new System.Drawing.Point(422, 102);
            this.labelX111.Name = "labelX111";
            this.labelX111.Size = new System.Drawing.Size(57, 19);
            this.labelX111.TabIndex = 121;
            this.labelX111.Text = "中转港";
            this.labelX111.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX119
            // 
            // 
            // 
            // 
            this.labelX119.BackColor = System.Drawing.Color.Transparent;
            this.labelX119.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX119.Location = new System.Drawing.Point(422, 123);
            this.labelX119.Name = "labelX119";
            this.labelX119.Size = new System.Drawing.Size(57, 15);
            this.labelX119.TabIndex = 122;
            this.labelX119.Text = "目的港";
            this.labelX119.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX71
            // 
            // 
            // 
            // 
            this.labelX71.BackColor = System.Drawing.Color.Transparent;
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(422, 83);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(57, 15);
            this.labelX71.TabIndex = 126;
            this.labelX71.Text = "装货港";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX85
            // 
            // 
            // 
            // 
            this.labelX85.BackColor = System.Drawing.Color.Transparent;
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(422, 143);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(57, 15);
            this.labelX85.TabIndex = 127;
            this.labelX85.Text = "目的地";
            this.labelX85.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // a_distportproxy
            // 
            // 
            // 
            // 
            this.a_distportproxy.Border.Class = "TextBoxBorder";
            this.a_distportproxy.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.a_distportproxy.Location = new System.Drawing.Point(241, 108);
            this.a_distportproxy.Name = "a_distportproxy";
            this.a_distportproxy.Size = new System.Drawing.Size(150, 21);
            this.a_distportproxy.TabIndex = 95;
            this.a_distportproxy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.a_consignordetail_KeyPress);
            // 
            // labelX129
            // 
            // 
            // 
            // 
            this.labelX129.BackColor = System.Drawing.Color.Transparent;
            this.labelX129.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX129.Location = new System.Drawing.Point(817, 85);
            this.labelX129.Name = "labelX129";
            this.labelX129.Size = new System.Drawing.Size(58, 15);
            this.labelX129.TabIndex = 116;
            this.labelX129.Text = "出单类别";
            this.labelX129.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            // 
            // 
            // 
            this.labelX48.BackColor = System.Drawing.Color.Transparent;
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(817, 105);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(58, 15);
            this.labelX48.TabIndex = 108;
            this.labelX48.Text = "提单状态";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX67
            // 
            // 
            // 
            // 
            this.labelX67.BackColor = System.Drawing.Color.Transparent;
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(817, 125);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(58, 15);
            this.labelX67.TabIndex = 109;
            this.labelX67.Text = "放单状态";
            this.labelX67.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX102
            // 
            // 
            // 
            // 
            this.labelX102.BackColor = System.Drawing.Color.Transparent;
            this.labelX102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX102.Location = new System.Drawing.Point(204, 110);
            this.labelX102.Name = "labelX102";
            this.labelX102.Size = new System.Drawing.Size(36, 17);
            this.labelX102.TabIndex = 86;
            this.labelX102.Text = "代理";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnothcopy);
            this.panel3.Controls.Add(this.btnaddorder);
            this.panel3.Controls.Add(this.btncopyorder);
            this.panel3.Controls.Add(this.buttonX39);
            this.panel3.Controls.Add(this.btndelorder);
            this.panel3.Controls.Add(this.buttonX40);
            this.panel3.Controls.Add(this.btnunion);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 496);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1261, 28);
            this.panel3.TabIndex = 186;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.dgvBase3);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 283);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1261, 213);
            this.panel15.TabIndex = 187;
            // 
            // dgvBase3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase3.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBase3.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBase3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase3.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase3.Location = new System.Drawing.Point(0, 0);
            this.dgvBase3.Name = "dgvBase3";
            this.dgvBase3.ReadOnly = true;
            this.dgvBase3.RowTemplate.Height = 23;
            this.dgvBase3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBase3.Size = new System.Drawing.Size(1261, 213);
            this.dgvBase3.TabIndex = 63;
            this.dgvBase3.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellValueChanged);
            this.dgvBase3.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvBase3_RowsAdded);
            this.dgvBase3.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvBase3_RowsRemoved);
            this.dgvBase3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase3_CellClick);
            // 
            // OceanorderFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1261, 524);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.DoubleBuffered = true;
            this.Name = "OceanorderFrm";
            this.Load += new System.EventHandler(this.OceanorderFrm_Load);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.issuedate)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
