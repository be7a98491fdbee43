/*
 * Moves the insertion point of a text content list to a target chosen from MoveTarget, and decides
 * whether an element counts as another user's content under the document's permission settings.
 * MoveToTarget first checks IsMoveDisabled. For most targets it then finds an element index in
 * this list, passes it through z0kdk with a FixIndexDirection, hands the result to MoveToPosition
 * and then calls z0qdk. The cell-to-cell targets instead focus the neighbouring visible cell, and
 * the view targets only scroll the writer control. IsOwnerSelfContent compares the element's
 * creator index with the current user from the document's security manager, and z0jdk forwards to
 * it.
 */
using RenraNia.Writer;
using System.Drawing;
using System.Windows.Forms;
using RenraNia.Printing;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.VisualBasic;
using RenraNia.ComInterfaces;
using RenraNia.ComInterfaces.Office;
using RenraNia.Drawing;
using RenraNia.Common;
using RenraNia.Writer.Data;
using RenraNia.Writer.Security;

namespace RenraNia.Writer.Dom
{
    public partial class XTextContent : XTextElementList, IXTextContent
    {
        /// <summary>
        /// 移动插入点
        /// </summary>
        /// <param name="target">目标位置</param>
        public void MoveToTarget(MoveTarget target)
        {
            // When moves are disabled the method returns before any target is handled, so nothing
            // moves and z0qdk is not called.
            if (this.IsMoveDisabled())
            {
                return;
            }
            switch (target)
            {
                case MoveTarget.CellHome:
                    {
                        // CurrentElement is dereferenced without a null check, so the cell targets
                        // require a current element; outside a table cell OwnerCell is null and
                        // nothing happens.
                        XTextElement element = this.CurrentElement;
                        XTextTableCellElement cell = element.OwnerCell;
                        if (cell != null)
                        {
                            // The index that z0adk gives for the cell's first content element is
                            // passed through z0kdk with FixIndexDirection.Both before
                            // MoveToPosition.
                            int index = this.z0adk(cell.FirstContentElement);
                            MoveToPosition(this.z0kdk(index,
                                FixIndexDirection.Both, true));
                            this.z0qdk();
                        }
                        break;
                    }
                case MoveTarget.CellEnd:
                    {
                        XTextElement element = this.CurrentElement;
                        XTextTableCellElement cell = element.OwnerCell;
                        if (cell != null)
                        {
                            // Same steps as CellHome, but starting from the cell's last content
                            // element.
                            int index = this.z0adk(cell.LastContentElement);
                            MoveToPosition(this.z0kdk(index,
                                FixIndexDirection.Both, true));
                            this.z0qdk();
                        }
                        break;
                    }
                case MoveTarget.DocumentEnd:
                    {
                        // The last index of the list goes through FixIndex first and then through
                        // z0kdk; with an empty list this starts from -1.
                        int index = this.Count - 1;
                        index = this.FixIndex(index);
                        MoveToPosition(this.z0kdk(index,
                            FixIndexDirection.Both, true));
                        this.z0qdk();
                        break;
                    }
                case MoveTarget.DocumentHome:
                    {
                        // Document home always starts from index 0.
                        MoveToPosition(this.z0kdk(0,
                            FixIndexDirection.Both, true));
                        this.z0qdk();
                        break;
                    }
                case MoveTarget.End:
                    // End and Home delegate to MoveEnd and MoveHome and then, like the index-based
                    // targets, call z0qdk.
                    this.MoveEnd();
                    this.z0qdk();
                    break;
                case MoveTarget.FieldEnd:
                    {
                        // The enclosing field is cast directly, so GetCurrentContainer must return
                        // an XTextFieldElementBase or null here; with no field nothing happens.
                        XTextFieldElementBase field = (XTextFieldElementBase)this.GetCurrentContainer(typeof(XTextFieldElementBase));
                        if (field != null)
                        {
                            int index = this.z0adk(field.EndElement);
                            // Only a non-negative index from z0adk leads to a move.
                            if (index >= 0)
                            {
                                // FieldEnd uses the end element's index unchanged, adjusted with
                                // FixIndexDirection.Forward.
                                MoveToPosition(this.z0kdk(index,
                                    FixIndexDirection.Forward, true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.FieldHome:
                    {
                        XTextFieldElementBase field = (XTextFieldElementBase)this.GetCurrentContainer(typeof(XTextFieldElementBase));
                        if (field != null)
                        {
                            int index = this.z0adk(field.StartElement);
                            if (index >= 0)
                            {
                                // FieldHome adds one to the start element's index, so a start
                                // element at index 12 gives target 13, the element right after it.
                                MoveToPosition(this.z0kdk(index + 1,
                                    FixIndexDirection.Forward, true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.Home:
                    this.MoveHome();
                    this.z0qdk();
                    break;
                case MoveTarget.NextCell:
                    {
                        XTextElement element = this.CurrentElement;
                        XTextTableCellElement cell = element.OwnerCell;
                        if (cell != null)
                        {
                            // The move is done by calling Focus on the cell that follows in the
                            // table's VisibleCells; a null result leaves the caret where it is,
                            // and z0qdk is not called for this target.
                            XTextTableCellElement next = (XTextTableCellElement)cell.OwnerTable.VisibleCells.GetNextElement( cell );
                            if( next != null )
                            {
                                next.Focus();
                            }
                        }
                        break;
                    }
                case MoveTarget.NextLine:
                    // NextLine and PreLine delegate to MoveNext and MoveBack.
                    MoveNext();
                    this.z0qdk();
                    break;
                case MoveTarget.None:
                    break;
                case MoveTarget.PageEnd:
                    {
                        // The scan starts after the current index and stops at the first element
                        // whose line lies on another page; the element before it is the last on
                        // this page. Example: current index 10, elements 11 to 14 on the same page
                        // and 15 on the next gives pageEnd 14. If no later element changes page,
                        // pageEnd stays at Count - 1.
                        int pageStart = this.GetCurrentIndex();
                        int pageEnd = this.Count - 1;
                        // GetOwnerLine and GetOwnerPage are chained without checks, so every
                        // scanned element needs an owner line.
                        PrintPage page = this.CurrentElement.GetOwnerLine().GetOwnerPage();
                        for (int index = pageStart + 1; index < this.Count; index++)
                        {
                            if (this[index].GetOwnerLine().GetOwnerPage() != page)
                            {
                                pageEnd = index - 1;
                                break;
                            }
                        }
                        // When the current element is already the last on its page, no move is
                        // made and z0qdk is not called.
                        if (pageEnd != pageStart)
                        {
                            MoveToPosition(this.z0kdk(pageEnd,
                                FixIndexDirection.Forward, true));
                            this.z0qdk();
                        }
                        break;
                    }
                case MoveTarget.PageHome:
                    {
                        int current = this.GetCurrentIndex();
                        int pageStart = 0;
                        PrintPage page = this.CurrentElement.GetOwnerLine().GetOwnerPage();
                        // Mirror of PageEnd walking backward from the element before the current
                        // one: the first element on another page sets pageStart to the index after
                        // it, and pageStart stays 0 when every earlier element shares the page;
                        // FixIndexDirection.Back is used where PageEnd uses Forward.
                        for (int index = current - 1; index >= 0; index--)
                        {
                            if (this[index].GetOwnerLine().GetOwnerPage() != page)
                            {
                                pageStart = index + 1;
                                break;
                            }
                        }
                        if (pageStart != current)
                        {
                            MoveToPosition(this.z0kdk(pageStart,
                                FixIndexDirection.Back , true));
                            this.z0qdk();
                        }
                        break;
                    }
                case MoveTarget.ParagraphEnd:
                    {
                        int end = this.GetCurrentIndex();
                        int index = this.GetCurrentIndex();
                        // The scan includes the current index, so a current
                        // XTextParagraphFlagElement is itself the target; if no flag follows, end
                        // stays at the current index and the move still runs.
                        for (  ; index < this.Count; index++ )
                        {
                            if(( this[ index] is XTextParagraphFlagElement))
                            {
                                end = index;
                                break;
                            }
                        }
                        MoveToPosition(this.z0kdk(end,
                            FixIndexDirection.Both, true));
                        this.z0qdk();
                        break;
                    }
                case MoveTarget.ParagraphHome:
                    {
                        int start = 0;
                        // Starting at the current index minus one means a flag at the current
                        // index is not counted. Example: flags at 4 and 9 and current index 7 give
                        // start 5; with no earlier flag start stays 0.
                        int index = this.GetCurrentIndex() - 1;
                        for ( ; index >= 0; index-- )
                        {
                            if (this[index] is XTextParagraphFlagElement )
                            {
                                start = index + 1;
                                break;
                            }
                        }
                        MoveToPosition(this.z0kdk( start ,
                            FixIndexDirection.Both , true ));
                        this.z0qdk();
                        break;
                    }
                case MoveTarget.PreCell:
                    {
                        XTextElement element = this.CurrentElement;
                        XTextTableCellElement cell = element.OwnerCell;
                        if (cell != null)
                        {
                            // Same as NextCell in the reverse direction, using GetPreElement on
                            // the visible cells.
                            XTextTableCellElement pre = (XTextTableCellElement)cell.OwnerTable.VisibleCells.GetPreElement( cell );
                            if (pre != null)
                            {
                                pre.Focus();
                            }
                        }
                        break;
                    }
                case MoveTarget.PreLine:
                    this.MoveBack();
                    this.z0qdk();
                    break;
                case MoveTarget.AfterField:
                    {
                        XTextFieldElementBase field = (XTextFieldElementBase)this.GetCurrentContainer(typeof(XTextFieldElementBase));
                        if (field != null)
                        {
                            // AfterField targets one past the field's end element, so an end
                            // element at 30 gives target 31; if z0adk gives a negative index for
                            // the end element, the field element's own index is used instead.
                            int index = this.z0adk(field.EndElement);
                            if (index < 0)
                                index = this.z0adk(field );
                            if (index >= 0)
                            {
                                MoveToPosition(this.z0kdk(index + 1,
                                    FixIndexDirection.Both, true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.BeforeField:
                    {
                        XTextFieldElementBase field = (XTextFieldElementBase)this.GetCurrentContainer(typeof(XTextFieldElementBase));
                        if (field != null)
                        {
                            // BeforeField targets the start element's index itself, falling back
                            // to the field's own index in the same way as AfterField.
                            int index = this.z0adk(field.StartElement);
                            if (index < 0)
                                index = this.z0adk(field );
                            if (index >= 0)
                            {
                                MoveToPosition(this.z0kdk(index,
                                    FixIndexDirection.Both , true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.AfterTable:
                    {
                        XTextTableElement table = (XTextTableElement)
                            this.GetCurrentContainer(typeof(XTextTableElement));
                        if ( table != null
                            && table.LastVisibleCell != null )
                        {
                            // The last content element of the table's last visible cell marks the
                            // end of the table, and the target is one past it; only an index above
                            // 0 leads to a move.
                            int index = this.z0adk(
                                table.LastVisibleCell.LastContentElement
                                );
                            if (index > 0)
                            {
                                MoveToPosition(this.z0kdk(index + 1,
                                    FixIndexDirection.Both, true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.BeforeTable:
                    {
                        XTextTableElement table = (XTextTableElement)
                            this.GetCurrentContainer(typeof(XTextTableElement));
                        if (table != null
                            && table.FirstCell != null )
                        {
                            // The target is one before the first content element of the table's
                            // first cell; with that element at index 0 there is no earlier
                            // position and nothing happens.
                            int index = this.z0adk(
                                table.FirstCell.FirstContentElement
                                );
                            if (index > 0)
                            {
                                MoveToPosition(this.z0kdk(index - 1,
                                    FixIndexDirection.Both, true));
                                this.z0qdk();
                            }
                        }
                        break;
                    }
                case MoveTarget.ViewHome:
                    {
                        // View targets only scroll the control and do not move the caret or call
                        // z0qdk; OwnerDocument is dereferenced without a check.
                        XTextDocument doc = this.OwnerDocument;
                        if (doc.WriterControl != null)
                        {
                            ScrollableControl control = doc.WriterControl;
                            // Setting AutoScrollPosition to (0, 0) scrolls to the top-left corner.
                            control.AutoScrollPosition = new Point( 0 , 0 ); 
                        }
                    }
                    break;
                case MoveTarget.ViewEnd:
                    {
                        XTextDocument doc = this.OwnerDocument;
                        if (doc.WriterControl != null)
                        {
                            ScrollableControl control = doc.WriterControl;
                            // The vertical offset is set to the full AutoScrollMinSize height;
                            // WinForms limits the scroll position to the scrollable range, so this
                            // reaches the bottom while the horizontal offset returns to 0.
                            control.AutoScrollPosition = new Point( 0 , control.AutoScrollMinSize.Height );
                        }
                    }
                    break;
                default:
                    // Unlisted targets do nothing, just like MoveTarget.None.
                    return;
            }
        }

        /// <summary>
        /// Returns true when the element was created by someone other than the current user, and
        /// only for elements whose parent is root content while the security options enable
        /// permissions; every other case gives false. Both the element's OwnerDocument and Parent
        /// are dereferenced without checks.
        /// </summary>
        private bool IsOwnerSelfContent( XTextElement p0)
        {
            RuntimeDocumentContentStyle style = p0.RuntimeStyle;
            XTextDocument doc = p0.OwnerDocument;
            bool result = false;
            DocumentSecurityOptions options = doc.SecurityOptions;
            if ((p0.Parent.IsRootContent 
                && options.GetEnablePermission()))
            {
                UserHistoryInfo info1 = null;
                // Content created under the current user index is never treated as another user's
                // content.
                if (style.CreatorIndex == doc.SecurityManager.CurrentUserIndex)
                {
                    result = false;
                }
                else
                {
                    result = true ;
                    // 如果用户是历史版本中的创建用户则允许删除内容
                    if( options.RealDeleteOwnerContent )
                    {
                        // With RealDeleteOwnerContent set, the creator's history entry and the
                        // current entry are both looked up; if both exist and share an OwnerIndex,
                        // result goes back to false. Example: creator index 3 and current user
                        // index 5, both with OwnerIndex 2, yields false.
                        info1 = doc.SecurityManager.GetInfo(
                            style.CreatorIndex);
                        UserHistoryInfo currentInfo = doc.SecurityManager.CurrentInfo;
                        if (info1 != null
                            && currentInfo != null)
                        {
                            if(info1.OwnerIndex == currentInfo.OwnerIndex )
                            {
                                result = false;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Whether deleting the element only marks it deleted (IsOwnerSelfContent).
        /// </summary>
        private bool z0jdk(XTextElement element)
        {
            // The result is exactly that of IsOwnerSelfContent for the same element.
            return IsOwnerSelfContent(element);
        }
    }
}
