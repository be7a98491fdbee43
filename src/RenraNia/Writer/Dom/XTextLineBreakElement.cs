/*
 * Implements the line-break element in the document content. Its layout gives it a narrow fixed
 * width of 10 pixels, converted to document units, and a height taken from a neighbouring element
 * or the current font's line height. It adds a newline to extracted text and to ToString. When
 * painting with paragraph flags shown, it draws a marker bitmap at its bottom-left corner. The
 * bitmap lives in one static field, loaded on first render, and is locked while drawing because
 * every instance draws the same Image object.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using RenraNia.Drawing;
using System.ComponentModel;
using RenraNia.Common;
using RenraNia.ComInterfaces;

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 文档分行符元素
	/// </summary>
    [DocumentElementType("LineBreak")]
    [System.Xml.Serialization.XmlType("XLineBreak")]
    [Serializable()]
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass("FF08F8F6-2524-455A-9F15-A9DBCF338E1C", "2245E560-B282-4C3C-97B0-D0947F2FAB88")]    
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IXTextLineBreakElement))]
    [System.Runtime.InteropServices.Guid("FF08F8F6-2524-455A-9F15-A9DBCF338E1C")]
    [ClassInterface( ClassInterfaceType.None )]
    [ComVisible( true )]
    public sealed class XTextLineBreakElement : XTextElement, RenraNia.ComInterfaces.IXTextLineBreakElement
    {
        /// <summary>
        /// Starts false for each new element and is changed only through the setter overload of
        /// z0zfk below.
        /// </summary>
        private bool _z0zfk = false;

        /// <summary>
        /// Set when the markup marks the break as one the HTML writer added at a paragraph's end;
        /// such a break is dropped when the paragraph is read back.
        /// </summary>
        internal bool z0zfk()
        {
            return this._z0zfk;
        }

        internal void z0zfk(bool value)
        {
            this._z0zfk = value;
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void InitialForInput( DocumentPaintEventArgs context )
        {
            // Height comes from the document's current font line height, so a break with no text
            // beside it still fills a full text line.
            float lineHeight = OwnerDocument.GetCurFontLineHeight();
            this.Height = lineHeight;
            // The width does not depend on the font: it is always 10 pixels converted to document
            // units.
            this.Width = OwnerDocument.PixelToDocumentUnit( 10 );
            // Clearing SizeInvalid records that the size just set is current.
            this.SizeInvalid = false;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
		[DCPublishAPI]
        public XTextLineBreakElement()
        {
        }
        /// <summary>
        /// Marked NonSerialized, so this flag is never written out with the element and is false
        /// again after deserialization.
        /// </summary>
        [System.NonSerialized()]
        private bool __ShowCaret = false;
		/// <summary>
		/// 是否显示编辑标记字符
		/// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShowCaret
        {
            get
            {
                return __ShowCaret;
            }
            set
            {
                __ShowCaret = value;
            }
        }
        /// <summary>
        /// LineBreak精简布局计算，宽度设为很小，把多余空间分配给后一个元素
        /// </summary>
        /// <param name="e"></param>
        internal void SimpleLayout(XTextElement e)
        {
            float lineHeight;
            // With no neighbour, or a neighbour whose height is zero or negative, the height falls
            // back to the current font's line height.
            if ( e != null && e.Height > 0 )
            {
                lineHeight = e.Height;
            }
            else
            {
                lineHeight = OwnerDocument.GetCurFontLineHeight();
            }
            // The height never drops below the 10-pixel value; for example, a neighbour shorter
            // than 10 pixels in document units yields the 10-pixel height instead.
            lineHeight = Math.Max(lineHeight, OwnerDocument.PixelToDocumentUnit(10));
            this.Height = lineHeight;
            this.Width = OwnerDocument.PixelToDocumentUnit( 10 );
            this.SizeInvalid = false;
        }
        /// <summary>
        /// 获得显示文本
        /// </summary>
        /// <param name="arguments"></param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetText(GetTextArgs arguments)
        {
            // In extracted text the break stands for a single newline.
            arguments.AppendNewLine();
        }
        /// <summary>
        /// 元素在结构树中显示的文字
        /// </summary>
        public override string DomDisplayName
        {
            get
            {
                return DCSR.LineBreak;
            }
        }
        #region IXTextElement Members
        /// <summary>
        /// 绘制编辑标记
        /// </summary>
        /// <param name="args"></param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void Render(DocumentPaintEventArgs args )
        {
            // The first render on any instance loads the marker from the current standard image
            // list; every later instance reuses the static copy.
            if (__LinebreakImage == null)
            {
                __LinebreakImage = DCStdImageList.GetCurrentList().BmpLinebreak;
            }
            RectangleF drawingBounds = this.Bounds;
            // The marker is drawn only when the style shows paragraph flags and the render mode is
            // Paint; any other mode leaves the element invisible.
            bool isShowMark = this.GetCurrentStyle().ShowParagraphFlag 
                && args.RenderMethod == ContentRenderMode.Paint;
            if (isShowMark)
            {
                System.Drawing.Image image = __LinebreakImage;
                // All instances share one Image, and GDI+ images cannot be drawn from several
                // threads at once, so drawing happens under a lock on that object.
                System.Threading.Monitor.Enter( image );
                try
                {
                    Size si = __LinebreakImage.Size;
                    // The pixel size is converted to document units so the bitmap's bottom edge
                    // lines up with the element's bottom edge.
                    si = this.OwnerDocument.PixelToDocumentUnit(si);
                    // Nearest-neighbour interpolation keeps the small bitmap's pixels hard-edged
                    // when it is scaled.
                    args.SetInterpolationMode(
                        InterpolationMode.NearestNeighbor);
                    args.Device.DrawImage(
                        __LinebreakImage, 
                        drawingBounds.Left ,
                        drawingBounds.Bottom - si.Height, null);
                }
                finally
                {
                    System.Threading.Monitor.Exit( image );
                }
                // The render state is marked Rendered only on the path that actually drew the
                // marker.
                args.SetRenderState( ElementRenderState.Rendered );
            }
        }

        /// <summary>
        /// 文本表示形式
        /// </summary>
        /// <returns>文本表示形式</returns>
        public override string ToString()
        {
            // Returns the platform's newline, so the element reads the same as its text
            // contribution.
            return Environment.NewLine;
        }
 
        #endregion 

        /// <summary>
        /// 分行符标记图片
        /// </summary>
        static Image __LinebreakImage = null;
    }
}
