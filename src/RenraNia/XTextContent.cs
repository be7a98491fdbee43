/*
 * Caret movement, selection queries and content removal for a text document's flat content list,
 * all working off the caret index from z0zdk, the element count from z0isk and the document's
 * current selection. z0ddk and CurrentElement read elements around the caret or selection, and
 * MoveRight steps the caret one position, collapsing an active selection first when one exists.
 * z0kdk(container, selection) classifies how much of a container a selection covers. Clear empties
 * the list and its companion state after bumping a version counter through z0sdk. z0ldk removes a
 * contiguous run of elements from a container, keeping undo, paragraph styles and events in step,
 * and returns a signed count.
 */
using System ;
using System . Collections ;
using System . Collections . Generic ;
using System . ComponentModel ;
using System . Diagnostics ;
using System . IO ;
using System . Runtime . CompilerServices ;
using System . Runtime . InteropServices ;
using System . Text ;
using System . Xml ;

using global::RenraNia . Writer . Dom . Undo ;
using global::RenraNia . Drawing ;
using global::RenraNia . Common ;

namespace RenraNia
{
    namespace Writer
    {
        namespace Dom
        {
            public partial class XTextContent
            {
                // Element just before the current position
                [EditorBrowsable ( EditorBrowsableState . Never ) ]
                public XTextElement z0ddk ( )
                {
                    // Only an index strictly between 0 and the count yields an element. With 5
                    // elements and index 3 this returns this[2], while index 0 or index 5 both
                    // give null.
                    int index = z0zdk ( ) ;
                    if ( z0isk ( ) > 0 && index > 0 && index < z0isk ( ) )
                    {
                        return this [ index - 1 ] ;
                    }
                    return null ;
                }

