using System;
using System.IO;
using Newtonsoft.Json;

namespace zzz
{
    /// <summary>
    /// Reads JSON text token by token (Newtonsoft.Json's JsonTextReader). Strings stay strings:
    /// no date or number guessing beyond JSON's own kinds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class z0ZzZzhsk : z0ZzZzcdk
    {
        public z0ZzZzhsk(TextReader reader)
            : base(CreateReader(reader))
        {
        }

        private static JsonReader CreateReader(TextReader reader)
        {
            JsonTextReader result = new JsonTextReader(reader);
            result.DateParseHandling = DateParseHandling.None;
            result.FloatParseHandling = FloatParseHandling.Double;
            return result;
        }

        /// <summary>
        /// Moves to the next token; false at the end of the text.
        /// </summary>
        public bool z0cfk()
        {
            return this.innerReader.Read();
        }

        /// <summary>
        /// Moves to the next token; false at the end of the text.
        /// </summary>
        public bool z0bfk()
        {
            return this.innerReader.Read();
        }

        /// <summary>
        /// The value of the current token: the name of a property, a string, a long for an
        /// integer, a double for a float, a bool; null for the other kinds.
        /// </summary>
        public object z0cdk()
        {
            return this.innerReader.Value;
        }
    }
}
