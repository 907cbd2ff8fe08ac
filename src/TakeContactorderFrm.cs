using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 提取合同订单：列出未处理的trd_oceanwork，双击或确定选中一条，owid为其oceanworkid
    /// </summary>
    public class TakeContactorderFrm : Form
    {
        public string owid = "";
        private TextBox txtfind = new TextBox();
        private DataGridView dgv = new DataGridView();

        public TakeContactorderFrm(int type)
        {
            Text = "提取合同订单";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            Button btnfind = new Button { Text = "查找" }, btnok = new Button { Text = "确定" };
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.SetBounds(405, 8, 75, 25);
            dgv.SetBounds(10, 40, 740, 370);
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgv.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgv });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgv.DataSource = SqlHelper.DB_Select("select oceanworkid,contractno 合同号,ordersdate 接单日期,entrustunit 委托单位,businesstype 业务类型,loadport 起运港,"
                + "destinationport 目的港,business 业务员 from trd_oceanwork where dealstate='未处理' and (contractno like @find or entrustunit like @find) order by oceanworkid desc",
                new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
            dgv.Columns["oceanworkid"].Visible = false;
        }

        private void choose()
        {
            if (dgv.CurrentRow == null) return;
            owid = dgv.CurrentRow.Cells["oceanworkid"].Value.ToString();
            Close();
        }
    }
}
