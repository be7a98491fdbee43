using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace zzz
{
    /// <summary>
    /// The relative-path helper of z0ZzZzddf that DocumentRoot calls (moved here from the left-out
    /// z0ZzZzddf.cs, which no longer holds it).
    /// </summary>
    internal static partial class z0ZzZzddf
    {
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
