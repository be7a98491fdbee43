using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档内容样式：the content style of the document's elements. Beyond ContentStyle it keeps
    /// the user track (creator, deleter, comment), the grid line, print colours, the title and
    /// outline levels, the border sides and the cached runtime style.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    [XmlType("DocumentContentStyle")]
    public partial class DocumentContentStyle : ContentStyle, IDisposable
    {
        public DocumentContentStyle()
        {
        }

        #region naming and links

        /// <summary>
        /// 样式名称
        /// </summary>
        [DefaultValue(null)]
        public string Name { get; set; }

        /// <summary>
        /// 超链接地址
        /// </summary>
        [DefaultValue(null)]
        public string Link { get; set; }

        /// <summary>
        /// 鼠标光标名称
        /// </summary>
        [DefaultValue(null)]
        public string Cursor { get; set; }

        /// <summary>
        /// Values attached by importers; not saved.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public Hashtable Tags { get; set; }

        #endregion

        #region user track

        private int _CreatorIndex = -1;
        private int _DeleterIndex = -1;
        private int _CommentIndex = -1;

        /// <summary>
        /// 创建者在用户历史中的序号，-1表示无。
        /// </summary>
        [DefaultValue(-1)]
        public int CreatorIndex
        {
            get { return this._CreatorIndex; }
            set { this._CreatorIndex = value; }
        }

        /// <summary>
        /// 删除者在用户历史中的序号，-1表示未被删除。
        /// </summary>
        [DefaultValue(-1)]
        public int DeleterIndex
        {
            get { return this._DeleterIndex; }
            set { this._DeleterIndex = value; }
        }

        /// <summary>
        /// 批注序号，-1表示无批注。
        /// </summary>
        [DefaultValue(-1)]
        public int CommentIndex
        {
            get { return this._CommentIndex; }
            set { this._CommentIndex = value; }
        }

        /// <summary>
        /// The style itself when it carries a creator or deleter, else null.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public DocumentContentStyle TrackInfo
        {
            get { return (this._CreatorIndex >= 0 || this._DeleterIndex >= 0) ? this : null; }
        }

        private int _ParentOwnerUnitID = -1;

        [DefaultValue(-1)]
        public int ParentOwnerUnitID
        {
            get { return this._ParentOwnerUnitID; }
            set { this._ParentOwnerUnitID = value; }
        }

        /// <summary>
        /// 内容保护方式
        /// </summary>
        public ContentProtectType ContentProtectType { get; set; }

        #endregion

        #region grid line

        /// <summary>
        /// 网格线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string GridLineColorString { get; set; }

        /// <summary>
        /// 网格线颜色，Black when not set.
        /// </summary>
        [XmlIgnore]
        public Color GridLineColor
        {
            get { return StringToColor(this.GridLineColorString, Color.Black); }
            set { this.GridLineColorString = value.ToArgb() == Color.Black.ToArgb() ? null : ColorToString(value); }
        }

        [DefaultValue(0f)]
        public float GridLineOffsetY { get; set; }

        public DashStyle GridLineStyle { get; set; }

        public ContentGridLineType GridLineType { get; set; }

        #endregion

        #region character effects

        /// <summary>
        /// 上标
        /// </summary>
        [DefaultValue(false)]
        public bool Superscript { get; set; }

        /// <summary>
        /// 下标
        /// </summary>
        [DefaultValue(false)]
        public bool Subscript { get; set; }

        /// <summary>
        /// 着重号：字符下方的圆点
        /// </summary>
        [DefaultValue(false)]
        public bool EmphasisMark { get; set; }

        /// <summary>
        /// 下划线颜色文本
        /// </summary>
        [DefaultValue(null)]
        public string UnderlineColorString { get; set; }

        /// <summary>
        /// 下划线颜色；未设置时为透明，下划线使用文本颜色
        /// </summary>
        [XmlIgnore]
        public Color UnderlineColor
        {
            get { return StringToColor(this.UnderlineColorString, Color.Transparent); }
            set { this.UnderlineColorString = value.A == 0 ? null : ColorToString(value); }
        }

        private bool _VisibleInDirectory = true;

        /// <summary>
        /// 标题段落是否出现在目录中
        /// </summary>
        [DefaultValue(true)]
        public bool VisibleInDirectory
        {
            get { return this._VisibleInDirectory; }
            set { this._VisibleInDirectory = value; }
        }

        /// <summary>
        /// 指定的网格线间距，0 表示按行高
        /// </summary>
        [DefaultValue(0f)]
        public float SpecifyGridLineStep { get; set; }

        /// <summary>
        /// 分栏数，0 表示不分栏
        /// </summary>
        [DefaultValue(0)]
        public int ColumnCount { get; set; }

        /// <summary>
        /// 四边的内边距：设置时四边取同一值，读取时给出左内边距
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public float Padding
        {
            get { return this.PaddingLeft; }
            set
            {
                this.PaddingLeft = value;
                this.PaddingTop = value;
                this.PaddingRight = value;
                this.PaddingBottom = value;
            }
        }

        /// <summary>
        /// 文档内容样式类型的完整名称
        /// </summary>
        internal const string DCDocumentContentStyleWordBase = "RenraNia.Writer.Dom.DocumentContentStyle";

        /// <summary>
        /// CommentIndex (the merger and the writers read it under this name; ContentStyle's
        /// z0vdk is a flag)
        /// </summary>
        public new int z0vdk()
        {
            return this.CommentIndex;
        }

        /// <summary>
        /// Set the style's number, ContentStyle.Index (the web API's option StyleIndex sets it)
        /// </summary>
        public void SetStyleIndex(int value)
        {
            this.Index = value;
        }

        /// <summary>
        /// Set BorderColor (the importers write it under this name)
        /// </summary>
        public void z0zfk(Color value)
        {
            this.BorderColor = value;
        }

        /// <summary>
        /// BorderColor (the name the style writer reads; ContentStyle's z0mdk is a size)
        /// </summary>
        public new Color z0mdk()
        {
            return this.BorderColor;
        }

        /// <summary>
        /// The flag ContentStyle reads as z0sqk_caldavel20250110151206 and sets with z0kdk(bool)
        /// (the name the style writer reads)
        /// </summary>
        public new bool z0sqk_jiejie20250110151206()
        {
            return this.z0sqk_caldavel20250110151206();
        }

        /// <summary>
        /// 日期时间的默认显示格式
        /// </summary>
        public const string DefaultDateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 指定个数的空格组成的文本
        /// </summary>
        public static string GetWhiteSpaceString(int length)
        {
            return length > 0 ? new string(' ', length) : string.Empty;
        }

        /// <summary>
        /// 样式还需应用到元素上
        /// </summary>
        [NonSerialized]
        internal bool m_RequireApply;

        #endregion

        #region colours

        /// <summary>
        /// 文本颜色（ContentStyle.Color）
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public Color ContentColor
        {
            get { return this.Color; }
            set { this.Color = value; }
        }

        /// <summary>
        /// 背景色（ContentStyle.BackgroundColor）
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public Color BackColor
        {
            get { return this.BackgroundColor; }
            set { this.BackgroundColor = value; }
        }

        [DefaultValue(null)]
        public string PrintColorString { get; set; }

        /// <summary>
        /// 打印时的文本颜色，Transparent when not set (the screen colour is used).
        /// </summary>
        [XmlIgnore]
        public Color PrintColor
        {
            get { return StringToColor(this.PrintColorString, Color.Transparent); }
            set { this.PrintColorString = value.ToArgb() == Color.Transparent.ToArgb() ? null : ColorToString(value); }
        }

        [DefaultValue(null)]
        public string PrintBackColorString { get; set; }

        /// <summary>
        /// 打印时的背景色，Transparent when not set.
        /// </summary>
        [XmlIgnore]
        public Color PrintBackColor
        {
            get { return StringToColor(this.PrintBackColorString, Color.Transparent); }
            set { this.PrintBackColorString = value.ToArgb() == Color.Transparent.ToArgb() ? null : ColorToString(value); }
        }

        public Color GetColor() { return this.Color; }
        public void SetColor(Color value) { this.Color = value; }
        public string GetFontName() { return this.FontName; }
        public void SetFontName(string value) { this.FontName = value; }
        public float GetFontSize() { return this.FontSize; }
        public void SetFontSize(float value) { this.FontSize = value; }

        /// <summary>
        /// 字体样式, from the Bold, Italic, Underline and Strikeout settings.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public FontStyle FontStyle
        {
            get
            {
                FontStyle style = FontStyle.Regular;
                if (this.Bold) style |= FontStyle.Bold;
                if (this.Italic) style |= FontStyle.Italic;
                if (this.Underline) style |= FontStyle.Underline;
                if (this.Strikeout) style |= FontStyle.Strikeout;
                return style;
            }
            set
            {
                this.Bold = (value & FontStyle.Bold) == FontStyle.Bold;
                this.Italic = (value & FontStyle.Italic) == FontStyle.Italic;
                this.Underline = (value & FontStyle.Underline) == FontStyle.Underline;
                this.Strikeout = (value & FontStyle.Strikeout) == FontStyle.Strikeout;
            }
        }

        #endregion

        #region layout

        public ContentLayoutDirectionStyle LayoutDirection { get; set; }

        [DefaultValue(false)]
        public bool RightToLeft { get; set; }

        [DefaultValue(0f)]
        public float RightIndent { get; set; }

        /// <summary>
        /// 字符间距
        /// </summary>
        [DefaultValue(0f)]
        public float Spacing { get; set; }

        [DefaultValue(0f)]
        public float BorderSpacing { get; set; }

        /// <summary>
        /// 段前间距（ContentStyle.SpacingBeforeParagraph）
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public float SpaceBeforePara
        {
            get { return this.SpacingBeforeParagraph; }
            set { this.SpacingBeforeParagraph = value; }
        }

        public ContentLayoutAlign ContentLayoutAlign { get; set; }

        private bool _Visible = true;

        [DefaultValue(true)]
        public bool Visible
        {
            get { return this._Visible; }
            set { this._Visible = value; }
        }

        private RenderVisibility _RenderVisibility = RenderVisibility.All;

        public RenderVisibility RenderVisibility
        {
            get { return this._RenderVisibility; }
            set { this._RenderVisibility = value; }
        }

        [DefaultValue(false)] public bool BorderLeft { get; set; }
        [DefaultValue(false)] public bool BorderTop { get; set; }
        [DefaultValue(false)] public bool BorderRight { get; set; }
        [DefaultValue(false)] public bool BorderBottom { get; set; }

        /// <summary>
        /// Whether some side has a border that can be seen.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool HasVisibleBorder
        {
            get
            {
                return (this.BorderLeft || this.BorderTop || this.BorderRight || this.BorderBottom)
                    && this.BorderWidth > 0
                    && this.BorderColor.A != 0;
            }
        }

        #endregion

        #region paragraph

        private int _TitleLevel = -1;

        /// <summary>
        /// 标题级别，-1表示不是标题。
        /// </summary>
        [DefaultValue(-1)]
        public int TitleLevel
        {
            get { return this._TitleLevel; }
            set { this._TitleLevel = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool HasTitleLevel
        {
            get { return this._TitleLevel >= 0; }
        }

        private int _ParagraphOutlineLevel = -1;

        [DefaultValue(-1)]
        public int ParagraphOutlineLevel
        {
            get { return this._ParagraphOutlineLevel; }
            set { this._ParagraphOutlineLevel = value; }
        }

        [DefaultValue(0)]
        public int ParagraphListLevel { get; set; }

        [DefaultValue(false)]
        public bool ParagraphMultiLevel { get; set; }

        #endregion

        #region state

        /// <summary>
        /// Set when the style was changed since it was taken from the style table.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool IsModified { get; set; }

        /// <summary>
        /// Sets IsModified (the name the content's restyling code calls).
        /// </summary>
        public void z0zfk_jiejie20250110151206(bool value)
        {
            this.IsModified = value;
        }

        /// <summary>
        /// Default values are not taken for settings left unset.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool DisableDefaultValue { get; set; }

        private int _RuntimeStyleElementIndex = -1;

        /// <summary>
        /// Index of the element whose runtime style this style was made for; -1 for none.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public int RuntimeStyleElementIndex
        {
            get { return this._RuntimeStyleElementIndex; }
            set { this._RuntimeStyleElementIndex = value; }
        }

        [NonSerialized]
        private RuntimeDocumentContentStyle _RuntimeStyle = null;

        /// <summary>
        /// The runtime style made from this style, cached.
        /// </summary>
        public RuntimeDocumentContentStyle GetRuntimeStyle()
        {
            return this._RuntimeStyle;
        }

        /// <summary>
        /// The cached runtime style (the name the render context reads to clear its caches).
        /// </summary>
        internal new RuntimeDocumentContentStyle z0dak
        {
            get { return this._RuntimeStyle; }
        }

        /// <summary>
        /// The runtime style of this style, made and cached on first use (the HTML writer draws
        /// the text beside a field with a style it adjusted this way). ContentStyle.z0odk, the
        /// outline level, is hidden here.
        /// </summary>
        public new RuntimeDocumentContentStyle z0odk()
        {
            if (this._RuntimeStyle == null)
            {
                this._RuntimeStyle = new RuntimeDocumentContentStyle(this);
            }
            return this._RuntimeStyle;
        }

        public void SetRuntimeStyle(RuntimeDocumentContentStyle style)
        {
            this._RuntimeStyle = style;
        }

        /// <summary>
        /// Drops the cached runtime style.
        /// </summary>
        public void ClearRuntimeStyles(object graphics)
        {
            this._RuntimeStyle = null;
        }

        public void Dispose()
        {
            this._RuntimeStyle = null;
            this.Tags = null;
        }

        #endregion

        #region value comparison

        private static FieldInfo[] GetValueFields(Type type)
        {
            return type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        private static bool IsValueField(FieldInfo field)
        {
            // The runtime cache and attached tags are not part of the style's value.
            return field.FieldType != typeof(RuntimeDocumentContentStyle)
                && field.FieldType != typeof(Hashtable)
                && !field.IsNotSerialized;
        }

        /// <summary>
        /// Whether the other style has the same settings.
        /// </summary>
        public bool EqualsValue(DocumentContentStyle other)
        {
            if (other == null || other.GetType() != this.GetType())
            {
                return false;
            }
            for (Type type = this.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in GetValueFields(type))
                {
                    if (field.DeclaringType != type || !IsValueField(field))
                    {
                        continue;
                    }
                    if (!object.Equals(field.GetValue(this), field.GetValue(other)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A hash of the settings, equal for styles that EqualsValue finds equal.
        /// </summary>
        public int GetValueHashCode()
        {
            int hash = 17;
            for (Type type = this.GetType(); type != null && type != typeof(object); type = type.BaseType)
            {
                foreach (FieldInfo field in GetValueFields(type))
                {
                    if (field.DeclaringType != type || !IsValueField(field))
                    {
                        continue;
                    }
                    object value = field.GetValue(this);
                    hash = unchecked(hash * 31 + (value == null ? 0 : value.GetHashCode()));
                }
            }
            return hash;
        }

        /// <summary>
        /// A copy with the same settings, without the cached runtime style.
        /// </summary>
        public new DocumentContentStyle Clone()
        {
            DocumentContentStyle style = (DocumentContentStyle)base.Clone();
            style._RuntimeStyle = null;
            return style;
        }

        /// <summary>
        /// Sets the four border sides, their colours, the width and the dash style at once (the
        /// HTML writer's border settings read back from its border text).
        /// </summary>
        internal void z0zfk(bool left, bool top, bool right, bool bottom, Color leftColor, Color topColor, Color rightColor, Color bottomColor, float width, DashStyle style)
        {
            this.BorderLeft = left;
            this.BorderTop = top;
            this.BorderRight = right;
            this.BorderBottom = bottom;
            this.BorderLeftColor = leftColor;
            this.BorderTopColor = topColor;
            this.BorderRightColor = rightColor;
            this.BorderBottomColor = bottomColor;
            this.BorderWidth = width;
            this.BorderStyle = style;
        }

        #endregion
    }
}
