using System;
using RenraNia.Drawing;

namespace RenraNia.Writer.Dom
{
    public abstract partial class XTextContentElement
    {
        /// <summary>
        /// Lays the whole content out afresh: every element is measured (RefreshSize; a table
        /// lays out its cells and then its rows), the elements are broken into lines
        /// (InnerLayout) and the lines are placed one under another from the top padding; the
        /// element then takes the height of its lines.
        /// </summary>
        /// <param name="args">paint arguments of the document for measuring</param>
        internal void ExecuteContentLayout(DocumentPaintEventArgs args)
        {
            XTextDocument doc = this.OwnerDocument;
            if (doc == null || this.DocumentContentElement == null)
            {
                return;
            }
            this.FixElements();
            if (this.Width <= 0 && this is XTextDocumentContentElement)
            {
                this.Width = doc.PageSettings.ViewClientWidth;
            }
            foreach (XTextElement element in this.PrivateContent)
            {
                XTextTableElement table = element as XTextTableElement;
                if (table != null)
                {
                    // Cell widths come from the columns; cell heights from their laid-out lines.
                    table.z0by();
                    foreach (XTextTableRowElement row in table.Rows)
                    {
                        foreach (XTextTableCellElement cell in row.Cells)
                        {
                            if (cell.IsOverrided == false && cell.Width > 0)
                            {
                                cell.ExecuteContentLayout(args);
                            }
                        }
                    }
                    table.z0by();
                }
                else if (element is XTextContentElement)
                {
                    ((XTextContentElement)element).ExecuteContentLayout(args);
                }
                else
                {
                    element.RefreshSize(args);
                }
            }
            if (this.cz != null)
            {
                this.cz.Clear();
            }
            foreach (XTextElement e in this.PrivateContent.InnerList)
            {
                e.SetLine(null);
            }
            this.InnerLayout(new zzz.z0ZzZzkwj(null, null, this.ContentVertialAlign));
            float top = this.z0ysk;
            foreach (XTextLine line in this.PrivateLines)
            {
                if (!line.z0odk())
                {
                    continue;
                }
                line.z0jdk(top);
                line.z0kdk_jiejie20250110151206(top);
                top += line.ViewHeight;
                line.RefreshOwnerLine();
            }
            this.OnContentHeightChanged();
        }
    }
}
