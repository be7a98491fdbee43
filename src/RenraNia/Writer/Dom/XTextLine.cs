using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// A laid-out line of a content element: the elements that stand side by side, with the
    /// line's position, height and spacing, and the pages it falls on. Positions are relative to
    /// the content element that owns the line.
    /// </summary>
    [DCPublishAPI]
    [ComVisible(false)]
    public class XTextLine : XTextElementList
    {
        /// <summary>
        /// Initialize object
        /// </summary>
        public XTextLine()
        {
        }

        /// <summary>
        /// Initialize a line of a content element
        /// </summary>
        /// <param name="owner">Content element the line belongs to</param>
        /// <param name="capacity">Number of elements the line is expected to hold</param>
        public XTextLine(XTextContentElement owner, int capacity)
            : base(capacity)
        {
            this._OwnerContentElement = owner;
        }

        #region layout switches

        /// <summary>
        /// Whether content is laid out by the new layout method
        /// </summary>
        public static bool NewLayoutMode = false;

        /// <summary>
        /// Whether the caret moves in the logical order of the elements rather than in their
        /// visual order
        /// </summary>
        public static bool UseLogicOrder = false;

        /// <summary>
        /// Whether content keeps a separate list of view elements for lines split at a base line
        /// </summary>
        public static bool UseViewElementEnabled = false;

        /// <summary>
        /// Whether caret positions are fixed up through the element before a line start
        /// </summary>
        public static bool z0fak = false;

        #endregion

        #region owner

        private XTextContentElement _OwnerContentElement = null;
        /// <summary>
        /// Content element the line belongs to
        /// </summary>
        public XTextContentElement OwnerContentElement
        {
            get
            {
                return this._OwnerContentElement;
            }
        }

        /// <summary>
        /// Content element the line belongs to
        /// </summary>
        public XTextContentElement Owner
        {
            get
            {
                return this._OwnerContentElement;
            }
        }

        /// <summary>
        /// Content element the line belongs to (set by the layout)
        /// </summary>
        public XTextContentElement z0wak
        {
            get
            {
                return this._OwnerContentElement;
            }
            set
            {
                this._OwnerContentElement = value;
            }
        }

        private XTextDocument _DocumentModel = null;
        /// <summary>
        /// Document the line belongs to
        /// </summary>
        public XTextDocument DocumentModel
        {
            get
            {
                return this._DocumentModel;
            }
            set
            {
                this._DocumentModel = value;
            }
        }

        /// <summary>
        /// Document the line belongs to (set by the layout)
        /// </summary>
        public XTextDocument z0hqk
        {
            get
            {
                return this._DocumentModel;
            }
            set
            {
                this._DocumentModel = value;
            }
        }

        private bool _Reused = false;
        /// <summary>
        /// Whether the line is a cached line taken again by the layout
        /// </summary>
        public bool z0lwk
        {
            get
            {
                return this._Reused;
            }
            set
            {
                this._Reused = value;
            }
        }

        private XTextParagraphFlagElement _ParagraphFlagElement = null;
        /// <summary>
        /// Flag of the paragraph the line belongs to
        /// </summary>
        public XTextParagraphFlagElement ParagraphFlagElement
        {
            get
            {
                return this._ParagraphFlagElement;
            }
            set
            {
                this._ParagraphFlagElement = value;
            }
        }

        /// <summary>
        /// Flag of the paragraph the line belongs to
        /// </summary>
        public XTextParagraphFlagElement z0ndk()
        {
            return this._ParagraphFlagElement;
        }

        /// <summary>
        /// Flag of the paragraph the line belongs to
        /// </summary>
        public XTextParagraphFlagElement GetParagraphFlagElement()
        {
            return this._ParagraphFlagElement;
        }

        #endregion

        #region position and size

        private float _Left = 0;
        /// <summary>
        /// Left of the line in its content element
        /// </summary>
        public float Left
        {
            get
            {
                return this._Left;
            }
            set
            {
                this._Left = value;
            }
        }

        /// <summary>
        /// Left of the line in its content element
        /// </summary>
        public float z0xdk()
        {
            return this._Left;
        }

        private float _Top = 0;
        /// <summary>
        /// Top of the line in its content element
        /// </summary>
        public float Top
        {
            get
            {
                return this._Top;
            }
            set
            {
                this._Top = value;
            }
        }

        /// <summary>
        /// Top of the line in its content element
        /// </summary>
        public float z0tdk()
        {
            return this._Top;
        }

        /// <summary>
        /// Top of the line in its content element
        /// </summary>
        public float z0rdk()
        {
            return this._Top;
        }

        /// <summary>
        /// Top of the line in its content element
        /// </summary>
        public float GetTop()
        {
            return this._Top;
        }

        /// <summary>
        /// Set the top of the line (the layout places the line)
        /// </summary>
        public void z0kdk_caldavel20250110151206(float top)
        {
            this._Top = top;
        }

        /// <summary>
        /// Set the top of the line (vertical alignment moves the line)
        /// </summary>
        public void z0kdk_jiejie20250110151206(float top)
        {
            this._Top = top;
        }

        private float _LayoutTop = 0;
        /// <summary>
        /// Set the top the line had when the layout placed it, before vertical alignment
        /// </summary>
        public void z0jdk(float top)
        {
            this._LayoutTop = top;
        }

        /// <summary>
        /// Top the line had when the layout placed it, before vertical alignment
        /// </summary>
        public float LayoutTop
        {
            get
            {
                return this._LayoutTop;
            }
        }

        /// <summary>
        /// Absolute left of the line
        /// </summary>
        public float AbsLeft
        {
            get
            {
                return this._OwnerContentElement == null ? this._Left : this._OwnerContentElement.AbsLeft + this._Left;
            }
        }

        /// <summary>
        /// Absolute top of the line
        /// </summary>
        public float AbsTop
        {
            get
            {
                return this._OwnerContentElement == null ? this._Top : this._OwnerContentElement.AbsTop + this._Top;
            }
        }

        /// <summary>
        /// Set the absolute top of the line
        /// </summary>
        public void SetAbsTop(float absTop)
        {
            this._Top = this._OwnerContentElement == null ? absTop : absTop - this._OwnerContentElement.AbsTop;
        }

        private float _Height = 0;
        /// <summary>
        /// Height of the line's content
        /// </summary>
        public float Height
        {
            get
            {
                return this._Height;
            }
            set
            {
                this._Height = value;
            }
        }

        /// <summary>
        /// Height of the line's content
        /// </summary>
        public float z0hdk()
        {
            return this._Height;
        }

        /// <summary>
        /// Set the height of the line's content
        /// </summary>
        public void z0hdk(float height)
        {
            this._Height = height;
        }

        /// <summary>
        /// Height of the line's content
        /// </summary>
        public float GetHeight()
        {
            return this._Height;
        }

        private float _LineSpacing = 0;
        /// <summary>
        /// Set the advance of the line from its line spacing; 0 lets the content height decide
        /// </summary>
        public void z0ldk(float spacing)
        {
            this._LineSpacing = spacing;
        }

        /// <summary>
        /// Set the advance of the line from its line spacing; 0 lets the content height decide
        /// </summary>
        public void SetSpacing(float spacing)
        {
            this._LineSpacing = spacing;
            this.z0fsk();
        }

        private float _SpacingBeforeForParagraph = 0;
        /// <summary>
        /// Space before the paragraph, when the line is the paragraph's first
        /// </summary>
        public float SpacingBeforeForParagraph
        {
            get
            {
                return this._SpacingBeforeForParagraph;
            }
            set
            {
                this._SpacingBeforeForParagraph = value;
            }
        }

        /// <summary>
        /// Space above the line's content
        /// </summary>
        public float LineSpaceBefore
        {
            get
            {
                return this._SpacingBeforeForParagraph;
            }
        }

        private float _SpacingAfterForParagraph = 0;
        /// <summary>
        /// Space after the paragraph, when the line is the paragraph's last
        /// </summary>
        public float SpacingAfterForParagraph
        {
            get
            {
                return this._SpacingAfterForParagraph;
            }
            set
            {
                this._SpacingAfterForParagraph = value;
            }
        }

        private float _ViewHeight = 0;
        /// <summary>
        /// Work out the advance of the line: the larger of content height and line spacing, with
        /// the paragraph spacing before and after.
        /// </summary>
        public void z0fsk()
        {
            this._ViewHeight = Math.Max(this._Height, this._LineSpacing)
                + this._SpacingBeforeForParagraph
                + this._SpacingAfterForParagraph;
        }

        /// <summary>
        /// Advance of the line: from its top to the top of the next line
        /// </summary>
        public float ViewHeight
        {
            get
            {
                return this._ViewHeight > 0 ? this._ViewHeight : this._Height;
            }
        }

        /// <summary>
        /// Bottom of the line in its content element
        /// </summary>
        public float Bottom
        {
            get
            {
                return this._Top + this.ViewHeight;
            }
        }

        /// <summary>
        /// Bottom of the line in its content element
        /// </summary>
        public float GetBottom()
        {
            return this.Bottom;
        }

        /// <summary>
        /// Absolute bottom of the line
        /// </summary>
        public float AbsBottom
        {
            get
            {
                return this.AbsTop + this.ViewHeight;
            }
        }

        /// <summary>
        /// Absolute bottom of the line
        /// </summary>
        public float GetAbsoluteBottom()
        {
            return this.AbsTop + this.ViewHeight;
        }

        /// <summary>
        /// Offset of the content's top within the line: the space before the paragraph
        /// </summary>
        public float z0eqk
        {
            get
            {
                return this._SpacingBeforeForParagraph;
            }
        }

        /// <summary>
        /// Offset of the content's bottom within the line
        /// </summary>
        public float z0jqk
        {
            get
            {
                return this.ViewHeight - this._SpacingAfterForParagraph;
            }
        }

        private float _ContentBottom = 0;
        /// <summary>
        /// Set where the content of the line ends
        /// </summary>
        public void SetContentBottom(float bottom)
        {
            this._ContentBottom = bottom;
        }

        /// <summary>
        /// Whether the content bottom still has to be set to the line's bottom edge
        /// </summary>
        public bool NeedFixBottom()
        {
            return this._ContentBottom != this._Top + this.ViewHeight;
        }

        private float _DesignWidth = 0;
        /// <summary>
        /// Width the line may take; the layout starts a new line past it
        /// </summary>
        public float DesignWidth
        {
            get
            {
                return this._DesignWidth;
            }
            set
            {
                this._DesignWidth = value;
            }
        }

        /// <summary>
        /// Width of the line: the width it may take
        /// </summary>
        public float Width
        {
            get
            {
                return this._DesignWidth;
            }
            set
            {
                this._DesignWidth = value;
            }
        }

        /// <summary>
        /// Width of the line: the width it may take
        /// </summary>
        public float z0cdk()
        {
            return this._DesignWidth;
        }

        /// <summary>
        /// Width of the line's elements together
        /// </summary>
        public float ContentWidth
        {
            get
            {
                float w = 0;
                foreach (XTextElement e in this)
                {
                    w += e.Width;
                }
                return w;
            }
        }

        /// <summary>
        /// Width the line's elements take when drawn
        /// </summary>
        public float ViewWidth
        {
            get
            {
                float w = 0;
                foreach (XTextElement e in this)
                {
                    w += e.ViewWidth;
                }
                return w;
            }
        }

        /// <summary>
        /// Height of the tallest element of the line
        /// </summary>
        public float ContentHeight
        {
            get
            {
                float h = 0;
                foreach (XTextElement e in this)
                {
                    if (e.Height > h)
                    {
                        h = e.Height;
                    }
                }
                return h;
            }
        }

        /// <summary>
        /// Height of the largest font of the line's text
        /// </summary>
        public float MaxFontHeight
        {
            get
            {
                float h = 0;
                foreach (XTextElement e in this)
                {
                    if (e is XTextCharElement)
                    {
                        RuntimeDocumentContentStyle style = e.RuntimeStyle;
                        if (style != null && style.Font != null)
                        {
                            float fh = style.Font.GetHeight(this._DocumentModel == null ? GraphicsUnit.Document : this._DocumentModel.DocumentGraphicsUnit);
                            if (fh > h)
                            {
                                h = fh;
                            }
                        }
                    }
                }
                return h;
            }
        }

        /// <summary>
        /// Bounds of the line in its content element
        /// </summary>
        public RectangleF GetRuntimeBounds()
        {
            return new RectangleF(this._Left, this._Top, this._DesignWidth, this.ViewHeight);
        }

        /// <summary>
        /// Absolute bounds of the line
        /// </summary>
        public RectangleF z0lsk()
        {
            return new RectangleF(this.AbsLeft, this.AbsTop, this._DesignWidth, this.ViewHeight);
        }

        private DocumentContentAlignment _Align = DocumentContentAlignment.Left;
        /// <summary>
        /// Horizontal alignment of the line's elements
        /// </summary>
        public DocumentContentAlignment Align
        {
            get
            {
                return this._Align;
            }
            set
            {
                this._Align = value;
            }
        }

        #endregion

        #region direction

        /// <summary>
        /// Direction in which the line is laid out: the paragraph's direction
        /// </summary>
        public ContentLayoutDirectionStyle LayoutDirection
        {
            get
            {
                return this._ParagraphFlagElement == null ? ContentLayoutDirectionStyle.LeftToRight : this._ParagraphFlagElement.LayoutDirection;
            }
        }

        /// <summary>
        /// Direction in which the line is laid out
        /// </summary>
        public ContentLayoutDirectionStyle ContentDirection
        {
            get
            {
                return this.LayoutDirection;
            }
        }

        /// <summary>
        /// Whether the line is laid out right to left
        /// </summary>
        public bool z0msk()
        {
            return this.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft;
        }

        #endregion

        #region pages

        private PrintPage _OwnerPage = null;
        /// <summary>
        /// Set the page on which the line starts
        /// </summary>
        public void z0zfk(PrintPage page)
        {
            this._OwnerPage = page;
        }

        /// <summary>
        /// Page on which the line starts
        /// </summary>
        public PrintPage GetOwnerPage()
        {
            return this._OwnerPage;
        }

        /// <summary>
        /// Page on which the line starts
        /// </summary>
        public PrintPage z0kdk_caldavel20250110151206()
        {
            return this._OwnerPage;
        }

        /// <summary>
        /// Page on which the line starts
        /// </summary>
        public PrintPage z0kdk_jiejie20250110151206()
        {
            return this._OwnerPage;
        }

        private PrintPage _LastOwnerPage = null;
        /// <summary>
        /// Set the page on which the line ends
        /// </summary>
        public void z0ldk(PrintPage page)
        {
            this._LastOwnerPage = page;
        }

        /// <summary>
        /// Page on which the line ends
        /// </summary>
        public PrintPage LastOwnerPage
        {
            get
            {
                return this._LastOwnerPage;
            }
        }

        private int _GlobalIndex = 0;
        /// <summary>
        /// Index of the line among all lines of the document
        /// </summary>
        public int GlobalIndex
        {
            get
            {
                return this._GlobalIndex;
            }
            set
            {
                this._GlobalIndex = value;
            }
        }

        /// <summary>
        /// Index of the line in its content element's lines, or -1
        /// </summary>
        public int Index
        {
            get
            {
                if (this._OwnerContentElement == null || this._OwnerContentElement.PrivateLines == null)
                {
                    return -1;
                }
                return this._OwnerContentElement.PrivateLines.IndexOf(this);
            }
        }

        private int _IndexInPage = 0;
        /// <summary>
        /// Index of the line on its page
        /// </summary>
        public int IndexInPage
        {
            get
            {
                return this._IndexInPage;
            }
            set
            {
                this._IndexInPage = value;
            }
        }

        /// <summary>
        /// Index of the line on its page
        /// </summary>
        public int PrivateIndexInPage
        {
            get
            {
                return this._IndexInPage;
            }
        }

        private int _IndexInParagraph = 0;
        /// <summary>
        /// Index of the line in its paragraph
        /// </summary>
        public int IndexInParagraph
        {
            get
            {
                return this._IndexInParagraph;
            }
            set
            {
                this._IndexInParagraph = value;
            }
        }

        #endregion

        #region state

        private bool _LayoutInvalidate = true;
        /// <summary>
        /// Whether the line's layout must be worked out again
        /// </summary>
        public bool LayoutInvalidate
        {
            get
            {
                return this._LayoutInvalidate;
            }
            set
            {
                this._LayoutInvalidate = value;
            }
        }

        /// <summary>
        /// Mark whether the line's layout must be worked out again
        /// </summary>
        public void SetLayoutInvalidate(bool value)
        {
            this._LayoutInvalidate = value;
        }

        /// <summary>
        /// Whether the line's layout must be worked out again
        /// </summary>
        public bool IsInvalidated()
        {
            return this._LayoutInvalidate;
        }

        /// <summary>
        /// Mark the line's size stale
        /// </summary>
        public void InvalidateSize()
        {
            this._LayoutInvalidate = true;
        }

        /// <summary>
        /// Mark the line's size stale
        /// </summary>
        public void z0ldk(bool value)
        {
            this._LayoutInvalidate = value;
        }

        private bool _RuntimeVisible = true;
        /// <summary>
        /// Whether the line is shown: false when all its elements are hidden
        /// </summary>
        public bool z0odk()
        {
            return this._RuntimeVisible;
        }

        /// <summary>
        /// Set whether the line is shown (the control helper hides a line with false)
        /// </summary>
        public void z0zfk(bool visible)
        {
            this._RuntimeVisible = visible;
        }

        /// <summary>
        /// Whether the line is hidden
        /// </summary>
        public bool IsHiddenLine
        {
            get
            {
                return this._RuntimeVisible == false;
            }
        }

        /// <summary>
        /// Work out again whether the line is shown. With checkElements false the line is shown.
        /// </summary>
        public void ResetLineRuntimeVisible(bool checkElements)
        {
            if (checkElements == false || this.Count == 0)
            {
                this._RuntimeVisible = true;
                return;
            }
            foreach (XTextElement e in this)
            {
                if (e.RuntimeVisible)
                {
                    this._RuntimeVisible = true;
                    return;
                }
            }
            this._RuntimeVisible = false;
        }

        /// <summary>
        /// Clear the layout state so that the line is laid out again
        /// </summary>
        public void ResetLayoutState()
        {
            this._LayoutInvalidate = true;
            this._LineSpacing = 0;
            this._ViewHeight = 0;
            this._OwnerPage = null;
            this._LastOwnerPage = null;
        }

        /// <summary>
        /// Clear what the last layout left behind
        /// </summary>
        public void ClearAfterLayout()
        {
            this._Reused = false;
        }

        /// <summary>
        /// Make this line the owner line of each of its elements
        /// </summary>
        public void RefreshOwnerLine()
        {
            foreach (XTextElement e in this)
            {
                e.OwnerLine = this;
            }
        }

        /// <summary>
        /// Work out the line's size after its elements changed and place its elements: one after
        /// another from the left (shifted by the line's alignment when they leave room), each
        /// standing on the bottom of the line's content.
        /// </summary>
        public void z0vdk_caldavel20250110151206()
        {
            float h = this.ContentHeight;
            if (h > this._Height)
            {
                this._Height = h;
            }
            this.z0fsk();
            float x = 0;
            foreach (XTextElement e in this)
            {
                x += e.Width + e.z0hak;
            }
            float left = 0;
            float room = this._DesignWidth - x;
            if (room > 0)
            {
                if (this._Align == DocumentContentAlignment.Center)
                {
                    left = room / 2;
                }
                else if (this._Align == DocumentContentAlignment.Right)
                {
                    left = room;
                }
            }
            foreach (XTextElement e in this)
            {
                e.Left = left;
                e.Top = this._SpacingBeforeForParagraph + this._Height - e.Height;
                left += e.Width + e.z0hak;
            }
            this._LayoutInvalidate = false;
        }

        /// <summary>
        /// Take the height of the table or section the line holds
        /// </summary>
        public void z0vdk_jiejie20250110151206()
        {
            XTextElement e = this.Count > 0 ? this[0] : null;
            if (e != null && (this.IsTable || this.IsSection))
            {
                this._Height = e.Height;
                this.z0fsk();
            }
        }

        /// <summary>
        /// Drop the line's hold on its elements and empty it
        /// </summary>
        public void ReleaseElements()
        {
            foreach (XTextElement e in this)
            {
                if (e.OwnerLine == this)
                {
                    e.OwnerLine = null;
                }
            }
            this.Clear();
        }

        /// <summary>
        /// Forget the measured height before the line is measured again
        /// </summary>
        public void z0dsk()
        {
            this._Height = 0;
            this._ViewHeight = 0;
        }

        #endregion

        #region elements

        /// <summary>
        /// Elements of the line
        /// </summary>
        public XTextElementList z0ydk()
        {
            return this;
        }

        /// <summary>
        /// Element at the index, or null
        /// </summary>
        public XTextElement z0hsk(int index)
        {
            return this.SafeGet(index);
        }

        /// <summary>
        /// First element of the line, or null
        /// </summary>
        public XTextElement FirstElement
        {
            get
            {
                return this.Count > 0 ? this[0] : null;
            }
        }

        /// <summary>
        /// First element of the line, or null
        /// </summary>
        public XTextElement GetFirstElement()
        {
            return this.FirstElement;
        }

        /// <summary>
        /// First element of the line that stands in the document content
        /// </summary>
        public XTextElement FirstContentElement
        {
            get
            {
                return this.FirstElement;
            }
        }

        /// <summary>
        /// Last element of the line that stands in the document content
        /// </summary>
        public XTextElement LastContentElement
        {
            get
            {
                return this.LastElement;
            }
        }

        /// <summary>
        /// Elements of the line that are shown
        /// </summary>
        public XTextElementList GetViewElements()
        {
            XTextElementList list = new XTextElementList();
            foreach (XTextElement e in this)
            {
                if (e.RuntimeVisible)
                {
                    list.AddRaw(e);
                }
            }
            return list;
        }

        /// <summary>
        /// Add an element without checking the width
        /// </summary>
        public void AddElementDirect(XTextElement element)
        {
            this.AddRaw(element);
            element.OwnerLine = this;
        }

        /// <summary>
        /// Add an element if it fits the line's width. An empty line always takes it, so that each
        /// line holds at least one element. Returns false, leaving the line as it was, when the
        /// element does not fit.
        /// </summary>
        /// <param name="element">Element to add</param>
        /// <param name="startElement">Element the current layout step started with</param>
        public bool AddInternal(XTextElement element, XTextElement startElement)
        {
            if (this.Count > 0
                && this._DesignWidth > 0
                && !(element is XTextParagraphFlagElement)
                && this.ContentWidth + element.Width > this._DesignWidth)
            {
                return false;
            }
            this.AddRaw(element);
            element.OwnerLine = this;
            return true;
        }

        /// <summary>
        /// Remove the last element and return it, or null when the line is empty
        /// </summary>
        public XTextElement RemoveLastElement()
        {
            if (this.Count == 0)
            {
                return null;
            }
            XTextElement e = this[this.Count - 1];
            this.RemoveAt(this.Count - 1);
            if (e.OwnerLine == this)
            {
                e.OwnerLine = null;
            }
            return e;
        }

        /// <summary>
        /// Whether the line holds content other than its paragraph flag
        /// </summary>
        public bool HasContent
        {
            get
            {
                foreach (XTextElement e in this)
                {
                    if (!(e is XTextParagraphFlagElement))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Whether the line ends with an element that ends lines (paragraph flag, line break or
        /// page break)
        /// </summary>
        public bool HasLineEndElement
        {
            get
            {
                XTextElement e = this.LastElement;
                return e is XTextParagraphFlagElement || e is XTextLineBreakElement || e is XTextPageBreakElement;
            }
        }

        /// <summary>
        /// Whether the line holds a page break
        /// </summary>
        public bool HasPageBreakContent()
        {
            foreach (XTextElement e in this)
            {
                if (e is XTextPageBreakElement)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether the line holds only a paragraph flag (an empty paragraph)
        /// </summary>
        public bool z0jdk()
        {
            return this.Count == 1 && this[0] is XTextParagraphFlagElement;
        }

        /// <summary>
        /// Whether the line holds nothing that takes space: no elements, or only hidden ones
        /// </summary>
        public bool z0tsk()
        {
            return this.Count == 0 || this._RuntimeVisible == false;
        }

        /// <summary>
        /// Whether the line may be drawn only in part when it is cut at the view's edge: not
        /// for tables and sections, which draw their own parts
        /// </summary>
        public bool z0qdk()
        {
            return !this.IsTable && !this.IsSection;
        }

        /// <summary>
        /// Whether the line is shown and holds elements
        /// </summary>
        public bool z0ssk()
        {
            return this._RuntimeVisible && this.Count > 0;
        }

        /// <summary>
        /// Whether the line is the last of its paragraph
        /// </summary>
        public bool z0gsk()
        {
            return this.LastElement is XTextParagraphFlagElement;
        }

        /// <summary>
        /// Whether the line is the first of its content element
        /// </summary>
        public bool z0gdk()
        {
            return this.Index == 0;
        }

        #endregion

        #region table and section lines

        /// <summary>
        /// Whether the line's layout stays as it is when the lines around it are laid out again:
        /// a table or section line
        /// </summary>
        public bool IsFixedLine()
        {
            return this.IsTable || this.IsSection;
        }

        /// <summary>
        /// Whether the line holds a table
        /// </summary>
        public bool IsTable
        {
            get
            {
                return this.Count == 1 && this[0] is XTextTableElement;
            }
        }

        /// <summary>
        /// Whether the line holds a table
        /// </summary>
        public bool IsTableLine
        {
            get
            {
                return this.IsTable;
            }
        }

        /// <summary>
        /// Whether the line holds a table
        /// </summary>
        public bool HasTable()
        {
            return this.IsTable;
        }

        /// <summary>
        /// Table the line holds, or null
        /// </summary>
        public XTextTableElement TableElement
        {
            get
            {
                return this.IsTable ? (XTextTableElement)this[0] : null;
            }
        }

        /// <summary>
        /// Table the line holds, or null
        /// </summary>
        public XTextTableElement GetTable()
        {
            return this.TableElement;
        }

        /// <summary>
        /// Whether the line lies on the border between two table rows
        /// </summary>
        public bool IsRowVerticalBoundary
        {
            get
            {
                return this.IsTable;
            }
        }

        /// <summary>
        /// Whether the line holds a section
        /// </summary>
        public bool IsSection
        {
            get
            {
                return this.Count == 1 && this[0] is XTextSectionElement;
            }
        }

        /// <summary>
        /// Whether the line holds a section
        /// </summary>
        public bool HasSection()
        {
            return this.IsSection;
        }

        /// <summary>
        /// Section the line holds, or null
        /// </summary>
        public XTextSectionElement SectionElement
        {
            get
            {
                return this.IsSection ? (XTextSectionElement)this[0] : null;
            }
        }

        /// <summary>
        /// Section the line holds, or null
        /// </summary>
        public XTextSectionElement GetSection()
        {
            return this.SectionElement;
        }

        /// <summary>
        /// Whether a page break may cut the line between its base lines: only a table or section
        /// line can be split
        /// </summary>
        public bool SplitBaseLine
        {
            get
            {
                return this.IsTable || this.IsSection;
            }
        }

        #endregion

        #region layout information

        /// <summary>
        /// Key that tells two layouts of a line apart: position, advance and element count
        /// </summary>
        public string GetLayoutKey()
        {
            return this._Top.ToString() + "," + this.ViewHeight.ToString() + "," + this.Count.ToString();
        }

        /// <summary>
        /// Position, size and pages of the line, to hand to a line that takes its place
        /// </summary>
        public LayoutInfo GetLayoutInfo()
        {
            LayoutInfo info = new LayoutInfo();
            info.Left = this._Left;
            info.Top = this._Top;
            info.Height = this._Height;
            info.LineSpacing = this._LineSpacing;
            info.ViewHeight = this._ViewHeight;
            info.OwnerPage = this._OwnerPage;
            info.LastOwnerPage = this._LastOwnerPage;
            info.GlobalIndex = this._GlobalIndex;
            return info;
        }

        /// <summary>
        /// Take the position, size and pages of the line this one replaces
        /// </summary>
        public void SetLayoutInfo(LayoutInfo info)
        {
            if (info == null)
            {
                return;
            }
            this._Left = info.Left;
            this._Top = info.Top;
            this._Height = info.Height;
            this._LineSpacing = info.LineSpacing;
            this._ViewHeight = info.ViewHeight;
            this._OwnerPage = info.OwnerPage;
            this._LastOwnerPage = info.LastOwnerPage;
            this._GlobalIndex = info.GlobalIndex;
        }

        /// <summary>
        /// Position, size and pages of a line
        /// </summary>
        public class LayoutInfo
        {
            /// <summary>Left of the line</summary>
            public float Left;
            /// <summary>Top of the line</summary>
            public float Top;
            /// <summary>Height of the line's content</summary>
            public float Height;
            /// <summary>Advance from the line spacing</summary>
            public float LineSpacing;
            /// <summary>Advance of the line</summary>
            public float ViewHeight;
            /// <summary>Page on which the line starts</summary>
            public PrintPage OwnerPage;
            /// <summary>Page on which the line ends</summary>
            public PrintPage LastOwnerPage;
            /// <summary>Index among all lines of the document</summary>
            public int GlobalIndex;
        }

        #endregion
    }
}
