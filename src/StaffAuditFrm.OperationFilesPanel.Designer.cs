#pragma warning disable 1591

namespace cn.tordelix.sky
{
    public partial class StaffAuditFrm
    {
        private void InitializeComponentPart3()
        {
            this.checkBoxX180.AutoSize = true;
            this.checkBoxX180.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX180.Location = new System.Drawing.Point(3, 3);
            this.checkBoxX180.Name = "checkBoxX180";
            this.checkBoxX180.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX180.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX180.TabIndex = 0;
            this.checkBoxX180.Tag = "HJ";
            this.checkBoxX180.Text = "财务管理";
            this.checkBoxX180.CheckedChanged += new System.EventHandler(this.checkBoxX180_CheckedChanged);
            //
            // panel5
            //
            this.panel5.Controls.Add(this.checkBoxX274);
            this.panel5.Controls.Add(this.checkBoxX273);
            this.panel5.Controls.Add(this.checkBoxX272);
            this.panel5.Controls.Add(this.checkBoxX271);
            this.panel5.Controls.Add(this.checkBoxX269);
            this.panel5.Controls.Add(this.checkBoxX270);
            this.panel5.Controls.Add(this.checkBoxX268);
            this.panel5.Controls.Add(this.checkBoxX267);
            this.panel5.Controls.Add(this.checkBoxX258);
            this.panel5.Controls.Add(this.checkBoxX259);
            this.panel5.Controls.Add(this.checkBoxX257);
            this.panel5.Controls.Add(this.checkBoxX256);
            this.panel5.Controls.Add(this.checkBoxX253);
            this.panel5.Controls.Add(this.checkBoxX234);
            this.panel5.Controls.Add(this.checkBoxX233);
            this.panel5.Controls.Add(this.checkBoxX232);
            this.panel5.Controls.Add(this.checkBoxX231);
            this.panel5.Controls.Add(this.checkBoxX181);
            this.panel5.Controls.Add(this.checkBoxX172);
            this.panel5.Controls.Add(this.checkBoxX171);
            this.panel5.Controls.Add(this.checkBoxX170);
            this.panel5.Controls.Add(this.checkBoxX169);
            this.panel5.Controls.Add(this.checkBoxX168);
            this.panel5.Controls.Add(this.checkBoxX166);
            this.panel5.Controls.Add(this.checkBoxX165);
            this.panel5.Controls.Add(this.checkBoxX132);
            this.panel5.Controls.Add(this.checkBoxX136);
            this.panel5.Controls.Add(this.checkBoxX137);
            this.panel5.Controls.Add(this.checkBoxX133);
            this.panel5.Controls.Add(this.checkBoxX134);
            this.panel5.Controls.Add(this.checkBoxX135);
            this.panel5.Controls.Add(this.checkBoxX127);
            this.panel5.Controls.Add(this.checkBoxX128);
            this.panel5.Controls.Add(this.checkBoxX129);
            this.panel5.Controls.Add(this.checkBoxX130);
            this.panel5.Controls.Add(this.checkBoxX131);
            this.panel5.Controls.Add(this.checkBoxX94);
            this.panel5.Controls.Add(this.checkBoxX95);
            this.panel5.Controls.Add(this.checkBoxX96);
            this.panel5.Controls.Add(this.checkBoxX118);
            this.panel5.Controls.Add(this.checkBoxX119);
            this.panel5.Controls.Add(this.checkBoxX120);
            this.panel5.Controls.Add(this.checkBoxX121);
            this.panel5.Controls.Add(this.checkBoxX122);
            this.panel5.Controls.Add(this.checkBoxX124);
            this.panel5.Controls.Add(this.checkBoxX125);
            this.panel5.Controls.Add(this.checkBoxX126);
            this.panel5.Controls.Add(this.checkBoxX117);
            this.panel5.Controls.Add(this.checkBoxX116);
            this.panel5.Controls.Add(this.checkBoxX106);
            this.panel5.Controls.Add(this.checkBoxX115);
            this.panel5.Controls.Add(this.checkBoxX114);
            this.panel5.Controls.Add(this.checkBoxX107);
            this.panel5.Controls.Add(this.checkBoxX113);
            this.panel5.Controls.Add(this.checkBoxX112);
            this.panel5.Controls.Add(this.checkBoxX97);
            this.panel5.Controls.Add(this.checkBoxX99);
            this.panel5.Controls.Add(this.checkBoxX100);
            this.panel5.Controls.Add(this.checkBoxX101);
            this.panel5.Controls.Add(this.checkBoxX102);
            this.panel5.Controls.Add(this.checkBoxX103);
            this.panel5.Controls.Add(this.checkBoxX104);
            this.panel5.Controls.Add(this.checkBoxX105);
            this.panel5.Controls.Add(this.checkBoxX108);
            this.panel5.Controls.Add(this.checkBoxX109);
            this.panel5.Controls.Add(this.checkBoxX110);
            this.panel5.Controls.Add(this.checkBoxX111);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 620);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(863, 313);
            this.panel5.TabIndex = 3;
            this.checkBoxX274.AutoSize = true;
            this.checkBoxX274.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX274.Location = new System.Drawing.Point(326, 157);

