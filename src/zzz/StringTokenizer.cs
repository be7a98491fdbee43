using System;
using System.Runtime.InteropServices;

namespace zzz
{
    /// <summary>
    /// 用于分解字符串的类
    /// </summary>
    [ComVisible(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class StringTokenizer
    {
        /// <summary>
        /// 创建解析器实例
        /// </summary>
        /// <param name="text"></param>
        public StringTokenizer(System.String text)
        {
            // A null text leaves endPosition at -1, so z0zfk(char) returns null straight away.
            this.text = text;
            position = 0;
            if (text != null)
                endPosition = text.Length;
        }
        private readonly System.String text = null;
        private System.Int32 position = 0;
        private readonly System.Int32 endPosition = -1;
        /// <summary>
        /// 提取下一个字符串，如果没有符合要求的字符串，则返回 null
        /// </summary>
        /// <param name="separator"></param>
        /// <returns></returns>
        public System.String z0zfk(System.Char separator)
        {
            if (position < endPosition)
            {
                // The separator is consumed, not returned. "a,,b" read with ',' gives "a", "",
                // "b", then null. "a," gives "a", then null, with no empty last piece.
                System.Int32 index = text.IndexOf(separator, position);
                if (index == -1)
                {
                    // With no further separator the rest of the text is returned and position
                    // moves past the end.
                    index = text.Length;
                }
                System.String result = text.Substring(position, index - position);
                position = index + 1;
                return result;
            }
            else
                return null;
        }
        /// <summary>
        /// 提取剩余的文字
        /// </summary>
        /// <returns></returns>
        public System.String z0zfk()
        {
            if (position < text.Length)
            {
                System.String str = text.Substring(position);
                position = text.Length;
                return str;
            }
            else return null;
        }
        /// <summary>
        /// 分析出下一个字符串，跳过所有空白字符
        /// </summary>
        /// <returns></returns>
        public System.String z0ldk()
        {
            // Collects the run of characters, starting at position, for which
            // z0ZzZzkbj.z0sdk_caldavel20250110151206 returns true. If the first character fails,
            // null is returned and position stays put.
            System.Int32 index = position;
            while (index < text.Length)
            {
                if (z0ZzZzkbj.z0sdk_caldavel20250110151206(text[index]))
                {
                    index++;
                }
                else
                {
                    if (index > position)
                    {
                        System.String result = text.Substring(position, index - position);
                        position = index;
                        return result;
                    }
                    else
                        return null;
                }
            }
            // A run that reaches the end of text is returned as well, and position moves to the end.
            if (index > position)
            {
                System.String result = text.Substring(position, index - position);
                position = index;
                return result;
            }
            return null;
        }

    }
}
