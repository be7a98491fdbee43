namespace zzz
{
    /// <summary>
    /// The format number of a cmap subtable.
    /// </summary>
    internal enum z0ZzZzqrh : short
    {
        /// <summary>Byte encoding table.</summary>
        Format0 = 0,
        /// <summary>Byte encoding table (the name the format 0 subtable uses).</summary>
        z0zfk = 0,
        /// <summary>High-byte mapping through table.</summary>
        Format2 = 2,
        /// <summary>High-byte mapping through table (the name the format 2 subtable uses).</summary>
        z0jdk = 2,
        /// <summary>Segment mapping to delta values.</summary>
        Format4 = 4,
        /// <summary>Trimmed table mapping.</summary>
        Format6 = 6,
        /// <summary>Mixed 16-bit and 32-bit coverage.</summary>
        Format8 = 8,
        /// <summary>Trimmed array.</summary>
        Format10 = 10,
        /// <summary>Segmented coverage.</summary>
        Format12 = 12,
        /// <summary>Many-to-one range mappings.</summary>
        Format13 = 13,
        /// <summary>Unicode variation sequences.</summary>
        Format14 = 14
    }
}