            this.checkBoxX274.Name = "checkBoxX274";
            this.checkBoxX274.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX274.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX274.TabIndex = 73;
            this.checkBoxX274.Tag = "G_H6_7";
            this.checkBoxX274.Text = "删除";
            this.checkBoxX273.AutoSize = true;
            this.checkBoxX273.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX273.Location = new System.Drawing.Point(326, 24);
            this.checkBoxX273.Name = "checkBoxX273";
            this.checkBoxX273.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX273.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX273.TabIndex = 72;
            this.checkBoxX273.Tag = "G_H2_7";
            this.checkBoxX273.Text = "删除";
            this.checkBoxX272.AutoSize = true;
            this.checkBoxX272.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX272.Location = new System.Drawing.Point(429, 281);

            this.checkBoxX272.Name = "checkBoxX272";
            this.checkBoxX272.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX272.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX272.TabIndex = 71;
            this.checkBoxX272.Tag = "G_H9_4";
            this.checkBoxX272.Text = "删除文件";
            this.checkBoxX271.AutoSize = true;
            this.checkBoxX271.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX271.Location = new System.Drawing.Point(345, 281);

            this.checkBoxX271.Name = "checkBoxX271";
            this.checkBoxX271.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX271.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX271.TabIndex = 70;
            this.checkBoxX271.Tag = "G_H9_3";
            this.checkBoxX271.Text = "修改文件";
            this.checkBoxX269.AutoSize = true;
            this.checkBoxX269.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX269.Location = new System.Drawing.Point(664, 239);

            this.checkBoxX269.Name = "checkBoxX269";
            this.checkBoxX269.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX269.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX269.TabIndex = 69;
            this.checkBoxX269.Tag = "G_H8_5";
            this.checkBoxX269.Text = "浏览应付费用";
            this.checkBoxX270.AutoSize = true;
            this.checkBoxX270.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX270.Location = new System.Drawing.Point(556, 239);

            this.checkBoxX270.Name = "checkBoxX270";
            this.checkBoxX270.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX270.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX270.TabIndex = 68;
            this.checkBoxX270.Tag = "G_H8_4";
            this.checkBoxX270.Text = "浏览应收费用";
            this.checkBoxX268.AutoSize = true;
            this.checkBoxX268.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX268.Location = new System.Drawing.Point(663, 111);

            this.checkBoxX268.Name = "checkBoxX268";
            this.checkBoxX268.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX268.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX268.TabIndex = 67;
            this.checkBoxX268.Tag = "G_H4_5";
            this.checkBoxX268.Text = "浏览应付费用";
            this.checkBoxX267.AutoSize = true;
            this.checkBoxX267.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX267.Location = new System.Drawing.Point(555, 111);

            this.checkBoxX267.Name = "checkBoxX267";
            this.checkBoxX267.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX267.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX267.TabIndex = 66;
            this.checkBoxX267.Tag = "G_H4_4";
            this.checkBoxX267.Text = "浏览应收费用";
            this.checkBoxX258.AutoSize = true;
            this.checkBoxX258.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX258.Location = new System.Drawing.Point(663, 219);

