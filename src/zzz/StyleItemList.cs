/*
 * Parses, edits and writes back a list of name:value style declarations, kept as StyleItem entries
 * in list order. Parse rebuilds the list from text. GetItem, GetValue and SetValue find names
 * without regard to case, and ToString writes the text form. ApplyTo passes each pair to
 * z0ZzZzibj.z0ldk for a target object and counts the successes; ApplyStyle parses new text and
 * applies it in one step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using RenraNia.Common;

namespace zzz
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
    public class StyleItemList : List<StyleItem>
    {
        public StyleItem GetItem(string name)
        {
            foreach (StyleItem item in this)
            {
                // Case-insensitive compare in the current culture. The first match wins, so later
                // duplicates from Parse are never returned here.
                if (string.Compare(item.InternalGetName(), name, true) == 0)
                {
                    return item;
                }
            }
            return null;
        }

        public string GetValue(string name)
        {
            StyleItem item = this.GetItem(name);
            if (item == null)
            {
                return null;
            }
            return item.InternalGetValue();
        }

        public StyleItemList()
        {
        }

        /// <summary>
        /// Updates the first match in place, keeping its original spelling and position. Only a
        /// missing name appends a new item at the end.
        /// </summary>
        public void SetValue(string name, string value)
        {
            StyleItem item = this.GetItem(name);
            if (item == null)
            {
                item = new StyleItem();
                item.SetName(name);
                item.SetValue(value);
                base.Add(item);
                return;
            }
            item.SetValue(value);
        }

        /// <summary>
        /// Consumes text from the front, one declaration per pass: "color:red;width:10" gives
        /// color=red, then width=10. Nothing is trimmed, so "a: b" stores " b".
        /// </summary>
        public void Parse(string text)
        {
            this.Clear();
            if (text == null || text.Length == 0)
            {
                return;
            }
            while (text.Length > 0)
            {
                string name = null;
                string value = null;
                // A colon at position 0 counts as absent. Text such as ":x", or with no colon,
                // becomes one trimmed name with a null value and ends parsing.
                int index = text.IndexOf(':');
                if (index > 0)
                {
                    name = text.Substring(0, index);
                    text = text.Substring(index + 1);
                    if (text.StartsWith(z0ZzZztxg.z0bsk))
                    {
                        // The closing ' is sought from index 1. Without one, the next ';' ends the
                        // value; without either, the rest of the text becomes the value.
                        int end = text.IndexOf('\'', 1);
                        if (end < 0)
                        {
                            end = text.IndexOf(';');
                        }
                        if (end < 0)
                        {
                            value = text.Substring(1);
                            text = string.Empty;
                        }
                        else
                        {
                            value = text.Substring(1, end - 1);
                            text = text.Substring(end + 1);
                            if (text.StartsWith(z0ZzZztxg.z0bsk))
                            {
                                text = text.Substring(1);
                            }
                            else if (text.Length > 0 && text[0] == ';')
                            {
                                text = text.Substring(1);
                            }
                        }
                    }
                    else if (text.StartsWith(z0ZzZzuzg.z0psk))
                    {
                        // Same handling for values starting with z0ZzZzuzg.z0psk, ending at the
                        // next '"'. One character is then skipped only if the rest starts with
                        // z0ZzZzuzg.z0psk or z0ZzZzkdf.z0eak.
                        int end = text.IndexOf('"', 1);
                        if (end < 0)
                        {
                            end = text.IndexOf(';');
                        }
                        if (end < 0)
                        {
                            value = text.Substring(1);
                            text = string.Empty;
                        }
                        else
                        {
                            value = text.Substring(1, end - 1);
                            text = text.Substring(end + 1);
                            if (text.StartsWith(z0ZzZzuzg.z0psk))
                            {
                                text = text.Substring(1);
                            }
                            else if (text.StartsWith(z0ZzZzkdf.z0eak))
                            {
                                text = text.Substring(1);
                            }
                        }
                    }
                    else
                    {
                        // The value runs up to the next ';'. "a:;b:1" keeps a as an empty string,
                        // then parses b.
                        int end = text.IndexOf(';');
                        if (end < 0)
                        {
                            value = text;
                            text = string.Empty;
                        }
                        else
                        {
                            value = text.Substring(0, end);
                            text = text.Substring(end + 1);
                        }
                    }
                }
                else
                {
                    name = text.Trim();
                    text = string.Empty;
                }
                StyleItem item = new StyleItem();
                item.SetName(name);
                item.SetValue(value);
                base.Add(item);
            }
        }

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (StyleItem item in this)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(';');
                }
                stringBuilder.Append(item.InternalGetName());
                stringBuilder.Append(':');
                string text = item.InternalGetValue();
                // Empty or null values write just "name:". Values holding ':' or ';' are wrapped
                // in z0ZzZztxg.z0bsk, the marker Parse's first quoted branch looks for.
                if (text != null && text.Length > 0)
                {
                    if (text.IndexOf(':') >= 0 || text.IndexOf(';') >= 0)
                    {
                        text = z0ZzZztxg.z0bsk + text + z0ZzZztxg.z0bsk;
                    }
                    stringBuilder.Append(text);
                }
            }
            return stringBuilder.ToString();
        }

        public int ApplyTo(object instance, bool throwException)
        {
            int num = 0;
            foreach (StyleItem item in this)
            {
                if (z0ZzZzibj.z0ldk(instance, item.InternalGetName(), item.InternalGetValue(), false))
                {
                    num++;
                }
            }
            return num;
        }

        public static int ApplyStyle(object instance, string styleText)
        {
            if (instance == null)
            {
                throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            }
            // A null instance throws first. Null or empty style text returns 0 without building a
            // list.
            if (styleText != null && styleText.Length != 0)
            {
                StyleItemList list = new StyleItemList(styleText);
                return list.ApplyTo(instance, false);
            }
            return 0;
        }

        public StyleItemList(string text)
        {
            this.Parse(text);
        }
    }
}
