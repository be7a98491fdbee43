/*
 * Loads a document tree from a stream and reads tables out of a z0ZzZzkyk token reader.
 * z0ldk(Stream) resets cached state and child nodes, builds a fresh reader and z0ZzZzxtk state,
 * then runs the parse and the post-processing calls in a fixed order. The font-table parser z0kdk
 * collects an index, a name, a charset and a default flag for each entry and passes them to
 * z0ldk(int,string,int,bool), which normalizes the name and adds a z0ZzZzeuk. z0bz renders the
 * colors, fonts, lists, z0ZzZzuuk items and dictionary table as text, then dumps the nodes, and
 * z0hdk picks a text encoding from the first culture or encoding field that is set.
 */
namespace zzz
{
    using RenraNia.Drawing;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;

    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        [SpecialName]
        public int z0kdk()
        {
            return this.z0zsk;
        }

        [SpecialName]
        public z0ZzZziuk z0jdk()
        {
            return this.z0gsk;
        }

        /// <summary>
        /// Clears z0ssk, the child nodes, z0psk and z0aak first, so nothing from an earlier load
        /// survives into this one. The reader parse runs before z0ldk(this) and z0jdk(this), and
        /// z0ydk runs last, so those steps see the fully parsed tree.
        /// </summary>
        public void z0ldk(Stream p0)
        {
            this.z0ssk = null;
            base.z0hdk().Clear();
            this.z0psk = false;
            z0ZzZzkyk reader = new z0ZzZzkyk(p0);
            z0ZzZzxtk state = new z0ZzZzxtk();
            // z0ddk applies z0aak to a paragraph and then keeps a clone of it, so a value left
            // from a previous load would be applied to the new content.
            this.z0aak = null;
            this.z0ldk(reader, state);
            this.z0ldk(this);
            this.z0jdk(this);
            this.z0ydk();
        }

