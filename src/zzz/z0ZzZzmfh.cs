namespace zzz
{
    /// <summary>
    /// How the document opens: the first value writes no page mode, each other one its own mode name.
    /// </summary>
    internal enum z0ZzZzmfh
    {
        z0zfk,
        z0jdk,
        z0hdk,
        z0ldk,
        z0cdk,
        z0fdk
    }
}
