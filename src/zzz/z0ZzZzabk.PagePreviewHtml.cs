/*
 * Builds HTML for a paged preview of writer documents, and a style-plus-content string for one
 * document for Ajax responses, by writing into an output object held in z0msk. z0ldk and z0adk
 * each create a new z0msk from a document before writing into it. z0gdk and z0rdk write into
 * whichever z0msk was created last, so one of those two must have run first. Page selection comes
 * from z0mdk, set through z0zfk, and the option objects sit in z0nsk and z0ask behind getter and
 * setter pairs. z0idk builds a parameter text once per process and caches it in z0ksk, and
 * z0kdk(string) appends it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RenraNia.Writer.Dom;

namespace zzz
{
    internal partial class z0ZzZzabk : IDisposable
    {
        /// <summary>
        /// Returns the same z0nsk field that z0pdk returns and z0kdk(DocumentOptions) sets.
        /// </summary>
        internal RenraNia.Writer.DocumentOptions z0udk()
        {
            return z0nsk;
        }

        /// <summary>
        /// 获得单独一个文档内容（样式和文本）用于Ajax回传
        /// </summary>
        public string z0adk(RenraNia.Writer.Dom.XTextDocument p0)
        {
            p0.z0ddk(false);
            p0.CheckPageRefreshed();
            // z0msk is replaced by a new output object built from p0, so later calls to z0gdk or
            // z0rdk work on this one.
            z0msk = this.z0kdk(p0);
            // The document, and then the value from p0.z0vqk(), both go into the same output
            // object before any text is read from it.
            z0msk.z0kdk(p0);
            z0msk.z0kdk(p0.z0vqk());
            // The result joins, in this order, a leading constant, the style text from z0lsk (the
            // same text z0gdk returns), a separator constant and the text from z0bb.
            string result = z0ZzZzzhf.z0wak + z0msk.z0lsk() + z0ZzZzdkf.z0tdk + z0msk.z0bb();
            // z0vb runs only after both texts have been read into result.
            z0msk.z0vb();
            return result;
        }

        /// <summary>
        /// 获得常规参数
        /// </summary>
        private static string z0idk()
        {
            // z0ksk is a static cache: once it holds text, later calls return it without reading
            // z0ZzZzemk again, so values that change afterwards never reach the output.
            string text = z0ksk;
            if (text == null)
            {
                // The sorted dictionary orders entries by key with the default string comparer, so
                // the output order does not follow the order of the assignments below, and a key
                // assigned twice keeps only its last value.
                SortedDictionary<string, string> values = new SortedDictionary<string, string>();
                values[z0ZzZzrhf.z0jqk] = z0ZzZzemk.z0mdk();
                values[z0ZzZzhff.z0ydk] = z0ZzZzemk.z0uak();
                values[z0ZzZzjzg.z0wsk] = z0ZzZzemk.z0edk();
                values[z0ZzZzyxg.z0vdk] = z0ZzZzemk.z0vdk();
                values[z0ZzZzfkf.z0zdk] = z0ZzZzemk.z0gdk();
                values[z0ZzZzqlf.z0pak] = z0ZzZzemk.z0xqk();
                values[z0ZzZzqgf.z0kdk] = z0ZzZzemk.z0osk();
                values[z0ZzZzihf.z0osk_caldavel20250110151206] = z0ZzZzemk.z0jdk();
                values[z0ZzZzhgf.z0dak] = z0ZzZzemk.z0tsk();
                values[z0ZzZzljf.z0vak] = z0ZzZzemk.z0zqk();
                values[z0ZzZzrzg.z0kdk] = z0ZzZzemk.z0sak();
                values[z0ZzZzozg.z0fak] = z0ZzZzemk.z0zfk();
                values[z0ZzZzqff.z0pdk] = z0ZzZzemk.z0vsk();
                values[z0ZzZzakf.z0oak] = z0ZzZzemk.z0pqk();
                values[z0ZzZzvlf.z0ssk] = z0ZzZzemk.z0idk();
                values[z0ZzZzxff.z0isk] = z0ZzZzemk.z0lqk();
                values[z0ZzZztjf.z0wdk] = z0ZzZzemk.z0ksk();
                values[z0ZzZzvxg.z0fak] = z0ZzZzemk.z0vqk();
                values[z0ZzZzyhf.z0aak] = z0ZzZzemk.z0ssk();
                values[z0ZzZzzhf.z0qak] = z0ZzZzemk.z0dwk();
                values[z0ZzZztjf.z0udk] = z0ZzZzemk.z0ysk();
                values[z0ZzZzvff.z0gsk] = z0ZzZzemk.z0yak();
                values[z0ZzZzegf.z0ask] = z0ZzZzemk.z0fsk();
                values[z0ZzZzpkf.z0ldk] = z0ZzZzemk.z0fdk();
                values[z0ZzZzxkf.z0csk] = z0ZzZzemk.z0zak();
                values[z0ZzZzulf.z0yak] = z0ZzZzemk.z0cqk();
                values[z0ZzZzohf.z0kak] = z0ZzZzemk.z0wak();
                values[z0ZzZzqgf.z0bdk] = z0ZzZzemk.z0lak();
                values[z0ZzZzikf.z0vsk] = z0ZzZzemk.z0aqk();
                values[z0ZzZzglf.z0kak] = z0ZzZzemk.z0jak();
                values[z0ZzZzfhf.z0msk] = z0ZzZzemk.z0nak();
                values[z0ZzZzglf.z0vdk] = z0ZzZzemk.z0zsk();
                values[z0ZzZzsjf.z0usk] = z0ZzZzemk.z0ldk();
                values[z0ZzZzakf.z0msk] = z0ZzZzemk.z0qak();
                values[z0ZzZzxjf.z0uak] = z0ZzZzemk.z0rqk();
                values[z0ZzZzxjf.z0zak] = z0ZzZzemk.z0nsk();
                values[z0ZzZzbjf.z0tsk] = z0ZzZzemk.z0rak();
                values[z0ZzZzbhf.z0fdk] = z0ZzZzemk.z0tdk();
                values[z0ZzZzghf.z0qdk] = z0ZzZzemk.z0usk();
                values[z0ZzZzazg.z0gdk] = z0ZzZzemk.z0hak();
                values[z0ZzZzfff.z0ssk] = z0ZzZzemk.z0cdk();
                values[z0ZzZznxg.z0odk] = z0ZzZzemk.z0kdk();
                values[z0ZzZzkkf.z0cdk] = z0ZzZzemk.z0wsk();
                values[z0ZzZzmkf.z0osk] = z0ZzZzemk.z0bqk();
                values[z0ZzZzikf.z0osk] = z0ZzZzemk.z0oqk();
                StringBuilder builder = new StringBuilder();
                foreach (KeyValuePair<string, string> item in values)
                {
                    // An entry whose value is null or empty is skipped completely, key included.
                    if (item.Value != null && item.Value.Length > 0)
                    {
                        // A separator line goes only between written entries: with values A and B
                        // the text is entry A, the separator line, then entry B, with nothing
                        // before A.
                        if (builder.Length > 0)
                        {
                            builder.AppendLine(z0ZzZzcjf.z0vdk);
                        }
                        // Each entry is a prefix constant, the key, a separator constant and the
                        // value passed through DesignUtils.z0kdk; only the value goes through that
                        // call, not the key.
                        builder.Append(z0ZzZzuzg.z0psk + item.Key + z0ZzZzhff.z0iak + RenraNia.Design.DesignUtils.z0kdk(item.Value));
                    }
                }
                // The closing line is appended even when no entry was written, and the result then
                // holds only the leading constant and this line.
                builder.AppendLine(z0ZzZzazg.z0idk);
                text = z0ZzZzigf.z0sqk + builder.ToString();
                z0ksk = text;
            }
            return text;
        }

        internal static string z0kdk(string p0)
        {
            // Appends the cached parameter text to p0; a null p0 concatenates as an empty string.
            return p0 + z0idk();
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.Controls.WebWriterControlOptions z0odk()
        {
            // The options are created on first read and stored in z0ask, so later reads share one
            // instance; setting null through z0kdk makes the next read create a new one.
            RenraNia.Writer.Controls.WebWriterControlOptions options = z0ask;
            if (options == null)
            {
                options = new RenraNia.Writer.Controls.WebWriterControlOptions();
                z0ask = options;
            }
            return options;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Writer.DocumentOptions z0pdk()
        {
            return z0nsk;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void z0kdk(RenraNia.Writer.DocumentOptions p0)
        {
            z0nsk = p0;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void z0kdk(RenraNia.Writer.Controls.WebWriterControlOptions p0)
        {
            z0ask = p0;
        }

        /// <summary>
        /// 设置要输出的页码列表（z0jdk() 读取它）；为空时输出所有的页
        /// </summary>
        public void z0zfk(global::System.Collections.Generic.List<int> p0)
        {
            // The list is stored by reference, so changes made to it later affect the next z0ldk
            // run, which compares zero-based page indexes against it; a null or empty list outputs
            // every page.
            z0mdk = p0;
        }

        /// <summary>
        /// 编号（z0ldk(int) 设置它），写在根元素的属性中
        /// </summary>
        internal int z0wdk()
        {
            return z0ndk;
        }

        /// <summary>
        /// ActiveX 控件模式下根元素带的文档内容：AxContent 格式的字符串
        /// </summary>
        private string z0jdk(RenraNia.Writer.Dom.XTextDocument p0)
        {
            return z0ZzZztmk.SaveToAxContentBase64String(p0);
        }

        /// <summary>
        /// 文档的样式文本，写在头部的样式元素中：输出对象按文档的样式生成的样式文本
        /// </summary>
        internal string z0gdk(RenraNia.Writer.Dom.XTextDocument p0)
        {
            // Loads p0 into the current z0msk, the one most recently created by z0adk or z0ldk,
            // before reading its style text.
            z0msk.z0kdk(p0);
            return z0msk.z0lsk();
        }

        /// <summary>
        /// 运行在移动设备上时，页面、内容区域和批注区域的样式中写入与根元素在移动设备上相同的两条规则
        /// </summary>
        private void z0rdk()
        {
            // Nothing is written when z0hdk().z0bsk() is false; otherwise both selectors get the
            // same second argument.
            if (z0hdk().z0bsk())
            {
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzaff.z0cak, z0ZzZzpkf.z0csk);
                z0msk.z0gdk_jiejie20250110151206(z0ZzZzxff.z0msk, z0ZzZzpkf.z0csk);
            }
        }

        /// <summary>
        /// 生成文档列表的分页预览HTML：第一个文档是主文档，它的设置决定输出对象和根元素；
        /// 根元素中是头部的样式块，然后每个文档的每一页（z0mdk 有页码时只输出这些页）依次是
        /// 页的标题区域、页眉（首页有首页页眉时用它）、这一页的正文和页脚。
        /// </summary>
        /// <param name="p0">文档列表</param>
        /// <param name="p1">页的标题区域中是否输出会话信息</param>
        /// <returns>HTML文本，列表为空时为空字符串</returns>
        public string z0ldk(RenraNia.Writer.Dom.XTextDocumentList p0, bool p1)
        {
            if (p0 == null || p0.Count == 0)
            {
                return string.Empty;
            }
            // Only the first document creates the output object and goes through
            // z0ldk(XTextDocument) and z0fdk; the later documents only contribute their pages.
            XTextDocument mainDocument = p0[0];
            z0msk = this.z0kdk(mainDocument);
            this.z0ldk(mainDocument);
            this.z0fdk(mainDocument);
            for (int documentIndex = 0; documentIndex < p0.Count; documentIndex++)
            {
                XTextDocument document = p0[documentIndex];
                document.CheckPageRefreshed();
                RenraNia.Printing.PrintPageCollection pages = document.Pages;
                for (int pageIndex = 0; pageIndex < pages.Count; pageIndex++)
                {
                    // The filter uses each document's own page index, so one list selects from
                    // every document: with z0mdk = {0, 2} and two four-page documents, the first
                    // and third page of each are output, four pages in all.
                    if (z0mdk != null && z0mdk.Count > 0 && !z0mdk.Contains(pageIndex))
                    {
                        continue;
                    }
                    RenraNia.Printing.PrintPage page = pages[pageIndex];
                    this.z0ldk(document, page, p1);
                    // firstPage depends on the index and not on which pages are output, so if
                    // index 0 is filtered out, no page uses the first-page header or footer.
                    bool firstPage = pageIndex == 0;
                    XTextDocumentContentElement header = document.Header;
                    // The first-page header replaces the regular one only when it exists and has a
                    // content element; otherwise page 0 uses Header like every other page.
                    if (firstPage && document.HeaderForFirstPage != null && document.HeaderForFirstPage.HasContentElement)
                    {
                        header = document.HeaderForFirstPage;
                    }
                    XTextDocumentContentElement footer = document.Footer;
                    if (firstPage && document.FooterForFirstPage != null && document.FooterForFirstPage.HasContentElement)
                    {
                        footer = document.FooterForFirstPage;
                    }
                    // A null header or footer is skipped while the body is still written; the
                    // true/false fourth argument is the only difference between the header call
                    // and the footer call.
                    if (header != null)
                    {
                        this.z0ldk(document, header, true, true, pageIndex, page);
                    }
                    // The body call also receives the main document and this document's position
                    // in the list, along with the page.
                    this.z0ldk(mainDocument, document, documentIndex, page);
                    if (footer != null)
                    {
                        this.z0ldk(document, footer, true, false, pageIndex, page);
                    }
                }
            }
            // z0mdk runs on the output object once, after all pages are written and before z0bb
            // reads the final text.
            z0msk.z0mdk();
            return z0msk.z0bb();
        }

        internal enum z0myk
        {
            z0zfk,
            z0ldk,
            z0kdk
        }
    }
}