        /// <summary>
        /// Starts with this node and follows the element returned by z0hdk().z0ldk() on each node
        /// until it is null. With p0 true, the walk stops before the first node whose z0jdk() is
        /// true, and any such node is removed afterwards.
        /// </summary>
        private z0ZzZzyyk[] z0ldk(bool p0)
        {
            List<z0ZzZzyyk> list = new List<z0ZzZzyyk>();
            z0ZzZzyyk item = this;
            while (item != null)
            {
                if (p0 && item.z0jdk())
                {
                    break;
                }
                list.Add(item);
                item = item.z0hdk().z0ldk();
            }
            if (p0)
            {
                // Iterates backwards so that RemoveAt does not shift the indices still to be
                // checked.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (list[i].z0jdk())
                    {
                        list.RemoveAt(i);
                    }
                }
            }
            // Only reachable with p0 true and this node's own z0jdk() true. The node is then
            // unlocked and returned alone, so the array always has at least one element.
            if (list.Count == 0)
            {
                this.Locked = false;
                list.Add(this);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds z0ysk from the reader, which advances with z0kdk() and returns null at the end.
        /// The outer loop skips every token except group starts and stops at a group end. Inside a
        /// group, each z0ZzZzyjf.z0ask token opens a new z0ZzZzuuk, and the next three recognized
        /// tokens store their z0zfk() value on it.
        /// </summary>
        private void z0ldk(z0ZzZzkyk p0)
        {
            this.z0ysk = new z0ZzZzyuk();
            while (p0.z0kdk() != null)
            {
                if (p0.z0idk() == z0ZzZzgyk.z0ddk)
                {
                    break;
                }
                if (p0.z0idk() != z0ZzZzgyk.z0cdk)
                {
                    continue;
                }
                // Records the depth at the group start. The inner loop ends only at a group end
                // whose z0hdk() is below this value, so nested groups stay inside the entry. For
                // example, with level 2 a group end reporting 2 continues, and one reporting 1
                // stops.
                int level = p0.z0hdk();
                z0ZzZzuuk item = null;
                while (p0.z0kdk() != null)
                {
                    if ((p0.z0idk() == z0ZzZzgyk.z0ddk) && (p0.z0hdk() < level))
                    {
                        break;
                    }
                    if (p0.z0tdk_caldavel20250110151206().z0jdk() == z0ZzZzyjf.z0ask)
                    {
                        item = new z0ZzZzuuk();
                        this.z0ysk.Add(item);
                        continue;
                    }
                    // Tokens that come before the first z0ZzZzyjf.z0ask token have no item to
                    // attach to and are ignored.
                    if (item == null)
                    {
                        continue;
                    }
                    string str = p0.z0tdk_caldavel20250110151206().z0jdk();
                    if (str == z0ZzZztxg.z0wdk)
                    {
                        item.z0ldk(p0.z0tdk_caldavel20250110151206().z0zfk());
                    }
                    else if (str == z0ZzZzqkf.z0zak)
                    {
                        item.z0zfk(p0.z0tdk_caldavel20250110151206().z0zfk());
                    }
                    else if (str == z0ZzZzwlf.z0adk)
                    {
                        item.z0kdk(p0.z0tdk_caldavel20250110151206().z0zfk());
                    }
                    else if (str == z0ZzZzngf.z0rsk)
                    {
                        // This token stores nothing on the item and instead calls the reader's
                        // z0edk.
                        p0.z0edk();
                    }
                }
            }
        }

        /// <summary>
        /// Priority order: the ANSI code page of the z0jak culture, then that of z0ask, then the
        /// z0wsk and z0bsk encodings, and finally z0fak. Encoding.GetEncoding throws if the code
        /// page is not available on the platform.
        /// </summary>
        [SpecialName]
        internal Encoding z0hdk()
        {
            if (this.z0jak != null)
            {
                return Encoding.GetEncoding(this.z0jak.TextInfo.ANSICodePage);
            }
            if (this.z0ask != null)
            {
                return Encoding.GetEncoding(this.z0ask.TextInfo.ANSICodePage);
            }
            if (this.z0wsk != null)
            {
                return this.z0wsk;
            }
            if (this.z0bsk != null)
            {
                return this.z0bsk;
            }
            return this.z0fak;
        }

        /// <summary>
        /// Colors and fonts are always written, even when their count is 0. The list, z0rdk and
        /// dictionary sections are written only when they have entries. The node dump from
        /// base.z0hdk() closes the text at depth 1.
        /// </summary>
        public override string z0bz()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(this.ToString());
            builder.Append(Environment.NewLine + zzz.z0ZzZzwff.z0ssk);
            foreach (string str in this.z0vsk.z0ldk())
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + str);
            }
            builder.Append(Environment.NewLine + zzz.z0ZzZzmkf.z0jsk + this.z0wak.Count.ToString() + zzz.z0ZzZzuhf.z0wsk);
            for (int num = 0; num < this.z0wak.Count; num++)
            {
                Color color = this.z0wak.z0zfk(num);
                // Color 3 with R=255, G=0, B=128 becomes the indent text, "3", the z0ZzZzbkf.z0tsk
                // text, then 255, 0 and 128 separated by z0ZzZzmxg.z0lak.
                builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + num.ToString() + zzz.z0ZzZzbkf.z0tsk + color.R.ToString() + zzz.z0ZzZzmxg.z0lak + color.G.ToString() + zzz.z0ZzZzmxg.z0lak + color.B.ToString());
            }
            builder.Append(Environment.NewLine + zzz.z0ZzZzkhf.z0qak + this.z0usk_caldavel20250110151206.Count.ToString() + zzz.z0ZzZzuhf.z0wsk);
            foreach (z0ZzZzeuk font in this.z0usk_caldavel20250110151206)
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + font.ToString());
            }
            if (this.z0gsk.Count > 0)
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZzbjf.z0tak + this.z0gsk.Count.ToString() + zzz.z0ZzZzuhf.z0wsk);
                foreach (z0ZzZzouk list in this.z0gsk)
                {
                    builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + list.ToString());
                    for (int index = 0; index < list.z0ldk().Count; index++)
                    {
                        z0ZzZzpuk level = list.z0ldk()[index];
                        builder.Append(Environment.NewLine + zzz.z0ZzZzkdf.z0kqk + index.ToString() + zzz.z0ZzZznjf.z0msk + level.ToString());
                    }
                }
            }
            if (this.z0rdk().Count > 0)
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZzujf.z0edk + this.z0rdk().Count.ToString() + zzz.z0ZzZzuhf.z0wsk);
                foreach (z0ZzZzuuk item in this.z0rdk())
                {
                    builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + item.ToString());
                }
            }
            // The null check is needed because z0zfk(Dictionary) accepts any value, null included.
            if ((this.z0mdk() != null) && (this.z0mdk().Count > 0))
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZznff.z0ksk + this.z0mdk().Count.ToString() + zzz.z0ZzZzuhf.z0wsk);
                foreach (int num2 in this.z0mdk().Keys)
                {
                    Dictionary<string, string> dictionary = this.z0mdk()[num2];
                    builder.Append(Environment.NewLine + zzz.z0ZzZzwjf.z0tsk + num2.ToString() + zzz.z0ZzZzyff.z0ldk);
                    foreach (string str2 in dictionary.Keys)
                    {
                        // Every key/value pair is appended to the same line as its integer key,
                        // each followed by z0ZzZzkdf.z0eak.
                        builder.Append(str2 + zzz.z0ZzZzwxg.z0ysk + dictionary[str2] + zzz.z0ZzZzkdf.z0eak);
                    }
                }
            }
            builder.Append(Environment.NewLine + zzz.z0ZzZzxlf.z0qsk);
            if (!string.IsNullOrEmpty(this.z0edk()))
            {
                builder.Append(Environment.NewLine + zzz.z0ZzZzfgf.z0ndk + this.z0edk());
                builder.Append(Environment.NewLine + zzz.z0ZzZzxlf.z0qsk);
            }
            this.DumpNodes(base.z0hdk(), builder, 1);
            return builder.ToString();
        }

        [SpecialName]
        public bool z0gdk()
        {
            return this.z0hak;
        }

        [SpecialName]
        public void z0kdk(bool p0)
        {
            this.z0hak = p0;
        }

        [SpecialName]
        public int z0sdk()
        {
            return this.z0qak;
        }

        [SpecialName]
        public void z0ldk(int p0)
        {
            this.z0qsk = p0;
        }

        [SpecialName]
        public void z0ldk(string p0)
        {
            this.z0eak = p0;
        }

        [SpecialName]
        public void z0ldk(z0ZzZzwyk p0)
        {
            this.z0vsk = p0;
        }

        [SpecialName]
        public void z0zfk(Dictionary<int, Dictionary<string, string>> p0)
        {
            this.z0nsk = p0;
        }

        internal ColorList z0adk()
        {
            return this.z0wak;
        }

        /// <summary>
        /// Throws ArgumentException on an empty list. Each element is cast to z0ZzZzauk, numbered
        /// in order through z0fdk and appended to a new z0ZzZzfuk. A list of three gets z0fdk(0),
        /// z0fdk(1) and z0fdk(2). An element of another type throws InvalidCastException.
        /// </summary>
        private z0ZzZzfuk z0ldk(ArrayList p0)
        {
            if (p0.Count <= 0)
            {
                throw new ArgumentException(z0ZzZzkzg.z0aak);
            }
            z0ZzZzfuk result = new z0ZzZzfuk();
            int num = 0;
            foreach (z0ZzZzauk item in p0)
            {
                item.z0fdk(num);
                num++;
                result.AppendChild(item);
            }
            // The caller's list is emptied here. The items now belong to the result.
            p0.Clear();
            // Each grandchild of the result is then passed to the z0ldk overload that takes a
            // z0ZzZzduk, after all the numbering is done.
            foreach (z0ZzZzauk item2 in result.z0hdk())
            {
                foreach (z0ZzZzduk child in ((z0ZzZzyyk)item2).z0hdk())
                {
                    this.z0ldk(child);
                }
            }
            return result;
        }

        /// <summary>
        /// Tries the encoding from z0ZzZzkbj.z0gdk first. Any exception falls back to
        /// Encoding.Default, which is the ANSI code page on .NET Framework and UTF-8 on .NET Core.
        /// A null result falls back to z0ZzZzunj.z0kdk.
        /// </summary>
        static z0ZzZztyk()
        {
            z0rak = null;
            z0gak = RenraNia.Drawing.XFontValue.DefaultFontName;
            try
            {
                z0rak = z0ZzZzkbj.z0gdk(z0ZzZzmvg.z0lkh);
            }
            catch
            {
                z0rak = Encoding.Default;
            }
            if (z0rak == null)
            {
                z0rak = z0ZzZzunj.z0kdk;
            }
        }

        /// <summary>
        /// Handles two layouts. In the flat layout, a z0bdk token with z0sdk() equal to
        /// z0ZzZzpjf.z0udk and a number starts inline entries, and each new number flushes the
        /// previous entry. In the grouped layout, each group start holds one entry. Entries begin
        /// with index -1, charset 1 and isDefault false.
        /// </summary>
        private void z0kdk(z0ZzZzkyk p0)
        {
            this.z0usk_caldavel20250110151206.Clear();
            while (p0.z0kdk() != null)
            {
                if ((p0.z0idk() == z0ZzZzgyk.z0bdk) && (p0.z0sdk() == z0ZzZzpjf.z0udk) && p0.z0wdk())
                {
                    int index = -1;
                    string name = null;
                    int charset = 1;
                    bool isDefault = false;
                    p0.z0jsk = true;
                    while (p0.z0kdk() != null)
                    {
                        if (p0.z0idk() == z0ZzZzgyk.z0ddk)
                        {
                            break;
                        }
                        // A nested group is handed to z0fdk between two reads and does not end the
                        // entry.
                        if (p0.z0idk() == z0ZzZzgyk.z0cdk)
                        {
                            p0.z0kdk();
                            this.z0fdk(p0);
                            p0.z0kdk();
                            continue;
                        }
                        if ((p0.z0sdk() == z0ZzZzpjf.z0udk) && p0.z0wdk())
                        {
                            // Flushes the previous entry when a new index arrives. For the tokens
                            // index 0, name A, index 1, name B, (0, A) is added here, and (1, B)
                            // is added after the loop.
                            if (index >= 0)
                            {
                                this.z0ldk(index, name, charset, isDefault);
                                name = null;
                                charset = 1;
                                isDefault = false;
                            }
                            index = p0.z0jdk();
                            continue;
                        }
                        if (p0.z0sdk() == z0ZzZzujf.z0csk)
                        {
                            // Sets the default name and flag. A later name token replaces the
                            // name, but isDefault stays true.
                            name = RenraNia.Drawing.XFontValue.DefaultFontName;
                            isDefault = true;
                            continue;
                        }
                        if (p0.z0sdk() == z0ZzZzmff.z0kdk)
                        {
                            charset = p0.z0jdk();
                            continue;
                        }
                        if (!p0.z0tdk_caldavel20250110151206().z0kdk())
                        {
                            continue;
                        }
                        // In this layout the fourth argument is true, while the grouped layout
                        // passes false. Names are read only when the token's z0kdk() is true.
                        name = this.z0ldk(p0, p0.z0tdk_caldavel20250110151206(), false, true, false);
                        if (name != null)
                        {
                            name = name.Trim();
                            // Removes one trailing z0ZzZzkdf.z0eak after trimming. The adder
                            // checks for it again before its own trim.
                            if (name.EndsWith(zzz.z0ZzZzkdf.z0eak))
                            {
                                name = name.Substring(0, name.Length - 1);
                            }
                        }
                        if (p0.z0idk() == z0ZzZzgyk.z0bdk)
                        {
                            p0.z0jsk = true;
                        }
                    }
                    // Flushes the last inline entry and returns, so only one flat table is read
                    // per call.
                    this.z0ldk(index, name, charset, isDefault);
                    return;
                }
                // A group end at this level closes the table.
                if (p0.z0idk() == z0ZzZzgyk.z0ddk)
                {
                    return;
                }
                // Only group starts begin an entry. Any other token between entries is skipped.
                if (p0.z0idk() != z0ZzZzgyk.z0cdk)
                {
                    continue;
                }
                int fontIndex = -1;
                string fontName = null;
                int fontCharset = 1;
                bool fontIsDefault = false;
                while (p0.z0kdk() != null)
                {
                    if (p0.z0idk() == z0ZzZzgyk.z0ddk)
                    {
                        break;
                    }
                    if (p0.z0idk() == z0ZzZzgyk.z0cdk)
                    {
                        p0.z0kdk();
                        this.z0fdk(p0);
                        p0.z0kdk();
                        continue;
                    }
                    if ((p0.z0sdk() == z0ZzZzpjf.z0udk) && p0.z0wdk())
                    {
                        fontIndex = p0.z0jdk();
                        continue;
                    }
                    if (p0.z0sdk() == z0ZzZzujf.z0csk)
                    {
                        fontName = RenraNia.Drawing.XFontValue.DefaultFontName;
                        fontIsDefault = true;
                        continue;
                    }
                    if (p0.z0sdk() == z0ZzZzmff.z0kdk)
                    {
                        fontCharset = p0.z0jdk();
                        continue;
                    }
                    if (!p0.z0tdk_caldavel20250110151206().z0kdk())
                    {
                        continue;
                    }
                    fontName = this.z0ldk(p0, p0.z0tdk_caldavel20250110151206(), false, false, false);
                    if (fontName != null)
                    {
                        fontName = fontName.Trim();
                        if (fontName.EndsWith(zzz.z0ZzZzkdf.z0eak))
                        {
                            fontName = fontName.Substring(0, fontName.Length - 1);
                        }
                    }
                }
                // An entry whose group had no number or no name is dropped by the adder.
                this.z0ldk(fontIndex, fontName, fontCharset, fontIsDefault);
            }
        }

        /// <summary>
        /// Passes no token and false for the last two flags.
        /// </summary>
        private string z0ldk(z0ZzZzkyk p0, bool p1)
        {
            return this.z0ldk(p0, null, p1, false, false);
        }

        /// <summary>
        /// Drops the entry if the index is negative or the name is null. Otherwise it strips one
        /// trailing z0ZzZzkdf.z0eak, trims, and uses the default font name when nothing is left.
        /// For example, (2, "   ", 1, false) is added with index 2 and the default name. The
        /// charset and flag are set through the two z0zfk overloads before the font is added.
        /// </summary>
        private void z0ldk(int p0, string p1, int p2, bool p3)
        {
            if ((p0 < 0) || (p1 == null))
            {
                return;
            }
            if (p1.EndsWith(zzz.z0ZzZzkdf.z0eak))
            {
                p1 = p1.Substring(0, p1.Length - 1);
            }
            p1 = p1.Trim();
            if (string.IsNullOrEmpty(p1))
            {
                p1 = RenraNia.Drawing.XFontValue.DefaultFontName;
            }
            z0ZzZzeuk font = new z0ZzZzeuk(p0, p1);
            font.z0zfk(p2);
            font.z0zfk(p3);
            this.z0usk_caldavel20250110151206.z0zfk(font);
        }

        internal z0ZzZzwyk z0fdk()
        {
            return this.z0vsk;
        }

        /// <summary>
        /// Walks from z0zdk() through z0kdk() to the first z0ZzZzjuk, locks it and stops. No later
        /// element is visited.
        /// </summary>
        private void z0ddk()
        {
            z0ZzZzyyk element = this.z0zdk();
            while (element != null)
            {
                if (element is z0ZzZzjuk)
                {
                    z0ZzZzjuk paragraph = (z0ZzZzjuk) element;
                    ((z0ZzZzyyk) paragraph).Locked = true;
                    // The paragraph receives the current z0aak, and z0aak is replaced by its
                    // Clone(). The next paragraph therefore gets a separate object, not the one
                    // just handed over.
                    if (this.z0aak != null)
                    {
                        paragraph.z0zfk(this.z0aak);
                        this.z0aak = this.z0aak.Clone();
                    }
                    else
                    {
                        // With no pending z0aak, the paragraph is locked but gets no state. A
                        // fresh z0ZzZzxtk is only kept for the next call.
                        this.z0aak = new z0ZzZzxtk();
                    }
                    return;
                }
                element = element.z0kdk();
            }
        }
    }
}
