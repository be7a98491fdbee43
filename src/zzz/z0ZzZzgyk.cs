namespace zzz
{
    /// <summary>
    /// The kind of an RTF token the RTF reader z0ZzZzkyk reads. The obfuscated names are the
    /// same kinds under the names the reader's callers use.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzgyk
    {
        /// <summary>No token read yet.</summary>
        None = 0,
        /// <summary>A control word, e.g. \par or \fs24.</summary>
        Keyword = 1,
        /// <summary>A control word after \*, which a reader that does not know it skips with its group.</summary>
        ExtKeyword = 2,
        /// <summary>A control symbol, e.g. \~ or \'hh (then the byte is the parameter).</summary>
        Control = 3,
        /// <summary>Text.</summary>
        Text = 4,
        /// <summary>The end of the input.</summary>
        Eof = 5,
        /// <summary>An opening brace.</summary>
        GroupStart = 6,
        /// <summary>A closing brace.</summary>
        GroupEnd = 7,
        z0bdk = Keyword,
        z0cdk = GroupStart,
        z0elk = GroupStart,
        pm = GroupStart,
        z0ddk = GroupEnd,
        z0juk = GroupEnd,
        pn = GroupEnd,
        z0qlk = Eof
    }
}
