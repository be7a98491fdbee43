/*
 * Keeps an ordered list of name/value items and looks them up by name with a linear scan. SetValue
 * changes the first item whose name matches, or appends a new one. WriteTo and ToString join the
 * items into comma-separated "name=value" text, and CloneList copies each item through its Clone.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RenraNia.Common {
    /// <summary>
    /// 名值对列表
    /// </summary>
    [Serializable]
    [Editor(typeof(zzz.NameValueListEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [DCTypeName("NameValueList")]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(ListDebugView))]
    [System.Runtime.InteropServices.ComVisible( false )]
    public class DCNameValueList : List<DCNameValueItem>
    {
        /// <summary>
        /// 实例化一个对象
        /// </summary>
        public DCNameValueList()
            : base()
        {
        }

        public override string ToString()
        {
            // WriteTo gets a fresh, empty buffer here, so the text never starts with a comma.
            StringBuilder text1 = new StringBuilder();
            WriteTo(text1);
            return text1.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void AddItem(string name,string value)
        {
            // No check for an existing name is made, so duplicates can appear; GetValue and
            // SetValue only ever see the first of them.
            DCNameValueItem item = new DCNameValueItem();
            item.Name = name;
            item.SetValue(value);
            Add(item);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void WriteTo(StringBuilder buffer)
        {
            foreach (DCNameValueItem item in this)
            {
                // The comma is chosen by buffer length, not item position, so a non-empty caller
                // buffer also gets a comma before the first pair. Example: items a=1 and b=2
                // written to an empty buffer give "a=1,b=2".
                if (buffer.Length > 0)
                {
                    buffer.Append(',');
                }
                buffer.Append(item.GetName());
                buffer.Append('=');
                buffer.Append(item.GetValue());
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool SetValue(string name, string value)
        {
            foreach (DCNameValueItem item in this)
            {
                // The names are compared with string ==, which is ordinal and case-sensitive.
                if (item.GetName() == name)
                {
                    if (item.GetValue() == value)
                    {
                        // Returning false tells the caller nothing changed because the stored
                        // value already equals the new one.
                        return false;
                    }
                    item.SetValue(value);
                    return true;
                }
            }
            // A new name goes at the end, so the text keeps the order in which names were added.
            DCNameValueItem item1 = new DCNameValueItem(name, value);
            Add(item1);
            return true;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DCNameValueList CloneList()
        {
            DCNameValueList list1 = new DCNameValueList();
            foreach (DCNameValueItem item in this)
            {
                list1.Add(item.Clone());
            }
            return list1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetValue( string name)
        {
            foreach (DCNameValueItem item in this)
            {
                if (item.GetName() == name)
                {
                    return item.GetValue();
                }
            }
            // Null means no item has this name.
            return null;
        }
    }

}
