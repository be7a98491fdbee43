/*
 * Renders one XTextInputFieldElement through one of three paths. When outputFlag is set,
 * WriteInputFieldElement does all the work. When Options.z0zdk() is true, the code picks an output
 * mode (z0eyk) from the edit style, the options and the layout. That mode then controls, in a
 * fixed order, the optional prefix block, the control tag, its attributes and style entries, the
 * body (options, text or child content), the optional suffix block and the closing call.
 * Otherwise, with Options.z0nsk(), a simpler form is written at most once per element, tracked in
 * deferredElements; without it, the start border, contents and end border are written through the
 * z0kdk overloads. The code shares the QueryListItems event, the static z0ZzZzxek.z0wdk flag and
 * widths stored on list items.
 */
using System;
using System.Collections.Generic;
using RenraNia.Common;
using RenraNia.Drawing;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Controls;
using RenraNia.Writer.Data;

namespace zzz
{
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// The method takes one of three exits: the outputFlag delegation, the z0zdk() full
        /// rendering that returns at its end, or the else branch. Each path writes the field
        /// completely, so a caller makes one call per field.
        /// </summary>
        void z0kdk(RenraNia.Writer.Dom.XTextInputFieldElement element)
        {
            // With outputFlag set, WriteInputFieldElement receives the element and its client ID
            // and nothing below runs, including the static flag assignment that follows.
            if (this.outputFlag)
            {
                this.WriteInputFieldElement(element, element.GetClientID());
                return;
            }
            // This static flag is set before any output on both non-delegating paths, and nothing
            // in this method resets it.
            z0ZzZzxek.z0wdk = true;
            // hasListParagraph matters only in the default mode, where it picks z0ZzZzigf.z0jqk
            // instead of z0ZzZzqjf.z0lsk for the field tag.
            bool hasListParagraph = false;
            // Only direct children in element.Elements are scanned. The loop stops at the first
            // paragraph flag whose runtime ParagraphListStyle is non-zero, so nested paragraphs
            // are not seen.
            using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj enumer = element.Elements.z0vsk())
            {
                while (enumer.MoveNext())
                {
                    RenraNia.Writer.Dom.XTextElement child = enumer.Current;
                    if (child is RenraNia.Writer.Dom.XTextParagraphFlagElement
                        && ((XTextParagraphFlagElement)child).RuntimeStyle.ParagraphListStyle != 0)
                    {
                        hasListParagraph = true;
                        break;
                    }
                }
            }

            // The two border elements supply horizontal positions (z0wdk), vertical positions
            // (z0hsk), the line they sit on (z0jdk) and the colors used for border entries and
            // border text.
            RenraNia.Writer.Dom.XTextFieldBorderElement leftBorder = element.StartElement;
            RenraNia.Writer.Dom.XTextFieldBorderElement rightBorder = element.EndElement;
            RenraNia.Writer.Dom.RuntimeDocumentContentStyle style = element.RuntimeStyle;
            // fs may be null. Every later use of the edit style goes through the null check on fs
            // or through the Text default set below.
            RenraNia.Writer.Dom.InputFieldSettings fs = element.FieldSettings;

