using System.Drawing;

namespace Utils
{
    /// <summary>
    /// The images of this assembly. win is the icon of the toasts: a blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static Bitmap _win;

        internal static Bitmap win
        {
            get { return _win ?? (_win = new Bitmap(32, 32)); }
        }
    }
}
