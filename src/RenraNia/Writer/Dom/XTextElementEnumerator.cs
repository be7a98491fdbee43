using System;
using System.Collections.Generic;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 元素枚举器
    /// Walks a range of an element list for the layout of a content element. Elements handed
    /// back with TakeOver (the ones that did not fit on a line) come out again before the rest of
    /// the range, the last handed back first.
    /// </summary>
    internal class XTextElementEnumerator
    {
        private readonly XTextElementList _List;
        private int _Index;
        private readonly int _EndIndex;
        private readonly Stack<XTextElement> _TakenOver = new Stack<XTextElement>();

        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="list">元素列表</param>
        /// <param name="startIndex">开始的序号</param>
        /// <param name="count">元素个数</param>
        public XTextElementEnumerator(XTextElementList list, int startIndex, int count)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            this._List = list;
            this._Index = Math.Max(0, startIndex);
            this._EndIndex = Math.Min(list.Count, this._Index + Math.Max(0, count));
        }

        /// <summary>
        /// 剩余的元素个数
        /// </summary>
        public int RemainCount
        {
            get
            {
                return this._TakenOver.Count + Math.Max(0, this._EndIndex - this._Index);
            }
        }

        /// <summary>
        /// 当前元素: the element GetNext returns next; null when none remains.
        /// </summary>
        public XTextElement Current
        {
            get
            {
                return this.PeekNext();
            }
        }

        /// <summary>
        /// 返回下一个元素并前进；null when none remains.
        /// </summary>
        public XTextElement GetNext()
        {
            if (this._TakenOver.Count > 0)
            {
                return this._TakenOver.Pop();
            }
            if (this._Index < this._EndIndex)
            {
                return this._List[this._Index++];
            }
            return null;
        }

        /// <summary>
        /// 查看下一个元素而不前进；null when none remains.
        /// </summary>
        public XTextElement PeekNext()
        {
            if (this._TakenOver.Count > 0)
            {
                return this._TakenOver.Peek();
            }
            if (this._Index < this._EndIndex)
            {
                return this._List[this._Index];
            }
            return null;
        }

        /// <summary>
        /// 退回一个元素，它将被下一次 GetNext 返回
        /// </summary>
        public void TakeOver(XTextElement element)
        {
            if (element != null)
            {
                this._TakenOver.Push(element);
            }
        }
    }
}
