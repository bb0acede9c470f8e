/*
 * Wraps modal message dialogs and toast popups behind static helpers. Each dialog helper chooses
 * between the WinForms MessageBox and DotNetBar's MessageBoxEx. The choice comes from the static
 * IsUseSystemMessageBox flag unless an overload passes its own flag, and the owner-taking
 * overloads always use MessageBox. Toast helpers forward to DotNetBar's ToastNotification with a
 * blue glow at the bottom or middle center of the given control, lasting either a fixed 4000 ms or
 * a caller-given number of seconds.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Velnera.Utils
{
	public class MyMessageBox
	{
        /// <summary>
        /// Shared, mutable default read by every overload without a bool parameter, so changing it
        /// affects all later calls from any caller. It starts false, so MessageBoxEx is used until
        /// someone sets it.
        /// </summary>
        public static bool IsUseSystemMessageBox = false;


		/// <summary>
		/// Shows a Yes/No question and returns the button the user pressed, so callers compare the
		/// result with DialogResult.Yes.
		/// </summary>
		public static DialogResult MessageBoxShowQuestion(string strText)
		{
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // Set before every MessageBoxEx call. It is a static DotNetBar setting, so once
                // set it also stays true for every other MessageBoxEx dialog in the process.
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            }
		}
        
        /// <summary>
        /// The parameter hides the static field of the same name, so in this overload only the
        /// argument decides which box is shown and the shared flag is ignored.
        /// </summary>
        public static DialogResult MessageBoxShowQuestion(bool IsUseSystemMessageBox, string strText)
        {
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            }
        }
        
		/// <summary>
		/// Error dialogs offer only OK, so the returned DialogResult carries no real choice.
		/// </summary>
		public static DialogResult MessageBoxShowError(string strText)
		{
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
        
        public static DialogResult MessageBoxShowError(bool IsUseSystemMessageBox,string strText)
        {
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        public static DialogResult MessageBoxShowInformation(string strText)
		{
            if (IsUseSystemMessageBox)
            {
                // Unlike the other system calls, no default button is passed here; with a single
                // OK button the result is the same.
                return MessageBox.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
		}
        
        public static DialogResult MessageBoxShowInformation(bool IsUseSystemMessageBox,string strText)
        {
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        public static DialogResult MessageBoxShowWarning(string strText)
		{
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}
        
        public static DialogResult MessageBoxShowWarning(bool IsUseSystemMessageBox,string strText)
        {
            if (IsUseSystemMessageBox)
            {
                return MessageBox.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                MessageBoxEx.UseSystemLocalizedString = true;
                return MessageBoxEx.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Uses a fixed 4000 ms timeout and returns whatever ToastNotification.Show returns,
        /// unchanged.
        /// </summary>
        public static IntPtr ShowToastNotification(Control control, string strText)
        {
            return ToastNotification.Show(control, strText, null, 4000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
        }
        public static IntPtr ShowToastNotification4Center(Control control, string strText)
        {
            return ToastNotification.Show(control, strText, null, 4000, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
        }

        /// <summary>
        /// Any exception, including one raised while loading the win resource, is swallowed and
        /// IntPtr.Zero is returned, so a failed toast never reaches the caller as an error.
        /// </summary>
        public static IntPtr ShowToastNotificationAddIcon(Control control, string strText)
        {
            try
            {
                return ToastNotification.Show(control, strText, global::Utils.Resources.win, 4000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
            }
            catch
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// Same as the method above but placed at MiddleCenter; the same catch-all returns
        /// IntPtr.Zero on failure.
        /// </summary>
        public static IntPtr ShowToastNotificationAddIconCenter(Control control, string strText)
        {
            try
            {
                return ToastNotification.Show(control, strText, global::Utils.Resources.win, 4000, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
            }
            catch
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// timeoutInterval is in seconds, so 5 becomes 5000 ms. The product is plain int
        /// arithmetic, so in the default unchecked context a value above 2147483 overflows.
        /// </summary>
        public static IntPtr ShowToastNotification(Control control, string strText, int timeoutInterval)
        {
            return ToastNotification.Show(control, strText, null, timeoutInterval * 1000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
        }

        /// <summary>
        /// Centered variant of the seconds-based toast; the same seconds-to-milliseconds conversion
        /// and overflow range apply.
        /// </summary>
        public static IntPtr ShowToastNotification4Center4Interval(Control control, string strText, int timeoutInterval)
        {
            return ToastNotification.Show(control, strText, null, timeoutInterval * 1000, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
        }

        /// <summary>
        /// The owner overloads ignore IsUseSystemMessageBox and always use the system MessageBox,
        /// parented to the owner window so it is modal to that window.
        /// </summary>
        public static DialogResult MessageBoxShowWarning(IWin32Window owner, string strText)
        {
            return MessageBox.Show(owner, strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
        }

        public static DialogResult MessageBoxShowError(IWin32Window owner,string strText)
        {
            return MessageBox.Show(owner, strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MessageBoxShowInformation(IWin32Window owner,string strText)
        {
            return MessageBox.Show(owner, strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
	}
}
