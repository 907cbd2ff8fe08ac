using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
	/// <summary>
	/// StaffAuditFrm 的摘要说明。
	/// </summary>
	public partial class StaffAuditFrm : cn.tordelix.data.ERPSystem.FormBase
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("市场部", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("财务部", new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("总经理", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("操作部", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("维护部", new System.Windows.Forms.TreeNode[] {
            treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("员工");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("业务部", new System.Windows.Forms.TreeNode[] {
            treeNode11});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffAuditFrm));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBoxX123 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX266 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX157 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX156 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX185 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX186 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX187 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX189 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX190 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX191 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX192 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX193 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX194 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX195 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.checkBoxX223 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX224 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX220 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX221 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX216 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX217 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX218 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX215 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX214 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX213 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX211 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX212 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX209 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX210 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX208 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX207 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX206 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel8 = new System.Windows.Forms.Panel();
            this.checkBoxX252 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX249 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX250 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX247 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX248 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX245 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX246 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX243 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX244 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX241 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX242 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX240 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX239 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX205 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX204 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX203 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX202 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX200 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX201 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX198 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX199 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX197 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX196 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX188 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX184 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX183 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBoxX226 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX225 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX222 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX219 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX182 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX155 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX154 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX150 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX151 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX152 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX153 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX147 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX148 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX149 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX146 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX140 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX141 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX142 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX143 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX144 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX145 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX139 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX138 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX162 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX163 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX167 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX173 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX174 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX175 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX176 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX177 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX178 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX179 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX180 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBoxX274 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX273 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX272 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX271 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX269 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX270 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX268 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX267 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX258 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX259 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX257 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX256 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX253 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX234 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX233 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX232 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX231 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX181 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX172 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX171 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX170 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX169 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX168 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX166 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX165 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX132 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX136 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX137 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX133 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX134 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX135 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX127 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX128 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX129 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX130 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX131 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX94 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX95 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX96 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX118 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX119 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX120 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX121 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX122 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX124 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX125 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX126 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX117 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX116 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX106 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX115 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX114 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX107 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX113 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX112 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX97 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX99 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX100 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX101 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX102 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX103 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX104 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX105 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX108 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX109 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX110 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX111 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxX261 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX260 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX251 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX238 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX237 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX236 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX235 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX230 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX229 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX228 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX227 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX164 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX161 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX160 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX159 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX158 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX74 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX73 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX10 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX9 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX7 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX8 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX93 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX98 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX87 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX88 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX89 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX90 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX91 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX92 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX64 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX82 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX83 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX84 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX85 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX86 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX63 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX62 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX58 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX59 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX60 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX61 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX41 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX42 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX43 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX44 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX45 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX46 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX47 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX48 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX49 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX50 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX51 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX52 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX53 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX54 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX55 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX56 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX57 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBoxX264 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX265 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX262 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX263 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX254 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX255 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX65 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX66 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX67 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX68 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX69 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX70 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX71 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX72 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX75 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX76 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX77 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX78 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX79 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX80 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX81 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.pnlbasedata = new System.Windows.Forms.Panel();
            this.checkBoxX37 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX38 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX39 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX40 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX33 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX34 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX35 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX36 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX29 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX30 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX31 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX32 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX25 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX26 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX27 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX28 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX21 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX22 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX23 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX24 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX17 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX18 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX19 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX20 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb13 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb14 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb15 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb16 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B3_4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B3_3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb11 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cb12 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B2_4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B2_3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B2_2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B2_1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B1_4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B1_3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B1_2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.A_B1_1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.AB = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX275 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlbasedata.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.AliceBlue;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点0";
            treeNode1.Text = "员工";
            treeNode2.Name = "node1";
            treeNode2.Text = "市场部";
            treeNode3.Name = "节点1";
            treeNode3.Text = "员工";
            treeNode4.Name = "节点1";
            treeNode4.Text = "财务部";
            treeNode5.Name = "节点2";
            treeNode5.Text = "员工";
            treeNode6.Name = "节点2";
            treeNode6.Text = "总经理";
            treeNode7.Name = "节点3";
            treeNode7.Text = "员工";
            treeNode8.Name = "节点3";
            treeNode8.Text = "操作部";
            treeNode9.Name = "节点4";
            treeNode9.Text = "员工";
            treeNode10.Name = "节点4";
            treeNode10.Text = "维护部";
            treeNode11.Name = "节点5";
            treeNode11.Text = "员工";
            treeNode12.Name = "节点5";
            treeNode12.Text = "业务部";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode4,
            treeNode6,
            treeNode8,
            treeNode10,
            treeNode12});
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(176, 612);
            this.treeView1.TabIndex = 3;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.gif");
            this.imageList1.Images.SetKeyName(1, "folderopen.gif");
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(176, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 612);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            this.expandableSplitter1.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandableSplitter1_ExpandedChanged);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnsave);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(182, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 612);
            this.panel1.TabIndex = 5;
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnsave.Location = new System.Drawing.Point(412, 3);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(75, 23);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnsave.TabIndex = 1;
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pnlbasedata);
            this.panel2.Location = new System.Drawing.Point(2, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(863, 1585);
            this.panel2.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.checkBoxX123);
            this.panel9.Controls.Add(this.checkBoxX266);
            this.panel9.Controls.Add(this.btnok);
            this.panel9.Controls.Add(this.checkBoxX157);
            this.panel9.Controls.Add(this.checkBoxX156);
            this.panel9.Controls.Add(this.checkBoxX185);
            this.panel9.Controls.Add(this.checkBoxX186);
            this.panel9.Controls.Add(this.checkBoxX187);
            this.panel9.Controls.Add(this.checkBoxX189);
            this.panel9.Controls.Add(this.checkBoxX190);
            this.panel9.Controls.Add(this.checkBoxX191);
            this.panel9.Controls.Add(this.checkBoxX192);
            this.panel9.Controls.Add(this.checkBoxX193);
            this.panel9.Controls.Add(this.checkBoxX194);
            this.panel9.Controls.Add(this.checkBoxX195);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 1411);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(863, 141);
            this.panel9.TabIndex = 8;
            // 
            // checkBoxX123
            // 
            this.checkBoxX123.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX123.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX123.Location = new System.Drawing.Point(272, 5);
            this.checkBoxX123.Name = "checkBoxX123";
            this.checkBoxX123.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX123.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX123.TabIndex = 28;
            this.checkBoxX123.Tag = "K_L1_6";
            this.checkBoxX123.Text = "修改";
            // 
            // checkBoxX266
            // 
            this.checkBoxX266.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX266.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX266.Location = new System.Drawing.Point(119, 5);
            this.checkBoxX266.Name = "checkBoxX266";
            this.checkBoxX266.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX266.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX266.TabIndex = 27;
            this.checkBoxX266.Tag = "K_L1_5";
            this.checkBoxX266.Text = "公司资料";
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnok.Location = new System.Drawing.Point(348, 109);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnok.TabIndex = 9;
            this.btnok.Text = "保存";
            this.btnok.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // checkBoxX157
            // 
            this.checkBoxX157.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX157.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX157.Location = new System.Drawing.Point(119, 91);
            this.checkBoxX157.Name = "checkBoxX157";
            this.checkBoxX157.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX157.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX157.TabIndex = 26;
            this.checkBoxX157.Tag = "K_L4_1";
            this.checkBoxX157.Text = "数据备份";
            // 
            // checkBoxX156
            // 
            this.checkBoxX156.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX156.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX156.Location = new System.Drawing.Point(119, 70);
            this.checkBoxX156.Name = "checkBoxX156";
            this.checkBoxX156.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX156.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX156.TabIndex = 25;
            this.checkBoxX156.Tag = "K_L3_1";
            this.checkBoxX156.Text = "权限设置";
            // 
            // checkBoxX185
            // 
            this.checkBoxX185.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX185.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX185.Location = new System.Drawing.Point(483, 49);
            this.checkBoxX185.Name = "checkBoxX185";
            this.checkBoxX185.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX185.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX185.TabIndex = 24;
            this.checkBoxX185.Tag = "K_L2_5";
            this.checkBoxX185.Text = "密码重置";
            // 
            // checkBoxX186
            // 
            this.checkBoxX186.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX186.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX186.Location = new System.Drawing.Point(413, 49);
            this.checkBoxX186.Name = "checkBoxX186";
            this.checkBoxX186.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX186.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX186.TabIndex = 23;
            this.checkBoxX186.Tag = "K_L2_4";
            this.checkBoxX186.Text = "删除";
            // 
            // checkBoxX187
            // 
            this.checkBoxX187.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX187.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX187.Location = new System.Drawing.Point(345, 28);
            this.checkBoxX187.Name = "checkBoxX187";
            this.checkBoxX187.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX187.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX187.TabIndex = 18;
            this.checkBoxX187.Tag = "K_L1_3";
            this.checkBoxX187.Text = "修改";
            // 
            // checkBoxX189
            // 
            this.checkBoxX189.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX189.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX189.Location = new System.Drawing.Point(345, 49);
            this.checkBoxX189.Name = "checkBoxX189";
            this.checkBoxX189.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX189.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX189.TabIndex = 8;
            this.checkBoxX189.Tag = "K_L2_3";
            this.checkBoxX189.Text = "修改";
            // 
            // checkBoxX190
            // 
            this.checkBoxX190.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX190.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX190.Location = new System.Drawing.Point(272, 49);
            this.checkBoxX190.Name = "checkBoxX190";
            this.checkBoxX190.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX190.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX190.TabIndex = 7;
            this.checkBoxX190.Tag = "K_L2_2";
            this.checkBoxX190.Text = "添加";
            // 
            // checkBoxX191
            // 
            this.checkBoxX191.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX191.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX191.Location = new System.Drawing.Point(119, 49);
            this.checkBoxX191.Name = "checkBoxX191";
            this.checkBoxX191.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX191.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX191.TabIndex = 6;
            this.checkBoxX191.Tag = "K_L2_1";
            this.checkBoxX191.Text = "员工资料";
            // 
            // checkBoxX192
            // 
            this.checkBoxX192.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX192.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX192.Location = new System.Drawing.Point(413, 28);
            this.checkBoxX192.Name = "checkBoxX192";
            this.checkBoxX192.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX192.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX192.TabIndex = 3;
            this.checkBoxX192.Tag = "K_L1_4";
            this.checkBoxX192.Text = "删除";
            // 
            // checkBoxX193
            // 
            this.checkBoxX193.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX193.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX193.Location = new System.Drawing.Point(272, 28);
            this.checkBoxX193.Name = "checkBoxX193";
            this.checkBoxX193.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX193.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX193.TabIndex = 2;
            this.checkBoxX193.Tag = "K_L1_2";
            this.checkBoxX193.Text = "添加";
            // 
            // checkBoxX194
            // 
            this.checkBoxX194.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX194.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX194.Location = new System.Drawing.Point(119, 28);
            this.checkBoxX194.Name = "checkBoxX194";
            this.checkBoxX194.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX194.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX194.TabIndex = 1;
            this.checkBoxX194.Tag = "K_L1_1";
            this.checkBoxX194.Text = "部门管理";
            // 
            // checkBoxX195
            // 
            this.checkBoxX195.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX195.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX195.Location = new System.Drawing.Point(3, 4);
            this.checkBoxX195.Name = "checkBoxX195";
            this.checkBoxX195.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX195.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX195.TabIndex = 0;
            this.checkBoxX195.Tag = "KL";
            this.checkBoxX195.Text = "系统管理";
            this.checkBoxX195.CheckedChanged += new System.EventHandler(this.checkBoxX195_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.checkBoxX275);
            this.panel7.Controls.Add(this.checkBoxX223);
            this.panel7.Controls.Add(this.checkBoxX224);
            this.panel7.Controls.Add(this.checkBoxX220);
            this.panel7.Controls.Add(this.checkBoxX221);
            this.panel7.Controls.Add(this.checkBoxX216);
            this.panel7.Controls.Add(this.checkBoxX217);
            this.panel7.Controls.Add(this.checkBoxX218);
            this.panel7.Controls.Add(this.checkBoxX215);
            this.panel7.Controls.Add(this.checkBoxX214);
            this.panel7.Controls.Add(this.checkBoxX213);
            this.panel7.Controls.Add(this.checkBoxX211);
            this.panel7.Controls.Add(this.checkBoxX212);
            this.panel7.Controls.Add(this.checkBoxX209);
            this.panel7.Controls.Add(this.checkBoxX210);
            this.panel7.Controls.Add(this.checkBoxX208);
            this.panel7.Controls.Add(this.checkBoxX207);
            this.panel7.Controls.Add(this.checkBoxX206);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 1266);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(863, 145);
            this.panel7.TabIndex = 7;
            // 
            // checkBoxX223
            // 
            this.checkBoxX223.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX223.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX223.Location = new System.Drawing.Point(272, 121);
            this.checkBoxX223.Name = "checkBoxX223";
            this.checkBoxX223.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX223.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX223.TabIndex = 19;
            this.checkBoxX223.Tag = "M_N6_2";
            this.checkBoxX223.Text = "打印";
            // 
            // checkBoxX224
            // 
            this.checkBoxX224.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX224.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX224.Location = new System.Drawing.Point(119, 120);
            this.checkBoxX224.Name = "checkBoxX224";
            this.checkBoxX224.Size = new System.Drawing.Size(150, 18);
            this.checkBoxX224.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX224.TabIndex = 18;
            this.checkBoxX224.Tag = "M_N6_1";
            this.checkBoxX224.Text = "收付年度利润对比分析";
            // 
            // checkBoxX220
            // 
            this.checkBoxX220.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX220.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX220.Location = new System.Drawing.Point(272, 99);
            this.checkBoxX220.Name = "checkBoxX220";
            this.checkBoxX220.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX220.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX220.TabIndex = 16;
            this.checkBoxX220.Tag = "M_N5_2";
            this.checkBoxX220.Text = "打印";
            // 
            // checkBoxX221
            // 
            this.checkBoxX221.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX221.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX221.Location = new System.Drawing.Point(119, 99);
            this.checkBoxX221.Name = "checkBoxX221";
            this.checkBoxX221.Size = new System.Drawing.Size(88, 18);
            this.checkBoxX221.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX221.TabIndex = 15;
            this.checkBoxX221.Tag = "M_N5_1";
            this.checkBoxX221.Text = "利润排行图";
            // 
            // checkBoxX216
            // 
            this.checkBoxX216.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX216.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX216.Location = new System.Drawing.Point(345, 76);
            this.checkBoxX216.Name = "checkBoxX216";
            this.checkBoxX216.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX216.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX216.TabIndex = 14;
            this.checkBoxX216.Tag = "M_N4_3";
            this.checkBoxX216.Text = "查看他人数据";
            // 
            // checkBoxX217
            // 
            this.checkBoxX217.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX217.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX217.Location = new System.Drawing.Point(272, 76);
            this.checkBoxX217.Name = "checkBoxX217";
            this.checkBoxX217.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX217.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX217.TabIndex = 13;
            this.checkBoxX217.Tag = "M_N4_2";
            this.checkBoxX217.Text = "打印";
            // 
            // checkBoxX218
            // 
            this.checkBoxX218.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX218.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX218.Location = new System.Drawing.Point(119, 76);
            this.checkBoxX218.Name = "checkBoxX218";
            this.checkBoxX218.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX218.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX218.TabIndex = 12;
            this.checkBoxX218.Tag = "M_N4_1";
            this.checkBoxX218.Text = "公司业绩统计";
            // 
            // checkBoxX215
            // 
            this.checkBoxX215.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX215.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX215.Location = new System.Drawing.Point(345, 52);
            this.checkBoxX215.Name = "checkBoxX215";
            this.checkBoxX215.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX215.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX215.TabIndex = 11;
            this.checkBoxX215.Tag = "M_N3_3";
            this.checkBoxX215.Text = "查看他人数据";
            // 
            // checkBoxX214
            // 
            this.checkBoxX214.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX214.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX214.Location = new System.Drawing.Point(345, 28);
            this.checkBoxX214.Name = "checkBoxX214";
            this.checkBoxX214.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX214.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX214.TabIndex = 10;
            this.checkBoxX214.Tag = "M_N2_3";
            this.checkBoxX214.Text = "查看他人数据";
            // 
            // checkBoxX213
            // 
            this.checkBoxX213.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX213.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX213.Location = new System.Drawing.Point(345, 4);
            this.checkBoxX213.Name = "checkBoxX213";
            this.checkBoxX213.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX213.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX213.TabIndex = 9;
            this.checkBoxX213.Tag = "M_N1_3";
            this.checkBoxX213.Text = "查看他人数据";
            // 
            // checkBoxX211
            // 
            this.checkBoxX211.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX211.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX211.Location = new System.Drawing.Point(272, 52);
            this.checkBoxX211.Name = "checkBoxX211";
            this.checkBoxX211.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX211.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX211.TabIndex = 8;
            this.checkBoxX211.Tag = "M_N3_2";
            this.checkBoxX211.Text = "打印";
            // 
            // checkBoxX212
            // 
            this.checkBoxX212.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX212.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX212.Location = new System.Drawing.Point(119, 52);
            this.checkBoxX212.Name = "checkBoxX212";
            this.checkBoxX212.Size = new System.Drawing.Size(101, 18);
            this.checkBoxX212.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX212.TabIndex = 7;
            this.checkBoxX212.Tag = "M_N3_1";
            this.checkBoxX212.Text = "空运货量统计";
            // 
            // checkBoxX209
            // 
            this.checkBoxX209.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX209.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX209.Location = new System.Drawing.Point(272, 28);
            this.checkBoxX209.Name = "checkBoxX209";
            this.checkBoxX209.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX209.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.checkBoxX209.TabIndex = 6;
            this.checkBoxX209.Tag = "M_N2_2";
            this.checkBoxX209.Text = "打印";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
		}
	}
}
