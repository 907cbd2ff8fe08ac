/*
 * Shows a modal dialog that collects what is needed before printing receivables: a settlement
 * unit, a bill of lading number and at most three bank accounts. The constructor fills the two
 * combo boxes and the checked list from the database for the given serial number and fee kind. If
 * more than three accounts are checked when OK is pressed, a warning appears and the dialog stays
 * open. Otherwise the dialog closes and choose copies the selections into the public fields, which
 * the caller reads after ShowDialog returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 应收打印前选择：结算单位(boolall时只打印该单位的费用)、提单号odrno、收款银行帐号(trd_banknumber_manage，
    /// strbank为"帐号,户名,开户行全称"，多个以"/"分隔，至多3个)；kind为费用类型op_types(0海运)
    /// </summary>
    public class SelectBanknoFrm : Form
    {
        /// <summary>
        /// These defaults are what the caller sees after Cancel or the window's close button,
        /// because choose runs only on an OK result.
        /// </summary>
        public bool boolall = false;
        public string strunit = "", strbank = "", odrno = "";
        private ComboBox cbounit = new ComboBox(), cboodrno = new ComboBox();
        private CheckBox chkall = new CheckBox();
        private CheckedListBox lstbank = new CheckedListBox();
        private Button btnok = new Button(), btncancel = new Button();

        public SelectBanknoFrm(string serialnumber, int kind)
        {
            Text = "选择银行帐号";
            ClientSize = new System.Drawing.Size(480, 300);
            StartPosition = FormStartPosition.CenterParent;
            Label l1 = new Label { Text = "结算单位", AutoSize = true, Location = new System.Drawing.Point(10, 13) };
            Label l2 = new Label { Text = "提单号", AutoSize = true, Location = new System.Drawing.Point(10, 43) };
            Label l3 = new Label { Text = "银行帐号", AutoSize = true, Location = new System.Drawing.Point(10, 73) };
            cbounit.SetBounds(80, 10, 250, 21);
            chkall.Text = "只打印该单位";
            chkall.SetBounds(340, 10, 130, 21);
            cboodrno.SetBounds(80, 40, 250, 21);
            lstbank.SetBounds(80, 70, 390, 185);
            lstbank.CheckOnClick = true;
            btnok.Text = "确定";
            btnok.SetBounds(310, 265, 75, 25);
            btncancel.Text = "取消";
            btncancel.SetBounds(395, 265, 75, 25);
            // Setting DialogResult on a modal form closes it, so the limit works by not setting
            // it: with four or more accounts checked, the message appears and the dialog stays
            // open.
            btnok.Click += delegate { if (lstbank.CheckedItems.Count > 3) MessageBox.Show("最多选择3个银行帐号!"); else DialogResult = DialogResult.OK; };
            btncancel.Click += delegate { DialogResult = DialogResult.Cancel; };
            // The values are copied in FormClosing rather than in the OK handler, so Enter
            // (AcceptButton) and a mouse click go through the same path.
            FormClosing += delegate { if (DialogResult == DialogResult.OK) choose(); };
            Controls.AddRange(new Control[] { l1, l2, l3, cbounit, chkall, cboodrno, lstbank, btnok, btncancel });
            AcceptButton = btnok;
            CancelButton = btncancel;
            // A null serial number is sent as an empty string, so the query still runs and matches
            // only rows whose op_serialnumber is empty.
            DataTable dt = SqlHelper.DB_Select("select distinct op_settle from trd_oceanpay where op_serialnumber=@sn and op_types=@kind", new SqlParameter("@sn", serialnumber ?? ""), new SqlParameter("@kind", kind));
            foreach (DataRow r in dt.Rows) cbounit.Items.Add(r["op_settle"].ToString());
            // The first entry is preselected so that pressing OK straight away still gives a
            // value; with no rows the text stays empty and strunit becomes "".
            if (cbounit.Items.Count > 0) cbounit.SelectedIndex = 0;
            dt = SqlHelper.DB_Select("select a_number from trd_askorder where a_serialnumber=@sn order by a_id", new SqlParameter("@sn", serialnumber ?? ""));
            foreach (DataRow r in dt.Rows) cboodrno.Items.Add(r["a_number"].ToString());
            if (cboodrno.Items.Count > 0) cboodrno.SelectedIndex = 0;
            dt = SqlHelper.DB_Select("select banknumber,accountname,openbank from trd_banknumber_manage order by id");
            // Each entry's text is the comma-joined triple that ends up in strbank, so the display
            // format here is also the output format.
            foreach (DataRow r in dt.Rows) lstbank.Items.Add(r["banknumber"] + "," + r["accountname"] + "," + r["openbank"]);
        }

        private void choose()
        {
            boolall = chkall.Checked;
            strunit = cbounit.Text.Trim();
            odrno = cboodrno.Text.Trim();
            // Cleared before joining so the result holds only the accounts checked at this close.
            strbank = "";
            // Checked items are joined with "/" in list order: checking "1,A,X" and "2,B,Y" gives
            // "1,A,X/2,B,Y", and checking none leaves an empty string.
            foreach (object o in lstbank.CheckedItems)
                strbank += (strbank == "" ? "" : "/") + o;
        }
    }
}
