/*
 * Reads tables out of a token stream made of group starts, group ends, keywords with optional
 * numeric parameters, and text, and stores them in this object's fields: a color list, a
 * dictionary of keyword maps keyed by an index, a list collection with levels, a collected string
 * and a keyword/value store. The public TextReader entry point resets earlier results, wraps the
 * reader in a z0ZzZzkyk, parses it with a fresh z0ZzZzxtk state, and then runs four follow-up
 * calls in a fixed order. The private table readers each expect the token reader to sit just
 * inside the group they read, and they stop when the stream ends or when that group closes. The
 * remaining members are small accessors, a culture lookup and a style-cloning helper.
 */
#pragma warning disable 1591
#region Imports
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Diagnostics;
using System.IO;
#endregion
namespace zzz
{
    internal partial class z0ZzZztyk : z0ZzZzyyk
    {
        public void z0jdk(bool value)
        {
            z0dsk = value;
        }

        public string z0edk()
        {
            return z0ssk;
        }

        /// <summary>
        /// Each loop pass advances the reader and reads its current token, and the group end that
        /// closes the table stops the loop. The list is cleared first, so loading again does not
        /// add to the colors of an earlier load.
        /// </summary>
        private void z0jdk(z0ZzZzkyk reader)
        {
            // Minus one marks a component that has not been seen yet, because the component
            // keywords set these only from their parameters.
            int R = -1;
            int G = -1;
            int B = -1;
            z0wak.Clear();
            z0wak.NoDuplicate = false;
            while (reader.z0kdk() != null)
            {
                if (reader.z0idk() == z0ZzZzgyk.GroupEnd)
                    break;
                string localName;
                localName = reader.z0sdk();
                switch (localName)
                {
                    case z0ZzZzvgf.z0adk:
                        R = reader.z0jdk();
                        break;
                    case z0ZzZzuhf.z0uqk:
                        G = reader.z0jdk();
                        break;
                    case z0ZzZzcff.z0rsk:
                        B = reader.z0jdk();
                        break;
                    // The separator keyword adds a color only when all three components are set,
                    // and then resets them for the next entry; a separator that comes before all
                    // three are set adds nothing. For example, R=255, G=128, B=0 followed by a
                    // separator adds an opaque color with those components.
                    case z0ZzZzkdf.z0eak:
                        if (R >= 0 && G >= 0 && B >= 0)
                        {
                            Color clr;
                            // Alpha is always 255, so every color read from the table is opaque.
                            clr = System.Drawing.Color.FromArgb(255, R, G, B);
                            z0wak.Add(clr);
                            R = -1;
                            G = -1;
                            B = -1;
                        }
                        break;
                }
            }
            // A final entry with no separator after it is still added once the loop ends.
            if (R >= 0 && G >= 0 && B >= 0)
            {
                Color clr;
                clr = System.Drawing.Color.FromArgb(255, R, G, B);
                z0wak.Add(clr);
            }
        }
        /// <summary>
        /// An lcid of 1024 maps straight to the current culture. Any other id that CultureInfo
        /// rejects (an unknown or unsupported id throws) is written to debug output, and the
        /// current culture is returned instead, so this method does not pass the exception on.
        /// </summary>
        private CultureInfo z0kdk(int lcid)
        {
            if (lcid == 1024)
                return CultureInfo.CurrentCulture;
            try
            {
                return new CultureInfo(lcid);
            }
            catch (Exception ext)
            {
                Debug.WriteLine(ext.Message);
                return System.Globalization.CultureInfo.CurrentCulture;
            }
        }

        public void z0jdk(int value)
        {
            z0qak = value;
        }

        public void z0hdk(int value)
        {
            z0lak = value;
        }
        private byte[] z0kdk(string text)
        {
            return z0ZzZzkbj.z0gdk(text);
        }

        public string z0wdk()
        {
            return z0csk_jiejie20250110151206;
        }

        public void z0gdk(int value)
        {
            z0esk = value;
        }

        /// <summary>
        /// Returns one of two base widths minus z0esk (set by z0gdk) and z0sak. For example, with
        /// z0isk true, z0rsk = 12240, z0esk = 1800 and z0sak = 1800, the result is 8640. Nothing
        /// clamps the result, so it goes negative when the two subtracted values are larger than
        /// the base.
        /// </summary>
        public int z0qdk()
        {
            if (z0isk)
            {
                return z0rsk - z0esk - z0sak;
            }
            else
            {
                return z0msk - z0esk - z0sak;
            }
        }

        /// <summary>
        /// Scans the array from z0ldk(true) from last to first, so the last item whose type is the
        /// given type or derives from it wins. Returns null when no item matches or the array is
        /// empty.
        /// </summary>
        public z0ZzZzyyk z0ldk(Type type)
        {
            z0ZzZzyyk[] items = z0ldk(true);
            for (int iCounter = items.Length - 1; iCounter >= 0; iCounter--)
            {
                if (type.IsInstanceOfType(items[ iCounter]))
                {
                    return items[ iCounter];
                }
            }
            return null;
        }

