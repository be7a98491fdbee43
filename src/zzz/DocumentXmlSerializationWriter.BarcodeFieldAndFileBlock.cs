/*
 * Writes several document-model objects as XML: page settings, repeated image values, file-block
 * elements, barcode field elements and content-style containers. Each writer method follows the
 * same steps. It stores the current XmlWriter, returns without output on null and rejects a
 * derived instance unless p4 is set. It then opens the element, adds xsi:type when p4 is set,
 * emits members one at a time and closes the element. Most members are compared with a fixed value
 * and written only when they differ, and enums become text through private switch helpers that
 * throw on unknown values. Lists go inside one wrapper element and are skipped when null or empty.
 */
namespace zzz
{
    public partial class DocumentXmlSerializationWriter : System.Xml.Serialization.XmlSerializationWriter
    {
        /// <summary>
        /// Writes a DocumentPageSettings as element p0 in namespace p1. Each size, margin and flag
        /// member is written only when it differs from the number or state it is compared with, so
        /// an object equal to all of them becomes an empty element.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.TemperatureChart.DocumentPageSettings p2, bool p3, bool p4)
        {
            // The writer is stored in the z0kdk field first, so the field is set even when p2 is
            // null and the method returns at once.
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            // A null object produces no output at all: no empty element and no nil marker.
            if (p2 == null) {return;}
            if (!p4)
            {
                System.Type type = p2.GetType();
                // The check compares exact types, so an instance of a subclass is rejected with
                // CreateUnknownTypeException whenever p4 is false.
                if (type != typeof(RenraNia.TemperatureChart.DocumentPageSettings))
                {
                    throw this.CreateUnknownTypeException(p2);
                }

            }

            // Everything written from here until WriteEndElement(p2) is placed inside this
            // element.
            this.WriteStartElement(p0, p1, p2, false, null);
            // With p4 set, the element carries an xsi:type attribute, which is written before any
            // child content.
            if (p4) this.WriteXsiType(z0ZzZzblf.z0edk, string.Empty);
            // C# string inequality compares contents, so the name is written only when its text
            // differs from that constant.
            if (p2.PaperSizeName != z0ZzZzelf.z0odk)
            {
                this.z0zfk(z0ZzZzzlf.z0zsk, p2.PaperSizeName);
            }

            // A width of exactly 827 is left out; for example, a width of 850 is written as the
            // text "850".
            if (!(p2.PaperWidth == 827))
            {
                this.z0ldk(z0ZzZzjkf.z0jdk,
                System.Xml.XmlConvert.ToString(p2.PaperWidth));
            }

            if (!(p2.PaperHeight == 1169))
            {
                this.z0ldk(z0ZzZzjzg.z0fak,
                System.Xml.XmlConvert.ToString(p2.PaperHeight));
            }

            // All four margins use the same rule: exactly 100 is left out, and any other value,
            // including 0, is written.
            if (!(p2.LeftMargin == 100))
            {
                this.z0ldk(z0ZzZzklf.z0esk,
                System.Xml.XmlConvert.ToString(p2.LeftMargin));
            }

            if (!(p2.TopMargin == 100))
            {
                this.z0ldk(z0ZzZzpff.z0jsk,
                System.Xml.XmlConvert.ToString(p2.TopMargin));
            }

            if (!(p2.RightMargin == 100))
            {
                this.z0ldk(z0ZzZzchf.z0ydk,
                System.Xml.XmlConvert.ToString(p2.RightMargin));
            }

            if (!(p2.BottomMargin == 100))
            {
                this.z0ldk(z0ZzZzijf.z0vdk,
                System.Xml.XmlConvert.ToString(p2.BottomMargin));
            }

            // Both flags are written only when true, so a missing value means false; XmlConvert
            // gives the lowercase text "true".
            if (p2.Landscape)
            {
                this.z0ldk(z0ZzZzkff.z0kak,
                System.Xml.XmlConvert.ToString(p2.Landscape));
            }

            if (p2.AutoFitPageSize)
            {
                this.z0ldk(z0ZzZzoxg.z0esk,
                System.Xml.XmlConvert.ToString(p2.AutoFitPageSize));
            }

            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Maps an AccountingNumberUnitMode to its XML text. Only the two members below are
        /// handled. Any other value, such as an unnamed or combined number, is widened to long and
        /// passed to z0ZzZzknk.z0ldk with the enum type, and the exception it returns is thrown.
        /// </summary>
        private string z0zfk(RenraNia.Drawing.AccountingNumberUnitMode p0)
        {
            string result = null;
            switch (p0)
            {
                case RenraNia.Drawing.AccountingNumberUnitMode.LowerCaseChinese:
                    {
                        result = z0ZzZzwgf.z0iak;
                        break;
                    }

                case RenraNia.Drawing.AccountingNumberUnitMode.CapitalChinese:
                    {
                        result = z0ZzZzylf.z0rsk;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(RenraNia.Drawing.AccountingNumberUnitMode));
                    }
            }

            return result;
        }

