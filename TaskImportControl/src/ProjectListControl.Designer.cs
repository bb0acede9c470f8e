namespace TaskImportControl
{
    partial class ProjectListControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn1 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn2 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn3 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn4 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn5 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn6 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn7 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn8 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn9 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            DevComponents.DotNetBar.SuperGrid.GridColumn gridColumn10 = new DevComponents.DotNetBar.SuperGrid.GridColumn();
            this.superGridControl1 = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.lbPageTotalInfo = new DevComponents.DotNetBar.LabelItem();
            this.cbPageSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btnFirst = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonItem();
            this.lbPageIndexInfo = new DevComponents.DotNetBar.LabelItem();
            this.btnNext = new DevComponents.DotNetBar.ButtonItem();
            this.btnLast = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.comboBoxScope = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtiStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtiEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tbName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxExQuickSelect = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // superGridControl1
            // 
            this.superGridControl1.BackColor = System.Drawing.Color.White;
            this.superGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superGridControl1.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.superGridControl1.ForeColor = System.Drawing.Color.Black;
            this.superGridControl1.Location = new System.Drawing.Point(0, 23);
            this.superGridControl1.Name = "superGridControl1";
            this.superGridControl1.PrimaryGrid.ColumnDragBehavior = DevComponents.DotNetBar.SuperGrid.ColumnDragBehavior.None;
            this.superGridControl1.PrimaryGrid.ColumnHeader.SortImageAlignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleRight;
            gridColumn1.HeaderText = "序号";
            gridColumn1.Name = "";
            gridColumn1.Width = 40;
            gridColumn2.HeaderText = "工程名称";
            gridColumn2.Name = "";
            gridColumn2.Width = 280;
            gridColumn3.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn3.HeaderText = "最新BOM提交时间";
            gridColumn3.Name = "";
            gridColumn3.Width = 160;
            gridColumn4.AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
            gridColumn4.CellStyles.Default.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;
            gridColumn4.HeaderText = "最新BOM提交人";
            gridColumn4.Name = "";
            gridColumn4.Width = 160;
            gridColumn5.HeaderText = "合同编号";
            gridColumn5.Name = "";
            gridColumn6.EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridRatingStarEditControl);
            gridColumn6.HeaderText = "优先级";
            gridColumn6.Name = "";
            gridColumn7.HeaderText = "创建人";
            gridColumn7.Name = "";
            gridColumn8.HeaderText = "创建时间";
            gridColumn8.Name = "";
            gridColumn8.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.Descending;
            gridColumn8.Width = 150;
            gridColumn9.HeaderText = "状态";
            gridColumn9.Name = "";
            gridColumn9.Visible = false;
            gridColumn10.HeaderText = "ID";
            gridColumn10.Name = "F_Project_ID";
            gridColumn10.Visible = false;
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn1);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn2);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn3);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn4);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn5);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn6);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn7);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn8);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn9);
            this.superGridControl1.PrimaryGrid.Columns.Add(gridColumn10);
            this.superGridControl1.PrimaryGrid.FocusCuesEnabled = false;
            this.superGridControl1.PrimaryGrid.Header.Text = "<b> 载入中...</b>";
            this.superGridControl1.PrimaryGrid.Header.Visible = false;
            this.superGridControl1.PrimaryGrid.InitialSelection = DevComponents.DotNetBar.SuperGrid.RelativeSelection.Row;
            this.superGridControl1.PrimaryGrid.MultiSelect = false;
            this.superGridControl1.PrimaryGrid.ReadOnly = true;
            this.superGridControl1.PrimaryGrid.RowWhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.RowWhitespaceClickBehavior.None;
            this.superGridControl1.PrimaryGrid.SelectionGranularity = DevComponents.DotNetBar.SuperGrid.SelectionGranularity.Row;
            this.superGridControl1.PrimaryGrid.ShowRowHeaders = false;
            this.superGridControl1.PrimaryGrid.Title.RowHeaderVisibility = DevComponents.DotNetBar.SuperGrid.RowHeaderVisibility.Never;
            this.superGridControl1.PrimaryGrid.WhitespaceClickBehavior = DevComponents.DotNetBar.SuperGrid.WhitespaceClickBehavior.None;
            this.superGridControl1.Size = new System.Drawing.Size(807, 406);
            this.superGridControl1.TabIndex = 13;
            this.superGridControl1.Text = "superGridControl1";
            this.superGridControl1.ColumnHeaderClick += new System.EventHandler<DevComponents.DotNetBar.SuperGrid.GridColumnHeaderClickEventArgs>(this.superGridControl1_ColumnHeaderClick);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("宋体", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lbPageTotalInfo,
            this.cbPageSize,
            this.labelItem1,
            this.btnFirst,
            this.btnPrevious,
            this.lbPageIndexInfo,
            this.btnNext,
            this.btnLast});
            this.bar1.Location = new System.Drawing.Point(0, 429);
            this.bar1.Name = "bar1";
            this.bar1.SingleLineColor = System.Drawing.Color.Transparent;
            this.bar1.Size = new System.Drawing.Size(807, 25);
            this.bar1.Stretch = true;
            this.bar1.TabIndex = 14;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // lbPageTotalInfo
            // 
            this.lbPageTotalInfo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lbPageTotalInfo.Name = "lbPageTotalInfo";
            this.lbPageTotalInfo.Text = "共{0}条数据，每页";
            // 
            // cbPageSize
            // 
            this.cbPageSize.ComboWidth = 50;
            this.cbPageSize.DropDownHeight = 106;
            this.cbPageSize.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.Text = "10";
            // 
            // labelItem1
            // 
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "条";
            // 
            // btnFirst
            // 
            this.btnFirst.Image = Resource.bindingNavigatorMoveFirstItem_16;
            this.btnFirst.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Text = "buttonItem1";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Image = Resource.bindingNavigatorMovePreviousItem_16;
            this.btnPrevious.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Text = "buttonItem2";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // lbPageIndexInfo
            // 
            this.lbPageIndexInfo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lbPageIndexInfo.Name = "lbPageIndexInfo";
            this.lbPageIndexInfo.Text = "第0页/共0页";
            // 
            // btnNext
            // 
            this.btnNext.Image = Resource.bindingNavigatorMoveNextItem_16;
            this.btnNext.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "buttonItem3";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.Image = Resource.bindingNavigatorMoveLastItem_16;
            this.btnLast.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btnLast.Name = "btnLast";
            this.btnLast.Text = "buttonItem4";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.comboBoxScope);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.dtiStart);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.dtiEnd);
            this.panelEx1.Controls.Add(this.tbName);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.comboBoxExQuickSelect);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panelEx1.Size = new System.Drawing.Size(807, 23);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 12;
            // 
            // comboBoxScope
            // 
            this.comboBoxScope.DisplayMember = "Text";
            this.comboBoxScope.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxScope.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScope.FormattingEnabled = true;
            this.comboBoxScope.ItemHeight = 15;
            this.comboBoxScope.Location = new System.Drawing.Point(264, 1);
            this.comboBoxScope.Name = "comboBoxScope";
            this.comboBoxScope.Size = new System.Drawing.Size(115, 21);
            this.comboBoxScope.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxScope.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX2.Location = new System.Drawing.Point(387, 1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(72, 21);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "创建时间 从";
            // 
            // dtiStart
            // 
            this.dtiStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiStart.ButtonDropDown.Visible = true;
            this.dtiStart.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtiStart.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiStart.IsPopupCalendarOpen = false;
            this.dtiStart.Location = new System.Drawing.Point(459, 1);
            this.dtiStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.DisplayMonth = new System.DateTime(2012, 11, 1, 0, 0, 0, 0);
            this.dtiStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.TodayButtonVisible = true;
            this.dtiStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiStart.MonthCalendar.MonthChanged += new System.EventHandler(this.MonthCalendar_MonthChanged);
            this.dtiStart.Name = "dtiStart";
            this.dtiStart.Size = new System.Drawing.Size(119, 21);
            this.dtiStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiStart.TabIndex = 8;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX3.Location = new System.Drawing.Point(578, 1);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(17, 21);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "到";
            // 
            // dtiEnd
            // 
            this.dtiEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiEnd.ButtonDropDown.Visible = true;
            this.dtiEnd.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtiEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtiEnd.IsPopupCalendarOpen = false;
            this.dtiEnd.Location = new System.Drawing.Point(595, 1);
            this.dtiEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.DisplayMonth = new System.DateTime(2012, 11, 1, 0, 0, 0, 0);
            this.dtiEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.TodayButtonVisible = true;
            this.dtiEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiEnd.MonthCalendar.MonthChanged += new System.EventHandler(this.MonthCalendar_MonthChanged);
            this.dtiEnd.Name = "dtiEnd";
            this.dtiEnd.Size = new System.Drawing.Size(119, 21);
            this.dtiEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiEnd.TabIndex = 3;
            // 
            // tbName
            // 
            this.tbName.BackColor = System.Drawing.Color.White;
            this.tbName.Border.Class = "TextBoxBorder";
            this.tbName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbName.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbName.ForeColor = System.Drawing.Color.Black;
            this.tbName.Location = new System.Drawing.Point(53, 1);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(211, 21);
            this.tbName.TabIndex = 1;
            this.tbName.WatermarkText = "请输入工程名称(或拼音)、合同编号";
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbName_KeyDown);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX4.Location = new System.Drawing.Point(3, 1);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(50, 21);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "关键字";
            // 
            // comboBoxExQuickSelect
            // 
            this.comboBoxExQuickSelect.DisplayMember = "Text";
            this.comboBoxExQuickSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.comboBoxExQuickSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxExQuickSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExQuickSelect.FormattingEnabled = true;
            this.comboBoxExQuickSelect.ItemHeight = 15;
            this.comboBoxExQuickSelect.Location = new System.Drawing.Point(714, 1);
            this.comboBoxExQuickSelect.Name = "comboBoxExQuickSelect";
            this.comboBoxExQuickSelect.Size = new System.Drawing.Size(90, 21);
            this.comboBoxExQuickSelect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExQuickSelect.TabIndex = 12;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ProjectListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superGridControl1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panelEx1);
            this.Name = "ProjectListControl";
            this.Size = new System.Drawing.Size(807, 454);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEnd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem lbPageTotalInfo;
        private DevComponents.DotNetBar.ComboBoxItem cbPageSize;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem btnFirst;
        private DevComponents.DotNetBar.ButtonItem btnPrevious;
        private DevComponents.DotNetBar.LabelItem lbPageIndexInfo;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        private DevComponents.DotNetBar.ButtonItem btnLast;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxScope;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiStart;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEnd;
        private DevComponents.DotNetBar.Controls.TextBoxX tbName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxExQuickSelect;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public DevComponents.DotNetBar.SuperGrid.SuperGridControl superGridControl1;
    }
}
