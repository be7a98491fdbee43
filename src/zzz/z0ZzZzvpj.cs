using System;
using System.Collections.Generic;
using System.Globalization;

namespace zzz
{
    /// <summary>
    /// Writes property values into the value table of a z0ZzZzxpj. Each write names the property's
    /// index in its settings class and its name; a value equal to the default the caller passes (or
    /// a null string) is left out of the table, so reading it back gives that default.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzvpj
    {
        private readonly Dictionary<string, string> values;

        internal z0ZzZzvpj(Dictionary<string, string> values)
        {
            this.values = values;
        }

        private void Set(string name, string text, bool isDefault)
        {
            if (isDefault || text == null)
            {
                this.values.Remove(name);
            }
            else
            {
                this.values[name] = text;
            }
        }

        /// <summary>
        /// Writes a Boolean value.
        /// </summary>
        public void z0ldk(int index, string name, bool value, bool defaultValue)
        {
            Set(name, value ? "true" : "false", value == defaultValue);
        }

        /// <summary>
        /// Writes an integer value.
        /// </summary>
        public void z0ldk(int index, string name, int value, int defaultValue)
        {
            Set(name, value.ToString(CultureInfo.InvariantCulture), value == defaultValue);
        }

        /// <summary>
        /// Writes a floating-point value.
        /// </summary>
        public void z0ldk(int index, string name, double value, double defaultValue)
        {
            Set(name, value.ToString("R", CultureInfo.InvariantCulture), value == defaultValue);
        }

        /// <summary>
        /// Writes a date and time value.
        /// </summary>
        public void z0ldk(int index, string name, DateTime value, DateTime defaultValue)
        {
            Set(name, value.ToString("o", CultureInfo.InvariantCulture), value == defaultValue);
        }

        /// <summary>
        /// Writes a string value.
        /// </summary>
        public void z0ldk(int index, string name, string value)
        {
            Set(name, value, false);
        }

        /// <summary>
        /// Writes an enumeration value by its name.
        /// </summary>
        public void z0zfk<T>(int index, string name, T value, T defaultValue) where T : struct
        {
            Set(name, value.ToString(), EqualityComparer<T>.Default.Equals(value, defaultValue));
        }
    }
}
