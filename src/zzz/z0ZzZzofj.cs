namespace zzz
{
    /// <summary>
    /// State of ExpressionTokenList's scanner: outside a string or inside a quoted one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal enum z0ZzZzofj
    {
        /// <summary>outside a string</summary>
        Normal,
        /// <summary>inside a '...' string</summary>
        SingleQuoteString,
        /// <summary>inside a "..." string</summary>
        DoubleQuoteString
    }
}
