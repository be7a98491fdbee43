/*
 * Writes document elements out as HTML-style markup through the writer helpers this class
 * inherits. Check boxes, barcode fields, list items, data bindings, string runs and whole
 * containers are each turned into attribute values and tags. Per-instance state links the calls:
 * styleEntries holds event-handler records, and pageEntries groups open image tags by identical
 * image bytes. The container walk keeps its own stack to count the tags it has opened, so list and
 * item tags are closed in reverse order. Static counters, formats and defaults are set once in the
 * static constructor before any instance runs.
 */
namespace zzz {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Text;
    using System.Web;
    using RenraNia.Drawing;
    using RenraNia.Barcode;
    using RenraNia.Writer.Data;
    using RenraNia.Writer.Dom;
    using RenraNia.Writer.Controls;
    using RenraNia.Writer;

    internal partial class HtmlOutputProvider: z0ZzZzxnk, z0ZzZznsj {

        /// <summary>
        /// Stores the rectangle as given, with no check of its size or position.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void z0kdk(System.Drawing.RectangleF value) {
            this.clipRectangle = value;
        }

        /// <summary>
        /// Builds a marker string from prefix, name and suffix, with one prefix for checked and
        /// another for unchecked. The name normally comes from z0pdk(). A null element throws
        /// ArgumentNullException, and an empty name returns null instead of a string.
        /// </summary>
        private static string z0kdk(RenraNia.Writer.Dom.XTextCheckBoxElementBase element, bool isChecked, string elementID = null) {
            if (element == null) {
                throw new System.ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            string name = element.z0pdk();
            // Only an exact, case-sensitive match swaps the name. If elementID is "a" and z0mdk()
            // returns "a", the name becomes "a" whatever z0pdk() gave.
            if (elementID != null && element.z0mdk() == elementID) {
                name = element.z0mdk();
            }
            if (name == null || name.Length == 0) {
                return null;
            }
            if (!isChecked) {
                return z0ZzZzaxg.z0bdk + name + z0ZzZzohf.z0cdk;
            }
            return z0ZzZznlf.z0jsk + name + z0ZzZzohf.z0cdk;
        }

        /// <summary>
        /// Gathers every handler record for this element and event into one script. Each match adds
        /// a fragment built from the handler's z0ldk() and the event name. If anything matched, the
        /// joined script is written once under the event name and the method returns true. With no
        /// match nothing is written and it returns false. For example, two handlers registered for
        /// the same element and event give two fragments but a single z0hdk call.
        /// </summary>
        public bool z0kdk(RenraNia.Writer.Dom.XTextElement element, string eventName) {
            System.Text.StringBuilder script = new System.Text.StringBuilder();
            foreach (HtmlOutputProvider.z0qyk handler in this.styleEntries) {
                // The element test is by reference, so an equal but distinct element object never
                // matches. The event test uses string ==, which is ordinal and case-sensitive.
                if (!(object.ReferenceEquals(handler.z0kdk(), element) && handler.z0jdk() == eventName)) continue;
                script.Append(z0ZzZzzff.z0fak + handler.z0ldk() + z0ZzZzyxg.z0lak + eventName + z0ZzZzohf.z0ydk);
            }
            if (script.Length > 0) {
                this.z0hdk(eventName, script.ToString());
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the barcode's attributes into a dictionary and hands them to z0ldk in one call.
        /// Keys are assigned by indexer, so a repeated key keeps only its last value.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextBarcodeFieldElement element) {
            System.Collections.Generic.Dictionary<System.String, System.String> attributes = new System.Collections.Generic.Dictionary<System.String, System.String>();
            // The edit handler and the style value are added only when Options.z0fak() is false.
            // The handler is further limited to content that is not read-only at runtime.
            if( Options.z0fak() == false ) {
                if( element.RuntimeContentReadonly == false ) {
                    attributes[z0ZzZzhdf.z0tak] = barcodeEditHandler;
                }
                attributes[z0ZzZzggf.z0vdk] = element.Style.z0qdk().ToString();
            }
            attributes[z0ZzZzcxg.z0ask] = element.z0mdk();
            attributes[z0ZzZzklf.z0jak] = element.z0fsk();
            attributes[z0ZzZzsgf.z0csk] = element.Text;
            RenraNia.Barcode.BarcodeStyle barcodeStyle = element.BarcodeStyle;
            // Enum.GetName yields the member's name text, or null for a value the enum does not
            // define.
            attributes[z0ZzZzlhf.z0gdk] = Enum.GetName(barcodeStyle.GetType(), barcodeStyle);
            attributes[z0ZzZzgff.z0ksk] = Enum.GetName(element.TextAlignment.GetType(), element.TextAlignment);
            z0ldk(element, attributes);
        }

        /// <summary>
        /// Groups the innermost open image tag with every other tag whose image bytes match, so one
        /// set of data can serve many tags. Null data or a null element throws before any option is
        /// checked.
        /// </summary>
        private void z0kdk(byte[] imageData, RenraNia.Writer.Dom.XTextElement element) {
            if (imageData == null) {
                throw new System.ArgumentNullException(z0ZzZzfjf.z0fak);
            }
            if (element == null) {
                throw new System.ArgumentNullException(z0ZzZzhlf.z0udk);
            }
            // Nothing is recorded unless both option flags are set and the output goes to the
            // light XML tree (z0ZzZzxek), whose innermost open tag is the element's.
            if (!Options.z0bdk() || !(this.bj is z0ZzZzxek) || !Options.z0edk()) {
                return;
            }
            z0ZzZzzek imageElement = ((z0ZzZzxek)this.bj).z0zfk();
            // If no tag is currently open there is nothing to attach, and nothing is recorded.
            if (imageElement == null) {
                return;
            }
            // The group list is created lazily on the first recorded image.
            if (this.pageEntries == null) {
                this.pageEntries = new System.Collections.Generic.List<HtmlOutputProvider.z0ayk>();
            }
            bool found = false;
            // This is a linear search in insertion order. The tag joins the first group whose
            // stored bytes the comparison helper matches, and at most one group is changed.
            foreach (HtmlOutputProvider.z0ayk group in this.pageEntries) {
                if (z0ZzZzgoj.z0zfk(group.z0zfk, imageData)) {
                    group.z0ldk.Add(imageElement);
                    found = true;
                    break;
                }
            }
            // Bytes that are new to this output start their own group, with this tag as its first
            // member.
            if (!found) {
                HtmlOutputProvider.z0ayk newGroup = new HtmlOutputProvider.z0ayk();
                newGroup.z0zfk = imageData;
                newGroup.z0ldk.Add(imageElement);
                this.pageEntries.Add(newGroup);
            }
        }

        /// <summary>
        /// Custom shapes go through the same object-element writer, z0qdk, as hosted controls and
        /// media.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextCustomShapeElement element) {
            this.z0qdk(element);
        }

        /// <summary>
        /// A hosted control is written like any other object element: one image tag of its content.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextControlHostElement element) {
            this.z0qdk(element);
        }

