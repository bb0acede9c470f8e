/*
 * Supplies the form's tree icons through static getters that all call Blank, so every read builds
 * a new bitmap and no two reads share one object.
 */
using System.Drawing;

namespace CompareSuperCenter
{
    /// <summary>
    /// The images the comparison window shows. Each is a blank 16x16 placeholder for the artwork.
    /// </summary>
    internal class Resource
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Each property read allocates anew, so callers that keep an image should hold on to the
        /// returned bitmap rather than read again.
        /// </summary>
        internal static Bitmap Document { get { return Blank(); } }
        internal static Bitmap folder { get { return Blank(); } }
        internal static Bitmap drawer { get { return Blank(); } }
        internal static Bitmap drawer2 { get { return Blank(); } }
        internal static Bitmap FolderClosed_16 { get { return Blank(); } }
        internal static Bitmap FolderOpen_16 { get { return Blank(); } }
        internal static Bitmap copy_16 { get { return Blank(); } }
        internal static Bitmap delete_16 { get { return Blank(); } }
        internal static Bitmap edit_16 { get { return Blank(); } }
    }
}
