// Stand-in for DevComponents DotNetBar.Controls' TextBoxX, ComboBoxEx, CheckBoxX and
// CircularProgress: each is its WinForms base; ComboBoxEx draws its own items (the designers set
// DrawMode.OwnerDrawFixed), CircularProgress shows a spinning arc while IsRunning, and the
// styling members are inert properties.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// Nothing draws WatermarkText in this stub, so an empty box shows no prompt, unlike
        /// DotNetBar's TextBoxX, which draws the watermark while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        // Moves the focus on to the next control of the form.
        public void ReleaseFocus()
        {
            if (Focused && Parent != null) Parent.SelectNextControl(this, true, true, true, true);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                bool selected = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    // With CheckBoxStyle RadioButton, checking the box unchecks the radio-style boxes beside it,
    // and clicking a checked one leaves it checked.
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle checkBoxStyle;

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set { checkBoxStyle = value; AutoCheck = value != eCheckBoxStyle.RadioButton; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (checkBoxStyle == eCheckBoxStyle.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && checkBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control control in Parent.Controls)
                {
                    var other = control as CheckBoxX;
                    if (other != null && other != this && other.checkBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
                }
            base.OnCheckedChanged(e);
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// CheckValue is a plain property here and is not tied to Checked, unlike DotNetBar's
        /// CheckBoxX, where setting CheckValue sets the check state and the other way round.
        /// </summary>
        public object CheckValue { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class CircularProgress : Control
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private int angle;

        public CircularProgress()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            timer.Tick += delegate { angle = (angle + 30) % 360; Invalidate(); };
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }

        public bool IsRunning
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        /// <summary>
        /// Draws only a 270-degree highlight arc, turned 30 degrees every 100 ms, and ignores Style
        /// and BackgroundStyle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsRunning) return;
            int size = Math.Min(Width, Height) - 6;
            if (size <= 0) return;
            using (var pen = new Pen(SystemColors.Highlight, 3))
                e.Graphics.DrawArc(pen, (Width - size) / 2, (Height - size) / 2, size, size, angle, 270);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
