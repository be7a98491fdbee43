/*
 * Defines a family of element classes, each reporting fixed tag constants through z0ex and z0wx,
 * with some storing text or child state and writing custom XML. z0ZzZzjpk holds a child collection
 * that it enumerates and casts to z0ZzZzcok; it sets and reads each child's boolean flag to track
 * which value is chosen. z0ZzZzcok, in turn, casts bf to z0ZzZzjpk when writing, so the two
 * classes depend on each other. z0ZzZzkpk and z0ZzZzfpk fill their text from a z0ZzZztpk in z0bx,
 * and their z0mx output reflects whatever z0bx or z0tx last stored. Flags on z0pdk.z0rdk() decide,
 * at write time, which output form each class uses.
 */
namespace zzz
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Xml;

    [ComVisible(false)]
    internal class z0ZzZzcok : z0ZzZzbik
    {
        /// <summary>
        /// Set only through z0tx and cleared by Dispose; z0ix reports a null value as string.Empty.
        /// </summary>
        private string innerValue = null;

        [SpecialName]
        public override string z0vx()
        {
            // Reads the attribute under the z0ZzZzoxg.z0dsk key, the same key z0nx writes, so a
            // value set through z0nx comes back here.
            return this.z0sdk(z0ZzZzoxg.z0dsk);
        }

        [SpecialName]
        public override string z0ix()
        {
            // Null becomes string.Empty here, unlike z0ZzZzkpk.z0ix, which returns its field
            // unchanged.
            return (this.innerValue == null) ? string.Empty : this.innerValue;
        }

        [SpecialName]
        protected override bool z0ox()
        {
            return true;
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzezg.z0iak;
        }

        /// <summary>
        /// When z0pdk.z0rdk().z0kdk is true, writes its own nested element structure and returns
        /// true; otherwise the base writer is used.
        /// </summary>
        public override bool z0yx(XmlWriter p0)
        {
            z0ZzZzjpk parent;
            if (z0pdk.z0rdk().z0kdk)
            {
                // The cast requires bf to be a z0ZzZzjpk, whose z0kdk() supplies the start of the
                // attribute value written below.
                parent = (z0ZzZzjpk) this.bf;
                // Called before any writing, with the same z0ZzZzslf.z0tak key that the boolean
                // z0zfk accessors use.
                this.z0hdk(z0ZzZzslf.z0tak);
                p0.WriteStartElement(this.z0wx());
                this.z0ldk(p0);
                p0.WriteStartElement(z0ZzZzxjf.z0jak);
                // Concatenates the container's z0kdk(), z0ZzZzmff.z0bsk, this element's z0vx() and
                // z0ZzZztxg.z0bsk; with a container value "f" and z0vx() "v", the value is "f",
                // then the first constant, then "v", then the second constant.
                p0.WriteAttributeString(z0ZzZzaff.z0idk, parent.z0kdk() + z0ZzZzmff.z0bsk + this.z0vx() + z0ZzZztxg.z0bsk);
                p0.WriteStartElement(z0ZzZzglf.z0wsk);
                p0.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzslf.z0tak);
                p0.WriteString(z0ZzZzvff.z0hsk);
                p0.WriteEndElement();
                // These two calls close the inner element and then the one carrying the attribute,
                // so the value element below becomes their sibling inside the outer element.
                p0.WriteEndElement();
                // Writes the raw field rather than z0ix(), so it is not mapped to string.Empty
                // here.
                p0.WriteElementString(z0ZzZzghf.z0xdk, this.innerValue);
                p0.WriteEndElement();
                return true;
            }
            return base.z0yx(p0);
        }

        #region 属性
        [SpecialName]
        public override void z0nx(string p0)
        {
            this.z0zfk(z0ZzZzoxg.z0dsk, p0);
        }

        public z0ZzZzcok()
        {
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzezg.z0iak;
        }

        [SpecialName]
        public bool z0zfk()
        {
            // Reads the boolean under z0ZzZzslf.z0tak; z0ZzZzjpk.z0nx sets this flag, and
            // z0ZzZzjpk.z0vx looks for the first child where it is true.
            return this.z0gdk(z0ZzZzslf.z0tak);
        }

        [SpecialName]
        public void z0zfk(bool p0)
        {
            this.z0zfk(z0ZzZzslf.z0tak, p0);
        }

        [SpecialName]
        public override void z0tx(string p0)
        {
            // Stores inner text directly; z0ix returns it and z0yx writes it.
            this.innerValue = p0;
        }
        #endregion

        #region 方法


        public override void Dispose()
        {
            base.Dispose();
            // The base class is disposed first, then the field is cleared.
            this.innerValue = null;
        }
        #endregion
    }

    /// <summary>
    /// Reports z0ZzZznlf.z0sdk from both z0ex and z0wx, and keeps its value under the
    /// z0ZzZzoxg.z0dsk key, the same key z0ZzZzcok uses.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzxok : z0ZzZzbik
    {
        #region 属性
        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZznlf.z0sdk;
        }

        [SpecialName]
        public override void z0nx(string p0)
        {
            this.z0zfk(z0ZzZzoxg.z0dsk, p0);
        }

        public z0ZzZzxok()
        {
        }

        [SpecialName]
        public override string z0vx()
        {
            return this.z0sdk(z0ZzZzoxg.z0dsk);
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZznlf.z0sdk;
        }
        #endregion
    }

    /// <summary>
    /// Reports z0ZzZzilf.z0cdk from both tag members and begins its text output on a new line.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzzok : z0ZzZzoik
    {
        public override void z0kz(StringBuilder p0)
        {
            // The newline is appended before the base content, so this element's text always
            // starts on its own line.
            p0.Append(Environment.NewLine);
            base.z0kz(p0);
        }

        public z0ZzZzzok()
        {
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzilf.z0cdk;
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzilf.z0cdk;
        }

        protected override bool z0hz(string p0)
        {
            // Returns false only for this class's own tag constant and true for every other name.
            return p0 != z0ZzZzilf.z0cdk;
        }

        internal override bool z0cx(z0ZzZztpk p0, string p1)
        {
            // The result is true if the base check passes, or if bf is non-null and p1 equals
            // bf.z0wx(); otherwise it is false.
            if (base.z0cx(p0, p1))
            {
                return true;
            }
            if (this.bf != null && p1 == this.bf.z0wx())
            {
                return true;
            }
            return false;
        }

        [SpecialName]
        protected override bool z0lz()
        {
            // Always false for this class, overriding whatever the base returns.
            return false;
        }
    }
    /// <summary>
    /// Reports the same z0ZzZzoxg constant from both z0ex and z0wx and adds no other behaviour.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzlpk : z0ZzZzoik
    {
        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzoxg.z0qak_jiejie20250110151206;
        }

        public z0ZzZzlpk()
        {
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzoxg.z0qak_jiejie20250110151206;
        }
    }
    /// <summary>
    /// Keeps text taken from the source between two markers and writes it out as plain text, CDATA
    /// or an XML comment.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzkpk : z0ZzZzbik
    {
        /// <summary>
        /// Null until z0bx or z0tx sets it; z0ix returns it as is, so callers can receive null.
        /// </summary>
        private string content = null;

        public z0ZzZzkpk()
        {
        }

        #region 属性
        [SpecialName]
        public override string z0ix()
        {
            return this.content;
        }

        [SpecialName]
        protected override bool z0ox()
        {
            return true;
        }

        internal override bool z0bx(z0ZzZztpk p0)
        {
            int startIndex;
            // Reads raw text for this tag from p0; when that is null the field stays null and
            // parsing still reports success.
            this.content = p0.z0ddk(z0wx());
            if (this.content == null)
            {
                return true;
            }
            // Keeps text starting four characters after where z0ZzZzxgf.z0lsk begins; if it is
            // found at index 2, the kept text starts at index 6.
            startIndex = this.content.IndexOf(z0ZzZzxgf.z0lsk);
            if (startIndex >= 0)
            {
                this.content = this.content.Substring(startIndex + 4);
            }
            // LastIndexOf cuts at the final z0ZzZzqlf.z0qak, so an earlier occurrence inside the
            // body is kept and only the last one and what follows are dropped.
            startIndex = this.content.LastIndexOf(z0ZzZzqlf.z0qak);
            if (startIndex >= 0)
            {
                this.content = this.content.Substring(0, startIndex);
            }
            return true;
        }

        /// <summary>
        /// Picks one of three output forms in order, and every branch returns true.
        /// </summary>
        protected override bool z0mx(XmlWriter p0)
        {
            string str;
            // When the z0ZzZzkbj check on the content passes, only z0ZzZzmxg.z0lak is written, as
            // plain text.
            if (z0ZzZzkbj.z0sdk_caldavel20250110151206(this.content))
            {
                p0.WriteString(z0ZzZzmxg.z0lak);
                return true;
            }
            // With z0pdk.z0rdk().z0sdk set, every occurrence of two constants is removed,
            // z0ZzZzygf.z0dsk is written as text, and a CDATA section follows that also ends with
            // z0ZzZzygf.z0dsk.
            if (z0pdk.z0rdk().z0sdk)
            {
                string text = this.content.Replace(z0ZzZzxzg.z0hdk, string.Empty);
                text = text.Replace(z0ZzZzuff.z0pak, string.Empty);
                p0.WriteString(z0ZzZzygf.z0dsk);
                p0.WriteCData(text + z0ZzZzygf.z0dsk);
                return true;
            }
            // The default form is an XML comment holding the content followed by z0ZzZzmxg.z0lak.
            str = this.content + z0ZzZzmxg.z0lak;
            // If z0ZzZzlhf.z0zdk occurs in the comment text, every occurrence is replaced by
            // z0ZzZzrjf.z0odk and z0ZzZzoxg.z0msk is put in front.
            if (str.IndexOf(z0ZzZzlhf.z0zdk) >= 0)
            {
                str = z0ZzZzoxg.z0msk + str.Replace(z0ZzZzlhf.z0zdk, z0ZzZzrjf.z0odk);
            }
            p0.WriteComment(str);
            return true;
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzdjf.z0oqk;
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzdjf.z0oqk;
        }

        public override void Dispose()
        {
            base.Dispose();
            // The base class is disposed before the text is cleared.
            this.content = null;
        }

        [SpecialName]
        public override void z0tx(string p0)
        {
            this.content = p0;
        }
        #endregion
    }
    /// <summary>
    /// Container whose children are read through bd.z0vsk() and always cast to z0ZzZzcok, so each
    /// child is expected to be one.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzjpk : z0ZzZzoik, z0ZzZzbpk
    {
        /// <summary>
        /// Set by z0xx, returned by z0zx and cleared on Dispose.
        /// </summary>
        protected z0ZzZzxik z0gdk = null;
        
        public z0ZzZzjpk()
        {
        }

        [SpecialName]
        public string z0zfk()
        {
            // Reads the z0ZzZzhdf.z0dqk key, which z0jdk(string) writes; z0zfk(string) writes
            // z0ZzZzklf.z0jak instead, which z0kdk() reads.
            return this.z0sdk(z0ZzZzhdf.z0dqk);
        }

        [SpecialName]
        public void z0zfk(string p0)
        {
            this.z0zfk(z0ZzZzklf.z0jak, p0);
        }

        internal override bool z0rx(string p0)
        {
            // Accepts only the z0ZzZzezg.z0iak tag, the one z0ZzZzcok reports.
            return p0 == z0ZzZzezg.z0iak;
        }

        [SpecialName]
        public void z0ldk(string p0)
        {
            this.z0zfk(z0ZzZzrjf.z0msk, p0);
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzahf.z0idk;
        }

        [SpecialName]
        public override void z0nx(string p0)
        {
            // Sets each child's flag to whether its z0vx equals p0, so others are cleared; with
            // child values "a", "b", "a" and p0 "a", the first and third are flagged.
            using (var enumerator = this.bd.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzcok current = (z0ZzZzcok)enumerator.Current;
                    current.z0zfk(current.z0vx() == p0);
                }
            }
        }
        
        [SpecialName]
        public void z0kdk(string p0)
        {
            this.z0zfk(z0ZzZzxxg.z0jqk, p0);
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzahf.z0idk;
        }

        public override void Dispose()
        {
            base.Dispose();
            this.z0gdk = null;
        }

        public override bool z0yx(XmlWriter p0)
        {
            string name;
            bool hasName;
            string text;
            string text2;
            // Custom output needs the z0ddk flag on z0pdk.z0rdk() and a non-empty resolved name;
            // otherwise the base writer runs.
            if (!z0pdk.z0rdk().z0ddk)
            {
                return base.z0yx(p0);
            }
            // The name is the z0ZzZzxxg.z0jqk value passed through z0pdk.z0rdk().z0zfk; null or
            // empty falls back to base output.
            name = z0pdk.z0rdk().z0zfk(this.z0ldk());
            hasName = name != null && name.Length > 0;
            if (!hasName)
            {
                return base.z0yx(p0);
            }
            text = z0pdk.z0rdk().z0zfk(this.z0hdk());
            text2 = z0pdk.z0rdk().z0zfk(this.z0zfk());
            // An empty resolved value gets a default: text becomes z0ZzZzoxg.z0dsk and text2
            // becomes z0ZzZzsgf.z0csk.
            if ((text == null) || (text.Length == 0))
            {
                text = z0ZzZzoxg.z0dsk;
            }
            if ((text2 == null) || (text2.Length == 0))
            {
                text2 = z0ZzZzsgf.z0csk;
            }
            // The outer element holds a first child with this element's z0kdk() value and a
            // z0ZzZzdff.z0gsk child that carries the name and the text and text2 values.
            p0.WriteStartElement(this.z0wx());
            this.z0ldk(p0);
            p0.WriteStartElement(z0ZzZzolf.z0lak);
            p0.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzmkf.z0gdk);
            p0.WriteStartElement(z0ZzZzfkf.z0wak);
            p0.WriteAttributeString(z0ZzZzahf.z0idk, this.z0kdk());
            p0.WriteEndElement();
            p0.WriteEndElement();
            p0.WriteStartElement(z0ZzZzdff.z0gsk);
            p0.WriteAttributeString(z0ZzZzahf.z0idk, name);
            p0.WriteStartElement(z0ZzZzezg.z0iak);
            p0.WriteStartElement(z0ZzZzglf.z0wsk);
            p0.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzoxg.z0dsk);
            p0.WriteStartElement(z0ZzZzfkf.z0wak);
            p0.WriteAttributeString(z0ZzZzahf.z0idk, text);
            p0.WriteEndElement();
            p0.WriteEndElement();
            p0.WriteStartElement(z0ZzZzxjf.z0jak);
            // The attribute value is z0ZzZzqjf.z0ndk followed by the resolved text.
            p0.WriteAttributeString(z0ZzZzaff.z0idk, z0ZzZzqjf.z0ndk + text);
            p0.WriteStartElement(z0ZzZzglf.z0wsk);
            p0.WriteAttributeString(z0ZzZzklf.z0jak, z0ZzZzslf.z0tak);
            p0.WriteString(z0ZzZzvff.z0hsk);
            p0.WriteEndElement();
            p0.WriteEndElement();
            p0.WriteStartElement(z0ZzZzfkf.z0wak);
            p0.WriteAttributeString(z0ZzZzahf.z0idk, text2);
            p0.WriteEndElement();
            // These three calls close, in turn, the z0ZzZzezg.z0iak element, the z0ZzZzdff.z0gsk
            // element and the outer element.
            p0.WriteEndElement();
            p0.WriteEndElement();
            p0.WriteEndElement();
            return true;
        }

        [SpecialName]
        public string z0ldk()
        {
            return this.z0sdk(z0ZzZzxxg.z0jqk);
        }

        [SpecialName]
        public string z0kdk()
        {
            return this.z0sdk(z0ZzZzklf.z0jak);
        }

        [SpecialName]
        public z0ZzZzvik z0jdk()
        {
            return this.bd;
        }

        [SpecialName]
        public z0ZzZzxik z0zx()
        {
            return this.z0gdk;
        }

        [SpecialName]
        public void z0jdk(string p0)
        {
            this.z0zfk(z0ZzZzhdf.z0dqk, p0);
        }

        [SpecialName]
        public void z0xx(z0ZzZzxik p0)
        {
            // Only stores the reference; nothing here checks for null.
            this.z0gdk = p0;
        }

        [SpecialName]
        public string z0hdk()
        {
            return this.z0sdk(z0ZzZzrjf.z0msk);
        }

        [SpecialName]
        public override string z0vx()
        {
            // Returns the z0vx of the first flagged child, or null when no child is flagged or
            // there are no children.
            using (var enumerator = this.bd.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    z0ZzZzcok current = (z0ZzZzcok)enumerator.Current;
                    if (current.z0zfk())
                    {
                        return current.z0vx();
                    }
                }
            }
            return null;
        }
    }
    [ComVisible(false)]
    internal class z0ZzZzhpk : z0ZzZzoik
    {
        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzqjf.z0lsk;
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzqjf.z0lsk;
        }

        public z0ZzZzhpk()
        {
        }
    }
    /// <summary>
    /// Parses its text into a list of z0ZzZzmok items, each with a name and a body, and writes them
    /// back one per line.
    /// </summary>
    [ComVisible(false), DefaultMember("Item")]
    internal class z0ZzZzfpk : z0ZzZzbik
    {
        private string queryText = null;

        /// <summary>
        /// Cleared and refilled by each z0bx call; Dispose disposes every item and sets the list to
        /// null.
        /// </summary>
        private List<z0ZzZzmok> queryItems = new List<z0ZzZzmok>();

        [SpecialName]
        public List<z0ZzZzmok> z0zfk()
        {
            return this.queryItems;
        }

        [SpecialName]
        public override string z0ix()
        {
            return this.queryText;
        }

        [SpecialName]
        public override string z0px()
        {
            return this.z0ix();
        }

        [SpecialName]
        public z0ZzZzmok z0zfk(string p0)
        {
            // Case-insensitive linear search on z0ldk(); returns the first match or null.
            foreach (z0ZzZzmok current in this.queryItems)
            {
                if (string.Compare(current.z0ldk(), p0, true) == 0)
                {
                    return current;
                }
            }
            return null;
        }

        [SpecialName]
        public override void z0sz(string p0)
        {
            // Only replaces queryText through z0tx; queryItems is not reparsed.
            this.z0tx(p0);
        }

        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzchf.z0vsk;
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzchf.z0vsk;
        }

        protected override bool z0mx(XmlWriter p0)
        {
            z0ZzZzmok current;
            int i;
            z0ZzZzaik parameter;
            // The z0hdk flag on z0pdk.z0rdk() selects the expanded form; otherwise each item is
            // written on a single line.
            if (z0pdk.z0rdk().z0hdk)
            {
                using (List<z0ZzZzmok>.Enumerator enumerator = this.queryItems.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        current = enumerator.Current;
                        p0.WriteString(Environment.NewLine + current.z0ldk() + z0ZzZzbzg.z0yak);
                        i = 0;
                        // Each parameter goes on a new line after z0ZzZzehf.z0qsk as its z0ldk(),
                        // z0ZzZzbkf.z0tsk and z0gdk(); z0ZzZzkdf.z0eak is written before every
                        // parameter but the first, so three parameters get two separators.
                        while (i < current.z0kdk().z0isk())
                        {
                            parameter = current.z0kdk()[i];
                            if (i > 0)
                            {
                                p0.WriteString(z0ZzZzkdf.z0eak);
                            }
                            p0.WriteString(Environment.NewLine + z0ZzZzehf.z0qsk + parameter.z0ldk() + z0ZzZzbkf.z0tsk + parameter.z0gdk());
                            i++;
                        }
                        // The closing line with z0ZzZzehf.z0qsk is added only when the item has
                        // parameters.
                        if (current.z0kdk().z0isk() > 0)
                        {
                            p0.WriteString(Environment.NewLine + z0ZzZzehf.z0qsk);
                        }
                        p0.WriteString(z0ZzZzgkf.z0msk);
                    }
                }
            }
            else
            {
                using (List<z0ZzZzmok>.Enumerator enumerator2 = this.queryItems.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        current = enumerator2.Current;
                        // Compact form: name, z0ZzZzbzg.z0yak, the item's z0gdk() and
                        // z0ZzZzgkf.z0msk on one line.
                        p0.WriteString(Environment.NewLine + current.z0ldk() + z0ZzZzbzg.z0yak + current.z0gdk() + z0ZzZzgkf.z0msk);
                    }
                }
            }
            // A final newline is written only when at least one item was output.
            if (this.queryItems.Count > 0)
            {
                p0.WriteString(Environment.NewLine);
            }
            return true;
        }

        public override void Dispose()
        {
            base.Dispose();
            this.queryText = null;
            // The null check lets Dispose run again after the list was set to null.
            if (this.queryItems != null)
            {
                foreach (z0ZzZzmok parameter in this.queryItems)
                {
                    parameter.Dispose();
                }
                this.queryItems.Clear();
                this.queryItems = null;
            }
        }

        [SpecialName]
        public override void z0tx(string p0)
        {
            this.queryText = p0;
        }

        public z0ZzZzfpk()
        {
        }

        internal override bool z0bx(z0ZzZztpk p0)
        {
            int m;
            int num;
            string text;
            // Clearing first means a repeated z0bx call does not keep items from earlier text.
            this.queryItems.Clear();
            this.queryText = p0.z0ddk(z0wx());
            if (this.queryText != null)
            {
                // Every occurrence of both markers is removed here, not just the outer pair as
                // z0ZzZzkpk does.
                this.queryText = this.queryText.Replace(z0ZzZzxgf.z0lsk, string.Empty);
                this.queryText = this.queryText.Replace(z0ZzZzqlf.z0qak, string.Empty);
                int startIndex = 0;
                // Each item runs from startIndex to the next z0ZzZzbzg.z0yak (its name), then to
                // the next z0ZzZzgkf.z0msk (its body); with those at indices 3 and 7 and
                // startIndex 0, the name is text[0..3) and the body text[4..7).
                m = this.queryText.IndexOf(z0ZzZzbzg.z0yak);
                while (m >= 0)
                {
                    num = this.queryText.IndexOf(z0ZzZzgkf.z0msk, m);
                    // Stops when no z0ZzZzgkf.z0msk follows, so text after the last complete item
                    // is ignored.
                    if (num <= m)
                    {
                        break;
                    }
                    text = this.queryText.Substring(startIndex, m - startIndex);
                    z0ZzZzmok item = new z0ZzZzmok();
                    // The name is trimmed; the body below is passed untrimmed, together with p0,
                    // to the two-argument z0zfk.
                    item.z0zfk(text.Trim());
                    item.z0zfk(this.queryText.Substring(m + 1, num - m - 1), p0);
                    this.queryItems.Add(item);
                    // The next item's name starts just after the closing marker.
                    startIndex = num + 1;
                    m = this.queryText.IndexOf(z0ZzZzbzg.z0yak, startIndex);
                }
            }
            return true;
        }

        [SpecialName]
        protected override bool z0ox()
        {
            return true;
        }
    }
    /// <summary>
    /// Reports z0ZzZzmhf.z0mak from both z0ex and z0wx and adds no other behaviour.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzdpk : z0ZzZzoik
    {
        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzmhf.z0mak;
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzmhf.z0mak;
        }

        public z0ZzZzdpk()
        {
        }
    }
    /// <summary>
    /// Reports z0ZzZzmff.z0hqk from both z0ex and z0wx and adds no other behaviour.
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzspk : z0ZzZzoik
    {
        [SpecialName]
        public override string z0ex()
        {
            return z0ZzZzmff.z0hqk;
        }

        [SpecialName]
        public override string z0wx()
        {
            return z0ZzZzmff.z0hqk;
        }

        public z0ZzZzspk()
        {
        }
    }
}
