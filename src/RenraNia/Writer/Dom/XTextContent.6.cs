/*
 * Keyboard-driven caret movement and deletion for a document's flat element list. Up/down and left
 * moves remember or reset a horizontal X coordinate in z0esk, and in strict form view they keep
 * the caret inside public editable content by passing candidate indexes through z0kdk. Deleting a
 * selection first finds the common container of the selection's ends, then removes the content per
 * cell or in one pass. It then relayouts the content elements whose lines were lost, raises the
 * collected change events and places the caret. Removing one element follows a similar order
 * between BeginContentChange and EndContentChange, with fast text-change mode only for plain
 * characters and paragraph marks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Windows.Forms;

using RenraNia.Common;
using RenraNia.RegularExpressions;
using RenraNia.Writer.Commands;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;
using RenraNia.Writer.RichEditUndo;
using RenraNia.Writer.WebSupport;
using RenraNia.Drawing;
using RenraNia.Security;
using RenraNia.Printing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Writer.Dom.PublicInterface;
using RenraNia.Writer.SpellChecking;
using RenraNia.Writer.Scripting;
using System.ComponentModel.Design;
using RenraNia.Writer.Dom.Tables;
using System.Data.Common;
using System.Linq;
using RenraNia.Writer.Commands.WriterCommands;
using RenraNia.Writer.Dom.Fields;
using RenraNia.Writer.UndoRedoSystem;

#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 612

namespace RenraNia.Writer.Dom
{
	/// <summary>
	/// 文档元素列表基础类型
	/// </summary>
	public partial class XTextContent : XTextElementList , RenraNia.ComInterfaces.IXTextContent
	{
		#region IXTextContent 成员
        /// <summary>
        /// 垂直移动到公开可编辑内容
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void MoveVerticalPublicContent()
        {
            RenraNia.Writer.Dom.XTextLine line = null;
            bool lastHead = false;
            XTextElement element = null;
            bool isRightStyle = false;
            bool IsHeadOrTail = false;
            int target = 0;
            bool isPublicContent = false;
            // A true result from z0pdk stops the move before anything is read or changed;
            // DeleteSelection and RemovePreChar make the same check first.
            if (this.z0pdk())
            {
                return;
            }
            this.CheckCurrentIndex();
            line = this.GetAdjacentLine(true);
            // Despite its name, this flag is true only in strict form view, where the column is
            // re-read every time and an opening field border is skipped.
            IsHeadOrTail = OwnerDocument.WriterControl.FormView == RenraNia.Writer.Controls.FormViewMode.Strict;
            if (line == null)
            {
                return;
            }
            // z0esk keeps the caret's X between successive vertical moves so the column survives
            // short lines. A value of zero or less, as MoveLeft sets, makes it be captured again
            // from the current element.
            if (z0esk <= 0 || IsHeadOrTail)
            {
                XTextElement tempElement = this[base.FixIndex(CurrentIndex)];
                z0esk = tempElement.X;
            }
            XTextElement result = null;
            // The scan takes the first element, in line order, that reaches the remembered X. For
            // a left-to-right line with X 10, 20, 30 and z0esk 25 that is the element at 30. For a
            // right-to-left line whose elements come as X 30, 20, 10 it is the element at 20, the
            // first with X <= 25.
            isRightStyle = (line.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft);
            if (isRightStyle)
            {
                foreach (Dom.XTextElement tempEle in (RenraNia.Common.DCList<XTextElement>)line)
                {
                    if (tempEle.X <= z0esk)
                    {
                        result = tempEle;
                        break;
                    }
                }
            }
            else
            {
                foreach (Dom.XTextElement tempEle in (RenraNia.Common.DCList<XTextElement>)line)
                {
                    if (tempEle.X >= z0esk)
                    {
                        result = tempEle;
                        break;
                    }
                }
            }
            if (result != null)
            {
                element = result;
            }
            else
            {
                lastHead = (line.LayoutDirection == ContentLayoutDirectionStyle.RightToLeft);
                if (lastHead)
                {
                    element = line.FirstElement;
                }
                else
                {
                    element = line.LastElement;
                }
            }
            // A list-item marker is not a caret target, so the element after it on the line is
            // used.
            if (element is XTextParagraphListItemElement)
            {
                element = line.GetNextElement(element);
            }
            if (IsHeadOrTail
                && (element is XTextFieldBorderElement && ((XTextFieldBorderElement)element).Position == BorderElementPosition.Begin))
            {
                element = line.GetNextElement(element);
            }
            // z0adk gives a negative index when the element's first public content element is not
            // in this list, and then the caret stays where it was.
            target = z0adk(element.FirstContentElementInPublicContent);
            isPublicContent = target >= 0;
            if (isPublicContent)
            {
                // z0kdk with Forward adjusts the index towards the following allowed position
                // before the caret is moved.
                int newPosition = z0kdk(target, FixIndexDirection.Forward, true);
                MoveToPosition(newPosition);
            }
        }

        /// <summary>
        /// 删除选择区域中的内容
        /// </summary>
        /// <param name="history">未使用的参数</param>
        /// <param name="fastMode">是否只执行删除操作，不进行后续处理</param>
        /// <param name="skipRefresh">是否跳过删除后的刷新处理</param>
        /// <param name="selection">要删除的文档选区，为空则使用当前选区</param>
        /// <returns>删除操作结果</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int DeleteSelection(
            bool history,
            bool fastMode,
            bool skipRefresh,
            XTextSelection selection)
        {
            // -1 means nothing was deleted: blocked by z0pdk, an empty list or a zero-length
            // selection.
            if (this.z0pdk())
            {
                return -1;
            }
            if (this.Count == 0)
            {
                return -1;
            }
            if (selection == null)
            {
                selection = this.Selection;
            }
            if (selection.Length == 0)
            {
                return -1;
            }
            XTextContainerElement container = null;
            XTextElementList startParents = ElementHelper.GetParentElements(selection.ContentElements.FirstElement);
            XTextElementList endParents = ElementHelper.GetParentElements(selection.ContentElements.LastElement);
            // The container is the first entry of the start element's parent list that also
            // appears in the end element's parent list, so it encloses both ends of the selection.
            for (int m = 0; m < startParents.Count; m++)
            {
                if (endParents.Contains(startParents[m]))
                {
                    container = (XTextContainerElement)startParents[m];
                    if (container is XTextFieldElementBase)
                    {
                        XTextFieldElementBase field = (XTextFieldElementBase)container;
                        if (selection.ContentElements.FirstElement == field.StartElement
                            && selection.ContentElements.LastElement == field.EndElement)
                        {
                            // 选中了整个输入域，则删除范围扩大到上级元素
                            container = container.Parent;
                        }
                    }
                    break;
                }
            }
            // The selection check z0kdk can widen the container one more level to its parent when
            // it returns z0cbk.z0zfk. A content element is never widened this way.
            if (!(container is XTextContentElement) && container.Parent != null)
            {
                if (this.z0kdk(container, selection) == z0cbk.z0zfk)
                {
                    container = container.Parent;
                }
            }
            // z0zfk fills this map with each content element that lost lines and the index from
            // which its lines must be rebuilt; it is used after the removal.
            Dictionary<XTextContentElement, int> lostContents = new Dictionary<XTextContentElement, int>();
            // The start index is taken before anything is removed, as the last fallback caret
            // position.
            int startPosition = z0adk(selection.ContentElements[0]);
            XTextElement endElement = SafeGet(selection.AbsEndIndex);
            XTextTableCellElement singleCell = null;
            // A cell-mode selection of exactly one cell is remembered, so the caret can be put
            // into that cell if the end element falls outside it.
            if (selection.Mode == ContentRangeMode.Cell
                && selection.Cells != null
                && selection.Cells.Count == 1)
            {
                singleCell = (XTextTableCellElement)selection.Cells[0];
            }
            if (endElement == null)
            {
                endElement = LastElement;
            }
            List<ContentChangedEventArgs> events = new List<ContentChangedEventArgs>();
            int result = 0;
            XTextTableCellElement firstCell = null;
            // z0ask is set before removal and read again when deciding whether to move the caret.
            z0ask = true;
            // In cell mode on a table or row, each visible cell not hidden by a span is cleared
            // separately and the counts are summed. The first such cell later receives the caret.
            if ((container is XTextTableElement || container is XTextTableRowElement)
                && selection.Mode == ContentRangeMode.Cell)
            {
                foreach (XTextTableCellElement cell in selection.Cells)
                {
                    if (cell.RuntimeVisible && !cell.IsHiddenBySpan())
                    {
                        if (firstCell == null)
                        {
                            firstCell = cell;
                        }
                        result += z0zfk(cell, lostContents, fastMode, selection, events);
                    }
                }
            }
            else
            {
                result = z0zfk(container, lostContents, fastMode, selection, events);
            }
            // Fast mode returns right after removal, with no relayout, events, refresh or caret
            // change.
            if (fastMode)
            {
                return result;
            }
            if (result <= 0 || skipRefresh)
            {
                return result;
            }
            XTextDocument document = OwnerDocument;
            // Fast text-change mode stays on only if every deleted element in every event is a
            // character or paragraph mark. The first other element turns it off and ends both
            // loops.
            document.FastTextChangeMode = true;
            foreach (ContentChangedEventArgs args in events)
            {
                if (document.FastTextChangeMode == false)
                {
                    break;
                }
                if (args.DeletedElements != null && args.DeletedElements.Count > 0)
                {
                    foreach (XTextElement deletedElement in args.DeletedElements)
                    {
                        if (!(deletedElement is XTextCharElement) && !(deletedElement is XTextParagraphFlagElement))
                        {
                            document.FastTextChangeMode = false;
                            break;
                        }
                    }
                }
            }
            bool needRefresh = false;
            try
            {
                InvalidateState(false);
                document.Modified = true;
                foreach (XTextContentElement content in lostContents.Keys)
                {
                    int index = lostContents[content];
                    // Each affected content element first drops its lines without a redraw, then
                    // from its recorded index onward with one. A content element that lost public
                    // content data forces a full page refresh.
                    content.DestroyLinesBelow(false);
                    content.DestroyLinesBelow(index, -1, true);
                    if (content.PublicContentDataLost)
                    {
                        needRefresh = true;
                    }
                }
                DocumentContentElement.DestroyLinesBelow(false);
                DocumentContentElement.RefreshContentLayout();
                // The expression executer may recompute values; if it reports a change the pages
                // are refreshed as well.
                if (document.GetExpressionExecuter() != null && document.GetExpressionExecuter().Execute(true))
                {
                    needRefresh = true;
                }
            }
            finally
            {
                // Resetting in finally keeps the mode from staying on if relayout throws.
                document.FastTextChangeMode = false;
            }
            if (events.Count > 0)
            {
                // Events are handed to their container elements in reverse order of collection.
                for (int i = events.Count - 1; i >= 0; i--)
                {
                    ContentChangedEventArgs args = events[i];
                    XTextContainerElement parent = args.Element as XTextContainerElement;
                    if (parent != null)
                    {
                        parent.AddContentChangedEvent(args);
                    }
                }
            }
            // A full refresh rebuilds pages and repaints the view. Otherwise only the caret and
            // control are updated. On the full path the caret is updated here only when another
            // selection object was deleted.
            if (needRefresh)
            {
                document.RefreshPages();
                if (document.EditorControl != null)
                {
                    document.EditorControl.UpdatePages();
                    if (selection != this.Selection)
                    {
                        document.EditorControl.UpdateTextCaret();
                    }
                    document.EditorControl.InnerViewControl.Invalidate();
                }
            }
            else if (document.EditorControl != null)
            {
                document.EditorControl.UpdateTextCaret();
                document.EditorControl.Update();
            }
            // The caret is moved only when the current selection was deleted, and only if z0ask
            // has been cleared or the KeepCaretAfterDelete option is off.
            bool setSelection = selection == this.Selection
                && (!z0ask || !document.Options.BehaviorOptions.KeepCaretAfterDelete);
            if (setSelection)
            {
                // Caret target order: the first cleared cell, then the single selected cell if the
                // end element is not inside it, then the end element if it is still in the list,
                // else the start index taken before deletion.
                if (firstCell != null)
                {
                    this.SetSelection(z0adk(firstCell.FirstContentElementInPublicContent), 0);
                }
                else if (singleCell != null && !endElement.HasAncestor(singleCell))
                {
                    this.SetSelection(singleCell.FirstContentElement.GetAbsIndex(), 0);
                }
                else if (endElement != null && Contains(endElement))
                {
                    this.SetSelection(z0adk(endElement), 0);
                }
                else
                {
                    this.SetSelection(startPosition, 0);
                }
            }
            RenraNia.Writer.Controls.WriterControl control = document.EditorControl;
            if (control != null)
            {
                // Hosted controls whose elements were deleted are removed from the control
                // afterwards.
                var hostedControls = control.GetHostedControlManager();
                if (hostedControls != null)
                {
                    hostedControls.RemoveDeletedHostControl();
                }
            }
            return result;
        }

        /// <summary>
        /// 向左方向移动光标
        /// </summary>
        public void MoveLeft()
        {
            if (this.z0pdk())
            {
                return;
            }
            try
            {
                // UsePublicContentBound is a static flag set only for this move; the finally block
                // resets it on every return path.
                XTextSelection.UsePublicContentBound = true;
                // With a selection, moving left only collapses it to the current index, with state
                // invalidated before and after.
                if (this.SelectionLength != 0)
                {
                    InvalidateState(false);
                    MoveToPosition(CurrentIndex);
                    InvalidateState(false);
                    return;
                }
                this.CheckCurrentIndex();
                // -1 clears the remembered column, so the next vertical move reads X again from
                // the caret element.
                z0esk = -1f;
                // In strict form view with public content, the caret goes to the previous public
                // index. A negative result is clamped to 0 before z0kdk adjusts it forward.
                if (this.IsStrictFormView && this.PublicContentCount != 0)
                {
                    int newPos = this.GetPreviousPublicContentIndex(true);
                    if (newPos < 0)
                    {
                        newPos = 0;
                    }
                    newPos = z0kdk(newPos, FixIndexDirection.Forward, true);
                    MoveToPosition(newPos);
                    return;
                }
                // In logical order the previous element comes from logic order, including a line's
                // first element, not from list position. The move is skipped when the adjusted
                // index would be the list's last position.
                if (XTextLine.UseLogicOrder)
                {
                    //找到前一个元素
                    XTextElement e = this[CurrentIndex];
                    XTextElement p = GetPreviousLogicElementIncludingLineFirstElement(e);
                    if (p == null)
                    {
                        return;
                    }
                    int newPos = z0adk(p);
                    if (newPos < 0)
                    {
                        return;
                    }
                    newPos = z0kdk(newPos, FixIndexDirection.Forward, true);
                    if (newPos < this.Count - 1)
                    {
                        this.MoveToPosition(newPos);
                    }
                    return;
                }
                // Plain case: one step back, for example from 5 to 4, then z0kdk moves a protected
                // position forward to an allowed one. At index 0 nothing happens.
                if (CurrentIndex > 0)
                {
                    int pos = CurrentIndex - 1;
                    pos = z0kdk(pos, FixIndexDirection.Forward, true);
                    MoveToPosition(pos);
                }
            }
            finally
            {
                XTextSelection.UsePublicContentBound = false;
            }
        }

		/// <summary>
		/// 判定指定位置是否位于公开内容之内
		/// </summary>
		/// <param name="position">索引位置</param>
		/// <returns>位置是否位于公开可编辑内容之内</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool isPublicContent( int position )
		{
			// With z0dsk = 12, position 12 is public and 13 is not; a negative z0dsk makes every
			// position non-public.
			if( z0dsk >= 0 )
			{
				return position <= z0dsk;
			}
            return false;
		}
		/// <summary>
		/// 修正当前位置，当定位到保护内容之中时将其调整到公开元素
		/// </summary>
		/// <returns>是否发生变化</returns>
		[Browsable( false )]
		[EditorBrowsable( EditorBrowsableState.Advanced )]
		public bool FixCurrentIndexForStrictFormViewMode()
		{
			int atPosition = 0;
            XTextDocument document = this.OwnerDocument;
            if (document != null 
                && document .DocumentControler != null
                && document.DocumentControler.FormView == RenraNia.Writer.Controls.FormViewMode.Strict)
            {
                // Both directions let z0kdk choose the nearest allowed index on either side. The
                // selection is collapsed there only if it differs from the current index.
                atPosition = z0kdk(CurrentIndex,
                     FixIndexDirection.Both, true);
                if( atPosition != CurrentIndex )
                {
                    this.SetSelection( atPosition , 0 );
                    return true;
                }
            }
			return false;
		}
        /// <summary>
        /// 获得指定元素的前面连续的字母字符串
        /// </summary>
        /// <param name="element">指定的文档元素</param>
        /// <param name="searchParagraphHead">是否搜索段落头</param>
        /// <param name="searchTableCellHead">是否搜索单元格头</param>
        /// <returns></returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetPreviousLetterChars(
            XTextElement element,
            bool searchParagraphHead,
            bool searchTableCellHead)
        {
            // z0jdk gives the index where the search starts, or a negative value to return null at
            // once.
            int i = z0jdk(
                element, searchParagraphHead, searchTableCellHead);
            System.Text.StringBuilder sb = new StringBuilder();
            XTextCharElement charElement = null;
            if (i >= 0)
            {
                // Characters are collected from that index up to the caret, not including it, and
                // collection stops at the first non-character element or non-letter. For elements
                // 3..6 holding a, b, 1, c with the caret at 7 the result is "ab".
                for (int m = i; m < this.CurrentIndex; m++)
                {
                    charElement = this[m] as XTextCharElement;
                    if (charElement == null)
                    {
                        break;
                    }
                    if (Char.IsLetter(charElement.CharValue) == false)
                    {
                        break;
                    }
                    sb.Append(charElement.CharValue);
                }
            }
            // An empty result is returned as null, not as an empty string.
            return sb.Length == 0 ? null : sb.ToString();
        }
        /// <summary>
        /// 删除前一个字符
        /// </summary>
        /// <param name="batchCommand">是否在批处理命令中删除</param>
        /// <returns>删除操作结果</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int RemovePreChar(
            bool batchCommand
            )
        {
            if (this.z0pdk())
            {
                return -1;
            }
            if (this.Count == 0)
            {
                return -1;
            }
            // The element at the current index is the one removed.
            XTextElement removeElement = CurrentElement;
            if (removeElement == null)
            {
                return -1;
            }
            XTextContentElement content = removeElement.ContentElement;
            XTextDocument document = OwnerDocument;
            // A protected element records the document's protection info and returns -1.
            if (document.DocumentControler.CanDelete(removeElement) == false)
            {
                document.DocumentControler.AddLastContentProtectdInfoOnce(document.z0idk());
                return -1;
            }
            // The last element of the private content is never removed.
            if (content.PrivateContent.LastElement == removeElement)
            {
                return -1;
            }
            XTextParagraphFlagElement ownerParagraph = removeElement.OwnerParagraphEOF;
            XTextContainerElement element = removeElement.Parent;
            int position = content.PrivateContent.FastIndexOf(removeElement);
            // restElement is where the caret goes afterwards: the next element on the line, or the
            // logical next element when logic order is used. Failing that it is the next element
            // in the list, then the list's last element.
            XTextElement restElement = removeElement.OwnerLine.GetNextElement(removeElement);
            if (XTextLine.UseLogicOrder)
            {
                restElement = z0ddk(removeElement);
            }
            bool restIsNull = restElement == null;
            if (restIsNull)
            {
                restElement = GetNextElement(removeElement);
            }
            if (restElement == null)
            {
                restElement = LastElement;
            }
            ContentChangedEventArgs e = new ContentChangedEventArgs();
            bool changed = false;
            XTextParagraphFlagElement contentEle = null;
            //判断是不是删除段落符
            if (removeElement is XTextParagraphFlagElement)
            {
                int loopCount1 = Count;
                int loopIndex1 = IndexOf(removeElement) + 1;
                while (loopIndex1 < loopCount1)
                {
                    if (this[loopIndex1] is XTextParagraphFlagElement)
                    {
                        contentEle = (RenraNia.Writer.Dom.XTextParagraphFlagElement)this[loopIndex1];
                        break;
                    }
                loopIndex1 += 1;
                }
            }
            // The removal step (z0kdk) can refuse the removal. It fills e for batch commands.
            bool canRemove = z0kdk(element, removeElement, batchCommand, ref e, ref changed);
            if (canRemove == false)
            {
                return -1;
            }
            if (contentEle != null && contentEle.RuntimeStyle.IsListNumberStyle)
            {
                DocumentContentElement.UpdateParagraphListState(true);
            }
            // Only characters and paragraph marks allow fast text-change mode; other elements keep
            // the normal mode.
            bool AnyDataIsChanged = removeElement is XTextCharElement || removeElement is XTextParagraphFlagElement;
            if (AnyDataIsChanged)
            {
                document.FastTextChangeMode = true;
            }
            try
            {
                // BeginContentChange is paired with EndContentChange in finally, together with
                // clearing RemovingElementParent and fast mode.
                document.BeginContentChange();
                InvalidateState(false);
                // The paragraph that owned the removed element is passed to z0kdk together with
                // the paragraph of the element after the selection start.
                XTextElement nextElement = SafeGet(Selection.StartIndex + 1);
                if (nextElement != null)
                {
                    z0kdk(ownerParagraph, nextElement.OwnerParagraphEOF, true);
                }
                document.Modified = true;
                // The removal step has taken the element out already: the content is told of the
                // change and lays out again from its position, but raises no events itself. In a
                // batch command the prepared event is added to the parent instead.
                XTextContentElement.z0nck options = new XTextContentElement.z0nck();
                options.z0hdk(true);
                options.z0zfk(true);
                options.z0ldk(removeElement is XTextCharElement);
                if (document.GetExpressionExecuter() != null)
                {
                    document.GetExpressionExecuter().Execute(true);
                }
                if (!(removeElement is XTextContainerElement))
                {
                    // RemovingElementParent is set only for elements that are not containers, and
                    // only while the content relayouts.
                    document.RemovingElementParent = element;
                }
                content.z0mr(options);
                // Lines are rebuilt from the removed element's former position in the private
                // content.
                content.z0ldk(position, -1, false);
                if (batchCommand)
                {
                    element.AddContentChangedEvent(e);
                }
                // The caret goes to restElement if it is still in the list; otherwise it stays at
                // the selection start. That index is also the return value.
                if (restElement != null && Contains(restElement))
                {
                    DocumentContentElement.SetSelection(this.z0adk(restElement), 0);
                }
                else
                {
                    DocumentContentElement.SetSelection(Selection.StartIndex, 0);
                }
            }
            finally
            {
                document.RemovingElementParent = null;
                document.EndContentChange();
                document.FastTextChangeMode = false;
            }
            return Selection.StartIndex;
        }

		#endregion
    }
}
