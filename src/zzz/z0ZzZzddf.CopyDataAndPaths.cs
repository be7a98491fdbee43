using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The helpers of z0ZzZzddf the editor view calls on a WM_COPYDATA message, the start-up chain
    /// calls to join a configuration address and the document root calls to resolve a path (moved
    /// here from the left-out z0ZzZzddf.cs, which no longer holds them).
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

        /// <summary>
        /// 处理相对路径
        /// </summary>
        public static string z0yek(string path)
        {
            if (path == null || path.Trim().Length == 0)
            {
                return path;
            }
            Uri uri = null;
            try
            {
                uri = new Uri(path);
            }
            catch (Exception ex)
            {
                z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                return null;
            }
            string prefix = string.Empty;
            int index = 0;
            if (uri.Scheme == Uri.UriSchemeFile)
            {
                index = path.IndexOfAny(z0ZzZzpgf.z0adk.ToCharArray());
                if (index > 0)
                {
                    prefix = path.Substring(0, index + 1);
                    path = path.Substring(index + 1);
                }
            }
            else
            {
                index = path.IndexOf(z0ZzZzwzg.z0edk);
                prefix = path.Substring(0, index + 3);
                path = path.Substring(index + 3);
            }
            string fileName = string.Empty;
            index = path.LastIndexOfAny(z0ZzZzpgf.z0adk.ToCharArray());
            if (index > 0)
            {
                fileName = path.Substring(index + 1);
                path = path.Substring(0, index);
            }
            List<string> parts = new List<string>();
            string[] items = path.Split(new char[2] { '/', '\\' });
            for (int i = 0; i < items.Length; i++)
            {
                parts.Add(items[i].Trim());
            }
            int partIndex = 1;
            while (partIndex < parts.Count)
            {
                bool isParent = parts[partIndex] == z0ZzZzyff.z0zsk;
                if (isParent && partIndex > 0)
                {
                    parts.RemoveAt(partIndex);
                    parts.RemoveAt(partIndex - 1);
                    partIndex -= 2;
                }
                else if (parts[partIndex] == z0ZzZzxhf.z0qdk)
                {
                    parts.RemoveAt(partIndex);
                    partIndex--;
                }
                partIndex++;
            }
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(prefix);
            char separator = (uri.Scheme == Uri.UriSchemeFile) ? Path.DirectorySeparatorChar : '/';
            for (int i = 0; i < parts.Count; i++)
            {
                stringBuilder.Append(parts[i]);
                stringBuilder.Append(separator);
            }
            stringBuilder.Append(fileName);
            return stringBuilder.ToString();
        }
    }
}
