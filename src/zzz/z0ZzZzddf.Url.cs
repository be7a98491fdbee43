using System;

namespace zzz
{
    /// <summary>
    /// The address and flag helpers of z0ZzZzddf that the web engine's document loader and the
    /// knowledge-library loader use.
    /// </summary>
    internal static partial class z0ZzZzddf
    {
        /// <summary>
        /// 地址所在的目录地址（基础地址）：去掉查询部分和最后一个'/'或'\'之后的文件名，保留分隔符；
        /// 没有分隔符时为空字符串
        /// </summary>
        /// <param name="url">页面地址或文件路径</param>
        public static string z0uak(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            string path = url;
            int index = path.IndexOfAny(new char[] { '?', '#' });
            if (index >= 0)
            {
                path = path.Substring(0, index);
            }
            index = path.LastIndexOfAny(new char[] { '/', '\\' });
            if (index < 0)
            {
                return string.Empty;
            }
            return path.Substring(0, index + 1);
        }

        /// <summary>
        /// 设置或清除数值中的标记位
        /// </summary>
        /// <param name="value">数值</param>
        /// <param name="flag">标记位</param>
        /// <param name="set">true 设置，false 清除</param>
        public static int z0jyk(int value, int flag, bool set)
        {
            return set ? (value | flag) : (value & ~flag);
        }
    }
}
