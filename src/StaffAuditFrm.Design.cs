/*
 * Positions tagged permission checkboxes, adds them to two top-docked panels, and wires two
 * CheckedChanged handlers.
 */
using DevComponents.DotNetBar;
using System.Drawing;
using System.Windows.Forms;
namespace cn.tordelix.sky
{
	partial class StaffAuditFrm
	{
		/// <summary>
		/// Sets properties on existing control fields, so they must already be instantiated.
		/// </summary>
		private void InitializeComponentPart2()
		{
            this.checkBoxX210.AutoSize = true;
            this.checkBoxX210.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX210.Location = new System.Drawing.Point(119, 28);
            this.checkBoxX210.Name = "checkBoxX210";
            this.checkBoxX210.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX210.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX210.TabIndex = 5;
            this.checkBoxX210.Tag = "M_N2_1";
            this.checkBoxX210.Text = "海运箱量统计";
            // 
            // checkBoxX208
            // 
            this.checkBoxX208.AutoSize = true;
            this.checkBoxX208.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX208.Location = new System.Drawing.Point(272, 4);
            this.checkBoxX208.Name = "checkBoxX208";
            this.checkBoxX208.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX208.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX208.TabIndex = 4;
            this.checkBoxX208.Tag = "M_N1_2";
            this.checkBoxX208.Text = "打印";
            // 
            // checkBoxX207
            // 
            this.checkBoxX207.AutoSize = true;
            this.checkBoxX207.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX207.Location = new System.Drawing.Point(119, 4);
            this.checkBoxX207.Name = "checkBoxX207";
            this.checkBoxX207.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX207.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX207.TabIndex = 3;
            this.checkBoxX207.Tag = "M_N1_1";
            this.checkBoxX207.Text = "丢失客户统计";
            // 
            // checkBoxX206
            // 
            this.checkBoxX206.AutoSize = true;
            this.checkBoxX206.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX206.Location = new System.Drawing.Point(3, 4);
            this.checkBoxX206.Name = "checkBoxX206";
            this.checkBoxX206.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX206.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX206.TabIndex = 2;
            this.checkBoxX206.Tag = "MN";
            this.checkBoxX206.Text = "业务统计";
            this.checkBoxX206.CheckedChanged += new System.EventHandler(this.checkBoxX206_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.checkBoxX252);
            this.panel8.Controls.Add(this.checkBoxX249);
            this.panel8.Controls.Add(this.checkBoxX250);
            this.panel8.Controls.Add(this.checkBoxX247);
            this.panel8.Controls.Add(this.checkBoxX248);
            this.panel8.Controls.Add(this.checkBoxX245);
            this.panel8.Controls.Add(this.checkBoxX246);
            this.panel8.Controls.Add(this.checkBoxX243);
            this.panel8.Controls.Add(this.checkBoxX244);
            this.panel8.Controls.Add(this.checkBoxX241);
            this.panel8.Controls.Add(this.checkBoxX242);
            this.panel8.Controls.Add(this.checkBoxX240);
            this.panel8.Controls.Add(this.checkBoxX239);
            this.panel8.Controls.Add(this.checkBoxX205);
            this.panel8.Controls.Add(this.checkBoxX204);
            this.panel8.Controls.Add(this.checkBoxX203);
            this.panel8.Controls.Add(this.checkBoxX202);
            this.panel8.Controls.Add(this.checkBoxX200);
            this.panel8.Controls.Add(this.checkBoxX201);
            this.panel8.Controls.Add(this.checkBoxX198);
            this.panel8.Controls.Add(this.checkBoxX199);
            this.panel8.Controls.Add(this.checkBoxX197);
            this.panel8.Controls.Add(this.checkBoxX196);
            this.panel8.Controls.Add(this.checkBoxX188);
            this.panel8.Controls.Add(this.checkBoxX184);
            this.panel8.Controls.Add(this.checkBoxX183);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 1085);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(863, 181);
            this.panel8.TabIndex = 6;
            // 
            // checkBoxX252
            // 
            this.checkBoxX252.AutoSize = true;
            this.checkBoxX252.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX252.Location = new System.Drawing.Point(322, 153);
            this.checkBoxX252.Name = "checkBoxX252";
            this.checkBoxX252.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX252.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX252.TabIndex = 71;
            this.checkBoxX252.Tag = "L_M7_2";
            this.checkBoxX252.Text = "查看他人数据";
            // 
            // checkBoxX249
            // 
            this.checkBoxX249.AutoSize = true;
            this.checkBoxX249.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX249.Location = new System.Drawing.Point(483, 129);
            this.checkBoxX249.Name = "checkBoxX249";
            this.checkBoxX249.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX249.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX249.TabIndex = 70;
            this.checkBoxX249.Tag = "L_M6_4";
            this.checkBoxX249.Text = "查看其它部门数据";
            // 
            // checkBoxX250
            // 
            this.checkBoxX250.AutoSize = true;
            this.checkBoxX250.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX250.Location = new System.Drawing.Point(322, 129);
            this.checkBoxX250.Name = "checkBoxX250";
            this.checkBoxX250.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX250.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX250.TabIndex = 69;
            this.checkBoxX250.Tag = "L_M6_3";
            this.checkBoxX250.Text = "查看他人数据";
            // 
            // checkBoxX247
            // 
            this.checkBoxX247.AutoSize = true;
            this.checkBoxX247.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX247.Location = new System.Drawing.Point(483, 105);
            this.checkBoxX247.Name = "checkBoxX247";
            this.checkBoxX247.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX247.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX247.TabIndex = 68;
            this.checkBoxX247.Tag = "L_M5_3";
            this.checkBoxX247.Text = "查看其它部门数据";
            // 
            // checkBoxX248
            // 
            this.checkBoxX248.AutoSize = true;
            this.checkBoxX248.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX248.Location = new System.Drawing.Point(322, 105);
            this.checkBoxX248.Name = "checkBoxX248";
            this.checkBoxX248.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX248.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX248.TabIndex = 67;
            this.checkBoxX248.Tag = "L_M5_2";
            this.checkBoxX248.Text = "查看他人数据";
            // 
            // checkBoxX245
            // 
            this.checkBoxX245.AutoSize = true;
            this.checkBoxX245.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX245.Location = new System.Drawing.Point(483, 81);
            this.checkBoxX245.Name = "checkBoxX245";
            this.checkBoxX245.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX245.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX245.TabIndex = 66;
            this.checkBoxX245.Tag = "L_M4_4";
            this.checkBoxX245.Text = "查看其它部门数据";
            // 
            // checkBoxX246
            // 
            this.checkBoxX246.AutoSize = true;
            this.checkBoxX246.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX246.Location = new System.Drawing.Point(322, 81);
            this.checkBoxX246.Name = "checkBoxX246";
            this.checkBoxX246.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX246.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX246.TabIndex = 65;
            this.checkBoxX246.Tag = "L_M4_3";
            this.checkBoxX246.Text = "查看他人数据";
            // 
            // checkBoxX243
            // 
            this.checkBoxX243.AutoSize = true;
            this.checkBoxX243.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX243.Location = new System.Drawing.Point(483, 57);
            this.checkBoxX243.Name = "checkBoxX243";
            this.checkBoxX243.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX243.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX243.TabIndex = 64;
            this.checkBoxX243.Tag = "L_M3_4";
            this.checkBoxX243.Text = "查看其它部门数据";
            // 
            // checkBoxX244
            // 
            this.checkBoxX244.AutoSize = true;
            this.checkBoxX244.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX244.Location = new System.Drawing.Point(322, 57);
            this.checkBoxX244.Name = "checkBoxX244";
            this.checkBoxX244.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX244.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX244.TabIndex = 63;
            this.checkBoxX244.Tag = "L_M3_3";
            this.checkBoxX244.Text = "查看他人数据";
            // 
            // checkBoxX241
            // 
            this.checkBoxX241.AutoSize = true;
            this.checkBoxX241.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX241.Location = new System.Drawing.Point(483, 33);
            this.checkBoxX241.Name = "checkBoxX241";
            this.checkBoxX241.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX241.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX241.TabIndex = 62;
            this.checkBoxX241.Tag = "L_M2_4";
            this.checkBoxX241.Text = "查看其它部门数据";
            // 
            // checkBoxX242
            // 
            this.checkBoxX242.AutoSize = true;
            this.checkBoxX242.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX242.Location = new System.Drawing.Point(322, 33);
            this.checkBoxX242.Name = "checkBoxX242";
            this.checkBoxX242.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX242.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX242.TabIndex = 61;
            this.checkBoxX242.Tag = "L_M2_3";
            this.checkBoxX242.Text = "查看他人数据";
            // 
            // checkBoxX240
            // 
            this.checkBoxX240.AutoSize = true;
            this.checkBoxX240.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX240.Location = new System.Drawing.Point(483, 9);
            this.checkBoxX240.Name = "checkBoxX240";
            this.checkBoxX240.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX240.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX240.TabIndex = 60;
            this.checkBoxX240.Tag = "L_M1_4";
            this.checkBoxX240.Text = "查看其它部门数据";
            // 
            // checkBoxX239
            // 
            this.checkBoxX239.AutoSize = true;
            this.checkBoxX239.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX239.Location = new System.Drawing.Point(322, 9);
            this.checkBoxX239.Name = "checkBoxX239";
            this.checkBoxX239.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX239.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX239.TabIndex = 59;
            this.checkBoxX239.Tag = "L_M1_3";
            this.checkBoxX239.Text = "查看他人数据";
            // 
            // checkBoxX205
            // 
            this.checkBoxX205.AutoSize = true;
            this.checkBoxX205.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX205.Location = new System.Drawing.Point(119, 153);
            this.checkBoxX205.Name = "checkBoxX205";
            this.checkBoxX205.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX205.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX205.TabIndex = 13;
            this.checkBoxX205.Tag = "L_M7_1";
            this.checkBoxX205.Text = "结算单位帐龄分析";
            // 
            // checkBoxX204
            // 
            this.checkBoxX204.AutoSize = true;
            this.checkBoxX204.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX204.Location = new System.Drawing.Point(265, 129);
            this.checkBoxX204.Name = "checkBoxX204";
            this.checkBoxX204.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX204.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX204.TabIndex = 12;
            this.checkBoxX204.Tag = "L_M6_2";
            this.checkBoxX204.Text = "打印";
            // 
            // checkBoxX203
            // 
            this.checkBoxX203.AutoSize = true;
            this.checkBoxX203.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX203.Location = new System.Drawing.Point(119, 129);
            this.checkBoxX203.Name = "checkBoxX203";
            this.checkBoxX203.Size = new System.Drawing.Size(138, 18);
            this.checkBoxX203.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX203.TabIndex = 11;
            this.checkBoxX203.Tag = "L_M6_1";
            this.checkBoxX203.Text = "每票收付款动态报表";
            // 
            // checkBoxX202
            // 
            this.checkBoxX202.AutoSize = true;
            this.checkBoxX202.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX202.Location = new System.Drawing.Point(119, 105);
            this.checkBoxX202.Name = "checkBoxX202";
            this.checkBoxX202.Size = new System.Drawing.Size(150, 18);
            this.checkBoxX202.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX202.TabIndex = 10;
            this.checkBoxX202.Tag = "L_M5_1";
            this.checkBoxX202.Text = "拖车报关费横向对帐单";
            // 
            // checkBoxX200
            // 
            this.checkBoxX200.AutoSize = true;
            this.checkBoxX200.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX200.Location = new System.Drawing.Point(249, 81);
            this.checkBoxX200.Name = "checkBoxX200";
            this.checkBoxX200.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX200.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX200.TabIndex = 9;
            this.checkBoxX200.Tag = "L_M4_2";
            this.checkBoxX200.Text = "打印";
            // 
            // checkBoxX201
            // 
            this.checkBoxX201.AutoSize = true;
            this.checkBoxX201.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX201.Location = new System.Drawing.Point(119, 81);
            this.checkBoxX201.Name = "checkBoxX201";
            this.checkBoxX201.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX201.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX201.TabIndex = 8;
            this.checkBoxX201.Tag = "L_M4_1";
            this.checkBoxX201.Text = "费用确认统计";
            // 
            // checkBoxX198
            // 
            this.checkBoxX198.AutoSize = true;
            this.checkBoxX198.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX198.Location = new System.Drawing.Point(249, 57);
            this.checkBoxX198.Name = "checkBoxX198";
            this.checkBoxX198.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX198.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX198.TabIndex = 7;
            this.checkBoxX198.Tag = "L_M3_2";
            this.checkBoxX198.Text = "打印";
            // 
            // checkBoxX199
            // 
            this.checkBoxX199.AutoSize = true;
            this.checkBoxX199.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX199.Location = new System.Drawing.Point(119, 57);
            this.checkBoxX199.Name = "checkBoxX199";
            this.checkBoxX199.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX199.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX199.TabIndex = 6;
            this.checkBoxX199.Tag = "L_M3_1";
            this.checkBoxX199.Text = "收付对冲统计";
            // 
            // checkBoxX197
            // 
            this.checkBoxX197.AutoSize = true;
            this.checkBoxX197.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX197.Location = new System.Drawing.Point(249, 33);
            this.checkBoxX197.Name = "checkBoxX197";
            this.checkBoxX197.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX197.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX197.TabIndex = 5;
            this.checkBoxX197.Tag = "L_M2_2";
            this.checkBoxX197.Text = "打印";
            // 
            // checkBoxX196
            // 
            this.checkBoxX196.AutoSize = true;
            this.checkBoxX196.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX196.Location = new System.Drawing.Point(119, 33);
            this.checkBoxX196.Name = "checkBoxX196";
            this.checkBoxX196.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX196.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX196.TabIndex = 4;
            this.checkBoxX196.Tag = "L_M2_1";
            this.checkBoxX196.Text = "应付款查询";
            // 
            // checkBoxX188
            // 
            this.checkBoxX188.AutoSize = true;
            this.checkBoxX188.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX188.Location = new System.Drawing.Point(249, 9);
            this.checkBoxX188.Name = "checkBoxX188";
            this.checkBoxX188.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX188.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX188.TabIndex = 3;
            this.checkBoxX188.Tag = "L_M1_2";
            this.checkBoxX188.Text = "打印";
            // 
            // checkBoxX184
            // 
            this.checkBoxX184.AutoSize = true;
            this.checkBoxX184.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX184.Location = new System.Drawing.Point(119, 9);
            this.checkBoxX184.Name = "checkBoxX184";
            this.checkBoxX184.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX184.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX184.TabIndex = 2;
            this.checkBoxX184.Tag = "L_M1_1";
            this.checkBoxX184.Text = "应收款查询";
            // 
            // checkBoxX183
            // 
            this.checkBoxX183.AutoSize = true;
            this.checkBoxX183.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX183.Location = new System.Drawing.Point(4, 9);
            this.checkBoxX183.Name = "checkBoxX183";
            this.checkBoxX183.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX183.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX183.TabIndex = 1;
            this.checkBoxX183.Tag = "LM";
            this.checkBoxX183.Text = "对帐报表";
            this.checkBoxX183.CheckedChanged += new System.EventHandler(this.checkBoxX183_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkBoxX226);
            this.panel6.Controls.Add(this.checkBoxX225);
            this.panel6.Controls.Add(this.checkBoxX222);
            this.panel6.Controls.Add(this.checkBoxX219);
            this.panel6.Controls.Add(this.checkBoxX182);
            this.panel6.Controls.Add(this.checkBoxX13);
            this.panel6.Controls.Add(this.checkBoxX155);
            this.panel6.Controls.Add(this.checkBoxX154);
            this.panel6.Controls.Add(this.checkBoxX150);
            this.panel6.Controls.Add(this.checkBoxX151);
            this.panel6.Controls.Add(this.checkBoxX152);
            this.panel6.Controls.Add(this.checkBoxX153);
            this.panel6.Controls.Add(this.checkBoxX147);
            this.panel6.Controls.Add(this.checkBoxX148);
            this.panel6.Controls.Add(this.checkBoxX149);
            this.panel6.Controls.Add(this.checkBoxX146);
            this.panel6.Controls.Add(this.checkBoxX140);
            this.panel6.Controls.Add(this.checkBoxX141);
            this.panel6.Controls.Add(this.checkBoxX142);
            this.panel6.Controls.Add(this.checkBoxX143);
            this.panel6.Controls.Add(this.checkBoxX144);
            this.panel6.Controls.Add(this.checkBoxX145);
            this.panel6.Controls.Add(this.checkBoxX139);
            this.panel6.Controls.Add(this.checkBoxX138);
            this.panel6.Controls.Add(this.checkBoxX162);
            this.panel6.Controls.Add(this.checkBoxX163);
            this.panel6.Controls.Add(this.checkBoxX167);
            this.panel6.Controls.Add(this.checkBoxX173);
            this.panel6.Controls.Add(this.checkBoxX174);
            this.panel6.Controls.Add(this.checkBoxX175);
            this.panel6.Controls.Add(this.checkBoxX176);
            this.panel6.Controls.Add(this.checkBoxX177);
            this.panel6.Controls.Add(this.checkBoxX178);
            this.panel6.Controls.Add(this.checkBoxX179);
            this.panel6.Controls.Add(this.checkBoxX180);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 933);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(863, 152);
            this.panel6.TabIndex = 4;
            // 
            // checkBoxX226
            // 
            this.checkBoxX226.AutoSize = true;
            this.checkBoxX226.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX226.Location = new System.Drawing.Point(403, 108);
            this.checkBoxX226.Name = "checkBoxX226";
            this.checkBoxX226.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX226.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX226.TabIndex = 59;
            this.checkBoxX226.Tag = "H_J8_4";
            this.checkBoxX226.Text = "取消提成";
            // 
            // checkBoxX225
            // 
            this.checkBoxX225.AutoSize = true;
            this.checkBoxX225.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX225.Location = new System.Drawing.Point(322, 130);
            this.checkBoxX225.Name = "checkBoxX225";
            this.checkBoxX225.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX225.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX225.TabIndex = 58;
            this.checkBoxX225.Tag = "H_J9_3";
            this.checkBoxX225.Text = "查看他人数据";
            // 
            // checkBoxX222
            // 
            this.checkBoxX222.AutoSize = true;
            this.checkBoxX222.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX222.Location = new System.Drawing.Point(249, 130);
            this.checkBoxX222.Name = "checkBoxX222";
            this.checkBoxX222.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX222.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX222.TabIndex = 57;
            this.checkBoxX222.Tag = "H_J9_2";
            this.checkBoxX222.Text = "打印";
            // 
            // checkBoxX219
            // 
            this.checkBoxX219.AutoSize = true;
            this.checkBoxX219.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX219.Location = new System.Drawing.Point(119, 130);
            this.checkBoxX219.Name = "checkBoxX219";
            this.checkBoxX219.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX219.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX219.TabIndex = 46;
            this.checkBoxX219.Tag = "H_J9_1";
            this.checkBoxX219.Text = "实收实付款查询";
            // 
            // checkBoxX182
            // 
            this.checkBoxX182.AutoSize = true;
            this.checkBoxX182.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX182.Location = new System.Drawing.Point(485, 69);
            this.checkBoxX182.Name = "checkBoxX182";
            this.checkBoxX182.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX182.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX182.TabIndex = 45;
            this.checkBoxX182.Tag = "H_J6_5";
            this.checkBoxX182.Text = "打印";
            // 
            // checkBoxX13
            // 
            this.checkBoxX13.AutoSize = true;
            this.checkBoxX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX13.Location = new System.Drawing.Point(322, 108);
            this.checkBoxX13.Name = "checkBoxX13";
            this.checkBoxX13.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX13.TabIndex = 44;
            this.checkBoxX13.Tag = "H_J8_3";
            this.checkBoxX13.Text = "提成";
            // 
            // checkBoxX155
            // 
            this.checkBoxX155.AutoSize = true;
            this.checkBoxX155.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX155.Location = new System.Drawing.Point(249, 108);
            this.checkBoxX155.Name = "checkBoxX155";
            this.checkBoxX155.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX155.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX155.TabIndex = 43;
            this.checkBoxX155.Tag = "H_J8_2";
            this.checkBoxX155.Text = "打印";
            // 
            // checkBoxX154
            // 
            this.checkBoxX154.AutoSize = true;
            this.checkBoxX154.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX154.Location = new System.Drawing.Point(119, 108);
            this.checkBoxX154.Name = "checkBoxX154";
            this.checkBoxX154.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX154.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX154.TabIndex = 42;
            this.checkBoxX154.Tag = "H_J8_1";
            this.checkBoxX154.Text = "业务员提成";
            // 
            // checkBoxX150
            // 
            this.checkBoxX150.AutoSize = true;
            this.checkBoxX150.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX150.Location = new System.Drawing.Point(322, 87);
            this.checkBoxX150.Name = "checkBoxX150";
            this.checkBoxX150.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX150.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX150.TabIndex = 41;
            this.checkBoxX150.Tag = "H_J7_3";
            this.checkBoxX150.Text = "修改";
            // 
            // checkBoxX151
            // 
            this.checkBoxX151.AutoSize = true;
            this.checkBoxX151.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX151.Location = new System.Drawing.Point(403, 87);
            this.checkBoxX151.Name = "checkBoxX151";
            this.checkBoxX151.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX151.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX151.TabIndex = 40;
            this.checkBoxX151.Tag = "H_J7_4";
            this.checkBoxX151.Text = "删除";
            // 
            // checkBoxX152
            // 
            this.checkBoxX152.AutoSize = true;
            this.checkBoxX152.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX152.Location = new System.Drawing.Point(249, 87);
            this.checkBoxX152.Name = "checkBoxX152";
            this.checkBoxX152.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX152.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX152.TabIndex = 39;
            this.checkBoxX152.Tag = "H_J7_2";
            this.checkBoxX152.Text = "添加";
            // 
            // checkBoxX153
            // 
            this.checkBoxX153.AutoSize = true;
            this.checkBoxX153.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX153.Location = new System.Drawing.Point(119, 87);
            this.checkBoxX153.Name = "checkBoxX153";
            this.checkBoxX153.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX153.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX153.TabIndex = 38;
            this.checkBoxX153.Tag = "H_J7_1";
            this.checkBoxX153.Text = "银行资金管理";
            // 
            // checkBoxX147
            // 
            this.checkBoxX147.AutoSize = true;
            this.checkBoxX147.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX147.Location = new System.Drawing.Point(322, 66);
            this.checkBoxX147.Name = "checkBoxX147";
            this.checkBoxX147.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX147.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX147.TabIndex = 37;
            this.checkBoxX147.Tag = "H_J6_3";
            this.checkBoxX147.Text = "修改";
            // 
            // checkBoxX148
            // 
            this.checkBoxX148.AutoSize = true;
            this.checkBoxX148.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX148.Location = new System.Drawing.Point(403, 66);
            this.checkBoxX148.Name = "checkBoxX148";
            this.checkBoxX148.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX148.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX148.TabIndex = 36;
            this.checkBoxX148.Tag = "H_J6_4";
            this.checkBoxX148.Text = "删除";
            // 
            // checkBoxX149
            // 
            this.checkBoxX149.AutoSize = true;
            this.checkBoxX149.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX149.Location = new System.Drawing.Point(249, 66);
            this.checkBoxX149.Name = "checkBoxX149";
            this.checkBoxX149.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX149.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX149.TabIndex = 35;
            this.checkBoxX149.Tag = "H_J6_2";
            this.checkBoxX149.Text = "添加";
            // 
            // checkBoxX146
            // 
            this.checkBoxX146.AutoSize = true;
            this.checkBoxX146.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX146.Location = new System.Drawing.Point(119, 66);
            this.checkBoxX146.Name = "checkBoxX146";
            this.checkBoxX146.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX146.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX146.TabIndex = 34;
            this.checkBoxX146.Tag = "H_J6_1";
            this.checkBoxX146.Text = "预收预付款管理";
            // 
            // checkBoxX140
            // 
            this.checkBoxX140.AutoSize = true;
            this.checkBoxX140.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX140.Location = new System.Drawing.Point(624, 45);
            this.checkBoxX140.Name = "checkBoxX140";
            this.checkBoxX140.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX140.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX140.TabIndex = 33;
            this.checkBoxX140.Tag = "H_J4_7";
            this.checkBoxX140.Text = "取消核销";
            // 
            // checkBoxX141
            // 
            this.checkBoxX141.AutoSize = true;
            this.checkBoxX141.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX141.Location = new System.Drawing.Point(542, 45);
            this.checkBoxX141.Name = "checkBoxX141";
            this.checkBoxX141.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX141.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX141.TabIndex = 32;
            this.checkBoxX141.Tag = "H_J4_6";
            this.checkBoxX141.Text = "费用核销";
            // 
            // checkBoxX142
            // 
            this.checkBoxX142.AutoSize = true;
            this.checkBoxX142.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX142.Location = new System.Drawing.Point(485, 45);
            this.checkBoxX142.Name = "checkBoxX142";
            this.checkBoxX142.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX142.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX142.TabIndex = 31;
            this.checkBoxX142.Tag = "H_J4_5";
            this.checkBoxX142.Text = "打印";
            // 
            // checkBoxX143
            // 
            this.checkBoxX143.AutoSize = true;
            this.checkBoxX143.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX143.Location = new System.Drawing.Point(403, 45);
            this.checkBoxX143.Name = "checkBoxX143";
            this.checkBoxX143.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX143.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX143.TabIndex = 30;
            this.checkBoxX143.Tag = "H_J4_4";
            this.checkBoxX143.Text = "取消对帐单";
            // 
            // checkBoxX144
            // 
            this.checkBoxX144.AutoSize = true;
            this.checkBoxX144.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX144.Location = new System.Drawing.Point(322, 45);
            this.checkBoxX144.Name = "checkBoxX144";
            this.checkBoxX144.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX144.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX144.TabIndex = 29;
            this.checkBoxX144.Tag = "H_J4_3";
            this.checkBoxX144.Text = "生成对帐单";
            // 
            // checkBoxX145
            // 
            this.checkBoxX145.AutoSize = true;
            this.checkBoxX145.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX145.Location = new System.Drawing.Point(249, 45);
            this.checkBoxX145.Name = "checkBoxX145";
            this.checkBoxX145.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX145.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX145.TabIndex = 28;
            this.checkBoxX145.Tag = "H_J4_2";
            this.checkBoxX145.Text = "审核";
            // 
            // checkBoxX139
            // 
            this.checkBoxX139.AutoSize = true;
            this.checkBoxX139.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX139.Location = new System.Drawing.Point(624, 24);
            this.checkBoxX139.Name = "checkBoxX139";
            this.checkBoxX139.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX139.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX139.TabIndex = 27;
            this.checkBoxX139.Tag = "H_J2_7";
            this.checkBoxX139.Text = "取消核销";
            // 
            // checkBoxX138
            // 
            this.checkBoxX138.AutoSize = true;
            this.checkBoxX138.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX138.Location = new System.Drawing.Point(542, 24);
            this.checkBoxX138.Name = "checkBoxX138";
            this.checkBoxX138.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX138.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX138.TabIndex = 26;
            this.checkBoxX138.Tag = "H_J2_6";
            this.checkBoxX138.Text = "费用核销";
            // 
            // checkBoxX162
            // 
            this.checkBoxX162.AutoSize = true;
            this.checkBoxX162.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX162.Location = new System.Drawing.Point(485, 24);
            this.checkBoxX162.Name = "checkBoxX162";
            this.checkBoxX162.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX162.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX162.TabIndex = 24;
            this.checkBoxX162.Tag = "H_J2_5";
            this.checkBoxX162.Text = "打印";
            // 
            // checkBoxX163
            // 
            this.checkBoxX163.AutoSize = true;
            this.checkBoxX163.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX163.Location = new System.Drawing.Point(403, 24);
            this.checkBoxX163.Name = "checkBoxX163";
            this.checkBoxX163.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX163.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX163.TabIndex = 23;
            this.checkBoxX163.Tag = "H_J2_4";
            this.checkBoxX163.Text = "取消对帐单";
            // 
            // checkBoxX167
            // 
            this.checkBoxX167.AutoSize = true;
            this.checkBoxX167.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX167.Location = new System.Drawing.Point(322, 3);
            this.checkBoxX167.Name = "checkBoxX167";
            this.checkBoxX167.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX167.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX167.TabIndex = 18;
            this.checkBoxX167.Tag = "H_J1_3";
            this.checkBoxX167.Text = "修改";
            // 
            // checkBoxX173
            // 
            this.checkBoxX173.AutoSize = true;
            this.checkBoxX173.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX173.Location = new System.Drawing.Point(119, 45);
            this.checkBoxX173.Name = "checkBoxX173";
            this.checkBoxX173.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX173.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX173.TabIndex = 9;
            this.checkBoxX173.Tag = "H_J4_1";
            this.checkBoxX173.Text = "应付结算中心";
            // 
            // checkBoxX174
            // 
            this.checkBoxX174.AutoSize = true;
            this.checkBoxX174.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX174.Location = new System.Drawing.Point(322, 24);
            this.checkBoxX174.Name = "checkBoxX174";
            this.checkBoxX174.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX174.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX174.TabIndex = 8;
            this.checkBoxX174.Tag = "H_J2_3";
            this.checkBoxX174.Text = "生成对帐单";
            // 
            // checkBoxX175
            // 
            this.checkBoxX175.AutoSize = true;
            this.checkBoxX175.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX175.Location = new System.Drawing.Point(249, 24);
            this.checkBoxX175.Name = "checkBoxX175";
            this.checkBoxX175.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX175.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX175.TabIndex = 7;
            this.checkBoxX175.Tag = "H_J2_2";
            this.checkBoxX175.Text = "审核";
            // 
            // checkBoxX176
            // 
            this.checkBoxX176.AutoSize = true;
            this.checkBoxX176.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX176.Location = new System.Drawing.Point(119, 24);
            this.checkBoxX176.Name = "checkBoxX176";
            this.checkBoxX176.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX176.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX176.TabIndex = 6;
            this.checkBoxX176.Tag = "H_J2_1";
            this.checkBoxX176.Text = "应收结算中心";
            // 
            // checkBoxX177
            // 
            this.checkBoxX177.AutoSize = true;
            this.checkBoxX177.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX177.Location = new System.Drawing.Point(403, 3);
            this.checkBoxX177.Name = "checkBoxX177";
            this.checkBoxX177.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX177.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX177.TabIndex = 3;
            this.checkBoxX177.Tag = "H_J1_4";
            this.checkBoxX177.Text = "删除";
            // 
            // checkBoxX178
            // 
            this.checkBoxX178.AutoSize = true;
            this.checkBoxX178.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX178.Location = new System.Drawing.Point(249, 3);
            this.checkBoxX178.Name = "checkBoxX178";
            this.checkBoxX178.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX178.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX178.TabIndex = 2;
            this.checkBoxX178.Tag = "H_J1_2";
            this.checkBoxX178.Text = "添加";
            // 
            // checkBoxX179
            // 
            this.checkBoxX179.AutoSize = true;
            this.checkBoxX179.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX179.Location = new System.Drawing.Point(119, 3);
            this.checkBoxX179.Name = "checkBoxX179";
            this.checkBoxX179.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX179.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX179.TabIndex = 1;
            this.checkBoxX179.Tag = "H_J1_1";
            this.checkBoxX179.Text = "银行帐户管理";
        }

    }
}