        /// <summary>
        /// A media element is written like any other object element: one image tag of its content.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextMediaElement element) {
            this.z0qdk(element);
        }

        /// <summary>
        /// Runs once per process, before the first use of the class, so all instances share these
        /// values.
        /// </summary>
        static HtmlOutputProvider() {
            // Color.Black.ToArgb() is 0xFF000000 read as a signed int, that is -16777216, so the
            // id counter starts negative.
            idCounter = System.Drawing.Color.Black.ToArgb();
            scriptCounter = 0;
            barcodeEditHandler = z0ZzZzbjf.z0lqk;
            emptyImageSource = z0ZzZzigf.z0hak;
            // Random.Next(1, max) returns at least 1 and less than max, so this limit differs from
            // one process run to the next.
            defaultLimit = new System.Random().Next(1, z0ZzZzmvg.z0czk);
            defaultFontName = z0ZzZzllf.z0fdk;
            emptyElementList = new RenraNia.Writer.Dom.XTextElementList();
            // The first two entries are both Undefined, and the other four are cast from numeric
            // constants.
            supportedPixelFormats = new System.Drawing.Imaging.PixelFormat[] {
                System.Drawing.Imaging.PixelFormat.Undefined,
                System.Drawing.Imaging.PixelFormat.Undefined,
                (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0srh,
                (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0drh,
                (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0frh,
                (System.Drawing.Imaging.PixelFormat)z0ZzZzmvg.z0krh,
            };
            // Counts whole seconds since local midnight at class load. A start at 01:00:30 gives
            // 3630, and values fall in 0 to 86399.
            styleCounter = (int)(System.DateTime.Now - System.DateTime.Today).TotalSeconds;
            instanceCounter = 0;
            defaultBorderColor = System.Drawing.Color.Transparent;
            headerFormat = new z0ZzZznnj(null, true);
            footerFormat = new z0ZzZznnj(z0ZzZzxjf.z0mdk, false);
            bodyFormat = new z0ZzZznnj(z0ZzZzbgf.z0bdk, false);
            tableFormat = new z0ZzZznnj(z0ZzZzwlf.z0adk, false);
            cellFormat = new z0ZzZznnj(z0ZzZztzg.z0vdk, false);
            fieldFormat = new z0ZzZznnj(z0ZzZzezg.z0jdk, false);
            Shared = new z0ZzZzgnj(HtmlOutputProvider.z0gyk.z0zfk);
        }

        /// <summary>
        /// Writes a list item's marker text as its own styled tag, but only when Options.z0fak() is
        /// true. The z0ock helper works out the marker. An item whose marker text is null or empty
        /// writes nothing.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextParagraphListItemElement element) {
            if (!Options.z0fak()) {
                return;
            }
            RenraNia.Writer.Dom.XTextParagraphListItemElement.z0ock listInfo = new RenraNia.Writer.Dom.XTextParagraphListItemElement.z0ock(element, false, false);
            if (listInfo.z0hdk == null || listInfo.z0hdk.Length == 0) {
                return;
            }
            // Opens the tag first, then brackets the style pairs between base.z0qdk() and z0pb(),
            // and only after that writes the marker text and closes the tag. Moving the text ahead
            // of z0pb() would put it inside the style block.
            z0rdk(z0ZzZzqjf.z0lsk);
            base.z0qdk();
            this.z0jdk(listInfo.z0kdk, listInfo.z0hdk, false);
            z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(listInfo.z0jdk));
            z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzlzg.z0jdk);
            // The width is the element width converted by ToPixels, followed by a unit suffix.
            z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, this.ToPixels(element.Width).ToString() + z0ZzZzvhf.z0mak);
            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
            z0pb();
            z0gdk_jiejie20250110151206(listInfo.z0hdk);
            ((z0ZzZzxnk)this).z0mdk();
        }

        /// <summary>
        /// Joins a prefix, this writer's z0bdk() value, a separator and the comment's z0gdk() value
        /// into one string.
        /// </summary>
        public System.String z0kdk(RenraNia.Writer.Dom.DocumentComment comment) {
            return z0ZzZzsjf.z0xsk + z0bdk().ToString() + z0ZzZzkff.z0bsk + comment.z0gdk().ToString();
        }

        /// <summary>
        /// Writes up to two attributes, a data source and a binding path. A null binding writes
        /// nothing.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Data.XDataBinding binding) {
            if( binding == null ) {
                return;
            }
            System.String dataSource = null;
            System.String bindingPath = null;
            System.Boolean hasDataSource = binding.z0hdk() != null && binding.z0hdk().Length > 0;
            if( hasDataSource ) {
                dataSource = binding.z0hdk();
            }
            if( binding.z0ldk() != null && binding.z0ldk().Length > 0 ) {
                // A path with neither separator constant is used whole, and the source from
                // z0hdk() is kept.
                if( binding.z0ldk().Contains(z0ZzZzegf.z0ysk) == false && binding.z0ldk().Contains(z0ZzZzwlf.z0rak) == false ) {
                    bindingPath = binding.z0ldk();
                } else {
                    // The first piece replaces the source and the second becomes the path, while
                    // any further pieces are dropped. Splitting "Orders/Id" gives source "Orders"
                    // and path "Id". A leading separator leaves an empty source, which the check
                    // below then skips.
                    System.String[] parts = binding.z0ldk().Split(new char[] { '/', '\\' });
                    dataSource = parts[0];
                    bindingPath = parts[1];
                }
            }
            // Each attribute is written only when its value is non-empty, so an empty binding
            // writes nothing.
            if( dataSource != null && dataSource.Length > 0 ) {
                this.z0hdk(z0ZzZzokf.z0fdk, dataSource);
            }
            if( bindingPath != null && bindingPath.Length > 0 ) {
                this.z0hdk(z0ZzZzclf.z0qsk, bindingPath);
            }
        }

        /// <summary>
        /// Writes one text run. Color and font may be overridden from an enclosing input field, and
        /// the font may be shrunk by the content element's scale. A new style object is built only
        /// when something actually changed.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextStringElement element) {
            // These runs inside input fields are handed entirely to z0jdk, and none of the logic
            // below applies to them.
            if( element.z0jdk() && element.Parent is RenraNia.Writer.Dom.XTextInputFieldElement ) {
                this.z0jdk(element);
                return;
            }
            RenraNia.Writer.Dom.RuntimeDocumentContentStyle style = element.RuntimeStyle;
            System.Drawing.Color color = style.Color;
            System.Single fontSize = style.FontSize;
            System.String fontName = style.FontName;
            System.Boolean styleChanged = false;
            if( element.Parent is RenraNia.Writer.Dom.XTextInputFieldElement ) {
                RenraNia.Writer.Dom.XTextInputFieldElement field = (RenraNia.Writer.Dom.XTextInputFieldElement)element.Parent;
                // The field may supply a different text color. Only a color that differs from the
                // run's own style counts as a change.
                System.Drawing.Color fieldColor = field.GetTextColor(color, style, true, null);
                if( fieldColor != style.Color ) {
                    color = fieldColor;
                    styleChanged = true;
                }
                // Takes both font name and size from the field when outputFlag is set and the
                // run's z0qdk() is true.
                if( this.outputFlag == true && element.z0qdk()) {
                    fontName = field.RuntimeStyle.FontName;
                    fontSize = field.RuntimeStyle.FontSize;
                    styleChanged = true;
                }
            }
            System.String text = element.GetOutputText(z0udk());
            System.Single spaceWidth = 0.0f;
            RenraNia.Writer.Dom.XTextContentElement content = element.ContentElement;
            if( element.WhiteSpaceLength > 0 && content is RenraNia.Writer.Dom.XTextDocumentContentElement ) {
                // A whitespace run's width runs from the left of its first char to the right of its last.
                // For example, left 10 and a last element at 40 with width 5 give 35. Negative
                // results are clamped to 0.
                System.Boolean isSpaceRun = element.GetRefCharText() == ' ' && element.GetPreviousCharText() == ' ';
                if( isSpaceRun == true ) {
                    System.Single left = element.GetRefCharElement().Left;
                    System.Single right = element.GetPreviousCharElement().Left + element.GetPreviousCharElement().Width;
                    spaceWidth = right - left;
                    if( spaceWidth < 0.0f ) {
                        spaceWidth = 0.0f;
                    }
                }
            }
            // A scale below 1 shrinks the font, so size 12 at 0.5 gives 6. Scaling starts from the
            // run's own style size, which replaces any size taken from the field above.
            if( this.outputFlag == true && content != null && content.z0fdk() < 1.0f ) {
                fontSize = style.FontSize * content.z0fdk();
                styleChanged = true;
            }
            if( styleChanged == true ) {
                // Copies the runtime style with the chosen font and color, and leaves the original
                // style untouched.
                style = new RenraNia.Writer.Dom.RuntimeDocumentContentStyle(style, fontName, fontSize, color);
            }
            // The sixth argument is true exactly when no override was made, so it tells the writer
            // the style is the run's own.
            this.z0kdk(text, style, element, spaceWidth, false, !styleChanged, false, false);
        }

        /// <summary>
        /// Writes a container's filtered children and wraps list paragraphs in list and item tags.
        /// The variable paragraph holds the end flag of the paragraph being written, or null
        /// between paragraphs. Every push adds a 1, so the stack's count is the number of tags
        /// still open.
        /// </summary>
        private void z0jdk(RenraNia.Writer.Dom.XTextContainerElement container) {
            RenraNia.Writer.Dom.XTextElementList elements = this.z0kdk(container.Elements, z0udk(), Options.z0hsk());
            if (elements == null || elements.z0isk() <= 0) {
                return;
            }
            RenraNia.Writer.Dom.XTextParagraphFlagElement paragraph = null;
            bool inList = false;
            System.Collections.Generic.Stack<int> openTags = new System.Collections.Generic.Stack<int>();
            for (int index = 0; index < elements.z0isk(); index++) {
                RenraNia.Writer.Dom.XTextElement element = elements[index];
                // A paragraph flag ends a paragraph. When paragraph is null here, no content came
                // before it, so the paragraph is empty.
                if (element is RenraNia.Writer.Dom.XTextParagraphFlagElement) {
                    // An empty list paragraph still gets its own item. A new list tag is opened
                    // first only when no list is already open.
                    if (paragraph == null && element.RuntimeStyle.ParagraphListStyle != RenraNia.Drawing.ParagraphListStyle.None) {
                        if (inList) {
                            z0rdk(z0ZzZzwkf.z0tsk_jiejie20250110151206);
                            openTags.Push(1);
                        } else {
                            // A list style that is neither numbered nor bulleted opens no list
                            // tag, yet still writes the style attribute and an item tag.
                            if (element.RuntimeStyle.IsListNumberStyle) {
                                z0rdk(z0ZzZzclf.z0idk);
                                openTags.Push(1);
                            } else if (element.RuntimeStyle.IsBulletedList) {
                                z0rdk(z0ZzZzthf.z0ldk);
                                openTags.Push(1);
                            }
                            this.z0hdk(z0ZzZzilf.z0vdk, element.RuntimeStyle.ParagraphListStyle.ToString());
                            z0rdk(z0ZzZzwkf.z0tsk_jiejie20250110151206);
                            openTags.Push(1);
                        }
                        if (element.RuntimeStyle.IsBulletedList) {
                            base.z0qdk();
                            z0gdk_jiejie20250110151206(z0ZzZzhzg.z0tsk, z0ZzZzelf.z0bsk);
                            z0pb();
                        }
                        base.z0jdk(defaultFontName);
                        // The item opened above is closed at once, which leaves any list tag open
                        // for following items.
                        if (openTags.Count > 0) {
                            ((z0ZzZzxnk)this).z0cdk();
                            openTags.Pop();
                        }
                        inList = true;
                    } else if (paragraph == null || paragraph.RuntimeStyle.ParagraphListStyle == RenraNia.Drawing.ParagraphListStyle.None) {
                        z0rdk(z0ZzZzclf.z0hsk);
                        base.z0qdk();
                        this.z0kdk(element, element.OwnerDocument);
                        z0pb();
                        this.z0hdk(z0ZzZzcff.z0ksk, z0ZzZzvff.z0hsk);
                        ((z0ZzZzxnk)this).z0cdk();
                        inList = false;
                    } else if (openTags.Count > 0) {
                        ((z0ZzZzxnk)this).z0cdk();
                        openTags.Pop();
                    }
                    // A flag that is the parent's last child closes the open list, because no
                    // further item can follow it.
                    if (object.ReferenceEquals(element, element.Parent.LastChild) && inList) {
                        if (openTags.Count > 0) {
                            ((z0ZzZzxnk)this).z0mdk();
                            openTags.Pop();
                        }
                        inList = false;
                    }
                    // Resetting here makes the next content element start a new paragraph.
                    paragraph = null;
                } else {
                    if (paragraph != null) {
                        z0gdk(element);
                    } else {
                        // The first content element of a paragraph looks up the paragraph's end
                        // flag. A flag outside this container's list is treated as non-list, so no
                        // list tags are opened for a paragraph this walk cannot close.
                        paragraph = element.OwnerParagraphEOF;
                        bool outsideContainer = !container.Elements.Contains(paragraph);
                        bool notListParagraph = paragraph == null || paragraph.RuntimeStyle.ParagraphListStyle == RenraNia.Drawing.ParagraphListStyle.None || outsideContainer;
                        if (notListParagraph) {
                            // Leaving a list closes one counted tag before the plain content is
                            // written.
                            if (inList && openTags.Count > 0) {
                                ((z0ZzZzxnk)this).z0mdk();
                                openTags.Pop();
                            }
                            inList = false;
                            z0gdk(element);
                        } else {
                            if (!inList) {
                                inList = true;
                                if (paragraph.RuntimeStyle.IsListNumberStyle) {
                                    z0rdk(z0ZzZzclf.z0idk);
                                    openTags.Push(1);
                                } else if (paragraph.RuntimeStyle.IsBulletedList) {
                                    z0rdk(z0ZzZzthf.z0ldk);
                                    openTags.Push(1);
                                }
                                this.z0hdk(z0ZzZzilf.z0vdk, paragraph.RuntimeStyle.ParagraphListStyle.ToString());
                            }
                            // Each list paragraph opens its own item tag. With a numbered list the
                            // stack goes to 2 here and drops back to 1 at the paragraph's flag.
                            z0rdk(z0ZzZzwkf.z0tsk_jiejie20250110151206);
                            openTags.Push(1);
                            if (paragraph.RuntimeStyle.IsBulletedList) {
                                base.z0qdk();
                                z0gdk_jiejie20250110151206(z0ZzZzhzg.z0tsk, z0ZzZzelf.z0bsk);
                                z0pb();
                            }
                            base.z0jdk(defaultFontName);
                            z0gdk(element);
                        }
                    }
                    // When the walk ends inside a list paragraph whose flag is the container's
                    // next sibling, that flag will not be visited. The item and list tags, up to
                    // two, are therefore closed here.
                    if (index == elements.z0isk() - 1
                        && paragraph != null
                        && object.ReferenceEquals(paragraph, container.NextElement)
                        && paragraph.RuntimeStyle.ParagraphListStyle != RenraNia.Drawing.ParagraphListStyle.None
                        && inList) {
                        if (openTags.Count > 0) {
                            ((z0ZzZzxnk)this).z0cdk();
                            openTags.Pop();
                        }
                        if (openTags.Count > 0) {
                            ((z0ZzZzxnk)this).z0cdk();
                            openTags.Pop();
                        }
                        inList = false;
                    }
                }
            }
            // Closes whatever the walk left open, so every counted tag is closed before the method
            // returns.
            while (openTags.Count > 0) {
                openTags.Pop();
                ((z0ZzZzxnk)this).z0mdk();
            }
        }
    }
}
