/*
 * Lays out permission checkboxes on docked panels, each tagged with a code string naming its
 * module and action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using cn.tordelix.data.ERPSystem;
using org.in2bits.MyXls;

namespace cn.tordelix.sky
{
    public partial class StaffAuditFrm : FormBase
    {
        /// <summary>
        /// Assigns properties to controls that must already be constructed; the group headers
        /// tagged "EF" and "CD" also get CheckedChanged handlers here.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.checkBoxX48.Location = new System.Drawing.Point(119, 45);
            this.checkBoxX48.Name = "checkBoxX48";
            this.checkBoxX48.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX48.TabIndex = 9;
            this.checkBoxX48.Tag = "E_F3_1";
            this.checkBoxX48.Text = "海运运价查询";
            // 
            // checkBoxX49
            // 
            this.checkBoxX49.AutoSize = true;
            this.checkBoxX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX49.Location = new System.Drawing.Point(363, 24);
            this.checkBoxX49.Name = "checkBoxX49";
            this.checkBoxX49.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX49.TabIndex = 8;
            this.checkBoxX49.Tag = "E_F2_4";
            this.checkBoxX49.Text = "删除";
            // 
            // checkBoxX50
            // 
            this.checkBoxX50.AutoSize = true;
            this.checkBoxX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX50.Location = new System.Drawing.Point(306, 24);
            this.checkBoxX50.Name = "checkBoxX50";
            this.checkBoxX50.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX50.TabIndex = 7;
            this.checkBoxX50.Tag = "E_F2_3";
            this.checkBoxX50.Text = "修改";
            // 
            // checkBoxX51
            // 
            this.checkBoxX51.AutoSize = true;
            this.checkBoxX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX51.Location = new System.Drawing.Point(249, 24);
            this.checkBoxX51.Name = "checkBoxX51";
            this.checkBoxX51.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX51.TabIndex = 6;
            this.checkBoxX51.Tag = "E_F2_2";
            this.checkBoxX51.Text = "添加";
            // 
            // checkBoxX52
            // 
            this.checkBoxX52.AutoSize = true;
            this.checkBoxX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX52.Location = new System.Drawing.Point(119, 24);
            this.checkBoxX52.Name = "checkBoxX52";
            this.checkBoxX52.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX52.TabIndex = 5;
            this.checkBoxX52.Tag = "E_F2_1";
            this.checkBoxX52.Text = "空运运价管理";
            // 
            // checkBoxX53
            // 
            this.checkBoxX53.AutoSize = true;
            this.checkBoxX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX53.Location = new System.Drawing.Point(363, 3);
            this.checkBoxX53.Name = "checkBoxX53";
            this.checkBoxX53.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX53.TabIndex = 4;
            this.checkBoxX53.Tag = "E_F1_4";
            this.checkBoxX53.Text = "删除";
            // 
            // checkBoxX54
            // 
            this.checkBoxX54.AutoSize = true;
            this.checkBoxX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX54.Location = new System.Drawing.Point(306, 3);
            this.checkBoxX54.Name = "checkBoxX54";
            this.checkBoxX54.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX54.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX54.TabIndex = 3;
            this.checkBoxX54.Tag = "E_F1_3";
            this.checkBoxX54.Text = "修改";
            // 
            // checkBoxX55
            // 
            this.checkBoxX55.AutoSize = true;
            this.checkBoxX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX55.Location = new System.Drawing.Point(249, 3);
            this.checkBoxX55.Name = "checkBoxX55";
            this.checkBoxX55.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX55.TabIndex = 2;
            this.checkBoxX55.Tag = "E_F1_2";
            this.checkBoxX55.Text = "添加";
            // 
            // checkBoxX56
            // 
            this.checkBoxX56.AutoSize = true;
            this.checkBoxX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX56.Location = new System.Drawing.Point(119, 3);
            this.checkBoxX56.Name = "checkBoxX56";
            this.checkBoxX56.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX56.TabIndex = 1;
            this.checkBoxX56.Tag = "E_F1_1";
            this.checkBoxX56.Text = "海运运价管理";
            // 
            // checkBoxX57
            // 
            this.checkBoxX57.AutoSize = true;
            this.checkBoxX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX57.Location = new System.Drawing.Point(3, 3);
            this.checkBoxX57.Name = "checkBoxX57";
            this.checkBoxX57.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX57.TabIndex = 0;
            this.checkBoxX57.Tag = "EF";
            this.checkBoxX57.Text = "业务市场";
            this.checkBoxX57.CheckedChanged += new System.EventHandler(this.checkBoxX57_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkBoxX264);
            this.panel3.Controls.Add(this.checkBoxX265);
            this.panel3.Controls.Add(this.checkBoxX262);
            this.panel3.Controls.Add(this.checkBoxX263);
            this.panel3.Controls.Add(this.checkBoxX254);
            this.panel3.Controls.Add(this.checkBoxX255);
            this.panel3.Controls.Add(this.checkBoxX65);
            this.panel3.Controls.Add(this.checkBoxX66);
            this.panel3.Controls.Add(this.checkBoxX67);
            this.panel3.Controls.Add(this.checkBoxX68);
            this.panel3.Controls.Add(this.checkBoxX69);
            this.panel3.Controls.Add(this.checkBoxX70);
            this.panel3.Controls.Add(this.checkBoxX71);
            this.panel3.Controls.Add(this.checkBoxX72);
            this.panel3.Controls.Add(this.checkBoxX75);
            this.panel3.Controls.Add(this.checkBoxX76);
            this.panel3.Controls.Add(this.checkBoxX77);
            this.panel3.Controls.Add(this.checkBoxX78);
            this.panel3.Controls.Add(this.checkBoxX79);
            this.panel3.Controls.Add(this.checkBoxX80);
            this.panel3.Controls.Add(this.checkBoxX81);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 221);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(863, 92);
            this.panel3.TabIndex = 1;
            // 
            // checkBoxX264
            // 
            this.checkBoxX264.AutoSize = true;
            this.checkBoxX264.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX264.Location = new System.Drawing.Point(428, 24);
            this.checkBoxX264.Name = "checkBoxX264";
            this.checkBoxX264.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX264.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX264.TabIndex = 60;
            this.checkBoxX264.Tag = "C_D2_4";
            this.checkBoxX264.Text = "查看其它部门数据";
            // 
            // checkBoxX265
            // 
            this.checkBoxX265.AutoSize = true;
            this.checkBoxX265.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX265.Location = new System.Drawing.Point(306, 24);
            this.checkBoxX265.Name = "checkBoxX265";
            this.checkBoxX265.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX265.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX265.TabIndex = 59;
            this.checkBoxX265.Tag = "C_D2_3";
            this.checkBoxX265.Text = "查看他人数据";
            // 
            // checkBoxX262
            // 
            this.checkBoxX262.AutoSize = true;
            this.checkBoxX262.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX262.Location = new System.Drawing.Point(533, 3);
            this.checkBoxX262.Name = "checkBoxX262";
            this.checkBoxX262.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX262.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX262.TabIndex = 58;
            this.checkBoxX262.Tag = "C_D1_6";
            this.checkBoxX262.Text = "查看其它部门数据";
            // 
            // checkBoxX263
            // 
            this.checkBoxX263.AutoSize = true;
            this.checkBoxX263.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX263.Location = new System.Drawing.Point(428, 3);
            this.checkBoxX263.Name = "checkBoxX263";
            this.checkBoxX263.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX263.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX263.TabIndex = 57;
            this.checkBoxX263.Tag = "C_D1_5";
            this.checkBoxX263.Text = "查看他人数据";
            // 
            // checkBoxX254
            // 
            this.checkBoxX254.AutoSize = true;
            this.checkBoxX254.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX254.Location = new System.Drawing.Point(533, 45);
            this.checkBoxX254.Name = "checkBoxX254";
            this.checkBoxX254.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX254.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX254.TabIndex = 56;
            this.checkBoxX254.Tag = "C_D3_6";
            this.checkBoxX254.Text = "查看其它部门数据";
            // 
            // checkBoxX255
            // 
            this.checkBoxX255.AutoSize = true;
            this.checkBoxX255.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX255.Location = new System.Drawing.Point(428, 45);
            this.checkBoxX255.Name = "checkBoxX255";
            this.checkBoxX255.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX255.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX255.TabIndex = 55;
            this.checkBoxX255.Tag = "C_D3_5";
            this.checkBoxX255.Text = "查看他人数据";
            // 
            // checkBoxX65
            // 
            this.checkBoxX65.AutoSize = true;
            this.checkBoxX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX65.Location = new System.Drawing.Point(363, 67);
            this.checkBoxX65.Name = "checkBoxX65";
            this.checkBoxX65.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX65.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX65.TabIndex = 16;
            this.checkBoxX65.Tag = "C_D4_4";
            this.checkBoxX65.Text = "删除";
            // 
            // checkBoxX66
            // 
            this.checkBoxX66.AutoSize = true;
            this.checkBoxX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX66.Location = new System.Drawing.Point(306, 67);
            this.checkBoxX66.Name = "checkBoxX66";
            this.checkBoxX66.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX66.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX66.TabIndex = 15;
            this.checkBoxX66.Tag = "C_D4_3";
            this.checkBoxX66.Text = "修改";
            // 
            // checkBoxX67
            // 
            this.checkBoxX67.AutoSize = true;
            this.checkBoxX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX67.Location = new System.Drawing.Point(249, 67);
            this.checkBoxX67.Name = "checkBoxX67";
            this.checkBoxX67.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX67.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX67.TabIndex = 14;
            this.checkBoxX67.Tag = "C_D4_2";
            this.checkBoxX67.Text = "添加";
            // 
            // checkBoxX68
            // 
            this.checkBoxX68.AutoSize = true;
            this.checkBoxX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX68.Location = new System.Drawing.Point(119, 67);
            this.checkBoxX68.Name = "checkBoxX68";
            this.checkBoxX68.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX68.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX68.TabIndex = 13;
            this.checkBoxX68.Tag = "C_D4_1";
            this.checkBoxX68.Text = "日程备忘";
            // 
            // checkBoxX69
            // 
            this.checkBoxX69.AutoSize = true;
            this.checkBoxX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX69.Location = new System.Drawing.Point(363, 45);
            this.checkBoxX69.Name = "checkBoxX69";
            this.checkBoxX69.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX69.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX69.TabIndex = 12;
            this.checkBoxX69.Tag = "C_D3_4";
            this.checkBoxX69.Text = "删除";
            // 
            // checkBoxX70
            // 
            this.checkBoxX70.AutoSize = true;
            this.checkBoxX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX70.Location = new System.Drawing.Point(306, 45);
            this.checkBoxX70.Name = "checkBoxX70";
            this.checkBoxX70.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX70.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX70.TabIndex = 11;
            this.checkBoxX70.Tag = "C_D3_3";
            this.checkBoxX70.Text = "修改";
            // 
            // checkBoxX71
            // 
            this.checkBoxX71.AutoSize = true;
            this.checkBoxX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX71.Location = new System.Drawing.Point(249, 45);
            this.checkBoxX71.Name = "checkBoxX71";
            this.checkBoxX71.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX71.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX71.TabIndex = 10;
            this.checkBoxX71.Tag = "C_D3_2";
            this.checkBoxX71.Text = "添加";
            // 
            // checkBoxX72
            // 
            this.checkBoxX72.AutoSize = true;
            this.checkBoxX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX72.Location = new System.Drawing.Point(119, 45);
            this.checkBoxX72.Name = "checkBoxX72";
            this.checkBoxX72.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX72.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX72.TabIndex = 9;
            this.checkBoxX72.Tag = "C_D3_1";
            this.checkBoxX72.Text = "客户服务管理";
            // 
            // checkBoxX75
            // 
            this.checkBoxX75.AutoSize = true;
            this.checkBoxX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX75.Location = new System.Drawing.Point(249, 24);
            this.checkBoxX75.Name = "checkBoxX75";
            this.checkBoxX75.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX75.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX75.TabIndex = 6;
            this.checkBoxX75.Tag = "C_D2_2";
            this.checkBoxX75.Text = "审核";
            // 
            // checkBoxX76
            // 
            this.checkBoxX76.AutoSize = true;
            this.checkBoxX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX76.Location = new System.Drawing.Point(119, 24);
            this.checkBoxX76.Name = "checkBoxX76";
            this.checkBoxX76.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX76.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX76.TabIndex = 5;
            this.checkBoxX76.Tag = "C_D2_1";
            this.checkBoxX76.Text = "客户资料审核";
            // 
            // checkBoxX77
            // 
            this.checkBoxX77.AutoSize = true;
            this.checkBoxX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX77.Location = new System.Drawing.Point(363, 3);
            this.checkBoxX77.Name = "checkBoxX77";
            this.checkBoxX77.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX77.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX77.TabIndex = 4;
            this.checkBoxX77.Tag = "C_D1_4";
            this.checkBoxX77.Text = "删除";
            // 
            // checkBoxX78
            // 
            this.checkBoxX78.AutoSize = true;
            this.checkBoxX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX78.Location = new System.Drawing.Point(306, 3);
            this.checkBoxX78.Name = "checkBoxX78";
            this.checkBoxX78.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX78.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX78.TabIndex = 3;
            this.checkBoxX78.Tag = "C_D1_3";
            this.checkBoxX78.Text = "修改";
            // 
            // checkBoxX79
            // 
            this.checkBoxX79.AutoSize = true;
            this.checkBoxX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX79.Location = new System.Drawing.Point(249, 3);
            this.checkBoxX79.Name = "checkBoxX79";
            this.checkBoxX79.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX79.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX79.TabIndex = 2;
            this.checkBoxX79.Tag = "C_D1_2";
            this.checkBoxX79.Text = "添加";
            // 
            // checkBoxX80
            // 
            this.checkBoxX80.AutoSize = true;
            this.checkBoxX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX80.Location = new System.Drawing.Point(119, 3);
            this.checkBoxX80.Name = "checkBoxX80";
            this.checkBoxX80.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX80.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX80.TabIndex = 1;
            this.checkBoxX80.Tag = "C_D1_1";
            this.checkBoxX80.Text = "客户和供应商资料";
            // 
            // checkBoxX81
            // 
            this.checkBoxX81.AutoSize = true;
            this.checkBoxX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX81.Location = new System.Drawing.Point(3, 3);
            this.checkBoxX81.Name = "checkBoxX81";
            this.checkBoxX81.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX81.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX81.TabIndex = 0;
            this.checkBoxX81.Tag = "CD";
            this.checkBoxX81.Text = "客户管理与维护";
            this.checkBoxX81.CheckedChanged += new System.EventHandler(this.checkBoxX81_CheckedChanged);
            // 
            // pnlbasedata
            // 
            this.pnlbasedata.Controls.Add(this.checkBoxX37);
            this.pnlbasedata.Controls.Add(this.checkBoxX38);
            this.pnlbasedata.Controls.Add(this.checkBoxX39);
            this.pnlbasedata.Controls.Add(this.checkBoxX40);
            this.pnlbasedata.Controls.Add(this.checkBoxX33);
            this.pnlbasedata.Controls.Add(this.checkBoxX34);
            this.pnlbasedata.Controls.Add(this.checkBoxX35);
            this.pnlbasedata.Controls.Add(this.checkBoxX36);
            this.pnlbasedata.Controls.Add(this.checkBoxX29);
            this.pnlbasedata.Controls.Add(this.checkBoxX30);
            this.pnlbasedata.Controls.Add(this.checkBoxX31);
            this.pnlbasedata.Controls.Add(this.checkBoxX32);
            this.pnlbasedata.Controls.Add(this.checkBoxX25);
            this.pnlbasedata.Controls.Add(this.checkBoxX26);
            this.pnlbasedata.Controls.Add(this.checkBoxX27);
            this.pnlbasedata.Controls.Add(this.checkBoxX28);
            this.pnlbasedata.Controls.Add(this.checkBoxX21);
            this.pnlbasedata.Controls.Add(this.checkBoxX22);
            this.pnlbasedata.Controls.Add(this.checkBoxX23);
            this.pnlbasedata.Controls.Add(this.checkBoxX24);
            this.pnlbasedata.Controls.Add(this.checkBoxX17);
            this.pnlbasedata.Controls.Add(this.checkBoxX18);
            this.pnlbasedata.Controls.Add(this.checkBoxX19);
            this.pnlbasedata.Controls.Add(this.checkBoxX20);
            this.pnlbasedata.Controls.Add(this.cb13);
            this.pnlbasedata.Controls.Add(this.cb14);
            this.pnlbasedata.Controls.Add(this.cb15);
            this.pnlbasedata.Controls.Add(this.cb16);
            this.pnlbasedata.Controls.Add(this.A_B3_4);
            this.pnlbasedata.Controls.Add(this.A_B3_3);
            this.pnlbasedata.Controls.Add(this.cb11);
            this.pnlbasedata.Controls.Add(this.cb12);
            this.pnlbasedata.Controls.Add(this.A_B2_4);
            this.pnlbasedata.Controls.Add(this.A_B2_3);
            this.pnlbasedata.Controls.Add(this.A_B2_2);
            this.pnlbasedata.Controls.Add(this.A_B2_1);
            this.pnlbasedata.Controls.Add(this.A_B1_4);
            this.pnlbasedata.Controls.Add(this.A_B1_3);
            this.pnlbasedata.Controls.Add(this.A_B1_2);
            this.pnlbasedata.Controls.Add(this.A_B1_1);
            this.pnlbasedata.Controls.Add(this.AB);
            this.pnlbasedata.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlbasedata.Location = new System.Drawing.Point(0, 0);
            this.pnlbasedata.Name = "pnlbasedata";
            this.pnlbasedata.Size = new System.Drawing.Size(863, 221);
            this.pnlbasedata.TabIndex = 0;
            // 
            // checkBoxX37
            // 
            this.checkBoxX37.AutoSize = true;
            this.checkBoxX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX37.Location = new System.Drawing.Point(363, 197);
            this.checkBoxX37.Name = "checkBoxX37";
            this.checkBoxX37.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX37.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX37.TabIndex = 40;
            this.checkBoxX37.Tag = "A_B0_4";
            this.checkBoxX37.Text = "删除";
            // 
            // checkBoxX38
            // 
            this.checkBoxX38.AutoSize = true;
            this.checkBoxX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX38.Location = new System.Drawing.Point(306, 197);
            this.checkBoxX38.Name = "checkBoxX38";
            this.checkBoxX38.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX38.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX38.TabIndex = 39;
            this.checkBoxX38.Tag = "A_B0_3";
            this.checkBoxX38.Text = "修改";
            // 
            // checkBoxX39
            // 
            this.checkBoxX39.AutoSize = true;
            this.checkBoxX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX39.Location = new System.Drawing.Point(249, 197);
            this.checkBoxX39.Name = "checkBoxX39";
            this.checkBoxX39.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX39.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX39.TabIndex = 38;
            this.checkBoxX39.Tag = "A_B0_2";
            this.checkBoxX39.Text = "添加";
            // 
            // checkBoxX40
            // 
            this.checkBoxX40.AutoSize = true;
            this.checkBoxX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX40.Location = new System.Drawing.Point(119, 197);
            this.checkBoxX40.Name = "checkBoxX40";
            this.checkBoxX40.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX40.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX40.TabIndex = 37;
            this.checkBoxX40.Tag = "A_B0_1";
            this.checkBoxX40.Text = "工作号规则";
            // 
            // checkBoxX33
            // 
            this.checkBoxX33.AutoSize = true;
            this.checkBoxX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX33.Location = new System.Drawing.Point(363, 175);
            this.checkBoxX33.Name = "checkBoxX33";
            this.checkBoxX33.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX33.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX33.TabIndex = 36;
            this.checkBoxX33.Tag = "A_B9_4";
            this.checkBoxX33.Text = "删除";
            // 
            // checkBoxX34
            // 
            this.checkBoxX34.AutoSize = true;
            this.checkBoxX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX34.Location = new System.Drawing.Point(306, 175);
            this.checkBoxX34.Name = "checkBoxX34";
            this.checkBoxX34.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX34.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX34.TabIndex = 35;
            this.checkBoxX34.Tag = "A_B9_3";
            this.checkBoxX34.Text = "修改";
            // 
            // checkBoxX35
            // 
            this.checkBoxX35.AutoSize = true;
            this.checkBoxX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX35.Location = new System.Drawing.Point(249, 175);
            this.checkBoxX35.Name = "checkBoxX35";
            this.checkBoxX35.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX35.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX35.TabIndex = 34;
            this.checkBoxX35.Tag = "A_B9_2";
            this.checkBoxX35.Text = "添加";
            // 
            // checkBoxX36
            // 
            this.checkBoxX36.AutoSize = true;
            this.checkBoxX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX36.Location = new System.Drawing.Point(119, 175);
            this.checkBoxX36.Name = "checkBoxX36";
            this.checkBoxX36.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX36.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX36.TabIndex = 33;
            this.checkBoxX36.Tag = "A_B9_1";
            this.checkBoxX36.Text = "汇率资料";
            // 
            // checkBoxX29
            // 
            this.checkBoxX29.AutoSize = true;
            this.checkBoxX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX29.Location = new System.Drawing.Point(363, 154);
            this.checkBoxX29.Name = "checkBoxX29";
            this.checkBoxX29.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX29.TabIndex = 32;
            this.checkBoxX29.Tag = "A_B8_4";
            this.checkBoxX29.Text = "删除";
            // 
            // checkBoxX30
            // 
            this.checkBoxX30.AutoSize = true;
            this.checkBoxX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX30.Location = new System.Drawing.Point(306, 154);
            this.checkBoxX30.Name = "checkBoxX30";
            this.checkBoxX30.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX30.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX30.TabIndex = 31;
            this.checkBoxX30.Tag = "A_B8_3";
            this.checkBoxX30.Text = "修改";
            // 
            // checkBoxX31
            // 
            this.checkBoxX31.AutoSize = true;
            this.checkBoxX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX31.Location = new System.Drawing.Point(249, 154);
            this.checkBoxX31.Name = "checkBoxX31";
            this.checkBoxX31.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX31.TabIndex = 30;
            this.checkBoxX31.Tag = "A_B8_2";
            this.checkBoxX31.Text = "添加";
            // 
            // checkBoxX32
            // 
            this.checkBoxX32.AutoSize = true;
            this.checkBoxX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX32.Location = new System.Drawing.Point(119, 154);
            this.checkBoxX32.Name = "checkBoxX32";
            this.checkBoxX32.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX32.TabIndex = 29;
            this.checkBoxX32.Tag = "A_B8_1";
            this.checkBoxX32.Text = "货币资料";
            // 
            // checkBoxX25
            // 
            this.checkBoxX25.AutoSize = true;
            this.checkBoxX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX25.Location = new System.Drawing.Point(363, 132);
            this.checkBoxX25.Name = "checkBoxX25";
            this.checkBoxX25.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX25.TabIndex = 28;
            this.checkBoxX25.Tag = "A_B7_4";
            this.checkBoxX25.Text = "删除";
            // 
            // checkBoxX26
            // 
            this.checkBoxX26.AutoSize = true;
            this.checkBoxX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX26.Location = new System.Drawing.Point(306, 132);
            this.checkBoxX26.Name = "checkBoxX26";
            this.checkBoxX26.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX26.TabIndex = 27;
            this.checkBoxX26.Tag = "A_B7_3";
            this.checkBoxX26.Text = "修改";
            // 
            // checkBoxX27
            // 
            this.checkBoxX27.AutoSize = true;
            this.checkBoxX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX27.Location = new System.Drawing.Point(249, 132);
            this.checkBoxX27.Name = "checkBoxX27";
            this.checkBoxX27.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX27.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX27.TabIndex = 26;
            this.checkBoxX27.Tag = "A_B7_2";
            this.checkBoxX27.Text = "添加";
            // 
            // checkBoxX28
            // 
            this.checkBoxX28.AutoSize = true;
            this.checkBoxX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX28.Location = new System.Drawing.Point(119, 132);
            this.checkBoxX28.Name = "checkBoxX28";
            this.checkBoxX28.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX28.TabIndex = 25;
            this.checkBoxX28.Tag = "A_B7_1";
            this.checkBoxX28.Text = "区域港口管理";
            // 
            // checkBoxX21
            // 
            this.checkBoxX21.AutoSize = true;
            this.checkBoxX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX21.Location = new System.Drawing.Point(363, 111);
            this.checkBoxX21.Name = "checkBoxX21";
            this.checkBoxX21.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX21.TabIndex = 24;
            this.checkBoxX21.Tag = "A_B6_4";
            this.checkBoxX21.Text = "删除";
            // 
            // checkBoxX22
            // 
            this.checkBoxX22.AutoSize = true;
            this.checkBoxX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX22.Location = new System.Drawing.Point(306, 111);
            this.checkBoxX22.Name = "checkBoxX22";
            this.checkBoxX22.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX22.TabIndex = 23;
            this.checkBoxX22.Tag = "A_B6_3";
            this.checkBoxX22.Text = "修改";
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.AutoSize = true;
            this.checkBoxX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX23.Location = new System.Drawing.Point(249, 111);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX23.TabIndex = 22;
            this.checkBoxX23.Tag = "A_B6_2";
            this.checkBoxX23.Text = "添加";
            // 
            // checkBoxX24
            // 
            this.checkBoxX24.AutoSize = true;
            this.checkBoxX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX24.Location = new System.Drawing.Point(119, 111);
            this.checkBoxX24.Name = "checkBoxX24";
            this.checkBoxX24.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX24.TabIndex = 21;
            this.checkBoxX24.Tag = "A_B6_1";
            this.checkBoxX24.Text = "海空运港口资料";
            // 
            // checkBoxX17
            // 
            this.checkBoxX17.AutoSize = true;
            this.checkBoxX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX17.Location = new System.Drawing.Point(363, 89);
            this.checkBoxX17.Name = "checkBoxX17";
            this.checkBoxX17.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX17.TabIndex = 20;
            this.checkBoxX17.Tag = "A_B5_4";
            this.checkBoxX17.Text = "删除";
            // 
            // checkBoxX18
            // 
            this.checkBoxX18.AutoSize = true;
            this.checkBoxX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX18.Location = new System.Drawing.Point(306, 89);
            this.checkBoxX18.Name = "checkBoxX18";
            this.checkBoxX18.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX18.TabIndex = 19;
            this.checkBoxX18.Tag = "A_B5_3";
            this.checkBoxX18.Text = "修改";
            // 
            // checkBoxX19
            // 
            this.checkBoxX19.AutoSize = true;
            this.checkBoxX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX19.Location = new System.Drawing.Point(249, 89);
            this.checkBoxX19.Name = "checkBoxX19";
            this.checkBoxX19.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX19.TabIndex = 18;
            this.checkBoxX19.Tag = "A_B5_2";
            this.checkBoxX19.Text = "添加";
            // 
            // checkBoxX20
            // 
            this.checkBoxX20.AutoSize = true;
            this.checkBoxX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX20.Location = new System.Drawing.Point(119, 89);
            this.checkBoxX20.Name = "checkBoxX20";
            this.checkBoxX20.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX20.TabIndex = 17;
            this.checkBoxX20.Tag = "A_B5_1";
            this.checkBoxX20.Text = "国家及地区资料";
            // 
            // cb13
            // 
            this.cb13.AutoSize = true;
            this.cb13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cb13.Location = new System.Drawing.Point(363, 67);
            this.cb13.Name = "cb13";
            this.cb13.Size = new System.Drawing.Size(51, 18);
            this.cb13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb13.TabIndex = 16;
            this.cb13.Tag = "A_B4_4";
        }
    }
}
