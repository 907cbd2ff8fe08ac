// Stand-in for DevComponents DotNetBar (commercial control suite), written for this project from its callers:
// style enums and holders, LabelX, ButtonX, ButtonItem, PanelEx, Office2007Form, ExpandableSplitter.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2013 }
    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, BlueOrb }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2, ItemText, PanelBackground, PanelBackground2, PanelBorder }
    public enum eShortcut { AltDown }
    public enum eStyleBorderType { Solid }
    [Flags] public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }
    public enum eBorderType { SingleLine }
    public enum eTabLayoutType { SingleLine, FixedWithNavigationBox }
    public enum eSplitterStyle { Office2007 }

    /// <summary>Look settings; only held, nothing is drawn from them.</summary>
    public class ElementStyle
    {
        public string Class;
        public eCornerType CornerType;
        public readonly StyleColor BackColor1 = new StyleColor(), BackColor2 = new StyleColor(), BorderColor = new StyleColor();
        public eBorderType Border;
        public eBorderSide BorderSide;
        public eStyleBorderType BorderTop;
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, BorderTopColorSchemePart;
        public int GradientAngle, BackColorGradientAngle, BorderTopWidth;
    }

    public class StyleColor { public Color Color; }

    /// <summary>Controls with a background style (cast target in the code).</summary>
    public interface BaseItemControl { ElementStyle BackgroundStyle { get; } }

    /// <summary>Controls with a DotNetBar look style (cast target in the code).</summary>
    public interface PopupItemControl { eDotNetBarStyle Style { get; set; } }

    public class LabelX : Label, BaseItemControl
    {
        StringAlignment alignment;
        public LabelX() { TextAlign = ContentAlignment.MiddleLeft; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>Horizontal alignment of the text, vertically centred.</summary>
        public StringAlignment TextAlignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                TextAlign = value == StringAlignment.Center ? ContentAlignment.MiddleCenter : value == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class ButtonX : Button, PopupItemControl
    {
        static ToolTip tips;
        string tooltip;
        ContextMenuStrip menu;
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }
        public string Tooltip
        {
            get { return tooltip; }
            set { tooltip = value; (tips ?? (tips = new ToolTip())).SetToolTip(this, value); }
        }
        /// <summary>Choices shown in a drop-down menu under the button when it is clicked.</summary>
        public ToolStripItemCollection SubItems { get { return (menu ?? (menu = new ContextMenuStrip())).Items; } }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (menu != null && menu.Items.Count > 0) menu.Show(this, 0, Height);
        }
        /// <summary>Mono's button leaves out a caption taller than its inner area (the 20-pixel buttons); draw it on one line.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (TextRenderer.MeasureText(Text, Font).Height > Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>One choice of a ButtonX drop-down.</summary>
    public class ButtonItem : ToolStripMenuItem { }

    public class PanelEx : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class Office2007Form : Form { }

    public class ExpandedChangeEventArgs : EventArgs { }
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

    /// <summary>A splitter that reports a click (without dragging) as an expand/collapse toggle.</summary>
    public class ExpandableSplitter : Splitter
    {
        Point down;
        public eSplitterStyle Style { get; set; }
        public Color BackColor2, ExpandFillColor, ExpandLineColor, GripDarkColor, GripLightColor, HotBackColor, HotBackColor2,
            HotExpandFillColor, HotExpandLineColor, HotGripDarkColor, HotGripLightColor;
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, ExpandFillColorSchemePart, ExpandLineColorSchemePart,
            GripDarkColorSchemePart, GripLightColorSchemePart, HotBackColorSchemePart, HotBackColor2SchemePart,
            HotExpandFillColorSchemePart, HotExpandLineColorSchemePart, HotGripDarkColorSchemePart, HotGripLightColorSchemePart;
        public event ExpandChangeEventHandler ExpandedChanged;
        protected override void OnMouseDown(MouseEventArgs e) { down = MousePosition; base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (MousePosition != down) return;
            ExpandedChanged?.Invoke(this, new ExpandedChangeEventArgs());
        }
    }
}

// Namespaces the code imports without using anything from them.
namespace DevComponents.DotNetBar.Metro { internal class Unused { } }
namespace DevComponents.DotNetBar.Rendering { internal class Unused { } }
namespace DevComponents.DotNetBar.SuperGrid { internal class Unused { } }
namespace DevComponents.DotNetBar.Schedule { internal class Unused { } }
namespace DevComponents.AdvTree { internal class Unused { } }
