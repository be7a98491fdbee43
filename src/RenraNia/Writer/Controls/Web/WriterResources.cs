namespace RenraNia.Writer.Controls.Web
{
    using System;

    /// <summary>
    /// The resources of the library that the web client asks for. Their name prefix is hidden
    /// text not in the code base, so it is an opaque key (its own qualified name); the extra
    /// resource block is missing data and is empty.
    /// </summary>
    internal static class WriterResources
    {
        /// <summary>
        /// 客户端资源在程序集清单中的名称前缀（隐藏的文本，取它的限定名）
        /// </summary>
        public static string GetResourceNamePrefix()
        {
            return "WriterResources.ResourceNamePrefix";
        }

        /// <summary>
        /// 附加资源的数据（不在代码中的数据块，为空）
        /// </summary>
        public static byte[] GetExtraResourceBytes()
        {
            return new byte[0];
        }
    }
}
