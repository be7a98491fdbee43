/*
 * A list of ContentProtectedInfo entries that adds element lookup and builds a combined text
 * message. Add wraps its three arguments in a new entry. GetItem scans the list for an element.
 * GetMessage walks the entries in order, groups consecutive ones of the same element type under
 * one header, and stops once the text passes 1000 characters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Common;
using RenraNia.Writer.Localization;
namespace zzz
{
    [Serializable]
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerTypeProxy(typeof(ListDebugView ))]
    [DebuggerDisplay("Count={ Count }")]
    public class  ContentProtectedInfoList : List<ContentProtectedInfo>
    {
        /// <summary>
        /// Scans from the start and compares with ==, returning the first match. When an element
        /// appears more than once, only its earliest entry is found; when it is absent, the method
        /// returns null.
        /// </summary>
        public ContentProtectedInfo GetItem(XTextElement element)
        {
            foreach (ContentProtectedInfo item in this)
            {
                if (item.GetElement() == element)
                {
                    return item;
                }
            }
            return null;
        }
        public void Add(XTextElement element, string text, z0ZzZzaqj reason)
        {
            base.Add(new ContentProtectedInfo(element, text, reason));
        }
        public string GetMessage()
        {
                StringBuilder text = new StringBuilder();
                ContentProtectedInfo pre = null;
                foreach (ContentProtectedInfo info in this)
                {
                    // A header is written for the first entry and whenever the element type
                    // differs from the previous entry's type. For example, the sequence char,
                    // char, field gives one header for both chars, then a line break and a new
                    // header for the field.
                    bool changedhead = false;
                    if (pre == null)
                        changedhead = true;
                    else if (info.GetElement().GetType().Equals(pre.GetElement().GetType()) == false)
                    {
                        text.AppendLine();
                        changedhead = true;
                    }
                    if (changedhead)
                    {
                        text.Append( info.GetElement().DispalyTypeName());
                        text.Append(z0ZzZzbkf.z0tsk);
                    }
                    pre = info;
                    // For a char element only its character is appended, so a run of chars forms
                    // one string. Its content text is added once after the loop, and only for the
                    // last entry.
                    if (info.GetElement()  is XTextCharElement  )
                    {
                        XTextCharElement ce = (XTextCharElement)info.GetElement() ;
                        text.Append(ce.z0jsk.ToString());
                    }
                    else if ((info.GetElement() is XTextInputFieldElementBase)==true)
                    {
                        XTextInputFieldElementBase field = (XTextInputFieldElementBase)info.GetElement();
                        // The field label uses Name when it is non-empty and falls back to
                        // DisplayName. It is followed by the field text passed through
                        // z0ZzZzlsj.z0hdk with 50, then the entry's content.
                        if (String.IsNullOrEmpty( field.Name) == false)
                        {
                            text.Append(field.Name);
                        }
                        else
                        {
                            text.Append( field.DisplayName);
                        }
                        text.Append(z0ZzZzbkf.z0tsk);
                        text.Append(z0ZzZzlsj.z0hdk(field.Text, 50));
                        text.Append(z0ZzZzxlf.z0rsk);
                        text.Append( info.GetContent());
                    }
                    else
                    {
                        text.Append(info.GetElement()?.ToString() + z0ZzZzxlf.z0rsk + info.GetContent());
                    }
                    // The length is checked after appending, so the message can exceed 1000
                    // characters by the size of the last entry before the loop stops.
                    if (text.Length > 1000)
                    {
                        break;
                    }
                }
                // pre is the last entry processed, even after a break. Its content is appended
                // only when it is a char element, which closes a trailing run of chars.
                if (pre != null && (pre.GetElement()  is XTextCharElement) )
                {                        
                    text.Append(z0ZzZzxlf.z0rsk + pre.GetContent());
                }
                return text.ToString();
        }
    }
}
