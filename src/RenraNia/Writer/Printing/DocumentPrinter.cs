using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RenraNia.Printing;
using RenraNia.Writer.Dom;

namespace RenraNia.Writer.Printing
{
    /// <summary>
    /// 文档打印器：按打印选项把一个文档的页面打印出来，可先显示打印对话框。
    /// </summary>
    [ComVisible(false)]
    public class DocumentPrinter
    {
        private readonly XTextDocument document;

        private readonly DCPrintDocumentOptions options = new DCPrintDocumentOptions();

        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="document">要打印的文档</param>
        public DocumentPrinter(XTextDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            this.document = document;
        }

        /// <summary>
        /// 要打印的文档
        /// </summary>
        public XTextDocument Document
        {
            get { return this.document; }
        }

        /// <summary>
        /// 打印选项
        /// </summary>
        public DCPrintDocumentOptions Options
        {
            get { return this.options; }
        }

        internal DCPrintDocumentOptions z0ldk_caldavel20250110151206()
        {
            return this.options;
        }

        internal DCPrintDocumentOptions z0ldk_jiejie20250110151206()
        {
            return this.options;
        }

        /// <summary>
        /// 当前页面：打印范围为当前页时打印的页面
        /// </summary>
        public PrintPage CurrentPage { get; set; }

        /// <summary>
        /// The print document for this document's pages and these options. The pages are laid
        /// out again first unless the options say not to.
        /// </summary>
        public XPrintDocument CreatePrintDocument()
        {
            if (this.options.DisableRefreshDocumentLayout == false)
            {
                this.document.CheckPageRefreshed();
            }
            XPrintDocument printDocument = new XPrintDocument(this.document.GlobalPages ?? this.document.Pages);
            printDocument.Options = this.options;
            printDocument.CurrentPage = this.CurrentPage;
            return printDocument;
        }

        /// <summary>
        /// 打印文档
        /// </summary>
        /// <param name="showDialog">先显示打印对话框；用户取消时不打印</param>
        /// <returns>打印结果</returns>
        public PrintResult PrintDocument(bool showDialog)
        {
            using (XPrintDocument printDocument = this.CreatePrintDocument())
            {
                if (showDialog)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = printDocument;
                        dialog.AllowSomePages = true;
                        dialog.AllowCurrentPage = this.CurrentPage != null;
                        dialog.UseEXDialog = true;
                        printDocument.PrinterSettings.FromPage = 1;
                        printDocument.PrinterSettings.ToPage = Math.Max(1, printDocument.Pages.Count);
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            PrintResult cancelled = new PrintResult();
                            cancelled.UserCancel = true;
                            return cancelled;
                        }
                    }
                }
                printDocument.Print();
                return printDocument.CurrentPrintResult;
            }
        }
    }
}
