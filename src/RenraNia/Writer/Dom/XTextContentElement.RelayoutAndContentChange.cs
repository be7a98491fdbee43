/*
 * Relays out a content container after its content changes and handles the notifications for those
 * changes. z0br lays out lines from a start index. For table cells and sections it then passes
 * height changes up through the enclosing cells and sections, relaying the whole document content
 * and refreshing pages, view and caret when something changed. z0mr runs the change bookkeeping:
 * it refreshes the view, raises the changed event, bumps the document's content version, clears
 * cached arrays, re-fixes elements and forwards one shared z0nck options object to each
 * content-element ancestor. z0ldk(bool) builds those options. The field z0zsk is reset when z0br
 * starts and set to whether that pass invalidated.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.UIBuilder;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Controls;


namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// The base class for all containers that have direct content elements
    /// </summary>
    public abstract partial class XTextContentElement : XTextContainerElement
    {
        #region 方法

        /// <summary>
        /// Lays out content from index p0 to p1. p2 suppresses page, view and caret refreshes, and
        /// p3 asks for a caret update. It returns false while the UI is updating, for a section
        /// reported by IsSuppressedSection, or when an enclosing table or section has no z0jdk().
        /// Otherwise it returns true.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool z0br(
            int p0,
            int p1, 
            bool p2,
            bool p3)
        {
            if (this.OwnerDocument != null && this.OwnerDocument.UIIsUpdating)
            {
                return false;
            }
            if (IsSuppressedSection())
            {
                return false;
            }
            // keepPosition is taken from p0 as passed, before FixIndex changes it, so any value
            // other than -10000 sets it.
            bool keepPosition = p0 != -10000;
            z0zsk = false;
            XTextElementList content = PrivateContent;
            p0 = content.FixIndex(p0);
            XTextDocument document = OwnerDocument;
            // Layout normally starts one element before p0. Example: with p0 = 5, it starts at 4
            // unless element 5 is first in its line and the previous line ends with a line end
            // element held in this content, in which case it stays at 5.
            bool stepBack = true;
            XTextElement startElement = content[p0];
            if (startElement.z0jdk() != null)
            {
                bool isFirstInLine = startElement.z0jdk().IndexOf(startElement) == 0;
                if (isFirstInLine)
                {
                    int lineIndex = z0sdk().IndexOf(startElement.z0jdk());
                    if (lineIndex > 0)
                    {
                        XTextLine previousLine = z0sdk()[lineIndex - 1];
                        if (previousLine.HasLineEndElement)
                        {
                            XTextElement lastElement = previousLine.LastElement;
                            if (content.Contains(lastElement))
                            {
                                stepBack = false;
                            }
                        }
                    }
                }
            }
            if (stepBack && p0 > 0)
            {
                p0--;
            }
            // The index is normalized again after the possible decrement, before it picks the
            // start element for the layout record.
            p0 = content.FixIndex(p0);
            // A pending z0ssk request is consumed here: the line list is cleared and layout
            // restarts from element 0, whatever p0 was.
            if (z0ssk)
            {
                z0ssk = false;
                z0sdk().Clear();
                p0 = 0;
            }
            // When z0csk is set, only the first content.z0isk() elements are checked with
            // z0ldk(element), and the matches are stored in z0jak. With no match, z0nsk is cleared
            // instead and z0jak keeps its old value.
            if (z0csk)
            {
                List<XTextElement> list = null;
                int count = content.z0isk();
                XTextElement[] elements = content.ToArray();
                for (int index = 0; index < count; index++)
                {
                    if (this.z0ldk(elements[index]))
                    {
                        if (list == null)
                        {
                            list = new List<XTextElement>();
                        }
                        list.Add(elements[index]);
                    }
                }
                if (list != null)
                {
                    z0jak = list.ToArray();
                }
                else
                {
                    z0nsk = null;
                }
            }
            XTextElement endElement = content.SafeGet(p1);
            // Height before layout is the baseline; after layout, growth or shrinkage against it
            // is what triggers ancestor and document relayout.
            float height = Height;
            // The record carries the start element, the end element from SafeGet, the vertical
            // alignment, and keepPosition set through z0zfk.
            zzz.z0ZzZzkwj record = new zzz.z0ZzZzkwj(content[p0], endElement, ContentVertialAlign);
            record.z0zfk(keepPosition);
            // When InnerLayout returns false, no cell, section or ancestor handling runs. Pages refresh
            // only if p2 is false and document.z0kak() is false, the caret updates only if p3 is
            // set, and the result is still true.
            if (!InnerLayout(record))
            {
                if (!p2 && document != null)
                {
                    if (!document.UIIsUpdating)
                    {
                        document.RefreshPages();
                    }
                    bool canUpdateCaret = document != null
                        && document.z0srk_caldavel20250110151206() != null
                        && !document.z0srk_caldavel20250110151206().IsUpdating;
                    if (canUpdateCaret && p3)
                    {
                        document.z0srk_caldavel20250110151206().UpdateTextCaret();
                    }
                }
                return true;
            }
            DocumentContentElement.z0kdk(0);
            // Invalidation starts true only when the document is not updating its UI; cells and
            // sections may raise it later.
            bool invalidate = !document.UIIsUpdating;
            // Only cells and sections pass height changes upward; every other container goes to
            // the else branch, which always invalidates.
            if (this is XTextTableCellElement || this is XTextSectionElement)
            {
                bool checkAncestors = false;
                if (this is XTextTableCellElement)
                {
                    // A cell crossed by a page boundary forces invalidation even if its height did
                    // not change.
                    bool pageBreakInside = HasPageBreakInside();
                    if (pageBreakInside)
                    {
                        invalidate = true;
                    }
                    XTextTableCellElement thisCell = (XTextTableCellElement)this;
                    // The ancestor walk is skipped only when z0udk() is 1 and the owner row's
                    // SpecifyHeight is negative; every other cell walks.
                    checkAncestors = !(thisCell.z0udk() == 1 && thisCell.OwnerRow.SpecifyHeight < 0f);
                }
                else
                {
                    // A section with no z0jdk() returns false before any ancestor or document
                    // relayout runs.
                    if (base.z0jdk() == null)
                    {
                        return false;
                    }
                    XTextSectionElement thisSection = (XTextSectionElement)this;
                    // A section with negative SpecifyHeight does no further work here, so
                    // invalidate keeps its starting value.
                    bool collapsed = thisSection.SpecifyHeight < 0f;
                    if (!collapsed)
                    {
                        // A section directly in the body relays its content element (the body)
                        // with top alignment, and relays the whole document content only on
                        // invalidation.
                        // Sections placed elsewhere walk their ancestors instead.
                        if (thisSection.Parent is XTextDocumentBodyElement)
                        {
                            XTextContentElement sectionContent = thisSection.ContentElement;
                            base.z0jdk().z0vdk_caldavel20250110151206();
                            base.z0jdk().z0ldk(true);
                            // The baseline is this element's height from before layout, unless
                            // the content element is a different element, whose height is used instead.
                            if (sectionContent != this)
                            {
                                height = sectionContent.Height;
                            }
                            sectionContent.z0ldk(RenraNia.Drawing.VerticalAlignStyle.Top, true, false, false);
                            sectionContent.OnContentHeightChanged();
                            if (sectionContent.Height != height)
                            {
                                invalidate = true;
                            }
                            if (invalidate)
                            {
                                invalidate = true;
                                DocumentContentElement.z0ldk(DocumentContentElement.ContentVertialAlign, true, true, false);
                            }
                        }
                        else
                        {
                            checkAncestors = true;
                        }
                    }
                }
                if (checkAncestors)
                {
                    // The walk begins at this element itself, so for this, the comparison uses the
                    // height captured before layout.
                    for (XTextElement ancestor = this; ancestor != null; ancestor = ancestor.Parent)
                    {
                        if (ancestor is XTextTableCellElement)
                        {
                            XTextTableCellElement cell = (XTextTableCellElement)ancestor;
                            XTextTableElement table = cell.OwnerTable;
                            if (table.z0jdk() == null)
                            {
                                // An enclosing table with no z0jdk() ends the method with false
                                // partway through the walk; changes already made in it are kept.
                                return false;
                            }
                            // For an enclosing cell, its current height becomes the baseline and
                            // its size is zeroed before table.z0gdk(true). Example: an outer cell
                            // of height 40 that comes out at 52 causes the table's z0jdk() to be
                            // relaid, table.ContentElement.z0pdk() to run, and invalidation.
                            if (cell != this)
                            {
                                height = cell.Height;
                                cell.Height = 0f;
                                cell.Width = 0f;
                            }
                            table.z0gdk(true);
                            if (cell.Height != height)
                            {
                                table.z0jdk().z0vdk_caldavel20250110151206();
                                table.z0jdk().z0ldk(true);
                                table.ContentElement.z0pdk();
                                invalidate = true;
                            }
                        }
                        else if (ancestor is XTextSectionElement)
                        {
                            XTextSectionElement section = (XTextSectionElement)ancestor;
                            if (((XTextElement)section).z0jdk() == null)
                            {
                                return false;
                            }
                            // Enclosing sections other than this are recomputed with z0by and
                            // compared to their previous height; this element's own section step
                            // is skipped here because the branch above already handled it.
                            if (section != this)
                            {
                                height = section.Height;
                                section.z0by();
                                if (height != section.Height)
                                {
                                    ((XTextElement)section).z0jdk().z0vdk_caldavel20250110151206();
                                    ((XTextElement)section).z0jdk().z0ldk(true);
                                    invalidate = true;
                                }
                            }
                        }
                    }
                    // Any height change found during the walk relays the whole document content
                    // with its own vertical alignment.
                    if (invalidate)
                    {
                        invalidate = true;
                        DocumentContentElement.z0ldk(DocumentContentElement.ContentVertialAlign, true, true, false);
                    }
                }
            }
            else
            {
                invalidate = true;
                if (!document.UIIsUpdating)
                {
                    invalidate = true;
                }
            }
            // z0zsk keeps whether this pass invalidated, so it can be read after the method
            // returns.
            z0zsk = invalidate;
            if (invalidate)
            {
                // document.z0ddk(false) runs on every invalidating pass, even with p2 set. Pages,
                // view and view invalidation follow only when p2 is false, and the caret only when
                // p3 is also set.
                document.z0ddk(false);
                if (!p2)
                {
                    if (document != null)
                    {
                        document.RefreshPages();
                    }
                    if (document.z0srk_caldavel20250110151206() != null
                        && !document.z0srk_caldavel20250110151206().IsUpdating)
                    {
                        document.z0srk_caldavel20250110151206().UpdatePages();
                        if (p3)
                        {
                            document.z0srk_caldavel20250110151206().UpdateTextCaret();
                        }
                        ((XTextElement)document).z0rdk().Invalidate();
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Raises a content change with the stop-walk flag set to p0, FixElements not skipped,
        /// ancestors notified and the char flag left false, so z0mr refreshes the view.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void z0ldk(bool p0) 
        {
            z0nck args = new z0nck();
            args.z0jdk(p0);
            args.z0hdk(false);
            args.z0zfk(true);
            this.z0mr(args);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public float z0fdk()
        {
            return this.z0ask;
        }

        /// <summary>
        /// After z0idk, clears the raw element list, the line list and two cached arrays. The line
        /// list is recreated empty by z0sdk on its next read.
        /// </summary>
        internal override void z0kt(XTextElementList p0)
        {
            ((XTextElement)this).z0idk();
            m_rawElements = null;
            cz = null;
            this.z0nsk = null;
            this.z0jak = null;
        }

        /// <summary>
        /// True when any print page's z0kdk() lies strictly inside this element's absolute vertical
        /// span. Example: with top 100 and height 50, a value of 120 is true while 150 is false,
        /// since the bottom is excluded. With no pages it is false.
        /// </summary>
        private bool HasPageBreakInside()
        {
            RenraNia.Printing.PrintPageCollection pages = this.bx?.z0rrk_caldavel20250110151206();
            if (pages == null || pages.Count <= 0)
            {
                return false;
            }
            float absTop = this.AbsTop;
            float absBottom = absTop + this.Height;
            foreach (RenraNia.Printing.PrintPage page in pages)
            {
                if (page.z0kdk() > absTop && page.z0kdk() < absBottom)
                {
                    return true;
                }
            }
            return false;
        }

        [Browsable(false)]
        public override bool HasContentElement
        {
            get
            {
                // Content counts as absent when null or empty, or when its only element is a
                // paragraph flag.
                if (this.z0vak == null || this.z0vak.z0isk() == 0)
                {
                    return false;
                }
                if (this.z0vak.z0isk() == 1 && this.z0vak[0] is XTextParagraphFlagElement)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Creates the line list on first use, so callers never receive null.
        /// </summary>
        internal XTextLineList z0sdk()
        {
            if (this.cz == null)
            {
                this.cz = new XTextLineList();
            }
            return this.cz;
        }

        internal bool z0adk()
        {
            return this.z0tsk;
        }
        
        /// <summary>
        /// Options of a content change handed to z0mr and on to the ancestors: whether the element
        /// changed is a char (the view is then not refreshed), whether the content-changed event
        /// bubbles (and with which flag), whether FixElements is skipped, whether ancestors are
        /// told, and whether the final z0ldk(this) step runs.
        /// </summary>
        internal class z0nck
        {
            private bool _IsCharElement = false;
            private bool _StopAncestorWalk = false;
            private bool _SkipFixElements = false;
            private bool _NotifyAncestors = false;

            /// <summary>
            /// Whether the content-changed event is raised; a change always raises it.
            /// </summary>
            public bool z0kdk()
            {
                return true;
            }

            /// <summary>
            /// Whether the final step of z0mr runs.
            /// </summary>
            public bool z0edk = true;

            /// <summary>
            /// Whether the element changed is a char.
            /// </summary>
            public bool z0ldk()
            {
                return this._IsCharElement;
            }

            /// <summary>
            /// Sets whether the element changed is a char.
            /// </summary>
            public void z0ldk(bool value)
            {
                this._IsCharElement = value;
            }

            /// <summary>
            /// Whether the ancestors told of the change stop walking further up.
            /// </summary>
            public bool z0jdk()
            {
                return this._StopAncestorWalk;
            }

            /// <summary>
            /// Sets whether the ancestors told of the change stop walking further up.
            /// </summary>
            public void z0jdk(bool value)
            {
                this._StopAncestorWalk = value;
            }

            /// <summary>
            /// Whether FixElements is skipped.
            /// </summary>
            public bool z0hdk()
            {
                return this._SkipFixElements;
            }

            /// <summary>
            /// Sets whether FixElements is skipped.
            /// </summary>
            public void z0hdk(bool value)
            {
                this._SkipFixElements = value;
            }

            /// <summary>
            /// Whether the ancestors are told of the change.
            /// </summary>
            public bool z0zfk()
            {
                return this._NotifyAncestors;
            }

            /// <summary>
            /// Sets whether the ancestors are told of the change.
            /// </summary>
            public void z0zfk(bool value)
            {
                this._NotifyAncestors = value;
            }
        }

        /// <summary>
        /// Steps run in order: view refresh unless the char flag is set, the changed event with
        /// bubbling set to the inverse of the stop-walk flag, and a content version update unless
        /// the document is loading. Then cached arrays are cleared, raw elements get z0qdk(), and
        /// FixElements runs unless skipped.
        /// </summary>
        internal virtual void z0mr(z0nck p0)
        {
            if (!p0.z0ldk())
            {
                zzz.z0ZzZzarj owner = ((XTextElement)this).z0rdk();
                if (owner != null)
                {
                    zzz.z0ZzZziaj view = owner.z0gek();
                    if (view != null)
                    {
                        view.z0zfk();
                    }
                }
            }
            if (p0.z0kdk())
            {
                this.z0uy_caldavel20250110151206(new z0bbk(this, !p0.z0jdk()));
            }
            XTextDocument ownerDocument = this.OwnerDocument;
            if (ownerDocument != null)
            {
                if (!ownerDocument.IsLoadingDocument())
                {
                    ownerDocument.UpdateContentVersion();
                    ownerDocument.z0oak();
                }
            }
            this.z0jak = null;
            this.z0psk = null;
            bool hasContent = this.m_rawElements != null;
            if (hasContent)
            {
                this.m_rawElements.z0qdk();
            }
            if (!p0.z0hdk())
            {
                this.FixElements();
            }
            // Every content-element ancestor gets the same options object. With stop-walk set,
            // notification is switched off before the first ancestor's call, so that call does not
            // walk further, though this loop still reaches each higher ancestor. Without
            // stop-walk, each ancestor's own call also walks its own ancestors.
            if (p0.z0zfk())
            {
                for (XTextElement parent = this.Parent; parent != null; parent = parent.Parent)
                {
                    if (parent is XTextContentElement)
                    {
                        XTextContentElement parentContent = (XTextContentElement)parent;
                        if (p0.z0jdk())
                        {
                            p0.z0zfk(false);
                        }
                        parentContent.z0mr(p0);
                    }
                }
            }
            // The options object is shared, so z0edk set to false also stops the final step in
            // every ancestor reached.
            if (!p0.z0edk)
            {
                return;
            }
            this.z0ldk(this);
        }



        [DCPublishAPI]
        [Browsable(true), ReadOnly(true)]
        [XmlIgnore]
        public override string Text
        {
            get
            {
                // Text is produced by letting z0jt write into a fresh engine and reading its
                // ToString result; the setter only defers to the base class.
                XTextElement.z0qvk engine = new XTextElement.z0qvk(this.bx, true, false);
                this.z0jt(engine);
                return engine.ToString();
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// Only sections can be suppressed, as reported by their own z0ldk().
        /// </summary>
        private bool IsSuppressedSection()
        {
            if (this is XTextSectionElement)
            {
                return ((XTextSectionElement)this).z0ldk();
            }
            return false;
        }

        /// <summary>
        /// Refreshes each line's owner link, recursing into table lines through z0xdk and section
        /// lines through the section's z0wdk. A null or empty line list does nothing, and with
        /// z0xsk set only the first line is refreshed.
        /// </summary>
        internal void z0wdk()
        {
            if (cz == null || cz.z0isk() <= 0)
            {
                return;
            }
            if (z0xsk)
            {
                cz[0].RefreshOwnerLine();
                return;
            }
            int count = cz.z0isk();
            for (int index = 0; index < count; index++)
            {
                XTextLine line = cz.z0hsk(index);
                line.RefreshOwnerLine();
                if (line.IsTable)
                {
                    line.TableElement.z0xdk();
                }
                else if (line.IsSection)
                {
                    ((XTextContentElement)line.SectionElement).z0wdk();
                }
            }
        }

        /// <summary>
        /// A field border qualifies only if its EndFieldText is empty and it is the field's end element. Its
        /// parent is cast directly, so it must be an XTextFieldElementBase.
        /// </summary>
        internal static bool z0kdk(XTextElement p0)
        {
            if (p0 is XTextFieldBorderElement)
            {
                XTextFieldBorderElement border = (XTextFieldBorderElement)p0;
                if (!string.IsNullOrEmpty(border.EndFieldText))
                {
                    return false;
                }
                XTextFieldElementBase field = (XTextFieldElementBase)p0.Parent;
                if (border != field.EndElement)
                {
                    return false;
                }
                // The layout setting is read from z0ai() only after both the empty end text and
                // end element checks pass.
                return p0.z0ai().CompressLayoutForFieldBorder;
            }
            if (p0 is XTextParagraphFlagElement)
            {
                // Paragraph flags depend only on the ParagraphFlagFollowTableOrSection setting.
                return p0.z0ai().ParagraphFlagFollowTableOrSection;
            }
            return false;
        }

        /// <summary>
        /// The paragraph flag elements in the content
        /// </summary>
        [DCPublishAPI]
        [XmlIgnore]
        [Browsable(false)]
        public XTextElementList ParagraphsFlags
        {
            get
            {
                // The list is built on first read from the raw elements in their order and then
                // returned unchanged on later reads. Null or empty raw content caches an empty
                // list.
                if (this.z0rsk == null)
                {
                    this.z0rsk = new XTextElementList();
                    bool hasElements = (this.m_rawElements != null) && (this.m_rawElements.z0isk() > 0);
                    if (hasElements)
                    {
                        using (DCList<XTextElement>.z0rkj enumerator = this.m_rawElements.z0vsk())
                        {
                            XTextElement current;
                            while (enumerator.MoveNext())
                            {
                                current = enumerator.Current;
                                if (current is XTextParagraphFlagElement)
                                {
                                    this.z0rsk.Add(current);
                                }
                            }
                        }
                    }
                }
                return this.z0rsk;
            }
        }
        #endregion 方法
    }
}
