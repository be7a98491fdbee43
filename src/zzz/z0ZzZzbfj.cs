/*
 * Renders a list of writer documents page by page, either into a PDF writer (z0ZzZzbvj), into a
 * DCGraphics target that may be a z0ZzZzvfj, or to plain print graphics, and can also rasterise
 * every page to a JPEG inside a PDF. Callers supply the documents through z0rp and may narrow the
 * pages with z0zfk(List<int>). The stream entry points create the writer, hand it the static
 * one-shot _pendingOption and clear that option, then call one of the two z0ldk rendering
 * overloads. Those overloads clone the documents unless the thread-static z0gdk is set, lay them
 * out, and drop pages after the first for which z0idk returns true. Each remaining page then gets
 * its background, watermark, header, z0ydk area, body, terminal text, footer, border and grid, in
 * that order. A finally block restores state on the original documents whether rendering succeeds
 * or throws.
 */
namespace zzz
{
    using RenraNia.Common;
    using RenraNia.Drawing;
    using RenraNia.LANMEFEN;
    using RenraNia.Printing;
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    internal class z0ZzZzbfj : z0ZzZzisj
    {
        /// <summary>
        /// One-shot per-thread switch. Both rendering overloads read it into useOriginalDocuments
        /// and reset it to false at once, so it affects only the next render on the same thread.
        /// When set, the live documents are painted in place; when clear, deep clones are painted.
        /// </summary>
        [ThreadStatic]
        public static bool z0gdk;
        /// <summary>
        /// Static and shared by every instance and thread. Each stream entry point passes it to its
        /// writer and then sets it back to false, so a value set through z0kdk(bool) reaches only
        /// the next export.
        /// </summary>
        private static bool _pendingOption;
        /// <summary>
        /// Optional page selection applied by FilterPages in the three-argument z0ldk overload. A
        /// null value means all pages are rendered.
        /// </summary>
        private List<int> _pageIndexes = null;
        /// <summary>
        /// Documents to render. Both z0hdk and z0wp return this same list, and z0rp replaces it.
        /// </summary>
        private RenraNia.Writer.Dom.XTextDocumentList _documents = new RenraNia.Writer.Dom.XTextDocumentList();
        /// <summary>
        /// When true, the three-argument z0ldk saves each document to binary before painting and
        /// attaches those bytes through pdf.z0jdk(). It also switches watermarks to a per-document
        /// cached image. The z0ZzZzjlh overload sets it to true and leaves it set.
        /// </summary>
        private bool _embedSourceDocument = false;

        public z0ZzZzbfj()
        {
        }

        /// <summary>
        /// Sets whether source documents are embedded. This only takes effect in z0ep and in the
        /// three-argument z0ldk, which read the field.
        /// </summary>
        public void z0ldk(bool value)
        {
            this._embedSourceDocument = value;
        }

        /// <summary>
        /// Exports to a z0ZzZzjlh target. It forces source-document embedding on, and the flag
        /// stays on for later calls on this instance.
        /// </summary>
        public void z0ldk(z0ZzZzjlh output)
        {
            // The using block disposes the writer after all pages are rendered, including when
            // rendering throws.
            using(z0ZzZzbvj pdf = new z0ZzZzbvj(output))
            {
                this._embedSourceDocument = true;
                // Hands the one-shot option to the writer and then clears it, so a second export
                // does not inherit it.
                pdf.z0zfk(_pendingOption);
                _pendingOption = false;
                // Wraps the writer in a DCGraphics so the shared rendering path can treat PDF
                // output and print graphics alike.
                RenraNia.Drawing.DCGraphics dCGraphics = RenraNia.Drawing.DCGraphics.FromRecorder(pdf);
                this.z0ldk(dCGraphics, pdf, z0ZzZznaj.UsePrintPage);
            }
        }

        /// <summary>
        /// Reports the static one-shot option that the next export will pass to its writer.
        /// </summary>
        public static bool z0ldk()
        {
            return _pendingOption;
        }

        /// <summary>
        /// Rasterises every page of every document at zoomRate and writes each page to the PDF as
        /// one full-page JPEG image, so the output holds pictures of the pages rather than drawn
        /// content. It uses the live documents, not clones, and sets their z0qwk state to prepare
        /// them and back again afterwards.
        /// </summary>
        public void z0tp(float zoomRate, System.IO.Stream stream)
        {
            RenraNia.Writer.Dom.XTextDocument firstDocument = this.z0hdk().FirstDocument;
            using(z0ZzZzbvj pdf = new z0ZzZzbvj(stream, false))
            {
                // Document information from the first document is written once for the whole PDF,
                // even when later pages belong to other documents.
                pdf.z0ldk(firstDocument.Info.z0idk());
                pdf.z0zfk(z0ZzZzhlf.z0ask);
                // Each document is switched through z0qwk and re-laid out before AllPages is read,
                // so the page collection reflects that layout.
                foreach(RenraNia.Writer.Dom.XTextDocument document in this.z0hdk())
                {
                    document.z0qwk().z0zfk(true);
                    document.RefreshInnerView(true);
                }
                RenraNia.Printing.PrintPageCollection allPages = this.z0hdk().AllPages;
                for(int i = 0; i < allPages.Count; i++)
                {
                    RenraNia.Printing.PrintPage page = allPages[i];
                    // The owning document of each page is read from page.z0ndk(), so pages from
                    // different documents can be mixed in one collection.
                    RenraNia.Writer.Dom.XTextDocument pageDocument = (RenraNia.Writer.Dom.XTextDocument)page.z0ndk();
                    pageDocument.z0qwk().z0zfk(5);
                    pageDocument.z0vrk();
                    RenraNia.Writer.DocumentOptions options = pageDocument.Options;
                    // SaveState returns a disposable that is released at the end of the block, so
                    // the two display options changed below apply only while this page is
                    // rasterised.
                    using(IDisposable state = options.SaveState())
                    {
                        System.Drawing.Image image;
                        byte[] buffer;
                        options.z0fdk().ShowParagraphFlag = false;
                        options.z0fdk().ShowInputFieldStateTag = false;
                        pageDocument.z0qwk().z0zfk(true);
                        // The page number passed here is the page's index within its own
                        // document's page list, not within allPages. For example, the first page
                        // of a second document gives 0.
                        using(System.Drawing.Bitmap bitmap = pageDocument.z0ddk(pageDocument.z0rrk_caldavel20250110151206().IndexOf(page), false, zoomRate, RenraNia.Writer.Dom.DocumentRenderMode.PDF))
                        {
                            pageDocument.z0qwk().z0zfk(false);
                            System.IO.MemoryStream imageStream = new System.IO.MemoryStream();
                            // The bitmap is encoded once as JPEG. The raw bytes go in buffer and a
                            // decoded copy goes in image, and both are handed to the writer at the
                            // page's full size below.
                            bitmap.Save(imageStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            buffer = imageStream.ToArray();
                            image = System.Drawing.Image.FromStream(imageStream);
                        }
                        // Page size comes first, then the document's z0lwk value, then the image
                        // stretched over the whole page from (0,0) to (Width, Height).
                        pdf.z0zfk(page.Width, page.Height);
                        pdf.z0zfk(pageDocument.z0lwk());
                        pdf.z0zfk(image, new System.Drawing.RectangleF(0f, 0f, page.Width, page.Height), true, buffer);
                    }
                }
                // After all pages are written, every document gets its z0qwk state set to 0 and
                // false, and z0wqk is called.
                foreach(RenraNia.Writer.Dom.XTextDocument document in this.z0hdk())
                {
                    document.z0qwk().z0zfk(0);
                    document.z0qwk().z0zfk(false);
                    document.z0wqk();
                }
            }
        }

        /// <summary>
        /// Sets the static option consumed by the next export on any instance.
        /// </summary>
        public static void z0kdk(bool value)
        {
            _pendingOption = value;
        }

        /// <summary>
        /// Stores the page selection by reference, so later changes to the caller's list are seen
        /// by FilterPages. Passing null restores all pages.
        /// </summary>
        public void z0zfk(List<int> pageIndexes)
        {
            this._pageIndexes = pageIndexes;
        }

        /// <summary>
        /// Returns the stored page selection, which may be null.
        /// </summary>
        public List<int> z0kdk()
        {
            return this._pageIndexes;
        }

        /// <summary>
        /// Reports whether source documents are embedded. The flag may have been switched on by the
        /// z0ZzZzjlh overload rather than through z0ldk(bool).
        /// </summary>
        public bool z0jdk()
        {
            return this._embedSourceDocument;
        }

        /// <summary>
        /// Main rendering path shared by PDF output (pdf not null) and printing (pdf null).
        /// Branches on pdf choose the target of each drawing call. The mode argument is not read;
        /// paint mode is chosen from pdf instead. At least one document is expected, since the
        /// first document's WriterControl is read by index 0.
        /// </summary>
        public void z0ldk(RenraNia.Drawing.DCGraphics graphics, z0ZzZzbvj pdf, z0ZzZznaj mode)
        {
            // The thread-static flag is copied and cleared before any other work, so a throw later
            // in the method still leaves it reset.
            bool useOriginalDocuments = z0gdk;
            z0gdk = false;
            RenraNia.Writer.Controls.WriterControl writerControl = this.z0hdk()[0].WriterControl;
            RenraNia.Writer.Dom.XTextDocumentList documents = new RenraNia.Writer.Dom.XTextDocumentList();
            foreach(RenraNia.Writer.Dom.XTextDocument document in this.z0hdk())
            {
                if(useOriginalDocuments)
                {
                    documents.Add(document);
                    continue;
                }
                // Deep clones are painted by default, so layout and state changes made for output
                // do not reach the documents being edited.
                documents.Add((RenraNia.Writer.Dom.XTextDocument)document.Clone(true));
            }
            // The same resetCommand is passed to each document's preparation, and its z0ldk is
            // called in the finally block, so it runs even if a page fails.
            z0ZzZzzsj.z0wbk resetCommand = new z0ZzZzzsj.z0wbk(true);
            RenraNia.Writer.Dom.XTextDocument firstDocument = documents.FirstDocument;
            // Paint arguments are created once and re-pointed at each document and page as
            // rendering moves on. PDF output uses UsePrintPage mode and printing uses Print mode.
            z0ZzZzbaj paintArgs = null;
            if(pdf != null)
            {
                paintArgs = new z0ZzZzbaj(firstDocument, graphics, System.Drawing.RectangleF.Empty, z0ZzZznaj.UsePrintPage);
            }
            else
            {
                paintArgs = new z0ZzZzbaj(firstDocument, graphics, System.Drawing.RectangleF.Empty, z0ZzZznaj.Print);
            }
            // Binaries are captured before each document is prepared below, so they reflect the
            // document as it was cloned.
            Dictionary<RenraNia.Writer.Dom.XTextDocument, byte[]> documentBinaries = null;
            if(this._embedSourceDocument)
            {
                documentBinaries = new Dictionary<RenraNia.Writer.Dom.XTextDocument, byte[]>();
            }
            foreach(RenraNia.Writer.Dom.XTextDocument document in documents)
            {
                if(documentBinaries != null)
                {
                    documentBinaries[document] = document.SaveToBinary(z0ZzZzhzg.z0wsk);
                }
                paintArgs.z0zfk(document);
                // For PDF, each document goes through z0ZzZzlsj.z0hdk with resetCommand and its
                // z0qwk state is set to 5. For printing, the state takes useOriginalDocuments and
                // 0.
                if(pdf != null)
                {
                    document.z0qwk().z0zfk(true);
                    z0ZzZzlsj.z0hdk(document, false, resetCommand);
                    document.z0qwk().z0zfk(5);
                }
                else
                {
                    document.z0qwk().z0zfk(useOriginalDocuments);
                    document.z0qwk().z0zfk(0);
                }
                // Live documents only confirm their pages through CheckPageRefreshed, while clones
                // get a full RefreshInnerView because they have no layout yet.
                if(useOriginalDocuments)
                {
                    document.CheckPageRefreshed();
                }
                else
                {
                    document.RefreshInnerView(false);
                }
                document.SetNeedRefresh(false);
                if(pdf != null)
                {
                    // In PDF mode the z0rek call gets the paint arguments. When it returns true
                    // and z0qtk() reports true, the view is laid out a second time before pages
                    // are collected.
                    bool painted = document.z0hi(z0ZzZzvdj.z0rek, paintArgs, false);
                    if(painted && document.z0qtk())
                    {
                        document.RefreshInnerView(false);
                    }
                }
            }
            try
            {
                // This static flag stays true while pages are collected and drawn, and the finally
                // block sets it back to false.
                z0ZzZzpoh.z0hdk = true;
                RenraNia.Printing.PrintPageCollection allPages = documents.AllPages;
                // The loop walks backwards so RemoveAt never shifts a page not yet visited. It
                // stops at index 1, so the first page is kept whatever z0idk reports.
                for(int index = allPages.Count - 1; index > 0; index--)
                {
                    if(allPages[index].z0idk())
                    {
                        allPages.RemoveAt(index);
                    }
                }
                // Each surviving page from the last down to the second is given its position in
                // the trimmed collection through z0kdk.
                for(int index = allPages.Count - 1; index > 0; index--)
                {
                    allPages[index].z0kdk(index);
                }
                // The selection is applied after trimming, so the stored indexes refer to
                // positions in the trimmed collection.
                IList<RenraNia.Printing.PrintPage> pages = this.FilterPages(allPages);
                if(pdf != null)
                {
                    pdf.z0ldk(firstDocument.Info.z0idk());
                    pdf.z0zfk(z0ZzZzhlf.z0ask);
                }
                // Tiled backgrounds are encoded once per XPageSettings object and reused for every
                // page that shares those settings.
                Dictionary<RenraNia.Printing.XPageSettings, byte[]> backgroundBuffers = new Dictionary<RenraNia.Printing.XPageSettings, byte[]>();
                Dictionary<RenraNia.Writer.Dom.XTextDocument, System.Drawing.Image> watermarkImages = null;
                // This tracks the document whose metadata was last written, so consecutive pages
                // from one document write it only once.
                RenraNia.Writer.Dom.XTextDocument lastDocument = null;
                for(int pageIndex = 0; pageIndex < pages.Count; pageIndex++)
                {
                    if((writerControl != null) && (pdf != null))
                    {
                        // The progress text uses the index within the filtered list but the count
                        // of all pages, so with a selection the two numbers come from different
                        // lists.
                        writerControl.SetStatusText(string.Format(z0ZzZzxdj.z0hdk(), pageIndex, allPages.Count));
                    }
                    graphics.z0jp();
                    RenraNia.Printing.PrintPage page = pages[pageIndex];
                    z0ZzZzjzj pageInfo = new z0ZzZzjzj(page, true);
                    RenraNia.Writer.Dom.XTextDocument document = (RenraNia.Writer.Dom.XTextDocument)page.z0ndk();
                    paintArgs.z0zfk(document);
                    document.z0qwk().z0zfk(5);
                    // Metadata is written each time the page's document differs from the previous
                    // page's document, and only when the writer exposes z0jdk(). Interleaved pages
                    // from two documents therefore write it again on each switch.
                    if(!object.ReferenceEquals(document, lastDocument) && (pdf != null) && (pdf.z0jdk() != null))
                    {
                        lastDocument = document;
                        pdf.z0jdk().z0zfk(((RenraNia.Writer.Dom.XTextElement)document).z0mdk(), document.Info.z0rdk(), z0ZzZzhlf.z0ask + RenraNia.Writer.Dom.XTextDocument.CurrentEditorVersionString, document.RuntimeTitle, document.Info.z0mdk(), document.Info.LastModifiedTime, null);
                        if(documentBinaries != null)
                        {
                            // The embedded binary for each document was captured in the
                            // preparation loop, so the lookup cannot miss while embedding is on.
                            pdf.z0jdk().z0ldk(z0ZzZzxkf.z0sak, documentBinaries[document]);
                        }
                    }
                    RenraNia.Printing.XPageSettings pageSettings = page.z0gdk();
                    if(pdf != null)
                    {
                        pdf.z0zfk(document.z0lwk());
                        pdf.z0zfk(pageInfo.z0kdk(), pageInfo.z0jdk());
                    }
                    // A background image for this page index, if any, is tiled across a white
                    // bitmap the size of the whole page in pixels.
                    System.Drawing.Image backgroundImage = pageSettings.z0ldk(page.PageIndex, true);
                    if(backgroundImage != null)
                    {
                        System.Drawing.Image pageBackground = backgroundImage;
                        if(!backgroundBuffers.ContainsKey(pageSettings))
                        {
                            int height = (int)document.ToPixel(pageInfo.z0jdk());
                            System.Drawing.Bitmap tiledImage = new System.Drawing.Bitmap((int)document.ToPixel(pageInfo.z0kdk()), height);
                            pageBackground = tiledImage;
                            using(System.Drawing.Graphics imageGraphics = System.Drawing.Graphics.FromImage(tiledImage))
                            {
                                imageGraphics.Clear(System.Drawing.Color.White);
                                int y = 0;
                                while(y < tiledImage.Height)
                                {
                                    int x = 0;
                                    while(x < tiledImage.Width)
                                    {
                                        imageGraphics.DrawImage(backgroundImage, x, y, backgroundImage.Width, backgroundImage.Height);
                                        // Tiles advance by one pixel less than their size, so
                                        // neighbours overlap by a pixel. For example, a 100-pixel
                                        // tile across a 250-pixel page is drawn at x = 0, 99 and
                                        // 198, and the last copy runs past the edge.
                                        x += backgroundImage.Width - 1;
                                    }
                                    y += backgroundImage.Height - 1;
                                }
                            }
                            System.IO.MemoryStream imageStream = new System.IO.MemoryStream();
                            // The tiled bitmap is stored as JPEG bytes keyed by its page settings,
                            // and later pages with the same settings reuse these bytes.
                            tiledImage.Save(imageStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            backgroundBuffers[pageSettings] = imageStream.ToArray();
                            imageStream.Close();
                        }
                        byte[] backgroundBuffer = backgroundBuffers[pageSettings];
                        if((backgroundBuffer != null) && (pdf != null))
                        {
                            // The background is drawn over the full page, from (0,0) at size
                            // z0kdk() by z0jdk(), before any content, so everything else paints
                            // over it.
                            pdf.z0zfk(pageBackground, new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk()), backgroundBuffer);
                        }
                    }
                    if(pdf != null)
                    {
                        pdf.z0zfk(document.z0lwk());
                    }
                    else
                    {
                        graphics.z0vo(document.z0lwk());
                    }
                    // The watermark is drawn only when the settings have one, it has content, and
                    // z0kdk allows it for this page index.
                    bool drawWatermark = (pageSettings.z0hak() != null) && pageSettings.z0hak().HasContent() && pageSettings.z0kdk(page.PageIndex, true);
                    if(drawWatermark)
                    {
                        // In embedding mode the watermark is taken once per document as a plain
                        // image, using the page index where that document first appears. It is
                        // drawn over the full page and disposed after the page loop.
                        if(this._embedSourceDocument)
                        {
                            if(watermarkImages == null)
                            {
                                watermarkImages = new Dictionary<RenraNia.Writer.Dom.XTextDocument, System.Drawing.Image>();
                            }
                            System.Drawing.Image watermarkImage = null;
                            if(!watermarkImages.TryGetValue(document, out watermarkImage))
                            {
                                RenraNia.Drawing.XImageValue watermarkValue = pageSettings.z0zfk(page.PageIndex, true);
                                watermarkImage = watermarkValue != null ? watermarkValue.Value : null;
                                watermarkImages[document] = watermarkImage;
                            }
                            if(watermarkImage != null)
                            {
                                pdf.z0zfk(watermarkImage, new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk()), null);
                            }
                        }
                        else
                        {
                            // The page is inset by z0zfk on the left, z0rdk on the top, z0sdk on
                            // the right and z0gdk on the bottom. For example, an 800 by 1100 page
                            // with insets 50, 60, 40 and 70 gives (50, 60, 710, 970). When z0ddk()
                            // is true, the full page is used instead.
                            System.Drawing.RectangleF watermarkBounds = new System.Drawing.RectangleF(pageInfo.z0zfk(), pageInfo.z0rdk(), pageInfo.z0kdk() - pageInfo.z0zfk() - pageInfo.z0sdk(), pageInfo.z0jdk() - pageInfo.z0rdk() - pageInfo.z0gdk());
                            if(pageSettings.z0hak().z0ddk())
                            {
                                watermarkBounds = new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk());
                            }
                            pageSettings.z0hak().Draw(watermarkBounds, graphics, watermarkBounds);
                        }
                    }
                    if(pdf != null)
                    {
                        // PDF page events are raised after the background and watermark and before
                        // the header and body, and the offset is then reset to (0,0).
                        RenraNia.LANMEFEN.WriterPrintPDFPageEventArgs pageEventArgs = new RenraNia.LANMEFEN.WriterPrintPDFPageEventArgs(document, pdf, pageIndex, pageInfo);
                        document.z0ddk(z0ZzZzvdj.z0rsk, new object[] { document, pageEventArgs });
                        document.z0hi(z0ZzZzvdj.z0xdk, pageEventArgs, false);
                        pdf.z0ldk(0f, 0f);
                    }
                    else
                    {
                        graphics.z0ap(0f, 0f);
                    }
                    // The page takes its position in the rendered list, and the document is
                    // pointed at this page and at the global page list so page numbering fields
                    // can read them.
                    page.z0kdk(pageIndex);
                    document.z0ddk(page);
                    document.GlobalPages = allPages;
                    paintArgs.z0zfk(page.PageIndex);
                    paintArgs.z0ldk(allPages.Count);
                    paintArgs.z0zfk(page);
                    float top = 0f;
                    bool drawContent = true;
                    // When ShowHeaderFooter is false, header and footer content is skipped, but
                    // the header still moves the body's top edge below.
                    if(!pageSettings.ShowHeaderFooter(page.PageIndex))
                    {
                        drawContent = false;
                    }
                    RenraNia.Writer.Dom.XTextDocumentContentElement headerElement;
                    // When z0fdk() is true, the first-page header and footer replace the normal
                    // ones.
                    if(!page.z0fdk())
                    {
                        headerElement = document.Header;
                    }
                    else
                    {
                        headerElement = document.HeaderForFirstPage;
                    }
                    RenraNia.Writer.Dom.XTextDocumentContentElement footerElement;
                    if(!page.z0fdk())
                    {
                        footerElement = document.Footer;
                    }
                    else
                    {
                        footerElement = document.FooterForFirstPage;
                    }
                    // The header area is laid out only when z0rdk() is true. Its offset shifts the
                    // document's left and top edges to the page's left inset and the z0adk()
                    // position.
                    if(pageSettings.z0rdk())
                    {
                        if(pdf != null)
                        {
                            pdf.z0ldk(-document.Left + pageInfo.z0zfk(), -document.Top + pageInfo.z0adk());
                        }
                        else
                        {
                            graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.Top + pageInfo.z0adk());
                        }
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, headerElement.Height));
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0hdk(paintArgs.z0edk());
                        paintArgs.z0zfk(headerElement);
                        System.Drawing.RectangleF headerBounds = ((RenraNia.Writer.Dom.XTextElement)headerElement).z0cdk();
                        if(drawContent && headerElement.HasContentElement)
                        {
                            z0ZzZzlsj.z0hdk(this, headerElement, paintArgs);
                            headerElement.z0rt(paintArgs);
                            // A separator is drawn along the bottom edge of the header bounds when
                            // z0nwk() is true. Its width comes from the view options.
                            if(headerElement.HasContentElement && document.z0nwk())
                            {
                                using(System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, document.ViewOptions.z0odk()))
                                {
                                    if(pdf != null)
                                    {
                                        pdf.z0zfk(pen, headerBounds.Left, headerBounds.Bottom, headerBounds.Right, headerBounds.Bottom);
                                    }
                                    else
                                    {
                                        graphics.z0bo(pen, headerBounds.Left, headerBounds.Bottom, headerBounds.Right, headerBounds.Bottom);
                                    }
                                }
                            }
                        }
                        // The body starts below the header plus z0adk(), but never above z0rdk().
                        // For example, a header bottom of 80 plus 20 gives 100, and with z0rdk()
                        // at 120 top becomes 120.
                        top = headerBounds.Bottom + pageInfo.z0adk();
                    }
                    top = Math.Max(top, pageInfo.z0rdk());
                    // A page with a positive z0ydk() area paints that slice of z0vqk() first and
                    // then pushes top down by its height plus one. For example, a height of 50
                    // moves top from 120 to 171.
                    if(page.z0ydk().Height > 0f)
                    {
                        if(pdf != null)
                        {
                            pdf.z0ldk(-document.Left + pageInfo.z0zfk(), -document.z0vqk().Top + top - page.z0ydk().Top);
                        }
                        else
                        {
                            graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.z0vqk().Top + top - page.z0ydk().Top);
                        }
                        paintArgs.z0zfk(document.z0vqk());
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, page.z0ydk().Top, document.Width, page.z0ydk().Height));
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0hdk(paintArgs.z0gdk_caldavel20250110151206());
                        paintArgs.z0zfk(page);
                        z0ZzZzlsj.z0hdk(this, document.z0vqk(), paintArgs);
                        document.z0vqk().z0rt(paintArgs);
                        top += page.z0ydk().Height + 1f;
                    }
                    System.Drawing.RectangleF bodyBounds = System.Drawing.RectangleF.Empty;
                    if(!document.z0vqk().IsEmpty)
                    {
                        // The body bounds keep the page's standard body height. They feed the
                        // border calculation below and stay empty when the body element is empty.
                        bodyBounds = new System.Drawing.RectangleF(document.Left, top, document.Width, page.z0ddk());
                        bodyBounds.Height = page.StandartPapeBodyHeight;
                        if(pdf != null)
                        {
                            // The offset maps this page's slice of the body onto the page. With
                            // document.Top 0, top 120 and z0kdk() 2000, the offset is 0 + 120 -
                            // 2000 = -1880, so body position 2000 ends up at 120.
                            pdf.z0ldk(-document.Left + pageInfo.z0zfk(), -document.Top + top - page.z0kdk());
                        }
                        else
                        {
                            graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.Top + top - page.z0kdk());
                        }
                        paintArgs.z0zfk(document.z0vqk());
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, document.z0vqk().Height));
                        paintArgs.z0ldk(new System.Drawing.RectangleF(document.Left, page.z0kdk(), document.Width, page.z0ddk()));
                        // Input fields are bounded by the standard body height, minus the z0ydk()
                        // area when one was drawn on this page.
                        System.Drawing.RectangleF inputFieldBound = new System.Drawing.RectangleF(document.Left, page.z0kdk(), document.Width, page.StandartPapeBodyHeight);
                        if(page.z0ydk().Height > 0f)
                        {
                            inputFieldBound.Height -= page.z0ydk().Height;
                        }
                        paintArgs.z0hdk(inputFieldBound);
                        paintArgs.z0zfk(page);
                        z0ZzZzlsj.z0hdk(this, document.z0vqk(), paintArgs);
                        document.z0vqk().z0rt(paintArgs);
                    }
                    RenraNia.Drawing.DocumentTerminalTextInfo terminalText = document.PageSettings.z0lsk();
                    if(terminalText != null)
                    {
                        // Terminal text is drawn on the last page of the rendered list with
                        // GetText, and on every other page with the middle-page text. It fills the
                        // gap between z0ddk() and the standard body height.
                        if(pageIndex == pages.Count - 1)
                        {
                            if(!string.IsNullOrEmpty(terminalText.GetText()))
                            {
                                System.Drawing.RectangleF terminalBounds = new System.Drawing.RectangleF(0f, page.z0xdk(), page.BodyWidth, page.StandartPapeBodyHeight - page.z0ddk());
                                terminalText.DrawText(paintArgs.z0yqk, terminalBounds, System.Drawing.RectangleF.Empty);
                            }
                        }
                        else if(!string.IsNullOrEmpty(terminalText.GetTextInMiddlePage()))
                        {
                            System.Drawing.RectangleF terminalBounds = new System.Drawing.RectangleF(0f, page.z0xdk(), page.BodyWidth, page.StandartPapeBodyHeight - page.z0ddk());
                            terminalText.DrawTextInMiddlePage(paintArgs.z0yqk, terminalBounds, System.Drawing.RectangleF.Empty);
                        }
                    }
                    if(footerElement.HasContentElement && pageSettings.z0rdk())
                    {
                        // The footer is placed its reserve above the bottom edge. The reserve is
                        // the larger of z0gdk() and z0qdk() plus z0tdk(). For example, 60 versus
                        // 20 + 30 gives 60, so on an 1100-high page with document.Top 0 the offset
                        // is 1040.
                        float footerTop = Math.Max(pageInfo.z0gdk(), pageInfo.z0qdk() + page.z0tdk());
                        footerTop = -document.Top + pageInfo.z0jdk() - footerTop;
                        if(pdf != null)
                        {
                            pdf.z0ldk(-document.Left + pageInfo.z0zfk(), footerTop);
                        }
                        else
                        {
                            graphics.z0ap(-document.Left + pageInfo.z0zfk(), footerTop);
                        }
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, footerElement.Height));
                        paintArgs.z0hdk(paintArgs.z0edk());
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0zfk(footerElement);
                        if(drawContent)
                        {
                            z0ZzZzlsj.z0hdk(this, footerElement, paintArgs);
                            footerElement.z0rt(paintArgs);
                        }
                    }
                    // The page border is computed from the border settings, the page and the body
                    // bounds, and is drawn with the offset reset so its coordinates are absolute
                    // on the page.
                    if((document.PageSettings.z0wdk() != null) && document.PageSettings.z0wdk().HasVisibleBorder)
                    {
                        System.Drawing.RectangleF borderBounds = PrintUtils.GetBorderBounds(document.PageSettings.z0wdk(), page, bodyBounds);
                        if(!borderBounds.IsEmpty)
                        {
                            // The pen from z0yak() is disposed after this single use.
                            using(System.Drawing.Pen borderPen = document.PageSettings.z0wdk().z0yak())
                            {
                                if(pdf != null)
                                {
                                    pdf.z0ldk(0f, 0f);
                                    pdf.z0ldk(borderPen, borderBounds);
                                }
                                else
                                {
                                    graphics.z0ap(0f, 0f);
                                    graphics.z0zfk(borderPen, borderBounds);
                                }
                            }
                        }
                    }
                    // Grid lines are drawn with the pen from z0vdk() only when both
                    // pageInfo.z0ydk() and z0jsk() are true, using four coordinates from pageInfo.
                    if(pageInfo.z0ydk() && pageSettings.z0jsk())
                    {
                        System.Drawing.Pen gridPen = pageSettings.z0vdk();
                        if(pdf != null)
                        {
                            pdf.z0ldk(0f, 0f);
                            pdf.z0zfk(gridPen, pageInfo.z0ldk(), pageInfo.z0fdk(), pageInfo.z0hdk(), pageInfo.z0tdk());
                        }
                        else
                        {
                            graphics.z0ap(0f, 0f);
                            graphics.z0bo(gridPen, pageInfo.z0ldk(), pageInfo.z0fdk(), pageInfo.z0hdk(), pageInfo.z0tdk());
                        }
                    }
                    if(pdf != null)
                    {
                        pdf.z0ldk(0f, 0f);
                    }
                    else
                    {
                        graphics.z0ap(0f, 0f);
                    }
                    paintArgs.z0yqk.z0dp();
                    paintArgs.z0ldk(new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk()));
                    // A final paint event covers the whole page. View, bounds, client and clip
                    // rectangles are all the full page, with the document as element. The graphics
                    // image flag is turned off for the call and then restored.
                    RenraNia.Writer.Dom.DocumentPaintEventArgs e = new RenraNia.Writer.Dom.DocumentPaintEventArgs(paintArgs);
                    e.ViewBounds = new System.Drawing.Rectangle(0, 0, (int)pageInfo.z0kdk(), (int)pageInfo.z0jdk());
                    e.Bounds = e.ViewBounds;
                    e.ClientViewBounds = e.Bounds;
                    e.PageClipRectangle = e.ViewBounds;
                    e.Element = document;
                    bool antiAlias = paintArgs.z0yqk.GetImageFlag();
                    paintArgs.z0yqk.z0ldk_jiejie20250110151206(false);
                    document.z0qdk(e);
                    paintArgs.z0yqk.z0ldk_jiejie20250110151206(antiAlias);
                    // Each page ends by putting the document's z0qwk state back to 0, after it was
                    // set to 5 when the page began.
                    document.z0qwk().z0zfk(0);
                }
                if(backgroundBuffers != null)
                {
                    backgroundBuffers.Clear();
                }
                if(watermarkImages != null)
                {
                    // Only watermark images from embedding mode are collected here, so disposing
                    // them cannot affect images still held by page settings.
                    foreach(System.Drawing.Image image in watermarkImages.Values)
                    {
                        if(image != null)
                        {
                            image.Dispose();
                        }
                    }
                    watermarkImages.Clear();
                }
                if(documentBinaries != null)
                {
                    documentBinaries.Clear();
                }
            }
            finally
            {
                // The finally block resets the static flag and runs resetCommand. It also clears
                // GlobalPages and refresh state on the caller's original documents, not on the
                // clones.
                z0ZzZzpoh.z0hdk = false;
                resetCommand.z0ldk();
                foreach(RenraNia.Writer.Dom.XTextDocument element in this.z0hdk())
                {
                    element.GlobalPages = null;
                    element.SetNeedRefresh(false);
                    element.z0qwk().z0zfk(0);
                    element.z0qwk().z0zfk(false);
                    // For PDF output, the z0hek call is made on each original. When it returns
                    // true, z0qtk() is true and clones were used, the original is laid out again
                    // and its control's pages are updated.
                    if((pdf != null) && element.z0hi(z0ZzZzvdj.z0hek, null, false))
                    {
                        if(element.z0qtk() && !useOriginalDocuments)
                        {
                            element.RefreshInnerView(false);
                            if(element.WriterControl != null)
                            {
                                element.WriterControl.UpdatePages();
                            }
                        }
                    }
                }
            }
            // Progress text is cleared only after the finally block. When an exception escapes,
            // the last progress message is left on the control.
            if(writerControl != null)
            {
                writerControl.SetStatusText(null);
            }
        }

        /// <summary>
        /// Replaces the document list by reference. The first entry's WriterControl is read when
        /// rendering starts.
        /// </summary>
        public void z0rp(XTextDocumentList documents)
        {
            this._documents = documents;
        }

        internal XTextDocumentList z0hdk()
        {
            return this._documents;
        }

        /// <summary>
        /// Builds the rendered page list in the stored order. Indexes outside the collection are
        /// skipped and duplicates repeat pages. For example, [2, 0, 2, 9] over five pages yields
        /// pages 2, 0, 2. An empty selection yields no pages.
        /// </summary>
        private IList<RenraNia.Printing.PrintPage> FilterPages(RenraNia.Printing.PrintPageCollection pages)
        {
            if(this._pageIndexes != null)
            {
                List<RenraNia.Printing.PrintPage> list = new List<RenraNia.Printing.PrintPage>();
                using(List<int>.Enumerator enumerator = this._pageIndexes.GetEnumerator())
                {
                    while(true)
                    {
                        if(!enumerator.MoveNext())
                        {
                            break;
                        }
                        int current = enumerator.Current;
                        if(((current >= 0) && (current < pages.Count)))
                        {
                            list.Add(pages[current]);
                        }
                    }
                }
                return list;
            }
            // Without a selection the collection itself is returned, so the caller iterates the
            // same trimmed pages.
            return pages;
        }

        /// <summary>
        /// Exports through a z0ZzZzvfj graphics target, which takes the one-shot option and then
        /// renders through the graphics-only overload.
        /// </summary>
        public void z0ldk(Stream stream)
        {
            using(z0ZzZzvfj pdfGraphics = new z0ZzZzvfj(stream, false))
            {
                pdfGraphics.z0zfk(_pendingOption);
                _pendingOption = false;
                this.z0ldk(pdfGraphics);
            }
        }

        /// <summary>
        /// Graphics-only rendering path. When graphics is a z0ZzZzvfj it behaves as PDF output,
        /// otherwise as printing. Unlike the three-argument overload, it renders every page with no
        /// selection, embeds nothing, and wraps each page in z0jp and z0wy.
        /// </summary>
        public void z0ldk(RenraNia.Drawing.DCGraphics graphics)
        {
            bool useOriginalDocuments = z0gdk;
            z0gdk = false;
            RenraNia.Writer.Controls.WriterControl writerControl = this.z0hdk()[0].WriterControl;
            RenraNia.Writer.Dom.XTextDocumentList documents = new RenraNia.Writer.Dom.XTextDocumentList();
            foreach(RenraNia.Writer.Dom.XTextDocument document in this.z0hdk())
            {
                if(useOriginalDocuments)
                {
                    documents.Add(document);
                    continue;
                }
                documents.Add((RenraNia.Writer.Dom.XTextDocument)document.Clone(true));
            }
            z0ZzZzzsj.z0wbk resetCommand = new z0ZzZzzsj.z0wbk(true);
            RenraNia.Writer.Dom.XTextDocument firstDocument = documents.FirstDocument;
            z0ZzZzbaj paintArgs = null;
            z0ZzZzvfj pdfGraphics = graphics as z0ZzZzvfj;
            paintArgs = new z0ZzZzbaj(firstDocument, graphics, System.Drawing.RectangleF.Empty, pdfGraphics == null ? z0ZzZznaj.Print : z0ZzZznaj.UsePrintPage);
            foreach(RenraNia.Writer.Dom.XTextDocument document in documents)
            {
                paintArgs.z0zfk(document);
                if(pdfGraphics != null)
                {
                    document.z0qwk().z0zfk(true);
                    z0ZzZzlsj.z0hdk(document, false, resetCommand);
                    document.z0qwk().z0zfk(5);
                }
                else
                {
                    document.z0qwk().z0zfk(useOriginalDocuments);
                    document.z0qwk().z0zfk(0);
                }
                RenraNia.Writer.DocumentViewOptions viewOptions = document.ViewOptions;
                // For PDF output, unless z0gdk() is true on the view options, input fields whose
                // Elements give z0isk() below 1 are adjusted before layout.
                if(!viewOptions.z0gdk() && (pdfGraphics != null))
                {
                    foreach(RenraNia.Writer.Dom.XTextInputFieldElement element in document.GetElementsByType(typeof(RenraNia.Writer.Dom.XTextInputFieldElement)))
                    {
                        if(!(element.Elements.z0isk() < 1))
                        {
                            continue;
                        }
                        string str = element.EndBorderText;
                        string str2 = ((RenraNia.Writer.Dom.XTextInputFieldElementBase)element).StartBorderText;
                        // When z0hdk() is true, background text turns transparent on the field and
                        // also on the shared view options.
                        if(viewOptions.z0hdk())
                        {
                            element.BackgroundTextColor = System.Drawing.Color.Transparent;
                            viewOptions.BackgroundTextColor = System.Drawing.Color.Transparent;
                            continue;
                        }
                        // When a field has neither start nor end border text it is hidden.
                        // Otherwise z0ddk gets an empty string.
                        if((str == null) && (str2 == null))
                        {
                            element.Visible = false;
                            continue;
                        }
                        element.z0ddk(string.Empty);
                    }
                }
                if(useOriginalDocuments)
                {
                    document.CheckPageRefreshed();
                }
                else
                {
                    document.RefreshInnerView(false);
                }
                document.SetNeedRefresh(false);
                if(pdfGraphics != null)
                {
                    bool painted = document.z0hi(z0ZzZzvdj.z0rek, paintArgs, false);
                    if(painted && document.z0qtk())
                    {
                        document.RefreshInnerView(false);
                    }
                }
            }
            try
            {
                RenraNia.Printing.PrintPageCollection allPages = documents.AllPages;
                // As in the other overload, only pages from the last down to the second are
                // checked, and survivors are renumbered in place.
                for(int index = allPages.Count - 1; index > 0; index--)
                {
                    RenraNia.Printing.PrintPage page = allPages[index];
                    if(page.z0idk())
                    {
                        allPages.RemoveAt(index);
                    }
                }
                for(int index = allPages.Count - 1; index > 0; index--)
                {
                    allPages[index].z0kdk(index);
                }
                if(pdfGraphics != null)
                {
                    pdfGraphics.z0ldk(firstDocument.Info.z0idk());
                    pdfGraphics.z0zfk(z0ZzZzhlf.z0ask);
                }
                // Tiled backgrounds are cached here as XImageValue objects per page settings,
                // rather than as JPEG bytes.
                Dictionary<RenraNia.Printing.XPageSettings, RenraNia.Drawing.XImageValue> backgroundImages = new Dictionary<RenraNia.Printing.XPageSettings, RenraNia.Drawing.XImageValue>();
                for(int pageIndex = 0; pageIndex < allPages.Count; pageIndex++)
                {
                    if((writerControl != null) && (pdfGraphics != null))
                    {
                        writerControl.SetStatusText(string.Format(z0ZzZzxdj.z0hdk(), pageIndex, allPages.Count));
                    }
                    RenraNia.Printing.PrintPage printPage = allPages[pageIndex];
                    z0ZzZzjzj pageInfo = new z0ZzZzjzj(printPage, true);
                    RenraNia.Writer.Dom.XTextDocument document = (RenraNia.Writer.Dom.XTextDocument)printPage.z0ndk();
                    paintArgs.z0zfk(document);
                    document.z0qwk().z0zfk(5);
                    RenraNia.Printing.XPageSettings pageSettings = printPage.z0gdk();
                    // Each page starts by applying z0lwk and the page size from pageInfo to the
                    // graphics, then calls z0jp.
                    graphics.z0vo(document.z0lwk());
                    graphics.z0eo(pageInfo.z0kdk(), pageInfo.z0jdk());
                    graphics.z0jp();
                    RenraNia.Drawing.XImageValue backgroundImage = pageSettings.GetBackgroundImage(printPage.PageIndex, true);
                    if(backgroundImage != null)
                    {
                        RenraNia.Drawing.XImageValue pageBackground = backgroundImage;
                        if(!backgroundImages.ContainsKey(pageSettings))
                        {
                            int dstHeight = (int)document.ToPixel(pageInfo.z0jdk());
                            RenraNia.Drawing.XImageValue tiledImage = new RenraNia.Drawing.XImageValue((int)document.ToPixel(pageInfo.z0kdk()), dstHeight);
                            pageBackground = tiledImage;
                            using(System.Drawing.Graphics imageGraphics = System.Drawing.Graphics.FromImage(tiledImage.Value))
                            {
                                imageGraphics.Clear(System.Drawing.Color.White);
                                int y = 0;
                                // Tiling uses z0rdk() and z0kdk() of the image values as the step
                                // sizes, with the same one-pixel overlap as the other overload.
                                while(y < tiledImage.z0kdk())
                                {
                                    int x = 0;
                                    while(x < tiledImage.z0rdk())
                                    {
                                        imageGraphics.DrawImage(backgroundImage.Value, x, y, backgroundImage.z0rdk(), backgroundImage.z0kdk());
                                        x += backgroundImage.z0rdk() - 1;
                                    }
                                    y += backgroundImage.z0kdk() - 1;
                                }
                            }
                            backgroundImages[pageSettings] = tiledImage;
                        }
                        RenraNia.Drawing.XImageValue cachedBackground = backgroundImages[pageSettings];
                        // The tiled background is drawn only for z0ZzZzvfj output. Plain print
                        // graphics get no background.
                        if((cachedBackground != null) && (pdfGraphics != null))
                        {
                            pdfGraphics.z0ro(cachedBackground, new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk()));
                        }
                    }
                    graphics.z0vo(document.z0lwk());
                    // The watermark is always drawn through its own Draw method here, into the
                    // inset area or the whole page when z0ddk() is true.
                    if((pageSettings.z0hak() != null) && pageSettings.z0hak().HasContent() && pageSettings.z0kdk(printPage.PageIndex, true))
                    {
                        System.Drawing.RectangleF watermarkBounds = new System.Drawing.RectangleF(pageInfo.z0zfk(), pageInfo.z0rdk(), pageInfo.z0kdk() - pageInfo.z0zfk() - pageInfo.z0sdk(), pageInfo.z0jdk() - pageInfo.z0rdk() - pageInfo.z0gdk());
                        if(pageSettings.z0hak().z0ddk())
                        {
                            watermarkBounds = new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk());
                        }
                        pageSettings.z0hak().Draw(watermarkBounds, graphics, watermarkBounds);
                    }
                    if(pdfGraphics != null)
                    {
                        RenraNia.LANMEFEN.WriterPrintPDFPageEventArgs pageEventArgs = new RenraNia.LANMEFEN.WriterPrintPDFPageEventArgs(document, pdfGraphics, pageIndex, pageInfo);
                        document.z0ddk(z0ZzZzvdj.z0rsk, new object[] { document, pageEventArgs });
                        document.z0hi(z0ZzZzvdj.z0xdk, pageEventArgs, false);
                    }
                    printPage.z0kdk(pageIndex);
                    document.z0ddk(printPage);
                    paintArgs.z0zfk(printPage.PageIndex);
                    paintArgs.z0ldk(allPages.Count);
                    paintArgs.z0zfk(printPage);
                    float top = 0f;
                    bool drawContent = true;
                    if(!pageSettings.ShowHeaderFooter(printPage.PageIndex))
                    {
                        drawContent = false;
                    }
                    RenraNia.Writer.Dom.XTextDocumentContentElement headerElement;
                    if(!printPage.z0fdk())
                    {
                        headerElement = document.Header;
                    }
                    else
                    {
                        headerElement = document.HeaderForFirstPage;
                    }
                    RenraNia.Writer.Dom.XTextDocumentContentElement footerElement;
                    if(!printPage.z0fdk())
                    {
                        footerElement = document.Footer;
                    }
                    else
                    {
                        footerElement = document.FooterForFirstPage;
                    }
                    // Header, z0ydk area, body, terminal text and footer follow the same placement
                    // rules and example values as the three-argument overload, with every offset
                    // going to graphics.z0ap.
                    if(pageSettings.z0rdk())
                    {
                        graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.Top + pageInfo.z0adk());
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, headerElement.Height));
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0hdk(paintArgs.z0edk());
                        paintArgs.z0zfk(headerElement);
                        System.Drawing.RectangleF headerBounds = ((RenraNia.Writer.Dom.XTextElement)headerElement).z0cdk();
                        if(drawContent && headerElement.HasContentElement)
                        {
                            z0ZzZzlsj.z0hdk(this, headerElement, paintArgs);
                            headerElement.z0rt(paintArgs);
                            if(headerElement.HasContentElement && document.z0nwk())
                            {
                                using(System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, document.ViewOptions.z0odk()))
                                {
                                    graphics.z0bo(pen, headerBounds.Left, headerBounds.Bottom, headerBounds.Right, headerBounds.Bottom);
                                }
                            }
                        }
                        top = headerBounds.Bottom + pageInfo.z0adk();
                    }
                    top = Math.Max(top, pageInfo.z0rdk());
                    if(printPage.z0ydk().Height > 0f)
                    {
                        graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.z0vqk().Top + top - printPage.z0ydk().Top);
                        paintArgs.z0zfk(document.z0vqk());
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, printPage.z0ydk().Top, document.Width, printPage.z0ydk().Height));
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0hdk(paintArgs.z0gdk_caldavel20250110151206());
                        paintArgs.z0zfk(printPage);
                        z0ZzZzlsj.z0hdk(this, document.z0vqk(), paintArgs);
                        document.z0vqk().z0rt(paintArgs);
                        top += printPage.z0ydk().Height + 1f;
                    }
                    System.Drawing.RectangleF bodyBounds = System.Drawing.RectangleF.Empty;
                    if(!document.z0vqk().IsEmpty)
                    {
                        bodyBounds = new System.Drawing.RectangleF(document.Left, top, document.Width, printPage.z0ddk());
                        bodyBounds.Height = printPage.StandartPapeBodyHeight;
                        graphics.z0ap(-document.Left + pageInfo.z0zfk(), -document.Top + top - printPage.z0kdk());
                        paintArgs.z0zfk(document.z0vqk());
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, document.z0vqk().Height));
                        paintArgs.z0ldk(new System.Drawing.RectangleF(document.Left, printPage.z0kdk(), document.Width, printPage.z0ddk()));
                        System.Drawing.RectangleF inputFieldBound = new System.Drawing.RectangleF(document.Left, printPage.z0kdk(), document.Width, printPage.StandartPapeBodyHeight);
                        if(printPage.z0ydk().Height > 0f)
                        {
                            inputFieldBound.Height -= printPage.z0ydk().Height;
                        }
                        paintArgs.z0hdk(inputFieldBound);
                        paintArgs.z0zfk(printPage);
                        z0ZzZzlsj.z0hdk(this, document.z0vqk(), paintArgs);
                        document.z0vqk().z0rt(paintArgs);
                    }
                    RenraNia.Drawing.DocumentTerminalTextInfo terminalText = document.PageSettings.z0lsk();
                    if(terminalText != null)
                    {
                        // On the last of all pages the final terminal text is drawn, and on the
                        // other pages the middle-page text.
                        if(pageIndex == allPages.Count - 1)
                        {
                            if(!string.IsNullOrEmpty(terminalText.GetText()))
                            {
                                System.Drawing.RectangleF terminalBounds = new System.Drawing.RectangleF(0f, printPage.z0xdk(), printPage.BodyWidth, printPage.StandartPapeBodyHeight - printPage.z0ddk());
                                terminalText.DrawText(paintArgs.z0yqk, terminalBounds, System.Drawing.RectangleF.Empty);
                            }
                        }
                        else if(!string.IsNullOrEmpty(terminalText.GetTextInMiddlePage()))
                        {
                            System.Drawing.RectangleF terminalBounds = new System.Drawing.RectangleF(0f, printPage.z0xdk(), printPage.BodyWidth, printPage.StandartPapeBodyHeight - printPage.z0ddk());
                            terminalText.DrawTextInMiddlePage(paintArgs.z0yqk, terminalBounds, System.Drawing.RectangleF.Empty);
                        }
                    }
                    if(footerElement.HasContentElement && pageSettings.z0rdk())
                    {
                        float footerTop = Math.Max(pageInfo.z0gdk(), pageInfo.z0qdk() + printPage.z0tdk());
                        footerTop = -document.Top + pageInfo.z0jdk() - footerTop;
                        graphics.z0ap(-document.Left + pageInfo.z0zfk(), footerTop);
                        paintArgs.z0kdk(new System.Drawing.RectangleF(document.Left, document.Top, document.Width, footerElement.Height));
                        paintArgs.z0hdk(paintArgs.z0edk());
                        paintArgs.z0ldk(paintArgs.z0edk());
                        paintArgs.z0zfk(footerElement);
                        if(drawContent)
                        {
                            z0ZzZzlsj.z0hdk(this, footerElement, paintArgs);
                            footerElement.z0rt(paintArgs);
                        }
                    }
                    if((document.PageSettings.z0wdk() != null) && document.PageSettings.z0wdk().HasVisibleBorder)
                    {
                        System.Drawing.RectangleF borderBounds = PrintUtils.GetBorderBounds(document.PageSettings.z0wdk(), printPage, bodyBounds);
                        if(!borderBounds.IsEmpty)
                        {
                            graphics.z0ap(0f, 0f);
                            // The border is drawn as a rectangle from left, top, width and height
                            // with a final 0 argument, using the pen from z0yak().
                            graphics.z0uo(document.PageSettings.z0wdk().z0yak(), borderBounds.Left, borderBounds.Top, borderBounds.Width, borderBounds.Height, 0f);
                        }
                    }
                    if(pageInfo.z0ydk() && pageSettings.z0jsk())
                    {
                        System.Drawing.Pen gridPen = pageSettings.z0vdk();
                        graphics.z0ap(0f, 0f);
                        graphics.z0bo(gridPen, pageInfo.z0ldk(), pageInfo.z0fdk(), pageInfo.z0hdk(), pageInfo.z0tdk());
                    }
                    graphics.z0ap(0f, 0f);
                    graphics.z0dp();
                    paintArgs.z0ldk(new System.Drawing.RectangleF(0f, 0f, pageInfo.z0kdk(), pageInfo.z0jdk()));
                    RenraNia.Writer.Dom.DocumentPaintEventArgs e = new RenraNia.Writer.Dom.DocumentPaintEventArgs(paintArgs);
                    e.ViewBounds = new System.Drawing.Rectangle(0, 0, (int)pageInfo.z0kdk(), (int)pageInfo.z0jdk());
                    e.Bounds = e.ViewBounds;
                    e.ClientViewBounds = e.Bounds;
                    e.PageClipRectangle = e.ViewBounds;
                    e.Element = document;
                    bool antiAlias = graphics.GetImageFlag();
                    graphics.z0ldk_jiejie20250110151206(false);
                    document.z0qdk(e);
                    graphics.z0ldk_jiejie20250110151206(antiAlias);
                    document.z0qwk().z0zfk(0);
                    // z0wy closes the page opened by z0jp at the top of this iteration.
                    graphics.z0wy();
                }
                if(backgroundImages != null)
                {
                    backgroundImages.Clear();
                }
            }
            finally
            {
                resetCommand.z0ldk();
                foreach(RenraNia.Writer.Dom.XTextDocument element2 in this.z0hdk())
                {
                    element2.SetNeedRefresh(false);
                    element2.z0qwk().z0zfk(0);
                    element2.z0qwk().z0zfk(false);
                    if((pdfGraphics != null) && element2.z0hi(z0ZzZzvdj.z0hek, null, false))
                    {
                        // Originals are laid out again only when clones were rendered, as in the
                        // three-argument overload.
                        if(element2.z0qtk() && !useOriginalDocuments)
                        {
                            element2.RefreshInnerView(false);
                            if(element2.WriterControl != null)
                            {
                                element2.WriterControl.UpdatePages();
                            }
                        }
                    }
                }
            }
            if(writerControl != null)
            {
                writerControl.SetStatusText(null);
            }
        }

        /// <summary>
        /// Exports to a stream through the PDF writer. Whether source documents are embedded is
        /// fixed when the writer is constructed, and the one-shot option is consumed before
        /// rendering.
        /// </summary>
        public void z0ep(Stream stream)
        {
            using(z0ZzZzbvj pdf = new z0ZzZzbvj(stream, this._embedSourceDocument))
            {
                pdf.z0zfk(_pendingOption);
                _pendingOption = false;
                RenraNia.Drawing.DCGraphics dCGraphics = RenraNia.Drawing.DCGraphics.FromRecorder(pdf);
                this.z0ldk(dCGraphics, pdf, z0ZzZznaj.UsePrintPage);
            }
        }

        /// <summary>
        /// Returns the same list instance as z0hdk, so changes to it affect later renders.
        /// </summary>
        public RenraNia.Writer.Dom.XTextDocumentList z0wp()
        {
            return this._documents;
        }
    }
}
