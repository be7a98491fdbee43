/*
 * Manages the caret and selection over a flat list of document elements, and works out which parts
 * of a selection can be removed. The readonly z0tsk field supplies the selection range and the
 * owning document that most members read. MoveToPosition and MoveToElement compute an index, then
 * hand it to the public two-integer z0kdk overload, which normalizes the pair and sets the
 * selection. The private z0zfk walks a container's children under the selection, gives each child
 * a state, and passes runs of children to z0ldk, recursing into nested containers. Other helpers
 * map an element to a container and insert index, restamp element styles with a deleter index, and
 * step the caret by a distance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;
using RenraNia.Drawing;
using RenraNia.Writer.Dom.Undo;
using RenraNia.Common;
using RenraNia.Writer.Rendering;

namespace RenraNia.Writer.Dom
{
    /// <summary>
    /// 文档内容模型
    /// </summary>
    [ComVisible(true)]
    [ComDefaultInterface(typeof(RenraNia.ComInterfaces.IXTextContent))]
    [Guid("00012345-6789-ABCD-EF01-234567890051")]
    [ClassInterface(ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass(
        "00012345-6789-ABCD-EF01-234567890051" ,
        "89D2B286-781C-42A1-8DBF-81AFECFAA950" )]
    [DebuggerDisplay("Count={ Count }")]
    [DebuggerTypeProxy(typeof(RenraNia.Common.ListDebugView))]
    public partial class XTextContent : RenraNia.Writer.Dom.XTextElementList , RenraNia.ComInterfaces.IXTextContent
    {
        /// <summary>
        /// When false, MoveToPosition works out a delta from the current selection before moving;
        /// when true the move is made with a delta of zero.
        /// </summary>
        private bool z0jsk = false;
        internal bool z0hsk;
        private XTextElementList z0gsk;
        private static volatile int z0fsk;
        private int z0dsk;
        private int z0ssk;
        private bool z0ask;
        private bool z0qsk;
        internal bool z0wsk;
        private float z0esk;
        private bool z0rsk;
        /// <summary>
        /// Source of both the selection range read by the parameterless z0kdk and the OwnerDocument
        /// property.
        /// </summary>
        private readonly XTextDocumentContentElement z0tsk;

        /// <summary>
        /// 移动插入位置到一个指定的位置
        /// </summary>
        /// <param name="index">位置</param>
        /// <returns>是否移动成功</returns>
        public bool MoveToPosition(System.Int32 index)
        {
            int delatIndex = 0;
            if (this.z0jsk == false)
            {
                // The delta combines the selection value from z0kdk() with the gap between z0zdk()
                // and the target; for example z0kdk()=3, z0zdk()=10 and index=7 give 3+(10-7)=6.
                delatIndex = this.z0kdk() + (this.z0zdk() - (index));
                // With a zero selection value the move is refused when z0pdk() is true; otherwise
                // z0hdk() runs, the index is corrected twice, and the delta is reset so no extent
                // carries over.
                if (this.z0kdk() == 0)
                {
                    if (this.z0pdk())
                    {
                        return false;
                    }
                    this.z0hdk();
                    index = base.FixIndex(index);
                    index = this.z0kdk(index, FixIndexDirection.Both, true);
                    delatIndex = 0;
                }
            }
            this.z0gdk(true);
            // With two int arguments this binds to the public z0kdk(anchorIndex, activeIndex)
            // overload below, so index becomes the anchor and delatIndex the active index.
            return this.z0kdk(index, delatIndex);
        }

        internal int z0kdk()
        {
            return this.z0tsk.SelectionRange.z0ldk();
        }

        /// <summary>
        /// Returns the sum of absolute z0ldk results plus the results of recursive calls. It
        /// returns 0 at once when the controller forbids deleting any child in range, and 1 in
        /// strict mode when a child state is the default or z0ldk. For each content element
        /// touched, it records the smallest content index in changedContentElementTable.
        /// </summary>
        private int z0zfk(
            XTextContainerElement parentElement , 
            Dictionary<XTextContentElement , int> changedContentElementTable , 
            bool strictMode ,  
            XTextSelection selection,
            List<ContentChangedEventArgs> changeResult
            )
        {
            // A container that is itself a content element is used directly; any other container
            // uses its ContentElement.
            XTextContentElement parent = parentElement.ContentElement;
            if (parentElement is XTextContentElement)
            {
                parent = (XTextContentElement)parentElement;
            }
            XTextDocument document = this.OwnerDocument;
            XTextElementList content = parent.PrivateContent;
            XTextElementList selectedElements = selection.ContentElements;

            IDocumentControler documentControler = document.DocumentControler;

            // Sized by the child count so a state can be read by child position; only positions
            // from startIndex to endIndex are filled.
            z0cbk[] states = new z0cbk[parentElement.Elements.z0isk()];
            int startIndex = 0;
            XTextElement element = selectedElements[0];
            // Climbs from the first selected element until an ancestor sits directly in
            // parentElement; if none does, startIndex stays 0.
            while (element != null)
            {
                if (element.Parent == parentElement)
                {
                    startIndex = parentElement.Elements.IndexOf(element);
                    if (startIndex < 0)
                    {
                        startIndex = 0;
                    }
                    break;
                }
                element = element.Parent;
            }

            // Defaults to the last child, then the same climb from the last selected element can
            // narrow it; a negative result falls back to the last child.
            int endIndex = parentElement.Elements.z0isk() - 1;
            element = selectedElements.LastElement;
            while (element != null)
            {
                if (element.Parent == parentElement)
                {
                    endIndex = parentElement.Elements.IndexOf(element);
                    break;
                }
                element = element.Parent;
            }
            if (endIndex < 0)
            {
                endIndex = parentElement.Elements.z0isk() - 1;
            }

            for (int index = startIndex; index <= endIndex; index++)
            {
                XTextElement item = parentElement.Elements[index];
                bool canDelete = documentControler.CanDelete(item);
                // One protected child aborts the whole pass: protection info from document.z0idk()
                // is registered, then null, the list is cleared and 0 is returned.
                if (canDelete == false)
                {
                    documentControler.AddLastContentProtectdInfoOnce(document.z0idk());
                    // 此元素不可修改
                    documentControler.AddLastContentProtectdInfoOnce(null);
                    document.z0idk().Clear();
                    return 0;
                }
                if (item is XTextContainerElement)
                {
                    // A container for which z0ir returns true is not an abort; it only gets the
                    // z0kdk state and is skipped.
                    if (((XTextContainerElement)item).z0ir(document.z0idk(), 100))
                    {
                        canDelete = false;
                    }
                }
                if (canDelete == false)
                {
                    states[index] = z0cbk.z0kdk;
                    continue;
                }
                // Directly selected children get z0zfk; other containers get a state from the
                // z0kdk(container, selection) overload; all remaining children get z0kdk.
                if (selectedElements.Contains(item))
                {
                    states[index] = z0cbk.z0zfk;
                }
                else if (item is XTextContainerElement)
                {
                    states[index] = this.z0kdk((XTextContainerElement)item, selection);
                }
                else
                {
                    states[index] = z0cbk.z0kdk;
                }
                if (strictMode)
                {
                    if (states[index] == default(z0cbk)
                        || states[index] == z0cbk.z0ldk)
                    {
                        documentControler.AddLastContentProtectdInfoOnce(null);
                        this.OwnerDocument.z0idk().Clear();
                        return 1;
                    }
                }
            }

            if (strictMode == false)
            {
                // Each z0jdk child takes a state from its nearest non-z0jdk neighbours within the
                // range: both neighbours not z0kdk gives z0zfk; no previous gives the next state,
                // or z0kdk if there is none; previous and next (one being z0kdk) gives z0kdk; only
                // a previous gives that state. Positions are updated in place from left to right,
                // so a resolved state is seen by later positions. Example: [z0zfk, z0jdk, z0zfk]
                // turns the middle into z0zfk, while [z0kdk, z0jdk, z0zfk] turns it into z0kdk.
                for (int index = startIndex; index <= endIndex; index++)
                {
                    if (states[index] != z0cbk.z0jdk)
                    {
                        continue;
                    }
                    bool hasPrevious = false;
                    z0cbk previousState = z0cbk.z0kdk;
                    for (int index2 = index - 1; index2 >= startIndex; index2--)
                    {
                        if (states[index2] != z0cbk.z0jdk)
                        {
                            previousState = states[index2];
                            hasPrevious = true;
                            break;
                        }
                    }
                    bool hasNext = false;
                    z0cbk nextState = z0cbk.z0kdk;
                    for (int index3 = index + 1; index3 <= endIndex; index3++)
                    {
                        if (states[index3] != z0cbk.z0jdk)
                        {
                            nextState = states[index3];
                            hasNext = true;
                            break;
                        }
                    }
                    if (previousState != z0cbk.z0kdk && nextState != z0cbk.z0kdk)
                    {
                        states[index] = z0cbk.z0zfk;
                    }
                    else if (hasPrevious == false)
                    {
                        states[index] = nextState;
                    }
                    else if (hasNext)
                    {
                        states[index] = z0cbk.z0kdk;
                    }
                    else
                    {
                        states[index] = previousState;
                    }
                }
            }

            int moveLength = 0;
            // Starts at the content count so any real index found lowers it.
            int minIndex = content.z0isk();
            XTextElement firstElement = null;
            XTextElement lastElement = null;
            // z0ldk can return a positive count after which children shift, so states are looked
            // up by element rather than by position.
            Dictionary<XTextElement, z0cbk> stateTable = new Dictionary<XTextElement, z0cbk>();
            for (int index = startIndex; index <= endIndex; index++)
            {
                stateTable[parentElement.Elements[index]] = states[index];
            }
            // When both checks hold, runs are also split where the CreatorIndex of a child's first
            // content element changes.
            bool checkCreator = parentElement.z0jsk() && document.SecurityOptions.z0jdk();
            // Starting at -1 makes the first selected child always go through the creator check.
            int lastCreatorIndex = -1;
            // The bound also re-reads the child count because children can disappear during the
            // loop.
            for (int index = startIndex;
                index < parentElement.Elements.z0isk() && index <= endIndex;
                index++)
            {
                XTextElement item = parentElement.Elements[index];
                if (stateTable[item] == z0cbk.z0zfk)
                {
                    lastElement = parentElement.Elements[index];
                    if (firstElement == null)
                    {
                        firstElement = lastElement;
                    }
                    // minIndex is taken from the first content element of the run start, so it
                    // marks where the earliest run begins in content.
                    int contentIndex = content.FastIndexOf(firstElement.FirstContentElement);
                    if (contentIndex >= 0 && minIndex > contentIndex)
                    {
                        minIndex = contentIndex;
                    }
                    if (checkCreator)
                    {
                        int creatorIndex = lastElement.FirstContentElement.RuntimeStyle.CreatorIndex;
                        if (creatorIndex != lastCreatorIndex)
                        {
                            // The open run is flushed up to the child before the current one; when
                            // the current child starts the run or has no predecessor, the flush
                            // ends at the current child itself.
                            XTextElement preElement = parentElement.Elements.GetPreElement(lastElement);
                            if (firstElement == lastElement || preElement == null)
                            {
                                preElement = lastElement;
                            }
                            int result = this.z0ldk(parentElement, firstElement, preElement, true, changeResult);
                            moveLength += System.Math.Abs(result);
                            if (result > 0)
                            {
                                endIndex -= result;
                                // A positive result pulls back index and endIndex by that count;
                                // index is not let below -1, so the loop increment resumes at 0 at
                                // worst.
                                index = System.Math.Max(-1, index - result);
                            }
                            // A negative result restarts the run at whatever child now sits at
                            // index; otherwise the run restarts at the current child, or is closed
                            // when the flush covered only this child.
                            if (result < 0)
                            {
                                lastElement = parentElement.Elements.SafeGet(index);
                                firstElement = lastElement;
                                lastCreatorIndex = creatorIndex;
                            }
                            else if (preElement != lastElement)
                            {
                                firstElement = lastElement;
                                lastCreatorIndex = creatorIndex;
                            }
                            else
                            {
                                firstElement = null;
                            }
                        }
                    }
                }
                else
                {
                    // Any state other than z0zfk ends the open run, which is flushed with the same
                    // index and endIndex rewind.
                    if (firstElement != null)
                    {
                        int result = this.z0ldk(parentElement, firstElement, lastElement, true, changeResult);
                        if (result > 0)
                        {
                            endIndex -= result;
                            index -= result;
                        }
                        firstElement = null;
                        lastElement = null;
                        moveLength += System.Math.Abs(result);
                    }
                    // A z0ldk child is entered recursively; the cast relies on that state only
                    // being given to containers.
                    if (stateTable[item] == z0cbk.z0ldk)
                    {
                        moveLength += this.z0zfk(
                            (XTextContainerElement)item,
                            changedContentElementTable,
                            strictMode,
                            selection,
                            changeResult);
                    }
                    else if (stateTable[item] == z0cbk.z0kdk)
                    {
                        // A z0kdk container is entered only when the range holds a single child
                        // and its content is not read-only.
                        if (item is XTextContainerElement && endIndex == startIndex)
                        {
                            XTextContainerElement container = (XTextContainerElement)item;
                            if (container.RuntimeContentReadonly == false)
                            {
                                moveLength += this.z0zfk(
                                    container,
                                    changedContentElementTable,
                                    strictMode,
                                    selection,
                                    changeResult);
                            }
                        }
                    }
                }
            }
            // Flushes a run still open at the end of the range; here minIndex uses the run start
            // itself rather than its first content element.
            if (firstElement != null)
            {
                int contentIndex = content.FastIndexOf(firstElement);
                if (contentIndex >= 0 && minIndex > contentIndex)
                {
                    minIndex = contentIndex;
                }
                int result = this.z0ldk(parentElement, firstElement, lastElement, true, changeResult);
                moveLength += System.Math.Abs(result);
            }
            if (parent.DocumentContentElement != null)
            {
                parent.DocumentContentElement.z0wdk();
            }
            // Keeps the lowest index seen for this content element across calls, e.g. a stored 5
            // and a new 3 leave 3; with no run found, the content count is stored.
            if (changedContentElementTable.ContainsKey(parent))
            {
                changedContentElementTable[parent] = System.Math.Min(changedContentElementTable[parent], minIndex);
            }
            else
            {
                changedContentElementTable[parent] = minIndex;
            }
            return moveLength;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool z0jdk()
        {
            return false;
        }

        /// <summary>
        /// start comes from z0zdk() and end adds z0kdk(), so end is below start when that value is
        /// negative; for example start 10 and -4 give end 6.
        /// </summary>
        private int z0kdk( bool forward )
        {
            int start = z0zdk() ;
            int end = z0zdk()
                + z0kdk() ;
            if ( z0kdk() != 0 )
            {
                XTextElement startElement = SafeGet(start);
                XTextElement endElement = SafeGet(end);
                // When both end elements share the same non-null z0jdk() whose z0msk() is true,
                // the far end in the direction is returned (10 forward in the example); otherwise
                // the near end is returned (6 forward).
                if (
                    startElement != null
                    && endElement != null
                    && startElement.z0jdk() == endElement.z0jdk()
                    && startElement.z0jdk() != null
                    && startElement.z0jdk().z0msk())
                {
                    return forward ? System.Math.Max(start, end) : System.Math.Min(start, end);
                }
            }
            return forward ? System.Math.Min(start, end) : System.Math.Max(start, end);
        }

        /// <summary>
        /// 移动插入位置到一个文档元素上
        /// </summary>
        /// <param name="element">文档元素</param>
        /// <returns>是否移动成功</returns>
        public bool MoveToElement(XTextElement element)
        {
            int index ;
            // Fails when z0pdk() is true or when z0adk gives no index for the element; otherwise
            // the work is done by MoveToPosition.
            if (z0pdk())
            {
                return false ;
            }
            index = this.z0adk( element ) ;
            if ( index < 0 )
            {
                return false ;
            }
            return MoveToPosition( index ) ;
        }

        /// <summary>
        /// Finds the element's position in the view list, first trying its stored index (z0pdk()
        /// when the view list is this content, z0sdk() otherwise) and checking it by identity, then
        /// falling back to a linear IndexOf.
        /// </summary>
        private int z0kdk( XTextElement element )
        {
            int i = -1;
            XTextElementList list = this.GetViewElementList();
            if (list == this)
            {
                if ( list.SafeGet(element.z0pdk()) == element)
                {
                    i = element.z0pdk();
                }
                else
                {
                    i = list.IndexOf(element);
                }
            }
            else if (list.SafeGet(element.z0sdk()) == element)
            {
                i = element.z0sdk();
            }
            else
            {
                i = list.IndexOf(element);
            }
            return i;
        }

        public virtual XTextDocument OwnerDocument
        {
            get
            {
                return this.z0tsk.OwnerDocument;
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never ) ]
        public bool z0kdk( int anchorIndex , int activeIndex )
        {
            bool result = false;
            // Refused when z0pdk() is true; the ref overload adjusts both indexes before they go
            // to SetSelection, whose result is returned.
            if (this.z0pdk())
            {
                return false;
            }
            this.z0kdk( ref anchorIndex, ref activeIndex );
            result = this.z0rdk().SetSelection( anchorIndex, activeIndex);
            return result;

        }

        [EditorBrowsable( EditorBrowsableState.Never ) ]
        public void z0kdk(
            XTextElement element ,
            out XTextContainerElement container , 
            out int index,
            bool FindLastElement)
        {
            // Empty content or a null element yields a null container and index 0.
            if (this.z0isk() == 0)
            { // 文档内容为空
                container = null ;
                index = 0 ;
                return ;
            }
            if (element == null)
            {
                container = null;
                index = 0;
                return;
            }

            // The last element of this list maps to the end of z0rdk(), using its child count as
            // an append index.
            if (element == this.LastElement)
            {
                container = this.z0rdk();
                index = this.z0rdk().Elements.z0isk();
                return ;
            }

            container = element.Parent;
            index = container.Elements.FastIndexOf(element);
            if (container is XTextFieldElementBase)
            {
                XTextFieldElementBase f1 = (XTextFieldElementBase)container;
                XTextElement start = f1.StartElement;
                XTextElement end = f1.EndElement;
                // Field start and end are ordered by z0sdk() first, so either marker can be
                // treated as the opening one.
                if (start.z0sdk() > end.z0sdk())
                {
                    start = f1.EndElement;
                    end = f1.StartElement;
                }
                // The field's start marker maps to the field's own slot in its parent, i.e. before
                // the field; the end marker maps to the end of the field's children.
                if (start == element)
                {
                    container = f1.Parent;
                    index = container.Elements.FastIndexOf(f1);
                    return;
                }
                if (end == element)
                {
                    container = f1;
                    index = f1.Elements.z0isk();
                    return;
                }
                // Other elements inside a field keep their own index, clamped to 0, and skip the
                // FindLastElement step.
                if (index < 0)
                {
                    index = 0;
                }
                return;
            }

            // Places the insert point just after the preceding element in this list; index 0 is
            // bumped to 1 so the element at 0 is used. Example: element at 5 uses this[4]; if that
            // is child 2 of its parent, index becomes 3.
            if (FindLastElement)
            {
                int elementIndex = this.z0adk(element);
                if (elementIndex == 0)
                {
                    elementIndex = 1;
                }
                XTextElement previous = this[elementIndex - 1];
                container = previous.Parent;

                if (container is XTextFieldElementBase)
                {
                    XTextFieldElementBase fb = (XTextFieldElementBase)container;
                    // If the preceding element is a field's end marker, the point goes right after
                    // the whole field in the field's parent.
                    if (fb.EndElement == previous)
                    {
                        container = fb.Parent;
                        index = container.Elements.FastIndexOf(fb) + 1;
                        return;
                    }
                }
                index = container.Elements.FastIndexOf(previous) + 1;
            }
        }

        private void z0kdk(XTextContainerElement container, int startIndex, int endIndex)
        {
            int i;
            XTextElement element;
            DocumentContentStyle DocumentContentStyle;
            bool IsContainer;
            XTextDocument document = this.OwnerDocument;
            // endIndex is inclusive; an empty container passes -1 on recursion, so the loop body
            // never runs.
            for (i = startIndex; i <= endIndex; i++)
            {
                element = container.Elements[i];
                DocumentContentStyle = element.RuntimeStyle.CloneAsDocumentContentStyle();
                DocumentContentStyle.z0zfk_jiejie20250110151206(true);
                // Each restyled element gets the deleter index from document.z0nek(), and the
                // matching style is looked up in the document's style table.
                DocumentContentStyle.DeleterIndex = document.z0nek().z0zfk();
                int index = document.ContentStyles.GetStyleIndex(DocumentContentStyle);
                // The old and new style indexes are logged before assignment so undo can restore
                // the previous style.
                if (document.CanLogUndo)
                {
                    document.z0kek().z0zfk(element, element.StyleIndex, index);
                }
                element.StyleIndex = index;
                
                IsContainer = element is XTextContainerElement;
                if (IsContainer)
                {
                    XTextContainerElement element2 = (XTextContainerElement)element;
                    // Containers are processed over all their children, so nested content gets the
                    // same style change.
                    this.z0kdk(element2, 0, element2.Elements.z0isk() - 1);
                }
            }
        }

        /// <summary>
        /// 向前或者向后移动插入符位置一段距离
        /// </summary>
        /// <param name="Step">距离</param>
        public void MoveStep( float Step)
        {
            // Does nothing when z0pdk() is true; otherwise z0hdk() runs and z0rsk is cleared
            // before moving.
            if (this.z0pdk())
            {
                return;
            }
            this.z0hdk();
            this.z0rsk = false;

            XTextElement current = this.CurrentElement;
            if (current != null)
            {
                // Step is added to the current element's z0hsk() value while z0wdk() is kept, so
                // the caret moves along that one axis; with no current element no move is made.
                this.MoveToPoint(
                    current.z0wdk()  ,
                    current.z0hsk() + Step
                    );
            }
        }  // public void MoveStep( float Step)
    }
}
