/*
 * Routes pointer, keyboard and focus events from the document view to a handler chosen by the
 * element's runtime type, and carries out the table-border resizing, object dragging and
 * input-field text rewriting those events can start. HandleEvent picks the handler. Each
 * specialised handler either acts on the event itself or passes it down a chain that ends in
 * HandleContainerEvent or HandleObjectEvent, and from there in RaiseElementEvent.
 * RaiseElementEvent turns the event into an element-level call and copies that call's two result
 * flags back onto the DocumentEventArgs. Column, row and object drags run a tracker whose
 * callbacks draw feedback, and DrawDragRectangle leaves the proposed bounds in the element's z0rsk
 * for DragObject to apply. The input-field handlers share the thread-static editorTextUpdated
 * flag, so HandleInputFieldBaseEvent must run before HandleInputFieldEvent reads it.
 */
namespace zzz
{
    using RenraNia.Writer;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer.Dom;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    internal static class DocumentElementEventHandler
    {
        /// <summary>
        /// Set by HandleInputFieldBaseEvent when it rewrote the field text through DisplayFormat,
        /// and read by HandleInputFieldEvent to skip the date/time rewrite in that case. The base
        /// handler clears it on entry, so a value left true by an early return does not carry into
        /// the next event. Being ThreadStatic, each thread has its own copy, so the set-then-read
        /// pair only links up when both run on the same thread, as they do within one
        /// HandleInputFieldEvent call.
        /// </summary>
        [ThreadStatic]
        private static bool editorTextUpdated;

        /// <summary>
        /// The type tests run from most specific to least. Input fields and shape input fields are
        /// passed to HandleInputFieldBaseEvent, and cells, sections and input field bases to
        /// HandleContainerEvent, so they are subtypes of later-tested types. Moving a broader test
        /// such as XTextContainerElement or XTextInputFieldElementBase above them would send those
        /// elements to the generic handler and skip their own behaviour. Control hosts and rulers
        /// are likewise tested before XTextObjectElement.
        /// </summary>
        public static void HandleEvent(XTextElement element, DocumentEventArgs args)
        {
            if (element is XTextTableCellElement)
            {
                HandleTableCellEvent((XTextTableCellElement) element, args);
            }
            else if (element is XTextSectionElement)
            {
                HandleSectionEvent((XTextSectionElement) element, args);
            }
            else if (element is XTextInputFieldElement)
            {
                HandleInputFieldEvent((XTextInputFieldElement) element, args);
            }
            else if (element is XTextShapeInputFieldElement)
            {
                HandleShapeInputFieldEvent((XTextShapeInputFieldElement) element, args);
            }
            else if (element is XTextInputFieldElementBase)
            {
                HandleInputFieldBaseEvent((XTextInputFieldElementBase) element, args);
            }
            else if (element is XTextContainerElement)
            {
                HandleContainerEvent((XTextContainerElement) element, args);
            }
            else if (element is XTextControlHostElement)
            {
                HandleControlHostEvent((XTextControlHostElement) element, args);
            }
            else if (element is XTextRulerElement)
            {
                HandleRulerEvent((XTextRulerElement) element, args);
            }
            else if (element is XTextObjectElement)
            {
                HandleObjectEvent((XTextObjectElement) element, args);
            }
            else
            {
                // Elements of none of the listed kinds get only the element-level event, with no
                // container or object handling.
                RaiseElementEvent(element, args);
            }
        }

        /// <summary>
        /// On code 16 it calls WriterControl.z0jdk in ValueEditorActiveMode.F2. On code 6 with
        /// Return and bit 0x80 of z0idk() set, it calls it in Enter mode. Otherwise it runs the
        /// shared input-field handling and then, on code 9, rewrites a modified date or time
        /// field's text into the format of its edit style.
        /// </summary>
        private static void HandleInputFieldEvent(XTextInputFieldElement field, DocumentEventArgs args)
        {
            // Code 16 never reaches the base handler: args gets z0ldk(true) only when z0jdk
            // returns true, and the method returns either way.
            if (args.z0kdk() == 16)
            {
                if (field.WriterControl.z0jdk(field, false, ValueEditorActiveMode.F2, true, true))
                {
                    args.z0ldk(true);
                }
                return;
            }
            // When z0jdk returns false for Enter mode, the key falls through to the normal
            // handling below; z0rdk().z0adk(true) has already been called by then.
            if ((args.z0kdk() == 6) && (args.KeyCode == Keys.Return) && ((field.z0idk() & 0x80) == 0x80))
            {
                ((XTextElement) field).z0rdk().z0adk(true);
                if (field.WriterControl.z0jdk(field, false, ValueEditorActiveMode.Enter, true, true))
                {
                    args.z0ldk(true);
                    return;
                }
            }
            // This call clears editorTextUpdated and sets it again if DisplayFormat changed the
            // text, so it must come before the flag is read.
            HandleInputFieldBaseEvent(field, args);
            // The rewrite is skipped when the display format already changed the text during this
            // event, so both rewrites never apply to one event. On the path that continues, the
            // flag is cleared straight away.
            bool checkFormat = !editorTextUpdated && (field.OwnerDocument != null);
            if (!checkFormat)
            {
                return;
            }
            editorTextUpdated = false;
            DocumentStates states = field.OwnerDocument.z0qwk();
            // Only code 9 outside undo and redo is rewritten, which is the same condition the base
            // handler uses, so replaying history writes no formatted text.
            if ((args.z0kdk() != 9) || states.ExecutingRedo || states.ExecutingUndo)
            {
                return;
            }
            if (!field.Modified)
            {
                return;
            }
            if ((field.FieldSettings == null) || !field.EnableValueEditor)
            {
                return;
            }
            // The value from FieldSettings.z0ddk() is cast to the edit style. Date, DateTime,
            // DateTimeWithoutSecond and Time continue; every other style returns.
            InputFieldEditStyle style = (InputFieldEditStyle) field.FieldSettings.z0ddk();
            bool isDateTimeStyle;
            switch (style)
            {
                case InputFieldEditStyle.Date:
                case InputFieldEditStyle.DateTime:
                case InputFieldEditStyle.DateTimeWithoutSecond:
                    isDateTimeStyle = true;
                    break;

                default:
                    isDateTimeStyle = style == InputFieldEditStyle.Time;
                    break;
            }
            if (!isDateTimeStyle)
            {
                return;
            }
            string text = field.Text;
            // Null or empty text is left alone, as is text that z0ZzZztbj.z0jdk rejects.
            if ((text == null) || (text.Length == 0) || !z0ZzZztbj.z0jdk(text))
            {
                return;
            }
            if ((style == InputFieldEditStyle.Date) || (style == InputFieldEditStyle.DateTime) || (style == InputFieldEditStyle.DateTimeWithoutSecond))
            {
                // DateTime.MinValue is passed as the fallback and treated as failure. Text that
                // does not parse, or that parses to MinValue itself, leaves the field unchanged.
                DateTime time = z0ZzZztbj.z0zfk(text, DateTime.MinValue);
                if (time != DateTime.MinValue)
                {
                    // Each date style takes its own format constant from z0ZzZzvdj and writes the
                    // result through field.z0ddk.
                    if (style == InputFieldEditStyle.Date)
                    {
                        field.z0ddk(time.ToString(z0ZzZzvdj.z0esk));
                    }
                    else if (style == InputFieldEditStyle.DateTime)
                    {
                        field.z0ddk(time.ToString(z0ZzZzvdj.z0lsk));
                    }
                    else
                    {
                        field.z0ddk(time.ToString(z0ZzZzvdj.z0cqk));
                    }
                }
            }
            else if (style == InputFieldEditStyle.Time)
            {
                // Time style uses the separate parser z0ldk, with the same MinValue failure check.
                DateTime time = z0ZzZztbj.z0ldk(text, DateTime.MinValue);
                if (time != DateTime.MinValue)
                {
                    field.z0ddk(time.ToString(z0ZzZzvdj.z0lwk));
                }
            }
        }

        /// <summary>
        /// Lets the user drag a row border. It needs edit rights on the cell and a table with
        /// AllowUserToResizeRows, runs the control's tracker with DrawRowResizeLine as the
        /// callback, and sets the row's height from the vertical distance between the tracked
        /// points.
        /// </summary>
        private static void ResizeRow(XTextTableCellElement cell, XTextTableRowElement row, DocumentEventArgs args)
        {
            if (cell.WriterControl.UIStartEditContentSpecifyElement(cell) && row.OwnerTable.AllowUserToResizeRows)
            {
                WriterControl control = cell.WriterControl;
                // The cell is handed to z0dak() while tracking runs and reset to null right after,
                // before the result is examined, so the reset happens whether or not a drag
                // occurred.
                control.z0dak().z0jdk(cell);
                Point[] pointArray = control.z0dak().z0zfk(new z0ZzZzomh(DrawRowResizeLine), null, Rectangle.Empty, cell);
                control.z0dak().z0jdk((XTextElement) null);
                // A null point array leaves args untouched and the row keeps its height.
                if (pointArray != null)
                {
                    args.z0ldk(true);
                    // Edit rights are checked again after tracking. A drag that ends when the cell
                    // can no longer be edited still sets z0ldk on args but changes nothing.
                    if (control.UIStartEditContentSpecifyElement(cell))
                    {
                        // Uses the difference between the second and first tracked points. For
                        // example, row.Height 100 with Y values 40 and 65 gives 100 + 65 − 40 =
                        // 125, and a change of −30 gives 70.
                        float height = (row.Height + pointArray[1].Y) - pointArray[0].Y;
                        row.EditorSetRowSpecifyHeight(height, true);
                    }
                }
            }
        }

        /// <summary>
        /// Tracker callback for column resizing. It takes the cell stored as tracker data and
        /// passes z0rdk().z0kdk a vertical segment at args.z0jdk().X, running from the top to the
        /// bottom of the table bounds, truncated to int.
        /// </summary>
        private static void DrawColumnResizeLine(object sender, z0ZzZzpmh args)
        {
            XTextTableCellElement cell = (XTextTableCellElement) args.z0kdk_jiejie20250110151206();
            RectangleF ef = ((XTextElement) cell.OwnerTable).z0cdk();
            ((XTextElement) cell).z0rdk().z0kdk(args.z0jdk().X, (int) ef.Top, args.z0jdk().X, (int) ef.Bottom);
        }

        /// <summary>
        /// Lets the user drag a vertical cell border to change width. Holding Ctrl resizes the
        /// whole column with z0zfk(width, true, false). Otherwise, when exactly one cell is
        /// selected and its row holds a suitable cell that starts or ends in the dragged column,
        /// only that cell's width changes.
        /// </summary>
        private static void ResizeColumn(XTextTableCellElement cell, XTextTableColumnElement column, DocumentEventArgs args)
        {
            if (!cell.WriterControl.UIStartEditContentSpecifyElement(cell))
            {
                return;
            }
            if (!cell.OwnerTable.z0jsk())
            {
                return;
            }
            ((XTextElement)cell).z0rdk().GetAreas().z0zfk(true);
            Point[] points = ((XTextElement) cell).z0rdk().z0zfk(new z0ZzZzomh(DrawColumnResizeLine), null, Rectangle.Empty, cell);
            // When the points are null, the method returns before setting z0ldk on args.
            if (points == null)
            {
                return;
            }
            args.z0ldk(true);
            // Rights are checked again after the drag. By then z0ldk is already set, so a lost
            // right drops the change but args keeps z0ldk(true).
            if (!cell.WriterControl.UIStartEditContentSpecifyElement(cell))
            {
                return;
            }
            // width is the column's new total and offset the raw horizontal change. With
            // column.Width 80 and point X values 200 and 215, width is 95 and offset is 15; offset
            // is later added to a single target cell's own width.
            float width = (column.Width + points[1].X) - points[0].X;
            float offset = points[1].X - points[0].X;
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                column.z0zfk(width, true, false);
                args.z0ldk(true);
                return;
            }
            XTextSelection selection = cell.OwnerDocument.z0ctk();
            XTextTableCellElement targetCell = null;
            XTextTableCellElement selectedCell = null;
            // The single-cell path applies only when z0sdk() is 1 and CellsWithoutOverried holds
            // exactly one cell; any other selection resizes the whole column.
            if (selection.z0sdk() == 1)
            {
                XTextElementList cellsWithoutOverried = selection.CellsWithoutOverried;
                if ((cellsWithoutOverried != null) && (cellsWithoutOverried.z0isk() == 1))
                {
                    selectedCell = (XTextTableCellElement) cellsWithoutOverried[0];
                    XTextTableRowElement row = selectedCell.OwnerRow;
                    // The target is the selected row's cell at the dragged column's index. If that
                    // cell's z0jdk() returns a cell, that cell is used instead.
                    targetCell = (XTextTableCellElement) row.Cells[column.Index];
                    if (targetCell.z0jdk() != null)
                    {
                        targetCell = targetCell.z0jdk();
                    }
                    if (targetCell != null)
                    {
                        // The target is dropped in three cases. First, when ColIndex + ColSpan
                        // equals z0wdk().z0isk(), e.g. 3 + 1 against 4. Second, when the dragged
                        // cell's row lies outside RowIndex to RowIndex + z0udk() − 1 (row 2 with
                        // z0udk() 3 covers rows 2 to 4). Third, when the dragged column is neither
                        // its OwnerColumn nor its LastOwnerColumn.
                        bool isLastColumn = (targetCell.ColIndex + targetCell.ColSpan) == cell.OwnerTable.z0wdk().z0isk();
                        if (isLastColumn)
                        {
                            targetCell = null;
                        }
                        else if ((cell.RowIndex < targetCell.RowIndex) || (cell.RowIndex >= (targetCell.RowIndex + targetCell.z0udk())))
                        {
                            targetCell = null;
                        }
                        else if ((column != targetCell.OwnerColumn) && (column != targetCell.LastOwnerColumn))
                        {
                            targetCell = null;
                        }
                    }
                }
            }
            // With no target, or when EditorSetCellWidthSingle returns false, the whole column
            // takes width through z0zfk(width, true, true).
            if (targetCell == null)
            {
                column.z0zfk(width, true, true);
            }
            else if (!targetCell.EditorSetCellWidthSingle(targetCell.Width + offset, true))
            {
                column.z0zfk(width, true, true);
            }
            // The originally selected cell is selected again after the width change.
            if (selectedCell != null)
            {
                selectedCell.Select();
            }
            args.z0ldk(true);
        }

