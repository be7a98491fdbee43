namespace zzz
{
    /// <summary>
    /// Names of arguments, for argument exceptions. Each text is an opaque value: its own name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ArgumentNames
    {
        public const string PropertyName = "ArgumentNames.PropertyName";
        public const string Dialog = "ArgumentNames.Dialog";
    }
}
