/*
 * Measures and draws text for a web-form graphics wrapper, choosing between plain string calls and
 * a piece-by-piece layout. The piecewise path is taken when the format's user flag is set or when
 * the static VerticalScriptMode is on. In that path SplitText turns the text into pieces that are
 * stacked downward, one per step. Every measure and draw goes through GetMeasureGraphics, and when
 * GetTransformInternal returns a transform, each layout rectangle is first passed through its
 * TransformRect. DrawText and DrawVerticalText both lock on the result of the same call before
 * drawing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

using System.ComponentModel;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Core;
using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Serialize;

using RenraNia.Printing;
using RenraNia.Drawing;
using RenraNia.Writer.Security;
using RenraNia.Writer.Data.Displayer;
using System.Windows.Forms;
using System.Web.UI;
using RenraNia.Common;
using System.Windows.Forms.Design;

namespace zzz
{
	/// <summary>
	/// 这是可以在Web窗体中使用的Graphics对象
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never)]
	[ComVisible(false)]
	public sealed class WebGraphics : RenraNia.Drawing.DCGraphics
	{
		/// <summary>
		/// Without the user flag, the text is measured in one call and wrapped at width. With the
		/// flag, the pieces from SplitText are stacked: each piece adds the font's z0zfk value to
		/// the height, and the width is the largest measured width, except that a one-character
		/// piece contributes its measured height instead. For example, pieces "ab" (30 wide) and
		/// "c" (12 high) with a step of 14 give 30 by 28.
		/// </summary>
		public SizeF MeasureText( string text , RenraNia.Drawing.XFontValue font , int width , z0ZzZzyvj sf )
		{
			// The StringFormat made here is handed to z0ZzZzpvg.z0zfk in the finally block, so
			// that call runs even when measuring throws.
			StringFormat format = sf.CreateStringFormat();
		    SizeF size;
		    try
		    {
		        if ( sf.GetUserFlag() == false ) 
                    size = GetMeasureGraphics().MeasureString( text , font.Value , width , format );
                else
		        {
		            SizeF paintSize = new SizeF();
		            String[] lines = this.SplitText( text , sf.GetExtraFlag() );
		            float tempSpace = font.z0zfk( this );
		            // SplitText returns null for null or empty text, so the loop is skipped and
		            // the stacked size stays zero by zero.
		            bool hasLines = lines != null && lines.Length > 0;
		            if ( hasLines )
		            {
		                for ( int i = 0 ; i < lines.Length ; i++ )
		                {
		                    SizeF measureTextSize = GetMeasureGraphics().MeasureString( lines[i] , font.Value , width , format );
		                    paintSize.Height += tempSpace;
		                    if ( lines[i].Length > 1 )
		                        paintSize.Width = Math.Max( paintSize.Width , measureTextSize.Width );
		                    else
		                        paintSize.Width = Math.Max( paintSize.Width , measureTextSize.Height );
		                }
		            }
		            // With a transform, the result is the width and height of the rectangle
		            // TransformRect returns for an origin box of the stacked size, not the stacked
		            // size itself.
		            if ( GetTransformInternal() == null )
		                size = paintSize;
		            else
		            {
		                RectangleF rectf = new RectangleF( 0 , 0 , paintSize.Width , paintSize.Height );
		                RectangleF newrectf = GetTransformInternal().TransformRect( rectf );
		                size = new SizeF( newrectf.Width , newrectf.Height );
		            }
		        }
            }
		    finally
		    {
                if ( format != null) z0ZzZzpvg.z0zfk( format );
            }
            return size;
		}

        /// <summary>
        /// Fills a spacing record from paired measurements of single reference characters and a
        /// two-character string, each taken with a layout width of 100. For each pair it stores
        /// twice the first size minus the second, and then the first size minus twice a value read
        /// back from the record. For example, widths of 20 and 18 store 2 × 20 − 18 = 22.
        /// </summary>
        private z0ZzZztrk GetTextSpacingInfo( RenraNia .Drawing .XFontValue font , z0ZzZzyvj format )
		{
            z0ZzZztrk info = new z0ZzZztrk();
            {
                Graphics g = GetMeasureGraphics();
                Font f = font.Value;
                StringFormat sformat = format.GetStringFormat() ;
			    SizeF firstRowStringSize = g.MeasureString("一" , f , 100 , sformat ) ; 
			    SizeF firstStringSize = g.MeasureString("国" , f , 100 , sformat ) ;
			    SizeF titleRowStringSize = g.MeasureString("Wら" , f , 100 , sformat ) ; 
			    SizeF titleStringSize = g.MeasureString("一" , f , 100 , sformat ) ;
			    
			    info.z0jdk(firstRowStringSize.Width *2- firstStringSize.Width);
			    info.z0zfk(firstRowStringSize.Width - info.z0zfk() * 2);
			    info.z0kdk(titleRowStringSize.Width * 2 - titleStringSize.Width);
			    info.z0fdk(titleRowStringSize.Width - info.z0jdk() * 2);
			    // The single characters are measured again with a layout width of 1, and only
			    // these new sizes feed the height values below; the row sizes keep their width-100
			    // measurements.
			    firstStringSize = g.MeasureString("国" , f , 1 , sformat ) ;
			    titleStringSize = g.MeasureString("一" , f , 1 , sformat ) ;
			    info.z0ddk(firstRowStringSize.Height *2- firstStringSize.Height); 
			    info.z0gdk(firstRowStringSize.Height - info.z0kdk() * 2);
			    info.z0hdk(titleRowStringSize.Height*2- titleStringSize.Height); 
			    info.z0ldk(titleRowStringSize.Height-info.z0fdk()*2); 
            }
		    return info ; 
		}

        /// <summary>
        /// The base is built from the object returned by the given DCGraphics, not from the
        /// DCGraphics instance itself.
        /// </summary>
        public WebGraphics(RenraNia.Drawing.DCGraphics g)
            : base( g.z0ldk_jiejie20250110151206())
        {
        }
        /// <summary>
        /// 绘制文本
        /// </summary>
        /// <param name="str">字符串值</param>
        /// <param name="font">字体</param>
        /// <param name="color">颜色</param>
        /// <param name="rect">矩形</param>
        /// <param name="format">格式</param>
        public void DrawText( string str , RenraNia.Drawing.XFontValue font , 
            System.Drawing.Color color , System.Drawing.RectangleF rect , z0ZzZzyvj format )
        {
            Type lockObject = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pbj);
            lock (lockObject)
            {
                // When that object is null nothing is drawn, but the logging step after the lock
                // still runs.
                if (this.z0ldk_jiejie20250110151206() != null)
                {
                    if (format.GetUserFlag())
                    {
                        string[] strs = this.SplitText(str, format.GetExtraFlag());
                        z0ZzZzyvj sf = format.Clone();
                        // ORing in DirectionVertical leaves the flags unchanged only when that bit
                        // is already set, and subtracting it then clears exactly that bit. As a
                        // result, the clone lays each piece out horizontally and the caller's
                        // format is left untouched.
                        if ((format.GetFormatFlags() | StringFormatFlags.DirectionVertical) == format.GetFormatFlags())
                        {
                            sf.SetFormatFlags((StringFormatFlags)(sf.GetFormatFlags() - StringFormatFlags.DirectionVertical));
                        }
                        if (strs != null && strs.Length != 0)
                        {
                            RectangleF rectangle;
                            RectangleF lineRect = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
                            int iCount = 0;
                            while (iCount < strs.Length)
                            {
                                string line;
                                float lineHeight;
                                SizeF sizef;
                                line = strs[iCount];
                                // Each piece's box is as tall as that piece measures when wrapped
                                // at rect.Width, while the next box starts one font height lower.
                                // For example, with a 16-high font, pieces start at rect.Y, rect.Y
                                // + 16 and rect.Y + 32.
                                lineHeight = font.GetHeight(this.GetMeasureGraphics());
                                sizef = this.GetMeasureGraphics().MeasureString(line, font.Value, (int) rect.Width, sf.GetStringFormat());
                                lineRect.Height = sizef.Height;
                                if (this.GetTransformInternal() == null)
                                {
                                    this.GetMeasureGraphics().DrawString(line, font.Value, z0ZzZzgcj.z0ldk(color), lineRect, sf.GetStringFormat());
                                }
                                else
                                {
                                    rectangle = this.GetTransformInternal().TransformRect(lineRect);
                                    this.GetMeasureGraphics().DrawString(line, font.Value, z0ZzZzgcj.z0ldk(color), rectangle, sf.GetStringFormat());
                                }
                                lineRect.Y = lineRect.Y + lineHeight;
                                iCount++;
                            }
                        }
                    }
                    else if (this.GetTransformInternal() == null)
                    {
                        this.GetMeasureGraphics().DrawString(str, font.Value, z0ZzZzgcj.z0ldk(color), rect, format.GetStringFormat());
                    }
                    else
                    {
                        RectangleF rectangleF2 = this.GetTransformInternal().TransformRect(rect);
                        this.GetMeasureGraphics().DrawString(str, font.Value, z0ZzZzgcj.z0ldk(color), rectangleF2, format.GetStringFormat());
                    }
                }
            }
            // Logging runs outside the lock and whichever branch ran, whenever GetLogTypeCode
            // returns 1.
            if (this.GetLogTypeCode() == 1)
            {
                base.WriteLog(str);
            }
        }

        public WebGraphics(System.Drawing.Graphics g)
            : base( g )
        {
        }

		/// <summary>
		/// Read once when the class is initialized and shared by all instances. When true, it takes
		/// precedence in SplitText and switches DrawVerticalText and MeasureVerticalText to
		/// per-character layout.
		/// </summary>
		internal static bool VerticalScriptMode = z0ZzZzdmj.z0gdk();

        /// <summary>
        /// Returns null for null or empty input. Otherwise the vertical-script mode wins over
        /// useScript, and useScript wins over the regex grouping.
        /// </summary>
        private string[] SplitText( string str , bool useScript = false )
		{
            string[] strArrays;
			if ( str != null && str.Length > 0 )
			{
                List<string> strs = new List<string>();
				StringBuilder stringBuilder = new StringBuilder();
				if ( VerticalScriptMode )
				{
					for ( int i = 0 ; i < str.Length ; i++ )
					{
						strs.Add( str[i].ToString() );
					}
					strArrays = strs.ToArray();
				}
				else if ( useScript )
				{
					// The separator char comes from a numeric constant; as with any String.Split,
					// adjacent separators or one at either end produce empty pieces.
					char separator = ( char ) z0ZzZzmvg.z0usj;
					strArrays = str.Split( new char[] { separator } );
				}
				else
				{
					// Each character is tested alone against the pattern, and matching characters
					// collect in a run. A non-matching character that starts the string or follows
					// a match, and is either last or followed by a match, flushes the run and
					// becomes its own piece; every other character joins the run. With M matching
					// and N not, "MMNM" gives "MM", "N", "M", and "MNNM" gives the single piece
					// "MNNM". At the start the flush adds an empty run, so "NM" gives "", "N",
					// "M".
					Regex regex = new Regex( z0ZzZztgf.z0kak );
					bool flag = false;
					for ( int i = 0 ; i < str.Length ; i++ )
					{
						bool ii = ( i == str.Length - 1 );
						char chr = str[i];
						bool jj = regex.IsMatch( chr.ToString() );
						if ( jj )
						{
							stringBuilder.Append( chr );
							flag = false;
							if ( ii )
							{
                                strs.Add( stringBuilder.ToString() );
                            }
							continue;
						}
						else
						{
							bool jk;
							if ( flag )
								jk = false;
							else if ( ii )
								jk = true;
							else
								jk = regex . IsMatch ( str [ i + 1 ] . ToString ( ) ) ; 
							if ( jk ) 
							{ 
								strs . Add ( stringBuilder . ToString ( ) ) ; 
								stringBuilder = new StringBuilder ( ) ; 
								strs . Add ( chr . ToString ( ) ) ; 
							}
							else
							{
								stringBuilder.Append( chr );
							    if ( ii ) strs.Add( stringBuilder.ToString() );
							}
							flag = true;
						}
					}
                    strArrays = strs.ToArray();
				}
			}
			else strArrays = null;
			return strArrays;
		}

		/// <summary>
		/// Returns zero for null or empty text; otherwise the width comes from z0ZzZzyqj.z0ldk with
		/// a layout width of 100000 and the z0ZzZzqvj.z0pdk format.
		/// </summary>
		internal float GetTextWidth( string s , RenraNia.Drawing.XFontValue fi)
		{
            float cch ;
            if ( s == null || s.Length == 0 ) 
                cch = 0;
			else 
                cch = z0ZzZzyqj.z0ldk( this.GetMeasureGraphics() , s , fi , 100000 , z0ZzZzqvj.z0pdk).Width;
		    return cch;
		}


		/// <summary>
		/// 绘制字符串
		/// </summary>
		/// <param name="str">字符串</param>
		/// <param name="font">字体</param>
		/// <param name="color">颜色</param>
		/// <param name="rect">矩形</param>
		/// <param name="format">格式</param>
		public void DrawVerticalText( string str , RenraNia.Drawing.XFontValue font , System.Drawing.Color color , RectangleF rect ,z0ZzZzyvj format )
		{
			// With the mode off, the call goes straight to the base DrawString with the caller's
			// format, without locking or splitting.
			if ( VerticalScriptMode == false ) 
				base.DrawString(str, font , color , rect , format );
			else
			{
                Type lockObject = z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0pbj);
                lock (lockObject)
                {
                    if (str != null && str.Length > 0)
                    {
                        // In this mode every character becomes its own piece, and null or empty
                        // text draws nothing.
                        List<string> ll = new List<string>();
                        for (int x = 0; x < str.Length; x++)
                        {
                            char ch = str[x];
                            ll.Add(ch.ToString());
                        }
                        string[] lines = ll.ToArray();
                        z0ZzZzyvj sformat = format.Clone();
                        // 当有垂直排版的标志时，清除该标志。
                        if ((format.GetFormatFlags() | System.Drawing.StringFormatFlags.DirectionVertical) == format.GetFormatFlags())
                            sformat.SetFormatFlags((System.Drawing.StringFormatFlags)(sformat.GetFormatFlags() - System.Drawing.StringFormatFlags.DirectionVertical));
                        bool useScript = lines != null && lines.Length > 0;

                        if (useScript)
                        {
                            // 逐行绘制每个字符
                            RectangleF lineRect = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
                            // Each character box is rect.Width wide and exactly one font step
                            // tall, stacked without gaps. With a step of 16 from rect.Y = 10,
                            // three characters sit at 10, 26 and 42. Unlike DrawText, there is no
                            // null check on the source graphics and no logging here.
                            float fontHeight = font.z0zfk(this);
                            Brush brush = z0ZzZzgcj.z0ldk(color);
                            for (int index = 0; index < lines.Length; index++)
                            {
                                string line = lines[index];

                                lineRect.Height = fontHeight;
                                RectangleF drawrect;
                                if (this.GetTransformInternal() == null)
                                {
                                    drawrect = lineRect;
                                }
                                else
                                {
                                    drawrect = this.GetTransformInternal().TransformRect(lineRect);
                                }
                                this.DrawString(line, font.Value, brush, drawrect, sformat.GetStringFormat());
                                lineRect.Y += lineRect.Height;
                            }
                        }
                    }
                }
			}
		}

        /// <summary>
        /// 计算文本绘制尺寸
        /// </summary>
        /// <param name="str">字符串值</param>
        /// <param name="font">字体</param>
        /// <param name="width">宽度</param>
        /// <param name="format">格式</param>
        /// <returns>字符串绘制的尺寸</returns>
        public SizeF MeasureVerticalText( string str , RenraNia.Drawing.XFontValue font , int width , z0ZzZzyvj format )
		{
            SizeF info ; 
			// Null or empty text measures as SizeF.Empty whatever the mode.
			if ( str == null || str.Length == 0 ) 
                info = SizeF.Empty;
            else
            {
                // Both remaining cases use the same base measurement, so the user flag matters
                // only in vertical-script mode.
                if ( VerticalScriptMode )
                {
                    if ( format.GetUserFlag() )
                    {
                        // 后台脚本，需要绘制每一个字符。
                        // 重新计算文本框宽度。
                        float h = font.z0zfk(this);
                        // The width argument is ignored here: the result is one step wide and one
                        // step per character tall, so 4 characters at a step of 16 give 16 by 64.
                        info = new SizeF(h , h * str.Length );
                    }
                    else
                    {
                        info = base.MeasureString(str, font, width, format);
                    }
                }
                else
                {
                    info = base.MeasureString(str, font, width, format);
                }
            }
            return info;
		}
	}
}
