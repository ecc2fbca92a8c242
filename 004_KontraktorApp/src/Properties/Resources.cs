/*
 * Supplies the named bitmaps that the forms assign to their buttons. Each property builds its
 * image on demand through one shared helper instead of loading stored data.
 */
using System.Drawing;

namespace Kontraktor.App.Properties
{
    /// <summary>
    /// Images of the program. The originals are not in the repository: each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Creates a new 16 by 16 pixel bitmap on every call, so no instance is cached or shared
        /// between properties or between reads.
        /// </summary>
        private static Bitmap Pusty()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Each getter goes through Pusty, so every read returns a new Bitmap held by the caller.
        /// Reading button_OK twice gives two distinct objects of the same size.
        /// </summary>
        internal static Bitmap Critical { get { return Pusty(); } }
        internal static Bitmap Dopisywanie { get { return Pusty(); } }
        internal static Bitmap Drukowanie { get { return Pusty(); } }
        internal static Bitmap EU_EFS_P_kolor { get { return Pusty(); } }
        internal static Bitmap Information { get { return Pusty(); } }
        internal static Bitmap Modyfikacja { get { return Pusty(); } }
        internal static Bitmap OptionsHS { get { return Pusty(); } }
        internal static Bitmap Usuwanie { get { return Pusty(); } }
        internal static Bitmap WarningHS { get { return Pusty(); } }
        internal static Bitmap Zapisz { get { return Pusty(); } }
        internal static Bitmap ZmniejszCzcionke { get { return Pusty(); } }
        internal static Bitmap ZwiekszCzionke { get { return Pusty(); } }
        /// <summary>
        /// button_Anuluj, button_OK, podglad and Drukowanie are the images that InitializeComponent
        /// assigns to buttons, and each assignment gets its own bitmap.
        /// </summary>
        internal static Bitmap button_Anuluj { get { return Pusty(); } }
        internal static Bitmap button_OK { get { return Pusty(); } }
        internal static Bitmap epInformacja { get { return Pusty(); } }
        internal static Bitmap logo { get { return Pusty(); } }
        internal static Bitmap otworz { get { return Pusty(); } }
        internal static Bitmap podglad { get { return Pusty(); } }
        internal static Bitmap tlbExcel_Image { get { return Pusty(); } }
        internal static Bitmap znak_KAPITAL_LUDZKI { get { return Pusty(); } }
    }
}