        /// <summary>
        /// On code 4, a host whose control is delay-loaded and not yet present gets ReloadControl
        /// and a host-window position update, unless behaviour option z0fdk() is on. The event then
        /// always continues to the object handler.
        /// </summary>
        private static void HandleControlHostEvent(XTextControlHostElement host, DocumentEventArgs args)
        {
            if (args.z0kdk() == 4)
            {
                z0ZzZzerj info = host.WriterControl == null ? null : host.WriterControl.z0tsk();
                if (info != null)
                {
                    bool flag = host.DelayLoadControl && (info.GetControl(host) == null);
                    if (flag && !host.z0ai().z0fdk())
                    {
                        info.ReloadControl(host, false, true);
                        info.UpdateHostWindowsControlPosition();
                    }
                }
            }
            HandleObjectEvent(host, args);
        }

        private static void HandleSectionEvent(XTextSectionElement section, DocumentEventArgs args)
        {
            // The arrow cursor is set whenever z0ldk() is true, even when the event later goes to
            // the container handler.
            if (section.z0ldk())
            {
                args.z0zfk(Cursors.Arrow);
            }
            // Code 1 with the left button selects the whole section when z0ldk() is true. Code 5
            // expands it when it can collapse (EnableCollapse) and is collapsed (z0wdk()).
            // Everything else goes to the container handler.
            if ((args.z0kdk() == 1) && (args.z0zfk() == MouseButtons.Left) && section.z0ldk())
            {
                section.Select();
                args.z0ldk(true);
            }
            else if ((args.z0kdk() == 5) && (args.z0zfk() == MouseButtons.Left) && section.EnableCollapse && section.IsCollapsed)
            {
                args.z0ldk(true);
                section.Expand();
            }
            else
            {
                HandleContainerEvent(section, args);
            }
        }

