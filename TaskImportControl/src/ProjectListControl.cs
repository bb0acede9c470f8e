/*
 * Shows a paged, sortable, filterable project list in a grid and loads each page off the UI
 * thread. Keyword, date, quick-range and scope controls, the paging bar and the column headers
 * each update the paging, sort or scope fields and then call ShowTaskList4Page, which disables the
 * inputs and starts the BackgroundWorker. DoWork turns those fields into a QueryTaskDTO and asks
 * the DataLayer for one page; RunWorkerCompleted reads that page and the total count back from the
 * same DataLayer, fills the grid and turns the inputs back on. Init must be called before any
 * load, because the worker and the name lookups use the DataLayer and member table it supplies. A
 * load requested while another is running is dropped, not queued.
 */
using System;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Data;
using System.ComponentModel;
using DevComponents.DotNetBar.SuperGrid;
using Velnera.Utils;
using Velnera.Common;

namespace TaskImportControl
{
    /// <summary>
    /// ProjectListControl
    /// </summary>
    public partial class ProjectListControl : UserControl
    {
        /// <summary>
        /// Runs the page query, holds its results (DsTask4Page, IntTaskCount) for
        /// RunWorkerCompleted to read, and supplies the current member for the "分配给我的" scope.
        /// </summary>
        private Velnera.Common.DataLayer m_DataLayer;      //获取数据服务

        //懒加载
        public bool IsInit = false;

        //绑定分页信息
        private int _pageSize = 10;
        /// <summary>
        /// 1-based page number sent to GetTaskList; reset to 1 whenever a filter, the sort or the
        /// page size changes.
        /// </summary>
        private int _pageIndex = 1;
        /// <summary>
        /// Total matching rows from the last successful load; GetMaxPageCount derives the page
        /// count from it.
        /// </summary>
        private int _dataCount = 0;
        /// <summary>
        /// Server column name to sort by, taken from a grid column's Tag; true in _sortType means
        /// descending, matching the Descending indicator set on the 创建时间 column.
        /// </summary>
        private string _sortColumn = "F_Create_Time";
        private bool _sortType = true;

        //显示任务类型
        private int comboBoxScopeSelectIndex = 2;   //"全部"

        //申明成员
        DataSet _dsMember;

        private ContainerControl _container;

