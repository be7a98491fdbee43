namespace RenraNia.Writer.Internal
{
    /// <summary>
    /// 属性绑定类型: how a property takes part in a binding (PropertyBindingInfo.Kind). Callers
    /// name only the default kind; other kinds are kept as the numbers SetKind is given.
    /// </summary>
    internal enum PropertyBindingKind
    {
        /// <summary>
        /// The default kind
        /// </summary>
        Default = 0
    }
}
