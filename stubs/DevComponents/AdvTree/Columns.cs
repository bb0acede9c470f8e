// Stand-in for the DevComponents AdvTree control (for the project's dialogs): column headers and
// their widths, the style collection, the node connector, the enumerations, and the event
// arguments and delegates of the tree's events.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class ColumnHeader
    {
        private bool visible = true;

        public ColumnHeader() { }

        public ColumnHeader(string text)
        {
            Text = text;
        }

        internal ColumnHeaderCollection Owner { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Owner != null) Owner.Changed(); }
        }
    }

    /// <summary>
    /// A column's width: Absolute pixels, or with AutoSize as wide as its widest cell (and with
    /// AutoSizeMinHeader no narrower than its header text).
    /// </summary>
    public class ColumnWidth
    {
        public int Absolute { get; set; } = 100;
        public bool AutoSize { get; set; }
        public bool AutoSizeMinHeader { get; set; }
    }

    public class ColumnHeaderCollection : CollectionBase
    {
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        public ColumnHeaderCollection() { }

        internal ColumnHeaderCollection(Node ownerNode, AdvTree ownerTree)
        {
            this.ownerNode = ownerNode;
            this.ownerTree = ownerTree;
        }

        public ColumnHeader this[int index]
        {
            get { return (ColumnHeader)List[index]; }
        }

        public int Add(ColumnHeader column)
        {
            return List.Add(column);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((ColumnHeader)value).Owner = this;
            Changed();
        }

        internal void Changed()
        {
            AdvTree tree = ownerTree ?? (ownerNode == null ? null : ownerNode.TreeControl);
            if (tree != null) tree.NodeChanged();
        }
    }

    public class ElementStyleCollection : CollectionBase
    {
        public int Add(ElementStyle style)
        {
            return List.Add(style);
        }
    }

    /// <summary>The lines between nodes; not drawn by this stand-in.</summary>
    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public enum eMultiSelectRule { SameParent, AnyNode }

    /// <summary>Auto shows the expand button when the node has visible children.</summary>
    public enum eNodeExpandVisibility { Auto, Visible, Hidden }

    public class AdvTreeNodeEventArgs : System.EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public class AdvTreeCellEventArgs : System.EventArgs
    {
        public AdvTreeCellEventArgs(Cell cell)
        {
            Cell = cell;
        }

        public Cell Cell { get; private set; }
    }

    public class TreeNodeMouseEventArgs : MouseEventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button, int clicks, int x, int y)
            : base(button, clicks, x, y, 0)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public class TreeDragFeedbackEventArgs : System.EventArgs
    {
        public TreeDragFeedbackEventArgs(Node dragNode, Node parentNode)
        {
            DragNode = dragNode;
            ParentNode = parentNode;
            AllowDrop = true;
        }

        public Node DragNode { get; private set; }
        public Node ParentNode { get; private set; }
        public bool AllowDrop { get; set; }
    }

    public class TreeDragDropEventArgs : CancelEventArgs
    {
        public TreeDragDropEventArgs(Node node, Node newParentNode)
        {
            Node = node;
            NewParentNode = newParentNode;
        }

        public Node Node { get; private set; }
        public Node NewParentNode { get; private set; }
        public bool IsCopy { get; set; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);
    public delegate void AdvTreeCellEventHandler(object sender, AdvTreeCellEventArgs e);
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);
    public delegate void TreeDragFeedbackEventHandler(object sender, TreeDragFeedbackEventArgs e);
    public delegate void TreeDragDropEventHandler(object sender, TreeDragDropEventArgs e);
}
