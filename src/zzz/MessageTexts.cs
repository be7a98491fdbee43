namespace zzz
{
    /// <summary>
    /// Message texts. Each text is an opaque value: its own name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class MessageTexts
    {
        public const string PropertyNotFound = "MessageTexts.PropertyNotFound";
    }
}
