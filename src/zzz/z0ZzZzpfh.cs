namespace zzz
{
    /// <summary>
    /// The page layout the document opens in: the first value writes none, each other one its own layout name.
    /// </summary>
    internal enum z0ZzZzpfh
    {
        z0ldk,
        z0kdk,
        z0hdk,
        z0gdk,
        z0fdk,
        z0ddk
    }
}
