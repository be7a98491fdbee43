namespace zzz
{
    /// <summary>
    /// Names of parameters (argument exceptions, request keys). Each text is an opaque value: its own name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal static class ParameterNames
    {
        public const string Instance = "ParameterNames.Instance";
        public const string ContentEncoding = "ParameterNames.ContentEncoding";
        public const string EventHandlerAssembly = "ParameterNames.EventHandlerAssembly";
        public const string EventHandlerType = "ParameterNames.EventHandlerType";
        public const string FileNameSeparator = "ParameterNames.FileNameSeparator";
        public const string Font = "ParameterNames.Font";
        public const string UserParameter = "ParameterNames.UserParameter";
    }
}
