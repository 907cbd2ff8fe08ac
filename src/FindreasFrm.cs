/*
 * Advanced search for write-offs that turns three typed values into two SQL condition fragments.
 * str filters fee rows by columns named with the prefix, and stroff filters the write-off records.
 * The public constructor uses op_ and payment type 1. The protected one lets a subclass supply
 * another prefix and payment type.
 */
using System;
using System.Windows.Forms;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 应收核销高级查询：str为应收费用(op_)的条件，stroff为已核销单据的条件，均以" and "开头；取消或未填时为空
    /// </summary>
    public class FindreasFrm : Form
    {
        /// <summary>
        /// Stays empty unless 查询 is pressed, so a cancelled dialog adds no condition.
        /// </summary>
        public string str = "";
        public string stroff = "";
        protected TextBox txtserial = new TextBox(), txtsettle = new TextBox(), txtaccountno = new TextBox();
        private Button btnok = new Button();
        private readonly string prefix, paymenttype;

        public FindreasFrm() : this("op_", "1")
        {
        }

        /// <summary>prefix: the fee columns' prefix (op_ receivable, ap_ payable); paymenttype: trd_haswriteoff.payment_type</summary>
        protected FindreasFrm(string prefix, string paymenttype)
        {
            this.prefix = prefix;
            this.paymenttype = paymenttype;
            Text = "高级查询";
            ClientSize = new System.Drawing.Size(300, 140);
            StartPosition = FormStartPosition.CenterParent;
            string[] labels = { "流水号", "结算单位", "对账单号" };
            TextBox[] boxes = { txtserial, txtsettle, txtaccountno };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(10, 13 + i * 30), AutoSize = true });
                boxes[i].SetBounds(90, 10 + i * 30, 200, 22);
                Controls.Add(boxes[i]);
            }
            btnok.Text = "查询";
            btnok.SetBounds(210, 105, 80, 26);
            btnok.Click += btnok_Click;
            Controls.Add(btnok);
            AcceptButton = btnok;
        }

        // PageData takes the conditions as SQL text, so the typed values go in as quoted literals
        private static string Like(string column, TextBox box)
        {
            // A blank box adds nothing. Otherwise single quotes are doubled: typing A'B in 结算单位
            // gives " and op_settle like '%A''B%'".
            return "".Equals(box.Text.Trim()) ? "" : " and " + column + " like '%" + box.Text.Trim().Replace("'", "''") + "%'";
        }

        protected void btnok_Click(object sender, EventArgs e)
        {
            str = Like(prefix + "serialnumber", txtserial) + Like(prefix + "settle", txtsettle) + Like(prefix + "accountno", txtaccountno);
            // Uses different column names from str and has no account-number part. It always ends
            // with the payment_type test, so it is never empty after 查询.
            stroff = Like("serial_number", txtserial) + Like("set_object", txtsettle) + " and payment_type='" + paymenttype + "'";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
