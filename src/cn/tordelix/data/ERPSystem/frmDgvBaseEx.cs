/*
 * Extends a DotNetBar grid in three ways. Binding data adds a per-row action column whose cells
 * delete their row when clicked. Decimal columns are right-aligned as they are added. Every row
 * header shows its 1-based row number.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace cn.tordelix.data.ERPSystem
{
    public class DgvBaseEx : DevComponents.DotNetBar.Controls.DataGridViewX
    {
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);


            // The name check stops rebinding from adding a second column and a second click
            // subscription, so each click removes exactly one row.
            if (!this.Columns.Contains("ColAction"))
            {
                DataGridViewActionButtonColumn btnEdit = new DataGridViewActionButtonColumn();
                btnEdit.Name = "ColAction";
                btnEdit.Width = 60;
                this.Columns.Add(btnEdit);
                this.CellMouseClick += new DataGridViewCellMouseEventHandler(DgvBaseEx_CellMouseClick);
            }
        }

        void DgvBaseEx_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on headers (index -1), on other columns and on the uncommitted new row are
            // ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && Columns[e.ColumnIndex].Name == "ColAction" && !Rows[e.RowIndex].IsNewRow)
            {
                this.Rows.RemoveAt(e.RowIndex);
            }
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            // Runs for every column, including those generated on binding, so decimal values line
            // up on the right.
            if (e.Column.ValueType == typeof(decimal))
                e.Column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);


            // Row index 0 is drawn as "1". The text is right-aligned 4 pixels inside the header
            // width and vertically centred in the row.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                RowHeadersDefaultCellStyle.Font,
                new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    RowHeadersWidth - 4, e.RowBounds.Height),
                RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }

    public class DataGridViewActionButtonColumn : DataGridViewColumn
    {
        public DataGridViewActionButtonColumn()
        {
            this.CellTemplate = new DataGridViewActionButtonCell();
            this.HeaderText = "操作";
        }
    }
}
