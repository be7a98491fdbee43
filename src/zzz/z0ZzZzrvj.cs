using System;
using System.Drawing;

namespace zzz
{
    /// <summary>
    /// Images of the waiting spinner and the form buttons, read from hidden resource data. The data
    /// is not in the code base, so each member returns a blank 16 x 16 bitmap whose Tag holds the
    /// member's own name (opaque and distinct); nothing is decoded.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static class z0ZzZzrvj
    {
        /// <summary>Spinner image of the waiting spinner.</summary>
        public static Bitmap z0qdk_jiejie20250110151206() { return Blank("z0qdk_jiejie20250110151206"); }

        /// <summary>Button image (form button style Button).</summary>
        public static Bitmap z0idk() { return Blank("z0idk"); }

        /// <summary>Button image (form button style FloatButton).</summary>
        public static Bitmap z0edk() { return Blank("z0edk"); }

        /// <summary>Button image (form button style DateTimePicker).</summary>
        public static Bitmap z0hdk() { return Blank("z0hdk"); }

        /// <summary>Button image (form button style ComboBoxButton).</summary>
        public static Bitmap z0tdk() { return Blank("z0tdk"); }

        /// <summary>Highlighted button image (form button style ComboBoxButton).</summary>
        public static Bitmap z0kdk() { return Blank("z0kdk"); }

        private static Bitmap Blank(string name)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            bitmap.Tag = "z0ZzZzrvj." + name;
            return bitmap;
        }
    }
}
