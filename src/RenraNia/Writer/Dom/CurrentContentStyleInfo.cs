/*
 * Snapshots the styles in effect at the caret of an XTextDocument into four DocumentContentStyle
 * objects: paragraph, table cell, text content and a style for newly entered strings.
 * GetCurrentElementState fills them, calling SetParagraphContentStyle first and building
 * ContentStyleForNewString from Content. CloneCurrentState copies the four into a new instance
 * through Clone. GetContentStyle, z0zfk, z0kdk and GetContentStyleForNewString read the same
 * backing fields as the public properties, so a value set through one is seen by the others.
 */
namespace RenraNia.Writer.Dom
{
    using RenraNia.Common;
    using RenraNia.ComInterfaces;
    using RenraNia.Drawing;
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 当前元素样式信息
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A89F9DB2-E6BA-4B1E-BF50-17CC9C1D12E4"), ComDefaultInterface(typeof(ICurrentContentStyleInfo)), ComVisible(true), ComClass("A89F9DB2-E6BA-4B1E-BF50-17CC9C1D12E4", "C44F242D-633B-46AF-94A6-B307DE070939")]
    public class CurrentContentStyleInfo : ICurrentContentStyleInfo
    {
        /// <summary>
        /// Paragraph is rebuilt on every call, the cell style when there is a current table cell.
        /// Content is only rebuilt when it is null, so a second call reuses the earlier Content;
        /// ContentStyleForNewString is made from it. All four snapshots end with IsModified
        /// false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetCurrentElementState(XTextDocument p0)
        {
            // 设置段落标记样式对象
            this.SetParagraphContentStyle(p0);

            // 设置单元格标记样式对象
            XTextTableCellElement currentCell = p0.CurrentTableCell;
            // With no current cell, Cell is set to null, so a cell style from an earlier call is
            // not kept.
            if (currentCell == null)
            {
                Cell = null;
            }
            else
            {
                // The cell's runtime style is cloned, then layout is set to EmbedInText,
                // protection to None, and the creator and deleter indexes to -1.
                Cell = currentCell.RuntimeStyle.CloneAsDocumentContentStyle();
                Cell.IsModified = false;
                Cell.ContentLayoutAlign = ContentLayoutAlign.EmbedInText;
                Cell.ContentProtectType = ContentProtectType.None;
                Cell.CreatorIndex = -1;
                Cell.DeleterIndex = -1;
            }

                // 设置新字符串样式
                if (this.Content == null)
                {
                    // 设置文本内容样式
                    this.Content = p0.CurrentDefaultStyle.Clone();
                    this.Content.IsModified = false;
                    // When the caret element is a horizontal line, the text color is forced to
                    // black.
                    Boolean hline = (p0.CurrentElement is XTextHorizontalLineElement);
                    if (hline)
                    {
                        Content.ContentColor = Color.Black;
                    }
                    Content.ContentLayoutAlign = ContentLayoutAlign.EmbedInText;
                    Content.ContentProtectType = ContentProtectType.None;
                    Content.RenderVisibility = RenderVisibility.All;

                    // The element before the selection is read at AbsStartIndex - 1 and the
                    // element after it at AbsEndIndex; a null previous element is taken below to
                    // mean the caret is at the document start.
                    XTextElement previousElement = p0.Content.SafeGet(p0.Selection.AbsStartIndex - 1);
                    XTextElement nextElement = p0.Content.SafeGet(p0.Selection.AbsEndIndex);
                    // 判断光标是否在批注范围内。
                    Boolean isInComment = this.Content.CommentIndex >= 0;
                    // The comment index is kept only while the elements on both sides are in a
                    // comment. For example, if the previous element has CommentIndex 2 and the
                    // next has -1, the index becomes -1. A null next element is not checked.
                    if (isInComment)
                    {
                        if (previousElement != null
                            && previousElement.RuntimeStyle.CommentIndex < 0)
                        {
                            // 当前插入位置前一个元素不在批注内，则重设批注序号
                            this.Content.CommentIndex = -1;
                        }
                        if (nextElement != null
                            && nextElement.RuntimeStyle.CommentIndex < 0)
                        {
                            // 当前插入位置后一个元素不在批注内，则重设批注序号
                            this.Content.CommentIndex = -1;
                        }
                        if (previousElement == null)
                        {
                            // 光标位于当前文档的开头位置
                            this.Content.CommentIndex = -1;
                        }
                    }
                }
                // The new-string style starts as a clone of Content, so the changes made to it
                // below do not reach Content, apart from the creator and deleter resets that are
                // applied to both.
                ContentStyleForNewString = Content.Clone();
                // For an object element, the new-string style is made visible, has its creator and
                // deleter cleared, and takes its text and background colors from the document's
                // DefaultContentStyle.
                if (p0.CurrentElement is XTextObjectElement)
                {
                    // 用户选择的是控件元素
                    Content.CreatorIndex = -1;
                    Content.DeleterIndex = -1;
                    ContentStyleForNewString.Visible = true;
                    ContentStyleForNewString.CreatorIndex = -1;
                    ContentStyleForNewString.DeleterIndex = -1;
                    ContentStyleForNewString.ContentColor = p0.DefaultContentStyle.ContentColor;
                    ContentStyleForNewString.BackgroundColor = p0.DefaultContentStyle.BackgroundColor;
                }
                // A bordered style is carried over only when typing next to bordered text. If the
                // caret element is not a character and the next element is not a character with a
                // visible border, the new string gets no border sides, width 0 and a black border
                // color.
                if (Content.HasVisibleBorder)
                {
                    // 文本内容区域有可见邊框
                    XTextElement cursorElement = p0.CurrentElement;
                    if (cursorElement is XTextCharElement == false)
                    {
                        XTextElement nextChar = p0.Content.GetNextElement(cursorElement);
                        Boolean nextHasBorder = nextChar is XTextCharElement
                            && nextChar.RuntimeStyle.HasVisibleBorder;
                        if (nextHasBorder == false)
                        {
                            ContentStyleForNewString.BorderLeft = false;
                            ContentStyleForNewString.BorderTop = false;
                            ContentStyleForNewString.BorderRight = false;
                            ContentStyleForNewString.BorderBottom = false;
                            ContentStyleForNewString.BorderWidth = 0f;
                            ContentStyleForNewString.BorderColor = Color.Black;
                        }
                    }
                }
                // This runs after the clone at 159, so ContentStyleForNewString keeps the earlier
                // Visible value unless the object-element branch set it.
                Content.Visible = true;
                if (Cell != null)
                {
                    Cell.IsModified = true;
                }
            // These final resets leave every snapshot that is not null with IsModified false,
            // overriding the true values set at 194 and at 305.
            if (Cell != null)
            {
                Cell.IsModified = false;
            }
            if (Content != null)
            {
                Content.IsModified = false;
            }
            if (ContentStyleForNewString != null)
            {
                ContentStyleForNewString.IsModified = false;
            }
            if (Paragraph != null)
            {
                Paragraph.IsModified = false;
            }
        }
        /// <summary>
        /// 文档当前段落格式
        /// </summary>
        private DocumentContentStyle _Paragraph = null;
        /// <summary>
        /// 文档当前段落的格式
        /// </summary>
        public DocumentContentStyle Paragraph
        {
            get
            {
                return this._Paragraph;
            }
            set
            {
                this._Paragraph = value;
            }
        }

