using System;
using System.Collections.Generic;
using System.Globalization;

namespace zzz
{
    /// <summary>
    /// Reads property values from the value table of a z0ZzZzxpj. Each read names the property's
    /// index in its settings class and its name; a property that is not in the table gives the
    /// default value the caller passes.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzbpj
    {
        private readonly Dictionary<string, string> values;

        internal z0ZzZzbpj(Dictionary<string, string> values)
        {
            this.values = values;
        }

        private bool TryGet(string name, out string text)
        {
            text = null;
            return name != null && this.values.TryGetValue(name, out text) && text != null;
        }

        /// <summary>
        /// Reads a Boolean value.
        /// </summary>
        public bool z0ldk(int index, string name, bool defaultValue)
        {
            string text;
            return TryGet(name, out text) ? bool.Parse(text) : defaultValue;
        }

        /// <summary>
        /// Reads an integer value.
        /// </summary>
        public int z0ldk(int index, string name, int defaultValue)
        {
            string text;
            return TryGet(name, out text) ? int.Parse(text, CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>
        /// Reads a floating-point value.
        /// </summary>
        public double z0ldk(int index, string name, double defaultValue)
        {
            string text;
            return TryGet(name, out text) ? double.Parse(text, CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>
        /// Reads a date and time value.
        /// </summary>
        public DateTime z0ldk(int index, string name, DateTime defaultValue)
        {
            string text;
            return TryGet(name, out text)
                ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : defaultValue;
        }

        /// <summary>
        /// Reads a string value; null when the property is not in the table.
        /// </summary>
        public string z0jdk(int index, string name)
        {
            string text;
            return TryGet(name, out text) ? text : null;
        }

        /// <summary>
        /// Reads an enumeration value written by its name.
        /// </summary>
        public T z0zfk<T>(int index, string name, T defaultValue) where T : struct
        {
            string text;
            return TryGet(name, out text) ? (T)Enum.Parse(typeof(T), text) : defaultValue;
        }
    }
}
