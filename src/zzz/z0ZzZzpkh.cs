namespace zzz
{
    /// <summary>
    /// Kind of a character for splitting text into wrap segments.
    /// </summary>
    internal enum z0ZzZzpkh
    {
        NormalChar,
        Digit,
        Space,
        EscapeChar,
        LeftParenthesis,
        RightParenthesis,
        Punctuation,
        Prefix,
        Operator
    }
}
