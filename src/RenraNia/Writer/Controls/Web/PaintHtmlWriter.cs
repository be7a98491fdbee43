using System;
using System.IO;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Controls.Web
{
    /// <summary>
    /// 按指定的呈现模式把文档输出为HTML：每个文档在该模式下按HTML格式（z0ZzZzvdj.z0msk）保存，依次连接
    /// </summary>
    internal class PaintHtmlWriter
    {
        private StringWriter _Writer = new StringWriter();

        /// <summary>
        /// 输出文档列表的HTML
        /// </summary>
        /// <param name="documents">文档列表</param>
        /// <param name="mode">呈现模式，输出期间设为各文档的RenderState.RenderMode</param>
        /// <returns>HTML文本</returns>
        public string Render(XTextDocumentList documents, DocumentRenderMode mode)
        {
            if (this._Writer == null)
            {
                throw new ObjectDisposedException("PaintHtmlWriter");
            }
            if (documents == null)
            {
                return string.Empty;
            }
            foreach (XTextDocument document in documents)
            {
                int oldMode = document.RenderState.RenderMode;
                document.RenderState.RenderMode = (int)mode;
                try
                {
                    document.Save(this._Writer, zzz.z0ZzZzvdj.z0msk);
                }
                finally
                {
                    document.RenderState.RenderMode = oldMode;
                }
            }
            return this._Writer.ToString();
        }

        /// <summary>
        /// 关闭输出
        /// </summary>
        public void Close()
        {
            if (this._Writer != null)
            {
                this._Writer.Close();
                this._Writer = null;
            }
        }
    }
}
