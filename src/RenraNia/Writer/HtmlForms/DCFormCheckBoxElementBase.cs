/*
 * Turns a group of check items into one form field whose value is the comma-separated list of the
 * values of its checked items. The item list is created lazily by GetItems and the Items getter,
 * but the Items setter can set it to null, so most members check for null first. FormValue reads
 * and sets checked states from such a string without the document. ApplyFormValue pushes a string
 * into the document through each item's SetChecked and counts the changes. RefreshRuntimeID gives
 * the first item the group's own runtime ID.
 */
namespace RenraNia.Writer.HtmlForms
{
    using RenraNia.Common;
    using RenraNia.Writer;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml.Serialization;

    [Serializable, ComVisible(false)]
    public abstract class DCFormCheckBoxElementBase : DCFormElement
    {
        /// <summary>
        /// Owns the group's items in display order; every loop below walks them in this order.
        /// </summary>
        private DCFormCheckBoxItemList items = new DCFormCheckBoxItemList();
        private bool required = false;
        private string text = null;

        /// <summary>
        /// Writes a different set of fields from the base WriteXml and does not call it; for
        /// example, the group's own inner ID, data binding, visibility and logic-deleted flag are
        /// not written here. Each item writes its own ID, inner ID and logic-deleted flag instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void WriteXml(zzz.z0ZzZzvij writer, bool includeOuterXml = false)
        {
            writer.z0ldk(zzz.z0ZzZzelf.z0uak, base.GetType().Name);
            writer.z0ldk(zzz.z0ZzZzwjf.z0cak, this.GetName());
            writer.z0ldk(zzz.z0ZzZzgff.z0bsk, this.GetRuntimeName());
            writer.z0ldk(zzz.z0ZzZzjgf.z0udk, this.GetTitle());
            writer.z0zfk(zzz.z0ZzZzrlf.z0ask, this.Required);
            writer.z0ldk(zzz.z0ZzZzjzg.z0wdk, this.OwnerContainer);
            this.WriteCustomAttributes(writer);
            this.WriteStyle(writer);
            // The whole item block is skipped for a null or empty list, so a group with no items
            // writes only its own fields, custom attributes and style.
            bool hasItems = (this.items != null) && (this.items.Count > 0);
            if (hasItems)
            {
                writer.z0fw(zzz.z0ZzZzlgf.z0ldk);
                writer.z0hw();
                using (List<DCFormCheckBoxItem>.Enumerator enumerator = this.items.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        DCFormCheckBoxItem item = enumerator.Current;
                        writer.z0lw(null);
                        writer.z0ldk(zzz.z0ZzZzngf.z0gdk, item.ID);
                        writer.z0ldk(zzz.z0ZzZzjzg.z0hak, item.InnerID.ToString());
                        writer.z0ldk(zzz.z0ZzZzqff.z0qdk, item.RuntimeID);
                        // An item's outer XML is written only on request, because it can be large.
                        if (includeOuterXml)
                        {
                            writer.z0ldk(zzz.z0ZzZzkdf.z0oqk, item.OuterXml);
                        }
                        writer.z0ldk(zzz.z0ZzZzyhf.z0wsk, item.ValueExpression);
                        writer.z0ldk(zzz.z0ZzZzthf.z0zsk, item.GetText());
                        writer.z0ldk(zzz.z0ZzZzvjf.z0gak, item.GetValue());
                        writer.z0zfk(zzz.z0ZzZzulf.z0bsk, item.GetChecked());
                        writer.z0ldk(zzz.z0ZzZzjgf.z0udk, item.Title);
                        writer.z0zfk(zzz.z0ZzZzugf.z0idk, item.IsLogicDeleted);
                        writer.z0kw();
                    }
                }
                writer.z0zq();
                writer.z0gw();
            }
        }

        /// <summary>
        /// True only for a non-null list with exactly one item; zero or several items give false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsSingleItem()
        {
            return ((this.items != null) && (this.items.Count == 1));
        }