            this.checkBoxX258.Name = "checkBoxX258";
            this.checkBoxX258.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX258.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX258.TabIndex = 65;
            this.checkBoxX258.Tag = "G_H8_3";
            this.checkBoxX258.Text = "解锁应付费用";
            this.checkBoxX259.AutoSize = true;
            this.checkBoxX259.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX259.Location = new System.Drawing.Point(556, 219);

            this.checkBoxX259.Name = "checkBoxX259";
            this.checkBoxX259.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX259.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX259.TabIndex = 64;
            this.checkBoxX259.Tag = "G_H8_2";
            this.checkBoxX259.Text = "锁定应付费用";
            this.checkBoxX257.AutoSize = true;
            this.checkBoxX257.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX257.Location = new System.Drawing.Point(663, 91);

            this.checkBoxX257.Name = "checkBoxX257";
            this.checkBoxX257.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX257.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX257.TabIndex = 63;
            this.checkBoxX257.Tag = "G_H4_3";
            this.checkBoxX257.Text = "解锁应付费用";
            this.checkBoxX256.AutoSize = true;
            this.checkBoxX256.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX256.Location = new System.Drawing.Point(663, 71);

            this.checkBoxX256.Name = "checkBoxX256";
            this.checkBoxX256.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX256.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX256.TabIndex = 62;
            this.checkBoxX256.Tag = "G_H4_1";
            this.checkBoxX256.Text = "解锁应收费用";
            this.checkBoxX253.AutoSize = true;
            this.checkBoxX253.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX253.Location = new System.Drawing.Point(119, 281);

            this.checkBoxX253.Name = "checkBoxX253";
            this.checkBoxX253.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX253.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX253.TabIndex = 61;
            this.checkBoxX253.Tag = "G_H9_1";
            this.checkBoxX253.Text = "文件管理";
            this.checkBoxX234.AutoSize = true;
            this.checkBoxX234.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX234.Location = new System.Drawing.Point(663, 201);

            this.checkBoxX234.Name = "checkBoxX234";
            this.checkBoxX234.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX234.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX234.TabIndex = 60;
            this.checkBoxX234.Tag = "G_H8_1";
            this.checkBoxX234.Text = "解锁应收费用";
            this.checkBoxX233.AutoSize = true;
            this.checkBoxX233.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX233.Location = new System.Drawing.Point(556, 200);

            this.checkBoxX233.Name = "checkBoxX233";
            this.checkBoxX233.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX233.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX233.TabIndex = 59;
            this.checkBoxX233.Tag = "G_H8_0";
            this.checkBoxX233.Text = "锁定应收费用";
            this.checkBoxX232.AutoSize = true;
            this.checkBoxX232.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX232.Location = new System.Drawing.Point(555, 91);

            this.checkBoxX232.Name = "checkBoxX232";
            this.checkBoxX232.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX232.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX232.TabIndex = 58;
            this.checkBoxX232.Tag = "G_H4_2";
            this.checkBoxX232.Text = "锁定应付费用";
            this.checkBoxX231.AutoSize = true;
            this.checkBoxX231.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX231.Location = new System.Drawing.Point(555, 71);

            this.checkBoxX231.Name = "checkBoxX231";
            this.checkBoxX231.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX231.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX231.TabIndex = 57;
            this.checkBoxX231.Tag = "G_H4_0";
            this.checkBoxX231.Text = "锁定应收费用";
            this.checkBoxX181.AutoSize = true;
            this.checkBoxX181.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX181.Location = new System.Drawing.Point(404, 239);

            this.checkBoxX181.Name = "checkBoxX181";
            this.checkBoxX181.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX181.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX181.TabIndex = 56;
            this.checkBoxX181.Tag = "G_H7_0";
            this.checkBoxX181.Text = "操作他人数据";
            this.checkBoxX172.AutoSize = true;
            this.checkBoxX172.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX172.Location = new System.Drawing.Point(249, 239);

            this.checkBoxX172.Name = "checkBoxX172";
            this.checkBoxX172.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX172.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX172.TabIndex = 55;
            this.checkBoxX172.Tag = "G_H7_9";
            this.checkBoxX172.Text = "操作其它部门数据";
            this.checkBoxX171.AutoSize = true;
            this.checkBoxX171.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX171.Location = new System.Drawing.Point(249, 111);