        /// <summary>
        /// On code 9 outside undo and redo, a modified field's text is passed through DisplayFormat
        /// when one is set. It is written back only if the result differs, which also sets
        /// editorTextUpdated. The event then always goes to the container handler.
        /// </summary>
        private static void HandleInputFieldBaseEvent(XTextInputFieldElementBase field, DocumentEventArgs args)
        {
            // Cleared on every call so the flag describes only the current event.
            editorTextUpdated = false;
            DocumentStates states = field.OwnerDocument.z0qwk();
            if ((args.z0kdk() == 9) && !states.ExecutingRedo && !states.ExecutingUndo && field.Modified)
            {
                // The typed text in the field's display format, set as it is (not formatted again).
                string text = field.DisplayFormat == null ? field.Text : field.DisplayFormat.Execute(field.Text);
                // With no DisplayFormat, text equals field.Text and nothing is written; the same
                // holds when formatting leaves the text unchanged.
                if (text != field.Text)
                {
                    field.SetEditorTextExt(text, DomAccessFlags.None, true, true);
                    editorTextUpdated = true;
                }
            }
            HandleContainerEvent(field, args);
        }

        /// <summary>
        /// Tracker callback for row resizing, like DrawColumnResizeLine but horizontal: a segment
        /// at args.z0jdk().Y from the left to the right edge of the table bounds.
        /// </summary>
        private static void DrawRowResizeLine(object sender, z0ZzZzpmh args)
        {
            XTextTableCellElement cell = (XTextTableCellElement) args.z0kdk_jiejie20250110151206();
            RectangleF ef = ((XTextElement) cell.OwnerTable).z0cdk();
            ((XTextElement) cell).z0rdk().z0kdk((int) ef.Left, args.z0jdk().Y, (int) ef.Right, args.z0jdk().Y);
        }

