using System;
using System.Data;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择基础运价费用：在trd_oceancost_charge中选中若干行，bid为其ch_id，以逗号分隔
    /// </summary>
    public class GettpFrm : Form
    {
        public string bid = "";
        private Button btnok = new Button();
        private DataGridView dgvcharge = new DataGridView();

        public GettpFrm()
        {
            Text = "选择基础运价";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            btnok.Text = "确定";
            btnok.SetBounds(10, 8, 75, 25);
            dgvcharge.SetBounds(10, 40, 740, 370);
            dgvcharge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvcharge.ReadOnly = true;
            dgvcharge.AllowUserToAddRows = false;
            dgvcharge.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvcharge.DataSource = SqlHelper.DB_Select("select ch_id,paycodename,payname,paymethod,ch_currency,ch_tax,ch_detail from trd_oceancost_charge order by ch_id");
            btnok.Click += delegate { choose(); };
            dgvcharge.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { btnok, dgvcharge });
        }

        private void choose()
        {
            foreach (DataGridViewRow row in dgvcharge.SelectedRows)
                bid += (bid == "" ? "" : ",") + ((DataRowView)row.DataBoundItem)["ch_id"];
            Close();
        }
    }
}
