using System.Drawing;

namespace Kontraktor.Admin.Properties
{
    /// <summary>
    /// Images of the program. The originals are not in the repository: each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Pusty()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap Information { get { return Pusty(); } }
        internal static Bitmap Move_left { get { return Pusty(); } }
        internal static Bitmap Move_right { get { return Pusty(); } }
        internal static Bitmap button_Anuluj { get { return Pusty(); } }
        internal static Bitmap button_OK { get { return Pusty(); } }
    }
}
