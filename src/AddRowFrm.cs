/*
 * Builds a fixed-size edit dialog for one child row of a customer, with a label and text box for
 * each "column,caption" pair in a two-column grid. When the id is positive, the boxes are
 * prefilled from the row read by key. Subclasses read the values through the indexer and persist
 * them in Save. The save button closes the dialog with OK only when Save returns true; cancel
 * always closes it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 客户子表的编辑对话框（联系人、帐户、单位、支付方式、装货地址）共用的布局：每列一个标签和文本框，保存/取消。
    /// rowId>0时按主键读出该行填入文本框；保存由子类通过模型完成，成功则DialogResult为OK。
    /// </summary>
    public abstract class AddRowFrm : Form
    {
        protected readonly int rowId, custId;
        private DataRow row;
        private readonly Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();

        /// <param name="columns">"列名,标题"</param>
        protected AddRowFrm(int rowId, int custId, string title, string table, string key, params string[] columns)
        {
            this.rowId = rowId;
            this.custId = custId;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            if (rowId > 0)
            {
                DataTable dt = SqlHelper.DB_Select("select * from " + table + " where " + key + "=@id", new SqlParameter("@id", rowId));
                // An id with no matching row leaves row null, so every box and every unshown
                // column reads as "".
                row = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
            for (int i = 0; i < columns.Length; i++)
            {
                string[] c = columns[i].Split(',');
                // Pair i goes to column i % 2 and row i / 2. For example, the fifth pair (i = 4)
                // puts its label at x 10, y 15 + 2*28 = 71.
                Controls.Add(new Label { Text = c[1], Location = new Point(10 + i % 2 * 300, 15 + i / 2 * 28), Size = new Size(90, 20), TextAlign = ContentAlignment.MiddleRight });
                TextBox box = new TextBox { Name = c[0], Location = new Point(105 + i % 2 * 300, 14 + i / 2 * 28), Size = new Size(185, 21), Text = Stored(c[0]) };
                boxes[c[0]] = box;
                Controls.Add(box);
            }
            // The buttons sit one row below the last grid row: for 7 pairs, (7+1)/2 = 4 rows, so y
            // = 20 + 4*28 = 132.
            int y = 20 + (columns.Length + 1) / 2 * 28;
            Button btnsave = new Button { Text = "保存", Location = new Point(410, y) }, btncancel = new Button { Text = "取消", Location = new Point(500, y), DialogResult = DialogResult.Cancel };
            btnsave.Click += delegate { if (Save()) DialogResult = DialogResult.OK; };
            Controls.Add(btnsave);
            Controls.Add(btncancel);
            CancelButton = btncancel;
            ClientSize = new Size(600, y + 40);
        }

        private string Stored(string column)
        {
            return row == null ? "" : row[column].ToString();
        }

        /// <summary>The box's text, or the stored value (or "") of a column the dialog does not show.</summary>
        protected string this[string column]
        {
            get { TextBox box; return boxes.TryGetValue(column, out box) ? box.Text : Stored(column); }
        }

        protected abstract bool Save();
    }
}
