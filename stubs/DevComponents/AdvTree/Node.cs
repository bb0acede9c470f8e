// Stand-in for the DevComponents AdvTree control (for the project's dialogs): the node model.
// Node (cells, child nodes, per-node child columns, check box / radio, expand state, styles),
// NodeCollection (parent links; adding a node that has a parent moves it), Cell and CellCollection.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class Node
    {
        private Node parent;
        private AdvTree tree;
        private bool expanded, isChecked, visible = true, enabled = true;
        private Image image, imageExpanded;
        private ElementStyle style;
        private eNodeExpandVisibility expandVisibility;

        public Node()
        {
            Nodes = new NodeCollection(this, null);
            Cells = new CellCollection(this);
            NodesColumns = new ColumnHeaderCollection(this, null);
            Cells.Add(new Cell());
        }

        public Node(string text) : this()
        {
            Text = text;
        }

        /// <summary>The node's text is its first cell, shown in the first column.</summary>
        public string Text
        {
            get { return Cells[0].Text; }
            set { Cells[0].Text = value; }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public object DataKey { get; set; }
        public string DataKeyString { get; set; }
        public string Tooltip { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCollection Nodes { get; private set; }
        public CellCollection Cells { get; private set; }
        /// <summary>Column headers shown above this node's children; the children's cells line up under them.</summary>
        public ColumnHeaderCollection NodesColumns { get; private set; }

        public Node Parent { get { return parent; } }
        public int Level { get { return parent == null ? 0 : parent.Level + 1; } }
        public AdvTree TreeControl { get { return parent != null ? parent.TreeControl : tree; } }

        public int Index
        {
            get
            {
                NodeCollection owner = parent != null ? parent.Nodes : tree != null ? tree.Nodes : null;
                return owner == null ? -1 : owner.IndexOf(this);
            }
        }

        internal void Attach(Node newParent, AdvTree newTree)
        {
            parent = newParent;
            tree = newTree;
        }

        internal NodeCollection OwnerCollection
        {
            get { return parent != null ? parent.Nodes : tree != null ? tree.Nodes : null; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                Changed();
                AdvTree treeControl = TreeControl;
                if (treeControl != null) treeControl.OnExpandChanged(this);
            }
        }

        public void Expand()
        {
            Expanded = true;
        }

        /// <summary>
        /// Setting Checked raises the tree's AfterCheck whenever the value changes, in code as by mouse.
        /// A radio-style node that becomes checked unchecks its radio-style siblings.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && CheckBoxStyle == eCheckBoxStyle.RadioButton && OwnerCollection != null)
                {
                    foreach (Node sibling in OwnerCollection)
                    {
                        if (sibling != this && sibling.CheckBoxStyle == eCheckBoxStyle.RadioButton) sibling.Checked = false;
                    }
                }
                Changed();
                AdvTree treeControl = TreeControl;
                if (treeControl != null) treeControl.OnAfterCheck(new AdvTreeCellEventArgs(Cells[0]));
            }
        }

        public bool CheckBoxVisible { get { return checkBoxVisible; } set { checkBoxVisible = value; Changed(); } }
        private bool checkBoxVisible;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public Image Image { get { return image; } set { image = value; Changed(); } }
        public Image ImageExpanded { get { return imageExpanded; } set { imageExpanded = value; Changed(); } }
        public ElementStyle Style { get { return style; } set { style = value; Changed(); } }
        public eNodeExpandVisibility ExpandVisibility { get { return expandVisibility; } set { expandVisibility = value; Changed(); } }
        /// <summary>A control shown in this node's row in place of its text (e.g. a loading label).</summary>
        public Control HostedControl { get; set; }

        /// <summary>Copies the node with its cells, styles, keys and state, but without its child nodes.</summary>
        public Node Copy()
        {
            Node copy = (Node)MemberwiseClone();
            copy.parent = null;
            copy.tree = null;
            copy.HostedControl = null;
            copy.Nodes = new NodeCollection(copy, null);
            copy.Cells = new CellCollection(copy);
            foreach (Cell cell in Cells)
            {
                copy.Cells.Add(cell.Copy());
            }
            copy.NodesColumns = new ColumnHeaderCollection(copy, null);
            foreach (ColumnHeader column in NodesColumns)
            {
                copy.NodesColumns.Add(column);
            }
            return copy;
        }

        internal void Changed()
        {
            AdvTree treeControl = TreeControl;
            if (treeControl != null) treeControl.NodeChanged();
        }

        internal bool IsInside(Node ancestor)
        {
            for (Node node = this; node != null; node = node.parent)
            {
                if (node == ancestor) return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Child nodes of a node or the top-level nodes of a tree. A collection made with the public
    /// constructor (such as AdvTree.SelectedNodes) only lists nodes and leaves their parents alone.
    /// </summary>
    public class NodeCollection : CollectionBase
    {
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;
        private readonly bool owning;

        public NodeCollection() { }

        internal NodeCollection(Node ownerNode, AdvTree ownerTree)
        {
            this.ownerNode = ownerNode;
            this.ownerTree = ownerTree;
            owning = true;
        }

        public Node this[int index]
        {
            get { return (Node)List[index]; }
        }

        public int Add(Node node)
        {
            return List.Add(node);
        }

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes)
            {
                Add(node);
            }
        }

        public void Remove(Node node)
        {
            List.Remove(node);
        }

        public bool Contains(Node node)
        {
            return List.Contains(node);
        }

        public int IndexOf(Node node)
        {
            return List.IndexOf(node);
        }

        public void CopyTo(Node[] array, int index)
        {
            InnerList.CopyTo(array, index);
        }

        public void Sort(IComparer comparer)
        {
            InnerList.Sort(comparer);
            Changed();
        }

        protected override void OnInsert(int index, object value)
        {
            Node node = (Node)value;
            if (owning && node.OwnerCollection != null) node.OwnerCollection.Remove(node);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            if (!owning) return;
            ((Node)value).Attach(ownerNode, ownerTree);
            Changed();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            if (!owning) return;
            AdvTree treeControl = Tree;
            ((Node)value).Attach(null, null);
            if (treeControl != null) treeControl.NodeRemoved((Node)value);
        }

        protected override void OnClear()
        {
            if (!owning) return;
            AdvTree treeControl = Tree;
            foreach (Node node in InnerList)
            {
                node.Attach(null, null);
                if (treeControl != null) treeControl.NodeRemoved(node);
            }
        }

        private AdvTree Tree
        {
            get { return ownerTree ?? (ownerNode == null ? null : ownerNode.TreeControl); }
        }

        private void Changed()
        {
            if (Tree != null) Tree.NodeChanged();
        }
    }

    /// <summary>One cell of a node's row; cell 0 holds the node's text.</summary>
    public class Cell
    {
        private string text = "";
        private ElementStyle styleNormal;

        public Cell() { }

        public Cell(string text)
        {
            this.text = text ?? "";
        }

        public Node Parent { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (Parent != null) Parent.Changed(); }
        }

        public ElementStyle StyleNormal
        {
            get { return styleNormal; }
            set { styleNormal = value; if (Parent != null) Parent.Changed(); }
        }

        internal Cell Copy()
        {
            Cell copy = (Cell)MemberwiseClone();
            copy.Parent = null;
            return copy;
        }
    }

    public class CellCollection : CollectionBase
    {
        private readonly Node owner;

        internal CellCollection(Node owner)
        {
            this.owner = owner;
        }

        public Cell this[int index]
        {
            get { return (Cell)List[index]; }
        }

        /// <summary>The cell with the given Name, or null.</summary>
        public Cell this[string name]
        {
            get
            {
                foreach (Cell cell in InnerList)
                {
                    if (cell.Name == name) return cell;
                }
                return null;
            }
        }

        public int Add(Cell cell)
        {
            return List.Add(cell);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((Cell)value).Parent = owner;
            owner.Changed();
        }
    }
}
