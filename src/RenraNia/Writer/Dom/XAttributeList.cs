using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 属性列表
    /// Name/value attributes of a document element. Names are compared without regard to case.
    /// As a string the list reads "name:value;name:value;".
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [DebuggerDisplay("Count={ Count }")]
    [DCPublishAPI]
    public class XAttributeList : DCList<XAttribute>, IVirtualObjectSerialize
    {
        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public XAttributeList()
        {
        }

        /// <summary>
        /// First attribute of the name, or null.
        /// </summary>
        public XAttribute GetItem(string name)
        {
            foreach (XAttribute item in this)
            {
                if (string.Compare(item.Name, name, true) == 0)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Value of the attribute of the name, or null when there is none.
        /// </summary>
        public string GetValue(string name)
        {
            XAttribute item = GetItem(name);
            return item == null ? null : item.Value;
        }

        /// <summary>
        /// Sets the value of the attribute of the name, adding the attribute when there is none.
        /// </summary>
        public void SetValue(string name, string value)
        {
            XAttribute item = GetItem(name);
            if (item == null)
            {
                Add(new XAttribute(name, value));
            }
            else
            {
                item.Value = value;
            }
        }

        /// <summary>
        /// Removes every attribute of the name; false when there was none.
        /// </summary>
        public bool RemoveByName(string name)
        {
            bool removed = false;
            for (int index = Count - 1; index >= 0; index--)
            {
                XAttribute item = this[index];
                if (item != null && string.Compare(item.Name, name, true) == 0)
                {
                    RemoveAt(index);
                    removed = true;
                }
            }
            return removed;
        }

        /// <summary>
        /// A new list holding copies of the attributes.
        /// </summary>
        public XAttributeList Clone()
        {
            XAttributeList list = new XAttributeList();
            foreach (XAttribute item in this)
            {
                list.Add(item == null ? null : item.Clone());
            }
            return list;
        }

        /// <summary>
        /// The list as "name:value;" pairs.
        /// </summary>
        public string DCWriteString()
        {
            StringBuilder text = new StringBuilder();
            foreach (XAttribute item in this)
            {
                if (item != null)
                {
                    text.Append(item.Name);
                    text.Append(':');
                    text.Append(item.Value);
                    text.Append(';');
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Replaces the items with the "name:value;" pairs of the text; a pair without ':' is a
        /// name with an empty value.
        /// </summary>
        public void DCReadString(string text)
        {
            Clear();
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            foreach (string pair in text.Split(';'))
            {
                if (pair.Trim().Length == 0)
                {
                    continue;
                }
                int index = pair.IndexOf(':');
                if (index < 0)
                {
                    Add(new XAttribute(pair.Trim(), string.Empty));
                }
                else
                {
                    Add(new XAttribute(pair.Substring(0, index).Trim(), pair.Substring(index + 1)));
                }
            }
        }

        public override string ToString()
        {
            return DCWriteString();
        }
    }
}
