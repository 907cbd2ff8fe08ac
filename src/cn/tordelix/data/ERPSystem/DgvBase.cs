/*
 * Adds to the DotNetBar grid a checkbox selection column named IsSelected, row numbers drawn in
 * the row headers, and right alignment for decimal columns. When an IsSelected column exists, a
 * 14-pixel header CheckBox is created once. Every cell paint keeps it centred over the header cell
 * of column 0, and a mouse click on it copies its state into every row. Clicking a read-only
 * IsSelected cell toggles that cell and raises ValueChanged. DataBind gives a bound DataTable this
 * column at position 0, so the header box sits above it.
 */
using System;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Data;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace cn.tordelix.data.ERPSystem
{
    //注：如果要在列中加复选框，顺序类型为System.Boolean,字段名为IsSelected
    public class DgvBase : DataGridViewX
    {
        /// <summary>
        /// The header checkbox sits over the header cell of column 0. It is created at most once,
        /// only when an IsSelected column exists outside design mode, and stays null otherwise.
        /// </summary>
        private CheckBox chkBox = null;

        //只在添加到控件之后才调用
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            //右对齐所有Decimal列
            if (e.Column.ValueType == typeof(decimal))
                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Columns arrive one at a time, so this check runs on each addition until IsSelected
            // is present. The DesignMode test keeps the designer free of the child control.
            if (chkBox == null && Columns.Contains("IsSelected") && !DesignMode)
            {
                chkBox = new CheckBox();
                chkBox.Size = new Size(14, 14);
                Controls.Add(chkBox);

                // Only mouse clicks are handled, so toggling the box by keyboard leaves the rows
                // unchanged.
                chkBox.MouseClick += new MouseEventHandler(chkBox_MouseClick);
            }
        }
        private void chkBox_MouseClick(object sender, MouseEventArgs e)
        {
            HeaderCheckBoxClick((CheckBox)sender);
        }
        /// <summary>
        /// Copies the header box's state, already toggled by the click, into the IsSelected cell of
        /// every row.
        /// </summary>
        private void HeaderCheckBoxClick(CheckBox chkBox)
        {
            foreach (DataGridViewRow dr in Rows)
                dr.Cells["IsSelected"].Value = chkBox.Checked;

            // Reloads the current cell from its value so that a cell being edited shows the new
            // state.
            RefreshEdit();
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            // Draws the 1-based row number right-aligned, 4 pixels short of the header's right
            // edge; row index 0 shows 1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                RowHeadersDefaultCellStyle.Font,
                new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, RowHeadersWidth - 4, e.RowBounds.Height),
                RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Returns 0 for empty or unparsable text instead of throwing.
        /// </summary>
        public static int ToInt32(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(str);
            }
            catch
            {
                return 0;
            }
        }
        public static bool ToBoolean(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            try
            {
                return Convert.ToBoolean(str);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 重写CelllClick事件使只需点击复选框列的任一单元格即可改变复选框的值
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (e.ColumnIndex > -1)
            {
                DataGridViewColumn dgvc = Columns[e.ColumnIndex];
                // Acts only when the IsSelected column is read-only, where the grid itself would
                // not toggle the box, and never for the header row.
                if (dgvc.ReadOnly && e.RowIndex > -1 && dgvc.Name == "IsSelected")
                {
                    // An empty or DBNull cell reads as false, so the first click sets it to true.
                    this[e.ColumnIndex, e.RowIndex].Value = !ToBoolean(this[e.ColumnIndex, e.RowIndex].Value.ToString());
                    // ValueChanged fires only on this click path, not when the header box sets all
                    // rows.
                    if (ValueChanged != null)
                        ValueChanged(this, e);
                }
            }
        }

        /// <summary>
        /// 当列头宽度太小时使表头复选框不可见
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // This is the displayed header cell of column 0, cut to its visible part; DataBind
            // puts IsSelected there so that the box lines up with it.
            Rectangle rect = GetCellDisplayRectangle(0, -1, true);
            // Repeats the lazy creation so the box also appears when the column is already present
            // at first paint; the null test keeps it to one instance.
            if (chkBox == null && Columns.Contains("IsSelected") && !DesignMode)
            {
                chkBox = new CheckBox();
                chkBox.Size = new Size(14, 14);
                Controls.Add(chkBox);

                chkBox.MouseClick += new MouseEventHandler(chkBox_MouseClick);
            }

            if (chkBox != null)
            {
                // The box is hidden when the visible header is 17 pixels or narrower and centred
                // otherwise. For example, a 23-pixel cell at x=41 puts the 14-pixel box at x=45.
                if (rect.Width > 17)
                {
                    if (!chkBox.Visible)
                        chkBox.Visible = true;

                    chkBox.Location = new Point(rect.Location.X + (rect.Width - chkBox.Width) / 2, rect.Location.Y + (rect.Height - chkBox.Height) / 2);

                }
                else
                    chkBox.Visible = false;
            }
        }

        /// <summary>
        /// Raised after a cell click toggles an IsSelected cell; the arguments carry that cell's
        /// column and row.
        /// </summary>
        public event DataGridViewCellEventHandler ValueChanged;
    }

    public static class DgvExtensions
    {
        /// <summary>
        /// Gives a bound DataTable a bool IsSelected column at ordinal 0 if it lacks one, then
        /// binds. It then shows that grid column first with no header text and 23 pixels wide,
        /// which is wide enough for the header box to show.
        /// </summary>
        public static void DataBind(this DgvBase dgv, BindingSource bs)
        {
            DataTable dt = bs.DataSource as DataTable;
            if (dt != null && !dt.Columns.Contains("IsSelected"))
            {
                DataColumn dc = dt.Columns.Add("IsSelected", typeof(bool));
                dc.SetOrdinal(0);
            }
            // AcceptChanges commits every pending added, changed or deleted row of the table, not
            // only the new column.
            if (dt != null)
                dt.AcceptChanges();//是IsSelected列不更改表数据的状态
            dgv.DataSource = bs;
            dgv.Columns["IsSelected"].DisplayIndex = 0;
            dgv.Columns["IsSelected"].HeaderText = "";
            dgv.Columns["IsSelected"].Visible = true;
            dgv.Columns["IsSelected"].Width = 23;
        }

        /// <summary>
        /// Extension form of Generic.SetDgvTitle; columns left without a title are hidden.
        /// </summary>
        public static void SetDgvTitle(this DataGridViewX dgv, params string[] strTitle)
        {
            Generic.SetDgvTitle(dgv, strTitle);
        }
    }
}
