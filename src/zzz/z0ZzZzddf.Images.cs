using System.Drawing;
using System.IO;
using System.Reflection;

namespace zzz
{
    /// <summary>
    /// The image loaders of z0ZzZzddf that command descriptions use (moved here from
    /// z0ZzZzddf.cs, which waits on other types, so that they build on their own).
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        internal static Image z0hrk(Assembly assembly, string resourceName)
        {
            if (assembly == null)
            {
                return null;
            }
            if (resourceName == null || resourceName.Trim().Length == 0)
            {
                return null;
            }
            Stream manifestResourceStream = z0ZzZzpvg.z0zfk(assembly, resourceName);
            if (manifestResourceStream == null)
            {
                return null;
            }
            byte[] buffer = new byte[manifestResourceStream.Length];
            manifestResourceStream.Read(buffer, 0, buffer.Length);
            MemoryStream stream = new MemoryStream(buffer);
            Image image = Image.FromStream(stream);
            if (image is Bitmap)
            {
                Bitmap bitmap2 = (Bitmap)image;
                bitmap2.MakeTransparent(bitmap2.GetPixel(0, bitmap2.Height - 1));
            }
            return image;
        }


        internal static Image z0jrk(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            MemoryStream stream = new MemoryStream(data);
            Image image = Image.FromStream(stream);
            if (image is Bitmap)
            {
                Bitmap bitmap = (Bitmap)image;
                bitmap.MakeTransparent(bitmap.GetPixel(0, bitmap.Height - 1));
            }
            return image;
        }
    }
}
