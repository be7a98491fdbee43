namespace zzz
{
    /// <summary>
    /// Script template strings of the client-script builder (DCAssemblyTool). The texts are hidden
    /// resources: each property gives its opaque value, its own name.
    /// </summary>
    internal static class Resources
    {
        /// <summary>Script template part DebugScriptTemplateActiveElementHeader (opaque value)</summary>
        internal static string DebugScriptTemplateActiveElementHeader
        {
            get { return "DebugScriptTemplateActiveElementHeader"; }
        }

        /// <summary>Script template part DebugScriptTemplateActiveElementHeaderEnd (opaque value)</summary>
        internal static string DebugScriptTemplateActiveElementHeaderEnd
        {
            get { return "DebugScriptTemplateActiveElementHeaderEnd"; }
        }

        /// <summary>Script template part DebugScriptTemplateActiveElementHeaderEnd_2 (opaque value)</summary>
        internal static string DebugScriptTemplateActiveElementHeaderEnd_2
        {
            get { return "DebugScriptTemplateActiveElementHeaderEnd_2"; }
        }

        /// <summary>Script template part DebugScriptTemplateConstract (opaque value)</summary>
        internal static string DebugScriptTemplateConstract
        {
            get { return "DebugScriptTemplateConstract"; }
        }

        /// <summary>Script template part DebugScriptTemplateFooter (opaque value)</summary>
        internal static string DebugScriptTemplateFooter
        {
            get { return "DebugScriptTemplateFooter"; }
        }

        /// <summary>Script template part DebugScriptTemplateHeader (opaque value)</summary>
        internal static string DebugScriptTemplateHeader
        {
            get { return "DebugScriptTemplateHeader"; }
        }

        /// <summary>Script template part DebugScriptTemplateHeaderEnd (opaque value)</summary>
        internal static string DebugScriptTemplateHeaderEnd
        {
            get { return "DebugScriptTemplateHeaderEnd"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSource (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSource
        {
            get { return "DebugScriptTemplateRegisterSource"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSourceHtmls (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSourceHtmls
        {
            get { return "DebugScriptTemplateRegisterSourceHtmls"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSourceInfoHeader (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSourceInfoHeader
        {
            get { return "DebugScriptTemplateRegisterSourceInfoHeader"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSourceInfoHeaderEnd (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSourceInfoHeaderEnd
        {
            get { return "DebugScriptTemplateRegisterSourceInfoHeaderEnd"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSourceInfoHeader_1 (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSourceInfoHeader_1
        {
            get { return "DebugScriptTemplateRegisterSourceInfoHeader_1"; }
        }

        /// <summary>Script template part DebugScriptTemplateRegisterSourceInfoHeader_2 (opaque value)</summary>
        internal static string DebugScriptTemplateRegisterSourceInfoHeader_2
        {
            get { return "DebugScriptTemplateRegisterSourceInfoHeader_2"; }
        }

        /// <summary>Script template part ScriptTemplateHeader (opaque value)</summary>
        internal static string ScriptTemplateHeader
        {
            get { return "ScriptTemplateHeader"; }
        }

        /// <summary>Script template part ScriptTemplateHeaderEnd (opaque value)</summary>
        internal static string ScriptTemplateHeaderEnd
        {
            get { return "ScriptTemplateHeaderEnd"; }
        }
    }
}
