namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Drawing.Printing;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Serialization;

    /// <summary>
    /// Builds the documents of a PDF request from their posted text.
    /// </summary>
    internal static class DocumentUnit
    {
        /// <summary>
        /// 由文本创建文档：fileType 为 DCStringsPDF.Direct408 时文本为BASE64，否则为 fileType
        /// 格式的文本；pageKind 为纸张名称（PaperKind 的名称）时设置纸张，其它值不改变页面设置
        /// </summary>
        /// <param name="fileType">文件格式</param>
        /// <param name="text">文档文本</param>
        /// <param name="pageKind">纸张名称</param>
        /// <param name="options">读取选项，可为空</param>
        /// <returns>创建的文档</returns>
        public static XTextDocument CreateDocumentByType(
            string fileType,
            string text,
            string pageKind,
            ContentSerializeOptions options)
        {
            XTextDocument document = new XTextDocument();
            if (fileType == DCStringsPDF.Direct408)
            {
                byte[] bs = Convert.FromBase64String(text);
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bs))
                {
                    document.Load(stream, null, options);
                }
            }
            else
            {
                using (System.IO.StringReader reader = new System.IO.StringReader(text))
                {
                    document.Load(reader, fileType, options);
                }
            }
            PaperKind kind;
            if (string.IsNullOrEmpty(pageKind) == false
                && Enum.TryParse<PaperKind>(pageKind, true, out kind)
                && Enum.IsDefined(typeof(PaperKind), kind))
            {
                document.PageSettings.PaperKind = kind;
            }
            return document;
        }
    }
}
