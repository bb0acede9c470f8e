// Stand-in for the DevComponents AdvTree control (for the project's dialogs): an owner-drawn
// multi-column tree. Rows with cells under the column headers (and under a node's NodesColumns for
// its children), indentation with an expand +/- glyph, check boxes and radio buttons, images,
// node/cell text and back colours from ElementStyle, text markup (<b>, <u>, <s>, <font color=...>)
// drawn with the tags stripped, vertical and horizontal scrolling, single and multi selection,
// hosted controls, and the NodeClick / AfterExpand / AfterCollapse / AfterCheck /
// AfterNodeSelect / Scroll events. Drag and drop is not done (its events are never raised);
// NodeConnector lines and ImageList are not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    /// <summary>
    /// No key handling is given, so arrow keys do not move the selection here, whereas in the
    /// DevComponents AdvTree they do.
    /// </summary>
    public class AdvTree : Control, ISupportInitialize
    {
        private const int Indent = 16, GlyphWidth = 16, BoxWidth = 16, ImageWidth = 18, CellPadding = 3;
        private static readonly Regex FontColor = new Regex(@"<font[^>]*color\s*=\s*['""]?([#\w]+)", RegexOptions.IgnoreCase);
        private static readonly Color DefaultSelectedBack = Color.FromArgb(190, 215, 245);

        private readonly VScrollBar vScroll = new VScrollBar();
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly List<Row> rows = new List<Row>();
        private readonly Dictionary<ColumnHeaderCollection, int[]> widths = new Dictionary<ColumnHeaderCollection, int[]>();
        private Node selectedNode, mouseDownNode;
        private bool layoutDirty = true, settingScroll;
        private int updateCount, contentWidth;

        /// <summary>A displayed line: a node, or (Node null) the header of a column set.</summary>
        private class Row
        {
            public Node Node;
            public ColumnHeaderCollection Columns;
            public int X;
            public int BaseLevel;
        }

        public AdvTree()
        {
            Nodes = new NodeCollection(null, this);
            Columns = new ColumnHeaderCollection(null, this);
            SelectedNodes = new NodeCollection();
            // Not double-buffered: Mono's double buffer can throw from its finalizer when the program ends.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            TabStop = true;
            vScroll.Visible = false;
            hScroll.Visible = false;
            vScroll.ValueChanged += delegate { ScrollBarChanged(vScroll, ScrollOrientation.VerticalScroll); };
            hScroll.ValueChanged += delegate { ScrollBarChanged(hScroll, ScrollOrientation.HorizontalScroll); };
            Controls.Add(vScroll);
            Controls.Add(hScroll);
        }

        public NodeCollection Nodes { get; private set; }
        public ColumnHeaderCollection Columns { get; private set; }
        /// <summary>The selected nodes; it lists them without changing their parents.</summary>
        public NodeCollection SelectedNodes { get; private set; }
        public bool MultiSelect { get; set; }
        /// <summary>Inert: any nodes may be selected together.</summary>
        public eMultiSelectRule MultiSelectRule { get; set; }
        public bool MultiNodeDragDropAllowed { get; set; }
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public ImageList ImageList { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public string PathSeparator { get; set; } = "\\";
        public ElementStyle NodeStyle { get; set; }
        public ElementStyle NodeStyleSelected { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();

        public event TreeNodeMouseEventHandler NodeClick;
        public event AdvTreeNodeEventHandler AfterExpand;
        public event AdvTreeNodeEventHandler AfterCollapse;
        public event AdvTreeNodeEventHandler AfterNodeSelect;
        public event AdvTreeCellEventHandler AfterCheck;
        public event TreeDragFeedbackEventHandler NodeDragFeedback;
        public event TreeDragDropEventHandler BeforeNodeDrop;
        public event TreeDragDropEventHandler AfterNodeDrop;
        /// <summary>Raised when the user scrolls (scroll bars, wheel); not when AutoScrollPosition is set.</summary>
        public event ScrollEventHandler Scroll;

        /// <summary>Setting it selects only that node and raises AfterNodeSelect when the selection changes.</summary>
        public Node SelectedNode
        {
            get { return selectedNode; }
            set
            {
                SelectedNodes.Clear();
                if (value != null) SelectedNodes.Add(value);
                SetSelected(value);
            }
        }

        /// <summary>The scroll offset in pixels (positive); what get returns, set restores.</summary>
        public Point AutoScrollPosition
        {
            get { return new Point(hScroll.Value, vScroll.Value); }
            set
            {
                EnsureLayout();
                settingScroll = true;
                hScroll.Value = Clamp(value.X, hScroll);
                vScroll.Value = Clamp(value.Y, vScroll);
                settingScroll = false;
                Invalidate();
            }
        }

        private int RowHeight { get { return Math.Max(18, Font.Height + 4); } }
        private int HeaderHeight { get { return Columns.Count > 0 ? RowHeight : 0; } }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate(bool performLayoutAndRefresh)
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0 && performLayoutAndRefresh) NodeChanged();
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate(true);
        }

        public void CollapseAll()
        {
            SetExpanded(Nodes, false);
        }

        private static void SetExpanded(NodeCollection nodes, bool expanded)
        {
            foreach (Node node in nodes)
            {
                node.Expanded = expanded;
                SetExpanded(node.Nodes, expanded);
            }
        }

        /// <summary>The first node, anywhere in the tree, whose DataKey equals the key.</summary>
        public Node FindNodeByDataKey(object key)
        {
            return FindNodeByDataKey(Nodes, key);
        }

        private static Node FindNodeByDataKey(NodeCollection nodes, object key)
        {
            foreach (Node node in nodes)
            {
                if (node.DataKey != null && node.DataKey.Equals(key)) return node;
                Node found = FindNodeByDataKey(node.Nodes, key);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The node whose row is at the point (client coordinates), or null.</summary>
        public Node GetNodeAt(Point point)
        {
            EnsureLayout();
            int index = RowIndexAt(point.Y);
            return index < 0 ? null : rows[index].Node;
        }

        internal void NodeChanged()
        {
            layoutDirty = true;
            if (updateCount == 0) Invalidate();
        }

        internal void NodeRemoved(Node node)
        {
            for (int i = SelectedNodes.Count - 1; i >= 0; i--)
            {
                if (SelectedNodes[i].IsInside(node)) SelectedNodes.Remove(SelectedNodes[i]);
            }
            if (selectedNode != null && selectedNode.IsInside(node)) selectedNode = null;
            NodeChanged();
        }

        internal void OnExpandChanged(Node node)
        {
            AdvTreeNodeEventHandler handler = node.Expanded ? AfterExpand : AfterCollapse;
            if (handler != null) handler(this, new AdvTreeNodeEventArgs(node));
        }

        internal void OnAfterCheck(AdvTreeCellEventArgs e)
        {
            if (AfterCheck != null) AfterCheck(this, e);
        }

        private void SetSelected(Node node)
        {
            Invalidate();
            if (node == selectedNode) return;
            selectedNode = node;
            if (AfterNodeSelect != null) AfterNodeSelect(this, new AdvTreeNodeEventArgs(node));
        }

        // ---- layout ----

        private void EnsureLayout()
        {
            if (!layoutDirty) return;
            layoutDirty = false;
            rows.Clear();
            widths.Clear();
            AddRows(Nodes, Columns, 0, 0);
            widths[Columns] = ColumnWidths(Columns);
            contentWidth = Sum(Columns, widths[Columns], 0);
            foreach (Row row in rows)
            {
                if (!widths.ContainsKey(row.Columns)) widths[row.Columns] = ColumnWidths(row.Columns);
                contentWidth = Math.Max(contentWidth, Sum(row.Columns, widths[row.Columns], row.X));
            }

            int contentHeight = rows.Count * RowHeight;
            bool needV = false, needH = false;
            for (int pass = 0; pass < 2; pass++)
            {
                needV = contentHeight > ClientSize.Height - HeaderHeight - (needH ? hScroll.Height : 0);
                needH = contentWidth > ClientSize.Width - (needV ? vScroll.Width : 0);
            }
            int viewWidth = ClientSize.Width - (needV ? vScroll.Width : 0);
            settingScroll = true;
            SetBar(vScroll, needV, contentHeight, ClientSize.Height - HeaderHeight - (needH ? hScroll.Height : 0), RowHeight);
            SetBar(hScroll, needH, contentWidth, viewWidth, 20);
            settingScroll = false;
            vScroll.SetBounds(ClientSize.Width - vScroll.Width, 0, vScroll.Width, ClientSize.Height - (needH ? hScroll.Height : 0));
            hScroll.SetBounds(0, ClientSize.Height - hScroll.Height, viewWidth, hScroll.Height);
        }

        private void AddRows(NodeCollection nodes, ColumnHeaderCollection columns, int x, int baseLevel)
        {
            foreach (Node node in nodes)
            {
                if (!node.Visible) continue;
                rows.Add(new Row { Node = node, Columns = columns, X = x, BaseLevel = baseLevel });
                if (!node.Expanded || !HasVisibleChild(node)) continue;
                if (node.NodesColumns.Count > 0)
                {
                    int childX = x + (node.Level + 1 - baseLevel) * Indent;
                    rows.Add(new Row { Columns = node.NodesColumns, X = childX, BaseLevel = node.Level + 1 });
                    AddRows(node.Nodes, node.NodesColumns, childX, node.Level + 1);
                }
                else
                {
                    AddRows(node.Nodes, columns, x, baseLevel);
                }
            }
        }

        private static bool HasVisibleChild(Node node)
        {
            foreach (Node child in node.Nodes)
            {
                if (child.Visible) return true;
            }
            return false;
        }

        /// <summary>Widths of a column set; a tree without columns has one column as wide as the view or its widest row.</summary>
        private int[] ColumnWidths(ColumnHeaderCollection columns)
        {
            if (columns.Count == 0)
            {
                int widest = ClientSize.Width;
                foreach (Row row in rows)
                {
                    if (row.Columns == columns) widest = Math.Max(widest, row.X + ContentWidth(row, 0));
                }
                return new[] { widest };
            }
            int[] result = new int[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                ColumnWidth width = columns[i].Width;
                if (!width.AutoSize)
                {
                    result[i] = width.Absolute;
                    continue;
                }
                int widest = width.AutoSizeMinHeader ? TextWidth(columns[i].Text) : 0;
                foreach (Row row in rows)
                {
                    if (row.Columns == columns && row.Node != null) widest = Math.Max(widest, ContentWidth(row, i));
                }
                result[i] = widest > 0 ? widest : width.Absolute;
            }
            return result;
        }

        private int ContentWidth(Row row, int cellIndex)
        {
            if (cellIndex >= row.Node.Cells.Count) return 0;
            int width = TextWidth(row.Node.Cells[cellIndex].Text);
            if (cellIndex == 0)
            {
                int glyphX, boxX, imageX, textX;
                Cell0Parts(row, 0, out glyphX, out boxX, out imageX, out textX);
                width += textX;
            }
            return width;
        }

        private int TextWidth(string markup)
        {
            return TextRenderer.MeasureText(TextMarkup.PlainText(markup) ?? "", Font).Width + 2 * CellPadding + 2;
        }

        private static int Sum(ColumnHeaderCollection columns, int[] columnWidths, int x)
        {
            for (int i = 0; i < columnWidths.Length; i++)
            {
                if (columns.Count == 0 || columns[i].Visible) x += columnWidths[i];
            }
            return x;
        }

        private static void SetBar(ScrollBar bar, bool visible, int content, int view, int smallChange)
        {
            int value = bar.Value;
            bar.Value = 0;
            bar.Maximum = Math.Max(0, content - 1);
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = smallChange;
            bar.Value = Clamp(value, bar);
            bar.Visible = visible;
        }

        private static int Clamp(int value, ScrollBar bar)
        {
            return Math.Max(0, Math.Min(value, bar.Maximum - bar.LargeChange + 1));
        }

        /// <summary>Cell bounds of a row at height y, by cell index; hidden columns get an empty rectangle.</summary>
        private Rectangle[] CellRects(Row row, int y)
        {
            int[] columnWidths = widths[row.Columns];
            Rectangle[] rects = new Rectangle[columnWidths.Length];
            int x = row.X - hScroll.Value;
            for (int i = 0; i < columnWidths.Length; i++)
            {
                if (row.Columns.Count > 0 && !row.Columns[i].Visible) continue;
                rects[i] = new Rectangle(x, y, columnWidths[i], RowHeight);
                x += columnWidths[i];
            }
            return rects;
        }

        /// <summary>Positions inside the first cell: expand glyph, check box (-1 if none), image, text.</summary>
        private static void Cell0Parts(Row row, int cellX, out int glyphX, out int boxX, out int imageX, out int textX)
        {
            Node node = row.Node;
            glyphX = cellX + (node.Level - row.BaseLevel) * Indent;
            boxX = node.CheckBoxVisible ? glyphX + GlyphWidth : -1;
            imageX = glyphX + GlyphWidth + (node.CheckBoxVisible ? BoxWidth : 0);
            textX = imageX + (node.Image != null ? ImageWidth : 0);
        }

        private static bool HasGlyph(Node node)
        {
            return node.ExpandVisibility == eNodeExpandVisibility.Visible
                || (node.ExpandVisibility == eNodeExpandVisibility.Auto && HasVisibleChild(node));
        }

        private int RowIndexAt(int y)
        {
            if (y < HeaderHeight) return -1;
            int index = (y - HeaderHeight + vScroll.Value) / RowHeight;
            return index < rows.Count ? index : -1;
        }

        private int RowTop(int index)
        {
            return HeaderHeight + index * RowHeight - vScroll.Value;
        }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            int viewWidth = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            int viewBottom = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0);
            g.SetClip(new Rectangle(0, HeaderHeight, viewWidth, viewBottom - HeaderHeight));
            for (int i = Math.Max(0, vScroll.Value / RowHeight); i < rows.Count && RowTop(i) < viewBottom; i++)
            {
                if (rows[i].Node == null) DrawHeader(g, rows[i], RowTop(i));
                else DrawRow(g, rows[i], RowTop(i));
            }
            g.ResetClip();
            if (HeaderHeight > 0)
            {
                g.FillRectangle(SystemBrushes.Control, 0, 0, viewWidth, HeaderHeight);
                DrawHeader(g, new Row { Columns = Columns }, 0);
            }
            PlaceHostedControls();
            base.OnPaint(e);
        }

        private void DrawHeader(Graphics g, Row row, int y)
        {
            Rectangle[] rects = CellRects(row, y);
            for (int i = 0; i < rects.Length; i++)
            {
                if (rects[i].Width == 0) continue;
                g.FillRectangle(SystemBrushes.Control, rects[i]);
                g.DrawRectangle(SystemPens.ControlDark, rects[i].X, rects[i].Y, rects[i].Width - 1, rects[i].Height - 1);
                DrawText(g, row.Columns[i].Text ?? "", rects[i], SystemColors.ControlText, eStyleTextAlignment.Near);
            }
        }

        private void DrawRow(Graphics g, Row row, int y)
        {
            Node node = row.Node;
            bool selected = SelectedNodes.Contains(node);
            ElementStyle nodeStyle = node.Style ?? NodeStyle;
            ElementStyle selectedStyle = selected ? NodeStyleSelected : null;
            Color back = selected ? FirstColor(selectedStyle == null ? Color.Empty : selectedStyle.BackColor, DefaultSelectedBack)
                : nodeStyle == null ? Color.Empty : nodeStyle.BackColor;
            Color fore = node.Enabled
                ? FirstColor(selectedStyle == null ? Color.Empty : selectedStyle.TextColor, nodeStyle == null ? Color.Empty : nodeStyle.TextColor, ForeColor)
                : SystemColors.GrayText;
            Rectangle[] rects = CellRects(row, y);
            if (!back.IsEmpty)
            {
                using (Brush brush = new SolidBrush(back)) g.FillRectangle(brush, row.X - hScroll.Value, y, Math.Max(contentWidth, ClientSize.Width), RowHeight);
            }
            for (int i = 0; i < rects.Length && i < node.Cells.Count; i++)
            {
                Rectangle r = rects[i];
                if (r.Width == 0) continue;
                if (i == 0)
                {
                    int glyphX, boxX, imageX, textX;
                    Cell0Parts(row, r.X, out glyphX, out boxX, out imageX, out textX);
                    if (HasGlyph(node)) DrawGlyph(g, glyphX, y, node.Expanded);
                    if (boxX >= 0)
                    {
                        Rectangle box = new Rectangle(boxX + 1, y + (RowHeight - 13) / 2, 13, 13);
                        ButtonState state = (node.Checked ? ButtonState.Checked : ButtonState.Normal) | (node.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                        if (node.CheckBoxStyle == eCheckBoxStyle.RadioButton) ControlPaint.DrawRadioButton(g, box, state);
                        else ControlPaint.DrawCheckBox(g, box, state | ButtonState.Flat);
                    }
                    Image image = node.Expanded && node.ImageExpanded != null ? node.ImageExpanded : node.Image;
                    if (image != null) g.DrawImage(image, imageX, y + (RowHeight - 16) / 2, 16, 16);
                    r = new Rectangle(textX, y, Math.Max(0, r.Right - textX), RowHeight);
                    if (node.HostedControl != null) continue;
                }
                ElementStyle cellStyle = node.Cells[i].StyleNormal;
                if (cellStyle != null && !cellStyle.BackColor.IsEmpty && !selected)
                {
                    using (Brush brush = new SolidBrush(cellStyle.BackColor)) g.FillRectangle(brush, r);
                }
                Color color = node.Enabled && cellStyle != null && !cellStyle.TextColor.IsEmpty ? cellStyle.TextColor : fore;
                DrawText(g, node.Cells[i].Text, r, color, cellStyle == null ? eStyleTextAlignment.Near : cellStyle.TextAlignment);
            }
        }

        private void DrawGlyph(Graphics g, int x, int y, bool expanded)
        {
            Rectangle box = new Rectangle(x + 3, y + (RowHeight - 9) / 2, 8, 8);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            g.DrawLine(Pens.Black, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
            if (!expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
        }

        /// <summary>
        /// Draws markup text with the tags stripped; the tags' bold, italic, underline, strike and colour
        /// apply to the whole text. Underline and strike lines are drawn here, as Mono's text drawing leaves them out.
        /// </summary>
        private void DrawText(Graphics g, string markup, Rectangle r, Color color, eStyleTextAlignment alignment)
        {
            FontStyle fontStyle = FontStyle.Regular;
            if (markup.IndexOf("<b>", StringComparison.OrdinalIgnoreCase) >= 0) fontStyle |= FontStyle.Bold;
            if (markup.IndexOf("<i>", StringComparison.OrdinalIgnoreCase) >= 0) fontStyle |= FontStyle.Italic;
            bool underline = markup.IndexOf("<u>", StringComparison.OrdinalIgnoreCase) >= 0;
            bool strike = markup.IndexOf("<s>", StringComparison.OrdinalIgnoreCase) >= 0;
            Match match = FontColor.Match(markup);
            if (match.Success)
            {
                try { color = ColorTranslator.FromHtml(match.Groups[1].Value); }
                catch (Exception) { }
            }
            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding
                | (alignment == eStyleTextAlignment.Far ? TextFormatFlags.Right : alignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            string text = TextMarkup.PlainText(markup);
            r.Inflate(-CellPadding, 0);
            using (Font font = fontStyle == FontStyle.Regular ? null : new Font(Font, fontStyle))
            {
                TextRenderer.DrawText(g, text, font ?? Font, r, color, flags);
                if (!underline && !strike) return;
                Size size = TextRenderer.MeasureText(g, text, font ?? Font, r.Size, flags);
                int width = Math.Min(size.Width, r.Width);
                int x = alignment == eStyleTextAlignment.Far ? r.Right - width : alignment == eStyleTextAlignment.Center ? r.X + (r.Width - width) / 2 : r.X;
                int middle = r.Y + r.Height / 2;
                using (Pen pen = new Pen(color))
                {
                    if (strike) g.DrawLine(pen, x, middle + 1, x + width, middle + 1);
                    if (underline) g.DrawLine(pen, x, middle + size.Height / 2 - 1, x + width, middle + size.Height / 2 - 1);
                }
            }
        }

        private static Color FirstColor(params Color[] colors)
        {
            foreach (Color color in colors)
            {
                if (!color.IsEmpty) return color;
            }
            return Color.Empty;
        }

        /// <summary>Shows each node's hosted control in its row, and hides the hosted controls of rows not shown.</summary>
        private void PlaceHostedControls()
        {
            List<Control> shown = new List<Control>();
            for (int i = 0; i < rows.Count; i++)
            {
                Control hosted = rows[i].Node == null ? null : rows[i].Node.HostedControl;
                if (hosted == null || !Controls.Contains(hosted)) continue;
                int glyphX, boxX, imageX, textX;
                Cell0Parts(rows[i], CellRects(rows[i], 0)[0].X, out glyphX, out boxX, out imageX, out textX);
                hosted.Location = new Point(textX, RowTop(i) + (RowHeight - hosted.Height) / 2);
                hosted.Visible = true;
                shown.Add(hosted);
            }
            foreach (Control control in Controls)
            {
                if (control != vScroll && control != hScroll && !shown.Contains(control)) control.Visible = false;
            }
        }

        // ---- input ----

        private void ScrollBarChanged(ScrollBar bar, ScrollOrientation orientation)
        {
            Invalidate();
            if (!settingScroll && Scroll != null) Scroll(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value, orientation));
        }

        protected override void OnResize(EventArgs e)
        {
            layoutDirty = true;
            base.OnResize(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            layoutDirty = true;
            base.OnFontChanged(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            EnsureLayout();
            if (vScroll.Visible) vScroll.Value = Clamp(vScroll.Value - e.Delta / 120 * 3 * RowHeight, vScroll);
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// A press on the expand glyph toggles Expanded, on the check box toggles Checked (a radio
        /// button only checks); elsewhere on a row it selects the node, and the click raises NodeClick.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            EnsureLayout();
            mouseDownNode = null;
            int index = RowIndexAt(e.Y);
            Node node = index < 0 ? null : rows[index].Node;
            if (node != null)
            {
                int glyphX, boxX, imageX, textX;
                Cell0Parts(rows[index], CellRects(rows[index], 0)[0].X, out glyphX, out boxX, out imageX, out textX);
                if (e.Button == MouseButtons.Left && HasGlyph(node) && e.X >= glyphX && e.X < glyphX + GlyphWidth)
                {
                    node.Expanded = !node.Expanded;
                }
                else if (e.Button == MouseButtons.Left && boxX >= 0 && e.X >= boxX && e.X < boxX + BoxWidth)
                {
                    if (node.Enabled) node.Checked = node.CheckBoxStyle == eCheckBoxStyle.RadioButton || !node.Checked;
                }
                else
                {
                    if (e.Button == MouseButtons.Left || !SelectedNodes.Contains(node)) ClickSelect(node);
                    mouseDownNode = node;
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Node node = mouseDownNode;
            mouseDownNode = null;
            if (node != null && node == GetNodeAt(e.Location) && NodeClick != null)
            {
                NodeClick(this, new TreeNodeMouseEventArgs(node, e.Button, e.Clicks, e.X, e.Y));
            }
            base.OnMouseUp(e);
        }

        /// <summary>With MultiSelect, Ctrl+click adds the node to the selection or removes it.</summary>
        private void ClickSelect(Node node)
        {
            if (MultiSelect && (ModifierKeys & Keys.Control) != 0)
            {
                if (SelectedNodes.Contains(node)) SelectedNodes.Remove(node);
                else SelectedNodes.Add(node);
                SetSelected(SelectedNodes.Count > 0 ? SelectedNodes[SelectedNodes.Count - 1] : null);
            }
            else
            {
                SelectedNode = node;
            }
        }
    }
}
