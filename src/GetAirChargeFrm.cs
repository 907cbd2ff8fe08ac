using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择空运成本费用：按费用、代理或承运人查找trd_aircost_otherpay，选中后id为其aoid，未选为""
    /// </summary>
    public class GetAirChargeFrm : Form
    {
        public string id = "";
        private TextBox txtfind = new TextBox();
        private Button btnfind = new Button(), btnok = new Button();
        private DataGridView dgvcharge = new DataGridView();

        public GetAirChargeFrm()
        {
            Text = "选择空运成本费用";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.Text = "查找";
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.Text = "确定";
            btnok.SetBounds(405, 8, 75, 25);
            dgvcharge.SetBounds(10, 40, 740, 370);
            dgvcharge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvcharge.ReadOnly = true;
            dgvcharge.AllowUserToAddRows = false;
            dgvcharge.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgvcharge.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgvcharge });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgvcharge.DataSource = SqlHelper.DB_Select("select o.aoid,c.ac_inputno,c.ac_proxy,c.ac_carrierfirm,o.ao_paycodename,o.ao_payname,o.ao_account,o.ao_currency,o.ao_tax,o.ao_detail"
                + " from trd_aircost_otherpay o left join trd_aircost c on c.acid=o.ao_acid where o.ao_paycodename like @find or o.ao_payname like @find"
                + " or c.ac_proxy like @find or c.ac_carrierfirm like @find order by o.aoid desc", new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        private void choose()
        {
            if (dgvcharge.CurrentRow == null) return;
            id = ((DataRowView)dgvcharge.CurrentRow.DataBoundItem)["aoid"].ToString();
            Close();
        }
    }
}
