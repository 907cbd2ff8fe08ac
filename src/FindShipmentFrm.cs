using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择客户：按简称、全称或英文名查找trd_customer，双击或确定选中一条
    /// </summary>
    public class FindShipmentFrm : Form
    {
        public bool boolcust = false;
        public string custid = "", custname = "", cust_englishname = "", englishaddr = "", tel = "", fax = "", cust_contact = "", cust_business = "";
        private TextBox txtfind = new TextBox();
        private Button btnfind = new Button(), btnok = new Button();
        private DataGridView dgvcust = new DataGridView();

        public FindShipmentFrm()
        {
            Text = "选择客户";
            ClientSize = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.Text = "查找";
            btnfind.SetBounds(320, 8, 75, 25);
            btnok.Text = "确定";
            btnok.SetBounds(405, 8, 75, 25);
            dgvcust.SetBounds(10, 40, 740, 370);
            dgvcust.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvcust.ReadOnly = true;
            dgvcust.AllowUserToAddRows = false;
            dgvcust.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgvcust.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(new Control[] { txtfind, btnfind, btnok, dgvcust });
            AcceptButton = btnfind;
            load();
        }

        private void load()
        {
            dgvcust.DataSource = SqlHelper.DB_Select("select id,custname,cust_fullname,cust_englishname,cust_contact,tel,fax,appointbusiness,englishaddr from trd_customer"
                + " where custname like @find or cust_fullname like @find or cust_englishname like @find order by custname", new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        private void choose()
        {
            if (dgvcust.CurrentRow == null) return;
            DataRowView row = (DataRowView)dgvcust.CurrentRow.DataBoundItem;
            custid = row["id"].ToString();
            custname = row["custname"].ToString();
            cust_englishname = row["cust_englishname"].ToString();
            englishaddr = row["englishaddr"].ToString();
            tel = row["tel"].ToString();
            fax = row["fax"].ToString();
            cust_contact = row["cust_contact"].ToString();
            cust_business = row["appointbusiness"].ToString();
            boolcust = true;
            Close();
        }
    }
}
