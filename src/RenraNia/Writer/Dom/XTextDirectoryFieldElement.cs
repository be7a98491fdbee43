/*
 * Builds a table of contents field: paragraph flags that carry an outline level are gathered into
 * a heading tree, the tree is flattened into DirectoryItem entries down to DisplayLevel, and each
 * entry shown in the directory becomes a single-line label child linked to its paragraph.
 * RefreshView(bool) does the full rebuild. It sizes each label with the document's default font,
 * fills the gap before the page number with dots, and writes the total page count as a placeholder
 * number. RefreshView() then replaces the text after each label's last dot with the real page of
 * its paragraph. BeforeLoad rebuilds the entry list for a loaded document and reattaches the
 * existing labels by paragraph ID, so RefreshView() can update numbers without recreating labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using RenraNia.Common;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// Directory of document writer
    /// </summary>
    [DomTextTokenId("DirectoryField")]
    [XmlType("XDirectoryField")]
    [Guid("74D09E85-5AE3-4FCA-B2E5-BFEDDB96F69D")]
    [ComClass("74D09E85-5AE3-4FCA-B2E5-BFEDDB96F69D", "1E1D65E3-591F-47D7-9172-DC10BF3119A5")]
    [DCPublishAPI]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IXTextDirectoryFieldElement))]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XTextDirectoryFieldElement 
        : XTextInputFieldElementBase
        , RenraNia.ComInterfaces.IXTextDirectoryFieldElement
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [DCPublishAPI]
        public XTextDirectoryFieldElement()
        {
            base.LayoutMode = DocumentContentLayoutMode.Inline;
            this.EnableHighlight = EnableState.Disabled;
            base.UniqueChild = true;
        }

        /// <summary>
        /// Copy object
        /// </summary>
        /// <param name="Deeply">Deeply copy or not</param>
        /// <returns>Copied object</returns>
        public override RenraNia.Writer.Dom.XTextElement Clone(bool Deeply)
        {
            // The clone gets its own empty entry list instead of sharing the source's. Entries and
            // label links are built again by BeforeLoad or RefreshView(bool).
            XTextDirectoryFieldElement rs = (XTextDirectoryFieldElement)base.Clone(Deeply);
            rs._Items = new List<DirectoryItem>();
            return rs; 
        }

        /// <summary>
        /// Display name
        /// </summary>
        public override string DomDisplayName
        {
            get
            {
                return DirectoryFieldConst.DisplayNamePrefix + this.ID;
            }
        }

        /// <summary>
        /// Before load element
        /// </summary>
        /// <param name="e">Event arguments</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void BeforeLoad(ElementLoadEventArgs e)
        {
            base.BeforeLoad(e);
            XTextDocumentContentElement cnt = this.DocumentContentElement;
            // Headings are read from the whole document content, so its elements are initialized
            // before LoadSource walks them.
            cnt.InitializeElements(true, true);
            this._Items = new List<DirectoryItem>();
            this.LoadSource(cnt.Content, this._Items, 0);
            // Each label loaded as a child is matched to the first entry that has no label yet and
            // whose paragraph flag has the same ParagraphID. The break stops one label from being
            // attached to two entries, and a label with no match stays unlinked.
            foreach (XTextElement ele in this.Elements)
            {
                if (ele is XTextLabelElement)
                {
                    XTextLabelElement label = (XTextLabelElement)ele;
                    foreach (DirectoryItem item in this._Items)
                    {
                        if (item.getLabel() == null && item.getParagraphFlag().ParagraphID == label.ParagraphID)
                        {
                            item.setLabel(label);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One row of the directory: the heading's paragraph flag, its depth in the heading tree (0
        /// for top level) and the label that shows it. Index and ContentLength start at -1, and
        /// ItemText starts at null.
        /// </summary>
        [Browsable(false)]
        [System.Runtime.InteropServices.ComVisible(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class DirectoryItem
        {
            public DirectoryItem()
            {
            }
            private int _Level = 0;
            [System.Runtime.CompilerServices.SpecialName]
            public int getLevel()
            {
                return this._Level;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public void setLevel(int value)
            {
                this._Level = value;
            }
            private int _Index = -1;
            [System.Runtime.CompilerServices.SpecialName]
            public int getIndex()
            {
                return this._Index;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public void setIndex(int value)
            {
                this._Index = value;
            }
            private XTextParagraphFlagElement _ParagraphFlag = null;
            internal XTextParagraphFlagElement getParagraphFlag()
            {
                return this._ParagraphFlag;
            }
            /// <summary>
            /// Returns the same field as the internal getParagraphFlag, for public callers.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public XTextParagraphFlagElement getParagraphFlagElement()
            {
                return this._ParagraphFlag;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public void setParagraphFlag(XTextParagraphFlagElement value)
            {
                this._ParagraphFlag = value;
            }
            private string _ItemText = null;
            [System.Runtime.CompilerServices.SpecialName]
            public string getItemText()
            {
                return this._ItemText;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public void setItemText(string value)
            {
                this._ItemText = value;
            }
            private XTextLabelElement _Label = null;
            [System.Runtime.CompilerServices.SpecialName]
            public XTextLabelElement getLabel()
            {
                return this._Label;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public void setLabel(XTextLabelElement value)
            {
                this._Label = value;
            }
            private int _ContentLength = -1;
            [System.Runtime.CompilerServices.SpecialName]
            public void setContentLength(int value)
            {
                this._ContentLength = value;
            }
            [System.Runtime.CompilerServices.SpecialName]
            public int getContentLength()
            {
                return this._ContentLength;
            }
        }

        private bool _ShowPageIndex = true;

        /// <summary>
        /// Entries in list order, replaced by BeforeLoad and RefreshView(bool); each holds the
        /// label that RefreshView() rewrites.
        /// </summary>
        [NonSerialized]
        private List<DirectoryItem> _Items = new List<DirectoryItem>();

        /// <summary>
        /// Entries are created for depths 0 up to DisplayLevel - 1, so the default 3 lists depths
        /// 0, 1 and 2. Depth 0 is always listed, even when this is 0 or less.
        /// </summary>
        private int _DisplayLevel = 3;

        /// <summary>
        /// Maximum level of paragraphs listed in directory
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(3)]
        [HtmlAttribute]
        public int DisplayLevel
        {
            get
            {
                return this._DisplayLevel;
            }
            set
            {
                this._DisplayLevel = value;
            }
        }

        /// <summary>
        /// Read by both RefreshView overloads to decide whether page numbers are written.
        /// </summary>
        internal bool IsShowPageIndex()
        {
            return this._ShowPageIndex;
        }

        /// <summary>
        /// Show page index or not
        /// </summary>
        [DCPublishAPI]
        [DefaultValue(true)]
        [HtmlAttribute]
        public bool ShowPageIndex
        {
            get
            {
                return this._ShowPageIndex;
            }
            set
            {
                this._ShowPageIndex = value;
            }
        }

        private bool _EnableSpellCheck = true;
        /// <summary>
        /// Whether the spell check runs over the field (the XML writer writes it only when false)
        /// </summary>
        [DefaultValue(true)]
        public bool EnableSpellCheck
        {
            get
            {
                return this._EnableSpellCheck;
            }
            set
            {
                this._EnableSpellCheck = value;
            }
        }

        /// <summary>
        /// EnableSpellCheck (the XML writer reads it under this name; an element's own z0kdk is a
        /// number)
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool z0kdk()
        {
            return this.EnableSpellCheck;
        }

        /// <summary>
        /// Collect the headings of the content: the paragraph flags with an outline level, each
        /// under the nearest heading before it with a lower level.
        /// </summary>
        /// <param name="content">Document content</param>
        /// <param name="array">Paragraph flag list</param>
        /// <param name="Level">Level</param>
        private void LoadSource(
            XTextContent content,
            List<DirectoryItem> array,
            int Level)
        {
            // root is a detached flag that only parents the top-level headings. path and levels
            // form a stack of open headings and their outline levels, pushed and popped together.
            XTextParagraphFlagElement root = new XTextParagraphFlagElement();
            List<XTextParagraphFlagElement> path = new List<XTextParagraphFlagElement>();
            List<int> levels = new List<int>();
            if (content != null)
            {
                foreach (XTextElement element in content)
                {
                    XTextParagraphFlagElement flag = element as XTextParagraphFlagElement;
                    // Elements that are not paragraph flags, flags without a runtime style and
                    // flags with a negative outline level are not headings and are skipped.
                    if (flag == null || flag.RuntimeStyle == null)
                    {
                        continue;
                    }
                    int outlineLevel = flag.RuntimeStyle.ParagraphOutlineLevel;
                    if (outlineLevel < 0)
                    {
                        continue;
                    }
                    // The flag's Children list serves as the tree link, so any result from an
                    // earlier build is cleared first.
                    flag.Children.Clear();
                    // Headings at the same or a deeper outline level are closed, which leaves the
                    // nearest earlier heading with a lower level on top. For levels 0, 1, 1, 0 as
                    // A, B, C, D: B goes under A; C pops B and also goes under A; D pops C and A
                    // and goes under root. A skipped level, such as 0 then 2, still nests only one
                    // step deep.
                    while (levels.Count > 0 && levels[levels.Count - 1] >= outlineLevel)
                    {
                        levels.RemoveAt(levels.Count - 1);
                        path.RemoveAt(path.Count - 1);
                    }
                    XTextParagraphFlagElement parent = path.Count > 0 ? path[path.Count - 1] : root;
                    parent.Children.Add(flag);
                    path.Add(flag);
                    levels.Add(outlineLevel);
                }
            }
            // The tree is flattened into array starting at depth Level.
            LoadSource(root, array, Level);
        }

        /// <summary>
        /// The leader unit between a heading and its page number, followed by the page number
        /// (one-based, padded to the width of the page count) when it is shown.
        /// </summary>
        private static string GetIndexString(int pageIndex, int pageCount, bool showPageNumber)
        {
            // Both calls in this class pass false and get a single dot, which serves as the width
            // of one leader unit. With a page number, page index 4 and a page count of 1000 give a
            // dot followed by 5 padded to four characters.
            if (showPageNumber == false)
            {
                return ".";
            }
            return "." + (pageIndex + 1).ToString().PadLeft(pageCount.ToString().Length);
        }

        /// <summary>
        /// Move source node to Paragraph flag list
        /// </summary>
        /// <param name="Node">Current document node</param>
        /// <param name="array">Paragraph flag list</param>
        /// <param name="Level">Level</param>
        private void LoadSource(
            XTextParagraphFlagElement Node,
            List<DirectoryItem> array,
            int Level)
        {
            if (Node != null 
                && Node.Children != null 
                )
            {
                // Pre-order walk: each entry is added before its children's entries, so the list
                // follows document order and Level records tree depth. Children are visited only
                // for flags with Expand set, and only while the next depth stays under
                // DisplayLevel.
                foreach (XTextParagraphFlagElement item in Node.Children)
                {
                    DirectoryItem di = new DirectoryItem();
                    di.setParagraphFlag(item);
                    di.setLevel( Level );
                    // The document flag's Text is overwritten with its paragraph text each time
                    // the list is built.
                    item.Text = item.ParagraphText; 
                    array.Add(di);
                    if (item.Expand)
                    {
                        if (Level + 1 < this.DisplayLevel)
                        {
                            LoadSource(item, array, Level + 1);
                        }
                    }                     
                }
            }
        }

        /// <summary>
        /// Update page index of directory items
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DCPublishAPI]
        public void RefreshView()
        {
            // Updates labels in place. For each entry that has a label, non-empty label text and a
            // flag, everything after the last dot is replaced by the one-based page of the
            // paragraph.
            if (this.IsShowPageIndex())
            {
                foreach (DirectoryItem item in this._Items)
                {
                    XTextLabelElement label = item.getLabel();
                    if (label == null)
                    {
                        continue;
                    }
                    string text = label.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        continue;
                    }
                    if (item.getParagraphFlag() == null)
                    {
                        continue;
                    }
                    // For example, a label reading Intro, six dots and 12, with its paragraph on
                    // page index 4, becomes Intro, six dots and 5. Text with no dot gets the
                    // number appended to all of it.
                    int dotIndex = text.LastIndexOf('.');
                    if (dotIndex >= 0)
                    {
                        text = text.Substring(0, dotIndex + 1);
                    }
                    text += Convert.ToString(item.getParagraphFlag().OwnerPageIndex + 1);
                    label.Text = text;
                }
            }
        }
       
        /// <summary>
        /// Refresh view
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void RefreshView(bool force)
        {
            // Without an owner document there is no page list, font or graphics to build from, so
            // the field is left unchanged.
            if (this.OwnerDocument == null)
            {
                return;
            }
            // Step 1: Clear
            this.Elements.Clear();

            // Step 2: Initialize document node elements
            XTextDocumentContentElement cnt = this.DocumentContentElement;
            cnt.InitializeElements( true , true);

            // Step 3: Collect document flag information in region.
            this._Items = new List<DirectoryItem>();
            LoadSource(cnt.Content, this._Items, 0);

            // Step 4: Iniaitlize Element
            XTextContentElement me = this.ContentElement;
            // Labels are fitted into the client width less a 10-unit margin.
            float labelWidth = me.ClientWidth - 10;
            RenraNia.Drawing.XFontValue font = this.OwnerDocument.DefaultFont;
            // Seed for the paragraph flags' DOM indexes, taken from the tick count and raised by
            // one for each listed heading.
            int index = System.Environment.TickCount;
            using (RenraNia.Drawing.DCGraphics g = this.OwnerDocument.CreateGraphics())
            {
                #region Initialize

                // Width of one leader dot, used to work out how many dots fill a line.
                SizeF spaceSize = g.MeasureString(GetIndexString(0, 1000, false), font, 10000, true);
                // The total page count stands in for every page number during layout, reserving
                // width for the widest number. RefreshView() later swaps in the real page.
                int pages = this.OwnerDocument.Pages.Count;
                // Counts the listed headings; the count numbers the label IDs from 1.
                int pageCount = 0;
                foreach(DirectoryItem item in this._Items)
                {
                    // Headings hidden from the directory stay in _Items but get no label.
                    if (item.getParagraphFlag().RuntimeStyle.VisibleInDirectory == false)
                    {
                        continue;
                    }
                    item.getParagraphFlag().DomCreateIndex(index++);
                    pageCount ++;

                    XTextLabelElement label = new XTextLabelElement();
                    label.Multiline = false;
                    label.ID = this.ID + "_label_" + pageCount.ToString();
                    string text = item.getParagraphFlag().ParagraphText;
                    if (text != null)
                    {
                        // Only the first line of the heading is used. A line break at position 0
                        // does not cut the text.
                        int lineIndex = text.IndexOf('\r');
                        if (lineIndex > 0)
                        {
                            text = text.Substring(0, lineIndex);
                        }
                        lineIndex = text.IndexOf('\n');
                        if (lineIndex > 0)
                        {
                            text = text.Substring(0, lineIndex);
                        }
                    }
                    // Three spaces of indent per depth level; for example, depth 2 gives six
                    // spaces.
                    string indent = new string(' ', item.getLevel() * 3);

                    label.LinkInfo.Title = text;
                    label.Tag = item;
                    label.ParagraphID = item.getParagraphFlag().ParagraphID;
                    item.setLabel( label);
                    this.Elements.Add( label);

                    label.StyleIndex = this.StyleIndex;
                    label.Alignment = RenraNia.Drawing.DCContentAlignment.MiddleLeft;
                    label.LinkInfo = new RenraNia.Common.HyperlinkInfo();
                    // The link reference is the prefix followed by the paragraph ID, which ties
                    // the label to its heading.
                    label.LinkInfo.Reference = DirectoryFieldConst.UrlPreSource + item.getParagraphFlag().ParagraphID.ToString();

                    // Suffix whose width is reserved next to the heading: indent, then one dot and
                    // the placeholder page number when numbers are shown.
                    string addzi = indent;
                    if (this.IsShowPageIndex())
                    {
                        addzi = addzi + GetIndexString(0, 1000, false) + pages.ToString();
                    }
                    SizeF ms = g.MeasureString(addzi, font, 10000, true);
                    SizeF ms2 = g.MeasureString(text, font, 10000, true);
                    // The heading loses one trailing character at a time until heading and suffix
                    // fit the label width. It is never cut below two characters.
                    while (ms2.Width + ms.Width > labelWidth && text.Length > 2)
                    {
                        text = text.Substring(0, text.Length - 1);
                        ms2 = g.MeasureString(text, font, 10000, true);
                    }
                    if (this.IsShowPageIndex())
                    {
                        addzi = indent + text + pages.ToString();
                        SizeF textSize = g.MeasureString(addzi, font, 10000, true);
                        // Number of leader units that fill the space left after indent, heading
                        // and page number. For example, a width of 400, a text width of 250 and a
                        // unit width of 5 give 30 dots. A result below 1 is raised to 1, so a dot
                        // always precedes the page number.
                        int dotCount = (int)Math.Floor((double)((labelWidth - textSize.Width) / spaceSize.Width));
                        if (dotCount < 1)
                        {
                            dotCount = 1;
                        }
                        addzi = indent + text + new string('.', dotCount) + pages.ToString();
                        label.Text = addzi;
                    }
                    else
                    {
                        label.Text = indent + text;
                    }
                    label.AutoSize = true;
                    label.OwnerDocument = this.OwnerDocument;
                    label.Parent = this;
                }
                #endregion
            }
            // With force, the editor view is refreshed first. RefreshView() then replaces the
            // placeholder number in each label with its paragraph's page.
            if (force)
            {
                this.EditorRefreshView();
                this.RefreshView();
            }
        }
    }
}
