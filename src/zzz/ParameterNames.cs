namespace zzz
{
    /// <summary>
    /// Names of parameters, for argument exceptions. Each text is an opaque value: its own name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ParameterNames
    {
        public const string Instance = "ParameterNames.Instance";
    }
}
