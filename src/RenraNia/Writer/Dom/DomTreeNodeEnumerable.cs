using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档对象树节点遍历器
    /// Walks an element tree depth first, each element before its children. While the walk runs,
    /// CancelChild keeps the walk out of the children of the element just given.
    /// </summary>
    [ComVisible(false)]
    public class DomTreeNodeEnumerable : IEnumerable, IDisposable
    {
        private XTextElement _Root;

        private XTextElementList _Elements;

        private readonly bool _IncludeRoot;

        /// <summary>
        /// Walks the tree below the element; with includeRoot the element itself comes first.
        /// </summary>
        public DomTreeNodeEnumerable(XTextElement root, bool includeRoot)
        {
            _Root = root;
            _IncludeRoot = includeRoot;
        }

        /// <summary>
        /// Walks the elements of the list and the trees below them.
        /// </summary>
        public DomTreeNodeEnumerable(XTextElementList elements)
        {
            _Elements = elements;
        }

        private bool _ExcludeCharElements = false;

        /// <summary>
        /// Leaves character elements out of the walk.
        /// </summary>
        public void z0ldk(bool value)
        {
            _ExcludeCharElements = value;
        }

        private bool _ExcludeParagraphFlags = false;

        /// <summary>
        /// Leaves paragraph flags out of the walk.
        /// </summary>
        public void z0zfk(bool value)
        {
            _ExcludeParagraphFlags = value;
        }

        /// <summary>
        /// Whether the walk goes into the children of containers (true by default).
        /// </summary>
        public bool AllowRecursion { get; set; } = true;

        /// <summary>
        /// Whether the walk goes into sub documents (true by default).
        /// </summary>
        public bool AllowSubDocument { get; set; } = true;

        /// <summary>
        /// Whether hidden elements are given (true by default); when false they are left out
        /// together with their children.
        /// </summary>
        public bool AllowHideElement { get; set; } = true;

        /// <summary>
        /// When set, elements not shown now (RuntimeVisible false) are left out together with
        /// their children.
        /// </summary>
        public bool CheckVisible { get; set; }

        /// <summary>
        /// Whether the caller may remove data-bound elements it is given; kept for the caller.
        /// </summary>
        public bool AllowRemoveDataBindingElement { get; set; }

        /// <summary>
        /// When set, elements that hold no content of their own (no child list) are not given;
        /// the walk still passes through containers.
        /// </summary>
        public bool IgnoreNonRunContent { get; set; }

        /// <summary>
        /// When set, containers without children are not given.
        /// </summary>
        public bool IgnoreEmptyElement { get; set; }

        /// <summary>
        /// When set, children are walked from the last to the first.
        /// </summary>
        public bool BackwardDOM { get; set; }

        /// <summary>
        /// When set, a container is given after its children instead of before them.
        /// </summary>
        public bool ChildWorkMode { get; set; }

        /// <summary>
        /// Whether an element is given to the caller; all are by default. The walk goes into
        /// the children of an element whether or not it is given.
        /// </summary>
        public virtual bool Filter(object value)
        {
            return true;
        }

        private Walker _Current;

        /// <summary>
        /// Keeps the walk out of the children of the element given last.
        /// </summary>
        public void CancelChild()
        {
            if (_Current != null)
            {
                _Current.CancelChild();
            }
        }

        public IEnumerator GetEnumerator()
        {
            _Current = new Walker(this);
            return _Current;
        }

        public void Dispose()
        {
            _Current = null;
            _Root = null;
            _Elements = null;
        }

        private bool Skipped(XTextElement element)
        {
            if (CheckVisible && element.RuntimeVisible == false)
            {
                return true;
            }
            if (AllowHideElement == false && (element.Visible == false || element.RuntimeVisible == false))
            {
                return true;
            }
            return false;
        }

        private bool Given(XTextElement element)
        {
            if (_ExcludeCharElements && element is XTextCharElement)
            {
                return false;
            }
            if (_ExcludeParagraphFlags && element is XTextParagraphFlagElement)
            {
                return false;
            }
            XTextContainerElement container = element as XTextContainerElement;
            if (IgnoreNonRunContent && container == null)
            {
                return false;
            }
            if (IgnoreEmptyElement && container != null && container.HasElements() == false)
            {
                return false;
            }
            return Filter(element);
        }

        private bool Descends(XTextElement element)
        {
            if (AllowRecursion == false)
            {
                return false;
            }
            XTextContainerElement container = element as XTextContainerElement;
            if (container == null || container.HasElements() == false)
            {
                return false;
            }
            if (AllowSubDocument == false && element is XTextSubDocumentElement)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// One walk over the tree.
        /// </summary>
        private class Walker : IEnumerator
        {
            private readonly DomTreeNodeEnumerable _Owner;

            /// <summary>
            /// Elements still to visit, each with whether its children were already pushed
            /// (only in ChildWorkMode, where a container comes after its children).
            /// </summary>
            private readonly Stack<KeyValuePair<XTextElement, bool>> _Stack = new Stack<KeyValuePair<XTextElement, bool>>();

            private XTextElement _Last;

            private bool _LastCancelled;

            private object _CurrentValue;

            public Walker(DomTreeNodeEnumerable owner)
            {
                _Owner = owner;
                Reset();
            }

            public object Current
            {
                get { return _CurrentValue; }
            }

            public void CancelChild()
            {
                _LastCancelled = true;
            }

            public void Reset()
            {
                _Stack.Clear();
                _Last = null;
                _LastCancelled = false;
                _CurrentValue = null;
                if (_Owner._Root != null)
                {
                    if (_Owner._IncludeRoot)
                    {
                        _Stack.Push(new KeyValuePair<XTextElement, bool>(_Owner._Root, false));
                    }
                    else if (_Owner.Descends(_Owner._Root))
                    {
                        PushAll(((XTextContainerElement)_Owner._Root).Elements);
                    }
                }
                else if (_Owner._Elements != null)
                {
                    PushAll(_Owner._Elements);
                }
            }

            private void PushAll(XTextElementList list)
            {
                XTextElement[] items = list.ToArray();
                if (_Owner.BackwardDOM)
                {
                    for (int index = 0; index < items.Length; index++)
                    {
                        if (items[index] != null)
                        {
                            _Stack.Push(new KeyValuePair<XTextElement, bool>(items[index], false));
                        }
                    }
                }
                else
                {
                    for (int index = items.Length - 1; index >= 0; index--)
                    {
                        if (items[index] != null)
                        {
                            _Stack.Push(new KeyValuePair<XTextElement, bool>(items[index], false));
                        }
                    }
                }
            }

            public bool MoveNext()
            {
                // The children of the element given last go on the stack now, so that a
                // CancelChild call made in between keeps them out.
                if (_Last != null)
                {
                    if (_LastCancelled == false && _Owner.Descends(_Last))
                    {
                        PushAll(((XTextContainerElement)_Last).Elements);
                    }
                    _Last = null;
                }
                _LastCancelled = false;
                while (_Stack.Count > 0)
                {
                    KeyValuePair<XTextElement, bool> item = _Stack.Pop();
                    XTextElement element = item.Key;
                    if (_Owner.ChildWorkMode)
                    {
                        if (item.Value == false)
                        {
                            if (_Owner.Skipped(element))
                            {
                                continue;
                            }
                            _Stack.Push(new KeyValuePair<XTextElement, bool>(element, true));
                            if (_Owner.Descends(element))
                            {
                                PushAll(((XTextContainerElement)element).Elements);
                            }
                            continue;
                        }
                        if (_Owner.Given(element))
                        {
                            _CurrentValue = element;
                            return true;
                        }
                        continue;
                    }
                    if (_Owner.Skipped(element))
                    {
                        continue;
                    }
                    if (_Owner.Given(element))
                    {
                        _Last = element;
                        _CurrentValue = element;
                        return true;
                    }
                    if (_Owner.Descends(element))
                    {
                        PushAll(((XTextContainerElement)element).Elements);
                    }
                }
                _CurrentValue = null;
                return false;
            }
        }
    }
}
