/*
 * Wraps two date inputs and a quick-select list into one date-range picker that reports changes
 * through DateTimeChanged. Picking a quick-select entry fills both dates with the handlers
 * detached, so subscribers get one notification per selection. Editing a date by hand moves the
 * other input's limit, so the end cannot go before the start. Load wires the date handlers and
 * selects entry 3, which starts the control on a one-year range.
 */
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using DevComponents.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velnera.Utils.Components
{
    public partial class DatePickerControl : UserControl
    {
        public DateTime DtStartValue
        {
            // Drops the time of day, so callers get midnight of the picked day even though the
            // quick-select handler stores the current time.
            get { return this.DateTimeStart.Value.Date; }
            set { this.DateTimeStart.Value = value; }
        }
        public DateTime DtEndValue
        {
            get { return this.DateTimeEnd.Value.Date; }
            set { this.DateTimeEnd.Value = value; }
        }
        /// <summary>
        /// Starts at 3 to match the index Load selects; the quick-select handler overwrites it with
        /// every new index, including -1 or 4.
        /// </summary>
        public int comBoxExQuickValue = 3;

        public DatePickerControl()
        {
            InitializeComponent();
            comboBoxExQuickSelect.Items.Clear();

            comboBoxExQuickSelect.Items.Add("最近一周");
            comboBoxExQuickSelect.Items.Add("最近一个月");
            comboBoxExQuickSelect.Items.Add("最近三个月");
            comboBoxExQuickSelect.Items.Add("最近一年");
            comboBoxExQuickSelect.Items.Add("全部");
        }

        private void DatePickerControl_Load(object sender, EventArgs e)
        {
            // Removing before adding keeps exactly one subscription even if Load runs more than
            // once.
            this.DateTimeStart.ValueChanged -= DateTimeStart_ValueChanged;
            this.DateTimeEnd.ValueChanged -= DateTimeEnd_ValueChanged;
            this.DateTimeStart.ValueChanged += DateTimeStart_ValueChanged;
            this.DateTimeEnd.ValueChanged += DateTimeEnd_ValueChanged;
            this.comboBoxExQuickSelect.SelectedIndexChanged -= this.comboBoxExQuickSelect_SelectedValueChanged;
            // Index 3 is the one-year case in the quick-select switch, so the control opens with
            // that range.
            this.comboBoxExQuickSelect.SelectedIndex = 3;

        }
        /// <summary>
        /// 设置快速选择索引
        /// </summary>
        public void SetQuickSelectIndex(int Index)
        {
            // Does nothing while the list is empty; an index outside the items is passed straight
            // to the ComboBox, which throws ArgumentOutOfRangeException.
            if (this.comboBoxExQuickSelect.Items.Count <= 0)
            {
                return;
            }
            this.comboBoxExQuickSelect.SelectedIndex = Index;
        }
        private void DateTimeStart_ValueChanged(object sender, EventArgs e)
        {
            // Year 1 is DateTime.MinValue, which the default quick-select case uses for no range;
            // skipping it keeps the end input's MinDate unchanged.
            if (this.DateTimeStart.Value.Year != 1)
            {
                DateTimeEnd.MinDate = this.DateTimeStart.Value;
            }

            //调用事件通知外部
            if (dateTimeChanged != null)
                dateTimeChanged(this, e);
        }

        private void DateTimeEnd_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the start handler: a real end date caps what the start input may be set to.
            if (this.DateTimeEnd.Value.Year != 1)
            {
                DateTimeStart.MaxDate = this.DateTimeEnd.Value;
            }

            //调用事件通知外部
            if (dateTimeChanged != null)
                dateTimeChanged(this, e);
        }

        private void DatePickerControl_Resize(object sender, EventArgs e)
        {

        }

        private EventHandler dateTimeChanged = null;

        /// <summary>
        /// 加入时间更新事件。
        /// </summary>
        [Category("操作"), Browsable(true), Description("加入时间更新事件。")]
        public event EventHandler DateTimeChanged
        {
            // Handlers are merged into a private delegate, which the three change handlers invoke
            // after a null check.
            add { dateTimeChanged = (EventHandler)System.Delegate.Combine(dateTimeChanged, value); }
            remove { dateTimeChanged = (EventHandler)System.Delegate.Remove(dateTimeChanged, value); }
        }

        private void MonthCalendar_MonthChanged(object sender, EventArgs e)
        {
            // Applied to both calendars whenever either one changes month, which also hides their
            // clear buttons.
            this.DateTimeStart.MonthCalendar.TodayButton.Text = "今天";
            this.DateTimeStart.MonthCalendar.ClearButtonVisible = false;
            this.DateTimeEnd.MonthCalendar.TodayButton.Text = "今天";
            this.DateTimeEnd.MonthCalendar.ClearButtonVisible = false;
        }

        private void comboBoxExQuickSelect_SelectedValueChanged(object sender, EventArgs e)
        {
            DateTime nowDate = DateTime.Now;
            // Detaching stops each assignment below from raising its own notification and from
            // moving MinDate or MaxDate partway through the update.
            DateTimeStart.ValueChanged -= DateTimeStart_ValueChanged;
            DateTimeEnd.ValueChanged -= DateTimeEnd_ValueChanged;
            comBoxExQuickValue = comboBoxExQuickSelect.SelectedIndex;
            switch (comboBoxExQuickSelect.SelectedIndex)
            {
                case 0://最近一周
                    DateTimeStart.Value = nowDate.AddDays(-7);
                    DateTimeEnd.Value = nowDate;
                    break;
                case 1://最近一个月
                    // AddMonths keeps the day of month when it can and otherwise uses the last day
                    // of the target month, so the 31st minus one month can land on the 30th or
                    // earlier.
                    DateTimeStart.Value = nowDate.AddMonths(-1);
                    DateTimeEnd.Value = nowDate;
                    break;
                case 2://最近三个月
                    DateTimeStart.Value = nowDate.AddMonths(-3);
                    DateTimeEnd.Value = nowDate;
                    break;
                case 3://最近一年
                    DateTimeStart.Value = nowDate.AddYears(-1);
                    DateTimeEnd.Value = nowDate;
                    break;
                default: //全部
                    // Covers the last entry and also -1 when nothing is selected.
                    DateTimeStart.Value = DateTime.MinValue;
                    DateTimeEnd.Value = DateTime.MinValue;
                    break;
            }
            DateTimeStart.ValueChanged += DateTimeStart_ValueChanged;
            DateTimeEnd.ValueChanged += DateTimeEnd_ValueChanged;

            //调用事件通知外部
            if (dateTimeChanged != null)
                dateTimeChanged(this, e);
            comboBoxExQuickSelect.ReleaseFocus();
        }
    }
}
