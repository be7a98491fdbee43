namespace zzz
{
    /// <summary>
    /// The TrueType-collection lookup of z0ZzZzddf (the rest of the class stands in z0ZzZzddf.cs
    /// and its other pieces).
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// The font of a TrueType collection (the whole .ttc file in data) whose family name is
        /// name; null when none is.
        /// </summary>
        internal static z0ZzZzkth z0irk(byte[] data, string name)
        {
            z0ZzZzjth reader = new z0ZzZzjth(data);
            try
            {
                reader.z0ldk(8);
                long count = (uint)reader.z0kdk();
                long[] offsets = new long[count];
                for (int i = 0; i < count; i++)
                {
                    offsets[i] = (uint)reader.z0kdk();
                }
                for (long i = 0L; i < count; i++)
                {
                    reader.z0zfk(offsets[i]);
                    z0ZzZzkth item = new z0ZzZzkth(reader);
                    if (item.z0gdk() != null && item.z0gdk().z0zfk(name))
                    {
                        return item;
                    }
                    item.Dispose();
                }
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    z0ZzZzpvg.z0zfk(reader);
                }
            }
        }
    }
}