            this.checkBoxX171.Name = "checkBoxX171";
            this.checkBoxX171.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX171.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX171.TabIndex = 54;
            this.checkBoxX171.Tag = "G_H3_0";
            this.checkBoxX171.Text = "操作他人数据";
            this.checkBoxX170.AutoSize = true;
            this.checkBoxX170.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX170.Location = new System.Drawing.Point(403, 111);

            this.checkBoxX170.Name = "checkBoxX170";
            this.checkBoxX170.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX170.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX170.TabIndex = 53;
            this.checkBoxX170.Tag = "G_H3_9";
            this.checkBoxX170.Text = "操作其它部门数据";
            this.checkBoxX169.AutoSize = true;
            this.checkBoxX169.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX169.Location = new System.Drawing.Point(249, 176);

            this.checkBoxX169.Name = "checkBoxX169";
            this.checkBoxX169.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX169.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX169.TabIndex = 52;
            this.checkBoxX169.Tag = "G_H6_6";
            this.checkBoxX169.Text = "操作他人数据";
            this.checkBoxX168.AutoSize = true;
            this.checkBoxX168.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX168.Location = new System.Drawing.Point(636, 157);

            this.checkBoxX168.Name = "checkBoxX168";
            this.checkBoxX168.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX168.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX168.TabIndex = 51;
            this.checkBoxX168.Tag = "G_H6_5";
            this.checkBoxX168.Text = "操作其它部门数据";
            this.checkBoxX166.AutoSize = true;
            this.checkBoxX166.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX166.Location = new System.Drawing.Point(249, 45);

            this.checkBoxX166.Name = "checkBoxX166";
            this.checkBoxX166.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX166.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX166.TabIndex = 50;
            this.checkBoxX166.Tag = "G_H2_6";
            this.checkBoxX166.Text = "操作他人数据";
            this.checkBoxX165.AutoSize = true;
            this.checkBoxX165.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX165.Location = new System.Drawing.Point(636, 24);

            this.checkBoxX165.Name = "checkBoxX165";
            this.checkBoxX165.Size = new System.Drawing.Size(125, 18);
            this.checkBoxX165.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX165.TabIndex = 49;
            this.checkBoxX165.Tag = "G_H2_5";
            this.checkBoxX165.Text = "操作其它部门数据";
            this.checkBoxX132.AutoSize = true;
            this.checkBoxX132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX132.Location = new System.Drawing.Point(404, 219);

            this.checkBoxX132.Name = "checkBoxX132";
            this.checkBoxX132.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX132.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX132.TabIndex = 48;
            this.checkBoxX132.Tag = "G_H7_8";
            this.checkBoxX132.Text = "应付删除";
            this.checkBoxX136.AutoSize = true;
            this.checkBoxX136.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX136.Location = new System.Drawing.Point(326, 219);

            this.checkBoxX136.Name = "checkBoxX136";
            this.checkBoxX136.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX136.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX136.TabIndex = 47;
            this.checkBoxX136.Tag = "G_H7_7";
            this.checkBoxX136.Text = "应付修改";
            this.checkBoxX137.AutoSize = true;
            this.checkBoxX137.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX137.Location = new System.Drawing.Point(249, 219);

            this.checkBoxX137.Name = "checkBoxX137";
            this.checkBoxX137.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX137.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX137.TabIndex = 46;
            this.checkBoxX137.Tag = "G_H7_6";
            this.checkBoxX137.Text = "应付添加";
            this.checkBoxX133.AutoSize = true;
            this.checkBoxX133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX133.Location = new System.Drawing.Point(404, 91);

            this.checkBoxX133.Name = "checkBoxX133";
            this.checkBoxX133.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX133.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX133.TabIndex = 45;
            this.checkBoxX133.Tag = "G_H3_8";
            this.checkBoxX133.Text = "应付删除";
            this.checkBoxX134.AutoSize = true;
            this.checkBoxX134.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX134.Location = new System.Drawing.Point(326, 91);

            this.checkBoxX134.Name = "checkBoxX134";
            this.checkBoxX134.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX134.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX134.TabIndex = 44;
            this.checkBoxX134.Tag = "G_H3_7";
            this.checkBoxX134.Text = "应付修改";
            this.checkBoxX135.AutoSize = true;
            this.checkBoxX135.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX135.Location = new System.Drawing.Point(249, 91);