        /// <summary>
        /// Applies a comma-separated value string to the document and returns how many items
        /// SetChecked reported as changed. With values A, B and C, B checked and input "A,C", it
        /// sets A, clears B and sets C, so it returns at most 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override int ApplyFormValue(string value, XTextDocument document)
        {
            int num = 0;
            if (this.items == null)
            {
                return num;
            }
            // One special case: the one-character marker "\x001e", a group of exactly one item,
            // and that item having a null or empty value. The item is then checked and the method
            // returns 1 or 0 without the comma logic.
            bool flag = (((value == "\x001e") && (this.items.Count == 1)) && string.IsNullOrEmpty(this.items[0].GetValue())) ? true : false;
            if (flag)
            {
                if (this.items[0].SetChecked(true, document))
                {
                    num++;
                }
                return num;
            }
            string[] strArray = null;
            // A null or empty value leaves the array null, so every item is treated as not listed
            // and gets unchecked.
            bool flag2 = (value != null) && (value.Length > 0);
            if (flag2)
            {
                // The parts are not trimmed, so "A, C" yields " C", which does not match an item
                // whose value is "C".
                strArray = value.Split(new char[] { ',' });
            }
            using (List<DCFormCheckBoxItem>.Enumerator enumerator = this.items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DCFormCheckBoxItem item = enumerator.Current;
                    bool flag3 = false;
                    if (strArray != null)
                    {
                        flag3 = Array.IndexOf<string>(strArray, item.GetValue()) >= 0;
                    }
                    // SetChecked is called only for items whose state really differs, so unchanged
                    // items never count toward the result.
                    bool flag4 = item.GetChecked() != flag3;
                    if (flag4 && item.SetChecked(flag3, document))
                    {
                        num++;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Runs the base derivation first so the group has a runtime ID before the items are
        /// handled.
        /// </summary>
        internal override void RefreshRuntimeID(DCFormDocument document)
        {
            base.RefreshRuntimeID(document);
            if ((this.items != null) && (this.items.Count > 0))
            {
                // The first item shares the group's runtime ID instead of deriving its own. The
                // remaining items, from index 1, each compute theirs through their own
                // RefreshRuntimeID.
                this.items[0].runtimeID = base.GetRuntimeID();
                for (int i = 1; i < this.items.Count; i++)
                {
                    this.items[i].RefreshRuntimeID(document);
                }
            }
        }

        /// <summary>
        /// Never returns null: it creates and keeps an empty list when the field was null.
        /// </summary>
        internal DCFormCheckBoxItemList GetItems()
        {
            if (this.items == null)
            {
                this.items = new DCFormCheckBoxItemList();
            }
            return this.items;
        }

        /// <summary>
        /// Builds a readable summary, for example "Group g1:" followed by padding, then a mark and
        /// the text of each item, separated by spaces.
        /// </summary>
        public override string ToString()
        {
            // The mark is chosen from this flag and the item's checked state, so check box groups
            // and other subclasses can show different marks.
            bool flag = this is DCFormCheckBoxElement;
            StringBuilder builder = new StringBuilder();
            if ((this.name != null) && (this.name.Length > 0))
            {
                builder.Append("Group " + this.name + ":        ");
            }
            using (List<DCFormCheckBoxItem>.Enumerator enumerator = this.GetItems().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DCFormCheckBoxItem item = enumerator.Current;
                    builder.Append(XTextCheckBoxElementBase.z0zfk(flag, item.GetChecked()));
                    builder.Append(item.GetText());
                    builder.Append(' ');
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// A group built for a document check box or radio box; the form document adds one item
        /// per box of the group.
        /// </summary>
        protected DCFormCheckBoxElementBase(XTextCheckBoxElementBase element)
            : base(element)
        {
        }

        public DCFormCheckBoxElementBase()
        {
        }

        /// <summary>
        /// Not serialized; the value lives in the items' checked states and is rebuilt from them on
        /// each read.
        /// </summary>
        [XmlIgnore]
        public override string FormValue
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                if (this.items != null)
                {
                    using (List<DCFormCheckBoxItem>.Enumerator enumerator = this.items.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            DCFormCheckBoxItem item = enumerator.Current;
                            // Only items for which HasCheckedValue is true contribute. For
                            // example, with values "1", "2" and "3" and the first and last
                            // qualifying, the result is "1,3". It is an empty string when none
                            // qualify or the list is null.
                            if (item.HasCheckedValue())
                            {
                                if (builder.Length > 0)
                                {
                                    builder.Append(',');
                                }
                                builder.Append(item.GetValue());
                            }
                        }
                    }
                }
                return builder.ToString();
            }
            set
            {
                // Unlike GetItems, this does not create a list; a null list makes the setter a
                // no-op.
                if (this.items == null)
                {
                    return;
                }
                // An empty or null value unchecks every item.
                if ((value == null) || (value.Length == 0))
                {
                    using (List<DCFormCheckBoxItem>.Enumerator enumerator = this.GetItems().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            DCFormCheckBoxItem item = enumerator.Current;
                            item.Checked = false;
                        }
                    }
                    return;
                }
                // Sets each item's Checked to whether its value appears among the split parts. It
                // neither trims nor reaches the document, unlike ApplyFormValue.
                string[] values = value.Split(new char[] { ',' });
                foreach (DCFormCheckBoxItem item in this.GetItems())
                {
                    item.Checked = Array.IndexOf<string>(values, item.GetValue()) >= 0;
                }
            }
        }

        /// <summary>
        /// The getter never returns null; it creates an empty list on first access. The setter
        /// stores any value, including null.
        /// </summary>
        [XmlArrayItem("Item", typeof(DCFormCheckBoxItem)), DefaultValue(null)]
        public DCFormCheckBoxItemList Items
        {
            get
            {
                if (this.items == null)
                {
                    this.items = new DCFormCheckBoxItemList();
                }
                return this.items;
            }
            set
            {
                this.items = value;
            }
        }

        [DefaultValue(false), XmlElement]
        public bool Required
        {
            get
            {
                return this.required;
            }
            set
            {
                this.required = value;
            }
        }

        [XmlElement, DefaultValue(null)]
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
            }
        }
    }
}
