/*
 * Wraps WinForms MessageBox.Show in four static helpers, each fixing the caption, buttons and icon
 * so callers pass only the message text. They share no state and can be called in any order.
 */
using System.Windows.Forms;

namespace TaskImportControl
{
    /// <summary>
    /// MessageBox的简单调用
    /// </summary>
    public class MyMessageBox1
    {
        /// <summary>
        /// 显示询问对话框，默认YesNo
        /// </summary>
        /// <param name="strText">提示字符串</param>
        public static DialogResult MessageBoxShowQuestion(string strText)
        {
            // The only helper that offers a choice. With Yes and No buttons, the returned
            // DialogResult is what callers branch on.
            return MessageBox.Show(strText, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 显示错误对话框，默认OK
        /// </summary>
        /// <param name="strText">显示字符串</param>
        public static DialogResult MessageBoxShowError(string strText)
        {
            // It shows only an OK button, so the return value carries no decision.
            return MessageBox.Show(strText, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示信息对话框，默认OK
        /// </summary>
        /// <param name="strText">显示字符串</param>
        public static DialogResult MessageBoxShowInformation(string strText)
        {
            // It uses the same caption as the question dialog and differs only in buttons and
            // icon.
            return MessageBox.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示警告对话框，默认OK
        /// </summary>
        /// <param name="strText">显示字符串</param>
        public static DialogResult MessageBoxShowWarning(string strText)
        {
            // It follows the error pattern, with a warning caption and icon instead.
            return MessageBox.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
