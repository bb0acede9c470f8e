// Stand-in for DevComponents Editors: DateTimeInput (a date box over a WinForms DateTimePicker, where
// DateTime.MinValue means "no date" and is accepted whatever MinDate is), its inert MonthCalendar and
// drop-down button settings, the eDateTimePickerFormat values and ComboItem.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>
    /// The MonthCalendar settings here are only stored and MonthChanged is never raised, whereas
    /// DotNetBar's popup calendar uses the marked dates, dimensions and Today and Clear buttons.
    /// The inner DateTimePicker always keeps its own drop-down button, whatever
    /// ButtonDropDown.Visible and Shortcut hold.
    /// </summary>
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }

    public class InputButtonSettings
    {
        public bool Visible { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class TodayButton
    {
        public string Text { get; set; }
    }

    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public TodayButton TodayButton { get; } = new TodayButton();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public event EventHandler MonthChanged;
    }

    public class DateTimeInput : Control, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private DateTime value = DateTime.MinValue;
        private DateTime minDate = DateTime.MinValue;
        private DateTime maxDate = DateTime.MaxValue;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        private bool syncing;

        public DateTimeInput()
        {
            picker.Dock = DockStyle.Fill;
            picker.ValueChanged += delegate
            {
                if (!syncing) Value = picker.Value;
            };
            Controls.Add(picker);
            Sync();
        }

        public event EventHandler ValueChanged;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        /// <summary>
        /// Setting this neither opens nor closes the calendar in this stub, unlike DotNetBar, where
        /// it shows or hides the popup.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; Sync(); }
        }

        public DateTime MinDate
        {
            get { return minDate; }
            set { minDate = value; Sync(); }
        }

        public DateTime MaxDate
        {
            get { return maxDate; }
            set { maxDate = value; Sync(); }
        }

        // The value set in code is kept as it is; MinDate and MaxDate bound what the calendar offers.
        public DateTime Value
        {
            get { return value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                Sync();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Sync()
        {
            syncing = true;
            picker.MinDate = DateTimePicker.MinimumDateTime;
            picker.MaxDate = DateTimePicker.MaximumDateTime;
            bool empty = value == DateTime.MinValue;
            if (!empty) picker.Value = Clamp(value);
            picker.Format = empty ? DateTimePickerFormat.Custom : (DateTimePickerFormat)Enum.Parse(typeof(DateTimePickerFormat), format.ToString());
            picker.CustomFormat = " ";
            picker.MinDate = Clamp(empty || minDate < value ? minDate : value);
            picker.MaxDate = Clamp(empty || maxDate > value ? maxDate : value);
            syncing = false;
        }

        private static DateTime Clamp(DateTime date)
        {
            if (date < DateTimePicker.MinimumDateTime) return DateTimePicker.MinimumDateTime;
            return date > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : date;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
