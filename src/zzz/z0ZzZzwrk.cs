/*
 * Hands out four Bitmaps. Each is built lazily by z0ZzZzpvg.z0zfk from its own slice of one shared
 * byte array, which is loaded when the type initializes.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace zzz
{
    internal class z0ZzZzwrk
    {
        private readonly static byte[] imageData = z0ZzZzfdf.z0owk();

        private static Bitmap firstImage = null;

        /// <summary>
        /// The first call builds the Bitmap and caches it in a static field. Later calls return
        /// that same instance, so all callers share it and none should dispose it.
        /// </summary>
        public static Bitmap z0zfk()
        {
            if (firstImage == null)
            {
                firstImage = z0ZzZzpvg.z0zfk(imageData, 0, 126, 719504879);
            }

            return firstImage;
        }

        private static Bitmap secondImage = null;

        public static Bitmap z0ldk()
        {
            if (secondImage == null)
            {
                secondImage = z0ZzZzpvg.z0zfk(imageData, 1386, 1062, 1575154075);
            }

            return secondImage;
        }

        private static Bitmap thirdImage = null;

        public static Bitmap z0kdk()
        {
            if (thirdImage == null)
            {
                thirdImage = z0ZzZzpvg.z0zfk(imageData, 126, 630, 105077949);
            }

            return thirdImage;
        }

        private static Bitmap fourthImage = null;

        public static Bitmap z0jdk()
        {
            if (fourthImage == null)
            {
                fourthImage = z0ZzZzpvg.z0zfk(imageData, 756, 630, 950827845);
            }

            return fourthImage;
        }
    }
}
