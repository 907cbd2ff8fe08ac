// Stand-in for DevComponents DotNetBar's DevComponents.DotNetBar.Controls (TextBoxX, TextBoxDropDown, CheckBoxX,
// ComboBoxEx, DataGridViewX), written for this project from its callers.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
    }

    /// <summary>A text box; its drop-down button settings are only held.</summary>
    public class TextBoxDropDown : TextBox, BaseItemControl, PopupItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
    }

    /// <summary>A combo box that draws its own items (the code sets owner-draw without drawing).</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        // Mono's text lookup throws on an item text shorter than the new text (a designer sets Text
        // before its items' texts); .NET finds no item and keeps the text, as this does.
        public override string Text { get { return base.Text; } set { try { base.Text = value; } catch (System.ArgumentOutOfRangeException) { } } }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A DataGridView; as in .NET (Mono's grid misses them): removing a row of a grid bound to a list
    /// removes the list item, and a column added to (or moved in) the bound DataTable shows up as a grid column.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            System.Data.DataTable t = DataSource as System.Data.DataTable;
            if (t == null || t.ExtendedProperties.Contains(this)) return;
            t.ExtendedProperties[this] = true;
            t.Columns.CollectionChanged += delegate (object s, System.ComponentModel.CollectionChangeEventArgs a)
            {
                bool same = DataSource != t;
                for (int i = 0; !same && i < t.Columns.Count; i++)
                    if (!Columns.Contains(t.Columns[i].ColumnName) || Columns[t.Columns[i].ColumnName].Index != i) { DataSource = null; DataSource = t; same = true; }
            };
        }

        protected override DataGridViewRowCollection CreateRowsInstance() { return new RowCollection(this); }

        /// <summary>As in WinForms, where a cell set to the value it holds raises nothing: a cell's CellValueChanged is not raised again from its own handlers (Mono would recurse).</summary>
        readonly System.Collections.Generic.HashSet<System.Drawing.Point> changing = new System.Collections.Generic.HashSet<System.Drawing.Point>();
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            System.Drawing.Point p = new System.Drawing.Point(e.ColumnIndex, e.RowIndex);
            if (!changing.Add(p)) return;
            try { base.OnCellValueChanged(e); } finally { changing.Remove(p); }
        }

        /// <summary>As in WinForms: removing a row of a grid bound to a list removes the list item (Mono drops only the grid row).</summary>
        class RowCollection : DataGridViewRowCollection
        {
            bool removing;
            public RowCollection(DataGridView grid) : base(grid) { }
            // Mono clears the rows of a reset list only after the list has been replaced, and ends a pending edit
            // (EditOnEnter keeps one open) on the way, so the edit and its CellEndEdit land in the new list's row
            // at the old index and column; the edited row is gone, so its edit is dropped before the rows are.
            public override void Clear() { DataGridView.CancelEdit(); base.Clear(); }
            public override void RemoveAt(int index)
            {
                CurrencyManager cm = DataGridView.DataSource == null ? null : DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember] as CurrencyManager;
                if (removing || cm == null || !(cm.List is System.ComponentModel.IBindingList)) { base.RemoveAt(index); return; }
                removing = true;
                try { cm.RemoveAt(index); } finally { removing = false; }
            }
        }
    }
}
