namespace Velnera.Utils.Components
{
    partial class DatePickerControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_DateTime = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.DateTimeStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.DateTimeEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.comboBoxExQuickSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lb_DateTime);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.DateTimeStart);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.DateTimeEnd);
            this.panelEx1.Controls.Add(this.comboBoxExQuickSelect);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panelEx1.Size = new System.Drawing.Size(452, 23);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 9;
            // 
            // lb_DateTime
            // 
            this.lb_DateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_DateTime.Dock = System.Windows.Forms.DockStyle.Right;
            this.lb_DateTime.Location = new System.Drawing.Point(1, 1);
            this.lb_DateTime.Name = "lb_DateTime";
            this.lb_DateTime.Size = new System.Drawing.Size(58, 21);
            this.lb_DateTime.TabIndex = 15;
            this.lb_DateTime.Text = "创建时间";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Location = new System.Drawing.Point(59, 1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(16, 21);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "从";
            // 
            // DateTimeStart
            // 
            this.DateTimeStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateTimeStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateTimeStart.ButtonDropDown.Visible = true;
            this.DateTimeStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.DateTimeStart.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.DateTimeStart.IsPopupCalendarOpen = false;
            this.DateTimeStart.Location = new System.Drawing.Point(75, 1);
            this.DateTimeStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.DateTimeStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.DateTimeStart.MonthCalendar.ClearButtonVisible = true;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateTimeStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeStart.MonthCalendar.DisplayMonth = new System.DateTime(2012, 11, 1, 0, 0, 0, 0);
            this.DateTimeStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DateTimeStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.DateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateTimeStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeStart.MonthCalendar.TodayButtonVisible = true;
            this.DateTimeStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DateTimeStart.MonthCalendar.MonthChanged += new System.EventHandler(this.MonthCalendar_MonthChanged);
            this.DateTimeStart.Name = "DateTimeStart";
            this.DateTimeStart.Size = new System.Drawing.Size(134, 21);
            this.DateTimeStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateTimeStart.TabIndex = 13;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Location = new System.Drawing.Point(209, 1);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(16, 21);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "到";
            // 
            // DateTimeEnd
            // 
            this.DateTimeEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.DateTimeEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.DateTimeEnd.ButtonDropDown.Visible = true;
            this.DateTimeEnd.Dock = System.Windows.Forms.DockStyle.Right;
            this.DateTimeEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.DateTimeEnd.IsPopupCalendarOpen = false;
            this.DateTimeEnd.Location = new System.Drawing.Point(225, 1);
            this.DateTimeEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.DateTimeEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.DateTimeEnd.MonthCalendar.ClearButtonVisible = true;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.DateTimeEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeEnd.MonthCalendar.DisplayMonth = new System.DateTime(2012, 11, 1, 0, 0, 0, 0);
            this.DateTimeEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.DateTimeEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.DateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.DateTimeEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DateTimeEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DateTimeEnd.MonthCalendar.TodayButtonVisible = true;
            this.DateTimeEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.DateTimeEnd.MonthCalendar.MonthChanged += new System.EventHandler(this.MonthCalendar_MonthChanged);
            this.DateTimeEnd.Name = "DateTimeEnd";
            this.DateTimeEnd.Size = new System.Drawing.Size(134, 21);
            this.DateTimeEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DateTimeEnd.TabIndex = 11;
            // 
            // comboBoxExQuickSelect
            // 
            this.comboBoxExQuickSelect.DisplayMember = "Text";
            this.comboBoxExQuickSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBoxExQuickSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExQuickSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExQuickSelect.FormattingEnabled = true;
            this.comboBoxExQuickSelect.ItemHeight = 15;
            this.comboBoxExQuickSelect.Location = new System.Drawing.Point(359, 1);
            this.comboBoxExQuickSelect.Name = "comboBoxExQuickSelect";
            this.comboBoxExQuickSelect.Size = new System.Drawing.Size(90, 21);
            this.comboBoxExQuickSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExQuickSelect.TabIndex = 10;
            this.comboBoxExQuickSelect.SelectedValueChanged += new System.EventHandler(this.comboBoxExQuickSelect_SelectedValueChanged);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // DatePickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "DatePickerControl";
            this.Size = new System.Drawing.Size(452, 23);
            this.Load += new System.EventHandler(this.DatePickerControl_Load);
            this.Resize += new System.EventHandler(this.DatePickerControl_Resize);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateTimeEnd)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeStart;
        private DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput DateTimeEnd;
        public DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExQuickSelect;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        public DevComponents.DotNetBar.LabelX lb_DateTime;
    }
}
