/*
 * Supplies the controls' images: each property calls Blank, so every read returns a new, empty
 * 16x16 bitmap rather than a shared one.
 */
using System.Drawing;

namespace TaskImportControl
{
    /// <summary>
    /// The images the controls show. Each is a blank 16x16 placeholder for the artwork.
    /// </summary>
    internal class Resource
    {
        /// <summary>
        /// Nothing caches the result, so a caller that reads a property twice gets two separate
        /// Bitmap objects, and each is its own to dispose.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap bindingNavigatorMoveFirstItem_16 { get { return Blank(); } }
        internal static Bitmap bindingNavigatorMovePreviousItem_16 { get { return Blank(); } }
        internal static Bitmap bindingNavigatorMoveNextItem_16 { get { return Blank(); } }
        internal static Bitmap bindingNavigatorMoveLastItem_16 { get { return Blank(); } }
        internal static Bitmap loading { get { return Blank(); } }
        internal static Bitmap Document { get { return Blank(); } }
        internal static Bitmap folder { get { return Blank(); } }
        internal static Bitmap drawer { get { return Blank(); } }
    }
}