        /// <summary>
        /// Handles codes 1 and 2 on a cell by testing where the pointer lies inside it: a
        /// row-select spot, a left selection band, or one of the four borders. Each zone sets a
        /// cursor and, on code 1, starts its action. Other codes go straight to the container
        /// handler.
        /// </summary>
        private static void HandleTableCellEvent(XTextTableCellElement cell, DocumentEventArgs args)
        {
            if ((args.z0kdk() != 2) && (args.z0kdk() != 1))
            {
                HandleContainerEvent(cell, args);
                return;
            }
            // When args.z0gdk() is false, only the row-select spot (ClientX 0 in the first column)
            // is checked. The method then returns without forwarding to the container handler.
            if (!args.z0gdk())
            {
                bool selectRow = (args.ClientX == 0) && (cell.ColIndex == 0);
                if (selectRow)
                {
                    args.z0zfk(WriterControl.z0odk());
                    if (args.z0kdk() == 1)
                    {
                        cell.OwnerRow.Select();
                    }
                    args.z0ldk(true);
                }
                return;
            }
            // num is the detection distance converted from pixels to document units, and num2 is
            // the outer edge of the selection band, at least twice num. For example, num 5 and
            // PaddingLeft 8 give num2 10: |ClientX| in (5, 10] selects the cell, and |ClientX| up
            // to 5 is the left border.
            float num = cell.OwnerDocument.PixelToDocumentUnit(cell.z0ai().TableCellOperationDetectDistance);
            float num2 = Math.Max((float) (num * 2f), cell.RuntimeStyle.PaddingLeft);
            DomAccessFlags normal = DomAccessFlags.Normal;
            // In Normal or Strict form view, a table with AllowUserToResizeEvenInFormViewMode has
            // CheckFormView removed from the flags passed to CanModify below.
            if ((cell.WriterControl.FormView == FormViewMode.Normal) || (cell.WriterControl.FormView == FormViewMode.Strict))
            {
                if (cell.OwnerTable.AllowUserToResizeEvenInFormViewMode)
                {
                    normal &= ~DomAccessFlags.CheckFormView;
                }
            }
            // Records that a resize was started, which keeps the event from reaching the container
            // handler at the end.
            bool flag = false;
            IDocumentControler controler = cell.OwnerDocument.DocumentControler;
            // The zones are tested in order and the first match wins: left band, left border, top,
            // bottom, right. A point near both the left and top edges counts as the left border.
            bool nearLeft = (Math.Abs(args.ClientX) <= num2) && (Math.Abs(args.ClientX) > num);
            if (nearLeft)
            {
                if (controler.CanModify(cell, normal))
                {
                    args.z0zfk(WriterControl.z0lak());
                    if ((args.z0kdk() == 1) && args.z0gdk())
                    {
                        cell.Select();
                        args.z0ldk(true);
                    }
                }
            }
            else if (Math.Abs(args.ClientX) <= num)
            {
                // The left border resizes the previous column. A cell in the first column has
                // none, so the method returns without forwarding the event.
                XTextTableColumnElement preElement = (XTextTableColumnElement) cell.OwnerTable.z0wdk().GetPreElement(cell.OwnerColumn);
                if (preElement == null)
                {
                    return;
                }
                if (cell.OwnerTable.z0jsk() && controler.CanModify(cell, normal))
                {
                    args.z0zfk(WriterControl.z0hak());
                    if ((args.z0kdk() == 1) && args.z0gdk())
                    {
                        flag = true;
                        ResizeColumn(cell, preElement, args);
                    }
                }
            }
            else if (Math.Abs(args.ClientY) <= num)
            {
                // A top-border drag resizes the row above, whose table lets the user resize rows.
                XTextTableRowElement row = cell.OwnerRow.PreviousElement as XTextTableRowElement;
                // With no previous row, or one that may not be changed, no cursor is set and the
                // event falls through to the container handler at the end.
                if ((row != null) && row.OwnerTable.AllowUserToResizeRows && controler.CanModify(cell, normal))
                {
                    args.z0zfk(WriterControl.z0ask());
                    if ((args.z0kdk() == 1) && args.z0gdk())
                    {
                        flag = true;
                        ResizeRow(cell, row, args);
                    }
                }
            }
            else if (Math.Abs(args.ClientY - cell.Height) <= num)
            {
                // The bottom border resizes the cell's LastOwnerRow rather than OwnerRow.
                if (cell.LastOwnerRow.OwnerTable.AllowUserToResizeRows && controler.CanModify(cell, normal))
                {
                    args.z0zfk(WriterControl.z0ask());
                    if ((args.z0kdk() == 1) && args.z0gdk())
                    {
                        flag = true;
                        ResizeRow(cell, cell.LastOwnerRow, args);
                    }
                }
            }
            else if (Math.Abs(args.ClientX - cell.Width) <= num)
            {
                // The right border resizes the cell's LastOwnerColumn, under the same z0jsk() and
                // CanModify checks as the left border.
                if (cell.OwnerTable.z0jsk() && controler.CanModify(cell, normal))
                {
                    args.z0zfk(WriterControl.z0hak());
                    if ((args.z0kdk() == 1) && args.z0gdk())
                    {
                        flag = true;
                        ResizeColumn(cell, cell.LastOwnerColumn, args);
                    }
                }
            }
            // Forwarded only when args.z0ddk() is false and no resize ran. A zone that only set a
            // cursor is therefore still passed on unless z0ddk() reports true.
            if (!args.z0ddk() && !flag)
            {
                HandleContainerEvent(cell, args);
            }
        }

