// Stand-in for the DevComponents ComboTree control (for the project's dialogs): a box showing the
// selected node's text with a drop-down button; the drop-down is an AdvTree holding the Nodes.
// Clicking a node selects it, closes the drop-down and raises SelectedIndexChanged.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboTree : Control
    {
        private readonly AdvTree.AdvTree tree = new AdvTree.AdvTree();
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public ComboTree()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            ToolStripControlHost host = new ToolStripControlHost(tree) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, ControlAlign = ContentAlignment.TopLeft };
            dropDown.Padding = Padding.Empty;
            dropDown.Items.Add(host);
            tree.AfterNodeSelect += delegate
            {
                Invalidate();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            };
            tree.NodeClick += delegate { dropDown.Close(); };
        }

        public NodeCollection Nodes { get { return tree.Nodes; } }

        /// <summary>Setting it raises SelectedIndexChanged when the selection changes.</summary>
        public Node SelectedNode
        {
            get { return tree.SelectedNode; }
            set { tree.SelectedNode = value; }
        }

        public event EventHandler SelectedIndexChanged;

        public int DropDownHeight { get; set; } = 200;
        public int DropDownWidth { get; set; }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Paints with fixed system colours, a plain combo button and a one-pixel border, and
        /// ignores BackgroundStyle, ButtonDropDown and Style, which in DotNetBar set how the
        /// control looks.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle button = new Rectangle(ClientSize.Width - 17, 0, 17, ClientSize.Height);
            string text = SelectedNode == null ? "" : TextMarkup.PlainText(SelectedNode.Text);
            TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(2, 0, button.X - 2, ClientSize.Height), ForeColor,
                TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawComboButton(e.Graphics, button, Enabled ? ButtonState.Normal : ButtonState.Inactive);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left && !dropDown.Visible)
            {
                ((ToolStripControlHost)dropDown.Items[0]).Size = new Size(Math.Max(Width, DropDownWidth), DropDownHeight);
                dropDown.Show(this, new Point(0, Height));
            }
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
