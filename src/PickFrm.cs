/*
 * Base for the modal pick-one dialogs. It lays out the search box, the buttons and the read-only
 * grid, and wires the events: searching calls the subclass's load, while confirming or
 * double-clicking calls its choose. Subclasses fill the grid through Fill and read the selection
 * through Row.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using cn.tordelix.data.sky;

namespace cn.tordelix.sky
{
    /// <summary>
    /// 选择对话框共用的布局：查找框、查找/确定按钮和只读表格。构造时load一次，查找再load；双击或确定调用choose。
    /// find为false时只有确定按钮（在左上角）和表格。
    /// </summary>
    public abstract class PickFrm : Form
    {
        protected readonly TextBox txtfind = new TextBox();
        protected readonly Button btnfind = new Button { Text = "查找" }, btnok = new Button { Text = "确定" };
        protected readonly DataGridView dgv = new DataGridView();

        protected PickFrm(string title, bool find = true)
        {
            Text = title;
            ClientSize = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            txtfind.SetBounds(10, 10, 300, 21);
            btnfind.SetBounds(320, 8, 75, 25);
            // Without the search controls, OK moves to the left edge.
            btnok.SetBounds(find ? 405 : 10, 8, 75, 25);
            dgv.SetBounds(10, 40, 740, 370);
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            btnfind.Click += delegate { load(); };
            btnok.Click += delegate { choose(); };
            dgv.CellDoubleClick += delegate { choose(); };
            Controls.AddRange(find ? new Control[] { txtfind, btnfind, btnok, dgv } : new Control[] { btnok, dgv });
            if (find) AcceptButton = btnfind;
            // load runs from this constructor, before any subclass constructor body, so a
            // subclass's load can use only its field initializers and this class's members.
            load();
        }

        protected abstract void load();

        protected abstract void choose();

        /// <summary>表格显示sql的结果；sql中的@find是查找框文字的模糊匹配</summary>
        protected void Fill(string sql)
        {
            // The search text is wrapped as %text%; an empty box gives %%, which matches any
            // non-null value, so the first load lists everything.
            dgv.DataSource = SqlHelper.DB_Select(sql, new SqlParameter("@find", "%" + txtfind.Text.Trim() + "%"));
        }

        /// <summary>当前行，没有时为null</summary>
        protected DataRowView Row
        {
            get { return dgv.CurrentRow == null ? null : (DataRowView)dgv.CurrentRow.DataBoundItem; }
        }
    }
}
