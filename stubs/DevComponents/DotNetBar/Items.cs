// Stand-in for DevComponents DotNetBar's item model: BaseItem, ButtonItem (with popup menus of its
// SubItems), LabelItem, ComboBoxItem, Command, and Bar / ContextMenuBar which show their items as a
// WinForms ToolStrip. Items aligned Far sit at the right end in their given order. Item text
// markup is shown with the tags stripped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Command : Component
    {
        public event EventHandler Executed;

        public void Execute(object sender)
        {
            Executed?.Invoke(sender, EventArgs.Empty);
        }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem ownerItem;
        private readonly Action changed;

        internal SubItemsCollection(BaseItem ownerItem, Action changed)
        {
            this.ownerItem = ownerItem;
            this.changed = changed;
        }

        public new int Add(BaseItem item)
        {
            base.Add(item);
            return Count - 1;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) base.Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.Parent = ownerItem;
            base.InsertItem(index, item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }

    public class BaseItem : Component
    {
        private string text;
        private bool enabled = true;
        // The ToolStrip items currently showing this item (in a bar or an open popup).
        internal List<ToolStripItem> Views = new List<ToolStripItem>();

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this, null);
        }

        public event EventHandler Click;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public Command Command { get; set; }
        public BaseItem Parent { get; internal set; }
        public SubItemsCollection SubItems { get; private set; }

        public string Text
        {
            get { return text; }
            set { text = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        // A copy carries the same Click handlers and copies of the sub-items.
        public virtual BaseItem Copy()
        {
            var copy = (BaseItem)MemberwiseClone();
            copy.Views = new List<ToolStripItem>();
            copy.Parent = null;
            copy.SubItems = new SubItemsCollection(copy, null);
            foreach (BaseItem item in SubItems) copy.SubItems.Add(item.Copy());
            return copy;
        }

        public void RaiseClick()
        {
            OnClick();
            Click?.Invoke(this, EventArgs.Empty);
            Command?.Execute(this);
        }

        protected virtual void OnClick() { }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            var view = new ToolStripLabel();
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        protected virtual void UpdateView(ToolStripItem view)
        {
            view.Text = TextMarkup.PlainText(text);
            view.Enabled = enabled;
            view.ToolTipText = Tooltip;
            // Center falls into the Left case here, so a centred item sits with the left-aligned
            // ones, unlike DotNetBar, which centres it.
            view.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        protected void UpdateViews()
        {
            Views.RemoveAll(view => view.IsDisposed);
            foreach (ToolStripItem view in Views) UpdateView(view);
        }
    }

    public class LabelItem : BaseItem
    {
    }

    public class ButtonItem : BaseItem
    {
        private bool isChecked;
        private Image image;
        private ContextMenuStrip popup;

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; UpdateViews(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; UpdateViews(); }
        }

        // Clicking an item of an option group checks it and unchecks the others of that group.
        public string OptionGroup { get; set; }
        /// <summary>
        /// The image paddings are inert in this stub; views use the ToolStrip's own image spacing.
        /// </summary>
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        /// <summary>
        /// AutoExpandOnClick is inert: in a bar, a button with sub-items becomes a
        /// ToolStripDropDownButton, which always opens its list when clicked and never raises
        /// Click, while in DotNetBar this property decides whether clicking the button expands it.
        /// </summary>
        public bool AutoExpandOnClick { get; set; }

        public override BaseItem Copy()
        {
            var copy = (ButtonItem)base.Copy();
            copy.popup = null;
            return copy;
        }

        // Shows the sub-items as a popup menu at the given screen point. The last menu is disposed
        // only once the new one shows: Mono keeps a closed menu as its keyboard capture until then.
        public void Popup(Point location)
        {
            ClosePopup();
            ContextMenuStrip closed = popup;
            popup = new ContextMenuStrip();
            foreach (BaseItem item in SubItems) popup.Items.Add(item.CreateView(true));
            popup.Show(location);
            if (closed != null) closed.Dispose();
        }

        public void PopupMenu(Point location)
        {
            Popup(location);
        }

        public void ClosePopup()
        {
            if (popup != null) popup.Close();
        }

        protected override void OnClick()
        {
            if (string.IsNullOrEmpty(OptionGroup)) return;
            if (Parent != null)
                foreach (ButtonItem item in Parent.SubItems.OfType<ButtonItem>())
                    if (item != this && item.OptionGroup == OptionGroup) item.Checked = false;
            Checked = true;
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view;
            if (inMenu)
            {
                var menuItem = new ToolStripMenuItem();
                foreach (BaseItem item in SubItems) menuItem.DropDownItems.Add(item.CreateView(true));
                view = menuItem;
            }
            else if (SubItems.Count > 0)
            {
                var dropDown = new ToolStripDropDownButton();
                foreach (BaseItem item in SubItems) dropDown.DropDownItems.Add(item.CreateView(true));
                view = dropDown;
            }
            else
            {
                view = new ToolStripButton();
            }
            if (inMenu || SubItems.Count == 0) view.Click += delegate { RaiseClick(); };
            Views.Add(view);
            UpdateView(view);
            return view;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            view.Image = image;
            if (!(view is ToolStripMenuItem))
                view.DisplayStyle = image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            if (view is ToolStripMenuItem) ((ToolStripMenuItem)view).Checked = isChecked;
            if (view is ToolStripButton) ((ToolStripButton)view).Checked = isChecked;
        }
    }

    public class ComboBoxItem : BaseItem
    {
        private readonly ToolStripComboBox comboBox = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ComboBoxItem()
        {
            comboBox.DropDown += delegate { SyncItems(); };
            comboBox.SelectedIndexChanged += delegate { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler SelectedIndexChanged;

        /// <summary>
        /// Changes to Items reach the shown combo only when its list drops down or SelectedIndex is
        /// set, through SyncItems, unlike DotNetBar's ComboBoxItem, whose Items feed the combo
        /// directly.
        /// </summary>
        public ArrayList Items { get; } = new ArrayList();

        public int ComboWidth
        {
            get { return comboBox.Width; }
            set { comboBox.Width = value; }
        }

        public int DropDownHeight
        {
            get { return comboBox.DropDownHeight; }
            set { comboBox.DropDownHeight = value; }
        }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { SyncItems(); comboBox.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null; }
        }

        private void SyncItems()
        {
            if (comboBox.Items.Cast<object>().SequenceEqual(Items.Cast<object>())) return;
            int index = comboBox.SelectedIndex;
            comboBox.Items.Clear();
            comboBox.Items.AddRange(Items.ToArray());
            if (index < comboBox.Items.Count) comboBox.SelectedIndex = index;
        }

        internal override ToolStripItem CreateView(bool inMenu)
        {
            Views.Add(comboBox);
            UpdateView(comboBox);
            return comboBox;
        }

        protected override void UpdateView(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }
    }

    public class Bar : Control, ISupportInitialize
    {
        private readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
        private bool initializing;

        public Bar()
        {
            Items = new SubItemsCollection(null, Rebuild);
            Controls.Add(strip);
        }

        public SubItemsCollection Items { get; private set; }
        public bool AntiAlias { get; set; }
        public Color SingleLineColor { get; set; }
        /// <summary>
        /// AntiAlias, SingleLineColor and Stretch are inert here; the bar is a ToolStrip filling
        /// the control.
        /// </summary>
        public bool Stretch { get; set; }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            strip.Font = Font;
        }

        private void Rebuild()
        {
            if (initializing) return;
            foreach (ToolStripItem view in strip.Items.Cast<ToolStripItem>().ToList())
                foreach (BaseItem item in Items) item.Views.Remove(view);
            strip.Items.Clear();
            // Right-aligned ToolStrip items are laid out from the right edge, so they go in reversed.
            foreach (BaseItem item in Items.Where(i => i.ItemAlignment != eItemAlignment.Far)) strip.Items.Add(item.CreateView(false));
            foreach (BaseItem item in Items.Where(i => i.ItemAlignment == eItemAlignment.Far).Reverse()) strip.Items.Add(item.CreateView(false));
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }
    }

    // A bar that holds popup menus; it is not shown on the form itself.
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar()
        {
            Visible = false;
        }
    }
}
