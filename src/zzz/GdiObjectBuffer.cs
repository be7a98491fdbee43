/*
 * Hands out pens and solid brushes per thread, so drawing code can reuse them instead of creating
 * a new GDI+ object for each color on every call. Pens are looked up by Color in a per-thread
 * dictionary. Brushes are first checked against six fixed ARGB values and mapped to the library's
 * shared brushes; any other color is created once and kept in a per-thread dictionary keyed by
 * ARGB. ClearBuffer with no arguments disposes and forgets only the objects this class created
 * itself, so callers must stop using those after it runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace zzz
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public static class GdiObjectBuffer
    {
        /// <summary>
        /// Each ThreadStatic field starts out null on every thread except the one that ran the type
        /// initializer, because field initializers run only once; the methods below therefore
        /// create dictionaries and brushes lazily.
        /// </summary>
        [ThreadStatic]
        private static SolidBrush redBrush = null;
        [ThreadStatic]
        private static Dictionary<Color, Pen> penCache = new Dictionary<Color, Pen>();

        internal static readonly int AliceBlueArgb = Color.AliceBlue.ToArgb();
        [ThreadStatic]
        private static SolidBrush aliceBlueBrush = null;
        [ThreadStatic]
        private static SolidBrush controlTextBrush = null;
        internal static readonly int ControlTextArgb = SystemColors.ControlText.ToArgb();
        internal static readonly int GrayArgb = Color.Gray.ToArgb();
        internal static readonly int WhiteArgb = Color.White.ToArgb();
        private static readonly Dictionary<Color, int> colorIndexes = new Dictionary<Color, int>();
        [ThreadStatic]
        private static SolidBrush grayBrush = null;
        [ThreadStatic]
        private static SolidBrush whiteBrush = null;
        internal static readonly int RedArgb = Color.Red.ToArgb();
        [ThreadStatic]
        private static Dictionary<int, SolidBrush> brushCache = new Dictionary<int, SolidBrush>();
        internal static readonly int BlackArgb;
        [ThreadStatic]
        private static SolidBrush blackBrush = null;
        static GdiObjectBuffer()
        {
            BlackArgb = Color.Black.ToArgb();
        }

        /// <summary>
        /// Only the calling thread's caches are emptied; on a thread that never asked for a pen or
        /// brush, the dictionaries are still null and nothing happens.
        /// </summary>
        public static void ClearBuffer()
        {
            if (penCache != null)
            {
                foreach (Pen p in penCache.Values)
                {
                    p.Dispose();
                }
                penCache.Clear();
            }
            if (brushCache != null)
            {
                foreach (SolidBrush br in brushCache.Values)
                {
                    br.Dispose();
                }
                brushCache.Clear();
            }
        }

        /// <summary>
        /// Keys are whole Color values, so Color.Red and Color.FromArgb(255, 255, 0, 0) compare
        /// unequal and each gets its own pen, even though both draw the same.
        /// </summary>
        public static Pen ClearBuffer(Color p0)
        {
            Pen result = null;
            if (penCache == null)
            {
                penCache = new Dictionary<Color, Pen>();
            }
            result = null;
            if (penCache.TryGetValue(p0, out result))
            {
                return result;
            }
            result = new Pen(p0);
            penCache[p0] = result;
            return result;
        }

        public static SolidBrush GetSolidBrush(Color p0)
        {
            // Matching is by ARGB alone, so a color built from numbers equal to Black's ARGB still
            // receives the shared black brush.
            var _argb = p0.ToArgb();
            if (_argb == BlackArgb)
            {
                if (blackBrush == null)
                {
                    // Brushes from the library are returned without entering brushCache, so
                    // ClearBuffer never disposes them.
                    blackBrush = (SolidBrush)System.Drawing.Brushes.Black;
                }
                return blackBrush;
            }
            else if (_argb == WhiteArgb)
            {
                if (whiteBrush == null)
                {
                    whiteBrush = (SolidBrush)System.Drawing.Brushes.White;
                }
                return whiteBrush;
            }
            else if (_argb == AliceBlueArgb)
            {
                if (aliceBlueBrush == null)
                {
                    aliceBlueBrush = (SolidBrush)System.Drawing.Brushes.AliceBlue;
                }
                return aliceBlueBrush;
            }
            else if (_argb == RedArgb)
            {
                if (redBrush == null)
                {
                    redBrush = (SolidBrush)System.Drawing.Brushes.Red;
                }
                return redBrush;
            }
            else if (_argb == ControlTextArgb)
            {
                if (controlTextBrush == null)
                {
                    controlTextBrush = (SolidBrush)SystemBrushes.ControlText;
                }
                return controlTextBrush;
            }
            else if (_argb == GrayArgb)
            {
                if (grayBrush == null)
                {
                    grayBrush = (SolidBrush)System.Drawing.Brushes.Gray;
                }
                return grayBrush;
            }
            if (brushCache == null)
            {
                brushCache = new Dictionary<int, SolidBrush>();
            }
            SolidBrush x = null;
            // A miss creates the brush once; later calls with the same ARGB on this thread return
            // that instance until ClearBuffer runs.
            if (!brushCache.TryGetValue(_argb, out x))
            {
                x = new SolidBrush(p0);
                brushCache[p0.ToArgb()] = x;
            }
            return x;
        }
    }
}
