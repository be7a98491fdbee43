/*
 * Handles dragging over and dropping onto a writer control. It filters the drag source by its
 * data-object range, maps the mouse point to a page and then to a document element, and picks a
 * move or copy effect from the modifier keys and the allowed effects. On a drop it raises an
 * insert-object event. The same partial class also switches the extended view modes, rebuilds
 * state when the control text is set, re-fixes the current index for strict form view, and paints
 * watermarks over print pages before base rendering. The field z0bik carries drag state between
 * calls, and moving a selection within its own control advances it to
 * DragDropInOwnerWriterControl.
 */
using RenraNia.Drawing;
using RenraNia.Printing;
using RenraNia.Writer;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Dom;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zzz
{
    public sealed partial class z0ZzZzarj : z0ZzZzvrj
    {
        /// <summary>
        /// Every call sets p0.Effect and the feedback passed to z0ydk. Only when p1 equals 1 does
        /// it go on to insert the dragged data and raise the insert event.
        /// </summary>
        private void z0zfk(DragEventArgs p0, int p1)
        {
            z0uok = DateTime.Now;
            WriterDataObjectRange writerDataObjectRange = z0ysk().z0gdk().z0idk();
            if (writerDataObjectRange == WriterDataObjectRange.Application || writerDataObjectRange == WriterDataObjectRange.SingleWriterControl)
            {
                // For the Application and SingleWriterControl ranges, data carrying the
                // z0ZzZzvdj.z0idk format must hold a string equal to z0huk or z0ryk respectively.
                // On a mismatch the method returns without touching p0.Effect. Data without that
                // format is not filtered here.
                if (p0.Data.GetDataPresent(z0ZzZzvdj.z0idk))
                {
                    string xmlstring = Convert.ToString(p0.Data.GetData(z0ZzZzvdj.z0idk));
                    if (writerDataObjectRange == WriterDataObjectRange.Application && xmlstring != z0huk)
                    {
                        return;
                    }
                    if (writerDataObjectRange == WriterDataObjectRange.SingleWriterControl && xmlstring != z0ryk)
                    {
                        return;
                    }
                }
            }
            if (base.z0vdk() == null)
            {
                return;
            }
            // DragEventArgs gives screen coordinates, so the point is converted to client
            // coordinates before page hit-testing.
            Point positionInControl = this.PointToClient(new Point(p0.X, p0.Y));
            z0ZzZzocj page = base.z0vdk().z0zfk(positionInControl.X, positionInControl.Y, true, true, true);
            if (page == null)
            {
                return;
            }
            // The client point goes through the page transform from z0sdk() and then through z0fq,
            // giving the coordinates that the element lookup below expects.
            PointF object_pointf = z0ZzZzddf.z0stk((PointF)positionInControl, page.z0sdk());
            object_pointf = page.z0fq(object_pointf.X, object_pointf.Y);
            XTextDocument xtextDocument = (XTextDocument)page.z0fdk();
            XTextElement xtextElement = xtextDocument.z0bwk().z0jdk(object_pointf.X, object_pointf.Y, false);
            if (xtextElement == null)
            {
                return;
            }
            // The index is corrected in both directions. A negative result means no usable
            // position, so the drag is refused.
            int num = xtextDocument.z0bwk().z0kdk(xtextDocument.z0bwk().IndexOf(xtextElement), FixIndexDirection.Both, false);
            if (num < 0)
            {
                p0.Effect = DragDropEffects.None;
                return;
            }
            xtextElement = xtextDocument.z0bwk()[num];
            base.z0zfk(true);
            ((z0ZzZzgzj)this).z0zfk(true);
            if (this.z0bik == DragOperationState.DragingSelection)
            {
                // The z0zfk(bool) setting is switched off around z0fdk and then put back to its
                // saved value.
                bool savedState = this.z0dsk();
                this.z0zfk(false);
                z0fdk(xtextElement);
                this.z0zfk(savedState);
                // A target that lies inside the z0ctk() collection would drop the content onto
                // itself, so the effect becomes None and the feedback is cleared.
                if (xtextDocument.z0ctk().Contains(xtextElement))
                {
                    p0.Effect = DragDropEffects.None;
                    z0ydk(null);
                    return;
                }
            }
            else
            {
                // A drag from outside the selection moves the caret to the mouse point, and the
                // caret's CurrentElement becomes the target.
                this.z0bik = DragOperationState.Drag;
                xtextDocument.z0bwk().z0fdk(true);
                xtextDocument.z0bwk().MoveToPoint(object_pointf.X, object_pointf.Y);
                xtextElement = xtextDocument.CurrentElement;
            }
            ((z0ZzZzgzj)this).z0zfk(false);
            bool canDrop = this.z0zfk(xtextElement, p0, object_pointf.X, object_pointf.Y);
            if (!canDrop)
            {
                z0ydk(null);
                p0.Effect = DragDropEffects.None;
                return;
            }
            // KeyState bit 4 is Shift and bit 8 is Ctrl. If its effect is allowed, Shift forces
            // Move and Ctrl forces Copy; with no key, Move is preferred over Copy. Example: with
            // AllowedEffect Copy|Move, holding Ctrl gives Copy and holding nothing gives Move.
            if ((p0.KeyState & 4) == 4 && (p0.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                z0ydk(z0ZzZzxdj.z0jdk());
                p0.Effect = DragDropEffects.Move;
            }
            else if ((p0.KeyState & 8) == 8 && (p0.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                z0ydk(z0ZzZzxdj.z0qdk());
                p0.Effect = DragDropEffects.Copy;
            }
            else if ((p0.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
            {
                z0ydk(z0ZzZzxdj.z0jdk());
                p0.Effect = DragDropEffects.Move;
            }
            else if ((p0.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
            {
                z0ydk(z0ZzZzxdj.z0qdk());
                p0.Effect = DragDropEffects.Copy;
            }
            else
            {
                z0ydk(null);
                p0.Effect = DragDropEffects.None;
            }
            // Drag-over calls stop here, so the insert logic runs only on a drop.
            if (p1 != 1)
            {
                return;
            }
            InsertObjectEventArgs insertArgs = new InsertObjectEventArgs(z0vrk());
            insertArgs.AllowedEffect = p0.AllowedEffect;
            insertArgs.DragEffect = p0.Effect;
            insertArgs.DataObject = p0.Data;
            insertArgs.ShowUI = true;
            insertArgs.AutoSelectContent = true;
            insertArgs.InputSource = InputValueSource.DragDrop;
            insertArgs.Result = false;
            insertArgs.CurrentElement = xtextElement;
            // When the control moves its own selection, InsertObject first runs with the
            // z0zfk(true) flag. If that run fails, the drop is refused. If it succeeds, the args
            // are reset (no CurrentElement, flag false) before the general event below is raised
            // with them.
            if (this.z0bik == DragOperationState.DragingSelection && p0.Effect == DragDropEffects.Move)
            {
                this.z0bik = DragOperationState.DragDropInOwnerWriterControl;
                insertArgs.z0zfk(true);
                z0uqk().InsertObject(insertArgs);
                if (!insertArgs.Result)
                {
                    p0.Effect = DragDropEffects.None;
                    return;
                }
                insertArgs.CurrentElement = null;
                insertArgs.z0zfk(false);
                z0wdk(true);
                p0.Effect = DragDropEffects.Copy;
            }
            // The caret is placed at the target element's z0pdk() index, with the z0ZzZzgzj flag
            // held true only during that move.
            xtextDocument.z0bwk().z0fdk(true);
            base.z0zfk(false);
            ((z0ZzZzgzj)this).z0zfk(true);
            xtextDocument.z0bwk().z0kdk(xtextElement.z0pdk(), 0);
            ((z0ZzZzgzj)this).z0zfk(false);
            z0mak().OnEventInsertObject(insertArgs);
            // The event handler's DragEffect decides the final effect, and a false Result
            // overrides it to None.
            p0.Effect = insertArgs.DragEffect;
            bool cancelled = !insertArgs.Result;
            if (cancelled)
            {
                p0.Effect = DragDropEffects.None;
            }
            // Feedback is cleared, and the control repaints and takes focus so the inserted
            // content shows at once.
            z0ydk(null);
            this.Update();
            this.Focus();
        }

        /// <summary>
        /// Runs a fixed sequence around the text change: z0ldk and z0crk before z0vrk().Text is
        /// assigned (skipped when z0vrk() is null), then z0ndk, z0ywk and z0aek, and finally a
        /// repaint.
        /// </summary>
        protected override void SetControlText(string p0)
        {
            this.z0ldk();
            z0crk();
            if (z0vrk() != null)
            {
                z0vrk().Text = p0;
            }
            z0ndk();
            z0ywk();
            z0aek();
            base.Invalidate();
        }

        internal z0mxk z0nrk()
        {
            return this.z0auk;
        }

        internal bool z0brk()
        {
            return this.z0zfk((XTextElement)z0vrk());
        }


        private void z0crk()
        {
            this.z0vrk().z0zrk();
        }

        /// <summary>
        /// Returns null while z0ttk is unset, so callers must check for null.
        /// </summary>
        internal BoundsSelectionPrintInfo z0xrk()
        {
            if (this.z0ttk == null)
            {
                return null;
            }
            else
            {
                return this.z0ttk.z0vsk();
            }
        }

        public void z0vdk(bool p0)
        {
            this.z0ysk().z0gdk().DoubleClickToEditComment = p0;
        }

        internal void z0zfk(PageTitlePosition p0)
        {
            this.z0iik = p0;
        }

        /// <summary>
        /// Returns at once when the mode equals z0jrk(). Every other case first calls z0tqk. Normal
        /// drops both the jump-print and the bounds-selection info. The two jump-print modes each
        /// create a fresh JumpPrintInfo and differ only in JumpPrintMode.
        /// </summary>
        public void z0zfk(WriterControlExtViewMode p0)
        {
            if (p0 == this.z0jrk())
            {
                return;
            }
            this.z0tqk();
            if (p0 == WriterControlExtViewMode.Normal)
            {
                this.z0gyk = null;
                this.z0zfk((BoundsSelectionPrintInfo)null);
            }
            else if (p0 == WriterControlExtViewMode.JumpPrint)
            {
                this.z0gyk = new JumpPrintInfo();
                this.z0gyk.EnabledHFBorder = true;
                this.z0vwk().Mode = JumpPrintMode.Normal;
                this.z0zfk((BoundsSelectionPrintInfo)null);
                base.Cursor = Cursors.Arrow;
            }
            else if (p0 == WriterControlExtViewMode.OffsetJumpPrint)
            {
                this.z0gyk = new JumpPrintInfo();
                this.z0gyk.EnabledHFBorder = true;
                this.z0vwk().Mode = JumpPrintMode.Offset;
                this.z0zfk((BoundsSelectionPrintInfo)null);
                base.Cursor = Cursors.Arrow;
            }
            else if (p0 == WriterControlExtViewMode.BoundsSelection)
            {
                this.z0gyk = null;
                // Bounds selection gets a new enabled BoundsSelectionPrintInfo and a cross cursor,
                // and z0kdk(false) is called on every page in base.z0vdk().
                this.z0zfk(new BoundsSelectionPrintInfo());
                this.z0xrk().Enable = true;
                base.Cursor = Cursors.Cross;
                if (base.z0vdk() != null)
                {
                    IEnumerator enumerator = base.z0vdk().GetEnumerator();
                    try
                    {
                        while (enumerator.MoveNext())
                        {
                            z0ZzZzocj page = (z0ZzZzocj)enumerator.Current;
                            page.z0kdk(false);
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            disposable.Dispose();
                        }
                    }
                }
            }
            // Repaints only once the window handle exists.
            if (this.IsHandleCreated)
            {
                this.Invalidate();
            }
        }

        public void z0zrk()
        {
            // Skips the work when a required object is missing, when z0ttk.UIIsUpdating is false,
            // or when z0nyk shows a fix is already running.
            bool skip = (this.z0ttk == null || !this.z0ttk.UIIsUpdating || this.z0ttk.z0bwk() == null || this.z0cik == null || this.z0ttk.DocumentControler == null) || this.z0nyk;
            if (skip)
            {
                return;
            }
            // Nothing is fixed while a snapshot is in use or before the document has been laid
            // out.
            if (this.UseSnapshot() || !this.z0ttk.z0qwk().Layouted)
            {
                return;
            }
            // z0nyk guards against re-entry during FixCurrentIndexForStrictFormViewMode, and the
            // finally block clears it even if the fix throws.
            try
            {
                this.z0nyk = true;
                this.z0ttk.z0bwk().FixCurrentIndexForStrictFormViewMode();
            }
            finally
            {
                this.z0nyk = false;
            }
            this.z0fdk(this.z0ttk.CurrentElement);
        }

        /// <summary>
        /// Exposed to COM; it only forwards the command name to z0lak().IsCommandSupported.
        /// </summary>
        [ComVisible(true)]
        public bool z0fsk(string p0)
        {
            return this.z0lak().IsCommandSupported(p0);
        }

        protected override void RenderDocument(z0ZzZzzxj p0, z0ZzZzcxj p1, z0ZzZzpvj p2)
        {
            // A null p0 returns before base.RenderDocument, so nothing at all is drawn.
            if (p0 == null)
            {
                return;
            }
            // Watermarks are drawn only in the Normal and NormalCenter page view modes, and only
            // when z0ldk() holds at least one print page.
            if (p1.z0edk() == PageViewMode.Normal || p1.z0edk() == PageViewMode.NormalCenter)
            {
                z0ZzZzxvj pageView = (z0ZzZzxvj)base.z0jdk(p1.z0gdk());
                if (pageView != null)
                {
                    WatermarkInfo watermarkInfo = pageView.z0ldk();
                    if (watermarkInfo != null && ((z0ZzZzgzj)this).z0ldk() != null && ((z0ZzZzgzj)this).z0ldk().Count > 0)
                    {
                        // The graphics state from z0wo is saved and the unit is switched to Pixel.
                        // The saved state is restored through z0co after the loop.
                        object obj = p1.z0ldk().z0wo();
                        p1.z0ldk().z0vo(GraphicsUnit.Pixel);
                        p1.z0ldk().z0jp();
                        List<PrintPage>.Enumerator enumerator = ((z0ZzZzgzj)this).z0ldk().GetEnumerator();
                        try
                        {
                            while (enumerator.MoveNext())
                            {
                                PrintPage printPage = enumerator.Current;
                                Rectangle rectangle = printPage.z0lak;
                                // Each page rectangle is shifted vertically by z0jsk() before the
                                // clip test. For example, Y=100 with z0jsk()=-40 is tested at
                                // Y=60, and only pages meeting p2.z0zfk() get a watermark.
                                rectangle.Y += this.z0jsk();
                                if (rectangle.IntersectsWith(p2.z0zfk()))
                                {
                                    watermarkInfo.Draw((RectangleF)rectangle, p1.z0ldk(), (RectangleF)p2.z0zfk());
                                }
                            }
                        }
                        finally
                        {
                            ((IDisposable)enumerator).Dispose();
                        }
                        p1.z0ldk().z0co(obj);
                    }
                }
            }
            // The base renderer runs after the watermarks, so document content is painted over
            // them.
            base.RenderDocument(p0, p1, p2);
        }
    }
}
