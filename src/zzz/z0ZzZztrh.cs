namespace zzz
{
    /// <summary>
    /// The platform id of a cmap subtable or a name record.
    /// </summary>
    internal enum z0ZzZztrh : short
    {
        /// <summary>Windows (platform 3).</summary>
        Microsoft = 3
    }
}
