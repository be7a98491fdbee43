/*
 * Keeps a table of numbered entries for resource objects and raw values, handing out ids and
 * returning z0ZzZzzeh references to them. New ids are CurrentId plus one, read from the attached
 * counter when one is set and from the local lastId otherwise. Objects are keyed by scope and id,
 * or by the object itself when its id is -1, and their serialized values are stored through
 * SetEntry or passed to the entry handler. Objects for which TestOption is true are replaced by
 * copies, which are held until Flush writes them and clears the keys. GetObject keeps weak
 * references so an object rebuilt from an id is reused while it is alive.
 */
using System;
using System.Collections.Generic;

namespace zzz
{
    internal partial class ObjectReferenceTable
    {
        private z0ZzZzneh counter;
        /// <summary>
        /// Items registered with force or with no handler; registering the same item again returns
        /// its id without assigning a new one.
        /// </summary>
        private readonly HashSet<ResourceObject> registered;
        /// <summary>
        /// Copies of items whose id was -1, one per request, written out by Flush.
        /// </summary>
        private readonly HashSet<ResourceObject> unkeyedCopies;
        /// <summary>
        /// One copy per scope and source id, so repeated references to the same source share a copy
        /// until Flush clears the map.
        /// </summary>
        private readonly Dictionary<z0ZzZzcah, ResourceObject> copiesByKey;
        private readonly HashSet<z0ZzZzcah> visitedKeys;
        /// <summary>
        /// A SortedDictionary (see the constructor), so ValueEntries yields entries in ascending id
        /// order.
        /// </summary>
        private readonly IDictionary<int, z0ZzZzywh> entries;
        private RenraNia.DCFunc<ValueEntry, z0ZzZziwh> entryHandler;
        /// <summary>
        /// Cleared by Flush and z0ddk, so after either an item gets a new lookup and possibly a new
        /// id.
        /// </summary>
        private readonly Dictionary<z0ZzZzcah, int> idsByKey;
        /// <summary>
        /// Used only while counter is null.
        /// </summary>
        private int lastId;
        /// <summary>
        /// Guid.Empty means no target scope; otherwise lookups and new references use this scope
        /// instead of scope.
        /// </summary>
        private Guid targetScope;
        /// <summary>
        /// True only during Flush, so AddReference writes items directly instead of making further
        /// copies.
        /// </summary>
        private bool flushing;
        private readonly Dictionary<string, string> stringTable;
        private readonly Dictionary<string, string> reverseStringTable;
        private z0ZzZzgqh context;
        /// <summary>
        /// Weak references let cached objects be collected; GetObject drops an entry whose target
        /// has died.
        /// </summary>
        private readonly Dictionary<int, WeakReference> liveObjects;
        private readonly HashSet<z0ZzZzcah> newKeys;
        private readonly Guid scope;

        /// <summary>
        /// An empty table in a scope of its own, with no target scope and no entry handler.
        /// </summary>
        internal ObjectReferenceTable(z0ZzZzgqh context)
        {
            this.context = context;
            scope = Guid.NewGuid();
            registered = new HashSet<ResourceObject>();
            unkeyedCopies = new HashSet<ResourceObject>();
            copiesByKey = new Dictionary<z0ZzZzcah, ResourceObject>();
            visitedKeys = new HashSet<z0ZzZzcah>();
            entries = new SortedDictionary<int, z0ZzZzywh>();
            idsByKey = new Dictionary<z0ZzZzcah, int>();
            stringTable = new Dictionary<string, string>();
            reverseStringTable = new Dictionary<string, string>();
            liveObjects = new Dictionary<int, WeakReference>();
            newKeys = new HashSet<z0ZzZzcah>();
        }

        /// <summary>
        /// With a handler, new values go to it instead of into entries, and Register without force
        /// goes through AddReference.
        /// </summary>
        internal ObjectReferenceTable(z0ZzZzgqh context, RenraNia.DCFunc<ValueEntry, z0ZzZziwh> entryHandler) : this(context)
        {
            this.entryHandler = entryHandler;
        }

        internal IEnumerator<ValueEntry> ValueEntries
        {
            get
            {
                // Entries that are not ValueEntry, such as placeholders from AddPlaceholder, are
                // skipped.
                foreach (int id in entries.Keys)
                {
                    ValueEntry entry = entries[id] as ValueEntry;
                    if (entry != null)
                        yield return entry;
                }
            }
        }

        internal int LastId
        {
            get { return counter == null ? lastId : counter.z0ldk(); }
            set
            {
                // Without a counter the value can only rise: with lastId 7, setting 5 keeps 7 and
                // setting 9 gives 9.
                if (counter == null)
                    lastId = Math.Max(lastId, value);
                else
                    counter.z0zfk(value);
            }
        }

