/*
 * Part of the control engine that prepares documents and renders the control's markup. A shared
 * builder is created lazily and reused. Loaded documents are normalized by fixing DOM state and
 * then replacing character values across their elements. RenderControlContent writes builder
 * output, then one wrapping element with its attributes and content, then more builder output to
 * an XmlWriter. Any exception during rendering is written into the output as an element instead of
 * being rethrown.
 */
using RenraNia.Writer.Dom;
using System;
using System.IO;
using zzz;

namespace RenraNia.Writer.Controls
{
    // 分离出来的与工作相关的函数
    public sealed partial class WebWriterControlEngine : IDisposable
    {
        /// <summary>
        /// Creates the builder on first use and keeps it in a field, so both calls in
        /// RenderControlContent get the same instance.
        /// </summary>
        private zzz.z0ZzZznbk GetHtmlBuilder()
        {
            if (z0gsk == null)
            {
                z0gsk = new zzz.z0ZzZznbk();
            }
            return z0gsk;
        }

        /// <summary>
        /// 修正文档状态并处理文档中的元素。
        /// </summary>
        /// <param name="htmlDocument">文档对象</param>
        internal static void FixDocumentState(RenraNia.Writer.Dom.XTextDocument htmlDocument)
        {
            if (htmlDocument == null)
            {
                throw new ArgumentNullException(zzz.z0ZzZzdjf.z0iak);
            }

            // The DOM state is fixed first, and only then are character values replaced across the
            // document's Elements.
            htmlDocument.FixDomState();

            ReplaceCharValues(
                htmlDocument.Elements
                );
        }

        /// <summary>
        /// 从文本加载文档内容
        /// </summary>
        /// <param name="txt">文本值</param>
        /// <param name="format">数据格式</param>
        /// <returns>是否加载成功</returns>
        public bool LoadFromString(string txt, string format)
        {
            // An empty string is rejected the same way as null, with ArgumentNullException.
            if (txt == null || txt.Length == 0)
            {
                throw new ArgumentNullException(zzz.z0ZzZztkf.z0pak);
            }
            // An existing Document is reused; a new one is created only when none is set.
            if (Document == null)
            {
                Document = new XTextDocument();
            }
            StringReader reader = new StringReader(txt);
            Document.Load(reader, format);
            Document.z0adk(z0ksk().z0wak());
            // Always returns true; a failure in Load surfaces as an exception rather than as
            // false.
            return true;
        }

        private void RenderControlContent(object state, bool includeScript)
        {
            // The cast is outside the try block, so a state that is not an XmlWriter throws here
            // and is not caught by the handler below.
            var writer = (System.Xml.XmlWriter)state;
            try
            {
                WebWriterControlOptions options = z0ksk();
                XTextDocument.z0qdk(true);
                XTextDocument.z0stk();
                this.z0zfk(includeScript, false, false);
                writer.WriteString(GetHtmlBuilder().z0ldk());

                string tempTitle = zzz.z0ZzZzigf.z0jqk;
                // The wrapping element's name changes only when the mode is Inline.
                if (z0gdk() == zzz.z0ZzZzbbk.Inline)
                {
                    tempTitle = zzz.z0ZzZzcjf.z0lak;
                }
                writer.WriteStartElement(tempTitle);

                // 生成控件属性
                var renderAttributes = new zzz.z0ZzZzxbk();
                this.z0zfk(renderAttributes);

                // 组合边框样式定义
                if (!string.IsNullOrEmpty(BorderStyle))
                {
                    renderAttributes.z0zfk(zzz.z0ZzZzglf.z0odk,
                        BorderStyle);
                }
                // Attributes must be written after WriteStartElement and before any text, so the
                // collected attributes are flushed here, ahead of the strings below.
                writer.WriteAttributeString(zzz.z0ZzZzcxg.z0ask, options.z0sak());
                renderAttributes.z0zfk(writer);

                if (z0yak != null)
                {
                    writer.WriteString(zzz.z0ZzZzwlf.z0fdk + z0yak);
                    writer.WriteString(System.Environment.NewLine);
                }
                // The index is applied only when the value is zero or greater.
                bool hasOptionValue = options != null && !(options.z0osk() < 0);
                if (hasOptionValue)
                {
                    XTextDocument.SetRegisterCodeIndex(options.z0osk());
                }
                XTextDocument.z0htk();

                this.WriteHeaderElements(writer);

                // Container output goes out through WriteRaw without escaping, and the container
                // is called again after its output is written.
                if (z0adk() == false)
                {
                    zzz.z0ZzZzabk container = z0zfk(z0vsk);
                    if (container != null)
                    {
                        writer.WriteRaw(container.z0kdk(this.Documents));
                        container.z0adk();
                    }
                }
                // WriteFullEndElement writes an explicit closing tag even when the element is
                // empty.
                writer.WriteFullEndElement();
                string content = GetHtmlBuilder().z0zfk();
                content += zzz.z0ZzZzdlf.z0pak;
                writer.WriteString(content);
            }
            catch (Exception ex)
            {
                // If the failure happens after WriteStartElement, this error element is nested
                // inside the element that is still open.
                string text2 = ex.ToString();
                text2 = text2.Replace(zzz.z0ZzZzvgf.z0bdk, zzz.z0ZzZzrhf.z0iak);
                text2 = text2.Replace(zzz.z0ZzZzhlf.z0edk, string.Empty);
                writer.WriteStartElement(zzz.z0ZzZzqjf.z0lsk);
                writer.WriteAttributeString(zzz.z0ZzZzchf.z0vsk, zzz.z0ZzZztzg.z0qak);
                writer.WriteString(text2);
                writer.WriteString(System.Environment.NewLine);
                writer.WriteFullEndElement();
            }
        }
    }
}
