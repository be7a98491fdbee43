using System;
using Newtonsoft.Json;

namespace zzz
{
    /// <summary>
    /// Base of the JSON readers: the current token of a Newtonsoft.Json reader.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class z0ZzZzcdk
    {
        /// <summary>
        /// The reader that does the parsing.
        /// </summary>
        protected readonly JsonReader innerReader;

        protected z0ZzZzcdk(JsonReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            this.innerReader = reader;
        }

        /// <summary>
        /// The kind of the current token.
        /// </summary>
        public z0ZzZzfsk z0idk()
        {
            return (z0ZzZzfsk)(int)this.innerReader.TokenType;
        }
    }
}
