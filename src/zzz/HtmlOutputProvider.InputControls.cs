/*
 * Writes output for text runs inside input fields, for checkbox and radio elements, for input
 * field elements and for tooltips. Each writer opens with a z0rdk call, adds attributes and style
 * pairs, calls z0pb, writes content and finishes with z0mdk through the z0ZzZzxnk interface. The
 * shared Options object decides which extra style pairs are added and, for check and radio boxes,
 * whether an image path or a symbol string is written. The isWritingPage flag suppresses values,
 * names, attributes and tooltips. WriteInputFieldElement writes delimiters, begin text, then
 * either the children via z0kdk or a placeholder, then trailing text; WriteCheckBoxElement calls
 * WriteToolTip.
 */
using System;
using System.Drawing;
using RenraNia.Drawing;
using RenraNia.Writer;
using RenraNia.Writer.Dom;
using RenraNia.Writer.Security;
#pragma warning disable 0108

namespace zzz
{
    /// <summary>
    /// HTML文档编写对象
    /// </summary>
    internal partial class HtmlOutputProvider : z0ZzZzxnk, z0ZzZznsj
    {
        /// <summary>
        /// 输出文本元素
        /// </summary>
        /// <param name="element">文本元素</param>
        private void WriteStringElement(XTextStringElement element)
        {
            // The cast requires the parent to be an XTextInputFieldElement; any other parent
            // throws InvalidCastException before anything is written. fieldBase is the same object
            // seen as XTextFieldElementBase.
            XTextInputFieldElement field = (XTextInputFieldElement)element.Parent;
            XTextFieldElementBase fieldBase = field;

            // This z0rdk call is matched by the z0mdk call at the end of the method, which runs
            // even when the text is null.
            z0rdk(z0ZzZzqjf.z0lsk);
            z0adk(z0ZzZzigf.z0zsk);
            base.z0qdk();
            // The first extra style pair is added only when Options.z0fak() is true and
            // field.z0ur() is false. A second pair follows only when SpecifyWidth is exactly 0.
            if (Options.z0fak())
            {
                bool signMode = !field.z0ur();
                if (signMode)
                {
                    z0gdk_jiejie20250110151206(z0ZzZznxg.z0cak, z0ZzZzaff.z0jdk);
                    if (field.SpecifyWidth == 0f)
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzelf.z0bsk);
                    }
                }
            }

