using System;
using RenraNia.Common;

namespace zzz
{
    /// <summary>
    /// The attribute (name/value) list of a node of the HTML reader's tree and of a style
    /// (StyleAttributeList). Names are looked up without regard to case, through each item's lower-case
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class z0ZzZzqik : DCList<z0ZzZzaik>
    {
        /// <summary>
        /// Set while a style text is being parsed into a list (StyleAttributeList's parse sets it, the web
        /// engine clears it before it loads posted documents and sets it after).
        /// </summary>
        public static bool z0ddk = false;

        /// <summary>
        /// Index of the item with this name among the first count items, or -1.
        /// </summary>
        public int z0zfk(string name, int count)
        {
            if (name == null)
            {
                return -1;
            }
            string lowerName = name.ToLower();
            int max = Math.Min(count, this.z0isk());
            for (int index = 0; index < max; index++)
            {
                if (this[index].z0ydk == lowerName)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Index of the item with this name, or -1.
        /// </summary>
        private int z0lsk(string name)
        {
            return this.z0zfk(name, this.z0isk());
        }

        /// <summary>
        /// Puts the item at the index in place of the one there.
        /// </summary>
        public void z0rdk(int index, z0ZzZzaik item)
        {
            this[index] = item;
        }

        /// <summary>
        /// Sets the value of the named item, adding an item when none has the name.
        /// </summary>
        public void z0zfk(string name, string value)
        {
            int index = this.z0lsk(name);
            if (index >= 0)
            {
                this[index] = new z0ZzZzaik(name, value);
            }
            else
            {
                this.Add(new z0ZzZzaik(name, value));
            }
        }

        /// <summary>
        /// Removes the named item; false when none has the name.
        /// </summary>
        public bool z0jdk(string name)
        {
            int index = this.z0lsk(name);
            if (index < 0)
            {
                return false;
            }
            this.RemoveAt(index);
            return true;
        }

        /// <summary>
        /// Whether an item has the name.
        /// </summary>
        public bool z0zfk(string name)
        {
            return this.z0lsk(name) >= 0;
        }

        /// <summary>
        /// The named item, or null.
        /// </summary>
        public z0ZzZzaik z0kdk(string name)
        {
            int index = this.z0lsk(name);
            return index < 0 ? null : this[index];
        }

        /// <summary>
        /// The value of the named item, or null.
        /// </summary>
        public string z0gdk(string name)
        {
            z0ZzZzaik item = this.z0kdk(name);
            return item == null ? null : item.z0gdk();
        }

        /// <summary>
        /// The value of the named item without its marker characters (z0ZzZzaik.z0ddk), or null.
        /// </summary>
        public string z0hdk(string name)
        {
            z0ZzZzaik item = this.z0kdk(name);
            return item == null ? null : item.z0ddk();
        }

        /// <summary>
        /// A new list holding copies of the items.
        /// </summary>
        public object z0hak()
        {
            z0ZzZzqik list = new z0ZzZzqik();
            foreach (z0ZzZzaik item in this.ToArray())
            {
                list.Add(item.z0kdk());
            }
            return list;
        }
    }
}
