namespace zzz
{
    /// <summary>
    /// State of the line wrapper: at the start of the text, at the start of a wrapped line, adding
    /// to the current line, or splitting a word by characters.
    /// </summary>
    internal enum z0ZzZzrkh
    {
        z0fdk,
        z0hdk,
        z0zfk,
        z0eik
    }
}
