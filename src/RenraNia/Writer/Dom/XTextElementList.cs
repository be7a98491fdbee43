using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档元素列表
    /// List of document elements. It does not own its items: adding an element here leaves its
    /// Parent as it is.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DebuggerDisplay("Count={ Count }")]
    public class XTextElementList : DCList<XTextElement>
    {
        /// <summary>
        /// Set while a document is being loaded; see z0fdk.
        /// </summary>
        [ThreadStatic]
        private static bool _SystemLocked;

        /// <summary>
        /// Set while the XML serializer writes a document.
        /// </summary>
        [ThreadStatic]
        public static bool z0odk;

        /// <summary>
        /// True while a document is being loaded. Elements that change then do not invalidate
        /// the list that holds them.
        /// </summary>
        public static bool SystemLocked
        {
            get { return _SystemLocked; }
        }

        /// <summary>
        /// Sets or clears SystemLocked; loaders set it before reading and clear it after.
        /// </summary>
        public static void z0fdk(bool locked)
        {
            _SystemLocked = locked;
        }

        /// <summary>
        /// Whether the list is not null and holds at least one element.
        /// </summary>
        public static bool z0gdk(XTextElementList list)
        {
            return list != null && list.Count > 0;
        }

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public XTextElementList()
        {
        }

        /// <summary>
        /// Creates an empty list with room for capacity elements.
        /// </summary>
        public XTextElementList(int capacity)
            : base(capacity)
        {
        }

        /// <summary>
        /// Creates a list holding one element (none when it is null).
        /// </summary>
        public XTextElementList(XTextElement element)
            : base(1)
        {
            if (element != null)
            {
                Add(element);
            }
        }

        /// <summary>
        /// Creates a list holding the elements given; with skipNull, null items are left out.
        /// </summary>
        public XTextElementList(XTextElement[] elements, bool skipNull)
            : base(elements == null ? 0 : elements.Length)
        {
            if (elements != null)
            {
                foreach (XTextElement element in elements)
                {
                    if (element != null || skipNull == false)
                    {
                        Add(element);
                    }
                }
            }
        }

        /// <summary>
        /// Whether the list is being laid out or changed by the editor; the web engine clears it
        /// before it formats a document.
        /// </summary>
        [NonSerialized]
        public bool z0tdk = true;

        /// <summary>
        /// Positions of the paragraph flags in this (flattened) list, set by the content element
        /// that built it.
        /// </summary>
        [NonSerialized]
        public int[] z0pdk = null;

        [NonSerialized]
        private Dictionary<XTextElement, int> _IndexCache = null;

        /// <summary>
        /// Cache of element positions used by IndexOfCached; set to null to drop it.
        /// </summary>
        public Dictionary<XTextElement, int> IndexCache
        {
            get { return _IndexCache; }
            set { _IndexCache = value; }
        }

        [NonSerialized]
        private XTextElementList _SourceList = null;

        /// <summary>
        /// The list this one was built from, or null.
        /// </summary>
        public XTextElementList SourceList
        {
            get { return _SourceList; }
            set { _SourceList = value; }
        }

        /// <summary>
        /// Adds the element without any check.
        /// </summary>
        public void AddRaw(XTextElement element)
        {
            base.Add(element);
        }

        /// <summary>
        /// Adds the elements without any check.
        /// </summary>
        public void AddRangeRaw(IEnumerable<XTextElement> elements)
        {
            if (elements != null)
            {
                base.AddRange(elements);
            }
        }

        /// <summary>
        /// Replaces the items with the elements given.
        /// </summary>
        public void SetElements(XTextElement[] elements)
        {
            Clear();
            if (elements != null)
            {
                AddRange(elements);
            }
            z0qdk();
        }

        /// <summary>
        /// Inserts the new element after the reference element; at the end when the reference
        /// is not in the list.
        /// </summary>
        public void InsertAfter(XTextElement refElement, XTextElement newElement)
        {
            int index = FastIndexOf(refElement);
            Insert(index < 0 ? Count : index + 1, newElement);
        }

        /// <summary>
        /// Inserts the new element before the reference element; at the end when the reference
        /// is not in the list.
        /// </summary>
        public void InsertBefore(XTextElement refElement, XTextElement newElement)
        {
            int index = FastIndexOf(refElement);
            Insert(index < 0 ? Count : index, newElement);
        }

        /// <summary>
        /// A new list with count elements from the index on.
        /// </summary>
        public XTextElementList GetRange(int index, int count)
        {
            if (index < 0 || count < 0 || index + count > Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            XTextElementList list = new XTextElementList(count);
            for (int i = 0; i < count; i++)
            {
                list.Add(this[index + i]);
            }
            return list;
        }

        /// <summary>
        /// Removes each of the elements given from this list.
        /// </summary>
        public void RemoveRange(IEnumerable<XTextElement> elements)
        {
            if (elements == null)
            {
                return;
            }
            foreach (XTextElement element in new List<XTextElement>(elements))
            {
                int index = FastIndexOf(element);
                if (index >= 0)
                {
                    RemoveAt(index);
                }
            }
            z0qdk();
        }

        /// <summary>
        /// Removes count elements from the index on.
        /// </summary>
        public void z0usk(int index, int count)
        {
            RemoveRange(index, count);
            z0qdk();
        }

        /// <summary>
        /// First element, or null.
        /// </summary>
        public XTextElement z0ddk()
        {
            return Count > 0 ? this[0] : null;
        }

        /// <summary>
        /// Put the element in place of the list's first element of the same type (a document's
        /// header, body or footer), or append it when the list holds none.
        /// </summary>
        public void z0ddk(XTextElement element)
        {
            for (int index = 0; index < Count; index++)
            {
                if (this[index] != null && this[index].GetType() == element.GetType())
                {
                    this[index] = element;
                    return;
                }
            }
            Add(element);
        }

        /// <summary>
        /// First element, or null.
        /// </summary>
        public XTextElement FirstElement
        {
            get { return z0ddk(); }
        }

        /// <summary>
        /// Element at the index, or null when the index is out of range.
        /// </summary>
        public XTextElement z0hsk(int index)
        {
            return SafeGet(index);
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void z0msk()
        {
            Clear();
            z0qdk();
        }

        /// <summary>
        /// Adds the element.
        /// </summary>
        public void z0ndk(XTextElement element)
        {
            Add(element);
        }

        /// <summary>
        /// First element of the type T, or null.
        /// </summary>
        public T z0fdk<T>() where T : XTextElement
        {
            foreach (XTextElement element in this)
            {
                T result = element as T;
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds the element without any check.
        /// </summary>
        public void z0lsk(XTextElement element)
        {
            base.Add(element);
        }

        /// <summary>
        /// Empties the list and drops its caches; with keepCapacity false the array is given
        /// back too.
        /// </summary>
        public void z0hdk(bool keepCapacity)
        {
            if (keepCapacity)
            {
                Clear();
            }
            else
            {
                Clear();
                Capacity = 0;
            }
            z0qdk();
        }

        /// <summary>
        /// First element, or null.
        /// </summary>
        public XTextElement z0hdk()
        {
            return Count > 0 ? this[0] : null;
        }

        /// <summary>
        /// Drops the cached positions.
        /// </summary>
        public void z0qdk()
        {
            z0pdk = null;
            _IndexCache = null;
        }

        /// <summary>
        /// Drops the cached positions after a change of the elements held.
        /// </summary>
        public void Invalidate()
        {
            z0qdk();
        }

        /// <summary>
        /// Empties the list and releases its array.
        /// </summary>
        public void z0kak()
        {
            z0qdk();
            _SourceList = null;
            Dispose();
        }

        /// <summary>
        /// Removes null items and repeated items, keeping the first of each.
        /// </summary>
        public void z0psk()
        {
            if (Count == 0)
            {
                return;
            }
            HashSet<XTextElement> seen = new HashSet<XTextElement>();
            for (int index = Count - 1; index >= 0; index--)
            {
                XTextElement element = this[index];
                if (element == null)
                {
                    RemoveAt(index);
                }
            }
            for (int index = 0; index < Count; index++)
            {
                if (seen.Add(this[index]) == false)
                {
                    RemoveAt(index);
                    index--;
                }
            }
            z0qdk();
        }

        /// <summary>
        /// Keeps an index inside the list: below 0 gives 0, past the end gives the last index
        /// (or 0 when the list is empty).
        /// </summary>
        public int FixIndex(int index)
        {
            if (index >= Count)
            {
                index = Count - 1;
            }
            if (index < 0)
            {
                index = 0;
            }
            return index;
        }

        /// <summary>
        /// Position of the element. The position the element last had in a content list is
        /// tried first; the list is searched only when it does not match.
        /// </summary>
        public int FastIndexOf(XTextElement element)
        {
            if (element == null)
            {
                return -1;
            }
            int index = element.z0vsk;
            if (index >= 0 && index < Count && object.ReferenceEquals(this[index], element))
            {
                return index;
            }
            return IndexOf(element);
        }

        /// <summary>
        /// Position of the element, through IndexCache; the cache is built on first use.
        /// </summary>
        public int IndexOfCached(XTextElement element)
        {
            if (element == null)
            {
                return -1;
            }
            if (_IndexCache == null)
            {
                _IndexCache = new Dictionary<XTextElement, int>(Count);
                for (int index = 0; index < Count; index++)
                {
                    XTextElement item = this[index];
                    if (item != null && _IndexCache.ContainsKey(item) == false)
                    {
                        _IndexCache[item] = index;
                    }
                }
            }
            int result;
            if (_IndexCache.TryGetValue(element, out result))
            {
                return result;
            }
            return -1;
        }

        /// <summary>
        /// Element after the one given in this list, or null.
        /// </summary>
        public XTextElement GetNextElement(XTextElement element)
        {
            int index = FastIndexOf(element);
            if (index >= 0 && index < Count - 1)
            {
                return this[index + 1];
            }
            return null;
        }

        /// <summary>
        /// Element before the one given in this list, or null.
        /// </summary>
        public XTextElement GetPreElement(XTextElement element)
        {
            int index = FastIndexOf(element);
            if (index > 0)
            {
                return this[index - 1];
            }
            return null;
        }

        /// <summary>
        /// First element of the type (or of a type derived from it), or null.
        /// </summary>
        public XTextElement GetFirstElement(Type elementType)
        {
            foreach (XTextElement element in this)
            {
                if (element != null && elementType.IsInstanceOfType(element))
                {
                    return element;
                }
            }
            return null;
        }

        /// <summary>
        /// First paragraph flag at or after the index, or null.
        /// </summary>
        public XTextParagraphFlagElement GetParagraphFlagElement(int startIndex)
        {
            if (startIndex < 0)
            {
                startIndex = 0;
            }
            for (int index = startIndex; index < Count; index++)
            {
                XTextParagraphFlagElement flag = this[index] as XTextParagraphFlagElement;
                if (flag != null)
                {
                    return flag;
                }
            }
            return null;
        }

        /// <summary>
        /// First content element of the first element in the list, or null.
        /// </summary>
        public XTextElement FirstContentElement
        {
            get
            {
                XTextElement first = z0hdk();
                return first == null ? null : first.FirstContentElement;
            }
        }

        /// <summary>
        /// Last content element of the last element in the list, or null.
        /// </summary>
        public XTextElement LastContentElement
        {
            get
            {
                XTextElement last = LastElement;
                return last == null ? null : last.LastContentElement;
            }
        }

        /// <summary>
        /// The text of the elements, one after another.
        /// </summary>
        public string GetInnerText()
        {
            StringBuilder text = new StringBuilder();
            foreach (XTextElement element in this)
            {
                if (element != null)
                {
                    text.Append(element.Text);
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// The elements as a sequence; the list may change while it is walked.
        /// </summary>
        public IEnumerable<XTextElement> ToEnumerable()
        {
            XTextElement[] items = ToArray();
            for (int index = 0; index < items.Length; index++)
            {
                yield return items[index];
            }
        }

        /// <summary>
        /// Every container in the list and, depth first, every container inside them.
        /// </summary>
        public IEnumerable<XTextContainerElement> EachContainer()
        {
            foreach (XTextElement element in ToArray())
            {
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null)
                {
                    yield return container;
                    if (container.HasElements())
                    {
                        foreach (XTextContainerElement child in container.Elements.EachContainer())
                        {
                            yield return child;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every element of the type in the list and, depth first, inside its containers.
        /// </summary>
        public XTextElementList GetElementsByTypeDeeply(Type elementType)
        {
            XTextElementList result = new XTextElementList();
            CollectByType(this, elementType, result);
            return result;
        }

        private static void CollectByType(XTextElementList list, Type elementType, XTextElementList result)
        {
            foreach (XTextElement element in list)
            {
                if (element == null)
                {
                    continue;
                }
                if (elementType.IsInstanceOfType(element))
                {
                    result.Add(element);
                }
                XTextContainerElement container = element as XTextContainerElement;
                if (container != null && container.HasElements())
                {
                    CollectByType(container.Elements, elementType, result);
                }
            }
        }

        /// <summary>
        /// A new list holding the same elements.
        /// </summary>
        public XTextElementList Clone()
        {
            XTextElementList list = new XTextElementList(Count);
            list.AddRange(this);
            return list;
        }

        /// <summary>
        /// Position of the element, searched from the hint index onwards first, then in the
        /// whole list; -1 when absent.
        /// </summary>
        public int z0qsk(XTextElement element, int startIndex)
        {
            for (int index = Math.Max(0, startIndex); index < Count; index++)
            {
                if (object.ReferenceEquals(this[index], element))
                {
                    return index;
                }
            }
            return IndexOf(element);
        }

        /// <summary>
        /// The element the given number of places after the one given, or null.
        /// </summary>
        public XTextElement GetNextElement(XTextElement element, int step)
        {
            int index = FastIndexOf(element);
            if (index >= 0 && index + step < Count)
            {
                return this[index + step];
            }
            return null;
        }

        /// <summary>
        /// Inserts the elements at the index (InsertRange).
        /// </summary>
        public void z0ldk(int index, XTextElementList elements)
        {
            InsertRange(index, elements);
        }

        /// <summary>
        /// Inserts the elements of a plain list at the index (InsertRange; the content merger's
        /// deleted groups hold such a list).
        /// </summary>
        public void z0ldk(int index, List<XTextElement> elements)
        {
            InsertRange(index, elements);
        }

        /// <summary>
        /// Number of elements in the list (a body holding only its paragraph flag gives 1).
        /// </summary>
        public int GetContentCount()
        {
            return Count;
        }
    }
}
