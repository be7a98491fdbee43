/*
 * Writes a document as RTF text through a wrapped text writer, with a mode that suppresses output.
 * Open creates that writer and sets its encoding. WriteStartDocument opens the outer group and
 * writes the prolog: a code page keyword, the Info entries, the font table, the colour table and,
 * when they are not empty, the list and list-override tables. Body content then goes through the
 * keyword, text, raw and group methods, and WriteEndDocument closes the outer group. While
 * CollectionInfo is true these methods return without writing, and WriteStartDocument instead
 * empties the details, fonts and colours.
 */
namespace zzz
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Text;
    
    /// <summary>
    /// RTF文档输出器
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal partial class RtfDocumentWriter
    {
        
        /// <summary>
        /// 是否只收集文档信息而不输出内容
        /// </summary>
        private bool collectionInfo;
        
        /// <summary>
        /// 当前RTF文本输出器
        /// </summary>
        private z0ZzZzjik writer;
        
        /// <summary>
        /// 字体表
        /// </summary>
        private readonly z0ZzZzwuk fontTable;
        
        /// <summary>
        /// 颜色表
        /// </summary>
        private readonly ColorList colorTable;
        
        /// <summary>
        /// 是否输出换行以增强可读性
        /// </summary>
        private bool indent;
        
        /// <summary>
        /// 列表覆盖表
        /// </summary>
        private z0ZzZzyuk listOverrideTable;
        
        /// <summary>
        /// 列表定义表
        /// </summary>
        private z0ZzZziuk listTable;
        
        /// <summary>
        /// 输出过程中的当前状态对象
        /// </summary>
        private z0ZzZzxtk currentState = null;
        
        /// <summary>
        /// 是否已经开始输出文档。
        /// </summary>
        private bool documentStarted = true;
        
        /// <summary>
        /// 文档附加信息
        /// </summary>
        private readonly Hashtable info = new Hashtable();
        
        /// <summary>
        /// 默认的字符编码
        /// </summary>
        public static readonly System.Text.Encoding DefaultEncoding = null;
        
        /// <summary>
        /// Runs once before first use of the type, so DefaultEncoding is set before any Open call
        /// can fall back to it.
        /// </summary>
        static RtfDocumentWriter()
        {
            RtfDocumentWriter.DefaultEncoding = z0ZzZztyk.z0rak;
        }
        
        /// <summary>
        /// 打开输出器
        /// </summary>
        /// <param name="textWriter">输出目标对象。</param>
        /// <param name="encoding">输出编码，为空则使用默认编码。</param>
        public virtual bool Open(TextWriter textWriter, System.Text.Encoding encoding = null)
        {
            // Each call wraps a new writer around the target and replaces any earlier one; the
            // earlier one is not closed here.
            writer = new z0ZzZzjik(textWriter);
            // 缺省情况下使用默认编码
            if (encoding == null)
            {
                // A null encoding is the only case that falls back to the shared default.
                writer.z0zfk(RtfDocumentWriter.DefaultEncoding);
            }
            else
            {
                writer.z0zfk(encoding);
            }
            // This second setting is applied after the encoding on every Open.
            writer.z0zfk(false);
            // No path returns false, so callers cannot use the result to detect a failed open.
            return true;
        }
        
        /// <summary>
        /// Opens a group and writes the header keyword, leaving the group open for the content that
        /// follows until WriteEndHeader closes it.
        /// </summary>
        public void WriteStartHeader()
        {
            if (this.collectionInfo)
            {
                return;
            }
            writer.z0qdk();
            writer.z0ldk(z0ZzZzihf.z0fak);
        }
        
        public void WriteEndHeader()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0ddk();
        }
        
        /// <summary>
        /// Hands off to the writer's parameterless call; it does not check CollectionInfo, so it
        /// runs in either mode.
        /// </summary>
        public virtual void Close()
        {
            this.writer.z0ldk();
        }
        
        /// <summary>
        /// Must follow WriteStartDocument, whose outer group this closes.
        /// </summary>
        public void WriteEndDocument()
        {
            if (!this.collectionInfo)
            {
                // In collection mode no outer group was opened, so the close is skipped to keep
                // group nesting balanced.
                this.writer.z0ddk();
            }
            // Unlike the other members, this final writer call runs even in collection mode.
            this.writer.z0jdk();
        }
        
        /// <summary>
        /// 是否只收集文档信息而不输出内容
        /// </summary>
        public bool CollectionInfo
        {
            get
            {
                return collectionInfo;
            }
            set
            {
                collectionInfo = value;
            }
        }
        
        /// <summary>
        /// Replacing the writer redirects all later output, including the prolog if
        /// WriteStartDocument has not run yet.
        /// </summary>
        public z0ZzZzjik Writer
        {
            get
            {
                return writer;
            }
            set
            {
                writer = value;
            }
        }
        
        public Hashtable Info
        {
            get
            {
                return info;
            }
        }
        
        internal z0ZzZzjik GetWriter()
        {
            return writer;
        }
        
        internal Hashtable GetInfo()
        {
            return info;
        }
        
        /// <summary>
        /// Pair each start call with WriteEndGroup, or with the matching end method, so the nesting
        /// stays balanced.
        /// </summary>
        public void WriteStartGroup()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
        }
        
        /// <summary>
        /// Like WriteStartHeader, this leaves its group open for WriteEndFooter.
        /// </summary>
        public void WriteStartFooter()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzuff.z0hdk);
        }
        
        public void WriteEndFooter()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0ddk();
        }
        
        public void WriteKeyword(string keyword)
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0ldk(keyword);
        }
        
        /// <summary>
        /// With extension true the writer receives the flag and may mark the keyword differently
        /// from the plain overload.
        /// </summary>
        public void WriteKeyword(string keyword, bool extension)
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0zfk(keyword, extension);
        }
        
        /// <summary>
        /// Text is escaped by the writer, unlike WriteRaw, which passes its string through
        /// unchanged.
        /// </summary>
        public void WriteText(string text)
        {
            // A null string writes nothing and is not an error.
            if (text == null)
            {
                return;
            }
            if (this.collectionInfo == true)
            {
                return;
            }
            this.writer.z0fdk_caldavel20250110151206(text);
        }
        
        /// <summary>
        /// The string reaches the output as it is, so it must already be valid RTF.
        /// </summary>
        public void WriteRaw(string text)
        {
            if (this.collectionInfo)
            {
                return;
            }
            if (text == null)
            {
                return;
            }
            writer.z0jdk(text);
        }
        
        /// <summary>
        /// Maps a pen style to a border keyword. Dot, DashDot, DashDotDot and Dash each have their
        /// own keyword.
        /// </summary>
        public void WriteBorderStyle(DashStyle style)
        {
            if (this.collectionInfo)
            {
                return;
            }
            if (style == DashStyle.Dot)
            {
                this.WriteKeyword(z0ZzZzslf.z0iak);
            }
            else if (style == DashStyle.DashDot)
            {
                this.WriteKeyword(z0ZzZzblf.z0zdk);
            }
            else if (style == DashStyle.DashDotDot)
            {
                this.WriteKeyword(z0ZzZzulf.z0udk);
            }
            else if (style == DashStyle.Dash)
            {
                this.WriteKeyword(z0ZzZzmhf.z0cdk);
            }
            else
            {
                // Solid, Custom and any other value share this fallback keyword.
                this.WriteKeyword(z0ZzZzukf.z0wak);
            }
        }
        
        /// <summary>
        /// No matching end method exists here; close the group with WriteEndGroup.
        /// </summary>
        public void WriteStartFieldGroup()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzazg.z0zak_caldavel20250110151206);
        }
        
        public void WriteEndGroup()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0ddk();
        }
        
        /// <summary>
        /// Like WriteStartFieldGroup, this is closed with WriteEndGroup.
        /// </summary>
        public void WriteStartDestinationGroup()
        {
            if (this.collectionInfo)
            {
                return;
            }
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzbhf.z0qsk);
        }
        
        /// <summary>
        /// 设置或返回是否输出换行以增强可读性
        /// </summary>
        public bool Indent
        {
            get
            {
                return indent;
            }
            set
            {
                indent = value;
            }
        }
        
        internal bool GetIndent()
        {
            return indent;
        }
        
        internal z0ZzZziuk GetListTable()
        {
            return listTable;
        }
        
        public z0ZzZziuk ListTable
        {
            get
            {
                return listTable;
            }
            set
            {
                listTable = value;
            }
        }
        
        public ColorList ColorTable
        {
            get
            {
                return colorTable;
            }
        }
        
        internal ColorList GetColorTable()
        {
            return colorTable;
        }
        
        public z0ZzZzwuk FontTable
        {
            get
            {
                return fontTable;
            }
        }
        
        internal z0ZzZzwuk GetFontTable()
        {
            return fontTable;
        }
        
        public z0ZzZzyuk ListOverrideTable
        {
            get
            {
                return listOverrideTable;
            }
            set
            {
                listOverrideTable = value;
            }
        }
        
        internal z0ZzZzyuk GetListOverrideTable()
        {
            return listOverrideTable;
        }
        
        /// <summary>
        /// 开始输出文档，输出文档头、文档信息、字体表、颜色表和列表定义
        /// </summary>
        public void WriteStartDocument()
        {
            // This state is reset on every call, in both modes.
            this.currentState = null;
            this.documentStarted = true;
            // In collection mode the tables are reset to gather fresh data, and nothing is
            // written.
            if (this.collectionInfo)
            {
                // 只收集信息时清空已有的数据
                this.info.Clear();
                // Fonts, colours and details collected by an earlier pass are lost here.
                this.fontTable.Clear();
                this.colorTable.Clear();
                // The default font goes back into the font table first, so the table is never
                // empty after a reset.
                this.fontTable.z0ldk(RenraNia.Drawing.XFontValue.DefaultFontName);
                return;
            }
            // This outer group stays open until WriteEndDocument closes it.
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzdzg.z0ksk);
            this.writer.z0ldk(z0ZzZzjlf.z0ndk);
            // The number comes from the writer's current encoding, so code page 1252 gives the
            // keyword followed by 1252.
            this.writer.z0ldk(z0ZzZzhff.z0rak + this.writer.z0adk().CodePage.ToString());
            // 文档信息
            if (this.info.Count > 0)
            {
                this.writer.z0qdk();
                this.writer.z0ldk(z0ZzZzixg.z0hsk);
                // Hashtable order is not insertion order, so the entries may come out in any
                // order.
                foreach (string key in this.info.Keys)
                {
                    this.writer.z0qdk();
                    object value = this.info[key];
                    // Each value type picks a form. A string gives the key keyword and then
                    // escaped text, and an int is appended to the key.
                    if (value is string)
                    {
                        this.writer.z0ldk(key);
                        this.writer.z0fdk_caldavel20250110151206((string)value);
                    }
                    else if (value is int)
                    {
                        this.writer.z0ldk(key + value.ToString());
                    }
                    else if (value is DateTime)
                    {
                        // A date becomes six keywords with unpadded parts, so 09:05:07 writes hour
                        // 9, minute 5 and second 7.
                        DateTime time = (DateTime)value;
                        this.writer.z0ldk(key);
                        this.writer.z0ldk(z0ZzZzblf.z0mdk + time.Year.ToString());
                        this.writer.z0ldk(z0ZzZzkff.z0hdk + time.Month.ToString());
                        this.writer.z0ldk(z0ZzZznxg.z0lqk + time.Day.ToString());
                        this.writer.z0ldk(z0ZzZzoxg.z0dak + time.Hour.ToString());
                        this.writer.z0ldk(z0ZzZznzg.z0hsk + time.Minute.ToString());
                        this.writer.z0ldk(z0ZzZzhzg.z0mdk + time.Second.ToString());
                    }
                    else
                    {
                        // Any other value type writes only the key, and the value is dropped.
                        this.writer.z0ldk(key);
                    }
                    this.writer.z0ddk();
                }
                this.writer.z0ddk();
            }
            // 字体表
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzzzg.z0uak);
            // A font's position in the table is its number, so the third font is written with
            // index 2.
            for (int index = 0; index < this.fontTable.Count; index++)
            {
                this.writer.z0qdk();
                this.writer.z0ldk(z0ZzZzpjf.z0udk + index.ToString());
                z0ZzZzeuk font = this.fontTable.z0zfk(index);
                // This extra value is written only when it differs from 1, so fonts with 1 rely on
                // the reader's default.
                if (font.z0zfk() != 1)
                {
                    this.writer.z0ldk(z0ZzZzmff.z0kdk + font.z0zfk().ToString());
                }
                this.writer.z0fdk_caldavel20250110151206(font.z0jdk());
                this.writer.z0ddk();
            }
            this.writer.z0ddk();
            // 颜色表
            this.writer.z0qdk();
            this.writer.z0ldk(z0ZzZzfgf.z0gqk);
            // This raw string is written once before any colour and again after each one, so n
            // colours produce n+1 of them.
            this.writer.z0jdk(z0ZzZzkdf.z0eak);
            for (int index = 0; index < this.colorTable.Count; index++)
            {
                Color color = this.colorTable.z0zfk(index);
                this.writer.z0ldk(z0ZzZzvgf.z0adk + color.R.ToString());
                this.writer.z0ldk(z0ZzZzuhf.z0uqk + color.G.ToString());
                this.writer.z0ldk(z0ZzZzcff.z0rsk + color.B.ToString());
                // Each colour ends with the separator that follows its R, G and B values, which
                // range from 0 to 255.
                this.writer.z0jdk(z0ZzZzkdf.z0eak);
            }
            this.writer.z0ddk();
            // 列表定义表
            if (this.GetListTable() != null && this.GetListTable().Count > 0)
            {
                // When Indent is on, newlines are added between groups for readability; the RTF
                // content is unchanged.
                if (this.GetIndent())
                {
                    this.writer.z0jdk(Environment.NewLine);
                }
                this.writer.z0qdk();
                // The table keyword goes out through the extension form.
                this.writer.z0zfk(z0ZzZznzg.z0bdk, true);
                foreach (z0ZzZzouk list in this.GetListTable())
                {
                    if (this.GetIndent())
                    {
                        this.writer.z0jdk(Environment.NewLine);
                    }
                    this.writer.z0qdk();
                    this.writer.z0ldk(z0ZzZzegf.z0edk);
                    // Each list group writes its number; when z0kdk() is true it also writes one
                    // more flag keyword.
                    this.writer.z0ldk(z0ZzZzfkf.z0rsk + list.z0jdk().ToString());
                    if (list.z0kdk())
                    {
                        this.writer.z0ldk(z0ZzZzkhf.z0usk);
                    }
                    if (this.GetIndent())
                    {
                        this.writer.z0jdk(Environment.NewLine);
                    }
                    foreach (z0ZzZzpuk level in list.z0ldk())
                    {
                        this.writer.z0qdk();
                        this.writer.z0ldk(z0ZzZzvkf.z0wsk);
                        // The two numbering-type keywords are omitted when the level's type is
                        // None. Otherwise both carry the enum's integer value.
                        if (level.z0fdk() != z0ZzZzztk.None)
                        {
                            this.writer.z0ldk(z0ZzZzphf.z0idk_caldavel20250110151206 + Convert.ToInt32(level.z0fdk()).ToString());
                            this.writer.z0ldk(z0ZzZzdff.z0odk + Convert.ToInt32(level.z0fdk()).ToString());
                        }
                        // These three numeric values are written for every level.
                        this.writer.z0ldk(z0ZzZzpzg.z0pdk + level.z0jdk().ToString());
                        this.writer.z0ldk(z0ZzZzqlf.z0ydk + level.z0hdk().ToString());
                        this.writer.z0ldk(z0ZzZzhkf.z0hqk + level.z0kdk().ToString());
                        // The level-text group is written only when the level text is not empty.
                        if (!string.IsNullOrEmpty(level.z0ldk()))
                        {
                            this.writer.z0qdk();
                            this.writer.z0ldk(z0ZzZzajf.z0ask);
                            // The prefix is the character count, so a three-character text writes
                            // the keyword followed by 3.
                            this.writer.z0ldk(z0ZzZzizg.z0ssk + level.z0ldk().Length.ToString());
                            // Bullet text is written raw, and any other type is escaped through
                            // the text call.
                            if (level.z0fdk() == z0ZzZzztk.Bullet)
                            {
                                this.writer.z0kdk(level.z0ldk());
                            }
                            else
                            {
                                this.writer.z0ldk(level.z0ldk(), false);
                            }
                            this.writer.z0ddk();
                            if (level.z0fdk() == z0ZzZzztk.Bullet)
                            {
                                // A bullet level refers to a font looked up by a fixed name and
                                // writes that font's number. It writes nothing when no such font
                                // is in the table.
                                z0ZzZzeuk font = this.GetFontTable().z0kdk(z0ZzZzahf.z0cdk);
                                if (font != null)
                                {
                                    this.writer.z0ldk(z0ZzZzpjf.z0udk + font.z0gdk().ToString());
                                }
                            }
                            else
                            {
                                this.writer.z0qdk();
                                this.writer.z0ldk(z0ZzZzygf.z0cdk);
                                // A non-bullet level writes a second group holding the level's own
                                // string, or a fixed keyword when that string is empty.
                                if (string.IsNullOrEmpty(level.z0gdk()))
                                {
                                    this.writer.z0ldk(z0ZzZzblf.z0rsk);
                                }
                                else
                                {
                                    this.writer.z0ldk(level.z0gdk(), false);
                                }
                                this.writer.z0ddk();
                            }
                        }
                        this.writer.z0ddk();
                    }
                    // This closing value is written after all levels and before the list group
                    // closes.
                    this.writer.z0ldk(z0ZzZztxg.z0wdk + list.z0hdk().ToString());
                    this.writer.z0ddk();
                }
                this.writer.z0ddk();
            }
            // 列表覆盖表
            bool hasOverrides = this.GetListOverrideTable() != null && this.GetListOverrideTable().Count > 0;
            // The override table follows the same rule as the list table: written only when it is
            // non-null and non-empty.
            if (hasOverrides)
            {
                if (this.GetIndent())
                {
                    this.writer.z0jdk(Environment.NewLine);
                }
                this.writer.z0qdk();
                this.writer.z0ldk(z0ZzZzvkf.z0odk);
                foreach (z0ZzZzuuk listOverride in this.GetListOverrideTable())
                {
                    if (this.GetIndent())
                    {
                        this.writer.z0jdk(Environment.NewLine);
                    }
                    this.writer.z0qdk();
                    this.writer.z0ldk(z0ZzZzyjf.z0ask);
                    // Each override writes three numeric keywords in a fixed order inside its own
                    // group.
                    this.writer.z0ldk(z0ZzZztxg.z0wdk + listOverride.z0kdk().ToString());
                    this.writer.z0ldk(z0ZzZzqkf.z0zak + listOverride.z0ldk().ToString());
                    this.writer.z0ldk(z0ZzZzwlf.z0adk + listOverride.z0zfk().ToString());
                    this.writer.z0ddk();
                }
                this.writer.z0ddk();
            }
            if (this.GetIndent())
            {
                this.writer.z0jdk(Environment.NewLine);
            }
            // No group is closed here, so body content written next falls inside the outer
            // document group.
            this.writer.z0ldk(z0ZzZzljf.z0dak);
        }
    }
}