        /// <summary>
        /// Code 16 and double clicks go to the field's own z0jb. Code 1 either applies a hit handle
        /// or selects the field, and code 2 sets a handle cursor. Every other code goes to the
        /// shared input-field handler.
        /// </summary>
        private static void HandleShapeInputFieldEvent(XTextShapeInputFieldElement field, DocumentEventArgs args)
        {
            if (args.z0kdk() == 16)
            {
                field.z0jb(args);
                return;
            }
            // Code 1 is dropped when z0hdk() is false, the control is read-only or z0jdk() is
            // true; in those cases neither z0jb nor the base handler sees it.
            if (args.z0kdk() == 1)
            {
                if (!field.z0hdk())
                {
                    return;
                }
                if ((field.WriterControl != null) && field.WriterControl.Readonly)
                {
                    return;
                }
                if (field.z0jdk())
                {
                    return;
                }
                // MouseClicks 2 goes to z0jb instead of handle or selection handling.
                if (args.MouseClicks == 2)
                {
                    field.z0jb(args);
                    return;
                }
                // When z0ldk() is true, a hit handle (0 or more) is applied through z0zfk and the
                // caret refreshed. A miss (negative) returns with nothing done.
                if (field.z0ldk())
                {
                    z0ZzZzxph handle = field.z0zfk(args.ClientX, args.ClientY);
                    if (((int) handle) >= 0)
                    {
                        field.z0zfk(handle);
                        args.z0ldk(true);
                        if (field.WriterControl != null)
                        {
                            field.WriterControl.UpdateTextCaret();
                        }
                    }
                    return;
                }
                // The field's index is adjusted with FixIndexDirection.Both. If it was already
                // valid, z0kdk gets 1 as its second argument; otherwise it gets 0 at the adjusted
                // index.
                int index = field.z0pdk();
                index = field.OwnerDocument.z0bwk().z0kdk(index, FixIndexDirection.Both, true);
                if (index == field.z0pdk())
                {
                    field.OwnerDocument.z0bwk().z0kdk(index, 1);
                }
                else
                {
                    field.OwnerDocument.z0bwk().z0kdk(index, 0);
                }
                args.z0ldk(true);
                return;
            }
            // Code 2 reaches the base handler only when the pointer is over a handle; otherwise
            // the method returns with nothing set.
            if (args.z0kdk() == 2)
            {
                if (field.z0hdk() && !field.z0jdk() && field.z0ldk())
                {
                    SelectionFrame handles = field.z0gdk();
                    z0ZzZzxph handle = handles.HitTest((int) args.ClientX, (int) args.ClientY);
                    if (((int) handle) >= 0)
                    {
                        args.z0zfk(SelectionFrame.GetCursor(handle));
                        HandleInputFieldBaseEvent(field, args);
                    }
                }
                return;
            }
            HandleInputFieldBaseEvent(field, args);
        }

        /// <summary>
        /// Runs an interactive drag on an object and applies the result, returning true only when
        /// something changed. Handle −1 moves the object by the dragged offset. Any other handle
        /// resizes it to the bounds DrawDragRectangle stored in z0rsk. Each change is logged for
        /// undo, marks the document modified and raises content-changed on the parent and the
        /// document.
        /// </summary>
        private static bool DragObject(XTextObjectElement element, z0ZzZzxph handle)
        {
            z0ZzZzmmh tracker = new z0ZzZzmmh(((XTextElement) element).z0rdk());
            tracker.z0ldk(handle);
            tracker.z0zfk(element);
            // The value 4 is passed as z0ZzZzimh, and DrawDragRectangle is the callback during
            // tracking.
            tracker.z0zfk((z0ZzZzimh) 4);
            tracker.z0ldk(new z0ZzZzomh(DrawDragRectangle));
            XTextDocumentContentElement contentElement = element.DocumentContentElement;
            // When z0tdk() returns false, the element is left unchanged.
            if (!tracker.z0tdk())
            {
                return false;
            }
            // Handle −1 means no handle was hit, so the drag moves the element instead of resizing
            // it.
            if (handle == (z0ZzZzxph) (-1))
            {
                Size offset = tracker.z0ddk();
                if (offset.IsEmpty)
                {
                    return false;
                }
                element.InvalidateView();
                // The pixel offset is converted to document units and added to the current
                // position. A drag of (12, 0) pixels changes only the left, by
                // PixelToDocumentUnit(12).
                float left = element.z0zfk() + element.OwnerDocument.PixelToDocumentUnit(offset.Width);
                float top = element.OffsetY + element.OwnerDocument.PixelToDocumentUnit(offset.Height);
                // The undo record holds the old and new positions and is written before the move,
                // only when BeginLogUndo returns true; the move itself happens either way.
                if (element.OwnerDocument.BeginLogUndo())
                {
                    element.OwnerDocument.z0kek().AddProperty(z0ZzZzwkf.z0jdk, new PointF(element.z0zfk(), element.OffsetY), new PointF(left, top), element);
                    element.OwnerDocument.EndLogUndo();
                }
                // InvalidateView is called before and after the change, so both the old and the
                // new position are invalidated.
                element.z0ldk(left);
                element.OffsetY = top;
                element.InvalidateView();
                element.UpdateContentVersion();
                element.OwnerDocument.Modified = true;
                // The parent gets a bubbling content-changed call carrying z0zfk(1), the document
                // and itself, followed by the document-level notice.
                ContentChangedEventArgs moveArgs = new ContentChangedEventArgs();
                moveArgs.z0zfk(1);
                moveArgs.z0zfk(element.OwnerDocument);
                XTextContainerElement moveParent = element.Parent;
                moveArgs.z0zfk(moveParent);
                moveParent.RaiseBubbleOnContentChanged(moveArgs);
                element.OwnerDocument.OnDocumentContentChanged();
                return true;
            }
            // z0rsk holds the bounds from the last DrawDragRectangle call. A zero or negative
            // width or height, or a size equal to the current one, leaves the element unchanged.
            bool validSize = (element.z0rsk.Width > 0) && (element.z0rsk.Height > 0);
            if (!validSize)
            {
                return false;
            }
            bool sizeChanged = (element.z0rsk.Width != element.Width) || (element.z0rsk.Height != element.Height);
            if (!sizeChanged)
            {
                return false;
            }
            SizeF oldSize = new SizeF(element.Width, element.Height);
            element.InvalidateView();
            // size is read before EditorSize is set and z0ZzZzlsj.z0kdk runs. If Size is the same
            // afterwards, the method returns false without an undo record.
            SizeF size = element.Size;
            element.EditorSize = new SizeF(element.z0rsk.Width, element.z0rsk.Height);
            z0ZzZzlsj.z0kdk(element.OwnerDocument, new XTextElementList(element), false);
            if (!(size != element.Size))
            {
                return false;
            }
            element.z0wi();
            element.InvalidateView();
            // SetSelection receives the element's index and 1.
            contentElement.SetSelection(((XTextElement) element).z0pdk(), 1);
            if (element.OwnerDocument.BeginLogUndo())
            {
                // Unlike the move, the undo record is written after the new size is applied.
                // oldSize was captured first, so the record still holds the size from before the
                // drag.
                element.OwnerDocument.z0kek().AddProperty((z0ZzZzawj) 2, oldSize, new SizeF(element.Width, element.Height), element);
                element.OwnerDocument.EndLogUndo();
            }
            // The content element receives, through z0ldk, the element's index within
            // PrivateContent.
            element.ContentElement.z0ldk(element.ContentElement.PrivateContent.IndexOf(element));
            element.OwnerDocument.Modified = true;
            element.UpdateContentVersion();
            ContentChangedEventArgs resizeArgs = new ContentChangedEventArgs();
            resizeArgs.z0zfk(1);
            resizeArgs.z0zfk(element.OwnerDocument);
            XTextContainerElement resizeParent = element.Parent;
            resizeArgs.z0zfk(resizeParent);
            resizeParent.RaiseBubbleOnContentChanged(resizeArgs);
            element.OwnerDocument.OnDocumentContentChanged();
            return true;
        }