        /// <summary>
        /// The list and combo boxes are filled here, but no data is loaded, since the DataLayer
        /// arrives later through Init.
        /// </summary>
        public ProjectListControl()
        {
            InitializeComponent();

            //绑定事件方法
            dtiStart.ValueChanged -= new EventHandler(dtiStart_ValueChanged);
            // Removing before adding keeps exactly one subscription; removing a handler that is
            // not attached does nothing.
            dtiStart.ValueChanged += new EventHandler(dtiStart_ValueChanged);
            dtiEnd.ValueChanged -= new EventHandler(dtiEnd_ValueChanged);
            dtiEnd.ValueChanged += new EventHandler(dtiEnd_ValueChanged);

            #region 设置页面分页aspn的样式

            cbPageSize.Items.Add(10);
            cbPageSize.Items.Add(20);
            cbPageSize.Items.Add(30);
            cbPageSize.Items.Add(50);
            cbPageSize.Items.Add(100);
            // The handler is detached while the default index is set, so building the control does
            // not start a load before Init.
            cbPageSize.SelectedIndexChanged -= new EventHandler(cbPageSize_SelectedIndexChanged);
            cbPageSize.SelectedIndex = 0;
            cbPageSize.SelectedIndexChanged += new EventHandler(cbPageSize_SelectedIndexChanged);

            #endregion

            #region 设置快速查询下拉框

            comboBoxExQuickSelect.Items.Clear();
            comboBoxExQuickSelect.Items.Add("最近一周");
            comboBoxExQuickSelect.Items.Add("最近三个月");
            comboBoxExQuickSelect.Items.Add("最近一年");
            comboBoxExQuickSelect.Items.Add("全部");
            // Detached for the same reason; the quick-range handler would also rewrite both date
            // pickers and trigger a load.
            comboBoxExQuickSelect.SelectedIndexChanged -= new System.EventHandler(comboBoxExQuickSelect_SelectedIndexChanged);
            // Index 3 is "全部"; because the handler does not run, the date pickers keep their
            // initial values until the user picks a range.
            comboBoxExQuickSelect.SelectedIndex = 3;
            comboBoxExQuickSelect.SelectedIndexChanged += new System.EventHandler(comboBoxExQuickSelect_SelectedIndexChanged);

            #endregion

            #region 设置datagrid样式

            superGridControl1.PrimaryGrid.Columns[0].CellStyles.ReadOnly.Alignment = DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter;

            // Each Tag is the server column name passed as the sort column when that header is
            // clicked; columns 0 (序号) and 9 (ID) get no Tag and so cannot be sorted.
            superGridControl1.PrimaryGrid.Columns[1].Tag = "F_Name";                            //工程名称
            superGridControl1.PrimaryGrid.Columns[2].Tag = "F_BOM_Last_Submit_Time";            //最新BOM提交时间
            superGridControl1.PrimaryGrid.Columns[3].Tag = "F_BOM_Last_Submit_AccountName";     //最新BOM提交人
            superGridControl1.PrimaryGrid.Columns[4].Tag = "F_Identifier";                      //合同编号
            superGridControl1.PrimaryGrid.Columns[5].Tag = "F_Priority";                        //优先级
            superGridControl1.PrimaryGrid.Columns[6].Tag = "F_Create_User_Account";             //创建人
            superGridControl1.PrimaryGrid.Columns[7].Tag = "F_Create_Time";                     //创建时间
            superGridControl1.PrimaryGrid.Columns[8].Tag = "F_Status";                          //状态

            #endregion

            #region 任务类型管理

            comboBoxScope.SelectedIndexChanged -= new System.EventHandler(comboBoxScope_SelectedIndexChanged);
            comboBoxScope.Items.Add("分配给我的");
            comboBoxScope.Items.Add("未分配的");
            comboBoxScope.Items.Add("全部");
            // Index 2 matches the initial comboBoxScopeSelectIndex, so the first query asks for
            // "all".
            comboBoxScope.SelectedIndex = 2;
            comboBoxScope.SelectedIndexChanged += new System.EventHandler(comboBoxScope_SelectedIndexChanged);

            #endregion

            // Keeps the visible indicator in step with the initial sort of F_Create_Time,
            // descending.
            superGridControl1.PrimaryGrid.Columns[7].SortIndicator = SortIndicator.Descending;
        }


        /// <summary>
        /// Only stores its arguments and sets IsInit; the caller must still call ShowTaskList4Page
        /// to load the first page.
        /// </summary>
        public void Init(Velnera.Common.DataLayer dataLayer, DataSet dsMember, ContainerControl container)
        {
            IsInit = true;

            m_DataLayer = dataLayer;

            _dsMember = dsMember;
            _container = container;
        }

