/*
 * Prepares document elements for HTML output and writes related markup. It looks up the CSS class
 * names recorded for an element, writes style entries, tests whether a text line lies inside the
 * current page bounds, and writes embedded objects that depend on the document's authorization
 * state. The most involved step turns a run of document elements into the list that is actually
 * written, merging adjacent characters into string elements. That merge returns the input
 * unchanged, collapses a short single-style paragraph into one string plus its paragraph flag, or
 * filters element by element and groups characters into fragments. The class also holds the
 * document list, the current print page and an initialized flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// Joins the class names registered for the element with commas, for example ["a","b"]
        /// gives "a,b". An element with no entry gives null, a registered empty list gives "", and
        /// a null element throws.
        /// </summary>
        private string z0wdk(RenraNia.Writer.Dom.XTextElement element)
        {
            StringBuilder stringBuilder;
            List<string> list;
            string text;
            List<string>.Enumerator enumerator;
            if (element == null)
            {
                throw new ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            if (this.elementClassNames.ContainsKey(element))
            {
                list = this.elementClassNames[element];
                stringBuilder = new StringBuilder();
                enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        text = enumerator.Current;
                        // The comma is added only once something has been written, so there is no
                        // leading separator.
                        if (stringBuilder.Length > 0)
                        {
                            stringBuilder.Append(',');
                        }
                        stringBuilder.Append(text);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                return stringBuilder.ToString();
            }
            return null;
        }

        /// <summary>
        /// When Options.z0fak() is false, writes every style entry belonging to this element
        /// through z0hdk, using a prefixed key and the entry's value. Several entries for the same
        /// element are all written.
        /// </summary>
        public void z0edk(RenraNia.Writer.Dom.XTextElement element)
        {
            if (Options.z0fak())
            {
                return;
            }
            foreach (z0qyk item in this.styleEntries)
            {
                // Casting both sides to object compares references, so an overloaded equality
                // operator on the element types is never used.
                if ((object)item.z0kdk() == (object)element)
                {
                    z0hdk(z0ZzZzizg.z0tsk_jiejie20250110151206 + item.z0jdk(), item.z0ldk());
                }
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public RenraNia.Printing.PrintPage z0cdk()
        {
            return this.currentPrintPage;
        }

        /// <summary>
        /// A shape input field is handled as a container when its z0jdk() is true, and otherwise as
        /// a plain element through z0qdk.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextShapeInputFieldElement element)
        {
            if (element.z0jdk())
            {
                z0kdk((RenraNia.Writer.Dom.XTextContainerElement)element);
            }
            else
            {
                z0qdk((RenraNia.Writer.Dom.XTextElement)element);
            }
        }

        /// <summary>
        /// Walks the tree depth-first in document order. Every container descendant goes into
        /// containers before its own children are visited, and every object element goes into
        /// objects; all other elements are skipped. Containers without elements are recorded but
        /// not descended into.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextContainerElement container, RenraNia.Writer.Dom.XTextElementList containers, RenraNia.Writer.Dom.XTextElementList objects)
        {
            IEnumerator<RenraNia.Writer.Dom.XTextElement> enumerator;
            RenraNia.Writer.Dom.XTextElement current;
            RenraNia.Writer.Dom.XTextContainerElement childContainer;
            bool hasElements;
            enumerator = ((IEnumerable<RenraNia.Writer.Dom.XTextElement>)container.Elements.ToArray()).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    current = enumerator.Current;
                    if (current is RenraNia.Writer.Dom.XTextContainerElement)
                    {
                        childContainer = (RenraNia.Writer.Dom.XTextContainerElement)current;
                        containers.Add(childContainer);
                        hasElements = childContainer.HasElements();
                        if (hasElements)
                        {
                            z0kdk(childContainer, containers, objects);
                        }
                    }
                    else if (current is RenraNia.Writer.Dom.XTextObjectElement)
                    {
                        objects.Add((RenraNia.Writer.Dom.XTextObjectElement)current);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    z0ZzZzpvg.z0zfk(enumerator);
                }
            }
        }

        /// <summary>
        /// Chooses output from the state returned by XTextDocument.z0edk(). AuthorizeFail or
        /// Unauthorized optionally logs an error, writes a formatted embedded object and then
        /// blocks. FileVerifyFail, as tested by z0ZzZzlsj.z0jdk, writes a second object, and Null
        /// or DeadlineForTestUse writes a third and blocks. Any other state writes nothing.
        /// </summary>
        public void z0xdk()
        {
            z0ZzZzqmg xTextDocumentAuthorizeState;
            string text;
            byte[] array;
            int num;
            xTextDocumentAuthorizeState = RenraNia.Writer.Dom.XTextDocument.z0edk();
            if (xTextDocumentAuthorizeState == z0ZzZzqmg.AuthorizeFail || xTextDocumentAuthorizeState == z0ZzZzqmg.Unauthorized)
            {
                if (RenraNia.DCWebServerLog.EnabledLog)
                {
                    text = z0ZzZzehf.z0vak;
                    // The log text comes from base64-decoding a stored string, XORing each of its
                    // first 33 bytes with 104 plus the index (byte 0 with 104, byte 32 with 136),
                    // and reading the result as UTF-8. The decoded data must hold at least 33
                    // bytes or the indexing throws.
                    array = System.Convert.FromBase64String(text);
                    for (num = 0; num < 33; num++)
                    {
                        array[num] = (byte)(array[num] ^ (104 + num));
                    }
                    text = System.Text.Encoding.UTF8.GetString(array);
                    // The ?. passes a null request when WebServerHost.z0jdk() returns null.
                    RenraNia.DCWebServerLog.SetRecordError(RenraNia.WebServerHost.z0jdk()?.BaseHttpRequest, text);
                }
                WriteEmbeddedObject(string.Format(z0ZzZzemk.z0tak(), RenraNia.Writer.Dom.XTextDocument.z0irk()), (string)null);
                // Sleep blocks the calling thread, so every call in these states adds a second to
                // the response.
                System.Threading.Thread.Sleep(1000);
            }
            else if (z0ZzZzlsj.z0jdk(xTextDocumentAuthorizeState, z0ZzZzqmg.FileVerifyFail))
            {
                WriteEmbeddedObject(z0ZzZzemk.z0esk(), (string)null);
            }
            else if (xTextDocumentAuthorizeState == z0ZzZzqmg.Null || xTextDocumentAuthorizeState == z0ZzZzqmg.DeadlineForTestUse)
            {
                WriteEmbeddedObject(z0ZzZzemk.z0rdk(), z0ZzZznlf.z0xak);
                System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Builds the list of elements to write. Empty input gives the shared empty list, and a
        /// single non-char element is returned as the same input list. A short paragraph made of
        /// one style collapses into one string element. Everything else goes through the general
        /// filtering and merging pass.
        /// </summary>
        private RenraNia.Writer.Dom.XTextElementList z0kdk(RenraNia.Writer.Dom.XTextElementList elements, bool selectionOnly, bool excludeLogicDeleted)
        {
            int count = elements.z0isk();
            if (count == 0)
            {
                // Every empty call returns the same emptyElementList instance, so a change made to
                // it would show in later results.
                return emptyElementList;
            }
            // A single char is not returned here; it goes on so that it comes out wrapped in a
            // string element.
            if (count == 1 && !(elements[0] is RenraNia.Writer.Dom.XTextCharElement))
            {
                return elements;
            }
            RenraNia.Writer.Dom.XTextStringElement xTextStringElement = null;
            RenraNia.Writer.Controls.WebWriterControlOptions webWriterControlOptions = Options;
            // Fast path: not selection-only, 2 to 19 elements, a paragraph flag last, and a
            // content element as the first element's parent. For example, "abc" followed by its
            // flag is 4 elements and qualifies.
            if (!selectionOnly
                && count < 20
                && count > 1
                && elements[count - 1] is RenraNia.Writer.Dom.XTextParagraphFlagElement
                && elements[0].Parent is RenraNia.Writer.Dom.XTextContentElement)
            {
                int styleIndex = elements[0].z0msk;
                int lastCharIndex = count - 1;
                RenraNia.Writer.Dom.XTextParagraphFlagElement paragraphFlag = elements[count - 1] as RenraNia.Writer.Dom.XTextParagraphFlagElement;
                if (paragraphFlag != null)
                {
                    // With a flag guaranteed last, lastCharIndex ends as count - 2, for example 2
                    // for "abc" plus its flag.
                    lastCharIndex--;
                }
                bool sameStyle = true;
                RenraNia.Writer.Dom.XTextContentElement ownerContent = (RenraNia.Writer.Dom.XTextContentElement)elements[0].Parent;
                // Scans from the last char back to the first. Any non-char, a char whose z0msk
                // differs from the first element's, or a char with a different parent cancels the
                // merge. "ab" with style indexes 3 and 3 merges, while 3 and 4 falls through to
                // the general pass.
                for (int index = lastCharIndex; index >= 0; index--)
                {
                    RenraNia.Writer.Dom.XTextElement element = elements[index];
                    if (!(element is RenraNia.Writer.Dom.XTextCharElement && element.z0msk == styleIndex) || element.Parent != ownerContent)
                    {
                        sameStyle = false;
                        break;
                    }
                }
                if (sameStyle)
                {
                    // The array covers the characters only; the paragraph flag is not part of the
                    // text.
                    char[] chars = new char[lastCharIndex + 1];
                    for (int index = lastCharIndex; index >= 0; index--)
                    {
                        chars[index] = ((RenraNia.Writer.Dom.XTextCharElement)elements[index]).z0jsk;
                        // When any character is a high surrogate, the whole array is rebuilt in order
                        // from the characters, each high surrogate followed by its stored low
                        // surrogate, so the result can be longer than lastCharIndex + 1.
                        if (RenraNia.Writer.Dom.XTextCharElement.IsSurrogateChar((int)chars[index]))
                        {
                            List<char> charList = new List<char>();
                            for (int charIndex = 0; charIndex <= lastCharIndex; charIndex++)
                            {
                                RenraNia.Writer.Dom.XTextCharElement xTextCharElement = (RenraNia.Writer.Dom.XTextCharElement)elements[charIndex];
                                charList.Add(xTextCharElement.CharValue);
                                if (RenraNia.Writer.Dom.XTextCharElement.IsSurrogateChar((int)xTextCharElement.CharValue))
                                {
                                    charList.Add(xTextCharElement.GetLowSurrogate());
                                }
                            }
                            chars = charList.ToArray();
                            // The rebuilt array already holds every character, so the backward
                            // fill stops here.
                            break;
                        }
                    }
                    // The merged element takes its text, its leading style from the first char,
                    // its previous-char link to the last char, and the shared style index.
                    RenraNia.Writer.Dom.XTextStringElement mergedElement = new RenraNia.Writer.Dom.XTextStringElement();
                    mergedElement.Text = new string(chars);
                    mergedElement.LeadCharStyleInfo((RenraNia.Writer.Dom.XTextCharElement)elements[0]);
                    mergedElement.SetPreviousCharElement((RenraNia.Writer.Dom.XTextCharElement)elements[lastCharIndex]);
                    ((RenraNia.Writer.Dom.XTextElement)mergedElement).z0msk = styleIndex;
                    // The extra z0zfk(true) flag is set only when Options.z0fak() is true.
                    if (webWriterControlOptions.z0fak())
                    {
                        mergedElement.z0zfk(true);
                    }
                    mergedElement.z0adk();
                    if (paragraphFlag != null)
                    {
                        // The result is the merged string followed by the original paragraph flag,
                        // and that flag is also recorded as the string's paragraph end.
                        mergedElement.m_OwnerParagraphEOF = paragraphFlag;
                        return new RenraNia.Writer.Dom.XTextElementList(new RenraNia.Writer.Dom.XTextElement[]
                        {
                            mergedElement,
                            paragraphFlag
                        }, true);
                    }
                    RenraNia.Writer.Dom.XTextElementList contentElements = elements[0].ContentElement.PrivateContent;
                    int contentCount = contentElements.z0isk();
                    for (int index = contentElements.FastIndexOf((RenraNia.Writer.Dom.XTextElement)mergedElement.GetPreviousCharElement()) + 1; index < contentCount; index++)
                    {
                        if (contentElements[index] is RenraNia.Writer.Dom.XTextParagraphFlagElement)
                        {
                            mergedElement.m_OwnerParagraphEOF = (RenraNia.Writer.Dom.XTextParagraphFlagElement)contentElements[index];
                            break;
                        }
                    }
                    return new RenraNia.Writer.Dom.XTextElementList((RenraNia.Writer.Dom.XTextElement)mergedElement);
                }
            }

            // General pass. list keeps every string fragment created, so all of them can be
            // finalized after the loop.
            RenraNia.Writer.Dom.XTextElementList xTextElementList = new RenraNia.Writer.Dom.XTextElementList();
            List<RenraNia.Writer.Dom.XTextStringElement> list = new List<RenraNia.Writer.Dom.XTextStringElement>();
            // Visibility filtering is skipped entirely when Options.z0isk() returns 8.
            bool checkVisible = webWriterControlOptions.z0isk() != 8;
            RenraNia.Writer.DCBackgroundTextOutputMode dCBackgroundTextOutputMode = (RenraNia.Writer.DCBackgroundTextOutputMode)webWriterControlOptions.z0ask();
            bool enableEncryptView = webWriterControlOptions.EnableEncryptView;
            bool optionFlag = webWriterControlOptions.z0fak();
            for (int index = 0; index < count; index++)
            {
                RenraNia.Writer.Dom.XTextElement xTextElement = elements[index];
                if (checkVisible)
                {
                    // An element whose z0sak is set but reports false from z0odk() is dropped.
                    // Chars, paragraph flags and objects whose z0jdk() is null are dropped as
                    // well.
                    if (xTextElement.z0sak != null && !xTextElement.z0sak.z0odk())
                    {
                        continue;
                    }
                    if ((xTextElement is RenraNia.Writer.Dom.XTextCharElement
                        || xTextElement is RenraNia.Writer.Dom.XTextParagraphFlagElement
                        || xTextElement is RenraNia.Writer.Dom.XTextObjectElement)
                        && xTextElement.z0jdk() == null)
                    {
                        continue;
                    }
                }
                // Filters apply in this order: visibility, then logical deletion when requested,
                // then selection when selectionOnly is set.
                if (excludeLogicDeleted && xTextElement.IsLogicDeleted)
                {
                    continue;
                }
                if (selectionOnly && !xTextElement.HasSelection)
                {
                    continue;
                }
                if (xTextElement is RenraNia.Writer.Dom.XTextCharElement)
                {
                    RenraNia.Writer.Dom.XTextCharElement charElement = (RenraNia.Writer.Dom.XTextCharElement)xTextElement;
                    string text = null;
                    bool isBackgroundText = false;
                    // Only chars whose direct parent is an input field can be background text or
                    // get the encrypted replacement.
                    RenraNia.Writer.Dom.XTextInputFieldElement xTextInputFieldElement = charElement.Parent as RenraNia.Writer.Dom.XTextInputFieldElement;
                    if (xTextInputFieldElement != null)
                    {
                        isBackgroundText = xTextInputFieldElement.IsBackgroundTextElement((RenraNia.Writer.Dom.XTextElement)charElement);
                        if (isBackgroundText)
                        {
                            // With mode value 0, a background char is dropped when the field's
                            // z0ndk() is nonzero, and kept as itself otherwise.
                            if (dCBackgroundTextOutputMode == 0 && xTextInputFieldElement.z0ndk() != 0)
                            {
                                continue;
                            }
                            // Whitespace and Underline modes replace each background char with one
                            // of two strings, chosen by whether its code is above z0ZzZzmvg.z0clj.
                            // Other modes leave text null, so the char itself is written.
                            if (dCBackgroundTextOutputMode == RenraNia.Writer.DCBackgroundTextOutputMode.Whitespace)
                            {
                                if (charElement.z0jsk > z0ZzZzmvg.z0clj)
                                {
                                    text = z0ZzZzjzg.z0usk;
                                }
                                else
                                {
                                    text = z0ZzZzmxg.z0lak;
                                }
                            }
                            else if (dCBackgroundTextOutputMode == RenraNia.Writer.DCBackgroundTextOutputMode.Underline)
                            {
                                if (charElement.z0jsk > z0ZzZzmvg.z0clj)
                                {
                                    text = z0ZzZztjf.z0dsk;
                                }
                                else
                                {
                                    text = z0ZzZzkff.z0bsk;
                                }
                            }
                        }
                        else if (enableEncryptView && xTextInputFieldElement.IsEncrypt(charElement) && Options.z0fak())
                        {
                            text = z0ZzZzvlf.z0uak;
                        }
                    }
                    // A character joins the current fragment only if the fragment accepts it,
                    // both lie in the same container, and both share the same background-text flag. Background text
                    // and real text therefore never share a fragment.
                    bool appendToCurrent = xTextStringElement != null
                        && xTextStringElement.z0kdk(charElement)
                        && ((RenraNia.Writer.Dom.XTextElement)xTextStringElement).z0hdk((RenraNia.Writer.Dom.XTextElement)charElement)
                        && xTextStringElement.z0jdk() == isBackgroundText;
                    if (appendToCurrent)
                    {
                        if (text != null)
                        {
                            xTextStringElement.z0zfk(charElement, text);
                        }
                        else if (charElement.CharInt32Value == 9)
                        {
                            RenraNia.Writer.Dom.XTextCharElement space1 = new RenraNia.Writer.Dom.XTextCharElement();
                            RenraNia.Writer.Dom.XTextCharElement space2 = new RenraNia.Writer.Dom.XTextCharElement();
                            RenraNia.Writer.Dom.XTextCharElement space3 = new RenraNia.Writer.Dom.XTextCharElement();
                            RenraNia.Writer.Dom.XTextCharElement space4 = new RenraNia.Writer.Dom.XTextCharElement();
                            space4.z0kdk(' ');
                            space3.z0kdk(' ');
                            space2.z0kdk(' ');
                            space1.z0kdk(' ');
                            xTextStringElement.z0zfk(space1);
                            xTextStringElement.z0zfk(space2);
                            xTextStringElement.z0zfk(space3);
                            xTextStringElement.z0zfk(space4);
                        }
                        else
                        {
                            xTextStringElement.z0zfk(charElement);
                        }
                    }
                    else
                    {
                        // A new fragment is registered in both lists and set up from its first
                        // char through z0ldk. It gets the option flag and its background flag, and
                        // a background fragment takes the input field's style index instead of the
                        // char's.
                        xTextStringElement = new RenraNia.Writer.Dom.XTextStringElement();
                        list.Add(xTextStringElement);
                        ((RenraNia.Writer.Dom.XTextElement)xTextStringElement).z0ldk((RenraNia.Writer.Dom.XTextElement)charElement);
                        xTextStringElement.z0zfk(optionFlag);
                        if (isBackgroundText && xTextInputFieldElement != null)
                        {
                            ((RenraNia.Writer.Dom.XTextElement)xTextStringElement).z0msk = ((RenraNia.Writer.Dom.XTextElement)xTextInputFieldElement).z0msk;
                        }
                        xTextStringElement.z0ldk(isBackgroundText);
                        xTextElementList.Add(xTextStringElement);
                        if (text != null)
                        {
                            xTextStringElement.z0zfk(charElement, text);
                        }
                        else
                        {
                            xTextStringElement.z0zfk(charElement);
                        }
                    }
                }
                else
                {
                    // Any non-char element closes the current fragment, so the next char starts a
                    // new one. The element is added with AddRaw.
                    xTextStringElement = null;
                    xTextElementList.AddRaw(xTextElement);
                }
            }
            // All fragments get z0adk() and one shared paragraph end. It is the input's last
            // element when that is a flag. Otherwise it is the first element's OwnerParagraphEOF
            // when there is no content element, or else the flag found in the content after the
            // last fragment's previous char.
            if (list.Count > 0)
            {
                RenraNia.Writer.Dom.XTextParagraphFlagElement xTextParagraphFlagElement = elements.LastElement as RenraNia.Writer.Dom.XTextParagraphFlagElement;
                if (xTextParagraphFlagElement == null)
                {
                    if (elements[0].ContentElement == null)
                    {
                        xTextParagraphFlagElement = elements[0].OwnerParagraphEOF;
                    }
                    else
                    {
                        RenraNia.Writer.Dom.XTextElementList content = elements[0].ContentElement.PrivateContent;
                        xTextParagraphFlagElement = content.GetParagraphFlagElement(content.IndexOf((RenraNia.Writer.Dom.XTextElement)list[list.Count - 1].GetPreviousCharElement()));
                    }
                }
                foreach (RenraNia.Writer.Dom.XTextStringElement item in list)
                {
                    item.z0adk();
                    item.m_OwnerParagraphEOF = xTextParagraphFlagElement;
                }
            }
            // A trailing paragraph flag marked AutoCreate is removed from the result; a flag
            // anywhere else stays.
            if (xTextElementList.LastElement is RenraNia.Writer.Dom.XTextParagraphFlagElement)
            {
                RenraNia.Writer.Dom.XTextParagraphFlagElement lastFlag = (RenraNia.Writer.Dom.XTextParagraphFlagElement)xTextElementList.LastElement;
                if (lastFlag.AutoCreate)
                {
                    xTextElementList.RemoveAt(xTextElementList.z0isk() - 1);
                }
            }
            return xTextElementList;
        }

        /// <summary>
        /// Tests whether a line shows inside pageBounds. The line rectangle is shrunk by 1 px on
        /// each side, so a line at AbsTop 100 with height 20 spans 101 to 119.
        /// </summary>
        private bool z0kdk(RenraNia.Writer.Dom.XTextLine line, bool ignoreHorizontal)
        {
            Rectangle bounds = new Rectangle((int)line.AbsLeft + 1, (int)line.AbsTop + 1, (int)line.z0cdk() - 2, (int)line.ViewHeight - 2);
            // When outputFlag is set and line.z0gdk() is false, a line that crosses the page
            // bottom by more than 2 px but less than 40% of its height is rejected. With height 20
            // the limit is 8, so a page bottom at 106 against a top of 101 gives 5 and rejects the
            // line.
            if (this.outputFlag && !line.z0gdk())
            {
                int overlap = this.pageBounds.Bottom - bounds.Top;
                if (overlap > 2 && overlap < line.ViewHeight * 0.4f)
                {
                    return false;
                }
            }
            // A line is rejected vertically if its top is within 4 px of the page bottom or lower,
            // or if its bottom is above the page top plus 4.
            if (bounds.Top >= this.pageBounds.Bottom - 4 || bounds.Bottom < this.pageBounds.Top + 4)
            {
                return false;
            }
            if (ignoreHorizontal)
            {
                return true;
            }
            // Horizontally, only lines lying fully beyond either side are rejected; touching an
            // edge still counts as inside.
            if (bounds.Left > this.pageBounds.Right || bounds.Right < this.pageBounds.Left)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only a non-null type that is either a subclass of one resolved type or equal to
        /// another, and throws otherwise. Validation runs before the option checks, so a wrong type
        /// throws even when nothing would be written.
        /// </summary>
        public void z0kdk(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException(z0ZzZzehf.z0sdk);
            }
            if (!type.IsSubclassOf(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0lbj)) && !type.Equals(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0bwj)))
            {
                throw new ArgumentException(type.FullName + z0ZzZzukf.z0tak);
            }
            if (Options.z0fak())
            {
                return;
            }
            // The type's Name is written only when Options.z0fak() and z0qsk() are false and
            // z0psk() is true.
            if (!Options.z0qsk() && Options.z0psk())
            {
                z0hdk(z0ZzZzbzg.z0sak, type.Name);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public override void z0yb(bool value)
        {
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public void z0tb(RenraNia.Writer.Dom.XTextDocumentList documents)
        {
            // Stores the given list reference as it is, with no null check.
            this.documents = documents;
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        public bool z0rb()
        {
            return this.isInitialized;
        }

        /// <summary>
        /// Starts the output for a document: takes the document and its render state, creates
        /// the output writer (which reads that state), then opens the output (the web result
        /// writes into it from here on). z0ub() opens its writer as an XML document, which holds
        /// one root element; the web result is an HTML fragment (one document's body gives
        /// several top-level elements, z0ZzZzabk.z0adk(XTextDocument)), so a fresh writer takes
        /// its place.
        /// </summary>
        public void z0hdk_caldavel20250110151206(RenraNia.Writer.Dom.XTextDocument p0)
        {
            this.z0hdk_jiejie20250110151206(p0);
            z0ib();
            z0ub();
            z0ib();
        }

        /// <summary>
        /// Registers a style class for every content style of the document, so z0lsk() lists
        /// their rules before any content that uses them is written.
        /// </summary>
        public void z0kdk(RenraNia.Writer.Dom.XTextDocument p0)
        {
            // Each style's rule is written between base.z0qdk() and base.z0ssk(). If z0kdk throws,
            // the closing call for that style is never made.
            foreach (RenraNia.Writer.Dom.DocumentContentStyle style in p0.ContentStyles.Styles)
            {
                base.z0qdk();
                this.z0kdk(style.z0odk(), p0);
                base.z0ssk();
            }
        }
    }
}
