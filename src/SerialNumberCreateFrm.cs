/*
 * Lets the user pick a numbering rule of one business type and builds the next serial number from
 * it. The grid lists the matching trd_worknumber rules. The Generate button or a double-click runs
 * btnok_Click, which formats the number, records the rule id and its counter, fills a trd_serialno
 * for the caller and closes. The counter is not advanced here: the caller stores it when saving,
 * or calls Advance after taking the number. pod can be set before showing the dialog and is placed
 * between the prefix and the date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using cn.tordelix.data.ERPSystem;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 生成流水号：按trd_worknumber中该业务类型(types)的规则生成下一个号码
    /// （前缀+目的港+年月+当前流水号，补0时补足流水号长度）；调用者在保存单据时（或取号后用Advance）把规则的当前流水号加一，
    /// 并写入sn（trd_serialno中该前缀的当前号码）
    /// </summary>
    public class SerialNumberCreateFrm : Form
    {
        public string pod = "";
        public bool boolserial = false;
        public string serialnumber = "";
        public string currentserial = "";
        public int ruleid = 0;
        public trd_serialno sn = null;
        private DataGridView dgvrule = new DataGridView();
        private Button btnok = new Button();

        public SerialNumberCreateFrm(int types)
        {
            Text = "生成流水号";
            ClientSize = new System.Drawing.Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
            dgvrule.SetBounds(10, 10, 540, 245);
            dgvrule.ReadOnly = true;
            dgvrule.AllowUserToAddRows = false;
            dgvrule.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvrule.DataSource = SqlHelper.DB_Select("select id,prefix,purpose,zeroway,zerovalue,serialsize,currentserial,detail from trd_worknumber where types=@types order by id",
                new SqlParameter("@types", types));
            btnok.Text = "生成";
            btnok.SetBounds(470, 265, 80, 26);
            btnok.Click += btnok_Click;
            dgvrule.CellDoubleClick += btnok_Click;
            Controls.AddRange(new Control[] { dgvrule, btnok });
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (dgvrule.CurrentRow == null)
            {
                MessageBox.Show("请先设置流水号规则!");
                return;
            }
            DataRowView rule = (DataRowView)dgvrule.CurrentRow.DataBoundItem;
            string prefix = rule["prefix"].ToString();
            // A stored counter of zero or less counts as 1, so a fresh rule starts at 1.
            currentserial = Generic.ToInt32(rule["currentserial"].ToString()) > 0 ? rule["currentserial"].ToString() : "1";
            string serial = currentserial;
            // Padding happens only for the 补0 rule. The pad character is the first character of
            // zerovalue, or '0' when zerovalue is empty; for example, counter "7" with serialsize
            // 4 gives "0007". A counter already longer than serialsize is left unchanged.
            if (rule["zeroway"].ToString() == "补0")
                serial = serial.PadLeft(Generic.ToInt32(rule["serialsize"].ToString()), (rule["zerovalue"].ToString() + "0")[0]);
            // The result is the prefix, then pod, then the two-digit year and month, then the
            // counter: prefix "A", an empty pod and counter "0007" give "A" + yyMM + "0007".
            serialnumber = prefix + pod + DateTime.Now.ToString("yyMM") + serial;
            ruleid = Generic.ToInt32(rule["id"].ToString());
            sn = new trd_serialno();
            DataTable dt = SqlHelper.DB_Select("select id from trd_serialno where prefix=@prefix", new SqlParameter("@prefix", prefix));
            // An id of 0 marks a prefix that has no trd_serialno row yet.
            sn.id = dt.Rows.Count > 0 ? Convert.ToInt64(dt.Rows[0]["id"]) : 0;
            sn.prefix = prefix;
            sn.year4 = DateTime.Now.ToString("yyyy");
            sn.year2 = DateTime.Now.ToString("yy");
            // year1 is the last digit of the four-digit year.
            sn.year1 = sn.year4.Substring(3);
            sn.mon = DateTime.Now.ToString("MM");
            sn.days = DateTime.Now.ToString("dd");
            sn.currsm = currentserial;
            // sn.zerovalue receives the rule's serialsize, not its zerovalue column.
            sn.zerovalue = Generic.ToInt32(rule["serialsize"].ToString());
            boolserial = true;
            Close();
        }

        /// <summary>把所取号码的规则的当前流水号加一（取号后不在保存事务中的调用者用）</summary>
        public void Advance()
        {
            // Relies on the ruleid and currentserial set by btnok_Click. The stored counter
            // becomes one more than the number handed out, so "7" is written back as "8"; calling
            // this before a number was generated targets rule id 0.
            new trd_worknumber { id = ruleid, currentserial = (Generic.ToInt32(currentserial) + 1).ToString() }.UpdateCurrentserial(FormMain.user);
        }
    }
}
