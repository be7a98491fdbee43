namespace zzz
{
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// The HTML writer's side of the object values the HTML reader reads back with z0ddk(string):
    /// the object in binary form, written as base64.
    /// </summary>
    internal partial class z0ZzZzmnk
    {
        /// <summary>
        /// The base64 text of the object in binary form, or null for a null object. z0ddk(string)
        /// reads the text back into the object.
        /// </summary>
        internal static string z0gdk(object value)
        {
            if (value == null)
            {
                return null;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
