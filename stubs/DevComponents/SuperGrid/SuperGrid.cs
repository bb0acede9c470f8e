// Stand-in for DevComponents DotNetBar SuperGrid: a grid model (GridPanel with columns, rows, cells,
// nested rows, selection, sorting, header banner) shown through a WinForms DataGridView. Nested rows
// are listed, flattened, right under their parent row. A header click raises the cancellable
// ColumnHeaderClick; when not cancelled the rows are sorted on that column and RowsSorted is raised.
// Cell background and text colours and column alignment come from the CellStyles; the other
// styling and behaviour flags are inert properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    /// <summary>
    /// SuperGridControl shows the model through a DataGridView that is rebuilt from scratch after a
    /// model change, posted with BeginInvoke, so the screen catches up only once messages are
    /// processed. Unlike DotNetBar's SuperGrid, which draws the model itself, cell edits, column
    /// resizing and the like made in that view are not carried back into the model; only row
    /// selection flows back, through SelectionChanged.
    /// </summary>
    public enum Alignment { NotSet, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public class Background
    {
        internal Action Changed;
        private Color color1;

        public Color Color1 { get { return color1; } set { color1 = value; Changed?.Invoke(); } }
    }

    public class CellVisualStyle
    {
        internal Action Changed;
        private Alignment alignment;
        private Color textColor;

        public CellVisualStyle()
        {
            Background = new Background { Changed = () => Changed?.Invoke() };
        }

        public Background Background { get; private set; }
        public Alignment Alignment { get { return alignment; } set { alignment = value; Changed?.Invoke(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; Changed?.Invoke(); } }
    }

    public class CellVisualStyles
    {
        public CellVisualStyles(Action changed)
        {
            Default = new CellVisualStyle { Changed = changed };
            ReadOnly = new CellVisualStyle { Changed = changed };
        }

        public CellVisualStyle Default { get; private set; }
        public CellVisualStyle ReadOnly { get; private set; }
    }
}

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum SortDirection { None, Ascending, Descending }
    public enum SortIndicator { None, Ascending, Descending, Auto }
    public enum ColumnAutoSizeMode { NotSet, None, Fill }
    public enum ColumnDragBehavior { None, Move }
    public enum RelativeRow { None, FirstRow, LastRow }
    public enum RelativeSelection { None, Row }
    public enum RowHeaderVisibility { Always, PanelControlled, Never }
    public enum RowWhitespaceClickBehavior { None, ClearSelection }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight }
    public enum WhitespaceClickBehavior { None, ClearSelection }

    public class GridRatingStarEditControl : Control
    {
    }

    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    public class GridColumnHeader
    {
        public Alignment SortImageAlignment { get; set; }
    }

    public class GridTitle
    {
        public RowHeaderVisibility RowHeaderVisibility { get; set; }
    }

    public class GridHeader
    {
        internal Action Changed;
        private string text;
        private bool visible = true;

        public string Text { get { return text; } set { text = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
    }

    public abstract class GridElement
    {
        public GridPanel GridPanel { get; internal set; }

        internal void Changed()
        {
            GridPanel?.Changed();
        }
    }

    public class GridCell : GridElement
    {
        private object value;

        public GridCell() : this(null) { }

        public GridCell(object value)
        {
            this.value = value;
            CellStyles = new CellVisualStyles(Changed);
        }

        public GridRow GridRow { get; internal set; }
        public CellVisualStyles CellStyles { get; private set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; Changed(); }
        }
    }

    public class GridCellCollection : CollectionBase
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row)
        {
            this.row = row;
        }

        public GridCell this[int index] { get { return (GridCell)List[index]; } }

        public int Add(GridCell cell)
        {
            return List.Add(cell);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridCell)value).GridRow = row;
            ((GridCell)value).GridPanel = row.GridPanel;
            row.Changed();
        }
    }

    public class GridRow : GridElement
    {
        private bool readOnly;

        public GridRow()
        {
            Cells = new GridCellCollection(this);
            Rows = new GridItemsCollection(null, this);
            CellStyles = new CellVisualStyles(Changed);
        }

        public GridCellCollection Cells { get; private set; }
        public GridItemsCollection Rows { get; private set; }
        public CellVisualStyles CellStyles { get; private set; }
        public GridRow ParentRow { get; internal set; }
        /// <summary>
        /// Setting IsSelected only stores the flag and schedules no refresh, so the DataGridView
        /// does not show it until another model change rebuilds the view, whereas DotNetBar selects
        /// the row at once; SetSelectedRows does schedule one.
        /// </summary>
        public bool IsSelected { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }

        public GridCell this[int index]
        {
            get { return index >= 0 && index < Cells.Count ? Cells[index] : null; }
        }

        // Looks the cell up by the name of its column.
        public GridCell this[string name]
        {
            get
            {
                GridColumn column = GridPanel?.Columns[name];
                return column == null ? null : this[column.ColumnIndex];
            }
        }

        internal void SetPanel(GridPanel panel)
        {
            GridPanel = panel;
            foreach (GridCell cell in Cells) cell.GridPanel = panel;
            foreach (GridRow child in Rows) child.SetPanel(panel);
        }
    }

    public class GridItemsCollection : CollectionBase
    {
        private readonly GridPanel panel;
        private readonly GridRow parentRow;

        internal GridItemsCollection(GridPanel panel, GridRow parentRow)
        {
            this.panel = panel;
            this.parentRow = parentRow;
        }

        public GridElement this[int index] { get { return (GridElement)List[index]; } }

        public int Add(GridElement item)
        {
            return List.Add(item);
        }

        internal ArrayList Items { get { return InnerList; } }

        private GridPanel Panel { get { return panel ?? parentRow.GridPanel; } }

        protected override void OnInsertComplete(int index, object value)
        {
            var row = value as GridRow;
            if (row != null)
            {
                row.ParentRow = parentRow;
                row.SetPanel(Panel);
            }
            Panel?.Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Panel?.Changed();
        }

        protected override void OnClearComplete()
        {
            Panel?.Changed();
        }
    }

    public class GridColumn : GridElement
    {
        private string headerText;
        private bool visible = true;
        private int width = 100;
        private SortIndicator sortIndicator;
        private ColumnAutoSizeMode autoSizeMode;

        public GridColumn()
        {
            CellStyles = new CellVisualStyles(Changed);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Ignored: every column becomes a DataGridViewTextBoxColumn, so cells show their Value as
        /// text and no editor such as GridRatingStarEditControl is used, unlike DotNetBar, which
        /// hosts the given editor type in the cells.
        /// </summary>
        public Type EditorType { get; set; }
        public CellVisualStyles CellStyles { get; private set; }
        public int ColumnIndex { get { return GridPanel == null ? -1 : GridPanel.Columns.IndexOf(this); } }
        public string HeaderText { get { return headerText; } set { headerText = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public SortIndicator SortIndicator { get { return sortIndicator; } set { sortIndicator = value; Changed(); } }
        public ColumnAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; Changed(); } }
    }

    public class GridColumnCollection : CollectionBase
    {
        private readonly GridPanel panel;

        internal GridColumnCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        // The column with the given Name, or null.
        public GridColumn this[string name]
        {
            get { return InnerList.Cast<GridColumn>().FirstOrDefault(column => column.Name == name); }
        }

        public int Add(GridColumn column)
        {
            return List.Add(column);
        }

        public int IndexOf(GridColumn column)
        {
            return List.IndexOf(column);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).GridPanel = panel;
            panel.Changed();
        }
    }

    public class SelectedElementCollection : List<GridElement>
    {
    }

    public class GridEventArgs : EventArgs
    {
        public GridEventArgs(GridPanel gridPanel)
        {
            GridPanel = gridPanel;
        }

        public GridPanel GridPanel { get; private set; }
    }

    public class GridColumnHeaderClickEventArgs : CancelEventArgs
    {
        public GridColumnHeaderClickEventArgs(GridPanel gridPanel, GridColumn gridColumn)
        {
            GridPanel = gridPanel;
            GridColumn = gridColumn;
        }

        public GridPanel GridPanel { get; private set; }
        public GridColumn GridColumn { get; private set; }
    }

    public class GridPanel : GridElement
    {
        internal Action ChangedHandler;
        private bool readOnly, multiSelect = true, showRowHeaders = true;

        public GridPanel()
        {
            GridPanel = this;
            Columns = new GridColumnCollection(this);
            Rows = new GridItemsCollection(this, null);
            Header = new GridHeader { Changed = Changed };
        }

        public GridColumnCollection Columns { get; private set; }
        public GridItemsCollection Rows { get; private set; }
        public GridHeader Header { get; private set; }
        public GridTitle Title { get; } = new GridTitle();
        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();
        /// <summary>
        /// Ignored: the DataGridView keeps AllowUserToOrderColumns at its default of false, so Move
        /// does not let users drag columns as it does in DotNetBar.
        /// </summary>
        public ColumnDragBehavior ColumnDragBehavior { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public RelativeRow InitialActiveRow { get; set; }
        public RelativeSelection InitialSelection { get; set; }
        public RowWhitespaceClickBehavior RowWhitespaceClickBehavior { get; set; }
        /// <summary>
        /// Ignored: the DataGridView always uses FullRowSelect, so Cell granularity still selects
        /// whole rows, unlike DotNetBar.
        /// </summary>
        public SelectionGranularity SelectionGranularity { get; set; }
        /// <summary>
        /// Ignored: nested rows are always listed, with no tree button and no way to collapse them,
        /// unlike DotNetBar, where this gives parent rows an expand button.
        /// </summary>
        public bool ShowTreeButtons { get; set; }
        public WhitespaceClickBehavior WhitespaceClickBehavior { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
        public bool ShowRowHeaders { get { return showRowHeaders; } set { showRowHeaders = value; Changed(); } }

        internal new void Changed()
        {
            ChangedHandler?.Invoke();
        }

        // Every row in display order: each row followed by its nested rows.
        internal List<GridRow> FlatRows()
        {
            var result = new List<GridRow>();
            AddFlat(Rows, result);
            return result;
        }

        private static void AddFlat(GridItemsCollection rows, List<GridRow> result)
        {
            foreach (GridRow row in rows.Items.OfType<GridRow>())
            {
                result.Add(row);
                AddFlat(row.Rows, result);
            }
        }

        public int SelectedRowCount { get { return FlatRows().Count(row => row.IsSelected); } }

        public SelectedElementCollection GetSelectedRows()
        {
            var selected = new SelectedElementCollection();
            selected.AddRange(FlatRows().Where(row => row.IsSelected));
            return selected;
        }

        // Selects or deselects count rows from startIndex, counted in display order.
        public void SetSelectedRows(int startIndex, int count, bool selected)
        {
            List<GridRow> rows = FlatRows();
            if (selected && !MultiSelect) rows.ForEach(row => row.IsSelected = false);
            for (int i = startIndex; i < startIndex + count && i < rows.Count; i++) rows[i].IsSelected = selected;
            Changed();
        }

        public void SetSort(GridColumn column, SortDirection direction)
        {
            foreach (GridColumn other in Columns) other.SortIndicator = SortIndicator.None;
            column.SortIndicator = direction == SortDirection.Ascending ? SortIndicator.Ascending
                : direction == SortDirection.Descending ? SortIndicator.Descending : SortIndicator.None;
            if (direction != SortDirection.None) Sort(column, direction == SortDirection.Descending);
        }

        // Orders the top-level rows by the column's cell values; nested rows stay with their parent.
        internal void Sort(GridColumn column, bool descending)
        {
            int index = column.ColumnIndex;
            List<GridElement> sorted = descending
                ? Rows.Items.Cast<GridElement>().OrderByDescending(row => SortKey(row, index), Comparer<object>.Create(CompareValues)).ToList()
                : Rows.Items.Cast<GridElement>().OrderBy(row => SortKey(row, index), Comparer<object>.Create(CompareValues)).ToList();
            Rows.Items.Clear();
            Rows.Items.AddRange(sorted);
            Changed();
            RowsSorted?.Invoke(this, new GridEventArgs(this));
        }

        internal event EventHandler<GridEventArgs> RowsSorted;

        private static object SortKey(GridElement element, int index)
        {
            GridCell cell = (element as GridRow)?[index];
            return cell?.Value;
        }

        private static int CompareValues(object x, object y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            double a, b;
            if (double.TryParse(Convert.ToString(x, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out a)
                && double.TryParse(Convert.ToString(y, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out b))
                return a.CompareTo(b);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
        }
    }

    public class SuperGridControl : Control
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Visible = false };
        private readonly DataGridView view = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = SystemColors.Window,
        };
        private bool refreshPending, refreshing;

        public SuperGridControl()
        {
            PrimaryGrid = new GridPanel { ChangedHandler = ScheduleRefresh };
            PrimaryGrid.RowsSorted += (sender, e) => RowsSorted?.Invoke(this, e);
            Controls.Add(view);
            Controls.Add(header);
            view.ColumnHeaderMouseClick += (sender, e) => OnColumnHeaderClick(e.ColumnIndex);
            view.SelectionChanged += delegate
            {
                if (refreshing) return;
                foreach (DataGridViewRow viewRow in view.Rows) ((GridRow)viewRow.Tag).IsSelected = viewRow.Selected;
            };
        }

        public event EventHandler<GridColumnHeaderClickEventArgs> ColumnHeaderClick;
        public event EventHandler<GridEventArgs> RowsSorted;

        public GridPanel PrimaryGrid { get; private set; }
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();

        private void OnColumnHeaderClick(int viewColumnIndex)
        {
            if (viewColumnIndex < 0) return;
            var column = (GridColumn)view.Columns[viewColumnIndex].Tag;
            var e = new GridColumnHeaderClickEventArgs(PrimaryGrid, column);
            ColumnHeaderClick?.Invoke(this, e);
            if (e.Cancel) return;
            bool descending = column.SortIndicator == SortIndicator.Ascending;
            PrimaryGrid.SetSort(column, descending ? SortDirection.Descending : SortDirection.Ascending);
        }

        private void ScheduleRefresh()
        {
            if (refreshPending) return;
            refreshPending = true;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)RefreshView);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (refreshPending) BeginInvoke((MethodInvoker)RefreshView);
        }

        // Rebuilds the DataGridView from the grid model.
        private void RefreshView()
        {
            if (!refreshPending || IsDisposed) return;
            refreshPending = false;
            refreshing = true;
            GridPanel panel = PrimaryGrid;
            header.Text = TextMarkup.PlainText(panel.Header.Text);
            header.Visible = panel.Header.Visible && !string.IsNullOrEmpty(panel.Header.Text);
            view.ReadOnly = panel.ReadOnly;
            view.MultiSelect = panel.MultiSelect;
            view.RowHeadersVisible = panel.ShowRowHeaders;
            view.Rows.Clear();
            view.Columns.Clear();
            foreach (GridColumn column in panel.Columns)
            {
                var viewColumn = new DataGridViewTextBoxColumn
                {
                    HeaderText = column.HeaderText,
                    Name = column.Name,
                    Visible = column.Visible,
                    Width = column.Width,
                    Tag = column,
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                    AutoSizeMode = column.AutoSizeMode == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet,
                };
                // Only some style sources reach the screen: alignment comes from the column and
                // the cell, text colour from the row and the cell, and background only from the
                // cell, whereas DotNetBar also applies a column's or row's other CellStyles to its
                // cells.
                DataGridViewContentAlignment alignment = ToContentAlignment(Pick(panel.ReadOnly, column.CellStyles, style => style.Alignment, Alignment.NotSet));
                if (alignment != DataGridViewContentAlignment.NotSet) viewColumn.DefaultCellStyle.Alignment = alignment;
                view.Columns.Add(viewColumn);
                viewColumn.HeaderCell.SortGlyphDirection = column.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
                    : column.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
            }
            if (view.Columns.Count > 0)
            {
                foreach (GridRow row in panel.FlatRows())
                {
                    var viewRow = new DataGridViewRow { Tag = row };
                    viewRow.CreateCells(view);
                    // A read-only row only picks the ReadOnly styles here; the DataGridView makes
                    // cells read-only only through the panel's ReadOnly, so such a row can still
                    // be edited on screen, unlike DotNetBar.
                    bool readOnly = panel.ReadOnly || row.ReadOnly;
                    Color rowText = Pick(readOnly, row.CellStyles, style => style.TextColor, Color.Empty);
                    if (!rowText.IsEmpty) viewRow.DefaultCellStyle.ForeColor = rowText;
                    for (int i = 0; i < row.Cells.Count && i < view.Columns.Count; i++)
                    {
                        GridCell cell = row.Cells[i];
                        viewRow.Cells[i].Value = cell.Value;
                        Color back = Pick(readOnly, cell.CellStyles, style => style.Background.Color1, Color.Empty);
                        if (!back.IsEmpty) viewRow.Cells[i].Style.BackColor = back;
                        Color text = Pick(readOnly, cell.CellStyles, style => style.TextColor, Color.Empty);
                        if (!text.IsEmpty) viewRow.Cells[i].Style.ForeColor = text;
                        DataGridViewContentAlignment alignment = ToContentAlignment(Pick(readOnly, cell.CellStyles, style => style.Alignment, Alignment.NotSet));
                        if (alignment != DataGridViewContentAlignment.NotSet) viewRow.Cells[i].Style.Alignment = alignment;
                    }
                    view.Rows.Add(viewRow);
                    viewRow.Selected = row.IsSelected;
                }
            }
            view.ClearSelection();
            foreach (DataGridViewRow viewRow in view.Rows) viewRow.Selected = ((GridRow)viewRow.Tag).IsSelected;
            refreshing = false;
        }

        // The read-only style, where set, takes the place of the default style of a read-only cell.
        private static T Pick<T>(bool readOnly, CellVisualStyles styles, Func<CellVisualStyle, T> value, T unset)
        {
            if (readOnly && !Equals(value(styles.ReadOnly), unset)) return value(styles.ReadOnly);
            return value(styles.Default);
        }

        private static DataGridViewContentAlignment ToContentAlignment(Alignment alignment)
        {
            return alignment == Alignment.NotSet ? DataGridViewContentAlignment.NotSet
                : (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), alignment.ToString());
        }
    }
}
