/*
 * Paints the control and hosts a few small helpers for content changes, key presses, element
 * location and tooltips. The paint method draws one of three things: a block of diagnostic text, a
 * plain message, or the full document with its title list, pages, selection highlight, drag
 * handle, page lines, jump-print mask and a red notice line. It sets z0fuk to a new empty list
 * before the document is painted, reads it afterwards to draw the selection highlight, then sets
 * it back to null. It sets z0itk during a paint and clears it in the finally block. Any exception
 * is drawn as red text on the control instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
namespace zzz
{
    public sealed partial class z0ZzZzarj: z0ZzZzvrj
    {
        /// <summary>
        /// paintArgs.z0ldk() gives the drawing surface, and paintArgs.z0zfk() gives the rectangle
        /// that each later step intersects with and treats as the area to repaint.
        /// </summary>
        private void z0zfk(z0ZzZzpvj paintArgs)
        {
            // Without a window handle there is nothing to draw on. Because this return comes
            // before the try, z0wqk and the z0itk reset in the finally block do not run in this
            // case.
            if (!this.IsHandleCreated)
            {
                return;
            }
            try
            {
                if (z0aqk())
                {
                    // The text block is centred both ways in a box whose width is z0adk() and
                    // height is z0gsk(), anchored at the origin.
                    var pageBound = new RectangleF(0, 0, ((z0ZzZzvph)this).z0adk(), ((z0ZzZzvph)this).z0gsk());
                    using (var fmt = new z0ZzZzqvj())
                    {
                        fmt.z0zfk_jiejie20250110151206(StringAlignment.Center);
                        fmt.z0ldk(StringAlignment.Center);
                        // If reading ProductVersion throws, the exception is logged and version
                        // stays null, so that line of the text ends with an empty value.
                        string version = null;
                        try
                        {
                            version = ProductVersion;
                        }
                        catch (Exception eX)
                        {
                            z0ZzZzbij.z0wdk().z0kdk(eX.ToString());
                        }
                        // When z0mak() returns null, the name and type shown are those of this
                        // control.
                        Control parentControlUsingRectangle = z0mak();
                        if (parentControlUsingRectangle == null)
                        {
                            parentControlUsingRectangle = this;
                        }
                        string text = parentControlUsingRectangle.Name + Environment.NewLine
                            + parentControlUsingRectangle.GetType().FullName + Environment.NewLine
                            + z0ZzZzxdj.z0mqk() + z0ZzZzbkf.z0tsk + z0dak() + Environment.NewLine
                            + z0ZzZzxdj.z0fqk() + z0ZzZzbkf.z0tsk + version;
                        // Each extra line has its own try, so a failure puts its message in place
                        // of the value and the lines after it are still added.
                        try
                        {
                            text = text + Environment.NewLine + z0gsk();
                        }
                        catch (Exception ex)
                        {
                            text = text + Environment.NewLine + ex.Message;
                        }
                        try
                        {
                            text = text + Environment.NewLine + z0ZzZzxdj.z0esk() + z0ZzZzbkf.z0tsk + GetType().Assembly.CodeBase;
                        }
                        catch (Exception ex)
                        {
                            text = text + Environment.NewLine + ex.Message;
                        }
                        paintArgs.z0ldk().DrawString(text, Font, z0ZzZzdvj.z0adk(), pageBound, fmt.z0jdk());
                    }
                    return;
                }
                if (z0rsk())
                {
                    // AutoScrollPosition is negative when the view is scrolled, so the message
                    // moves with the content. For example, scrolling down by 50 gives Y = 10 +
                    // (-50) = -40.
                    float messageX = 10 + AutoScrollPosition.X;
                    float messageY = 10 + AutoScrollPosition.Y;
                    paintArgs.z0ldk().DrawString(z0ZzZzxdj.z0psk(), Font, z0ZzZzdvj.z0adk(), messageX, messageY);
                    return;
                }
                // The snapshot decision is made here, but it is only acted on at the return
                // further down. The page-border, header/footer and z0fuk setup between the two
                // runs even when a snapshot is drawn.
                bool paintByBase = this.UseSnapshot();
                // The title list is painted only in Page view mode and only when z0wsk() returns
                // one. When z0gdk() reports true, z0ksk() runs before the offsets are copied in.
                if (((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.Page
                    && z0wsk() != null)
                {
                    RenraNia.WinForms.Controls.DCTitleListDocument titleList = z0wsk();
                    if (titleList.z0gdk())
                    {
                        z0ksk();
                    }
                    titleList.OffsetX = ((z0ZzZzvph)this).z0xdk();
                    titleList.OffsetY = ((z0ZzZzvph)this).z0jsk();
                    titleList.HandlePaint(paintArgs.z0ldk(), paintArgs.z0zfk());
                }
                if (base.z0sdk())
                {
                    z0ttk.z0qwk().z0zfk(2);
                }
                else
                {
                    z0ttk.z0qwk().z0zfk(0);
                }
                base.z0zfk(z0ttk.PageSettings.PageBorderBackground);
                ((z0ZzZzgzj)this).z0zfk(RenraNia.Printing.HeaderFooterFlagVisible.None);
                if (z0ZzZzmvj.z0zfk_caldavel20250110151206(z0ttk.CurrentContentPartyStyle))
                {
                    ((z0ZzZzgzj/*Printing.PrintDocument*/)this).z0zfk(
                        RenraNia.Printing.HeaderFooterFlagVisible.HeaderFooter);
                }
                z0fuk = new List<System.Drawing.Rectangle
                    >();
                // This starts true only when the z0vqk check on a default value passes and the
                // view is in Page mode. Terminal text further down can also turn it on.
                bool no0303print = z0ttk.z0vqk().z0zfk(default(z0ZzZznaj))
                    && ((z0ZzZzgzj)this).z0rdk() == RenraNia.Printing.PageViewMode.Page
                    ;
                if (paintByBase)
                {
                    this.DrawSnapshot(paintArgs);
                    return;
                }
                // Both of these early returns still reach the finally block.
                if (((z0ZzZzvph)this).z0ddk())
                {
                    return;
                }
                if (z0ZzZzncj.z0zfk((Control)this, paintArgs))
                {
                    return;
                }
                z0yrk();
                z0kwk();
                this.z0kdk((object)paintArgs);
                _ = z0ysk().z0fdk().z0edk();
                if (z0ttk == null)
                {
                    var pageBound = new RectangleF(0, 0,
                        ((z0ZzZzvph)this).z0adk(), ((z0ZzZzvph)this).z0gsk());
                    using (var fmt = new z0ZzZzqvj())
                    {
                        fmt.z0zfk_jiejie20250110151206(StringAlignment.Center);
                        fmt.z0ldk(StringAlignment.Center);
                        paintArgs.z0ldk().z0qo(z0ZzZzxdj.z0ssk(),
                            z0kqk(),
                            Color.Red,
                            pageBound,
                            fmt);
                    }
                }
                else
                {
                    z0ttk.z0vrk();
                    base.z0zfk(paintArgs.z0ldk());
                    z0ttk.z0qwk().z0zfk(false);
                    z0ttk.z0qwk().PrintPreviewing = false;
                    // Text in either part of the terminal text, the z0adk() part or the
                    // middle-page part, is enough to set no0303print.
                    if (!no0303print)
                    {
                        RenraNia.Drawing.DocumentTerminalTextInfo terminalText = z0mrk().z0lsk();
                        if (terminalText != null)
                        {
                            bool hasTerminalText = !string.IsNullOrEmpty(terminalText.z0adk())
                                || !string.IsNullOrEmpty(terminalText.GetTextInMiddlePage());
                            if (hasTerminalText)
                            {
                                no0303print = true;
                            }
                        }
                    }
                    // Each page's z0kdk is passed that same page's own PageIndex.
                    foreach (RenraNia.Printing.PrintPage page in ((z0ZzZzgzj)this).z0ldk())
                    {
                        page.z0kdk(page.PageIndex);
                    }
                    // z0itk becomes true only when z0nsk() and z0ZzZzeaj.z0ldk(161) are both true.
                    // Otherwise it is false for this paint and null again after the finally block.
                    if (z0nsk()
                        && z0ZzZzeaj.z0ldk(161))
                    {
                        z0itk = true;
                    }
                    else
                    {
                        z0itk = false;
                    }
                    this.z0zfk(paintArgs, no0303print);
                    var printingEnvironment = z0ysk().z0fdk();
                    // z0fuk was a fresh empty list before the document paint call just above, so
                    // any rectangles in it now come from that call.
                    bool hasSelection = z0fuk != null
                        && z0fuk.Count > 0;
                    if (hasSelection)
                    {
                        // Each selection rectangle is first clipped to the layout's z0adk()
                        // bounds, then converted by the layout, then clipped to the paint
                        // rectangle. For example, a selection of (0,0,100,20) against bounds of
                        // (50,0,200,300) becomes (50,0,50,20). Empty results at either clipping
                        // step are skipped.
                        if (printingEnvironment.SelectionHighlight == RenraNia.Writer.SelectionHighlightStyle.Invert)
                        {
                            // While the HDC is held, the Graphics object must not be drawn on, so
                            // all inversion goes through dc2. ReleaseHdc has to follow once dc2 is
                            // disposed.
                            var oldRop2 = paintArgs.z0ldk().GetHdc();
                            if (oldRop2 != IntPtr.Zero)
                            {
                                using (var dc2 = z0ZzZzvmh.z0zfk(this.Handle))
                                {
                                    foreach (z0ZzZzocj layout in base.z0vdk())
                                    {
                                        // Only layouts that pass z0wdk() and whose z0jdk() equals
                                        // the current content party style, cast to int, are
                                        // highlighted.
                                        if (layout.z0wdk()
                                            && layout.z0jdk() == (int)z0ttk.CurrentContentPartyStyle)
                                        {
                                            foreach (var rect2 in z0fuk)
                                            {
                                                var rect3 = System.Drawing
                                                    .Rectangle.Intersect(
                                                    rect2, layout.z0adk());
                                                if (!rect3.IsEmpty)
                                                {
                                                    rect3 = ((z0ZzZzmcj)layout).z0zfk(rect3);
                                                    var rect4 = System.Drawing.Rectangle.Intersect(
                                                        rect3, paintArgs.z0zfk());
                                                    if (!rect4.IsEmpty)
                                                    {
                                                        dc2.z0kdk(rect4);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                paintArgs.z0ldk().ReleaseHdc(oldRop2);
                            }
                        }
                        else if (printingEnvironment.SelectionHighlight == RenraNia.Writer.SelectionHighlightStyle.MaskColor)
                        {
                            // This branch fills the same clipped rectangles with the mask colour.
                            // Any other highlight style draws no highlight at all.
                            using (SolidBrush maskBrush = new SolidBrush(printingEnvironment.SelectionHightlightMaskColor))
                            {
                                foreach (z0ZzZzocj layout in base.z0vdk())
                                {
                                    if (layout.z0wdk()
                                        && layout.z0jdk() == (int)z0ttk.CurrentContentPartyStyle)
                                    {
                                        foreach (Rectangle rect2 in z0fuk)
                                        {
                                            var rect3 = System.Drawing.Rectangle.Intersect(
                                                rect2, layout.z0adk());
                                            if (!rect3.IsEmpty)
                                            {
                                                rect3 = ((z0ZzZzmcj)layout).z0zfk(rect3);
                                                var rect4 = System.Drawing.Rectangle.Intersect(
                                                    rect3, paintArgs.z0zfk());
                                                if (!rect4.IsEmpty)
                                                {
                                                    paintArgs.z0ldk().z0zfk( maskBrush, rect4);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Clearing the list keeps its rectangles from being used outside this paint.
                    z0fuk = null;

                    // The handle is drawn only when z0qrk() is set and its DocumentContentElement
                    // is the current content element. An empty handle rectangle draws nothing.
                    var needDrawDragHandle = z0qrk() != null && z0qrk().DocumentContentElement == z0ttk.CurrentContentElement;
                    if (needDrawDragHandle)
                    {
                        var handleRect = z0pak();
                        if (!handleRect.IsEmpty)
                        {
                            paintArgs.z0ldk().DrawImage(z0jqk().GetBitmap(RenraNia.Writer.DCStdImageKey.DragHandle),
                                handleRect.Left,
                                handleRect.Top,
                                null);
                        }
                    }
                    z0yak();
                    this.z0zfk(paintArgs.z0ldk(), (RectangleF)paintArgs.z0zfk());

                    z0jdk((object)paintArgs);

                    // Page lines need ShowPageLine and more than one entry in z0rrk, for example
                    // two pages.
                    bool showPageLine = printingEnvironment.ShowPageLine
                        && z0ttk.z0rrk_jiejie20250110151206().Count > 1;
                    if (showPageLine)
                    {
                        base.z0zfk(paintArgs);
                    }
                    if (z0jrk() != RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection)
                    {
                        // The jump-print mask is drawn only in the JumpPrint and OffsetJumpPrint
                        // view modes.
                        bool needDrawJumpPrint = z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint
                            || z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint;
                        if (needDrawJumpPrint)
                        {
                            this.DrawJumpPrintMask(paintArgs.z0ldk(), paintArgs.z0zfk(),
                                z0gyk,
                                printingEnvironment.MaskColorForJumpPrint);
                        }
                    }
                }
                // A failure in z0ldk is drawn in red over the page box and its message is logged.
                // Painting then goes on to the notice instead of jumping to the outer handler.
                try
                {
                    this.z0ldk((object)paintArgs);
                }
                catch (Exception eX)
                {
                    paintArgs.z0ldk().z0qo(eX.ToString(),
                        z0kqk(),
                        Color.Red,
                        new RectangleF(0, 0, ((z0ZzZzvph)this).z0adk(), ((z0ZzZzvph)this).z0gsk()),
                        z0ZzZzqvj.z0idk);
                    z0ZzZzbij.z0wdk().z0kdk(eX.Message);
                }
                // The notice is drawn only when both static checks on XTextDocument are false.
                bool drawNotice = !RenraNia.Writer.Dom.XTextDocument.cs
                    && !RenraNia.Writer.Dom.XTextDocument.z0tek();
                if (drawNotice)
                {
                    // When z0ZzZzlsj.z0fdk() is false, the whole client area is first covered in
                    // blue at alpha 100 out of 255.
                    if (!z0ZzZzlsj.z0fdk())
                    {
                        paintArgs.z0ldk().z0jp();
                        using (SolidBrush coverBrush = new SolidBrush(Color.FromArgb(100, Color.Blue)))
                        {
                            paintArgs.z0ldk().z0zfk(coverBrush, new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
                        }
                    }
                    using (StringFormat noticeFormat = new StringFormat())
                    {
                        noticeFormat.Alignment = StringAlignment.Near;
                        noticeFormat.LineAlignment = StringAlignment.Near;
                        // The notice box is inset 10 pixels from the view offsets, is 20 pixels
                        // narrower than z0adk(), and is 30 pixels high. A width of 800 gives a box
                        // 780 wide.
                        var noticeBounds = new RectangleF(
                            10 + ((z0ZzZzvph)this).z0xdk(),
                            10 + ((z0ZzZzvph)this).z0jsk(),
                            ((z0ZzZzvph)this).z0adk() - 20,
                            30);
                        var textBounds = noticeBounds;
                        string noticeText = z0ZzZzvdj.z0tek.z0hdk();
                        // When the surface offers z0ldk_jiejie20250110151206(), the text's own
                        // bounds are measured for the visibility test. Otherwise the whole box is
                        // used. Either way, the string is drawn into noticeBounds.
                        if (paintArgs.z0ldk().z0ldk_jiejie20250110151206() != null)
                        {
                            textBounds = z0ZzZzmvj.z0zfk_caldavel20250110151206(
                                paintArgs.z0ldk().z0ldk_jiejie20250110151206(),
                                noticeText,
                                RenraNia.Drawing.XFontValue.z0isk,
                                noticeBounds,
                                noticeFormat);
                        }
                        // The notice is drawn only if its truncated bounds overlap the area being
                        // repainted.
                        if (paintArgs.z0zfk().IntersectsWith(Rectangle.Truncate(textBounds)))
                        {
                            // These are the same two reset calls the error handler makes before
                            // drawing, applied here before the notice is drawn.
                            paintArgs.z0ldk().z0dp();
                            paintArgs.z0ldk().z0jp();
                            paintArgs.z0ldk().DrawString(noticeText, RenraNia.Drawing.XFontValue.z0isk, Brushes.Red, noticeBounds, noticeFormat);
                        }
                    }
                }
            }
            catch (Exception eX)
            {
                paintArgs.z0ldk().z0dp();
                paintArgs.z0ldk().z0jp();//确保没有剪辑区域，确保画的error信息可以见
                paintArgs.z0ldk().z0vo(GraphicsUnit.Pixel);//恢复为像素，正常画画是像素
                
                // The full exception text, stack included, is drawn from the top-left corner in
                // red. It is then passed on through z0rik, and each step of that chain is skipped
                // when it is null.
                using (var format = new z0ZzZzqvj())
                {
                    format.z0zfk_jiejie20250110151206(StringAlignment.Near);
                    format.z0ldk(StringAlignment.Near);
                    paintArgs.z0ldk().z0qo(eX.ToString(),
                        z0kqk(),
                        Color.Red,
                        new RectangleF(0, 0, ((z0ZzZzvph)this).z0adk(), ((z0ZzZzvph)this).z0gsk()),
                        format);
                }
                z0rik?.z0jqk_jiejie20250110151206()?.z0zfk(eX);
            }
            finally
            {
                // This runs after every path once the handle check has passed, including the
                // returns inside the try. The null-conditional also covers the case where z0ttk is
                // null.
                z0ttk?.z0wqk();
                z0itk = null;
            }
        }

        /// <summary>
        /// Raises a content-changed notice for an element, which must not be null. The event args
        /// carry z0vrk() and the element. Checkbox elements raise their own event first. The
        /// bubbling event then starts from the element itself if it is a container, otherwise from
        /// its parent. An element with no parent gets only the checkbox event, if any.
        /// </summary>
        public void z0ddk(RenraNia.Writer.Dom.XTextElement element
            )
        {
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            var args = new RenraNia.Writer.ContentChangedEventArgs();
            args.z0zfk(z0vrk());
            args.z0zfk(element);
            if (element is RenraNia.Writer.Dom.XTextCheckBoxElementBase)
            {
                ((RenraNia.Writer.Dom.XTextCheckBoxElementBase)(object)element).RaiseDocumentContentChanged(this, args);
            }
            RenraNia.Writer.Dom.XTextContainerElement container = element as RenraNia.Writer.Dom.XTextContainerElement;
            if (container == null)
            {
                container = element.Parent;
            }
            if (container == null)
            {
                return;
            }
            container.RaiseBubbleOnContentChanged(args);
        }

        /// <summary>
        /// Sends a key press through the control's normal OnKeyPress path, so any handlers attached
        /// to that path run as they would for real input.
        /// </summary>
        public void z0zfk(System.Windows.Forms.KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        /// <summary>
        /// Returns the location of the rectangle that z0ldk gives for the z0cwk() element. When
        /// there is no element it returns Point.Empty, which is (0,0), so callers cannot tell that
        /// case apart from an element sitting at the origin.
        /// </summary>
        public System.Drawing.Point z0kak()
        {
            var el = z0cwk();
            if (el != null)
            {
                var rect = z0ldk(el);
                return rect.Location;
            }
            else
            {
                return System.Drawing.Point.Empty;
            }
        }

        /// <summary>
        /// Reads the DoubleClickToEditComment option from the z0gdk() settings of z0ysk().
        /// </summary>
        public bool z0jak()
        {
            return z0ysk().z0gdk().DoubleClickToEditComment; 
        }

        /// <summary>
        /// Clears both the Tag and this control's tooltip text on the z0prk() tooltip. Nothing
        /// happens when z0prk() returns null.
        /// </summary>
        internal void z0hak()
        {
            if (z0prk() != null)
            {
                z0prk().Tag = null;
                z0prk().SetToolTip(this, null);
            }
        }
    }

}
