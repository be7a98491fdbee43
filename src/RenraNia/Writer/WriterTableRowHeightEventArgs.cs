/*
 * Carries the data for the two table-row height events raised through the writer control: one
 * before the new height is applied and one after. The changed variant fixes both heights when it
 * is built and is read-only. The changing variant lets a handler rewrite the target height or set
 * Cancel, and reads the old height live from the row. Both pass the row to the base event
 * arguments as the element and get it back through a cast.
 */
using System;

using RenraNia.Writer.Dom;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using RenraNia.Writer.Data;
using zzz;
using RenraNia.Common;
using RenraNia.Writer.Controls;
using Microsoft.VisualBasic;
namespace RenraNia.Writer
{
    /// <summary>
    /// 表格行高度调整之后发生的事件的类
    /// </summary>
    [ComDefaultInterface(typeof(ComInterfaces.IWriterTableRowHeightChangedEventArgs))]
    [Guid("E575EB08-55B4-435F-B17F-D2D538F70E5A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DCPublishAPI]
    [ComClass("E575EB08-55B4-435F-B17F-D2D538F70E5A", "FC83CB1D-B2DF-47FB-9404-0473E15477EB")]
    public class WriterTableRowHeightChangedEventArgs : WriterEventArgs,
        RenraNia.ComInterfaces.IWriterTableRowHeightChangedEventArgs
    {
        internal WriterTableRowHeightChangedEventArgs(WriterControl ctl, XTextDocument document,
            XTextTableRowElement  row ,
            float oldHeight , float newHeight)
            : base(ctl , document , row )
        {
            // Both heights are copied once, so later edits to the row do not alter what handlers
            // read.
            __OldHeight = oldHeight;
            __NewHeight = newHeight;
        }
        public float OldHeight
        {
            get
            {
                return __OldHeight;
            }
        }

        public float NewHeight
        {
            get
            {
                return this.__NewHeight;
            }
        }

        private float __NewHeight = 0;

        private float __OldHeight = 0;

        /// <summary>
        /// The table row element
        /// </summary>
        public  XTextTableRowElement RowElement
        {
            get
            {
                // Casts the base Element back to a row, which is what the constructor passed to
                // the base.
                return (XTextTableRowElement )this.Element;
            }
        }
    }

    /// <summary>
    /// 表格行高度调整之前发生的事件的类
    /// </summary>
    [ComDefaultInterface(typeof(ComInterfaces.IWriterTableRowHeightChangingEventArgs))]
    [Guid("29EED07E-FF09-48A2-AF4B-87260903429A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [DCPublishAPI]
    [ComClass("29EED07E-FF09-48A2-AF4B-87260903429A", "7AD13E83-92A5-4E61-8439-E4B373690D1F")]
    public class WriterTableRowHeightChangingEventArgs : WriterEventArgs,
        RenraNia.ComInterfaces.IWriterTableRowHeightChangingEventArgs
    {
        internal WriterTableRowHeightChangingEventArgs(WriterControl ctl , XTextDocument document, XTextTableRowElement row,
            float newHeight)
            : base(ctl, document, row)
        {
            this.__NewHeight = newHeight;
        }

        /// <summary>
        /// Starts false; only a handler's assignment changes it.
        /// </summary>
        private bool __Cancel = false;
        private float __NewHeight = 0;
        public bool Cancel
        {
            get
            {
                return this.__Cancel;
            }
            set
            {
                this.__Cancel = value;
            }
        }

        public float OldHeight
        {
            get
            {
                // Read from the row on every call rather than stored, so it gives the row's
                // current height: with the row at 20 and NewHeight at 35, it reports 20 until the
                // row's own height is assigned.
                return this.RowElement.Height;
            }
        }

        /// <summary>
        /// 新的高度值
        /// </summary>
        public float NewHeight
        {
            get
            {
                return this.__NewHeight;
            }
            // Writable, so a handler can replace the proposed height before the raising code reads
            // it back.
            set
            {
                this.__NewHeight = value;
            }
        }

        public XTextTableRowElement RowElement
        {
            get
            {
                return (XTextTableRowElement)this.Element;
            }
        }
    }
}