        #region 获取查询参数
        /// <summary>
        /// 获取查询参数
        /// </summary>
        /// <returns></returns>
        private Velnera.Common.SCDataWS.QueryTaskDTO GetQueryTaskDTO()
        {
            Velnera.Common.SCDataWS.QueryTaskDTO q = new Velnera.Common.SCDataWS.QueryTaskDTO();

            #region 关键字搜索
            // The keyword is sent as QueryStr; if it also equals a member's nickname exactly, that
            // member's ID is sent as the creator filter too.
            if (tbName.Text.Trim() != "")
            {
                q.QueryStr = tbName.Text.Trim();
                // Single quotes are doubled for the DataTable.Select filter syntax, so the keyword
                // a'b becomes the literal 'a''b'.
                DataRow[] rows = _dsMember.Tables[0].Select("F_NickName='" + tbName.Text.Trim().Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    q.F_Create_User_Account = rows[0]["F_Member_ID"].ToString();
                }
            }
            #endregion

            #region 排序
            q.OrderName = _sortColumn;
            q.SortType = _sortType;
            #endregion

            #region 日期范围搜索
            // DateTime.MinValue marks an unset bound, which is what the "全部" quick range writes,
            // so no StartTime or EndTime is sent then.
            if (dtiStart.Value != DateTime.MinValue)
            {
                q.StartTime = dtiStart.Value;
            }

            if (dtiEnd.Value != DateTime.MinValue)
            {
                q.EndTime = dtiEnd.Value;
            }
            #endregion

            // The scope travels as a string in F_Member_ID: the current member's ID, or the
            // markers "null" (unassigned) and "all".
            switch (comboBoxScopeSelectIndex)
            {
                case 0:
                    q.F_Member_ID = m_DataLayer.CurrentMemberDTO.F_Member_ID.ToString();       //"分配给我的"    
                    break;
                case 1:
                    q.F_Member_ID = "null";          //"未分配的" 
                    break;
                case 2:
                    q.F_Member_ID = "all";           //"全部" 
                    break;
            }

            return q;
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// 通过多线程显示任务信息
        /// </summary>
        public void ShowTaskList4Page()
        {
            try
            {
                // Only one load runs at a time; a call made while the worker is busy does nothing,
                // so the caller's new page or filter values are used only by the next load.
                if (!backgroundWorker1.IsBusy)
                {
                    //通知线程同工具中受锁定状态控制的所有控件
                    if (SetButtonDisabled != null)
                    { SetButtonDisabled(null, null); }

                    // The grid is cleared and the loading header shown before the worker starts,
                    // so stale rows never sit under new paging labels.
                    superGridControl1.PrimaryGrid.Rows.Clear();

                    this.superGridControl1.PrimaryGrid.Header.Text = "<b> 载入中...</b>";
                    this.superGridControl1.PrimaryGrid.Header.Visible = true;

                    // Disabling the paging bar and the filter panel keeps the user from changing
                    // the query fields that DoWork reads while it runs.
                    SetControlEnabled(false);
                    backgroundWorker1.RunWorkerAsync();             //通知线程开始运行
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 多线程查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Result starts false, so any failure or exception in the query reaches
                // RunWorkerCompleted as a failed load.
                e.Result = false;

                // GetTaskList returns only a status code; the rows and the total count are left in
                // the DataLayer and read back in RunWorkerCompleted.
                if (m_DataLayer.GetTaskList(GetQueryTaskDTO(), _pageSize, _pageIndex) != DataLayerResult.ACK_OK)
                {
                    MyMessageBox1.MessageBoxShowError("获取任务数据失败！");
                    return;
                }

                e.Result = true;
            }
            catch
            {
                MyMessageBox1.MessageBoxShowError("获取任务数据失败！");
            }
        }
        /// <summary>
        /// 绑定数据放入DataGridView中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // DoWork catches its own exceptions and always sets Result, so reading it here
                // does not throw.
                if ((bool)e.Result)
                {
                    this.superGridControl1.PrimaryGrid.Header.Visible = false;

                    // The total count is stored before the rows are bound, because SetBtnEnable
                    // below derives the page count from it.
                    _dataCount = m_DataLayer.IntTaskCount;

                    DataSet ds = m_DataLayer.DsTask4Page;

                    #region 赋值
                    // Cells must be added in the grid's column order, ten per row, to line up with
                    // the ten designer columns including the hidden 状态 and ID.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        GridRow gRow = new GridRow();

                        gRow.Cells.Add(new GridCell(row["RowNumber"].ToString()));  //"序号"

                        string name = row["F_Name"].ToString();

                        // A project is marked locked when it has items but none approved:
                        // TotalCount 3, ApprovedCount 0 shows "name(锁定)", while TotalCount 0
                        // leaves the name unchanged.
                        if (int.Parse(row["TotalCount"].ToString()) > 0)
		                {
                            if (int.Parse(row["ApprovedCount"].ToString()) == 0)
                            {
                                name +="(锁定)";
                            }
		                }

                        gRow.Cells.Add(new GridCell(name));         //"工程名称"

                        gRow.Cells.Add(new GridCell(row["F_BOM_Last_Submit_Time"].ToString()));   //"最新BOM提交时间"
                        gRow.Cells.Add(new GridCell(row["F_BOM_Last_Submit_AccountName"].ToString()));   //"最新BOM提交人"
                        gRow.Cells.Add(new GridCell(row["F_Identifier"].ToString()));     //"合同编号"
                        gRow.Cells.Add(new GridCell(row["F_Priority"].ToString()));     //"优先级"
                        gRow.Cells.Add(new GridCell(GetNickNameByMemberID(row["F_Create_User_Account"].ToString()))); //"创建人"
                        gRow.Cells.Add(new GridCell(row["F_Create_Time"].ToString()));     //"创建时间"
                        gRow.Cells.Add(new GridCell(row["F_Status"].ToString()));     //"状态"
                        gRow.Cells.Add(new GridCell(row["F_Project_ID"].ToString()));     //"ID"

                        this.superGridControl1.PrimaryGrid.Rows.Add(gRow);
                    }
                    #endregion

                    // The first row is selected after each load, so a non-empty page always has a
                    // selection.
                    if (this.superGridControl1.PrimaryGrid.Rows.Count > 0)
                    {
                        this.superGridControl1.PrimaryGrid.SetSelectedRows(0, 1, true);
                    }

                    //设置按钮控制
                    SetBtnEnable();
                    // Inputs are re-enabled only after SetBtnEnable, so the paging buttons already
                    // reflect the new page bounds.
                    SetControlEnabled(true);

                    //通知线程设置同工具中受锁定状态控制的所有控件“恢复可用”状态
                    if (SetButtonEnabled != null)
                    { SetButtonEnabled(null, null); }
                }
                else
                {
                    // A failed load binds nothing but drops the loading header and gives paging,
                    // filters and the other tools back for a retry.
                    this.superGridControl1.PrimaryGrid.Header.Visible = false;
                    SetControlEnabled(true);
                    if (SetButtonEnabled != null)
                    { SetButtonEnabled(null, null); }
                }
            }
            catch
            { }
        }
        #endregion 数据绑定

