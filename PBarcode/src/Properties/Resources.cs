/*
 * Exposes a fixed set of named Bitmap properties, and every one returns the result of the single
 * private factory Blank. The class holds no fields and no cache, so its members may be read in any
 * order and from anywhere inside the assembly. Every name gives the same result whatever its
 * spelling or suffix.
 */
using System.Drawing;

namespace PBarcode.Properties
{
    /// <summary>
    /// The program's images. The original icons are not part of the source, so every image is a
    /// blank placeholder of toolbar size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each call allocates a new 16 by 16 Bitmap, so no two reads share an object. The caller
        /// owns the image it gets and is responsible for disposing it.
        /// </summary>
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Every property below is a getter over Blank, not a stored value. For example, reading
        /// copy twice yields two distinct bitmaps of equal size.
        /// </summary>
        internal static Bitmap LblProp { get { return Blank(); } }
        internal static Bitmap _lock { get { return Blank(); } }
        internal static Bitmap about { get { return Blank(); } }
        internal static Bitmap actualsize { get { return Blank(); } }
        internal static Bitmap adddatabase { get { return Blank(); } }
        internal static Bitmap adddatabase16 { get { return Blank(); } }
        internal static Bitmap arrow_left_green { get { return Blank(); } }
        internal static Bitmap arrow_right_green { get { return Blank(); } }
        internal static Bitmap backimage { get { return Blank(); } }
        internal static Bitmap bck { get { return Blank(); } }
        internal static Bitmap bnow2525 { get { return Blank(); } }
        internal static Bitmap buy_now2 { get { return Blank(); } }
        internal static Bitmap closewindow16x16 { get { return Blank(); } }
        internal static Bitmap copy { get { return Blank(); } }
        internal static Bitmap cut { get { return Blank(); } }
        internal static Bitmap database { get { return Blank(); } }
        internal static Bitmap database16 { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap exit { get { return Blank(); } }
        internal static Bitmap export { get { return Blank(); } }
        internal static Bitmap fittowindow { get { return Blank(); } }
        internal static Bitmap front { get { return Blank(); } }
        internal static Bitmap grid { get { return Blank(); } }
        internal static Bitmap help4 { get { return Blank(); } }
        internal static Bitmap layer_to_back { get { return Blank(); } }
        internal static Bitmap layer_to_front { get { return Blank(); } }
        internal static Bitmap left { get { return Blank(); } }
        internal static Bitmap new16 { get { return Blank(); } }
        internal static Bitmap open16 { get { return Blank(); } }
        internal static Bitmap paste { get { return Blank(); } }
        internal static Bitmap print16 { get { return Blank(); } }
        internal static Bitmap prop16 { get { return Blank(); } }
        internal static Bitmap redo { get { return Blank(); } }
        internal static Bitmap right { get { return Blank(); } }
        internal static Bitmap save16 { get { return Blank(); } }
        internal static Bitmap save_as { get { return Blank(); } }
        internal static Bitmap sb { get { return Blank(); } }
        internal static Bitmap shc { get { return Blank(); } }
        internal static Bitmap shv { get { return Blank(); } }
        internal static Bitmap sleft { get { return Blank(); } }
        internal static Bitmap sright { get { return Blank(); } }
        internal static Bitmap stop { get { return Blank(); } }
        internal static Bitmap undo { get { return Blank(); } }
        internal static Bitmap unlock { get { return Blank(); } }
        internal static Bitmap zoom_in { get { return Blank(); } }
        /// <summary>
        /// As with the rest, reading zoom_out makes a new bitmap each time.
        /// </summary>
        internal static Bitmap zoom_out { get { return Blank(); } }
    }
}