            // The full rendering runs up to the return at the end of this block. The else branch
            // further down handles the z0nsk form and the plain border-and-contents form.
            if (this.Options.z0zdk())
            {
                // forView is a copy of IsMobileLayout, so the later tests on forView and on
                // Options.IsMobileLayout read the same option.
                bool forView = this.Options.IsMobileLayout;
                RenraNia.Writer.Data.ListItemCollection listItems = null;

                // Preloaded list items exist only for edit-style value 1. For any other style
                // listItems stays null until a QueryListItems lookup in dropdown mode fills it.
                if (fs != null
                    && fs.z0ddk() == 1)
                {
                    // The null checks on FieldSettings and ListSource leave listItems null rather
                    // than throwing when either is missing.
                    listItems = (element.FieldSettings == null || element.FieldSettings.ListSource == null) ? null : element.FieldSettings.ListSource.Items;
                    if (listItems != null && listItems.z0isk() > 0)
                    {
                        using (RenraNia.Common.DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumer7 = listItems.z0vsk())
                        {
                            while (enumer7.MoveNext())
                            {
                                RenraNia.Writer.Data.ListItem item3 = enumer7.Current;
                                // Each item's five string values pass through z0fdk, and each
                                // result is written back through the item's own setters before
                                // anything is output.
                                item3.z0gdk(z0fdk(item3.z0wdk()));
                                item3.z0hdk(z0fdk(item3.z0jdk()));
                                item3.z0ldk(z0fdk(item3.z0rdk()));
                                item3.z0zfk(z0fdk(item3.z0adk()));
                                item3.z0fdk(z0fdk(item3.z0zfk()));
                            }
                        }
                    }
                }

                // An empty collection becomes null here, so a later null test also treats "no
                // items" as missing. The later checks still test the count as well.
                if (listItems != null && listItems.z0isk() == 0)
                {
                    listItems = null;
                }
                // Text is the edit style used when there are no field settings. This keeps the
                // later comparisons on inputFieldEditStyle valid when fs is null.
                RenraNia.Writer.Dom.InputFieldEditStyle inputFieldEditStyle = RenraNia.Writer.Dom.InputFieldEditStyle.Text;
                if (fs != null)
                    inputFieldEditStyle = (RenraNia.Writer.Dom.InputFieldEditStyle)fs.z0ddk();
                // Mode selection runs as a chain in which each later rule can override an earlier
                // one. For example, with z0bsk() set, a Date field in mobile layout whose text
                // contains '\r' first becomes z0kdk, then z0jdk. forView leaves it alone because
                // it is no longer z0zfk.
                z0eyk outputMode = z0eyk.z0zfk;
                // Without Options.z0bsk(), the edit style alone never changes the mode. Only the
                // mobile, view and width rules below can do that.
                if (this.Options.z0bsk())
                {
                    if (fs != null)
                    {
                        if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList)
                        {
                            outputMode = z0eyk.z0ldk;
                        }
                        else if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Date
                            || inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.DateTime
                            || inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.DateTimeWithoutSecond
                            || inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Time
                            || inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Numeric)
                        {
                            outputMode = z0eyk.z0kdk;
                        }
                    }
                }
                string text2 = element.Text;

                // In mobile layout, a carriage return in the text, or borders on different z0jdk()
                // values, forces z0jdk. This happens even if the edit style had already chosen
                // dropdown or z0kdk.
                if (this.Options.IsMobileLayout)
                {
                    if (text2 != null
                        && text2.IndexOf('\r') >= 0)
                    {
                        outputMode = z0eyk.z0jdk;
                    }
                    else if (leftBorder != null
                        && rightBorder != null
                        && leftBorder.z0jdk() != rightBorder.z0jdk())
                    {
                        outputMode = z0eyk.z0jdk;
                    }
                }
                // Because forView equals IsMobileLayout, the mode is never z0zfk past this line in
                // mobile layout. That is why later z0zfk-only code does not need its own forView
                // test.
                if (forView
                    && outputMode == z0eyk.z0zfk)
                {
                    outputMode = z0eyk.z0kdk;
                }
                // singleLine holds only when SpecifyWidth is non-zero, the border gap is under
                // |SpecifyWidth|, and the borders' z0hsk values differ by less than 0.01. For
                // example, SpecifyWidth -120 with borders at 10 and 90 gives 80 < 120 and is true
                // when both share z0hsk.
                bool singleLine = rightBorder.z0wdk() - leftBorder.z0wdk()
                    < System.Math.Abs(element.SpecifyWidth)
                    && System.Math.Abs(rightBorder.z0hsk() - leftBorder.z0hsk()) < 0.01
                    && (element.SpecifyWidth != 0);
                // The width rule can only move z0zfk to z0kdk. A negative SpecifyWidth always
                // qualifies, while a non-negative width also needs Options.z0tdk(). The same three
                // conditions gate the width calculation for w further down.
                if (element.SpecifyWidth != 0
                    && Options.z0ddk()
                    && singleLine)
                {
                    if (outputMode == z0eyk.z0zfk
                        && (element.SpecifyWidth < 0
                        || element.SpecifyWidth >= 0 && Options.z0tdk()))
                    {
                        outputMode = z0eyk.z0kdk;
                    }
                }
                // b4 starts true and is cleared only in the non-view dropdown branch below. While
                // true, the dropdown and z0jdk modes add the z0ZzZzqff.z0osk attribute.
                bool b4 = true;
                // This first lookup runs only for dropdown mode outside view, when no items were
                // preloaded. The event gets this provider as sender plus the page, control and
                // list source names, and its result replaces listItems, possibly with null.
                if (outputMode == z0eyk.z0ldk && forView == false)
                {
                    if (listItems == null || listItems.z0isk() == 0)
                    {
                        if (this.QueryListItems != null)
                        {
                            RenraNia.Writer.Controls.QueryListItemsEventArgs fh = new RenraNia.Writer.Controls.QueryListItemsEventArgs();
                            fh.PageName = this.Options.z0ydk();
                            fh.ControlName = this.Options.z0sak();
                            fh.ListSourceName = element.InnerListSourceName;
                            this.QueryListItems(this, fh);
                            listItems = fh.z0zfk();
                        }
                    }
                    if (listItems != null && listItems.z0isk() > 0)
                    {
                        // The graphics object comes from the owner document and is always released
                        // in the finally block through z0ZzZzpvg.z0zfk, even if measuring throws.
                        RenraNia.Drawing.DCGraphics g = element.OwnerDocument.CreateGraphics();
                        try
                        {
                            // A minTextLength of 0 means "not yet set", so the first non-empty
                            // text sets it directly. For example, texts "Yes", "No" and "Maybe"
                            // give max 5 and min 2, a difference of 3, so b4 stays true.
                            int maxTextLength = 0;
                            int minTextLength = 0;
                            using (RenraNia.Common.DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumer8 = listItems.z0vsk())
                            {
                                while (enumer8.MoveNext())
                                {
                                    RenraNia.Writer.Data.ListItem item2 = enumer8.Current;
                                    // The item's z0adk text is used first and z0wdk is the
                                    // fallback. Items for which both are empty are skipped and
                                    // affect neither the lengths nor the stored width.
                                    string itemText = item2.z0adk();
                                    if (itemText == null || itemText.Length == 0)
                                    {
                                        itemText = item2.z0wdk();
                                    }
                                    if (itemText != null && itemText.Length > 0)
                                    {
                                        maxTextLength = System.Math.Max(maxTextLength, itemText.Length);
                                        if (minTextLength != 0)
                                        {
                                            minTextLength = System.Math.Min(minTextLength, itemText.Length);
                                        }
                                        else
                                        {
                                            minTextLength = itemText.Length;
                                        }
                                        // Each non-empty text is measured with the field's font
                                        // and a 10000 layout width, and the resulting width is
                                        // stored on the item through z0zfk(float).
                                        float itemWidth = z0ZzZzyqj.z0ldk(g, itemText, style.Font, 10000, z0ZzZzjwj.z0wdk()).Width;
                                        item2.z0zfk(itemWidth);
                                    }
                                }
                            }
                            // When all measured texts are within one character of each other in
                            // length, the items are treated as uniform. For example, "A" and "B"
                            // give a difference of 0, and the z0ZzZzqff.z0osk attribute is then
                            // not added.
                            if (maxTextLength - minTextLength < 2)
                            {
                                b4 = false;
                            }
                        }
                        finally
                        {
                            if (g != null) z0ZzZzpvg.z0zfk(g);
                        }
                    }
                }

                if (outputMode == z0eyk.z0kdk
                    || outputMode == z0eyk.z0ldk
                    || outputMode == z0eyk.z0jdk)
                {
                    // Writes a separate element ahead of the control. When the start border text is non-empty,
                    // it first holds a nested element with that border text in the left border
                    // color, followed by the text element.BeginText. Both are closed before the
                    // control tag is opened in the next block.
                    if (!string.IsNullOrEmpty(element.BeginText))
                    {
                        // Each call from here to z0pb() belongs to the prefix wrapper. Its
                        // attributes come before base.z0qdk(), and its style entries come between
                        // base.z0qdk() and z0pb().
                        z0rdk(z0ZzZzexg.z0wdk);
                        z0pdk();
                        z0gdk(true);
                        this.WriteBooleanState(false);
                        // The element's z0tdk() value is written under z0ZzZzhgf.z0cdk. The suffix
                        // block and the WriteTextSpan calls in the z0nsk branch pass the same
                        // value.
                        this.z0hdk(z0ZzZzhgf.z0cdk, ((RenraNia.Writer.Dom.XTextElement)element).z0tdk());
                        base.z0qdk();
                        this.z0jdk(style.Font, element.BeginText, false);
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(style.Color));
                        this.z0kdk(element, element.OwnerDocument);
                        z0pb();
                        if (element.StartBorderText != null
                            && element.StartBorderText.Length > 0)
                        {
                            z0rdk(z0ZzZzqjf.z0lsk);
                            this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzugf.z0bak + base.z0jdk(leftBorder.GetColor()));
                            z0gdk_jiejie20250110151206(element.StartBorderText);
                            ((z0ZzZzxnk)this).z0mdk();
                        }
                        z0gdk_jiejie20250110151206(element.BeginText);
                        ((z0ZzZzxnk)this).z0mdk();
                    }
                }
                // Each mode opens its own tag and then calls z0fdk(element): z0kdk uses
                // z0ZzZzzhf.z0vsk, z0jdk uses z0ZzZzzkf.z0fdk, dropdown uses z0ZzZzahf.z0idk, and
                // the default mode uses one of two tags chosen by hasListParagraph.
                if (outputMode == z0eyk.z0kdk)
                {
                    z0rdk(z0ZzZzzhf.z0vsk);
                    z0fdk(element);
                    // The default z0ZzZzsgf.z0csk applies when there are no settings, or when the
                    // edit style matches none of the cases below.
                    string fieldStyle = z0ZzZzsgf.z0csk;
                    if (fs != null)
                    {
                        if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Date)
                            fieldStyle = z0ZzZzfgf.z0rdk;
                        else if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.DateTime
                            || inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.DateTimeWithoutSecond)
                            fieldStyle = z0ZzZzwlf.z0lak;
                        else if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Time)
                            fieldStyle = z0ZzZzygf.z0xsk;
                        else if (inputFieldEditStyle == RenraNia.Writer.Dom.InputFieldEditStyle.Numeric
                            && Options.z0bsk())
                            fieldStyle = z0ZzZzqhf.z0isk_jiejie20250110151206;
                        // This test runs after the date and time choices and overrides them. For
                        // example, a Date field with z0bsk() set ends up with z0ZzZzfff.z0mdk, not
                        // z0ZzZzfgf.z0rdk. That value is kept only when z0bsk() is off and another
                        // rule selected z0kdk.
                        if (this.Options.z0bsk()
                            && inputFieldEditStyle != RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList
                            && inputFieldEditStyle != RenraNia.Writer.Dom.InputFieldEditStyle.Numeric
                            && inputFieldEditStyle != RenraNia.Writer.Dom.InputFieldEditStyle.Text)
                        {
                            fieldStyle = z0ZzZzfff.z0mdk;
                        }
                    }
                    this.z0hdk(z0ZzZzxhf.z0ddk, fieldStyle);
                    // The z0ZzZzvhf.z0kdk attribute carries BackgroundText only in z0kdk mode.
                    // Other modes write BackgroundText under z0ZzZzblf.z0gsk later.
                    base.z0jdk(z0ZzZzvhf.z0kdk, element.BackgroundText);
                }
                else if (outputMode == z0eyk.z0jdk)
                {
                    z0rdk(z0ZzZzzkf.z0fdk);
                    z0fdk(element);
                    if (b4 == true)
                    {
                        this.z0hdk(z0ZzZzqff.z0osk, z0ZzZzlgf.z0xdk);
                    }
                }
                else if (outputMode == z0eyk.z0ldk)
                {
                    z0rdk(z0ZzZzahf.z0idk);
                    z0fdk(element);
                    // Multi-select uses the same constant as both the attribute name and its
                    // value.
                    if (fs.MultiSelect)
                        this.z0hdk(z0ZzZzglf.z0hdk, z0ZzZzglf.z0hdk);
                    // Dropdown mode always writes WriteBooleanState(false) here. The read-only
                    // branch below therefore skips dropdown so the state is not written twice.
                    this.WriteBooleanState(false);
                    if (b4 == true)
                    {
                        this.z0hdk(z0ZzZzqff.z0osk, z0ZzZzlgf.z0xdk);
                    }
                }
                else
                {
                    if (hasListParagraph)
                    {
                        z0rdk(z0ZzZzigf.z0jqk);
                        z0fdk(element);
                    }
                    else
                    {
                        z0rdk(z0ZzZzqjf.z0lsk);
                        z0fdk(element);
                    }

                    // A default-mode field with no children at all gets an extra z0ZzZzokf.z0hdk
                    // attribute.
                    if (element.Elements == null || element.Elements.z0isk() == 0)
                    {
                        this.z0hdk(z0ZzZzokf.z0hdk, z0ZzZzvff.z0hsk);
                    }
                }

                // The background text color is written for every mode, before any z0edk() check.
                this.z0hdk(z0ZzZzdkf.z0mak, base.z0jdk(element.BackgroundTextColor));
                // Binding, name, inner text and value, and the list value format are written only
                // when z0edk() is false. Mobile layout adds the z0gsk() value formatted through
                // headerFormat.
                if (z0edk() == false)
                {
                    this.z0kdk(element.ValueBinding);
                    if (Options.IsMobileLayout)
                    {
                        this.z0hdk(z0ZzZzwxg.z0oak, headerFormat.z0zfk(element.z0gsk()));
                    }
                    base.z0jdk(z0ZzZzklf.z0jak, element.Name);
                    if ((this.Options.z0fak() == false))
                    {
                        // z0adk(element) is skipped when Options.z0fak() is true. The later
                        // property block uses the same option to skip its output.
                        z0adk(element);
                    }
                    base.z0jdk(z0ZzZzkff.z0pak, element.InnerText);
                    base.z0jdk(z0ZzZznxg.z0wsk, element.InnerValue);
                    if (fs != null
                        && string.IsNullOrEmpty(fs.ListValueFormatString) == false)
                    {
                        this.z0hdk(z0ZzZzoxg.z0vsk, fs.ListValueFormatString);
                    }
                }
                // hasTable becomes true when any entry from GetParentList() has a non-null
                // z0ksk(). Each entry is cast to XTextContainerElement, and the scan stops at the
                // first match.
                bool hasTable = false;
                RenraNia.Writer.Dom.XTextElementList parents = element.GetParentList();
                using (RenraNia.Common.DCList<RenraNia.Writer.Dom.XTextElement>.z0rkj _enumer = parents.z0vsk())
                {
                    while (_enumer.MoveNext())
                    {
                        RenraNia.Writer.Dom.XTextContainerElement p = (RenraNia.Writer.Dom.XTextContainerElement)(object)_enumer.Current;
                        if (p.z0ksk() != null)
                        {
                            hasTable = true;
                            break;
                        }
                    }
                }
                // Dropdown mode skips z0adk(string) entirely. The other modes pass z0ZzZzvhf.z0usk
                // only for a runtime read-only field whose own z0ksk() is null and that has no
                // such ancestor; otherwise they pass z0ZzZzxkf.z0fak.
                if (outputMode != z0eyk.z0ldk)
                {
                    string replacableValue = z0ZzZzxkf.z0fak;
                    if (element.RuntimeContentReadonly && element.z0ksk() == null && hasTable == false)
                    {
                        replacableValue = z0ZzZzvhf.z0usk;
                    }
                    z0adk(replacableValue);
                }
                if (this.z0edk() == false)
                {
                    this.z0kdk(element.GetType());
                }

                // When bj passes the z0ZzZzxek test, z0ZzZzblf.z0gsk goes to z0hdk on the object
                // from its z0zfk(), for z0kdk mode or when z0edk() is true. The same call repeats
                // after the property block under the same condition.
                if (this.bj is z0ZzZzxek)
                {
                    z0ZzZzzek VVff1 = ((z0ZzZzxek)this.bj).z0zfk();
                    if (outputMode == z0eyk.z0kdk
                        || this.z0edk())
                    {
                        VVff1.z0hdk(z0ZzZzblf.z0gsk);
                    }
                }
                z0hdk_jiejie20250110151206(element);
                z0edk(element);
                base.z0jdk(z0ZzZzbzg.z0ydk, element.ToolTip);
                // IsHiddenClickButton later selects a style entry. notRedButtonForClick later
                // allows narrow default-mode fields to drop their start and end tags.
                bool IsHiddenClickButton = false;
                bool notRedButtonForClick = false;
                // notRedButtonForClick is true for a field that is not both user-editable and
                // writable at runtime, or whenever Options.z0psk() is set.
                if (!(element.UserEditable && element.RuntimeContentReadonly == false)
                    || this.Options.z0psk())
                {
                    notRedButtonForClick = true;
                }
                // This read-only test is looser than the one above. A user-editable field counts
                // as editable even when read-only at runtime if it has a z0ksk(), has a table
                // ancestor or has container z0tdk() equal to 2. For example, a read-only field
                // with hasTable true reaches the else branch.
                if (!(element.UserEditable
                    && (element.RuntimeContentReadonly == false
                    || element.z0ksk() != null
                    || hasTable
                    || ((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() == 2))
                    || this.Options.z0psk())
                {
                    // z0kdk mode marks read-only with the z0ZzZzvkf.z0uak attribute, and the other
                    // non-dropdown modes use WriteBooleanState(false).
                    if (outputMode == z0eyk.z0kdk)
                    {
                        this.z0hdk(z0ZzZzvkf.z0uak, z0ZzZzlgf.z0xdk);
                    }
                    else if (outputMode != z0eyk.z0ldk)
                    {
                        this.WriteBooleanState(false);
                    }
                }
                else
                {
                    // In form view only the outermost input field gets WriteBooleanState(true) and
                    // IsHiddenClickButton. The walk up Parent stops at the first ancestor input
                    // field, which leaves b2 false.
                    if (this.Options.IsFormView)
                    {
                        RenraNia.Writer.Dom.XTextElement parent = element.Parent;
                        bool b2 = true;
                        while (parent != null)
                        {
                            if (parent is RenraNia.Writer.Dom.XTextInputFieldElement)
                            {
                                b2 = false;
                                break;
                            }
                            parent = parent.Parent;
                        }
                        if (b2)
                        {
                            this.WriteBooleanState(true);
                            IsHiddenClickButton = true;
                        }
                    }
                }
                // The control modes never output start or end tags. The default mode starts with
                // both enabled, and the narrow-width rule below may turn them off.
                bool outputStartTag = true;
                bool outputEndTag = true;
                if (outputMode == z0eyk.z0ldk
                    || outputMode == z0eyk.z0kdk
                    || outputMode == z0eyk.z0jdk)
                {
                    outputStartTag = false;
                    outputEndTag = false;
                }
                else
                {
                    if (this.Options.IsFormView)
                    {
                        // In form view, a default-mode field with no owner parent of the type
                        // resolved from z0ZzZzmvg.z0qmj gets the z0ZzZzjgf.z0qak attribute.
                        if (element.GetOwnerParent(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qmj), false) == null)
                        {
                            this.z0hdk(z0ZzZzjgf.z0qak, z0ZzZzvff.z0hsk);
                        }
                    }
                }

                // The state list is built only when z0psk() is off, z0qak() is on and z0edk() is
                // false. The Contains check adds z0ZzZzmhf.z0jak exactly once, whether or not the
                // element is enabled.
                if (!this.Options.z0psk()
                    && this.Options.z0qak()
                    && this.z0edk() == false)
                {
                    List<string> controlStates = new System.Collections.Generic.List<string>();
                    if (element.RuntimeContentReadonly == false)
                    {
                        controlStates.Add(z0ZzZzsff.z0usk);
                    }
                    if (element.z0ssk() == RenraNia.Writer.EnableState.Enabled)
                    {
                        controlStates.Add(z0ZzZzqxg.z0dak);
                        controlStates.Add(z0ZzZzazg.z0adk);
                        controlStates.Add(z0ZzZzmhf.z0jak);
                        controlStates.Add(z0ZzZzeff.z0jsk);
                    }
                    if (controlStates.Contains(z0ZzZzmhf.z0jak) == false)
                    {
                        controlStates.Add(z0ZzZzmhf.z0jak);
                    }
                    // Dropdown mode adds z0ZzZzjdf.z0qsk only when an inner list source name
                    // exists. The z0kdk and z0jdk modes always add it, and the default mode adds
                    // it without z0ZzZztxg.z0xsk.
                    if (outputMode == z0eyk.z0ldk)
                    {
                        controlStates.Add(z0ZzZztxg.z0xsk);
                        if (element.InnerListSourceName != null && element.InnerListSourceName.Length > 0)
                        {
                            controlStates.Add(z0ZzZzjdf.z0qsk);
                        }
                    }
                    else if (outputMode == z0eyk.z0kdk
                        || outputMode == z0eyk.z0jdk)
                    {
                        controlStates.Add(z0ZzZztxg.z0xsk);
                        controlStates.Add(z0ZzZzjdf.z0qsk);
                        controlStates.Add(z0ZzZzhdf.z0tak);
                    }
                    else
                    {
                        controlStates.Add(z0ZzZzjdf.z0qsk);
                        controlStates.Add(z0ZzZzhdf.z0tak);
                    }
                    controlStates.Add(z0ZzZzczg.z0fak);
                    controlStates.Add(z0ZzZzdgf.z0qdk);
                    // The states are joined with the z0ZzZzyff.z0ldk separator. When the joined
                    // text equals z0ZzZztlf's constant, z0ZzZzvxg.z0msk is written in its place.
                    string states = z0ZzZzkbj.z0kdk(controlStates, z0ZzZzyff.z0ldk);
                    if (states == z0ZzZztlf.z0ask_jiejie20250110151206)
                    {
                        states = z0ZzZzvxg.z0msk;
                    }
                    this.z0hdk(z0ZzZzszg.z0vsk, states);
                }

                // w stays 0 unless the width rule's three conditions hold. A w of 0 later
                // suppresses the width and alignment entries.
                float w = 0;
                if (element.SpecifyWidth != 0
                    && Options.z0ddk()
                    && singleLine)
                {
                    // Control modes subtract both border widths and clamp at 0, and the result is
                    // converted to pixels plus 4. For example, SpecifyWidth -150 with 5-unit
                    // borders gives 140, and if ToPixels gives 14 the result is 18.
                    w = System.Math.Abs(element.SpecifyWidth);
                    if (outputMode == z0eyk.z0kdk
                        || outputMode == z0eyk.z0ldk
                        || outputMode == z0eyk.z0jdk)
                    {
                        w = w - leftBorder.Width - rightBorder.Width;
                        if (w < 0)
                        {
                            w = 0;
                        }
                    }
                    w = this.ToPixels(w);
                    w += 4;
                    this.z0hdk(z0ZzZzbhf.z0mdk, this.z0hdk(w));
                    // A width under 20 drops the start or end tag only when the matching border
                    // text is empty. This matters only in the default mode, because control modes
                    // have already turned both tags off.
                    if (w < 20
                        && (
                        notRedButtonForClick
                        || this.Options.z0psk()
                        ))
                    {
                        if (element.StartBorderText == null
                           || element.StartBorderText.Length == 0)
                        {
                            outputStartTag = false;
                        }
                        if (element.EndBorderText == null
                            || element.EndBorderText.Length == 0)
                        {
                            outputEndTag = false;
                        }
                    }
                }
                if (outputStartTag)
                {
                    this.z0hdk(z0ZzZzhkf.z0idk, z0ZzZzlgf.z0xdk);
                }
                if (outputEndTag)
                {
                    this.z0hdk(z0ZzZzxzg.z0wdk, z0ZzZzlgf.z0xdk);
                }

                // Custom attributes and HiddenPrintWhenEmpty are written for every mode, before
                // the view and z0edk() checks.
                this.z0kdk(element.Attributes);
                this.z0hdk(z0ZzZzzff.z0osk, element.HiddenPrintWhenEmpty);
                // The long property block runs only outside view, with z0edk() false, z0fak()
                // false and z0qsk() true. Most entries are guarded by an inline comparison with a
                // fixed value, and the generic z0kdk<T> calls pass their default explicitly.
                if (z0edk() == false
                    && forView == false)
                {
                    if (element != null
                        && this.Options.z0fak() == false
                        && this.Options.z0qsk())
                    {
                        if (element.EnabledTransprentEncrypt)
                        {
                            this.z0hdk(z0ZzZzpjf.z0usk, element.EnabledTransprentEncrypt);
                        }
                        this.z0kdk<RenraNia.Writer.ElementVisibility>(z0ZzZzjzg.z0cdk, element.PrintVisibility, RenraNia.Writer.ElementVisibility.Visible);
                        if (element.AcceptTab)
                        {
                            this.z0hdk(z0ZzZzwkf.z0vdk, element.AcceptTab);
                        }
                        this.z0kdk<RenraNia.Writer.Dom.InputFieldAdornTextType>(z0ZzZzwxg.z0jak, element.AdornTextType, RenraNia.Writer.Dom.InputFieldAdornTextType.Default);
                        this.z0kdk<System.Drawing.StringAlignment>(z0ZzZzcff.z0jak, element.TextAlignment, System.Drawing.StringAlignment.Near);
                        this.z0kdk<RenraNia.Writer.Dom.DCAutoFixTextMode>(z0ZzZzqjf.z0udk_jiejie20250110151206, element.AutoFixTextMode, RenraNia.Writer.Dom.DCAutoFixTextMode.None);
                        if (element.AutoSetSpellCodeInDropdownList)
                        {
                            this.z0hdk(z0ZzZzhjf.z0qqk, element.AutoSetSpellCodeInDropdownList);
                        }
                        base.z0jdk(z0ZzZzblf.z0gsk, element.BackgroundText);
                        if (element.BackgroundTextColor.A > 0)
                        {
                            this.z0hdk(z0ZzZzmlf.z0edk, base.z0jdk(element.BackgroundTextColor));
                        }
                        this.z0kdk<RenraNia.Writer.DCBooleanValueHasDefault>(z0ZzZzzhf.z0fsk, (RenraNia.Writer.DCBooleanValueHasDefault)((RenraNia.Writer.Dom.XTextFieldElementBase)element).z0udk(), RenraNia.Writer.DCBooleanValueHasDefault.Default);
                        if (element.BorderColor.A > 0)
                        {
                            this.z0hdk(z0ZzZzzgf.z0udk, base.z0jdk(element.BorderColor));
                        }
                        // Enum properties compared with 1 or 2 are written as text produced by
                        // z0ZzZzfpj.z0zfk, using a type looked up through z0ZzZzsxg.z0zfk with a
                        // z0ZzZzmvg key.
                        if ((int)element.BorderTextPosition != 1) this.z0hdk(z0ZzZzylf.z0xak, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0uoj), element.BorderTextPosition));
                        if (element.z0xdk() != 2) this.z0hdk(z0ZzZzbff.z0ask, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0eij), (RenraNia.Writer.DCVisibleState)element.z0xdk()));
                        if (element.AutoHideMode != 0)
                        {
                            this.z0hdk(z0ZzZzslf.z0gdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0esh), element.AutoHideMode));
                        }
                        if (element.BringoutToSave)
                        {
                            this.z0hdk(z0ZzZzfzg.z0adk, element.BringoutToSave);
                        }
                        if (element.CanBeReferenced)
                        {
                            this.z0hdk(z0ZzZzzzg.z0usk, element.CanBeReferenced);
                        }
                        if (element.z0ksk() != null)
                        {
                            this.z0hdk(z0ZzZzwff.z0nsk, ((RenraNia.Common.IVirtualObjectSerialize)element.z0ksk()).DCWriteString());
                        }
                        if (((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2)
                        {
                            this.z0hdk(z0ZzZzjlf.z0ysk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qlj), (RenraNia.Writer.ContentReadonlyState)((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk()));
                        }
                        base.z0jdk(z0ZzZzplf.z0bdk, element.ContentReadonlyExpression);
                        if (element.CopySource != null) { this.z0hdk(z0ZzZzagf.z0gdk, ((RenraNia.Common.IVirtualObjectSerialize)element.CopySource).DCWriteString()); }
                        base.z0jdk(z0ZzZzmgf.z0vsk, element.CustomAdornText);
                        base.z0jdk(z0ZzZzgkf.z0dak, element.DataName);
                        base.z0jdk(z0ZzZzqff.z0tak, element.DefaultValue);
                        base.z0jdk(z0ZzZzbhf.z0ldk, element.DefaultValueForValueBinding);
                        if (element.DefaultValueType != 0)
                            this.z0hdk(z0ZzZziff.z0xdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0wgh), element.DefaultValueType));
                        if (element.Deleteable != true) this.z0hdk(z0ZzZznjf.z0iak, element.Deleteable);
                        // The serialized DisplayFormat has every z0ZzZzuzg.z0psk removed. The
                        // validate style further down replaces that same string with
                        // z0ZzZztxg.z0bsk instead of removing it.
                        if (element.DisplayFormat != null) { string df4e = ((RenraNia.Common.IVirtualObjectSerialize)element.DisplayFormat).DCWriteString(); this.z0hdk(z0ZzZzgdf.z0isk, df4e.Replace(z0ZzZzuzg.z0psk, string.Empty)); }
                        if (element.z0idk() != 22) this.z0hdk(z0ZzZzehf.z0rqk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0hqj), (RenraNia.Writer.ValueEditorActiveMode)element.z0idk()));
                        base.z0jdk(z0ZzZzmhf.z0gdk, element.EditorControlTypeName);
                        base.z0jdk(z0ZzZzvgf.z0oak, element.ElementIDForEditableDependent);
                        base.z0jdk(z0ZzZzqxg.z0yak, element.EmitDataFieldName);
                        if (element.EmitDataSource != null) { this.z0hdk(z0ZzZzqlf.z0gqk, WebHtmlDocumentReader.z0gdk(element.EmitDataSource)); }
                        if (element.EnableFieldTextColor != true) this.z0hdk(z0ZzZzojf.z0pdk, element.EnableFieldTextColor);
                        if (element.EnableHighlight != RenraNia.Writer.EnableState.Enabled) this.z0hdk(z0ZzZzrhf.z0ssk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qrk), element.EnableHighlight));
                        if (element.EnablePermission != RenraNia.Writer.DCBooleanValue.Inherit) this.z0hdk(z0ZzZztgf.z0hdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjh), element.EnablePermission));
                        if (element.EnableUserEditInnerValue != true) this.z0hdk(z0ZzZzexg.z0cdk, element.EnableUserEditInnerValue);
                        if (element.EnableValueEditor != true) this.z0hdk(z0ZzZzwjf.z0bak, element.EnableValueEditor);
                        if (element.EnableValueValidate) this.z0hdk(z0ZzZzehf.z0nak, element.EnableValueValidate);
                        base.z0jdk(z0ZzZzdzg.z0osk, element.EndBorderText);
                        if ((int)element.FastInputMode != 1) this.z0hdk(z0ZzZzfzg.z0vdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0fak), element.FastInputMode));
                        if ((int)element.FormButtonStyle != 1) this.z0hdk(z0ZzZzalf.z0vdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0zdh), element.FormButtonStyle));
                        if (element.InnerEditStyle != RenraNia.Writer.Dom.InputFieldEditStyle.Text) this.z0hdk(z0ZzZzahf.z0osk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0oqk), element.InnerEditStyle));
                        if (element.InnerItemSpliter != z0ZzZzcjf.z0vdk) this.z0hdk(z0ZzZzugf.z0sdk, element.InnerItemSpliter);
                        base.z0jdk(z0ZzZzykf.z0xsk, element.InnerListSourceName);
                        if (element.FieldSettings != null && element.FieldSettings.RepulsionForGroup)
                        {
                            this.z0hdk(z0ZzZzexg.z0ldk, element.FieldSettings.RepulsionForGroup);
                        }
                        if (element.InnerMultiSelect == true) this.z0hdk(z0ZzZznzg.z0ssk, element.InnerMultiSelect);
                        // The runtime read-only flag is written only when it is true and the
                        // container z0tdk() is not 2.
                        if (element.RuntimeContentReadonly && ((RenraNia.Writer.Dom.XTextContainerElement)element).z0tdk() != 2) this.z0hdk(z0ZzZzkjf.z0ydk, element.RuntimeContentReadonly);
                        base.z0jdk(z0ZzZzghf.z0fdk, element.JavaScriptForClick);
                        base.z0jdk(z0ZzZzkzg.z0kdk, element.JavaScriptForDoubleClick);
                        base.z0jdk(z0ZzZzbff.z0adk, element.z0cdk());
                        base.z0jdk(z0ZzZzigf.z0zdk, element.LimitedInputChars);
                        if (element.LinkListBinding != null) { this.z0hdk(z0ZzZzfhf.z0rsk, ((RenraNia.Common.IVirtualObjectSerialize)element.LinkListBinding).DCWriteString()); }
                        if (element.MaxInputLength != 0) this.z0jdk(z0ZzZzmzg.z0zdk, element.MaxInputLength);
                        if ((int)element.MoveFocusHotKey != 1) this.z0hdk(z0ZzZztlf.z0lqk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dyj), element.MoveFocusHotKey));
                        base.z0jdk(z0ZzZzgjf.z0hsk, element.Name);
                        if ((int)element.PrintBackgroundText != 2) this.z0hdk(z0ZzZzphf.z0pak, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjh), element.PrintBackgroundText));
                        if (element.PropertyExpressions != null && element.PropertyExpressions.Count > 0) { this.z0hdk(z0ZzZzulf.z0psk, ((RenraNia.Common.IVirtualObjectSerialize)element.PropertyExpressions).DCWriteString()); }
                        base.z0jdk(z0ZzZzizg.z0edk, element.ReferencedDataName);
                        // Unlike the neighbouring enum entries, the z0ssk() state is written
                        // unconditionally, whatever its value.
                        this.z0hdk(z0ZzZzkjf.z0odk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qrk), element.z0ssk()));
                        if (element.RuntimeMoveFocusHotKey != 0) this.z0hdk(z0ZzZzqzg.z0rsk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0dyj), element.RuntimeMoveFocusHotKey));
                        if ((int)element.ShowFormButton != 2) this.z0hdk(z0ZzZzqgf.z0tdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjh), element.ShowFormButton));
                        if ((int)element.ShowInputFieldStateTag != 2) this.z0hdk(z0ZzZzaff.z0adk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0qjh), element.ShowInputFieldStateTag));
                        this.z0jdk(z0ZzZzzhf.z0usk, element.SpecifyWidth, 0f);
                        base.z0jdk(z0ZzZzylf.z0ldk, element.StartBorderText);
                        this.z0jdk(z0ZzZzszg.z0rqk, element.TabIndex, 0);
                        if (element.TabStop == RenraNia.Writer.DCBooleanValue.False) this.z0hdk(z0ZzZzggf.z0pdk, false);
                        if (element.TextColor != System.Drawing.Color.Transparent) this.z0hdk(z0ZzZzyhf.z0ddk, base.z0jdk(element.TextColor));
                        base.z0jdk(z0ZzZzsff.z0xak, element.z0ask());
                        if (element.UserEditable != true) this.z0hdk(z0ZzZzmhf.z0nak, element.UserEditable);
                        if (element.UserFlags != 0) { this.z0jdk(z0ZzZzmzg.z0jdk, element.UserFlags); }
                        if (element.ValidateStyle != null && element.ValidateStyle.IsEmpty == false)
                        {
                            string validateStyleText = ((RenraNia.Common.IVirtualObjectSerialize)element.ValidateStyle).DCWriteString();
                            validateStyleText = validateStyleText.Replace(z0ZzZzuzg.z0psk, z0ZzZztxg.z0bsk);
                            this.z0hdk(z0ZzZzekf.z0osk, validateStyleText);
                        }
                        if (element.ValueBinding != null) { this.z0hdk(z0ZzZzmff.z0vak, ((RenraNia.Common.IVirtualObjectSerialize)element.ValueBinding).DCWriteString()); }
                        if (element.z0qsk() != 0) this.z0hdk(z0ZzZzlhf.z0mdk, z0ZzZzfpj.z0zfk(z0ZzZzsxg.z0zfk(z0ZzZzmvg.z0npj), element.z0qsk()));
                        if (element.Visible != true) this.z0hdk(z0ZzZzfgf.z0ksk, element.Visible);
                        base.z0jdk(z0ZzZzolf.z0dak, element.VisibleExpression);
                        if (element.WebClientSelected != false) this.z0hdk(z0ZzZzrhf.z0wqk_jiejie20250110151206, element.WebClientSelected);
                    }
                }
                else if (outputMode == z0eyk.z0zfk)
                {
                    base.z0jdk(z0ZzZzblf.z0gsk, element.BackgroundText);
                }
                if ((outputMode == z0eyk.z0kdk || this.z0edk())
                    && this.bj is z0ZzZzxek)
                {
                    z0ZzZzzek VVff2 = ((z0ZzZzxek)this.bj).z0zfk();
                    VVff2.z0hdk(z0ZzZzblf.z0gsk);
                }

                // From base.z0qdk() to z0pb(), the two-argument write calls add style entries, in
                // the same bracketing the prefix block uses.
                base.z0qdk();
                this.z0kdk(element, element.OwnerDocument);
                if (outputMode == z0eyk.z0jdk && forView)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzfjf.z0odk, z0ZzZzaff.z0jdk);
                }
                // Edit-style value 6 adds a z0ZzZzvff.z0zsk style entry in every mode.
                if (fs != null && fs.z0ddk() == 6)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzvff.z0zsk, z0ZzZzpgf.z0fak);
                }
                // The z0ksk() color from the element's ContentStyle is written only for a field
                // with no children and only when it differs from Black.
                if (((RenraNia.Drawing.ContentStyle)element.Style).z0ksk() != System.Drawing.Color.Black
                    && element.Elements.z0isk() == 0)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(((RenraNia.Drawing.ContentStyle)element.Style).z0ksk()));
                }
                // View output always adds two fixed entries. Outside view, a non-zero SpecifyWidth
                // with an absolute value under 40 adds the z0ZzZzsgf.z0sdk entry.
                if (forView)
                {
                    z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0ZzZzldf.z0gsk);
                    z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzldf.z0isk);
                }
                else
                {
                    if (element.SpecifyWidth != 0 &&
                        System.Math.Abs(element.SpecifyWidth) < 40)
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzsgf.z0sdk);
                    }
                }
                // The runtime style and font are written for every mode. Control modes then add
                // border entries and repeat the style, and the font is repeated when z0bsk() is
                // off.
                this.z0kdk(element.RuntimeStyle, element, true, false);
                this.z0jdk(element.RuntimeStyle.Font, null, false);
                if (outputMode == z0eyk.z0kdk
                    || outputMode == z0eyk.z0ldk
                    || outputMode == z0eyk.z0jdk)
                {
                    if (outputMode == z0eyk.z0kdk)
                    {
                        // A drawn bottom border sets notOutputBorder, which suppresses the left
                        // and right fallback entries taken from StartElement's color.
                        bool notOutputBorder = false;
                        if (style.BorderBottom
                            && style.BorderWidth > 0
                            && style.BorderColor.A > 0)
                        {
                            notOutputBorder = true;
                            this.z0jdk(z0ZzZzpxg.z0nsk, style.BorderColor, (int)style.BorderWidth, style.BorderStyle);
                        }
                        // Both side blocks are skipped when SpecifyWidth >= 0 with z0tdk() on and
                        // OutputFieldBorderChar off. For example, SpecifyWidth 0 with z0tdk() on
                        // skips them, while SpecifyWidth -50 runs them.
                        if (!(element.SpecifyWidth >= 0 && this.Options.z0tdk() && !this.Options.OutputFieldBorderChar))
                        {
                            if (style.BorderLeft
                                && style.BorderWidth > 0
                                && style.BorderColor.A > 0)
                            {
                                this.z0jdk(z0ZzZzalf.z0odk, style.BorderColor, (int)style.BorderWidth, style.BorderStyle);
                            }
                            else
                            {
                                // The fallback is skipped on the side where a prefix (BeginText) or
                                // suffix (z0jsk()) element is written. Both sides take their color
                                // from StartElement.
                                if (!notOutputBorder
                                    && !forView
                                    && string.IsNullOrEmpty(element.BeginText)
                                    && this.Options.z0wdk() != null && this.Options.z0wdk().z0fdk().z0sdk())
                                {
                                    z0gdk_jiejie20250110151206(z0ZzZzbjf.z0eak, this.z0kdk(element.StartElement.GetColor()));
                                }
                            }
                        }
                        if (style.BorderTop
                            && style.BorderWidth > 0
                            && style.BorderColor.A > 0)
                        {
                            this.z0jdk(z0ZzZzegf.z0rdk, style.BorderColor, (int)style.BorderWidth, style.BorderStyle);
                        }
                        if (!(element.SpecifyWidth >= 0 && this.Options.z0tdk() && !this.Options.OutputFieldBorderChar))
                        {
                            if (style.BorderRight
                                && style.BorderWidth > 0
                                && style.BorderColor.A > 0)
                            {
                                this.z0jdk(z0ZzZzakf.z0vdk, style.BorderColor, (int)style.BorderWidth, style.BorderStyle);
                            }
                            else
                            {
                                if (!notOutputBorder
                                    && !forView
                                    && !element.z0jsk()
                                    && this.Options.z0wdk() != null && this.Options.z0wdk().z0fdk().z0sdk())
                                {
                                    z0gdk_jiejie20250110151206(z0ZzZzxlf.z0vsk, this.z0kdk(element.StartElement.GetColor()));
                                }
                            }
                        }
                        this.z0kdk(style, element, true, false);
                    }
                    if (!this.Options.z0bsk())
                    {
                        this.z0jdk(style.Font, null, false);
                    }
                }

                // Default-mode width entries need z0ddk() and a positive SpecifyWidth, so negative
                // widths write none here. singleLine adds one more entry.
                if (outputMode == z0eyk.z0zfk)
                {
                    if (this.Options.z0ddk())
                    {
                        if (element.SpecifyWidth > 0)
                        {
                            if (singleLine)
                            {
                                z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzlzg.z0jdk);
                            }
                            z0gdk_jiejie20250110151206(z0ZzZzohf.z0fak, z0gdk(element.SpecifyWidth));
                        }
                    }
                    // For read-only fields, or with z0psk(), each dropped start or end tag without
                    // a visible border on that side gets a border-color entry from leftBorder and
                    // a z0ZzZzqff.z0gdk entry.
                    if (element.RuntimeContentReadonly || this.Options.z0psk())
                    {
                        if (outputStartTag == false)
                        {
                            if (!(style.BorderLeft && style.BorderWidth != 0)
                                || style.BorderLeftColor.A == 0)
                            {
                                z0gdk_jiejie20250110151206(z0ZzZzbjf.z0eak, this.z0kdk(leftBorder.GetColor()));
                                z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzqff.z0gdk);
                            }
                        }
                        if (outputEndTag == false)
                        {
                            if (!(style.BorderRight && style.BorderWidth != 0)
                                || style.BorderRightColor.A == 0)
                            {
                                z0gdk_jiejie20250110151206(z0ZzZzxlf.z0vsk, this.z0kdk(leftBorder.GetColor()));
                                z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzqff.z0gdk);
                            }
                        }
                    }
                }

                // The pixel width w becomes a style entry only for dropdown and z0kdk modes
                // outside view. Any mode with w > 0 also gets an alignment entry, and other
                // alignment values add nothing.
                if (outputMode == z0eyk.z0ldk || outputMode == z0eyk.z0kdk)
                {
                    if (w > 0
                        && forView == false)
                    {
                        z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, this.z0hdk(w));
                    }
                }
                if (w > 0)
                {
                    switch (element.TextAlignment)
                    {
                        case System.Drawing.StringAlignment.Near:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
                            break;
                        case System.Drawing.StringAlignment.Center:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzplf.z0gdk);
                            break;
                        case System.Drawing.StringAlignment.Far:
                            z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzakf.z0vdk);
                            break;
                        default: break;
                    }
                }

                // Non-editable or runtime read-only fields get z0ZzZzvxg.z0msk under
                // z0ZzZzcgf.z0lak. Otherwise the outermost form-view field gets z0ZzZzsgf.z0csk.
                if (!element.ContentEditable
                    || element.RuntimeContentReadonly)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzcgf.z0lak, z0ZzZzvxg.z0msk);
                }
                else if (IsHiddenClickButton)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzcgf.z0lak, z0ZzZzsgf.z0csk);
                }
                if (element.Visible == false)
                {
                    z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
                }
                // z0pb() ends the style section. The hidden-field attribute written next depends
                // on z0ob().
                z0pb();
                if (element.Visible == false
                    && z0ob())
                {
                    this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzrxg.z0sdk);
                }
                // The default-mode border color prefers viewOptions.FieldBorderColor unless its
                // Name is z0ZzZzsgf.z0sdk or its ARGB equals DocumentViewOptions.z0uqk. The left
                // border color is the fallback, under the same ARGB test.
                if (this.Options.z0psk() == false
                    && outputMode == z0eyk.z0zfk)
                {
                    System.Drawing.Color rc = leftBorder.GetColor();
                    System.Drawing.Color outputColor = this.viewOptions.FieldBorderColor;
                    if (outputColor.Name != z0ZzZzsgf.z0sdk
                        && outputColor.ToArgb() != RenraNia.Writer.DocumentViewOptions.z0uqk)
                    {
                        this.z0hdk(z0ZzZzrjf.z0edk, z0ZzZzxbj.z0zfk(outputColor));
                    }
                    else if (rc.ToArgb() != RenraNia.Writer.DocumentViewOptions.z0uqk)
                    {
                        this.z0hdk(z0ZzZzrjf.z0edk, z0ZzZzxbj.z0zfk(rc));
                    }
                    if (style.Color != System.Drawing.Color.Black)
                    {
                        this.z0hdk(z0ZzZzmff.z0rak, z0ZzZzxbj.z0zfk(style.Color));
                    }
                }
                // This second lookup also runs in view mode, where the first one was skipped. The
                // element is the sender, and only ListSourceName is set on the event arguments.
                if (outputMode == z0eyk.z0ldk)
                {
                    if (listItems == null || listItems.z0isk() == 0)
                    {
                        if (this.QueryListItems != null)
                        {
                            RenraNia.Writer.Controls.QueryListItemsEventArgs f16 = new RenraNia.Writer.Controls.QueryListItemsEventArgs();
                            f16.ListSourceName = element.InnerListSourceName;
                            this.QueryListItems(element, f16);
                            listItems = f16.z0zfk();
                        }
                    }
                    if (listItems != null && listItems.z0isk() > 0)
                    {
                        // Selected values come from InnerValue, or from Text when InnerValue is
                        // empty, split by z0ZzZzrmk.z0ldk using the list items.
                        string listText = element.InnerValue;
                        if (listText == null || listText.Length == 0)
                        {
                            listText = element.Text;
                        }
                        string[] items2 = z0ZzZzrmk.z0ldk(null, element, listItems, listText);
                        bool selected = false;
                        using (RenraNia.Common.DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumer9 = listItems.z0vsk())
                        {
                            while (enumer9.MoveNext())
                            {
                                RenraNia.Writer.Data.ListItem item4 = enumer9.Current;
                                z0rdk(z0ZzZzezg.z0iak);
                                // An option's value is z0rdk(), falling back to z0wdk() when
                                // empty. The display text written after it is always z0wdk().
                                string itemValue = item4.z0rdk();
                                bool noValue = itemValue == null || itemValue.Length == 0;
                                if (noValue)
                                {
                                    itemValue = item4.z0wdk();
                                }
                                this.z0hdk(z0ZzZzoxg.z0dsk, itemValue);
                                // In single-select mode the first matching option keeps selected
                                // true, so later options are not compared. Multi-select resets it
                                // so every match is marked. For example, values ["B"] with options
                                // A, B, B marks only the first B in single-select mode.
                                bool checkSelected = selected == false && items2 != null && items2.Length != 0;
                                if (checkSelected)
                                {
                                    for (int index2 = 0; index2 < items2.Length; index2++)
                                    {
                                        if (itemValue == items2[index2])
                                        {
                                            selected = true;
                                            this.z0hdk(z0ZzZzslf.z0tak, z0ZzZzlgf.z0xdk);
                                            if (fs.MultiSelect)
                                            {
                                                selected = false;
                                            }
                                            break;
                                        }
                                    }
                                }
                                // An item's z0tdk() value, when positive and not in view, goes
                                // through ToPixels and headerFormat into an attribute.
                                if (item4.z0tdk() > 0 && !forView)
                                {
                                    this.z0hdk(z0ZzZzmgf.z0rsk, headerFormat.z0zfk(this.ToPixels(item4.z0tdk())));
                                }
                                this.z0hdk(z0ZzZzjdf.z0qsk, z0ZzZzjgf.z0zdk);
                                z0gdk_jiejie20250110151206(item4.z0wdk());
                                ((z0ZzZzxnk)this).z0cdk();
                            }
                        }
                    }
                }
                else if (outputMode == z0eyk.z0jdk)
                {
                    // z0jdk mode writes the text as element content, while z0kdk mode writes
                    // element.Text as an attribute under the same name the options use for their
                    // values.
                    if (text2 != null && text2.Length > 0)
                    {
                        z0gdk_jiejie20250110151206(text2);
                    }
                }
                else if (outputMode == z0eyk.z0kdk)
                {
                    base.z0jdk(z0ZzZzoxg.z0dsk, element.Text);
                }
                bool onlySpecialChar = false;
                if (outputMode == z0eyk.z0zfk)
                {
                    if (element.z0hsk() && element.ElementsCount == 1)
                    {
                        RenraNia.Writer.Dom.XTextCharElement firstChar = element.FirstChild as RenraNia.Writer.Dom.XTextCharElement;
                        if (firstChar != null
                            && RenraNia.Writer.Dom.XTextCharElement.z0jdk(firstChar.z0jsk))
                        {
                            this.z0hdk(z0ZzZzkff.z0ssk, z0ZzZzvff.z0hsk);
                            // The field's only character is not written: the field is treated as
                            // empty below, and the empty-field branch writes its placeholder
                            // content instead of that character.
                            onlySpecialChar = true;
                        }
                    }
                }
                // listItems can be non-null here only when preloaded for edit-style value 1,
                // because the event lookups run in dropdown mode. The list is written when z0qsk()
                // is set or z0psk() is off.
                if (outputMode == z0eyk.z0zfk || outputMode == z0eyk.z0kdk)
                {
                    if (element.FieldSettings != null)
                    {
                        if (fs.GetValueOrderByTime)
                        {
                            this.z0hdk(z0ZzZzjdf.z0osk, fs.GetValueOrderByTime);
                        }
                        if (fs.DynamicListItems)
                        {
                            this.z0hdk(z0ZzZzaff.z0udk, fs.DynamicListItems);
                        }
                    }
                    if (listItems != null && listItems.z0isk() > 0)
                    {
                        if (this.Options.z0qsk() || !this.Options.z0psk())
                        {
                            this.z0kdk(listItems);
                        }
                    }
                }
                // An empty field, or one holding only the special character, gets placeholder
                // content only when a start or end tag was dropped. Otherwise its children are
                // written through z0kdk(container).
                if (outputMode == z0eyk.z0zfk)
                {
                    if (element.HasElements() == false || onlySpecialChar)
                    {
                        if (outputStartTag == false || outputEndTag == false)
                        {
                            z0gdk_jiejie20250110151206(z0ZzZzmxg.z0lak);
                            base.z0jdk(z0ZzZzexg.z0ssk);
                        }
                    }
                    else
                    {
                        this.z0kdk((RenraNia.Writer.Dom.XTextContainerElement)element);
                    }
                }
                if (outputMode == z0eyk.z0ldk
                    || outputMode == z0eyk.z0kdk)
                {
                    // Mirror of the block written before the control. It is gated by z0jsk() and
                    // carries the text EndText and, when non-empty, the end border text z0zfk() in
                    // the left border color.
                    if (element.z0jsk())
                    {
                        // The suffix block writes its style entries before z0pb() and only then
                        // its text and end border text, in the same order as the prefix block.
                        string bottompart = element.EndText;
                        z0rdk(z0ZzZzexg.z0wdk);
                        z0pdk();
                        z0gdk(true);
                        this.WriteBooleanState(false);
                        this.z0hdk(z0ZzZzhgf.z0cdk, ((RenraNia.Writer.Dom.XTextElement)element).z0tdk());
                        base.z0qdk();
                        this.z0kdk(element, element.OwnerDocument);
                        this.z0jdk(style.Font, bottompart, false);
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(style.Color));
                        z0pb();
                        z0gdk_jiejie20250110151206(bottompart);
                        if (element.EndBorderText != null
                            && element.EndBorderText.Length > 0)
                        {
                            z0rdk(z0ZzZzqjf.z0lsk);
                            this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzugf.z0bak + base.z0jdk(leftBorder.GetColor()));
                            z0gdk_jiejie20250110151206(element.EndBorderText);
                            ((z0ZzZzxnk)this).z0mdk();
                        }
                        ((z0ZzZzxnk)this).z0mdk();
                    }
                }

                // z0kdk mode closes with z0cdk() and every other mode with z0mdk(), matching how
                // the branch below closes z0ZzZzzhf.z0vsk with z0cdk() and z0ZzZzzkf.z0fdk with
                // z0mdk().
                if (outputMode == z0eyk.z0kdk)
                {
                    ((z0ZzZzxnk)this).z0cdk();
                }
                else
                {
                    ((z0ZzZzxnk)this).z0mdk();
                }
                return;
            }
            else
            {
                // This simpler form ignores the output mode and chooses its tag directly from the
                // edit-style value. The final else writes the element's border elements around its
                // contents.
                if (this.Options.z0nsk())
                {
                    // Each element is written at most once while it stays in deferredElements (the
                    // writer clears it at the end). It is added before any output, so a repeated or
                    // nested request for the same field returns at once.
                    if (this.deferredElements.Contains(element))
                    {
                        return;
                    }
                    this.deferredElements.Add(element);
                    // BeginText becomes a separate span through WriteTextSpan before the field,
                    // and z0ask() becomes one after it.
                    if (element.BeginText != null && element.BeginText.Length > 0)
                    {
                        this.WriteTextSpan(element, element.BeginText, style, ((RenraNia.Writer.Dom.XTextElement)element).z0tdk());
                    }
                    // For value 1, options come straight from the list source and are marked by
                    // position. For example, SelectedIndex 2 marks the third option, and -1 marks
                    // none. Option values use z0rdk() with no fallback.
                    if (fs != null && fs.z0ddk() == 1)
                    {
                        z0rdk(z0ZzZzahf.z0idk);
                        z0fdk(element);
                        this.z0hdk(z0ZzZzklf.z0jak, element.Name);
                        base.z0qdk();
                        this.z0kdk(style, element, true, false);
                        z0pb();
                        if (fs.ListSource != null
                            && fs.ListSource.Items != null)
                        {
                            int index = 0;
                            using (RenraNia.Common.DCList<RenraNia.Writer.Data.ListItem>.z0rkj enumer3 = fs.ListSource.Items.z0vsk())
                            {
                                while (enumer3.MoveNext())
                                {
                                    RenraNia.Writer.Data.ListItem item2 = enumer3.Current;
                                    z0rdk(z0ZzZzezg.z0iak);
                                    this.z0hdk(z0ZzZzoxg.z0dsk, item2.z0rdk());
                                    bool tag = index == element.SelectedIndex;
                                    if (tag) this.z0hdk(z0ZzZzslf.z0tak, z0ZzZzlgf.z0xdk);
                                    z0gdk_jiejie20250110151206(item2.z0wdk());
                                    ((z0ZzZzxnk)this).z0cdk();
                                    index++;
                                }
                            }
                        }
                        ((z0ZzZzxnk)this).z0cdk();
                    }
                    else if (fs != null
                        && (fs.z0ddk() == 2 || fs.z0ddk() == 3 || fs.z0ddk() == 4
                        || fs.z0ddk() == 5))
                    {
                        z0rdk(z0ZzZzzhf.z0vsk);
                        z0fdk(element);
                        this.z0hdk(z0ZzZzklf.z0jak, element.Name);
                        this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzhf.z0vsk);
                        base.z0jdk(z0ZzZzvhf.z0kdk, element.BackgroundText);
                        base.z0jdk(z0ZzZzbzg.z0ydk, element.ToolTip);
                        base.z0qdk();
                        this.z0kdk(style, element, true, false);
                        // The width is the border gap, unless the field's parent is a table cell
                        // with at most two children, in which case the cell's ClientWidth is used.
                        float fieldWidth = rightBorder.z0wdk() - leftBorder.z0wdk();
                        if (element.Parent is RenraNia.Writer.Dom.XTextTableCellElement)
                        {
                            if (element.Parent.Elements.z0isk() <= 2)
                            {
                                fieldWidth = element.Parent.ClientWidth;
                            }
                        }
                        z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0gdk(fieldWidth));
                        z0pb();
                        ((z0ZzZzxnk)this).z0cdk();
                        z0rdk(z0ZzZzzhf.z0vsk);
                        this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzzg.z0osk);
                        this.z0hdk(z0ZzZzoxg.z0dsk, z0ZzZzhdf.z0usk);
                        this.z0hdk(z0ZzZzjdf.z0qsk, string.Concat(new string[] {
                            z0ZzZzelf.z0jak,
                            ((RenraNia.Writer.Dom.InputFieldEditStyle)fs.z0ddk()).ToString(),
                            z0ZzZzwgf.z0lsk,
                            ((RenraNia.Writer.Dom.XTextElement)element).z0tdk(),
                            z0ZzZzrxg.z0qdk }));
                        ((z0ZzZzxnk)this).z0cdk();
                    }
                    else
                    {
                        // multiLine needs borders on different z0jdk() values and at least one
                        // child. It selects z0ZzZzzkf.z0fdk, with text written as content and
                        // closed by z0mdk().
                        bool multiLine = leftBorder.z0jdk() != rightBorder.z0jdk()
                            && element.HasElements();
                        if (multiLine)
                        {
                            z0rdk(z0ZzZzzkf.z0fdk);
                        }
                        else
                        {
                            z0rdk(z0ZzZzzhf.z0vsk);
                            this.z0hdk(z0ZzZzxhf.z0ddk, z0ZzZzzhf.z0vsk);
                            base.z0jdk(z0ZzZzvhf.z0kdk, element.BackgroundText);
                        }
                        base.z0jdk(z0ZzZzbzg.z0ydk, element.ToolTip);

                        z0fdk(element);
                        this.z0hdk(z0ZzZzklf.z0jak, element.Name);
                        base.z0qdk();
                        this.z0kdk(style, element, true, false);
                        if (multiLine)
                        {
                            float contentWidth = element.ContentElement.ClientWidth;
                            z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0gdk(contentWidth));
                            // The height spans from the top of the start border's z0jdk() to the
                            // bottom of the end border's. For example, an AbsTop of 100 and an
                            // AbsBottom of 160 give 60.
                            float contentHeight = rightBorder.z0jdk().AbsBottom - leftBorder.z0jdk().AbsTop;
                            z0gdk_jiejie20250110151206(z0ZzZznlf.z0lak, z0gdk(contentHeight));
                        }
                        else
                        {
                            // A non-zero SpecifyWidth is converted with ToPixels and the
                            // z0ZzZzvhf.z0mak suffix. Otherwise the border gap, or the cell width
                            // for small cells, goes through z0gdk().
                            if (element.SpecifyWidth != 0)
                            {
                                z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, string.Concat(this.ToPixels(System.Math.Abs(element.SpecifyWidth)).ToString(), z0ZzZzvhf.z0mak));
                            }
                            else
                            {
                                float w1 = rightBorder.z0wdk() - leftBorder.z0wdk();
                                if (element.Parent is RenraNia.Writer.Dom.XTextTableCellElement)
                                {
                                    if (element.Parent.Elements.z0isk() <= 2)
                                    {
                                        w1 = element.Parent.ClientWidth;
                                    }
                                }
                                z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0gdk(w1));
                            }
                        }
                        z0pb();
                        // An empty or null text writes nothing, which leaves the tag without a
                        // value or content.
                        string value = element.Text;
                        if (value != null
                            && value.Length > 0)
                        {
                            if (multiLine)
                            {
                                z0gdk_jiejie20250110151206(value);
                            }
                            else
                            {
                                this.z0hdk(z0ZzZzoxg.z0dsk, value);
                            }
                        }
                        if (multiLine)
                        {
                            ((z0ZzZzxnk)this).z0mdk();
                        }
                        else
                        {
                            ((z0ZzZzxnk)this).z0cdk();
                        }
                    }
                    if (element.z0ask() != null
                        && element.z0ask().Length > 0)
                    {
                        this.WriteTextSpan(element, element.z0ask(), style, ((RenraNia.Writer.Dom.XTextElement)element).z0tdk());
                    }
                    return;
                }
                else
                {
                    // Null border elements are skipped, and the contents are always written
                    // between them.
                    if (element.StartElement != null)
                    {
                        this.z0kdk(element.StartElement);
                    }
                    this.z0kdk((RenraNia.Writer.Dom.XTextContainerElement)element);
                    if (element.EndElement != null)
                    {
                        this.z0kdk(element.EndElement);
                    }
                }
            }
        }
    }
}