        internal z0ZzZzneh Counter
        {
            get { return counter; }
            set
            {
                // Reads the current id before the swap so numbering continues: with lastId 12, the
                // new counter receives z0zfk(12).
                int current = CurrentId();
                counter = value;
                counter.z0zfk(current);
            }
        }

        internal bool HasTargetScope
        {
            get { return targetScope != Guid.Empty; }
        }

        internal int NextId()
        {
            // With a current id of 4 this returns 5 and records it, so the next call returns 6.
            int id = CurrentId() + 1;
            LastId = id;
            return id;
        }

        internal int CurrentId()
        {
            return counter == null ? lastId : counter.z0ldk();
        }

        internal int Register(ResourceObject item, bool force)
        {
            if (item == null)
                return 0;
            int id = item.z0ldk();
            bool assign;
            // Registered items keep their id; an id of -1 always gets a new one; an item with id 3
            // keeps 3 only when entries already holds 3, and is otherwise given CurrentId() + 1.
            if (registered.Contains(item))
                assign = false;
            else if (id == -1)
                assign = true;
            else
                assign = !entries.ContainsKey(id);
            if (!assign)
                return id;
            id = CurrentId() + 1;
            LastId = id;
            item.z0zfk(id);
            // Forced or handler-less items are only cached and marked registered; otherwise
            // AddReference keys the item and writes its serialized entry, or a copy's.
            if (force || entryHandler == null)
            {
                CacheObject(id, item);
                registered.Add(item);
            }
            else
            {
                AddReference(item);
            }
            return id;
        }

        internal int Register(ResourceObject item)
        {
            return Register(item, false);
        }

        internal void SetEntry(z0ZzZzywh entry, bool overwrite)
        {
            int id = entry.z0ldk();
            // Without overwrite the first entry stored for an id wins; LastId is raised to the id
            // so later ids do not collide with it.
            if (overwrite || !entries.ContainsKey(id))
            {
                entries[id] = entry;
                LastId = id;
            }
        }

        internal void Attach(z0ZzZzneh source)
        {
            if (source != null)
            {
                // Raises the local id to the source's current id before switching, and the Counter
                // setter then passes that value on.
                LastId = source.z0zfk().CurrentId();
                Counter = source;
            }
        }

        internal z0ZzZzzeh Add(PdfBinaryObject value)
        {
            return AddValue(value);
        }

        internal z0ZzZzzeh Add(PdfDictionary value)
        {
            return AddValue(value);
        }

        internal z0ZzZzzeh Add(PdfDictionary reader, byte[] data)
        {
            // The bytes are run through FlateStreamEncoder with the given dictionary and the
            // result is stored as a new value entry.
            return Add((PdfBinaryObject)new FlateStreamEncoder(data).Create(reader));
        }

        internal z0ZzZzzeh Add(byte[] data)
        {
            // A new dictionary built for this table is used.
            return Add(new PdfDictionary(this), data);
        }

        internal z0ZzZzvhh ConvertReference(object value, PdfResources kind, string name)
        {
            return ConvertValue<z0ZzZzvhh>(value, v => z0ZzZzvhh.z0zfk(v, kind, name));
        }

        internal z0ZzZznhh ConvertReference(object value)
        {
            return ConvertValue<z0ZzZznhh>(value, v => { throw new NotSupportedException(); });
        }

        private ValueEntry LoadLinked(z0ZzZzlrh linked)
        {
            return LoadLinkedCore(linked);
        }

        private ValueEntry LoadLinkedCore(z0ZzZzlrh linked)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// An id already known in the active scope gives a reference to its mapped id; otherwise
        /// create() builds the object and it is added by reference.
        /// </summary>
        internal z0ZzZzzeh GetReference(int id, RenraNia.DCFunc<ResourceObject> create)
        {
            Guid currentScope = HasTargetScope ? targetScope : scope;
            int knownId = FindId(new z0ZzZzwah(currentScope, id));
            if (knownId == -1)
                return AddReference(create());
            return new z0ZzZzzeh(knownId);
        }

        internal T GetObject<T>(int id, RenraNia.DCFunc<T> create) where T : ResourceObject
        {
            WeakReference reference;
            // A live cached object is returned as it is; a dead weak reference is removed and the
            // object is rebuilt through create, given the id and cached. A null from create is
            // returned without caching.
            if (liveObjects.TryGetValue(id, out reference))
            {
                T cached = reference.Target as T;
                if (reference.IsAlive)
                {
                    if (cached == null)
                        z0ZzZzalh.z0kdk();
                    return cached;
                }
                liveObjects.Remove(id);
            }
            T created = create();
            if (created != null)
            {
                created.z0zfk(id);
                CacheObject(id, created);
            }
            return created;
        }