        /// <summary>
        /// Behaviour depends on option z0fdk(). When it is off, the arrow cursor is forced before
        /// and after handling, and enter, leave, click and down are handled here, setting both
        /// z0ldk(true) and z0zfk(true) on args unless z0ydk() allows interaction. When it is on,
        /// most events fall through to the object handler.
        /// </summary>
        private static void HandleRulerEvent(XTextRulerElement ruler, DocumentEventArgs args)
        {
            bool optionEnabled = ruler.z0ai().z0fdk();
            if (!optionEnabled)
            {
                args.z0zfk(Cursors.Arrow);
            }
            DocumentEventStyles styles = (DocumentEventStyles) args.z0kdk();
            switch (styles)
            {
                case DocumentEventStyles.MouseEnter:
                case DocumentEventStyles.MouseLeave:
                    // Enter and leave with no button pressed invalidate the ruler and run the
                    // object handler. With a button held, they fall through to the object handler
                    // at the end.
                    if (!optionEnabled && !ruler.z0ydk())
                    {
                        args.z0ldk(true);
                        args.z0zfk(true);
                        return;
                    }
                    if (args.z0zfk() == MouseButtons.None)
                    {
                        ruler.InvalidateView();
                        HandleObjectEvent(ruler, args);
                        args.z0ldk(true);
                        args.z0zfk(true);
                        return;
                    }
                    break;

                case DocumentEventStyles.MouseClick:
                    if ((args.z0zfk() == MouseButtons.Left) && !optionEnabled)
                    {
                        args.z0zfk(Cursors.Arrow);
                        if (!ruler.z0ydk())
                        {
                            args.z0ldk(true);
                            args.z0zfk(true);
                            return;
                        }
                        ruler.InvalidateView();
                        bool canModify = (ruler.OwnerDocument != null) && ruler.OwnerDocument.DocumentControler.CanModify(ruler);
                        if (canModify)
                        {
                            // An allowed click with the option off records ViewX as the mouse position,
                            // starts the drag state, and returns without marking args handled.
                            ruler.MouseDragging = true;
                            ruler.MousePositionX = args.ViewX;
                            ruler.EditorRefreshView();
                            return;
                        }
                        args.z0ldk(true);
                        args.z0zfk(true);
                        return;
                    }
                    break;

                // With the option off, mouse down runs the object handler only for the left button
                // and always returns here. Other buttons reach neither the object handler nor the
                // final cursor reset; the arrow was already set above.
                case DocumentEventStyles.MouseDown:
                    if (!optionEnabled)
                    {
                        args.z0zfk(Cursors.Arrow);
                        if (!ruler.z0ydk())
                        {
                            args.z0ldk(true);
                            args.z0zfk(true);
                            return;
                        }
                        if (args.z0zfk() == MouseButtons.Left)
                        {
                            ruler.InvalidateView();
                            HandleObjectEvent(ruler, args);
                            args.z0ldk(true);
                            args.z0zfk(true);
                        }
                        return;
                    }
                    break;

                // A left double click with the option on ends here, reaching no handler, when the
                // owner document returns a non-null value from the member tested.
                case DocumentEventStyles.MouseDblClick:
                    if ((args.z0zfk() == MouseButtons.Left) && optionEnabled)
                    {
                        if ((ruler.OwnerDocument != null) && (ruler.OwnerDocument.z0srk_jiejie20250110151206() != null))
                        {
                            return;
                        }
                    }
                    break;
            }
            // Every case that breaks out of the switch, including unlisted styles, ends here. The
            // arrow is reapplied afterwards when the option is off, since the object handler can
            // set other cursors.
            HandleObjectEvent(ruler, args);
            if (!optionEnabled)
            {
                args.z0zfk(Cursors.Arrow);
            }
        }

