namespace zzz
{
    /// <summary>
    /// Category of a compared value. When two values of different types are compared, the
    /// smaller category decides how both are converted: as numbers first, then as booleans,
    /// text last.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal enum z0ZzZzmfj
    {
        Numeric = 0,
        Boolean = 1,
        String = 2
    }
}