        private int FindId(z0ZzZzwah key)
        {
            int id;
            // -1 means the key has no id yet.
            return idsByKey.TryGetValue(key, out id) ? id : -1;
        }

        /// <summary>
        /// Clears every collection and drops counter, context and handler; lastId is kept, so ids
        /// continue from where they were.
        /// </summary>
        public void z0ddk()
        {
            entries.Clear();
            liveObjects.Clear();
            registered.Clear();
            idsByKey.Clear();
            visitedKeys.Clear();
            newKeys.Clear();
            stringTable.Clear();
            reverseStringTable.Clear();
            unkeyedCopies.Clear();
            copiesByKey.Clear();
            counter = null;
            context = null;
            entryHandler = null;
        }

        private void TrackNewKey(ResourceObject item, int id)
        {
            AddNewKey(new z0ZzZzqah(item));
        }

        private void CacheObject(int id, ResourceObject item)
        {
            // Dictionary.Add throws if the id already has a weak reference, so callers check
            // liveObjects first or use a new id.
            liveObjects.Add(id, new WeakReference(item));
        }

        internal void AddPlaceholder(int id, int value)
        {
            // Id 0 is always overwritten; any other id is set only when empty.
            if (id == 0 || !entries.ContainsKey(id))
            {
                entries[id] = new z0ZzZzveh(id, value);
                LastId = id;
            }
        }

        /// <summary>
        /// A null serialization writes nothing and returns false, which makes AddReference return
        /// null.
        /// </summary>
        internal bool WriteEntry(ResourceObject item, int id)
        {
            object value = item.Serialize(this);
            if (value == null)
                return false;
            ValueEntry entry = new ValueEntry(id, 0, value);
            if (entryHandler == null)
                SetEntry(entry, true);
            else
                entryHandler.Invoke(entry);
            return true;
        }

        internal void Flush()
        {
            // The flag is reset in finally even if a write throws.
            flushing = true;
            try
            {
                // Keyed copies are written first, then unkeyed ones, each under the id its copy
                // holds.
                foreach (ResourceObject item in copiesByKey.Values)
                    WriteEntry(item, item.z0ldk());
                foreach (ResourceObject item in unkeyedCopies)
                    WriteEntry(item, item.z0ldk());
                ClearKeys();
                copiesByKey.Clear();
                unkeyedCopies.Clear();
                // The handler is dropped, so writes after a flush go into entries.
                entryHandler = null;
            }
            finally
            {
                flushing = false;
            }
        }

        private int GetOrAssignId(ResourceObject item)
        {
            // Keyed in the table's own scope; an existing mapping wins, else the item's own id,
            // else NextId.
            z0ZzZzcah key = MakeKey(item, scope);
            int id;
            if (idsByKey.TryGetValue(key, out id))
                return id;
            id = item.z0ldk();
            if (id == -1)
                id = NextId();
            idsByKey.Add(key, id);
            return id;
        }

        private z0ZzZzzeh AddValue(object value)
        {
            // Always a fresh id: with a current id of 10 the value is stored as entry 11 and a
            // reference to 11 is returned.
            int id = CurrentId() + 1;
            LastId = id;
            if (entryHandler == null)
                SetEntry(new ValueEntry(id, 0, value), true);
            else
                entryHandler.Invoke(new ValueEntry(id, 0, value));
            return new z0ZzZzzeh(id);
        }

        private void ReplaceEntry(z0ZzZzywh entry)
        {
            int id = entry.z0ldk();
            z0ZzZzywh existing;
            if (!entries.TryGetValue(id, out existing))
                z0ZzZzalh.z0kdk();
            entries[id] = entry;
        }

        internal object GetValue(int id)
        {
            return GetValue(id, null);
        }

        private object GetValue(int id, string name)
        {
            // Only ValueEntry entries yield a value.
            ValueEntry entry = GetEntry(id) as ValueEntry;
            if (entry != null)
                return entry.Value;
            throw new NotSupportedException();
        }

        private ResourceObject GetCopy(ResourceObject item, Guid copyScope)
        {
            bool inTarget = HasTargetScope;
            ResourceObject copy;
            // An item with id -1 gets a new copy on every call, tracked as unkeyed and cached
            // under the copy's id.
            if (item.z0ldk() == -1)
            {
                copy = item.Resolve(this, inTarget);
                unkeyedCopies.Add(copy);
                CacheObject(copy.z0ldk(), copy);
            }
            else
            {
                z0ZzZzwah key = new z0ZzZzwah(copyScope, item.z0ldk());
                // Other items get one copy per scope and id; inside a target scope a repeated
                // request merges the item into the existing copy.
                if (!copiesByKey.TryGetValue(key, out copy))
                {
                    copy = item.Resolve(this, inTarget);
                    int copyId = copy.z0ldk();
                    copiesByKey.Add(key, copy);
                    // Caches only when in a target scope or when the id is not yet cached,
                    // avoiding a duplicate Add.
                    if (inTarget || !liveObjects.ContainsKey(copyId))
                        CacheObject(copyId, copy);
                }
                else if (inTarget)
                {
                    item.Merge(copy);
                }
            }
            // Keys the copy in the table's own scope so it has an id.
            GetOrAssignId(copy);
            return copy;
        }

