/*
 * Writes a table and its cells as HTML through this provider's writer calls. The table method
 * writes the table's own attributes and its pixel width. It then walks the visible rows and, in
 * each row, the cells whose IsOverrided flag is clear, and passes every cell a context that the
 * whole table shares. The cell method writes the cell's attributes and works out its borders,
 * padding and slant code into a z0ryk info. It then either replays the saved values of an equal
 * earlier info from the shared list, or writes the style fresh and adds the info to that list.
 * Last it writes the cell content, which in print mode is clipped to the part of the cell inside
 * the page bounds.
 */
using System;
using System.Text;
using System.Drawing;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Data;

using RenraNia.Writer.Data;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Serialization.Html;
using RenraNia.Writer;
namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// Writes a table: one table tag with the table's id, type and width in pixels, then one
        /// row tag per visible row with its cells that no merged neighbour covers, each written by
        /// the cell writer with its row span (the cell writer works out the column span itself).
        /// The cells of one table share the list the cell writer keeps their infos in, so a cell
        /// can reuse an earlier equal one.
        /// </summary>
        internal void z0kdk(XTextTableElement table)
        {
            this.z0rdk(z0ZzZzhdf.z0wsk);
            this.z0fdk(table);
            this.z0kdk(table.GetType());
            base.z0qdk();
            // The width goes through ToPixels and then gets the z0ZzZzvhf.z0mak text appended, so
            // a 600-pixel table writes "600" followed by that text.
            this.z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, this.ToPixels(table.Width).ToString() + z0ZzZzvhf.z0mak);
            this.z0pb();
            // One context serves every row of this table, so a cell can match an info recorded for
            // any earlier cell of the same table, not only one in its own row; each table starts
            // with an empty list.
            HtmlOutputProvider.z0tyk context = new HtmlOutputProvider.z0tyk();
            context.z0kdk = new System.Collections.Generic.List<HtmlOutputProvider.z0ryk>();
            foreach (XTextElement rowElement in table.Rows)
            {
                XTextTableRowElement row = rowElement as XTextTableRowElement;
                // Children that are not rows, and rows that are not runtime visible, are skipped
                // whole, so no row output is started for them.
                if (row == null || !row.RuntimeVisible)
                {
                    continue;
                }
                this.z0rdk(z0ZzZzggf.z0gsk);
                foreach (XTextElement cellElement in row.Cells)
                {
                    XTextTableCellElement cell = cellElement as XTextTableCellElement;
                    // Non-cell children and cells with IsOverrided set produce no output at all.
                    if (cell == null || cell.IsOverrided)
                    {
                        continue;
                    }
                    // The cell's own RowSpan is passed as p1; the cell method writes it only when
                    // it is above 1.
                    this.z0kdk(cell, cell.RowSpan, context);
                }
                ((z0ZzZzxnk)this).z0mdk();
            }
            ((z0ZzZzxnk)this).z0mdk();
        }

        /// <summary>
        /// Writes one cell: p0 is the cell, p1 the row span to write and p2 the table's shared
        /// context. It writes the attributes first, then the style (either freshly built or
        /// replayed from an equal earlier info), then the content. It ends with z0mdk.
        /// </summary>
        private void z0kdk(XTextTableCellElement p0 , int p1 , HtmlOutputProvider.z0tyk p2)
        {
            HtmlOutputProvider.z0yyk cellContext;
            bool forPrint = false;
            cellContext = new HtmlOutputProvider.z0yyk();
            cellContext.z0kdk = this;
            cellContext.z0ldk = p0;
            // forPrint is read once here, but later steps call Options.z0fak() directly as well,
            // so both must agree for the print path to behave consistently.
            forPrint = Options.z0fak();
            z0rdk(z0ZzZzbxg.z0csk);
            // allBlank stays true only if z0kdk accepts every paragraph flag in the cell, which
            // includes a cell with no flags; the first rejected flag stops the scan.
            RenraNia.Writer.Dom.XTextElementList paragraphFlags = cellContext.z0ldk.GetElementsByType(typeof(RenraNia.Writer.Dom.XTextParagraphFlagElement));
            bool allBlank = true;
            var flagEnumerator = paragraphFlags.z0vsk();
            try
            {
                while (flagEnumerator.MoveNext())
                {
                    XTextParagraphFlagElement flag = (XTextParagraphFlagElement)flagEnumerator.Current;
                    if (!z0kdk(flag))
                    {
                        allBlank = false;
                        break;
                    }
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator both on the early break and if
                // z0kdk throws.
                flagEnumerator.Dispose();
            }
            // This sets SlantSplitLineStyle on the cell object itself rather than on a copy. The
            // chosen style therefore stays on the cell after this write, and the slant attribute
            // and slant code below pick it up.
            if (allBlank && cellContext.z0ldk.SlantSplitLineStyle == 0 && Options.BlankCellPrintSlantStyle != RenraNia.Drawing.RectangleSlantSplitStyle.None && Options.z0fak())
            {
                cellContext.z0ldk.SlantSplitLineStyle = Options.BlankCellPrintSlantStyle;
            }
            if (this.isWritingPage == false)
            {
                // The id comes from z0mdk() when that is non-empty and from z0tdk() otherwise, so
                // some id is written whenever a page is not being written.
                bool hasElementID = ((XTextElement)cellContext.z0ldk).z0mdk() != null && ((XTextElement)cellContext.z0ldk).z0mdk().Length > 0;
                if (hasElementID)
                {
                    this.z0hdk(z0ZzZzcxg.z0ask, ((XTextElement)cellContext.z0ldk).z0mdk());
                }
                else
                {
                    this.z0hdk(z0ZzZzcxg.z0ask, ((XTextElement)cellContext.z0ldk).z0tdk());
                }
                this.z0hdk(z0ZzZzjlf.z0aak, cellContext.z0ldk.CellID);
                if (cellContext.z0ldk.RuntimeVisible == false && cellContext.z0ldk.OwnerColumn.Visible == false && forPrint == false)
                {
                    this.z0hdk(z0ZzZzbff.z0ddk, z0ZzZzlgf.z0xdk);
                }
            }
            z0hdk_jiejie20250110151206(cellContext.z0ldk);
            z0hdk_jiejie20250110151206(cellContext.z0ldk.OwnerRow);
            if (forPrint == false)
            {
                // The grid line info is written only outside print, and only when the cell returns
                // one from z0li().
                RenraNia.Printing.DCGridLineInfo gridLine = cellContext.z0ldk.z0li();
                if (gridLine != null)
                {
                    this.z0hdk(z0ZzZzalf.z0udk, gridLine.DCWriteString());
                }
            }
            // When z0edk() is true, only the Attributes collection goes out here. Otherwise the
            // edit attributes and padding below are written, each under its own condition.
            if (z0edk())
            {
                this.z0kdk(cellContext.z0ldk.Attributes);
            }
            else
            {
                // The edit attributes need a cell, non-print output, Options.z0qsk() true and
                // Options.z0psk() false; in this branch the Attributes collection is written only
                // then.
                bool writeEditAttributes = cellContext.z0ldk != null && forPrint == false && Options.z0qsk() && Options.z0psk() == false;
                if (writeEditAttributes)
                {
                    if (cellContext.z0ldk.EnabledTransprentEncrypt)
                    {
                        this.z0hdk(z0ZzZzpjf.z0usk, cellContext.z0ldk.EnabledTransprentEncrypt);
                    }
                    if (cellContext.z0ldk.AcceptTab)
                    {
                        this.z0hdk(z0ZzZzwkf.z0vdk, cellContext.z0ldk.AcceptTab);
                    }
                    this.z0kdk(cellContext.z0ldk.Attributes);
                }
                if (this.isWritingPage == false)
                {
                    // The padding text is built once in left, top, right, bottom order and stored
                    // on RuntimeStyle.z0cdk. For paddings 2, 3, 2, 3 it is "2", "3", "2", "3"
                    // joined by z0ZzZzyff.z0ldk. Once the text is non-null it is never rebuilt, so
                    // later padding changes on that style object are not reflected.
                    if (cellContext.z0ldk.RuntimeStyle.z0cdk == null)
                    {
                        RenraNia.Writer.Dom.RuntimeDocumentContentStyle paddingStyle = cellContext.z0ldk.RuntimeStyle;
                        paddingStyle.z0cdk = string.Concat(
                            cellContext.z0ldk.RuntimeStyle.PaddingLeft.ToString(),
                            z0ZzZzyff.z0ldk,
                            cellContext.z0ldk.RuntimeStyle.PaddingTop.ToString(),
                            z0ZzZzyff.z0ldk,
                            cellContext.z0ldk.RuntimeStyle.PaddingRight.ToString(),
                            z0ZzZzyff.z0ldk,
                            cellContext.z0ldk.RuntimeStyle.PaddingBottom.ToString());
                    }
                    this.z0hdk(z0ZzZzplf.z0ysk, cellContext.z0ldk.RuntimeStyle.z0cdk);
                }
            }
            base.z0jdk(z0ZzZzbzg.z0ydk, cellContext.z0ldk.ToolTip);
            // From here most properties are written only when they differ from the value tested in
            // their condition, such as zero, None, Inherit, null or empty, false, or true for
            // Deleteable, TabStop and Visible. This keeps default values out of the output; the
            // calls through base.z0jdk have no test here.
            if (cellContext.z0ldk.AutoFixFontSizeMode != 0)
            {
                this.z0zfk<RenraNia.Writer.Dom.ContentAutoFixFontSizeMode>(z0ZzZzdlf.z0nak, cellContext.z0ldk.AutoFixFontSizeMode);
            }
            if (cellContext.z0ldk.AutoFixTextMode != RenraNia.Writer.Dom.DCAutoFixTextMode.None)
            {
                this.z0zfk<RenraNia.Writer.Dom.DCAutoFixTextMode>(z0ZzZzqjf.z0udk_jiejie20250110151206, cellContext.z0ldk.AutoFixTextMode);
            }
            if (cellContext.z0ldk.BringoutToSave)
            {
                this.z0hdk(z0ZzZzfzg.z0adk, cellContext.z0ldk.BringoutToSave);
            }
            if (cellContext.z0ldk.CanBeReferenced)
            {
                this.z0hdk(z0ZzZzzzg.z0usk, cellContext.z0ldk.CanBeReferenced);
            }
            if (cellContext.z0ldk.CloneType != 0)
            {
                this.z0zfk<RenraNia.Writer.Dom.TableRowCloneType>(z0ZzZzkzg.z0mdk, cellContext.z0ldk.CloneType);
            }
            if (cellContext.z0ldk.z0ksk() != null)
            {
                this.z0hdk(z0ZzZzwff.z0nsk, ((RenraNia.Common.IVirtualObjectSerialize)cellContext.z0ldk.z0ksk()).DCWriteString());
            }
            // z0tdk() returns an int; the value 2 is left out and any other value is cast to
            // ContentReadonlyState and written by name.
            if (((XTextContainerElement)cellContext.z0ldk).z0tdk() != 2)
            {
                this.z0zfk<RenraNia.Writer.ContentReadonlyState>(z0ZzZzjlf.z0ysk, (RenraNia.Writer.ContentReadonlyState)((XTextContainerElement)cellContext.z0ldk).z0tdk());
            }
            if (cellContext.z0ldk.ContentReadonlyExpression != null && cellContext.z0ldk.ContentReadonlyExpression.Length > 0)
            {
                this.z0hdk(z0ZzZzplf.z0bdk, cellContext.z0ldk.ContentReadonlyExpression);
            }
            if (cellContext.z0ldk.CopySource != null)
            {
                this.z0hdk(z0ZzZzagf.z0gdk, ((RenraNia.Common.IVirtualObjectSerialize)cellContext.z0ldk.CopySource).DCWriteString());
            }
            if (cellContext.z0ldk.DataName != null && cellContext.z0ldk.DataName.Length > 0)
            {
                this.z0hdk(z0ZzZzgkf.z0dak, cellContext.z0ldk.DataName);
            }
            if (cellContext.z0ldk.DefaultValueForValueBinding != null && cellContext.z0ldk.DefaultValueForValueBinding.Length > 0)
            {
                this.z0hdk(z0ZzZzbhf.z0ldk, cellContext.z0ldk.DefaultValueForValueBinding);
            }
            if (cellContext.z0ldk.Deleteable == false)
            {
                this.z0hdk(z0ZzZznjf.z0iak, cellContext.z0ldk.Deleteable);
            }
            if (cellContext.z0ldk.ElementIDForEditableDependent != null && cellContext.z0ldk.ElementIDForEditableDependent.Length > 0)
            {
                this.z0hdk(z0ZzZzvgf.z0oak, cellContext.z0ldk.ElementIDForEditableDependent);
            }
            base.z0jdk(z0ZzZzqxg.z0yak, cellContext.z0ldk.EmitDataFieldName);
            if (cellContext.z0ldk.EmitDataSource != null)
            {
                this.z0hdk(z0ZzZzqlf.z0gqk, WebHtmlDocumentReader.z0gdk(cellContext.z0ldk.EmitDataSource));
            }
            if (cellContext.z0ldk.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit)
            {
                this.z0zfk<RenraNia.Writer.DCBooleanValue>(z0ZzZztgf.z0hdk, cellContext.z0ldk.EnablePermission);
            }
            if (cellContext.z0ldk.EnableValueValidate)
            {
                this.z0hdk(z0ZzZzehf.z0nak, cellContext.z0ldk.EnableValueValidate);
            }
            if (((XTextElement)cellContext.z0ldk).z0mdk() != null && ((XTextElement)cellContext.z0ldk).z0mdk().Length > 0)
            {
                this.z0hdk(z0ZzZzcxg.z0ask, ((XTextElement)cellContext.z0ldk).z0mdk());
            }
            base.z0jdk(z0ZzZzghf.z0fdk, cellContext.z0ldk.JavaScriptForClick);
            base.z0jdk(z0ZzZzkzg.z0kdk, cellContext.z0ldk.JavaScriptForDoubleClick);
            base.z0jdk(z0ZzZzigf.z0zdk, cellContext.z0ldk.LimitedInputChars);
            // MaxInputLength goes out with 0 as the extra argument of this z0hdk overload.
            this.z0hdk(z0ZzZzmzg.z0zdk, cellContext.z0ldk.MaxInputLength, 0);
            if (cellContext.z0ldk.MirrorViewForCrossPage)
            {
                this.z0hdk(z0ZzZzpjf.z0sdk, cellContext.z0ldk.MirrorViewForCrossPage);
            }
            // MoveFocusHotKey is compared against the raw value 2, so only values other than 2 are
            // written.
            if ((int)cellContext.z0ldk.MoveFocusHotKey != 2)
            {
                this.z0zfk<RenraNia.Writer.MoveFocusHotKeys>(z0ZzZztlf.z0lqk, cellContext.z0ldk.MoveFocusHotKey);
            }
            if (cellContext.z0ldk.PropertyExpressions != null && cellContext.z0ldk.PropertyExpressions.Count > 0)
            {
                this.z0hdk(z0ZzZzulf.z0psk, cellContext.z0ldk.PropertyExpressions.DCWriteString());
            }
            if (cellContext.z0ldk.ReferencedDataName != null && cellContext.z0ldk.ReferencedDataName.Length > 0)
            {
                this.z0hdk(z0ZzZzizg.z0edk, cellContext.z0ldk.ReferencedDataName);
            }
            if (cellContext.z0ldk.RuntimeMoveFocusHotKey != RenraNia.Writer.MoveFocusHotKeys.None)
            {
                this.z0zfk<RenraNia.Writer.MoveFocusHotKeys>(z0ZzZzqzg.z0rsk, cellContext.z0ldk.RuntimeMoveFocusHotKey);
            }
            if (cellContext.z0ldk.SlantSplitLineStyle != 0)
            {
                this.z0zfk<RenraNia.Drawing.RectangleSlantSplitStyle>(z0ZzZzzxg.z0tqk, cellContext.z0ldk.SlantSplitLineStyle);
            }
            if (((XTextContentElement)cellContext.z0ldk).z0kdk() != 0f)
            {
                this.z0jdk(z0ZzZzyzg.z0vdk, ((XTextContentElement)cellContext.z0ldk).z0kdk());
            }
            if (cellContext.z0ldk.StressBorder)
            {
                this.z0hdk(z0ZzZzmxg.z0odk, cellContext.z0ldk.StressBorder);
            }
            if (cellContext.z0ldk.TabStop == false)
            {
                this.z0hdk(z0ZzZzggf.z0pdk, cellContext.z0ldk.TabStop);
            }
            if (cellContext.z0ldk.UserFlags != 0)
            {
                this.z0jdk(z0ZzZzmzg.z0jdk, cellContext.z0ldk.UserFlags);
            }
            if (cellContext.z0ldk.ValidateStyle != null && !cellContext.z0ldk.ValidateStyle.IsEmpty)
            {
                string validateText = ((RenraNia.Common.IVirtualObjectSerialize)cellContext.z0ldk.ValidateStyle).DCWriteString();
                // Each occurrence of z0ZzZzuzg.z0psk in the serialized validate style is replaced
                // by z0ZzZztxg.z0bsk before the text is written.
                validateText = validateText.Replace(z0ZzZzuzg.z0psk, z0ZzZztxg.z0bsk);
                this.z0hdk(z0ZzZzekf.z0osk, validateText);
            }
            if (cellContext.z0ldk.ValueBinding != null)
            {
                this.z0hdk(z0ZzZzmff.z0vak, ((RenraNia.Common.IVirtualObjectSerialize)cellContext.z0ldk.ValueBinding).DCWriteString());
                // A binding is written twice: as its serialized text and as the z0ldk() value
                // under a second name.
                this.z0hdk(z0ZzZznxg.z0fsk, cellContext.z0ldk.ValueBinding.z0ldk());
            }
            if (cellContext.z0ldk.Visible == false)
            {
                this.z0hdk(z0ZzZzfgf.z0ksk, cellContext.z0ldk.Visible);
            }
            if (cellContext.z0ldk.VisibleExpression != null && cellContext.z0ldk.VisibleExpression.Length > 0)
            {
                this.z0hdk(z0ZzZzolf.z0dak, cellContext.z0ldk.VisibleExpression);
            }
            if (cellContext.z0ldk.WebClientSelected)
            {
                this.z0hdk(z0ZzZzrhf.z0wqk_jiejie20250110151206, cellContext.z0ldk.WebClientSelected);
            }
            if (cellContext.z0ldk.PrintVisibility != RenraNia.Writer.ElementVisibility.Visible)
            {
                string printVisibilityName = z0ZzZzjzg.z0cdk;
                RenraNia.Writer.ElementVisibility printVisibility = cellContext.z0ldk.PrintVisibility;
                // Any print visibility other than Visible is written as the enum member's name.
                this.z0hdk(printVisibilityName, printVisibility.ToString());
            }
            // The row span goes out under two names; a span of 1 writes nothing under either.
            if (p1 > 1)
            {
                this.z0jdk(z0ZzZzozg.z0xdk, p1);
                this.z0jdk(z0ZzZzolf.z0ydk, p1);
            }
            if (this.controlOptions.z0zdk())
            {
                bool noReadonlySource;
                // noReadonlySource becomes true only when z0tdk() is 0 and z0ksk() is null on the
                // cell, its row, its table and, if there is one, its section. OwnerRow and
                // OwnerTable are dereferenced without a null test.
                if (((XTextContainerElement)cellContext.z0ldk).z0tdk() != 0
                    || cellContext.z0ldk.z0ksk() != null
                    || cellContext.z0ldk.OwnerRow.z0ksk() != null
                    || cellContext.z0ldk.OwnerTable.z0ksk() != null)
                {
                    noReadonlySource = false;
                }
                else if (cellContext.z0ldk.OwnerSection == null)
                {
                    noReadonlySource = true;
                }
                else
                {
                    noReadonlySource = cellContext.z0ldk.OwnerSection.z0ksk() == null;
                }
                if (noReadonlySource)
                {
                    this.WriteBooleanState(false);
                }
            }
            if (this.isWritingPage == false)
            {
                // Outside page writing the value binding is passed on to z0kdk, whether or not it
                // was null.
                this.z0kdk(cellContext.z0ldk.ValueBinding);
            }
            RenraNia.Writer.Dom.XTextTableElement ownerTable = cellContext.z0ldk.OwnerTable;
            RenraNia.Writer.Dom.XTextDocument ownerDocument = cellContext.z0ldk.OwnerDocument;
            if (cellContext.z0ldk.ColSpan > 1)
            {
                int hiddenColumnCount = 0;
                RenraNia.Writer.Dom.XTextElementList columns = ownerTable.z0wdk();
                // Only columns that exist are checked. For ColIndex 2, ColSpan 3 in a 4-column
                // table, the end is min(4, 5) = 4, so columns 2 and 3 are checked. If column 3 is
                // hidden, 3 - 1 = 2 is written; a result of 1 or less writes nothing.
                int endColumnIndex = Math.Min(columns.z0isk(), cellContext.z0ldk.ColIndex + cellContext.z0ldk.ColSpan);
                for (int columnIndex = cellContext.z0ldk.ColIndex; columnIndex < endColumnIndex; columnIndex++)
                {
                    if (!columns[columnIndex].Visible)
                    {
                        hiddenColumnCount++;
                    }
                }
                if (cellContext.z0ldk.ColSpan - hiddenColumnCount > 1)
                {
                    this.z0jdk(z0ZzZzfzg.z0bdk, cellContext.z0ldk.ColSpan - hiddenColumnCount);
                }
            }
            // The info gathers every value that decides the cell's style, so z0zfk can compare it
            // with earlier infos and the style text can be reused.
            HtmlOutputProvider.z0ryk cellInfo = new HtmlOutputProvider.z0ryk();
            cellInfo.z0kdk = (cellContext.z0ldk as XTextElement).z0msk;
            cellInfo.z0wdk = (cellContext.z0ldk.RuntimeVisible == false && cellContext.z0ldk.OwnerColumn.Visible == false) && forPrint;

            RenraNia.Writer.Dom.RuntimeDocumentContentStyle cellStyle = cellContext.z0ldk.RuntimeStyle;

            cellInfo.z0ddk = cellStyle.PaddingBottom;
            if (cellInfo.z0ddk != 0f && p2.z0ldk != 0f)
            {
                cellInfo.z0ddk = 0f;
            }
            // These two calls set up state before any style is written; the fresh path later calls
            // z0hdk_jiejie20250110151206(false), and the reuse path replays the saved values
            // instead.
            base.z0jdk(0);
            z0hdk_jiejie20250110151206(true);
            // Side borders are worked out only when controlOptions.z0zdk() and viewOptions.z0pdk()
            // are both true and the cell is runtime visible.
            cellInfo.z0qdk = this.controlOptions.z0zdk() && this.viewOptions.z0pdk() && cellContext.z0ldk.RuntimeVisible;
            if (cellInfo.z0qdk)
            {
                cellInfo.z0jdk = cellStyle.HasFullBorder;
                if (cellInfo.z0jdk)
                {
                    cellInfo.z0udk = false;
                }
                else
                {
                    bool isFirstColumn = cellContext.z0ldk.ColIndex == 0;
                    bool isLastColumn = cellContext.z0ldk.ColIndex + cellContext.z0ldk.ColSpan == ownerTable.z0wdk().z0isk();
                    bool isFirstRow = cellContext.z0ldk.RowIndex == 0;
                    bool isLastRow = cellContext.z0ldk.RowIndex + cellContext.z0ldk.z0udk() == ownerTable.Rows.z0isk();
                    // For each side the cell's own style lacks, the side counts as drawn when the
                    // neighbouring visible cell draws the facing side, or when the cell is on that
                    // table edge and the table style draws it. When the cell's own side is set,
                    // the info field is not assigned here.
                    if (!cellStyle.z0ldk_jiejie20250110151206())
                    {
                        XTextTableCellElement leftCell = cellContext.z0ldk.LeftVisibleCell;
                        bool leftBorder = (leftCell != null && leftCell.RuntimeStyle.BorderRight) || (isFirstColumn && ownerTable.RuntimeStyle.z0ldk_jiejie20250110151206());
                        if (leftBorder)
                        {
                            cellInfo.z0gdk = true;
                        }
                        else
                        {
                            cellInfo.z0gdk = cellStyle.z0ldk_jiejie20250110151206();
                        }
                    }
                    if (!cellStyle.BorderTop)
                    {
                        XTextTableCellElement topCell = cellContext.z0ldk.TopVisibleCell;
                        if ((topCell != null && topCell.RuntimeStyle.BorderBottom) || (isFirstRow && ownerTable.RuntimeStyle.BorderTop))
                        {
                            cellInfo.z0hdk = true;
                        }
                        else
                        {
                            cellInfo.z0hdk = cellStyle.BorderTop;
                        }
                    }
                    if (!cellStyle.BorderRight)
                    {
                        XTextTableCellElement rightNeighbour = cellContext.z0ldk.RightVisibleCell;
                        bool rightBorder = (rightNeighbour != null && rightNeighbour.RuntimeStyle.z0ldk_jiejie20250110151206()) || (isLastColumn && ownerTable.RuntimeStyle.BorderRight);
                        if (rightBorder)
                        {
                            cellInfo.z0sdk = true;
                        }
                        else
                        {
                            cellInfo.z0sdk = cellStyle.BorderRight;
                        }
                    }
                    if (!cellStyle.BorderBottom)
                    {
                        XTextTableCellElement bottomNeighbour = cellContext.z0ldk.BottomVisibleCell;
                        bool bottomBorder = (bottomNeighbour != null && bottomNeighbour.RuntimeStyle.BorderTop) || (isLastRow && ownerTable.RuntimeStyle.BorderBottom);
                        if (bottomBorder)
                        {
                            cellInfo.z0ldk = true;
                        }
                        else
                        {
                            cellInfo.z0ldk = cellStyle.BorderBottom;
                        }
                    }
                    if (cellInfo.z0gdk == false && cellInfo.z0hdk == false && cellInfo.z0sdk == false && cellInfo.z0ldk == false)
                    {
                        cellInfo.z0udk = false;
                    }
                    else if (!cellInfo.z0gdk || !cellInfo.z0hdk || !cellInfo.z0sdk || !cellInfo.z0ldk)
                    {
                        cellInfo.z0udk = false;
                    }
                }
            }
            cellInfo.z0fdk = cellContext.z0ldk.SlantSplitLineStyle;
            XTextTableCellElement m = (cellContext.z0ldk.RightVisibleCell);
            // z0edk is set when the right visible cell has a nonzero border width and a left
            // border colour that is not Color.Black.
            if (m != null && m.RuntimeStyle.BorderWidth != 0f && m.RuntimeStyle.BorderLeftColor != System.Drawing.Color.Black)
            {
                cellInfo.z0edk = true;
            }
            XTextTableCellElement o = (cellContext.z0ldk.BottomVisibleCell);
            RenraNia.Writer.Dom.XTextTableRowElement ownerRow = cellContext.z0ldk.OwnerRow;
            // The bottom flag also requires the owning row to start and end on the same page.
            bool bottomCellHasBorder = o != null
                && o.RuntimeStyle.BorderWidth != 0f
                && o.RuntimeStyle.BorderTopColor != System.Drawing.Color.Black
                && ownerRow.OwnerPageIndex == ownerRow.OwnerLastPageIndex;
            if (bottomCellHasBorder)
            {
                cellInfo.z0adk = true;
                // In print mode the flag is cleared again when the next row starts on another
                // page; NextElement is cast to a row without a type check.
                bool nextRowOnOtherPage = Options.z0fak()
                    && ownerRow.NextElement != null
                    && ownerRow.OwnerPageIndex != ((RenraNia.Writer.Dom.XTextTableRowElement)ownerRow.NextElement).OwnerPageIndex;
                if (nextRowOnOtherPage)
                {
                    cellInfo.z0adk = false;
                }
            }
            bool reusedInfo = false;
            // The search runs from the newest info back, so the most recent equal one wins. Its
            // saved z0rdk, z0tdk and z0ydk values are replayed, and it replaces cellInfo, so the
            // new info is not added to the list.
            if (p2.z0kdk != null && z0ob())
            {
                for (int infoIndex = p2.z0kdk.Count - 1; infoIndex >= 0; infoIndex--)
                {
                    HtmlOutputProvider.z0ryk previousInfo = p2.z0kdk[infoIndex];
                    if (previousInfo.z0zfk(cellInfo))
                    {
                        z0adk(previousInfo.z0rdk);
                        base.z0jdk(previousInfo.z0tdk);
                        z0hdk_jiejie20250110151206(previousInfo.z0ydk);
                        reusedInfo = true;
                        cellInfo = previousInfo;
                        break;
                    }
                }
            }
            if (reusedInfo == false)
            {
                base.z0qdk();
                if (cellInfo.z0wdk)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
                }
                // TableCellBorderVisibility is a bit set: bit 1 allows borders when
                // Options.z0zdk() is true, and bit 2 allows them when Options.z0fak() is true. A
                // value of 3 allows both, and 2 allows print only.
                int borderVisibility = (int)this.viewOptions.TableCellBorderVisibility;
                bool borderForView = (borderVisibility & 1) == 1;
                bool borderForPrint = (borderVisibility & 2) == 2;
                // Because & binds tighter than ||, this reads as (z0zdk() and bit 1) or (z0fak()
                // and bit 2). On the next line && binds tighter, so that line reads as z0zdk() or
                // (z0fak() and PrintCellBorder).
                bool showBorder = Options.z0zdk() & borderForView || Options.z0fak() & borderForPrint;
                bool rowShowsBorder = Options.z0zdk() || Options.z0fak() && cellContext.z0ldk.OwnerRow.PrintCellBorder;
                bool fullBorder = showBorder && cellInfo.z0udk && rowShowsBorder;
                if (cellInfo.z0qdk & showBorder)
                {
                    // The width is converted from the document unit to pixels and raised to at
                    // least 1. The int casts below then truncate it, so 2.7 pixels are written as
                    // 2.
                    float borderWidth = GraphicsUnitConvert.Convert(cellStyle.BorderWidth, this.documentGraphicsUnit, System.Drawing.GraphicsUnit.Pixel);
                    if (borderWidth <= 1f)
                    {
                        borderWidth = 1f;
                    }
                    // A full border goes out as one value that uses the left colour. With no side
                    // drawn, the whole border uses NoneBorderColor; otherwise each side gets its
                    // own colour or NoneBorderColor.
                    if (cellInfo.z0jdk)
                    {
                        string borderText = this.z0jdk((int)borderWidth, cellStyle.BorderLeftColor, cellStyle.BorderStyle);
                        z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, borderText);
                    }
                    else
                    {
                        System.Drawing.Color noneBorderColor = this.viewOptions.NoneBorderColor;
                        if (!cellInfo.z0gdk && !cellInfo.z0hdk && !cellInfo.z0sdk && !cellInfo.z0ldk)
                        {
                            z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, this.z0kdk(noneBorderColor));
                        }
                        else
                        {
                            // writeSides is false only when all four sides are drawn, and then no
                            // side values are written in this branch.
                            bool writeSides = !(cellInfo.z0gdk && cellInfo.z0hdk && cellInfo.z0sdk) || !cellInfo.z0ldk;
                            if (writeSides)
                            {
                                this.z0jdk(z0ZzZzalf.z0odk, cellInfo.z0gdk ? cellStyle.BorderLeftColor : noneBorderColor, (int)borderWidth, cellStyle.BorderStyle);
                                this.z0jdk(z0ZzZzegf.z0rdk, cellInfo.z0hdk ? cellStyle.BorderTopColor : noneBorderColor, (int)borderWidth, cellStyle.BorderStyle);
                                this.z0jdk(z0ZzZzakf.z0vdk, cellInfo.z0sdk ? cellStyle.BorderRightColor : noneBorderColor, (int)borderWidth, cellStyle.BorderStyle);
                                this.z0jdk(z0ZzZzpxg.z0nsk, cellInfo.z0ldk ? cellStyle.BorderBottomColor : noneBorderColor, (int)borderWidth, cellStyle.BorderStyle);
                            }
                        }
                    }
                }
                this.z0kdk(cellStyle, cellContext.z0ldk, fullBorder, false);
                z0hdk_jiejie20250110151206(false);
                // These two fixed style values are written only outside print.
                if (forPrint == false)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzigf.z0vdk, z0ZzZzazg.z0fak);
                    z0gdk_jiejie20250110151206(z0ZzZzukf.z0nsk, z0ZzZzxxg.z0sdk);
                }
                if (cellInfo.z0fdk != RectangleSlantSplitStyle.None)
                {
                    string slantCode = String.Empty;
                    // The one-line styles share codes in pairs: BottomLeft with TopRight, and
                    // BottomRight with TopLeft. Each two-line style has its own code, and any
                    // other value leaves the code empty.
                    switch (cellInfo.z0fdk)
                    {
                        case RectangleSlantSplitStyle.BottomLeftOneLine:
                            slantCode = z0ZzZzplf.z0rdk;
                            break;
                        case RectangleSlantSplitStyle.TopRightOneLine:
                            slantCode = z0ZzZzplf.z0rdk;
                            break;
                        case RectangleSlantSplitStyle.BottomRightOneLine:
                            slantCode = z0ZzZzoff.z0hsk;
                            break;
                        case RectangleSlantSplitStyle.TopLeftOneLine:
                            slantCode = z0ZzZzoff.z0hsk;
                            break;
                        case RectangleSlantSplitStyle.BottomLeftTwoLines:
                            slantCode = z0ZzZzvgf.z0zdk;
                            break;
                        case RectangleSlantSplitStyle.BottomRigthTwoLines:
                            slantCode = z0ZzZzszg.z0zdk;
                            break;
                        case RectangleSlantSplitStyle.TopLeftTwoLines:
                            slantCode = z0ZzZzkkf.z0jak;
                            break;
                        case RectangleSlantSplitStyle.TopRightTwoLines:
                            slantCode = z0ZzZzkgf.z0nak;
                            break;
                    }
                    // The slant value is Options.z0jsk(), then z0ZzZztjf.z0vdk, then the code.
                    string slantStyle = Options.z0jsk() + z0ZzZztjf.z0vdk + slantCode;
                    this.z0jdk(slantStyle, false);
                    z0gdk_jiejie20250110151206(z0ZzZzmlf.z0gsk, z0ZzZzbzg.z0hak);
                }

                cellInfo.z0rdk = z0pb();
                cellInfo.z0tdk = base.z0idk();
                cellInfo.z0ydk = z0ndk();
                if (p2.z0kdk != null)
                {
                    p2.z0kdk.Add(cellInfo);
                }
            }
            // z0adk receives the cell only outside print.
            if (Options.z0fak() == false)
            {
                z0adk(cellContext.z0ldk);
            }
            int contentOffset = base.z0idk();
            if (forPrint)
            {
                // Rectangle.Ceiling rounds each of x, y, width and height upward, so a left of
                // 10.2 and a width of 20.5 become 11 and 21. The context's z0jdk and z0hdk offsets
                // position the cell.
                System.Drawing.Rectangle cellBounds = System.Drawing.Rectangle.Ceiling(new System.Drawing.RectangleF(p2.z0jdk + cellContext.z0ldk.Left + 0,
                    p2.z0hdk + 0, cellContext.z0ldk.Width ,
                     cellContext.z0ldk.Height ));
                if (cellContext.z0ldk.z0udk() > 1)
                {
                    // For a cell where z0udk() is above 1, the rounded z0cdk() rectangle replaces
                    // the bounds built from the cell's own size.
                    cellBounds = System.Drawing.Rectangle.Round(((XTextElement)cellContext.z0ldk).z0cdk());
                }

                float availableHeight = cellContext.z0ldk.ClientHeight;
                float heightOffset = 0;
                if ( !this.pageBounds.IsEmpty )
                {
                    System.Drawing.Rectangle visibleBounds = System.Drawing.Rectangle.Intersect(this.pageBounds, cellBounds);
                    // A cell counts as cut by the page only when its visible height differs from
                    // its full height by 2 pixels or more. For a 100-high cell showing 60 with top
                    // padding 2 and stored bottom padding 3, the available height is 60 - 2 - 3 =
                    // 55, and the offset is 2.5 + 0.625 = 3.125.
                    if (Math.Abs(visibleBounds.Height - cellBounds.Height) >= 2)
                    {
                        availableHeight = visibleBounds.Height - cellStyle.PaddingTop - cellInfo.z0ddk;
                        heightOffset = 1 * 2.5f + (float)0.625f;
                    }                    
                }
                bool hasContent = cellContext.z0ldk.HasContentElement
                    || cellContext.z0ldk.z0li() != null
                    || ownerDocument.z0jsk() != null;

                if (hasContent)
                {

                    // Content fits when its height is under the available height minus 10; with 55
                    // available, content under 45 fits. MirrorViewForCrossPage takes this path
                    // regardless of height.
                    if (cellContext.z0ldk.ContentHeight < (availableHeight - 10) || cellContext.z0ldk.MirrorViewForCrossPage)
                    {
                        bool handled = false;
                        // With controlOptions.z0fak() and mirroring, the cell's z0ldk gets a
                        // handler bound to the context's z0zfk; if it returns false, the content
                        // is written normally.
                        if (this.controlOptions.z0fak() && cellContext.z0ldk.MirrorViewForCrossPage)
                        {
                            handled = cellContext.z0ldk.z0ldk(z0cdk(),
                                new RenraNia.Common.VoidEventHandler(cellContext.z0zfk));
                        }                       
                        if (handled == false)
                        {
                            this.z0jdk(cellContext.z0ldk);
                        }
                    }
                    else
                    {
                        // An unclipped cell with no offset and a zero base.z0idk() writes its
                        // content directly, even when the content is tall.
                        if (availableHeight == cellContext.z0ldk.ClientHeight && heightOffset == 0 && base.z0idk() == 0)
                        {
                            this.z0jdk(cellContext.z0ldk);
                        }
                        else
                        {
                            z0rdk(z0ZzZzigf.z0jqk);
                            // The content is wrapped with a height computed from z0ddk of the
                            // available height minus the offset, less contentOffset, rounded up;
                            // in the example above z0ddk receives 55 - 3.125 = 51.875.
                            float i4 = (float)Math.Ceiling(z0ddk(availableHeight - heightOffset) - contentOffset);

                            this.z0hdk(z0ZzZzchf.z0vsk,
                                z0ZzZzelf.z0wdk + this.z0hdk(i4));
                            this.z0jdk(cellContext.z0ldk);
                            ((z0ZzZzxnk)this).z0mdk();
                        }
                    }
                }
            }
            else
            {
                // Outside print the content goes out through z0jdk(cell) for each view style.
                RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle viewStyle = (RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle)this.controlOptions.z0pdk();
                if ((viewStyle == RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle.ForOutlook) ||
                    viewStyle == RenraNia.Writer.Serialization.Html.WriterHtmlViewStyle.NormalCenter)
                {
                    this.z0jdk(cellContext.z0ldk);
                }
                else
                {
                    this.z0jdk(cellContext.z0ldk);
                }
            }
            ((z0ZzZzxnk)this).z0mdk();
        }


    }
}
