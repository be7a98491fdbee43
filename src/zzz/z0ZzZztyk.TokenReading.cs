using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace zzz
{
    internal partial class z0ZzZztyk
    {
        /// <summary>
        /// A new model with the RTF defaults for the page (12240 by 15840 twips, 1800-twip side
        /// margins) and an empty group-state stack.
        /// </summary>
        public z0ZzZztyk()
        {
            this.stack = new Stack<z0ZzZzxtk>();
            this.z0msk = 12240;
            this.z0rsk = 15840;
            this.z0esk = 1800;
            this.z0sak = 1800;
        }

        /// <summary>
        /// The cell-definition control words of a table row header: they belong to the cell that
        /// the next cell-edge word (z0ZzZzshf.z0wdk) closes, the others before the first of them to
        /// the row.
        /// </summary>
        private static readonly string[] cellWords = new string[]
        {
            z0ZzZzqgf.z0ask, z0ZzZzkgf.z0bsk, z0ZzZzxgf.z0ksk, z0ZzZzzxg.z0ksk, z0ZzZzulf.z0jsk,
            z0ZzZzhdf.z0aqk, z0ZzZzejf.z0odk, z0ZzZzcgf.z0psk, z0ZzZzxgf.z0jdk, z0ZzZzeff.z0edk,
            z0ZzZzijf.z0jak, z0ZzZzphf.z0tsk, z0ZzZzejf.z0isk, z0ZzZzwkf.z0dak, z0ZzZzqjf.z0hdk,
            z0ZzZzshf.z0wdk
        };

        /// <summary>
        /// Reads tokens from p0 into the model until the end of the input or until a closing
        /// brace takes the depth below the depth at the call (that brace is read). Groups keep
        /// their own copy of the format state p1; text goes into runs (z0ZzZzquk) with the state
        /// at its end, through the open-element placement z0hdk(z0ZzZzyyk); the document tables
        /// (fonts, colours, info, lists, list overrides) go to their readers, fields to
        /// z0jdk(z0ZzZzkyk, z0ZzZzxtk); paragraph, cell and row ends close the open elements; the
        /// control words of a table row header become the row's and its cells' attributes.
        /// </summary>
        private void z0ldk(z0ZzZzkyk p0, z0ZzZzxtk p1)
        {
            int startLevel = p0.z0hdk();
            int baseCount = this.stack.Count;
            bool top = startLevel == 0;
            // A call for a group its caller opened (a field's instruction or result) keeps the
            // group's format changes to the group.
            z0ZzZzxtk state = top ? p1 : p1.Clone();
            if (top)
            {
                if (!state.Initialized)
                {
                    state.Reset();
                }
                if (this.z0fak == null)
                {
                    this.z0fak = z0rak;
                }
                this.z0aak = state.Clone();
            }
            else if (this.z0aak == null)
            {
                this.z0aak = state.Clone();
            }
            z0ZzZzlyk text = new z0ZzZzlyk(this);
            // The row whose header (definition words) is being read, and the cell definition
            // the next cell-edge word closes.
            z0ZzZzauk headerRow = null;
            z0ZzZzsyk cellDefinition = null;
            while (p0.z0kdk() != null)
            {
                z0ZzZzgyk kind = p0.z0idk();
                if (kind == z0ZzZzgyk.GroupStart)
                {
                    this.z0ldk(text, p0, state);
                    // Text is taken once the document's own group has opened.
                    if (top)
                    {
                        this.z0psk = true;
                    }
                    this.stack.Push(state);
                    state = state.Clone();
                    continue;
                }
                if (kind == z0ZzZzgyk.GroupEnd)
                {
                    this.z0ldk(text, p0, state);
                    if (p0.z0hdk() < startLevel)
                    {
                        break;
                    }
                    state = this.PopStates(state, baseCount + p0.z0hdk() - startLevel);
                    this.CloseGroupElements(p0.z0hdk());
                    continue;
                }
                if (kind == z0ZzZzgyk.Text && headerRow != null)
                {
                    headerRow = null;
                    cellDefinition = null;
                }
                if (text.Accept(p0.z0tdk_caldavel20250110151206(), p0))
                {
                    continue;
                }
                if (this.z0ldk(text, p0, state))
                {
                    // The text went into an open picture, which read its group to the end.
                    state = this.PopStates(state, baseCount + p0.z0hdk() - startLevel);
                    continue;
                }
                string word = p0.z0sdk();
                if (word == null || (kind != z0ZzZzgyk.Keyword && kind != z0ZzZzgyk.ExtKeyword))
                {
                    continue;
                }
                int value = p0.z0wdk() ? p0.z0jdk() : 1;
                bool on = !p0.z0wdk() || p0.z0jdk() != 0;
                bool handled = true;
                bool paragraphFormat = false;
                switch (word)
                {
                    // Document tables: each reader reads its group to the end.
                    case z0ZzZzzzg.z0uak:
                        this.z0kdk(p0);
                        break;
                    case z0ZzZzfgf.z0gqk:
                        this.z0jdk(p0);
                        break;
                    case z0ZzZzixg.z0hsk:
                        this.z0gdk(p0);
                        break;
                    case z0ZzZznzg.z0bdk:
                        this.z0sdk(p0);
                        break;
                    case string k when k == z0ZzZzvkf.z0odk:
                        this.z0ldk(p0);
                        break;
                    case z0ZzZzhff.z0rak:
                        try
                        {
                            this.z0wsk = z0ZzZzkbj.z0gdk(value);
                        }
                        catch (System.Exception)
                        {
                            // A code page this system does not have leaves the encoding as it is.
                        }
                        break;
                    // Page.
                    case z0ZzZzpgf.z0vak:
                        this.z0ddk(value);
                        break;
                    case z0ZzZzjff.z0zdk:
                        this.z0qdk(value);
                        break;
                    case z0ZzZztff.z0ydk:
                        this.z0hdk(true);
                        break;
                    case z0ZzZzmzg.z0mdk:
                        this.z0gdk(value);
                        break;
                    case z0ZzZzjhf.z0aak:
                        this.z0sdk(value);
                        break;
                    // Headers and footers: open until their group closes.
                    case z0ZzZzihf.z0fak:
                    case z0ZzZzuff.z0hdk:
                        {
                            z0ZzZzyyk part;
                            if (word == z0ZzZzihf.z0fak)
                            {
                                z0ZzZzmyk header = new z0ZzZzmyk();
                                header.z0zfk(z0ZzZzbyk.AllPages);
                                part = header;
                            }
                            else
                            {
                                z0ZzZznyk footer = new z0ZzZznyk();
                                footer.z0zfk(z0ZzZzbyk.AllPages);
                                part = footer;
                            }
                            part.z0ydk = p0.z0hdk();
                            this.z0hdk(part);
                            break;
                        }
                    // Fields.
                    case z0ZzZzbjf.z0idk:
                    case z0ZzZzazg.z0zak_caldavel20250110151206:
                        this.z0jdk(p0, state);
                        break;
                    // Pictures: the picture's hex data comes as its group's text.
                    case z0ZzZzllf.z0fak:
                        {
                            z0ZzZzvyk picture = new z0ZzZzvyk();
                            picture.z0ydk = p0.z0hdk();
                            this.z0hdk(picture);
                            break;
                        }
                    case z0ZzZzuzg.z0uqk:
                    case z0ZzZzakf.z0nsk:
                    case z0ZzZztkf.z0ksk:
                    case z0ZzZzjff.z0fak:
                        {
                            z0ZzZzvyk picture = this.z0ldk(typeof(z0ZzZzvyk)) as z0ZzZzvyk;
                            if (picture == null)
                            {
                                handled = false;
                            }
                            else if (word == z0ZzZzuzg.z0uqk)
                            {
                                picture.z0fdk(value);
                            }
                            else if (word == z0ZzZzakf.z0nsk)
                            {
                                picture.z0jdk(value);
                            }
                            else if (word == z0ZzZztkf.z0ksk)
                            {
                                picture.z0kdk(value);
                            }
                            else
                            {
                                picture.z0gdk(value);
                            }
                            break;
                        }
                    // Paragraph, line and page ends.
                    case z0ZzZzclf.z0bdk:
                        this.EndParagraph();
                        break;
                    case z0ZzZzglf.z0pak:
                        this.EndParagraph();
                        this.z0hdk(new z0ZzZzkuk());
                        break;
                    case z0ZzZzoxg.z0hak:
                        this.z0hdk(new z0ZzZzxyk());
                        break;
                    // Tables.
                    case z0ZzZzvff.z0bdk:
                        {
                            z0ZzZzauk row = this.z0ldk(typeof(z0ZzZzauk)) as z0ZzZzauk;
                            if (row == null)
                            {
                                row = new z0ZzZzauk();
                                row.z0ydk = p0.z0hdk();
                                this.z0hdk(row);
                            }
                            else
                            {
                                // A row header repeated before the row's end restates the row.
                                row.Attributes = new z0ZzZzsyk();
                            }
                            row.z0zfk(new ArrayList());
                            headerRow = row;
                            cellDefinition = null;
                            break;
                        }
                    case z0ZzZzegf.z0qsk:
                        // In a table: the open row takes the paragraph.
                        break;
                    case z0ZzZzhjf.z0wqk:
                        {
                            headerRow = null;
                            z0ZzZzyyk cell = this.z0ldk(typeof(z0ZzZzduk));
                            if (cell == null)
                            {
                                // An empty cell: the open row makes one.
                                this.z0hdk((z0ZzZzyyk)null);
                                cell = this.z0ldk(typeof(z0ZzZzduk));
                            }
                            if (cell != null)
                            {
                                cell.Locked = true;
                            }
                            break;
                        }
                    case z0ZzZzsff.z0cak:
                        {
                            headerRow = null;
                            z0ZzZzyyk row = this.z0ldk(typeof(z0ZzZzauk));
                            if (row != null)
                            {
                                row.Locked = true;
                            }
                            break;
                        }
                    // Character format.
                    case z0ZzZzvhf.z0qak:
                        state.ResetText();
                        break;
                    case z0ZzZzpjf.z0udk:
                        state.FontName = this.z0usk_caldavel20250110151206.z0ldk(value) ?? z0gak;
                        break;
                    case z0ZzZzixg.z0iak:
                        state.FontSize = value / 2f;
                        break;
                    case z0ZzZzegf.z0msk:
                        state.Bold = on;
                        break;
                    case z0ZzZzejf.z0esk:
                        state.Bold = false;
                        break;
                    case z0ZzZzhdf.z0iak:
                        state.Italic = on;
                        break;
                    case z0ZzZznkf.z0osk:
                        state.Italic = false;
                        break;
                    case z0ZzZzthf.z0ldk:
                        state.Underline = on;
                        break;
                    case z0ZzZztgf.z0aak:
                        state.Underline = false;
                        break;
                    case z0ZzZzixg.z0sqk:
                        state.Strikeout = on;
                        break;
                    case z0ZzZztgf.z0sak:
                        state.Strikeout = false;
                        break;
                    case z0ZzZzmhf.z0mak:
                        state.Subscript = on;
                        break;
                    case z0ZzZzagf.z0isk:
                        state.Subscript = false;
                        break;
                    case z0ZzZzizg.z0ysk:
                        state.Superscript = on;
                        break;
                    case z0ZzZzahf.z0odk:
                        state.Superscript = false;
                        break;
                    case z0ZzZzxjf.z0wdk:
                        state.TextColor = this.z0wak.GetColor(value, Color.Black);
                        break;
                    case z0ZzZzrgf.z0ksk:
                        state.BackColor = this.z0wak.GetColor(value, Color.Empty);
                        break;
                    // Paragraph format.
                    case string k when k == z0ZzZzwxg.z0tsk:
                        state.ResetParagraph();
                        paragraphFormat = true;
                        break;
                    case z0ZzZzrkf.z0zdk:
                        state.SetAlign(0);
                        paragraphFormat = true;
                        break;
                    case z0ZzZzulf.z0usk:
                        state.SetAlign(1);
                        paragraphFormat = true;
                        break;
                    case z0ZzZzuxg.z0nsk:
                        state.SetAlign(2);
                        paragraphFormat = true;
                        break;
                    case string k when k == z0ZzZzdzg.z0ldk:
                    case z0ZzZzdkf.z0uak:
                        state.SetAlign(3);
                        paragraphFormat = true;
                        break;
                    case z0ZzZzbhf.z0kak_jiejie20250110151206:
                        state.FirstLineIndent = value;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzzff.z0zak:
                        state.FirstLineIndent = 0;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzwkf.z0tsk_jiejie20250110151206:
                        state.LeftIndent = value;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzalf.z0sdk:
                        state.LeftIndent = 0;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzmhf.z0adk:
                        state.Spacing = value;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzsjf.z0bdk_jiejie20250110151206:
                        state.LineSpacing = value;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzwlf.z0adk:
                        state.ListOverrideIndex = value;
                        paragraphFormat = true;
                        break;
                    case z0ZzZzqhf.z0hdk:
                        state.ListLevel = value;
                        paragraphFormat = true;
                        break;
                    default:
                        handled = false;
                        break;
                }
                if (paragraphFormat)
                {
                    this.z0aak = state.Clone();
                }
                if (!handled)
                {
                    if (headerRow != null)
                    {
                        // A row header's words: the row's own until the first cell word, then
                        // the cell definition's, which a cell-edge word closes.
                        if (cellDefinition == null && headerRow.z0edk().Count == 0 && System.Array.IndexOf(cellWords, word) < 0)
                        {
                            ((z0ZzZzyyk)headerRow).z0ldk().z0ldk(word, value);
                        }
                        else
                        {
                            if (cellDefinition == null)
                            {
                                cellDefinition = new z0ZzZzsyk();
                            }
                            cellDefinition.z0ldk(word, value);
                            if (word == z0ZzZzshf.z0wdk)
                            {
                                headerRow.z0edk().Add(cellDefinition);
                                cellDefinition = null;
                            }
                        }
                    }
                    else if (kind == z0ZzZzgyk.ExtKeyword)
                    {
                        // A \* word the model does not know: its group is skipped.
                        p0.z0edk();
                    }
                }
                state = this.PopStates(state, baseCount + p0.z0hdk() - startLevel);
            }
            this.z0ldk(text, p0, state);
            this.PopStates(state, baseCount);
        }

        /// <summary>
        /// Drops the group states above the given stack size (groups a reader read to their end);
        /// returns the state of the group the reader stands in.
        /// </summary>
        private z0ZzZzxtk PopStates(z0ZzZzxtk state, int count)
        {
            while (this.stack.Count > count && this.stack.Count > 0)
            {
                state = this.stack.Pop();
            }
            return state;
        }

        /// <summary>
        /// Closes the open headers, footers and pictures that a group deeper than the level
        /// opened.
        /// </summary>
        private void CloseGroupElements(int level)
        {
            foreach (z0ZzZzyyk element in this.z0ldk(true))
            {
                if (element.z0ydk > level && (element is z0ZzZzmyk || element is z0ZzZznyk || element is z0ZzZzvyk))
                {
                    element.Locked = true;
                }
            }
        }

        /// <summary>
        /// A paragraph end: the open paragraph closes with the paragraph format (an empty one is
        /// made where none is open outside a table row).
        /// </summary>
        private void EndParagraph()
        {
            z0ZzZzyyk open = this.z0zdk();
            if (open is z0ZzZztyk || open is z0ZzZzmyk || open is z0ZzZznyk || open is z0ZzZzduk)
            {
                z0ZzZzjuk paragraph = new z0ZzZzjuk();
                paragraph.z0zfk(this.z0aak);
                this.z0hdk(paragraph);
            }
            this.z0ddk();
        }
    }
}