        private static z0ZzZzcah MakeKey(ResourceObject item, Guid keyScope)
        {
            // A null item gives a null key; an id of -1 keys by the object itself, any other id by
            // scope and id.
            if (item == null)
                return null;
            int id = item.z0ldk();
            if (id == -1)
                return new z0ZzZzqah(item);
            return new z0ZzZzwah(keyScope, id);
        }

        internal object ResolveValue(object value)
        {
            z0ZzZzzeh reference = value as z0ZzZzzeh;
            // Values that are not references are returned unchanged.
            if (reference == null)
                return value;
            throw new NotSupportedException();
        }

        private void ClearKeys()
        {
            idsByKey.Clear();
            visitedKeys.Clear();
        }

        internal T ConvertValue<T>(object value, RenraNia.DCFunc<object, T> converter) where T : ResourceObject
        {
            // Null gives default(T); a reference goes through GetObject with its id so a live
            // object is reused; any other value goes straight to the converter.
            if (value == null)
                return default(T);
            z0ZzZzzeh reference = value as z0ZzZzzeh;
            if (reference != null)
            {
                return GetObject<T>(reference.z0zfk(), () =>
                {
                    object resolved = ResolveValue(value);
                    return resolved != null ? converter(resolved) : default(T);
                });
            }
            return converter(value);
        }

        internal z0ZzZzzeh AddReference(ResourceObject item)
        {
            // Uses the target scope when one is set, else the table's own scope.
            return item == null ? null : AddReference(HasTargetScope ? targetScope : scope, item);
        }

        private void AddNewKey(z0ZzZzqah key)
        {
            // New keys are recorded only when a target scope is set.
            if (HasTargetScope)
                newKeys.Add(key);
        }

        private z0ZzZzywh ResolveLinked(z0ZzZzlrh linked, RenraNia.DCFunc<z0ZzZzlrh, ValueEntry> load)
        {
            if (linked != null)
            {
                try
                {
                    // When linked.z0zfk() is 0, a placeholder built from the linked entry's values
                    // replaces it in entries and is returned; otherwise load is used.
                    if (linked.z0zfk() == 0L)
                    {
                        z0ZzZzveh placeholder = new z0ZzZzveh(linked.z0ldk(), ((z0ZzZzywh)linked).z0zfk());
                        ReplaceEntry(placeholder);
                        return placeholder;
                    }
                    return load(linked);
                }
                catch
                {
                }
            }
            return null;
        }

        internal z0ZzZzywh GetEntry(int id)
        {
            z0ZzZzywh entry;
            if (!entries.TryGetValue(id, out entry))
                return null;
            z0ZzZzlrh linked = entry as z0ZzZzlrh;
            // Plain entries are returned as stored; linked ones are resolved first.
            return linked == null ? entry : ResolveLinked(linked, LoadLinked);
        }

        /// <summary>
        /// An item already keyed in this scope reuses its id. Otherwise, outside a flush, an item
        /// for which TestOption is true is replaced by a copy and the copy's id is used.
        /// </summary>
        private z0ZzZzzeh AddReference(Guid copyScope, ResourceObject item)
        {
            int itemId = item.z0ldk();
            z0ZzZzcah key = MakeKey(item, copyScope);
            int id;
            if (!idsByKey.TryGetValue(key, out id))
            {
                bool inTarget = HasTargetScope;
                if (!flushing && item.TestOption(inTarget))
                {
                    id = GetCopy(item, copyScope).z0ldk();
                }
                else
                {
                    // A target scope or an id of -1 gives a fresh id; otherwise the item's own id
                    // is kept, so id 5 in the own scope maps key (scope, 5) to 5.
                    id = inTarget || itemId == -1 ? NextId() : itemId;
                    // The key is recorded before WriteEntry, so any lookup made during
                    // serialization already sees this id.
                    idsByKey.Add(key, id);
                    if (itemId == -1)
                        TrackNewKey(item, id);
                    if (!WriteEntry(item, id))
                        return null;
                }
            }
            return new z0ZzZzzeh(id);
        }
    }
}
