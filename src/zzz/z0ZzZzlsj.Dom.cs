using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the element tree helpers of the document model.
    /// </summary>
    internal static partial class z0ZzZzlsj
    {
        /// <summary>
        /// 获得包含当前容器和元素的最近的容器。元素本身的目标是：表格行取其父元素，容器取其本身，
        /// 其他元素取其父元素。两者没有共同的容器时返回null。
        /// </summary>
        /// <param name="current">当前的容器</param>
        /// <param name="element">要合并进来的元素</param>
        /// <returns>最近的共同容器</returns>
        internal static XTextContainerElement z0gdk(XTextElement current, XTextElement element)
        {
            XTextElement target;
            if (element is XTextTableRowElement)
            {
                target = element.Parent;
            }
            else if (element is XTextContainerElement)
            {
                target = element;
            }
            else
            {
                target = element.Parent;
            }
            if (current == null)
            {
                return target as XTextContainerElement;
            }
            if (target == null)
            {
                return current as XTextContainerElement;
            }
            HashSet<XTextElement> ancestors = new HashSet<XTextElement>();
            for (XTextElement item = current; item != null; item = item.Parent)
            {
                ancestors.Add(item);
            }
            for (XTextElement item = target; item != null; item = item.Parent)
            {
                if (ancestors.Contains(item) && item is XTextContainerElement)
                {
                    return (XTextContainerElement)item;
                }
            }
            return null;
        }

        /// <summary>
        /// 比较两个元素在文档树中的先后顺序：x在前返回负数，x在后返回正数，相同返回0。
        /// 空元素排在最前面；不在同一个文档树中的元素视为相同。
        /// </summary>
        internal static int z0hdk(XTextElement x, XTextElement y)
        {
            if (x == y)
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
            List<XTextElement> pathX = PathOf(x);
            List<XTextElement> pathY = PathOf(y);
            if (pathX[0] != pathY[0])
            {
                return 0;
            }
            int index = 1;
            while (index < pathX.Count && index < pathY.Count && pathX[index] == pathY[index])
            {
                index++;
            }
            if (index == pathX.Count)
            {
                // x is an ancestor of y, so it comes first.
                return -1;
            }
            if (index == pathY.Count)
            {
                return 1;
            }
            XTextElement parent = pathX[index - 1];
            int indexX = parent.Elements.IndexOf(pathX[index]);
            int indexY = parent.Elements.IndexOf(pathY[index]);
            return indexX.CompareTo(indexY);
        }

        /// <summary>
        /// The elements from the root of the tree down to the element.
        /// </summary>
        private static List<XTextElement> PathOf(XTextElement element)
        {
            List<XTextElement> path = new List<XTextElement>();
            for (XTextElement item = element; item != null; item = item.Parent)
            {
                path.Add(item);
            }
            path.Reverse();
            return path;
        }
    }
}
