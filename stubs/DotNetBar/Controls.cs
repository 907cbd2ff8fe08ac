// Stand-in for DevComponents DotNetBar's DevComponents.DotNetBar.Controls (TextBoxX, TextBoxDropDown, CheckBoxX,
// ComboBoxEx, DataGridViewX), written for this project from its callers.
using System.Drawing;
using System.Linq;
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
        // As in .NET, a list bound before it had a parent fills once it has a binding context (Mono's
        // hidden list, added to a grid, stays empty); filling it is no pick, so raises no SelectedIndexChanged.
        bool filling;
        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (DataSource == null) return;
            filling = true;
            try { if (BindingContext != null) OnBindingContextChanged(e); } finally { filling = false; }
        }
        protected override void OnSelectedIndexChanged(System.EventArgs e) { if (!filling) base.OnSelectedIndexChanged(e); }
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
    /// removes the list item, and a column added to (or moved in) the bound DataTable shows up as a grid column;
    /// a list reset to fewer rows keeps its position within them; removing a row ends (or, its own, drops) the
    /// pending edit first; the first row added to an empty list becomes current; a current cell made read-only ends its edit.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            base.OnDataSourceChanged(e);
            Listen();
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

        /// <summary>The list the grid is bound to, or null.</summary>
        CurrencyManager Manager()
        {
            return DataSource == null || BindingContext == null ? null : BindingContext[DataSource, DataMember] as CurrencyManager;
        }

        // Mono moves the list's position to its first row before the grid has that row, so none became current;
        // this listens after the grid, which binds (again) before each of these.
        CurrencyManager listened;
        void Listen()
        {
            if (listened != null) listened.ListChanged -= ListChanged;
            listened = Manager();
            if (listened != null) listened.ListChanged += ListChanged;
        }
        protected override void OnBindingContextChanged(System.EventArgs e) { base.OnBindingContextChanged(e); Listen(); }
        protected override void OnHandleCreated(System.EventArgs e) { base.OnHandleCreated(e); Listen(); }
        protected override void OnDataMemberChanged(System.EventArgs e) { base.OnDataMemberChanged(e); Listen(); }
        void ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            DataGridViewColumn first = Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && CurrentCell == null && listened.Count == 1 && listened.Position == 0 && Rows.Count > 0 && first != null)
                CurrentCell = this[first.Index, 0];
        }

        // As in .NET: a current cell made read-only while in edit ends its edit (Mono keeps it, and the text the
        // edit began with later overwrites what the code has written into the cell since).
        protected override void OnCellStateChanged(DataGridViewCellStateChangedEventArgs e)
        {
            base.OnCellStateChanged(e);
            if ((e.StateChanged & DataGridViewElementStates.ReadOnly) != 0 && e.Cell.ReadOnly && e.Cell == CurrentCell && IsCurrentCellInEditMode) EndEdit();
        }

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
            // Mono then moves to the list's old position, past the end of a shorter list ("y"); .NET keeps it within.
            public override void Clear()
            {
                DataGridView.CancelEdit();
                CurrencyManager cm = ((DataGridViewX)DataGridView).Manager();
                if (cm != null && cm.Position >= cm.Count) ListPosition.SetValue(cm, cm.Count - 1);
                base.Clear();
            }
            static readonly System.Reflection.FieldInfo ListPosition = typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            public override void RemoveAt(int index)
            {
                DataGridViewX grid = (DataGridViewX)DataGridView;
                CurrencyManager cm = grid.Manager();
                if (removing || cm == null || !(cm.List is System.ComponentModel.IBindingList)) { base.RemoveAt(index); return; }
                // Mono moves the current cell (EditOnEnter: in and out of edit) only after the item is gone, so an
                // edit ends on a deleted row, and may keep it past the end; as .NET, the removed row's edit is dropped,
                // another's ends first, and the current cell stays on its row or goes to the one taking the removed one's place
                Point current = grid.CurrentCellAddress;
                if (current.Y == index) grid.CancelEdit();
                grid.EndEdit();
                DataGridViewEditMode mode = grid.EditMode;
                grid.EditMode = DataGridViewEditMode.EditProgrammatically;
                removing = true;
                try { cm.RemoveAt(index); } finally { removing = false; grid.EditMode = mode; }
                if (current.Y >= index && Count > 0) grid.CurrentCell = grid[current.X, System.Math.Min(current.Y > index ? current.Y - 1 : index, Count - 1)];
            }
        }
    }
}
