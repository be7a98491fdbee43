/*
 * Provides rounding, clamping and bounding-box helpers, plus sequences that write their items to a
 * z0ZzZzgqh writer and lists that load items from an enumerator on demand. Every WritableSequence
 * writes an opening call, its items with a separator call between neighbours, and a closing call,
 * leaving the format of each item to a subclass. ElementList.Serialize feeds its elements through
 * ElementSequence, which passes each one to ObjectReferenceTable.AddReference and writes the
 * results. ChildCollection keeps its children in a LazyList and takes an object number from the
 * same table the first time it builds its z0ZzZzkrh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
namespace zzz
{
    internal static class MathHelper
    {
        /// <summary>
        /// An array satisfies IList, so this simply forwards to ComputeBounds and shares its null
        /// result for an empty array.
        /// </summary>
        internal static z0ZzZzrfh BoundsOf(z0ZzZzqfh[] points)
        {
            return ComputeBounds(points);
        }
        /// <summary>
        /// Rounds half away from zero and saturates instead of overflowing: 2.5 gives 3, -2.5 gives
        /// -3, and 3e9 gives int.MaxValue.
        /// </summary>
        internal static int RoundToInt(double value)
        {
            if (value >= 0d)
            {
                // Anything below 2147483647.5 rounds to at most int.MaxValue, so the cast cannot
                // overflow.
                if (value < 2.1474836475e+09)
                {
                    return (int)(value + 0.5);
                }
                return int.MaxValue;
            }
            // Values from -2147483648.5 upward round to at least int.MinValue. NaN fails both
            // comparisons and ends up as int.MinValue.
            if (value >= -2.1474836485e+09)
            {
                return (int)(value - 0.5);
            }
            return int.MinValue;
        }
        /// <summary>
        /// Scans once and returns a z0ZzZzrfh built from a (minX, minY) corner and a (maxX, maxY)
        /// corner. The first point seeds all four extremes, so a single point gives a zero-size
        /// box.
        /// </summary>
        internal static z0ZzZzrfh ComputeBounds(System.Collections.Generic.IList<z0ZzZzqfh> points)
        {
            int count = points.Count;
            // An empty list has no box and yields null, so callers must check for it.
            if (count == 0)
            {
                return null;
            }
            z0ZzZzqfh point = points[0];
            double minX = point.z0zfk();
            double maxX = minX;
            double minY = point.z0ldk();
            double maxY = minY;
            for (int index = 1; index < count; index++)
            {
                point = points[index];
                double x = point.z0zfk();
                // The else is safe: after seeding, a coordinate below the minimum cannot also be
                // above the maximum. X comes from z0zfk and Y from z0ldk.
                if (x < minX) minX = x;else if (x > maxX) maxX = x;
                double y = point.z0ldk();
                if (y < minY) minY = y;else if (y > maxY) maxY = y;
            }
            return new z0ZzZzrfh(new z0ZzZzqfh(minX, minY), new z0ZzZzqfh(maxX, maxY));
        }
        /// <summary>
        /// If either argument is NaN, the comparison is false and second is returned; Max below
        /// behaves the same way.
        /// </summary>
        internal static double Min(double first, double second)
        {
            return first < second ? first : second;
        }
        internal static double Max(double first, double second)
        {
            return first > second ? first : second;
        }
        /// <summary>
        /// Clamps to 0..255, rounding halves upward: 0.4 gives 0, 254.5 gives 255, 300 gives 255.
        /// </summary>
        internal static byte RoundToByte(double value)
        {
            // The negated test also sends NaN, zero and negatives to 0.
            if (!(value > 0d))
            {
                return 0;
            }
            if (value < 255.5)
            {
                return (byte)(value + 0.5);
            }
            return 255;
        }
    }
    /// <summary>
    /// Base for sequences written as one delimited unit. Subclasses only choose how a single item
    /// is written.
    /// </summary>
    internal abstract class WritableSequence<T> : z0ZzZzwwh, System.Collections.IEnumerable
    {
        /// <summary>
        /// Holds either a private List copy or the caller's own enumerable, depending on which
        /// constructor ran.
        /// </summary>
        private readonly System.Collections.Generic.IEnumerable<T> items;
        protected abstract void WriteItem(z0ZzZzgqh writer, T item, int option);
        public System.Collections.IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
        /// <summary>
        /// Writes the opening call, then the first item, then a separator before each further item,
        /// then the closing call. Three items give open, A, sep, B, sep, C, close, and an empty
        /// sequence gives just open and close.
        /// </summary>
        public void z0mg(z0ZzZzgqh writer, int option)
        {
            writer.z0kdk_jiejie20250110151206();
            System.Collections.Generic.IEnumerator<T> enumerator = items.GetEnumerator();
            try
            {
                if (enumerator.MoveNext()) WriteItem(writer, enumerator.Current, option);
                while (enumerator.MoveNext())
                {
                    writer.z0ddk();
                    WriteItem(writer, enumerator.Current, option);
                }
            }
            finally
            {
                // The enumerator is handed to z0ZzZzpvg.z0zfk in a finally block, so this also
                // runs when WriteItem throws. In that case the closing call is skipped.
                if (enumerator != null) z0ZzZzpvg.z0zfk(enumerator);
            }
            writer.z0sdk();
        }
        /// <summary>
        /// Copies the untyped source eagerly, so later changes to it are not written.
        /// </summary>
        protected WritableSequence(System.Collections.IEnumerable source)
        {
            System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>();
            System.Collections.IEnumerator enumerator = source.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // An element that is not a T throws InvalidCastException here, before the
                    // object is built.
                    T item = (T)enumerator.Current;
                    list.Add(item);
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) z0ZzZzpvg.z0zfk(disposable);
            }
            items = list;
        }
        /// <summary>
        /// Keeps the caller's enumerable by reference, not as a copy. It is enumerated again on
        /// every write and every GetEnumerator call, so later changes to the source show up.
        /// </summary>
        protected WritableSequence(System.Collections.Generic.IEnumerable<T> source)
        {
            items = source;
        }
    }
    /// <summary>
    /// Writes each item through the writer's general object overload, forwarding the option.
    /// </summary>
    internal class ObjectSequence : WritableSequence<object>, System.Collections.Generic.IEnumerable<object>, System.Collections.IEnumerable
    {
        protected override void WriteItem(z0ZzZzgqh writer, object item, int option)
        {
            writer.z0zfk(item, option);
        }
        /// <summary>
        /// ToObjects wraps the source lazily, which routes this constructor to the base constructor
        /// that keeps a reference. The untyped source is therefore read again on each pass instead
        /// of being copied.
        /// </summary>
        internal ObjectSequence(System.Collections.IEnumerable source) : base(ToObjects(source))
        {
        }
        /// <summary>
        /// Adapts the base class's non-generic enumerator so the sequence can also be used as
        /// IEnumerable&lt;object&gt;.
        /// </summary>
        System.Collections.Generic.IEnumerator<object> System.Collections.Generic.IEnumerable<object>.GetEnumerator()
        {
            System.Collections.IEnumerator enumerator = GetEnumerator();
            while (enumerator.MoveNext())
            {
                yield return enumerator.Current;
            }
        }
        private static System.Collections.Generic.IEnumerable<object> ToObjects(System.Collections.IEnumerable source)
        {
            foreach (object item in source)
            {
                yield return item;
            }
        }
        internal ObjectSequence(System.Collections.Generic.IEnumerable<object> source) : base(source)
        {
        }
    }
    /// <summary>
    /// Writes each value through the writer's double overload. The option argument is not passed
    /// on.
    /// </summary>
    internal class DoubleSequence : WritableSequence<double>
    {
        internal DoubleSequence(System.Collections.Generic.IEnumerable<double> values) : base(values)
        {
        }
        protected override void WriteItem(z0ZzZzgqh writer, double item, int option)
        {
            writer.z0zfk(item);
        }
        /// <summary>
        /// The cast selects the IEnumerable&lt;double&gt; constructor; without it, this call would
        /// bind to this same constructor. The array is kept by reference.
        /// </summary>
        internal DoubleSequence(double[] values) : this((System.Collections.Generic.IEnumerable<double>)values)
        {
        }
    }
    /// <summary>
    /// List of resource objects that is itself a ResourceObject. When serialized, its elements
    /// become references registered in the table.
    /// </summary>
    internal class ElementList<T> : ResourceObject, System.Collections.Generic.IList<T>, System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : ResourceObject
    {
        private readonly System.Collections.Generic.List<T> items;
        public int Count
        {
            get
            {
                return items.Count;
            }
        }
        public void Add(T item)
        {
            items.Add(item);
        }
        bool System.Collections.Generic.ICollection<T>.IsReadOnly
        {
            get
            {
                return ((System.Collections.Generic.ICollection<T>)items).IsReadOnly;
            }
        }
        bool System.Collections.Generic.ICollection<T>.Contains(T item)
        {
            return items.Contains(item);
        }
        void System.Collections.Generic.ICollection<T>.CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }
        bool System.Collections.Generic.ICollection<T>.Remove(T item)
        {
            return items.Remove(item);
        }
        void System.Collections.Generic.IList<T>.RemoveAt(int index)
        {
            items.RemoveAt(index);
        }
        System.Collections.Generic.IEnumerator<T> System.Collections.Generic.IEnumerable<T>.GetEnumerator()
        {
            return items.GetEnumerator();
        }
        int System.Collections.Generic.IList<T>.IndexOf(T item)
        {
            return items.IndexOf(item);
        }
        public T this[int index]
        {
            get
            {
                return items[index];
            }
            set
            {
                items[index] = value;
            }
        }
        void System.Collections.Generic.ICollection<T>.Clear()
        {
            items.Clear();
        }
        /// <summary>
        /// The context argument is only used to match the constructor shape and is not stored.
        /// </summary>
        internal ElementList(ObjectReferenceTable context)
        {
            items = new System.Collections.Generic.List<T>();
        }
        /// <summary>
        /// ProjectedSequence projects eagerly, so AddReference runs for every element, in list
        /// order, during this call. Changes made to the list afterwards do not affect the returned
        /// sequence.
        /// </summary>
        protected internal override object Serialize(ObjectReferenceTable context)
        {
            return new ElementSequence(items, context);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.IEnumerable)items).GetEnumerator();
        }
        void System.Collections.Generic.IList<T>.Insert(int index, T item)
        {
            items.Insert(index, item);
        }
    }
    /// <summary>
    /// List that reads items from an enumerator only as positions are reached. Loaded items live in
    /// items, and Count reports loaded plus pending without reading anything.
    /// </summary>
    internal abstract class LazyList<T> : System.Collections.Generic.IList<T>, System.Collections.Generic.ICollection<T>, System.Collections.Generic.IEnumerable<T>, System.Collections.IEnumerable where T : ResourceObject
    {
        /// <summary>
        /// Number of items the source is expected to deliver but that have not been read yet. It
        /// drops by one per item pulled.
        /// </summary>
        private int pending;
        private System.Collections.Generic.IEnumerator<object> source;
        protected abstract T ConvertItem(object value);
        private readonly System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();
        protected LazyList()
        {
            // With an empty source and nothing pending, every item lives in items from the start.
            source = new System.Collections.Generic.List<object>().GetEnumerator();
        }
        /// <summary>
        /// Both accessors read the source through the requested position first. An index past the
        /// end still throws from List.
        /// </summary>
        public T this[int index]
        {
            get
            {
                LoadThrough(index);
                return items[index];
            }
            set
            {
                LoadThrough(index);
                items[index] = value;
            }
        }
        /// <summary>
        /// Loads everything first, so the new item goes after all source items rather than among
        /// them.
        /// </summary>
        public void Add(T item)
        {
            LoadAll();
            items.Add(item);
        }
        public void RemoveAt(int index)
        {
            LoadThrough(index);
            items.RemoveAt(index);
        }
        public bool Remove(T item)
        {
            LoadAll();
            return items.Remove(item);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        public bool Contains(T item)
        {
            LoadAll();
            return items.Contains(item);
        }
        /// <summary>
        /// count must be how many items source will yield, because Count relies on it before
        /// anything is read.
        /// </summary>
        protected LazyList(System.Collections.Generic.IEnumerator<object> source, int count)
        {
            pending = count;
            this.source = source;
        }
        private void LoadAll()
        {
            LoadThrough(int.MaxValue);
        }
        /// <summary>
        /// Forgets loaded and pending items and releases the source through z0ZzZzpvg.z0zfk. Later
        /// reads see an empty list.
        /// </summary>
        public void Clear()
        {
            items.Clear();
            pending = 0;
            if (source != null)
            {
                z0ZzZzpvg.z0zfk(source);
                source = null;
            }
        }
        public int IndexOf(T item)
        {
            LoadAll();
            return items.IndexOf(item);
        }
        /// <summary>
        /// Count is captured once, then each position is served from items or pulled from the
        /// source and cached. Example: with 2 loaded and 3 pending, the first two come from items
        /// and the next three are read, converted and appended.
        /// </summary>
        public System.Collections.Generic.IEnumerator<T> GetEnumerator()
        {
            int count = Count;
            for (int index = 0; index < count; index++)
            {
                if (index < items.Count)
                {
                    yield return items[index];
                }
                else if (source != null && source.MoveNext())
                {
                    // Items are appended in source order, which keeps items a prefix of the full
                    // list.
                    T item = ConvertItem(source.Current);
                    pending = pending - 1;
                    items.Add(item);
                    yield return item;
                }
            }
            // Only runs if the loop finishes. Stopping early leaves the source open, so later
            // calls can keep reading where loading left off.
            if (source != null)
            {
                source.Dispose();
                source = null;
            }
        }
        /// <summary>
        /// Advances the shared iterator only until index is loaded. Example: pending 5, nothing
        /// loaded, index 2: three items are read, pending becomes 2, and Count stays 5.
        /// </summary>
        private void LoadThrough(int index)
        {
            System.Collections.Generic.IEnumerator<T> enumerator = GetEnumerator();
            try
            {
                // The empty body is intentional: the iterator loads items as a side effect of
                // MoveNext.
                while (items.Count <= index && enumerator.MoveNext())
                {
                }
            }
            finally
            {
                if (enumerator != null) z0ZzZzpvg.z0zfk(enumerator);
            }
        }
        /// <summary>
        /// Positions inside the loaded prefix are unaffected by unread items, so only a later index
        /// forces a full load.
        /// </summary>
        public void Insert(int index, T item)
        {
            if (!(index < items.Count)) LoadAll();
            items.Insert(index, item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            LoadAll();
            items.CopyTo(array, arrayIndex);
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// A total that includes unread items. For example, 3 loaded and 4 pending gives 7.
        /// </summary>
        public int Count
        {
            get
            {
                return pending + items.Count;
            }
        }
    }
    /// <summary>
    /// Ordered children of an owner object. Additions go through AddChild and InsertChild, and
    /// every removal goes through RemoveChild.
    /// </summary>
    internal class ChildCollection : System.Collections.Generic.IList<z0ZzZzghh>, System.Collections.Generic.ICollection<z0ZzZzghh>, System.Collections.Generic.IEnumerable<z0ZzZzghh>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Built with ItemList's parameterless constructor, so nothing is ever pending and all
        /// children are stored directly.
        /// </summary>
        private readonly ChildCollection.ItemList items;
        private readonly z0ZzZzneh owner;
        void System.Collections.Generic.ICollection<z0ZzZzghh>.Add(z0ZzZzghh item)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// The setter always throws. Replacing a child means removing it and inserting another.
        /// </summary>
        public z0ZzZzghh this[int index]
        {
            get
            {
                return items[index];
            }
            set
            {
                throw new System.NotSupportedException();
            }
        }
        /// <summary>
        /// A null child is ignored and returned as null, so the indexes of other children stay
        /// unchanged.
        /// </summary>
        public z0ZzZzghh InsertChild(int index, z0ZzZzghh child)
        {
            if (child != null)
            {
                items.Insert(index, child);
            }
            return child;
        }
        int System.Collections.Generic.IList<z0ZzZzghh>.IndexOf(z0ZzZzghh item)
        {
            return items.IndexOf(item);
        }
        void System.Collections.Generic.IList<z0ZzZzghh>.RemoveAt(int index)
        {
            // Converts the zero-based list index to the one-based position that RemoveAtPosition
            // expects.
            RemoveAtPosition(index + 1);
        }
        /// <summary>
        /// When includeChildren is false, the z0ZzZzkrh gets an empty array instead of the live
        /// list.
        /// </summary>
        internal z0ZzZzkrh CreateObject(ObjectReferenceTable context, bool includeChildren)
        {
            System.Collections.Generic.IEnumerable<z0ZzZzghh> children;
            if (!includeChildren)
            {
                children = new z0ZzZzghh[0];
            }
            else
            {
                children = items;
            }
            // The object number is set after construction through the z0ZzZzywh view, and it is
            // the same number on every call.
            z0ZzZzkrh result = new z0ZzZzkrh(owner, null, null, 0, children);
            ((z0ZzZzywh)result).z0zfk(GetObjectNumber(context));
            return result;
        }
        public int Count
        {
            get
            {
                return items.Count;
            }
        }
        public bool Contains(z0ZzZzghh item)
        {
            return items.Contains(item);
        }
        bool System.Collections.Generic.ICollection<z0ZzZzghh>.Remove(z0ZzZzghh item)
        {
            return RemoveChild(item);
        }
        /// <summary>
        /// Positions are one-based: 1 is the first child and Count is the last. Anything outside
        /// that range throws, with the current count as the message.
        /// </summary>
        internal void RemoveAtPosition(int position)
        {
            int count = items.Count;
            if (position < 1 || position > count) throw new System.ArgumentOutOfRangeException(z0ZzZzazg.z0udk, count.ToString());
            RemoveChild(items[position - 1]);
        }
        bool System.Collections.Generic.ICollection<z0ZzZzghh>.IsReadOnly
        {
            get
            {
                return false;
            }
        }
        void System.Collections.Generic.ICollection<z0ZzZzghh>.CopyTo(z0ZzZzghh[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }
        System.Collections.Generic.IEnumerator<z0ZzZzghh> System.Collections.Generic.IEnumerable<z0ZzZzghh>.GetEnumerator()
        {
            return items.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
        /// <summary>
        /// If z0hdk() is set, it is given the child through z0zfk before the list entry is removed.
        /// The result reports whether the list actually held the child, and a null child throws.
        /// </summary>
        private bool RemoveChild(z0ZzZzghh child)
        {
            if (child.z0hdk() != null) child.z0hdk().z0zfk(child);
            bool removed = items.Remove(child);
            return removed;
        }
        void System.Collections.Generic.IList<z0ZzZzghh>.Insert(int index, z0ZzZzghh item)
        {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// Clears by removing the last position repeatedly, so each child goes through RemoveChild.
        /// </summary>
        void System.Collections.Generic.ICollection<z0ZzZzghh>.Clear()
        {
            while (items.Count > 0) RemoveAtPosition(items.Count);
        }
        /// <summary>
        /// Appends and returns the child. A null child is skipped and comes back as null.
        /// </summary>
        public z0ZzZzghh AddChild(z0ZzZzghh child)
        {
            if (child != null)
            {
                items.Add(child);
            }
            return child;
        }
        /// <summary>
        /// Assigned lazily and only once: with CurrentId 7, the number becomes 8 and LastId is set
        /// to 8. Later calls return 8 even with a different context.
        /// </summary>
        private int GetObjectNumber(ObjectReferenceTable context)
        {
            if (objectNumber == -1)
            {
                int number = context.CurrentId() + 1;
                context.LastId = number;
                objectNumber = number;
            }
            return objectNumber;
        }
        /// <summary>
        /// -1 marks the number as not yet assigned.
        /// </summary>
        private int objectNumber = -1;
        public ChildCollection(z0ZzZzneh owner)
        {
            this.owner = owner;
            items = new ChildCollection.ItemList();
        }
        /// <summary>
        /// Values are stored directly and never read from a source, so ConvertItem is only a cast.
        /// </summary>
        private class ItemList : LazyList<z0ZzZzghh>
        {
            protected override z0ZzZzghh ConvertItem(object value)
            {
                return (z0ZzZzghh)value;
            }
            internal ItemList()
            {
            }
        }
    }
    /// <summary>
    /// Maps every source element through a selector once, at construction, and writes the selected
    /// objects with the general object overload.
    /// </summary>
    internal class ProjectedSequence<T> : WritableSequence<object>
    {
        internal ProjectedSequence(System.Collections.IEnumerable source, RenraNia.DCFunc<T, object> selector) : base(ProjectedSequence<T>.ProjectUntyped(source, selector))
        {
        }
        internal ProjectedSequence(System.Collections.Generic.IEnumerable<T> source, RenraNia.DCFunc<T, object> selector) : base(ProjectedSequence<T>.Project(source, selector))
        {
        }
        protected override void WriteItem(z0ZzZzgqh writer, object item, int option)
        {
            writer.z0zfk(item, option);
        }
        private static System.Collections.Generic.IEnumerable<object> Project(System.Collections.Generic.IEnumerable<T> source, RenraNia.DCFunc<T, object> selector)
        {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
            System.Collections.Generic.IEnumerator<T> enumerator = source.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // The selector runs exactly once per element, in source order, and its results
                    // are fixed in a new list.
                    result.Add(selector.Invoke(enumerator.Current));
                }
            }
            finally
            {
                if (enumerator != null) z0ZzZzpvg.z0zfk(enumerator);
            }
            return result;
        }
        private static System.Collections.Generic.IEnumerable<object> ProjectUntyped(System.Collections.IEnumerable source, RenraNia.DCFunc<T, object> selector)
        {
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>();
            System.Collections.IEnumerator enumerator = source.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // The cast to T throws InvalidCastException for an element of another type,
                    // before the selector sees it.
                    result.Add(selector.Invoke((T)enumerator.Current));
                }
            }
            finally
            {
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) z0ZzZzpvg.z0zfk(disposable);
            }
            return result;
        }
    }
    /// <summary>
    /// Each element's written value is whatever context.AddReference returns for it, so building
    /// this sequence registers every element with the table.
    /// </summary>
    internal class ElementSequence : ProjectedSequence<ResourceObject>
    {
        internal ElementSequence(System.Collections.Generic.IEnumerable<ResourceObject> elements, ObjectReferenceTable context) : base(elements, element => context.AddReference(element))
        {
        }
    }
}
