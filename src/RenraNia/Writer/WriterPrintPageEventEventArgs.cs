/*
 * Wraps one System.Drawing.Printing.PrintPageEventArgs so that handlers printing a page also get
 * the editor document, control and print document it came from. The margin and page rectangles and
 * the page index are copied once in the constructor. Graphics, PageSettings, HasMorePages and
 * Cancel are instead read from, or written into, the wrapped arguments on every access. Setting
 * HasMorePages or Cancel here therefore acts on the same object the printing loop inspects.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Drawing.Printing;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Printing;
using RenraNia.Writer.Data;
using System.Runtime.InteropServices;
using RenraNia.Common;
namespace RenraNia.Writer
{
    /// <summary>
    /// 打印页事件参数
    /// </summary>
    [Guid("9CA7B12E-75CD-420E-B340-4DDC61DBAB14")]
    [ComClass("9CA7B12E-75CD-420E-B340-4DDC61DBAB14", "9E285C5F-A5A2-4351-8E00-691CAB35CB1E")]
    [ClassInterface(ClassInterfaceType.None )]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IWriterPrintPageEventEventArgs))]
    [DCPublishAPI]
    public class WriterPrintPageEventEventArgs : RenraNia.ComInterfaces.IWriterPrintPageEventEventArgs
    {
        private RenraNia.Writer.Printing.WriterPrintDocument m_writerPrintDocument = null;
        private System.Drawing.Rectangle m_bodyBounds;
        /// <summary>
        /// Stays -1 when no print document was given, so handlers can tell that the page number is
        /// unknown.
        /// </summary>
        private int m_pageIndex = -1;
        private RenraNia.Writer.Dom.XTextDocument m_Document = null;
        private System.Drawing.Rectangle m_pageBounds;
        private RenraNia.Writer.Controls.WriterControl m_WriterControl = null;
        private PrintPageEventArgs m_PrintPageEventArgs = null;
        private System.Drawing.Rectangle m_marginBounds;
        /// <summary>
        /// 建立实例
        /// </summary>
        /// <param name="document">关联的文档</param>
        /// <param name="printDocument">打印文档</param>
        /// <param name="ctl">控件</param>
        /// <param name="e">打印事件参数</param>
        public WriterPrintPageEventEventArgs( 
            RenraNia.Writer.Dom.XTextDocument document , 
            RenraNia.Writer.Printing.WriterPrintDocument printDocument , 
            RenraNia.Writer.Controls.WriterControl ctl , 
            System.Drawing.Printing.PrintPageEventArgs e )
        {
            this.m_Document = document;
            this.m_writerPrintDocument = printDocument;
            this.m_WriterControl = ctl;
            // The wrapped arguments are kept rather than copied, so the live properties below
            // reach the printing framework's own object. The two reads that follow dereference e,
            // so it must not be null.
            this.m_PrintPageEventArgs = e;
            this.m_marginBounds = e.MarginBounds;
            this.m_pageBounds = e.PageBounds;
            if ( this.m_writerPrintDocument != null )
            {
                // The index is taken at construction time; if the print document later moves to
                // another page, this value does not follow it.
                this.m_pageIndex = this.m_writerPrintDocument.CurrentPageIndex;
            }
        }
        /// <summary>
        /// 边距矩形
        /// </summary>
        public System.Drawing.Rectangle MarginBounds
        {
            get
            {
                return this.m_marginBounds;
            }
        }

        /// <summary>
        /// 是否打印后面的页
        /// </summary>
        public bool HasMorePages
        {
            get
            {
                // Passes straight through to the wrapped arguments, so the answer reflects
                // whatever any handler set last.
                return m_PrintPageEventArgs.HasMorePages;
            }
            set
            {
                // Writing true here asks the printing framework for another page after this one,
                // because the value lands in the wrapped arguments.
                m_PrintPageEventArgs.HasMorePages = value;
            }
        }
        /// <summary>
        /// 页设置
        /// </summary>
        public System.Drawing.Printing.PageSettings PageSettings
        {
            get
            {
                return this.m_PrintPageEventArgs.PageSettings;
            }
        }
        /// <summary>
        /// 输出
        /// </summary>
        public System.Drawing.Graphics Graphics
        {
            get
            {
                return this.m_PrintPageEventArgs.Graphics;
            }
        }
        /// <summary>
        /// 文档控件
        /// </summary>
        public RenraNia.Writer.Controls.WriterControl WriterControl
        {
            get 
            {
                return this.m_WriterControl;
            }
        }

        /// <summary>
        /// 页面尺寸
        /// </summary>
        public System.Drawing.Rectangle PageBounds
        {
            get
            {
                return this.m_pageBounds;
            }
        }
        /// <summary>
        /// 页默认设置
        /// </summary>
        public System.Drawing.Printing.PageSettings DefaultPageSettings
        {
            get
            {
                // Reads through the print document, so this needs a non-null printDocument to have
                // been passed to the constructor.
                return this.m_writerPrintDocument.DefaultPageSettings;
            }
        }
        /// <summary>
        /// 取消是否
        /// </summary>
        public bool Cancel
        {
            get
            {
                return m_PrintPageEventArgs.Cancel;
            }
            set
            {
                // Goes into the wrapped arguments, so setting it affects the print job itself and
                // not just this object.
                m_PrintPageEventArgs.Cancel = value;
            }
        }
        /// <summary>
        /// 页号
        /// </summary>
        public int PageIndex
        {
            get
            {
                // Either the print document's current page when this object was built, or -1 if
                // there was no print document.
                return this.m_pageIndex;
            }
        }
        /// <summary>
        /// 文档
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocument Document
        {
            get 
            {
                return this.m_Document;
            }
        }
        /// <summary>
        /// 打印设置
        /// </summary>
        public System.Drawing.Printing.PrinterSettings PrinterSettings
        {
            get
            {
                // Like DefaultPageSettings, this is read through the print document and needs one
                // to have been supplied.
                return this.m_writerPrintDocument.PrinterSettings;
            }
        }
        /// <summary>
        /// 打印文档
        /// </summary>
        public RenraNia.Writer.Printing.WriterPrintDocument PrintDocument
        {
            get 
            {
                return this.m_writerPrintDocument;
            }
        }

        /// <summary>
        /// 体盒子
        /// </summary>
        public System.Drawing.Rectangle BodyBounds
        {
            get
            {
                return this.m_bodyBounds;
            }
        }
    }
}