        /// <summary>
        /// Shared backing field for Content, GetContentStyle and z0zfk.
        /// </summary>
        private DocumentContentStyle _Content = null;
        /// <summary>
        /// 获得文档当前文本格式
        /// </summary>
        internal DocumentContentStyle GetContentStyle()
        {
            return this._Content;
        }
        /// <summary>
        /// 当前文本样式（编辑器视图调用的名称）
        /// </summary>
        internal DocumentContentStyle z0zfk()
        {
            // Returns the same field as Content and GetContentStyle.
            return this._Content;
        }

        /// <summary>
        /// 新字符串样式（编辑器视图调用的名称）
        /// </summary>
        internal DocumentContentStyle z0kdk()
        {
            // Returns the same field as ContentStyleForNewString.
            return this._ContentStyleForNewString;
        }

        private DocumentContentStyle _Cell = null;
        /// <summary>
        /// 文档当前表格单元格格式
        /// </summary>
        public DocumentContentStyle Cell
        {
            get
            {
                return this._Cell;
            }
            set
            {
                this._Cell = value;
            }
        }
        /// <summary>
        /// 当前文本样式
        /// </summary>
        public DocumentContentStyle Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                this._Content = value;
            }
        }

        /// <summary>
        /// 设置段落标记样式对象
        /// </summary>
        internal void SetParagraphContentStyle(XTextDocument p0)
        {
            // When there is no paragraph end flag, Paragraph becomes a new DocumentContentStyle
            // and none of the resets below are applied.
            XTextParagraphFlagElement paragraphFlag = p0.CurrentParagraphEOF;
            if (paragraphFlag == null)
            {
                this._Paragraph = new DocumentContentStyle();
                return;
            }
            // Cloned from the flag's runtime style, then neutralized: title level and the creator
            // and deleter indexes are set to -1.
            this._Paragraph = paragraphFlag.RuntimeStyle.CloneAsDocumentContentStyle();
            this._Paragraph.IsModified = false;
            this._Paragraph.ContentLayoutAlign = ContentLayoutAlign.EmbedInText;
            this._Paragraph.ContentProtectType = ContentProtectType.None;
            this._Paragraph.RenderVisibility = RenderVisibility.All;
            this._Paragraph.TitleLevel = -1;
            this._Paragraph.CreatorIndex = -1;
            this._Paragraph.DeleterIndex = -1;
            // IsModified ends true here; GetCurrentElementState clears it again at 210.
            this._Paragraph.IsModified = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public CurrentContentStyleInfo CloneCurrentState()
        {
            // Each style that is not null is passed through Clone; a null style stays null in the
            // result.
            CurrentContentStyleInfo result = new CurrentContentStyleInfo();
            // 单元格标记元素样式
            if (this.Cell != null)
            {
                result.Cell = this.Cell.Clone();
            }
            // 当前文本样式
            if (this.Content != null)
            {
                result.Content = this.Content.Clone();
            }
            // 段落元素标记
            if (this.Paragraph != null)
            {
                result.Paragraph = this.Paragraph.Clone();
            }


            if (this.ContentStyleForNewString != null)
            {
                result.ContentStyleForNewString = this.ContentStyleForNewString.Clone();
            }

            return result;
        }


        /// <summary>
        /// 获得新字符串样式
        /// </summary>
        /// <returns>操作后获得的结果</returns>
        internal DocumentContentStyle GetContentStyleForNewString()
        {
            // Same field as ContentStyleForNewString and z0kdk.
            return _ContentStyleForNewString;
        }
        private DocumentContentStyle _ContentStyleForNewString = null;
        /// <summary>
        /// 默认字符串样式
        /// </summary>
        public DocumentContentStyle ContentStyleForNewString
        {
            get
            {
                return _ContentStyleForNewString;
            }
            set
            {
                _ContentStyleForNewString = value;
            }
        }
    }

}
