// Stand-in for DevComponents DotNetBar's TabControl (tab strip over tab panels), written for this project
// from its callers: TabControl, TabStrip, TabItem, TabControlPanel, TabStripTabChangedEventArgs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    /// <summary>The row of tab buttons at the top of a TabControl.</summary>
    public class TabStrip : ToolStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
        internal TabControl TabControl;
        protected override void OnItemAdded(ToolStripItemEventArgs e) { base.OnItemAdded(e); TabControl?.Sync(); }
    }

    /// <summary>A tab; selecting it shows its AttachedControl and hides the other tabs' controls.</summary>
    public class TabItem : ToolStripButton
    {
        Control attached;
        public TabItem(IContainer container) { container?.Add(this); }
        public Control AttachedControl
        {
            get { return attached; }
            set { attached = value; (Owner as TabStrip)?.TabControl?.Sync(); }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            TabControl owner = (Owner as TabStrip)?.TabControl;
            if (owner != null) owner.SelectedTab = this;
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    /// <summary>Tab buttons docked at the top; the selected tab's panel fills the rest.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        readonly TabStrip strip = new TabStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        TabItem selected;
        int wanted;

        public TabControl()
        {
            strip.TabControl = this;
            Controls.Add(strip);
        }

        public ToolStripItemCollection Tabs { get { return strip.Items; } }
        public Font SelectedTabFont { get; set; }
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public TabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (value == selected) return;
                TabItem old = selected;
                selected = value;
                Sync();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, value));
            }
        }

        /// <summary>Index into Tabs; set before the tabs are added, it picks the tab once that index exists.</summary>
        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Tabs.IndexOf(selected); }
            set
            {
                wanted = value;
                if (value >= 0 && value < Tabs.Count) SelectedTab = (TabItem)Tabs[value];
            }
        }

        internal void Sync()
        {
            if (selected == null && wanted >= 0 && wanted < Tabs.Count) selected = (TabItem)Tabs[wanted];
            foreach (ToolStripItem item in Tabs)
            {
                TabItem tab = item as TabItem;
                if (tab == null) continue;
                tab.Checked = tab == selected;
                tab.Font = tab == selected && SelectedTabFont != null ? SelectedTabFont : strip.Font;
                if (tab.AttachedControl != null) tab.AttachedControl.Visible = tab == selected;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.SendToBack(); // docked first, so the panels fill the space below it
            Sync();
        }
    }
}
