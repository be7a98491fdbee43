/*
 * Writes markup through a partial provider class for four kinds of output: terminal text that
 * fills the unused body height of a page, check box and radio elements with their comment, tip and
 * binding attributes, a fixed-size medical expression box, and a closing summary block with counts
 * and elapsed time. Elements opened with z0rdk are matched by z0mdk calls in the same method, and
 * the z0gdk_jiejie20250110151206 name/value pairs written between base.z0qdk() and z0pb() form one
 * group. Both summary writers read startTime and skip the elapsed-time line while it still equals
 * DateTime.MinValue.
 */
using System;

using RenraNia.Writer.Dom;
using RenraNia.Printing;
using RenraNia.Drawing;

#pragma warning disable 1591

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk , z0ZzZznsj
    {
        /// <summary>
        /// Fills the height left on the page with the terminal text. It writes only when the page
        /// is the very object returned by document.z0rrk_caldavel20250110151206().z0kdk() and the
        /// text is non-empty.
        /// </summary>
        public void z0jdk(RenraNia.Writer.Dom.XTextDocument document)
        {
            // The page from z0cdk() is used when there is one; the document's own page is only a
            // fallback, so the identity check below can still reject a page that z0cdk() supplied.
            RenraNia.Printing.PrintPage page = z0cdk();
            if (page == null)
            {
                page = document.z0rrk_caldavel20250110151206().z0kdk();
            }
            RenraNia.Drawing.DocumentTerminalTextInfo info = document.PageSettings.z0lsk();
            // The casts to object make this a reference null test that no overloaded == can
            // change; an empty terminal string also ends the method.
            if (page != document.z0rrk_caldavel20250110151206().z0kdk()
                || info == null
                || (object)info.z0adk() == null
                || info.z0adk().Length <= 0)
            {
                return;
            }
            // The remaining height is the standard body height minus z0ddk() of the page, in
            // pixels. For example, 1000 minus 797 units becomes ToPixels(203).
            int remainHeight = this.ToPixels(page.StandartPapeBodyHeight - page.z0ddk());
            // The estimated text height is the font's pixel line height times the character count,
            // so one line per character. With a 20 px font and 5 characters it is 100 px.
            float textHeight = info.z0zfk().GetHeight(System.Drawing.GraphicsUnit.Pixel) * info.z0adk().Length;
            // Nothing is written unless more than 80% of the estimate fits. With an estimate of
            // 100 px, the remaining height must exceed 80.
            if (!(remainHeight > textHeight * 0.8))
            {
                return;
            }
            // Two elements are opened here and closed by the two z0mdk calls after the loop; the
            // outer one gets its attribute before the inner one is opened.
            z0rdk(z0ZzZzigf.z0jqk);
            this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzblf.z0sak);
            z0rdk(z0ZzZzhdf.z0wsk);
            this.z0hdk(z0ZzZzglf.z0odk, z0ZzZzsgf.z0sdk);
            // This style group holds the terminal info's z0ddk() value converted by base.z0jdk
            // plus three fixed pairs, followed by the font written through this.z0jdk.
            base.z0qdk();
            z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(info.z0ddk()));
            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzplf.z0gdk);
            z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0ZzZzldf.z0gsk);
            z0gdk_jiejie20250110151206(z0ZzZzklf.z0cdk, z0ZzZzuxg.z0pdk);
            RenraNia.Drawing.XFontValue font = info.z0zfk();
            this.z0jdk(font, info.z0adk(), false);
            z0pb();
            // The page width and view client width are both converted to pixels so the horizontal
            // offset and the rotation geometry use one unit.
            int clientWidth = this.ToPixels(document.PageSettings.ViewClientWidth);
            int pageWidth = this.ToPixels(page.Width);
            // This offset centres the client area on the page. A 794 px page with a 600 px client
            // area gives (794-600)/2 = 97.
            int left = (pageWidth - clientWidth) / 2;
            // When the text equals either of two constants, it is drawn once as one rotated item
            // instead of one item per character.
            bool rotate = info.z0adk() == z0ZzZzcjf.z0zsk || info.z0adk() == z0ZzZzuhf.z0sqk;
            // Integer division fixes each item's height before the float assignment. For example,
            // 203/5 gives 40, and the 3 leftover pixels stay unfilled.
            float itemHeight = rotate ? remainHeight : remainHeight / info.z0adk().Length;
            int count = rotate ? 1 : info.z0adk().Length;
            // Each pass opens three elements and closes them with the three z0mdk calls at the end
            // of the body, so nesting stays balanced for any count.
            for (int index = 0; index < count; index++)
            {
                z0rdk(z0ZzZzggf.z0gsk);
                base.z0qdk();
                // The item's height is written as the number followed by a unit suffix constant.
                // Because itemHeight holds an integer value, this writes "40" and not a decimal.
                z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, itemHeight.ToString() + z0ZzZzvhf.z0mak);
                z0pb();
                z0rdk(z0ZzZzbxg.z0csk);
                z0rdk(z0ZzZzigf.z0jqk);
                // This attribute joins the item height and client width with constant separators,
                // so every item box has the same size.
                this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzelf.z0wdk + itemHeight.ToString() + z0ZzZzykf.z0sak + clientWidth.ToString() + z0ZzZzzxg.z0xak);
                if (rotate)
                {
                    // Half of the item height is truncated to an int, so an item height of 203
                    // gives 101.
                    int half = (int)itemHeight / 2;
                    string halfText = half.ToString();
                    // The rotated text spans the diagonal of the client-width by remaining-height
                    // rectangle. With 600 and 800 the square is 1,000,000 and the diagonal is
                    // 1000.
                    int square = clientWidth * clientWidth + remainHeight * remainHeight;
                    int diagonal = (int)System.Math.Sqrt(square);
                    int offset = 0;
                    // A diagonal wider than the page is shifted by half the excess plus the left
                    // margin. With 1000 on a 794 page and left 97, that is 103 + 97 = 200.
                    bool overflow = diagonal > pageWidth;
                    if (overflow)
                    {
                        offset = (diagonal - pageWidth) / 2 + left;
                    }
                    else if (diagonal > clientWidth)
                    {
                        // When the diagonal only exceeds the client width, half of that excess is
                        // used, so 700 against 600 gives 50.
                        offset = (diagonal - clientWidth) / 2;
                    }
                    // The angle is atan(height/width) in whole degrees, truncated. For 800 by 600
                    // that is 53.13 degrees, which becomes 53.
                    double angle = System.Math.Atan(remainHeight / (double)clientWidth);
                    int degree = (int)(angle * 180d / System.Math.PI);
                    string degreeText = degree.ToString();
                    // Only the first constant gets the z0ZzZzchf.z0jak prefix before the degree
                    // text; the second uses the bare number.
                    string rotateText = info.z0adk() == z0ZzZzcjf.z0zsk ? z0ZzZzchf.z0jak + degreeText : degreeText;
                    string styleText = z0ZzZznlf.z0edk + halfText + z0ZzZzpjf.z0eqk + rotateText + z0ZzZzbhf.z0tdk + diagonal.ToString() + z0ZzZzpxg.z0mdk + offset.ToString() + z0ZzZzdgf.z0zsk;
                    base.z0jdk(styleText);
                }
                else
                {
                    // In the non-rotated case each item holds exactly one character of the
                    // terminal text, selected by the loop index.
                    z0gdk_jiejie20250110151206(info.z0adk()[index].ToString());
                }
                ((z0ZzZzxnk)this).z0mdk();
                ((z0ZzZzxnk)this).z0mdk();
                ((z0ZzZzxnk)this).z0mdk();
            }
            ((z0ZzZzxnk)this).z0mdk();
            ((z0ZzZzxnk)this).z0mdk();
        }
        /// <summary>
        /// Writes the summary element directly to the given XmlWriter: a formatted line with the
        /// supplied length and z0xdk() count, an optional elapsed-time line, then z0tdk(), ending
        /// with WriteFullEndElement so an explicit end tag is produced.
        /// </summary>
        private void z0kdk(System.Xml.XmlWriter writer, int length)
        {
            writer.WriteStartElement(z0ZzZzdjf.z0oqk);
            writer.WriteAttributeString(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
            int count = base.z0xdk();
            string format = z0ZzZzhlf.z0tsk;
            // The format string is restored from Base64 by XORing each of the first 98 bytes with
            // 234 + index, because + binds tighter than ^. The decoded array must have at least 98
            // bytes, or the indexing throws.
            byte[] bytes = System.Convert.FromBase64String(format);
            for (int index = 0; index < 98; index++)
            {
                bytes[index] = (byte)(bytes[index] ^ 234 + index);
            }
            format = System.Text.Encoding.UTF8.GetString(bytes);
            // Placeholder 0 of the restored format receives length and placeholder 1 receives
            // count.
            writer.WriteString(System.Environment.NewLine + string.Format(format, length, count));
            // Elapsed milliseconds are measured from startTime to DateTime.Now and converted with
            // Convert.ToInt32, which rounds the fractional part.
            if (this.startTime != System.DateTime.MinValue)
            {
                string timeFormat = z0ZzZzkzg.z0gak;
                byte[] timeBytes = System.Convert.FromBase64String(timeFormat);
                for (int index = 0; index < 49; index++)
                {
                    timeBytes[index] = (byte)(timeBytes[index] ^ 132 + index);
                }
                timeFormat = System.Text.Encoding.UTF8.GetString(timeBytes);
                System.TimeSpan span = System.DateTime.Now - this.startTime;
                writer.WriteString(System.Environment.NewLine + string.Format(timeFormat, System.Convert.ToInt32(span.TotalMilliseconds)));
            }
            writer.WriteString(System.Environment.NewLine + z0tdk());
            writer.WriteString(System.Environment.NewLine);
            writer.WriteFullEndElement();
        }
        /// <summary>
        /// Exposes the provider's documents field itself and not a copy, so changes through the
        /// result affect this provider.
        /// </summary>
        internal RenraNia.Writer.Dom.XTextDocumentList z0adk()
        {
            return this.documents;
        }
        /// <summary>
        /// Writes a check box or radio element. It falls back to z0gdk(element) unless z0nsk() or
        /// z0zdk() is set. Otherwise it emits an optional wrapper, the value text before or after
        /// the input, the input with its state, comment, tip, type, binding and style, and then
        /// closes the wrapper.
        /// </summary>
        private void z0jdk(RenraNia.Writer.Dom.XTextCheckBoxElementBase element)
        {
            // The border colour is reset on every call so that a comment colour from an earlier
            // element does not carry over.
            defaultBorderColor = System.Drawing.Color.Transparent;
            RenraNia.Writer.Dom.RuntimeDocumentContentStyle runtimeStyle = element.RuntimeStyle;
            if (!(Options.z0nsk() || Options.z0zdk()))
            {
                z0gdk(element);
                return;
            }
            bool checkedRadio = false;
            // An unnamed radio box whose z0ask() is 1 is treated as a checked radio in these two
            // layouts. It suppresses the value text, the comment attributes and one style pair.
            if (Options.IsMobileLayout || Options.z0bsk())
            {
                checkedRadio = string.IsNullOrEmpty(((RenraNia.Writer.Dom.XTextObjectElement)element).Name)
                    && element is RenraNia.Writer.Dom.XTextRadioBoxElement
                    && element.z0ask() == 1;
            }
            bool readonlyView = false;
            // Under z0bsk(), a z0fsk() value of 1 or 2 suppresses the wrapper element even when
            // z0zdk() asks for it.
            if (Options.z0bsk())
            {
                if (Options.z0fsk() == 1 || Options.z0fsk() == 2)
                {
                    readonlyView = true;
                }
            }
            bool writeContainer = Options.z0zdk() && !readonlyView;
            if (writeContainer)
            {
                z0rdk(z0ZzZzqjf.z0lsk);
                this.WriteBooleanState(false);
                // A hidden element gets a one-pair style group on the wrapper, and the wrapper is
                // still written.
                if (!element.Visible)
                {
                    base.z0qdk();
                    z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
                    z0pb();
                }
                if (element.RuntimeVisible)
                {
                    this.z0kdk(element, 1);
                }
                this.z0hdk(z0ZzZzjzg.z0hak, ((RenraNia.Writer.Dom.XTextElement)element).z0kdk().ToString());
            }
            // The value text is computed once and written either before the input (default) or
            // after it when CheckAlignLeft is set, never both.
            string valueText = z0ZzZztmk.z0kdk(element, false);
            if (!element.CheckAlignLeft && !checkedRadio)
            {
                this.z0kdk(element, valueText);
            }
            z0rdk(z0ZzZzzhf.z0vsk);
            this.z0hdk(z0ZzZzhlf.z0kqk, element.Caption);
            if (element.Checked)
            {
                this.z0hdk(z0ZzZzgjf.z0nsk, z0ZzZzlgf.z0xdk);
            }
            // The boolean state is written again on the input element itself whenever z0zdk() is
            // set, even if the wrapper was skipped.
            if (Options.z0zdk())
            {
                this.WriteBooleanState(false);
                z0gdk(true);
            }
            // The same condition is negated later to decide whether the source text is written, so
            // exactly one of the two outputs appears.
            if (element.z0bdk_caldavel20250110151206() || Options.z0psk())
            {
                this.z0hdk(z0ZzZzpgf.z0fak, z0ZzZzlgf.z0xdk);
            }
            if (!string.IsNullOrEmpty(((RenraNia.Writer.Dom.XTextObjectElement)element).Name))
            {
                this.z0hdk(z0ZzZzklf.z0jak, z0ZzZztmk.z0kdk(element, true));
            }
            base.z0jdk(z0ZzZzbzg.z0ydk, element.z0ldk());
            // Comment attributes are written only for a valid comment index that resolves to a
            // comment; a null lookup result leaves the input without them.
            if (!checkedRadio && element.Style.CommentIndex >= 0)
            {
                RenraNia.Writer.Dom.DocumentComment comment = element.OwnerDocument.Comments.z0zfk(element.Style.CommentIndex);
                bool hasComment = comment != null;
                if (hasComment)
                {
                    this.z0hdk(z0ZzZzxkf.z0pqk, z0ZzZzbhf.z0adk);
                    this.z0hdk(z0ZzZzukf.z0idk, z0ZzZzkbj.z0hdk(element.Style.CommentIndex));
                    this.z0hdk(z0ZzZzbzg.z0ydk, comment.z0ldk(element.OwnerDocument) + System.Environment.NewLine + comment.z0rdk());
                    // The detail attributes below are written only when z0fak() is off or z0vsk()
                    // is on; empty optional fields are left out.
                    if (!Options.z0fak() || Options.z0vsk())
                    {
                        string commentText = comment.z0rdk();
                        this.z0hdk(z0ZzZzulf.z0adk, commentText);
                        if (!string.IsNullOrEmpty(comment.z0tdk()))
                        {
                            this.z0hdk(z0ZzZzszg.z0jdk, comment.z0tdk());
                        }
                        if (!string.IsNullOrEmpty(comment.z0mdk()))
                        {
                            this.z0hdk(z0ZzZzihf.z0kdk, comment.z0mdk());
                        }
                        if (!string.IsNullOrEmpty(comment.z0sdk()))
                        {
                            this.z0hdk(z0ZzZztzg.z0ndk, comment.z0sdk());
                        }
                        // The creation time is skipped when it equals the z0ZzZzvdj.z0lek sentinel
                        // and otherwise formatted with a fixed format constant.
                        if (comment.z0ndk() != z0ZzZzvdj.z0lek)
                        {
                            System.DateTime creationTime = comment.z0ndk();
                            this.z0hdk(z0ZzZzczg.z0qak, creationTime.ToString(z0ZzZzqlf.z0oak));
                        }
                        if (!string.IsNullOrEmpty(comment.z0pdk()))
                        {
                            this.z0hdk(z0ZzZzcxg.z0ask, comment.z0pdk());
                        }
                        if (comment.z0ldk() != null && comment.z0ldk().z0isk() > 0)
                        {
                            this.z0kdk(comment.z0ldk());
                        }
                        // Colour values found in the comment's attribute collection override the
                        // comment's default colours and are then removed from that collection,
                        // after it has already been written above.
                        string backColorText = comment.z0ldk() == null ? null : comment.z0ldk().GetValue(z0ZzZzvgf.z0psk);
                        string foreColorText = comment.z0ldk() == null ? null : comment.z0ldk().GetValue(z0ZzZzilf.z0usk_caldavel20250110151206);
                        defaultBorderColor = comment.z0ydk();
                        System.Drawing.Color foreColor = z0ZzZztmk.z0kdk(comment.z0ydk());
                        if (!string.IsNullOrEmpty(backColorText))
                        {
                            defaultBorderColor = System.Drawing.ColorTranslator.FromHtml(backColorText);
                            comment.z0ldk().RemoveByName(z0ZzZzvgf.z0psk);
                        }
                        if (!string.IsNullOrEmpty(foreColorText))
                        {
                            foreColor = System.Drawing.ColorTranslator.FromHtml(foreColorText);
                            comment.z0ldk().RemoveByName(z0ZzZzilf.z0usk_caldavel20250110151206);
                        }
                        // The border and text colours are written after any override, so an HTML
                        // colour such as "#FF0000" from the attributes takes effect.
                        this.z0hdk(z0ZzZzvxg.z0udk, base.z0jdk(defaultBorderColor));
                        this.z0hdk(z0ZzZzkdf.z0rdk, base.z0jdk(foreColor));
                    }
                }
            }
            bool hasTip = element.z0fsk();
            if (hasTip)
            {
                this.z0hdk(z0ZzZzezg.z0kqk, z0hdk_jiejie20250110151206(element));
            }
            // Only CheckBoxControlStyle.CheckBox selects the first type constant; every other
            // control style is written with the second.
            if (element.ControlStyle == RenraNia.Writer.Dom.CheckBoxControlStyle.CheckBox)
            {
                this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzxlf.z0lsk_caldavel20250110151206);
            }
            else
            {
                this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzrkf.z0bak);
            }
            this.z0kdk(element.GetType());
            this.z0kdk(element.ValueBinding);
            // The index attribute is limited to these layouts, and a checked radio also gets the
            // z0ZzZzqlf.z0tdk marker.
            bool writeIndex = Options.IsMobileLayout || Options.z0bsk();
            if (writeIndex)
            {
                this.z0hdk(z0ZzZzwxg.z0oak, element.z0gsk().ToString());
                if (checkedRadio)
                {
                    z0adk(z0ZzZzqlf.z0tdk);
                }
            }
            this.z0hdk(z0ZzZzoxg.z0dsk, element.Caption);
            this.z0kdk((object)element);
            z0hdk_jiejie20250110151206((RenraNia.Writer.Dom.XTextElement)element);
            z0edk(element);
            this.z0hdk(z0ZzZztjf.z0pdk, z0ZzZzvff.z0hsk);
            // Source text comes from the owner document's z0ark().z0kn(element) and is written
            // only when the z0bdk flag and z0psk() are both off.
            bool writeSource = !element.z0bdk_caldavel20250110151206() && !Options.z0psk();
            if (writeSource)
            {
                string sourceText = element.OwnerDocument.z0ark().z0kn(element);
                base.z0jdk(z0ZzZzhlf.z0sdk, sourceText);
            }
            base.z0qdk();
            this.z0jdk(runtimeStyle.Font, null, false);
            this.z0kdk(runtimeStyle, element, false, false);
            // The style group holds the runtime font and style and, unless the element is a
            // checked radio, a fixed pair, plus a second pair when a comment index is set.
            if (!checkedRadio)
            {
                z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
            }
            if (element.Style.CommentIndex >= 0)
            {
                z0gdk_jiejie20250110151206(z0ZzZzrxg.z0pdk, z0ZzZzcxg.z0sdk);
            }
            z0pb();
            ((z0ZzZzxnk)this).z0cdk();
            if (element.CheckAlignLeft && !checkedRadio)
            {
                this.z0kdk(element, valueText);
            }
            // The wrapper opened at the start is closed only if it was opened, so the element
            // nesting stays balanced in both paths.
            if (writeContainer)
            {
                ((z0ZzZzxnk)this).z0mdk();
            }
        }
        /// <summary>
        /// Writes a medical expression element as a box of its pixel width and height with fixed
        /// style and class values, closed through z0cdk.
        /// </summary>
        private void z0kdk(RenraNia.Writer.Dom.XTextNewMedicalExpressionElement element)
        {
            z0rdk(z0ZzZzvlf.z0rdk);
            int width = this.ToPixels(element.Width);
            int height = this.ToPixels(element.Height);
            this.z0hdk(z0ZzZztgf.z0qdk, width.ToString() + z0ZzZzvhf.z0mak);
            this.z0hdk(z0ZzZznlf.z0lak, height.ToString() + z0ZzZzvhf.z0mak);
            this.z0kdk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0kwk));
            this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzwjf.z0idk);
            ((z0ZzZzxnk)this).z0cdk();
        }

        /// <summary>
        /// Writes the same summary block as the XmlWriter overload, through the provider's own
        /// writer. It runs only when bj is an XmlTextWriter and z0qak() is set. The length is taken
        /// from base.z0tdk(), with null counted as 0.
        /// </summary>
        public void z0qdk()
        {
            if (!(bj is System.Xml.XmlTextWriter && Options.z0qak()))
            {
                return;
            }
            z0rdk(z0ZzZzdjf.z0oqk);
            this.z0hdk(z0ZzZznff.z0ddk, z0ZzZziff.z0jak);
            int count = base.z0xdk();
            int length = base.z0tdk() == null ? 0 : base.z0tdk().Length;
            string format = z0ZzZzhlf.z0ldk;
            byte[] bytes = System.Convert.FromBase64String(format);
            for (int index = 0; index < 98; index++)
            {
                // The key here is 172 + index over 98 bytes, and 235 + index over 49 bytes for the
                // time format, unlike the keys in the overload above.
                bytes[index] = (byte)(bytes[index] ^ 172 + index);
            }
            format = System.Text.Encoding.UTF8.GetString(bytes);
            z0gdk_jiejie20250110151206(System.Environment.NewLine + string.Format(format, length, count));
            bool hasStartTime = this.startTime != System.DateTime.MinValue;
            if (hasStartTime)
            {
                System.TimeSpan span = System.DateTime.Now - this.startTime;
                string timeFormat = z0ZzZzilf.z0jak;
                byte[] timeBytes = System.Convert.FromBase64String(timeFormat);
                for (int index = 0; index < 49; index++)
                {
                    timeBytes[index] = (byte)(timeBytes[index] ^ 235 + index);
                }
                timeFormat = System.Text.Encoding.UTF8.GetString(timeBytes);
                z0gdk_jiejie20250110151206(System.Environment.NewLine + string.Format(timeFormat, System.Convert.ToInt32(span.TotalMilliseconds)));
            }
            z0gdk_jiejie20250110151206(System.Environment.NewLine + z0tdk());
            z0gdk_jiejie20250110151206(System.Environment.NewLine);
            ((z0ZzZzxnk)this).z0mdk();
        }

    }
}
