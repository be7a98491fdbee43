/*
 * Exposes nineteen bitmaps, each built on first request from one shared byte array and then kept
 * for reuse. The static initializer fills the array once through z0ZzZzfdf.z0iak. Every getter
 * passes that array with three integer arguments to z0ZzZzpvg.z0zfk, which produces the Bitmap.
 * Each getter owns one cache field, so the order of getter calls does not change what any getter
 * returns, and no setup call is needed before using them.
 */
using System.Drawing;

namespace zzz
{
    internal static class z0ZzZzvng
    {
        /// <summary>
        /// There is one slot per getter, in declaration order. A slot stays null until its getter
        /// first runs, and once set, this class never replaces or disposes it.
        /// </summary>
        static Bitmap cachedBitmap1, cachedBitmap2, cachedBitmap3, cachedBitmap4, cachedBitmap5, cachedBitmap6, cachedBitmap7, cachedBitmap8, cachedBitmap9, cachedBitmap10, cachedBitmap11, cachedBitmap12, cachedBitmap13, cachedBitmap14, cachedBitmap15, cachedBitmap16, cachedBitmap17, cachedBitmap18, cachedBitmap19;
        #region 内部处理
        /// <summary>
        /// Loaded during type initialization, before any getter can run; if z0iak throws, the
        /// runtime wraps the error in TypeInitializationException and every later access to this
        /// class fails the same way.
        /// </summary>
        static readonly byte[] resourceData = z0ZzZzfdf.z0iak();
        #endregion
        #region 图片数据
        /// <summary>
        /// Every getter follows this pattern: it checks its own field, builds the bitmap only while
        /// that field is null, and returns the field. If z0zfk returned null, the field would stay
        /// null and the next call would repeat the build.
        /// </summary>
        public static Bitmap z0zfk()
        {
            if (cachedBitmap1 == null)
            {
                // The second and third arguments of the nineteen calls chain without gap or
                // overlap. Sorted by the second argument, each one equals the previous call's
                // second plus third, from 0 + 1078 = 1078 up to 15820 + 822 = 16642.
                cachedBitmap1 = z0ZzZzpvg.z0zfk(resourceData, 13354, 822, 1682926254);
            }
            return cachedBitmap1;
        }

        public static Bitmap z0ldk()
        {
            if (cachedBitmap2 == null)
            {
                cachedBitmap2 = z0ZzZzpvg.z0zfk(resourceData, 5956, 822, 1508857743);
            }
            return cachedBitmap2;
        }

        public static Bitmap z0kdk()
        {
            if (cachedBitmap3 == null)
            {
                cachedBitmap3 = z0ZzZzpvg.z0zfk(resourceData, 12532, 822, 862093353);
            }
            return cachedBitmap3;
        }

        public static Bitmap z0jdk()
        {
            if (cachedBitmap4 == null)
            {
                cachedBitmap4 = z0ZzZzpvg.z0zfk(resourceData, 9244, 822, 2089487289);
            }
            return cachedBitmap4;
        }

        public static Bitmap z0hdk()
        {
            if (cachedBitmap5 == null)
            {
                cachedBitmap5 = z0ZzZzpvg.z0zfk(resourceData, 10888, 822, 406752469);
            }
            return cachedBitmap5;
        }

        public static Bitmap z0gdk()
        {
            if (cachedBitmap6 == null)
            {
                cachedBitmap6 = z0ZzZzpvg.z0zfk(resourceData, 5134, 822, 230470968);
            }
            return cachedBitmap6;
        }

        public static Bitmap z0fdk()
        {
            if (cachedBitmap7 == null)
            {
                // One of only two calls whose third argument is 1078 rather than 822; its second
                // argument, 1900, equals 1078 + 822 from the z0sdk call.
                cachedBitmap7 = z0ZzZzpvg.z0zfk(resourceData, 1900, 1078, 633935902);
            }
            return cachedBitmap7;
        }

        public static Bitmap z0ddk()
        {
            if (cachedBitmap8 == null)
            {
                cachedBitmap8 = z0ZzZzpvg.z0zfk(resourceData, 8422, 822, 1526314117);
            }
            return cachedBitmap8;
        }

        public static Bitmap z0sdk()
        {
            if (cachedBitmap9 == null)
            {
                cachedBitmap9 = z0ZzZzpvg.z0zfk(resourceData, 1078, 822, 1803038057);
            }
            return cachedBitmap9;
        }

        public static Bitmap z0adk()
        {
            if (cachedBitmap10 == null)
            {
                cachedBitmap10 = z0ZzZzpvg.z0zfk(resourceData, 10066, 822, 128748689);
            }
            return cachedBitmap10;
        }

        public static Bitmap z0qdk()
        {
            if (cachedBitmap11 == null)
            {
                cachedBitmap11 = z0ZzZzpvg.z0zfk(resourceData, 11710, 822, 1655756845);
            }
            return cachedBitmap11;
        }

        public static Bitmap z0wdk()
        {
            if (cachedBitmap12 == null)
            {
                cachedBitmap12 = z0ZzZzpvg.z0zfk(resourceData, 15820, 822, 1865537761);
            }
            return cachedBitmap12;
        }

        public static Bitmap z0edk()
        {
            if (cachedBitmap13 == null)
            {
                // The only call whose second argument is 0, which starts the chain described at
                // z0zfk.
                cachedBitmap13 = z0ZzZzpvg.z0zfk(resourceData, 0, 1078, 1909187736);
            }
            return cachedBitmap13;
        }

        public static Bitmap z0rdk()
        {
            if (cachedBitmap14 == null)
            {
                cachedBitmap14 = z0ZzZzpvg.z0zfk(resourceData, 14998, 822, 1853505446);
            }
            return cachedBitmap14;
        }

        public static Bitmap z0tdk()
        {
            if (cachedBitmap15 == null)
            {
                cachedBitmap15 = z0ZzZzpvg.z0zfk(resourceData, 6778, 822, 2045732903);
            }
            return cachedBitmap15;
        }

        public static Bitmap z0ydk()
        {
            if (cachedBitmap16 == null)
            {
                cachedBitmap16 = z0ZzZzpvg.z0zfk(resourceData, 7600, 822, 1212454264);
            }
            return cachedBitmap16;
        }

        public static Bitmap z0udk()
        {
            if (cachedBitmap17 == null)
            {
                cachedBitmap17 = z0ZzZzpvg.z0zfk(resourceData, 2978, 822, 1643482082);
            }
            return cachedBitmap17;
        }

        public static Bitmap z0idk()
        {
            if (cachedBitmap18 == null)
            {
                cachedBitmap18 = z0ZzZzpvg.z0zfk(resourceData, 14176, 822, 13770710);
            }
            return cachedBitmap18;
        }

        public static Bitmap z0odk()
        {
            if (cachedBitmap19 == null)
            {
                // The only call whose third argument is 1334; 3800 + 1334 = 5134, which is the
                // second argument used in z0gdk.
                cachedBitmap19 = z0ZzZzpvg.z0zfk(resourceData, 3800, 1334, 432500153);
            }
            return cachedBitmap19;
        }

        #endregion
    }
}
