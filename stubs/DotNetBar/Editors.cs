// Stand-in for DevComponents DotNetBar's editors (DevComponents.Editors, DevComponents.Editors.DateTimeAdv):
// ComboItem, DateTimeInput with its calendar settings, written for this project from its callers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Short, Long, Custom }

    /// <summary>An item of a ComboBoxEx; the box shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public override string ToString() { return Text; }
    }

    /// <summary>Input controls with a background style (cast target in the code).</summary>
    public interface VisualControlBase : BaseItemControl, PopupItemControl { }

    /// <summary>Settings of an editor's drop-down button; only held.</summary>
    public class InputButtonSettings
    {
        public bool Visible;
        public eShortcut Shortcut;
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar; DateChanged fires when a date is picked in it.</summary>
    public class CalendarBase
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle(), CommandsBackgroundStyle = new ElementStyle(), NavigationBackgroundStyle = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates, MarkedDates, MonthlyMarkedDates;
        public DayOfWeek[] WeeklyMarkedDays;
        public Size CalendarDimensions;
        public DateTime DisplayMonth;
        public bool ClearButtonVisible, TodayButtonVisible;
        public event EventHandler DateChanged;
        internal void OnDateChanged() { DateChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// A date picker that can be empty: Text is "" when no date is set, otherwise the date in Format/CustomFormat.
    /// Setting Text parses it ("" or an unreadable value empties it). Delete clears it when the calendar shows its clear button.
    /// </summary>
    public class DateTimeInput : DateTimePicker, VisualControlBase, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        bool empty = true;
        eDateTimePickerFormat format;
        string customFormat = "", shown = "";

        public DateTimeInput() { empty = true; Apply(); }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public CalendarBase MonthCalendar { get; } = new CalendarBase();
        public bool IsPopupCalendarOpen { get; set; }

        public new eDateTimePickerFormat Format { get { return format; } set { format = value; Apply(); } }
        public new string CustomFormat { get { return customFormat; } set { customFormat = value ?? ""; Apply(); } }
        public bool IsEmpty { get { return empty; } set { empty = value; Apply(); } }
        public new DateTime Value { get { return base.Value; } set { base.Value = value; IsEmpty = false; } }

        string Pattern
        {
            get
            {
                DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
                return format == eDateTimePickerFormat.Short ? f.ShortDatePattern : format == eDateTimePickerFormat.Long ? f.LongDatePattern : customFormat;
            }
        }

        public override string Text
        {
            get { return empty ? "" : base.Value.ToString(Pattern); }
            set
            {
                DateTime d = default(DateTime);
                bool ok = !string.IsNullOrEmpty(value) && (DateTime.TryParseExact(value, Pattern, null, DateTimeStyles.None, out d) || DateTime.TryParse(value, out d))
                    && d >= MinimumDateTime && d <= MaximumDateTime;
                if (ok) base.Value = d;
                IsEmpty = !ok;
            }
        }

        void Apply()
        {
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = empty ? " " : Pattern;
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text == shown) return;
            shown = Text;
            base.OnTextChanged(e);
        }

        protected override void OnValueChanged(EventArgs e)
        {
            empty = false;
            Apply();
            base.OnValueChanged(e);
            if (IsPopupCalendarOpen) MonthCalendar.OnDateChanged();
        }

        protected override void OnDropDown(EventArgs e) { IsPopupCalendarOpen = true; base.OnDropDown(e); }
        protected override void OnCloseUp(EventArgs e) { IsPopupCalendarOpen = false; base.OnCloseUp(e); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && MonthCalendar.ClearButtonVisible) IsEmpty = true;
            base.OnKeyDown(e);
        }
    }
}
