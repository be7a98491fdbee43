/*
 * Writes a text document's element tree as rich text through an RtfDocumentWriter. The entry point
 * z0qv fills the writer's font, color and list tables (z0gv), writes document info and page
 * settings (z0zb), optionally writes headers and footers, then writes each document's body and
 * finishes through z0kv. Element output goes through the dispatcher z0dv, which calls a Write*
 * handler by type; containers regroup their children into paragraphs with the static z0ldk and
 * send each one back through z0dv. Paragraph formats, text runs, borders and images each go
 * through one shared helper, which emits fixed strings and lengths converted to twips. The writer
 * must be set through z0ev or the setter before anything is written, and the z0rdk flag and
 * lastElement carry state from one call to the next.
 */
namespace zzz {
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.Printing;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    #nullable disable
    /// <summary>
    /// Besides extending z0ZzZzhwj, it implements z0ZzZztsj; the explicit interface members forward
    /// to this class's own z0zfk overloads or to base.z0jdk().
    /// </summary>
    [ComVisible(false)]
    internal class z0ZzZzenk : z0ZzZzhwj, z0ZzZztsj
    {
        /// <summary>
        /// When true, the next paragraph-format call writes a newline instead of the separator
        /// z0ZzZzclf.z0bdk and then clears the flag. It is set before a cell, a content element or
        /// each body, so the first paragraph there gets no leading separator.
        /// </summary>
        internal bool z0rdk;
        /// <summary>
        /// Read through z0kdk(); when true, z0qv writes headers and footers, and z0zb computes
        /// their distances from content and heights.
        /// </summary>
        private bool headerFooterMode;
        /// <summary>
        /// Read by z0ev when it builds the writer, so z0hv has to be called before z0ev for the
        /// encoding to take effect.
        /// </summary>
        private Encoding encoding;
        /// <summary>
        /// Holds the style most recently passed to the paragraph-format method.
        /// </summary>
        private RuntimeDocumentContentStyle lastParagraphStyle;
        /// <summary>
        /// Returned by z0av(). WriteContainer hands it to the static grouping method, where a true
        /// value drops logically deleted elements, and WriteContent passes it to GetTitleElements.
        /// </summary>
        private bool layoutOption;
        /// <summary>
        /// WriteTable reads this through z0jdk() to decide whether a separator is needed before the
        /// table, and stores the table here when it finishes.
        /// </summary>
        private XTextElement lastElement;
        /// <summary>
        /// Every write in this class goes through this field via z0ddk() or z0edk(). It is null
        /// until z0ev or the setter at 298 assigns it, so any write before that fails.
        /// </summary>
        private RtfDocumentWriter writer;
        /// <summary>
        /// When true, z0zb subtracts 80 document units from the header and footer distances before
        /// converting them.
        /// </summary>
        private bool compatibleMode;

