// Stand-in for DevComponents DotNetBar's MessageBoxEx (handed to the WinForms MessageBox),
// ToastNotification (a timed, non-modal notice over a control) and Balloon (a timed alert window,
// the base of the project's alert balloons), plus the text-markup helper that shows DotNetBar
// markup (<b>, <font color=...>, <br/>) as plain text.
using System;
using System.Net;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public static class MessageBoxEx
    {
        /// <summary>
        /// Inert here: Show hands everything to the WinForms MessageBox, whose buttons always carry
        /// the system's own strings.
        /// </summary>
        public static bool UseSystemLocalizedString { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class ToastNotification
    {
        /// <summary>
        /// glowColor is ignored; the toast is a plain dark box with no glow, unlike DotNetBar's
        /// coloured toast glow.
        /// </summary>
        public static IntPtr Show(Control parent, string message, Image image, int timeoutInterval, eToastGlowColor glowColor, eToastPosition toastPosition)
        {
            var toast = new Toast { BackColor = Color.FromArgb(64, 64, 64), ForeColor = Color.White, Padding = new Padding(10) };
            var label = new Label { Text = TextMarkup.PlainText(message), Image = image, AutoSize = true, MaximumSize = new Size(400, 0), Dock = DockStyle.Fill };
            if (image != null)
            {
                label.ImageAlign = ContentAlignment.MiddleLeft;
                label.Padding = new Padding(image.Width + 6, 0, 0, 0);
                label.MinimumSize = new Size(0, image.Height);
            }
            toast.Controls.Add(label);
            toast.ClientSize = label.PreferredSize + toast.Padding.Size;
            Rectangle area = parent != null ? parent.RectangleToScreen(parent.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            int top = toastPosition == eToastPosition.MiddleCenter ? area.Top + (area.Height - toast.Height) / 2
                : toastPosition == eToastPosition.TopCenter ? area.Top + 10 : area.Bottom - toast.Height - 10;
            toast.Location = new Point(area.Left + (area.Width - toast.Width) / 2, top);
            var timer = new Timer { Interval = Math.Max(1, timeoutInterval) };
            timer.Tick += delegate { timer.Dispose(); toast.Close(); };
            toast.Show(parent != null ? parent.FindForm() : null);
            timer.Start();
            return toast.Handle;
        }

        private class Toast : Form
        {
            public Toast()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                ShowInTaskbar = false;
                TopMost = true;
            }

            protected override bool ShowWithoutActivation { get { return true; } }
        }
    }

    public class Balloon : Form
    {
        private readonly Timer closeTimer = new Timer();

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            closeTimer.Tick += delegate { closeTimer.Stop(); Close(); };
        }

        public bool AutoClose { get; set; }
        // Seconds the balloon stays open when AutoClose is set.
        public int AutoCloseTimeOut { get; set; }
        /// <summary>
        /// The animation settings are inert: the balloon appears at once, with no slide.
        /// </summary>
        public eAlertAnimation AlertAnimation { get; set; }
        public int AlertAnimationDuration { get; set; }

        public void Show(bool balloonFocus)
        {
            Show();
            if (balloonFocus) Activate();
            if (AutoClose && AutoCloseTimeOut > 0)
            {
                closeTimer.Interval = AutoCloseTimeOut * 1000;
                closeTimer.Start();
            }
        }

        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    internal static class TextMarkup
    {
        public static string PlainText(string markup)
        {
            if (markup == null || markup.IndexOf('<') < 0) return markup;
            return WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(markup, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^<>]*>", ""));
        }
    }
}
