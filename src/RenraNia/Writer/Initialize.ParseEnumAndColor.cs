using System;
using System.Drawing;

namespace RenraNia.Writer
{
    public partial class Initialize
    {
        /// <summary>
        /// The member of the enum type that the text names (or its number); the default value when
        /// the text is empty or names none.
        /// </summary>
        private static object ParseEnum(string text, Type enumType, object defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            try
            {
                return Enum.Parse(enumType, text);
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The colour the text gives (as the content styles write colours); the default colour
        /// when the text is empty.
        /// </summary>
        private static Color ParseColor(string text, Color defaultValue)
        {
            return RenraNia.Drawing.ContentStyle.StringToColor(text, defaultValue);
        }
    }
}
