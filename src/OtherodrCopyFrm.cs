using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择其它委托的提单：按流水号或提单号查找trd_askorder，双击或确定选中一条；a_id为选中的提单id，未选为""
    /// </summary>
    public class OtherodrCopyFrm : Form
    {
        public string a_id = "";
        private TextBox txtfind = new TextBox();
        private Button btnfind = new Button(), btnok = new Button();
        private DataGridView dgvorder = new DataGridView();

        public OtherodrCopyFrm()
        {
            Text = "选择提单";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.Text = "查找";
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.Text = "确定";
            btnok.SetBounds(405, 8, 75, 25);
            dgvorder.SetBounds(10, 40, 740, 370);
            dgvorder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvorder.ReadOnly = true;
            dgvorder.AllowUserToAddRows = false;
            dgvorder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += btnok_Click;
            dgvorder.CellDoubleClick += btnok_Click;
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgvorder });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgvorder.DataSource = SqlHelper.DB_Select("select a_id,a_serialnumber,a_number,a_type,a_consignor,a_consignee,a_loadport,a_destinateport from trd_askorder"
                + " where a_serialnumber like @find or a_number like @find order by a_id desc", new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (dgvorder.CurrentRow == null) return;
            a_id = ((DataRowView)dgvorder.CurrentRow.DataBoundItem).Row["a_id"].ToString();
            Close();
        }
    }
}
