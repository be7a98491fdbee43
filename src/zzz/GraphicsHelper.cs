/*
 * Supplies Graphics objects for drawing and measuring when no window is at hand, and probes once
 * each whether the platform can open the screen, hand out an HDC and build a font. CreateGraphics
 * uses the screen when UseScreen is set at type load; otherwise it, like CreateMeasureGraphics,
 * wraps a small 96 dpi bitmap kept per thread. Each call returns a new Graphics, which callers
 * dispose, while the bitmap stays for reuse on that thread. The three probes cache their answer in
 * nullable statics shared by all threads.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace zzz
{
    internal static class GraphicsHelper
    {
        private static bool? screenAvailable;
        private static bool? hdcAvailable;
        private static bool? fontAvailable;
        public static readonly bool UseScreen = z0ZzZzdmj.z0jdk();
        /// <summary>
        /// ThreadStatic: each thread has its own field, starting null, so threads do not share the
        /// bitmap their Graphics objects wrap.
        /// </summary>
        [ThreadStatic]
        private static Bitmap sharedBitmap = null;
        public static Graphics CreateGraphics()
        {
            if (UseScreen)
            {
                return Graphics.FromHwnd(IntPtr.Zero);
            }
            else if (sharedBitmap == null)
            {
                sharedBitmap = new Bitmap(1, 1, (PixelFormat)z0ZzZzmvg.z0heh);
                sharedBitmap.SetResolution(96f, 96f);
            }
            return Graphics.FromImage(sharedBitmap);
        }
        internal static Graphics CreateMeasureGraphics()
        {
            return CreateBitmapGraphics();
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static bool IsFontAvailable()
        {
            // Null means not yet probed; any exception while building the font or reading
            // SizeInPoints records false, and the answer is kept for the rest of the process.
            if (!fontAvailable.HasValue)
            {
                try
                {
                    using (Font font = new Font(z0ZzZztlf.z0wsk, 12, GraphicsUnit.Document))
                    {
                        float size = font.SizeInPoints;
                    }
                    fontAvailable = true;
                }
                catch
                {
                    fontAvailable = false;
                }
            }
            return fontAvailable.Value;
        }

        [ThreadStatic]
        private static Bitmap measureBitmap;

        /// <summary>
        /// Creates the per-thread 10x10 bitmap on the first call on a thread, then returns a fresh
        /// Graphics over that same bitmap at each call.
        /// </summary>
        private static Graphics CreateBitmapGraphics()
        {
            if (measureBitmap == null)
            {
                measureBitmap = new Bitmap(10, 10, (PixelFormat)z0ZzZzmvg.z0heh);
                measureBitmap.SetResolution(96f, 96f);
            }
            return Graphics.FromImage(measureBitmap);
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal static bool IsHdcAvailable()
        {
            if (!hdcAvailable.HasValue)
            {
                try
                {
                    using (Bitmap bitmap = new Bitmap(1, 1))
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        try
                        {
                            graphics.GetHdc();
                        }
                        finally
                        {
                            // A failure to release the HDC records false; the null test after the
                            // block then leaves that false in place instead of turning it into
                            // true.
                            try
                            {
                                graphics.ReleaseHdc();
                            }
                            catch
                            {
                                hdcAvailable = false;
                            }
                        }
                    }
                    if (hdcAvailable == null) hdcAvailable = true;
                }
                catch
                {
                    hdcAvailable = false;
                }
            }
            return hdcAvailable.Value;
        }

        private static Graphics CreateScreenGraphics()
        {
            return Graphics.FromHwnd(IntPtr.Zero);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal static bool IsScreenAvailable()
        {
            if (!screenAvailable.HasValue)
            {
                try
                {
                    using (Graphics graphics = CreateScreenGraphics())
                    {
                        screenAvailable = true;
                    }
                }
                catch
                {
                    screenAvailable = false;
                }
            }
            return screenAvailable.Value;
        }
    }
}
