namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Text;

    /// <summary>
    /// Lists the client resources of the library.
    /// </summary>
    internal static class ResourceListBuilder
    {
        /// <summary>
        /// 可以获取的客户端资源的名称（去掉前缀），一行一个
        /// </summary>
        public static string GetDefaultText()
        {
            string prefix = WriterResources.GetResourceNamePrefix();
            StringBuilder text = new StringBuilder();
            foreach (string name in typeof(ResourceListBuilder).Assembly.GetManifestResourceNames())
            {
                if (name.StartsWith(prefix, StringComparison.Ordinal))
                {
                    text.AppendLine(name.Substring(prefix.Length));
                }
            }
            return text.ToString();
        }
    }
}