        /// <summary>
        /// Tracker callback for object dragging. It computes new bounds from the handle and the
        /// pointer movement, stores them in element.z0rsk for DragObject, and draws them as a
        /// dotted red rectangle.
        /// </summary>
        private static void DrawDragRectangle(object sender, z0ZzZzpmh args)
        {
            z0ZzZzxph handle = (z0ZzZzxph) args.z0zfk().z0jdk();
            XTextObjectElement element = (XTextObjectElement) args.z0zfk().z0wdk();
            Rectangle rect = Rectangle.Ceiling(element.z0cdk());
            Point startPoint = args.z0ldk_jiejie20250110151206();
            Point endPoint = args.z0jdk();
            Point point = SelectionFrame.GetHandlePoint(rect, handle);
            // The camera info is looked up at the handle's point. Without one, the callback
            // returns before z0rsk is updated, so DragObject sees the bounds from an earlier call.
            z0ZzZzocj cameraInfo = element.WriterControl.z0kdk(point.X, point.Y);
            if (cameraInfo == null)
            {
                return;
            }
            // Both points go through the same camera conversion before their difference is taken.
            startPoint = ((z0ZzZzmcj) cameraInfo).z0zfk(startPoint);
            endPoint = ((z0ZzZzmcj) cameraInfo).z0zfk(endPoint);
            rect = SelectionFrame.ResizeRectangle(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y, handle, Rectangle.Ceiling(element.z0cdk()));
            // Width is capped at the document width, truncated to int.
            if (rect.Width > (int) element.OwnerDocument.Width)
            {
                rect.Width = (int) element.OwnerDocument.Width;
            }
            // When z0bu() exceeds 0.1, the height follows the width divided by it: width 200 with
            // z0bu() 2.5 gives height 80. Values at or below 0.1 keep the height from the drag.
            if (element.z0bu() > 0.1)
            {
                rect.Height = (int) (rect.Width / element.z0bu());
            }
            // z0rsk gets the rectangle before the second camera conversion; only the copy that is
            // drawn is converted.
            element.z0rsk = rect;
            rect = ((z0ZzZzmcj) cameraInfo).z0zfk(rect);
            z0ZzZzvmh gh = z0ZzZzvmh.z0zfk(((XTextElement) element).z0rdk().Handle);
            try
            {
                gh.z0zfk(DashStyle.Dot);
                gh.z0zfk(Color.Red);
                gh.z0ldk(rect);
            }
            finally
            {
                // z0ZzZzpvg.z0zfk runs in finally, so it is reached even when a drawing call
                // throws.
                if (gh != null)
                {
                    z0ZzZzpvg.z0zfk(gh);
                }
            }
        }

