/*
 * Holds the RTF font table, the list and list-override tables, and the base node type of the RTF
 * tree. RTFFontTable keeps RTFFont entries found by their own Index or Name. Each font turns its
 * Charset number into an Encoding through a static charset table that is built once, on first use.
 * Charset 0 maps to RTFAnsiEncoding, whose only working member is GetString. RTFListTable and
 * RTFListOverrideTable are lists searched linearly by id, and RTFListInfo grows its level list on
 * demand. RTFNode stores a keyword, an optional parameter and a node type, writes itself through a
 * z0ZzZzjik writer, and pushes its owner document down to its child nodes.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace zzz
{
    /// <summary>
    /// Lookups go by each font's own Index or Name, not by list position, and every lookup is a
    /// linear scan that returns the first match; the debugger shows the entries through
    /// RTFInstanceDebugView.Items.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("Count={ Count }")]
    [System.Diagnostics.DebuggerTypeProxy(typeof(RTFInstanceDebugView))]
    internal class RTFFontTable : System.Collections.CollectionBase
    {
        public RTFFontTable()
        {
        }

        /// <summary>
        /// With fonts numbered 0 and 5, this[5] finds the second entry even though it sits at
        /// position 1; an index that no font carries gives null.
        /// </summary>
        public RTFFont this[int index]
        {
            get
            {
                foreach (RTFFont font in this)
                {
                    if (font.Index == index)
                    {
                        return font;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// String == compares ordinally and is case-sensitive, so "Arial" and "arial" are different
        /// fonts here.
        /// </summary>
        public RTFFont this[string name]
        {
            get
            {
                foreach (RTFFont font in this)
                {
                    if (font.Name == name)
                    {
                        return font;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the font's Index value rather than its position, and -1 when the name is absent.
        /// </summary>
        public int IndexOf(string name)
        {
            foreach (RTFFont font in this)
            {
                if (font.Name == name)
                {
                    return font.Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Null means either that no font has this Index or that the font found has a null name.
        /// </summary>
        public string GetFontName(int index)
        {
            RTFFont font = this[index];
            if (font != null)
            {
                return font.Name;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// New fonts take the current Count as their Index, so a table holding two fonts gives the
        /// next one Index 2; z0ZzZztyk.z0rak is passed as the encoding and converted by GetCharset.
        /// </summary>
        public RTFFont Add(string name)
        {
            return Add(Count, name, z0ZzZztyk.z0rak);
        }

        public RTFFont Add(string name, Encoding encoding)
        {
            return Add(Count, name, encoding);
        }

        /// <summary>
        /// A font whose name already exists is returned unchanged, and index and encoding are then
        /// ignored. A null encoding leaves the new font at charset 1 with a null Encoding. Any
        /// other encoding goes through GetCharset, which yields 1 when the encoding is not in the
        /// charset table.
        /// </summary>
        public RTFFont Add(int index, string name, Encoding encoding)
        {
            if (this[name] != null)
            {
                return this[name];
            }
            RTFFont font = new RTFFont(index, name);
            if (encoding != null)
            {
                font.Charset = RTFFont.GetCharset(encoding);
            }
            List.Add(font);
            return font;
        }

        /// <summary>
        /// Appends the font as given, with no name or index check, so this overload can store two
        /// entries with the same name or Index.
        /// </summary>
        public void Add(RTFFont font)
        {
            List.Add(font);
        }

        /// <summary>
        /// Every font is preceded by a newline, so the text starts with a newline and is empty for
        /// an empty table.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (RTFFont font in this)
            {
                text.Append(Environment.NewLine);
                text.Append(z0ZzZzmff.z0rdk + font.Index.ToString() + z0ZzZzzzg.z0qak + font.Name);
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Charset and Encoding are kept in step only by the Charset setter, so encoding stays null
    /// until Charset is assigned, even though charset starts at 1.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFFont
    {
        /// <summary>
        /// Shared by all fonts; keys are charset numbers, and CheckCharsetEncodings fills it on
        /// first use.
        /// </summary>
        private static Dictionary<int, System.Text.Encoding> charsetEncodings;

        private string name = null;
        private int index = 0;
        private System.Text.Encoding encoding = null;
        private bool nil = false;
        private int charset = 1;

        public RTFFont(int index, string name)
        {
            this.index = index;
            this.name = name;
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool Nil
        {
            get { return nil; }
            set { nil = value; }
        }

        public int Charset
        {
            get
            {
                return charset;
            }
            // Recomputes Encoding at once; an unknown number is kept in charset while Encoding
            // becomes null.
            set
            {
                charset = value;
                encoding = GetRTFEncoding(charset);
            }
        }

        public System.Text.Encoding Encoding
        {
            get { return encoding; }
        }

        public override string ToString()
        {
            return index.ToString() + z0ZzZzbkf.z0tsk + name + z0ZzZzxkf.z0xak + charset.ToString();
        }

        /// <summary>
        /// Fills the shared table the first time it is needed, using one z0ZzZzkbj.z0gdk call per
        /// key, and several keys receive the same argument. If any call throws, the message is
        /// passed to z0ZzZzbij.z0wdk().z0kdk. The table then stays non-null with only the entries
        /// added before the failure, so it is not rebuilt later.
        /// </summary>
        private static void CheckCharsetEncodings()
        {
            if (charsetEncodings == null)
            {
                charsetEncodings = new Dictionary<int, System.Text.Encoding>();
                try
                {
                    charsetEncodings[77] = z0ZzZzkbj.z0gdk(10000);
                    charsetEncodings[128] = z0ZzZzkbj.z0gdk(932);
                    charsetEncodings[130] = z0ZzZzkbj.z0gdk(1361);
                    charsetEncodings[134] = z0ZzZzkbj.z0gdk(936);
                    charsetEncodings[136] = z0ZzZzkbj.z0gdk(10002);
                    charsetEncodings[161] = z0ZzZzkbj.z0gdk(1253);
                    charsetEncodings[162] = z0ZzZzkbj.z0gdk(1254);
                    charsetEncodings[163] = z0ZzZzkbj.z0gdk(1258);
                    charsetEncodings[177] = z0ZzZzkbj.z0gdk(1255);
                    charsetEncodings[178] = z0ZzZzkbj.z0gdk(864);
                    charsetEncodings[179] = z0ZzZzkbj.z0gdk(864);
                    charsetEncodings[180] = z0ZzZzkbj.z0gdk(864);
                    charsetEncodings[181] = z0ZzZzkbj.z0gdk(864);
                    charsetEncodings[186] = z0ZzZzkbj.z0gdk(775);
                    charsetEncodings[204] = z0ZzZzkbj.z0gdk(1251);
                    charsetEncodings[222] = z0ZzZzkbj.z0gdk(874);
                    charsetEncodings[255] = z0ZzZzkbj.z0gdk(437);
                }
                catch (Exception ext)
                {
                    z0ZzZzbij.z0wdk().z0kdk(z0ZzZzokf.z0qsk + ext.Message);
                }
            }
        }

        /// <summary>
        /// A reverse lookup using ==, which for Encoding compares references. Where several keys
        /// hold the same encoding, the key met first in dictionary enumeration is returned. An
        /// encoding not found gives 1, the number that GetRTFEncoding maps to z0ZzZztyk.z0rak.
        /// </summary>
        internal static int GetCharset(System.Text.Encoding encoding)
        {
            CheckCharsetEncodings();
            foreach (int key in charsetEncodings.Keys)
            {
                if (charsetEncodings[key] == encoding)
                {
                    return key;
                }
            }
            return 1;
        }

        /// <summary>
        /// Charsets 0 and 1 are answered before the table is touched, so they resolve even if the
        /// table is incomplete; other numbers come from the table, or give null when missing.
        /// </summary>
        internal static System.Text.Encoding GetRTFEncoding(int charset)
        {
            if (charset == 0)
            {
                return RTFAnsiEncoding.Instance;
            }
            if (charset == 1)
            {
                return z0ZzZztyk.z0rak;
            }
            CheckCharsetEncodings();
            if (charsetEncodings.ContainsKey(charset))
            {
                return charsetEncodings[charset];
            }
            return null;
        }
    }

    /// <summary>
    /// Decode-only: every count and encode override throws, and GetString maps each byte to the
    /// char with the same code, so byte 0xE9 becomes U+00E9.
    /// </summary>
    internal class RTFAnsiEncoding : Encoding
    {
        /// <summary>
        /// Returned by GetRTFEncoding for charset 0.
        /// </summary>
        public static RTFAnsiEncoding Instance = new RTFAnsiEncoding();

        public RTFAnsiEncoding()
        {
        }

        public override int GetByteCount(char[] chars, int index, int count)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override int GetMaxByteCount(int charCount)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override int GetMaxCharCount(int byteCount)
        {
            throw new Exception(z0ZzZzzuk.z0jdk_caldavel20250110151206());
        }

        public override string GetString(byte[] bytes, int index, int count)
        {
            StringBuilder text = new StringBuilder();
            // The end is clamped to the last byte. With 5 bytes, index 3 and count 4, endIndex is
            // min(4, 6) = 4, so bytes 3 and 4 are read. A count of 0 makes endIndex index - 1, so
            // the loop does not run and the result is empty.
            int endIndex = Math.Min(bytes.Length - 1, index + count - 1);
            for (int position = index; position <= endIndex; position++)
            {
                text.Append(Convert.ToChar(bytes[position]));
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Debugger proxy that flattens a collection into an array shown under Items.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFInstanceDebugView
    {
        private object instance = null;

        public RTFInstanceDebugView(object instance)
        {
            // A null target is rejected here, so Items never has to handle null.
            if (instance == null) throw new ArgumentNullException(z0ZzZzzzg.z0edk);
            this.instance = instance;
        }

        public object Items
        {
            get
            {
                // Enumerable instances are cast to CollectionBase and copied in enumeration order
                // into an array sized by Count.
                if (instance is System.Collections.IEnumerable)
                {
                    // The ColorList and z0ZzZzwyk branches are reached only when the instance is
                    // not enumerable.
                    System.Collections.CollectionBase list = (System.Collections.CollectionBase)instance;
                    object[] items = new object[list.Count];
                    int index = 0;
                    foreach (object item in list)
                    {
                        items[index] = item;
                        index++;
                    }
                    return items;
                }
                // z0ldk() sizes the array and bounds the loop, and z0zfk(index) supplies each
                // value.
                if (instance is ColorList)
                {
                    ColorList source = (ColorList)instance;
                    object[] values = new object[source.z0ldk()];
                    for (int index = 0; index < source.z0ldk(); index++)
                    {
                        values[index] = source.z0zfk(index);
                    }
                    return values;
                }
                // Returns whatever z0ldk() yields; any other object is shown as itself.
                if (instance is z0ZzZzwyk)
                {
                    z0ZzZzwyk levels = (z0ZzZzwyk)instance;
                    return levels.z0ldk();
                }
                return instance;
            }
        }
    }

    /// <summary>
    /// Entries are found by ID through a linear scan that returns the first match, or null when
    /// none matches.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFListOverrideTable : List<RTFListOverride>
    {
        public RTFListOverrideTable()
        {
        }

        public RTFListOverride GetByID(int id)
        {
            foreach (RTFListOverride item in this)
            {
                if (item.ID == id)
                {
                    return item;
                }
            }
            return null;
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFListOverride
    {
        private int listID = 0;
        private int id = 1;
        private int levelCount = 0;

        public RTFListOverride()
        {
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        public int ListID
        {
            get { return listID; }
            set { listID = value; }
        }

        public int LevelCount
        {
            get { return levelCount; }
            set { levelCount = value; }
        }

        /// <summary>
        /// Debug text that joins ID, LevelCount and ListID in that order, with constant separators
        /// between them.
        /// </summary>
        public override string ToString()
        {
            return z0ZzZzexg.z0zdk + ID.ToString()
                + z0ZzZzukf.z0ydk_caldavel20250110151206 + LevelCount.ToString()
                + z0ZzZzsgf.z0qdk + ListID.ToString();
        }
    }

    /// <summary>
    /// Matches on ListID, not list position; the first match wins and null means no match.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFListTable : List<RTFListInfo>
    {
        public RTFListTable()
        {
        }

        public RTFListInfo GetByID(int id)
        {
            foreach (RTFListInfo info in this)
            {
                if (info.ListID == id)
                {
                    return info;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// levels is created at construction, but the Levels setter can store null, so every reader
    /// goes through GetLevels or the Levels getter, which recreate an empty list.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFListInfo
    {
        private List<RTFListLevel> levels = new List<RTFListLevel>();
        private bool hybrid = false;
        private int listID = 0;
        private int templateID = 0;

        public RTFListInfo()
        {
        }

        internal List<RTFListLevel> GetLevels()
        {
            if (levels == null)
            {
                levels = new List<RTFListLevel>();
            }
            return levels;
        }

        public List<RTFListLevel> Levels
        {
            get
            {
                if (levels == null)
                {
                    levels = new List<RTFListLevel>();
                }
                return levels;
            }
            set
            {
                levels = value;
            }
        }

        public bool Hybrid
        {
            get { return hybrid; }
            set { hybrid = value; }
        }

        public int ListID
        {
            get { return listID; }
            set { listID = value; }
        }

        public int TemplateID
        {
            get { return templateID; }
            set { templateID = value; }
        }

        /// <summary>
        /// Grows the list with new levels until index is valid, so with one level, GetLevel(3) adds
        /// three and returns the fourth. A negative index adds nothing in the loop and returns
        /// level 0, creating it first if the list is empty, so the result is never null.
        /// </summary>
        public RTFListLevel GetLevel(int index)
        {
            for (int count = GetLevels().Count; count <= index; count++)
            {
                GetLevels().Add(new RTFListLevel());
            }
            if (index < 0)
            {
                if (GetLevels().Count == 0)
                {
                    GetLevels().Add(new RTFListLevel());
                }
                return GetLevels()[0];
            }
            return GetLevels()[index];
        }

        /// <summary>
        /// Never adds levels: an out-of-range or negative index falls back to level 0, and only an
        /// empty list gives null.
        /// </summary>
        public RTFListLevel TryGetLevel(int index)
        {
            if (index >= 0 && index < GetLevels().Count)
            {
                return GetLevels()[index];
            }
            if (GetLevels().Count > 0)
            {
                return GetLevels()[0];
            }
            return null;
        }

        public override string ToString()
        {
            return z0ZzZzexg.z0zdk + ListID.ToString() + z0ZzZznzg.z0gak + TemplateID.ToString();
        }
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFListLevel
    {
        private int levelJustification = 0;
        private int levelStartAt = 1;
        private z0ZzZzztk levelNfc = z0ZzZzztk.None;
        private int levelFollow = 0;
        private string levelText = null;
        private string levelNumbers = null;
        private string name = null;

        public RTFListLevel()
        {
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int LevelJustification
        {
            get { return levelJustification; }
            set { levelJustification = value; }
        }

        public int LevelStartAt
        {
            get { return levelStartAt; }
            set { levelStartAt = value; }
        }

        public int LevelFollow
        {
            get { return levelFollow; }
            set { levelFollow = value; }
        }

        public z0ZzZzztk LevelNfc
        {
            get { return levelNfc; }
            set { levelNfc = value; }
        }

        /// <summary>
        /// The int is cast straight to z0ZzZzztk, so a number with no named member is stored as is
        /// and read back unchanged by GetLevelNfcValue.
        /// </summary>
        internal void SetLevelNfcValue(int value)
        {
            levelNfc = (z0ZzZzztk)value;
        }

        internal int GetLevelNfcValue()
        {
            return (int)levelNfc;
        }

        public string LevelText
        {
            get { return levelText; }
            set { levelText = value; }
        }

        internal string GetLevelText()
        {
            return levelText;
        }

        public string LevelNumbers
        {
            get { return levelNumbers; }
            set { levelNumbers = value; }
        }

        /// <summary>
        /// A level whose nfc value is 23 shows a constant and, when it has text, the first char's
        /// code cast to a signed short: 'A' gives 65 and U+F000 gives -4096. Every other level
        /// shows the enum name and LevelStartAt. Non-empty text and numbers are appended after
        /// either branch.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            if (GetLevelNfcValue() == 23)
            {
                text.Append(z0ZzZzphf.z0qdk);
                if (!string.IsNullOrEmpty(GetLevelText()))
                {
                    text.Append(z0ZzZzozg.z0bsk + Convert.ToString((short)GetLevelText()[0]) + z0ZzZzuhf.z0wsk);
                }
            }
            else
            {
                text.Append(levelNfc.ToString() + z0ZzZznxg.z0xdk_caldavel20250110151206 + LevelStartAt.ToString());
            }
            if (!string.IsNullOrEmpty(GetLevelText()))
            {
                text.Append(z0ZzZzwjf.z0vdk + z0ZzZzjik.z0gdk(GetLevelText()));
            }
            if (!string.IsNullOrEmpty(LevelNumbers))
            {
                text.Append(z0ZzZzylf.z0hsk + z0ZzZzjik.z0gdk(LevelNumbers));
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Subclasses set the protected fields directly, since Parameter and Type have no setters here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class RTFNode
    {
        protected string keyword = null;
        protected z0ZzZznuk parent = null;
        protected int parameter = 0;
        protected z0ZzZzvuk type = z0ZzZzvuk.None;
        protected z0ZzZzcuk ownerDocument = null;
        protected bool hasParameter = false;

        public RTFNode()
        {
        }

        public virtual string Keyword
        {
            get { return keyword; }
            set { keyword = value; }
        }

        public virtual bool HasParameter
        {
            get { return hasParameter; }
            set { hasParameter = value; }
        }

        public virtual int Parameter
        {
            get { return parameter; }
        }

        public virtual z0ZzZznuk Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public virtual z0ZzZzcuk OwnerDocument
        {
            get
            {
                return ownerDocument;
            }
            // Also sets the owner on each node in Nodes, and those nodes do the same for theirs,
            // so setting it on a root reaches every descendant. The base Nodes returns null, which
            // stops the walk at leaf nodes.
            set
            {
                ownerDocument = value;
                if (Nodes != null)
                {
                    foreach (RTFNode node in Nodes)
                    {
                        node.OwnerDocument = value;
                    }
                }
            }
        }

        /// <summary>
        /// Base nodes have no children; a subclass that holds children overrides this.
        /// </summary>
        public virtual z0ZzZzbuk Nodes
        {
            get { return null; }
        }

        public z0ZzZzvuk Type
        {
            get { return type; }
        }

        internal int GetTypeValue()
        {
            return (int)type;
        }

        /// <summary>
        /// Keyword, Control and ExtKeyword nodes write the keyword with the parameter's digits
        /// appended when hasParameter is set, so fs with 24 gives fs24 and li with -5 gives li-5.
        /// The second argument is true only for ExtKeyword. Text nodes pass keyword to a separate
        /// writer method, and all other types write nothing.
        /// </summary>
        public virtual void Write(z0ZzZzjik writer)
        {
            if (type == z0ZzZzvuk.Keyword || type == z0ZzZzvuk.Control || type == z0ZzZzvuk.ExtKeyword)
            {
                if (hasParameter)
                {
                    writer.z0zfk(keyword + parameter.ToString(), type == z0ZzZzvuk.ExtKeyword);
                }
                else
                {
                    writer.z0zfk(keyword, type == z0ZzZzvuk.ExtKeyword);
                }
            }
            else if (type == z0ZzZzvuk.Text)
            {
                writer.z0fdk_caldavel20250110151206(keyword);
            }
        }
    }
}
