using System;
using RenraNia.Printing;

namespace RenraNia.Writer.Dom
{
    public partial class XTextDocument
    {
        /// <summary>
        /// Splits the laid-out body into pages of the page settings' client height (paper height
        /// without the top and bottom margins), breaking between lines; a line taller than a page
        /// runs over. An empty body still gives one page. The pages are numbered from 0.
        /// </summary>
        private void DividePages()
        {
            XPageSettings settings = this.PageSettings;
            float pageHeight = settings.z0bsk().Height - settings.z0pdk() - settings.z0kak();
            if (pageHeight <= 0)
            {
                pageHeight = 1;
            }
            XTextDocumentBodyElement body = this.Body;
            float bodyHeight = Math.Max(body.Height, 0);
            PrintPageCollection pages = new PrintPageCollection();
            float pageTop = 0;
            XTextLineList lines = body.PrivateLines;
            if (lines != null)
            {
                for (int index = 0; index < lines.Count; index++)
                {
                    XTextLine line = lines[index];
                    float lineTop = line.z0tdk();
                    if (lineTop > pageTop && lineTop + line.z0pdk() > pageTop + pageHeight)
                    {
                        pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, lineTop - pageTop));
                        pageTop = lineTop;
                    }
                }
            }
            while (bodyHeight - pageTop > pageHeight)
            {
                pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, pageHeight));
                pageTop += pageHeight;
            }
            pages.Add(new PrintPage(this, settings, this.z0lwk(), pageTop, Math.Max(bodyHeight - pageTop, pageHeight)));
            // Into the document's own page list: the editor view holds that list.
            this.Pages.Clear();
            this.Pages.AddRange(pages);
            for (int index = 0; index < pages.Count; index++)
            {
                pages[index].PageIndex = index;
            }
        }

        /// <summary>
        /// Drops the undo history before a new content is read into the document.
        /// </summary>
        internal void z0trk()
        {
            if (this._UndoList != null)
            {
                this._UndoList.Clear();
            }
        }

        /// <summary>
        /// The pages of the document (a page refers to its document through this interface).
        /// </summary>
        PrintPageCollection zzz.z0ZzZzzxj.z0ldk()
        {
            return this.Pages;
        }

        /// <summary>
        /// Where a position of the document lies on its pages.
        /// </summary>
        JumpPrintInfo zzz.z0ZzZzzxj.z0zfk(float position)
        {
            return this.GetJumpPrintInfo(position);
        }

        /// <summary>
        /// A part of a page drawn by a printer or view (DrawPagePart).
        /// </summary>
        void zzz.z0ZzZzzxj.z0zfk(zzz.z0ZzZzcxj args)
        {
            this.DrawPagePart(args);
        }

        /// <summary>
        /// What lies over a whole printed page: the document adds nothing of its own.
        /// </summary>
        void zzz.z0ZzZzzxj.z0ldk(zzz.z0ZzZzcxj args)
        {
        }
    }
}
