/*
 * Static drawing helpers for a GDI+ renderer. They draw images with nearest-neighbour sampling
 * while saving and restoring the surface's interpolation and pixel-offset modes, draw text
 * underlines in dash, double, thick and wave styles, build hatch and dash pens, and measure and
 * align text. They also map the visible part of a rectangle back to source image pixels, and snap
 * or test rectangles against device pixels and line segments. Screen resolution is read once from
 * the current user's registry, defaulting to 96, and cached for the DPI scale factor. Measurement
 * surfaces come from the screen or a per-thread 1×1 bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

using System.Data;

using System.Xml.Serialization;
using System.ComponentModel;
using RenraNia.Drawing;
using System.Runtime.InteropServices;

namespace zzz
{
    [
    System.Runtime.InteropServices.ComVisible(false) , 
    System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)
    ]
    public static partial class z0ZzZzmvj
    {
        /// <summary>
        /// Set once from z0ZzZzdmj.z0jdk() when the class is initialised; z0kdk reads it to choose
        /// between a screen-based Graphics and a bitmap-based one.
        /// </summary>
        public static readonly bool z0jdk = z0ZzZzdmj.z0jdk();
        #region 函数
	    /// <summary>
	    /// 在指定区域绘制图像 
	    /// </summary>
	    /// <param name="g">目标绘图图面</param>
	    /// <param name="image">图像</param>
	    /// <param name="rect">绘制区域</param>
	    /// <param name="alignment">对齐方式，当绘制区域大于图像大小时使用</param>
	    public static void z0zfk_caldavel20250110151206( DCGraphics g
		    , System.Drawing.Image image
		    , System.Drawing.RectangleF rect
		    , System.Drawing.ContentAlignment alignment
	    )
	    {
		    // The image's pixel size is converted into the surface's page unit (from g.z0po())
		    // before alignment, so the aligned rectangle and the target rectangle share one unit.
		    System.Drawing.RectangleF dispRect = z0ZzZzddf.z0dtk_jiejie20250110151206(
			    rect , 
			    RenraNia.Drawing.GraphicsUnitConvert.Convert( image.Width , GraphicsUnit.Pixel , g . z0po () ), 
			    RenraNia.Drawing.GraphicsUnitConvert.Convert( image.Height , GraphicsUnit.Pixel , g.z0po()) , 
			    alignment );
		     
		    System.Drawing.Drawing2D.InterpolationMode oldInterpolationMode = g.GetInterpolationMode();
            System.Drawing.Drawing2D.PixelOffsetMode oldPixelOffsetMode = g.GetPixelOffsetMode();
		    // Nearest-neighbour sampling with half-pixel offset keeps image pixels sharp; both
		    // modes were saved above and are put back once the draw finishes.
		    g.SetInterpolationMode(System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor);
		    g.SetPixelOffsetMode(System.Drawing.Drawing2D.PixelOffsetMode.Half);
            // The aligned position is truncated to whole units and the image is drawn at its own
            // size, so any spare room in rect is used only for alignment, never for stretching.
            g.DrawImageUnscaled(image, (int)dispRect.Left, (int)dispRect.Top);
		    g.SetInterpolationMode(oldInterpolationMode);
		    g.SetPixelOffsetMode(oldPixelOffsetMode);
	    }
      
        /// <summary>
        /// Cached resolution shared by every caller; zero means not yet read, and once it becomes
        /// non-zero the registry is never consulted again.
        /// </summary>
        private static int resolutionValue = 0;
        public static int z0zfk_caldavel20250110151206()
        {
            if (resolutionValue == 0)
            {
                resolutionValue = 0;
                try
                {
                    // 尝试从用户注册表中读取屏幕分辨率
                    var userRoot = Microsoft.Win32.Registry.CurrentUser;
                    // The first registry key is tried first; its value is parsed as an integer,
                    // and a missing key or value leaves the result at zero so the second key gets
                    // a chance.
                    Microsoft.Win32.RegistryKey key = userRoot.OpenSubKey(z0ZzZzzkf.z0gqk);
                    if (key != null)
                    {
                        object value = key.GetValue(z0ZzZzohf.z0odk);
                        if (value != null)
                        {
                            resolutionValue = int.Parse(value.ToString());
                        }
                        key.Close();
                    }
                    if (resolutionValue == 0)
                    {
                        // 尝试另一个注册表项
                        key = userRoot.OpenSubKey(z0ZzZzmlf.z0pdk);
                        if (key != null)
                        {
                            object value2 = key.GetValue(z0ZzZzdjf.z0zsk);
                            if (value2 != null)
                            {
                                resolutionValue = int.Parse(value2.ToString());
                            }
                            key.Close();
                        }
                    }


                }
                catch (Exception ext)
                {
                    // Any failure, including a registry value that int.Parse cannot read, is
                    // logged and falls back to 96.
                    z0ZzZzbij.z0wdk().z0kdk(ext.ToString());
                    resolutionValue = 96;
                }
                // A parsed value of zero also ends up as 96, so the method never returns zero.
                if (resolutionValue == 0)
                {
                    resolutionValue = 96;// 使用默认分辨率
                }
            }//if (resolutionValue == 0)

            return resolutionValue;// 返回屏幕分辨率 
        }

        /// <summary>
        /// Cached ratio of registry resolution to the actual screen DPI; zero means not yet
        /// computed.
        /// </summary>
        private static float dpiScaleRate = 0f;
        public static float z0ldk()
        {
            if (dpiScaleRate == 0f)
            {
                // For example, a registry resolution of 120 on a screen reporting DpiX 96 gives a
                // rate of 1.25; equal values give 1.
                float resolution = z0zfk_caldavel20250110151206();
                // A throwaway form is created only to obtain a Graphics whose DpiX reflects the
                // current screen; both are disposed at once.
                using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
                {
                    using (System.Drawing.Graphics formGraphics = form.CreateGraphics())
                    {
                        dpiScaleRate = resolution / formGraphics.DpiX;
                    }
                }
            }
            return dpiScaleRate;
        }

        public static void z0zfk_caldavel20250110151206( z0ZzZzqvj format , bool wordWrap)
        {
            // A null format is rejected before any flags are read.
            if (format == null)
            {
                throw new ArgumentNullException(z0ZzZzukf.z0ysk);
            }
            System.Drawing.StringFormatFlags oldFlags = format.z0qdk();
            System.Drawing.StringFormatFlags newFlags = oldFlags;
            // Word wrap is controlled only through the NoWrap bit: enabling wrap clears it,
            // disabling wrap sets it, and every other flag is kept unchanged.
            if (wordWrap)
            {
                newFlags = oldFlags & (~System.Drawing.StringFormatFlags.NoWrap);
            }
            else
            {
                newFlags = oldFlags | (System.Drawing.StringFormatFlags.NoWrap);
            }
            // The flags are written back only when the bit actually changed, so calling twice with
            // the same value does nothing the second time.
            if (newFlags != oldFlags)
            {
                format.z0zfk_caldavel20250110151206(newFlags);
            }

        }
        

        /// <summary>
        /// A new pen with a light downward-diagonal hatch, blue or black on transparent, is created
        /// on every call and belongs to the caller; z0ldk is the cached variant.
        /// </summary>
        public static System.Drawing.Pen z0zfk_caldavel20250110151206(float width , bool blue)
        {
            if (blue)
            {
                System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.Blue, System.Drawing.Color.Transparent);
                return new System.Drawing.Pen(brush, width);
            }
            else
            {
                System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.Black, System.Drawing.Color.Transparent);
                return new System.Drawing.Pen(brush, width);
            }
        }

        public static void z0zfk_caldavel20250110151206( 
            RenraNia.Drawing.DCGraphics g , 
            RenraNia.Drawing.TextUnderlineStyle style , 
            System.Drawing.Color color , 
            float x1 , 
            float y1 , 
            float x2 , 
            float y2 , 
            float waveLength 
        )
        {
            List<System.Drawing.PointF> wavePoints = null;

            // Each case builds its own pen from color and disposes it; a style not listed here
            // draws nothing.
            switch (style)
            {
                case RenraNia.Drawing.TextUnderlineStyle.Dash:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.DashDot:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.DashDotDot:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Dot:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                // The second line is drawn waveLength units below the first, so waveLength doubles
                // as the gap between the two lines.
                case RenraNia.Drawing.TextUnderlineStyle.Double:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        g.z0bo(pen, x1, y1, x2, y2);
                        g.z0bo(pen, x1, y1 + waveLength, x2, y2 + waveLength);
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Single:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                // The width is two device pixels converted into the surface's page unit, so the
                // line looks equally thick at any page unit.
                case RenraNia.Drawing.TextUnderlineStyle.Thick:
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        pen.Width = RenraNia.Drawing.GraphicsUnitConvert.Convert(2f, System.Drawing.GraphicsUnit.Pixel, g.z0po());
                        g.z0bo(pen, x1, y1, x2, y2);
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.Wavy:
                    // A line that is neither horizontal nor vertical yields no wave points, and an
                    // empty array is passed to the drawing call.
                    wavePoints = z0ZzZzmvj.CreateWavePoints(x1 , y1 , x2 , y2 , waveLength );
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                    {
                        g.z0zo(pen, wavePoints.ToArray());
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.WavyDouble:
                    {
                        List<System.Drawing.PointF> points = z0ZzZzmvj.CreateWavePoints(x1 , y1 , x2 , y2 , waveLength );
                        using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                        {
                            g.z0zo(pen, points.ToArray());
                            // The second wave is built from the same ends shifted down by
                            // waveLength, giving two parallel zigzags one wave height apart.
                            points = z0ZzZzmvj.CreateWavePoints(x1 , y1 + waveLength , x2 , y2 + waveLength , waveLength );
                            g.z0zo(pen, points.ToArray());
                        }//using
                    }
                    break;
                case RenraNia.Drawing.TextUnderlineStyle.WavyHeavy:
                    {
                        List<System.Drawing.PointF> points = z0ZzZzmvj.CreateWavePoints(x1 , y1 , x2 , y2 , waveLength );
                        using (System.Drawing.Pen pen = new System.Drawing.Pen(color))
                        {
                            pen.Width = RenraNia.Drawing.GraphicsUnitConvert.Convert(2f, System.Drawing.GraphicsUnit.Pixel, g.z0po());
                            g.z0zo(pen, points.ToArray());
                        }//using
                    }
                    break;
            }//switch
        }

        // 20250110
        /// <summary>
        /// 计算波浪线的各个点
        /// </summary>
        /// <param name="x1">起点X坐标</param>
        /// <param name="y1">起点Y坐标</param>
        /// <param name="x2">终点X坐标</param>
        /// <param name="y2">终点Y坐标</param>
        /// <param name="waveLength">波浪线波长</param>
        private static List<System.Drawing.PointF> CreateWavePoints( float x1 , float y1 , float x2 , float y2 , float waveLength )
        {
            // flag alternates on every step and decides whether the next point sits on the base
            // line or one wave height away from it.
            bool flag = false;
            var points = new System.Collections.Generic.List<System.Drawing.PointF>();
            // Both coordinate pairs are put into ascending order so the loops below always walk
            // forwards.
            if (x1 > x2)
            {
                float x = x2;
                x2 = x1;
                x1 = x;
            }

            if (y1 > y2)
            {
                float y = y2;
                y2 = y1;
                y1 = y;
            }
            // The step is the absolute wave length, but the offset below keeps its sign, so a
            // negative waveLength puts the peaks on the other side of the line.
            float step = System.Math.Abs(waveLength);
            if (y1 == y2)
            {
                // 水平线：高度不发生变化
                double rate = System.Math.Abs(System.Math.IEEERemainder((double)x1 , waveLength ) / waveLength);
                if (rate < 0.5)
                {
                    flag = !flag;
                }
                // Points are placed every step up to and including x2 only when x2 falls exactly
                // on a step, so the last point can stop short of x2.
                for (float p = x1; p <= x2; p += step)
                {
                    flag = !flag;
                    if (flag)
                    {
                        points.Add(new System.Drawing.PointF(p , y1 ));
                    }
                    else
                    {
                        points.Add(new System.Drawing.PointF(p , y1 + waveLength));
                    }
                }//for
            }//if(y1 == y2)的情况
            else if (x1 == x2)
            {
                // 垂直线：宽度不发生变化
                for (float v = y1; v <= y2; v += step)
                {
                    flag = !flag;
                    if (flag)
                    {
                        points.Add(new PointF(x1 , v));
                    }
                    else
                    {
                        points.Add(new PointF(x1 + waveLength , v));
                    }
                }//for
            }
            // Diagonal lines fall through both branches and return an empty list.
            return points;
        }

        // 20220226
        /// <summary>
        /// 截取矩形的的目标区域，获得完整的矩形和剩余的矩形
        /// </summary>
        /// <param name="width">原始矩形宽度</param>
        /// <param name="height">原始矩形高度</param>
        /// <param name="fullRectangle">完整的矩形</param>
        /// <param name="targetRectangle">目标矩形</param>
        /// <returns>截取后的矩形，第一个矩形为相交区域；如果相交区域对应整个原始矩形，则只返回该区域，否则还返回在原始矩形中对应的区域</returns>
        public static System.Drawing.RectangleF[] z0zfk_caldavel20250110151206( int width , int height , System.Drawing.RectangleF fullRectangle , System.Drawing.RectangleF targetRectangle)
        {
            // If the two rectangles do not overlap, Intersect yields an empty rectangle at the
            // origin and the results below have zero size.
            var clipRect = System.Drawing.RectangleF.Intersect(fullRectangle , targetRectangle);
            // The absolute position is saved because clipRect is made relative to fullRectangle
            // for scaling and then restored before returning.
            System.Drawing.PointF location = clipRect.Location;
            clipRect.X -= fullRectangle.X;
            clipRect.Y -= fullRectangle.Y;
            System.Drawing.RectangleF sourceRect = new RectangleF(0, 0, width, height);
            // The relative clip is scaled from fullRectangle's size to the source's width and
            // height, rounded to three decimals. For example, full (100,50,200,100), target
            // (150,50,100,100) and a 400×200 source give clip (150,50,100,100) and part
            // (100,0,200,200).
            System.Drawing.RectangleF partRect = new RectangleF(
                (float)System.Math.Round((sourceRect.Width * clipRect.X / fullRectangle.Width), 3 ) , 
                (float)System.Math.Round((sourceRect.Height * clipRect.Y / fullRectangle.Height), 3) , 
                (float)System.Math.Round((sourceRect.Width * clipRect.Width / fullRectangle.Width), 3 ) , 
                (float)System.Math.Round((sourceRect.Height * clipRect.Height / fullRectangle.Height), 3 )
                );
            clipRect.Location = location;
            // When the part covers the whole source, only the clip rectangle is returned; the
            // example above returns both because the part starts at x 100.
            if (partRect.Left == 0 && partRect.Top == 0 && partRect.Width == width && partRect.Height == height)
            {
                return new RectangleF[]
                    {
                        clipRect
                    };
            }
            else
            {
                return new RectangleF[]
                    {
                        clipRect , partRect
                    };
            }

        }

        public static System.Drawing.Color z0zfk_caldavel20250110151206( System.Drawing.Color color , float percentage )
        {
            // percentage is passed straight through as ControlPaint.Dark's fraction, so 0.25 means
            // a quarter of the way, unlike the overload below.
            return System.Windows.Forms.ControlPaint.Dark(color , (float)percentage );
        }

        /// <summary>
        /// The colour darkened by a percentage (0 to 100) of the way to its darkest shade.
        /// </summary>
        public static System.Drawing.Color z0zfk_jiejie20250110151206( System.Drawing.Color color , float percent )
        {
            // The percent is divided by 100 first, so 25 here darkens as much as 0.25 in the
            // overload above.
            return System.Windows.Forms.ControlPaint.Dark( color , percent / 100f );
        }
        public static System.Drawing.Graphics z0kdk()
        {
            if (z0jdk)
            {
                // A Graphics from a null window handle measures against the screen.
                return System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero);
            }
            else
            {

                // The 1×1 bitmap is created once per thread and fixed at 96 DPI, so measurements
                // taken through it do not depend on the screen's DPI.
                if (measureBitmap == null)
                {
                    measureBitmap = new System.Drawing.Bitmap(1 , 1 , (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0heh);
                    measureBitmap.SetResolution(96 , 96);
                }
                // Each call returns a new Graphics over the shared bitmap; the caller owns and
                // must dispose it, while the bitmap stays for later calls on the same thread.
                return System.Drawing.Graphics.FromImage(measureBitmap);

            }
        }

        // 20221108
        /// <summary>
        /// 获得多行文字的尺寸
        /// </summary>
        /// <param name="g">绘图图面</param>
        /// <param name="txt">文本</param>
        /// <param name="font">字体</param>
        /// <param name="region">区域</param>
        /// <param name="format">格式</param>
        /// <returns>返回文本尺寸</returns>
        public static System.Drawing.RectangleF z0zfk_caldavel20250110151206( System.Drawing.Graphics g , string txt , System.Drawing.Font font , System.Drawing.RectangleF region , System.Drawing.StringFormat format )
        {
            System.Drawing.SizeF size;
            if (string.IsNullOrEmpty(txt))
            {
                // Empty or null text returns an empty rectangle without touching the surface or
                // font.
                return System.Drawing.RectangleF.Empty;
            }
            if (format == null)
            {
                format = System.Drawing.StringFormat.GenericTypographic;
            }
            // The layout width is truncated to an integer before measuring, so a region 100.7 wide
            // wraps text as if it were 100 wide.
            size = g.MeasureString(txt , font , (int)region.Width, format);
            float left = region.Left;
            float top = region.Top;
            // For example, a region at left 10 and width 100 with a measured width of 40 gives
            // left 40 when centred and 70 when far-aligned; near alignment keeps 10.
            if (format.Alignment == System.Drawing.StringAlignment.Center)
            {
                left = region.Left + (region.Width - size.Width) / 2;
            }
            else if (format.Alignment == System.Drawing.StringAlignment.Far)
            {
                left = region.Right - size.Width;
            }
            // Vertical placement follows LineAlignment the same way; text taller than the region
            // gives a negative offset and the rectangle extends past the region.
            if (format.LineAlignment == System.Drawing.StringAlignment.Center)
            {
                top = region.Top + (region.Height - size.Height) / 2;
            }
            else if (format.LineAlignment == System.Drawing.StringAlignment.Far)
            {
                top = region.Bottom - size.Height;
            }
            return new RectangleF(left, top, size.Width, size.Height);
        }
        // 20211207
        public static void z0zfk_caldavel20250110151206( RenraNia.Drawing.DCGraphics g , System.Drawing.Image image , System.Drawing.RectangleF rect )
        {
            System.Drawing.Drawing2D.InterpolationMode oldInterpolationMode = g.GetInterpolationMode();
            System.Drawing.Drawing2D.PixelOffsetMode oldPixelOffsetMode = g.GetPixelOffsetMode();
            g.SetInterpolationMode(System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor);
            g.SetPixelOffsetMode(System.Drawing.Drawing2D.PixelOffsetMode.Half);
            // The whole image, measured in its own pixels, is stretched into rect, unlike the
            // unscaled overloads that keep the image's size.
            g.DrawImage(image , rect , new RectangleF(0 , 0 , image .Width , image .Height) , GraphicsUnit.Pixel);
            g.SetInterpolationMode(oldInterpolationMode);
            g.SetPixelOffsetMode(oldPixelOffsetMode);

        }

        public static System.Drawing.PointF[] z0zfk_caldavel20250110151206( RenraNia.Drawing.DCGraphics g , System.Drawing.RectangleF rect )
        {
            // Five corners are listed with the first repeated at the end, so the array traces a
            // closed outline.
            System.Drawing.PointF[] points = new PointF[]
                {
					new System.Drawing.PointF(rect.Left, rect.Top),
					new System.Drawing.PointF(rect.Right, rect.Top) ,
					new System.Drawing.PointF(rect.Right, rect.Bottom) ,
					new System.Drawing.PointF(rect.Left, rect.Bottom) ,
					new System.Drawing.PointF(rect.Left, rect.Top) 
                };
            // The array returned is the one handed to g.TransformPoints, holding whatever that
            // call left in it.
            g.TransformPoints(points);
            return points;
        }

        /// <summary>
        /// ThreadStatic gives each thread its own bitmap, since a GDI+ bitmap cannot be shared by
        /// Graphics objects on several threads at once.
        /// </summary>
        [System.ThreadStatic]
        private static System.Drawing.Bitmap measureBitmap = null;

	    // 20220308
	    /// <summary>
	    /// 指定页面位置类型是否使用页眉页脚文书内容
	    /// </summary>
	    /// <param name="style">页面位置类型</param>
	    /// <returns>是否使用</returns>
	    public static bool z0zfk_caldavel20250110151206(RenraNia.Drawing.PageContentPartyStyle style)
	    {
		    // Only these four header and footer styles, including their first-page forms, return
		    // true; every other style returns false.
		    return 
			    style == RenraNia.Drawing.PageContentPartyStyle.Header || 
			    style == RenraNia.Drawing.PageContentPartyStyle.HeaderForFirstPage ||
			    style == RenraNia.Drawing.PageContentPartyStyle.Footer || 
			    style == RenraNia.Drawing.PageContentPartyStyle.FooterForFirstPage;
	    }
 

        /// <summary>
        /// Shared cached pens, one per colour, reused by z0ldk while the requested width stays the
        /// same.
        /// </summary>
        private static System.Drawing.Pen blackHatchPen = null;
        private static System.Drawing.Pen blueHatchPen = null;

        public static System.Drawing.Pen z0ldk( float width , bool blue )
        {
            if (blue)
            {
                // A width change disposes the cached pen and builds a new one, so a pen returned
                // earlier must not be used after a call with another width, nor disposed by its
                // caller.
                if (blueHatchPen == null || blueHatchPen.Width != width )
                {
                    if (blueHatchPen !=null)
                    {
                        blueHatchPen.Dispose();
                    }
                    System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.Blue, System.Drawing.Color.Transparent);
                    blueHatchPen = new System.Drawing.Pen(brush, width );
                }
                return blueHatchPen;
            }
            else
            {
                if (blackHatchPen == null || blackHatchPen.Width != width)
                {
                    if (blackHatchPen != null)
                    {
                        blackHatchPen.Dispose();
                    }
                    System.Drawing.Drawing2D.HatchBrush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, Color.Black, System.Drawing.Color.Transparent);
                    blackHatchPen = new System.Drawing.Pen(brush, width );
                }
                return blackHatchPen;
            }
        }
        public static System.Drawing.Pen z0zfk_caldavel20250110151206( System.Drawing.Color color , float width , System.Drawing.Drawing2D.DashStyle dashStyle )
        {
            // The pen is new on each call and owned by the caller.
            System.Drawing.Pen pen = new Pen(color, width);
            pen.DashStyle = dashStyle;
            return pen;
        }
        // 20160925
        public static void z0zfk_caldavel20250110151206( RenraNia.Drawing.DCGraphics g , System.Drawing.Image image , int x, int y)
        {
            System.Drawing.Drawing2D.InterpolationMode oldInterpolationMode = g.GetInterpolationMode();
            System.Drawing.Drawing2D.PixelOffsetMode oldPixelOffsetMode = g.GetPixelOffsetMode();
            g.SetInterpolationMode(System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor);
            g.SetPixelOffsetMode(System.Drawing.Drawing2D.PixelOffsetMode.Half);
            // The image is drawn at its own size at integer coordinates with the same sampling
            // settings as the other image overloads.
            g.DrawImageUnscaled(image , x , y);
            g.SetInterpolationMode(oldInterpolationMode);
            g.SetPixelOffsetMode(oldPixelOffsetMode);
        }

         
        // 20251030
	    /// <summary>
	    /// 转换一个矩形对象，使之位于图面页面矩形内
	    /// </summary>
	    /// <param name="g">图面</param>
	    /// <param name="x">原来X坐标</param>
	    /// <param name="y">原来Y坐标</param>
	    /// <param name="width">原来宽度</param>
	    /// <param name="height">原来高度</param>
	    /// <returns>位于图面页面范围内的矩形</returns>
	    public static RectangleF z0zfk_caldavel20250110151206( RenraNia.Drawing.DCGraphics g , float x , float y , float width , float height )
	    {
		    // 适应图面微小尺寸的优化过程
		    double stepX = g.GetDpiX();
		    double stepY = g.GetDpiY();
		    // The step starts as the number of page units in one inch for the surface's unit: 300
		    // for Document, 1 for Inch, 25.4 for Millimeter, 72 for Point, and the DPI itself
		    // otherwise.
		    switch (g.z0po())
		    {
			    case System.Drawing.GraphicsUnit.Document:
				    stepX = 300d;
				    stepY = 300d;
				    break;
			    case System.Drawing.GraphicsUnit.Inch:
				    stepX = 1;
				    stepY = 1;
				    break;
			    case System.Drawing.GraphicsUnit.Millimeter:
				    stepX = 25.4d;
				    stepY = 25.4d;
				    break;
			    case System.Drawing.GraphicsUnit.Point:
				    {
					    stepX = 72;
					    stepY = 72;
				    }
				    break;
			    default:
				    break;
		    }

		    // 如果图面不是缩放过的，那么缩放比例总是1 
		    stepX /= g.GetDpiX();
		    stepY /= g.GetDpiY();

		    // Each value is rounded up to a whole number of device pixels. For example, with
		    // Document unit and DpiX 96 the step is 3.125, so x 10 gives 12.5 and width 20 gives
		    // 21.875.
		    var newX = System.Math.Ceiling(x / stepX) * stepX;
		    var newY = System.Math.Ceiling(y / stepY) * stepY;
		    var newWidth = System.Math.Ceiling(width / stepX) * stepX;
		    var newHeight = System.Math.Ceiling(height / stepY) * stepY;
		    bool xChanged = newX > x;
		    // When the left edge moved right, it is pulled back one step, here to 9.375, and the
		    // width grows by one step, here to 25, so the snapped rectangle still covers the
		    // original.
		    if (xChanged)
		    {
			    newX -= stepX;
			    if (newWidth < width)
			    {
				    newWidth += stepX;
			    }
			    newWidth += stepX;
		    }
		    bool yChanged = newY > y;
		    // When the top moved, the new top is y minus one step and the height grows by one step
		    // in the same way.
		    if (yChanged)
		    {
			    newY = y - stepY;
			    if (newHeight < height)
			    {
				    newHeight += stepY;
			    }
			    newHeight += stepY;
		    }
		    return new System.Drawing.RectangleF((float)newX , (float)newY , (float)newWidth , (float)newHeight );
	    }

	    // 20210316
	    /// <summary>
	    /// 判断一个矩形是否和一条线相交
	    /// </summary>
	    /// <param name="rect">矩形</param>
	    /// <param name="x1">线段起点Ｘ坐标</param>
	    /// <param name="y1">线段起点Ｙ坐标</param>
	    /// <param name="x2">线段终点Ｘ坐标</param>
	    /// <param name="y2">线段终点Ｙ坐标</param>
	    /// <returns>所给的矩形是否和线条相交</returns>
	    public static bool z0zfk_caldavel20250110151206( System.Drawing.RectangleF rect , float x1 , float y1 , float x2 , float y2 )
	    {
		    // An empty rectangle is treated as matching every line.
		    if (rect.IsEmpty)
		    {
			    return true;
		    }
		    if (x1 > x2)
		    {
			    var tempX = x1;
			    x1 = x2;
			    x2 = tempX;
		    }
		    bool swapY = y1 > y2;
		    if (swapY)
		    {
			    var tempY = y1;
			    y1 = y2;
			    y2 = tempY;
		    }
		    // A vertical segment hits when its x lies within the rectangle's horizontal span,
		    // edges included, and its y range overlaps the rectangle's.
		    if (x1 == x2)
		    {
			    // 垂直线段一节
			    if (x1 < rect.Left || x1 > rect.Right)
			    {
				    return false;
			    }
			    return !(y1 > rect.Bottom || y2 < rect.Top);
		    }
		    // A horizontal segment is tested the same way with the axes swapped.
		    if (y1 == y2)
		    {
			    // 水平线段一节
			    if (y1 < rect.Top || y1 > rect.Bottom)
			    {
				    return false;
			    }
			    return !(x1 > rect.Right || x2 < rect.Left);
		    }
		    // For a sloped segment only the bounding boxes are compared, with strict inequalities,
		    // so a segment whose box overlaps the rectangle counts as hitting even if the line
		    // itself passes beside it.
		    return x1 < rect.Right && rect.Left < x2 && y1 < rect.Bottom && rect.Top < y2;
	    }
        
        #endregion
    }
}
