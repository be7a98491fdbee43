using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using RenraNia.Printing;
using zzz;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档对象列表：documents shown, printed or exported one after another.
    /// </summary>
    [ComVisible(false)]
    public class XTextDocumentList : List<XTextDocument>
    {
        public XTextDocumentList()
        {
        }

        /// <summary>
        /// A list holding one document; a null document gives an empty list.
        /// </summary>
        public XTextDocumentList(XTextDocument document)
        {
            if (document != null)
            {
                this.Add(document);
            }
        }

        /// <summary>
        /// 第一个文档，列表为空时返回空引用。
        /// </summary>
        public XTextDocument FirstDocument
        {
            get { return this.Count > 0 ? this[0] : null; }
        }

        private int _CurrentDocumentIndex = 0;

        /// <summary>
        /// Index of the document being worked on.
        /// </summary>
        public int CurrentDocumentIndex
        {
            get { return this._CurrentDocumentIndex; }
            set { this._CurrentDocumentIndex = value; }
        }

        /// <summary>
        /// The pages of all documents in list order, each document paged first when its
        /// content changed.
        /// </summary>
        public PrintPageCollection AllPages
        {
            get
            {
                PrintPageCollection pages = new PrintPageCollection();
                foreach (XTextDocument document in this)
                {
                    document.CheckPageRefreshed();
                    pages.AddRange(document.Pages);
                }
                return pages;
            }
        }

        /// <summary>
        /// 将所有文档输出为一个PDF文件，through the PDF exporter.
        /// </summary>
        public void SavePDF(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }
            z0ZzZzbfj exporter = new z0ZzZzbfj();
            exporter.z0rp(this);
            exporter.z0ldk(stream);
        }
    }
}
