/*
 * Holds one comment in a text document: its text, author, creation time, colours and extra
 * attributes, plus layout and range data that is not serialized. The comment is tied to the
 * document content in two ways. One is an anchor element. The other is its Index, which content
 * styles carry as CommentIndex; ReferenceElements collects every body element styled that way, and
 * ContainsElementIndex turns that list into a start/end range of absolute indexes. Most setters
 * call ResetVisibleState(true) only when the value really changes, which raises the Invalidate
 * flag that the display code reads and clears. Select and Focus go through the owning document's
 * control to make this the current comment and scroll to it. The short internal methods near the
 * end forward to the named getters and setters so readers, writers and renderers can reach the
 * same values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using RenraNia.Common;
using RenraNia.CSharpWriter.Security;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Serialization;
using RenraNia.WinForms;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 批注对象
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Comment:{Text}")]
    [XmlType("Comment")]
    [DCTypeName("DocumentComment")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IDocumentComment))]
    [Guid("00012345-6789-ABCD-EF01-234567890099")]
    [DCPublishAPI]
    [Microsoft.VisualBasic.ComClass("00012345-6789-ABCD-EF01-234567890099", "2C48283C-903F-450B-9752-99E9220441C4")]
    public class DocumentComment : RenraNia.ComInterfaces.IDocumentComment
    {
        /// <summary>
        /// 标识符号
        /// </summary>
        private string fID = null;
        /// <summary>
        /// 锚元素
        /// </summary>
        [NonSerialized]
        private XTextElement fAnchorElement;

        /// <summary>
        /// 是否已经删除
        /// </summary>
        [NonSerialized]
        private bool fDeletedState = false;

        /// <summary>
        /// 重新设计布局标记,用于页面打印程序
        /// </summary>
        [NonSerialized]
        internal bool NeedRelayout = false;

        /// <summary>
        /// 批注的标题
        /// </summary>
        private string fTitle = null;
        /// <summary>
        /// 批注的作者
        /// </summary>
        private string fAuthor = null;

        /// <summary>
        /// 前景色
        /// </summary>
        private System.Drawing.Color fForeColor = System.Drawing.Color.Black;

        /// <summary>
        /// 系统序号
        /// </summary>
        private int fIndex = 0;


        /// <summary>
        /// 批注所属的文档
        /// </summary>
        [System.NonSerialized]
        private XTextDocument fDocument = null;

        /// <summary>
        /// 属性列表
        /// </summary>
        private XAttributeList fAttributeList = null;

        /// <summary>
        /// 批注作者标识符
        /// </summary>
        private string fAuthorID = null;

        /// <summary>
        /// 用户标识
        /// </summary>
        private string fUserID = null;

        /// <summary>
        /// 已经失效,需要重新绘制
        /// </summary>
        [NonSerialized]
        private bool fInvalidate = false;

        /// <summary>
        /// 左边位置
        /// </summary>
        [NonSerialized]
        private float fLeft = 0;
        /// <summary>
        /// 顶端位置
        /// </summary>
        [NonSerialized]
        private float fTop = 0;
        /// <summary>
        /// 宽度
        /// </summary>
        [NonSerialized]
        private float fWidth = 0;
        /// <summary>
        /// 边框颜色
        /// </summary>
        private System.Drawing.Color fBorderColor = System.Drawing.Color.Red;
        /// <summary>
        /// 起始元素下标
        /// </summary>
        [NonSerialized]
        private int fStartElementIndex = -1;
        /// <summary>
        /// 高度
        /// </summary>
        [NonSerialized]
        private float fHeight = 0;
        /// <summary>
        /// 文本
        /// </summary>
        private string fText = null;
        /// <summary>
        /// 关联对象
        /// </summary>
        [NonSerialized]
        private object fTag = null;
        /// <summary>
        /// 关联的元素
        /// </summary>
        [NonSerialized]
        private XTextElementList fReferenceElements = null;
        /// <summary>
        /// 最末元素下标
        /// </summary>
        [NonSerialized]
        private int fEndElementIndex = -1;
        /// <summary>
        /// 批注矩形左边位置
        /// </summary>
        [NonSerialized]
        private float fCommentRectangleLeft = 0;
        /// <summary>
        /// 批注矩形顶端位置
        /// </summary>
        [NonSerialized]
        private float fCommentRectangleTop = 0;
        /// <summary>
        /// 批注矩形宽度
        /// </summary>
        [NonSerialized]
        private float fCommentRectangleWidth = 0;
        /// <summary>
        /// 批注矩形高度
        /// </summary>
        [NonSerialized]
        private float fCommentRectangleHeight = 0;
        /// <summary>
        /// 默认背景色
        /// </summary>
        private static readonly System.Drawing.Color CommentBackColorConst = System.Drawing.Color.FromArgb(
            IntConsts.CommentBackColorRed,
            IntConsts.CommentBackColorGreenBlue,
            IntConsts.CommentBackColorGreenBlue);
        /// <summary>
        /// 背景色
        /// </summary>
        private System.Drawing.Color fBackColor = CommentBackColorConst;
        /// <summary>
        /// 创建者索引
        /// </summary>
        private int fCreatorIndex = -1;

        /// <summary>
        /// 需要刷新标记
        /// </summary>
        [NonSerialized]
        internal bool NeedRefresh = false;

        /// <summary>
        /// 是否绑定用户痕迹
        /// </summary>
        private bool fBindingUserTrack = false;

        /// <summary>
        /// 用户名
        /// </summary>
        private string fUserName = null;

        /// <summary>
        /// 文档批注对象
        /// </summary>
        public DocumentComment()
        {
            // Stamps each new comment with the local current time. A value assigned later through
            // CreationTime or SetCreationTime, for example when a saved document is read, replaces
            // it.
            this.fCreationTime = System.DateTime.Now;
        }

        /// <summary>
        /// Backs CreationTime and GetCreationTime. GetTextWithDefaultValue also formats it as the
        /// heading when the comment has no title.
        /// </summary>
        private DateTime fCreationTime;


        /// <summary>
        /// 批注矩形高度
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public float Height
        {
            get
            {
                return fHeight;
            }
            set
            {
                // The equality check means that assigning the same height again leaves the
                // Invalidate flag alone; only a real change marks the comment for redrawing.
                if (this.fHeight != value)
                {
                    this.fHeight = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 获得锚元素
        /// </summary>
        internal XTextElement GetAnchorElement()
        {
            // Returns the same field as the AnchorElement getter, so both give the same element or
            // null.
            return this.fAnchorElement;
        }

        /// <summary>
        /// 获得批注的额外属性
        /// </summary>
        /// <returns></returns>
        internal XAttributeList GetAttributes()
        {
            // Creates the list on first use, so callers never get null. Attributes uses the same
            // lazy field, so both return one shared list once it exists.
            if (this.fAttributeList == null)
            {
                this.fAttributeList = new XAttributeList();
            }
            return this.fAttributeList;
        }



        /// <summary>
        /// 选择批注
        /// </summary>
        [ComVisible(true)]
        [DCPublishAPI]
        public void Select()
        {
            // Does nothing when the comment is not attached to a document, or when that document
            // has no owner control. A detached comment can therefore be selected without error.
            if (this.fDocument != null && this.fDocument.OwnerControl2 != null)
            {
                // CurrentComment is assigned before the repaint and the scroll, so both of them
                // already see this comment as the current one.
                this.fDocument.OwnerControl2.CurrentComment = this;
                if (this.fDocument.WriterControl != null)
                {
                    // Repaints the whole writer control, passing true, because selecting a comment
                    // can change how more than one comment is drawn.
                    this.fDocument.WriterControl.Invalidate(true);
                }
                // Scrolls the view to this comment with normal scrolling behaviour. Unlike Focus,
                // Select does not move focus to the anchor element.
                this.fDocument.OwnerControl2.GotoComment(this, ScrollToViewStyle.Normal);
            }
        }

        /// <summary>
        /// 获得标签对象
        /// </summary>
        /// <returns></returns>
        internal object GetTag()
        {
            return this.fTag;
        }

        /// <summary>
        /// 批注矩形左边位置
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public float Left
        {
            get
            {
                return fLeft;
            }
            set
            {
                // Changes the left position and flags the comment for redrawing, but only when the
                // new value differs from the stored one.
                if (this.fLeft != value)
                {
                    this.fLeft = value;
                    this.ResetVisibleState(true);
                }
            }
        }


        /// <summary>
        /// 修改批注的可视化状态
        /// </summary>
        /// <param name="document"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetVisualState(XTextDocument document)
        {
            // Runs only when the document option InsertCommentBindingUserTrack is on. It reads
            // that document-wide option, not this comment's own BindingUserTrack property.
            if (document != null && document.Options.BehaviorOptions.InsertCommentBindingUserTrack)
            {
                int creatorIndex = this.GetCreatorIndex();
                // CreatorIndex is used directly as a position in UserHistories. The default of -1,
                // or any index past the end of the list, skips the colour change entirely.
                if (creatorIndex >= 0 && creatorIndex < document.UserHistories.Count)
                {
                    // The creator's permission level chooses the track-visibility configuration.
                    // That configuration's background colour becomes the base for the comment
                    // colour.
                    int level = document.UserHistories[creatorIndex].PermissionLevel;
                    System.Drawing.Color color = System.Drawing.Color.Transparent;
                    TrackVisibleConfig config = document.SecurityOptions.GetTrackVisibleConfig(level);
                    if (config != null)
                    {
                        // When there is no configuration for this level, color stays Transparent.
                        // Its alpha is 0, so the check below leaves the back colour unchanged.
                        color = config.BackgroundColor;
                    }
                    if (color.A != 0)
                    {
                        // Uses a darker shade of the track colour as the comment background. It
                        // goes through SetVisualColor, which marks the comment invalid only if the
                        // colour actually changes.
                        this.SetVisualColor(System.Windows.Forms.ControlPaint.Dark(color));
                    }
                }
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [XmlElement("BorderColor")]
        public string BorderColorValue
        {
            get
            {
                // String form of BorderColor, used by XML serialization because the Color property
                // itself is XmlIgnore'd. Red, the field's starting value, is passed as the default
                // to both conversions.
                return GeneralValueUtil.ToXmlString(this.fBorderColor, System.Drawing.Color.Red);
            }
            set
            {
                // Parses the XML text back into the colour, with Red as the fallback. Setting
                // through this property does not raise the Invalidate flag, unlike the BorderColor
                // setter.
                fBorderColor = GeneralValueUtil.Parse(value, System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// 文档对象
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [XmlIgnore()]
        public XTextDocument Document
        {
            get
            {
                return this.fDocument;
            }
            set
            {
                // A plain assignment. A ReferenceElements list already built from another document
                // stays cached until that property is assigned again.
                this.fDocument = value;
            }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [XmlElement("ForeColor")]
        public string ForeColorValue
        {
            get
            {
                // XML form of ForeColor, with Black as the default for both writing and parsing,
                // matching the field's starting value.
                return GeneralValueUtil.ToXmlString(this.fForeColor, System.Drawing.Color.Black);
            }
            set
            {
                this.fForeColor = GeneralValueUtil.Parse(value, System.Drawing.Color.Black);
            }
        }

        /// <summary>
        /// 系统序号
        /// </summary>
        internal int GetIndex()
        {
            return fIndex;
        }

        /// <summary>
        /// 批注矩形高度
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetCommentRectangleHeight()
        {
            // Returns the rectangle height stored by SetCommentRectangleHeight. This is separate
            // from Height, which is the position-and-size value whose setter flags redrawing.
            return fCommentRectangleHeight;
        }

        /// <summary>
        /// 批注矩形宽度
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public float Width
        {
            get
            {
                return fWidth;
            }
            set
            {
                // Same rule as Height and Left: the comment is flagged for redrawing only when the
                // width actually changes.
                if (this.fWidth != value)
                {
                    this.fWidth = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 设置批注作者标识符
        /// </summary>
        /// <param name="value"></param>
        internal void SetAuthorID(string value)
        {
            // Has the same effect as the AuthorID setter. The internal readers use this form.
            if (this.fAuthorID != value)
            {
                this.fAuthorID = value;
                this.ResetVisibleState(true);
            }
        }

        /// <summary>
        /// 设置标签对象
        /// </summary>
        /// <param name="state"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetTag(object state)
        {
            // SetTag, GetTag and GetTagObject all share the one non-serialized fTag field. Callers
            // can hang any object on a comment, and it is not saved with the document.
            this.fTag = state;
        }

        /// <summary>
        /// 获得标签对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object GetTagObject()
        {
            return this.fTag;
        }

        /// <summary>
        /// 设置批注创建时间
        /// </summary>
        /// <param name="value"></param>
        internal void SetCreationTime(System.DateTime value)
        {
            // Internal form of the CreationTime setter. The time is replaced, and the comment
            // flagged, only on a real change.
            if (this.fCreationTime != value)
            {
                this.fCreationTime = value;
                this.ResetVisibleState(true);
            }
        }

        /// <summary>
        /// 关联批注的元素
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public XTextElementList ReferenceElements
        {
            get
            {
                // While a relayout is pending, the cached list is returned exactly as it is,
                // without being rebuilt. It can therefore be null if it was never built.
                if (this.NeedRelayout)
                {
                    return this.fReferenceElements;
                }
                else if (this.fDocument == null)
                {
                    // Without a document there are no content styles to match against, so the
                    // result is null rather than an empty list.
                    return null;
                }
                else
                {
                    // The list is built only once and then cached. Assigning null through the
                    // setter forces it to be built again on the next read.
                    if (this.fReferenceElements == null)
                    {
                        // Resets the cached range so that ContainsElementIndex works it out again
                        // from the new list.
                        this.fEndElementIndex = -1;
                        this.fStartElementIndex = -1;
                        this.fReferenceElements = new XTextElementList();

                        System.Collections.Generic.List<int> indexes = new List<int>();
                        // Collects the positions of every content style whose CommentIndex equals
                        // this comment's Index. For example, if styles at positions 3 and 7 both
                        // carry CommentIndex 2 and this comment's Index is 2, then indexes becomes
                        // {3, 7}.
                        foreach (DocumentContentStyle style in this.fDocument.ContentStyles.Styles)
                        {
                            if (style.CommentIndex == this.GetIndex())
                            {
                                indexes.Add(this.fDocument.ContentStyles.Styles.IndexOf(style));
                            }
                        }

                        // Scans only the body content and keeps elements whose StyleIndex is in
                        // the collected set. With the set {3, 7}, an element with StyleIndex 7 is
                        // kept; StyleIndex 5 or -1 is skipped.
                        foreach (XTextElement element in this.fDocument.Body.Content)
                        {
                            // A negative StyleIndex means the element has no content style, so it
                            // can never belong to a comment.
                            if (element.StyleIndex < 0)
                            {
                                continue;
                            }
                            if (indexes.Contains(element.StyleIndex) == false)
                            {
                                continue;
                            }
                            this.fReferenceElements.Add(element);
                        }
                    }
                    return this.fReferenceElements;
                }
            }
            set
            {
                // Replaces the cache directly. It does not reset the start and end indexes that
                // ContainsElementIndex stores.
                this.fReferenceElements = value;
            }
        }

        /// <summary>
        /// 获得批注矩形左边位置
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetCommentRectangleLeft()
        {
            return fCommentRectangleLeft;
        }

        /// <summary>
        /// 获得批注矩形顶端位置
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetCommentRectangleTop()
        {
            return fCommentRectangleTop;
        }

        /// <summary>
        /// 是否已经被删除
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetDeletedState(bool value)
        {
            // The deleted flag is not serialized. It decides whether OwnerPage returns a page, and
            // IsTracked reads it too.
            this.fDeletedState = value;
        }

        /// <summary>
        /// 获得删除状态
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool GetDeletedState()
        {
            return this.fDeletedState;
        }

        /// <summary>
        /// 获得删除状态
        /// </summary>
        /// <returns></returns>
        internal bool IsTracked()
        {
            // Returns the same flag as GetDeletedState.
            return this.fDeletedState;
        }

        /// <summary>
        /// 批注作者标识符
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        [HtmlAttribute()]
        public string AuthorID
        {
            get
            {
                return this.fAuthorID;
            }
            set
            {
                // Public form of SetAuthorID, with the same change check and the same redraw flag.
                if (this.fAuthorID != value)
                {
                    this.fAuthorID = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 批注可见性失效
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public bool Invalidate
        {
            get
            {
                return this.fInvalidate;
            }
            set
            {
                // Writes the flag directly. ResetVisibleState does the same, and the property
                // setters call it on change.
                this.fInvalidate = value;
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [XmlIgnore()]
        [DCPublishAPI]
        public System.Drawing.Color BackColor
        {
            get
            {
                return this.fBackColor;
            }
            set
            {
                // Assigning a new colour marks the comment for redrawing. SetVisualColor follows
                // the same rule for track colours.
                if (this.fBackColor != value)
                {
                    this.fBackColor = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [XmlElement("BackColor")]
        public string BackColorValue
        {
            get
            {
                // XML form of BackColor. Its default is CommentBackColorConst, the colour a new
                // comment starts with, whose green and blue parts come from the same constant.
                return GeneralValueUtil.ToXmlString(this.fBackColor, CommentBackColorConst);
            }
            set
            {
                // Parses straight into the field, so reading a document does not raise the
                // Invalidate flag.
                fBackColor = GeneralValueUtil.Parse(value, CommentBackColorConst);
            }
        }

        /// <summary>
        /// 获得背景色
        /// </summary>
        /// <returns></returns>
        internal System.Drawing.Color GetBackColor()
        {
            return this.fBackColor;
        }

        /// <summary>
        /// 获得前景色
        /// </summary>
        /// <returns></returns>
        internal System.Drawing.Color GetForeColor()
        {
            return this.fForeColor;
        }

        /// <summary>
        /// 聚焦到批注的锚元素
        /// </summary>
        [DCPublishAPI]
        [ComVisible(true)]
        public void AnchorElementFocus()
        {
            // Does nothing when there is no anchor. It only moves focus to the element, without
            // making this the current comment; Focus does that as well.
            if (this.AnchorElement != null)
            {
                this.AnchorElement.Focus();
            }
        }

        /// <summary>
        /// 判断指定的元素序号是否处于批注的范围内
        /// </summary>
        /// <param name="index">元素序号</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ContainsElementIndex(int index)
        {
            // Negative indexes are never inside the range. This also keeps -1, the "not computed"
            // value, from matching an empty range.
            if (index < 0)
            {
                return false;
            }
            // The range is worked out lazily the first time it is needed, and again after
            // AnchorElement, or a rebuild of ReferenceElements, resets it to -1.
            if (this.fStartElementIndex < 0)
            {
                XTextElementList list = this.ReferenceElements;
                if (list != null && list.Count > 0)
                {
                    // Uses the absolute indexes of the first and last referenced elements. For
                    // example, elements at 10 through 25 give start 10 and end 25.
                    this.fStartElementIndex = list[0].AbsoluteIndex;
                    this.fEndElementIndex = list[list.Count - 1].AbsoluteIndex;
                }
                // When the anchor has a valid position, it replaces the start but not the end.
                // With an anchor at 8 and elements at 10 through 25, the range becomes 8 to 25, so
                // index 9 counts as inside.
                if (this.fAnchorElement != null && this.fAnchorElement.AbsoluteIndex >= 0)
                {
                    // 始终优先使用批注的锚定位置的索引
                    this.fStartElementIndex = fAnchorElement.AbsoluteIndex;
                }
            }
            // Inclusive on both ends. If nothing was found, both bounds stay -1 and every index
            // returns false. If only an anchor was found, end stays -1 and the result is always
            // false.
            return index >= this.fStartElementIndex && index <= this.fEndElementIndex;
        }

        /// <summary>
        /// 获得批注作者标识符
        /// </summary>
        /// <returns></returns>
        internal string GetAuthorID()
        {
            return this.fAuthorID;
        }

        /// <summary>
        /// 获得创建者索引
        /// </summary>
        /// <returns></returns>
        internal int GetCreatorIndex()
        {
            return this.fCreatorIndex;
        }

        /// <summary>
        /// 获得/设置批注的标题
        /// </summary>
        [DefaultValue(null)]
        [XmlElement()]
        public string Title
        {
            get
            {
                return this.fTitle;
            }
            set
            {
                // Title is stored as given. GetTextWithDefaultValue treats null or an empty title
                // as missing and puts the formatted creation time in its place.
                this.fTitle = value;
            }
        }

        private string fToolTip = null;

        /// <summary>
        /// 批注的提示文本
        /// </summary>
        [DefaultValue(null)]
        [XmlElement()]
        public string ToolTip
        {
            get
            {
                return this.fToolTip;
            }
            set
            {
                this.fToolTip = value;
            }
        }

        private string fLink = null;

        /// <summary>
        /// 批注的超链接地址
        /// </summary>
        [DefaultValue(null)]
        [XmlElement()]
        public string Link
        {
            get
            {
                return this.fLink;
            }
            set
            {
                this.fLink = value;
            }
        }

        /// <summary>
        /// 批注内容
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(null)]
        [HtmlAttribute()]
        public string Text
        {
            get
            {
                return this.fText;
            }
            set
            {
                // Changing the text clears the stored rectangle width to -1, because the width
                // depends on the content shown, and then flags the comment for redrawing.
                if (this.fText != value)
                {
                    this.fText = value;
                    this.fCommentRectangleWidth = -1;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 作者
        /// </summary>
        [DCPublishAPI]
        [HtmlAttribute()]
        [DefaultValue(null)]
        public string Author
        {
            get
            {
                return this.fAuthor;
            }
            set
            {
                // The author is part of the heading that GetTextWithDefaultValue builds. A change
                // therefore also discards the stored rectangle width, and the comment is flagged
                // for redrawing.
                if (this.fAuthor != value)
                {
                    this.fAuthor = value;
                    this.fCommentRectangleWidth = -1;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 添加批评创建时间,格式:yyyy-M-d HH:mm
        /// </summary>
        [DCPublishAPI]
        [HtmlAttribute()]
        [DefaultValue(typeof(System.DateTime), "1980-1-1")]
        public System.DateTime CreationTime
        {
            get
            {
                return this.fCreationTime;
            }
            set
            {
                // Same change check as SetCreationTime, so assigning the same time again does not
                // flag a redraw.
                if (this.fCreationTime != value)
                {
                    this.fCreationTime = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 取出批注编号,编号从0开始,用于存储时的检索依据,
        /// 同一个批注的在文档的批注列表的序号始终不变,
        /// 当批注被插入后序号大于等于当前插入的批注的序号均会被更新
        /// </summary>
        [DCPublishAPI]
        [HtmlAttribute()]
        [XmlAttribute()]
        public int Index
        {
            get
            {
                return this.fIndex;
            }
            set
            {
                // Content styles point to this number through CommentIndex. Changing it does not
                // rebuild a ReferenceElements list already cached for the old number.
                this.fIndex = value;
            }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "Black")]
        [XmlIgnore()]
        [DCPublishAPI]
        public System.Drawing.Color ForeColor
        {
            get
            {
                return this.fForeColor;
            }
            set
            {
                // The comment is flagged for redrawing only when the colour really changes.
                if (this.fForeColor != value)
                {
                    this.fForeColor = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 创建者索引
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(-1)]
        [HtmlAttribute()]
        public int CreatorIndex
        {
            get
            {
                return this.fCreatorIndex;
            }
            set
            {
                // A change here can change what SetVisualState picks, since that method uses this
                // index to look up the user history. The comment is flagged so that it gets
                // redrawn.
                if (this.fCreatorIndex != value)
                {
                    this.fCreatorIndex = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 批注的额外属性
        /// </summary>
        [XmlArrayItem("Attribute", typeof(XAttribute))]
        [HtmlAttribute()]
        [DCPublishAPI]
        public XAttributeList Attributes
        {
            get
            {
                // Same lazy creation as GetAttributes. The setter may store null, and the next
                // read then creates a fresh, empty list.
                if (this.fAttributeList == null)
                {
                    this.fAttributeList = new XAttributeList();
                }
                return this.fAttributeList;
            }
            set
            {
                this.fAttributeList = value;
            }
        }

        /// <summary>
        /// 是否绑定用户痕迹
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(false)]
        [HtmlAttribute()]
        public bool BindingUserTrack
        {
            get
            {
                return this.fBindingUserTrack;
            }
            set
            {
                // Stored and serialized only. SetVisualState checks the document option rather
                // than this flag.
                this.fBindingUserTrack = value;
            }
        }


        /// <summary>
        /// 重置批注可见性对象
        /// </summary>
        /// <param name="invalidateValue">设备可见性属性</param>
        internal void ResetVisibleState(bool invalidateValue)
        {
            // This is the only effect of the method. The true passed by every setter marks the
            // comment as needing to be redrawn.
            this.fInvalidate = invalidateValue;
        }

        /// <summary>
        /// 克隆批注,但不克隆文档对象
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DocumentComment CloneComment()
        {
            // MemberwiseClone copies fields one level deep, so the clone shares the attribute
            // list, the cached reference elements, the anchor, the tag and the document reference
            // with the original until one of them is reassigned.
            DocumentComment value = (DocumentComment)this.MemberwiseClone();
            return value;
        }


        /// <summary>
        /// 起始对象（已经过时）
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        [DCPublishAPI]
        public XTextElement AnchorElement
        {
            get
            {
                return this.fAnchorElement;
            }
            set
            {
                // Clearing both bounds makes the next ContainsElementIndex call work out the range
                // again, using the new anchor.
                this.fAnchorElement = value;
                this.fStartElementIndex = -1;
                this.fEndElementIndex = -1;
            }
        }

        /// <summary>
        /// 设置系统序号
        /// </summary>
        /// <param name="value"></param>
        internal void SetIndex(int value)
        {
            // Does the same as the Index setter.
            this.fIndex = value;
        }


        /// <summary>
        /// 顶端位置
        /// </summary>
        internal float GetTop()
        {
            return fTop;
        }

        /// <summary>
        /// 批注矩形顶端位置
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public float Top
        {
            get
            {
                return fTop;
            }
            set
            {
                // Changes the top position and flags the comment for redrawing, but only when the
                // new value differs.
                if (this.fTop != value)
                {
                    this.fTop = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 边框颜色
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(typeof(System.Drawing.Color), "Red")]
        [XmlIgnore()]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return this.fBorderColor;
            }
            set
            {
                // The comment is flagged for redrawing only when the border colour really changes.
                if (this.fBorderColor != value)
                {
                    this.fBorderColor = value;
                    this.ResetVisibleState(true);
                }
            }
        }

        /// <summary>
        /// 获得创建时间
        /// </summary>
        /// <returns></returns>
        internal DateTime GetCreationTime()
        {
            return this.fCreationTime;
        }

        /// <summary>
        /// 批注是否可见,True,可见,False,不可见
        /// </summary>
        [XmlElement()]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                // Visible is serialized as an XML element with a default of true. Its field starts
                // as true, so a new comment is shown.
                return this.fVisible;
            }
            set
            {
                this.fVisible = value;
            }
        }

        /// <summary>
        /// 获得是否可见
        /// </summary>
        /// <returns></returns>
        internal bool GetVisible()
        {
            return this.fVisible;
        }

        /// <summary>Whether the comment is visible (GetVisible under the renderer's name).</summary>
        internal bool z0idk()
        {
            // Returns the same fVisible flag as Visible, GetVisible and z0odk.
            return this.fVisible;
        }

        /// <summary>The element the comment belongs to (GetAnchorElement under the renderer's name).</summary>
        internal XTextElement z0zfk()
        {
            // Goes through GetAnchorElement, so it gives the raw anchor field, which can be null.
            return this.GetAnchorElement();
        }

        /// <summary>Whether the element index lies in the comment's range (ContainsElementIndex).</summary>
        internal bool z0zfk(int index)
        {
            // Hands the call to ContainsElementIndex, so the lazy range calculation and the
            // negative-index rule apply here too.
            return this.ContainsElementIndex(index);
        }

        /// <summary>The background colour (GetBackColor under the renderer's name).</summary>
        internal System.Drawing.Color z0ydk()
        {
            // Reads the field directly; GetBackColor returns the same value.
            return this.fBackColor;
        }

        // The names the document readers and writers use for the comment's values.

        /// <summary>ID (GetId).</summary>
        internal string z0pdk() { return this.GetId(); }

        /// <summary>Index of the user who created the comment, -1 for none (GetCreatorIndex).</summary>
        internal int z0ddk() { return this.GetCreatorIndex(); }

        /// <summary>ID of the author (GetAuthorID).</summary>
        internal string z0sdk() { return this.GetAuthorID(); }

        /// <summary>Sets the ID of the author (SetAuthorID).</summary>
        internal void z0ldk(string authorID) { this.SetAuthorID(authorID); }

        /// <summary>Author (GetAuthor).</summary>
        internal string z0mdk() { return this.GetAuthor(); }

        /// <summary>Creation time (GetCreationTime).</summary>
        internal DateTime z0ndk() { return this.GetCreationTime(); }

        /// <summary>Sets the creation time (SetCreationTime).</summary>
        internal void z0zfk(DateTime creationTime) { this.SetCreationTime(creationTime); }

        /// <summary>Text (GetText).</summary>
        internal string z0rdk() { return this.GetText(); }

        /// <summary>Index of the comment, which content styles refer to (GetIndex).</summary>
        internal int z0gdk() { return this.GetIndex(); }

        /// <summary>Sets the index of the comment (SetIndex).</summary>
        internal void z0ldk(int index) { this.SetIndex(index); }

        /// <summary>Sets the index of the comment (SetIndex under the JSON reader's name).</summary>
        internal void SetStyleIndex(int index) { this.SetIndex(index); }

        /// <summary>Title (GetTitle).</summary>
        internal string z0tdk() { return this.GetTitle(); }

        /// <summary>Whether the comment is visible.</summary>
        internal bool z0odk() { return this.fVisible; }

        /// <summary>Attributes (GetAttributes).</summary>
        internal XAttributeList z0ldk() { return this.GetAttributes(); }

        /// <summary>Title line with its default value for the document (GetTextWithDefaultValue).</summary>
        internal string z0ldk(XTextDocument document) { return this.GetTextWithDefaultValue(document); }

        /// <summary>Text colour (GetForeColor).</summary>
        internal System.Drawing.Color z0qdk() { return this.GetForeColor(); }

        /// <summary>Sets the background colour as read from a document.</summary>
        internal void z0zfk(System.Drawing.Color backColor) { this.fBackColor = backColor; }

        /// <summary>Sets the background colour as read from a document.</summary>
        internal void SetBackColor(System.Drawing.Color backColor) { this.fBackColor = backColor; }

        /// <summary>
        /// 是否需要重新布局
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsNeedRelayout()
        {
            // Reports the internal NeedRelayout field. While it is true, ReferenceElements returns
            // its cached list without rebuilding it.
            return NeedRelayout;
        }

        /// <summary>
        /// 获得带有默认值的批注标题文本
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetTextWithDefaultValue(XTextDocument document)
        {
            // Uses the title when it has content; otherwise the creation time stands in as the
            // heading.
            string content = this.GetTitle();
            if (content == null || content.Length == 0)
            {
                try
                {
                    // The document's own DateFormat takes priority. Without a document, or with an
                    // empty format, the default format of DocumentContentStyle is used.
                    if (document != null && string.IsNullOrEmpty(document.TextElementFactory.DateFormat) == false)
                    {
                        content = fCreationTime.ToString(document.TextElementFactory.DateFormat);
                    }
                    else
                    {
                        content = fCreationTime.ToString(DocumentContentStyle.DefaultDateTimeFormat);
                    }
                }
                catch (Exception e)
                {
                    // A format string that fails leaves an empty heading and writes only a debug
                    // message. The author prefix below is still added, so author "A" gives "A ".
                    content = string.Empty;
                    ConsoleEx.Instance.WriteDebugMessage(e.Message);
                }
            }
            if (string.IsNullOrEmpty(fAuthor) == false)
            {
                // Puts the author first, separated by a single space. For example, title "Note"
                // and author "A" give "A Note"; with no author, the result is just "Note".
                content = this.fAuthor + " " + content;
            }
            return content;
        }


        /// <summary>
        /// 批注在文档中的名称
        /// </summary>
        /// <returns>返回：名称</returns>
        public override string ToString()
        {
            // Joins the index, a period and two spaces, the author, two more spaces and the text.
            // For example, Index 3, Author "A" and Text "x" give "3.  A  x"; a null author or text
            // becomes empty.
            return this.fIndex.ToString() + ".  " + fAuthor +"  "+ this.fText;
        }

        /// <summary>
        /// 所在的页面
        /// </summary>
        [Browsable(false)]
        [DCPublishAPI]
        [XmlIgnore()]
        public RenraNia.Printing.PrintPage OwnerPage
        {
            get
            {
                // No page is returned when there is no anchor or when the deleted flag is set.
                if (this.fAnchorElement != null && this.IsTracked() == false)
                {
                    // An anchor that has not been laid out into a line has no page yet, so the
                    // result is null as well.
                    if (this.fAnchorElement.OwnerLine != null)
                    {
                        return this.fAnchorElement.OwnerLine.GetOwnerPage();
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// 批注的标识编号
        /// </summary>
        internal string GetId()
        {
            return this.fID;
        }

        /// <summary>
        /// 获得作者
        /// </summary>
        /// <returns></returns>
        internal string GetAuthor()
        {
            return this.fAuthor;
        }

        /// <summary>
        /// 获得标题
        /// </summary>
        /// <returns></returns>
        internal string GetTitle()
        {
            return this.fTitle;
        }

        /// <summary>
        /// 设置批注矩形左边位置
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCommentRectangleLeft(float value)
        {
            this.fCommentRectangleLeft = value;
        }

        /// <summary>
        /// 设置批注矩形宽度
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCommentRectangleWidth(float value)
        {
            // The change check means the comment is invalidated only when the width actually
            // changes. SetCommentRectangleLeft and SetCommentRectangleTop store their values
            // without invalidating.
            if (this.fCommentRectangleWidth != value)
            {
                this.fCommentRectangleWidth = value;
                this.fInvalidate = true;
            }
        }


        /// <summary>
        /// 锚元素的文本
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        [DCPublishAPI]
        public string AnchorElementText
        {
            get
            {
                // Gives an empty string rather than null when there is no anchor, so callers can
                // use the result directly.
                if (this.AnchorElement == null)
                {
                    return string.Empty;
                }
                else
                {
                    return this.AnchorElement.Text;
                }
            }
        }

        /// <summary>
        /// 聚焦到批注
        /// </summary>
        [ComVisible(true)]
        [DCPublishAPI]
        public void Focus()
        {
            // Same guard as Select: a comment without a document or owner control is left
            // untouched.
            if (this.fDocument != null && this.fDocument.OwnerControl2 != null)
            {
                this.fDocument.OwnerControl2.CurrentComment = this;
                if (this.fAnchorElement != null)
                {
                    // Unlike Select, this moves focus to the anchor element before the repaint and
                    // scroll, so the caret lands at the comment's position.
                    this.fAnchorElement.Focus();
                }
                if (this.fDocument.WriterControl != null)
                {
                    this.fDocument.WriterControl.Invalidate(true);
                }
                // Scrolls last, after the current comment and the focus have both been updated.
                this.fDocument.OwnerControl2.GotoComment(this, ScrollToViewStyle.Normal);
            }

        }

        /// <summary>
        /// 批注矩形宽度
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public float GetCommentRectangleWidth()
        {
            return fCommentRectangleWidth;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        /// <param name="value"></param>
        internal void SetTitle(string value)
        {
            this.fTitle = value;
        }

        /// <summary>
        /// 获得用户标识
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetUserID()
        {
            return this.fUserID;
        }

        /// <summary>
        /// 设置用户标识
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetUserID(string value)
        {
            this.fUserID = value;
        }

        /// <summary>
        /// 获得用户名
        /// </summary>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetUserName()
        {
            return this.fUserName;
        }

        /// <summary>
        /// 设置用户名
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetUserName(string value)
        {
            this.fUserName = value;
        }




        /// <summary>
        /// 批注对象的标识编号
        /// </summary>
        [DefaultValue(null)]
        [XmlElement()]
        public string ID
        {
            get
            {
                return this.fID;
            }
            set
            {
                this.fID = value;
            }
        }

        /// <summary>
        /// 设置批注矩形顶端位置
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCommentRectangleTop(float value)
        {
            this.fCommentRectangleTop = value;
        }



        /// <summary>
        /// 设置批注矩形高度
        /// </summary>
        /// <param name="value"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCommentRectangleHeight(float value)
        {
            // As with the rectangle width, only a real change in height raises the Invalidate
            // flag.
            if (this.fCommentRectangleHeight != value)
            {
                this.fCommentRectangleHeight = value;
                this.fInvalidate = true;
            }
        }

        /// <summary>
        /// 获得批注的内容,不能获得继承的内容
        /// </summary>
        /// <returns></returns>
        internal string GetText()
        {
            return this.fText;
        }   

        /// <summary>
        /// 批注是否可见
        /// </summary>
        private bool fVisible = true;




        /// <summary>
        /// 设置可视颜色,仅用于文档视图API中
        /// </summary>
        /// <param name="value"></param>
        internal void SetVisualColor(System.Drawing.Color value)
        {
            // Sets the background without touching BackColor's public setter, and marks the
            // comment for redrawing only when the colour differs. SetVisualState calls it with the
            // darkened track colour.
            if (this.fBackColor != value)
            {
                this.fBackColor = value;
                this.ResetVisibleState(true);
            }
        }

    }
}
