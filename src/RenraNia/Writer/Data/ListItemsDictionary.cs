/*
 * Keeps named ListItemCollection tables in two layers: a static table shared by every instance and
 * a per-instance table. AddItems writes to one layer. GetItems reads the shared layer first, so a
 * shared entry hides a local one of the same name. GetItemsName lists the keys of both layers.
 */
namespace RenraNia.Writer.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    public class ListItemsDictionary
    {
        private Dictionary<string, RenraNia.Writer.Data.ListItemCollection> localTable = new Dictionary<string, RenraNia.Writer.Data.ListItemCollection>();

        private static Dictionary<string, RenraNia.Writer.Data.ListItemCollection> globalTable = new Dictionary<string, RenraNia.Writer.Data.ListItemCollection>();

        public string[] GetItemsName()
        {
            // A name present in both tables appears twice in the returned array, with the shared
            // keys first.
            this.EnsureTables();
            List<string> collection = new List<string>();
            collection.AddRange(globalTable.Keys);
            collection.AddRange(this.localTable.Keys);
            return collection.ToArray();
        }

        /// <summary>
        /// Re-creates either table when it is null, before it is read or written.
        /// </summary>
        private void EnsureTables()
        {
            if (this.localTable == null)
            {
                this.localTable = new Dictionary<string, RenraNia.Writer.Data.ListItemCollection>();
            }
            if (globalTable == null)
            {
                globalTable = new Dictionary<string, RenraNia.Writer.Data.ListItemCollection>();
            }
        }

        public void AddItems(string name, RenraNia.Writer.Data.ListItemCollection items, bool globalItems)
        {
            this.EnsureTables();
            // A null name is stored under the empty key. GetItems returns null for an empty name,
            // so such an entry is listed by GetItemsName but never returned by GetItems.
            if (string.IsNullOrEmpty(name))
            {
                name = "";
            }
            if (globalItems)
            {
                // This entry is visible to every ListItemsDictionary instance.
                globalTable[name] = items;
            }
            else
            {
                this.localTable[name] = items;
            }
        }

        public RenraNia.Writer.Data.ListItemCollection GetItems(string name)
        {
            bool flag;
            try
            {
                if ((name == null) || (name.Length == 0))
                {
                    return null;
                }
                flag = (globalTable != null) && globalTable.ContainsKey(name);
                if (flag)
                {
                    return globalTable[name];
                }
                if ((this.localTable != null) && this.localTable.ContainsKey(name))
                {
                    return this.localTable[name];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is passed as text to zzz.z0ZzZzbij.z0wdk().z0kdk, and the caller
                // gets null, the same result as a missing name.
                zzz.z0ZzZzbij.z0wdk().z0kdk(ex.ToString());
                return null;
            }
        }
    }
}