        /// <summary>
        /// Writes a content element one paragraph at a time. GetTitleElements groups the elements
        /// under their paragraph flags. For each flag, the paragraph format is written first, and
        /// then every group is regrouped into paragraphs and dispatched through z0dv. Inside a
        /// table cell (the element itself or its OwnerCell), each paragraph also gets the in-cell
        /// string and, for nested tables, the nesting level.
        /// </summary>
        private void WriteContent(XTextContentElement p0)
        {
            z0ZzZzebj<XTextParagraphFlagElement, List<XTextElementList>> lines = p0.GetTitleElements(this.z0xb(), this.z0av(), Rectangle.Empty, false);
            XTextTableCellElement ownerCell = p0.OwnerCell;
            if (p0 is XTextTableCellElement)
            {
                ownerCell = (XTextTableCellElement) p0;
            }
            // Flags come in the order that lines.z0ddk() lists them, and the element groups for
            // each flag come from lines.z0hdk(flag).
            List<XTextParagraphFlagElement>.Enumerator enumerator = lines.z0ddk().GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextParagraphFlagElement flag = enumerator.Current;
                    RuntimeDocumentContentStyle runtimeStyle = flag.RuntimeStyle;
                    List<XTextElementList> groups = lines.z0hdk(flag);
                    // The flag's format is written before any of its elements. If z0rdk is set,
                    // this call consumes it, so every later paragraph starts with the separator.
                    this.z0ldk(runtimeStyle, flag);
                    // This holds only for a header or first-page header that has content and whose
                    // owner document returns true from z0nwk(). Only the last paragraph of such a
                    // header gets the extra strings below.
                    bool inHeader = (p0 is XTextDocumentHeaderElement || p0 is XTextDocumentHeaderForFirstPageElement) && p0.HasContentElement && p0.OwnerDocument.z0nwk();
                    if (inHeader && flag == p0.Elements.LastElement)
                    {
                        this.z0ldk(z0ZzZzfkf.z0bdk);
                        this.z0ldk(z0ZzZztlf.z0ssk);
                        this.z0ldk(z0ZzZzukf.z0wak);
                        this.z0ldk(z0ZzZzolf.z0dsk);
                        this.z0ldk(z0ZzZzdzg.z0lsk);
                        // z0gv adds Color.Black to the color table for every document, so this
                        // lookup has an entry to find.
                        int colorIndex = this.z0ddk().z0odk().GetOneBasedIndex(Color.Black);
                        this.z0ldk(z0ZzZztff.z0hsk + colorIndex.ToString());
                    }
                    if (ownerCell != null)
                    {
                        this.z0ldk(z0ZzZzegf.z0qsk);
                        int nestLevel = ownerCell.OwnerTable.NeastLevel;
                        // A nesting level of 1 writes nothing. A table inside a cell of another
                        // table has level 2, and that number is appended to z0ZzZzxhf.z0aak.
                        if (nestLevel > 1)
                        {
                            this.z0ldk(z0ZzZzxhf.z0aak + nestLevel.ToString());
                        }
                    }
                    // This becomes true after a table group that is written outside any cell,
                    // under a flag whose StyleIndex is zero or more. WriteTable ends by writing
                    // z0ZzZzwxg.z0tsk, the same string the paragraph-format method writes before
                    // its settings, so the next non-table group gets the flag's format written
                    // again.
                    bool rewriteFormat = false;
                    foreach (XTextElementList group in groups)
                    {
                        // Each group is converted by z0ZzZzlsj.z0hdk. The element returned by
                        // list.z0hdk() decides whether the group counts as a table group.
                        XTextElementList list = z0ZzZzlsj.z0hdk(group, this.z0xb(), null);
                        if (!(list.z0hdk() is XTextTableElement) && rewriteFormat)
                        {
                            this.z0ldk(runtimeStyle, flag);
                        }
                        using (DCList<XTextElement>.z0rkj elements = list.z0vsk())
                        {
                            while (elements.MoveNext())
                            {
                                XTextElement element = elements.Current;
                                this.z0dv(element);
                            }
                        }
                        if (list.z0hdk() is XTextTableElement && ownerCell == null && flag.StyleIndex >= 0)
                        {
                            rewriteFormat = true;
                        }
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Writes a string element as a single run. Background text (z0jdk() true) is dropped when
        /// the element has an owner document and z0ai().z0qdk() is false. When the owning cell has
        /// a nonzero AutoFixFontSizeMode, the run size comes from the scaled font. Otherwise the
        /// size stays at -1, which makes the run writer use the style's FontSize.
        /// </summary>
        private void WriteString(XTextStringElement p0)
        {
            if (p0.z0jdk() && (p0.OwnerDocument != null) && !p0.z0ai().z0qdk())
            {
                return;
            }
            RuntimeDocumentContentStyle runtimeStyle = p0.RuntimeStyle;
            float num = -1f;
            if ((p0.OwnerCell != null) && (p0.OwnerCell.AutoFixFontSizeMode != 0))
            {
                float num2 = ((XTextContentElement) p0.OwnerCell).z0fdk();
                num = p0.RuntimeStyle.GetScaledFont(num2).Size;
            }
            string outputText = p0.GetOutputText(this.z0xb());
            // Background text takes the parent input field's background-text color through the
            // z0tdk override. The override is reset to empty afterwards so it does not stay on the
            // style object for later runs.
            if (p0.z0jdk())
            {
                XTextInputFieldElement parent = (XTextInputFieldElement) p0.Parent;
                runtimeStyle.z0tdk = parent.GetBackgroundTextColor(p0.OwnerDocument?.Options.z0fdk());
                this.z0ldk(outputText, runtimeStyle, num);
                this.z0adk();
                runtimeStyle.z0tdk = Color.Empty;
            }
            else
            {
                // The override is also cleared before normal text is written, so a color left on
                // the style object cannot tint this run.
                runtimeStyle.z0tdk = Color.Empty;
                this.z0ldk(outputText, runtimeStyle, num);
                this.z0adk();
            }
        }

        /// <summary>
        /// Renders the barcode into a temporary image and writes it with the image helper. The size
        /// is the element's Width and Height, converted from the document unit to pixels and
        /// truncated to int. The image is disposed even if writing throws.
        /// </summary>
        private void WriteBarcode(XTextTDBarcodeElement p0)
        {
            SizeF empty = new SizeF {
                Width = p0.Width,
                Height = p0.Height
            };
            empty = GraphicsUnitConvert.Convert(empty, p0.OwnerDocument.z0lwk(), GraphicsUnit.Pixel);
            XImageValue value2 = p0.CreateContentImage();
            try
            {
                this.z0ldk(value2, (int) empty.Width, (int) empty.Height, null, p0.RuntimeStyle);
            }
            finally
            {
                if (value2 != null)
                {
                    value2.Dispose();
                }
            }
        }

        /// <summary>
        /// Passes the text and the flag straight to the writer's z0zfk(string, bool).
        /// </summary>
        public void z0ldk(string p0, bool p1)
        {
            this.z0ddk().z0zfk(p0, p1);
        }

        /// <summary>
        /// Creates the writer over the given TextWriter, using the encoding that z0sv() returns at
        /// this moment. It always returns true.
        /// </summary>
        public virtual bool z0ev(TextWriter p0)
        {
            this.writer = new RtfDocumentWriter(p0, this.z0sv());
            this.writer.z0zfk(false);
            return true;
        }

        [SpecialName]
        public void z0ldk(bool p0)
        {
            this.headerFooterMode = p0;
        }

        /// <summary>
        /// Writes one row definition: an optional height, the total width, header and last-row
        /// strings, and then, for each cell, its borders, vertical alignment, background, padding
        /// and right edge in twips. Right edges are measured from the left side of the row's first
        /// cell, so a row that starts at a later column still starts at zero.
        /// </summary>
        private void WriteTableRow(XTextTableElement p0, XTextTableRowElement p1, XTextElementList p2, bool p3)
        {
            this.z0ddk().z0zfk(z0ZzZzvxg.z0lsk);
            if (p1.SpecifyHeight != 0f)
            {
                RtfDocumentWriter ey2 = this.z0ddk();
                string str8 = z0ZzZzbxg.z0rak;
                // The specified height is reduced by 12.5 document units before conversion. For
                // example, 112.5 becomes 100 units, which are then converted to twips.
                int num10 = this.z0ldk((int)(p1.SpecifyHeight - 12.5));
                ey2.z0zfk(str8 + num10.ToString());
            }
            // Adds up the widths of every cell passed for this row, hidden ones included, and
            // writes the total once after the loop.
            float rowWidth = 0f;
            DCList<XTextElement>.z0rkj enumerator = p2.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextTableCellElement item = (XTextTableCellElement) enumerator.Current;
                    rowWidth += item.Width;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            // Adds up the widths of all table columns before the first cell's ColIndex. For
            // example, with columns 100 and 150 wide and a first cell at ColIndex 1, leftOffset is
            // 100, so a cell with Left 100 and Width 150 gets a right edge of 150.
            float leftOffset = 0f;
            XTextTableCellElement firstCell = (XTextTableCellElement) p2[0];
            for (int columnIndex = 0; columnIndex < firstCell.ColIndex; columnIndex++)
            {
                leftOffset += p0.z0wdk()[columnIndex].Width;
            }
            RtfDocumentWriter z = this.z0ddk();
            int num9 = this.z0ldk(rowWidth);
            z.z0zfk(z0ZzZzdkf.z0sqk + num9.ToString());
            if (p1.RuntimeHeaderStyle)
            {
                this.z0ldk(z0ZzZzqjf.z0hsk);
            }
            if (p3)
            {
                this.z0ldk(z0ZzZzrgf.z0lsk);
            }
            int num6;
            for (int num5 = 0; num5 < p2.z0isk(); num5++)
            {
                XTextTableCellElement element = (XTextTableCellElement) p2[num5];
                // Writes a newline through the writer's z0edk() before each cell definition.
                this.z0ddk().z0edk().z0jdk(Environment.NewLine);
                if (!element.RuntimeVisible)
                {
                    // A hidden cell is skipped when its column is hidden or when the cell returned
                    // by z0jdk() is in the same row. Otherwise that cell lies in an earlier row,
                    // so a placeholder definition is written. It has borders and a right edge of
                    // this cell's Left plus that cell's width, and num5 then skips the remaining
                    // ColSpan-1 cells.
                    bool skip = !element.OwnerColumn.Visible || element.z0jdk().OwnerRow == element.OwnerRow;
                    if (!skip)
                    {
                        this.z0ldk(z0ZzZzkgf.z0bsk);
                        this.WriteCellBorders(element);
                        num6 = this.z0ldk(element.Left - leftOffset + element.z0jdk().Width);
                        this.z0ldk(z0ZzZzshf.z0wdk + num6.ToString());
                        num5 = num5 + element.z0jdk().ColSpan - 1;
                    }
                    continue;
                }
                // When z0udk() is above 1, the string z0ZzZzqgf.z0ask is written before the
                // borders.
                if (element.z0udk() > 1)
                {
                    this.z0ldk(z0ZzZzqgf.z0ask);
                }
                this.WriteCellBorders(element);
                RuntimeDocumentContentStyle runtimeStyle = element.RuntimeStyle;
                if (runtimeStyle.VerticalAlign == RenraNia.Drawing.VerticalAlignStyle.Top)
                {
                    this.z0ddk().z0zfk(z0ZzZzijf.z0jak);
                }
                else if (runtimeStyle.VerticalAlign == RenraNia.Drawing.VerticalAlignStyle.Middle)
                {
                    this.z0ddk().z0zfk(z0ZzZzphf.z0tsk);
                }
                else if (runtimeStyle.VerticalAlign == RenraNia.Drawing.VerticalAlignStyle.Bottom)
                {
                    this.z0ddk().z0zfk(z0ZzZzejf.z0isk);
                }
                // IndexOf returns -1 for a color that is not in the table, and then no background
                // is written. A color that is found is written as a one-based index.
                int colorIndex = this.z0ddk().z0odk().IndexOf(runtimeStyle.BackgroundColor);
                if (colorIndex >= 0)
                {
                    this.z0ldk(z0ZzZzwkf.z0dak + Convert.ToString(colorIndex + 1));
                }
                // Each padding side writes the value in twips with its prefix string, followed by
                // a second fixed string.
                num6 = this.z0ldk(runtimeStyle.PaddingLeft);
                this.z0ldk(z0ZzZzulf.z0jsk + num6.ToString());
                this.z0ldk(z0ZzZzmhf.z0gsk);
                num6 = this.z0ldk(runtimeStyle.PaddingTop);
                this.z0ldk(z0ZzZzxgf.z0ksk + num6.ToString());
                this.z0ldk(z0ZzZzpgf.z0ndk);
                num6 = this.z0ldk(runtimeStyle.PaddingRight);
                this.z0ldk(z0ZzZzzxg.z0ksk + num6.ToString());
                this.z0ldk(z0ZzZzzgf.z0esk);
                num6 = this.z0ldk(runtimeStyle.PaddingBottom);
                this.z0ldk(z0ZzZzhdf.z0aqk + num6.ToString());
                this.z0ldk(z0ZzZzyzg.z0tdk);
                RtfDocumentWriter ez2 = this.z0ddk();
                // Example: with Left 250, leftOffset 100 and Width 80, the right edge is 230 units
                // before conversion. The cell's own width follows.
                num6 = this.z0ldk(element.Left - leftOffset + element.Width);
                ez2.z0zfk(z0ZzZzshf.z0wdk + num6.ToString());
                num6 = this.z0ldk(element.Width);
                this.z0ldk(z0ZzZzhdf.z0esk + num6.ToString());
            }
        }

        /// <summary>
        /// Renders the signature image and writes it at the element's size, converted from the
        /// document unit to pixels and truncated. The temporary image is disposed in the finally
        /// block.
        /// </summary>
        private void WriteSignImage(XTextSignImageElement p0)
        {
            SizeF empty = new SizeF {
                Width = p0.Width,
                Height = p0.Height
            };
            empty = GraphicsUnitConvert.Convert(empty, p0.OwnerDocument.z0lwk(), GraphicsUnit.Pixel);
            XImageValue value2 = p0.CreateContentImage();
            try
            {
                this.z0ldk(value2, (int) empty.Width, (int) empty.Height, null, p0.RuntimeStyle);
            }
            finally
            {
                if (value2 != null)
                {
                    value2.Dispose();
                }
            }
        }

        /// <summary>
        /// Setting z0rdk makes the cell's first paragraph write a newline instead of a separator.
        /// WriteContainer then writes the cell's children as paragraphs.
        /// </summary>
        private void WriteTableCell(XTextTableCellElement p0)
        {
            this.z0rdk = true;
            this.WriteContainer(p0);
        }

        [SpecialName]
        public void z0wv(bool p0)
        {
            this.layoutOption = p0;
        }

        [SpecialName]
        public void z0ldk(RtfDocumentWriter p0)
        {
            this.writer = p0;
        }

        /// <summary>
        /// With no AdditionShape, writes the stored ImageData, but only when the image exists and
        /// HasContent; otherwise it writes nothing. With a shape, it writes an image built by
        /// CreateContentImage and then disposes it. In both cases the size is converted from the
        /// document unit to pixels and truncated.
        /// </summary>
        private void WriteImage(XTextImageElement p0)
        {
            SizeF empty = new SizeF(p0.Width, p0.Height);
            empty = GraphicsUnitConvert.Convert(empty, p0.OwnerDocument.z0lwk(), GraphicsUnit.Pixel);
            if (p0.AdditionShape == null)
            {
                XImageValue value2 = p0.Image;
                if ((value2 != null) && value2.HasContent)
                {
                    this.z0ldk(value2, (int) empty.Width, (int) empty.Height, p0.Image.ImageData, p0.RuntimeStyle);
                }
                return;
            }
            XImageValue contentImage = p0.CreateContentImage();
            try
            {
                this.z0ldk(contentImage, (int) empty.Width, (int) empty.Height, null, p0.RuntimeStyle);
            }
            finally
            {
                if (contentImage != null)
                {
                    contentImage.Dispose();
                }
            }
        }

        /// <summary>
        /// Exports the base document and all documents from z0zfk(), and the order of the steps
        /// matters. z0gv fills the font, color and list tables that later writes look up. z0zb
        /// writes the page settings. Headers and footers follow only when headerFooterMode is on.
        /// Each body is then written, and z0kv, which calls the writer's z0ldk(), runs last.
        /// </summary>
        public void z0qv()
        {
            XTextDocument document = base.z0ldk();
            this.z0gv();
            this.z0zb(document);
            if (this.z0kdk())
            {
                XPageSettings pageSettings = document.PageSettings;
                bool flag = document.PageSettings.z0wsk();
                // First-page parts are written only when z0wsk() is true. A header needs a
                // positive z0ysk() and content, and a footer needs a positive z0tdk() and content.
                // Each part sits between a pair of writer calls, with a rectangle as wide as the
                // document and as tall as the part set through z0zfk.
                if (flag)
                {
                    this.z0ddk().z0zfk(z0ZzZzvlf.z0rqk);
                    if (pageSettings.z0ysk() > 0 && document.HeaderForFirstPage.HasContentElement)
                    {
                        this.z0ddk().z0adk();
                        this.z0zfk(new RectangleF(0f, 0f, document.Width, document.HeaderForFirstPage.Height));
                        this.z0dv(document.HeaderForFirstPage);
                        this.z0ddk().z0wdk();
                    }
                    // The non-short-circuit & evaluates both sides, but it gives the same result
                    // as &&.
                    bool hasFirstFooter = pageSettings.z0tdk() > 0 & document.FooterForFirstPage.HasContentElement;
                    if (hasFirstFooter)
                    {
                        this.z0ddk().z0qdk();
                        this.z0zfk(new RectangleF(0f, 0f, document.Width, document.FooterForFirstPage.Height));
                        this.z0dv(document.FooterForFirstPage);
                        this.z0ddk().z0ydk();
                    }
                }
                if (pageSettings.z0ysk() > 0 && document.Header.HasContentElement)
                {
                    this.z0ddk().z0hdk();
                    this.z0zfk(new RectangleF(0f, 0f, document.Width, document.Header.Height));
                    this.z0dv(document.Header);
                    this.z0ddk().z0wdk();
                }
                if (pageSettings.z0tdk() > 0 & document.Footer.HasContentElement)
                {
                    this.z0ddk().z0tdk();
                    this.z0zfk(new RectangleF(0f, 0f, document.Width, document.Footer.Height));
                    this.z0dv(document.Footer);
                    this.z0ddk().z0ydk();
                }
            }
            // Setting z0rdk before each body keeps its first paragraph from writing a separator.
            foreach (XTextDocument document2 in this.z0zfk())
            {
                this.z0rdk = true;
                this.z0dv(document2.z0vqk());
            }
            this.z0kv();
        }

        [SpecialName]
        public bool z0av()
        {
            return this.layoutOption;
        }

        public void z0ldk()
        {
        }

        [SpecialName]
        void z0ZzZztsj.z0zfk(XTextDocument p0)
        {
            this.z0zfk(p0);
        }

        /// <summary>
        /// Sets z0rdk so the first paragraph gets no leading separator, and sets a rectangle as
        /// wide as the owner document and as tall as the element. It then writes the content and
        /// clears z0rdk, so a flag that was never consumed does not carry over to the next write.
        /// </summary>
        private void WriteDocumentContent(XTextDocumentContentElement p0)
        {
            this.z0rdk = true;
            this.z0zfk(new RectangleF(0f, 0f, p0.OwnerDocument.Width, p0.Height));
            this.WriteContent(p0);
            this.z0rdk = false;
        }

        [SpecialName]
        public Encoding z0sv()
        {
            return this.encoding;
        }

        [SpecialName]
        public void z0kdk(bool p0)
        {
            this.compatibleMode = p0;
        }

        /// <summary>
        /// Writes each enabled, non-transparent side of a cell's border. Nothing is written when
        /// BorderWidth is zero or less. The width in twips is clamped to the range 1 to 75 and
        /// written only when it is not 1. For example, a width that converts to 0 is raised to 1
        /// and left out, and one that converts to 120 is cut to 75.
        /// </summary>
        private void WriteCellBorders(XTextTableCellElement p0)
        {
            RuntimeDocumentContentStyle runtimeStyle = p0.RuntimeStyle;
            if (!(runtimeStyle.BorderWidth > 0f))
            {
                return;
            }
            int num = this.z0ldk(runtimeStyle.BorderWidth);
            if (num < 1)
            {
                num = 1;
            }
            if (num > 75)
            {
                num = 75;
            }
            // A side whose color has alpha 0 is skipped even when the side is enabled.
            if (runtimeStyle.BorderLeft && runtimeStyle.BorderLeftColor.A != 0)
            {
                this.z0ldk(z0ZzZzejf.z0odk);
                if (num != 1)
                {
                    this.z0ldk(z0ZzZzwgf.z0fak + num.ToString());
                }
                // Colors are written as one-based indices into the writer's color table, followed
                // by the shared border style.
                this.z0ldk(z0ZzZztff.z0hsk + this.z0ddk().z0odk().GetOneBasedIndex(runtimeStyle.BorderLeftColor).ToString());
                this.z0ddk().WriteBorderStyle(runtimeStyle.BorderStyle);
            }
            if (runtimeStyle.BorderTop && runtimeStyle.BorderTopColor.A != 0)
            {
                this.z0ldk(z0ZzZzcgf.z0psk);
                if (num != 1)
                {
                    this.z0ldk(z0ZzZzwgf.z0fak + num.ToString());
                }
                this.z0ldk(z0ZzZztff.z0hsk + this.z0ddk().z0odk().GetOneBasedIndex(runtimeStyle.BorderTopColor).ToString());
                this.z0ddk().WriteBorderStyle(runtimeStyle.BorderStyle);
            }
            if (runtimeStyle.BorderRight && runtimeStyle.BorderRightColor.A != 0)
            {
                this.z0ldk(z0ZzZzxgf.z0jdk);
                if (num != 1)
                {
                    this.z0ldk(z0ZzZzwgf.z0fak + num.ToString());
                }
                this.z0ldk(z0ZzZztff.z0hsk + this.z0ddk().z0odk().GetOneBasedIndex(runtimeStyle.BorderRightColor).ToString());
                this.z0ddk().WriteBorderStyle(runtimeStyle.BorderStyle);
            }
            if (runtimeStyle.BorderBottom && runtimeStyle.BorderBottomColor.A != 0)
            {
                this.z0ldk(z0ZzZzeff.z0edk);
                if (num != 1)
                {
                    this.z0ldk(z0ZzZzwgf.z0fak + num.ToString());
                }
                this.z0ldk(z0ZzZztff.z0hsk + this.z0ddk().z0odk().GetOneBasedIndex(runtimeStyle.BorderBottomColor).ToString());
                this.z0ddk().WriteBorderStyle(runtimeStyle.BorderStyle);
            }
        }

        /// <summary>
        /// Writes the string z0ZzZzhlf.z0edk as a run only for a flag that is inside a table cell
        /// but whose parent is not the cell itself. Every other paragraph flag writes nothing here,
        /// because paragraph formats come from the paragraph-format method.
        /// </summary>
        private void WriteParagraphFlag(XTextParagraphFlagElement p0)
        {
            if ((p0.OwnerCell != null) && (p0.Parent != p0.OwnerCell))
            {
                this.z0ldk(z0ZzZzhlf.z0edk, p0.RuntimeStyle, -1f);
            }
        }

        /// <summary>
        /// Writes a page-info element as nested groups. The five z0sdk calls (writer.z0sdk) are
        /// matched by five z0qdk calls (writer.z0gdk). A ValueType of 0 or 2 selects
        /// z0ZzZzpgf.z0kak, and any other value selects z0ZzZzglf.z0yak. The element's text from
        /// z0kdk() is then written as a run in its runtime style.
        /// </summary>
        private void WritePageInfo(XTextPageInfoElement p0)
        {
            this.z0sdk();
            this.z0ldk(z0ZzZzbjf.z0idk);
            this.z0sdk();
            this.z0ldk(z0ZzZzyxg.z0yak, true);
            this.z0sdk();
            bool isIndexValue = p0.ValueType == 0 || (int) p0.ValueType == 2;
            if (isIndexValue)
            {
                this.z0ddk().z0kdk(z0ZzZzpgf.z0kak);
            }
            else
            {
                this.z0ddk().z0kdk(z0ZzZzglf.z0yak);
            }
            this.z0qdk();
            this.z0qdk();
            this.z0sdk();
            this.z0ldk(z0ZzZzqzg.z0hdk);
            this.z0sdk();
            this.z0ldk(p0.z0kdk(), p0.RuntimeStyle, -1f);
            this.z0adk();
            this.z0qdk();
            this.z0qdk();
            this.z0qdk();
        }

        [SpecialName]
        public bool z0kdk()
        {
            return this.headerFooterMode;
        }

        /// <summary>
        /// A line break writes the single fixed string z0ZzZzoxg.z0hak through z0gdk().
        /// </summary>
        private void WriteLineBreak(XTextLineBreakElement p0)
        {
            this.z0gdk();
        }

        /// <summary>
        /// An empty clip rectangle accepts every row. Otherwise the row's bounds from z0cdk() must
        /// overlap the rectangle by more than 4 units of height. For example, a row 20 high with 3
        /// units inside is skipped, and one with 5 units inside is kept.
        /// </summary>
        private bool IsRowInClipRectangle(XTextTableRowElement p0, RectangleF p1)
        {
            if (p1.IsEmpty)
            {
                return true;
            }
            RectangleF bounds = ((XTextElement) p0).z0cdk();
            RectangleF d = RectangleF.Intersect(p1, bounds);
            return (!d.IsEmpty && (d.Height > 4f));
        }

        /// <summary>
        /// When z0jdk() is false, the field is written as a rendered image, sized from Width and
        /// Height like other images. When it is true, it is written as an input field with its
        /// border texts and children.
        /// </summary>
        private void WriteShapeInputField(XTextShapeInputFieldElement p0)
        {
            if (!p0.z0jdk())
            {
                SizeF empty = new SizeF(p0.Width, p0.Height);
                empty = GraphicsUnitConvert.Convert(empty, p0.OwnerDocument.z0lwk(), GraphicsUnit.Pixel);
                XImageValue value2 = p0.CreateContentImage();
                try
                {
                    this.z0ldk(value2, (int) empty.Width, (int) empty.Height, null, p0.RuntimeStyle);
                }
                finally
                {
                    if (value2 != null)
                    {
                        value2.Dispose();
                    }
                }
            }
            else
            {
                this.WriteInputField(p0);
            }
        }

        /// <summary>
        /// Writes the text for an input field's start or end element, in a copy of the field's
        /// style recolored with the options' FieldBorderColor. At the start, GetStartText() comes
        /// before StartBorderText. At the end, EndBorderText comes before z0zfk(). Only these
        /// prefix and suffix parts are dropped when options.z0fdk().z0tdk() is true. An element
        /// that is neither the start nor the end writes a run with empty text.
        /// </summary>
        private void WriteFieldBorder(XTextFieldBorderElement p0)
        {
            XTextInputFieldElementBase field = (XTextInputFieldElementBase) p0.Parent;
            string startBorderText = field.StartBorderText;
            string endBorderText = field.EndBorderText;
            RenraNia.Writer.DocumentOptions options = field.OwnerDocument.Options;
            DocumentContentStyle style = field.RuntimeStyle.CloneAsDocumentContentStyle();
            style.z0ddk(options.z0fdk().FieldBorderColor);
            string text = string.Empty;
            if (p0 == field.StartElement)
            {
                string borderText = string.Empty;
                string prefix = string.Empty;
                if ((startBorderText != null) && (startBorderText.Length > 0))
                {
                    borderText = startBorderText;
                }
                string fieldPrefix = ((XTextFieldElementBase) field).GetStartText();
                if ((fieldPrefix != null) && (fieldPrefix.Length > 0))
                {
                    prefix = fieldPrefix;
                    if ((options == null) || options.z0fdk().z0tdk())
                    {
                        prefix = string.Empty;
                    }
                }
                text = prefix + borderText;
            }
            else if (p0 == field.EndElement)
            {
                string borderText = string.Empty;
                string suffix = string.Empty;
                if ((endBorderText != null) && (endBorderText.Length > 0))
                {
                    borderText = endBorderText;
                }
                string fieldSuffix = field.z0zfk();
                if ((fieldSuffix != null) && (fieldSuffix.Length > 0))
                {
                    suffix = fieldSuffix;
                    if ((options == null) || options.z0fdk().z0tdk())
                    {
                        suffix = string.Empty;
                    }
                }
                text = borderText + suffix;
            }
            this.z0ldk(text, style.z0odk(), -1f);
        }

        /// <summary>
        /// Skips any element that is not RuntimeVisible, which also skips all its children;
        /// otherwise it calls the first handler whose type test matches. The order matters.
        /// Document content is tested before general content, table cells before tables and
        /// containers, and shape input fields before other input fields, so moving a test changes
        /// the handler that an element passing several tests reaches. Types not listed write
        /// nothing.
        /// </summary>
        public void z0dv(XTextElement p0)
        {
            if (!p0.RuntimeVisible)
            {
                return;
            }
            if (p0 is XTextDocument)
            {
                this.WriteDocument((XTextDocument) p0);
            }
            else if (p0 is XTextDocumentContentElement)
            {
                this.WriteDocumentContent((XTextDocumentContentElement) p0);
            }
            else if (p0 is XTextContentElement)
            {
                this.WriteContent((XTextContentElement) p0);
            }
            else if (p0 is XTextSignImageElement)
            {
                this.WriteSignImage((XTextSignImageElement) p0);
            }
            else if (p0 is XTextPageInfoElement)
            {
                this.WritePageInfo((XTextPageInfoElement) p0);
            }
            else if (p0 is XTextPageBreakElement)
            {
                this.WritePageBreak((XTextPageBreakElement) p0);
            }
            else if (p0 is XTextLineBreakElement)
            {
                this.WriteLineBreak((XTextLineBreakElement) p0);
            }
            else if (p0 is XTextImageElement)
            {
                this.WriteImage((XTextImageElement) p0);
            }
            else if (p0 is XTextHorizontalLineElement)
            {
                this.WriteHorizontalLine((XTextHorizontalLineElement) p0);
            }
            else if (p0 is XTextCheckBoxElementBase)
            {
                this.WriteCheckBox((XTextCheckBoxElementBase) p0);
            }
            else if (p0 is XTextBookmark)
            {
                this.WriteBookmark((XTextBookmark) p0);
            }
            else if (p0 is XTextParagraphElement)
            {
                this.WriteParagraph((XTextParagraphElement) p0);
            }
            else if (p0 is XTextTDBarcodeElement)
            {
                this.WriteBarcode((XTextTDBarcodeElement) p0);
            }
            else if (p0 is XTextStringElement)
            {
                this.WriteString((XTextStringElement) p0);
            }
            else if (p0 is XTextTableCellElement)
            {
                this.WriteTableCell((XTextTableCellElement) p0);
            }
            else if (p0 is XTextTableElement)
            {
                this.WriteTable((XTextTableElement) p0);
            }
            else if (p0 is XTextShapeInputFieldElement)
            {
                this.WriteShapeInputField((XTextShapeInputFieldElement) p0);
            }
            else if (p0 is XTextInputFieldElementBase)
            {
                this.WriteInputField((XTextInputFieldElementBase) p0);
            }
            else if (p0 is XTextContainerElement)
            {
                this.WriteContainer((XTextContainerElement) p0);
            }
            else if (p0 is XTextFieldBorderElement)
            {
                this.WriteFieldBorder((XTextFieldBorderElement) p0);
            }
            else if (p0 is XTextLabelElementBase)
            {
                this.WriteLabel((XTextLabelElementBase) p0);
            }
            else if (p0 is XTextCharElement)
            {
                this.WriteChar((XTextCharElement) p0);
            }
            else if (p0 is XTextParagraphFlagElement)
            {
                this.WriteParagraphFlag((XTextParagraphFlagElement) p0);
            }
        }

        /// <summary>
        /// Writes the line's rendered image at the size the image reports through z0rdk() and
        /// z0kdk(), not at the element's converted size as the other image handlers do. The image
        /// is then disposed.
        /// </summary>
        private void WriteHorizontalLine(XTextHorizontalLineElement p0)
        {
            XImageValue value2 = p0.CreateContentImage();
            try
            {
                this.z0ldk(value2, value2.z0rdk(), value2.z0kdk(), null, p0.RuntimeStyle);
            }
            finally
            {
                if (value2 != null)
                {
                    value2.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a raw string through the writer's z0zfk. Most fixed strings in this class go out
        /// through here.
        /// </summary>
        public void z0ldk(string p0)
        {
            this.z0ddk().z0zfk(p0);
        }

        /// <summary>
        /// Builds a run from a mark string plus Text; the mark goes on the left when CheckAlignLeft
        /// is set, and on the right otherwise. The CheckBox and SystemCheckBox styles use
        /// z0ZzZzixg.z0bdk when unchecked and z0ZzZztjf.z0xdk when checked. Every other style uses
        /// z0ZzZzegf.z0osk when unchecked and z0ZzZzwlf.z0yak when checked.
        /// </summary>
        private void WriteCheckBox(XTextCheckBoxElementBase p0)
        {
            string str = string.Empty;
            switch (p0.VisualStyle)
            {
                case CheckBoxVisualStyle.CheckBox:
                case CheckBoxVisualStyle.SystemCheckBox:
                    if (!p0.Checked)
                    {
                        str = z0ZzZzixg.z0bdk;
                    }
                    else
                    {
                        str = z0ZzZztjf.z0xdk;
                    }
                    break;

                default:
                    if (p0.Checked)
                    {
                        str = z0ZzZzwlf.z0yak;
                    }
                    else
                    {
                        str = z0ZzZzegf.z0osk;
                    }
                    break;
            }
            string text = p0.CheckAlignLeft ? (str + p0.Text) : (p0.Text + str);
            this.z0ldk(text, p0.RuntimeStyle, -1f);
        }

        /// <summary>
        /// Forwards to the writer's z0fdk().
        /// </summary>
        public virtual void z0fv()
        {
            this.writer.z0fdk();
        }

        [SpecialName]
        public XTextElement z0jdk()
        {
            return this.lastElement;
        }

        /// <summary>
        /// Converts a length from the base document's unit to twips with
        /// GraphicsUnitConvert.ToTwips, and the int cast drops the fraction, so 1.9 twips becomes
        /// 1. Every length this class writes goes through here.
        /// </summary>
        public int z0ldk(float p0)
        {
            return (int) GraphicsUnitConvert.ToTwips(p0, base.z0ldk().z0lwk());
        }

        /// <summary>
        /// Fills the writer's tables before any content is written: three fixed records first,
        /// then, for each document, its fonts, colors and list numbering. Fonts come from the
        /// default style and from each style whose font name is not empty. Colors are black, white,
        /// a default-style color, the options' background text color and seven colors per style, so
        /// later IndexOf lookups can find them. Lists get ids counting up from
        /// Environment.TickCount.
        /// </summary>
        public void z0gv()
        {
            this.z0ddk().z0zfk(new z0ZzZzyuk());
            this.z0ddk().z0zfk(new z0ZzZziuk());
            this.z0ddk().z0zfk(new z0ZzZzyuk());
            int tickCount = Environment.TickCount;
            foreach (XTextDocument current in this.z0zfk())
            {
                RenraNia.Writer.DocumentOptions options = current.Options;
                // Fonts are added with Encoding.Default. The run writer later finds them by
                // FontName through the same z0jdk() table.
                this.z0ddk().z0jdk().z0zfk(current.DefaultStyle.z0nsk(), Encoding.Default);
                this.z0ddk().z0odk().Add(Color.Black);
                this.z0ddk().z0odk().Add(Color.White);
                this.z0ddk().z0odk().Add(((ContentStyle) current.DefaultStyle).z0ksk());
                this.z0ddk().z0odk().Add(options.z0fdk().BackgroundTextColor);
                using (List<ContentStyle>.Enumerator enumerator2 = current.ContentStyles.Styles.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        DocumentContentStyle current2 = (DocumentContentStyle) enumerator2.Current;
                        if (!string.IsNullOrEmpty(current2.z0nsk()))
                        {
                            this.z0ddk().z0jdk().z0zfk(current2.z0nsk(), Encoding.Default);
                        }
                        this.z0ddk().z0odk().Add(((ContentStyle) current2).z0ksk());
                        this.z0ddk().z0odk().Add(current2.z0bdk());
                        this.z0ddk().z0odk().Add(current2.z0zak());
                        this.z0ddk().z0odk().Add(current2.z0isk());
                        this.z0ddk().z0odk().Add(current2.z0xdk_jiejie20250110151206());
                        this.z0ddk().z0odk().Add(((ContentStyle) current2).z0jdk());
                        this.z0ddk().z0odk().Add(current2.PrintColor);
                    }
                }
                // Every top-level element must be a document content element. Any other type
                // throws InvalidCastException when options.z0gdk().z0adk() is true, and is skipped
                // otherwise.
                DCList<XTextElement>.z0rkj j = current.Elements.z0vsk();
                try
                {
                    while (j.MoveNext())
                    {
                        XTextElement element = j.Current;
                        XTextDocumentContentElement element11 = element as XTextDocumentContentElement;
                        if (element11 == null && options.z0gdk().z0adk())
                        {
                            throw new InvalidCastException(element.GetType().Name + z0ZzZzhdf.z0ksk);
                        }
                        if (element11 == null)
                        {
                            continue;
                        }
                        // The list is numbered Count+1, so with two lists already present it
                        // becomes 3, and it takes the next id. It is removed again if
                        // AssignListLevels gave it no levels, but tickCount stays advanced, so ids
                        // can have gaps.
                        z0ZzZzouk list = new z0ZzZzouk();
                        list.z0kdk(this.z0ddk().z0idk().Count + 1);
                        list.z0ldk(tickCount++);
                        this.z0ddk().z0idk().Add(list);
                        if (element11.z0fdk() != null)
                        {
                            this.AssignListLevels(element11.z0fdk().z0ddk(), list, 0);
                            if (list.z0ldk().Count == 0)
                            {
                                this.z0ddk().z0idk().Remove(list);
                            }
                        }
                        // Each flag group from z0jdk() gets its own list, built and pruned the
                        // same way.
                        if (element11.z0jdk() != null)
                        {
                            foreach (List<XTextParagraphFlagElement> list3 in element11.z0jdk())
                            {
                                z0ZzZzouk subList = new z0ZzZzouk();
                                subList.z0kdk(this.z0ddk().z0idk().Count + 1);
                                subList.z0ldk(tickCount++);
                                this.z0ddk().z0idk().Add(subList);
                                this.AssignListLevels(list3, subList, 0);
                                if (subList.z0ldk().Count == 0)
                                {
                                    this.z0ddk().z0idk().Remove(subList);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    j.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a single document through its body. It calls z0qwk().z0zfk(6), writes the page
        /// settings, sets a rectangle the size of the body, writes the body and finishes through
        /// z0kv. It builds no tables and writes no headers or footers, so the font and color
        /// lookups only find what an earlier z0gv added.
        /// </summary>
        [DCPublishAPI]
        private void WriteDocument(XTextDocument p0)
        {
            p0.z0qwk().z0zfk(6);
            this.z0zb(p0);
            this.z0zfk(new RectangleF(0f, 0f, p0.z0vqk().Width, p0.z0vqk().Height));
            this.WriteDocumentContent(p0.z0vqk());
            this.z0kv();
        }

        /// <summary>
        /// Writes one text run in this order: z0ZzZzvhf.z0qak, the font index if the font is in the
        /// table, bold, italic, underline and strikeout strings, the size, the background and text
        /// colors as one-based indices, subscript and superscript, then the text, the closing
        /// strings and a character border. The size is p2 when it is positive and FontSize
        /// otherwise, doubled and rounded by Convert.ToInt32. For example, 10.5 gives 21, and 10.25
        /// gives 20 because 20.5 rounds to the even number.
        /// </summary>
        public void z0ldk(string p0, RuntimeDocumentContentStyle p1, float p2 = -1f)
        {
            this.z0ddk().z0zfk(z0ZzZzvhf.z0qak);
            string fontName = p1.FontName;
            int index = this.z0ddk().z0jdk().z0zfk(fontName);
            if (index >= 0)
            {
                this.z0ddk().z0zfk(z0ZzZzpjf.z0udk + index.ToString());
            }
            if (p1.Bold)
            {
                this.z0ddk().z0zfk(z0ZzZzegf.z0msk);
            }
            if (p1.Italic)
            {
                this.z0ddk().z0zfk(z0ZzZzhdf.z0iak);
            }
            if (p1.Underline)
            {
                this.z0ddk().z0zfk(z0ZzZzthf.z0ldk);
            }
            if (p1.Strikeout)
            {
                this.z0ddk().z0zfk(z0ZzZzixg.z0sqk);
            }
            float num = (p2 > 0f) ? p2 : p1.FontSize;
            this.z0ddk().z0zfk(z0ZzZzixg.z0iak + Convert.ToInt32(num * 2f).ToString());
            index = this.z0ddk().z0odk().IndexOf(p1.BackgroundColor);
            if (index >= 0)
            {
                this.z0ddk().z0zfk(z0ZzZzrgf.z0ksk + Convert.ToString(index + 1));
            }
            // The text color is the z0tdk override if one is set, otherwise PrintColor unless it
            // is fully transparent, and otherwise Color. A color missing from the table writes no
            // color string.
            Color color = p1.PrintColor;
            if (color.A == 0)
            {
                color = p1.Color;
            }
            if (!p1.z0tdk.IsEmpty)
            {
                color = p1.z0tdk;
            }
            index = this.z0ddk().z0odk().IndexOf(color);
            if (index >= 0)
            {
                this.z0ddk().z0zfk(z0ZzZzxjf.z0wdk + Convert.ToString(index + 1));
            }
            bool subscript = p1.Subscript;
            if (subscript)
            {
                this.z0ddk().z0zfk(z0ZzZzmhf.z0mak);
            }
            if (p1.Superscript)
            {
                this.z0ddk().z0zfk(z0ZzZzizg.z0ysk);
            }
            // The text itself goes through the writer's z0ldk, while all the formatting strings
            // around it go through z0zfk.
            this.z0ddk().z0ldk(p0);
            if (p1.Subscript)
            {
                this.z0ddk().z0zfk(z0ZzZzagf.z0isk);
            }
            if (p1.Superscript)
            {
                this.z0ddk().z0zfk(z0ZzZzahf.z0odk);
            }
            // Each enabled property writes a second string after the text, in the order subscript,
            // superscript, bold, italic, underline, strikeout. A run border, if any, follows last.
            if (p1.Bold)
            {
                this.z0ddk().z0zfk(z0ZzZzejf.z0esk);
            }
            if (p1.Italic)
            {
                this.z0ddk().z0zfk(z0ZzZznkf.z0osk);
            }
            if (p1.Underline)
            {
                this.z0ddk().z0zfk(z0ZzZztgf.z0aak);
            }
            if (p1.Strikeout)
            {
                this.z0ddk().z0zfk(z0ZzZztgf.z0sak);
            }
            this.WriteBorder(p1, false);
        }

        /// <summary>
        /// Returns compatibleMode.
        /// </summary>
        [SpecialName]
        public bool z0hdk()
        {
            return this.compatibleMode;
        }

        /// <summary>
        /// Writes a group through the writer: z0sdk, the string z0ZzZzwkf.z0edk through z0edk(),
        /// z0ZzZzqlf.z0bdk, the name, then z0gdk. WriteBookmark calls this before z0jdk(string).
        /// </summary>
        public void z0kdk(string p0)
        {
            this.z0ddk().z0sdk();
            this.z0ddk().z0edk().z0zfk(z0ZzZzwkf.z0edk, true);
            this.z0ddk().z0zfk(z0ZzZzqlf.z0bdk);
            this.z0ddk().z0ldk(p0);
            this.z0ddk().z0gdk();
        }

        public void z0gdk()
        {
            this.z0ddk().z0zfk(z0ZzZzoxg.z0hak);
        }

        /// <summary>
        /// Writes the label's Text as a run in its runtime style.
        /// </summary>
        private void WriteLabel(XTextLabelElementBase p0)
        {
            this.z0ldk(p0.Text, p0.RuntimeStyle, -1f);
            this.z0adk();
        }

        /// <summary>
        /// Writes a paragraph's format: a separator (or a newline when z0rdk is set), two fixed
        /// strings, the value from the flag's z0zfk() when it is zero or more, the outline level, a
        /// paragraph border, alignment, indents, spacing and line spacing. It also stores the style
        /// in lastParagraphStyle.
        /// </summary>
        public void z0ldk(RuntimeDocumentContentStyle p0, XTextParagraphFlagElement p1)
        {
            if (this.z0rdk)
            {
                this.z0rdk = false;
                this.z0ddk().z0edk().z0jdk(Environment.NewLine);
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzclf.z0bdk);
            }
            this.z0ddk().z0zfk(z0ZzZzwxg.z0tsk);
            this.z0ddk().z0zfk(z0ZzZzvhf.z0qak);
            if (p1.z0zfk() >= 0)
            {
                this.z0ddk().z0zfk(z0ZzZzwlf.z0adk + p1.z0zfk().ToString());
            }
            // A negative OutlineLevel on the flag falls back to the style's ParagraphOutlineLevel.
            // For example, a flag at -1 with a style at 2 writes 2, and when both are negative no
            // outline string is written. ParagraphMultiLevel writes the level a second time with
            // another prefix.
            int outlineLevel = p1.OutlineLevel;
            if (outlineLevel < 0)
            {
                outlineLevel = p0.ParagraphOutlineLevel;
            }
            if (outlineLevel >= 0)
            {
                this.z0ddk().z0zfk(z0ZzZzrkf.z0ydk + outlineLevel.ToString());
                if (p0.ParagraphMultiLevel)
                {
                    this.z0ddk().z0zfk(z0ZzZzqhf.z0hdk + Convert.ToString(outlineLevel));
                }
            }
            this.WriteBorder(p0, true);
            // Left, Center, Right, Justify and Distribute each write their own string, and any
            // other alignment writes none.
            if (p0.Align == DocumentContentAlignment.Left)
            {
                this.z0ddk().z0zfk(z0ZzZzrkf.z0zdk);
            }
            else if (p0.Align == DocumentContentAlignment.Center)
            {
                this.z0ddk().z0zfk(z0ZzZzulf.z0usk);
            }
            else if (p0.Align == DocumentContentAlignment.Right)
            {
                this.z0ddk().z0zfk(z0ZzZzuxg.z0nsk);
            }
            else if (p0.Align == DocumentContentAlignment.Justify)
            {
                this.z0ddk().z0zfk(z0ZzZzdzg.z0ldk);
            }
            else if (p0.Align == DocumentContentAlignment.Distribute)
            {
                this.z0ddk().z0zfk(z0ZzZzdkf.z0uak);
            }
            // A zero indent still writes a fixed string (z0ZzZzzff.z0zak for the first line,
            // z0ZzZzalf.z0sdk for the left indent) rather than nothing.
            if (p0.FirstLineIndent != 0f)
            {
                this.z0ddk().z0zfk(z0ZzZzbhf.z0kak_jiejie20250110151206 + this.z0ldk(p0.FirstLineIndent).ToString());
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzzff.z0zak);
            }
            if (p0.LeftIndent != 0f)
            {
                this.z0ddk().z0zfk(z0ZzZzwkf.z0tsk_jiejie20250110151206 + this.z0ldk(p0.LeftIndent).ToString());
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzalf.z0sdk);
            }
            // Spacing is written only above 0.1 units, so 0.05 writes nothing.
            if (p0.SpacingBeforeParagraph > 0.1)
            {
                this.z0ldk(z0ZzZzmhf.z0adk + this.z0ldk(p0.SpacingBeforeParagraph).ToString());
            }
            if (p0.SpacingAfterParagraph > 0.1)
            {
                this.z0ldk(z0ZzZzszg.z0dqk + this.z0ldk(p0.SpacingAfterParagraph).ToString());
            }
            // Space1pt5 writes 360 and SpaceDouble writes 480, both followed by z0ZzZznxg.z0mdk.
            // SpaceSpecify writes LineSpacing in twips followed by z0ZzZzfhf.z0nsk. SpaceMultiple
            // writes 240 times LineSpacing, rounded, so 1.25 gives 300. Any other style writes
            // nothing.
            switch (p0.LineSpacingStyle)
            {
                case LineSpacingStyle.Space1pt5:
                    this.z0ldk(z0ZzZzsjf.z0bdk_jiejie20250110151206 + 360d.ToString());
                    this.z0ldk(z0ZzZznxg.z0mdk);
                    break;

                case LineSpacingStyle.SpaceDouble:
                    this.z0ldk(z0ZzZzsjf.z0bdk_jiejie20250110151206 + 480.ToString());
                    this.z0ldk(z0ZzZznxg.z0mdk);
                    break;

                case LineSpacingStyle.SpaceSpecify:
                    this.z0ldk(z0ZzZzsjf.z0bdk_jiejie20250110151206 + this.z0ldk(p0.LineSpacing).ToString());
                    this.z0ldk(z0ZzZzfhf.z0nsk);
                    break;

                case LineSpacingStyle.SpaceMultiple:
                    float multiple = 240f * p0.LineSpacing;
                    this.z0ldk(z0ZzZzsjf.z0bdk_jiejie20250110151206 + Convert.ToInt32(multiple).ToString());
                    this.z0ldk(z0ZzZznxg.z0mdk);
                    break;
            }
            this.lastParagraphStyle = p0;
        }

        /// <summary>
        /// Writes an input field as start text, then its content or background text, then end text,
        /// all in the field's runtime style.
        /// </summary>
        private void WriteInputField(XTextInputFieldElementBase p0)
        {
            string startText = p0.StartBorderText;
            string prefix = ((XTextFieldElementBase) p0).GetStartText();
            // The prefix from GetStartText() goes before StartBorderText. Without a prefix, a
            // z0xdk() of 3 puts z0ZzZzoxg.z0eqk there instead. Unlike WriteFieldBorder, the whole
            // start text, border text included, is emptied when there are no options or z0tdk() is
            // true.
            if (!string.IsNullOrEmpty(prefix))
            {
                startText = prefix + startText;
            }
            else if (p0.z0xdk() == 3)
            {
                startText = z0ZzZzoxg.z0eqk + startText;
            }
            RenraNia.Writer.DocumentOptions options = p0.OwnerDocument?.Options;
            if ((options == null) || options.z0fdk().z0tdk())
            {
                startText = string.Empty;
            }
            if (!string.IsNullOrEmpty(startText))
            {
                this.z0ldk(startText, p0.RuntimeStyle, -1f);
            }
            if (p0.Elements.z0isk() != 0)
            {
                // Fields whose parent is the body, a footer or a header go through WriteContainer,
                // which regroups their children into paragraphs. Anywhere else, the children are
                // dispatched one by one.
                bool inDocumentPart = p0.Parent is XTextDocumentBodyElement || p0.Parent is XTextDocumentFooterElement || p0.Parent is XTextDocumentHeaderElement;
                if (inDocumentPart)
                {
                    this.WriteContainer(p0);
                }
                else
                {
                    DCList<XTextElement>.z0rkj enumerator = p0.Elements.z0vsk();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            XTextElement element = enumerator.Current;
                            this.z0dv(element);
                        }
                    }
                    finally
                    {
                        enumerator.Dispose();
                    }
                }
            }
            else if (p0.z0ai().z0qdk())
            {
                string runtimeBackgroundText = p0.RuntimeBackgroundText;
                if (!string.IsNullOrEmpty(runtimeBackgroundText))
                {
                    this.z0ldk(runtimeBackgroundText, p0.RuntimeStyle, -1f);
                    this.z0adk();
                }
            }
            // The end text mirrors the start: the suffix from z0zfk() goes after EndBorderText, or
            // z0ZzZzpjf.z0cak when z0xdk() is 3.
            string endText = p0.EndBorderText;
            string suffix = p0.z0zfk();
            if (!string.IsNullOrEmpty(suffix))
            {
                endText += suffix;
            }
            else if (p0.z0xdk() == 3)
            {
                endText += z0ZzZzpjf.z0cak;
            }
            if ((options == null) || options.z0fdk().z0tdk())
            {
                endText = string.Empty;
            }
            if (!string.IsNullOrEmpty(endText))
            {
                this.z0ldk(endText, p0.RuntimeStyle, -1f);
            }
        }

        /// <summary>
        /// Fills one list-level record from a style. It sets the bullet text and z0zfk(1), and then
        /// a format code. Bulleted lists get z0ZzZzmvg.z0rsj and return at once. Numbered lists
        /// with p2 at zero or above get a level text and positions, then a format code picked from
        /// ParagraphListStyle, with 0 for styles not listed.
        /// </summary>
        private void ApplyListFormat(z0ZzZzpuk p0, RuntimeDocumentContentStyle p1, int p2)
        {
            p0.z0kdk(ParagraphListHelper.GetBulletText(p1.ParagraphListStyle));
            p0.z0zfk(1);
            if (p1.IsBulletedList)
            {
                p0.z0jdk(z0ZzZzmvg.z0rsj);
                return;
            }
            if (p2 >= 0)
            {
                // For each level up to p2, the level text gets a char whose value is the level,
                // followed by '.'. The numbers string gets 1+2×level, the one-based position of
                // that level's char. For example, with p2=1 the text is char 0, '.', char 1, '.'
                // and the positions are 1 and 3. z0kdk is called again, replacing the bullet text
                // set at the start.
                StringBuilder levelText = new StringBuilder();
                StringBuilder levelNumbers = new StringBuilder();
                for (int level = 0; level <= p2; level++)
                {
                    levelText.Append((char) level);
                    levelText.Append('.');
                    levelNumbers.Append((char) (1 + level * 2));
                }
                p0.z0kdk(levelText.ToString());
                p0.z0ldk(levelNumbers.ToString());
            }
            switch (p1.ParagraphListStyle)
            {
                case ParagraphListStyle.ListNumberStyle:
                    p0.z0jdk(0);
                    break;

                case ParagraphListStyle.ListNumberStyleArabic1:
                    p0.z0jdk(z0ZzZzmvg.z0nyk);
                    break;

                case ParagraphListStyle.ListNumberStyleArabic2:
                    p0.z0jdk(z0ZzZzmvg.z0zzk);
                    break;

                case ParagraphListStyle.ListNumberStyleZodiac2:
                    p0.z0jdk(z0ZzZzmvg.z0fpk);
                    break;

                case ParagraphListStyle.ListNumberStyleLowercaseLetter:
                    p0.z0jdk(4);
                    break;

                case ParagraphListStyle.ListNumberStyleLowercaseRoman:
                    p0.z0jdk(2);
                    break;

                case ParagraphListStyle.ListNumberStyleUppercaseLetter:
                    p0.z0jdk(3);
                    break;

                case ParagraphListStyle.ListNumberStyleUppercaseRoman:
                    p0.z0jdk(1);
                    break;

                case ParagraphListStyle.BulletedList:
                    p0.z0jdk(z0ZzZzmvg.z0rsj);
                    break;

                case ParagraphListStyle.ListNumberStyleSimpChinNum2:
                    p0.z0jdk(z0ZzZzmvg.z0oej);
                    break;

                case ParagraphListStyle.ListNumberStyleSimpChinNum1:
                    p0.z0jdk(z0ZzZzmvg.z0ghj);
                    break;

                case ParagraphListStyle.ListNumberStyleTradChinNum2:
                    p0.z0jdk(z0ZzZzmvg.z0gwk);
                    break;

                case ParagraphListStyle.ListNumberStyleTradChinNum1:
                    p0.z0jdk(z0ZzZzmvg.z0jbk);
                    break;

                case ParagraphListStyle.ListNumberStyleZodiac1:
                    p0.z0jdk(z0ZzZzmvg.z0cej);
                    break;

                default:
                    p0.z0jdk(0);
                    break;
            }
            if (p1.IsBulletedList)
            {
                if (this.z0ddk().z0jdk().z0kdk(z0ZzZzahf.z0cdk) == null)
                {
                    z0ZzZzeuk record = this.z0ddk().z0jdk().z0ldk(z0ZzZzahf.z0cdk);
                    record.z0zfk(2);
                }
            }
        }

        /// <summary>
        /// Regroups the container's children into paragraphs with the static z0ldk, dropping
        /// logically deleted ones when z0av() is true, and dispatches each paragraph; an empty or
        /// null result writes nothing. Each paragraph's CachedOwnerCell is set to the container
        /// when the container is a cell, and otherwise to its flag's OwnerCell, so WriteParagraph
        /// can write the in-cell strings.
        /// </summary>
        private void WriteContainer(XTextContainerElement p0)
        {
            XTextElementList list = z0ldk(p0.Elements, this.z0xb(), this.z0av());
            if ((list == null) || (list.z0isk() <= 0))
            {
                return;
            }
            DCList<XTextElement>.z0rkj enumerator = list.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextElement current = enumerator.Current;
                    if (current is XTextParagraphElement)
                    {
                        XTextParagraphElement element2 = (XTextParagraphElement) current;
                        if (p0 is XTextTableCellElement)
                        {
                            element2.CachedOwnerCell = (XTextTableCellElement) p0;
                        }
                        else if ((element2.GetParagraphFlag() != null) && (element2.GetParagraphFlag().OwnerCell != null))
                        {
                            element2.CachedOwnerCell = element2.GetParagraphFlag().OwnerCell;
                        }
                    }
                    this.z0dv(current);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        [SpecialName]
        public void z0hv(Encoding p0)
        {
            this.encoding = p0;
        }

        /// <summary>
        /// Writes a border for a paragraph (p1 true, one string per enabled side) or for a run (p1
        /// false, one string for the whole run). Nothing is written when the width is zero or less
        /// or when no side is enabled. The color is written as IndexOf+1, so a color missing from
        /// the table writes 0. Spacing above zero is written in twips. Dash, DashDot, DashDotDot
        /// and Dot each add a string, and other dash styles add none. A width of exactly 1 chooses
        /// one string and any other width chooses another; the width value itself is not written.
        /// </summary>
        private void WriteBorder(RuntimeDocumentContentStyle p0, bool p1)
        {
            if (p0.BorderWidth <= 0f)
            {
                return;
            }
            if (!p0.BorderLeft && !p0.BorderTop && !p0.BorderRight && !p0.BorderBottom)
            {
                return;
            }
            this.z0ddk().z0zfk(z0ZzZztff.z0hsk + Convert.ToString(this.z0ddk().z0odk().IndexOf(p0.BorderColor) + 1));
            if (p1)
            {
                if (p0.BorderLeft)
                {
                    this.z0ddk().z0zfk(z0ZzZzigf.z0psk_jiejie20250110151206);
                }
                if (p0.BorderTop)
                {
                    this.z0ddk().z0zfk(z0ZzZzahf.z0sak);
                }
                if (p0.BorderRight)
                {
                    this.z0ddk().z0zfk(z0ZzZzflf.z0wsk);
                }
                if (p0.BorderBottom)
                {
                    this.z0ddk().z0zfk(z0ZzZztlf.z0ssk);
                }
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzplf.z0odk);
            }
            if (p0.BorderSpacing > 0f)
            {
                this.z0ddk().z0zfk(z0ZzZzgkf.z0pdk + this.z0ldk(p0.BorderSpacing).ToString());
            }
            switch (p0.BorderStyle)
            {
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    this.z0ddk().z0zfk(z0ZzZzmhf.z0cdk);
                    break;

                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    this.z0ddk().z0zfk(z0ZzZzblf.z0zdk);
                    break;

                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    this.z0ddk().z0zfk(z0ZzZzulf.z0udk);
                    break;

                case System.Drawing.Drawing2D.DashStyle.Dot:
                    this.z0ddk().z0zfk(z0ZzZzslf.z0iak);
                    break;
            }
            if (p0.BorderWidth == 1f)
            {
                this.z0ddk().z0zfk(z0ZzZzukf.z0wak);
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzikf.z0kdk);
            }
        }

        /// <summary>
        /// Writes the name twice, first through the group from z0kdk(string) and then through the
        /// group from z0jdk(string).
        /// </summary>
        private void WriteBookmark(XTextBookmark p0)
        {
            this.z0kdk(p0.Name);
            this.z0jdk(p0.Name);
        }

        /// <summary>
        /// Sends the element through the dispatcher.
        /// </summary>
        public override void z0jv(XTextElement p0)
        {
            this.z0dv(p0);
        }

        [SpecialName]
        public int z0fdk()
        {
            return this.z0ddk().z0edk().z0zfk();
        }

        /// <summary>
        /// Writes an image group. The bytes come from p3, or from p0.z0ldk() when p3 is null, and
        /// the method returns without output only when both are null. The scale is the target size
        /// over the image's own Size as a rounded percentage, so a 150 px target for a 300 px image
        /// gives 50. The image's Size multiplied by 15 is also written, then the bytes through
        /// z0edk(), and the group ends with the writer's z0gdk().
        /// </summary>
        public void z0ldk(XImageValue p0, int p1, int p2, byte[] p3, RuntimeDocumentContentStyle p4)
        {
            if ((p3 == null) && (p0 == null))
            {
                return;
            }
            if (p3 == null)
            {
                p3 = p0.z0ldk();
            }
            this.z0ddk().z0sdk();
            this.z0ddk().z0zfk(z0ZzZzllf.z0fak);
            this.z0ddk().z0zfk(z0ZzZzyjf.z0gdk);
            this.z0ddk().z0zfk(z0ZzZzuzg.z0uqk + Convert.ToInt32(p1 * 100d / p0.Size.Width).ToString());
            this.z0ddk().z0zfk(z0ZzZzakf.z0nsk + Convert.ToInt32(p2 * 100d / p0.Size.Height).ToString());
            this.z0ddk().z0zfk(z0ZzZztkf.z0ksk + Convert.ToString(p0.Size.Width * 15));
            this.z0ddk().z0zfk(z0ZzZzjff.z0fak + Convert.ToString(p0.Size.Height * 15));
            this.z0ddk().z0edk().z0zfk(p3);
            this.z0ddk().z0gdk();
        }

        /// <summary>
        /// Returns the writer field. Nearly every output in this class goes through it.
        /// </summary>
        internal RtfDocumentWriter z0ddk()
        {
            return this.writer;
        }

        /// <summary>
        /// Forwards to the writer's z0sdk(). Each use is paired with a later z0qdk() or a writer
        /// z0gdk().
        /// </summary>
        public void z0sdk()
        {
            this.z0ddk().z0sdk();
        }

        /// <summary>
        /// A page break writes the single fixed string z0ZzZzglf.z0pak.
        /// </summary>
        private void WritePageBreak(XTextPageBreakElement p0)
        {
            this.z0ldk(z0ZzZzglf.z0pak);
        }

        /// <summary>
        /// Forwards to the base class's z0zfk(XTextElementList).
        /// </summary>
        void z0ZzZztsj.z0zfk(XTextElementList p0)
        {
            this.z0zfk(p0);
        }

        /// <summary>
        /// Splits a flat element list into paragraph elements; a null or empty input returns null.
        /// Each paragraph flag closes the current paragraph and starts a new one. For example, [a,
        /// ¶1, b] gives P1 with a and ¶1, then P2 with b, and [a, ¶1] gives just P1 because the
        /// trailing empty paragraph is removed.
        /// </summary>
        public static XTextElementList z0ldk(XTextElementList p0, bool p1, bool p2)
        {
            if ((p0 == null) || (p0.z0isk() == 0))
            {
                return null;
            }
            XTextElementList source = new XTextElementList();
            DCList<XTextElement>.z0rkj enumerator = p0.z0vsk();
            try
            {
                while (enumerator.MoveNext())
                {
                    XTextElement current = enumerator.Current;
                    // When p2 is true, logically deleted elements are left out before grouping.
                    if (!(p2 && current.IsLogicDeleted))
                    {
                        source.Add(current);
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            XTextElementList list2 = new XTextElementList();
            // The owner document comes from the first input element, even when that element was
            // filtered out.
            XTextDocument ownerDocument = p0[0].OwnerDocument;
            // Only this first paragraph is created with the special flag set, and it keeps the
            // flag only if no paragraph flag closes it. Paragraphs created later do not set it.
            XTextParagraphElement item = new XTextParagraphElement();
            item.SetSpecialFlag(true);
            item.OwnerDocument = ownerDocument;
            list2.Add(item);
            DCList<XTextElement>.z0rkj enumerator2 = source.z0vsk();
            try
            {
                while (enumerator2.MoveNext())
                {
                    XTextElement element2 = enumerator2.Current;
                    XTextParagraphElement element3 = (XTextParagraphElement) list2[list2.z0isk() - 1];
                    // A flag clears the current paragraph's special flag, copies its StyleIndex,
                    // becomes the paragraph's last element and opens a new paragraph.
                    if (element2 is XTextParagraphFlagElement)
                    {
                        element3.SetSpecialFlag(false);
                        element3.StyleIndex = element2.StyleIndex;
                        element3.Elements.z0lsk(element2);
                        XTextParagraphElement paragraph = new XTextParagraphElement();
                        paragraph.OwnerDocument = ownerDocument;
                        list2.Add(paragraph);
                    }
                    else
                    {
                        element3.Elements.z0lsk(element2);
                    }
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
            // If filtering removed every element, the only paragraph is empty and is removed, so
            // the result is an empty list rather than null.
            XTextParagraphElement element = (XTextParagraphElement) list2[list2.z0isk() - 1];
            if (element.Elements.z0isk() == 0)
            {
                list2.RemoveAt(list2.z0isk() - 1);
            }
            return list2;
        }

        /// <summary>
        /// Calls the writer's z0ldk(). z0qv and WriteDocument call this last.
        /// </summary>
        public void z0kv()
        {
            this.writer.z0ldk();
        }

        public void z0adk()
        {
        }

        /// <summary>
        /// Forwards to the writer's z0gdk(), matching an earlier z0sdk().
        /// </summary>
        public void z0qdk()
        {
            this.z0ddk().z0gdk();
        }

        /// <summary>
        /// Writes the page settings of the base document.
        /// </summary>
        public void z0lv()
        {
            this.z0zb(base.z0ldk());
        }

        /// <summary>
        /// Writes document info and page settings; a null document throws ArgumentNullException.
        /// Six info values are stored in the writer's z0rdk() collection under fixed keys before
        /// z0kdk() is called. Page size and margins are then written in twips, plus z0ZzZztff.z0ydk
        /// when z0udk() is true.
        /// </summary>
        public void z0zb(XTextDocument p0)
        {
            if (p0 == null)
            {
                throw new ArgumentNullException(z0ZzZzdjf.z0iak);
            }
            this.z0ddk().z0zfk(false);
            this.z0ddk().z0rdk()[z0ZzZzbzg.z0ydk] = p0.Info.z0gdk();
            this.z0ddk().z0rdk()[z0ZzZzldf.z0pdk] = p0.Info.z0tdk();
            this.z0ddk().z0rdk()[z0ZzZzcff.z0zdk] = p0.Info.z0rdk();
            this.z0ddk().z0rdk()[z0ZzZzthf.z0msk] = p0.Info.z0mdk();
            this.z0ddk().z0rdk()[z0ZzZztkf.z0mak] = p0.Info.Comment;
            this.z0ddk().z0rdk()[z0ZzZzpzg.z0lak] = p0.Info.Operator;
            this.z0ddk().z0kdk();
            XPageSettings pageSettings = p0.PageSettings;
            this.z0ddk().z0zfk(z0ZzZzpgf.z0vak + this.z0ldk(pageSettings.z0xdk()).ToString());
            this.z0ddk().z0zfk(z0ZzZzjff.z0zdk + this.z0ldk(pageSettings.z0wak()).ToString());
            if (pageSettings.z0udk())
            {
                this.z0ddk().z0zfk(z0ZzZztff.z0ydk);
            }
            this.z0ddk().z0zfk(z0ZzZzmzg.z0mdk + this.z0ldk(pageSettings.z0vsk()).ToString());
            this.z0ddk().z0zfk(z0ZzZzjhf.z0aak + this.z0ldk(pageSettings.z0kak()).ToString());
            // In compatible mode, 80 units come off each header and footer distance, so 100
            // becomes 20 before conversion.
            int offset = 0;
            if (this.z0hdk())
            {
                offset = 80;
            }
            // In header/footer mode, the header distance is z0pdk(). When the base document's
            // header has no content, it is raised to at least z0fak() plus the header height: for
            // example, 60 with 50+30 gives 80. An empty footer replaces z0cdk() with the larger of
            // z0ydk() and z0isk(). The extra distances are written only when z0tdk() or z0ysk() is
            // positive, the same tests z0qv uses for footers and headers.
            if (this.z0kdk())
            {
                float headerPosition = pageSettings.z0pdk();
                if (!base.z0ldk().Header.HasContentElement)
                {
                    headerPosition = Math.Max(headerPosition, pageSettings.z0fak() + base.z0ldk().Header.Height);
                }
                float footerPosition = pageSettings.z0cdk();
                if (!base.z0ldk().Footer.HasContentElement)
                {
                    footerPosition = Math.Max(pageSettings.z0ydk(), pageSettings.z0isk());
                }
                this.z0ddk().z0zfk(z0ZzZzxhf.z0ydk + this.z0ldk(headerPosition - offset).ToString());
                this.z0ddk().z0zfk(z0ZzZzdlf.z0kak + this.z0ldk(footerPosition - offset).ToString());
                if (pageSettings.z0tdk() > 0)
                {
                    this.z0ddk().z0zfk(z0ZzZzbkf.z0ysk + this.z0ldk(pageSettings.z0isk() - offset).ToString());
                }
                if (pageSettings.z0ysk() > 0)
                {
                    this.z0ddk().z0zfk(z0ZzZzflf.z0kdk + this.z0ldk(pageSettings.z0fak() - offset).ToString());
                }
            }
            else
            {
                this.z0ddk().z0zfk(z0ZzZzxhf.z0ydk + this.z0ldk(pageSettings.z0pdk() - offset).ToString());
                this.z0ddk().z0zfk(z0ZzZzdlf.z0kak + this.z0ldk(pageSettings.z0cdk() - offset).ToString());
            }
        }

        /// <summary>
        /// When z0ldk_jiejie20250110151206() is false and the paragraph has a flag, this writes the
        /// paragraph format, plus the in-cell string and nesting level when CachedOwnerCell is set.
        /// Every child is then dispatched, the flag included, and the flag writes nothing unless it
        /// sits inside a cell but below it.
        /// </summary>
        private void WriteParagraph(XTextParagraphElement p0)
        {
            if (!p0.z0ldk_jiejie20250110151206() && (p0.GetParagraphFlag() != null))
            {
                this.z0ldk(p0.RuntimeStyle, p0.GetParagraphFlag());
                if (p0.CachedOwnerCell != null)
                {
                    this.z0ldk(z0ZzZzegf.z0qsk);
                    int num = p0.CachedOwnerCell.OwnerTable.NeastLevel;
                    if (num > 1)
                    {
                        this.z0ldk(z0ZzZzxhf.z0aak + num.ToString());
                    }
                }
            }
            using (DCList<XTextElement>.z0rkj enumerator1 = p0.Elements.z0vsk())
            {
                while (enumerator1.MoveNext())
                {
                    XTextElement current = enumerator1.Current;
                    this.z0dv(current);
                }
            }
            if (!p0.z0ldk_jiejie20250110151206())
            {
                this.z0ldk();
            }
        }

        [SpecialName]
        XTextDocument z0ZzZztsj.z0zfk()
        {
            return base.z0jdk();
        }

        /// <summary>
        /// Has the same shape as z0kdk(string), but writes z0ZzZzqkf.z0esk in place of
        /// z0ZzZzwkf.z0edk.
        /// </summary>
        public void z0jdk(string p0)
        {
            this.z0ddk().z0sdk();
            this.z0ddk().z0edk().z0zfk(z0ZzZzqkf.z0esk, true);
            this.z0ddk().z0zfk(z0ZzZzqlf.z0bdk);
            this.z0ddk().z0ldk(p0);
            this.z0ddk().z0gdk();
        }

        /// <summary>
        /// Works like WriteString but uses IsBackgroundText and Text, and always lets the run
        /// writer use the style's FontSize.
        /// </summary>
        private void WriteChar(XTextCharElement p0)
        {
            if (p0.IsBackgroundText && (p0.OwnerDocument != null) && !p0.z0ai().z0qdk())
            {
                return;
            }
            RuntimeDocumentContentStyle runtimeStyle = p0.RuntimeStyle;
            string outerText = p0.Text;
            if (p0.IsBackgroundText)
            {
                XTextInputFieldElement parent = (XTextInputFieldElement) p0.Parent;
                runtimeStyle.z0tdk = parent.GetBackgroundTextColor(p0.OwnerDocument?.Options.z0fdk());
                this.z0ldk(outerText, runtimeStyle, -1f);
                this.z0adk();
                runtimeStyle.z0tdk = Color.Empty;
            }
            else
            {
                runtimeStyle.z0tdk = Color.Empty;
                this.z0ldk(outerText, runtimeStyle, -1f);
                this.z0adk();
            }
        }

        [SpecialName]
        public void z0ldk(XTextElement p0)
        {
            this.lastElement = p0;
        }

        /// <summary>
        /// Walks a tree of paragraph flags, giving each one a level and a list index and building
        /// list-level records as it goes. Recursion passes the current list to the children at
        /// level p2+1.
        /// </summary>
        private void AssignListLevels(List<XTextParagraphFlagElement> p0, z0ZzZzouk p1, int p2)
        {
            if ((p0 == null) || (p0.Count == 0))
            {
                return;
            }
            int index = 0;
            int num2 = -1;
            foreach (XTextParagraphFlagElement current in p0)
            {
                // Flags with an outline level of zero or more record p2 through z0zfk, and the
                // others record -1.
                if (!(current.OutlineLevel < 0))
                {
                    current.z0zfk(p2);
                }
                else
                {
                    current.z0zfk(-1);
                }
                // A ListIndex of 1 starts a list. The first start in this call uses the p1 passed
                // in. Each later start creates a new list numbered Count+1, which becomes current
                // for the following flags and their children.
                if (current.ListIndex == 1)
                {
                    num2++;
                    if (num2 > 0)
                    {
                        p1 = new z0ZzZzouk();
                        p1.z0kdk(this.z0ddk().z0idk().Count + 1);
                        this.z0ddk().z0idk().Add(p1);
                    }
                    // Level p2 of the current list is fetched with p1.z0jdk(p2), set with z0zfk(1)
                    // and filled by ApplyListFormat.
                    z0ZzZzpuk level = p1.z0jdk(p2);
                    level.z0zfk(1);
                    this.ApplyListFormat(level, current.RuntimeStyle, p2);
                    if (current.RuntimeStyle.IsBulletedList)
                    {
                        if (this.z0ddk().z0jdk().z0kdk(z0ZzZzahf.z0cdk) == null)
                        {
                            z0ZzZzeuk record = this.z0ddk().z0jdk().z0ldk(z0ZzZzahf.z0cdk);
                            record.z0zfk(2);
                        }
                    }
                    // Reuses the entry in the writer's z0ddk() whose z0kdk() equals the list's
                    // z0hdk(), or adds a new one numbered Count+1. For example, with two entries
                    // and no match, the new entry is number 3, and its z0zfk() becomes the index.
                    bool found = false;
                    foreach (z0ZzZzuuk zzzuuk2 in this.z0ddk().z0ddk())
                    {
                        if (zzzuuk2.z0kdk() == p1.z0hdk())
                        {
                            index = zzzuuk2.z0zfk();
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        z0ZzZzuuk zzzuuk = new z0ZzZzuuk();
                        zzzuuk.z0kdk(this.z0ddk().z0ddk().Count + 1);
                        zzzuuk.z0ldk(p1.z0hdk());
                        this.z0ddk().z0ddk().Add(zzzuuk);
                        index = zzzuuk.z0zfk();
                    }
                }
                // Within one call, flags before the first start get index 0, and later flags get
                // the index of the most recent start. A child call starts again from 0.
                current.z0kdk(index);
                this.AssignListLevels(current.z0ddk(), p1, p2 + 1);
            }
        }

        /// <summary>
        /// The nesting level is 1 plus the number of table-cell ancestors. The separator
        /// z0ZzZzclf.z0bdk is written unless the last recorded element was a table, and the whole
        /// table sits between writer z0sdk and z0gdk.
        /// </summary>
        private void WriteTable(XTextTableElement p0)
        {
            int nestLevel = 1;
            for (XTextElement parent = p0.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is XTextTableCellElement)
                {
                    nestLevel++;
                }
            }
            if ((this.z0jdk() != null) && !(this.z0jdk() is XTextTableElement))
            {
                this.z0ddk().z0zfk(z0ZzZzclf.z0bdk);
            }
            this.z0ddk().z0sdk();
            XTextElementList list = null;
            XTextElementList list2 = null;
            // When z0xb() is true, rows and cells come from p0.z0gdk, and each row's cells are
            // picked from that cell list by OwnerRow. Otherwise the code uses Rows and each row's
            // own Cells.
            if (this.z0xb())
            {
                p0.z0gdk(out list, out list2);
            }
            else
            {
                list = p0.Rows;
            }
            using (DCList<XTextElement>.z0rkj list3 = list.z0vsk())
            {
                while (list3.MoveNext())
                {
                    XTextTableRowElement element = (XTextTableRowElement) list3.Current;
                    if (!element.RuntimeVisible)
                    {
                        continue;
                    }
                    // Invisible rows and rows outside the base.z0kdk() rectangle are skipped.
                    // isLastRow compares against the full row list, so when the last row is
                    // skipped no written row is marked as last.
                    if (!this.IsRowInClipRectangle(element, base.z0kdk()))
                    {
                        continue;
                    }
                    bool isLastRow = list.LastElement == element;
                    XTextElementList cells = element.Cells;
                    if (this.z0xb())
                    {
                        cells = new XTextElementList();
                        DCList<XTextElement>.z0rkj enumerator2 = list2.z0vsk();
                        try
                        {
                            while (enumerator2.MoveNext())
                            {
                                XTextTableCellElement element5 = (XTextTableCellElement) enumerator2.Current;
                                if (element5.OwnerRow == element)
                                {
                                    cells.Add(element5);
                                }
                            }
                        }
                        finally
                        {
                            enumerator2.Dispose();
                        }
                    }
                    this.z0ddk().z0kdk(Environment.NewLine);
                    // Nested tables write the cells first and then the row definition in its own
                    // group. Top-level tables write the definition first, then the cells, and end
                    // with z0ZzZzsff.z0cak.
                    if (nestLevel > 1)
                    {
                        for (int num2 = 0; num2 < cells.z0isk(); num2++)
                        {
                            XTextTableCellElement cell = (XTextTableCellElement) cells[num2];
                            if (cell.RuntimeVisible)
                            {
                                this.z0ldk(z0ZzZzegf.z0qsk);
                                this.z0ldk(z0ZzZzxhf.z0aak + nestLevel.ToString());
                                this.WriteTableCell(cell);
                                this.z0ldk(z0ZzZzblf.z0wsk);
                            }
                            else if (cell.z0jdk().OwnerRow != cell.OwnerRow)
                            {
                                this.z0ldk(z0ZzZzblf.z0wsk);
                                num2 = num2 + cell.z0jdk().ColSpan - 1;
                            }
                        }
                        this.z0ddk().z0sdk();
                        this.z0ldk(z0ZzZzgff.z0ydk);
                        this.z0ldk(z0ZzZzvff.z0bdk);
                        this.WriteTableRow(p0, element, cells, isLastRow);
                        this.z0ldk(z0ZzZzllf.z0ksk);
                        this.z0ddk().z0gdk();
                    }
                    else
                    {
                        this.z0ldk(z0ZzZzvff.z0bdk);
                        this.WriteTableRow(p0, element, cells, isLastRow);
                        for (int num2 = 0; num2 < cells.z0isk(); num2++)
                        {
                            XTextTableCellElement cell = (XTextTableCellElement) cells[num2];
                            if (cell.RuntimeVisible)
                            {
                                this.z0ldk(z0ZzZzegf.z0qsk);
                                this.WriteTableCell(cell);
                                this.z0ldk(z0ZzZzhjf.z0wqk);
                            }
                            else if (cell.OwnerColumn.Visible && (cell.z0jdk().OwnerRow != cell.OwnerRow))
                            {
                                this.z0ldk(z0ZzZzhjf.z0wqk);
                                num2 = num2 + cell.z0jdk().ColSpan - 1;
                            }
                        }
                        this.z0ldk(z0ZzZzsff.z0cak);
                    }
                }
            }
            // z0ZzZzwxg.z0tsk follows the table, and the table is recorded as the last element so
            // that a table right after it gets no separator.
            this.z0ddk().z0gdk();
            this.z0ldk(z0ZzZzwxg.z0tsk);
            this.z0ldk(p0);
        }

        [SpecialName]
        public RtfDocumentWriter z0edk()
        {
            return this.writer;
        }
    }
}
