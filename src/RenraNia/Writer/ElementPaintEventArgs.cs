/*
 * Carries the state for painting one document element and exposes two drawing surfaces over one
 * shared DCGraphics held in _graphics. The COM methods take plain ints, floats, strings and packed
 * ARGB integers, and each builds and disposes its own pens, brushes, fonts and string formats. The
 * Graphics* members pass .NET and library drawing objects straight through to the same _graphics.
 * Images for the COM methods are loaded, looked up by index and disposed through the painted
 * document that z0ldk returns, and are not held here. The view, clip and client rectangles, render
 * mode, style and the Cancel and ForCreateImage flags are stored state with no logic beyond
 * PageIndex's null check.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using zzz;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
namespace RenraNia.Writer
{
	[ClassInterface( ClassInterfaceType.None ),
	ComDefaultInterface( typeof( ComInterfaces.IElementPaintEventArgs ) ),
	DCPublishAPI() ,System.Runtime.InteropServices.ComVisible(true)  ,
	Microsoft.VisualBasic.ComClass("12CF1384-1786-471F-BF9A-7E370B9A484B","BFB16C0A-B8AE-4ECA-AACE-BE43493221F5")]
	[Guid("12CF1384-1786-471F-BF9A-7E370B9A484B")]	
	public class ElementPaintEventArgs 
		: ElementEventArgs ,ComInterfaces.IElementPaintEventArgs
	{
		#region IElementPaintEventArgs 成员

        /// <summary>
        /// Latest error message
        /// </summary>
        /// <returns>Error message</returns>
		public string COMLastErrorMessage()
		{
			// COMDrawImage resets this field to null at the start of every call, so after a draw
			// this reads null.
			return this._lastErrorMessage;
		}

        /// <summary>
        /// Shared drawing surface behind every COM drawing and measuring method, every Graphics*
        /// wrapper, NativeGraphics and the DPI properties. None of them checks it for null, so it
        /// must be assigned before any of them is used.
        /// </summary>
        private Drawing.DCGraphics _graphics = null;
        /// <summary>
        /// Graphics object
        /// </summary>
		public System.Drawing.Graphics NativeGraphics
		{
            get
            {
                // Hands out the GDI+ Graphics wrapped by _graphics. Drawing on it directly does
                // not go through the DCGraphics methods the other members call.
                return _graphics.GetGraphics();
            }
		}

        /// <summary>
        /// Load picture from binary content
        /// </summary>
        /// <param name="content">Binary file content</param>
        /// <param name="transparetColorARGB"></param>
        /// <returns></returns>
		public int COMLoadImageFromBinary(byte[] content, int transparetColorARGB)
		{
			// Loading is delegated to the painted document, so the image is kept with the
			// document. The int result and the transparent color are passed through unchanged.
			return this.z0ldk().COMLoadImageFromBinary(content,transparetColorARGB);
		}
        /// <summary>
        /// Load picture from file
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <param name="transparetColorARGB"></param>
        /// <returns></returns>
		public int COMLoadImageFromFile(string fileName, int transparetColorARGB)
		{
			// Same delegation as COMLoadImageFromBinary, reading from a file path instead of a
			// byte array.
			return this.z0ldk().COMLoadImageFromFile(fileName ,transparetColorARGB );
		}

        /// <summary>
        /// from BASE64String Load picture
        /// </summary>
        /// <param name="base64String"></param>
        /// <param name="transparetColorARGB"></param>
        /// <returns></returns>
		public int COMLoadImageFromBase64String(string base64String, int transparetColorARGB)
		{
			// Same delegation again, with the image bytes given as Base64 text.
			return this.z0ldk().COMLoadImageFromBase64String(base64String ,transparetColorARGB);
		}
        /// <summary>
        /// Destroy picture
        /// </summary>
        /// <param name="imageIndex"></param>
		public void COMDisposeImage(int imageIndex)
		{
			// Disposal goes through the same document that the COMLoadImage methods and GetImage
			// use.
			this.z0ldk().COMDisposeImage(imageIndex);
		}

		/// <summary>
		/// The document painted, which keeps the images loaded through these arguments.
		/// </summary>
		internal RenraNia.Writer.Dom.XTextDocument z0ldk()
		{
			// A null result is possible; PageIndex treats it as page 0.
			return this.Document;
		}

		private System.Drawing.Image GetImage(int index)
		{
			// The index lookup goes to the document; COMDrawImage skips drawing when this returns
			// null.
			return this.z0ldk().z0rdk(index);
		}
        /// <summary>
        /// Red
        /// </summary>
		public int COMColorRed()
		{
			// ToArgb packs alpha, red, green and blue from the high byte to the low byte. Opaque
			// red is 0xFFFF0000, which as a signed int is -65536.
			return System.Drawing.Color.Red.ToArgb();
		}

        /// <summary>
        /// White
        /// </summary>
		public int COMColorWhite()
		{
			// White is 0xFFFFFFFF, returned as -1.
			return Color.White.ToArgb();
		}
        /// <summary>
        /// blue
        /// </summary>
		public int COMColorBlue()
		{
			// Blue is 0xFF0000FF, returned as -16776961.
			return Color.Blue.ToArgb();
		}

        /// <summary>
        /// green
        /// </summary>
		public int COMColorGreen()
		{
			// Color.Green is the named color 0,128,0, not full-intensity green, so this returns
			// 0xFF008000, which is -16744448.
			return Color.Green.ToArgb();
		}
        /// <summary>
        /// Yellow
        /// </summary>
		public int COMColorYellow()
		{
			// Yellow is 0xFFFFFF00, returned as -256.
			return Color.Yellow.ToArgb();
		}

        /// <summary>
        /// Black
        /// </summary>
		public int COMColorBlack()
		{
			// Black is 0xFF000000, returned as -16777216. Its alpha byte keeps it distinct from 0,
			// which Color.FromArgb reads as fully transparent black.
			return Color.Black.ToArgb();
		}

        /// <summary>
        /// Generate new ARGB integers from ARGB components
        /// </summary>
        /// <param name="a">A channel</param>
        /// <param name="r">R channel</param>
        /// <param name="g">G channel</param>
        /// <param name="b">B channel</param>
        /// <returns></returns>
		public int COMARGB2Integer(int a,int r,int g,int b)
		{
			// Each component must be 0 to 255 or Color.FromArgb throws ArgumentException. For
			// example, (255, 0, 0, 255) gives 0xFF0000FF, the same -16776961 as COMColorBlue.
			return System.Drawing.Color.FromArgb (a,r,g,b).ToArgb ();
		}

        /// <summary>
        /// Draw a rectangle
        /// </summary>
        /// <param name="colorARGB">outlinecolorARGB Integer type</param>
        /// <param name="lineWidth">outline Thickness</param>
        /// <param name="lineStyle">outline Type</param>
        /// <param name="left">Top left X coordinate</param>
        /// <param name="top">Top left Y coordinate</param>
        /// <param name="width">Rectangular width</param>
        /// <param name="height">Rectangular height</param>
        public void COMDrawRectangle(int colorARGB ,
            int lineWidth , 
            int lineStyle , 
            int left, int top, 
            int width, int height)
        {
            // The int is read by Color.FromArgb as packed ARGB, so an alpha byte of 0 draws
            // nothing visible. For example, 0x00FF0000 is transparent red, while -65536 is opaque
            // red.
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.FromArgb(colorARGB), lineWidth);
            try
            {
                // lineStyle is cast straight to DashStyle: 0 is Solid, 1 Dash, 2 Dot, 3 DashDot
                // and 4 DashDotDot.
                p.DashStyle = (System.Drawing.Drawing2D.DashStyle)lineStyle;
                // Drawing goes to _graphics.z0uo with the integer bounds and a trailing 0.
                // GraphicsDrawRectangle makes the same call for float bounds.
                this._graphics.z0uo(p, left, top, width, height, 0 );
            }
            finally
            {
                // This call owns the pen, so it is disposed here even when drawing throws.
                if (p != null) p.Dispose();
            }
        }
        /// <summary>
        /// Draw a fill ellipse
        /// </summary>
        /// <param name="colorARGB">circle color ARGB Integer type</param>
        /// <param name="left">Top left X coordinate</param>
        /// <param name="top">Top left Y coordinate</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
		public void COMFillEllipse(int colorARGB,  int left , int top , int width, int height)
		{
			// Takes a Color rather than a brush, so this method has nothing to dispose.
			this._graphics.FillEllipse(System.Drawing.Color.FromArgb (colorARGB),new Rectangle(left,top,width, height));

		}
        /// <summary>
        /// Draw an outlined ellipse
        /// </summary>
        /// <param name="colorARGB">Ellipse color</param>
        /// <param name="lineWidth">lineWidth</param>
        /// <param name="lineStyle">线型</param>
        /// <param name="left">Top left X Coordinates</param>
        /// <param name="top">Top left Y Coordinate</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        public void COMDrawDrawEllipse(int colorARGB, int lineWidth   , int lineStyle , int left , int top , int width, int height)
        {
            // The pen comes from z0ZzZzmvj, built from the color, the width and the int cast to
            // DashStyle, using the same mapping as COMDrawRectangle. This method owns the pen and
            // disposes it in the finally block.
            System.Drawing.Pen pen = z0ZzZzmvj.z0zfk_jiejie20250110151206(
                Color.FromArgb( colorARGB ) ,
                lineWidth, ( DashStyle ) lineStyle);
            try
            {
                this._graphics.DrawEllipse(pen , new Rectangle(left,top,width,height));
            }
            finally
            {
                if (pen != null) pen.Dispose();
            }
        }

        /// <summary>
        /// Draw a filled rectangle
        /// </summary>
        /// <param name="colorARGB">Fill color</param>
        /// <param name="left">Rectangle upper left corner X coordinates</param>
        /// <param name="top">Rectangle upper left corner Y coordinates</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
		public void COMFillRectangle(int colorARGB,int left ,int top ,int width ,int height )
        {
            // The brush belongs to this call and is released in finally, so COM callers never
            // handle GDI+ objects.
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(colorARGB));
            try
            {
                this._graphics.FillRectangle(brush, left, top, width, height);
            }
            finally
            {
                if (brush != null) brush.Dispose();
            }
        }

        /// <summary>
        /// Draw a border text box
        /// </summary>
        /// <param name="text">text</param>
        /// <param name="fontName">Name of font</param>
        /// <param name="fontSize">Font Size</param>
        /// <param name="fontStyle">Font style</param>
        /// <param name="colorARGB">Text color (ARGB Integer type)</param>
        /// <param name="alignment">Horizontal alignment type</param>
        /// <param name="lineAlignment">Vertical alignment type</param>
        /// <param name="singleLine">Whether to display as single-line text drawing</param>
        /// <param name="left">Textbox upper left corner X coordinates</param>
        /// <param name="top">Top left Y coordinate of textbox</param>
        /// <param name="width">of text box</param>
        /// <param name="height">of text box</param>
        public void COMDrawString(
            string text , 
            string fontName, 
            float fontSize,
            int fontStyle,
            int colorARGB ,
            int alignment ,
            int lineAlignment ,
            bool singleLine,
            int left , int top , int width , int height )
        {
            // Null or empty text returns before any brush, format or font is created, so nothing
            // needs disposing on that path.
            if (text == null || text.Length == 0)
            {
                return;
            }
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(colorARGB));
            // A fresh z0ZzZzqvj is taken from z0idk.z0kdk(). It is disposed in the finally block
            // together with the brush and font.
            z0ZzZzqvj sf = z0ZzZzqvj.z0idk.z0kdk();
            // fontStyle is cast to the FontStyle flags, which combine: 1 is Bold, 2 Italic, 4
            // Underline and 8 Strikeout, so 3 gives bold italic.
            System.Drawing.Font font = new System.Drawing.Font(fontName, fontSize, (System.Drawing.FontStyle)fontStyle);
            try
            {                 
                // alignment and lineAlignment are cast to StringAlignment, where 0 is Near, 1
                // Center and 2 Far. Passing 1 for both centers the text in the box.
                sf.z0zfk_jiejie20250110151206((System.Drawing.StringAlignment)alignment);
                sf.z0ldk((System.Drawing.StringAlignment)lineAlignment);
                // The flags are set to the empty default before the optional NoWrap is combined in
                // below.
                sf.z0zfk_jiejie20250110151206(default(System.Drawing.StringFormatFlags));
                if (singleLine)
                {
                    // When singleLine is true, NoWrap is ORed with z0qdk()'s value, so text wider
                    // than the box is not wrapped onto further lines.
                    sf.z0zfk_jiejie20250110151206(System.Drawing.StringFormatFlags.NoWrap | sf.z0qdk());
                }
                // The box is passed as a RectangleF layout rectangle, and the format is handed
                // over as z0jdk()'s value.
                this._graphics.DrawString(text, font, brush, 
                    new System.Drawing.RectangleF(left, top, width, height), sf.z0jdk());
            }
            finally
            {
                // All three objects are released here whether or not drawing throws.
                brush.Dispose();
                sf.Dispose();
                font.Dispose();
            }
		}

        /// <summary>
        /// 测量字符串在指定字体下所需要的高度
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="fontName">Name of the font</param>
        /// <param name="fontSize">Font Size</param>
        /// <param name="fontStyle">Font style</param>
        /// <param name="singleLine">Whether to display as single-line text drawing</param>
        /// <param name="maxWidth">Maximum width</param>
        /// <returns>Height required</returns>
		public float COMMeasureStringHeight(
            string text, 
            string fontName, 
            float fontSize,
            int fontStyle , 
            bool singleLine,
            int maxWidth)
		{
            // Unlike COMDrawString, no alignment or flag reset is applied here. Only NoWrap is
            // added when singleLine is true, which stops wrapping at maxWidth.
            z0ZzZzqvj format = z0ZzZzqvj.z0idk.z0kdk();
            if (singleLine)
            {
                format.z0zfk_jiejie20250110151206(StringFormatFlags.NoWrap | format.z0qdk());
            }
            System.Drawing.Font font = new System.Drawing.Font(fontName, fontSize, (System.Drawing.FontStyle)fontStyle);                                 
            // maxWidth is the wrap width. With wrapping on, longer text flows onto more lines and
            // the returned height grows.
            System.Drawing.SizeF sz = this._graphics.MeasureString(text , font ,maxWidth ,format.z0jdk() );
            // The format and font are disposed after measuring and before the height is returned.
            format.Dispose();
            font.Dispose();
            return sz.Height;
		}
        /// <summary>
        /// Measure the width required for a string under a specified font
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="fontName">Name of the font</param>
        /// <param name="fontSize">Font Size</param>
        /// <param name="fontStyle">Font style</param>
        /// <param name="singleLine">Whether to display as single-line text drawing</param>
        /// <param name="maxWidth">Maximum width</param>
        /// <returns>Width requirements</returns>
		public float COMMeasureStringWidth(
            string text, 
            string fontName, 
            float fontSize,
            int fontStyle , 
            bool singleLine,
            int maxWidth)
		{			
            // Same setup as COMMeasureStringHeight; only the returned dimension differs, so the
            // two methods stay consistent only if they are changed together.
            z0ZzZzqvj format = z0ZzZzqvj.z0idk.z0kdk();
            if (singleLine)
            {
                format.z0zfk_jiejie20250110151206(StringFormatFlags.NoWrap | format.z0qdk());
            }
            System.Drawing.Font font = new System.Drawing.Font(fontName, fontSize, (System.Drawing.FontStyle)fontStyle);                              
            System.Drawing.SizeF sz = this._graphics.MeasureString(text, font, maxWidth, format.z0jdk());
            format.Dispose();
            font.Dispose();
            return sz.Width;

		}

        /// <summary>
        /// Get the height of the specified font
        /// </summary>
        /// <param name="fontName">Name of the font</param>
        /// <param name="fontSize">Font Size</param>
        /// <returns>Font height</returns>
        public float COMGetFontHeight(string fontName, float fontSize)
        {
            // The two-argument Font constructor uses FontStyle.Regular and points as the unit, so
            // the height of a bold or italic font cannot be requested here.
            System.Drawing.Font font = new System.Drawing.Font(fontName, fontSize);
            try
            {
                // The return value is computed before the finally block disposes the font.
                return this._graphics.GetFontHeight(font);
            }
            finally
            {
                if (font != null) font.Dispose();
            }
        }

        /// <summary>
        /// 绘制线段
        /// </summary>
        /// <param name="colorARGB">线段颜色</param>
        /// <param name="lineWidth">线段宽度</param>
        /// <param name="lineStyle">线型</param>
        /// <param name="x1">Starting Point X Coordinates</param>
        /// <param name="y1">Starting Point Y Coordinate</param>
        /// <param name="x2">End point X Coordinate</param>
        /// <param name="y2">Endpoint Y Coordinate</param>
        public void COMDrawLine(int colorARGB, 
            int lineWidth ,
            int lineStyle,
            int x1, int y1, int x2, int y2)
        {
            // Same pen setup as COMDrawRectangle: a packed ARGB color, an integer width and
            // lineStyle cast to DashStyle.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(colorARGB), lineWidth);
            try
            {
                pen.DashStyle = (System.Drawing.Drawing2D.DashStyle)lineStyle;
                this._graphics.DrawLine(pen, x1, y1, x2, y2);
            }
            finally
            {
                if (pen != null) pen.Dispose();
            }
        }

        /// <summary>
        /// 绘制图片
        /// </summary>
        /// <param name="imageIndex">图片编号</param>
        /// <param name="left">Upper left corner X coordinates</param>
        /// <param name="top">Upper left corner Y coordinates</param>
        /// <param name="width">width</param>
        /// <param name="height">高度</param>
        public void COMDrawImage(int imageIndex, int left, int top, int width, int height)
        {
            // The last error message is cleared on every call, before the lookup.
            this._lastErrorMessage = null;
            System.Drawing.Image img = this.GetImage(imageIndex);
            // An index that yields no image draws nothing and leaves the error message null.
            if (img != null)
            {
                
                  this._graphics.DrawImage(img, left, top, width, height);
            }
        }
		#endregion

		/// <summary>
		/// Returned by COMLastErrorMessage and cleared by COMDrawImage.
		/// </summary>
		private string _lastErrorMessage = null;

        /// <summary>
        /// Drawing style
        /// </summary>
        [DCPublishAPI()]
        public RuntimeDocumentContentStyle  Style
        {
            get { return this._style ;}
            set { this._style = value ;}
        }
        /// <summary>
        /// Backing field of Style; it is null until assigned.
        /// </summary>
        private RuntimeDocumentContentStyle  _style = null;

        #region Graphics method

        /// <summary>
        /// Horizontal DPI as reported by _graphics. The Graphics* members from here on forward to
        /// _graphics without any unit conversion.
        /// </summary>
        public float GraphicsDpiX
        {
            get { return this._graphics.GetDpiX() ;}
        }

        public float GraphicsDpiY
        {
            get { return this._graphics.GetDpiY();}
        }

        /// <summary>
        /// The Graphics* wrappers only forward their arguments. None of them disposes the pens,
        /// brushes, fonts, formats, paths or images passed in, so callers keep ownership.
        /// </summary>
        public void GraphicsDrawImage(Image img, RectangleF descRect, RectangleF sourceRect, GraphicsUnit unit)
        {
            this._graphics .DrawImage(img, descRect, sourceRect, unit);
        }

        public bool GraphicsIsPDFMode()
        {
            return this._graphics.z0fdk() ;
        }

        public bool GraphicsAutoDisposeImageForPDF
        {
            get 
            { 
                return this._graphics.GetImageFlag() ;
            }
            set 
            {
                this._graphics.z0ldk_jiejie20250110151206(value);
            }
        }

        public void GraphicsDrawImage(Image img, RectangleF rect)
        {
            this._graphics.DrawImage(img, rect, null);
        }

        public void GraphicsDrawPDFImage(Image img, RectangleF rect, bool autoDisposeImage, byte[] nativeImageData)
        {
            this._graphics.DrawImageToRecorder(img, rect, autoDisposeImage, nativeImageData);
        }

        public void GraphicsDrawImageUnscaled(Image image, int x, int y)
        {
            this._graphics.DrawImageUnscaled(image, x, y);
        }

        public void GraphicsDrawImage(Image img, float x, float y, float width, float height)
        {
            this._graphics.DrawImage(img, x, y, width, height);
        }

        public void GraphicsDrawImage(Image img, float x, float y)
        {
            this._graphics.DrawImage(img, x, y, null);
        }

        public System.Drawing.Text.TextRenderingHint GraphicsTextRenderingHint
        {
            get
            {
                return this._graphics.GetTextRenderingHint();
            }
            set
            {
                this._graphics.SetTextRenderingHint(value);
            }
        }
        

        public System.Drawing.Drawing2D.SmoothingMode GraphicsSmoothingMode
        {
            get
            {
                return this._graphics.GetSmoothingMode() ;

            }
            set
            {
                this._graphics.SetSmoothingMode(value);
            }
        }

        public System.Drawing.Drawing2D.InterpolationMode GraphicsInterpolationMode
        {
            get
            {
                return this._graphics.GetInterpolationMode() ;
            }
            set
            {
                this._graphics.SetInterpolationMode(value);
            }
        }

        public System.Drawing.Drawing2D.PixelOffsetMode GraphicsPixelOffsetMode
        {
            get
            {
                return this._graphics.GetPixelOffsetMode() ;
            }
            set
            {
                this._graphics.SetPixelOffsetMode(value);
            }
        }

        

        public SizeF GraphicsMeasureString(string text, XFontValue font )
        {
            return this._graphics.MeasureString(text, font);
        }

        public SizeF GraphicsMeasureString(string text, XFontValue font, int width, z0ZzZzyvj format)
        {
            return this._graphics.MeasureString(text ,font ,width ,format );
        }

        public SizeF GraphicsMeasureString(string text, Font font)
        {
            return this._graphics.MeasureString(text, font);
        }

        public SizeF GraphicsMeasureString(string text, Font font, int width, StringFormat format)
        {
            return this._graphics.MeasureString(text, font, width, format);
        }

        public float GraphicsGetFontHeight(XFontValue font)
        {
            return this._graphics.GetFontHeight(font) ;
        }

        public SizeF GraphicsMeasureString(string text, XFontValue font, int width)
        {
            return this._graphics.MeasureString(text, font, width);
        }

        #region Graphics 

        /// <summary>
        /// Color-based overloads such as this one take no disposable pen or brush from the caller.
        /// </summary>
        public void GraphicsFillEllipse(Color c, RectangleF rect)
        {
            this._graphics.FillEllipse(c, rect) ;
        }
        
        public void GraphicsDrawPath(Color lineColor, GraphicsPath path)
        {
            this._graphics.DrawPath(lineColor, path);
        }

        public void GraphicsDrawPath(Color lineColor, float lineWidth, GraphicsPath path)
        {
            this._graphics.DrawPath(lineColor, lineWidth, path);
        }

        public void GraphicsDrawPath(Color lineColor, float lineWidth, DashStyle lineStyle, GraphicsPath path)
        {
            this._graphics.DrawPath(lineColor, lineWidth, lineStyle, path);
        }

        public void GraphicsFillPath(Color c, GraphicsPath path)
        {
            this._graphics.FillPath(c, path);
        }

        public void GraphicsDrawPolygon(Color c, PointF[] ps)
        {
            this._graphics.DrawPolygon(c, ps);
        }

        public void GraphicsDrawPolygon(Color c, float lineWidth, PointF[] ps)
        {
            this._graphics.DrawPolygon(c, lineWidth, ps);
        }

        public void GraphicsDrawPolygon(Color c, float lineWidth, DashStyle lineStyle, PointF[] ps)
        {
            this._graphics.DrawPolygon(c, lineWidth, lineStyle, ps);
        }

        public void GraphicsDrawPolygon(Pen p, PointF[] ps)
        {
            this._graphics.DrawPolygon(p, ps);
        }

        public void GraphicsDrawString(string s, XFontValue font, Color c, float x, float y)
        {
            this._graphics.DrawString(s, font, c, x, y);
        }

        public void GraphicsDrawLine(Pen pen, int x1, int y1, int x2, int y2)
        {
            this._graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// This float overload forwards to _graphics.z0bo, unlike the int and PointF Pen overloads,
        /// which call DrawLine.
        /// </summary>
        public void GraphicsDrawLine(Pen pen, float x1, float y1, float x2, float y2)
        {
            this._graphics.z0bo(pen, x1, y1, x2, y2);
        }

        public void GraphicsDrawLine(Pen pen, PointF pt1, PointF pt2)
        {
            this._graphics.DrawLine(pen, pt1, pt2);
        }

        public void GraphicsDrawLine(XPenStyle pen, int x1, int y1, int x2, int y2)
        {
            this._graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        public void GraphicsDrawLine(XPenStyle pen, float x1, float y1, float x2, float y2)
        {
            this._graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        public void GraphicsDrawLine(XPenStyle pen, PointF pt1, PointF pt2)
        {
            this._graphics.DrawLine(pen, pt1, pt2);
        }

        public void GraphicsDrawLines(Pen pen, PointF[] points)
        {
            this._graphics.z0zo(pen, points);
        }

        public void GraphicsDrawRectangle(Pen pen, RectangleF rect)
        {
            // Pen-based rectangles go through z0zfk, and XPenStyle-based ones go through
            // DrawRectangle.
            this._graphics.z0zfk(pen, rect);
        }


        public void GraphicsDrawRectangle(Pen pen, Rectangle rect)
        {
            this._graphics.z0zfk(pen, rect);
        }

        public void GraphicsDrawRectangle(XPenStyle pen, RectangleF rect)
        {
            this._graphics.DrawRectangle(pen, rect);
        }

        public void GraphicsDrawRectangle(XPenStyle pen, Rectangle rect)
        {
            this._graphics.DrawRectangle(pen, rect);
        }


        public void GraphicsDrawRectangle(Pen pen, float x, float y, float width, float height)
        {
            // This is the same z0uo call that COMDrawRectangle makes, here with float bounds and a
            // trailing 0.
            this._graphics.z0uo(pen, x, y, width, height , 0 );
        }

        public void GraphicsDrawRectangle(XPenStyle pen, float x, float y, float width, float height)
        {
            this._graphics.DrawRectangle(pen, x, y, width, height);
        }

        public void GraphicsDrawPie(Pen p, float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            this._graphics.DrawPie(p, x, y, width, height, startAngle, sweepAngle);
        }

        public void GraphicsDrawPie(Pen p, Rectangle rect, float startAngle, float sweepAngle)
        {
            this._graphics.DrawPie(p, rect, startAngle, sweepAngle);
        }

        public void GraphicsFillPie(Brush b, float x, float y, float width, float height, float startAngle, float sweepAngle)
        {
            this._graphics.FillPie(b, x, y, width, height, startAngle, sweepAngle);
        }

        
        /// <summary>
        /// radio is passed unchanged as the corner value to FillRoundRectangle.
        /// </summary>
        public void GraphicsFillRoundRectangle(Color c, float left, float top, float width, float height, float radio)
        {
            this._graphics.FillRoundRectangle(c, left, top, width, height, radio);
        }

        public void GraphicsDrawRoundRectangle(XPenStyle p, float left, float top, float width, float height, float radio)
        {
            this._graphics.DrawRoundRectangle(p, left, top, width, height, radio);
        }

        public void GraphicsFillRoundRectangle(Color c, RectangleF bounds, float radio)
        {
            this._graphics.FillRoundRectangle(c, bounds, radio);
        }

        public void GraphicsDrawRoundRectangle(XPenStyle p, RectangleF bounds, float radio)
        {
            this._graphics.DrawRoundRectangle(p, bounds, radio);
        }



        public void GraphicsDrawString(string s, Font font, Brush brush, float x, float y)
        {
            this._graphics.DrawString(s, font, brush, x, y);
        }

        public void GraphicsDrawString(string s, Font font, Brush brush, float x, float y, StringFormat format)
        {
            this._graphics.DrawString(s, font, brush, x, y, format);
        }

        public void GraphicsDrawString(string s, XFontValue font, Color c, float x, float y, z0ZzZzyvj format)
        {
            this._graphics.DrawString(s, font, c, x, y, format);
        }

        public void GraphicsDrawString(string txt, z0ZzZzyvj format)
        {
            this._graphics.DrawString(txt, format);
        }

        public void GraphicsDrawString(string s, XFontValue font, Color color, RectangleF layoutRectangle, StringAlignment alignment, StringAlignment lineAlignment)
        {
            this._graphics.DrawString(s, font, color, layoutRectangle, alignment, lineAlignment);
        }

        public void GraphicsDrawString(string s, XFontValue font, Color color, RectangleF layoutRectangle, StringAlignment alignment, StringAlignment lineAlignment, bool noWrap)
        {
            this._graphics.DrawString(s, font, color, layoutRectangle, alignment, lineAlignment, noWrap);
        }

        public void GraphicsDrawString(string s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format)
        {
            this._graphics.DrawString(s, font ,brush ,layoutRectangle ,format);
        }

        public void GraphicsDrawString(string s, XFontValue font, Color c, RectangleF rect, z0ZzZzyvj format)
        {
            this._graphics.DrawString(s, font, c, rect, format);
        }

        public void GraphicsFillRectangle(Brush brush, RectangleF rect)
        {
            // Brush-based fills with a rectangle go through z0zfk, and XBrushStyle-based ones go
            // through FillRectangle. The float-coordinate Brush overload below calls
            // FillRectangle.
            this._graphics.z0zfk(brush, rect);
        }

        public void GraphicsFillRectangle(Brush brush, Rectangle rect)
        {
            this._graphics.z0zfk(brush, rect);
        }

        public void GraphicsFillRectangle(XBrushStyle brush, RectangleF rect)
        {
            this._graphics.FillRectangle(brush, rect);
        }

        public void GraphicsFillRectangle(XBrushStyle brush, Rectangle rect)
        {
            this._graphics.FillRectangle(brush, rect);
        }

        public void GraphicsDrawPath(Pen p, GraphicsPath path)
        {
            this._graphics.DrawPath(p, path);
        }

        public void GraphicsDrawPath(XPenStyle p, GraphicsPath path)
        {
            this._graphics.DrawPath(p, path);
        }

        public void GraphicsFillRectangle(Brush brush , float x , float y , float width , float height )
        {
            this._graphics.FillRectangle(brush, x, y, width, height);
        }

        public void GraphicsFillPath(Brush brush, GraphicsPath path)
        {
            this._graphics.FillPath(brush, path);
        }

        /// <summary>
        /// format is an int forwarded to DrawText unchanged, along with the integer bounds.
        /// </summary>
        public void NativeDrawString(string text, XFontValue font , Rectangle rect, Color color, int format )
        {
            this._graphics.DrawText(text, font, rect, color, format);
        }
        #endregion
 

        #endregion

        #region COM VIEW Bounds

        /// <summary>
        /// Visible upper left corner X coordinates
        /// </summary>
        public int COMViewBoundsLeft()
        {
            // The cast truncates toward zero, so a Left of 10.7 gives 10 and a Left of -0.5 gives
            // 0.
            return (int)this._viewBounds.Left;
        }

        /// <summary>
        /// Visible upper left corner Y coordinates
        /// </summary>
        public int COMViewBoundsTop()
        {
            return (int)this._viewBounds.Top;
        }

        /// <summary>
        /// Visible drawable area width
        /// </summary>
        public int COMViewBoundsWidth()
        {
            // Truncated like the other bounds, so a Width of 99.9 reports 99. With Left 10.7, the
            // true right edge is 110.6, but the ints give 10 + 99 = 109.
            return (int)this._viewBounds.Width;
        }

        /// <summary>
        /// Visible drawable height of the region
        /// </summary>
        public int COMViewBoundsHeight()
        {
            return (int)this._viewBounds.Height;
        }

        #endregion


        /// <summary>
        /// Visible drawing area
        /// </summary>
        [DCPublishAPI()]
        public System.Drawing.RectangleF ViewBounds
        {
            get { return this._viewBounds; }
        }
        /// <summary>
        /// Initialized empty, so all four COMViewBounds methods return 0 from it in that state.
        /// </summary>
        private System.Drawing.RectangleF _viewBounds = new RectangleF();


        /// <summary>
        /// Drawing area
        /// </summary>
        [DCPublishAPI()]
        public System.Drawing.RectangleF ClipRectangle
        {
            get { return this._clipRectangle; }
        }
        /// <summary>
        /// Initialized empty and exposed read-only through ClipRectangle.
        /// </summary>
        private System.Drawing.RectangleF _clipRectangle = new RectangleF();


        /// <summary>
        /// Client area
        /// </summary>
        public System.Drawing.RectangleF ClientViewBounds
        {
            get { return this._clientViewBounds; }
        }
        /// <summary>
        /// Initialized empty and exposed read-only through ClientViewBounds.
        /// </summary>
        private System.Drawing.RectangleF _clientViewBounds = new RectangleF();


        /// <summary>
        /// Render mode
        /// </summary>
        [DCPublishAPI()]
        public DocumentRenderMode RenderMode
        {
            get { return this._renderMode; }
            set { this._renderMode = value; }
        }
        /// <summary>
        /// render mode
        /// </summary>
        private DocumentRenderMode _renderMode = DocumentRenderMode.Paint;


        /// <summary>
        /// 当前页面编号
        /// </summary>
        [DCPublishAPI()]
        public int PageIndex
        {
            get 
            {
                // Without a document this returns 0 instead of throwing.
                if (this.z0ldk() == null)
                {
                    return 0 ;
                }
                else
                {
                    return this.z0ldk().PageIndex;
                }
            }
        }


        /// <summary>
        /// Whether to create an image
        /// </summary>
        [DCPublishAPI()]
        public bool ForCreateImage
        {
            get { return this._forCreateImage; }
            set { this._forCreateImage = value; }
        }
        private bool _forCreateImage = false;

        /// <summary>
        /// Whether to skip drawing this element
        /// </summary>
        [DCPublishAPI()]
        public bool Cancel
        {
            get { return this._cancel; }
            set { this._cancel = value; }
        }
        private bool _cancel = false;


        public float GraphicsGetFontHeight(Font font)
        {
            // Unlike COMGetFontHeight, the caller supplies and keeps the font here, so its style
            // and unit are honored and it is not disposed.
            return this._graphics.GetFontHeight(font);
        }

    }
}
