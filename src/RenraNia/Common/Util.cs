using System.Drawing;

namespace RenraNia.Common
{
    /// <summary>
    /// General helpers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class Util
    {
        /// <summary>
        /// The colour a name or HTML colour text gives; empty or bad text gives the default colour.
        /// </summary>
        public static Color GetColorFromName(string name, Color defaultColor)
        {
            return GeneralValueUtil.Parse(name, defaultColor);
        }
    }
}
