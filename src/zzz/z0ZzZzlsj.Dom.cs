using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the helpers of the document elements: the text of a run of
    /// spaces and the document order of two elements.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 指定个数的空格组成的文本；个数不大于 0 时为空文本
        /// </summary>
        internal static string z0hdk(int count)
        {
            return count > 0 ? new string(' ', count) : string.Empty;
        }

        /// <summary>
        /// 文本最多保留指定个数的字符；空文本为空
        /// </summary>
        internal static string z0hdk(string text, int maxLength)
        {
            if (text == null)
            {
                return string.Empty;
            }
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }

        /// <summary>
        /// 比较两个元素在文档中的先后：前者在前返回负数，在后返回正数，相同返回 0。空元素排在最前。
        /// </summary>
        internal static int z0hdk(XTextElement x, XTextElement y)
        {
            if (object.ReferenceEquals(x, y))
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            List<XTextElement> pathX = GetElementPath(x);
            List<XTextElement> pathY = GetElementPath(y);
            int count = System.Math.Min(pathX.Count, pathY.Count);
            for (int iCount = 0; iCount < count; iCount++)
            {
                if (object.ReferenceEquals(pathX[iCount], pathY[iCount]) == false)
                {
                    XTextContainerElement parent = iCount > 0 ? pathX[iCount - 1] as XTextContainerElement : null;
                    if (parent == null || parent.Elements == null)
                    {
                        return 0;
                    }
                    return parent.Elements.IndexOf(pathX[iCount]).CompareTo(parent.Elements.IndexOf(pathY[iCount]));
                }
            }
            // One element contains the other: the container comes first.
            return pathX.Count.CompareTo(pathY.Count);
        }

        /// <summary>
        /// The element and its containers, from the root down to the element.
        /// </summary>
        private static List<XTextElement> GetElementPath(XTextElement element)
        {
            List<XTextElement> path = new List<XTextElement>();
            for (XTextElement e = element; e != null; e = e.Parent)
            {
                path.Add(e);
            }
            path.Reverse();
            return path;
        }
    }
}
