namespace zzz
{
    /// <summary>
    /// Number format of an RTF list level, valued as the RTF level number-format codes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzztk
    {
        /// <summary>A bullet instead of a number.</summary>
        Bullet = 23,

        /// <summary>No number.</summary>
        None = 255
    }
}
