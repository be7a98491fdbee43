/*
 * Builds the HTML fragment and client-side settings for a web document editor control.
 * GetControlHtml runs an XmlWriter in fragment mode over a StringBuilder through
 * RenderControlContent, then applies fixed string substitutions to the text. WriteHeaderElements
 * writes a run of two-attribute elements, each emitted only when its option or mode test passes,
 * followed by an element that holds text and script. CreateClientOptions clones the control
 * options, overrides several of them from the engine's own getters and bundles them with server
 * host values into one object that the host also keeps. Options and GetOptions share the lazily
 * created _Options field; static helpers reshape server info JSON, gather element lists
 * recursively and serve binary file contents from the session.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Common;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Data;
using RenraNia.Writer.WebUtils;
using RenraNia.Writer.Serialize;
using System.Web;
using System.Runtime.InteropServices;
using RenraNia.Writer.ChromiumBasedEngine;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 网页控件引擎
    /// </summary>
    public sealed partial class WebWriterControlEngine : IDisposable
    {
        /// <summary>
        /// 获得所有内容的HTML代码
        /// </summary>
        /// <returns>HTML代码</returns>
        public string GetAllContentHtml()
        {
            // Passing true makes the output include the script-reference code, so this suits a
            // page that has not loaded the scripts yet.
            return this.GetControlHtml(true);
        }

        /// <summary>
        /// 获得控件的HTML代码
        /// </summary>
        /// <param name="includeScript">是否输出引用脚本文件的代码；客户端已加载脚本时为false</param>
        /// <returns>HTML代码</returns>
        internal string GetControlHtml(bool includeScript)
        {
            // The current host is looked up twice. Its flag is set only when a host exists, and
            // rendering goes ahead either way.
            if (WebServerHost.z0jdk() != null)
            {
                WebServerHost.z0jdk().z0tdk = true;
            }
            StringBuilder str = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = false;
            // Fragment conformance lets the writer emit several top-level elements and bare text
            // with no single root, which the header output needs. With indentation off, no
            // whitespace is added that could change the text the Replace calls below search for.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            XmlWriter writer = XmlWriter.Create(str, settings);
            this.RenderControlContent(writer, includeScript);
            // The writer is flushed and closed before the builder is read; without this, buffered
            // output could be missing from the string.
            writer.Flush();
            writer.Close();
            string html = str.ToString();
            // Only the first substitution is guarded by Contains. The other two always run, and
            // Replace leaves the text unchanged when nothing matches. The replacements run in
            // order, so text produced by an earlier one can be matched by a later one.
            if (html.Contains(zzz.z0ZzZzcff.z0gdk))
            {
                html = html.Replace(zzz.z0ZzZzcff.z0gdk, zzz.z0ZzZzxhf.z0cdk);
            }
            html = html.Replace(zzz.z0ZzZzqlf.z0oqk, zzz.z0ZzZzbxg.z0pdk);
            html = html.Replace(zzz.z0ZzZzqkf.z0psk, zzz.z0ZzZzzgf.z0mak);
            return html;
        }

        /// <summary>
        /// 获得文档参数值的XML字符串
        /// </summary>
        /// <param name="name">参数名</param>
        /// <returns>XML字符串</returns>
        [ComVisible(true)]
        public string GetDocumentParameterValueXml(string name)
        {
            if (Document != null)
            {
                // Delegates to the object returned by the document's z0ddk. The method returns
                // null, not an empty string, when no document is loaded.
                return Document.z0ddk().z0ldk_caldavel20250110151206(name);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 创建发送到客户端的选项信息
        /// </summary>
        /// <returns>选项信息</returns>
        internal zzz.z0ZzZzabk CreateClientOptions()
        {
            zzz.z0ZzZzabk info = new zzz.z0ZzZzabk();
            if (z0rdk() != null)
            {
                info.z0ysk = z0rdk().z0rsk;
                info.z0odk().ServerEventNameList = z0rdk().z0ddk();
            }
            info.z0wsk = true;
            // A clone is changed here so the overrides below do not alter the engine's own
            // options. The flag passed to z0zfk is true when either the option getter or the
            // static document check returns true.
            WebWriterControlOptions options = GetOptions().Clone();
            options.z0zfk(GetOptions().z0psk() || XTextDocument.z0xrk());
            options.AutoGenerateCABFile = this.z0hdk();
            options.ServicePageURL = z0odk();
            options.KBLibraryUrl = z0qdk();
            options.WriterControlWebServiceUrl = this.z0ldk();
            options.z0fdk(z0wdk());
            info.z0ldk(options);
            // When _ServerHost is null, the charset and session timeout keep whatever defaults info
            // already has.
            if (_ServerHost != null)
            {
                info.z0odk().z0zfk(_ServerHost.ResponseCharset());
            }
            info.z0odk().CommentVisible = z0mdk();
            if (_ServerHost != null)
            {
                info.z0odk().SessionTimeout = _ServerHost.SessionTimeout();
            }
            info.CurrentDocumentIndex = CurrentDocumentIndex;
            if (_ServerHost != null)
            {
                // The host holds this same info object, so the document options, z0vsk and z0ssk
                // assigned afterwards are also seen through the host.
                _ServerHost.z0edk = info;
            }
            info.z0ldk(this.DocumentOptions);
            info.z0ldk(this.DocumentOptions);
            info.z0ldk(z0vsk);
            // z0ssk is built from this engine's z0zfk member on each call, so each returned info
            // object gets its own instance.
            info.z0ssk = new zzz.z0ZzZzznk(this.z0zfk);
            return info;
        }

        /// <summary>
        /// 获得WEB服务器信息的JSON字符串
        /// </summary>
        /// <param name="testMode">是否为测试模式</param>
        /// <param name="isJsonStyle">是否为JSON格式</param>
        /// <returns>信息字符串</returns>
        public static string GetWebServerInfoJSON(bool testMode = false, bool isJsonStyle = true)
        {
            // These two static calls always run first, whatever the mode.
            zzz.z0ZzZzemg.z0tdk();
            zzz.z0ZzZztek.z0zfk();
            if (testMode)
            {
                // In test mode, and only when a host exists, the host flag is set and z0sdk runs
                // before the JSON text is produced.
                if (WebServerHost.z0jdk() != null)
                {
                    WebServerHost.z0jdk().z0tdk = true;
                    zzz.z0ZzZzzaj.z0sdk();
                }
            }
            string json = zzz.z0ZzZzzaj.z0ldk(isJsonStyle);
            try
            {
                // The JSON is parsed back so that the value under key z0csk can be filtered. A
                // value with no commas is kept as it is. Otherwise only items exactly 13
                // characters long that start with 'N' survive, each followed by the z0vdk
                // separator. For example, "N123456789012,AB,N000000000001" keeps the first and
                // last items. If none match, the result is an empty string.
                zzz.z0ZzZzuwk info = (zzz.z0ZzZzuwk)zzz.z0ZzZzodk.z0jdk(json);
                if (info != null && info[zzz.z0ZzZzdlf.z0csk] != null)
                {
                    string result = string.Empty;
                    string text = info[zzz.z0ZzZzdlf.z0csk].ToString();
                    string[] items = text.Split(',');
                    if (items.Length == 1)
                    {
                        result = text;
                    }
                    else
                    {
                        foreach (string item in items)
                        {
                            if (item.Length == 13 && item[0] == 'N')
                            {
                                result = result + item + zzz.z0ZzZzcjf.z0vdk;
                            }
                        }
                    }
                    // The trailing separator is removed by dropping exactly one character from the
                    // end.
                    if (result.EndsWith(zzz.z0ZzZzcjf.z0vdk))
                    {
                        result = result.Substring(0, result.Length - 1);
                    }
                    info[zzz.z0ZzZzdlf.z0csk] = zzz.z0ZzZznwk.z0udk(result);
                    // The filtered value is written back and the JSON is re-serialised. Any
                    // exception during parsing, the cast or filtering is swallowed, and the JSON
                    // built earlier is returned unchanged.
                    json = info.ToString();
                }
            }
            catch
            {
            }
            return json;
        }

        /// <summary>
        /// 递归收集容器元素、对象元素和段落标记元素
        /// </summary>
        /// <param name="container">根容器元素</param>
        /// <param name="containers">容器元素列表</param>
        /// <param name="objects">对象元素列表</param>
        /// <param name="paragraphFlags">段落标记元素列表</param>
        private static void CollectElements(
            XTextContainerElement container,
            XTextElementList containers,
            XTextElementList objects,
            XTextElementList paragraphFlags)
        {
            // The loop runs over an array copy of the child list. Each element goes only to the
            // first list whose type test it passes, so only elements that pass neither of the
            // first two tests can be added as containers and searched. The lists fill depth-first,
            // with each container added before its descendants.
            foreach (XTextElement element in container.Elements.ToArray())
            {
                if (element is XTextObjectElement)
                {
                    objects.AddRaw(element);
                }
                else if (element is XTextParagraphFlagElement)
                {
                    paragraphFlags.AddRaw(element);
                }
                else if (element is XTextContainerElement)
                {
                    containers.AddRaw(element);
                    XTextContainerElement child = (XTextContainerElement)element;
                    if (child.HasElements())
                    {
                        CollectElements(child, containers, objects, paragraphFlags);
                    }
                }
            }
        }

        /// <summary>
        /// 从会话中读取文件内容
        /// </summary>
        /// <param name="sender">事件发起者</param>
        /// <param name="args">事件参数</param>
        private static void OnReadFileContent(object sender, WriterReadFileContentEventArgs args)
        {
            if (args.z0zfk() == null)
            {
                return;
            }
            // The index must be greater than zero, so a string that starts with the command
            // marker, or lacks it, is ignored.
            int index = args.z0zfk().IndexOf(zzz.SessionBinaryCommand.CommandName + zzz.z0ZzZzwxg.z0ysk);
            if (!(index > 0))
            {
                return;
            }
            // The key starts one character past the command name, which skips the single character
            // that follows it in the search text. It is then trimmed and cut at the first z0cdk
            // found after position zero.
            string key = args.z0zfk().Substring(index + zzz.SessionBinaryCommand.CommandName.Length + 1).Trim();
            int index2 = key.IndexOf(zzz.z0ZzZzxhf.z0cdk);
            if (index2 > 0)
            {
                key = key.Substring(0, index2);
            }
            if (WebServerHost.z0jdk() != null)
            {
                // The "as" cast yields null when the session entry is missing or is not a byte
                // array, so ResultBinary stays null in those cases.
                args.ResultBinary = WebServerHost.z0jdk().GetSessionValue(key) as byte[];
            }
            // With flag value 2 set in the load options the engine stored on the document
            // (z0edk), the bytes are removed from the session once read, so a second read of the
            // same key finds nothing.
            if (args.ResultBinary != null && (((XTextContainerElement)((WriterEventArgs)args).NullableDocumentValue()).z0edk() & 2) == 2)
            {
                if (WebServerHost.z0jdk() != null)
                {
                    WebServerHost.z0jdk().SetSessionValue(key, null);
                }
            }
        }

        /// <summary>
        /// 控件中关于WEB交互的各种选项信息
        /// </summary>
        public WebWriterControlOptions Options
        {
            get
            {
                // This shares _Options with GetOptions. Assigning null makes the next read create
                // a fresh default instance.
                if (_Options == null)
                    _Options = new WebWriterControlOptions();
                return _Options;
            }
            set
            {
                _Options = value;
            }
        }

        /// <summary>
        /// 获得加载文档的选项
        /// </summary>
        /// <returns>选项值</returns>
        private WebWriterControlLoadDocumentOptions GetLoadDocumentOptions()
        {
            // Each enabled setting is ORed in, so the result is None when neither applies and both
            // flags when both do.
            WebWriterControlLoadDocumentOptions result = WebWriterControlLoadDocumentOptions.None;
            if (IsDoubleCompressWhitespace())
            {
                result |= WebWriterControlLoadDocumentOptions.DoubleCompressWhitespace;
            }
            if (GetOptions().CompressSessionData)
            {
                result |= WebWriterControlLoadDocumentOptions.CompressSessionData;
            }
            return result;
        }

        /// <summary>
        /// 获得控件选项，若不存在则创建
        /// </summary>
        /// <returns>控件选项</returns>
        private WebWriterControlOptions GetOptions()
        {
            if (_Options == null)
                _Options = new WebWriterControlOptions();
            return _Options;
        }

        /// <summary>
        /// 设置注册码
        /// </summary>
        /// <param name="regCode">注册码</param>
        public static void StaticSetRegisterCode(string regCode)
        {
            // This is static and passes the code straight to XTextDocument, so it does not depend
            // on any engine instance.
            XTextDocument.z0adk(regCode);
        }

        /// <summary>
        /// 输出页面头部的各种元素
        /// </summary>
        /// <param name="writer">XML书写器</param>
        private void WriteHeaderElements(XmlWriter writer)
        {
            // In mode 5 the element is written only when the option's service URL is non-empty.
            // Its value, however, comes from this.z0ldk(), the same getter CreateClientOptions
            // uses.
            if (Options.z0isk() == 5)
            {
                if (!string.IsNullOrEmpty(Options.WriterControlWebServiceUrl))
                {
                    writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                    writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzaff.z0tdk);
                    writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, this.z0ldk());
                    writer.WriteFullEndElement();
                    writer.WriteString(Environment.NewLine);
                }
            }
            if (!string.IsNullOrEmpty(XTextDocument.z0cwk()))
            {
                // The attribute name for this element is not a constant field. It is produced at
                // run time from a four-int buffer filled by z0zfk and wrapped in z0ZzZzznh.
                int[] nameData = new int[4];
                zzz.z0ZzZzpvg.z0zfk((Array)nameData, zzz.z0ZzZznvg.z0zfk(zzz.z0ZzZzmvg.z0chj), zzz.z0ZzZzmvg.z0vwj);
                zzz.z0ZzZzznh attributeName = new zzz.z0ZzZzznh(nameData, false);
                writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, attributeName.z0hdk());
                writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, XTextDocument.z0cwk());
                writer.WriteFullEndElement();
                writer.WriteString(Environment.NewLine);
            }
            bool isMode5 = Options.z0isk() == 5;
            if (isMode5)
            {
                if (Options.z0psk() || XTextDocument.z0xrk())
                {
                    writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                    writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzoxg.z0rdk);
                    writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, zzz.z0ZzZzlgf.z0xdk);
                    writer.WriteFullEndElement();
                    writer.WriteString(Environment.NewLine);
                }
            }
            if (!string.IsNullOrEmpty(Options.z0odk()))
            {
                writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzggf.z0psk);
                writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, Options.z0odk());
                writer.WriteFullEndElement();
                writer.WriteString(Environment.NewLine);
            }
            string libraryUrl = z0qdk();
            if (!string.IsNullOrEmpty(libraryUrl))
            {
                writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzsgf.z0osk);
                writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, libraryUrl);
                writer.WriteFullEndElement();
                writer.WriteString(Environment.NewLine);
            }
            // This is written only when the view-mode value differs from 1. The value is written
            // as its FormViewMode name, or as the number if the enum has no member for it.
            if (Options.z0ndk() != 1)
            {
                writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzhjf.z0wdk_caldavel20250110151206);
                FormViewMode viewMode = (FormViewMode)Options.z0ndk();
                writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, viewMode.ToString());
                writer.WriteFullEndElement();
                writer.WriteString(Environment.NewLine);
            }
            if (Document != null)
            {
                // The document is serialised only in modes 5 and 6. The options are attached to
                // the document before saving so that the Base64 content is produced with them set.
                bool saveContent = Options.z0isk() == 6 || Options.z0isk() == 5;
                if (saveContent)
                {
                    Document.ControlOptionsForDebug = Options;
                    string content = zzz.z0ZzZztmk.SaveToAxContentBase64String(Document);
                    writer.WriteStartElement(zzz.z0ZzZznlf.z0sdk);
                    writer.WriteAttributeString(zzz.z0ZzZzklf.z0jak, zzz.z0ZzZzijf.z0kak);
                    writer.WriteAttributeString(zzz.z0ZzZzoxg.z0dsk, HttpUtility.HtmlAttributeEncode(content));
                    writer.WriteFullEndElement();
                    writer.WriteString(Environment.NewLine);
                }
            }
            // This element stays open until the end of the method, so everything written below is
            // its content.
            writer.WriteStartElement(zzz.z0ZzZzigf.z0jqk);
            writer.WriteAttributeString(zzz.z0ZzZzchf.z0vsk, zzz.z0ZzZzglf.z0ydk);
            // Both inner elements are written only when z0hdk is true and z0fak has text. The
            // first holds z0fak and the second is empty.
            if (this.z0hdk())
            {
                if (!string.IsNullOrEmpty(z0fak))
                {
                    writer.WriteStartElement(zzz.z0ZzZzoxg.z0qak_caldavel20250110151206);
                    writer.WriteString(z0fak);
                    writer.WriteString(Environment.NewLine);
                    writer.WriteFullEndElement();
                    writer.WriteStartElement(zzz.z0ZzZzoxg.z0dak);
                    writer.WriteFullEndElement();
                    writer.WriteString(Environment.NewLine);
                }
            }
            writer.WriteString(zzz.z0ZzZzemk.z0qwk());
            writer.WriteStartElement(zzz.z0ZzZzclf.z0hsk);
            writer.WriteFullEndElement();
            writer.WriteString(zzz.z0ZzZzbxg.z0bsk);
            writer.WriteString(Environment.NewLine);
            // The browser debug text is appended only when z0cdk returns an object. Its fixed
            // prefix goes after an empty element.
            if (z0cdk() != null)
            {
                writer.WriteStartElement(zzz.z0ZzZzclf.z0hsk);
                writer.WriteFullEndElement();
                writer.WriteString(zzz.z0ZzZzjff.z0xsk + z0cdk().GetBrowserDebugInfo(false));
                writer.WriteString(Environment.NewLine);
            }
            // The script text is a template. The z0psk placeholder is replaced with the value of
            // z0sdk before the text is written and the open element is closed.
            string script = zzz.z0ZzZzemk.z0zdk();
            script = script.Replace(zzz.z0ZzZzhgf.z0psk, z0sdk());
            writer.WriteString(script);
            writer.WriteString(Environment.NewLine);
            writer.WriteFullEndElement();
        }
    }
}