            this.checkBoxX135.Name = "checkBoxX135";
            this.checkBoxX135.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX135.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX135.TabIndex = 43;
            this.checkBoxX135.Tag = "G_H3_6";
            this.checkBoxX135.Text = "应付添加";
            this.checkBoxX127.AutoSize = true;
            this.checkBoxX127.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX127.Location = new System.Drawing.Point(484, 201);

            this.checkBoxX127.Name = "checkBoxX127";
            this.checkBoxX127.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX127.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX127.TabIndex = 42;
            this.checkBoxX127.Tag = "G_H7_5";
            this.checkBoxX127.Text = "打印";
            this.checkBoxX128.AutoSize = true;
            this.checkBoxX128.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX128.Location = new System.Drawing.Point(404, 200);

            this.checkBoxX128.Name = "checkBoxX128";
            this.checkBoxX128.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX128.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX128.TabIndex = 41;
            this.checkBoxX128.Tag = "G_H7_4";
            this.checkBoxX128.Text = "应收删除";
            this.checkBoxX129.AutoSize = true;
            this.checkBoxX129.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX129.Location = new System.Drawing.Point(326, 200);

            this.checkBoxX129.Name = "checkBoxX129";
            this.checkBoxX129.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX129.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX129.TabIndex = 40;
            this.checkBoxX129.Tag = "G_H7_3";
            this.checkBoxX129.Text = "应收修改";
            this.checkBoxX130.AutoSize = true;
            this.checkBoxX130.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX130.Location = new System.Drawing.Point(249, 200);

            this.checkBoxX130.Name = "checkBoxX130";
            this.checkBoxX130.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX130.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX130.TabIndex = 39;
            this.checkBoxX130.Tag = "G_H7_2";
            this.checkBoxX130.Text = "应收添加";
            this.checkBoxX131.AutoSize = true;
            this.checkBoxX131.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX131.Location = new System.Drawing.Point(119, 200);

            this.checkBoxX131.Name = "checkBoxX131";
            this.checkBoxX131.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX131.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX131.TabIndex = 38;
            this.checkBoxX131.Tag = "G_H7_1";
            this.checkBoxX131.Text = "空运费用";
            this.checkBoxX94.AutoSize = true;
            this.checkBoxX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX94.Location = new System.Drawing.Point(556, 157);

            this.checkBoxX94.Name = "checkBoxX94";
            this.checkBoxX94.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX94.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX94.TabIndex = 37;
            this.checkBoxX94.Tag = "G_H6_4";
            this.checkBoxX94.Text = "打印";
            this.checkBoxX95.AutoSize = true;
            this.checkBoxX95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX95.Location = new System.Drawing.Point(484, 157);

            this.checkBoxX95.Name = "checkBoxX95";
            this.checkBoxX95.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX95.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX95.TabIndex = 36;
            this.checkBoxX95.Tag = "G_H6_3";
            this.checkBoxX95.Text = "解锁";
            this.checkBoxX96.AutoSize = true;
            this.checkBoxX96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX96.Location = new System.Drawing.Point(713, 137);

            this.checkBoxX96.Name = "checkBoxX96";
            this.checkBoxX96.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX96.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX96.TabIndex = 35;
            this.checkBoxX96.Tag = "G_H5_8";
            this.checkBoxX96.Text = "修改提单";
            this.checkBoxX118.AutoSize = true;
            this.checkBoxX118.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX118.Location = new System.Drawing.Point(636, 137);

            this.checkBoxX118.Name = "checkBoxX118";
            this.checkBoxX118.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX118.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX118.TabIndex = 34;
            this.checkBoxX118.Tag = "G_H5_7";
            this.checkBoxX118.Text = "修改仓储";
            this.checkBoxX119.AutoSize = true;
            this.checkBoxX119.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX119.Location = new System.Drawing.Point(556, 137);

            this.checkBoxX119.Name = "checkBoxX119";
            this.checkBoxX119.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX119.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX119.TabIndex = 33;
            this.checkBoxX119.Tag = "G_H5_6";
            this.checkBoxX119.Text = "修改报关";
            this.checkBoxX120.AutoSize = true;
            this.checkBoxX120.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX120.Location = new System.Drawing.Point(326, 137);

