using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;

namespace cn.tordelix.sky
{
    public partial class AirpayFrm : FormBase
    {
        /// <summary>
        /// Builds the receivable grid above and the payable grid below, each with three subtotal
        /// rows per currency.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtserialnumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btncopytopay = new DevComponents.DotNetBar.ButtonX();
            this.btnsp = new DevComponents.DotNetBar.ButtonX();
            this.btnrecfinish = new DevComponents.DotNetBar.ButtonX();
            this.btncustpay = new DevComponents.DotNetBar.ButtonX();
            this.buttonX58 = new DevComponents.DotNetBar.ButtonX();
            this.btnreceivedel = new DevComponents.DotNetBar.ButtonX();
            this.labelX180 = new DevComponents.DotNetBar.LabelX();
            this.btnreceiveadd = new DevComponents.DotNetBar.ButtonX();
            this.rdoall = new System.Windows.Forms.RadioButton();
            this.rdorec = new System.Windows.Forms.RadioButton();
            this.rdopay = new System.Windows.Forms.RadioButton();
            this.labelX181 = new DevComponents.DotNetBar.LabelX();
            this.labelX182 = new DevComponents.DotNetBar.LabelX();
            this.btncurrentlr = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbloth3 = new DevComponents.DotNetBar.LabelX();
            this.lblntd3 = new DevComponents.DotNetBar.LabelX();
            this.lbleur3 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb3 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd3 = new DevComponents.DotNetBar.LabelX();
            this.lblusd3 = new DevComponents.DotNetBar.LabelX();
            this.lbloth2 = new DevComponents.DotNetBar.LabelX();
            this.lblntd2 = new DevComponents.DotNetBar.LabelX();
            this.lbleur2 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb2 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd2 = new DevComponents.DotNetBar.LabelX();
            this.lblusd2 = new DevComponents.DotNetBar.LabelX();
            this.lbltax1 = new DevComponents.DotNetBar.LabelX();
            this.lbltaxlocal1 = new DevComponents.DotNetBar.LabelX();
            this.lbllocal1 = new DevComponents.DotNetBar.LabelX();
            this.lbloth1 = new DevComponents.DotNetBar.LabelX();
            this.lblntd1 = new DevComponents.DotNetBar.LabelX();
            this.lbleur1 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb1 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd1 = new DevComponents.DotNetBar.LabelX();
            this.lblusd1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgvBasepay = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvBase6 = new cn.tordelix.data.ERPSystem.DgvBase();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbloth6 = new DevComponents.DotNetBar.LabelX();
            this.lblntd6 = new DevComponents.DotNetBar.LabelX();
            this.lbleur6 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb6 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd6 = new DevComponents.DotNetBar.LabelX();
            this.lblusd6 = new DevComponents.DotNetBar.LabelX();
            this.lbloth5 = new DevComponents.DotNetBar.LabelX();
            this.lblntd5 = new DevComponents.DotNetBar.LabelX();
            this.lbleur5 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb5 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd5 = new DevComponents.DotNetBar.LabelX();
            this.lblusd5 = new DevComponents.DotNetBar.LabelX();
            this.lbltax2 = new DevComponents.DotNetBar.LabelX();
            this.lbltaxlocal2 = new DevComponents.DotNetBar.LabelX();
            this.lbllocal2 = new DevComponents.DotNetBar.LabelX();
            this.lbloth4 = new DevComponents.DotNetBar.LabelX();
            this.lblntd4 = new DevComponents.DotNetBar.LabelX();
            this.lbleur4 = new DevComponents.DotNetBar.LabelX();
            this.lblrmb4 = new DevComponents.DotNetBar.LabelX();
            this.lblhkd4 = new DevComponents.DotNetBar.LabelX();
            this.lblusd4 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnpayfinish = new DevComponents.DotNetBar.ButtonX();
            this.labelX179 = new DevComponents.DotNetBar.LabelX();
            this.btngetpay = new DevComponents.DotNetBar.ButtonX();
            this.btnpaydel = new DevComponents.DotNetBar.ButtonX();
            this.btnpayadd = new DevComponents.DotNetBar.ButtonX();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasepay)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase6)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.txtserialnumber);
            this.panel6.Controls.Add(this.btncopytopay);
            this.panel6.Controls.Add(this.btnsp);
            this.panel6.Controls.Add(this.btnrecfinish);
            this.panel6.Controls.Add(this.btncustpay);
            this.panel6.Controls.Add(this.buttonX58);
            this.panel6.Controls.Add(this.btnreceivedel);
            this.panel6.Controls.Add(this.labelX180);
            this.panel6.Controls.Add(this.btnreceiveadd);
            this.panel6.Controls.Add(this.rdoall);
            this.panel6.Controls.Add(this.rdorec);
            this.panel6.Controls.Add(this.rdopay);
            this.panel6.Controls.Add(this.labelX181);
            this.panel6.Controls.Add(this.labelX182);
            this.panel6.Controls.Add(this.btncurrentlr);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1261, 54);
            this.panel6.TabIndex = 1;
            // 
            // txtserialnumber
            // 
            // 
            // 
            // 
            this.txtserialnumber.Border.Class = "TextBoxBorder";
            this.txtserialnumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtserialnumber.Location = new System.Drawing.Point(71, 3);
            this.txtserialnumber.Name = "txtserialnumber";
            this.txtserialnumber.PreventEnterBeep = true;
            this.txtserialnumber.ReadOnly = true;
            this.txtserialnumber.Size = new System.Drawing.Size(127, 21);
            this.txtserialnumber.TabIndex = 0;
            // 
            // btncopytopay
            // 
            this.btncopytopay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncopytopay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncopytopay.Location = new System.Drawing.Point(521, 29);
            this.btncopytopay.Name = "btncopytopay";
            this.btncopytopay.Size = new System.Drawing.Size(104, 21);
            this.btncopytopay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncopytopay.TabIndex = 13;
            this.btncopytopay.Text = "应收复制到应付";
            this.btncopytopay.Click += new System.EventHandler(this.btncopytopay_Click);
            // 
            // btnsp
            // 
            this.btnsp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsp.Location = new System.Drawing.Point(631, 29);
            this.btnsp.Name = "btnsp";
            this.btnsp.Size = new System.Drawing.Size(71, 21);
            this.btnsp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsp.TabIndex = 14;
            this.btnsp.Text = "费用分摊";
            this.btnsp.Click += new System.EventHandler(this.btnsp_Click);
            // 
            // btnrecfinish
            // 
            this.btnrecfinish.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnrecfinish.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnrecfinish.Location = new System.Drawing.Point(424, 29);
            this.btnrecfinish.Name = "btnrecfinish";
            this.btnrecfinish.Size = new System.Drawing.Size(91, 21);
            this.btnrecfinish.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnrecfinish.TabIndex = 12;
            this.btnrecfinish.Text = "设置应收完成";
            this.btnrecfinish.Click += new System.EventHandler(this.btnrecfinish_Click);
            // 
            // btncustpay
            // 
            this.btncustpay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncustpay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncustpay.Location = new System.Drawing.Point(311, 29);
            this.btncustpay.Name = "btncustpay";
            this.btncustpay.Size = new System.Drawing.Size(107, 21);
            this.btncustpay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncustpay.TabIndex = 8;
            this.btncustpay.Text = "取客户固定费用";
            this.btncustpay.Click += new System.EventHandler(this.btncustpay_Click);
            // 
            // buttonX58
            // 
            this.buttonX58.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX58.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX58.Location = new System.Drawing.Point(225, 29);
            this.buttonX58.Name = "buttonX58";
            this.buttonX58.Size = new System.Drawing.Size(80, 21);
            this.buttonX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX58.TabIndex = 9;
            this.buttonX58.Text = "增加默认费用";
            this.buttonX58.Click += new System.EventHandler(this.buttonX58_Click);
            // 
            // btnreceivedel
            // 
            this.btnreceivedel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceivedel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnreceivedel.Location = new System.Drawing.Point(148, 29);
            this.btnreceivedel.Name = "btnreceivedel";
            this.btnreceivedel.Size = new System.Drawing.Size(71, 21);
            this.btnreceivedel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceivedel.TabIndex = 10;
            this.btnreceivedel.Text = "应收删除";
            this.btnreceivedel.Click += new System.EventHandler(this.btnreceivedel_Click);
            // 
            // labelX180
            // 
            this.labelX180.AutoSize = true;
            // 
            // 
            // 
            this.labelX180.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX180.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX180.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX180.Location = new System.Drawing.Point(3, 29);
            this.labelX180.Name = "labelX180";
            this.labelX180.Size = new System.Drawing.Size(57, 23);
            this.labelX180.TabIndex = 16;
            this.labelX180.Text = "应收：";
            // 
            // btnreceiveadd
            // 
            this.btnreceiveadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnreceiveadd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnreceiveadd.Location = new System.Drawing.Point(71, 29);
            this.btnreceiveadd.Name = "btnreceiveadd";
            this.btnreceiveadd.Size = new System.Drawing.Size(71, 21);
            this.btnreceiveadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnreceiveadd.TabIndex = 11;
            this.btnreceiveadd.Text = "应收增加";
            this.btnreceiveadd.Click += new System.EventHandler(this.btnreceiveadd_Click);
            // 
            // rdoall
            // 
            this.rdoall.AutoSize = true;
            this.rdoall.Location = new System.Drawing.Point(487, 5);
            this.rdoall.Name = "rdoall";
            this.rdoall.Size = new System.Drawing.Size(71, 16);
            this.rdoall.TabIndex = 13;
            this.rdoall.Text = "收付合并";
            this.rdoall.UseVisualStyleBackColor = true;
            // 
            // rdorec
            // 
            this.rdorec.AutoSize = true;
            this.rdorec.Checked = true;
            this.rdorec.Location = new System.Drawing.Point(381, 5);
            this.rdorec.Name = "rdorec";
            this.rdorec.Size = new System.Drawing.Size(47, 16);
            this.rdorec.TabIndex = 14;
            this.rdorec.TabStop = true;
            this.rdorec.Text = "应收";
            this.rdorec.UseVisualStyleBackColor = true;
            // 
            // rdopay
            // 
            this.rdopay.AutoSize = true;
            this.rdopay.Location = new System.Drawing.Point(434, 5);
            this.rdopay.Name = "rdopay";
            this.rdopay.Size = new System.Drawing.Size(47, 16);
            this.rdopay.TabIndex = 15;
            this.rdopay.Text = "应付";
            this.rdopay.UseVisualStyleBackColor = true;
            // 
            // labelX181
            // 
            // 
            // 
            // 
            this.labelX181.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX181.Location = new System.Drawing.Point(11, 3);
            this.labelX181.Name = "labelX181";
            this.labelX181.Size = new System.Drawing.Size(45, 21);
            this.labelX181.TabIndex = 6;
            this.labelX181.Text = "流水号";
            // 
            // labelX182
            // 
            // 
            // 
            // 
            this.labelX182.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX182.Location = new System.Drawing.Point(323, 5);
            this.labelX182.Name = "labelX182";
            this.labelX182.Size = new System.Drawing.Size(62, 18);
            this.labelX182.TabIndex = 9;
            this.labelX182.Text = "打印选择:";
            // 
            // btncurrentlr
            // 
            this.btncurrentlr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncurrentlr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btncurrentlr.Location = new System.Drawing.Point(662, 3);
            this.btncurrentlr.Name = "btncurrentlr";
            this.btncurrentlr.Size = new System.Drawing.Size(71, 23);
            this.btncurrentlr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btncurrentlr.TabIndex = 10;
            this.btncurrentlr.Text = "本票利润";
            this.btncurrentlr.Click += new System.EventHandler(this.btncurrentlr_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.dgvBasepay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1261, 287);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbloth3);
            this.panel3.Controls.Add(this.lblntd3);
            this.panel3.Controls.Add(this.lbleur3);
            this.panel3.Controls.Add(this.lblrmb3);
            this.panel3.Controls.Add(this.lblhkd3);
            this.panel3.Controls.Add(this.lblusd3);
            this.panel3.Controls.Add(this.lbloth2);
            this.panel3.Controls.Add(this.lblntd2);
            this.panel3.Controls.Add(this.lbleur2);
            this.panel3.Controls.Add(this.lblrmb2);
            this.panel3.Controls.Add(this.lblhkd2);
            this.panel3.Controls.Add(this.lblusd2);
            this.panel3.Controls.Add(this.lbltax1);
            this.panel3.Controls.Add(this.lbltaxlocal1);
            this.panel3.Controls.Add(this.lbllocal1);
            this.panel3.Controls.Add(this.lbloth1);
            this.panel3.Controls.Add(this.lblntd1);
            this.panel3.Controls.Add(this.lbleur1);
            this.panel3.Controls.Add(this.lblrmb1);
            this.panel3.Controls.Add(this.lblhkd1);
            this.panel3.Controls.Add(this.lblusd1);
            this.panel3.Controls.Add(this.labelX3);
            this.panel3.Controls.Add(this.labelX2);
            this.panel3.Controls.Add(this.labelX1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 229);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1261, 58);
            this.panel3.TabIndex = 14;
            // 
            // lbloth3
            // 
            this.lbloth3.AutoSize = true;
            // 
            // 
            // 
            this.lbloth3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth3.Location = new System.Drawing.Point(636, 37);
            this.lbloth3.Name = "lbloth3";
            this.lbloth3.Size = new System.Drawing.Size(81, 18);
            this.lbloth3.TabIndex = 57;
            this.lbloth3.Text = "其它币种0.00";
            // 
            // lblntd3
            // 
            this.lblntd3.AutoSize = true;
            // 
            // 
            // 
            this.lblntd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd3.Location = new System.Drawing.Point(530, 37);
            this.lblntd3.Name = "lblntd3";
            this.lblntd3.Size = new System.Drawing.Size(50, 16);
            this.lblntd3.TabIndex = 56;
            this.lblntd3.Text = "NTD0.00";
            // 
            // lbleur3
            // 
            this.lbleur3.AutoSize = true;
            // 
            // 
            // 
            this.lbleur3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur3.Location = new System.Drawing.Point(418, 37);
            this.lbleur3.Name = "lbleur3";
            this.lbleur3.Size = new System.Drawing.Size(50, 16);
            this.lbleur3.TabIndex = 55;
            this.lbleur3.Text = "EUR0.00";
            // 
            // lblrmb3
            // 
            this.lblrmb3.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb3.Location = new System.Drawing.Point(312, 37);
            this.lblrmb3.Name = "lblrmb3";
            this.lblrmb3.Size = new System.Drawing.Size(50, 16);
            this.lblrmb3.TabIndex = 54;
            this.lblrmb3.Text = "RMB0.00";
            // 
            // lblhkd3
            // 
            this.lblhkd3.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd3.Location = new System.Drawing.Point(221, 38);
            this.lblhkd3.Name = "lblhkd3";
            this.lblhkd3.Size = new System.Drawing.Size(50, 16);
            this.lblhkd3.TabIndex = 53;
            this.lblhkd3.Text = "HKD0.00";
            // 
            // lblusd3
            // 
            this.lblusd3.AutoSize = true;
            // 
            // 
            // 
            this.lblusd3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd3.Location = new System.Drawing.Point(131, 38);
            this.lblusd3.Name = "lblusd3";
            this.lblusd3.Size = new System.Drawing.Size(50, 16);
            this.lblusd3.TabIndex = 52;
            this.lblusd3.Text = "USD0.00";
            // 
            // lbloth2
            // 
            this.lbloth2.AutoSize = true;
            // 
            // 
            // 
            this.lbloth2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth2.Location = new System.Drawing.Point(636, 20);
            this.lbloth2.Name = "lbloth2";
            this.lbloth2.Size = new System.Drawing.Size(81, 18);
            this.lbloth2.TabIndex = 51;
            this.lbloth2.Text = "其它币种0.00";
            // 
            // lblntd2
            // 
            this.lblntd2.AutoSize = true;
            // 
            // 
            // 
            this.lblntd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd2.Location = new System.Drawing.Point(530, 20);
            this.lblntd2.Name = "lblntd2";
            this.lblntd2.Size = new System.Drawing.Size(50, 16);
            this.lblntd2.TabIndex = 50;
            this.lblntd2.Text = "NTD0.00";
            // 
            // lbleur2
            // 
            this.lbleur2.AutoSize = true;
            // 
            // 
            // 
            this.lbleur2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur2.Location = new System.Drawing.Point(418, 20);
            this.lbleur2.Name = "lbleur2";
            this.lbleur2.Size = new System.Drawing.Size(50, 16);
            this.lbleur2.TabIndex = 49;
            this.lbleur2.Text = "EUR0.00";
            // 
            // lblrmb2
            // 
            this.lblrmb2.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb2.Location = new System.Drawing.Point(312, 20);
            this.lblrmb2.Name = "lblrmb2";
            this.lblrmb2.Size = new System.Drawing.Size(50, 16);
            this.lblrmb2.TabIndex = 48;
            this.lblrmb2.Text = "RMB0.00";
            // 
            // lblhkd2
            // 
            this.lblhkd2.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd2.Location = new System.Drawing.Point(221, 21);
            this.lblhkd2.Name = "lblhkd2";
            this.lblhkd2.Size = new System.Drawing.Size(50, 16);
            this.lblhkd2.TabIndex = 47;
            this.lblhkd2.Text = "HKD0.00";
            // 
            // lblusd2
            // 
            this.lblusd2.AutoSize = true;
            // 
            // 
            // 
            this.lblusd2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd2.Location = new System.Drawing.Point(131, 21);
            this.lblusd2.Name = "lblusd2";
            this.lblusd2.Size = new System.Drawing.Size(50, 16);
            this.lblusd2.TabIndex = 46;
            this.lblusd2.Text = "USD0.00";
            // 
            // lbltax1
            // 
            this.lbltax1.AutoSize = true;
            // 
            // 
            // 
            this.lbltax1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltax1.Location = new System.Drawing.Point(801, 38);
            this.lbltax1.Name = "lbltax1";
            this.lbltax1.Size = new System.Drawing.Size(62, 18);
            this.lbltax1.TabIndex = 45;
            this.lbltax1.Text = "税金:0.00";
            // 
            // lbltaxlocal1
            // 
            this.lbltaxlocal1.AutoSize = true;
            // 
            // 
            // 
            this.lbltaxlocal1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltaxlocal1.Location = new System.Drawing.Point(801, 19);
            this.lbltaxlocal1.Name = "lbltaxlocal1";
            this.lbltaxlocal1.Size = new System.Drawing.Size(124, 18);
            this.lbltaxlocal1.TabIndex = 44;
            this.lbltaxlocal1.Text = "含税本位币合计:0.00";
            // 
            // lbllocal1
            // 
            this.lbllocal1.AutoSize = true;
            // 
            // 
            // 
            this.lbllocal1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbllocal1.Location = new System.Drawing.Point(801, 2);
            this.lbllocal1.Name = "lbllocal1";
            this.lbllocal1.Size = new System.Drawing.Size(99, 18);
            this.lbllocal1.TabIndex = 43;
            this.lbllocal1.Text = "本位币合计:0.00";
            // 
            // lbloth1
            // 
            this.lbloth1.AutoSize = true;
            // 
            // 
            // 
            this.lbloth1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth1.Location = new System.Drawing.Point(636, 2);
            this.lbloth1.Name = "lbloth1";
            this.lbloth1.Size = new System.Drawing.Size(81, 18);
            this.lbloth1.TabIndex = 42;
            this.lbloth1.Text = "其它币种0.00";
            // 
            // lblntd1
            // 
            this.lblntd1.AutoSize = true;
            // 
            // 
            // 
            this.lblntd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd1.Location = new System.Drawing.Point(530, 2);
            this.lblntd1.Name = "lblntd1";
            this.lblntd1.Size = new System.Drawing.Size(50, 16);
            this.lblntd1.TabIndex = 41;
            this.lblntd1.Text = "NTD0.00";
            // 
            // lbleur1
            // 
            this.lbleur1.AutoSize = true;
            // 
            // 
            // 
            this.lbleur1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur1.Location = new System.Drawing.Point(418, 2);
            this.lbleur1.Name = "lbleur1";
            this.lbleur1.Size = new System.Drawing.Size(50, 16);
            this.lbleur1.TabIndex = 40;
            this.lbleur1.Text = "EUR0.00";
            // 
            // lblrmb1
            // 
            this.lblrmb1.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb1.Location = new System.Drawing.Point(312, 2);
            this.lblrmb1.Name = "lblrmb1";
            this.lblrmb1.Size = new System.Drawing.Size(50, 16);
            this.lblrmb1.TabIndex = 39;
            this.lblrmb1.Text = "RMB0.00";
            // 
            // lblhkd1
            // 
            this.lblhkd1.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd1.Location = new System.Drawing.Point(221, 3);
            this.lblhkd1.Name = "lblhkd1";
            this.lblhkd1.Size = new System.Drawing.Size(50, 16);
            this.lblhkd1.TabIndex = 38;
            this.lblhkd1.Text = "HKD0.00";
            // 
            // lblusd1
            // 
            this.lblusd1.AutoSize = true;
            // 
            // 
            // 
            this.lblusd1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd1.Location = new System.Drawing.Point(131, 3);
            this.lblusd1.Name = "lblusd1";
            this.lblusd1.Size = new System.Drawing.Size(50, 16);
            this.lblusd1.TabIndex = 37;
            this.lblusd1.Text = "USD0.00";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(37, 37);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(74, 18);
            this.labelX3.TabIndex = 36;
            this.labelX3.Text = "实收小计:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(37, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 18);
            this.labelX2.TabIndex = 35;
            this.labelX2.Text = "含税小计:";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(37, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(74, 18);
            this.labelX1.TabIndex = 34;
            this.labelX1.Text = "不含税小计:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dgvBasepay
            // 
            this.dgvBasepay.BackgroundColor = System.Drawing.Color.White;
            this.dgvBasepay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBasepay.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBasepay.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvBasepay.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBasepay.Location = new System.Drawing.Point(0, 0);
            this.dgvBasepay.Name = "dgvBasepay";
            this.dgvBasepay.RowTemplate.Height = 23;
            this.dgvBasepay.Size = new System.Drawing.Size(1261, 229);
            this.dgvBasepay.TabIndex = 13;
            this.dgvBasepay.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasepay_CellValueChanged);
            this.dgvBasepay.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBasepay_Scroll);
            this.dgvBasepay.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBasepay_RowPostPaint);
            this.dgvBasepay.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasepay_CellEndEdit);
            this.dgvBasepay.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasepay_CellClick);
            this.dgvBasepay.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBasepay_DataError);
            this.dgvBasepay.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasepay_CellContentClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvBase6);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 341);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1261, 281);
            this.panel2.TabIndex = 13;
            // 
            // dgvBase6
            // 
            this.dgvBase6.BackgroundColor = System.Drawing.Color.White;
            this.dgvBase6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBase6.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBase6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBase6.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvBase6.Location = new System.Drawing.Point(0, 25);
            this.dgvBase6.Name = "dgvBase6";
            this.dgvBase6.RowTemplate.Height = 23;
            this.dgvBase6.Size = new System.Drawing.Size(1261, 200);
            this.dgvBase6.TabIndex = 16;
            this.dgvBase6.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase6_CellValueChanged);
            this.dgvBase6.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvBase6_Scroll);
            this.dgvBase6.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvBase6_RowPostPaint);
            this.dgvBase6.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase6_CellEndEdit);
            this.dgvBase6.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase6_CellClick);
            this.dgvBase6.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBase6_DataError);
            this.dgvBase6.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBase6_CellContentClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lbloth6);
            this.panel4.Controls.Add(this.lblntd6);
            this.panel4.Controls.Add(this.lbleur6);
            this.panel4.Controls.Add(this.lblrmb6);
            this.panel4.Controls.Add(this.lblhkd6);
            this.panel4.Controls.Add(this.lblusd6);
            this.panel4.Controls.Add(this.lbloth5);
            this.panel4.Controls.Add(this.lblntd5);
            this.panel4.Controls.Add(this.lbleur5);
            this.panel4.Controls.Add(this.lblrmb5);
            this.panel4.Controls.Add(this.lblhkd5);
            this.panel4.Controls.Add(this.lblusd5);
            this.panel4.Controls.Add(this.lbltax2);
            this.panel4.Controls.Add(this.lbltaxlocal2);
            this.panel4.Controls.Add(this.lbllocal2);
            this.panel4.Controls.Add(this.lbloth4);
            this.panel4.Controls.Add(this.lblntd4);
            this.panel4.Controls.Add(this.lbleur4);
            this.panel4.Controls.Add(this.lblrmb4);
            this.panel4.Controls.Add(this.lblhkd4);
            this.panel4.Controls.Add(this.lblusd4);
            this.panel4.Controls.Add(this.labelX46);
            this.panel4.Controls.Add(this.labelX47);
            this.panel4.Controls.Add(this.labelX48);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 225);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1261, 56);
            this.panel4.TabIndex = 14;
            // 
            // lbloth6
            // 
            this.lbloth6.AutoSize = true;
            // 
            // 
            // 
            this.lbloth6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth6.Location = new System.Drawing.Point(636, 36);
            this.lbloth6.Name = "lbloth6";
            this.lbloth6.Size = new System.Drawing.Size(81, 18);
            this.lbloth6.TabIndex = 81;
            this.lbloth6.Text = "其它币种0.00";
            // 
            // lblntd6
            // 
            this.lblntd6.AutoSize = true;
            // 
            // 
            // 
            this.lblntd6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd6.Location = new System.Drawing.Point(530, 36);
            this.lblntd6.Name = "lblntd6";
            this.lblntd6.Size = new System.Drawing.Size(50, 16);
            this.lblntd6.TabIndex = 80;
            this.lblntd6.Text = "NTD0.00";
            // 
            // lbleur6
            // 
            this.lbleur6.AutoSize = true;
            // 
            // 
            // 
            this.lbleur6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur6.Location = new System.Drawing.Point(418, 36);
            this.lbleur6.Name = "lbleur6";
            this.lbleur6.Size = new System.Drawing.Size(50, 16);
            this.lbleur6.TabIndex = 79;
            this.lbleur6.Text = "EUR0.00";
            // 
            // lblrmb6
            // 
            this.lblrmb6.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb6.Location = new System.Drawing.Point(312, 36);
            this.lblrmb6.Name = "lblrmb6";
            this.lblrmb6.Size = new System.Drawing.Size(50, 16);
            this.lblrmb6.TabIndex = 78;
            this.lblrmb6.Text = "RMB0.00";
            // 
            // lblhkd6
            // 
            this.lblhkd6.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd6.Location = new System.Drawing.Point(221, 37);
            this.lblhkd6.Name = "lblhkd6";
            this.lblhkd6.Size = new System.Drawing.Size(50, 16);
            this.lblhkd6.TabIndex = 77;
            this.lblhkd6.Text = "HKD0.00";
            // 
            // lblusd6
            // 
            this.lblusd6.AutoSize = true;
            // 
            // 
            // 
            this.lblusd6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd6.Location = new System.Drawing.Point(131, 37);
            this.lblusd6.Name = "lblusd6";
            this.lblusd6.Size = new System.Drawing.Size(50, 16);
            this.lblusd6.TabIndex = 76;
            this.lblusd6.Text = "USD0.00";
            // 
            // lbloth5
            // 
            this.lbloth5.AutoSize = true;
            // 
            // 
            // 
            this.lbloth5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth5.Location = new System.Drawing.Point(636, 19);
            this.lbloth5.Name = "lbloth5";
            this.lbloth5.Size = new System.Drawing.Size(81, 18);
            this.lbloth5.TabIndex = 75;
            this.lbloth5.Text = "其它币种0.00";
            // 
            // lblntd5
            // 
            this.lblntd5.AutoSize = true;
            // 
            // 
            // 
            this.lblntd5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd5.Location = new System.Drawing.Point(530, 19);
            this.lblntd5.Name = "lblntd5";
            this.lblntd5.Size = new System.Drawing.Size(50, 16);
            this.lblntd5.TabIndex = 74;
            this.lblntd5.Text = "NTD0.00";
            // 
            // lbleur5
            // 
            this.lbleur5.AutoSize = true;
            // 
            // 
            // 
            this.lbleur5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur5.Location = new System.Drawing.Point(418, 19);
            this.lbleur5.Name = "lbleur5";
            this.lbleur5.Size = new System.Drawing.Size(50, 16);
            this.lbleur5.TabIndex = 73;
            this.lbleur5.Text = "EUR0.00";
            // 
            // lblrmb5
            // 
            this.lblrmb5.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb5.Location = new System.Drawing.Point(312, 19);
            this.lblrmb5.Name = "lblrmb5";
            this.lblrmb5.Size = new System.Drawing.Size(50, 16);
            this.lblrmb5.TabIndex = 72;
            this.lblrmb5.Text = "RMB0.00";
            // 
            // lblhkd5
            // 
            this.lblhkd5.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd5.Location = new System.Drawing.Point(221, 20);
            this.lblhkd5.Name = "lblhkd5";
            this.lblhkd5.Size = new System.Drawing.Size(50, 16);
            this.lblhkd5.TabIndex = 71;
            this.lblhkd5.Text = "HKD0.00";
            // 
            // lblusd5
            // 
            this.lblusd5.AutoSize = true;
            // 
            // 
            // 
            this.lblusd5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd5.Location = new System.Drawing.Point(131, 20);
            this.lblusd5.Name = "lblusd5";
            this.lblusd5.Size = new System.Drawing.Size(50, 16);
            this.lblusd5.TabIndex = 70;
            this.lblusd5.Text = "USD0.00";
            // 
            // lbltax2
            // 
            this.lbltax2.AutoSize = true;
            // 
            // 
            // 
            this.lbltax2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltax2.Location = new System.Drawing.Point(805, 36);
            this.lbltax2.Name = "lbltax2";
            this.lbltax2.Size = new System.Drawing.Size(62, 18);
            this.lbltax2.TabIndex = 69;
            this.lbltax2.Text = "税金:0.00";
            // 
            // lbltaxlocal2
            // 
            this.lbltaxlocal2.AutoSize = true;
            // 
            // 
            // 
            this.lbltaxlocal2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltaxlocal2.Location = new System.Drawing.Point(805, 18);
            this.lbltaxlocal2.Name = "lbltaxlocal2";
            this.lbltaxlocal2.Size = new System.Drawing.Size(124, 18);
            this.lbltaxlocal2.TabIndex = 68;
            this.lbltaxlocal2.Text = "含税本位币合计:0.00";
            // 
            // lbllocal2
            // 
            this.lbllocal2.AutoSize = true;
            // 
            // 
            // 
            this.lbllocal2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbllocal2.Location = new System.Drawing.Point(805, 1);
            this.lbllocal2.Name = "lbllocal2";
            this.lbllocal2.Size = new System.Drawing.Size(99, 18);
            this.lbllocal2.TabIndex = 67;
            this.lbllocal2.Text = "本位币合计:0.00";
            // 
            // lbloth4
            // 
            this.lbloth4.AutoSize = true;
            // 
            // 
            // 
            this.lbloth4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbloth4.Location = new System.Drawing.Point(636, 1);
            this.lbloth4.Name = "lbloth4";
            this.lbloth4.Size = new System.Drawing.Size(81, 18);
            this.lbloth4.TabIndex = 66;
            this.lbloth4.Text = "其它币种0.00";
            // 
            // lblntd4
            // 
            this.lblntd4.AutoSize = true;
            // 
            // 
            // 
            this.lblntd4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblntd4.Location = new System.Drawing.Point(530, 1);
            this.lblntd4.Name = "lblntd4";
            this.lblntd4.Size = new System.Drawing.Size(50, 16);
            this.lblntd4.TabIndex = 65;
            this.lblntd4.Text = "NTD0.00";
            // 
            // lbleur4
            // 
            this.lbleur4.AutoSize = true;
            // 
            // 
            // 
            this.lbleur4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbleur4.Location = new System.Drawing.Point(418, 1);
            this.lbleur4.Name = "lbleur4";
            this.lbleur4.Size = new System.Drawing.Size(50, 16);
            this.lbleur4.TabIndex = 64;
            this.lbleur4.Text = "EUR0.00";
            // 
            // lblrmb4
            // 
            this.lblrmb4.AutoSize = true;
            // 
            // 
            // 
            this.lblrmb4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblrmb4.Location = new System.Drawing.Point(312, 1);
            this.lblrmb4.Name = "lblrmb4";
            this.lblrmb4.Size = new System.Drawing.Size(50, 16);
            this.lblrmb4.TabIndex = 63;
            this.lblrmb4.Text = "RMB0.00";
            // 
            // lblhkd4
            // 
            this.lblhkd4.AutoSize = true;
            // 
            // 
            // 
            this.lblhkd4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblhkd4.Location = new System.Drawing.Point(221, 2);
            this.lblhkd4.Name = "lblhkd4";
            this.lblhkd4.Size = new System.Drawing.Size(50, 16);
            this.lblhkd4.TabIndex = 62;
            this.lblhkd4.Text = "HKD0.00";
            // 
            // lblusd4
            // 
            this.lblusd4.AutoSize = true;
            // 
            // 
            // 
            this.lblusd4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblusd4.Location = new System.Drawing.Point(131, 2);
            this.lblusd4.Name = "lblusd4";
            this.lblusd4.Size = new System.Drawing.Size(50, 16);
            this.lblusd4.TabIndex = 61;
            this.lblusd4.Text = "USD0.00";
            // 
            // labelX46
            // 
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(37, 36);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(74, 18);
            this.labelX46.TabIndex = 60;
            this.labelX46.Text = "实收小计:";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX47
            // 
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(37, 18);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(74, 18);
            this.labelX47.TabIndex = 59;
            this.labelX47.Text = "含税小计:";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX48
            // 
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(37, 1);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(74, 18);
            this.labelX48.TabIndex = 58;
            this.labelX48.Text = "不含税小计:";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.btnpayfinish);
            this.panel9.Controls.Add(this.labelX179);
            this.panel9.Controls.Add(this.btngetpay);
            this.panel9.Controls.Add(this.btnpaydel);
            this.panel9.Controls.Add(this.btnpayadd);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1261, 25);
            this.panel9.TabIndex = 13;
            // 
            // btnpayfinish
            // 
            this.btnpayfinish.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpayfinish.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpayfinish.Location = new System.Drawing.Point(311, 2);
            this.btnpayfinish.Name = "btnpayfinish";
            this.btnpayfinish.Size = new System.Drawing.Size(91, 21);
            this.btnpayfinish.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpayfinish.TabIndex = 23;
            this.btnpayfinish.Text = "设置应付完成";
            this.btnpayfinish.Click += new System.EventHandler(this.btnpayfinish_Click);
            // 
            // labelX179
            // 
            this.labelX179.AutoSize = true;
            // 
            // 
            // 
            this.labelX179.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX179.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX179.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelX179.Location = new System.Drawing.Point(3, 2);
            this.labelX179.Name = "labelX179";
            this.labelX179.Size = new System.Drawing.Size(57, 23);
            this.labelX179.TabIndex = 10;
            this.labelX179.Text = "应付：";
            // 
            // btngetpay
            // 
            this.btngetpay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngetpay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngetpay.Location = new System.Drawing.Point(225, 2);
            this.btngetpay.Name = "btngetpay";
            this.btngetpay.Size = new System.Drawing.Size(80, 21);
            this.btngetpay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btngetpay.TabIndex = 22;
            this.btngetpay.Text = "增加默认费用";
            this.btngetpay.Click += new System.EventHandler(this.btngetpay_Click);
            // 
            // btnpaydel
            // 
            this.btnpaydel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpaydel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpaydel.Location = new System.Drawing.Point(148, 2);
            this.btnpaydel.Name = "btnpaydel";
            this.btnpaydel.Size = new System.Drawing.Size(71, 21);
            this.btnpaydel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpaydel.TabIndex = 21;
            this.btnpaydel.Text = "应付删除";
            this.btnpaydel.Click += new System.EventHandler(this.btnpaydel_Click);
            // 
            // btnpayadd
            // 
            this.btnpayadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpayadd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnpayadd.Location = new System.Drawing.Point(73, 2);
            this.btnpayadd.Name = "btnpayadd";
            this.btnpayadd.Size = new System.Drawing.Size(71, 21);
            this.btnpayadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnpayadd.TabIndex = 21;
            this.btnpayadd.Text = "应付增加";
            this.btnpayadd.Click += new System.EventHandler(this.btnpayadd_Click);
            // 
            // AirpayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1261, 622);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel6);
            this.DoubleBuffered = true;
            this.Name = "AirpayFrm";
            this.Load += new System.EventHandler(this.AirpayFrm_Load);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasepay)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBase6)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