        /// <summary>
        /// Turns the DocumentEventArgs into one element-level call per event style, wrapping args
        /// in ElementMouseEventArgs, ElementKeyEventArgs or a plain ElementEventArgs. Afterwards
        /// the wrapper's z0kdk() and z0jdk() results set args.z0ldk(true) and args.z0zfk(true). The
        /// flags are only set here, never cleared, so values already true on args stay true.
        /// </summary>
        private static void RaiseElementEvent(XTextElement element, DocumentEventArgs args)
        {
            switch ((DocumentEventStyles) args.z0kdk())
            {
                case DocumentEventStyles.MouseDown:
                {
                    ElementMouseEventArgs mouseArgs = new ElementMouseEventArgs(args, element);
                    element.z0jdk(mouseArgs);
                    if (mouseArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (mouseArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseLeave:
                {
                    ElementEventArgs eventArgs = new ElementEventArgs(element);
                    element.z0pt(eventArgs);
                    if (eventArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (eventArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.KeyPress:
                {
                    ElementKeyEventArgs keyArgs = new ElementKeyEventArgs(args, element);
                    element.z0jdk(keyArgs);
                    if (keyArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (keyArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseUp:
                {
                    ElementMouseEventArgs mouseArgs = new ElementMouseEventArgs(args, element);
                    element.z0kdk(mouseArgs);
                    if (mouseArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (mouseArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseDblClick:
                {
                    ElementMouseEventArgs mouseArgs = new ElementMouseEventArgs(args, element);
                    element.z0uu(mouseArgs);
                    if (mouseArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (mouseArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.KeyUp:
                {
                    ElementKeyEventArgs keyArgs = new ElementKeyEventArgs(args, element);
                    element.z0ldk(keyArgs);
                    if (keyArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (keyArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseClick:
                {
                    ElementMouseEventArgs mouseArgs = new ElementMouseEventArgs(args, element);
                    element.z0ldk(mouseArgs);
                    if (mouseArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (mouseArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseMove:
                {
                    ElementMouseEventArgs mouseArgs = new ElementMouseEventArgs(args, element);
                    element.z0hdk(mouseArgs);
                    if (mouseArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (mouseArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.MouseEnter:
                {
                    ElementEventArgs eventArgs = new ElementEventArgs(element);
                    element.z0wt(eventArgs);
                    if (eventArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (eventArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.GotFocus:
                {
                    ElementEventArgs eventArgs = new ElementEventArgs(element);
                    element.z0yt(eventArgs);
                    if (eventArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (eventArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.LostFocus:
                {
                    ElementEventArgs eventArgs = new ElementEventArgs(element);
                    element.z0et(eventArgs);
                    if (eventArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (eventArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                case DocumentEventStyles.KeyDown:
                {
                    ElementKeyEventArgs keyArgs = new ElementKeyEventArgs(args, element);
                    element.z0kdk(keyArgs);
                    if (keyArgs.z0kdk())
                    {
                        args.z0ldk(true);
                    }
                    if (keyArgs.z0jdk())
                    {
                        args.z0zfk(true);
                    }
                    break;
                }
                // Styles without a case produce no element call and leave args unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Every container event reaches the element first. Code 11 then also calls z0fx on the
        /// document's z0ytk() when that is non-null.
        /// </summary>
        private static void HandleContainerEvent(XTextContainerElement container, DocumentEventArgs args)
        {
            RaiseElementEvent(container, args);
            if ((args.z0kdk() == 11) && (container.OwnerDocument.z0ytk() != null))
            {
                container.OwnerDocument.z0ytk().z0fx(container);
            }
        }

        /// <summary>
        /// Code 1 on an object with z0ydk() can start a resize or move drag. Code 4 handles drag
        /// handles, Ctrl-clicked links and selecting the object, and code 2 picks a hover cursor.
        /// Other codes, and code 1 when no drag starts, go to RaiseElementEvent, though a read-only
        /// control ends code 1 first.
        /// </summary>
        private static void HandleObjectEvent(XTextObjectElement element, DocumentEventArgs args)
        {
            DocumentBehaviorOptions behaviorOptions = element.z0ai();
            // flag holds behaviour option z0fdk(), which lets codes 4 and 2 proceed even when
            // z0ydk() is false.
            bool flag = behaviorOptions.z0fdk();
            if ((args.z0kdk() == 1) && element.z0ydk())
            {
                // A read-only control ends code 1 here without raising the element event.
                if ((element.WriterControl != null) && element.WriterControl.Readonly)
                {
                    return;
                }
                z0ZzZzxph handle = element.z0zfk(args.ClientX, args.ClientY);
                // Drags start only when z0idk() is true. A hit handle (0 or more) resizes;
                // otherwise, with z0rr() non-zero, a miss (−1) moves the whole object.
                if (element.z0idk())
                {
                    if (((int) handle) >= 0)
                    {
                        DragObject(element, handle);
                        args.z0ldk(true);
                        if (element.WriterControl != null)
                        {
                            element.WriterControl.UpdateTextCaret();
                        }
                        return;
                    }
                    if ((element.z0rr() != 0) && (handle == (z0ZzZzxph) (-1)))
                    {
                        DragObject(element, handle);
                        args.z0ldk(true);
                        return;
                    }
                }
            }
            // Code 4 returns on every path, so it never reaches the RaiseElementEvent at the end
            // of the method.
            if (args.z0kdk() == 4)
            {
                // Either z0ydk() or the option must be true for code 4 to do anything.
                if (!(element.z0ydk() | flag))
                {
                    return;
                }
                if ((element.WriterControl != null) && element.WriterControl.Readonly)
                {
                    return;
                }
                z0ZzZzxph handle = element.z0zfk(args.ClientX, args.ClientY);
                if (element.z0idk() && (((int) handle) >= 0))
                {
                    DragObject(element, handle);
                    args.z0ldk(true);
                    if (element.WriterControl != null)
                    {
                        element.WriterControl.UpdateTextCaret();
                    }
                    return;
                }
                // With EnableHyperLink on and Ctrl held, a non-empty link is followed through
                // PerformLinkClick, after the hand cursor is set.
                if ((element.LinkInfo != null) && !element.LinkInfo.IsEmpty && (element.WriterControl != null) && behaviorOptions.EnableHyperLink
                    && ((Control.ModifierKeys & Keys.Control) == Keys.Control))
                {
                    args.z0zfk(Cursors.Hand);
                    WriterLinkEventArgs linkArgs = new WriterLinkEventArgs(element.WriterControl, element.OwnerDocument, element, element.LinkInfo.z0zfk(), element.LinkInfo.Target);
                    element.WriterControl.PerformLinkClick(linkArgs);
                    args.z0ldk(true);
                    return;
                }
                // From here, code 4 always sets z0ldk(true), whether or not the object is
                // selected.
                args.z0ldk(true);
                // Selection uses the same index adjustment as the shape field: z0kdk gets 1 when
                // the object's own index is valid, otherwise 0 at the adjusted index.
                // AlreadSetSelection is then set on args.
                if (element.z0bi() || element.z0it())
                {
                    int selectionStart = ((XTextElement) element).z0pdk();
                    selectionStart = element.OwnerDocument.z0bwk().z0kdk(selectionStart, FixIndexDirection.Both, true);
                    if (selectionStart == ((XTextElement) element).z0pdk())
                    {
                        element.OwnerDocument.z0bwk().z0kdk(selectionStart, 1);
                    }
                    else
                    {
                        element.OwnerDocument.z0bwk().z0kdk(selectionStart, 0);
                    }
                    element.OwnerDocument.z0ctk().z0gdk();
                    args.AlreadSetSelection = true;
                    // Only when no handle was hit does the element event also fire.
                    if (handle != (z0ZzZzxph) (-1))
                    {
                        args.z0ldk(true);
                    }
                    else
                    {
                        args.z0ldk(true);
                        RaiseElementEvent(element, args);
                    }
                }
                return;
            }
            // A pointer over a handle gets that handle's cursor and the element event. Otherwise a
            // non-empty link with EnableHyperLink gets the hand cursor, and args gets z0ldk(true)
            // without an element event.
            if (args.z0kdk() == 2)
            {
                if (!(element.z0ydk() | flag))
                {
                    return;
                }
                if (element.z0idk())
                {
                    SelectionFrame handles = element.z0hdk();
                    z0ZzZzxph hoverHandle = handles.HitTest((int) args.ClientX, (int) args.ClientY);
                    if (((int) hoverHandle) >= 0)
                    {
                        args.z0zfk(SelectionFrame.GetCursor(hoverHandle));
                        RaiseElementEvent(element, args);
                        return;
                    }
                }
                if ((element.LinkInfo != null) && !element.LinkInfo.IsEmpty && behaviorOptions.EnableHyperLink)
                {
                    args.z0zfk(Cursors.Hand);
                }
                args.z0ldk(true);
                return;
            }
            // All other codes reach the element as they are.
            RaiseElementEvent(element, args);
        }
    }
}