            this.checkBoxX120.Name = "checkBoxX120";
            this.checkBoxX120.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX120.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX120.TabIndex = 32;
            this.checkBoxX120.Tag = "G_H5_3";
            this.checkBoxX120.Text = "修改委托";
            this.checkBoxX121.AutoSize = true;
            this.checkBoxX121.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX121.Location = new System.Drawing.Point(484, 137);

            this.checkBoxX121.Name = "checkBoxX121";
            this.checkBoxX121.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX121.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX121.TabIndex = 31;
            this.checkBoxX121.Tag = "G_H5_5";
            this.checkBoxX121.Text = "修改拖车";
            this.checkBoxX122.AutoSize = true;
            this.checkBoxX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX122.Location = new System.Drawing.Point(404, 157);

            this.checkBoxX122.Name = "checkBoxX122";
            this.checkBoxX122.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX122.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX122.TabIndex = 30;
            this.checkBoxX122.Tag = "G_H6_2";
            this.checkBoxX122.Text = "取消委托";
            this.checkBoxX124.AutoSize = true;
            this.checkBoxX124.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX124.Location = new System.Drawing.Point(249, 157);
  
            this.checkBoxX124.Name = "checkBoxX124";
            this.checkBoxX124.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX124.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX124.TabIndex = 28;
            this.checkBoxX124.Tag = "G_H5_9";
            this.checkBoxX124.Text = "货物派送";
            this.checkBoxX125.AutoSize = true;
            this.checkBoxX125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX125.Location = new System.Drawing.Point(404, 137);

            this.checkBoxX125.Name = "checkBoxX125";
            this.checkBoxX125.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX125.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX125.TabIndex = 27;
            this.checkBoxX125.Tag = "G_H5_4";
            this.checkBoxX125.Text = "修改订舱";
            this.checkBoxX126.AutoSize = true;
            this.checkBoxX126.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX126.Location = new System.Drawing.Point(249, 137);

            this.checkBoxX126.Name = "checkBoxX126";
            this.checkBoxX126.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX126.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX126.TabIndex = 26;
            this.checkBoxX126.Tag = "G_H5_2";
            this.checkBoxX126.Text = "添加委托";
            this.checkBoxX117.AutoSize = true;
            this.checkBoxX117.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX117.Location = new System.Drawing.Point(484, 71);

            this.checkBoxX117.Name = "checkBoxX117";
            this.checkBoxX117.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX117.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX117.TabIndex = 25;
            this.checkBoxX117.Tag = "G_H3_5";
            this.checkBoxX117.Text = "打印";
            this.checkBoxX116.AutoSize = true;
            this.checkBoxX116.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX116.Location = new System.Drawing.Point(555, 24);

            this.checkBoxX116.Name = "checkBoxX116";
            this.checkBoxX116.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX116.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX116.TabIndex = 24;
            this.checkBoxX116.Tag = "G_H2_4";
            this.checkBoxX116.Text = "打印";
            this.checkBoxX106.AutoSize = true;
            this.checkBoxX106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX106.Location = new System.Drawing.Point(483, 24);

            this.checkBoxX106.Name = "checkBoxX106";
            this.checkBoxX106.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX106.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX106.TabIndex = 23;
            this.checkBoxX106.Tag = "G_H2_3";
            this.checkBoxX106.Text = "解锁";
            this.checkBoxX115.AutoSize = true;
            this.checkBoxX115.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX115.Location = new System.Drawing.Point(714, 4);

            this.checkBoxX115.Name = "checkBoxX115";
            this.checkBoxX115.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX115.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX115.TabIndex = 21;
            this.checkBoxX115.Tag = "G_H1_8";
            this.checkBoxX115.Text = "修改提单";
            this.checkBoxX114.AutoSize = true;
            this.checkBoxX114.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX114.Location = new System.Drawing.Point(636, 4);

            this.checkBoxX114.Name = "checkBoxX114";
            this.checkBoxX114.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX114.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX114.TabIndex = 20;
            this.checkBoxX114.Tag = "G_H1_7";
            this.checkBoxX114.Text = "修改仓储";
            this.checkBoxX107.AutoSize = true;
            this.checkBoxX107.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX107.Location = new System.Drawing.Point(555, 4);

