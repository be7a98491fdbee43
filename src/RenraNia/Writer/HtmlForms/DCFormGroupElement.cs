/*
 * Represents a form group element that holds a list of items, each with its own child elements, in
 * m_cache. RefreshRuntimeID walks the children of every item so they get runtime IDs. WriteXml
 * writes the group's own data first, then each item's children under a DCFormConfig block.
 * CloneElement copies the item list deeply. GroupName is the base Name, and it is used to build
 * item names and the ToString text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenraNia.Writer.HtmlForms
{
    [Serializable]
	[ComVisible(false)]
    public sealed class DCFormGroupElement : DCFormElement
    {
        [SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCFormGroupItemList GetItems()
        {
            // SetItems can set m_cache to null. GetItems rebuilds an empty list in that case, but
            // the other members test for null instead.
            if ( m_cache == null )
            {
                m_cache = new DCFormGroupItemList();
            }
            return m_cache;
        }

        private DCFormGroupItemList m_cache = new DCFormGroupItemList();
        public DCFormGroupElement(RenraNia.Writer.Dom.XTextContainerElement element)
            : base(element)
        {
            // The group title is taken from the source container's ToolTip.
            this.SetTitle(element.ToolTip);
        }

        public DCFormGroupElement()
        {
        }

        internal string GetGroupItemName(int subItemIndex)
        {
            // Example: GroupName "g1" with subItemIndex 2 gives "DCFormGroup_g1_2".
            return mediaFormGroupName + this.GroupName + "_" + subItemIndex.ToString();
        }
        private static readonly string mediaFormGroupName = "DCFormGroup_";

        [SpecialName]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetItems(DCFormGroupItemList value)
        {
            this.m_cache = value;
        }

        public override string ToString()
        {
            return "Group:" + this.GroupName;
        }

        internal override void RefreshRuntimeID(DCFormDocument doc)
        {
            base.RefreshRuntimeID(doc);
            // If the item list is null or empty, only the base refresh runs.
            if ( (this.m_cache == null ? false : this.m_cache.Count > 0) )
            {
                // With a single item, its children work directly on doc.z0qdk, and no snapshot is
                // taken.
                if ( this.m_cache.Count == 1 )
                {
                    foreach (DCFormElement current in this.m_cache[0].ChildNodes)
                    {
                        current.RefreshRuntimeID(doc);
                    }
                }
                else
                {
                    // With several items, each item starts from a copy of the dictionary as it was
                    // before the group. Entries added while refreshing one item therefore do not
                    // carry into the next item.
                    Dictionary<string, string> backupheaders = doc.z0qdk;
                    Dictionary<string, string> nowHeaders = null;
                    foreach (DCFormGroupItem current2 in this.m_cache)
                    {
                        doc.z0qdk = new Dictionary<string, string>(backupheaders);
                        foreach (DCFormElement current3 in current2.ChildNodes)
                        {
                            current3.RefreshRuntimeID(doc);
                        }
                        // Only the dictionary that results from the first item is kept. After the
                        // loop it becomes doc.z0qdk, so changes made by later items are dropped.
                        if ( nowHeaders == null )
                        {
                            nowHeaders = doc.z0qdk;
                        }
                    }
                    doc.z0qdk = nowHeaders;
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteXml(zzz.z0ZzZzvij writer, bool includeOuterXml = false)
        {
            checked
            {
                // The base content is always written with includeOuterXml false, before any item
                // data.
                base.WriteXml(writer, false);
                if ( !(this.m_cache == null ? false : (this.m_cache.Count > 0)) )
                {
                    return;
                }
                // Each z0fw/z0hw pair that opens a block ("DCFormConfig", then "conf" for each
                // item) is closed by a z0zq/z0gw pair, in reverse order.
                writer.z0fw("DCFormConfig");
                writer.z0hw();
                for (int i = 0; i < this.m_cache.Count; i++)
                {
                    writer.z0lw(null);
                    // The index is the zero-based position of the item, so the second item writes
                    // "1".
                    writer.z0ldk("index", i.ToString());
                    writer.z0fw("conf");
                    writer.z0hw();
                    foreach (DCFormElement current in this.m_cache[i].ChildNodes)
                    {
                        writer.z0lw(null);
                        current.WriteXml(writer, false);
                        writer.z0kw();
                    }
                    writer.z0zq();
                    writer.z0gw();
                    writer.z0kw();
                }
                writer.z0zq();
                writer.z0gw();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override DCFormElement CloneElement(bool cloneChilds)
        {
            DCFormGroupElement tempElement = (DCFormGroupElement)base.CloneElement(cloneChilds);
            // The items are copied whatever cloneChilds is. Each item's DeepClone clones its
            // children with CloneElement(true), so nested groups are copied recursively.
            if ( this.m_cache != null )
            {
                tempElement.m_cache = new DCFormGroupItemList();
                foreach (DCFormGroupItem current in this.m_cache)
                {
                    tempElement.m_cache.Add(current.DeepClone());
                }
            }
            return tempElement;
        }

        [Browsable(false)]
        public string GroupName
        {
            get
            {
                return this.Name;
            }
        }
    }
}
