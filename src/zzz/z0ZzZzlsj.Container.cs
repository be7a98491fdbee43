using System.Collections.Generic;
using RenraNia.Writer.Dom;

namespace zzz
{
    /// <summary>
    /// Shared helpers. This part holds the nearest common container of the elements a command
    /// changed.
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
        /// Hook the element-properties command calls after an image's properties were applied
        /// with a layout effect (document, image, its ID, its container); the command itself
        /// refreshes the content, so this hook changes nothing.
        /// </summary>
        internal static void z0hdk(XTextDocument document, XTextImageElement image, string id, XTextContainerElement container)
        {
        }
    }
}