        /// <summary>
        /// Writes a RepeatedImageValue. The two counters go out as XML attributes and the remaining
        /// members as child content.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.RepeatedImageValue p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null) {return;}
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type != typeof(RenraNia.Writer.Dom.RepeatedImageValue))
                {
                    throw this.CreateUnknownTypeException(p2);
                }

            }

            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4) this.WriteXsiType(z0ZzZzcgf.z0jsk, string.Empty);
            // ReferenceCount is written as an attribute directly on the element, so it must come
            // before any child content; XmlWriter rejects attributes once content has been
            // written. A count of 0 is left out.
            if (p2.ReferenceCount != 0)
            {
                writer.WriteAttributeString(
                z0ZzZzohf.z0dak, null,
                System.Xml.XmlConvert.ToString(p2.ReferenceCount));
            }

            // ValueIndex follows the same rule as the count above: 0 is left out, and 3, for
            // example, becomes "3".
            if (p2.ValueIndex != 0)
            {
                writer.WriteAttributeString(
                z0ZzZzkdf.z0edk, null,
                System.Xml.XmlConvert.ToString(p2.ValueIndex));
            }

            // The cast selects the float member declared on XImageValue. Negative zero equals 0f
            // and is left out. NaN never equals 0f, so it is written as "NaN".
            if (!(p2.z0zfk() == 0f))
            {
                this.z0ldk(z0ZzZzpff.z0fsk,
                System.Xml.XmlConvert.ToString(p2.z0zfk()));
            }

            // The second float member also leaves out 0 and negative zero.
            if (!(p2.z0wdk() == 0f))
            {
                this.z0ldk(z0ZzZzuhf.z0bdk,
                System.Xml.XmlConvert.ToString(p2.z0wdk()));
            }

            // The Base64 image text comes last, after the numeric members, so it is the final
            // child before the element closes.
            this.z0zfk(z0ZzZzrhf.z0osk, p2.ImageDataBase64String);
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Writes an XTextFileBlockElement. The order is StyleIndex as an attribute, then the
        /// attribute list, then base-element members, scripts, link and read-only state, then
        /// file-block members, and finally Text and ContentSource.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextFileBlockElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null) {return;}
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XTextFileBlockElement))
                {
                    throw this.CreateUnknownTypeException(p2);
                }

            }

            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4) this.WriteXsiType(z0ZzZzuxg.z0mdk, string.Empty);
            // -1 is the omitted value, so a StyleIndex of 0 is still written, as "0".
            if (!(p2.StyleIndex == -1))
            {
                writer.WriteAttributeString(
                z0ZzZzjhf.z0kdk, null,
                System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }

            RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
            // A null or empty attribute list writes nothing, not even the wrapper. Otherwise the
            // count is read once through z0isk and each entry is written as a child of one wrapper
            // element.
            if (attributes != null
            && attributes.z0isk() > 0)
            {
                int count = attributes.z0isk();
                // Passing null for both prefix and namespace makes the wrapper use the namespace
                // already in scope from the enclosing element.
                writer.WriteStartElement(null, z0ZzZzskf.z0ndk, null);
                int index = 0; for (; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzzff.z0qsk, string.Empty,
                    attributes[index], true, false);
                }

                // Closes only the wrapper; the file-block element itself stays open for the
                // members that follow.
                writer.WriteEndElement();
            }

            // The cast makes the call bind to the z0kdk member declared on XTextElement, not to
            // any same-named member on the derived type. Zero is left out.
            if (((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)
            {
                this.z0ldk(z0ZzZzjzg.z0hak,
                System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }

            this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, p2.z0ddk());
            this.z0zfk(z0ZzZzxkf.z0mqk, p2.z0ldk());
            this.z0zfk(z0ZzZzrgf.z0kdk, p2.z0kdk());
            this.z0zfk(
            z0ZzZzqzg.z0osk, string.Empty,
            p2.z0wdk(), false, false);
            if (!(p2.z0zfk() == 0f))
            {
                this.z0ldk(z0ZzZzxxg.z0ssk,
                System.Xml.XmlConvert.ToString(p2.z0zfk()));
            }

            if (!(p2.Angle == 0f))
            {
                this.z0ldk(z0ZzZzklf.z0ssk,
                System.Xml.XmlConvert.ToString(p2.Angle));
            }

            // A ZOrderStyle of 0 is left out; any other value is written as text by the matching
            // enum helper.
            if (p2.ZOrderStyle != 0)
            {
                writer.WriteElementString(
                z0ZzZzwff.z0sak, null,
                this.z0zfk(p2.ZOrderStyle));
            }

            this.z0zfk(z0ZzZzdjf.z0rdk, p2.z0sdk());
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.z0fdk());
            // Property expressions follow the same null-or-empty rule and wrapper layout as the
            // attribute list above.
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p2.z0edk();
            if (propertyExpressions != null
            && propertyExpressions.Count > 0)
            {
                int count = propertyExpressions.Count;
                writer.WriteStartElement(
                null, z0ZzZznff.z0edk, null);
                int index = 0; for (; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzszg.z0xsk, string.Empty,
                    propertyExpressions[index], true, false);
                }

                writer.WriteEndElement();
            }

            this.z0zfk(z0ZzZzyhf.z0wsk, p2.z0udk());
            // Visible is written only when false, so a missing value is read as visible.
            if (!p2.Visible)
            {
                this.z0ldk(z0ZzZzwxg.z0ksk,
                System.Xml.XmlConvert.ToString(p2.Visible));
            }

            // Only a print visibility other than Visible is written, and it is written by its text
            // name.
            if (!(p2.PrintVisibility == RenraNia.Writer.ElementVisibility.Visible))
            {
                writer.WriteElementString(
                z0ZzZzpxg.z0adk, null,
                this.z0zfk(p2.PrintVisibility));
            }

            // Script items are skipped when the list is null or has no entries; otherwise one
            // wrapper element holds an entry per item.
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p2.ScriptItems;
            if (scriptItems != null
            && scriptItems.Count > 0)
            {
                int count = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzszg.z0xsk, string.Empty,
                    scriptItems[index], true, false);
                }

                writer.WriteEndElement();
            }

            this.z0zfk(z0ZzZzzzg.z0qsk, string.Empty, p2.LinkInfo, false, false);
            // Inherit is the omitted read-only state; every other state is written through its
            // text helper.
            if (!(p2.ContentReadonly == RenraNia.Writer.ContentReadonlyState.Inherit))
            {
                writer.WriteElementString(
                z0ZzZzbzg.z0qsk, null,
                this.z0zfk(p2.ContentReadonly));
            }

            // This boolean member is written only when false.
            if (!p2.z0gdk())
            {
                this.z0ldk(z0ZzZzcxg.z0xdk,
                System.Xml.XmlConvert.ToString(p2.z0gdk()));
            }

            if (p2.z0rdk() != 0)
            {
                this.z0ldk(z0ZzZzdjf.z0wqk,
                System.Xml.XmlConvert.ToString(p2.z0rdk()));
            }

            this.z0zfk(z0ZzZzphf.z0sak, p2.z0odk());
            this.z0zfk(z0ZzZzwjf.z0cak, p2.z0pdk());
            // Like the check above, this member is written only when it is false.
            if (!p2.z0ydk())
            {
                this.z0ldk(z0ZzZzzlf.z0ndk,
                System.Xml.XmlConvert.ToString(p2.z0ydk()));
            }

            this.z0zfk(z0ZzZzgzg.z0sak, p2.z0qdk());
            this.z0zfk(z0ZzZzthf.z0zsk, p2.Text);
            this.z0zfk(z0ZzZzzzg.z0bsk, string.Empty, p2.ContentSource, false, false);
            // Closes the file-block element opened at the start, after ContentSource.
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Writes an XTextBarcodeFieldElement. Members come in a fixed order: attributes first,
        /// then container and element members, field and input-field members, and last the barcode
        /// members (height, style, text alignment and bar width). A reader that depends on element
        /// order needs this sequence kept.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.XTextBarcodeFieldElement p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null) {return;}
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type != typeof(RenraNia.Writer.Dom.XTextBarcodeFieldElement))
                {
                    throw this.CreateUnknownTypeException(p2);
                }

            }

            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4) this.WriteXsiType(z0ZzZzulf.z0vsk, string.Empty);
            if (!(p2.StyleIndex == -1))
            {
                writer.WriteAttributeString(
                z0ZzZzjhf.z0kdk, null,
                System.Xml.XmlConvert.ToString(p2.StyleIndex));
            }

            // The container's z0edk value is the second attribute and must stay ahead of every
            // child element. The cast binds to the member declared on XTextContainerElement, and 0
            // is left out.
            if (((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk() != 0)
            {
                writer.WriteAttributeString(
                z0ZzZzixg.z0jdk, null,
                System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0edk()));
            }

            // A null or empty attribute list writes nothing. Otherwise there is one wrapper, and
            // the count is taken once through z0isk.
            RenraNia.Writer.Dom.XAttributeList attributes = p2.Attributes;
            if (attributes != null
            && attributes.z0isk() > 0)
            {
                int count = attributes.z0isk();
                writer.WriteStartElement(
                null, z0ZzZzskf.z0ndk, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzzff.z0qsk, string.Empty,
                    attributes[index], true, false);
                }

                writer.WriteEndElement();
            }

            if (((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk() != 0)
            {
                this.z0ldk(z0ZzZzjzg.z0hak,
                System.Xml.XmlConvert.ToString(((RenraNia.Writer.Dom.XTextElement)(p2)).z0kdk()));
            }

            this.z0zfk(z0ZzZzngf.z0gdk, p2.z0mdk());
            this.z0zfk(z0ZzZzexg.z0hak, p2.Name);
            // Only an encrypt mode other than None is written, by its text name.
            if (!(p2.TransparentEncryptMode == RenraNia.Writer.Dom.DCEncryptMode.None))
            {
                writer.WriteElementString(
                z0ZzZzrff.z0zak, null,
                this.z0zfk(p2.TransparentEncryptMode));
            }

            this.z0zfk(z0ZzZzrgf.z0kdk, p2.EmitDataFieldName);
            this.z0zfk(
            z0ZzZzqzg.z0osk, string.Empty,
            p2.EmitDataSource, false, false);
            // None is the omitted auto-fix mode.
            if (!(p2.AutoFixTextMode == RenraNia.Writer.Dom.DCAutoFixTextMode.None))
            {
                writer.WriteElementString(
                z0ZzZzuzg.z0rqk, null,
                this.z0zfk(p2.AutoFixTextMode));
            }

            this.z0zfk(z0ZzZznjf.z0pak, p2.LimitedInputChars);
            // Written only when true; false is implied when the value is missing.
            if (p2.HiddenPrintWhenEmpty)
            {
                this.z0ldk(z0ZzZzrxg.z0gdk,
                System.Xml.XmlConvert.ToString(p2.HiddenPrintWhenEmpty));
            }

            this.z0zfk(
            z0ZzZzojf.z0qsk, string.Empty,
            p2.DataFeedback, false, false);
            // A MaxInputLength of 0 is left out; a limit of 20 is written as "20".
            if (p2.MaxInputLength != 0)
            {
                this.z0ldk(z0ZzZzwkf.z0mdk,
                System.Xml.XmlConvert.ToString(p2.MaxInputLength));
            }

            this.z0zfk(z0ZzZzelf.z0ndk, p2.DataName);
            // CanBeReferenced and BringoutToSave are written only when true.
            if (p2.CanBeReferenced)
            {
                this.z0ldk(z0ZzZzeff.z0aak,
                System.Xml.XmlConvert.ToString(p2.CanBeReferenced));
            }

            if (p2.BringoutToSave)
            {
                this.z0ldk(z0ZzZzldf.z0tsk,
                System.Xml.XmlConvert.ToString(p2.BringoutToSave));
            }

            this.z0zfk(z0ZzZzpjf.z0sak, p2.ReferencedDataName);
            this.z0zfk(z0ZzZzxkf.z0mqk, p2.ToolTip);
            // AcceptTab is also written only when true.
            if (p2.AcceptTab)
            {
                this.z0ldk(z0ZzZzmzg.z0fdk,
                System.Xml.XmlConvert.ToString(p2.AcceptTab));
            }

            this.z0zfk(z0ZzZzdjf.z0rdk, p2.JavaScriptForClick);
            this.z0zfk(z0ZzZzdlf.z0tdk_jiejie20250110151206, p2.JavaScriptForDoubleClick);
            // Property expressions get one wrapper element with a child per entry, and nothing
            // when the list is null or empty.
            RenraNia.Writer.Dom.PropertyExpressionInfoList propertyExpressions = p2.PropertyExpressions;
            if (propertyExpressions != null
            && propertyExpressions.Count > 0)
            {
                int count = propertyExpressions.Count;
                writer.WriteStartElement(
                null, z0ZzZznff.z0edk, null);
                int index = 0; for (; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzszg.z0xsk, string.Empty,
                    propertyExpressions[index], true, false);
                }

                writer.WriteEndElement();
            }

            // Value validation is written only when enabled.
            if (p2.EnableValueValidate)
            {
                this.z0ldk(z0ZzZzrhf.z0qqk,
                System.Xml.XmlConvert.ToString(p2.EnableValueValidate));
            }

            this.z0zfk(z0ZzZzyhf.z0sak, string.Empty, p2.ValidateStyle, false, false);
            // An auto-hide mode of None is left out.
            if (!(p2.AutoHideMode == RenraNia.Writer.Dom.ContainerAutoHideMode.None))
            {
                writer.WriteElementString(
                z0ZzZzqzg.z0ssk, null,
                this.z0zfk(p2.AutoHideMode));
            }

            this.z0zfk(
            z0ZzZzwjf.z0cdk, string.Empty,
            p2.ValueBinding, false, false);
            this.z0zfk(z0ZzZzejf.z0mdk, p2.DefaultValueForValueBinding);
            this.z0zfk(z0ZzZzskf.z0xak, p2.ElementIDForEditableDependent);
            this.z0zfk(z0ZzZzczg.z0yak, p2.ContentReadonlyExpression);
            this.z0zfk(z0ZzZzylf.z0zsk, p2.VisibleExpression);
            this.z0zfk(z0ZzZzigf.z0kdk, p2.PrintVisibilityExpression);
            this.z0zfk(z0ZzZzyhf.z0wsk, p2.ValueExpression);
            // A UserFlags value of 0 is left out; any other value goes out as its number.
            if (p2.UserFlags != 0)
            {
                this.z0ldk(z0ZzZzdjf.z0wqk,
                System.Xml.XmlConvert.ToString(p2.UserFlags));
            }

            // An EnablePermission of Inherit is left out.
            if (!(p2.EnablePermission == RenraNia.Writer.DCBooleanValue.Inherit))
            {
                writer.WriteElementString(
                z0ZzZzgff.z0nak, null,
                this.z0zfk(p2.EnablePermission));
            }

            this.z0zfk(
            z0ZzZzghf.z0jdk, string.Empty,
            p2.z0ksk(), false, false);
            // z0tdk returns a number. 2 is left out, and any other value is cast to
            // ContentReadonlyState so that its helper can name it; a number with no member makes
            // that helper throw.
            if (!(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk() == 2))
            {
                writer.WriteElementString(
                z0ZzZzbzg.z0qsk, null,
                this.z0zfk(((RenraNia.Writer.ContentReadonlyState)(((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0tdk()))));
            }

            // Expressions use the same wrapper-per-list layout and are skipped when null or empty.
            RenraNia.Writer.Script.DomExpressionList expressions = p2.Expressions;
            if (expressions != null
            && expressions.Count > 0)
            {
                int count = expressions.Count;
                writer.WriteStartElement(
                null, z0ZzZzvkf.z0xsk, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzzjf.z0dsk, string.Empty,
                    expressions[index], true, false);
                }

                writer.WriteEndElement();
            }

            // Script items are written the same way as in the file-block writer.
            RenraNia.Writer.Script.VBScriptItemList scriptItems = p2.ScriptItems;
            if (scriptItems != null
            && scriptItems.Count > 0)
            {
                int count = scriptItems.Count;
                writer.WriteStartElement(null, z0ZzZzjgf.z0uak, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzszg.z0xsk, string.Empty,
                    scriptItems[index], true, false);
                }

                writer.WriteEndElement();
            }

            this.z0zfk(
            z0ZzZzczg.z0xdk, string.Empty,
            p2.CopySource, false, false);
            this.z0zfk(z0ZzZzphf.z0sak, ((RenraNia.Writer.Dom.XTextContainerElement)(p2)).z0idk());
            // Child elements are written one after another inside one wrapper, each through the
            // element overload, so nested content comes out here. An empty list writes no wrapper.
            RenraNia.Writer.Dom.XTextElementList elements = p2.ElementsForSerialize;
            if (elements != null
            && elements.z0isk() > 0)
            {
                int count = elements.z0isk();
                writer.WriteStartElement(
                null, z0ZzZzkjf.z0vsk, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzjdf.z0rak, string.Empty,
                    elements[index], true, false);
                }

                writer.WriteEndElement();
            }

            // All is the omitted value. This uses the base-class WriteElementString with an empty
            // namespace, not the XmlWriter overload used elsewhere.
            if (!(p2.AcceptChildElementTypes2 == RenraNia.Writer.Dom.ElementType.All))
            {
                this.WriteElementString(
                z0ZzZzjdf.z0pdk, string.Empty,
                this.z0zfk(p2.AcceptChildElementTypes2));
            }

            if (!(p2.PrintVisibility == RenraNia.Writer.ElementVisibility.Visible))
            {
                writer.WriteElementString(
                z0ZzZzpxg.z0adk, null,
                this.z0zfk(p2.PrintVisibility));
            }

            // Visible and Deleteable are each written only when false.
            if (!p2.Visible)
            {
                this.z0ldk(z0ZzZzwxg.z0ksk,
                System.Xml.XmlConvert.ToString(p2.Visible));
            }

            if (!p2.Deleteable)
            {
                this.z0ldk(z0ZzZzcxg.z0xdk,
                System.Xml.XmlConvert.ToString(p2.Deleteable));
            }

            // This flag is written only when true.
            if (p2.z0edk())
            {
                this.z0ldk(z0ZzZzrxg.z0psk,
                System.Xml.XmlConvert.ToString(p2.z0edk()));
            }

            // Both casts bind the calls to the members declared on XTextFieldElementBase.
            this.z0zfk(z0ZzZzwxg.z0ldk, ((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).GetStartText());
            this.z0zfk(z0ZzZzkhf.z0qdk, ((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0zfk());
            this.z0zfk(
            z0ZzZzhjf.z0vsk, string.Empty,
            p2.BorderColor, false);
            this.z0zfk(z0ZzZzclf.z0zdk, p2.BorderElementColorValue);
            this.z0zfk(z0ZzZzwgf.z0fqk, p2.TextColorString);
            // Without the cast, z0udk would bind to the barcode type's member, which returns
            // MoveFocusHotKeys, as used further down. Here the base member's number is compared
            // with 2 and otherwise named as a DCBooleanValueHasDefault.
            if (!(((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk() == 2))
            {
                writer.WriteElementString(
                z0ZzZzkhf.z0fsk, null,
                this.z0zfk(
                ((RenraNia.Writer.DCBooleanValueHasDefault)(((RenraNia.Writer.Dom.XTextFieldElementBase)(p2)).z0udk()))));
            }

            // This member uses the same rule: 2 is left out, and other numbers are named as
            // DCBooleanValueHasDefault.
            if (!(p2.z0idk() == 2))
            {
                writer.WriteElementString(
                z0ZzZznzg.z0ask, null,
                this.z0zfk(
                ((RenraNia.Writer.DCBooleanValueHasDefault)(p2.z0idk()))));
            }

            this.z0zfk(z0ZzZzjjf.z0bak, p2.BackgroundTextColorString);
            // Top, the property's default, is left out, as the DefaultValue of the two checks
            // below. The cast to the enum type serves only to choose the text name.
            if (!(p2.BorderTextPosition == RenraNia.Writer.Dom.DCBorderTextPosition.Top))
            {
                writer.WriteElementString(
                z0ZzZzxff.z0hsk, null,
                this.z0zfk(
                p2.BorderTextPosition));
            }

            if (!(p2.FastInputMode == RenraNia.Writer.DCFastInputMode.Default))
            {
                writer.WriteElementString(
                z0ZzZzrhf.z0sak, null,
                this.z0zfk(p2.FastInputMode));
            }

            // TabStop is written only when false.
            if (!p2.TabStop)
            {
                this.z0ldk(z0ZzZzrjf.z0isk,
                System.Xml.XmlConvert.ToString(p2.TabStop));
            }

            // Default is the omitted hot-key value; any other value is named by its helper and
            // written with the base-class WriteElementString.
            if (!(p2.z0udk() == RenraNia.Writer.MoveFocusHotKeys.Default))
            {
                this.WriteElementString(
                z0ZzZzkjf.z0fsk, string.Empty,
                this.z0zfk(p2.z0udk()));
            }

            // TabIndex 0 and SpecifyWidth 0 are both left out.
            if (p2.TabIndex != 0)
            {
                this.z0ldk(z0ZzZzvjf.z0tdk,
                System.Xml.XmlConvert.ToString(p2.TabIndex));
            }

            if (!(p2.SpecifyWidth == 0f))
            {
                this.z0ldk(z0ZzZzskf.z0vdk,
                System.Xml.XmlConvert.ToString(p2.SpecifyWidth));
            }

            // Near, the field alignment's default, is omitted; the reader reads the other
            // StringAlignment texts back into Alignment.
            if (!(p2.Alignment == System.Drawing.StringAlignment.Near))
            {
                writer.WriteElementString(
                z0ZzZzmxg.z0eak, null,
                this.z0zfk(p2.Alignment));
            }

            // This flag is written only when true.
            if (p2.z0tdk())
            {
                this.z0ldk(z0ZzZzeff.z0pdk,
                System.Xml.XmlConvert.ToString(p2.z0tdk()));
            }

            this.z0zfk(z0ZzZzfff.z0bdk, p2.DefaultValue);
            // Event expressions are skipped when the list is null or empty; otherwise each entry
            // goes into one wrapper.
            RenraNia.Writer.Expression.EventExpressionInfoList eventExpressions = p2.EventExpressions;
            if (eventExpressions != null
            && eventExpressions.Count > 0)
            {
                int count = eventExpressions.Count;
                writer.WriteStartElement(
                null, z0ZzZzzxg.z0cdk, null);
                for (int index = 0; index < count; index++)
                {
                    this.z0zfk(
                    z0ZzZzzjf.z0dsk, string.Empty,
                    eventExpressions[index], true, false);
                }

                writer.WriteEndElement();
            }

            this.z0zfk(z0ZzZzeff.z0vsk, p2.z0ask());
            this.z0zfk(z0ZzZzzzg.z0cak, p2.PostValue);
            // CanBeViewEncryedText is written only when false.
            if (!p2.CanBeViewEncryedText)
            {
                this.z0ldk(z0ZzZzmgf.z0ssk,
                System.Xml.XmlConvert.ToString(p2.CanBeViewEncryedText));
            }

            this.z0zfk(z0ZzZzwjf.z0cak, p2.z0fsk());
            this.z0zfk(
            z0ZzZzehf.z0yqk, string.Empty,
            p2.DisplayFormat, false, false);
            this.z0zfk(z0ZzZzmlf.z0uak, p2.ValueListItems);
            // The cast binds InnerValue, and BackgroundText below, to the members declared on
            // XTextInputFieldElementBase.
            this.z0zfk(z0ZzZzrzg.z0ask, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).InnerValue);
            // 2 is left out; any other number is cast to DCBooleanValue for naming.
            if (!(p2.z0ndk() == 2))
            {
                writer.WriteElementString(
                z0ZzZzkdf.z0dsk, null,
                this.z0zfk(
                ((RenraNia.Writer.DCBooleanValue)(p2.z0ndk()))));
            }

            this.z0zfk(
            z0ZzZzqkf.z0fqk, ((RenraNia.Writer.Dom.XTextInputFieldElementBase)(p2)).BackgroundText);
            // A value of 0 is left out.
            if (!(p2.z0qsk() == 0))
            {
                writer.WriteElementString(
                z0ZzZzvgf.z0yak_jiejie20250110151206, null,
                this.z0zfk(p2.z0qsk()));
            }

            // Default, the property's DefaultValue, is left out. Other numbers are cast to DCVisibleState and
            // named by the helper below, which throws for anything outside its four members.
            if (!(p2.z0xdk() == (int)RenraNia.Writer.DCVisibleState.Default))
            {
                writer.WriteElementString(
                z0ZzZzwhf.z0sak, null,
                this.z0zfk(((RenraNia.Writer.DCVisibleState)(p2.z0xdk()))));
            }

            // Enabled is the omitted highlight state.
            if (!(p2.EnableHighlight == RenraNia.Writer.EnableState.Enabled))
            {
                writer.WriteElementString(
                z0ZzZznkf.z0zsk, null,
                this.z0zfk(p2.EnableHighlight));
            }

            // Both boolean members are written only when false.
            if (!p2.z0kdk())
            {
                this.z0ldk(z0ZzZzzgf.z0gak,
                System.Xml.XmlConvert.ToString(p2.z0kdk()));
            }

            if (!p2.z0hdk())
            {
                this.z0ldk(z0ZzZzzlf.z0ndk,
                System.Xml.XmlConvert.ToString(p2.z0hdk()));
            }

            // A height of exactly 125 is left out; 125.5 is written as "125.5".
            if (!(p2.Height == 125f))
            {
                this.z0ldk(z0ZzZzfhf.z0odk,
                System.Xml.XmlConvert.ToString(p2.Height));
            }

            // Code128 is the property's default and is left out; the style is written by its text name.
            if (!(p2.BarcodeStyle == RenraNia.Barcode.BarcodeStyle.Code128))
            {
                writer.WriteElementString(
                z0ZzZzfhf.z0jak, null,
                this.z0zfk(p2.BarcodeStyle));
            }

            // The barcode text alignment leaves out Center, unlike the field Alignment above,
            // which leaves out Near.
            if (!(p2.TextAlignment == System.Drawing.StringAlignment.Center))
            {
                writer.WriteElementString(
                z0ZzZzflf.z0ydk, null,
                this.z0zfk(p2.TextAlignment));
            }

            // Written only when false.
            if (!p2.z0jdk())
            {
                this.z0ldk(z0ZzZzpxg.z0cdk,
                System.Xml.XmlConvert.ToString(p2.z0jdk()));
            }

            // A MinBarWidth of 7 is left out; 7.5, for example, is written.
            if (!(p2.MinBarWidth == 7f))
            {
                this.z0ldk(z0ZzZzwxg.z0idk,
                System.Xml.XmlConvert.ToString(p2.MinBarWidth));
            }

            // Closes the barcode element after its last barcode member.
            this.WriteEndElement(p2);
        }

        /// <summary>
        /// Maps each of the seven InputFieldEditStyle members to its XML text. Any other number
        /// throws through z0ZzZzknk.z0ldk with the value widened to long.
        /// </summary>
        private string z0zfk(RenraNia.Writer.Dom.InputFieldEditStyle p0)
        {
            string result = null;
            switch (p0)
            {
                case RenraNia.Writer.Dom.InputFieldEditStyle.Text:
                    {
                        result = z0ZzZzthf.z0zsk;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.DropdownList:
                    {
                        result = z0ZzZzslf.z0tsk;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.Date:
                    {
                        result = z0ZzZzxff.z0jsk;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.DateTime:
                    {
                        result = z0ZzZzyzg.z0ddk;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.DateTimeWithoutSecond:
                    {
                        result = z0ZzZzdhf.z0mdk;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.Time:
                    {
                        result = z0ZzZzylf.z0qak;
                        break;
                    }

                case RenraNia.Writer.Dom.InputFieldEditStyle.Numeric:
                    {
                        result = z0ZzZzxjf.z0sdk;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)),
                        typeof(RenraNia.Writer.Dom.InputFieldEditStyle));
                    }
            }

            return result;
        }

        /// <summary>
        /// Maps the three ContentProtectType members to text; any other value throws the same way.
        /// </summary>
        private string z0zfk(RenraNia.Writer.ContentProtectType p0)
        {
            string result = null;
            switch (p0)
            {
                case RenraNia.Writer.ContentProtectType.None:
                    {
                        result = z0ZzZzoxg.z0tsk;
                        break;
                    }

                case RenraNia.Writer.ContentProtectType.Content:
                    {
                        result = z0ZzZzylf.z0udk;
                        break;
                    }

                case RenraNia.Writer.ContentProtectType.Range:
                    {
                        result = z0ZzZzpkf.z0xak;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(
                        RenraNia.Writer.ContentProtectType));
                    }
            }

            return result;
        }

        /// <summary>
        /// Unlike the barcode writer, which leaves Default out, this helper also gives Default its
        /// own text.
        /// </summary>
        private string z0zfk(RenraNia.Writer.DCVisibleState p0)
        {
            string result = null;
            switch (p0)
            {
                case RenraNia.Writer.DCVisibleState.Visible:
                    {
                        result = z0ZzZzwxg.z0ksk;
                        break;
                    }

                case RenraNia.Writer.DCVisibleState.Hidden:
                    {
                        result = z0ZzZzwkf.z0wak;
                        break;
                    }

                case RenraNia.Writer.DCVisibleState.Default:
                    {
                        result = z0ZzZzfgf.z0cdk;
                        break;
                    }

                case RenraNia.Writer.DCVisibleState.AlwaysVisible:
                    {
                        result = z0ZzZzzxg.z0kak;
                        break;
                    }

                default:
                    {
                        throw z0ZzZzknk.z0ldk(((long)(p0)), typeof(
                        RenraNia.Writer.DCVisibleState));
                    }
            }

            return result;
        }

        /// <summary>
        /// Writes a DocumentContentStyleContainer. The Default style is written first as a single
        /// child element, followed by the Styles list inside a wrapper element.
        /// </summary>
        protected internal void z0zfk(string p0, string p1, RenraNia.Writer.Dom.DocumentContentStyleContainer p2, bool p3, bool p4)
        {
            this.z0kdk = this.Writer;
            System.Xml.XmlWriter writer = this.Writer;
            if (p2 == null) {return;}
            if (!p4)
            {
                System.Type type = p2.GetType();
                if (type != typeof(RenraNia.Writer.Dom.DocumentContentStyleContainer))
                {
                    throw this.CreateUnknownTypeException(p2);
                }

            }

            this.WriteStartElement(p0, p1, p2, false, null);
            if (p4) this.WriteXsiType(z0ZzZzqhf.z0psk, string.Empty);
            // The cast picks the DocumentContentStyle writer overload for the Default property. A
            // null Default writes nothing, because that writer returns early on null.
            this.z0zfk(
            z0ZzZzfgf.z0cdk, string.Empty,
            ((RenraNia.Writer.Dom.DocumentContentStyle)(p2.Default)), false, false);
            RenraNia.Drawing.ContentStyleList styles = p2.Styles;
            // A null or empty style list writes no wrapper; otherwise the count is read once
            // through z0isk.
            if (styles != null
            && styles.z0isk() > 0)
            {
                int count = styles.z0isk();
                writer.WriteStartElement(null, z0ZzZznhf.z0mdk, null);
                for (int index = 0; index < count; index++)
                {
                    // Going through object lets the cast compile whatever the list's static
                    // element type is. At run time, an entry that is not a DocumentContentStyle
                    // throws InvalidCastException before anything is written for it.
                    this.z0zfk(
                    z0ZzZzizg.z0vdk, string.Empty,
                    ((RenraNia.Writer.Dom.DocumentContentStyle)((object)(styles[index]))), true, false);
                }

                writer.WriteEndElement();
            }

            // Closes the container after the style list.
            this.WriteEndElement(p2);
        }

    }

}
