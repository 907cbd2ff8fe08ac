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
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        // Mono clears the rows of a reset list only after the list has been replaced, and ends a pending edit
        // (EditOnEnter keeps one open) on the way, so the edit and its CellEndEdit land in the new list's row
        // at the old index and column; the edited row is gone, so its edit is dropped before the rows are.
        protected override DataGridViewRowCollection CreateRowsInstance() { return new RowCollection(this); }

        private class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView grid) : base(grid) { }
            public override void Clear() { DataGridView.CancelEdit(); base.Clear(); }
        }
    }
}
