namespace zzz
{
    /// <summary>
    /// The pages an RTF header or footer (z0ZzZzmyk, z0ZzZznyk) stands on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzbyk
    {
        AllPages = 0,
        LeftPages = 1,
        RightPages = 2,
        FirstPage = 3
    }
}