        #region 通过DM个人中心得到账户名称
        /// <summary>
        /// 通过DM个人中心得到账户名称
        /// </summary>
        /// <param name="F_Member_ID">用户MemberID</param>
        /// <returns></returns>
        private string GetNickNameByMemberID(string F_Member_ID)
        {
            try
            {
                string name = "";
                // Looks up the creator's nickname in the member table supplied by Init, with
                // quotes doubled for the filter syntax.
                DataRow[] rows = _dsMember.Tables[0].Select("F_Member_ID = '" + F_Member_ID.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    name = rows[0]["F_NickName"].ToString();
                }

                // Falls back to the raw member ID when no nickname is found, so the 创建人 cell is
                // never blank unless the lookup throws.
                return name == "" ? F_Member_ID : name;
            }
            catch
            {
                return "";
            }
        }
        #endregion 通过DM个人中心得到账户名称

        #region 控件事件 - 月查询
        private void comboBoxExQuickSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //获取当前时间
            DateTime dt = DateTime.Now;

            // Both date handlers are detached while the two values and their limits are written,
            // so the range change triggers one load at the end instead of one per picker.
            this.dtiStart.ValueChanged -= new EventHandler(dtiStart_ValueChanged);
            this.dtiEnd.ValueChanged -= new EventHandler(dtiEnd_ValueChanged);

