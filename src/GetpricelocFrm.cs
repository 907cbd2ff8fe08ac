using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择空运报价单：按报价单号或客户查找trd_airquoteprice，选中后str为其费用(trd_airquoteprice_otherpay)的查询条件，未选为""
    /// </summary>
    public class GetpricelocFrm : Form
    {
        public string str = "";
        private TextBox txtfind = new TextBox();
        private Button btnfind = new Button(), btnok = new Button();
        private DataGridView dgvquote = new DataGridView();

        public GetpricelocFrm()
        {
            Text = "选择报价单";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.Text = "查找";
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.Text = "确定";
            btnok.SetBounds(405, 8, 75, 25);
            dgvquote.SetBounds(10, 40, 740, 370);
            dgvquote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvquote.ReadOnly = true;
            dgvquote.AllowUserToAddRows = false;
            dgvquote.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgvquote.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgvquote });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgvquote.DataSource = SqlHelper.DB_Select("select id,airprice_no,customer,business,quoteprice_date,effectdate_begin,effectdate_end,tran_method,state from trd_airquoteprice"
                + " where airprice_no like @find or customer like @find order by id desc", new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        private void choose()
        {
            if (dgvquote.CurrentRow == null) return;
            str = "apid=" + Convert.ToInt64(((DataRowView)dgvquote.CurrentRow.DataBoundItem)["id"]);
            Close();
        }
    }
}
