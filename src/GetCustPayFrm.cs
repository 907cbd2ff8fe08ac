using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 取客户固定费用：按客户或费用查找trd_customer_pay，选中(可多选)后list为其p_id
    /// </summary>
    public class GetCustPayFrm : Form
    {
        public List<string> list = new List<string>();
        private TextBox txtfind = new TextBox();
        private Button btnfind = new Button(), btnok = new Button();
        private DataGridView dgvpay = new DataGridView();

        public GetCustPayFrm()
        {
            Text = "取客户固定费用";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.Text = "查找";
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.Text = "确定";
            btnok.SetBounds(405, 8, 75, 25);
            dgvpay.SetBounds(10, 40, 740, 370);
            dgvpay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvpay.ReadOnly = true;
            dgvpay.AllowUserToAddRows = false;
            dgvpay.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgvpay.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgvpay });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgvpay.DataSource = SqlHelper.DB_Select("select p.p_id,c.custname,p.pay_name,p.pay_fullname,p.pay_settle,p.pay_currency,p.pay_account,p.pay_rate,p.pay_rateaccount,p.pay_detail"
                + " from trd_customer_pay p left join trd_customer c on c.id=p.pay_custid where c.custname like @find or p.pay_name like @find or p.pay_fullname like @find"
                + " order by c.custname,p.p_id", new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        private void choose()
        {
            list.Clear();
            foreach (DataGridViewRow r in dgvpay.SelectedRows)
                list.Insert(0, ((DataRowView)r.DataBoundItem)["p_id"].ToString());
            Close();
        }
    }
}