            switch (comboBoxExQuickSelect.SelectedIndex)
            {
                case 0: //最近一周；  结束时间为：当前时间 开始时间为：向上一周时间
                    {
                        dtiStart.Value = dt.AddDays(-7);
                        dtiEnd.Value = dt;

                        // The limits keep the start date at or before the end date within the
                        // pickers themselves.
                        dtiEnd.MinDate = dtiStart.Value;
                        dtiStart.MaxDate = dtiEnd.Value;
                    }
                    break;
                case 1: //最近三个月；  结束时间为：当前时间 开始时间为：从前推三个月
                    {
                        // The ranges are counted in days: 7, 90 or 365 back from now.
                        dtiStart.Value = dt.AddDays(-90);
                        dtiEnd.Value = dt;

                        dtiEnd.MinDate = dtiStart.Value;
                        dtiStart.MaxDate = dtiEnd.Value;
                    }
                    break;
                case 2: //最近1年 ； 结束时间为：当前时间 开始时间为：从前一年
                    {
                        dtiStart.Value = dt.AddDays(-365);
                        dtiEnd.Value = dt;

                        dtiEnd.MinDate = dtiStart.Value;
                        dtiStart.MaxDate = dtiEnd.Value;
                    }
                    break;
                case 3: //全部   
                default:
                    {
                        // MinValue in both pickers means no date filter in GetQueryTaskDTO, and
                        // the limits are widened so any later pick is allowed.
                        dtiStart.Value = DateTime.MinValue;
                        dtiEnd.Value = DateTime.MinValue;

                        dtiEnd.MinDate = DateTime.MinValue;
                        dtiStart.MaxDate = DateTime.MaxValue;
                    }
                    break;
            }

            this.dtiStart.ValueChanged += new EventHandler(dtiStart_ValueChanged);
            this.dtiEnd.ValueChanged += new EventHandler(dtiEnd_ValueChanged);

