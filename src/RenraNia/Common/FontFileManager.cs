using System;
using System.Collections.Generic;
using System.IO;

namespace RenraNia.Common
{
    /// <summary>
    /// Linux兼容模式下的字体文件管理器：字体文件夹清单和在其中找到的字体文件
    /// </summary>
    public static class FontFileManager
    {
        private static readonly List<string> _FontDirectories = new List<string>();

        /// <summary>
        /// 字体文件夹中找到的字体文件（.ttf、.ttc、.otf），Reload时重新查找
        /// </summary>
        private static readonly List<string> _FontFiles = new List<string>();

        /// <summary>
        /// 字体文件夹清单
        /// </summary>
        public static List<string> GetFontDirectories()
        {
            return _FontDirectories;
        }

        /// <summary>
        /// 重新查找字体文件夹中的字体文件；不存在的文件夹被跳过
        /// </summary>
        public static void Reload()
        {
            lock (_FontFiles)
            {
                _FontFiles.Clear();
                foreach (string dir in _FontDirectories)
                {
                    if (string.IsNullOrEmpty(dir) || Directory.Exists(dir) == false)
                    {
                        continue;
                    }
                    foreach (string file in Directory.GetFiles(dir, "*.*", SearchOption.AllDirectories))
                    {
                        string ext = Path.GetExtension(file);
                        if (string.Equals(ext, ".ttf", StringComparison.OrdinalIgnoreCase)
                            || string.Equals(ext, ".ttc", StringComparison.OrdinalIgnoreCase)
                            || string.Equals(ext, ".otf", StringComparison.OrdinalIgnoreCase))
                        {
                            _FontFiles.Add(file);
                        }
                    }
                }
            }
        }
    }
}
