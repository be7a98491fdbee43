/*
 * Holds the outcome of a string search in the document model. Each SearchStringResult records the
 * container, the first character element, how many elements the match spans and its text, and
 * SearchStringResultList gathers them. The list can be filled only from inside the assembly
 * through InnerAdd, and is read publicly by count, index or enumeration. Select turns a stored
 * result back into an editor selection by finding the first element's position in its content
 * element.
 */
using System;
using System.Collections.Generic;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    public class SearchStringResultList : System.Collections.Generic.IEnumerable<SearchStringResult>
    {
        public IEnumerator<SearchStringResult> GetEnumerator()
        {
            // Both enumerators come from the inner List, so adding during enumeration makes it
            // throw InvalidOperationException.
            return _list.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }
        private readonly List<SearchStringResult> _list = new List<SearchStringResult>();
        internal SearchStringResultList()
        {
        }
        /// <summary>
        /// 自动查询结果的数量
        /// </summary>
        public int Count
        {
            get
            {
                return _list.Count;
            }
        }
        /// <summary>
        /// 增加一个查询结果
        /// </summary>
        internal void InnerAdd(SearchStringResult result)
        {
            _list.Add(result);
        }
        /// <summary>
        /// 自动查字符串对象
        /// </summary>
        /// <param name="index">对象序号</param>
        /// <returns>自动查找字符串对象</returns>
        public SearchStringResult this[int index]
        {
            get
            {
                // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the inner
                // List.
                return _list[index];
            }
        }
    }
    public class SearchStringResult
    {
        /// <summary>
        /// 找到的字符串占用的第一个文本元素对象
        /// </summary>
        public Dom.XTextCharElement FirstElement
        {
            get
            {
                return _FirstElement;
            }
        }
        /// <summary>
        /// 被找到的字符串占用的文本元素数量
        /// </summary>
        public int ElementsLength
        {
            get
            {
                return _ElementsLength;
            }
        }
        /// <summary>
        /// 找到的字符串占用的第一个文本元素对象
        /// </summary>
        private readonly XTextCharElement _FirstElement = null;
        /// <summary>
        /// 找到的字符串的全部文本内容
        /// </summary>
        private readonly string _Text = null;
        /// <summary>
        /// 被找到的字符串占用的文本元素数量
        /// </summary>
        private readonly int _ElementsLength = 0;
        /// <summary>
        /// 找到的字符串所在的容器
        /// </summary>
        private readonly XTextContainerElement _ContainerElement = null;
        /// <summary>
        /// Stores the arguments as given, with no checks.
        /// </summary>
        internal SearchStringResult(XTextContainerElement container, XTextCharElement firstElement, int elementLength, string text)
        {
            _ContainerElement = container;
            _FirstElement = firstElement;
            _ElementsLength = elementLength;
            _Text = text;
        }
        /// <summary>
        /// 关联的容器文档元素
        /// </summary>
        public XTextContainerElement ContainerElement
        {
            get
            {
                return _ContainerElement;
            }
        }
        /// <summary>
        /// 选择当前搜索结果
        /// </summary>
        public bool Select()
        {
            XTextDocumentContentElement content = _FirstElement.DocumentContentElement;
            // An element not attached to a document content element cannot be selected.
            if (content == null)
                return false;
            // The start is looked up afresh on each call; if the element is no longer in the
            // content, IndexOf gives -1 and nothing is selected.
            int index = content.Content.IndexOf(this._FirstElement);
            if (index < 0)
                return false;
            content.Focus();
            // Selects ElementsLength elements from that position, after focusing the content
            // element.
            content.SetSelection(index, _ElementsLength);
            return true;
        }
        /// <summary>
        /// 搜索结果文本
        /// </summary>
        public string Text
        {
            get
            {
                return _Text;
            }
        }
    }
}