            ShowTaskList4Page();
        }
        #endregion

        #region 页面控件事件
        private void btnFirst_Click(object sender, System.EventArgs e)
        {
            _pageIndex = 1;

            ShowTaskList4Page();
        }

        private void btnLast_Click(object sender, System.EventArgs e)
        {
            // The last page follows from the total of the previous load; for example, 25 rows at
            // 10 per page gives page 3.
            _pageIndex = GetMaxPageCount();

            ShowTaskList4Page();
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // No bound check here; SetBtnEnable disables Next, Last, Previous and First at the
            // ends of the range.
            _pageIndex = (_pageIndex + 1);

            ShowTaskList4Page();
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            _pageIndex = (_pageIndex - 1);

            ShowTaskList4Page();
        }

        private void cbPageSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A new page size restarts at page 1, because the old page number may lie past the new
            // last page.
            string number = cbPageSize.SelectedItem.ToString();

            if (string.IsNullOrEmpty(number))
            {
            }
            else
            {
                //修改每页显示信息的条数
                _pageSize = int.Parse(number);

                //修改当前页码的属性第一页
                _pageIndex = 1;

                //绑定数据
                ShowTaskList4Page();
            }
        }

        private int GetMaxPageCount()
        {
            // Ceiling division: 20 rows at 10 per page gives 2 pages, 21 gives 3, and 0 rows gives
            // 0 pages.
            if (_dataCount % _pageSize == 0)
            {
                return _dataCount / _pageSize;
            }
            else
                return _dataCount / _pageSize + 1;
        }

        private void SetBtnEnable()
        {
            int maxPageCount = GetMaxPageCount();

            lbPageIndexInfo.Text = string.Format("第{0}页/共{1}页", _pageIndex, maxPageCount);
            lbPageTotalInfo.Text = string.Format("共{0}条数据，每页", _dataCount);

            // With no rows the page count is 0 while _pageIndex is 1, so Next and Last are
            // disabled and the label reads "第1页/共0页".
            if (_pageIndex >= maxPageCount)
            {
                btnNext.Enabled = false;
                btnLast.Enabled = false;
            }
            else
            {
                btnNext.Enabled = true;
                btnLast.Enabled = true;
            }

            if (_pageIndex <= 1)
            {
                btnPrevious.Enabled = false;
                btnFirst.Enabled = false;
            }
            else
            {
                btnPrevious.Enabled = true;
                btnFirst.Enabled = true;
            }
        }
        #endregion

        #region 列标题排序
        private void superGridControl1_ColumnHeaderClick(object sender, GridColumnHeaderClickEventArgs e)
        {
            // Cancelling the grid's own header click stops it from sorting only the rows on
            // screen; sorting is redone on the server through a reload.
            e.Cancel = true;

            // Columns with no Tag (serial number and ID) cannot be sorted, nor any column while a
            // load runs, since ShowTaskList4Page would drop that reload.
            if (e.GridColumn.Tag == null || string.IsNullOrEmpty(e.GridColumn.Tag.ToString()) || backgroundWorker1.IsBusy)
            {
                return;
            }
            else if (e.GridPanel == this.superGridControl1.PrimaryGrid)
            {
                DevComponents.DotNetBar.SuperGrid.SortIndicator sI = e.GridColumn.SortIndicator;

                // Clicking toggles descending to ascending; a column that was unsorted or
                // ascending becomes descending.
                if (sI == DevComponents.DotNetBar.SuperGrid.SortIndicator.Descending)
                {
                    e.GridColumn.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.Ascending;
                    _sortType = false;
                }
                else
                {
                    e.GridColumn.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.Descending;
                    _sortType = true;
                }

                // Only one column shows an indicator, because the query carries a single sort
                // column.
                foreach (DevComponents.DotNetBar.SuperGrid.GridColumn item in e.GridPanel.Columns)
                {
                    if (item != e.GridColumn)
                    {
                        item.SortIndicator = DevComponents.DotNetBar.SuperGrid.SortIndicator.None;
                    }
                }

                _sortColumn = e.GridColumn.Tag.ToString();
                // A new sort order restarts at page 1.
                _pageIndex = 1;

                ShowTaskList4Page();
            }
        }
        #endregion

        #region 控件事件-回车查询
        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the keyword search from page 1; typing alone does not reload.
            if (e.KeyCode == Keys.Return)
            {
                _pageIndex = 1;
                ShowTaskList4Page();
            }
        }
        #endregion

        #region 查询控件时间值改变事件
        private void dtiStart_ValueChanged(object sender, EventArgs e)
        {
            //开始时间控件选择时间时
            try
            {
                // Year 1 means DateTime.MinValue, the unset marker, which must not be used as a
                // limit on the other picker.
                if (dtiStart.Value.Year != 1)
                    dtiEnd.MinDate = dtiStart.Value;

                _pageIndex = 1;
                ShowTaskList4Page();
            }
            catch
            {
            }
        }

        private void dtiEnd_ValueChanged(object sender, EventArgs e)
        {
            //结束时间控件选择时间
            try
            {
                // Same check for the end picker: an unset end leaves the start picker's limit
                // unchanged.
                if (dtiEnd.Value.Year != 1)
                    dtiStart.MaxDate = dtiEnd.Value;

                _pageIndex = 1;
                ShowTaskList4Page();
            }
            catch
            {
            }
        }

        private void comboBoxScope_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _pageIndex = 1;
            // The index is copied into a field for GetQueryTaskDTO, which maps 0, 1 and 2 to the
            // scope markers.
            comboBoxScopeSelectIndex = comboBoxScope.SelectedIndex;
            ShowTaskList4Page();
        }
        #endregion

        //解决 月 组件中文显示的问题
        private void MonthCalendar_MonthChanged(object sender, EventArgs e)
        {
            // Resets the today button caption on both pickers each time either calendar changes
            // month.
            dtiStart.MonthCalendar.TodayButton.Text = "今天";
            dtiEnd.MonthCalendar.TodayButton.Text = "今天";
        }

        #region 设置按钮可用=设置按钮不可用
        public void SetControlEnabled(bool enable)
        {
            // The paging bar and the filter panel are disabled while the grid itself stays
            // enabled; host tools are notified separately through SetButtonDisabled and
            // SetButtonEnabled, which are raised with null sender and args around each load.
            this.bar1.Enabled = enable;
            this.panelEx1.Enabled = enable;
        }

        //设置按钮可用
        [Category("其他")]
        [Description("设置按钮可用。")]
        [Browsable(true)]
        public event EventHandler SetButtonEnabled;
        //设置按钮不可用
        [Category("其他")]
        [Description("设置按钮不可用。")]
        [Browsable(true)]
        public event EventHandler SetButtonDisabled;
        #endregion

    }
}
