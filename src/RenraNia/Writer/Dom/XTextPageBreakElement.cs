/*
 * Implements the page-break element. A new instance starts with a height of 50. It is drawn only
 * when painting to a device with the style's ShowPageBreak turned on. The drawing is a black
 * dotted line across the middle of the view bounds, with a gap in the centre as wide as the
 * page-break caption, which is drawn starting at the gap's left edge. The class also holds a
 * static name resolved by reflection and a Processed flag that is not serialized.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Runtime.InteropServices;

using RenraNia.Drawing;
using RenraNia.ComInterfaces;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 文档内容中的分页符元素<see cref="T:RenraNia.Writer.Dom.XTextPageBreakElement"/>.
	/// </summary>
    [DocumentElementType("PageBreak")]
    [System.Xml.Serialization.XmlType("XPageBreak")]
    [Serializable()]
    [DCPublishAPI]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [System.Runtime.InteropServices.Guid("00012345-6789-ABCD-EF01-23456789001D")]
    [Microsoft.VisualBasic.ComClass("00012345-6789-ABCD-EF01-23456789001D" , "BC40D9FD-B2AD-462C-9C9F-9B8EC5D612CC" )]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IXTextPageBreakElement))]
    public sealed class XTextPageBreakElement : XTextElement, RenraNia.ComInterfaces.IXTextPageBreakElement
    {
        /// <summary>
        /// 绘制分页符
        /// </summary>
        /// <param name="args"></param>
        [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never ) ]
        public override void Render(DocumentPaintEventArgs args)
        {
            // Nothing is drawn if the style hides page breaks, the render mode is not Paint, or
            // there is no device.
            if (this.GetCurrentStyle().ShowPageBreak == false
                || args.RenderMethod != ContentRenderMode.Paint
            || args.Device == null )
            {
                return;
            }
            // The view bounds from the paint arguments, not the element's own Bounds, set where
            // the line and caption go.
            RectangleF drawingBounds = args.ViewBounds ;
            XStringFormat sf
                = new XStringFormat();
            try
            {
                // The caption is measured with a default font and a 10000-unit width limit; only
                // the width is used, to size the gap.
                SizeF textSize = args.MeasureString(WriterStrings.GetPageBreakText(),
                        new RenraNia.Drawing.XFontValue(),
                        10000, sf);
                System.Drawing.Pen pen = DrawerUtil.FastGetPen(System.Drawing.Color.Black, 1, DashStyle.Dot);
                try
                {
                    // draw line right portion
                    args.Device.DrawLine(
                        pen,
                        drawingBounds.Left + (drawingBounds.Width / 2) + (textSize.Width / 2),
                        drawingBounds.Top + (drawingBounds.Height / 2),
                        drawingBounds.Right,
                        drawingBounds.Top + (drawingBounds.Height / 2));

                    // draw line left portion
                    args.Device.DrawLine(
                        pen,
                        drawingBounds.Left,
                        drawingBounds.Top + (drawingBounds.Height / 2),
                        drawingBounds.Left + (drawingBounds.Width / 2) - (textSize.Width / 2),
                        drawingBounds.Top + (drawingBounds.Height / 2));
                }
                finally
                {
                    // The pen is disposed even if a DrawLine call throws.
                    if (pen != null)
                    {
                        pen.Dispose();
                    }
                }

                sf.SetAlignment(System.Drawing.StringAlignment.Center);
                sf.SetLineAlignment(System.Drawing.StringAlignment.Center);
                sf.SetFormatFlags(System.Drawing.StringFormatFlags.NoClip);

                // 绘制文本
                args.Device.DrawString(
                    WriterStrings.GetPageBreakText(),
                    new RenraNia.Drawing.XFontValue(),
                        System.Drawing.Color.Black,
                        drawingBounds.Left +(drawingBounds.Width / 2) - (textSize.Width / 2),
                        drawingBounds.Top + 1
                    );
            }
            finally
            {
                // The string format is disposed whether measuring or drawing succeeds or throws.
                if (sf != null)
                {
                    sf.Dispose();
                }
            }

        }
        /// <summary>
        /// 元素在结构树中显示的文字
        /// </summary>
        public override string DomDisplayName
        {
            get
            {
                return DCSR.PageBreak;
            }
        }
        /// <summary>
        /// 分页符的反射文本
        /// </summary>
		internal readonly static string ReflectionText = RenraNiaReflection.ResolveType( DocumentContentStyle.DCDocumentContentStyleWordBase).Name ;

        /// <summary>
        /// 分页符已经被处理
        /// </summary>
        [System.NonSerialized()]
        internal bool Processed = false;
        /// <summary>
        /// 初始化对象
        /// </summary>
		[DCPublishAPI]
        public XTextPageBreakElement()
        {
            // The element starts with a fixed Height of 50 before any layout changes it.
            this.Height = 50;
        }
    }
}
