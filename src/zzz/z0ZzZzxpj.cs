using System;
using System.Collections.Generic;

namespace zzz
{
    /// <summary>
    /// Serializer that the property settings classes (z0ZzZzzpj and its subclasses) read from and
    /// write to: a table of property values by name, read through z0zfk() and written through z0ldk().
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzxpj
    {
        private readonly z0ZzZzbpj reader;

        private readonly z0ZzZzvpj writer;

        /// <summary>
        /// A serializer over an empty value table.
        /// </summary>
        public z0ZzZzxpj() : this(new Dictionary<string, string>())
        {
        }

        /// <summary>
        /// A serializer over the given value table (property name to value text).
        /// </summary>
        public z0ZzZzxpj(Dictionary<string, string> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }
            this.reader = new z0ZzZzbpj(values);
            this.writer = new z0ZzZzvpj(values);
        }

        /// <summary>
        /// The reader of the value table.
        /// </summary>
        public z0ZzZzbpj z0zfk()
        {
            return this.reader;
        }

        /// <summary>
        /// The writer of the value table.
        /// </summary>
        public z0ZzZzvpj z0ldk()
        {
            return this.writer;
        }
    }
}
