using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Printing
{
    /// <summary>
    /// 打印文档: a print document that counts the pages it prints, so the page event arguments
    /// (WriterPrintPageEventEventArgs) know which page is being printed.
    /// </summary>
    [ComVisible(false)]
    public class WriterPrintDocument : PrintDocument
    {
        private int _CurrentPageIndex = 0;

        /// <summary>
        /// 当前打印的页码，从0开始
        /// </summary>
        public int CurrentPageIndex
        {
            get { return this._CurrentPageIndex; }
            set { this._CurrentPageIndex = value; }
        }

        /// <summary>
        /// A print job starts at the first page.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            this._CurrentPageIndex = 0;
            base.OnBeginPrint(e);
        }

        /// <summary>
        /// After a page is printed, the next one becomes the current page.
        /// </summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            this._CurrentPageIndex++;
        }
    }
}
