/*
 * Part of the document editor control: it exposes a print-page event whose handlers are kept in a
 * delegate field, raises an after-field-edit notification, saves the document as one long image,
 * and redraws the control from the document's rebuilt view.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms;

using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;


using RenraNia.Writer.Commands;
using RenraNia.Writer.RulerDashboard;
using RenraNia.Writer.Serialize;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.DataAccess;
using RenraNia.Writer.Data;
using RenraNia.Writer.WordProcessing;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Controls
{
    /// <summary>
    /// 文档编辑器控件
    /// </summary>
    public partial class WriterControl : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// 打印页面后引发的事件
        /// </summary>
        [DCPublishAPI()]
        public event WriterPrintPageEventHandler EventAfterPrintPage
        {
            // Handlers are not stored by the event itself; adding and removing goes straight to
            // the delegate field z0jtk.
            add
            {
                this.z0jtk += value;
            }
            remove
            {
                this.z0jtk -= value;
            }
        }

        /// <summary>
        /// 字段域内容被编辑后触发
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void z0kdk(WriterAfterFieldContentEditEventArgs p0) 
            => this.z0yrk?.Invoke(this, p0);

        /// <summary>
        /// 保存长图片到文件中，扩展名应当是.png格式
        /// </summary>
        /// <param name="fileName">文件名，扩展名应当是.png格式</param>
        [ComVisible(true)]
        [DCPublishAPI()]
        public void SaveLongImageFile(string fileName)
        {
            // When Document is null, nothing is written and no exception is raised.
            this.Document?.SaveLongImageFile(fileName);
        }

        /// <summary>
        /// 重新绘制控件
        /// </summary>
        /// <param name="bolFastMode">是否使用快速显示模式，快速显示模式只显示缓存的位图，不重新测量文档</param>
        [DCPublishAPI()]
        [ComVisible(true)]
        public void RefreshInnerView(bool bolFastMode)
        {
            // Nothing happens unless z0pek is non-null, z0vrk() returns an XTextDocument and the
            // window handle exists.
            if( this.z0pek?.z0vrk() is XTextDocument doc 
                &&  this.IsHandleCreated)
            {
                // 由编辑器内的元素来重构控件显示
                doc.RefreshInnerView(bolFastMode);
                // Pages are updated after the document rebuilds its view so that the repaint uses
                // the new layout.
                this.UpdatePages();
                // Passing true also invalidates child controls.
                this.Invalidate(true);
            }
        }
    }
}
