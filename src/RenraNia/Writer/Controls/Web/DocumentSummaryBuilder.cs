namespace RenraNia.Writer.Controls.Web
{
    using System;
    using System.Text;
    using RenraNia.Writer.Dom;

    /// <summary>
    /// Builds the summary a save command returns beside the saved content.
    /// </summary>
    internal static class DocumentSummaryBuilder
    {
        /// <summary>
        /// 文档摘要：页眉（includeHeader）、正文和页脚（includeFooter）的纯文本，用 separator
        /// （为空时为换行）连接
        /// </summary>
        public static string Build(XTextDocument document, bool includeHeader, bool includeFooter, string separator)
        {
            if (document == null)
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(separator))
            {
                separator = Environment.NewLine;
            }
            StringBuilder text = new StringBuilder();
            if (includeHeader)
            {
                Append(text, document.Header, separator);
            }
            Append(text, document.Body, separator);
            if (includeFooter)
            {
                Append(text, document.Footer, separator);
            }
            return text.ToString();
        }

        private static void Append(StringBuilder text, XTextElement part, string separator)
        {
            string partText = part == null ? null : part.Text;
            if (string.IsNullOrEmpty(partText))
            {
                return;
            }
            if (text.Length > 0)
            {
                text.Append(separator);
            }
            text.Append(partText);
        }
    }
}