            // The field's BackgroundTextColor is used for this text run; it is compared below and
            // then always written under the z0pdk key.
            Color inputBackColor = fieldBase.BackgroundTextColor;
            // All three channels must equal 254 exactly, and alpha is ignored: (254,254,254) adds
            // the z0cak pair, (255,254,254) does not.
            if (inputBackColor.R == 254 && inputBackColor.G == 254 && inputBackColor.B == 254)
            {
                z0gdk_jiejie20250110151206(z0ZzZznxg.z0cak, z0ZzZzaff.z0jdk);
            }
            // This pair is added only when z0isk() returns 3 and z0ask() returns 1, so the same
            // z0cak pair can be written up to three times in one run.
            if (Options.z0isk() == 3)
            {
                bool isModify = Options.z0ask() == 1;
                if (isModify)
                {
                    z0gdk_jiejie20250110151206(z0ZzZznxg.z0cak, z0ZzZzaff.z0jdk);
                }
            }
            // The colour pair is written after all the conditional pairs above, whatever they
            // added.
            z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(inputBackColor));
            // Font settings are written together with the element's text, with the third argument
            // false.
            this.z0jdk(element.RuntimeStyle.Font, element.Text, false);

            // z0udk() values 0 and 1 choose two different values for the z0csk key; any other
            // value adds no pair.
            if (fieldBase.z0udk() == 0)
            {
                z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzqlf.z0rsk);
            }
            else if (fieldBase.z0udk() == 1)
            {
                z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzxgf.z0csk);
            }

            // 绘制文本
            z0pb();
            // Characters are written one at a time so that any character equal to z0ZzZzmvg.z0ovk
            // goes to z0hdk with z0ZzZztlf.z0ldk instead of being written as text; every other
            // character is passed as a one-character string.
            string text = element.Text;
            if (text != null)
            {
                for (int index = 0; index < text.Length; index++)
                {
                    char c = text[index];
                    if (c == z0ZzZzmvg.z0ovk)
                    {
                        this.z0hdk(z0ZzZztlf.z0ldk);
                    }
                    else
                    {
                        z0gdk_jiejie20250110151206(c.ToString());
                    }
                }
            }
            ((z0ZzZzxnk)this).z0mdk();
        }

        /// <summary>
        /// 输出控件元素
        /// </summary>
        /// <param name="element">复选框或单选框元素</param>
        /// <param name="controlID">控件编号</param>
        private void WriteCheckBoxElement(XTextCheckBoxElementBase element, string controlID)
        {
            // These defaults are used below only when the matching Options string is null or
            // empty.
            string defaultRadioUnchecked = z0ZzZzxhf.z0iak;
            string defaultRadioChecked = z0ZzZzwzg.z0wsk;
            string defaultCheckBoxUnchecked = z0ZzZzskf.z0hsk;
            string defaultCheckBoxChecked = z0ZzZzzff.z0gsk;

            // If either option is true, an image is written and the method returns here, so
            // PrintVisibility is never checked on this path.
            if (Options.z0nsk() || Options.z0zdk())
            {
                // 以图片的方式输出控件
                z0rdk(z0ZzZzqjf.z0lsk);
                base.z0jdk(z0ZzZzizg.z0dsk);
                z0rdk(z0ZzZzlkf.z0ask);
                // The id is controlID plus a fixed suffix; a null controlID concatenates as an
                // empty string.
                this.z0hdk(z0ZzZzcxg.z0ask, controlID + z0ZzZzfgf.z0eqk);
                base.z0qdk();
                z0gdk_jiejie20250110151206(z0ZzZzgkf.z0tdk, z0ZzZzelf.z0bsk);
                z0pb();

                bool isCheck = element.Checked;
                // Radio boxes are full colour unless z0ask() is 1 or 4; checkboxes only when it is
                // 2 or 5. For example, z0ask() of 3 gives true for a radio box and false for a
                // checkbox; any other subtype gives false.
                bool fullColor = (element is XTextRadioBoxElement && element.z0ask() != 1 && element.z0ask() != 4)
                    || (element is XTextCheckBoxElement && (element.z0ask() == 2 || element.z0ask() == 5));
                string image = string.Empty;
                // The four branches cover every combination of isCheck and fullColor, so image is
                // never left empty.
                if (isCheck && fullColor)
                {
                    image = z0ZzZzpjf.z0rak;
                }
                else if (isCheck == false && fullColor)
                {
                    image = z0ZzZzmxg.z0ksk;
                }
                else if (isCheck && fullColor == false)
                {
                    image = z0ZzZzvhf.z0kak;
                }
                else if (isCheck == false && fullColor == false)
                {
                    image = z0ZzZzghf.z0wdk;
                }
                // The image path joins Options.z0jsk(), a fixed separator and the chosen image
                // name.
                this.z0hdk(z0ZzZzszg.z0ssk, Options.z0jsk() + z0ZzZztjf.z0vdk + image);
                z0pdk();
                // The same value z0ZzZzjff.z0ddk is written under both the z0qdk and z0lak keys.
                this.z0hdk(z0ZzZztgf.z0qdk, z0ZzZzjff.z0ddk);
                this.z0hdk(z0ZzZznlf.z0lak, z0ZzZzjff.z0ddk);
                ((z0ZzZzxnk)this).z0cdk();
                base.z0jdk(z0ZzZzizg.z0dsk);
                ((z0ZzZzxnk)this).z0mdk();
                return;
            }

            // With PrintVisibility None nothing is written, and the return comes before z0rdk, so
            // there is nothing to finish.
            if (element.PrintVisibility == ElementVisibility.None)
            {
                return;
            }
            z0rdk(z0ZzZzqjf.z0lsk);
            z0adk(z0ZzZzflf.z0qsk);
            string objectValue = element.z0qdk();
            // The value is written only outside page writing and only when z0qdk() returns a
            // non-empty string.
            if (!this.isWritingPage && objectValue != null && objectValue.Length > 0)
            {
                this.z0hdk(z0ZzZzylf.z0idk, objectValue);
            }
            base.z0qdk();
            // The font name is set on the object returned by Clone rather than on the runtime
            // style's font.
            XFontValue boxFont = element.RuntimeStyle.Font.Clone();
            boxFont.Name = z0ZzZzahf.z0cdk;
            this.z0jdk(boxFont, null, false);

            Color c1 = element.RuntimeStyle.Color;
            // A colour pair is written only when the runtime colour has non-zero alpha; a hidden
            // element, or an unchecked one with non-zero PrintVisibilityWhenUnchecked, gets
            // Transparent instead.
            bool hasColor = (c1.A != 0);
            if (hasColor)
            {
                if (element.PrintVisibility == ElementVisibility.Hidden
                    || (element.PrintVisibilityWhenUnchecked != 0 && element.Checked == false))
                {
                    z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(Color.Transparent));
                }
                else
                {
                    z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(element.RuntimeStyle.Color));
                }
            }
            // Two extra pairs, the first built from a prefix plus red, are added only when z0kdk
            // returns false, the element has at least one UserTrace entry, and the security
            // options exist and z0gdk() is true.
            if (this.z0kdk(element, element.OwnerDocument) == false)
            {
                if (element.UserTrace != null && element.UserTrace.Count > 0)
                {
                    DocumentSecurityOptions securityOptions = element.z0si();
                    if (securityOptions != null && securityOptions.z0gdk())
                    {
                        z0gdk_jiejie20250110151206(z0ZzZzglf.z0odk, z0ZzZzwxg.z0ssk + base.z0jdk(Color.Red));
                        z0gdk_jiejie20250110151206(z0ZzZzngf.z0ndk, z0ZzZzsjf.z0csk);
                    }
                }
            }
            z0pb();
            // The tooltip is skipped during page writing, and WriteToolTip's return value is not
            // used.
            if (!this.isWritingPage)
            {
                this.WriteToolTip(element.z0au());
            }

            // 控件输出不同符号
            string radioChecked = (Options.z0sdk() != null && Options.z0sdk().Length > 0) ? Options.z0sdk() : defaultRadioChecked;
            // Each of the four symbols takes its Options string when it is non-null and non-empty,
            // otherwise the default read at the start of the method.
            string radioUnchecked = (Options.z0xdk() != null && Options.z0xdk().Length > 0) ? Options.z0xdk() : defaultRadioUnchecked;
            string checkBoxUnchecked = (Options.z0ksk() != null && Options.z0ksk().Length > 0) ? Options.z0ksk() : defaultCheckBoxUnchecked;
            string checkBoxChecked = (Options.z0cdk() != null && Options.z0cdk().Length > 0) ? Options.z0cdk() : defaultCheckBoxChecked;
            string cd = null;
            // The System styles map to the same symbols as the plain ones; any other VisualStyle
            // falls back on the runtime type, with XTextCheckBoxElement getting checkbox symbols
            // and every other subtype radio symbols.
            switch (element.VisualStyle)
            {
                case CheckBoxVisualStyle.CheckBox:
                    cd = element.Checked ? checkBoxChecked : checkBoxUnchecked;
                    break;
                case CheckBoxVisualStyle.RadioBox:
                    cd = element.Checked ? radioChecked : radioUnchecked;
                    break;
                case CheckBoxVisualStyle.SystemCheckBox:
                    cd = element.Checked ? checkBoxChecked : checkBoxUnchecked;
                    break;
                case CheckBoxVisualStyle.SystemRadioBox:
                    cd = element.Checked ? radioChecked : radioUnchecked;
                    break;
                default:
                    if (element is XTextCheckBoxElement)
                    {
                        cd = element.Checked ? checkBoxChecked : checkBoxUnchecked;
                    }
                    else
                    {
                        cd = element.Checked ? radioChecked : radioUnchecked;
                    }
                    break;
            }
            // Hidden replaces whatever symbol was chosen with a fixed string, so option symbols
            // have no effect then.
            if (element.PrintVisibility == ElementVisibility.Hidden)
            {
                cd = z0ZzZzclf.z0wsk;
            }
            // When Options.z0fak() is true and an unchecked element has non-zero
            // PrintVisibilityWhenUnchecked, no symbol is written; only the opening and closing
            // calls remain.
            bool sigMod = Options.z0fak() && element.Checked == false && element.PrintVisibilityWhenUnchecked != 0;
            if (sigMod == false)
            {
                // The z0ZzZzrlf.z0iqk prefix is added once; a symbol that already starts with
                // z0ZzZzrzg.z0gsk is written as it is.
                if (cd.StartsWith(z0ZzZzrzg.z0gsk) == false)
                {
                    cd = z0ZzZzrlf.z0iqk + cd;
                }
                z0rdk(z0ZzZzlkf.z0ask);
                // The symbol goes under the same z0ssk key that the image path uses in image mode.
                this.z0hdk(z0ZzZzszg.z0ssk, cd);
                this.z0hdk(z0ZzZztgf.z0qdk, z0ZzZzjff.z0ddk);
                this.z0hdk(z0ZzZznlf.z0lak, z0ZzZzjff.z0ddk);
                ((z0ZzZzxnk)this).z0cdk();
            }
            ((z0ZzZzxnk)this).z0mdk();
        }

        /// <summary>
        /// 输出内容控件元素
        /// </summary>
        /// <param name="fobj">内容控件元素</param>
        /// <param name="controlID">控件编号</param>
        private void WriteInputFieldElement(XTextInputFieldElement fobj, string controlID)
        {
            XTextFieldElementBase fieldBase = fobj;
            XTextInputFieldElementBase inputFieldBase = fobj;

            // An invisible field, or one for which z0xu(this) returns false, writes nothing at
            // all.
            if (fobj.Visible == false || fobj.z0xu(this) == false)
            {
                return;
            }

            #region 输出控件样式
            RuntimeDocumentContentStyle styleTag = fobj.RuntimeStyle;
            z0rdk(z0ZzZzqjf.z0lsk);
            // Handler data, the name and the attribute list are written only outside page writing.
            bool writeAttributes = !this.isWritingPage;
            if (writeAttributes)
            {
                z0fdk(fobj);
                if (fobj.Name != null && fobj.Name.Length > 0)
                {
                    this.z0hdk(z0ZzZzklf.z0jak, fobj.Name);
                }
                this.z0kdk(fobj.Attributes);
            }
            base.z0qdk();
            // Unlike WriteCheckBoxElement, this call's return value is not used.
            this.z0kdk(fobj, fobj.OwnerDocument);
            // A non-zero width adds width, two fixed pairs and an alignment pair; negative widths
            // are written by absolute value, so -80 and 80 give the same width.
            if (fobj.SpecifyWidth != 0f)
            {
                z0gdk_jiejie20250110151206(z0ZzZztgf.z0qdk, z0gdk(Math.Abs(fobj.SpecifyWidth)));
                z0gdk_jiejie20250110151206(z0ZzZzplf.z0nsk, z0ZzZzngf.z0gsk);
                z0gdk_jiejie20250110151206(z0ZzZzqlf.z0hqk, z0ZzZzozg.z0gsk);
                switch (fobj.TextAlignment)
                {
                    case StringAlignment.Near:
                        z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzalf.z0odk);
                        break;
                    case StringAlignment.Center:
                        z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzplf.z0gdk);
                        break;
                    case StringAlignment.Far:
                        z0gdk_jiejie20250110151206(z0ZzZzbkf.z0gdk, z0ZzZzakf.z0vdk);
                        break;
                }
            }
            // Only a text colour with non-zero alpha is written, under the z0pdk key.
            bool hasBackColor = fieldBase.TextColor.A > 0;
            if (hasBackColor)
            {
                z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(fieldBase.TextColor));
            }
            this.z0kdk(styleTag, fobj, true, false);
            this.z0jdk(styleTag.Font, null, false);

            DocumentViewOptions viewOptions = fobj.GetDocumentViewOptions();
            // When z0tdk() is false and there is no start border text, a left border that is off,
            // zero-width or fully transparent gets a transparent colour and a second fixed pair.
            if (viewOptions.z0tdk() == false
                && (inputFieldBase.StartBorderText == null || inputFieldBase.StartBorderText.Length == 0))
            {
                if (styleTag.BorderLeft == false
                    || styleTag.BorderWidth == 0f
                    || styleTag.BorderLeftColor.A == 0)
                {
                    // 不具有左侧边框线
                    z0gdk_jiejie20250110151206(z0ZzZzbjf.z0eak, this.z0kdk(Color.Transparent));
                    z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzqff.z0gdk);
                }
            }
            // The same rule as the left side, checked independently against the end border text
            // and right border.
            if (viewOptions.z0tdk() == false
                && (inputFieldBase.EndBorderText == null || inputFieldBase.EndBorderText.Length == 0))
            {
                if (styleTag.BorderRight == false
                    || styleTag.BorderWidth == 0f
                    || styleTag.BorderRightColor.A == 0)
                {
                    // 不具有右侧边框线
                    z0gdk_jiejie20250110151206(z0ZzZzxlf.z0vsk, this.z0kdk(Color.Transparent));
                    z0gdk_jiejie20250110151206(z0ZzZzfkf.z0nsk, z0ZzZzqff.z0gdk);
                }
            }
            z0pb();

            // 输出左侧界定符
            if (inputFieldBase.StartBorderText != null && inputFieldBase.StartBorderText.Length > 0)
            {
                // The left delimiter is written in its own block only when StartBorderText is
                // non-empty.
                z0rdk(z0ZzZzqjf.z0lsk);
                // The delimiter carries a style built from the start element's border colour (GetColor). The
                // right delimiter uses the end element.
                this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzugf.z0bak + base.z0jdk(fobj.StartElement.GetColor()));
                z0gdk_jiejie20250110151206(inputFieldBase.StartBorderText);
                ((z0ZzZzxnk)this).z0mdk();
            }

            // BeginText gets its own block with no style pairs.
            if (fobj.BeginText != null && fobj.BeginText.Length > 0)
            {
                z0rdk(z0ZzZzqjf.z0lsk);
                z0gdk_jiejie20250110151206(fobj.BeginText);
                ((z0ZzZzxnk)this).z0mdk();
            }
            #endregion

            #region 输出内容控件内部
            // When z0isk() on the children is non-zero they are written through z0kdk; otherwise a
            // placeholder may be written.
            if (fobj.Elements.z0isk() != 0)
            {
                this.z0kdk((XTextContainerElement)fobj);
            }
            else
            {
                bool placeholderWritten = false;
                string placeholder = inputFieldBase.BackgroundText;
                if (placeholder != null && placeholder.Length > 0)
                {
                    // If z0ur() is true, the placeholder uses BackgroundTextColor and the same
                    // z0udk() choice as WriteStringElement; else if viewOptions.z0hdk() is true it
                    // gets a fixed style; otherwise none is written.
                    if (fobj.z0ur())
                    {
                        z0rdk(z0ZzZzqjf.z0lsk);
                        base.z0qdk();
                        z0gdk_jiejie20250110151206(z0ZzZzklf.z0pdk, base.z0jdk(fieldBase.BackgroundTextColor));
                        if (fieldBase.z0udk() == 0)
                        {
                            z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzqlf.z0rsk);
                        }
                        else if (fieldBase.z0udk() == 1)
                        {
                            z0gdk_jiejie20250110151206(z0ZzZzjzg.z0csk, z0ZzZzxgf.z0csk);
                        }
                        z0pb();
                        z0gdk_jiejie20250110151206(placeholder);
                        ((z0ZzZzxnk)this).z0mdk();
                        placeholderWritten = true;
                    }
                    else if (viewOptions.z0hdk())
                    {
                        z0rdk(z0ZzZzqjf.z0lsk);
                        this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzbff.z0zdk);
                        z0gdk_jiejie20250110151206(placeholder);
                        ((z0ZzZzxnk)this).z0mdk();
                        placeholderWritten = true;
                    }
                }
                // With no placeholder and a non-zero width, a single U+2002 EN SPACE is written
                // directly, outside any block.
                bool writeSpace = !placeholderWritten && fobj.SpecifyWidth != 0f;
                if (writeSpace)
                {
                    base.z0jdk('\u2002');
                }
            }
            #endregion

            // Trailing text from z0ask() is written in its own block before the right delimiter.
            if (fobj.z0ask() != null && fobj.z0ask().Length > 0)
            {
                z0rdk(z0ZzZzqjf.z0lsk);
                z0gdk_jiejie20250110151206(fobj.z0ask());
                ((z0ZzZzxnk)this).z0mdk();
            }

            // 输出右侧界定符
            if (inputFieldBase.EndBorderText != null && inputFieldBase.EndBorderText.Length > 0)
            {
                z0rdk(z0ZzZzqjf.z0lsk);
                // The right delimiter takes its colour from EndElement, where the left one uses
                // StartElement.
                this.z0hdk(z0ZzZzchf.z0vsk, z0ZzZzugf.z0bak + base.z0jdk(fobj.EndElement.GetColor()));
                z0gdk_jiejie20250110151206(inputFieldBase.EndBorderText);
                ((z0ZzZzxnk)this).z0mdk();
            }
            ((z0ZzZzxnk)this).z0mdk();
        }

        /// <summary>
        /// 输出提示文本
        /// </summary>
        /// <param name="toolTip">提示信息</param>
        /// <returns>是否输出了提示文本</returns>
        private bool WriteToolTip(z0ZzZzprj toolTip)
        {
            // False is returned for a null tooltip or null or empty text, and nothing is written.
            // A non-empty z0fdk() is put before the text on its own line: "A" and "B" give "A" +
            // NewLine + "B", written under the z0ydk key before returning true.
            if (toolTip == null)
            {
                return false;
            }
            string text = toolTip.z0gdk();
            if (text == null || text.Length == 0)
            {
                return false;
            }
            if (toolTip.z0fdk() != null && toolTip.z0fdk().Length > 0)
            {
                text = toolTip.z0fdk() + System.Environment.NewLine + text;
            }
            this.z0hdk(z0ZzZzbzg.z0ydk, text);
            return true;
        }
    }
}