                // How much of the container is covered by the selection
                private z0cbk z0kdk ( XTextContainerElement container , XTextSelection selection )
                {
                    // A null selection is replaced with the result of z0adk_jiejie20250110151206,
                    // so the rest of the method always has a selection to test against.
                    if ( selection == null )
                    {
                        selection = z0adk_jiejie20250110151206 ( ) ;
                    }
                    bool hasSelected = false ;
                    bool hasUnselected = false ;
                    // Cell mode applies only to tables and rows when selection.z0sdk() is 1.
                    // Membership is then tested cell by cell with Contains rather than element by
                    // element.
                    bool cellMode = ( container is XTextTableElement || container is XTextTableRowElement ) && selection . z0sdk ( ) == 1 ;
                    if ( cellMode )
                    {
                        if ( container is XTextTableElement )
                        {
                            XTextTableElement table = ( XTextTableElement ) container ;
                            // Only the table's visible cells are checked. The loop stops as soon
                            // as one selected and one unselected cell are found, because the
                            // result is then already fixed as partial.
                            using ( DCList<XTextElement> . z0rkj enumerator = table . VisibleCells . z0vsk ( ) )
                            {
                                while ( enumerator . MoveNext ( ) )
                                {
                                    XTextTableCellElement cell = ( XTextTableCellElement ) enumerator . Current ;
                                    if ( selection . Contains ( cell ) )
                                    {
                                        hasSelected = true ;
                                    }
                                    else
                                    {
                                        hasUnselected = true ;
                                    }
                                    if ( hasSelected && hasUnselected )
                                    {
                                        break ;
                                    }
                                }
                            }
                        }
                        else if ( container is XTextTableRowElement )
                        {
                            XTextTableRowElement row = ( XTextTableRowElement ) container ;
                            // For a row, every cell in Cells is checked, using the same early exit
                            // once both flags are set.
                            using ( DCList<XTextElement> . z0rkj enumerator = row . Cells . z0vsk ( ) )
                            {
                                while ( enumerator . MoveNext ( ) )
                                {
                                    XTextTableCellElement cell = ( XTextTableCellElement ) enumerator . Current ;
                                    if ( selection . Contains ( cell ) )
                                    {
                                        hasSelected = true ;
                                    }
                                    else
                                    {
                                        hasUnselected = true ;
                                    }
                                    if ( hasSelected && hasUnselected )
                                    {
                                        break ;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside cell mode, the container's elements are first gathered into a
                        // flat list by visiting it with z0vbk, and each gathered element is then
                        // tested with selection.z0kdk.
                        XTextElementList elements = new XTextElementList ( ) ;
                        container . z0at ( new XTextContainerElement . z0vbk ( container . OwnerDocument , elements , true ) ) ;
                        if ( elements . z0isk ( ) == 0 )
                        {
                            // A container with nothing to gather is reported as z0jdk, before any
                            // selection test is made.
                            return z0cbk . z0jdk ;
                        }
                        using ( DCList<XTextElement> . z0rkj enumerator = elements . z0vsk ( ) )
                        {
                            while ( enumerator . MoveNext ( ) )
                            {
                                XTextElement element = enumerator . Current ;
                                if ( selection . z0kdk ( element ) )
                                {
                                    hasSelected = true ;
                                }
                                else
                                {
                                    hasUnselected = true ;
                                }
                                if ( hasSelected && hasUnselected )
                                {
                                    break ;
                                }
                            }
                        }
                    }
                    // Mapping of the flags: if nothing was selected the result stays z0kdk, if
                    // both flags are set it is z0ldk, and if only selected elements were found it
                    // is z0zfk, unless one of the checks below lowers it to z0ldk. A cell-mode
                    // table with no visible cells leaves both flags false and so gives z0kdk.
                    z0cbk result = z0cbk . z0kdk ;
                    if ( hasSelected && hasUnselected )
                    {
                        result = z0cbk . z0ldk ;
                    }
                    else if ( hasSelected )
                    {
                        result = z0cbk . z0zfk ;
                        if ( container is XTextTableCellElement )
                        {
                            // Even when all of a cell's content is selected, the cell counts as
                            // only partly covered unless the cell itself is in the selection.
                            if ( ! selection . Contains ( ( XTextTableCellElement ) container ) )
                            {
                                result = z0cbk . z0ldk ;
                            }
                        }
                        else if ( container is XTextTableRowElement )
                        {
                            using ( DCList<XTextElement> . z0rkj enumerator = container . Elements . z0vsk ( ) )
                            {
                                while ( enumerator . MoveNext ( ) )
                                {
                                    XTextTableCellElement cell = ( XTextTableCellElement ) enumerator . Current ;
                                    // Each cell of the row is looked up through cell.z0jdk() when
                                    // that is non-null, and through the cell itself otherwise. The
                                    // first cell not in the selection lowers the result to z0ldk.
                                    if ( ! selection . Contains ( cell . z0jdk ( ) == null ? cell : cell . z0jdk ( ) ) )
                                    {
                                        result = z0cbk . z0ldk ;
                                        break ;
                                    }
                                }
                            }
                        }
                    }
                    return result ;
                }

                public void Clear ( )
                {
                    // The whole reset runs under a lock on this instance so other code locking it
                    // never sees a half-cleared state.
                    lock ( this )
                    {
                        // The version is bumped before the list is emptied.
                        z0sdk ( ) ;
                        base . Clear ( ) ;
                        if ( z0gsk != null )
                        {
                            // The companion list held in z0gsk is cleared only when it is a
                            // different object, which keeps Clear from calling itself on this
                            // instance again. The reference is dropped either way.
                            if ( z0gsk != this )
                            {
                                z0gsk . Clear ( ) ;
                            }
                            z0gsk = null ;
                        }
                        // The remaining fields return to their initial values: z0dsk to
                        // int.MinValue, z0jsk to true, and z0rsk and z0wsk to false.
                        z0dsk = int . MinValue ;
                        z0jsk = true ;
                        z0rsk = false ;
                        z0wsk = false ;
                    }
                }

                [EditorBrowsable ( EditorBrowsableState . Never ) ]
                public int z0kdk ( bool p0 , bool p1 , bool p2 )
                {
                    // Passes the three flags straight to DeleteSelection, with null as its last
                    // argument.
                    return this . DeleteSelection ( p0 , p1 , p2 , null) ;
                }

                [EditorBrowsable ( EditorBrowsableState . Never ) ]
                public int z0hdk ( XTextElement element )
                {
                    // Forwards to z0jdk with false and true as its fixed second and third
                    // arguments.
                    return z0jdk ( element , false , true ) ;
                }

                [EditorBrowsable ( EditorBrowsableState . Never ) ]
                public int z0kdk ( XTextContainerElement container , int index , bool option )
                {
                    if ( container == null )
                    {
                        throw new ArgumentNullException ( nameof ( container ) ) ;
                    }
                    // Out-of-range indexes are clamped rather than rejected. Index 0 or below maps
                    // to the container's first content element, and with 3 elements an index of 5
                    // maps to the last one.
                    if ( index <= 0 )
                    {
                        return container . FirstContentElement . z0pdk ( ) ;
                    }
                    if ( index >= container . Elements . z0isk ( ) )
                    {
                        return container . LastContentElement . z0pdk ( ) ;
                    }
                    XTextElement element = container . Elements [ index ] ;
                    // A paragraph flag is located by its own position in this content list, while
                    // any other element is located through its first content element.
                    if ( element is XTextParagraphFlagElement )
                    {
                        return z0adk ( element ) ;
                    }
                    return element . FirstContentElement . z0pdk ( ) ;
                }

                // Paragraph flag that ends the paragraph holding the element
                [EditorBrowsable ( EditorBrowsableState . Never ) ]
                public XTextParagraphFlagElement z0gdk ( XTextElement element )
                {
                    // Returns null when z0pdk() is true, when the element is null, or when the
                    // element cannot be found in this content list.
                    if ( z0pdk ( ) )
                    {
                        return null ;
                    }
                    if ( element == null )
                    {
                        return null ;
                    }
                    if ( element is XTextParagraphFlagElement )
                    {
                        return ( XTextParagraphFlagElement ) element ;
                    }
                    int index = z0adk ( element ) ;
                    if ( index < 0 )
                    {
                        return null ;
                    }
                    // The flag reached through element.z0sak is trusted only if its stored index
                    // z0lak still points back at the same flag and lies after the element.
                    // Otherwise the flag is searched for from the element's index with z0vdk.
                    XTextParagraphFlagElement flag = element . z0sak ?. z0ndk ( ) ;
                    if ( flag != null && SafeGet ( flag . z0lak ) == flag && flag . z0lak > index )
                    {
                        return flag ;
                    }
                    return this . z0vdk<XTextParagraphFlagElement> ( index ) ;
                }

                public void MoveRight ( )
                {
                    if ( z0pdk ( ) )
                    {
                        return ;
                    }
                    // The value in z0esk is reset to -1 on every call, before any of the branches
                    // below.
                    z0hdk ( ) ;
                    z0esk = -1f ;
                    // With an active selection (z0fdk() true and a nonzero z0kdk()), the caret
                    // collapses to the selection edge given by z0kdk(false) instead of advancing
                    // by one.
                    bool useSelection = z0fdk ( ) && this . z0kdk ( ) != 0 ;
                    if ( useSelection )
                    {
                        int index = this . z0kdk ( false ) ;
                        // The edge index is clamped to the last valid position. Its fix-up
                        // direction depends on the current line: Forward when the line's z0msk()
                        // is true, Back otherwise.
                        if ( index >= z0isk ( ) )
                        {
                            index = z0isk ( ) - 1 ;
                        }
                        XTextLine line = CurrentLine ;
                        if ( line != null && line . z0msk ( ) )
                        {
                            index = this . z0kdk ( index , FixIndexDirection . Forward , true ) ;
                        }
                        else
                        {
                            index = this . z0kdk ( index , FixIndexDirection . Back , true ) ;
                        }
                        MoveToPosition ( index ) ;
                        return ;
                    }
                    // When the static flag XTextLine.z0fak is set, the caret moves to the element
                    // that z0ddk returns for the current element rather than to the next index.
                    if ( XTextLine . z0fak )
                    {
                        XTextElement element = this [ z0zdk ( ) ] ;
                        XTextElement target = z0ddk ( element ) ;
                        if ( target != null )
                        {
                            int position = z0adk ( target ) ;
                            if ( position >= 0 )
                            {
                                position = this . z0kdk ( position , FixIndexDirection . Back , true ) ;
                                MoveToPosition ( position ) ;
                            }
                            return ;
                        }
                        // If no such element exists and the current element's z0jdk() reports
                        // z0msk(), the caret is repositioned on the element itself. z0jdk(true) is
                        // called both before and after the move, and the text caret is then
                        // redrawn.
                        if ( element . z0jdk ( ) . z0msk ( ) )
                        {
                            z0jdk ( true ) ;
                            MoveToPosition ( element . z0pdk ( ) ) ;
                            z0jdk ( true ) ;
                            element . WriterControl . UpdateTextCaret ( ) ;
                        }
                        return ;
                    }
                    // Ordinary case: the caret advances one index, fixed up in the Back direction.
                    // At the last index nothing happens.
                    if ( z0zdk ( ) < z0isk ( ) - 1 )
                    {
                        int nextIndex = z0zdk ( ) + 1 ;
                        nextIndex = this . z0kdk ( nextIndex , FixIndexDirection . Back , true ) ;
                        MoveToPosition ( nextIndex ) ;
                    }
                }

                internal void z0gdk ( bool value )
                {
                    // Sets z0qsk, which CurrentElement's getter checks before its other selection
                    // cases.
                    z0qsk = value ;
                }

                public XTextElement CurrentElement
                {
                    get
                    {
                        // An empty list gives null, and with no selection range the last element
                        // is returned.
                        if ( z0isk ( ) <= 0 )
                        {
                            return null ;
                        }
                        XTextSelection selection = z0tsk . SelectionRange ;
                        if ( selection == null )
                        {
                            return this [ z0isk ( ) - 1 ] ;
                        }
                        int startIndex = selection . AbsStartIndex ;
                        // A selection whose AbsStartIndex falls outside the list gives null rather
                        // than throwing.
                        if ( startIndex < 0 || startIndex >= z0isk ( ) )
                        {
                            return null ;
                        }
                        // When z0qsk is set, the element at selection.z0hdk() is returned without
                        // regard to the selection length.
                        if ( z0qsk )
                        {
                            return SafeGet ( selection . z0hdk ( ) ) ;
                        }
                        // When selection.z0sdk() is 1, the choice follows the sign of z0ldk(): the
                        // last of the selection's content elements if z0ldk() is positive,
                        // otherwise the first as returned by z0hdk.
                        if ( selection . z0sdk ( ) == 1 )
                        {
                            if ( selection . z0ldk ( ) > 0 )
                            {
                                return selection . ContentElements . LastElement ;
                            }
                            return selection . ContentElements . z0hdk ( ) ;
                        }
                        // In every other case the element at z0hdk() plus z0ldk() is read through
                        // SafeGet. For example, 10 plus -3 reads position 7.
                        return SafeGet ( selection . z0hdk ( ) + selection . z0ldk ( ) ) ;
                    }
                    set
                    {
                        // Setting an element that is not in the list leaves the caret where it is.
                        int index = z0adk ( value ) ;
                        if ( index >= 0 )
                        {
                            MoveToPosition ( index ) ;
                        }
                    }
                }

                internal void z0fdk ( bool value )
                {
                    // Sets z0jsk, which Clear puts back to true.
                    z0jsk = value ;
                }

                internal void z0sdk ( )
                {
                    // The counter z0fsk moves up by one, and z0ssk receives the value from before
                    // the increment with a volatile write, so reads on other threads see it. If
                    // z0fsk was 4, it becomes 5 and z0ssk becomes 4.
                    int version = z0fsk ;
                    z0fsk = version + 1 ;
                    System . Threading . Volatile . Write ( ref z0ssk , version ) ;
                }

                // Removes the elements from firstElement to lastElement out of the container
                private int z0ldk ( XTextContainerElement container , XTextElement firstElement , XTextElement lastElement , bool raiseEvents , List<ContentChangedEventArgs> changedEvents )
                {
                    // Both elements are located by IndexOf in the container, and the run is
                    // assumed to go from firstElement to lastElement in order. Nothing is removed
                    // when z0pdk() is true.
                    if ( z0pdk ( ) )
                    {
                        return 0 ;
                    }
                    XTextDocument document = OwnerDocument ;
                    int startIndex = container . Elements . IndexOf ( firstElement ) ;
                    int endIndex = container . Elements . IndexOf ( lastElement ) ;
                    XTextParagraphFlagElement startFlag = z0gdk ( firstElement ) ;
                    XTextParagraphFlagElement endFlag = null ;
                    // The paragraph flag after the run is looked up only when lastElement is not
                    // the container's final element. It stays null otherwise, which later skips
                    // the paragraph merge at the end.
                    bool hasNext = container . Elements . LastElement != lastElement ;
                    if ( hasNext )
                    {
                        endFlag = z0gdk ( container . Elements . GetNextElement ( lastElement ) ) ;
                    }
                    XTextElementList deletingElements = container . Elements . GetRange ( startIndex , endIndex - startIndex + 1 ) ;
                    // A run of zero length returns 0 before any list state, undo or events are
                    // touched.
                    if ( deletingElements . z0isk ( ) == 0 )
                    {
                        return 0 ;
                    }
                    using ( DCList<XTextElement> . z0rkj enumerator = deletingElements . z0vsk ( ) )
                    {
                        while ( enumerator . MoveNext ( ) )
                        {
                            XTextElement element = enumerator . Current ;
                            // If any element being removed is a list-numbered paragraph flag, the
                            // paragraph list state is refreshed once and a RefreshParagraphTree
                            // undo step is recorded. The loop then stops, so a second such flag
                            // adds nothing more.
                            if ( element is XTextParagraphFlagElement && element . RuntimeStyle . IsListNumberStyle )
                            {
                                z0rdk ( ) . UpdateParagraphListState ( true ) ;
                                if ( document . CanLogUndo )
                                {
                                    document . z0kek ( ) . AddMethod ( UndoMethodTypes . RefreshParagraphTree ) ;
                                }
                                break ;
                            }
                        }
                    }
                    if ( raiseEvents )
                    {
                        // The changing event bubbles up from the container before anything is
                        // removed. If a handler sets the result read by changingArgs.z0zfk(), the
                        // method returns 0 and no elements are removed.
                        ContentChangingEventArgs changingArgs = new ContentChangingEventArgs ( ) ;
                        changingArgs . z0zfk ( document ) ;
                        changingArgs . Element = container ;
                        changingArgs . ElementIndex = startIndex ;
                        changingArgs . DeletingElements = deletingElements ;
                        container . RaiseBubbleOnContentChanging ( changingArgs ) ;
                        if ( changingArgs . z0zfk ( ) )
                        {
                            return 0 ;
                        }
                    }
                    // When z0jdk reports the first element as special, removal is handed to
                    // z0kdk(container, start, end) and the count is returned negated.
                    bool specialDelete = z0jdk ( container . Elements [ startIndex ] ) ;
                    if ( specialDelete )
                    {
                        this . z0kdk ( container , startIndex , endIndex ) ;
                    }
                    else
                    {
                        z0ask = false ;
                        if ( container is XTextTableElement )
                        {
                            XTextTableElement table = ( XTextTableElement ) container ;
                            // Tables remove their own run of child elements, so the undo logging
                            // and style merge below are done only for other containers.
                            table . z0gdk ( startIndex , endIndex - startIndex + 1 , true ) ;
                        }
                        else
                        {
                            if ( document . CanLogUndo )
                            {
                                // The undo record is added before removal, while
                                // IndexOf(firstElement) still gives the original start position.
                                document . z0kek ( ) . AddRemoveElements ( container , container . Elements . IndexOf ( firstElement ) , deletingElements ) ;
                            }
                            // The paragraph flags that own the first and last elements are
                            // captured before removal. They are discarded when either is missing,
                            // when both are the same paragraph, or when their styles already
                            // match, so the merge below then does nothing.
                            XTextParagraphFlagElement firstParagraph = container . Elements [ startIndex ] . OwnerParagraphEOF ;
                            XTextParagraphFlagElement lastParagraph = container . Elements [ endIndex ] . OwnerParagraphEOF ;
                            if ( firstParagraph == null || lastParagraph == null || firstParagraph == lastParagraph || firstParagraph . StyleIndex == lastParagraph . StyleIndex )
                            {
                                firstParagraph = null ;
                                lastParagraph = null ;
                            }
                            container . Elements . z0usk ( startIndex , endIndex - startIndex + 1 ) ;
                            // The surviving paragraph inherits the style only if the first
                            // paragraph's flag was removed. For example, deleting from the middle
                            // of a paragraph with style 2 to the middle of one with style 5
                            // removes the first flag, and the later flag takes style 2, with the
                            // old and new values logged for undo.
                            bool mergeStyle = firstParagraph != null && lastParagraph != null && ! container . Elements . Contains ( firstParagraph ) ;
                            if ( mergeStyle )
                            {
                                if ( document . CanLogUndo )
                                {
                                    document . z0kek ( ) . z0zfk (lastParagraph, lastParagraph . StyleIndex , firstParagraph . StyleIndex ) ;
                                }
                                lastParagraph . StyleIndex = firstParagraph . StyleIndex ;
                            }
                        }
                    }
                    if ( document . z0qrk ( ) != null )
                    {
                        using ( DCList<XTextElement> . z0rkj enumerator = deletingElements . z0vsk ( ) )
                        {
                            while ( enumerator . MoveNext ( ) )
                            {
                                XTextElement element = enumerator . Current ;
                                // Each removed element that is not an XTextCharElement is passed
                                // to document.z0qrk().z0zfk when that object exists.
                                if ( ! ( element is XTextCharElement ) )
                                {
                                    document . z0qrk ( ) . z0zfk ( element ) ;
                                }
                            }
                        }
                    }
                    // The content version is updated and document.z0nsk() is told z0pm(true) after
                    // removal, so anything keyed on the version sees the new content.
                    container . UpdateContentVersion ( ) ;
                    if ( document . z0nsk ( ) != null )
                    {
                        document . z0nsk ( ) . z0pm ( true ) ;
                    }
                    using ( DCList<XTextElement> . z0rkj enumerator = deletingElements . z0vsk ( ) )
                    {
                        while ( enumerator . MoveNext ( ) )
                        {
                            XTextElement element = enumerator . Current ;
                            // Removed elements with a non-null z0jdk() get z0ldk(true). Removed
                            // containers without one have all their descendants gathered with
                            // z0vbk (third argument false), and each descendant with a non-null
                            // z0jdk() gets the same call.
                            if ( element . z0jdk ( ) != null )
                            {
                                element . z0jdk ( ) . z0ldk ( true ) ;
                            }
                            else if ( element is XTextContainerElement )
                            {
                                XTextContainerElement childContainer = ( XTextContainerElement ) element ;
                                XTextElementList descendants = new XTextElementList ( ) ;
                                childContainer . z0at ( new XTextContainerElement . z0vbk ( childContainer . OwnerDocument , descendants , false ) ) ;
                                if ( descendants . z0isk ( ) > 0 )
                                {
                                    using ( DCList<XTextElement> . z0rkj childEnumerator = descendants . z0vsk ( ) )
                                    {
                                        while ( childEnumerator . MoveNext ( ) )
                                        {
                                            XTextElement child = childEnumerator . Current ;
                                            if ( child . z0jdk ( ) != null )
                                            {
                                                child . z0jdk ( ) . z0ldk ( true ) ;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if ( raiseEvents )
                    {
                        // The changed event is not raised here. It is appended to changedEvents
                        // for the caller to raise later, so that list must be non-null whenever
                        // raiseEvents is true.
                        ContentChangedEventArgs changedArgs = new ContentChangedEventArgs ( ) ;
                        changedArgs . z0zfk ( document ) ;
                        changedArgs . z0zfk (container) ;
                        changedArgs . ElementIndex = startIndex ;
                        changedArgs . DeletedElements = deletingElements ;
                        changedEvents . Add ( changedArgs ) ;
                    }
                    // When the run crossed a paragraph boundary and a following paragraph flag
                    // exists, the two flags are passed to z0kdk with true.
                    if ( startFlag != endFlag && endFlag != null )
                    {
                        this . z0kdk ( startFlag , endFlag , true ) ;
                    }
                    // The sign tells callers which path removed the elements. Four elements
                    // removed through the special path give -4, and through the ordinary path give
                    // 4.
                    if ( specialDelete )
                    {
                        return 0 - deletingElements . z0isk ( ) ;
                    }
                    return deletingElements . z0isk ( ) ;
                }
            }
        }
    }
}
