using System;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The helpers of z0ZzZzddf the editor view calls on a WM_COPYDATA message and the start-up
    /// chain calls to join a configuration address (moved here from the left-out z0ZzZzddf.cs,
    /// which no longer holds them).
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        public static void z0xsk(RenraNia.Writer.Controls.WriterControl control, z0ZzZztrj mode, byte[] data)
        {
            if ((int)mode != 1)
            {
                return;
            }
            string cellValue = Encoding.UTF8.GetString(data);
            int appearsIndex = cellValue.IndexOf(',');
            if (appearsIndex <= 0)
            {
                return;
            }
            string vsb = cellValue.Substring(0, appearsIndex);
            bool hiddenBorder = true;
            if (bool.TryParse(vsb, out hiddenBorder) == false)
            {
                hiddenBorder = true;
            }
        }

        public static string z0iak(string basePath, string relativePath)
        {
            if (string.IsNullOrEmpty(basePath))
            {
                return relativePath;
            }
            if (string.IsNullOrEmpty(relativePath))
            {
                return basePath;
            }
            try
            {
                if (relativePath.StartsWith(z0ZzZznzg.z0fdk, StringComparison.CurrentCultureIgnoreCase)
                    || relativePath.StartsWith(z0ZzZzxxg.z0osk, StringComparison.CurrentCultureIgnoreCase)
                    || relativePath.StartsWith(z0ZzZztkf.z0vsk, StringComparison.CurrentCultureIgnoreCase)
                    || relativePath.StartsWith(z0ZzZzckf.z0kdk, StringComparison.CurrentCultureIgnoreCase))
                {
                    return relativePath;
                }
                Uri baseUri = new Uri(basePath);
                if (baseUri.Scheme == Uri.UriSchemeFile)
                {
                    return Path.Combine(basePath, relativePath);
                }
                string text = basePath.Trim();
                bool flag3 = !text.EndsWith(z0ZzZzegf.z0ysk);
                if (flag3)
                {
                    text += z0ZzZzegf.z0ysk;
                }
                baseUri = new Uri(text);
                return new Uri(baseUri, relativePath).AbsoluteUri;
            }
            catch (Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message + z0ZzZzoxg.z0eqk + basePath + z0ZzZzojf.z0edk + relativePath + z0ZzZzpjf.z0cak);
                return null;
            }
        }
    }
}