            this.checkBoxX107.Name = "checkBoxX107";
            this.checkBoxX107.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX107.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX107.TabIndex = 19;
            this.checkBoxX107.Tag = "G_H1_6";
            this.checkBoxX107.Text = "修改报关";
            this.checkBoxX113.AutoSize = true;
            this.checkBoxX113.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX113.Location = new System.Drawing.Point(326, 3);

            this.checkBoxX113.Name = "checkBoxX113";
            this.checkBoxX113.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX113.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX113.TabIndex = 18;
            this.checkBoxX113.Tag = "G_H1_3";
            this.checkBoxX113.Text = "修改委托";
            this.checkBoxX112.AutoSize = true;
            this.checkBoxX112.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX112.Location = new System.Drawing.Point(483, 3);

            this.checkBoxX112.Name = "checkBoxX112";
            this.checkBoxX112.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX112.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX112.TabIndex = 17;
            this.checkBoxX112.Tag = "G_H1_5";
            this.checkBoxX112.Text = "修改拖车";
            this.checkBoxX97.AutoSize = true;
            this.checkBoxX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX97.Location = new System.Drawing.Point(119, 137);

            this.checkBoxX97.Name = "checkBoxX97";
            this.checkBoxX97.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX97.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX97.TabIndex = 13;
            this.checkBoxX97.Tag = "G_H5_1";
            this.checkBoxX97.Text = "空运操作";
            this.checkBoxX99.AutoSize = true;
            this.checkBoxX99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX99.Location = new System.Drawing.Point(404, 70);

            this.checkBoxX99.Name = "checkBoxX99";
            this.checkBoxX99.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX99.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX99.TabIndex = 12;
            this.checkBoxX99.Tag = "G_H3_4";
            this.checkBoxX99.Text = "应收删除";
            this.checkBoxX100.AutoSize = true;
            this.checkBoxX100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX100.Location = new System.Drawing.Point(326, 70);

            this.checkBoxX100.Name = "checkBoxX100";
            this.checkBoxX100.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX100.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX100.TabIndex = 11;
            this.checkBoxX100.Tag = "G_H3_3";
            this.checkBoxX100.Text = "应收修改";
            this.checkBoxX101.AutoSize = true;
            this.checkBoxX101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX101.Location = new System.Drawing.Point(249, 70);
  
            this.checkBoxX101.Name = "checkBoxX101";
            this.checkBoxX101.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX101.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX101.TabIndex = 10;
            this.checkBoxX101.Tag = "G_H3_2";
            this.checkBoxX101.Text = "应收添加";
            this.checkBoxX102.AutoSize = true;
            this.checkBoxX102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX102.Location = new System.Drawing.Point(119, 70);

            this.checkBoxX102.Name = "checkBoxX102";
            this.checkBoxX102.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX102.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX102.TabIndex = 9;
            this.checkBoxX102.Tag = "G_H3_1";
            this.checkBoxX102.Text = "海运费用";
            this.checkBoxX103.AutoSize = true;
            this.checkBoxX103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX103.Location = new System.Drawing.Point(403, 24);

            this.checkBoxX103.Name = "checkBoxX103";
            this.checkBoxX103.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX103.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX103.TabIndex = 8;
            this.checkBoxX103.Tag = "G_H2_2";
            this.checkBoxX103.Text = "取消委托";
            this.checkBoxX104.AutoSize = true;
            this.checkBoxX104.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX104.Location = new System.Drawing.Point(249, 281);

            this.checkBoxX104.Name = "checkBoxX104";
            this.checkBoxX104.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX104.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX104.TabIndex = 7;
            this.checkBoxX104.Tag = "G_H9_2";
            this.checkBoxX104.Text = "添加文件";
            this.checkBoxX105.AutoSize = true;
            this.checkBoxX105.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX105.Location = new System.Drawing.Point(249, 24);

            this.checkBoxX105.Name = "checkBoxX105";
            this.checkBoxX105.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX105.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX105.TabIndex = 6;
            this.checkBoxX105.Tag = "G_H1_9";
        }
    }
}

#pragma warning restore 1591
