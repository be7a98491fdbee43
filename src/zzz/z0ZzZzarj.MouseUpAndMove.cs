/*
 * Handles mouse-up and mouse-move for a document view built on z0ZzZzvrj, loads documents from a
 * stream or from HTML, and marks screen areas for redrawing when elements or highlights change.
 * Both mouse handlers share one preamble: they clear z0qok, stop when z0rsk() is true, stamp z0uok
 * with the current time, and then forward the event to the writer control returned by z0mak().
 * Mouse-up then picks a selection action from the click count, while mouse-move chooses the cursor
 * and passes the move to a handler, the document or the title list. Loading resets scrolling,
 * calls Load with document.z0tdk(false) set, restores it, and raises content-changed and load
 * events on the writer control. Areas to redraw are passed to z0zfk as a rectangle plus a content
 * part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace zzz
{
    public sealed partial class z0ZzZzarj : zzz.z0ZzZzvrj
    {
        /// <summary>
        /// Click selection runs only when no guard returns first: the left button, z0aqk() false,
        /// Normal view mode and z0fak() false. A click count of 1 calls z0ssk when z0jok is set, 2
        /// selects input-field content or a word, and 3 selects a paragraph.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Cleared before any guard, so z0qok is reset even when the handler returns early.
            z0qok = false;
            if (z0rsk())
            {
                return;
            }
            // Set after the z0rsk() check, so events skipped there leave the last recorded mouse
            // time unchanged.
            z0uok = System.DateTime.Now;
            if (!z0swk())
            {
                return;
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            // The base handler runs first, then the writer control gets the event through
            // MyOnMouseUpInVeiw.
            base.OnMouseUp(e);
            z0mak().MyOnMouseUpInVeiw(e);
            if (z0ttk != null)
            {
                // The typed null chooses the z0ddk overload that takes a z0ZzZzgwj.
                z0ttk.z0ddk((z0ZzZzgwj)null);
            }
            // Releases mouse capture so later mouse messages are no longer forced to this control.
            if (this.Capture)
            {
                this.Capture = false;
            }
            z0jsk();
            z0mak().HandleViewMouseEvent(e);
            if (z0irk())
            {
                return;
            }
            if (z0ttk == null)
            {
                return;
            }
            // BoundsSelection mode still passes through the capture release and
            // HandleViewMouseEvent above, but it gets no click selection.
            if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection)
            {
                return;
            }

            // 鼠标没有进行拖拽选中
            if (!(z0aqk() == false && (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.Normal)))
            {
                // Returns in every mode other than Normal, and also when z0aqk() is true.
                return;
            }
            if (z0fak())
            {
                return;
            }
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            // Counts 1, 2 and 3 are handled. Any other value falls through the switch and does
            // nothing.
            int clickCount = z0ZzZzjmh.z0ldk().z0zfk(e.X, e.Y);
            switch (clickCount)
            {
                case 1:
                    if (z0jok != null)
                    {
                        z0ssk();
                    }
                    break;
                case 2:
                    {
                        RenraNia.Writer.Dom.XTextElement element = this.z0zfk(e.X, e.Y);
                        // Only a found element whose z0bi() is false blocks the double click. A
                        // null element goes on to word selection.
                        bool ignore = element != null && !element.z0bi();
                        if (ignore)
                        {
                            break;
                        }

                        // A character whose parent is an input field gets field-aware handling
                        // before the general word selection.
                        if (element is RenraNia.Writer.Dom.XTextCharElement && element.Parent is RenraNia.Writer.Dom.XTextInputFieldElementBase)
                        {
                            RenraNia.Writer.Dom.XTextInputFieldElementBase field = (RenraNia.Writer.Dom.XTextInputFieldElementBase)element.Parent;
                            // Double-clicking the field's background text selects the whole field,
                            // unless z0xyk already refers to that field. Either way, word
                            // selection is skipped.
                            if (field.IsBackgroundTextElement(element))
                            {
                                if (z0xyk == null || object.ReferenceEquals(z0xyk.z0ldk(), field) == false)
                                {
                                    field.Select();
                                }
                                break;
                            }
                            RenraNia.Writer.Dom.XTextContent content = z0ttk.z0bwk();
                            int startIndex = content.FastIndexOf(field.StartElement);
                            int endIndex = content.FastIndexOf(field.EndElement);

                            // The field's start and end must both be found, in order, and less
                            // than 300 positions apart. Otherwise this step is skipped and word
                            // selection runs.
                            if (startIndex >= 0 && endIndex > startIndex &&
                                endIndex < startIndex + 300)
                            {
                                bool selectContent = true;
                                for (int index = startIndex + 1;
                                    index < endIndex;
                                    index++)
                                {
                                    RenraNia.Writer.Dom.XTextElement item = content[index];
                                    // Any element other than a character, paragraph flag or object
                                    // element cancels the content selection, and the double click
                                    // falls back to word selection.
                                    if (!(item is RenraNia.Writer.Dom.XTextCharElement || item is RenraNia.Writer.Dom.XTextParagraphFlagElement || item is RenraNia.Writer.Dom.XTextObjectElement))
                                    {
                                        selectContent = false;
                                        break;
                                    }
                                }
                                if (selectContent)
                                {
                                    // Selects only the inner elements. Example: start 10 and end
                                    // 25 give SetSelection(11, 14), which covers positions 11 to
                                    // 24 and excludes both border elements.
                                    content.z0rdk().SetSelection(startIndex + 1, endIndex - startIndex - 1);
                                    break;
                                }
                            }
                        }

                        // 实现双击选择单词
                        if (z0ysk().z0gdk().DoubleClickToSelectWord)
                        {
                            z0ttk.z0bwk().SelectWord();
                        }
                    }
                    break;
                case 3:
                    {
                        RenraNia.Writer.Dom.XTextElement element = this.z0zfk(e.X, e.Y);
                        // A triple click over a button, or over an element whose z0bi() is false,
                        // does nothing.
                        if (element is RenraNia.Writer.Dom.XTextButtonElement)
                        {
                            break;
                        }
                        if (element != null && element.z0bi() == false)
                        {
                            break;
                        }

                        if (z0ysk().z0gdk().ThreeClickToSelectParagraph)
                        {
                            z0ttk.z0bwk().SelectParagraph();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Event-handler method. It runs pending work on the writer control, calls z0hek().z0zfk()
        /// and z0mok.z0ldk(), and raises z0edk when control.z0pdk() is true. It returns early when
        /// there is no control or document.
        /// </summary>
        private void z0hdk(System.Object sender, System.EventArgs e)
        {
            if (z0rsk())
            {
                return;
            }
            RenraNia.Writer.Controls.WriterControl control = z0mak();
            if (control == null || z0ttk == null)
            {
                return;
            }

            try
            {
                // Returns before touching the view once its window handle is gone or the control
                // is disposed.
                if (IsHandleCreated == false || this.IsDisposed)
                {
                    return;
                }
                control.PerformPendingEvents();
                z0hek().z0zfk();
                if (z0mok != null)
                {
                    z0mok.z0ldk();
                }
                if (control.z0pdk() == true)
                {
                    // Both document arguments are z0ttk. The args object is disposed right after
                    // z0edk returns, so handlers must not keep it.
                    RenraNia.Writer.WriterEventArgs args = new RenraNia.Writer.WriterEventArgs(control, z0ttk, z0ttk);
                    control.z0edk(args);
                    args.Dispose();
                    args = null;
                }
                if (z0mek())
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // An exception goes to the object returned by the control's accessor, when that
                // object is non-null. It is then shown in full in a MessageBox when z0sdk() is
                // true; otherwise only its Message goes to z0ZzZzbij.z0wdk().z0kdk.
                if (control.z0jqk_caldavel20250110151206() != null)
                {
                    control.z0jqk_caldavel20250110151206().z0zfk(ex);
                }
                if (z0ysk().z0gdk().z0sdk())
                {
                    System.Windows.Forms.MessageBox.Show(this, ex.ToString());
                }
                else
                {
                    z0ZzZzbij.z0wdk().z0kdk(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns all command names joined with commas and no trailing comma, for example "A,B,C".
        /// An empty command container gives an empty string.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public string z0eak()
        {
            System.Text.StringBuilder names = new System.Text.StringBuilder();
            foreach (RenraNia.Writer.Commands.WriterCommand command in z0lak().CommandContainer.GetAllCommands())
            {
                if (names.Length > 0)
                {
                    names.Append(',');
                }
                names.Append(command.Name);
            }
            return names.ToString();
        }

        /// <summary>
        /// Throws ObjectDisposedException naming the runtime type once the control is disposed;
        /// otherwise returns z0qyk.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public z0ZzZzzph z0rak()
        {
            if (IsDisposed)
            {
                throw new System.ObjectDisposedException(this.GetType().Name);
            }
            return z0qyk;
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal z0ZzZzmrj z0tak()
        {
            return z0ctk;
        }

        /// <summary>
        /// 设置自动滚动的最小尺寸
        /// </summary>
        /// <param name="showHorizontal">水平滚动条是否可见</param>
        /// <param name="showVertical">垂直滚动条是否可见</param>
        internal void z0zfk(bool showHorizontal, bool showVertical)
        {
            try
            {
                // dy stays true only during the AutoScrollMinSize assignment and is reset in
                // finally even if it throws. Code reacting to the resize can therefore tell that
                // the change came from here.
                dy = true;
                // Each visible bar gets a minimum one pixel larger than the control's size on that
                // axis, and a hidden bar gets 0. Example: an 800x600 control with only the
                // horizontal bar gives Size(801, 0).
                System.Drawing.Size size = new Size(
                    showHorizontal ? this.Width + 1 : 0,
                    showVertical ? this.Height + 1 : 0);
                this.AutoScrollMinSize = size;
            }
            finally
            {
                dy = false;
            }
        }

        /// <summary>
        /// Does nothing without a document, when z0qrk() is null, or when the same list is already
        /// set. When document.z0cdk() is true, the areas of the old highlights are redrawn, the
        /// list is swapped, and then the areas of the new highlights are redrawn, so removed and
        /// added highlights both repaint.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0zfk(RenraNia.Writer.Dom.HighlightInfoList highlights)
        {
            RenraNia.Writer.Dom.XTextDocument document = z0vrk();
            if (!(document != null && document.z0qrk() != null && document.z0qrk().z0jdk() != highlights))
            {
                return;
            }
            // Read once before the swap, so both redraw passes use the same decision.
            bool invalidate = document.z0cdk();
            if (invalidate && document.z0qrk().z0jdk() != null)
            {
                foreach (RenraNia.Writer.Dom.HighlightInfo info in document.z0qrk().z0jdk())
                {
                    document.z0ddk(info.z0zfk());
                }
            }
            document.z0qrk().z0zfk(highlights);
            if (invalidate && document.z0qrk().z0jdk() != null)
            {
                foreach (RenraNia.Writer.Dom.HighlightInfo info in document.z0qrk().z0jdk())
                {
                    document.z0ddk(info.z0zfk());
                }
            }
        }

        internal void z0tdk(string htmlText)
        {
            // The loop body runs once. The break only skips the HtmlText assignment when there is
            // no document.
            while (true)
            {
                this.z0ldk();
                z0crk();
                if (z0vrk() == null)
                {
                    break;
                }
                z0vrk().HtmlText = htmlText;
                break;
            }
            // These steps and Invalidate run even when no document was available to take the HTML.
            z0ndk();
            z0ywk();
            z0aek();
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string z0gak()
        {
            return this.z0iyk;
        }

        /// <summary>
        /// Returns false when GetCommand finds no command with that name. Otherwise it sets
        /// EnableHotKey and returns true.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool z0ldk(string commandName, bool enableHotKey)
        {
            RenraNia.Writer.Commands.WriterCommand command = z0lak().GetCommand(commandName);
            if (command != null)
            {
                command.EnableHotKey = enableHotKey;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断编辑器是否正在显示
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public bool z0fak()
        {
            // The loop body runs once. A disposed control or one without a handle counts as not
            // showing, and otherwise z0mtk and its z0sdk() must both be non-null.
            while (true)
            {
                if (this.IsDisposed || this.IsHandleCreated == false)
                {
                    return false;
                }
                return this.z0mtk != null && this.z0mtk.z0sdk() != null;
            }
        }

        public void z0ydk(string statusText)
        {
            // Setting the same text again is ignored, so listeners hear only real changes. The new
            // value is stored before the event is raised, so handlers read the new text.
            if (this.z0xok != statusText)
            {
                this.z0xok = statusText;
                z0mak().z0gdk(z0ZzZzxkf.z0kdk);
                RenraNia.Writer.Controls.StatusTextChangedEventArgs args =
                    new RenraNia.Writer.Controls.StatusTextChangedEventArgs(z0mak(), this.z0xok);
                z0mak().OnStatusTextChanged(args);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        internal string z0dak()
        {
            return RenraNia.Writer.Dom.XTextDocument.z0gsk();
        }

        /// <summary>
        /// Forwards to z0nak for COM clients.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool z0sak()
        {
            return this.z0nak();
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void z0edk(bool allowDragContent)
        {
            // Writes into the same options object that mouse-up reads for DoubleClickToSelectWord.
            this.z0ysk().z0gdk().AllowDragContent = allowDragContent;
        }

        /// <summary>
        /// Set layout direction
        /// </summary>
        internal void z0aak()
        {
            while (true)
            {
                // Only RightToLeft.Yes maps to right-to-left layout. No and Inherit both give
                // LeftToRight, and the loop runs once.
                if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    z0ysk().z0fdk().LayoutDirection = RenraNia.Writer.ContentLayoutDirectionStyle.RightToLeft;
                }
                else
                {
                    z0ysk().z0fdk().LayoutDirection = RenraNia.Writer.ContentLayoutDirectionStyle.LeftToRight;
                }
                break;
            }

        }

        public void z0qak()
        {
            // Skipped when z0ddk() is true or there is no document. The z0ldk flag is set to false
            // only during z0fdk(CurrentElement) and then put back to its previous value.
            if (this.z0ddk())
            {
                return;
            }
            if (z0ttk == null)
            {
                return;
            }
            bool oldValue = base.z0fdk();
            base.z0ldk(false);
            z0fdk(z0ttk.CurrentElement);
            base.z0ldk(oldValue);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool z0wak()
        {
            return this.z0sok;
        }

        /// <summary>
        /// Returns false only when z0rsk() is true. A null stream throws ArgumentNullException
        /// after this.z0ldk() has already run, and a successful load returns true.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        public bool z0ldk(System.IO.Stream stream, string format)
        {
            if (z0rsk())
            {
                return false;
            }
            this.z0ldk();
            if (stream == null)
            {
                throw new System.ArgumentNullException("stream");
            }
            // z0syk is cleared while the scroll size and position go back to zero, and restored in
            // finally.
            z0syk = false;
            try
            {
                this.AutoScrollMinSize = new System.Drawing.Size(0, 0);
                this.AutoScrollPosition = new Point(0, 0);
            }
            finally
            {
                z0syk = true;
            }
            z0mak().ResetInnerState();
            z0zsk();
            // The pack returned by z0zfk(true, null, 500) is disposed when the load block ends,
            // including on failure.
            using (z0ZzZzncj graphicsPack = this.z0zfk(true, null, 500))
            {
                RenraNia.Writer.Dom.XTextDocument document = z0vrk();
                try
                {
                    document.z0wdk();
                    document.z0zrk();
                    z0hdk();
                    // The string read from the document before Load is written into FileName
                    // afterwards, replacing whatever Load left there.
                    string state = document.z0dqk_caldavel20250110151206();
                    try
                    {
                        // z0tdk(false) holds only around Load. The finally block restores it even
                        // when Load throws.
                        document.z0tdk(false);
                        document.Load(stream, format);

                    }
                    finally
                    {
                        document.z0tdk(true);
                    }
                    z0mak().ResetInnerState();
                    document.FileName = state;
                    z0kek();
                    // FixDomState runs here only when the view has no window handle yet.
                    if (!this.IsHandleCreated)
                    {
                        document.FixDomState();
                    }
                    z0mak().OnDocumentContentChanged(new RenraNia.Writer.WriterEventArgs(z0mak(), document, null));
                    bool executeExpressions = false;
                    z0ndk();
                    // Validation and expression execution depend on option flags. Modified is
                    // cleared after both, so values written by expressions do not mark the newly
                    // loaded document as changed.
                    if (this.z0ysk().z0gdk().z0ddk())
                    {
                        document.ValueValidate();
                    }
                    executeExpressions = this.z0ysk().z0gdk().z0kdk();
                    if (executeExpressions)
                    {
                        document.ExecuteAllValueExpression();
                    }
                    document.Modified = false;
                    this.Invalidate();
                    z0mak().OnDocumentLoad(new RenraNia.Writer.WriterEventArgs(z0mak(), document, null));
                    z0ywk();
                }
                finally
                {
                    // These cleanup calls and z0edk run even when loading fails. The exception
                    // then propagates after the graphics pack is disposed.
                    document.z0lqk();
                    document.z0nrk();
                    document.z0hi(z0ZzZzvdj.z0qqk, null, false);

                    z0edk();
                }
            }


            // z0oqk runs only when the z0ndk() option is set, after the load block is finished.
            bool refresh = z0ysk().z0gdk().z0ndk();
            if (refresh)
            {
                this.z0oqk();
            }
            return true;
        }

        /// <summary>
        /// Stores the text in z0ayk and does nothing else.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0udk(string text)
        {
            this.z0ayk = text;
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            if (z0rsk())
            {
                return;
            }
            base.OnValidating(e);
            if (this.IsDisposed == true || this.z0ttk == null || this.z0mak() == null)
            {
                return;
            }
            // Validation runs only when the option value is neither 0 nor 3. A null or empty
            // result sets Cancel to false, and a non-empty result leaves Cancel as the base
            // handler and subscribers set it.
            if (z0ysk().z0adk_caldavel20250110151206().z0kdk() != 0 && (int)z0ysk().z0adk_caldavel20250110151206().z0kdk() != 3)
            {
                RenraNia.Writer.Dom.XTextDocument document = this.z0ttk;
                RenraNia.Writer.Dom.ValueValidateResultList results;
                if (document == null)
                { results = null; }
                else
                {
                    results = document.ValueValidate();
                }
                if (results == null || results.Count == 0)
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// 标记指定的范围，让其刷新输出
        /// </summary>
        /// <param name="elements"></param>
        public void z0zfk(System.Collections.IEnumerable elements)
        {
            // The loop body runs once and does work only when z0cdk() is true. Consecutive
            // elements on the same line are merged into one rectangle, from the first element's
            // Left to the last element's Left plus ViewWidth, offset by line.AbsLeft, with the
            // line's top and ViewHeight.
            while (true)
            {
                if (z0ttk != null && z0ttk.z0cdk())
                {
                    if (elements == null)
                    {
                        return;
                    }
                    RenraNia.Writer.Dom.XTextLine line = null;
                    float left = 0;
                    float right = 0;
                    // The content part comes from the first element that has a
                    // DocumentContentElement and is used for every rectangle. Elements without one
                    // are skipped.
                    RenraNia.Drawing.PageContentPartyStyle party = RenraNia.Drawing.PageContentPartyStyle.Body;
                    bool first = true;
                    foreach (RenraNia.Writer.Dom.XTextElement element in elements)
                    {
                        if (element.DocumentContentElement != null)
                        {
                            if (first)
                            {
                                party = element.DocumentContentElement.ContentPartyStyle;
                                first = false;
                            }
                            if (element.z0sak == null)
                            {
                                // Elements without a line are redrawn by their own absolute bounds
                                // and do not end the current line run.
                                System.Drawing.RectangleF bounds = element.GetAbsBounds();
                                this.z0zfk(bounds, party);
                                continue;
                            }

                            // Only the previous line is compared, so elements on lines A, B, A
                            // yield three rectangles.
                            bool newLine = line == null || element.z0sak != line;
                            if (newLine == true)
                            {
                                if (line != null)
                                {
                                    System.Drawing.RectangleF lineBounds = new RectangleF(
                                        line.AbsLeft + left,
                                        line.AbsTop,
                                        right - left,
                                        line.ViewHeight);
                                    this.z0zfk(lineBounds, party);
                                }
                                line = element.z0sak;
                                left = element.Left;
                            }
                            // Example: a line with AbsLeft 100 holding elements at Left 10 (width
                            // 5) and Left 15 (width 8) gives x 110 and width 13.
                            right = element.Left + element.ViewWidth;
                        }
                    }
                    // Flushes the last run, which the loop only emits when a new line starts.
                    if (line != null)
                    {
                        System.Drawing.RectangleF lastBounds = new RectangleF(line.AbsLeft + left,
                            line.AbsTop,
                            right - left,
                            line.ViewHeight);
                        this.z0zfk(lastBounds, party);
                    }
                }
                break;
            }

        }


        /// <summary>
        /// Shares the mouse-up preamble, then sets the cursor by view mode and routes the move to a
        /// handler, the document or the title list.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            z0qok = false;
            if (z0rsk())
            {
                return;
            }
            z0uok = System.DateTime.Now;
            if (!z0swk())
            {
                return;
            }
            if (!this.IsHandleCreated)
            {
                return;
            }
            base.OnMouseMove(e);
            z0mak().BaseOnMouseMove(e);
            z0mak().HandleViewMouseEvent(e);
            if (z0irk())
            {
                return;
            }
            if (z0ttk == null)
            {
                return;
            }
            if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.BoundsSelection)
            {
                this.Cursor = System.Windows.Forms.Cursors.Cross;
                return;
            }
            if (z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.JumpPrint ||
                z0jrk() == RenraNia.Writer.Controls.WriterControlExtViewMode.OffsetJumpPrint)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // While a button is held and z0ldk() is true, the base handler runs a second time with
            // the z0ZzZzgzj flag set to true, and the flag is cleared afterwards.
            if (e.Button != System.Windows.Forms.MouseButtons.None && ((z0ZzZzvph)this).z0ldk())
            {
                ((z0ZzZzgzj)this).z0zfk(true);
                base.OnMouseMove(e);
                ((z0ZzZzgzj)this).z0zfk(false);
                return;
            }
            System.Drawing.Rectangle bounds = z0pak();
            // Over the non-empty area returned by z0pak(), the cursor is an arrow and nothing else
            // handles the move.
            if (bounds.IsEmpty == false && bounds.Contains(e.X, e.Y) == true)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                return;
            }
            z0ZzZzzvj handler = (z0ZzZzzvj)z0mwk();
            // If the handler claims the point, the move stops when z0prk() is null, or when the
            // handler's z0jdk() is set and z0xik is true. Otherwise the title list still gets it.
            if (handler.z0zfk(this, e.X, e.Y))
            {
                if (z0prk() == null)
                {
                    return;
                }
                if (handler.z0jdk() != null && this.z0xik)
                {
                    return;
                }
            }
            else
            {
                // Points the handler does not claim go to the document as a MouseMove event. The
                // title list gets the move only when the pointer is over none of the pages.
                this.z0zfk(e, RenraNia.Writer.Dom.DocumentEventStyles.MouseMove);
                bool overPage = false;
                foreach (RenraNia.Printing.PrintPage page in ((z0ZzZzgzj)this).z0ldk())
                {
                    if (page.z0lak.Contains(e.X, e.Y))
                    {
                        overPage = true;
                        break;
                    }
                }
                if (overPage)
                {
                    return;
                }
            }
            RenraNia.WinForms.Controls.DCTitleListDocument titleList = this.z0wsk();
            if (titleList != null)
            {
                titleList.HandleMouseMove(e.X, e.Y, e.Button);
            }
        }

        /// <summary>
        /// z0kdk runs only when reset is true. The other steps, setting z0oyk and the repaint
        /// request run on every call.
        /// </summary>
        internal void z0rdk(bool reset)
        {
            if (reset)
            {
                this.z0kdk();
            }
            z0grk();
            z0zsk();
            z0hdk();
            z0oyk = true;
            this.Invalidate();
        }

        internal void z0hdk(int milliseconds)
        {
            // Stores a deadline in ticks, for example 200 gives now plus 2,000,000 ticks. Zero or
            // negative values leave z0uuk unchanged.
            if (milliseconds > 0)
            {
                System.DateTime time = System.DateTime.Now.AddMilliseconds(milliseconds);
                this.z0uuk = time.Ticks;
            }
        }

        /// <summary>
        /// Returns the CommentSettings property, so a new settings object is built on each call.
        /// </summary>
        public RenraNia.Drawing.DocumentCommentSettings z0ve()
        {
            return this.CommentSettings;
        }

        public override RenraNia.Drawing.DocumentCommentSettings CommentSettings
        {
            get
            {
                // Hide gives null. Auto gives null when the document has no comment whose z0idk()
                // is true. Any other visibility returns visible settings whose z0jdk() value, cast
                // to int, is converted with z0oe() and GraphicsUnit.Pixel and stored through
                // z0zfk.
                RenraNia.Writer.Controls.FunctionControlVisibility visibility = z0gdk();
                if (visibility == RenraNia.Writer.Controls.FunctionControlVisibility.Hide)
                {
                    return null;
                }
                if (visibility == RenraNia.Writer.Controls.FunctionControlVisibility.Auto)
                {
                    RenraNia.Writer.Dom.DocumentCommentList comments = z0vrk().Comments;
                    if (comments == null || comments.Count == 0)
                    {
                        return null;
                    }
                    bool hasComment = false;
                    foreach (RenraNia.Writer.Dom.DocumentComment comment in comments)
                    {
                        if (comment.z0idk())
                        {
                            hasComment = true;
                            break;
                        }
                    }
                    if (!hasComment)
                    {
                        return null;
                    }
                }
                RenraNia.Drawing.DocumentCommentSettings settings = new RenraNia.Drawing.DocumentCommentSettings();
                settings.Visible = true;
                settings.z0zfk(RenraNia.Drawing.GraphicsUnitConvert.Convert((int)settings.z0jdk(), z0oe(), System.Drawing.GraphicsUnit.Pixel));
                return settings;
            }
        }
    }
}
