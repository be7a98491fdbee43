using System.Drawing;

namespace zzz
{
    internal static partial class z0ZzZzdvj
    {
        /// <summary>
        /// Background brush of a preview box (a dash-style sample, a page in the page setup
        /// preview): white, as paper.
        /// </summary>
        public static Brush z0ddk()
        {
            return Brushes.White;
        }
    }
}
