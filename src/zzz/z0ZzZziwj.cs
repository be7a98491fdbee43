/*
 * Records a change to a container's child list (oldElements removed at insertIndex, newElements
 * inserted there, or one replacing the other) and replays it in either direction. Undo and Redo
 * each choose one of three branches by which list is null. In those branches they remove one list
 * with RemoveRange, insert the other with Elements.z0ldk at insertIndex, clear each touched
 * element's line with z0ldk(null) and call z0ldk(true) on lines found through z0jdk().
 * FindLineElement maps an element to its nearest ancestor held in the content's PrivateContent,
 * and InvalidateLines repeats that upward walk for both ends of a range. A direction that does not
 * return early ends by adding the container to the collection from this.z0zfk().z0zfk(), checking
 * Contains first.
 */
using RenraNia.Common;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using System;

namespace zzz{ 
internal class z0ZzZziwj : z0ZzZzmwj
{
    /// <summary>
    /// Elements taken out of the container by the recorded change; null when the change only
    /// inserted.
    /// </summary>
    private readonly XTextElementList oldElements ;
    /// <summary>
    /// Position in container.Elements where oldElements go back on Undo and newElements on Redo;
    /// checked against Elements.z0isk() before each insert.
    /// </summary>
    private readonly int insertIndex;
    /// <summary>
    /// Elements put into the container by the recorded change; null when the change only removed.
    /// </summary>
    private readonly RenraNia.Writer.Dom.XTextElementList newElements ;
    /// <summary>
    /// Owner of the changed child list; when null, Undo and Redo return at once.
    /// </summary>
    private readonly RenraNia.Writer.Dom.XTextContainerElement container ;

    /// <summary>
    /// The step for container: oldElements removed from insertIndex, newElements inserted there,
    /// or both when one replaced the other (either list may be null).
    /// </summary>
    public z0ZzZziwj(XTextContainerElement container, int insertIndex, XTextElementList oldElements, XTextElementList newElements)
    {
        this.container = container;
        this.insertIndex = insertIndex;
        this.oldElements = oldElements;
        this.newElements = newElements;
    }

    /// <summary>
    /// Adds startElement and endElement to the list from this.z0zfk().z0ldk(), then walks up from
    /// each through Parent until it reaches an element held in PrivateContent, adds that ancestor
    /// as well and takes its z0jdk() line. Both lines go to content.z0kdk, and a side whose walk
    /// finds nothing passes null. Every Add is guarded by Contains, so an element already listed is
    /// not added twice.
    /// </summary>
    private void InvalidateLines(RenraNia.Writer.Dom.XTextElement startElement, RenraNia.Writer.Dom.XTextElement endElement)
    {
        RenraNia.Writer.Dom.XTextContentElement content = this.container.ContentElement;
        RenraNia.Writer.Dom.XTextElementList list = this.z0zfk().z0ldk();
        if (!list.Contains(startElement))
        {
            list.Add(startElement);
        }
        RenraNia.Writer.Dom.XTextLine startLine = null;
        // startElement doubles as the walk cursor, so after the loop it points at the ancestor
        // found, or is null.
        while (startElement != null)
        {
            if (content.PrivateContent.Contains(startElement))
            {
                startLine = startElement.z0jdk();
                if (!list.Contains(startElement))
                {
                    list.Add(startElement);
                }
                break;
            }
            startElement = startElement.Parent;
        }
        if (!list.Contains(endElement))
        {
            list.Add(endElement);
        }
        RenraNia.Writer.Dom.XTextLine endLine = null;
        // Same walk for the end of the range; endElement ends at the found ancestor or null.
        while (endElement != null)
        {
            if (content.PrivateContent.Contains(endElement))
            {
                endLine = endElement.z0jdk();
                if (!list.Contains(endElement))
                {
                    list.Add(endElement);
                }
                break;
            }
            endElement = endElement.Parent;
        }
        content.z0kdk(startLine, endLine);
    }

