namespace RenraNia.Writer
{
    /// <summary>
    /// Pieces of the code and trace text that the writer builds. The text of this pool is not in the code base:
    /// each string holds its own qualified name, an opaque key that stays distinct and stable.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class CodeStrings
    {
        public const string CheckedTypeName = "CodeStrings.CheckedTypeName";
        public const string ClassEnd = "CodeStrings.ClassEnd";
        public const string ClassPrefix = "CodeStrings.ClassPrefix";
        public const string DelegateTypeParameterName = "CodeStrings.DelegateTypeParameterName";
        public const string FileHeader = "CodeStrings.FileHeader";
        public const string HandleCallPrefix = "CodeStrings.HandleCallPrefix";
        public const string HandleCheckBlock = "CodeStrings.HandleCheckBlock";
        public const string HandleCheckLine = "CodeStrings.HandleCheckLine";
        public const string HandleFieldName = "CodeStrings.HandleFieldName";
        public const string HandleFieldSuffix = "CodeStrings.HandleFieldSuffix";
        public const string HandleGetterPrefix = "CodeStrings.HandleGetterPrefix";
        public const string HandleGetterSuffix = "CodeStrings.HandleGetterSuffix";
        public const string HandlePropertyName = "CodeStrings.HandlePropertyName";
        public const string HandlePropertySuffix = "CodeStrings.HandlePropertySuffix";
        public const string InvokeMethodName = "CodeStrings.InvokeMethodName";
        public const string InvokeMethodStart = "CodeStrings.InvokeMethodStart";
        public const string JITClassPrefix = "CodeStrings.JITClassPrefix";
        public const string MemberBlockEnd = "CodeStrings.MemberBlockEnd";
        public const string MemberBlockStart = "CodeStrings.MemberBlockStart";
        public const string MethodEnd = "CodeStrings.MethodEnd";
        public const string NamespaceBaseName = "CodeStrings.NamespaceBaseName";
        public const string NamespaceEnd = "CodeStrings.NamespaceEnd";
        public const string NamespacePrefix = "CodeStrings.NamespacePrefix";
        public const string OutModifier = "CodeStrings.OutModifier";
        public const string ParameterSeparator = "CodeStrings.ParameterSeparator";
        public const string PublicPrefix = "CodeStrings.PublicPrefix";
        public const string RefModifier = "CodeStrings.RefModifier";
        public const string ResourceLineName = "CodeStrings.ResourceLineName";
        public const string ResourceLineNumber = "CodeStrings.ResourceLineNumber";
        public const string ResourceLinePrefix = "CodeStrings.ResourceLinePrefix";
        public const string ResourceLineValue = "CodeStrings.ResourceLineValue";
        public const string ResourceTraceHeader = "CodeStrings.ResourceTraceHeader";
        public const string Space = "CodeStrings.Space";
        public const string StatementEnd = "CodeStrings.StatementEnd";
        public const string TypeBlockStart = "CodeStrings.TypeBlockStart";
    }
}
