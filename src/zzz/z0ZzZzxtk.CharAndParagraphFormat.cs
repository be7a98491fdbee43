/*
 * Two formatting helpers live here. z0ZzZzxtk holds one run's character and paragraph formatting
 * in plain fields behind properties. It has three reset methods: Reset restores defaults broadly,
 * ResetText restores the text group and ResetParagraph the paragraph group. It also has a
 * field-by-field comparison and a shallow copy. z0ZzZzlyk collects text from tokens handed to
 * Accept or Append, and queues raw bytes in a byte buffer until they can be decoded. Before any
 * new text is appended, and before Text or HasContent is read, CheckBuffer decodes the pending
 * bytes with the reader's encoding, so byte-coded characters stay in their original order among
 * the literal text.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using RenraNia.Drawing;

namespace zzz
{
    [Serializable]
    [ComVisible(false)]
    internal partial class z0ZzZzxtk
    {
        /// <summary>
        /// Reset sets this public field back to 0. EqualsValue does not compare it.
        /// </summary>
        public int Level = 0;

        /// <summary>
        /// Each of these backing fields starts at its type's default, so an instance is all false,
        /// zero, null or Color.Empty until Reset runs.
        /// </summary>
        private bool _hidden = false;
        private bool _superscript = false;
        private bool _topBorder = false;
        private System.Drawing.Drawing2D.DashStyle _borderStyle = System.Drawing.Drawing2D.DashStyle.Solid;
        private bool _borderThick = false;
        /// <summary>
        /// default(Color) is Color.Empty, so the back color reads as "no color" until it is set.
        /// </summary>
        private Color _backColor;
        private int _spacing;
        private int _lineSpacing;
        private bool _pageBreak;
        private int _characterSpacing;
        private float _fontSize;
        private Color _textColor;
        private bool _visible;
        private z0ZzZzfyk _align;
        private bool _wordWrap;
        private z0ZzZzxtk _parent;
        private int _styleIndex;
        private int _leftIndent;
        private bool _subscript;
        private bool _underline;
        private int _baselineOffset;
        private int _firstLineIndent;
        private int _sourceIndex;
        private bool _italic;
        private bool _bottomBorder;
        private bool _keepWithNext;
        private int _borderWidth;
        private int _numberedList;
        private int _bulletedList;
        private Color _borderColor;
        private bool _bold;
        private string _fontName;
        /// <summary>
        /// Reset, ResetParagraph and the ListLevel setter write here. GetListLevel reads it, and
        /// EqualsValue compares through that getter.
        /// </summary>
        private int _listLevel = 0;
        private string _link = null;

        /// <summary>
        /// Only Reset sets this to true. EqualsValue compares it, so a reset format and a fresh one
        /// are never equal even when every other field matches.
        /// </summary>
        internal bool Initialized = false;

        private bool _leftBorder;
        private bool _rightBorder;
        private int _listOverrideIndex;
        private bool _strikeout;

        public bool WordWrap
        {
            get { return this._wordWrap; }
            set { this._wordWrap = value; }
        }

        public Color TextColor
        {
            get { return this._textColor; }
            set { this._textColor = value; }
        }

        public bool BorderThick
        {
            get { return this._borderThick; }
            set { this._borderThick = value; }
        }

        internal Color GetBorderColor()
        {
            return this._borderColor;
        }

        public bool PageBreak
        {
            get { return this._pageBreak; }
            set { this._pageBreak = value; }
        }

        public string FontName
        {
            get { return this._fontName; }
            set { this._fontName = value; }
        }

        internal void SetBackColor(Color value)
        {
            this._backColor = value;
        }

        public bool TopBorder
        {
            get { return this._topBorder; }
            set { this._topBorder = value; }
        }

        /// <summary>
        /// Restores defaults for nearly every field: black text and border, empty back color, solid
        /// border style, default font name at 12 points. The three list indexes become -1, and word
        /// wrap and visibility become true. PageBreak, StyleIndex, SourceIndex, BaselineOffset and
        /// Parent are left as they are. This is the only method that sets Initialized.
        /// </summary>
        public void Reset()
        {
            this.NumberedList = -1;
            this.FirstLineIndent = 0;
            this.ListOverrideIndex = -1;
            this.LeftIndent = 0;
            this.LeftIndent = 0;
            this.CharacterSpacing = 0;
            this.SetLeftBorder(false);
            this.SetTopBorder(false);
            this.SetRightBorder(false);
            this.SetBorderStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            this.BorderWidth = 0;
            this.SetBottomBorder(false);
            this.Link = null;
            // Setting both flags to false clears each one directly, because the mutual-exclusion
            // setters only act when a flag is set to true.
            this.Superscript = false;
            this.Subscript = false;
            this.BulletedList = -1;
            this.WordWrap = true;
            this.Visible = true;
            this.SetKeepWithNext(false);
            this.SetBorderColor(Color.Black);
            this.Initialized = true;
            this.Level = 0;
            this.Hidden = false;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.Strikeout = false;
            this.TextColor = Color.Black;
            this.SetBackColor(Color.Empty);
            this.ListLevel = 0;
            this.BorderThick = false;
            this.Spacing = 0;
            this.LineSpacing = 0;
            // SetAlign(0) is the same value that SetAlign(StringAlignment.Near) produces.
            this.SetAlign(0);
            this.FontName = XFontValue.DefaultFontName;
            this.FontSize = 12f;
        }

        internal void SetBottomBorder(bool value)
        {
            this._bottomBorder = value;
        }

        public int NumberedList
        {
            get { return this._numberedList; }
            set { this._numberedList = value; }
        }

        internal void SetBorderStyle(System.Drawing.Drawing2D.DashStyle value)
        {
            this._borderStyle = value;
        }

        public bool Italic
        {
            get { return this._italic; }
            set { this._italic = value; }
        }

        /// <summary>
        /// Superscript and Subscript exclude each other. Setting one to true clears the other, but
        /// setting one to false leaves the other untouched.
        /// </summary>
        public bool Superscript
        {
            get
            {
                return this._superscript;
            }
            set
            {
                this._superscript = value;
                if (this._superscript)
                {
                    this._subscript = false;
                }
            }
        }

        /// <summary>
        /// Restores font, style flags, colors, borders, KeepWithNext, word wrap and Hidden. Link,
        /// CharacterSpacing, BaselineOffset, Visible, indents and list settings are left alone. It
        /// also clears the borders that ResetParagraph clears, so calling both resets the borders
        /// twice without harm.
        /// </summary>
        public void ResetText()
        {
            this.FontName = XFontValue.DefaultFontName;
            this.FontSize = 12f;
            this.Bold = false;
            this.Italic = false;
            this.Underline = false;
            this.Strikeout = false;
            this.SetKeepWithNext(false);
            this.SetLeftBorder(false);
            this.SetTopBorder(false);
            this.SetRightBorder(false);
            this.SetBorderStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            this.BorderWidth = 0;
            this.SetBottomBorder(false);
            this.SetBorderColor(Color.Black);
            this.TextColor = Color.Black;
            this.SetBackColor(Color.Empty);
            this.Superscript = false;
            this.Subscript = false;
            this.WordWrap = true;
            this.Hidden = false;
        }

        public System.Drawing.Drawing2D.DashStyle BorderStyle
        {
            get { return this._borderStyle; }
            set { this._borderStyle = value; }
        }

        public int StyleIndex
        {
            get { return this._styleIndex; }
            set { this._styleIndex = value; }
        }

        public int CharacterSpacing
        {
            get { return this._characterSpacing; }
            set { this._characterSpacing = value; }
        }

        public int Spacing
        {
            get { return this._spacing; }
            set { this._spacing = value; }
        }

        public int BulletedList
        {
            get { return this._bulletedList; }
            set { this._bulletedList = value; }
        }

        public bool RightBorder
        {
            get { return this._rightBorder; }
            set { this._rightBorder = value; }
        }

        public bool Strikeout
        {
            get { return this._strikeout; }
            set { this._strikeout = value; }
        }

        public int ListOverrideIndex
        {
            get { return this._listOverrideIndex; }
            set { this._listOverrideIndex = value; }
        }

        public int LineSpacing
        {
            get { return this._lineSpacing; }
            set { this._lineSpacing = value; }
        }

        public bool Bold
        {
            get { return this._bold; }
            set { this._bold = value; }
        }

        public bool LeftBorder
        {
            get { return this._leftBorder; }
            set { this._leftBorder = value; }
        }

        public bool Underline
        {
            get { return this._underline; }
            set { this._underline = value; }
        }

        public float FontSize
        {
            get { return this._fontSize; }
            set { this._fontSize = value; }
        }

        public z0ZzZzfyk Align
        {
            get { return this._align; }
            set { this._align = value; }
        }

        /// <summary>
        /// Mirror of Superscript: setting this to true clears _superscript, for example Superscript
        /// = true followed by Subscript = true leaves only Subscript set.
        /// </summary>
        public bool Subscript
        {
            get
            {
                return this._subscript;
            }
            set
            {
                this._subscript = value;
                if (this._subscript)
                {
                    this._superscript = false;
                }
            }
        }

        public bool Visible
        {
            get { return this._visible; }
            set { this._visible = value; }
        }

        public Color BackColor
        {
            get { return this._backColor; }
            set { this._backColor = value; }
        }

        /// <summary>
        /// Read-only. Clone copies this reference, so a copy shares the same parent object.
        /// </summary>
        public z0ZzZzxtk Parent
        {
            get { return this._parent; }
        }

        internal int GetListOverrideIndex()
        {
            return this._listOverrideIndex;
        }

        public string Link
        {
            get { return this._link; }
            set { this._link = value; }
        }

        public int BaselineOffset
        {
            get { return this._baselineOffset; }
            set { this._baselineOffset = value; }
        }

        /// <summary>
        /// Casts the integer straight to z0ZzZzfyk without checking the range.
        /// SetAlign(StringAlignment) maps Near to 0, Center to 1 and Far to 2.
        /// </summary>
        internal void SetAlign(int value)
        {
            this._align = (z0ZzZzfyk) value;
        }

        internal void SetBorderColor(Color value)
        {
            this._borderColor = value;
        }

        internal void SetKeepWithNext(bool value)
        {
            this._keepWithNext = value;
        }

        public bool Hidden
        {
            get { return this._hidden; }
            set { this._hidden = value; }
        }

        public int SourceIndex
        {
            get { return this._sourceIndex; }
            set { this._sourceIndex = value; }
        }

        /// <summary>
        /// Compares by value. Reference identity returns true early and null returns false.
        /// NumberedList, Spacing, LineSpacing, PageBreak, BorderThick, StyleIndex, SourceIndex,
        /// Parent and Level are not compared, so two formats that differ only in those count as
        /// equal.
        /// </summary>
        public bool EqualsValue(z0ZzZzxtk other)
        {
            if (other == this)
            {
                return true;
            }
            if (other == null)
            {
                return false;
            }
            // FontSize is compared with exact float equality. Color == in System.Drawing also
            // compares the name and known-color state, so Color.Black and an ARGB-built black are
            // not equal.
            return this.FontName == other.FontName && this.FontSize == other.FontSize && this.Link == other.Link && this.WordWrap == other.WordWrap && this.Italic == other.Italic && this.Hidden == other.Hidden && this.Visible == other.Visible && this.FirstLineIndent == other.FirstLineIndent && this.LeftIndent == other.LeftIndent && this.GetListLevel() == other.GetListLevel() && this.RightBorder == other.RightBorder && this.BorderStyle == other.BorderStyle && this.CharacterSpacing == other.CharacterSpacing && this.BaselineOffset == other.BaselineOffset && this.GetBulletedList() == other.GetBulletedList() && this.GetListOverrideIndex() == other.GetListOverrideIndex() && this.Strikeout == other.Strikeout && this.Superscript == other.Superscript && this.Underline == other.Underline && this.Initialized == other.Initialized && this.BottomBorder == other.BottomBorder && this.BorderWidth == other.BorderWidth && this.Align == other.Align && this.Bold == other.Bold && this.BackColor == other.BackColor && this.LeftBorder == other.LeftBorder && this.TopBorder == other.TopBorder && this.GetBorderColor() == other.GetBorderColor() && this.KeepWithNext == other.KeepWithNext && this.Subscript == other.Subscript && this.TextColor == other.TextColor;
        }

        public int ListLevel
        {
            get { return this._listLevel; }
            set { this._listLevel = value; }
        }

        public int FirstLineIndent
        {
            get { return this._firstLineIndent; }
            set { this._firstLineIndent = value; }
        }

        /// <summary>
        /// Resets only paragraph-level settings: list indexes to -1, indents and spacing to 0,
        /// borders off with a black solid style, near alignment, no page break and no KeepWithNext.
        /// Character formatting is left unchanged.
        /// </summary>
        public void ResetParagraph()
        {
            this.ListLevel = 0;
            this.PageBreak = false;
            this.SetKeepWithNext(false);
            this.SetLeftBorder(false);
            this.SetTopBorder(false);
            this.SetRightBorder(false);
            this.SetBorderStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            this.NumberedList = -1;
            this.ListOverrideIndex = -1;
            this.FirstLineIndent = 0;
            this.SetAlign(0);
            this.BulletedList = -1;
            this.LeftIndent = 0;
            this.BorderWidth = 0;
            this.SetBottomBorder(false);
            this.SetBorderColor(Color.Black);
            this.BorderThick = false;
            this.Spacing = 0;
            this.LineSpacing = 0;
        }

        /// <summary>
        /// Write-only. A null Font is ignored. Otherwise only name, size, bold, italic, underline
        /// and strikeout are copied, and colors, script flags and paragraph settings stay as they
        /// were.
        /// </summary>
        public Font Font
        {
            set
            {
                if (value != null)
                {
                    this.FontName = value.Name;
                    this.FontSize = value.Size;
                    this.Bold = value.Bold;
                    this.Italic = value.Italic;
                    this.Underline = value.Underline;
                    this.Strikeout = value.Strikeout;
                }
            }
        }

        /// <summary>
        /// Any value other than Center or Far, including Near, falls through to 0.
        /// </summary>
        public void SetAlign(StringAlignment alignment)
        {
            if (alignment == StringAlignment.Center)
            {
                this.SetAlign(1);
            }
            else if (alignment == StringAlignment.Far)
            {
                this.SetAlign(2);
            }
            else
            {
                this.SetAlign(0);
            }
        }

        public int LeftIndent
        {
            get { return this._leftIndent; }
            set { this._leftIndent = value; }
        }

        public int BorderWidth
        {
            get { return this._borderWidth; }
            set { this._borderWidth = value; }
        }

        internal void SetTopBorder(bool value)
        {
            this._topBorder = value;
        }

        internal int GetListLevel()
        {
            return this._listLevel;
        }

        internal int GetBulletedList()
        {
            return this._bulletedList;
        }

        internal void SetLeftBorder(bool value)
        {
            this._leftBorder = value;
        }

        public bool KeepWithNext
        {
            get { return this._keepWithNext; }
            set { this._keepWithNext = value; }
        }

        public bool BottomBorder
        {
            get { return this._bottomBorder; }
            set { this._bottomBorder = value; }
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone. Value fields are copied independently, while the
        /// Parent reference and the strings are shared with the original.
        /// </summary>
        public z0ZzZzxtk Clone()
        {
            return (z0ZzZzxtk) base.MemberwiseClone();
        }

        internal void SetRightBorder(bool value)
        {
            this._rightBorder = value;
        }

        public Color BorderColor
        {
            get { return this._borderColor; }
            set { this._borderColor = value; }
        }
    }

    internal partial class z0ZzZzlyk
    {
        /// <summary>
        /// Kept separately from the text. Clear does not reset it.
        /// </summary>
        private int _level = 0;
        /// <summary>
        /// Decoded text so far. Clear replaces it with a new builder instead of emptying the old
        /// one.
        /// </summary>
        private StringBuilder _text = new StringBuilder();
        /// <summary>
        /// Holds raw bytes from byte tokens until CheckBuffer decodes them into _text.
        /// </summary>
        private readonly z0ZzZzctk _byteBuffer = new z0ZzZzctk();
        private readonly z0ZzZztyk _reader = null;

        /// <summary>
        /// Flushes pending bytes. While the buffer's z0zfk() count is positive, it decodes the
        /// bytes with the encoding returned by the reader's z0hdk(), appends the string, then calls
        /// z0ldk() on the buffer. Every path that appends text or reads the result calls this
        /// first, so characters never jump ahead of bytes queued before them.
        /// </summary>
        private void CheckBuffer()
        {
            while (this._byteBuffer.z0zfk() > 0)
            {
                // The encoding is fetched on every pass, so it is whatever the reader reports at
                // flush time, not at the time the bytes were queued.
                Encoding encoding = this._reader.z0hdk();
                string str = this._byteBuffer.z0zfk(encoding);
                this._text.Append(str);
                this._byteBuffer.z0ldk();
            }
        }

        /// <summary>
        /// Flushes first, so bytes still waiting in the buffer count as content.
        /// </summary>
        public bool HasContent
        {
            get
            {
                this.CheckBuffer();
                return (this._text.Length > 0);
            }
        }

        public int Level
        {
            get { return this._level; }
            set { this._level = value; }
        }

        /// <summary>
        /// Drops queued bytes without decoding them and starts a new text builder.
        /// </summary>
        public void Clear()
        {
            this._byteBuffer.z0ldk();
            this._text = new StringBuilder();
        }

        /// <summary>
        /// Returns true when the token was consumed as text or bytes, and false for a null token or
        /// any token it does not handle, so the caller can process that token some other way.
        /// Branches are tested in order and the first match wins.
        /// </summary>
        public bool Accept(z0ZzZzhyk token, z0ZzZzkyk reader)
        {
            if (token == null)
            {
                return false;
            }
            // A token whose z0ldk() is 4 carries literal text in z0jdk().
            if (token.z0ldk() == 4)
            {
                // Special case for text starting with '?'. When the reader's z0adk() token has
                // z0ldk() of 1, text z0ZzZzgff.z0msk and a true z0hdk(), the leading '?' is
                // dropped and only the rest is appended.
                if (reader != null && token.z0jdk()[0] == '?' && reader.z0adk() != null)
                {
                    if (reader.z0adk().z0ldk() == 1 && reader.z0adk().z0jdk() == z0ZzZzgff.z0msk && reader.z0adk().z0hdk())
                    {
                        if (token.z0jdk().Length > 0)
                        {
                            // Passes 0 to reader.z0odk().z0zfk before flushing and appending the
                            // remainder. For a token of "?abc" this appends "abc", and for "?"
                            // alone it appends nothing and still returns true.
                            reader.z0odk().z0zfk(0);
                            this.CheckBuffer();
                            if (token.z0jdk().Length > 1)
                            {
                                this._text.Append(token.z0jdk().Substring(1));
                            }
                        }
                        return true;
                    }
                }
                // Every other literal text token is appended whole after the byte buffer is
                // flushed.
                this.CheckBuffer();
                this._text.Append(token.z0jdk());
                return true;
            }
            // Byte token: its numeric value from z0zfk() is queued as one byte, not appended as
            // text. The byte is added only when reader.z0odk().z0jdk() is true, but the token
            // counts as consumed either way.
            if (token.z0ldk() == 3 && token.z0jdk() == z0ZzZztxg.z0bsk && token.z0hdk())
            {
                if (reader.z0odk().z0jdk())
                {
                    // The cast keeps only the low eight bits of the value.
                    this._byteBuffer.z0zfk((byte) token.z0zfk());
                }
                return true;
            }
            // Character-code token: z0zfk() is cast to a char and appended, then
            // reader.z0odk().z0zfk is called with that same object's current z0zfk() value.
            if (token.z0jdk() == z0ZzZzgff.z0msk && token.z0hdk())
            {
                this.CheckBuffer();
                this._text.Append((char) token.z0zfk());
                reader.z0odk().z0zfk(reader.z0odk().z0zfk());
                return true;
            }
            // The z0ZzZzmgf.z0esk token appends the string z0ZzZzkzg.z0kak, and the
            // z0ZzZzvlf.z0xsk token below appends an em dash. Both flush pending bytes first.
            if (token.z0jdk() == z0ZzZzmgf.z0esk)
            {
                this.CheckBuffer();
                this._text.Append(z0ZzZzkzg.z0kak);
                return true;
            }
            if (token.z0jdk() == z0ZzZzvlf.z0xsk)
            {
                this.CheckBuffer();
                this._text.Append('—');
                return true;
            }
            // A token with empty text appends a plain hyphen.
            if (token.z0jdk() == string.Empty)
            {
                this.CheckBuffer();
                this._text.Append('-');
                return true;
            }
            return false;
        }

        /// <summary>
        /// Null or empty input is skipped without flushing. Otherwise pending bytes are flushed
        /// first so they come before the new text.
        /// </summary>
        public void Append(string text)
        {
            if (!(string.IsNullOrEmpty(text)))
            {
                this.CheckBuffer();
                this._text.Append(text);
            }
        }

        /// <summary>
        /// The reader is kept only to ask for the encoding when bytes are flushed. CheckBuffer uses
        /// it only while bytes are pending.
        /// </summary>
        public z0ZzZzlyk(z0ZzZztyk reader)
        {
            this._reader = reader;
        }

        /// <summary>
        /// Flushes pending bytes first, so the returned string includes every byte queued so far.
        /// </summary>
        public string Text
        {
            get
            {
                this.CheckBuffer();
                return this._text.ToString();
            }
        }
    }
}