    /// <summary>
    /// Reverses the recorded change: a removal is undone by putting oldElements back, an insertion
    /// by taking newElements out, and a replacement by doing both, removal first. When both lists
    /// are null no branch runs and only the container registration at the end happens.
    /// </summary>
    public override void Undo(XUndoEventArgs args)
    {
        if (this.container == null)
        {
            return;
        }
        XTextContentElement content = this.container.ContentElement;
        // Stores the content element in the event parameters under z0ZzZzajf.z0zsk; Redo does not
        // write this.
        args.GetParameters()[z0ZzZzajf.z0zsk] = content;
        if (this.oldElements != null && this.newElements == null)
        {
            // The upper bound is inclusive, so an index equal to Elements.z0isk() places the block
            // at the end; any other out-of-range index returns before anything changes and also
            // skips the final container registration.
            if (this.insertIndex < 0 || this.insertIndex > this.container.Elements.z0isk())
            {
                return;
            }
            this.container.Elements.z0ldk(this.insertIndex, this.oldElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.oldElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    // Each restored element's line element, found through FindLineElement, gets
                    // z0ldk(true) on its line. The element's own line is then cleared with
                    // z0ldk(null) before its Parent is set back to the container.
                    XTextElement lineElement = this.FindLineElement(element);
                    if (lineElement != null && lineElement.z0jdk() != null)
                    {
                        lineElement.z0jdk().z0ldk(true);
                    }
                    element.z0ldk((XTextLine)null);
                    element.Parent = this.container;
                }
            }
            this.container.UpdateContentVersion();
            // Uses the first and last content elements of the restored block, so lines at both
            // ends of it are collected and passed on.
            this.InvalidateLines(this.oldElements.FirstContentElement, this.oldElements.LastContentElement);
        }
        else if (this.oldElements == null && this.newElements != null)
        {
            // Caret start is the index of the first inserted content element in PrivateContent,
            // read before RemoveRange takes it out.
            int caretIndex = content.PrivateContent.IndexOf(this.newElements.FirstContentElement);
            this.container.Elements.RemoveRange(this.newElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.newElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    // Character elements lower caretIndex to their own z0pdk(); other elements
                    // with a first public content element use that element's z0pdk(). The caret
                    // therefore ends at the smallest position seen: a start of 12 followed by 9
                    // and 15 gives 9.
                    if (element is XTextCharElement)
                    {
                        caretIndex = Math.Min(caretIndex, element.z0pdk());
                        if (element.z0jdk() != null)
                        {
                            element.z0jdk().z0ldk(true);
                            element.z0ldk((XTextLine)null);
                        }
                    }
                    else if (element.FirstContentElementInPublicContent != null)
                    {
                        caretIndex = Math.Min(caretIndex, element.FirstContentElementInPublicContent.z0pdk());
                        // The removed element is passed to OwnerDocument.z0qrk().z0zfk only when
                        // z0qrk() returns an object.
                        if (this.container.OwnerDocument.z0qrk() != null)
                        {
                            this.container.OwnerDocument.z0qrk().z0zfk(element);
                        }
                        // Lines from the element's first through last public content are passed to
                        // content.z0kdk; a null line element gives a null bound.
                        XTextElement firstElement = this.FindLineElement(element.FirstContentElementInPublicContent);
                        XTextElement lastElement = this.FindLineElement(element.LastContentElementInPublicContent);
                        content.z0kdk(
                            firstElement == null ? null : firstElement.z0jdk(),
                            lastElement == null ? null : lastElement.z0jdk());
                        if (element.z0jdk() != null)
                        {
                            element.z0jdk().z0ldk(true);
                            element.z0ldk((XTextLine)null);
                        }
                    }
                }
            }
            this.container.UpdateContentVersion();
            // Runs after UpdateContentVersion and receives the smallest position found in the
            // loop.
            this.z0zfk().z0zfk(content, caretIndex);
        }
        else if (this.oldElements != null && this.newElements != null)
        {
            // Replacement: newElements are taken out before oldElements go back in, so insertIndex
            // is applied to the list without the new elements.
            int caretIndex = content.PrivateContent.IndexOf(this.newElements.FirstContentElement);
            this.container.Elements.RemoveRange(this.newElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.newElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    if (element is XTextCharElement)
                    {
                        caretIndex = Math.Min(caretIndex, element.z0pdk());
                        if (element.z0jdk() != null)
                        {
                            element.z0jdk().z0ldk(true);
                            element.z0ldk((XTextLine)null);
                        }
                    }
                    else if (element.FirstContentElementInPublicContent != null)
                    {
                        caretIndex = Math.Min(caretIndex, element.FirstContentElementInPublicContent.z0pdk());
                        if (this.container.OwnerDocument.z0qrk() != null)
                        {
                            this.container.OwnerDocument.z0qrk().z0zfk(element);
                        }
                        XTextElement firstElement = this.FindLineElement(element.FirstContentElementInPublicContent);
                        XTextElement lastElement = this.FindLineElement(element.LastContentElementInPublicContent);
                        // When the first and last public content map to the same line element,
                        // only that element's z0jdk() line gets z0ldk(true); otherwise the range
                        // goes to content.z0kdk. Unlike the insertion branch, the element's line
                        // is cleared here without checking it first.
                        if (firstElement == lastElement)
                        {
                            if (firstElement != null && firstElement.z0jdk() != null)
                            {
                                firstElement.z0jdk().z0ldk(true);
                            }
                        }
                        else
                        {
                            content.z0kdk(
                                firstElement == null ? null : firstElement.z0jdk(),
                                lastElement == null ? null : lastElement.z0jdk());
                        }
                        element.z0ldk((XTextLine)null);
                    }
                }
            }
            // The caret is set before the range check below, so it moves even when the reinsert is
            // skipped.
            this.z0zfk().z0zfk(content, caretIndex);
            // A negative index or one above Elements.z0isk() returns here, leaving newElements
            // removed and oldElements out.
            if (this.insertIndex < 0 || this.insertIndex > this.container.Elements.z0isk())
            {
                return;
            }
            this.container.Elements.z0ldk(this.insertIndex, this.oldElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.oldElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    // Only elements whose z0jdk() line is non-null have it cleared, but every
                    // element gets the container as Parent.
                    if (element.z0jdk() != null)
                    {
                        element.z0jdk().z0ldk(true);
                        element.z0ldk((XTextLine)null);
                    }
                    element.Parent = this.container;
                }
            }
            this.container.UpdateContentVersion();
            // Instead of calling InvalidateLines, this adds the line elements of the restored
            // block's first and last content straight to the this.z0zfk().z0ldk() list, with no
            // Contains check.
            this.z0zfk().z0ldk().Add(this.FindLineElement(this.oldElements.FirstContentElement));
            this.z0zfk().z0ldk().Add(this.FindLineElement(this.oldElements.LastContentElement));
        }
        // Registers the container once in this collection, after whichever branch ran without
        // returning early.
        if (!this.z0zfk().z0zfk().Contains(this.container))
        {
            this.z0zfk().z0zfk().Add(this.container);
        }
    }

    /// <summary>
    /// Builds the step's text from z0ZzZzxdj format strings. A non-empty oldElements takes
    /// precedence over newElements. A single element is formatted with its ToString() and several
    /// with their z0isk() count, and the result is null when both lists are null or empty.
    /// </summary>
    public override string z0ar()
    {
        string text;
        if (this.oldElements != null && this.oldElements.z0isk() > 0)
        {
            if (this.oldElements.z0isk() == 1)
            {
                text = string.Format(z0ZzZzxdj.z0dsk(), this.oldElements[0].ToString());
            }
            else
            {
                text = string.Format(z0ZzZzxdj.z0aqk(), this.oldElements.z0isk());
            }
        }
        else if (this.newElements != null && this.newElements.z0isk() > 0)
        {
            if (this.newElements.z0isk() == 1)
            {
                text = string.Format(z0ZzZzxdj.z0msk(), this.newElements[0].ToString());
            }
            else
            {
                text = string.Format(z0ZzZzxdj.z0wdk(), this.newElements.z0isk());
            }
        }
        else
        {
            text = null;
        }
        return text;
    }

    /// <summary>
    /// Replays the change forward, mirroring Undo. A removal takes oldElements out again, an
    /// insertion puts newElements back at insertIndex, and a replacement does both with the removal
    /// first. Unlike Undo, it writes nothing into args.
    /// </summary>
    public override void Redo(XUndoEventArgs args)
    {
        if (this.container == null)
        {
            return;
        }
        XTextContentElement content = this.container.ContentElement;
        if (this.oldElements != null && this.newElements == null)
        {
            // The caret index is read before RemoveRange and, unlike in Undo, is not lowered by a
            // per-element loop.
            int caretIndex = content.PrivateContent.IndexOf(this.oldElements.FirstContentElement);
            this.container.Elements.RemoveRange(this.oldElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.oldElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    XTextElement lineElement = this.FindLineElement(element);
                    if (lineElement != null && lineElement.z0jdk() != null)
                    {
                        lineElement.z0jdk().z0ldk(true);
                    }
                    element.z0ldk((XTextLine)null);
                    // Each removed element goes to OwnerDocument.z0qrk().z0zfk when that object
                    // exists, as Undo does when it takes out inserted elements.
                    if (this.container.OwnerDocument.z0qrk() != null)
                    {
                        this.container.OwnerDocument.z0qrk().z0zfk(element);
                    }
                }
            }
            this.container.UpdateContentVersion();
            this.z0zfk().z0zfk(content, caretIndex);
        }
        else if (this.oldElements == null && this.newElements != null)
        {
            // Same inclusive bound as in Undo: an index equal to Elements.z0isk() appends, and
            // anything outside returns before changing anything.
            if (this.insertIndex < 0 || this.insertIndex > this.container.Elements.z0isk())
            {
                return;
            }
            this.container.Elements.z0ldk(this.insertIndex, this.newElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.newElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    XTextElement lineElement = this.FindLineElement(element);
                    if (lineElement != null && lineElement.z0jdk() != null)
                    {
                        lineElement.z0jdk().z0ldk(true);
                    }
                    element.z0ldk((XTextLine)null);
                }
            }
            this.container.UpdateContentVersion();
            // Collects the lines at both ends of the reinserted block through their first and last
            // content elements.
            this.InvalidateLines(this.newElements.FirstContentElement, this.newElements.LastContentElement);
        }
        else if (this.oldElements != null && this.newElements != null)
        {
            int caretIndex = content.PrivateContent.IndexOf(this.oldElements.FirstContentElement);
            this.container.Elements.RemoveRange(this.oldElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.oldElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    XTextElement lineElement = this.FindLineElement(element);
                    if (lineElement != null && lineElement.z0jdk() != null)
                    {
                        lineElement.z0jdk().z0ldk(true);
                    }
                    element.z0ldk((XTextLine)null);
                    if (this.container.OwnerDocument.z0qrk() != null)
                    {
                        this.container.OwnerDocument.z0qrk().z0zfk(element);
                    }
                }
            }
            // The caret is placed before the range check, so an out-of-range insertIndex still
            // leaves it at the removed block's first content index.
            this.z0zfk().z0zfk(content, caretIndex);
            // Returning here leaves oldElements removed and newElements not yet inserted, and
            // skips the container registration.
            if (this.insertIndex < 0 || this.insertIndex > this.container.Elements.z0isk())
            {
                return;
            }
            this.container.Elements.z0ldk(this.insertIndex, this.newElements);
            using (DCList<XTextElement>.z0rkj enumerator = this.newElements.z0vsk())
            {
                while (enumerator.MoveNext())
                {
                    XTextElement element = enumerator.Current;
                    if (element.z0jdk() != null)
                    {
                        element.z0jdk().z0ldk(true);
                        element.z0ldk((XTextLine)null);
                    }
                }
            }
            this.container.UpdateContentVersion();
            // Only this replacement branch calls content.z0ldk(true) before InvalidateLines.
            content.z0ldk(true);
            this.InvalidateLines(this.newElements.FirstContentElement, this.newElements.LastContentElement);
        }
        if (!this.z0zfk().z0zfk().Contains(this.container))
        {
            this.z0zfk().z0zfk().Add(this.container);
        }
    }

    /// <summary>
    /// Returns the nearest element in the content's PrivateContent, starting with element itself
    /// and going up through Parent. When no ancestor is there, a section element is returned as it
    /// is, and any other element yields its FirstContentElement.
    /// </summary>
    private RenraNia.Writer.Dom.XTextElement FindLineElement(RenraNia.Writer.Dom.XTextElement element)
    {
        RenraNia.Writer.Dom.XTextContentElement content = this.container.ContentElement;
        for (RenraNia.Writer.Dom.XTextElement current = element; current != null; current = current.Parent)
        {
            if (content.PrivateContent.Contains(current))
            {
                return current;
            }
        }
        if (element is RenraNia.Writer.Dom.XTextSectionElement)
        {
            return element;
        }
        return element.FirstContentElement;
    }
}

 
}
