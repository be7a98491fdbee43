using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// One name and value read by z0ZzZzzij from a "name:value;name:value" text (the text
    /// KeyValueTextBuilder writes).
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class z0ZzZzloj
    {
        private readonly string _name;
        private readonly string _value;

        public z0ZzZzloj(string name, string value)
        {
            this._name = name;
            this._value = value;
        }

        /// <summary>
        /// The name.
        /// </summary>
        public string z0ldk()
        {
            return this._name;
        }

        /// <summary>
        /// The value; null when the item has no assign char.
        /// </summary>
        public string z0zfk()
        {
            return this._value;
        }
    }
}
