using System;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// Converts posted texts to enum and boolean values.
    /// </summary>
    internal static class DocumentValueManager
    {
        /// <summary>
        /// Enum value by name (case ignored) or by number; empty or unknown text gives the default.
        /// </summary>
        public static T ConverValueToEnum<T>(string text, T defaultValue) where T : struct
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            T result;
            if (Enum.TryParse<T>(text.Trim(), true, out result) && Enum.IsDefined(typeof(T), result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// true/false (case ignored) or 1/0; any other text gives the default.
        /// </summary>
        public static bool ConvertValueToBoolean(string text, bool defaultValue)
        {
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            text = text.Trim().ToLowerInvariant();
            if (text == "true" || text == "1")
            {
                return true;
            }
            if (text == "false" || text == "0")
            {
                return false;
            }
            return defaultValue;
        }
    }
}