        /// <summary>
        /// Everything that an earlier load filled is reset before parsing, so each load starts from
        /// a clean state.
        /// </summary>
        public void z0ldk(TextReader reader)
        {
            z0ssk = null;
            base.z0hdk().Clear();
            z0psk = false;
            z0ZzZzkyk sr;
            sr = new z0ZzZzkyk(reader);
            z0ZzZzxtk currentState;
            currentState = new z0ZzZzxtk();
            z0aak = null;
            // The main parse has to finish before the follow-up calls below, because they are made
            // on the object that the parse has just filled.
            z0ldk(sr , currentState);
            z0ldk(this);
            z0jdk(this);
            z0ydk();
            base.z0ddk();
        }
        /// <summary>
        /// Builds a string from text tokens and from certain keywords, which are turned into fixed
        /// strings, and hands the result to z0hdk(string). Whether text is skipped is switched on
        /// and off while the stream is read.
        /// </summary>
        private void z0hdk(z0ZzZzkyk reader)
        {
            StringBuilder sb = new StringBuilder();
            // Skipping is on at the start. The z0ZzZzgkf.z0fak keyword turns it off only when it
            // carries a parameter of 0, and any other form of it (no parameter or a non-zero one)
            // turns it back on. For example, the keyword with parameter 0 gives skip false, and
            // with parameter 1 it gives skip true.
            bool skip = true;
            bool space = false;
            string str = null;
            while (reader.z0kdk() != null)
            {
                if (reader.z0sdk() == z0ZzZzgkf.z0fak)
                {
                    skip = !(reader.z0wdk() && reader.z0jdk() == 0);
                }
                else if (reader.z0sdk() == z0ZzZzzhf.z0udk)
                {
                    // Peek looks at the raw character source rather than at the token reader. A
                    // single space right after this keyword is consumed before the text is read,
                    // so it does not appear at the start of the text.
                    space = reader.z0fdk().Peek() == 32;
                    if (space)
                        reader.z0fdk().Read();
                    str = z0ldk(reader, null, true, false, true);
                    // Text read after this keyword is added whatever the skip state is, unlike
                    // plain text and the mapped keywords below.
                    if (!string.IsNullOrEmpty(str ))
                    {
                        sb.Append(str );
                    }
                }
                else if (reader.z0idk() == z0ZzZzgyk.Keyword || reader.z0idk() == z0ZzZzgyk.ExtKeyword)
                {
                    if (!skip)
                    {
                        string localName = reader.z0sdk();
                        switch (localName)
                        {
                            case z0ZzZzkff.z0bsk:
                                sb .Append(z0ZzZzvlf.z0zsk);
                                break;
                            case z0ZzZzoxg.z0hak:
                                // Two different keywords both add the platform newline.
                                sb . Append(Environment.NewLine);
                                break;
                            case z0ZzZzclf.z0bdk:
                                sb . Append(Environment.NewLine);
                                break;
                            case z0ZzZzmgf.z0esk:
                                sb . Append(z0ZzZzkzg.z0kak);
                                break;
                            case string key when key == z0ZzZzrxg.z0zdk:
                                sb . Append(z0ZzZzoxg.z0edk);
                                break;
                            case z0ZzZzxzg.z0gdk:
                                sb .Append(z0ZzZzolf.z0ysk_caldavel20250110151206);
                                break;
                            case z0ZzZzbzg.z0nsk:
                                sb .Append(z0ZzZzvxg.z0isk);
                                break;
                            case string key when key == z0ZzZzvkf.z0tsk:
                                sb .Append(z0ZzZznlf.z0lsk);
                                break;
                            case string key when key == z0ZzZzljf.z0wqk:
                                sb .Append(z0ZzZznlf.z0xdk);
                                break;
                            case z0ZzZzihf.z0jdk:
                                sb .Append(z0ZzZzzjf.z0xdk);
                                break;
                            case z0ZzZzvlf.z0xsk:
                                sb . Append(z0ZzZzoff.z0udk);
                                break;
                            case z0ZzZzdkf.z0iqk:
                                sb .Append(z0ZzZzexg.z0ssk);
                                break;
                        }
                    }
                }
                else if (reader.z0idk() == z0ZzZzgyk.Text)
                {
                    if (!skip)
                        sb.Append(reader.z0sdk());
                }
            }
            z0hdk(sb.ToString() );
        }
        /// <summary>
        /// Reads a group into the z0vsk store after calling z0vsk.z0kdk(). count holds the group
        /// depth relative to the point where reading began, and the method returns as soon as a
        /// group end takes it below zero, which means the enclosing group has closed.
        /// </summary>
        private void z0gdk(z0ZzZzkyk reader)
        {
            z0vsk.z0kdk();
            int count = 0;
            while (reader.z0kdk() != null)
            {
                if (reader.z0idk() == z0ZzZzgyk.GroupStart)
                {
                    count++;
                    continue;
                }
                if (reader.z0idk() == z0ZzZzgyk.GroupEnd)
                {
                    count--;
                    if (count < 0)
                        return;
                    continue;
                }
                string str = reader.z0sdk();
                switch (str)
                {
                    case z0ZzZzthf.z0msk:
                        z0vsk.z0ldk(z0adk(reader));
                        // Each of these four cases lowers count by one, the same change a group
                        // end makes, so the depth stays matched with the group start that was
                        // counted before the keyword.
                        count--;
                        break;
                    case z0ZzZzggf.z0wsk:
                        z0vsk.z0jdk(z0adk(reader));
                        count--;
                        break;
                    case z0ZzZzegf.z0odk:
                        z0vsk.z0zfk(z0adk(reader));
                        count--;
                        break;
                    case z0ZzZzojf.z0vdk:
                        z0vsk.z0kdk(z0adk(reader));
                        count--;
                        break;
                    default:
                        if (reader.z0sdk() != null)
                        {
                            // Any other named token is stored under its own name, with its numeric
                            // parameter as text when it has one, and otherwise with the text read
                            // after it.
                            if (reader.z0wdk())
                            {
                                z0vsk.z0zfk(reader.z0sdk(), reader.z0jdk().ToString());
                            }
                            else
                            {
                                z0vsk.z0zfk(reader.z0sdk(), z0ldk(reader, true));
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Passes the reader to reader.z0edk(). The table readers call this for a nested group
        /// whose content they do not read.
        /// </summary>
        private void z0fdk(z0ZzZzkyk reader)
        {
            reader.z0edk();
        }

        /// <summary>
        /// Replaces z0nsk with a new dictionary and fills it with one keyword map for each group in
        /// the table. Tokens between groups are ignored, and the table's closing group end returns.
        /// </summary>
        private void z0ddk(z0ZzZzkyk reader)
        {
            z0nsk = new Dictionary<int, Dictionary<string,string>>();
            while (reader.z0kdk() != null)
            {
                if (reader.z0idk() == z0ZzZzgyk.GroupEnd)
                    return;
                if (reader.z0idk() != z0ZzZzgyk.GroupStart)
                    continue;
                Dictionary<string, string> item = new Dictionary<string, string>();
                string name;
                name = null;
                int index;
                index = 0;
                // The index keyword sets the entry's dictionary key. A group without that keyword
                // is stored under 0, and a later group with the same index replaces the earlier
                // one.
                bool setlen = false;
                while (reader.z0kdk() != null)
                {
                    if (reader.z0idk() == z0ZzZzgyk.GroupEnd)
                        break;
                    if (reader.z0idk() == z0ZzZzgyk.GroupStart)
                    {
                        // A nested group is handed to z0fdk with one reader advance before that
                        // call and one after it.
                        reader.z0kdk();
                        z0fdk(reader);
                        reader.z0kdk();
                    }
                    else if (reader.z0idk() == z0ZzZzgyk.Keyword || reader.z0idk() == z0ZzZzgyk.ExtKeyword)
                    {
                        setlen = reader.z0sdk() == z0ZzZzvkf.z0ysk;
                        if (setlen)
                        {
                            index = reader.z0jdk();
                        }
                        else
                        {
                            if (reader.z0wdk())
                            {
                                // Keywords are stored by name, with their parameter as text, or
                                // with null when they have no parameter. A keyword that appears
                                // again in the same group overwrites the earlier value.
                                item[reader.z0sdk()] = reader.z0jdk().ToString();
                            }
                            else
                            {
                                item[reader.z0sdk()] = null;
                            }
                        }
                    }
                    else if (reader.z0tdk_caldavel20250110151206().z0kdk())
                    {
                        // The text becomes the entry's name: it is trimmed, and one trailing
                        // separator (the same constant that ends a color entry) is removed. A null
                        // result is still stored under the name key.
                        name = z0ldk(reader, reader.z0tdk_caldavel20250110151206(), false, false, false);
                        if (name != null)
                        {
                            name = name.Trim();
                            if (name.EndsWith(z0ZzZzkdf.z0eak))
                            {
                                name = name.Substring(0, name.Length - 1);
                            }
                        }
                        item[z0ZzZzklf.z0jak] = name;
                    }
                }
                // Groups that produced no keys are not added.
                if (item.Count > 0)
                {
                    z0nsk[index] = item;
                }
            }
        }

        /// <summary>
        /// Replaces z0gsk with a new collection and reads each top-level group of the table.
        /// groupLevel holds the reader's depth at the group start, and the inner loop ends at the
        /// group end that drops the depth below that level.
        /// </summary>
        private void z0sdk(z0ZzZzkyk reader)
        {
            z0gsk = new z0ZzZziuk();
            while (reader.z0kdk() != null)
            {
                if (reader.z0idk() == z0ZzZzgyk.GroupEnd)
                    return;
                if (reader.z0idk() != z0ZzZzgyk.GroupStart)
                    continue;
                bool first = true;
                z0ZzZzouk list = null;
                z0ZzZzpuk level = null;
                int groupLevel = reader.z0hdk();
                while (reader.z0kdk() != null)
                {
                    if (reader.z0idk() == z0ZzZzgyk.GroupEnd && reader.z0hdk() < groupLevel)
                        break;
                    if (first)
                    {
                        // The first token of a group decides what happens to it: if it is not the
                        // list keyword, the whole group is passed to z0fdk and left out. Otherwise
                        // a new list is added, and every later token of the group is applied to
                        // that list.
                        if (reader.z0tdk_caldavel20250110151206().z0jdk() != z0ZzZzegf.z0edk)
                        {
                            z0fdk(reader);
                            reader.z0kdk();
                            break;
                        }
                        list = new z0ZzZzouk();
                        z0gsk.Add(list);
                        first = false;
                        continue;
                    }
                    switch (reader.z0tdk_caldavel20250110151206().z0jdk())
                    {
                        case string key when key == z0ZzZzvkf.z0wsk:
                            // The level keyword starts a new level. The level keywords below apply
                            // to the level started most recently.
                            level = new z0ZzZzpuk();
                            list.z0ldk().Add(level);
                            break;
                        case z0ZzZzajf.z0ask:
                            // Only the first text for each level is kept. When the text is longer
                            // than two characters, its first character is read as a count, limited
                            // to the characters that follow it. For example, if the first
                            // character has code 2 and the text has 5 characters, then length =
                            // min(2, 4) = 2, and the two characters after it are kept. Texts of
                            // two characters or fewer are stored as they are.
                            if (string.IsNullOrEmpty(level.z0ldk()))
                            {
                                string text = z0ldk(reader, true);
                                if (text != null && text.Length > 2)
                                {
                                    int length = text[0];
                                    length = Math.Min(length, text.Length - 1);
                                    text = text.Substring(1, length);
                                }
                                level.z0kdk(text);
                            }
                            break;
                        // Like the text above, only the first of these values is kept for each
                        // level.
                        case string key when key == z0ZzZzygf.z0cdk:
                            if (string.IsNullOrEmpty(level.z0gdk()))
                            {
                                string text = z0ldk(reader, true);
                                level.z0ldk(text);
                            }
                            break;
                        case z0ZzZzpjf.z0udk:
                            level.z0zfk(z0idk().z0ldk(reader.z0tdk_caldavel20250110151206().z0zfk()));
                            break;
                        case z0ZzZzdff.z0odk:
                        case z0ZzZzphf.z0idk_caldavel20250110151206:
                            // Applied only while level.z0fdk() reads as -10. Once either of the
                            // two keywords has set another value, later ones are ignored.
                            if ((int)level.z0fdk() == -10)
                            {
                                level.z0jdk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            }
                            break;
                        case z0ZzZzhkf.z0hqk:
                            level.z0kdk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            break;
                        case z0ZzZzpzg.z0pdk:
                            level.z0zfk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            break;
                        case z0ZzZzqlf.z0ydk:
                            level.z0ldk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            break;
                        case z0ZzZztxg.z0wdk:
                            // These keywords set values on the list itself, not on the current
                            // level. A later keyword of the same kind overwrites the earlier
                            // value.
                            list.z0kdk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            break;
                        case z0ZzZzfkf.z0rsk:
                            list.z0ldk(reader.z0tdk_caldavel20250110151206().z0zfk());
                            break;
                        case z0ZzZzkhf.z0usk:
                            list.z0ldk(true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the file for reading only and passes the stream to the Stream overload of z0ldk.
        /// FileMode.Open throws if the file does not exist, and the using block closes the stream
        /// even when parsing throws.
        /// </summary>
        public void z0jdk(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                z0ldk(stream);
            }
        }

        /// <summary>
        /// The two z0zfk calls are made on the object that style.z0zfk() returns, not on style
        /// itself, and target.Attributes is set to that returned object.
        /// </summary>
        private void z0ldk(z0ZzZzduk target, z0ZzZzsyk style)
        {
            z0ZzZzsyk clone = style.z0zfk();
            clone.z0zfk(z0ZzZzqgf.z0ask);
            clone.z0zfk(z0ZzZzkgf.z0bsk);
            target.Attributes = clone;
        }
    }
}
