/*
 * Maps names to IFileSystem instances and resolves a name in up to three steps: an exact key
 * lookup, then a case-insensitive scan of the keys unless exactMatch is set, then a
 * case-insensitive scan for the key zzz.z0ZzZzvxg.z0msk. Each numbered Get/Set pair is tied to one
 * fixed key from zzz.z0ZzZzvdj. The setters write through the indexer. The getters go through the
 * non-exact resolver, so a getter can return the fallback entry instead of its own.
 * KBTemplateDocument is a separate serializable holder of two nullable strings.
 */
namespace RenraNia.Writer.Data
{
    using RenraNia.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public class FileSystemDictionary : Dictionary<string, IFileSystem>
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem1()
        {
            // Uses the lenient lookup, so if the z0ysk key is absent or holds null, a key that
            // differs only by case is returned, or else the fallback entry.
            return GetFileSystem(zzz.z0ZzZzvdj.z0ysk, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem2()
        {
            return GetFileSystem(zzz.z0ZzZzvdj.z0aak, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem3()
        {
            return GetFileSystem(zzz.z0ZzZzvdj.z0qdk, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetFileSystem4(IFileSystem p0)
        {
            // The indexer adds or replaces, so calling a setter twice keeps only the last
            // instance; a stored null is later treated by the resolver as a missing entry.
            this[zzz.z0ZzZzvdj.z0ask] = p0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem5()
        {
            return GetFileSystem(zzz.z0ZzZzvdj.z0wsk, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetFileSystem2(IFileSystem p0)
        {
            this[zzz.z0ZzZzvdj.z0aak] = p0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetFileSystem1(IFileSystem p0)
        {
            this[zzz.z0ZzZzvdj.z0ysk] = p0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem(string name)
        {
            return this.GetFileSystem(name, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem4()
        {
            return GetFileSystem(zzz.z0ZzZzvdj.z0ask, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetFileSystem5(IFileSystem p0)
        {
            this[zzz.z0ZzZzvdj.z0wsk] = p0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IFileSystem GetFileSystem(string name, bool exactMatch)
        {
            IFileSystem system = null;
            if (!string.IsNullOrEmpty(name))
            {
                if (base.ContainsKey(name))
                {
                    system = this[name];
                }
                // Also reached when the key exists but maps to null, so a null value does not end
                // the search.
                if ((system == null) && !exactMatch)
                {
                    foreach (string str in base.Keys)
                    {
                        // string.Compare with ignoreCase true compares under the current culture;
                        // the first matching key in enumeration order wins.
                        if (string.Compare(str, name, true) == 0)
                        {
                            system = this[str];
                            break;
                        }
                    }
                }
            }
            if (system == null)
            {
                foreach (string str in base.Keys)
                {
                    if (string.Compare(str, zzz.z0ZzZzvxg.z0msk, true) == 0)
                    {
                        system = this[str];
                        break;
                    }
                }
            }
            return system;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetFileSystem3(IFileSystem p0)
        {
            this[zzz.z0ZzZzvdj.z0qdk] = p0;
        }
    }

    [Serializable]
    [ComVisible(false)]
    public class KBTemplateDocument
    {
        private string content = null;
        private string kbId = null;

        public KBTemplateDocument()
        {
        }

        [DefaultValue((string)null)]
        public string Content
        {
            get
            {
                return this.content;
            }
            set
            {
                this.content = value;
            }
        }

        [DefaultValue((string)null)]
        public string KBID
        {
            get
            {
                return this.kbId;
            }
            set
            {
                this.kbId = value;
            }
        }
    }
}
