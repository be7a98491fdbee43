/*
 * Holds HtmlAttribute entries in insertion order and looks them up by name, scanning from the end
 * so that with duplicate names the last entry wins. FindByName, and through it ContainsName and
 * GetValue, lowercases the requested name while the per-thread LowerCaseNames flag is set.
 * IndexOfName, GetValueExact, SetValue and RemoveByName compare names exactly. ContainsName stores
 * its hit so a following GetValue for the same key can skip the scan.
 */
namespace HtmlDom
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false), DefaultMember("Item")]
    internal class HtmlAttributeList : RenraNia.Common.DCList<HtmlAttribute>, IDisposable
    {
        [ThreadStatic]
        public static bool LowerCaseNames = true;
        /// <summary>
        /// Attribute last found by ContainsName, or null; SetValue, RemoveByName and Dispose reset
        /// it because they change the list.
        /// </summary>
        private HtmlAttribute lastFound = null;

        public HtmlAttributeList()
        {
        }

        public bool ContainsName(string name)
        {
            this.lastFound = this.FindByName(name);
            return (this.lastFound != null);
        }

        public int IndexOfName(string name)
        {
            // Names are compared exactly here, without the lowercasing FindByName applies.
            for (int i = this.GetCount() - 1; i >= 0; i--)
            {
                if (this[i].GetName() == name)
                {
                    return i;
                }
            }
            return -1;
        }

        [SpecialName]
        public HtmlAttribute FindByName(string name)
        {
            if (this.GetCount() == 0)
            {
                return null;
            }
            string key = name;
            // With the flag set, a lookup of "HREF" matches only an entry whose name is stored as
            // "href".
            if (LowerCaseNames)
            {
                key = name.ToLower();
            }
            for (int i = this.GetCount() - 1; i >= 0; i--)
            {
                if (this[i].GetName() == key)
                {
                    return this[i];
                }
            }
            return null;
        }

        public void Dispose()
        {
            this.Clear();
            this.lastFound = null;
        }

        public void SetValue(string name, string value)
        {
            this.lastFound = null;
            // An existing exact match is replaced at the same index, keeping its position;
            // otherwise the new attribute is appended at the end.
            int index = this.IndexOfName(name);
            if (index >= 0)
            {
                this[index] = new HtmlAttribute(name, value);
            }
            else
            {
                this.Add(new HtmlAttribute(name, value));
            }
        }

        public void RemoveByName(string name)
        {
            this.lastFound = null;
            int index = this.IndexOfName(name);
            if (index >= 0)
            {
                this.RemoveAt(index);
            }
        }

        public HtmlAttributeList CloneList()
        {
            HtmlAttributeList list = new HtmlAttributeList();
            // An empty source yields an empty new list.
            if (this.GetCount() > 0)
            {
                list.AddRange(this);
            }
            return list;
        }

        public string GetValueExact(string name)
        {
            for (int i = this.GetCount() - 1; i >= 0; i--)
            {
                if (this[i].GetName() == name)
                {
                    return this[i].GetValue();
                }
            }
            return null;
        }

        public string GetValue(string name)
        {
            // Reuses the entry cached by ContainsName when its key equals the requested name,
            // avoiding a second scan.
            if ((this.lastFound != null) && (this.lastFound.GetKey() == name))
            {
                return this.lastFound.GetValue();
            }
            HtmlAttribute attribute = this.FindByName(name);
            if (attribute == null)
            {
                return null;
            }
            return attribute.GetValue();
        }

        /// <summary>
        /// Searches only the first count entries, so count must not exceed the list's count.
        /// </summary>
        internal int LastIndexOfName(string name, int count)
        {
            // Searches a snapshot array, counting down from count - 1; for example, count 3 checks
            // indexes 2, 1 and 0, and returns -1 if no KeyName matches.
            HtmlAttribute[] items = this.ToArray();
            for (int i = count - 1; i >= 0; i--)
            {
                if (items[i].KeyName == name)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
