/*
 * Converts a token stream read through a z0ZzZzkyk reader into document elements, and restructures
 * the children of existing elements. Each reading method advances the reader with z0kdk() and
 * stops on a closing token of type z0juk or on a drop in depth, so callers position the reader at
 * a group's start. z0kdk builds a paragraph and calls the text collector z0ldk(p0, true) for
 * nested values. z0ldk(z0ZzZzyyk) splits runs of z0ZzZzauk children into level-based groups, and
 * z0kdk(z0ZzZzyyk) wraps runs of inline children in new z0ZzZzjuk containers. The remaining
 * members are plain accessors for fields shared with the rest of the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace zzz
{
    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        #region 解析过程
        /// <summary>
        /// Reads integer fields until a z0juk closing token or the end of input, then builds a
        /// DateTime. Fields that are absent keep the defaults 1900-01-01 00:00:00. Unrecognised
        /// names are passed over, and a repeated name keeps its last value. The DateTime
        /// constructor throws ArgumentOutOfRangeException for impossible values, such as month 13
        /// or day 30 with month 2.
        /// </summary>
        private DateTime z0adk(z0ZzZzkyk p0)
        {
            int year = 1900;
            int month = 1;
            int day = 1;
            int hour = 0;
            int minute = 0;
            int second = 0;

            while (p0.z0kdk() != null)
            {
                if (p0.z0idk() == z0ZzZzgyk.z0juk)
                {
                    break;
                }
                string name = p0.z0sdk();
                switch (name)
                {
                    case z0ZzZzblf.z0mdk:
                        year = p0.z0jdk();
                        break;
                    case z0ZzZzkff.z0hdk:
                        month = p0.z0jdk();
                        break;
                    case z0ZzZznxg.z0lqk:
                        day = p0.z0jdk();
                        break;
                    case z0ZzZzoxg.z0dak:
                        hour = p0.z0jdk();
                        break;
                    case z0ZzZznzg.z0hsk:
                        minute = p0.z0jdk();
                        break;
                    case z0ZzZzhzg.z0mdk:
                        second = p0.z0jdk();
                        break;
                }
            }
            DateTime result = new DateTime(year, month, day, hour, minute, second);
            return result;
        }
        public void z0ldk(z0ZzZziuk p0)
        {
            this.z0gsk = p0;
        }
        public void z0hdk(string p0)
        {
            this.z0ssk = p0;
        }
        public void z0gdk(string p0)
        {
            this.z0osk = p0;
        }
        /// <summary>
        /// Joins a constant prefix to the result of z0vsk.z0fdk().
        /// </summary>
        public override string ToString()
        {
            return z0ZzZzcgf.z0ask + this.z0vsk.z0fdk();
        }
        public z0ZzZzyuk z0rdk()
        {
            return this.z0ysk;
        }
        /// <summary>
        /// Builds a z0ZzZzzyk from the tokens at or below the reader's starting depth and stops at
        /// the first token that is shallower. It is registered through z0hdk before its content is
        /// read. At the end it is locked.
        /// </summary>
        private z0ZzZzzyk z0kdk(z0ZzZzkyk p0, z0ZzZzxtk p1)
        {
            z0ZzZzzyk paragraph = new z0ZzZzzyk();
            paragraph.z0ydk = p0.z0hdk();
            this.z0hdk(paragraph);
            // The starting depth is also the paragraph's z0ydk, so a token at depth z0ydk + 1 is a
            // direct child.
            int depth = p0.z0hdk();
            while (p0.z0kdk() != null)
            {
                if (p0.z0hdk() < depth)
                {
                    break;
                }
                // Tokens of type z0elk and z0juk only open or close groups and carry no value
                // here, so the loop skips them.
                bool skip = p0.z0idk() == z0ZzZzgyk.z0elk;
                if (skip || p0.z0idk() == z0ZzZzgyk.z0juk)
                {
                    continue;
                }
                // A direct child whose name starts with z0ZzZzdkf.z0oak is stored in the
                // paragraph's z0fdk() map under its own name. Its text is read by the collector.
                // The name is still matched against the switch below.
                bool isAttribute = p0.z0hdk() == paragraph.z0ydk + 1 && p0.z0sdk().StartsWith(z0ZzZzdkf.z0oak);
                if (isAttribute)
                {
                    paragraph.z0fdk()[p0.z0sdk()] = this.z0ldk(p0, true);
                }
                string name = p0.z0sdk();
                switch (name)
                {
                    case z0ZzZzwhf.z0bsk:
                        paragraph.z0hdk(p0.z0jdk());
                        break;
                    case z0ZzZzikf.z0udk:
                        {
                            // The field element is appended before its content is read by
                            // z0ldk(p0, p1), and the returned text is not stored. Locking comes
                            // after reading.
                            z0ZzZzuyk field = new z0ZzZzuyk();
                            field.z0zfk(z0ZzZzikf.z0udk);
                            paragraph.AppendChild(field);
                            this.z0ldk(p0, p1);
                            field.Locked = true;
                            break;
                        }
                    case z0ZzZzjff.z0sdk:
                        paragraph.z0kdk(p0.z0jdk());
                        break;
                    case z0ZzZzaxg.z0sdk:
                        paragraph.z0kdk(this.z0ldk(p0, true));
                        break;
                    case z0ZzZzxxg.z0lsk:
                        // Each of these names sets a fixed code from 0 to 7 through
                        // paragraph.z0jdk; the name alone selects the code.
                        paragraph.z0jdk(5);
                        break;
                    case z0ZzZzxxg.z0mdk:
                        paragraph.z0jdk(2);
                        break;
                    case z0ZzZzbzg.z0rsk:
                        {
                            string text = this.z0ldk(p0, true);
                            paragraph.z0ldk(this.z0kdk(text));
                            break;
                        }
                    case z0ZzZzrkf.z0rak:
                        paragraph.z0jdk(6);
                        break;
                    case z0ZzZzqjf.z0ssk:
                        paragraph.z0jdk(3);
                        break;
                    // This name is matched and then ignored, so it does not fall to a different
                    // case.
                    case z0ZzZzyhf.z0hak:
                        break;
                    case z0ZzZzwjf.z0sdk:
                        paragraph.z0jdk(7);
                        break;
                    case z0ZzZzqgf.z0sdk:
                        paragraph.z0ldk(this.z0ldk(p0, true));
                        break;
                    case z0ZzZzzhf.z0gak:
                        paragraph.z0jdk(0);
                        break;
                    case z0ZzZzzjf.z0bsk:
                        paragraph.z0jdk(1);
                        break;
                    // A guard clause compares against a value that a constant case label could not
                    // use.
                    case string key when key == z0ZzZzkjf.z0edk:
                        paragraph.z0gdk(p0.z0jdk());
                        break;
                    case z0ZzZzylf.z0isk:
                        paragraph.z0ldk(p0.z0jdk());
                        break;
                    case z0ZzZzxzg.z0hsk:
                        paragraph.z0jdk(4);
                        break;
                }
            }
            paragraph.Locked = true;
            return paragraph;
        }
        /// <summary>
        /// Regroups the children of p0. Any child that is not a z0ZzZzauk is regrouped recursively.
        /// It closes the pending group and is kept in place. Consecutive z0ZzZzauk items gather
        /// into groups that are built by the ArrayList overload of z0ldk. The children are then
        /// replaced by the results in order.
        /// </summary>
        private void z0ldk(z0ZzZzyyk p0)
        {
            ArrayList result = new ArrayList();
            ArrayList group = new ArrayList();
            int lastLevel = -1;
            z0ZzZzauk previous = null;
            foreach (z0ZzZzyyk element in p0.z0hdk())
            {
                z0ZzZzauk item = element as z0ZzZzauk;
                if (item == null)
                {
                    previous = null;
                    this.z0ldk(element);
                    if (group.Count > 0)
                    {
                        result.Add(this.z0ldk(group));
                    }
                    result.Add(element);
                    lastLevel = -1;
                    continue;
                }
                item.z0zfk(false);
                // An item without styles borrows the previous item's styles only when the counts
                // match its child count. Example: a previous item with 3 styles and a current item
                // with 3 children gives child i style i.
                ArrayList styles = item.z0wdk_caldavel20250110151206();
                if (styles.Count == 0)
                {
                    if (previous != null && previous.z0wdk_caldavel20250110151206().Count == ((z0ZzZzyyk)item).z0hdk().Count)
                    {
                        styles = previous.z0wdk_caldavel20250110151206();
                    }
                }
                if (styles.Count == ((z0ZzZzyyk)item).z0hdk().Count)
                {
                    for (int index = 0; index < ((z0ZzZzyyk)item).z0hdk().Count; index++)
                    {
                        ((z0ZzZzyyk)item).z0hdk().z0zfk(index).Attributes = (z0ZzZzsyk)styles[index];
                    }
                }
                // A group closes after this item when the item has the z0ZzZzrgf.z0lsk attribute,
                // when it is the last child, or when the next sibling is not a z0ZzZzauk.
                bool closeGroup = item.HasAttribute(z0ZzZzrgf.z0lsk);
                if (!closeGroup)
                {
                    int position = p0.z0hdk().z0ldk(element);
                    if (position == p0.z0hdk().Count - 1)
                    {
                        closeGroup = true;
                    }
                    else
                    {
                        z0ZzZzyyk next = p0.z0hdk().z0zfk(position + 1);
                        closeGroup = !(next is z0ZzZzauk);
                    }
                }
                if (closeGroup)
                {
                    group.Add(item);
                    result.Add(this.z0ldk(group));
                    lastLevel = -1;
                }
                else
                {
                    int level = 0;
                    // The level is the z0ZzZzdkf.z0sqk value minus z0ZzZzilf.z0osk when both are
                    // present. For example, 3 and 1 give 2. Without z0sqk, the level is the
                    // largest z0ZzZzshf.z0wdk among the children. This foreach casts every child
                    // to z0ZzZzduk.
                    if (item.HasAttribute(z0ZzZzdkf.z0sqk))
                    {
                        level = ((z0ZzZzyyk)item).z0ldk().z0kdk(z0ZzZzdkf.z0sqk);
                        if (item.HasAttribute(z0ZzZzilf.z0osk))
                        {
                            level -= ((z0ZzZzyyk)item).z0ldk().z0kdk(z0ZzZzilf.z0osk);
                        }
                    }
                    else
                    {
                        foreach (z0ZzZzduk cell in ((z0ZzZzyyk)item).z0hdk())
                        {
                            if (cell.HasAttribute(z0ZzZzshf.z0wdk))
                            {
                                level = Math.Max(level, ((z0ZzZzyyk)cell).z0ldk().z0kdk(z0ZzZzshf.z0wdk));
                            }
                        }
                    }
                    // A level change splits the group only after a positive level. A level-0 item
                    // followed by level 2 stays in the same group.
                    if (lastLevel > 0 && lastLevel != level)
                    {
                        if (group.Count > 0)
                        {
                            result.Add(this.z0ldk(group));
                        }
                    }
                    lastLevel = level;
                    group.Add(item);
                }
                previous = item;
            }
            if (group.Count > 0)
            {
                result.Add(this.z0ldk(group));
            }
            // p0 is unlocked before its children are cleared and re-appended. Every entry in
            // result must be a z0ZzZzyyk for the cast below.
            p0.Locked = false;
            p0.z0hdk().Clear();
            foreach (object obj in result)
            {
                z0ZzZzyyk element = (z0ZzZzyyk)obj;
                p0.AppendChild(element);
            }
        }
        public void z0hdk(bool p0)
        {
            this.z0isk = p0;
        }
        public void z0fdk(int p0)
        {
            this.z0tsk = p0;
        }
        /// <summary>
        /// Collects text into a z0ZzZzlyk builder, starting with token p1. It ends on a z0qlk token
        /// or on a z0juk that closes the enclosing group, which is depth -1. p2 includes the tokens
        /// of nested groups. With p2 false, only depth-0 tokens reach the builder. p3 stops at the
        /// first token the builder does not accept. p4 turns z0ZzZzclf.z0bdk tokens into
        /// Environment.NewLine.
        /// </summary>
        private string z0ldk(z0ZzZzkyk p0, z0ZzZzhyk p1, bool p2, bool p3, bool p4)
        {
            int depth = 0;
            z0ZzZzlyk builder = new z0ZzZzlyk(this);
            builder.Accept(p1, p0);
            while (true)
            {
                z0ZzZzgyk nodeType = p0.z0ydk();
                if (nodeType == z0ZzZzgyk.z0qlk)
                {
                    break;
                }
                if (nodeType == z0ZzZzgyk.z0elk)
                {
                    // Depth counts open groups. An inner group makes it 1 until its closing token
                    // brings it back to 0.
                    depth++;
                }
                else if (nodeType == z0ZzZzgyk.z0juk)
                {
                    depth--;
                    if (depth < 0)
                    {
                        break;
                    }
                }
                p0.z0kdk();
                if (!p2 && depth != 0)
                {
                    continue;
                }
                if (p4 && p0.z0sdk() == z0ZzZzclf.z0bdk)
                {
                    builder.Append(Environment.NewLine);
                    continue;
                }
                bool handled = builder.Accept(p0.z0tdk_jiejie20250110151206(), p0);
                if (!handled && p3)
                {
                    break;
                }
            }
            return builder.Text;
        }
        /// <summary>
        /// Wraps each run of inline children in a new z0ZzZzjuk and keeps the block types
        /// z0ZzZzjuk, z0ZzZzauk, z0ZzZzfuk and z0ZzZzduk as they are. For example, [inline, inline,
        /// z0ZzZzauk, inline] becomes [z0ZzZzjuk(inline, inline), z0ZzZzauk, z0ZzZzjuk(inline)].
        /// </summary>
        public void z0kdk(z0ZzZzyyk p0)
        {
            z0ZzZzjuk paragraph = null;
            z0ZzZziyk list = new z0ZzZziyk();
            foreach (z0ZzZzyyk element in p0.z0hdk())
            {
                // Children of type z0ZzZzmyk and z0ZzZznyk are wrapped recursively. They end the
                // current run and are kept in place.
                if (element is z0ZzZzmyk || element is z0ZzZznyk)
                {
                    this.z0kdk(element);
                    paragraph = null;
                    list.z0zfk(element);
                    continue;
                }
                bool isBlock = element is z0ZzZzjuk || element is z0ZzZzauk || element is z0ZzZzfuk || element is z0ZzZzduk;
                if (isBlock)
                {
                    paragraph = null;
                    list.z0zfk(element);
                    continue;
                }
                if (paragraph == null)
                {
                    paragraph = new z0ZzZzjuk();
                    list.z0zfk(paragraph);
                    // The style clone is taken only from the first element of a run, when that
                    // element is a z0ZzZzquk.
                    if (element is z0ZzZzquk)
                    {
                        paragraph.z0zfk(((z0ZzZzquk)element).z0ldk().Clone());
                    }
                }
                paragraph.z0hdk().z0zfk(element);
            }
            p0.z0hdk().Clear();
            foreach (z0ZzZzyyk element in list)
            {
                p0.z0hdk().z0zfk(element);
            }
        }
        private void z0ydk()
        {
        }
        #endregion

        public int z0udk()
        {
            return this.z0sak;
        }
        public void z0ddk(int p0)
        {
            this.z0msk = p0;
        }
        public void z0sdk(int p0)
        {
            this.z0sak = p0;
        }
        internal Dictionary<int, Dictionary<string, string>> z0mdk()
        {
            return this.z0nsk;
        }
        /// <summary>
        /// Flushes the builder's pending text and returns false if it is empty. When the element
        /// found through z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fsh) exists and z0jdk() is false, the text
        /// goes there and the method returns true. Otherwise, if p2.z0jqk and z0psk are both set, a
        /// new z0ZzZzquk is added, but the method still returns false.
        /// </summary>
        private bool z0ldk(z0ZzZzlyk p0, z0ZzZzkyk p1, z0ZzZzxtk p2)
        {
            if (!p0.HasContent)
            {
                return false;
            }
            string text = p0.Text;
            // The text is read and the builder is cleared first, so this text cannot be flushed
            // twice.
            p0.Clear();
            // The cast requires that any element found is a z0ZzZzvyk.
            z0ZzZzvyk element = (z0ZzZzvyk)this.z0ldk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fsh));
            bool useElement = element != null && !((z0ZzZzyyk)element).z0jdk();
            if (useElement)
            {
                element.z0zfk(this.z0kdk(text));
                element.z0zfk(p2.Clone());
                // Each pair is rescaled as a percentage: multiply, then divide by 100. For
                // example, 200 and 50 give 100.
                element.z0ldk(element.z0adk() * element.z0sdk() / 100);
                element.z0zfk(element.z0qdk() * element.z0fdk() / 100);
                element.Locked = true;
                // The z0fdk(p1) call is made only when the reader is not already on a z0juk token.
                if (p1.z0idk() != z0ZzZzgyk.z0juk)
                {
                    this.z0fdk(p1);
                }
                return true;
            }
            if (p2.z0jqk && this.z0psk)
            {
                z0ZzZzquk textElement = new z0ZzZzquk();
                textElement.z0ydk = p0.Level;
                textElement.z0zfk(p2.Clone());
                // Under the alignment z0tuk, z0ddk is set to 0 on the cloned style; p2 itself is
                // not changed.
                if (textElement.z0ldk().Align == z0ZzZzfyk.z0tuk)
                {
                    textElement.z0ldk().z0ddk(0);
                }
                textElement.z0zfk(text);
                this.z0hdk(textElement);
            }
            return false;
        }
        public bool z0tdk()
        {
            return this.z0dsk;
        }
        public z0ZzZzwuk z0idk()
        {
            return this.z0usk_caldavel20250110151206;
        }
        public int z0odk()
        {
            return this.z0esk;
        }
        public bool z0pdk()
        {
            return this.z0isk;
        }
        public void z0fdk(string p0)
        {
            this.z0csk_jiejie20250110151206 = p0;
        }
        public string z0ndk()
        {
            return this.z0osk;
        }
    }
}
