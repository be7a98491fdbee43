namespace zzz
{
    /// <summary>
    /// The platform-specific encoding id of a cmap subtable or a name record.
    /// </summary>
    internal enum z0ZzZzwrh : short
    {
        /// <summary>Windows symbol encoding (encoding 0 of platform 3).</summary>
        Symbol = 0
    }
}
