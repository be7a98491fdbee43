namespace zzz
{
    /// <summary>
    /// The string of the image search command, named by its use. Its text is hidden and not in
    /// the code base, so it holds its own qualified name.
    /// </summary>
    internal static class _WesSearchImageCmdResource
    {
        internal const string LogOutputCommandName = "_WesSearchImageCmdResource.LogOutputCommandName";
    }
}
