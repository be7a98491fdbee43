namespace RenraNia.Writer.Data
{
    /// <summary>
    /// 文档参数等使用的数据类型的名称
    /// </summary>
    internal static class TypeNames
    {
        public const string StringTypeName = "System.String";

        public const string BooleanTypeName = "System.Boolean";

        public const string DateTimeTypeName = "System.DateTime";

        public const string TimeTypeName = "System.DateTime";

        public const string NumericTypeName = "System.Double";

        public const string BinaryTypeName = "System.Byte[]";

        public const string ObjectTypeName = "System.Object";
    }
}
